/*
 * Renders the HTML shell of the importadetalle web form and connects the page lifecycle hooks to
 * the rest of the class. RenderHtmlOpenForm writes the head, opens the body and opens MAINFORM.
 * RenderHtmlContent hands off to Draw, and RenderHtmlCloseForm writes the hidden state fields and
 * closes the form, so the three must run in that order for the content to land inside the form.
 * DisableAttributes1Q61 switches off every input by changing its _Enabled field and pushing that
 * value to the browser over the Ajax response. The methods share the context, Form and fields such
 * as Gx_mode, IsConfirmed and the Z-prefixed values.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class importadetalle : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Disables each edit control in two steps: it stores 0 in the control's _Enabled field,
		/// then sends that value to the client as the "Enabled" property through
		/// ajax_rsp_assign_prop. The number is formatted with Str(..., 5, 0) and left-trimmed, so 0
		/// goes out as "0". A new input needs both lines, because setting only the field leaves the
		/// browser control enabled.
		/// </summary>
		protected void DisableAttributes1Q61( )
		{
			// The field is assigned before the Ajax call because the call reads it. Swapping the
			// two lines would send the previous value, not 0.
			edtImportaEncabezadoId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaEncabezadoId_Enabled), 5, 0)));
			edtImportaDetalleId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleId_Enabled), 5, 0)));
			edtImportaDetalleCveEmpleado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleCveEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleCveEmpleado_Enabled), 5, 0)));
			edtImportaDetalleRFC_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleRFC_Enabled), 5, 0)));
			edtImportaDetalleTNumEmpleado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTNumEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTNumEmpleado_Enabled), 5, 0)));
			edtImportaDetalleTNumPlaza_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTNumPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTNumPlaza_Enabled), 5, 0)));
			edtImportaDetalleTCantidad_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTCantidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTCantidad_Enabled), 5, 0)));
			edtImportaDetalleTUnidad_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTUnidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTUnidad_Enabled), 5, 0)));
			edtImportaDetalleTValorUnitario_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTValorUnitario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTValorUnitario_Enabled), 5, 0)));
			edtImportaDetalleTTipoIndicador_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTTipoIndicador_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTTipoIndicador_Enabled), 5, 0)));
			edtImportaDetalleTClave_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTClave_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTClave_Enabled), 5, 0)));
			edtImportaDetalleTConcepto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTConcepto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTConcepto_Enabled), 5, 0)));
			edtImportaDetalleTTipoSat_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTTipoSat_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTTipoSat_Enabled), 5, 0)));
			edtImportaDetalleTImporte_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTImporte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTImporte_Enabled), 5, 0)));
			edtImportaDetalleTImporteGravado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTImporteGravado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTImporteGravado_Enabled), 5, 0)));
			edtImportaDetalleTImporteExento_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTImporteExento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTImporteExento_Enabled), 5, 0)));
			edtImportaDetalleTIDReferencia_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTIDReferencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTIDReferencia_Enabled), 5, 0)));
			edtImportaDetalleTTipoMov_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTTipoMov_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTTipoMov_Enabled), 5, 0)));
			edtImportaDetalleTConsecutivoIDRef_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTConsecutivoIDRef_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTConsecutivoIDRef_Enabled), 5, 0)));
			edtImportaDetalleTIDx_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTIDx_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTIDx_Enabled), 5, 0)));
			edtImportaDetalleTNumProceso_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTNumProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTNumProceso_Enabled), 5, 0)));
			edtImportaDetalleTEstatus_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTEstatus_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTEstatus_Enabled), 5, 0)));
			edtImportaDetalleTRefConteo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTRefConteo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTRefConteo_Enabled), 5, 0)));
			edtImportaDetalleTHorasExtrasDias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTHorasExtrasDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTHorasExtrasDias_Enabled), 5, 0)));
			edtImportaDetalleTHorasExtrasTipo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTHorasExtrasTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTHorasExtrasTipo_Enabled), 5, 0)));
			edtImportaDetalleTHorasExtrasCantidad_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTHorasExtrasCantidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTHorasExtrasCantidad_Enabled), 5, 0)));
			edtImportaDetalleTIncapacidadDias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTIncapacidadDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTIncapacidadDias_Enabled), 5, 0)));
			edtImportaDetalleTIncapacidadTipo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTIncapacidadTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTIncapacidadTipo_Enabled), 5, 0)));
			edtImportaDetalleTRecibo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTRecibo_Enabled), 5, 0)));
			edtImportaDetalleTotalPagado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleTotalPagado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleTotalPagado_Enabled), 5, 0)));
			edtImportaDetalleNumAniosSer_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleNumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleNumAniosSer_Enabled), 5, 0)));
			edtImportaDetalleUSMO_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleUSMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleUSMO_Enabled), 5, 0)));
			edtImportaDetalleIngresoAcu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleIngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleIngresoAcu_Enabled), 5, 0)));
			edtImportaDetalleIngresoNoAcu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaDetalleIngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportaDetalleIngresoNoAcu_Enabled), 5, 0)));
		}

		/// <summary>
		/// Has no body, so no default properties are assigned when it is called.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Has no body, so nothing is confirmed or changed when it is called.
		/// </summary>
		protected void ConfirmValues1Q0( )
		{
		}

		/// <summary>
		/// Writes the standard header block through GxWebStd, passing the form's Meta and Metaequiv
		/// collections. The remaining arguments are 0 and empty strings.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Builds the page up to the open form tag: title, optional BASE tag, styles, scripts, raw
		/// header HTML, the closed head, the body tag and MAINFORM. Whatever RenderHtmlContent
		/// draws afterwards goes inside this form, and RenderHtmlCloseForm closes it.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// The BASE tag is written only when sDynURL has at least one character, so relative
			// URLs on the page resolve against it. When sDynURL is empty, no base tag appears.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// The page's own styles are written before the master page styles, so in the output
			// the master styles come later in the head.
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Picks the script set by device type. Non-smart devices get gxgral.js and gxcfg.js,
			// while smart devices get the SD variants followed by gxcfg.js. gxcfg.js is therefore
			// loaded in both branches, and every file gets the same query suffix.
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
			// Raw header HTML from the form goes in just before the head is closed, so it ends up
			// inside the head element.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// FormProcess holds the inline handlers that route keyup, keypress and keydown to
			// gx.evt. It is attached to the body tag when that tag is closed below.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			// Opens the body tag and starts its style attribute with zero opacity and the form's
			// background colour converted by BuildHTMLColor. The attribute's quote is left open so
			// that further style text can be appended.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			// A background image is added only when Form.Background is non-blank after trailing
			// spaces are trimmed. Its URL goes through convertURL and is written inside the
			// still-open style attribute.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background) + ")") ;
			}
			// Closes the style attribute's quote, appends the FormProcess handlers and ends the
			// body tag. Any style text must therefore be written before this line.
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to importadetalle.aspx, built with formatLink, the same call
			// GetSelfLink uses. If gx.csv.validForm throws, the catch returns true, so the submit
			// still goes ahead.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("importadetalle.aspx")+"\" class=\"Form\">") ;
			// Writes three hidden event fields, all with empty values, at the start of the form.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Finishes the form. It writes one hidden field per Z-prefixed value, then the
		/// confirmation and modification flags, the mode and the focus control, then the encryption
		/// key, component objects, server commands and state. Only after all of that does it close
		/// the form and include the scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Integer values use NToC with length 6, 0 decimals and "." as separator, then a left
			// trim, so 42 is written as "42" rather than with leading padding.
			GxWebStd.gx_hidden_field( context, "Z766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766ImportaEncabezadoId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z840ImportaDetalleId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z840ImportaDetalleId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z841ImportaDetalleCveEmpleado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z841ImportaDetalleCveEmpleado), 6, 0, ".", "")));
			// String values are written with trailing spaces removed by RTrim, so a padded value
			// such as "ABC   " goes out as "ABC".
			GxWebStd.gx_hidden_field( context, "Z842ImportaDetalleRFC", StringUtil.RTrim( Z842ImportaDetalleRFC));
			GxWebStd.gx_hidden_field( context, "Z843ImportaDetalleTNumEmpleado", StringUtil.RTrim( Z843ImportaDetalleTNumEmpleado));
			GxWebStd.gx_hidden_field( context, "Z844ImportaDetalleTNumPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z844ImportaDetalleTNumPlaza), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z845ImportaDetalleTCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z845ImportaDetalleTCantidad), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z846ImportaDetalleTUnidad", StringUtil.RTrim( Z846ImportaDetalleTUnidad));
			// Amount fields use length 14 with 2 decimals, so a value such as 1234.5 is written
			// with two decimal places after the "." separator.
			GxWebStd.gx_hidden_field( context, "Z847ImportaDetalleTValorUnitario", StringUtil.LTrim( StringUtil.NToC( Z847ImportaDetalleTValorUnitario, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z848ImportaDetalleTTipoIndicador", StringUtil.RTrim( Z848ImportaDetalleTTipoIndicador));
			GxWebStd.gx_hidden_field( context, "Z849ImportaDetalleTClave", StringUtil.RTrim( Z849ImportaDetalleTClave));
			GxWebStd.gx_hidden_field( context, "Z850ImportaDetalleTConcepto", StringUtil.RTrim( Z850ImportaDetalleTConcepto));
			GxWebStd.gx_hidden_field( context, "Z851ImportaDetalleTTipoSat", StringUtil.RTrim( Z851ImportaDetalleTTipoSat));
			GxWebStd.gx_hidden_field( context, "Z852ImportaDetalleTImporte", StringUtil.LTrim( StringUtil.NToC( Z852ImportaDetalleTImporte, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z853ImportaDetalleTImporteGravado", StringUtil.LTrim( StringUtil.NToC( Z853ImportaDetalleTImporteGravado, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z854ImportaDetalleTImporteExento", StringUtil.LTrim( StringUtil.NToC( Z854ImportaDetalleTImporteExento, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z855ImportaDetalleTIDReferencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z855ImportaDetalleTIDReferencia), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z856ImportaDetalleTTipoMov", StringUtil.RTrim( Z856ImportaDetalleTTipoMov));
			GxWebStd.gx_hidden_field( context, "Z857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z857ImportaDetalleTConsecutivoIDRef), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z858ImportaDetalleTIDx", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z858ImportaDetalleTIDx), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z859ImportaDetalleTNumProceso", StringUtil.RTrim( Z859ImportaDetalleTNumProceso));
			GxWebStd.gx_hidden_field( context, "Z860ImportaDetalleTEstatus", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z860ImportaDetalleTEstatus), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z861ImportaDetalleTRefConteo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z861ImportaDetalleTRefConteo), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z862ImportaDetalleTHorasExtrasDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z862ImportaDetalleTHorasExtrasDias), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z863ImportaDetalleTHorasExtrasTipo", StringUtil.RTrim( Z863ImportaDetalleTHorasExtrasTipo));
			GxWebStd.gx_hidden_field( context, "Z864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z864ImportaDetalleTHorasExtrasCantidad), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z865ImportaDetalleTIncapacidadDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z865ImportaDetalleTIncapacidadDias), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z866ImportaDetalleTIncapacidadTipo", StringUtil.RTrim( Z866ImportaDetalleTIncapacidadTipo));
			GxWebStd.gx_hidden_field( context, "Z867ImportaDetalleTRecibo", StringUtil.RTrim( Z867ImportaDetalleTRecibo));
			GxWebStd.gx_hidden_field( context, "Z888ImportaDetalleTotalPagado", StringUtil.LTrim( StringUtil.NToC( Z888ImportaDetalleTotalPagado, 14, 2, ".", "")));
			// This count is formatted with length 4 instead of the 6 used by the other integer
			// fields here.
			GxWebStd.gx_hidden_field( context, "Z884ImportaDetalleNumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z884ImportaDetalleNumAniosSer), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z885ImportaDetalleUSMO", StringUtil.LTrim( StringUtil.NToC( Z885ImportaDetalleUSMO, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z886ImportaDetalleIngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z886ImportaDetalleIngresoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z887ImportaDetalleIngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z887ImportaDetalleIngresoNoAcu, 14, 2, ".", "")));
			// IsConfirmed and IsModified are written as numbers of length 4, so their current
			// values are carried in the posted form.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// The same Gx_mode value is written twice, under the names "Mode" and "vMODE".
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// These four calls come before the closing form tag, so anything they emit as form
			// content is posted back with the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// Scripts are included after the form is closed, so they follow all form markup in the
			// page.
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup first, then records 1 in gxajaxcallmode when the request is in
		/// Ajax call mode and 0 otherwise. The same value is returned to the caller.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Page content is produced entirely by Draw, called between the open-form and close-form
		/// rendering.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		/// <summary>
		/// Event dispatch is handed to Process without any other work here.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Always returns true, reporting that this page has an enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the program name as a fixed literal.
		/// </summary>
		public override string GetPgmname( )
		{
			return "ImportaDetalle" ;
		}

		/// <summary>
		/// Returns the program description as a fixed literal.
		/// </summary>
		public override string GetPgmdesc( )
		{
			return "Importa Detalle" ;
		}

		/// <summary>
		/// Returns the same Form object that the render methods read caption, colours and headers
		/// from.
		/// </summary>
		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the self link with the same formatLink("importadetalle.aspx") call used for the
		/// form's action, so the two always match.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("importadetalle.aspx") ;
		}
	}

}
