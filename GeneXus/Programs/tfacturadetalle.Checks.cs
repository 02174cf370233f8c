/*
 * Validates and derives the fields of one invoice line on a web component. CheckExtendedTable097
 * looks up the good or service, its unit of measure, the invoice and its client by the shared key
 * CveFteMT, and adds a ForeignKeyNotFound message for each missing row. It then fills descriptive
 * fields, enables or disables the discount and price inputs, and recomputes subtotal, tax and
 * total. OnLoadActions097 repeats those derivations from values already held, without queries,
 * while gxLoad_29 and gxLoad_30 answer single lookups by writing a JavaScript array literal to the
 * response. All methods share the class's attribute fields, the cursor slots on pr_default and the
 * AnyError flags.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Artech;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class tfacturadetalle : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Recomputes the derived state of a loaded line from fields already in memory: input
		/// enablement, the client display name, insert-mode defaults, then subtotal, tax and total,
		/// in that order because each step feeds the next. It runs no lookups, so the good, client
		/// and line fields must already be filled when it is called.
		/// </summary>
		protected void OnLoadActions097( )
		{
			AV153Pgmname = "TFacturaDetalle";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV153Pgmname", AV153Pgmname);
			/* Object Property */
			if ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 )
			{
				// Only the exact value "N" disables the discount input; any other value, blank
				// included, leaves it enabled. The flag goes out through Str with width 5 and then
				// LTrim, so the page receives "0" or "1".
				edtFacturaDetalleDescuentoBienServicio_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
			}
			else
			{
				edtFacturaDetalleDescuentoBienServicio_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
			}
			/* Object Property */
			if ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 )
			{
				// Only "S" locks the price input; every other value, blank included, leaves the
				// price editable.
				edtFacturaDetalleBienServicioPrecio_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
			}
			else
			{
				edtFacturaDetalleBienServicioPrecio_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
			}
			// The display name depends on the person type: "F" joins the first name and both
			// surnames, "M" uses the business name, and any other type gives an empty string. Each
			// part is trimmed, but both separating spaces are always added, so first name "X",
			// paternal surname "Y" and an empty maternal surname give "X Y " with a trailing
			// space.
			if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				else
				{
					A23ClienteNombreCompleto = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
			}
			// Insert-mode default: when Gx_mode is "INS", Gx_BScreen is 0 and the line's extended
			// description is blank, it is copied from the good's extended description. A value of
			// only spaces counts as blank after RTrim, and text the user already typed is kept.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A110FacturaDetalleDescripcionExt)) && ( Gx_BScreen == 0 ) )
			{
				A110FacturaDetalleDescripcionExt = A32BienesServiciosDescripcionExtendida;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
			}
			// Same pattern for the price: on insert with Gx_BScreen 0, a price of exactly 0 is
			// replaced by the good's catalogue price, so a price entered as 0 does not survive
			// this step.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (Convert.ToDecimal(0)==A97FacturaDetalleBienServicioPrecio) && ( Gx_BScreen == 0 ) )
			{
				A97FacturaDetalleBienServicioPrecio = A48BienesServiciosPrecio;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
			}
			// Subtotal is quantity times unit price minus the line's discount, and the discount is
			// taken once per line rather than per unit: 3 × 100.00 − 20.00 gives 280.00. It is
			// sent formatted to 14 digits with 2 decimals and left-trimmed, as "280.00".
			A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
			GXt_decimal3 = A101FacturaDetalleImpuesto;
			// Tax comes from rcalculaimpuestoporbienservicio, given the line's keys, the good and
			// the fresh subtotal, and returns through the out parameter GXt_decimal3. Because the
			// keys and subtotal are passed by ref, each is sent to the page again after the call.
			new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
			A101FacturaDetalleImpuesto = GXt_decimal3;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
			// The total has to follow the tax call because it adds the returned tax to the
			// subtotal: with 280.00 and a returned tax of 44.80, the total is 324.80.
			A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
		}

		/// <summary>
		/// Runs the full server-side check of one line against its related rows. The lookups run in
		/// a fixed order because later ones use keys that earlier ones load: the good supplies
		/// A46UnidadMedidaId for the unit lookup, and the invoice supplies A2ClienteId for the
		/// client lookup. Each failed lookup adds a message, sets AnyError and moves focus to the
		/// CveFteMT input. The derivations at the end then run with whatever values the fields
		/// hold.
		/// </summary>
		protected void CheckExtendedTable097( )
		{
			// Gx_BScreen is set to 1 and sent before standaloneModal runs. While it stays 1, the
			// insert-mode defaults near the end of this method, which need 0, are skipped.
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			AV153Pgmname = "TFacturaDetalle";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV153Pgmname", AV153Pgmname);
			/* Using cursor T00094 */
			pr_default.execute(2, new Object[] {A1CveFteMT, A30BienesServiciosId});
			// A status of 101 is the no-row case here. It sets both the shared AnyError1 and the
			// good-specific AnyError30.
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				AnyError30 = 1;
				GX_msglist.addItem("No existe 'Bien y/o servicio'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// Fields are copied only when neither flag is set. AnyError1 is shared by every lookup
			// and is not cleared in this method, so once one lookup fails, the later ones keep
			// their previous field values even when their row is found.
			if ( (AnyError1==0) && (AnyError30==0) )
			{
				A31BienesServiciosDescripcion = T00094_A31BienesServiciosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
				A32BienesServiciosDescripcionExtendida = T00094_A32BienesServiciosDescripcionExtendida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
				A48BienesServiciosPrecio = T00094_A48BienesServiciosPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
				A50BienesServiciosAsignarDescuento = T00094_A50BienesServiciosAsignarDescuento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
				A49BienesServiciosPrecioFijo = T00094_A49BienesServiciosPrecioFijo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
				A46UnidadMedidaId = T00094_A46UnidadMedidaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
				// The line keeps its good's unit when the form's hidden field comes back empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A418FacturaDetalleUnidadMedida)) )
				{
					A418FacturaDetalleUnidadMedida = A46UnidadMedidaId;
					// Clearing the null flag marks the copied unit as a real value rather than
					// null.
					n418FacturaDetalleUnidadMedida = false;
				}
			}
			// Enablement is decided only after the good's flags are read, so it reflects the good
			// just loaded; after a failed lookup, the flags held from before are used.
			pr_default.close(2);
			/* Object Property */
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
			/* Object Property */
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
			// This lookup uses the unit id just read from the good, so it must stay after the good
			// lookup.
			if ( (pr_default.getStatus(3) == 101) )
			{
				AnyError1 = 1;
				AnyError46 = 1;
				GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError1==0) && (AnyError46==0) )
			{
				A47UnidadMedidaDescripcion = T00095_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
			}
			pr_default.close(3);
			/* Using cursor T00096 */
			pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId});
			// The invoice row supplies series, folio and client id, and the client id is the key
			// for the next lookup.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError1 = 1;
				AnyError93 = 1;
				GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError1==0) && (AnyError93==0) )
			{
				A95SerieId = T00096_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
				A96SerieFolioId = T00096_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A2ClienteId = T00096_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
			}
			pr_default.close(4);
			/* Using cursor T00097 */
			pr_default.execute(5, new Object[] {A1CveFteMT, A2ClienteId});
			// Looks up the client by the id the invoice supplied; its name parts and person type
			// feed the display name built just below.
			if ( (pr_default.getStatus(5) == 101) )
			{
				AnyError1 = 1;
				AnyError2 = 1;
				GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError1==0) && (AnyError2==0) )
			{
				A7ClienteRFC = T00097_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A3ClienteNombre = T00097_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T00097_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T00097_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A17ClienteTipoPersona = T00097_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A6ClienteRazonSocial = T00097_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
			}
			pr_default.close(5);
			if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				else
				{
					A23ClienteNombreCompleto = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
			}
			/* Using cursor T00099 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			// This lookup is keyed by the line's own key and raises no error when the row is
			// missing: the line then gets total taxes of 0 instead of a message.
			if ( (pr_default.getStatus(6) != 101) )
			{
				A102FacturaDetalleTotalImpuestos = T00099_A102FacturaDetalleTotalImpuestos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
			}
			else
			{
				A102FacturaDetalleTotalImpuestos = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
			}
			pr_default.close(6);
			// These insert defaults and the subtotal, tax and total steps below mirror
			// OnLoadActions097, so a change to either calculation has to be made in both methods.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A110FacturaDetalleDescripcionExt)) && ( Gx_BScreen == 0 ) )
			{
				A110FacturaDetalleDescripcionExt = A32BienesServiciosDescripcionExtendida;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (Convert.ToDecimal(0)==A97FacturaDetalleBienServicioPrecio) && ( Gx_BScreen == 0 ) )
			{
				A97FacturaDetalleBienServicioPrecio = A48BienesServiciosPrecio;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
			}
			A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
			GXt_decimal3 = A101FacturaDetalleImpuesto;
			new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
			A101FacturaDetalleImpuesto = GXt_decimal3;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
			A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
		}

		/// <summary>
		/// Closes every cursor slot that CheckExtendedTable097 opens (2 to 6). The slots used by
		/// gxLoad_29 and gxLoad_30 are not touched here, because those methods close them
		/// themselves.
		/// </summary>
		protected void CloseExtendedTableCursors097( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
		}

		/// <summary>
		/// Has no body, so calling it changes no input's state; enablement is set by the methods
		/// above instead.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup of one good by CveFteMT and good id, writing the result straight into
		/// the response body. The body is a JavaScript array literal: an inner array of six quoted
		/// strings (description, extended description, price, discount flag, fixed-price flag,
		/// unit), followed by ",101" when no row was found.
		/// </summary>
		protected void gxLoad_29( string A1CveFteMT ,
								  string A30BienesServiciosId )
		{
			/* Using cursor T000912 */
			pr_default.execute(8, new Object[] {A1CveFteMT, A30BienesServiciosId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				AnyError1 = 1;
				AnyError30 = 1;
				GX_msglist.addItem("No existe 'Bien y/o servicio'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError1==0) && (AnyError30==0) )
			{
				A31BienesServiciosDescripcion = T000912_A31BienesServiciosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
				A32BienesServiciosDescripcionExtendida = T000912_A32BienesServiciosDescripcionExtendida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
				A48BienesServiciosPrecio = T000912_A48BienesServiciosPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
				A50BienesServiciosAsignarDescuento = T000912_A50BienesServiciosAsignarDescuento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
				A49BienesServiciosPrecioFijo = T000912_A49BienesServiciosPrecioFijo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
				A46UnidadMedidaId = T000912_A46UnidadMedidaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
			}
			// The body is written even when the lookup failed, so the inner array then carries
			// whatever values the fields held before.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// Each string passes through EncodeJSConstant inside double quotes so it stays a valid
			// JavaScript literal. The extended description is the one text field that is not
			// right-trimmed.
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A31BienesServiciosDescripcion)) + "\",");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( A32BienesServiciosDescripcionExtendida) + "\",");
			// The price uses NToC with "." as the decimal separator and no thousands separator, so
			// 1234.5 becomes "1234.50".
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", ""))) + "\",");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A50BienesServiciosAsignarDescuento)) + "\",");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A49BienesServiciosPrecioFijo)) + "\",");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A46UnidadMedidaId)) + "\"");
			context.GX_webresponse.AddString(")");
			// A trailing 101 after the inner array tells the caller that the row was missing; a
			// found row gives a one-element outer array.
			if ( (pr_default.getStatus(8) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// The cursor is closed only after its status has been read a second time for the
			// response.
			pr_default.close(8);
		}

		/// <summary>
		/// Uses the same protocol as gxLoad_29 for one unit of measure: the inner array holds only
		/// the unit description, and ",101" is appended when the unit is missing.
		/// </summary>
		protected void gxLoad_30( string A1CveFteMT ,
								  string A46UnidadMedidaId )
		{
			/* Using cursor T000913 */
			pr_default.execute(9, new Object[] {A1CveFteMT, A46UnidadMedidaId});
			if ( (pr_default.getStatus(9) == 101) )
			{
				AnyError1 = 1;
				AnyError46 = 1;
				GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError1==0) && (AnyError46==0) )
			{
				A47UnidadMedidaDescripcion = T000913_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A47UnidadMedidaDescripcion)) + "\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(9) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// Closing comes last, after getStatus(9) has been read for the trailing marker.
			pr_default.close(9);
		}

	}

}
