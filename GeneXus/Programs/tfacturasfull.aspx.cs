/*
 * Loads the invoice page's working state at the start of a request, before any rendering or
 * saving. On a POST it reads each visible form field into its A-prefixed attribute, checks the
 * numeric ranges and dates, and records each failure in AnyError, wbErr and GX_FocusControl while
 * it keeps reading. It echoes each value into the Ajax response, then restores the Z-prefixed
 * saved values and the hidden fields, which override earlier reads, and finally calls
 * standaloneNotModal. On a GET it calls standaloneNotModal first and then chooses display mode,
 * with keys taken from the URL parameters, or insert mode. The n-prefixed booleans kept alongside
 * many attributes are set to true when the value is blank or zero.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads and checks the request in a fixed order: defaults first, then visible fields, then
      /// saved Z values, then hidden fields. Later assignments to the same attribute replace
      /// earlier ones, so moving a block changes which source wins. Errors never stop the reading;
      /// they only set AnyError, wbErr and the focus control, so one POST can produce several
      /// messages.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         // The flag is left at 1 before any field is read, whatever value it held when the request
         // began.
         context.wbGlbDoneStart = 1;
         // Defaults are applied before the request is read, so any field read below replaces its
         // default.
         assign_properties_default( ) ;
         // If assigning the defaults already flagged an error, neither the POST reads nor the GET
         // mode setup run, and the attributes keep their defaults.
         if ( AnyError == 0 )
         {
            // StrCmp returns 0 only when the two strings match, so a POST takes the read-back path
            // and any other method takes the initial-load path.
            if ( (StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0) )
            {
               /* Read variables values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // Each read is echoed to the Ajax response, so the client shows the value as the
               // server normalized it (here upper-cased) rather than as typed.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // CToN parses the text with "." as the decimal point and "," as the thousands
               // separator. The id must lie in 0 to 999999, the most that fits the six-digit
               // format used below. For example, "1000000" fails and "42" passes.
               if ( ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  // The error path adds a message tied to the FACTURASID control and moves focus
                  // to that field. It resets the id to 0 and echoes that 0, so the page never
                  // shows an out-of-range id.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURASID");
                  AnyError = 1;
                  GX_FocusControl = edtFacturasId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A93FacturasId = 0;
                  // Even on a bad number the null flag is cleared, so the id counts as present
                  // with value 0.
                  n93FacturasId = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               else
               {
                  // The cast to int truncates any fraction. For example, "12.7" becomes 12 and "0"
                  // stays 0.
                  A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
                  n93FacturasId = false;
                  // StringUtil.Str with width 6 and 0 decimals, then LTrim, turns the id back into
                  // plain digit text. For example, 42 is sent as "42".
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               A95SerieId = cgiGet( edtSerieId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
               // The folio id is a long and must lie in 0 to 9999999999, ten digits, which matches
               // the width-10 format used when it is echoed.
               if ( ( context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
               {
                  // Same error pattern as the invoice id: a message on SERIEFOLIOID, focus moved
                  // to the field, and the value reset to 0. This attribute has no null flag to
                  // clear.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIEFOLIOID");
                  AnyError = 1;
                  GX_FocusControl = edtSerieFolioId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A96SerieFolioId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               }
               else
               {
                  // Within the checked range the cast to long cannot overflow; only a fractional
                  // part is dropped.
                  A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               }
               // The folio text is taken as posted, with no check and no case change.
               A114SerieFolioFactura = cgiGet( edtSerieFolioFactura_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
               // The year has no range check. A decimal outside the short range makes the explicit
               // cast throw an OverflowException instead of adding a message.
               A115SerieAnoAprobacion = (short)(context.localUtil.CToN( cgiGet( edtSerieAnoAprobacion_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
               // The number is echoed with a width of 14 digits. Its only bound is the long range,
               // and a value outside that range makes the cast throw.
               A116SerieNoAprobacion = (long)(context.localUtil.CToN( cgiGet( edtSerieNoAprobacion_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
               // The combo's current value and the attribute come from the same posted field, so
               // the rendered selection matches the stored state.
               cmbFacturasEstado.CurrentValue = cgiGet( cmbFacturasEstado_Internalname);
               A117FacturasEstado = cgiGet( cmbFacturasEstado_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A117FacturasEstado", A117FacturasEstado);
               // VCDate returns 0 when the text is not a valid date for format code 2. The same
               // code 2 is passed to CToD below, so the check and the conversion read the date the
               // same way.
               if ( context.localUtil.VCDate( cgiGet( edtFacturasFechaRegistro_Internalname), 2) == 0 )
               {
                  // The message gets the field's caption as its argument, so the user sees which
                  // date failed.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de registro de factura"}), 1, "FACTURASFECHAREGISTRO");
                  AnyError = 1;
                  GX_FocusControl = edtFacturasFechaRegistro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // An invalid date is replaced by DateTime.MinValue and formatted with the
                  // picture "99/99/9999" before it is sent back. Later code can therefore treat
                  // MinValue as "no usable date".
                  A118FacturasFechaRegistro = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
               }
               else
               {
                  A118FacturasFechaRegistro = context.localUtil.CToD( cgiGet( edtFacturasFechaRegistro_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
               }
               // The registration date-time is kept as text exactly as posted, with no date check,
               // unlike the plain date just above.
               A119FacturasFechaHoraRegistro = cgiGet( edtFacturasFechaHoraRegistro_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
               // Same check as the registration date, with the same format code 2 and its own
               // caption and control name for the message.
               if ( context.localUtil.VCDate( cgiGet( edtFacturasFechaImpresion_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de impresión"}), 1, "FACTURASFECHAIMPRESION");
                  AnyError = 1;
                  GX_FocusControl = edtFacturasFechaImpresion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A120FacturasFechaImpresion = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
               }
               else
               {
                  A120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( edtFacturasFechaImpresion_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
               }
               // The stamp, seal and original-string fields below are copied as posted, with no
               // check or trimming.
               A121FacturasFechaHoraImpresion = cgiGet( edtFacturasFechaHoraImpresion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
               A122FacturasSelloDigital = cgiGet( edtFacturasSelloDigital_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
               A123FacturasCadenaOriginal = cgiGet( edtFacturasCadenaOriginal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
               // The customer id uses the same ten-digit range as the folio id. For example,
               // "10000000000" fails and the id becomes 0.
               if ( ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLIENTEID");
                  AnyError = 1;
                  GX_FocusControl = edtClienteId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A2ClienteId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               }
               else
               {
                  A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               }
               // The XML text is first marked present. It is then marked null when it is empty
               // after RTrim. For example, "   " trims to "" and sets the null flag to true.
               A124FacturasXML = cgiGet( edtFacturasXML_Internalname);
               n124FacturasXML = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A124FacturasXML", A124FacturasXML);
               n124FacturasXML = (String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) ? true : false);
               A8ClienteCURP = cgiGet( edtClienteCURP_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
               // The RFC is upper-cased like the key. The other customer fields in this block are
               // copied as typed.
               A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
               A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
               A3ClienteNombre = cgiGet( edtClienteNombre_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
               A9ClienteCalle = cgiGet( edtClienteCalle_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
               A10ClienteNumeroExt = cgiGet( edtClienteNumeroExt_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
               A12ClienteCodigoPostal = cgiGet( edtClienteCodigoPostal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
               A13ClienteColonia = cgiGet( edtClienteColonia_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
               A15ClienteEstado = cgiGet( edtClienteEstado_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
               A16ClientePais = cgiGet( edtClientePais_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
               /* Read saved values. */
               Z1CveFteMT = cgiGet( "Z1CveFteMT");
               // Saved values are parsed with the same separators as the visible fields but
               // without range checks. The int and long casts truncate fractions and throw on
               // out-of-range input.
               Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( "Z93FacturasId"), ".", ","));
               Z117FacturasEstado = cgiGet( "Z117FacturasEstado");
               // Saved dates use format code 0, not the 2 used for the dates typed by the user.
               Z118FacturasFechaRegistro = context.localUtil.CToD( cgiGet( "Z118FacturasFechaRegistro"), 0);
               Z119FacturasFechaHoraRegistro = cgiGet( "Z119FacturasFechaHoraRegistro");
               Z120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( "Z120FacturasFechaImpresion"), 0);
               Z121FacturasFechaHoraImpresion = cgiGet( "Z121FacturasFechaHoraImpresion");
               Z167FacturasUUID = cgiGet( "Z167FacturasUUID");
               Z168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( "Z168FacturasFechaTimbrado"), 0);
               Z169FacturasHoraTimbrado = cgiGet( "Z169FacturasHoraTimbrado");
               Z171FacturasCorreoElectronico = cgiGet( "Z171FacturasCorreoElectronico");
               Z172FacturasUsuarioRegistro = cgiGet( "Z172FacturasUsuarioRegistro");
               Z174FacturasFechaCancela = context.localUtil.CToD( cgiGet( "Z174FacturasFechaCancela"), 0);
               Z176FacturasUsuarioCancela = cgiGet( "Z176FacturasUsuarioCancela");
               Z175FacturasHoraCancela = cgiGet( "Z175FacturasHoraCancela");
               Z190ConfProcesoTimbradoId = (int)(context.localUtil.CToN( cgiGet( "Z190ConfProcesoTimbradoId"), ".", ","));
               n190ConfProcesoTimbradoId = ((0==A190ConfProcesoTimbradoId) ? true : false);
               Z473ConfProcesoTimbradoPerEje = (short)(context.localUtil.CToN( cgiGet( "Z473ConfProcesoTimbradoPerEje"), ".", ","));
               n473ConfProcesoTimbradoPerEje = ((0==A473ConfProcesoTimbradoPerEje) ? true : false);
               Z474ConfProcesoTimbradoPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z474ConfProcesoTimbradoPeriodo"), ".", ","));
               n474ConfProcesoTimbradoPeriodo = ((0==A474ConfProcesoTimbradoPeriodo) ? true : false);
               Z236FacturasTipoComprobante = cgiGet( "Z236FacturasTipoComprobante");
               n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
               Z510FacturasFacturaOrigenId = (int)(context.localUtil.CToN( cgiGet( "Z510FacturasFacturaOrigenId"), ".", ","));
               n510FacturasFacturaOrigenId = ((0==A510FacturasFacturaOrigenId) ? true : false);
               Z468FacturasObservRecibo = cgiGet( "Z468FacturasObservRecibo");
               n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
               Z308FacturasFormaDePago = cgiGet( "Z308FacturasFormaDePago");
               n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
               Z469FacturaReferenciaPago = cgiGet( "Z469FacturaReferenciaPago");
               n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
               Z513TimbradoNominaProceso = cgiGet( "Z513TimbradoNominaProceso");
               n513TimbradoNominaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A513TimbradoNominaProceso)) ? true : false);
               Z463FacturasMetodoPago = cgiGet( "Z463FacturasMetodoPago");
               n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
               Z464FacturasUsoCFDI = cgiGet( "Z464FacturasUsoCFDI");
               n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
               Z465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( "Z465FacturasOrigenParcialidad"), ".", ","));
               n465FacturasOrigenParcialidad = ((0==A465FacturasOrigenParcialidad) ? true : false);
               Z466FacturasSerieParcialidad = cgiGet( "Z466FacturasSerieParcialidad");
               n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
               Z467FacturasFolioParcialidad = cgiGet( "Z467FacturasFolioParcialidad");
               n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
               Z2ClienteId = (long)(context.localUtil.CToN( cgiGet( "Z2ClienteId"), ".", ","));
               Z63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( "Z63DatosFuenteId"), ".", ","));
               n63DatosFuenteId = ((0==A63DatosFuenteId) ? true : false);
               Z95SerieId = cgiGet( "Z95SerieId");
               Z96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( "Z96SerieFolioId"), ".", ","));
               Z178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( "Z178ConfTimCFDINominaId"), ".", ","));
               n178ConfTimCFDINominaId = ((0==A178ConfTimCFDINominaId) ? true : false);
               Z181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( "Z181ConfTimCFDINominaPeriodoEje"), ".", ","));
               n181ConfTimCFDINominaPeriodoEje = ((0==A181ConfTimCFDINominaPeriodoEje) ? true : false);
               Z182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z182ConfTimCFDINominaPeriodo"), ".", ","));
               n182ConfTimCFDINominaPeriodo = ((0==A182ConfTimCFDINominaPeriodo) ? true : false);
               // The Z hidden fields are copied into the A attributes here. Each attribute set in
               // this block is assigned again further down from its non-Z hidden field (for
               // example, FACTURASUUID replaces the UUID), so the later value is the one that
               // remains.
               A167FacturasUUID = cgiGet( "Z167FacturasUUID");
               A168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( "Z168FacturasFechaTimbrado"), 0);
               A169FacturasHoraTimbrado = cgiGet( "Z169FacturasHoraTimbrado");
               A171FacturasCorreoElectronico = cgiGet( "Z171FacturasCorreoElectronico");
               A172FacturasUsuarioRegistro = cgiGet( "Z172FacturasUsuarioRegistro");
               A174FacturasFechaCancela = context.localUtil.CToD( cgiGet( "Z174FacturasFechaCancela"), 0);
               A176FacturasUsuarioCancela = cgiGet( "Z176FacturasUsuarioCancela");
               A175FacturasHoraCancela = cgiGet( "Z175FacturasHoraCancela");
               A190ConfProcesoTimbradoId = (int)(context.localUtil.CToN( cgiGet( "Z190ConfProcesoTimbradoId"), ".", ","));
               // The flag is cleared and then recomputed. The net result is true only when the id
               // read is 0, as with every numeric null flag in this block.
               n190ConfProcesoTimbradoId = false;
               n190ConfProcesoTimbradoId = ((0==A190ConfProcesoTimbradoId) ? true : false);
               A473ConfProcesoTimbradoPerEje = (short)(context.localUtil.CToN( cgiGet( "Z473ConfProcesoTimbradoPerEje"), ".", ","));
               n473ConfProcesoTimbradoPerEje = false;
               n473ConfProcesoTimbradoPerEje = ((0==A473ConfProcesoTimbradoPerEje) ? true : false);
               A474ConfProcesoTimbradoPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z474ConfProcesoTimbradoPeriodo"), ".", ","));
               n474ConfProcesoTimbradoPeriodo = false;
               n474ConfProcesoTimbradoPeriodo = ((0==A474ConfProcesoTimbradoPeriodo) ? true : false);
               A236FacturasTipoComprobante = cgiGet( "Z236FacturasTipoComprobante");
               n236FacturasTipoComprobante = false;
               // Text null flags follow the same rule: the flag is true when the value is empty
               // after RTrim, so a value of only spaces counts as null.
               n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
               A510FacturasFacturaOrigenId = (int)(context.localUtil.CToN( cgiGet( "Z510FacturasFacturaOrigenId"), ".", ","));
               n510FacturasFacturaOrigenId = false;
               n510FacturasFacturaOrigenId = ((0==A510FacturasFacturaOrigenId) ? true : false);
               A468FacturasObservRecibo = cgiGet( "Z468FacturasObservRecibo");
               n468FacturasObservRecibo = false;
               n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
               A308FacturasFormaDePago = cgiGet( "Z308FacturasFormaDePago");
               n308FacturasFormaDePago = false;
               n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
               A469FacturaReferenciaPago = cgiGet( "Z469FacturaReferenciaPago");
               n469FacturaReferenciaPago = false;
               n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
               A513TimbradoNominaProceso = cgiGet( "Z513TimbradoNominaProceso");
               n513TimbradoNominaProceso = false;
               n513TimbradoNominaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A513TimbradoNominaProceso)) ? true : false);
               A463FacturasMetodoPago = cgiGet( "Z463FacturasMetodoPago");
               n463FacturasMetodoPago = false;
               n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
               A464FacturasUsoCFDI = cgiGet( "Z464FacturasUsoCFDI");
               n464FacturasUsoCFDI = false;
               n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
               A465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( "Z465FacturasOrigenParcialidad"), ".", ","));
               n465FacturasOrigenParcialidad = false;
               n465FacturasOrigenParcialidad = ((0==A465FacturasOrigenParcialidad) ? true : false);
               A466FacturasSerieParcialidad = cgiGet( "Z466FacturasSerieParcialidad");
               n466FacturasSerieParcialidad = false;
               n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
               A467FacturasFolioParcialidad = cgiGet( "Z467FacturasFolioParcialidad");
               n467FacturasFolioParcialidad = false;
               n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
               A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( "Z63DatosFuenteId"), ".", ","));
               n63DatosFuenteId = false;
               n63DatosFuenteId = ((0==A63DatosFuenteId) ? true : false);
               A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( "Z178ConfTimCFDINominaId"), ".", ","));
               n178ConfTimCFDINominaId = false;
               n178ConfTimCFDINominaId = ((0==A178ConfTimCFDINominaId) ? true : false);
               A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( "Z181ConfTimCFDINominaPeriodoEje"), ".", ","));
               n181ConfTimCFDINominaPeriodoEje = false;
               n181ConfTimCFDINominaPeriodoEje = ((0==A181ConfTimCFDINominaPeriodoEje) ? true : false);
               A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z182ConfTimCFDINominaPeriodo"), ".", ","));
               n182ConfTimCFDINominaPeriodo = false;
               n182ConfTimCFDINominaPeriodo = ((0==A182ConfTimCFDINominaPeriodo) ? true : false);
               /* Read variables values. */
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               // The mode is read from "Mode" first and later replaced by "vMODE", so the vMODE
               // field decides the mode on a POST.
               Gx_mode = cgiGet( "Mode");
               // These customer and invoice details come from hidden fields under upper-case
               // names, not from visible inputs, and none of them is checked.
               A4ClienteApellidoPaterno = cgiGet( "CLIENTEAPELLIDOPATERNO");
               A5ClienteApellidoMaterno = cgiGet( "CLIENTEAPELLIDOMATERNO");
               A17ClienteTipoPersona = cgiGet( "CLIENTETIPOPERSONA");
               A6ClienteRazonSocial = cgiGet( "CLIENTERAZONSOCIAL");
               // From here the non-Z hidden fields overwrite the values copied from the Z fields
               // above, and each overwritten attribute gets its null flag recomputed from the new
               // value.
               A167FacturasUUID = cgiGet( "FACTURASUUID");
               A173FacturasSelloSAT = cgiGet( "FACTURASSELLOSAT");
               A168FacturasFechaTimbrado = context.localUtil.CToD( cgiGet( "FACTURASFECHATIMBRADO"), 0);
               A169FacturasHoraTimbrado = cgiGet( "FACTURASHORATIMBRADO");
               A170FacturasXMLCadena = cgiGet( "FACTURASXMLCADENA");
               A171FacturasCorreoElectronico = cgiGet( "FACTURASCORREOELECTRONICO");
               A172FacturasUsuarioRegistro = cgiGet( "FACTURASUSUARIOREGISTRO");
               A174FacturasFechaCancela = context.localUtil.CToD( cgiGet( "FACTURASFECHACANCELA"), 0);
               A176FacturasUsuarioCancela = cgiGet( "FACTURASUSUARIOCANCELA");
               A175FacturasHoraCancela = cgiGet( "FACTURASHORACANCELA");
               A177FacturasSelloCancela = cgiGet( "FACTURASSELLOCANCELA");
               // Each file-related field clears its null flag and then sets it again from the
               // trimmed value. For example, an empty PDF name leaves n505FacturasArchivoPDFNombre
               // true.
               A504FacturasArchivoPDF = cgiGet( "FACTURASARCHIVOPDF");
               n504FacturasArchivoPDF = false;
               n504FacturasArchivoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A504FacturasArchivoPDF)) ? true : false);
               A507FacturasArchivoXML = cgiGet( "FACTURASARCHIVOXML");
               n507FacturasArchivoXML = false;
               n507FacturasArchivoXML = (String.IsNullOrEmpty(StringUtil.RTrim( A507FacturasArchivoXML)) ? true : false);
               // Numeric ids are marked null when zero. For example, CONFPROCESOTIMBRADOID "0"
               // gives A190ConfProcesoTimbradoId 0 with its null flag true, while "5" gives 5 with
               // the flag false.
               A190ConfProcesoTimbradoId = (int)(context.localUtil.CToN( cgiGet( "CONFPROCESOTIMBRADOID"), ".", ","));
               n190ConfProcesoTimbradoId = ((0==A190ConfProcesoTimbradoId) ? true : false);
               A473ConfProcesoTimbradoPerEje = (short)(context.localUtil.CToN( cgiGet( "CONFPROCESOTIMBRADOPEREJE"), ".", ","));
               n473ConfProcesoTimbradoPerEje = ((0==A473ConfProcesoTimbradoPerEje) ? true : false);
               A474ConfProcesoTimbradoPeriodo = (short)(context.localUtil.CToN( cgiGet( "CONFPROCESOTIMBRADOPERIODO"), ".", ","));
               n474ConfProcesoTimbradoPeriodo = ((0==A474ConfProcesoTimbradoPeriodo) ? true : false);
               A236FacturasTipoComprobante = cgiGet( "FACTURASTIPOCOMPROBANTE");
               n236FacturasTipoComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A236FacturasTipoComprobante)) ? true : false);
               A510FacturasFacturaOrigenId = (int)(context.localUtil.CToN( cgiGet( "FACTURASFACTURAORIGENID"), ".", ","));
               n510FacturasFacturaOrigenId = ((0==A510FacturasFacturaOrigenId) ? true : false);
               A468FacturasObservRecibo = cgiGet( "FACTURASOBSERVRECIBO");
               n468FacturasObservRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A468FacturasObservRecibo)) ? true : false);
               A308FacturasFormaDePago = cgiGet( "FACTURASFORMADEPAGO");
               n308FacturasFormaDePago = (String.IsNullOrEmpty(StringUtil.RTrim( A308FacturasFormaDePago)) ? true : false);
               A469FacturaReferenciaPago = cgiGet( "FACTURAREFERENCIAPAGO");
               n469FacturaReferenciaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A469FacturaReferenciaPago)) ? true : false);
               A513TimbradoNominaProceso = cgiGet( "TIMBRADONOMINAPROCESO");
               n513TimbradoNominaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A513TimbradoNominaProceso)) ? true : false);
               A463FacturasMetodoPago = cgiGet( "FACTURASMETODOPAGO");
               n463FacturasMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A463FacturasMetodoPago)) ? true : false);
               A464FacturasUsoCFDI = cgiGet( "FACTURASUSOCFDI");
               n464FacturasUsoCFDI = (String.IsNullOrEmpty(StringUtil.RTrim( A464FacturasUsoCFDI)) ? true : false);
               A465FacturasOrigenParcialidad = (int)(context.localUtil.CToN( cgiGet( "FACTURASORIGENPARCIALIDAD"), ".", ","));
               n465FacturasOrigenParcialidad = ((0==A465FacturasOrigenParcialidad) ? true : false);
               A466FacturasSerieParcialidad = cgiGet( "FACTURASSERIEPARCIALIDAD");
               n466FacturasSerieParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A466FacturasSerieParcialidad)) ? true : false);
               A467FacturasFolioParcialidad = cgiGet( "FACTURASFOLIOPARCIALIDAD");
               n467FacturasFolioParcialidad = (String.IsNullOrEmpty(StringUtil.RTrim( A467FacturasFolioParcialidad)) ? true : false);
               A506FacturasArchivoPDFExtension = cgiGet( "FACTURASARCHIVOPDFEXTENSION");
               n506FacturasArchivoPDFExtension = false;
               n506FacturasArchivoPDFExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A506FacturasArchivoPDFExtension)) ? true : false);
               A509FacturasArchivoXMLExtension = cgiGet( "FACTURASARCHIVOXMLEXTENSION");
               n509FacturasArchivoXMLExtension = false;
               n509FacturasArchivoXMLExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A509FacturasArchivoXMLExtension)) ? true : false);
               A505FacturasArchivoPDFNombre = cgiGet( "FACTURASARCHIVOPDFNOMBRE");
               n505FacturasArchivoPDFNombre = false;
               n505FacturasArchivoPDFNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A505FacturasArchivoPDFNombre)) ? true : false);
               A508FacturasArchivoXMLNombre = cgiGet( "FACTURASARCHIVOXMLNOMBRE");
               n508FacturasArchivoXMLNombre = false;
               n508FacturasArchivoXMLNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A508FacturasArchivoXMLNombre)) ? true : false);
               A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( "DATOSFUENTEID"), ".", ","));
               n63DatosFuenteId = ((0==A63DatosFuenteId) ? true : false);
               A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( "CONFTIMCFDINOMINAID"), ".", ","));
               n178ConfTimCFDINominaId = ((0==A178ConfTimCFDINominaId) ? true : false);
               A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( "CONFTIMCFDINOMINAPERIODOEJE"), ".", ","));
               n181ConfTimCFDINominaPeriodoEje = ((0==A181ConfTimCFDINominaPeriodoEje) ? true : false);
               A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( "CONFTIMCFDINOMINAPERIODO"), ".", ","));
               n182ConfTimCFDINominaPeriodo = ((0==A182ConfTimCFDINominaPeriodo) ? true : false);
               // The source (DatosFuente) fields come only from hidden fields and have no null
               // flags, so an empty value stays an empty string.
               A67DatosFuenteRazonSocial = cgiGet( "DATOSFUENTERAZONSOCIAL");
               A68DatosFuenteRFC = cgiGet( "DATOSFUENTERFC");
               A70DatosFuenteCURP = cgiGet( "DATOSFUENTECURP");
               A71DatosFuenteCalle = cgiGet( "DATOSFUENTECALLE");
               A72DatosFuenteNumExt = cgiGet( "DATOSFUENTENUMEXT");
               A74DatosFuenteCodigoPostal = cgiGet( "DATOSFUENTECODIGOPOSTAL");
               A75DatosFuenteColonia = cgiGet( "DATOSFUENTECOLONIA");
               A77DatosFuenteEstado = cgiGet( "DATOSFUENTEESTADO");
               A78DatosFuentePais = cgiGet( "DATOSFUENTEPAIS");
               // The vMODE value replaces the one read from "Mode", so the vMODE field sets the
               // mode used by the rest of the request.
               Gx_mode = cgiGet( "vMODE");
               // The file name and type first come from hidden fields, which keeps the values from
               // an earlier round trip.
               edtFacturasXML_Filename = cgiGet( "FACTURASXML_Filename");
               edtFacturasXML_Filetype = cgiGet( "FACTURASXML_Filetype");
               // When the XML field itself has content, the file name and type are taken from the
               // upload instead of from the hidden fields.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) )
               {
                  edtFacturasXML_Filename = CGIGetFileName( edtFacturasXML_Internalname);
                  edtFacturasXML_Filetype = CGIGetFileType( edtFacturasXML_Internalname);
               }
               // When the XML field is empty, the value falls back to the gxBlobFACTURASXML hidden
               // field, and the null flag is set from that value.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) )
               {
                  A124FacturasXML = cgiGet( "gxBlobFACTURASXML");
                  n124FacturasXML = false;
                  n124FacturasXML = (String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) ? true : false);
               }
               // On a POST, standaloneNotModal runs only after every field has been read, so it
               // sees the values from this request.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET, standaloneNotModal runs before the mode and keys are set, the reverse
               // of the POST order.
               standaloneNotModal( ) ;
               // The "viewer" parameter opens the record read-only. Any other value falls through
               // to insert mode.
               if ( (StringUtil.StrCmp(gxfirstwebparm, "viewer")==0) )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // GetNextPar consumes the URL parameters in order: the first is the text key and
                  // the second the numeric invoice id. Swapping these reads would load the wrong
                  // keys.
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  // NumberUtil.Val parses with "." as the decimal point and the cast truncates.
                  // There is no range check here, unlike the POST path.
                  A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  n93FacturasId = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
                  // getEqualNoModal is called only after both key attributes are set, since they
                  // are the values it has to work with.
                  getEqualNoModal( ) ;
                  // The mode is set to DSP again after the call, so the page stays in display mode
                  // whatever that call left in Gx_mode.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // The standard buttons are disabled before standaloneModal runs, in both
                  // display-mode paths.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without the viewer parameter, a GET starts in insert mode with empty keys, and
                  // standaloneModal runs after the mode is set.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
