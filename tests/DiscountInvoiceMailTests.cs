/*
 * Mails an income invoice together with its discount invoice from cfdipdfxmldescuento.aspx to a
 * MailSink on a local port. Invoices.Seed prepares the host's data and is given the sink's port.
 * Tests read the page's fields, then the captured message's headers and attachments, extracting
 * PDF text through Invoices.PdfText.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 055: cfdipdfxmldescuento.aspx sends an income invoice and its discount invoice, each as
   /// PDF and XML, in one message (penviarfacturaviamailegresos).
   public class DiscountInvoiceMailTests : IDisposable
   {
      readonly MailSink sink = new MailSink();
      /// <summary>
      /// The sink is created first so its port exists when Seed runs. Dispose stops the host before
      /// the sink.
      /// </summary>
      readonly WebHost host = new WebHost();

      public DiscountInvoiceMailTests( )
      {
         Invoices.Seed(host, sink.Port);
      }

      public void Dispose( )
      {
         host.Dispose();
         sink.Dispose();
      }

      [Fact]
      public void BothInvoicesArriveInOneMessage( )
      {
         Browser page = host.NewBrowser(false).Open("cfdipdfxmldescuento.aspx?EMP1,1,A15,Facturas Generadas,3,N");
         Assert.Equal(Invoices.Uuid, page.Field("FACTURASUUID"));
         page.Submit("E'ENVIAR CORREO'.");
         // The notice travels URL-encoded in Location with '+' for spaces, so '+' is replaced
         // before unescaping.
         Assert.Contains("Aviso - Se envió las facturas al correo ana@cliente.test", Uri.UnescapeDataString(page.Location.Replace('+', ' ')));
         Mail mail = Assert.Single(sink.Messages());
         Assert.Equal("ana@cliente.test", mail.Header("To"));
         // Four attachments: income PDF and XML, then discount PDF and XML.
         Assert.Equal(new[] { "Factura_Ingresos_1_.pdf", "A15_.xml", "Factura_Egresos_3_.pdf", "A15_Descuento.xml" }, mail.Attachments.Keys.ToArray());
         Assert.Equal(Invoices.DiscountXml, Encoding.UTF8.GetString(mail.Attachments["A15_Descuento.xml"]));
         Assert.Contains("UUID-DESCUENTO", Invoices.PdfText(mail.Attachments["Factura_Egresos_3_.pdf"]));
         Assert.Contains(Invoices.Uuid, Invoices.PdfText(mail.Attachments["Factura_Ingresos_1_.pdf"]));
      }

      [Fact]
      public void ThePageShowsTheInvoicesStamp( )
      {
         Browser page = host.NewBrowser().Open("cfdipdfxmldescuento.aspx?EMP1,1,A15,Facturas Generadas,3,N");
         Assert.Equal(new[] { "A15", "20001000000300022323" }, new[] { page.Field("vDOCUMENTO"), page.Field("vCERTIFICADOSAT") });
      }

      [Fact]
      public void InvoiceWithoutAddressSendsNothing( )
      {
         // Sending for invoice 2 leaves the sink empty.
         host.NewBrowser(false).Open("cfdipdfxmldescuento.aspx?EMP1,2,A16,Facturas Generadas,3,N").Submit("E'ENVIAR CORREO'.");
         Assert.Empty(sink.Messages());
      }
   }
}
