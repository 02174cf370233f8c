/*
 * Loads one invoice row through a data cursor into the page's attribute fields, sends each value
 * to the Ajax response so the client form shows it, then derives a client display name and a
 * series-folio label. Load1D9 runs cursor 8, keyed by A1CveFteMT, n93FacturasId and A93FacturasId.
 * When a row comes back, it copies each column from the T001D10_ buffers into the matching A-field
 * and its n- null flag, sets RcdFound9 and calls ZM1D9(-7). It then closes the cursor and calls
 * OnLoadActions1D9 whether or not a row was found. OnLoadActions1D9 builds the derived fields from
 * whatever the A-fields hold at that point and also calls GetFacturasTotal with the invoice key.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the invoice that matches the current A1CveFteMT / A93FacturasId key and publishes
      /// every column to the client. The key fields must be set before the call, since they are the
      /// cursor parameters. n93FacturasId is passed with A93FacturasId, so the key's null flag is
      /// part of the lookup too.
      /// </summary>
      protected void Load1D9( )
      {
         /* Using cursor T001D10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
         // Any status other than 101 counts as a row found. On 101 the whole copy block is
         // skipped, so the A-fields keep their earlier values and RcdFound9 is not touched.
         if ( (pr_default.getStatus(8) != 101) )
         {
            // RcdFound9 is only ever set to 1 here and is not cleared anywhere in this method. A
            // value of 0 after the call therefore depends on it being 0 before the call.
            RcdFound9 = 1;
            // Each T001D10_ buffer is read at index 0, so only the first row the cursor returns is
            // used.
            A115SerieAnoAprobacion = T001D10_A115SerieAnoAprobacion[0];
            // Numbers are sent as text via Str(value, width, 0) and then LTrim. For example, a
            // year of 2024 with width 4 gives "2024", and 7 gives "   7", which becomes "7". The
            // width is the field's digit count, so a value with more digits than the width does
            // not fit that format.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T001D10_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            A117FacturasEstado = T001D10_A117FacturasEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A117FacturasEstado", A117FacturasEstado);
            A118FacturasFechaRegistro = T001D10_A118FacturasFechaRegistro[0];
            // Dates are sent through localUtil.Format with the mask "99/99/9999": two digits, two
            // digits, four digits, in the order the local settings choose. Date-time and time
            // values such as the next one are passed to the response unformatted.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
            A119FacturasFechaHoraRegistro = T001D10_A119FacturasFechaHoraRegistro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
            A120FacturasFechaImpresion = T001D10_A120FacturasFechaImpresion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
            A121FacturasFechaHoraImpresion = T001D10_A121FacturasFechaHoraImpresion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
            A122FacturasSelloDigital = T001D10_A122FacturasSelloDigital[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
            A123FacturasCadenaOriginal = T001D10_A123FacturasCadenaOriginal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
            A167FacturasUUID = T001D10_A167FacturasUUID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
            A173FacturasSelloSAT = T001D10_A173FacturasSelloSAT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
            A168FacturasFechaTimbrado = T001D10_A168FacturasFechaTimbrado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
            A169FacturasHoraTimbrado = T001D10_A169FacturasHoraTimbrado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
            A8ClienteCURP = T001D10_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T001D10_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T001D10_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T001D10_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T001D10_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T001D10_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T001D10_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T001D10_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T001D10_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
            A67DatosFuenteRazonSocial = T001D10_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T001D10_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T001D10_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T001D10_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T001D10_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T001D10_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T001D10_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T001D10_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T001D10_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A78DatosFuentePais", A78DatosFuentePais);
            A170FacturasXMLCadena = T001D10_A170FacturasXMLCadena[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
            A171FacturasCorreoElectronico = T001D10_A171FacturasCorreoElectronico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
            A172FacturasUsuarioRegistro = T001D10_A172FacturasUsuarioRegistro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
            A174FacturasFechaCancela = T001D10_A174FacturasFechaCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
            A176FacturasUsuarioCancela = T001D10_A176FacturasUsuarioCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
            A175FacturasHoraCancela = T001D10_A175FacturasHoraCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
            A177FacturasSelloCancela = T001D10_A177FacturasSelloCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
            // From here on, nullable columns come in pairs: the value is copied and published,
            // then its n- flag is copied from the matching T001D10_n buffer. Code that later
            // writes these fields back depends on the flag and the value being loaded together.
            A190ConfProcesoTimbradoId = T001D10_A190ConfProcesoTimbradoId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190ConfProcesoTimbradoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A190ConfProcesoTimbradoId), 6, 0)));
            n190ConfProcesoTimbradoId = T001D10_n190ConfProcesoTimbradoId[0];
            A473ConfProcesoTimbradoPerEje = T001D10_A473ConfProcesoTimbradoPerEje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A473ConfProcesoTimbradoPerEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A473ConfProcesoTimbradoPerEje), 4, 0)));
            n473ConfProcesoTimbradoPerEje = T001D10_n473ConfProcesoTimbradoPerEje[0];
            A474ConfProcesoTimbradoPeriodo = T001D10_A474ConfProcesoTimbradoPeriodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A474ConfProcesoTimbradoPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A474ConfProcesoTimbradoPeriodo), 4, 0)));
            n474ConfProcesoTimbradoPeriodo = T001D10_n474ConfProcesoTimbradoPeriodo[0];
            A236FacturasTipoComprobante = T001D10_A236FacturasTipoComprobante[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
            n236FacturasTipoComprobante = T001D10_n236FacturasTipoComprobante[0];
            A510FacturasFacturaOrigenId = T001D10_A510FacturasFacturaOrigenId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510FacturasFacturaOrigenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A510FacturasFacturaOrigenId), 6, 0)));
            n510FacturasFacturaOrigenId = T001D10_n510FacturasFacturaOrigenId[0];
            A468FacturasObservRecibo = T001D10_A468FacturasObservRecibo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
            n468FacturasObservRecibo = T001D10_n468FacturasObservRecibo[0];
            A308FacturasFormaDePago = T001D10_A308FacturasFormaDePago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
            n308FacturasFormaDePago = T001D10_n308FacturasFormaDePago[0];
            A469FacturaReferenciaPago = T001D10_A469FacturaReferenciaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
            n469FacturaReferenciaPago = T001D10_n469FacturaReferenciaPago[0];
            A513TimbradoNominaProceso = T001D10_A513TimbradoNominaProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513TimbradoNominaProceso", A513TimbradoNominaProceso);
            n513TimbradoNominaProceso = T001D10_n513TimbradoNominaProceso[0];
            A463FacturasMetodoPago = T001D10_A463FacturasMetodoPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
            n463FacturasMetodoPago = T001D10_n463FacturasMetodoPago[0];
            A464FacturasUsoCFDI = T001D10_A464FacturasUsoCFDI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
            n464FacturasUsoCFDI = T001D10_n464FacturasUsoCFDI[0];
            A465FacturasOrigenParcialidad = T001D10_A465FacturasOrigenParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
            n465FacturasOrigenParcialidad = T001D10_n465FacturasOrigenParcialidad[0];
            A466FacturasSerieParcialidad = T001D10_A466FacturasSerieParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
            n466FacturasSerieParcialidad = T001D10_n466FacturasSerieParcialidad[0];
            A467FacturasFolioParcialidad = T001D10_A467FacturasFolioParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
            n467FacturasFolioParcialidad = T001D10_n467FacturasFolioParcialidad[0];
            A506FacturasArchivoPDFExtension = T001D10_A506FacturasArchivoPDFExtension[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506FacturasArchivoPDFExtension", A506FacturasArchivoPDFExtension);
            n506FacturasArchivoPDFExtension = T001D10_n506FacturasArchivoPDFExtension[0];
            // The PDF file type is not read from its own column. It is taken from the stored
            // extension, and it is not published to the client.
            A504FacturasArchivoPDF_Filetype = A506FacturasArchivoPDFExtension;
            A509FacturasArchivoXMLExtension = T001D10_A509FacturasArchivoXMLExtension[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509FacturasArchivoXMLExtension", A509FacturasArchivoXMLExtension);
            n509FacturasArchivoXMLExtension = T001D10_n509FacturasArchivoXMLExtension[0];
            // The XML file type is derived from the stored XML extension in the same way as the
            // PDF file type.
            A507FacturasArchivoXML_Filetype = A509FacturasArchivoXMLExtension;
            A505FacturasArchivoPDFNombre = T001D10_A505FacturasArchivoPDFNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505FacturasArchivoPDFNombre", A505FacturasArchivoPDFNombre);
            n505FacturasArchivoPDFNombre = T001D10_n505FacturasArchivoPDFNombre[0];
            // The PDF file name is copied from the stored PDF name column, so the file name and
            // the name attribute always match after a load.
            A504FacturasArchivoPDF_Filename = A505FacturasArchivoPDFNombre;
            A508FacturasArchivoXMLNombre = T001D10_A508FacturasArchivoXMLNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508FacturasArchivoXMLNombre", A508FacturasArchivoXMLNombre);
            n508FacturasArchivoXMLNombre = T001D10_n508FacturasArchivoXMLNombre[0];
            // The XML file name is copied from the stored XML name in the same way. The XML
            // content itself is loaded further down.
            A507FacturasArchivoXML_Filename = A508FacturasArchivoXMLNombre;
            // The two surname fields and the person-type code are loaded here. OnLoadActions1D9
            // uses them, together with A3ClienteNombre and A6ClienteRazonSocial, to build the
            // client's full name.
            A4ClienteApellidoPaterno = T001D10_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T001D10_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T001D10_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T001D10_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            A2ClienteId = T001D10_A2ClienteId[0];
            // The client id and the folio use width 10, the other ids width 6, and the
            // execution/period numbers width 4. These are the widths used when the values are sent
            // as text.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            A63DatosFuenteId = T001D10_A63DatosFuenteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            n63DatosFuenteId = T001D10_n63DatosFuenteId[0];
            // A95SerieId and A96SerieFolioId are loaded here and are the inputs of
            // A114SerieFolioFactura in OnLoadActions1D9. A96SerieFolioId has no null flag.
            A95SerieId = T001D10_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
            A96SerieFolioId = T001D10_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            A178ConfTimCFDINominaId = T001D10_A178ConfTimCFDINominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            n178ConfTimCFDINominaId = T001D10_n178ConfTimCFDINominaId[0];
            A181ConfTimCFDINominaPeriodoEje = T001D10_A181ConfTimCFDINominaPeriodoEje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            n181ConfTimCFDINominaPeriodoEje = T001D10_n181ConfTimCFDINominaPeriodoEje[0];
            A182ConfTimCFDINominaPeriodo = T001D10_A182ConfTimCFDINominaPeriodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
            n182ConfTimCFDINominaPeriodo = T001D10_n182ConfTimCFDINominaPeriodo[0];
            // The XML text and the two file contents are loaded last, each with its null flag, and
            // each is published like any other attribute.
            A124FacturasXML = T001D10_A124FacturasXML[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A124FacturasXML", A124FacturasXML);
            n124FacturasXML = T001D10_n124FacturasXML[0];
            A504FacturasArchivoPDF = T001D10_A504FacturasArchivoPDF[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504FacturasArchivoPDF", A504FacturasArchivoPDF);
            n504FacturasArchivoPDF = T001D10_n504FacturasArchivoPDF[0];
            A507FacturasArchivoXML = T001D10_A507FacturasArchivoXML[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A507FacturasArchivoXML", A507FacturasArchivoXML);
            n507FacturasArchivoXML = T001D10_n507FacturasArchivoXML[0];
            // Called with -7 only after a full row has been copied in. It is not reached when the
            // cursor reports status 101.
            ZM1D9( -7) ;
         }
         // The close is outside the found branch, so cursor 8 is released on both paths before the
         // derived values are computed.
         pr_default.close(8);
         // Runs even when no row was found. In that case the derived fields are rebuilt from the
         // values the A-fields already held.
         OnLoadActions1D9( ) ;
      }

      /// <summary>
      /// Computes the values that are not stored columns, the client's display name and the
      /// series-folio label, and publishes both. It also calls GetFacturasTotal for the current
      /// invoice. It reads only fields that Load1D9 sets on a hit, so it can run right after that
      /// load.
      /// </summary>
      protected void OnLoadActions1D9( )
      {
         // A person type of "F" joins the trimmed first name, paternal surname and maternal
         // surname with single spaces. For example, " Luis ", "Mora", "Paz" gives "Luis Mora Paz".
         // With an empty maternal surname the result is "Luis Mora " with a trailing space,
         // because the separator is always added.
         if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         }
         else
         {
            // A person type of "M" uses only the trimmed business name. The name parts are ignored
            // even if they hold values.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else
            {
               // Any other person-type value, including an empty one or a lowercase "f" (StrCmp is
               // exact), gives an empty display name. The empty name is still published, which
               // clears what the client showed before.
               A23ClienteNombreCompleto = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
         }
         // Called with the invoice id first and A1CveFteMT second, which is the reverse of the
         // cursor's parameter order. Its result is not assigned here.
         GetFacturasTotal( A93FacturasId, A1CveFteMT) ;
         // The label is the trimmed series text joined directly to the folio number formatted at
         // width 10 and trimmed. For example, series "A " with folio 123 gives "A" + "123" =
         // "A123". With no separator, series "A1" with folio 23 gives the same text.
         A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
      }
   }
}
