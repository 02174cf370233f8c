/*
 * Renders and drives a web form page whose lifecycle overrides pass start-up, content drawing and
 * event dispatch to other members of the partial class. The render overrides write the page in
 * three stages: the HTML head, then the opening body and form tags, then the hidden fields and
 * scripts that close the form. DisableAttributes1843 makes every edit field and combo on the form
 * read-only and sends each change to the client through the Ajax response. RenderHtmlCloseForm
 * writes the Z-prefixed values, several A-prefixed values, the mode and the confirmation flags
 * into hidden inputs, so a post to the page's own link carries them back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.SilverMaster;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles each control in the same two steps. It first sets the control's Enabled value to
		/// 0, then calls ajax_rsp_assign_prop with the control's internal name, the property
		/// "Enabled" and that value formatted by Str to width 5 with 0 decimals. LTrim then strips
		/// the left padding, so 0 becomes "    0" and then "0". The field is set before the call so
		/// the string sent to the client matches the server-side value. A control added to the form
		/// needs both lines here, or it stays editable.
		/// </summary>
		protected void DisableAttributes1843( )
		{
			edtCveFteMT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			edtCveFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteIng_Enabled), 5, 0)));
			edtClasFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClasFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClasFteIng_Enabled), 5, 0)));
			edtDesFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDesFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDesFteIng_Enabled), 5, 0)));
			edtDeCFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDeCFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDeCFteIng_Enabled), 5, 0)));
			// Combo controls keep Enabled on the control object itself rather than in a separate
			// _Enabled field, but the value is formatted and sent in exactly the same way.
			cmbTpoFteIng.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTpoFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTpoFteIng.Enabled), 5, 0)));
			edtFteIngDia_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngDia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngDia_Enabled), 5, 0)));
			edtFteDINDia_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteDINDia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteDINDia_Enabled), 5, 0)));
			edtSalMinFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSalMinFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSalMinFteIng_Enabled), 5, 0)));
			edtImpFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpFteIng_Enabled), 5, 0)));
			edtMesVenCto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtMesVenCto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtMesVenCto_Enabled), 5, 0)));
			edtDiaVenCto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDiaVenCto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDiaVenCto_Enabled), 5, 0)));
			cmbPerModImpCto.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbPerModImpCto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbPerModImpCto.Enabled), 5, 0)));
			cmbPerDesImpCto.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbPerDesImpCto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbPerDesImpCto.Enabled), 5, 0)));
			cmbCalculaActualizacionImporteFteIng.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCalculaActualizacionImporteFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbCalculaActualizacionImporteFteIng.Enabled), 5, 0)));
			edtFuenteIngresoActualizacionFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFuenteIngresoActualizacionFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFuenteIngresoActualizacionFteIng_Enabled), 5, 0)));
			edtPorEmbIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPorEmbIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPorEmbIng_Enabled), 5, 0)));
			edtPorMulCto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPorMulCto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPorMulCto_Enabled), 5, 0)));
			edtTpoPerFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpoPerFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpoPerFteIng_Enabled), 5, 0)));
			edtCveCtb_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveCtb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveCtb_Enabled), 5, 0)));
			edtDesCtb_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDesCtb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDesCtb_Enabled), 5, 0)));
			edtAplFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAplFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAplFteIng_Enabled), 5, 0)));
			edtFtoLFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFtoLFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFtoLFteIng_Enabled), 5, 0)));
			edtFteIngAdi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngAdi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngAdi_Enabled), 5, 0)));
			edtFteIngRgo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngRgo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngRgo_Enabled), 5, 0)));
			edtFteIngRequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngRequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngRequ_Enabled), 5, 0)));
			edtFteIngEmba_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngEmba_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngEmba_Enabled), 5, 0)));
			edtFteIngMta_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFteIngMta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFteIngMta_Enabled), 5, 0)));
			edtDiaVFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDiaVFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDiaVFteIng_Enabled), 5, 0)));
			edtFecVIFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFecVIFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFecVIFteIng_Enabled), 5, 0)));
			edtFecVFFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFecVFFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFecVFFteIng_Enabled), 5, 0)));
			cmbIndicadorCalcImpBaseFteIng.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbIndicadorCalcImpBaseFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbIndicadorCalcImpBaseFteIng.Enabled), 5, 0)));
			edtPorcentajeImpBaseFteIng_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPorcentajeImpBaseFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPorcentajeImpBaseFteIng_Enabled), 5, 0)));
			cmbRedondearImporteFteIng.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbRedondearImporteFteIng_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbRedondearImporteFteIng.Enabled), 5, 0)));
			cmbFteIngresoTipoRedondeo.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFteIngresoTipoRedondeo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFteIngresoTipoRedondeo.Enabled), 5, 0)));
			edtCveFteIngDescripcion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteIngDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteIngDescripcion_Enabled), 5, 0)));
			cmbFteIngIndCxC.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFteIngIndCxC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFteIngIndCxC.Enabled), 5, 0)));
		}

		/// <summary>
		/// The body is empty, so calling this method changes no state.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// The body is empty as well, so it performs no confirmation step of its own.
		/// </summary>
		protected void ConfirmValues180( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Emits the standard head markup from the form's Meta and Metaequiv collections, with
			// every other text argument left empty.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty, so relative URLs in the
			// page then resolve against that address instead of the request path.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// Page styles and then the master page styles are written before any script source is
			// added.
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Ordinary browsers get two scripts, while smart devices get the SD-suffixed set plus
			// gxcfg.js, so gxcfg.js is loaded in both branches. Every script is added with the
			// same second argument.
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
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			// The three calendar scripts are added whatever the device, after the device-specific
			// set.
			context.AddJavascriptSource("calendar.js", "?58720");
			context.AddJavascriptSource("calendar-setup.js", "?58720");
			context.AddJavascriptSource("calendar-es.js", "?58720");
			// The form's raw header HTML must be written before CloseHtmlHeader. Anything written
			// after that call lands outside the head.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// FormProcess is assigned here and consumed at the end of the body tag below. It
			// routes key up, key press and key down events to the gx.evt handlers.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// Opens the body tag and its inline style with zero opacity and the form's background
			// colour. The style attribute stays open so that an optional background image can be
			// appended before the closing quote.
			context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			// The background-image rule is added only when Background is non-blank after RTrim, so
			// a value of spaces is treated as none.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
			}
			// Closes the style attribute with the quote, then appends the key handlers and ends
			// the body tag.
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page. The onsubmit handler returns the result of
			// gx.csv.validForm, and if that call throws, the catch returns true so the submission
			// still goes ahead.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tfteingresosaltep.aspx")+"\" class=\"Form\">") ;
			// Three hidden fields are written empty: the event name, the grid id and the row id.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Each Z-prefixed value becomes a hidden input named after itself. Strings are passed
			// through RTrim. Numbers are formatted with NToC at a fixed length and number of
			// decimals, using "." as the decimal point and no thousands separator, then LTrim. For
			// example, Z427ImpFteIng uses length 14 with 2 decimals, so 1234.5 becomes "1234.50".
			GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			GxWebStd.gx_hidden_field( context, "Z419CveFteIng", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z419CveFteIng), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z420ClasFteIng", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z420ClasFteIng), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z421DesFteIng", StringUtil.RTrim( Z421DesFteIng));
			GxWebStd.gx_hidden_field( context, "Z422DeCFteIng", StringUtil.RTrim( Z422DeCFteIng));
			GxWebStd.gx_hidden_field( context, "Z423TpoFteIng", StringUtil.RTrim( Z423TpoFteIng));
			GxWebStd.gx_hidden_field( context, "Z424FteIngDia", StringUtil.RTrim( Z424FteIngDia));
			GxWebStd.gx_hidden_field( context, "Z425FteDINDia", StringUtil.RTrim( Z425FteDINDia));
			GxWebStd.gx_hidden_field( context, "Z426SalMinFteIng", StringUtil.LTrim( StringUtil.NToC( Z426SalMinFteIng, 12, 4, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z427ImpFteIng", StringUtil.LTrim( StringUtil.NToC( Z427ImpFteIng, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z428MesVenCto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z428MesVenCto), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z429DiaVenCto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z429DiaVenCto), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z430PerModImpCto", StringUtil.RTrim( Z430PerModImpCto));
			GxWebStd.gx_hidden_field( context, "Z431PerDesImpCto", StringUtil.RTrim( Z431PerDesImpCto));
			GxWebStd.gx_hidden_field( context, "Z432CalculaActualizacionImporteFteIng", StringUtil.RTrim( Z432CalculaActualizacionImporteFteIng));
			GxWebStd.gx_hidden_field( context, "Z433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433FuenteIngresoActualizacionFteIng), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z434PorEmbIng", StringUtil.LTrim( StringUtil.NToC( Z434PorEmbIng, 6, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z435PorMulCto", StringUtil.LTrim( StringUtil.NToC( Z435PorMulCto, 6, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z436TpoPerFteIng", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z436TpoPerFteIng), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z437CveCtb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z437CveCtb), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z438DesCtb", StringUtil.RTrim( Z438DesCtb));
			GxWebStd.gx_hidden_field( context, "Z441FteIngAdi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441FteIngAdi), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z442FteIngRgo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z442FteIngRgo), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z443FteIngRequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z443FteIngRequ), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z444FteIngEmba", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z444FteIngEmba), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z445FteIngMta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z445FteIngMta), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z446DiaVFteIng", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z446DiaVFteIng), 2, 0, ".", "")));
			// Dates are written with DToC using "/" as the separator, in the order given by the
			// second argument.
			GxWebStd.gx_hidden_field( context, "Z447FecVIFteIng", context.localUtil.DToC( Z447FecVIFteIng, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z448FecVFFteIng", context.localUtil.DToC( Z448FecVFFteIng, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z449IndicadorCalcImpBaseFteIng", StringUtil.RTrim( Z449IndicadorCalcImpBaseFteIng));
			GxWebStd.gx_hidden_field( context, "Z450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.NToC( Z450PorcentajeImpBaseFteIng, 6, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z451RedondearImporteFteIng", StringUtil.RTrim( Z451RedondearImporteFteIng));
			GxWebStd.gx_hidden_field( context, "Z452FteIngresoTipoRedondeo", StringUtil.RTrim( Z452FteIngresoTipoRedondeo));
			GxWebStd.gx_hidden_field( context, "Z454FteIngIndCxC", StringUtil.RTrim( Z454FteIngIndCxC));
			GxWebStd.gx_hidden_field( context, "Z461FteIngresoUnidadMedida", StringUtil.RTrim( Z461FteIngresoUnidadMedida));
			GxWebStd.gx_hidden_field( context, "Z526FteIngresosCobroImpIVA", StringUtil.RTrim( Z526FteIngresosCobroImpIVA));
			// The factor keeps 6 decimals within length 9, so 0.16 is written as "0.160000".
			GxWebStd.gx_hidden_field( context, "Z527FteIngresosFactorIVA", StringUtil.LTrim( StringUtil.NToC( Z527FteIngresosFactorIVA, 9, 6, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z542FteIngresosObjetoIVA", StringUtil.RTrim( Z542FteIngresosObjetoIVA));
			GxWebStd.gx_hidden_field( context, "Z377CFDIClaveProdServID", StringUtil.RTrim( Z377CFDIClaveProdServID));
			GxWebStd.gx_hidden_field( context, "Z384CFDIClaveUnidadID", StringUtil.RTrim( Z384CFDIClaveUnidadID));
			GxWebStd.gx_hidden_field( context, "Z455FteIngresoCveTpoFteFin", StringUtil.RTrim( Z455FteIngresoCveTpoFteFin));
			GxWebStd.gx_hidden_field( context, "Z460FteIngresoCveFondoFin", StringUtil.RTrim( Z460FteIngresoCveFondoFin));
			// The confirmation and modification flags are formatted as whole numbers up to 4
			// characters long.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// Gx_mode is written twice, once under "Mode" and again under "vMODE" further down.
			// Code on either side may read one name or the other, so both stay in step.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// These A-prefixed values have no control in DisableAttributes1843, and here they
			// travel only as hidden inputs under upper-case names.
			GxWebStd.gx_hidden_field( context, "FTEINGRESOUNIDADMEDIDA", StringUtil.RTrim( A461FteIngresoUnidadMedida));
			GxWebStd.gx_hidden_field( context, "FTEINGRESOSCOBROIMPIVA", StringUtil.RTrim( A526FteIngresosCobroImpIVA));
			GxWebStd.gx_hidden_field( context, "FTEINGRESOSFACTORIVA", StringUtil.LTrim( StringUtil.NToC( A527FteIngresosFactorIVA, 9, 6, ".", "")));
			GxWebStd.gx_hidden_field( context, "FTEINGRESOSOBJETOIVA", StringUtil.RTrim( A542FteIngresosObjetoIVA));
			GxWebStd.gx_hidden_field( context, "CFDICLAVEPRODSERVID", StringUtil.RTrim( A377CFDIClaveProdServID));
			GxWebStd.gx_hidden_field( context, "CFDICLAVEUNIDADID", StringUtil.RTrim( A384CFDIClaveUnidadID));
			GxWebStd.gx_hidden_field( context, "FTEINGRESOCVETPOFTEFIN", StringUtil.RTrim( A455FteIngresoCveTpoFteFin));
			GxWebStd.gx_hidden_field( context, "FTEINGRESOCVEFONDOFIN", StringUtil.RTrim( A460FteIngresoCveFondoFin));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component objects, server commands and state are all written
			// inside the form before it is closed. The form scripts are emitted after the closing
			// tag.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup first, then records in gxajaxcallmode whether this request is an
		/// Ajax call, as 1 or 0, and returns that value.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			// Rendering the content is left entirely to Draw.
			Draw( ) ;
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is left entirely to Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Always true, so the page always reports an Enter event to its base class.
			return true ;
		}

		public override String GetPgmname( )
		{
			// Returns a fixed program name that differs from the page's file name.
			return "TFteIngresosGalvelix" ;
		}

		public override String GetPgmdesc( )
		{
			// Returns a fixed description that differs from the file name as well.
			return "Fte Ingresos Galvelix" ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			// Returns the same Form object whose caption, meta data and colours the render methods
			// write out.
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the same link that the form's action attribute uses, so a change to the page
			// name has to be made in both places.
			return formatLink("tfteingresosaltep.aspx") ;
		}
	}

}
