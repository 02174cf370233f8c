/*
 * Runs a web form that edits records keyed by a source key and an item id. Start-up copies the
 * posted fields into the A attributes and the values as last loaded into the Z copies, then
 * Process turns the posted event name into a single handler call. The save, check and delete
 * handlers compare the typed key with the Z key to choose between insert, update, refusal and
 * delete. The write paths validate, run CheckOptimisticConcurrency033 against the Z copies and
 * finish in EndLevel033, which commits when AnyError is 0 and rolls back otherwise. Navigation
 * handlers scan cursor 20 for a key and reload the row by that key, with Gx_mode, AnyError and
 * RcdFound3 shared by every step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tbienesservicios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The data area has no start event of its own: start-up reads the posted form and settles
      /// the buttons; DispatchEvents then runs Process for the posted event.
      /// </summary>
      protected void UserMain( )
      {
         // Every posted value must be in the A and Z fields before any handler runs, which is why
         // start-up is the only work done here.
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters: the server step settles Gx_mode first, and only then can the button state
      /// and field enablement be derived from it.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         // In INS mode this turns Delete off; in DSP mode it disables the attributes; UPD and DLT
         // leave everything as it is.
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On POST the fields, the hidden Z copies, the flags and the mode are read back. On GET the
      /// page opens a blank insert, or a record read-only when the first parameter is "viewer".
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // An error raised while defaults are assigned skips both the POST read and the GET
         // set-up, so Gx_mode is not set by this method in that case.
         if ( AnyError == 0 )
         {
            // A POST is a round trip of this same form, so every field is rebuilt from the request
            // and none from the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // The key was uppercased before this echo, so a typed "ab1" is held and echoed as
               // "AB1", in line with the "@!" picture the field is drawn with.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // The item id is kept exactly as typed, with no case change, unlike the source key
               // above.
               A30BienesServiciosId = cgiGet( edtBienesServiciosId_Internalname);
               // Each value read is also queued in the AJAX response under its attribute name, so
               // the client receives what the server now holds.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
               A31BienesServiciosDescripcion = cgiGet( edtBienesServiciosDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
               A32BienesServiciosDescripcionExtendida = cgiGet( edtBienesServiciosDescripcionExtendida_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
               // Family and group ids and descriptions are taken as posted; OnDeleteControls033
               // reads the descriptions again from the database before a delete.
               A24FamiliasId = cgiGet( edtFamiliasId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
               A33FamiliasDescripcion = cgiGet( edtFamiliasDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
               A25GruposId = cgiGet( edtGruposId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25GruposId", A25GruposId);
               A34GruposDescripcion = cgiGet( edtGruposDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34GruposDescripcion", A34GruposDescripcion);
               // The combo keeps its own CurrentValue so it redraws with the posted choice, and
               // the attribute receives the same posted string.
               cmbGruposPermiteModificarPorArticulo.CurrentValue = cgiGet( cmbGruposPermiteModificarPorArticulo_Internalname);
               A35GruposPermiteModificarPorArticulo = cgiGet( cmbGruposPermiteModificarPorArticulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
               // The five group accounts are read but not echoed back, unlike the item accounts
               // below; none of them is passed to the insert or update cursor.
               A36GruposCuenta01 = cgiGet( edtGruposCuenta01_Internalname);
               A37GruposCuenta02 = cgiGet( edtGruposCuenta02_Internalname);
               A38GruposCuenta03 = cgiGet( edtGruposCuenta03_Internalname);
               A39GruposCuenta04 = cgiGet( edtGruposCuenta04_Internalname);
               A40GruposCuenta05 = cgiGet( edtGruposCuenta05_Internalname);
               // Item accounts 01 to 05 are the account columns written by Insert033 and Update033
               // and compared by CheckOptimisticConcurrency033.
               A41BienesServiciosCuenta01 = cgiGet( edtBienesServiciosCuenta01_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
               A42BienesServiciosCuenta02 = cgiGet( edtBienesServiciosCuenta02_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
               A43BienesServiciosCuenta03 = cgiGet( edtBienesServiciosCuenta03_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
               A44BienesServiciosCuenta04 = cgiGet( edtBienesServiciosCuenta04_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
               A45BienesServiciosCuenta05 = cgiGet( edtBienesServiciosCuenta05_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
               // Only the unit id is stored with the row; its description is for display and is
               // refreshed by OnDeleteControls033.
               A46UnidadMedidaId = cgiGet( edtUnidadMedidaId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UnidadMedidaId", A46UnidadMedidaId);
               A47UnidadMedidaDescripcion = cgiGet( edtUnidadMedidaDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
               // The price must fit the ZZZZZZZZZZ9.99 picture (0 to 99999999999.99). Out of range
               // it is reported on its field, reset to 0, and wbErr stops the event handlers.
               if ( ( context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",") > 99999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "BIENESSERVICIOSPRECIO");
                  AnyError = 1;
                  // Focus moves to the price field so the user lands on the bad value.
                  GX_FocusControl = edtBienesServiciosPrecio_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // For an entry of -5, or of 123456789012 with twelve integer digits, the range
                  // check fails and the field is shown as 0.00.
                  A48BienesServiciosPrecio = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
               }
               else
               {
                  // A valid entry such as 1500.5 is kept as a decimal; Str with width 14 and 2
                  // decimals gives a padded "1500.50", and LTrim removes the leading spaces before
                  // the echo.
                  A48BienesServiciosPrecio = context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
               }
               // Fixed-price flag: the combo and the attribute both take the posted string.
               cmbBienesServiciosPrecioFijo.CurrentValue = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               A49BienesServiciosPrecioFijo = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
               // Discount flag, read the same way as the fixed-price flag.
               cmbBienesServiciosAsignarDescuento.CurrentValue = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               A50BienesServiciosAsignarDescuento = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
               /* Read variables values. */
               Z1CveFteMT = cgiGet( "Z1CveFteMT");
               // Z copies come from hidden fields and hold the row as last loaded; btn_enter and
               // btn_delete compare the key pair against them, and CheckOptimisticConcurrency033
               // compares the other stored columns against the database row.
               Z30BienesServiciosId = cgiGet( "Z30BienesServiciosId");
               Z31BienesServiciosDescripcion = cgiGet( "Z31BienesServiciosDescripcion");
               Z41BienesServiciosCuenta01 = cgiGet( "Z41BienesServiciosCuenta01");
               Z42BienesServiciosCuenta02 = cgiGet( "Z42BienesServiciosCuenta02");
               Z43BienesServiciosCuenta03 = cgiGet( "Z43BienesServiciosCuenta03");
               Z44BienesServiciosCuenta04 = cgiGet( "Z44BienesServiciosCuenta04");
               Z45BienesServiciosCuenta05 = cgiGet( "Z45BienesServiciosCuenta05");
               // The price copy is parsed with the same separators as the visible price, so it is
               // compared as a decimal, not as text.
               Z48BienesServiciosPrecio = context.localUtil.CToN( cgiGet( "Z48BienesServiciosPrecio"), ".", ",");
               Z49BienesServiciosPrecioFijo = cgiGet( "Z49BienesServiciosPrecioFijo");
               Z50BienesServiciosAsignarDescuento = cgiGet( "Z50BienesServiciosAsignarDescuento");
               Z24FamiliasId = cgiGet( "Z24FamiliasId");
               Z25GruposId = cgiGet( "Z25GruposId");
               Z46UnidadMedidaId = cgiGet( "Z46UnidadMedidaId");
               // IsConfirmed and IsModified travel as numbers in hidden fields and are cast to
               // short after parsing.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               Gx_mode = cgiGet( "Mode");
               // Two hidden fields carry the mode; vMODE is read last, so its value is the one
               // that holds.
               Gx_mode = cgiGet( "vMODE");
               // On POST only the not-modal step runs here; the button state from standaloneModal
               // is set on GET and by the browsing handlers.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // The "viewer" first parameter opens the record named by the next two parameters in
               // display mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // GetNextPar yields the key parts in order: the source key first, then the item
                  // id.
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  A30BienesServiciosId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
                  getEqualNoModal( ) ;
                  // DSP is set again after the load, so the page is read-only from here on
                  // whatever the load found.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // With DSP set, this disables the attributes; standaloneModal then leaves Delete
                  // enabled and turns Enter and Check off.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // A plain GET opens an empty form in insert mode, with Delete turned off by
                  // standaloneModal.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event: "EENTER." gives type "E" and event "ENTER". Handlers run
      /// only with no redirect or return pending and no input error from start-up (wbErr).
      /// </summary>
      protected void Process( )
      {
         // wbHandled is set once an event is dispatched, so a second call within the same request
         // does nothing.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            /* Read Web Grid Situation Data */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means no event was posted and no handler runs.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For "ELSCR." sEvtType becomes "E" and sEvt becomes "LSCR.", and the trailing dot
               // is cut below to give "LSCR".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events not of type E, or without the trailing dot, are still marked handled below
               // without running any handler.
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     context.wbHandled = 1;
                     // Names not matched here, such as CANCEL or HELP from the button row, run no
                     // handler.
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
                     {
                        btn_Check( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Marked handled even when the event was ignored, so Process never dispatches
               // twice.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Runs once per saved change, then resets the form; in insert mode all fields are cleared
      /// for the next entry.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is set to 1 only by EndLevel033 after a commit, so a failed save leaves the
         // form as entered.
         if ( trnEnded == 1 )
         {
            // Cleared first so that a second call in the same request does nothing; the DLT branch
            // of btn_enter calls AfterTrn once after delete and again at its end.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // InitAll033 clears the fields, and both standalone steps run again so the buttons
               // match the fresh insert form.
               InitAll033( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string rather than any field value.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Only INS and DSP change anything here; UPD and DLT leave the buttons and attributes as
      /// they are.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            // Enabled is sent as text: Str(0, 5, 0) gives "    0", trimmed to "0".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            DisableAttributes033( ) ;
         }
      }

      /// <summary>
      /// Adds only informational messages (type 0), and only once a confirmation has passed with no
      /// error.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      /// <summary>
      /// Runs the validation steps without writing; IsConfirmed becomes 1 only when every step left
      /// AnyError at 0.
      /// </summary>
      protected void CONFIRM_030( )
      {
         BeforeValidate033( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In DLT mode only the reference checks run; the other modes run
               // CheckExtendedTable033 and close its cursors right after.
               OnDeleteControls033( ) ;
            }
            else
            {
               CheckExtendedTable033( ) ;
               CloseExtendedTableCursors033( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Empty, though each successful insert, update and delete calls it.
      /// </summary>
      protected void ResetCaption030( )
      {
      }

      /// <summary>
      /// Main table: navigation buttons, the attribute table, then the action buttons (the master
      /// page shows the messages). Each button posts its event in _EventName.
      /// </summary>
      protected void wb_table1_2_033( bool wbgen )
      {
         // With wbgen false nothing is written and wb_table2_9_033 is not called.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // StyleString and ClassString are shared fields, set here for the navigation buttons
            // and reset before each later group of controls.
            ClassString = "BtnFirst";
            StyleString = "";
            // The two values before the event name are visibility and enablement; the navigation
            // buttons are always enabled (1) and only their Visible flags vary.
            GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "", "|<", bttBtn_first_Jsonclick, 5, "|<", "", StyleString, ClassString, bttBtn_first_Visible, 1, "standard", "EFIRST.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "", "<", bttBtn_previous_Jsonclick, 5, "<", "", StyleString, ClassString, bttBtn_previous_Visible, 1, "standard", "EPREVIOUS.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "", ">", bttBtn_next_Jsonclick, 5, ">", "", StyleString, ClassString, bttBtn_next_Visible, 1, "standard", "ENEXT.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "", ">|", bttBtn_last_Jsonclick, 5, ">|", "", StyleString, ClassString, bttBtn_last_Visible, 1, "standard", "ELAST.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            // Select posts ESELECT., which Process sends to btn_select.
            GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "", "Seleccionar", bttBtn_select_Jsonclick, 5, "Seleccionar", "", StyleString, ClassString, bttBtn_select_Visible, 1, "standard", "ESELECT.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The attribute table is nested inside this row; its end method writes the action
            // buttons and hands off to wb_table1_2_033e, which ends the outer table.
            wb_table2_9_033( true) ;
         }
      }

      protected void wb_table2_9_033e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the row that holds the nested attribute table before the action row opens.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "BtnEnter";
            StyleString = "";
            // Enter, Check and Delete take their Enabled flags from the fields standaloneModal
            // sets; Cancel and Help are always enabled.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            ClassString = "BtnCheck";
            GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "", "Verificar", bttBtn_check_Jsonclick, 5, "Verificar", "", StyleString, ClassString, bttBtn_check_Visible, bttBtn_check_Enabled, "standard", "ECHECK.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            ClassString = "BtnCancel";
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            ClassString = "BtnDelete";
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            ClassString = "BtnHelp";
            GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 5, "Ayuda", "", StyleString, ClassString, bttBtn_help_Visible, 1, "standard", "EHELP.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_033e( true) ;
         }
         else
         {
            // Even with wbgen false the chain goes on, so wb_table1_2_033e is always reached from
            // here.
            wb_table1_2_033e( false) ;
         }
      }

      /// <summary>
      /// Attribute table: one row per field, a text block and its control named by the control's
      /// internal name.
      /// </summary>
      protected void wb_table2_9_033( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table start comes before the first label, which is why wb_label_033 writes no
            // closing tags for the first row.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // ClassString, StyleString and TempTags are shared by every control written below.
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "";
            wb_label_033( lblTextblock1_Internalname, "Fuente de datos", lblTextblock1_Jsonclick);
            // The source key takes its Enabled flag from edtCveFteMT_Enabled, so display mode and
            // key handling can lock it.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock2_Internalname, "Bienes y/o Servicios", lblTextblock2_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosId_Internalname, StringUtil.RTrim( A30BienesServiciosId), StringUtil.RTrim( context.localUtil.Format( A30BienesServiciosId, "XXXXXXXXXX")), TempTags, "", "", "", "", edtBienesServiciosId_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            // The get button posts EGET., which Process sends to btn_get to load the record for
            // the two key fields drawn just before it.
            GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "", "=>", bttBtn_get_Jsonclick, 5, "Obtener", "", StyleString, "BtnGet", bttBtn_get_Visible, bttBtn_get_Enabled, "standard", "EGET.", TempTags, "", context.GetButtonType( ), "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock3_Internalname, "Descripción", lblTextblock3_Jsonclick);
            // Descriptions and ids go through Format with an empty picture before they are drawn.
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosDescripcion_Internalname, StringUtil.RTrim( A31BienesServiciosDescripcion), StringUtil.RTrim( context.localUtil.Format( A31BienesServiciosDescripcion, "")), TempTags, "", "", "", "", edtBienesServiciosDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock4_Internalname, "Descripción extendida", lblTextblock4_Jsonclick);
            // The extended description is drawn as a text area, not as a single-line edit.
            GxWebStd.gx_html_textarea( context, edtBienesServiciosDescripcionExtendida_Internalname, A32BienesServiciosDescripcionExtendida, "", TempTags, 0, 1, edtBienesServiciosDescripcionExtendida_Enabled, 0, 80, "chr", 10, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock5_Internalname, "Familia", lblTextblock5_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtFamiliasId_Internalname, StringUtil.RTrim( A24FamiliasId), StringUtil.RTrim( context.localUtil.Format( A24FamiliasId, "")), TempTags, "", "", "", "", edtFamiliasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFamiliasId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock6_Internalname, "Descripción de la familia", lblTextblock6_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtFamiliasDescripcion_Internalname, StringUtil.RTrim( A33FamiliasDescripcion), StringUtil.RTrim( context.localUtil.Format( A33FamiliasDescripcion, "")), TempTags, "", "", "", "", edtFamiliasDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtFamiliasDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock7_Internalname, "Grupo", lblTextblock7_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposId_Internalname, StringUtil.RTrim( A25GruposId), StringUtil.RTrim( context.localUtil.Format( A25GruposId, "")), TempTags, "", "", "", "", edtGruposId_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock8_Internalname, "Descripción del grupo", lblTextblock8_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposDescripcion_Internalname, StringUtil.RTrim( A34GruposDescripcion), StringUtil.RTrim( context.localUtil.Format( A34GruposDescripcion, "")), TempTags, "", "", "", "", edtGruposDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock9_Internalname, "Permite modificar por artículo", lblTextblock9_Jsonclick);
            // The combo is drawn from its control object, so the CurrentValue set during start-up
            // decides the shown choice.
            GxWebStd.gx_combobox_ctrl1( context, cmbGruposPermiteModificarPorArticulo, cmbGruposPermiteModificarPorArticulo_Internalname, StringUtil.RTrim( A35GruposPermiteModificarPorArticulo), 1, cmbGruposPermiteModificarPorArticulo_Jsonclick, 0, "", "char", "", 1, cmbGruposPermiteModificarPorArticulo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock10_Internalname, "Cuenta 01 del grupo", lblTextblock10_Jsonclick);
            // The group accounts are drawn as raw values with no picture applied, unlike the ids
            // above, which pass through Format.
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta01_Internalname, StringUtil.RTrim( A36GruposCuenta01), StringUtil.RTrim( A36GruposCuenta01), TempTags, "", "", "", "", edtGruposCuenta01_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposCuenta01_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock11_Internalname, "Cuenta 02 del grupo", lblTextblock11_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta02_Internalname, StringUtil.RTrim( A37GruposCuenta02), StringUtil.RTrim( A37GruposCuenta02), TempTags, "", "", "", "", edtGruposCuenta02_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposCuenta02_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock12_Internalname, "Cuenta 03 del grupo", lblTextblock12_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta03_Internalname, StringUtil.RTrim( A38GruposCuenta03), StringUtil.RTrim( A38GruposCuenta03), TempTags, "", "", "", "", edtGruposCuenta03_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposCuenta03_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock13_Internalname, "Cuenta 04 del grupo", lblTextblock13_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta04_Internalname, StringUtil.RTrim( A39GruposCuenta04), StringUtil.RTrim( A39GruposCuenta04), TempTags, "", "", "", "", edtGruposCuenta04_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposCuenta04_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock14_Internalname, "Cuenta 05 del grupo", lblTextblock14_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta05_Internalname, StringUtil.RTrim( A40GruposCuenta05), StringUtil.RTrim( A40GruposCuenta05), TempTags, "", "", "", "", edtGruposCuenta05_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposCuenta05_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock15_Internalname, "Cuenta 01", lblTextblock15_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta01_Internalname, StringUtil.RTrim( A41BienesServiciosCuenta01), StringUtil.RTrim( A41BienesServiciosCuenta01), TempTags, "", "", "", "", edtBienesServiciosCuenta01_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta01_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock16_Internalname, "Cuenta 02", lblTextblock16_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta02_Internalname, StringUtil.RTrim( A42BienesServiciosCuenta02), StringUtil.RTrim( A42BienesServiciosCuenta02), TempTags, "", "", "", "", edtBienesServiciosCuenta02_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta02_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock17_Internalname, "Cuenta 03", lblTextblock17_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta03_Internalname, StringUtil.RTrim( A43BienesServiciosCuenta03), StringUtil.RTrim( A43BienesServiciosCuenta03), TempTags, "", "", "", "", edtBienesServiciosCuenta03_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta03_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock18_Internalname, "Cuenta 04", lblTextblock18_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta04_Internalname, StringUtil.RTrim( A44BienesServiciosCuenta04), StringUtil.RTrim( A44BienesServiciosCuenta04), TempTags, "", "", "", "", edtBienesServiciosCuenta04_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta04_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock19_Internalname, "Cuenta 05", lblTextblock19_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta05_Internalname, StringUtil.RTrim( A45BienesServiciosCuenta05), StringUtil.RTrim( A45BienesServiciosCuenta05), TempTags, "", "", "", "", edtBienesServiciosCuenta05_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta05_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock20_Internalname, "Unidad de medida", lblTextblock20_Jsonclick);
            // The unit id and its description are drawn as raw values, in the same way as the
            // accounts.
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaId_Internalname, StringUtil.RTrim( A46UnidadMedidaId), StringUtil.RTrim( A46UnidadMedidaId), TempTags, "", "", "", "", edtUnidadMedidaId_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaId_Enabled, 0, 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock21_Internalname, "Descripción de la unidad de medida", lblTextblock21_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaDescripcion_Internalname, StringUtil.RTrim( A47UnidadMedidaDescripcion), StringUtil.RTrim( A47UnidadMedidaDescripcion), TempTags, "", "", "", "", edtUnidadMedidaDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock22_Internalname, "Precio", lblTextblock22_Jsonclick);
            // The price is passed twice: NToC gives the plain value with "." as the decimal point,
            // and Format applies "ZZZZZZZZZZ9.99", so 7 shows as "7.00" after LTrim.
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", "")), StringUtil.LTrim( context.localUtil.Format( A48BienesServiciosPrecio, "ZZZZZZZZZZ9.99")), TempTags, "", "", "", "", edtBienesServiciosPrecio_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosPrecio_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock23_Internalname, "Permite modificar precio", lblTextblock23_Jsonclick);
            // The fixed-price combo is drawn from its control object, like the group combo.
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosPrecioFijo, cmbBienesServiciosPrecioFijo_Internalname, StringUtil.RTrim( A49BienesServiciosPrecioFijo), 1, cmbBienesServiciosPrecioFijo_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosPrecioFijo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TBienesServicios.htm");
            wb_label_033( lblTextblock24_Internalname, "Permite asignar descuentos al bien o servicio", lblTextblock24_Jsonclick);
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosAsignarDescuento, cmbBienesServiciosAsignarDescuento_Internalname, StringUtil.RTrim( A50BienesServiciosAsignarDescuento), 1, cmbBienesServiciosAsignarDescuento_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosAsignarDescuento.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TBienesServicios.htm");
            // These close the last field row, which wb_label_033 left open, and then the attribute
            // table.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Hands off to the end method, which writes the action buttons.
            wb_table2_9_033e( true) ;
         }
         else
         {
            wb_table2_9_033e( false) ;
         }
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the text block and opens
      /// the cell of its control.
      /// </summary>
      protected void wb_label_033( String sLblName ,
                                   String sCaption ,
                                   String sJsonclick )
      {
         // The first label's name is how the method knows no row is open yet, so lblTextblock1
         // must stay the first label drawn.
         if ( StringUtil.StrCmp(sLblName, lblTextblock1_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
         }
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The label gets the "TextBlock" class and its own click script.
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sJsonclick, "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_TBienesServicios.htm");
         context.WriteHtmlText( "</td>") ;
         // The control's cell is left open; the next label call, or the end of the table, closes
         // it.
         context.WriteHtmlText( "<td>") ;
      }

      /// <summary>
      /// Keeps the Z copies of the row. Job 3 or 0 takes them from the T00033 buffer for an
      /// existing row, or from the entered values when inserting. Job -3 runs after a load and
      /// copies every column.
      /// </summary>
      protected void ZM033( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the T00033 buffer holds the row read earlier; in insert mode
            // there is no stored row, so the entered values are copied.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Only twelve non-key stored columns get Z copies here, leaving out the extended
               // description and the key pair; they are the twelve columns
               // CheckOptimisticConcurrency033 compares.
               Z31BienesServiciosDescripcion = T00033_A31BienesServiciosDescripcion[0];
               Z41BienesServiciosCuenta01 = T00033_A41BienesServiciosCuenta01[0];
               Z42BienesServiciosCuenta02 = T00033_A42BienesServiciosCuenta02[0];
               Z43BienesServiciosCuenta03 = T00033_A43BienesServiciosCuenta03[0];
               Z44BienesServiciosCuenta04 = T00033_A44BienesServiciosCuenta04[0];
               Z45BienesServiciosCuenta05 = T00033_A45BienesServiciosCuenta05[0];
               Z48BienesServiciosPrecio = T00033_A48BienesServiciosPrecio[0];
               Z49BienesServiciosPrecioFijo = T00033_A49BienesServiciosPrecioFijo[0];
               Z50BienesServiciosAsignarDescuento = T00033_A50BienesServiciosAsignarDescuento[0];
               Z24FamiliasId = T00033_A24FamiliasId[0];
               Z25GruposId = T00033_A25GruposId[0];
               Z46UnidadMedidaId = T00033_A46UnidadMedidaId[0];
            }
            else
            {
               Z31BienesServiciosDescripcion = A31BienesServiciosDescripcion;
               Z41BienesServiciosCuenta01 = A41BienesServiciosCuenta01;
               Z42BienesServiciosCuenta02 = A42BienesServiciosCuenta02;
               Z43BienesServiciosCuenta03 = A43BienesServiciosCuenta03;
               Z44BienesServiciosCuenta04 = A44BienesServiciosCuenta04;
               Z45BienesServiciosCuenta05 = A45BienesServiciosCuenta05;
               Z48BienesServiciosPrecio = A48BienesServiciosPrecio;
               Z49BienesServiciosPrecioFijo = A49BienesServiciosPrecioFijo;
               Z50BienesServiciosAsignarDescuento = A50BienesServiciosAsignarDescuento;
               Z24FamiliasId = A24FamiliasId;
               Z25GruposId = A25GruposId;
               Z46UnidadMedidaId = A46UnidadMedidaId;
            }
         }
         // Job -3 also copies the key pair and the related descriptions and accounts.
         if ( GX_JID == -3 )
         {
            Z30BienesServiciosId = A30BienesServiciosId;
            Z31BienesServiciosDescripcion = A31BienesServiciosDescripcion;
            Z32BienesServiciosDescripcionExtendida = A32BienesServiciosDescripcionExtendida;
            Z41BienesServiciosCuenta01 = A41BienesServiciosCuenta01;
            Z42BienesServiciosCuenta02 = A42BienesServiciosCuenta02;
            Z43BienesServiciosCuenta03 = A43BienesServiciosCuenta03;
            Z44BienesServiciosCuenta04 = A44BienesServiciosCuenta04;
            Z45BienesServiciosCuenta05 = A45BienesServiciosCuenta05;
            Z48BienesServiciosPrecio = A48BienesServiciosPrecio;
            Z49BienesServiciosPrecioFijo = A49BienesServiciosPrecioFijo;
            Z50BienesServiciosAsignarDescuento = A50BienesServiciosAsignarDescuento;
            Z1CveFteMT = A1CveFteMT;
            Z24FamiliasId = A24FamiliasId;
            Z25GruposId = A25GruposId;
            Z46UnidadMedidaId = A46UnidadMedidaId;
            Z33FamiliasDescripcion = A33FamiliasDescripcion;
            Z34GruposDescripcion = A34GruposDescripcion;
            Z35GruposPermiteModificarPorArticulo = A35GruposPermiteModificarPorArticulo;
            Z36GruposCuenta01 = A36GruposCuenta01;
            Z37GruposCuenta02 = A37GruposCuenta02;
            Z38GruposCuenta03 = A38GruposCuenta03;
            Z39GruposCuenta04 = A39GruposCuenta04;
            Z40GruposCuenta05 = A40GruposCuenta05;
            Z47UnidadMedidaDescripcion = A47UnidadMedidaDescripcion;
         }
      }

      /// <summary>
      /// Only resets Gx_BScreen to 0, whatever the mode.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Delete is off while inserting; Enter and Check are off in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Enabled = 1;
         }
         // Each flag is also pushed to the AJAX response as text, so the client receives the new
         // button state.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         // DLT and UPD both leave Enter and Check enabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            bttBtn_check_Enabled = 0;
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            bttBtn_check_Enabled = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
      }

      /// <summary>
      /// Save action. The outcome depends on whether the key exists, the mode, and whether the key
      /// differs from the one last loaded (Z).
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed records the kind of action: 1 for save, 2 for get and browsing, 3 for
         // check.
         nKeyPressed = 1;
         // RcdFound3 after GetKey033 decides which of the branches below runs.
         GetKey033( ) ;
         if ( RcdFound3 == 1 )
         {
            // A found key in insert mode is a duplicate: the message is tagged DuplicatePrimaryKey
            // and nothing is written.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
            {
               // The key was edited after a row was loaded, so both parts go back to the loaded
               // key: with (A, 1) loaded and an existing (A, 2) typed, the form returns to (A, 1)
               // and nothing is saved.
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A30BienesServiciosId = Z30BienesServiciosId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode goes through delete(), which may move the screen on to the next row.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // Any mode other than INS and DLT, with the loaded key found, updates that row.
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update033( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // With no stored row, an insert is made when the key differs from the loaded one or
            // the mode is not UPD; in INS mode a new key (B, 7) is inserted.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert033( ) ;
               // On a failed insert the focus is cleared rather than left on the key field.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // UPD with the loaded key but no stored row means the row no longer exists, and
               // GXM_recdeleted is raised.
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Runs after every branch, but acts only when a commit set trnEnded.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only the record that was loaded. If the key was edited it is reset to the loaded
      /// one and nothing is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         // A changed key means the row shown is not the one loaded, so the loaded key is restored.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A30BienesServiciosId = Z30BienesServiciosId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // The key matches the loaded one, so the delete goes ahead on that row.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After any error the mode is set back to UPD, so the form stays on the loaded record.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // The row is read again for the keys now in the fields, whether the delete worked, moved
         // on to the next row or was refused.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Validation only: the same branches as btn_enter with the check routines, then a rollback
      /// so nothing is kept.
      /// </summary>
      protected void btn_Check( )
      {
         // IsConfirmed is cleared first; insert_Check clears it again, so a check never leaves the
         // form confirmed.
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey033( ) ;
         if ( RcdFound3 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
            {
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A30BienesServiciosId = Z30BienesServiciosId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
               // The same key restore as btn_enter, tagged DuplicatePrimaryKey here instead of
               // CandidateKeyNotFound.
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // The delete checks run in DLT mode, through the same CONFIRM_030 as the other
               // modes.
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               // No stored row for the key, so the insert checks run.
               insert_Check( ) ;
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Whatever branch ran, the data stores are rolled back, so a check never keeps any
         // change.
         pr_default.close(11);
         pr_default.close(10);
         context.RollbackDataStores("TBienesServicios");
         // Focus goes to the description rather than the key field.
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Runs the confirm checks and then clears IsConfirmed, so the check buttons never leave the
      /// form confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_030( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Updates use the same routine as inserts; CONFIRM_030 picks its path from Gx_mode.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Deletes also go through insert_Check; with Gx_mode at DLT, CONFIRM_030 runs
      /// OnDeleteControls033.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Loads by the typed key; a missing key adds GXM_keynfound tagged PrimaryKeyNotFound and
      /// sets AnyError.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
         }
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // Both standalone steps run so the buttons match the mode after the load.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first row in scan order and loads it in update mode.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart033 leaves the first key in A1CveFteMT and A30BienesServiciosId, or sets
         // RcdFound3 to 0 for an empty table.
         ScanStart033( ) ;
         if ( RcdFound3 == 0 )
         {
            // An empty table gives an informational message only; AnyError is not set.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before the full row is read by key.
         ScanEnd033( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves back one row; btn_moved033 then handles the outcome.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // move_previous runs before btn_moved033, which checks RcdFound3 to choose between the
         // message and update mode.
         move_previous( ) ;
         btn_moved033( ) ;
      }

      /// <summary>
      /// Moves forward one row; btn_moved033 then handles the outcome.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         btn_moved033( ) ;
      }

      /// <summary>
      /// Common end of the previous and next buttons: with no row to move to only an informational
      /// message is added; the reload runs either way.
      /// </summary>
      protected void btn_moved033( )
      {
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // Loads the row for the keys now in the fields.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaches the last row by scanning forward until no further row is found; the keys of the
      /// last row read stay in place.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart033( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // The loop ends when ScanNext033 finds no row; that clears RcdFound3 but keeps the
            // keys of the last row read, so rows (A, 1), (A, 2), (B, 1) in scan order end with (B,
            // 1).
            while ( RcdFound3 != 0 )
            {
               ScanNext033( ) ;
            }
            // RcdFound3 is 0 here, yet the mode is UPD because the keys left in place belong to a
            // real row.
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before the last row is read in full by key.
         ScanEnd033( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select only loads by the typed key, with no message and no button refresh.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Outside insert mode the row is read again WITH (UPDLOCK) and compared with the Z copies
      /// the form carried: a missing or changed row is refused, a locked one reported.
      /// </summary>
      protected void CheckOptimisticConcurrency033( )
      {
         // Insert has no earlier copy to compare with, so the check runs only in the other modes.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000314 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A30BienesServiciosId});
            // Status 103 is reported as a lock, and the method returns before any comparison.
            if ( (pr_default.getStatus(12) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEBienesServicios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc carries a mismatch from one group of comparisons into the next, so the
            // twelve columns are checked in three shorter conditions; any single difference gives
            // GXM_waschg.
            Gx_longc = false;
            // Status 101 (no row for the key) counts the same as a changed row; a price loaded as
            // 10.00 and stored now as 12.00 sets Gx_longc in the second group.
            if ( (pr_default.getStatus(12) == 101) || ( StringUtil.StrCmp(Z31BienesServiciosDescripcion, T000314_A31BienesServiciosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z41BienesServiciosCuenta01, T000314_A41BienesServiciosCuenta01[0]) != 0 ) || ( StringUtil.StrCmp(Z42BienesServiciosCuenta02, T000314_A42BienesServiciosCuenta02[0]) != 0 ) || ( StringUtil.StrCmp(Z43BienesServiciosCuenta03, T000314_A43BienesServiciosCuenta03[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z44BienesServiciosCuenta04, T000314_A44BienesServiciosCuenta04[0]) != 0 ) || ( StringUtil.StrCmp(Z45BienesServiciosCuenta05, T000314_A45BienesServiciosCuenta05[0]) != 0 ) || ( Z48BienesServiciosPrecio != T000314_A48BienesServiciosPrecio[0] ) || ( StringUtil.StrCmp(Z49BienesServiciosPrecioFijo, T000314_A49BienesServiciosPrecioFijo[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z50BienesServiciosAsignarDescuento, T000314_A50BienesServiciosAsignarDescuento[0]) != 0 ) || ( StringUtil.StrCmp(Z24FamiliasId, T000314_A24FamiliasId[0]) != 0 ) || ( StringUtil.StrCmp(Z25GruposId, T000314_A25GruposId[0]) != 0 ) || ( StringUtil.StrCmp(Z46UnidadMedidaId, T000314_A46UnidadMedidaId[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEBienesServicios"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert order: validate, ZM033(0) copies the entered values into Z, the concurrency check
      /// (which does nothing in INS mode), the insert cursor, and EndLevel033 to commit or roll
      /// back.
      /// </summary>
      protected void Insert033( )
      {
         BeforeValidate033( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable033( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS mode ZM033(0) copies the entered values, so the Z fields match what is about
            // to be stored.
            ZM033( 0) ;
            CheckOptimisticConcurrency033( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm033( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert033( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000315 */
                     pr_default.execute(13, new Object[] {A30BienesServiciosId, A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento, A1CveFteMT, A24FamiliasId, A25GruposId, A46UnidadMedidaId});
                     // The cursor is closed before its status is read; status 1 is treated as a
                     // duplicate key.
                     pr_default.close(13);
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     // The success message is added only when the insert raised no error.
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption030( ) ;
                        /* End of After( insert) rules */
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
               Load033( ) ;
            }
            // Runs whether the insert worked or not, because it chooses between commit and
            // rollback from AnyError.
            EndLevel033( ) ;
         }
         // The related-table cursors are closed even when validation failed.
         CloseExtendedTableCursors033( ) ;
      }

      /// <summary>
      /// Unlike Insert033 there is no ZM033 call, so the Z copies read from the form are what the
      /// concurrency check compares against the database row.
      /// </summary>
      protected void Update033( )
      {
         BeforeValidate033( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable033( ) ;
         }
         if ( AnyError == 0 )
         {
            // A changed or locked row stops the update here, before any write.
            CheckOptimisticConcurrency033( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm033( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate033( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000316 */
                     pr_default.execute(14, new Object[] {A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento, A24FamiliasId, A25GruposId, A46UnidadMedidaId, A1CveFteMT, A30BienesServiciosId});
                     // Non-key columns come first and the key pair last in the update parameters;
                     // a lock status 103 is read after the close.
                     pr_default.close(14);
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEBienesServicios"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate033( ) ;
                     // On success the row is read back by key before GXM_sucupdated is added.
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                        ResetCaption030( ) ;
                        /* End of After( update) rules */
                     }
                     else
                     {
                        // A lock reported above ends here, with GXM_unexp added after GXM_lock.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Commits or rolls back from AnyError, whichever branch was taken.
            EndLevel033( ) ;
         }
         CloseExtendedTableCursors033( ) ;
      }

      protected void DeferredUpdate033( )
      {
      }

      /// <summary>
      /// DLT is set first, so BeforeValidate033 and the concurrency check run in delete mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate033( ) ;
         if ( AnyError == 0 )
         {
            // A delete skips CheckExtendedTable033; only the concurrency check and
            // OnDeleteControls033 guard it.
            CheckOptimisticConcurrency033( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls033 sets AnyError when an invoice line still uses the row;
            // AfterConfirm033 still runs, and the steps after it stop.
            OnDeleteControls033( ) ;
            AfterConfirm033( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete033( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000317 */
                  pr_default.execute(15, new Object[] {A1CveFteMT, A30BienesServiciosId});
                  // The delete cursor is closed right after it runs.
                  pr_default.close(15);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     // The screen moves on to the next record, or clears into insert mode when
                     // there is none.
                     move_next( ) ;
                     if ( RcdFound3 == 0 )
                     {
                        // InitAll033 clears the form, so the page opens a blank insert.
                        InitAll033( ) ;
                        Gx_mode = "INS";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     }
                     else
                     {
                        // The next row is read in full and the form switches to update it.
                        getByPrimaryKey( ) ;
                        Gx_mode = "UPD";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     }
                     // The success message is added whichever of the two screens follows.
                     GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                     ResetCaption030( ) ;
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel033 runs in DLT mode so that it closes the concurrency cursor; the mode chosen
         // above is restored afterwards.
         sMode3 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel033( ) ;
         // Restores the mode chosen above, so after a move to the next row the form is back in
         // UPD.
         Gx_mode = sMode3;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Before a delete: reloads the family, group and unit data, then refuses the delete when an
      /// invoice line still uses this good or service.
      /// </summary>
      protected void OnDeleteControls033( )
      {
         // standaloneModal runs first so the buttons match the current mode.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000318 */
            pr_default.execute(16, new Object[] {A1CveFteMT, A24FamiliasId});
            // Each lookup pairs the source key with the related ids, and only the first row
            // returned is used.
            A33FamiliasDescripcion = T000318_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
            pr_default.close(16);
            /* Using cursor T000319 */
            pr_default.execute(17, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
            // The group lookup needs the family id as well as the group id.
            A34GruposDescripcion = T000319_A34GruposDescripcion[0];
            A35GruposPermiteModificarPorArticulo = T000319_A35GruposPermiteModificarPorArticulo[0];
            A36GruposCuenta01 = T000319_A36GruposCuenta01[0];
            A37GruposCuenta02 = T000319_A37GruposCuenta02[0];
            A38GruposCuenta03 = T000319_A38GruposCuenta03[0];
            A39GruposCuenta04 = T000319_A39GruposCuenta04[0];
            A40GruposCuenta05 = T000319_A40GruposCuenta05[0];
            pr_default.close(17);
            /* Using cursor T000320 */
            pr_default.execute(18, new Object[] {A1CveFteMT, A46UnidadMedidaId});
            // The unit lookup needs only the source key and the unit id.
            A47UnidadMedidaDescripcion = T000320_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            pr_default.close(18);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000321 */
            pr_default.execute(19, new Object[] {A1CveFteMT, A30BienesServiciosId});
            // Any row found for the key pair, that is a status other than 101, blocks the delete.
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Detalle de factura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Ends the unit of work: commit when AnyError is 0, rollback otherwise.
      /// </summary>
      protected void EndLevel033( )
      {
         // Cursor 12, the concurrency read, is used only outside insert mode, so it is closed only
         // then.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(12);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete033 runs only on the commit path.
            BeforeComplete033( ) ;
         }
         // Cursors 10, 11 and 16 to 18 are closed whether or not the save worked.
         pr_default.close(11);
         pr_default.close(10);
         pr_default.close(16);
         pr_default.close(17);
         pr_default.close(18);
         if ( AnyError == 0 )
         {
            // The commit comes after every check, so a failure in any earlier step leads to the
            // rollback below instead.
            context.CommitDataStores("TBienesServicios");
            if ( AnyError == 0 )
            {
               ConfirmValues030( ) ;
            }
            // trnEnded tells AfterTrn to reset the form.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TBienesServicios");
         }
         // IsModified is cleared on both paths.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error a pending redirect and a pending return are both dropped.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 over the rows and keeps only the key of the first one.
      /// </summary>
      protected void ScanStart033( )
      {
         /* Using cursor T000322 */
         pr_default.execute(20);
         // RcdFound3 is reset before the status is read, so it is 0 for an empty table.
         RcdFound3 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound3 = 1;
            A1CveFteMT = T000322_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A30BienesServiciosId = T000322_A30BienesServiciosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
         }
      }

      /// <summary>
      /// Continues cursor 20, so ScanStart033 must run first.
      /// </summary>
      protected void ScanNext033( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         // Reset before the status check; when no row is left the key fields keep the values of
         // the last row read.
         RcdFound3 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound3 = 1;
            A1CveFteMT = T000322_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A30BienesServiciosId = T000322_A30BienesServiciosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
         }
      }

      /// <summary>
      /// Closes cursor 20; btn_first and btn_last call it before the row is read by key.
      /// </summary>
      protected void ScanEnd033( )
      {
         pr_default.close(20);
      }

      /// <summary>
      /// Empty hook; Insert033, Update033 and delete call it and then check AnyError.
      /// </summary>
      protected void AfterConfirm033( )
      {
      }

      /// <summary>
      /// Empty; Insert033 checks AnyError right after it.
      /// </summary>
      protected void BeforeInsert033( )
      {
      }

      /// <summary>
      /// Empty; Update033 checks AnyError right after it.
      /// </summary>
      protected void BeforeUpdate033( )
      {
      }

      /// <summary>
      /// Empty; delete checks AnyError right after it.
      /// </summary>
      protected void BeforeDelete033( )
      {
      }

      /// <summary>
      /// Empty; EndLevel033 calls it only when AnyError is 0, just before the commit.
      /// </summary>
      protected void BeforeComplete033( )
      {
      }

      /// <summary>
      /// Empty; it is the first step of CONFIRM_030, Insert033, Update033 and delete.
      /// </summary>
      protected void BeforeValidate033( )
      {
      }


   }
}
