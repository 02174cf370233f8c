using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of locpreferencia: the preference (XI000005) of a data source, fiscal year,
	/// module and key, with its text, number and option values.
	/// </summary>
	public class locpreferencia__default : DataStoreHelperBase, IDataStoreHelper
	{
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
			if ( def == null )
			{
				Object[] prmP003O2;
				prmP003O2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveEjeMT",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV11Modulo",SqlDbType.Char,10,0} ,
				new Object[] {"@AV12Preferen",SqlDbType.Char,10,0}
				} ;
				def= new CursorDef[] {
				  new CursorDef("P003O2", "SELECT TOP 1 [CveFteMT], [CveEjeMT], [CvePref], [CveModApl], [ValTexPref], [ValNumPref], [ValOpcPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveEjeMT] = @CveEjeMT and [CveModApl] = @AV11Modulo and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 10);
						((String[]) buf[3])[0] = rslt.getString(4, 10);
						((String[]) buf[4])[0] = rslt.getString(5, 250);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((String[]) buf[6])[0] = rslt.getString(7, 1);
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
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						return;
			}
		}

	}

}
