/*
 * Holds the fifteen SQL statements behind creacfdinomina2017, addressed by position. The index of
 * a cursor in getCursors is the number the program passes to its data store provider, and def, the
 * parameter arrays and the getResults cases all follow that numbering. Five entries are inserts or
 * updates wrapped as UpdateCursor; the rest are ForEachCursor reads. The pending-receipt reads
 * select only rows whose FacturasId is 0. The FETimbradoNomina updates write an invoice id into
 * that column, so once a receipt is linked and committed it stops matching those reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of creacfdinomina2017: the series insert, the emitter data, the period
   /// settings, the receipts of the period to stamp, the client by RFC, the concept totals, the
   /// detail line insert and the writes of the invoice id and of the provider error on the receipt.
   /// </summary>
   public class creacfdinomina2017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index map: 0 FESerie insert, 1 FEDATOSFUENTE, 2 period with its configuration, 3 payroll
      /// types, 4 and 6 pending receipts, 5 and 7 receipt invoice updates, 8 client, 9 receipt key
      /// check, 10 concepts, 11 detail insert, 12 taxes, 13 receipt extras, 14 error text update.
      /// Reordering this list shifts every cursor number the program uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new UpdateCursor(def[14])
         };
      }

      /// <summary>
      /// Shared by all instances and built on first use; later calls reuse the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameter arrays are positional. Each ParDef must appear in the order its @ name
            // occurs in the SQL, and its declared type and size set how the value is bound.
            Object[] prmP004U2;
            // Ten values for the FESerie insert, one per listed column in the same order; the
            // folio bounds bind as Int64 and the approval year as Int16.
            prmP004U2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioInicial",GXType.Int64,10,0) ,
            new ParDef("@SerieFolioFinal",GXType.Int64,10,0) ,
            new ParDef("@SerieUsuarioAlta",GXType.NChar,8,0) ,
            new ParDef("@SerieFechaAlta",GXType.Date,8,0) ,
            new ParDef("@SerieUsuarioModifica",GXType.NChar,8,0) ,
            new ParDef("@SerieFechaModifica",GXType.Date,8,0) ,
            new ParDef("@SerieAnoAprobacion",GXType.Int16,10,0) ,
            new ParDef("@SerieNoAprobacion",GXType.Int64,10,0)
            };
            Object[] prmP004U3;
            prmP004U3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Period lookup: configuration id, fiscal year and period number select the period
            // row. The inner join returns nothing if the matching FEConfTimCFDINomina row is
            // missing.
            Object[] prmP004U4;
            prmP004U4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0) ,
            new ParDef("@AV42pEjercicio",GXType.Int16,10,0) ,
            new ParDef("@AV46pPeriodo",GXType.Int16,10,0)
            };
            // Lists the payroll types configured for one configuration id, ordered by type.
            Object[] prmP004U5;
            prmP004U5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0)
            };
            // Pending receipts of one payroll type. The range on TimNominaFechaFinalPago is
            // inclusive at both ends, so a receipt whose final pay date equals AV24FecFin is
            // selected. UPDLOCK makes another transaction running the same read wait on these rows
            // until this transaction ends.
            Object[] prmP004U6;
            prmP004U6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            // SET comes before WHERE in the statement, so FacturasId is the first parameter, and
            // it is marked nullable. Example: writing 57 into a receipt that held 0 removes it
            // from the pending reads once committed.
            Object[] prmP004U7;
            prmP004U7 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Same pending selection as cursor 4 without the payroll type filter, so it covers
            // every type within the date range.
            Object[] prmP004U8;
            prmP004U8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            // Same statement and parameter order as cursor 5, addressed as cursor 7.
            Object[] prmP004U9;
            prmP004U9 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Client match on RFC within the source key; if several clients share the RFC, they
            // are returned in ClienteId order.
            Object[] prmP004U10;
            prmP004U10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV50RFC",GXType.NChar,40,0)
            };
            // Reads only the key pair, so a returned row just confirms that the receipt exists.
            Object[] prmP004U11;
            prmP004U11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // All concept lines of one receipt in concept id order, with their type code and the
            // exempt and taxed amounts.
            Object[] prmP004U12;
            prmP004U12 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Detail line insert: price, quantity and discount bind as decimals with 2 decimal
            // places, and the extended description takes up to 2000 characters.
            Object[] prmP004U13;
            prmP004U13 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@FacturaDetalleBienServicioPrecio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescuentoBienServicio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescripcionExt",GXType.VarChar,2000,0)
            };
            // Every tax row of the source key with its prefix, in ImpuestosId order.
            Object[] prmP004U14;
            prmP004U14 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Reads the plaza, process and receipt folio of one receipt.
            Object[] prmP004U15;
            prmP004U15 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // The error text binds as a long varchar, but SUBSTRING keeps only its first 500
            // characters; e.g. a 1200-character message stores characters 1 to 500.
            Object[] prmP004U16;
            prmP004U16 = new Object[] {
            new ParDef("@AV13CFDICadena2",GXType.LongVarChar,2097152,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // Reads use NOLOCK except the two pending-receipt queries. Those use UPDLOCK and read
            // FETimbradoNomina, the table that cursors 5 and 7 update.
            def= new CursorDef[] {
                 new CursorDef("P004U2", "INSERT INTO [FESerie]([CveFteMT], [SerieId], [SerieFolioInicial], [SerieFolioFinal], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieAnoAprobacion], [SerieNoAprobacion]) VALUES(@CveFteMT, @SerieId, @SerieFolioInicial, @SerieFolioFinal, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieAnoAprobacion, @SerieNoAprobacion)", GxErrorMask.GX_NOMASK,prmP004U2)
                ,new CursorDef("P004U3", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U4", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV45pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV42pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV46pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U5", "SELECT [CveFteMT], [ConfTimCFDINominaTipoNomina], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV45pNominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U6", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U6,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U7", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP004U7)
                ,new CursorDef("P004U8", "SELECT [CveFteMT], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U8,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U9", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP004U9)
                ,new CursorDef("P004U10", "SELECT [CveFteMT], [ClienteRFC], [ClienteCorreoElectronico], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV50RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U10,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U11", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U11,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U12", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U12,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U13", "INSERT INTO [FEFacturaDetalle]([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt)", GxErrorMask.GX_NOMASK,prmP004U13)
                ,new CursorDef("P004U14", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U15", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaFolioRecibo] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U15,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004U16", "UPDATE [FETimbradoNomina] SET [TimbradoNominaError]=SUBSTRING(@AV13CFDICadena2, 1, 500)  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @AV57TimNominaId", GxErrorMask.GX_NOMASK,prmP004U16)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the program's buffers. Slot positions follow the SELECT list,
      /// text is read at its column width, and each nullable column is followed by a bool slot
      /// taken from wasNull on the same column number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 0, 5, 7, 11 and 14 are writes with no result set, so they have no branch.
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Period row: period and year as short, the start and end as date-time, and last
               // the one-character application code from the joined configuration table.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Cursor 4 fills thirteen slots from nine columns. FacturasId, both calculation
               // dates and the payment method each get a null flag right after their value.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  return;
               // Cursor 6 fills ten slots from seven columns, with null flags after FacturasId and
               // after both calculation dates.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  return;
               // Client row: RFC as 15 characters, the mail address up to 100 characters followed
               // by its null flag, and ClienteId as long.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Concepts: the type is one character and both amounts are decimals, exempt before
               // taxed.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // The tax prefix is read as 5 characters and the tax id as int.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // The plaza is read as int, and the process and receipt folio as varchar; only the
               // folio, column 5, gets a null flag.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
