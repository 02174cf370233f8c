/*
 * Saves a collection of K2BStack items into the session. executePrivate serializes the collection
 * to XML with root K2BStack and namespace Facturacion, then stores the XML under the key "Stack"
 * through k2bsessionset. execute runs this synchronously; executeSubmit runs it on a pool thread
 * in a new instance, where exceptions are only logged.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs{
	public class k2bsetstack : GXProcedure
	{
		public k2bsetstack( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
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
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objk2bsetstack));
		}

		private void executePrivateCatch( Object stateInfo )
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
			AV9Xml = AV8Stack.ToXml(false, "K2BStack", "Facturacion");
			new k2bsessionset(context ).execute(  "Stack",  AV9Xml) ;
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs after the connection step. Connections are closed only when
			// this instance created its own context (IsMain), so a context passed in by a caller
			// stays open.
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
		/// ItemType tells the collection that its items are SdtK2BStack_K2BStackItem when it is
		/// written to XML.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtK2BStack_K2BStackItem ))]
		private IGxCollection AV8Stack ;
	}

}
