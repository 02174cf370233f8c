/*
 * Resets the transaction form's record fields to blank defaults and registers the page's
 * stylesheets and scripts. InitAll1N58 clears the key field A705ImportaEncabezado1Id and then
 * calls InitializeNonKey1N58. That method goes through every other field in a fixed order: it
 * writes an empty, zero or minimum-date value, sends the value's text to the Ajax response through
 * context.httpAjaxContext, and sets the matching n-prefixed flag. define_styles and
 * include_jscripts only queue resources on the page context. define_styles reads Form.Jscriptsrc
 * and uses the class field idxLst as its loop counter, so that field holds Count + 1 after it
 * returns.
 */
using System;
using System.Web.UI;
using GeneXus.Utils;

namespace GeneXus.Programs {
  public partial class importaencabezado1 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Brings every non-key field back to its blank value. Each field goes through the same three
    /// steps: clear the value and its n-flag, send the value to the client, then set the n-flag
    /// from the value itself. Every value written here is blank, so each n-flag is true when the
    /// method returns. A749ConsecutivoParaOrden is the one field with no such flag; it is only
    /// cleared and sent.
    /// </summary>
    protected void InitializeNonKey1N58()
    {
      // Strings start as "" rather than null, so the RTrim and IsNullOrEmpty test below always
      // gets a string.
      A706ImportaEncabezadoNumEmpleado = "";
      // Set to false here but overwritten two lines below; the send in between does not read it,
      // so its value at this point has no effect.
      n706ImportaEncabezadoNumEmpleado = false;
      // The attribute name goes in as a literal string, apart from the field itself. If a field is
      // renamed, its literal must be changed by hand to keep the two in step.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A706ImportaEncabezadoNumEmpleado", A706ImportaEncabezadoNumEmpleado);
      // RTrim runs first so that a value made only of spaces counts as empty. For example, "   "
      // trims to "", IsNullOrEmpty returns true, and the field is flagged as null.
      n706ImportaEncabezadoNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A706ImportaEncabezadoNumEmpleado)) ? true : false);
      A707NumPlaza = 0;
      n707NumPlaza = false;
      // Numeric fields are sent as text. Str right-aligns the value in a width of 6 with no
      // decimals, and LTrim drops the leading spaces, so 0 travels as "0".
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A707NumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)));
      // For numbers, zero is the blank value, so a stored 0 is flagged as null. This test cannot
      // tell a real zero from a missing value.
      n707NumPlaza = ((A707NumPlaza==0) ? true : false);
      A708NumProceso = "";
      n708NumProceso = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A708NumProceso", A708NumProceso);
      n708NumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A708NumProceso)) ? true : false);
      A709ImportaEncabezadoRFC = "";
      n709ImportaEncabezadoRFC = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A709ImportaEncabezadoRFC", A709ImportaEncabezadoRFC);
      n709ImportaEncabezadoRFC = (String.IsNullOrEmpty(StringUtil.RTrim( A709ImportaEncabezadoRFC)) ? true : false);
      A710CURP = "";
      n710CURP = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A710CURP", A710CURP);
      n710CURP = (String.IsNullOrEmpty(StringUtil.RTrim( A710CURP)) ? true : false);
      A711ApellidoPaterno = "";
      n711ApellidoPaterno = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A711ApellidoPaterno", A711ApellidoPaterno);
      n711ApellidoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A711ApellidoPaterno)) ? true : false);
      A712ApellidoMaterno = "";
      n712ApellidoMaterno = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A712ApellidoMaterno", A712ApellidoMaterno);
      n712ApellidoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A712ApellidoMaterno)) ? true : false);
      A713NombresEmpleado = "";
      n713NombresEmpleado = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A713NombresEmpleado", A713NombresEmpleado);
      n713NombresEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A713NombresEmpleado)) ? true : false);
      A714TipoRegimen = "";
      n714TipoRegimen = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A714TipoRegimen", A714TipoRegimen);
      n714TipoRegimen = (String.IsNullOrEmpty(StringUtil.RTrim( A714TipoRegimen)) ? true : false);
      // Dates use DateTime.MinValue as their blank value, and the flag test two lines below
      // compares against that same value.
      A715ImportaEncabezadoFechaPago = DateTime.MinValue;
      n715ImportaEncabezadoFechaPago = false;
      // Dates are turned into text with context.localUtil.Format and the picture "99/99/9999", not
      // with DateTime.ToString.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A715ImportaEncabezadoFechaPago", context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
      n715ImportaEncabezadoFechaPago = ((DateTime.MinValue==A715ImportaEncabezadoFechaPago) ? true : false);
      A716FechaInicio = DateTime.MinValue;
      n716FechaInicio = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716FechaInicio", context.localUtil.Format(A716FechaInicio, "99/99/9999"));
      n716FechaInicio = ((DateTime.MinValue==A716FechaInicio) ? true : false);
      A717FechaFin = DateTime.MinValue;
      n717FechaFin = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717FechaFin", context.localUtil.Format(A717FechaFin, "99/99/9999"));
      n717FechaFin = ((DateTime.MinValue==A717FechaFin) ? true : false);
      A718DiasPago = 0;
      n718DiasPago = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718DiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)));
      n718DiasPago = ((A718DiasPago==0) ? true : false);
      A719ImportaEncabezadoDepartamento = "";
      n719ImportaEncabezadoDepartamento = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719ImportaEncabezadoDepartamento", A719ImportaEncabezadoDepartamento);
      n719ImportaEncabezadoDepartamento = (String.IsNullOrEmpty(StringUtil.RTrim( A719ImportaEncabezadoDepartamento)) ? true : false);
      A720ImportaEncabezadoPuesto = "";
      n720ImportaEncabezadoPuesto = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A720ImportaEncabezadoPuesto", A720ImportaEncabezadoPuesto);
      n720ImportaEncabezadoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A720ImportaEncabezadoPuesto)) ? true : false);
      A721CLABE = "";
      n721CLABE = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721CLABE", A721CLABE);
      n721CLABE = (String.IsNullOrEmpty(StringUtil.RTrim( A721CLABE)) ? true : false);
      A722ImportaEncabezadoBanco = "";
      n722ImportaEncabezadoBanco = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ImportaEncabezadoBanco", A722ImportaEncabezadoBanco);
      n722ImportaEncabezadoBanco = (String.IsNullOrEmpty(StringUtil.RTrim( A722ImportaEncabezadoBanco)) ? true : false);
      A723ImportaEncabezadoFechaIngreso = DateTime.MinValue;
      n723ImportaEncabezadoFechaIngreso = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ImportaEncabezadoFechaIngreso", context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
      n723ImportaEncabezadoFechaIngreso = ((DateTime.MinValue==A723ImportaEncabezadoFechaIngreso) ? true : false);
      A724Antiguedad = "";
      n724Antiguedad = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724Antiguedad", A724Antiguedad);
      n724Antiguedad = (String.IsNullOrEmpty(StringUtil.RTrim( A724Antiguedad)) ? true : false);
      A725ImportaEncabezadoRiesgoPuesto = 0;
      n725ImportaEncabezadoRiesgoPuesto = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)));
      n725ImportaEncabezadoRiesgoPuesto = ((A725ImportaEncabezadoRiesgoPuesto==0) ? true : false);
      A726ImportaEncabezadoTipoContrato = "";
      n726ImportaEncabezadoTipoContrato = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ImportaEncabezadoTipoContrato", A726ImportaEncabezadoTipoContrato);
      n726ImportaEncabezadoTipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A726ImportaEncabezadoTipoContrato)) ? true : false);
      A727RegistroPatronal = "";
      n727RegistroPatronal = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727RegistroPatronal", A727RegistroPatronal);
      n727RegistroPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A727RegistroPatronal)) ? true : false);
      // Amount fields are decimals; their blank value is 0 and their flag test uses decimal
      // equality.
      A728SDI = 0;
      n728SDI = false;
      // Amounts are formatted with width 14 and 2 decimals, so after LTrim a cleared amount is
      // sent as "0.00".
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728SDI", StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)));
      // Compares against Convert.ToDecimal(0). 0m and 0.00m are equal as decimals, so the flag
      // ends up true whatever the scale.
      n728SDI = ((Convert.ToDecimal(0)==A728SDI) ? true : false);
      A729NumeroSegSocial = "";
      n729NumeroSegSocial = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729NumeroSegSocial", A729NumeroSegSocial);
      n729NumeroSegSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A729NumeroSegSocial)) ? true : false);
      A730PeriodicidadPago = "";
      n730PeriodicidadPago = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A730PeriodicidadPago", A730PeriodicidadPago);
      n730PeriodicidadPago = (String.IsNullOrEmpty(StringUtil.RTrim( A730PeriodicidadPago)) ? true : false);
      A731ImportaEncabezadoTipoNomina = "";
      n731ImportaEncabezadoTipoNomina = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A731ImportaEncabezadoTipoNomina", A731ImportaEncabezadoTipoNomina);
      n731ImportaEncabezadoTipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A731ImportaEncabezadoTipoNomina)) ? true : false);
      A732ImportaEncabezadoJornada = "";
      n732ImportaEncabezadoJornada = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A732ImportaEncabezadoJornada", A732ImportaEncabezadoJornada);
      n732ImportaEncabezadoJornada = (String.IsNullOrEmpty(StringUtil.RTrim( A732ImportaEncabezadoJornada)) ? true : false);
      A733MetodoPago = "";
      n733MetodoPago = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A733MetodoPago", A733MetodoPago);
      n733MetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A733MetodoPago)) ? true : false);
      A734EntidadFederativa = "";
      n734EntidadFederativa = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A734EntidadFederativa", A734EntidadFederativa);
      n734EntidadFederativa = (String.IsNullOrEmpty(StringUtil.RTrim( A734EntidadFederativa)) ? true : false);
      A735CodigoPostalPatron = "";
      n735CodigoPostalPatron = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A735CodigoPostalPatron", A735CodigoPostalPatron);
      n735CodigoPostalPatron = (String.IsNullOrEmpty(StringUtil.RTrim( A735CodigoPostalPatron)) ? true : false);
      A736RegimenPatronal = "";
      n736RegimenPatronal = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A736RegimenPatronal", A736RegimenPatronal);
      n736RegimenPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A736RegimenPatronal)) ? true : false);
      A737ImportaEncabezadoOrigenRecurso = "";
      n737ImportaEncabezadoOrigenRecurso = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A737ImportaEncabezadoOrigenRecurso", A737ImportaEncabezadoOrigenRecurso);
      n737ImportaEncabezadoOrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A737ImportaEncabezadoOrigenRecurso)) ? true : false);
      A738ImporteRecursoMixto = 0;
      n738ImporteRecursoMixto = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)));
      n738ImporteRecursoMixto = ((Convert.ToDecimal(0)==A738ImporteRecursoMixto) ? true : false);
      A739ImportaEncabezadoRecibo = "";
      n739ImportaEncabezadoRecibo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A739ImportaEncabezadoRecibo", A739ImportaEncabezadoRecibo);
      n739ImportaEncabezadoRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A739ImportaEncabezadoRecibo)) ? true : false);
      A740ImportaEncabezadoDescFormaPago = "";
      n740ImportaEncabezadoDescFormaPago = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A740ImportaEncabezadoDescFormaPago", A740ImportaEncabezadoDescFormaPago);
      n740ImportaEncabezadoDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A740ImportaEncabezadoDescFormaPago)) ? true : false);
      A741ImportaEncabezadoDiasHorasExtraDoble = 0;
      n741ImportaEncabezadoDiasHorasExtraDoble = false;
      // The whole-number field is cast to decimal before formatting, as every other whole-number
      // field in this method is.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)));
      n741ImportaEncabezadoDiasHorasExtraDoble = ((A741ImportaEncabezadoDiasHorasExtraDoble==0) ? true : false);
      A742ImportaEncabezadoTipoHorasExtraDoble = "";
      n742ImportaEncabezadoTipoHorasExtraDoble = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A742ImportaEncabezadoTipoHorasExtraDoble", A742ImportaEncabezadoTipoHorasExtraDoble);
      n742ImportaEncabezadoTipoHorasExtraDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A742ImportaEncabezadoTipoHorasExtraDoble)) ? true : false);
      A743ImportaEncabezadoCantidadHorasExtrasDoble = 0;
      n743ImportaEncabezadoCantidadHorasExtrasDoble = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)));
      n743ImportaEncabezadoCantidadHorasExtrasDoble = ((A743ImportaEncabezadoCantidadHorasExtrasDoble==0) ? true : false);
      A744ImportaEncabezadoImporteHorasExtrasDoble = 0;
      n744ImportaEncabezadoImporteHorasExtrasDoble = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)));
      n744ImportaEncabezadoImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A744ImportaEncabezadoImporteHorasExtrasDoble) ? true : false);
      A745ImportaEncabezadoDiasHorasExtraDomingo = 0;
      n745ImportaEncabezadoDiasHorasExtraDomingo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)));
      n745ImportaEncabezadoDiasHorasExtraDomingo = ((A745ImportaEncabezadoDiasHorasExtraDomingo==0) ? true : false);
      A746ImportaEncabezadoTipoHorasExtrasDomingo = "";
      n746ImportaEncabezadoTipoHorasExtrasDomingo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A746ImportaEncabezadoTipoHorasExtrasDomingo", A746ImportaEncabezadoTipoHorasExtrasDomingo);
      n746ImportaEncabezadoTipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A746ImportaEncabezadoTipoHorasExtrasDomingo)) ? true : false);
      A747ImportaEncabezadoCantidadHorasExtrasDomingo = 0;
      n747ImportaEncabezadoCantidadHorasExtrasDomingo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)));
      n747ImportaEncabezadoCantidadHorasExtrasDomingo = ((A747ImportaEncabezadoCantidadHorasExtrasDomingo==0) ? true : false);
      A748ImportaEncabezadoImporteHorasExtrasDomingo = 0;
      n748ImportaEncabezadoImporteHorasExtrasDomingo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)));
      n748ImportaEncabezadoImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A748ImportaEncabezadoImporteHorasExtrasDomingo) ? true : false);
      // This field has no n-flag, so no null state is tracked for it. It is only reset to 0 and
      // sent as "0".
      A749ConsecutivoParaOrden = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)));
      // The fields from A899 to A936 follow the earlier amount pattern: width 14, 2 decimals, and
      // zero counts as null.
      A899ImportaEncabezado1TotalPagado = 0;
      n899ImportaEncabezado1TotalPagado = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)));
      n899ImportaEncabezado1TotalPagado = ((Convert.ToDecimal(0)==A899ImportaEncabezado1TotalPagado) ? true : false);
      A900ImportaEncabezado1NumAniosSer = 0;
      n900ImportaEncabezado1NumAniosSer = false;
      // The only whole-number field formatted with width 4 instead of 6.
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)));
      n900ImportaEncabezado1NumAniosSer = ((A900ImportaEncabezado1NumAniosSer==0) ? true : false);
      A901ImportaEncabezado1USMO = 0;
      n901ImportaEncabezado1USMO = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)));
      n901ImportaEncabezado1USMO = ((Convert.ToDecimal(0)==A901ImportaEncabezado1USMO) ? true : false);
      A902ImportaEncabezado1IngresoAcu = 0;
      n902ImportaEncabezado1IngresoAcu = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)));
      n902ImportaEncabezado1IngresoAcu = ((Convert.ToDecimal(0)==A902ImportaEncabezado1IngresoAcu) ? true : false);
      A903ImportaEncabezado1IngresoNoAcu = 0;
      n903ImportaEncabezado1IngresoNoAcu = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)));
      n903ImportaEncabezado1IngresoNoAcu = ((Convert.ToDecimal(0)==A903ImportaEncabezado1IngresoNoAcu) ? true : false);
      A918ImportaEncabezado1JubTotalUnaExhibicion = 0;
      n918ImportaEncabezado1JubTotalUnaExhibicion = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)));
      n918ImportaEncabezado1JubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A918ImportaEncabezado1JubTotalUnaExhibicion) ? true : false);
      A919ImportaEncabezado1JubTotalParcialidad = 0;
      n919ImportaEncabezado1JubTotalParcialidad = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)));
      n919ImportaEncabezado1JubTotalParcialidad = ((Convert.ToDecimal(0)==A919ImportaEncabezado1JubTotalParcialidad) ? true : false);
      A920ImportaEncabezado1JubMontoDiario = 0;
      n920ImportaEncabezado1JubMontoDiario = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)));
      n920ImportaEncabezado1JubMontoDiario = ((Convert.ToDecimal(0)==A920ImportaEncabezado1JubMontoDiario) ? true : false);
      // Last field in the sequence. A non-key field that is not listed in this method keeps its
      // previous value when the form is cleared.
      A936ImportaEncabezado1SubsidioCausado = 0;
      n936ImportaEncabezado1SubsidioCausado = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)));
      n936ImportaEncabezado1SubsidioCausado = ((Convert.ToDecimal(0)==A936ImportaEncabezado1SubsidioCausado) ? true : false);
    }

    /// <summary>
    /// Full reset of the record. The key is set first, and then the non-key fields are cleared by
    /// delegation.
    /// </summary>
    protected void InitAll1N58()
    {
      // The key has no n-flag. It is set to 0 and sent as "0" with the same width-6 formatting
      // used for whole numbers.
      A705ImportaEncabezado1Id = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
      // InitializeNonKey1N58 on its own leaves A705ImportaEncabezado1Id untouched. This method is
      // the one that clears the key as well.
      InitializeNonKey1N58();
    }

    /// <summary>
    /// Has no body, so calling it changes no field and sends nothing to the client.
    /// </summary>
    protected void StandaloneModalInsert()
    {
    }

    /// <summary>
    /// Registers the CSS files, then every extra script source listed on the form, with the page
    /// context.
    /// </summary>
    protected void define_styles( )
    {
      // Each resource call pairs a file name with a fixed query-string argument. The argument is
      // kept as written, so keep the two together when editing.
      AddStyleSheetFile("calendar-system.css", "?75080");
      // The theme stylesheet is passed an empty first argument and is registered after the
      // calendar stylesheet.
      AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
      // Form.Jscriptsrc is read with 1-based indices, so the counter starts at 1 and the loop runs
      // while it is at most Count. With three entries it visits 1, 2 and 3 and stops at 4. An
      // empty list skips the loop entirely.
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
        // Each entry is cast to String and right-trimmed, so "x.js  " is registered as "x.js". An
        // item that is not a string throws InvalidCastException at the cast.
        context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?1630986");
        // The counter is a class field, not a local, so its final value stays on the instance
        // after the loop ends.
        idxLst = (int)(idxLst+1);
      }
    }

    /// <summary>
    /// Adds the page scripts: the shared message file first, then this form's own script.
    /// </summary>
    protected void include_jscripts( )
    {
      context.AddJavascriptSource("messages.spa.js", "?58720");
      // The page script uses the same query-string argument as the form's extra scripts added in
      // define_styles.
      context.AddJavascriptSource("importaencabezado1.js", "?1630986");
    }
  }
}
