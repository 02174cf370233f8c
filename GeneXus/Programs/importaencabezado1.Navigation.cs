/*
 * Loads, steps through and saves records of the transaction, keyed by A705ImportaEncabezado1Id.
 * getByPrimaryKey reads the row for the current key through cursor 1, copies each column into the
 * A fields and each null flag into the n fields, and sends every value to the Ajax response.
 * getEqualNoModal and btn_enter both call GetKey1N58 and then read RcdFound58, using it to pick a
 * mode or an action; move_next and move_previous use cursors 4 and 5 to replace the key with a
 * neighbouring one. All of these methods share RcdFound58, Gx_mode, the current key A705 and the
 * loaded key Z705, and the branch chosen on Enter depends on how those four compare.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs {
	public partial class importaencabezado1 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Loads the row whose key equals A705ImportaEncabezado1Id. On a hit it fills every
		/// attribute and sets RcdFound58 to 1; on a miss it sets RcdFound58 to 0 and resets the
		/// non-key fields. In both cases the cursor is closed and Gx_mode is put back to the value
		/// it had on entry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001N3 */
			pr_default.execute(1, new Object[] {A705ImportaEncabezado1Id});
			// A status other than 101 is taken to mean the cursor returned a row. The same test
			// ends the scans in move_next and move_previous.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1N58( 5) ;
				// Callers that read RcdFound58 after this method see the hit here. The key field
				// is also refreshed from the row, so it matches the stored value.
				RcdFound58 = 1;
				A705ImportaEncabezado1Id = T001N3_A705ImportaEncabezado1Id[0];
				// Integer fields are sent as text through Str with width 6 and no decimals, then
				// left-trimmed. For example, 42 becomes "    42" and then "42", so the client gets
				// no padding.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
				A706ImportaEncabezadoNumEmpleado = T001N3_A706ImportaEncabezadoNumEmpleado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A706ImportaEncabezadoNumEmpleado", A706ImportaEncabezadoNumEmpleado);
				// Each nullable column has an n flag, which is copied right after its value. This
				// keeps the null state in step with the value for later saves.
				n706ImportaEncabezadoNumEmpleado = T001N3_n706ImportaEncabezadoNumEmpleado[0];
				A707NumPlaza = T001N3_A707NumPlaza[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A707NumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)));
				n707NumPlaza = T001N3_n707NumPlaza[0];
				A708NumProceso = T001N3_A708NumProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A708NumProceso", A708NumProceso);
				n708NumProceso = T001N3_n708NumProceso[0];
				A709ImportaEncabezadoRFC = T001N3_A709ImportaEncabezadoRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A709ImportaEncabezadoRFC", A709ImportaEncabezadoRFC);
				n709ImportaEncabezadoRFC = T001N3_n709ImportaEncabezadoRFC[0];
				A710CURP = T001N3_A710CURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A710CURP", A710CURP);
				n710CURP = T001N3_n710CURP[0];
				A711ApellidoPaterno = T001N3_A711ApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A711ApellidoPaterno", A711ApellidoPaterno);
				n711ApellidoPaterno = T001N3_n711ApellidoPaterno[0];
				A712ApellidoMaterno = T001N3_A712ApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A712ApellidoMaterno", A712ApellidoMaterno);
				n712ApellidoMaterno = T001N3_n712ApellidoMaterno[0];
				A713NombresEmpleado = T001N3_A713NombresEmpleado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A713NombresEmpleado", A713NombresEmpleado);
				n713NombresEmpleado = T001N3_n713NombresEmpleado[0];
				A714TipoRegimen = T001N3_A714TipoRegimen[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A714TipoRegimen", A714TipoRegimen);
				n714TipoRegimen = T001N3_n714TipoRegimen[0];
				A715ImportaEncabezadoFechaPago = T001N3_A715ImportaEncabezadoFechaPago[0];
				// Date attributes are sent formatted with the "99/99/9999" picture, not as raw
				// date values. The same applies to FechaInicio, FechaFin and FechaIngreso below.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A715ImportaEncabezadoFechaPago", context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
				n715ImportaEncabezadoFechaPago = T001N3_n715ImportaEncabezadoFechaPago[0];
				A716FechaInicio = T001N3_A716FechaInicio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716FechaInicio", context.localUtil.Format(A716FechaInicio, "99/99/9999"));
				n716FechaInicio = T001N3_n716FechaInicio[0];
				A717FechaFin = T001N3_A717FechaFin[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717FechaFin", context.localUtil.Format(A717FechaFin, "99/99/9999"));
				n717FechaFin = T001N3_n717FechaFin[0];
				A718DiasPago = T001N3_A718DiasPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718DiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)));
				n718DiasPago = T001N3_n718DiasPago[0];
				A719ImportaEncabezadoDepartamento = T001N3_A719ImportaEncabezadoDepartamento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719ImportaEncabezadoDepartamento", A719ImportaEncabezadoDepartamento);
				n719ImportaEncabezadoDepartamento = T001N3_n719ImportaEncabezadoDepartamento[0];
				A720ImportaEncabezadoPuesto = T001N3_A720ImportaEncabezadoPuesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A720ImportaEncabezadoPuesto", A720ImportaEncabezadoPuesto);
				n720ImportaEncabezadoPuesto = T001N3_n720ImportaEncabezadoPuesto[0];
				A721CLABE = T001N3_A721CLABE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721CLABE", A721CLABE);
				n721CLABE = T001N3_n721CLABE[0];
				A722ImportaEncabezadoBanco = T001N3_A722ImportaEncabezadoBanco[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ImportaEncabezadoBanco", A722ImportaEncabezadoBanco);
				n722ImportaEncabezadoBanco = T001N3_n722ImportaEncabezadoBanco[0];
				A723ImportaEncabezadoFechaIngreso = T001N3_A723ImportaEncabezadoFechaIngreso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ImportaEncabezadoFechaIngreso", context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
				n723ImportaEncabezadoFechaIngreso = T001N3_n723ImportaEncabezadoFechaIngreso[0];
				A724Antiguedad = T001N3_A724Antiguedad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724Antiguedad", A724Antiguedad);
				n724Antiguedad = T001N3_n724Antiguedad[0];
				A725ImportaEncabezadoRiesgoPuesto = T001N3_A725ImportaEncabezadoRiesgoPuesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)));
				n725ImportaEncabezadoRiesgoPuesto = T001N3_n725ImportaEncabezadoRiesgoPuesto[0];
				A726ImportaEncabezadoTipoContrato = T001N3_A726ImportaEncabezadoTipoContrato[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ImportaEncabezadoTipoContrato", A726ImportaEncabezadoTipoContrato);
				n726ImportaEncabezadoTipoContrato = T001N3_n726ImportaEncabezadoTipoContrato[0];
				A727RegistroPatronal = T001N3_A727RegistroPatronal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727RegistroPatronal", A727RegistroPatronal);
				n727RegistroPatronal = T001N3_n727RegistroPatronal[0];
				A728SDI = T001N3_A728SDI[0];
				// Decimal attributes use width 14 with 2 decimals. For example, 1234.5 is sent as
				// "1234.50" after trimming, and the same rule applies to every amount field below.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728SDI", StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)));
				n728SDI = T001N3_n728SDI[0];
				A729NumeroSegSocial = T001N3_A729NumeroSegSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729NumeroSegSocial", A729NumeroSegSocial);
				n729NumeroSegSocial = T001N3_n729NumeroSegSocial[0];
				A730PeriodicidadPago = T001N3_A730PeriodicidadPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A730PeriodicidadPago", A730PeriodicidadPago);
				n730PeriodicidadPago = T001N3_n730PeriodicidadPago[0];
				A731ImportaEncabezadoTipoNomina = T001N3_A731ImportaEncabezadoTipoNomina[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A731ImportaEncabezadoTipoNomina", A731ImportaEncabezadoTipoNomina);
				n731ImportaEncabezadoTipoNomina = T001N3_n731ImportaEncabezadoTipoNomina[0];
				A732ImportaEncabezadoJornada = T001N3_A732ImportaEncabezadoJornada[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A732ImportaEncabezadoJornada", A732ImportaEncabezadoJornada);
				n732ImportaEncabezadoJornada = T001N3_n732ImportaEncabezadoJornada[0];
				A733MetodoPago = T001N3_A733MetodoPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A733MetodoPago", A733MetodoPago);
				n733MetodoPago = T001N3_n733MetodoPago[0];
				A734EntidadFederativa = T001N3_A734EntidadFederativa[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A734EntidadFederativa", A734EntidadFederativa);
				n734EntidadFederativa = T001N3_n734EntidadFederativa[0];
				A735CodigoPostalPatron = T001N3_A735CodigoPostalPatron[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A735CodigoPostalPatron", A735CodigoPostalPatron);
				n735CodigoPostalPatron = T001N3_n735CodigoPostalPatron[0];
				A736RegimenPatronal = T001N3_A736RegimenPatronal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A736RegimenPatronal", A736RegimenPatronal);
				n736RegimenPatronal = T001N3_n736RegimenPatronal[0];
				A737ImportaEncabezadoOrigenRecurso = T001N3_A737ImportaEncabezadoOrigenRecurso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A737ImportaEncabezadoOrigenRecurso", A737ImportaEncabezadoOrigenRecurso);
				n737ImportaEncabezadoOrigenRecurso = T001N3_n737ImportaEncabezadoOrigenRecurso[0];
				A738ImporteRecursoMixto = T001N3_A738ImporteRecursoMixto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)));
				n738ImporteRecursoMixto = T001N3_n738ImporteRecursoMixto[0];
				A739ImportaEncabezadoRecibo = T001N3_A739ImportaEncabezadoRecibo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A739ImportaEncabezadoRecibo", A739ImportaEncabezadoRecibo);
				n739ImportaEncabezadoRecibo = T001N3_n739ImportaEncabezadoRecibo[0];
				A740ImportaEncabezadoDescFormaPago = T001N3_A740ImportaEncabezadoDescFormaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A740ImportaEncabezadoDescFormaPago", A740ImportaEncabezadoDescFormaPago);
				n740ImportaEncabezadoDescFormaPago = T001N3_n740ImportaEncabezadoDescFormaPago[0];
				A741ImportaEncabezadoDiasHorasExtraDoble = T001N3_A741ImportaEncabezadoDiasHorasExtraDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)));
				n741ImportaEncabezadoDiasHorasExtraDoble = T001N3_n741ImportaEncabezadoDiasHorasExtraDoble[0];
				A742ImportaEncabezadoTipoHorasExtraDoble = T001N3_A742ImportaEncabezadoTipoHorasExtraDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A742ImportaEncabezadoTipoHorasExtraDoble", A742ImportaEncabezadoTipoHorasExtraDoble);
				n742ImportaEncabezadoTipoHorasExtraDoble = T001N3_n742ImportaEncabezadoTipoHorasExtraDoble[0];
				A743ImportaEncabezadoCantidadHorasExtrasDoble = T001N3_A743ImportaEncabezadoCantidadHorasExtrasDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)));
				n743ImportaEncabezadoCantidadHorasExtrasDoble = T001N3_n743ImportaEncabezadoCantidadHorasExtrasDoble[0];
				A744ImportaEncabezadoImporteHorasExtrasDoble = T001N3_A744ImportaEncabezadoImporteHorasExtrasDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)));
				n744ImportaEncabezadoImporteHorasExtrasDoble = T001N3_n744ImportaEncabezadoImporteHorasExtrasDoble[0];
				A745ImportaEncabezadoDiasHorasExtraDomingo = T001N3_A745ImportaEncabezadoDiasHorasExtraDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)));
				n745ImportaEncabezadoDiasHorasExtraDomingo = T001N3_n745ImportaEncabezadoDiasHorasExtraDomingo[0];
				A746ImportaEncabezadoTipoHorasExtrasDomingo = T001N3_A746ImportaEncabezadoTipoHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A746ImportaEncabezadoTipoHorasExtrasDomingo", A746ImportaEncabezadoTipoHorasExtrasDomingo);
				n746ImportaEncabezadoTipoHorasExtrasDomingo = T001N3_n746ImportaEncabezadoTipoHorasExtrasDomingo[0];
				A747ImportaEncabezadoCantidadHorasExtrasDomingo = T001N3_A747ImportaEncabezadoCantidadHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)));
				n747ImportaEncabezadoCantidadHorasExtrasDomingo = T001N3_n747ImportaEncabezadoCantidadHorasExtrasDomingo[0];
				A748ImportaEncabezadoImporteHorasExtrasDomingo = T001N3_A748ImportaEncabezadoImporteHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)));
				n748ImportaEncabezadoImporteHorasExtrasDomingo = T001N3_n748ImportaEncabezadoImporteHorasExtrasDomingo[0];
				// A749ConsecutivoParaOrden is copied without a matching null flag, unlike the
				// nullable columns around it.
				A749ConsecutivoParaOrden = T001N3_A749ConsecutivoParaOrden[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)));
				A899ImportaEncabezado1TotalPagado = T001N3_A899ImportaEncabezado1TotalPagado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)));
				n899ImportaEncabezado1TotalPagado = T001N3_n899ImportaEncabezado1TotalPagado[0];
				A900ImportaEncabezado1NumAniosSer = T001N3_A900ImportaEncabezado1NumAniosSer[0];
				// This year count uses width 4 instead of 6, so it is formatted as at most four
				// characters before trimming.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)));
				n900ImportaEncabezado1NumAniosSer = T001N3_n900ImportaEncabezado1NumAniosSer[0];
				A901ImportaEncabezado1USMO = T001N3_A901ImportaEncabezado1USMO[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)));
				n901ImportaEncabezado1USMO = T001N3_n901ImportaEncabezado1USMO[0];
				A902ImportaEncabezado1IngresoAcu = T001N3_A902ImportaEncabezado1IngresoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)));
				n902ImportaEncabezado1IngresoAcu = T001N3_n902ImportaEncabezado1IngresoAcu[0];
				A903ImportaEncabezado1IngresoNoAcu = T001N3_A903ImportaEncabezado1IngresoNoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)));
				n903ImportaEncabezado1IngresoNoAcu = T001N3_n903ImportaEncabezado1IngresoNoAcu[0];
				A918ImportaEncabezado1JubTotalUnaExhibicion = T001N3_A918ImportaEncabezado1JubTotalUnaExhibicion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)));
				n918ImportaEncabezado1JubTotalUnaExhibicion = T001N3_n918ImportaEncabezado1JubTotalUnaExhibicion[0];
				A919ImportaEncabezado1JubTotalParcialidad = T001N3_A919ImportaEncabezado1JubTotalParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)));
				n919ImportaEncabezado1JubTotalParcialidad = T001N3_n919ImportaEncabezado1JubTotalParcialidad[0];
				A920ImportaEncabezado1JubMontoDiario = T001N3_A920ImportaEncabezado1JubMontoDiario[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)));
				n920ImportaEncabezado1JubMontoDiario = T001N3_n920ImportaEncabezado1JubMontoDiario[0];
				A936ImportaEncabezado1SubsidioCausado = T001N3_A936ImportaEncabezado1SubsidioCausado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)));
				n936ImportaEncabezado1SubsidioCausado = T001N3_n936ImportaEncabezado1SubsidioCausado[0];
				// Z705 keeps the key of the row just loaded. btn_enter compares A705 with Z705 to
				// find out whether the user has typed a different key since this load.
				Z705ImportaEncabezado1Id = A705ImportaEncabezado1Id;
				// The caller's mode is saved so that standaloneModal and Load1N58 can run in
				// display mode. The mode is restored afterwards, so an INS or UPD chosen by
				// getEqualNoModal survives the load. Each mode change is also sent to the client.
				sMode58 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1N58( ) ;
				Gx_mode = sMode58;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the typed key is kept and only the non-key fields are reset. Without
				// this reset, values from the previously shown record would stay on screen next to
				// a key that does not exist.
				RcdFound58 = 0;
				InitializeNonKey1N58( ) ;
				// The same save, display-mode and restore sequence as the hit branch, except that
				// Load1N58 is not called because there is no row to load.
				sMode58 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode58;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both branches, so a later call can execute it again.
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from whether the key exists. After GetKey1N58, RcdFound58 of 0 gives
		/// INS and 1 gives UPD; then the record is loaded.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1N58( ) ;
			if ( RcdFound58 == 0 )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// The load happens after the mode is set. Because getByPrimaryKey restores Gx_mode on
			// exit, the INS or UPD chosen above is what remains afterwards.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves the key to the next higher key that the cursor returns. The cursor is opened with
		/// the current key, and rows whose key is lower are skipped one at a time. The first
		/// remaining row is accepted only if its key is strictly greater. Example: with current key
		/// 10 and cursor rows 3 and 15, row 3 is skipped and the key becomes 15.
		/// </summary>
		protected void move_next( )
		{
			// The flag is cleared first, so an empty cursor or a failed check reports 0 and leaves
			// A705 unchanged.
			RcdFound58 = 0;
			/* Using cursor T001N6 */
			pr_default.execute(4, new Object[] {A705ImportaEncabezado1Id});
			if ( (pr_default.getStatus(4) != 101) )
			{
				while ( (pr_default.getStatus(4) != 101) && ( T001N6_A705ImportaEncabezado1Id[0] < A705ImportaEncabezado1Id ) )
				{
					pr_default.readNext(4);
				}
				if ( (pr_default.getStatus(4) != 101) && ( T001N6_A705ImportaEncabezado1Id[0] > A705ImportaEncabezado1Id ) )
				{
					// Only the key moves here; the other fields are not read. The shown code does
					// not load the rest of the record.
					A705ImportaEncabezado1Id = T001N6_A705ImportaEncabezado1Id[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
					RcdFound58 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Mirror of move_next using cursor 5. Rows with a higher key are skipped and the first row
		/// with a strictly lower key is taken. Example: with current key 10 and cursor rows 20 and
		/// 7, row 20 is skipped and the key becomes 7.
		/// </summary>
		protected void move_previous( )
		{
			// Cleared for the same reason as in move_next: a miss leaves RcdFound58 at 0 and the
			// key unchanged.
			RcdFound58 = 0;
			/* Using cursor T001N7 */
			pr_default.execute(5, new Object[] {A705ImportaEncabezado1Id});
			if ( (pr_default.getStatus(5) != 101) )
			{
				while ( (pr_default.getStatus(5) != 101) && ( T001N7_A705ImportaEncabezado1Id[0] > A705ImportaEncabezado1Id ) )
				{
					pr_default.readNext(5);
				}
				if ( (pr_default.getStatus(5) != 101) && ( T001N7_A705ImportaEncabezado1Id[0] < A705ImportaEncabezado1Id ) )
				{
					A705ImportaEncabezado1Id = T001N7_A705ImportaEncabezado1Id[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
					RcdFound58 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Handles the Enter action by turning the lookup result and the current mode into a
		/// delete, update or insert, or into an error. The error message is tied to the key field,
		/// AnyError is set, and focus goes to the key input. AfterTrn is called at the end of every
		/// path.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// GetKey1N58 is called again here, not trusted from an earlier load. The decision
			// below therefore reflects the database at the moment Enter is pressed.
			GetKey1N58( ) ;
			if ( RcdFound58 == 1 )
			{
				// The key already exists but the form is in insert mode, so inserting would
				// duplicate the primary key. The action is refused with an error.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTAENCABEZADO1ID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id )
				{
					// The key typed differs from the one loaded, but that key belongs to another
					// existing row. The key is reverted to Z705 so the shown data and the key
					// agree again, and an error asks the user to retrieve the record before
					// updating.
					A705ImportaEncabezado1Id = Z705ImportaEncabezado1Id;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// In delete mode, with the key unchanged and the row present, the record is
					// deleted and AfterTrn is run straight away. Focus then returns to the key
					// input.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// Any other mode, with an existing row and an unchanged key, is forced to UPD
					// before the update runs. The client is told about the mode change.
					Gx_mode = "UPD";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					/* Update record */
					Update1N58( ) ;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// No row exists for the key and the key differs from the loaded one. The user has
				// entered a new key, so the form switches to insert.
				if ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					/* Insert record */
					Insert1N58( ) ;
					// If the insert reported an error, focus is cleared rather than left on the
					// key input.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key is unchanged and the form was updating, but the row is no longer
					// found. The record was removed after it was loaded, so the user gets a
					// deleted-record error instead of a silent insert.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTAENCABEZADO1ID");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1Id_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// The key is unchanged, no row exists and the form is not updating, for
						// example when it is already in insert mode. The record is inserted.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtImportaEncabezado1Id_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert1N58( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// This runs on every path through the method, including the paths that only added an
			// error message.
			AfterTrn( ) ;
		}
	}
}
