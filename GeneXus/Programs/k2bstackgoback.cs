using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Goes back one page on the navigation stack that k2bsetstack keeps in the web session: the top is
   /// the page being shown and is taken off; the URL returned is the one now on top, which stays (that
   /// page is on the stack again when it shows). A page opened directly (none below it) returns to
   /// itself, its own URL on top; empty only when the stack is empty.
   /// </summary>
   public class k2bstackgoback : GXProcedure
   {
      public k2bstackgoback( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bstackgoback( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Url )
      {
         this.AV8Url = "";
         initialize();
         executePrivate();
         aP0_Url=this.AV8Url;
      }

      public string executeUdp( )
      {
         this.AV8Url = "";
         initialize();
         executePrivate();
         return AV8Url ;
      }

      void executePrivate( )
      {
         AV10Stack.FromXml(AV9WebSession.Get("Stack"), "");
         if ( AV10Stack.Count > 1 )
         {
            AV10Stack.RemoveItem(AV10Stack.Count);
            new k2bsetstack(context ).execute( AV10Stack) ;
         }
         if ( AV10Stack.Count > 0 )
         {
            AV8Url = ((SdtK2BStack_K2BStackItem)AV10Stack.Item(AV10Stack.Count)).gxTpr_Url;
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
         AV10Stack = new GxObjectCollection( context, "K2BStack.K2BStackItem", "Facturacion", "SdtK2BStack_K2BStackItem", "GeneXus.Programs");
         AV9WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV9WebSession ;
      [ObjectCollection(ItemType=typeof( SdtK2BStack_K2BStackItem ))]
      private IGxCollection AV10Stack ;
      private string AV8Url ;
   }

}
