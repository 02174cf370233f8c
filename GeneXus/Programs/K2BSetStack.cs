/*
 * Saves a K2B stack collection in the session. executePrivate serializes it to XML and stores it
 * under the key "Stack" through k2bsessionset. execute runs on the caller's thread; executeSubmit
 * runs a separate instance on the thread pool and logs any exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class k2bsetstack : GXProcedure
   {
      public k2bsetstack( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GxContext)context);
         // A standalone run owns its context, so cleanup closes its connections.
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bsetstack( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( IGxCollection aP0_Stack )
      {
         this.AV8Stack = aP0_Stack;
         initialize();
         executePrivate();
      }

      public void executeSubmit( IGxCollection aP0_Stack )
      {
         k2bsetstack objk2bsetstack;
         objk2bsetstack = new k2bsetstack();
         objk2bsetstack.AV8Stack = aP0_Stack;
         objk2bsetstack.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objk2bsetstack);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((k2bsetstack)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
				GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The XML uses the root element "K2BStack" and the namespace "Facturacion".
         AV9Xml = AV8Stack.ToXml(false, "K2BStack", "Facturacion");
         new k2bsessionset(context ).execute( "Stack", AV9Xml) ;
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
         AV9Xml = "";
         context.Gx_err = 0;
      }

      private string AV9Xml ;
      /// <summary>
      /// Tells the serializer that each element of the collection is a SdtK2BStack_K2BStackItem.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtK2BStack_K2BStackItem ))]
      private IGxCollection AV8Stack ;
   }

}
