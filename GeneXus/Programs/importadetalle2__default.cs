/*
 * Holds the fixed set of SQL Server statements for the ImportaDetalle2 table and maps their result
 * columns back to the caller. getCursors builds the shared statement table on its first call, then
 * wraps each entry in a fresh reader or writer cursor at the same index. getResults is then given
 * a cursor index and the current row, and copies each column into the caller's one-element typed
 * arrays. The column order of the SELECT lists here and the slot order in getResults depend on
 * each other and must change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importadetalle2 over ImportaDetalle2 (an imported header's concepts,
	/// second form), keyed by ImportaEncabezado1Id and ImportaDetalle2Id. The index of each cursor
	/// is the one of the
	/// pr_default.execute calls and of the buffers given to the DataStoreProvider in
	/// importadetalle2.initialize: 0, 1, 3 and 8 read a whole row (in the buffers' order, each
	/// nullable column with its null flag after it), 2, 4 and 13 look for the header
	/// (ImportaEncabezado1), 5 looks for the key, 6 and 7 list the keys from the given one onwards
	/// and backwards, 9 inserts, 10 updates and 11 deletes (parameters in the order the page
	/// passes them, a nullable column's flag before its value) and 12 lists the keys. The import
	/// gives every concept of a receipt the same key (see web/schema.sql), so a key reads the
	/// first of them and changes all of them.
	/// </summary>
	public class importadetalle2__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of cursor objects on each call, all built over the one shared def
		/// table. Position n in the array wraps def[n], so the indexes the caller uses stay aligned
		/// with getResults. Entries 9, 10 and 11 (INSERT, UPDATE, DELETE) are UpdateCursor because
		/// they return no rows; every other entry is a ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed: def stays null until the first call, and def[0]
			// below would throw a NullReferenceException.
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
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
		 };
		}

		/// <summary>
		/// Static, so one table of statement definitions is shared by every instance for the life
		/// of the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the table only once; later calls, from this or any other instance, reuse the
			// same definitions.
			if ( def == null )
			{
				// Both key parts are Int32 and never null, header id first. This array is used by
				// cursors 0, 1, 3, 5, 6, 7, 8 and 11. In cursors 6 and 7 each name appears twice
				// in the SQL, but it binds by name, so one value fills both places.
				Object[] prmKey = new Object[] {
				new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalle2Id",GXType.Int32,9,0){Nullable=false}
				} ;
				// Used by the three header lookups (2, 4 and 13), which filter on the header id
				// alone.
				Object[] prmHeader = new Object[] {
				new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
				} ;
				// Cursor 12 lists every key and has no filter, so it takes no parameters.
				Object[] prmNone = new Object[] {
				} ;
				// Same order as the INSERT column list, with the detail id first and the header id
				// last. Only the two ids are declared non-nullable, so every other column can be
				// stored as NULL. The Decimal(14,2) columns hold at most 12 integer digits and 2
				// decimals, up to 999999999999.99.
				Object[] prmT001O11 = new Object[] {
				new ParDef("@ImportaDetalle2Id",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalleNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTipoMov",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTipoSat",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaDetalleClave",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleConcepto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaDetalleImporteGravado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalleImporteExento",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIncapacidadDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIncapacidadTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalle2TotalPagado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2NumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaDetalle2USMO",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2IngresoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2IngresoNoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
				} ;
				// Holds the 20 data columns in SET order, then the two key parts, because sKey's
				// WHERE follows the SET list. The key columns are not in the SET list, so an
				// update never moves a row to a different key.
				Object[] prmT001O12 = new Object[] {
				new ParDef("@ImportaDetalleNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTipoMov",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@ImportaDetalleTipoSat",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaDetalleClave",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaDetalleConcepto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaDetalleImporteGravado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalleImporteExento",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleHorasExtrasCantidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIncapacidadDias",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaDetalleIncapacidadTipo",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaDetalleRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaDetalle2TotalPagado",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2NumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaDetalle2USMO",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2IngresoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaDetalle2IngresoNoAcu",GXType.Decimal,14,2){Nullable=true} ,
				new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaDetalle2Id",GXType.Int32,9,0){Nullable=false}
				} ;
				// There are 22 columns, read back by ordinal in getResults. The detail id is
				// ordinal 1 and the header id is ordinal 22, which lands in buf[41]. Reordering
				// this list without changing getResults would put values into the wrong slots.
				string sRow = "[ImportaDetalle2Id], [ImportaDetalleNumEmpleado], [ImportaDetalleNumPlaza], [ImportaDetalleNumProceso], [ImportaDetalleTipoMov], [ImportaDetalleTipoSat], [ImportaDetalleClave], [ImportaDetalleConcepto], [ImportaDetalleImporteGravado], [ImportaDetalleImporteExento], [ImportaDetalleHorasExtrasDias], [ImportaDetalleHorasExtrasTipo], [ImportaDetalleHorasExtrasCantidad], [ImportaDetalleIncapacidadDias], [ImportaDetalleIncapacidadTipo], [ImportaDetalleRecibo], [ImportaDetalle2TotalPagado], [ImportaDetalle2NumAniosSer], [ImportaDetalle2USMO], [ImportaDetalle2IngresoAcu], [ImportaDetalle2IngresoNoAcu], [ImportaEncabezado1Id]";
				// The same 22 columns in the same order, qualified with the TM1 alias. Cursor 3
				// aliases the table, so its rows fill the same buffers as cursors 0, 1 and 8.
				string sRowTM1 = "TM1.[ImportaDetalle2Id], TM1.[ImportaDetalleNumEmpleado], TM1.[ImportaDetalleNumPlaza], TM1.[ImportaDetalleNumProceso], TM1.[ImportaDetalleTipoMov], TM1.[ImportaDetalleTipoSat], TM1.[ImportaDetalleClave], TM1.[ImportaDetalleConcepto], TM1.[ImportaDetalleImporteGravado], TM1.[ImportaDetalleImporteExento], TM1.[ImportaDetalleHorasExtrasDias], TM1.[ImportaDetalleHorasExtrasTipo], TM1.[ImportaDetalleHorasExtrasCantidad], TM1.[ImportaDetalleIncapacidadDias], TM1.[ImportaDetalleIncapacidadTipo], TM1.[ImportaDetalleRecibo], TM1.[ImportaDetalle2TotalPagado], TM1.[ImportaDetalle2NumAniosSer], TM1.[ImportaDetalle2USMO], TM1.[ImportaDetalle2IngresoAcu], TM1.[ImportaDetalle2IngresoNoAcu], TM1.[ImportaEncabezado1Id]";
				// Starts with a space, so it can be appended directly after a table hint or a SET
				// list. It is shared by cursors 0, 1, 5, 8, 10 and 11, which all match exactly one
				// key pair.
				string sKey = " WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id AND [ImportaDetalle2Id] = @ImportaDetalle2Id";
				// Checks that the header row exists and returns only its id. It reads with NOLOCK,
				// so it takes no shared lock and may see uncommitted data.
				string sHeader = "SELECT [ImportaEncabezado1Id] FROM [ImportaEncabezado1] WITH (NOLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ";
				// Cursors 0 and 8 read with UPDLOCK, which holds an update lock on the row inside
				// the transaction before the update (10) or delete (11) runs. The other reads use
				// NOLOCK. Cursors 6 and 7 spell out a tuple comparison, and AND binds tighter than
				// OR in SQL. For example, from key (5, 3), cursor 6 returns (5, 4) before (6, 1),
				// and cursor 7 returns (5, 2) before any (4, n). Each cursor's fetch size is 1 for
				// single-row lookups and 100 for cursors 3 and 12, matching their OPTION (FAST n)
				// hints.
				def= new CursorDef[] {
				  new CursorDef("T001O2", "SELECT "+sRow+" FROM [ImportaDetalle2] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O3", "SELECT "+sRow+" FROM [ImportaDetalle2] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O4", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O5", "SELECT "+sRowTM1+" FROM [ImportaDetalle2] TM1 WITH (NOLOCK) WHERE TM1.[ImportaEncabezado1Id] = @ImportaEncabezado1Id and TM1.[ImportaDetalle2Id] = @ImportaDetalle2Id ORDER BY TM1.[ImportaEncabezado1Id], TM1.[ImportaDetalle2Id]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O6", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O7", "SELECT [ImportaEncabezado1Id], [ImportaDetalle2Id] FROM [ImportaDetalle2] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O8", "SELECT [ImportaEncabezado1Id], [ImportaDetalle2Id] FROM [ImportaDetalle2] WITH (NOLOCK) WHERE ( [ImportaEncabezado1Id] > @ImportaEncabezado1Id or [ImportaEncabezado1Id] = @ImportaEncabezado1Id and [ImportaDetalle2Id] > @ImportaDetalle2Id) ORDER BY [ImportaEncabezado1Id], [ImportaDetalle2Id]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O9", "SELECT [ImportaEncabezado1Id], [ImportaDetalle2Id] FROM [ImportaDetalle2] WITH (NOLOCK) WHERE ( [ImportaEncabezado1Id] < @ImportaEncabezado1Id or [ImportaEncabezado1Id] = @ImportaEncabezado1Id and [ImportaDetalle2Id] < @ImportaDetalle2Id) ORDER BY [ImportaEncabezado1Id] DESC, [ImportaDetalle2Id] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O10", "SELECT "+sRow+" FROM [ImportaDetalle2] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O11", "INSERT INTO [ImportaDetalle2]([ImportaDetalle2Id], [ImportaDetalleNumEmpleado], [ImportaDetalleNumPlaza], [ImportaDetalleNumProceso], [ImportaDetalleTipoMov], [ImportaDetalleTipoSat], [ImportaDetalleClave], [ImportaDetalleConcepto], [ImportaDetalleImporteGravado], [ImportaDetalleImporteExento], [ImportaDetalleHorasExtrasDias], [ImportaDetalleHorasExtrasTipo], [ImportaDetalleHorasExtrasCantidad], [ImportaDetalleIncapacidadDias], [ImportaDetalleIncapacidadTipo], [ImportaDetalleRecibo], [ImportaDetalle2TotalPagado], [ImportaDetalle2NumAniosSer], [ImportaDetalle2USMO], [ImportaDetalle2IngresoAcu], [ImportaDetalle2IngresoNoAcu], [ImportaEncabezado1Id]) VALUES(@ImportaDetalle2Id, @ImportaDetalleNumEmpleado, @ImportaDetalleNumPlaza, @ImportaDetalleNumProceso, @ImportaDetalleTipoMov, @ImportaDetalleTipoSat, @ImportaDetalleClave, @ImportaDetalleConcepto, @ImportaDetalleImporteGravado, @ImportaDetalleImporteExento, @ImportaDetalleHorasExtrasDias, @ImportaDetalleHorasExtrasTipo, @ImportaDetalleHorasExtrasCantidad, @ImportaDetalleIncapacidadDias, @ImportaDetalleIncapacidadTipo, @ImportaDetalleRecibo, @ImportaDetalle2TotalPagado, @ImportaDetalle2NumAniosSer, @ImportaDetalle2USMO, @ImportaDetalle2IngresoAcu, @ImportaDetalle2IngresoNoAcu, @ImportaEncabezado1Id)", GxErrorMask.GX_NOMASK,prmT001O11)
				 ,new CursorDef("T001O12", "UPDATE [ImportaDetalle2] SET [ImportaDetalleNumEmpleado]=@ImportaDetalleNumEmpleado, [ImportaDetalleNumPlaza]=@ImportaDetalleNumPlaza, [ImportaDetalleNumProceso]=@ImportaDetalleNumProceso, [ImportaDetalleTipoMov]=@ImportaDetalleTipoMov, [ImportaDetalleTipoSat]=@ImportaDetalleTipoSat, [ImportaDetalleClave]=@ImportaDetalleClave, [ImportaDetalleConcepto]=@ImportaDetalleConcepto, [ImportaDetalleImporteGravado]=@ImportaDetalleImporteGravado, [ImportaDetalleImporteExento]=@ImportaDetalleImporteExento, [ImportaDetalleHorasExtrasDias]=@ImportaDetalleHorasExtrasDias, [ImportaDetalleHorasExtrasTipo]=@ImportaDetalleHorasExtrasTipo, [ImportaDetalleHorasExtrasCantidad]=@ImportaDetalleHorasExtrasCantidad, [ImportaDetalleIncapacidadDias]=@ImportaDetalleIncapacidadDias, [ImportaDetalleIncapacidadTipo]=@ImportaDetalleIncapacidadTipo, [ImportaDetalleRecibo]=@ImportaDetalleRecibo, [ImportaDetalle2TotalPagado]=@ImportaDetalle2TotalPagado, [ImportaDetalle2NumAniosSer]=@ImportaDetalle2NumAniosSer, [ImportaDetalle2USMO]=@ImportaDetalle2USMO, [ImportaDetalle2IngresoAcu]=@ImportaDetalle2IngresoAcu, [ImportaDetalle2IngresoNoAcu]=@ImportaDetalle2IngresoNoAcu "+sKey, GxErrorMask.GX_NOMASK,prmT001O12)
				 ,new CursorDef("T001O13", "DELETE FROM [ImportaDetalle2] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001O14", "SELECT [ImportaEncabezado1Id], [ImportaDetalle2Id] FROM [ImportaDetalle2] WITH (NOLOCK) ORDER BY [ImportaEncabezado1Id], [ImportaDetalle2Id]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001O15", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a cursor into buf. Each buf element is a one-element typed
		/// array that the caller allocated and reads back at [0]. Column ordinals are 1-based. Each
		/// cast must match the array type the caller placed at that slot, or an
		/// InvalidCastException is thrown.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Indexes 9, 10 and 11 (the INSERT, UPDATE and DELETE cursors) return no rows and
			// match no case, so nothing is copied for them.
			switch ( cursor )
			{
				// Full-row layout for the sRow order, 42 slots in all. Ordinal 1 goes to buf[0]
				// and ordinal 22 to buf[41], both without a null flag. Any ordinal n from 2 to 21
				// puts its value in buf[2n-3] and its flag in buf[2n-2]. For example,
				// ImporteGravado at ordinal 9 goes to buf[15], with its flag in buf[16]. Ordinals
				// 4 and 5 are fixed-width Char columns and are read with lengths 20 and 1.
				case 0 :
				case 1 :
				case 3 :
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 20);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 1);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((decimal[]) buf[15])[0] = rslt.getDecimal(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((decimal[]) buf[17])[0] = rslt.getDecimal(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((int[]) buf[19])[0] = rslt.getInt(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((int[]) buf[23])[0] = rslt.getInt(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((int[]) buf[25])[0] = rslt.getInt(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((decimal[]) buf[31])[0] = rslt.getDecimal(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((short[]) buf[33])[0] = rslt.getShort(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((decimal[]) buf[35])[0] = rslt.getDecimal(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((decimal[]) buf[37])[0] = rslt.getDecimal(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((decimal[]) buf[39])[0] = rslt.getDecimal(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((int[]) buf[41])[0] = rslt.getInt(22);
					// Returns once the row is copied, because nothing else in the method applies
					// to these cursors.
					return;
				// The header lookups select only the header id, so only buf[0] is filled.
				case 2 :
				case 4 :
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// These cursors select the key pair, header id first, so buf[0] gets the header id
				// and buf[1] the detail id. Cursor 5 only confirms that a key exists, 6 and 7 step
				// to the neighbouring key, and 12 walks all keys.
				case 5 :
				case 6 :
				case 7 :
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					// Leaves the method once the key pair is copied.
					return;
			}
		}
	}
}
