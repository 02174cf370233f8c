/*
 * Renders one HTML table of labelled fields for a single detail row: the row number, the goods or
 * service with a lookup image and its description, a long description, two combo boxes, quantity,
 * price, unit of measure, discount, subtotal, taxes and total. For each field it first pushes the
 * attribute's current value into the Ajax response and then writes the control, so the client
 * script and the markup carry the same value. The instance fields ClassString, StyleString and
 * TempTags are scratch buffers that each control overwrites before use. Whichever way the flag
 * goes, the method ends by calling wb_table5_43_097e with that same flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs{
   public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the table markup only when wbgen is true. The matching closing routine runs in both
      /// branches, so any work it does still happens on passes that write nothing here.
      /// </summary>
      protected void wb_table5_43_097( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared so the container table gets no inline style.
            sStyleString = "" ;
            // Opens the container table. Every row written below has to be closed before the
            // closing tbody and table tags at the end of this branch, or the markup that follows
            // would nest inside this table.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetalleid_Internalname, "Renglón", "", "", lblTextblockfacturadetalleid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"11\" >") ;
            // Str pads the number to width 6 with no decimals, and LTrim strips the leading
            // spaces. A row number of 42 is therefore sent to the client as "42", not "    42".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The raw value uses NToC with "." as the decimal mark, while the displayed text uses
            // the picture ZZZZZ9, which suppresses leading zeros. The onblur script validates the
            // integer before raising the blur event, so bad input is caught before the event
            // fires. edtFacturaDetalleId_Enabled decides whether the field can be edited.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A94FacturaDetalleId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A94FacturaDetalleId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(48);\"", "", "", "", "", edtFacturaDetalleId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockbienesserviciosid_Internalname, "Bienes y/o Servicios", "", "", lblTextblockbienesserviciosid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"11\" >") ;
            // The string key is sent to the client untrimmed. Only the edit control below trims
            // it.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // RTrim drops trailing padding from the fixed-length value. The picture has ten X
            // characters, matching the length 10 passed to the control.
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosId_Internalname, StringUtil.RTrim( A30BienesServiciosId), StringUtil.RTrim( context.localUtil.Format( A30BienesServiciosId, "XXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(53);\"", "", "", "", "", edtBienesServiciosId_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            /* Static images/pictures */
            ClassString = "Image" ;
            StyleString = "" ;
            // Whether the lookup image shows, and where it points, comes entirely from
            // imgprompt_1_30_Visible and imgprompt_1_30_Link. Code that sets those fields controls
            // this prompt.
            GxWebStd.gx_bitmap( context, imgprompt_1_30_Internalname, "prompt.gif", imgprompt_1_30_Link, "", "", "K2B3", imgprompt_1_30_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_TFacturaDetalle.htm");
            // The description is written into the same cell as the key, directly after the prompt
            // image, so the three appear side by side.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // No TempTags are passed here, so this edit gets no focus, change or blur handlers. It
            // is also the only edit in this cell without them.
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosDescripcion_Internalname, StringUtil.RTrim( A31BienesServiciosDescripcion), StringUtil.RTrim( context.localUtil.Format( A31BienesServiciosDescripcion, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtBienesServiciosDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetalledescripcionext_Internalname, "Descripcion", "", "", lblTextblockfacturadetalledescripcionext_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"11\" >") ;
            // The long description is sent as is, with no trimming, for both the Ajax value and
            // the textarea content.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
            /* Multiple line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // Unlike the single-line edits, the textarea gets the attribute unformatted, so the
            // user sees any line breaks and spacing exactly as stored.
            GxWebStd.gx_html_textarea( context, edtFacturaDetalleDescripcionExt_Internalname, A110FacturaDetalleDescripcionExt, "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(59);\"", 0, 1, edtFacturaDetalleDescripcionExt_Enabled, 0, 80, "chr", 10, "row", StyleString, ClassString, "2000", -1, "", true, "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockbienesserviciospreciofijo_Internalname, "Permite modificar precio", "", "", lblTextblockbienesserviciospreciofijo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            // This row holds two label/value pairs, so the columns are split 1 + 1 + 1 + 9 = 12.
            // That equals the label cell plus colspan 11 used by the single-field rows. Any change
            // to the spans must keep each row at 12 columns.
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The combo is rendered from A49BienesServiciosPrecioFijo; its enabled state comes
            // from the control object itself, not from a separate field.
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosPrecioFijo, cmbBienesServiciosPrecioFijo_Internalname, A49BienesServiciosPrecioFijo, 1, cmbBienesServiciosPrecioFijo_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosPrecioFijo.Enabled, 1, 0, 1, "chr", 0, "", StyleString, ClassString, "", "", true, "HLP_TFacturaDetalle.htm");
            // Assigned right after rendering so the control object holds the same value as the
            // attribute when its option list is sent to the client next.
            cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
            // Sends the option list to the client as JavaScript source, so client-side code can
            // rebuild or read the combo without a full page reload.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosPrecioFijo_Internalname, "Values", cmbBienesServiciosPrecioFijo.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockbienesserviciosasignardescuento_Internalname, "Permite asignar descuentos al bien o servicio", "", "", lblTextblockbienesserviciosasignardescuento_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            // Colspan 9 completes the 12-column row that started with the previous label and value
            // cells.
            context.WriteHtmlText( "<td colspan=\"9\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // This is the same render, sync, then send-options sequence as the previous combo,
            // applied to A50BienesServiciosAsignarDescuento.
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosAsignarDescuento, cmbBienesServiciosAsignarDescuento_Internalname, A50BienesServiciosAsignarDescuento, 1, cmbBienesServiciosAsignarDescuento_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosAsignarDescuento.Enabled, 1, 0, 1, "chr", 0, "", StyleString, ClassString, "", "", true, "HLP_TFacturaDetalle.htm");
            cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosAsignarDescuento_Internalname, "Values", cmbBienesServiciosAsignarDescuento.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetallecantidad_Internalname, "Cantidad", "", "", lblTextblockfacturadetallecantidad_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"11\" >") ;
            // Str with width 14 and 2 decimals, then LTrim. For example, 5 becomes "5.00" in the
            // Ajax response.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // When the field is enabled, the formatted text is left-trimmed. When it is disabled,
            // the padding from ZZZZZZZZZZ9.99 is kept. So 5 shows as "5.00" while editable, but as
            // "5.00" preceded by ten spaces while read-only.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A98FacturaDetalleCantidad, 14, 2, ".", "")), ((edtFacturaDetalleCantidad_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A98FacturaDetalleCantidad, "ZZZZZZZZZZ9.99")) : context.localUtil.Format( A98FacturaDetalleCantidad, "ZZZZZZZZZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(73);\"", "", "", "", "", edtFacturaDetalleCantidad_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleCantidad_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetallebienservicioprecio_Internalname, "Precio del Bien Servicio", "", "", lblTextblockfacturadetallebienservicioprecio_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            // Colspan 1 here because this row packs six label/value pairs: 6 × 2 = 12 columns.
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // The Ajax value uses width 14, while the edit below uses width 18 and a picture with
            // group separators. The client value and the displayed text therefore differ in form.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The picture ZZZ,ZZZ,ZZZ,ZZ9.99 groups the digits, so 1234567.5 displays as
            // "1,234,567.50", while the raw value from NToC stays "1234567.50". The onblur script
            // checks for at most two decimals before raising the blur event.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleBienServicioPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 18, 2, ".", "")), StringUtil.LTrim( context.localUtil.Format( A97FacturaDetalleBienServicioPrecio, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(78);\"", "", "", "", "", edtFacturaDetalleBienServicioPrecio_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleBienServicioPrecio_Enabled, 1, 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockunidadmedidaid_Internalname, "Unidad de medida", "", "", lblTextblockunidadmedidaid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // The unit key and its description share one cell, and neither gets focus or blur
            // handlers, because no TempTags are built for them.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
            /* Single line edit */
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The picture XXX and length 3 match the three-character key, and RTrim removes any
            // trailing padding.
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaId_Internalname, StringUtil.RTrim( A46UnidadMedidaId), StringUtil.RTrim( context.localUtil.Format( A46UnidadMedidaId, "XXX")), "", "", "", "", "", edtUnidadMedidaId_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaId_Enabled, 0, 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The description follows in the same cell, trimmed and formatted to forty characters
            // like the goods description above.
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaDescripcion_Internalname, StringUtil.RTrim( A47UnidadMedidaDescripcion), StringUtil.RTrim( context.localUtil.Format( A47UnidadMedidaDescripcion, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtUnidadMedidaDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetalledescuentobienservicio_Internalname, "Descuento", "", "", lblTextblockfacturadetalledescuentobienservicio_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // The discount follows the same Ajax formatting as price: width 14, 2 decimals,
            // left-trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'"+sPrefix+"',false,'',0)\"" ;
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // Like price, this field gets the focus handler and decimal validation on blur, so it
            // is the editable amount in this run of figures.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleDescuentoBienServicio_Internalname, StringUtil.LTrim( StringUtil.NToC( A99FacturaDetalleDescuentoBienServicio, 18, 2, ".", "")), StringUtil.LTrim( context.localUtil.Format( A99FacturaDetalleDescuentoBienServicio, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(87);\"", "", "", "", "", edtFacturaDetalleDescuentoBienServicio_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleDescuentoBienServicio_Enabled, 1, 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetallesubtotal_Internalname, "Sub Total", "", "", lblTextblockfacturadetallesubtotal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // Subtotal, taxes and total take no TempTags, so none of the three has focus or blur
            // handlers.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The same enabled-dependent trimming as quantity applies here: read-only subtotals
            // keep the padding produced by the picture.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A100FacturaDetalleSubTotal, 18, 2, ".", "")), ((edtFacturaDetalleSubTotal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A100FacturaDetalleSubTotal, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A100FacturaDetalleSubTotal, "ZZZ,ZZZ,ZZZ,ZZ9.99")), "", "", "", "", "", edtFacturaDetalleSubTotal_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleSubTotal_Enabled, 0, 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetalleimpuesto_Internalname, "Impuestos", "", "", lblTextblockfacturadetalleimpuesto_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // The tax amount is pushed to the client with the same width-14, two-decimal
            // formatting as the other amounts.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The rendering matches subtotal: no event tags, and trimming only when
            // edtFacturaDetalleImpuesto_Enabled is non-zero.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleImpuesto_Internalname, StringUtil.LTrim( StringUtil.NToC( A101FacturaDetalleImpuesto, 18, 2, ".", "")), ((edtFacturaDetalleImpuesto_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A101FacturaDetalleImpuesto, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A101FacturaDetalleImpuesto, "ZZZ,ZZZ,ZZZ,ZZ9.99")), "", "", "", "", "", edtFacturaDetalleImpuesto_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleImpuesto_Enabled, 0, 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockfacturadetalletotal_Internalname, "Total", "", "", lblTextblockfacturadetalletotal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // The last amount in the row, formatted like the others before it is sent to the
            // client.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The final column pair brings the row to 12 cells. Adding a field here means
            // shrinking another span or starting a new row.
            GxWebStd.gx_single_line_edit( context, edtFacturaDetalleTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A109FacturaDetalleTotal, 18, 2, ".", "")), ((edtFacturaDetalleTotal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A109FacturaDetalleTotal, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A109FacturaDetalleTotal, "ZZZ,ZZZ,ZZZ,ZZ9.99")), "", "", "", "", "", edtFacturaDetalleTotal_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturaDetalleTotal_Enabled, 0, 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Closes the body and then the table, in reverse of the opening order, so that the
            // closing routine runs after the table is complete.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Called with true only after the table is closed, so any markup it writes follows
            // this table rather than sitting inside it.
            wb_table5_43_097e( true) ;
         }
         else
         {
            // Called with false when no markup was written, keeping the open/close pairing the
            // same on both branches.
            wb_table5_43_097e( false) ;
         }
      }

   }
}
