using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 058: the taxes of an invoice line (tfacturadetalleimpuesto.aspx), through the running
   /// host, on a line made with 007/017 (it already carries its group's VAT as tax line 1).
   public class InvoiceLineTaxPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public InvoiceLineTaxPageTests( )
      {
         InvoiceLinesTests.Seed(host);
         InvoiceLinesTests.AddLine(host, "CUA001", "3", "25.50", "1.50");
         // Tax 2 is withheld (type R) at 10%. AddTax sends that rate and type along with the
         // line's quantity, price and discount.
         host.Sql("INSERT INTO FEImpuestos (CveFteMT, ImpuestosId, ImpuestosDescripcion, ImpuestosPefijos, ImpuestosTasa, ImpuestosTipo) VALUES ('EMP1', 2, 'ISR retenido', 'ISR', 10, 'R')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser AddTax( string tax )
      {
         return host.NewBrowser().Open("tfacturadetalleimpuesto.aspx").Submit("EENTER.", "CVEFTEMT", "emp1", "FACTURASID", "1", "FACTURADETALLEID", "1", "FACTURADETALLEIMPUESTOID", "2", "IMPUESTOSID", tax,
            "FACTURADETALLEIMPUESTOTASA", "10", "FACTURADETALLEIMPUESTOTIPO", "R", "FACTURADETALLEIMPUESTOCANTIDAD", "3", "FACTURADETALLEIMPUESTOPRECIOBIEN", "25.50", "FACTURADETALLEIMPUESTODESCUENTO", "1.50");
      }

      [Fact]
      public void TaxIsAddedToALineThenChangedAndDeleted( )
      {
         Assert.Contains("Datos agregados", AddTax("2").Messages());
         Browser page = host.NewBrowser().Open("tfacturadetalleimpuesto.aspx").Submit("ELAST.");
         // Last moves to tax row 2 in update mode. The subtotal is 3 × 25.50 − 1.50 = 75.00, and
         // 10% of it gives 7.50.
         Assert.Equal(new[] { "2", "ISR", "25.50", "3.00", "75.00", "7.50", "UPD" }, new[] { page.Field("FACTURADETALLEIMPUESTOID"), page.Field("IMPUESTOSPEFIJOS"), page.Field("FACTURADETALLEBIENSERVICIOPRECIO"), page.Field("FACTURADETALLECANTIDAD"), page.Field("FACTURADETALLEIMPUESTOSUBTOTAL"), page.Field("FACTURADETALLEIMPUESTOTOTAL"), page.Field("Mode") });
         // Quantity 4 gives 4 × 25.50 − 1.50 = 100.50 and a tax of 10.05.
         page.Submit("EENTER.", "FACTURADETALLEIMPUESTOCANTIDAD", "4");
         Assert.Equal(new[] { "Datos modificados", "100.50", "10.05" }, new[] { page.Messages()[0], page.Field("FACTURADETALLEIMPUESTOSUBTOTAL"), page.Field("FACTURADETALLEIMPUESTOTOTAL") });
         Assert.Contains("Datos eliminados", page.Submit("EDELETE.").Messages());
         // Only tax row 1 remains, the group's VAT that AddLine put on the line.
         Assert.Equal("1|1", host.Query("SELECT FacturaDetalleImpuestoId || '|' || ImpuestosId FROM FEFacturaDetalleImpuesto"));
      }

      [Fact]
      public void UnknownTaxGetsThePagesMessage( )
      {
         // Tax 99 is not on file, so the page refuses it and the count stays at the single row
         // AddLine made.
         Assert.Contains("No existe 'Impuesto'.", AddTax("99").Messages());
         Assert.Equal("1", host.Query("SELECT COUNT(*) FROM FEFacturaDetalleImpuesto"));
      }
   }
}
