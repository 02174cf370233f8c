/*
 * Starts the period form's request and writes the HTML table of its fields. UserMain hands off to
 * standaloneStartup, which may run the server startup and then sets button and field states before
 * calling Process. wb_table4_16_0O22 writes seven label and field rows: source, setup key, fiscal
 * year, period, name and three dates. For each row it pushes the value to the Ajax response,
 * renders the edit control, and then writes the vEJERCICIO field after the table. It always
 * finishes by calling wb_table4_16_0O22e, which closes the enclosing markup and passes on to
 * wb_table3_12_0O22e. The wbgen flag travels down this chain: false writes nothing but still walks
 * every closer.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The period's form: the request's main step and the table of the period's fields (the
	/// fiscal year of the session goes in the hidden field vEJERCICIO).
	/// </summary>
	public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry step of the request; all of the work is done in standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Runs the server startup only when the component is standalone (empty prefix) or nDraw is
		/// 1, and only while nDoneStart is 0. The three calls after the condition run in every
		/// case, so button and field states are set before Process on each call.
		/// </summary>
		protected void standaloneStartup( )
		{
			// For example, an embedded component with a nonempty prefix and nDraw 0 skips the
			// startup block and goes straight to the state calls.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					standaloneStartupServer( ) ;
				}
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Closing counterpart of wb_table4_16_0O22. It must be called after the body so that the
		/// tags nest correctly.
		/// </summary>
		protected void wb_table4_16_0O22e( bool wbgen )
		{
			if ( wbgen )
			{
				// Closes the tags in reverse order of nesting: fieldset, cell, row, tbody, then
				// the enclosing table.
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_12_0O22e( true) ;
			}
			else
			{
				// With false nothing is written here, but the next closer in the chain still runs
				// with false.
				wb_table3_12_0O22e( false) ;
			}
		}

		/// <summary>
		/// Writes the table body only when wbgen is true. Both branches end in the matching closer.
		/// </summary>
		protected void wb_table4_16_0O22( bool wbgen )
		{
			if ( wbgen )
			{
				// Resets the style so that the table gets no inline style.
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			// Each row follows one pattern: a label cell, then a value cell that first sends the
			// value to the Ajax response and then renders the edit control.
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Sends the current source code to the Ajax response under its attribute name, so the
			// client holds the same value that is rendered below.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			// The number 21 appears both in onfocus and in the onblur handler below, so both
			// events of this field refer to the same control. The other rows use 26, 31, 36 and
			// 41.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
			ClassString = "Attribute_Trn";
			StyleString = "";
			// The value is right-trimmed, the browser upper-cases it on blur, and the length of 10
			// matches the char(10) key column.
			GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaid_Internalname, "Clave de configuración", "", "", lblTextblockconftimcfdinominaid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Str pads to 6 characters and LTrim removes the padding, so the id 42 is sent as
			// "42".
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
			ClassString = "Attribute_Trn";
			StyleString = "";
			// The picture ZZZZZ9 suppresses leading zeros but keeps the last digit, so 0 is shown
			// as "0". valid_integer checks the entry on blur.
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A178ConfTimCFDINominaId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(26);\"", "", "", "", "", edtConfTimCFDINominaId_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodoeje_Internalname, "Ejercicio", "", "", lblTextblockconftimcfdinominaperiodoeje_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Fiscal year is 4 digits wide, with the picture ZZZ9 and the same Str/LTrim
			// conversion as the id.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
			ClassString = "Attribute_Trn";
			StyleString = "";
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodoEje_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A181ConfTimCFDINominaPeriodoEje), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(31);\"", "", "", "", "", edtConfTimCFDINominaPeriodoEje_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodoEje_Enabled, 1, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodo_Internalname, "Periodo", "", "", lblTextblockconftimcfdinominaperiodo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Period uses the same 4-digit width and picture as the fiscal year.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
			ClassString = "Attribute_Trn";
			StyleString = "";
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A182ConfTimCFDINominaPeriodo), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(36);\"", "", "", "", "", edtConfTimCFDINominaPeriodo_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodo_Enabled, 1, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodonombre_Internalname, "Nombre del periodo", "", "", lblTextblockconftimcfdinominaperiodonombre_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// The name is sent as it is. Its picture of 40 X's matches the length of 40, and its
			// blur handler does no validation.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
			ClassString = "Attribute_Trn";
			StyleString = "";
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodoNombre_Internalname, StringUtil.RTrim( A183ConfTimCFDINominaPeriodoNombre), StringUtil.RTrim( context.localUtil.Format( A183ConfTimCFDINominaPeriodoNombre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(41);\"", "", "", "", "", edtConfTimCFDINominaPeriodoNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodoNombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodofecini_Internalname, "Fecha inicial", "", "", lblTextblockconftimcfdinominaperiodofecini_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Dates use the picture 99/99/9999 both in the Ajax response and in the field.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
			ClassString = "Attribute_TrnDate";
			StyleString = "";
			// The container keeps the date field and its calendar image on one line. Its id is the
			// field's internal name plus _dp_container.
			context.WriteHtmlText( "<div id=\""+edtConfTimCFDINominaPeriodoFecIni_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodoFecIni_Internalname, context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"), context.localUtil.Format( A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"), "", "", "", "", "", edtConfTimCFDINominaPeriodoFecIni_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodoFecIni_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			// The image is enabled only when the field is enabled (0 when disabled), so the date
			// selector follows the field's state. Its id is the field name plus _dp_trigger.
			GxWebStd.gx_bitmap( context, edtConfTimCFDINominaPeriodoFecIni_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtConfTimCFDINominaPeriodoFecIni_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlTextNl( "</div>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodofecfin_Internalname, "Fecha final", "", "", lblTextblockconftimcfdinominaperiodofecfin_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Same date pattern as the start date, for the end date.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
			ClassString = "Attribute_TrnDate";
			StyleString = "";
			context.WriteHtmlText( "<div id=\""+edtConfTimCFDINominaPeriodoFecFin_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodoFecFin_Internalname, context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"), context.localUtil.Format( A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"), "", "", "", "", "", edtConfTimCFDINominaPeriodoFecFin_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodoFecFin_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			GxWebStd.gx_bitmap( context, edtConfTimCFDINominaPeriodoFecFin_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtConfTimCFDINominaPeriodoFecFin_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlTextNl( "</div>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock_TrnAttDesc";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaperiodofecven_Internalname, "Fecha de vencimiento", "", "", lblTextblockconftimcfdinominaperiodofecven_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"1\" >") ;
			// Same date pattern again, for the due date.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
			ClassString = "Attribute_TrnDate";
			StyleString = "";
			context.WriteHtmlText( "<div id=\""+edtConfTimCFDINominaPeriodoFecVen_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
			GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaPeriodoFecVen_Internalname, context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"), context.localUtil.Format( A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"), "", "", "", "", "", edtConfTimCFDINominaPeriodoFecVen_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaPeriodoFecVen_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
			GxWebStd.gx_bitmap( context, edtConfTimCFDINominaPeriodoFecVen_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtConfTimCFDINominaPeriodoFecVen_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TConfTimCFDINominaPeriodo.htm");
			context.WriteHtmlTextNl( "</div>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
				// The table is closed before vEJERCICIO is written, so that field is outside the
				// attribute table.
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Sends the fiscal-year variable to the Ajax response. Its edit below has no
				// label, no focus or blur handlers, and its visibility taken from
				// edtavEjercicio_Visible.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV472Ejercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV472Ejercicio), 4, 0)));
				GxWebStd.gx_single_line_edit( context, edtavEjercicio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV472Ejercicio), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV472Ejercicio), "ZZZ9")), "", "", "", "", "", edtavEjercicio_Jsonclick, 0, "Attribute_Trn", "", "", edtavEjercicio_Visible, edtavEjercicio_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINominaPeriodo.htm");
				// The closer runs only after the whole body, including vEJERCICIO, has been
				// written.
				wb_table4_16_0O22e( true) ;
			}
			else
			{
				// Nothing is written on this path, but the closing chain still runs.
				wb_table4_16_0O22e( false) ;
			}
		}
	}
}
