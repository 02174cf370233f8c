// Stand-in for the generator's runtime library: where a web service that a program calls is
// reached (host, port and base path of its URL). The program changes it before calling the service.
namespace GeneXus.Utils
{
   public class GxLocation
   {
      public string Host = "";
      public int Port;
      public string BaseUrl = "";

      /// "http://host:port/base/", the URL the service's operations are under.
      public string Url
      {
         get { return "http://" + Host + (Port > 0 ? ":" + Port : "") + "/" + BaseUrl.Trim('/') + (BaseUrl.Trim('/').Length > 0 ? "/" : ""); }
      }
   }
}
