/*
 * Stores an email address on one FEFACTURAS row: it sets FacturasCorreoElectronico for the invoice
 * matching CveFteMT and FacturasId, then commits. Callers reach it through execute (synchronous),
 * executeUdp (returns the email field as its result) or executeSubmit (queues a separate instance
 * on the thread pool). Every path calls initialize before executePrivate. initialize creates the
 * data store provider around pguardacorreoebasedatos__default, and executePrivate uses that
 * provider for its single update cursor. Calling executePrivate first would find pr_default null.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pguardacorreoebasedatos : GXProcedure
	{
		private int A93FacturasId ;
		private string A1CveFteMT ;
		private string AV9FacturasCorreoElectronico ;
		private string A171FacturasCorreoElectronico ;
		private IGxDataStore dsTimbradoNomina;
		private IGxDataStore dsDefault;
		private int aP1_FacturasId;
		private string aP2_FacturasCorreoElectronico;
		private IDataStoreProvider pr_default ;

		/// <summary>
		/// Standalone entry: it creates its own context and data stores. IsMain makes cleanup close
		/// the connections when the run ends.
		/// </summary>
		public pguardacorreoebasedatos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when called from another program: it shares that caller's context, so cleanup
		/// leaves the connections open for the caller.
		/// </summary>
		public pguardacorreoebasedatos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_FacturasCorreoElectronico )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV9FacturasCorreoElectronico = aP2_FacturasCorreoElectronico;
			initialize();
			executePrivate();
			// The update only reads the key and the email, so the ref parameters come back with
			// the same values that were passed in.
			aP1_FacturasId=this.A93FacturasId;
			aP2_FacturasCorreoElectronico=this.AV9FacturasCorreoElectronico;
		}

		public string executeUdp( string aP0_CveFteMT ,
                                ref int aP1_FacturasId )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV9FacturasCorreoElectronico = aP2_FacturasCorreoElectronico;
			initialize();
			executePrivate();
			aP1_FacturasId=this.A93FacturasId;
			aP2_FacturasCorreoElectronico=this.AV9FacturasCorreoElectronico;
			return AV9FacturasCorreoElectronico ;
		}

		public void executeSubmit( string aP0_CveFteMT ,
                                 ref int aP1_FacturasId ,
                                 ref string aP2_FacturasCorreoElectronico )
		{
			pguardacorreoebasedatos objpguardacorreoebasedatos;
			objpguardacorreoebasedatos = new pguardacorreoebasedatos();
			objpguardacorreoebasedatos.A1CveFteMT = aP0_CveFteMT;
			objpguardacorreoebasedatos.A93FacturasId = aP1_FacturasId;
			objpguardacorreoebasedatos.AV9FacturasCorreoElectronico = aP2_FacturasCorreoElectronico;
			objpguardacorreoebasedatos.initialize();
			// Returns at once without waiting for the queued update. A failure inside the queued
			// update reaches only the event log, under "Design".
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objpguardacorreoebasedatos);
			aP1_FacturasId=this.A93FacturasId;
			aP2_FacturasCorreoElectronico=this.AV9FacturasCorreoElectronico;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pguardacorreoebasedatos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P006M2 */
			pr_default.execute(0, new Object[] {AV9FacturasCorreoElectronico, A1CveFteMT, A93FacturasId});
			pr_default.close(0);
			// Commits after the cursor is closed, so the update is saved before cleanup may close
			// the connections.
			context.CommitDataStores("PGuardaCorreoEBaseDatos");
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
			A171FacturasCorreoElectronico = "";
			// The empty buffer array fits a helper whose only cursor is an update that returns no
			// rows.
			pr_default = new DataStoreProvider(context, new pguardacorreoebasedatos__default(),
				new Object[][] {
					new Object[] {
			 }
					}
			);
			context.Gx_err = 0;
		}

	}

}
