// Stand-in for the generator's runtime library: the base of procedures.
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( )
      {
      }

      /// The messages a procedure gives go to its context's list (shown by the calling page).
      protected msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      protected void exitApplication( )
      {
      }
   }
}
