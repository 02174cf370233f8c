/*
 * Maps the sixteen cursor numbers used by timpuestos to SQL Server statements on FEImpuestos and
 * its related tables, and moves values between those statements and the caller's arrays.
 * getCursors wraps a definition table that is built lazily, and each CursorDef's position in that
 * table is its cursor number. setParameters binds the caller's parms array by position to the
 * chosen cursor's @ parameters. getResults copies the fetched columns into one-element arrays in
 * buf. The def array and the two switch statements must agree on index, parameter order and column
 * order, since nothing checks them against each other.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of timpuestos over FEImpuestos, keyed by (CveFteMT, ImpuestosId). The
	/// index of each cursor is the one of the pr_default.execute calls and of the buffers given to
	/// the DataStoreProvider in timpuestos.initialize: 9 to 11 write (INSERT, UPDATE, DELETE), 2, 4
	/// and 15 look the data source up in XI000003, 12 and 13 look for invoice lines and group
	/// assignments that use the tax.
	/// </summary>
	public class timpuestos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Creates new Cursor wrappers on every call, but the definitions behind them are shared.
		/// The UpdateCursor entries are the statements that return no result set, which is why
		/// getResults has no case for them.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array is built, because def stays null until the first call
			// fills it.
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
		/// Static, so it is built once and shared by every instance. Its order fixes the cursor
		/// numbers used in both switch statements below.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call fills def; later calls reuse the same array unchanged.
			if ( def == null )
			{
				// Each descriptor gives a parameter name, a SqlDbType and two sizes. The Char
				// lengths (10 for CveFteMT, and 40, 5 and 1) are the same lengths getResults
				// passes to getString.
				Object[] prmT000G2;
				prmT000G2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G3;
				prmT000G3 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G4;
				prmT000G4 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000G5;
				prmT000G5 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G6;
				prmT000G6 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000G7;
				prmT000G7 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G8;
				prmT000G8 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G9;
				prmT000G9 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G10;
				prmT000G10 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				// Listed in the column order of the INSERT, so ImpuestosId comes first and
				// CveFteMT last; setParameters case 9 binds in this same order.
				Object[] prmT000G11;
				prmT000G11 = new Object[] {
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0} ,
				new Object[] {"@ImpuestosDescripcion",SqlDbType.Char,40,0} ,
				new Object[] {"@ImpuestosPefijos",SqlDbType.Char,5,0} ,
				new Object[] {"@ImpuestosTasa",SqlDbType.Decimal,8,2} ,
				new Object[] {"@ImpuestosTipo",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// The SET values come first and the key pair last, matching the UPDATE text and
				// setParameters case 10.
				Object[] prmT000G12;
				prmT000G12 = new Object[] {
				new Object[] {"@ImpuestosDescripcion",SqlDbType.Char,40,0} ,
				new Object[] {"@ImpuestosPefijos",SqlDbType.Char,5,0} ,
				new Object[] {"@ImpuestosTasa",SqlDbType.Decimal,8,2} ,
				new Object[] {"@ImpuestosTipo",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G13;
				prmT000G13 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G14;
				prmT000G14 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT000G15;
				prmT000G15 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
				} ;
				// Empty because T000G16 scans the whole table, so setParameters has no case for
				// cursor 14.
				Object[] prmT000G16;
				prmT000G16 = new Object[] {
				} ;
				Object[] prmT000G17;
				prmT000G17 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// T000G2 and T000G10 take UPDLOCK, which keeps the row they read locked against
				// other updaters until the transaction ends; the other reads use NOLOCK. T000G8
				// and T000G9 step through the composite key. For CveFteMT 'A' and ImpuestosId 5,
				// T000G8 returns the smallest ImpuestosId above 5 under 'A', or failing that the
				// first row of the next larger CveFteMT. T000G9 does the same downward with DESC
				// ordering. T000G14 and T000G15 stop at the first match through TOP 1.
				def= new CursorDef[] {
				  new CursorDef("T000G2", "SELECT [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo], [CveFteMT] FROM [FEImpuestos] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G2,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G3", "SELECT [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo], [CveFteMT] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G3,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G4", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G4,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G5", "SELECT TM1.[ImpuestosId], TM1.[ImpuestosDescripcion], TM1.[ImpuestosPefijos], TM1.[ImpuestosTasa], TM1.[ImpuestosTipo], TM1.[CveFteMT] FROM [FEImpuestos] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[ImpuestosId] = @ImpuestosId ORDER BY TM1.[CveFteMT], TM1.[ImpuestosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G5,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G6", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G6,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G7", "SELECT [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G7,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G8", "SELECT TOP 1 [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [ImpuestosId] > @ImpuestosId) ORDER BY [CveFteMT], [ImpuestosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G8,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000G9", "SELECT TOP 1 [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [ImpuestosId] < @ImpuestosId) ORDER BY [CveFteMT] DESC, [ImpuestosId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G9,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000G10", "SELECT [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo], [CveFteMT] FROM [FEImpuestos] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G10,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G11", "INSERT INTO [FEImpuestos]([ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo], [CveFteMT]) VALUES(@ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT000G11)
				 ,new CursorDef("T000G12", "UPDATE [FEImpuestos] SET [ImpuestosDescripcion]=@ImpuestosDescripcion, [ImpuestosPefijos]=@ImpuestosPefijos, [ImpuestosTasa]=@ImpuestosTasa, [ImpuestosTipo]=@ImpuestosTipo  WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId", GxErrorMask.GX_NOMASK,prmT000G12)
				 ,new CursorDef("T000G13", "DELETE FROM [FEImpuestos]  WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId", GxErrorMask.GX_NOMASK,prmT000G13)
				 ,new CursorDef("T000G14", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId] FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G14,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000G15", "SELECT TOP 1 [CveFteMT], [FamiliasId], [GruposId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G15,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000G16", "SELECT [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) ORDER BY [CveFteMT], [ImpuestosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G16,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000G17", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G17,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Called after each fetch with the same cursor number. It reads 1-based columns from rslt
		/// and stores each value in element 0 of the matching buf slot. Each buf slot must
		/// therefore be a one-element array of exactly the type cast here, or an
		/// InvalidCastException is thrown.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// A cursor number with no case here, such as the writes 9 to 11, leaves buf untouched.
			switch ( cursor )
			{
					// The whole row of FEImpuestos (T000G2, T000G3, T000G5, T000G10).
					case 0 :
					case 1 :
					case 3 :
					case 8 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((String[]) buf[4])[0] = rslt.getString(5, 1);
						((String[]) buf[5])[0] = rslt.getString(6, 10);
						return;
					// Cursors 2, 4 and 15 return only CveFteMT from XI000003, so a fetched row
					// shows that the value exists there.
					case 2 :
					case 4 :
					case 15 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Key-only reads: T000G7 checks whether a key exists, T000G8 and T000G9 give
					// the neighbouring keys, and T000G16 gives the full ordered key list.
					case 5 :
					case 6 :
					case 7 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					// Copies CveFteMT as a string, then FacturasId, FacturaDetalleId and
					// FacturaDetalleImpuestoId as ints, from the first FEFacturaDetalleImpuesto
					// row that carries the given key.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					// Here FamiliasId and GruposId are read as strings of length 10, unlike the
					// int ids in case 12, so buf slots 1 and 2 must be String arrays.
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((String[]) buf[2])[0] = rslt.getString(3, 10);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		/// <summary>
		/// Binds parms by position to the statement's 1-based parameters before execution, and the
		/// casts require parms to hold exactly these CLR types. An unknown cursor number binds
		/// nothing, and so does 14, which has no parameters.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every cursor filtered by the full key takes CveFteMT and then ImpuestosId.
					// That includes the UPDLOCK reads, the neighbour lookups, the DELETE and the
					// two TOP 1 probes.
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
					// The XI000003 lookups, keyed by CveFteMT alone.
					case 2 :
					case 4 :
					case 15 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// INSERT: parms follows the VALUES list, with the id first and CveFteMT sixth.
					case 9 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (decimal)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						return;
					// UPDATE: the four new values come first, then the key pair that selects the
					// row in the WHERE clause.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (decimal)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (int)parms[5]);
						return;
			}
		}

	}

}
