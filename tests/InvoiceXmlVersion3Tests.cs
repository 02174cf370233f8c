using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 048: agenerararchivoxmlfacturaversion3.aspx writes an invoice of the older invoice
   /// tables as a CFDI 3.2 document and hands it to the browser.
   public class InvoiceXmlVersion3Tests : IDisposable
   {
      static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
      readonly WebHost host = new WebHost();

      public InvoiceXmlVersion3Tests( )
      {
         host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.");  // makes the database
         host.Sql("INSERT INTO FACTURAS VALUES ('EMP1', 1, '2015-03-24', '10:20:30', 1, 'SELLO==', 15, 'A', 7)");
         host.Sql("INSERT INTO FACTURADETALLE VALUES ('EMP1', 1, 1, 'PREDIAL', 100, 2, 10, 'Predio 12'), ('EMP1', 1, 2, 'AGUA', 50, 1, 0, 'Toma 3')");
         host.Sql("INSERT INTO BIENESSERVICIOS VALUES ('EMP1', 'PREDIAL'), ('EMP1', 'AGUA')");
         host.Sql("INSERT INTO IMPUESTOS VALUES ('EMP1', 1, 'TRA', 'IVA')");
         host.Sql("INSERT INTO FACTURADETALLEIMPUESTO VALUES ('EMP1', 1, 2, 1, 1, 50, 1, 16)");
         host.Sql("INSERT INTO DATOSFUENTE VALUES ('EMP1', 1, 1, 'CERTIFICADO', '00001000000', 'EUN010101AAA', 'MEX', 'GRO', 'Chilpancingo', 'Centro', '39000', 'Juarez', '5', '', 'Empresa Uno', 'M', '', '', '')");
         host.Sql("INSERT INTO CLIENTE VALUES ('EMP1', 7, 'LORA800101AB1', 'MEX', 'GRO', 'Chilpancingo', 'Centro', '39000', 'Hidalgo', '10', '', '', 'F', 'Ruiz', 'Lopez', 'Ana')");
         host.Sql("INSERT INTO SERIES VALUES ('EMP1', 'A', 123, 2015)");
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
         Assert.Equal(new[] { "3.2", "A", "15", "2015-03-24T10:20:30", "250.00", "248.00", "00001000000" },
                      new[] { "version", "serie", "folio", "fecha", "subTotal", "total", "noCertificado" }.Select(a => (string)comprobante.Attribute(a)));
         Assert.Equal("EUN010101AAA", (string)comprobante.Element(Cfdi + "Emisor").Attribute("rfc"));
         Assert.Equal("Chilpancingo", (string)comprobante.Element(Cfdi + "Emisor").Element(Cfdi + "DomicilioFiscal").Attribute("municipio"));
         Assert.Equal("LORA800101AB1", (string)comprobante.Element(Cfdi + "Receptor").Attribute("rfc"));
         Assert.Equal(new[] { "PREDIAL", "AGUA" }, comprobante.Element(Cfdi + "Conceptos").Elements(Cfdi + "Concepto").Select(c => (string)c.Attribute("noIdentificacion")));
         XElement traslado = comprobante.Element(Cfdi + "Impuestos").Element(Cfdi + "Traslados").Element(Cfdi + "Traslado");
         Assert.Equal(new[] { "IVA", "8.00", "16.00" }, new[] { "impuesto", "importe", "tasa" }.Select(a => (string)traslado.Attribute(a)));
      }
   }
}
