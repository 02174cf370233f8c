/*
 * Runs the class named arformatocfdi33emailgro for one invoice, identified by CveFteMT and
 * FacturasId, and passes a report title in and out. The target is found by name at run time
 * through ClassLoader.Execute. It is constructed with this procedure's context, and its execute
 * method is called with a three-element argument array. After the call, the values in that array
 * are copied back into the fields and from there to the caller's ref parameters. execute and
 * executeUdp wait for this, while executeSubmit queues a new instance on the thread pool instead.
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
	public class rformatocfdi33emailgro : GXProcedure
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
		/// Standalone entry: it builds a fresh context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public rformatocfdi33emailgro( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves that caller's connections open.
		/// </summary>
		public rformatocfdi33emailgro( IGxContext context )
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
			// Returns the title after executePrivate has copied back whatever the loaded class
			// left in args[2].
			return AV4TituloReporte ;
		}

		public void executeSubmit( ref string aP0_CveFteMT ,
                                 ref int aP1_FacturasId ,
                                 ref string aP2_TituloReporte )
		{
			rformatocfdi33emailgro objrformatocfdi33emailgro;
			objrformatocfdi33emailgro = new rformatocfdi33emailgro();
			objrformatocfdi33emailgro.AV2CveFteMT = aP0_CveFteMT;
			objrformatocfdi33emailgro.AV3FacturasId = aP1_FacturasId;
			objrformatocfdi33emailgro.AV4TituloReporte = aP2_TituloReporte;
			objrformatocfdi33emailgro.initialize();
			// Returns without waiting. The queued run's results are not passed back through these
			// ref parameters.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrformatocfdi33emailgro);
			aP0_CveFteMT=this.AV2CveFteMT;
			aP1_FacturasId=this.AV3FacturasId;
			aP2_TituloReporte=this.AV4TituloReporte;
		}

		/// <summary>
		/// Logs under "Design" to the event log and does not rethrow.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rformatocfdi33emailgro)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2CveFteMT, AV3FacturasId, AV4TituloReporte} ;
			// The context is passed as the constructor argument, so the loaded class works with
			// the same data stores. args must match its execute parameters in order and type:
			// string, int, string.
			ClassLoader.Execute("arformatocfdi33emailgro", "GeneXus.Programs.arformatocfdi33emailgro", new Object[] {context}, "execute", args);
			// Reads back values the called method may have written into args for its ref
			// parameters. The casts throw if a slot now holds another type.
			if ( ( args != null ) && ( args.Length == 3 ) )
			{
				AV2CveFteMT = (string)args[0];
				AV3FacturasId = (int)args[1];
				AV4TituloReporte = (string)args[2];
			}
			// cleanup does not call exitApplication, so the run ends once connections are handled.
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
