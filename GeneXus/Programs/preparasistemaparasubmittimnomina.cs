/*
 * Prepares a payroll stamping run. It inserts a new FESerie row for the given CveFteMT and series
 * id, with a folio range of 1 to 1,000,000 and the caller's user and work date. It then empties
 * FEListaParametrosProcesos and FEProcesosSistema, commits, and points context.wjLoc at the
 * asistentegeneratimbradonomina page with the run's arguments. execute runs on the caller's
 * context, while executeSubmit runs a new instance on a thread-pool thread. initialize must come
 * before executePrivate, because it creates the provider for the three cursors.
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
   public class preparasistemaparasubmittimnomina : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public preparasistemaparasubmittimnomina( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves its connections open.
      /// </summary>
      public preparasistemaparasubmittimnomina( IGxContext context )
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
                           int aP1_pNominaId ,
                           short aP2_pEjercicio ,
                           short aP3_pPeriodo ,
                           string aP4_SerieID ,
                           string aP5_pUsuario ,
                           DateTime aP6_pFechaTrabajo ,
                           short aP7_pEjercicioTrabajo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8pNominaId = aP1_pNominaId;
         this.AV9pEjercicio = aP2_pEjercicio;
         this.AV16pPeriodo = aP3_pPeriodo;
         this.AV10SerieID = aP4_SerieID;
         this.AV11pUsuario = aP5_pUsuario;
         this.AV12pFechaTrabajo = aP6_pFechaTrabajo;
         this.AV13pEjercicioTrabajo = aP7_pEjercicioTrabajo;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_pNominaId ,
                                 short aP2_pEjercicio ,
                                 short aP3_pPeriodo ,
                                 string aP4_SerieID ,
                                 string aP5_pUsuario ,
                                 DateTime aP6_pFechaTrabajo ,
                                 short aP7_pEjercicioTrabajo )
      {
         preparasistemaparasubmittimnomina objpreparasistemaparasubmittimnomina;
         objpreparasistemaparasubmittimnomina = new preparasistemaparasubmittimnomina();
         objpreparasistemaparasubmittimnomina.A1CveFteMT = aP0_CveFteMT;
         objpreparasistemaparasubmittimnomina.AV8pNominaId = aP1_pNominaId;
         objpreparasistemaparasubmittimnomina.AV9pEjercicio = aP2_pEjercicio;
         objpreparasistemaparasubmittimnomina.AV16pPeriodo = aP3_pPeriodo;
         objpreparasistemaparasubmittimnomina.AV10SerieID = aP4_SerieID;
         objpreparasistemaparasubmittimnomina.AV11pUsuario = aP5_pUsuario;
         objpreparasistemaparasubmittimnomina.AV12pFechaTrabajo = aP6_pFechaTrabajo;
         objpreparasistemaparasubmittimnomina.AV13pEjercicioTrabajo = aP7_pEjercicioTrabajo;
         objpreparasistemaparasubmittimnomina.initialize();
         // The background instance has its own new context, so the wjLoc it sets does not reach
         // the caller's context, and the call returns before any row is written.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objpreparasistemaparasubmittimnomina);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((preparasistemaparasubmittimnomina)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            // Errors from the background run end here in the event log, because the caller of
            // executeSubmit has already returned.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /*
            INSERT RECORD ON TABLE FESerie

         */
         A95SerieId = AV10SerieID;
         // The folio range is fixed at 1 to 1,000,000, and the approval year and number below are
         // both stored as 0.
         A145SerieFolioInicial = 1;
         A146SerieFolioFinal = 1000000;
         A147SerieUsuarioAlta = AV11pUsuario;
         // The modifying user is stored empty, but the modification date is set to the work date,
         // just like the creation date.
         A149SerieUsuarioModifica = "";
         A150SerieFechaModifica = AV12pFechaTrabajo;
         A115SerieAnoAprobacion = 0;
         A116SerieNoAprobacion = 0;
         A148SerieFechaAlta = AV12pFechaTrabajo;
         /* Using cursor P004E2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A145SerieFolioInicial, A146SerieFolioFinal, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A115SerieAnoAprobacion, A116SerieNoAprobacion});
         pr_default.close(0);
         // The insert status is read after the cursor is closed. A status of 1 sets Gx_err to 1
         // and loads the GXM_noupdate message; any other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         /* Using cursor P004E3 */
         pr_default.execute(1);
         // Both delete statements have no WHERE clause, so they remove every row of
         // FEListaParametrosProcesos and FEProcesosSistema for all CveFteMT values.
         pr_default.close(1);
         /* Using cursor P004E4 */
         pr_default.execute(2);
         pr_default.close(2);
         // A single commit covers the insert and both deletes, and it runs whatever status the
         // insert returned.
         context.CommitDataStores("PreparaSistemaParaSubmitTimNomina");
         // The arguments are comma-separated and URL-encoded in this order: nomina id, year,
         // period, series, user. Series and user are right-trimmed first; for example, nomina 25
         // and period 3 give "?25,<year>,3,…".
         context.wjLoc = "asistentegeneratimbradonomina.aspx?" + GXUtil.UrlEncode("" + AV8pNominaId) + "," + GXUtil.UrlEncode("" + AV9pEjercicio) + "," + GXUtil.UrlEncode("" + AV16pPeriodo) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV10SerieID)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV11pUsuario));
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created the context itself.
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
         A95SerieId = "";
         A147SerieUsuarioAlta = "";
         A149SerieUsuarioModifica = "";
         A150SerieFechaModifica = (DateTime)(DateTime.MinValue);
         A148SerieFechaAlta = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // Three empty buffer lists, one per cursor, because none of the statements returns rows.
         pr_default = new DataStoreProvider(context, new preparasistemaparasubmittimnomina__default(),
            new Object[][ ] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV9pEjercicio ;
      private short AV16pPeriodo ;
      private short AV13pEjercicioTrabajo ;
      private short A115SerieAnoAprobacion ;
      private int AV8pNominaId ;
      private int GX_INS17 ;
      private long A145SerieFolioInicial ;
      private long A146SerieFolioFinal ;
      private long A116SerieNoAprobacion ;
      private string A1CveFteMT ;
      private string AV10SerieID ;
      private string AV11pUsuario ;
      private string A95SerieId ;
      private string A147SerieUsuarioAlta ;
      private string A149SerieUsuarioModifica ;
      private string Gx_emsg ;
      private DateTime AV12pFechaTrabajo ;
      private DateTime A150SerieFechaModifica ;
      private DateTime A148SerieFechaAlta ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

}
