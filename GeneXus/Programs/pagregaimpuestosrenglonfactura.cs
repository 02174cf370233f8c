/*
 * Creates the tax rows of one invoice line. executePrivate first checks with P000H2 that the line
 * exists in FEFACTURADETALLE. If it does, P000H3 lists the taxes linked to the good or service
 * through its family and group, ordered by tax id, and for each one P000H4 inserts a row with the
 * tax's id, rate and type plus the quantity, price and discount passed in. The three cursors share
 * the provider built in initialize. The work is committed at the end whether or not any row was
 * inserted, and the seven ref arguments are copied back unchanged.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the taxes of an invoice line (FEFacturaDetalleImpuesto), one a tax assigned to the
   /// group of the line's good or service (FEAsignaImpuestoGrupo), numbered from 1, with the tax's
   /// rate and type and the line's quantity, price and discount. A line that is not on file (it
   /// was just deleted) gets none.
   /// </summary>
   public class pagregaimpuestosrenglonfactura : GXProcedure
   {
      public pagregaimpuestosrenglonfactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program: shares its context, and cleanup leaves the connections open.
      /// </summary>
      public pagregaimpuestosrenglonfactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref int aP2_FacturaDetalleId ,
                           ref string aP3_BienesServiciosId ,
                           ref decimal aP4_FacturaDetalleCantidad ,
                           ref decimal aP5_FacturaDetalleBienServicioPrecio ,
                           ref decimal aP6_FacturaDetalleDescuentoBienServicio )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.AV10FacturaDetalleId = aP2_FacturaDetalleId;
         this.AV11BienesServiciosId = aP3_BienesServiciosId;
         this.AV12FacturaDetalleCantidad = aP4_FacturaDetalleCantidad;
         this.AV13FacturaDetalleBienServicioPrecio = aP5_FacturaDetalleBienServicioPrecio;
         this.AV14FacturaDetalleDescuentoBienServicio = aP6_FacturaDetalleDescuentoBienServicio;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_FacturasId=this.AV9FacturasId;
         aP2_FacturaDetalleId=this.AV10FacturaDetalleId;
         aP3_BienesServiciosId=this.AV11BienesServiciosId;
         aP4_FacturaDetalleCantidad=this.AV12FacturaDetalleCantidad;
         aP5_FacturaDetalleBienServicioPrecio=this.AV13FacturaDetalleBienServicioPrecio;
         aP6_FacturaDetalleDescuentoBienServicio=this.AV14FacturaDetalleDescuentoBienServicio;
      }

      void executePrivate( )
      {
         // Numbering restarts at 0 on every call and is incremented before each insert, so the
         // first tax row is 1. The line is taken to have no tax rows yet, since a second call for
         // the same line would write the same numbers again.
         AV15FacturaDetalleImpuestoId = 0;
         /* Using cursor P000H2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId, AV10FacturaDetalleId});
         // Only P000H2's status is used here: anything but 101 means the line was found.
         if ( (pr_default.getStatus(0) != 101) )
         {
            /* Using cursor P000H3 */
            pr_default.execute(1, new Object[] {AV8CveFteMT, AV11BienesServiciosId});
            // P000H3 joins FEBienesServicios to FEAsignaImpuestoGrupo on fund source, family and
            // group, then to FEImpuestos. A good whose group has no assigned taxes yields no rows,
            // and the loop body never runs.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The current row's buffers are copied into fields before the insert, because
               // readNext overwrites them.
               A26ImpuestosId = P000H3_A26ImpuestosId[0];
               A29ImpuestosTasa = P000H3_A29ImpuestosTasa[0];
               A112ImpuestosTipo = P000H3_A112ImpuestosTipo[0];
               // Example: if the good's group has taxes 3 and 7, the ORDER BY makes them rows 1
               // (tax 3) and 2 (tax 7) of this line.
               AV15FacturaDetalleImpuestoId = (int)(AV15FacturaDetalleImpuestoId+1);
               /* Using cursor P000H4 */
               pr_default.execute(2, new Object[] {AV8CveFteMT, AV9FacturasId, AV10FacturaDetalleId, AV15FacturaDetalleImpuestoId, A26ImpuestosId, A29ImpuestosTasa, A112ImpuestosTipo, AV12FacturaDetalleCantidad, AV13FacturaDetalleBienServicioPrecio, AV14FacturaDetalleDescuentoBienServicio});
               // The insert cursor is closed after each row, before the SELECT advances with
               // readNext.
               pr_default.close(2);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         pr_default.close(0);
         // This commit runs even when the line was not found or had no taxes.
         context.CommitDataStores("pagregaimpuestosrenglonfactura");
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // One-element arrays that getResults writes per row. Their order in each inner array
         // matches the buf indexes in getResults (cursor 0: FacturaDetalleId; cursor 1: id, rate,
         // type), and the third, empty array is for the INSERT.
         P000H2_A94FacturaDetalleId = new int[1] ;
         P000H3_A26ImpuestosId = new int[1] ;
         P000H3_A29ImpuestosTasa = new decimal[1] ;
         P000H3_A112ImpuestosTipo = new string[] {""} ;
         A112ImpuestosTipo = "";
         pr_default = new DataStoreProvider(context, new pagregaimpuestosrenglonfactura__default(),
            new Object[][] {
                new Object[] {
               P000H2_A94FacturaDetalleId
               }
               , new Object[] {
               P000H3_A26ImpuestosId, P000H3_A29ImpuestosTasa, P000H3_A112ImpuestosTipo
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9FacturasId ;
      private int AV10FacturaDetalleId ;
      private decimal AV12FacturaDetalleCantidad ;
      private decimal AV13FacturaDetalleBienServicioPrecio ;
      private decimal AV14FacturaDetalleDescuentoBienServicio ;
      private string AV8CveFteMT ;
      private string AV11BienesServiciosId ;
      private IDataStoreProvider pr_default ;
      private int AV15FacturaDetalleImpuestoId ;
      private int A26ImpuestosId ;
      private decimal A29ImpuestosTasa ;
      private string A112ImpuestosTipo ;
      private int[] P000H2_A94FacturaDetalleId ;
      private int[] P000H3_A26ImpuestosId ;
      private decimal[] P000H3_A29ImpuestosTasa ;
      private string[] P000H3_A112ImpuestosTipo ;
   }

   public class pagregaimpuestosrenglonfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes 0 and 1 are the two SELECTs, read row by row, and index 2 is the INSERT;
         // executePrivate, getResults and setParameters all use these indexes.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000H2;
            prmP000H2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10FacturaDetalleId",SqlDbType.Int,6,0}
            };
            Object[] prmP000H3;
            prmP000H3 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV11BienesServiciosId",SqlDbType.Char,10,0}
            };
            // The rate is declared Decimal(18,2); quantity, price and discount are Decimal(14,2).
            Object[] prmP000H4;
            prmP000H4 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10FacturaDetalleId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV15FacturaDetalleImpuestoId",SqlDbType.Int,6,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0} ,
            new Object[] {"@ImpuestosTasa",SqlDbType.Decimal,18,2} ,
            new Object[] {"@ImpuestosTipo",SqlDbType.Char,1,0} ,
            new Object[] {"@AV12FacturaDetalleCantidad",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV13FacturaDetalleBienServicioPrecio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@AV14FacturaDetalleDescuentoBienServicio",SqlDbType.Decimal,14,2}
            };
            // NOLOCK reads do not wait for other sessions' locks and may see uncommitted rows. The
            // ORDER BY in P000H3 sets the numbering order.
            def= new CursorDef[] {
                new CursorDef("P000H2", "SELECT [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId and [FacturaDetalleId] = @AV10FacturaDetalleId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000H2,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("P000H3", "SELECT T2.[ImpuestosId], T2.[ImpuestosTasa], T2.[ImpuestosTipo] FROM (([FEBienesServicios] T1 WITH (NOLOCK) INNER JOIN [FEAsignaImpuestoGrupo] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[FamiliasId] = T1.[FamiliasId] AND T3.[GruposId] = T1.[GruposId]) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T3.[CveFteMT] AND T2.[ImpuestosId] = T3.[ImpuestosId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T1.[BienesServiciosId] = @AV11BienesServiciosId ORDER BY T2.[ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000H3,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("P000H4", "INSERT INTO [FEFACTURADETALLEIMPUESTO] ([CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoTipo], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoDescuento]) VALUES (@AV8CveFteMT, @AV9FacturasId, @AV10FacturaDetalleId, @AV15FacturaDetalleImpuestoId, @ImpuestosId, @ImpuestosTasa, @ImpuestosTipo, @AV12FacturaDetalleCantidad, @AV13FacturaDetalleBienServicioPrecio, @AV14FacturaDetalleDescuentoBienServicio)", GxErrorMask.GX_NOMASK,prmP000H4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions are 1-based while buf indexes are 0-based. The tax type is read with
         // length 1, matching its Char(1) declaration.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Each case binds parms in the order built in executePrivate. Cursor 2 casts parms[4] to
         // int for ImpuestosId and parms[5] to decimal for the rate, so any change to that array
         // must keep these types and positions.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (decimal)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  stmt.SetParameter(9, (decimal)parms[8]);
                  stmt.SetParameter(10, (decimal)parms[9]);
                  return;
         }
      }

   }
}
