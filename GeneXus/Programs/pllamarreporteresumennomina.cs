/*
 * Stores a payroll configuration collection in the web session and points the request's location,
 * through context.wjLoc, at a PDF page that wraps the summary report address. The report's key and
 * date range are URL-encoded into that address, while the collection travels only through the
 * session under "SDTnomina". execute runs the work on the caller's thread. executeSubmit copies
 * the parameters into a fresh instance and runs it on the thread pool. In both cases initialize
 * must run before executePrivate, because it creates the session object that executePrivate writes
 * to.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pllamarreporteresumennomina : GXProcedure {
		public pllamarreporteresumennomina( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("K2B3"	);
		}

		public pllamarreporteresumennomina( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_CveFteMT ,
							 DateTime aP1_DesdeFechaPago ,
							 DateTime aP2_HastaFechaPago ,
							 IGxCollection aP3_ConfTimCFDI )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV9DesdeFechaPago = aP1_DesdeFechaPago;
			this.AV10HastaFechaPago = aP2_HastaFechaPago;
			this.AV12ConfTimCFDI = aP3_ConfTimCFDI;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CveFteMT ,
								   DateTime aP1_DesdeFechaPago ,
								   DateTime aP2_HastaFechaPago ,
								   IGxCollection aP3_ConfTimCFDI )
		{
			pllamarreporteresumennomina objpllamarreporteresumennomina;
			objpllamarreporteresumennomina = new pllamarreporteresumennomina();
			objpllamarreporteresumennomina.AV8CveFteMT = aP0_CveFteMT;
			objpllamarreporteresumennomina.AV9DesdeFechaPago = aP1_DesdeFechaPago;
			objpllamarreporteresumennomina.AV10HastaFechaPago = aP2_HastaFechaPago;
			objpllamarreporteresumennomina.AV12ConfTimCFDI = aP3_ConfTimCFDI;
			objpllamarreporteresumennomina.initialize();
			// The queued instance was built with the parameterless constructor, so it owns a new
			// context with IsMain true, and its cleanup closes that context's connections. Any
			// exception is logged rather than returned to the caller.
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objpllamarreporteresumennomina);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pllamarreporteresumennomina)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The collection is sent as XML through the session rather than in the URL, so the
			// report page must read the same "SDTnomina" key.
			AV14WebSession.Set("SDTnomina", AV12ConfTimCFDI.ToXml(false, "SDTConfTimCFDINominaTipoNom", "Facturacion"));
			// Each part is trimmed of trailing spaces where needed and encoded on its own, then
			// joined with commas. For example, key "A1" gives
			// "areporteresumennomina.aspx?A1,<from>,<to>".
			AV13Direccion = "areporteresumennomina.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + GXUtil.UrlEncode(DateTimeUtil.FormatDateParm( AV9DesdeFechaPago)) + "," + GXUtil.UrlEncode(DateTimeUtil.FormatDateParm( AV10HastaFechaPago));
			// The whole report address is encoded a second time, so its "?" and commas reach
			// reppdf.aspx as a single query value.
			context.wjLoc = "reppdf.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV13Direccion));
			cleanup();
		}

		protected void cleanup( )
		{
			this.CloseOpenCursors();
			// Connections are closed only when this instance created its own context. A context
			// passed in by a caller stays open for that caller.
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
			// The session object is bound to the current context and must exist before
			// executePrivate stores the collection in it.
			AV14WebSession = new GeneXus.Http.GxWebSession( context);
			AV13Direccion = "";
			 context.Gx_err = 0;
		}

		private string AV8CveFteMT ;
		private DateTime AV9DesdeFechaPago ;
		private DateTime AV10HastaFechaPago ;
		private string AV13Direccion ;
		private GeneXus.Http.GxWebSession AV14WebSession ;
		[ObjectCollection(ItemType=typeof( SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem ))]
		private IGxCollection AV12ConfTimCFDI ;
	}

}
