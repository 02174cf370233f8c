using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page that the pages of the K2B3 theme load: it runs the page's start and
   /// events, then frames the page's form with its title and the request's messages. Each page
   /// it shows goes on the K2B navigation stack, which k2bstackgoback pops.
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
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "GET") == 0 )
         {
            PushStack( ) ;
         }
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

      /// <summary>
      /// Puts the page's address on top of the navigation stack, unless it is there already.
      /// </summary>
      protected virtual void PushStack( )
      {
         AV8Stack = new GxObjectCollection( context, "K2BStack.K2BStackItem", "Facturacion", "SdtK2BStack_K2BStackItem", "GeneXus.Programs");
         AV8Stack.FromXml(new GxWebSession( context).Get("Stack"), "");
         AV9Url = context.HttpContext.Request.RawUrl;
         if ( ( AV8Stack.Count == 0 ) || ( StringUtil.StrCmp(((SdtK2BStack_K2BStackItem)AV8Stack.Item(AV8Stack.Count)).gxTpr_Url, AV9Url) != 0 ) )
         {
            AV10StackItem = new SdtK2BStack_K2BStackItem( context);
            AV10StackItem.gxTpr_Url = AV9Url;
            AV8Stack.Add(AV10StackItem, 0);
            new k2bsetstack(context ).execute( AV8Stack) ;
         }
      }

      public override void master_styles( )
      {
      }

      [ObjectCollection(ItemType=typeof( SdtK2BStack_K2BStackItem ))]
      private IGxCollection AV8Stack ;
      private string AV9Url ;
      private SdtK2BStack_K2BStackItem AV10StackItem ;
   }
}
