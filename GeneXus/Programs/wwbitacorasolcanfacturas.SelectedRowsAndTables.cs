/*
 * Reads the grid rows posted back from the browser and collects the checked ones into
 * AV24SelectedRows, and writes the opening HTML of the page's top table, error viewer and filter
 * header. S152 loops over the row count posted in nRC_Grid. For each row it rebuilds the shared
 * control-name fields from a zero-padded row suffix, reads every column into the A-prefixed
 * attributes and, for checked rows, copies them into a new SDT item. The two wb_ methods form a
 * chain: each writes its markup only when wbgen is true, but always calls the next writer with the
 * same flag.
 */
using System.Web.SessionState;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class wwbitacorasolcanfacturas : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Gathers the checked rows of grid 64 from the request into AV24SelectedRows. It uses the
		/// shared internal-name fields and the A-prefixed attributes as scratch state, so those
		/// hold the last row's values afterwards.
		/// </summary>
		protected void S152( )
		{
			// The posted row count is parsed with "." as the decimal and "," as the thousands
			// separator. A count of zero or less skips the loop entirely.
			nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ","));
			nGXsfl_64_fel_idx = 0;
			while ( nGXsfl_64_fel_idx < nRC_Grid )
			{
				// The row index normally advances by one. When the grid is on its last page and
				// the next index would exceed the records per page, it wraps to 1. Example: with
				// 10 records per page on the last page, index 10 gives 11 > 10, so the index
				// becomes 1.
				nGXsfl_64_fel_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1));
				// Formats the row index as a four-digit, zero-padded suffix, for example 7 becomes
				// "0007". Every control name below is built from this suffix.
				sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_fel_idx), 4, 0)), 4, "0");
				// The control-name fields are rebound to this row before each read, so each cgiGet
				// below fetches the current row's posted values and not another row's.
				chkavSelected_Internalname = "vSELECTED_"+sGXsfl_64_fel_idx ;
				edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_64_fel_idx ;
				edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_64_fel_idx ;
				edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFacturasId_Internalname = "BITACORASOLCANFACTURASID_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFacturasEjer_Internalname = "BITACORASOLCANFACTURASEJER_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFacturasUsuario_Internalname = "BITACORASOLCANFACTURASUSUARIO_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFacturasFecha_Internalname = "BITACORASOLCANFACTURASFECHA_"+sGXsfl_64_fel_idx ;
				cmbBitacoraSolCanFacturasEdo_Internalname = "BITACORASOLCANFACTURASEDO_"+sGXsfl_64_fel_idx ;
				edtFacturasUUID_Internalname = "FACTURASUUID_"+sGXsfl_64_fel_idx ;
				edtDatosFuenteId_Internalname = "DATOSFUENTEID_"+sGXsfl_64_fel_idx ;
				edtDatosFuenteRFC_Internalname = "DATOSFUENTERFC_"+sGXsfl_64_fel_idx ;
				edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_64_fel_idx ;
				edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFacturasObserv_Internalname = "BITACORASOLCANFACTURASOBSERV_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFactUsuarioVerifica_Internalname = "BITACORASOLCANFACTUSUARIOVERIFICA_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFactFechaVerifica_Internalname = "BITACORASOLCANFACTFECHAVERIFICA_"+sGXsfl_64_fel_idx ;
				edtBitacoraSolCanFactHoraVerifica_Internalname = "BITACORASOLCANFACTHORAVERIFICA_"+sGXsfl_64_fel_idx ;
				// The checkbox's posted text is converted to a bool. Only rows where this is true
				// are collected further down.
				AV26Selected = StringUtil.StrToBool( cgiGet( chkavSelected_Internalname));
				// The image column's value is posted under its control name with a "GXimg" prefix.
				AV15Display = cgiGet( "GXimg"+edtavDisplay_Internalname);
				// Key and RFC character columns are upper-cased as they are read. The free-text
				// columns, such as the UUID and the observations, are kept exactly as posted.
				A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
				A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
				A543BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasId_Internalname), ".", ","));
				A544BitacoraSolCanFacturasEjer = (short)(context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasEjer_Internalname), ".", ","));
				// Each n-prefixed flag paired with an attribute is cleared right after that
				// attribute is read from the form.
				n544BitacoraSolCanFacturasEjer = false;
				A545BitacoraSolCanFacturasUsuario = StringUtil.Upper( cgiGet( edtBitacoraSolCanFacturasUsuario_Internalname));
				n545BitacoraSolCanFacturasUsuario = false;
				A546BitacoraSolCanFacturasFecha = context.localUtil.CToD( cgiGet( edtBitacoraSolCanFacturasFecha_Internalname), 2);
				n546BitacoraSolCanFacturasFecha = false;
				// The combo's name and current value are set to this row's control, so the combo
				// reflects the posted choice. The same raw string is also stored in A547.
				cmbBitacoraSolCanFacturasEdo.Name = cmbBitacoraSolCanFacturasEdo_Internalname;
				cmbBitacoraSolCanFacturasEdo.CurrentValue = cgiGet( cmbBitacoraSolCanFacturasEdo_Internalname);
				A547BitacoraSolCanFacturasEdo = cgiGet( cmbBitacoraSolCanFacturasEdo_Internalname);
				n547BitacoraSolCanFacturasEdo = false;
				A167FacturasUUID = cgiGet( edtFacturasUUID_Internalname);
				A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ","));
				n63DatosFuenteId = false;
				A68DatosFuenteRFC = StringUtil.Upper( cgiGet( edtDatosFuenteRFC_Internalname));
				A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
				A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
				A548BitacoraSolCanFacturasObserv = cgiGet( edtBitacoraSolCanFacturasObserv_Internalname);
				n548BitacoraSolCanFacturasObserv = false;
				A549BitacoraSolCanFactUsuarioVerifica = StringUtil.Upper( cgiGet( edtBitacoraSolCanFactUsuarioVerifica_Internalname));
				n549BitacoraSolCanFactUsuarioVerifica = false;
				A550BitacoraSolCanFactFechaVerifica = context.localUtil.CToD( cgiGet( edtBitacoraSolCanFactFechaVerifica_Internalname), 2);
				n550BitacoraSolCanFactFechaVerifica = false;
				A551BitacoraSolCanFactHoraVerifica = cgiGet( edtBitacoraSolCanFactHoraVerifica_Internalname);
				n551BitacoraSolCanFactHoraVerifica = false;
				// Unchecked rows are read but discarded, so their values only linger in the
				// attributes until the next iteration.
				if ( AV26Selected )
				{
					// A fresh item is created for each selected row, so every entry added to the
					// collection is a separate object, not a shared one overwritten later.
					AV25SelectedRow = new SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem(context);
					AV25SelectedRow.gxTpr_Cveftemt = A1CveFteMT;
					// After each property is set, the whole updated item is written again to the
					// AJAX response under the name "AV25SelectedRow". The last write therefore
					// carries the fully populated row.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Facturasid = A93FacturasId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasid = A543BitacoraSolCanFacturasId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasejer = A544BitacoraSolCanFacturasEjer;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasusuario = A545BitacoraSolCanFacturasUsuario;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasfecha = A546BitacoraSolCanFacturasFecha;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasedo = A547BitacoraSolCanFacturasEdo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Facturasuuid = A167FacturasUUID;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Datosfuenteid = A63DatosFuenteId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Datosfuenterfc = A68DatosFuenteRFC;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Clienteid = A2ClienteId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Clienterfc = A7ClienteRFC;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacturasobserv = A548BitacoraSolCanFacturasObserv;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfactusuarioverifica = A549BitacoraSolCanFactUsuarioVerifica;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfactfechaverifica = A550BitacoraSolCanFactFechaVerifica;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					AV25SelectedRow.gxTpr_Bitacorasolcanfacthoraverifica = A551BitacoraSolCanFactHoraVerifica;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SelectedRow", AV25SelectedRow);
					// The completed item goes into AV24SelectedRows. Items added in earlier
					// iterations remain, so the collection ends up holding every checked row in
					// the order it was read.
					AV24SelectedRows.Add(AV25SelectedRow, 0);
				}
			}
			// The index is still 0 only when no rows were posted. In that case the control names
			// are pointed at row "0001" through nGXsfl_64_idx, so later code still finds names
			// with a valid suffix.
			if ( nGXsfl_64_fel_idx == 0 )
			{
				nGXsfl_64_idx = 1;
				sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
				chkavSelected_Internalname = "vSELECTED_"+sGXsfl_64_idx ;
				edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_64_idx ;
				edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_64_idx ;
				edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFacturasId_Internalname = "BITACORASOLCANFACTURASID_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFacturasEjer_Internalname = "BITACORASOLCANFACTURASEJER_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFacturasUsuario_Internalname = "BITACORASOLCANFACTURASUSUARIO_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFacturasFecha_Internalname = "BITACORASOLCANFACTURASFECHA_"+sGXsfl_64_idx ;
				cmbBitacoraSolCanFacturasEdo_Internalname = "BITACORASOLCANFACTURASEDO_"+sGXsfl_64_idx ;
				edtFacturasUUID_Internalname = "FACTURASUUID_"+sGXsfl_64_idx ;
				edtDatosFuenteId_Internalname = "DATOSFUENTEID_"+sGXsfl_64_idx ;
				edtDatosFuenteRFC_Internalname = "DATOSFUENTERFC_"+sGXsfl_64_idx ;
				edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_64_idx ;
				edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFacturasObserv_Internalname = "BITACORASOLCANFACTURASOBSERV_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFactUsuarioVerifica_Internalname = "BITACORASOLCANFACTUSUARIOVERIFICA_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFactFechaVerifica_Internalname = "BITACORASOLCANFACTFECHAVERIFICA_"+sGXsfl_64_idx ;
				edtBitacoraSolCanFactHoraVerifica_Internalname = "BITACORASOLCANFACTHORAVERIFICA_"+sGXsfl_64_idx ;
			}
			// Resets the read index to 1 once the posted rows have been processed.
			nGXsfl_64_fel_idx = 1;
		}

		/// <summary>
		/// Opens the outer full-width table with a 10px spacer cell and the actions-top div. It
		/// then hands off to the next table writer, leaving that div open.
		/// </summary>
		protected void wb_table2_11_3N2( bool wbgen )
		{
			if ( wbgen )
			{
				// The style string is cleared so that no style left over from earlier rendering
				// leaks into this table's start tag.
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table_Basic_Widht100Percent", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"width:10px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section_ActionsTop\" id=\"Section_ActionsTop\">") ;
				wb_table3_15_3N2( true) ;
			}
			else
			{
				wb_table3_15_3N2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Continues the markup after the actions section. It closes the div left open above,
		/// renders the message list, writes the filters header and opens the filters container for
		/// the next writer.
		/// </summary>
		protected void wb_table3_15_3N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionErrorViewerContainer\">") ;
				// ClassString and StyleString are shared fields, so they are reset before each
				// control that uses them.
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				context.WriteHtmlText( "</div>") ;
				// The header's click calls ChangeDivClassAndColapseDiv with the open and closed
				// header classes, the filter section's class and Section_Basic_DisplayNone.
				context.WriteHtmlText( "<div onclick=\"ChangeDivClassAndColapseDiv(event, 'Section_FiltersHeader', 'Section_FiltersHeaderClose', 'Section_Filters', 'Section_Basic_DisplayNone');\" title=\"Haz clic para maximizar/minimizar\" class=\"Section_FiltersHeader\" id=\"K2BSectionFiltersHeader\">") ;
				ClassString = "TextBlock_FilterTitle";
				StyleString = "";
				// Renders the "Filters" caption as a label linked to the page's help file.
				GxWebStd.gx_label_ctrl( context, lblTextblockfiltertitle_Internalname, "Filters", "", "", lblTextblockfiltertitle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWBitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_Filters\" id=\"K2BSectionFiltersContainer\">") ;
				// The filters container is left open here, and the next writer fills it.
				wb_table4_36_3N2( true) ;
			}
			else
			{
				// Even when nothing is generated, the chain below is still called with false, so
				// every nested writer runs on both paths.
				wb_table4_36_3N2( false) ;
			}
			return  ;
		}
	}
}
