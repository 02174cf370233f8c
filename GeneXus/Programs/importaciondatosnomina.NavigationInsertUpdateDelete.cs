/*
 * Reads, steps through, inserts, updates and deletes nomina import records keyed by CveFteMT and
 * ImportacionDatosNominaId, sending each assigned attribute back to the page through the AJAX
 * response. The button handlers compare the key in the A fields with the key saved at load time in
 * the Z fields, then pick insert, update, delete or an error. Each write path runs its steps in a
 * fixed order, with the shared AnyError flag stopping later steps, and ends in EndLevel1K55, which
 * commits or rolls back. Gx_mode picks the branches, and some methods switch it for a moment and
 * then restore it. After commit, an insert runs a verification procedure, while a delete runs a
 * cleanup procedure before its commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class importaciondatosnomina : GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
      /// <summary>
      /// Reads the row for the key now in A1CveFteMT and A572ImportacionDatosNominaId, fills the A
      /// fields and their null flags from it, and sets RcdFound55 to 1 or 0 so that later code can
      /// tell whether the key exists.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001K3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
         // Any status other than 101 is handled as a returned row; status 101 goes to the else
         // branch, which treats the key as absent.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1K55( 21) ;
            RcdFound55 = 1;
            A572ImportacionDatosNominaId = T001K3_A572ImportacionDatosNominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
            A573ImportacionDatosNominaStatus = T001K3_A573ImportacionDatosNominaStatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A573ImportacionDatosNominaStatus", A573ImportacionDatosNominaStatus);
            // Each n-prefixed flag holds whether its column came back null, and the insert and
            // update cursors pass it along with its value.
            n573ImportacionDatosNominaStatus = T001K3_n573ImportacionDatosNominaStatus[0];
            A577ImportacionDatosNominaUsuario = T001K3_A577ImportacionDatosNominaUsuario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A577ImportacionDatosNominaUsuario", A577ImportacionDatosNominaUsuario);
            n577ImportacionDatosNominaUsuario = T001K3_n577ImportacionDatosNominaUsuario[0];
            A578ImportacionDatosNominaFecha = T001K3_A578ImportacionDatosNominaFecha[0];
            // The date goes to the client through the local formatter with the 99/99/9999 picture,
            // not as a raw date value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A578ImportacionDatosNominaFecha", context.localUtil.Format(A578ImportacionDatosNominaFecha, "99/99/9999"));
            n578ImportacionDatosNominaFecha = T001K3_n578ImportacionDatosNominaFecha[0];
            A579ImportacionDatosNominaProceso = T001K3_A579ImportacionDatosNominaProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
            n579ImportacionDatosNominaProceso = T001K3_n579ImportacionDatosNominaProceso[0];
            A575ImportacionDatosNominaExtension = T001K3_A575ImportacionDatosNominaExtension[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A575ImportacionDatosNominaExtension", A575ImportacionDatosNominaExtension);
            n575ImportacionDatosNominaExtension = T001K3_n575ImportacionDatosNominaExtension[0];
            // The stored extension becomes the upload control's file type, and a few lines below
            // the stored name becomes its file name; Insert1K55 and Update1K55 copy both back the
            // other way before writing.
            edtImportacionDatosNominaArchivo_Filetype = A575ImportacionDatosNominaExtension;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaArchivo_Internalname, "Filetype", edtImportacionDatosNominaArchivo_Filetype);
            A576ImportacionDatosNominaNombre = T001K3_A576ImportacionDatosNominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A576ImportacionDatosNominaNombre", A576ImportacionDatosNominaNombre);
            n576ImportacionDatosNominaNombre = T001K3_n576ImportacionDatosNominaNombre[0];
            edtImportacionDatosNominaArchivo_Filename = A576ImportacionDatosNominaNombre;
            A1CveFteMT = T001K3_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A574ImportacionDatosNominaArchivo = T001K3_A574ImportacionDatosNominaArchivo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A574ImportacionDatosNominaArchivo", A574ImportacionDatosNominaArchivo);
            n574ImportacionDatosNominaArchivo = T001K3_n574ImportacionDatosNominaArchivo[0];
            // Keeping the loaded key in the Z fields lets btn_enter and btn_delete detect a key
            // that the user edited after this load.
            Z1CveFteMT = A1CveFteMT;
            Z572ImportacionDatosNominaId = A572ImportacionDatosNominaId;
            // Load1K55 runs with the mode set to DSP, and the caller's mode is put back
            // afterwards, so the read does not change which branch btn_enter takes later.
            sMode55 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load1K55( ) ;
            Gx_mode = sMode55;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row matches, the non-key fields are reset and standaloneModal runs, also
            // under DSP with the previous mode restored.
            RcdFound55 = 0;
            InitializeNonKey1K55( ) ;
            sMode55 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode55;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // The key is fetched first, because getByPrimaryKey looks up whatever key is then held in
         // the A key fields.
         GetKey1K55( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the first row whose key is strictly greater than the current one, comparing
      /// CveFteMT with StrCmp first and the Id second; if no such row exists, RcdFound55 stays 0
      /// and the key is left as it was.
      /// </summary>
      protected void move_next( )
      {
         RcdFound55 = 0;
         /* Using cursor T001K8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Rows at or below the current key are skipped. For example, from key ("A",5) with
            // rows ("A",3), ("A",5), ("A",7) in that order, the loop reads past the first two and
            // stops on ("A",7).
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001K8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001K8_A572ImportacionDatosNominaId[0] < A572ImportacionDatosNominaId ) ) )
            {
               pr_default.readNext(6);
            }
            // The row where the loop stopped is taken only if it is strictly greater, so running
            // off the end of the cursor changes nothing.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001K8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001K8_A572ImportacionDatosNominaId[0] > A572ImportacionDatosNominaId ) ) )
            {
               A1CveFteMT = T001K8_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A572ImportacionDatosNominaId = T001K8_A572ImportacionDatosNominaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
               RcdFound55 = 1;
            }
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Mirror of move_next: finds the first row whose key is strictly smaller than the current
      /// one, with the same two-part comparison and the same no-change result when none exists.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound55 = 0;
         /* Using cursor T001K9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Rows at or above the current key are passed over. For example, from ("A",5) with
            // rows ("A",7), ("A",5), ("A",3) in that order, it lands on ("A",3).
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001K9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001K9_A572ImportacionDatosNominaId[0] > A572ImportacionDatosNominaId ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001K9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001K9_A572ImportacionDatosNominaId[0] < A572ImportacionDatosNominaId ) ) )
            {
               A1CveFteMT = T001K9_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A572ImportacionDatosNominaId = T001K9_A572ImportacionDatosNominaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
               RcdFound55 = 1;
            }
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Picks the operation from RcdFound55, Gx_mode and whether the A key still equals the Z key;
      /// only one branch below runs, and AfterTrn is called at the end in every case.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1K55( ) ;
         if ( RcdFound55 == 1 )
         {
            // An existing row in mode INS means a duplicate key, so nothing is written and focus
            // moves back to CveFteMT.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A572ImportacionDatosNominaId != Z572ImportacionDatosNominaId ) )
                 {
                    // The key was edited after loading, so it is reset to the loaded values and
                    // the user is asked to fetch first; this keeps an update from reaching a row
                    // other than the one loaded.
                    A1CveFteMT = Z1CveFteMT;
                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                    A572ImportacionDatosNominaId = Z572ImportacionDatosNominaId;
                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
                    GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
                    AnyError = 1;
                    GX_FocusControl = edtCveFteMT_Internalname;
                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                 }
                 else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                      {
                         delete( ) ;
                         AfterTrn( ) ;
                         GX_FocusControl = edtCveFteMT_Internalname;
                         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                      }
                      else
                      {
                         // The row was found, the key is unchanged and the mode is neither INS nor
                         // DLT, so the loaded row is updated in place.
                         Update1K55( ) ;
                         GX_FocusControl = edtCveFteMT_Internalname;
                         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                      }
         }
         else
         {
            // No row exists for the entered key and it differs from the last loaded key, so it is
            // treated as a new record and inserted.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A572ImportacionDatosNominaId != Z572ImportacionDatosNominaId ) )
            {
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert1K55( ) ;
               if ( AnyError == 1 )
               {
                  // After a failed insert the focus target is cleared instead of pointing at the
                  // key field.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the row is gone; in mode UPD this means it disappeared
               // after loading, and it is reported as deleted.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // In any mode other than UPD, an unchanged key with no row also falls through to
                  // insert.
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert1K55( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
         // After an update or delete with no error and an empty sPrefix, nUserReturn is set to 1.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the A key still matches the loaded Z key; otherwise it restores the
      /// loaded key, asks the user to fetch before deleting, and writes nothing.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A572ImportacionDatosNominaId != Z572ImportacionDatosNominaId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A572ImportacionDatosNominaId = Z572ImportacionDatosNominaId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Skipped in mode INS. Otherwise it re-reads the row and sets AnyError if the read reports
      /// status 103 (reported as locked) or 101 (row missing), or if status, usuario, fecha or
      /// proceso differ from their Z values. Only these four columns are compared.
      /// </summary>
      protected void CheckOptimisticConcurrency1K55( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T001K10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", "FEImportacionDatosNomina"), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // For example, if proceso was changed in the database after this form loaded the
               // row, Z579ImportacionDatosNominaProceso no longer equals the re-read value, and
               // the write is refused with the changed-record message.
               if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z573ImportacionDatosNominaStatus, T001K10_A573ImportacionDatosNominaStatus[0]) != 0 ) || ( StringUtil.StrCmp(Z577ImportacionDatosNominaUsuario, T001K10_A577ImportacionDatosNominaUsuario[0]) != 0 ) || ( Z578ImportacionDatosNominaFecha != T001K10_A578ImportacionDatosNominaFecha[0] ) || ( StringUtil.StrCmp(Z579ImportacionDatosNominaProceso, T001K10_A579ImportacionDatosNominaProceso[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", "FEImportacionDatosNomina"), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs these steps in order, each skipped once AnyError is set: validate, check extended
      /// table, ZM1K55(0), concurrency check (a no-op in INS), AfterConfirm1K55, BeforeInsert1K55
      /// and the insert cursor. EndLevel1K55 then commits or rolls back, and the extended-table
      /// cursors are closed whatever the outcome.
      /// </summary>
      protected void Insert1K55( )
      {
         BeforeValidate1K55( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1K55( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1K55( 0) ;
            CheckOptimisticConcurrency1K55( ) ;
            if ( AnyError == 0 )
            {
               // Must run before the insert, because in mode INS it computes the
               // A572ImportacionDatosNominaId that the new row is written with.
               AfterConfirm1K55( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1K55( ) ;
                  if ( AnyError == 0 )
                  {
                     // The upload control's file type and name are copied into the extension and
                     // name columns, marked non-null, just before the row is written.
                     A575ImportacionDatosNominaExtension = edtImportacionDatosNominaArchivo_Filetype;
                     n575ImportacionDatosNominaExtension = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A575ImportacionDatosNominaExtension", A575ImportacionDatosNominaExtension);
                     A576ImportacionDatosNominaNombre = edtImportacionDatosNominaArchivo_Filename;
                     n576ImportacionDatosNominaNombre = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A576ImportacionDatosNominaNombre", A576ImportacionDatosNominaNombre);
                     /* Using cursor T001K11 */
                     pr_default.execute(9, new Object[] {A572ImportacionDatosNominaId, n573ImportacionDatosNominaStatus, A573ImportacionDatosNominaStatus, n577ImportacionDatosNominaUsuario, A577ImportacionDatosNominaUsuario, n578ImportacionDatosNominaFecha, A578ImportacionDatosNominaFecha, n574ImportacionDatosNominaArchivo, A574ImportacionDatosNominaArchivo, n579ImportacionDatosNominaProceso, A579ImportacionDatosNominaProceso, n575ImportacionDatosNominaExtension, A575ImportacionDatosNominaExtension, n576ImportacionDatosNominaNombre, A576ImportacionDatosNominaNombre, A1CveFteMT});
                     pr_default.close(9);
                     // The insert cursor's status 1 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(9) == 1) )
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
                           ResetCaption1K0( ) ;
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
               // If the concurrency check set an error, no insert is tried and Load1K55 runs
               // instead.
               Load1K55( ) ;
            }
            EndLevel1K55( ) ;
         }
         CloseExtendedTableCursors1K55( ) ;
      }

      /// <summary>
      /// Same ordering as Insert1K55, without the ZM1K55 call. The main update cursor writes every
      /// non-key column except Archivo, with the key as its last parameters, and DeferredUpdate1K55
      /// then writes Archivo.
      /// </summary>
      protected void Update1K55( )
      {
         BeforeValidate1K55( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1K55( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1K55( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1K55( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1K55( ) ;
                  if ( AnyError == 0 )
                  {
                     A575ImportacionDatosNominaExtension = edtImportacionDatosNominaArchivo_Filetype;
                     n575ImportacionDatosNominaExtension = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A575ImportacionDatosNominaExtension", A575ImportacionDatosNominaExtension);
                     A576ImportacionDatosNominaNombre = edtImportacionDatosNominaArchivo_Filename;
                     n576ImportacionDatosNominaNombre = false;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A576ImportacionDatosNominaNombre", A576ImportacionDatosNominaNombre);
                     /* Using cursor T001K12 */
                     pr_default.execute(10, new Object[] {n573ImportacionDatosNominaStatus, A573ImportacionDatosNominaStatus, n577ImportacionDatosNominaUsuario, A577ImportacionDatosNominaUsuario, n578ImportacionDatosNominaFecha, A578ImportacionDatosNominaFecha, n579ImportacionDatosNominaProceso, A579ImportacionDatosNominaProceso, n575ImportacionDatosNominaExtension, A575ImportacionDatosNominaExtension, n576ImportacionDatosNominaNombre, A576ImportacionDatosNominaNombre, A1CveFteMT, A572ImportacionDatosNominaId});
                     pr_default.close(10);
                     // Status 103 from the update is reported as a lock; this sets AnyError, so
                     // DeferredUpdate1K55 then writes nothing.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", "FEImportacionDatosNomina"), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1K55( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
            EndLevel1K55( ) ;
         }
         CloseExtendedTableCursors1K55( ) ;
      }

      /// <summary>
      /// Writes only the Archivo column and its null flag for the current key, and only when no
      /// earlier step set AnyError.
      /// </summary>
      protected void DeferredUpdate1K55( )
      {
         if ( AnyError == 0 )
         {
            /* Using cursor T001K13 */
            pr_default.execute(11, new Object[] {n574ImportacionDatosNominaArchivo, A574ImportacionDatosNominaArchivo, A1CveFteMT, A572ImportacionDatosNominaId});
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Runs validation, the concurrency check, OnDeleteControls1K55 and AfterConfirm1K55 (which
      /// does nothing outside mode INS) before the delete cursor. The commit or rollback happens in
      /// EndLevel1K55 below.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1K55( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1K55( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1K55( ) ;
            AfterConfirm1K55( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1K55( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001K14 */
                  pr_default.execute(12, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
                  pr_default.close(12);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
         // The mode is forced to DLT around EndLevel1K55, so BeforeComplete1K55 runs its cleanup
         // and the INS-only verification is skipped; the caller's mode is restored afterwards.
         sMode55 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel1K55( ) ;
         Gx_mode = sMode55;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal and, only if that left AnyError at 0, sets AV203Pgmname and sends it
      /// to the client.
      /// </summary>
      protected void OnDeleteControls1K55( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV203Pgmname = "ImportacionDatosNomina";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV203Pgmname", AV203Pgmname);
         }
      }

      /// <summary>
      /// Finishes a write: closes the concurrency cursor (which is not opened in INS), runs
      /// BeforeComplete1K55, then commits the data stores if AnyError is still 0 or rolls them back
      /// otherwise.
      /// </summary>
      protected void EndLevel1K55( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1K55( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores("ImportacionDatosNomina");
            if ( AnyError == 0 )
            {
               ConfirmValues1K0( ) ;
            }
            // In mode INS, procedimientoverificainsertarnomina runs only after the commit and gets
            // the new row's key, Archivo and proceso; those four values are then sent to the
            // client again.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               new procedimientoverificainsertarnomina(context ).execute(  A1CveFteMT,  A572ImportacionDatosNominaId,  A574ImportacionDatosNominaArchivo,  A579ImportacionDatosNominaProceso) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A574ImportacionDatosNominaArchivo", A574ImportacionDatosNominaArchivo);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores("ImportacionDatosNomina");
         }
         IsModified = 0;
         // On any error the pending location and nUserReturn are cleared, which cancels the
         // nUserReturn = 1 set earlier by the update and delete paths.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan over all keys with a cursor that takes no parameters. ScanNext1K55 advances
      /// it, and both methods set RcdFound55 and copy the current row's key into the A fields.
      /// ScanEnd1K55 is empty, so nothing here closes the cursor.
      /// </summary>
      protected void ScanStart1K55( )
      {
         /* Using cursor T001K15 */
         pr_default.execute(13);
         RcdFound55 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound55 = 1;
            A1CveFteMT = T001K15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A572ImportacionDatosNominaId = T001K15_A572ImportacionDatosNominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
         }
      }

      protected void ScanNext1K55( )
      {
         pr_default.readNext(13);
         RcdFound55 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound55 = 1;
            A1CveFteMT = T001K15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A572ImportacionDatosNominaId = T001K15_A572ImportacionDatosNominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
         }
      }

      protected void ScanEnd1K55( )
      {
      }

      /// <summary>
      /// In mode INS, numbers the new record as one past the value that
      /// obtieneultimoimportaciondatosnomina returns for AV29InsertCveFteMT. For example, a
      /// returned 41 gives Id 42, which is cast to int and shown with up to six digits. Outside INS
      /// the Id is left alone.
      /// </summary>
      protected void AfterConfirm1K55( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_int4 = A572ImportacionDatosNominaId;
            new obtieneultimoimportaciondatosnomina(context ).execute(  AV29InsertCveFteMT, out  GXt_int4) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29InsertCveFteMT", AV29InsertCveFteMT);
            A572ImportacionDatosNominaId = (int)(GXt_int4+1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
         }
      }

      /// <summary>
      /// Empty hook called by Insert1K55, like BeforeUpdate1K55 and BeforeDelete1K55 for their
      /// paths; code placed in these hooks runs only while AnyError is 0, and setting AnyError in
      /// them stops the write.
      /// </summary>
      protected void BeforeInsert1K55( )
      {
      }

      protected void BeforeUpdate1K55( )
      {
      }

      protected void BeforeDelete1K55( )
      {
      }

      /// <summary>
      /// In mode DLT, borrarprocedimientoimportacionnomina runs with CveFteMT and proceso after the
      /// delete cursor and before EndLevel1K55 commits; its values are then sent to the client.
      /// </summary>
      protected void BeforeComplete1K55( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            new borrarprocedimientoimportacionnomina(context ).execute(  A1CveFteMT,  A579ImportacionDatosNominaProceso) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
         }
      }

      /// <summary>
      /// Empty hook that runs first in Insert1K55, Update1K55 and delete; setting AnyError here
      /// would stop each of those paths before any database work.
      /// </summary>
      protected void BeforeValidate1K55( )
      {
      }

   }

}
