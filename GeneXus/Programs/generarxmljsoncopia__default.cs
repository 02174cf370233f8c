/*
 * Defines the SQL for two read-only lookups and maps their parameters and result columns. Cursor 0
 * reads the FEDATOSFUENTE row for a given CveFteMT whose DatosFuenteId is fixed at 1, and cursor 1
 * reads one FEFACTURAS row by CveFteMT and FacturasId. A data store provider calls getCursors to
 * build both cursors, then setParameters to bind the inputs before a cursor runs, then getResults
 * to copy the current row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;

namespace GeneXus.Programs
{
	public class generarxmljsoncopia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once by cursorDefinitions and then shared by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH003C2;
				prmH003C2 = new Object[] {
				new Object[] {"@AV18CveFteMT",SqlDbType.Char,10,0}
				};
				Object[] prmH003C3;
				prmH003C3 = new Object[] {
				new Object[] {"@AV18CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV5FacturasId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("H003C2", "SELECT [DatosFuenteId], [CveFteMT], [DatosFuenteClaveSesion33] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @AV18CveFteMT and [DatosFuenteId] = 1 ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C2,1, 0,false,true )
					,new CursorDef("H003C3", "SELECT [FacturasId], [CveFteMT], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV18CveFteMT and [FacturasId] = @AV5FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C3,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Each buf slot is a one-element array owned by the caller. Slot 3 records whether
				// column 3 was NULL, which the string in slot 2 cannot show by itself.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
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
			switch ( cursor )
			{
				// Values bind by position, in the order the @ names appear in the SQL, so parms
				// must be passed in that order.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
