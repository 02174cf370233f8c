/*
 * Looks up the highest line number (FacturaDetalleId) stored in FEFACTURADETALLE for one invoice,
 * given its data source and invoice id, and returns it through an out parameter. execute copies
 * the arguments into fields, then initialize builds the data store provider around a one-element
 * result array. executePrivate then runs the single cursor defined by the __default helper, reads
 * that array and cleans up. The helper's getResults writes into the array that initialize
 * registered, and that is how the fetched value reaches the procedure.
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
   /// The number of the last line of an invoice, 0 when it has none; tfacturadetalle numbers a new
   /// line with the next one.
   /// </summary>
   public class obtenerultimorenglonfactura : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain set to true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public obtenerultimorenglonfactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Use from another procedure: shares the caller's context, and with IsMain false cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public obtenerultimorenglonfactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           out int aP2_FacturaDetalleId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.AV10FacturaDetalleId = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // that executePrivate reads.
         initialize();
         executePrivate();
         // The ref arguments are written back unchanged; only the out value carries a result.
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_FacturasId=this.AV9FacturasId;
         aP2_FacturaDetalleId=this.AV10FacturaDetalleId;
      }

      void executePrivate( )
      {
         AV10FacturaDetalleId = 0;
         /* Using cursor P000F2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV10FacturaDetalleId = P000F2_A94FacturaDetalleId[0];
         }
         pr_default.close(0);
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
         // Single slot that getResults overwrites with the fetched id.
         P000F2_A94FacturaDetalleId = new int[1] ;
         pr_default = new DataStoreProvider(context, new obtenerultimorenglonfactura__default(),
            new Object[][] {
                new Object[] {
               P000F2_A94FacturaDetalleId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9FacturasId ;
      private int AV10FacturaDetalleId ;
      private string AV8CveFteMT ;
      private IDataStoreProvider pr_default ;
      private int[] P000F2_A94FacturaDetalleId ;
   }

   public class obtenerultimorenglonfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static, so they are built on the first call and reused by every
         // later instance.
         if ( def == null )
         {
            Object[] prmP000F2;
            prmP000F2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P000F2", "SELECT TOP 1 [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ORDER BY [CveFteMT] DESC, [FacturasId] DESC, [FacturaDetalleId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP000F2,1, GxCacheFrequency.OFF, true,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions follow the order of the parameter definitions and of the array
                  // passed to execute: data source first, then invoice id.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }
}
