/*
 * Defines the single read that fetches one stored preference row by source, year, module and
 * preference key. It covers the parameter binding and the copying of the row's eight columns into
 * the caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// One cursor: the stored setting of a fund source, fiscal year, module and key, if any.
	/// </summary>
	public class creapreferenciasmodulofacturacion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and filled only while it is null, so it is built once and shared.
			if ( def == null )
			{
			   // TOP 1 over the full key returns at most one row. NOLOCK reads without waiting on
			   // writers, uncommitted changes included.
			   def = new CursorDef[] {
 new CursorDef("P00402", "SELECT TOP 1 [CvePref], [CveModApl], [CveEjeMT], [CveFteMT], [ValNumPref], [ValOpcPref], [ValTexPref], [ValTLaPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @AV9CveFteMt and [CveEjeMT] = @AV8CveEjeMt and [CveModApl] = @AV11pModulo and [CvePref] = @AV13Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@AV9CveFteMt",SqlDbType.Char,10,0} ,new object[]{"@AV8CveEjeMt",SqlDbType.SmallInt,4,0} ,new object[]{"@AV11pModulo",SqlDbType.Char,10,0} ,new object[]{"@AV13Preferen",SqlDbType.Char,10,0}} , 1, 0, false, true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers follow the SELECT column order. The last column is read with
					// getLongVarchar rather than with a fixed length.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 250);
						((string[]) buf[7])[0] = rslt.getLongVarchar(8);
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
						// Positions 1 to 4 match @AV9CveFteMt, @AV8CveEjeMt, @AV11pModulo and
						// @AV13Preferen, and the second value must arrive as a short.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
			}
		}

	}

}
