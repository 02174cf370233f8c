/*
 * Resets the editing form's record fields, sets up its controls, styles and scripts, and checks
 * that the CveFteMT key points to an existing row. InitAll1C47 clears the two key fields and then
 * calls InitializeNonKey1C47, which blanks every other field and sends each blank value to the
 * Ajax response. initialize_properties first calls init_default_properties, which binds each
 * control to the HTML name that Ajax assignments and error messages use. AfterKeyLoadScreen and
 * Valid_Cveftemt both run cursor 13 on A1CveFteMT and add the same not-found error. Valid_Cveftemt
 * then returns its message list to the client as JSON.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class temailconfig : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Puts every non-key attribute back to its empty value (blank string or zero) and sends each
      /// one to the client through the Ajax response. Each nullable attribute ends with its
      /// n-prefixed null flag set to true, so a following insert treats the field as null rather
      /// than as an empty string or zero.
      /// </summary>
      protected void InitializeNonKey1C47( )
      {
         // EmailConfigTrabajar has no n-prefixed flag in this method, so it only gets a blank
         // value and the Ajax echo.
         A503EmailConfigTrabajar = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503EmailConfigTrabajar", A503EmailConfigTrabajar);
         A493EmailConfigDe = "";
         // The null flag is cleared before the Ajax echo and worked out again on the line after
         // it, from the value itself. With the value "" the trimmed text is empty and
         // IsNullOrEmpty gives true, so the flag ends up true. Every string attribute below
         // follows the same three steps.
         n493EmailConfigDe = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A493EmailConfigDe", A493EmailConfigDe);
         // RTrim is applied before the test, so a value made only of trailing spaces would also
         // count as null.
         n493EmailConfigDe = String.IsNullOrEmpty(StringUtil.RTrim( A493EmailConfigDe)) ;
         A494EmailConfigDeNombre = "";
         n494EmailConfigDeNombre = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A494EmailConfigDeNombre", A494EmailConfigDeNombre);
         n494EmailConfigDeNombre = String.IsNullOrEmpty(StringUtil.RTrim( A494EmailConfigDeNombre)) ;
         A497EmailConfigPara = "";
         n497EmailConfigPara = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497EmailConfigPara", A497EmailConfigPara);
         n497EmailConfigPara = String.IsNullOrEmpty(StringUtil.RTrim( A497EmailConfigPara)) ;
         A498EmailConfigParaNombre = "";
         n498EmailConfigParaNombre = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A498EmailConfigParaNombre", A498EmailConfigParaNombre);
         n498EmailConfigParaNombre = String.IsNullOrEmpty(StringUtil.RTrim( A498EmailConfigParaNombre)) ;
         A481EmailConfigAsuntoTexto1 = "";
         n481EmailConfigAsuntoTexto1 = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A481EmailConfigAsuntoTexto1", A481EmailConfigAsuntoTexto1);
         n481EmailConfigAsuntoTexto1 = String.IsNullOrEmpty(StringUtil.RTrim( A481EmailConfigAsuntoTexto1)) ;
         A492EmailConfigCuerpoMensaje = "";
         n492EmailConfigCuerpoMensaje = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A492EmailConfigCuerpoMensaje", A492EmailConfigCuerpoMensaje);
         n492EmailConfigCuerpoMensaje = String.IsNullOrEmpty(StringUtil.RTrim( A492EmailConfigCuerpoMensaje)) ;
         A480EmailConfigAsuntoConImporteSP = "";
         n480EmailConfigAsuntoConImporteSP = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480EmailConfigAsuntoConImporteSP", A480EmailConfigAsuntoConImporteSP);
         n480EmailConfigAsuntoConImporteSP = String.IsNullOrEmpty(StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP)) ;
         A479EmailConfigAsuntoConFormaPago = "";
         n479EmailConfigAsuntoConFormaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A479EmailConfigAsuntoConFormaPago", A479EmailConfigAsuntoConFormaPago);
         n479EmailConfigAsuntoConFormaPago = String.IsNullOrEmpty(StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago)) ;
         A477EmailConfigAsuntoConFolioCheque = "";
         n477EmailConfigAsuntoConFolioCheque = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A477EmailConfigAsuntoConFolioCheque", A477EmailConfigAsuntoConFolioCheque);
         n477EmailConfigAsuntoConFolioCheque = String.IsNullOrEmpty(StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque)) ;
         A478EmailConfigAsuntoConFolioTransferencia = "";
         n478EmailConfigAsuntoConFolioTransferencia = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A478EmailConfigAsuntoConFolioTransferencia", A478EmailConfigAsuntoConFolioTransferencia);
         n478EmailConfigAsuntoConFolioTransferencia = String.IsNullOrEmpty(StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia)) ;
         A476EmailConfigAsuntoConCuentaBancaria = "";
         n476EmailConfigAsuntoConCuentaBancaria = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A476EmailConfigAsuntoConCuentaBancaria", A476EmailConfigAsuntoConCuentaBancaria);
         n476EmailConfigAsuntoConCuentaBancaria = String.IsNullOrEmpty(StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria)) ;
         A482EmailConfigAsuntoTexto2 = "";
         n482EmailConfigAsuntoTexto2 = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482EmailConfigAsuntoTexto2", A482EmailConfigAsuntoTexto2);
         n482EmailConfigAsuntoTexto2 = String.IsNullOrEmpty(StringUtil.RTrim( A482EmailConfigAsuntoTexto2)) ;
         A475EmailConfigAsuntoConConceptoSP = "";
         n475EmailConfigAsuntoConConceptoSP = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A475EmailConfigAsuntoConConceptoSP", A475EmailConfigAsuntoConConceptoSP);
         n475EmailConfigAsuntoConConceptoSP = String.IsNullOrEmpty(StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP)) ;
         A490EmailConfigConceptoTexto1 = "";
         n490EmailConfigConceptoTexto1 = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A490EmailConfigConceptoTexto1", A490EmailConfigConceptoTexto1);
         n490EmailConfigConceptoTexto1 = String.IsNullOrEmpty(StringUtil.RTrim( A490EmailConfigConceptoTexto1)) ;
         A489EmailConfigConceptoConImporteSP = "";
         n489EmailConfigConceptoConImporteSP = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A489EmailConfigConceptoConImporteSP", A489EmailConfigConceptoConImporteSP);
         n489EmailConfigConceptoConImporteSP = String.IsNullOrEmpty(StringUtil.RTrim( A489EmailConfigConceptoConImporteSP)) ;
         A488EmailConfigConceptoConFormaPago = "";
         n488EmailConfigConceptoConFormaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A488EmailConfigConceptoConFormaPago", A488EmailConfigConceptoConFormaPago);
         n488EmailConfigConceptoConFormaPago = String.IsNullOrEmpty(StringUtil.RTrim( A488EmailConfigConceptoConFormaPago)) ;
         A486EmailConfigConceptoConFolioCheque = "";
         n486EmailConfigConceptoConFolioCheque = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A486EmailConfigConceptoConFolioCheque", A486EmailConfigConceptoConFolioCheque);
         n486EmailConfigConceptoConFolioCheque = String.IsNullOrEmpty(StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque)) ;
         A487EmailConfigConceptoConFolioTransferencia = "";
         n487EmailConfigConceptoConFolioTransferencia = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A487EmailConfigConceptoConFolioTransferencia", A487EmailConfigConceptoConFolioTransferencia);
         n487EmailConfigConceptoConFolioTransferencia = String.IsNullOrEmpty(StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia)) ;
         A485EmailConfigConceptoConCuentaBancaria = "";
         n485EmailConfigConceptoConCuentaBancaria = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A485EmailConfigConceptoConCuentaBancaria", A485EmailConfigConceptoConCuentaBancaria);
         n485EmailConfigConceptoConCuentaBancaria = String.IsNullOrEmpty(StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria)) ;
         A491EmailConfigConceptoTexto2 = "";
         n491EmailConfigConceptoTexto2 = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491EmailConfigConceptoTexto2", A491EmailConfigConceptoTexto2);
         n491EmailConfigConceptoTexto2 = String.IsNullOrEmpty(StringUtil.RTrim( A491EmailConfigConceptoTexto2)) ;
         A484EmailConfigConceptoConConceptoSP = "";
         n484EmailConfigConceptoConConceptoSP = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A484EmailConfigConceptoConConceptoSP", A484EmailConfigConceptoConConceptoSP);
         n484EmailConfigConceptoConConceptoSP = String.IsNullOrEmpty(StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP)) ;
         A501EmailConfigServidorSMTP = "";
         n501EmailConfigServidorSMTP = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A501EmailConfigServidorSMTP", A501EmailConfigServidorSMTP);
         n501EmailConfigServidorSMTP = String.IsNullOrEmpty(StringUtil.RTrim( A501EmailConfigServidorSMTP)) ;
         // The port is numeric, so "empty" here means 0 and not a blank string.
         A502EmailConfigServidorSMTPPuerto = 0;
         n502EmailConfigServidorSMTPPuerto = false;
         // Str formats the value in a width of 4 with no decimals, and LTrim removes the padding,
         // so 0 reaches the client as "0" and not "   0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A502EmailConfigServidorSMTPPuerto", StringUtil.LTrim( StringUtil.Str( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0)));
         // For a numeric field, null means zero. Here the port is 0, so the flag becomes true.
         n502EmailConfigServidorSMTPPuerto = ((0==A502EmailConfigServidorSMTPPuerto) ? true : false);
         A496EmailConfigLogin = "";
         n496EmailConfigLogin = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A496EmailConfigLogin", A496EmailConfigLogin);
         n496EmailConfigLogin = String.IsNullOrEmpty(StringUtil.RTrim( A496EmailConfigLogin)) ;
         A499EmailConfigPassword = "";
         n499EmailConfigPassword = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499EmailConfigPassword", A499EmailConfigPassword);
         n499EmailConfigPassword = String.IsNullOrEmpty(StringUtil.RTrim( A499EmailConfigPassword)) ;
         A483EmailConfigAutenticacion = 0;
         n483EmailConfigAutenticacion = false;
         // Width 1 with no LTrim: a single-digit value fills the width exactly, so 0 is sent as
         // "0" without padding. The same holds for EmailConfigSecure below.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A483EmailConfigAutenticacion", StringUtil.Str( (decimal)(A483EmailConfigAutenticacion), 1, 0));
         // Zero counts as null for this flag field, so after the reset both it and
         // EmailConfigSecure are flagged null.
         n483EmailConfigAutenticacion = ((0==A483EmailConfigAutenticacion) ? true : false);
         A500EmailConfigSecure = 0;
         n500EmailConfigSecure = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500EmailConfigSecure", StringUtil.Str( (decimal)(A500EmailConfigSecure), 1, 0));
         n500EmailConfigSecure = ((0==A500EmailConfigSecure) ? true : false);
      }

      /// <summary>
      /// Clears the whole record: first the two key attributes, then, through InitializeNonKey1C47,
      /// every other field. Each cleared value is also sent to the client.
      /// </summary>
      protected void InitAll1C47( )
      {
         A1CveFteMT = "";
         // The key is sent before the non-key fields are reset, so the client receives the blank
         // key first.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         A495EmailConfigId = 0;
         // Formatted in a width of 6 and left-trimmed, so the reset id 0 is sent as "0". Ids of up
         // to six digits fit this format.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
         // Runs after the keys are cleared, so nothing in the record is left from the previous
         // row.
         InitializeNonKey1C47( ) ;
      }

      /// <summary>
      /// Empty hook with nothing to do before a modal insert.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then each script source that the form has gathered in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         // The collection is 1-based, so the loop runs from 1 to Count inclusive. With an empty
         // collection no script is added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before use and gets the same query suffix as the form's
            // own script in include_jscripts.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16292880");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the Spanish message script first and then the form's own client script. Keep this
      /// order if the form script uses anything from the message script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("temailconfig.js", "?16292880");
      }

      /// <summary>
      /// Gives each control field the HTML name that the page and client script use to find it. The
      /// error branches in AfterKeyLoadScreen and Valid_Cveftemt move focus by reading these
      /// fields, so they must be set before those methods run.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcveftemt_Internalname = "TEXTBLOCKCVEFTEMT";
         // "CVEFTEMT" is the same control name that the not-found error message is attached to. If
         // this name is changed, the string passed to GX_msglist.addItem must change with it.
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblockemailconfigid_Internalname = "TEXTBLOCKEMAILCONFIGID";
         edtEmailConfigId_Internalname = "EMAILCONFIGID";
         lblTextblockemailconfigtrabajar_Internalname = "TEXTBLOCKEMAILCONFIGTRABAJAR";
         cmbEmailConfigTrabajar_Internalname = "EMAILCONFIGTRABAJAR";
         lblTextblockemailconfigde_Internalname = "TEXTBLOCKEMAILCONFIGDE";
         edtEmailConfigDe_Internalname = "EMAILCONFIGDE";
         lblTextblockemailconfigdenombre_Internalname = "TEXTBLOCKEMAILCONFIGDENOMBRE";
         edtEmailConfigDeNombre_Internalname = "EMAILCONFIGDENOMBRE";
         lblTextblockemailconfigpara_Internalname = "TEXTBLOCKEMAILCONFIGPARA";
         edtEmailConfigPara_Internalname = "EMAILCONFIGPARA";
         lblTextblockemailconfigparanombre_Internalname = "TEXTBLOCKEMAILCONFIGPARANOMBRE";
         edtEmailConfigParaNombre_Internalname = "EMAILCONFIGPARANOMBRE";
         lblTextblockemailconfigasuntotexto1_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOTEXTO1";
         edtEmailConfigAsuntoTexto1_Internalname = "EMAILCONFIGASUNTOTEXTO1";
         lblTextblockemailconfigcuerpomensaje_Internalname = "TEXTBLOCKEMAILCONFIGCUERPOMENSAJE";
         edtEmailConfigCuerpoMensaje_Internalname = "EMAILCONFIGCUERPOMENSAJE";
         lblTextblockemailconfigasuntoconimportesp_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONIMPORTESP";
         cmbEmailConfigAsuntoConImporteSP_Internalname = "EMAILCONFIGASUNTOCONIMPORTESP";
         lblTextblockemailconfigasuntoconformapago_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONFORMAPAGO";
         cmbEmailConfigAsuntoConFormaPago_Internalname = "EMAILCONFIGASUNTOCONFORMAPAGO";
         lblTextblockemailconfigasuntoconfoliocheque_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONFOLIOCHEQUE";
         cmbEmailConfigAsuntoConFolioCheque_Internalname = "EMAILCONFIGASUNTOCONFOLIOCHEQUE";
         lblTextblockemailconfigasuntoconfoliotransferencia_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONFOLIOTRANSFERENCIA";
         cmbEmailConfigAsuntoConFolioTransferencia_Internalname = "EMAILCONFIGASUNTOCONFOLIOTRANSFERENCIA";
         lblTextblockemailconfigasuntoconcuentabancaria_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONCUENTABANCARIA";
         cmbEmailConfigAsuntoConCuentaBancaria_Internalname = "EMAILCONFIGASUNTOCONCUENTABANCARIA";
         lblTextblockemailconfigasuntotexto2_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOTEXTO2";
         edtEmailConfigAsuntoTexto2_Internalname = "EMAILCONFIGASUNTOTEXTO2";
         lblTextblockemailconfigasuntoconconceptosp_Internalname = "TEXTBLOCKEMAILCONFIGASUNTOCONCONCEPTOSP";
         cmbEmailConfigAsuntoConConceptoSP_Internalname = "EMAILCONFIGASUNTOCONCONCEPTOSP";
         lblTextblockemailconfigconceptotexto1_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOTEXTO1";
         edtEmailConfigConceptoTexto1_Internalname = "EMAILCONFIGCONCEPTOTEXTO1";
         lblTextblockemailconfigconceptoconimportesp_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONIMPORTESP";
         cmbEmailConfigConceptoConImporteSP_Internalname = "EMAILCONFIGCONCEPTOCONIMPORTESP";
         lblTextblockemailconfigconceptoconformapago_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONFORMAPAGO";
         cmbEmailConfigConceptoConFormaPago_Internalname = "EMAILCONFIGCONCEPTOCONFORMAPAGO";
         lblTextblockemailconfigconceptoconfoliocheque_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONFOLIOCHEQUE";
         cmbEmailConfigConceptoConFolioCheque_Internalname = "EMAILCONFIGCONCEPTOCONFOLIOCHEQUE";
         lblTextblockemailconfigconceptoconfoliotransferencia_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONFOLIOTRANSFERENCIA";
         cmbEmailConfigConceptoConFolioTransferencia_Internalname = "EMAILCONFIGCONCEPTOCONFOLIOTRANSFERENCIA";
         lblTextblockemailconfigconceptoconcuentabancaria_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONCUENTABANCARIA";
         cmbEmailConfigConceptoConCuentaBancaria_Internalname = "EMAILCONFIGCONCEPTOCONCUENTABANCARIA";
         lblTextblockemailconfigconceptotexto2_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOTEXTO2";
         edtEmailConfigConceptoTexto2_Internalname = "EMAILCONFIGCONCEPTOTEXTO2";
         lblTextblockemailconfigconceptoconconceptosp_Internalname = "TEXTBLOCKEMAILCONFIGCONCEPTOCONCONCEPTOSP";
         cmbEmailConfigConceptoConConceptoSP_Internalname = "EMAILCONFIGCONCEPTOCONCONCEPTOSP";
         lblTextblockemailconfigservidorsmtp_Internalname = "TEXTBLOCKEMAILCONFIGSERVIDORSMTP";
         edtEmailConfigServidorSMTP_Internalname = "EMAILCONFIGSERVIDORSMTP";
         lblTextblockemailconfigservidorsmtppuerto_Internalname = "TEXTBLOCKEMAILCONFIGSERVIDORSMTPPUERTO";
         edtEmailConfigServidorSMTPPuerto_Internalname = "EMAILCONFIGSERVIDORSMTPPUERTO";
         lblTextblockemailconfiglogin_Internalname = "TEXTBLOCKEMAILCONFIGLOGIN";
         edtEmailConfigLogin_Internalname = "EMAILCONFIGLOGIN";
         lblTextblockemailconfigpassword_Internalname = "TEXTBLOCKEMAILCONFIGPASSWORD";
         edtEmailConfigPassword_Internalname = "EMAILCONFIGPASSWORD";
         lblTextblockemailconfigautenticacion_Internalname = "TEXTBLOCKEMAILCONFIGAUTENTICACION";
         chkEmailConfigAutenticacion_Internalname = "EMAILCONFIGAUTENTICACION";
         lblTextblockemailconfigsecure_Internalname = "TEXTBLOCKEMAILCONFIGSECURE";
         chkEmailConfigSecure_Internalname = "EMAILCONFIGSECURE";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself gets a name as well, alongside the controls.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the starting UI state. It calls init_default_properties for the control names, then
      /// makes every toolbar image and button visible, enables every field, and clears the
      /// per-control click scripts.
      /// </summary>
      protected void initialize_properties( )
      {
         // Runs first so that every internal name is set before any other property is touched.
         init_default_properties( ) ;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // The checkbox and combo controls hold their Enabled flag on the control object itself.
         // Text edits use a separate _Enabled field instead.
         chkEmailConfigSecure.Enabled = 1;
         chkEmailConfigAutenticacion.Enabled = 1;
         edtEmailConfigPassword_Jsonclick = "";
         edtEmailConfigPassword_Enabled = 1;
         edtEmailConfigLogin_Jsonclick = "";
         edtEmailConfigLogin_Enabled = 1;
         edtEmailConfigServidorSMTPPuerto_Jsonclick = "";
         edtEmailConfigServidorSMTPPuerto_Enabled = 1;
         edtEmailConfigServidorSMTP_Jsonclick = "";
         edtEmailConfigServidorSMTP_Enabled = 1;
         cmbEmailConfigConceptoConConceptoSP_Jsonclick = "";
         cmbEmailConfigConceptoConConceptoSP.Enabled = 1;
         edtEmailConfigConceptoTexto2_Enabled = 1;
         cmbEmailConfigConceptoConCuentaBancaria_Jsonclick = "";
         cmbEmailConfigConceptoConCuentaBancaria.Enabled = 1;
         cmbEmailConfigConceptoConFolioTransferencia_Jsonclick = "";
         cmbEmailConfigConceptoConFolioTransferencia.Enabled = 1;
         cmbEmailConfigConceptoConFolioCheque_Jsonclick = "";
         cmbEmailConfigConceptoConFolioCheque.Enabled = 1;
         cmbEmailConfigConceptoConFormaPago_Jsonclick = "";
         cmbEmailConfigConceptoConFormaPago.Enabled = 1;
         cmbEmailConfigConceptoConImporteSP_Jsonclick = "";
         cmbEmailConfigConceptoConImporteSP.Enabled = 1;
         edtEmailConfigConceptoTexto1_Jsonclick = "";
         edtEmailConfigConceptoTexto1_Enabled = 1;
         cmbEmailConfigAsuntoConConceptoSP_Jsonclick = "";
         cmbEmailConfigAsuntoConConceptoSP.Enabled = 1;
         edtEmailConfigAsuntoTexto2_Enabled = 1;
         cmbEmailConfigAsuntoConCuentaBancaria_Jsonclick = "";
         cmbEmailConfigAsuntoConCuentaBancaria.Enabled = 1;
         cmbEmailConfigAsuntoConFolioTransferencia_Jsonclick = "";
         cmbEmailConfigAsuntoConFolioTransferencia.Enabled = 1;
         cmbEmailConfigAsuntoConFolioCheque_Jsonclick = "";
         cmbEmailConfigAsuntoConFolioCheque.Enabled = 1;
         cmbEmailConfigAsuntoConFormaPago_Jsonclick = "";
         cmbEmailConfigAsuntoConFormaPago.Enabled = 1;
         cmbEmailConfigAsuntoConImporteSP_Jsonclick = "";
         cmbEmailConfigAsuntoConImporteSP.Enabled = 1;
         edtEmailConfigCuerpoMensaje_Enabled = 1;
         edtEmailConfigAsuntoTexto1_Jsonclick = "";
         edtEmailConfigAsuntoTexto1_Enabled = 1;
         edtEmailConfigParaNombre_Jsonclick = "";
         edtEmailConfigParaNombre_Enabled = 1;
         edtEmailConfigPara_Jsonclick = "";
         edtEmailConfigPara_Enabled = 1;
         edtEmailConfigDeNombre_Jsonclick = "";
         edtEmailConfigDeNombre_Enabled = 1;
         edtEmailConfigDe_Jsonclick = "";
         edtEmailConfigDe_Enabled = 1;
         cmbEmailConfigTrabajar_Jsonclick = "";
         cmbEmailConfigTrabajar.Enabled = 1;
         edtEmailConfigId_Jsonclick = "";
         edtEmailConfigId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // Both checkboxes get an empty caption, so only their text-block labels describe them.
         chkEmailConfigSecure.Caption = "";
         chkEmailConfigAutenticacion.Caption = "";
         // Sets the display mode of the page's message list to 1 before any errors are added to
         // it.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty, but Valid_Cveftemt still calls it between the lookup and writing the response.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs once the key has been loaded onto the screen. It resets confirmation, calls
      /// getEqualNoModal, checks that the CveFteMT value exists through cursor 13, and then runs
      /// standaloneNotModal followed by standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Confirmation starts again at 0 every time a key is loaded.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Looks up the current CveFteMT value. The status check that follows decides whether a
         // not-found error is raised.
         pr_default.execute(13, new Object[] {A1CveFteMT});
         // Status 101 is the only case handled here. It raises the not-found error "No existe
         // 'Fuente de datos (Empresas)'"; any other status goes on with no message.
         if ( (pr_default.getStatus(13) == 101) )
         {
            // Both AnyError1 and AnyError are set, so later steps that test either flag see the
            // failure.
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed on both paths so that it can be run again, for example by
         // Valid_Cveftemt.
         pr_default.close(13);
         // This runs after the error branch, so focus ends on the Trabajar combo whether or not
         // the lookup failed.
         GX_FocusControl = cmbEmailConfigTrabajar_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // Runs the non-modal standalone step before the modal one.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Server-side check of a single field for the client. It stores the value it receives, runs
      /// the same cursor 13 lookup, and writes the message list back as JSON. An empty message list
      /// means the key was found.
      /// </summary>
      public void Valid_Cveftemt( string GX_Parm1 )
      {
         // The value must be stored in A1CveFteMT first, because the cursor reads its parameter
         // from this attribute.
         A1CveFteMT = GX_Parm1;
         pr_default.execute(13, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(13) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            // Unlike AfterKeyLoadScreen, focus is set only on the server field here and is not
            // sent through the Ajax response.
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // Closed whether or not the row was found, the same as in AfterKeyLoadScreen.
         pr_default.close(13);
         dynload_actions( ) ;
         // Adds the message list, including any not-found error, to isValidOutput before it is
         // turned into JSON.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // Marks the response as JSON so the client reads the written string as data. The return
         // value is kept in wbTemp.
         wbTemp = context.ResponseContentType( "application/json");
      }

   }

}
