/*
 * Defines the three queries of a tax lookup for one good or service, and every query filters on
 * CveFteMT. Cursor 0 reads the good or service by its id and returns FamiliasId and GruposId, the
 * two keys that cursor 1 filters FEAsignaImpuestoGrupo on. Cursor 1 returns ImpuestosId, the key
 * that cursor 2 uses to read a tax's type and rate from FEImpuestos. getCursors builds the shared
 * definitions once, setParameters binds each cursor's arguments by position, and getResults copies
 * each row's columns into the caller's buffers in SELECT order.
 */
using System ;
using System.Data ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
namespace GeneXus.Programs {
public class rcalculaimpuestoporbienservicio__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so the three definitions are built once and shared by every instance.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		// The indexes 0, 1 and 2 here are the numbers that setParameters and getResults switch on,
		// and they must follow the order of def.
		GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[3];
		cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
		cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
		return cursors ;
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			// Each entry gives a parameter name, SQL type and size matching an @ placeholder in
			// its query.
			Object[] prmP00192;
			 prmP00192 = new Object[] {
			new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
			new Object[] {"@AV8BienesServiciosId",SqlDbType.Char,10,0}
			} ;
			Object[] prmP00193;
			 prmP00193 = new Object[] {
			new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
			new Object[] {"@AV9FamiliasId",SqlDbType.Char,10,0} ,
			new Object[] {"@AV10GruposId",SqlDbType.Char,10,0}
			} ;
			// ImpuestosId is bound as Int, unlike the other keys, which are ten-character Char
			// values.
			Object[] prmP00194;
			 prmP00194 = new Object[] {
			new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
			new Object[] {"@AV14ImpuestosId",SqlDbType.Int,6,0}
			} ;
			// Cursor 1's WHERE clause leaves ImpuestosId open, so one family and group can yield
			// several rows, one per assigned tax. Cursors 0 and 2 filter on every column they
			// order by.
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00192", "SELECT [CveFteMT], [BienesServiciosId], [FamiliasId], [GruposId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [BienesServiciosId] = @AV8BienesServiciosId ORDER BY [CveFteMT], [BienesServiciosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00192,1, 0,false,true ),
				new GeneXus.Data.NTier.ADO.CursorDef("P00193", "SELECT [CveFteMT], [GruposId], [FamiliasId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FamiliasId] = @AV9FamiliasId and [GruposId] = @AV10GruposId ORDER BY [CveFteMT], [FamiliasId], [GruposId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00193,100, 0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00194", "SELECT [CveFteMT], [ImpuestosId], [ImpuestosTipo], [ImpuestosTasa] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosId] = @AV14ImpuestosId ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00194,1, 0,false,true )
			};
		}
	}

	/// <summary>
	/// Writes column n of the current row into buf[n-1], with a cast that must match the buffer
	/// type the caller supplied.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				   ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				   ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
				   ((string[]) buf[2])[0] = rslt.getString(3, 10) ;
				   ((string[]) buf[3])[0] = rslt.getString(4, 10) ;
				   return;
				// Column order is CveFteMT, GruposId, FamiliasId, ImpuestosId, so buf[1] holds the
				// group and buf[2] the family, the reverse of the WHERE clause. buf[3] must be an
				// int[].
				case 1 :
				   ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				   ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
				   ((string[]) buf[2])[0] = rslt.getString(3, 10) ;
				   ((int[]) buf[3])[0] = rslt.getInt(4) ;
				   return;
				// ImpuestosTipo is read one character wide and ImpuestosTasa as a decimal.
				case 2 :
				   ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				   ((int[]) buf[1])[0] = rslt.getInt(2) ;
				   ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
				   ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
				   return;
		}
	}

	/// <summary>
	/// Binds parms by position to the @ placeholders in query order; every key except ImpuestosId
	/// is cast to string.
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
				   stmt.SetParameter(3, (string)parms[2]);
				   return;
				// parms[1] must be a boxed int, and a boxed short or long fails the cast with
				// InvalidCastException.
				case 2 :
				   stmt.SetParameter(1, (string)parms[0]);
				   stmt.SetParameter(2, (int)parms[1]);
				   return;
		}
	}

}

}
