/*
 * Runs the CFDI mail page and the list's print action against a host whose e-mail configuration
 * points at a local SMTP sink opened by the test. Every message the page sends can therefore be
 * read back with its headers and attachments. Invoices.Seed creates the database through the
 * e-mail configuration page. It then writes the emitter, customer, goods and three stamped
 * invoices with SQL, entering the IVA tax through its own page. The sink is opened before the host
 * and disposed after it, and each test gets both anew. PDFs, whether attached or downloaded, are
 * checked through their extracted text.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UglyToad.PdfPig;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 015: cfdipdfxml.aspx sends an invoice's PDF (printed by the report procedures) and its
   /// stamped XML by mail, through the e-mail configuration, to the SMTP sink; the invoice list's
   /// "Imprimir factura" answers the same printed form.
   public class InvoicePdfXmlMailTests : IDisposable
   {
      // The sink holds its port before the host looks for a free one.
      readonly MailSink sink = new MailSink();
      readonly WebHost host = new WebHost();

      public InvoicePdfXmlMailTests( )
      {
         // The sink's port goes into the e-mail configuration row, which ties the page's SMTP
         // traffic to this test's sink.
         Invoices.Seed(host, sink.Port);
      }

      public void Dispose( )
      {
         host.Dispose();
         sink.Dispose();
      }

      [Fact]
      public void InvoicePdfAndXmlArriveByMail( )
      {
         // The query string names the emitter, invoice 1, its document A15, and the values Factura
         // and N. The address field starts with the address stored on the invoice.
         Browser page = host.NewBrowser(false).Open("cfdipdfxml.aspx?EMP1,1,A15,Factura,N");
         Assert.Equal("ana@cliente.test", page.Field("vEDITABLEFACTURASCORREOELECTRONICO"));
         page.Submit("E'ENVIAR'.", "vEDITABLEFACTURASCORREOELECTRONICO", "pagos@cliente.test");
         // The page then shows its notice (the window it opens comes as the next page).
         Assert.StartsWith("/mensajeskipan.aspx?", page.Location);
         // The notice travels form-encoded in the redirect's query string, so plus signs become
         // spaces before unescaping.
         Assert.Contains("Aviso - Se envió la factura al correo pagos@cliente.test", Uri.UnescapeDataString(page.Location.Replace('+', ' ')));
         Mail mail = Assert.Single(sink.Messages());
         Assert.Equal("pagos@cliente.test", mail.Header("To"));
         Assert.Equal("Factura (CFDI)", mail.Header("Subject"));
         // The PDF is named after the invoice's UUID and the XML after its document, each followed
         // by an underscore; the PDF comes first.
         Assert.Equal(new[] { Invoices.Uuid + "_.pdf", "A15_.xml" }, mail.Attachments.Keys.ToArray());
         // The XML attachment, read as UTF-8, is exactly the invoice's stored XML text.
         Assert.Equal(Invoices.Xml, Encoding.UTF8.GetString(mail.Attachments["A15_.xml"]));
         string pdf = Invoices.PdfText(mail.Attachments[Invoices.Uuid + "_.pdf"]);
         // The amounts follow from the lines: 2 × 100 = 200, 200 + 50 = 250, less the 10 discount,
         // plus 16% of 50 (8.00), totals 248.00. SELLOSAT== is the SAT seal seeded on invoice 1.
         foreach ( string data in new[] { "Emisor: Empresa Uno RFC: EUN010101AAA", "Receptor: Ana Lopez Ruiz RFC: LORA800101AB1", "A15", Invoices.Uuid, "03/05/2024", "Impuesto predial", "200.00", "Derecho de agua", "250.00",
                                          "Traslado IVA 16.00% 8.00", "Total 248.00", "SELLOSAT==" } )
            Assert.Contains(data, pdf);
         // The address typed is kept for the invoice.
         Assert.Equal("pagos@cliente.test", host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,1,A15,Factura,N").Field("vEDITABLEFACTURASCORREOELECTRONICO"));
      }

      [Fact]
      public void ThePageShowsTheInvoicesStamp( )
      {
         Browser page = host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,1,A15,Factura,N");
         // In the seed, the certificate number appears only inside the stored XML's
         // TimbreFiscalDigital element. The stamp-time field ends with the time from
         // FacturasHoraTimbrado.
         Assert.Equal("A15", page.Field("vDOCUMENTO"));
         Assert.EndsWith("2024 10:20:30", page.Field("vFECHAHORATIMBRADO"));
         Assert.Equal("20001000000300022323", page.Field("vCERTIFICADOSAT"));
      }

      [Fact]
      public void ImprimirFacturaOfTheListAnswersThePrintedPdf( )
      {
         // Invoice 1 is set to finalized (F), the state in which the list offers the print link.
         host.Sql("UPDATE FEFacturas SET FacturasEstado = 'F' WHERE FacturasId = 1");
         Browser page = host.NewBrowser().Open("wwfacturas.aspx");
         string link = Regex.Match(page.Html, "title=\"Imprimir factura\"><a href=\"([^\"]*)\"").Groups[1].Value;
         Assert.Equal("imprimirfactura.aspx?EMP1,1", link);
         string pdf = Invoices.PdfText(page.Download(link));
         // The AGUA line prints quantity 1.00, price 50.00, discount 0.00 and amount 50.00; it is
         // the line carrying the 8.00 of IVA.
         foreach ( string data in new[] { "Emisor: Empresa Uno RFC: EUN010101AAA", "Receptor: Ana Lopez Ruiz RFC: LORA800101AB1", "Derecho de agua 1.00 50.00 0.00 50.00", "Traslado IVA 16.00% 8.00", "Total 248.00" } )
            Assert.Contains(data, pdf);
      }

      [Fact]
      public void NoAddressOrNoInvoiceSendsNothing( )
      {
         const string warning = "Advertencia - El correo electrónico previamente ha sido borrado, favor de verificar";
         // Three cases meet the same warning: an emptied address on invoice 1, invoice 2 whose
         // stored address is empty, and invoice 99, which does not exist. None of them reaches the
         // sink.
         Assert.Contains(warning, host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,1,A15,Factura,N").Submit("E'ENVIAR'.", "vEDITABLEFACTURASCORREOELECTRONICO", "").Messages());
         Assert.Contains(warning, host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,2,A16,Factura,N").Submit("E'ENVIAR'.").Messages());
         Assert.Contains(warning, host.NewBrowser().Open("cfdipdfxml.aspx?EMP1,99,X,Factura,N").Submit("E'ENVIAR'.").Messages());
         Assert.Empty(sink.Messages());
      }
   }

   /// The invoices the mail tests send: an emitter with its mail settings (the sink), a customer,
   /// two goods and the invoices, and a way to read the printed PDF's text.
   public static class Invoices
   {
      /// <summary>
      /// Used in the stored XML, in the seeded invoice row and in the expected PDF attachment name,
      /// so all three stay in step.
      /// </summary>
      public const string Uuid = "6F1D2C3B-1111-2222-3333-444455556666";
      /// <summary>
      /// Stored as invoice 1's FacturasXMLCadena and compared whole with the mailed attachment. It
      /// is the only place in the seed that holds the certificate number the page shows.
      /// </summary>
      public const string Xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante Serie=\"A\" Folio=\"15\"><tfd:TimbreFiscalDigital UUID=\"" + Uuid + "\" noCertificadoSAT=\"20001000000300022323\"/></cfdi:Comprobante>";

      /// <summary>
      /// Stored on invoice 3, the type E invoice of series NC.
      /// </summary>
      public const string DiscountXml = "<cfdi:Comprobante TipoDeComprobante=\"E\" Serie=\"NC\" Folio=\"1\"/>";

      /// An emitter with its mail settings (the sink), a customer, two goods and invoice 1 (series
      /// A, folio 15, two lines); invoice 2 has no address; invoice 3 is the discount (egresos)
      /// invoice of invoice 1.
      public static void Seed( WebHost host, int smtpPort )
      {
         // Every insert below depends on the tables this first request creates.
         host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa Uno')");
         // Points the configuration at the loopback address and the sink's port, so the page's
         // mail goes to the sink.
         host.Sql("INSERT INTO TNEMAILCONFIGURACION (CveFteMT, EmailConfigId, EmailConfigTrabajar, EmailConfigDe, EmailConfigDeNombre, EmailConfigServidorSMTP, EmailConfigServidorSMTPPuerto, EmailConfigAutenticacion, EmailConfigLogin, EmailConfigPassword) VALUES ('EMP1', 1, 'S', 'facturas@emp1.test', 'Facturas', '127.0.0.1', " + smtpPort + ", 1, 'facturas', 'secreto')");
         host.Sql("INSERT INTO FECliente (CveFteMT, ClienteId, ClienteNombre, ClienteApellidoPaterno, ClienteApellidoMaterno, ClienteRazonSocial, ClienteRFC, ClienteCURP, ClienteCalle, ClienteNumeroExt, ClienteNumeroInt, ClienteCodigoPostal, ClienteColonia, ClienteCiudad, ClienteEstado, ClientePais, ClienteTipoPersona, ClienteCuenta01, ClienteCuenta02, ClienteCuenta03, ClienteCuenta04, ClienteCuenta05, ClienteCedulaFiscal) VALUES ('EMP1', 7, 'Ana', 'López', 'Ruiz', '', 'LORA800101AB1', '', '', '', '', '', '', '', '', '', 'F', '', '', '', '', '', '')");
         host.Sql("INSERT INTO FEBienesServicios (CveFteMT, BienesServiciosId, BienesServiciosDescripcion, BienesServiciosDescripcionExtendida, FamiliasId, GruposId, BienesServiciosCuenta01, BienesServiciosCuenta02, BienesServiciosCuenta03, BienesServiciosCuenta04, BienesServiciosCuenta05, UnidadMedidaId, BienesServiciosPrecio, BienesServiciosPrecioFijo, BienesServiciosAsignarDescuento) VALUES ('EMP1', 'PREDIAL', 'Impuesto predial', '', 'F', 'G', '', '', '', '', '', 'E48', 100, 'S', 'S'), ('EMP1', 'AGUA', 'Derecho de agua', '', 'F', 'G', '', '', '', '', '', 'E48', 50, 'S', 'S')");
         // All three invoices are seeded in state T, each with its own UUID and stamp. Only
         // invoice 1 carries the seals and the full XML that the mail and stamp tests compare.
         host.Sql("INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasUUID, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasTipoComprobante, FacturasSelloDigital, FacturasSelloSAT, FacturasEstado, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasCadenaOriginal, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) VALUES "
            + "('EMP1', 1, 7, 'A', 15, '" + Uuid + "', '2024-05-03', '10:20:30', '" + Xml + "', 'ana@cliente.test', 'I', 'SELLODIGITAL==', 'SELLOSAT==', 'T', '2024-05-03', '10:00:00', 'ANA', '2024-05-03', '10:00:00', '', '1753-01-01', '', '', ''), "
            + "('EMP1', 2, 7, 'A', 16, 'OTRO-UUID', '2024-05-04', '09:00:00', '<cfdi/>', '', 'I', '', '', 'T', '2024-05-04', '09:00:00', 'ANA', '2024-05-04', '09:00:00', '', '1753-01-01', '', '', ''), "
            + "('EMP1', 3, 7, 'NC', 1, 'UUID-DESCUENTO', '2024-05-03', '10:25:00', '" + DiscountXml + "', '', 'E', '', '', 'T', '2024-05-03', '10:25:00', 'ANA', '2024-05-03', '10:25:00', '', '1753-01-01', '', '', '')");
         // Invoice 1 has 2 PREDIAL at 100 less 10, and 1 AGUA at 50. Invoice 3 has one PREDIAL at
         // 10.
         host.Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio) VALUES ('EMP1', 1, 1, 'PREDIAL', 100, 2, 10), ('EMP1', 1, 2, 'AGUA', 50, 1, 0), ('EMP1', 3, 1, 'PREDIAL', 10, 1, 0)");
         // Only invoice 1 is tied to emitter 1, whose name and RFC the printed PDF shows.
         host.Sql("UPDATE FEFacturas SET DatosFuenteId = 1 WHERE FacturasId = 1");
         host.Sql("INSERT INTO FEDatosFuente (CveFteMT, DatosFuenteId, DatosFuenteNombre, DatosFuenteApellidoPaterno, DatosFuenteApellidoMaterno, DatosFuenteRazonSocial, DatosFuenteRFC, DatosFuenteCedulaFiscal, DatosFuenteCURP, DatosFuenteCalle, DatosFuenteNumExt, DatosFuenteNumInt, DatosFuenteCodigoPostal, DatosFuenteColonia, DatosFuenteCiudad, DatosFuenteEstado, DatosFuentePais, DatosFuenteTipoPersona, DatosFuenteRegimenFiscal, DatosFuenteIndicacionFactura, DatosFuenteLogoTipoArchivo, DatosFuenteImagenCedulaFiscalTipoArchivo, DatosFuenteLogoNombreArchivo, DatosFuenteImagenCedulaFiscalNombreArchivo) "
            + "VALUES ('EMP1', 1, '', '', '', 'Empresa Uno', 'EUN010101AAA', '', '', 'Juarez', '5', '', '39000', 'Centro', 'Chilpancingo', 'GRO', 'MEX', 'M', '601', '', '', '', '', '')");
         // IVA as the tax page enters it, on the second line of invoice 1.
         host.NewBrowser().Open("entitymanagerimpuestos.aspx?INS,EMP1,0,").Submit("W0002EENTER.", "W0002IMPUESTOSDESCRIPCION", "IVA", "W0002IMPUESTOSPEFIJOS", "IVA",
                                                                             "W0002IMPUESTOSTASA", "16", "W0002IMPUESTOSTIPO", "T");
         host.Sql("INSERT INTO FEFacturaDetalleImpuesto (CveFteMT, FacturasId, FacturaDetalleId, FacturaDetalleImpuestoId, ImpuestosId, FacturaDetalleImpuestoTasa, FacturaDetalleImpuestoTipo, FacturaDetalleImpuestoCantidad, FacturaDetalleImpuestoPrecioBien, FacturaDetalleImpuestoDescuento) VALUES ('EMP1', 1, 2, 1, 1, 16, 'T', 1, 50, 0)");
      }

      /// <summary>
      /// Joins every word of every page with single spaces, so a test can look for a phrase as long
      /// as its words come out adjacent and in that order.
      /// </summary>
      public static string PdfText( byte[] pdf )
      {
         using ( PdfDocument document = PdfDocument.Open(pdf) )
            return string.Join(" ", document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
      }

   }
}
