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

      /// A page called with its parameters as an object list (for example as a popup).
      public virtual void setparameters( object[] obj )
      {
      }

      public virtual string getresponse( string sGXDynURL )
      {
         return "";
      }

      protected object getParm( object[] obj, int index )
      {
         return obj != null && index < obj.Length ? obj[index] : null;
      }
   }
}
