/*
 * Builds an Excel workbook listing the groups of one family for a given CveFteMT key, after
 * checking that the caller may list TGrupos. Each entry point copies its inputs into fields and
 * calls initialize, which creates the Excel document and wires two cursors. executePrivate then
 * writes a title, the family description read by cursor P001K2, and one row per group read by
 * cursor P001K3. exportfamiliasgruposwc__default supplies the fixed SQL for P001K2 and builds the
 * P001K3 SQL at run time from the description filter and sort choice. It also binds parameters and
 * reads columns into the one-element arrays the procedure reads after each fetch, and the workbook
 * name or an error message is returned through the out parameters.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// initialize must run before executePrivate, as every entry point here ensures, because it
	/// creates the Excel document and the cursor buffers and sets AV21Pgmname, which the
	/// authorization check uses.
	/// </summary>
	public class exportfamiliasgruposwc : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections when the export ends.
		/// </summary>
		public exportfamiliasgruposwc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Nested use: shares the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public exportfamiliasgruposwc( IGxContext context )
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
		/// Synchronous entry that runs the whole export and returns the workbook name in
		/// aP4_Filename, or an empty name with the reason in aP5_ErrorMessage. aP3_OrderedBy 0
		/// sorts groups by key, 1 sorts them by description, and any other value leaves the order
		/// to the database.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 string aP1_FamiliasId ,
							 string aP2_GruposDescripcion ,
							 short aP3_OrderedBy ,
							 out string aP4_Filename ,
							 out string aP5_ErrorMessage )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			this.AV10FamiliasId = aP1_FamiliasId;
			this.AV11GruposDescripcion = aP2_GruposDescripcion;
			this.AV12OrderedBy = aP3_OrderedBy;
			// Both outputs start empty so that a run stopping early still returns defined values.
			this.AV13Filename = "" ;
			this.AV14ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV13Filename;
			aP5_ErrorMessage=this.AV14ErrorMessage;
		}

		/// <summary>
		/// Does the same work as execute but returns the error message, which stays empty when the
		/// export succeeded; the second output is kept only in a field.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
								  string aP1_FamiliasId ,
								  string aP2_GruposDescripcion ,
								  short aP3_OrderedBy ,
								  out string aP4_Filename )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			this.AV10FamiliasId = aP1_FamiliasId;
			this.AV11GruposDescripcion = aP2_GruposDescripcion;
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
		/// Runs the export on a thread-pool thread using a fresh standalone instance that owns its
		/// own context. The out values are copied from this instance's fields right after queueing,
		/// not from the queued object, so they do not reflect the queued run's file name or error.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   string aP1_FamiliasId ,
								   string aP2_GruposDescripcion ,
								   short aP3_OrderedBy ,
								   out string aP4_Filename ,
								   out string aP5_ErrorMessage )
		{
			exportfamiliasgruposwc objexportfamiliasgruposwc;
			objexportfamiliasgruposwc = new exportfamiliasgruposwc();
			objexportfamiliasgruposwc.AV9CveFteMT = aP0_CveFteMT;
			objexportfamiliasgruposwc.AV10FamiliasId = aP1_FamiliasId;
			objexportfamiliasgruposwc.AV11GruposDescripcion = aP2_GruposDescripcion;
			objexportfamiliasgruposwc.AV12OrderedBy = aP3_OrderedBy;
			objexportfamiliasgruposwc.AV13Filename = "" ;
			objexportfamiliasgruposwc.AV14ErrorMessage = "" ;
			// initialize runs before queueing so the worker finds the document and cursor buffers
			// ready.
			objexportfamiliasgruposwc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objexportfamiliasgruposwc);
			aP4_Filename=this.AV13Filename;
			aP5_ErrorMessage=this.AV14ErrorMessage;
		}

		/// <summary>
		/// Body of the pool thread: any exception is written to the event log, because no caller is
		/// waiting to receive it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportfamiliasgruposwc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown on the pool thread.
			}
		}

		/// <summary>
		/// Checks authorization, opens a randomly named workbook, writes the header block and the
		/// group rows, then saves and closes the workbook. S1193 is checked after opening and again
		/// after saving; when the document reports an error, the file name is cleared and the run
		/// ends through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Asks whether program AV21Pgmname may perform the List activity on TGrupos;
			// initialize has already set AV21Pgmname to ExportFamiliasGruposWC.
			if ( ! ( new k2bisauthorizedactivityname(context).executeUdp( "TGrupos", "TGrupos", "List", "", AV21Pgmname) ) )
			{
				AV13Filename = "" ;
				// The parts are joined without separators except before PgmName, giving for
				// example "You are not authorized to do activity
				// EntityName:TGruposTransactionName:TGruposActivityType:List
				// PgmName:ExportFamiliasGruposWC".
				AV14ErrorMessage = "You are not authorized to do activity " ;
				AV14ErrorMessage = AV14ErrorMessage + "EntityName:" + "TGrupos";
				AV14ErrorMessage = AV14ErrorMessage + "TransactionName:" + "TGrupos";
				AV14ErrorMessage = AV14ErrorMessage + "ActivityType:" + "List";
				AV14ErrorMessage = AV14ErrorMessage + " PgmName:" + AV21Pgmname;
				cleanup();
				if (true) return;
			}
			new k2bgetcontext(context ).execute( out  AV8Context) ;
			// Random() times 10000, truncated to int; for example, 0.12345 gives 1234, and the
			// next line turns that into the name ExportFamiliasGruposWC-1234.xls.
			AV18Random = (int)(NumberUtil.Random( )*10000);
			AV13Filename = "ExportFamiliasGruposWC-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Random), 8, 0)) + ".xls";
			AV15ExcelDocument.Open(AV13Filename);
			// Stops here if opening failed; by then S1193 has set returnInSub and already closed
			// the document.
			S1193 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Layout: the title sits in row 1, the family description four rows lower, then an
			// optional filter row, then three more rows before the column header. With a found
			// family and no filter, the header lands on row 9 and data starts on row 10; when no
			// family row exists, the header is on row 8.
			AV15ExcelDocument.Clear();
			AV16CellRow = 1;
			AV17FirstColumn = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Size = (double)(15);
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Grupos";
			AV16CellRow = (int)(AV16CellRow+4);
			/* Using cursor P001K2 */
			pr_default.execute(0, new Object[] {AV9CveFteMT, AV10FamiliasId});
			// P001K2 returns at most one family because of TOP 1, and the break after the first
			// row makes this loop a single pass; a missing family leaves row 5 blank and the
			// counter unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A24FamiliasId = P001K2_A24FamiliasId[0];
				A1CveFteMT = P001K2_A1CveFteMT[0];
				A33FamiliasDescripcion = P001K2_A33FamiliasDescripcion[0];
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Descripción de familia";
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = A33FamiliasDescripcion;
				AV16CellRow = (int)(AV16CellRow+1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The filter row is written only when the description has non-blank text, the same
			// condition under which conditional_P001K3 adds the LIKE clause.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GruposDescripcion)) )
			{
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Descripción de grupo";
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = AV11GruposDescripcion;
				AV16CellRow = (int)(AV16CellRow+1);
			}
			// The header cells must keep the same column offsets, 0 to 9, as the data cells
			// written in the group loop below.
			AV16CellRow = (int)(AV16CellRow+3);
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Grupos";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = "Descripción de grupo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = "Tipo de ingreso";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = "Grupos Cuenta01";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Text = "Grupos Cuenta02";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Text = "Grupos Cuenta03";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Text = "Grupos Cuenta04";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Text = "Grupos Cuenta05";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Text = "Grupos Permite Modificar Por Articulo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Text = "Prefijo";
			// getDynamicStatement unpacks these seven values in this order into
			// conditional_P001K3, which builds the P001K3 SQL for this run.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 AV11GruposDescripcion ,
												 A34GruposDescripcion ,
												 AV12OrderedBy ,
												 A1CveFteMT ,
												 AV9CveFteMT ,
												 A24FamiliasId ,
												 AV10FamiliasId } ,
												 new int[]{
												 7, 7, 2, 7, 7, 7, 7
												 }
			});
			/* Using cursor P001K3 */
			lV11GruposDescripcion = StringUtil.PadR( StringUtil.RTrim( AV11GruposDescripcion), 40, "%");
			// lV11GruposDescripcion is the filter right-padded with '%' to 40 characters, so "Ven"
			// becomes "Ven" followed by 37 '%' signs and LIKE matches descriptions that begin with
			// "Ven". Parameters go in the order CveFteMT, FamiliasId, pattern; when the filter is
			// blank, setParameters skips the pattern because the SQL then has no third
			// placeholder.
			pr_default.execute(1, new Object[] {AV9CveFteMT, AV10FamiliasId, lV11GruposDescripcion});
			// Each fetch refreshes the one-element P001K3 arrays, and the row counter advances
			// before writing, so the first group lands directly under the header row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A34GruposDescripcion = P001K3_A34GruposDescripcion[0];
				A24FamiliasId = P001K3_A24FamiliasId[0];
				A1CveFteMT = P001K3_A1CveFteMT[0];
				A128GruposTipoIngreso = P001K3_A128GruposTipoIngreso[0];
				A36GruposCuenta01 = P001K3_A36GruposCuenta01[0];
				A37GruposCuenta02 = P001K3_A37GruposCuenta02[0];
				A38GruposCuenta03 = P001K3_A38GruposCuenta03[0];
				A39GruposCuenta04 = P001K3_A39GruposCuenta04[0];
				A40GruposCuenta05 = P001K3_A40GruposCuenta05[0];
				A35GruposPermiteModificarPorArticulo = P001K3_A35GruposPermiteModificarPorArticulo[0];
				A129GruposPrefijo = P001K3_A129GruposPrefijo[0];
				A25GruposId = P001K3_A25GruposId[0];
				AV16CellRow = (int)(AV16CellRow+1);
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = A25GruposId;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = A34GruposDescripcion;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = A128GruposTipoIngreso;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = A36GruposCuenta01;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Text = A37GruposCuenta02;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Text = A38GruposCuenta03;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Text = A39GruposCuenta04;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Text = A40GruposCuenta05;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Text = A35GruposPermiteModificarPorArticulo;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Text = A129GruposPrefijo;
				// readNext moves to the next group; without it the loop would keep rewriting the
				// same row and never end.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Saving can fail as well, so S1193 runs again before the final Close; on error the
			// caller gets an empty file name and the document's ErrDescription.
			AV15ExcelDocument.Save();
			S1193 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Error check shared by the open and save steps: on a nonzero ErrCode it clears
		/// AV13Filename, copies the error text, closes the document and sets returnInSub, which
		/// executePrivate tests after each call. When ErrCode is 0 it changes nothing.
		/// </summary>
		protected void S1193( )
		{
			if ( AV15ExcelDocument.ErrCode != 0 )
			{
				AV13Filename = "" ;
				AV14ErrorMessage = AV15ExcelDocument.ErrDescription;
				AV15ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Runs on each normal exit of executePrivate; connections are closed only for a standalone
		/// instance, and exitApplication is called in every case.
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
		/// Creates the Excel document and the one-element result arrays, then registers the arrays
		/// with DataStoreProvider in the order getResults fills them: three for P001K2 and twelve
		/// for P001K3. Reordering either this list or getResults would put values into the wrong
		/// fields.
		/// </summary>
		public override void initialize( )
		{
			AV21Pgmname = "";
			AV8Context = new SdtK2BContext(context);
			AV15ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			scmdbuf = "";
			P001K2_A24FamiliasId = new string[] {""} ;
			P001K2_A1CveFteMT = new string[] {""} ;
			P001K2_A33FamiliasDescripcion = new string[] {""} ;
			A24FamiliasId = "";
			A1CveFteMT = "";
			A33FamiliasDescripcion = "";
			lV11GruposDescripcion = "";
			A34GruposDescripcion = "";
			P001K3_A34GruposDescripcion = new string[] {""} ;
			P001K3_A24FamiliasId = new string[] {""} ;
			P001K3_A1CveFteMT = new string[] {""} ;
			P001K3_A128GruposTipoIngreso = new string[] {""} ;
			P001K3_A36GruposCuenta01 = new string[] {""} ;
			P001K3_A37GruposCuenta02 = new string[] {""} ;
			P001K3_A38GruposCuenta03 = new string[] {""} ;
			P001K3_A39GruposCuenta04 = new string[] {""} ;
			P001K3_A40GruposCuenta05 = new string[] {""} ;
			P001K3_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
			P001K3_A129GruposPrefijo = new string[] {""} ;
			P001K3_A25GruposId = new string[] {""} ;
			A128GruposTipoIngreso = "";
			A36GruposCuenta01 = "";
			A37GruposCuenta02 = "";
			A38GruposCuenta03 = "";
			A39GruposCuenta04 = "";
			A40GruposCuenta05 = "";
			A35GruposPermiteModificarPorArticulo = "";
			A129GruposPrefijo = "";
			A25GruposId = "";
			pr_default = new DataStoreProvider(context, new exportfamiliasgruposwc__default(),
				new Object[][] {
					new Object[] {
					P001K2_A24FamiliasId, P001K2_A1CveFteMT, P001K2_A33FamiliasDescripcion
					}
					, new Object[] {
					P001K3_A34GruposDescripcion, P001K3_A24FamiliasId, P001K3_A1CveFteMT, P001K3_A128GruposTipoIngreso, P001K3_A36GruposCuenta01, P001K3_A37GruposCuenta02, P001K3_A38GruposCuenta03, P001K3_A39GruposCuenta04, P001K3_A40GruposCuenta05, P001K3_A35GruposPermiteModificarPorArticulo,
					P001K3_A129GruposPrefijo, P001K3_A25GruposId
					}
				}
			);
			AV21Pgmname = "ExportFamiliasGruposWC";
			/* GeneXus formulas. */
			AV21Pgmname = "ExportFamiliasGruposWC";
			// Clears the context error code before the run begins.
			context.Gx_err = 0;
		}

		private short AV12OrderedBy ;
		private int AV18Random ;
		/// <summary>
		/// Current worksheet row; it only grows during a run.
		/// </summary>
		private int AV16CellRow ;
		/// <summary>
		/// Column where every block starts; it is set to 1, and the other columns are offsets from
		/// it.
		/// </summary>
		private int AV17FirstColumn ;
		private string AV9CveFteMT ;
		private string AV10FamiliasId ;
		private string AV11GruposDescripcion ;
		private string AV21Pgmname ;
		private string scmdbuf ;
		private string A24FamiliasId ;
		private string A1CveFteMT ;
		private string A33FamiliasDescripcion ;
		private string lV11GruposDescripcion ;
		private string A34GruposDescripcion ;
		private string A128GruposTipoIngreso ;
		private string A36GruposCuenta01 ;
		private string A37GruposCuenta02 ;
		private string A38GruposCuenta03 ;
		private string A39GruposCuenta04 ;
		private string A40GruposCuenta05 ;
		private string A35GruposPermiteModificarPorArticulo ;
		private string A129GruposPrefijo ;
		private string A25GruposId ;
		/// <summary>
		/// Set by S1193 when the document reports an error; executePrivate returns as soon as it
		/// sees it.
		/// </summary>
		private bool returnInSub ;
		private string AV14ErrorMessage ;
		private string AV13Filename ;
		private string aP4_Filename ;
		private string aP5_ErrorMessage ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P001K2_A24FamiliasId ;
		private string[] P001K2_A1CveFteMT ;
		private string[] P001K2_A33FamiliasDescripcion ;
		private string[] P001K3_A34GruposDescripcion ;
		private string[] P001K3_A24FamiliasId ;
		private string[] P001K3_A1CveFteMT ;
		private string[] P001K3_A128GruposTipoIngreso ;
		private string[] P001K3_A36GruposCuenta01 ;
		private string[] P001K3_A37GruposCuenta02 ;
		private string[] P001K3_A38GruposCuenta03 ;
		private string[] P001K3_A39GruposCuenta04 ;
		private string[] P001K3_A40GruposCuenta05 ;
		private string[] P001K3_A35GruposPermiteModificarPorArticulo ;
		private string[] P001K3_A129GruposPrefijo ;
		private string[] P001K3_A25GruposId ;
		private GeneXus.Office.ExcelDocumentI AV15ExcelDocument ;
		private SdtK2BContext AV8Context ;
	}

	/// <summary>
	/// Cursor helper for the procedure: cursor 0 is P001K2 with fixed SQL, and cursor 1 is P001K3,
	/// whose SQL text is built per run by getDynamicStatement.
	/// </summary>
	public class exportfamiliasgruposwc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1])};
		}

		/// <summary>
		/// Only cursor 1 has run-time SQL; any other cursor number falls through to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			int id;
			id = cursor ;
			switch ( id )
			{
					case 1 :
						return conditional_P001K3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Always filters by CveFteMT and FamiliasId, and adds the LIKE clause only for a non-blank
		/// description. GXPar holds one skip flag per parameter, and GXPar[2] = 1 marks the pattern
		/// as unused. AV12OrderedBy 0 orders by the key columns, 1 orders by GruposDescripcion, and
		/// other values add no ORDER BY. Returns the SQL text together with the flags.
		/// </summary>
		protected Object[] conditional_P001K3(IGxContext context, string AV11GruposDescripcion, string A34GruposDescripcion, short AV12OrderedBy, string A1CveFteMT, string AV9CveFteMT, string A24FamiliasId, string AV10FamiliasId)
		{
			String scmdbuf;
			string sWhereString = "";
			short[] GXPar = new short[3];
			Object[] GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT [GruposDescripcion], [FamiliasId], [CveFteMT], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo], [GruposId] FROM [FEGrupos] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV9CveFteMT)";
			scmdbuf = scmdbuf + " and ([FamiliasId] = @AV10FamiliasId)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GruposDescripcion)) )
			{
				sWhereString = sWhereString + " and ([GruposDescripcion] like @lV11GruposDescripcion)";
			}
			else
			{
				GXPar[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			if ( AV12OrderedBy == 0 )
			{
				scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [FamiliasId], [GruposId]";
			}
			else if ( AV12OrderedBy == 1 )
			{
				scmdbuf = scmdbuf + " ORDER BY [GruposDescripcion]";
			}
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXPar;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, reading each column
		/// with the length given, such as 10 for keys and 40 for descriptions; buffer positions
		/// follow the SELECT column order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 4);
						((string[]) buf[5])[0] = rslt.getString(6, 4);
						((string[]) buf[6])[0] = rslt.getString(7, 4);
						((string[]) buf[7])[0] = rslt.getString(8, 6);
						((string[]) buf[8])[0] = rslt.getString(9, 6);
						((string[]) buf[9])[0] = rslt.getString(10, 1);
						((string[]) buf[10])[0] = rslt.getString(11, 3);
						((string[]) buf[11])[0] = rslt.getString(12, 10);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Cursor 0 binds its two keys directly at positions 1 and 2.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					// For cursor 1, parms[0] to parms[2] are skip flags and parms[3] to parms[5]
					// are the values, and each zero flag binds its value at the next free
					// position. With a blank filter the flags are 0, 0, 1, so positions 1 and 2
					// get CveFteMT and FamiliasId and the pattern is left out.
					case 1 :
						short gxdynprop2;
						gxdynprop2 = 0;
						if ( (short)(((short)parms[0])) == 0 )
						{
							gxdynprop2 = (short)(gxdynprop2+1);
							stmt.SetParameter(gxdynprop2, (string)parms[3]);
						}
						if ( (short)(((short)parms[1])) == 0 )
						{
							gxdynprop2 = (short)(gxdynprop2+1);
							stmt.SetParameter(gxdynprop2, (string)parms[4]);
						}
						if ( (short)(((short)parms[2])) == 0 )
						{
							gxdynprop2 = (short)(gxdynprop2+1);
							stmt.SetParameter(gxdynprop2, (string)parms[5]);
						}
						return;
			}
		}

		/// <summary>
		/// Built once and then shared by all instances, since def is static and is only assigned
		/// while it is null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[][] GXv_Object4 ;
				GXv_Object4 = new Object [2][] ;
				GXv_Object4[0] = new Object[4];
				GXv_Object4[0][0] = "@AV9CveFteMT";
				GXv_Object4[0][1] = System.Data.SqlDbType.Char;
				GXv_Object4[0][2] = 10;
				GXv_Object4[0][3] = 0;
				GXv_Object4[1] = new Object[4];
				GXv_Object4[1][0] = "@AV10FamiliasId";
				GXv_Object4[1][1] = System.Data.SqlDbType.Char;
				GXv_Object4[1][2] = 10;
				GXv_Object4[1][3] = 0;
				Object[][] GXv_Object5 ;
				GXv_Object5 = new Object [3][] ;
				GXv_Object5[0] = new Object[4];
				GXv_Object5[0][0] = "@AV9CveFteMT";
				GXv_Object5[0][1] = System.Data.SqlDbType.Char;
				GXv_Object5[0][2] = 10;
				GXv_Object5[0][3] = 0;
				GXv_Object5[1] = new Object[4];
				GXv_Object5[1][0] = "@AV10FamiliasId";
				GXv_Object5[1][1] = System.Data.SqlDbType.Char;
				GXv_Object5[1][2] = 10;
				GXv_Object5[1][3] = 0;
				GXv_Object5[2] = new Object[4];
				GXv_Object5[2][0] = "@lV11GruposDescripcion";
				GXv_Object5[2][1] = System.Data.SqlDbType.Char;
				GXv_Object5[2][2] = 40;
				GXv_Object5[2][3] = 0;
				// The parameter list for P001K3 declares all three parameters, while setParameters
				// binds only those not flagged; P001K3's statement text is produced by
				// getDynamicStatement.
				def = new CursorDef[] {
					new CursorDef("P001K2", "SELECT TOP 1 [FamiliasId], [CveFteMT], [FamiliasDescripcion] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @AV9CveFteMT and [FamiliasId] = @AV10FamiliasId ORDER BY [CveFteMT], [FamiliasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object4, 1, 0, false, true )
					,new CursorDef("P001K3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object5, 100, 0, false, false )
				};
			}
		}
	}

}
