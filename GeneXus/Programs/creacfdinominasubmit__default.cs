/*
 * Defines the fourteen SQL Server statements used by creacfdinominasubmit and serves them by
 * position. cursorDefinitions builds the shared static def array on the first call, and getCursors
 * then wraps each definition in a ForEachCursor for a SELECT or an UpdateCursor for an INSERT or
 * UPDATE. getResults copies the current row of a SELECT cursor into the caller's typed buffers. A
 * cursor's index must mean the same statement in def, in getCursors and in the switch of
 * getResults, so moving one entry means moving it in all three.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of creacfdinominasubmit: the client by RFC, the receipt and its concept totals
   /// (perceptions, deductions other than the income tax, the income tax withheld: SAT type 002), the
   /// detail line and its tax inserts, the print date and time of the invoice, its series folio and
   /// the payroll period stored on it, and the receipt's link to it.
   /// </summary>
   public class creacfdinominasubmit__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor wrappers on every call, built over the same shared
      /// definitions. Indexes 0, 1, 2, 3, 5, 7, 9 and 11 are reading cursors. Indexes 4, 6, 8, 10,
      /// 12 and 13 only write, so getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until the first call and the
         // array below would throw otherwise.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
         };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper and by every
      /// getCursors call after the first.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions. Later calls skip the block and reuse what
         // is already stored.
         if ( def == null )
         {
            // Each parameter array is matched by name to the @ markers of one statement, and
            // callers supply values in the array's order. CveFteMT comes first in most of them and
            // is declared NChar 10 throughout.
            Object[] prmP004I2;
            prmP004I2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV50RFC",GXType.NChar,40,0)
            };
            Object[] prmP004I3;
            prmP004I3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP004I4;
            prmP004I4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP004I5;
            prmP004I5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Eight values in the same order as the column list of the FEFacturaDetalle insert,
            // with prices, quantity and discount as decimals of scale 2.
            Object[] prmP004I6;
            prmP004I6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@FacturaDetalleBienServicioPrecio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescuentoBienServicio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescripcionExt",GXType.VarChar,2000,0)
            };
            Object[] prmP004I7;
            prmP004I7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Parameters for the first tax-line insert. prmP004I10 below is identical and feeds a
            // second cursor with the same SQL, so any change here must be repeated there.
            Object[] prmP004I8;
            prmP004I8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleImpuestoTasa",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoTipo",GXType.NChar,1,0) ,
            new ParDef("@FacturaDetalleImpuestoCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoPrecioBien",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoDescuento",GXType.Decimal,18,2)
            };
            Object[] prmP004I9;
            prmP004I9 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP004I10;
            prmP004I10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@FacturaDetalleImpuestoTasa",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoTipo",GXType.NChar,1,0) ,
            new ParDef("@FacturaDetalleImpuestoCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoPrecioBien",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleImpuestoDescuento",GXType.Decimal,18,2)
            };
            Object[] prmP004I11;
            prmP004I11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV23FacturasId",GXType.Int32,10,0)
            };
            // The two SET values come before the key values in this array. The time of printing is
            // an 8-character NChar, the same width that getResults case 9 reads back.
            Object[] prmP004I12;
            prmP004I12 = new Object[] {
            new ParDef("@FacturasFechaImpresion",GXType.Date,8,0) ,
            new ParDef("@FacturasFechaHoraImpresion",GXType.NChar,8,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0)
            };
            Object[] prmP004I13;
            prmP004I13 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV23FacturasId",GXType.Int32,10,0)
            };
            // The three values written to the invoice are marked Nullable, unlike the two key
            // parameters that follow them. The payroll and period values are 32-bit and 16-bit
            // integers.
            Object[] prmP004I14;
            prmP004I14 = new Object[] {
            new ParDef("@AV45pNominaId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@AV42pEjercicio",GXType.Int16,10,0){Nullable=true} ,
            new ParDef("@AV46pPeriodo",GXType.Int16,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV23FacturasId",GXType.Int32,10,0)
            };
            // FacturasId is listed first because it is the value being SET, followed by the two
            // keys that pick the FETimbradoNomina row.
            Object[] prmP004I15;
            prmP004I15 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Position in this array is the cursor index: the number in each name minus 2 gives
            // the index, so P004I2 is 0 and P004I15 is 13. All reading statements use NOLOCK
            // except P004I11, which takes UPDLOCK on the invoice row that P004I12 (index 10) then
            // updates. For deductions ('D'), P004I5 (index 3) keeps SAT types other than '002' and
            // P004I9 (index 7) keeps only '002'. Under SQL comparison rules, a row with a NULL
            // TimNominaConceptoTipoSAT matches neither. P004I4 (index 2) reads the 'P' and 'O'
            // concepts.
            def= new CursorDef[] {
                 new CursorDef("P004I2", "SELECT [CveFteMT], [ClienteRFC], [ClienteCorreoElectronico], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV50RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I3", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I4", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId and ([TimNominaConceptoTipoConcepto] = 'P' or [TimNominaConceptoTipoConcepto] = 'O') ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I5", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoSAT], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId and [TimNominaConceptoTipoConcepto] = 'D' and [TimNominaConceptoTipoSAT] <> '002' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I6", "INSERT INTO [FEFacturaDetalle]([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt)", GxErrorMask.GX_NOMASK,prmP004I6)
                ,new CursorDef("P004I7", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I7,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I8", "INSERT INTO [FEFacturaDetalleImpuesto]([CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoTipo], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoDescuento]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @FacturaDetalleImpuestoId, @ImpuestosId, @FacturaDetalleImpuestoTasa, @FacturaDetalleImpuestoTipo, @FacturaDetalleImpuestoCantidad, @FacturaDetalleImpuestoPrecioBien, @FacturaDetalleImpuestoDescuento)", GxErrorMask.GX_NOMASK,prmP004I8)
                ,new CursorDef("P004I9", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoSAT], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId and [TimNominaConceptoTipoConcepto] = 'D' and [TimNominaConceptoTipoSAT] = '002' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I9,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I10", "INSERT INTO [FEFacturaDetalleImpuesto]([CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoTipo], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoDescuento]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @FacturaDetalleImpuestoId, @ImpuestosId, @FacturaDetalleImpuestoTasa, @FacturaDetalleImpuestoTipo, @FacturaDetalleImpuestoCantidad, @FacturaDetalleImpuestoPrecioBien, @FacturaDetalleImpuestoDescuento)", GxErrorMask.GX_NOMASK,prmP004I10)
                ,new CursorDef("P004I11", "SELECT [CveFteMT], [FacturasId], [FacturasFechaImpresion], [FacturasFechaHoraImpresion] FROM [FEFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @AV23FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I11,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I12", "UPDATE [FEFacturas] SET [FacturasFechaImpresion]=@FacturasFechaImpresion, [FacturasFechaHoraImpresion]=@FacturasFechaHoraImpresion  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmP004I12)
                ,new CursorDef("P004I13", "SELECT [CveFteMT], [FacturasId], [SerieFolioId], [SerieId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @AV23FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004I14", "UPDATE [FEFacturas] SET [ConfTimCFDINominaId]=@AV45pNominaId, [ConfTimCFDINominaPeriodoEje]=@AV42pEjercicio, [ConfTimCFDINominaPeriodo]=@AV46pPeriodo  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @AV23FacturasId", GxErrorMask.GX_NOMASK,prmP004I14)
                ,new CursorDef("P004I15", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP004I15)
            };
         }
      }

      /// <summary>
      /// The cursor argument is the index from getCursors. Each case writes one row's columns, in
      /// SELECT order, into element 0 of the matching buffer array. The buffer types must match the
      /// casts here, or an InvalidCastException is thrown. Writing cursors fall through the switch
      /// and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Client row from P004I2. The nullable e-mail column gets a flag in buf[3] right
               // after its string, so the caller can tell a NULL apart from an empty value. This
               // moves the ClienteId into buf[4] rather than buf[3].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // Payroll receipt from P004I3. Only the two key columns come back, so the useful
               // result is whether a row is found at all.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Perception and other concepts from P004I4. The concept type is read as one
               // character, the exempt and taxed amounts go to buf[3] and buf[4], and the concept
               // id goes last to buf[5].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Deductions other than SAT type '002', from P004I5. TimNominaConceptoTipoSAT is
               // read at width 5, and the filter value '002' fits within that width.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
               // Tax catalogue rows from P004I7, all for the given CveFteMT, in ImpuestosId order.
               // The ImpuestosPefijos column is read as a 5-character string and the id as an int.
               // The id is the same type as the ImpuestosId parameter of the tax-line inserts.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Same column list and buffer layout as case 3, so one set of buffers can serve
               // both deduction cursors. This case returns only the SAT type '002' rows.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
               // Invoice print date and time from P004I11, read while that row is under UPDLOCK.
               // The date comes through getGXDate. The time is an 8-character string with the same
               // width that P004I12 writes back.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  return;
               // Invoice series data from P004I13. SerieFolioId is read as a long into buf[2], and
               // SerieId as a 15-character string into buf[3].
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
         }
      }

   }

}
