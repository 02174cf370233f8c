/*
 * Loads one record by its two-part key (A1CveFteMT, A191TimNominaId) into the class's attribute
 * fields, checks its linked invoice and the ranges of its dates and one flag, and answers a client
 * lookup of the invoice's series data. Load0Q24 reads cursor slot 4 and echoes every column to the
 * AJAX response. CheckExtendedTable0Q24 uses slots 2 and 3 to pull the invoice's series and the
 * two totals, then runs range checks. gxLoad_10 repeats the invoice lookup on slot 5 and writes a
 * JavaScript array as the response. All of them share the attribute fields, the n-prefixed flags,
 * the error flags and the pr_default cursor slots, and each closes the slot it opened after
 * reading its buffers.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Fetches the row for the current key through cursor slot 4. Only a found row sets RcdFound24
   /// to 1 and overwrites the fields. On a miss, RcdFound24 and every field keep the values they
   /// had before the call. OnLoadActions0Q24 runs in both cases.
   /// </summary>
   protected void Load0Q24( )
   {
      /* Using cursor T000Q8 */
      pr_default.execute(4, new Object[] {A1CveFteMT, A191TimNominaId});
      // A status of 101 means the cursor returned no row, so this branch runs only when a row
      // exists.
      if ( (pr_default.getStatus(4) != 101) )
      {
         RcdFound24 = 1;
         // Each column is copied from element 0 of its T000Q8 buffer, then sent to the client
         // under the attribute's own name, so the browser's copy matches the server field.
         A192TimNominaRegistroPatronal = T000Q8_A192TimNominaRegistroPatronal[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192TimNominaRegistroPatronal", A192TimNominaRegistroPatronal);
         A193TimNominaNumEmpleado = T000Q8_A193TimNominaNumEmpleado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193TimNominaNumEmpleado", A193TimNominaNumEmpleado);
         A194TimNominaCURP = T000Q8_A194TimNominaCURP[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194TimNominaCURP", A194TimNominaCURP);
         A195TimNominaTipoRegimen = T000Q8_A195TimNominaTipoRegimen[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195TimNominaTipoRegimen", A195TimNominaTipoRegimen);
         A196TimNominaNumSeguridadSocial = T000Q8_A196TimNominaNumSeguridadSocial[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196TimNominaNumSeguridadSocial", A196TimNominaNumSeguridadSocial);
         A197TimNominaFechaPago = T000Q8_A197TimNominaFechaPago[0];
         // Dates are sent as text through the picture "99/99/99", with a two-digit year;
         // A571TimbradoNominaFechaTimbrado further down uses "99/99/9999" instead.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197TimNominaFechaPago", context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
         A198TimNominaFechaInicialPago = T000Q8_A198TimNominaFechaInicialPago[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198TimNominaFechaInicialPago", context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
         A199TimNominaFechaFinalPago = T000Q8_A199TimNominaFechaFinalPago[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
         A200TimNominaNumDiasPagados = T000Q8_A200TimNominaNumDiasPagados[0];
         // Str renders the number 6 characters wide with no decimals, and LTrim strips the left
         // padding, so 15 days is sent as "15".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)));
         A939TimbradoNominaSecretariaId = T000Q8_A939TimbradoNominaSecretariaId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A939TimbradoNominaSecretariaId", A939TimbradoNominaSecretariaId);
         // The n flag is copied beside its value but not sent to the client. n93FacturasId, set
         // the same way further down, is later passed with A93FacturasId to the invoice cursors.
         n939TimbradoNominaSecretariaId = T000Q8_n939TimbradoNominaSecretariaId[0];
         A201TimNominaDepartamento = T000Q8_A201TimNominaDepartamento[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A201TimNominaDepartamento", A201TimNominaDepartamento);
         A202TimNominaCLABE = T000Q8_A202TimNominaCLABE[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202TimNominaCLABE", A202TimNominaCLABE);
         A203TimNominaBanco = T000Q8_A203TimNominaBanco[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203TimNominaBanco", A203TimNominaBanco);
         A204TimNominaFechaInicioRealLaboral = T000Q8_A204TimNominaFechaInicioRealLaboral[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204TimNominaFechaInicioRealLaboral", context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
         A205TimNominaAntiguedad = T000Q8_A205TimNominaAntiguedad[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A205TimNominaAntiguedad", A205TimNominaAntiguedad);
         A206TimNominaPuesto = T000Q8_A206TimNominaPuesto[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A206TimNominaPuesto", A206TimNominaPuesto);
         A207TimNominaTipoContrato = T000Q8_A207TimNominaTipoContrato[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A207TimNominaTipoContrato", A207TimNominaTipoContrato);
         A208TimNominaTipoJornada = T000Q8_A208TimNominaTipoJornada[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208TimNominaTipoJornada", A208TimNominaTipoJornada);
         A209TimNominaPeriodicidadPago = T000Q8_A209TimNominaPeriodicidadPago[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209TimNominaPeriodicidadPago", A209TimNominaPeriodicidadPago);
         A210TimNominaSalarioBaseCorApor = T000Q8_A210TimNominaSalarioBaseCorApor[0];
         // Money amounts use width 14 with 2 decimals, so 1234.5 is sent as "1234.50" once the
         // padding is trimmed.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)));
         A211TimNominaRiesgoPuesto = T000Q8_A211TimNominaRiesgoPuesto[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)));
         A212TimNominaSalarioDiarioIntegrado = T000Q8_A212TimNominaSalarioDiarioIntegrado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)));
         A217TimNominaRFC = T000Q8_A217TimNominaRFC[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217TimNominaRFC", A217TimNominaRFC);
         A218TimNominaApellidoMaterno = T000Q8_A218TimNominaApellidoMaterno[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218TimNominaApellidoMaterno", A218TimNominaApellidoMaterno);
         A219TimNominaApellidoPaterno = T000Q8_A219TimNominaApellidoPaterno[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219TimNominaApellidoPaterno", A219TimNominaApellidoPaterno);
         A220TimNominaNombre = T000Q8_A220TimNominaNombre[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220TimNominaNombre", A220TimNominaNombre);
         A221TimNominaTipoNomina = T000Q8_A221TimNominaTipoNomina[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
         A246TimNominaEjercicio = T000Q8_A246TimNominaEjercicio[0];
         // The year field is rendered 4 wide, while period and partial fields below use width 2.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246TimNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)));
         n246TimNominaEjercicio = T000Q8_n246TimNominaEjercicio[0];
         A247TimNominaPeriodo = T000Q8_A247TimNominaPeriodo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247TimNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)));
         n247TimNominaPeriodo = T000Q8_n247TimNominaPeriodo[0];
         A248TimNominaParcial = T000Q8_A248TimNominaParcial[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248TimNominaParcial", StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)));
         n248TimNominaParcial = T000Q8_n248TimNominaParcial[0];
         A249TimNominaFInicialCalculo = T000Q8_A249TimNominaFInicialCalculo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249TimNominaFInicialCalculo", context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
         n249TimNominaFInicialCalculo = T000Q8_n249TimNominaFInicialCalculo[0];
         A250TimNominaFFinalCalculo = T000Q8_A250TimNominaFFinalCalculo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250TimNominaFFinalCalculo", context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
         n250TimNominaFFinalCalculo = T000Q8_n250TimNominaFFinalCalculo[0];
         A309TimbradoNominaMetodoPago = T000Q8_A309TimbradoNominaMetodoPago[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309TimbradoNominaMetodoPago", A309TimbradoNominaMetodoPago);
         n309TimbradoNominaMetodoPago = T000Q8_n309TimbradoNominaMetodoPago[0];
         A310TimbradoNominaPlaza = T000Q8_A310TimbradoNominaPlaza[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)));
         A311TimbradoProceso = T000Q8_A311TimbradoProceso[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311TimbradoProceso", A311TimbradoProceso);
         A312TimbradoNominaEntidadSNCF = T000Q8_A312TimbradoNominaEntidadSNCF[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A312TimbradoNominaEntidadSNCF", A312TimbradoNominaEntidadSNCF);
         A313TimbradoNominaOrigenRecurso = T000Q8_A313TimbradoNominaOrigenRecurso[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313TimbradoNominaOrigenRecurso", A313TimbradoNominaOrigenRecurso);
         A314TimbradoNominaMontoImporte = T000Q8_A314TimbradoNominaMontoImporte[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)));
         A315TimbradoNominaEntidadFederativa = T000Q8_A315TimbradoNominaEntidadFederativa[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315TimbradoNominaEntidadFederativa", A315TimbradoNominaEntidadFederativa);
         A316TimbradoNominaError = T000Q8_A316TimbradoNominaError[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316TimbradoNominaError", A316TimbradoNominaError);
         A317TimbradoNominaEjercicio = T000Q8_A317TimbradoNominaEjercicio[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)));
         A318TimbradoNominaPeriodo = T000Q8_A318TimbradoNominaPeriodo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)));
         A319TimbradoNominaSubPeriodo = T000Q8_A319TimbradoNominaSubPeriodo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
         A369TimbradoNominaFolioRecibo = T000Q8_A369TimbradoNominaFolioRecibo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A369TimbradoNominaFolioRecibo", A369TimbradoNominaFolioRecibo);
         n369TimbradoNominaFolioRecibo = T000Q8_n369TimbradoNominaFolioRecibo[0];
         A554TimbradoNominaDescFormaPago = T000Q8_A554TimbradoNominaDescFormaPago[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554TimbradoNominaDescFormaPago", A554TimbradoNominaDescFormaPago);
         n554TimbradoNominaDescFormaPago = T000Q8_n554TimbradoNominaDescFormaPago[0];
         A571TimbradoNominaFechaTimbrado = T000Q8_A571TimbradoNominaFechaTimbrado[0];
         // This date alone keeps a four-digit year in its picture.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571TimbradoNominaFechaTimbrado", context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
         n571TimbradoNominaFechaTimbrado = T000Q8_n571TimbradoNominaFechaTimbrado[0];
         A904TimbradoNominaTotalPagadoInd = T000Q8_A904TimbradoNominaTotalPagadoInd[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)));
         n904TimbradoNominaTotalPagadoInd = T000Q8_n904TimbradoNominaTotalPagadoInd[0];
         A905TimbradoNominaNumAniosSer = T000Q8_A905TimbradoNominaNumAniosSer[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)));
         n905TimbradoNominaNumAniosSer = T000Q8_n905TimbradoNominaNumAniosSer[0];
         A906TimbradoNominaUSMO = T000Q8_A906TimbradoNominaUSMO[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)));
         n906TimbradoNominaUSMO = T000Q8_n906TimbradoNominaUSMO[0];
         A907TimbradoNominaIngresoAcu = T000Q8_A907TimbradoNominaIngresoAcu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)));
         n907TimbradoNominaIngresoAcu = T000Q8_n907TimbradoNominaIngresoAcu[0];
         A908TimbradoNominaIngresoNoAcu = T000Q8_A908TimbradoNominaIngresoNoAcu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)));
         n908TimbradoNominaIngresoNoAcu = T000Q8_n908TimbradoNominaIngresoNoAcu[0];
         A924TimbradoNominaJubTotalUnaExhibicion = T000Q8_A924TimbradoNominaJubTotalUnaExhibicion[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
         n924TimbradoNominaJubTotalUnaExhibicion = T000Q8_n924TimbradoNominaJubTotalUnaExhibicion[0];
         A925TimbradoNominaJubTotalParcialidad = T000Q8_A925TimbradoNominaJubTotalParcialidad[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)));
         n925TimbradoNominaJubTotalParcialidad = T000Q8_n925TimbradoNominaJubTotalParcialidad[0];
         A926TimbradoNominaJubMontoDiario = T000Q8_A926TimbradoNominaJubMontoDiario[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)));
         n926TimbradoNominaJubMontoDiario = T000Q8_n926TimbradoNominaJubMontoDiario[0];
         A927TimbradoNominaUUIDCancelado = T000Q8_A927TimbradoNominaUUIDCancelado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A927TimbradoNominaUUIDCancelado", A927TimbradoNominaUUIDCancelado);
         n927TimbradoNominaUUIDCancelado = T000Q8_n927TimbradoNominaUUIDCancelado[0];
         A938TimbradoNominaSubsidioCausado = T000Q8_A938TimbradoNominaSubsidioCausado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)));
         n938TimbradoNominaSubsidioCausado = T000Q8_n938TimbradoNominaSubsidioCausado[0];
         // This invoice id, together with A1CveFteMT and its null flag, is the key
         // CheckExtendedTable0Q24 and gxLoad_10 use to look up the invoice.
         A93FacturasId = T000Q8_A93FacturasId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         n93FacturasId = T000Q8_n93FacturasId[0];
         // Series id and folio come in with this same row here. CheckExtendedTable0Q24 and
         // gxLoad_10 fetch them again from the invoice cursor.
         A95SerieId = T000Q8_A95SerieId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
         A96SerieFolioId = T000Q8_A96SerieFolioId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         // The two totals are read from cursor 4 here, whereas CheckExtendedTable0Q24 reloads them
         // from cursor 3 and sets them to zero when that cursor finds nothing.
         A213TimNominaTotalGravado = T000Q8_A213TimNominaTotalGravado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
         A215TimNominaTotalExento = T000Q8_A215TimNominaTotalExento[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
         // Called with -9 only after a row is found and every field and flag has been assigned.
         ZM0Q24( -9) ;
      }
      // The slot is closed whether or not a row was found, before OnLoadActions0Q24 runs.
      pr_default.close(4);
      OnLoadActions0Q24( ) ;
   }

   /// <summary>
   /// Has no statements, so the call from Load0Q24 has no effect.
   /// </summary>
   protected void OnLoadActions0Q24( )
   {
   }

   /// <summary>
   /// Validates the current field values against related data and allowed ranges. It reloads the
   /// invoice's series data and the two totals, then adds one message per failed check. Every check
   /// runs even after an earlier one fails, so the user sees all problems at once, and AnyError
   /// ends at 1 if any failed.
   /// </summary>
   protected void CheckExtendedTable0Q24( )
   {
      // Set to 1 right before standaloneModal, so that call sees this value.
      Gx_BScreen = 1;
      standaloneModal( ) ;
      /* Using cursor T000Q4 */
      pr_default.execute(2, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
      if ( (pr_default.getStatus(2) == 101) )
      {
         // A missing invoice is reported only when both key parts are filled. For example, an
         // all-blank A1CveFteMT (empty after RTrim) or A93FacturasId of 0 skips the message.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || ( A93FacturasId == 0 ) ) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            // The message is tied to the CVEFTEMT control, and focus is moved to that edit field.
            GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // AnyError1 and AnyError93 are set here but never cleared, so values left from earlier calls
      // also decide whether the copy runs.
      if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) )
      {
         A95SerieId = T000Q4_A95SerieId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
         A96SerieFolioId = T000Q4_A96SerieFolioId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
      }
      // Closed only after the T000Q4 buffers have been read, since closing first would leave
      // nothing to copy.
      pr_default.close(2);
      /* Using cursor T000Q6 */
      pr_default.execute(3, new Object[] {A1CveFteMT, A191TimNominaId});
      if ( (pr_default.getStatus(3) != 101) )
      {
         A213TimNominaTotalGravado = T000Q6_A213TimNominaTotalGravado[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
         A215TimNominaTotalExento = T000Q6_A215TimNominaTotalExento[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
      }
      else
      {
         // With no row from cursor 3, both totals become 0 instead of keeping stale values.
         A213TimNominaTotalGravado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
         A215TimNominaTotalExento = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
      }
      pr_default.close(3);
      // An empty date (DateTime.MinValue) passes. A set date before 1 January 1753 fails; for
      // example 1700-05-01 adds "fuera de rango" and sets AnyError.
      if ( ! (DateTime.MinValue==A197TimNominaFechaPago) && ( A197TimNominaFechaPago < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         // The message has no control name, unlike the invoice error, so it is not bound to a
         // field.
         GX_msglist.addItem("Campo Fecha de pago fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! (DateTime.MinValue==A198TimNominaFechaInicialPago) && ( A198TimNominaFechaInicialPago < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha inicial de pago fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! (DateTime.MinValue==A199TimNominaFechaFinalPago) && ( A199TimNominaFechaFinalPago < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha final de pago fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! (DateTime.MinValue==A204TimNominaFechaInicioRealLaboral) && ( A204TimNominaFechaInicioRealLaboral < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha de inicio real laboral fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! (DateTime.MinValue==A249TimNominaFInicialCalculo) && ( A249TimNominaFInicialCalculo < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha Inicial Calculo fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! (DateTime.MinValue==A250TimNominaFFinalCalculo) && ( A250TimNominaFFinalCalculo < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha Final Calculo fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      // The flag must equal "S" or "N" exactly; any other value is flagged as out of range.
      if ( ! ( ( StringUtil.StrCmp(A312TimbradoNominaEntidadSNCF, "S") == 0 ) || ( StringUtil.StrCmp(A312TimbradoNominaEntidadSNCF, "N") == 0 ) ) )
      {
         GX_msglist.addItem("Campo Timbrado Nomina Entidad SNCF fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      // Same empty-passes rule and 1753 floor as the other dates.
      if ( ! (DateTime.MinValue==A571TimbradoNominaFechaTimbrado) && ( A571TimbradoNominaFechaTimbrado < context.localUtil.YMDToD( 1753, 1, 1) ) )
      {
         GX_msglist.addItem("Campo Fecha de Timbrado fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
   }

   /// <summary>
   /// Closes the same slots, 2 and 3, that CheckExtendedTable0Q24 opens.
   /// </summary>
   protected void CloseExtendedTableCursors0Q24( )
   {
      pr_default.close(2);
      pr_default.close(3);
   }

   /// <summary>
   /// Has no statements, so calling it changes nothing.
   /// </summary>
   protected void enableDisable( )
   {
   }

   /// <summary>
   /// Answers a client request for the invoice's series id and folio. It runs the same
   /// missing-invoice check as CheckExtendedTable0Q24 on cursor slot 5, then writes a JavaScript
   /// array literal directly as the response body.
   /// </summary>
   protected void gxLoad_10( string A1CveFteMT ,
                             int A93FacturasId )
   {
      /* Using cursor T000Q9 */
      pr_default.execute(5, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
      if ( (pr_default.getStatus(5) == 101) )
      {
         // Blank A1CveFteMT or a zero id is not reported, the same rule as in
         // CheckExtendedTable0Q24.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || ( A93FacturasId == 0 ) ) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // As before, the error flags are never cleared here, so earlier values can block the copy.
      // The response below then carries whatever the fields already hold.
      if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) )
      {
         A95SerieId = T000Q9_A95SerieId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
         A96SerieFolioId = T000Q9_A96SerieFolioId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
      }
      // Headers are set before any text is added to the response.
      GxWebStd.set_html_headers( context, 0, "", "");
      // For series "A" and folio 42, the body becomes new Array( new Array("A","42")), with ,101
      // before the final parenthesis when the invoice was not found.
      context.GX_webresponse.AddString("new Array( new Array(");
      // SerieId is right-trimmed and the folio is turned into text 10 wide with no decimals, "."
      // as decimal mark and no group separator, then left-trimmed. Both are escaped with
      // EncodeJSConstant to sit safely inside the quotes.
      context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A95SerieId))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")))+"\"");
      context.GX_webresponse.AddString(")");
      // The cursor status is read again here, which is why slot 5 is closed only at the end.
      if ( (pr_default.getStatus(5) == 101) )
      {
         context.GX_webresponse.AddString(",");
         // The trailing 101 tells the client the invoice lookup found nothing.
         context.GX_webresponse.AddString("101");
      }
      // Closes the outer array.
      context.GX_webresponse.AddString(")");
      pr_default.close(5);
   }
}
}
