/*
 * Shows one message inside the K2B frame. webExecute reads the URL parameters, sets the form
 * caption and hands control to the no-stack master page. The master page then calls back
 * ExecuteStartEvent, DispatchEvents and the Render methods of this page. The message travels
 * through GX_msglist, so the master page prints it with any other messages above the back link
 * that RenderHtmlContent writes. Subclasses change only how the parameters are read.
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
   /// A message window: mensajeskipan.aspx?Tipo,Titulo,Boton,Mensaje. Tipo "E" is an error; the
   /// title heads the page and the message is shown with a link back labelled with Boton.
   /// </summary>
   public class mensajeskipan : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public mensajeskipan( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public mensajeskipan( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // The parameters must be read before the caption is set and before the master page runs,
         // because both the title and the start event use them.
         ReadParameters( );
         Form.Caption = StringUtil.Trim( AV9Titulo);
         // The master page gets a new context over the same handle, data stores and HTTP context,
         // so it writes into this same response.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      /// <summary>
      /// Reads the parameters by position: Tipo, Titulo, Boton, Mensaje. mensajemaster overrides
      /// this to read seven and force Tipo to "E".
      /// </summary>
      protected virtual void ReadParameters( )
      {
         AV8Tipo = GetNextPar( );
         AV9Titulo = GetNextPar( );
         AV10Boton = GetNextPar( );
         AV11Mensaje = GetNextPar( );
      }

      public override short ExecuteStartEvent( )
      {
         // Only a Tipo of "E" adds the message with 1 as an error. Any other value, including an
         // empty one, adds it with 0.
         GX_msglist.addItem(StringUtil.Trim( AV11Mensaje), ((StringUtil.StrCmp(AV8Tipo, "E")==0) ? 1 : 0), "");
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

      public override void RenderHtmlContent( )
      {
         // The link steps back in the browser's history instead of naming a page, so it returns to
         // wherever the window was opened from. The trimmed label is HTML-encoded before it is
         // written.
         context.WriteHtmlTextNl( "<a class=\"Button_Standard\" href=\"javascript:history.back()\">"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Boton))+"</a>") ;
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
         return "MensajeSkiPan" ;
      }

      public override String GetPgmdesc( )
      {
         // Also used as the text of the heading that the master page writes above the messages.
         return StringUtil.Trim( AV9Titulo) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("mensajeskipan.aspx")  ;
      }

      protected string AV8Tipo ;
      protected string AV9Titulo ;
      protected string AV10Boton ;
      protected string AV11Mensaje ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
