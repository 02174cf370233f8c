/*
 * Holds the SQL Server statements that read an invoice, its lines and its instalments, and that
 * insert a new invoice with a line. They also move values between those statements and the caller.
 * cursorDefinitions builds the static definitions once. getCursors wraps the five queries in
 * ForEachCursor and the two inserts in UpdateCursor, each at the index the caller passes as the
 * cursor number. setParameters fills a statement's numbered parameters from parms before it runs,
 * and getResults copies each fetched row into buf; both switch on that cursor number, so they must
 * be kept in step with def.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of creasdtjsonfacturacomplementario, in the order of its pr_default.execute calls:
	/// 0 the instalments already made of the invoice (those cancelled, state C, do not count),
	/// 1 and 3 an invoice's lines, 2 the invoice with its emitter and customer, 4 the emitter's
	/// invoice ids, 5 and 6 the inserts of the instalment invoice and its line.
	/// </summary>
	public class creasdtjsonfacturacomplementario__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Shared by all instances, and null until the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Seven slots, one for each definition in def. Indexes 5 and 6 hold the inserts, which
			// setParameters handles and getResults does not, since they return no rows.
			Cursor[] cursors = new Cursor[7];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Builds only while def is null, so later calls reuse the same array.
			if ( def == null )
			{
				 // Each buffer lists one statement's parameters as name, SqlDbType, size and
				 // scale, in the positional order in which setParameters binds them.
				 Object[] cmdBufferP00502;
				 Object[] cmdBufferP00503;
				 Object[] cmdBufferP00504;
				 Object[] cmdBufferP00505;
				 Object[] cmdBufferP00506;
				 Object[] cmdBufferP00507;
				 Object[] cmdBufferP00508;
				 cmdBufferP00502 = new Object[] { new Object[]{"@AV8CveFteMT",SqlDbType.Char,10,0}, new Object[]{"@AV25FacturasId",SqlDbType.Int,6,0} } ;
				 cmdBufferP00503 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0}, new Object[]{"@FacturasId",SqlDbType.Int,6,0} } ;
				 cmdBufferP00504 = new Object[] { new Object[]{"@AV8CveFteMT",SqlDbType.Char,10,0}, new Object[]{"@AV25FacturasId",SqlDbType.Int,6,0} } ;
				 cmdBufferP00505 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0}, new Object[]{"@FacturasId",SqlDbType.Int,6,0} } ;
				 cmdBufferP00506 = new Object[] { new Object[]{"@AV8CveFteMT",SqlDbType.Char,10,0} } ;
				 // The instalment invoice insert lists all 33 columns of FEFACTURAS in the same
				 // order as the INSERT column list and the VALUES list. A column added to one of
				 // these lists must be added to all three, and to case 5 of setParameters.
				 cmdBufferP00507 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new Object[]{"@FacturasId",SqlDbType.Int,6,0} ,new Object[]{"@SerieId",SqlDbType.Char,15,0} ,new Object[]{"@SerieFolioId",SqlDbType.Decimal,10,0} ,new Object[]{"@FacturasEstado",SqlDbType.Char,1,0} ,new Object[]{"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,new Object[]{"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloDigital",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasCadenaOriginal",SqlDbType.VarChar,33563648,0} ,new Object[]{"@ClienteId",SqlDbType.Decimal,10,0} ,new Object[]{"@DatosFuenteId",SqlDbType.Int,6,0} ,new Object[]{"@FacturasUUID",SqlDbType.Char,50,0} ,new Object[]{"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,new Object[]{"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,new Object[]{"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,new Object[]{"@FacturasHoraCancela",SqlDbType.Char,8,0} ,new Object[]{"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,new Object[]{"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,new Object[]{"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,new Object[]{"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,new Object[]{"@FacturasMetodoPago",SqlDbType.Char,3,0} ,new Object[]{"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,new Object[]{"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,new Object[]{"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,new Object[]{"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,new Object[]{"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,new Object[]{"@FacturaReferenciaPago",SqlDbType.VarChar,30,0}} ;
				 // Ten parameters for the line insert; price, quantity and discount are decimals
				 // with a scale of two.
				 cmdBufferP00508 = new Object[] { new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new Object[]{"@FacturasId",SqlDbType.Int,6,0} ,new Object[]{"@FacturaDetalleId",SqlDbType.Int,6,0} ,new Object[]{"@BienesServiciosId",SqlDbType.Char,10,0} ,new Object[]{"@FacturaDetalleBienServicioPrecio",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleCantidad",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleDescuentoBienServicio",SqlDbType.Decimal,14,2} ,new Object[]{"@FacturaDetalleDescripcionExt",SqlDbType.VarChar,2000,0} ,new Object[]{"@FacturaDetalleUnidadMedida",SqlDbType.Char,3,0} ,new Object[]{"@FacturaDetalleFteIngreso",SqlDbType.Decimal,10,0}} ;
				 // Order here is the cursor number. The selects read WITH (NOLOCK), taking no
				 // shared locks. P00502 keeps the invoices whose FacturasOrigenParcialidad equals
				 // the given invoice id. P00504 uses TOP 1 and the full key, so it yields at most
				 // one row. Its INNER JOIN to FECliente drops an invoice whose customer is
				 // missing, while its LEFT JOIN keeps one with no emitter. P00506 reads FacturasId
				 // twice, the second copy as GXC1. The inserts use the shorter constructor with no
				 // fetch settings.
				 def = new CursorDef[] {
					 new CursorDef("P00502", "SELECT [FacturasId], [CveFteMT], [FacturasEstado], [FacturasOrigenParcialidad] FROM [FEFACTURAS] WITH (NOLOCK) WHERE ([CveFteMT] = @AV8CveFteMT and [FacturasOrigenParcialidad] = @AV25FacturasId) AND ([FacturasEstado] <> 'C') ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00502, 100,0, false, false)
					 ,new CursorDef("P00503", "SELECT [CveFteMT], [FacturasId], [BienesServiciosId], [FacturaDetalleId], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00503, 100,0, false, false)
					 ,new CursorDef("P00504", "SELECT TOP 1 T1.[FacturasId], T1.[CveFteMT], T1.[DatosFuenteId], T1.[ClienteId], T1.[SerieId], T1.[SerieFolioId], T1.[FacturasCorreoElectronico], T2.[DatosFuenteCodigoPostal], T2.[DatosFuenteRFC], T2.[DatosFuenteRegimenFiscal], T3.[ClienteRFC], T1.[FacturasUUID], T1.[FacturasMetodoPago], T3.[ClienteRazonSocial], T3.[ClienteTipoPersona], T3.[ClienteApellidoMaterno], T3.[ClienteApellidoPaterno], T3.[ClienteNombre], T2.[DatosFuenteRazonSocial], T2.[DatosFuenteTipoPersona], T2.[DatosFuenteApellidoMaterno], T2.[DatosFuenteApellidoPaterno], T2.[DatosFuenteNombre] FROM (([FEFACTURAS] T1 WITH (NOLOCK) LEFT JOIN [FEDATOSFUENTE] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[DatosFuenteId] = T1.[DatosFuenteId]) INNER JOIN [FECliente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T1.[FacturasId] = @AV25FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00504, 1,0, false, true)
					 ,new CursorDef("P00505", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [BienesServiciosId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00505, 100,0, false, false)
					 ,new CursorDef("P00506", "SELECT [CveFteMT], [FacturasId], [FacturasId] AS GXC1 FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00506, 100,0, false, false)
					 ,new CursorDef("P00507", "INSERT INTO [FEFACTURAS] ([CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [ClienteId], [DatosFuenteId], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasSelloSAT], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasObservRecibo], [FacturaReferenciaPago]) VALUES (@CveFteMT, @FacturasId, @SerieId, @SerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @ClienteId, @DatosFuenteId, @FacturasUUID, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasSelloSAT, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturasFormaDePago, @FacturasMetodoPago, @FacturasUsoCFDI, @FacturasOrigenParcialidad, @FacturasSerieParcialidad, @FacturasFolioParcialidad, @FacturasObservRecibo, @FacturaReferenciaPago)", GxErrorMask.GX_NOMASK, cmdBufferP00507)
					 ,new CursorDef("P00508", "INSERT INTO [FEFACTURADETALLE] ([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso]) VALUES (@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida, @FacturaDetalleFteIngreso)", GxErrorMask.GX_NOMASK, cmdBufferP00508)
				 };
			 }
		}

		/// <summary>
		/// Each nullable column fills a bool slot right after its value.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Slots follow each cursor's own select order, so cursors on the same table differ.
			// For example, cursor 1 reads the discount at column 5, while cursor 3 reads it at
			// column 3.
			switch ( cursor )
			{
				// FacturasOrigenParcialidad, column 4, can be null; its flag takes slot 4.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
				break;
				// BienesServiciosId goes to slot 2 and the line id to slot 3, followed by
				// discount, price and quantity as decimals.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
				break;
				// Three nullable columns push later slots up. DatosFuenteId, column 3, has its
				// flag in slot 3, so ClienteId, column 4, lands in slot 4 as a long. Column 10 has
				// its flag in slot 11, and column 13, FacturasMetodoPago, has its flag in slot 15.
				// buf needs 26 slots.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((string[]) buf[5])[0] = rslt.getString(5, 15);
					((long[]) buf[6])[0] = rslt.getLong(6);
					((string[]) buf[7])[0] = rslt.getString(7, 100);
					((string[]) buf[8])[0] = rslt.getString(8, 10);
					((string[]) buf[9])[0] = rslt.getString(9, 15);
					((string[]) buf[10])[0] = rslt.getVarchar(10);
					((bool[]) buf[11])[0] = rslt.wasNull(10);
					((string[]) buf[12])[0] = rslt.getString(11, 15);
					((string[]) buf[13])[0] = rslt.getString(12, 50);
					((string[]) buf[14])[0] = rslt.getString(13, 3);
					((bool[]) buf[15])[0] = rslt.wasNull(13);
					((string[]) buf[16])[0] = rslt.getString(14, 120);
					((string[]) buf[17])[0] = rslt.getString(15, 1);
					((string[]) buf[18])[0] = rslt.getString(16, 30);
					((string[]) buf[19])[0] = rslt.getString(17, 30);
					((string[]) buf[20])[0] = rslt.getString(18, 40);
					((string[]) buf[21])[0] = rslt.getString(19, 120);
					((string[]) buf[22])[0] = rslt.getString(20, 1);
					((string[]) buf[23])[0] = rslt.getString(21, 30);
					((string[]) buf[24])[0] = rslt.getString(22, 30);
					((string[]) buf[25])[0] = rslt.getString(23, 40);
				break;
				// Same table as cursor 1, but with the columns in another order. Discount, price
				// and quantity take slots 2 to 4, and the line id takes slot 6.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getString(6, 10);
					((int[]) buf[6])[0] = rslt.getInt(7);
				break;
				// Slot 2 receives GXC1, the second copy of FacturasId.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
				break;
			}
		}

		/// <summary>
		/// Binds parms by index. The casts unbox, so each element's boxed type must match exactly,
		/// or an InvalidCastException is thrown.
		/// </summary>
		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0 to 3 all take the key string and then an invoice id. Their parameter
				// names differ, but binding here goes by index, so one branch serves all four.
				case 0 :
				case 1 :
				case 2 :
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
				break;
				// Cursor 4 filters on the key only.
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
				break;
				// For the invoice insert, parms is longer than the 33 parameters. Parameters 1 to
				// 12 read parms[p-1], and parameters 14 to 24 read parms[p]. Each nullable
				// parameter reads a bool flag followed by its value. Parameter 13 takes its flag
				// from parms[12] and its value from parms[13]. From 25 on, parameter p takes its
				// flag from parms[2p-25] and its value from parms[2p-24]; parameter 29 therefore
				// uses parms[33] and parms[34], and parms needs 43 elements.
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// SerieFolioId is declared Decimal but bound from a boxed long, as is
					// ClienteId at position 12.
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (long)parms[11]);
					// A true flag sends a typed null, and the value element that follows is not
					// read.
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
					// Parameters 25 to 33 all follow this flag-then-value pattern, each null typed
					// as in cmdBufferP00507.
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
					// Parameter 29, FacturasOrigenParcialidad, is the column that cursor 0 matches
					// against an invoice id.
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
				break;
				// The line insert binds positions 1 to 8 from parms[0] to parms[7]. The unit and
				// FacturaDetalleFteIngreso are nullable, each read as a flag followed by a value,
				// so parms needs 12 elements.
				case 6 :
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
					if ( (bool)parms[10] )
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						// Bound from a boxed long, although the parameter is declared Decimal with
						// size 10 and scale 0.
						stmt.SetParameter(10, (long)parms[11]);
					}
				break;
			}
		}
	}

}
