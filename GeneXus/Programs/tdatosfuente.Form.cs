/*
 * Renders the HTML around a component that edits one issuer record, titled "Datos de emisor", and
 * can lock every input on it. DisableAttributes075 sets each control's Enabled flag to 0 and sends
 * each change to the client through the Ajax response. RenderHtmlOpenForm and
 * RenderHtmlCloseForm075 bracket the page body: the first writes the head, scripts, body tag and
 * form tag, and the second writes the hidden fields that go back with the post. The second also
 * stores the certificate password and session keys in the web session under a key built from the
 * record's identifiers. Both methods check sPrefix. An empty prefix means the component is the
 * whole page, so only then are the document-level tags, the title and the closing state and script
 * output written.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void DisableAttributes075()
		{
			// Each input gets the same two steps: set its Enabled field to 0, then push it to the
			// client as the "Enabled" property. Str formats to width 5 and LTrim drops the
			// padding, so the value sent is "0".
			edtCveFteMT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCveFteMT_Enabled), 5, 0)));
			edtDatosFuenteId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteId_Enabled), 5, 0)));
			// The combo box keeps its Enabled flag on the control object rather than in a separate
			// field, but it is sent in the same way.
			cmbDatosFuenteTipoPersona.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbDatosFuenteTipoPersona_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(cmbDatosFuenteTipoPersona.Enabled), 5, 0)));
			edtDatosFuenteNombre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNombre_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteNombre_Enabled), 5, 0)));
			edtDatosFuenteApellidoPaterno_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteApellidoPaterno_Enabled), 5, 0)));
			edtDatosFuenteApellidoMaterno_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteApellidoMaterno_Enabled), 5, 0)));
			edtDatosFuenteRazonSocial_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRazonSocial_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteRazonSocial_Enabled), 5, 0)));
			edtDatosFuenteRFC_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteRFC_Enabled), 5, 0)));
			edtDatosFuenteCedulaFiscal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteCedulaFiscal_Enabled), 5, 0)));
			edtDatosFuenteCURP_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCURP_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteCURP_Enabled), 5, 0)));
			edtDatosFuenteCalle_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCalle_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteCalle_Enabled), 5, 0)));
			edtDatosFuenteNumExt_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumExt_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteNumExt_Enabled), 5, 0)));
			edtDatosFuenteNumInt_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumInt_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteNumInt_Enabled), 5, 0)));
			edtDatosFuenteCodigoPostal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteCodigoPostal_Enabled), 5, 0)));
			edtDatosFuenteColonia_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteColonia_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteColonia_Enabled), 5, 0)));
			edtDatosFuenteCiudad_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCiudad_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteCiudad_Enabled), 5, 0)));
			edtDatosFuenteEstado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteEstado_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteEstado_Enabled), 5, 0)));
			edtDatosFuentePais_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuentePais_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuentePais_Enabled), 5, 0)));
			edtDatosFuenteIndicacionFactura_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteIndicacionFactura_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteIndicacionFactura_Enabled), 5, 0)));
			// The upload-backed controls (ID-card image, logo, certificate file, key file) are
			// disabled in the same way as the text inputs.
			edtDatosFuenteImagenCedulaFiscal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteImagenCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteImagenCedulaFiscal_Enabled), 5, 0)));
			edtDatosFuenteLogo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteLogo_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteLogo_Enabled), 5, 0)));
			edtDatosFuenteNombreCompleto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteNombreCompleto_Enabled), 5, 0)));
			edtDatosFuenteRegimenFiscal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRegimenFiscal_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteRegimenFiscal_Enabled), 5, 0)));
			edtDatosFuenteArchivoCertificado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoCertificado_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteArchivoCertificado_Enabled), 5, 0)));
			edtDatosFuenteArchivoKey_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoKey_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteArchivoKey_Enabled), 5, 0)));
			// The certificate password input is disabled last. Its value is not written to the
			// page; RenderHtmlCloseForm075 keeps it in the session instead.
			edtDatosFuenteClaveCertificado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteClaveCertificado_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtDatosFuenteClaveCertificado_Enabled), 5, 0)));
		}

		protected void assign_properties_default()
		{
		}

		protected void ConfirmValues070()
		{
		}

		protected void RenderHtmlHeaders()
		{
			// The head's meta and http-equiv entries come from the form's Meta and Metaequiv
			// collections.
			GxWebStd.gx_html_headers(context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		protected void RenderHtmlOpenForm()
		{
			// An empty sPrefix means this component is rendered as a standalone page. Only in that
			// case are the title, the optional base tag and the styles written here.
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.WriteHtmlText("<title>");
				context.WriteHtmlText("Datos de emisor");
				context.WriteHtmlTextNl("</title>");
				// The base tag is written only when a dynamic URL is set, so relative links on the
				// page resolve against that URL instead of the request's own path.
				if (StringUtil.Len(sDynURL) > 0)
				{
					context.WriteHtmlText("<BASE href=\"" + sDynURL + "\" />");
				}
				define_styles();
			}
			// Smart devices get the set of script files with the SD suffix, and other clients get
			// only the two general scripts. Each source is added with the same query suffix.
			if (!(context.isSmartDevice()))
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
			// This is the same prefix check as above. The header is closed and the body and form
			// tags are opened only for a standalone page.
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.CloseHtmlHeader();
				// FormProcess attaches the page's key handlers to the body, so keyup, keypress and
				// keydown events all pass through gx.evt.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
				context.WriteHtmlText("<body");
				context.WriteHtmlText(" class=\"Form\"  style=\"-moz-opacity:0;opacity:0;");
				context.WriteHtmlText("\"" + FormProcess + ">");
				context.skipLines(1);
				// The form posts back to tdatosfuente.aspx with mode, CveFteMT and DatosFuenteId
				// as one comma-separated, URL-encoded query. For example, mode "INS", key "A" and
				// id 7 give "tdatosfuente.aspx?INS,A,7". RTrim drops trailing spaces before
				// encoding.
				context.WriteHtmlTextNl("<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("tdatosfuente.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode("" + AV9DatosFuenteId) + "\" class=\"Form\">");
				// These three event fields are written empty, so every post carries them.
				GxWebStd.gx_hidden_field(context, "_EventName", "");
				GxWebStd.gx_hidden_field(context, "_EventGridId", "");
				GxWebStd.gx_hidden_field(context, "_EventRowId", "");
			}
		}

		protected void RenderHtmlCloseForm075()
		{
			// Every hidden field name starts with sPrefix, so each instance's fields have distinct
			// names when the component is on a page. The Z-prefixed values are written here one
			// per column.
			GxWebStd.gx_hidden_field(context, sPrefix + "Z1CveFteMT", StringUtil.RTrim(Z1CveFteMT));
			// NToC formats the id to width 6 with no decimals and "." as the separator, and LTrim
			// removes the left padding, so id 42 is sent as "42".
			GxWebStd.gx_hidden_field(context, sPrefix + "Z63DatosFuenteId", StringUtil.LTrim(StringUtil.NToC((decimal)(Z63DatosFuenteId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z64DatosFuenteNombre", StringUtil.RTrim(Z64DatosFuenteNombre));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z65DatosFuenteApellidoPaterno", StringUtil.RTrim(Z65DatosFuenteApellidoPaterno));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z66DatosFuenteApellidoMaterno", StringUtil.RTrim(Z66DatosFuenteApellidoMaterno));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z67DatosFuenteRazonSocial", StringUtil.RTrim(Z67DatosFuenteRazonSocial));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z68DatosFuenteRFC", StringUtil.RTrim(Z68DatosFuenteRFC));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z69DatosFuenteCedulaFiscal", StringUtil.RTrim(Z69DatosFuenteCedulaFiscal));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z70DatosFuenteCURP", StringUtil.RTrim(Z70DatosFuenteCURP));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z71DatosFuenteCalle", StringUtil.RTrim(Z71DatosFuenteCalle));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z72DatosFuenteNumExt", StringUtil.RTrim(Z72DatosFuenteNumExt));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z73DatosFuenteNumInt", StringUtil.RTrim(Z73DatosFuenteNumInt));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z74DatosFuenteCodigoPostal", StringUtil.RTrim(Z74DatosFuenteCodigoPostal));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z75DatosFuenteColonia", StringUtil.RTrim(Z75DatosFuenteColonia));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z76DatosFuenteCiudad", StringUtil.RTrim(Z76DatosFuenteCiudad));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z77DatosFuenteEstado", StringUtil.RTrim(Z77DatosFuenteEstado));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z78DatosFuentePais", StringUtil.RTrim(Z78DatosFuentePais));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z79DatosFuenteTipoPersona", StringUtil.RTrim(Z79DatosFuenteTipoPersona));
			GxWebStd.gx_hidden_field(context, sPrefix + "Z306DatosFuenteRegimenFiscal", StringUtil.RTrim(Z306DatosFuenteRegimenFiscal));
			// The key's password and the session key are kept in the web session, by record, not in
			// the page: the client never gets them.
			GxWebSession secrets = new GxWebSession( context);
			// The session key joins the trimmed CveFteMT and the id, each after a comma. For
			// example, key "A  " and id 7 give ",A,7", so each record has its own session entries.
			string secretsKey = "," + StringUtil.RTrim(Z1CveFteMT) + "," + Z63DatosFuenteId;
			secrets.Set(sPrefix + "Z307DatosFuenteClaveCertificado" + secretsKey, StringUtil.RTrim(Z307DatosFuenteClaveCertificado));
			// The invoice indication stays a page field, written between the two values that go to
			// the session.
			GxWebStd.gx_hidden_field(context, sPrefix + "Z86DatosFuenteIndicacionFactura", StringUtil.RTrim(Z86DatosFuenteIndicacionFactura));
			secrets.Set(sPrefix + "Z470DatosFuenteClaveSesion33" + secretsKey, StringUtil.RTrim(Z470DatosFuenteClaveSesion33));
			// The wcpO values are written next to the current mode and key variables (Mode,
			// vCVEFTEMT, vDATOSFUENTEID), so the post returns both sets.
			GxWebStd.gx_hidden_field(context, sPrefix + "wcpOGx_mode", StringUtil.RTrim(wcpOGx_mode));
			GxWebStd.gx_hidden_field(context, sPrefix + "wcpOAV8CveFteMT", StringUtil.RTrim(wcpOAV8CveFteMT));
			GxWebStd.gx_hidden_field(context, sPrefix + "wcpOAV9DatosFuenteId", StringUtil.LTrim(StringUtil.NToC((decimal)(wcpOAV9DatosFuenteId), 6, 0, ".", "")));
			// IsConfirmed and IsModified are written with width 4 and no decimals.
			GxWebStd.gx_hidden_field(context, sPrefix + "IsConfirmed", StringUtil.LTrim(StringUtil.NToC((decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field(context, sPrefix + "IsModified", StringUtil.LTrim(StringUtil.NToC((decimal)(IsModified), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field(context, sPrefix + "Mode", StringUtil.RTrim(Gx_mode));
			GxWebStd.gx_hidden_field(context, sPrefix + "vCVEFTEMT", StringUtil.RTrim(AV8CveFteMT));
			GxWebStd.gx_hidden_field(context, sPrefix + "vDATOSFUENTEID", StringUtil.LTrim(StringUtil.NToC((decimal)(AV9DatosFuenteId), 6, 0, ".", "")));
			// The current session-key value is stored under its own name, apart from the Z470
			// entry, using the same per-record suffix.
			secrets.Set(sPrefix + "DATOSFUENTECLAVESESION33" + secretsKey, StringUtil.RTrim(A470DatosFuenteClaveSesion33));
			// For each of the four files (logo, ID-card image, certificate, key), its file type
			// and then its file name are written as hidden fields.
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGOTIPOARCHIVO", StringUtil.RTrim(A82DatosFuenteLogoTipoArchivo));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCALTIPOARCHIVO", StringUtil.RTrim(A85DatosFuenteImagenCedulaFiscalTipoArchivo));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTETIPOARCHIVOCER", StringUtil.RTrim(A372DatosFuenteTipoArchivoCer));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTETIPOARCHIVOKEY", StringUtil.RTrim(A375DatosFuenteTipoArchivoKey));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGONOMBREARCHIVO", StringUtil.RTrim(A81DatosFuenteLogoNombreArchivo));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCALNOMBREARCHIVO", StringUtil.RTrim(A84DatosFuenteImagenCedulaFiscalNombreArchivo));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTENOMBREARCHIVOCER", StringUtil.RTrim(A373DatosFuenteNombreArchivoCer));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTENOMBREARCHIVOKEY", StringUtil.RTrim(A376DatosFuenteNombreArchivoKey));
			// The program name and the mode are written as variables that go back with the form.
			GxWebStd.gx_hidden_field(context, sPrefix + "vPGMNAME", StringUtil.RTrim(AV423Pgmname));
			GxWebStd.gx_hidden_field(context, sPrefix + "vMODE", StringUtil.RTrim(Gx_mode));
			// The gxBlob fields carry the four blob attributes as trimmed strings.
			GxWebStd.gx_hidden_field(context, sPrefix + "gxBlobDATOSFUENTEIMAGENCEDULAFISCAL", StringUtil.RTrim(A83DatosFuenteImagenCedulaFiscal));
			GxWebStd.gx_hidden_field(context, sPrefix + "gxBlobDATOSFUENTELOGO", StringUtil.RTrim(A80DatosFuenteLogo));
			GxWebStd.gx_hidden_field(context, sPrefix + "gxBlobDATOSFUENTEARCHIVOCERTIFICADO", StringUtil.RTrim(A371DatosFuenteArchivoCertificado));
			GxWebStd.gx_hidden_field(context, sPrefix + "gxBlobDATOSFUENTEARCHIVOKEY", StringUtil.RTrim(A374DatosFuenteArchivoKey));
			// Each upload control's Filetype and Filename settings are written as hidden fields
			// under the control's name.
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGO_Filetype", StringUtil.RTrim(edtDatosFuenteLogo_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCAL_Filetype", StringUtil.RTrim(edtDatosFuenteImagenCedulaFiscal_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOCERTIFICADO_Filetype", StringUtil.RTrim(edtDatosFuenteArchivoCertificado_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOKEY_Filetype", StringUtil.RTrim(edtDatosFuenteArchivoKey_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGO_Filename", StringUtil.RTrim(edtDatosFuenteLogo_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCAL_Filename", StringUtil.RTrim(edtDatosFuenteImagenCedulaFiscal_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOCERTIFICADO_Filename", StringUtil.RTrim(edtDatosFuenteArchivoCertificado_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOKEY_Filename", StringUtil.RTrim(edtDatosFuenteArchivoKey_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGO_Filename", StringUtil.RTrim(edtDatosFuenteLogo_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCAL_Filename", StringUtil.RTrim(edtDatosFuenteImagenCedulaFiscal_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOCERTIFICADO_Filename", StringUtil.RTrim(edtDatosFuenteArchivoCertificado_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOKEY_Filename", StringUtil.RTrim(edtDatosFuenteArchivoKey_Filename));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTELOGO_Filetype", StringUtil.RTrim(edtDatosFuenteLogo_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEIMAGENCEDULAFISCAL_Filetype", StringUtil.RTrim(edtDatosFuenteImagenCedulaFiscal_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOCERTIFICADO_Filetype", StringUtil.RTrim(edtDatosFuenteArchivoCertificado_Filetype));
			GxWebStd.gx_hidden_field(context, sPrefix + "DATOSFUENTEARCHIVOKEY_Filetype", StringUtil.RTrim(edtDatosFuenteArchivoKey_Filetype));
			// The component's own script is added here only when it is embedded and the request is
			// an Ajax call.
			if (StringUtil.Len(sPrefix) != 0 && context.isAjaxRequest())
			{
				context.AddJavascriptSource("tdatosfuente.js", "?17204513");
			}
			// The name of the control to focus goes back with the page. It is written whether or
			// not the component is embedded.
			GxWebStd.gx_hidden_field(context, sPrefix + "GX_FocusControl", GX_FocusControl);
			// Styles are defined here for embedded and standalone renders alike. A standalone page
			// also called this in RenderHtmlOpenForm.
			define_styles();
			// Only a standalone page writes the closing sequence. An embedded instance stops after
			// its hidden fields and styles.
			if (StringUtil.Len(sPrefix) == 0)
			{
				// The encryption key, component objects, server commands and state are all written
				// before the form closes. After that come the closing form tag, the scripts and
				// the closing body and html tags, in that order.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl("</form>");
				include_jscripts();
				context.WriteHtmlTextNl("</body>");
				context.WriteHtmlTextNl("</html>");
			}
		}
	}
}
