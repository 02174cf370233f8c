/*
 * Maps the fifteen cursors that tseriefolio runs on FEFolio, laid out like tserie__default one
 * level down. getCursors builds them in index order over the def array that cursorDefinitions
 * fills once. setParameters binds each execute's values, and getResults copies each fetched row
 * into the caller's buffers. The key has three parts here, so whole-key cursors bind three values
 * and the parent lookups two. Cursor numbers must agree across the three methods, and the buffer
 * array types that tseriefolio supplies must match the casts made here.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tseriefolio over FEFolio, keyed by (CveFteMT, SerieId, SerieFolioId).
	/// The index of each cursor is the one of the pr_default.execute calls and of the buffers given
	/// to the DataStoreProvider in tseriefolio.initialize: 9 to 11 write (INSERT, UPDATE, DELETE),
	/// 2, 4 and 14 look the serie up in FESerie, 12 looks for invoices that use the folio.
	/// </summary>
	public class tseriefolio__default : DataStoreHelperBase, IDataStoreHelper
	{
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The three-part key is CveFteMT char 10, SerieId char 15 and SerieFolioId
				// Decimal(10); setParameters binds the last part as a long.
				Object[] prmKey;
				prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
				} ;
				// The parent key alone, used by the FESerie lookups T000K4, T000K6 and T000K16.
				Object[] prmSerie;
				prmSerie = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0}
				} ;
				// INSERT parameters in VALUES order, with SerieFolioId first and the parent key
				// last; SerieFolioEstado is a single character.
				Object[] prmT000K11;
				prmT000K11 = new Object[] {
				new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SerieFolioEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@SerieFolioUsuarioAlta",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFolioFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0}
				} ;
				// UPDATE parameters: the three SET values, then the full key for the WHERE clause.
				Object[] prmT000K12;
				prmT000K12 = new Object[] {
				new Object[] {"@SerieFolioEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@SerieFolioUsuarioAlta",SqlDbType.Char,8,0} ,
				new Object[] {"@SerieFolioFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
				} ;
				// T000K15 lists every folio and needs no parameters, so setParameters has no case
				// for it.
				Object[] prmT000K15;
				prmT000K15 = new Object[] {
				} ;
				// T000K2 and T000K10 take an update lock on the row; the other reads use NOLOCK.
				// T000K8 returns the next key in (CveFteMT, SerieId, SerieFolioId) order and
				// T000K9 the previous one. For example, after (A, S1, 7) comes (A, S1, 8) if it
				// exists, otherwise the lowest folio of the next serie. T000K14 returns one
				// FEFacturas row that refers to the folio.
				def= new CursorDef[] {
				  new CursorDef("T000K2", "SELECT [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta], [CveFteMT], [SerieId] FROM [FEFolio] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K3", "SELECT [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta], [CveFteMT], [SerieId] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K4", "SELECT [CveFteMT] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmSerie,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K5", "SELECT TM1.[SerieFolioId], TM1.[SerieFolioEstado], TM1.[SerieFolioUsuarioAlta], TM1.[SerieFolioFechaAlta], TM1.[CveFteMT], TM1.[SerieId] FROM [FEFolio] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[SerieId] = @SerieId and TM1.[SerieFolioId] = @SerieFolioId ORDER BY TM1.[CveFteMT], TM1.[SerieId], TM1.[SerieFolioId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K6", "SELECT [CveFteMT] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmSerie,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K7", "SELECT [CveFteMT], [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K8", "SELECT TOP 1 [CveFteMT], [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [SerieId] > @SerieId or [SerieId] = @SerieId and [CveFteMT] = @CveFteMT and [SerieFolioId] > @SerieFolioId) ORDER BY [CveFteMT], [SerieId], [SerieFolioId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000K9", "SELECT TOP 1 [CveFteMT], [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [SerieId] < @SerieId or [SerieId] = @SerieId and [CveFteMT] = @CveFteMT and [SerieFolioId] < @SerieFolioId) ORDER BY [CveFteMT] DESC, [SerieId] DESC, [SerieFolioId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000K10", "SELECT [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta], [CveFteMT], [SerieId] FROM [FEFolio] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K11", "INSERT INTO [FEFolio]([SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta], [CveFteMT], [SerieId]) VALUES(@SerieFolioId, @SerieFolioEstado, @SerieFolioUsuarioAlta, @SerieFolioFechaAlta, @CveFteMT, @SerieId)", GxErrorMask.GX_NOMASK,prmT000K11)
				 ,new CursorDef("T000K12", "UPDATE [FEFolio] SET [SerieFolioEstado]=@SerieFolioEstado, [SerieFolioUsuarioAlta]=@SerieFolioUsuarioAlta, [SerieFolioFechaAlta]=@SerieFolioFechaAlta  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId", GxErrorMask.GX_NOMASK,prmT000K12)
				 ,new CursorDef("T000K13", "DELETE FROM [FEFolio]  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000K14", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000K15", "SELECT [CveFteMT], [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) ORDER BY [CveFteMT], [SerieId], [SerieFolioId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000K15,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000K16", "SELECT [CveFteMT] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmSerie,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Columns are copied by position. The full row starts with SerieFolioId and ends with
			// the two parent key parts, while key-only rows start with CveFteMT.
			switch ( cursor )
			{
					// The whole row of FEFolio (T000K2, T000K3, T000K5, T000K10).
					case 0 :
					case 1 :
					case 3 :
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((String[]) buf[2])[0] = rslt.getString(3, 8);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((String[]) buf[4])[0] = rslt.getString(5, 10);
						((String[]) buf[5])[0] = rslt.getString(6, 15);
						return;
					// FESerie checks: only CveFteMT comes back once the two-part key has matched.
					case 2 :
					case 4 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Key-only rows (T000K7, T000K8, T000K9, T000K15), with SerieFolioId read as a
					// long.
					case 5 :
					case 6 :
					case 7 :
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 15);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// T000K14 returns CveFteMT and the invoice's FacturasId as int; a row here
					// shows an invoice that refers to the folio.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Values are bound by position, in the order tseriefolio passed them to execute.
			switch ( cursor )
			{
					// These are the whole-key cursors, the DELETE among them: CveFteMT, SerieId,
					// then SerieFolioId.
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
						stmt.SetParameter(3, (long)parms[2]);
						return;
					// Serie lookups bind CveFteMT and SerieId.
					case 2 :
					case 4 :
					case 14 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					// INSERT: SerieFolioId first, then state, creating user and creation date,
					// then the parent key.
					case 9 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						return;
					// UPDATE: the SET values first and the three key parts last, as in prmT000K12.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (DateTime)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (long)parms[5]);
						return;
			}
		}

	}

}
