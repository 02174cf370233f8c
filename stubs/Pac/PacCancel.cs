// Stand-in for the certification provider's cancellation operation (REST, CFDI 3.3):
// POST /cfdi33/cancel (header Authorization: a configured or issued token) with the JSON
// {"uuid","rfcEmisor","rfcReceptor","total"} of a CFDI this provider stamped; the provider hands
// the request on to the SAT's cancellation service (SatUrl, --sat: POST <SatUrl>SolicitaCancelacion
// with the same four values as form fields) and answers {"status":"success","message":<the SAT's
// state of the cancellation>}. An unknown token, a UUID it did not stamp or a SAT that does not take
// the request get {"status":"error","message":"Error <code> - why"}.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace Pac
{
   public sealed partial class PacServer
   {
      readonly HashSet<string> stamped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

      /// The base address of the SAT's cancellation service, e.g. http://127.0.0.1:8092/Namiki/.
      public string SatUrl { get; set; }

      /// Remembers a UUID the provider stamped.
      void Stamped( string uuid )
      {
         lock ( accessIds )
            stamped.Add(uuid);
      }

      Reply Cancel( HttpListenerRequest request, string body )
      {
         if ( !Known(request.Headers["Authorization"]) )
            return Json(401, "{\"message\":\"Error 100 - Acceso denegado: token desconocido\",\"status\":\"error\"}");
         IDictionary<string, object> json = ReadJson(body) as IDictionary<string, object>;
         Func<string, string> value = name => json != null && json.ContainsKey(name) ? Convert.ToString(json[name], System.Globalization.CultureInfo.InvariantCulture).Trim() : "";
         bool known;
         lock ( accessIds )
            known = stamped.Contains(value("uuid"));
         if ( !known )
            return Json(404, "{\"message\":\"Error 205 - UUID no timbrado por este proveedor: " + Escape(value("uuid")) + "\",\"status\":\"error\"}");
         if ( string.IsNullOrEmpty(SatUrl) )
            return Json(503, "{\"message\":\"Error 501 - Servicio de cancelación del SAT no configurado\",\"status\":\"error\"}");
         NameValueCollection form = new NameValueCollection();
         foreach ( string name in new[] {"uuid", "rfcEmisor", "rfcReceptor", "total"} )
            form[name] = value(name);
         try
         {
            using ( WebClient client = new WebClient() )
            {
               string estado = Encoding.UTF8.GetString(client.UploadValues(SatUrl.TrimEnd('/') + "/SolicitaCancelacion", form));
               return Json(200, "{\"uuid\":\"" + Escape(value("uuid")) + "\",\"message\":\"" + Escape(estado) + "\",\"status\":\"success\"}");
            }
         }
         catch ( WebException e )
         {
            string why = e.Message;
            if ( e.Response != null )
               using ( System.IO.StreamReader r = new System.IO.StreamReader(e.Response.GetResponseStream(), Encoding.UTF8) )
                  why = r.ReadToEnd();
            return Json(502, "{\"message\":\"Error 502 - El SAT no recibió la solicitud: " + Escape(why) + "\",\"status\":\"error\"}");
         }
      }
   }
}
