/*
 * Implements the insert, update and delete steps of the BitacoraSolCanFacturas transaction web
 * component, together with the record scan, disabling of the form controls and the opening HTML of
 * the page. Insert1H52, Update1H52 and delete each run the same chain: validation hooks, an
 * optimistic concurrency re-read through cursor 12 (skipped in insert mode), the write cursor,
 * then EndLevel1H52, which closes the shared cursors and commits or rolls back. AnyError is the
 * shared flag: any step that sets it to 1 stops the later steps and turns the commit into a
 * rollback. Each attribute change is also pushed to the browser through ajax_rsp_assign_attri so
 * that the client form mirrors the server values.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Web;
using GeneXus.Webpanels;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class bitacorasolcanfacturas : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the delete button. Deletion is only allowed on the record that was last fetched,
      /// so the three key fields on the form must still equal their Z-prefixed copies. For example,
      /// if FacturasId was loaded as 5 and the user typed 6 before pressing delete, the keys are
      /// put back to 5, a "get before delete" error is shown and nothing is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         // String key compared with StrCmp and numeric keys with !=, so any single differing key
         // part blocks the delete.
         if ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 || A93FacturasId != Z93FacturasId || A543BitacoraSolCanFacturasId != Z543BitacoraSolCanFacturasId )
         {
            // Each restored key is also sent to the client, so the visible form shows the record
            // that would actually be deleted.
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = Z93FacturasId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A543BitacoraSolCanFacturasId = Z543BitacoraSolCanFacturasId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            // Focus goes back to the first key field in both branches so the user can fetch or
            // re-enter a record.
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete runs the whole chain including commit or rollback, and AfterTrn follows it
            // regardless of AnyError.
            delete();
            AfterTrn();
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the stored row by its three key parts and compares it with the Z-prefixed values
      /// held since load. Nothing is checked in insert mode because there is no earlier row. The
      /// cursor is left open here and closed in EndLevel1H52.
      /// </summary>
      protected void CheckOptimisticConcurrency1H52( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T001H14 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
            // Status 103 is reported as a locked record, so the comparison below runs only when
            // the row could be read.
            if ( (pr_default.getStatus(12) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEBITACORASOLCANFACTURAS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc accumulates the result of the first group of comparisons. The second
               // condition ORs it with the remaining verification date and time checks, so a
               // missing row (status 101) or any one differing column yields "record was changed".
               Gx_longc = false;
               if ( (pr_default.getStatus(12) == 101) || Z544BitacoraSolCanFacturasEjer != T001H14_A544BitacoraSolCanFacturasEjer[0] || StringUtil.StrCmp(Z545BitacoraSolCanFacturasUsuario, T001H14_A545BitacoraSolCanFacturasUsuario[0]) != 0 || Z546BitacoraSolCanFacturasFecha != T001H14_A546BitacoraSolCanFacturasFecha[0] || StringUtil.StrCmp(Z547BitacoraSolCanFacturasEdo, T001H14_A547BitacoraSolCanFacturasEdo[0]) != 0 || StringUtil.StrCmp(Z549BitacoraSolCanFactUsuarioVerifica, T001H14_A549BitacoraSolCanFactUsuarioVerifica[0]) != 0 )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || Z550BitacoraSolCanFactFechaVerifica != T001H14_A550BitacoraSolCanFactFechaVerifica[0] || StringUtil.StrCmp(Z551BitacoraSolCanFactHoraVerifica, T001H14_A551BitacoraSolCanFactHoraVerifica[0]) != 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEBITACORASOLCANFACTURAS"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new log row. Key checks, concurrency (a no-op in INS mode) and the before-insert
      /// hook must all leave AnyError at 0 before cursor 13 runs.
      /// </summary>
      protected void Insert1H52( )
      {
         BeforeValidate1H52( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H52( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1H52 with 0 is called before the concurrency check and the write.
            ZM1H52( 0) ;
            CheckOptimisticConcurrency1H52( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H52( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H52( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is passed as a pair: its n-prefixed null flag followed
                     // by the value. The three key parts come last in a different order from the
                     // read cursors: BitacoraSolCanFacturasId first, then CveFteMT and FacturasId
                     // at the end.
                     pr_default.execute(13, new Object[] {A543BitacoraSolCanFacturasId, n544BitacoraSolCanFacturasEjer, A544BitacoraSolCanFacturasEjer, n545BitacoraSolCanFacturasUsuario, A545BitacoraSolCanFacturasUsuario, n546BitacoraSolCanFacturasFecha, A546BitacoraSolCanFacturasFecha, n547BitacoraSolCanFacturasEdo, A547BitacoraSolCanFacturasEdo, n548BitacoraSolCanFacturasObserv, A548BitacoraSolCanFacturasObserv, n549BitacoraSolCanFactUsuarioVerifica, A549BitacoraSolCanFactUsuarioVerifica, n550BitacoraSolCanFactFechaVerifica, A550BitacoraSolCanFactFechaVerifica, n551BitacoraSolCanFactHoraVerifica, A551BitacoraSolCanFactHoraVerifica, A1CveFteMT, A93FacturasId});
                     pr_default.close(13);
                     // Status 1 after the insert is reported as a duplicate primary key, which
                     // sets AnyError so EndLevel1H52 rolls back.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           // Resets the caption only after a successful add, once the success
                           // message has been queued.
                           ResetCaption1H0( ) ;
                        }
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
               // When the concurrency check failed, the stored row is loaded back into the form
               // instead of writing.
               Load1H52( ) ;
            }
            // Runs for both outcomes so cursors are closed and the transaction is either committed
            // or rolled back.
            EndLevel1H52( ) ;
         }
         CloseExtendedTableCursors1H52( ) ;
      }

      /// <summary>
      /// Updates the existing row identified by the three key parts, following the same validation
      /// and concurrency chain as insert, but without the ZM1H52 call.
      /// </summary>
      protected void Update1H52( )
      {
         BeforeValidate1H52( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H52( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H52( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H52( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1H52( ) ;
                  if ( AnyError == 0 )
                  {
                     // Same null-flag/value pairs as the insert, but the key parts are passed last
                     // because they identify the row to update and are not changed.
                     pr_default.execute(14, new Object[] {n544BitacoraSolCanFacturasEjer, A544BitacoraSolCanFacturasEjer, n545BitacoraSolCanFacturasUsuario, A545BitacoraSolCanFacturasUsuario, n546BitacoraSolCanFacturasFecha, A546BitacoraSolCanFacturasFecha, n547BitacoraSolCanFacturasEdo, A547BitacoraSolCanFacturasEdo, n548BitacoraSolCanFacturasObserv, A548BitacoraSolCanFacturasObserv, n549BitacoraSolCanFactUsuarioVerifica, A549BitacoraSolCanFactUsuarioVerifica, n550BitacoraSolCanFactFechaVerifica, A550BitacoraSolCanFactFechaVerifica, n551BitacoraSolCanFactHoraVerifica, A551BitacoraSolCanFactHoraVerifica, A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
                     pr_default.close(14);
                     // Status 103 on the update is treated as a lock and sets AnyError, which
                     // makes EndLevel1H52 roll back.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEBITACORASOLCANFACTURAS"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1H52 runs whether or not the lock error was raised, and its
                     // body is empty.
                     DeferredUpdate1H52( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           // Requesting a return to the caller happens only for update or delete
                           // modes and only when sPrefix is empty, the same case in which
                           // RenderHtmlOpenForm writes a full page rather than an embedded
                           // component.
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 && StringUtil.Len(sPrefix) == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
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
            EndLevel1H52( ) ;
         }
         CloseExtendedTableCursors1H52( ) ;
      }

      protected void DeferredUpdate1H52( )
      {
      }

      /// <summary>
      /// Deletes the current row. Unlike insert and update it does not call CheckExtendedTable1H52,
      /// but it does read the related invoice, client and data-source values through
      /// OnDeleteControls1H52 before the delete cursor runs.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1H52( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H52( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1H52( ) ;
            AfterConfirm1H52( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H52( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 15 deletes by the same three key parts used by the concurrency re-read.
                  pr_default.execute(15, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
                  pr_default.close(15);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( AnyError == 0 && StringUtil.Len(sPrefix) == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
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
         // The mode is saved and forced to DLT around EndLevel1H52. EndLevel only closes cursor 12
         // when the mode is not INS, and the concurrency check above opened that cursor, so this
         // guarantees it is closed. The original mode is then restored and sent to the client
         // again.
         sMode52 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel1H52( ) ;
         Gx_mode = sMode52;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the values shown alongside the row before a delete. The order is required: cursor 16
      /// reads the invoice by CveFteMT and FacturasId and supplies ClienteId and the nullable
      /// DatosFuenteId. Cursor 17 then uses ClienteId to get the client RFC, and cursor 18 uses
      /// DatosFuenteId with its null flag to get the data-source RFC.
      /// </summary>
      protected void OnDeleteControls1H52( )
      {
         // standaloneModal runs first, and the lookups are skipped if it sets AnyError.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV160Pgmname = "BitacoraSolCanFacturas";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV160Pgmname", AV160Pgmname);
            /* Using cursor T001H18 */
            pr_default.execute(16, new Object[] {A1CveFteMT, A93FacturasId});
            // Only the first row of each result buffer is used, and each cursor is closed right
            // after it is read.
            A167FacturasUUID = T001H18_A167FacturasUUID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
            A2ClienteId = T001H18_A2ClienteId[0];
            // ClienteId is formatted with 10 digits, while the other numeric ids use 6.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            A63DatosFuenteId = T001H18_A63DatosFuenteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            n63DatosFuenteId = T001H18_n63DatosFuenteId[0];
            pr_default.close(16);
            /* Using cursor T001H19 */
            pr_default.execute(17, new Object[] {A1CveFteMT, A2ClienteId});
            A7ClienteRFC = T001H19_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            pr_default.close(17);
            /* Using cursor T001H20 */
            pr_default.execute(18, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            A68DatosFuenteRFC = T001H20_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Completes a transaction level for insert, update and delete. It closes the cursors shared
      /// by the read and write paths and commits the BitacoraSolCanFacturas data stores if AnyError
      /// is still 0, or rolls them back otherwise.
      /// </summary>
      protected void EndLevel1H52( )
      {
         // Cursor 12 is opened only by the concurrency check, which never runs in insert mode.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(12);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1H52( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(18);
            context.CommitDataStores( "BitacoraSolCanFacturas");
            if ( AnyError == 0 )
            {
               ConfirmValues1H0( ) ;
            }
            // trnEnded is set only on the commit path.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(18);
            context.RollbackDataStores( "BitacoraSolCanFacturas");
         }
         // IsModified is cleared after both commit and rollback.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, clearing wjLoc and nUserReturn keeps the user on the page instead of
            // redirecting or returning to the caller.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 and loads the three key parts of its first row. RcdFound52 is 1 when a row
      /// was read and 0 when the status is 101. ScanNext1H52 reads from the same cursor, so this
      /// must run first.
      /// </summary>
      protected void ScanStart1H52( )
      {
         /* Using cursor T001H21 */
         pr_default.execute(19);
         RcdFound52 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound52 = 1;
            A1CveFteMT = T001H21_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T001H21_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A543BitacoraSolCanFacturasId = T001H21_A543BitacoraSolCanFacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 19 and sets RcdFound52 and the key fields exactly as ScanStart1H52 does,
      /// so a caller loops while RcdFound52 is 1.
      /// </summary>
      protected void ScanNext1H52( )
      {
         pr_default.readNext(19);
         RcdFound52 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound52 = 1;
            A1CveFteMT = T001H21_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T001H21_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A543BitacoraSolCanFacturasId = T001H21_A543BitacoraSolCanFacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
         }
      }

      protected void ScanEnd1H52( )
      {
      }

      protected void AfterConfirm1H52( )
      {
      }

      protected void BeforeInsert1H52( )
      {
      }

      protected void BeforeUpdate1H52( )
      {
      }

      protected void BeforeDelete1H52( )
      {
      }

      protected void BeforeComplete1H52( )
      {
      }

      protected void BeforeValidate1H52( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on each edit and combo control of the form and sends every change to the
      /// client, so the page shows all fields read-only.
      /// </summary>
      protected void DisableAttributes1H52( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         edtBitacoraSolCanFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasId_Enabled), 5, 0)));
         edtBitacoraSolCanFacturasEjer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasEjer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasEjer_Enabled), 5, 0)));
         edtBitacoraSolCanFacturasUsuario_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasUsuario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasUsuario_Enabled), 5, 0)));
         edtBitacoraSolCanFacturasFecha_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasFecha_Enabled), 5, 0)));
         // The state combo keeps its Enabled flag on the control object itself rather than in a
         // separate field.
         cmbBitacoraSolCanFacturasEdo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBitacoraSolCanFacturasEdo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBitacoraSolCanFacturasEdo.Enabled), 5, 0)));
         edtFacturasUUID_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasUUID_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasUUID_Enabled), 5, 0)));
         edtDatosFuenteId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
         edtDatosFuenteRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRFC_Enabled), 5, 0)));
         edtClienteId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         edtClienteRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         edtBitacoraSolCanFacturasObserv_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasObserv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasObserv_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1H0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags. The title, base URL, styles, body
      /// and form are written only when sPrefix is empty. When the component is embedded, only the
      /// script references are added.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Bitacora Sol Can Facturas") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Desktop browsers get the two general script files, while smart devices get the
         // SD-specific set. The calendar scripts are added in both cases.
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
         }
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body starts fully transparent through its opacity style.
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines( 1);
            // The post-back URL carries the mode and the three key parameters as a
            // comma-separated, URL-encoded list. String values are right-trimmed first, and
            // numbers are converted by string concatenation.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("bitacorasolcanfacturas.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_mode))+","+UrlEncode(StringUtil.RTrim(AV7CveFteMT))+","+UrlEncode(""+AV8FacturasId)+","+UrlEncode(""+AV9BitacoraSolCanFacturasId)+"\" class=\"Form\">") ;
            // These empty hidden fields are included in the posted form.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }
   }
}
