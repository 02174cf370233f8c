using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The user signed in to the web application: the user of the K2B context (k2bgetcontext). The
   /// catalogues stamp it as the user who added or changed a record.
   /// </summary>
   public class rusuariotonalliweb : GXProcedure
   {
      public rusuariotonalliweb( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public rusuariotonalliweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Usuario )
      {
         this.AV8Usuario = "" ;
         initialize();
         executePrivate();
         aP0_Usuario=this.AV8Usuario;
      }

      public string executeUdp( )
      {
         this.AV8Usuario = "" ;
         initialize();
         executePrivate();
         return AV8Usuario ;
      }

      void executePrivate( )
      {
         new k2bgetcontext(context ).execute( out  AV9Context) ;
         AV8Usuario = StringUtil.Upper( AV9Context.gxTpr_Usuario);
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9Context = new SdtK2BContext(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Usuario ;
      private SdtK2BContext AV9Context ;
   }

}
