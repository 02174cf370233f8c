// Stand-in for the certification provider (PAC) and its stamping services, on
// http://127.0.0.1:<port>/: the SOAP web service WSTimbreVirtual (operation getsellofiscaldigital
// on /WSTimbreVirtual.asmx) here, the REST service (/ws/rest/auth, /ws/rest/comprobante,
// /cfdi33/issue/v3) in PacRest.cs, the seal check in Sello.cs. Each path or SOAP operation is one
// entry of the tables filled in the constructor. Access ids and tokens are those the stand-in was
// configured with (--access) or issued (/ws/rest/auth, to a --user it knows). A CFDI is checked
// (well-formed, not stamped yet, the emitter's seal over its original chain, with the certificate
// it carries) and answered with its stamp (TimbreFiscalDigital in the Complemento): a UUID computed
// from the CFDI's seal (the same document gets the same UUID), the stamping date and the provider's
// seal (selloSAT) over the stamp's original chain, signed with a key of its own. A refused CFDI
// gets "Error <code> - why".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Pac
{
   public sealed partial class PacServer : IDisposable
   {
      static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      static readonly XNamespace Service = "http://tempuri.org/";
      static readonly XNamespace Cfd3 = "http://www.sat.gob.mx/cfd/3";
      static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
      public const string NoCertificadoSAT = "20001000000300022323";
      public const string RfcProvCertif = "SPR190613I52";
      readonly HttpListener listener = new HttpListener();
      readonly RSA satKey = new RSACryptoServiceProvider(1024);
      readonly RSA satKey33 = new RSACryptoServiceProvider(2048);
      readonly HashSet<string> accessIds = new HashSet<string>();
      readonly Dictionary<string, Func<HttpListenerRequest, string, Reply>> paths = new Dictionary<string, Func<HttpListenerRequest, string, Reply>>();
      readonly Dictionary<string, Func<XElement, string>> soapOperations = new Dictionary<string, Func<XElement, string>>();

      /// A service's answer: HTTP status, content type and text.
      sealed class Reply
      {
         public int Status = 200;
         public string Type;
         public string Text;
      }

      public PacServer( int port, params string[] accessIds )
      {
         Port = port;
         foreach ( string id in accessIds )
            this.accessIds.Add(id);
         paths["/WSTimbreVirtual.asmx"] = SoapService;
         soapOperations["getsellofiscaldigital"] = call => Stamp((string)call.Element(Service + "cfdi") ?? "", (string)call.Element(Service + "idAcceso") ?? "");
         paths["/ws/rest/auth"] = Auth;
         paths["/ws/rest/comprobante"] = Comprobante;
         paths["/cfdi33/issue/v3"] = Issue;
         paths["/cfdi33/cancel"] = Cancel;
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         new Thread(Serve) { IsBackground = true }.Start();
      }

      public int Port { get; }
      public string Url { get { return "http://127.0.0.1:" + Port + "/WSTimbreVirtual.asmx"; } }
      /// The provider's public key of CFDI 3.2 stamps (1024 bits, as the SAT's seals of those were;
      /// CFDI 3.3 stamps are sealed with a key of 2048 bits), to check its seals.
      public RSA SatKey { get { return satKey; } }

      void Serve( )
      {
         while ( listener.IsListening )
         {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); }
            catch ( Exception ) { return; }
            ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
         }
      }

      void Answer( HttpListenerContext ctx )
      {
         string body;
         using ( StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8) )
            body = r.ReadToEnd();
         Func<HttpListenerRequest, string, Reply> service;
         Reply reply = paths.TryGetValue(ctx.Request.Url.AbsolutePath, out service) ? service(ctx.Request, body)
                     : new Reply { Status = 404, Type = "text/plain", Text = "No such service" };
         byte[] bytes = Encoding.UTF8.GetBytes(reply.Text);
         ctx.Response.StatusCode = reply.Status;
         ctx.Response.ContentType = reply.Type + "; charset=utf-8";
         ctx.Response.ContentLength64 = bytes.Length;
         ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
         ctx.Response.Close();
      }

      Reply SoapService( HttpListenerRequest request, string body )
      {
         Reply reply = new Reply { Type = "text/xml" };
         try
         {
            XElement call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            Func<XElement, string> operation;
            if ( !soapOperations.TryGetValue(call.Name.LocalName, out operation) )
               throw new InvalidOperationException("Unknown operation " + call.Name.LocalName);
            string name = call.Name.LocalName;
            reply.Text = Envelope(new XElement(Service + (name + "Response"), new XElement(Service + (name + "Result"), operation(call))));
         }
         catch ( Exception e ) when ( e is XmlException || e is InvalidOperationException || e is NullReferenceException )
         {
            reply.Status = 500;
            reply.Text = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message)));
         }
         return reply;
      }

      static string Envelope( XElement content )
      {
         return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
      }

      /// The stamped CFDI, or the reason it is refused.
      public string Stamp( string cfdi, string idAcceso )
      {
         if ( !Known(idAcceso) )
            return "Error 100 - Acceso denegado: id de acceso desconocido";
         XElement root;
         return Read(cfdi, out root) ?? CheckSeal(root) ?? AddStamp(root);
      }

      /// Whether an access id or token is one the stand-in was configured with or issued.
      bool Known( string id )
      {
         id = (id ?? "").Trim();
         if ( id.StartsWith("Bearer ", StringComparison.Ordinal) )
            id = id.Substring(7).Trim();
         lock ( accessIds )
            return id.Length > 0 && accessIds.Contains(id);
      }

      /// The CFDI's root element, or why it is refused (null when it may be stamped).
      static string Read( string cfdi, out XElement root )
      {
         root = null;
         try
         {
            root = XDocument.Parse(cfdi ?? "", LoadOptions.PreserveWhitespace).Root;
         }
         catch ( XmlException e )
         {
            return "Error 301 - XML mal formado: " + e.Message;
         }
         if ( root.Name != Cfd3 + "Comprobante" )
            return "Error 301 - XML mal formado: no es un Comprobante CFDI";
         if ( root.Descendants(Tfd + "TimbreFiscalDigital").Any() )
            return "Error 307 - El CFDI contiene un timbre previo";
         return null;
      }

      /// The CFDI with the provider's stamp added: UUID, stamp date, the emitter's seal and the
      /// provider's seal over the stamp's original chain.
      string AddStamp( XElement root )
      {
         string sello = Attribute(root, "Sello");
         bool v33 = Attribute(root, "Version") == "3.3";
         string uuid = Uuid(Encoding.UTF8.GetBytes(sello.Length > 0 ? sello : root.ToString(SaveOptions.DisableFormatting)));
         string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
         string chain = v33 ? "||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + sello + "|" + NoCertificadoSAT + "||"
                            : "||1.0|" + uuid + "|" + fecha + "|" + sello + "|" + NoCertificadoSAT + "||";
         string selloSAT = Convert.ToBase64String((v33 ? satKey33 : satKey).SignData(Encoding.UTF8.GetBytes(chain), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         XElement stamp = v33
            ? new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd), new XAttribute("Version", "1.1"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                           new XAttribute("RfcProvCertif", RfcProvCertif), new XAttribute("SelloCFD", sello), new XAttribute("NoCertificadoSAT", NoCertificadoSAT), new XAttribute("SelloSAT", selloSAT))
            : new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd), new XAttribute("version", "1.0"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                           new XAttribute("selloCFD", sello), new XAttribute("noCertificadoSAT", NoCertificadoSAT), new XAttribute("selloSAT", selloSAT));
         XElement complemento = root.Element(Cfd3 + "Complemento");
         if ( complemento == null )
            root.Add(complemento = new XElement(Cfd3 + "Complemento"));
         complemento.Add(stamp);
         Stamped(uuid);
         return root.ToString(SaveOptions.DisableFormatting);
      }

      /// An attribute by its CFDI 3.3 name or its 3.2 name (first letter in lower case).
      static string Attribute( XElement e, string name )
      {
         return ((string)e.Attribute(name) ?? (string)e.Attribute(char.ToLowerInvariant(name[0]) + name.Substring(1)) ?? "").Trim();
      }

      static string Uuid( byte[] stamped )
      {
         byte[] h;
         using ( SHA1 sha = SHA1.Create() )
            h = sha.ComputeHash(stamped);
         h[6] = (byte)((h[6] & 0x0F) | 0x50);
         h[8] = (byte)((h[8] & 0x3F) | 0x80);
         string x = BitConverter.ToString(h, 0, 16).Replace("-", "").ToUpperInvariant();
         return x.Substring(0, 8) + "-" + x.Substring(8, 4) + "-" + x.Substring(12, 4) + "-" + x.Substring(16, 4) + "-" + x.Substring(20, 12);
      }

      public void Dispose( )
      {
         listener.Close();
      }
   }

   static class Program
   {
      static int Main( string[] args )
      {
         int port = 8091;
         List<string> access = new List<string>();
         List<string[]> users = new List<string[]>();
         List<string[]> csds = new List<string[]>();
         string sat = null;
         for ( int i = 0; i + 1 < args.Length; i += 2 )
         {
            if ( args[i] == "--port" )
               port = int.Parse(args[i + 1]);
            else if ( args[i] == "--access" )
               access.Add(args[i + 1]);
            else if ( args[i] == "--user" && args[i + 1].Contains(":") )
               users.Add(args[i + 1].Split(new[] {':'}, 2));
            else if ( args[i] == "--csd" && args[i + 1].Split(':').Length == 4 )
               csds.Add(args[i + 1].Split(':'));
            else if ( args[i] == "--sat" )
               sat = args[i + 1];
            else
               args = new string[1];
         }
         if ( args.Length % 2 != 0 )
         {
            Console.Error.WriteLine("usage: Pac.exe [--port N] [--access ID-OR-TOKEN]... [--user USER:PASSWORD]... [--csd RFC:KEY-FILE:CER-FILE:PASSWORD]... [--sat SAT-CANCELLATION-URL]");
            return 2;
         }
         using ( PacServer pac = new PacServer(port, access.ToArray()) { SatUrl = sat } )
         {
            foreach ( string[] u in users )
               pac.AddUser(u[0], u[1]);
            foreach ( string[] c in csds )
               pac.AddCsd(c[0], c[1], c[3], Convert.ToBase64String(File.ReadAllBytes(c[2])));
            Console.WriteLine("Stamping services (stand-in) on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
         }
         return 0;
      }
   }
}
