/*
 * Builds the one SQL cursor of a folio export and binds its parameters. conditional_P001T2 always
 * writes the data-source condition and appends one condition for each filter that is set. It
 * returns the text together with a skip flag for each parameter. getDynamicStatement sends cursor
 * 0 there. setParameters reads five short flags in the same parameter order and binds a value only
 * where its flag is 0. cursorDefinitions builds the static parameter list once, and getResults
 * copies each row's four columns into the caller's one-element buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor definitions of exportwwseriefolio: the folios (FEFolio) of the context's data source,
	/// by serie and folio; each filter that is set (serie, first and last folio, state) adds its
	/// condition.
	/// </summary>
	public class exportwwseriefolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P001T2( IGxContext context ,
		                                       string AV9SerieId ,
		                                       long AV10SerieFolioIdIni ,
		                                       long AV11SerieFolioIdFin ,
		                                       string AV12SerieFolioEstado ,
		                                       string A95SerieId ,
		                                       long A96SerieFolioId ,
		                                       string A151SerieFolioEstado ,
		                                       string AV8Context_gxTpr_Cveftemt ,
		                                       string A1CveFteMT )
		{
			// Each optional condition begins with " and ", so the gathered conditions can be
			// appended directly after the fixed WHERE on the data source.
			String sWhereString = "";
			String scmdbuf;
			// Holds one flag per parameter, in the order of prmP001T2. A flag of 1 marks a
			// condition that was left out, so its parameter must not be bound. Index 0 is never
			// set and stays 0, so the data-source parameter is always bound.
			short[] GXv_int1 = new short[5];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [SerieFolioEstado], [CveFteMT], [SerieFolioId], [SerieId] FROM [FEFolio] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV8Context__Cveftemt)";
			// A serie made only of spaces is trimmed to empty and counts as unset.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId)) )
			{
				sWhereString = sWhereString + " and ([SerieId] = @AV9SerieId)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// A first folio of 0 is the same as giving no lower bound.
			if ( ! (0==AV10SerieFolioIdIni) )
			{
				sWhereString = sWhereString + " and ([SerieFolioId] >= @AV10SerieFolioIdIni)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// A last folio of 0 means no upper bound. With first 100 and last 0, only SerieFolioId
			// >= 100 is added.
			if ( ! (0==AV11SerieFolioIdFin) )
			{
				sWhereString = sWhereString + " and ([SerieFolioId] <= @AV11SerieFolioIdFin)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SerieFolioEstado)) )
			{
				sWhereString = sWhereString + " and ([SerieFolioEstado] = @AV12SerieFolioEstado)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [SerieId], [SerieFolioId]";
			// Element 0 is the SQL text and element 1 is the flags array, kept in parameter order.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Unpacks dynConstraints in this order: the four filters, then the row's
						// serie, folio and state, then the context's data source and the row's
						// data source. Only the filters and the context's data source take part in
						// the text.
						return conditional_P001T2(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// instance afterwards.
			if ( def == null )
			{
				Object[] prmP001T2;
				prmP001T2 = new Object[] {
				new Object[] {"@AV8Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@AV10SerieFolioIdIni",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV11SerieFolioIdFin",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV12SerieFolioEstado",SqlDbType.Char,1,0}
				};
				def = new CursorDef[] {
					new CursorDef("P001T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001T2, 100, 0, false, false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order: state (1 char), data source (10), folio
					// number, serie (15).
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 15);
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
						// sIdx counts only the parameters actually bound, so positions close up
						// when a filter is skipped. With no serie set, the first-folio value is
						// bound at position 2 instead of 3.
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[5]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[6]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[7]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[8]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[9]);
						}
						return;
			}
		}
	}
}
