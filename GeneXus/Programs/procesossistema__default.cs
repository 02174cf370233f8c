/*
 * Holds the SQL text and parameter layouts for every read and write on the FEProcesosSistema
 * table, and copies fetched rows into typed buffers. getCursors builds the definition array on
 * first use and wraps each entry as a reading or writing cursor at the same index. A cursor's
 * position in def, in the returned array and in the getResults switch must therefore stay aligned.
 * getResults copies one row column by column into one-element arrays, and puts each nullable
 * column's wasNull flag right after its value.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of procesossistema over FEProcesosSistema (the progress record of a long
	/// run), keyed by PorcentajeAvanceProcesosId. The index of each cursor is the one of the
	/// pr_default.execute calls and of the buffers given to the DataStoreProvider in
	/// procesossistema.initialize: 0, 1, 2 and 6 read a whole record (in the buffers' order, each
	/// nullable column with its null flag after it), 3 looks for the key, 4 and 5 list the keys
	/// after and before the given one, 7 inserts, 8 updates and 9 deletes (parameters in the
	/// order the page passes them, a nullable column's flag before its value) and 10 lists the
	/// keys.
	/// </summary>
	public class procesossistema__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one cursor per definition at the same index. Entries 7 to 9 run INSERT, UPDATE
		/// and DELETE and return no rows, so they are UpdateCursors; every other entry is a
		/// ForEachCursor whose rows are copied out through getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, since def stays null until cursorDefinitions fills it.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new ForEachCursor(def[10])
		 };
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance of this helper; reordering its
		/// entries shifts the cursor index that callers and getResults rely on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find def already set and reuse it, so the parameter arrays and SQL
			// strings below are created only once.
			if ( def == null )
			{
				// The key is the only parameter of cursors 0 to 6 and 9; it is declared not
				// nullable.
				Object[] prmKey = new Object[] {
				new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0){Nullable=false}
				} ;
				// Cursor 10 reads the whole key list and binds nothing.
				Object[] prmNone = new Object[] {
				} ;
				// Same order as the INSERT column list, key first, followed by the fourteen
				// nullable columns in the order they are inserted.
				Object[] prmT000X9 = new Object[] {
				new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0){Nullable=false} ,
				new ParDef("@PorcentajeAvanceProcesosDescripcion",GXType.Char,250,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosObjeto",GXType.Char,250,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTotalRegistros",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosNoRegistros",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosPorcentaje",GXType.Decimal,6,2){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosReferenciaNumerica",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosReferenciaCaracter",GXType.Char,10,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosFechaHoraInicio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosFechaHoraUltima",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosUsuario",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosStatus",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosObservaciones",GXType.LongVarChar,2097152,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTiempoTranscurrido",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTiempoAproximado",GXType.Char,8,0){Nullable=true}
				} ;
				// Same columns as the insert, but the key moves to the end because its only use is
				// the WHERE clause appended after the SET list.
				Object[] prmT000X10 = new Object[] {
				new ParDef("@PorcentajeAvanceProcesosDescripcion",GXType.Char,250,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosObjeto",GXType.Char,250,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTotalRegistros",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosNoRegistros",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosPorcentaje",GXType.Decimal,6,2){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosReferenciaNumerica",GXType.Decimal,16,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosReferenciaCaracter",GXType.Char,10,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosFechaHoraInicio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosFechaHoraUltima",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosUsuario",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosStatus",GXType.Char,3,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosObservaciones",GXType.LongVarChar,2097152,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTiempoTranscurrido",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosTiempoAproximado",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0){Nullable=false}
				} ;
				// Lists the percentage before the key, so in getResults column 1 is the percentage
				// and column 2 the key, and the remaining thirteen columns follow. Changing this
				// order means changing getResults to match.
				string sRow = "[PorcentajeAvanceProcesosPorcentaje], [PorcentajeAvanceProcesosId], [PorcentajeAvanceProcesosDescripcion], [PorcentajeAvanceProcesosObjeto], [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosNoRegistros], [PorcentajeAvanceProcesosReferenciaNumerica], [PorcentajeAvanceProcesosReferenciaCaracter], [PorcentajeAvanceProcesosFechaHoraInicio], [PorcentajeAvanceProcesosFechaHoraUltima], [PorcentajeAvanceProcesosUsuario], [PorcentajeAvanceProcesosStatus], [PorcentajeAvanceProcesosObservaciones], [PorcentajeAvanceProcesosTiempoTranscurrido], [PorcentajeAvanceProcesosTiempoAproximado]";
				// Same column order as sRow, qualified with the TM1 alias that cursor 2 gives the
				// table.
				string sRowTM1 = "TM1.[PorcentajeAvanceProcesosPorcentaje], TM1.[PorcentajeAvanceProcesosId], TM1.[PorcentajeAvanceProcesosDescripcion], TM1.[PorcentajeAvanceProcesosObjeto], TM1.[PorcentajeAvanceProcesosTotalRegistros], TM1.[PorcentajeAvanceProcesosNoRegistros], TM1.[PorcentajeAvanceProcesosReferenciaNumerica], TM1.[PorcentajeAvanceProcesosReferenciaCaracter], TM1.[PorcentajeAvanceProcesosFechaHoraInicio], TM1.[PorcentajeAvanceProcesosFechaHoraUltima], TM1.[PorcentajeAvanceProcesosUsuario], TM1.[PorcentajeAvanceProcesosStatus], TM1.[PorcentajeAvanceProcesosObservaciones], TM1.[PorcentajeAvanceProcesosTiempoTranscurrido], TM1.[PorcentajeAvanceProcesosTiempoAproximado]";
				// Equality on the key, appended to the locked and unlocked single-record reads,
				// the key lookup, the update and the delete.
				string sKey = " WHERE [PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId";
				// Cursors 0 and 6 read with UPDLOCK, which holds an update lock on the row until
				// the transaction ends, while 1, 2 and 3 read with NOLOCK. Cursors 4 and 5 return
				// the neighbouring key: with keys A, B and C and B given, cursor 4 (greater than,
				// ascending, TOP 1) yields C and cursor 5 (less than, descending, TOP 1) yields A;
				// given C, cursor 4 yields no row.
				def= new CursorDef[] {
				  new CursorDef("T000X2", "SELECT "+sRow+" FROM [FEProcesosSistema] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X3", "SELECT "+sRow+" FROM [FEProcesosSistema] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X4", "SELECT "+sRowTM1+" FROM [FEProcesosSistema] TM1 WITH (NOLOCK) WHERE TM1.[PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId ORDER BY TM1.[PorcentajeAvanceProcesosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X5", "SELECT [PorcentajeAvanceProcesosId] FROM [FEProcesosSistema] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X6", "SELECT TOP 1 [PorcentajeAvanceProcesosId] FROM [FEProcesosSistema] WITH (NOLOCK) WHERE ( [PorcentajeAvanceProcesosId] > @PorcentajeAvanceProcesosId) ORDER BY [PorcentajeAvanceProcesosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X7", "SELECT TOP 1 [PorcentajeAvanceProcesosId] FROM [FEProcesosSistema] WITH (NOLOCK) WHERE ( [PorcentajeAvanceProcesosId] < @PorcentajeAvanceProcesosId) ORDER BY [PorcentajeAvanceProcesosId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X8", "SELECT "+sRow+" FROM [FEProcesosSistema] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000X9", "INSERT INTO [FEProcesosSistema]([PorcentajeAvanceProcesosId], [PorcentajeAvanceProcesosDescripcion], [PorcentajeAvanceProcesosObjeto], [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosNoRegistros], [PorcentajeAvanceProcesosPorcentaje], [PorcentajeAvanceProcesosReferenciaNumerica], [PorcentajeAvanceProcesosReferenciaCaracter], [PorcentajeAvanceProcesosFechaHoraInicio], [PorcentajeAvanceProcesosFechaHoraUltima], [PorcentajeAvanceProcesosUsuario], [PorcentajeAvanceProcesosStatus], [PorcentajeAvanceProcesosObservaciones], [PorcentajeAvanceProcesosTiempoTranscurrido], [PorcentajeAvanceProcesosTiempoAproximado]) VALUES(@PorcentajeAvanceProcesosId, @PorcentajeAvanceProcesosDescripcion, @PorcentajeAvanceProcesosObjeto, @PorcentajeAvanceProcesosTotalRegistros, @PorcentajeAvanceProcesosNoRegistros, @PorcentajeAvanceProcesosPorcentaje, @PorcentajeAvanceProcesosReferenciaNumerica, @PorcentajeAvanceProcesosReferenciaCaracter, @PorcentajeAvanceProcesosFechaHoraInicio, @PorcentajeAvanceProcesosFechaHoraUltima, @PorcentajeAvanceProcesosUsuario, @PorcentajeAvanceProcesosStatus, @PorcentajeAvanceProcesosObservaciones, @PorcentajeAvanceProcesosTiempoTranscurrido, @PorcentajeAvanceProcesosTiempoAproximado)", GxErrorMask.GX_NOMASK,prmT000X9)
				 ,new CursorDef("T000X10", "UPDATE [FEProcesosSistema] SET [PorcentajeAvanceProcesosDescripcion]=@PorcentajeAvanceProcesosDescripcion, [PorcentajeAvanceProcesosObjeto]=@PorcentajeAvanceProcesosObjeto, [PorcentajeAvanceProcesosTotalRegistros]=@PorcentajeAvanceProcesosTotalRegistros, [PorcentajeAvanceProcesosNoRegistros]=@PorcentajeAvanceProcesosNoRegistros, [PorcentajeAvanceProcesosPorcentaje]=@PorcentajeAvanceProcesosPorcentaje, [PorcentajeAvanceProcesosReferenciaNumerica]=@PorcentajeAvanceProcesosReferenciaNumerica, [PorcentajeAvanceProcesosReferenciaCaracter]=@PorcentajeAvanceProcesosReferenciaCaracter, [PorcentajeAvanceProcesosFechaHoraInicio]=@PorcentajeAvanceProcesosFechaHoraInicio, [PorcentajeAvanceProcesosFechaHoraUltima]=@PorcentajeAvanceProcesosFechaHoraUltima, [PorcentajeAvanceProcesosUsuario]=@PorcentajeAvanceProcesosUsuario, [PorcentajeAvanceProcesosStatus]=@PorcentajeAvanceProcesosStatus, [PorcentajeAvanceProcesosObservaciones]=@PorcentajeAvanceProcesosObservaciones, [PorcentajeAvanceProcesosTiempoTranscurrido]=@PorcentajeAvanceProcesosTiempoTranscurrido, [PorcentajeAvanceProcesosTiempoAproximado]=@PorcentajeAvanceProcesosTiempoAproximado "+sKey, GxErrorMask.GX_NOMASK,prmT000X10)
				 ,new CursorDef("T000X11", "DELETE FROM [FEProcesosSistema] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000X12", "SELECT [PorcentajeAvanceProcesosId] FROM [FEProcesosSistema] WITH (NOLOCK) ORDER BY [PorcentajeAvanceProcesosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each slot of buf is a one-element
		/// typed array that the caller reads back after the fetch, so the slot order here must
		/// match the buffers the provider was built with.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Cursors 7, 8 and 9 match no case and leave buf untouched, since they produce no
			// rows.
			switch ( cursor )
			{
				// Full-record reads. Each get is followed by wasNull on the same column, which
				// reports whether that value was NULL. The key at column 2 is read without a flag
				// because it is not nullable. The 16-digit whole-number columns 5 to 7 are read as
				// long, and the two-decimal percentage as decimal.
				case 0 :
				case 1 :
				case 2 :
				case 6 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getString(3, 250);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 250);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((long[]) buf[11])[0] = rslt.getLong(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 10);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((DateTime[]) buf[15])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getString(11, 8);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 3);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getLongVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getString(14, 8);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getString(15, 8);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					return;
				// Key-only reads, that is the existence check, next key, previous key and full key
				// list. Each of them selects just the Id, which lands in buf[0].
				case 3 :
				case 4 :
				case 5 :
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
			}
		}
	}
}
