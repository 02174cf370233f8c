/*
 * Handles record navigation and the Enter, Delete and Get buttons of a web form over
 * ImportaEncabezado rows, keyed by A766ImportaEncabezadoId. The navigation buttons find a key
 * through cursors or the 1P60 scan helpers, set Gx_mode to UPD on success, and then reload the row
 * with getByPrimaryKey and the standalone methods. Enter and Delete compare the key on screen with
 * Z766ImportaEncabezadoId, the key of the row last loaded, to choose between insert, update,
 * delete and an error. RcdFound60, Gx_mode, AnyError and GX_FocusControl are shared state across
 * these methods. Every change to the mode, the key or the focus is also sent to the Ajax response
 * so the browser stays in step. CheckOptimisticConcurrency1P60 re-reads the stored row and flags
 * an error if any column differs from its Z copy.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Base;
using GeneXus.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the current key and sets the mode from the result: INS when GetKey1P60 leaves
      /// RcdFound60 at 0, UPD otherwise. getByPrimaryKey then loads the form for that mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1P60 ();
         if ( RcdFound60 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Runs in both branches, so the form is loaded or cleared to match the chosen mode.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key above the current one, using cursor 6 with the current key as its
      /// parameter. On success it overwrites A766ImportaEncabezadoId and sets RcdFound60 to 1.
      /// Otherwise the key is left unchanged and RcdFound60 stays 0.
      /// </summary>
      protected void move_next( )
      {
         // Reset first so that any path that does not reach a valid row reports "not found".
         RcdFound60 = 0;
         /* Using cursor T001P8 */
         pr_default.execute(6, new Object[] {A766ImportaEncabezadoId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Status 101 ends the cursor. Rows whose id is below the current key are skipped.
            while ( (pr_default.getStatus(6) != 101) && ( T001P8_A766ImportaEncabezadoId[0] < A766ImportaEncabezadoId ) )
            {
               pr_default.readNext(6);
            }
            // The row reached must be strictly greater to be taken; an equal id leaves RcdFound60
            // at 0. For example, with the current key 5 and the next row 7, the key becomes 7.
            if ( (pr_default.getStatus(6) != 101) && ( T001P8_A766ImportaEncabezadoId[0] > A766ImportaEncabezadoId ) )
            {
               A766ImportaEncabezadoId = T001P8_A766ImportaEncabezadoId[0];
               // Sends the key to the browser as an integer formatted six wide with no decimals
               // and trimmed on the left, so 7 is sent as "7".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
               RcdFound60 = 1;
            }
         }
         // Closed on every path, including when no row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror image of move_next, using cursor 7. It walks past rows above the current key and
      /// takes the first one strictly below it.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound60 = 0;
         /* Using cursor T001P9 */
         pr_default.execute(7, new Object[] {A766ImportaEncabezadoId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( T001P9_A766ImportaEncabezadoId[0] > A766ImportaEncabezadoId ) )
            {
               pr_default.readNext(7);
            }
            // With the current key 5 and the first remaining row 3, the key becomes 3 and
            // RcdFound60 becomes 1. An equal id is not taken.
            if ( (pr_default.getStatus(7) != 101) && ( T001P9_A766ImportaEncabezadoId[0] < A766ImportaEncabezadoId ) )
            {
               A766ImportaEncabezadoId = T001P9_A766ImportaEncabezadoId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
               RcdFound60 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Confirms the form. GetKey1P60 reports whether the key on screen exists, and that result,
      /// the mode and the key's change from Z766 together pick insert, update, delete or an error
      /// message.
      /// </summary>
      protected void btn_enter( )
      {
         // Marks this as the Enter key so later processing can tell it apart from the navigation
         // buttons, which set 2.
         nKeyPressed = 1;
         GetKey1P60 ();
         if ( RcdFound60 == 1 )
         {
            // The key already exists while in insert mode, so the insert is refused as a duplicate
            // key.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTAENCABEZADOID");
               AnyError = 1;
               GX_FocusControl = edtImportaEncabezadoId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) )
            {
               A766ImportaEncabezadoId = Z766ImportaEncabezadoId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTAENCABEZADOID");
               AnyError = 1;
               GX_FocusControl = edtImportaEncabezadoId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               delete();
               AfterTrn();
               GX_FocusControl = edtImportaEncabezadoId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // Any other mode on an existing row that was loaded first is treated as an update.
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update1P60 ();
               GX_FocusControl = edtImportaEncabezadoId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key is new and differs from the loaded row, so a new row is inserted whatever
            // the previous mode was.
            if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtImportaEncabezadoId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert1P60 ();
               if ( AnyError == 1 )
               {
                  // Focus is cleared after a failed insert instead of staying on the key field.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but no longer exists while updating, which means the row was
               // removed after it was loaded.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTAENCABEZADOID");
                  AnyError = 1;
                  GX_FocusControl = edtImportaEncabezadoId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtImportaEncabezadoId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1P60 ();
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs after every branch, including the error branches.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded row, but only if the key on screen is still the one that was loaded
      /// (Z766). Otherwise the key is restored and an error asks the user to get the row first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) )
         {
            A766ImportaEncabezadoId = Z766ImportaEncabezadoId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn();
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On any error the form returns to update mode so the row stays editable rather than
         // remaining in delete mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Reloads or clears the form for the resulting key and mode, then releases any cursors
         // still open.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the row for the typed key. IsConfirmed is reset so any pending confirmation is
      /// dropped, and nKeyPressed 2 marks a navigation action.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // getEqualNoModal has already set INS mode in this case; an error message is added on top
         // of that.
         if ( RcdFound60 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
         }
         // After navigation, focus moves to the first data field instead of the key.
         GX_FocusControl = edtCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The non-modal step runs before the modal one, the same order used by every navigation
         // button.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the first row that the scan helpers return. After ScanStart1P60, RcdFound60 tells
      /// whether any row exists.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1P60( ) ;
         if ( RcdFound60 == 0 )
         {
            // An empty table gives an informational message with severity 0 and does not set
            // AnyError.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before getByPrimaryKey reads the row again.
         ScanEnd1P60( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Navigates to the previous row through move_previous. When there is none, a message is
      /// shown and the current key is reloaded unchanged.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound60 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Navigates to the next row through move_next. It follows the same pattern as btn_previous.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound60 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the last row by advancing the scan until RcdFound60 drops to 0. getByPrimaryKey then
      /// loads whatever key the scan left behind.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1P60( ) ;
         if ( RcdFound60 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Reads every row once. The cost of this grows with the size of the table.
            while ( RcdFound60 != 0 )
            {
               ScanNext1P60( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1P60( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same lookup as btn_get, but without the not-found message, the focus change or the
      /// standalone steps.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Before a change to an existing row, re-reads it with cursor 8 and compares each column
      /// with its Z copy, the value seen when the row was loaded. A lock or any difference adds an
      /// error and sets AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency1P60( )
      {
         // Insert mode has no stored row to compare, so the check is skipped.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T001P10 */
            pr_default.execute(8, new Object[] {A766ImportaEncabezadoId});
            // Status 103 from the read is treated as the row being locked by someone else.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaEncabezado"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers "changed" across the chained checks. Once it is true,
               // short-circuit evaluation skips the remaining comparisons in each later block.
               Gx_longc = false;
               // Status 101 means the row is gone, which also counts as changed. Strings are
               // compared with StrCmp, while numbers and dates use !=. For example, if
               // Z767CveEmpleado is 100 and the stored value is now 101, Gx_longc becomes true
               // here.
               if ( (pr_default.getStatus(8) == 101) || ( Z767CveEmpleado != T001P10_A767CveEmpleado[0] ) || ( StringUtil.StrCmp(Z768ImportaEncabezadoTRFC, T001P10_A768ImportaEncabezadoTRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z769ImportaEncabezadoTNombreEmpleado, T001P10_A769ImportaEncabezadoTNombreEmpleado[0]) != 0 ) || ( StringUtil.StrCmp(Z770ImportaEncabezadoTCURP, T001P10_A770ImportaEncabezadoTCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z771ImportaEncabezadoTNumEmpleado, T001P10_A771ImportaEncabezadoTNumEmpleado[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z772ImportaEncabezadoNumPlaza != T001P10_A772ImportaEncabezadoNumPlaza[0] ) || ( StringUtil.StrCmp(Z773ImportaEncabezadoTTipoContrato, T001P10_A773ImportaEncabezadoTTipoContrato[0]) != 0 ) || ( StringUtil.StrCmp(Z774ImportaEncabezadoTDepartamento, T001P10_A774ImportaEncabezadoTDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z775ImportaEncabezadoTPuesto, T001P10_A775ImportaEncabezadoTPuesto[0]) != 0 ) || ( Z776ImportaEncabezadoTRiesgoPuesto != T001P10_A776ImportaEncabezadoTRiesgoPuesto[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z777ImportaEncabezadoTJornada, T001P10_A777ImportaEncabezadoTJornada[0]) != 0 ) || ( Z778ImportaEncabezadoTAdcripcion != T001P10_A778ImportaEncabezadoTAdcripcion[0] ) || ( Z779ImportaEncabezadoTFechaIngreso != T001P10_A779ImportaEncabezadoTFechaIngreso[0] ) || ( StringUtil.StrCmp(Z780ImportaEncabezadoTAntiguedad, T001P10_A780ImportaEncabezadoTAntiguedad[0]) != 0 ) || ( StringUtil.StrCmp(Z781ImportaEncabezadoTTipoRegimen, T001P10_A781ImportaEncabezadoTTipoRegimen[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z782ImportaEncabezadoTFechaPago != T001P10_A782ImportaEncabezadoTFechaPago[0] ) || ( Z783ImportaEncabezadoTFechaInicio != T001P10_A783ImportaEncabezadoTFechaInicio[0] ) || ( Z784ImportaEncabezadoTFechaFin != T001P10_A784ImportaEncabezadoTFechaFin[0] ) || ( StringUtil.StrCmp(Z785ImportaEncabezadoTBanco, T001P10_A785ImportaEncabezadoTBanco[0]) != 0 ) || ( StringUtil.StrCmp(Z786ImportaEncabezadoTCLABE, T001P10_A786ImportaEncabezadoTCLABE[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z787ImportaEncabezadoTDiasPago != T001P10_A787ImportaEncabezadoTDiasPago[0] ) || ( StringUtil.StrCmp(Z788ImportaEncabezadoTFormaPago, T001P10_A788ImportaEncabezadoTFormaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z789ImportaEncabezadoTMetodoPago, T001P10_A789ImportaEncabezadoTMetodoPago[0]) != 0 ) || ( StringUtil.StrCmp(Z790ImportaEncabezadoTRegistroPatronal, T001P10_A790ImportaEncabezadoTRegistroPatronal[0]) != 0 ) || ( Z791ImportaEncabezadoTSalarioBase != T001P10_A791ImportaEncabezadoTSalarioBase[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z792ImportaEncabezadoTSDI != T001P10_A792ImportaEncabezadoTSDI[0] ) || ( Z793ImportaEncabezadoTDiasIncapacidad != T001P10_A793ImportaEncabezadoTDiasIncapacidad[0] ) || ( Z794ImportaEncabezadoTTipoIncapacidad != T001P10_A794ImportaEncabezadoTTipoIncapacidad[0] ) || ( Z795ImportaEncabezadoTDiasHorasExtra != T001P10_A795ImportaEncabezadoTDiasHorasExtra[0] ) || ( StringUtil.StrCmp(Z796ImportaEncabezadoTTipoHoraExtra, T001P10_A796ImportaEncabezadoTTipoHoraExtra[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z797ImportaEncabezadoTHorasExtra != T001P10_A797ImportaEncabezadoTHorasExtra[0] ) || ( Z798ImportaEncabezadoTTotalPercepciones != T001P10_A798ImportaEncabezadoTTotalPercepciones[0] ) || ( Z799ImportaEncabezadoTTotalDeducciones != T001P10_A799ImportaEncabezadoTTotalDeducciones[0] ) || ( Z800ImportaEncabezadoTTotalGravadoPercepcion != T001P10_A800ImportaEncabezadoTTotalGravadoPercepcion[0] ) || ( Z801ImportaEncabezadoTTotalExentoPercepcion != T001P10_A801ImportaEncabezadoTTotalExentoPercepcion[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z802ImportaEncabezadoTTotalGravadoDeduccion != T001P10_A802ImportaEncabezadoTTotalGravadoDeduccion[0] ) || ( Z803ImportaEncabezadoTTotalExentoDeduccion != T001P10_A803ImportaEncabezadoTTotalExentoDeduccion[0] ) || ( Z804ImportaEncabezadoTDescuentoIncapacidad != T001P10_A804ImportaEncabezadoTDescuentoIncapacidad[0] ) || ( Z805ImportaEncabezadoTImporteHorasExtras != T001P10_A805ImportaEncabezadoTImporteHorasExtras[0] ) || ( Z806ImportaEncabezadoTLiquido != T001P10_A806ImportaEncabezadoTLiquido[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z807ImportaEncabezadoTTipoPago != T001P10_A807ImportaEncabezadoTTipoPago[0] ) || ( Z808ImportaEncabezadoTSerie != T001P10_A808ImportaEncabezadoTSerie[0] ) || ( StringUtil.StrCmp(Z809ImportaEncabezadoTRecibo, T001P10_A809ImportaEncabezadoTRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z810ImportaEncabezadoTNumCtaPago, T001P10_A810ImportaEncabezadoTNumCtaPago[0]) != 0 ) || ( Z811ImportaEncabezadoTImpuesto != T001P10_A811ImportaEncabezadoTImpuesto[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z812ImportaEncabezadoTImpuestoRetenido != T001P10_A812ImportaEncabezadoTImpuestoRetenido[0] ) || ( StringUtil.StrCmp(Z813ImportaEncabezadoTNivelDescripcion, T001P10_A813ImportaEncabezadoTNivelDescripcion[0]) != 0 ) || ( Z814ImportaEncabezadoTRefEstatus != T001P10_A814ImportaEncabezadoTRefEstatus[0] ) || ( Z815ImportaEncabezadoTIDReferencia != T001P10_A815ImportaEncabezadoTIDReferencia[0] ) || ( StringUtil.StrCmp(Z816ImportaEncabezadoTFormadePago, T001P10_A816ImportaEncabezadoTFormadePago[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z817ImportaEncabezadoTNumProceso, T001P10_A817ImportaEncabezadoTNumProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z818ImportaEncabezadoTApellidoPaterno, T001P10_A818ImportaEncabezadoTApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z819ImportaEncabezadoTApellidoMaterno, T001P10_A819ImportaEncabezadoTApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z820ImportaEncabezadoTNombresEmpleado, T001P10_A820ImportaEncabezadoTNombresEmpleado[0]) != 0 ) || ( StringUtil.StrCmp(Z821ImportaEncabezadoTNumeroSegSocial, T001P10_A821ImportaEncabezadoTNumeroSegSocial[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z822ImportaEncabezadoTPeriodicidadPago, T001P10_A822ImportaEncabezadoTPeriodicidadPago[0]) != 0 ) || ( StringUtil.StrCmp(Z823ImportaEncabezadoTTipoNomina, T001P10_A823ImportaEncabezadoTTipoNomina[0]) != 0 ) || ( StringUtil.StrCmp(Z824ImportaEncabezadoTEntidadFederativa, T001P10_A824ImportaEncabezadoTEntidadFederativa[0]) != 0 ) || ( StringUtil.StrCmp(Z825ImportaEncabezadoTCodigoPostalPadron, T001P10_A825ImportaEncabezadoTCodigoPostalPadron[0]) != 0 ) || ( StringUtil.StrCmp(Z826ImportaEncabezadoTRegimenFiscalPadron, T001P10_A826ImportaEncabezadoTRegimenFiscalPadron[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z827ImportaEncabezadoTOrigenRecurso, T001P10_A827ImportaEncabezadoTOrigenRecurso[0]) != 0 ) || ( Z828ImportaEncabezadoTImporteRecursoMixto != T001P10_A828ImportaEncabezadoTImporteRecursoMixto[0] ) || ( StringUtil.StrCmp(Z829ImportaEncabezadoTRegimenPatronal, T001P10_A829ImportaEncabezadoTRegimenPatronal[0]) != 0 ) || ( Z830ImportaEncabezadoTIndentificaTipoNom != T001P10_A830ImportaEncabezadoTIndentificaTipoNom[0] ) || ( StringUtil.StrCmp(Z831ImportaEnTimbradoNominaDescFormaPago, T001P10_A831ImportaEnTimbradoNominaDescFormaPago[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z832ImportaEncabezadoTDiasHorasExtraDoble != T001P10_A832ImportaEncabezadoTDiasHorasExtraDoble[0] ) || ( StringUtil.StrCmp(Z833ImportaEncabezadoTTipoHorasExtrasDoble, T001P10_A833ImportaEncabezadoTTipoHorasExtrasDoble[0]) != 0 ) || ( Z834ImportaEncabezadoTCantidadHorasExtrasDoble != T001P10_A834ImportaEncabezadoTCantidadHorasExtrasDoble[0] ) || ( Z835ImportaEncabezadoTImporteHorasExtrasDoble != T001P10_A835ImportaEncabezadoTImporteHorasExtrasDoble[0] ) || ( Z836ImportaEncabezadoTDiasHorasExtraDomingo != T001P10_A836ImportaEncabezadoTDiasHorasExtraDomingo[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P10_A837ImportaEncabezadoTTipoHorasExtrasDomingo[0]) != 0 ) || ( Z838ImportaEncabezadoTCantidadHorasExtrasDomingo != T001P10_A838ImportaEncabezadoTCantidadHorasExtrasDomingo[0] ) || ( Z839ImportaEncabezadoTImporteHorasExtrasDomingo != T001P10_A839ImportaEncabezadoTImporteHorasExtrasDomingo[0] ) || ( Z894ImportaEncabezadoTotalPagado != T001P10_A894ImportaEncabezadoTotalPagado[0] ) || ( Z895ImportaEncabezadoNumAniosSer != T001P10_A895ImportaEncabezadoNumAniosSer[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z896ImportaEncabezadoUSMO != T001P10_A896ImportaEncabezadoUSMO[0] ) || ( Z897ImportaEncabezadoIngresoAcu != T001P10_A897ImportaEncabezadoIngresoAcu[0] ) || ( Z898ImportaEncabezadoIngresoNoAcu != T001P10_A898ImportaEncabezadoIngresoNoAcu[0] ) || ( Z921ImportaEncabezadoJubTotalUnaExhibicion != T001P10_A921ImportaEncabezadoJubTotalUnaExhibicion[0] ) || ( Z922ImportaEncabezadoJubTotalParcialidad != T001P10_A922ImportaEncabezadoJubTotalParcialidad[0] ) )
               {
                  Gx_longc = true;
               }
               // The final block raises the single "record was changed" error if any earlier
               // column or any of these last ones differed.
               if ( Gx_longc || ( Z923ImportaEncabezadoJubMontoDiario != T001P10_A923ImportaEncabezadoJubMontoDiario[0] ) || ( Z935ImportaEncabezadoSubsidioCausado != T001P10_A935ImportaEncabezadoSubsidioCausado[0] ) || ( StringUtil.StrCmp(Z1CveFteMT, T001P10_A1CveFteMT[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportaEncabezado"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }
   }
}
