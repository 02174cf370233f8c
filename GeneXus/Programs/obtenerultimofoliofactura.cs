/*
 * Returns the next invoice id for one data source. execute copies the data source into a field,
 * initialize registers the result buffers with the provider, and executePrivate opens the single
 * cursor of the __default helper. That cursor orders FEFACTURAS descending and keeps one row, so
 * its row holds the highest id. executePrivate adds one to what it read, or to 0 when the cursor
 * gave no row. executeUdp makes the same call but returns the id directly.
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
   /// The invoice id that a new invoice of the data source (emitter) AV8CveFteMT takes: the last one
   /// given to that data source plus one; 1 for its first invoice. tfacturas assigns it after
   /// confirming an insert.
   /// </summary>
   public class obtenerultimofoliofactura : GXProcedure
   {
      public obtenerultimofoliofactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public obtenerultimofoliofactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           out int aP1_FacturasId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         // The out argument must be assigned before the method returns, so the field starts at 0
         // here. executePrivate sets it again anyway.
         this.AV9FacturasId = 0 ;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_FacturasId=this.AV9FacturasId;
      }

      public int executeUdp( ref string aP0_CveFteMT )
      {
         // Passes the field itself as the out argument. execute overwrites the field with the
         // result, which is then returned.
         execute(ref aP0_CveFteMT, out AV9FacturasId);
         return AV9FacturasId ;
      }

      void executePrivate( )
      {
         AV9FacturasId = 0;
         /* Using cursor P000B2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT});
         // The body runs at most once, because it reads the first row and then breaks. A status of
         // 101 means no row, which leaves the id at 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93FacturasId = P000B2_A93FacturasId[0];
            AV9FacturasId = A93FacturasId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: a highest existing id of 41 gives 42, and a data source with no invoices gives
         // 0 + 1 = 1.
         AV9FacturasId = (int)(AV9FacturasId+1);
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
         // Buffer order matches the SELECT list, CveFteMT and then FacturasId; getResults fills
         // them by the same positions.
         P000B2_A1CveFteMT = new string[] {""} ;
         P000B2_A93FacturasId = new int[1] ;
         pr_default = new DataStoreProvider(context, new obtenerultimofoliofactura__default(),
            new Object[][] {
                new Object[] {
               P000B2_A1CveFteMT, P000B2_A93FacturasId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9FacturasId ;
      private int A93FacturasId ;
      private string AV8CveFteMT ;
      private IDataStoreProvider pr_default ;
      private string[] P000B2_A1CveFteMT ;
      private int[] P000B2_A93FacturasId ;
   }

   public class obtenerultimofoliofactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and reused by later
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000B2;
            prmP000B2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // The WHERE clause fixes the data source, so the order comes down to FacturasId
            // descending, and TOP 1 returns the highest id.
            def= new CursorDef[] {
                new CursorDef("P000B2", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT] DESC, [FacturasId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B2,1, GxCacheFrequency.OFF, true,false )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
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
                  // The data source is the only parameter, bound at position 1 from parms[0].
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }
}
