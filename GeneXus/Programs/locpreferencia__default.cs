/*
 * Supplies the data layer with one cursor, P003O2, which reads the XI000005 row matching all four
 * key columns: data source, fiscal year, module and preference key. getCursors builds the
 * statement definitions once per process and wraps the single definition in a for-each cursor.
 * setParameters binds the caller's four values in the order of the WHERE clause. getResults copies
 * the seven selected columns into the caller's buffers in the order of the SELECT list.
 */
using System ;
using System.Data ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
/// <summary>
/// The key lookup on XI000005 of locpreferencia: the setting of a source, fiscal year, module and key.
/// </summary>
public class locpreferencia__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so it is shared by every instance; it stays null until the first getCursors call
	/// builds it.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
		cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		return cursors ;
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP003O2;
			 // The parameter order is @CveFteMT, @CveEjeMT, @AV11Modulo, @AV12Preferen, matching
			 // the WHERE clause. setParameters binds by the same positions, so the two must change
			 // together.
			 prmP003O2 = new Object[] {
			new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
			new Object[] {"@CveEjeMT",SqlDbType.SmallInt,4,0} ,
			new Object[] {"@AV11Modulo",SqlDbType.Char,10,0} ,
			new Object[] {"@AV12Preferen",SqlDbType.Char,10,0}
			} ;
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P003O2", "SELECT [CveFteMT], [CveEjeMT], [CvePref], [CveModApl], [ValTexPref], [ValNumPref], [ValOpcPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveEjeMT] = @CveEjeMT and [CveModApl] = @AV11Modulo and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP003O2,1, 0,false,true )
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				// buf slots 0 to 6 are the SELECT columns in order. The three key texts are read
				// as 10 characters, the text value as 250 and the option value as 1.
				case 0 :
				   ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				   ((short[]) buf[1])[0] = rslt.getShort(2) ;
				   ((string[]) buf[2])[0] = rslt.getString(3, 10) ;
				   ((string[]) buf[3])[0] = rslt.getString(4, 10) ;
				   ((string[]) buf[4])[0] = rslt.getString(5, 250) ;
				   ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
				   ((string[]) buf[6])[0] = rslt.getString(7, 1) ;
				   return;
		}
	}

	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 0 :
				   stmt.SetParameter(1, (string)parms[0]);
				   stmt.SetParameter(2, (short)parms[1]);
				   stmt.SetParameter(3, (string)parms[2]);
				   stmt.SetParameter(4, (string)parms[3]);
				   return;
		}
	}

}

}
