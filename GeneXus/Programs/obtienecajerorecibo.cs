/*
 * Finds the cashier recorded on one cash receipt in FERecibosCaja, matched on data source, cash
 * desk, accounting date, series and folio. Callers use either execute, which hands the cashier
 * back through an out parameter, or executeUdp, which returns it directly. Both copy the key into
 * fields, call initialize and then executePrivate. initialize ties a one-element string array to
 * the cursor of the __default helper, and its getResults writes the fetched cashier there for
 * executePrivate to read. The result starts empty, so a key that matches no receipt yields an
 * empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cashier of a cash receipt (FERecibosCaja: cash desk, accounting date, series and folio);
   /// empty when there is no such receipt.
   /// </summary>
   public class obtienecajerorecibo : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads the data stores and keeps the Default one;
      /// IsMain makes cleanup close the connections.
      /// </summary>
      public obtienecajerorecibo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Use from another procedure: shares the caller's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public obtienecajerorecibo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           short aP1_CveCaja ,
                           DateTime aP2_CveFecAsi ,
                           string aP3_CveSerFol ,
                           long aP4_CveFolio ,
                           out string aP5_CveCajero )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8CveCaja = aP1_CveCaja;
         this.AV9CveFecAsi = aP2_CveFecAsi;
         this.AV10CveSerFol = aP3_CveSerFol;
         this.AV11CveFolio = aP4_CveFolio;
         // initialize must come first: it creates pr_default and the buffer that executePrivate
         // reads.
         initialize();
         executePrivate();
         aP5_CveCajero=this.AV12CveCajero;
      }

      public string executeUdp( string aP0_CveFteMT ,
                                short aP1_CveCaja ,
                                DateTime aP2_CveFecAsi ,
                                string aP3_CveSerFol ,
                                long aP4_CveFolio )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8CveCaja = aP1_CveCaja;
         this.AV9CveFecAsi = aP2_CveFecAsi;
         this.AV10CveSerFol = aP3_CveSerFol;
         this.AV11CveFolio = aP4_CveFolio;
         this.aP5_CveCajero = "";
         // Same sequence as execute, so the two entry points always return the same cashier for
         // the same key.
         initialize();
         executePrivate();
         return AV12CveCajero ;
      }

      void executePrivate( )
      {
         // Reset so that a key with no matching receipt returns an empty string, not a value from
         // an earlier run.
         AV12CveCajero = "";
         /* Using cursor P00OC2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV8CveCaja, AV9CveFecAsi, AV10CveSerFol, AV11CveFolio});
         // The loop reads only the first row and stops. There is no ORDER BY, so if more than one
         // receipt matched, the database decides which comes first. Status 101 skips the body when
         // nothing matched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV12CveCajero = P00OC2_A500CveCajero[0];
            break;
         }
         pr_default.close(0);
         cleanup();
      }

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

      public override void initialize( )
      {
         // Starts as an empty string, so the buffer holds a value before any fetch.
         P00OC2_A500CveCajero = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new obtienecajerorecibo__default(),
            new Object[][] {
                new Object[] {
               P00OC2_A500CveCajero
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private string AV10CveSerFol ;
      private long AV11CveFolio ;
      private string AV12CveCajero ;
      private short AV8CveCaja ;
      private DateTime AV9CveFecAsi ;
      private string aP5_CveCajero ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00OC2_A500CveCajero ;
   }

   public class obtienecajerorecibo__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP00OC2;
            // These definitions are in the same order as the key values executePrivate passes:
            // data source, cash desk, date, series, folio.
            prmP00OC2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8CveCaja",GXType.Int16,4,0) ,
            new ParDef("@AV9CveFecAsi",GXType.Date,8,0) ,
            new ParDef("@AV10CveSerFol",GXType.NChar,5,0) ,
            new ParDef("@AV11CveFolio",GXType.Int64,10,0)
            };
            // All five key columns must match exactly. The accounting date is passed as a date
            // with no time part.
            def= new CursorDef[] {
                 new CursorDef("P00OC2", "SELECT [CveCajero] FROM [FERecibosCaja] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveCaja] = @AV8CveCaja AND [CveFecAsi] = @AV9CveFecAsi AND [CveSerFol] = @AV10CveSerFol AND [CveFolio] = @AV11CveFolio",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the cashier as long text into the slot that initialize registered.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  return;
         }
      }

   }

}
