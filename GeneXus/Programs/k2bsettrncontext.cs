/*
 * Saves the transaction context into the web session as XML under "K2BTrnContext", where
 * k2bgettrncontext reads it. execute takes the context by reference, serializes it in
 * executePrivate and hands the same object back unchanged.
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
   /// Keeps the transaction context in the web session, replacing the one kept before.
   /// </summary>
   public class k2bsettrncontext : GXProcedure
   {
      public k2bsettrncontext( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Uses the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public k2bsettrncontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref SdtK2BTrnContext aP0_TrnContext )
      {
         this.AV8TrnContext = aP0_TrnContext;
         initialize();
         executePrivate();
         aP0_TrnContext=this.AV8TrnContext;
      }

      void executePrivate( )
      {
         // The value stored is the XML text at this moment, so changes made to the object after
         // the call are not in the session until this runs again.
         AV9WebSession.Set("K2BTrnContext", AV8TrnContext.ToXml(false, "K2BTrnContext", "Facturacion"));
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
         AV9WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV9WebSession ;
      private SdtK2BTrnContext AV8TrnContext ;
   }

}
