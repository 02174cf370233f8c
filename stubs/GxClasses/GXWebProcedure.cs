// Stand-in for the generator's runtime library: the base of procedures that answer at their own
// URL (/<name>.aspx), their parameters taken from the URL as the pages' are.
using GeneXus.Http;

namespace GeneXus.Procedure
{
   public abstract class GXWebProcedure : GXHttpHandler
   {
      protected GxHttpResponse GX_webresponse
      {
         get { return context.GX_webresponse; }
      }
   }
}
