/*
 * Clears every record field of a partial data-area class and registers the page's stylesheets and
 * scripts. After each field is reset, the new value is also handed to the Ajax response context
 * under the field's name, formatted as text. InitAll0Q24 clears the two key fields and then calls
 * InitializeNonKey0Q24 for all the others. Fields that have an "n" companion flag end with that
 * flag true, because each flag is recomputed from the value just stored. define_styles and
 * include_jscripts only add style and script references to the page context.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Timers;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Media;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Sessions;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Random;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class ttimbradonomina : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets each non-key field to its empty value: strings to "", numbers to 0, dates to
      /// DateTime.MinValue. Each assignment is followed by a call that gives the same field name
      /// and its text form to the Ajax response, so the client sees the cleared value in the same
      /// round trip. Key fields A1CveFteMT and A191TimNominaId are left unchanged here. InitAll0Q24
      /// resets those first.
      /// </summary>
      protected void InitializeNonKey0Q24( )
      {
         // Plain string fields with no null flag, like this one, need only the value and the Ajax
         // call. The value is sent as it is, with no formatting.
         A192TimNominaRegistroPatronal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192TimNominaRegistroPatronal", A192TimNominaRegistroPatronal);
         A193TimNominaNumEmpleado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193TimNominaNumEmpleado", A193TimNominaNumEmpleado);
         A194TimNominaCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194TimNominaCURP", A194TimNominaCURP);
         A195TimNominaTipoRegimen = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195TimNominaTipoRegimen", A195TimNominaTipoRegimen);
         A196TimNominaNumSeguridadSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196TimNominaNumSeguridadSocial", A196TimNominaNumSeguridadSocial);
         // Dates are sent through context.localUtil.Format with the picture "99/99/99". That is a
         // two-digit-year picture, so the client text is not a raw DateTime string.
         A197TimNominaFechaPago = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197TimNominaFechaPago", context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
         A198TimNominaFechaInicialPago = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198TimNominaFechaInicialPago", context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
         // Integer fields are cast to decimal so StringUtil.Str can format them to a fixed width
         // with a given number of decimals. LTrim then strips the left padding. For example, 0
         // with width 6 and 0 decimals becomes a padded "     0", which is sent as "0".
         A200TimNominaNumDiasPagados = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)));
         // A field with an "n" flag is handled in three steps. The flag is first set to false. The
         // value is sent to the client. The flag is then recomputed from the value.
         A939TimbradoNominaSecretariaId = "";
         n939TimbradoNominaSecretariaId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A939TimbradoNominaSecretariaId", A939TimbradoNominaSecretariaId);
         // RTrim("") is empty, so IsNullOrEmpty is true and the flag ends true. The string is
         // stored as "" but is marked as null.
         n939TimbradoNominaSecretariaId = (String.IsNullOrEmpty(StringUtil.RTrim( A939TimbradoNominaSecretariaId)) ? true : false);
         A201TimNominaDepartamento = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A201TimNominaDepartamento", A201TimNominaDepartamento);
         A202TimNominaCLABE = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202TimNominaCLABE", A202TimNominaCLABE);
         A203TimNominaBanco = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203TimNominaBanco", A203TimNominaBanco);
         A204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204TimNominaFechaInicioRealLaboral", context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
         A205TimNominaAntiguedad = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A205TimNominaAntiguedad", A205TimNominaAntiguedad);
         A206TimNominaPuesto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A206TimNominaPuesto", A206TimNominaPuesto);
         A207TimNominaTipoContrato = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A207TimNominaTipoContrato", A207TimNominaTipoContrato);
         A208TimNominaTipoJornada = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208TimNominaTipoJornada", A208TimNominaTipoJornada);
         A209TimNominaPeriodicidadPago = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209TimNominaPeriodicidadPago", A209TimNominaPeriodicidadPago);
         // Money-style amounts use width 14 with 2 decimals, so 0 is formatted as "0.00" once the
         // padding is trimmed.
         A210TimNominaSalarioBaseCorApor = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)));
         A211TimNominaRiesgoPuesto = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)));
         A212TimNominaSalarioDiarioIntegrado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)));
         A213TimNominaTotalGravado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
         A215TimNominaTotalExento = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
         A217TimNominaRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217TimNominaRFC", A217TimNominaRFC);
         A218TimNominaApellidoMaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218TimNominaApellidoMaterno", A218TimNominaApellidoMaterno);
         A219TimNominaApellidoPaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219TimNominaApellidoPaterno", A219TimNominaApellidoPaterno);
         A220TimNominaNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220TimNominaNombre", A220TimNominaNombre);
         // A93FacturasId follows the same flag pattern as the string fields, but tests for zero.
         // After 0 is stored, the check 0==A93FacturasId holds, so n93FacturasId ends true.
         A93FacturasId = 0;
         n93FacturasId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         // If the reset value here is ever changed to something nonzero, this line would leave the
         // flag false. The field would then count as a real value instead of null.
         n93FacturasId = ((0==A93FacturasId) ? true : false);
         A95SerieId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
         // A96SerieFolioId is formatted with width 10, wider than the 6 used for most integer
         // fields. This only changes the padding before LTrim, not the text that is sent.
         A96SerieFolioId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         A221TimNominaTipoNomina = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
         // The A246–A248 fields are formatted with widths 4, 2 and 2. Each one's flag ends true
         // because its value is 0.
         A246TimNominaEjercicio = 0;
         n246TimNominaEjercicio = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246TimNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)));
         n246TimNominaEjercicio = ((0==A246TimNominaEjercicio) ? true : false);
         A247TimNominaPeriodo = 0;
         n247TimNominaPeriodo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247TimNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)));
         n247TimNominaPeriodo = ((0==A247TimNominaPeriodo) ? true : false);
         A248TimNominaParcial = 0;
         n248TimNominaParcial = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248TimNominaParcial", StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)));
         n248TimNominaParcial = ((0==A248TimNominaParcial) ? true : false);
         // For date fields with a flag, the null test compares against DateTime.MinValue.
         // Resetting to MinValue is what makes the flag end true.
         A249TimNominaFInicialCalculo = DateTime.MinValue;
         n249TimNominaFInicialCalculo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249TimNominaFInicialCalculo", context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
         n249TimNominaFInicialCalculo = ((DateTime.MinValue==A249TimNominaFInicialCalculo) ? true : false);
         A250TimNominaFFinalCalculo = DateTime.MinValue;
         n250TimNominaFFinalCalculo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250TimNominaFFinalCalculo", context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
         n250TimNominaFFinalCalculo = ((DateTime.MinValue==A250TimNominaFFinalCalculo) ? true : false);
         A309TimbradoNominaMetodoPago = "";
         n309TimbradoNominaMetodoPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309TimbradoNominaMetodoPago", A309TimbradoNominaMetodoPago);
         n309TimbradoNominaMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A309TimbradoNominaMetodoPago)) ? true : false);
         A310TimbradoNominaPlaza = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)));
         A311TimbradoProceso = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311TimbradoProceso", A311TimbradoProceso);
         A312TimbradoNominaEntidadSNCF = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A312TimbradoNominaEntidadSNCF", A312TimbradoNominaEntidadSNCF);
         A313TimbradoNominaOrigenRecurso = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313TimbradoNominaOrigenRecurso", A313TimbradoNominaOrigenRecurso);
         A314TimbradoNominaMontoImporte = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)));
         A315TimbradoNominaEntidadFederativa = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315TimbradoNominaEntidadFederativa", A315TimbradoNominaEntidadFederativa);
         A316TimbradoNominaError = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316TimbradoNominaError", A316TimbradoNominaError);
         A317TimbradoNominaEjercicio = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)));
         A318TimbradoNominaPeriodo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)));
         A319TimbradoNominaSubPeriodo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
         A369TimbradoNominaFolioRecibo = "";
         n369TimbradoNominaFolioRecibo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A369TimbradoNominaFolioRecibo", A369TimbradoNominaFolioRecibo);
         n369TimbradoNominaFolioRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A369TimbradoNominaFolioRecibo)) ? true : false);
         A554TimbradoNominaDescFormaPago = "";
         n554TimbradoNominaDescFormaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554TimbradoNominaDescFormaPago", A554TimbradoNominaDescFormaPago);
         n554TimbradoNominaDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A554TimbradoNominaDescFormaPago)) ? true : false);
         // This date alone uses the picture "99/99/9999", so the client gets a four-digit year.
         // The other dates in this method use two digits.
         A571TimbradoNominaFechaTimbrado = DateTime.MinValue;
         n571TimbradoNominaFechaTimbrado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571TimbradoNominaFechaTimbrado", context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
         n571TimbradoNominaFechaTimbrado = ((DateTime.MinValue==A571TimbradoNominaFechaTimbrado) ? true : false);
         A904TimbradoNominaTotalPagadoInd = 0;
         n904TimbradoNominaTotalPagadoInd = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)));
         // Convert.ToDecimal(0) gives a decimal zero to compare against the decimal amount. With
         // the reset value 0 the test holds and n904TimbradoNominaTotalPagadoInd ends true. The
         // same comparison is repeated for the other amount flags below.
         n904TimbradoNominaTotalPagadoInd = ((Convert.ToDecimal(0)==A904TimbradoNominaTotalPagadoInd) ? true : false);
         A905TimbradoNominaNumAniosSer = 0;
         n905TimbradoNominaNumAniosSer = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)));
         n905TimbradoNominaNumAniosSer = ((0==A905TimbradoNominaNumAniosSer) ? true : false);
         A906TimbradoNominaUSMO = 0;
         n906TimbradoNominaUSMO = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)));
         n906TimbradoNominaUSMO = ((Convert.ToDecimal(0)==A906TimbradoNominaUSMO) ? true : false);
         A907TimbradoNominaIngresoAcu = 0;
         n907TimbradoNominaIngresoAcu = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)));
         n907TimbradoNominaIngresoAcu = ((Convert.ToDecimal(0)==A907TimbradoNominaIngresoAcu) ? true : false);
         A908TimbradoNominaIngresoNoAcu = 0;
         n908TimbradoNominaIngresoNoAcu = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)));
         n908TimbradoNominaIngresoNoAcu = ((Convert.ToDecimal(0)==A908TimbradoNominaIngresoNoAcu) ? true : false);
         A924TimbradoNominaJubTotalUnaExhibicion = 0;
         n924TimbradoNominaJubTotalUnaExhibicion = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
         n924TimbradoNominaJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A924TimbradoNominaJubTotalUnaExhibicion) ? true : false);
         A925TimbradoNominaJubTotalParcialidad = 0;
         n925TimbradoNominaJubTotalParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)));
         n925TimbradoNominaJubTotalParcialidad = ((Convert.ToDecimal(0)==A925TimbradoNominaJubTotalParcialidad) ? true : false);
         A926TimbradoNominaJubMontoDiario = 0;
         n926TimbradoNominaJubMontoDiario = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)));
         n926TimbradoNominaJubMontoDiario = ((Convert.ToDecimal(0)==A926TimbradoNominaJubMontoDiario) ? true : false);
         // A927TimbradoNominaUUIDCancelado uses the string form of the flag pattern. The empty
         // string gives a true flag after RTrim.
         A927TimbradoNominaUUIDCancelado = "";
         n927TimbradoNominaUUIDCancelado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A927TimbradoNominaUUIDCancelado", A927TimbradoNominaUUIDCancelado);
         n927TimbradoNominaUUIDCancelado = (String.IsNullOrEmpty(StringUtil.RTrim( A927TimbradoNominaUUIDCancelado)) ? true : false);
         // A938TimbradoNominaSubsidioCausado is the last field reset. Its flag is recomputed by
         // the same decimal-zero test as the other amounts.
         A938TimbradoNominaSubsidioCausado = 0;
         n938TimbradoNominaSubsidioCausado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)));
         n938TimbradoNominaSubsidioCausado = ((Convert.ToDecimal(0)==A938TimbradoNominaSubsidioCausado) ? true : false);
      }

      /// <summary>
      /// Full reset of the record. The key fields are cleared and sent to the client here, then the
      /// non-key reset runs. After a call, every field this class resets is at its empty value, and
      /// every flagged field is marked null.
      /// </summary>
      protected void InitAll0Q24( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         // The key A191TimNominaId is formatted with width 10 and no decimals, so the client
         // receives "0".
         A191TimNominaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
         // The non-key fields are reset by the shared routine rather than repeated here. Any field
         // added to InitializeNonKey0Q24 is therefore also covered by a full reset.
         InitializeNonKey0Q24( ) ;
      }

      /// <summary>
      /// Has no statements. A call leaves all fields, flags and the Ajax response as they were.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet, the theme stylesheet, and then one script reference for each
      /// entry in Form.Jscriptsrc. The second argument of each call is passed through as it is
      /// written.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?85080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1192149");
         // idxLst is a class field used as the loop counter, not a local. It starts at 1 because
         // Form.Jscriptsrc.Item is read with 1-based positions up to and including Count.
         idxLst = 1;
         // If Form.Jscriptsrc is empty, Count is 0 and the body never runs, so only the two
         // stylesheets are added. With 3 entries, idxLst takes the values 1, 2 and 3, then stops
         // at 4.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Trailing spaces are removed from each stored script path before it is added. Every
            // form script gets the same second argument as ttimbradonomina.js in include_jscripts.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?18461178");
            // The cast to int keeps the counter's type. Without this increment the while condition
            // would never become false.
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds two fixed script references to the page context. Nothing here depends on the state of
      /// the form or on the record fields.
      /// </summary>
      protected void include_jscripts( )
      {
         // The messages script is added before the form's own script. Both calls go through
         // context.AddJavascriptSource, the same call define_styles uses for the form's script
         // list.
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("ttimbradonomina.js", "?18461178");
      }

   }
}
