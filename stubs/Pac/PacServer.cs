// Stand-in for the certification provider (PAC) and its stamping web service WSTimbreVirtual:
// SOAP operation getsellofiscaldigital(cfdi, idAcceso, opcion) on
// http://127.0.0.1:<port>/WSTimbreVirtual.asmx. It checks what the program relies on: an access
// id; a CFDI that is well-formed, not stamped yet, with its seal, certificate number and a
// certificate whose RSA key fits the seal's length. It answers the CFDI with its stamp
// (TimbreFiscalDigital in the Complemento): a UUID computed from the CFDI's seal (the same
// document gets the same UUID), the stamping date and the provider's seal (selloSAT) over the
// stamp's original chain, signed with a key of its own. A refused CFDI gets "Error <code> - why".
using System;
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
   public sealed class PacServer : IDisposable
   {
      static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      static readonly XNamespace Service = "http://tempuri.org/";
      static readonly XNamespace Cfd3 = "http://www.sat.gob.mx/cfd/3";
      static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
      public const string NoCertificadoSAT = "20001000000300022323";
      public const string RfcProvCertif = "SPR190613I52";
      readonly HttpListener listener = new HttpListener();
      readonly RSA satKey = new RSACryptoServiceProvider(1024);

      public PacServer( int port )
      {
         Port = port;
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         new Thread(Serve) { IsBackground = true }.Start();
      }

      public int Port { get; }
      public string Url { get { return "http://127.0.0.1:" + Port + "/WSTimbreVirtual.asmx"; } }
      /// The provider's public key, to check its seals.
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
         string answer;
         int status = 200;
         try
         {
            XElement call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            if ( call.Name.LocalName != "getsellofiscaldigital" )
               throw new InvalidOperationException("Unknown operation " + call.Name.LocalName);
            string result = Stamp((string)call.Element(Service + "cfdi") ?? "", (string)call.Element(Service + "idAcceso") ?? "");
            answer = Envelope(new XElement(Service + "getsellofiscaldigitalResponse", new XElement(Service + "getsellofiscaldigitalResult", result)));
         }
         catch ( Exception e ) when ( e is XmlException || e is InvalidOperationException || e is NullReferenceException )
         {
            status = 500;
            answer = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message)));
         }
         byte[] bytes = Encoding.UTF8.GetBytes(answer);
         ctx.Response.StatusCode = status;
         ctx.Response.ContentType = "text/xml; charset=utf-8";
         ctx.Response.ContentLength64 = bytes.Length;
         ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
         ctx.Response.Close();
      }

      static string Envelope( XElement content )
      {
         return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
      }

      /// The stamped CFDI, or the reason it is refused.
      public string Stamp( string cfdi, string idAcceso )
      {
         if ( string.IsNullOrWhiteSpace(idAcceso) )
            return "Error 100 - Acceso denegado: falta el id de acceso";
         XDocument doc;
         try
         {
            doc = XDocument.Parse(cfdi ?? "", LoadOptions.PreserveWhitespace);
         }
         catch ( XmlException e )
         {
            return "Error 301 - XML mal formado: " + e.Message;
         }
         XElement root = doc.Root;
         if ( root.Name != Cfd3 + "Comprobante" )
            return "Error 301 - XML mal formado: no es un Comprobante CFDI";
         if ( root.Descendants(Tfd + "TimbreFiscalDigital").Any() )
            return "Error 307 - El CFDI contiene un timbre previo";
         string version = Attribute(root, "Version");
         string sello = Attribute(root, "Sello");
         if ( Attribute(root, "NoCertificado").Length == 0 )
            return "Error 303 - Falta el número de certificado del emisor";
         X509Certificate2 certificate;
         try
         {
            certificate = new X509Certificate2(Convert.FromBase64String(Attribute(root, "Certificado")));
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException )
         {
            return "Error 308 - Certificado no válido";
         }
         byte[] seal;
         try
         {
            seal = Convert.FromBase64String(sello);
         }
         catch ( FormatException )
         {
            seal = new byte[0];
         }
         using ( RSA key = certificate.GetRSAPublicKey() )
         {
            if ( seal.Length == 0 || key == null || seal.Length * 8 != key.KeySize )
               return "Error 302 - Sello mal formado o inválido";
         }
         bool v33 = version == "3.3";
         string uuid = Uuid(seal);
         string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
         string chain = v33 ? "||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + sello + "|" + NoCertificadoSAT + "||"
                            : "||1.0|" + uuid + "|" + fecha + "|" + sello + "|" + NoCertificadoSAT + "||";
         string selloSAT = Convert.ToBase64String(satKey.SignData(Encoding.UTF8.GetBytes(chain), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         XElement stamp = v33
            ? new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd), new XAttribute("Version", "1.1"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                           new XAttribute("RfcProvCertif", RfcProvCertif), new XAttribute("SelloCFD", sello), new XAttribute("NoCertificadoSAT", NoCertificadoSAT), new XAttribute("SelloSAT", selloSAT))
            : new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd), new XAttribute("version", "1.0"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                           new XAttribute("selloCFD", sello), new XAttribute("noCertificadoSAT", NoCertificadoSAT), new XAttribute("selloSAT", selloSAT));
         XElement complemento = root.Element(Cfd3 + "Complemento");
         if ( complemento == null )
            root.Add(complemento = new XElement(Cfd3 + "Complemento"));
         complemento.Add(stamp);
         return root.ToString(SaveOptions.DisableFormatting);
      }

      /// An attribute by its CFDI 3.3 name or its 3.2 name (first letter in lower case).
      static string Attribute( XElement e, string name )
      {
         return ((string)e.Attribute(name) ?? (string)e.Attribute(char.ToLowerInvariant(name[0]) + name.Substring(1)) ?? "").Trim();
      }

      static string Uuid( byte[] seal )
      {
         byte[] h;
         using ( SHA1 sha = SHA1.Create() )
            h = sha.ComputeHash(seal);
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
         if ( args.Length == 2 && args[0] == "--port" )
            port = int.Parse(args[1]);
         else if ( args.Length != 0 )
         {
            Console.Error.WriteLine("usage: Pac.exe [--port N]");
            return 2;
         }
         using ( PacServer pac = new PacServer(port) )
         {
            Console.WriteLine("Stamping service (stand-in) on " + pac.Url);
            Thread.Sleep(Timeout.Infinite);
         }
         return 0;
      }
   }
}
