/*
 * Deletes, with one DELETE statement followed by a commit, every tax row of one invoice line that
 * matches the emitter key, invoice id and line id. execute copies its seven ref arguments into
 * fields, runs initialize to build the data store provider for cursor P000G2, then runs
 * executePrivate, and copies the fields back unchanged. Only the first three arguments reach the
 * statement; the goods id, quantity, price and discount pass through untouched.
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
   /// Deletes the taxes (FEFacturaDetalleImpuesto) of an invoice line; tfacturadetalle runs it
   /// before pagregaimpuestosrenglonfactura writes them again for a changed line.
   /// </summary>
   public class peliminarimpuestosrenglonfactura : GXProcedure
   {
      public peliminarimpuestosrenglonfactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public peliminarimpuestosrenglonfactura( IGxContext context )
      {
         // Runs on the caller's context, and therefore on its connections, instead of building its
         // own.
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
         // initialize creates pr_default, which executePrivate needs, so it must run first.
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
         /* Using cursor P000G2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId, AV10FacturaDetalleId});
         pr_default.close(0);
         // The commit is made on the context in use, whether its own or the caller's, so the
         // delete is committed before execute returns.
         context.CommitDataStores("peliminarimpuestosrenglonfactura");
         this.cleanup();
      }

      protected void cleanup( )
      {
         // Connections are closed only when the procedure owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new peliminarimpuestosrenglonfactura__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Starts with no error recorded on the context.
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
   }

   public class peliminarimpuestosrenglonfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Static: the definition is built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000G2;
            prmP000G2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10FacturaDetalleId",SqlDbType.Int,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P000G2", "DELETE FROM [FEFACTURADETALLEIMPUESTO]  WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId and [FacturaDetalleId] = @AV10FacturaDetalleId", GxErrorMask.GX_NOMASK,prmP000G2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No cases: the DELETE returns no rows.
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The three values bind to @AV8CveFteMT, @AV9FacturasId and
                  // @AV10FacturaDetalleId in that order, matching the array executePrivate passes.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }
}
