/*
 * Supplies the six SQL cursors of atimbradonomina, indexed 0 to 5 in the order H002N2 to H002N7.
 * The definitions are built once into a static array and shared by every instance. Cursors 2, 3
 * and 4 are dynamic: getDynamicStatement returns their full text together with a flag array that
 * marks which declared parameters to leave unbound. getResults copies each fetched row into caller
 * buffers whose positions must match the column order of the cursor with the same index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of atimbradonomina: the emitter, the period and its payroll, the receipts of
   /// each payroll type still to stamp in the period (counted one by one, or all at once when they
   /// were imported under the payroll name) and the payroll types. The receipt queries filter on the
   /// payment product (subperiod) only when one is configured.
   /// </summary>
   public class atimbradonomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Ensures def is filled before it is indexed. The array position of each cursor is its
         // index in getDynamicStatement and getResults.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
         };
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Indexes 2 and 4 (H002N4 and H002N6) share one builder because their SQL is identical.
         // Index 3 (H002N5) is the count.
         switch ( cursor )
         {
               case 2 :
                     return conditional_H002N4(context, (int)dynConstraints[0], (short)dynConstraints[1], (DateTime)dynConstraints[2], (DateTime)dynConstraints[3], (DateTime)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (int)dynConstraints[7], (string)dynConstraints[8]);
               case 3 :
                     return conditional_H002N5(context, (int)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (DateTime)dynConstraints[3], (DateTime)dynConstraints[4], (string)dynConstraints[5]);
               case 4 :
                     return conditional_H002N4(context, (int)dynConstraints[0], (short)dynConstraints[1], (DateTime)dynConstraints[2], (DateTime)dynConstraints[3], (DateTime)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (int)dynConstraints[7], (string)dynConstraints[8]);
         }
         // Cursors 0, 1 and 5 have fixed text and go to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The receipts of one payroll type whose final payment date falls in the period and that
      /// have no invoice yet (H002N4 and H002N6). The subperiod filter is added only when a payment
      /// product is configured; otherwise its parameter is left out.
      /// </summary>
      protected Object[] conditional_H002N4( IGxContext context ,
                                             int AV61ConfTimCFDINominaProductoPagoItem ,
                                             short A319TimbradoNominaSubPeriodo ,
                                             DateTime A199TimNominaFechaFinalPago ,
                                             DateTime AV8FecIni ,
                                             DateTime AV9FecFin ,
                                             string A221TimNominaTipoNomina ,
                                             string AV29ConfTimCFDIRegistros_Tiponomina ,
                                             int A93FacturasId ,
                                             string A1CveFteMT )
      {
         string scmdbuf ;
         // Holds one flag per entry of prmH002N4, in the same order. A 1 tells the caller to skip
         // binding that parameter; entries left at 0 are always bound.
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         // This is the same base text stored in def; the WHERE and ORDER BY clauses are added
         // here. NOLOCK reads the rows without taking shared locks.
         scmdbuf = "SELECT [CveFteMT], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaTipoNomina], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)";
         // Placeholder order matches prmH002N4. Both date bounds are inclusive, and FacturasId = 0
         // keeps only receipts with no invoice linked.
         scmdbuf += " WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV8FecIni) AND ([TimNominaFechaFinalPago] <= @AV9FecFin) AND ([TimNominaTipoNomina] = @AV29ConfTimCFDIRegistros_Tiponomina) AND ([FacturasId] = convert(int, 0))";
         // When the product item is, for example, 3, the subperiod filter is added and all five
         // parameters are bound. When it is 0, the clause is left out and flag [4] is set so
         // @AV61ConfTimCFDINominaProductoPagoItem is not bound.
         if ( AV61ConfTimCFDINominaProductoPagoItem != 0 )
         {
            scmdbuf += " AND ([TimbradoNominaSubPeriodo] = @AV61ConfTimCFDINominaProductoPagoItem)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Must be appended after the optional filter so the clause stays last in the statement.
         scmdbuf += " ORDER BY [CveFteMT], [TimNominaId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The number of receipts of one payroll type in the period imported under the payroll's
      /// name (their process) and still without an invoice (H002N5).
      /// </summary>
      protected Object[] conditional_H002N5( IGxContext context ,
                                             int AV61ConfTimCFDINominaProductoPagoItem ,
                                             short A319TimbradoNominaSubPeriodo ,
                                             string A1CveFteMT ,
                                             DateTime AV8FecIni ,
                                             DateTime AV9FecFin ,
                                             string AV29ConfTimCFDIRegistros_Tiponomina )
      {
         string scmdbuf ;
         // Six flags, one for each entry of prmH002N5; index 5 is the product parameter.
         short[] GXv_int3 = new short[6] ;
         Object[] GXv_Object4 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM [FETimbradoNomina] WITH (NOLOCK)";
         // TimbradoProceso is compared with @AV11ConfTimCFDINominaNombre, so only receipts whose
         // process equals the payroll name are counted. The remaining conditions mirror
         // conditional_H002N4.
         scmdbuf += " WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV8FecIni) AND ([TimNominaFechaFinalPago] <= @AV9FecFin) AND ([TimbradoProceso] = @AV11ConfTimCFDINominaNombre) AND ([TimNominaTipoNomina] = @AV29ConfTimCFDIRegistros_Tiponomina) AND ([FacturasId] = convert(int, 0))";
         // Works the same way as in conditional_H002N4: with product item 0, the filter is dropped
         // and flag [5] skips the last parameter.
         if ( AV61ConfTimCFDINominaProductoPagoItem != 0 )
         {
            scmdbuf += " AND ([TimbradoNominaSubPeriodo] = @AV61ConfTimCFDINominaProductoPagoItem)";
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // No ORDER BY is needed because the query returns a single COUNT row.
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Static, so it is built on first use and reused by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check is the only guard, so the definitions are created once per process.
         if ( def == null )
         {
            Object[] prmH002N2;
            // The NChar length 10 of CveFteMT matches the 10-character reads in getResults.
            prmH002N2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmH002N3;
            // Order matches the placeholders in H002N3: source, payroll id, fiscal year, period.
            prmH002N3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV5pNominaId",GXType.Int32,10,0) ,
            new ParDef("@AV6pEjercicio",GXType.Int16,10,0) ,
            new ParDef("@AV7pPeriodo",GXType.Int16,10,0)
            };
            Object[] prmH002N4;
            // Must stay in the placeholder order used in conditional_H002N4, because GXv_int1[4]
            // refers to the last entry.
            prmH002N4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8FecIni",GXType.Date,8,0) ,
            new ParDef("@AV9FecFin",GXType.Date,8,0) ,
            new ParDef("@AV29ConfTimCFDIRegistros_Tiponomina",GXType.NChar,40,0) ,
            new ParDef("@AV61ConfTimCFDINominaProductoPagoItem",GXType.Int32,10,0)
            };
            Object[] prmH002N5;
            // @AV11ConfTimCFDINominaNombre sits fourth, between the dates and the payroll type, as
            // in the text built by conditional_H002N5. The product parameter is last, at flag
            // index 5.
            prmH002N5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8FecIni",GXType.Date,8,0) ,
            new ParDef("@AV9FecFin",GXType.Date,8,0) ,
            new ParDef("@AV11ConfTimCFDINominaNombre",GXType.NChar,40,0) ,
            new ParDef("@AV29ConfTimCFDIRegistros_Tiponomina",GXType.NChar,40,0) ,
            new ParDef("@AV61ConfTimCFDINominaProductoPagoItem",GXType.Int32,10,0)
            };
            Object[] prmH002N6;
            // Same list as prmH002N4, because cursor 4 uses the H002N4 builder.
            prmH002N6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8FecIni",GXType.Date,8,0) ,
            new ParDef("@AV9FecFin",GXType.Date,8,0) ,
            new ParDef("@AV29ConfTimCFDIRegistros_Tiponomina",GXType.NChar,40,0) ,
            new ParDef("@AV61ConfTimCFDINominaProductoPagoItem",GXType.Int32,10,0)
            };
            Object[] prmH002N7;
            prmH002N7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV5pNominaId",GXType.Int32,10,0)
            };
            // For H002N4, H002N5 and H002N6 the stored text has no WHERE clause;
            // getDynamicStatement supplies the full statement for their indexes.
            def= new CursorDef[] {
                 new CursorDef("H002N2", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H002N3", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T2.[ConfTimCFDINominaProductoPago], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T1.[ConfTimCFDINominaPeriodoNombre], T2.[ConfTimCFDINominaAplicacion], T2.[ConfTimCFDINominaNombre] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV5pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV6pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV7pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H002N4", "SELECT [CveFteMT], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaTipoNomina], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H002N5", "SELECT COUNT(*) FROM [FETimbradoNomina] WITH (NOLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H002N6", "SELECT [CveFteMT], [FacturasId], [TimbradoNominaSubPeriodo], [TimNominaFechaFinalPago], [TimNominaTipoNomina], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N6,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H002N7", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaId], T2.[ConfTimCFDINominaNombre], T1.[ConfTimCFDINominaTipoNominaNombre], T1.[ConfTimCFDINominaTipoNomina] FROM ([FEConfTimCFDINominaTipoNomina] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV5pNominaId ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each case writes element 0 of the typed arrays in buf, following the cursor's SELECT
      /// column order. Changing a query's columns requires changing its case here and the caller's
      /// buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Column 5, the payment product, is read into buf[4], and its null flag goes into
               // buf[5]. From there on, buffer indexes run one ahead of column numbers; for
               // example, column 6 maps to buf[6] and column 10 to buf[10]. The period dates are
               // read as date-times.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 40);
                  ((string[]) buf[9])[0] = rslt.getString(9, 1);
                  ((string[]) buf[10])[0] = rslt.getString(10, 40);
                  return;
               // FacturasId (column 2) is read with its null flag in buf[2], which shifts the
               // later buffers by one. TimNominaId, column 6, is read as a long into buf[6].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // The single COUNT(*) value of H002N5.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Identical layout to case 2, because H002N6 selects the same columns.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // One row per configured payroll type: source, payroll id, payroll name, type name
               // and the 10-character type code.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 10);
                  return;
         }
      }

   }

}
