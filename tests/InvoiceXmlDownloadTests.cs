/*
 * Runs the stamped-XML page through a WebHost seeded with invoice data and checks that it
 * redirects to the download page. The download must return the stored XML with a declaration in
 * front. The PDF/XML page's generate action must yield the discount invoice's XML. The download
 * page must answer with an HTTP error for a missing file or a path outside its folder.
 */
using System;
using System.Net.Http;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 009: an invoice's stamped XML is written to a file and handed to the browser by
   /// arabrirarchivoxml.aspx (from agenerararchivoxmlfactura_timbrado_pac.aspx or the invoice's page).
   public class InvoiceXmlDownloadTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public InvoiceXmlDownloadTests( )
      {
         Invoices.Seed(host, 25);
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void StampedXmlIsDownloaded( )
      {
         Browser browser = host.NewBrowser();
         Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + Invoices.Xml, browser.Open("agenerararchivoxmlfactura_timbrado_pac.aspx?EMP1,1,A15").Html);
         Assert.StartsWith("arabrirarchivoxml.aspx?", browser.Url);
         Assert.Equal(Invoices.DiscountXml, host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,3,NC1,Factura,N").Submit("E'GENERAR XML'.").Html);
      }

      [Fact]
      public void MissingFileIsNotFound( )
      {
         // Both a missing file and a parent-folder path end in an HTTP error, which the browser
         // helper raises as an exception.
         Assert.Throws<HttpRequestException>(() => host.NewBrowser().Open("arabrirarchivoxml.aspx?x,./certificados_llaves/XMLCFDI/NOEXISTE.xml"));
         Assert.Throws<HttpRequestException>(() => host.NewBrowser().Open("arabrirarchivoxml.aspx?x,../schema.sql"));
      }
   }
}
