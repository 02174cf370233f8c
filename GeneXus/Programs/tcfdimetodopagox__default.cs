/*
 * Supplies the SQL Server statements, parameter layouts and column readers for reading and
 * maintaining rows of FECFDIMETODOPAGO, whose key is the pair CveFteMT plus CFDIMetodoPagoID.
 * getCursors wraps a lazily built static table of fourteen statement definitions in cursor
 * objects. The data layer then calls setParameters to bind values before a statement runs, and
 * getResults to copy each fetched row into caller-supplied one-element arrays. The cursor index is
 * the one contract shared by def, getCursors and both switch statements, so entry N in each must
 * describe the same statement. Indexes 9 to 11 write (insert, update, delete) and the rest read.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	#pragma warning disable 162
	public class tcfdimetodopagox__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static definition table shared by all instances and filled by cursorDefinitions; its
		/// order fixes every cursor index used below.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed below, because def stays null until cursorDefinitions
			// first builds it.
			cursorDefinitions();
			// The size 14 equals the number of entries in def; a shorter def would make one of the
			// def[i] reads below throw.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[14];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			// Indexes 9 to 11 hold the INSERT, UPDATE and DELETE definitions, which use the
			// shorter CursorDef constructor and return no rows, so they are wrapped as
			// UpdateCursor rather than ForEachCursor.
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The table is built only on the first call, and later calls reuse it.
			if ( def == null )
			{
				 // Each prm array lists the statement's parameters as name, SQL type, size and a
				 // trailing 0, in the order setParameters binds them by position: 10 characters
				 // for CveFteMT, 3 for CFDIMetodoPagoID and 40 for the description.
				 Object[] prmT00142;
				 prmT00142 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT00143;
				 prmT00143 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT00144;
				 prmT00144 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0}
				} ;
				 Object[] prmT00145;
				 prmT00145 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT00146;
				 prmT00146 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0}
				} ;
				 Object[] prmT00147;
				 prmT00147 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT00148;
				 prmT00148 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT00149;
				 prmT00149 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT001410;
				 prmT001410 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT001411;
				 // Follows the INSERT's VALUES order (ID, description, CveFteMT); setParameters
				 // case 9 binds position 2 as NULL when its flag is set.
				 prmT001411 = new Object[] {
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0} ,
				new Object[]{"@CFDIMetodoPagoDescripcion",System.Data.SqlDbType.Char,40,0} ,
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0}
				} ;
				 Object[] prmT001412;
				 // The description comes first because the SET clause precedes the WHERE key;
				 // setParameters case 10 depends on this order.
				 prmT001412 = new Object[] {
				new Object[]{"@CFDIMetodoPagoDescripcion",System.Data.SqlDbType.Char,40,0} ,
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT001413;
				 prmT001413 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0} ,
				new Object[]{"@CFDIMetodoPagoID",System.Data.SqlDbType.Char,3,0}
				} ;
				 Object[] prmT001414;
				 // Empty because T001414 scans the whole table with no filter, and setParameters
				 // has no case 12 to bind anything.
				 prmT001414 = new Object[] {
				} ;
				 Object[] prmT001415;
				 prmT001415 = new Object[] {
				new Object[]{"@CveFteMT",System.Data.SqlDbType.Char,10,0}
				} ;
				// T00142 and T001410 read with UPDLOCK so the row stays locked for update inside
				// the current transaction, while the other reads use NOLOCK. T00148 and T00149
				// step to the next and previous key in composite order. From key (K1, 002), the
				// next row is the first with CveFteMT > K1, or with CveFteMT = K1 and ID > 002.
				// The number after each parameter array is 1 for single-row lookups and 100 for
				// T00145 and T001414, matching their FAST 100 hints.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T00142", "SELECT [CFDIMetodoPagoID], [CFDIMetodoPagoDescripcion], [CveFteMT] FROM [FECFDIMETODOPAGO] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00142,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00143", "SELECT [CFDIMetodoPagoID], [CFDIMetodoPagoDescripcion], [CveFteMT] FROM [FECFDIMETODOPAGO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00143,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00144", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00144,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00145", "SELECT TM1.[CFDIMetodoPagoID], TM1.[CFDIMetodoPagoDescripcion], TM1.[CveFteMT] FROM [FECFDIMETODOPAGO] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[CFDIMetodoPagoID] = @CFDIMetodoPagoID ORDER BY TM1.[CveFteMT], TM1.[CFDIMetodoPagoID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00145,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00146", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00146,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00147", "SELECT [CveFteMT], [CFDIMetodoPagoID] FROM [FECFDIMETODOPAGO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00147,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00148", "SELECT TOP 1 [CveFteMT], [CFDIMetodoPagoID] FROM [FECFDIMETODOPAGO] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [CFDIMetodoPagoID] > @CFDIMetodoPagoID) ORDER BY [CveFteMT], [CFDIMetodoPagoID]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00148,1, GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00149", "SELECT TOP 1 [CveFteMT], [CFDIMetodoPagoID] FROM [FECFDIMETODOPAGO] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [CFDIMetodoPagoID] < @CFDIMetodoPagoID) ORDER BY [CveFteMT] DESC, [CFDIMetodoPagoID] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00149,1, GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001410", "SELECT [CFDIMetodoPagoID], [CFDIMetodoPagoDescripcion], [CveFteMT] FROM [FECFDIMETODOPAGO] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001410,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001411", "INSERT INTO [FECFDIMETODOPAGO] ([CFDIMetodoPagoID], [CFDIMetodoPagoDescripcion], [CveFteMT]) VALUES (@CFDIMetodoPagoID, @CFDIMetodoPagoDescripcion, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001411)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001412", "UPDATE [FECFDIMETODOPAGO] SET [CFDIMetodoPagoDescripcion]=@CFDIMetodoPagoDescripcion  WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID", GxErrorMask.GX_NOMASK,prmT001412)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001413", "DELETE FROM [FECFDIMETODOPAGO]  WHERE [CveFteMT] = @CveFteMT AND [CFDIMetodoPagoID] = @CFDIMetodoPagoID", GxErrorMask.GX_NOMASK,prmT001413)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001414", "SELECT [CveFteMT], [CFDIMetodoPagoID] FROM [FECFDIMETODOPAGO] WITH (NOLOCK) ORDER BY [CveFteMT], [CFDIMetodoPagoID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001414,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001415", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001415,1, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf element is an array the caller allocated, and only slot [0] is written. Column
		/// numbers are 1-based, and the second getString argument is the column width (3, 40 or
		/// 10). Cursors 9 to 11 have no case because they return no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0, 1, 3 and 8 share one layout because T00142, T00143, T00145 and T001410
				// all select ID, description and CveFteMT in that order. buf[2] receives whether
				// the description column was NULL, so buf[3], not buf[2], holds CveFteMT.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					return;
				// Cases 2, 4 and 13 run the same XI000003 query, which returns only the CveFteMT
				// column, 10 wide.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					return;
				// Cases 5, 6, 7 and 12 select CveFteMT before the ID, so the widths here are 10
				// then 3, reversed from case 0.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					return;
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					return;
			}
		}

		/// <summary>
		/// Values are bound by position, so the order of parms must match the order of the @ names
		/// in the SQL for that cursor. Cursor 12 has no case because T001414 takes no parameters,
		/// and an index without a case binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 8 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				// parms holds four entries for three SQL parameters because parms[1] is a null
				// flag for the description. When it is true, position 2 is bound as SQL NULL and
				// parms[2] is ignored. For example, {"ABC", false, "Cash", "K1"} inserts ID ABC
				// with description Cash under CveFteMT K1.
				case 9 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[2]);
					}
					stmt.SetParameter(3, (string)parms[3]);
					return;
				case 10 :
					// The null flag comes first here because the description is the first SQL
					// parameter of the UPDATE. parms[2] and parms[3] then supply the WHERE key,
					// CveFteMT and ID in that order.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					return;
				case 11 :
					// DELETE binds only the two key parts, CveFteMT then ID, matching its WHERE
					// clause.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 13 :
					// Cursor 13 is the XI000003 lookup from T001415, so only CveFteMT is bound.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
