/*
 * Defines the SQL statements run against the FEConfTimCFDINomina setup table and moves values
 * between those statements and the caller's buffers. getCursors fills a static definition array
 * once and wraps each entry as a read cursor or a write cursor, keeping the same order.
 * setParameters binds input values by cursor index, and getResults copies the current row into
 * one-element arrays inside buf. The position in def is the contract that ties these together: the
 * index passed to setParameters or getResults must match the parameter list and column list of
 * that statement.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tconftimcfdinomina over FEConfTimCFDINomina, keyed by (CveFteMT,
	/// ConfTimCFDINominaId). The index of each cursor is the one of the pr_default.execute calls
	/// and of the buffers given to the DataStoreProvider in tconftimcfdinomina.initialize: 9 to 11
	/// write (INSERT, UPDATE, DELETE), 2, 4 and 15 look the data source up in XI000003, 12 and 13
	/// look for payroll types and periods that use the setup.
	/// </summary>
	public class tconftimcfdinomina__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled. The returned array must keep def's
		/// order: entries 9 to 11 are UpdateCursor because they run INSERT, UPDATE and DELETE, and
		/// every other entry reads rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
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
			,new ForEachCursor(def[14])
			,new ForEachCursor(def[15])
		 };
		}

		/// <summary>
		/// Shared by every instance of the class and filled on the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmKey;
				// Full key: a char(10) source code followed by a 6-digit int id. Every statement
				// that filters on the whole key uses it, including the DELETE and the two usage
				// checks.
				prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				// Source code alone, for the three lookups in XI000003.
				Object[] prmFte;
				prmFte = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000N11;
				// Order follows the INSERT column list, with the id first and the source last;
				// setParameters case 9 binds in this same order.
				prmT000N11 = new Object[] {
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@ConfTimCFDINominaNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ConfTimCFDINominaAplicacion",SqlDbType.Char,1,0} ,
				new Object[] {"@ConfTimCFDINominaProductoPago",SqlDbType.Int,6,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000N12;
				// The SET columns come first, then the WHERE key with the source before the id;
				// case 10 binds in this order.
				prmT000N12 = new Object[] {
				new Object[] {"@ConfTimCFDINominaNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ConfTimCFDINominaAplicacion",SqlDbType.Char,1,0} ,
				new Object[] {"@ConfTimCFDINominaProductoPago",SqlDbType.Int,6,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000N16;
				// No parameters, because T000N16 scans the whole table in key order.
				prmT000N16 = new Object[] {
				} ;
				// T000N2 and T000N10 read with UPDLOCK, the others with NOLOCK. T000N8 and T000N9
				// find the next and previous key in (source, id) order. For example, with rows
				// (A,5), (A,7) and (B,1), T000N8 from (A,5) returns (A,7), and T000N9 from (B,1)
				// also returns (A,7).
				def= new CursorDef[] {
				  new CursorDef("T000N2", "SELECT [ConfTimCFDINominaId], [ConfTimCFDINominaNombre], [ConfTimCFDINominaAplicacion], [ConfTimCFDINominaProductoPago], [CveFteMT] FROM [FEConfTimCFDINomina] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N3", "SELECT [ConfTimCFDINominaId], [ConfTimCFDINominaNombre], [ConfTimCFDINominaAplicacion], [ConfTimCFDINominaProductoPago], [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N4", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N5", "SELECT TM1.[ConfTimCFDINominaId], TM1.[ConfTimCFDINominaNombre], TM1.[ConfTimCFDINominaAplicacion], TM1.[ConfTimCFDINominaProductoPago], TM1.[CveFteMT] FROM [FEConfTimCFDINomina] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[ConfTimCFDINominaId] = @ConfTimCFDINominaId ORDER BY TM1.[CveFteMT], TM1.[ConfTimCFDINominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N6", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N7", "SELECT [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N8", "SELECT TOP 1 [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] > @ConfTimCFDINominaId) ORDER BY [CveFteMT], [ConfTimCFDINominaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000N9", "SELECT TOP 1 [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] < @ConfTimCFDINominaId) ORDER BY [CveFteMT] DESC, [ConfTimCFDINominaId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000N10", "SELECT [ConfTimCFDINominaId], [ConfTimCFDINominaNombre], [ConfTimCFDINominaAplicacion], [ConfTimCFDINominaProductoPago], [CveFteMT] FROM [FEConfTimCFDINomina] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N11", "INSERT INTO [FEConfTimCFDINomina]([ConfTimCFDINominaId], [ConfTimCFDINominaNombre], [ConfTimCFDINominaAplicacion], [ConfTimCFDINominaProductoPago], [CveFteMT]) VALUES(@ConfTimCFDINominaId, @ConfTimCFDINominaNombre, @ConfTimCFDINominaAplicacion, @ConfTimCFDINominaProductoPago, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT000N11)
				 ,new CursorDef("T000N12", "UPDATE [FEConfTimCFDINomina] SET [ConfTimCFDINominaNombre]=@ConfTimCFDINominaNombre, [ConfTimCFDINominaAplicacion]=@ConfTimCFDINominaAplicacion, [ConfTimCFDINominaProductoPago]=@ConfTimCFDINominaProductoPago  WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId", GxErrorMask.GX_NOMASK,prmT000N12)
				 ,new CursorDef("T000N13", "DELETE FROM [FEConfTimCFDINomina]  WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000N14", "SELECT TOP 1 [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000N15", "SELECT TOP 1 [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000N16", "SELECT [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINomina] WITH (NOLOCK) ORDER BY [CveFteMT], [ConfTimCFDINominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000N16,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000N17", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the columns of the current row, by 1-based ordinal, into element 0 of each typed
		/// array in buf. The array types must match the casts used here. In the full-row cases,
		/// buf[4] holds the NULL flag of the product column read just before it, since the int slot
		/// alone cannot show NULL.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The whole row of FEConfTimCFDINomina (T000N2, T000N3, T000N5, T000N10).
					case 0 :
					case 1 :
					case 3 :
					case 8 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 1);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((String[]) buf[5])[0] = rslt.getString(5, 10);
						return;
					// The three source lookups (T000N4, T000N6, T000N17) return only the code, so
					// a row being returned is the whole answer.
					case 2 :
					case 4 :
					case 15 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Key-only results: the existence check T000N7, the neighbour searches T000N8
					// and T000N9, and the full scan T000N16.
					case 5 :
					case 6 :
					case 7 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					// T000N14 returns the first payroll type row that points at this setup; its
					// third column is read as a 10-character string.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 10);
						return;
					// T000N15 returns the first period row for this setup; the fiscal year and the
					// period are read as shorts.
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
			}
		}

		/// <summary>
		/// Binds parms in order to 1-based statement positions. The layout of parms depends on the
		/// cursor index and must follow that statement's parameter list.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every statement that filters on the full key, including the DELETE (11) and
					// the usage checks (12, 13), takes the source and then the id.
					case 0 :
					case 1 :
					case 3 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 11 :
					case 12 :
					case 13 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					// Source lookups bind only the code.
					case 2 :
					case 4 :
					case 15 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// The insert and the update pass the product's null flag ahead of the product.
					case 9 :
						// Positions follow prmT000N11: id, name, application, product, source.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						// When the flag is true, parms[4] is ignored and the product column is
						// written as NULL. For example, parms {3, name, app, true, 0, src} inserts
						// NULL rather than 0.
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(4, (int)parms[4]);
						}
						stmt.SetParameter(5, (String)parms[5]);
						return;
					// The SET values come first, with the product's flag at parms[2] and its value
					// at parms[3], followed by the WHERE key: source at parms[4] and id at
					// parms[5].
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						// Same rule as the insert: a true flag writes NULL and parms[3] is not
						// read.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(3, (int)parms[3]);
						}
						stmt.SetParameter(4, (String)parms[4]);
						stmt.SetParameter(5, (int)parms[5]);
						return;
			}
		}

	}

}
