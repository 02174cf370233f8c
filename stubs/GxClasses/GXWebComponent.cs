// Stand-in for the generator's runtime library: the base of web components, the page fragments
// (such as the K2B transactions) that a host page embeds under a prefix. The host prepares,
// starts, processes (on a POST of its events) and draws them.
using System;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : GXHttpHandler
   {
      bool justCreated;

      public abstract void componentbind( Object[] obj );
      public abstract void componentrestorestate( string sPPrefix, string sPSFPrefix );
      public abstract void componentprepare( Object[] obj );
      public abstract void componentprocess( string sPPrefix, string sPSFPrefix, string sCompEvt );
      public abstract void componentstart( );
      public abstract void componentdraw( );
      public abstract void componentjscripts( );
      public abstract void componentthemes( );
      public abstract string getstring( string sGXControl );

      /// A component drawn on its own writes the page's head and form itself.
      protected virtual void RenderHtmlHeaders( )
      {
      }

      protected virtual void RenderHtmlOpenForm( )
      {
      }

      /// Marks a component created for this request (not restored from a POST of its own form).
      public void setjustcreated( )
      {
         justCreated = true;
      }

      protected bool GetJustCreated( )
      {
         return justCreated;
      }

      /// True when the component was created from its own URL rather than by a host page.
      protected bool IsUrlCreated( )
      {
         return false;
      }

      protected void AddComponentObject( string prefix, string name )
      {
      }

      /// The component's messages are kept in its own list, which its Draw shows.
      protected void SaveComponentMsgList( string prefix )
      {
      }
   }
}
