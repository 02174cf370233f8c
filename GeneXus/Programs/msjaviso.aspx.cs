/*
 * Shows a notice passed in the URL inside the K2B frame, without putting the page on the
 * navigation stack. webExecute reads the one parameter and then lets k2bwwmasterpagenostack drive
 * the page. The page's start event queues the notice in GX_msglist, and the master page prints the
 * messages under the fixed title "Aviso". The page has no content, events or enter event of its
 * own, so the notice is the whole body.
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
   /// A notice for the user, given in the URL: msjaviso.aspx?Mensaje (for example the end of a
   /// stamping run, "Proceso terminado").
   /// </summary>
   public class msjaviso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public msjaviso( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public msjaviso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // This is the only URL parameter. It has to be read before the master page runs
         // ExecuteStartEvent, which posts it.
         AV8Mensaje = GetNextPar( );
         // The caption comes from GetPgmdesc, so the browser title and the master page's heading
         // both read "Aviso", whatever the message is.
         Form.Caption = GetPgmdesc( );
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // Added without the severity argument that mensajeskipan passes, so the notice is not
         // marked as an error.
         GX_msglist.addItem(StringUtil.Trim( AV8Mensaje));
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
      }

      /// <summary>
      /// Left empty: the notice appears only through the master page's message list.
      /// </summary>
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
         return "MsjAviso" ;
      }

      public override String GetPgmdesc( )
      {
         return "Aviso" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("msjaviso.aspx")  ;
      }

      private string AV8Mensaje ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
