/*
 * Stores an invoice id in FacturasId of the FERecibosCaja rows that match a fund source, cash
 * desk, accounting date, series and folio, using one parameterized UPDATE. execute copies the six
 * arguments to fields, initialize builds the provider, executePrivate runs the update, and cleanup
 * closes connections only in a standalone run. No commit is issued here.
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
   /// Links a cash receipt (FERecibosCaja: cash desk, accounting date, series and folio) to the
   /// invoice made for it.
   /// </summary>
   public class pactualizafacturarecibocaja : GXProcedure
   {
      public pactualizafacturarecibocaja( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program: shares its context and connection, which cleanup leaves open.
      /// </summary>
      public pactualizafacturarecibocaja( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// FacturasId is the last argument but it is the value written; the other five arguments form
      /// the WHERE key.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           short aP1_CveCaja ,
                           DateTime aP2_CveFecAsi ,
                           string aP3_CveSerFol ,
                           long aP4_CveFolio ,
                           int aP5_FacturasId )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8CveCaja = aP1_CveCaja;
         this.AV9CveFecAsi = aP2_CveFecAsi;
         this.AV10CveSerFol = aP3_CveSerFol;
         this.AV11CveFolio = aP4_CveFolio;
         this.A93FacturasId = aP5_FacturasId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Array order differs from execute's argument order because P00RC2 binds its SET value
      /// before the five WHERE values. For example, execute("X", 1, d, "A", 50, 7) binds 7, "X", 1,
      /// d, "A", 50. Every row matching all five columns is updated, and no match changes nothing.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {A93FacturasId, A1CveFteMT, AV8CveCaja, AV9CveFecAsi, AV10CveSerFol, AV11CveFolio});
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
         pr_default = new DataStoreProvider(context, new pactualizafacturarecibocaja__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private string AV10CveSerFol ;
      private long AV11CveFolio ;
      private short AV8CveCaja ;
      private DateTime AV9CveFecAsi ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pactualizafacturarecibocaja__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // ParDef order must match the value array in executePrivate; CveSerFol is declared
            // NChar 5 and CveFolio Int64.
            Object[] prmP00RC2;
            prmP00RC2 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,6,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8CveCaja",GXType.Int16,4,0) ,
            new ParDef("@AV9CveFecAsi",GXType.Date,8,0) ,
            new ParDef("@AV10CveSerFol",GXType.NChar,5,0) ,
            new ParDef("@AV11CveFolio",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                 new CursorDef("P00RC2", "UPDATE [FERecibosCaja] SET [FacturasId]=@FacturasId  WHERE [CveFteMT] = @CveFteMT AND [CveCaja] = @AV8CveCaja AND [CveFecAsi] = @AV9CveFecAsi AND [CveSerFol] = @AV10CveSerFol AND [CveFolio] = @AV11CveFolio", GxErrorMask.GX_NOMASK,prmP00RC2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
