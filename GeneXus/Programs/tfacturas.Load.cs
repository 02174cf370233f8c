/*
 * Loads one invoice row for the tfacturas web component and pushes every column to the browser.
 * Load0B9 runs cursor 8 of pr_default, keyed on A1CveFteMT and A93FacturasId. On a hit it copies
 * element 0 of each T000B10_ buffer into the matching A-prefixed field. It copies the null flag
 * into the n-prefixed field where one exists, and echoes each value into the AJAX response. It
 * then calls OnLoadActions0B9, which rebuilds the derived client full name and series-folio label
 * from the loaded fields. The fields are shared instance state, so the derived values always
 * reflect whatever the load step last left in them.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class tfacturas : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current key, copies its columns into fields, and always finishes
      /// with OnLoadActions0B9, whether or not a row came back. The query takes A1CveFteMT, the
      /// nullable flag n93FacturasId and A93FacturasId, so both key fields must be set before the
      /// call. When no row is found, no field is written and RcdFound9 keeps its earlier value,
      /// because only the found branch assigns it.
      /// </summary>
      protected void Load0B9( )
      {
         /* Using cursor T000B10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
         // Status 101 from the cursor is treated as "no row"; any other status counts as found and
         // the first buffered row is consumed.
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Set to 1 only here; this method has no path that resets it to 0, so a caller that
            // reads it must clear it first.
            RcdFound9 = 1;
            // Every column is read from element 0 of its buffer array, so only the first returned
            // row is used even if the cursor yields more.
            A117FacturasEstado = T000B10_A117FacturasEstado[0];
            // Each assigned value is echoed into the AJAX response under its attribute name,
            // together with sPrefix, so the client-side control stays in step with the server
            // field.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A117FacturasEstado", A117FacturasEstado);
            A118FacturasFechaRegistro = T000B10_A118FacturasFechaRegistro[0];
            // Date columns are sent as text through the "99/99/9999" picture of the local
            // formatting helper, not as DateTime values.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
            A119FacturasFechaHoraRegistro = T000B10_A119FacturasFechaHoraRegistro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
            A172FacturasUsuarioRegistro = T000B10_A172FacturasUsuarioRegistro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
            A115SerieAnoAprobacion = T000B10_A115SerieAnoAprobacion[0];
            // Numbers go out through Str with a fixed width and zero decimals, then LTrim removes
            // the left padding. For example, 42 with width 4 becomes "  42", and LTrim turns it
            // into "42".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T000B10_A116SerieNoAprobacion[0];
            // Width 14 matches the long field. A value wider than the width passed to Str would
            // not fit the picture, so the width must not shrink below the column's digits.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            A120FacturasFechaImpresion = T000B10_A120FacturasFechaImpresion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
            A121FacturasFechaHoraImpresion = T000B10_A121FacturasFechaHoraImpresion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
            A122FacturasSelloDigital = T000B10_A122FacturasSelloDigital[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
            A123FacturasCadenaOriginal = T000B10_A123FacturasCadenaOriginal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
            A167FacturasUUID = T000B10_A167FacturasUUID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
            A173FacturasSelloSAT = T000B10_A173FacturasSelloSAT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
            A168FacturasFechaTimbrado = T000B10_A168FacturasFechaTimbrado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
            A169FacturasHoraTimbrado = T000B10_A169FacturasHoraTimbrado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
            A8ClienteCURP = T000B10_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T000B10_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T000B10_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T000B10_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T000B10_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T000B10_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T000B10_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T000B10_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T000B10_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            A67DatosFuenteRazonSocial = T000B10_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T000B10_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T000B10_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T000B10_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T000B10_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T000B10_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T000B10_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T000B10_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T000B10_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
            A170FacturasXMLCadena = T000B10_A170FacturasXMLCadena[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
            A171FacturasCorreoElectronico = T000B10_A171FacturasCorreoElectronico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
            A174FacturasFechaCancela = T000B10_A174FacturasFechaCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
            A175FacturasHoraCancela = T000B10_A175FacturasHoraCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
            A176FacturasUsuarioCancela = T000B10_A176FacturasUsuarioCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
            A177FacturasSelloCancela = T000B10_A177FacturasSelloCancela[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
            A236FacturasTipoComprobante = T000B10_A236FacturasTipoComprobante[0];
            // From this column on, many fields have an n-prefixed companion that receives the
            // row's null flag. A maintainer adding a nullable column must copy both the value and
            // its flag, because the flag is the only record that the value was absent.
            n236FacturasTipoComprobante = T000B10_n236FacturasTipoComprobante[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
            A469FacturaReferenciaPago = T000B10_A469FacturaReferenciaPago[0];
            n469FacturaReferenciaPago = T000B10_n469FacturaReferenciaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
            A468FacturasObservRecibo = T000B10_A468FacturasObservRecibo[0];
            n468FacturasObservRecibo = T000B10_n468FacturasObservRecibo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
            A251FacturaFInicialCalculo = T000B10_A251FacturaFInicialCalculo[0];
            n251FacturaFInicialCalculo = T000B10_n251FacturaFInicialCalculo[0];
            // These two calculation dates use the shorter "99/99/99" picture. Unlike the other
            // dates, they reach the client with a two-digit year field.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A251FacturaFInicialCalculo", context.localUtil.Format(A251FacturaFInicialCalculo, "99/99/99"));
            A252FacturaFFinalCalculo = T000B10_A252FacturaFFinalCalculo[0];
            n252FacturaFFinalCalculo = T000B10_n252FacturaFFinalCalculo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A252FacturaFFinalCalculo", context.localUtil.Format(A252FacturaFFinalCalculo, "99/99/99"));
            A308FacturasFormaDePago = T000B10_A308FacturasFormaDePago[0];
            n308FacturasFormaDePago = T000B10_n308FacturasFormaDePago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
            A463FacturasMetodoPago = T000B10_A463FacturasMetodoPago[0];
            n463FacturasMetodoPago = T000B10_n463FacturasMetodoPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
            A464FacturasUsoCFDI = T000B10_A464FacturasUsoCFDI[0];
            n464FacturasUsoCFDI = T000B10_n464FacturasUsoCFDI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
            A465FacturasOrigenParcialidad = T000B10_A465FacturasOrigenParcialidad[0];
            n465FacturasOrigenParcialidad = T000B10_n465FacturasOrigenParcialidad[0];
            // The origin-partial number is an int sent with width 6. Its null flag is copied just
            // above, so a null row still yields a number, and only the flag tells it apart from a
            // real value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
            A466FacturasSerieParcialidad = T000B10_A466FacturasSerieParcialidad[0];
            n466FacturasSerieParcialidad = T000B10_n466FacturasSerieParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
            A467FacturasFolioParcialidad = T000B10_A467FacturasFolioParcialidad[0];
            n467FacturasFolioParcialidad = T000B10_n467FacturasFolioParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
            A522FacturasNombreRFCGenerico = T000B10_A522FacturasNombreRFCGenerico[0];
            n522FacturasNombreRFCGenerico = T000B10_n522FacturasNombreRFCGenerico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A522FacturasNombreRFCGenerico", A522FacturasNombreRFCGenerico);
            A528FacturasCondicionesPago = T000B10_A528FacturasCondicionesPago[0];
            n528FacturasCondicionesPago = T000B10_n528FacturasCondicionesPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A528FacturasCondicionesPago", A528FacturasCondicionesPago);
            A552FacturasDonataria = T000B10_A552FacturasDonataria[0];
            n552FacturasDonataria = T000B10_n552FacturasDonataria[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A552FacturasDonataria", A552FacturasDonataria);
            A560FacturasTimbradoProceso = T000B10_A560FacturasTimbradoProceso[0];
            n560FacturasTimbradoProceso = T000B10_n560FacturasTimbradoProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A560FacturasTimbradoProceso", A560FacturasTimbradoProceso);
            // Surname, person-type and business-name columns carry no null flag. They feed the
            // full-name rule in OnLoadActions0B9, so they must be loaded before that call.
            A4ClienteApellidoPaterno = T000B10_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T000B10_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T000B10_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T000B10_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            // The client id is a long formatted with width 10 before it is echoed.
            A2ClienteId = T000B10_A2ClienteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            // The data-source id is nullable; the int and its flag are copied together and the
            // number is sent with width 6.
            A63DatosFuenteId = T000B10_A63DatosFuenteId[0];
            n63DatosFuenteId = T000B10_n63DatosFuenteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            // Series id and folio id are both kept because OnLoadActions0B9 concatenates them into
            // A114SerieFolioFactura.
            A95SerieId = T000B10_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A96SerieFolioId = T000B10_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            // The three nomina configuration values are nullable, each with its own flag. Id is
            // sent with width 6, and the two period fields with width 4.
            A178ConfTimCFDINominaId = T000B10_A178ConfTimCFDINominaId[0];
            n178ConfTimCFDINominaId = T000B10_n178ConfTimCFDINominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            A181ConfTimCFDINominaPeriodoEje = T000B10_A181ConfTimCFDINominaPeriodoEje[0];
            n181ConfTimCFDINominaPeriodoEje = T000B10_n181ConfTimCFDINominaPeriodoEje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            A182ConfTimCFDINominaPeriodo = T000B10_A182ConfTimCFDINominaPeriodo[0];
            n182ConfTimCFDINominaPeriodo = T000B10_n182ConfTimCFDINominaPeriodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
            // The full XML column is copied last, with its null flag, before the row-level hook
            // runs.
            A124FacturasXML = T000B10_A124FacturasXML[0];
            n124FacturasXML = T000B10_n124FacturasXML[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A124FacturasXML", A124FacturasXML);
            // Called with -39 only after a row was copied; its effect is defined outside this
            // method.
            ZM0B9( -39) ;
         }
         // Cursor 8 is closed on both paths, so the found check and the copies must finish before
         // this line.
         pr_default.close(8);
         // Runs even when no row was found. In that case the derived values are computed from
         // whatever the fields held before this load.
         OnLoadActions0B9( ) ;
      }

      /// <summary>
      /// Recomputes the values derived from the loaded row and sends each one to the client. It
      /// depends on the client name parts, A17ClienteTipoPersona, A95SerieId and A96SerieFolioId
      /// having been set, normally by Load0B9.
      /// </summary>
      protected void OnLoadActions0B9( )
      {
         // The program name is reset to a constant and echoed on every load.
         AV795Pgmname = "TFacturas";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV795Pgmname", AV795Pgmname);
         // Person type "F" builds the name from three trimmed parts joined by single spaces. The
         // joined result is not trimmed, so empty parts leave extra spaces. Nombre "A", paterno
         // "B" and an empty materno give "A B " with a trailing space.
         if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         }
         else
         {
            // Person type "M" uses the trimmed business name alone and ignores the name and
            // surname parts.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else
            {
               // Any other person type, including an empty one, clears the full name to an empty
               // string rather than keeping a stale value.
               A23ClienteNombreCompleto = "";
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
         }
         // Concatenates the trimmed series id with the folio formatted at width 10 and trimmed,
         // with no separator between them. Series "A " and folio 123 give "A123".
         A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
      }

      /// <summary>
      /// Short, int and long fields hold numeric columns; the short, int or long type of each field
      /// matches that of its T000B10_ buffer array.
      /// </summary>
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short A115SerieAnoAprobacion ;
      /// <summary>
      /// Row-found indicator written by Load0B9 only on a successful read.
      /// </summary>
      private short RcdFound9 ;
      private int A63DatosFuenteId ;
      private int A178ConfTimCFDINominaId ;
      /// <summary>
      /// Invoice key passed to the query together with A1CveFteMT and the null flag n93FacturasId.
      /// </summary>
      private int A93FacturasId ;
      private int A465FacturasOrigenParcialidad ;
      private long A96SerieFolioId ;
      private long A2ClienteId ;
      private long A116SerieNoAprobacion ;
      /// <summary>
      /// Passed with every AJAX assignment in this class; it is never changed here.
      /// </summary>
      private string sPrefix ;
      private string A95SerieId ;
      /// <summary>
      /// Key column sent to cursor 8 ahead of the invoice id.
      /// </summary>
      private string A1CveFteMT ;
      /// <summary>
      /// Derived in OnLoadActions0B9 from the person type, never read from the cursor.
      /// </summary>
      private string A23ClienteNombreCompleto ;
      private string A7ClienteRFC ;
      private string A8ClienteCURP ;
      private string A9ClienteCalle ;
      private string A10ClienteNumeroExt ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A15ClienteEstado ;
      private string A16ClientePais ;
      private string A67DatosFuenteRazonSocial ;
      private string A68DatosFuenteRFC ;
      private string A70DatosFuenteCURP ;
      private string A71DatosFuenteCalle ;
      private string A72DatosFuenteNumExt ;
      private string A74DatosFuenteCodigoPostal ;
      private string A75DatosFuenteColonia ;
      private string A77DatosFuenteEstado ;
      private string A78DatosFuentePais ;
      /// <summary>
      /// Derived label made of series id plus folio; not a stored column in this load.
      /// </summary>
      private string A114SerieFolioFactura ;
      private string A236FacturasTipoComprobante ;
      private string A463FacturasMetodoPago ;
      private string A464FacturasUsoCFDI ;
      private string A466FacturasSerieParcialidad ;
      private string A467FacturasFolioParcialidad ;
      private string A552FacturasDonataria ;
      private string A117FacturasEstado ;
      private string A119FacturasFechaHoraRegistro ;
      private string A172FacturasUsuarioRegistro ;
      private string A121FacturasFechaHoraImpresion ;
      private string A167FacturasUUID ;
      private string A169FacturasHoraTimbrado ;
      private string A171FacturasCorreoElectronico ;
      private string A175FacturasHoraCancela ;
      private string A176FacturasUsuarioCancela ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A17ClienteTipoPersona ;
      private string A6ClienteRazonSocial ;
      /// <summary>
      /// Set to a constant on every OnLoadActions0B9 call and echoed to the client.
      /// </summary>
      private string AV795Pgmname ;
      /// <summary>
      /// Date columns are held as DateTime and formatted to text only when sent to the client.
      /// </summary>
      private DateTime A251FacturaFInicialCalculo ;
      private DateTime A252FacturaFFinalCalculo ;
      private DateTime A118FacturasFechaRegistro ;
      private DateTime A120FacturasFechaImpresion ;
      private DateTime A168FacturasFechaTimbrado ;
      private DateTime A174FacturasFechaCancela ;
      /// <summary>
      /// Null indicators for nullable columns: true means the column had no value in the loaded
      /// row, and the paired A field then holds a default.
      /// </summary>
      private bool n63DatosFuenteId ;
      private bool n178ConfTimCFDINominaId ;
      private bool n181ConfTimCFDINominaPeriodoEje ;
      private bool n182ConfTimCFDINominaPeriodo ;
      /// <summary>
      /// Passed into the query as the null flag of the invoice key; this method never assigns it.
      /// </summary>
      private bool n93FacturasId ;
      private bool n236FacturasTipoComprobante ;
      private bool n469FacturaReferenciaPago ;
      private bool n468FacturasObservRecibo ;
      private bool n251FacturaFInicialCalculo ;
      private bool n252FacturaFFinalCalculo ;
      private bool n308FacturasFormaDePago ;
      private bool n463FacturasMetodoPago ;
      private bool n464FacturasUsoCFDI ;
      private bool n465FacturasOrigenParcialidad ;
      private bool n466FacturasSerieParcialidad ;
      private bool n467FacturasFolioParcialidad ;
      private bool n522FacturasNombreRFCGenerico ;
      private bool n528FacturasCondicionesPago ;
      private bool n552FacturasDonataria ;
      private bool n560FacturasTimbradoProceso ;
      private bool n124FacturasXML ;
      /// <summary>
      /// String columns listed apart from the others; they are copied and echoed the same way as
      /// the other text fields.
      /// </summary>
      private string A122FacturasSelloDigital ;
      private string A123FacturasCadenaOriginal ;
      private string A173FacturasSelloSAT ;
      private string A170FacturasXMLCadena ;
      private string A177FacturasSelloCancela ;
      private string A469FacturaReferenciaPago ;
      private string A468FacturasObservRecibo ;
      private string A308FacturasFormaDePago ;
      private string A522FacturasNombreRFCGenerico ;
      private string A528FacturasCondicionesPago ;
      private string A560FacturasTimbradoProceso ;
      private string A124FacturasXML ;
      /// <summary>
      /// Data store provider that runs cursor 8, reports its status and closes it; Load0B9 calls it
      /// in that order.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T000B10_ array is a per-column result buffer. Load0B9 reads only element 0 after
      /// execute and before close.
      /// </summary>
      private string[] T000B10_A117FacturasEstado ;
      private DateTime[] T000B10_A118FacturasFechaRegistro ;
      private string[] T000B10_A119FacturasFechaHoraRegistro ;
      private string[] T000B10_A172FacturasUsuarioRegistro ;
      private short[] T000B10_A115SerieAnoAprobacion ;
      private long[] T000B10_A116SerieNoAprobacion ;
      private DateTime[] T000B10_A120FacturasFechaImpresion ;
      private string[] T000B10_A121FacturasFechaHoraImpresion ;
      private string[] T000B10_A122FacturasSelloDigital ;
      private string[] T000B10_A123FacturasCadenaOriginal ;
      private string[] T000B10_A167FacturasUUID ;
      private string[] T000B10_A173FacturasSelloSAT ;
      private DateTime[] T000B10_A168FacturasFechaTimbrado ;
      private string[] T000B10_A169FacturasHoraTimbrado ;
      private string[] T000B10_A8ClienteCURP ;
      private string[] T000B10_A7ClienteRFC ;
      private string[] T000B10_A3ClienteNombre ;
      private string[] T000B10_A9ClienteCalle ;
      private string[] T000B10_A10ClienteNumeroExt ;
      private string[] T000B10_A12ClienteCodigoPostal ;
      private string[] T000B10_A13ClienteColonia ;
      private string[] T000B10_A15ClienteEstado ;
      private string[] T000B10_A16ClientePais ;
      private string[] T000B10_A67DatosFuenteRazonSocial ;
      private string[] T000B10_A68DatosFuenteRFC ;
      private string[] T000B10_A70DatosFuenteCURP ;
      private string[] T000B10_A71DatosFuenteCalle ;
      private string[] T000B10_A72DatosFuenteNumExt ;
      private string[] T000B10_A74DatosFuenteCodigoPostal ;
      private string[] T000B10_A75DatosFuenteColonia ;
      private string[] T000B10_A77DatosFuenteEstado ;
      private string[] T000B10_A78DatosFuentePais ;
      private string[] T000B10_A170FacturasXMLCadena ;
      private string[] T000B10_A171FacturasCorreoElectronico ;
      private DateTime[] T000B10_A174FacturasFechaCancela ;
      private string[] T000B10_A175FacturasHoraCancela ;
      private string[] T000B10_A176FacturasUsuarioCancela ;
      private string[] T000B10_A177FacturasSelloCancela ;
      private string[] T000B10_A236FacturasTipoComprobante ;
      /// <summary>
      /// Bool arrays with the n prefix carry each nullable column's null flag, aligned by index
      /// with the value array above them.
      /// </summary>
      private bool[] T000B10_n236FacturasTipoComprobante ;
      private string[] T000B10_A469FacturaReferenciaPago ;
      private bool[] T000B10_n469FacturaReferenciaPago ;
      private string[] T000B10_A468FacturasObservRecibo ;
      private bool[] T000B10_n468FacturasObservRecibo ;
      private DateTime[] T000B10_A251FacturaFInicialCalculo ;
      private bool[] T000B10_n251FacturaFInicialCalculo ;
      private DateTime[] T000B10_A252FacturaFFinalCalculo ;
      private bool[] T000B10_n252FacturaFFinalCalculo ;
      private string[] T000B10_A308FacturasFormaDePago ;
      private bool[] T000B10_n308FacturasFormaDePago ;
      private string[] T000B10_A463FacturasMetodoPago ;
      private bool[] T000B10_n463FacturasMetodoPago ;
      private string[] T000B10_A464FacturasUsoCFDI ;
      private bool[] T000B10_n464FacturasUsoCFDI ;
      private int[] T000B10_A465FacturasOrigenParcialidad ;
      private bool[] T000B10_n465FacturasOrigenParcialidad ;
      private string[] T000B10_A466FacturasSerieParcialidad ;
      private bool[] T000B10_n466FacturasSerieParcialidad ;
      private string[] T000B10_A467FacturasFolioParcialidad ;
      private bool[] T000B10_n467FacturasFolioParcialidad ;
      private string[] T000B10_A522FacturasNombreRFCGenerico ;
      private bool[] T000B10_n522FacturasNombreRFCGenerico ;
      private string[] T000B10_A528FacturasCondicionesPago ;
      private bool[] T000B10_n528FacturasCondicionesPago ;
      private string[] T000B10_A552FacturasDonataria ;
      private bool[] T000B10_n552FacturasDonataria ;
      private string[] T000B10_A560FacturasTimbradoProceso ;
      private bool[] T000B10_n560FacturasTimbradoProceso ;
      private string[] T000B10_A4ClienteApellidoPaterno ;
      private string[] T000B10_A5ClienteApellidoMaterno ;
      private string[] T000B10_A17ClienteTipoPersona ;
      private string[] T000B10_A6ClienteRazonSocial ;
      private long[] T000B10_A2ClienteId ;
      private int[] T000B10_A63DatosFuenteId ;
      private bool[] T000B10_n63DatosFuenteId ;
      private string[] T000B10_A95SerieId ;
      private long[] T000B10_A96SerieFolioId ;
      private int[] T000B10_A178ConfTimCFDINominaId ;
      private bool[] T000B10_n178ConfTimCFDINominaId ;
      private short[] T000B10_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000B10_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000B10_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000B10_n182ConfTimCFDINominaPeriodo ;
      private string[] T000B10_A124FacturasXML ;
      private bool[] T000B10_n124FacturasXML ;
   }

}
