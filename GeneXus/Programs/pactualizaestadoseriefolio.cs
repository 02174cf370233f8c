/*
 * Sets SerieFolioEstado of one FEFolio row, found by fund source, series and folio id, to the
 * given state with one parameterized UPDATE. pactualizacadenaxmlfacturaopt33 calls it with its own
 * context and "F" when an invoice is stamped. No commit is issued here.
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
   /// Sets the state of a series folio: "N" created, "F" stamped (timbrado).
   /// </summary>
   public class pactualizaestadoseriefolio : GXProcedure
   {
      public pactualizaestadoseriefolio( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used from another procedure: shares that caller's context, so this update runs on the
      /// caller's connection, and cleanup leaves connections open.
      /// </summary>
      public pactualizaestadoseriefolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The state is declared NChar 1 and is not checked here against any list of values.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           string aP1_SerieId ,
                           long aP2_SerieFolioId ,
                           string aP3_Estado )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A95SerieId = aP1_SerieId;
         this.A96SerieFolioId = aP2_SerieFolioId;
         this.AV8Estado = aP3_Estado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Values follow the ParDef order: the state for the SET clause, then the three key columns.
      /// A key that matches no row leaves FEFolio unchanged.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor PACTUA2 */
         pr_default.execute(0, new Object[] {AV8Estado, A1CveFteMT, A95SerieId, A96SerieFolioId});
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
         pr_default = new DataStoreProvider(context, new pactualizaestadoseriefolio__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private string A95SerieId ;
      private long A96SerieFolioId ;
      private string AV8Estado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pactualizaestadoseriefolio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and reused by later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPACTUA2;
            prmPACTUA2 = new Object[] {
            new ParDef("@AV8Estado",GXType.NChar,1,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                 new CursorDef("PACTUA2", "UPDATE [FEFolio] SET [SerieFolioEstado]=@AV8Estado  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId", GxErrorMask.GX_NOMASK,prmPACTUA2)
            };
         }
      }

      /// <summary>
      /// The UPDATE returns no rows, so there is nothing to read back.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
