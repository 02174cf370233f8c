// Stand-in for the certification provider's REST service (CFDI 3.3), as the program calls it:
// POST /ws/rest/auth {"user","pwd"} gives a session token of 54 characters to a user the stand-in
// knows; POST /ws/rest/comprobante (header Authorization: that token) takes the CFDI as JSON (the
// program's FacturaSDT2 / FacturaSDTNomina), makes the CFDI 3.3 of its values (no seal of the
// emitter) and stamps it; POST /cfdi33/issue/v3 (Authorization: a configured or issued token)
// takes a CFDI 3.3 in the multipart part "xml", checks its seal and stamps it; one that comes
// without a seal (Sello, NoCertificado and Certificado blank, as the program sends it) is sealed
// first with the emitter's certificate and key that the provider holds (AddCsd, --csd).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace Pac
{
   public sealed partial class PacServer
   {
      static readonly XNamespace Nomina12 = "http://www.sat.gob.mx/nomina12";
      readonly Dictionary<string, string> users = new Dictionary<string, string>();
      readonly Dictionary<string, string[]> csds = new Dictionary<string, string[]>();

      /// The certificate (base64 of the .cer) and key (.key file and its password) of an emitter
      /// that has the provider seal its CFDI.
      public void AddCsd( string rfc, string keyFile, string password, string certificate )
      {
         lock ( accessIds )
            csds[rfc] = new[] {keyFile, password, certificate};
      }

      /// Seals a CFDI that came without a seal with its emitter's certificate and key, or says why not.
      string Seal( XElement root )
      {
         string rfc = (string)root.Element(Cfd3 + "Emisor")?.Attribute("Rfc") ?? "";
         string[] csd;
         lock ( accessIds )
            if ( !csds.TryGetValue(rfc.Trim(), out csd) )
               return "Error 303 - El emisor " + rfc + " no tiene certificado con el proveedor";
         X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(csd[2]));
         string serial = certificate.SerialNumber;
         string number = "";
         for ( int i = 0; i + 1 < serial.Length; i += 2 )
            number += (char)Convert.ToByte(serial.Substring(i, 2), 16);
         root.SetAttributeValue("NoCertificado", number);
         root.SetAttributeValue("Certificado", csd[2]);
         root.SetAttributeValue("Sello", new ElectronicInvoice.FacturaElectronica().GenerarSello(csd[0], csd[1], CadenaOriginal(root)));
         return null;
      }

      /// A user of the REST service and its password.
      public void AddUser( string user, string password )
      {
         lock ( accessIds )
            users[user] = password;
      }

      Reply Auth( HttpListenerRequest request, string body )
      {
         IDictionary<string, object> login = ReadJson(body) as IDictionary<string, object>;
         string user = login != null && login.ContainsKey("user") ? Convert.ToString(login["user"]) : "";
         string pwd = login != null && login.ContainsKey("pwd") ? Convert.ToString(login["pwd"]) : "";
         string known;
         lock ( accessIds )
         {
            if ( !users.TryGetValue(user, out known) || known != pwd )
               return Json(401, "{\"status\":\"error\",\"message\":\"Usuario o contraseña incorrectos\"}");
            byte[] random = new byte[40];
            using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
               rng.GetBytes(random);
            string token = Convert.ToBase64String(random).Replace('+', '-').Replace('/', '_').Substring(0, 54);
            accessIds.Add(token);
            return Json(200, "{\"token\":\"" + token + "\",\"status\":\"success\"}");
         }
      }

      Reply Comprobante( HttpListenerRequest request, string body )
      {
         if ( !Known(request.Headers["Authorization"]) )
            return Json(401, "{\"result\":\"Error 100 - Acceso denegado: token desconocido\"}");
         IDictionary<string, object> json = ReadJson(body) as IDictionary<string, object>;
         if ( json == null )
            return Json(400, "{\"result\":\"Error 301 - JSON mal formado\"}");
         XElement root = ToXml(Cfd3 + "Comprobante", json);
         root.Add(new XAttribute(XNamespace.Xmlns + "cfdi", Cfd3));
         if ( root.Descendants(Nomina12 + "Nomina").Any() )
            root.Add(new XAttribute(XNamespace.Xmlns + "nomina12", Nomina12));
         if ( Attribute(root, "Version") != "3.3" )
            return Json(400, "{\"result\":\"Error 301 - El comprobante no es CFDI 3.3\"}");
         string xml = AddStamp(root);
         string uuid = (string)root.Descendants(Tfd + "TimbreFiscalDigital").First().Attribute("UUID");
         string fileId = Uuid(Encoding.UTF8.GetBytes(uuid + "xml")).ToLowerInvariant();
         return Json(200, "{\"xmlFileId\":\"" + fileId + "\",\"uuid\":\"" + uuid + "\",\"xml\":\"" + Escape(xml) + "\",\"result\":\"Comprobante timbrado\"}");
      }

      Reply Issue( HttpListenerRequest request, string body )
      {
         if ( !Known(request.Headers["Authorization"]) )
            return Json(401, "{\"message\":\"Error 100 - Acceso denegado: token desconocido\",\"status\":\"error\"}");
         XElement root;
         string refused = Read(Part(request.ContentType, body, "xml"), out root);
         if ( refused == null && Attribute(root, "Version") != "3.3" )
            refused = "Error 301 - El comprobante no es CFDI 3.3";
         if ( refused == null && Attribute(root, "Sello").Length == 0 && Attribute(root, "NoCertificado").Length == 0 )
            refused = Seal(root);
         refused = refused ?? CheckSeal(root);
         if ( refused != null )
            return Json(400, "{\"message\":\"" + Escape(refused) + "\",\"status\":\"error\"}");
         return Json(200, "{\"data\":{\"cfdi\":\"" + Escape(AddStamp(root)) + "\"},\"status\":\"success\"}");
      }

      static Reply Json( int status, string text )
      {
         return new Reply { Status = status, Type = "application/json", Text = text };
      }

      static object ReadJson( string body )
      {
         try
         {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(body ?? "");
         }
         catch ( ArgumentException )
         {
            return null;
         }
      }

      /// Text for a JSON string: quotes and backslashes escaped, the rest as it is.
      static string Escape( string text )
      {
         return text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "").Replace("\n", "\\n");
      }

      /// The JSON object as an element: its plain values are attributes (blank ones left out), an
      /// object is a child element, a list gives one child element a member of the same name (a
      /// list named "any" adds its members' children directly); the payroll complement (Nomina)
      /// and what it holds are in the nomina12 namespace.
      static XElement ToXml( XName name, IDictionary<string, object> json )
      {
         XElement e = new XElement(name);
         AddContent(e, json);
         return e;
      }

      static void AddContent( XElement e, IDictionary<string, object> json )
      {
         foreach ( KeyValuePair<string, object> member in json )
         {
            XNamespace ns = member.Key == "Nomina" ? Nomina12 : e.Name.Namespace;
            if ( member.Value is IDictionary<string, object> )
               AddElement(e, ToXml(ns + member.Key, (IDictionary<string, object>)member.Value));
            else if ( member.Value is IEnumerable && !(member.Value is string) )
            {
               foreach ( IDictionary<string, object> item in ((IEnumerable)member.Value).OfType<IDictionary<string, object>>() )
               {
                  if ( member.Key == "any" )
                     AddContent(e, item);
                  else
                     AddElement(e, ToXml(ns + member.Key, item));
               }
            }
            else
            {
               string value = Convert.ToString(member.Value, System.Globalization.CultureInfo.InvariantCulture).Trim();
               if ( value.Length > 0 )
                  e.SetAttributeValue(member.Key, value);
            }
         }
      }

      /// An element that holds something (an empty one is left out).
      static void AddElement( XElement parent, XElement e )
      {
         if ( e.HasAttributes || e.HasElements )
            parent.Add(e);
      }

      /// The content of a multipart body's part of that name ("" when there is none).
      static string Part( string contentType, string body, string name )
      {
         string boundary = (contentType ?? "").Split(';').Select(p => p.Trim()).Where(p => p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
                                               .Select(p => p.Substring(9).Trim('"')).FirstOrDefault();
         if ( string.IsNullOrEmpty(boundary) )
            return "";
         foreach ( string part in body.Split(new[] {"--" + boundary}, StringSplitOptions.None) )
         {
            string p = part.Replace("\r\n", "\n");
            int start = p.IndexOf("\n\n", StringComparison.Ordinal);
            if ( start > 0 && p.Substring(0, start).Contains("name=\"" + name + "\"") )
               return p.Substring(start + 2).TrimEnd('\n');
         }
         return "";
      }
   }
}
