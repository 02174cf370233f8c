// Stand-in for the generator's runtime library: a page whose content a master page frames.
using GeneXus.Application;

namespace GeneXus.Http
{
   public abstract class GXDataArea : GXHttpHandler
   {
      public abstract GXWebForm GetForm( );
      public abstract string GetPgmname( );
      public abstract string GetPgmdesc( );
      public abstract bool HasEnterEvent( );
      public abstract short ExecuteStartEvent( );
      public abstract void RenderHtmlHeaders( );
      public abstract void RenderHtmlOpenForm( );
      public abstract void RenderHtmlContent( );
      public abstract void RenderHtmlCloseForm( );
      public abstract void DispatchEvents( );
      public abstract string GetSelfLink( );

      public virtual void initialize_properties( )
      {
      }
   }
}
