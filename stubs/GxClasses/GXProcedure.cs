// Stand-in for the generator's runtime library: the base of procedures. A procedure's messages
// go to its context's list (the calling page's, when a page calls it).
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public IGxContext getContext( )
      {
         return context;
      }

      protected msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      public virtual void initialize( )
      {
      }

      protected void exitApplication( )
      {
      }
   }
}
