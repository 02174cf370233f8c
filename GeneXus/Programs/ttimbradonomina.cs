/*
 * Handles the server-side startup of a web form for one payroll stamping record, identified by a
 * two-part key (A1CveFteMT and A191TimNominaId). On a POST it reads each visible input back from
 * the request, checks numbers and dates against fixed ranges, stores them in the A-prefixed fields
 * and echoes each value to the client through the AJAX response. It then reads the Z-prefixed
 * hidden copies, the confirmation flags and the mode. On any other request it chooses display
 * mode, loading the record named by the URL keys, or insert mode. The n-prefixed flags record
 * which nullable columns are to be treated as null.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.WebSocket;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Preferences;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.Cloud;
using GeneXus.Utils;
using GeneXus.Webjobs;
using GeneXus.WebSocket;
using GeneXus.XML;
using GeneXus.HttpHandlerFactory;
using GeneXus.WebControls;
using GeneXus.Programs.timbradnomina;
using GeneXus.Programs.timbrarnomina;
namespace GeneXus.Programs
{
   public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before the form is processed. The POST branch reads every visible
      /// field, then the hidden Z copies, then the mode flags, and only then calls
      /// standaloneNotModal, so that call sees the posted state. Bad input does not stop the
      /// reading. Each bad field adds its own message, sets AnyError and wbErr, and resets its
      /// value. Several messages can pile up in a single request. A non-POST request goes to the
      /// second branch instead, which picks DSP or INS mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag is cleared and then set in turn. Only the final value of 1 is left in the
         // context when the method returns.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Both branches below test AnyError after this call. If it is already non-zero at this
         // point, the request is neither read nor given a mode here.
         assign_properties_default( ) ;
         // The POST branch reads the values the user submitted. The visible A fields are read
         // first and the hidden Z copies follow them. The n null flags for the nullable A fields
         // are set in the first pass and set again in the second.
         if ( ( AnyError == 0 ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
            // This echo, and the ones after it, send the server-side value back to the client
            // under the attribute's name, so the page shows what the server actually kept.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            // CToN runs twice, once for each bound. The accepted range is 0 to 9999999999, which
            // is ten digits and matches the width of 10 used when echoing. For example, an
            // eleven-digit entry such as 12345678901 fails the upper bound and drops into the
            // error path.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
            {
               // The message is tied to the TIMNOMINAID control. Reading goes on with the next
               // field, so a single POST can report several bad fields at once.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINAID");
               AnyError = 1;
               // Focus moves to the failing control. Later failing fields overwrite
               // GX_FocusControl, so when several fields are bad, the last one read keeps the
               // focus.
               GX_FocusControl = edtTimNominaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr goes up alongside AnyError. It marks that the submitted form held invalid
               // input.
               wbErr = true;
               // The rejected entry is swapped for 0 rather than kept. The client therefore sees 0
               // in the field after the round trip.
               A191TimNominaId = 0;
               // Str pads the number to a width of 10 and LTrim strips the leading blanks. An id
               // of 42 is therefore sent as "42".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
            }
            else
            {
               // The cast to long is safe here, because the value has already passed the
               // 0..9999999999 check above.
               A191TimNominaId = (long)(context.localUtil.CToN( cgiGet( edtTimNominaId_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
            }
            // Text fields like this one are taken exactly as posted. They get no length or format
            // check and are not changed to upper case.
            A192TimNominaRegistroPatronal = cgiGet( edtTimNominaRegistroPatronal_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192TimNominaRegistroPatronal", A192TimNominaRegistroPatronal);
            A193TimNominaNumEmpleado = cgiGet( edtTimNominaNumEmpleado_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193TimNominaNumEmpleado", A193TimNominaNumEmpleado);
            A194TimNominaCURP = cgiGet( edtTimNominaCURP_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194TimNominaCURP", A194TimNominaCURP);
            A195TimNominaTipoRegimen = cgiGet( edtTimNominaTipoRegimen_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195TimNominaTipoRegimen", A195TimNominaTipoRegimen);
            A196TimNominaNumSeguridadSocial = cgiGet( edtTimNominaNumSeguridadSocial_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196TimNominaNumSeguridadSocial", A196TimNominaNumSeguridadSocial);
            // VCDate returning 0 marks the posted text as an invalid date under setting 2. The
            // same setting is passed to CToD in the else branch, so the value is checked and
            // parsed the same way.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFechaPago_Internalname), 2) == 0 )
            {
               // GXM_faildate gets the field's display label as its argument, so the user can tell
               // which date was rejected.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de pago"}), 1, "TIMNOMINAFECHAPAGO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFechaPago_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected date becomes DateTime.MinValue. That value is the same one the
               // nullable dates further down treat as empty.
               A197TimNominaFechaPago = DateTime.MinValue;
               // The picture "99/99/99" shows the date with a two-digit year when it is echoed.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197TimNominaFechaPago", context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
            }
            else
            {
               // This line is reached only once VCDate has accepted the text, so CToD parses a
               // date already known to be valid.
               A197TimNominaFechaPago = context.localUtil.CToD( cgiGet( edtTimNominaFechaPago_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197TimNominaFechaPago", context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
            }
            // The start date of the pay period follows the same validate, reset and echo pattern
            // as the payment date. No check links it to the end date that follows.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFechaInicialPago_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicial de pago"}), 1, "TIMNOMINAFECHAINICIALPAGO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFechaInicialPago_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A198TimNominaFechaInicialPago = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198TimNominaFechaInicialPago", context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
            }
            else
            {
               A198TimNominaFechaInicialPago = context.localUtil.CToD( cgiGet( edtTimNominaFechaInicialPago_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198TimNominaFechaInicialPago", context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
            }
            // The end date is checked on its own. An end date earlier than the start date still
            // passes every check in this method.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFechaFinalPago_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha final de pago"}), 1, "TIMNOMINAFECHAFINALPAGO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFechaFinalPago_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A199TimNominaFechaFinalPago = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
            }
            else
            {
               A199TimNominaFechaFinalPago = context.localUtil.CToD( cgiGet( edtTimNominaFechaFinalPago_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
            }
            // The number of days paid must lie between 0 and 999999. That is six digits, matching
            // the width of 6 used for the echo, and it fits in the int the value is cast to.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaNumDiasPagados_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaNumDiasPagados_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINANUMDIASPAGADOS");
               AnyError = 1;
               GX_FocusControl = edtTimNominaNumDiasPagados_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A200TimNominaNumDiasPagados = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)));
            }
            else
            {
               A200TimNominaNumDiasPagados = (int)(context.localUtil.CToN( cgiGet( edtTimNominaNumDiasPagados_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)));
            }
            // This is the first nullable text field. Its null flag is set to false here and then
            // worked out again two lines below.
            A939TimbradoNominaSecretariaId = cgiGet( edtTimbradoNominaSecretariaId_Internalname);
            n939TimbradoNominaSecretariaId = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A939TimbradoNominaSecretariaId", A939TimbradoNominaSecretariaId);
            // An entry made only of spaces trims to empty, so its flag becomes true and the column
            // counts as null. An entry of "A1 " keeps the flag false.
            n939TimbradoNominaSecretariaId = (String.IsNullOrEmpty(StringUtil.RTrim( A939TimbradoNominaSecretariaId)) ? true : false);
            A201TimNominaDepartamento = cgiGet( edtTimNominaDepartamento_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A201TimNominaDepartamento", A201TimNominaDepartamento);
            A202TimNominaCLABE = cgiGet( edtTimNominaCLABE_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202TimNominaCLABE", A202TimNominaCLABE);
            A203TimNominaBanco = cgiGet( edtTimNominaBanco_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203TimNominaBanco", A203TimNominaBanco);
            // The date work actually started goes through the same VCDate and CToD check as the
            // pay dates. It is not nullable, so a rejected entry stays as MinValue with no null
            // flag.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFechaInicioRealLaboral_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de inicio real laboral"}), 1, "TIMNOMINAFECHAINICIOREALLABORAL");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFechaInicioRealLaboral_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204TimNominaFechaInicioRealLaboral", context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
            }
            else
            {
               A204TimNominaFechaInicioRealLaboral = context.localUtil.CToD( cgiGet( edtTimNominaFechaInicioRealLaboral_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204TimNominaFechaInicioRealLaboral", context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
            }
            // These fields are read as free text with no checks: seniority, position, contract
            // type, work-day type and payment frequency. Each is echoed back unchanged.
            A205TimNominaAntiguedad = cgiGet( edtTimNominaAntiguedad_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A205TimNominaAntiguedad", A205TimNominaAntiguedad);
            A206TimNominaPuesto = cgiGet( edtTimNominaPuesto_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A206TimNominaPuesto", A206TimNominaPuesto);
            A207TimNominaTipoContrato = cgiGet( edtTimNominaTipoContrato_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A207TimNominaTipoContrato", A207TimNominaTipoContrato);
            A208TimNominaTipoJornada = cgiGet( edtTimNominaTipoJornada_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208TimNominaTipoJornada", A208TimNominaTipoJornada);
            A209TimNominaPeriodicidadPago = cgiGet( edtTimNominaPeriodicidadPago_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209TimNominaPeriodicidadPago", A209TimNominaPeriodicidadPago);
            // Money amounts keep their two decimals, since no cast is applied. The range is 0 to
            // 99999999999.99, which is eleven integer digits plus a point and two decimals,
            // filling the 14 characters that Str(…,14,2) produces.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaSalarioBaseCorApor_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaSalarioBaseCorApor_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINASALARIOBASECORAPOR");
               AnyError = 1;
               GX_FocusControl = edtTimNominaSalarioBaseCorApor_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A210TimNominaSalarioBaseCorApor = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)));
            }
            else
            {
               // CToN's result is kept as a decimal. An input of 1234.5 is therefore echoed as
               // "1234.50".
               A210TimNominaSalarioBaseCorApor = context.localUtil.CToN( cgiGet( edtTimNominaSalarioBaseCorApor_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)));
            }
            // The job-risk value is an integer field from 0 to 999999. It is cast to int only once
            // the range check passes.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaRiesgoPuesto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaRiesgoPuesto_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINARIESGOPUESTO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaRiesgoPuesto_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A211TimNominaRiesgoPuesto = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)));
            }
            else
            {
               A211TimNominaRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( edtTimNominaRiesgoPuesto_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)));
            }
            // The integrated daily wage uses the same non-negative range and 14,2 format as the
            // base salary above.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaSalarioDiarioIntegrado_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaSalarioDiarioIntegrado_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINASALARIODIARIOINTEGRADO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaSalarioDiarioIntegrado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A212TimNominaSalarioDiarioIntegrado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)));
            }
            else
            {
               A212TimNominaSalarioDiarioIntegrado = context.localUtil.CToN( cgiGet( edtTimNominaSalarioDiarioIntegrado_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)));
            }
            // The taxed total is read with no range check. Whatever CToN returns is stored and
            // echoed as it is.
            A213TimNominaTotalGravado = context.localUtil.CToN( cgiGet( edtTimNominaTotalGravado_Internalname), ".", ",");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
            // The exempt total is handled the same way as the taxed total: no bounds, read as a
            // decimal, and echoed in the 14,2 format.
            A215TimNominaTotalExento = context.localUtil.CToN( cgiGet( edtTimNominaTotalExento_Internalname), ".", ",");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
            // RFC is changed to upper case, like the first key part, so a value typed in lower
            // case is stored in capitals.
            A217TimNominaRFC = StringUtil.Upper( cgiGet( edtTimNominaRFC_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217TimNominaRFC", A217TimNominaRFC);
            // The employee's name parts are plain text fields with no checks. They are stored as
            // posted.
            A218TimNominaApellidoMaterno = cgiGet( edtTimNominaApellidoMaterno_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218TimNominaApellidoMaterno", A218TimNominaApellidoMaterno);
            A219TimNominaApellidoPaterno = cgiGet( edtTimNominaApellidoPaterno_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219TimNominaApellidoPaterno", A219TimNominaApellidoPaterno);
            A220TimNominaNombre = cgiGet( edtTimNominaNombre_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220TimNominaNombre", A220TimNominaNombre);
            // The invoice reference must lie between 0 and 999999. Its null flag is cleared in
            // both the error and the success branch, and is then settled from the value once the
            // block ends.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURASID");
               AnyError = 1;
               GX_FocusControl = edtFacturasId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A93FacturasId = 0;
               // This false value is temporary. The line after the if/else sets n93FacturasId
               // again from the final value of A93FacturasId.
               n93FacturasId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            }
            else
            {
               A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
               n93FacturasId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            }
            // Zero stands for null in this field. A posted "0", and an out-of-range entry that has
            // been reset to 0, both leave n93FacturasId true, so the invoice reference is treated
            // as absent.
            n93FacturasId = ((0==A93FacturasId) ? true : false);
            // The series id is a plain string. The folio on the next line is the numeric partner
            // that goes with it.
            A95SerieId = cgiGet( edtSerieId_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
            // The folio is parsed and cast to long with no range check. This sets it apart from
            // the id field, which is checked.
            A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            // The payroll type is free text with no checks.
            A221TimNominaTipoNomina = cgiGet( edtTimNominaTipoNomina_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
            // The fiscal year is limited to 0..9999 so it fits the short it is cast to and the
            // four-wide echo. A posted 0 later marks the column as null.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaEjercicio_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaEjercicio_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINAEJERCICIO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaEjercicio_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A246TimNominaEjercicio = 0;
               n246TimNominaEjercicio = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246TimNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)));
            }
            else
            {
               A246TimNominaEjercicio = (short)(context.localUtil.CToN( cgiGet( edtTimNominaEjercicio_Internalname), ".", ","));
               n246TimNominaEjercicio = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246TimNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)));
            }
            // The same zero-means-null rule applies to the year. It is also worked out again in
            // the Z section from this A value.
            n246TimNominaEjercicio = ((0==A246TimNominaEjercicio) ? true : false);
            // The period is limited to 0..99, two digits, which matches the echo width of 2. Zero
            // makes it null on the line after the block.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaPeriodo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaPeriodo_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINAPERIODO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaPeriodo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A247TimNominaPeriodo = 0;
               n247TimNominaPeriodo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247TimNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)));
            }
            else
            {
               A247TimNominaPeriodo = (short)(context.localUtil.CToN( cgiGet( edtTimNominaPeriodo_Internalname), ".", ","));
               n247TimNominaPeriodo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247TimNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)));
            }
            n247TimNominaPeriodo = ((0==A247TimNominaPeriodo) ? true : false);
            // The partial number has the same 0..99 range and zero-means-null rule as the period
            // above.
            if ( ( context.localUtil.CToN( cgiGet( edtTimNominaParcial_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimNominaParcial_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMNOMINAPARCIAL");
               AnyError = 1;
               GX_FocusControl = edtTimNominaParcial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A248TimNominaParcial = 0;
               n248TimNominaParcial = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248TimNominaParcial", StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)));
            }
            else
            {
               A248TimNominaParcial = (short)(context.localUtil.CToN( cgiGet( edtTimNominaParcial_Internalname), ".", ","));
               n248TimNominaParcial = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248TimNominaParcial", StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)));
            }
            n248TimNominaParcial = ((0==A248TimNominaParcial) ? true : false);
            // This is a nullable date. Whether it passes or fails VCDate, it ends up with its null
            // flag worked out from the stored value on the line after the block.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFInicialCalculo_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial Calculo"}), 1, "TIMNOMINAFINICIALCALCULO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFInicialCalculo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A249TimNominaFInicialCalculo = DateTime.MinValue;
               n249TimNominaFInicialCalculo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249TimNominaFInicialCalculo", context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
            }
            else
            {
               A249TimNominaFInicialCalculo = context.localUtil.CToD( cgiGet( edtTimNominaFInicialCalculo_Internalname), 2);
               n249TimNominaFInicialCalculo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249TimNominaFInicialCalculo", context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
            }
            // A rejected date has been reset to MinValue, so it ends up null, the same as an empty
            // one. After this line the two cases look the same.
            n249TimNominaFInicialCalculo = ((DateTime.MinValue==A249TimNominaFInicialCalculo) ? true : false);
            // The calculation end date follows the same nullable-date pattern as the calculation
            // start date.
            if ( context.localUtil.VCDate( cgiGet( edtTimNominaFFinalCalculo_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final Calculo"}), 1, "TIMNOMINAFFINALCALCULO");
               AnyError = 1;
               GX_FocusControl = edtTimNominaFFinalCalculo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A250TimNominaFFinalCalculo = DateTime.MinValue;
               n250TimNominaFFinalCalculo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250TimNominaFFinalCalculo", context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
            }
            else
            {
               A250TimNominaFFinalCalculo = context.localUtil.CToD( cgiGet( edtTimNominaFFinalCalculo_Internalname), 2);
               n250TimNominaFFinalCalculo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250TimNominaFFinalCalculo", context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
            }
            n250TimNominaFFinalCalculo = ((DateTime.MinValue==A250TimNominaFFinalCalculo) ? true : false);
            // The payment method is a nullable string. Blank or whitespace-only text makes it
            // null, using the same RTrim test as the secretariat id.
            A309TimbradoNominaMetodoPago = cgiGet( edtTimbradoNominaMetodoPago_Internalname);
            n309TimbradoNominaMetodoPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309TimbradoNominaMetodoPago", A309TimbradoNominaMetodoPago);
            n309TimbradoNominaMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A309TimbradoNominaMetodoPago)) ? true : false);
            // The position number accepts 0..99999999, which is eight digits, matching the width
            // of 8 in its echo. It is not nullable, so 0 is kept as a real value.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaPlaza_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaPlaza_Internalname), ".", ",") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAPLAZA");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaPlaza_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A310TimbradoNominaPlaza = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)));
            }
            else
            {
               A310TimbradoNominaPlaza = (int)(context.localUtil.CToN( cgiGet( edtTimbradoNominaPlaza_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)));
            }
            // The stamping process is read as plain text, with no checks.
            A311TimbradoProceso = cgiGet( edtTimbradoProceso_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311TimbradoProceso", A311TimbradoProceso);
            // The combo's CurrentValue and the attribute come from the same posted value. This
            // keeps the rendered selection and the stored value in step.
            cmbTimbradoNominaEntidadSNCF.CurrentValue = cgiGet( cmbTimbradoNominaEntidadSNCF_Internalname);
            A312TimbradoNominaEntidadSNCF = cgiGet( cmbTimbradoNominaEntidadSNCF_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A312TimbradoNominaEntidadSNCF", A312TimbradoNominaEntidadSNCF);
            // The resource origin is free text with no checks.
            A313TimbradoNominaOrigenRecurso = cgiGet( edtTimbradoNominaOrigenRecurso_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313TimbradoNominaOrigenRecurso", A313TimbradoNominaOrigenRecurso);
            // This amount may be negative. The lower bound of -9999999999.99 also fits the 14
            // characters of Str(…,14,2): a minus sign, ten integer digits, a point and two
            // decimals. The upper bound uses the eleventh digit in place of the sign.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaMontoImporte_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaMontoImporte_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAMONTOIMPORTE");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaMontoImporte_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A314TimbradoNominaMontoImporte = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)));
            }
            else
            {
               A314TimbradoNominaMontoImporte = context.localUtil.CToN( cgiGet( edtTimbradoNominaMontoImporte_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)));
            }
            // The federal entity is read as text. Unlike the SNCF entity, it is not tied to a
            // combo.
            A315TimbradoNominaEntidadFederativa = cgiGet( edtTimbradoNominaEntidadFederativa_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315TimbradoNominaEntidadFederativa", A315TimbradoNominaEntidadFederativa);
            // The error field is read and echoed like any other text input. Nothing in this method
            // fills it in.
            A316TimbradoNominaError = cgiGet( edtTimbradoNominaError_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316TimbradoNominaError", A316TimbradoNominaError);
            // This year is separate from the TimNominaEjercicio field. It has the same 0..9999
            // range but no null flag, so 0 is stored as a real value.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaEjercicio_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaEjercicio_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAEJERCICIO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaEjercicio_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A317TimbradoNominaEjercicio = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)));
            }
            else
            {
               A317TimbradoNominaEjercicio = (short)(context.localUtil.CToN( cgiGet( edtTimbradoNominaEjercicio_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)));
            }
            // The period is limited to 0..99 and is not nullable.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaPeriodo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaPeriodo_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAPERIODO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaPeriodo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A318TimbradoNominaPeriodo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)));
            }
            else
            {
               A318TimbradoNominaPeriodo = (short)(context.localUtil.CToN( cgiGet( edtTimbradoNominaPeriodo_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)));
            }
            // The sub-period has the same 0..99 range and is not nullable either.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaSubPeriodo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaSubPeriodo_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINASUBPERIODO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaSubPeriodo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A319TimbradoNominaSubPeriodo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
            }
            else
            {
               A319TimbradoNominaSubPeriodo = (short)(context.localUtil.CToN( cgiGet( edtTimbradoNominaSubPeriodo_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
            }
            // The receipt folio is a nullable string. Blank or whitespace-only text makes it null
            // two lines below.
            A369TimbradoNominaFolioRecibo = cgiGet( edtTimbradoNominaFolioRecibo_Internalname);
            n369TimbradoNominaFolioRecibo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A369TimbradoNominaFolioRecibo", A369TimbradoNominaFolioRecibo);
            n369TimbradoNominaFolioRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A369TimbradoNominaFolioRecibo)) ? true : false);
            // The second combo follows the same pattern as the SNCF one. It is also nullable, so
            // an empty selection leaves n554 true.
            cmbTimbradoNominaDescFormaPago.CurrentValue = cgiGet( cmbTimbradoNominaDescFormaPago_Internalname);
            A554TimbradoNominaDescFormaPago = cgiGet( cmbTimbradoNominaDescFormaPago_Internalname);
            n554TimbradoNominaDescFormaPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554TimbradoNominaDescFormaPago", A554TimbradoNominaDescFormaPago);
            n554TimbradoNominaDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A554TimbradoNominaDescFormaPago)) ? true : false);
            // The stamping date is checked like the other dates. It is echoed with the picture
            // "99/99/9999", which shows the year with four digits rather than two.
            if ( context.localUtil.VCDate( cgiGet( edtTimbradoNominaFechaTimbrado_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Timbrado"}), 1, "TIMBRADONOMINAFECHATIMBRADO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaFechaTimbrado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A571TimbradoNominaFechaTimbrado = DateTime.MinValue;
               n571TimbradoNominaFechaTimbrado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571TimbradoNominaFechaTimbrado", context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
            }
            else
            {
               A571TimbradoNominaFechaTimbrado = context.localUtil.CToD( cgiGet( edtTimbradoNominaFechaTimbrado_Internalname), 2);
               n571TimbradoNominaFechaTimbrado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571TimbradoNominaFechaTimbrado", context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
            }
            // A stamping date that is missing or rejected is left at MinValue, so it ends up null.
            n571TimbradoNominaFechaTimbrado = ((DateTime.MinValue==A571TimbradoNominaFechaTimbrado) ? true : false);
            // This is a signed money field that can be null. It uses the same
            // -9999999999.99..99999999999.99 range as the other signed amounts.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaTotalPagadoInd_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaTotalPagadoInd_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINATOTALPAGADOIND");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaTotalPagadoInd_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A904TimbradoNominaTotalPagadoInd = 0;
               n904TimbradoNominaTotalPagadoInd = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)));
            }
            else
            {
               A904TimbradoNominaTotalPagadoInd = context.localUtil.CToN( cgiGet( edtTimbradoNominaTotalPagadoInd_Internalname), ".", ",");
               n904TimbradoNominaTotalPagadoInd = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)));
            }
            // A decimal zero marks this field as null. An entry of 0.00, or one reset after
            // failing the range check, is therefore treated as absent.
            n904TimbradoNominaTotalPagadoInd = ((Convert.ToDecimal(0)==A904TimbradoNominaTotalPagadoInd) ? true : false);
            // Years of service are limited to 0..9999 and stored as a short. A value of 0 makes
            // the field null.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaNumAniosSer_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaNumAniosSer_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINANUMANIOSSER");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaNumAniosSer_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A905TimbradoNominaNumAniosSer = 0;
               n905TimbradoNominaNumAniosSer = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)));
            }
            else
            {
               A905TimbradoNominaNumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtTimbradoNominaNumAniosSer_Internalname), ".", ","));
               n905TimbradoNominaNumAniosSer = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)));
            }
            n905TimbradoNominaNumAniosSer = ((0==A905TimbradoNominaNumAniosSer) ? true : false);
            // The signed amounts from here down to the subsidy field share a single pattern: a
            // signed range check, storage as a decimal, and zero meaning null.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaUSMO_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaUSMO_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAUSMO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaUSMO_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A906TimbradoNominaUSMO = 0;
               n906TimbradoNominaUSMO = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)));
            }
            else
            {
               A906TimbradoNominaUSMO = context.localUtil.CToN( cgiGet( edtTimbradoNominaUSMO_Internalname), ".", ",");
               n906TimbradoNominaUSMO = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)));
            }
            n906TimbradoNominaUSMO = ((Convert.ToDecimal(0)==A906TimbradoNominaUSMO) ? true : false);
            // This accumulated-income amount has the same signed range and the same
            // zero-means-null rule as the amount above.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAINGRESOACU");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaIngresoAcu_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A907TimbradoNominaIngresoAcu = 0;
               n907TimbradoNominaIngresoAcu = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)));
            }
            else
            {
               A907TimbradoNominaIngresoAcu = context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoAcu_Internalname), ".", ",");
               n907TimbradoNominaIngresoAcu = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)));
            }
            n907TimbradoNominaIngresoAcu = ((Convert.ToDecimal(0)==A907TimbradoNominaIngresoAcu) ? true : false);
            // This non-accumulated income amount follows the same pattern.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoNoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoNoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAINGRESONOACU");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaIngresoNoAcu_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A908TimbradoNominaIngresoNoAcu = 0;
               n908TimbradoNominaIngresoNoAcu = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)));
            }
            else
            {
               A908TimbradoNominaIngresoNoAcu = context.localUtil.CToN( cgiGet( edtTimbradoNominaIngresoNoAcu_Internalname), ".", ",");
               n908TimbradoNominaIngresoNoAcu = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)));
            }
            n908TimbradoNominaIngresoNoAcu = ((Convert.ToDecimal(0)==A908TimbradoNominaIngresoNoAcu) ? true : false);
            // This lump-sum total has the same signed range. It is made null when it is 0.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalUnaExhibicion_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalUnaExhibicion_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAJUBTOTALUNAEXHIBICION");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaJubTotalUnaExhibicion_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A924TimbradoNominaJubTotalUnaExhibicion = 0;
               n924TimbradoNominaJubTotalUnaExhibicion = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
            }
            else
            {
               A924TimbradoNominaJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalUnaExhibicion_Internalname), ".", ",");
               n924TimbradoNominaJubTotalUnaExhibicion = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
            }
            n924TimbradoNominaJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A924TimbradoNominaJubTotalUnaExhibicion) ? true : false);
            // This instalment total follows the same signed range and null rule.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalParcialidad_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalParcialidad_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAJUBTOTALPARCIALIDAD");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaJubTotalParcialidad_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A925TimbradoNominaJubTotalParcialidad = 0;
               n925TimbradoNominaJubTotalParcialidad = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)));
            }
            else
            {
               A925TimbradoNominaJubTotalParcialidad = context.localUtil.CToN( cgiGet( edtTimbradoNominaJubTotalParcialidad_Internalname), ".", ",");
               n925TimbradoNominaJubTotalParcialidad = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)));
            }
            n925TimbradoNominaJubTotalParcialidad = ((Convert.ToDecimal(0)==A925TimbradoNominaJubTotalParcialidad) ? true : false);
            // This daily amount follows the same signed range and null rule.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubMontoDiario_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaJubMontoDiario_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINAJUBMONTODIARIO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaJubMontoDiario_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A926TimbradoNominaJubMontoDiario = 0;
               n926TimbradoNominaJubMontoDiario = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)));
            }
            else
            {
               A926TimbradoNominaJubMontoDiario = context.localUtil.CToN( cgiGet( edtTimbradoNominaJubMontoDiario_Internalname), ".", ",");
               n926TimbradoNominaJubMontoDiario = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)));
            }
            n926TimbradoNominaJubMontoDiario = ((Convert.ToDecimal(0)==A926TimbradoNominaJubMontoDiario) ? true : false);
            // The cancelled UUID is a nullable string. A blank value makes it null. Its format is
            // not checked here.
            A927TimbradoNominaUUIDCancelado = cgiGet( edtTimbradoNominaUUIDCancelado_Internalname);
            n927TimbradoNominaUUIDCancelado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A927TimbradoNominaUUIDCancelado", A927TimbradoNominaUUIDCancelado);
            n927TimbradoNominaUUIDCancelado = (String.IsNullOrEmpty(StringUtil.RTrim( A927TimbradoNominaUUIDCancelado)) ? true : false);
            // The subsidy amount is the last signed money field to be read. After it, reading
            // moves on to the hidden Z copies.
            if ( ( context.localUtil.CToN( cgiGet( edtTimbradoNominaSubsidioCausado_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) || ( context.localUtil.CToN( cgiGet( edtTimbradoNominaSubsidioCausado_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIMBRADONOMINASUBSIDIOCAUSADO");
               AnyError = 1;
               GX_FocusControl = edtTimbradoNominaSubsidioCausado_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A938TimbradoNominaSubsidioCausado = 0;
               n938TimbradoNominaSubsidioCausado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)));
            }
            else
            {
               A938TimbradoNominaSubsidioCausado = context.localUtil.CToN( cgiGet( edtTimbradoNominaSubsidioCausado_Internalname), ".", ",");
               n938TimbradoNominaSubsidioCausado = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)));
            }
            // This is the last null flag worked out in the A pass. The Z section below works it
            // out again from the same A value.
            n938TimbradoNominaSubsidioCausado = ((Convert.ToDecimal(0)==A938TimbradoNominaSubsidioCausado) ? true : false);
            /* Read variables values. */
            Z1CveFteMT = cgiGet( "Z1CveFteMT");
            // The Z values are read from hidden fields posted under their own names. They are
            // parsed with no range or date checks, and they are not echoed to the client.
            Z191TimNominaId = (long)(context.localUtil.CToN( cgiGet( "Z191TimNominaId"), ".", ","));
            Z192TimNominaRegistroPatronal = cgiGet( "Z192TimNominaRegistroPatronal");
            Z193TimNominaNumEmpleado = cgiGet( "Z193TimNominaNumEmpleado");
            Z194TimNominaCURP = cgiGet( "Z194TimNominaCURP");
            Z195TimNominaTipoRegimen = cgiGet( "Z195TimNominaTipoRegimen");
            Z196TimNominaNumSeguridadSocial = cgiGet( "Z196TimNominaNumSeguridadSocial");
            // The hidden dates are parsed with setting 0, not the 2 used for the visible inputs.
            Z197TimNominaFechaPago = context.localUtil.CToD( cgiGet( "Z197TimNominaFechaPago"), 0);
            Z198TimNominaFechaInicialPago = context.localUtil.CToD( cgiGet( "Z198TimNominaFechaInicialPago"), 0);
            Z199TimNominaFechaFinalPago = context.localUtil.CToD( cgiGet( "Z199TimNominaFechaFinalPago"), 0);
            Z200TimNominaNumDiasPagados = (int)(context.localUtil.CToN( cgiGet( "Z200TimNominaNumDiasPagados"), ".", ","));
            Z939TimbradoNominaSecretariaId = cgiGet( "Z939TimbradoNominaSecretariaId");
            // This null flag is worked out again from the A value, not the Z value just read. It
            // stays in step with the visible field.
            n939TimbradoNominaSecretariaId = (String.IsNullOrEmpty(StringUtil.RTrim( A939TimbradoNominaSecretariaId)) ? true : false);
            Z201TimNominaDepartamento = cgiGet( "Z201TimNominaDepartamento");
            Z202TimNominaCLABE = cgiGet( "Z202TimNominaCLABE");
            Z203TimNominaBanco = cgiGet( "Z203TimNominaBanco");
            Z204TimNominaFechaInicioRealLaboral = context.localUtil.CToD( cgiGet( "Z204TimNominaFechaInicioRealLaboral"), 0);
            Z205TimNominaAntiguedad = cgiGet( "Z205TimNominaAntiguedad");
            Z206TimNominaPuesto = cgiGet( "Z206TimNominaPuesto");
            Z207TimNominaTipoContrato = cgiGet( "Z207TimNominaTipoContrato");
            Z208TimNominaTipoJornada = cgiGet( "Z208TimNominaTipoJornada");
            Z209TimNominaPeriodicidadPago = cgiGet( "Z209TimNominaPeriodicidadPago");
            Z210TimNominaSalarioBaseCorApor = context.localUtil.CToN( cgiGet( "Z210TimNominaSalarioBaseCorApor"), ".", ",");
            Z211TimNominaRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( "Z211TimNominaRiesgoPuesto"), ".", ","));
            Z212TimNominaSalarioDiarioIntegrado = context.localUtil.CToN( cgiGet( "Z212TimNominaSalarioDiarioIntegrado"), ".", ",");
            Z217TimNominaRFC = cgiGet( "Z217TimNominaRFC");
            Z218TimNominaApellidoMaterno = cgiGet( "Z218TimNominaApellidoMaterno");
            Z219TimNominaApellidoPaterno = cgiGet( "Z219TimNominaApellidoPaterno");
            Z220TimNominaNombre = cgiGet( "Z220TimNominaNombre");
            Z221TimNominaTipoNomina = cgiGet( "Z221TimNominaTipoNomina");
            // An out-of-range hidden value is cast straight to short with no bounds check. The n
            // flag beside it still follows A246.
            Z246TimNominaEjercicio = (short)(context.localUtil.CToN( cgiGet( "Z246TimNominaEjercicio"), ".", ","));
            n246TimNominaEjercicio = ((0==A246TimNominaEjercicio) ? true : false);
            Z247TimNominaPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z247TimNominaPeriodo"), ".", ","));
            n247TimNominaPeriodo = ((0==A247TimNominaPeriodo) ? true : false);
            Z248TimNominaParcial = (short)(context.localUtil.CToN( cgiGet( "Z248TimNominaParcial"), ".", ","));
            n248TimNominaParcial = ((0==A248TimNominaParcial) ? true : false);
            // The null flags for the hidden dates also test the A dates, so a blank hidden date
            // does not change them.
            Z249TimNominaFInicialCalculo = context.localUtil.CToD( cgiGet( "Z249TimNominaFInicialCalculo"), 0);
            n249TimNominaFInicialCalculo = ((DateTime.MinValue==A249TimNominaFInicialCalculo) ? true : false);
            Z250TimNominaFFinalCalculo = context.localUtil.CToD( cgiGet( "Z250TimNominaFFinalCalculo"), 0);
            n250TimNominaFFinalCalculo = ((DateTime.MinValue==A250TimNominaFFinalCalculo) ? true : false);
            Z309TimbradoNominaMetodoPago = cgiGet( "Z309TimbradoNominaMetodoPago");
            n309TimbradoNominaMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A309TimbradoNominaMetodoPago)) ? true : false);
            Z310TimbradoNominaPlaza = (int)(context.localUtil.CToN( cgiGet( "Z310TimbradoNominaPlaza"), ".", ","));
            Z311TimbradoProceso = cgiGet( "Z311TimbradoProceso");
            Z312TimbradoNominaEntidadSNCF = cgiGet( "Z312TimbradoNominaEntidadSNCF");
            Z313TimbradoNominaOrigenRecurso = cgiGet( "Z313TimbradoNominaOrigenRecurso");
            Z314TimbradoNominaMontoImporte = context.localUtil.CToN( cgiGet( "Z314TimbradoNominaMontoImporte"), ".", ",");
            Z315TimbradoNominaEntidadFederativa = cgiGet( "Z315TimbradoNominaEntidadFederativa");
            Z316TimbradoNominaError = cgiGet( "Z316TimbradoNominaError");
            Z317TimbradoNominaEjercicio = (short)(context.localUtil.CToN( cgiGet( "Z317TimbradoNominaEjercicio"), ".", ","));
            Z318TimbradoNominaPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z318TimbradoNominaPeriodo"), ".", ","));
            Z319TimbradoNominaSubPeriodo = (short)(context.localUtil.CToN( cgiGet( "Z319TimbradoNominaSubPeriodo"), ".", ","));
            Z369TimbradoNominaFolioRecibo = cgiGet( "Z369TimbradoNominaFolioRecibo");
            n369TimbradoNominaFolioRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A369TimbradoNominaFolioRecibo)) ? true : false);
            Z554TimbradoNominaDescFormaPago = cgiGet( "Z554TimbradoNominaDescFormaPago");
            n554TimbradoNominaDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A554TimbradoNominaDescFormaPago)) ? true : false);
            Z571TimbradoNominaFechaTimbrado = context.localUtil.CToD( cgiGet( "Z571TimbradoNominaFechaTimbrado"), 0);
            n571TimbradoNominaFechaTimbrado = ((DateTime.MinValue==A571TimbradoNominaFechaTimbrado) ? true : false);
            Z904TimbradoNominaTotalPagadoInd = context.localUtil.CToN( cgiGet( "Z904TimbradoNominaTotalPagadoInd"), ".", ",");
            n904TimbradoNominaTotalPagadoInd = ((Convert.ToDecimal(0)==A904TimbradoNominaTotalPagadoInd) ? true : false);
            Z905TimbradoNominaNumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z905TimbradoNominaNumAniosSer"), ".", ","));
            n905TimbradoNominaNumAniosSer = ((0==A905TimbradoNominaNumAniosSer) ? true : false);
            Z906TimbradoNominaUSMO = context.localUtil.CToN( cgiGet( "Z906TimbradoNominaUSMO"), ".", ",");
            n906TimbradoNominaUSMO = ((Convert.ToDecimal(0)==A906TimbradoNominaUSMO) ? true : false);
            Z907TimbradoNominaIngresoAcu = context.localUtil.CToN( cgiGet( "Z907TimbradoNominaIngresoAcu"), ".", ",");
            n907TimbradoNominaIngresoAcu = ((Convert.ToDecimal(0)==A907TimbradoNominaIngresoAcu) ? true : false);
            Z908TimbradoNominaIngresoNoAcu = context.localUtil.CToN( cgiGet( "Z908TimbradoNominaIngresoNoAcu"), ".", ",");
            n908TimbradoNominaIngresoNoAcu = ((Convert.ToDecimal(0)==A908TimbradoNominaIngresoNoAcu) ? true : false);
            Z924TimbradoNominaJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( "Z924TimbradoNominaJubTotalUnaExhibicion"), ".", ",");
            n924TimbradoNominaJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A924TimbradoNominaJubTotalUnaExhibicion) ? true : false);
            Z925TimbradoNominaJubTotalParcialidad = context.localUtil.CToN( cgiGet( "Z925TimbradoNominaJubTotalParcialidad"), ".", ",");
            n925TimbradoNominaJubTotalParcialidad = ((Convert.ToDecimal(0)==A925TimbradoNominaJubTotalParcialidad) ? true : false);
            Z926TimbradoNominaJubMontoDiario = context.localUtil.CToN( cgiGet( "Z926TimbradoNominaJubMontoDiario"), ".", ",");
            n926TimbradoNominaJubMontoDiario = ((Convert.ToDecimal(0)==A926TimbradoNominaJubMontoDiario) ? true : false);
            Z927TimbradoNominaUUIDCancelado = cgiGet( "Z927TimbradoNominaUUIDCancelado");
            n927TimbradoNominaUUIDCancelado = (String.IsNullOrEmpty(StringUtil.RTrim( A927TimbradoNominaUUIDCancelado)) ? true : false);
            Z938TimbradoNominaSubsidioCausado = context.localUtil.CToN( cgiGet( "Z938TimbradoNominaSubsidioCausado"), ".", ",");
            n938TimbradoNominaSubsidioCausado = ((Convert.ToDecimal(0)==A938TimbradoNominaSubsidioCausado) ? true : false);
            // The old invoice reference is read last. Its null flag is worked out again from
            // A93FacturasId, using the zero-means-null rule.
            Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( "Z93FacturasId"), ".", ","));
            n93FacturasId = ((0==A93FacturasId) ? true : false);
            // Both confirmation flags are posted back as numbers and stored as shorts.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
            // The mode is read twice. The later read from "vMODE" replaces the value taken from
            // "Mode", so only the second value is kept.
            Gx_mode = cgiGet( "Mode");
            Gx_mode = cgiGet( "vMODE");
            // This call comes after every posted value and the mode have been read, so it works on
            // the submitted state.
            standaloneNotModal( ) ;
         }
         else if ( AnyError == 0 )
         {
            // A request that is not a POST, with no error, starts with the same standaloneNotModal
            // call before it chooses a mode.
            standaloneNotModal( ) ;
            // "viewer" as the first web parameter opens the record read-only.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               // Display mode is set and sent to the client before the keys are read.
               Gx_mode = "DSP";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               // The key parts are taken from the request parameters in order: first CveFteMT and
               // then TimNominaId. Swapping them would load the wrong record.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // NumberUtil.Val parses with "." as the decimal point. Unlike the posted id, this
               // key is not range-checked before the cast to long.
               A191TimNominaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
               // This call is made once both key fields are filled in from the URL.
               getEqualNoModal( ) ;
               // DSP is set again after getEqualNoModal. Whatever that call leaves in Gx_mode, the
               // button disabling and standaloneModal see display mode.
               Gx_mode = "DSP";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               // The standard buttons are switched off for display mode before standaloneModal
               // runs.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any request that is not a POST and not a viewer request opens the form in insert
               // mode, with no key read.
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               // standaloneModal runs last in both paths of this branch, once the mode has been
               // settled.
               standaloneModal( ) ;
            }
         }
      }

   }
}
