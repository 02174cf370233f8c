/*
 * Loads one header record by its key A705ImportaEncabezado1Id, checks its date fields, and tests
 * whether the key exists. Load1N58 runs cursor 2, copies each column of the first row into its
 * A-attribute and matching n null flag, and pushes a display-formatted copy of each value into the
 * Ajax response; it then always closes the cursor and runs OnLoadActions1N58.
 * CheckExtendedTable1N58 tests four date attributes against a lower bound and records every
 * failure in GX_msglist and AnyError instead of stopping. GetKey1N58 runs cursor 3 only to set
 * RcdFound58. All of these methods work on the class's shared key, record-found flag and attribute
 * fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Json;
namespace GeneXus.Programs {
   public partial class importaencabezado1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Reads the record whose key is in A705ImportaEncabezado1Id, so the key must be set before
      /// the call. RcdFound58 is set to 1 only on a hit; on a miss it and all attribute fields keep
      /// whatever values they had. A caller that tests RcdFound58 afterwards must clear it first,
      /// or call GetKey1N58, which sets it both ways.
      /// </summary>
      protected void Load1N58( )
      {
         /* Using cursor T001N4 */
         pr_default.execute(2, new Object[] {A705ImportaEncabezado1Id});
         // Any status other than 101 counts as a row found, and only element [0] of each result
         // array is read, so at most one row is used even if the cursor returned more.
         if ( (pr_default.getStatus(2) != 101) )
         {
            // Set before the columns are copied, so the flag is already 1 while the rest of this
            // block runs.
            RcdFound58 = 1;
            // Each column below follows the same three steps: copy the value from the cursor
            // buffer, send its text form to the client, then copy its null flag. Adding a column
            // means repeating all three.
            A706ImportaEncabezadoNumEmpleado = T001N4_A706ImportaEncabezadoNumEmpleado[0];
            // The third argument is the attribute's name as a string literal, so renaming the
            // field does not change it; the literal has to be edited by hand to stay in step.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A706ImportaEncabezadoNumEmpleado", A706ImportaEncabezadoNumEmpleado);
            // The n flag is copied right after its value so the two always describe the same row;
            // a flag from the buffer marks the value as null even though the A field still holds
            // the buffer's value.
            n706ImportaEncabezadoNumEmpleado = T001N4_n706ImportaEncabezadoNumEmpleado[0];
            A707NumPlaza = T001N4_A707NumPlaza[0];
            // Integer columns are cast to decimal and formatted with width 6 and no decimals, then
            // left-trimmed to drop padding, so a plaza number of 120 is sent as "120" rather than
            // "   120".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A707NumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)));
            n707NumPlaza = T001N4_n707NumPlaza[0];
            A708NumProceso = T001N4_A708NumProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A708NumProceso", A708NumProceso);
            n708NumProceso = T001N4_n708NumProceso[0];
            A709ImportaEncabezadoRFC = T001N4_A709ImportaEncabezadoRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A709ImportaEncabezadoRFC", A709ImportaEncabezadoRFC);
            n709ImportaEncabezadoRFC = T001N4_n709ImportaEncabezadoRFC[0];
            A710CURP = T001N4_A710CURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A710CURP", A710CURP);
            n710CURP = T001N4_n710CURP[0];
            A711ApellidoPaterno = T001N4_A711ApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A711ApellidoPaterno", A711ApellidoPaterno);
            n711ApellidoPaterno = T001N4_n711ApellidoPaterno[0];
            A712ApellidoMaterno = T001N4_A712ApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A712ApellidoMaterno", A712ApellidoMaterno);
            n712ApellidoMaterno = T001N4_n712ApellidoMaterno[0];
            A713NombresEmpleado = T001N4_A713NombresEmpleado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A713NombresEmpleado", A713NombresEmpleado);
            n713NombresEmpleado = T001N4_n713NombresEmpleado[0];
            A714TipoRegimen = T001N4_A714TipoRegimen[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A714TipoRegimen", A714TipoRegimen);
            n714TipoRegimen = T001N4_n714TipoRegimen[0];
            A715ImportaEncabezadoFechaPago = T001N4_A715ImportaEncabezadoFechaPago[0];
            // Dates are sent as text formatted with the "99/99/9999" picture rather than as a raw
            // DateTime. The same picture is used for every date column in this method.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A715ImportaEncabezadoFechaPago", context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
            n715ImportaEncabezadoFechaPago = T001N4_n715ImportaEncabezadoFechaPago[0];
            A716FechaInicio = T001N4_A716FechaInicio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716FechaInicio", context.localUtil.Format(A716FechaInicio, "99/99/9999"));
            n716FechaInicio = T001N4_n716FechaInicio[0];
            A717FechaFin = T001N4_A717FechaFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717FechaFin", context.localUtil.Format(A717FechaFin, "99/99/9999"));
            n717FechaFin = T001N4_n717FechaFin[0];
            A718DiasPago = T001N4_A718DiasPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718DiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)));
            n718DiasPago = T001N4_n718DiasPago[0];
            A719ImportaEncabezadoDepartamento = T001N4_A719ImportaEncabezadoDepartamento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719ImportaEncabezadoDepartamento", A719ImportaEncabezadoDepartamento);
            n719ImportaEncabezadoDepartamento = T001N4_n719ImportaEncabezadoDepartamento[0];
            A720ImportaEncabezadoPuesto = T001N4_A720ImportaEncabezadoPuesto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A720ImportaEncabezadoPuesto", A720ImportaEncabezadoPuesto);
            n720ImportaEncabezadoPuesto = T001N4_n720ImportaEncabezadoPuesto[0];
            A721CLABE = T001N4_A721CLABE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721CLABE", A721CLABE);
            n721CLABE = T001N4_n721CLABE[0];
            A722ImportaEncabezadoBanco = T001N4_A722ImportaEncabezadoBanco[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ImportaEncabezadoBanco", A722ImportaEncabezadoBanco);
            n722ImportaEncabezadoBanco = T001N4_n722ImportaEncabezadoBanco[0];
            A723ImportaEncabezadoFechaIngreso = T001N4_A723ImportaEncabezadoFechaIngreso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ImportaEncabezadoFechaIngreso", context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
            n723ImportaEncabezadoFechaIngreso = T001N4_n723ImportaEncabezadoFechaIngreso[0];
            A724Antiguedad = T001N4_A724Antiguedad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724Antiguedad", A724Antiguedad);
            n724Antiguedad = T001N4_n724Antiguedad[0];
            A725ImportaEncabezadoRiesgoPuesto = T001N4_A725ImportaEncabezadoRiesgoPuesto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)));
            n725ImportaEncabezadoRiesgoPuesto = T001N4_n725ImportaEncabezadoRiesgoPuesto[0];
            A726ImportaEncabezadoTipoContrato = T001N4_A726ImportaEncabezadoTipoContrato[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ImportaEncabezadoTipoContrato", A726ImportaEncabezadoTipoContrato);
            n726ImportaEncabezadoTipoContrato = T001N4_n726ImportaEncabezadoTipoContrato[0];
            A727RegistroPatronal = T001N4_A727RegistroPatronal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727RegistroPatronal", A727RegistroPatronal);
            n727RegistroPatronal = T001N4_n727RegistroPatronal[0];
            A728SDI = T001N4_A728SDI[0];
            // Amount columns are formatted with width 14 and 2 decimals, then left-trimmed, so
            // 1500.5 is sent as "1500.50". Values wider than that width depend on how
            // StringUtil.Str handles overflow.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728SDI", StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)));
            n728SDI = T001N4_n728SDI[0];
            A729NumeroSegSocial = T001N4_A729NumeroSegSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729NumeroSegSocial", A729NumeroSegSocial);
            n729NumeroSegSocial = T001N4_n729NumeroSegSocial[0];
            A730PeriodicidadPago = T001N4_A730PeriodicidadPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A730PeriodicidadPago", A730PeriodicidadPago);
            n730PeriodicidadPago = T001N4_n730PeriodicidadPago[0];
            A731ImportaEncabezadoTipoNomina = T001N4_A731ImportaEncabezadoTipoNomina[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A731ImportaEncabezadoTipoNomina", A731ImportaEncabezadoTipoNomina);
            n731ImportaEncabezadoTipoNomina = T001N4_n731ImportaEncabezadoTipoNomina[0];
            A732ImportaEncabezadoJornada = T001N4_A732ImportaEncabezadoJornada[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A732ImportaEncabezadoJornada", A732ImportaEncabezadoJornada);
            n732ImportaEncabezadoJornada = T001N4_n732ImportaEncabezadoJornada[0];
            A733MetodoPago = T001N4_A733MetodoPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A733MetodoPago", A733MetodoPago);
            n733MetodoPago = T001N4_n733MetodoPago[0];
            A734EntidadFederativa = T001N4_A734EntidadFederativa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A734EntidadFederativa", A734EntidadFederativa);
            n734EntidadFederativa = T001N4_n734EntidadFederativa[0];
            A735CodigoPostalPatron = T001N4_A735CodigoPostalPatron[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A735CodigoPostalPatron", A735CodigoPostalPatron);
            n735CodigoPostalPatron = T001N4_n735CodigoPostalPatron[0];
            A736RegimenPatronal = T001N4_A736RegimenPatronal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A736RegimenPatronal", A736RegimenPatronal);
            n736RegimenPatronal = T001N4_n736RegimenPatronal[0];
            A737ImportaEncabezadoOrigenRecurso = T001N4_A737ImportaEncabezadoOrigenRecurso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A737ImportaEncabezadoOrigenRecurso", A737ImportaEncabezadoOrigenRecurso);
            n737ImportaEncabezadoOrigenRecurso = T001N4_n737ImportaEncabezadoOrigenRecurso[0];
            A738ImporteRecursoMixto = T001N4_A738ImporteRecursoMixto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)));
            n738ImporteRecursoMixto = T001N4_n738ImporteRecursoMixto[0];
            A739ImportaEncabezadoRecibo = T001N4_A739ImportaEncabezadoRecibo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A739ImportaEncabezadoRecibo", A739ImportaEncabezadoRecibo);
            n739ImportaEncabezadoRecibo = T001N4_n739ImportaEncabezadoRecibo[0];
            A740ImportaEncabezadoDescFormaPago = T001N4_A740ImportaEncabezadoDescFormaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A740ImportaEncabezadoDescFormaPago", A740ImportaEncabezadoDescFormaPago);
            n740ImportaEncabezadoDescFormaPago = T001N4_n740ImportaEncabezadoDescFormaPago[0];
            A741ImportaEncabezadoDiasHorasExtraDoble = T001N4_A741ImportaEncabezadoDiasHorasExtraDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)));
            n741ImportaEncabezadoDiasHorasExtraDoble = T001N4_n741ImportaEncabezadoDiasHorasExtraDoble[0];
            A742ImportaEncabezadoTipoHorasExtraDoble = T001N4_A742ImportaEncabezadoTipoHorasExtraDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A742ImportaEncabezadoTipoHorasExtraDoble", A742ImportaEncabezadoTipoHorasExtraDoble);
            n742ImportaEncabezadoTipoHorasExtraDoble = T001N4_n742ImportaEncabezadoTipoHorasExtraDoble[0];
            A743ImportaEncabezadoCantidadHorasExtrasDoble = T001N4_A743ImportaEncabezadoCantidadHorasExtrasDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)));
            n743ImportaEncabezadoCantidadHorasExtrasDoble = T001N4_n743ImportaEncabezadoCantidadHorasExtrasDoble[0];
            A744ImportaEncabezadoImporteHorasExtrasDoble = T001N4_A744ImportaEncabezadoImporteHorasExtrasDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)));
            n744ImportaEncabezadoImporteHorasExtrasDoble = T001N4_n744ImportaEncabezadoImporteHorasExtrasDoble[0];
            A745ImportaEncabezadoDiasHorasExtraDomingo = T001N4_A745ImportaEncabezadoDiasHorasExtraDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)));
            n745ImportaEncabezadoDiasHorasExtraDomingo = T001N4_n745ImportaEncabezadoDiasHorasExtraDomingo[0];
            A746ImportaEncabezadoTipoHorasExtrasDomingo = T001N4_A746ImportaEncabezadoTipoHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A746ImportaEncabezadoTipoHorasExtrasDomingo", A746ImportaEncabezadoTipoHorasExtrasDomingo);
            n746ImportaEncabezadoTipoHorasExtrasDomingo = T001N4_n746ImportaEncabezadoTipoHorasExtrasDomingo[0];
            A747ImportaEncabezadoCantidadHorasExtrasDomingo = T001N4_A747ImportaEncabezadoCantidadHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)));
            n747ImportaEncabezadoCantidadHorasExtrasDomingo = T001N4_n747ImportaEncabezadoCantidadHorasExtrasDomingo[0];
            A748ImportaEncabezadoImporteHorasExtrasDomingo = T001N4_A748ImportaEncabezadoImporteHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)));
            n748ImportaEncabezadoImporteHorasExtrasDomingo = T001N4_n748ImportaEncabezadoImporteHorasExtrasDomingo[0];
            // Unlike the columns around it, A749ConsecutivoParaOrden is copied and sent with no n
            // null-flag assignment after it.
            A749ConsecutivoParaOrden = T001N4_A749ConsecutivoParaOrden[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)));
            A899ImportaEncabezado1TotalPagado = T001N4_A899ImportaEncabezado1TotalPagado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)));
            n899ImportaEncabezado1TotalPagado = T001N4_n899ImportaEncabezado1TotalPagado[0];
            A900ImportaEncabezado1NumAniosSer = T001N4_A900ImportaEncabezado1NumAniosSer[0];
            // This column uses width 4 instead of 6, so its text form has room for at most four
            // digits.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)));
            n900ImportaEncabezado1NumAniosSer = T001N4_n900ImportaEncabezado1NumAniosSer[0];
            A901ImportaEncabezado1USMO = T001N4_A901ImportaEncabezado1USMO[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)));
            n901ImportaEncabezado1USMO = T001N4_n901ImportaEncabezado1USMO[0];
            A902ImportaEncabezado1IngresoAcu = T001N4_A902ImportaEncabezado1IngresoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)));
            n902ImportaEncabezado1IngresoAcu = T001N4_n902ImportaEncabezado1IngresoAcu[0];
            A903ImportaEncabezado1IngresoNoAcu = T001N4_A903ImportaEncabezado1IngresoNoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)));
            n903ImportaEncabezado1IngresoNoAcu = T001N4_n903ImportaEncabezado1IngresoNoAcu[0];
            A918ImportaEncabezado1JubTotalUnaExhibicion = T001N4_A918ImportaEncabezado1JubTotalUnaExhibicion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)));
            n918ImportaEncabezado1JubTotalUnaExhibicion = T001N4_n918ImportaEncabezado1JubTotalUnaExhibicion[0];
            A919ImportaEncabezado1JubTotalParcialidad = T001N4_A919ImportaEncabezado1JubTotalParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)));
            n919ImportaEncabezado1JubTotalParcialidad = T001N4_n919ImportaEncabezado1JubTotalParcialidad[0];
            A920ImportaEncabezado1JubMontoDiario = T001N4_A920ImportaEncabezado1JubMontoDiario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)));
            n920ImportaEncabezado1JubMontoDiario = T001N4_n920ImportaEncabezado1JubMontoDiario[0];
            A936ImportaEncabezado1SubsidioCausado = T001N4_A936ImportaEncabezado1SubsidioCausado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)));
            n936ImportaEncabezado1SubsidioCausado = T001N4_n936ImportaEncabezado1SubsidioCausado[0];
            // Runs only on the found branch and only after every column has been copied, so it
            // sees the complete row just loaded.
            ZM1N58( -5) ;
         }
         // Closes cursor 2 on both branches, so the cursor is released whether or not a row was
         // found.
         pr_default.close(2);
         // Runs even when no row was found, so whatever it does must work with the attribute
         // values left unchanged by a miss.
         OnLoadActions1N58( ) ;
      }

      /// <summary>
      /// Has no statements, so calling it has no effect.
      /// </summary>
      protected void OnLoadActions1N58( )
      {
      }

      /// <summary>
      /// Checks every date even after one has failed, so the user gets one message for each bad
      /// field. AnyError is only ever set to 1 here and never cleared, so the caller has to reset
      /// it before the check if the result should reflect this record alone.
      /// </summary>
      protected void CheckExtendedTable1N58( )
      {
         // Gx_BScreen is set to 1 before standaloneModal runs, so that call already sees the new
         // value; swapping these two lines would change what it sees.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // Passes if the date equals DateTime.MinValue, which counts as empty, or falls on or
         // after 1 January 1753. For example, 31 December 1752 fails and adds a message, while an
         // unset date passes.
         if ( ! ( ( DateTime.MinValue == A715ImportaEncabezadoFechaPago ) || ( A715ImportaEncabezadoFechaPago >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            // The message text is shown to the user as written, and "OutOfRange" is passed as the
            // message's identifier.
            GX_msglist.addItem("Campo Fecha de Pago fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same rule as the payment date, applied to the start date with its own message.
         if ( ! ( ( DateTime.MinValue == A716FechaInicio ) || ( A716FechaInicio >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Inicio fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same rule again for the end date. Start and end are checked only one at a time, so an
         // end date earlier than the start date passes this check.
         if ( ! ( ( DateTime.MinValue == A717FechaFin ) || ( A717FechaFin >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Fin fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same lower-bound rule for the hire date, which is the last of the four date checks.
         if ( ! ( ( DateTime.MinValue == A723ImportaEncabezadoFechaIngreso ) || ( A723ImportaEncabezadoFechaIngreso >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Ingreso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Has no statements, so calling it has no effect.
      /// </summary>
      protected void CloseExtendedTableCursors1N58( )
      {
      }

      /// <summary>
      /// Has no statements, so calling it has no effect.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the key in A705ImportaEncabezado1Id exists. It uses cursor 3 and reads
      /// no columns, so the attribute fields are not changed.
      /// </summary>
      protected void GetKey1N58( )
      {
         /* Using cursor T001N5 */
         pr_default.execute(3, new Object[] {A705ImportaEncabezado1Id});
         // Same status test as in Load1N58: any status other than 101 counts as the key being
         // found.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound58 = 1;
         }
         else
         {
            // Unlike Load1N58, a miss sets RcdFound58 to 0 here, so the flag always reflects this
            // lookup alone.
            RcdFound58 = 0;
         }
         // Cursor 3 is closed whether or not the key was found.
         pr_default.close(3);
      }
   }

}
