/*
 * Defines fifteen SELECT statements and how their rows are unpacked. They cover a payroll receipt
 * together with its invoice, detail lines, issuer, receiver, concepts by type, overtime per
 * concept, disabilities, the tax catalogue and per-detail taxes. getCursors has cursorDefinitions
 * fill a shared static table once and wraps each entry in a ForEachCursor, so array position n is
 * cursor n. Each CursorDef pairs fixed SQL with a ParDef list ordered like its placeholders.
 * getResults then copies each fetched row into typed one-element buffers chosen by cursor number.
 * Every query filters on CveFteMT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of generaxmlnominacfdismarter: the payroll receipt, its invoice header and
   /// detail lines, the issuer, the receiver, the concepts by type (perceptions P with their
   /// overtime, deductions D, other payments O: the employment subsidy, SAT type 002, and the rest),
   /// the disabilities and the taxes of the invoice.
   /// </summary>
   public class generaxmlnominacfdismarter__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is null until cursorDefinitions runs. This array must stay aligned with def and with
      /// the case numbers in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
         };
      }

      /// <summary>
      /// Shared by all instances and filled once; index n holds the definition for cursor n.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The parameter lists and definitions are built only on the first call; later calls reuse
         // def.
         if ( def == null )
         {
            // A ParDef list must match the placeholders of its SQL in order, and each list here
            // starts with @CveFteMT. The receipt id is Int64, which matches the getLong that
            // cursor 0 uses for TimNominaId.
            Object[] prmP005T2;
            prmP005T2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            // Keyed by the same AV33pFactura as P005T6 (cursor 4). FacturasId is Int32 here and is
            // read back with getInt.
            Object[] prmP005T3;
            prmP005T3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV33pFactura",GXType.Int32,10,0)
            };
            Object[] prmP005T4;
            prmP005T4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0)
            };
            Object[] prmP005T5;
            prmP005T5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV16DatosFuenteId",GXType.Int32,10,0)
            };
            Object[] prmP005T6;
            prmP005T6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV33pFactura",GXType.Int32,10,0)
            };
            // P005T4 and P005T7 bind the same pair and query FEFacturaDetalle with the same filter
            // and order. They differ only in column order, which changes what the buffer slots
            // mean in getResults.
            Object[] prmP005T7;
            prmP005T7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0)
            };
            // P005T8, P005T9 and P005T11 to P005T14 each bind the same pair, CveFteMT then the
            // receipt id as Int64, each in its own list.
            Object[] prmP005T8;
            prmP005T8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005T9;
            prmP005T9 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            // Overtime rows hang off one concept, so TimNominaId and TimNominaConceptoId are both
            // bound after CveFteMT, in that order.
            Object[] prmP005T10;
            prmP005T10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0) ,
            new ParDef("@TimNominaConceptoId",GXType.Int64,10,0)
            };
            Object[] prmP005T11;
            prmP005T11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005T12;
            prmP005T12 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005T13;
            prmP005T13 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005T14;
            prmP005T14 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV53TimNominaId",GXType.Int64,10,0)
            };
            // Only CveFteMT is bound, so P005T15 returns every tax row for that key, ordered by
            // ImpuestosId.
            Object[] prmP005T15;
            prmP005T15 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Binds the invoice id and then the tax id, matching the order of the WHERE in
            // P005T16.
            Object[] prmP005T16;
            prmP005T16 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV33pFactura",GXType.Int32,10,0) ,
            new ParDef("@AV29ImpuestosId",GXType.Int32,10,0)
            };
            // The order here fixes the cursor numbers, from P005T2 at 0 to P005T16 at 14. In
            // P005T8 the 1 = 1 term filters nothing, so every concept of the receipt returns
            // whatever its type. P005T12 and P005T13 split the 'O' concepts on TipoSAT = '002' and
            // <> '002'; a row whose TipoSAT is NULL matches neither. Every statement reads WITH
            // (NOLOCK), so uncommitted rows can appear.
            def= new CursorDef[] {
                 new CursorDef("P005T2", "SELECT [CveFteMT], [TimNominaId], [TimNominaRegistroPatronal], [TimNominaNumEmpleado], [TimNominaCURP], [TimNominaTipoRegimen], [TimNominaNumSeguridadSocial], [TimNominaFechaPago], [TimNominaFechaInicialPago], [TimNominaFechaFinalPago], [TimNominaNumDiasPagados], [TimNominaDepartamento], [TimNominaCLABE], [TimNominaBanco], [TimNominaFechaInicioRealLaboral], [TimNominaAntiguedad], [TimNominaPuesto], [TimNominaTipoContrato], [TimNominaTipoJornada], [TimNominaPeriodicidadPago], [TimNominaSalarioBaseCorApor], [TimNominaRiesgoPuesto], [TimNominaSalarioDiarioIntegrado], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaPlaza], [TimbradoNominaFolioRecibo], [TimbradoNominaEntidadSNCF], [TimbradoNominaOrigenRecurso], [TimbradoNominaMontoImporte], [TimbradoNominaEntidadFederativa], [TimbradoNominaSubPeriodo] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T3", "SELECT [CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [DatosFuenteId], [FacturasFormaDePago] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @AV33pFactura ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T4", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T5", "SELECT [CveFteMT], [DatosFuenteId], [DatosFuenteRFC], [DatosFuenteRegimenFiscal], [DatosFuenteRazonSocial], [DatosFuenteTipoPersona], [DatosFuenteApellidoMaterno], [DatosFuenteApellidoPaterno], [DatosFuenteNombre] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [DatosFuenteId] = @AV16DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T6", "SELECT T1.[ClienteId], T1.[CveFteMT], T1.[FacturasId], T2.[ClienteRFC], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([FEFacturas] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @AV33pFactura ORDER BY T1.[CveFteMT], T1.[FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T6,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T7", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleCantidad], [FacturaDetalleBienServicioPrecio], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T7,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T8", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento], [TimNominaConceptoTipoSAT], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId and 1 = 1 ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T8,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T9", "SELECT [CveFteMT], [TimNominaConceptoId], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoClave], [TimNominaConceptoTipoSAT], [TimNominaConceptoConcepto], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId and [TimNominaConceptoTipoConcepto] = 'P' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T9,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T10", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoId], [TimbradoNominaHorasExt12Dias], [TimbradoNominaHorasExt12TipoHoras], [TimbradoNominaHorasExt12HorasExt], [TimbradoNominaHorasExt12ImpPagado], [TimbradoNominaHorasExt12Id] FROM [FETimbradoNominaHorasExtras12] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId and [TimNominaConceptoId] = @TimNominaConceptoId ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId], [TimbradoNominaHorasExt12Id] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T10,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T11", "SELECT [CveFteMT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoClave], [TimNominaConceptoTipoSAT], [TimNominaConceptoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId and [TimNominaConceptoTipoConcepto] = 'D' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T11,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T12", "SELECT [CveFteMT], [TimNominaConceptoTipoSAT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoClave], [TimNominaConceptoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId and [TimNominaConceptoTipoConcepto] = 'O' and [TimNominaConceptoTipoSAT] = '002' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T12,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T13", "SELECT [CveFteMT], [TimNominaConceptoTipoSAT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoClave], [TimNominaConceptoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId and [TimNominaConceptoTipoConcepto] = 'O' and [TimNominaConceptoTipoSAT] <> '002' ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T14", "SELECT [CveFteMT], [TimNominaId], [TimNominaIncapacidadDiasIncapacidad], [TimNominaIncapacidadTipoIncapacidad], [TimNominaIncapacidadDescuento], [TimNominaIncapacidadId] FROM [FETimbradoNominaIncapacidad] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV53TimNominaId ORDER BY [CveFteMT], [TimNominaId], [TimNominaIncapacidadId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T15", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T15,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005T16", "SELECT T2.[CveFteMT], T1.[ImpuestosId], T1.[FacturasId], T1.[FacturaDetalleImpuestoPrecioBien], T1.[FacturaDetalleImpuestoTasa], T1.[FacturaDetalleImpuestoId], T1.[FacturaDetalleId] FROM ([FEFacturaDetalle] T2 WITH (NOLOCK) INNER JOIN [FEFacturaDetalleImpuesto] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[FacturasId] = T2.[FacturasId] AND T1.[FacturaDetalleId] = T2.[FacturaDetalleId]) WHERE T2.[CveFteMT] = @CveFteMT and T2.[FacturasId] = @AV33pFactura and T1.[ImpuestosId] = @AV29ImpuestosId ORDER BY T2.[CveFteMT], T2.[FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T16,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each case copies one fetched row into buf, whose slots are one-element arrays of the cast
      /// type. A cursor number outside 0..14 writes nothing. A nullable column takes an extra bool
      /// slot from wasNull right after its value, and this shifts every later slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // 32 columns fill 35 slots. Columns 1 to 23 land in buf[0..22], then the NULL flags
               // for columns 24, 25 and 27 push later values along: column 26 TimbradoNominaPlaza
               // goes to buf[27] and column 32 TimbradoNominaSubPeriodo to buf[34].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 15);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 100);
                  ((string[]) buf[12])[0] = rslt.getString(13, 20);
                  ((string[]) buf[13])[0] = rslt.getString(14, 3);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 10);
                  ((string[]) buf[16])[0] = rslt.getString(17, 50);
                  ((string[]) buf[17])[0] = rslt.getString(18, 30);
                  ((string[]) buf[18])[0] = rslt.getString(19, 50);
                  ((string[]) buf[19])[0] = rslt.getString(20, 100);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((int[]) buf[21])[0] = rslt.getInt(22);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(24);
                  ((bool[]) buf[24])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDateTime(25);
                  ((bool[]) buf[26])[0] = rslt.wasNull(25);
                  ((int[]) buf[27])[0] = rslt.getInt(26);
                  ((string[]) buf[28])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[29])[0] = rslt.wasNull(27);
                  ((string[]) buf[30])[0] = rslt.getString(28, 1);
                  ((string[]) buf[31])[0] = rslt.getString(29, 2);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(30);
                  ((string[]) buf[33])[0] = rslt.getString(31, 3);
                  ((short[]) buf[34])[0] = rslt.getShort(32);
                  return;
               // Invoice header: SerieFolioId is read as a long and FacturasFechaHoraImpresion as
               // an 8-character string, not a DateTime. DatosFuenteId and FacturasFormaDePago are
               // nullable, with their flags in buf[7] and buf[9].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  return;
               // P005T4 row: price in buf[2], quantity in buf[3], discount in buf[4] and
               // FacturaDetalleId in buf[5].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               // Issuer: DatosFuenteRegimenFiscal is the only nullable column, flagged in buf[4],
               // so each later column n lands in buf[n]. For example, column 5
               // DatosFuenteRazonSocial goes to buf[5].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 120);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 30);
                  ((string[]) buf[8])[0] = rslt.getString(8, 30);
                  ((string[]) buf[9])[0] = rslt.getString(9, 40);
                  return;
               // Receiver from the FEFacturas-FECliente join: ClienteId comes first as a long,
               // then the invoice keys, then the client's RFC and name fields.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 120);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 30);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((string[]) buf[8])[0] = rslt.getString(9, 40);
                  return;
               // The types match case 2, but P005T7 selects quantity before price, so here buf[2]
               // is the quantity and buf[3] the price.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               // All concepts: TipoConcepto in buf[2] (1 character), taxed and exempt amounts in
               // buf[3] and buf[4], TipoSAT in buf[5] (5 characters) and the concept id in buf[6].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 5);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
               // Perceptions: the concept id is the second column, so buf[1] holds
               // TimNominaConceptoId and buf[2] holds TimNominaId, both as long. The taxed amount
               // is in buf[7] and the exempt amount in buf[8].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 5);
                  ((string[]) buf[6])[0] = rslt.getString(7, 100);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  return;
               // Days, hour type, hours and amount paid are each nullable. Their values sit in
               // buf[3], buf[5], buf[7] and buf[9], each followed by its NULL flag, so the row id
               // ends up in buf[11].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((long[]) buf[11])[0] = rslt.getLong(8);
                  return;
               // Deductions read the exempt amount before the taxed one (buf[6], then buf[7]), the
               // reverse of case 7. The concept id is last, in buf[8].
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               // Cases 10 and 11 share one layout because P005T12 and P005T13 select the same
               // columns: TipoSAT in buf[1], TipoConcepto in buf[2], exempt amount in buf[6] and
               // taxed amount in buf[7].
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               // The rest of the 'O' concepts, filled into the same slots as case 10.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               // Disabilities: days and type are read as int, the discount as decimal and the row
               // id as a long in buf[5].
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Tax catalogue: ImpuestosTipo as 1 character in buf[1] and ImpuestosId as an int
               // in buf[2].
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Per-detail tax from the join: tax id in buf[1], invoice id in buf[2], item price
               // in buf[3], rate in buf[4], detail-tax id in buf[5] and detail line id in buf[6].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  return;
         }
      }

   }

}
