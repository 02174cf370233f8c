/*
 * Runs the class named arformatocfdiseparadodesc33 for the invoice keyed by CveFteMT and
 * FacturasId, passing a report title alongside. ClassLoader.Execute locates that class by name
 * when the call is made, creates it with this procedure's context and invokes its execute method.
 * It passes a three-element array that also carries values back. Those values are copied into the
 * fields and then into the caller's ref parameters. The synchronous entry points block until this
 * finishes, while executeSubmit hands a new instance to the thread pool.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class rformatocfdiseparadodesc33 : GXProcedure
	{
		private int AV3FacturasId ;
		private string AV2CveFteMT ;
		private string AV4TituloReporte ;
		private IGxDataStore dsTimbradoNomina;
		private IGxDataStore dsDefault;
		private string aP0_CveFteMT;
		private int aP1_FacturasId;
		private string aP2_TituloReporte;
		private Object[] args ;

		/// <summary>
		/// Used when run on its own: creates a context and data stores, and sets IsMain so cleanup
		/// closes the connections afterward.
		/// </summary>
		public rformatocfdiseparadodesc33( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used from another program: reuses that program's context and leaves its connections open
		/// at cleanup.
		/// </summary>
		public rformatocfdiseparadodesc33( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_TituloReporte )
		{
			this.AV2CveFteMT = aP0_CveFteMT;
			this.AV3FacturasId = aP1_FacturasId;
			this.AV4TituloReporte = aP2_TituloReporte;
			// initialize only resets context.Gx_err to 0, so an error code left from an earlier
			// call does not carry over.
			initialize();
			executePrivate();
			aP0_CveFteMT=this.AV2CveFteMT;
			aP1_FacturasId=this.AV3FacturasId;
			aP2_TituloReporte=this.AV4TituloReporte;
		}

		public string executeUdp( ref string aP0_CveFteMT ,
                                ref int aP1_FacturasId )
		{
			this.AV2CveFteMT = aP0_CveFteMT;
			this.AV3FacturasId = aP1_FacturasId;
			this.AV4TituloReporte = aP2_TituloReporte;
			initialize();
			executePrivate();
			aP0_CveFteMT=this.AV2CveFteMT;
			aP1_FacturasId=this.AV3FacturasId;
			aP2_TituloReporte=this.AV4TituloReporte;
			// The result is the title as it stands after the loaded class has run.
			return AV4TituloReporte ;
		}

		public void executeSubmit( ref string aP0_CveFteMT ,
                                 ref int aP1_FacturasId ,
                                 ref string aP2_TituloReporte )
		{
			rformatocfdiseparadodesc33 objrformatocfdiseparadodesc33;
			objrformatocfdiseparadodesc33 = new rformatocfdiseparadodesc33();
			objrformatocfdiseparadodesc33.AV2CveFteMT = aP0_CveFteMT;
			objrformatocfdiseparadodesc33.AV3FacturasId = aP1_FacturasId;
			objrformatocfdiseparadodesc33.AV4TituloReporte = aP2_TituloReporte;
			objrformatocfdiseparadodesc33.initialize();
			// The call does not block on the queued run, and the ref parameters are refilled from
			// this instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrformatocfdiseparadodesc33);
			aP0_CveFteMT=this.AV2CveFteMT;
			aP1_FacturasId=this.AV3FacturasId;
			aP2_TituloReporte=this.AV4TituloReporte;
		}

		/// <summary>
		/// Writes the exception to the event log under "Design" and does not rethrow it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rformatocfdiseparadodesc33)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2CveFteMT, AV3FacturasId, AV4TituloReporte} ;
			// The third argument becomes the loaded class's constructor arguments, so it shares
			// this context. args is passed by reference to "execute", whose parameters must match
			// string, int, string.
			ClassLoader.Execute("arformatocfdiseparadodesc33", "GeneXus.Programs.arformatocfdiseparadodesc33", new Object[] {context}, "execute", args);
			// Values written back into args by the called method replace the fields. If a slot
			// holds a different type, the cast throws and the copy stops partway.
			if ( ( args != null ) && ( args.Length == 3 ) )
			{
				AV2CveFteMT = (string)args[0];
				AV3FacturasId = (int)args[1];
				AV4TituloReporte = (string)args[2];
			}
			// Connections close here only when this procedure owns the context.
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
