/*
 * Writes one block of a data-entry web page as a two-column HTML table in which each row pairs a
 * text label with an input bound to one A-prefixed field of the class, covering an import record's
 * identifiers, employee, address, dates, amounts and overtime figures. For each field the method
 * first passes the field's name and current value to the ajax response context, then renders the
 * matching edit control with the same value, so the page markup and the response agree. The shared
 * fields ClassString, StyleString and TempTags are overwritten before every control, which lets
 * one set of fields serve all 51 rows. Whether or not anything was written, control ends in
 * wb_table4_33_1L56e, which receives the same flag.
 */
using System;
using System.Web;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class importacionquadaren : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Rows are emitted strictly top to bottom, so the order of statements here is the order of
      /// rows on the page. The method reads the A-prefixed values and the *_Internalname, *_Enabled
      /// and *_Jsonclick members. It writes to the output through context, to the three shared
      /// style fields and sStyleString, and to cmbMedioFormaPago.CurrentValue. Moving a row means
      /// moving its whole block, from the opening tr to the closing tr, as one unit.
      /// </summary>
      protected void wb_table4_33_1L56( bool wbgen )
      {
         // When wbgen is false, no HTML is written and no value reaches the ajax context; only the
         // wb_table4_33_1L56e(false) call in the else branch runs.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is cleared just before this call, so the table carries no inline style
            // left over from an earlier use of that field. The same internal name is passed as
            // both the id and the name argument.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            // This tbody stays open across all 51 rows and is closed only after the last row, just
            // before the table end tag.
            context.WriteHtmlText( "<tbody>") ;
            /* W1 Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            // ClassString and StyleString are set right before each label because the same fields
            // are switched to "Attribute" for the input in the same row; without this reset the
            // label would inherit the input's class.
            StyleString = "";
            // The first label of the table. Every label call passes the help page name
            // "HLP_ImportacionQuadaren.htm", and so does every input, so all controls in this
            // block point to one help target.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarenid_Internalname, "Quadaren Id", "", "", lblTextblockimportacionquadarenid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            // The label cell closes here and the value cell opens on the next line, giving the
            // two-column layout of label then input that every row follows.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Integer fields are cast to decimal because Str formats decimals. Str pads to the
            // given width with no decimals, and LTrim drops the padding: for
            // A580ImportacionQuadarenId = 42, Str gives "    42" and LTrim gives "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 38,'',false,'',0)" + "\"";
            // ClassString switches to "Attribute" for the input. This must come after the label
            // call above, since both calls read the same shared field.
            ClassString = "Attribute";
            StyleString = "";
            // Three forms of the value reach the control: a raw one from NToC, and a display one
            // through the picture "ZZZZZ9", which is left-trimmed only while
            // edtImportacionQuadarenId_Enabled is non-zero. For 42 the enabled field shows "42"
            // and the disabled one "    42". On blur, valid_integer runs before gx.evt.onblur(38),
            // and 38 is also the onfocus number set in TempTags.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A580ImportacionQuadarenId), 6, 0, ".", "")), ((edtImportacionQuadarenId_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A580ImportacionQuadarenId), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A580ImportacionQuadarenId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(38);\"", "", "", "", "", edtImportacionQuadarenId_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenId_Enabled, 0, 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            // Each row is closed before the next begins, so rows never nest and can be reordered
            // as whole blocks.
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            // The label cell is top-aligned with class td5 so a taller control in the value cell
            // does not pull the label down to the middle of the row.
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A581Plaza. Rows are found by internal name, not by the
            // visible text passed here.
            GxWebStd.gx_label_ctrl( context, lblTextblockplaza_Internalname, "Plaza", "", "", lblTextblockplaza_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Text fields are passed to the ajax context as they are, unlike numeric ones, which
            // go through Str and LTrim first.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581Plaza", A581Plaza);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 43,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Both the value and the display text pass through RTrim, so trailing blanks are
            // dropped: "ABC  " reaches the page as "ABC". The onblur attribute only calls
            // gx.evt.onblur(43), with no validator in front, since the field is free text. The two
            // numbers near "chr" and "row" are both 50, and the content is left-aligned.
            GxWebStd.gx_single_line_edit( context, edtPlaza_Internalname, StringUtil.RTrim( A581Plaza), StringUtil.RTrim( context.localUtil.Format( A581Plaza, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(43);\"", "", "", "", "", edtPlaza_Jsonclick, 0, ClassString, StyleString, "", 1, edtPlaza_Enabled, 0, 50, "chr", 1, "row", 50, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A582Ejercicio.
            GxWebStd.gx_label_ctrl( context, lblTextblockejercicio_Internalname, "Ejercicio", "", "", lblTextblockejercicio_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Sends A582Ejercicio untrimmed to the ajax context; the trimming happens only in the
            // edit call below.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582Ejercicio", A582Ejercicio);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 48,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Same text pattern as the Plaza row, with 10 in both numeric slots and event number
            // 48 for both focus and blur.
            GxWebStd.gx_single_line_edit( context, edtEjercicio_Internalname, StringUtil.RTrim( A582Ejercicio), StringUtil.RTrim( context.localUtil.Format( A582Ejercicio, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(48);\"", "", "", "", "", edtEjercicio_Jsonclick, 0, ClassString, StyleString, "", 1, edtEjercicio_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A583Periodo.
            GxWebStd.gx_label_ctrl( context, lblTextblockperiodo_Internalname, "Periodo", "", "", lblTextblockperiodo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A583Periodo goes to the ajax context under the name "A583Periodo", which matches the
            // field name exactly.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583Periodo", A583Periodo);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 53,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots. It uses event number 48 plus 5, which is
            // 53, continuing the step of 5 that runs from 38 at the first row to 288 at the last.
            GxWebStd.gx_single_line_edit( context, edtPeriodo_Internalname, StringUtil.RTrim( A583Periodo), StringUtil.RTrim( context.localUtil.Format( A583Periodo, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(53);\"", "", "", "", "", edtPeriodo_Jsonclick, 0, ClassString, StyleString, "", 1, edtPeriodo_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible text "Empleado" is used again by the A606CurpEmpleado row further down.
            // The two rows differ only by lblTextblocknumempleado_Internalname versus
            // lblTextblockcurpempleado_Internalname.
            GxWebStd.gx_label_ctrl( context, lblTextblocknumempleado_Internalname, "Empleado", "", "", lblTextblocknumempleado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A584NumEmpleado is a text field here; it is sent without numeric formatting even
            // though it is named as a number.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A584NumEmpleado", A584NumEmpleado);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 58,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Rendered as left-aligned text with 20 in both numeric slots and no integer
            // validation on blur, so any characters typed are kept; the event number is 58.
            GxWebStd.gx_single_line_edit( context, edtNumEmpleado_Internalname, StringUtil.RTrim( A584NumEmpleado), StringUtil.RTrim( context.localUtil.Format( A584NumEmpleado, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(58);\"", "", "", "", "", edtNumEmpleado_Jsonclick, 0, ClassString, StyleString, "", 1, edtNumEmpleado_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A585NumRecibo.
            GxWebStd.gx_label_ctrl( context, lblTextblocknumrecibo_Internalname, "Recibo", "", "", lblTextblocknumrecibo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A585NumRecibo to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585NumRecibo", A585NumRecibo);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 63,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 63, with the same RTrim
            // treatment of value and display as the other text rows.
            GxWebStd.gx_single_line_edit( context, edtNumRecibo_Internalname, StringUtil.RTrim( A585NumRecibo), StringUtil.RTrim( context.localUtil.Format( A585NumRecibo, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(63);\"", "", "", "", "", edtNumRecibo_Jsonclick, 0, ClassString, StyleString, "", 1, edtNumRecibo_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Contratacion", while the field is A586RegimenContratacion.
            GxWebStd.gx_label_ctrl( context, lblTextblockregimencontratacion_Internalname, "Contratacion", "", "", lblTextblockregimencontratacion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A586RegimenContratacion is sent untrimmed; the edit call below applies RTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586RegimenContratacion", A586RegimenContratacion);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 68,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 68.
            GxWebStd.gx_single_line_edit( context, edtRegimenContratacion_Internalname, StringUtil.RTrim( A586RegimenContratacion), StringUtil.RTrim( context.localUtil.Format( A586RegimenContratacion, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(68);\"", "", "", "", "", edtRegimenContratacion_Jsonclick, 0, ClassString, StyleString, "", 1, edtRegimenContratacion_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A587Banco.
            GxWebStd.gx_label_ctrl( context, lblTextblockbanco_Internalname, "Banco", "", "", lblTextblockbanco_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A587Banco to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587Banco", A587Banco);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 73,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 73.
            GxWebStd.gx_single_line_edit( context, edtBanco_Internalname, StringUtil.RTrim( A587Banco), StringUtil.RTrim( context.localUtil.Format( A587Banco, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(73);\"", "", "", "", "", edtBanco_Jsonclick, 0, ClassString, StyleString, "", 1, edtBanco_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // First of the four date rows. Each date row has the same label-cell structure, but
            // its value cell is wrapped in a container div.
            GxWebStd.gx_label_ctrl( context, lblTextblockfechaingreso_Internalname, "Ingreso", "", "", lblTextblockfechaingreso_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The date is formatted with the picture "99/99/9999", giving two-digit day and month
            // and a four-digit year in 10 characters, so the ajax context receives the same text
            // the input shows.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 78,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The div's id is the field's internal name plus "_dp_container". Its nowrap inline
            // style keeps the edit box and the calendar image on one line inside the cell.
            context.WriteHtmlText( "<div id=\""+edtFechaIngreso_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Value and display both use the same date picture, so unlike the numeric rows the
            // text does not change with the enabled state. On blur, gx.date.valid_date checks a
            // 10-character day-month-year entry ('DMY') before gx.evt.onblur(78) runs.
            GxWebStd.gx_single_line_edit( context, edtFechaIngreso_Internalname, context.localUtil.Format(A588FechaIngreso, "99/99/9999"), context.localUtil.Format( A588FechaIngreso, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(78);\"", "", "", "", "", edtFechaIngreso_Jsonclick, 0, ClassString, StyleString, "", 1, edtFechaIngreso_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            // The image id is the internal name plus "_dp_trigger". Its enabled argument is
            // computed from edtFechaIngreso_Enabled (0 stays 0, any other value becomes 1), so
            // disabling the date field also passes 0 for its calendar trigger.
            GxWebStd.gx_bitmap( context, edtFechaIngreso_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtFechaIngreso_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ImportacionQuadaren.htm");
            // The container closes only after both the edit and the image have been written, so
            // both end up inside it; WriteHtmlTextNl also ends the line.
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible text "Puesto" is used again by the A610Puesto row; this row's internal
            // name is lblTextblockriesgopuesto_Internalname.
            GxWebStd.gx_label_ctrl( context, lblTextblockriesgopuesto_Internalname, "Puesto", "", "", lblTextblockriesgopuesto_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A589RiesgoPuesto under its own attribute name, which keeps it apart from
            // A610Puesto even though the visible labels match.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589RiesgoPuesto", A589RiesgoPuesto);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 83,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 83.
            GxWebStd.gx_single_line_edit( context, edtRiesgoPuesto_Internalname, StringUtil.RTrim( A589RiesgoPuesto), StringUtil.RTrim( context.localUtil.Format( A589RiesgoPuesto, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(83);\"", "", "", "", "", edtRiesgoPuesto_Jsonclick, 0, ClassString, StyleString, "", 1, edtRiesgoPuesto_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A590TipoContrato.
            GxWebStd.gx_label_ctrl( context, lblTextblocktipocontrato_Internalname, "Contrato", "", "", lblTextblocktipocontrato_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A590TipoContrato is sent untrimmed; the edit call below applies RTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590TipoContrato", A590TipoContrato);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 88,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 88.
            GxWebStd.gx_single_line_edit( context, edtTipoContrato_Internalname, StringUtil.RTrim( A590TipoContrato), StringUtil.RTrim( context.localUtil.Format( A590TipoContrato, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(88);\"", "", "", "", "", edtTipoContrato_Jsonclick, 0, ClassString, StyleString, "", 1, edtTipoContrato_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A591TipoNomina.
            GxWebStd.gx_label_ctrl( context, lblTextblocktiponomina_Internalname, "Nomina", "", "", lblTextblocktiponomina_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A591TipoNomina to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591TipoNomina", A591TipoNomina);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 93,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 93.
            GxWebStd.gx_single_line_edit( context, edtTipoNomina_Internalname, StringUtil.RTrim( A591TipoNomina), StringUtil.RTrim( context.localUtil.Format( A591TipoNomina, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(93);\"", "", "", "", "", edtTipoNomina_Jsonclick, 0, ClassString, StyleString, "", 1, edtTipoNomina_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A592Jornada.
            GxWebStd.gx_label_ctrl( context, lblTextblockjornada_Internalname, "Jornada", "", "", lblTextblockjornada_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A592Jornada to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592Jornada", A592Jornada);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 98,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 98.
            GxWebStd.gx_single_line_edit( context, edtJornada_Internalname, StringUtil.RTrim( A592Jornada), StringUtil.RTrim( context.localUtil.Format( A592Jornada, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(98);\"", "", "", "", "", edtJornada_Jsonclick, 0, ClassString, StyleString, "", 1, edtJornada_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Recurso", while the field is A593OrigenRecurso.
            GxWebStd.gx_label_ctrl( context, lblTextblockorigenrecurso_Internalname, "Recurso", "", "", lblTextblockorigenrecurso_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A593OrigenRecurso is sent untrimmed to the ajax context.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593OrigenRecurso", A593OrigenRecurso);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 103,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 103.
            GxWebStd.gx_single_line_edit( context, edtOrigenRecurso_Internalname, StringUtil.RTrim( A593OrigenRecurso), StringUtil.RTrim( context.localUtil.Format( A593OrigenRecurso, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(103);\"", "", "", "", "", edtOrigenRecurso_Jsonclick, 0, ClassString, StyleString, "", 1, edtOrigenRecurso_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // First of the decimal rows. Each of them pairs a Str value for the ajax context with
            // an NToC value and a thousands-grouped display in the input.
            GxWebStd.gx_label_ctrl( context, lblTextblockpercepcion_Internalname, "Percepcion", "", "", lblTextblockpercepcion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Str with width 14 and 2 decimals, then LTrim: for 1500.5 this gives "1500.50".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 108,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The raw value comes from NToC with "." as decimal separator and no grouping, so
            // 1500.5 becomes "1500.50". The display goes through "ZZZ,ZZZ,ZZZ,ZZ9.99", giving
            // "1,500.50" with leading blanks, which are trimmed only while the field is enabled.
            // On blur, valid_decimal with ',', '.' and '2' runs before gx.evt.onblur(108). The
            // numeric slots are 18 and 18, and the content is right-aligned.
            GxWebStd.gx_single_line_edit( context, edtPercepcion_Internalname, StringUtil.LTrim( StringUtil.NToC( A594Percepcion, 18, 2, ".", "")), ((edtPercepcion_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A594Percepcion, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A594Percepcion, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(108);\"", "", "", "", "", edtPercepcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtPercepcion_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A595Periodicidad, which sits between the two decimal rows
            // but is plain text.
            GxWebStd.gx_label_ctrl( context, lblTextblockperiodicidad_Internalname, "Periodicidad", "", "", lblTextblockperiodicidad_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A595Periodicidad is passed as text even though its neighbouring rows are amounts.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595Periodicidad", A595Periodicidad);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 113,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 113.
            GxWebStd.gx_single_line_edit( context, edtPeriodicidad_Internalname, StringUtil.RTrim( A595Periodicidad), StringUtil.RTrim( context.localUtil.Format( A595Periodicidad, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(113);\"", "", "", "", "", edtPeriodicidad_Jsonclick, 0, ClassString, StyleString, "", 1, edtPeriodicidad_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A596Deduccion.
            GxWebStd.gx_label_ctrl( context, lblTextblockdeduccion_Internalname, "Deduccion", "", "", lblTextblockdeduccion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Same width-14, 2-decimal Str and LTrim as the Percepcion row: for 0 this gives
            // "0.00".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 118,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Uses the same grouped picture and enabled-dependent trim as the other amounts. For a
            // zero value the picture's final "9.99" positions still print "0.00", so the field is
            // never blank. The event number is 118.
            GxWebStd.gx_single_line_edit( context, edtDeduccion_Internalname, StringUtil.LTrim( StringUtil.NToC( A596Deduccion, 18, 2, ".", "")), ((edtDeduccion_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A596Deduccion, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A596Deduccion, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(118);\"", "", "", "", "", edtDeduccion_Jsonclick, 0, ClassString, StyleString, "", 1, edtDeduccion_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A597Total.
            GxWebStd.gx_label_ctrl( context, lblTextblocktotal_Internalname, "Total", "", "", lblTextblocktotal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A597Total is shown as it is stored; nothing in this method derives it from the
            // Percepcion or Deduccion rows.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 123,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // An amount input with event number 123. For 1234567.89 the display picture gives
            // "1,234,567.89", while NToC gives the ungrouped "1234567.89".
            GxWebStd.gx_single_line_edit( context, edtTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A597Total, 18, 2, ".", "")), ((edtTotal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A597Total, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A597Total, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(123);\"", "", "", "", "", edtTotal_Jsonclick, 0, ClassString, StyleString, "", 1, edtTotal_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible text "Pago" is used again by the A607FechaPago row; this row's internal
            // name is lblTextblockmediopago_Internalname.
            GxWebStd.gx_label_ctrl( context, lblTextblockmediopago_Internalname, "Pago", "", "", lblTextblockmediopago_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A598MedioPago to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598MedioPago", A598MedioPago);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 128,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 128. It is a free-text
            // edit, separate from the MedioFormaPago combo further down.
            GxWebStd.gx_single_line_edit( context, edtMedioPago_Internalname, StringUtil.RTrim( A598MedioPago), StringUtil.RTrim( context.localUtil.Format( A598MedioPago, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(128);\"", "", "", "", "", edtMedioPago_Jsonclick, 0, ClassString, StyleString, "", 1, edtMedioPago_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Bancaria", while the field is A599CtaBancaria.
            GxWebStd.gx_label_ctrl( context, lblTextblockctabancaria_Internalname, "Bancaria", "", "", lblTextblockctabancaria_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A599CtaBancaria is sent untrimmed to the ajax context.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599CtaBancaria", A599CtaBancaria);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 133,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 133. There is no format
            // check on blur, so digits and other characters are kept as typed.
            GxWebStd.gx_single_line_edit( context, edtCtaBancaria_Internalname, StringUtil.RTrim( A599CtaBancaria), StringUtil.RTrim( context.localUtil.Format( A599CtaBancaria, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(133);\"", "", "", "", "", edtCtaBancaria_Jsonclick, 0, ClassString, StyleString, "", 1, edtCtaBancaria_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The only label in this block whose visible text matches the field suffix exactly,
            // "RFCEmpleado".
            GxWebStd.gx_label_ctrl( context, lblTextblockrfcempleado_Internalname, "RFCEmpleado", "", "", lblTextblockrfcempleado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A600RFCEmpleado to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600RFCEmpleado", A600RFCEmpleado);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 138,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 138.
            GxWebStd.gx_single_line_edit( context, edtRFCEmpleado_Internalname, StringUtil.RTrim( A600RFCEmpleado), StringUtil.RTrim( context.localUtil.Format( A600RFCEmpleado, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(138);\"", "", "", "", "", edtRFCEmpleado_Jsonclick, 0, ClassString, StyleString, "", 1, edtRFCEmpleado_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Completo", while the field is A601NombreCompleto.
            GxWebStd.gx_label_ctrl( context, lblTextblocknombrecompleto_Internalname, "Completo", "", "", lblTextblocknombrecompleto_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A601NombreCompleto is sent untrimmed to the ajax context.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601NombreCompleto", A601NombreCompleto);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 143,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // One of three rows (with Calle and Colonia) that pass two different numbers, 80 and
            // 100, in the slots around "chr" and "row", where most text rows pass the same number
            // twice. The event number is 143.
            GxWebStd.gx_single_line_edit( context, edtNombreCompleto_Internalname, StringUtil.RTrim( A601NombreCompleto), StringUtil.RTrim( context.localUtil.Format( A601NombreCompleto, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(143);\"", "", "", "", "", edtNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", 1, edtNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A602Calle.
            GxWebStd.gx_label_ctrl( context, lblTextblockcalle_Internalname, "Calle", "", "", lblTextblockcalle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A602Calle to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602Calle", A602Calle);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 148,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Uses the 80 and 100 pair like the A601NombreCompleto row, with event number 148.
            GxWebStd.gx_single_line_edit( context, edtCalle_Internalname, StringUtil.RTrim( A602Calle), StringUtil.RTrim( context.localUtil.Format( A602Calle, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(148);\"", "", "", "", "", edtCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtCalle_Enabled, 0, 80, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // This label shows "Calle" as well, the same text as the row above; only
            // lblTextblocknumcalle_Internalname tells the two rows apart.
            GxWebStd.gx_label_ctrl( context, lblTextblocknumcalle_Internalname, "Calle", "", "", lblTextblocknumcalle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A603NumCalle is sent as text, not as a number.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603NumCalle", A603NumCalle);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 153,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 153.
            GxWebStd.gx_single_line_edit( context, edtNumCalle_Internalname, StringUtil.RTrim( A603NumCalle), StringUtil.RTrim( context.localUtil.Format( A603NumCalle, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(153);\"", "", "", "", "", edtNumCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtNumCalle_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A604Colonia.
            GxWebStd.gx_label_ctrl( context, lblTextblockcolonia_Internalname, "Colonia", "", "", lblTextblockcolonia_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A604Colonia to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604Colonia", A604Colonia);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 158,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The third row using the 80 and 100 pair, with event number 158.
            GxWebStd.gx_single_line_edit( context, edtColonia_Internalname, StringUtil.RTrim( A604Colonia), StringUtil.RTrim( context.localUtil.Format( A604Colonia, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(158);\"", "", "", "", "", edtColonia_Jsonclick, 0, ClassString, StyleString, "", 1, edtColonia_Enabled, 0, 80, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Postal", while the field is A605CodigoPostal.
            GxWebStd.gx_label_ctrl( context, lblTextblockcodigopostal_Internalname, "Postal", "", "", lblTextblockcodigopostal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A605CodigoPostal is passed as text, so any leading zeros in the stored value are not
            // dropped by numeric formatting.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605CodigoPostal", A605CodigoPostal);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 163,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A left-aligned text input with 20 in both numeric slots and no integer validation;
            // the event number is 163.
            GxWebStd.gx_single_line_edit( context, edtCodigoPostal_Internalname, StringUtil.RTrim( A605CodigoPostal), StringUtil.RTrim( context.localUtil.Format( A605CodigoPostal, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(163);\"", "", "", "", "", edtCodigoPostal_Jsonclick, 0, ClassString, StyleString, "", 1, edtCodigoPostal_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Shares the visible text "Empleado" with the A584NumEmpleado row; the internal names
            // are what distinguish them.
            GxWebStd.gx_label_ctrl( context, lblTextblockcurpempleado_Internalname, "Empleado", "", "", lblTextblockcurpempleado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A606CurpEmpleado to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606CurpEmpleado", A606CurpEmpleado);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 168,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 20 in both numeric slots and event number 168.
            GxWebStd.gx_single_line_edit( context, edtCurpEmpleado_Internalname, StringUtil.RTrim( A606CurpEmpleado), StringUtil.RTrim( context.localUtil.Format( A606CurpEmpleado, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(168);\"", "", "", "", "", edtCurpEmpleado_Jsonclick, 0, ClassString, StyleString, "", 1, edtCurpEmpleado_Enabled, 0, 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Shares the visible text "Pago" with the A598MedioPago row.
            GxWebStd.gx_label_ctrl( context, lblTextblockfechapago_Internalname, "Pago", "", "", lblTextblockfechapago_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Uses the same "99/99/9999" picture as the FechaIngreso row, so the ajax text and the
            // input text are identical.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 173,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The container id is edtFechaPago_Internalname plus "_dp_container", which keeps this
            // pair distinct from the other date rows.
            context.WriteHtmlText( "<div id=\""+edtFechaPago_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Validates a 10-character 'DMY' entry on blur before gx.evt.onblur(173).
            GxWebStd.gx_single_line_edit( context, edtFechaPago_Internalname, context.localUtil.Format(A607FechaPago, "99/99/9999"), context.localUtil.Format( A607FechaPago, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(173);\"", "", "", "", "", edtFechaPago_Jsonclick, 0, ClassString, StyleString, "", 1, edtFechaPago_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            // The trigger's enabled argument follows edtFechaPago_Enabled in the same 0 or 1 way
            // as the FechaIngreso row.
            GxWebStd.gx_bitmap( context, edtFechaPago_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtFechaPago_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ImportacionQuadaren.htm");
            // Closes the FechaPago container after its image, matching the div opened two
            // statements earlier.
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A608FechaInicial.
            GxWebStd.gx_label_ctrl( context, lblTextblockfechainicial_Internalname, "Inicial", "", "", lblTextblockfechainicial_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The date goes to the ajax context in the 10-character picture form.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 178,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Opens the container for the FechaInicial edit and its calendar image.
            context.WriteHtmlText( "<div id=\""+edtFechaInicial_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Date validation and gx.evt.onblur(178) run on blur, in that order, as in the other
            // date rows.
            GxWebStd.gx_single_line_edit( context, edtFechaInicial_Internalname, context.localUtil.Format(A608FechaInicial, "99/99/9999"), context.localUtil.Format( A608FechaInicial, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(178);\"", "", "", "", "", edtFechaInicial_Jsonclick, 0, ClassString, StyleString, "", 1, edtFechaInicial_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
             // The "_dp_trigger" image for FechaInicial, enabled according to
             // edtFechaInicial_Enabled.
             GxWebStd.gx_bitmap( context, edtFechaInicial_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtFechaInicial_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ImportacionQuadaren.htm");
            // Ends the FechaInicial container; removing this line would leave the following cells
            // inside the div.
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A869FechaFinal, the last of the four date rows.
            GxWebStd.gx_label_ctrl( context, lblTextblockfechafinal_Internalname, "Final", "", "", lblTextblockfechafinal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Sent under the name "A869FechaFinal", which matches the field name used in this
            // call.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 183,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // Opens the container for the FechaFinal edit and its calendar image.
            context.WriteHtmlText( "<div id=\""+edtFechaFinal_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Right-aligned like the other dates, with event number 183 in both onfocus and
            // onblur.
            GxWebStd.gx_single_line_edit( context, edtFechaFinal_Internalname, context.localUtil.Format(A869FechaFinal, "99/99/9999"), context.localUtil.Format( A869FechaFinal, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(183);\"", "", "", "", "", edtFechaFinal_Jsonclick, 0, ClassString, StyleString, "", 1, edtFechaFinal_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
             // The trigger's enabled argument is 0 exactly when edtFechaFinal_Enabled is 0.
             GxWebStd.gx_bitmap( context, edtFechaFinal_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtFechaFinal_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ImportacionQuadaren.htm");
            // Ends the FechaFinal container.
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the row bound to A609Departamento.
            GxWebStd.gx_label_ctrl( context, lblTextblockdepartamento_Internalname, "Departamento", "", "", lblTextblockdepartamento_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A609Departamento to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609Departamento", A609Departamento);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 188,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 50 in both numeric slots and event number 188.
            GxWebStd.gx_single_line_edit( context, edtDepartamento_Internalname, StringUtil.RTrim( A609Departamento), StringUtil.RTrim( context.localUtil.Format( A609Departamento, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(188);\"", "", "", "", "", edtDepartamento_Jsonclick, 0, ClassString, StyleString, "", 1, edtDepartamento_Enabled, 0, 50, "chr", 1, "row", 50, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Shares the visible text "Puesto" with the A589RiesgoPuesto row; the internal name
            // here is lblTextblockpuesto_Internalname.
            GxWebStd.gx_label_ctrl( context, lblTextblockpuesto_Internalname, "Puesto", "", "", lblTextblockpuesto_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A610Puesto under its own attribute name, separate from A589RiesgoPuesto.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A610Puesto", A610Puesto);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 193,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 50 in both numeric slots and event number 193.
            GxWebStd.gx_single_line_edit( context, edtPuesto_Internalname, StringUtil.RTrim( A610Puesto), StringUtil.RTrim( context.localUtil.Format( A610Puesto, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(193);\"", "", "", "", "", edtPuesto_Jsonclick, 0, ClassString, StyleString, "", 1, edtPuesto_Enabled, 0, 50, "chr", 1, "row", 50, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Diario", while the field is A611SalarioDiario.
            GxWebStd.gx_label_ctrl( context, lblTextblocksalariodiario_Internalname, "Diario", "", "", lblTextblocksalariodiario_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A width-14, 2-decimal Str, left-trimmed: for 250 this gives "250.00".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 198,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // For 250 the picture display is "250.00" after trimming when enabled; when disabled,
            // the padded form from the picture is kept. The event number is 198.
            GxWebStd.gx_single_line_edit( context, edtSalarioDiario_Internalname, StringUtil.LTrim( StringUtil.NToC( A611SalarioDiario, 18, 2, ".", "")), ((edtSalarioDiario_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A611SalarioDiario, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A611SalarioDiario, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(198);\"", "", "", "", "", edtSalarioDiario_Jsonclick, 0, ClassString, StyleString, "", 1, edtSalarioDiario_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The first of three rows labelled with "Extra Doble" or "Extras Doble"; only the
            // internal names differ between them.
            GxWebStd.gx_label_ctrl( context, lblTextblockdiashorasextradoble_Internalname, "Extra Doble", "", "", lblTextblockdiashorasextradoble_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // An integer row with the same 6-wide Str and LTrim as A580ImportacionQuadarenId: 3
            // becomes "3".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 203,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The picture "ZZZZZ9" allows up to six digits. valid_integer runs on blur before
            // gx.evt.onblur(203).
            GxWebStd.gx_single_line_edit( context, edtDiasHorasExtraDoble_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A612DiasHorasExtraDoble), 6, 0, ".", "")), ((edtDiasHorasExtraDoble_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A612DiasHorasExtraDoble), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A612DiasHorasExtraDoble), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(203);\"", "", "", "", "", edtDiasHorasExtraDoble_Jsonclick, 0, ClassString, StyleString, "", 1, edtDiasHorasExtraDoble_Enabled, 0, 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Extras Doble", the same text as the next two rows.
            GxWebStd.gx_label_ctrl( context, lblTextblocktipohorasextrasdoble_Internalname, "Extras Doble", "", "", lblTextblocktipohorasextrasdoble_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A613TipoHorasExtrasDoble is text, placed between integer rows.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613TipoHorasExtrasDoble", A613TipoHorasExtrasDoble);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 208,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 208.
            GxWebStd.gx_single_line_edit( context, edtTipoHorasExtrasDoble_Internalname, StringUtil.RTrim( A613TipoHorasExtrasDoble), StringUtil.RTrim( context.localUtil.Format( A613TipoHorasExtrasDoble, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(208);\"", "", "", "", "", edtTipoHorasExtrasDoble_Jsonclick, 0, ClassString, StyleString, "", 1, edtTipoHorasExtrasDoble_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Extras Doble" once more, for A614CantidadHorasExtrasDoble.
            GxWebStd.gx_label_ctrl( context, lblTextblockcantidadhorasextrasdoble_Internalname, "Extras Doble", "", "", lblTextblockcantidadhorasextrasdoble_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // An integer cast to decimal for Str with width 6: 12 becomes "12".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 213,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // An integer input with the "ZZZZZ9" picture, trimmed only while
            // edtCantidadHorasExtrasDoble_Enabled is non-zero; the event number is 213.
            GxWebStd.gx_single_line_edit( context, edtCantidadHorasExtrasDoble_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A614CantidadHorasExtrasDoble), 6, 0, ".", "")), ((edtCantidadHorasExtrasDoble_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A614CantidadHorasExtrasDoble), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A614CantidadHorasExtrasDoble), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(213);\"", "", "", "", "", edtCantidadHorasExtrasDoble_Jsonclick, 0, ClassString, StyleString, "", 1, edtCantidadHorasExtrasDoble_Enabled, 0, 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Third row labelled "Extras Doble", for the amount A615ImporteHorasExtrasDoble.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportehorasextrasdoble_Internalname, "Extras Doble", "", "", lblTextblockimportehorasextrasdoble_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Same Str(…, 14, 2) and LTrim treatment as the other amounts.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 218,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with the grouped picture and event number 218.
            GxWebStd.gx_single_line_edit( context, edtImporteHorasExtrasDoble_Internalname, StringUtil.LTrim( StringUtil.NToC( A615ImporteHorasExtrasDoble, 18, 2, ".", "")), ((edtImporteHorasExtrasDoble_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A615ImporteHorasExtrasDoble, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A615ImporteHorasExtrasDoble, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(218);\"", "", "", "", "", edtImporteHorasExtrasDoble_Jsonclick, 0, ClassString, StyleString, "", 1, edtImporteHorasExtrasDoble_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // First of four rows labelled with "Extra Domingo" or "Extras Domingo", mirroring the
            // Doble group above.
            GxWebStd.gx_label_ctrl( context, lblTextblockdiashorasextradomingo_Internalname, "Extra Domingo", "", "", lblTextblockdiashorasextradomingo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // An integer formatted with width 6 and no decimals, then left-trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 223,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // An integer input with event number 223, validated by valid_integer on blur.
            GxWebStd.gx_single_line_edit( context, edtDiasHorasExtraDomingo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A616DiasHorasExtraDomingo), 6, 0, ".", "")), ((edtDiasHorasExtraDomingo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A616DiasHorasExtraDomingo), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A616DiasHorasExtraDomingo), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(223);\"", "", "", "", "", edtDiasHorasExtraDomingo_Jsonclick, 0, ClassString, StyleString, "", 1, edtDiasHorasExtraDomingo_Enabled, 0, 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Extras Domingo", for the text field A617TipoHorasExtrasDomingo.
            GxWebStd.gx_label_ctrl( context, lblTextblocktipohorasextrasdomingo_Internalname, "Extras Domingo", "", "", lblTextblocktipohorasextrasdomingo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes A617TipoHorasExtrasDomingo to the ajax context under its own attribute name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A617TipoHorasExtrasDomingo", A617TipoHorasExtrasDomingo);
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 228,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A text input with 10 in both numeric slots and event number 228.
            GxWebStd.gx_single_line_edit( context, edtTipoHorasExtrasDomingo_Internalname, StringUtil.RTrim( A617TipoHorasExtrasDomingo), StringUtil.RTrim( context.localUtil.Format( A617TipoHorasExtrasDomingo, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(228);\"", "", "", "", "", edtTipoHorasExtrasDomingo_Jsonclick, 0, ClassString, StyleString, "", 1, edtTipoHorasExtrasDomingo_Enabled, 0, 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Extras Domingo", for A618CantidadHorasExtrasDomingo.
            GxWebStd.gx_label_ctrl( context, lblTextblockcantidadhorasextrasdomingo_Internalname, "Extras Domingo", "", "", lblTextblockcantidadhorasextrasdomingo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // An integer cast to decimal, width 6, no decimals, then left-trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 233,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // An integer input with the "ZZZZZ9" picture and event number 233.
            GxWebStd.gx_single_line_edit( context, edtCantidadHorasExtrasDomingo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0, ".", "")), ((edtCantidadHorasExtrasDomingo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A618CantidadHorasExtrasDomingo), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A618CantidadHorasExtrasDomingo), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(233);\"", "", "", "", "", edtCantidadHorasExtrasDomingo_Jsonclick, 0, ClassString, StyleString, "", 1, edtCantidadHorasExtrasDomingo_Enabled, 0, 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Extras Domingo", for the amount A619ImporteHorasExtrasDomingo.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportehorasextrasdomingo_Internalname, "Extras Domingo", "", "", lblTextblockimportehorasextrasdomingo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim, as for the other amounts.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 238,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with the grouped picture and event number 238.
            GxWebStd.gx_single_line_edit( context, edtImporteHorasExtrasDomingo_Internalname, StringUtil.LTrim( StringUtil.NToC( A619ImporteHorasExtrasDomingo, 18, 2, ".", "")), ((edtImporteHorasExtrasDomingo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A619ImporteHorasExtrasDomingo, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A619ImporteHorasExtrasDomingo, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(238);\"", "", "", "", "", edtImporteHorasExtrasDomingo_Jsonclick, 0, ClassString, StyleString, "", 1, edtImporteHorasExtrasDomingo_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label for the only combo box in the table.
            GxWebStd.gx_label_ctrl( context, lblTextblockmedioformapago_Internalname, "Forma Pago", "", "", lblTextblockmedioformapago_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The selected value A620MedioFormaPago goes to the ajax context as plain text.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620MedioFormaPago", A620MedioFormaPago);
            /* ComboBox */
            ClassString = "Attribute";
            StyleString = "";
            // TempTags is built after ClassString here, unlike the edit rows, but it is still set
            // before the render call that reads it, so the order is harmless.
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 243,'',false,'',0)" + "\"";
            // Its enabled state comes from cmbMedioFormaPago.Enabled rather than a separate
            // *_Enabled field. A620MedioFormaPago is passed directly as the value to render, and
            // on blur gx.evt.onblur(243) runs.
            GxWebStd.gx_combobox_ctrl1( context, cmbMedioFormaPago, cmbMedioFormaPago_Internalname, A620MedioFormaPago, 1, cmbMedioFormaPago_Jsonclick, 0, "", "svchar", "", 1, cmbMedioFormaPago.Enabled, 0, (short)(0), 5, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(243);\"", "", true, "HLP_ImportacionQuadaren.htm");
            // The current value is stored on the combo object only after rendering, so the render
            // call above relies on the explicit value argument, not on this property.
            cmbMedioFormaPago.CurrentValue = A620MedioFormaPago;
            // The combo's list of values, produced by ToJavascriptSource, is sent as the "Values"
            // property under the combo's internal name, so the ajax response carries the options
            // as well as the selection.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbMedioFormaPago_Internalname, "Values", (String)(cmbMedioFormaPago.ToJavascriptSource()));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Pagado indemizacion", spelled as it is in the code.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarentotalpagado_Internalname, "Pagado indemizacion", "", "", lblTextblockimportacionquadarentotalpagado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A872ImportacionQuadarenTotalPagado.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 248,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with the grouped picture and event number 248.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenTotalPagado_Internalname, StringUtil.LTrim( StringUtil.NToC( A872ImportacionQuadarenTotalPagado, 18, 2, ".", "")), ((edtImportacionQuadarenTotalPagado_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A872ImportacionQuadarenTotalPagado, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A872ImportacionQuadarenTotalPagado, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(248);\"", "", "", "", "", edtImportacionQuadarenTotalPagado_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenTotalPagado_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "de servicio", while the field is
            // A873ImportacionQuadarenNumAniosSer.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarennumaniosser_Internalname, "de servicio", "", "", lblTextblockimportacionquadarennumaniosser_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The only field formatted with width 4 rather than 6: for 7, Str gives "   7" and
            // LTrim gives "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 253,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The picture "ZZZ9" has four digit positions, matching the 4 in both numeric slots;
            // the event number is 253.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenNumAniosSer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0, ".", "")), ((edtImportacionQuadarenNumAniosSer_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A873ImportacionQuadarenNumAniosSer), "ZZZ9")) : context.localUtil.Format( (decimal)(A873ImportacionQuadarenNumAniosSer), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(253);\"", "", "", "", "", edtImportacionQuadarenNumAniosSer_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenNumAniosSer_Enabled, 0, 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The visible label is "Mensual Ordinario", while the field is
            // A874ImportacionQuadarenUSMO.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarenusmo_Internalname, "Mensual Ordinario", "", "", lblTextblockimportacionquadarenusmo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A874ImportacionQuadarenUSMO.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 258,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with the grouped picture and event number 258.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenUSMO_Internalname, StringUtil.LTrim( StringUtil.NToC( A874ImportacionQuadarenUSMO, 18, 2, ".", "")), ((edtImportacionQuadarenUSMO_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A874ImportacionQuadarenUSMO, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A874ImportacionQuadarenUSMO, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(258);\"", "", "", "", "", edtImportacionQuadarenUSMO_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenUSMO_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The label "Acumulable" pairs with "No Acumulable" on the next row; the two fields
            // are A875 and A876.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadareningresoacu_Internalname, "Acumulable", "", "", lblTextblockimportacionquadareningresoacu_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A875ImportacionQuadarenIngresoAcu.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 263,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with event number 263.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenIngresoAcu_Internalname, StringUtil.LTrim( StringUtil.NToC( A875ImportacionQuadarenIngresoAcu, 18, 2, ".", "")), ((edtImportacionQuadarenIngresoAcu_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A875ImportacionQuadarenIngresoAcu, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A875ImportacionQuadarenIngresoAcu, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(263);\"", "", "", "", "", edtImportacionQuadarenIngresoAcu_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenIngresoAcu_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "No Acumulable" for A876ImportacionQuadarenIngresoNoAcu.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadareningresonoacu_Internalname, "No Acumulable", "", "", lblTextblockimportacionquadareningresonoacu_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A876ImportacionQuadarenIngresoNoAcu.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 268,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with event number 268.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenIngresoNoAcu_Internalname, StringUtil.LTrim( StringUtil.NToC( A876ImportacionQuadarenIngresoNoAcu, 18, 2, ".", "")), ((edtImportacionQuadarenIngresoNoAcu_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A876ImportacionQuadarenIngresoNoAcu, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A876ImportacionQuadarenIngresoNoAcu, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(268);\"", "", "", "", "", edtImportacionQuadarenIngresoNoAcu_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenIngresoNoAcu_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // First of three rows whose fields carry the Jub prefix.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarenjubtotalunaexhibicion_Internalname, "Una Exhibicion", "", "", lblTextblockimportacionquadarenjubtotalunaexhibicion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A915ImportacionQuadarenJubTotalUnaExhibicion.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 273,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with event number 273.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenJubTotalUnaExhibicion_Internalname, StringUtil.LTrim( StringUtil.NToC( A915ImportacionQuadarenJubTotalUnaExhibicion, 18, 2, ".", "")), ((edtImportacionQuadarenJubTotalUnaExhibicion_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A915ImportacionQuadarenJubTotalUnaExhibicion, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A915ImportacionQuadarenJubTotalUnaExhibicion, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(273);\"", "", "", "", "", edtImportacionQuadarenJubTotalUnaExhibicion_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenJubTotalUnaExhibicion_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Total Parcialidad" for A916ImportacionQuadarenJubTotalParcialidad.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarenjubtotalparcialidad_Internalname, "Total Parcialidad", "", "", lblTextblockimportacionquadarenjubtotalparcialidad_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for the partial total.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 278,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with event number 278.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenJubTotalParcialidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A916ImportacionQuadarenJubTotalParcialidad, 18, 2, ".", "")), ((edtImportacionQuadarenJubTotalParcialidad_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A916ImportacionQuadarenJubTotalParcialidad, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A916ImportacionQuadarenJubTotalParcialidad, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(278);\"", "", "", "", "", edtImportacionQuadarenJubTotalParcialidad_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenJubTotalParcialidad_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // Label "Monto Diario" for A917ImportacionQuadarenJubMontoDiario.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarenjubmontodiario_Internalname, "Monto Diario", "", "", lblTextblockimportacionquadarenjubmontodiario_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for A917ImportacionQuadarenJubMontoDiario.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 283,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // A decimal input with event number 283.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenJubMontoDiario_Internalname, StringUtil.LTrim( StringUtil.NToC( A917ImportacionQuadarenJubMontoDiario, 18, 2, ".", "")), ((edtImportacionQuadarenJubMontoDiario_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A917ImportacionQuadarenJubMontoDiario, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A917ImportacionQuadarenJubMontoDiario, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(283);\"", "", "", "", "", edtImportacionQuadarenJubMontoDiario_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenJubMontoDiario_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" class=\"td5\" >") ;
            /* Text block (FreeStyleTextBlock) Control */
            ClassString = "TextBlock";
            StyleString = "";
            // The last row. The visible label is "Causado", while the field is
            // A934ImportacionQuadarenSubsidioCausado.
            GxWebStd.gx_label_ctrl( context, lblTextblockimportacionquadarensubsidiocausado_Internalname, "Causado", "", "", lblTextblockimportacionquadarensubsidiocausado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Width-14, 2-decimal Str and LTrim for the last field.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 288,'',false,'',0)" + "\"";
            ClassString = "Attribute";
            StyleString = "";
            // The final input, with event number 288 and the same grouped picture as the other
            // amounts.
            GxWebStd.gx_single_line_edit( context, edtImportacionQuadarenSubsidioCausado_Internalname, StringUtil.LTrim( StringUtil.NToC( A934ImportacionQuadarenSubsidioCausado, 18, 2, ".", "")), ((edtImportacionQuadarenSubsidioCausado_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A934ImportacionQuadarenSubsidioCausado, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A934ImportacionQuadarenSubsidioCausado, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(288);\"", "", "", "", "", edtImportacionQuadarenSubsidioCausado_Jsonclick, 0, ClassString, StyleString, "", 1, edtImportacionQuadarenSubsidioCausado_Enabled, 0, 18, "chr", 1, "row", 18, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "right", "HLP_ImportacionQuadaren.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            // The table is closed here, right after the tbody opened at the start, so everything
            // between them forms one table.
            context.WriteHtmlText( "</table>") ;
            // Called only after the closing table tag, so whatever wb_table4_33_1L56e writes
            // follows the complete table.
            wb_table4_33_1L56e( true) ;
         }
         else
         {
            // The false path skips all markup but still calls the same method, so
            // wb_table4_33_1L56e runs on both paths and receives the flag.
            wb_table4_33_1L56e( false) ;
         }
      }

   }

}
