/*
 * Computes one invoice's total, keyed by CveFteMT and FacturasId, with two read-only queries run
 * one after the other on the Default store. execute stores the key and initialize builds the
 * one-row buffers and the DataStoreProvider. executePrivate then sums the detail lines through
 * cursor 0 and walks the tax rows of those lines through cursor 1, adding or subtracting each one.
 * The result goes back through the out parameter, and executeUdp wraps execute for callers that
 * want a return value. totalimportefactura__default holds the SQL, binds the key for both cursors
 * and copies each fetched row into the buffers that executePrivate reads.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The total of an invoice, as its CFDI states it: the sum of quantity by price of its lines, less
   /// their discounts, plus the transferred taxes ("T") and less the withheld ones ("R"). A tax is its
   /// rate (in percent) of the line's subtotal (quantity by price less its discount), rounded to
   /// cents, as rcalculaimpuestoporbienservicio computes a line's tax.
   /// </summary>
   public class totalimportefactura : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes its own context and loads the data
      /// stores, and IsMain = true makes cleanup close the connections at the end.
      /// </summary>
      public totalimportefactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another program calls it: it runs in the caller's context, and IsMain = false
      /// leaves the shared connections open after cleanup.
      /// </summary>
      public totalimportefactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The key fields are set before initialize, which only builds buffers and the provider, so
      /// executePrivate finds the key in place when it binds both cursors. The total is copied out
      /// only after executePrivate has rounded it.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           out decimal aP2_TotalImporteFactura )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.AV10TotalImporteFactura = 0 ;
         initialize();
         executePrivate();
         aP2_TotalImporteFactura=this.AV10TotalImporteFactura;
      }

      public decimal executeUdp( string aP0_CveFteMT ,
                                 int aP1_FacturasId )
      {
         // The field aP2_TotalImporteFactura receives the out value, so each call overwrites it
         // and the value returned is the one from this call.
         execute(aP0_CveFteMT, aP1_FacturasId, out aP2_TotalImporteFactura);
         return aP2_TotalImporteFactura ;
      }

      void executePrivate( )
      {
         // An invoice with no detail lines leaves both loops empty and yields 0, since cursor 1
         // joins every tax row to its detail line.
         AV10TotalImporteFactura = 0;
         /* Using cursor P00TI2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         // The loop runs until the cursor reports status 101, which is taken here as no more rows.
         // Each pass reads the row that getResults copied into the P00TI2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A97FacturaDetalleBienServicioPrecio = P00TI2_A97FacturaDetalleBienServicioPrecio[0];
            A98FacturaDetalleCantidad = P00TI2_A98FacturaDetalleCantidad[0];
            A99FacturaDetalleDescuentoBienServicio = P00TI2_A99FacturaDetalleDescuentoBienServicio[0];
            // The line amount is quantity by price less discount, added unrounded; for example 2 ×
            // 50.00 − 10.00 adds 90.00.
            AV10TotalImporteFactura = (decimal)(AV10TotalImporteFactura+(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio)-A99FacturaDetalleDescuentoBienServicio);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cursor 1 is opened on the same provider.
         pr_default.close(0);
         /* Using cursor P00TI3 */
         pr_default.execute(1, new Object[] {AV8CveFteMT, AV9FacturasId});
         // Cursor 1 returns one row per tax of each line, so a line with two taxes is read twice
         // and a line with no tax is not read at all.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A112ImpuestosTipo = P00TI3_A112ImpuestosTipo[0];
            A29ImpuestosTasa = P00TI3_A29ImpuestosTasa[0];
            A97FacturaDetalleBienServicioPrecio = P00TI3_A97FacturaDetalleBienServicioPrecio[0];
            A98FacturaDetalleCantidad = P00TI3_A98FacturaDetalleCantidad[0];
            A99FacturaDetalleDescuentoBienServicio = P00TI3_A99FacturaDetalleDescuentoBienServicio[0];
            // The base is the same line amount as in the first loop. For example, rate 16 on 90.00
            // gives 14.40 and rate 10 gives 9.00, each rounded to two decimals before it is
            // summed.
            AV11Impuesto = NumberUtil.Round( A29ImpuestosTasa*(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio)/ (decimal)(100), 2);
            // Only type "R" is subtracted; any other value, "T" or not, is added. With the numbers
            // above, a 16% tax of another type and a 10% "R" tax give 90.00 + 14.40 − 9.00 =
            // 95.40.
            if ( StringUtil.StrCmp(A112ImpuestosTipo, "R") == 0 )
            {
               AV10TotalImporteFactura = (decimal)(AV10TotalImporteFactura-AV11Impuesto);
            }
            else
            {
               AV10TotalImporteFactura = (decimal)(AV10TotalImporteFactura+AV11Impuesto);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The final round to cents settles the fractions of the line amounts, which were summed
         // unrounded.
         AV10TotalImporteFactura = NumberUtil.Round( AV10TotalImporteFactura, 2);
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each buffer is a one-element array that getResults overwrites for every fetched row. The
      /// order of the arrays per cursor must match the buf indexes in
      /// totalimportefactura__default.getResults: 0 to 2 for cursor 0 and 0 to 4 for cursor 1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00TI2_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00TI2_A98FacturaDetalleCantidad = new decimal[1] ;
         P00TI2_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         P00TI3_A112ImpuestosTipo = new string[] {""} ;
         P00TI3_A29ImpuestosTasa = new decimal[1] ;
         P00TI3_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00TI3_A98FacturaDetalleCantidad = new decimal[1] ;
         P00TI3_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         A112ImpuestosTipo = "";
         pr_default = new DataStoreProvider(context, new totalimportefactura__default(),
            new Object[][] {
                new Object[] {
               P00TI2_A97FacturaDetalleBienServicioPrecio, P00TI2_A98FacturaDetalleCantidad, P00TI2_A99FacturaDetalleDescuentoBienServicio
               }
               , new Object[] {
               P00TI3_A112ImpuestosTipo, P00TI3_A29ImpuestosTasa, P00TI3_A97FacturaDetalleBienServicioPrecio, P00TI3_A98FacturaDetalleCantidad, P00TI3_A99FacturaDetalleDescuentoBienServicio
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9FacturasId ;
      private decimal AV10TotalImporteFactura ;
      private decimal aP2_TotalImporteFactura ;
      private decimal AV11Impuesto ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal A29ImpuestosTasa ;
      private string AV8CveFteMT ;
      private string A112ImpuestosTipo ;
      private string scmdbuf ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private decimal[] P00TI2_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00TI2_A98FacturaDetalleCantidad ;
      private decimal[] P00TI2_A99FacturaDetalleDescuentoBienServicio ;
      private string[] P00TI3_A112ImpuestosTipo ;
      private decimal[] P00TI3_A29ImpuestosTasa ;
      private decimal[] P00TI3_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00TI3_A98FacturaDetalleCantidad ;
      private decimal[] P00TI3_A99FacturaDetalleDescuentoBienServicio ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter and result mapping for the two cursors. The index of each
   /// cursor is the number passed to pr_default.execute in executePrivate.
   /// </summary>
   public class totalimportefactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is shared by all instances; cursorDefinitions builds it on first use and
      /// leaves it as it is once set.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TI2;
            prmP00TI2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP00TI3;
            prmP00TI3 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            // Both queries read WITH (NOLOCK) and filter on the same two parameters. Cursor 1
            // joins each tax row to its tax for the type and rate, and to its line for price,
            // quantity and discount.
            def= new CursorDef[] {
                new CursorDef("P00TI2", "SELECT [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TI2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00TI3", "SELECT T2.[ImpuestosTipo], T2.[ImpuestosTasa], T3.[FacturaDetalleBienServicioPrecio], T3.[FacturaDetalleCantidad], T3.[FacturaDetalleDescuentoBienServicio] FROM (([FEFacturaDetalleImpuesto] T1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ImpuestosId] = T1.[ImpuestosId]) INNER JOIN [FEFacturaDetalle] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[FacturasId] = T1.[FacturasId] AND T3.[FacturaDetalleId] = T1.[FacturaDetalleId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T1.[FacturasId] = @AV9FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId], T1.[FacturaDetalleImpuestoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TI3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
               ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
               ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
               break;
               // getString(1, 1) reads ImpuestosTipo as one character, which executePrivate
               // compares with "R".
               case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
               ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Both cursors bind the same two values in the order given to execute: CveFteMT as
               // text, then FacturasId as int.
               case 0 :
               case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
         }
      }

   }

}
