/*
 * Supplies the data layer with the fifteen SQL statements of the period table
 * FEConfTimCFDINominaPeriodo, and with the code that binds their parameters and copies their
 * result columns. getCursors builds the statement list once into the static def array. It wraps
 * each entry in a ForEachCursor for reads or an UpdateCursor for writes. For each execution the
 * provider calls setParameters with the caller's object array, and for each fetched row getResults
 * fills the caller's one-element buffers. Both switches number their cases by position in def, so
 * moving, adding or removing a statement shifts every later case.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tconftimcfdinominaperiodo over FEConfTimCFDINominaPeriodo, keyed by
	/// (CveFteMT, ConfTimCFDINominaId, ConfTimCFDINominaPeriodoEje, ConfTimCFDINominaPeriodo). The
	/// index of each cursor is the one of the pr_default.execute calls and of the buffers given to
	/// the DataStoreProvider in tconftimcfdinominaperiodo.initialize: 9 to 11 write (INSERT,
	/// UPDATE, DELETE), 2, 4 and 12 read the setup's name from FEConfTimCFDINomina, 13 looks for
	/// payroll invoices of the period. The key parts after CveFteMT come with a null flag ahead.
	/// </summary>
	public class tconftimcfdinominaperiodo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first because def is null until the first call. The returned
		/// array mirrors def one to one, with positions 9, 10 and 11 as UpdateCursor because they
		/// run INSERT, UPDATE and DELETE and return no rows.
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
		 };
		}

		/// <summary>
		/// Static and filled lazily, so every instance shares the same definitions after the first
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only on the first call; later calls reuse the array as it is.
			if ( def == null )
			{
				Object[] prmKey;
				// Full-key parameters in the order setParameters numbers them 1 to 4: CveFteMT as
				// a 10-char string, the id as int, and the year and period as smallint.
				prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmConf;
				// Only the two keys of the parent setup, used by the name lookups in
				// FEConfTimCFDINomina.
				prmConf = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000O11;
				// INSERT parameters follow the column order of the INSERT, so the key parts
				// CveFteMT and the id come last, after the data columns; setParameters case 9
				// binds them in this order.
				prmT000O11 = new Object[] {
				new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecFin",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecVen",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000O12;
				// UPDATE parameters: the five SET columns first, then the four key parts of the
				// WHERE clause in the order of sKey.
				prmT000O12 = new Object[] {
				new Object[] {"@ConfTimCFDINominaPeriodoNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecFin",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoFecVen",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmT000O16;
				// Empty list for the full scan T000O16, which takes no input.
				prmT000O16 = new Object[] {
				} ;
				// Column order of a full row; getResults cases 0, 1 and 8 read these positions 1
				// to 9, so the two must change together.
				string sRow = "[ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [ConfTimCFDINominaPeriodoNombre], [ConfTimCFDINominaPeriodoFecIni], [ConfTimCFDINominaPeriodoFecFin], [ConfTimCFDINominaPeriodoFecVen], [ConfTimCFDINominaPeriodoEstado], [CveFteMT], [ConfTimCFDINominaId]";
				// Full-key filter appended to the locked and unlocked reads, the existence check,
				// the UPDATE, the DELETE and the FEFacturas lookup, so T000O15 needs FEFacturas to
				// have the same four column names.
				string sKey = " WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo";
				// Key columns in key order, used as the select list and ORDER BY of the navigation
				// and scan cursors; getResults cases 5, 6, 7 and 14 read them as string, int,
				// short, short.
				string sKeys = "[CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo]";
				// Reads only the setup's name; NOLOCK reads without waiting on other sessions'
				// locks, and so can see rows not yet committed.
				string sConfName = "SELECT [ConfTimCFDINominaNombre] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ";
				// UPDLOCK in T000O2 and T000O10 holds an update lock on the row read until the
				// transaction ends, so no other session can change it between the read and the
				// write. T000O8 finds the next key: from key (A, 5, 2024, 3) it accepts a greater
				// CveFteMT, or A with an id above 5, or A, 5 with a year above 2024, or A, 5, 2024
				// with a period above 3. TOP 1 with ascending order then returns the nearest of
				// these. T000O9 mirrors it with less-than and descending order for the previous
				// key.
				def= new CursorDef[] {
				  new CursorDef("T000O2", "SELECT "+sRow+" FROM [FEConfTimCFDINominaPeriodo] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O3", "SELECT "+sRow+" FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O4", sConfName,true, GxErrorMask.GX_NOMASK, false, this,prmConf,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O5", "SELECT TM1.[ConfTimCFDINominaPeriodoEje], TM1.[ConfTimCFDINominaPeriodo], T2.[ConfTimCFDINominaNombre], TM1.[ConfTimCFDINominaPeriodoNombre], TM1.[ConfTimCFDINominaPeriodoFecIni], TM1.[ConfTimCFDINominaPeriodoFecFin], TM1.[ConfTimCFDINominaPeriodoFecVen], TM1.[ConfTimCFDINominaPeriodoEstado], TM1.[CveFteMT], TM1.[ConfTimCFDINominaId] FROM ([FEConfTimCFDINominaPeriodo] TM1 WITH (NOLOCK) LEFT JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = TM1.[ConfTimCFDINominaId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[ConfTimCFDINominaId] = @ConfTimCFDINominaId and TM1.[ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje and TM1.[ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ORDER BY TM1.[CveFteMT], TM1.[ConfTimCFDINominaId], TM1.[ConfTimCFDINominaPeriodoEje], TM1.[ConfTimCFDINominaPeriodo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O6", sConfName,true, GxErrorMask.GX_NOMASK, false, this,prmConf,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O7", "SELECT "+sKeys+" FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O8", "SELECT TOP 1 "+sKeys+" FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] > @ConfTimCFDINominaId or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @ConfTimCFDINominaId and [ConfTimCFDINominaPeriodoEje] > @ConfTimCFDINominaPeriodoEje or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @ConfTimCFDINominaId and [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje and [ConfTimCFDINominaPeriodo] > @ConfTimCFDINominaPeriodo) ORDER BY "+sKeys+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000O9", "SELECT TOP 1 "+sKeys+" FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] < @ConfTimCFDINominaId or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @ConfTimCFDINominaId and [ConfTimCFDINominaPeriodoEje] < @ConfTimCFDINominaPeriodoEje or [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @ConfTimCFDINominaId and [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje and [ConfTimCFDINominaPeriodo] < @ConfTimCFDINominaPeriodo) ORDER BY [CveFteMT] DESC, [ConfTimCFDINominaId] DESC, [ConfTimCFDINominaPeriodoEje] DESC, [ConfTimCFDINominaPeriodo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000O10", "SELECT "+sRow+" FROM [FEConfTimCFDINominaPeriodo] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O11", "INSERT INTO [FEConfTimCFDINominaPeriodo]([ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [ConfTimCFDINominaPeriodoNombre], [ConfTimCFDINominaPeriodoFecIni], [ConfTimCFDINominaPeriodoFecFin], [ConfTimCFDINominaPeriodoFecVen], [ConfTimCFDINominaPeriodoEstado], [CveFteMT], [ConfTimCFDINominaId]) VALUES(@ConfTimCFDINominaPeriodoEje, @ConfTimCFDINominaPeriodo, @ConfTimCFDINominaPeriodoNombre, @ConfTimCFDINominaPeriodoFecIni, @ConfTimCFDINominaPeriodoFecFin, @ConfTimCFDINominaPeriodoFecVen, @ConfTimCFDINominaPeriodoEstado, @CveFteMT, @ConfTimCFDINominaId)", GxErrorMask.GX_NOMASK,prmT000O11)
				 ,new CursorDef("T000O12", "UPDATE [FEConfTimCFDINominaPeriodo] SET [ConfTimCFDINominaPeriodoNombre]=@ConfTimCFDINominaPeriodoNombre, [ConfTimCFDINominaPeriodoFecIni]=@ConfTimCFDINominaPeriodoFecIni, [ConfTimCFDINominaPeriodoFecFin]=@ConfTimCFDINominaPeriodoFecFin, [ConfTimCFDINominaPeriodoFecVen]=@ConfTimCFDINominaPeriodoFecVen, [ConfTimCFDINominaPeriodoEstado]=@ConfTimCFDINominaPeriodoEstado "+sKey, GxErrorMask.GX_NOMASK,prmT000O12)
				 ,new CursorDef("T000O13", "DELETE FROM [FEConfTimCFDINominaPeriodo] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000O14", sConfName,true, GxErrorMask.GX_NOMASK, false, this,prmConf,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000O15", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFacturas] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000O16", "SELECT "+sKeys+" FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) ORDER BY "+sKeys+"  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000O16,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers: buf[i] is a one-element array whose
		/// type must match the getter used, and column numbers start at 1. The string lengths
		/// passed (40, 1, 10) are the sizes of the name, state and CveFteMT columns.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The whole row of FEConfTimCFDINominaPeriodo (T000O2, T000O3, T000O10).
					case 0 :
					case 1 :
					case 8 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 40);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((String[]) buf[6])[0] = rslt.getString(7, 1);
						((String[]) buf[7])[0] = rslt.getString(8, 10);
						((int[]) buf[8])[0] = rslt.getInt(9);
						return;
					case 2 :
					case 4 :
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// T000O5 returns the setup name from its LEFT JOIN as the third column, so the
					// period's own name and every later field sit one buffer further than in the
					// full-row case; without a matching setup that column is NULL.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 40);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
						((String[]) buf[7])[0] = rslt.getString(8, 1);
						((String[]) buf[8])[0] = rslt.getString(9, 10);
						((int[]) buf[9])[0] = rslt.getInt(10);
						return;
					// Key-only cursors: the existence check, next, previous and full scan.
					case 5 :
					case 6 :
					case 7 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					// Two columns from FEFacturas: CveFteMT and the invoice id.
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		/// <summary>
		/// Binds the caller's object array to the numbered parameters of the cursor; cursor 14 has
		/// no case because it takes no parameters. For key cursors parms holds CveFteMT followed by
		/// three flag/value pairs. With parms = {"A", false, 5, false, (short)2024, true,
		/// (short)0}, parameter 2 becomes 5, parameter 3 becomes 2024 and parameter 4 is bound as
		/// NULL.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					case 1 :
					case 3 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 11 :
					case 13 :
						stmt.SetParameter(1, (String)parms[0]);
						SetKeyPart(stmt, 2, parms, 1);
						SetKeyPart(stmt, 3, parms, 3);
						SetKeyPart(stmt, 4, parms, 5);
						return;
					case 2 :
					case 4 :
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						SetKeyPart(stmt, 2, parms, 1);
						return;
					// INSERT layout of 12 entries: the year's flag/value at 0-1, the period's at
					// 2-3, the name at 4, the three dates at 5-7, the state at 8, CveFteMT at 9
					// and the id's flag/value at 10-11.
					case 9 :
						SetKeyPart(stmt, 1, parms, 0);
						SetKeyPart(stmt, 2, parms, 2);
						stmt.SetParameter(3, (String)parms[4]);
						stmt.SetParameter(4, (DateTime)parms[5]);
						stmt.SetParameter(5, (DateTime)parms[6]);
						stmt.SetParameter(6, (DateTime)parms[7]);
						stmt.SetParameter(7, (String)parms[8]);
						stmt.SetParameter(8, (String)parms[9]);
						SetKeyPart(stmt, 9, parms, 10);
						return;
					// UPDATE layout: the name, three dates, state and CveFteMT at 0-5, then the
					// flag/value pairs of the id, year and period at 6-7, 8-9 and 10-11, in the
					// WHERE order.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (DateTime)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						SetKeyPart(stmt, 7, parms, 6);
						SetKeyPart(stmt, 8, parms, 8);
						SetKeyPart(stmt, 9, parms, 10);
						return;
			}
		}

		/// <summary>
		/// A nullable key part: its null flag at parms[flag], its value (int or short) right after.
		/// </summary>
		private static void SetKeyPart( IFieldSetter stmt ,
		                                int id ,
		                                Object[] parms ,
		                                int flag )
		{
			// A true flag binds NULL, typed SqlDbType.Int even when the column is smallint.
			if ( (bool)parms[flag] )
			{
				stmt.setNull( id , SqlDbType.Int );
			}
			else if ( parms[flag+1] is short )
			{
				// The is-short test is needed because unboxing a boxed short with an (int) cast
				// throws InvalidCastException, so year and period values have to be read back as
				// short.
				stmt.SetParameter(id, (short)parms[flag+1]);
			}
			else
			{
				stmt.SetParameter(id, (int)parms[flag+1]);
			}
		}

	}

}
