/*
 * Maps the table that assigns taxes to a group, FEAsignaImpuestoGrupo, and its lookups in FEGrupos
 * and FEImpuestos to sixteen fixed-position SQL Server cursors. getCursors builds them from a
 * static definition list filled once on first use. setParameters binds a caller's argument array
 * to the cursor chosen by index, and getResults copies a fetched row into the caller's one-element
 * buffers. The index is the only link among the three methods, so a statement moved in def must
 * move in both switches too.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tasignaimpuestogrupo over FEAsignaImpuestoGrupo, keyed by (CveFteMT,
	/// FamiliasId, GruposId, ImpuestosId); every column is part of the key, so there is no update.
	/// The index of each cursor is the one of the pr_default.execute calls and of the buffers given
	/// to the DataStoreProvider in tasignaimpuestogrupo.initialize: 11 inserts, 12 deletes, 2, 5 and
	/// 15 look the group up in FEGrupos, 3, 6 and 13 read the tax from FEImpuestos.
	/// </summary>
	public class tasignaimpuestogrupo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled. Positions 11 and 12, the INSERT and
		/// DELETE, are UpdateCursor because they return no rows; the other fourteen are
		/// ForEachCursor.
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
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new UpdateCursor(def[11])
			,new UpdateCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
			,new ForEachCursor(def[15])
		 };
		}

		/// <summary>
		/// Shared by all instances and filled once, on the first call that finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Full key: setParameters binds the three Char(10) parts as strings and
				// ImpuestosId as int, in this order.
				Object[] prmKey;
				prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				// The key of FEGrupos, which is the assignment key without ImpuestosId.
				Object[] prmGrupo;
				prmGrupo = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0}
				} ;
				// FEImpuestos is looked up by data source and tax only, so one tax row is read for
				// every family and group it is assigned to.
				Object[] prmImpuesto;
				prmImpuesto = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				// Empty, because the full scan at position 14 has no parameters; for the same
				// reason setParameters has no case 14.
				Object[] prmT000216;
				prmT000216 = new Object[] {
				} ;
				// Positions 0 and 10 read the key under UPDLOCK, while 1 and 7 read it without
				// locks. Position 4 brings in the tax columns with an INNER JOIN, so an assignment
				// whose FEImpuestos row is missing returns nothing there. Position 8 returns the
				// next key in key order: AND binds tighter than OR, so each OR branch fixes the
				// leading parts and raises one. With keys (S,F1,G1,3), (S,F1,G1,7), (S,F1,G2,1),
				// from (S,F1,G1,7) it returns (S,F1,G2,1). Position 9 is the same test reversed,
				// ordered DESC.
				def= new CursorDef[] {
				  new CursorDef("T00022", "SELECT [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00023", "SELECT [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00024", "SELECT [CveFteMT] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmGrupo,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00025", "SELECT [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmImpuesto,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00026", "SELECT T2.[ImpuestosDescripcion], T2.[ImpuestosPefijos], T2.[ImpuestosTasa], TM1.[CveFteMT], TM1.[FamiliasId], TM1.[GruposId], TM1.[ImpuestosId] FROM ([FEAsignaImpuestoGrupo] TM1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[ImpuestosId] = TM1.[ImpuestosId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FamiliasId] = @FamiliasId and TM1.[GruposId] = @GruposId and TM1.[ImpuestosId] = @ImpuestosId ORDER BY TM1.[CveFteMT], TM1.[FamiliasId], TM1.[GruposId], TM1.[ImpuestosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00027", "SELECT [CveFteMT] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmGrupo,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00028", "SELECT [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmImpuesto,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00029", "SELECT [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId AND [ImpuestosId] = @ImpuestosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000210", "SELECT TOP 1 [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [FamiliasId] > @FamiliasId or [FamiliasId] = @FamiliasId and [CveFteMT] = @CveFteMT and [GruposId] > @GruposId or [GruposId] = @GruposId and [FamiliasId] = @FamiliasId and [CveFteMT] = @CveFteMT and [ImpuestosId] > @ImpuestosId) ORDER BY [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000211", "SELECT TOP 1 [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [FamiliasId] < @FamiliasId or [FamiliasId] = @FamiliasId and [CveFteMT] = @CveFteMT and [GruposId] < @GruposId or [GruposId] = @GruposId and [FamiliasId] = @FamiliasId and [CveFteMT] = @CveFteMT and [ImpuestosId] < @ImpuestosId) ORDER BY [CveFteMT] DESC, [FamiliasId] DESC, [GruposId] DESC, [ImpuestosId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000212", "SELECT [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000213", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000214", "DELETE FROM [FEAsignaImpuestoGrupo]  WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId AND [ImpuestosId] = @ImpuestosId", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000215", "SELECT [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmImpuesto,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000216", "SELECT [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) ORDER BY [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000216,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000217", "SELECT [CveFteMT] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmGrupo,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Writes column k+1 of the fetched row into buf[k][0], so the buffer types must match the
		/// casts. The INSERT and DELETE at 11 and 12 return no rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Every cursor that selects the four key columns, including the next and
					// previous lookups at 8 and 9 and the full scan at 14.
					case 0 :
					case 1 :
					case 7 :
					case 8 :
					case 9 :
					case 10 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((String[]) buf[2])[0] = rslt.getString(3, 10);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 2 :
					case 5 :
					case 15 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Tax lookups return the description up to 40 characters, the prefix up to 5
					// and the rate as decimal.
					case 3 :
					case 6 :
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 5);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						return;
					// The join at 4 returns the three tax columns first and the key after them, so
					// its buffers hold description, prefix and rate, then the four key parts.
					case 4 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 5);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((String[]) buf[3])[0] = rslt.getString(4, 10);
						((String[]) buf[4])[0] = rslt.getString(5, 10);
						((String[]) buf[5])[0] = rslt.getString(6, 10);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
			}
		}

		/// <summary>
		/// Binds parms[k] to parameter k+1. ImpuestosId must be a boxed int, since unboxing another
		/// numeric type throws InvalidCastException. Position 14 has no parameters and no case.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// All full-key statements, including the INSERT at 11 and the DELETE at 12,
					// bind the four key parts in prmKey order.
					case 0 :
					case 1 :
					case 4 :
					case 7 :
					case 8 :
					case 9 :
					case 10 :
					case 11 :
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					// FEGrupos lookups bind the three parts of the group key.
					case 2 :
					case 5 :
					case 15 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						return;
					// FEImpuestos lookups bind CveFteMT and ImpuestosId, the latter from parms[1].
					case 3 :
					case 6 :
					case 13 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

	}

}
