/*
 * Checks invoice lines through the web host. Each test gets its own WebHost, which the constructor
 * seeds with a family, a group, a unit, a good and a 16% tax tied to the group, then invoice 1.
 * AddLine posts a new line to invoice 1 with a good, quantity, price and discount. The tests read
 * the page that post lands on, or reopen the line in DSP or UPD mode, to check totals, messages
 * and which inputs are read-only. Seed and AddLine are public and static, so they take the host as
 * a parameter rather than using the field.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 017: invoice lines (tfacturadetalle in entitymanagerfacturadetalle.aspx) with the taxes
   /// of their good's group, through the running host; invoice 1 is on file, the good CUA001
   /// (25.50 a piece) is in a group that carries VAT at 16%.
   public class InvoiceLinesTests : IDisposable
   {
      /// <summary>
      /// Each test instance builds its own host, which Dispose releases.
      /// </summary>
      readonly WebHost host = new WebHost();

      public InvoiceLinesTests( )
      {
         Seed(host);
      }

      public static void Seed( WebHost host )
      {
         // The invoice tests' seed runs first and AddInvoice runs last, so the rows below exist
         // before invoice 1 is added.
         InvoiceEntityManagerTests.Seed(host);
         host.Sql("INSERT INTO FEFamilias (CveFteMT, FamiliasId, FamiliasDescripcion, FamiliasPrefijo) VALUES ('EMP1', 'PAP', 'Papeleria', 'PAP')");
         host.Sql("INSERT INTO FEGrupos (CveFteMT, FamiliasId, GruposId, GruposDescripcion, GruposTipoIngreso, GruposCuenta01, GruposCuenta02, GruposCuenta03, GruposCuenta04, GruposCuenta05, GruposPermiteModificarPorArticulo, GruposPrefijo) VALUES ('EMP1', 'PAP', 'CUA', 'Cuadernos', 'V', '', '', '', '', '', 'S', 'CUA')");
host.Sql("INSERT INTO FEUnidadMedida (CveFteMT, UnidadMedidaId, UnidadMedidaDescripcion, UnidadMedidaDescripcionCorta) VALUES ('EMP1', 'H87', 'Pieza', 'PZA')");
         // BienesServiciosPrecioFijo is 'N' here; PriceIsLockedOnlyForAFixedPriceGood changes it
         // to 'S' to lock the price input.
         host.Sql("INSERT INTO FEBienesServicios (CveFteMT, BienesServiciosId, BienesServiciosDescripcion, BienesServiciosDescripcionExtendida, FamiliasId, GruposId, BienesServiciosCuenta01, BienesServiciosCuenta02, BienesServiciosCuenta03, BienesServiciosCuenta04, BienesServiciosCuenta05, UnidadMedidaId, BienesServiciosPrecio, BienesServiciosPrecioFijo, BienesServiciosAsignarDescuento) VALUES ('EMP1', 'CUA001', 'Cuaderno profesional', '', 'PAP', 'CUA', '', '', '', '', '', 'H87', 25.50, 'N', 'S')");
         host.Sql("INSERT INTO FEImpuestos (CveFteMT, ImpuestosId, ImpuestosDescripcion, ImpuestosPefijos, ImpuestosTasa, ImpuestosTipo) VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T')");
         // Tying tax 1 (rate 16) to group CUA is what gives CUA001 lines their 16% tax.
         host.Sql("INSERT INTO FEAsignaImpuestoGrupo (CveFteMT, FamiliasId, GruposId, ImpuestosId) VALUES ('EMP1', 'PAP', 'CUA', 1)");
         InvoiceEntityManagerTests.AddInvoice(host);
      }

      public static Browser AddLine( WebHost host, string good, string quantity, string price, string discount )
      {
         return host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?INS,EMP1,1,0,").Submit("W0002EENTER.",
            "W0002BIENESSERVICIOSID", good, "W0002FACTURADETALLECANTIDAD", quantity,
            "W0002FACTURADETALLEBIENSERVICIOPRECIO", price, "W0002FACTURADETALLEDESCUENTOBIENSERVICIO", discount);
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void LineGetsItsGroupsTaxAndTotals( )
      {
         // 3 × 25.50 = 76.50, and less the 1.50 discount that gives a 75.00 subtotal; 16% of it is
         // 12.00, for a total of 87.00.
         Browser page = AddLine(host, "CUA001", "3", "25.50", "1.50");
         // After a successful insert, the page moves to display mode on the new line, numbered 1.
         Assert.Equal("entitymanagerfacturadetalle.aspx?DSP,EMP1,1,1,", page.Url);
         Assert.Equal("Cuaderno profesional", page.Field("W0002BIENESSERVICIOSDESCRIPCION"));
         Assert.Equal("75.00", page.Field("W0002FACTURADETALLESUBTOTAL").Trim());
         Assert.Equal("12.00", page.Field("W0002FACTURADETALLEIMPUESTO").Trim());
         Assert.Equal("87.00", page.Field("W0002FACTURADETALLETOTAL").Trim());
         // A second line of the same invoice is numbered 2.
         Assert.Equal("2", AddLine(host, "CUA001", "1", "25.50", "0").Field("W0002FACTURADETALLEID"));
      }

      [Fact]
      public void ChangedQuantityRecomputesTheTax( )
      {
         AddLine(host, "CUA001", "3", "25.50", "1.50");
         // Only the quantity is posted and the stored price and discount stay: 4 × 25.50 = 102.00,
         // less 1.50 gives 100.50, 16% of that is 16.08, and the total is 116.58.
         host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?UPD,EMP1,1,1,").Submit("W0002EENTER.", "W0002FACTURADETALLECANTIDAD", "4");
         Browser page = host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?DSP,EMP1,1,1,");
         Assert.Equal("100.50", page.Field("W0002FACTURADETALLESUBTOTAL").Trim());
         Assert.Equal("16.08", page.Field("W0002FACTURADETALLEIMPUESTO").Trim());
         Assert.Equal("116.58", page.Field("W0002FACTURADETALLETOTAL").Trim());
      }

      [Fact]
      public void UnknownGoodGivesThePagesMessages( )
      {
         Browser page = AddLine(host, "NOEXISTE", "1", "10", "0");
         // An unknown good fails both lookups, and the two messages come in this order.
         Assert.Equal(new[] { "No existe 'Bien y/o servicio'.", "No existe 'Unidad de medida'." }, page.Messages());
      }

      [Fact]
      public void LineWithTaxesIsNotDeleted( )
      {
         AddLine(host, "CUA001", "1", "25.50", "0");
         // The insert wrote the line's tax row, and that row blocks the delete.
         Browser page = host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?DLT,EMP1,1,1,").Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Impuesto por renglon de factura que lo usan", page.Messages());
      }

      [Fact]
      public void PriceIsLockedOnlyForAFixedPriceGood( )
      {
         AddLine(host, "CUA001", "1", "25.50", "0");
         // Matches a price input whose tag carries readonly.
         const string lockedPrice = "name=\"W0002FACTURADETALLEBIENSERVICIOPRECIO\"[^>]*readonly";
         Assert.DoesNotMatch(lockedPrice, host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?UPD,EMP1,1,1,").Html);
         // Updates every good, and here CUA001 is the only one.
         host.Sql("UPDATE FEBienesServicios SET BienesServiciosPrecioFijo = 'S'");
         Assert.Matches(lockedPrice, host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?UPD,EMP1,1,1,").Html);
      }

      [Fact]
      public void DisplayedLineStaysReadOnlyAfterAPostBack( )
      {
         AddLine(host, "CUA001", "1", "25.50", "0");
         // Posting back from DSP mode must not make the inputs editable.
         Browser page = host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?DSP,EMP1,1,1,").Submit("W0002EENTER.");
         Assert.Matches("name=\"W0002FACTURADETALLECANTIDAD\"[^>]*readonly", page.Html);
      }
   }
}
