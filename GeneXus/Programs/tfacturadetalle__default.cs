/*
 * Supplies the SQL Server statements used to maintain invoice-detail rows, and the glue that moves
 * values into and out of them. getCursors first makes sure the static definition table is built,
 * then wraps each definition in a read or write cursor. The runtime then calls setParameters with
 * a cursor index to bind that statement's placeholders. For each fetched row of a read, it calls
 * getResults to copy the columns into caller buffers. The only shared state is the static def
 * array, and a statement's index must agree across def, the getCursors array and the case labels
 * of both switches.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of tfacturadetalle over FEFACTURADETALLE, keyed by (CveFteMT, FacturasId,
   /// FacturaDetalleId). The index of each cursor is the one of the pr_default.execute calls and of
   /// the buffer groups given to the DataStoreProvider in tfacturadetalle.initialize: 0 and 16 read
   /// the row to update, 1 and 7 load it (7 with its good, invoice, customer, unit and taxes), 2 to
   /// 5, 8 to 11 and 20, 21, 23, 24 look up the good or service, its unit, the invoice and its
   /// customer, 6, 12 and 22 add up the line's taxes (FEFACTURADETALLEIMPUESTO), 13 to 15 find the
   /// key and its neighbours, 17 to 19 write (INSERT, UPDATE, DELETE), 25 looks for the line's taxes
   /// and 26 walks every key.
   /// </summary>
   public class tfacturadetalle__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a cursor object: reads as ForEachCursor, and the INSERT, UPDATE
      /// and DELETE statements as UpdateCursor. Each call makes a new array and new cursor objects,
      /// but the CursorDef instances they wrap come from the shared static table. Inserting or
      /// removing an entry here shifts every later index, so the def array and both switches would
      /// have to move with it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definition table starts out null and only this call fills it; reading def[0] before
         // it would throw a NullReferenceException.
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
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
       };
      }

      /// <summary>
      /// Static, so the 27 statement definitions are built once and then read by every instance of
      /// the class. The null check that guards the build takes no lock, so two threads that arrive
      /// together may each build a table. Both build the same content, and the later assignment
      /// replaces the earlier one.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds one parameter-descriptor array per statement, then the statement table itself. Each
      /// descriptor row gives the placeholder name, its SqlDbType and two size values, such as 10,0
      /// for the Char(10) CveFteMT and 14,2 for amounts with two decimals. Descriptors are listed
      /// in the order the placeholders appear in the SQL, and setParameters binds by that same
      /// position.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call does the work; later calls return at once and reuse the table.
         if ( def == null )
         {
            // Full row key for the locked read: CveFteMT, FacturasId, FacturaDetalleId. Every
            // key-based statement below uses these three in this order, which is why setParameters
            // binds them as string, int, int at positions 1 to 3.
            Object[] prmT00092;
            prmT00092 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Same key for the unlocked read of the same row; the two statements differ only in
            // their table hint, UPDLOCK versus NOLOCK.
            Object[] prmT00093;
            prmT00093 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Goods or service lookup by CveFteMT and BienesServiciosId. Its result carries
            // UnidadMedidaId, which is the second value the unit lookup takes.
            Object[] prmT00094;
            prmT00094 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
            };
            // Unit lookup. UnidadMedidaId is a three-character code, the same width that is read
            // back from the goods row and from FacturaDetalleUnidadMedida.
            Object[] prmT00095;
            prmT00095 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
            };
            // Invoice lookup. It returns the invoice's ClienteId, which is the input to the
            // customer lookup, so the invoice has to be read before its customer can be.
            Object[] prmT00096;
            prmT00096 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // ClienteId is declared Decimal(10,0), but setParameters binds it from a boxed long
            // and getResults reads it from the invoice row as a long, so the value travels as a
            // whole number.
            Object[] prmT00097;
            prmT00097 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Key for the tax total. The statement groups FEFACTURADETALLEIMPUESTO by the full
            // detail key, summing Tasa * (Cantidad * PrecioBien - Descuento) / 100 over the tax
            // rows, then filters the groups by this key. Example: rate 16, quantity 2, price 50
            // and discount 10 give 16 * (100 - 10) / 100 = 14.4; a second row at rate 8 on the
            // same base adds 7.2, for 21.6. A line without tax rows has no group, so the query
            // returns no row at all; the COALESCE to 0 only covers a NULL sum.
            Object[] prmT00099;
            prmT00099 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Key for the full load. That statement inner-joins the line to its goods, its
            // invoice, the customer through the invoice's ClienteId, and the unit through the
            // goods row's UnidadMedidaId rather than the line's own FacturaDetalleUnidadMedida. If
            // any of those rows is missing, the line is not returned. The tax total is LEFT JOINed
            // with the same formula, and there the COALESCE does turn a missing total into 0.
            Object[] prmT000911;
            prmT000911 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Second goods lookup, with the same SQL under a separate index, so it gets its own
            // cursor object.
            Object[] prmT000912;
            prmT000912 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
            };
            // Second unit lookup, with the same SQL and parameters as the first.
            Object[] prmT000913;
            prmT000913 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
            };
            // Second invoice lookup; its ClienteId again feeds the customer lookup that follows in
            // the table.
            Object[] prmT000914;
            prmT000914 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Second customer lookup; ClienteId is again bound from a long.
            Object[] prmT000915;
            prmT000915 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Second tax-total key; it has the same no-row behaviour when the line has no tax
            // records.
            Object[] prmT000917;
            prmT000917 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Key for the existence check, which selects only the three key columns, so a caller
            // learns whether the row exists without reading its data.
            Object[] prmT000918;
            prmT000918 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Key for the next-row search. Its WHERE spells out a tuple comparison with OR and
            // AND, relying on AND binding tighter than OR. Example from key ('A', 5, 3): rows
            // ('A', 5, 4), ('A', 6, 1) and ('B', 1, 1) all qualify, and TOP 1 with the ascending
            // ORDER BY returns ('A', 5, 4). From the last key no row qualifies and the result is
            // empty.
            Object[] prmT000919;
            prmT000919 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Key for the previous-row search, which mirrors the next-row search with less-than
            // comparisons and a descending ORDER BY. From ('A', 5, 3), the row ('A', 5, 2) is
            // returned ahead of ('A', 4, 9), and from the first key the result is empty.
            Object[] prmT000920;
            prmT000920 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Key for the second locked read, which uses the same SQL with UPDLOCK. In SQL Server,
            // an update lock taken inside a transaction is held until that transaction ends.
            // Another writer therefore cannot change the row between this read and a later UPDATE
            // or DELETE in the same transaction.
            Object[] prmT000921;
            prmT000921 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // INSERT values in the order of the INSERT column list: the detail id first, then the
            // six data columns, then CveFteMT, BienesServiciosId and FacturasId. FacturaDetalleId
            // comes from the caller; the statement does not generate it.
            // FacturaDetalleUnidadMedida and FacturaDetalleFteIngreso are the two columns that
            // setParameters may write as NULL.
            Object[] prmT000922;
            prmT000922 = new Object[] {
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleBienServicioPrecio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleCantidad",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleDescuentoBienServicio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleDescripcionExt",SqlDbType.VarChar,2000,0} ,
            new Object[] {"@FacturaDetalleUnidadMedida",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturaDetalleFteIngreso",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // UPDATE values: the seven SET columns first, then the three key columns for the
            // WHERE. BienesServiciosId is among the SET columns, so changing a line's good or
            // service updates the row in place. The key columns themselves are not changed by this
            // statement.
            Object[] prmT000923;
            prmT000923 = new Object[] {
            new Object[] {"@FacturaDetalleBienServicioPrecio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleCantidad",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleDescuentoBienServicio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@FacturaDetalleDescripcionExt",SqlDbType.VarChar,2000,0} ,
            new Object[] {"@FacturaDetalleUnidadMedida",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturaDetalleFteIngreso",SqlDbType.Decimal,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // DELETE by the full key; this statement does not touch FEFACTURADETALLEIMPUESTO.
            Object[] prmT000924;
            prmT000924 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Third invoice lookup, with the same SQL as the other two.
            Object[] prmT000925;
            prmT000925 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Third customer lookup, with ClienteId bound as a long.
            Object[] prmT000926;
            prmT000926 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Third tax-total key; it returns no row when the line has no tax records.
            Object[] prmT000928;
            prmT000928 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // Third goods lookup, with the same columns as the other two.
            Object[] prmT000929;
            prmT000929 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
            };
            // Third unit lookup.
            Object[] prmT000930;
            prmT000930 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
            };
            // Key for the tax-record probe. It runs TOP 1 over FEFACTURADETALLEIMPUESTO, so the
            // result is either empty or a single row, which is enough to tell whether the line
            // still has tax records.
            Object[] prmT000931;
            prmT000931 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
            };
            // The full key scan takes no parameters, so this list is empty and setParameters has
            // no case for its index.
            Object[] prmT000932;
            prmT000932 = new Object[] {
            
            };
            // Position in this array is the cursor index. Apart from the two UPDLOCK reads, reads
            // use NOLOCK, which neither waits on nor takes shared locks and so may see uncommitted
            // changes. OPTION (FAST 1) and FAST 100 ask the optimizer to favour returning the
            // first one or hundred rows quickly. The write definitions use the shorter
            // constructor: name, SQL, error mask and parameters. Changing a SELECT list also means
            // changing the column ordinals and buffer types in getResults.
            def= new CursorDef[] {
                new CursorDef("T00092", "SELECT [FacturaDetalleId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso], [CveFteMT], [BienesServiciosId], [FacturasId] FROM [FEFACTURADETALLE] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00092,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00093", "SELECT [FacturaDetalleId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso], [CveFteMT], [BienesServiciosId], [FacturasId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00093,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00094", "SELECT [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosPrecio], [BienesServiciosAsignarDescuento], [BienesServiciosPrecioFijo], [UnidadMedidaId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00094,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00095", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00095,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00096", "SELECT [SerieId], [SerieFolioId], [ClienteId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00096,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00097", "SELECT [ClienteRFC], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00097,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T00099", "SELECT COALESCE( T1.[FacturaDetalleTotalImpuestos], 0) AS FacturaDetalleTotalImpuestos FROM (SELECT SUM([FacturaDetalleImpuestoTasa] * ([FacturaDetalleImpuestoCantidad] * [FacturaDetalleImpuestoPrecioBien] - [FacturaDetalleImpuestoDescuento]) / 100) AS FacturaDetalleTotalImpuestos, [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) GROUP BY [CveFteMT], [FacturasId], [FacturaDetalleId] ) T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[FacturasId] = @FacturasId AND T1.[FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00099,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000911", " SELECT TM1.[FacturaDetalleId], T4.[ClienteRFC], T2.[BienesServiciosDescripcion], T2.[BienesServiciosDescripcionExtendida], T5.[UnidadMedidaDescripcion], T2.[BienesServiciosPrecio], T2.[BienesServiciosAsignarDescuento], T2.[BienesServiciosPrecioFijo], TM1.[FacturaDetalleBienServicioPrecio], TM1.[FacturaDetalleCantidad], TM1.[FacturaDetalleDescuentoBienServicio], TM1.[FacturaDetalleDescripcionExt], TM1.[FacturaDetalleUnidadMedida], TM1.[FacturaDetalleFteIngreso], T4.[ClienteNombre], T4.[ClienteApellidoPaterno], T4.[ClienteApellidoMaterno], T4.[ClienteTipoPersona], T4.[ClienteRazonSocial], TM1.[CveFteMT], TM1.[BienesServiciosId], T2.[UnidadMedidaId], TM1.[FacturasId], T3.[SerieId], T3.[SerieFolioId], T3.[ClienteId], COALESCE( T6.[FacturaDetalleTotalImpuestos], 0) AS FacturaDetalleTotalImpuestos FROM (((([FEFACTURADETALLE] TM1 WITH (NOLOCK) INNER JOIN [FEBienesServicios] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[BienesServiciosId] = TM1.[BienesServiciosId]) INNER JOIN [FEFACTURAS] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[FacturasId] = TM1.[FacturasId]) INNER JOIN [FECliente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = TM1.[CveFteMT] AND T4.[ClienteId] = T3.[ClienteId]) INNER JOIN [FEUnidadMedida] T5 WITH (NOLOCK) ON T5.[CveFteMT] = TM1.[CveFteMT] AND T5.[UnidadMedidaId] = T2.[UnidadMedidaId]) LEFT JOIN (SELECT SUM([FacturaDetalleImpuestoTasa] * ([FacturaDetalleImpuestoCantidad] * [FacturaDetalleImpuestoPrecioBien] - [FacturaDetalleImpuestoDescuento]) / 100) AS FacturaDetalleTotalImpuestos, [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) GROUP BY [CveFteMT], [FacturasId], [FacturaDetalleId] ) T6 ON T6.[CveFteMT] = TM1.[CveFteMT] AND T6.[FacturasId] = TM1.[FacturasId] AND T6.[FacturaDetalleId] = TM1.[FacturaDetalleId] WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FacturasId] = @FacturasId and TM1.[FacturaDetalleId] = @FacturaDetalleId ORDER BY TM1.[CveFteMT], TM1.[FacturasId], TM1.[FacturaDetalleId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000911,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000912", "SELECT [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosPrecio], [BienesServiciosAsignarDescuento], [BienesServiciosPrecioFijo], [UnidadMedidaId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000912,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000913", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000913,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000914", "SELECT [SerieId], [SerieFolioId], [ClienteId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000914,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000915", "SELECT [ClienteRFC], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000915,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000917", "SELECT COALESCE( T1.[FacturaDetalleTotalImpuestos], 0) AS FacturaDetalleTotalImpuestos FROM (SELECT SUM([FacturaDetalleImpuestoTasa] * ([FacturaDetalleImpuestoCantidad] * [FacturaDetalleImpuestoPrecioBien] - [FacturaDetalleImpuestoDescuento]) / 100) AS FacturaDetalleTotalImpuestos, [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) GROUP BY [CveFteMT], [FacturasId], [FacturaDetalleId] ) T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[FacturasId] = @FacturasId AND T1.[FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000917,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000918", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000918,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000919", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] > @FacturasId or [FacturasId] = @FacturasId and [CveFteMT] = @CveFteMT and [FacturaDetalleId] > @FacturaDetalleId) ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000919,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000920", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] < @FacturasId or [FacturasId] = @FacturasId and [CveFteMT] = @CveFteMT and [FacturaDetalleId] < @FacturaDetalleId) ORDER BY [CveFteMT] DESC, [FacturasId] DESC, [FacturaDetalleId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000920,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000921", "SELECT [FacturaDetalleId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso], [CveFteMT], [BienesServiciosId], [FacturasId] FROM [FEFACTURADETALLE] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000921,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000922", "INSERT INTO [FEFACTURADETALLE] ([FacturaDetalleId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso], [CveFteMT], [BienesServiciosId], [FacturasId]) VALUES (@FacturaDetalleId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida, @FacturaDetalleFteIngreso, @CveFteMT, @BienesServiciosId, @FacturasId)", GxErrorMask.GX_NOMASK,prmT000922)
                ,new CursorDef("T000923", "UPDATE [FEFACTURADETALLE] SET [FacturaDetalleBienServicioPrecio]=@FacturaDetalleBienServicioPrecio, [FacturaDetalleCantidad]=@FacturaDetalleCantidad, [FacturaDetalleDescuentoBienServicio]=@FacturaDetalleDescuentoBienServicio, [FacturaDetalleDescripcionExt]=@FacturaDetalleDescripcionExt, [FacturaDetalleUnidadMedida]=@FacturaDetalleUnidadMedida, [FacturaDetalleFteIngreso]=@FacturaDetalleFteIngreso, [BienesServiciosId]=@BienesServiciosId  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId", GxErrorMask.GX_NOMASK,prmT000923)
                ,new CursorDef("T000924", "DELETE FROM [FEFACTURADETALLE]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId", GxErrorMask.GX_NOMASK,prmT000924)
                ,new CursorDef("T000925", "SELECT [SerieId], [SerieFolioId], [ClienteId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000925,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000926", "SELECT [ClienteRFC], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000926,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000928", "SELECT COALESCE( T1.[FacturaDetalleTotalImpuestos], 0) AS FacturaDetalleTotalImpuestos FROM (SELECT SUM([FacturaDetalleImpuestoTasa] * ([FacturaDetalleImpuestoCantidad] * [FacturaDetalleImpuestoPrecioBien] - [FacturaDetalleImpuestoDescuento]) / 100) AS FacturaDetalleTotalImpuestos, [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) GROUP BY [CveFteMT], [FacturasId], [FacturaDetalleId] ) T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[FacturasId] = @FacturasId AND T1.[FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000928,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000929", "SELECT [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosPrecio], [BienesServiciosAsignarDescuento], [BienesServiciosPrecioFijo], [UnidadMedidaId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000929,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000930", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000930,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000931", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000931,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000932", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000932,1, GxCacheFrequency.OFF, true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's buffers: each 1-based SELECT
      /// column goes to element 0 of a buf entry. Each buf entry must be an array of exactly the
      /// type cast here, or an InvalidCastException follows. The three write cursors have no case
      /// because they return no rows, and an unknown index does nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ten columns go into twelve buffers. The two nullable columns, the unit code and
               // FteIngreso, are each followed by a wasNull flag for the same column: column 6
               // fills buf[5] with its flag in buf[6], and column 7 fills buf[7] with its flag in
               // buf[8]. The flag, not the value, is what tells a NULL apart, and the remaining
               // columns shift by two.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 10);
                  ((string[]) buf[10])[0] = rslt.getString(9, 10);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  return;
               // Same twelve-buffer layout as the locked read; only the table hint in the SQL
               // differs.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 10);
                  ((string[]) buf[10])[0] = rslt.getString(9, 10);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  return;
               // Goods row: the extended description comes through getLongVarchar, and the
               // discount and fixed-price flags are single characters. UnidadMedidaId lands in
               // buf[5], the value the unit lookup takes as its second parameter.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  return;
               // Only the unit description, up to 40 characters.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Invoice row: SerieId as text, with SerieFolioId and ClienteId as long. buf[2] is
               // the ClienteId that the customer lookup binds as its second parameter.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Customer row in SELECT order: RFC, given name, both surnames, person type as one
               // character, and business name.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 120);
                  return;
               // A single decimal, the summed tax of the line. When the line has no tax records
               // there is no row, so this case does not run and the buffer keeps whatever it held
               // before.
               case 6 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  return;
               // Twenty-seven columns go into twenty-nine buffers, in a layout unlike the locked
               // read. buf[0] is the detail id and buf[1] the customer RFC, and the goods fields
               // follow. The nullable unit code and FteIngreso sit at buf[12] and buf[14], with
               // their wasNull flags at buf[13] and buf[15]. The key columns land at buf[21],
               // buf[22] and buf[24], and buf[28] holds the tax total, which is 0 rather than NULL
               // when the line has no tax rows.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 3);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((long[]) buf[14])[0] = rslt.getLong(14);
                  ((bool[]) buf[15])[0] = rslt.wasNull(14);
                  ((string[]) buf[16])[0] = rslt.getString(15, 40);
                  ((string[]) buf[17])[0] = rslt.getString(16, 30);
                  ((string[]) buf[18])[0] = rslt.getString(17, 30);
                  ((string[]) buf[19])[0] = rslt.getString(18, 1);
                  ((string[]) buf[20])[0] = rslt.getString(19, 120);
                  ((string[]) buf[21])[0] = rslt.getString(20, 10);
                  ((string[]) buf[22])[0] = rslt.getString(21, 10);
                  ((string[]) buf[23])[0] = rslt.getString(22, 3);
                  ((int[]) buf[24])[0] = rslt.getInt(23);
                  ((string[]) buf[25])[0] = rslt.getString(24, 15);
                  ((long[]) buf[26])[0] = rslt.getLong(25);
                  ((long[]) buf[27])[0] = rslt.getLong(26);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(27);
                  return;
               // Same six-buffer goods layout as the first goods lookup.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  return;
               // Same unit-description layout as the first unit lookup.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Same invoice layout; buf[2] again carries the ClienteId for the next lookup.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Same customer layout as the first customer lookup.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 120);
                  return;
               // Same single-decimal tax total, again absent when the line has no tax rows.
               case 12 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  return;
               // Existence check: the key comes back into three buffers, and no row means there is
               // no detail line with that key.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Next key in ascending order, or no row when the given key is the last.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Previous key, or no row when the given key is the first.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Same twelve-buffer layout as the first locked read, with both nullable flags.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 10);
                  ((string[]) buf[10])[0] = rslt.getString(9, 10);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  return;
               // Third invoice layout, matching the other two.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Third customer layout, matching the other two.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 120);
                  return;
               // Third tax total, absent when the line has no tax rows.
               case 22 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  return;
               // Third goods layout, matching the other two.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  return;
               // Third unit description.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Tax-record probe: the detail key plus the FacturaDetalleImpuestoId of one
               // matching tax row.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // One key per fetched row, in ascending key order, for the full scan.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      /// <summary>
      /// Binds one statement's parms to its placeholders by position, 1 to n in SQL order. Each
      /// cast unboxes, and unboxing only succeeds to the exact boxed type: a ClienteId boxed as int
      /// would throw InvalidCastException at the (long) cast. The full scan has no case because it
      /// has no parameters, and an unknown index binds nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Full key in the usual order: CveFteMT, FacturasId, FacturaDetalleId.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Same key for the unlocked read.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Two strings: CveFteMT and the goods id.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // CveFteMT and the three-character unit code.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // CveFteMT and FacturasId as int.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // ClienteId goes in as a long against the Decimal(10,0) placeholder.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Tax-total key.
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Full-load key; only the three key values are bound, although the statement joins
               // five tables.
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Second goods lookup.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Second unit lookup.
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Second invoice lookup.
               case 10 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Second customer lookup, with ClienteId as a long.
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Second tax-total key.
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Existence check, using the same key order.
               case 13 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Next-row search. The SQL repeats each placeholder, and because the parameters are
               // named, one value per name serves every occurrence.
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Previous-row search, bound the same way.
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Second locked read.
               case 16 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // INSERT: twelve parms for ten placeholders, because each of the two nullable
               // columns takes a bool flag followed by its value. With the flag true, the
               // placeholder is bound as NULL and the value slot is not read; for example,
               // parms[5] true makes placeholder 6 NULL whatever parms[6] holds.
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (decimal)parms[1]);
                  stmt.SetParameter(3, (decimal)parms[2]);
                  stmt.SetParameter(4, (decimal)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  // Unit code flag: true writes NULL instead of the three-character code.
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[6]);
                  }
                  // FteIngreso flag: true writes NULL instead of the number.
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Decimal );
                  }
                  else
                  {
                     // The value is read as a boxed long and sent into a Decimal(10,0) column.
                     stmt.SetParameter(7, (long)parms[8]);
                  }
                  // Key tail in INSERT column order: CveFteMT, BienesServiciosId, FacturasId.
                  stmt.SetParameter(8, (string)parms[9]);
                  stmt.SetParameter(9, (string)parms[10]);
                  stmt.SetParameter(10, (int)parms[11]);
                  return;
               // UPDATE: the same flag scheme shifted down one slot, since FacturaDetalleId is not
               // a SET value. parms[4] and parms[6] are the null flags for placeholders 5 and 6.
               case 18 :
                  stmt.SetParameter(1, (decimal)parms[0]);
                  stmt.SetParameter(2, (decimal)parms[1]);
                  stmt.SetParameter(3, (decimal)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[7]);
                  }
                  // BienesServiciosId is the last SET value.
                  stmt.SetParameter(7, (string)parms[8]);
                  // From here on the WHERE key: CveFteMT, FacturasId, FacturaDetalleId.
                  stmt.SetParameter(8, (string)parms[9]);
                  stmt.SetParameter(9, (int)parms[10]);
                  stmt.SetParameter(10, (int)parms[11]);
                  return;
               // DELETE by the full key.
               case 19 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Third invoice lookup: CveFteMT and FacturasId.
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Third customer lookup, with ClienteId as a long.
               case 21 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Third tax-total key.
               case 22 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Third goods lookup.
               case 23 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Third unit lookup.
               case 24 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Tax-record probe key; the statement's TOP 1 keeps the result to at most one row.
               case 25 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
