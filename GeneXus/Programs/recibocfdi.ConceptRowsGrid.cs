/*
 * Builds one row of the concepts grid and appends it to the grid container. It first sets the
 * row's back style, back color and CSS line class, using the grid's back color style setting and,
 * for alternating colors, the parity of the row index. It then adds eight edit cells from the
 * current A-prefixed values. Most cells carry client handlers that flag the row as modified. It
 * then writes hidden fields for that row: the Z-prefixed values, three record state flags and each
 * cell's enabled flag. Callers must set the row index fields and the A/Z values before each call,
 * because everything reads shared class fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web.UI;  
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class recibocfdi : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Renders the row at index nGXsfl_85_idx, whose text suffix sGXsfl_85_idx names every
		/// hidden field and marker below. Both index fields must already point at the row being
		/// sent, or hidden values from different rows overwrite each other.
		/// </summary>
		protected void SendRow1B62( )
		{
			// A new row object is taken on each call; every cell below and the final AddRow act on
			// it.
			Gridrecibocfdi_conceptosRow = GXWebRow.GetNew(context);
			/* Backstyle column handling */
			if ( subGridrecibocfdi_conceptos_Backcolorstyle == 0 )
			{
				// Style 0 uses no back style. The line class gets the "Odd" suffix only when the
				// grid class is non-empty; with an empty class, Linesclass keeps whatever value it
				// held before.
				subGridrecibocfdi_conceptos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridrecibocfdi_conceptos_Class, "") != 0 )
				{
					subGridrecibocfdi_conceptos_Linesclass = subGridrecibocfdi_conceptos_Class+"Odd";
				}
			}
			else if ( subGridrecibocfdi_conceptos_Backcolorstyle == 1 )
			{
				// Style 1 gives every row the same color, taken from Allbackcolor, and uses the
				// "Uniform" line class.
				subGridrecibocfdi_conceptos_Backstyle = 0;
				/* Start of Attribute based back color */
				subGridrecibocfdi_conceptos_Backcolor = subGridrecibocfdi_conceptos_Allbackcolor;
				// The color goes to the client as a property of the container div, as a whole
				// number formatted to 9 places and then left-trimmed.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridrecibocfdi_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridrecibocfdi_conceptos_Backcolor), 9, 0)));
				/* End of Attribute based back color */
				if ( StringUtil.StrCmp(subGridrecibocfdi_conceptos_Class, "") != 0 )
				{
					subGridrecibocfdi_conceptos_Linesclass = subGridrecibocfdi_conceptos_Class+"Uniform";
				}
			}
			else if ( subGridrecibocfdi_conceptos_Backcolorstyle == 2 )
			{
				// Style 2 paints every row the same fixed color and uses the "Odd" line class,
				// whatever the row index.
				subGridrecibocfdi_conceptos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridrecibocfdi_conceptos_Class, "") != 0 )
				{
					subGridrecibocfdi_conceptos_Linesclass = subGridrecibocfdi_conceptos_Class+"Odd";
				}
				subGridrecibocfdi_conceptos_Backcolor = 16513760;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridrecibocfdi_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridrecibocfdi_conceptos_Backcolor), 9, 0)));
			}
			else if ( subGridrecibocfdi_conceptos_Backcolorstyle == 3 )
			{
				// Style 3 alternates by row index. For example, index 4 is even, so it gets color
				// 0 and the "Even" class, while index 5 gets 16513760 and the "Odd" class.
				subGridrecibocfdi_conceptos_Backstyle = 1;
				if ( ( nGXsfl_85_idx % 2 == 0 ) )
				{
					subGridrecibocfdi_conceptos_Backcolor = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridrecibocfdi_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridrecibocfdi_conceptos_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGridrecibocfdi_conceptos_Class, "") != 0 )
					{
						subGridrecibocfdi_conceptos_Linesclass = subGridrecibocfdi_conceptos_Class+"Even";
					}
				}
				else
				{
					subGridrecibocfdi_conceptos_Backcolor = 16513760;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridrecibocfdi_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridrecibocfdi_conceptos_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGridrecibocfdi_conceptos_Class, "") != 0 )
					{
						subGridrecibocfdi_conceptos_Linesclass = subGridrecibocfdi_conceptos_Class+"Odd";
					}
				}
			}
			// TempTags is rebuilt before each handled cell. The gxoch1 script sets this row's
			// nIsMod_62 hidden field to 1. The onfocus call passes the cell's control number (86
			// here), the row suffix and the grid number 85. If the suffix were "0003", the marker
			// set would be nIsMod_62_0003.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 86,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			// ClassString, StyleString and ROClassString are shared fields, so they are reset
			// before every cell to keep one cell's styling from leaking into the next.
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCveDetFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A909CveDetFolio), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A909CveDetFolio), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(86);\"", "", "", "", "", edtCveDetFolio_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtCveDetFolio_Enabled, (short)1, (short)0, "px", (short)17, "px", (short)6, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			// Unlike the first cell, this cell left-trims its formatted text only when it is
			// enabled; when disabled, the text keeps the padding the picture produces. The same
			// rule holds for every later numeric cell.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 87,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCveFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A419CveFteIng), 10, 0, ".", "")), ((edtCveFteIng_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A419CveFteIng), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A419CveFteIng), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(87);\"", "", "", "", "", edtCveFteIng_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtCveFteIng_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)10, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			// The DesFteIng cell gets no TempTags, so it carries no focus, change or blur handlers
			// and never sets the modification marker. Its text is right-trimmed, formatted with
			// the "@!" picture, sized 80 and left-aligned.
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDesFteIng_Internalname, StringUtil.RTrim( A421DesFteIng), StringUtil.RTrim( context.localUtil.Format( A421DesFteIng, "@!")), "", "", "", "", "", edtDesFteIng_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtDesFteIng_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)80, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "left"});
			// The EjeEdoCta cell is a 4-digit integer shown with the "ZZZ9" picture. On blur it
			// validates as an integer with ',' as the thousands separator, then raises blur for
			// control 89.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 89,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEjeEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A910EjeEdoCta), 4, 0, ".", "")), ((edtEjeEdoCta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A910EjeEdoCta), "ZZZ9")) : context.localUtil.Format( (decimal)(A910EjeEdoCta), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(89);\"", "", "", "", "", edtEjeEdoCta_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtEjeEdoCta_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)4, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			// PerEdoCta has the same 4-digit integer layout as the cell before; only the internal
			// name, value and control number 90 differ.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 90,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtPerEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A911PerEdoCta), 4, 0, ".", "")), ((edtPerEdoCta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A911PerEdoCta), "ZZZ9")) : context.localUtil.Format( (decimal)(A911PerEdoCta), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(90);\"", "", "", "", "", edtPerEdoCta_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtPerEdoCta_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)4, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			// ReciboDetImpAntesDev is a decimal with 18 places and 2 decimals, and blur validates
			// it as such. For example, 1234.5 is sent as the raw value "1234.50" and shown through
			// the picture as "1,234.50".
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtReciboDetImpAntesDev_Internalname, StringUtil.LTrim( StringUtil.NToC( A912ReciboDetImpAntesDev, 18, 2, ".", "")), ((edtReciboDetImpAntesDev_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A912ReciboDetImpAntesDev, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A912ReciboDetImpAntesDev, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(91);\"", "", "", "", "", edtReciboDetImpAntesDev_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtReciboDetImpAntesDev_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			// ReciboDetallePrincipal is a 6-digit integer with the "ZZZZZ9" picture and control
			// number 92.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtReciboDetallePrincipal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A913ReciboDetallePrincipal), 6, 0, ".", "")), ((edtReciboDetallePrincipal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A913ReciboDetallePrincipal), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A913ReciboDetallePrincipal), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(92);\"", "", "", "", "", edtReciboDetallePrincipal_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtReciboDetallePrincipal_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)6, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			// CanFteIng uses the same decimal layout and validation as ReciboDetImpAntesDev, with
			// control number 93.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_62_" + sGXsfl_85_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_85_idx + "',85)\"";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ClassString = "Attribute";
			StyleString = "";
			/* Attribute/Variable Labels */
			/* Property Enabled Row */
			ROClassString = ClassString;
			/* Subfile cell */
			Gridrecibocfdi_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCanFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A914CanFteIng, 18, 2, ".", "")), ((edtCanFteIng_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A914CanFteIng, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A914CanFteIng, "ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(93);\"", "", "", "", "", edtCanFteIng_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)-1, edtCanFteIng_Enabled, (short)0, (short)0, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)85, (short)1, (short)-1, true, "right"});
			/* End of Subfile cell */
			context.httpAjaxContext.ajax_sending_grid_row(Gridrecibocfdi_conceptosRow);
			// Hidden fields are written while the row is the one being sent. Each is named after
			// its Z value plus the row suffix, so each row keeps its own copy of the values last
			// read.
			GXCCtl = "Z909CveDetFolio_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z909CveDetFolio), 6, 0, ".", "")));
			GXCCtl = "Z910EjeEdoCta_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910EjeEdoCta), 4, 0, ".", "")));
			GXCCtl = "Z911PerEdoCta_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z911PerEdoCta), 4, 0, ".", "")));
			GXCCtl = "Z912ReciboDetImpAntesDev_" + sGXsfl_85_idx;
			// Both decimal Z values are written with 14 places and 2 decimals, using '.' as the
			// decimal point.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z912ReciboDetImpAntesDev, 14, 2, ".", "")));
			GXCCtl = "Z913ReciboDetallePrincipal_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z913ReciboDetallePrincipal), 6, 0, ".", "")));
			GXCCtl = "Z914CanFteIng_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z914CanFteIng, 14, 2, ".", "")));
			// The CveFteIng Z value is written after the other Z values, with 10 integer places,
			// matching the width of its visible cell.
			GXCCtl = "Z419CveFteIng_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z419CveFteIng), 10, 0, ".", "")));
			// The three record state flags follow. nIsMod_62 is the same hidden field that each
			// cell's gxoch1 script sets to 1 in the browser.
			GXCCtl = "nRcdDeleted_62_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_62), 4, 0, ".", "")));
			GXCCtl = "nRcdExists_62_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_62), 4, 0, ".", "")));
			// The server writes nIsMod_62's current value here; after that, only the client script
			// changes it for this row.
			GXCCtl = "nIsMod_62_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_62), 4, 0, ".", "")));
			// Each cell's enabled flag is written under the upper-case attribute name, the row
			// suffix and "Enabled", as a number up to 5 places. This includes DesFteIng, which has
			// no client handlers.
			GxWebStd.gx_hidden_field( context, "CVEDETFOLIO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveDetFolio_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CVEFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveFteIng_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DESFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDesFteIng_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EJEEDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEjeEdoCta_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PEREDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerEdoCta_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetImpAntesDev_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetallePrincipal_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CANFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanFteIng_Enabled), 5, 0, ".", "")));
			// Passing null ends the row's hidden-field section that began with the earlier call
			// carrying the row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The finished row joins the container only after all its cells and hidden fields are
			// set.
			Gridrecibocfdi_conceptosContainer.AddRow(Gridrecibocfdi_conceptosRow);
		}

	}
}
