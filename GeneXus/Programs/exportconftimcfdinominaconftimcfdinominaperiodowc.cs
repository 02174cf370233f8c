/*
 * Builds an .xls workbook that lists the period rows of one configuration, filtered by CveFteMT,
 * configuration id and an optional name prefix, and returns its file name or an error text. Each
 * public entry point copies its arguments into fields, calls initialize to create the Excel
 * document, the cursor buffers and the data store provider, and then runs executePrivate, which
 * must come after initialize because it uses those objects. executePrivate checks the caller's
 * permission, opens the file, writes a title, reads the configuration name through cursor 0 and
 * the periods through cursor 1, and then saves. The __default helper class supplies the SQL, the
 * parameter binding and the column reading for both cursors, and fills the single-element arrays
 * that executePrivate copies into its A-prefixed fields row by row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
using GeneXus.Office;
namespace GeneXus.Programs
{
	public class exportconftimcfdinominaconftimcfdinominaperiodowc : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: creates its own context and loads the data
		/// stores, and IsMain = true later makes cleanup close that context's connections.
		/// </summary>
		public exportconftimcfdinominaconftimcfdinominaperiodowc( )
			 : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another program calls this one: shares the caller's context, and IsMain =
		/// false keeps cleanup from closing connections the caller still owns.
		/// </summary>
		public exportconftimcfdinominaconftimcfdinominaperiodowc( IGxContext context )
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
							 int aP1_ConfTimCFDINominaId ,
							 string aP2_ConfTimCFDINominaPeriodoNombre ,
							 short aP3_OrderedBy ,
							 out string aP4_Filename ,
							 out string aP5_ErrorMessage )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			this.AV10ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
			this.AV11ConfTimCFDINominaPeriodoNombre = aP2_ConfTimCFDINominaPeriodoNombre;
			this.AV12OrderedBy = aP3_OrderedBy;
			this.AV13Filename = "" ;
			this.AV14ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV13Filename;
			aP5_ErrorMessage=this.AV14ErrorMessage;
		}

		/// <summary>
		/// Runs the same steps as execute but also returns the error text, so the caller can test
		/// it directly; an empty result means the export finished.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
								  int aP1_ConfTimCFDINominaId ,
								  string aP2_ConfTimCFDINominaPeriodoNombre ,
								  short aP3_OrderedBy ,
								  out string aP4_Filename )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			this.AV10ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
			this.AV11ConfTimCFDINominaPeriodoNombre = aP2_ConfTimCFDINominaPeriodoNombre;
			this.AV12OrderedBy = aP3_OrderedBy;
			this.AV13Filename = "" ;
			this.AV14ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV13Filename;
			aP5_ErrorMessage=this.AV14ErrorMessage;
			return AV14ErrorMessage ;
		}

		/// <summary>
		/// Runs the export on a thread-pool thread using a separate, freshly initialized instance,
		/// and returns without waiting for the workbook to be written.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_ConfTimCFDINominaId ,
								   string aP2_ConfTimCFDINominaPeriodoNombre ,
								   short aP3_OrderedBy ,
								   out string aP4_Filename ,
								   out string aP5_ErrorMessage )
		{
			exportconftimcfdinominaconftimcfdinominaperiodowc objexportconftimcfdinominaconftimcfdinominaperiodowc;
			objexportconftimcfdinominaconftimcfdinominaperiodowc = new exportconftimcfdinominaconftimcfdinominaperiodowc();
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV9CveFteMT = aP0_CveFteMT;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV10ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV11ConfTimCFDINominaPeriodoNombre = aP2_ConfTimCFDINominaPeriodoNombre;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV12OrderedBy = aP3_OrderedBy;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV13Filename = "" ;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.AV14ErrorMessage = "" ;
			objexportconftimcfdinominaconftimcfdinominaperiodowc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objexportconftimcfdinominaconftimcfdinominaperiodowc);
			aP4_Filename=this.AV13Filename;
			aP5_ErrorMessage=this.AV14ErrorMessage;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((exportconftimcfdinominaconftimcfdinominaperiodowc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and does not rethrow it, which on the pool thread would end
				// the process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Row layout example: the title goes in row 1 and the cursor moves to row 5; if the
		/// process name and the period name are both written, they land in rows 5 and 6, the header
		/// goes in row 10 and data starts in row 11.
		/// </summary>
		void executePrivate( )
		{
			// The permission check comes first, so an unauthorized caller gets an empty file name
			// and no workbook is created.
			if ( ! new k2bisauthorizedactivityname(context).executeUdp( "TConfTimCFDINominaPeriodo", "TConfTimCFDINominaPeriodo", "List", "", AV21Pgmname) )
			{
				AV13Filename = "";
				AV14ErrorMessage = "You are not authorized to do activity ";
				AV14ErrorMessage += "EntityName:TConfTimCFDINominaPeriodo";
				AV14ErrorMessage += "TransactionName:TConfTimCFDINominaPeriodo";
				AV14ErrorMessage += "ActivityType:List";
				AV14ErrorMessage += " PgmName:" + AV21Pgmname;
				cleanup();
				if (true) return;
			}
			new k2bgetcontext(context ).execute( out  AV8Context) ;
			// The random part ranges from 0 to 9999, for example 0.4237 * 10000 = 4237, which
			// gives "ExportConfTimCFDINominaConfTimCFDINominaPeriodoWC-4237.xls"; Str pads to
			// width 8 and Trim removes the padding.
			AV18Random = (int)(NumberUtil.Random( )*10000);
			AV13Filename = "ExportConfTimCFDINominaConfTimCFDINominaPeriodoWC-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Random), 8, 0)) + ".xls";
			AV15ExcelDocument.Open(AV13Filename);
			/* Execute user subroutine: 'CHECKSTATUS' */
			S1181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15ExcelDocument.Clear();
			AV16CellRow = 1;
			AV17FirstColumn = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Size = 15;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Periodos";
			// Leaves rows 2 to 4 empty below the title.
			AV16CellRow = (int)(AV16CellRow+4);
			/* Using cursor P00302 */
			pr_default.execute(0, new Object[] {AV9CveFteMT, AV10ConfTimCFDINominaId});
			// The SELECT TOP 1 and the break read at most one configuration row; if none matches,
			// the "Nombre del proceso" line is left out and the row counter does not move.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A178ConfTimCFDINominaId = P00302_A178ConfTimCFDINominaId[0];
				A1CveFteMT = P00302_A1CveFteMT[0];
				A179ConfTimCFDINominaNombre = P00302_A179ConfTimCFDINominaNombre[0];
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Nombre del proceso";
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = A179ConfTimCFDINominaNombre;
				AV16CellRow = (int)(AV16CellRow+1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The filter line appears only when a period name was given, because only then does
			// cursor 1 filter by name.
			if ( ! StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV11ConfTimCFDINominaPeriodoNombre)) )
			{
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Nombre del periodo";
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = AV11ConfTimCFDINominaPeriodoNombre;
				AV16CellRow = (int)(AV16CellRow+1);
			}
			AV16CellRow = (int)(AV16CellRow+3);
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Ejercicio del periodo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = "Periodo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = "Nombre del periodo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = "Fecha inicial";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Text = "Fecha final";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Text = "Fecha de vencimiento";
			// Passes the values that conditional_P00303 uses to build the period query text before
			// cursor 1 is opened; the order here must match the argument order in
			// getDynamicStatement.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 AV11ConfTimCFDINominaPeriodoNombre ,
												 A183ConfTimCFDINominaPeriodoNombre ,
												 AV12OrderedBy ,
												 A1CveFteMT ,
												 AV9CveFteMT ,
												 A178ConfTimCFDINominaId ,
												 AV10ConfTimCFDINominaId } ,
												 new int[]{
												 7, 7, 2, 7, 7, 3, 3
												 }
			});
			// Turns the name into a prefix pattern for LIKE: "Quin" becomes "Quin" followed by 36
			// '%' characters, which fills the 40-character CHAR parameter.
			lV11ConfTimCFDINominaPeriodoNombre = StringUtil.PadR( StringUtil.RTrim( AV11ConfTimCFDINominaPeriodoNombre), 40, "%");
			/* Using cursor P00303 */
			pr_default.execute(1, new Object[] {AV9CveFteMT, AV10ConfTimCFDINominaId, lV11ConfTimCFDINominaPeriodoNombre});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A183ConfTimCFDINominaPeriodoNombre = P00303_A183ConfTimCFDINominaPeriodoNombre[0];
				A178ConfTimCFDINominaId = P00303_A178ConfTimCFDINominaId[0];
				A1CveFteMT = P00303_A1CveFteMT[0];
				A184ConfTimCFDINominaPeriodoFecIni = P00303_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P00303_A185ConfTimCFDINominaPeriodoFecFin[0];
				A186ConfTimCFDINominaPeriodoFecVen = P00303_A186ConfTimCFDINominaPeriodoFecVen[0];
				A182ConfTimCFDINominaPeriodo = P00303_A182ConfTimCFDINominaPeriodo[0];
				A181ConfTimCFDINominaPeriodoEje = P00303_A181ConfTimCFDINominaPeriodoEje[0];
				// The row counter moves before each write, so the first period goes one row below
				// the header and an empty result leaves only the header.
				AV16CellRow = (int)(AV16CellRow+1);
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Number = (double)(A181ConfTimCFDINominaPeriodoEje);
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Number = (double)(A182ConfTimCFDINominaPeriodo);
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = A183ConfTimCFDINominaPeriodoNombre;
				// ResetTime removes any time part, so each cell holds a date only.
				GXt_dtime1 = DateTimeUtil.ResetTime( A184ConfTimCFDINominaPeriodoFecIni ) ;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Date = GXt_dtime1;
				GXt_dtime1 = DateTimeUtil.ResetTime( A185ConfTimCFDINominaPeriodoFecFin ) ;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Date = GXt_dtime1;
				GXt_dtime1 = DateTimeUtil.ResetTime( A186ConfTimCFDINominaPeriodoFecVen ) ;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Date = GXt_dtime1;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV15ExcelDocument.Save();
			/* Execute user subroutine: 'CHECKSTATUS' */
			S1181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Called after Open and after Save. On a document error it clears the file name, copies
		/// the error description, closes the document and sets returnInSub, which the caller tests
		/// so it can stop.
		/// </summary>
		protected void S1181( )
		{
			/* 'CHECKSTATUS' Routine */
			if ( AV15ExcelDocument.ErrCode != 0 )
			{
				AV13Filename = "";
				AV14ErrorMessage = AV15ExcelDocument.ErrDescription;
				AV15ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Runs at every exit from executePrivate. Connections are closed only for the instance
		/// that created its own context.
		/// </summary>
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

		/// <summary>
		/// Must run before executePrivate: it creates the one-element buffers that the provider
		/// fills for each row, and passes them to the provider in the same order getResults writes
		/// them.
		/// </summary>
		public override void initialize( )
		{
			AV21Pgmname = "";
			AV8Context = new SdtK2BContext(context);
			AV15ExcelDocument = new ExcelDocumentI();
			scmdbuf = "";
			P00302_A178ConfTimCFDINominaId = new int[1] ;
			P00302_A1CveFteMT = new string[] {""} ;
			P00302_A179ConfTimCFDINominaNombre = new string[] {""} ;
			A1CveFteMT = "";
			A179ConfTimCFDINominaNombre = "";
			lV11ConfTimCFDINominaPeriodoNombre = "";
			A183ConfTimCFDINominaPeriodoNombre = "";
			P00303_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
			P00303_A178ConfTimCFDINominaId = new int[1] ;
			P00303_A1CveFteMT = new string[] {""} ;
			P00303_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P00303_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P00303_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
			P00303_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P00303_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new exportconftimcfdinominaconftimcfdinominaperiodowc__default(),
				new Object[][] {
					new Object[] {
					P00302_A178ConfTimCFDINominaId, P00302_A1CveFteMT, P00302_A179ConfTimCFDINominaNombre
					}
					, new Object[] {
					P00303_A183ConfTimCFDINominaPeriodoNombre, P00303_A178ConfTimCFDINominaId, P00303_A1CveFteMT, P00303_A184ConfTimCFDINominaPeriodoFecIni, P00303_A185ConfTimCFDINominaPeriodoFecFin, P00303_A186ConfTimCFDINominaPeriodoFecVen, P00303_A182ConfTimCFDINominaPeriodo, P00303_A181ConfTimCFDINominaPeriodoEje
					}
				}
			);
			AV21Pgmname = "ExportConfTimCFDINominaConfTimCFDINominaPeriodoWC";
			/* GeneXus formulas. */
			AV21Pgmname = "ExportConfTimCFDINominaConfTimCFDINominaPeriodoWC";
			context.Gx_err = 0;
		}

		private short AV12OrderedBy ;
		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private int AV10ConfTimCFDINominaId ;
		private int AV18Random ;
		/// <summary>
		/// Current worksheet row, 1-based, advanced by executePrivate as blocks are written.
		/// </summary>
		private int AV16CellRow ;
		/// <summary>
		/// Column of the first field; the other columns are offsets from it, up to +5 for the due
		/// date.
		/// </summary>
		private int AV17FirstColumn ;
		private int A178ConfTimCFDINominaId ;
		private string AV9CveFteMT ;
		private string AV11ConfTimCFDINominaPeriodoNombre ;
		private string AV21Pgmname ;
		private string scmdbuf ;
		private string A1CveFteMT ;
		private string A179ConfTimCFDINominaNombre ;
		/// <summary>
		/// LIKE pattern built from the period name filter, padded with '%' up to 40 characters.
		/// </summary>
		private string lV11ConfTimCFDINominaPeriodoNombre ;
		private string A183ConfTimCFDINominaPeriodoNombre ;
		private DateTime GXt_dtime1 ;
		private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime A186ConfTimCFDINominaPeriodoFecVen ;
		/// <summary>
		/// Set by S1181 to tell executePrivate to stop after a document error.
		/// </summary>
		private bool returnInSub ;
		private string AV14ErrorMessage ;
		private string AV13Filename ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private string aP4_Filename ;
		private string aP5_ErrorMessage ;
		private IDataStoreProvider pr_default ;
		private int[] P00302_A178ConfTimCFDINominaId ;
		private string[] P00302_A1CveFteMT ;
		private string[] P00302_A179ConfTimCFDINominaNombre ;
		private string[] P00303_A183ConfTimCFDINominaPeriodoNombre ;
		private int[] P00303_A178ConfTimCFDINominaId ;
		private string[] P00303_A1CveFteMT ;
		private DateTime[] P00303_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P00303_A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime[] P00303_A186ConfTimCFDINominaPeriodoFecVen ;
		private short[] P00303_A182ConfTimCFDINominaPeriodo ;
		private short[] P00303_A181ConfTimCFDINominaPeriodoEje ;
		private ExcelDocumentI AV15ExcelDocument ;
		private SdtK2BContext AV8Context ;
	}

	/// <summary>
	/// Supplies the cursor definitions for the procedure's provider: cursor 0 is fixed SQL, and
	/// cursor 1 gets its SQL from getDynamicStatement.
	/// </summary>
	public class exportconftimcfdinominaconftimcfdinominaperiodowc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the period query. The name condition is added only when the filter is not blank;
		/// otherwise entry 2 of the flag array is set to 1, so the third parameter is left unbound.
		/// OrderedBy 0 sorts by the key columns, 1 sorts by period name, and any other value adds
		/// no ORDER BY.
		/// </summary>
		protected Object[] conditional_P00303(IGxContext context, string AV11ConfTimCFDINominaPeriodoNombre ,
		string A183ConfTimCFDINominaPeriodoNombre ,
		short AV12OrderedBy ,
		string A1CveFteMT ,
		string AV9CveFteMT ,
		int A178ConfTimCFDINominaId ,
		int AV10ConfTimCFDINominaId )
		{
			String scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [3] ;
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2] ;
			scmdbuf = "SELECT [ConfTimCFDINominaPeriodoNombre], [ConfTimCFDINominaId], [CveFteMT], [ConfTimCFDINominaPeriodoFecIni], [ConfTimCFDINominaPeriodoFecFin], [ConfTimCFDINominaPeriodoFecVen], [ConfTimCFDINominaPeriodo], [ConfTimCFDINominaPeriodoEje] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV9CveFteMT)";
			scmdbuf = scmdbuf + " and ([ConfTimCFDINominaId] = @AV10ConfTimCFDINominaId)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ConfTimCFDINominaPeriodoNombre)) )
			{
				scmdbuf = scmdbuf + " and ([ConfTimCFDINominaPeriodoNombre] like @lV11ConfTimCFDINominaPeriodoNombre)";
			}
			else
			{
				// Entries 0 and 1 stay 0 because the CveFteMT and id conditions are always
				// present.
				GXv_int2[2] = 1;
			}
			scmdbuf = scmdbuf + "";
			if ( AV12OrderedBy == 0 )
			{
				scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo]";
			}
			else if ( AV12OrderedBy == 1 )
			{
				scmdbuf = scmdbuf + " ORDER BY [ConfTimCFDINominaPeriodoNombre]";
			}
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Only cursor 1 has query text built at run time; every other cursor is passed to the base
		/// implementation.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
						return conditional_P00303(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the shared static definitions on the first call only and reuses them afterwards
		/// for every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00302;
				prmP00302 = new Object[] {
				new Object[] {"@AV9CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV10ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmP00303;
				prmP00303 = new Object[] {
				new Object[] {"@AV9CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV10ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@lV11ConfTimCFDINominaPeriodoNombre",SqlDbType.Char,40,0}
				} ;
				// The parameter sizes (CHAR 10 and CHAR 40) match the widths that getResults reads
				// for the same columns.
				def= new CursorDef[] {
					new CursorDef("P00302", "SELECT TOP 1 [ConfTimCFDINominaId], [CveFteMT], [ConfTimCFDINominaNombre] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @AV9CveFteMT and [ConfTimCFDINominaId] = @AV10ConfTimCFDINominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00302,1, 0,false,true )
					,new CursorDef("P00303", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00303,100, 0,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer, in SELECT column order; the buffer
		/// order must match the arrays passed in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						return;
			}
		}

		/// <summary>
		/// For cursor 1, parms[0] to parms[2] are flags and parms[3] to parms[5] are the values.
		/// Each zero flag binds its value at the next position, so when the name filter is blank
		/// only two parameters are bound, matching the two placeholders in the query.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 1 :
						short sIdx;
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[3]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[4]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[5]);
						}
						return;
			}
		}
	}

}
