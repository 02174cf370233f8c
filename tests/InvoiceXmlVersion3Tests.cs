/*
 * Generates a seeded invoice as a CFDI 3.2 document through the running host, after adding a
 * certificate row for the emitter. The returned XML is parsed, and its header attributes, emitter,
 * receiver, concepts and transferred tax are compared. A second test adds a tax on one line and
 * checks that both totals grow by it.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 048: agenerararchivoxmlfacturaversion3.aspx writes an invoice (read through the views of
   /// the older table names) as a CFDI 3.2 document and hands it to the browser.
   public class InvoiceXmlVersion3Tests : IDisposable
   {
      /// <summary>
      /// Every element lookup goes through this namespace, because the document's elements are
      /// qualified by it; an unqualified name would find nothing.
      /// </summary>
      static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
      readonly WebHost host = new WebHost();

      public InvoiceXmlVersion3Tests( )
      {
         Invoices.Seed(host, 25);
         // Certificate row for EMP1; its number 00001000000 must come back as the noCertificado
         // attribute.
         host.Sql("INSERT INTO FEDatosFuenteCertificadoLlave VALUES ('EMP1', 1, 1, '2015-01-01', '2030-01-01', '00001000000', 'CERTIFICADO')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void InvoiceIsWrittenAsCfdi32( )
      {
         Browser browser = host.NewBrowser().Open("agenerararchivoxmlfacturaversion3.aspx?EMP1,1,A15");
         Assert.StartsWith("arabrirarchivoxml.aspx?", browser.Url);
         XElement comprobante = XDocument.Parse(browser.Html).Root;
         Assert.Equal(Cfdi + "Comprobante", comprobante.Name);
         // Attributes are read in the same order as the expected values, so one comparison covers
         // all seven of them.
         Assert.Equal(new[] { "3.2", "A", "15", "2024-05-03T10:00:00", "250.00", "248.00", "00001000000" },
                      new[] { "version", "serie", "folio", "fecha", "subTotal", "total", "noCertificado" }.Select(a => (string)comprobante.Attribute(a)));
         Assert.Equal("EUN010101AAA", (string)comprobante.Element(Cfdi + "Emisor").Attribute("rfc"));
         Assert.Equal("Chilpancingo", (string)comprobante.Element(Cfdi + "Emisor").Element(Cfdi + "DomicilioFiscal").Attribute("municipio"));
         Assert.Equal("LORA800101AB1", (string)comprobante.Element(Cfdi + "Receptor").Attribute("rfc"));
         // Concepts come back in document order, PREDIAL before AGUA.
         Assert.Equal(new[] { "PREDIAL", "AGUA" }, comprobante.Element(Cfdi + "Conceptos").Elements(Cfdi + "Concepto").Select(c => (string)c.Attribute("noIdentificacion")));
         XElement traslado = comprobante.Element(Cfdi + "Impuestos").Element(Cfdi + "Traslados").Element(Cfdi + "Traslado");
         Assert.Equal(new[] { "IVA", "8.00", "16.00" }, new[] { "impuesto", "importe", "tasa" }.Select(a => (string)traslado.Attribute(a)));
      }

      [Fact]
      public void TheTotalsAddEveryTaxOfTheInvoice( )
      {
         host.Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 2, 'IEPS', 'IEPS', 3, 'T')");
         host.Sql("INSERT INTO FEFacturaDetalleImpuesto (CveFteMT, FacturasId, FacturaDetalleId, FacturaDetalleImpuestoId, ImpuestosId, FacturaDetalleImpuestoTasa, FacturaDetalleImpuestoTipo, FacturaDetalleImpuestoCantidad, FacturaDetalleImpuestoPrecioBien, FacturaDetalleImpuestoDescuento) VALUES ('EMP1', 1, 1, 1, 2, 3, 'T', 1, 100, 0)");
         XElement comprobante = XDocument.Parse(host.NewBrowser().Open("agenerararchivoxmlfacturaversion3.aspx?EMP1,1,A15").Html).Root;
         Assert.Equal("251.00", (string)comprobante.Attribute("total"));
         Assert.Equal("11.00", (string)comprobante.Element(Cfdi + "Impuestos").Attribute("totalImpuestosTrasladados"));
      }
   }
}
