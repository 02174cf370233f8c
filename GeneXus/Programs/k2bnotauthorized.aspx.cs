/*
 * Renders the not-authorized page inside a master page. webExecute reads the five query parameters
 * in order, then hands itself to the master page as its data area. ExecuteStartEvent queues a
 * message naming the activity, entity and program that were refused. The render overrides write
 * the title, the theme style sheet and the body tag, and the page has no content of its own and no
 * events to dispatch.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page the K2B pages send a user to when an activity is not authorized:
   /// k2bnotauthorized.aspx?EntityName,TransactionName,StandardActivityType,UserActivityType,PgmName.
   /// </summary>
   public class k2bnotauthorized : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public k2bnotauthorized( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bnotauthorized( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = GetPgmdesc( );
         // GetNextPar takes the parameters in their URL order, so these five reads must keep this
         // order; TransactionName and UserActivityType are read but not shown in the message.
         AV8EntityName = GetNextPar( );
         AV9TransactionName = GetNextPar( );
         AV10StandardActivityType = GetNextPar( );
         AV11UserActivityType = GetNextPar( );
         AV12PgmName = GetNextPar( );
         // The master page is loaded by name and given a new context sharing this one's handle,
         // data stores and HTTP context.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // Names are trimmed, so type "Delete", entity "Cliente" and program
         // "EntityManagerCliente" give "No tiene autorización para Delete Cliente
         // (EntityManagerCliente)."
         GX_msglist.addItem("No tiene autorización para "+StringUtil.Trim( AV10StandardActivityType)+" "+StringUtil.Trim( AV8EntityName)+" ("+StringUtil.Trim( AV12PgmName)+").", 1, "");
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The caption is HTML-encoded before it goes into the title tag.
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
      }

      public override void RenderHtmlContent( )
      {
      }

      public override void RenderHtmlCloseForm( )
      {
      }

      public override void DispatchEvents( )
      {
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "K2BNotAuthorized" ;
      }

      public override String GetPgmdesc( )
      {
         return "No autorizado" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("k2bnotauthorized.aspx")  ;
      }

      private string AV8EntityName ;
      private string AV9TransactionName ;
      private string AV10StandardActivityType ;
      private string AV11UserActivityType ;
      private string AV12PgmName ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
