/*
 * Tests the full invoice form tfacturasfull.aspx: add, fetch by key with EGET, change, delete, and
 * the key-check call that returns an invoice's total. The constructor's EGET creates the database.
 * It then seeds serie A with folios 1 and 2 and two customers, a person and a company. Counts and
 * rows are read with SerieEntityManagerTests.Scalar.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 041: the full invoice form tfacturasfull.aspx (FEFACTURAS with its serie, folio and
   /// customer), through the running host.
   public class FacturasFullPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public FacturasFullPageTests( )
      {
         host.NewBrowser().Open("tfacturasfull.aspx").Submit("EGET.", "CVEFTEMT", "EMP1", "FACTURASID", "1");  // makes the database
         host.Sql("INSERT INTO FESerie VALUES ('EMP1', 'A', 1, 10, 'u', '2024-01-01', 'u', '2024-01-01', 2024, 12345)");
         host.Sql("INSERT INTO FEFolio VALUES ('EMP1', 'A', 1, 'N', 'u', '2024-01-01'), ('EMP1', 'A', 2, 'N', 'u', '2024-01-01')");
         host.Insert("FECliente", "CveFteMT,ClienteId,ClienteNombre,ClienteApellidoPaterno,ClienteTipoPersona", "EMP1", 1, "Ana", "Lopez", "F");
         host.Insert("FECliente", "CveFteMT,ClienteId,ClienteRazonSocial,ClienteTipoPersona", "EMP1", 2, "Beta SA", "M");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Form( )
      {
         return host.NewBrowser().Open("tfacturasfull.aspx");
      }

      Browser Add( string id, string serie, string folio, string cliente )
      {
         // Every invoice is added with the same registration date, in dd/MM/yyyy form.
         return Form().Submit("EENTER.", "CVEFTEMT", "EMP1", "FACTURASID", id, "SERIEID", serie, "SERIEFOLIOID", folio, "CLIENTEID", cliente, "FACTURASFECHAREGISTRO", "15/01/2024");
      }

      /// The answer of the page's key check (Valid_Facturasid), which carries the invoice's total.
      string KeyCheck( string id )
      {
         // The call names the check and passes fund and id, followed by a run of empty parameters.
         // Its HTML carries the answer as quoted values.
         return host.NewBrowser().Open("tfacturasfull.aspx?dyncall,Valid_Facturasid,EMP1," + id + new string(',', 47)).Html;
      }

      [Fact]
      public void InvoiceIsAddedFetchedChangedAndDeleted( )
      {
         Assert.Equal(new[] { "Datos agregados" }, Add("1", "A", "1", "1").Messages());
         Assert.Equal(new[] { "Datos agregados" }, Add("2", "A", "2", "2").Messages());
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "FACTURASID", "1");
         // Serie and folio are joined into "A1".
         Assert.Equal("A1", page.Field("SERIEFOLIOFACTURA"));
         Assert.Equal("Ana Lopez", page.Field("CLIENTENOMBRECOMPLETO").Trim());
         Assert.Equal("15/01/2024", page.Field("FACTURASFECHAREGISTRO"));
         page.Submit("EENTER.", "CLIENTEID", "2", "FACTURASESTADO", "I");
         Assert.Equal(new[] { "Datos modificados" }, page.Messages());
         // For the company customer the full name is its company name.
         Assert.Equal("Beta SA", page.Field("CLIENTENOMBRECOMPLETO"));
         page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "FACTURASID", "2").Submit("EDELETE.");
         Assert.Equal(new[] { "Datos eliminados" }, page.Messages());
         // Only invoice 1 remains, now with customer 2 and state "I".
         Assert.Equal("1|2|I", SerieEntityManagerTests.Scalar(host, "SELECT GROUP_CONCAT(FacturasId || '|' || ClienteId || '|' || FacturasEstado) FROM FEFacturas"));
      }

      [Fact]
      public void TotalIsTheLinesLessDiscountsPlusTheirTaxesAndAnInvoiceWithLinesStays( )
      {
         Add("1", "A", "1", "1");
         host.Sql("INSERT INTO FEFacturaDetalle VALUES ('EMP1', 1, 1, 'B1', 500, 2, 0, NULL, NULL, NULL), ('EMP1', 1, 2, 'B2', 99.99, 1, 9.99, NULL, NULL, NULL)");
         host.Insert("FEBienesServicios", "CveFteMT,BienesServiciosId,FamiliasId,GruposId", "EMP1", "B1", "FAM1", "GR1");
         host.Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T')");
         host.Sql("INSERT INTO FEAsignaImpuestoGrupo VALUES ('EMP1', 'FAM1', 'GR1', 1)");
         // 1000 + IVA 160 on the good of the group, 99.99 - 9.99 on the other
         Assert.Contains("\"1250.00\",\"A1\",\"UPD\"", KeyCheck("1"));
         // Unknown id 5 gives total 0.00, no serie-folio and insert mode.
         Assert.Contains("\"0.00\",\"\",\"INS\"", KeyCheck("5"));
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "FACTURASID", "1").Submit("EDELETE.");
         // An invoice with lines cannot be deleted.
         Assert.Equal(new[] { "No se puede eliminar: hay registros de Detalle de factura que lo usan" }, page.Messages());
      }

      [Fact]
      public void UnknownCustomerOrSerieIsRefused( )
      {
         Assert.Equal(new[] { "No existe 'Cliente'." }, Add("1", "A", "1", "7").Messages());
         // Unknown serie Z also makes the serie-folio lookup fail, so two messages come back.
         Assert.Equal(new[] { "No existe 'Serie'.", "No existe 'Folio de factura'." }, Add("1", "Z", "1", "1").Messages());
         // None of the refused adds stored a row.
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM FEFacturas"));
      }
   }
}
