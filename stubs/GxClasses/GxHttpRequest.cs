// Stand-in for the generator's runtime library: the current HTTP request as a program reads it.
using GeneXus.Application;

namespace GeneXus.Http
{
   public class GxHttpRequest
   {
      readonly IGxContext context;

      public GxHttpRequest( IGxContext context )
      {
         this.context = context;
      }

      public string Method
      {
         get { return context.GetRequestMethod(); }
      }

      /// The path of the page, e.g. "/wwcliente.aspx".
      public string ScriptName
      {
         get { return context.HttpContext == null ? "" : context.HttpContext.Request.FilePath; }
      }

      /// The query without its '?'.
      public string QueryString
      {
         get { return context.HttpContext == null ? "" : context.HttpContext.Request.Url.Query.TrimStart('?'); }
      }
   }
}
