/*
 * Renders part of an invoice transaction form as HTML and starts the component's request handling.
 * wb_table4_16_0B9 writes a table of labelled edit fields for CveFteMT, the ID, the series, the
 * folio and the invoice folio. Before drawing each field, it registers that field's current value
 * in the AJAX response. It then hands off to wb_table4_16_0B9e, passing whether HTML was
 * generated. UserMain enters through standaloneStartup, which may run server startup once and then
 * always disables the standard buttons, applies enable/disable rules and calls Process, in that
 * order.
 */
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
  public partial class tfacturas : GXWebComponent, IRequiresSessionState
  {
    protected void wb_table4_16_0B9(bool wbgen)
    {
      // When wbgen is false no markup is written at all; the end method is still called, with
      // false, so the table's closing logic runs in both cases.
      if (!wbgen)
      {
        this.wb_table4_16_0B9e(false);
      }
      else
      {
        // Clears the shared style string so this table gets no inline style from an earlier table.
        this.sStyleString = "";
        GxWebStd.gx_table_start(this.context, this.tblTable2_Internalname, this.tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, this.sStyleString, "", 0);
        this.context.WriteHtmlText("<tbody>");
        this.context.WriteHtmlText("<tr>");
        this.context.WriteHtmlText("<td>");
        // Registers the current CveFteMT value in the AJAX response under its attribute name,
        // scoped by sPrefix, before the edit control is drawn.
        this.context.httpAjaxContext.ajax_rsp_assign_attri(this.sPrefix, false, "A1CveFteMT", A1CveFteMT);
        // Focus handler text embeds sPrefix, so the event is tied to this component's prefix;
        // TempTags is then extended with change and blur handlers below.
        this.TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 19,'" + this.sPrefix + "',false,'',0)\"";
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        // The "@!" picture and the blur handler that upper-cases the value both keep CveFteMT in
        // capitals. Visibility and enablement come from fields, and the length is 10.
        GxWebStd.gx_single_line_edit(this.context, this.edtCveFteMT_Internalname, StringUtil.RTrim(A1CveFteMT), StringUtil.RTrim(this.context.localUtil.Format(A1CveFteMT, "@!")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  " + "onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(19);\"", "", "", "", "", this.edtCveFteMT_Jsonclick, 0, this.ClassString, this.StyleString, "", this.edtCveFteMT_Visible, this.edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("</tr>");
        this.context.WriteHtmlText("<tr>");
        this.context.WriteHtmlText("<td>");
        this.ClassString = "TextBlock_TrnAttDesc";
        this.StyleString = "";
        GxWebStd.gx_label_ctrl(this.context, this.lblTextblockfacturasid_Internalname, "ID", "", "", this.lblTextblockfacturasid_Jsonclick, "", this.StyleString, this.ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("<td colspan=\"3\" >");
        // The ID is sent as text with 6 digits and no decimals, left-trimmed; e.g. 42 becomes "
        // 42" from Str and then "42".
        this.context.httpAjaxContext.ajax_rsp_assign_attri(this.sPrefix, false, "A93FacturasId", StringUtil.LTrim(StringUtil.Str((Decimal) this.A93FacturasId, 6, 0)));
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        // The "ZZZZZ9" picture suppresses leading zeros but keeps the last digit, so 0 displays as
        // "0". Visibility is fixed at 1 here, unlike CveFteMT.
        GxWebStd.gx_single_line_edit(this.context, this.edtFacturasId_Internalname, StringUtil.LTrim(StringUtil.NToC((Decimal) this.A93FacturasId, 6, 0, ".", "")), StringUtil.LTrim(this.context.localUtil.Format((Decimal) this.A93FacturasId, "ZZZZZ9")), "", "", "", "", "", this.edtFacturasId_Jsonclick, 0, this.ClassString, this.StyleString, "", 1, this.edtFacturasId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("</tr>");
        this.context.WriteHtmlText("<tr>");
        this.context.WriteHtmlText("<td>");
        this.ClassString = "TextBlock_TrnAttDesc";
        this.StyleString = "";
        GxWebStd.gx_label_ctrl(this.context, this.lblTextblockserieid_Internalname, "Serie", "", "", this.lblTextblockserieid_Jsonclick, "", this.StyleString, this.ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        // This row holds two label/value pairs (Serie and Folio), so each value cell spans one
        // column. Rows with a single pair use colspan 3 to fill the same four-column width.
        this.context.WriteHtmlText("<td colspan=\"1\" >");
        this.context.httpAjaxContext.ajax_rsp_assign_attri(this.sPrefix, false, "A95SerieId", A95SerieId);
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        GxWebStd.gx_single_line_edit(this.context, this.edtSerieId_Internalname, StringUtil.RTrim(A95SerieId), StringUtil.RTrim(this.context.localUtil.Format(A95SerieId, "XXXXXXXXXXXXXXX")), "", "", "", "", "", this.edtSerieId_Jsonclick, 0, this.ClassString, this.StyleString, "", 1, this.edtSerieId_Enabled, 1, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("<td>");
        this.ClassString = "TextBlock_TrnAttDesc";
        this.StyleString = "";
        GxWebStd.gx_label_ctrl(this.context, this.lblTextblockseriefolioid_Internalname, "Folio", "", "", this.lblTextblockseriefolioid_Jsonclick, "", this.StyleString, this.ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("<td colspan=\"1\" >");
        // The folio is sent with 10 digits and no decimals, matching the 10-character edit and its
        // "ZZZZZZZZZ9" picture below.
        this.context.httpAjaxContext.ajax_rsp_assign_attri(this.sPrefix, false, "A96SerieFolioId", StringUtil.LTrim(StringUtil.Str((Decimal) this.A96SerieFolioId, 10, 0)));
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        GxWebStd.gx_single_line_edit(this.context, this.edtSerieFolioId_Internalname, StringUtil.LTrim(StringUtil.NToC((Decimal) this.A96SerieFolioId, 10, 0, ".", "")), StringUtil.LTrim(this.context.localUtil.Format((Decimal) this.A96SerieFolioId, "ZZZZZZZZZ9")), "", "", "", "", "", this.edtSerieFolioId_Jsonclick, 0, this.ClassString, this.StyleString, "", 1, this.edtSerieFolioId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturas.htm");
        // Writes the CambiarFolio image value into a hidden field named "GXimg" plus the image's
        // internal name. The bitmap is then drawn in the same cell as the folio edit.
        GxWebStd.gx_hidden_field(this.context, "GXimg" + this.imgavCambiarfolio_Internalname, this.AV783CambiarFolio);
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        GxWebStd.gx_bitmap(this.context, this.imgavCambiarfolio_Internalname, this.AV783CambiarFolio, this.imgavCambiarfolio_Link, "", "", "K2B3", this.imgavCambiarfolio_Visible, this.imgavCambiarfolio_Enabled, "", "", 1, -1, 0, "", 0, "", 0, 0, 0, "", "", this.StyleString, this.ClassString, "", "", "''", "", "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("</tr>");
        this.context.WriteHtmlText("<tr>");
        this.context.WriteHtmlText("<td>");
        this.ClassString = "TextBlock_TrnAttDesc";
        this.StyleString = "";
        GxWebStd.gx_label_ctrl(this.context, this.lblTextblockseriefoliofactura_Internalname, "Folio de factura", "", "", this.lblTextblockseriefoliofactura_Jsonclick, "", this.StyleString, this.ClassString, 0, "", 1, 1, 0, "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("<td colspan=\"3\" >");
        this.context.httpAjaxContext.ajax_rsp_assign_attri(this.sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
        this.ClassString = "Attribute_Trn";
        this.StyleString = "";
        GxWebStd.gx_single_line_edit(this.context, this.edtSerieFolioFactura_Internalname, StringUtil.RTrim(A114SerieFolioFactura), StringUtil.RTrim(this.context.localUtil.Format(A114SerieFolioFactura, "XXXXXXXXXXXXXXX")), "", "", "", "", "", this.edtSerieFolioFactura_Jsonclick, 0, this.ClassString, this.StyleString, "", 1, this.edtSerieFolioFactura_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturas.htm");
        this.context.WriteHtmlText("</td>");
        this.context.WriteHtmlText("</tr>");
        this.context.WriteHtmlText("</tbody>");
        this.context.WriteHtmlText("</table>");
        // Only reached after </table> is written, so the end method runs with true once the whole
        // table is in the output.
        this.wb_table4_16_0B9e(true);
      }
    }

    protected void UserMain()
    {
      // Entry point for the component; all work is delegated to standaloneStartup.
      this.standaloneStartup();
    }

    protected void standaloneStartup()
    {
      // Server startup is considered only when the component has no prefix or nDraw is 1.
      if (StringUtil.Len(this.sPrefix) == 0 || this.nDraw == 1)
      {
        // nDoneStart guards standaloneStartupServer so it runs at most once while the flag stays
        // nonzero.
        if (this.nDoneStart == 0)
          this.standaloneStartupServer();
      }
      // These three steps run on every call, whether or not startup ran. Button disabling and
      // enableDisable come before Process.
      this.disable_std_buttons();
      this.enableDisable();
      this.Process();
    }
  }
}
