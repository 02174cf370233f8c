/*
 * Holds the SQL text, parameter lists and column readers that the creacfdinomina33smarter
 * procedure runs against SQL Server. cursorDefinitions builds a static table of 27 definitions
 * once, and getCursors wraps each one in a cursor whose position is its number in getResults and
 * getDynamicStatement. For cursors 4, 5 and 8 the stored SQL is only the SELECT and FROM part. For
 * those, getDynamicStatement returns the full text together with a flag for each parameter that
 * marks which parameters to leave out. Four UPDLOCK receipt queries each sit just before a pair of
 * UPDATE cursors that set the invoice id and stamp date on the same CveFteMT and TimNominaId pair.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of creacfdinomina33smarter: the series insert, the emitter data, the period
   /// settings and its payroll types, the receipts of the period to stamp (by type, imported under
   /// the payroll name, or all), the client by RFC, the concept totals, the detail line insert, the
   /// writes of the invoice id, stamp date and provider error on the receipt, and of the invoice id
   /// on the person's payroll period. The receipt queries by type filter on the payment product
   /// (subperiod) only when one is configured.
   /// </summary>
   public class creacfdinomina33smarter__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 27 cursors in def order. UpdateCursor wraps the two inserts and the UPDATE
      /// statements, and ForEachCursor wraps the SELECTs. Adding or removing an entry renumbers
      /// every later cursor, and the new numbers then no longer match the case numbers in
      /// getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; without this call the indexing below would meet a null
         // array and throw NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
         };
      }

      /// <summary>
      /// Supplies the SQL for cursors whose WHERE clause depends on runtime values. It unpacks
      /// dynConstraints by position and casts each element. Unboxing needs the exact boxed type, so
      /// a boxed long in a slot that is cast to int throws InvalidCastException. The order of the
      /// values must therefore match the builder's parameter list. Any cursor number other than 4,
      /// 5 or 8 goes to the base class unchanged.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 4 :
                     // Cursor 4 is P005S6 and takes nine values, with the payment product first
                     // and the source key last.
                     return conditional_P005S6(context, (int)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6], (int)dynConstraints[7], (string)dynConstraints[8]);
               case 5 :
                     // Cursor 5 is P005S7 and takes eleven values; the payroll name sits at slot
                     // 8, just after TimbradoProceso at slot 7.
                     return conditional_P005S7(context, (int)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6], (string)dynConstraints[7], (string)dynConstraints[8], (int)dynConstraints[9], (string)dynConstraints[10]);
               case 8 :
                     // Cursor 8 is P005S10 and uses the same nine-value layout as cursor 4.
                     return conditional_P005S10(context, (int)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6], (int)dynConstraints[7], (string)dynConstraints[8]);
         }
         // Every other cursor keeps the SQL stored in its CursorDef.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The receipts of one payroll type whose final payment date falls in the period and that
      /// have no invoice yet: the first one (P005S6), those imported under the payroll's name
      /// (P005S7) or all (P005S10). The subperiod filter is added only when a payment product is
      /// configured; otherwise its parameter is left out.
      /// </summary>
      protected Object[] conditional_P005S6( IGxContext context ,
                                             int AV140ConfTimCFDINominaProductoPago ,
                                             short A319TimbradoNominaSubPeriodo ,
                                             string A221TimNominaTipoNomina ,
                                             string A188ConfTimCFDINominaTipoNomina ,
                                             DateTime A199TimNominaFechaFinalPago ,
                                             DateTime AV29FecIni ,
                                             DateTime AV24FecFin ,
                                             int A93FacturasId ,
                                             string A1CveFteMT )
      {
         string scmdbuf ;
         // One flag for each entry of prmP005S6, so five slots, and index 4 stands for the payment
         // product parameter. The array starts all zero, which leaves every parameter bound until
         // a flag is set below.
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         // This WHERE part exists only here; the CursorDef for P005S6 stores only the SELECT and
         // FROM. The read takes no shared locks and fetches just the columns needed to find
         // matching receipts.
         scmdbuf = "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)";
         scmdbuf += " WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0))";
         // Zero means no payment product is set. With a value of 3, the subperiod test is appended
         // and all flags stay 0, so a receipt with TimbradoNominaSubPeriodo 2 is skipped. With 0,
         // nothing is appended and flag 4 is set, so receipts of every subperiod match.
         if ( AV140ConfTimCFDINominaProductoPago != 0 )
         {
            scmdbuf += " AND ([TimbradoNominaSubPeriodo] = @AV140ConfTimCFDINominaProductoPago)";
         }
         else
         {
            // Marks the fifth parameter to be left out, so the bound parameters match the
            // placeholders the text actually contains.
            GXv_int1[4] = 1;
         }
         // ORDER BY is added last so that it follows whichever WHERE form was built; rows come
         // back in TimNominaId order within the source key.
         scmdbuf += " ORDER BY [CveFteMT], [TimNominaId]";
         // The two-element result holds the text in slot 0 and the flags in slot 1, and
         // getDynamicStatement returns it as it is.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the pending receipts query limited to rows whose TimbradoProceso equals the given
      /// name, reading every field needed for invoicing under UPDLOCK. prmP005S7 has six
      /// parameters, so the flags have six slots and the optional subperiod test is the last one,
      /// index 5. With a payment product of 0, the text has five placeholders and flag 5 is set.
      /// </summary>
      protected Object[] conditional_P005S7( IGxContext context ,
                                             int AV140ConfTimCFDINominaProductoPago ,
                                             short A319TimbradoNominaSubPeriodo ,
                                             string A221TimNominaTipoNomina ,
                                             string A188ConfTimCFDINominaTipoNomina ,
                                             DateTime A199TimNominaFechaFinalPago ,
                                             DateTime AV29FecIni ,
                                             DateTime AV24FecFin ,
                                             string A311TimbradoProceso ,
                                             string AV163ConfTimCFDINominaNombre ,
                                             int A93FacturasId ,
                                             string A1CveFteMT )
      {
         string scmdbuf ;
         // Length 6 matches prmP005S7; index 5 is the subperiod parameter.
         short[] GXv_int1 = new short[6] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoProceso], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK)";
         // The name test comes after the two dates, matching the parameter order: source key,
         // type, start date, end date, name, then the optional subperiod.
         scmdbuf += " WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([TimbradoProceso] = @AV163ConfTimCFDINominaNombre) AND ([FacturasId] = convert(int, 0))";
         if ( AV140ConfTimCFDINominaProductoPago != 0 )
         {
            scmdbuf += " AND ([TimbradoNominaSubPeriodo] = @AV140ConfTimCFDINominaProductoPago)";
         }
         else
         {
            // Leaves the sixth parameter out when no subperiod test was appended.
            GXv_int1[5] = 1;
         }
         scmdbuf += " ORDER BY [CveFteMT], [TimNominaId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Applies the same filter as P005S6 (type, inclusive date window, FacturasId 0 and the
      /// optional subperiod), but reads every invoicing column and takes update locks on the rows.
      /// The next two definitions, P005S11 and P005S12, are UPDATE cursors that rewrite FacturasId
      /// and the stamp date on rows with the same key.
      /// </summary>
      protected Object[] conditional_P005S10( IGxContext context ,
                                             int AV140ConfTimCFDINominaProductoPago ,
                                             short A319TimbradoNominaSubPeriodo ,
                                             string A221TimNominaTipoNomina ,
                                             string A188ConfTimCFDINominaTipoNomina ,
                                             DateTime A199TimNominaFechaFinalPago ,
                                             DateTime AV29FecIni ,
                                             DateTime AV24FecFin ,
                                             int A93FacturasId ,
                                             string A1CveFteMT )
      {
         string scmdbuf ;
         // Five flags, as for P005S6; index 4 is the subperiod parameter.
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK)";
         scmdbuf += " WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0))";
         // The same rule as in the other two builders applies: only a nonzero payment product adds
         // the subperiod test and keeps its parameter bound.
         if ( AV140ConfTimCFDINominaProductoPago != 0 )
         {
            scmdbuf += " AND ([TimbradoNominaSubPeriodo] = @AV140ConfTimCFDINominaProductoPago)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         scmdbuf += " ORDER BY [CveFteMT], [TimNominaId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The field is static, so every instance shares it. It is filled once, and the order of its
      /// entries fixes each cursor's number.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The table is built only while def is null, so every later instance reuses the same
         // definitions and parameter arrays.
         if ( def == null )
         {
            // Parameters of the series insert, one for each column in the statement's VALUES
            // order.
            Object[] prmP005S2;
            prmP005S2 = new Object[] {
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
            // Only the source key is bound, so every FEDATOSFUENTE row of that key is returned in
            // DatosFuenteId order.
            Object[] prmP005S3;
            prmP005S3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // Keys of the period lookup: the source key, the configuration id as Int32, then the
            // year and period as Int16, in the order the WHERE clause uses them.
            Object[] prmP005S4;
            prmP005S4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0) ,
            new ParDef("@AV42pEjercicio",GXType.Int16,10,0) ,
            new ParDef("@AV46pPeriodo",GXType.Int16,10,0)
            };
            // Payroll types of one configuration. The query joins the configuration so that each
            // type row also carries its payment product.
            Object[] prmP005S5;
            prmP005S5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV45pNominaId",GXType.Int32,10,0)
            };
            // Five parameters, although the stored text of P005S6 has no placeholders; the last
            // one is bound only when the builder appends the subperiod test.
            Object[] prmP005S6;
            prmP005S6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0) ,
            new ParDef("@AV140ConfTimCFDINominaProductoPago",GXType.Int32,10,0)
            };
            // The name parameter is NChar 40, the width getResults case 2 uses for
            // ConfTimCFDINominaNombre, and it is compared with TimbradoProceso.
            Object[] prmP005S7;
            prmP005S7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0) ,
            new ParDef("@AV163ConfTimCFDINominaNombre",GXType.NChar,40,0) ,
            new ParDef("@AV140ConfTimCFDINominaProductoPago",GXType.Int32,10,0)
            };
            // Every invoice write on FETimbradoNomina (P005S8, P005S9, P005S11, P005S12, P005S15,
            // P005S16, P005S18 and P005S19) binds the same four values: the nullable FacturasId
            // and stamp date, then the key pair. Either of the first two can therefore be stored
            // as NULL.
            Object[] prmP005S8;
            prmP005S8 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005S9;
            prmP005S9 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The same five parameters as prmP005S6; the subperiod parameter is dropped when the
            // builder sets its flag.
            Object[] prmP005S10;
            prmP005S10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0) ,
            new ParDef("@AV140ConfTimCFDINominaProductoPago",GXType.Int32,10,0)
            };
            Object[] prmP005S11;
            prmP005S11 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005S12;
            prmP005S12 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Pending receipts of any type in the date window, with no name or subperiod filter;
            // the query reads without locks.
            Object[] prmP005S13;
            prmP005S13 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            // Like prmP005S13 with the name added, so only receipts whose TimbradoProceso matches
            // the name are returned.
            Object[] prmP005S14;
            prmP005S14 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0) ,
            new ParDef("@AV163ConfTimCFDINominaNombre",GXType.NChar,40,0)
            };
            // The writes that follow the name-filtered read P005S14 use the same four-value layout
            // as every other invoice write.
            Object[] prmP005S15;
            prmP005S15 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005S16;
            prmP005S16 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The same window as prmP005S13, but its query P005S17 reads the full receipt under
            // UPDLOCK for the updates that follow it.
            Object[] prmP005S17;
            prmP005S17 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV29FecIni",GXType.Date,8,0) ,
            new ParDef("@AV24FecFin",GXType.Date,8,0)
            };
            Object[] prmP005S18;
            prmP005S18 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005S19;
            prmP005S19 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Client lookup by source key and an RFC bound at NChar 40; clients that share an RFC
            // come back in ClienteId order.
            Object[] prmP005S20;
            prmP005S20 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV50RFC",GXType.NChar,40,0)
            };
            // Single-receipt check by the 64-bit receipt id.
            Object[] prmP005S21;
            prmP005S21 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // Concepts of one receipt, selected by the key pair.
            Object[] prmP005S22;
            prmP005S22 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Parameters of the detail line insert: amounts as Decimal 18,2, a description of up
            // to 2000 characters, and nullable FacturasId and three-character unit.
            Object[] prmP005S23;
            prmP005S23 = new Object[] {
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
            // Tax list: every FEImpuestos row of the source key, in ImpuestosId order.
            Object[] prmP005S24;
            prmP005S24 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // The receipt extras query P005S25 and the error read P005S26 both select the one
            // receipt by its id.
            Object[] prmP005S25;
            prmP005S25 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP005S26;
            prmP005S26 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // The error text is VarChar of up to 500 characters and is bound before the key pair,
            // in the order the UPDATE uses it.
            Object[] prmP005S27;
            prmP005S27 = new Object[] {
            new ParDef("@TimbradoNominaError",GXType.VarChar,500,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The person's period row is matched on six columns: source key, year, payroll type,
            // period, subperiod and employee number. The invoice id bound first is nullable, so
            // NULL can be written. If no row matches every column, the UPDATE changes nothing.
            Object[] prmP005S28;
            prmP005S28 = new Object[] {
            new ParDef("@AV23FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV147TimbradoNominaEjercicio",GXType.Int16,10,0) ,
            new ParDef("@AV146TimNominaTipoNomina",GXType.NChar,40,0) ,
            new ParDef("@AV148TimbradoNominaPeriodo",GXType.Int16,10,0) ,
            new ParDef("@AV149TimbradoNominaSubPeriodo",GXType.Int16,10,0) ,
            new ParDef("@AV139TimNominaNumEmpleado",GXType.NChar,40,0)
            };
            // Entry order fixes cursor numbers. P005S6, P005S7 and P005S10 store only their SELECT
            // and FROM, and their WHERE and ORDER BY come from getDynamicStatement. NOLOCK reads
            // can see uncommitted rows. UPDLOCK reads keep update locks on the rows read until the
            // transaction ends, so the UPDATE cursors after them write rows no other writer
            // changed in between. The filter FacturasId = 0 excludes both invoiced receipts and
            // those with a NULL FacturasId.
            def= new CursorDef[] {
                 new CursorDef("P005S2", "INSERT INTO [FESerie]([CveFteMT], [SerieId], [SerieFolioInicial], [SerieFolioFinal], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieAnoAprobacion], [SerieNoAprobacion]) VALUES(@CveFteMT, @SerieId, @SerieFolioInicial, @SerieFolioFinal, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieAnoAprobacion, @SerieNoAprobacion)", GxErrorMask.GX_NOMASK,prmP005S2)
                ,new CursorDef("P005S3", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S4", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion], T2.[ConfTimCFDINominaNombre] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV45pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV42pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV46pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S5", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaTipoNomina], T1.[ConfTimCFDINominaId], T2.[ConfTimCFDINominaProductoPago] FROM ([FEConfTimCFDINominaTipoNomina] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV45pNominaId ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S6", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S6,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S7", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoProceso], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S7,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S8", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S8)
                ,new CursorDef("P005S9", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S9)
                ,new CursorDef("P005S10", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaMetodoPago], [TimbradoNominaFechaTimbrado], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S10,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S11", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S11)
                ,new CursorDef("P005S12", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S12)
                ,new CursorDef("P005S13", "SELECT [CveFteMT], [FacturasId], [TimNominaFechaFinalPago], [TimNominaTipoNomina], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S14", "SELECT [CveFteMT], [TimbradoProceso], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaFechaTimbrado], [TimNominaTipoNomina], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimbradoNominaSubPeriodo], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([TimbradoProceso] = @AV163ConfTimCFDINominaNombre) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S15", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S15)
                ,new CursorDef("P005S16", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S16)
                ,new CursorDef("P005S17", "SELECT [CveFteMT], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaFechaTimbrado], [TimNominaTipoNomina], [TimbradoNominaEjercicio], [TimbradoNominaPeriodo], [TimNominaNumEmpleado], [TimbradoNominaSubPeriodo], [TimNominaId] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV29FecIni) AND ([TimNominaFechaFinalPago] <= @AV24FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S17,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S18", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S18)
                ,new CursorDef("P005S19", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S19)
                ,new CursorDef("P005S20", "SELECT [CveFteMT], [ClienteRFC], [ClienteCorreoElectronico], [ClienteId], [ClienteRazonSocial], [ClienteTipoPersona], [ClienteApellidoMaterno], [ClienteApellidoPaterno], [ClienteNombre] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV50RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S20,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S21", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S21,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S22", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S22,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S23", "INSERT INTO [FEFacturaDetalle]([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida)", GxErrorMask.GX_NOMASK,prmP005S23)
                ,new CursorDef("P005S24", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S24,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S25", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaFolioRecibo], [TimNominaNumEmpleado] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S25,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S26", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaError], [TimNominaNumEmpleado], [TimNominaRFC], [TimNominaNombre] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S26,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P005S27", "UPDATE [FETimbradoNomina] SET [TimbradoNominaError]=@TimbradoNominaError  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP005S27)
                ,new CursorDef("P005S28", "UPDATE [FEPersonaNominaPeriodo] SET [PersonaNominaPeriodoFacturaId]=@AV23FacturasId  WHERE [CveFteMT] = @CveFteMT AND [PersonaNominaPeriodoEjercicio] = @AV147TimbradoNominaEjercicio AND [PersonaNominaPeriodoTipoNomina] = @AV146TimNominaTipoNomina AND [PersonaNominaPeriodoPeriodo] = @AV148TimbradoNominaPeriodo AND [PersonaNominaPeriodoSubPeriodo] = @AV149TimbradoNominaSubPeriodo AND [PersonaNominaPeriodoNumEmpleado] = @AV139TimNominaNumEmpleado", GxErrorMask.GX_NOMASK,prmP005S28)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into the caller's one-element arrays. Each
      /// nullable column gets a bool slot right after its value, so slot numbers run ahead of
      /// column numbers. Cursor numbers with no case, which are the inserts and updates, leave buf
      /// untouched, and a buffer of the wrong array type makes the cast throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Emitter rows: only the key and DatosFuenteId.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Period row: year and period as short, the two bounding dates, the one-character
               // application value, and the configuration name at width 40.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 40);
                  return;
               // Payroll type at width 10, and the payment product with its null flag in buf[4],
               // so a NULL can be told apart from a stored value.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Only the fields used to find rows: FacturasId with its null flag, the subperiod
               // and the final payment date. TimNominaId lands in buf[6] after the single flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // Full receipt for invoicing, with TimbradoProceso read as varchar and no flag.
               // Five null flags, after FacturasId, the two calculation dates, the payment method
               // and the stamp date, push TimNominaId, column 15, to buf[19]. Because the query
               // keeps only rows with FacturasId 0, the FacturasId flag in buf[3] is false for
               // every returned row.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 15);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((short[]) buf[17])[0] = rslt.getShort(13);
                  ((string[]) buf[18])[0] = rslt.getString(14, 15);
                  ((long[]) buf[19])[0] = rslt.getLong(15);
                  return;
               // The same fields as case 5 without TimbradoProceso, so every later slot moves down
               // by one: TimNominaId is column 14 and lands in buf[18].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 15);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((short[]) buf[15])[0] = rslt.getShort(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 15);
                  ((long[]) buf[18])[0] = rslt.getLong(14);
                  return;
               // Lock-free read of FacturasId with its flag, the final payment date, the payroll
               // type at width 10, and TimNominaId in buf[5].
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // The column order differs from case 5: TimbradoProceso is column 2, and the
               // payroll type comes after the stamp date. Slots must therefore be read from this
               // case and not copied from another. Four null flags put the subperiod in buf[16]
               // and TimNominaId in buf[17].
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 10);
                  ((short[]) buf[13])[0] = rslt.getShort(10);
                  ((short[]) buf[14])[0] = rslt.getShort(11);
                  ((string[]) buf[15])[0] = rslt.getString(12, 15);
                  ((short[]) buf[16])[0] = rslt.getShort(13);
                  ((long[]) buf[17])[0] = rslt.getLong(14);
                  return;
               // The same as case 12 without TimbradoProceso, so each slot from buf[1] on is one
               // lower; the subperiod ends in buf[15] and TimNominaId in buf[16].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 10);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
                  ((short[]) buf[13])[0] = rslt.getShort(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 15);
                  ((short[]) buf[15])[0] = rslt.getShort(12);
                  ((long[]) buf[16])[0] = rslt.getLong(13);
                  return;
               // Client row: RFC at width 15, e-mail at 100 with a null flag, ClienteId as long,
               // then the business name at 120, the one-character person type, the two surnames at
               // 30 each and the first name at 40. None of the name parts carries a null flag.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 120);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 30);
                  ((string[]) buf[8])[0] = rslt.getString(8, 30);
                  ((string[]) buf[9])[0] = rslt.getString(9, 40);
                  return;
               // Reads only the key pair back, so fetching a row shows that the receipt id exists.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // One row per concept in TimNominaConceptoId order: the one-character concept type
               // and the exempt and taxed amounts as decimals.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Tax rows: a prefix read at width 5 and the tax id as int.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Receipt extras: the Plaza value as int, TimbradoProceso, the receipt folio with
               // its null flag, and the employee number at width 15 in buf[6].
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 15);
                  return;
               // Read under UPDLOCK before the error write: the current error text, the employee
               // number and RFC at width 15 each, and the name at width 60. None of these columns
               // carries a null flag.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  return;
         }
      }

   }

}
