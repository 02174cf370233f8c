/*
 * Runs payroll stamping and checks what it produces, in two ways. The first class starts a local
 * stamping provider on a free port and points the host's web service setting at it. It then
 * removes the emitter's key so that sealing fails and expects the error panel to list the refused
 * receipt. The second class works in-process on a fresh SQLite file. It links one receipt to a
 * hand-made invoice whose XML declares version 3.2, runs the PDF generator over December, and
 * reads the PDF it writes.
 */
using System;
using System.IO;
using System.Net;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// Issue 8: what a stamping run shows: the refused receipts with their employees
   /// (panelmuestraerrortimbrado after 006 atimbradonomina), through the running host.
   public class PayrollStampingRefusalTests : IDisposable
   {
      /// <summary>
      /// The provider listens on a free port and takes the given access string; the host receives
      /// its Url in the constructor.
      /// </summary>
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "ACCESO-PRUEBAS");
      readonly WebHost host;

      public PayrollStampingRefusalTests( )
      {
         // The WSTimbreVirtual.Pruebas.Url setting is given the local provider's address in place
         // of the configured one.
         host = new WebHost("WSTimbreVirtual.Pruebas.Url", pac.Url);
         host.NewBrowser().Open("wwconftimcfdinominaperiodo.aspx");  // makes the database
         // The key is made at the same path the test later deletes to make sealing fail.
         foreach ( string sql in Stamping.Setup(Stamping.MakeKey(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"))) )
            host.Sql(sql);
      }

      public void Dispose( )
      {
         // The host is disposed before the provider it talks to.
         host.Dispose();
         pac.Dispose();
      }

      [Fact]
      public void ARefusedReceiptShowsItsEmployee( )
      {
         File.Delete(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));  // no key: no seal
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            host.Sql(sql);
         // Opens the stamping run for emitter EMP1, setup 1, the current year and period 23, then
         // fires the GENERA CFDI event.
         Browser page = host.NewBrowser().Open("atimbradonomina.aspx?EMP1,1," + DateTime.Today.Year + ",23").Submit("E'GENERA CFDI'.");
         Assert.StartsWith("panelmuestraerrortimbrado.aspx", page.Url);
         // Expected row: receipt id, employee code, RFC, full name, and an error text that begins
         // with "Error 302".
         Assert.Contains("<tr><td>1</td><td>E001</td><td>LOPA800101AB1</td><td>ANA LOPEZ PEREZ</td><td>Error 302", WebUtility.HtmlDecode(page.Html));
      }
   }

   /// Issue 8: 035 generamultiplesfacturasnominav2's PDF of a stamped payroll invoice names the
   /// employee and the CFDI version of its XML, run in-process on a database made anew.
   public class PayrollReceiptPdfTests
   {
      /// <summary>
      /// The same SQLite file that the in-process procedures use; the test deletes it so the
      /// database is made anew.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      static void Sql( string sql )
      {
         // Each statement opens and closes its own connection to the file.
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      [Fact]
      public void ThePdfNamesTheEmployeeAndTheXmlsVersion( )
      {
         int year = DateTime.Today.Year;
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         new queryactualizarcamposceronomina().execute("EMP1");  // makes the database
         foreach ( string sql in Stamping.Setup("") )
            Sql(sql);
         foreach ( string sql in Stamping.Receipt(7, "LOPA800101AB1", "ANA") )
            Sql(sql);
         // Only receipt 7 exists, so this links that receipt to invoice 70 under the QUINCENAL
         // process.
         Sql("UPDATE FETimbradoNomina SET FacturasId = 70, TimbradoProceso = 'QUINCENAL'");
         // The invoice's stored XML declares version 3.2, which the PDF must repeat.
         Sql($"INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasUUID, FacturasFechaTimbrado, FacturasHoraTimbrado, TimbradoNominaProceso, FacturasTimbradoProceso, DatosFuenteId, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasSelloSAT, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) " +
            $"VALUES ('EMP1', 70, 7, 'NOM', 7, 'F', 'AECA930F-2F05-5A47-A50B-3F7F5FF5987B', '{year}-12-14', '10:00:00', 'QUINCENAL', 'QUINCENAL', 1, '{year}-12-14', '10:00:00', 'ADMIN', '{year}-12-14', '10:00:00', 'SELLO', '||3.2||', 'SELLOSAT', '<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" version=\"3.2\" serie=\"NOM\"/>', '', '1753-01-01', '', '', '')");
         // The file name is built from process, employee code and name; receipt 7 shows as E007,
         // as receipts 1 and 2 show as E001 and E002 elsewhere.
         string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificados_llaves", "TIMBRADOSXML", "QUINCENAL E007_ANA LOPEZ PEREZ.pdf");
         // Removing any earlier PDF makes the read below fail unless this run writes the file.
         if ( File.Exists(pdf) )
            File.Delete(pdf);
         new generamultiplesfacturasnominav2().execute("EMP1", new DateTime(year, 12, 1), new DateTime(year, 12, 31), "", 0, 0, "", "F", "");
         // Read as Windows-1252 text; the asserts look for the lines as parenthesised PDF string
         // literals.
         string text = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(1252));
         Assert.Contains("(Recibo de nomina - CFDI 3.2)", text);
         Assert.Contains("(Receptor: ANA LOPEZ PEREZ  RFC LOPA800101AB1)", text);
      }
   }
}
