/*
 * Drives a web component that edits one record, identified in its links by CveFteMT,
 * ConfTimCFDINominaId, ConfTimCFDINominaPeriodoEje and ConfTimCFDINominaPeriodo, with the mode
 * string Gx_mode ("INS", "UPD", "DLT", "DSP") choosing behaviour throughout. E110O2 checks
 * authorization for the mode, sets the Enter and Cancel buttons and loads the hidden Ejercicio
 * year, which standaloneNotModal then rejects if it is below 2014. CONFIRM_0O0 runs validation and
 * sets IsConfirmed, which set_caption reads to pick a confirmation message. After a transaction,
 * E120O2 picks a navigation rule and S112 redirects or falls back to S122; cancel goes straight to
 * S122. The subroutines share returnInSub, and each caller returns as soon as it is set; each
 * server-side change is mirrored to the client through ajax_rsp_assign_prop or
 * ajax_rsp_assign_attri.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class tconftimcfdinominaperiodo : GXWebComponent
   {
      /// <summary>
      /// Display and delete modes both lock the attributes through DisableAttributes0O22, and only
      /// display mode also hides Enter; afterwards every field's Enabled flag and Enter's
      /// visibility are re-sent in every mode so the client matches whatever values the server
      /// currently holds.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0 ;
               // Numeric flags go to the client as left-trimmed strings of width 5, so a value of
               // 0 is sent as "0".
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes0O22( ) ;
         }
         // These pushes run for insert and update too, where they send the Enabled values already
         // set elsewhere, such as by standaloneNotModal.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoEje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoEje_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodo_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoNombre_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecIni_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecIni_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecFin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecFin_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecVen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecVen_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEjercicio_Enabled), 5, 0)));
         // In display mode Enter's visibility has already been sent as 0 above, so here it is sent
         // a second time with the same value.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      protected void set_caption( )
      {
         // A message is added only once confirmation has succeeded with no error; delete mode gets
         // the GXM_confdelete text and every other mode gets GXM_mustconfirm.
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

      #pragma warning disable 162
      /// <summary>
      /// Confirm transaction
      /// </summary>
      protected void CONFIRM_0O0( )
      {
         // Any error raised by BeforeValidate0O22 skips both the delete controls and the
         // extended-table check below.
         BeforeValidate0O22( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode runs only the delete-time controls; insert, update and display run
               // the extended-table check instead.
               OnDeleteControls0O22( ) ;
            }
            else
            {
               CheckExtendedTable0O22( ) ;
               // The cursor close sits in the same branch as the check, so it runs only when that
               // check has run.
               CloseExtendedTableCursors0O22( ) ;
            }
         }
         // AnyError is tested again because the validation steps above run between the two tests;
         // IsConfirmed becomes 1 only if no error was recorded, and set_caption depends on that
         // flag.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1 ;
         }
      }

      protected void ResetCaption0O0( )
      {
      }

      /// <summary>
      /// Maps the mode to an activity type, for example "UPD" gives "Update" with an empty user
      /// activity type; a mode outside the four leaves AV493StandardActivityType unchanged before
      /// the authorization call.
      /// </summary>
      protected void E110O2( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV493StandardActivityType = "Insert" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV493StandardActivityType", AV493StandardActivityType);
            AV494UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV494UserActivityType", AV494UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV493StandardActivityType = "Update" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV493StandardActivityType", AV493StandardActivityType);
            AV494UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV494UserActivityType", AV494UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV493StandardActivityType = "Delete" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV493StandardActivityType", AV493StandardActivityType);
            AV494UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV494UserActivityType", AV494UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV493StandardActivityType = "Display" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV493StandardActivityType", AV493StandardActivityType);
            AV494UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV494UserActivityType", AV494UserActivityType);
         }
         // The object name is passed twice along with the activity types and program name, and the
         // result comes back through the out parameter AV495IsAuthorized.
         new k2bisauthorizedactivityname(context ).execute( "TConfTimCFDINominaPeriodo", "TConfTimCFDINominaPeriodo", AV493StandardActivityType, AV494UserActivityType, AV497Pgmname, out  AV495IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV493StandardActivityType", AV493StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV494UserActivityType", AV494UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV497Pgmname", AV497Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV495IsAuthorized", StringUtil.BoolToStr( AV495IsAuthorized));
         if ( ! AV495IsAuthorized )
         {
            // Only the redirect target is set here and the method keeps running; the query string
            // holds five comma-separated URL-encoded values: the object name twice, the standard
            // activity type, the user activity type and the program name.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TConfTimCFDINominaPeriodo")) + "," + UrlEncode(StringUtil.RTrim("TConfTimCFDINominaPeriodo")) + "," + UrlEncode(StringUtil.RTrim(AV493StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV494UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV497Pgmname));
         }
         // The context fetched here supplies the Ejercicio year read at the end of this method.
         new k2bgetcontext(context ).execute( out  AV490Context) ;
         // GXt_char3 is a temporary that receives the out parameter; it is copied back into
         // AV491BtnCaption and then used as the Enter caption.
         GXt_char3 = AV491BtnCaption;
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV491BtnCaption = GXt_char3;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV491BtnCaption", AV491BtnCaption);
         bttEnter_Caption = AV491BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again for every mode except "DSP", so display
         // mode ends with neither button and the other modes with both.
         bttEnter_Visible = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
         bttCancel_Visible = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            bttEnter_Visible = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            bttCancel_Visible = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         }
         // The year comes from the context's Cveejemt value and its field is hidden;
         // standaloneNotModal later checks this value against 2014.
         AV472Ejercicio = AV490Context.gxTpr_Cveejemt ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV472Ejercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV472Ejercicio), 4, 0)));
         edtavEjercicio_Visible = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavEjercicio_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEjercicio_Visible), 5, 0)));
      }

      /// <summary>
      /// Acts only when the transaction context names this program (AV497Pgmname); insert, update
      /// and delete each take their own after-transaction navigation rule, and any other mode does
      /// nothing.
      /// </summary>
      protected void E120O2( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV486TrnContext) ;
         if ( StringUtil.StrCmp(AV486TrnContext.gxTpr_Transactionname, AV497Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV488Navigation = AV486TrnContext.gxTpr_Afterinsert;
               /* Execute user subroutine: 'DOTRNNAVIGATION' */
               S112 ();
               // S112 sets returnInSub when it hands control back to the caller, so the event
               // stops here.
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV488Navigation = AV486TrnContext.gxTpr_Afterupdate;
               /* Execute user subroutine: 'DOTRNNAVIGATION' */
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV488Navigation = AV486TrnContext.gxTpr_Afterdelete;
               // Forcing Returnmode to "Stack" means that if S112 falls through to S122 after a
               // delete, S122 takes the stack branch rather than the caller URL or the plain
               // return.
               AV486TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV486TrnContext", AV486TrnContext);
               /* Execute user subroutine: 'DOTRNNAVIGATION' */
               S112 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Aftertrn 2 links to the entity manager, 3 links to a configured object, and any other
      /// value goes back through S122.
      /// </summary>
      protected void S112( )
      {
         /* 'DOTRNNAVIGATION' Routine */
         if ( AV488Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode cannot use the entity-manager route, so only an error message is
               // added and no redirect is set.
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The name is lowercased and passed by ref, so the link uses whatever value
               // k2bgetdynamicobjecttolink leaves in AV489DinamicObjToLink.
               AV489DinamicObjToLink = StringUtil.Lower( AV486TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV489DinamicObjToLink) ;
               // Link parameters, comma-separated: next task mode, CveFteMT, ConfTimCFDINominaId,
               // ConfTimCFDINominaPeriodoEje, ConfTimCFDINominaPeriodo and next task code; numeric
               // keys become text through concatenation with "".
               context.wjLoc = formatLink(AV489DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV486TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A178ConfTimCFDINominaId) + "," + UrlEncode("" +A181ConfTimCFDINominaPeriodoEje) + "," + UrlEncode("" +A182ConfTimCFDINominaPeriodo) + "," + UrlEncode(StringUtil.RTrim(AV486TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV488Navigation.gxTpr_Aftertrn == 3 )
         {
            // A blank mode, including one made only of spaces, defaults to the current mode, so
            // after an update with no mode configured the link receives "UPD".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV488Navigation.gxTpr_Mode)) )
            {
               AV488Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV488Navigation", AV488Navigation);
            }
            AV489DinamicObjToLink = StringUtil.Lower( AV488Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV489DinamicObjToLink) ;
            // The key values come in the same order as the entity-manager link, with the
            // configured mode first and the extra parameter last.
            context.wjLoc = formatLink(AV489DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV488Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A178ConfTimCFDINominaId) + "," + UrlEncode("" +A181ConfTimCFDINominaPeriodoEje) + "," + UrlEncode("" +A182ConfTimCFDINominaPeriodo) + "," + UrlEncode(StringUtil.RTrim(AV488Navigation.gxTpr_Extraparameter));
         }
         else
         {
            /* Execute user subroutine: 'BACK' */
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cancel reloads the transaction context before going back, because S122 decides the route
      /// from that context's Returnmode and Transactionname.
      /// </summary>
      protected void E130O2( )
      {
         /* 'DoCancel' Routine */
         new k2bgettrncontext(context ).execute( out  AV486TrnContext) ;
         /* Execute user subroutine: 'BACK' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The stack route wins if Returnmode is "Stack" or the context belongs to another
      /// transaction; for example Returnmode "CallerObject" with a different Transactionname still
      /// uses the stack.
      /// </summary>
      protected void S122( )
      {
         /* 'BACK' Routine */
         if ( ( StringUtil.StrCmp(AV486TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV486TrnContext.gxTpr_Transactionname, AV497Pgmname) != 0 ) )
         {
            GXt_char3 = AV492Url;
            new k2bstackgoback(context ).execute( out  GXt_char3) ;
            AV492Url = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV486TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            // The caller URL is used only when the context belongs to this program and Returnmode
            // is "CallerObject".
            AV492Url = AV486TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // With no known return mode, the component returns with an empty parameter list, sets
            // nUserReturn and raises returnInSub so callers stop.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            // Returning here skips the wjLoc assignment below, so this route sets no redirect URL.
            if (true) return;
         }
         // Both URL branches end here, whether the URL came from the stack or from the caller.
         context.wjLoc = formatLink(AV492Url) ;
      }

      /// <summary>
      /// Records the Z values that track the record's state; JID 27 or 0 sets the non-key columns,
      /// JID -27 sets every column including the keys and ConfTimCFDINominaNombre, and any other
      /// JID does nothing.
      /// </summary>
      protected void ZM0O22( short GX_JID )
      {
         if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // Outside insert mode the values come from the first row of the T000O3 fetch
               // buffers.
               Z183ConfTimCFDINominaPeriodoNombre = T000O3_A183ConfTimCFDINominaPeriodoNombre[0] ;
               Z184ConfTimCFDINominaPeriodoFecIni = T000O3_A184ConfTimCFDINominaPeriodoFecIni[0] ;
               Z185ConfTimCFDINominaPeriodoFecFin = T000O3_A185ConfTimCFDINominaPeriodoFecFin[0] ;
               Z186ConfTimCFDINominaPeriodoFecVen = T000O3_A186ConfTimCFDINominaPeriodoFecVen[0] ;
               Z187ConfTimCFDINominaPeriodoEstado = T000O3_A187ConfTimCFDINominaPeriodoEstado[0] ;
            }
            else
            {
               // In insert mode there is no fetched row, so the current attribute values are used
               // instead.
               Z183ConfTimCFDINominaPeriodoNombre = A183ConfTimCFDINominaPeriodoNombre ;
               Z184ConfTimCFDINominaPeriodoFecIni = A184ConfTimCFDINominaPeriodoFecIni ;
               Z185ConfTimCFDINominaPeriodoFecFin = A185ConfTimCFDINominaPeriodoFecFin ;
               Z186ConfTimCFDINominaPeriodoFecVen = A186ConfTimCFDINominaPeriodoFecVen ;
               Z187ConfTimCFDINominaPeriodoEstado = A187ConfTimCFDINominaPeriodoEstado ;
            }
         }
         // This test stands apart from the one above, since -27 never matches 27 or 0.
         if ( GX_JID == -27 )
         {
            Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje ;
            Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo ;
            Z183ConfTimCFDINominaPeriodoNombre = A183ConfTimCFDINominaPeriodoNombre ;
            Z184ConfTimCFDINominaPeriodoFecIni = A184ConfTimCFDINominaPeriodoFecIni ;
            Z185ConfTimCFDINominaPeriodoFecFin = A185ConfTimCFDINominaPeriodoFecFin ;
            Z186ConfTimCFDINominaPeriodoFecVen = A186ConfTimCFDINominaPeriodoFecVen ;
            Z187ConfTimCFDINominaPeriodoEstado = A187ConfTimCFDINominaPeriodoEstado ;
            Z1CveFteMT = A1CveFteMT ;
            Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId ;
            Z179ConfTimCFDINominaNombre = A179ConfTimCFDINominaNombre ;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, keeps the Ejercicio field disabled, and for each non-empty key
      /// parameter locks the matching field, leaving it enabled when the parameter is empty or
      /// zero.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavEjercicio_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEjercicio_Enabled), 5, 0)));
         Gx_BScreen = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtavEjercicio_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEjercicio_Enabled), 5, 0)));
         // RTrim makes a value of only spaces count as empty, so that case leaves CveFteMT
         // editable and unassigned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CveFteMT)) )
         {
            A1CveFteMT = AV9CveFteMT ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         // This repeats the disable from the branch above and leaves the same state.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         // Zero means no id was passed; otherwise the id is copied in and n178ConfTimCFDINominaId
         // is cleared so the attribute counts as not null.
         if ( 0 != AV10ConfTimCFDINominaId )
         {
            A178ConfTimCFDINominaId = AV10ConfTimCFDINominaId ;
            n178ConfTimCFDINominaId = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         }
         if ( 0 != AV10ConfTimCFDINominaId )
         {
            edtConfTimCFDINominaId_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
         }
         else
         {
            edtConfTimCFDINominaId_Enabled = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
         }
         if ( 0 != AV10ConfTimCFDINominaId )
         {
            edtConfTimCFDINominaId_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
         }
         // Only the field's enabled state depends on AV11 here; this method gives
         // A181ConfTimCFDINominaPeriodoEje no value.
         if ( 0 != AV11ConfTimCFDINominaPeriodoEje )
         {
            edtConfTimCFDINominaPeriodoEje_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoEje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoEje_Enabled), 5, 0)));
         }
         else
         {
            edtConfTimCFDINominaPeriodoEje_Enabled = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoEje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoEje_Enabled), 5, 0)));
         }
         if ( 0 != AV11ConfTimCFDINominaPeriodoEje )
         {
            edtConfTimCFDINominaPeriodoEje_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoEje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoEje_Enabled), 5, 0)));
         }
         // As with the id, a non-zero period is copied in and its null flag is cleared.
         if ( 0 != AV12ConfTimCFDINominaPeriodo )
         {
            A182ConfTimCFDINominaPeriodo = AV12ConfTimCFDINominaPeriodo ;
            n182ConfTimCFDINominaPeriodo = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
         }
         if ( 0 != AV12ConfTimCFDINominaPeriodo )
         {
            edtConfTimCFDINominaPeriodo_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodo_Enabled), 5, 0)));
         }
         else
         {
            edtConfTimCFDINominaPeriodo_Enabled = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodo_Enabled), 5, 0)));
         }
         if ( 0 != AV12ConfTimCFDINominaPeriodo )
         {
            edtConfTimCFDINominaPeriodo_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodo_Enabled), 5, 0)));
         }
         // The year from the context must be at least 2014: 2013 adds the message and sets
         // AnyError to 1, the flag CONFIRM_0O0 and set_caption test, while 2014 passes.
         if ( AV472Ejercicio < 2014 )
         {
            base.GX_msglist.addItem("Aviso - Ejercicio debe ser igual o superior a 2014", 1, "");
            AnyError = 1 ;
         }
      }

      #pragma warning restore 162
   }

}
