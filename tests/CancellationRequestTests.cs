/*
 * Drives the invoice-cancellation request pages through a WebHost and a SatService.Sat listening
 * on a free local port. The constructor seeds one fund source, one emitter, one customer, two
 * taxes and two invoices in state "S". It then points the emitter's host, path and port
 * preferences for the current year at that Sat. Tests log requests through the entity manager and
 * register them with the Sat by posting to its SolicitaCancelacion and RespuestaReceptor
 * operations. They then press verify on the list and read the outcome back from
 * BitacoraSolCanFacturas and FEFacturas. Each test gets its own host and Sat, and both are
 * disposed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Xunit;

namespace Facturacion.Tests
{
   /// Parts 049 and 060: a cancellation request of an invoice is logged (bitacorasolcanfacturas in
   /// entitymanagerbitacorasolcanfacturas.aspx), listed (wwbitacorasolcanfacturas.aspx) and checked
   /// with the SAT (the stand-in stubs/SatService, which the emitter's preferences point at), through
   /// the running host.
   public class CancellationRequestTests : IDisposable
   {
      /// <summary>
      /// The Sat identifies each invoice's request by these UUIDs.
      /// </summary>
      const string Uuid1 = "11111111-AAAA-BBBB-CCCC-000000000001", Uuid2 = "22222222-AAAA-BBBB-CCCC-000000000002";
      readonly WebHost host = new WebHost();
      readonly SatService.Sat sat;
      /// <summary>
      /// Field initializers run before the constructor, so the port is known when the Sat is built
      /// and when the port preference is written.
      /// </summary>
      readonly int satPort = FreePort();

      public CancellationRequestTests( )
      {
         sat = new SatService.Sat(satPort);
         host.NewBrowser().Open("wwbitacorasolcanfacturas.aspx");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Insert("FEDatosFuente", "CveFteMT,DatosFuenteId,DatosFuenteRFC", "EMP1", 1, "AAA010101AAA");
         host.Sql("INSERT INTO FECliente VALUES ('EMP1', 1, 'Ana', '', '', '', 'XEXX010101000', '', '', '', '', '', '', '', '', '', 'F', '', '', '', '', '', '', NULL)");
         host.Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T'), ('EMP1', 2, 'ISR retenido', 'ISR', 10, 'R')");
         // Invoice 1: 2 x 500 with IVA, total 1160.00; invoice 2 also withholds ISR, total 1060.00.
         for ( int id = 1; id <= 2; id++ )
         {
            // Invoice 1 gets Uuid1 and invoice 2 gets Uuid2. Both start in state "S".
            host.Insert("FEFacturas", "CveFteMT,FacturasId,ClienteId,DatosFuenteId,FacturasUUID,FacturasEstado", "EMP1", id, 1, 1, id == 1 ? Uuid1 : Uuid2, "S");
            host.Sql("INSERT INTO FEFacturaDetalle VALUES ('EMP1', " + id + ", 1, 'B1', 500, 2, 0, NULL, NULL, NULL)");
            host.Insert("FEFacturaDetalleImpuesto", "CveFteMT,FacturasId,FacturaDetalleId,FacturaDetalleImpuestoId,ImpuestosId", "EMP1", id, 1, 1, 1);
         }
         // Only invoice 2 gets this second tax, the 10% withheld ISR: 1000 + 160 - 100 = 1060.00.
         host.Insert("FEFacturaDetalleImpuesto", "CveFteMT,FacturasId,FacturaDetalleId,FacturaDetalleImpuestoId,ImpuestosId", "EMP1", 2, 1, 2, 2);
         // The port goes in the numeric column with empty text, while host and path are text with
         // 0. Using the current year makes these the preferences read today.
         foreach ( string[] pref in new[] { new[] { "HOSTNAMIKI", "127.0.0.1", "0" }, new[] { "DIRENAMIKI", "/Namiki/", "0" }, new[] { "PUERNAMIKI", "", satPort.ToString() } } )
            host.Sql("INSERT INTO XI000005 VALUES ('EMP1', " + DateTime.Today.Year + ", 'FACTURA', '" + pref[0] + "', '', '" + pref[1] + "', " + pref[2] + ", '', '', '2025-01-01', '', '2025-01-01', '', '', '2025-01-01')");
      }

      public void Dispose( )
      {
         sat.Dispose();
         host.Dispose();
      }

      static int FreePort( )
      {
         // Binding to port 0 lets the system pick a free port, and stopping the listener releases
         // it for the Sat.
         TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
         probe.Start();
         int port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         return port;
      }

      /// Logs a cancellation request of an invoice in state "S", as the user enters it.
      Browser Request( int facturasId, int id, params string[] more )
      {
         // Names and values alternate. `more` is appended after these defaults, which is how the
         // refused-state test passes the state field again as "X".
         List<string> fields = new List<string> { "W0002BITACORASOLCANFACTURASID", id.ToString(), "W0002BITACORASOLCANFACTURASEJER", "2026",
            "W0002BITACORASOLCANFACTURASUSUARIO", "ana", "W0002BITACORASOLCANFACTURASFECHA", DateTime.Today.ToString("dd/MM/yyyy"),
            "W0002BITACORASOLCANFACTURASEDO", "S", "W0002BITACORASOLCANFACTURASOBSERV", "Datos del receptor erróneos" };
         fields.AddRange(more);
         // Insert mode for fund EMP1 and the given invoice. A saved request lands on the display
         // URL with its request id (asserted in the first test).
         return host.NewBrowser().Open("entitymanagerbitacorasolcanfacturas.aspx?INS,EMP1," + facturasId + ",0,").Submit("W0002EENTER.", fields.ToArray());
      }

      string SatPost( string operation, params string[] fieldValues )
      {
         return SatPost(satPort, operation, fieldValues);
      }

      static string SatPost( int port, string operation, params string[] fieldValues )
      {
         Dictionary<string, string> form = new Dictionary<string, string>();
         // Reads pairs two at a time, so a trailing name without a value is dropped and a repeated
         // name keeps its last value.
         for ( int i = 0; i + 1 < fieldValues.Length; i += 2 )
            form[fieldValues[i]] = fieldValues[i + 1];
         using ( HttpClient client = new HttpClient() )
            return client.PostAsync("http://127.0.0.1:" + port + "/Namiki/" + operation, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
      }

      string SatRequest( string uuid, string total )
      {
         // The RFCs match the seeded emitter and customer, so only the total varies between the
         // tests.
         return SatPost("SolicitaCancelacion", "uuid", uuid, "rfcEmisor", "AAA010101AAA", "rfcReceptor", "XEXX010101000", "total", total);
      }

      /// The list with the rows ticked, after "Verifica solicitudes pendientes".
      Browser Verify( params int[] rows )
      {
         Browser list = host.NewBrowser().Open("wwbitacorasolcanfacturas.aspx");
         List<string> ticks = new List<string>();
         foreach ( int row in rows )
            ticks.AddRange(new[] { "vSELECTED_" + row.ToString("0000"), "true" });
         return list.Submit("EVERIFICASOLICITUDESPENDIENTES.CLICK.", ticks.ToArray());
      }

      string Invoice( int id )
      {
         // NULLIF turns the stored empty-date value into '', so an uncancelled invoice reads "S|".
         return host.Query("SELECT FacturasEstado || '|' || IFNULL(NULLIF(FacturasFechaCancela, '1753-01-01 00:00:00'), '') FROM FEFacturas WHERE FacturasId = " + id);
      }

      string LogState( int facturasId )
      {
         // Gives state and verification date, and the date part is empty until a verify sets it.
         return host.Query("SELECT BitacoraSolCanFacturasEdo || '|' || IFNULL(BitacoraSolCanFactFechaVerifica, '') FROM BitacoraSolCanFacturas WHERE FacturasId = " + facturasId);
      }

      [Fact]
      public void RequestIsLoggedWithTheInvoicesDataAndListedWithItsState( )
      {
         Browser page = Request(1, 1);
         Assert.Equal("entitymanagerbitacorasolcanfacturas.aspx?DSP,EMP1,1,1,", page.Url);
         Assert.Equal(Uuid1, page.Field("W0002FACTURASUUID"));
         Assert.Equal("XEXX010101000", page.Field("W0002CLIENTERFC"));
         Assert.Equal("AAA010101AAA", page.Field("W0002DATOSFUENTERFC"));
         Request(2, 1);
         Browser list = host.NewBrowser().Open("wwbitacorasolcanfacturas.aspx");
         Assert.Equal("S", list.Field("BITACORASOLCANFACTURASEDO_0001"));
         Assert.Equal(Uuid2, list.Field("FACTURASUUID_0002"));
         Assert.Contains("Solicitud Pendiente Autorizar/Rechazar", list.Html);
         Assert.Contains("entitymanagerbitacorasolcanfacturas.aspx?DSP,EMP1,2,1,", list.Html);
         // Both requests are dated today, so filtering from tomorrow leaves the grid without a
         // first row.
         list.Submit("EENTER.", "vFROMBITACORASOLCANFACTURASFECHA", DateTime.Today.AddDays(1).ToString("dd/MM/yyyy"));
         Assert.Null(list.Field("BITACORASOLCANFACTURASID_0001"));
      }

      [Fact]
      public void RequestOfAnUnknownInvoiceOrStateIsRefused( )
      {
         // Invoice 99 was never seeded, so the save is refused for the missing invoice.
         Browser page = host.NewBrowser().Open("entitymanagerbitacorasolcanfacturas.aspx?INS,EMP1,0,0,")
            .Submit("W0002EENTER.", "W0002FACTURASID", "99", "W0002BITACORASOLCANFACTURASID", "1");
         Assert.Contains("No existe 'Facturas'.", page.Messages());
         page = Request(1, 1, "W0002BITACORASOLCANFACTURASEDO", "X");
         Assert.Contains("Campo Estado de solicitud fuera de rango", page.Messages());
         // Neither refused attempt stored a row.
         Assert.Equal("0", host.Query("SELECT COUNT(*) FROM BitacoraSolCanFacturas"));
      }

      [Fact]
      public void VerifyingWithoutSelectedRowsAsksForOne( )
      {
         Request(1, 1);
         Assert.Contains("Error : Debe seleccionar alguna línea", Verify().Messages());
         Assert.Equal("S|", LogState(1));
      }

      [Fact]
      public void AcceptedCancellationCancelsTheInvoice( )
      {
         Request(1, 1);
         // "En proceso" means the receiver has not answered yet, so this verify leaves the log and
         // the invoice as they were.
         Assert.Equal("En proceso", SatRequest(Uuid1, "1160.00"));
         Verify(1);
         Assert.Equal("S|", LogState(1));
         Assert.Equal("S|", Invoice(1));
         SatPost("RespuestaReceptor", "uuid", Uuid1, "respuesta", "Aceptacion");
         Browser list = Verify(1);
         string today = DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00";
         // After acceptance, the log turns "A" and the invoice "C". Both carry today's date with a
         // midnight time.
         Assert.Equal("A|" + today, LogState(1));
         Assert.Equal("C|" + today, Invoice(1));
         Assert.Equal("A", list.Field("BITACORASOLCANFACTURASEDO_0001"));
      }

      [Fact]
      public void RejectedCancellationPutsTheInvoiceBack( )
      {
         Request(1, 1);
         Request(2, 1);
         SatRequest(Uuid1, "1160.00");
         SatRequest(Uuid2, "1060.00");
         SatPost("RespuestaReceptor", "uuid", Uuid2, "respuesta", "Rechazo");
         // Only invoice 2 was rejected. Its log turns "R" and the invoice goes back to "F", while
         // invoice 1, still unanswered, stays pending.
         Verify(1, 2);
         Assert.Equal("R", LogState(2).Split('|')[0]);
         Assert.Equal("F|", Invoice(2));
         Assert.Equal("S|", LogState(1));
      }

      [Fact]
      public void SatKnowsTheInvoiceOnlyByItsRfcsAndTotal( )
      {
         Request(2, 1);
         SatRequest(Uuid2, "1160.00");   // not the invoice's total (1060.00: ISR is withheld)
         SatPost("RespuestaReceptor", "uuid", Uuid2, "respuesta", "Aceptacion");
         // The Sat holds this request under a total that is not the invoice's, so verifying finds
         // no answer for it and nothing changes.
         Verify(1);
         Assert.Equal("S|", LogState(2));
         Assert.Equal("S|", Invoice(2));
      }

      [Fact]
      public void AnswerPeriodOverCancelsTheInvoice( )
      {
         int port = FreePort();
         // A separate Sat on its own port, which answers this request with "Cancelada Plazo
         // Vencido" (asserted below).
         using ( SatService.Sat expired = new SatService.Sat(port, 0) )
         {
            Request(1, 1);
            // Repoints every port preference at the second Sat, so verify asks it instead of the
            // shared one.
            host.Sql("UPDATE XI000005 SET ValNumPref = " + port + " WHERE CvePref = 'PUERNAMIKI'");
            Assert.Equal("Cancelada Plazo Vencido", SatPost(port, "SolicitaCancelacion", "uuid", Uuid1, "rfcEmisor", "AAA010101AAA", "rfcReceptor", "XEXX010101000", "total", "1160"));
            Verify(1);
            // An expired answer period marks the log "V" and still cancels the invoice.
            Assert.Equal("V", LogState(1).Split('|')[0]);
            Assert.Equal("C", Invoice(1).Split('|')[0]);
         }
      }
   }
}
