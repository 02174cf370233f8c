/*
 * Handles the save and navigation buttons of a web form over one receipt table, whose rows are
 * keyed by five fields (A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio). Each
 * A-prefixed field holds the value now on screen, and each matching Z-prefixed field holds the
 * value as last loaded, so comparing the two shows whether the user typed a new key. The button
 * handlers choose among Insert1B46, Update1B46 and delete, which pass through the same chain of
 * checks and stop at the first one that sets AnyError. Gx_mode ("INS", "UPD" or "DLT") and
 * RcdFound46 are shared state that each step reads and rewrites, and every change is echoed to the
 * browser through ajax_rsp_assign_attri.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class recibocfdi : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finds the row that sorts just before the current five-field key and makes it current,
      /// leaving RcdFound46 at 1 only if one was found.
      /// </summary>
      protected void move_previous( )
      {
         // Starts as "not found" so that an empty cursor or an all-greater result leaves the
         // caller seeing 0.
         RcdFound46 = 0;
         /* Using cursor T001B12 */
         pr_default.execute(10, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
         // Status 101 is the value that every loop here treats as "no more rows", so this check
         // skips the search when the cursor returned nothing.
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Because && binds tighter than ||, this condition is a field-by-field comparison of
            // the five key parts and is true when the cursor row's key sorts after the current
            // key. For example, with current key (X,3,d,"B",7), a row (X,3,d,"B",9) matches the
            // last clause and is skipped.
            while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A237CveCaja[0] > A237CveCaja ) || ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A239CveFecAsi[0] > A239CveFecAsi ) || ( T001B12_A239CveFecAsi[0] == A239CveFecAsi ) && ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T001B12_A240CveSerFol[0], A240CveSerFol) > 0 ) || ( StringUtil.StrCmp(T001B12_A240CveSerFol[0], A240CveSerFol) == 0 ) && ( T001B12_A239CveFecAsi[0] == A239CveFecAsi ) && ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A471CveFolio[0] > A471CveFolio ) ) )
            {
               pr_default.readNext(10);
            }
            // Only a row whose key sorts strictly before the current key is taken. An equal key
            // fails both this test and the loop test, so RcdFound46 stays 0. For example, row
            // (X,3,d,"A",99) qualifies against (X,3,d,"B",7) because "A" sorts before "B".
            if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A237CveCaja[0] < A237CveCaja ) || ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A239CveFecAsi[0] < A239CveFecAsi ) || ( T001B12_A239CveFecAsi[0] == A239CveFecAsi ) && ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T001B12_A240CveSerFol[0], A240CveSerFol) < 0 ) || ( StringUtil.StrCmp(T001B12_A240CveSerFol[0], A240CveSerFol) == 0 ) && ( T001B12_A239CveFecAsi[0] == A239CveFecAsi ) && ( T001B12_A237CveCaja[0] == A237CveCaja ) && ( StringUtil.StrCmp(T001B12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001B12_A471CveFolio[0] < A471CveFolio ) ) )
            {
               A1CveFteMT = T001B12_A1CveFteMT[0];
               httpContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A237CveCaja = T001B12_A237CveCaja[0];
               // Str with width 4 and 0 decimals right-pads the number into four characters, and
               // LTrim strips the leading spaces, so 7 is sent to the browser as "7".
               httpContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
               A239CveFecAsi = T001B12_A239CveFecAsi[0];
               // The date goes to the browser in the same "99/99/9999" picture used wherever this
               // key field is echoed.
               httpContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
               A240CveSerFol = T001B12_A240CveSerFol[0];
               httpContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
               A471CveFolio = T001B12_A471CveFolio[0];
               // The folio uses width 10, which is wider than the caja's width of 4.
               httpContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
               RcdFound46 = 1;
            }
         }
         // The cursor is closed on both the found and not-found paths.
         pr_default.close(10);
      }

      /// <summary>
      /// Handles the Enter button. The key lookup sets RcdFound46, and together with Gx_mode and
      /// whether the on-screen key differs from the loaded key (Z fields), it decides between an
      /// error, an insert, an update and a delete.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = (short)(1);
         // RcdFound46 after this call is what every branch below depends on.
         GetKey1B46( ) ;
         if ( RcdFound46 == 1 )
         {
            // A matching row already exists, so insert mode is refused as a duplicate key.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A237CveCaja != Z237CveCaja ) || ( A239CveFecAsi != Z239CveFecAsi ) || ( StringUtil.StrCmp(A240CveSerFol, Z240CveSerFol) != 0 ) || ( A471CveFolio != Z471CveFolio ) )
            {
               // The row exists but the user changed the key away from the loaded one. The loaded
               // key is restored and the user is asked to retrieve the record before updating, so
               // that the wrong row is never overwritten.
               A1CveFteMT = Z1CveFteMT;
               httpContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A237CveCaja = Z237CveCaja;
               httpContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
               A239CveFecAsi = Z239CveFecAsi;
               httpContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
               A240CveSerFol = Z240CveSerFol;
               httpContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
               A471CveFolio = Z471CveFolio;
               httpContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // The key is unchanged and the mode is delete, so the loaded row is removed.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // Any other mode with an existing, unchanged key is treated as an update.
               Gx_mode = "UPD";
               httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update1B46( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // No row has this key and the key differs from the loaded one, so the user typed a new
            // key and an insert is attempted.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A237CveCaja != Z237CveCaja ) || ( A239CveFecAsi != Z239CveFecAsi ) || ( StringUtil.StrCmp(A240CveSerFol, Z240CveSerFol) != 0 ) || ( A471CveFolio != Z471CveFolio ) )
            {
               Gx_mode = "INS";
               httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtCveFteMT_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert1B46( ) ;
               if ( AnyError == 1 )
               {
                  // On a failed insert the focus is cleared instead of being left on the key
                  // field.
                  GX_FocusControl = "";
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the row is gone. In update mode this means another
               // session deleted it, so the update is refused.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtCveFteMT_Internalname;
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1B46( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs on every path, including the error paths.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Handles the Delete button. It deletes only when the on-screen key still equals the loaded
      /// key. Otherwise it restores the loaded key and asks the user to retrieve the record first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A237CveCaja != Z237CveCaja ) || ( A239CveFecAsi != Z239CveFecAsi ) || ( StringUtil.StrCmp(A240CveSerFol, Z240CveSerFol) != 0 ) || ( A471CveFolio != Z471CveFolio ) )
         {
            A1CveFteMT = Z1CveFteMT;
            httpContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A237CveCaja = Z237CveCaja;
            httpContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
            A239CveFecAsi = Z239CveFecAsi;
            httpContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
            A240CveSerFol = Z240CveSerFol;
            httpContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
            A471CveFolio = Z471CveFolio;
            httpContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After a failed delete the form returns to update mode, so the restored record stays
         // editable.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Reloads the row for whatever key is now current. After a successful delete, this is the
         // neighbour chosen inside delete.
         getByPrimaryKey( ) ;
         CloseOpenCursors() ;
      }

      /// <summary>
      /// Handles the Get button by loading the record that matches the typed key.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = (short)(2);
         // Every navigation button clears IsConfirmed, so an earlier confirmation does not carry
         // over to the record that is loaded next.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // A missing key is reported as an error, but the standalone routines below still run.
         if ( RcdFound46 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
         }
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first record of the scan. If the table is empty, an informational message is
      /// added and the mode is left unchanged.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = (short)(2);
         IsConfirmed = 0;
         ScanStart1B46( ) ;
         if ( RcdFound46 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1B46( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the previous record through move_previous. When none exists, the current key
      /// stays and only a message is shown.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = (short)(2);
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound46 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the next record. It mirrors btn_previous but uses move_next.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = (short)(2);
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound46 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the last record by scanning forward from the start.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = (short)(2);
         IsConfirmed = 0;
         ScanStart1B46( ) ;
         if ( RcdFound46 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            // Calls ScanNext1B46 until RcdFound46 drops to 0. The key fields left by this loop
            // then drive getByPrimaryKey below, so this is a linear walk over every row.
            while ( RcdFound46 != 0 )
            {
               ScanNext1B46( ) ;
            }
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1B46( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The Select button only loads the record for the typed key. It does not set nKeyPressed or
      /// the mode.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Compares the database row for the current key against the values loaded earlier (Z fields)
      /// and sets AnyError if the row is locked, gone, or changed by someone else.
      /// </summary>
      protected void CheckOptimisticConcurrency1B46( )
      {
         // Skipped in insert mode, because there is no previously loaded row to compare against.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T001B13 */
            pr_default.execute(11, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
            // Status 103 is the one this code pairs with the record-locked message.
            if ( (pr_default.getStatus(11) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"COQRECIBOS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row (101) or any difference in the four non-key columns counts as
               // "changed since loaded". Key columns are not compared because the cursor looked
               // the row up by them.
               if ( (pr_default.getStatus(11) == 101) || ( Z472ReciboFacturaCFDI != T001B13_A472ReciboFacturaCFDI[0] ) || ( StringUtil.StrCmp(Z238CveCajero, T001B13_A238CveCajero[0]) != 0 ) || ( StringUtil.StrCmp(Z512ReciboFormaPago, T001B13_A512ReciboFormaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z529EdoRec, T001B13_A529EdoRec[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"COQRECIBOS"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current record. Each stage runs only while AnyError is still 0, so the first
      /// failing check stops the rest. EndLevel1B46 and CloseExtendedTableCursors1B46 still run
      /// afterwards.
      /// </summary>
      protected void Insert1B46( )
      {
         BeforeValidate1B46( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B46( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 after validation and before the concurrency check.
            ZM1B46( 0) ;
            // In insert mode this check does nothing, because of its test on Gx_mode.
            CheckOptimisticConcurrency1B46( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B46( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1B46( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001B14 */
                     pr_default.execute(12, new Object[] {A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio, A472ReciboFacturaCFDI, A238CveCajero, A512ReciboFormaPago, A529EdoRec, A1CveFteMT});
                     // The status is read after close, and the code relies on it still being
                     // available.
                     pr_default.close(12);
                     // Status 1 is the value the code pairs with the duplicate-primary-key
                     // message.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Runs only after the row itself was written without error.
                           ProcessLevel1B46( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0);
                              ResetCaption1B0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // BeforeInsert1B46 set an error, so a generic unexpected-error message is
                     // added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load1B46 runs instead of the insert.
               Load1B46( ) ;
            }
            // Runs whether the insert succeeded or not, as long as validation passed.
            EndLevel1B46( ) ;
         }
         CloseExtendedTableCursors1B46( ) ;
      }

      /// <summary>
      /// Updates the current record through the same staged checks as Insert1B46. The concurrency
      /// check here does run, because the mode is not "INS".
      /// </summary>
      protected void Update1B46( )
      {
         BeforeValidate1B46( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1B46( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B46( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1B46( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1B46( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001B15 */
                     pr_default.execute(13, new Object[] {A472ReciboFacturaCFDI, A238CveCajero, A512ReciboFormaPago, A529EdoRec, A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
                     pr_default.close(13);
                     // A lock reported by the update sets AnyError, so the success branch below is
                     // skipped.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"COQRECIBOS"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1B46( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1B46( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful update the row is re-read, so the screen and
                              // the Z fields reflect what was stored.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0);
                              ResetCaption1B0( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1B46( ) ;
         }
         CloseExtendedTableCursors1B46( ) ;
      }

      protected void DeferredUpdate1B46( )
      {
      }

      /// <summary>
      /// Deletes the current record and its related rows, then moves to a neighbouring record. If
      /// none is left, it clears the form for a new entry.
      /// </summary>
      protected void delete( )
      {
         // The mode is forced to "DLT" before the checks, so any routine that tests Gx_mode sees a
         // delete.
         Gx_mode = "DLT";
         httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1B46( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1B46( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1B46( ) ;
            AfterConfirm1B46( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1B46( ) ;
               if ( AnyError == 0 )
               {
                  // Rows from the 1B62 scan are removed one by one before the main row is deleted
                  // by cursor 14.
                  ScanStart1B62();
                  while ( RcdFound62 != 0 )
                  {
                     getByPrimaryKey1B62( ) ;
                     Delete1B62( ) ;
                     ScanNext1B62();
                  }
                  ScanEnd1B62( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001B17 */
                     pr_default.execute(14, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
                     pr_default.close(14);
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete, the next record in key order becomes current.
                           // move_next uses the key that is still held in the A fields.
                           move_next();
                           if ( RcdFound46 == 0 )
                           {
                              // No record follows, so the form is cleared and switched to insert
                              // mode.
                              InitAll1B46( ) ;
                              Gx_mode = "INS";
                              httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0);
                           ResetCaption1B0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // The mode chosen above is saved, and "DLT" is set only while EndLevel1B46 runs, so that
         // it sees a delete. The saved mode is then restored so the form shows insert or update
         // afterwards.
         sMode46 = Gx_mode;
         Gx_mode = "DLT";
         httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1B46( ) ;
         Gx_mode = sMode46;
         httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs the mode-dependent standalone logic as the delete-time control step, before
      /// AfterConfirm1B46.
      /// </summary>
      protected void OnDeleteControls1B46( )
      {
         standaloneModal( ) ;
      }
   }

}
