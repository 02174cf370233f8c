/*
 * Writes a new SerieFolioEstado for one FEFolio row, found by CveFteMT, SerieId and SerieFolioId,
 * and commits at once. execute stores the four arguments, and initialize registers the single
 * update cursor. executePrivate runs that cursor, closes it and commits before cleanup. A key that
 * matches no row changes nothing and raises nothing. The value written is not checked against any
 * list of states.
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
   /// Sets the state of a series folio (N new, I printed, C cancelled, F finished, S cancellation
   /// requested); tfacturas marks the folio of a saved invoice "F".
   /// </summary>
   public class actualizaestadoseriefolio : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and fetches no data store here; cleanup will close
      /// the connections.
      /// </summary>
      public actualizaestadoseriefolio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use: the commit in executePrivate also covers the caller's pending work on the
      /// shared context.
      /// </summary>
      public actualizaestadoseriefolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// SerieFolioId arrives as a long and is sent as a decimal parameter declared with ten
      /// digits.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           string aP1_SerieId ,
                           long aP2_SerieFolioId ,
                           string aP3_SerieFolioEstado )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9SerieId = aP1_SerieId;
         this.AV10SerieFolioId = aP2_SerieFolioId;
         this.AV11SerieFolioEstado = aP3_SerieFolioEstado;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P000E2 */
         pr_default.execute(0, new Object[] {AV11SerieFolioEstado, AV8CveFteMT, AV9SerieId, AV10SerieFolioId});
         pr_default.close(0);
         // Committing here makes the folio state durable even if the caller fails afterwards.
         context.CommitDataStores("actualizaestadoseriefolio");
         this.cleanup();
      }

      /// <summary>
      /// There is no cursor-closing step here; the single cursor was already closed in
      /// executePrivate.
      /// </summary>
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
         pr_default = new DataStoreProvider(context, new actualizaestadoseriefolio__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV10SerieFolioId ;
      private string AV8CveFteMT ;
      private string AV9SerieId ;
      private string AV11SerieFolioEstado ;
      private IDataStoreProvider pr_default ;
   }

   public class actualizaestadoseriefolio__default : DataStoreHelperBase, IDataStoreHelper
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
            // The parameter order is the new state followed by the three key parts, matching both
            // the UPDATE text and the Object[] built in executePrivate.
            Object[] prmP000E2;
            prmP000E2 = new Object[] {
            new Object[] {"@AV11SerieFolioEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@AV10SerieFolioId",SqlDbType.Decimal,10,0}
            };
            def= new CursorDef[] {
                new CursorDef("P000E2", "UPDATE [FEFolio] SET [SerieFolioEstado]=@AV11SerieFolioEstado  WHERE [CveFteMT] = @AV8CveFteMT AND [SerieId] = @AV9SerieId AND [SerieFolioId] = @AV10SerieFolioId", GxErrorMask.GX_NOMASK,prmP000E2)
            };
         }
      }

      /// <summary>
      /// The update returns no rows, so there is nothing to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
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
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  // The fourth value is unboxed as a long; an id passed as a boxed int would fail
                  // with an InvalidCastException.
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
         }
      }

   }
}
