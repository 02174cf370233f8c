/*
 * Rebuilds this invoice web component's state at the start of a server request, then picks the
 * record and mode to work with. On a POST aimed at this component, it reads the visible edit
 * fields, range-checks two numeric ids, and restores saved, hidden and parameter values from
 * prefixed form fields before calling standaloneNotModal. Otherwise it calls standaloneNotModal
 * first, then either opens the record read-only from URL parameters or loads it by primary key
 * according to Gx_mode. AnyError is shared across these steps and gates them, and every assigned
 * attribute is echoed to the client through ajax_rsp_assign_attri.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Web;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
	public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the startup event, applies default properties, then restores state either from the
		/// posted form or from URL parameters and the current mode; nothing past the startup steps
		/// runs when AnyError is already nonzero.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The context flag is 0 while E110B2 runs and is set to 1 right after it, so the flag
			// brackets the startup event.
			context.wbGlbDoneStart = 0;
			/* After Start, stand alone buffer 0 */
			E110B2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// Marks startup as done for this request; it is set whatever happens in the branches
			// below.
			nDoneStart = 1;
			// Only when no error has been raised so far does the code restore state or load a
			// record.
			if ( AnyError == 0 )
			{
				// The name of the event the browser posted, used to tell whether this component is
				// the target of the post.
				sXEvt = cgiGet( "_EventName");
				// Posted values are read only if the component has no prefix or the event name
				// contains the prefix, the component was not just created, and the request is a
				// POST. StringSearch returns a 1-based position, so a match anywhere gives a value
				// above 0. For example, prefix "W0012" and event "W0012E_ENTER" match at position
				// 1.
				if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.StringSearch( sXEvt,
				sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod(),
				"POST") == 0 )
				{
					// The key value is uppercased before it is stored, so a posted "abc" becomes
					// "ABC".
					A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					// CToN parses with "." as decimal point and "," as thousands separator, and
					// the cast to int drops any fraction. Clearing n93 marks the id as not null.
					A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
					n93FacturasId = false;
					// The echo formats the number with width 6 and no decimals, then trims leading
					// blanks, so 42 is sent back as "42".
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					A95SerieId = cgiGet( edtSerieId_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
					A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
					// The image variable is read from a field named with the "GXimg" prefix
					// followed by the control's internal name.
					AV783CambiarFolio = cgiGet( "GXimg" + imgavCambiarfolio_Internalname);
					A114SerieFolioFactura = cgiGet( edtSerieFolioFactura_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
					// DatosFuenteId must lie between 0 and 999999, matching its 6-digit display
					// width. The posted text is parsed once for each bound, and the value is only
					// stored after both checks pass.
					if ( ( ( context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						// Out of range: a bad-number message tied to DATOSFUENTEID is queued,
						// AnyError is set, focus moves to the field, and the value is reset to 0.
						// For example, "1000000" fails the upper bound and ends up stored as 0.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DATOSFUENTEID");
						AnyError = 1;
						GX_FocusControl = edtDatosFuenteId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A63DatosFuenteId = 0;
						n63DatosFuenteId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
					}
					else
					{
						A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ","));
						n63DatosFuenteId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
					}
					// Zero counts as null, so after the reset above, or a posted "0",
					// DatosFuenteId is flagged null. Any other valid number such as 15 leaves it
					// not null.
					n63DatosFuenteId = (0==A63DatosFuenteId ? true : false);
					A67DatosFuenteRazonSocial = cgiGet( edtDatosFuenteRazonSocial_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
					// The RFC is uppercased as it is read. The other text fields are stored
					// exactly as posted.
					A68DatosFuenteRFC = StringUtil.Upper( cgiGet( edtDatosFuenteRFC_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
					A70DatosFuenteCURP = cgiGet( edtDatosFuenteCURP_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
					A71DatosFuenteCalle = cgiGet( edtDatosFuenteCalle_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
					A72DatosFuenteNumExt = cgiGet( edtDatosFuenteNumExt_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
					A74DatosFuenteCodigoPostal = cgiGet( edtDatosFuenteCodigoPostal_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
					A75DatosFuenteColonia = cgiGet( edtDatosFuenteColonia_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
					A77DatosFuenteEstado = cgiGet( edtDatosFuenteEstado_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
					A78DatosFuentePais = cgiGet( edtDatosFuentePais_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
					// ClienteId is parsed into a long and checked against 0 to 9999999999, the
					// 10-digit range used by its display format. Values of that size would not fit
					// an int.
					if ( ( ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) ) )
					{
						// On a bad number the id is reset to 0. Unlike DatosFuenteId, ClienteId
						// has no null indicator here, so 0 is simply kept as a value.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLIENTEID");
						AnyError = 1;
						GX_FocusControl = edtClienteId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A2ClienteId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					}
					else
					{
						A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					}
					A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
					A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
					A8ClienteCURP = cgiGet( edtClienteCURP_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
					A9ClienteCalle = cgiGet( edtClienteCalle_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
					A10ClienteNumeroExt = cgiGet( edtClienteNumeroExt_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
					A12ClienteCodigoPostal = cgiGet( edtClienteCodigoPostal_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
					A13ClienteColonia = cgiGet( edtClienteColonia_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
					A15ClienteEstado = cgiGet( edtClienteEstado_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
					A16ClientePais = cgiGet( edtClientePais_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
					/* Read saved values. */
					Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
					Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z93FacturasId"), ".", ","));
					Z117FacturasEstado = cgiGet( sPrefix+"Z117FacturasEstado");
					Z118FacturasFechaRegistro = context.localUtil.CToD( cgiGet( sPrefix+"Z118FacturasFechaRegistro"), 0);
					Z119FacturasFechaHoraRegistro = cgiGet( sPrefix+"Z119FacturasFechaHoraRegistro");
					Z172FacturasUsuarioRegistro = cgiGet( sPrefix+"Z172FacturasUsuarioRegistro");
					Z120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( sPrefix+"Z120FacturasFechaImpresion"), 0);
					Z121FacturasFechaHoraImpresion = cgiGet( sPrefix+"Z121FacturasFechaHoraImpresion");
					Z167FacturasUUID = cgiGet( sPrefix+"Z167FacturasUUID");
					Z168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( sPrefix+"Z168FacturasFechaTimbrado"), 0);
					Z169FacturasHoraTimbrado = cgiGet( sPrefix+"Z169FacturasHoraTimbrado");
					Z171FacturasCorreoElectronico = cgiGet( sPrefix+"Z171FacturasCorreoElectronico");
					Z174FacturasFechaCancela = context.localUtil.CToD( cgiGet( sPrefix+"Z174FacturasFechaCancela"), 0);
					Z175FacturasHoraCancela = cgiGet( sPrefix+"Z175FacturasHoraCancela");
					Z176FacturasUsuarioCancela = cgiGet( sPrefix+"Z176FacturasUsuarioCancela");
					Z236FacturasTipoComprobante = cgiGet( sPrefix+"Z236FacturasTipoComprobante");
					// Each indicator in this block is computed from the current A value, not from
					// the Z value just read. The matching A values are read further down, where
					// their indicators are computed again.
					n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
					Z469FacturaReferenciaPago = cgiGet( sPrefix+"Z469FacturaReferenciaPago");
					n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
					Z468FacturasObservRecibo = cgiGet( sPrefix+"Z468FacturasObservRecibo");
					n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
					Z251FacturaFInicialCalculo = context.localUtil.CToD( cgiGet( sPrefix+"Z251FacturaFInicialCalculo"), 0);
					// For dates the null test is DateTime.MinValue instead of an empty string.
					n251FacturaFInicialCalculo = ((DateTime.MinValue==A251FacturaFInicialCalculo) ? true : false);
					Z252FacturaFFinalCalculo = context.localUtil.CToD( cgiGet( sPrefix+"Z252FacturaFFinalCalculo"), 0);
					n252FacturaFFinalCalculo = ((DateTime.MinValue==A252FacturaFFinalCalculo) ? true : false);
					Z308FacturasFormaDePago = cgiGet( sPrefix+"Z308FacturasFormaDePago");
					n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
					Z463FacturasMetodoPago = cgiGet( sPrefix+"Z463FacturasMetodoPago");
					n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
					Z464FacturasUsoCFDI = cgiGet( sPrefix+"Z464FacturasUsoCFDI");
					n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
					Z465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z465FacturasOrigenParcialidad"), ".", ","));
					// For numeric attributes the null test is equality with 0.
					n465FacturasOrigenParcialidad = (0==A465FacturasOrigenParcialidad ? true : false);
					Z466FacturasSerieParcialidad = cgiGet( sPrefix+"Z466FacturasSerieParcialidad");
					n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
					Z467FacturasFolioParcialidad = cgiGet( sPrefix+"Z467FacturasFolioParcialidad");
					n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
					Z522FacturasNombreRFCGenerico = cgiGet( sPrefix+"Z522FacturasNombreRFCGenerico");
					n522FacturasNombreRFCGenerico = (String.IsNullOrEmpty(StringUtil.RTrim( A522FacturasNombreRFCGenerico)) ? true : false);
					Z528FacturasCondicionesPago = cgiGet( sPrefix+"Z528FacturasCondicionesPago");
					n528FacturasCondicionesPago = (String.IsNullOrEmpty(StringUtil.RTrim( A528FacturasCondicionesPago)) ? true : false);
					Z552FacturasDonataria = cgiGet( sPrefix+"Z552FacturasDonataria");
					n552FacturasDonataria = (String.IsNullOrEmpty(StringUtil.RTrim( A552FacturasDonataria)) ? true : false);
					Z560FacturasTimbradoProceso = cgiGet( sPrefix+"Z560FacturasTimbradoProceso");
					n560FacturasTimbradoProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A560FacturasTimbradoProceso)) ? true : false);
					Z2ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z2ClienteId"), ".", ","));
					Z63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z63DatosFuenteId"), ".", ","));
					n63DatosFuenteId = (0==A63DatosFuenteId ? true : false);
					Z95SerieId = cgiGet( sPrefix+"Z95SerieId");
					Z96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z96SerieFolioId"), ".", ","));
					Z178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z178ConfTimCFDINominaId"), ".", ","));
					n178ConfTimCFDINominaId = (0==A178ConfTimCFDINominaId ? true : false);
					Z181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z181ConfTimCFDINominaPeriodoEje"), ".", ","));
					n181ConfTimCFDINominaPeriodoEje = (0==A181ConfTimCFDINominaPeriodoEje ? true : false);
					Z182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z182ConfTimCFDINominaPeriodo"), ".", ","));
					n182ConfTimCFDINominaPeriodo = (0==A182ConfTimCFDINominaPeriodo ? true : false);
					// The wcpO values restore the mode and the two key parameters kept from the
					// previous render, as they stand in hidden fields.
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
					wcpOAV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9FacturasId"), ".", ","));
					// These A attributes are first loaded from the same hidden Z fields just read.
					// Most are assigned again from their own hidden fields further down, and the
					// last read wins.
					A117FacturasEstado = cgiGet( sPrefix+"Z117FacturasEstado");
					A118FacturasFechaRegistro = context.localUtil.CToD( cgiGet( sPrefix+"Z118FacturasFechaRegistro"), 0);
					A119FacturasFechaHoraRegistro = cgiGet( sPrefix+"Z119FacturasFechaHoraRegistro");
					A172FacturasUsuarioRegistro = cgiGet( sPrefix+"Z172FacturasUsuarioRegistro");
					A120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( sPrefix+"Z120FacturasFechaImpresion"), 0);
					A121FacturasFechaHoraImpresion = cgiGet( sPrefix+"Z121FacturasFechaHoraImpresion");
					A167FacturasUUID = cgiGet( sPrefix+"Z167FacturasUUID");
					A168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( sPrefix+"Z168FacturasFechaTimbrado"), 0);
					A169FacturasHoraTimbrado = cgiGet( sPrefix+"Z169FacturasHoraTimbrado");
					A171FacturasCorreoElectronico = cgiGet( sPrefix+"Z171FacturasCorreoElectronico");
					A174FacturasFechaCancela = context.localUtil.CToD( cgiGet( sPrefix+"Z174FacturasFechaCancela"), 0);
					A175FacturasHoraCancela = cgiGet( sPrefix+"Z175FacturasHoraCancela");
					A176FacturasUsuarioCancela = cgiGet( sPrefix+"Z176FacturasUsuarioCancela");
					A236FacturasTipoComprobante = cgiGet( sPrefix+"Z236FacturasTipoComprobante");
					// The indicator is cleared and then recomputed, so its final value depends
					// only on whether the trimmed text is empty. For example, "  " trims to "" and
					// is flagged null.
					n236FacturasTipoComprobante = false;
					n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
					A469FacturaReferenciaPago = cgiGet( sPrefix+"Z469FacturaReferenciaPago");
					n469FacturaReferenciaPago = false;
					n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
					A468FacturasObservRecibo = cgiGet( sPrefix+"Z468FacturasObservRecibo");
					n468FacturasObservRecibo = false;
					n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
					// The date is converted with CToD, and a result equal to DateTime.MinValue
					// flags the attribute as null.
					A251FacturaFInicialCalculo = context.localUtil.CToD( cgiGet( sPrefix+"Z251FacturaFInicialCalculo"), 0);
					n251FacturaFInicialCalculo = false;
					n251FacturaFInicialCalculo = ((DateTime.MinValue==A251FacturaFInicialCalculo) ? true : false);
					A252FacturaFFinalCalculo = context.localUtil.CToD( cgiGet( sPrefix+"Z252FacturaFFinalCalculo"), 0);
					n252FacturaFFinalCalculo = false;
					n252FacturaFFinalCalculo = ((DateTime.MinValue==A252FacturaFFinalCalculo) ? true : false);
					A308FacturasFormaDePago = cgiGet( sPrefix+"Z308FacturasFormaDePago");
					n308FacturasFormaDePago = false;
					n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
					A463FacturasMetodoPago = cgiGet( sPrefix+"Z463FacturasMetodoPago");
					n463FacturasMetodoPago = false;
					n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
					A464FacturasUsoCFDI = cgiGet( sPrefix+"Z464FacturasUsoCFDI");
					n464FacturasUsoCFDI = false;
					n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
					// Numeric values go through CToN and a cast, and a result of 0 is flagged
					// null.
					A465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z465FacturasOrigenParcialidad"), ".", ","));
					n465FacturasOrigenParcialidad = false;
					n465FacturasOrigenParcialidad = (0==A465FacturasOrigenParcialidad ? true : false);
					A466FacturasSerieParcialidad = cgiGet( sPrefix+"Z466FacturasSerieParcialidad");
					n466FacturasSerieParcialidad = false;
					n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
					A467FacturasFolioParcialidad = cgiGet( sPrefix+"Z467FacturasFolioParcialidad");
					n467FacturasFolioParcialidad = false;
					n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
					A522FacturasNombreRFCGenerico = cgiGet( sPrefix+"Z522FacturasNombreRFCGenerico");
					n522FacturasNombreRFCGenerico = false;
					n522FacturasNombreRFCGenerico = (String.IsNullOrEmpty(StringUtil.RTrim( A522FacturasNombreRFCGenerico)) ? true : false);
					A528FacturasCondicionesPago = cgiGet( sPrefix+"Z528FacturasCondicionesPago");
					n528FacturasCondicionesPago = false;
					n528FacturasCondicionesPago = (String.IsNullOrEmpty(StringUtil.RTrim( A528FacturasCondicionesPago)) ? true : false);
					A552FacturasDonataria = cgiGet( sPrefix+"Z552FacturasDonataria");
					n552FacturasDonataria = false;
					n552FacturasDonataria = (String.IsNullOrEmpty(StringUtil.RTrim( A552FacturasDonataria)) ? true : false);
					A560FacturasTimbradoProceso = cgiGet( sPrefix+"Z560FacturasTimbradoProceso");
					n560FacturasTimbradoProceso = false;
					n560FacturasTimbradoProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A560FacturasTimbradoProceso)) ? true : false);
					// These three values are seeded from the Z fields here and replaced from the
					// plain CONFTIM… hidden fields further down.
					A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z178ConfTimCFDINominaId"), ".", ","));
					n178ConfTimCFDINominaId = false;
					n178ConfTimCFDINominaId = (0==A178ConfTimCFDINominaId ? true : false);
					A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z181ConfTimCFDINominaPeriodoEje"), ".", ","));
					n181ConfTimCFDINominaPeriodoEje = false;
					n181ConfTimCFDINominaPeriodoEje = (0==A181ConfTimCFDINominaPeriodoEje ? true : false);
					A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z182ConfTimCFDINominaPeriodo"), ".", ","));
					n182ConfTimCFDINominaPeriodo = false;
					n182ConfTimCFDINominaPeriodo = (0==A182ConfTimCFDINominaPeriodo ? true : false);
					// Confirmation and modification state come back from hidden fields as short
					// integers.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
					// The mode is read from the "Mode" field here but assigned again from "vMODE"
					// at the end of this block, so the later field is the one in effect.
					Gx_mode = cgiGet( sPrefix+"Mode");
					// The N values are the foreign key values kept in hidden fields: serie, folio,
					// client, data source and payroll configuration.
					N95SerieId = cgiGet( sPrefix+"N95SerieId");
					N96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"N96SerieFolioId"), ".", ","));
					N2ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"N2ClienteId"), ".", ","));
					N63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"N63DatosFuenteId"), ".", ","));
					// These indicators are again derived from the A values, not from the N values
					// just read. For DatosFuenteId that is the visible field parsed above.
					n63DatosFuenteId = (0==A63DatosFuenteId ? true : false);
					N178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"N178ConfTimCFDINominaId"), ".", ","));
					n178ConfTimCFDINominaId = (0==A178ConfTimCFDINominaId ? true : false);
					N181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"N181ConfTimCFDINominaPeriodoEje"), ".", ","));
					n181ConfTimCFDINominaPeriodoEje = (0==A181ConfTimCFDINominaPeriodoEje ? true : false);
					N182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"N182ConfTimCFDINominaPeriodo"), ".", ","));
					n182ConfTimCFDINominaPeriodo = (0==A182ConfTimCFDINominaPeriodo ? true : false);
					// The client name parts, person type and business name come from hidden
					// fields, not from editable controls.
					A3ClienteNombre = cgiGet( sPrefix+"CLIENTENOMBRE");
					A4ClienteApellidoPaterno = cgiGet( sPrefix+"CLIENTEAPELLIDOPATERNO");
					A5ClienteApellidoMaterno = cgiGet( sPrefix+"CLIENTEAPELLIDOMATERNO");
					A17ClienteTipoPersona = cgiGet( sPrefix+"CLIENTETIPOPERSONA");
					A6ClienteRazonSocial = cgiGet( sPrefix+"CLIENTERAZONSOCIAL");
					// Parameter variables and the Insert_ defaults are restored from hidden fields
					// whose names start with "v".
					AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
					AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFACTURASID"), ".", ","));
					AV14Insert_SerieId = cgiGet( sPrefix+"vINSERT_SERIEID");
					AV15Insert_SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_SERIEFOLIOID"), ".", ","));
					AV136SerieId = cgiGet( sPrefix+"vSERIEID");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
					AV93SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vSERIEFOLIOID"), ".", ","));
					AV16Insert_ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_CLIENTEID"), ".", ","));
					AV341Insert_DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_DATOSFUENTEID"), ".", ","));
					AV559Insert_ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_CONFTIMCFDINOMINAID"), ".", ","));
					// The CONFTIM… attributes are overwritten here with their own hidden fields,
					// and their null indicators are recomputed from the new values.
					A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"CONFTIMCFDINOMINAID"), ".", ","));
					n178ConfTimCFDINominaId = (0==A178ConfTimCFDINominaId ? true : false);
					AV560Insert_ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_CONFTIMCFDINOMINAPERIODOEJE"), ".", ","));
					A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"CONFTIMCFDINOMINAPERIODOEJE"), ".", ","));
					n181ConfTimCFDINominaPeriodoEje = (0==A181ConfTimCFDINominaPeriodoEje ? true : false);
					AV561Insert_ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vINSERT_CONFTIMCFDINOMINAPERIODO"), ".", ","));
					A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"CONFTIMCFDINOMINAPERIODO"), ".", ","));
					n182ConfTimCFDINominaPeriodo = (0==A182ConfTimCFDINominaPeriodo ? true : false);
					// From here on, the invoice attributes seeded from Z fields above are replaced
					// by their own hidden fields, such as FACTURASESTADO.
					A117FacturasEstado = cgiGet( sPrefix+"FACTURASESTADO");
					A118FacturasFechaRegistro = context.localUtil.CToD( cgiGet( sPrefix+"FACTURASFECHAREGISTRO"), 0);
					A119FacturasFechaHoraRegistro = cgiGet( sPrefix+"FACTURASFECHAHORAREGISTRO");
					A172FacturasUsuarioRegistro = cgiGet( sPrefix+"FACTURASUSUARIOREGISTRO");
					AV114SerieFolioUsado = cgiGet( sPrefix+"vSERIEFOLIOUSADO");
					AV135FolioFactuta = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFOLIOFACTUTA"), ".", ","));
					A120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( sPrefix+"FACTURASFECHAIMPRESION"), 0);
					A121FacturasFechaHoraImpresion = cgiGet( sPrefix+"FACTURASFECHAHORAIMPRESION");
					// Seal, original string, UUID and XML attributes are carried as hidden fields
					// in the page and read back unchanged.
					A122FacturasSelloDigital = cgiGet( sPrefix+"FACTURASSELLODIGITAL");
					A123FacturasCadenaOriginal = cgiGet( sPrefix+"FACTURASCADENAORIGINAL");
					A167FacturasUUID = cgiGet( sPrefix+"FACTURASUUID");
					A173FacturasSelloSAT = cgiGet( sPrefix+"FACTURASSELLOSAT");
					A168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( sPrefix+"FACTURASFECHATIMBRADO"), 0);
					A169FacturasHoraTimbrado = cgiGet( sPrefix+"FACTURASHORATIMBRADO");
					A124FacturasXML = cgiGet( sPrefix+"FACTURASXML");
					// The XML attribute gets its null indicator only here, cleared first and then
					// set when the trimmed text is empty.
					n124FacturasXML = false;
					n124FacturasXML = (String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) ? true : false);
					A170FacturasXMLCadena = cgiGet( sPrefix+"FACTURASXMLCADENA");
					A171FacturasCorreoElectronico = cgiGet( sPrefix+"FACTURASCORREOELECTRONICO");
					A174FacturasFechaCancela = context.localUtil.CToD( cgiGet( sPrefix+"FACTURASFECHACANCELA"), 0);
					A175FacturasHoraCancela = cgiGet( sPrefix+"FACTURASHORACANCELA");
					A176FacturasUsuarioCancela = cgiGet( sPrefix+"FACTURASUSUARIOCANCELA");
					A177FacturasSelloCancela = cgiGet( sPrefix+"FACTURASSELLOCANCELA");
					A236FacturasTipoComprobante = cgiGet( sPrefix+"FACTURASTIPOCOMPROBANTE");
					n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
					A469FacturaReferenciaPago = cgiGet( sPrefix+"FACTURAREFERENCIAPAGO");
					n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
					A468FacturasObservRecibo = cgiGet( sPrefix+"FACTURASOBSERVRECIBO");
					n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
					A251FacturaFInicialCalculo = context.localUtil.CToD( cgiGet( sPrefix+"FACTURAFINICIALCALCULO"), 0);
					n251FacturaFInicialCalculo = ((DateTime.MinValue==A251FacturaFInicialCalculo) ? true : false);
					A252FacturaFFinalCalculo = context.localUtil.CToD( cgiGet( sPrefix+"FACTURAFFINALCALCULO"), 0);
					n252FacturaFFinalCalculo = ((DateTime.MinValue==A252FacturaFFinalCalculo) ? true : false);
					A308FacturasFormaDePago = cgiGet( sPrefix+"FACTURASFORMADEPAGO");
					n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
					A463FacturasMetodoPago = cgiGet( sPrefix+"FACTURASMETODOPAGO");
					n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
					A464FacturasUsoCFDI = cgiGet( sPrefix+"FACTURASUSOCFDI");
					n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
					A465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( sPrefix+"FACTURASORIGENPARCIALIDAD"), ".", ","));
					n465FacturasOrigenParcialidad = (0==A465FacturasOrigenParcialidad ? true : false);
					A466FacturasSerieParcialidad = cgiGet( sPrefix+"FACTURASSERIEPARCIALIDAD");
					n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
					A467FacturasFolioParcialidad = cgiGet( sPrefix+"FACTURASFOLIOPARCIALIDAD");
					n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
					A522FacturasNombreRFCGenerico = cgiGet( sPrefix+"FACTURASNOMBRERFCGENERICO");
					n522FacturasNombreRFCGenerico = (String.IsNullOrEmpty(StringUtil.RTrim( A522FacturasNombreRFCGenerico)) ? true : false);
					A528FacturasCondicionesPago = cgiGet( sPrefix+"FACTURASCONDICIONESPAGO");
					n528FacturasCondicionesPago = (String.IsNullOrEmpty(StringUtil.RTrim( A528FacturasCondicionesPago)) ? true : false);
					A552FacturasDonataria = cgiGet( sPrefix+"FACTURASDONATARIA");
					n552FacturasDonataria = (String.IsNullOrEmpty(StringUtil.RTrim( A552FacturasDonataria)) ? true : false);
					A560FacturasTimbradoProceso = cgiGet( sPrefix+"FACTURASTIMBRADOPROCESO");
					n560FacturasTimbradoProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A560FacturasTimbradoProceso)) ? true : false);
					A115SerieAnoAprobacion = (short)(context.localUtil.CToN( cgiGet( sPrefix+"SERIEANOAPROBACION"), ".", ","));
					A116SerieNoAprobacion = (long)(context.localUtil.CToN( cgiGet( sPrefix+"SERIENOAPROBACION"), ".", ","));
					// The program name variable is also restored from a hidden field.
					AV795Pgmname = cgiGet( sPrefix+"vPGMNAME");
					// This is the last assignment of Gx_mode in the POST branch, so it decides the
					// mode that standaloneNotModal and later steps see.
					Gx_mode = cgiGet( sPrefix+"vMODE");
					// Called only after every posted value is restored, so it works on the
					// request's state.
					standaloneNotModal( ) ;
				}
				else
				{
					// When the request is not a targeted POST, standaloneNotModal runs before the
					// mode and key are decided.
					standaloneNotModal( ) ;
					// With "viewer" as the first web parameter, the record is shown read-only. The
					// next two URL parameters are taken in order as CveFteMT and FacturasId, and
					// FacturasId is parsed with Val using "." as the decimal point.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						A1CveFteMT = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						// Val gives 0 for text that is not a number, and the cast to int drops any
						// fraction.
						A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						n93FacturasId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
						// After the record is fetched by key, the mode is set to DSP again and
						// echoed, so the client ends with DSP as the mode.
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						// Standard buttons are disabled before standaloneModal runs, so the modal
						// setup starts with the buttons already off in display mode.
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In DSP mode the value switches to UPD and straight back to DSP, with an
						// echo after each change. The mode that stays in effect is DSP.
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							sMode9 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
							Gx_mode = sMode9;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						}
						// Runs for every mode before the record lookup.
						standaloneModal( ) ;
						// Every mode except INS needs an existing record: getByPrimaryKey looks it
						// up and sets RcdFound9 to 1 when one is found.
						if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound9 == 1 )
							{
								// Only delete mode runs CONFIRM_0B0. If it raises no error, focus
								// goes to the Enter button so the user can confirm the delete.
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									CONFIRM_0B0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttEnter_Internalname;
										context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When no record is found for a non-insert mode, a GXM_noinsert
								// message tied to CVEFTEMT is queued and AnyError is set.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
								AnyError = 1;
							}
						}
					}
				}
			}
		}
	}
}
