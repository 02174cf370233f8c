/*
 * Sets up an invoice-detail form and loads one detail row into it, echoing every value it sets to
 * the Ajax response through `ajax_rsp_assign_attri` or `ajax_rsp_assign_prop` so the browser
 * matches the server state. `standaloneNotModal` resets `Gx_BScreen` and builds the goods/services
 * prompt link. It also copies the incoming context keys (`AV8CveFteMT`, `AV9FacturasId`,
 * `AV10FacturaDetalleId`) into the record keys and locks their edit controls. `standaloneModal`
 * then branches on `Gx_mode`. In "INS" mode with `Gx_BScreen` at 0, it runs a chain of cursors
 * where each one's result keys the next: invoice header, client, tax total, goods/services, then
 * unit of measure. `Load097` reads the whole joined row with cursor 7 and records whether it was
 * found in `RcdFound7` before running `OnLoadActions097`.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		#region Standalone statements

		/// <summary>
		/// Each context key follows the same pattern: a present value is copied into its attribute
		/// and its edit control is disabled (0), while an absent value leaves the attribute alone
		/// and the control enabled (1).
		/// </summary>
		protected void standaloneNotModal()
		{
			// `standaloneModal` runs its "INS" lookups only while `Gx_BScreen` is 0, so this reset
			// is what lets those lookups happen.
			Gx_BScreen = 0;
			// `Str(value, 1, 0)` renders the flag as a single-character string with no decimals,
			// so 0 is sent as "0".
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"Gx_BScreen",StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// In "DSP" mode the link is empty, so the field has no prompt. In any other mode the
			// link opens `prompttbienesserviciosi.aspx`, passing the CVEFTEMT control as input and
			// receiving BIENESSERVICIOSID and BIENESSERVICIOSDESCRIPCION back (`isOut`). `sPrefix`
			// is prepended to each id so it matches this component's prefixed controls.
			this.imgprompt_1_30_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttbienesserviciosi.aspx"+"',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT"+"'), id:'"+sPrefix+"CVEFTEMT"+"'},"+"{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSID"+"'), id:'"+sPrefix+"BIENESSERVICIOSID"+"',isOut: true},"+"{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSDESCRIPCION"+"'), id:'"+sPrefix+"BIENESSERVICIOSDESCRIPCION"+"',isOut: true}"+"],"+"null,"+"'"+sPrefix+"', false,"+"false);" : "");
			// `RTrim` runs before `IsNullOrEmpty`, so a value made only of spaces counts as empty.
			// For example, "   " leaves `A1CveFteMT` unchanged and its control enabled.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				A1CveFteMT = AV8CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A1CveFteMT",A1CveFteMT);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				// A fixed source key from the context must not be edited on the form, so its
				// control is turned off.
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			else
			{
				edtCveFteMT_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			// Zero means no invoice id was passed in; any nonzero value fixes `A93FacturasId`.
			// `Str(value, 6, 0)` right-aligns to width 6 and `LTrim` strips the padding, so 42 is
			// sent as "42".
			if ( ! (0==AV9FacturasId) )
			{
				A93FacturasId = AV9FacturasId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A93FacturasId",StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
			if ( ! (0==AV9FacturasId) )
			{
				// The invoice id control is locked whenever an id came from the context and is
				// enabled only when `AV9FacturasId` is 0.
				edtFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			else
			{
				edtFacturasId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			if ( ! (0==AV9FacturasId) )
			{
				edtFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			// Same rule for the detail line id: a nonzero `AV10FacturaDetalleId` is copied into
			// `A94FacturaDetalleId` and its control locked, while zero keeps the control editable.
			if ( ! (0==AV10FacturaDetalleId) )
			{
				A94FacturaDetalleId = AV10FacturaDetalleId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A94FacturaDetalleId",StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			}
			if ( ! (0==AV10FacturaDetalleId) )
			{
				edtFacturaDetalleId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleId_Enabled), 5, 0)));
			}
			else
			{
				edtFacturaDetalleId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleId_Enabled), 5, 0)));
			}
			if ( ! (0==AV10FacturaDetalleId) )
			{
				edtFacturaDetalleId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleId_Enabled), 5, 0)));
			}
			// The goods/services control is locked only when both conditions hold: the mode is
			// "INS" and a preset id is non-blank after trimming. In every other mode, or with a
			// blank preset, it is enabled.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15Insert_BienesServiciosId))) )
			{
				edtBienesServiciosId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Applies mode-dependent settings. "DLT" sets the form class to "K2BWarning". "INS" copies
		/// the preset goods/services id and, on a first pass, fills related data. The Enter button
		/// is disabled only in "DSP".
		/// </summary>
		protected void standaloneModal()
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				this_Class = "K2BWarning";
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// This assignment must happen before the lookups further down, because cursor 2 is
				// keyed by `A30BienesServiciosId`.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15Insert_BienesServiciosId))) )
				{
					A30BienesServiciosId = AV15Insert_BienesServiciosId;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A30BienesServiciosId",A30BienesServiciosId);
				}
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				// Display mode allows no confirmation, so Enter is disabled; every other mode
				// enables it.
				bttEnter_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			else
			{
				bttEnter_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The lookups below run in a fixed order because each cursor's parameters come
				// from the previous one's results. Cursor 4 yields `A2ClienteId` for cursor 5, and
				// cursor 2 yields `A46UnidadMedidaId` for cursor 3.
				if ( Gx_BScreen == 0 )
				{
					AV153Pgmname = "TFacturaDetalle";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"AV153Pgmname",AV153Pgmname);
					/* Using cursor T00096 */
					pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId});
					// Serie, folio and client id are taken from the first element of cursor 4's
					// result buffers, which was queried by source key and invoice id.
					A95SerieId = T00096_A95SerieId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A95SerieId",A95SerieId);
					A96SerieFolioId = T00096_A96SerieFolioId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A96SerieFolioId",StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
					A2ClienteId = T00096_A2ClienteId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A2ClienteId",StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					// Each cursor is closed before the next one is executed, so only one is open
					// at a time.
					pr_default.close(4);
					/* Using cursor T00097 */
					pr_default.execute(5, new Object[] {A1CveFteMT, A2ClienteId});
					// Client details are read from cursor 5, keyed by the source key and the
					// `A2ClienteId` just obtained from the invoice header.
					A7ClienteRFC = T00097_A7ClienteRFC[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A7ClienteRFC",A7ClienteRFC);
					A3ClienteNombre = T00097_A3ClienteNombre[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A3ClienteNombre",A3ClienteNombre);
					A4ClienteApellidoPaterno = T00097_A4ClienteApellidoPaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A4ClienteApellidoPaterno",A4ClienteApellidoPaterno);
					A5ClienteApellidoMaterno = T00097_A5ClienteApellidoMaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A5ClienteApellidoMaterno",A5ClienteApellidoMaterno);
					A17ClienteTipoPersona = T00097_A17ClienteTipoPersona[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A17ClienteTipoPersona",A17ClienteTipoPersona);
					A6ClienteRazonSocial = T00097_A6ClienteRazonSocial[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A6ClienteRazonSocial",A6ClienteRazonSocial);
					pr_default.close(5);
					// The full name depends on person type. "F" joins trimmed first name, paternal
					// and maternal surnames with single spaces, so "Ana", "Ruiz", "Paz" gives "Ana
					// Ruiz Paz". "M" uses the trimmed `RazonSocial`, and any other value gives "".
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A23ClienteNombreCompleto",A23ClienteNombreCompleto);
					}
					else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A23ClienteNombreCompleto",A23ClienteNombreCompleto);
					}
					else
					{
						A23ClienteNombreCompleto = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A23ClienteNombreCompleto",A23ClienteNombreCompleto);
					}
					/* Using cursor T00099 */
					pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
					// The code treats status 101 from cursor 6 as no row for this invoice line. In
					// that case the tax total is set to 0 instead of being read from the buffer.
					if ( (pr_default.getStatus(6) != 101) )
					{
						A102FacturaDetalleTotalImpuestos = T00099_A102FacturaDetalleTotalImpuestos[0];
						// `Str(value, 14, 2)` formats with two decimals before `LTrim` removes the
						// padding, so 15.5 is sent as "15.50".
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A102FacturaDetalleTotalImpuestos",StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
					}
					else
					{
						A102FacturaDetalleTotalImpuestos = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A102FacturaDetalleTotalImpuestos",StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
					}
					pr_default.close(6);
					/* Using cursor T00094 */
					pr_default.execute(2, new Object[] {A1CveFteMT, A30BienesServiciosId});
					// Cursor 2 is keyed by the source key and `A30BienesServiciosId`, which in
					// this mode may have just come from `AV15Insert_BienesServiciosId`.
					A31BienesServiciosDescripcion = T00094_A31BienesServiciosDescripcion[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A31BienesServiciosDescripcion",A31BienesServiciosDescripcion);
					A32BienesServiciosDescripcionExtendida = T00094_A32BienesServiciosDescripcionExtendida[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A32BienesServiciosDescripcionExtendida",A32BienesServiciosDescripcionExtendida);
					A48BienesServiciosPrecio = T00094_A48BienesServiciosPrecio[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A48BienesServiciosPrecio",StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
					A50BienesServiciosAsignarDescuento = T00094_A50BienesServiciosAsignarDescuento[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A50BienesServiciosAsignarDescuento",A50BienesServiciosAsignarDescuento);
					A49BienesServiciosPrecioFijo = T00094_A49BienesServiciosPrecioFijo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A49BienesServiciosPrecioFijo",A49BienesServiciosPrecioFijo);
					A46UnidadMedidaId = T00094_A46UnidadMedidaId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A46UnidadMedidaId",A46UnidadMedidaId);
					pr_default.close(2);
					// The discount field is locked only when the flag is exactly "N"; any other
					// value, including an empty one, keeps it editable.
					if ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 )
					{
						edtFacturaDetalleDescuentoBienServicio_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
					}
					else
					{
						edtFacturaDetalleDescuentoBienServicio_Enabled = 1;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
					}
					// The price field is locked when the fixed-price flag is exactly "S" and is
					// editable for any other value.
					if ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 )
					{
						edtFacturaDetalleBienServicioPrecio_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
					}
					else
					{
						edtFacturaDetalleBienServicioPrecio_Enabled = 1;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
					}
					/* Using cursor T00095 */
					pr_default.execute(3, new Object[] {A1CveFteMT, A46UnidadMedidaId});
					// The unit description comes from cursor 3, which is keyed by the
					// `A46UnidadMedidaId` read from cursor 2, so it cannot run earlier.
					A47UnidadMedidaDescripcion = T00095_A47UnidadMedidaDescripcion[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A47UnidadMedidaDescripcion",A47UnidadMedidaDescripcion);
					pr_default.close(3);
				}
			}
		}

		#endregion

		/// <summary>
		/// Executes cursor 7 with the three-part key (source key, invoice id, detail id) and fills
		/// attributes from one joined row. These include the client, goods/services, unit of
		/// measure, the stored detail values and the tax total. When no row comes back, `RcdFound7`
		/// and all attributes keep their previous values, but `OnLoadActions097` still runs.
		/// </summary>
		protected void Load097( )
		{
			/* Using cursor T000911 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// `RcdFound7` is set to 1 only on the found path; this method never resets it to
				// 0.
				RcdFound7 = 1;
				A7ClienteRFC = T000911_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A7ClienteRFC",A7ClienteRFC);
				A31BienesServiciosDescripcion = T000911_A31BienesServiciosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A31BienesServiciosDescripcion",A31BienesServiciosDescripcion);
				A32BienesServiciosDescripcionExtendida = T000911_A32BienesServiciosDescripcionExtendida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A32BienesServiciosDescripcionExtendida",A32BienesServiciosDescripcionExtendida);
				A47UnidadMedidaDescripcion = T000911_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A47UnidadMedidaDescripcion",A47UnidadMedidaDescripcion);
				A48BienesServiciosPrecio = T000911_A48BienesServiciosPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A48BienesServiciosPrecio",StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
				A50BienesServiciosAsignarDescuento = T000911_A50BienesServiciosAsignarDescuento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A50BienesServiciosAsignarDescuento",A50BienesServiciosAsignarDescuento);
				A49BienesServiciosPrecioFijo = T000911_A49BienesServiciosPrecioFijo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A49BienesServiciosPrecioFijo",A49BienesServiciosPrecioFijo);
				// From here the fields are the detail line's own stored price, quantity, discount,
				// extended description, unit and income source, rather than catalog values.
				A97FacturaDetalleBienServicioPrecio = T000911_A97FacturaDetalleBienServicioPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A97FacturaDetalleBienServicioPrecio",StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
				A98FacturaDetalleCantidad = T000911_A98FacturaDetalleCantidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A98FacturaDetalleCantidad",StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
				A99FacturaDetalleDescuentoBienServicio = T000911_A99FacturaDetalleDescuentoBienServicio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A99FacturaDetalleDescuentoBienServicio",StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
				A110FacturaDetalleDescripcionExt = T000911_A110FacturaDetalleDescripcionExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A110FacturaDetalleDescripcionExt",A110FacturaDetalleDescripcionExt);
				A418FacturaDetalleUnidadMedida = T000911_A418FacturaDetalleUnidadMedida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A418FacturaDetalleUnidadMedida",A418FacturaDetalleUnidadMedida);
				// The `n418FacturaDetalleUnidadMedida` flag is read from its own cursor buffer
				// next to the value. It is set on the server only and not sent in the Ajax
				// response.
				n418FacturaDetalleUnidadMedida = T000911_n418FacturaDetalleUnidadMedida[0];
				A462FacturaDetalleFteIngreso = T000911_A462FacturaDetalleFteIngreso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A462FacturaDetalleFteIngreso",StringUtil.LTrim( StringUtil.Str( (decimal)(A462FacturaDetalleFteIngreso), 10, 0)));
				// `n462FacturaDetalleFteIngreso` is likewise filled from the cursor alongside
				// `A462FacturaDetalleFteIngreso` and kept server-side.
				n462FacturaDetalleFteIngreso = T000911_n462FacturaDetalleFteIngreso[0];
				A3ClienteNombre = T000911_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A3ClienteNombre",A3ClienteNombre);
				A4ClienteApellidoPaterno = T000911_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A4ClienteApellidoPaterno",A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T000911_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A5ClienteApellidoMaterno",A5ClienteApellidoMaterno);
				A17ClienteTipoPersona = T000911_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A17ClienteTipoPersona",A17ClienteTipoPersona);
				A6ClienteRazonSocial = T000911_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A6ClienteRazonSocial",A6ClienteRazonSocial);
				// The key values for goods/services, unit, serie, folio and client come from the
				// same joined row, so they stay consistent with the descriptions read above
				// without separate lookups.
				A30BienesServiciosId = T000911_A30BienesServiciosId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A30BienesServiciosId",A30BienesServiciosId);
				A46UnidadMedidaId = T000911_A46UnidadMedidaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A46UnidadMedidaId",A46UnidadMedidaId);
				A95SerieId = T000911_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A95SerieId",A95SerieId);
				A96SerieFolioId = T000911_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A96SerieFolioId",StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A2ClienteId = T000911_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A2ClienteId",StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				// Unlike the "INS" path in `standaloneModal`, there is no separate default of 0
				// here; the tax total is whatever the joined row holds.
				A102FacturaDetalleTotalImpuestos = T000911_A102FacturaDetalleTotalImpuestos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix,false,"A102FacturaDetalleTotalImpuestos",StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
				// `ZM097` is called with -28 only when a row was found, and while cursor 7 is
				// still open.
				ZM097( -28) ;
			}
			// Cursor 7 is closed on both the found and not-found paths.
			pr_default.close(7);
			// `OnLoadActions097` runs after the cursor is closed, whether or not a row was found.
			OnLoadActions097( ) ;
		}
	}
}
