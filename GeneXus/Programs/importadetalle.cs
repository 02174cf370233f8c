/*
 * Reads the server side of a form request for one detail record, keyed by an ImportaEncabezadoId
 * and an ImportaDetalleId, inside the importadetalle partial class. On a POST it parses each
 * posted field, range-checks the numeric ones, sends each value back through the AJAX response,
 * and derives a null flag for each optional field from whether its final value is zero or blank.
 * After the A fields it reads the Z-prefixed copies, the IsConfirmed and IsModified counters and
 * the mode, and then calls standaloneNotModal. On any other request it calls standaloneNotModal
 * first. It then either loads a record in display mode using two keys taken from the URL
 * parameters, or switches to insert mode, and both branches end with standaloneModal. The A, Z and
 * n fields, AnyError, wbErr, GX_FocusControl and Gx_mode are class state shared with every method
 * called here.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs at the start of a request. assign_properties_default always runs first, and
		/// everything after it runs only if AnyError is still 0, so an error raised there skips
		/// both the POST parsing and the choice of mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart on the shared context is written 0 and then 1, so it holds 1 when
			// assign_properties_default runs.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// This is the only guard before parsing starts. Inside the POST branch, AnyError can
			// rise to 1 without ending the method, because a bad field is recorded and the parsing
			// moves on.
			if ( AnyError == 0 )
			{
				// StrCmp returns 0 for equal strings, so only a posted form enters this branch.
				// Any other request method goes to the else branch, which picks display or insert
				// mode.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Each integer field follows one pattern. CToN parses the posted text with the
					// '.' and ',' separators passed in, and a value below 0 or above 999999 is
					// rejected, which fits the six digits that the Str(…, 6, 0) echo is sized for.
					// The text is parsed anew for each comparison and again for the assignment.
					if ( (context.localUtil.CToN( cgiGet( edtImportaEncabezadoId_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaEncabezadoId_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						// A rejected field queues the message fetched by key GXM_badnum under the
						// field's upper-case name and sets AnyError to 1, but execution continues.
						// Every bad field therefore gets its own message. GX_FocusControl is
						// overwritten each time, so focus ends on the last bad field in this
						// order. Example: if both ids are out of range, two messages are queued
						// and focus lands on IMPORTADETALLEID.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADOID");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoId_Internalname;
						// The focus target goes into the AJAX response alongside the field values.
						// wbErr is set to true on every rejection and never set back to false
						// here.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected key is replaced by 0 rather than kept at an earlier value, so
						// later code sees either a checked value or 0, never the out-of-range
						// number.
						A766ImportaEncabezadoId = 0;
						// The reset value is sent as well, so the client receives "0" in place of
						// the rejected text.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
					}
					else
					{
						// The explicit decimal-to-int cast truncates toward zero. A posted 12.7 is
						// stored as 12, and Str pads it to width 6 before LTrim strips the leading
						// blanks, so the client receives "12".
						A766ImportaEncabezadoId = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoId_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
					}
					// The detail id passes the same 0..999999 check. This id and the header id are
					// the two values the viewer branch below reads from the URL before
					// getEqualNoModal.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleId_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleId_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						// Focus and the message are tied to IMPORTADETALLEID, so a bad detail id
						// moves focus away from a bad header id reported just above.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEID");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A840ImportaDetalleId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
					}
					else
					{
						A840ImportaDetalleId = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleId_Internalname), ".", ","));
						// Neither key has a null flag, so a posted 0 is kept as a plain 0.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
					}
					// Optional integer fields add a null flag. Both branches first set it to
					// false, and the line after the if/else recomputes it as true exactly when the
					// final value is 0. Example: a posted 0 and a rejected 1000000 both end with
					// A841 = 0 and n841 true, while a posted 57 ends with n841 false.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleCveEmpleado_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleCveEmpleado_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLECVEEMPLEADO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// The error branch sets n841 to false together with the 0, but the
						// recompute that follows turns it true, so a rejected employee value ends
						// up flagged as null rather than as a stored 0.
						A841ImportaDetalleCveEmpleado = 0;
						n841ImportaDetalleCveEmpleado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A841ImportaDetalleCveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0)));
					}
					else
					{
						A841ImportaDetalleCveEmpleado = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleCveEmpleado_Internalname), ".", ","));
						n841ImportaDetalleCveEmpleado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A841ImportaDetalleCveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0)));
					}
					// The flag comes from the final value, not from whether the posted text was
					// blank. It therefore also covers the 0 left by the error branch, and a 0 the
					// user typed cannot be told apart from an absent value.
					n841ImportaDetalleCveEmpleado = (bool)((0==A841ImportaDetalleCveEmpleado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// String fields take the posted text as it is, with no length check and no
					// error path. The flag is true when RTrim leaves nothing. For example, "   "
					// trims to nothing and counts as null, while " A" does not, because RTrim
					// keeps leading blanks.
					A842ImportaDetalleRFC = cgiGet( edtImportaDetalleRFC_Internalname);
					n842ImportaDetalleRFC = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A842ImportaDetalleRFC", A842ImportaDetalleRFC);
					n842ImportaDetalleRFC = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A842ImportaDetalleRFC))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TNumEmpleado is read as text, unlike CveEmpleado, so leading zeros or
					// letters pass through unparsed.
					A843ImportaDetalleTNumEmpleado = cgiGet( edtImportaDetalleTNumEmpleado_Internalname);
					n843ImportaDetalleTNumEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A843ImportaDetalleTNumEmpleado", A843ImportaDetalleTNumEmpleado);
					n843ImportaDetalleTNumEmpleado = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A843ImportaDetalleTNumEmpleado))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TNumPlaza uses the integer pattern and the zero-as-null rule. A posted -1 is
					// below 0, so it is reported, reset to 0 and flagged null.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTNumPlaza_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTNumPlaza_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETNUMPLAZA");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTNumPlaza_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// Resetting to 0 here means the recompute after this block flags TNumPlaza
						// as null.
						A844ImportaDetalleTNumPlaza = 0;
						n844ImportaDetalleTNumPlaza = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A844ImportaDetalleTNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0)));
					}
					else
					{
						A844ImportaDetalleTNumPlaza = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTNumPlaza_Internalname), ".", ","));
						n844ImportaDetalleTNumPlaza = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A844ImportaDetalleTNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0)));
					}
					n844ImportaDetalleTNumPlaza = (bool)((0==A844ImportaDetalleTNumPlaza) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TCantidad is limited to whole numbers from 0 to 999999. A posted 3.9 passes
					// the check and is stored as 3 by the truncating cast.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTCantidad_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTCantidad_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETCANTIDAD");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTCantidad_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// The reset to 0 together with the recompute below leaves n845 true after
						// a rejected quantity.
						A845ImportaDetalleTCantidad = 0;
						n845ImportaDetalleTCantidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845ImportaDetalleTCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A845ImportaDetalleTCantidad), 6, 0)));
					}
					else
					{
						A845ImportaDetalleTCantidad = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTCantidad_Internalname), ".", ","));
						n845ImportaDetalleTCantidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845ImportaDetalleTCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A845ImportaDetalleTCantidad), 6, 0)));
					}
					// Quantity 0 is treated as null, the same as an empty field.
					n845ImportaDetalleTCantidad = (bool)((0==A845ImportaDetalleTCantidad) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TUnidad is free text with the blank-means-null rule and no validation.
					A846ImportaDetalleTUnidad = cgiGet( edtImportaDetalleTUnidad_Internalname);
					n846ImportaDetalleTUnidad = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846ImportaDetalleTUnidad", A846ImportaDetalleTUnidad);
					n846ImportaDetalleTUnidad = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A846ImportaDetalleTUnidad))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// Decimal fields use a wider, asymmetric range from -9999999999.99 up to
					// 99999999999.99. They keep the parsed value without a cast, so fractional
					// digits survive. The echo uses Str width 14 with 2 decimals, so 1234.5 is
					// sent as "1234.50" after LTrim.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTValorUnitario_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTValorUnitario_Internalname), ".", ",") > 99999999999.99m ))
					{
						// The same GXM_badnum message is used for decimals, so the client cannot
						// tell from the message alone which range was exceeded.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETVALORUNITARIO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTValorUnitario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// Resetting to 0 after a rejection feeds the zero test below, so an
						// out-of-range unit value ends up flagged as null.
						A847ImportaDetalleTValorUnitario = 0;
						n847ImportaDetalleTValorUnitario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847ImportaDetalleTValorUnitario", StringUtil.LTrim( StringUtil.Str( A847ImportaDetalleTValorUnitario, 14, 2)));
					}
					else
					{
						// Negative amounts down to -9999999999.99 are accepted and stored as
						// parsed, with no rounding applied here.
						A847ImportaDetalleTValorUnitario = context.localUtil.CToN( cgiGet( edtImportaDetalleTValorUnitario_Internalname), ".", ",");
						n847ImportaDetalleTValorUnitario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847ImportaDetalleTValorUnitario", StringUtil.LTrim( StringUtil.Str( A847ImportaDetalleTValorUnitario, 14, 2)));
					}
					// Convert.ToDecimal(0) compares equal to 0.00m, so 0.00 sets the null flag,
					// while -0.01 and 0.01 leave it false.
					n847ImportaDetalleTValorUnitario = (bool)((Convert.ToDecimal(0)==A847ImportaDetalleTValorUnitario) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TTipoIndicador is plain text with no check. Only blank or all-space text
					// marks it null.
					A848ImportaDetalleTTipoIndicador = cgiGet( edtImportaDetalleTTipoIndicador_Internalname);
					n848ImportaDetalleTTipoIndicador = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848ImportaDetalleTTipoIndicador", A848ImportaDetalleTTipoIndicador);
					n848ImportaDetalleTTipoIndicador = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A848ImportaDetalleTTipoIndicador))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TClave follows the text rule, so a key made only of spaces becomes null
					// after RTrim.
					A849ImportaDetalleTClave = cgiGet( edtImportaDetalleTClave_Internalname);
					n849ImportaDetalleTClave = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849ImportaDetalleTClave", A849ImportaDetalleTClave);
					n849ImportaDetalleTClave = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A849ImportaDetalleTClave))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TConcepto is text. The value sent back to the client is the raw posted text,
					// not the trimmed one.
					A850ImportaDetalleTConcepto = cgiGet( edtImportaDetalleTConcepto_Internalname);
					n850ImportaDetalleTConcepto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A850ImportaDetalleTConcepto", A850ImportaDetalleTConcepto);
					n850ImportaDetalleTConcepto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A850ImportaDetalleTConcepto))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TTipoSat is text with the blank-means-null rule. Any non-blank value is
					// accepted unchanged.
					A851ImportaDetalleTTipoSat = cgiGet( edtImportaDetalleTTipoSat_Internalname);
					n851ImportaDetalleTTipoSat = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A851ImportaDetalleTTipoSat", A851ImportaDetalleTTipoSat);
					n851ImportaDetalleTTipoSat = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A851ImportaDetalleTTipoSat))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TImporte shares the decimal range. A posted 100000000000.00 exceeds
					// 99999999999.99, so it is reported, reset to 0 and flagged null.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporte_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporte_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETIMPORTE");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTImporte_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A852ImportaDetalleTImporte = 0;
						n852ImportaDetalleTImporte = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A852ImportaDetalleTImporte", StringUtil.LTrim( StringUtil.Str( A852ImportaDetalleTImporte, 14, 2)));
					}
					else
					{
						A852ImportaDetalleTImporte = context.localUtil.CToN( cgiGet( edtImportaDetalleTImporte_Internalname), ".", ",");
						n852ImportaDetalleTImporte = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A852ImportaDetalleTImporte", StringUtil.LTrim( StringUtil.Str( A852ImportaDetalleTImporte, 14, 2)));
					}
					n852ImportaDetalleTImporte = (bool)((Convert.ToDecimal(0)==A852ImportaDetalleTImporte) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TImporteGravado is validated on its own. Nothing here relates it to TImporte
					// or TImporteExento.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteGravado_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteGravado_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETIMPORTEGRAVADO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTImporteGravado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A853ImportaDetalleTImporteGravado = 0;
						n853ImportaDetalleTImporteGravado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A853ImportaDetalleTImporteGravado", StringUtil.LTrim( StringUtil.Str( A853ImportaDetalleTImporteGravado, 14, 2)));
					}
					else
					{
						A853ImportaDetalleTImporteGravado = context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteGravado_Internalname), ".", ",");
						n853ImportaDetalleTImporteGravado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A853ImportaDetalleTImporteGravado", StringUtil.LTrim( StringUtil.Str( A853ImportaDetalleTImporteGravado, 14, 2)));
					}
					n853ImportaDetalleTImporteGravado = (bool)((Convert.ToDecimal(0)==A853ImportaDetalleTImporteGravado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TImporteExento uses the same decimal pattern and the 14,2 echo format.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteExento_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteExento_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETIMPORTEEXENTO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTImporteExento_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A854ImportaDetalleTImporteExento = 0;
						n854ImportaDetalleTImporteExento = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A854ImportaDetalleTImporteExento", StringUtil.LTrim( StringUtil.Str( A854ImportaDetalleTImporteExento, 14, 2)));
					}
					else
					{
						A854ImportaDetalleTImporteExento = context.localUtil.CToN( cgiGet( edtImportaDetalleTImporteExento_Internalname), ".", ",");
						n854ImportaDetalleTImporteExento = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A854ImportaDetalleTImporteExento", StringUtil.LTrim( StringUtil.Str( A854ImportaDetalleTImporteExento, 14, 2)));
					}
					// An exempt amount of exactly 0 is flagged null just like a missing one.
					n854ImportaDetalleTImporteExento = (bool)((Convert.ToDecimal(0)==A854ImportaDetalleTImporteExento) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TIDReferencia is an integer in 0..999999. Zero means null, so a reference to
					// id 0 cannot be stored as a value.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTIDReferencia_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTIDReferencia_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETIDREFERENCIA");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTIDReferencia_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A855ImportaDetalleTIDReferencia = 0;
						n855ImportaDetalleTIDReferencia = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A855ImportaDetalleTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0)));
					}
					else
					{
						// The cast truncates, so 45.99 becomes reference 45.
						A855ImportaDetalleTIDReferencia = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTIDReferencia_Internalname), ".", ","));
						n855ImportaDetalleTIDReferencia = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A855ImportaDetalleTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0)));
					}
					n855ImportaDetalleTIDReferencia = (bool)((0==A855ImportaDetalleTIDReferencia) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TTipoMov is plain text with the blank-means-null rule.
					A856ImportaDetalleTTipoMov = cgiGet( edtImportaDetalleTTipoMov_Internalname);
					n856ImportaDetalleTTipoMov = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A856ImportaDetalleTTipoMov", A856ImportaDetalleTTipoMov);
					n856ImportaDetalleTTipoMov = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A856ImportaDetalleTTipoMov))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TConsecutivoIDRef uses the integer pattern. The upper bound is 999999, so
					// 1000000 is reported and reset to 0.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTConsecutivoIDRef_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTConsecutivoIDRef_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETCONSECUTIVOIDREF");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTConsecutivoIDRef_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A857ImportaDetalleTConsecutivoIDRef = 0;
						n857ImportaDetalleTConsecutivoIDRef = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrim( StringUtil.Str( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0)));
					}
					else
					{
						A857ImportaDetalleTConsecutivoIDRef = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTConsecutivoIDRef_Internalname), ".", ","));
						n857ImportaDetalleTConsecutivoIDRef = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrim( StringUtil.Str( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0)));
					}
					n857ImportaDetalleTConsecutivoIDRef = (bool)((0==A857ImportaDetalleTConsecutivoIDRef) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TIDx is range-checked like the keys but has no null flag, so neither a reset
					// nor a posted 0 marks it null.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTIDx_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTIDx_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETIDX");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTIDx_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A858ImportaDetalleTIDx = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A858ImportaDetalleTIDx", StringUtil.LTrim( StringUtil.Str( (decimal)(A858ImportaDetalleTIDx), 6, 0)));
					}
					else
					{
						// The value is truncated like the other integers. Because no flag follows,
						// 0 stays a real value for this field.
						A858ImportaDetalleTIDx = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTIDx_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A858ImportaDetalleTIDx", StringUtil.LTrim( StringUtil.Str( (decimal)(A858ImportaDetalleTIDx), 6, 0)));
					}
					// TNumProceso is stored as text, so a process number such as "007" keeps its
					// leading zeros.
					A859ImportaDetalleTNumProceso = cgiGet( edtImportaDetalleTNumProceso_Internalname);
					n859ImportaDetalleTNumProceso = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A859ImportaDetalleTNumProceso", A859ImportaDetalleTNumProceso);
					n859ImportaDetalleTNumProceso = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A859ImportaDetalleTNumProceso))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TEstatus is an integer status from 0 to 999999. A status of 0 is
					// indistinguishable from null after the recompute.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTEstatus_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTEstatus_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETESTATUS");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTEstatus_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A860ImportaDetalleTEstatus = 0;
						n860ImportaDetalleTEstatus = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A860ImportaDetalleTEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A860ImportaDetalleTEstatus), 6, 0)));
					}
					else
					{
						A860ImportaDetalleTEstatus = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTEstatus_Internalname), ".", ","));
						n860ImportaDetalleTEstatus = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A860ImportaDetalleTEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A860ImportaDetalleTEstatus), 6, 0)));
					}
					n860ImportaDetalleTEstatus = (bool)((0==A860ImportaDetalleTEstatus) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TRefConteo follows the integer pattern, and a rejected or posted 0 sets n861
					// true.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTRefConteo_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTRefConteo_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETREFCONTEO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTRefConteo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A861ImportaDetalleTRefConteo = 0;
						n861ImportaDetalleTRefConteo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A861ImportaDetalleTRefConteo", StringUtil.LTrim( StringUtil.Str( (decimal)(A861ImportaDetalleTRefConteo), 6, 0)));
					}
					else
					{
						A861ImportaDetalleTRefConteo = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTRefConteo_Internalname), ".", ","));
						n861ImportaDetalleTRefConteo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A861ImportaDetalleTRefConteo", StringUtil.LTrim( StringUtil.Str( (decimal)(A861ImportaDetalleTRefConteo), 6, 0)));
					}
					n861ImportaDetalleTRefConteo = (bool)((0==A861ImportaDetalleTRefConteo) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// THorasExtrasDias is limited to whole numbers. A posted 2.5 passes and is
					// stored as 2.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasDias_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasDias_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETHORASEXTRASDIAS");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTHorasExtrasDias_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A862ImportaDetalleTHorasExtrasDias = 0;
						n862ImportaDetalleTHorasExtrasDias = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A862ImportaDetalleTHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0)));
					}
					else
					{
						A862ImportaDetalleTHorasExtrasDias = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasDias_Internalname), ".", ","));
						n862ImportaDetalleTHorasExtrasDias = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A862ImportaDetalleTHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0)));
					}
					n862ImportaDetalleTHorasExtrasDias = (bool)((0==A862ImportaDetalleTHorasExtrasDias) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// THorasExtrasTipo is text. A value of spaces only is treated as absent.
					A863ImportaDetalleTHorasExtrasTipo = cgiGet( edtImportaDetalleTHorasExtrasTipo_Internalname);
					n863ImportaDetalleTHorasExtrasTipo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863ImportaDetalleTHorasExtrasTipo", A863ImportaDetalleTHorasExtrasTipo);
					n863ImportaDetalleTHorasExtrasTipo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A863ImportaDetalleTHorasExtrasTipo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// THorasExtrasCantidad uses the same integer bounds as the days field. The two
					// are checked independently.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasCantidad_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasCantidad_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETHORASEXTRASCANTIDAD");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTHorasExtrasCantidad_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A864ImportaDetalleTHorasExtrasCantidad = 0;
						n864ImportaDetalleTHorasExtrasCantidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0)));
					}
					else
					{
						A864ImportaDetalleTHorasExtrasCantidad = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTHorasExtrasCantidad_Internalname), ".", ","));
						n864ImportaDetalleTHorasExtrasCantidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0)));
					}
					n864ImportaDetalleTHorasExtrasCantidad = (bool)((0==A864ImportaDetalleTHorasExtrasCantidad) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TIncapacidadDias follows the integer pattern. A posted -3 is reported, reset
					// to 0 and flagged null.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTIncapacidadDias_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTIncapacidadDias_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETINCAPACIDADDIAS");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTIncapacidadDias_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A865ImportaDetalleTIncapacidadDias = 0;
						n865ImportaDetalleTIncapacidadDias = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A865ImportaDetalleTIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0)));
					}
					else
					{
						A865ImportaDetalleTIncapacidadDias = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleTIncapacidadDias_Internalname), ".", ","));
						n865ImportaDetalleTIncapacidadDias = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A865ImportaDetalleTIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0)));
					}
					n865ImportaDetalleTIncapacidadDias = (bool)((0==A865ImportaDetalleTIncapacidadDias) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TIncapacidadTipo is text with no check beyond the blank test.
					A866ImportaDetalleTIncapacidadTipo = cgiGet( edtImportaDetalleTIncapacidadTipo_Internalname);
					n866ImportaDetalleTIncapacidadTipo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A866ImportaDetalleTIncapacidadTipo", A866ImportaDetalleTIncapacidadTipo);
					n866ImportaDetalleTIncapacidadTipo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A866ImportaDetalleTIncapacidadTipo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TRecibo is text and is sent back to the client exactly as posted.
					A867ImportaDetalleTRecibo = cgiGet( edtImportaDetalleTRecibo_Internalname);
					n867ImportaDetalleTRecibo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A867ImportaDetalleTRecibo", A867ImportaDetalleTRecibo);
					n867ImportaDetalleTRecibo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A867ImportaDetalleTRecibo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TotalPagado uses the decimal range and two-decimal echo. Unlike the A85x
					// amounts, its field number is 888, which is placed before 884 to 887 in this
					// sequence.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleTotalPagado_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleTotalPagado_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLETOTALPAGADO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleTotalPagado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A888ImportaDetalleTotalPagado = 0;
						n888ImportaDetalleTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A888ImportaDetalleTotalPagado", StringUtil.LTrim( StringUtil.Str( A888ImportaDetalleTotalPagado, 14, 2)));
					}
					else
					{
						A888ImportaDetalleTotalPagado = context.localUtil.CToN( cgiGet( edtImportaDetalleTotalPagado_Internalname), ".", ",");
						n888ImportaDetalleTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A888ImportaDetalleTotalPagado", StringUtil.LTrim( StringUtil.Str( A888ImportaDetalleTotalPagado, 14, 2)));
					}
					n888ImportaDetalleTotalPagado = (bool)((Convert.ToDecimal(0)==A888ImportaDetalleTotalPagado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// NumAniosSer is the one field limited to 0..9999 and stored in a short. The
					// cast truncates, so 25.9 becomes 25, and the echo uses width 4.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleNumAniosSer_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleNumAniosSer_Internalname), ".", ",") > Convert.ToDecimal( 9999 ) ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLENUMANIOSSER");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleNumAniosSer_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A884ImportaDetalleNumAniosSer = 0;
						n884ImportaDetalleNumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884ImportaDetalleNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0)));
					}
					else
					{
						// 9999 fits in a short, so the checked range keeps the cast within bounds.
						A884ImportaDetalleNumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportaDetalleNumAniosSer_Internalname), ".", ","));
						n884ImportaDetalleNumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884ImportaDetalleNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0)));
					}
					n884ImportaDetalleNumAniosSer = (bool)((0==A884ImportaDetalleNumAniosSer) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// USMO uses the decimal range, so fractional amounts such as 1500.75 are kept.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleUSMO_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleUSMO_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEUSMO");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleUSMO_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A885ImportaDetalleUSMO = 0;
						n885ImportaDetalleUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A885ImportaDetalleUSMO", StringUtil.LTrim( StringUtil.Str( A885ImportaDetalleUSMO, 14, 2)));
					}
					else
					{
						A885ImportaDetalleUSMO = context.localUtil.CToN( cgiGet( edtImportaDetalleUSMO_Internalname), ".", ",");
						n885ImportaDetalleUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A885ImportaDetalleUSMO", StringUtil.LTrim( StringUtil.Str( A885ImportaDetalleUSMO, 14, 2)));
					}
					n885ImportaDetalleUSMO = (bool)((Convert.ToDecimal(0)==A885ImportaDetalleUSMO) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// IngresoAcu follows the decimal pattern. A zero amount marks it null.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoAcu_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoAcu_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEINGRESOACU");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleIngresoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A886ImportaDetalleIngresoAcu = 0;
						n886ImportaDetalleIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A886ImportaDetalleIngresoAcu", StringUtil.LTrim( StringUtil.Str( A886ImportaDetalleIngresoAcu, 14, 2)));
					}
					else
					{
						A886ImportaDetalleIngresoAcu = context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoAcu_Internalname), ".", ",");
						n886ImportaDetalleIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A886ImportaDetalleIngresoAcu", StringUtil.LTrim( StringUtil.Str( A886ImportaDetalleIngresoAcu, 14, 2)));
					}
					n886ImportaDetalleIngresoAcu = (bool)((Convert.ToDecimal(0)==A886ImportaDetalleIngresoAcu) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// IngresoNoAcu is the last field parsed from the visible inputs before the Z
					// copies are read.
					if ( (context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoNoAcu_Internalname), ".", ",") < -9999999999.99m ) || (context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoNoAcu_Internalname), ".", ",") > 99999999999.99m ))
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEINGRESONOACU");
						AnyError = 1;
						GX_FocusControl = edtImportaDetalleIngresoNoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A887ImportaDetalleIngresoNoAcu = 0;
						n887ImportaDetalleIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A887ImportaDetalleIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A887ImportaDetalleIngresoNoAcu, 14, 2)));
					}
					else
					{
						A887ImportaDetalleIngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportaDetalleIngresoNoAcu_Internalname), ".", ",");
						n887ImportaDetalleIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A887ImportaDetalleIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A887ImportaDetalleIngresoNoAcu, 14, 2)));
					}
					n887ImportaDetalleIngresoNoAcu = (bool)((Convert.ToDecimal(0)==A887ImportaDetalleIngresoNoAcu) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// Each Z-prefixed value is read from a posted field with its own name, parsed
					// and cast like its A counterpart but with no range check and no message. A
					// number outside the int range makes the cast throw an OverflowException
					// instead of adding an entry to the message list.
					Z766ImportaEncabezadoId = (int)(context.localUtil.CToN( cgiGet( "Z766ImportaEncabezadoId"), ".", ","));
					Z840ImportaDetalleId = (int)(context.localUtil.CToN( cgiGet( "Z840ImportaDetalleId"), ".", ","));
					Z841ImportaDetalleCveEmpleado = (int)(context.localUtil.CToN( cgiGet( "Z841ImportaDetalleCveEmpleado"), ".", ","));
					// Each null flag is computed again from its A value, not from the Z value just
					// read, so it repeats the result of the recompute made right after that
					// field's own parse.
					n841ImportaDetalleCveEmpleado = (bool)((0==A841ImportaDetalleCveEmpleado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z842ImportaDetalleRFC = cgiGet( "Z842ImportaDetalleRFC");
					n842ImportaDetalleRFC = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A842ImportaDetalleRFC))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z843ImportaDetalleTNumEmpleado = cgiGet( "Z843ImportaDetalleTNumEmpleado");
					n843ImportaDetalleTNumEmpleado = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A843ImportaDetalleTNumEmpleado))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z844ImportaDetalleTNumPlaza = (int)(context.localUtil.CToN( cgiGet( "Z844ImportaDetalleTNumPlaza"), ".", ","));
					n844ImportaDetalleTNumPlaza = (bool)((0==A844ImportaDetalleTNumPlaza) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z845ImportaDetalleTCantidad = (int)(context.localUtil.CToN( cgiGet( "Z845ImportaDetalleTCantidad"), ".", ","));
					n845ImportaDetalleTCantidad = (bool)((0==A845ImportaDetalleTCantidad) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z846ImportaDetalleTUnidad = cgiGet( "Z846ImportaDetalleTUnidad");
					n846ImportaDetalleTUnidad = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A846ImportaDetalleTUnidad))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z847ImportaDetalleTValorUnitario = context.localUtil.CToN( cgiGet( "Z847ImportaDetalleTValorUnitario"), ".", ",");
					n847ImportaDetalleTValorUnitario = (bool)((Convert.ToDecimal(0)==A847ImportaDetalleTValorUnitario) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z848ImportaDetalleTTipoIndicador = cgiGet( "Z848ImportaDetalleTTipoIndicador");
					n848ImportaDetalleTTipoIndicador = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A848ImportaDetalleTTipoIndicador))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z849ImportaDetalleTClave = cgiGet( "Z849ImportaDetalleTClave");
					n849ImportaDetalleTClave = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A849ImportaDetalleTClave))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z850ImportaDetalleTConcepto = cgiGet( "Z850ImportaDetalleTConcepto");
					n850ImportaDetalleTConcepto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A850ImportaDetalleTConcepto))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z851ImportaDetalleTTipoSat = cgiGet( "Z851ImportaDetalleTTipoSat");
					n851ImportaDetalleTTipoSat = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A851ImportaDetalleTTipoSat))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z852ImportaDetalleTImporte = context.localUtil.CToN( cgiGet( "Z852ImportaDetalleTImporte"), ".", ",");
					n852ImportaDetalleTImporte = (bool)((Convert.ToDecimal(0)==A852ImportaDetalleTImporte) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z853ImportaDetalleTImporteGravado = context.localUtil.CToN( cgiGet( "Z853ImportaDetalleTImporteGravado"), ".", ",");
					n853ImportaDetalleTImporteGravado = (bool)((Convert.ToDecimal(0)==A853ImportaDetalleTImporteGravado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z854ImportaDetalleTImporteExento = context.localUtil.CToN( cgiGet( "Z854ImportaDetalleTImporteExento"), ".", ",");
					n854ImportaDetalleTImporteExento = (bool)((Convert.ToDecimal(0)==A854ImportaDetalleTImporteExento) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z855ImportaDetalleTIDReferencia = (int)(context.localUtil.CToN( cgiGet( "Z855ImportaDetalleTIDReferencia"), ".", ","));
					n855ImportaDetalleTIDReferencia = (bool)((0==A855ImportaDetalleTIDReferencia) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z856ImportaDetalleTTipoMov = cgiGet( "Z856ImportaDetalleTTipoMov");
					n856ImportaDetalleTTipoMov = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A856ImportaDetalleTTipoMov))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z857ImportaDetalleTConsecutivoIDRef = (int)(context.localUtil.CToN( cgiGet( "Z857ImportaDetalleTConsecutivoIDRef"), ".", ","));
					n857ImportaDetalleTConsecutivoIDRef = (bool)((0==A857ImportaDetalleTConsecutivoIDRef) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// TIDx has no flag here either, matching its A field.
					Z858ImportaDetalleTIDx = (int)(context.localUtil.CToN( cgiGet( "Z858ImportaDetalleTIDx"), ".", ","));
					Z859ImportaDetalleTNumProceso = cgiGet( "Z859ImportaDetalleTNumProceso");
					n859ImportaDetalleTNumProceso = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A859ImportaDetalleTNumProceso))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z860ImportaDetalleTEstatus = (int)(context.localUtil.CToN( cgiGet( "Z860ImportaDetalleTEstatus"), ".", ","));
					n860ImportaDetalleTEstatus = (bool)((0==A860ImportaDetalleTEstatus) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z861ImportaDetalleTRefConteo = (int)(context.localUtil.CToN( cgiGet( "Z861ImportaDetalleTRefConteo"), ".", ","));
					n861ImportaDetalleTRefConteo = (bool)((0==A861ImportaDetalleTRefConteo) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z862ImportaDetalleTHorasExtrasDias = (int)(context.localUtil.CToN( cgiGet( "Z862ImportaDetalleTHorasExtrasDias"), ".", ","));
					n862ImportaDetalleTHorasExtrasDias = (bool)((0==A862ImportaDetalleTHorasExtrasDias) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z863ImportaDetalleTHorasExtrasTipo = cgiGet( "Z863ImportaDetalleTHorasExtrasTipo");
					n863ImportaDetalleTHorasExtrasTipo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A863ImportaDetalleTHorasExtrasTipo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z864ImportaDetalleTHorasExtrasCantidad = (int)(context.localUtil.CToN( cgiGet( "Z864ImportaDetalleTHorasExtrasCantidad"), ".", ","));
					n864ImportaDetalleTHorasExtrasCantidad = (bool)((0==A864ImportaDetalleTHorasExtrasCantidad) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z865ImportaDetalleTIncapacidadDias = (int)(context.localUtil.CToN( cgiGet( "Z865ImportaDetalleTIncapacidadDias"), ".", ","));
					n865ImportaDetalleTIncapacidadDias = (bool)((0==A865ImportaDetalleTIncapacidadDias) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z866ImportaDetalleTIncapacidadTipo = cgiGet( "Z866ImportaDetalleTIncapacidadTipo");
					n866ImportaDetalleTIncapacidadTipo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A866ImportaDetalleTIncapacidadTipo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z867ImportaDetalleTRecibo = cgiGet( "Z867ImportaDetalleTRecibo");
					n867ImportaDetalleTRecibo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A867ImportaDetalleTRecibo))) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z888ImportaDetalleTotalPagado = context.localUtil.CToN( cgiGet( "Z888ImportaDetalleTotalPagado"), ".", ",");
					n888ImportaDetalleTotalPagado = (bool)((Convert.ToDecimal(0)==A888ImportaDetalleTotalPagado) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// The short cast applies to the Z copy of NumAniosSer as well. A posted value
					// above 32767 would overflow at this cast.
					Z884ImportaDetalleNumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z884ImportaDetalleNumAniosSer"), ".", ","));
					n884ImportaDetalleNumAniosSer = (bool)((0==A884ImportaDetalleNumAniosSer) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z885ImportaDetalleUSMO = context.localUtil.CToN( cgiGet( "Z885ImportaDetalleUSMO"), ".", ",");
					n885ImportaDetalleUSMO = (bool)((Convert.ToDecimal(0)==A885ImportaDetalleUSMO) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z886ImportaDetalleIngresoAcu = context.localUtil.CToN( cgiGet( "Z886ImportaDetalleIngresoAcu"), ".", ",");
					n886ImportaDetalleIngresoAcu = (bool)((Convert.ToDecimal(0)==A886ImportaDetalleIngresoAcu) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					Z887ImportaDetalleIngresoNoAcu = context.localUtil.CToN( cgiGet( "Z887ImportaDetalleIngresoNoAcu"), ".", ",");
					n887ImportaDetalleIngresoNoAcu = (bool)((Convert.ToDecimal(0)==A887ImportaDetalleIngresoNoAcu) ? (Convert.ToBoolean(1)) : (Convert.ToBoolean(0)));
					// IsConfirmed and IsModified are posted numbers cast to short, so a value such
					// as 1.0 becomes 1.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// Gx_mode is assigned from the posted Mode field and then from vMODE, so the
					// vMODE text is what Gx_mode holds when standaloneNotModal runs.
					Gx_mode = cgiGet( "Mode");
					Gx_mode = cgiGet( "vMODE");
					// In the POST path standaloneNotModal runs after all fields, flags, Z copies
					// and the mode are set, so it sees the posted state.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request standaloneNotModal runs before the mode is chosen and
					// before any key is read.
					standaloneNotModal( ) ;
					// Only the exact string "viewer" in gxfirstwebparm selects the display path.
					// Any other value leads to insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// DSP is assigned and sent to the client before the keys are read.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The two GetNextPar calls are made in this order, with the header id
						// first and the detail id second, so swapping them would swap the keys.
						// NumberUtil.Val parses with '.' as the decimal point, the cast truncates,
						// and this path applies no 0..999999 check.
						A766ImportaEncabezadoId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
						A840ImportaDetalleId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
						// getEqualNoModal runs with both keys already assigned. DSP is assigned
						// again after it, so the page ends in display mode whatever Gx_mode held
						// after that call.
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The standard buttons are disabled for display mode before
						// standaloneModal, which is the last call on this path.
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Insert mode reads no keys from the URL and leaves the A fields as they
						// were. standaloneModal is again the final step.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
