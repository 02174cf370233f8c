/*
 * Tests invoice cancellation through a running host, a provider server and a SAT service server,
 * each on a free local port. The constructor starts both servers, registers the provider user,
 * seeds invoice 1 and its voucher fields, and writes the preferences that point stamping at the
 * provider and the SAT host, path and port. It then adds one line. Tests stamp invoices through
 * genererxmljsonmultiple.aspx, request cancellation from the pages, and check the invoice state
 * and the request log through States. Dispose stops the host before the two servers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// An invoice's cancellation requested from wwfacturas.aspx's link (cancelarfactura.aspx, 062):
   /// the provider stand-in (stubs/Pac) takes it and hands it on to the SAT stand-in
   /// (stubs/SatService), which later answers wwbitacorasolcanfacturas' verification.
   public class InvoiceCancellationTests : IDisposable
   {
      /// <summary>
      /// The SAT port is taken before the service is built, because both the provider's SatUrl and
      /// the preferences need it.
      /// </summary>
      readonly int satPort = Stamping.FreePort();
      readonly SatService.Sat sat;
      readonly PacServer pac = new PacServer(Stamping.FreePort());
      readonly WebHost host = new WebHost();

      public InvoiceCancellationTests( )
      {
         sat = new SatService.Sat(satPort);
         // The provider forwards cancellation requests to the SAT service at this URL.
         pac.SatUrl = "http://127.0.0.1:" + satPort + "/Namiki/";
         pac.AddUser("USR33", "PWD33");
         InvoiceLinesTests.Seed(host);
         // Only invoice 1 exists at this point, so the unfiltered UPDATE touches just that
         // invoice.
         host.Sql("UPDATE FEFacturas SET FacturasTipoComprobante = 'I', FacturaReferenciaPago = '01', FacturasMetodoPago = 'PUE', FacturasUsoCFDI = 'G03'");
         // Each Preference call yields one row, and the rows are joined into a single insert after
         // Stamping.Preferences.
         host.Sql(Stamping.Preferences + string.Join(", ", Stamping.Preference("COATL", "DIRURLPAC3", "http://127.0.0.1:" + pac.Port), Stamping.Preference("COATL", "IDACCPAC", "USR33"),
            Stamping.Preference("COATL", "PASSIDPAC", "PWD33"), Stamping.Preference("FACTURA", "FACTURALUG", "06600"), Stamping.Preference("FACTURA", "HOSTNAMIKI", "127.0.0.1"),
            Stamping.Preference("FACTURA", "DIRENAMIKI", "/Namiki/"), Stamping.Preference("FACTURA", "PUERNAMIKI", "", satPort)));
         // 3 x 25.50 = 76.50, and 76.50 x 1.16 = 88.74, the total asserted later.
         InvoiceLinesTests.AddLine(host, "CUA001", "3", "25.50", "0");  // total 88.74 with VAT
      }

      public void Dispose( )
      {
         host.Dispose();
         pac.Dispose();
         sat.Dispose();
      }

      string States( )
      {
         // LEFT JOIN keeps the invoice when no log row exists, giving "state||" as in the last
         // test.
         return host.Query("SELECT F.FacturasEstado || '|' || IFNULL(B.BitacoraSolCanFacturasEdo, '') || '|' || IFNULL(B.BitacoraSolCanFacturasObserv, '') FROM FEFacturas F LEFT JOIN BitacoraSolCanFacturas B ON B.CveFteMT = F.CveFteMT AND B.FacturasId = F.FacturasId WHERE F.FacturasId = 1");
      }

      /// The cancellation page of invoice 1, opened from the invoices' list.
      Browser CancellationPage( )
      {
         // The link is taken from the list's HTML, so the test also checks that the list offers it
         // for invoice 1.
         string link = Regex.Match(host.NewBrowser().Open("wwfacturas.aspx").Html, "href=\"[^\"]*(cancelarfactura\\.aspx\\?[^\"]*)\"").Groups[1].Value;
         Assert.Equal("cancelarfactura.aspx?EMP1,1", link);
         return host.NewBrowser().Open(link);
      }

      [Fact]
      public void AStampedInvoiceIsCancelledOnceTheCustomerAccepts( )
      {
         string list = "<SdtFacturas xmlns=\"Facturacion\"><SdtFacturasItem><FacturasId>1</FacturasId></SdtFacturasItem></SdtFacturas>";
         // Opening this page with the URL-encoded list stamps invoice 1 and gives it a UUID.
         host.NewBrowser().Open("genererxmljsonmultiple.aspx?EMP1," + WebUtility.UrlEncode(list) + ",N,N");
         string uuid = host.Query("SELECT TRIM(FacturasUUID) FROM FEFacturas WHERE FacturasId = 1");
         Browser page = CancellationPage();
         Assert.Equal(uuid, page.Field("FACTURASUUID"));
         Assert.Equal("88.74", page.Field("vTOTALIMPORTEFACTURA"));
         page.Submit("E'SOLICITAR CANCELACION'.", "vBITACORASOLCANFACTURASOBSERV", "Datos del receptor erróneos");
         Assert.Contains("Solicitud de cancelación enviada al SAT: En proceso", page.Messages());
         // The request marks the invoice S and writes a log row in state S with the observation.
         Assert.Equal("S|S|Datos del receptor erróneos", States());
         // While a request is pending, a second one is refused.
         Assert.Contains("ya tiene una solicitud de cancelación pendiente", page.Submit("E'SOLICITAR CANCELACION'.").Messages()[0]);
         using ( HttpClient client = new HttpClient() )
            Assert.Equal("Cancelado con Aceptación", client.PostAsync("http://127.0.0.1:" + satPort + "/Namiki/RespuestaReceptor",
               new FormUrlEncodedContent(new Dictionary<string, string> { { "uuid", uuid }, { "respuesta", "Aceptacion" } })).Result.Content.ReadAsStringAsync().Result);
         // Selecting row 1 and running the pending-request check moves the invoice to C and its
         // log row to A.
         host.NewBrowser().Open("wwbitacorasolcanfacturas.aspx").Submit("EVERIFICASOLICITUDESPENDIENTES.CLICK.", "vSELECTED_0001", "true");
         Assert.Equal("C|A|Datos del receptor erróneos", States());
      }

      [Fact]
      public void MassCancellationRequestsEachStampedInvoiceOfTheCustomersRfc( )
      {
         InvoiceEntityManagerTests.AddInvoice(host);
         host.Sql("UPDATE FEFacturas SET FacturasTipoComprobante = 'I', FacturaReferenciaPago = '01', FacturasMetodoPago = 'PUE', FacturasUsoCFDI = 'G03'");
         // Invoice 2 gets a line so it can be stamped with invoice 1.
         host.NewBrowser().Open("entitymanagerfacturadetalle.aspx?INS,EMP1,2,0,").Submit("W0002EENTER.", "W0002BIENESSERVICIOSID", "CUA001", "W0002FACTURADETALLECANTIDAD", "1", "W0002FACTURADETALLEBIENSERVICIOPRECIO", "10", "W0002FACTURADETALLEDESCUENTOBIENSERVICIO", "0");
         string list = "<SdtFacturas xmlns=\"Facturacion\"><SdtFacturasItem><FacturasId>1</FacturasId></SdtFacturasItem><SdtFacturasItem><FacturasId>2</FacturasId></SdtFacturasItem></SdtFacturas>";
         host.NewBrowser().Open("genererxmljsonmultiple.aspx?EMP1," + WebUtility.UrlEncode(list) + ",N,N");
         Browser page = host.NewBrowser().Open("wwfacturas.aspx").Submit("E'DOCANCELACIONMASIVA'.");
         // The mass-cancellation page is reached with the company and user in its URL.
         Assert.Equal("hacancelamasivocfdi.aspx?EMP1,ADMIN", page.Url);
         Assert.Contains("No hay facturas del RFC XAXX010101000 que cancelar", page.Submit("E'CANCELAR FACTURAS'.", "vCLIENTERFC", "XAXX010101000").Messages());
         // With no invoices of that RFC, nothing is requested, and both invoices stay stamped (F).
         Assert.Equal("F,F", host.Query("SELECT GROUP_CONCAT(FacturasEstado) FROM FEFacturas"));
         InvoiceEntityManagerTests.AddInvoice(host);
         // Invoice 3 is marked stamped only in the database, with a UUID the provider never
         // issued, so the provider refuses it.
         host.Sql("UPDATE FEFacturas SET FacturasEstado = 'F', FacturasUUID = '11111111-AAAA-BBBB-CCCC-000000000003' WHERE FacturasId = 3");
         // One message appears per refused invoice, then the count of requests sent: invoices 1
         // and 2.
         Assert.Equal(new[] { "El proveedor no aceptó la solicitud de cancelación de A3: Error 205 - UUID no timbrado por este proveedor: 11111111-AAAA-BBBB-CCCC-000000000003", "Solicitudes de cancelación enviadas al SAT: 2" },
            page.Submit("E'CANCELAR FACTURAS'.", "vCLIENTERFC", "RUDA800101AB1", "vBITACORASOLCANFACTURASOBSERV", "Cliente equivocado").Messages());
         Assert.Equal("1S|2S|3F", host.Query("SELECT GROUP_CONCAT(FacturasId || FacturasEstado, '|') FROM FEFacturas"));
         // The log rows carry the user from the page's URL and the observation typed on the form.
         Assert.Equal("1S|ADMIN|Cliente equivocado,2S|ADMIN|Cliente equivocado", host.Query("SELECT GROUP_CONCAT(FacturasId || BitacoraSolCanFacturasEdo || '|' || TRIM(BitacoraSolCanFacturasUsuario) || '|' || BitacoraSolCanFacturasObserv) FROM BitacoraSolCanFacturas"));
      }

      [Fact]
      public void AnInvoiceNotStampedOrUnknownToTheProviderIsNotRequested( )
      {
         // Invoice 1 was never stamped in this test, so the request stops before reaching the
         // provider.
         Assert.Contains("La factura no está timbrada", CancellationPage().Submit("E'SOLICITAR CANCELACION'.").Messages());
         host.Sql("UPDATE FEFacturas SET FacturasEstado = 'F', FacturasUUID = '11111111-AAAA-BBBB-CCCC-000000000001'");
         Browser page = CancellationPage().Submit("E'SOLICITAR CANCELACION'.");
         Assert.Contains("El proveedor no aceptó la solicitud de cancelación: Error 205 - UUID no timbrado por este proveedor: 11111111-AAAA-BBBB-CCCC-000000000001", page.Messages());
         // After the provider's refusal, the invoice stays F and no log row is written.
         Assert.Equal("F||", States());
      }
   }
}
