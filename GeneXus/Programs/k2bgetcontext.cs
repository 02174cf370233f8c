/*
 * Builds the user context for the current request from the web session, falling back to
 * application settings. executePrivate reads the XML kept under "K2BContext". If that text cannot
 * be loaded into the context object, it fills in the emitter and user settings and the current
 * year instead. The fallback values are never written back to the session, so every call made
 * while nothing is kept rebuilds them.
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
   /// Returns the user context kept in the web session under "K2BContext". With none kept (there is no
   /// sign-in service here) it is the emitter and user of the settings "K2BContext.CveFteMT" and
   /// "K2BContext.Usuario", in the current year.
   /// </summary>
   public class k2bgetcontext : GXProcedure
   {
      public k2bgetcontext( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bgetcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtK2BContext aP0_Context )
      {
         this.AV8Context = new SdtK2BContext(context);
         initialize();
         executePrivate();
         aP0_Context=this.AV8Context;
      }

      public SdtK2BContext executeUdp( )
      {
         this.AV8Context = new SdtK2BContext(context);
         initialize();
         executePrivate();
         return AV8Context ;
      }

      void executePrivate( )
      {
         AV10Xml = AV9WebSession.Get("K2BContext");
         // The defaults apply only when FromXml reports failure; a context that loads keeps its
         // own values, even empty ones.
         if ( ! AV8Context.FromXml(AV10Xml, "") )
         {
            // A missing setting yields an empty string through the ?? operator rather than null.
            AV8Context.gxTpr_Cveftemt = (System.Web.Configuration.WebConfigurationManager.AppSettings["K2BContext.CveFteMT"] ?? "");
            AV8Context.gxTpr_Usuario = (System.Web.Configuration.WebConfigurationManager.AppSettings["K2BContext.Usuario"] ?? "");
            // A calendar year always fits in a short, so the cast loses nothing.
            AV8Context.gxTpr_Cveejemt = (short)(DateTime.Today.Year);
         }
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
         AV10Xml = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV9WebSession ;
      private string AV10Xml ;
      private SdtK2BContext AV8Context ;
   }

}
