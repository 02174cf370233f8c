/*
 * Runs invoice stamping end to end against a PacServer and a local MailSink. The constructor seeds
 * invoice 1 through InvoiceLinesTests.Seed, fills in its payment and mail data, writes the issuer
 * key and its certificate row, registers that key with the provider and stores the COATL
 * preferences for the service. Each test adds lines with AddLine, opens one generation page (a
 * list of invoices, a mass invoicing process or a discount) and then reads the stamped XML from
 * the SQLite file. Sealed checks state, UUID and signature in one place. The mail checks count
 * what reached the sink.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.Net;
using Mono.Data.Sqlite;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// Invoices stamped as CFDI 3.3 through the provider's REST service (the stand-in stubs/Pac):
   /// invoice 1 entered with the pages (InvoiceLinesTests), its lines of CUA001 with VAT at 16%.
   public class InvoiceCfdi33StampingTests : IDisposable
   {
      /// <summary>
      /// Only the token is given here; the user and the issuer's CSD are registered in the
      /// constructor.
      /// </summary>
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "TOKEN-INFINITO");
      // The sink holds its port before the host looks for a free one.
      readonly MailSink sink = new MailSink();
      readonly WebHost host = new WebHost();
      readonly string certificate;

      public InvoiceCfdi33StampingTests( )
      {
         pac.AddUser("USR33", "PWD33");
         InvoiceLinesTests.Seed(host);
         // Sets invoice 1 to type I, method PUE and use G03, and gives it the recipient address
         // that the mail test expects in the To header.
         host.Sql("UPDATE FEFacturas SET FacturasCorreoElectronico = 'ana@cliente.test', FacturasTipoComprobante = 'I', FacturaReferenciaPago = '01', FacturasMetodoPago = 'PUE', FacturasUsoCFDI = 'G03'");
         // Points the mail configuration at the sink's port on the loopback address, so every mail
         // the host sends lands in sink.Messages().
         host.Sql("INSERT INTO TNEMAILCONFIGURACION (CveFteMT, EmailConfigId, EmailConfigTrabajar, EmailConfigDe, EmailConfigDeNombre, EmailConfigServidorSMTP, EmailConfigServidorSMTPPuerto, EmailConfigAutenticacion, EmailConfigLogin, EmailConfigPassword) VALUES ('EMP1', 1, 'S', 'facturas@emp1.test', 'Facturas', '127.0.0.1', " + sink.Port + ", 1, 'facturas', 'secreto')");
         certificate = Stamping.MakeKey(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));
         pac.AddCsd("EUN010101AAA", Path.Combine(host.Root, "certificados_llaves", "EMP1.key"), Stamping.Password, certificate);
         int year = DateTime.Today.Year;
         // The certificate row runs from 1 January of the current year to 1 January two years
         // later, which keeps it valid on any day of the current year; opened in year Y, the
         // window is Y-01-01 to (Y+2)-01-01.
         host.Sql($"INSERT INTO FEDatosFuenteCertificadoLlave VALUES ('EMP1', 1, 1, '{year}-01-01', '{year + 2}-01-01', '{Stamping.NoCertificado}', '{certificate}')");
         string url = "http://127.0.0.1:" + pac.Port;
         // One statement stores the service URL, the login, the key and certificate passwords and
         // the token under CONSMARFAC, all for COATL, plus the FACTURALUG place for FACTURA.
         host.Sql(Stamping.Preferences + string.Join(", ", Stamping.Preference("COATL", "DIRURLPAC3", url), Stamping.Preference("COATL", "IDACCPAC", "USR33"), Stamping.Preference("COATL", "PASSIDPAC", "PWD33"),
            Stamping.Preference("COATL", "KEYPWDPAC3", "KEY1"), Stamping.Preference("COATL", "CERPWDPAC3", "CER1"), Stamping.Preference("COATL", "CONSMARFAC", url, 0, "", "TOKEN-INFINITO"),
            Stamping.Preference("FACTURA", "FACTURALUG", "06600")));
      }

      public void Dispose( )
      {
         host.Dispose();
         pac.Dispose();
         sink.Dispose();
      }

      /// <summary>
      /// Opens a fresh connection to the host's database file and copies every row out; an empty
      /// result gives an empty list.
      /// </summary>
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
                  r.GetValues(row);
                  rows.Add(row);
               }
         }
         return rows;
      }

      /// A line of 3 CUA001 at 25.50 with its description, entered with the invoice lines' page.
      void AddLine( )
      {
         // 3 × 25.50 gives a line amount of 76.50. At 16% VAT its tax is 12.24 and the invoice
         // total is 88.74, the figures the tests assert. Calling AddLine twice adds a second
         // identical line.
         host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?INS,EMP1,1,0,").Submit("W0002EENTER.", "W0002BIENESSERVICIOSID", "CUA001", "W0002FACTURADETALLECANTIDAD", "3",
            "W0002FACTURADETALLEBIENSERVICIOPRECIO", "25.50", "W0002FACTURADETALLEDESCUENTOBIENSERVICIO", "0", "W0002FACTURADETALLEDESCRIPCIONEXT", "Cuaderno profesional");
      }

      [Fact]
      public void AListOfInvoicesIsStampedFromItsJsonAndSentByMail( )
      {
         AddLine();
         // The invoice list goes into the query string as serialized XML, hence the UrlEncode; it
         // names only invoice 1.
         string list = "<SdtFacturas xmlns=\"Facturacion\"><SdtFacturasItem><FacturasId>1</FacturasId></SdtFacturasItem></SdtFacturas>";
         Browser page = host.NewBrowser().Open("genererxmljsonmultiple.aspx?EMP1," + WebUtility.UrlEncode(list) + ",N,N");
         // The redirect to cfdipdfxmlmultiple.aspx is the page's success path. The row's state F,
         // UUID and SAT seal are then matched against the stored XML.
         Assert.StartsWith("cfdipdfxmlmultiple.aspx?EMP1,N", page.Url);
         object[] invoice = Rows("SELECT FacturasEstado, FacturasUUID, FacturasXMLCadena, FacturasSelloSAT FROM FEFacturas WHERE FacturasId = 1")[0];
         Assert.Equal("F", invoice[0]);
         string xml = (string)invoice[2];
         Assert.Contains("UUID=\"" + ((string)invoice[1]).Trim() + "\"", xml);
         Assert.Contains("SelloSAT=\"" + ((string)invoice[3]).Trim() + "\"", xml);
         // Subtotal 76.50 plus transferred tax 12.24 gives 88.74. The issuer and recipient pairs
         // check that names come from the seeded data.
         foreach ( string value in new[] {"SubTotal=\"76.50\"", "Total=\"88.74\"", "TipoDeComprobante=\"I\"", "Rfc=\"EUN010101AAA\" Nombre=\"Empresa Uno SA\"", "Rfc=\"RUDA800101AB1\" Nombre=\"Ana Ruiz Diaz\"",
                                           "ClaveProdServ=\"CUA001\"", "ClaveUnidad=\"H87\"", "Descripcion=\"Cuaderno profesional\"", "TotalImpuestosTrasladados=\"12.24\""} )
            Assert.Contains(value, xml);
         Mail mail = Assert.Single(sink.Messages());
         Assert.Equal("ana@cliente.test", mail.Header("To"));
         // Exactly one mail goes to the invoice's address. It carries the PDF and the XML, in that
         // order, each named after the trimmed UUID.
         Assert.Equal(new[] { ((string)invoice[1]).Trim() + "_.pdf", ((string)invoice[1]).Trim() + "_.xml" }, mail.Attachments.Keys.ToArray());
      }

      [Fact]
      public void InvoicesTheProviderRefusedAreNotSent( )
      {
         AddLine();
         host.Sql("UPDATE XI000005 SET ValTexPref = 'OTRA' WHERE CvePref = 'PASSIDPAC'");  // no session: invoice 1 refused, 999 unknown
         string list = "<SdtFacturas xmlns=\"Facturacion\"><SdtFacturasItem><FacturasId>1</FacturasId></SdtFacturasItem><SdtFacturasItem><FacturasId>999</FacturasId></SdtFacturasItem></SdtFacturas>";
         Browser page = host.NewBrowser().Open("genererxmljsonmultiple.aspx?EMP1," + WebUtility.UrlEncode(list) + ",N,N");
         // Neither invoice is stamped, so the only message is this warning and the sink receives
         // nothing.
         Assert.Equal(new[] { "Aviso - No hay facturas timbradas que enviar" }, page.Messages());
         Assert.Empty(sink.Messages());
      }

      [Fact]
      public void EveryTransferredTaxCountsInTheTotals( )
      {
         AddLine();
         // An 8% IEPS row is added to the tax catalogue. The totals must still be 76.50 plus 12.24
         // = 88.74.
         host.Sql("INSERT INTO FEImpuestos (CveFteMT, ImpuestosId, ImpuestosDescripcion, ImpuestosPefijos, ImpuestosTasa, ImpuestosTipo) VALUES ('EMP1', 2, 'IEPS', 'IEPS', 8, 'T')");
         host.NewBrowser().Open("genererxmljsonmultiple.aspx?EMP1," + WebUtility.UrlEncode("<SdtFacturas xmlns=\"Facturacion\"><SdtFacturasItem><FacturasId>1</FacturasId></SdtFacturasItem></SdtFacturas>") + ",N,N");
         string xml = (string)Rows("SELECT FacturasXMLCadena FROM FEFacturas WHERE FacturasId = 1")[0][0];
         Assert.Contains("Total=\"88.74\"", xml);
         Assert.Contains("TotalImpuestosTrasladados=\"12.24\"", xml);
      }

      /// The stamped XML of an invoice, which must hold its UUID and the emitter's seal over its
      /// original chain (the provider sealed it).
      string Sealed( int facturasId )
      {
         // Interpolates the id into the SQL and indexes the first row, so an id with no invoice
         // throws instead of failing an assertion.
         object[] invoice = Rows("SELECT FacturasEstado, FacturasUUID, FacturasXMLCadena FROM FEFacturas WHERE FacturasId = " + facturasId)[0];
         Assert.Equal("F", invoice[0]);
         XElement cfdi = XElement.Parse((string)invoice[2]);
         Assert.Contains("UUID=\"" + ((string)invoice[1]).Trim() + "\"", (string)invoice[2]);
         // Verifies the Sello attribute with the constructor's certificate (RSA, SHA-256, PKCS#1
         // over the original chain), which shows the provider sealed with the issuer's key.
         RSA issuer = new X509Certificate2(Convert.FromBase64String(certificate)).GetRSAPublicKey();
         Assert.True(issuer.VerifyData(Encoding.UTF8.GetBytes(PacServer.CadenaOriginal(cfdi)), Convert.FromBase64String((string)cfdi.Attribute("Sello")), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         return (string)invoice[2];
      }

      [Fact]
      public void TheInvoicesOfAMassInvoicingProcessAreSealedAndStamped( )
      {
         AddLine();
         host.Sql("INSERT INTO ProcesoFacturacionMasiva (CveFteMT, ProcesoFacturacionMasivaId, ProcesoFacturacionMasivaCaja, ProcesoFacturacionMasivaCajaFec, ProcesoFacturacionMasivaSerie, ProcesoFacturacionMasivaFolio, ProcesoFacturacionMasivaEstatus, ProcesoFacturacionMasivaImpDesc, ProcesoFacturacionMasivaFact) VALUES ('EMP1', 7, 1, '2026-12-01', 'R', 101, 'I', 0, 1)");
         Browser page = host.NewBrowser().Open("generarxmlmultiple.aspx?EMP1,7,N,N");
         Assert.StartsWith("cfdipdfxmlmultiple.aspx?EMP1,N", page.Url);
         string xml = Sealed(1);
         foreach ( string value in new[] {"Total=\"88.74\"", "Rfc=\"RUDA800101AB1\" Nombre=\"Ana Ruiz Diaz\"", "ClaveUnidad=\"H87\"", "Descripcion=\"Cuaderno profesional\""} )
            Assert.Contains(value, xml);
         Assert.Equal("T", Rows("SELECT ProcesoFacturacionMasivaEstatus FROM ProcesoFacturacionMasiva")[0][0]);
         Assert.Single(sink.Messages());
      }

      [Fact]
      public void AMassInvoicedInvoiceWritesEachTaxOnce( )
      {
         AddLine();
         AddLine();
         host.Sql("INSERT INTO ProcesoFacturacionMasiva (CveFteMT, ProcesoFacturacionMasivaId, ProcesoFacturacionMasivaCaja, ProcesoFacturacionMasivaCajaFec, ProcesoFacturacionMasivaSerie, ProcesoFacturacionMasivaFolio, ProcesoFacturacionMasivaEstatus, ProcesoFacturacionMasivaImpDesc, ProcesoFacturacionMasivaFact) VALUES ('EMP1', 7, 1, '2026-12-01', 'R', 101, 'I', 0, 1)");
         host.NewBrowser().Open("generarxmlmultiple.aspx?EMP1,7,N,N");
         XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
         // Two identical lines give 2 × 12.24 = 24.48. The invoice-level taxes must hold a single
         // Traslado of 24.48, not one per line.
         XElement taxes = XElement.Parse(Sealed(1)).Element(cfdi + "Impuestos");
         Assert.Equal("24.48", (string)taxes.Attribute("TotalImpuestosTrasladados"));
         Assert.Equal(new[] { "24.48" }, taxes.Descendants(cfdi + "Traslado").Select(t => (string)t.Attribute("Importe")).ToArray());
      }

      [Fact]
      public void ADiscountInvoiceIsStampedWithItsInvoice( )
      {
         AddLine();
         // The 10.00 discount in the arguments becomes invoice 2, a type E voucher with that
         // total, and is stamped along with invoice 1, which keeps its 88.74.
         Browser page = host.NewBrowser().Open("generarxmldescuento.aspx?EMP1,1,01/12/2026,R,101,1,10.00,Descuento,0,N,N");
         Assert.StartsWith("cfdipdfxmldescuento.aspx?EMP1,1,A1,Facturas+Generadas,2,N", page.Url);
         Assert.Contains("Total=\"88.74\"", Sealed(1));
         string discount = Sealed(2);
         Assert.Contains("TipoDeComprobante=\"E\"", discount);
         Assert.Contains("Total=\"10.00\"", discount);
         Assert.Contains("UUID=\"" + ((string)Rows("SELECT FacturasUUID FROM FEFacturas WHERE FacturasId = 1")[0][0]).Trim() + "\"", discount);  // related to its invoice
      }

      [Fact]
      public void ADiscountInvoicesInvoiceKeepsItsTaxWhenALaterTaxOfTheTypeIsUnused( )
      {
         AddLine();
         host.Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 3, 'IEPS', 'IEPS', 8, 'T')");  // no line of the invoice has it
         Assert.StartsWith("cfdipdfxmldescuento.aspx", host.NewBrowser().Open("generarxmldescuento.aspx?EMP1,1,01/12/2026,R,101,1,10.00,Descuento,0,N,N").Url);
         // Invoice 1 must still total 88.74: the unused IEPS row must not change the tax its line
         // carries.
         Assert.Contains("Total=\"88.74\"", Sealed(1));
      }

      [Fact]
      public void ADiscountInvoiceTheProviderRefusesShowsItsAnswer( )
      {
         AddLine();
         // An unknown token in CONSMARFAC makes the provider refuse. The page must then redirect
         // to the error page and show the provider's answer as its single message, styled as an
         // error, with a link to continue.
         host.Sql("UPDATE XI000005 SET ValTLaPref = 'TOKEN-DESCONOCIDO' WHERE CvePref = 'CONSMARFAC'");
         Browser page = host.NewBrowser().Open("generarxmldescuento.aspx?EMP1,1,01/12/2026,R,101,1,10.00,Descuento,0,N,N");
         Assert.StartsWith("mensajemaster.aspx?EMP1,Error+CFDI,Continuar,", page.Url);
         Assert.Contains("<title>Error CFDI</title>", page.Html);
         Assert.Contains("Error 100 - Acceso denegado: token desconocido", Assert.Single(page.Messages()));
         Assert.Contains("gx-error-message", page.Html);
         Assert.Contains(">Continuar</a>", page.Html);
      }
   }
}
