/*
 * Reads and checks the posted fields of an employee record form, or sets the page mode on a
 * non-POST request, as the first server-side step of the page. standaloneStartupServer branches on
 * the HTTP method. On a POST it copies each visible input into its A-prefixed field,
 * range-checking numbers and validating dates, and echoes each value back through the Ajax
 * response. It then reads the Z-prefixed saved values and the hidden page state. Any other request
 * picks display mode for a "viewer" call keyed by URL parameters, or insert mode otherwise. A
 * failed check does not stop the read: it queues a message, sets AnyError and wbErr, and resets
 * the field.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class impnominaempleado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs before any record lookup or save logic, so every A-prefixed field and Gx_mode it
      /// fills is the input later steps work from. On POST it calls standaloneNotModal only after
      /// all fields and saved values are loaded. On other requests it calls standaloneNotModal
      /// first, then sets the mode and calls standaloneModal.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag passes through 0 and ends at 1 before default properties are assigned.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Properties are reset to their defaults first, so the request values read below are
         // applied on top of a known baseline.
         assign_properties_default( ) ;
         // The whole read is skipped if an error is already flagged at this point. That can
         // include one raised by assign_properties_default.
         if ( AnyError == 0 )
         {
            // Only a posted form carries the edit controls and hidden Z fields read below; a GET
            // instead takes its keys from URL parameters.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // CToN parses with "." as the decimal and "," as the thousands separator, and the
               // result must lie in 0..999999. For example, "1234567" fails with GXM_badnum, while
               // "42" passes. The value is parsed twice, once for each bound.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpNominaId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  // Messages accumulate in GX_msglist, and no field check returns early. A form
                  // with several bad fields therefore reports all of them in one response.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAID");
                  AnyError = 1;
                  // Each failing field overwrites GX_FocusControl. The cursor ends on the last
                  // invalid field in reading order, not the first.
                  GX_FocusControl = edtImpNominaId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected number becomes 0 rather than keeping the bad text, so later steps
                  // see a well-typed value. The response shows "0" after LTrim removes the padding
                  // that Str adds.
                  A320ImpNominaId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
               }
               else
               {
                  // The int cast truncates any fraction toward zero, so a posted "12.7" is stored
                  // as 12. The range check above keeps the value well inside int range.
                  A320ImpNominaId = (int)(context.localUtil.CToN( cgiGet( edtImpNominaId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
               }
               // Same 0..999999 check as the first key field. The failure is tagged
               // IMPNOMINAEMPLEADOID so the message attaches to this control.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOID");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A324ImpNominaEmpleadoId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
               }
               else
               {
                  A324ImpNominaEmpleadoId = (int)(context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
               }
               // Same 0..999999 bound and reset-to-zero rule for the Plaza field.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoPlaza_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoPlaza_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOPLAZA");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoPlaza_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A325ImpNominaEmpleadoPlaza = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
               }
               else
               {
                  A325ImpNominaEmpleadoPlaza = (int)(context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoPlaza_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
               }
               // Text fields are copied exactly as posted, with no length or format check here.
               // Each is echoed back unchanged so the client and server stay in sync.
               A326ImpNominaEmpleadoProceso = cgiGet( edtImpNominaEmpleadoProceso_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
               A327ImpNominaEmpleadoRFC = cgiGet( edtImpNominaEmpleadoRFC_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A327ImpNominaEmpleadoRFC", A327ImpNominaEmpleadoRFC);
               A328ImpNominaEmpleadoCURP = cgiGet( edtImpNominaEmpleadoCURP_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A328ImpNominaEmpleadoCURP", A328ImpNominaEmpleadoCURP);
               A329ImpNominaEmpleadoApePaterno = cgiGet( edtImpNominaEmpleadoApePaterno_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329ImpNominaEmpleadoApePaterno", A329ImpNominaEmpleadoApePaterno);
               A330ImpNominaEmpleadoApeMaterno = cgiGet( edtImpNominaEmpleadoApeMaterno_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A330ImpNominaEmpleadoApeMaterno", A330ImpNominaEmpleadoApeMaterno);
               A331ImpNominaEmpleadoNombre = cgiGet( edtImpNominaEmpleadoNombre_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331ImpNominaEmpleadoNombre", A331ImpNominaEmpleadoNombre);
               A332ImpNominaEmpleadoTipoRegimen = cgiGet( edtImpNominaEmpleadoTipoRegimen_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A332ImpNominaEmpleadoTipoRegimen", A332ImpNominaEmpleadoTipoRegimen);
               // VCDate returning 0 marks the text as not a valid date under date format 2. The
               // GXM_faildate message embeds a readable field label.
               if ( context.localUtil.VCDate( cgiGet( edtImpNominaEmpleadoPagoFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Imp Nomina Empleado Pago Fecha"}), 1, "IMPNOMINAEMPLEADOPAGOFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoPagoFecha_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // An invalid date is reset to DateTime.MinValue. The Ajax echo then formats that
                  // value with the "99/99/9999" picture.
                  A333ImpNominaEmpleadoPagoFecha = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333ImpNominaEmpleadoPagoFecha", context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
               }
               else
               {
                  // Only text that passed VCDate reaches CToD, and both calls use the same format
                  // argument 2.
                  A333ImpNominaEmpleadoPagoFecha = context.localUtil.CToD( cgiGet( edtImpNominaEmpleadoPagoFecha_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333ImpNominaEmpleadoPagoFecha", context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
               }
               // Same date rule as the payment date: failure resets to DateTime.MinValue, success
               // parses with CToD.
               if ( context.localUtil.VCDate( cgiGet( edtImpNominaEmpleadoInicialFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Imp Nomina Empleado Inicial Fecha"}), 1, "IMPNOMINAEMPLEADOINICIALFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoInicialFecha_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A334ImpNominaEmpleadoInicialFecha = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334ImpNominaEmpleadoInicialFecha", context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
               }
               else
               {
                  A334ImpNominaEmpleadoInicialFecha = context.localUtil.CToD( cgiGet( edtImpNominaEmpleadoInicialFecha_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334ImpNominaEmpleadoInicialFecha", context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
               }
               // The final date is checked on its own. Nothing here compares it with the initial
               // date.
               if ( context.localUtil.VCDate( cgiGet( edtImpNominaEmpleadoFinalFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Imp Nomina Empleado Final Fecha"}), 1, "IMPNOMINAEMPLEADOFINALFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoFinalFecha_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A335ImpNominaEmpleadoFinalFecha = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335ImpNominaEmpleadoFinalFecha", context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
               }
               else
               {
                  A335ImpNominaEmpleadoFinalFecha = context.localUtil.CToD( cgiGet( edtImpNominaEmpleadoFinalFecha_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335ImpNominaEmpleadoFinalFecha", context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
               }
               // The day count uses a narrower range of 0..9999, which matches the 4-digit Str
               // used for its echo.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoNumeroDias_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoNumeroDias_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADONUMERODIAS");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoNumeroDias_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A336ImpNominaEmpleadoNumeroDias = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0)));
               }
               else
               {
                  // Casting to short is safe because the check above limits the value to 9999,
                  // below short's maximum of 32767.
                  A336ImpNominaEmpleadoNumeroDias = (short)(context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoNumeroDias_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0)));
               }
               // Department, position, account and bank are copied as raw text with no validation.
               A337ImpNominaEmpleadoDepartamento = cgiGet( edtImpNominaEmpleadoDepartamento_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A337ImpNominaEmpleadoDepartamento", A337ImpNominaEmpleadoDepartamento);
               A338ImpNominaEmpleadoPuesto = cgiGet( edtImpNominaEmpleadoPuesto_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A338ImpNominaEmpleadoPuesto", A338ImpNominaEmpleadoPuesto);
               A339ImpNominaEmpleadoCuenta = cgiGet( edtImpNominaEmpleadoCuenta_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A339ImpNominaEmpleadoCuenta", A339ImpNominaEmpleadoCuenta);
               A340ImpNominaEmpleadoBanco = cgiGet( edtImpNominaEmpleadoBanco_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A340ImpNominaEmpleadoBanco", A340ImpNominaEmpleadoBanco);
               // This date gets the same VCDate check, MinValue reset and "99/99/9999" echo as the
               // other visible dates.
               if ( context.localUtil.VCDate( cgiGet( edtImpNominaEmpleadoReLaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Imp Nomina Empleado Re La Fecha"}), 1, "IMPNOMINAEMPLEADORELAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoReLaFecha_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A341ImpNominaEmpleadoReLaFecha = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341ImpNominaEmpleadoReLaFecha", context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
               }
               else
               {
                  A341ImpNominaEmpleadoReLaFecha = context.localUtil.CToD( cgiGet( edtImpNominaEmpleadoReLaFecha_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341ImpNominaEmpleadoReLaFecha", context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
               }
               // Antiguedad is held as text, so it is copied without any numeric or date check.
               A342ImpNominaEmpleadoAntiguedad = cgiGet( edtImpNominaEmpleadoAntiguedad_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A342ImpNominaEmpleadoAntiguedad", A342ImpNominaEmpleadoAntiguedad);
               // Same 0..9999 range and short storage as the day count.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoRiesgoPuesto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoRiesgoPuesto_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADORIESGOPUESTO");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoRiesgoPuesto_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A343ImpNominaEmpleadoRiesgoPuesto = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0)));
               }
               else
               {
                  A343ImpNominaEmpleadoRiesgoPuesto = (short)(context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoRiesgoPuesto_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0)));
               }
               // Contract type and employer registration are copied as raw text.
               A344ImpNominaEmpleadoTipoContrato = cgiGet( edtImpNominaEmpleadoTipoContrato_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A344ImpNominaEmpleadoTipoContrato", A344ImpNominaEmpleadoTipoContrato);
               A345ImpNominaEmpleadoRegistrolPatronal = cgiGet( edtImpNominaEmpleadoRegistrolPatronal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A345ImpNominaEmpleadoRegistrolPatronal", A345ImpNominaEmpleadoRegistrolPatronal);
               // Money fields allow -9999999999.99 up to 99999999999.99. For example, "150000.5"
               // passes and is echoed as "150000.50" through Str with 14 digits and 2 decimals.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoSalario_Internalname), ".", ",") < -9999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoSalario_Internalname), ".", ",") > 99999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOSALARIO");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoSalario_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A346ImpNominaEmpleadoSalario = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.Str( A346ImpNominaEmpleadoSalario, 14, 2)));
               }
               else
               {
                  // Unlike the integer fields, the parsed decimal is stored without a cast, so
                  // cents are kept.
                  A346ImpNominaEmpleadoSalario = context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoSalario_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.Str( A346ImpNominaEmpleadoSalario, 14, 2)));
               }
               // The following fields are text and pass straight into their A-prefixed fields
               // without validation.
               A347ImpNominaEmpleadoNumeroSS = cgiGet( edtImpNominaEmpleadoNumeroSS_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A347ImpNominaEmpleadoNumeroSS", A347ImpNominaEmpleadoNumeroSS);
               A348ImpNominaEmpleadoPeriodicidad = cgiGet( edtImpNominaEmpleadoPeriodicidad_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A348ImpNominaEmpleadoPeriodicidad", A348ImpNominaEmpleadoPeriodicidad);
               A349ImpNominaEmpleadoTipoNomina = cgiGet( edtImpNominaEmpleadoTipoNomina_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A349ImpNominaEmpleadoTipoNomina", A349ImpNominaEmpleadoTipoNomina);
               A350ImpNominaEmpleadoTipoJornada = cgiGet( edtImpNominaEmpleadoTipoJornada_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A350ImpNominaEmpleadoTipoJornada", A350ImpNominaEmpleadoTipoJornada);
               A351ImpNominaEmpleadoMetodoPago = cgiGet( edtImpNominaEmpleadoMetodoPago_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A351ImpNominaEmpleadoMetodoPago", A351ImpNominaEmpleadoMetodoPago);
               A352ImpNominaEmpleadoEntidad = cgiGet( edtImpNominaEmpleadoEntidad_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A352ImpNominaEmpleadoEntidad", A352ImpNominaEmpleadoEntidad);
               A353ImpNominaEmpleadoCodigoPostal = cgiGet( edtImpNominaEmpleadoCodigoPostal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353ImpNominaEmpleadoCodigoPostal", A353ImpNominaEmpleadoCodigoPostal);
               A354ImpNominaEmpleadoRegimenFiscal = cgiGet( edtImpNominaEmpleadoRegimenFiscal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354ImpNominaEmpleadoRegimenFiscal", A354ImpNominaEmpleadoRegimenFiscal);
               A355ImpNominaEmpleadoOrigen = cgiGet( edtImpNominaEmpleadoOrigen_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355ImpNominaEmpleadoOrigen", A355ImpNominaEmpleadoOrigen);
               // Importe uses the same decimal bounds and two-decimal echo as Salario.
               if ( ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoImporte_Internalname), ".", ",") < -9999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoImporte_Internalname), ".", ",") > 99999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOIMPORTE");
                  AnyError = 1;
                  GX_FocusControl = edtImpNominaEmpleadoImporte_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A356ImpNominaEmpleadoImporte = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.Str( A356ImpNominaEmpleadoImporte, 14, 2)));
               }
               else
               {
                  A356ImpNominaEmpleadoImporte = context.localUtil.CToN( cgiGet( edtImpNominaEmpleadoImporte_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.Str( A356ImpNominaEmpleadoImporte, 14, 2)));
               }
               /* Read saved values. */
               Z320ImpNominaId = (int)(context.localUtil.CToN( cgiGet( "Z320ImpNominaId"), ".", ","));
               // The Z-prefixed values come from hidden form fields rather than edit controls, and
               // none of them is validated. Numeric ones are truncated by the cast just like their
               // A counterparts.
               Z324ImpNominaEmpleadoId = (int)(context.localUtil.CToN( cgiGet( "Z324ImpNominaEmpleadoId"), ".", ","));
               Z325ImpNominaEmpleadoPlaza = (int)(context.localUtil.CToN( cgiGet( "Z325ImpNominaEmpleadoPlaza"), ".", ","));
               Z326ImpNominaEmpleadoProceso = cgiGet( "Z326ImpNominaEmpleadoProceso");
               Z327ImpNominaEmpleadoRFC = cgiGet( "Z327ImpNominaEmpleadoRFC");
               Z328ImpNominaEmpleadoCURP = cgiGet( "Z328ImpNominaEmpleadoCURP");
               Z329ImpNominaEmpleadoApePaterno = cgiGet( "Z329ImpNominaEmpleadoApePaterno");
               Z330ImpNominaEmpleadoApeMaterno = cgiGet( "Z330ImpNominaEmpleadoApeMaterno");
               Z331ImpNominaEmpleadoNombre = cgiGet( "Z331ImpNominaEmpleadoNombre");
               Z332ImpNominaEmpleadoTipoRegimen = cgiGet( "Z332ImpNominaEmpleadoTipoRegimen");
               // Saved dates are parsed with format argument 0, while the visible date inputs
               // above use 2.
               Z333ImpNominaEmpleadoPagoFecha = context.localUtil.CToD( cgiGet( "Z333ImpNominaEmpleadoPagoFecha"), 0);
               Z334ImpNominaEmpleadoInicialFecha = context.localUtil.CToD( cgiGet( "Z334ImpNominaEmpleadoInicialFecha"), 0);
               Z335ImpNominaEmpleadoFinalFecha = context.localUtil.CToD( cgiGet( "Z335ImpNominaEmpleadoFinalFecha"), 0);
               Z336ImpNominaEmpleadoNumeroDias = (short)(context.localUtil.CToN( cgiGet( "Z336ImpNominaEmpleadoNumeroDias"), ".", ","));
               Z337ImpNominaEmpleadoDepartamento = cgiGet( "Z337ImpNominaEmpleadoDepartamento");
               Z338ImpNominaEmpleadoPuesto = cgiGet( "Z338ImpNominaEmpleadoPuesto");
               Z339ImpNominaEmpleadoCuenta = cgiGet( "Z339ImpNominaEmpleadoCuenta");
               Z340ImpNominaEmpleadoBanco = cgiGet( "Z340ImpNominaEmpleadoBanco");
               Z341ImpNominaEmpleadoReLaFecha = context.localUtil.CToD( cgiGet( "Z341ImpNominaEmpleadoReLaFecha"), 0);
               Z342ImpNominaEmpleadoAntiguedad = cgiGet( "Z342ImpNominaEmpleadoAntiguedad");
               Z343ImpNominaEmpleadoRiesgoPuesto = (short)(context.localUtil.CToN( cgiGet( "Z343ImpNominaEmpleadoRiesgoPuesto"), ".", ","));
               Z344ImpNominaEmpleadoTipoContrato = cgiGet( "Z344ImpNominaEmpleadoTipoContrato");
               Z345ImpNominaEmpleadoRegistrolPatronal = cgiGet( "Z345ImpNominaEmpleadoRegistrolPatronal");
               // The saved money values stay as decimals, matching how Salario and Importe are
               // stored.
               Z346ImpNominaEmpleadoSalario = context.localUtil.CToN( cgiGet( "Z346ImpNominaEmpleadoSalario"), ".", ",");
               Z347ImpNominaEmpleadoNumeroSS = cgiGet( "Z347ImpNominaEmpleadoNumeroSS");
               Z348ImpNominaEmpleadoPeriodicidad = cgiGet( "Z348ImpNominaEmpleadoPeriodicidad");
               Z349ImpNominaEmpleadoTipoNomina = cgiGet( "Z349ImpNominaEmpleadoTipoNomina");
               Z350ImpNominaEmpleadoTipoJornada = cgiGet( "Z350ImpNominaEmpleadoTipoJornada");
               Z351ImpNominaEmpleadoMetodoPago = cgiGet( "Z351ImpNominaEmpleadoMetodoPago");
               Z352ImpNominaEmpleadoEntidad = cgiGet( "Z352ImpNominaEmpleadoEntidad");
               Z353ImpNominaEmpleadoCodigoPostal = cgiGet( "Z353ImpNominaEmpleadoCodigoPostal");
               Z354ImpNominaEmpleadoRegimenFiscal = cgiGet( "Z354ImpNominaEmpleadoRegimenFiscal");
               Z355ImpNominaEmpleadoOrigen = cgiGet( "Z355ImpNominaEmpleadoOrigen");
               Z356ImpNominaEmpleadoImporte = context.localUtil.CToN( cgiGet( "Z356ImpNominaEmpleadoImporte"), ".", ",");
               // IsConfirmed and IsModified come back from hidden fields as shorts. Absent or
               // non-numeric text is read through CToN like any other number.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               // Gx_mode is read twice, and the "vMODE" value read two lines below overwrites the
               // one from "Mode".
               Gx_mode = cgiGet( "Mode");
               // This is the posted row count of the conceptos grid. It is stored as a short for
               // the grid-handling code that runs later.
               nRC_Gridimpnominaempleado_conceptos = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridimpnominaempleado_conceptos"), ".", ","));
               Gx_mode = cgiGet( "vMODE");
               // Runs only after every A, Z and hidden value has been loaded, so it sees the
               // complete posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // Without a post, standaloneNotModal runs before the mode is chosen.
               standaloneNotModal( ) ;
               // A first URL parameter equal to "viewer" opens the record read-only. Any other
               // value, or none, falls through to insert mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is set to DSP before the keys are read and is also pushed to the
                  // client through the Ajax response.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // GetNextPar consumes URL parameters in sequence, so the keys must arrive in
                  // this order: ImpNominaId, EmpleadoId, Plaza, then Proceso. NumberUtil.Val
                  // parses the numeric keys with "." as the decimal separator.
                  A320ImpNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
                  A324ImpNominaEmpleadoId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
                  A325ImpNominaEmpleadoPlaza = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
                  // Proceso is the fourth key part and is kept as text exactly as it appears in
                  // the URL.
                  A326ImpNominaEmpleadoProceso = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
                  // The record is fetched with all four key parts already in place. Reading them
                  // first is required for the lookup to use them.
                  getEqualNoModal( ) ;
                  // DSP is assigned again after the lookup, so the mode reported to the client is
                  // display.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // The standard action buttons are disabled for display mode before
                  // standaloneModal applies the mode-dependent setup.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // A plain request with no "viewer" parameter starts in insert mode, with no key
                  // values read from the URL.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // standaloneModal runs after Gx_mode is set in both non-POST branches, so it
                  // always sees the final mode.
                  standaloneModal( ) ;
               }
            }
         }
      }

   }

}
