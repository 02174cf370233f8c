/*
 * Builds and runs the two cursors of the period list. conditional_H002I2 writes the SQL text for
 * both cursors, adding each optional filter only when its value is set and raising a flag for each
 * filter it leaves out. setParameters reads those same flags so it binds only the placeholders
 * that made it into the text. getDynamicStatement sends cursors 0 and 1 to that builder,
 * cursorDefinitions creates the shared static definitions once, and getResults copies each fetched
 * row, or the count, into the caller's buffers by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of wwconftimcfdinominaperiodo: the periods of the data source with their
	/// setup's name and application (H002I2), and their count (H002I3), both filtered by the period
	/// number (when not 0) and the state (a like pattern, "%" for all).
	/// </summary>
	public class wwconftimcfdinominaperiodo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns two elements: the SQL text, then the omission flags. The source-key condition is
		/// always written, so GXv_int[0] stays 0 and the source key is always bound. With count
		/// set, the same filters feed SELECT COUNT(*), so the count and the list cover the same
		/// rows.
		/// </summary>
		protected Object[] conditional_H002I2( IGxContext context ,
		                                       short AV32ConfTimCFDINominaPeriodo ,
		                                       string AV33ConfTimCFDINominaPeriodoEstado ,
		                                       bool count )
		{
			String sWhereString = "";
			String scmdbuf;
			// One omission flag per parameter: source key, period number, state pattern.
			short[] GXv_int = new short[3];
			Object[] GXv_Object = new Object[2];
			scmdbuf = count ? "SELECT COUNT(*)" : "SELECT T1.[ConfTimCFDINominaPeriodoFecVen], T1.[ConfTimCFDINominaPeriodoEstado], T1.[ConfTimCFDINominaPeriodoNombre], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T2.[ConfTimCFDINominaAplicacion], T2.[ConfTimCFDINominaNombre], T1.[ConfTimCFDINominaPeriodoFecFin], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaId], T1.[CveFteMT]";
			scmdbuf += " FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId])";
			scmdbuf += " WHERE (T1.[CveFteMT] = @AV5Context__Cveftemt)";
			// A period number of 0 means no period filter: the condition is left out and flag 1 is
			// raised so its value is skipped. For example, period 3 adds the equality test, while
			// period 0 lists every period of the source key.
			if ( ! (0==AV32ConfTimCFDINominaPeriodo) )
			{
				sWhereString += " and (T1.[ConfTimCFDINominaPeriodo] = @AV32ConfTimCFDINominaPeriodo)";
			}
			else
			{
				GXv_int[1] = 1;
			}
			// A state that is blank after trimming trailing spaces also drops its condition and
			// raises flag 2; any other state is matched with like.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado))) )
			{
				sWhereString += " and (T1.[ConfTimCFDINominaPeriodoEstado] like @lV33ConfTimCFDINominaPeriodoEstado)";
			}
			else
			{
				GXv_int[2] = 1;
			}
			scmdbuf += sWhereString;
			if ( ! count )
			{
				scmdbuf += " ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo]";
			}
			GXv_Object[0] = scmdbuf;
			GXv_Object[1] = GXv_int;
			return GXv_Object ;
		}

		/// <summary>
		/// dynConstraints are positional: period filter, state filter, row period, row state,
		/// context source key, row source key.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					case 1 :
						// cursor == 1 picks the COUNT(*) form; both cursors read the same two
						// filter values from dynConstraints[0] and [1].
						return conditional_H002I2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , cursor == 1 );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
		 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the first instance builds it and later instances reuse it. Both
			// cursors share prmH002I2, whose three entries follow the order in which the builder
			// can emit the placeholders. The values 11 and 1 match the column counts of the row
			// list and of COUNT(*).
			if ( def == null )
			{
				Object[] prmH002I2;
				prmH002I2 = new Object[] {
				new Object[] {"@AV5Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@AV32ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV33ConfTimCFDINominaPeriodoEstado",SqlDbType.Char,1,0}
				} ;
				def= new CursorDef[] {
				  new CursorDef("H002I2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002I2,11, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("H002I3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002I2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column n of the select list goes into buf[n-1], so any change to the SELECT
					// in conditional_H002I2 needs the same change here.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((String[]) buf[2])[0] = rslt.getString(3, 40);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((String[]) buf[5])[0] = rslt.getString(6, 1);
						((String[]) buf[6])[0] = rslt.getString(7, 40);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
						((int[]) buf[9])[0] = rslt.getInt(10);
						((String[]) buf[10])[0] = rslt.getString(11, 10);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
					case 1 :
						// sIdx counts only the parameters actually bound, so positions line up
						// with the placeholders present in the text. parms[0..2] are the omission
						// flags and parms[3..5] the values. For example, period 0 with a non-blank
						// state gives flags 0, 1, 0, which binds the source key at position 1 and
						// the state at position 2.
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[3]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (short)parms[4]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[5]);
						}
						return;
			}
		}

	}

}
