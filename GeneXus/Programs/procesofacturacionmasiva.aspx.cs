/*
 * Renders one row of the facturas grid on a web data-area page that keeps session state. It first
 * picks the row's background style, color and CSS lines class from the grid's Backcolorstyle
 * setting. Next it fills a new GXWebRow with eight edit columns from the A-prefixed values, and
 * writes per-row hidden fields for the Z-prefixed values, the row flags and each column's Enabled
 * state. Last, it appends the row to the grid container. Every control name ends in the current
 * row suffix sGXsfl_65_idx, so the row index fields must be set before each call.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Strings;
using GeneXus.Http;
using GeneXus.WebControls;


namespace GeneXus.Programs {
   public partial class procesofacturacionmasiva : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends exactly one grid row per call. The row's identity comes entirely from
      /// nGXsfl_65_idx and sGXsfl_65_idx. TempTags, ClassString, StyleString and ROClassString are
      /// shared fields that are overwritten for every column.
      /// </summary>
      protected void SendRow1G51( )
      {
         // A new row object is taken for each call, so nothing added to an earlier row carries
         // over into this one.
         Gridprocesofacturacionmasiva_facturasRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects one of four branches (0 to 3). Any other value skips all of
         // them, leaving Backstyle, Backcolor and Linesclass as they were.
         if ( subGridprocesofacturacionmasiva_facturas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridprocesofacturacionmasiva_facturas_Backstyle = 0;
            // The suffix is added only when a grid class is set. With an empty class, Linesclass
            // keeps whatever value it already had.
            if ( StringUtil.StrCmp(subGridprocesofacturacionmasiva_facturas_Class, "") != 0 )
            {
               subGridprocesofacturacionmasiva_facturas_Linesclass = subGridprocesofacturacionmasiva_facturas_Class+"Odd";
            }
         }
         else if ( subGridprocesofacturacionmasiva_facturas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridprocesofacturacionmasiva_facturas_Backstyle = 0;
            // Uniform style copies the grid-wide Allbackcolor, so every row gets the same color.
            subGridprocesofacturacionmasiva_facturas_Backcolor = subGridprocesofacturacionmasiva_facturas_Allbackcolor;
            // The color goes out as a container-div property through the Ajax response. Str with
            // length 9 and 0 decimals pads the number, and LTrim strips that padding, so a color
            // of 255 is sent as "255".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridprocesofacturacionmasiva_facturasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridprocesofacturacionmasiva_facturas_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGridprocesofacturacionmasiva_facturas_Class, "") != 0 )
            {
               subGridprocesofacturacionmasiva_facturas_Linesclass = subGridprocesofacturacionmasiva_facturas_Class+"Uniform";
            }
         }
         else if ( subGridprocesofacturacionmasiva_facturas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridprocesofacturacionmasiva_facturas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridprocesofacturacionmasiva_facturas_Class, "") != 0 )
            {
               subGridprocesofacturacionmasiva_facturas_Linesclass = subGridprocesofacturacionmasiva_facturas_Class+"Odd";
            }
            // Header style always uses this fixed color, whatever the row index is.
            subGridprocesofacturacionmasiva_facturas_Backcolor = 16513760;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridprocesofacturacionmasiva_facturasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridprocesofacturacionmasiva_facturas_Backcolor), 9, 0)));
         }
         else if ( subGridprocesofacturacionmasiva_facturas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridprocesofacturacionmasiva_facturas_Backstyle = 1;
            // Report style alternates rows by the parity of the numeric index. Index 4 takes this
            // branch (color 0, class suffix "Even"), while index 5 goes to the else branch (the
            // fixed color, suffix "Odd").
            if ( ((int)(nGXsfl_65_idx) % (2)) == 0 )
            {
               subGridprocesofacturacionmasiva_facturas_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridprocesofacturacionmasiva_facturasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridprocesofacturacionmasiva_facturas_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGridprocesofacturacionmasiva_facturas_Class, "") != 0 )
               {
                  subGridprocesofacturacionmasiva_facturas_Linesclass = subGridprocesofacturacionmasiva_facturas_Class+"Even";
               }
            }
            else
            {
               subGridprocesofacturacionmasiva_facturas_Backcolor = 16513760;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridprocesofacturacionmasiva_facturasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridprocesofacturacionmasiva_facturas_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGridprocesofacturacionmasiva_facturas_Class, "") != 0 )
               {
                  subGridprocesofacturacionmasiva_facturas_Linesclass = subGridprocesofacturacionmasiva_facturas_Class+"Odd";
               }
            }
         }
         // The gxoch1 handler sets this row's nIsMod_51 hidden field to 1 on the client. That is
         // the same field written near the end of this method. Each column's TempTags differs only
         // in the number passed to onfocus, which matches the number in its onblur handler.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 66,'',false,'" + sGXsfl_65_idx + "',65)\"";
         // All eight columns use the "Attribute" class with no inline style, and the read-only
         // class equals the normal class.
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This column passes the value through NToC as up to 6 integer digits, with the display
         // always left-trimmed from the "ZZZZZ9" picture. For example, 42 gives "42" for both. On
         // blur, the client checks it as an integer before raising the blur event.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaFact_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A534ProcesoFacturacionMasivaFact), 6, 0, ".", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A534ProcesoFacturacionMasivaFact), "ZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(66);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaFact_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaFact_Enabled,(short)1,(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Unlike the column above, the display text is left-trimmed only while the control is
         // enabled. When disabled, it keeps whatever padding the "ZZZ9" picture produces. The
         // value itself is limited to 4 digits.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaCaja_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A535ProcesoFacturacionMasivaCaja), 4, 0, ".", "")),((edtProcesoFacturacionMasivaCaja_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A535ProcesoFacturacionMasivaCaja), "ZZZ9")) : context.localUtil.Format( (decimal)(A535ProcesoFacturacionMasivaCaja), "ZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(67);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaCaja_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaCaja_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The date is formatted with the same "99/99/9999" picture for both value and display.
         // Client validation on blur uses day-month-year order with the 'spa' setting.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaCajaFec_Internalname,context.localUtil.Format(A536ProcesoFacturacionMasivaCajaFec, "99/99/9999"),context.localUtil.Format( A536ProcesoFacturacionMasivaCajaFec, "99/99/9999"),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(68);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaCajaFec_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaCajaFec_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The text value is right-trimmed and shown through a 15-character picture. It has no
         // client validation, only the blur event, and is left-aligned, unlike the numeric
         // columns.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaSerie_Internalname,StringUtil.RTrim( A537ProcesoFacturacionMasivaSerie),StringUtil.RTrim( context.localUtil.Format( A537ProcesoFacturacionMasivaSerie, "XXXXXXXXXXXXXXX")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(69);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaSerie_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaSerie_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)15,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Same pattern as the Caja column, but with 10 digits and the "ZZZZZZZZZ9" picture.
         // Trimming of the display text again depends on the Enabled flag.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A538ProcesoFacturacionMasivaFolio), 10, 0, ".", "")),((edtProcesoFacturacionMasivaFolio_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A538ProcesoFacturacionMasivaFolio), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A538ProcesoFacturacionMasivaFolio), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(70);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaFolio_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaFolio_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 71,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The decimal is sent with 2 decimals and no grouping, and displayed with thousands
         // separators. For example, 1234.5 becomes value "1234.50" and display "1,234.50" (trimmed
         // when enabled). On blur, valid_decimal is called with ',' and '.' separators and 2
         // decimals.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaImpDesc_Internalname,StringUtil.LTrim( StringUtil.NToC( A539ProcesoFacturacionMasivaImpDesc, 18, 2, ".", "")),((edtProcesoFacturacionMasivaImpDesc_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A539ProcesoFacturacionMasivaImpDesc, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A539ProcesoFacturacionMasivaImpDesc, "ZZZ,ZZZ,ZZZ,ZZ9.99")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(71);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaImpDesc_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaImpDesc_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This text column passes an empty display string and a width of 120. It is right-trimmed
         // and has only the blur event, with no validation.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaDescFteDes_Internalname,StringUtil.RTrim( A540ProcesoFacturacionMasivaDescFteDes),(String)"",(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(72);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaDescFteDes_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaDescFteDes_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)120,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_51_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The value is converted with length 10, but the display picture "ZZZZ9" has only five
         // positions.
         Gridprocesofacturacionmasiva_facturasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProcesoFacturacionMasivaFteDesc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A541ProcesoFacturacionMasivaFteDesc), 10, 0, ".", "")),((edtProcesoFacturacionMasivaFteDesc_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A541ProcesoFacturacionMasivaFteDesc), "ZZZZ9")) : context.localUtil.Format( (decimal)(A541ProcesoFacturacionMasivaFteDesc), "ZZZZ9")),(String)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(73);\"",(String)"",(String)"",(String)"",(String)"",(String)edtProcesoFacturacionMasivaFteDesc_Jsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)(-1),(int)edtProcesoFacturacionMasivaFteDesc_Enabled,(short)0,(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)65,(short)1,(short)(-1),(bool)true,(String)"right"});
         // The hidden fields written from here until the matching call with null are emitted in
         // the context of this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridprocesofacturacionmasiva_facturasRow);
         // Each hidden field name is the Z-prefixed name plus "_" and the row suffix, so rows
         // never collide. For a suffix S, the name is "Z534ProcesoFacturacionMasivaFact_S".
         GXCCtl = "Z534ProcesoFacturacionMasivaFact_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z534ProcesoFacturacionMasivaFact), 6, 0, ".", "")));
         GXCCtl = "Z535ProcesoFacturacionMasivaCaja_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z535ProcesoFacturacionMasivaCaja), 4, 0, ".", "")));
         GXCCtl = "Z536ProcesoFacturacionMasivaCajaFec_" + sGXsfl_65_idx;
         // The date is serialized with DToC, using mode 0 and a "/" separator, rather than the
         // display picture used for the visible column.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z536ProcesoFacturacionMasivaCajaFec, 0, "/"));
         GXCCtl = "Z537ProcesoFacturacionMasivaSerie_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z537ProcesoFacturacionMasivaSerie));
         GXCCtl = "Z538ProcesoFacturacionMasivaFolio_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538ProcesoFacturacionMasivaFolio), 10, 0, ".", "")));
         GXCCtl = "Z539ProcesoFacturacionMasivaImpDesc_" + sGXsfl_65_idx;
         // This hidden value is converted with length 14, while the visible column above uses
         // length 18. Both use 2 decimals.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z539ProcesoFacturacionMasivaImpDesc, 14, 2, ".", "")));
         GXCCtl = "Z540ProcesoFacturacionMasivaDescFteDes_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z540ProcesoFacturacionMasivaDescFteDes));
         GXCCtl = "Z541ProcesoFacturacionMasivaFteDesc_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z541ProcesoFacturacionMasivaFteDesc), 10, 0, ".", "")));
         // Three per-row flags follow: nRcdDeleted_51, nRcdExists_51 and nIsMod_51. Each is
         // written as up to 4 digits under a name ending in the row suffix.
         GXCCtl = "nRcdDeleted_51_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_51), 4, 0, ".", "")));
         GXCCtl = "nRcdExists_51_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_51), 4, 0, ".", "")));
         // This is the field the gxoch1 handlers of every column set to 1 on the client.
         GXCCtl = "nIsMod_51_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_51), 4, 0, ".", "")));
         // Each column's Enabled value is written to a hidden field named from the upper-case
         // column name, the row suffix and "Enabled". For suffix S and an enabled value of 1, the
         // first field is "PROCESOFACTURACIONMASIVAFACT_SEnabled" with value "1".
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFact_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaCaja_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaCajaFec_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaSerie_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFolio_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaImpDesc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaDescFteDes_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFteDesc_Enabled), 5, 0, ".", "")));
         // Passing null ends the row context opened above, so output written after this point is
         // not attached to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after its columns and hidden fields are
         // complete, so it is appended last.
         Gridprocesofacturacionmasiva_facturasContainer.AddRow(Gridprocesofacturacionmasiva_facturasRow);
      }

   }
}
