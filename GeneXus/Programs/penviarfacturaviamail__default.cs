/*
 * Defines the four read cursors that penviarfacturaviamail uses and copies their rows into the
 * caller's buffers. cursorDefinitions builds the statements once into the static def array.
 * getCursors wraps each one as a ForEachCursor, numbered 0 to 3 in the order P005H2 to P005H5.
 * setParameters binds the emitter key for every cursor and the invoice id for cursors 1 to 3.
 * getResults copies each fetched column into its buffer slot, choosing the layout by cursor
 * number.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of penviarfacturaviamail: the emitter's mail settings (TNEMAILCONFIGURACION), the
	/// invoice's stored PDF and XML files, the invoice's stamp data and its recipient address.
	/// </summary>
	public class penviarfacturaviamail__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static: filled on the first getCursors call and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// prmKey is the emitter key and invoice id pair used by cursors 1 to 3. Cursor 0
				// gets its own one-entry list because it filters only on the emitter key.
				Object[] prmKey = new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}};
				// All four queries read WITH (NOLOCK), so SQL Server does not wait on locks and
				// may return uncommitted rows. P005H2 can return several configurations, ordered
				// by EmailConfigId with the lowest first.
				def = new CursorDef[] {
 new CursorDef("P005H2", "SELECT [CveFteMT], [EmailConfigId], [EmailConfigDe], [EmailConfigDeNombre], [EmailConfigServidorSMTP], [EmailConfigServidorSMTPPuerto], [EmailConfigAutenticacion], [EmailConfigSecure], [EmailConfigLogin], [EmailConfigPassword] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [EmailConfigId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0}} , 100, 0, false, false )
,new CursorDef("P005H3", "SELECT [CveFteMT], [FacturasId], [FacturasArchivoPDFNombre], [FacturasArchivoXMLNombre], [FacturasArchivoPDFExtension], [FacturasArchivoXMLExtension], [FacturasArchivoPDF], [FacturasArchivoXML] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, GxCacheFrequency.OFF, false, false )
,new CursorDef("P005H4", "SELECT T1.[ClienteId], T1.[DatosFuenteId], T1.[CveFteMT], T1.[FacturasId], T1.[FacturasArchivoPDFNombre], T1.[FacturasArchivoXMLNombre], T1.[FacturasArchivoPDFExtension], T1.[FacturasArchivoXMLExtension], T1.[FacturasUUID], T3.[DatosFuenteRFC], T2.[ClienteRFC], T1.[FacturasSelloDigital], T1.[FacturasSelloSAT], T1.[FacturasFechaTimbrado], T1.[FacturasHoraTimbrado], T1.[FacturasArchivoPDF], T1.[FacturasArchivoXML] FROM (([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) LEFT JOIN [FEDATOSFUENTE] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[DatosFuenteId] = T1.[DatosFuenteId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, GxCacheFrequency.OFF, false, false )
,new CursorDef("P005H5", "SELECT [CveFteMT], [FacturasId], [FacturasCorreoElectronico] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, GxCacheFrequency.OFF, false, false )
				};
			}
		}

		/// <summary>
		/// Each nullable column is followed by its null flag. A stored file comes back as a file
		/// of its own name and extension, whose path goes in the buffer.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 reads ten columns into eighteen slots, because eight of the columns
					// carry a null flag. For example, the port (column 6) goes to buf[8] and its
					// flag to buf[9].
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((short[]) buf[12])[0] = rslt.getShort(8);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getVarchar(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getVarchar(10);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						return;
					// Cursor 1 reads the PDF (column 7) into buf[10] using the extension in column
					// 5 and the name in column 3, both read again for that call. The XML uses
					// columns 6 and 4 the same way.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 5);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getString(5, 5), rslt.getString(3, 40));
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getBLOBFile(8, rslt.getString(6, 5), rslt.getString(4, 40));
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						return;
					// Cursor 2 reads seventeen columns into twenty-four slots. The stamp date
					// (column 14) is read as a date, and the stamp time is kept as an 8-character
					// string. The files in columns 16 and 17 go to buf[20] and buf[22], named from
					// columns 5/7 and 6/8 as in cursor 1.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 10);
						((int[]) buf[4])[0] = rslt.getInt(4);
						((string[]) buf[5])[0] = rslt.getString(5, 40);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((string[]) buf[7])[0] = rslt.getString(6, 40);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 5);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((string[]) buf[11])[0] = rslt.getString(8, 5);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((string[]) buf[13])[0] = rslt.getString(9, 50);
						((string[]) buf[14])[0] = rslt.getString(10, 15);
						((string[]) buf[15])[0] = rslt.getString(11, 15);
						((string[]) buf[16])[0] = rslt.getLongVarchar(12);
						((string[]) buf[17])[0] = rslt.getLongVarchar(13);
						((DateTime[]) buf[18])[0] = rslt.getGXDate(14);
						((string[]) buf[19])[0] = rslt.getString(15, 8);
						((string[]) buf[20])[0] = rslt.getBLOBFile(16, rslt.getString(7, 5), rslt.getString(5, 40));
						((bool[]) buf[21])[0] = rslt.wasNull(16);
						((string[]) buf[22])[0] = rslt.getBLOBFile(17, rslt.getString(8, 5), rslt.getString(6, 40));
						((bool[]) buf[23])[0] = rslt.wasNull(17);
						return;
					// Cursor 3 has no null flags: the recipient address, up to 100 characters,
					// goes to buf[2].
					case 3 :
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
			// Every cursor takes the emitter key first. Only cursors 1 to 3 declare a second
			// parameter, so cursor 0 gets no invoice id.
			stmt.SetParameter(1, (string)parms[0]);
			if ( cursor != 0 )
			{
				stmt.SetParameter(2, (int)parms[1]);
			}
		}

	}

}
