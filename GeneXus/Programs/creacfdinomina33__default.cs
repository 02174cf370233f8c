/*
 * Holds the SQL statements, parameter lists and column readers that the creacfdinomina33 procedure
 * runs against SQL Server. cursorDefinitions builds a static table of 19 definitions once, and
 * getCursors wraps each one in a cursor whose position in the array is its cursor number.
 * getResults uses that same number to copy the current row's columns into the caller's buffers.
 * Three receipt queries read with UPDLOCK, and each one sits just before the UPDATE cursors that
 * write FacturasId or the error text on FETimbradoNomina by the same CveFteMT and TimNominaId
 * pair.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of creacfdinomina33: the series insert, the emitter data and its provider
   /// session key, the period settings, the receipts of the period to stamp, the client by RFC, the
   /// concept totals, the detail line insert and the writes of the invoice id and of the provider
   /// error on the receipt.
   /// </summary>
   public class creacfdinomina33__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of 19 cursors on every call, all built on the one static definition
      /// table. UpdateCursor wraps the INSERT and UPDATE statements and ForEachCursor wraps the
      /// SELECTs. A cursor's index is the number later passed to getResults, so adding or removing
      /// an entry shifts every later case there.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come first: def stays null until cursorDefinitions fills it, and
         // indexing a null array below would throw NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
         };
      }

      /// <summary>
      /// The field is static, so every instance shares it. It is filled on first use and never
      /// rebuilt, and the order of its entries fixes the cursor numbering used by getCursors and
      /// getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null test means the table is built once; every later call reuses the same CursorDef
         // objects and parameter arrays.
         if ( def == null )
         {
            // Parameters of the series insert, one for each inserted column in the statement's
            // VALUES order. The NChar sizes bound the text lengths: 10 for the source key, 15 for
            // the series id and 8 for each user field.
            Object[] prmP00552;
            prmP00552 = new Object[] {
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
            // Only the source key is bound, so the query returns every FEDATOSFUENTE row of that
            // key, ordered by DatosFuenteId.
            Object[] prmP00553;
            prmP00553 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Keys of the period lookup in the order the WHERE clause names them: the source key,
            // the payroll configuration id as Int32, then the year and the period number, each as
            // Int16.
            Object[] prmP00554;
            prmP00554 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0) ,
            new ParDef("@AV42pEjercicio",GXType.Int16,10,0) ,
            new ParDef("@AV46pPeriodo",GXType.Int16,10,0)
            };
            Object[] prmP00555;
            prmP00555 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0)
            };
            // Filter of the receipt query for one payroll type: a type code of up to 10 characters
            // and the two dates that bound the final payment date. Both bounds are inclusive, so a
            // receipt paid on the end date itself is returned.
            Object[] prmP00556;
            prmP00556 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            // The four invoice id writes (P00557, P00558, P005510 and P005511) share this layout:
            // the nullable new FacturasId first, then the CveFteMT and TimNominaId pair that
            // selects the receipt row. Because FacturasId is nullable, NULL can be written as well
            // as a number.
            Object[] prmP00557;
            prmP00557 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP00558;
            prmP00558 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The date window alone, with no payroll type, so it matches every receipt of the
            // source key in the range that has FacturasId 0.
            Object[] prmP00559;
            prmP00559 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            Object[] prmP005510;
            prmP005510 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005511;
            prmP005511 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The client is looked up by source key and RFC. If several clients share the RFC,
            // they come back in ClienteId order.
            Object[] prmP005512;
            prmP005512 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV50RFC",GXType.NChar,40,0)
            };
            // The single-receipt lookups (here and in prmP005518 and prmP005519) bind the receipt
            // id from a 64-bit value.
            Object[] prmP005513;
            prmP005513 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005514;
            prmP005514 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Parameters of the detail line insert. Price, quantity and discount go as Decimal
            // 18,2 and the description as VarChar of up to 2000. The nullable flags on FacturasId
            // and on the three-character unit let those two columns be written as NULL.
            Object[] prmP005515;
            prmP005515 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@FacturaDetalleBienServicioPrecio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescuentoBienServicio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescripcionExt",GXType.VarChar,2000,0) ,
            new ParDef("@FacturaDetalleUnidadMedida",GXType.NChar,3,0){Nullable=true}
            };
            // Tax list: every FEImpuestos row of the source key, ordered by ImpuestosId.
            Object[] prmP005516;
            prmP005516 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP005517;
            prmP005517 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP005518;
            prmP005518 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005519;
            prmP005519 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // The error text is VarChar of up to 500 characters and is bound before the key pair,
            // in the order the UPDATE statement uses it.
            Object[] prmP005520;
            prmP005520 = new Object[] {
            new ParDef("@TimbradoNominaError",GXType.VarChar,500,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Each entry pairs a name with its SQL, error mask and parameter array. NOLOCK selects
            // read without shared locks and can see uncommitted rows. The UPDLOCK selects on
            // FETimbradoNomina keep update locks on the rows they read until the transaction ends,
            // so the UPDATE cursors placed after them write rows that no other writer changed in
            // between. The filter FacturasId = 0 keeps only receipts with no invoice; a NULL
            // FacturasId fails that comparison and is never returned.
            def= new CursorDef[] {
                 new CursorDef("P00552", "INSERT INTO [FESerie]([CveFteMT], [SerieId], [SerieFolioInicial], [SerieFolioFinal], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieAnoAprobacion], [SerieNoAprobacion]) VALUES(@CveFteMT, @SerieId, @SerieFolioInicial, @SerieFolioFinal, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieAnoAprobacion, @SerieNoAprobacion)", GxErrorMask.GX_NOMASK,prmP00552)
                ,new CursorDef("P00553", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00553,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00554", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV45pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV42pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV46pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00554,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00555", "SELECT [CveFteMT], [ConfTimCFDINominaTipoNomina], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV45pNominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00555,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00556", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00556,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00557", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP00557)
                ,new CursorDef("P00558", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP00558)
                ,new CursorDef("P00559", "SELECT [CveFteMT], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00559,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005510", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005510)
                ,new CursorDef("P005511", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005511)
                ,new CursorDef("P005512", "SELECT [CveFteMT], [ClienteRFC], [ClienteCorreoElectronico], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV50RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005512,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005513", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005513,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005514", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005514,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005515", "INSERT INTO [FEFacturaDetalle]([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida)", GxErrorMask.GX_NOMASK,prmP005515)
                ,new CursorDef("P005516", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005516,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005517", "SELECT [CveFteMT], [DatosFuenteId], [DatosFuenteClaveSesion33] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005517,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005518", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaFolioRecibo] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005518,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005519", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaError], [TimNominaNumEmpleado] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005519,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005520", "UPDATE [FETimbradoNomina] SET [TimbradoNominaError]=@TimbradoNominaError  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005520)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each slot is a one-element
      /// typed array the caller reads after a fetch. A buffer of the wrong array type makes the
      /// cast throw InvalidCastException. Cursor numbers with no case, which are the inserts and
      /// updates, fall out of the switch and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Case numbers equal positions in def, so case 1 is the emitter query and reads
               // only its key and DatosFuenteId.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Period row: the year and period as short, the period's two bounding dates as
               // date-times, and the one-character application value from the joined
               // configuration.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
               // Payroll types of the configuration: the type code is read at width 10, the same
               // width the receipt query binds it with.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Pending receipts of one type. Each nullable column gets a bool slot right after
               // its value, so slot numbers drift from column numbers: four null flags push
               // TimNominaId, column 9, into buf[12]. Since the query returns only rows with
               // FacturasId 0, the flag in buf[3] is false for every returned row.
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
               // Same shape as case 4 without the type and payment method columns. Three null
               // flags put TimNominaId, column 7, in buf[9].
               case 7 :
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
               // Client row: the RFC is read at width 15, the e-mail at width 100 with a null
               // flag, and ClienteId as long.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // Reads only the key pair back, so fetching a row shows that a receipt with that id
               // exists.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // One row per concept of the receipt, in TimNominaConceptoId order: the
               // one-character concept type and the exempt and taxed amounts as decimals.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Tax rows: a prefix read at width 5 and the tax id as int.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Emitter row again, now with the provider session key read at width 100 and its
               // null flag in buf[3].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Receipt extras: the Plaza value as int and two varchar columns, of which only the
               // second carries a null flag.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Reads the row locked before the error write: the current error text as varchar
               // and the employee number at width 15. Neither column carries a null flag.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
         }
      }

   }

}
