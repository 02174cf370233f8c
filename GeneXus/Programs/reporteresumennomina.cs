/*
 * Runs the summary report procedure areporteresumennomina by name for one key and an inclusive
 * date range, passing this object's context so both share it. Both constructors look up the
 * TimbradoNomina and Default data stores, but this code only holds them in fields. execute runs on
 * the caller's thread. executeSubmit queues a new, self-contained instance on the thread pool and
 * logs any exception to the event log instead of throwing it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class reporteresumennomina : GXProcedure {
		public reporteresumennomina( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public reporteresumennomina( IGxContext context )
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
							 DateTime aP1_DesdeFecha ,
							 DateTime aP2_HastaFecha )
		{
			this.AV2CveFteMT = aP0_CveFteMT;
			this.AV3DesdeFecha = aP1_DesdeFecha;
			this.AV4HastaFecha = aP2_HastaFecha;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CveFteMT ,
								   DateTime aP1_DesdeFecha ,
								   DateTime aP2_HastaFecha )
		{
			reporteresumennomina objreporteresumennomina;
			objreporteresumennomina = new reporteresumennomina();
			objreporteresumennomina.AV2CveFteMT = aP0_CveFteMT;
			objreporteresumennomina.AV3DesdeFecha = aP1_DesdeFecha;
			objreporteresumennomina.AV4HastaFecha = aP2_HastaFecha;
			objreporteresumennomina.initialize();
			// The background instance has its own context, so its cleanup closes that context's
			// connections once the report finishes.
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objreporteresumennomina);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((reporteresumennomina)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The order and types of these arguments must match the report's execute signature:
			// key, then start date, then end date.
			args = new Object[] {(String)AV2CveFteMT,(DateTime)AV3DesdeFecha,(DateTime)AV4HastaFecha};
			// The report class is resolved at run time by assembly and type name. Its constructor
			// receives this context, so it works on the same connections and error state.
			ClassLoader.Execute("areporteresumennomina", "GeneXus.Programs.areporteresumennomina", new Object[] {context}, "execute", args);
			cleanup();
		}

		protected void cleanup( )
		{
			this.CloseOpenCursors();
			// Only a context created here is closed, so a caller's shared context stays usable
			// after the report runs.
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

		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private string AV2CveFteMT ;
		private DateTime AV3DesdeFecha ;
		private DateTime AV4HastaFecha ;
		private Object[] args ;
	}

}
