// Stand-in for the generator's runtime library: the HttpClient data type. Execute sends the
// added headers and text to <scheme>://Host BaseURL name (https when Secure is 1; a Host that
// already names its scheme, like http://127.0.0.1:9000, is taken as it is) and keeps the answer's
// text, whatever its status; ErrDescription tells why no answer came.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly StringBuilder body = new StringBuilder();
      string answer = "";

      public string Host { get; set; } = "";
      public string BaseURL { get; set; } = "";
      public short Secure { get; set; }
      public int Timeout { get; set; } = 30;
      public short StatusCode { get; private set; }
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      public void AddHeader( string name, string value )
      {
         headers.Add(new KeyValuePair<string, string>(name, value ?? ""));
      }

      public void AddString( string text )
      {
         body.Append(text);
      }

      public void Execute( string method, string name )
      {
         answer = "";
         ErrCode = 0;
         ErrDescription = "";
         StatusCode = 0;
         string host = (Host ?? "").Trim();
         // The URL here carries no port of its own, unlike the library's HttpClient, which has a
         // Port property; in this stub a port reaches the request only when it is written inside
         // Host.
         string url = (host.Contains("://") ? host : (Secure == 1 ? "https://" : "http://") + host) + (BaseURL ?? "") + (name ?? "");
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Timeout = Timeout > 0 ? Timeout * 1000 : System.Threading.Timeout.Infinite;
            foreach ( KeyValuePair<string, string> h in headers )
            {
               if ( string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase) )
                  request.ContentType = h.Value;
               else
                  request.Headers[h.Key] = h.Value;
            }
            if ( body.Length > 0 || method == "POST" || method == "PUT" )
            {
               byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
               request.ContentLength = bytes.Length;
               using ( Stream s = request.GetRequestStream() )
                  s.Write(bytes, 0, bytes.Length);
            }
            using ( HttpWebResponse response = (HttpWebResponse)request.GetResponse() )
               Keep(response);
         }
         catch ( WebException e ) when ( e.Response != null )
         {
            using ( HttpWebResponse response = (HttpWebResponse)e.Response )
               Keep(response);
         }
         catch ( Exception e ) when ( e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         headers.Clear();
         body.Clear();
      }

      void Keep( HttpWebResponse response )
      {
         StatusCode = (short)response.StatusCode;
         using ( StreamReader r = new StreamReader(response.GetResponseStream(), Encoding.UTF8) )
            answer = r.ReadToEnd();
      }

      public override string ToString( )
      {
         return answer;
      }
   }
}
