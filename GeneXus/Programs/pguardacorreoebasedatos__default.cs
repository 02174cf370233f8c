/*
 * Holds the single update statement that pguardacorreoebasedatos runs: it writes
 * FacturasCorreoElectronico on the FEFACTURAS row keyed by CveFteMT and FacturasId. The definition
 * is built once into a static array and wrapped in an UpdateCursor. getResults is empty because
 * the statement returns no rows.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pguardacorreoebasedatos__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   def = new CursorDef[] {
 new CursorDef("P006M2", "UPDATE [FEFACTURAS] SET [FacturasCorreoElectronico]=@FacturasCorreoElectronico  WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new object[]{"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// Binds the email (Char 100), then CveFteMT (Char 10), then FacturasId, in the
					// order of the placeholders.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
			}
		}

	}

}
