/*
 * Runs the payroll stamping assistant against a local stamping server. Each test instance starts a
 * PacServer on a free port, points the host's provider setting at it, and opens the assistant once
 * so the database exists. It then writes a signing key under certificados_llaves and loads the
 * setup rows that use its certificate. Receipt adds one payroll receipt with its concepts, and
 * Rows reads the database as raw objects. The tests post the assistant's generate event, then
 * check where it redirects, what FEFacturas holds, each seal against the certificate's public key,
 * the stamped XML and the files written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 006: the payroll stamping assistant atimbradonomina.aspx?EMP1,1,<year>,23 generates each
   /// receipt's CFDI, its original chain and seal (seal library), stamps it with the provider's
   /// stand-in and stores the UUID, through the running host.
   public class PayrollStampingTests : IDisposable
   {
      /// <summary>
      /// The server is built before the host, which the constructor creates with this server's URL.
      /// </summary>
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "ACCESO-PRUEBAS");
      readonly WebHost host;
      readonly string certificate;
      /// <summary>
      /// The query keys are EMP1, 1, the current year and 23; the same string both opens and
      /// reopens the assistant.
      /// </summary>
      readonly string page = "atimbradonomina.aspx?EMP1,1," + DateTime.Today.Year + ",23";

      public PayrollStampingTests( )
      {
         host = new WebHost("WSTimbreVirtual.Pruebas.Url", pac.Url);
         host.NewBrowser().Open(page);  // the first read makes the database
         // MakeKey writes the key file and returns the certificate as base64, which the setup rows
         // use and the first test decodes.
         certificate = Stamping.MakeKey(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));
         foreach ( string sql in Stamping.Setup(certificate) )
            host.Sql(sql);
      }

      public void Dispose( )
      {
         host.Dispose();
         // The host is released before the server it calls.
         pac.Dispose();
      }

      void Receipt( int id, string rfc, string name, string paymentMethod = "NA" )
      {
         foreach ( string sql in Stamping.Receipt(id, rfc, name, paymentMethod) )
            host.Sql(sql);
      }

      List<object[]> Rows( string sql )
      {
         List<object[]> rows = new List<object[]>();
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(host.Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            using ( SqliteDataReader r = new SqliteCommand(sql, c).ExecuteReader() )
               while ( r.Read() )
               {
                  object[] row = new object[r.FieldCount];
                  // Values stay as SQLite returns them, so ids are read through Convert.ToInt64
                  // and text is cast.
                  r.GetValues(row);
                  rows.Add(row);
               }
         }
         return rows;
      }

      [Fact]
      public void StampsEachReceiptOfThePeriodAndStoresItsUuid( )
      {
         Receipt(1, "LOPA800101AB1", "ANA");
         Receipt(2, "GARL850505CD2", "LUIS");
         Browser assistant = host.NewBrowser().Open(page);
         Assert.Equal("QUINCENAL", assistant.Field("vCONFTIMCFDINOMINANOMBRE").Trim());
         // Two receipts are pending before the run.
         Assert.Equal("2", assistant.Field("vFACTURAS").Trim());
         assistant.Submit("E'GENERA CFDI'.");
         Assert.StartsWith("msjaviso.aspx", assistant.Url);
         Assert.Contains("Proceso terminado", assistant.Messages());

         List<object[]> invoices = Rows("SELECT F.FacturasId, F.FacturasEstado, F.FacturasUUID, F.FacturasCadenaOriginal, F.FacturasSelloDigital, F.FacturasSelloSAT, F.FacturasXMLCadena, R.TimNominaId FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId ORDER BY R.TimNominaId");
         Assert.Equal(2, invoices.Count);
         // The certificate's public key checks every seal below.
         RSA issuer = new X509Certificate2(Convert.FromBase64String(certificate)).GetRSAPublicKey();
         foreach ( object[] invoice in invoices )
         {
            Assert.Equal("F", invoice[1]);
            string uuid = ((string)invoice[2]).Trim();
            Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", uuid);
            string chain = (string)invoice[3];
            Assert.StartsWith("||3.2|", chain);
            Assert.Contains("|6450.00|", chain);  // 7500 of perceptions less 1050 of deductions
            // The seal is an RSA PKCS#1 signature with SHA-256 over the UTF-8 bytes of the
            // original chain.
            Assert.True(issuer.VerifyData(Encoding.UTF8.GetBytes(chain), Convert.FromBase64String((string)invoice[4]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            string xml = (string)invoice[6];
            Assert.Contains("UUID=\"" + uuid + "\"", xml);
            Assert.Contains("selloSAT=\"" + invoice[5] + "\"", xml);
            // The stamped XML file is named from the configuration, 100 plus the receipt id, and
            // the receipt number, so receipt 1 gives QUINCENAL 101_R1.xml.
            Assert.True(File.Exists(Path.Combine(host.Root, "certificados_llaves", "TIMBRADOSXML", "QUINCENAL " + (100 + Convert.ToInt64(invoice[7])) + "_R" + invoice[7] + ".xml")));
         }
         Assert.NotEqual(invoices[0][2], invoices[1][2]);
         // Stamped receipts are no longer counted as pending.
         Assert.Equal("0", host.NewBrowser().Open(page).Field("vFACTURAS").Trim());
      }

      /// Concept ids are positions within each receipt: a receipt of another period without ISR
      /// (its IMSS is concept 2, as the import numbers it) leaves the period's deductions as they are.
      [Fact]
      public void AReceiptNumberedOtherwiseElsewhereLeavesThePeriodsConceptsAlone( )
      {
         Receipt(1, "LOPA800101AB1", "ANA");
         Receipt(2, "GARL850505CD2", "LUIS");
         Receipt(3, "PEGJ800101AB3", "JUAN");
         // Receipt 3 loses concept 2, its concept 3 takes id 2, and its final payment date then
         // moves out of the period.
         host.Sql("DELETE FROM FETimbradoNominaConceptos WHERE TimNominaId = 3 AND TimNominaConceptoId = 2");
         host.Sql("UPDATE FETimbradoNominaConceptos SET TimNominaConceptoId = 2 WHERE TimNominaId = 3 AND TimNominaConceptoId = 3");
         host.Sql("UPDATE FETimbradoNomina SET TimNominaFechaFinalPago = '2000-01-15' WHERE TimNominaId = 3");
         Assert.StartsWith("msjaviso.aspx", host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.").Url);
         List<object[]> invoices = Rows("SELECT F.FacturasEstado, F.FacturasXMLCadena FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId");
         // Only receipts 1 and 2 are stamped.
         Assert.Equal(2, invoices.Count);
         foreach ( object[] invoice in invoices )
         {
            Assert.Equal("F", invoice[0]);
            Assert.Contains("TotalDeducciones=\"1050.00\"", (string)invoice[1]);
            // Each in-period receipt keeps its own two deductions, ISR 900.00 and IMSS 150.00,
            // which make 1050.00 together.
            Assert.Equal(new[] { "002 ISR 900.00", "001 IMSS 150.00" }, Regex.Matches((string)invoice[1], "<nomina12:Deduccion TipoDeduccion=\"(\\d+)\" Clave=\"\\w+\" Concepto=\"(\\w+)\" Importe=\"([\\d.]+)\"").Cast<Match>().Select(m => m.Result("$1 $2 $3")));
         }
      }

      /// A federal entity's receipt of mixed resources (IM) carries its own amount in the chain.
      [Fact]
      public void AMixedResourceReceiptIsStampedWithItsOwnAmount( )
      {
         Receipt(1, "LOPA800101AB1", "ANA");
         // Marks receipt 1 as coming from a federal entity with mixed resources and an amount of
         // 2500.
         host.Sql("UPDATE FETimbradoNomina SET TimbradoNominaEntidadSNCF = 'S', TimbradoNominaOrigenRecurso = 'IM', TimbradoNominaMontoImporte = 2500 WHERE TimNominaId = 1");
         Assert.StartsWith("msjaviso.aspx", host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.").Url);
         object[] invoice = Rows("SELECT F.FacturasEstado, F.FacturasCadenaOriginal FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId")[0];
         Assert.Equal("F", invoice[0]);
         Assert.Contains("|IM|2500.00|", (string)invoice[1]);
      }

      [Fact]
      public void ReceiptsWithoutPaymentMethodStopTheRun( )
      {
         Receipt(1, "LOPA800101AB1", "ANA", "");
         Browser assistant = host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.");
         // The run stops on a warning page, and no invoice is written.
         Assert.StartsWith("mensajeskipan.aspx", assistant.Url);
         Assert.Contains("AVISO - No se puede generar el CFDI ya que existen registros en timbrado de nómina sin método de pago. Favor de verificar.", assistant.Messages());
         Assert.Empty(Rows("SELECT * FROM FEFacturas"));
      }

      [Fact]
      public void AReceiptTheProviderRefusesIsListedWithItsAnswer( )
      {
         File.Delete(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));  // no key: no seal
         Receipt(1, "LOPA800101AB1", "ANA");
         Browser assistant = host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.");
         // The errors panel shows the provider's answer.
         Assert.StartsWith("panelmuestraerrortimbrado.aspx", assistant.Url);
         Assert.Contains("Error 302 - Sello mal formado o inválido", System.Net.WebUtility.HtmlDecode(assistant.Html));
         object[] receipt = Rows("SELECT FacturasId, TimbradoNominaError FROM FETimbradoNomina")[0];
         // A refused receipt keeps FacturasId 0 and stores the answer on itself.
         Assert.Equal(0L, Convert.ToInt64(receipt[0]));
         Assert.StartsWith("Error 302", (string)receipt[1]);
      }
   }
}
