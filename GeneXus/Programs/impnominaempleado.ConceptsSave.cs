/*
 * Inserts, updates and deletes rows of a grid level keyed by ImpNominaId, employee id, plaza,
 * proceso and concepto id, using numbered statements on pr_default, and scans the concepto rows
 * under one parent key. Each save method runs a chain of hooks and checks in which every step is
 * gated on AnyError being zero, so any step that sets AnyError skips the rest. EndLevel0Z34 and
 * CloseExtendedTableCursors0Z34 then finish the level whether or not an error occurred. Scanning
 * shares cursor 20 and RcdFound34, so ScanStart0Z34, ScanNext0Z34 and ScanEnd0Z34 must run in that
 * order. AddRow0Z34 numbers the next grid row and renames its controls before sending it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Runtime.Remoting;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Management;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class impnominaempleado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Insert path: validate, check the extended table, check concurrency, run the empty hooks,
      /// then execute statement 17. CloseExtendedTableCursors0Z34 runs at the end even when an
      /// earlier step failed.
      /// </summary>
      protected void Insert0Z34( )
      {
         this.BeforeValidate0Z34( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0Z34( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Z34( 0) ;
            CheckOptimisticConcurrency0Z34( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0Z34( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert0Z34( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameter order must match statement 17: the five key values (A320, A324,
                     // A325, A326, A357) come first, followed by the eleven data values A358
                     // through A368.
                     pr_default.execute(17, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId, A358ImpNominaEmpleadoConceptosTipo, A359ImpNominaEmpleadoConceptosClave, A360ImpNominaEmpleadoConceptosInterno, A361ImpNominaEmpleadoConceptosDescripcion, A362ImpNominaEmpleadoConceptosGravadoImporte, A363ImpNominaEmpleadoConceptosExentoImporte, A364ImpNominaEmpleadoConceptosHEDias, A365ImpNominaEmpleadoConceptosHETipo, A366ImpNominaEmpleadoConceptosHECantidad, A367ImpNominaEmpleadoConceptosIncapacidadDias, A368ImpNominaEmpleadoConceptosIncapacidadTipo});
                     pr_default.close(17);
                     // Status 1 from the insert is reported as a duplicate primary key, and the
                     // message list gets the GXM_noupdate text.
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load0Z34 runs only when the concurrency check set AnyError, so the insert is
               // never attempted in that case.
               Load0Z34( ) ;
            }
            this.EndLevel0Z34( ) ;
         }
         CloseExtendedTableCursors0Z34( ) ;
      }

      /// <summary>
      /// Update path: the same gate order as the insert, but statement 18 is executed instead and
      /// the record is read back after a successful write.
      /// </summary>
      protected void Update0Z34( )
      {
         this.BeforeValidate0Z34( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0Z34( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Z34( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0Z34( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0Z34( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order is the reverse of the insert: the eleven data values
                     // come first and the five key values last. Keep this order in step with
                     // statement 18.
                     pr_default.execute(18, new Object[] {A358ImpNominaEmpleadoConceptosTipo, A359ImpNominaEmpleadoConceptosClave, A360ImpNominaEmpleadoConceptosInterno, A361ImpNominaEmpleadoConceptosDescripcion, A362ImpNominaEmpleadoConceptosGravadoImporte, A363ImpNominaEmpleadoConceptosExentoImporte, A364ImpNominaEmpleadoConceptosHEDias, A365ImpNominaEmpleadoConceptosHETipo, A366ImpNominaEmpleadoConceptosHECantidad, A367ImpNominaEmpleadoConceptosIncapacidadDias, A368ImpNominaEmpleadoConceptosIncapacidadTipo, A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
                     pr_default.close(18);
                     // Status 103 means the row is locked by someone else. AnyError is set, so the
                     // re-read below is skipped and GXM_unexp is added.
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FeImpNominaEmpleadoConceptos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     this.DeferredUpdate0Z34( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the saved row through getByPrimaryKey0Z34 once the update
                           // and DeferredUpdate0Z34 leave AnyError at zero.
                           this.getByPrimaryKey0Z34( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            this.EndLevel0Z34( ) ;
         }
         CloseExtendedTableCursors0Z34( ) ;
      }

      /// <summary>
      /// Called right after statement 18, before the re-read. Code added here runs while the update
      /// is still in progress.
      /// </summary>
      protected void DeferredUpdate0Z34( )
      {
      }

      /// <summary>
      /// Delete path: the mode becomes DLT and is pushed to the Ajax response first. The
      /// extended-table check is skipped, and statement 19 receives only the five key values.
      /// </summary>
      protected void Delete0Z34( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate0Z34( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Z34( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls0Z34( ) ;
            this.AfterConfirm0Z34( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0Z34( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(19, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
                  pr_default.close(19);
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The current mode is saved in sMode34 and DLT is forced, so EndLevel0Z34 treats this as
         // a non-insert and closes cursor 0. The saved mode is restored afterwards, and each
         // change is sent to the client.
         sMode34 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0Z34( ) ;
         Gx_mode = sMode34;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0Z34( )
      {
         standaloneModal0Z34( ) ;
      }

      /// <summary>
      /// Ends a save for this level. It closes cursor 0 unless the mode is INS, and on any error it
      /// clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel0Z34( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 20 for the four parent key values. Status 101 means no row was found;
      /// otherwise RcdFound34 becomes 1 and the concepto id is copied from slot 0 of the T000Z22
      /// buffer.
      /// </summary>
      protected void ScanStart0Z34( )
      {
         pr_default.execute(20, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
         RcdFound34 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound34 = 1;
            A357ImpNominaEmpleadoConceptosId = T000Z22_A357ImpNominaEmpleadoConceptosId[0];
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart0Z34 and updates RcdFound34 and A357 the same way.
      /// Callers loop while RcdFound34 is 1.
      /// </summary>
      protected void ScanNext0Z34( )
      {
         pr_default.readNext(20);
         RcdFound34 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound34 = 1;
            A357ImpNominaEmpleadoConceptosId = T000Z22_A357ImpNominaEmpleadoConceptosId[0];
         }
      }

      /// <summary>
      /// Closes cursor 20. Call it after the scan loop so the cursor is not left open.
      /// </summary>
      protected void ScanEnd0Z34( )
      {
         pr_default.close(20);
      }

      /// <summary>
      /// These hooks are empty, but the save methods call them in a fixed order. Code added to one
      /// of them that sets AnyError stops every later step of that save.
      /// </summary>
      protected void AfterConfirm0Z34( )
      {
      }

      protected void BeforeInsert0Z34( )
      {
      }

      protected void BeforeUpdate0Z34( )
      {
      }

      protected void BeforeDelete0Z34( )
      {
      }

      protected void BeforeComplete0Z34( )
      {
      }

      protected void BeforeValidate0Z34( )
      {
      }

      /// <summary>
      /// Sets Enabled to zero on all twelve controls of the current row. The combo box is disabled
      /// through its Enabled property, and the edit fields through their _Enabled fields.
      /// </summary>
      protected void DisableAttributes0Z34( )
      {
         edtImpNominaEmpleadoConceptosId_Enabled = 0;
         cmbImpNominaEmpleadoConceptosTipo.Enabled = 0;
         edtImpNominaEmpleadoConceptosClave_Enabled = 0;
         edtImpNominaEmpleadoConceptosInterno_Enabled = 0;
         edtImpNominaEmpleadoConceptosDescripcion_Enabled = 0;
         edtImpNominaEmpleadoConceptosGravadoImporte_Enabled = 0;
         edtImpNominaEmpleadoConceptosExentoImporte_Enabled = 0;
         edtImpNominaEmpleadoConceptosHEDias_Enabled = 0;
         edtImpNominaEmpleadoConceptosHETipo_Enabled = 0;
         edtImpNominaEmpleadoConceptosHECantidad_Enabled = 0;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled = 0;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled = 0;
      }

      /// <summary>
      /// nGXsfl_210_idx is incremented before the names are built, so the first call after a reset
      /// to 0 produces row 1.
      /// </summary>
      protected void AddRow0Z34( )
      {
         nGXsfl_210_idx = (short)(nGXsfl_210_idx+1);
         // The row index becomes a 4-character, zero-padded string; for example, index 6 becomes
         // "0006" and the id control is named IMPNOMINAEMPLEADOCONCEPTOSID_0006.
         sGXsfl_210_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_210_idx), 4, 0), 4, "0");
         edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
         cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;
         // SendRow0Z34 is called only after every internal name carries the new suffix, so the
         // row's controls use the new names.
         SendRow0Z34( ) ;
      }
   }

}
