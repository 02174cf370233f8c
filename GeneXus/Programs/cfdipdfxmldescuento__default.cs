/*
 * Both queries read one FEFACTURAS row by the same key pair without locking and share one
 * parameter list, so a single setParameters body serves either cursor. getResults writes each
 * selected column into the buffer slot at the same position as in the SELECT list.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of cfdipdfxmldescuento: the income invoice's stamp data, then its e-mail address.
	/// </summary>
	public class cfdipdfxmldescuento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and reused by every later call and instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			if ( def == null )
			{
				Object[] prmKey = new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}};
				def = new CursorDef[] {
 new CursorDef("H00382", "SELECT [CveFteMT], [FacturasId], [FacturasHoraTimbrado], [FacturasFechaTimbrado], [FacturasXMLCadena], [FacturasUUID], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, 0, true, true )
,new CursorDef("H00383", "SELECT [CveFteMT], [FacturasId], [FacturasCorreoElectronico] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, 0, false, true )
				};
			}
			// Index 0 is H00382 and index 1 is H00383; callers address the queries by these
			// positions.
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1])};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Slot order follows the SELECT list. Text columns are read at fixed widths,
					// e.g. the stamp time as 8 characters and the UUID as 50, while the XML text
					// is read as a long varchar.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 8);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((long[]) buf[6])[0] = rslt.getLong(7);
						((string[]) buf[7])[0] = rslt.getString(8, 15);
						return;
					// Fills the key pair and the mail address, read at up to 100 characters.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// There is no switch on cursor because both queries bind the source key and then the
			// invoice id, in the order of @CveFteMT and @FacturasId.
			stmt.SetParameter(1, (string)parms[0]);
			stmt.SetParameter(2, (int)parms[1]);
		}

	}

}
