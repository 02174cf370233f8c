/*
 * Exercises the invoice list page against a host seeded through InvoiceEntityManagerTests. Both
 * invoices are made through the real header page and take keys 1 and 2. Ids reads the key cells of
 * the grid in page order, and the list and filter tests compare that to expected arrays. Row
 * actions are found by the title of their cell in the HTML. States are set directly with SQL
 * before the page is opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 023: the invoice list wwfacturas.aspx, its export and its row actions, through the running host; invoices
   /// 1 and 2 (folios A1 and A2) of customer Ana Ruiz Diaz are on file.
   public class InvoiceListPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public InvoiceListPageTests( )
      {
         InvoiceEntityManagerTests.Seed(host);
         InvoiceEntityManagerTests.AddInvoice(host);
         InvoiceEntityManagerTests.AddInvoice(host);
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      static string[] Ids( Browser page )
      {
         // Matches each cell whose id is FACTURASID_ plus a four-digit row number and captures its
         // text up to the next tag. A grid with no rows yields an empty array.
         return Regex.Matches(page.Html, "id=\"FACTURASID_\\d{4}\"[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
      }

      [Fact]
      public void ListShowsTheInvoicesWithTheirCustomerAndLinks( )
      {
         Browser page = host.NewBrowser(false).Open("wwfacturas.aspx");
         Assert.Equal(new[] { "1", "2" }, Ids(page));
         Assert.Contains(">Ana Ruiz Diaz<", page.Html);
         Assert.Contains("href=\"entitymanagerfacturas.aspx?DSP,EMP1,2,\"", page.Html);
         page.Submit("E'DOINSERT'.");
         // The insert action answers with a redirect to the header page's insert URL for key 0.
         Assert.Equal("/entitymanagerfacturas.aspx?INS,EMP1,0,", page.Location);
      }

      [Fact]
      public void FiltersByFolioAndCustomersName( )
      {
         Browser page = host.NewBrowser().Open("wwfacturas.aspx");
         // Folio 2 leaves only invoice 2. Folio 0 lifts that filter, and the partial name matches
         // both invoices. A name that no customer has leaves the grid empty.
         Assert.Equal(new[] { "2" }, Ids(page.Submit("EENTER.", "vSERIEFOLIOID", "2")));
         Assert.Equal(new[] { "1", "2" }, Ids(page.Submit("EENTER.", "vSERIEFOLIOID", "0", "vCLIENTENOMBRECOMPLETO", "Ana R")));
         Assert.Empty(Ids(page.Submit("EENTER.", "vCLIENTENOMBRECOMPLETO", "Pedro")));
      }

      [Fact]
      public void ExportWritesTheListedInvoicesToASpreadsheet( )
      {
         Browser page = host.NewBrowser(false).Open("wwfacturas.aspx").Submit("E'DOEXPORT'.");
         // The export answers with the location of a numbered .xls file, which is then downloaded
         // from that path.
         Assert.Matches("^/ExportWWFacturas-\\d+\\.xls$", page.Location);
         byte[] file = page.Download(page.Location);
         Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, file.Take(4).ToArray());  // the .xls format its name says
         using ( Sheet sheet = new Sheet(new MemoryStream(file)) )
         {
            // Row 1 holds the title and row 8 the headings. Invoice rows start at row 9 with key,
            // series (trimmed here), folio, state and, in column 6, the customer's full name.
            Assert.Equal("Facturas", sheet.Cell(1, 1).GetString());
            Assert.Equal("Cliente Nombre Completo", sheet.Cell(8, 6).GetString());
            Assert.Equal(new object[] { 1.0, "A", 1.0, "N", "Ana Ruiz Diaz" }, new object[] { sheet.Cell(9, 1).GetDouble(), sheet.Cell(9, 2).GetString().Trim(), sheet.Cell(9, 3).GetDouble(), sheet.Cell(9, 4).GetString(), sheet.Cell(9, 6).GetString() });
            Assert.Equal(2, sheet.Cell(10, 3).GetDouble());
            Assert.True(sheet.Cell(9, 8).IsEmpty());  // not printed yet: no print date
            // Row 11 is empty, so exactly two invoices were written.
            Assert.True(sheet.Cell(11, 1).IsEmpty());
         }
      }

      [Fact]
      public void CerrarFacturaFinalizesTheInvoiceAndItsFolio( )
      {
         // Puts every folio back to N first, so the final query's N for invoice 2's folio does not
         // depend on what adding an invoice wrote to its folio.
         host.Sql("UPDATE FEFolio SET SerieFolioEstado = 'N'");
         Browser page = host.NewBrowser().Open("wwfacturas.aspx");
         // The first matching cell belongs to invoice 1's row.
         string link = Regex.Match(page.Html, "title=\"Cerrar factura \\(Finalizar\\)\"><a href=\"([^\"]*)\"").Groups[1].Value;
         Assert.Equal("cerrarfoliofactura.aspx?EMP1,1", link);
         page.Open(link);
         Assert.Equal("wwfacturas.aspx", page.Url);
         Assert.Contains("FACTURASESTADO_0001\">Finalizado<", page.Html);
         Assert.Contains("title=\"Imprimir factura\"><a href=\"imprimirfactura.aspx?EMP1,1\"", page.Html);
         // Each entry joins an invoice to its folio by series and folio number and gives key,
         // invoice state and folio state. Closing invoice 1 set both of its states to F, while
         // invoice 2 kept N.
         Assert.Equal("1FF,2NN", host.Query("SELECT GROUP_CONCAT(F.FacturasId || F.FacturasEstado || O.SerieFolioEstado) FROM FEFacturas F JOIN FEFolio O ON O.SerieId = F.SerieId AND O.SerieFolioId = F.SerieFolioId"));
      }

      [Fact]
      public void CerrarFacturaOfAnUnknownInvoiceSaysSo( )
      {
         Assert.Equal(new[] { "No existe la factura 9" }, host.NewBrowser().Open("cerrarfoliofactura.aspx?EMP1,9").Messages());
         // The distinct states of all invoices collapse to the single value N, so nothing was
         // closed.
         Assert.Equal("N", host.Query("SELECT GROUP_CONCAT(DISTINCT FacturasEstado) FROM FEFacturas"));
      }

      [Fact]
      public void GreyRowActionsCarryNoLink( )
      {
         InvoiceEntityManagerTests.AddInvoice(host);
         // Invoice 1 is finalized (F), invoice 2 is open (N) and invoice 3 is in state C.
         host.Sql("UPDATE FEFacturas SET FacturasEstado = CASE FacturasId WHEN 1 THEN 'F' WHEN 3 THEN 'C' ELSE 'N' END");
         string html = host.NewBrowser().Open("wwfacturas.aspx").Html;
         // Only cells whose title is followed directly by a link match, so actions shown without a
         // link drop out and the array lists the linked ones in row order. F gets cancel and
         // print, N gets cancel and close, and C gets none.
         string[] links = Regex.Matches(html, "id=\"v(?:CANCELAR|CERRAR|IMPRIMIR)FACTURA_\\d{4}\" title=\"[^\"]*\"><a href=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
         Assert.Equal(new[] { "cancelarfactura.aspx?EMP1,1", "imprimirfactura.aspx?EMP1,1", "cancelarfactura.aspx?EMP1,2", "cerrarfoliofactura.aspx?EMP1,2" }, links);
      }
   }
}
