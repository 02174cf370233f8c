/*
 * Runs one UPDATE that sets ProcesoFacturacionMasivaEstatus to 'T' for the rows with the given
 * CveFteMT and process id whose ProcesoFacturacionMasivaFact is above 0, then commits. Rows whose
 * value there is 0 or negative are left as they are. Nothing is read back, so the caller gets no
 * count of changed rows.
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
   /// Marks the receipts of a mass invoicing process that got their invoice
   /// (ProcesoFacturacionMasiva rows with an invoice id) as done ("T"); the rest stay pending
   /// ("I").
   /// </summary>
   public class actualizaedoprocesogeneracionmasivafact : GXProcedure
   {
      /// <summary>
      /// Standalone use opens its own context; as main, it closes the connections in cleanup.
      /// </summary>
      public actualizaedoprocesogeneracionmasivafact( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use shares the caller's context, so the commit in executePrivate also commits
      /// whatever the caller has pending on the same data stores.
      /// </summary>
      public actualizaedoprocesogeneracionmasivafact( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The first argument goes straight into the attribute variable A1CveFteMT, which then serves
      /// as a cursor parameter.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_ProcesoFacturacionMasivaId )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8ProcesoFacturacionMasivaId = aP1_ProcesoFacturacionMasivaId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00AE2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV8ProcesoFacturacionMasivaId});
         pr_default.close(0);
         // Commits here, so the status change is durable even if the caller later rolls back its
         // own work.
         context.CommitDataStores("ActualizaEdoProcesoGeneracionMasivaFact");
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

      /// <summary>
      /// Registers the update cursor with no result buffers, because it returns no rows.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new actualizaedoprocesogeneracionmasivafact__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int AV8ProcesoFacturacionMasivaId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class actualizaedoprocesogeneracionmasivafact__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AE2;
            prmP00AE2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV8ProcesoFacturacionMasivaId",GXType.Int32,6,0)
            };
            // The condition Fact > 0 limits the change to rows that already have an invoice;
            // without it, every row of the process would be marked 'T'.
            def= new CursorDef[] {
                 new CursorDef("P00AE2", "UPDATE [ProcesoFacturacionMasiva] SET [ProcesoFacturacionMasivaEstatus]='T'  WHERE [CveFteMT] = @CveFteMT AND [ProcesoFacturacionMasivaId] = @AV8ProcesoFacturacionMasivaId AND [ProcesoFacturacionMasivaFact] > 0", GxErrorMask.GX_NOMASK,prmP00AE2)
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
