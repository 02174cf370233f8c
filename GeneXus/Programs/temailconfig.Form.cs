/*
 * Writes the HTML shell of the email configuration form and can switch all of its inputs off.
 * RenderHtmlHeaders and RenderHtmlOpenForm write the page head, the script includes, the opening
 * body tag and the opening form tag. RenderHtmlCloseForm1C47 writes hidden fields from the class's
 * Z-prefixed values and mode, sends page state, and then closes the form, body and html tags. The
 * open method must run before the close method, because the close method only writes closing tags
 * for elements the open method starts. DisableAttributes1C47 sets each control's enabled flag to 0
 * and sends the same change to the browser as an Ajax property assignment.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
   using System.Web;
   using System.Web.Services;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Data;
   public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Each control is handled in two steps: its server-side enabled flag is set to 0, then
      /// ajax_rsp_assign_prop sends the "Enabled" property to the client, so the browser matches
      /// the server. If you add a field to the form, it needs both steps here, or it stays editable
      /// on one side only.
      /// </summary>
      protected void DisableAttributes1C47( )
      {
         // The flag is sent as text. Str(value, 5, 0) pads the value to width 5 with no decimals,
         // and LTrim removes the leading blanks. For example, 0 becomes "    0" and then "0".
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtEmailConfigId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigId_Enabled), 5, 0)));
         // Combo boxes keep their enabled state on the control object (cmbX.Enabled), not in a
         // separate edtX_Enabled field. The value is still sent through the same Str/LTrim
         // formatting.
         cmbEmailConfigTrabajar.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigTrabajar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigTrabajar.Enabled), 5, 0)));
         edtEmailConfigDe_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigDe_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigDe_Enabled), 5, 0)));
         edtEmailConfigDeNombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigDeNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigDeNombre_Enabled), 5, 0)));
         edtEmailConfigPara_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigPara_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigPara_Enabled), 5, 0)));
         edtEmailConfigParaNombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigParaNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigParaNombre_Enabled), 5, 0)));
         edtEmailConfigAsuntoTexto1_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigAsuntoTexto1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigAsuntoTexto1_Enabled), 5, 0)));
         edtEmailConfigCuerpoMensaje_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigCuerpoMensaje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigCuerpoMensaje_Enabled), 5, 0)));
         cmbEmailConfigAsuntoConImporteSP.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConImporteSP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConImporteSP.Enabled), 5, 0)));
         cmbEmailConfigAsuntoConFormaPago.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConFormaPago.Enabled), 5, 0)));
         cmbEmailConfigAsuntoConFolioCheque.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConFolioCheque_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConFolioCheque.Enabled), 5, 0)));
         cmbEmailConfigAsuntoConFolioTransferencia.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConFolioTransferencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConFolioTransferencia.Enabled), 5, 0)));
         cmbEmailConfigAsuntoConCuentaBancaria.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConCuentaBancaria_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConCuentaBancaria.Enabled), 5, 0)));
         edtEmailConfigAsuntoTexto2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigAsuntoTexto2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigAsuntoTexto2_Enabled), 5, 0)));
         cmbEmailConfigAsuntoConConceptoSP.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigAsuntoConConceptoSP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigAsuntoConConceptoSP.Enabled), 5, 0)));
         edtEmailConfigConceptoTexto1_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigConceptoTexto1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigConceptoTexto1_Enabled), 5, 0)));
         cmbEmailConfigConceptoConImporteSP.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConImporteSP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConImporteSP.Enabled), 5, 0)));
         cmbEmailConfigConceptoConFormaPago.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConFormaPago.Enabled), 5, 0)));
         cmbEmailConfigConceptoConFolioCheque.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConFolioCheque_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConFolioCheque.Enabled), 5, 0)));
         cmbEmailConfigConceptoConFolioTransferencia.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConFolioTransferencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConFolioTransferencia.Enabled), 5, 0)));
         cmbEmailConfigConceptoConCuentaBancaria.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConCuentaBancaria_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConCuentaBancaria.Enabled), 5, 0)));
         edtEmailConfigConceptoTexto2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigConceptoTexto2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigConceptoTexto2_Enabled), 5, 0)));
         cmbEmailConfigConceptoConConceptoSP.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEmailConfigConceptoConConceptoSP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEmailConfigConceptoConConceptoSP.Enabled), 5, 0)));
         // The SMTP server, port, login and password edits are disabled in the same way as the
         // message fields above them.
         edtEmailConfigServidorSMTP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigServidorSMTP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigServidorSMTP_Enabled), 5, 0)));
         edtEmailConfigServidorSMTPPuerto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigServidorSMTPPuerto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigServidorSMTPPuerto_Enabled), 5, 0)));
         edtEmailConfigLogin_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigLogin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigLogin_Enabled), 5, 0)));
         edtEmailConfigPassword_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmailConfigPassword_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmailConfigPassword_Enabled), 5, 0)));
         // Check boxes, like combo boxes, keep Enabled on the control object itself.
         chkEmailConfigAutenticacion.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkEmailConfigAutenticacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkEmailConfigAutenticacion.Enabled), 5, 0)));
         chkEmailConfigSecure.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkEmailConfigSecure_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkEmailConfigSecure.Enabled), 5, 0)));
      }

      /// <summary>
      /// The body is empty, so a call to this method does nothing.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The body is empty, so a call to this method has no effect.
      /// </summary>
      protected void ConfirmValues1C0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         // The header markup is built from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      protected void RenderHtmlOpenForm( )
      {
         // The page title is the fixed text "Email Config".
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Email Config") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty. An empty string has length 0, so
         // no tag is emitted. When the tag is present, the browser resolves the page's relative
         // URLs against sDynURL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles( ) ;
         // A normal browser gets two script files. A smart device gets nine SD-specific files plus
         // gxcfg.js. gxcfg.js is included in both branches.
         if ( ! ( context.isSmartDevice( ) ) )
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
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         // The header is closed here, before any body markup is written, so the scripts and styles
         // above end up inside the head.
         context.CloseHtmlHeader();
         // FormProcess holds keyboard handlers for the body tag. It is assigned here and used two
         // lines below.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // This write leaves the style attribute's quote open. The next write adds the closing
         // quote, then the FormProcess handlers, then ">". Change these two lines together. The
         // body starts fully transparent, and nothing in this file makes it visible.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to temailconfig.aspx through formatLink. On submit, it returns the
         // result of gx.csv.validForm(). If that call throws, the catch returns true, so the form
         // is still submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("temailconfig.aspx") +"\" class=\"Form\">") ;
         // These three event fields are written empty. Because they sit inside the form, they are
         // posted back with it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void RenderHtmlCloseForm1C47( )
      {
         // Each hidden field carries a Z-prefixed value, and all of them are posted back with the
         // form. String values are RTrim-ed to drop trailing blanks. Numeric values use NToC with
         // a fixed width, zero decimals and "." as the decimal separator, and are then LTrim-med.
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         // The id has width 6. For example, 42 becomes "    42" from NToC and then "42" after
         // LTrim.
         GxWebStd.gx_hidden_field( context, "Z495EmailConfigId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z495EmailConfigId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z503EmailConfigTrabajar", StringUtil.RTrim( Z503EmailConfigTrabajar));
         GxWebStd.gx_hidden_field( context, "Z493EmailConfigDe", StringUtil.RTrim( Z493EmailConfigDe));
         GxWebStd.gx_hidden_field( context, "Z494EmailConfigDeNombre", StringUtil.RTrim( Z494EmailConfigDeNombre));
         GxWebStd.gx_hidden_field( context, "Z497EmailConfigPara", StringUtil.RTrim( Z497EmailConfigPara));
         GxWebStd.gx_hidden_field( context, "Z498EmailConfigParaNombre", StringUtil.RTrim( Z498EmailConfigParaNombre));
         GxWebStd.gx_hidden_field( context, "Z481EmailConfigAsuntoTexto1", StringUtil.RTrim( Z481EmailConfigAsuntoTexto1));
         GxWebStd.gx_hidden_field( context, "Z492EmailConfigCuerpoMensaje", StringUtil.RTrim( Z492EmailConfigCuerpoMensaje));
         GxWebStd.gx_hidden_field( context, "Z480EmailConfigAsuntoConImporteSP", StringUtil.RTrim( Z480EmailConfigAsuntoConImporteSP));
         GxWebStd.gx_hidden_field( context, "Z479EmailConfigAsuntoConFormaPago", StringUtil.RTrim( Z479EmailConfigAsuntoConFormaPago));
         GxWebStd.gx_hidden_field( context, "Z477EmailConfigAsuntoConFolioCheque", StringUtil.RTrim( Z477EmailConfigAsuntoConFolioCheque));
         GxWebStd.gx_hidden_field( context, "Z478EmailConfigAsuntoConFolioTransferencia", StringUtil.RTrim( Z478EmailConfigAsuntoConFolioTransferencia));
         GxWebStd.gx_hidden_field( context, "Z476EmailConfigAsuntoConCuentaBancaria", StringUtil.RTrim( Z476EmailConfigAsuntoConCuentaBancaria));
         GxWebStd.gx_hidden_field( context, "Z475EmailConfigAsuntoConConceptoSP", StringUtil.RTrim( Z475EmailConfigAsuntoConConceptoSP));
         GxWebStd.gx_hidden_field( context, "Z490EmailConfigConceptoTexto1", StringUtil.RTrim( Z490EmailConfigConceptoTexto1));
         GxWebStd.gx_hidden_field( context, "Z489EmailConfigConceptoConImporteSP", StringUtil.RTrim( Z489EmailConfigConceptoConImporteSP));
         GxWebStd.gx_hidden_field( context, "Z488EmailConfigConceptoConFormaPago", StringUtil.RTrim( Z488EmailConfigConceptoConFormaPago));
         GxWebStd.gx_hidden_field( context, "Z486EmailConfigConceptoConFolioCheque", StringUtil.RTrim( Z486EmailConfigConceptoConFolioCheque));
         GxWebStd.gx_hidden_field( context, "Z487EmailConfigConceptoConFolioTransferencia", StringUtil.RTrim( Z487EmailConfigConceptoConFolioTransferencia));
         GxWebStd.gx_hidden_field( context, "Z485EmailConfigConceptoConCuentaBancaria", StringUtil.RTrim( Z485EmailConfigConceptoConCuentaBancaria));
         GxWebStd.gx_hidden_field( context, "Z484EmailConfigConceptoConConceptoSP", StringUtil.RTrim( Z484EmailConfigConceptoConConceptoSP));
         GxWebStd.gx_hidden_field( context, "Z501EmailConfigServidorSMTP", StringUtil.RTrim( Z501EmailConfigServidorSMTP));
         // The port has width 4, so a value such as 25 is written as "25" after the leading blanks
         // are trimmed.
         GxWebStd.gx_hidden_field( context, "Z502EmailConfigServidorSMTPPuerto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z502EmailConfigServidorSMTPPuerto), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z496EmailConfigLogin", StringUtil.RTrim( Z496EmailConfigLogin));
         GxWebStd.gx_hidden_field( context, "Z499EmailConfigPassword", StringUtil.RTrim( Z499EmailConfigPassword));
         // The authentication and secure values are formatted with width 1 and no decimals.
         GxWebStd.gx_hidden_field( context, "Z483EmailConfigAutenticacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z483EmailConfigAutenticacion), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z500EmailConfigSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z500EmailConfigSecure), 1, 0, ".", "")));
         // IsConfirmed and IsModified are written as trimmed numbers of width 4, next to the Z
         // values, so they are posted back with the form.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The same Gx_mode value is written under two names, "Mode" and "vMODE". Anything that
         // reads either name gets the same text.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The focus control name is written as it is, without trimming.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four calls run before the closing form tag is written, so anything they write to
         // the page ends up inside the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form closes but before the body closes. Moving this call
         // after "</body>" would place the scripts outside the body element.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         // This is the last write, so nothing should be written to the page after this method
         // returns.
         context.WriteHtmlTextNl( "</html>") ;
      }
   }
}
