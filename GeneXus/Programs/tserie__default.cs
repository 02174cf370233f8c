/*
 * Maps the fifteen cursors that tserie runs on FESerie to their SQL, parameters and result
 * buffers. getCursors builds them in index order from the def array that cursorDefinitions fills
 * once. setParameters binds the values passed to each execute, and getResults copies a fetched row
 * into the caller's buffers. The switch cases in these two methods must agree by index with the
 * def array: a cursor given the shape of another would bind or read the wrong columns. Full-row
 * reads, single-column checks and key-only navigation rows each share one case.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tserie over FESerie, keyed by (CveFteMT, SerieId). The index of each
	/// cursor is the one of the pr_default.execute calls and of the buffers given to the
	/// DataStoreProvider in tserie.initialize: 9 to 11 write (INSERT, UPDATE, DELETE), 2, 4 and 14
	/// look the data source up in XI000003, 12 looks for folios of the serie in FEFolio.
	/// </summary>
	public class tserie__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Indexes 9 to 11 are UpdateCursor and the rest are ForEachCursor. The position in this
		/// array is the number tserie passes to execute.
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
		/// Static, so it is built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// prmKey is the parameter list of every cursor filtered by the whole key (CveFteMT
				// char 10, SerieId char 15), the DELETE and the FEFolio lookup included.
				Object[] prmKey;
				prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0}
				} ;
				Object[] prmCveFteMT;
				prmCveFteMT = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// The INSERT's list follows the column order of its VALUES clause, with CveFteMT
				// last, and setParameters case 9 binds in this same order.
				Object[] prmT000J11;
				prmT000J11 = new Object[] {
				new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@SerieUsuarioAlta",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@SerieUsuarioModifica",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFechaModifica",SqlDbType.DateTime,8,0} ,
				new Object[] {"@SerieFolioInicial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SerieFolioFinal",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SerieAnoAprobacion",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SerieNoAprobacion",SqlDbType.Decimal,14,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// The UPDATE's list puts the two key parts last, after the eight SET values, as
				// its WHERE clause needs; setParameters case 10 follows it.
				Object[] prmT000J12;
				prmT000J12 = new Object[] {
				new Object[] {"@SerieUsuarioAlta",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@SerieUsuarioModifica",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFechaModifica",SqlDbType.DateTime,8,0} ,
				new Object[] {"@SerieFolioInicial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SerieFolioFinal",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SerieAnoAprobacion",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SerieNoAprobacion",SqlDbType.Decimal,14,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0}
				} ;
				// T000J15 reads the whole table, so it takes no parameters and has no case in
				// setParameters.
				Object[] prmT000J15;
				prmT000J15 = new Object[] {
				} ;
				// T000J2 and T000J10 read the row WITH (UPDLOCK), which takes an update lock on
				// it, while T000J3 reads the same row WITH (NOLOCK). T000J8 and T000J9 return the
				// key just after or just before the given one in (CveFteMT, SerieId) order. For
				// example, from (A, S2) the next key is (A, S3) if it exists, otherwise the first
				// serie of the next CveFteMT.
				def= new CursorDef[] {
				  new CursorDef("T000J2", "SELECT [SerieId], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieFolioInicial], [SerieFolioFinal], [SerieAnoAprobacion], [SerieNoAprobacion], [CveFteMT] FROM [FESerie] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J3", "SELECT [SerieId], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieFolioInicial], [SerieFolioFinal], [SerieAnoAprobacion], [SerieNoAprobacion], [CveFteMT] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J4", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmCveFteMT,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J5", "SELECT TM1.[SerieId], TM1.[SerieUsuarioAlta], TM1.[SerieFechaAlta], TM1.[SerieUsuarioModifica], TM1.[SerieFechaModifica], TM1.[SerieFolioInicial], TM1.[SerieFolioFinal], TM1.[SerieAnoAprobacion], TM1.[SerieNoAprobacion], TM1.[CveFteMT] FROM [FESerie] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[SerieId] = @SerieId ORDER BY TM1.[CveFteMT], TM1.[SerieId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J6", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmCveFteMT,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J7", "SELECT [CveFteMT], [SerieId] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J8", "SELECT TOP 1 [CveFteMT], [SerieId] FROM [FESerie] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [SerieId] > @SerieId) ORDER BY [CveFteMT], [SerieId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000J9", "SELECT TOP 1 [CveFteMT], [SerieId] FROM [FESerie] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [SerieId] < @SerieId) ORDER BY [CveFteMT] DESC, [SerieId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000J10", "SELECT [SerieId], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieFolioInicial], [SerieFolioFinal], [SerieAnoAprobacion], [SerieNoAprobacion], [CveFteMT] FROM [FESerie] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J11", "INSERT INTO [FESerie]([SerieId], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieFolioInicial], [SerieFolioFinal], [SerieAnoAprobacion], [SerieNoAprobacion], [CveFteMT]) VALUES(@SerieId, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieFolioInicial, @SerieFolioFinal, @SerieAnoAprobacion, @SerieNoAprobacion, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT000J11)
				 ,new CursorDef("T000J12", "UPDATE [FESerie] SET [SerieUsuarioAlta]=@SerieUsuarioAlta, [SerieFechaAlta]=@SerieFechaAlta, [SerieUsuarioModifica]=@SerieUsuarioModifica, [SerieFechaModifica]=@SerieFechaModifica, [SerieFolioInicial]=@SerieFolioInicial, [SerieFolioFinal]=@SerieFolioFinal, [SerieAnoAprobacion]=@SerieAnoAprobacion, [SerieNoAprobacion]=@SerieNoAprobacion  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId", GxErrorMask.GX_NOMASK,prmT000J12)
				 ,new CursorDef("T000J13", "DELETE FROM [FESerie]  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000J14", "SELECT TOP 1 [CveFteMT], [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000J15", "SELECT [CveFteMT], [SerieId] FROM [FESerie] WITH (NOLOCK) ORDER BY [CveFteMT], [SerieId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J15,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000J16", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmCveFteMT,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Each case copies columns by position, in the order the SELECT lists them. Folio
			// bounds and approval number come back as long and the approval year as short, so the
			// buffers tserie supplies must have those array types or the casts throw
			// InvalidCastException.
			switch ( cursor )
			{
					// The whole row of FESerie (T000J2, T000J3, T000J5, T000J10).
					case 0 :
					case 1 :
					case 3 :
					case 8 :
						((String[]) buf[0])[0] = rslt.getString(1, 15);
						((String[]) buf[1])[0] = rslt.getString(2, 8);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((String[]) buf[3])[0] = rslt.getString(4, 8);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						((String[]) buf[9])[0] = rslt.getString(10, 10);
						return;
					// These are the existence checks against XI000003 (T000J4, T000J6, T000J16),
					// and only CveFteMT comes back.
					case 2 :
					case 4 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Key-only rows (T000J7, T000J8, T000J9, T000J15) list CveFteMT first and
					// SerieId second, unlike the full row, where SerieId comes first and CveFteMT
					// last.
					case 5 :
					case 6 :
					case 7 :
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 15);
						return;
					// The folio lookup T000J14 returns the key plus SerieFolioId, read as a long,
					// which is the same type tseriefolio binds it with.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 15);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// The values arrive in parms in the order tserie passed them to execute, and each
			// group binds them by position.
			switch ( cursor )
			{
					// These are the whole-key cursors, the DELETE (11) and the folio lookup (12)
					// among them: CveFteMT, then SerieId.
					case 0 :
					case 1 :
					case 3 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 11 :
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					// CveFteMT alone, for the XI000003 checks.
					case 2 :
					case 4 :
					case 14 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// INSERT: ten values in VALUES order; for example, parms[5] and parms[6] are
					// the first and last folio as long, and parms[9] is CveFteMT.
					case 9 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (DateTime)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (long)parms[5]);
						stmt.SetParameter(7, (long)parms[6]);
						stmt.SetParameter(8, (short)parms[7]);
						stmt.SetParameter(9, (long)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						return;
					// UPDATE: the eight SET values first, then CveFteMT and SerieId for the WHERE
					// clause.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (long)parms[4]);
						stmt.SetParameter(6, (long)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						stmt.SetParameter(8, (long)parms[7]);
						stmt.SetParameter(9, (String)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						return;
			}
		}

	}

}
