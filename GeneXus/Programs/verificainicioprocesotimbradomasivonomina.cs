/*
 * Seeds catalog rows for one CveFteMT, then checks every payroll receipt found for a payroll id,
 * year and period, and registers each valid employee as a client. All database work goes through
 * one data store provider whose numbered statements are bound to field buffers in initialize. The
 * methods pass data through instance fields rather than arguments. S12358 must run before the
 * receipt scan, and S11302 needs the RFC, CURP and name fields set by its caller. The run ends by
 * opening an error report window fed from the session, or by setting the stamping page as the next
 * location.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Seeds the default catalog records, then checks and registers each employee with a receipt in
   /// the payroll period as a client. It ends by opening an error report or by pointing to the
   /// stamping page.
   /// </summary>
   public class verificainicioprocesotimbradomasivonomina : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores with theme "K2B3". IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public verificainicioprocesotimbradomasivonomina( )
      {
         // A new context is built here instead of taken from a caller. executeSubmit uses this
         // constructor, so a queued run never shares the caller's context or connections.
         context = new GeneXus.Application.GxContext( );
         // Data store definitions are loaded into the new context first, and the two GetDataStore
         // calls that follow read from it.
         DataStoreUtil.LoadDataStores( context);
         // Both store handles are only kept as fields. Every statement in this procedure runs
         // through pr_default, which initialize builds on the same context.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this constructor sets a theme. The shared-context constructor keeps whatever theme
         // the caller's context already has.
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Shares the caller's context and data stores. IsMain false keeps cleanup from closing the
      /// caller's connections, but cleanup still commits the caller's pending work.
      /// </summary>
      public verificainicioprocesotimbradomasivonomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The store handles come from the shared context, so the statements run on the caller's
         // connections.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free. Cursors are closed where they are read, and connections are handled
      /// in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread. The outcome is an error window or context.wjLoc, not a return
      /// value.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_pNominaId ,
                           short aP2_pEjercicio ,
                           short aP3_pPeriodo )
      {
         // Parameters are stored in fields because executePrivate, S11302 and S12358 read them as
         // shared state. A1CveFteMT is also passed by reference to locpreferencia, which can
         // replace it before the seeding starts.
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV21pNominaId = aP1_pNominaId;
         this.AV22pEjercicio = aP2_pEjercicio;
         this.AV23pPeriodo = aP3_pPeriodo;
         // initialize must run before executePrivate. It builds pr_default, the row buffers bound
         // to it, the error collection, and the session and window objects. Without it the first
         // statement call would use null fields.
         initialize();
         // Everything runs on the calling thread, and this call returns once executePrivate has
         // reached cleanup.
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread, using a new instance with its own context. The caller gets
      /// no result and sees no exception.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_pNominaId ,
                                 short aP2_pEjercicio ,
                                 short aP3_pPeriodo )
      {
         verificainicioprocesotimbradomasivonomina objverificainicioprocesotimbradomasivonomina;
         // The parameterless constructor gives the queued run its own context with IsMain true, so
         // its cleanup closes connections that belong only to that run.
         objverificainicioprocesotimbradomasivonomina = new verificainicioprocesotimbradomasivonomina();
         objverificainicioprocesotimbradomasivonomina.A1CveFteMT = aP0_CveFteMT;
         objverificainicioprocesotimbradomasivonomina.AV21pNominaId = aP1_pNominaId;
         objverificainicioprocesotimbradomasivonomina.AV22pEjercicio = aP2_pEjercicio;
         objverificainicioprocesotimbradomasivonomina.AV23pPeriodo = aP3_pPeriodo;
         // initialize runs here on the caller's thread, before the work is queued, so the new
         // instance is ready when a pool thread picks it up.
         objverificainicioprocesotimbradomasivonomina.initialize();
         // The callback is a method of this instance, but it casts stateInfo and runs
         // executePrivate on the new object. Every field read or written during the queued run
         // therefore belongs to that object and not to this one.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objverificainicioprocesotimbradomasivonomina);
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit. stateInfo must be an initialized instance of
      /// this class. The cast happens inside the try, so an InvalidCastException from any other
      /// type is logged like any other failure.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // Any exception is logged under "Design" and not rethrown on the pool thread.
         try
         {
            ((verificainicioprocesotimbradomasivonomina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is only logged. In .NET an exception left unhandled on a thread-pool
            // thread ends the process, so nothing is allowed to escape this method.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Phases run in a fixed order, and each reads fields that an earlier one set: context and
      /// preference, catalog seeding with three commits, the configuration lookup, the receipt
      /// scan, and finally the report or the redirect.
      /// </summary>
      private void executePrivate( )
      {
         // The context is read first because S12358 takes Cveejemt from it. S12358 in turn must
         // run before the scan below, since VERTPOCOMP decides whether RFC and CURP formats are
         // checked.
         new k2bgetcontext(context ).execute( out  AV39Context) ;
         /* Execute user subroutine: 'VERIFICAPREFERENCIA' */
         S12358 ();
         // returnInSub is the early-exit flag of the subroutines. If it is set after S12358,
         // cleanup runs and no catalog row, client or redirect is written.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Family and group "NOAPLICA" are inserted on every run, ahead of the tax links and the
         // goods item that refer to them. A status of 1 only sets Gx_err and Gx_emsg, which the
         // next statement overwrites, so it never stops the run.
         AV32Familias = "NOAPLICA";
         // AV32Familias and AV33Grupo hold the keys that every later catalog insert reuses.
         // Changing them here moves the family, group, tax links and goods item together.
         AV33Grupo = "NOAPLICA";
         A24FamiliasId = AV32Familias;
         A33FamiliasDescripcion = "NO APLICA";
         A125FamiliasPrefijo = "NA";
         // Values are passed by position: CveFteMT, family id, description, prefix. The array
         // order must stay the order statement 0 expects, or values land in the wrong columns.
         pr_default.execute(0, new Object[] {A1CveFteMT, A24FamiliasId, A33FamiliasDescripcion, A125FamiliasPrefijo});
         // The statement is closed right after it runs. getStatus is still read below to learn how
         // the insert ended.
         pr_default.close(0);
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Committed before the group insert, which refers to this family.
         context.CommitDataStores("VerificaInicioProcesoTimbradoMasivoNomina");
         A24FamiliasId = AV32Familias;
         A25GruposId = AV33Grupo;
         A34GruposDescripcion = "NO APLICA";
         // The group is created with income type "G", empty accounts and prefix, and "N" for
         // changes per item.
         A128GruposTipoIngreso = "G";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "N";
         A129GruposPrefijo = "";
         // Twelve values in this order: CveFteMT, family, group, description, income type, the
         // five accounts, the per-item flag and the prefix. The family id comes from AV32Familias,
         // which ties the group to the family committed just above.
         pr_default.execute(1, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A34GruposDescripcion, A128GruposTipoIngreso, A36GruposCuenta01, A37GruposCuenta02, A38GruposCuenta03, A39GruposCuenta04, A40GruposCuenta05, A35GruposPermiteModificarPorArticulo, A129GruposPrefijo});
         pr_default.close(1);
         // This follows the same status pattern as statement 0. Status 1 sets Gx_err to 1 and
         // loads the "GXM_noupdate" message, and any other status clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Cursor 2 reads the taxes of this CveFteMT, and the loop keeps the id read last. With no
         // rows, tax 98 is created and linked to the "NOAPLICA" group. Otherwise the group is
         // linked to that last id. Tax 99 is created and linked in both cases below.
         AV34ExisteIVA = "N";
         /* Using cursor P00394 */
         pr_default.execute(2, new Object[] {A1CveFteMT});
         // Status 101 marks the end of the rows. The same test ends every read loop in this
         // procedure.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A28ImpuestosPefijos = P00394_A28ImpuestosPefijos[0];
            A26ImpuestosId = P00394_A26ImpuestosId[0];
            // Each row overwrites AV35ImpuestosId and sets the flag. Example: rows with ids 5 and
            // then 7 leave 7, so statement 5 links the group to tax 7.
            AV35ImpuestosId = A26ImpuestosId;
            AV34ExisteIVA = "S";
            pr_default.readNext(2);
         }
         // Cursor 2 is closed before the tax inserts, which then reuse A26ImpuestosId for their
         // own ids.
         pr_default.close(2);
         // The flag is compared with "N", so a single returned row of any kind is enough to take
         // the linking branch instead of creating tax 98.
         if ( StringUtil.StrCmp(AV34ExisteIVA, "N") == 0 )
         {
            // Tax 98 is written with rate 0, prefix "ISR" and type "R". Tax 99 below gets the same
            // values, and only the id differs.
            A26ImpuestosId = 98;
            A27ImpuestosDescripcion = "ISR";
            A29ImpuestosTasa = 0;
            A28ImpuestosPefijos = "ISR";
            A112ImpuestosTipo = "R";
            // Six values: CveFteMT, id, description, prefix, rate and type. The array puts the
            // prefix before the rate, unlike the assignment order above.
            pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
            pr_default.close(3);
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A24FamiliasId = AV32Familias;
            A25GruposId = AV33Grupo;
            A26ImpuestosId = 98;
            // Statements 4, 5 and 7 share one shape: CveFteMT, family, group and tax id. Only the
            // tax id differs between them.
            pr_default.execute(4, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(4);
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            A24FamiliasId = AV32Familias;
            A25GruposId = AV33Grupo;
            // This tax id comes from the scan rather than a fixed value, so the tax linked here
            // depends on the order in which cursor 2 returned its rows.
            A26ImpuestosId = AV35ImpuestosId;
            pr_default.execute(5, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(5);
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Tax 99 and its link to the group are inserted whatever the branch above did.
         A26ImpuestosId = 99;
         A27ImpuestosDescripcion = "ISR";
         A29ImpuestosTasa = 0;
         A28ImpuestosPefijos = "ISR";
         A112ImpuestosTipo = "R";
         // Statement 6 takes the same six values as statement 3, in the same order.
         pr_default.execute(6, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
         pr_default.close(6);
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The family and group keys are set again before the link. They still hold the values
         // from AV32Familias and AV33Grupo.
         A24FamiliasId = AV32Familias;
         A25GruposId = AV33Grupo;
         A26ImpuestosId = 99;
         // Whichever branch ran above, the group is also sent a link to tax 99 here, so it
         // receives two link inserts in total.
         pr_default.execute(7, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         pr_default.close(7);
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Unit "99" must exist before goods item NOM_001, which refers to it. The commit that
         // follows saves it first.
         A46UnidadMedidaId = "99";
         A47UnidadMedidaDescripcion = "SERVICIO";
         A154UnidadMedidaDescripcionCorta = "SERVICIO";
         // Unit "99" is given "SERVICIO" as both its description and its short description.
         pr_default.execute(8, new Object[] {A1CveFteMT, A46UnidadMedidaId, A47UnidadMedidaDescripcion, A154UnidadMedidaDescripcionCorta});
         pr_default.close(8);
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         context.CommitDataStores("VerificaInicioProcesoTimbradoMasivoNomina");
         // NOM_001 points to the family, group and unit inserted above. Its price is 0, with no
         // fixed price and no discount.
         A30BienesServiciosId = "NOM_001";
         // Both descriptions carry the same text, including the accented character.
         A31BienesServiciosDescripcion = "PAGO DE NÓMINA";
         A32BienesServiciosDescripcionExtendida = "PAGO DE NÓMINA";
         A24FamiliasId = AV32Familias;
         A25GruposId = AV33Grupo;
         A46UnidadMedidaId = "99";
         A48BienesServiciosPrecio = 0;
         A49BienesServiciosPrecioFijo = "N";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "N";
         // Fifteen values. The unit id sits after the five accounts and before the price, so the
         // array order differs from the assignment order above and must follow the statement's
         // parameter order.
         pr_default.execute(9, new Object[] {A1CveFteMT, A30BienesServiciosId, A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A24FamiliasId, A25GruposId, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A46UnidadMedidaId, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento});
         pr_default.close(9);
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // This third commit saves all seeding before any receipt is read, so a failure during the
         // scan leaves the catalog rows in place.
         context.CommitDataStores("VerificaInicioProcesoTimbradoMasivoNomina");
         // AV13ConError starts at "N" and turns "S" only when the error list has items after the
         // scan. It alone decides whether the stamping page is set.
         AV13ConError = "N";
         // Cleared so that only receipts of this run are reported.
         AV15SDTErrorNomina.Clear();
         /* Using cursor P003912 */
         pr_default.execute(10, new Object[] {A1CveFteMT, AV21pNominaId, AV22pEjercicio, AV23pPeriodo});
         // Cursor 10 is filtered by CveFteMT, payroll id, year and period, in the order of the
         // four execute parameters.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A182ConfTimCFDINominaPeriodo = P003912_A182ConfTimCFDINominaPeriodo[0];
            A181ConfTimCFDINominaPeriodoEje = P003912_A181ConfTimCFDINominaPeriodoEje[0];
            A178ConfTimCFDINominaId = P003912_A178ConfTimCFDINominaId[0];
            A184ConfTimCFDINominaPeriodoFecIni = P003912_A184ConfTimCFDINominaPeriodoFecIni[0];
            A185ConfTimCFDINominaPeriodoFecFin = P003912_A185ConfTimCFDINominaPeriodoFecFin[0];
            A180ConfTimCFDINominaAplicacion = P003912_A180ConfTimCFDINominaAplicacion[0];
            A180ConfTimCFDINominaAplicacion = P003912_A180ConfTimCFDINominaAplicacion[0];
            // These two dates become the last two parameters of cursors 12 and 13, so every
            // receipt checked below comes from the date window of this configuration row.
            AV10FecIni = A184ConfTimCFDINominaPeriodoFecIni;
            AV11FecFin = A185ConfTimCFDINominaPeriodoFecFin;
            // The application code read here picks which of the two scans below runs.
            AV12NominaAplicacion = A180ConfTimCFDINominaAplicacion;
            // Only the first configuration row for the payroll, year and period is used. With no
            // row, AV12NominaAplicacion stays empty and AV10FecIni and AV11FecFin stay at
            // DateTime.MinValue. Neither scan below then runs, the error list stays empty, and the
            // flow goes straight to the stamping page.
            break;
         }
         // Runs after the break as well as after an empty result, so cursor 10 is closed either
         // way.
         pr_default.close(10);
         // "T" scans receipts once for each payroll type configured for AV21pNominaId. "U" scans
         // every receipt of the CveFteMT in the period without filtering by type. Any other value
         // checks no employee.
         if ( StringUtil.StrCmp(AV12NominaAplicacion, "T") == 0 )
         {
            /* Using cursor P003913 */
            pr_default.execute(11, new Object[] {A1CveFteMT, AV21pNominaId});
            // Cursor 11 lists the payroll types of AV21pNominaId, and cursor 12 is reopened and
            // closed for each type. Two configuration rows with the same type therefore check the
            // same receipts twice. On the second pass, S11302 finds by RFC each client the first
            // pass inserted and takes its update branch.
            while ( (pr_default.getStatus(11) != 101) )
            {
               // Each type read here becomes the type filter for the cursor 12 scan that follows.
               A188ConfTimCFDINominaTipoNomina = P003913_A188ConfTimCFDINominaTipoNomina[0];
               A178ConfTimCFDINominaId = P003913_A178ConfTimCFDINominaId[0];
               /* Using cursor P003914 */
               pr_default.execute(12, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV10FecIni, AV11FecFin});
               // Cursor 12 takes CveFteMT, the payroll type and the two dates from cursor 10, in
               // that order.
               while ( (pr_default.getStatus(12) != 101) )
               {
                  A221TimNominaTipoNomina = P003914_A221TimNominaTipoNomina[0];
                  A93FacturasId = P003914_A93FacturasId[0];
                  // n93FacturasId is the null flag read together with A93FacturasId.
                  n93FacturasId = P003914_n93FacturasId[0];
                  A199TimNominaFechaFinalPago = P003914_A199TimNominaFechaFinalPago[0];
                  A217TimNominaRFC = P003914_A217TimNominaRFC[0];
                  A193TimNominaNumEmpleado = P003914_A193TimNominaNumEmpleado[0];
                  A220TimNominaNombre = P003914_A220TimNominaNombre[0];
                  A219TimNominaApellidoPaterno = P003914_A219TimNominaApellidoPaterno[0];
                  A218TimNominaApellidoMaterno = P003914_A218TimNominaApellidoMaterno[0];
                  A194TimNominaCURP = P003914_A194TimNominaCURP[0];
                  // The receipt id goes into each error item, so every report line names the
                  // receipt that failed.
                  A191TimNominaId = P003914_A191TimNominaId[0];
                  // Checks run in this order and stop at the first failure, so each receipt gives
                  // at most one error item. The order is: empty RFC after trimming, a length other
                  // than 13, then the RFC and CURP patterns when VERTPOCOMP is "S". A receipt with
                  // an error neither registers nor updates a recipient.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A217TimNominaRFC)) )
                  {
                     // Each error item carries CveFteMT, the receipt id, the employee number, the
                     // three names and the RFC, plus a fixed message. Every error branch fills the
                     // same set of fields.
                     AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                     AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                     AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                     AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                     AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                     AV16SDTErrorNominaItem.gxTpr_Mensaje = "Sin RFC";
                     AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                  }
                  else if ( ! ( StringUtil.Len( A217TimNominaRFC) == 13 ) )
                  {
                     // Example: an RFC of 12 characters gets "RFC Longitud incorrecta" here and is
                     // not registered. One of exactly 13 goes on to the format checks, or straight
                     // to S11302.
                     AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                     AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                     AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                     AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                     AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                     AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                     AV16SDTErrorNominaItem.gxTpr_Mensaje = "RFC Longitud incorrecta";
                     AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                  }
                  else
                  {
                     // With VERTPOCOMP other than "S", any 13-character RFC is registered, and the
                     // CURP is stored without any format check.
                     if ( StringUtil.StrCmp(AV45VERTPOCOMP, "S") == 0 )
                     {
                        // The RFC pattern asks for three or four letters from a set that includes
                        // Ñ and &, then two digits, a 0 or 1, a digit, a 0 to 3 and a digit, then
                        // up to three optional letters or digits. The commas inside the brackets
                        // are literal members of each set.
                        AV37t_RFC = "[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?";
                        AV36RFC = A217TimNominaRFC;
                        if ( GxRegex.IsMatch(AV36RFC,AV37t_RFC) )
                        {
                           // The CURP is read only once the RFC passes, so a receipt with both
                           // values wrong reports only the RFC error.
                           AV25CURPPersona = A194TimNominaCURP;
                           // The CURP pattern asks for a letter, then one of A, E, I, O, U or X,
                           // two letters, six digits limited the same way as in the RFC, M or H,
                           // two letters, three letters from the listed set, a letter or digit,
                           // and a final digit.
                           AV38t_CURP = "[A-Z][A,E,I,O,U,X][A-Z]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
                           if ( GxRegex.IsMatch(AV25CURPPersona,AV38t_CURP) )
                           {
                              // The three names are copied into the AV fields that S11302 reads.
                              // AV36RFC and AV25CURPPersona were already set above.
                              AV26ClienteNombre = A220TimNominaNombre;
                              AV27ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                              AV28ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                              /* Execute user subroutine: 'EXISTECLIENTE' */
                              S11302 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(12);
                                 cleanup();
                                 returnInSub = true;
                                 // Leaves executePrivate after cleanup, so neither the error
                                 // report nor the redirect happens on this path.
                                 if (true) return;
                              }
                           }
                           else
                           {
                              AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                              AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                              AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                              AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                              AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                              AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                              AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                              AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                              AV16SDTErrorNominaItem.gxTpr_Timnominarfc = AV25CURPPersona;
                              AV16SDTErrorNominaItem.gxTpr_Mensaje = "Formato incorrecto de CURP";
                              AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                           }
                        }
                        else
                        {
                           AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                           AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                           AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                           AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                           AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                           AV16SDTErrorNominaItem.gxTpr_Mensaje = "Formato de RFC Incorrecto";
                           AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                        }
                     }
                     else
                     {
                        AV36RFC = A217TimNominaRFC;
                        AV25CURPPersona = A194TimNominaCURP;
                        // Both paths set the same five fields before calling S11302. The
                        // VERTPOCOMP branch only changes which receipts reach the call.
                        AV26ClienteNombre = A220TimNominaNombre;
                        AV27ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                        AV28ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                        /* Execute user subroutine: 'EXISTECLIENTE' */
                        S11302 ();
                        if ( returnInSub )
                        {
                           pr_default.close(12);
                           cleanup();
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  // Moves to the next receipt of the current payroll type. Status 101 then ends
                  // this inner loop, and the outer loop reads the next type.
                  pr_default.readNext(12);
               }
               pr_default.close(12);
               pr_default.readNext(11);
            }
            pr_default.close(11);
         }
         else if ( StringUtil.StrCmp(AV12NominaAplicacion, "U") == 0 )
         {
            /* Using cursor P003915 */
            pr_default.execute(13, new Object[] {A1CveFteMT, AV10FecIni, AV11FecFin});
            // Cursor 13 takes only CveFteMT and the date window as parameters, with no payroll id
            // or type.
            while ( (pr_default.getStatus(13) != 101) )
            {
               // Cursor 13 has no type column, so its buffers start at A93FacturasId. The list for
               // index 13 in initialize follows the same order.
               A93FacturasId = P003915_A93FacturasId[0];
               n93FacturasId = P003915_n93FacturasId[0];
               // Same checks and error messages as the "T" branch. Cursor 13 is the one closed on
               // an early return here.
               A199TimNominaFechaFinalPago = P003915_A199TimNominaFechaFinalPago[0];
               A217TimNominaRFC = P003915_A217TimNominaRFC[0];
               A193TimNominaNumEmpleado = P003915_A193TimNominaNumEmpleado[0];
               A220TimNominaNombre = P003915_A220TimNominaNombre[0];
               A219TimNominaApellidoPaterno = P003915_A219TimNominaApellidoPaterno[0];
               A218TimNominaApellidoMaterno = P003915_A218TimNominaApellidoMaterno[0];
               A194TimNominaCURP = P003915_A194TimNominaCURP[0];
               A191TimNominaId = P003915_A191TimNominaId[0];
               // From here on the checks repeat the "T" branch one for one. A rule change made in
               // one branch must also be made in the other, or the two scans will judge receipts
               // differently.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A217TimNominaRFC)) )
               {
                  AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                  AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                  AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                  AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                  AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                  AV16SDTErrorNominaItem.gxTpr_Mensaje = "Sin RFC";
                  AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
               }
               else if ( ! ( StringUtil.Len( A217TimNominaRFC) == 13 ) )
               {
                  AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                  AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                  AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                  AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                  AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                  AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                  AV16SDTErrorNominaItem.gxTpr_Mensaje = "RFC Longitud incorrecta";
                  AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV45VERTPOCOMP, "S") == 0 )
                  {
                     AV37t_RFC = "[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?";
                     AV36RFC = A217TimNominaRFC;
                     if ( GxRegex.IsMatch(AV36RFC,AV37t_RFC) )
                     {
                        AV25CURPPersona = A194TimNominaCURP;
                        AV38t_CURP = "[A-Z][A,E,I,O,U,X][A-Z]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
                        if ( GxRegex.IsMatch(AV25CURPPersona,AV38t_CURP) )
                        {
                           AV26ClienteNombre = A220TimNominaNombre;
                           AV27ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                           AV28ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                           /* Execute user subroutine: 'EXISTECLIENTE' */
                           S11302 ();
                           if ( returnInSub )
                           {
                              pr_default.close(13);
                              cleanup();
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        else
                        {
                           AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                           AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                           AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                           AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                           AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                           AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                           AV16SDTErrorNominaItem.gxTpr_Timnominarfc = AV25CURPPersona;
                           AV16SDTErrorNominaItem.gxTpr_Mensaje = "Formato incorrecto de CURP";
                           AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                        }
                     }
                     else
                     {
                        AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                        AV16SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                        AV16SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                        AV16SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                        AV16SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                        AV16SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                        AV16SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                        AV16SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                        AV16SDTErrorNominaItem.gxTpr_Mensaje = "Formato de RFC Incorrecto";
                        AV15SDTErrorNomina.Add(AV16SDTErrorNominaItem, 0);
                     }
                  }
                  else
                  {
                     AV36RFC = A217TimNominaRFC;
                     AV25CURPPersona = A194TimNominaCURP;
                     AV26ClienteNombre = A220TimNominaNombre;
                     AV27ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                     AV28ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                     /* Execute user subroutine: 'EXISTECLIENTE' */
                     S11302 ();
                     if ( returnInSub )
                     {
                        pr_default.close(13);
                        cleanup();
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               // Moves to the next receipt, and status 101 ends the scan.
               pr_default.readNext(13);
            }
            pr_default.close(13);
         }
         // Every receipt has been checked before this point, so valid employees are already
         // registered even when the report is shown. The list is put into the session as XML under
         // "SDTERRORNOMINA" before the report window opens.
         if ( AV15SDTErrorNomina.Count > 0 )
         {
            // "S" is set only here, which keeps the redirect below from running once any error was
            // collected.
            AV13ConError = "S";
            // Session values are strings, so the list is stored as XML with root "SDTErrorNomina"
            // and namespace "Facturacion". Whatever reads the list back must use the key
            // "SDTERRORNOMINA".
            AV17VariableSession.Set("SDTERRORNOMINA", AV15SDTErrorNomina.ToXml(false, "SDTErrorNomina", "Facturacion"));
            // The report opens in a window 650 wide and 430 high, with no return parameters.
            AV18Window.Url = "arsdterrornomina.aspx";
            AV18Window.SetReturnParms(new Object[] {});
            AV18Window.Height = 430;
            AV18Window.Width = 650;
            context.NewWindow(AV18Window);
            // cierrapantalla runs on the same context right after the new window is requested.
            new cierrapantalla(context ).execute();
         }
         // The stamping page is set as the next location only when no error item was collected.
         if ( StringUtil.StrCmp(AV13ConError, "N") == 0 )
         {
            // Parameters are URL-encoded and comma-separated in this order: CveFteMT
            // right-trimmed, payroll, year, period. Example: CveFteMT "AB  " with 7, 1 and 2 gives
            // "atimbradonomina.aspx?AB,7,1,2".
            context.wjLoc = "atimbradonomina.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + GXUtil.UrlEncode("" +AV21pNominaId) + "," + GXUtil.UrlEncode("" +AV22pEjercicio) + "," + GXUtil.UrlEncode("" +AV23pPeriodo);
         }
         // Reached after either outcome. Its commit keeps the seeded catalog and every client
         // written during the scan, whether or not errors were reported.
         cleanup();
      }

      /// <summary>
      /// Registers the employee as a client of CveFteMT keyed by the RFC in AV36RFC, or updates the
      /// existing one. The caller must set AV36RFC, AV25CURPPersona and the three name variables
      /// first.
      /// </summary>
      protected void S11302( )
      {
         /* 'EXISTECLIENTE' Routine */
         AV30ExisteCliente = "N";
         /* Using cursor P003916 */
         pr_default.execute(14, new Object[] {A1CveFteMT, AV36RFC});
         // Several clients may share this RFC under the same CveFteMT. The loop keeps the id of
         // the row read last, and only that client is updated below.
         while ( (pr_default.getStatus(14) != 101) )
         {
            // A7ClienteRFC read here is replaced with AV36RFC in the insert branch below.
            A7ClienteRFC = P003916_A7ClienteRFC[0];
            A2ClienteId = P003916_A2ClienteId[0];
            AV30ExisteCliente = "S";
            AV31ClienteId = A2ClienteId;
            pr_default.readNext(14);
         }
         pr_default.close(14);
         // No client with this RFC means an insert, and any match means the update of statement
         // 17.
         if ( StringUtil.StrCmp(AV30ExisteCliente, "N") == 0 )
         {
            AV31ClienteId = 0;
            /* Using cursor P003917 */
            pr_default.execute(15, new Object[] {A1CveFteMT});
            // Cursor 15 reads client ids of CveFteMT, and each one overwrites AV31ClienteId.
            while ( (pr_default.getStatus(15) != 101) )
            {
               A2ClienteId = P003917_A2ClienteId[0];
               AV31ClienteId = A2ClienteId;
               pr_default.readNext(15);
            }
            pr_default.close(15);
            // The new id is the last id read from cursor 15 plus one, so it is only new if that
            // cursor returns the highest id last. Example: ids 1 to 41 read in ascending order
            // give 42. With no clients for this CveFteMT the id stays 0 and becomes 1. Nothing
            // reserves the id before the insert below.
            AV31ClienteId = (long)(AV31ClienteId+1);
            // The new id is the key sent second to statement 16, right after CveFteMT.
            A2ClienteId = AV31ClienteId;
            A6ClienteRazonSocial = "";
            A7ClienteRFC = AV36RFC;
            A9ClienteCalle = "Desconocido";
            A12ClienteCodigoPostal = "";
            A13ClienteColonia = "";
            // The CURP is stored as read from the receipt. When VERTPOCOMP is not "S", it may hold
            // any text, including an empty string.
            A8ClienteCURP = AV25CURPPersona;
            A10ClienteNumeroExt = "";
            A11ClienteNumeroInt = "";
            A14ClienteCiudad = "";
            A15ClienteEstado = "";
            A16ClientePais = "México";
            A3ClienteNombre = AV26ClienteNombre;
            A4ClienteApellidoPaterno = AV27ClienteApellidoPaterno;
            A5ClienteApellidoMaterno = AV28ClienteApellidoMaterno;
            // New recipients are created with person type "F", country "México" and street
            // "Desconocido". Business name, the rest of the address and the accounts are left
            // empty.
            A17ClienteTipoPersona = "F";
            A18ClienteCuenta01 = "";
            A19ClienteCuenta02 = "";
            A20ClienteCuenta03 = "";
            A21ClienteCuenta04 = "";
            A22ClienteCuenta05 = "";
            A62ClienteCedulaFiscal = "";
            /* Using cursor P003918 */
            pr_default.execute(16, new Object[] {A1CveFteMT, A2ClienteId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, A62ClienteCedulaFiscal});
            // Twenty-three values in this order: CveFteMT, the id, the three names, business name,
            // RFC, CURP, street, exterior and interior numbers, postal code, neighbourhood, city,
            // state, country, person type, the five accounts and the fiscal id.
            pr_default.close(16);
            // A status of 1 from this insert only sets Gx_err and Gx_emsg. The employee is not
            // added to the error list, and the caller goes on to the next receipt.
            if ( (pr_default.getStatus(16) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            /* Using cursor P003919 */
            pr_default.execute(17, new Object[] {AV36RFC, AV25CURPPersona, AV26ClienteNombre, AV27ClienteApellidoPaterno, AV28ClienteApellidoMaterno, A1CveFteMT, AV31ClienteId});
            // Statement 17 passes the RFC, CURP and three names first, and the keys CveFteMT and
            // AV31ClienteId last. It rewrites those five values on the client found by the scan.
            pr_default.close(17);
         }
         // Commits after each employee, so recipients registered before a later exception or early
         // return stay saved.
         context.CommitDataStores("VerificaInicioProcesoTimbradoMasivoNomina");
      }

      /// <summary>
      /// Loads the VERTPOCOMP option for CveFteMT, the context's Cveejemt and "FACTURA" into
      /// AV45VERTPOCOMP.
      /// </summary>
      protected void S12358( )
      {
         /* 'VERIFICAPREFERENCIA' Routine */
         AV44Preferen = "VERTPOCOMP";
         // Cveejemt goes through a temporary because it is passed by reference. Whatever comes
         // back is written to the context, cast to short.
         GXt_int1 = AV39Context.gxTpr_Cveejemt;
         // Arguments go in this order, all by reference: CveFteMT, Cveejemt, "FACTURA", the
         // preference name, then the text, number, option and exists values.
         GXt_char2 = "FACTURA";
         // A1CveFteMT is passed by reference, so locpreferencia can change the key that every
         // statement after this call uses.
         new locpreferencia(context ).execute( ref  A1CveFteMT, ref  GXt_int1, ref  GXt_char2, ref  AV44Preferen, ref  AV40ValTexPref, ref  AV41ValNumPref, ref  AV42ValOpcPref, ref  AV43ExistePref) ;
         AV39Context.gxTpr_Cveejemt = (short)(GXt_int1);
         // AV45VERTPOCOMP is read by both scans, and nothing else in the run changes it after this
         // point.
         AV45VERTPOCOMP = AV42ValOpcPref;
         // An empty option becomes "N", so only an exact "S" turns the format checks on.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45VERTPOCOMP)) )
         {
            AV45VERTPOCOMP = "N";
         }
      }

      /// <summary>
      /// Every return path of executePrivate ends here. Pending work is committed. Connections are
      /// closed only when this instance created its own context (IsMain), and then the application
      /// exits.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("VerificaInicioProcesoTimbradoMasivoNomina");
         // CloseOpenCursors has no body. Each cursor is closed where it is read, including on the
         // early-return paths.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called whether or not IsMain is set.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field to its empty default and builds pr_default. The row buffers are
      /// created before the provider because they are handed to it in the array below.
      /// </summary>
      public override void initialize( )
      {
         // Created empty here. executePrivate fills it from k2bgetcontext before S12358 reads
         // Cveejemt.
         AV39Context = new SdtK2BContext(context);
         AV32Familias = "";
         AV33Grupo = "";
         A24FamiliasId = "";
         A33FamiliasDescripcion = "";
         A125FamiliasPrefijo = "";
         Gx_emsg = "";
         A25GruposId = "";
         A34GruposDescripcion = "";
         A128GruposTipoIngreso = "";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "";
         A129GruposPrefijo = "";
         AV34ExisteIVA = "";
         scmdbuf = "";
         // Each buffer has one element, which holds the current row after execute or readNext.
         P00394_A1CveFteMT = new string[] {""} ;
         P00394_A28ImpuestosPefijos = new string[] {""} ;
         P00394_A26ImpuestosId = new int[1] ;
         A28ImpuestosPefijos = "";
         A27ImpuestosDescripcion = "";
         A112ImpuestosTipo = "";
         A46UnidadMedidaId = "";
         A47UnidadMedidaDescripcion = "";
         A154UnidadMedidaDescripcionCorta = "";
         A30BienesServiciosId = "";
         A31BienesServiciosDescripcion = "";
         A32BienesServiciosDescripcionExtendida = "";
         A49BienesServiciosPrecioFijo = "";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "";
         AV13ConError = "";
         // The namespace "Facturacion" given here is the same one ToXml uses when the list is
         // saved to the session.
         AV15SDTErrorNomina = new GxObjectCollection( context, "SDTErrorNomina.SDTErrorNominaItem", "Facturacion", "SdtSDTErrorNomina_SDTErrorNominaItem", "GeneXus.Programs");
         P003912_A1CveFteMT = new string[] {""} ;
         P003912_A182ConfTimCFDINominaPeriodo = new short[1] ;
         P003912_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         P003912_A178ConfTimCFDINominaId = new int[1] ;
         P003912_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         P003912_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         P003912_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
         A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         A180ConfTimCFDINominaAplicacion = "";
         AV10FecIni = DateTime.MinValue;
         AV11FecFin = DateTime.MinValue;
         AV12NominaAplicacion = "";
         P003913_A1CveFteMT = new string[] {""} ;
         P003913_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
         P003913_A178ConfTimCFDINominaId = new int[1] ;
         A188ConfTimCFDINominaTipoNomina = "";
         P003914_A1CveFteMT = new string[] {""} ;
         P003914_A221TimNominaTipoNomina = new string[] {""} ;
         P003914_A93FacturasId = new int[1] ;
         P003914_n93FacturasId = new bool[] {false} ;
         P003914_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P003914_A217TimNominaRFC = new string[] {""} ;
         P003914_A193TimNominaNumEmpleado = new string[] {""} ;
         P003914_A220TimNominaNombre = new string[] {""} ;
         P003914_A219TimNominaApellidoPaterno = new string[] {""} ;
         P003914_A218TimNominaApellidoMaterno = new string[] {""} ;
         P003914_A194TimNominaCURP = new string[] {""} ;
         P003914_A191TimNominaId = new long[1] ;
         A221TimNominaTipoNomina = "";
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         A217TimNominaRFC = "";
         A193TimNominaNumEmpleado = "";
         A220TimNominaNombre = "";
         A219TimNominaApellidoPaterno = "";
         A218TimNominaApellidoMaterno = "";
         A194TimNominaCURP = "";
         // Created up front so the field is never null. Every error branch replaces it with a new
         // item.
         AV16SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
         AV45VERTPOCOMP = "";
         AV37t_RFC = "";
         AV36RFC = "";
         AV25CURPPersona = "";
         AV38t_CURP = "";
         AV26ClienteNombre = "";
         AV27ClienteApellidoPaterno = "";
         AV28ClienteApellidoMaterno = "";
         P003915_A1CveFteMT = new string[] {""} ;
         P003915_A93FacturasId = new int[1] ;
         P003915_n93FacturasId = new bool[] {false} ;
         P003915_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P003915_A217TimNominaRFC = new string[] {""} ;
         P003915_A193TimNominaNumEmpleado = new string[] {""} ;
         P003915_A220TimNominaNombre = new string[] {""} ;
         P003915_A219TimNominaApellidoPaterno = new string[] {""} ;
         P003915_A218TimNominaApellidoMaterno = new string[] {""} ;
         P003915_A194TimNominaCURP = new string[] {""} ;
         P003915_A191TimNominaId = new long[1] ;
         // The session and window objects are built on every run, but they are used only when the
         // error list has items.
         AV17VariableSession = new GxWebSession( context);
         AV18Window = new GXWindow();
         AV30ExisteCliente = "";
         P003916_A1CveFteMT = new string[] {""} ;
         P003916_A7ClienteRFC = new string[] {""} ;
         P003916_A2ClienteId = new long[1] ;
         A7ClienteRFC = "";
         P003917_A1CveFteMT = new string[] {""} ;
         P003917_A2ClienteId = new long[1] ;
         A6ClienteRazonSocial = "";
         A9ClienteCalle = "";
         A12ClienteCodigoPostal = "";
         A13ClienteColonia = "";
         A8ClienteCURP = "";
         A10ClienteNumeroExt = "";
         A11ClienteNumeroInt = "";
         A14ClienteCiudad = "";
         A15ClienteEstado = "";
         A16ClientePais = "";
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A17ClienteTipoPersona = "";
         A18ClienteCuenta01 = "";
         A19ClienteCuenta02 = "";
         A20ClienteCuenta03 = "";
         A21ClienteCuenta04 = "";
         A22ClienteCuenta05 = "";
         A62ClienteCedulaFiscal = "";
         AV44Preferen = "";
         GXt_char2 = "";
         AV40ValTexPref = "";
         AV42ValOpcPref = "";
         AV43ExistePref = "";
         // The outer array index is the statement number used by execute, readNext, close and
         // getStatus. Example: index 2 holds the P00394 buffers read through execute(2). Read
         // statements bind their P buffers in column order, while inserts and updates have empty
         // entries.
         pr_default = new DataStoreProvider(context, new verificainicioprocesotimbradomasivonomina__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00394_A1CveFteMT, P00394_A28ImpuestosPefijos, P00394_A26ImpuestosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P003912_A1CveFteMT, P003912_A182ConfTimCFDINominaPeriodo, P003912_A181ConfTimCFDINominaPeriodoEje, P003912_A178ConfTimCFDINominaId, P003912_A184ConfTimCFDINominaPeriodoFecIni, P003912_A185ConfTimCFDINominaPeriodoFecFin, P003912_A180ConfTimCFDINominaAplicacion
               }
               , new Object[] {
               P003913_A1CveFteMT, P003913_A188ConfTimCFDINominaTipoNomina, P003913_A178ConfTimCFDINominaId
               }
               , new Object[] {
               P003914_A1CveFteMT, P003914_A221TimNominaTipoNomina, P003914_A93FacturasId, P003914_n93FacturasId, P003914_A199TimNominaFechaFinalPago, P003914_A217TimNominaRFC, P003914_A193TimNominaNumEmpleado, P003914_A220TimNominaNombre, P003914_A219TimNominaApellidoPaterno, P003914_A218TimNominaApellidoMaterno,
               P003914_A194TimNominaCURP, P003914_A191TimNominaId
               }
               , new Object[] {
               P003915_A1CveFteMT, P003915_A93FacturasId, P003915_n93FacturasId, P003915_A199TimNominaFechaFinalPago, P003915_A217TimNominaRFC, P003915_A193TimNominaNumEmpleado, P003915_A220TimNominaNombre, P003915_A219TimNominaApellidoPaterno, P003915_A218TimNominaApellidoMaterno, P003915_A194TimNominaCURP,
               P003915_A191TimNominaId
               }
               , new Object[] {
               P003916_A1CveFteMT, P003916_A7ClienteRFC, P003916_A2ClienteId
               }
               , new Object[] {
               P003917_A1CveFteMT, P003917_A2ClienteId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0. Each checked statement then sets it to 0 or 1, so after a run it
         // reflects only the last checked statement.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Year and period filter cursor 10 and are the last two values in the stamping page query.
      /// </summary>
      private short AV22pEjercicio ;
      private short AV23pPeriodo ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short GXt_int1 ;
      /// <summary>
      /// The payroll id filters cursors 10 and 11 and is the second value in the stamping page
      /// query.
      /// </summary>
      private int AV21pNominaId ;
      private int GX_INS10 ;
      private int GX_INS13 ;
      private int A26ImpuestosId ;
      private int AV35ImpuestosId ;
      private int GX_INS14 ;
      private int GX_INS2 ;
      private int GX_INS19 ;
      private int GX_INS3 ;
      private int A178ConfTimCFDINominaId ;
      private int A93FacturasId ;
      private int GX_INS1 ;
      private long A191TimNominaId ;
      private long A2ClienteId ;
      /// <summary>
      /// Holds either the id of the client found by RFC or the computed new id, between the reads
      /// and the write in S11302.
      /// </summary>
      private long AV31ClienteId ;
      private decimal A29ImpuestosTasa ;
      private decimal A48BienesServiciosPrecio ;
      private decimal AV41ValNumPref ;
      /// <summary>
      /// All eighteen statements receive this key, so every read and write here is scoped to one
      /// CveFteMT.
      /// </summary>
      private string A1CveFteMT ;
      private string AV32Familias ;
      private string AV33Grupo ;
      private string A24FamiliasId ;
      private string A33FamiliasDescripcion ;
      private string A125FamiliasPrefijo ;
      /// <summary>
      /// Overwritten after each checked statement, so only the last message remains.
      /// </summary>
      private string Gx_emsg ;
      private string A25GruposId ;
      private string A34GruposDescripcion ;
      private string A128GruposTipoIngreso ;
      private string A36GruposCuenta01 ;
      private string A37GruposCuenta02 ;
      private string A38GruposCuenta03 ;
      private string A39GruposCuenta04 ;
      private string A40GruposCuenta05 ;
      private string A35GruposPermiteModificarPorArticulo ;
      private string A129GruposPrefijo ;
      private string AV34ExisteIVA ;
      private string scmdbuf ;
      private string A28ImpuestosPefijos ;
      private string A27ImpuestosDescripcion ;
      private string A112ImpuestosTipo ;
      private string A46UnidadMedidaId ;
      private string A47UnidadMedidaDescripcion ;
      private string A154UnidadMedidaDescripcionCorta ;
      private string A30BienesServiciosId ;
      private string A31BienesServiciosDescripcion ;
      private string A49BienesServiciosPrecioFijo ;
      private string A41BienesServiciosCuenta01 ;
      private string A42BienesServiciosCuenta02 ;
      private string A43BienesServiciosCuenta03 ;
      private string A44BienesServiciosCuenta04 ;
      private string A45BienesServiciosCuenta05 ;
      private string A50BienesServiciosAsignarDescuento ;
      /// <summary>
      /// Holds "N" or "S" and decides at the end whether the stamping page is set.
      /// </summary>
      private string AV13ConError ;
      private string A180ConfTimCFDINominaAplicacion ;
      /// <summary>
      /// Application code from the first configuration row. "T" and "U" pick a scan, and any other
      /// value skips both.
      /// </summary>
      private string AV12NominaAplicacion ;
      private string A188ConfTimCFDINominaTipoNomina ;
      private string A221TimNominaTipoNomina ;
      private string A217TimNominaRFC ;
      private string A193TimNominaNumEmpleado ;
      private string A220TimNominaNombre ;
      private string A219TimNominaApellidoPaterno ;
      private string A218TimNominaApellidoMaterno ;
      private string A194TimNominaCURP ;
      /// <summary>
      /// Filled by S12358. "S" turns on the RFC and CURP patterns, and any other value leaves them
      /// off.
      /// </summary>
      private string AV45VERTPOCOMP ;
      private string AV37t_RFC ;
      private string AV36RFC ;
      private string AV25CURPPersona ;
      private string AV38t_CURP ;
      private string AV26ClienteNombre ;
      private string AV27ClienteApellidoPaterno ;
      private string AV28ClienteApellidoMaterno ;
      private string AV30ExisteCliente ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A9ClienteCalle ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A8ClienteCURP ;
      private string A10ClienteNumeroExt ;
      private string A11ClienteNumeroInt ;
      private string A14ClienteCiudad ;
      private string A15ClienteEstado ;
      private string A16ClientePais ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A17ClienteTipoPersona ;
      private string A18ClienteCuenta01 ;
      private string A19ClienteCuenta02 ;
      private string A20ClienteCuenta03 ;
      private string A21ClienteCuenta04 ;
      private string A22ClienteCuenta05 ;
      private string AV44Preferen ;
      private string GXt_char2 ;
      private string AV40ValTexPref ;
      private string AV42ValOpcPref ;
      private string AV43ExistePref ;
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime AV10FecIni ;
      private DateTime AV11FecFin ;
      private DateTime A199TimNominaFechaFinalPago ;
      /// <summary>
      /// Early-exit flag, checked after each subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool n93FacturasId ;
      private string A32BienesServiciosDescripcionExtendida ;
      private string A62ClienteCedulaFiscal ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// A single provider for all statements. The index passed to execute, readNext, close and
      /// getStatus runs from 0 to 17.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00394_A1CveFteMT ;
      private string[] P00394_A28ImpuestosPefijos ;
      private int[] P00394_A26ImpuestosId ;
      private string[] P003912_A1CveFteMT ;
      private short[] P003912_A182ConfTimCFDINominaPeriodo ;
      private short[] P003912_A181ConfTimCFDINominaPeriodoEje ;
      private int[] P003912_A178ConfTimCFDINominaId ;
      private DateTime[] P003912_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] P003912_A185ConfTimCFDINominaPeriodoFecFin ;
      private string[] P003912_A180ConfTimCFDINominaAplicacion ;
      private string[] P003913_A1CveFteMT ;
      private string[] P003913_A188ConfTimCFDINominaTipoNomina ;
      private int[] P003913_A178ConfTimCFDINominaId ;
      private string[] P003914_A1CveFteMT ;
      private string[] P003914_A221TimNominaTipoNomina ;
      private int[] P003914_A93FacturasId ;
      private bool[] P003914_n93FacturasId ;
      private DateTime[] P003914_A199TimNominaFechaFinalPago ;
      private string[] P003914_A217TimNominaRFC ;
      private string[] P003914_A193TimNominaNumEmpleado ;
      private string[] P003914_A220TimNominaNombre ;
      private string[] P003914_A219TimNominaApellidoPaterno ;
      private string[] P003914_A218TimNominaApellidoMaterno ;
      private string[] P003914_A194TimNominaCURP ;
      private long[] P003914_A191TimNominaId ;
      private string[] P003915_A1CveFteMT ;
      private int[] P003915_A93FacturasId ;
      private bool[] P003915_n93FacturasId ;
      private DateTime[] P003915_A199TimNominaFechaFinalPago ;
      private string[] P003915_A217TimNominaRFC ;
      private string[] P003915_A193TimNominaNumEmpleado ;
      private string[] P003915_A220TimNominaNombre ;
      private string[] P003915_A219TimNominaApellidoPaterno ;
      private string[] P003915_A218TimNominaApellidoMaterno ;
      private string[] P003915_A194TimNominaCURP ;
      private long[] P003915_A191TimNominaId ;
      private string[] P003916_A1CveFteMT ;
      private string[] P003916_A7ClienteRFC ;
      private long[] P003916_A2ClienteId ;
      private string[] P003917_A1CveFteMT ;
      private long[] P003917_A2ClienteId ;
      private GxWebSession AV17VariableSession ;
      private GXWindow AV18Window ;
      /// <summary>
      /// The attribute names the item type held by the untyped collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErrorNomina_SDTErrorNominaItem ))]
      private IGxCollection AV15SDTErrorNomina ;
      /// <summary>
      /// Filled from k2bgetcontext. S12358 reads its Cveejemt and writes the returned value back.
      /// </summary>
      private SdtK2BContext AV39Context ;
      private SdtSDTErrorNomina_SDTErrorNominaItem AV16SDTErrorNominaItem ;
   }

}
