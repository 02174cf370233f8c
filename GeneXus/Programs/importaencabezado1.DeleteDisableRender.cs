/*
 * Deletes one record keyed by A705ImportaEncabezado1Id from a web maintenance form, steps through
 * records with a cursor, disables every input control, and writes the opening HTML of the page.
 * delete runs a fixed chain: validation hook, concurrency check, referential check, delete cursor,
 * reposition to the following record, then EndLevel1N58, which commits or rolls back. AnyError is
 * the shared error flag: once a step sets it to 1, later steps in the chain are skipped and
 * EndLevel1N58 takes the rollback branch. Each change of Gx_mode is sent to the client with
 * ajax_rsp_assign_attri, so the browser's mode matches the server's. ScanStart1N58, ScanNext1N58
 * and ScanEnd1N58 share cursor 11 and must be called in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
	public partial class importaencabezado1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each step runs only while AnyError is still 0. On success, the form moves to the record
      /// after the deleted one and ends in insert or update mode. On failure it stays in delete
      /// mode and EndLevel1N58 rolls back.
      /// </summary>
      protected void delete( )
      {
         // The mode is set and pushed to the client before any check, so the response shows a
         // delete attempt even when an early step fails.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1N58( ) ;
         if ( AnyError == 0 )
         {
            // The concurrency check is skipped when BeforeValidate1N58 has already raised an
            // error.
            CheckOptimisticConcurrency1N58( ) ;
         }
         if ( AnyError == 0 )
         {
            // AnyError is not checked between these two calls, so AfterConfirm1N58 runs even when
            // the referential check has just set AnyError to 1.
            OnDeleteControls1N58( ) ;
            AfterConfirm1N58( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1N58( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001N11 */
                  pr_default.execute(9, new Object[] {A705ImportaEncabezado1Id});
                  // Cursor 9 runs with the key and returns no rows to read, so it is closed at
                  // once.
                  pr_default.close(9);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // RcdFound58, set while moving on, chooses the next mode. With 0, no
                        // record follows, so the form is cleared and switches to insert. Otherwise
                        // the following record is reloaded by its key and the form switches to
                        // update.
                        move_next( ) ;
                        if ( RcdFound58 == 0 )
                        {
                           InitAll1N58( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        // The success message has severity 0. It is added after the mode change,
                        // so it reaches the client together with the repositioned form.
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        ResetCaption1N0( ) ;
                     }
                  }
                  else
                  {
                     // Severity 1 marks this as an error. Setting AnyError here makes EndLevel1N58
                     // roll back instead of commit.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode chosen above is saved and Gx_mode is forced back to "DLT" only while
         // EndLevel1N58 runs, then restored. Example: after a delete that is followed by another
         // record, sMode58 is "UPD". EndLevel1N58 sees "DLT" and so closes cursor 6, and the form
         // then continues in "UPD". If an earlier step failed, sMode58 is already "DLT" and
         // restoring it changes nothing.
         sMode58 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1N58( ) ;
         Gx_mode = sMode58;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks a delete while dependent rows still exist. The check runs only if standaloneModal
      /// leaves AnyError at 0.
      /// </summary>
      protected void OnDeleteControls1N58( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001N12 */
            pr_default.execute(10, new Object[] {A705ImportaEncabezado1Id});
            // Cursor 10 is run with the same key. Any status other than 101, the no-row status
            // also tested in ScanStart1N58, means at least one referencing row was found. The
            // delete is then refused with a message naming "Importa Detalle2".
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Importa Detalle2"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Cursor 10 is closed whether or not the error was raised.
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Ends a transaction level for this record. It closes the open cursors, then commits the
      /// "ImportaEncabezado1" data stores when AnyError is 0 and rolls them back otherwise.
      /// </summary>
      protected void EndLevel1N58( )
      {
         // Cursor 6 is closed in every mode except insert. This is why delete forces "DLT" before
         // calling here.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete1N58 is the last point where setting AnyError still turns the commit
            // into a rollback.
            BeforeComplete1N58( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursors 5 and 4 are closed in both branches before the data stores are committed or
            // rolled back.
            pr_default.close(5);
            pr_default.close(4);
            context.CommitDataStores( "ImportaEncabezado1");
            if ( AnyError == 0 )
            {
               // ConfirmValues1N0 runs only when AnyError is still 0 after the commit.
               ConfirmValues1N0( ) ;
            }
            // trnEnded is set to 1 only on the commit branch. The rollback branch leaves it
            // untouched.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(5);
            pr_default.close(4);
            context.RollbackDataStores( "ImportaEncabezado1");
         }
         // IsModified is reset on both paths, including after a rollback.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, the context's wjLoc is emptied and nUserReturn is set to 0. This discards
            // whatever earlier steps stored there.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 without parameters and loads the first row's key. RcdFound58 is cleared
      /// first. When the status is 101, no row was found: RcdFound58 stays 0 and
      /// A705ImportaEncabezado1Id keeps its previous value.
      /// </summary>
      protected void ScanStart1N58( )
      {
         /* Using cursor T001N13 */
         pr_default.execute(11);
         RcdFound58 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound58 = 1;
            A705ImportaEncabezado1Id = T001N13_A705ImportaEncabezado1Id[0];
            // The key is sent to the client as text, formatted as 6 digits with 0 decimals and
            // left-trimmed, so 42 is sent as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 11, so ScanStart1N58 must have opened it first. Clearing
      /// RcdFound58 before the status test lets callers stop when it stays 0.
      /// </summary>
      protected void ScanNext1N58( )
      {
         pr_default.readNext(11);
         RcdFound58 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound58 = 1;
            A705ImportaEncabezado1Id = T001N13_A705ImportaEncabezado1Id[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
         }
      }

      /// <summary>
      /// Closes cursor 11. A scan begun with ScanStart1N58 should end here, so the cursor is not
      /// left open.
      /// </summary>
      protected void ScanEnd1N58( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hook. delete calls it right after OnDeleteControls1N58 without checking AnyError in
      /// between, so code added here also runs when the referential check has failed.
      /// </summary>
      protected void AfterConfirm1N58( )
      {
      }

      protected void BeforeInsert1N58( )
      {
      }

      protected void BeforeUpdate1N58( )
      {
      }

      /// <summary>
      /// Empty hook that runs just before cursor 9. Setting AnyError here skips the delete and
      /// leads EndLevel1N58 to roll back.
      /// </summary>
      protected void BeforeDelete1N58( )
      {
      }

      /// <summary>
      /// Empty hook called by EndLevel1N58 just before the commit decision.
      /// </summary>
      protected void BeforeComplete1N58( )
      {
      }

      /// <summary>
      /// Empty hook that runs as the first step of delete. An error set here skips the concurrency
      /// and referential checks.
      /// </summary>
      protected void BeforeValidate1N58( )
      {
      }

      /// <summary>
      /// Makes the whole form read-only. Each control's Enabled value is set to 0 and then sent to
      /// the client as the text "0" (Str with width 5, 0 decimals, left-trimmed). Every assignment
      /// is paired with its ajax_rsp_assign_prop call, so the server state and the browser state
      /// stay in step. Splitting a pair would let them disagree.
      /// </summary>
      protected void DisableAttributes1N58( )
      {
         edtImportaEncabezado1Id_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1Id_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1Id_Enabled), 5, 0)));
         edtImportaEncabezadoNumEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoNumEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoNumEmpleado_Enabled), 5, 0)));
         edtNumPlaza_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumPlaza_Enabled), 5, 0)));
         edtNumProceso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumProceso_Enabled), 5, 0)));
         edtImportaEncabezadoRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoRFC_Enabled), 5, 0)));
         edtCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCURP_Enabled), 5, 0)));
         edtApellidoPaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtApellidoPaterno_Enabled), 5, 0)));
         edtApellidoMaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtApellidoMaterno_Enabled), 5, 0)));
         edtNombresEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNombresEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNombresEmpleado_Enabled), 5, 0)));
         edtTipoRegimen_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipoRegimen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipoRegimen_Enabled), 5, 0)));
         edtImportaEncabezadoFechaPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoFechaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoFechaPago_Enabled), 5, 0)));
         edtFechaInicio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaInicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaInicio_Enabled), 5, 0)));
         edtFechaFin_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaFin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaFin_Enabled), 5, 0)));
         edtDiasPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDiasPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDiasPago_Enabled), 5, 0)));
         edtImportaEncabezadoDepartamento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoDepartamento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoDepartamento_Enabled), 5, 0)));
         edtImportaEncabezadoPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoPuesto_Enabled), 5, 0)));
         edtCLABE_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCLABE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCLABE_Enabled), 5, 0)));
         edtImportaEncabezadoBanco_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoBanco_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoBanco_Enabled), 5, 0)));
         edtImportaEncabezadoFechaIngreso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoFechaIngreso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoFechaIngreso_Enabled), 5, 0)));
         edtAntiguedad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAntiguedad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAntiguedad_Enabled), 5, 0)));
         edtImportaEncabezadoRiesgoPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoRiesgoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoRiesgoPuesto_Enabled), 5, 0)));
         edtImportaEncabezadoTipoContrato_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTipoContrato_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoTipoContrato_Enabled), 5, 0)));
         edtRegistroPatronal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRegistroPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRegistroPatronal_Enabled), 5, 0)));
         edtSDI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSDI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSDI_Enabled), 5, 0)));
         edtNumeroSegSocial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumeroSegSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumeroSegSocial_Enabled), 5, 0)));
         edtPeriodicidadPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeriodicidadPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeriodicidadPago_Enabled), 5, 0)));
         edtImportaEncabezadoTipoNomina_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTipoNomina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoTipoNomina_Enabled), 5, 0)));
         edtImportaEncabezadoJornada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoJornada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoJornada_Enabled), 5, 0)));
         edtMetodoPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtMetodoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtMetodoPago_Enabled), 5, 0)));
         edtEntidadFederativa_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEntidadFederativa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEntidadFederativa_Enabled), 5, 0)));
         edtCodigoPostalPatron_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCodigoPostalPatron_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCodigoPostalPatron_Enabled), 5, 0)));
         edtRegimenPatronal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRegimenPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRegimenPatronal_Enabled), 5, 0)));
         edtImportaEncabezadoOrigenRecurso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoOrigenRecurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoOrigenRecurso_Enabled), 5, 0)));
         edtImporteRecursoMixto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImporteRecursoMixto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImporteRecursoMixto_Enabled), 5, 0)));
         edtImportaEncabezadoRecibo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoRecibo_Enabled), 5, 0)));
         // The payment-form combo keeps its Enabled value on the control object itself, not in a
         // separate field like the edit controls.
         cmbImportaEncabezadoDescFormaPago.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbImportaEncabezadoDescFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbImportaEncabezadoDescFormaPago.Enabled), 5, 0)));
         edtImportaEncabezadoDiasHorasExtraDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoDiasHorasExtraDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoDiasHorasExtraDoble_Enabled), 5, 0)));
         edtImportaEncabezadoTipoHorasExtraDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTipoHorasExtraDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoTipoHorasExtraDoble_Enabled), 5, 0)));
         edtImportaEncabezadoCantidadHorasExtrasDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoCantidadHorasExtrasDoble_Enabled), 5, 0)));
         edtImportaEncabezadoImporteHorasExtrasDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoImporteHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoImporteHorasExtrasDoble_Enabled), 5, 0)));
         edtImportaEncabezadoDiasHorasExtraDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoDiasHorasExtraDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoDiasHorasExtraDomingo_Enabled), 5, 0)));
         edtImportaEncabezadoTipoHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTipoHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoTipoHorasExtrasDomingo_Enabled), 5, 0)));
         edtImportaEncabezadoCantidadHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoCantidadHorasExtrasDomingo_Enabled), 5, 0)));
         edtImportaEncabezadoImporteHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoImporteHorasExtrasDomingo_Enabled), 5, 0)));
         edtConsecutivoParaOrden_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtConsecutivoParaOrden_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConsecutivoParaOrden_Enabled), 5, 0)));
         edtImportaEncabezado1TotalPagado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1TotalPagado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1TotalPagado_Enabled), 5, 0)));
         edtImportaEncabezado1NumAniosSer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1NumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1NumAniosSer_Enabled), 5, 0)));
         edtImportaEncabezado1USMO_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1USMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1USMO_Enabled), 5, 0)));
         edtImportaEncabezado1IngresoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1IngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1IngresoAcu_Enabled), 5, 0)));
         edtImportaEncabezado1IngresoNoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1IngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1IngresoNoAcu_Enabled), 5, 0)));
         edtImportaEncabezado1JubTotalUnaExhibicion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1JubTotalUnaExhibicion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1JubTotalUnaExhibicion_Enabled), 5, 0)));
         edtImportaEncabezado1JubTotalParcialidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1JubTotalParcialidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1JubTotalParcialidad_Enabled), 5, 0)));
         edtImportaEncabezado1JubMontoDiario_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1JubMontoDiario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1JubMontoDiario_Enabled), 5, 0)));
         edtImportaEncabezado1SubsidioCausado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezado1SubsidioCausado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezado1SubsidioCausado_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty hook that EndLevel1N58 calls only after a successful commit.
      /// </summary>
      protected void ConfirmValues1N0( )
      {
      }

      /// <summary>
      /// Writes the page's head tags from Form.Meta and Form.Metaequiv.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes everything from the title through the opening form tag. Because the head is closed
      /// partway through, anything meant for the head must be written before CloseHtmlHeader.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty. Relative links in the page
         // then resolve against that address instead of the request URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Desktop and smart-device clients get different script sets. gxcfg.js is included in
         // both.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?58720");
            context.AddJavascriptSource("gxfxSD.js", "?58720");
            context.AddJavascriptSource("gxtypesSD.js", "?58720");
            context.AddJavascriptSource("gxpopupSD.js", "?58720");
            context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
            context.AddJavascriptSource("gxgridSD.js", "?58720");
            context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
            context.AddJavascriptSource("rijndaelSD.js", "?58720");
            context.AddJavascriptSource("gxgralSD.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         // The calendar scripts are added for both kinds of client, after the platform scripts.
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         // Form.Headerrawhtml is written before CloseHtmlHeader, so its raw HTML lands inside the
         // head.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These keyboard handlers are attached to the body tag when the opening tag is completed
         // below.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The style attribute is left open here so an optional background image can be appended.
         // The closing quote comes later, together with FormProcess.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background) + ")") ;
         }
         // This single write closes both the style attribute and the body tag, and adds the
         // keyboard handlers.
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to importaencabezado1.aspx. If gx.csv.validForm throws, the catch
         // returns true, so the form is still submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("importaencabezado1.aspx") +"\" class=\"Form\">") ;
         // Three empty hidden fields are written directly after the form opens, ahead of all other
         // form content.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }
}
