/*
 * Supplies the SQL Server statements that the invoice-lines export runs through the data-store
 * layer. Cursor 0 has a fixed statement, while cursor 1 has its text composed at run time by
 * conditional_P00224, which getDynamicStatement calls, because its ORDER BY depends on the
 * requested order. getCursors builds the shared definitions on first use and returns them in index
 * order. setParameters binds each cursor's values by position, and getResults copies one fetched
 * row into the caller's one-element buffers in select-list order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of exportfacturasfacturadetallewc: 0 reads the invoice's state, 1 its lines
   /// with the sum of their taxes (FEFACTURADETALLEIMPUESTO), in the order asked for.
   /// </summary>
   public class exportfacturasfacturadetallewc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The lines of the invoice in the order the list shows them: by line number (0) or by good
      /// or service (1); the key comes first either way.
      /// </summary>
      protected Object[] conditional_P00224( IGxContext context ,
                                             short AV11OrderedBy ,
                                             string A1CveFteMT ,
                                             string AV9CveFteMT ,
                                             int A93FacturasId ,
                                             int AV10FacturasId )
      {
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // Each tax row adds rate × (quantity × price − discount) / 100, summed per line; for rate
         // 16, quantity 2, price 50 and discount 10 that is 16 × 90 / 100 = 14.4. The left join
         // keeps lines that have no tax rows, and COALESCE turns their missing total into 0.
         scmdbuf = "SELECT COALESCE( T2.[FacturaDetalleTotalImpuestos], 0) AS FacturaDetalleTotalImpuestos, T1.[BienesServiciosId], T1.[FacturaDetalleId], T1.[FacturasId], T1.[CveFteMT], T1.[FacturaDetalleDescuentoBienServicio], T1.[FacturaDetalleBienServicioPrecio], T1.[FacturaDetalleCantidad] FROM ([FEFACTURADETALLE] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([FacturaDetalleImpuestoTasa] * ([FacturaDetalleImpuestoCantidad] * [FacturaDetalleImpuestoPrecioBien] - [FacturaDetalleImpuestoDescuento]) / 100) AS FacturaDetalleTotalImpuestos, [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) GROUP BY [CveFteMT], [FacturasId], [FacturaDetalleId] ) T2 ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId] AND T2.[FacturaDetalleId] = T1.[FacturaDetalleId]) WHERE T1.[CveFteMT] = @AV9CveFteMT and T1.[FacturasId] = @AV10FacturasId";
         // Only 1 sorts by good or service; 0 and any other value sort by line number.
         if ( AV11OrderedBy == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[BienesServiciosId]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId]";
         }
         // Both flags stay zero, which tells setParameters to bind both values, the data source
         // and the invoice.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               // Only cursor 1 is composed here; any other index goes to the base class.
               case 1 :
               return conditional_P00224(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static definitions are built by the first call that finds them null, and from then
         // on they serve every instance.
         if ( def == null )
         {
            Object[] prmP00222;
            prmP00222 = new Object[] {
            new Object[] {"@AV9CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP00224;
            prmP00224 = new Object[] {
            new Object[] {"@AV9CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10FacturasId",SqlDbType.Int,6,0}
            };
            // P00222 reads at most one row (TOP 1): the invoice's id, data source and state.
            def= new CursorDef[] {
                new CursorDef("P00222", "SELECT TOP 1 [FacturasId], [CveFteMT], [FacturasEstado] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV9CveFteMT and [FacturasId] = @AV10FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00222,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("P00224", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP00224,1, GxCacheFrequency.OFF, true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 fills three buffers: the invoice id, the 10-character data-source code
               // and the one-character state.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // Buffer order follows the select list: tax total, good or service, line, invoice
               // and data source, then discount, price and quantity.
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 10);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  // Flags sit in parms[0] and parms[1] and the values after them; sIdx counts only
                  // the values actually bound, so parameter positions stay consecutive.
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[2]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  return;
         }
      }

   }

}
