// Stand-in for the generator's runtime library: the response of the current request.
using GeneXus.Application;

namespace GeneXus.Http
{
   public class GxHttpResponse
   {
      IGxContext context;

      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AddString( string s )
      {
         if ( context.HttpContext != null )
            context.HttpContext.Response.Write(s);
      }

      public void AppendHeader( string name, string value )
      {
         if ( context.HttpContext != null )
            context.HttpContext.Response.AppendHeader(name, value);
      }
   }
}
