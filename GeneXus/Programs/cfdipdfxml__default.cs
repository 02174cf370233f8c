/*
 * Declares three read-only queries on the FEFACTURAS table that a data store provider runs by
 * index. Each query fetches the invoice row keyed by CveFteMT and FacturasId. getCursors builds
 * the definitions once into a static array and wraps each one in a ForEachCursor. The provider
 * then calls setParameters to bind the two keys, and getResults to copy each fetched row into
 * one-element arrays the caller supplies. Cursor 0 reads stamping date, time, XML text, UUID and
 * series data; cursor 1 reads the XML text and email; cursor 2 reads only the email.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class cfdipdfxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and reused by every instance after that. Its
		/// positions must line up with the Cursor array and with the case numbers in getResults and
		/// setParameters.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built, because def stays null until
			// cursorDefinitions fills it.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   // All three queries read WITH (NOLOCK), so they can see uncommitted changes. Each
			   // filters on both key columns.
			   def = new CursorDef[] {
 new CursorDef("H00342", "SELECT [CveFteMT], [FacturasId], [FacturasHoraTimbrado], [FacturasFechaTimbrado], [FacturasXMLCadena], [FacturasUUID], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, true, true )
				,new CursorDef("H00343", "SELECT [CveFteMT], [FacturasId], [FacturasXMLCadena], [FacturasCorreoElectronico] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, false, true )
				,new CursorDef("H00344", "SELECT [CveFteMT], [FacturasId], [FacturasCorreoElectronico] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, false, true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Each buf slot is a one-element array whose element type must match its
					// column, in SELECT order. For example, slot 3 must be DateTime[] for the
					// stamping date and slot 6 must be long[]. An array of another type makes the
					// cast throw InvalidCastException.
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
					// Slot 2 receives the XML text as a long varchar and slot 3 receives the
					// email, read at up to 100 characters.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getLongVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 100);
						return;
					case 2 :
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
			switch ( cursor )
			{
					// parms[0] is the 10-character CveFteMT and parms[1] is the int FacturasId.
					// They are bound in the order the @ placeholders appear, and the same binding
					// repeats for cursors 1 and 2.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

	}

}
