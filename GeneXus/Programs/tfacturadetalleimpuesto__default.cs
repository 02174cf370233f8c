/*
 * Holds the SQL Server statements behind one data store for the tax lines of an invoice line, and
 * maps each query's result columns back into caller buffers. cursorDefinitions builds a static
 * table of seventeen CursorDef objects once, on the first call to getCursors. getCursors wraps
 * each definition in a cursor object at the same index. The position in that array is also the
 * cursor number that getResults switches on, so a cursor's SELECT list and its case there must
 * stay aligned. The statements cover keyed reads, next and previous navigation, lookups of the
 * parent invoice line and of the tax, and insert, update and delete.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of tfacturadetalleimpuesto: the taxes of an invoice line
   /// (FEFacturaDetalleImpuesto, key data source, invoice, line and tax line), the invoice line they
   /// belong to (FEFacturaDetalle) and the tax they name (FEImpuestos).
   /// </summary>
   public class tfacturadetalleimpuesto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in definition order. Entries 11 to 13 are UpdateCursor
      /// because they wrap the INSERT, UPDATE and DELETE statements, which return no rows. Every
      /// other entry is a ForEachCursor over a SELECT. Inserting or removing an entry here shifts
      /// every later index, and the case numbers in getResults would then point at the wrong
      /// queries.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def before it is indexed; on later calls this does nothing because def is already
         // set.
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
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
         };
      }

      /// <summary>
      /// The ten table columns, in one fixed order. This order is the buffer order read in
      /// getResults cases 0, 1 and 10, and it is also the parameter order of prmT000A13 for the
      /// INSERT.
      /// </summary>
      private const string sColumns = "[FacturaDetalleImpuestoId], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoTipo], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoDescuento], [CveFteMT], [FacturasId], [FacturaDetalleId], [ImpuestosId]";
      /// <summary>
      /// Primary-key filter on four parts: source, invoice, line and tax line. It starts with a
      /// space so it can be appended directly after a table hint. Its placeholders bind by name to
      /// the four parameters in prmKey.
      /// </summary>
      private const string sKey = " WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId AND [FacturaDetalleImpuestoId] = @FacturaDetalleImpuestoId";
      /// <summary>
      /// The four key columns, used both as a SELECT list and as an ORDER BY list, so the key-only
      /// queries return rows in key order.
      /// </summary>
      private const string sKeyColumns = "[CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId]";

      /// <summary>
      /// Static, so a single table of definitions is shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds def lazily, and only while it is still null.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Key parameters. Char 10 matches the 10-character read of CveFteMT in getResults, and
            // the three ids are Int32.
            Object[] prmKey = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@FacturasId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,6,0)};
            // Identifies one invoice line (source, invoice, line) for the FEFacturaDetalle lookup
            // in sLine.
            Object[] prmLine = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@FacturasId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleId",GXType.Int32,6,0)};
            // Identifies one tax (source, tax id) for the FEImpuestos lookup in sTax.
            Object[] prmTax = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ImpuestosId",GXType.Int32,6,0)};
            // The INSERT parameters follow the sColumns order. The rate takes 8 digits with 2
            // decimals, and quantity, price and discount take 14 digits with 2 decimals.
            Object[] prmT000A13 = new Object[] {new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleImpuestoTasa",GXType.Decimal,8,2) ,new ParDef("@FacturaDetalleImpuestoTipo",GXType.Char,1,0) ,new ParDef("@FacturaDetalleImpuestoCantidad",GXType.Decimal,14,2) ,new ParDef("@FacturaDetalleImpuestoPrecioBien",GXType.Decimal,14,2) ,new ParDef("@FacturaDetalleImpuestoDescuento",GXType.Decimal,14,2) ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@FacturasId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleId",GXType.Int32,6,0) ,new ParDef("@ImpuestosId",GXType.Int32,6,0)};
            // The SET values come first and the four key parameters last, mirroring the
            // placeholders of the UPDATE. ImpuestosId is among the updatable values, while the key
            // columns are not.
            Object[] prmT000A14 = new Object[] {new ParDef("@FacturaDetalleImpuestoTasa",GXType.Decimal,8,2) ,new ParDef("@FacturaDetalleImpuestoTipo",GXType.Char,1,0) ,new ParDef("@FacturaDetalleImpuestoCantidad",GXType.Decimal,14,2) ,new ParDef("@FacturaDetalleImpuestoPrecioBien",GXType.Decimal,14,2) ,new ParDef("@FacturaDetalleImpuestoDescuento",GXType.Decimal,14,2) ,new ParDef("@ImpuestosId",GXType.Int32,6,0) ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@FacturasId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleId",GXType.Int32,6,0) ,new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,6,0)};
            // Shared by cursors 2, 6 and 14, which is why those three read the same two decimals
            // in getResults.
            string sLine = "SELECT [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId ";
            // Shared by cursors 3, 5 and 15, which read the rate, a 5-character field and a
            // 1-character type.
            string sTax = "SELECT [ImpuestosTasa], [ImpuestosPefijos], [ImpuestosTipo] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ImpuestosId] = @ImpuestosId ";
            // UPDLOCK in T000A2 and T000A12 makes SQL Server hold update locks on the rows read
            // until the transaction ends, so a row read for change cannot be modified by another
            // session in the meantime. The NOLOCK reads take no shared locks and can see
            // uncommitted rows. T000A10 finds the next key by comparing the four parts left to
            // right. For example, from ("A",5,2,3) the row ("A",5,2,4) matches the last clause and
            // ("A",5,3,1) matches the third, and TOP 1 in ascending order returns the smallest of
            // all matches. T000A11 does the same with the comparisons reversed and descending
            // order, so it returns the previous key. T000A18 has no parameters and lists every
            // key.
            def = new CursorDef[] {
                 new CursorDef("T000A2", "SELECT "+sColumns+" FROM [FEFacturaDetalleImpuesto] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A3", "SELECT "+sColumns+" FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A4", sLine,true, GxErrorMask.GX_NOMASK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A5", sTax,true, GxErrorMask.GX_NOMASK, false, this,prmTax,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A6", "SELECT TM1.[FacturaDetalleImpuestoId], T2.[ImpuestosTasa], T2.[ImpuestosPefijos], T2.[ImpuestosTipo], T3.[FacturaDetalleBienServicioPrecio], T3.[FacturaDetalleCantidad], TM1.[FacturaDetalleImpuestoTasa], TM1.[FacturaDetalleImpuestoTipo], TM1.[FacturaDetalleImpuestoCantidad], TM1.[FacturaDetalleImpuestoPrecioBien], TM1.[FacturaDetalleImpuestoDescuento], TM1.[CveFteMT], TM1.[FacturasId], TM1.[FacturaDetalleId], TM1.[ImpuestosId] FROM (([FEFacturaDetalleImpuesto] TM1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[ImpuestosId] = TM1.[ImpuestosId]) INNER JOIN [FEFacturaDetalle] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[FacturasId] = TM1.[FacturasId] AND T3.[FacturaDetalleId] = TM1.[FacturaDetalleId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FacturasId] = @FacturasId and TM1.[FacturaDetalleId] = @FacturaDetalleId and TM1.[FacturaDetalleImpuestoId] = @FacturaDetalleImpuestoId ORDER BY TM1.[CveFteMT], TM1.[FacturasId], TM1.[FacturaDetalleId], TM1.[FacturaDetalleImpuestoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A7", sTax,true, GxErrorMask.GX_NOMASK, false, this,prmTax,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A8", sLine,true, GxErrorMask.GX_NOMASK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A9", "SELECT "+sKeyColumns+" FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A10", "SELECT TOP 1 "+sKeyColumns+" FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [FacturasId] > @FacturasId ) or ( [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId and [FacturaDetalleId] > @FacturaDetalleId ) or ( [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId and [FacturaDetalleId] = @FacturaDetalleId and [FacturaDetalleImpuestoId] > @FacturaDetalleImpuestoId ) ORDER BY "+sKeyColumns,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A11", "SELECT TOP 1 "+sKeyColumns+" FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [FacturasId] < @FacturasId ) or ( [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId and [FacturaDetalleId] < @FacturaDetalleId ) or ( [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId and [FacturaDetalleId] = @FacturaDetalleId and [FacturaDetalleImpuestoId] < @FacturaDetalleImpuestoId ) ORDER BY [CveFteMT] DESC, [FacturasId] DESC, [FacturaDetalleId] DESC, [FacturaDetalleImpuestoId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A12", "SELECT "+sColumns+" FROM [FEFacturaDetalleImpuesto] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A13", "INSERT INTO [FEFacturaDetalleImpuesto]("+sColumns+") VALUES(@FacturaDetalleImpuestoId, @FacturaDetalleImpuestoTasa, @FacturaDetalleImpuestoTipo, @FacturaDetalleImpuestoCantidad, @FacturaDetalleImpuestoPrecioBien, @FacturaDetalleImpuestoDescuento, @CveFteMT, @FacturasId, @FacturaDetalleId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmT000A13)
                ,new CursorDef("T000A14", "UPDATE [FEFacturaDetalleImpuesto] SET [FacturaDetalleImpuestoTasa]=@FacturaDetalleImpuestoTasa, [FacturaDetalleImpuestoTipo]=@FacturaDetalleImpuestoTipo, [FacturaDetalleImpuestoCantidad]=@FacturaDetalleImpuestoCantidad, [FacturaDetalleImpuestoPrecioBien]=@FacturaDetalleImpuestoPrecioBien, [FacturaDetalleImpuestoDescuento]=@FacturaDetalleImpuestoDescuento, [ImpuestosId]=@ImpuestosId "+sKey, GxErrorMask.GX_NOMASK,prmT000A14)
                ,new CursorDef("T000A15", "DELETE FROM [FEFacturaDetalleImpuesto] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T000A16", sLine,true, GxErrorMask.GX_NOMASK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A17", sTax,true, GxErrorMask.GX_NOMASK, false, this,prmTax,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000A18", "SELECT "+sKeyColumns+" FROM [FEFacturaDetalleImpuesto] WITH (NOLOCK) ORDER BY "+sKeyColumns,true, GxErrorMask.GX_NOMASK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The columns in the order each cursor selects them, each into its buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // cursor is an index into def. buf holds one-element arrays supplied by the caller, one
         // per selected column, with element types matching the casts. A cursor number with no
         // case leaves buf untouched, as do the non-query cursors 11 to 13.
         switch ( cursor )
         {
               // T000A2, T000A3 and T000A12 all select sColumns, so one mapping serves all three.
               // Buffers 0 to 9 follow sColumns, and the second argument of getString is the
               // column width.
               case 0 :
               case 1 :
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 10);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  return;
               // The invoice-line lookups: buffer 0 is the goods or service price and buffer 1 is
               // the quantity.
               case 2 :
               case 6 :
               case 14 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  return;
               // The tax lookups: buffer 0 is the tax rate, buffer 1 the 5-character field and
               // buffer 2 the 1-character type.
               case 3 :
               case 5 :
               case 15 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // The joined read T000A6 returns fifteen columns. They are the tax-line id, then
               // three tax columns from T2, then two invoice-line columns from T3, then the
               // remaining tax-line columns and the four foreign-key parts from TM1. Each buffer
               // index is one less than its column position.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 10);
                  ((int[]) buf[12])[0] = rslt.getInt(13);
                  ((int[]) buf[13])[0] = rslt.getInt(14);
                  ((int[]) buf[14])[0] = rslt.getInt(15);
                  return;
               // Key-only reads: the key check T000A9, next T000A10, previous T000A11 and the full
               // key list T000A18. They fill source, invoice, line and tax-line id in sKeyColumns
               // order.
               case 7 :
               case 8 :
               case 9 :
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
