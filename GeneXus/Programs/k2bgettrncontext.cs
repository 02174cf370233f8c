/*
 * Reads back the transaction context kept in the web session under the key "K2BTrnContext". Both
 * entry points create a fresh context object first, so the result never carries values from an
 * earlier call. executePrivate then loads the session XML into that object.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the transaction context kept in the web session by k2bsettrncontext; an empty one when
   /// none is kept.
   /// </summary>
   public class k2bgettrncontext : GXProcedure
   {
      public k2bgettrncontext( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bgettrncontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtK2BTrnContext aP0_TrnContext )
      {
         this.AV8TrnContext = new SdtK2BTrnContext(context);
         initialize();
         executePrivate();
         aP0_TrnContext=this.AV8TrnContext;
      }

      public SdtK2BTrnContext executeUdp( )
      {
         this.AV8TrnContext = new SdtK2BTrnContext(context);
         initialize();
         executePrivate();
         return AV8TrnContext ;
      }

      void executePrivate( )
      {
         // This key string must match the one k2bsettrncontext writes for the two procedures to
         // share the value.
         AV8TrnContext.FromXml(AV9WebSession.Get("K2BTrnContext"), "");
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The session wrapper is created on every initialize, bound to whichever context this
         // instance holds.
         AV9WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV9WebSession ;
      private SdtK2BTrnContext AV8TrnContext ;
   }

}
