/*
 * Reads the request into the email-configuration form's fields at server startup. On a POST, each
 * posted control value is copied into its A-prefixed field and echoed back in the Ajax response.
 * Its n-prefixed flag is set true when the text is blank or the number is zero, and the numeric
 * inputs are range-checked. Then the Z-prefixed saved values, the confirmed and modified flags and
 * the mode are read from hidden inputs before standaloneNotModal runs. On any other request, the
 * first web parameter "viewer" opens the record named by the next two parameters in display mode,
 * and anything else starts insert mode.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.Security;
using GeneXus.Programs.Common;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class temailconfig : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing; its whole result is left in fields: the A values, the n null flags, the Z
      /// saved values, IsConfirmed, IsModified and Gx_mode. Errors are recorded through AnyError,
      /// wbErr, the message list and GX_FocusControl.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Defaults are applied before anything is read. If AnyError is nonzero after this call,
         // the method does nothing more: no posted value is read and no mode is chosen.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // StrCmp returning 0 means the request method equals "POST". Only that case reads form
            // controls; every other method goes to the parameter-driven branch below.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The key is upper-cased before it is stored, so a posted "abc" is kept and echoed
               // as "ABC". The viewer branch below reads the key from a parameter without this
               // step.
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // Each ajax_rsp_assign_attri call pushes the field's new value into the Ajax
               // response under the field's name, so the client sees the value the server will
               // use.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // The posted text is parsed twice with the given separators, and the result must
               // fall in 0 to 999999, the six digits the field is formatted with. For example,
               // "1000000" or "-1" takes the error branch, while "42" passes.
               if ( ( context.localUtil.CToN( cgiGet( edtEmailConfigId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEmailConfigId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  // The failure is recorded without stopping. The message is tied to
                  // EMAILCONFIGID, focus moves to that control, and the remaining fields are still
                  // read, so one post can collect several errors.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMAILCONFIGID");
                  AnyError = 1;
                  GX_FocusControl = edtEmailConfigId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // After a bad number, the id is reset to 0 and that 0 is echoed, so the client
                  // never keeps the out-of-range text.
                  A495EmailConfigId = 0;
                  // Str formats to width 6 with no decimals, and LTrim strips the left padding, so
                  // 42 is echoed as "42" rather than "    42".
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
               }
               else
               {
                  // The explicit cast to int truncates any fraction toward zero. For example,
                  // "12.7" is stored as 12 and echoed as "12".
                  A495EmailConfigId = (int)(context.localUtil.CToN( cgiGet( edtEmailConfigId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
               }
               // For a combo box, the control's CurrentValue is set as well as the field, so the
               // control renders the option that was posted. This field gets no null flag.
               cmbEmailConfigTrabajar.CurrentValue = cgiGet( cmbEmailConfigTrabajar_Internalname);
               A503EmailConfigTrabajar = cgiGet( cmbEmailConfigTrabajar_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503EmailConfigTrabajar", A503EmailConfigTrabajar);
               A493EmailConfigDe = cgiGet( edtEmailConfigDe_Internalname);
               // Each text field takes the same three steps. The flag is cleared, the raw value is
               // echoed, and then the flag is recomputed from the value.
               n493EmailConfigDe = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A493EmailConfigDe", A493EmailConfigDe);
               // RTrim drops trailing blanks before the emptiness test. So "" and "   " both set
               // the flag true, while " x" sets it false. The raw value is still what was stored
               // and echoed.
               n493EmailConfigDe = (String.IsNullOrEmpty(StringUtil.RTrim( A493EmailConfigDe)) ? true : false);
               A494EmailConfigDeNombre = cgiGet( edtEmailConfigDeNombre_Internalname);
               n494EmailConfigDeNombre = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A494EmailConfigDeNombre", A494EmailConfigDeNombre);
               n494EmailConfigDeNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A494EmailConfigDeNombre)) ? true : false);
               A497EmailConfigPara = cgiGet( edtEmailConfigPara_Internalname);
               n497EmailConfigPara = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497EmailConfigPara", A497EmailConfigPara);
               n497EmailConfigPara = (String.IsNullOrEmpty(StringUtil.RTrim( A497EmailConfigPara)) ? true : false);
               A498EmailConfigParaNombre = cgiGet( edtEmailConfigParaNombre_Internalname);
               n498EmailConfigParaNombre = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A498EmailConfigParaNombre", A498EmailConfigParaNombre);
               n498EmailConfigParaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A498EmailConfigParaNombre)) ? true : false);
               A481EmailConfigAsuntoTexto1 = cgiGet( edtEmailConfigAsuntoTexto1_Internalname);
               n481EmailConfigAsuntoTexto1 = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A481EmailConfigAsuntoTexto1", A481EmailConfigAsuntoTexto1);
               n481EmailConfigAsuntoTexto1 = (String.IsNullOrEmpty(StringUtil.RTrim( A481EmailConfigAsuntoTexto1)) ? true : false);
               A492EmailConfigCuerpoMensaje = cgiGet( edtEmailConfigCuerpoMensaje_Internalname);
               n492EmailConfigCuerpoMensaje = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A492EmailConfigCuerpoMensaje", A492EmailConfigCuerpoMensaje);
               n492EmailConfigCuerpoMensaje = (String.IsNullOrEmpty(StringUtil.RTrim( A492EmailConfigCuerpoMensaje)) ? true : false);
               // Combo fields with a null flag combine both patterns. CurrentValue is updated
               // first, then the field is stored, echoed and flagged as blank or not.
               cmbEmailConfigAsuntoConImporteSP.CurrentValue = cgiGet( cmbEmailConfigAsuntoConImporteSP_Internalname);
               A480EmailConfigAsuntoConImporteSP = cgiGet( cmbEmailConfigAsuntoConImporteSP_Internalname);
               n480EmailConfigAsuntoConImporteSP = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480EmailConfigAsuntoConImporteSP", A480EmailConfigAsuntoConImporteSP);
               n480EmailConfigAsuntoConImporteSP = (String.IsNullOrEmpty(StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP)) ? true : false);
               cmbEmailConfigAsuntoConFormaPago.CurrentValue = cgiGet( cmbEmailConfigAsuntoConFormaPago_Internalname);
               A479EmailConfigAsuntoConFormaPago = cgiGet( cmbEmailConfigAsuntoConFormaPago_Internalname);
               n479EmailConfigAsuntoConFormaPago = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A479EmailConfigAsuntoConFormaPago", A479EmailConfigAsuntoConFormaPago);
               n479EmailConfigAsuntoConFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago)) ? true : false);
               cmbEmailConfigAsuntoConFolioCheque.CurrentValue = cgiGet( cmbEmailConfigAsuntoConFolioCheque_Internalname);
               A477EmailConfigAsuntoConFolioCheque = cgiGet( cmbEmailConfigAsuntoConFolioCheque_Internalname);
               n477EmailConfigAsuntoConFolioCheque = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A477EmailConfigAsuntoConFolioCheque", A477EmailConfigAsuntoConFolioCheque);
               n477EmailConfigAsuntoConFolioCheque = (String.IsNullOrEmpty(StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque)) ? true : false);
               cmbEmailConfigAsuntoConFolioTransferencia.CurrentValue = cgiGet( cmbEmailConfigAsuntoConFolioTransferencia_Internalname);
               A478EmailConfigAsuntoConFolioTransferencia = cgiGet( cmbEmailConfigAsuntoConFolioTransferencia_Internalname);
               n478EmailConfigAsuntoConFolioTransferencia = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A478EmailConfigAsuntoConFolioTransferencia", A478EmailConfigAsuntoConFolioTransferencia);
               n478EmailConfigAsuntoConFolioTransferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia)) ? true : false);
               cmbEmailConfigAsuntoConCuentaBancaria.CurrentValue = cgiGet( cmbEmailConfigAsuntoConCuentaBancaria_Internalname);
               A476EmailConfigAsuntoConCuentaBancaria = cgiGet( cmbEmailConfigAsuntoConCuentaBancaria_Internalname);
               n476EmailConfigAsuntoConCuentaBancaria = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A476EmailConfigAsuntoConCuentaBancaria", A476EmailConfigAsuntoConCuentaBancaria);
               n476EmailConfigAsuntoConCuentaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria)) ? true : false);
               A482EmailConfigAsuntoTexto2 = cgiGet( edtEmailConfigAsuntoTexto2_Internalname);
               n482EmailConfigAsuntoTexto2 = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482EmailConfigAsuntoTexto2", A482EmailConfigAsuntoTexto2);
               n482EmailConfigAsuntoTexto2 = (String.IsNullOrEmpty(StringUtil.RTrim( A482EmailConfigAsuntoTexto2)) ? true : false);
               cmbEmailConfigAsuntoConConceptoSP.CurrentValue = cgiGet( cmbEmailConfigAsuntoConConceptoSP_Internalname);
               A475EmailConfigAsuntoConConceptoSP = cgiGet( cmbEmailConfigAsuntoConConceptoSP_Internalname);
               n475EmailConfigAsuntoConConceptoSP = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A475EmailConfigAsuntoConConceptoSP", A475EmailConfigAsuntoConConceptoSP);
               n475EmailConfigAsuntoConConceptoSP = (String.IsNullOrEmpty(StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP)) ? true : false);
               A490EmailConfigConceptoTexto1 = cgiGet( edtEmailConfigConceptoTexto1_Internalname);
               n490EmailConfigConceptoTexto1 = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A490EmailConfigConceptoTexto1", A490EmailConfigConceptoTexto1);
               n490EmailConfigConceptoTexto1 = (String.IsNullOrEmpty(StringUtil.RTrim( A490EmailConfigConceptoTexto1)) ? true : false);
               cmbEmailConfigConceptoConImporteSP.CurrentValue = cgiGet( cmbEmailConfigConceptoConImporteSP_Internalname);
               A489EmailConfigConceptoConImporteSP = cgiGet( cmbEmailConfigConceptoConImporteSP_Internalname);
               n489EmailConfigConceptoConImporteSP = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A489EmailConfigConceptoConImporteSP", A489EmailConfigConceptoConImporteSP);
               n489EmailConfigConceptoConImporteSP = (String.IsNullOrEmpty(StringUtil.RTrim( A489EmailConfigConceptoConImporteSP)) ? true : false);
               cmbEmailConfigConceptoConFormaPago.CurrentValue = cgiGet( cmbEmailConfigConceptoConFormaPago_Internalname);
               A488EmailConfigConceptoConFormaPago = cgiGet( cmbEmailConfigConceptoConFormaPago_Internalname);
               n488EmailConfigConceptoConFormaPago = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A488EmailConfigConceptoConFormaPago", A488EmailConfigConceptoConFormaPago);
               n488EmailConfigConceptoConFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A488EmailConfigConceptoConFormaPago)) ? true : false);
               cmbEmailConfigConceptoConFolioCheque.CurrentValue = cgiGet( cmbEmailConfigConceptoConFolioCheque_Internalname);
               A486EmailConfigConceptoConFolioCheque = cgiGet( cmbEmailConfigConceptoConFolioCheque_Internalname);
               n486EmailConfigConceptoConFolioCheque = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A486EmailConfigConceptoConFolioCheque", A486EmailConfigConceptoConFolioCheque);
               n486EmailConfigConceptoConFolioCheque = (String.IsNullOrEmpty(StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque)) ? true : false);
               cmbEmailConfigConceptoConFolioTransferencia.CurrentValue = cgiGet( cmbEmailConfigConceptoConFolioTransferencia_Internalname);
               A487EmailConfigConceptoConFolioTransferencia = cgiGet( cmbEmailConfigConceptoConFolioTransferencia_Internalname);
               n487EmailConfigConceptoConFolioTransferencia = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A487EmailConfigConceptoConFolioTransferencia", A487EmailConfigConceptoConFolioTransferencia);
               n487EmailConfigConceptoConFolioTransferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia)) ? true : false);
               cmbEmailConfigConceptoConCuentaBancaria.CurrentValue = cgiGet( cmbEmailConfigConceptoConCuentaBancaria_Internalname);
               A485EmailConfigConceptoConCuentaBancaria = cgiGet( cmbEmailConfigConceptoConCuentaBancaria_Internalname);
               n485EmailConfigConceptoConCuentaBancaria = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A485EmailConfigConceptoConCuentaBancaria", A485EmailConfigConceptoConCuentaBancaria);
               n485EmailConfigConceptoConCuentaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria)) ? true : false);
               A491EmailConfigConceptoTexto2 = cgiGet( edtEmailConfigConceptoTexto2_Internalname);
               n491EmailConfigConceptoTexto2 = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491EmailConfigConceptoTexto2", A491EmailConfigConceptoTexto2);
               n491EmailConfigConceptoTexto2 = (String.IsNullOrEmpty(StringUtil.RTrim( A491EmailConfigConceptoTexto2)) ? true : false);
               cmbEmailConfigConceptoConConceptoSP.CurrentValue = cgiGet( cmbEmailConfigConceptoConConceptoSP_Internalname);
               A484EmailConfigConceptoConConceptoSP = cgiGet( cmbEmailConfigConceptoConConceptoSP_Internalname);
               n484EmailConfigConceptoConConceptoSP = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A484EmailConfigConceptoConConceptoSP", A484EmailConfigConceptoConConceptoSP);
               n484EmailConfigConceptoConConceptoSP = (String.IsNullOrEmpty(StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP)) ? true : false);
               A501EmailConfigServidorSMTP = cgiGet( edtEmailConfigServidorSMTP_Internalname);
               n501EmailConfigServidorSMTP = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A501EmailConfigServidorSMTP", A501EmailConfigServidorSMTP);
               n501EmailConfigServidorSMTP = (String.IsNullOrEmpty(StringUtil.RTrim( A501EmailConfigServidorSMTP)) ? true : false);
               // The port text must parse to 0 through 9999, matching its four-digit format. For
               // example, "65535" fails the check, while "587" passes.
               if ( ( context.localUtil.CToN( cgiGet( edtEmailConfigServidorSMTPPuerto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEmailConfigServidorSMTPPuerto_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMAILCONFIGSERVIDORSMTPPUERTO");
                  AnyError = 1;
                  GX_FocusControl = edtEmailConfigServidorSMTPPuerto_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // On a bad port, the value is reset to 0 and echoed. The flag cleared here does
                  // not last: the recomputation after the if/else turns it true, because the value
                  // is now 0.
                  A502EmailConfigServidorSMTPPuerto = 0;
                  n502EmailConfigServidorSMTPPuerto = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A502EmailConfigServidorSMTPPuerto", StringUtil.LTrim( StringUtil.Str( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0)));
               }
               else
               {
                  // The cast to short truncates fractions. The checked range of 0 to 9999 always
                  // fits in a short, so this cast cannot overflow.
                  A502EmailConfigServidorSMTPPuerto = (short)(context.localUtil.CToN( cgiGet( edtEmailConfigServidorSMTPPuerto_Internalname), ".", ","));
                  n502EmailConfigServidorSMTPPuerto = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A502EmailConfigServidorSMTPPuerto", StringUtil.LTrim( StringUtil.Str( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0)));
               }
               // For the port, zero counts as null. Both a posted "0" and a failed parse end with
               // the null flag true.
               n502EmailConfigServidorSMTPPuerto = ((0==A502EmailConfigServidorSMTPPuerto) ? true : false);
               A496EmailConfigLogin = cgiGet( edtEmailConfigLogin_Internalname);
               n496EmailConfigLogin = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A496EmailConfigLogin", A496EmailConfigLogin);
               n496EmailConfigLogin = (String.IsNullOrEmpty(StringUtil.RTrim( A496EmailConfigLogin)) ? true : false);
               A499EmailConfigPassword = cgiGet( edtEmailConfigPassword_Internalname);
               n499EmailConfigPassword = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499EmailConfigPassword", A499EmailConfigPassword);
               n499EmailConfigPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A499EmailConfigPassword)) ? true : false);
               // A checkbox is read as 1 only when it posts exactly "1". Any other text, including
               // an absent or empty value, maps to 0. The mapped value is then tested against 0
               // through 9.
               if ( ( ( StringUtil.StrCmp(cgiGet( chkEmailConfigAutenticacion_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkEmailConfigAutenticacion_Internalname), "1")==0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMAILCONFIGAUTENTICACION");
                  AnyError = 1;
                  GX_FocusControl = chkEmailConfigAutenticacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A483EmailConfigAutenticacion = 0;
                  n483EmailConfigAutenticacion = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A483EmailConfigAutenticacion", StringUtil.Str( (decimal)(A483EmailConfigAutenticacion), 1, 0));
               }
               else
               {
                  // The stored value is the same 0 or 1 mapping used in the test. Str with width 1
                  // and no decimals echoes it as "0" or "1".
                  A483EmailConfigAutenticacion = (short)(StringUtil.StrCmp(cgiGet( chkEmailConfigAutenticacion_Internalname), "1")==0 ? 1 : 0);
                  n483EmailConfigAutenticacion = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A483EmailConfigAutenticacion", StringUtil.Str( (decimal)(A483EmailConfigAutenticacion), 1, 0));
               }
               // An unchecked box gives 0, which sets the null flag true. So authentication off
               // and "no value" are not told apart here.
               n483EmailConfigAutenticacion = ((0==A483EmailConfigAutenticacion) ? true : false);
               if ( ( ( StringUtil.StrCmp(cgiGet( chkEmailConfigSecure_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkEmailConfigSecure_Internalname), "1")==0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMAILCONFIGSECURE");
                  AnyError = 1;
                  GX_FocusControl = chkEmailConfigSecure_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A500EmailConfigSecure = 0;
                  n500EmailConfigSecure = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500EmailConfigSecure", StringUtil.Str( (decimal)(A500EmailConfigSecure), 1, 0));
               }
               else
               {
                  // The secure checkbox uses the same mapping as authentication: exactly "1" gives
                  // 1, and anything else gives 0.
                  A500EmailConfigSecure = (short)(StringUtil.StrCmp(cgiGet( chkEmailConfigSecure_Internalname), "1")==0 ? 1 : 0);
                  n500EmailConfigSecure = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500EmailConfigSecure", StringUtil.Str( (decimal)(A500EmailConfigSecure), 1, 0));
               }
               // As with the port and authentication, a zero value sets the null flag true.
               n500EmailConfigSecure = ((0==A500EmailConfigSecure) ? true : false);
               /* Read saved values. */
               Z1CveFteMT = cgiGet( "Z1CveFteMT");
               // Saved numeric values are parsed with the same separators but with no range check.
               // The explicit int cast truncates a fraction.
               Z495EmailConfigId = (int)(context.localUtil.CToN( cgiGet( "Z495EmailConfigId"), ".", ","));
               Z503EmailConfigTrabajar = cgiGet( "Z503EmailConfigTrabajar");
               Z493EmailConfigDe = cgiGet( "Z493EmailConfigDe");
               // After each Z value is read, its n flag is recomputed again from the A value, not
               // the Z value. The result is the same as the flag set above, since the A value has
               // not changed.
               n493EmailConfigDe = (String.IsNullOrEmpty(StringUtil.RTrim( A493EmailConfigDe)) ? true : false);
               Z494EmailConfigDeNombre = cgiGet( "Z494EmailConfigDeNombre");
               n494EmailConfigDeNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A494EmailConfigDeNombre)) ? true : false);
               Z497EmailConfigPara = cgiGet( "Z497EmailConfigPara");
               n497EmailConfigPara = (String.IsNullOrEmpty(StringUtil.RTrim( A497EmailConfigPara)) ? true : false);
               Z498EmailConfigParaNombre = cgiGet( "Z498EmailConfigParaNombre");
               n498EmailConfigParaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A498EmailConfigParaNombre)) ? true : false);
               Z481EmailConfigAsuntoTexto1 = cgiGet( "Z481EmailConfigAsuntoTexto1");
               n481EmailConfigAsuntoTexto1 = (String.IsNullOrEmpty(StringUtil.RTrim( A481EmailConfigAsuntoTexto1)) ? true : false);
               Z492EmailConfigCuerpoMensaje = cgiGet( "Z492EmailConfigCuerpoMensaje");
               n492EmailConfigCuerpoMensaje = (String.IsNullOrEmpty(StringUtil.RTrim( A492EmailConfigCuerpoMensaje)) ? true : false);
               Z480EmailConfigAsuntoConImporteSP = cgiGet( "Z480EmailConfigAsuntoConImporteSP");
               n480EmailConfigAsuntoConImporteSP = (String.IsNullOrEmpty(StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP)) ? true : false);
               Z479EmailConfigAsuntoConFormaPago = cgiGet( "Z479EmailConfigAsuntoConFormaPago");
               n479EmailConfigAsuntoConFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago)) ? true : false);
               Z477EmailConfigAsuntoConFolioCheque = cgiGet( "Z477EmailConfigAsuntoConFolioCheque");
               n477EmailConfigAsuntoConFolioCheque = (String.IsNullOrEmpty(StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque)) ? true : false);
               Z478EmailConfigAsuntoConFolioTransferencia = cgiGet( "Z478EmailConfigAsuntoConFolioTransferencia");
               n478EmailConfigAsuntoConFolioTransferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia)) ? true : false);
               Z476EmailConfigAsuntoConCuentaBancaria = cgiGet( "Z476EmailConfigAsuntoConCuentaBancaria");
               n476EmailConfigAsuntoConCuentaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria)) ? true : false);
               Z475EmailConfigAsuntoConConceptoSP = cgiGet( "Z475EmailConfigAsuntoConConceptoSP");
               n475EmailConfigAsuntoConConceptoSP = (String.IsNullOrEmpty(StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP)) ? true : false);
               Z490EmailConfigConceptoTexto1 = cgiGet( "Z490EmailConfigConceptoTexto1");
               n490EmailConfigConceptoTexto1 = (String.IsNullOrEmpty(StringUtil.RTrim( A490EmailConfigConceptoTexto1)) ? true : false);
               Z489EmailConfigConceptoConImporteSP = cgiGet( "Z489EmailConfigConceptoConImporteSP");
               n489EmailConfigConceptoConImporteSP = (String.IsNullOrEmpty(StringUtil.RTrim( A489EmailConfigConceptoConImporteSP)) ? true : false);
               Z488EmailConfigConceptoConFormaPago = cgiGet( "Z488EmailConfigConceptoConFormaPago");
               n488EmailConfigConceptoConFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A488EmailConfigConceptoConFormaPago)) ? true : false);
               Z486EmailConfigConceptoConFolioCheque = cgiGet( "Z486EmailConfigConceptoConFolioCheque");
               n486EmailConfigConceptoConFolioCheque = (String.IsNullOrEmpty(StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque)) ? true : false);
               Z487EmailConfigConceptoConFolioTransferencia = cgiGet( "Z487EmailConfigConceptoConFolioTransferencia");
               n487EmailConfigConceptoConFolioTransferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia)) ? true : false);
               Z485EmailConfigConceptoConCuentaBancaria = cgiGet( "Z485EmailConfigConceptoConCuentaBancaria");
               n485EmailConfigConceptoConCuentaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria)) ? true : false);
               Z484EmailConfigConceptoConConceptoSP = cgiGet( "Z484EmailConfigConceptoConConceptoSP");
               n484EmailConfigConceptoConConceptoSP = (String.IsNullOrEmpty(StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP)) ? true : false);
               Z501EmailConfigServidorSMTP = cgiGet( "Z501EmailConfigServidorSMTP");
               n501EmailConfigServidorSMTP = (String.IsNullOrEmpty(StringUtil.RTrim( A501EmailConfigServidorSMTP)) ? true : false);
               // The saved port has no range check before the short cast. A parsed value outside
               // the short range would make the explicit decimal-to-short conversion throw
               // OverflowException.
               Z502EmailConfigServidorSMTPPuerto = (short)(context.localUtil.CToN( cgiGet( "Z502EmailConfigServidorSMTPPuerto"), ".", ","));
               n502EmailConfigServidorSMTPPuerto = ((0==A502EmailConfigServidorSMTPPuerto) ? true : false);
               Z496EmailConfigLogin = cgiGet( "Z496EmailConfigLogin");
               n496EmailConfigLogin = (String.IsNullOrEmpty(StringUtil.RTrim( A496EmailConfigLogin)) ? true : false);
               Z499EmailConfigPassword = cgiGet( "Z499EmailConfigPassword");
               n499EmailConfigPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A499EmailConfigPassword)) ? true : false);
               // The saved checkbox values come back as numbers, not as the "1"-or-other text the
               // live checkboxes use. Any parsed number is kept as it is, subject only to the
               // short cast.
               Z483EmailConfigAutenticacion = (short)(context.localUtil.CToN( cgiGet( "Z483EmailConfigAutenticacion"), ".", ","));
               n483EmailConfigAutenticacion = ((0==A483EmailConfigAutenticacion) ? true : false);
               Z500EmailConfigSecure = (short)(context.localUtil.CToN( cgiGet( "Z500EmailConfigSecure"), ".", ","));
               n500EmailConfigSecure = ((0==A500EmailConfigSecure) ? true : false);
               // IsConfirmed and IsModified are read from hidden inputs of those names, using the
               // same numeric parsing.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               // The mode is read twice. The "vMODE" value overwrites the "Mode" value, so only
               // vMODE's text is left in Gx_mode.
               Gx_mode = cgiGet( "Mode");
               Gx_mode = cgiGet( "vMODE");
               // standaloneNotModal runs only after every posted and saved value has been read, so
               // it sees this request's fields.
               standaloneNotModal( ) ;
            }
            else
            {
               // Without a POST, standaloneNotModal runs first, before any key or mode is set
               // here; on POST it comes last.
               standaloneNotModal( ) ;
               // gxfirstwebparm decides between viewing an existing record and inserting. The
               // comparison is against the exact text "viewer".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // Display mode is set and echoed before the key parameters are read.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // GetNextPar returns the following request parameters in order: first the key
                  // text, then the id. The key is stored as given, with no upper-casing.
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  // Val parses with "." as the decimal point, and the cast to int truncates. There
                  // is no 0 to 999999 check on this path.
                  A495EmailConfigId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
                  // getEqualNoModal is called only after both key parts, A1CveFteMT and
                  // A495EmailConfigId, are set.
                  getEqualNoModal( ) ;
                  // The mode is forced back to DSP and echoed again after getEqualNoModal, so
                  // display mode holds whatever that call did to Gx_mode.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // The standard buttons are disabled for display before standaloneModal runs.
                  disable_std_buttons_dsp( ) ;
                  // standaloneModal runs on both non-POST paths, always after Gx_mode is final.
                  standaloneModal( ) ;
               }
               else
               {
                  // Any first parameter other than "viewer", including an empty one, starts insert
                  // mode. No key parameters are read and no record is looked up.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
