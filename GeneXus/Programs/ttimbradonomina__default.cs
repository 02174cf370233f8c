/*
 * Holds the SQL statements that the receipt page runs against FETimbradoNomina and its invoice,
 * concept, disability and overtime tables, and copies each fetched row into the caller's buffers.
 * The statements are built on first use into a static table shared by every instance. getCursors
 * wraps each entry in a fetching cursor, or in an update cursor for the insert, update and delete,
 * and keeps the array position as the cursor number. getResults receives that same number with a
 * result row and writes each column, read by ordinal, into slot zero of the matching typed array.
 * The column order of a SELECT, the order of its ParDef list and the buffer layout in getResults
 * therefore have to change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of ttimbradonomina over FETimbradoNomina (the payroll receipts), keyed by
	/// CveFteMT and TimNominaId. The index of each cursor is the one of the pr_default.execute calls
	/// and of the buffers given to the DataStoreProvider in ttimbradonomina.initialize: 0, 1 and 10
	/// read a whole row (in the buffers' order, each nullable column with its null flag after it),
	/// 4 the same row with the invoice's series and folio and the receipt's totals, 2, 5 and 15
	/// look for the invoice (FEFacturas), 3, 6 and 14 add up the receipt's concepts (taxed and
	/// exempt), 7 looks for the key, 8 and 9 list the keys from the given one onwards and
	/// backwards, 11 inserts, 12 updates and 13 deletes (parameters in the order the page passes
	/// them, a nullable column's flag before its value), 16 to 18 look for the receipt's
	/// disabilities, overtime and concepts, 19 lists the keys.
	/// </summary>
	public class ttimbradonomina__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a new array of cursor objects on each call around the shared definitions, with
		/// position i wrapping def[i]. Positions 11, 12 and 13 become UpdateCursor because their
		/// statements write and return no rows; all the others become ForEachCursor. The count of
		/// twenty must match def exactly: a shorter def makes this throw IndexOutOfRangeException.
		/// Inserting a statement in the middle renumbers every later cursor, so each later index
		/// and case in getResults would point at the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to come first because def is null until it runs. Only the first call does any
			// work; later calls find def set and return at once.
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			 ,new ForEachCursor(def[6])
			 ,new ForEachCursor(def[7])
			 ,new ForEachCursor(def[8])
			 ,new ForEachCursor(def[9])
			 ,new ForEachCursor(def[10])
			 ,new UpdateCursor(def[11])
			 ,new UpdateCursor(def[12])
			 ,new UpdateCursor(def[13])
			 ,new ForEachCursor(def[14])
			 ,new ForEachCursor(def[15])
			 ,new ForEachCursor(def[16])
			 ,new ForEachCursor(def[17])
			 ,new ForEachCursor(def[18])
			 ,new ForEachCursor(def[19])
		 };
		}

		/// <summary>
		/// Static, so one set of definitions serves every instance of this helper, and null means
		/// not yet built. The parameter and SQL objects stored in it are shared, so changing one
		/// would affect every instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds all twenty statement definitions in one array literal, so def is either null or
		/// complete. The SQL is assembled from the shared fragments below, so editing a fragment
		/// changes every statement that uses it. For example, sKey is the WHERE clause of the
		/// locked and unlocked row reads, the key check, the update and the delete.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Checked without a lock: two first calls running at once may both build the array,
			// and the later assignment replaces the earlier one with an identical set.
			if ( def == null )
			{
				// The composite key, CveFteMT then TimNominaId, shared by every statement that
				// filters on the key. TimNominaId is declared as a 10-digit decimal with no scale
				// and read back with getLong; ten digits (up to 9,999,999,999) fit a long without
				// loss.
				Object[] prmKey = new Object[] {
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaId",GXType.Decimal,10,0){Nullable=false}
				} ;
				// Key of an invoice row: the receipt's CveFteMT with its FacturasId, a six-digit
				// integer that may be null, as the receipt's own FacturasId column is. Under SQL's
				// usual null comparison, a null FacturasId makes [FacturasId] = @FacturasId match
				// nothing, so the lookup returns no row.
				Object[] prmFactura = new Object[] {
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@FacturasId",GXType.Int32,6,0){Nullable=true}
				} ;
				// Empty list for the one statement with no WHERE clause, the full key listing.
				Object[] prmNone = new Object[] {
				} ;
				// Insert parameters in exactly the INSERT column order: TimNominaId first, then
				// the 56 data columns, then CveFteMT and FacturasId last. The entries marked
				// Nullable are exactly the 21 columns that getResults reads with a null flag, and
				// the sizes match the lengths used there.
				Object[] prmT000Q16 = new Object[] {
				new ParDef("@TimNominaId",GXType.Decimal,10,0){Nullable=false} ,
				new ParDef("@TimNominaRegistroPatronal",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaNumEmpleado",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaCURP",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaTipoRegimen",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaNumSeguridadSocial",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaFechaPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaFechaInicialPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaFechaFinalPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaNumDiasPagados",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimbradoNominaSecretariaId",GXType.VarChar,10,0){Nullable=true} ,
				new ParDef("@TimNominaDepartamento",GXType.Char,100,0){Nullable=false} ,
				new ParDef("@TimNominaCLABE",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaBanco",GXType.Char,3,0){Nullable=false} ,
				new ParDef("@TimNominaFechaInicioRealLaboral",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaAntiguedad",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaPuesto",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaTipoContrato",GXType.Char,30,0){Nullable=false} ,
				new ParDef("@TimNominaTipoJornada",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaPeriodicidadPago",GXType.Char,100,0){Nullable=false} ,
				new ParDef("@TimNominaSalarioBaseCorApor",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimNominaRiesgoPuesto",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimNominaSalarioDiarioIntegrado",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimNominaRFC",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaApellidoMaterno",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaApellidoPaterno",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaNombre",GXType.Char,60,0){Nullable=false} ,
				new ParDef("@TimNominaTipoNomina",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaEjercicio",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaPeriodo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaParcial",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaFInicialCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimNominaFFinalCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimbradoNominaMetodoPago",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@TimbradoNominaPlaza",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimbradoProceso",GXType.VarChar,40,0){Nullable=false} ,
				new ParDef("@TimbradoNominaEntidadSNCF",GXType.Char,1,0){Nullable=false} ,
				new ParDef("@TimbradoNominaOrigenRecurso",GXType.Char,2,0){Nullable=false} ,
				new ParDef("@TimbradoNominaMontoImporte",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimbradoNominaEntidadFederativa",GXType.Char,3,0){Nullable=false} ,
				new ParDef("@TimbradoNominaError",GXType.VarChar,500,0){Nullable=false} ,
				new ParDef("@TimbradoNominaEjercicio",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaPeriodo",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaSubPeriodo",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaFolioRecibo",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@TimbradoNominaDescFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimbradoNominaTotalPagadoInd",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimbradoNominaUSMO",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaIngresoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaIngresoNoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubTotalUnaExhibicion",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubTotalParcialidad",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubMontoDiario",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaUUIDCancelado",GXType.Char,50,0){Nullable=true} ,
				new ParDef("@TimbradoNominaSubsidioCausado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@FacturasId",GXType.Int32,6,0){Nullable=true}
				} ;
				// Update parameters: the same 56 data columns and FacturasId in SET order,
				// followed by CveFteMT and TimNominaId for the WHERE clause taken from sKey. The
				// key columns appear only in that clause, so this statement never changes a
				// receipt's key.
				Object[] prmT000Q18 = new Object[] {
				new ParDef("@TimNominaRegistroPatronal",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaNumEmpleado",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaCURP",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaTipoRegimen",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaNumSeguridadSocial",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaFechaPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaFechaInicialPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaFechaFinalPago",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaNumDiasPagados",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimbradoNominaSecretariaId",GXType.VarChar,10,0){Nullable=true} ,
				new ParDef("@TimNominaDepartamento",GXType.Char,100,0){Nullable=false} ,
				new ParDef("@TimNominaCLABE",GXType.Char,20,0){Nullable=false} ,
				new ParDef("@TimNominaBanco",GXType.Char,3,0){Nullable=false} ,
				new ParDef("@TimNominaFechaInicioRealLaboral",GXType.Date,8,0){Nullable=false} ,
				new ParDef("@TimNominaAntiguedad",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaPuesto",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaTipoContrato",GXType.Char,30,0){Nullable=false} ,
				new ParDef("@TimNominaTipoJornada",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaPeriodicidadPago",GXType.Char,100,0){Nullable=false} ,
				new ParDef("@TimNominaSalarioBaseCorApor",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimNominaRiesgoPuesto",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimNominaSalarioDiarioIntegrado",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimNominaRFC",GXType.Char,15,0){Nullable=false} ,
				new ParDef("@TimNominaApellidoMaterno",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaApellidoPaterno",GXType.Char,50,0){Nullable=false} ,
				new ParDef("@TimNominaNombre",GXType.Char,60,0){Nullable=false} ,
				new ParDef("@TimNominaTipoNomina",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaEjercicio",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaPeriodo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaParcial",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimNominaFInicialCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimNominaFFinalCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimbradoNominaMetodoPago",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@TimbradoNominaPlaza",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@TimbradoProceso",GXType.VarChar,40,0){Nullable=false} ,
				new ParDef("@TimbradoNominaEntidadSNCF",GXType.Char,1,0){Nullable=false} ,
				new ParDef("@TimbradoNominaOrigenRecurso",GXType.Char,2,0){Nullable=false} ,
				new ParDef("@TimbradoNominaMontoImporte",GXType.Decimal,14,2){Nullable=false} ,
				new ParDef("@TimbradoNominaEntidadFederativa",GXType.Char,3,0){Nullable=false} ,
				new ParDef("@TimbradoNominaError",GXType.VarChar,500,0){Nullable=false} ,
				new ParDef("@TimbradoNominaEjercicio",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaPeriodo",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaSubPeriodo",GXType.Int16,4,0){Nullable=false} ,
				new ParDef("@TimbradoNominaFolioRecibo",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@TimbradoNominaDescFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TimbradoNominaTotalPagadoInd",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TimbradoNominaUSMO",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaIngresoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaIngresoNoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubTotalUnaExhibicion",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubTotalParcialidad",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaJubMontoDiario",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@TimbradoNominaUUIDCancelado",GXType.Char,50,0){Nullable=true} ,
				new ParDef("@TimbradoNominaSubsidioCausado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@FacturasId",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=false} ,
				new ParDef("@TimNominaId",GXType.Decimal,10,0){Nullable=false}
				} ;
				// The 59 columns of a receipt row in the order getResults reads them by ordinal:
				// TimNominaId is column 1, CveFteMT column 58 and FacturasId column 59.
				// Reordering, adding or removing a name here shifts every later ordinal in the row
				// reads of cursors 0, 1 and 10. Cursor 4 lists the same columns separately with
				// the TM1 prefix and would need the same change.
				string sRow = "[TimNominaId], [TimNominaRegistroPatronal], [TimNominaNumEmpleado], [TimNominaCURP], [TimNominaTipoRegimen], [TimNominaNumSeguridadSocial], [TimNominaFechaPago], [TimNominaFechaInicialPago], [TimNominaFechaFinalPago], [TimNominaNumDiasPagados], [TimbradoNominaSecretariaId], [TimNominaDepartamento], [TimNominaCLABE], [TimNominaBanco], [TimNominaFechaInicioRealLaboral], [TimNominaAntiguedad], [TimNominaPuesto], [TimNominaTipoContrato], [TimNominaTipoJornada], [TimNominaPeriodicidadPago], [TimNominaSalarioBaseCorApor], [TimNominaRiesgoPuesto], [TimNominaSalarioDiarioIntegrado], [TimNominaRFC], [TimNominaApellidoMaterno], [TimNominaApellidoPaterno], [TimNominaNombre], [TimNominaTipoNomina], [TimNominaEjercicio], [TimNominaPeriodo], [TimNominaParcial], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaEntidadSNCF], [TimbradoNominaOrigenRecurso], [TimbradoNominaMontoImporte], [TimbradoNominaEntidadFederativa], [TimbradoNominaError], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimbradoNominaSubPeriodo], [TimbradoNominaFolioRecibo], [TimbradoNominaDescFormaPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaTotalPagadoInd], [TimbradoNominaNumAniosSer], [TimbradoNominaUSMO], [TimbradoNominaIngresoAcu], [TimbradoNominaIngresoNoAcu], [TimbradoNominaJubTotalUnaExhibicion], [TimbradoNominaJubTotalParcialidad], [TimbradoNominaJubMontoDiario], [TimbradoNominaUUIDCancelado], [TimbradoNominaSubsidioCausado], [CveFteMT], [FacturasId]";
				// Starts with a space so it can follow a table name or lock hint directly, as in
				// WITH (UPDLOCK) WHERE; both placeholders are filled from prmKey.
				string sKey = " WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId";
				// Reads the invoice's SerieId and SerieFolioId for the receipt's FacturasId.
				// Cursors 2, 5 and 15 use this same text and parameters. NOLOCK means the read
				// takes no shared lock and may see uncommitted changes.
				string sFactura = "SELECT [SerieId], [SerieFolioId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ";
				// Derived table with one row per receipt key that has concepts, holding the sums
				// of the taxed and exempt amounts. Example: concepts of 100.00 taxed/0.00 exempt
				// and 50.50 taxed/20.00 exempt under the same key give one row with 150.50 and
				// 20.00. A key with no concept rows has no row here at all; in cursor 4's LEFT
				// JOIN that yields nulls, which its COALESCE turns into 0 and 0.
				string sTotales = "(SELECT SUM([TimNominaConceptoImporteGravado]) AS TimNominaTotalGravado, SUM([TimNominaConceptoImporteExento]) AS TimNominaTotalExento, [CveFteMT], [TimNominaId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) GROUP BY [CveFteMT], [TimNominaId] )";
				// Filters the grouped sums to one key. COALESCE covers a group whose amounts are
				// all null, since SUM then returns null. A receipt with no concepts gives no row
				// at all, so the result is empty rather than zeros.
				string sTotal = "SELECT COALESCE( T1.[TimNominaTotalGravado], 0) AS TimNominaTotalGravado, COALESCE( T1.[TimNominaTotalExento], 0) AS TimNominaTotalExento FROM "+sTotales+" T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[TimNominaId] = @TimNominaId ";
				// Begins with the NOLOCK hint, so it is appended directly after a child table
				// name. The child queries select TOP 1 only to learn whether any child row exists
				// for the key.
				string sDetail = " WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId ";
				// Array position is the cursor number. Cursors 0 and 10 read with UPDLOCK, which
				// in SQL Server keeps an update lock on the row until the transaction ends, so
				// another transaction asking for the same lock waits; the other reads use NOLOCK
				// and take no shared locks. Cursors 8 and 9 find the neighbouring key in
				// (CveFteMT, TimNominaId) order. AND binds tighter than OR, so from ('A', 5) the
				// next key is ('A', 6) if it exists, ahead of ('B', 1). @CveFteMT appears twice
				// there while prmKey lists it once, so values bind by name.
				def= new CursorDef[] {
				  new CursorDef("T000Q2", "SELECT "+sRow+" FROM [FETimbradoNomina] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q3", "SELECT "+sRow+" FROM [FETimbradoNomina] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q4", sFactura,true, GxErrorMask.GX_NOMASK, false, this,prmFactura,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q6", sTotal,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q8", "SELECT TM1.[TimNominaId], TM1.[TimNominaRegistroPatronal], TM1.[TimNominaNumEmpleado], TM1.[TimNominaCURP], TM1.[TimNominaTipoRegimen], TM1.[TimNominaNumSeguridadSocial], TM1.[TimNominaFechaPago], TM1.[TimNominaFechaInicialPago], TM1.[TimNominaFechaFinalPago], TM1.[TimNominaNumDiasPagados], TM1.[TimbradoNominaSecretariaId], TM1.[TimNominaDepartamento], TM1.[TimNominaCLABE], TM1.[TimNominaBanco], TM1.[TimNominaFechaInicioRealLaboral], TM1.[TimNominaAntiguedad], TM1.[TimNominaPuesto], TM1.[TimNominaTipoContrato], TM1.[TimNominaTipoJornada], TM1.[TimNominaPeriodicidadPago], TM1.[TimNominaSalarioBaseCorApor], TM1.[TimNominaRiesgoPuesto], TM1.[TimNominaSalarioDiarioIntegrado], TM1.[TimNominaRFC], TM1.[TimNominaApellidoMaterno], TM1.[TimNominaApellidoPaterno], TM1.[TimNominaNombre], TM1.[TimNominaTipoNomina], TM1.[TimNominaEjercicio], TM1.[TimNominaPeriodo], TM1.[TimNominaParcial], TM1.[TimNominaFInicialCalculo], TM1.[TimNominaFFinalCalculo], TM1.[TimbradoNominaMetodoPago], TM1.[TimbradoNominaPlaza], TM1.[TimbradoProceso], TM1.[TimbradoNominaEntidadSNCF], TM1.[TimbradoNominaOrigenRecurso], TM1.[TimbradoNominaMontoImporte], TM1.[TimbradoNominaEntidadFederativa], TM1.[TimbradoNominaError], TM1.[TimbradoNominaEjercicio], TM1.[TimbradoNominaPeriodo], TM1.[TimbradoNominaSubPeriodo], TM1.[TimbradoNominaFolioRecibo], TM1.[TimbradoNominaDescFormaPago], TM1.[TimbradoNominaFechaTimbrado], TM1.[TimbradoNominaTotalPagadoInd], TM1.[TimbradoNominaNumAniosSer], TM1.[TimbradoNominaUSMO], TM1.[TimbradoNominaIngresoAcu], TM1.[TimbradoNominaIngresoNoAcu], TM1.[TimbradoNominaJubTotalUnaExhibicion], TM1.[TimbradoNominaJubTotalParcialidad], TM1.[TimbradoNominaJubMontoDiario], TM1.[TimbradoNominaUUIDCancelado], TM1.[TimbradoNominaSubsidioCausado], TM1.[CveFteMT], TM1.[FacturasId], T2.[SerieId], T2.[SerieFolioId], COALESCE( T3.[TimNominaTotalGravado], 0) AS TimNominaTotalGravado, COALESCE( T3.[TimNominaTotalExento], 0) AS TimNominaTotalExento FROM (([FETimbradoNomina] TM1 WITH (NOLOCK) LEFT JOIN [FEFacturas] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[FacturasId] = TM1.[FacturasId]) LEFT JOIN "+sTotales+" T3 ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[TimNominaId] = TM1.[TimNominaId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[TimNominaId] = @TimNominaId ORDER BY TM1.[CveFteMT], TM1.[TimNominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q9", sFactura,true, GxErrorMask.GX_NOMASK, false, this,prmFactura,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q11", sTotal,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q12", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q13", "SELECT TOP 1 [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [TimNominaId] > @TimNominaId) ORDER BY [CveFteMT], [TimNominaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q14", "SELECT TOP 1 [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [TimNominaId] < @TimNominaId) ORDER BY [CveFteMT] DESC, [TimNominaId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q15", "SELECT "+sRow+" FROM [FETimbradoNomina] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q16", "INSERT INTO [FETimbradoNomina]([TimNominaId], [TimNominaRegistroPatronal], [TimNominaNumEmpleado], [TimNominaCURP], [TimNominaTipoRegimen], [TimNominaNumSeguridadSocial], [TimNominaFechaPago], [TimNominaFechaInicialPago], [TimNominaFechaFinalPago], [TimNominaNumDiasPagados], [TimbradoNominaSecretariaId], [TimNominaDepartamento], [TimNominaCLABE], [TimNominaBanco], [TimNominaFechaInicioRealLaboral], [TimNominaAntiguedad], [TimNominaPuesto], [TimNominaTipoContrato], [TimNominaTipoJornada], [TimNominaPeriodicidadPago], [TimNominaSalarioBaseCorApor], [TimNominaRiesgoPuesto], [TimNominaSalarioDiarioIntegrado], [TimNominaRFC], [TimNominaApellidoMaterno], [TimNominaApellidoPaterno], [TimNominaNombre], [TimNominaTipoNomina], [TimNominaEjercicio], [TimNominaPeriodo], [TimNominaParcial], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaEntidadSNCF], [TimbradoNominaOrigenRecurso], [TimbradoNominaMontoImporte], [TimbradoNominaEntidadFederativa], [TimbradoNominaError], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimbradoNominaSubPeriodo], [TimbradoNominaFolioRecibo], [TimbradoNominaDescFormaPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaTotalPagadoInd], [TimbradoNominaNumAniosSer], [TimbradoNominaUSMO], [TimbradoNominaIngresoAcu], [TimbradoNominaIngresoNoAcu], [TimbradoNominaJubTotalUnaExhibicion], [TimbradoNominaJubTotalParcialidad], [TimbradoNominaJubMontoDiario], [TimbradoNominaUUIDCancelado], [TimbradoNominaSubsidioCausado], [CveFteMT], [FacturasId]) VALUES(@TimNominaId, @TimNominaRegistroPatronal, @TimNominaNumEmpleado, @TimNominaCURP, @TimNominaTipoRegimen, @TimNominaNumSeguridadSocial, @TimNominaFechaPago, @TimNominaFechaInicialPago, @TimNominaFechaFinalPago, @TimNominaNumDiasPagados, @TimbradoNominaSecretariaId, @TimNominaDepartamento, @TimNominaCLABE, @TimNominaBanco, @TimNominaFechaInicioRealLaboral, @TimNominaAntiguedad, @TimNominaPuesto, @TimNominaTipoContrato, @TimNominaTipoJornada, @TimNominaPeriodicidadPago, @TimNominaSalarioBaseCorApor, @TimNominaRiesgoPuesto, @TimNominaSalarioDiarioIntegrado, @TimNominaRFC, @TimNominaApellidoMaterno, @TimNominaApellidoPaterno, @TimNominaNombre, @TimNominaTipoNomina, @TimNominaEjercicio, @TimNominaPeriodo, @TimNominaParcial, @TimNominaFInicialCalculo, @TimNominaFFinalCalculo, @TimbradoNominaMetodoPago, @TimbradoNominaPlaza, @TimbradoProceso, @TimbradoNominaEntidadSNCF, @TimbradoNominaOrigenRecurso, @TimbradoNominaMontoImporte, @TimbradoNominaEntidadFederativa, @TimbradoNominaError, @TimbradoNominaEjercicio, @TimbradoNominaPeriodo, @TimbradoNominaSubPeriodo, @TimbradoNominaFolioRecibo, @TimbradoNominaDescFormaPago, @TimbradoNominaFechaTimbrado, @TimbradoNominaTotalPagadoInd, @TimbradoNominaNumAniosSer, @TimbradoNominaUSMO, @TimbradoNominaIngresoAcu, @TimbradoNominaIngresoNoAcu, @TimbradoNominaJubTotalUnaExhibicion, @TimbradoNominaJubTotalParcialidad, @TimbradoNominaJubMontoDiario, @TimbradoNominaUUIDCancelado, @TimbradoNominaSubsidioCausado, @CveFteMT, @FacturasId)", GxErrorMask.GX_NOMASK,prmT000Q16)
				 ,new CursorDef("T000Q18", "UPDATE [FETimbradoNomina] SET [TimNominaRegistroPatronal]=@TimNominaRegistroPatronal, [TimNominaNumEmpleado]=@TimNominaNumEmpleado, [TimNominaCURP]=@TimNominaCURP, [TimNominaTipoRegimen]=@TimNominaTipoRegimen, [TimNominaNumSeguridadSocial]=@TimNominaNumSeguridadSocial, [TimNominaFechaPago]=@TimNominaFechaPago, [TimNominaFechaInicialPago]=@TimNominaFechaInicialPago, [TimNominaFechaFinalPago]=@TimNominaFechaFinalPago, [TimNominaNumDiasPagados]=@TimNominaNumDiasPagados, [TimbradoNominaSecretariaId]=@TimbradoNominaSecretariaId, [TimNominaDepartamento]=@TimNominaDepartamento, [TimNominaCLABE]=@TimNominaCLABE, [TimNominaBanco]=@TimNominaBanco, [TimNominaFechaInicioRealLaboral]=@TimNominaFechaInicioRealLaboral, [TimNominaAntiguedad]=@TimNominaAntiguedad, [TimNominaPuesto]=@TimNominaPuesto, [TimNominaTipoContrato]=@TimNominaTipoContrato, [TimNominaTipoJornada]=@TimNominaTipoJornada, [TimNominaPeriodicidadPago]=@TimNominaPeriodicidadPago, [TimNominaSalarioBaseCorApor]=@TimNominaSalarioBaseCorApor, [TimNominaRiesgoPuesto]=@TimNominaRiesgoPuesto, [TimNominaSalarioDiarioIntegrado]=@TimNominaSalarioDiarioIntegrado, [TimNominaRFC]=@TimNominaRFC, [TimNominaApellidoMaterno]=@TimNominaApellidoMaterno, [TimNominaApellidoPaterno]=@TimNominaApellidoPaterno, [TimNominaNombre]=@TimNominaNombre, [TimNominaTipoNomina]=@TimNominaTipoNomina, [TimNominaEjercicio]=@TimNominaEjercicio, [TimNominaPeriodo]=@TimNominaPeriodo, [TimNominaParcial]=@TimNominaParcial, [TimNominaFInicialCalculo]=@TimNominaFInicialCalculo, [TimNominaFFinalCalculo]=@TimNominaFFinalCalculo, [TimbradoNominaMetodoPago]=@TimbradoNominaMetodoPago, [TimbradoNominaPlaza]=@TimbradoNominaPlaza, [TimbradoProceso]=@TimbradoProceso, [TimbradoNominaEntidadSNCF]=@TimbradoNominaEntidadSNCF, [TimbradoNominaOrigenRecurso]=@TimbradoNominaOrigenRecurso, [TimbradoNominaMontoImporte]=@TimbradoNominaMontoImporte, [TimbradoNominaEntidadFederativa]=@TimbradoNominaEntidadFederativa, [TimbradoNominaError]=@TimbradoNominaError, [TimbradoNominaEjercicio]=@TimbradoNominaEjercicio, [TimbradoNominaPeriodo]=@TimbradoNominaPeriodo, [TimbradoNominaSubPeriodo]=@TimbradoNominaSubPeriodo, [TimbradoNominaFolioRecibo]=@TimbradoNominaFolioRecibo, [TimbradoNominaDescFormaPago]=@TimbradoNominaDescFormaPago, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado, [TimbradoNominaTotalPagadoInd]=@TimbradoNominaTotalPagadoInd, [TimbradoNominaNumAniosSer]=@TimbradoNominaNumAniosSer, [TimbradoNominaUSMO]=@TimbradoNominaUSMO, [TimbradoNominaIngresoAcu]=@TimbradoNominaIngresoAcu, [TimbradoNominaIngresoNoAcu]=@TimbradoNominaIngresoNoAcu, [TimbradoNominaJubTotalUnaExhibicion]=@TimbradoNominaJubTotalUnaExhibicion, [TimbradoNominaJubTotalParcialidad]=@TimbradoNominaJubTotalParcialidad, [TimbradoNominaJubMontoDiario]=@TimbradoNominaJubMontoDiario, [TimbradoNominaUUIDCancelado]=@TimbradoNominaUUIDCancelado, [TimbradoNominaSubsidioCausado]=@TimbradoNominaSubsidioCausado, [FacturasId]=@FacturasId"+sKey, GxErrorMask.GX_NOMASK,prmT000Q18)
				 ,new CursorDef("T000Q19", "DELETE FROM [FETimbradoNomina] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000Q20", sTotal,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q21", sFactura,true, GxErrorMask.GX_NOMASK, false, this,prmFactura,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q22", "SELECT TOP 1 [CveFteMT], [TimNominaId], [TimNominaIncapacidadId] FROM [FETimbradoNominaIncapacidad]"+sDetail,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q23", "SELECT TOP 1 [CveFteMT], [TimNominaId], [TimNominaHoraExtraId] FROM [FeTimbradoNominaHorasExtras]"+sDetail,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q24", "SELECT TOP 1 [CveFteMT], [TimNominaId], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos]"+sDetail,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000Q25", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) ORDER BY [CveFteMT], [TimNominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the numbered cursor into buf, where each element is a typed
		/// array and only slot 0 is written. Arrays of another type make the cast throw
		/// InvalidCastException, and buf needs at least 80 entries for cursors 0, 1 and 10 and 84
		/// for cursor 4. Char columns are read with getString and their declared length, and
		/// VarChar columns with getVarchar.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// No default case: the insert, update and delete cursors (11, 12 and 13) fetch no rows
			// and leave buf untouched, as would any index outside 0 to 19.
			switch ( cursor )
			{
				// Cursors 0, 1 and 10, and the first 59 columns of cursor 4, share one layout.
				// Column n goes to buffer n - 1 plus the number of null flags written before it.
				// Each nullable column's flag, from wasNull on the same ordinal right after its
				// value, takes the next index, so the buffer index runs further ahead of the
				// ordinal as the row goes on.
				case 0 :
				case 1 :
				case 4 :
				// Worked example: column 11, TimbradoNominaSecretariaId, goes to buf[10] and its
				// flag to buf[11], so column 12 lands in buf[12]. After the six flags of columns
				// 29 to 34 and the thirteen of columns 45 to 57, column 58 (CveFteMT) lands in
				// buf[77]. Column 59 goes to buf[78] and its flag to buf[79], 80 entries in all.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((string[]) buf[2])[0] = rslt.getString(3, 15);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((string[]) buf[4])[0] = rslt.getString(5, 10);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((bool[]) buf[11])[0] = rslt.wasNull(11);
					((string[]) buf[12])[0] = rslt.getString(12, 100);
					((string[]) buf[13])[0] = rslt.getString(13, 20);
					((string[]) buf[14])[0] = rslt.getString(14, 3);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
					((string[]) buf[16])[0] = rslt.getString(16, 10);
					((string[]) buf[17])[0] = rslt.getString(17, 50);
					((string[]) buf[18])[0] = rslt.getString(18, 30);
					((string[]) buf[19])[0] = rslt.getString(19, 50);
					((string[]) buf[20])[0] = rslt.getString(20, 100);
					((decimal[]) buf[21])[0] = rslt.getDecimal(21);
					((int[]) buf[22])[0] = rslt.getInt(22);
					((decimal[]) buf[23])[0] = rslt.getDecimal(23);
					((string[]) buf[24])[0] = rslt.getString(24, 15);
					((string[]) buf[25])[0] = rslt.getString(25, 50);
					((string[]) buf[26])[0] = rslt.getString(26, 50);
					((string[]) buf[27])[0] = rslt.getString(27, 60);
					((string[]) buf[28])[0] = rslt.getString(28, 10);
					((short[]) buf[29])[0] = rslt.getShort(29);
					((bool[]) buf[30])[0] = rslt.wasNull(29);
					((short[]) buf[31])[0] = rslt.getShort(30);
					((bool[]) buf[32])[0] = rslt.wasNull(30);
					((short[]) buf[33])[0] = rslt.getShort(31);
					((bool[]) buf[34])[0] = rslt.wasNull(31);
					((DateTime[]) buf[35])[0] = rslt.getGXDate(32);
					((bool[]) buf[36])[0] = rslt.wasNull(32);
					((DateTime[]) buf[37])[0] = rslt.getGXDate(33);
					((bool[]) buf[38])[0] = rslt.wasNull(33);
					((string[]) buf[39])[0] = rslt.getString(34, 40);
					((bool[]) buf[40])[0] = rslt.wasNull(34);
					((int[]) buf[41])[0] = rslt.getInt(35);
					((string[]) buf[42])[0] = rslt.getVarchar(36);
					((string[]) buf[43])[0] = rslt.getString(37, 1);
					((string[]) buf[44])[0] = rslt.getString(38, 2);
					((decimal[]) buf[45])[0] = rslt.getDecimal(39);
					((string[]) buf[46])[0] = rslt.getString(40, 3);
					((string[]) buf[47])[0] = rslt.getVarchar(41);
					((short[]) buf[48])[0] = rslt.getShort(42);
					((short[]) buf[49])[0] = rslt.getShort(43);
					((short[]) buf[50])[0] = rslt.getShort(44);
					((string[]) buf[51])[0] = rslt.getVarchar(45);
					((bool[]) buf[52])[0] = rslt.wasNull(45);
					((string[]) buf[53])[0] = rslt.getVarchar(46);
					((bool[]) buf[54])[0] = rslt.wasNull(46);
					((DateTime[]) buf[55])[0] = rslt.getGXDate(47);
					((bool[]) buf[56])[0] = rslt.wasNull(47);
					((decimal[]) buf[57])[0] = rslt.getDecimal(48);
					((bool[]) buf[58])[0] = rslt.wasNull(48);
					((short[]) buf[59])[0] = rslt.getShort(49);
					((bool[]) buf[60])[0] = rslt.wasNull(49);
					((decimal[]) buf[61])[0] = rslt.getDecimal(50);
					((bool[]) buf[62])[0] = rslt.wasNull(50);
					((decimal[]) buf[63])[0] = rslt.getDecimal(51);
					((bool[]) buf[64])[0] = rslt.wasNull(51);
					((decimal[]) buf[65])[0] = rslt.getDecimal(52);
					((bool[]) buf[66])[0] = rslt.wasNull(52);
					((decimal[]) buf[67])[0] = rslt.getDecimal(53);
					((bool[]) buf[68])[0] = rslt.wasNull(53);
					((decimal[]) buf[69])[0] = rslt.getDecimal(54);
					((bool[]) buf[70])[0] = rslt.wasNull(54);
					((decimal[]) buf[71])[0] = rslt.getDecimal(55);
					((bool[]) buf[72])[0] = rslt.wasNull(55);
					((string[]) buf[73])[0] = rslt.getString(56, 50);
					((bool[]) buf[74])[0] = rslt.wasNull(56);
					((decimal[]) buf[75])[0] = rslt.getDecimal(57);
					((bool[]) buf[76])[0] = rslt.wasNull(57);
					((string[]) buf[77])[0] = rslt.getString(58, 10);
					((int[]) buf[78])[0] = rslt.getInt(59);
					((bool[]) buf[79])[0] = rslt.wasNull(59);
					// Only cursor 4 joins the invoice and the concept totals, so only it has
					// columns 60 to 63. These are the invoice's SerieId and SerieFolioId and the
					// taxed and exempt totals, written into buf[80] to buf[83]. The totals pass
					// through COALESCE, so they read 0 for a receipt with no concepts.
					if ( cursor == 4 )
					{
						((string[]) buf[80])[0] = rslt.getString(60, 15);
						((long[]) buf[81])[0] = rslt.getLong(61);
						((decimal[]) buf[82])[0] = rslt.getDecimal(62);
						((decimal[]) buf[83])[0] = rslt.getDecimal(63);
					}
					return;
				// Invoice lookups write SerieId, as a 15-character string, and SerieFolioId, as a
				// long, into buf[0] and buf[1].
				case 2 :
				case 5 :
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Concept totals, taxed then exempt, go into buf[0] and buf[1]. Both pass through
				// COALESCE, so a group whose amounts are all null reads 0 rather than null.
				case 3 :
				case 6 :
				case 14 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					return;
				// Key-only reads (the existence check, next, previous and the full listing) share
				// one layout: CveFteMT as 10 characters into buf[0] and TimNominaId as a long into
				// buf[1]. Cursor 19 returns many rows, and each one overwrites the same slots.
				case 7 :
				case 8 :
				case 9 :
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Child existence checks read the parent key plus the child's own id (the
				// disability, overtime or concept id) as a long into buf[2]. TOP 1 limits this to
				// one row, and any row means the receipt has at least one child of that kind.
				case 16 :
				case 17 :
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}
	}
}
