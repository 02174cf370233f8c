/*
 * Defines the SQL statements used to read, lock, insert, update and delete receipts and their
 * concept rows, and to look up income-source descriptions and fund-source keys. getCursors fills
 * the shared static table through cursorDefinitions and wraps each entry by position: lookups
 * become query cursors, and data changes become update cursors. After a query cursor fetches a
 * row, getResults copies its columns into the caller's one-element typed arrays, choosing the
 * layout by cursor number. getReceiptKey copies the four key columns that several layouts share.
 * Callers' cursor numbers, the positions in def and the cases in getResults must stay aligned, or
 * columns land in the wrong buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of recibocfdi: receipts (COQRECIBOS, key fund source, cash desk, posting
   /// date, series and folio), their concepts (COQRECIBODETALLE) and the income sources they name
   /// (COQFTEINGRESOS). The parameters are ParDef lists: a nullable one takes its null flag, then
   /// its value, as the callers pass them.
   /// </summary>
   public class recibocfdi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the 25 cursors in def order, so a caller's cursor number is the index into def.
      /// Positions 12–14 and 19–21 are wrapped as UpdateCursor because they hold the INSERT, UPDATE
      /// and DELETE statements; every other position is a ForEachCursor that yields rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions fills it, and the array
         // below indexes into it.
         cursorDefinitions();
         // Each array slot keeps the same index as its definition, and getResults switches on that
         // index.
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
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static, so all instances share one table of definitions, built on the first getCursors
      /// call and reused after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each prmT001Bn array holds the parameters of the statement named T001Bn, which sits at
      /// index n−2 in def. Parameters are listed in the order they first appear in that statement's
      /// SQL text.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips the whole build once def is set, so later calls reuse the existing definitions.
         if ( def == null )
         {
            // Cursor 0 reads one concept row under UPDLOCK. Its six key values are fund source,
            // cash desk, posting date, series, folio and CveDetFolio.
            Object[] prmT001B2 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 1 takes the same key as cursor 0, because the two queries differ only in
            // their lock hint. Both share case 0/1 in getResults.
            Object[] prmT001B3 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 2 looks up an income source's DesFteIng by its two-part key. Cursors 17 and
            // 22 repeat the same query.
            Object[] prmT001B4 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveFteIng",GXType.Decimal,10,0)};
            // Cursor 3 takes the five-part receipt key and reads the receipt under UPDLOCK. In SQL
            // Server, that hint holds an update lock on the row until the transaction ends.
            Object[] prmT001B5 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 4 reads the same receipt with NOLOCK, which takes no shared locks and can see
            // uncommitted changes.
            Object[] prmT001B6 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 5 returns CveFteMT only when [XI000003] has a row with that key. An empty
            // result means there is no such row.
            Object[] prmT001B7 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Cursor 6 reads the receipt with the same columns as cursors 3 and 4. Its ORDER BY
            // has no effect on a single-key match.
            Object[] prmT001B8 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 7 runs the same existence check on [XI000003] as cursor 5.
            Object[] prmT001B9 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Cursor 8 returns only the key columns, so it answers whether a receipt with this
            // exact key exists.
            Object[] prmT001B10 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 9 uses the five values in every OR branch to find the smallest key strictly
            // after the given one, in key order. For example, with key (A,1,d,S,5), a row
            // (A,1,d,S,6) qualifies through the last branch, and so does a row (A,2,…) through the
            // second. TOP 1 keeps the first qualifying row in ascending order.
            Object[] prmT001B11 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 10 mirrors cursor 9 with < and DESC ordering, so TOP 1 is the receipt just
            // before the given key. An empty result means there is no earlier receipt.
            Object[] prmT001B12 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 11 is an UPDLOCK read with the same text and result layout as cursor 3.
            Object[] prmT001B13 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 12 inserts a receipt. The values follow the VALUES list, so CveFteMT comes
            // last, even though it leads every key match in the queries.
            Object[] prmT001B14 = new Object[] {new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@ReciboFacturaCFDI",GXType.Int32,6,0) ,new ParDef("@CveCajero",GXType.Char,8,0) ,new ParDef("@ReciboFormaPago",GXType.Char,1,0) ,new ParDef("@EdoRec",GXType.Char,1,0) ,new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Cursor 13 updates a receipt: the four SET values come first, then the five key
            // values. Key columns are not in the SET list, so this statement cannot change a
            // receipt's key.
            Object[] prmT001B15 = new Object[] {new ParDef("@ReciboFacturaCFDI",GXType.Int32,6,0) ,new ParDef("@CveCajero",GXType.Char,8,0) ,new ParDef("@ReciboFormaPago",GXType.Char,1,0) ,new ParDef("@EdoRec",GXType.Char,1,0) ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 14 deletes one receipt by its full key. The statement touches only
            // COQRECIBOS, not COQRECIBODETALLE.
            Object[] prmT001B16 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 15 takes no parameters and lists every receipt key in ascending key order.
            Object[] prmT001B17 = new Object[] {};
            // Cursor 16 reads one concept row with its income-source description. The LEFT JOIN
            // keeps the concept row even when no COQFTEINGRESOS row matches.
            Object[] prmT001B18 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 17 uses the same description lookup as cursor 2.
            Object[] prmT001B19 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveFteIng",GXType.Decimal,10,0)};
            // Cursor 18 returns only the six key columns, as an existence check for one concept
            // row.
            Object[] prmT001B20 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 19 inserts a concept row in VALUES order. ReciboDetallePrincipal and
            // CanFteIng are the only nullable values.
            Object[] prmT001B21 = new Object[] {new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0) ,new ParDef("@EjeEdoCta",GXType.Int16,4,0) ,new ParDef("@PerEdoCta",GXType.Int16,4,0) ,new ParDef("@ReciboDetImpAntesDev",GXType.Decimal,14,2) ,new ParDef("@ReciboDetallePrincipal",GXType.Int32,6,0){Nullable=true} ,new ParDef("@CanFteIng",GXType.Decimal,14,2){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveFteIng",GXType.Decimal,10,0)};
            // Cursor 20 updates a concept row: the SET values come first, then the six keys.
            // CveFteIng is in the SET list, so the row can switch to another income source of the
            // same fund source, but it cannot move to another receipt.
            Object[] prmT001B22 = new Object[] {new ParDef("@EjeEdoCta",GXType.Int16,4,0) ,new ParDef("@PerEdoCta",GXType.Int16,4,0) ,new ParDef("@ReciboDetImpAntesDev",GXType.Decimal,14,2) ,new ParDef("@ReciboDetallePrincipal",GXType.Int32,6,0){Nullable=true} ,new ParDef("@CanFteIng",GXType.Decimal,14,2){Nullable=true} ,new ParDef("@CveFteIng",GXType.Decimal,10,0) ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 21 deletes one concept row by its six-part key.
            Object[] prmT001B23 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0) ,new ParDef("@CveDetFolio",GXType.Int32,6,0)};
            // Cursor 22 uses the same description lookup as cursors 2 and 17.
            Object[] prmT001B24 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveFteIng",GXType.Decimal,10,0)};
            // Cursor 23 lists the keys of every concept row of one receipt, ordered by CveDetFolio
            // within that receipt.
            Object[] prmT001B25 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@CveCaja",GXType.Int16,4,0) ,new ParDef("@CveFecAsi",GXType.Date,8,0) ,new ParDef("@CveSerFol",GXType.Char,10,0) ,new ParDef("@CveFolio",GXType.Decimal,10,0)};
            // Cursor 24 runs the same [XI000003] existence check as cursors 5 and 7.
            Object[] prmT001B26 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Query entries use the long constructor with fetch options. INSERT, UPDATE and DELETE
            // entries use the short form that takes only the SQL, error mask and parameters. Any
            // entry added here needs a matching slot in getCursors and, for a query, a case in
            // getResults.
            def = new CursorDef[] {
                 new CursorDef("T001B2", "SELECT [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio], [EjeEdoCta], [PerEdoCta], [ReciboDetImpAntesDev], [ReciboDetallePrincipal], [CanFteIng], [CveFteMT], [CveFteIng] FROM [COQRECIBODETALLE] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio and [CveDetFolio] = @CveDetFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B3", "SELECT [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio], [EjeEdoCta], [PerEdoCta], [ReciboDetImpAntesDev], [ReciboDetallePrincipal], [CanFteIng], [CveFteMT], [CveFteIng] FROM [COQRECIBODETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio and [CveDetFolio] = @CveDetFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B3,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B4", "SELECT [DesFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B5", "SELECT [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [ReciboFacturaCFDI], [CveCajero], [ReciboFormaPago], [EdoRec], [CveFteMT] FROM [COQRECIBOS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B6", "SELECT [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [ReciboFacturaCFDI], [CveCajero], [ReciboFormaPago], [EdoRec], [CveFteMT] FROM [COQRECIBOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B6,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B7", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B7,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B8", "SELECT TM1.[CveCaja], TM1.[CveFecAsi], TM1.[CveSerFol], TM1.[CveFolio], TM1.[ReciboFacturaCFDI], TM1.[CveCajero], TM1.[ReciboFormaPago], TM1.[EdoRec], TM1.[CveFteMT] FROM [COQRECIBOS] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[CveCaja] = @CveCaja and TM1.[CveFecAsi] = @CveFecAsi and TM1.[CveSerFol] = @CveSerFol and TM1.[CveFolio] = @CveFolio ORDER BY TM1.[CveFteMT], TM1.[CveCaja], TM1.[CveFecAsi], TM1.[CveSerFol], TM1.[CveFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B8,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B9", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B9,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B10", "SELECT [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] FROM [COQRECIBOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B10,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B11", "SELECT TOP 1 [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] FROM [COQRECIBOS] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [CveCaja] > @CveCaja ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] > @CveFecAsi ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] > @CveSerFol ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] > @CveFolio ) ORDER BY [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B11,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B12", "SELECT TOP 1 [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] FROM [COQRECIBOS] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [CveCaja] < @CveCaja ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] < @CveFecAsi ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] < @CveSerFol ) or ( [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] < @CveFolio ) ORDER BY [CveFteMT] DESC, [CveCaja] DESC, [CveFecAsi] DESC, [CveSerFol] DESC, [CveFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B12,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B13", "SELECT [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [ReciboFacturaCFDI], [CveCajero], [ReciboFormaPago], [EdoRec], [CveFteMT] FROM [COQRECIBOS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B13,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B14", "INSERT INTO [COQRECIBOS]([CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [ReciboFacturaCFDI], [CveCajero], [ReciboFormaPago], [EdoRec], [CveFteMT]) VALUES(@CveCaja, @CveFecAsi, @CveSerFol, @CveFolio, @ReciboFacturaCFDI, @CveCajero, @ReciboFormaPago, @EdoRec, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001B14)
                ,new CursorDef("T001B15", "UPDATE [COQRECIBOS] SET [ReciboFacturaCFDI]=@ReciboFacturaCFDI, [CveCajero]=@CveCajero, [ReciboFormaPago]=@ReciboFormaPago, [EdoRec]=@EdoRec  WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio", GxErrorMask.GX_NOMASK,prmT001B15)
                ,new CursorDef("T001B16", "DELETE FROM [COQRECIBOS]  WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio", GxErrorMask.GX_NOMASK,prmT001B16)
                ,new CursorDef("T001B17", "SELECT [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] FROM [COQRECIBOS] WITH (NOLOCK) ORDER BY [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B17,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B18", "SELECT T1.[CveCaja], T1.[CveFecAsi], T1.[CveSerFol], T1.[CveFolio], T1.[CveDetFolio], T2.[DesFteIng], T1.[EjeEdoCta], T1.[PerEdoCta], T1.[ReciboDetImpAntesDev], T1.[ReciboDetallePrincipal], T1.[CanFteIng], T1.[CveFteMT], T1.[CveFteIng] FROM ([COQRECIBODETALLE] T1 WITH (NOLOCK) LEFT JOIN [COQFTEINGRESOS] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[CveFteIng] = T1.[CveFteIng]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[CveCaja] = @CveCaja and T1.[CveFecAsi] = @CveFecAsi and T1.[CveSerFol] = @CveSerFol and T1.[CveFolio] = @CveFolio and T1.[CveDetFolio] = @CveDetFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B18,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B19", "SELECT [DesFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B19,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B20", "SELECT [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio] FROM [COQRECIBODETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio and [CveDetFolio] = @CveDetFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B20,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B21", "INSERT INTO [COQRECIBODETALLE]([CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio], [EjeEdoCta], [PerEdoCta], [ReciboDetImpAntesDev], [ReciboDetallePrincipal], [CanFteIng], [CveFteMT], [CveFteIng]) VALUES(@CveCaja, @CveFecAsi, @CveSerFol, @CveFolio, @CveDetFolio, @EjeEdoCta, @PerEdoCta, @ReciboDetImpAntesDev, @ReciboDetallePrincipal, @CanFteIng, @CveFteMT, @CveFteIng)", GxErrorMask.GX_NOMASK,prmT001B21)
                ,new CursorDef("T001B22", "UPDATE [COQRECIBODETALLE] SET [EjeEdoCta]=@EjeEdoCta, [PerEdoCta]=@PerEdoCta, [ReciboDetImpAntesDev]=@ReciboDetImpAntesDev, [ReciboDetallePrincipal]=@ReciboDetallePrincipal, [CanFteIng]=@CanFteIng, [CveFteIng]=@CveFteIng  WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio and [CveDetFolio] = @CveDetFolio", GxErrorMask.GX_NOMASK,prmT001B22)
                ,new CursorDef("T001B23", "DELETE FROM [COQRECIBODETALLE]  WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio and [CveDetFolio] = @CveDetFolio", GxErrorMask.GX_NOMASK,prmT001B23)
                ,new CursorDef("T001B24", "SELECT [DesFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B24,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B25", "SELECT [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio] FROM [COQRECIBODETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveCaja] = @CveCaja and [CveFecAsi] = @CveFecAsi and [CveSerFol] = @CveSerFol and [CveFolio] = @CveFolio ORDER BY [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B25,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001B26", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B26,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The columns in the order each cursor selects them, each into its buffer (a nullable one
      /// followed by its null flag).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers with no case, namely the update cursors 12–14 and 19–21, return without
         // touching buf.
         switch ( cursor )
         {
               // Cursors 0 and 1 select the same twelve concept columns in the same order, so one
               // layout serves both.
               case 0 :
               case 1 :
                  // Columns 1–4 go into buf[0]–buf[3]. CveFolio, declared as a ten-digit decimal
                  // parameter, is read as a long, which holds ten digits. The nullable columns 9
                  // and 10 each take two slots, value then flag: buf[8]/buf[9] and
                  // buf[10]/buf[11].
                  getReceiptKey( rslt, buf, 1) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 10);
                  ((long[]) buf[13])[0] = rslt.getLong(12);
                  // Stops here so the following cases never run for this cursor.
                  return;
               // Cursors 2, 17 and 22 each select only DesFteIng, read as a string of up to 80
               // characters.
               case 2 :
               case 17 :
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  return;
               // Cursors 3, 4, 6 and 11 all select the nine receipt columns in the same order.
               case 3 :
               case 4 :
               case 6 :
               case 11 :
                  // After the key, ReciboFacturaCFDI goes into buf[4], then CveCajero (8
                  // characters), ReciboFormaPago and EdoRec (1 character each), and CveFteMT (10
                  // characters) into buf[8].
                  getReceiptKey( rslt, buf, 1) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 10);
                  return;
               // Cursors 5, 7 and 24 return only CveFteMT from [XI000003].
               case 5 :
               case 7 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // These key-only cursors start with CveFteMT, so the shared key helper begins at
               // column 2 instead of 1.
               case 8 :
               case 9 :
               case 10 :
               case 15 :
               case 18 :
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  // With first = 2, the helper fills buf[1]–buf[4] from columns 2–5.
                  getReceiptKey( rslt, buf, 2) ;
                  // Cursors 8, 9, 10 and 15 select five receipt-key columns, while cursors 18 and
                  // 23 add CveDetFolio as a sixth. Column 6 is read only when the caller's buffer
                  // has a sixth slot.
                  if ( buf.Length > 5 )
                  {
                     ((int[]) buf[5])[0] = rslt.getInt(6);
                  }
                  return;
               // Cursor 16 places DesFteIng at column 6, so every later column and buffer index
               // sits one higher than in case 0/1. Its null flags are buf[10] and buf[12].
               case 16 :
                  getReceiptKey( rslt, buf, 1) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 80);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 10);
                  ((long[]) buf[14])[0] = rslt.getLong(13);
                  // The last case also returns, leaving buf unchanged beyond the slots it set.
                  return;
         }
      }

      /// <summary>
      /// Cash desk, posting date, series and folio, from column "first" on, into the buffers
      /// from the same position less one.
      /// </summary>
      private void getReceiptKey( IFieldGetter rslt ,
                                  Object[] buf ,
                                  int first )
      {
         ((short[]) buf[first-1])[0] = rslt.getShort(first);
         ((DateTime[]) buf[first])[0] = rslt.getGXDate(first+1);
         ((string[]) buf[first+1])[0] = rslt.getString(first+2, 10);
         ((long[]) buf[first+2])[0] = rslt.getLong(first+3);
      }

   }

}
