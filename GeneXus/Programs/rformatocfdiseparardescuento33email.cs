/*
 * Runs the class named arformatocfdiseparardescuento33email for one invoice, identified by
 * CveFteMT and FacturasId, together with a report title. The class is loaded by name at run time
 * through ClassLoader.Execute, given this procedure's context as its constructor argument, and its
 * execute method is invoked with a three-element array. Any values the call leaves in that array
 * flow back into the fields and then to the caller's ref parameters. execute and executeUdp wait
 * for the result, while executeSubmit only queues a fresh instance on the thread pool.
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
	public class rformatocfdiseparardescuento33email : GXProcedure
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
		/// Top-level entry: a new context is made, and IsMain tells cleanup to close its
		/// connections.
		/// </summary>
		public rformatocfdiseparardescuento33email( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Called from another program: the given context is shared and its connections stay open
		/// after cleanup.
		/// </summary>
		public rformatocfdiseparardescuento33email( IGxContext context )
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
			// initialize must run before executePrivate. Here it only sets context.Gx_err to 0.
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
			// Hands back the title as updated by the loaded class, or unchanged if args was not
			// refilled.
			return AV4TituloReporte ;
		}

		public void executeSubmit( ref string aP0_CveFteMT ,
                                 ref int aP1_FacturasId ,
                                 ref string aP2_TituloReporte )
		{
			rformatocfdiseparardescuento33email objrformatocfdiseparardescuento33email;
			objrformatocfdiseparardescuento33email = new rformatocfdiseparardescuento33email();
			objrformatocfdiseparardescuento33email.AV2CveFteMT = aP0_CveFteMT;
			objrformatocfdiseparardescuento33email.AV3FacturasId = aP1_FacturasId;
			objrformatocfdiseparardescuento33email.AV4TituloReporte = aP2_TituloReporte;
			objrformatocfdiseparardescuento33email.initialize();
			// The queued instance gets its own context from the parameterless constructor. This
			// method returns before that instance runs.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrformatocfdiseparardescuento33email);
			aP0_CveFteMT=this.AV2CveFteMT;
			aP1_FacturasId=this.AV3FacturasId;
			aP2_TituloReporte=this.AV4TituloReporte;
		}

		/// <summary>
		/// Logs the error to the event log under "Design" and does not rethrow it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rformatocfdiseparardescuento33email)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2CveFteMT, AV3FacturasId, AV4TituloReporte} ;
			// Passing context to the constructor keeps the loaded class on the same data stores.
			// The argument array must fit its execute signature: string, int, string.
			ClassLoader.Execute("arformatocfdiseparardescuento33email", "GeneXus.Programs.arformatocfdiseparardescuento33email", new Object[] {context}, "execute", args);
			// Copies back what the loaded class wrote into the array for its ref parameters. A
			// slot of an unexpected type makes the matching cast throw.
			if ( ( args != null ) && ( args.Length == 3 ) )
			{
				AV2CveFteMT = (string)args[0];
				AV3FacturasId = (int)args[1];
				AV4TituloReporte = (string)args[2];
			}
			// Runs after the copy-back so the loaded class has finished with the connections
			// before they may be closed.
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
