// Stand-in for the SAT's invoice status and cancellation services, as the program reaches them
// through the web service VerificaEstadoFacturaSAT (the "Namiki" application): an HttpListener on
// 127.0.0.1/localhost that answers from what it was told, kept in memory while it runs.
//   POST <base>SolicitaCancelacion  uuid, rfcEmisor, rfcReceptor, total (form fields): a cancellation
//        request of an invoice, as the certification provider hands it to the SAT.
//   POST <base>RespuestaReceptor    uuid, respuesta (Aceptacion or Rechazo): the customer's answer.
//   POST <base>VerificaEstadoFacturaSAT  SOAP 1.1 (Cveftemt, Rfcemisor, Rfcreceptor, Total, Uuid):
//        the invoice's state. Unknown to the SAT (never requested, or other RFCs or total):
//        "No Encontrado"; requested and unanswered: "Vigente"/"En proceso", or after the answer
//        period (--plazo-horas, 72 by default) "Cancelado"/"Cancelada Plazo Vencido"; accepted:
//        "Cancelado"/"Cancelado con Aceptación"; rejected: "Vigente"/"Solicitud rechazada".
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SatService
{
   public sealed class Sat : IDisposable
   {
      sealed class Request
      {
         public string RfcEmisor, RfcReceptor, Respuesta = "";
         public decimal Total;
         public DateTime When;
      }

      static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "Namiki";
      readonly Dictionary<string, Request> requests = new Dictionary<string, Request>(StringComparer.OrdinalIgnoreCase);
      readonly HttpListener listener = new HttpListener();
      readonly TimeSpan plazo;

      public Sat( int port, double plazoHoras = 72 )
      {
         plazo = TimeSpan.FromHours(plazoHoras);
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Prefixes.Add("http://localhost:" + port + "/");
         listener.Start();
         listener.BeginGetContext(Serve, null);
      }

      void Serve( IAsyncResult ar )
      {
         HttpListenerContext ctx;
         try
         {
            ctx = listener.EndGetContext(ar);
            listener.BeginGetContext(Serve, null);
         }
         catch ( Exception e ) when ( e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException )
         {
            return;
         }
         int status = 200;
         string body, type = "text/plain; charset=utf-8";
         try
         {
            string text = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string operation = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            operation = operation.Substring(operation.LastIndexOf('/') + 1);
            lock ( requests )
            {
               if ( ctx.Request.HttpMethod != "POST" )
               {
                  status = 405;
                  body = "POST only";
               }
               else if ( operation == "VerificaEstadoFacturaSAT" )
               {
                  body = Consulta(XElement.Parse(text));
                  type = "text/xml; charset=utf-8";
               }
               else if ( operation == "SolicitaCancelacion" )
                  body = Solicita(Form(text), out status);
               else if ( operation == "RespuestaReceptor" )
                  body = Responde(Form(text), out status);
               else
               {
                  status = 404;
                  body = "No such operation: " + operation;
               }
            }
         }
         catch ( System.Xml.XmlException e )
         {
            status = 400;
            body = e.Message;
         }
         byte[] bytes = Encoding.UTF8.GetBytes(body);
         ctx.Response.StatusCode = status;
         ctx.Response.ContentType = type;
         ctx.Response.ContentLength64 = bytes.Length;
         ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
         ctx.Response.Close();
      }

      /// The fields of a form post (application/x-www-form-urlencoded).
      static NameValueCollection Form( string text )
      {
         NameValueCollection form = new NameValueCollection();
         foreach ( string pair in text.Split('&') )
         {
            string[] kv = pair.Split(new[] { '=' }, 2);
            if ( kv[0].Length > 0 )
               form[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
         }
         return form;
      }

      static decimal Amount( string text )
      {
         decimal value;
         return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? Math.Round(value, 2) : -1;
      }

      string Solicita( NameValueCollection f, out int status )
      {
         string uuid = (f["uuid"] ?? "").Trim();
         if ( uuid.Length == 0 || Amount(f["total"]) < 0 || string.IsNullOrWhiteSpace(f["rfcEmisor"]) || string.IsNullOrWhiteSpace(f["rfcReceptor"]) )
         {
            status = 400;
            return "uuid, rfcEmisor, rfcReceptor and total are required";
         }
         status = 200;
         if ( !requests.ContainsKey(uuid) )
            requests[uuid] = new Request { RfcEmisor = f["rfcEmisor"].Trim(), RfcReceptor = f["rfcReceptor"].Trim(), Total = Amount(f["total"]), When = DateTime.Now };
         return Estado(requests[uuid])[1];
      }

      string Responde( NameValueCollection f, out int status )
      {
         Request r;
         string respuesta = (f["respuesta"] ?? "").Trim();
         if ( !requests.TryGetValue((f["uuid"] ?? "").Trim(), out r) || r.Respuesta.Length > 0 || Estado(r)[0] != "Vigente" )
         {
            status = 404;
            return "No pending cancellation request for that UUID";
         }
         if ( respuesta != "Aceptacion" && respuesta != "Rechazo" )
         {
            status = 400;
            return "respuesta is Aceptacion or Rechazo";
         }
         status = 200;
         r.Respuesta = respuesta;
         return Estado(r)[1];
      }

      /// The invoice's state and the state of its cancellation.
      string[] Estado( Request r )
      {
         if ( r.Respuesta == "Aceptacion" )
            return new[] { "Cancelado", "Cancelado con Aceptación" };
         if ( r.Respuesta == "Rechazo" )
            return new[] { "Vigente", "Solicitud rechazada" };
         if ( DateTime.Now - r.When >= plazo )
            return new[] { "Cancelado", "Cancelada Plazo Vencido" };
         return new[] { "Vigente", "En proceso" };
      }

      string Consulta( XElement envelope )
      {
         XElement call = null;
         foreach ( XElement e in envelope.Descendants(Ns + "VerificaEstadoFacturaSAT.Execute") )
            call = e;
         if ( call == null )
            throw new System.Xml.XmlException("No VerificaEstadoFacturaSAT.Execute in the request");
         Func<string, string> field = name => ((string)call.Element(Ns + name) ?? "").Trim();
         Request r;
         string[] estado = { "No Encontrado", "" };
         if ( requests.TryGetValue(field("Uuid"), out r) && string.Equals(r.RfcEmisor, field("Rfcemisor"), StringComparison.OrdinalIgnoreCase)
              && string.Equals(r.RfcReceptor, field("Rfcreceptor"), StringComparison.OrdinalIgnoreCase) && r.Total == Amount(field("Total")) )
            estado = Estado(r);
         return new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Ns + "VerificaEstadoFacturaSAT.ExecuteResponse",
            new XElement(Ns + "Cveftemt", field("Cveftemt")),
            new XElement(Ns + "Acuse", new XElement(Ns + "Estado", estado[0]), new XElement(Ns + "Estatuscancelacion", estado[1]))))).ToString(SaveOptions.DisableFormatting);
      }

      public void Dispose( )
      {
         listener.Close();
      }

      static int Main( string[] args )
      {
         int port = 8092;
         double plazo = 72;
         for ( int i = 0; i + 1 < args.Length; i += 2 )
         {
            if ( args[i] == "--port" ) port = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
            else if ( args[i] == "--plazo-horas" ) plazo = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
         }
         if ( args.Length % 2 != 0 )
         {
            Console.Error.WriteLine("usage: SatService.exe [--port N] [--plazo-horas H]");
            return 2;
         }
         using ( new Sat(port, plazo) )
         {
            Console.WriteLine("SAT stand-in on http://127.0.0.1:" + port + "/ (Ctrl-C stops it)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
         }
         return 0;
      }
   }
}
