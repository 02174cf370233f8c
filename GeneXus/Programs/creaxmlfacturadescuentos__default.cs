/*
 * Runs the database access for building an invoice with discounts. It reads one invoice together
 * with its issuer and client data, lists every invoice id under a key, inserts invoice header and
 * detail rows, and reads one fixed row from FERFCRECEPTORMASIVO. getCursors builds the cursor list
 * in a fixed order, and each cursor's index in that list is the case number that setParameters and
 * getResults switch on. So the order in getCursors, the order in the def array and the case labels
 * must all change together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Maps each cursor index to its SQL text, to how its parameters are bound and to how its
	/// result columns are copied into caller buffers.
	/// </summary>
	public class creaxmlfacturadescuentos__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static and built on first use, so every instance and every call shares one array of five
		/// definitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Indexes 0, 1 and 4 are SELECTs wrapped as ForEachCursor so rows can be iterated, and
		/// indexes 2 and 3 are INSERTs wrapped as UpdateCursor. A caller that refers to cursor 3
		/// always means the detail insert, because the index here picks the SQL through def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is read, because the array stays null until this first call
			// fills it.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[5];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The null check means the SQL and parameter lists are built once; later calls reuse
			// the same definitions.
			if ( def == null )
			{
				 Object[] cmdBufferP005R2;
				 Object[] cmdBufferP005R3;
				 Object[] cmdBufferP005R4;
				 Object[] cmdBufferP005R5;
				 Object[] cmdBufferP005R6;
				 // Each inner array describes one parameter as its name, SqlDbType, size and
				 // scale, listed in the order the placeholders appear in the SQL.
				 cmdBufferP005R2 = new Object[] { new Object[]{"@AV9CveFteMT",SqlDbType.Char,10,0}, new Object[]{"@AV27FacturaId",SqlDbType.Int,6,0} } ;
				 cmdBufferP005R3 = new Object[] { new Object[]{"@AV9CveFteMT",SqlDbType.Char,10,0} } ;
				 // There are 34 entries, one for each column in the FEFACTURAS insert, in the same
				 // order as its column list; setParameters binds them by position 1 to 34.
				 cmdBufferP005R4 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new Object[]{"@FacturasId",SqlDbType.Int,6,0} ,new Object[]{"@SerieId",SqlDbType.Char,15,0} ,new Object[]{"@SerieFolioId",SqlDbType.Decimal,10,0} ,new Object[]{"@FacturasEstado",SqlDbType.Char,1,0} ,new Object[]{"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,new Object[]{"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloDigital",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasCadenaOriginal",SqlDbType.VarChar,33563648,0} ,new Object[]{"@ClienteId",SqlDbType.Decimal,10,0} ,new Object[]{"@DatosFuenteId",SqlDbType.Int,6,0} ,new Object[]{"@FacturasUUID",SqlDbType.Char,50,0} ,new Object[]{"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,new Object[]{"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,new Object[]{"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasHoraCancela",SqlDbType.Char,8,0} ,new Object[]{"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,new Object[]{"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,new Object[]{"@FacturasMetodoPago",SqlDbType.Char,3,0} ,new Object[]{"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,new Object[]{"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,new Object[]{"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,new Object[]{"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,new Object[]{"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,new Object[]{"@FacturaReferenciaPago",SqlDbType.VarChar,30,0} ,new Object[]{"@FacturasNombreRFCGenerico",SqlDbType.VarChar,120,0}} ;
				 // The three Decimal entries with scale 2 hold price, quantity and discount for a
				 // detail row.
				 cmdBufferP005R5 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new Object[]{"@FacturasId",SqlDbType.Int,6,0} ,new Object[]{"@FacturaDetalleId",SqlDbType.Int,6,0} ,new Object[]{"@BienesServiciosId",SqlDbType.Char,10,0} ,new Object[]{"@FacturaDetalleBienServicioPrecio",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleCantidad",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleDescuentoBienServicio",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleDescripcionExt",SqlDbType.VarChar,2000,0} ,new Object[]{"@FacturaDetalleUnidadMedida",SqlDbType.Char,3,0} ,new Object[]{"@FacturaDetalleFteIngreso",SqlDbType.Decimal,10,0}} ;
				 // Empty because the P005R6 query has a literal filter and no placeholders, so
				 // setParameters has no case for index 4.
				 cmdBufferP005R6 = new Object[] {} ;
				 // The first query uses an inner join to FECliente, so an invoice with no matching
				 // client row returns nothing. The left join to FEDATOSFUENTE still returns the
				 // invoice when no data source row matches.
				 def = new CursorDef[] {
					 new CursorDef("P005R2", "SELECT T1.[FacturasId], T1.[CveFteMT], T1.[DatosFuenteId], T1.[ClienteId], T1.[FacturasFormaDePago], T2.[DatosFuenteCodigoPostal], T2.[DatosFuenteRFC], T2.[DatosFuenteRegimenFiscal], T3.[ClienteRFC], T1.[FacturasUUID], T1.[FacturasCorreoElectronico], T1.[FacturasNombreRFCGenerico], T1.[SerieFolioId], T1.[SerieId], T3.[ClienteRazonSocial], T3.[ClienteTipoPersona], T3.[ClienteApellidoMaterno], T3.[ClienteApellidoPaterno], T3.[ClienteNombre], T2.[DatosFuenteRazonSocial], T2.[DatosFuenteTipoPersona], T2.[DatosFuenteApellidoMaterno], T2.[DatosFuenteApellidoPaterno], T2.[DatosFuenteNombre] FROM (([FEFACTURAS] T1 WITH (NOLOCK) LEFT JOIN [FEDATOSFUENTE] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[DatosFuenteId] = T1.[DatosFuenteId]) INNER JOIN [FECliente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = @AV9CveFteMT and T1.[FacturasId] = @AV27FacturaId ORDER BY T1.[CveFteMT], T1.[FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP005R2, 1,0, false, true) ,
					 new CursorDef("P005R3", "SELECT [CveFteMT], [FacturasId], [FacturasId] AS GXC1 FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV9CveFteMT ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP005R3, 100,0, false, false) ,
					 new CursorDef("P005R4", "INSERT INTO [FEFACTURAS] ([CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [ClienteId], [DatosFuenteId], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasSelloSAT], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasObservRecibo], [FacturaReferenciaPago], [FacturasNombreRFCGenerico]) VALUES (@CveFteMT, @FacturasId, @SerieId, @SerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @ClienteId, @DatosFuenteId, @FacturasUUID, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasSelloSAT, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturasFormaDePago, @FacturasMetodoPago, @FacturasUsoCFDI, @FacturasOrigenParcialidad, @FacturasSerieParcialidad, @FacturasFolioParcialidad, @FacturasObservRecibo, @FacturaReferenciaPago, @FacturasNombreRFCGenerico)", GxErrorMask.GX_NOMASK, cmdBufferP005R4)
					 ,new CursorDef("P005R5", "INSERT INTO [FEFACTURADETALLE] ([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso]) VALUES (@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida, @FacturaDetalleFteIngreso)", GxErrorMask.GX_NOMASK, cmdBufferP005R5)
					 ,new CursorDef("P005R6", "SELECT [RFCReceptorMasivoId], [RFCReceptorMasivoRFC], [CveFteMT] FROM [FERFCRECEPTORMASIVO] WITH (NOLOCK) WHERE [RFCReceptorMasivoId] = 1 ORDER BY [CveFteMT], [RFCReceptorMasivoId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP005R6, 100,0, false, false)
				 };
			 }
		}
		/// <summary>
		/// Each buf entry is a one-element array that the caller owns, and the value is written
		/// into slot 0. A nullable column takes an extra buf slot for its wasNull flag, so buf
		/// indexes run ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// The null flags for columns 3, 5, 8 and 12 sit directly after their values. For
				// example, column 4 lands in buf[4] because buf[3] holds column 3's null flag, and
				// column 13 lands in buf[16]. In all, 24 columns fill 28 buf slots.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 10);
					((string[]) buf[8])[0] = rslt.getString(7, 15);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getString(9, 15);
					((string[]) buf[12])[0] = rslt.getString(10, 50);
					((string[]) buf[13])[0] = rslt.getString(11, 100);
					((string[]) buf[14])[0] = rslt.getVarchar(12);
					((bool[]) buf[15])[0] = rslt.wasNull(12);
					((long[]) buf[16])[0] = rslt.getLong(13);
					((string[]) buf[17])[0] = rslt.getString(14, 15);
					((string[]) buf[18])[0] = rslt.getString(15, 120);
					((string[]) buf[19])[0] = rslt.getString(16, 1);
					((string[]) buf[20])[0] = rslt.getString(17, 30);
					((string[]) buf[21])[0] = rslt.getString(18, 30);
					((string[]) buf[22])[0] = rslt.getString(19, 40);
					((string[]) buf[23])[0] = rslt.getString(20, 120);
					((string[]) buf[24])[0] = rslt.getString(21, 1);
					((string[]) buf[25])[0] = rslt.getString(22, 30);
					((string[]) buf[26])[0] = rslt.getString(23, 30);
					((string[]) buf[27])[0] = rslt.getString(24, 40);
				break;
				// Columns 2 and 3 both hold FacturasId, since the SELECT repeats it under the
				// alias GXC1.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
				break;
				// Index 4 has no parameters, and the inserts at 2 and 3 return no rows, so neither
				// has a case in getResults.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
				break;
			}
		}

		/// <summary>
		/// parms is one flat array; each cast unboxes to the exact type given, so a value boxed as
		/// a different numeric type raises InvalidCastException. A nullable parameter uses two
		/// slots, a bool null flag and then the value, so parms indexes drift ahead of parameter
		/// positions.
		/// </summary>
		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameter 1 is the key value compared against CveFteMT and parameter 2 is
					// the invoice id; both filter the single-invoice query.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
				break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
				break;
				// The 34 parameters use 45 slots. Parameters 1 to 12 take parms[0] to parms[11],
				// parameter 13 takes its flag from parms[12] and its value from parms[13], and
				// parameters 14 to 24 take parms[14] to parms[24]. Parameters 25 to 34 each take a
				// flag and a value, ending with the flag at parms[43] and the value at parms[44].
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (long)parms[11]);
					// When the flag is true, DatosFuenteId is sent as SQL NULL and parms[13] is
					// not read.
					if ( (bool)parms[12] )
					{
						stmt.setNull( 13 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(13, (int)parms[13]);
					}
					stmt.SetParameter(14, (string)parms[14]);
					stmt.SetParameter(15, (DateTime)parms[15]);
					stmt.SetParameter(16, (string)parms[16]);
					stmt.SetParameter(17, (string)parms[17]);
					stmt.SetParameter(18, (string)parms[18]);
					stmt.SetParameter(19, (string)parms[19]);
					stmt.SetParameter(20, (string)parms[20]);
					stmt.SetParameter(21, (DateTime)parms[21]);
					stmt.SetParameter(22, (string)parms[22]);
					stmt.SetParameter(23, (string)parms[23]);
					stmt.SetParameter(24, (string)parms[24]);
					// From here on each parameter n reads its flag at parms[2n-25] and its value
					// at parms[2n-24]. For example, parameter 25 reads parms[25] and parms[26].
					if ( (bool)parms[25] )
					{
						stmt.setNull( 25 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(25, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 26 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(26, (string)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 27 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(27, (string)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 28 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(28, (string)parms[32]);
					}
					// The null type passed here must match the column, so
					// FacturasOrigenParcialidad is nulled as Int while its neighbours are nulled
					// as Char.
					if ( (bool)parms[33] )
					{
						stmt.setNull( 29 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(29, (int)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 30 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(30, (string)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 31 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(31, (string)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						stmt.setNull( 32 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(32, (string)parms[40]);
					}
					if ( (bool)parms[41] )
					{
						stmt.setNull( 33 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(33, (string)parms[42]);
					}
					if ( (bool)parms[43] )
					{
						stmt.setNull( 34 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(34, (string)parms[44]);
					}
				break;
				// The detail insert uses 12 slots. Parameters 1 to 8 come straight from parms[0]
				// to parms[7], and parameters 9 and 10 each take a null flag and then a value.
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (decimal)parms[4]);
					stmt.SetParameter(6, (decimal)parms[5]);
					stmt.SetParameter(7, (decimal)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[9]);
					}
					// FacturaDetalleFteIngreso is declared as Decimal, but here it is unboxed as a
					// long from parms[11] and nulled with the Decimal type, so the caller must box
					// a long in that slot.
					if ( (bool)parms[10] )
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(10, (long)parms[11]);
					}
				break;
			}
		}
	}

}
