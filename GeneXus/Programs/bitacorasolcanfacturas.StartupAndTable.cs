/*
 * Holds the startup path and the attribute form of the BitacoraSolCanFacturas web component.
 * UserMain hands control to standaloneStartup, which may run the one-time server start and then
 * calls disable_std_buttons, enableDisable and Process in that order. wb_table3_12_1H52 writes the
 * attribute tables into the response through context, reading the A-prefixed attribute fields and
 * the per-control enabled flags. It always ends by calling wb_table3_12_1H52e, which closes the
 * surrounding markup and passes on to wb_table1_7_1H52e, so the tags opened by the outer tables
 * stay balanced.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class bitacorasolcanfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point of the component's request handling; all work goes through
		/// standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Inside a host page, outside its drawing pass, the start waits for Process; otherwise it
		/// runs once (nDoneStart). Then the buttons and fields follow the mode, and Process runs the
		/// posted event.
		/// </summary>
		protected void standaloneStartup( )
		{
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				// Any non-zero nDoneStart skips standaloneStartupServer, even when the prefix or
				// draw test passes.
				if ( nDoneStart == 0 )
				{
					standaloneStartupServer( ) ;
				}
			}
			// These three calls sit outside both guards, so they run on every call, also when the
			// server start was skipped; Process comes last, after the enablement calls.
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// The request's attributes, one row each: label and control (the data source key is a hidden
		/// control); the invoice's UUID, customer and issuer are read-only, looked up from the invoice.
		/// </summary>
		protected void wb_table3_12_1H52( bool wbgen )
		{
			// With wbgen false nothing is written here, but the closing method is still called
			// with the same flag.
			if ( wbgen )
			{
				// First table: one row with the company key control, whose visibility and enabled
				// state come from edtCveFteMT_Visible and edtCveFteMT_Enabled rather than from
				// constants.
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				ClassString = "Attribute_Trn";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( A1CveFteMT), "", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", edtCveFteMT_Visible, edtCveFteMT_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				sStyleString = "";
				// Second table: one row per attribute, each a label cell styled
				// TextBlock_TrnAttDesc followed by a control cell styled Attribute_Trn;
				// StyleString stays empty throughout.
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfacturasid_Internalname, "Factura", "", "", lblTextblockfacturasid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// Numeric fields pass two strings, both left-trimmed: NToC with width 6 and 0
				// decimals for the value, and Format with picture ZZZZZ9 for the display.
				// FacturasId 42 becomes "42" in each, and 0 shows as "0" because the last picture
				// digit is 9.
				GxWebStd.gx_single_line_edit( context, edtFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A93FacturasId), "ZZZZZ9")), "", "", "", "", "", edtFacturasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasid_Internalname, "Solicitud", "", "", lblTextblockbitacorasolcanfacturasid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				GxWebStd.gx_single_line_edit( context, edtBitacoraSolCanFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A543BitacoraSolCanFacturasId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A543BitacoraSolCanFacturasId), "ZZZZZ9")), "", "", "", "", "", edtBitacoraSolCanFacturasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtBitacoraSolCanFacturasId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasejer_Internalname, "Ejercicio", "", "", lblTextblockbitacorasolcanfacturasejer_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// The year uses width 4 and picture ZZZ9.
				GxWebStd.gx_single_line_edit( context, edtBitacoraSolCanFacturasEjer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A544BitacoraSolCanFacturasEjer), "ZZZ9")), "", "", "", "", "", edtBitacoraSolCanFacturasEjer_Jsonclick, 0, ClassString, StyleString, "", 1, edtBitacoraSolCanFacturasEjer_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasusuario_Internalname, "Usuario", "", "", lblTextblockbitacorasolcanfacturasusuario_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// Character attributes are RTrimmed, which drops the trailing blanks of the
				// fixed-length value before output; the user field allows 10 characters.
				GxWebStd.gx_single_line_edit( context, edtBitacoraSolCanFacturasUsuario_Internalname, StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario), StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario), "", "", "", "", "", edtBitacoraSolCanFacturasUsuario_Jsonclick, 0, ClassString, StyleString, "", 1, edtBitacoraSolCanFacturasUsuario_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasfecha_Internalname, "Fecha", "", "", lblTextblockbitacorasolcanfacturasfecha_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// The date goes through localUtil.Format with picture 99/99/9999 for both the
				// value and the display, so it appears as two digits, two digits and four digits
				// separated by slashes.
				GxWebStd.gx_single_line_edit( context, edtBitacoraSolCanFacturasFecha_Internalname, context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"), context.localUtil.Format( A546BitacoraSolCanFacturasFecha, "99/99/9999"), "", "", "", "", "", edtBitacoraSolCanFacturasFecha_Jsonclick, 0, ClassString, StyleString, "", 1, edtBitacoraSolCanFacturasFecha_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasedo_Internalname, "Estado de solicitud", "", "", lblTextblockbitacorasolcanfacturasedo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// The combobox is drawn from cmbBitacoraSolCanFacturasEdo's own item list, with
				// the trimmed state as the selected value. Its enabled state is read from the
				// control object, not from an edt flag.
				GxWebStd.gx_combobox_ctrl1( context, cmbBitacoraSolCanFacturasEdo, cmbBitacoraSolCanFacturasEdo_Internalname, StringUtil.RTrim( A547BitacoraSolCanFacturasEdo), 1, cmbBitacoraSolCanFacturasEdo_Jsonclick, 0, "", "char", "", 1, cmbBitacoraSolCanFacturasEdo.Enabled, 0, 0, 0, "px", 0, "px", StyleString, ClassString, "", "", true, "HLP_BitacoraSolCanFacturas.htm");
				// Setting CurrentValue after drawing leaves the control object holding the same
				// value that was just written.
				cmbBitacoraSolCanFacturasEdo.CurrentValue = StringUtil.RTrim( A547BitacoraSolCanFacturasEdo);
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfacturasuuid_Internalname, "UUID", "", "", lblTextblockfacturasuuid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// The UUID field allows 50 characters. Like every other row, it and the issuer and
				// client rows that follow take their enabled state from their own edt enabled
				// fields.
				GxWebStd.gx_single_line_edit( context, edtFacturasUUID_Internalname, StringUtil.RTrim( A167FacturasUUID), StringUtil.RTrim( A167FacturasUUID), "", "", "", "", "", edtFacturasUUID_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasUUID_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuenteid_Internalname, "Emisor", "", "", lblTextblockdatosfuenteid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				GxWebStd.gx_single_line_edit( context, edtDatosFuenteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A63DatosFuenteId), "ZZZZZ9")), "", "", "", "", "", edtDatosFuenteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuenterfc_Internalname, "RFC emisor", "", "", lblTextblockdatosfuenterfc_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				GxWebStd.gx_single_line_edit( context, edtDatosFuenteRFC_Internalname, StringUtil.RTrim( A68DatosFuenteRFC), StringUtil.RTrim( A68DatosFuenteRFC), "", "", "", "", "", edtDatosFuenteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockclienteid_Internalname, "Cliente", "", "", lblTextblockclienteid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// ClienteId uses width 10 and picture ZZZZZZZZZ9, wider than the 6-digit ids
				// above.
				GxWebStd.gx_single_line_edit( context, edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A2ClienteId), "ZZZZZZZZZ9")), "", "", "", "", "", edtClienteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockclienterfc_Internalname, "RFC cliente", "", "", lblTextblockclienterfc_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				GxWebStd.gx_single_line_edit( context, edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), StringUtil.RTrim( A7ClienteRFC), "", "", "", "", "", edtClienteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "<tr><td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockbitacorasolcanfacturasobserv_Internalname, "Observaciones", "", "", lblTextblockbitacorasolcanfacturasobserv_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td><td>") ;
				ClassString = "Attribute_Trn";
				// The observations are a text area of 80 columns and 4 rows with a maximum length
				// of 2097152, written without trimming.
				GxWebStd.gx_html_textarea( context, edtBitacoraSolCanFacturasObserv_Internalname, A548BitacoraSolCanFacturasObserv, "", "", 0, 1, edtBitacoraSolCanFacturasObserv_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "2097152", 1, "", true, "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "</tbody></table>") ;
			}
			wb_table3_12_1H52e( wbgen) ;
		}

		/// <summary>
		/// Closes the data area that wb_table1_7_1H52 opened.
		/// </summary>
		protected void wb_table3_12_1H52e( bool wbgen )
		{
			// Writes only when wbgen is true. It closes the div and cell that hold the attribute
			// tables, then adds a K2bdataareaend row with an empty Section div before ending the
			// tbody and table.
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
			}
			// Called whatever wbgen is, passing the flag on, so wb_table1_7_1H52e can close its
			// own markup in the same pass.
			wb_table1_7_1H52e( wbgen) ;
		}
	}
}
