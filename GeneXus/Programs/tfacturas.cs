/*
 * Writes two HTML attribute tables for the tfacturas web component: one for customer fields
 * (Cliente...) and one for issuer fields (DatosFuente...). Each table is a four-column grid of
 * caption and value cells. When wbgen is true, a method opens the table, then for every attribute
 * pushes its current value into the Ajax response with ajax_rsp_assign_attri and writes an input
 * with gx_single_line_edit under a caption from gx_label_ctrl. The class fields ClassString,
 * StyleString, sStyleString and TempTags are scratch values reset before each control. Each method
 * ends by calling its paired method ending in "e" with the same flag.
 */
using System;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Localization;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the customer block in four rows. Row one holds ClienteId, its prompt image and
      /// ClienteNombreCompleto. Row two holds RFC and CURP. Row three puts street, exterior number,
      /// postal code and colonia in one cell. Row four holds Estado and País. The grid has four
      /// columns, so a row with one caption gives its value cell colspan 3, and a row with two
      /// captions gives each value cell colspan 1. Adding a pair to a row means changing those
      /// spans.
      /// </summary>
      protected void wb_table6_75_0B9( bool wbgen )
      {
         // When wbgen is false no markup is written at all; only the closing call in the else
         // branch runs.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is cleared first so the table gets no inline style left over from an
            // earlier control. "Table_AttributeContainer" is the CSS class the table receives.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            // The tbody and table tags opened here are closed by hand at the end of the method, so
            // the two pairs must stay balanced if rows are added or removed.
            context.WriteHtmlText( "<tbody>") ;
            /* Append data values */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            // Each caption is a label control with a literal text and its own _Jsonclick field.
            // ClassString and StyleString are set just before the call because the same fields are
            // reused by every control.
            GxWebStd.gx_label_ctrl( context, lblTextblockclienteid_Internalname, "Cliente", "", "", lblTextblockclienteid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            // The first row has only one caption, so this value cell spans the other three columns
            // and holds the id, the prompt image and the full name side by side.
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // The numeric id is sent to the Ajax response as text. Str formats it to width 10 with
            // no decimals, and LTrim drops the left padding: 42 becomes "        42" and then
            // "42". sPrefix is passed together with the attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            // Only the two id inputs get event hooks. The onfocus call embeds sPrefix in single
            // quotes and the number 80, which the onblur handler below repeats, so both places
            // must change together.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'" + sPrefix + "',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The control receives the value twice. NToC, with "." as decimal separator and an
            // empty thousands separator, gives the raw form, so 1234 becomes "1234". Format with
            // "ZZZZZZZZZ9" gives the shown form: the Z positions drop leading zeros and the final
            // 9 keeps one digit, so 0 shows as "0". On blur the field is first checked by
            // gx.num.valid_integer, then gx.evt.onblur runs. edtClienteId_Enabled is passed
            // through as the enabled argument.
            GxWebStd.gx_single_line_edit( context, edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A2ClienteId), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(80);\"", "", "", "", "", edtClienteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturas.htm");
            ClassString = "Image";
            StyleString = "";
            // The prompt image takes its target from imgprompt_2_Link and its visibility from
            // imgprompt_2_Visible. This method only reads those fields.
            GxWebStd.gx_bitmap( context, imgprompt_2_Internalname, "prompt.gif", imgprompt_2_Link, "", "", "K2B3", imgprompt_2_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_TFacturas.htm");
            // String attributes go to the Ajax response untrimmed, while the values handed to the
            // input controls below are passed through RTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The full name shares the id's cell. RTrim strips trailing blanks from both the raw
            // and the formatted value. This input passes 80 and 100 in the two length positions,
            // where most fields repeat one number, so check both when the attribute changes.
            GxWebStd.gx_single_line_edit( context, edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), StringUtil.RTrim( context.localUtil.Format( A23ClienteNombreCompleto, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClienteNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockclienterfc_Internalname, "RFC", "", "", lblTextblockclienterfc_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            // The second row holds two caption/value pairs, so each value cell spans a single
            // column to keep the four-column grid.
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The "@!" picture shows the RFC in capitals. The raw value passed before it is only
            // right-trimmed, not converted.
            GxWebStd.gx_single_line_edit( context, edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), StringUtil.RTrim( context.localUtil.Format( A7ClienteRFC, "@!")), "", "", "", "", "", edtClienteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockclientecurp_Internalname, "CURP", "", "", lblTextblockclientecurp_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteCURP_Internalname, StringUtil.RTrim( A8ClienteCURP), StringUtil.RTrim( context.localUtil.Format( A8ClienteCURP, "XXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClienteCURP_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCURP_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            // The single "Dirección" caption covers all four address inputs that follow, which
            // have no captions of their own.
            GxWebStd.gx_label_ctrl( context, lblTextblockclientecalle_Internalname, "Dirección", "", "", lblTextblockclientecalle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            // The address row has one caption, so this cell spans three columns and holds street,
            // exterior number, postal code and colonia in that order.
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteCalle_Internalname, StringUtil.RTrim( A9ClienteCalle), StringUtil.RTrim( context.localUtil.Format( A9ClienteCalle, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClienteCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCalle_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            // Each address part is registered with the Ajax response just before its own input, as
            // every other field is. None of these inputs carry TempTags event hooks.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteNumeroExt_Internalname, StringUtil.RTrim( A10ClienteNumeroExt), StringUtil.RTrim( context.localUtil.Format( A10ClienteNumeroExt, "XXXXXXXX")), "", "", "", "", "", edtClienteNumeroExt_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNumeroExt_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteCodigoPostal_Internalname, StringUtil.RTrim( A12ClienteCodigoPostal), StringUtil.RTrim( context.localUtil.Format( A12ClienteCodigoPostal, "XXXXXXXXXX")), "", "", "", "", "", edtClienteCodigoPostal_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCodigoPostal_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteColonia_Internalname, StringUtil.RTrim( A13ClienteColonia), StringUtil.RTrim( context.localUtil.Format( A13ClienteColonia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClienteColonia_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteColonia_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            // The last row returns to two caption/value pairs with single-column value cells, like
            // the RFC/CURP row.
            GxWebStd.gx_label_ctrl( context, lblTextblockclienteestado_Internalname, "Estado", "", "", lblTextblockclienteestado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClienteEstado_Internalname, StringUtil.RTrim( A15ClienteEstado), StringUtil.RTrim( context.localUtil.Format( A15ClienteEstado, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClienteEstado_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteEstado_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockclientepais_Internalname, "País", "", "", lblTextblockclientepais_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtClientePais_Internalname, StringUtil.RTrim( A16ClientePais), StringUtil.RTrim( context.localUtil.Format( A16ClientePais, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtClientePais_Jsonclick, 0, ClassString, StyleString, "", 1, edtClientePais_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // gx_table_start opened the table, but nothing closes it for this method, so these
            // closing tags are written directly.
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // Once the markup is closed, the paired end method is told that rendering happened.
            wb_table6_75_0B9e( true) ;
         }
         else
         {
            // The paired method is still called, with false, so it runs whether or not this block
            // produced markup.
            wb_table6_75_0B9e( false) ;
         }
      }

      /// <summary>
      /// Renders the issuer block in the same four-row layout as the customer block. The rows hold
      /// DatosFuenteId with its prompt and the razón social, then RFC and CURP, then the address
      /// parts in one cell, then Estado and País. Only the attribute names, control names, the id
      /// width and a few length arguments differ, so a layout change usually has to be repeated in
      /// both methods.
      /// </summary>
      protected void wb_table5_41_0B9( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The issuer table uses the same container class as the customer table, and
            // sStyleString is cleared first for the same reason.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            /* Append data values */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            // The first issuer row again has one caption, "Emisor", followed by a value cell
            // spanning three columns.
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuenteid_Internalname, "Emisor", "", "", lblTextblockdatosfuenteid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // The issuer id uses width 6 instead of 10. Str pads 7 to "     7", and LTrim leaves
            // "7".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            // This input's onfocus and onblur both carry 46, which is not the 80 used by the
            // customer id. Each id keeps its own number in both handlers.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'" + sPrefix + "',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // This builds the same raw and display pair as the customer id. The display form uses
            // the six-position picture "ZZZZZ9", so 0 still displays as "0", and both length
            // arguments are 6.
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A63DatosFuenteId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(46);\"", "", "", "", "", edtDatosFuenteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturas.htm");
            ClassString = "Image";
            StyleString = "";
            // The issuer prompt image reads imgprompt_63_Link and imgprompt_63_Visible, separate
            // from the customer prompt's fields.
            GxWebStd.gx_bitmap( context, imgprompt_63_Internalname, "prompt.gif", imgprompt_63_Link, "", "", "K2B3", imgprompt_63_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The razón social passes 80 and 120 in the length positions and uses a longer picture
            // than the customer name, so its limits are set independently of the customer block.
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteRazonSocial_Internalname, StringUtil.RTrim( A67DatosFuenteRazonSocial), StringUtil.RTrim( context.localUtil.Format( A67DatosFuenteRazonSocial, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteRazonSocial_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteRazonSocial_Enabled, 0, 80, "chr", 1, "row", 120, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuenterfc_Internalname, "RFC", "", "", lblTextblockdatosfuenterfc_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The issuer RFC uses the same "@!" upper-case picture as the customer RFC.
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteRFC_Internalname, StringUtil.RTrim( A68DatosFuenteRFC), StringUtil.RTrim( context.localUtil.Format( A68DatosFuenteRFC, "@!")), "", "", "", "", "", edtDatosFuenteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuentecurp_Internalname, "CURP", "", "", lblTextblockdatosfuentecurp_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteCURP_Internalname, StringUtil.RTrim( A70DatosFuenteCURP), StringUtil.RTrim( context.localUtil.Format( A70DatosFuenteCURP, "XXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteCURP_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteCURP_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuentecalle_Internalname, "Dirección", "", "", lblTextblockdatosfuentecalle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            // Street, exterior number, postal code and colonia share this three-column cell under
            // the one "Dirección" caption, mirroring the customer address row.
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The issuer address inputs use the same pictures and lengths as their customer
            // counterparts: 50 for street, 8 for exterior number, 10 for postal code and 50 for
            // colonia.
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteCalle_Internalname, StringUtil.RTrim( A71DatosFuenteCalle), StringUtil.RTrim( context.localUtil.Format( A71DatosFuenteCalle, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteCalle_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteNumExt_Internalname, StringUtil.RTrim( A72DatosFuenteNumExt), StringUtil.RTrim( context.localUtil.Format( A72DatosFuenteNumExt, "XXXXXXXX")), "", "", "", "", "", edtDatosFuenteNumExt_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteNumExt_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteCodigoPostal_Internalname, StringUtil.RTrim( A74DatosFuenteCodigoPostal), StringUtil.RTrim( context.localUtil.Format( A74DatosFuenteCodigoPostal, "XXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteCodigoPostal_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteCodigoPostal_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteColonia_Internalname, StringUtil.RTrim( A75DatosFuenteColonia), StringUtil.RTrim( context.localUtil.Format( A75DatosFuenteColonia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteColonia_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteColonia_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuenteestado_Internalname, "Estado", "", "", lblTextblockdatosfuenteestado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // Estado and País close the block as two single-column pairs, the same as in the
            // customer table.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuenteEstado_Internalname, StringUtil.RTrim( A77DatosFuenteEstado), StringUtil.RTrim( context.localUtil.Format( A77DatosFuenteEstado, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuenteEstado_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteEstado_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockdatosfuentepais_Internalname, "País", "", "", lblTextblockdatosfuentepais_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtDatosFuentePais_Internalname, StringUtil.RTrim( A78DatosFuentePais), StringUtil.RTrim( context.localUtil.Format( A78DatosFuentePais, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtDatosFuentePais_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuentePais_Enabled, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The closing tags balance the tbody and table opened at the top of this method.
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // The end method receives true after the closing tags have been written.
            wb_table5_41_0B9e( true) ;
         }
         else
         {
            // With wbgen false the issuer table is skipped, but its paired end method still runs
            // with false.
            wb_table5_41_0B9e( false) ;
         }
      }

   }

}
