/*
 * Sends the user back one step. S113 asks k2bstackgoback for a URL and stores it in the context's
 * wjLoc. cleanup then closes connections, but only when this instance owns its context, and exits.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public class cierrapantalla : GXProcedure {
		/// <summary>
		/// Standalone entry point: it creates and owns its context, so IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public cierrapantalla( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public cierrapantalla( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			cierrapantalla objcierrapantalla;
			objcierrapantalla = new cierrapantalla();
			objcierrapantalla.initialize();
			// The worker runs a new, separately initialized instance with its own context;
			// executePrivateCatch sends any exception to the event log instead of to the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objcierrapantalla);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cierrapantalla)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Execute user subroutine: 'BACK' */
			S113 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S113( )
		{
			/* 'BACK' Routine */
			GXt_char1 = AV8Url;
			// GXt_char1 receives the out value, and AV8Url takes it only after the call returns.
			new k2bstackgoback(context ).execute( out  GXt_char1) ;
			AV8Url = GXt_char1;
			context.wjLoc = AV8Url;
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
			AV8Url = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV8Url ;
	}

}
