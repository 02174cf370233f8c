/*
 * Sets a new state on one FEFACTURAS invoice, identified by CveFteMT and FacturasId, and first
 * passes that state to pactualizaestadoseriefolio for the invoice's series and folio. execute runs
 * synchronously on the caller's context. executeSubmit copies the arguments into a new instance
 * with its own context and runs it on a thread-pool thread. On both paths initialize must run
 * before executePrivate, because it builds the data-store provider and the result buffers that
 * cursor 0 fills. executePrivate reads the row under an update lock, updates it, then closes the
 * cursors and calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.Types;
namespace GeneXus.Programs {
   public class pactualizaestadofoliofactura : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns a new context, so IsMain is true and cleanup will
      /// close its connections.
      /// </summary>
      public pactualizaestadofoliofactura( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain false leaves the connections open
      /// for the caller.
      /// </summary>
      public pactualizaestadofoliofactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_pNuevoEstado )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8pNuevoEstado = aP2_pNuevoEstado;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturasId ,
                                 string aP2_pNuevoEstado )
      {
         pactualizaestadofoliofactura objpactualizaestadofoliofactura;
         objpactualizaestadofoliofactura = new pactualizaestadofoliofactura();
         objpactualizaestadofoliofactura.A1CveFteMT = aP0_CveFteMT;
         objpactualizaestadofoliofactura.A93FacturasId = aP1_FacturasId;
         objpactualizaestadofoliofactura.AV8pNuevoEstado = aP2_pNuevoEstado;
         objpactualizaestadofoliofactura.initialize();
         // Returns at once, before the update has run; the only trace of a failure is the
         // event-log entry written by executePrivateCatch.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objpactualizaestadofoliofactura);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pactualizaestadofoliofactura)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged and not rethrown, because on a thread-pool thread it would
            // stay unhandled and end the process.
         }
      }

      void executePrivate( )
      {
         /* Using cursor P003K2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
         // Status 101 means no row was found, so for an unknown invoice the body is skipped and
         // neither the series folio nor the invoice state changes.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched columns out of the one-element buffers; the stored state read
            // here is replaced on the next line by the requested one.
            A117FacturasEstado = P003K2_A117FacturasEstado[0];
            A96SerieFolioId = P003K2_A96SerieFolioId[0];
            A95SerieId = P003K2_A95SerieId[0];
            A117FacturasEstado = AV8pNuevoEstado;
            // The series folio is updated through the same context before the invoice row itself
            // is written.
            new pactualizaestadoseriefolio(context ).execute( A1CveFteMT, A95SerieId, A96SerieFolioId, AV8pNuevoEstado) ;
            /* Using cursor P003K3 */
            pr_default.execute(1, new Object[] {A117FacturasEstado, A1CveFteMT, A93FacturasId});
            // The update cursor is closed right after the statement runs, which sets the new state
            // on the same two key values used by the select.
            pr_default.close(1);
            // The select filters on both key columns, and break stops the loop after the first row
            // returned.
            break;
         }
         pr_default.close(0);
         // cleanup closes connections only when this instance owns its context, then exits.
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
         scmdbuf = "";
         // One-element arrays that getResults fills for cursor 0, in the same order as the
         // selected columns.
         P003K2_A1CveFteMT = new string[] {""} ;
         P003K2_A93FacturasId = new int[1] ;
         P003K2_A117FacturasEstado = new string[] {""} ;
         P003K2_A96SerieFolioId = new long[1] ;
         P003K2_A95SerieId = new string[] {""} ;
         A117FacturasEstado = "";
         A95SerieId = "";
         // The second, empty buffer list belongs to cursor 1, the update, which returns no
         // columns.
         pr_default = new DataStoreProvider(context, new pactualizaestadofoliofactura__default(),
            new Object[][ ] {
                new Object[] {
               P003K2_A1CveFteMT, P003K2_A93FacturasId, P003K2_A117FacturasEstado, P003K2_A96SerieFolioId, P003K2_A95SerieId
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before any statement runs.
         context.Gx_err = 0 ;
      }

      private int A93FacturasId ;
      private long A96SerieFolioId ;
      private string A1CveFteMT ;
      private string AV8pNuevoEstado ;
      private string scmdbuf ;
      private string A117FacturasEstado ;
      private string A95SerieId ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P003K2_A1CveFteMT ;
      private int[] P003K2_A93FacturasId ;
      private string[] P003K2_A117FacturasEstado ;
      private long[] P003K2_A96SerieFolioId ;
      private string[] P003K2_A95SerieId ;
   }

}
