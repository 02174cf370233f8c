using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page that the pages of the K2B3 theme load: it runs the page's start and
   /// events, then frames the page's form with its title and the request's messages.
   /// </summary>
   public class k2bwwmasterpage3 : GXMasterPage
   {
      public k2bwwmasterpage3( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bwwmasterpage3( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         START( ) ;
         if ( ! getDataAreaObject().isAjaxCallMode( ) )
         {
            WS( ) ;
            WE( ) ;
         }
      }

      /// <summary>
      /// The page's start event; an Ajax call ends there.
      /// </summary>
      protected void START( )
      {
         getDataAreaObject().ExecuteStartEvent() ;
      }

      /// <summary>
      /// A full POST runs the page's events.
      /// </summary>
      protected void WS( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            getDataAreaObject().DispatchEvents() ;
         }
      }

      protected void WE( )
      {
         getDataAreaObject().RenderHtmlHeaders() ;
         getDataAreaObject().RenderHtmlOpenForm() ;
         context.WriteHtmlTextNl( "<h1 class=\"TextBlockTitle\">"+System.Web.HttpUtility.HtmlEncode( getDataAreaObject().GetPgmdesc())+"</h1>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         getDataAreaObject().RenderHtmlContent() ;
         getDataAreaObject().RenderHtmlCloseForm() ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override void master_styles( )
      {
      }
   }
}
