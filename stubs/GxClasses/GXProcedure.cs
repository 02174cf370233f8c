// Stand-in for the generator's runtime library: the base of procedures.
using GeneXus.Application;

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

      public virtual void initialize( )
      {
      }

      protected void exitApplication( )
      {
      }
   }
}
