/*
 * Writes the closing part of the tfacturas web component's HTML form as a series of hidden fields,
 * then adds the script, focus and style output and, for a top-level page, closes the document.
 * Each hidden field name starts with sPrefix, so several instances of the component on one page
 * get separate names. The fields carry, in order, the Z-named values, the wcpO copies of mode and
 * key parameters, confirmation flags, the N-named foreign keys (filled from A values), client
 * data, v-named variables, and the full set of A invoice attributes. Text values are
 * right-trimmed, numbers are formatted at a fixed width with no decimals and then left-trimmed,
 * and dates go through DToC with a slash separator. Only when sPrefix is empty does the method
 * also send the Ajax key, component objects, server commands and state, and write the closing
 * form, body and html tags.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class tfacturas : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Order matters: every hidden field is written first, then the optional script include,
		/// the focus field and styles, and only after all of that the document-closing block.
		/// </summary>
		protected void RenderHtmlCloseForm0B9( )
		{
			// Z-named values come first. String values are right-trimmed so trailing padding does
			// not reach the page.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			// Numbers are formatted with NToC at a fixed width (6 here) and 0 decimals, and LTrim
			// removes any leading spaces, so an id of 42 is sent as "42". The width must be large
			// enough for the largest value the field can hold.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z117FacturasEstado", StringUtil.RTrim( Z117FacturasEstado));
			// Dates use DToC with format 0 and "/" as the separator, the same pattern every date
			// field below follows.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z118FacturasFechaRegistro", context.localUtil.DToC( Z118FacturasFechaRegistro, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z119FacturasFechaHoraRegistro", StringUtil.RTrim( Z119FacturasFechaHoraRegistro));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z172FacturasUsuarioRegistro", StringUtil.RTrim( Z172FacturasUsuarioRegistro));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z120FacturasFechaImpresion", context.localUtil.DToC( Z120FacturasFechaImpresion, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z121FacturasFechaHoraImpresion", StringUtil.RTrim( Z121FacturasFechaHoraImpresion));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z167FacturasUUID", StringUtil.RTrim( Z167FacturasUUID));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z168FacturasFechaTimbrado", context.localUtil.DToC( Z168FacturasFechaTimbrado, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z169FacturasHoraTimbrado", StringUtil.RTrim( Z169FacturasHoraTimbrado));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z171FacturasCorreoElectronico", StringUtil.RTrim( Z171FacturasCorreoElectronico));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z174FacturasFechaCancela", context.localUtil.DToC( Z174FacturasFechaCancela, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z175FacturasHoraCancela", StringUtil.RTrim( Z175FacturasHoraCancela));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z176FacturasUsuarioCancela", StringUtil.RTrim( Z176FacturasUsuarioCancela));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z236FacturasTipoComprobante", StringUtil.RTrim( Z236FacturasTipoComprobante));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z469FacturaReferenciaPago", StringUtil.RTrim( Z469FacturaReferenciaPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z468FacturasObservRecibo", StringUtil.RTrim( Z468FacturasObservRecibo));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z251FacturaFInicialCalculo", context.localUtil.DToC( Z251FacturaFInicialCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z252FacturaFFinalCalculo", context.localUtil.DToC( Z252FacturaFFinalCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z308FacturasFormaDePago", StringUtil.RTrim( Z308FacturasFormaDePago));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z463FacturasMetodoPago", StringUtil.RTrim( Z463FacturasMetodoPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z464FacturasUsoCFDI", StringUtil.RTrim( Z464FacturasUsoCFDI));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z465FacturasOrigenParcialidad), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z466FacturasSerieParcialidad", StringUtil.RTrim( Z466FacturasSerieParcialidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z467FacturasFolioParcialidad", StringUtil.RTrim( Z467FacturasFolioParcialidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z522FacturasNombreRFCGenerico", StringUtil.RTrim( Z522FacturasNombreRFCGenerico));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z528FacturasCondicionesPago", StringUtil.RTrim( Z528FacturasCondicionesPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z552FacturasDonataria", StringUtil.RTrim( Z552FacturasDonataria));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z560FacturasTimbradoProceso", StringUtil.RTrim( Z560FacturasTimbradoProceso));
			// ClienteId and SerieFolioId use width 10, wider than the width of 6 used for most
			// other ids; the period fields below use 4.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z2ClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ClienteId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z63DatosFuenteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63DatosFuenteId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z95SerieId", StringUtil.RTrim( Z95SerieId));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z96SerieFolioId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z96SerieFolioId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			// The wcpO fields hold mode and the two key parameters under separate names from
			// vCVEFTEMT and vFACTURASID, which are written further down from AV8CveFteMT and
			// AV9FacturasId.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9FacturasId), 6, 0, ".", "")));
			// IsConfirmed and IsModified are sent as plain numbers of up to 4 digits.
			GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// Gx_mode is sent twice, as "Mode" here and as "vMODE" at the end of the field list;
			// both names carry the same value.
			GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
			// The N-named fields are filled from the current A values of the foreign keys, not
			// from the Z values, so after an edit N and Z can differ.
			GxWebStd.gx_hidden_field( context, sPrefix+"N95SerieId", StringUtil.RTrim( A95SerieId));
			GxWebStd.gx_hidden_field( context, sPrefix+"N96SerieFolioId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"N2ClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"N63DatosFuenteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"N178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"N181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"N182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			// Client name and type fields hold only the A values; there is no Z counterpart for
			// them in this method.
			GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTENOMBRE", StringUtil.RTrim( A3ClienteNombre));
			GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTEAPELLIDOPATERNO", StringUtil.RTrim( A4ClienteApellidoPaterno));
			GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTEAPELLIDOMATERNO", StringUtil.RTrim( A5ClienteApellidoMaterno));
			GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTETIPOPERSONA", StringUtil.RTrim( A17ClienteTipoPersona));
			GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTERAZONSOCIAL", StringUtil.RTrim( A6ClienteRazonSocial));
			// v-named fields carry the AV variables, including the two parameters that identify
			// the invoice.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FacturasId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_SERIEID", StringUtil.RTrim( AV14Insert_SerieId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_SERIEFOLIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15Insert_SerieFolioId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEID", StringUtil.RTrim( AV136SerieId));
			// Gx_BScreen is formatted at width 1, so only a single digit fits.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEFOLIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93SerieFolioId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_CLIENTEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16Insert_ClienteId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_DATOSFUENTEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV341Insert_DatosFuenteId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_CONFTIMCFDINOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV559Insert_ConfTimCFDINominaId), 6, 0, ".", "")));
			// CONFTIMCFDINOMINAID repeats A178ConfTimCFDINominaId, already sent as
			// N178ConfTimCFDINominaId; the two period fields below are likewise sent under both an
			// N name and a plain name.
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_CONFTIMCFDINOMINAPERIODOEJE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV560Insert_ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAPERIODOEJE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_CONFTIMCFDINOMINAPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV561Insert_ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			// From here the A invoice attributes are written under upper-case names matching their
			// Z counterparts where one exists.
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASESTADO", StringUtil.RTrim( A117FacturasEstado));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHAREGISTRO", context.localUtil.DToC( A118FacturasFechaRegistro, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHAHORAREGISTRO", StringUtil.RTrim( A119FacturasFechaHoraRegistro));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASUSUARIOREGISTRO", StringUtil.RTrim( A172FacturasUsuarioRegistro));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEFOLIOUSADO", StringUtil.RTrim( AV114SerieFolioUsado));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFOLIOFACTUTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135FolioFactuta), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHAIMPRESION", context.localUtil.DToC( A120FacturasFechaImpresion, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHAHORAIMPRESION", StringUtil.RTrim( A121FacturasFechaHoraImpresion));
			// SelloDigital, CadenaOriginal, SelloSAT, XMLCadena and SelloCancela are passed
			// without RTrim, so their text goes out exactly as held, trailing spaces included.
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASSELLODIGITAL", A122FacturasSelloDigital);
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASCADENAORIGINAL", A123FacturasCadenaOriginal);
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASUUID", StringUtil.RTrim( A167FacturasUUID));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASSELLOSAT", A173FacturasSelloSAT);
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHATIMBRADO", context.localUtil.DToC( A168FacturasFechaTimbrado, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASHORATIMBRADO", StringUtil.RTrim( A169FacturasHoraTimbrado));
			// FacturasXML, unlike the other long text fields, is right-trimmed before it is
			// written.
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASXML", StringUtil.RTrim( A124FacturasXML));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASXMLCADENA", A170FacturasXMLCadena);
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASCORREOELECTRONICO", StringUtil.RTrim( A171FacturasCorreoElectronico));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFECHACANCELA", context.localUtil.DToC( A174FacturasFechaCancela, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASHORACANCELA", StringUtil.RTrim( A175FacturasHoraCancela));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASUSUARIOCANCELA", StringUtil.RTrim( A176FacturasUsuarioCancela));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASSELLOCANCELA", A177FacturasSelloCancela);
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASTIPOCOMPROBANTE", StringUtil.RTrim( A236FacturasTipoComprobante));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURAREFERENCIAPAGO", StringUtil.RTrim( A469FacturaReferenciaPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASOBSERVRECIBO", StringUtil.RTrim( A468FacturasObservRecibo));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURAFINICIALCALCULO", context.localUtil.DToC( A251FacturaFInicialCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURAFFINALCALCULO", context.localUtil.DToC( A252FacturaFFinalCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFORMADEPAGO", StringUtil.RTrim( A308FacturasFormaDePago));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASMETODOPAGO", StringUtil.RTrim( A463FacturasMetodoPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASUSOCFDI", StringUtil.RTrim( A464FacturasUsoCFDI));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASORIGENPARCIALIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A465FacturasOrigenParcialidad), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASSERIEPARCIALIDAD", StringUtil.RTrim( A466FacturasSerieParcialidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASFOLIOPARCIALIDAD", StringUtil.RTrim( A467FacturasFolioParcialidad));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASNOMBRERFCGENERICO", StringUtil.RTrim( A522FacturasNombreRFCGenerico));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASCONDICIONESPAGO", StringUtil.RTrim( A528FacturasCondicionesPago));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASDONATARIA", StringUtil.RTrim( A552FacturasDonataria));
			GxWebStd.gx_hidden_field( context, sPrefix+"FACTURASTIMBRADOPROCESO", StringUtil.RTrim( A560FacturasTimbradoProceso));
			// SerieAnoAprobacion uses width 4 and SerieNoAprobacion width 14, the widest numeric
			// field in this method.
			GxWebStd.gx_hidden_field( context, sPrefix+"SERIEANOAPROBACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SERIENOAPROBACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")));
			// AV795Pgmname and the mode are the last values written before the script and focus
			// handling.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV795Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
			// By De Morgan the condition is true only when sPrefix is non-empty and the request is
			// an Ajax request, so the component's script is added only when the component is
			// embedded under a prefix and refreshed through Ajax.
			if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) || ! context.isAjaxRequest( ) ) )
			{
				// The second argument is appended to the script reference as a query string.
				context.AddJavascriptSource("tfacturas.js", "?13503515");
			}
			// GX_FocusControl is written after the data fields and outside the prefix test, so
			// both embedded and top-level renders send it.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			// Styles are defined for every render, before the top-level check.
			define_styles( ) ;
			// An empty sPrefix marks a top-level render; an embedded component skips this block
			// and leaves the closing of form, body and html to its host page.
			if ( ! ( StringUtil.Len( sPrefix) != 0 ) )
			{
				// These four calls run before "</form>" is written, so they must stay ahead of it.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				// Scripts are included after the form is closed but before "</body>", and
				// "</html>" is written last.
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}
	}
}
