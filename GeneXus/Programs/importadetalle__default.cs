/*
 * Defines fourteen SQL Server statements over ImportaDetalle and ImportaEncabezado, and copies
 * fetched rows into the caller's buffers. cursorDefinitions builds the shared def array once.
 * getCursors wraps each definition in a read or write cursor at the same index. getResults, called
 * with that index, unpacks the current row by column position into one-element arrays. Each
 * statement's column list, its parameter list and the matching case in getResults must agree on
 * order. Adding or moving a column therefore means editing the select lists, the INSERT and UPDATE
 * text, both long parameter lists and the full-row case together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importadetalle over ImportaDetalle (the concepts of the receipts the
	/// payroll import makes), keyed by ImportaEncabezadoId and ImportaDetalleId. The index of each
	/// cursor is the one of the pr_default.execute calls and of the buffers given to the
	/// DataStoreProvider in importadetalle.initialize: 0, 1, 3 and 8 read a whole row (in the
	/// buffers' order, each nullable column with its null flag after it), 2, 4 and 13 look for the
	/// header (ImportaEncabezado), 5 looks for the key, 6 and 7 list the keys from the given one
	/// onwards and backwards (the page skips to the next and the previous), 9 inserts, 10 updates
	/// and 11 deletes (parameters in the order the page passes them, a nullable column's flag
	/// before its value) and 12 lists the keys. The import gives every concept of a receipt the
	/// same key (see web/schema.sql), so a key reads the first of them and changes all of them.
	/// ImportaDetalleTIDx is the table's own key, numbered by the database: an insert without it
	/// (0) leaves it to the database.
	/// </summary>
	public class importadetalle__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of cursor objects on every call, all sharing the static definitions.
		/// A cursor's position in the array is the index callers pass to execute and to getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first: def stays null until it does, and reading def[0] would then throw a
			// NullReferenceException.
			cursorDefinitions();
			// Entries 9, 10 and 11 are the INSERT, UPDATE and DELETE, so they are UpdateCursor and
			// return no rows; every other entry is a SELECT wrapped as ForEachCursor. Moving an
			// entry shifts every index after it, here, in def and in the cases of getResults.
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
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
		 };
		}

		/// <summary>
		/// Static, so the definitions built by the first instance are kept and reused by every
		/// later instance in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only while none exist; every later call finds def set and
			// returns at once.
			if ( def == null )
			{
				// Header id and detail id, in that order, for every statement filtered by the full
				// key. Cursors 6 and 7 use the same two values as a starting point instead of a
				// match. From (5, 3), cursor 6 returns (5, 4) if it exists, otherwise the first
				// key of the next higher header. Cursor 7 returns (5, 2), otherwise the last key
				// of the next lower header. The ORDER BY puts that neighbour first, and FAST 1
				// asks for that first row quickly.
				Object[] prmKey = new Object[] {
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Only the header id, shared by the three identical existence checks on
				// ImportaEncabezado.
				Object[] prmHeader = new Object[] {
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Empty list for cursor 12, which reads every key with no filter.
				Object[] prmNone = new Object[] {
				} ;
				// Parameters of the INSERT, one per column in the order of its column list, ending
				// with the header id. Apart from the two key columns, ImportaDetalleTIDx is the
				// only one marked not nullable. The statement wraps it in NULLIF, which turns 0
				// into NULL before it reaches the column, while any other value, say 7, is
				// inserted as 7.
				Object[] prmT001Q11 = new Object[] {
				new ParDef("@ImportaDetalleId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleCveEmpleado",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleRFC",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTUnidad",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTValorUnitario",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoIndicador",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTClave",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTConcepto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoSat",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporte",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporteGravado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporteExento",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIDReferencia",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoMov",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTConsecutivoIDRef",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIDx",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleTNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTEstatus",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTRefConteo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIncapacidadDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIncapacidadTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaDetalleUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Parameters of the UPDATE: every SET value in column order, without
				// ImportaDetalleId, then the WHERE key with the header id before the detail id.
				// Here ImportaDetalleTIDx is assigned as passed, with no NULLIF, so a 0 is written
				// as 0.
				Object[] prmT001Q12 = new Object[] {
				new ParDef("@ImportaDetalleCveEmpleado",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleRFC",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTUnidad",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTValorUnitario",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoIndicador",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTClave",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTConcepto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoSat",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporte",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporteGravado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTImporteExento",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIDReferencia",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTTipoMov",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTConsecutivoIDRef",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIDx",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleTNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTEstatus",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTRefConteo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTHorasExtrasCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIncapacidadDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTIncapacidadTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaDetalleUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Column list for the full-row reads. Its positions are the ordinals getResults
				// reads, so ImportaDetalleId is ordinal 1 and ImportaEncabezadoId is ordinal 34.
				string sRow = "[ImportaDetalleId], [ImportaDetalleCveEmpleado], [ImportaDetalleRFC], [ImportaDetalleTNumEmpleado], [ImportaDetalleTNumPlaza], [ImportaDetalleTCantidad], [ImportaDetalleTUnidad], [ImportaDetalleTValorUnitario], [ImportaDetalleTTipoIndicador], [ImportaDetalleTClave], [ImportaDetalleTConcepto], [ImportaDetalleTTipoSat], [ImportaDetalleTImporte], [ImportaDetalleTImporteGravado], [ImportaDetalleTImporteExento], [ImportaDetalleTIDReferencia], [ImportaDetalleTTipoMov], [ImportaDetalleTConsecutivoIDRef], [ImportaDetalleTIDx], [ImportaDetalleTNumProceso], [ImportaDetalleTEstatus], [ImportaDetalleTRefConteo], [ImportaDetalleTHorasExtrasDias], [ImportaDetalleTHorasExtrasTipo], [ImportaDetalleTHorasExtrasCantidad], [ImportaDetalleTIncapacidadDias], [ImportaDetalleTIncapacidadTipo], [ImportaDetalleTRecibo], [ImportaDetalleTotalPagado], [ImportaDetalleNumAniosSer], [ImportaDetalleUSMO], [ImportaDetalleIngresoAcu], [ImportaDetalleIngresoNoAcu], [ImportaEncabezadoId]";
				// The same 34 columns, in the same order, qualified with the alias TM1 for cursor
				// 3, which names its table TM1.
				string sRowTM1 = "TM1.[ImportaDetalleId], TM1.[ImportaDetalleCveEmpleado], TM1.[ImportaDetalleRFC], TM1.[ImportaDetalleTNumEmpleado], TM1.[ImportaDetalleTNumPlaza], TM1.[ImportaDetalleTCantidad], TM1.[ImportaDetalleTUnidad], TM1.[ImportaDetalleTValorUnitario], TM1.[ImportaDetalleTTipoIndicador], TM1.[ImportaDetalleTClave], TM1.[ImportaDetalleTConcepto], TM1.[ImportaDetalleTTipoSat], TM1.[ImportaDetalleTImporte], TM1.[ImportaDetalleTImporteGravado], TM1.[ImportaDetalleTImporteExento], TM1.[ImportaDetalleTIDReferencia], TM1.[ImportaDetalleTTipoMov], TM1.[ImportaDetalleTConsecutivoIDRef], TM1.[ImportaDetalleTIDx], TM1.[ImportaDetalleTNumProceso], TM1.[ImportaDetalleTEstatus], TM1.[ImportaDetalleTRefConteo], TM1.[ImportaDetalleTHorasExtrasDias], TM1.[ImportaDetalleTHorasExtrasTipo], TM1.[ImportaDetalleTHorasExtrasCantidad], TM1.[ImportaDetalleTIncapacidadDias], TM1.[ImportaDetalleTIncapacidadTipo], TM1.[ImportaDetalleTRecibo], TM1.[ImportaDetalleTotalPagado], TM1.[ImportaDetalleNumAniosSer], TM1.[ImportaDetalleUSMO], TM1.[ImportaDetalleIngresoAcu], TM1.[ImportaDetalleIngresoNoAcu], TM1.[ImportaEncabezadoId]";
				// Starts with a space so it can follow a table hint directly; it matches on both
				// key columns.
				string sKey = " WHERE [ImportaEncabezadoId] = @ImportaEncabezadoId AND [ImportaDetalleId] = @ImportaDetalleId";
				// Selects the header id itself when that header exists, and no row otherwise. It
				// is reused unchanged for cursors 2, 4 and 13, so each can be opened and closed on
				// its own index.
				string sHeader = "SELECT [ImportaEncabezadoId] FROM [ImportaEncabezado] WITH (NOLOCK) WHERE [ImportaEncabezadoId] = @ImportaEncabezadoId ";
				// Entries 0 and 8 read with UPDLOCK: SQL Server then holds an update lock on the
				// row until the transaction ends, so no other transaction can change it between
				// this read and a following update or delete. The other reads use NOLOCK, which
				// takes no shared locks and can return uncommitted rows. OPTION (FAST n) asks the
				// optimizer to return the first n rows quickly.
				def= new CursorDef[] {
				  new CursorDef("T001Q2", "SELECT "+sRow+" FROM [ImportaDetalle] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q3", "SELECT "+sRow+" FROM [ImportaDetalle] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q4", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q5", "SELECT "+sRowTM1+" FROM [ImportaDetalle] TM1 WITH (NOLOCK) WHERE TM1.[ImportaEncabezadoId] = @ImportaEncabezadoId and TM1.[ImportaDetalleId] = @ImportaDetalleId ORDER BY TM1.[ImportaEncabezadoId], TM1.[ImportaDetalleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q6", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q7", "SELECT [ImportaEncabezadoId], [ImportaDetalleId] FROM [ImportaDetalle] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q8", "SELECT [ImportaEncabezadoId], [ImportaDetalleId] FROM [ImportaDetalle] WITH (NOLOCK) WHERE ( [ImportaEncabezadoId] > @ImportaEncabezadoId or [ImportaEncabezadoId] = @ImportaEncabezadoId and [ImportaDetalleId] > @ImportaDetalleId) ORDER BY [ImportaEncabezadoId], [ImportaDetalleId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q9", "SELECT [ImportaEncabezadoId], [ImportaDetalleId] FROM [ImportaDetalle] WITH (NOLOCK) WHERE ( [ImportaEncabezadoId] < @ImportaEncabezadoId or [ImportaEncabezadoId] = @ImportaEncabezadoId and [ImportaDetalleId] < @ImportaDetalleId) ORDER BY [ImportaEncabezadoId] DESC, [ImportaDetalleId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q10", "SELECT "+sRow+" FROM [ImportaDetalle] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q11", "INSERT INTO [ImportaDetalle]([ImportaDetalleId], [ImportaDetalleCveEmpleado], [ImportaDetalleRFC], [ImportaDetalleTNumEmpleado], [ImportaDetalleTNumPlaza], [ImportaDetalleTCantidad], [ImportaDetalleTUnidad], [ImportaDetalleTValorUnitario], [ImportaDetalleTTipoIndicador], [ImportaDetalleTClave], [ImportaDetalleTConcepto], [ImportaDetalleTTipoSat], [ImportaDetalleTImporte], [ImportaDetalleTImporteGravado], [ImportaDetalleTImporteExento], [ImportaDetalleTIDReferencia], [ImportaDetalleTTipoMov], [ImportaDetalleTConsecutivoIDRef], [ImportaDetalleTIDx], [ImportaDetalleTNumProceso], [ImportaDetalleTEstatus], [ImportaDetalleTRefConteo], [ImportaDetalleTHorasExtrasDias], [ImportaDetalleTHorasExtrasTipo], [ImportaDetalleTHorasExtrasCantidad], [ImportaDetalleTIncapacidadDias], [ImportaDetalleTIncapacidadTipo], [ImportaDetalleTRecibo], [ImportaDetalleTotalPagado], [ImportaDetalleNumAniosSer], [ImportaDetalleUSMO], [ImportaDetalleIngresoAcu], [ImportaDetalleIngresoNoAcu], [ImportaEncabezadoId]) VALUES(@ImportaDetalleId, @ImportaDetalleCveEmpleado, @ImportaDetalleRFC, @ImportaDetalleTNumEmpleado, @ImportaDetalleTNumPlaza, @ImportaDetalleTCantidad, @ImportaDetalleTUnidad, @ImportaDetalleTValorUnitario, @ImportaDetalleTTipoIndicador, @ImportaDetalleTClave, @ImportaDetalleTConcepto, @ImportaDetalleTTipoSat, @ImportaDetalleTImporte, @ImportaDetalleTImporteGravado, @ImportaDetalleTImporteExento, @ImportaDetalleTIDReferencia, @ImportaDetalleTTipoMov, @ImportaDetalleTConsecutivoIDRef, NULLIF(@ImportaDetalleTIDx, 0), @ImportaDetalleTNumProceso, @ImportaDetalleTEstatus, @ImportaDetalleTRefConteo, @ImportaDetalleTHorasExtrasDias, @ImportaDetalleTHorasExtrasTipo, @ImportaDetalleTHorasExtrasCantidad, @ImportaDetalleTIncapacidadDias, @ImportaDetalleTIncapacidadTipo, @ImportaDetalleTRecibo, @ImportaDetalleTotalPagado, @ImportaDetalleNumAniosSer, @ImportaDetalleUSMO, @ImportaDetalleIngresoAcu, @ImportaDetalleIngresoNoAcu, @ImportaEncabezadoId)", GxErrorMask.GX_NOMASK,prmT001Q11)
				 ,new CursorDef("T001Q12", "UPDATE [ImportaDetalle] SET [ImportaDetalleCveEmpleado]=@ImportaDetalleCveEmpleado, [ImportaDetalleRFC]=@ImportaDetalleRFC, [ImportaDetalleTNumEmpleado]=@ImportaDetalleTNumEmpleado, [ImportaDetalleTNumPlaza]=@ImportaDetalleTNumPlaza, [ImportaDetalleTCantidad]=@ImportaDetalleTCantidad, [ImportaDetalleTUnidad]=@ImportaDetalleTUnidad, [ImportaDetalleTValorUnitario]=@ImportaDetalleTValorUnitario, [ImportaDetalleTTipoIndicador]=@ImportaDetalleTTipoIndicador, [ImportaDetalleTClave]=@ImportaDetalleTClave, [ImportaDetalleTConcepto]=@ImportaDetalleTConcepto, [ImportaDetalleTTipoSat]=@ImportaDetalleTTipoSat, [ImportaDetalleTImporte]=@ImportaDetalleTImporte, [ImportaDetalleTImporteGravado]=@ImportaDetalleTImporteGravado, [ImportaDetalleTImporteExento]=@ImportaDetalleTImporteExento, [ImportaDetalleTIDReferencia]=@ImportaDetalleTIDReferencia, [ImportaDetalleTTipoMov]=@ImportaDetalleTTipoMov, [ImportaDetalleTConsecutivoIDRef]=@ImportaDetalleTConsecutivoIDRef, [ImportaDetalleTIDx]=@ImportaDetalleTIDx, [ImportaDetalleTNumProceso]=@ImportaDetalleTNumProceso, [ImportaDetalleTEstatus]=@ImportaDetalleTEstatus, [ImportaDetalleTRefConteo]=@ImportaDetalleTRefConteo, [ImportaDetalleTHorasExtrasDias]=@ImportaDetalleTHorasExtrasDias, [ImportaDetalleTHorasExtrasTipo]=@ImportaDetalleTHorasExtrasTipo, [ImportaDetalleTHorasExtrasCantidad]=@ImportaDetalleTHorasExtrasCantidad, [ImportaDetalleTIncapacidadDias]=@ImportaDetalleTIncapacidadDias, [ImportaDetalleTIncapacidadTipo]=@ImportaDetalleTIncapacidadTipo, [ImportaDetalleTRecibo]=@ImportaDetalleTRecibo, [ImportaDetalleTotalPagado]=@ImportaDetalleTotalPagado, [ImportaDetalleNumAniosSer]=@ImportaDetalleNumAniosSer, [ImportaDetalleUSMO]=@ImportaDetalleUSMO, [ImportaDetalleIngresoAcu]=@ImportaDetalleIngresoAcu, [ImportaDetalleIngresoNoAcu]=@ImportaDetalleIngresoNoAcu WHERE [ImportaEncabezadoId] = @ImportaEncabezadoId AND [ImportaDetalleId] = @ImportaDetalleId", GxErrorMask.GX_NOMASK,prmT001Q12)
				 ,new CursorDef("T001Q13", "DELETE FROM [ImportaDetalle] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001Q14", "SELECT [ImportaEncabezadoId], [ImportaDetalleId] FROM [ImportaDetalle] WITH (NOLOCK) ORDER BY [ImportaEncabezadoId], [ImportaDetalleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001Q15", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, whose entries are one-element
		/// arrays owned by the caller; writing element 0 is how each value reaches the caller.
		/// Every cast must match the type of the array the caller placed at that position, or an
		/// InvalidCastException is thrown. Ordinals on rslt start at 1.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Indices 9, 10 and 11 have no case because they return no rows; any index without a
			// case leaves buf untouched.
			switch ( cursor )
			{
				// Full row in sRow order. Nullable columns take two slots, value then null flag;
				// the three not-nullable columns take one, so the offset shifts. Column 2 goes to
				// buf[1] with its flag in buf[2], and column 18 to buf[33] and buf[34]. Column 19,
				// ImportaDetalleTIDx, takes buf[35] alone, column 20 goes to buf[36] and buf[37],
				// and column 34, the header id, to buf[64]: 65 slots in all.
				case 0 :
				case 1 :
				case 3 :
				// Cursor 8 reads exactly what cursor 0 reads, and cursor 3 reads the same columns
				// aliased, so one mapping serves all four.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((decimal[]) buf[13])[0] = rslt.getDecimal(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((decimal[]) buf[23])[0] = rslt.getDecimal(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((decimal[]) buf[25])[0] = rslt.getDecimal(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((decimal[]) buf[27])[0] = rslt.getDecimal(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((int[]) buf[33])[0] = rslt.getInt(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((int[]) buf[35])[0] = rslt.getInt(19);
					((string[]) buf[36])[0] = rslt.getVarchar(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((int[]) buf[38])[0] = rslt.getInt(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((int[]) buf[40])[0] = rslt.getInt(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((int[]) buf[42])[0] = rslt.getInt(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((string[]) buf[44])[0] = rslt.getVarchar(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((int[]) buf[46])[0] = rslt.getInt(25);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((int[]) buf[48])[0] = rslt.getInt(26);
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getVarchar(27);
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getVarchar(28);
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((decimal[]) buf[54])[0] = rslt.getDecimal(29);
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((short[]) buf[56])[0] = rslt.getShort(30);
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((decimal[]) buf[58])[0] = rslt.getDecimal(31);
					((bool[]) buf[59])[0] = rslt.wasNull(31);
					((decimal[]) buf[60])[0] = rslt.getDecimal(32);
					((bool[]) buf[61])[0] = rslt.wasNull(32);
					((decimal[]) buf[62])[0] = rslt.getDecimal(33);
					((bool[]) buf[63])[0] = rslt.wasNull(33);
					((int[]) buf[64])[0] = rslt.getInt(34);
					return;
				// The three header checks select a single column, the header id.
				case 2 :
				case 4 :
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Key-only reads: the header id goes into buf[0] and the detail id into buf[1],
				// the order in which cursors 5, 6, 7 and 12 select them.
				case 5 :
				case 6 :
				case 7 :
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}
	}
}
