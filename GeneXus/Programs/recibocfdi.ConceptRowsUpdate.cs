/*
 * Runs the update, delete and scan steps for detail rows keyed by the folio key fields, and builds
 * rows for grid 85. Update and delete each run a chain of validation and hook methods guarded by
 * AnyError, and issue their cursor only when no earlier step set it. Both finish through
 * EndLevel1B62, which closes cursor 0 outside INS mode and clears the pending redirect on error.
 * ScanStart1B62, ScanNext1B62 and ScanEnd1B62 are meant to be called in that order over cursor 23,
 * with RcdFound62 telling whether the last read found a row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class recibocfdi : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Update1B62( )
      {
         this.BeforeValidate1B62( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1B62( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1B62( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1B62( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate1B62( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001B62 */
                     pr_default.execute(20, new Object[] {A910EjeEdoCta, A911PerEdoCta, A912ReciboDetImpAntesDev, n913ReciboDetallePrincipal, A913ReciboDetallePrincipal, n914CanFteIng, A914CanFteIng, A419CveFteIng, A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
                     pr_default.close(20);
                     // Status 103 is reported as a locked record; the error is recorded, yet
                     // control still continues to DeferredUpdate1B62.
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"COQRECIBODETALLE"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     this.DeferredUpdate1B62( ) ;
                     // On success the row is reread by its primary key, refreshing the attribute
                     // values from the table.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           this.getByPrimaryKey1B62( ) ;
                        }
                     }
                     else
                     {
                        // Reached when the lock check or an earlier step set AnyError, adding a
                        // generic unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            // Runs whenever the extended-table check passed, even if a later step failed, while
            // the cursor cleanup below runs in every case.
            this.EndLevel1B62( ) ;
         }
         CloseExtendedTableCursors1B62( ) ;
      }

      protected void DeferredUpdate1B62( )
      {
      }

      protected void Delete1B62( )
      {
         // The mode is pushed to the client through the AJAX response before validation starts.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1B62( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1B62( ) ;
         }
         if ( AnyError == 0 )
         {
            // Loads the related description through cursor 22 without first checking AnyError from
            // AfterConfirm1B62.
            this.OnDeleteControls1B62( ) ;
            this.AfterConfirm1B62( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1B62( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001B63 */
                  pr_default.execute(21, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
                  // Cursor 21 deletes by the six key fields only; the empty block below is the
                  // slot for after-delete rules.
                  pr_default.close(21);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The mode is saved, forced to DLT for EndLevel1B62, then restored and sent to the client
         // again.
         sMode62 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1B62( ) ;
         Gx_mode = sMode62;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1B62( )
      {
         this.standaloneModal1B62( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001B64 */
            pr_default.execute(22, new Object[] {A1CveFteMT, A419CveFteIng});
            A421DesFteIng = T001B24_A421DesFteIng[0];
            pr_default.close(22);
         }
      }

      protected void EndLevel1B62( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         // On error the pending redirect location and user-return code are reset.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void ScanStart1B62( )
      {
         // The scan filters on five key fields, leaving out A909CveDetFolio, so it walks every
         // detail row under one parent key.
         pr_default.execute(23, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
         RcdFound62 = 0;
         // Status 101 means no row was fetched; otherwise the detail key is copied from the fetch
         // buffer.
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound62 = 1;
            A909CveDetFolio = T001B25_A909CveDetFolio[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanNext1B62( )
      {
         // Needs a prior ScanStart1B62 on the same cursor; RcdFound62 is reset before each read so
         // a finished scan reports 0.
         pr_default.readNext(23);
         RcdFound62 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound62 = 1;
            A909CveDetFolio = T001B25_A909CveDetFolio[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanEnd1B62( )
      {
         pr_default.close(23);
      }

      protected void AfterConfirm1B62( )
      {
      }

      protected void BeforeInsert1B62( )
      {
      }

      protected void BeforeUpdate1B62( )
      {
      }

      protected void BeforeDelete1B62( )
      {
      }

      protected void BeforeComplete1B62( )
      {
      }

      protected void BeforeValidate1B62( )
      {
      }

      protected void DisableAttributes1B62( )
      {
         // Makes all eight grid-column controls read-only.
         edtCveDetFolio_Enabled = 0;
         edtCveFteIng_Enabled = 0;
         edtDesFteIng_Enabled = 0;
         edtEjeEdoCta_Enabled = 0;
         edtPerEdoCta_Enabled = 0;
         edtReciboDetImpAntesDev_Enabled = 0;
         edtReciboDetallePrincipal_Enabled = 0;
         edtCanFteIng_Enabled = 0;
      }

      protected void AddRow1B62( )
      {
         nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
         // The index is turned into a four-digit zero-padded string: index 7 gives Str "   7",
         // LTrim "7", PadL "0007", so the first control becomes "CVEDETFOLIO_0007".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         edtCveDetFolio_Internalname = "CVEDETFOLIO_"+sGXsfl_85_idx ;
         edtCveFteIng_Internalname = "CVEFTEING_"+sGXsfl_85_idx ;
         edtDesFteIng_Internalname = "DESFTEING_"+sGXsfl_85_idx ;
         edtEjeEdoCta_Internalname = "EJEEDOCTA_"+sGXsfl_85_idx ;
         edtPerEdoCta_Internalname = "PEREDOCTA_"+sGXsfl_85_idx ;
         edtReciboDetImpAntesDev_Internalname = "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx ;
         edtReciboDetallePrincipal_Internalname = "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx ;
         edtCanFteIng_Internalname = "CANFTEING_"+sGXsfl_85_idx ;
         // The internal names must be set before SendRow1B62 so the row's controls get unique
         // per-row identifiers.
         this.SendRow1B62( ) ;
      }
   }
}
