/*
 * Exports payroll stamping period records to a spreadsheet. The records are limited to the current
 * context's CveFteMT and can be filtered by period number and status. executePrivate first checks
 * the List authorization, then opens a randomly named .xls and writes a title, the active filters
 * and a header row. It then runs cursor P00352, writes one row per record and saves. The __default
 * helper builds the SQL at run time: it adds the period and status conditions only when those
 * filters are set and binds only the parameters that appear. CHECKSTATUS catches Excel errors
 * after opening and after saving, returning an empty filename and the error description.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs {
	public class exportwwconftimcfdinominaperiodo : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context, loads both data stores and sets
		/// IsMain so that cleanup closes the connections.
		/// </summary>
		public exportwwconftimcfdinominaperiodo( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public exportwwconftimcfdinominaperiodo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the filters are copied into fields and the export runs. The
		/// filename comes back through the out parameters, empty on failure, along with the error
		/// message, which stays empty on success.
		/// </summary>
		public void execute( short aP0_ConfTimCFDINominaPeriodo ,
							 string aP1_ConfTimCFDINominaPeriodoEstado ,
							 out string aP2_Filename ,
							 out string aP3_ErrorMessage )
		{
			this.AV24ConfTimCFDINominaPeriodo = aP0_ConfTimCFDINominaPeriodo;
			this.AV25ConfTimCFDINominaPeriodoEstado = aP1_ConfTimCFDINominaPeriodoEstado;
			this.AV18Filename = "" ;
			this.AV19ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP2_Filename=this.AV18Filename;
			aP3_ErrorMessage=this.AV19ErrorMessage;
		}

		/// <summary>
		/// Runs the same export as execute, but also returns the error message so callers can test
		/// it directly; an empty string means no error was recorded.
		/// </summary>
		public string executeUdp( short aP0_ConfTimCFDINominaPeriodo ,
								  string aP1_ConfTimCFDINominaPeriodoEstado ,
								  out string aP2_Filename )
		{
			this.AV24ConfTimCFDINominaPeriodo = aP0_ConfTimCFDINominaPeriodo;
			this.AV25ConfTimCFDINominaPeriodoEstado = aP1_ConfTimCFDINominaPeriodoEstado;
			this.AV18Filename = "" ;
			this.AV19ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP2_Filename=this.AV18Filename;
			aP3_ErrorMessage=this.AV19ErrorMessage;
			return AV19ErrorMessage ;
		}

		/// <summary>
		/// Queues the export on a thread-pool worker using a new, separately initialized instance
		/// with its own context; executePrivateCatch sends any exception there to the event log.
		/// </summary>
		public void executeSubmit( short aP0_ConfTimCFDINominaPeriodo ,
								   string aP1_ConfTimCFDINominaPeriodoEstado ,
								   out string aP2_Filename ,
								   out string aP3_ErrorMessage )
		{
			exportwwconftimcfdinominaperiodo objexportwwconftimcfdinominaperiodo;
			objexportwwconftimcfdinominaperiodo = new exportwwconftimcfdinominaperiodo();
			objexportwwconftimcfdinominaperiodo.AV24ConfTimCFDINominaPeriodo = aP0_ConfTimCFDINominaPeriodo;
			objexportwwconftimcfdinominaperiodo.AV25ConfTimCFDINominaPeriodoEstado = aP1_ConfTimCFDINominaPeriodoEstado;
			objexportwwconftimcfdinominaperiodo.AV18Filename = "" ;
			objexportwwconftimcfdinominaperiodo.AV19ErrorMessage = "" ;
			objexportwwconftimcfdinominaperiodo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objexportwwconftimcfdinominaperiodo);
			aP2_Filename=this.AV18Filename;
			aP3_ErrorMessage=this.AV19ErrorMessage;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportwwconftimcfdinominaperiodo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			// Authorization gate: if the List activity is not allowed, no file is created. The run
			// ends with an empty filename and an error naming the entity, transaction, activity
			// and program.
			if ( ! new k2bisauthorizedactivityname(context ).executeUdp( "TConfTimCFDINominaPeriodo", "TConfTimCFDINominaPeriodo", "List", "", AV28Pgmname) )
			{
				AV18Filename = "";
				AV19ErrorMessage = "You are not authorized to do activity " ;
				AV19ErrorMessage += "EntityName:TConfTimCFDINominaPeriodo";
				AV19ErrorMessage += "TransactionName:TConfTimCFDINominaPeriodo";
				AV19ErrorMessage += "ActivityType:List";
				AV19ErrorMessage += " PgmName:"+AV28Pgmname;
				cleanup();
				return  ;
			}
			// The K2B context supplies the CveFteMT value that restricts the query below.
			new k2bgetcontext(context ).execute( out  AV8Context) ;
			// The file name carries a random number; for example, a draw of 0.1234 gives 1234 and
			// the name ExportWWConfTimCFDINominaPeriodo-1234.xls.
			AV23Random = (int)(NumberUtil.Random( )*10000);
			AV18Filename = "ExportWWConfTimCFDINominaPeriodo-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23Random), 8, 0)) + ".xls";
			AV20ExcelDocument.Open(AV18Filename);
			/* Execute user subroutine: 'CHECKSTATUS' */
			S1183 ();
			// CHECKSTATUS sets returnInSub when Open left an ErrCode, which ends the run before
			// anything is written.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV20ExcelDocument.Clear();
			// Layout: the title goes in row 1, filter rows start at row 5, three rows are skipped,
			// then comes the header. With both filters set, Periodo is row 5, Estado row 6, the
			// header row 10 and the data starts at row 11; with neither filter, the header lands
			// on row 8.
			AV21CellRow = 1;
			AV22FirstColumn = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Size = 15;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Text = "Periodo de aplicación para proceso de timbrado de nominas";
			AV21CellRow = (int)(AV21CellRow+4);
			// A period of 0 means no period filter, so this row is written only for a non-zero
			// value, which matches the condition conditional_P00352 adds to the SQL.
			if ( ! (0==AV24ConfTimCFDINominaPeriodo) )
			{
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Bold = 1;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Text = "Periodo";
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+1, 1, 1).Number = AV24ConfTimCFDINominaPeriodo;
				AV21CellRow = (int)(AV21CellRow+1);
			}
			// A blank or whitespace-only status also means no filter; RTrim makes trailing spaces
			// count as empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ConfTimCFDINominaPeriodoEstado)) )
			{
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Bold = 1;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Text = "Estado";
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+1, 1, 1).Text = AV25ConfTimCFDINominaPeriodoEstado;
				AV21CellRow = (int)(AV21CellRow+1);
			}
			AV21CellRow = (int)(AV21CellRow+3);
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Text = "Nombre del proceso";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+1, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+1, 1, 1).Text = "Aplicación";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+2, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+2, 1, 1).Text = "Ejercicio del periodo";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+3, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+3, 1, 1).Text = "Periodo";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+4, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+4, 1, 1).Text = "Nombre del periodo";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+5, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+5, 1, 1).Text = "Estado";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+6, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+6, 1, 1).Text = "Fecha inicial";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+7, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+7, 1, 1).Text = "Fecha final";
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+8, 1, 1).Bold = 1;
			AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+8, 1, 1).Text = "Fecha de vencimiento";
			// Hands the filter values to getDynamicStatement, which decides which WHERE conditions
			// and parameters the cursor's SQL includes; the element order must match the casts in
			// conditional_P00352.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV24ConfTimCFDINominaPeriodo ,
												 AV25ConfTimCFDINominaPeriodoEstado ,
												 A182ConfTimCFDINominaPeriodo ,
												 A187ConfTimCFDINominaPeriodoEstado ,
												 AV8Context.gxTpr_Cveftemt ,
												 A1CveFteMT } ,
												 new int[]{
												 2, 7, 2, 7, 7, 7
												 }
			});
			// The status is bound for a LIKE comparison: RTrim followed by PadR to one character
			// turns an empty value into '%', while a one-character status such as 'A' stays 'A'.
			lV25ConfTimCFDINominaPeriodoEstado = StringUtil.PadR( StringUtil.RTrim( AV25ConfTimCFDINominaPeriodoEstado), 1, "%");
			/* Using cursor P00352 */
			pr_default.execute(0, new Object[] {AV8Context.gxTpr_Cveftemt, AV24ConfTimCFDINominaPeriodo, lV25ConfTimCFDINominaPeriodoEstado});
			// Status 101 marks the end of the cursor. Each readNext refills the one-element P00352
			// arrays through getResults, and the loop copies element 0 into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1CveFteMT = P00352_A1CveFteMT[0];
				A187ConfTimCFDINominaPeriodoEstado = P00352_A187ConfTimCFDINominaPeriodoEstado[0];
				A182ConfTimCFDINominaPeriodo = P00352_A182ConfTimCFDINominaPeriodo[0];
				A179ConfTimCFDINominaNombre = P00352_A179ConfTimCFDINominaNombre[0];
				A180ConfTimCFDINominaAplicacion = P00352_A180ConfTimCFDINominaAplicacion[0];
				A183ConfTimCFDINominaPeriodoNombre = P00352_A183ConfTimCFDINominaPeriodoNombre[0];
				A184ConfTimCFDINominaPeriodoFecIni = P00352_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P00352_A185ConfTimCFDINominaPeriodoFecFin[0];
				A186ConfTimCFDINominaPeriodoFecVen = P00352_A186ConfTimCFDINominaPeriodoFecVen[0];
				A181ConfTimCFDINominaPeriodoEje = P00352_A181ConfTimCFDINominaPeriodoEje[0];
				A178ConfTimCFDINominaId = P00352_A178ConfTimCFDINominaId[0];
				A179ConfTimCFDINominaNombre = P00352_A179ConfTimCFDINominaNombre[0];
				A180ConfTimCFDINominaAplicacion = P00352_A180ConfTimCFDINominaAplicacion[0];
				// The row advances before writing, so the first record lands directly below the
				// header.
				AV21CellRow = (int)(AV21CellRow+1);
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn, 1, 1).Text = A179ConfTimCFDINominaNombre;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+1, 1, 1).Text = A180ConfTimCFDINominaAplicacion;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+2, 1, 1).Number = A181ConfTimCFDINominaPeriodoEje;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+3, 1, 1).Number = A182ConfTimCFDINominaPeriodo;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+4, 1, 1).Text = A183ConfTimCFDINominaPeriodoNombre;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+5, 1, 1).Text = A187ConfTimCFDINominaPeriodoEstado;
				// ResetTime drops the time part of each date before it is written through the
				// cell's Date property.
				GXt_dtime1 = DateTimeUtil.ResetTime(A184ConfTimCFDINominaPeriodoFecIni) ;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+6, 1, 1).Date = GXt_dtime1;
				GXt_dtime1 = DateTimeUtil.ResetTime(A185ConfTimCFDINominaPeriodoFecFin) ;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+7, 1, 1).Date = GXt_dtime1;
				GXt_dtime1 = DateTimeUtil.ResetTime(A186ConfTimCFDINominaPeriodoFecVen) ;
				AV20ExcelDocument.get_Cells(AV21CellRow, AV22FirstColumn+8, 1, 1).Date = GXt_dtime1;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A second CHECKSTATUS follows Save. The document is closed here only when no error
			// was found, because CHECKSTATUS closes it itself on error.
			AV20ExcelDocument.Save();
			/* Execute user subroutine: 'CHECKSTATUS' */
			S1183 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV20ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// On an Excel document error, clears the filename so callers get no file and returns
		/// ErrDescription as the message. It then closes the document and sets returnInSub so the
		/// caller stops.
		/// </summary>
		protected void S1183( )
		{
			/* 'CHECKSTATUS' Routine */
			if ( AV20ExcelDocument.ErrCode != 0 )
			{
				AV18Filename = "";
				AV19ErrorMessage = AV20ExcelDocument.ErrDescription;
				AV20ExcelDocument.Close();
				returnInSub = true;
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its context (IsMain), then exits the
		/// procedure.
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
		/// Runs before each executePrivate. It resets the fields, creates a new Excel document and
		/// K2B context, and registers the P00352 buffer arrays with the data store provider in the
		/// order getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			AV28Pgmname = "";
			AV8Context = new SdtK2BContext(context);
			AV20ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			scmdbuf = "";
			P00352_A1CveFteMT = new string[] {""} ;
			P00352_A187ConfTimCFDINominaPeriodoEstado = new string[] {""} ;
			P00352_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P00352_A179ConfTimCFDINominaNombre = new string[] {""} ;
			P00352_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
			P00352_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
			P00352_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P00352_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P00352_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
			P00352_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P00352_A178ConfTimCFDINominaId = new int[1] ;
			lV25ConfTimCFDINominaPeriodoEstado = "";
			A187ConfTimCFDINominaPeriodoEstado = "";
			A1CveFteMT = "";
			A179ConfTimCFDINominaNombre = "";
			A180ConfTimCFDINominaAplicacion = "";
			A183ConfTimCFDINominaPeriodoNombre = "";
			A184ConfTimCFDINominaPeriodoFecIni = (DateTime)(DateTime.MinValue);
			A185ConfTimCFDINominaPeriodoFecFin = (DateTime)(DateTime.MinValue);
			A186ConfTimCFDINominaPeriodoFecVen = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Each array is a one-element slot: getResults writes column n of the current row into
			// buf[n-1][0], so this order must match the SELECT column order.
			pr_default = new DataStoreProvider(context, new exportwwconftimcfdinominaperiodo__default(),
				new Object[][] {
					new Object[] {
					P00352_A1CveFteMT, P00352_A187ConfTimCFDINominaPeriodoEstado, P00352_A182ConfTimCFDINominaPeriodo, P00352_A179ConfTimCFDINominaNombre, P00352_A180ConfTimCFDINominaAplicacion, P00352_A183ConfTimCFDINominaPeriodoNombre, P00352_A184ConfTimCFDINominaPeriodoFecIni, P00352_A185ConfTimCFDINominaPeriodoFecFin, P00352_A186ConfTimCFDINominaPeriodoFecVen, P00352_A181ConfTimCFDINominaPeriodoEje,
					P00352_A178ConfTimCFDINominaId
					}
				}
			);
			/* GeneXus formulas. */
			AV28Pgmname = "ExportWWConfTimCFDINominaPeriodo";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Period filter; 0 means all periods.
		/// </summary>
		private short AV24ConfTimCFDINominaPeriodo ;
		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private int AV23Random ;
		/// <summary>
		/// Current spreadsheet row, advanced as each block and record is written.
		/// </summary>
		private int AV21CellRow ;
		private int AV22FirstColumn ;
		private int A178ConfTimCFDINominaId ;
		/// <summary>
		/// Status filter; blank means all statuses.
		/// </summary>
		private string AV25ConfTimCFDINominaPeriodoEstado ;
		private string AV28Pgmname ;
		private string AV8Context_gxTpr_Cveftemt ;
		private string scmdbuf ;
		/// <summary>
		/// Status value as bound to the LIKE parameter.
		/// </summary>
		private string lV25ConfTimCFDINominaPeriodoEstado ;
		private string A187ConfTimCFDINominaPeriodoEstado ;
		private string A1CveFteMT ;
		private string A179ConfTimCFDINominaNombre ;
		private string A180ConfTimCFDINominaAplicacion ;
		private string A183ConfTimCFDINominaPeriodoNombre ;
		private DateTime GXt_dtime1 ;
		private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime A186ConfTimCFDINominaPeriodoFecVen ;
		/// <summary>
		/// Set by CHECKSTATUS to make executePrivate stop after an Excel error.
		/// </summary>
		private bool returnInSub ;
		private string AV19ErrorMessage ;
		private string AV18Filename ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00352_A1CveFteMT ;
		private string[] P00352_A187ConfTimCFDINominaPeriodoEstado ;
		private short[] P00352_A182ConfTimCFDINominaPeriodo ;
		private string[] P00352_A179ConfTimCFDINominaNombre ;
		private string[] P00352_A180ConfTimCFDINominaAplicacion ;
		private string[] P00352_A183ConfTimCFDINominaPeriodoNombre ;
		private DateTime[] P00352_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P00352_A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime[] P00352_A186ConfTimCFDINominaPeriodoFecVen ;
		private short[] P00352_A181ConfTimCFDINominaPeriodoEje ;
		private int[] P00352_A178ConfTimCFDINominaId ;
		private string aP2_Filename ;
		private string aP3_ErrorMessage ;
		private ExcelDocumentI AV20ExcelDocument ;
		private SdtK2BContext AV8Context ;
	}

	/// <summary>
	/// Data store helper that defines cursor P00352 and supplies its SQL, its parameter binding and
	/// its result mapping.
	/// </summary>
	public class exportwwconftimcfdinominaperiodo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Receives the constraint array passed to dynParam; cursor 0 builds the filtered P00352
		/// statement, and other cursors fall back to the base helper.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
				return conditional_P00352(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Static and built on the first getCursors call, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00352;
				 // Declares all three parameters in statement order: CveFteMT, period and status.
				 // Parameters left out of the SQL are skipped at bind time.
				 prmP00352 = new Object[] {
				new Object[] {"@AV8Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@AV24ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV25ConfTimCFDINominaPeriodoEstado",SqlDbType.Char,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00352", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352, 100, GxCacheFrequency.OFF, false, false )
				 };
			}
		}

		/// <summary>
		/// Builds the SELECT that joins each period to its parent configuration on CveFteMT and
		/// ConfTimCFDINominaId. The CveFteMT condition is always present; the period and status
		/// conditions are appended only for a non-zero period and a non-blank status. The second
		/// returned element flags omitted parameters with 1: for period 0 and status 'A', the flags
		/// are [0,1,0].
		/// </summary>
		protected Object[] conditional_P00352(IGxContext context, short AV24ConfTimCFDINominaPeriodo, string AV25ConfTimCFDINominaPeriodoEstado, short A182ConfTimCFDINominaPeriodo, string A187ConfTimCFDINominaPeriodoEstado, string AV8Context_gxTpr_Cveftemt, string A1CveFteMT )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int1 = new short[3];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodoEstado], T1.[ConfTimCFDINominaPeriodo], T2.[ConfTimCFDINominaNombre], T2.[ConfTimCFDINominaAplicacion],"
			+ " T1.[ConfTimCFDINominaPeriodoNombre], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T1.[ConfTimCFDINominaPeriodoFecVen],"
			+ " T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina]"
			+ " T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId])";
			scmdbuf = scmdbuf + " WHERE (T1.[CveFteMT] = @AV8Context__Cveftemt)";
			if ( ! (0==AV24ConfTimCFDINominaPeriodo) )
			{
				sWhereString = sWhereString + " and (T1.[ConfTimCFDINominaPeriodo] = @AV24ConfTimCFDINominaPeriodo)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ConfTimCFDINominaPeriodoEstado)) )
			{
				sWhereString = sWhereString + " and (T1.[ConfTimCFDINominaPeriodoEstado] like @lV25ConfTimCFDINominaPeriodoEstado)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Ordering by CveFteMT, configuration id, PeriodoEje and period keeps each
			// configuration's periods together in the spreadsheet.
			scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, reading each column by
		/// its 1-based position in the SELECT.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((string[]) buf[5])[0] = rslt.getString(6, 40);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((int[]) buf[10])[0] = rslt.getInt(11);
					break;
			}
		}

		/// <summary>
		/// The first three entries of parms are skip flags and the next three are the values. sIdx
		/// counts only the bound parameters, so positions stay consecutive: with flags [0,1,0], the
		/// CveFteMT value binds to position 1 and the status to position 2.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)sIdx, (string)parms[3]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)sIdx, (short)parms[4]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)sIdx, (string)parms[5]);
					}
					break;
			}
		}

	}

}
