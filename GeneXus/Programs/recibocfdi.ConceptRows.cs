using System;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Cache;
using GeneXus.ProcessHelpers;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class recibocfdi : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Applies the posted grid rows to the detail table one at a time and records the outcome of
      /// each row back into the post data.
      /// </summary>
      protected void ProcessNestedLevel1B62( )
      {
         // nGXsfl_85_idx is not advanced inside this loop body, so the loop ends only when a call
         // it makes raises the index to the row count nRC_Gridrecibocfdi_conceptos.
         nGXsfl_85_idx = 0;
         while ( nGXsfl_85_idx < nRC_Gridrecibocfdi_conceptos )
         {
            ReadRow1B62( ) ;
            // Rows that are neither stored nor edited (blank new rows) skip every database step,
            // but their values are still reposted below.
            if ( ( nRcdExists_62 != 0 ) || ( nIsMod_62 != 0 ) )
            {
               standaloneNotModal1B62( ) ;
               GetKey1B62( ) ;
               // A row that is not marked as stored and not marked deleted is treated as new. It
               // is inserted only if GetKey1B62 found no row with its six-part key; a key that
               // already exists raises the duplicate-key message and moves focus to CveDetFolio.
               if ( ( nRcdExists_62 == 0 ) && ( nRcdDeleted_62 == 0 ) )
               {
                  if ( RcdFound62 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert1B62( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtCveDetFolio_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A row that is stored or marked deleted acts only if its key still exists.
                  // Deleted plus stored gives DLT, and modified plus stored gives UPD. For
                  // example, flags exists=1, mod=1, deleted=0 with RcdFound62=1 lead to
                  // Update1B62.
                  if ( RcdFound62 != 0 )
                  {
                     if ( ( nRcdDeleted_62 != 0 ) && ( nRcdExists_62 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete1B62( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_62 != 0 ) && ( nRcdExists_62 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update1B62( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The key is gone but the row was not being deleted, which means the stored
                     // row vanished since the page was built, so GXM_recdeleted is raised. A
                     // deleted row whose key is already gone is silently ignored.
                     if ( nRcdDeleted_62 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtCveDetFolio_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Reposts the current row values as text of fixed width and decimals. For example,
            // A912ReciboDetImpAntesDev 1234.5 with 18,2 becomes "1234.50", and LTrim drops the
            // padding.
            ChangePostValue( edtCveDetFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A909CveDetFolio), 6, 0, ".", ""))) ;
            ChangePostValue( edtCveFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A419CveFteIng), 10, 0, ".", ""))) ;
            ChangePostValue( edtDesFteIng_Internalname, StringUtil.RTrim( A421DesFteIng)) ;
            ChangePostValue( edtEjeEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A910EjeEdoCta), 4, 0, ".", ""))) ;
            ChangePostValue( edtPerEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A911PerEdoCta), 4, 0, ".", ""))) ;
            ChangePostValue( edtReciboDetImpAntesDev_Internalname, StringUtil.LTrim( StringUtil.NToC( A912ReciboDetImpAntesDev, 18, 2, ".", ""))) ;
            ChangePostValue( edtReciboDetallePrincipal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A913ReciboDetallePrincipal), 6, 0, ".", ""))) ;
            ChangePostValue( edtCanFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A914CanFteIng, 18, 2, ".", ""))) ;
            // The ZT_ fields, suffixed with the row index, carry the values read from the database
            // into the next post, where CheckOptimisticConcurrency1B62 compares against them. Note
            // that Z912 and Z914 use width 14 here, while the current values use 18.
            ChangePostValue( "ZT_Z909CveDetFolio_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z909CveDetFolio), 6, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z910EjeEdoCta_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910EjeEdoCta), 4, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z911PerEdoCta_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z911PerEdoCta), 4, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z912ReciboDetImpAntesDev_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( Z912ReciboDetImpAntesDev, 14, 2, ".", ""))) ;
            ChangePostValue( "ZT_Z913ReciboDetallePrincipal_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z913ReciboDetallePrincipal), 6, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z914CanFteIng_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( Z914CanFteIng, 14, 2, ".", ""))) ;
            ChangePostValue( "ZT_Z419CveFteIng_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z419CveFteIng), 10, 0, ".", ""))) ;
            // The three row-state flags are reposted so that the next round classifies this row
            // the same way.
            ChangePostValue( "nRcdDeleted_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_62), 4, 0, ".", ""))) ;
            ChangePostValue( "nRcdExists_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_62), 4, 0, ".", ""))) ;
            ChangePostValue( "nIsMod_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_62), 4, 0, ".", ""))) ;
            // Enabled states are sent back only for rows that were edited.
            if ( nIsMod_62 != 0 )
            {
               ChangePostValue( "CVEDETFOLIO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveDetFolio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CVEFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveFteIng_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DESFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDesFteIng_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EJEEDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEjeEdoCta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PEREDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerEdoCta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetImpAntesDev_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetallePrincipal_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanFteIng_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the row flags after the loop so that the last row's state does not carry over
         // into later processing.
         InitAll1B62( ) ;
         nRcdExists_62 = 0;
         nIsMod_62 = 0;
         nRcdDeleted_62 = 0;
      }

      /// <summary>
      /// Nested row processing sets Gx_mode to INS, UPD or DLT for each row. The parent mode is
      /// kept in sMode46 and restored here, then pushed to the client.
      /// </summary>
      protected void ProcessLevel1B46( )
      {
         /* Save parent mode. */
         sMode46 = Gx_mode;
         ProcessNestedLevel1B62( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode46;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the parent level. Cursor 11 is closed only outside insert mode.
      /// </summary>
      protected void EndLevel1B46( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(11);
         }
         // BeforeComplete1B46 is an empty hook here, so the second AnyError check matters only if
         // that hook later sets an error.
         if ( AnyError == 0 )
         {
            BeforeComplete1B46( ) ;
         }
         if ( AnyError == 0 )
         {
            // The same five cursors are closed on both the commit and rollback paths before the
            // data stores are finished.
            pr_default.close(10);
            pr_default.close(9);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.CommitDataStores("ReciboCFDI");
            if ( AnyError == 0 )
            {
               // Values are confirmed only if the commit itself left AnyError at 0. trnEnded is
               // set even when that later check fails.
               ConfirmValues1B0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(10);
            pr_default.close(9);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.RollbackDataStores("ReciboCFDI");
         }
         /* Reset IsModified flag */
         IsModified = 0;
         // On error, the redirect location and user-return flag are cleared so the page stays put
         // and shows its messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 and loads the first row's five parent key fields. RcdFound46 stays 0 when
      /// the status is 101, which the code treats as no row. Each value is also pushed to the AJAX
      /// response, with CveCaja formatted as 4 digits and CveFecAsi formatted as "99/99/9999".
      /// </summary>
      protected void ScanStart1B46( )
      {
         /* Using cursor T001B17 */
         pr_default.execute(15);
         RcdFound46 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound46 = 1;
            A1CveFteMT = T001B17_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A237CveCaja = T001B17_A237CveCaja[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
            A239CveFecAsi = T001B17_A239CveFecAsi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
            A240CveSerFol = T001B17_A240CveSerFol[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
            A471CveFolio = T001B17_A471CveFolio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 15 and copies the next row's keys the same way. Callers keep calling it
      /// while RcdFound46 is 1, then call ScanEnd1B46 to close the cursor.
      /// </summary>
      protected void ScanNext1B46( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound46 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound46 = 1;
            A1CveFteMT = T001B17_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A237CveCaja = T001B17_A237CveCaja[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
            A239CveFecAsi = T001B17_A239CveFecAsi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
            A240CveSerFol = T001B17_A240CveSerFol[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
            A471CveFolio = T001B17_A471CveFolio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
         }
      }

      protected void ScanEnd1B46( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// Empty event hooks. BeforeComplete1B46 is called from EndLevel1B46 when no error is
      /// pending.
      /// </summary>
      protected void AfterConfirm1B46( )
      {
      }

      protected void BeforeInsert1B46( )
      {
      }

      protected void BeforeUpdate1B46( )
      {
      }

      protected void BeforeDelete1B46( )
      {
      }

      protected void BeforeComplete1B46( )
      {
      }

      protected void BeforeValidate1B46( )
      {
      }

      /// <summary>
      /// Makes all nine parent header controls read-only, both on the server fields and on the
      /// client through an Enabled property of "0".
      /// </summary>
      protected void DisableAttributes1B46( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtCveCaja_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveCaja_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveCaja_Enabled), 5, 0)));
         edtCveFecAsi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFecAsi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFecAsi_Enabled), 5, 0)));
         edtCveSerFol_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveSerFol_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveSerFol_Enabled), 5, 0)));
         edtCveFolio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFolio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFolio_Enabled), 5, 0)));
         edtReciboFacturaCFDI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtReciboFacturaCFDI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtReciboFacturaCFDI_Enabled), 5, 0)));
         edtCveCajero_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveCajero_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveCajero_Enabled), 5, 0)));
         cmbReciboFormaPago.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbReciboFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbReciboFormaPago.Enabled), 5, 0)));
         cmbEdoRec.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEdoRec_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEdoRec.Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z copies that later concurrency checks compare against. Insert1B62 calls it with
      /// 0, getByPrimaryKey1B62 with 6 and Load1B62 with -6.
      /// </summary>
      protected void ZM1B62( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the originals come from the T001B3 buffer, so cursor 1 must
            // already have been read. In insert mode, the originals come from the current A
            // values.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z910EjeEdoCta = T001B3_A910EjeEdoCta[0];
               Z911PerEdoCta = T001B3_A911PerEdoCta[0];
               Z912ReciboDetImpAntesDev = T001B3_A912ReciboDetImpAntesDev[0];
               Z913ReciboDetallePrincipal = T001B3_A913ReciboDetallePrincipal[0];
               Z914CanFteIng = T001B3_A914CanFteIng[0];
               Z419CveFteIng = T001B3_A419CveFteIng[0];
            }
            else
            {
               Z910EjeEdoCta = A910EjeEdoCta;
               Z911PerEdoCta = A911PerEdoCta;
               Z912ReciboDetImpAntesDev = A912ReciboDetImpAntesDev;
               Z913ReciboDetallePrincipal = A913ReciboDetallePrincipal;
               Z914CanFteIng = A914CanFteIng;
               Z419CveFteIng = A419CveFteIng;
            }
         }
         // Code -6 takes a full snapshot of current values, including the key parts, A1CveFteMT
         // and A421DesFteIng, right after a load.
         if ( GX_JID == -6 )
         {
            Z237CveCaja = A237CveCaja;
            Z239CveFecAsi = A239CveFecAsi;
            Z240CveSerFol = A240CveSerFol;
            Z471CveFolio = A471CveFolio;
            Z909CveDetFolio = A909CveDetFolio;
            Z910EjeEdoCta = A910EjeEdoCta;
            Z911PerEdoCta = A911PerEdoCta;
            Z912ReciboDetImpAntesDev = A912ReciboDetImpAntesDev;
            Z913ReciboDetallePrincipal = A913ReciboDetallePrincipal;
            Z914CanFteIng = A914CanFteIng;
            Z1CveFteMT = A1CveFteMT;
            Z419CveFteIng = A419CveFteIng;
            Z421DesFteIng = A421DesFteIng;
         }
      }

      protected void standaloneNotModal1B62( )
      {
      }

      /// <summary>
      /// CveDetFolio is part of the row key, so it is editable only while inserting. The
      /// disable-all check reads sMode62, the mode saved by getByPrimaryKey1B62, rather than
      /// Gx_mode, which is DSP during that call.
      /// </summary>
      protected void standaloneModal1B62( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtCveDetFolio_Enabled = 0;
         }
         else
         {
            edtCveDetFolio_Enabled = 1;
         }
         if ( StringUtil.StrCmp(sMode62, "DSP") == 0 || StringUtil.StrCmp(sMode62, "DLT") == 0 )
         {
            DisableAttributes1B62( ) ;
         }
      }

      /// <summary>
      /// Reads the detail row by its six-part key through cursor 16. When a row is found, it copies
      /// the non-key values and null indicators and snapshots them into Z via ZM1B62(-6).
      /// RcdFound62 is not reset when no row is found. The cursor is closed and OnLoadActions1B62
      /// runs in both cases.
      /// </summary>
      protected void Load1B62( )
      {
         /* Using cursor T001B18 */
         pr_default.execute(16, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound62 = 1;
            A421DesFteIng = T001B18_A421DesFteIng[0];
            A910EjeEdoCta = T001B18_A910EjeEdoCta[0];
            A911PerEdoCta = T001B18_A911PerEdoCta[0];
            A912ReciboDetImpAntesDev = T001B18_A912ReciboDetImpAntesDev[0];
            A913ReciboDetallePrincipal = T001B18_A913ReciboDetallePrincipal[0];
            n913ReciboDetallePrincipal = T001B18_n913ReciboDetallePrincipal[0];
            A914CanFteIng = T001B18_A914CanFteIng[0];
            n914CanFteIng = T001B18_n914CanFteIng[0];
            A419CveFteIng = T001B18_A419CveFteIng[0];
            ZM1B62( -6) ;
         }
         pr_default.close(16);
         OnLoadActions1B62( ) ;
      }

      protected void OnLoadActions1B62( )
      {
      }

      /// <summary>
      /// Validates the foreign key (A1CveFteMT, A419CveFteIng) through cursor 2. Status 101 raises
      /// the ForeignKeyNotFound message on CVEFTEING and moves focus there. Otherwise A421DesFteIng
      /// is taken from the matched row.
      /// </summary>
      protected void CheckExtendedTable1B62( )
      {
         Gx_BScreen = 1;
         standaloneModal1B62( ) ;
         /* Using cursor T001B4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A419CveFteIng});
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError419 = 1;
            GX_msglist.addItem("No existe 'Fuentes de Ingresos'.", "ForeignKeyNotFound", 1, "CVEFTEING");
            AnyError = 1;
            GX_FocusControl = edtCveFteIng_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError419 == 0 ) )
         {
            A421DesFteIng = T001B4_A421DesFteIng[0];
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2. Insert1B62 calls this on every path, including when
      /// CheckExtendedTable1B62 was skipped.
      /// </summary>
      protected void CloseExtendedTableCursors1B62( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1B62( )
      {
      }

      /// <summary>
      /// AJAX lookup of A421DesFteIng for a given key pair, written straight to the response as a
      /// JavaScript array literal. A match for description ABC gives new Array( new Array("ABC")).
      /// No match appends ,101 before the final parenthesis, after whatever A421DesFteIng already
      /// held.
      /// </summary>
      protected void gxLoad_7( string A1CveFteMT ,
                               long A419CveFteIng )
      {
         /* Using cursor T001B19 */
         pr_default.execute(17, new Object[] {A1CveFteMT, A419CveFteIng});
         if ( (pr_default.getStatus(17) == 101) )
         {
            AnyError1 = 1;
            AnyError419 = 1;
            GX_msglist.addItem("No existe 'Fuentes de Ingresos'.", "ForeignKeyNotFound", 1, "CVEFTEING");
            AnyError = 1;
            GX_FocusControl = edtCveFteIng_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError419 == 0 ) )
         {
            A421DesFteIng = T001B19_A421DesFteIng[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A421DesFteIng))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(17) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(17);
      }

      /// <summary>
      /// Tests only whether the six-part key exists (cursor 18) and sets RcdFound62 to 1 or 0. It
      /// loads no values.
      /// </summary>
      protected void GetKey1B62( )
      {
         /* Using cursor T001B20 */
         pr_default.execute(18, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound62 = 1;
         }
         else
         {
            RcdFound62 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Reads the row by primary key through cursor 1. ZM1B62(6) takes the Z originals from the
      /// cursor buffer, the non-key fields are reset and refilled, and the key Z fields are set.
      /// </summary>
      protected void getByPrimaryKey1B62( )
      {
         /* Using cursor T001B3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1B62( 6) ;
            RcdFound62 = 1;
            InitializeNonKey1B62( ) ;
            A909CveDetFolio = T001B3_A909CveDetFolio[0];
            A910EjeEdoCta = T001B3_A910EjeEdoCta[0];
            A911PerEdoCta = T001B3_A911PerEdoCta[0];
            A912ReciboDetImpAntesDev = T001B3_A912ReciboDetImpAntesDev[0];
            A913ReciboDetallePrincipal = T001B3_A913ReciboDetallePrincipal[0];
            n913ReciboDetallePrincipal = T001B3_n913ReciboDetallePrincipal[0];
            A914CanFteIng = T001B3_A914CanFteIng[0];
            n914CanFteIng = T001B3_n914CanFteIng[0];
            A419CveFteIng = T001B3_A419CveFteIng[0];
            Z1CveFteMT = A1CveFteMT;
            Z237CveCaja = A237CveCaja;
            Z239CveFecAsi = A239CveFecAsi;
            Z240CveSerFol = A240CveSerFol;
            Z471CveFolio = A471CveFolio;
            Z909CveDetFolio = A909CveDetFolio;
            // Switches to DSP temporarily so that standaloneModal1B62 disables CveDetFolio, while
            // sMode62 keeps the caller's mode for the disable-all check. The caller's mode is
            // restored afterwards.
            sMode62 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1B62( ) ;
            Load1B62( ) ;
            Gx_mode = sMode62;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row matches, the non-key fields are reset and the same DSP-mode setup runs
            // without a load.
            RcdFound62 = 0;
            InitializeNonKey1B62( ) ;
            sMode62 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1B62( ) ;
            Gx_mode = sMode62;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it rereads the row through cursor 0; a status of 103 is
      /// reported as a lock on COQRECIBODETALLE.
      /// </summary>
      protected void CheckOptimisticConcurrency1B62( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T001B2 */
            pr_default.execute(0, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"COQRECIBODETALLE"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row (101) or any non-key value that differs from its Z copy counts as a
               // change. For example, Z912 of 100.00 against a stored 120.00 raises GXM_waschg.
               if ( (pr_default.getStatus(0) == 101) || ( Z910EjeEdoCta != T001B2_A910EjeEdoCta[0] ) || ( Z911PerEdoCta != T001B2_A911PerEdoCta[0] ) || ( Z912ReciboDetImpAntesDev != T001B2_A912ReciboDetImpAntesDev[0] ) || ( Z913ReciboDetallePrincipal != T001B2_A913ReciboDetallePrincipal[0] ) || ( Z914CanFteIng != T001B2_A914CanFteIng[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z419CveFteIng != T001B2_A419CveFteIng[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"COQRECIBODETALLE"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts one detail row through a chain of steps, each gated by AnyError. ZM1B62(0) runs in
      /// INS mode, so the Z copies take the current values, and the concurrency check is skipped.
      /// </summary>
      protected void Insert1B62( )
      {
         BeforeValidate1B62( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B62( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1B62( 0) ;
            CheckOptimisticConcurrency1B62( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B62( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1B62( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001B21 */
                     pr_default.execute(19, new Object[] {A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A909CveDetFolio, A910EjeEdoCta, A911PerEdoCta, A912ReciboDetImpAntesDev, n913ReciboDetallePrincipal, A913ReciboDetallePrincipal, n914CanFteIng, A914CanFteIng, A1CveFteMT, A419CveFteIng});
                     pr_default.close(19);
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert1B62 left AnyError set. A generic
                     // unexpected-error message is added in that case.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check failed. The row is reloaded so the screen
               // shows the stored values.
               Load1B62( ) ;
            }
            EndLevel1B62( ) ;
         }
         CloseExtendedTableCursors1B62( ) ;
      }
   }

}
