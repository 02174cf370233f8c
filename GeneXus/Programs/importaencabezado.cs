/*
 * Runs the server-side start of a GeneXus web form for one record keyed by the integer
 * A766ImportaEncabezadoId, as one part of the partial class importaencabezado. On a POST it copies
 * each posted control into its A field, echoes the value back through the AJAX response, sets the
 * matching n flag from whether the value is zero, blank or DateTime.MinValue, and checks the four
 * date inputs. It then reads the hidden Z copies plus IsConfirmed, IsModified and the mode. On any
 * other request it picks display mode for a "viewer" call, or insert mode otherwise.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using System;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;



namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
    /// <summary>
    /// Prepares form state before any event handling and returns nothing, so callers learn of
    /// problems only through AnyError, wbErr, GX_FocusControl and GX_msglist. Both branches set
    /// Gx_mode, so later steps can rely on a mode being present. The POST branch ends with
    /// standaloneNotModal. The other branch starts with standaloneNotModal and ends with
    /// standaloneModal. Everything written here goes into instance fields that the rest of the
    /// class reads afterwards.
    /// </summary>
    protected void standaloneStartupServer( )
    {
       // The flag is written twice in a row and ends at 1. Only that final value is visible once
       // this method continues.
       context.wbGlbDoneStart = 0;
       context.wbGlbDoneStart = 1;
       // Defaults are applied before the AnyError guard. If AnyError is nonzero at that point,
       // whether from earlier work or from these defaults, the whole body is skipped. The A, Z and
       // mode fields then keep whatever they already held.
       assign_properties_default( ) ;
       if ( AnyError == 0 )
       {
          // StrCmp returns 0 only on a match. So only a request whose method is "POST" takes the
          // read-back path. GET and every other verb go to the else branch, which chooses a mode
          // and reads no form controls.
          if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
          {
             // The key is parsed with CToN, using "." as the decimal point and "," as the group
             // separator, and then cast to int. The cast truncates toward zero, so a posted
             // "125.9" becomes 125. A value outside the int range makes the decimal-to-int
             // conversion throw OverflowException instead of wrapping.
             A766ImportaEncabezadoId = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoId_Internalname), ".", ",")) ;
             // Each parsed value is sent straight back to the client, so the page shows the
             // server's reading rather than the raw text. Str with width 6 and no decimals pads on
             // the left, and LTrim strips that padding. So 125 travels as "125", not "   125".
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
             A767CveEmpleado = (int)(context.localUtil.CToN( cgiGet( edtCveEmpleado_Internalname), ".", ",")) ;
             // The n767CveEmpleado flag is first cleared, then set again two lines later from the
             // parsed value. It ends true exactly when the number is 0. A posted "0", and any text
             // that CToN turns into 0, both leave the flag true.
             n767CveEmpleado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A767CveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A767CveEmpleado), 6, 0)));
             n767CveEmpleado = ((0==A767CveEmpleado) ? true : false) ;
             // Text fields are stored exactly as cgiGet returns them, trailing spaces included.
             // Only the flag test trims. With an input of "   " the field keeps its three spaces,
             // while n768ImportaEncabezadoTRFC becomes true because RTrim leaves an empty string.
             A768ImportaEncabezadoTRFC = cgiGet( edtImportaEncabezadoTRFC_Internalname) ;
             n768ImportaEncabezadoTRFC = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A768ImportaEncabezadoTRFC", A768ImportaEncabezadoTRFC);
             n768ImportaEncabezadoTRFC = ((String.IsNullOrEmpty(StringUtil.RTrim( A768ImportaEncabezadoTRFC))) ? true : false) ;
             // TNombreEmpleado follows the same text rule: raw value stored, raw value echoed,
             // flag true only when trimming leaves nothing. A name such as " Ana " is stored with
             // its spaces, and its flag stays false.
             A769ImportaEncabezadoTNombreEmpleado = cgiGet( edtImportaEncabezadoTNombreEmpleado_Internalname) ;
             n769ImportaEncabezadoTNombreEmpleado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A769ImportaEncabezadoTNombreEmpleado", A769ImportaEncabezadoTNombreEmpleado);
             n769ImportaEncabezadoTNombreEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A769ImportaEncabezadoTNombreEmpleado))) ? true : false) ;
             A770ImportaEncabezadoTCURP = cgiGet( edtImportaEncabezadoTCURP_Internalname) ;
             n770ImportaEncabezadoTCURP = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A770ImportaEncabezadoTCURP", A770ImportaEncabezadoTCURP);
             n770ImportaEncabezadoTCURP = ((String.IsNullOrEmpty(StringUtil.RTrim( A770ImportaEncabezadoTCURP))) ? true : false) ;
             A771ImportaEncabezadoTNumEmpleado = cgiGet( edtImportaEncabezadoTNumEmpleado_Internalname) ;
             n771ImportaEncabezadoTNumEmpleado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A771ImportaEncabezadoTNumEmpleado", A771ImportaEncabezadoTNumEmpleado);
             n771ImportaEncabezadoTNumEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A771ImportaEncabezadoTNumEmpleado))) ? true : false) ;
             // NumPlaza uses the same integer pattern as CveEmpleado: a truncating cast, a width-6
             // echo, and a flag that is true for 0. The echo width shapes only the text sent to
             // the client. The int field is not limited by it.
             A772ImportaEncabezadoNumPlaza = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoNumPlaza_Internalname), ".", ",")) ;
             n772ImportaEncabezadoNumPlaza = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A772ImportaEncabezadoNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A772ImportaEncabezadoNumPlaza), 6, 0)));
             n772ImportaEncabezadoNumPlaza = ((0==A772ImportaEncabezadoNumPlaza) ? true : false) ;
             // TTipoContrato, TDepartamento and TPuesto are read as free text. This method checks
             // neither content nor length, so any string the control posts, however long, is
             // stored and echoed unchanged.
             A773ImportaEncabezadoTTipoContrato = cgiGet( edtImportaEncabezadoTTipoContrato_Internalname) ;
             n773ImportaEncabezadoTTipoContrato = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A773ImportaEncabezadoTTipoContrato", A773ImportaEncabezadoTTipoContrato);
             n773ImportaEncabezadoTTipoContrato = ((String.IsNullOrEmpty(StringUtil.RTrim( A773ImportaEncabezadoTTipoContrato))) ? true : false) ;
             A774ImportaEncabezadoTDepartamento = cgiGet( edtImportaEncabezadoTDepartamento_Internalname) ;
             n774ImportaEncabezadoTDepartamento = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A774ImportaEncabezadoTDepartamento", A774ImportaEncabezadoTDepartamento);
             n774ImportaEncabezadoTDepartamento = ((String.IsNullOrEmpty(StringUtil.RTrim( A774ImportaEncabezadoTDepartamento))) ? true : false) ;
             A775ImportaEncabezadoTPuesto = cgiGet( edtImportaEncabezadoTPuesto_Internalname) ;
             n775ImportaEncabezadoTPuesto = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A775ImportaEncabezadoTPuesto", A775ImportaEncabezadoTPuesto);
             n775ImportaEncabezadoTPuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A775ImportaEncabezadoTPuesto))) ? true : false) ;
             // Every int-cast counter here treats 0 as the flagged value. So the flag alone cannot
             // tell a real zero from an input that parsed to zero. Keep that in mind before giving
             // 0 a meaning in TRiesgoPuesto or the similar fields.
             A776ImportaEncabezadoTRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTRiesgoPuesto_Internalname), ".", ",")) ;
             n776ImportaEncabezadoTRiesgoPuesto = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A776ImportaEncabezadoTRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A776ImportaEncabezadoTRiesgoPuesto), 6, 0)));
             n776ImportaEncabezadoTRiesgoPuesto = ((0==A776ImportaEncabezadoTRiesgoPuesto) ? true : false) ;
             A777ImportaEncabezadoTJornada = cgiGet( edtImportaEncabezadoTJornada_Internalname) ;
             n777ImportaEncabezadoTJornada = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A777ImportaEncabezadoTJornada", A777ImportaEncabezadoTJornada);
             n777ImportaEncabezadoTJornada = ((String.IsNullOrEmpty(StringUtil.RTrim( A777ImportaEncabezadoTJornada))) ? true : false) ;
             // TAdcripcion is handled like the other integers. A posted "7.0" is stored as 7 and
             // echoed as "7", and a posted "0" sets n778ImportaEncabezadoTAdcripcion to true.
             A778ImportaEncabezadoTAdcripcion = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTAdcripcion_Internalname), ".", ",")) ;
             n778ImportaEncabezadoTAdcripcion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A778ImportaEncabezadoTAdcripcion", StringUtil.LTrim( StringUtil.Str( (decimal)(A778ImportaEncabezadoTAdcripcion), 6, 0)));
             n778ImportaEncabezadoTAdcripcion = ((0==A778ImportaEncabezadoTAdcripcion) ? true : false) ;
             // VCDate is asked about the raw posted text before any conversion, and a result of 0
             // sends the field into the error branch. The else branch passes the same format
             // argument, 2, to CToD, so the rule that accepts the text is the same one that
             // converts it.
             if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoTFechaIngreso_Internalname), 2) == 0 )
             {
                // The message uses the GXM_faildate resource with the human label as its single
                // argument. It is keyed to the control id IMPORTAENCABEZADOTFECHAINGRESO, so each
                // date failure is reported against its own control.
                GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Ingreso"}), 1, "IMPORTAENCABEZADOTFECHAINGRESO");
                // AnyError is raised, but the method keeps reading the rest of the fields. Suppose
                // Fecha de Pago and Fecha Fin are both invalid: two messages are queued, and
                // GX_FocusControl ends on the Fecha Fin control, because each failing date
                // overwrites it.
                AnyError = 1 ;
                GX_FocusControl = edtImportaEncabezadoTFechaIngreso_Internalname ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                wbErr = true ;
                // A rejected date is replaced with DateTime.MinValue and echoed in the 99/99/9999
                // picture. The client therefore receives the formatted MinValue in place of the
                // text that was typed.
                A779ImportaEncabezadoTFechaIngreso = DateTime.MinValue;
                // The flag is cleared here only to be recomputed after the if/else. This branch
                // stores MinValue, so the recomputation always leaves the flag true for a rejected
                // date.
                n779ImportaEncabezadoTFechaIngreso = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779ImportaEncabezadoTFechaIngreso", context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
             }
             else
             {
                // A valid date is converted with the same format argument used for the check, then
                // echoed in the same picture. The client thus sees the server's reading of the
                // date, not the raw input.
                A779ImportaEncabezadoTFechaIngreso = context.localUtil.CToD( cgiGet( edtImportaEncabezadoTFechaIngreso_Internalname), 2) ;
                n779ImportaEncabezadoTFechaIngreso = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779ImportaEncabezadoTFechaIngreso", context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
             }
             // The flag depends only on the final value. It is true after a rejected date, and
             // true for any accepted input that converts to DateTime.MinValue. Every other date
             // leaves it false.
             n779ImportaEncabezadoTFechaIngreso = ((DateTime.MinValue==A779ImportaEncabezadoTFechaIngreso) ? true : false) ;
             // TAntiguedad is kept as text, not as a number or a date. Nothing here derives it
             // from TFechaIngreso, so the two can disagree after a post.
             A780ImportaEncabezadoTAntiguedad = cgiGet( edtImportaEncabezadoTAntiguedad_Internalname) ;
             n780ImportaEncabezadoTAntiguedad = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780ImportaEncabezadoTAntiguedad", A780ImportaEncabezadoTAntiguedad);
             n780ImportaEncabezadoTAntiguedad = ((String.IsNullOrEmpty(StringUtil.RTrim( A780ImportaEncabezadoTAntiguedad))) ? true : false) ;
             A781ImportaEncabezadoTTipoRegimen = cgiGet( edtImportaEncabezadoTTipoRegimen_Internalname) ;
             n781ImportaEncabezadoTTipoRegimen = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A781ImportaEncabezadoTTipoRegimen", A781ImportaEncabezadoTTipoRegimen);
             n781ImportaEncabezadoTTipoRegimen = ((String.IsNullOrEmpty(StringUtil.RTrim( A781ImportaEncabezadoTTipoRegimen))) ? true : false) ;
             // Fecha de Pago repeats the Fecha de Ingreso steps with its own label, control id and
             // focus target. A failure here also sets wbErr, which stays true for the rest of the
             // request.
             if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoTFechaPago_Internalname), 2) == 0 )
             {
                GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Pago"}), 1, "IMPORTAENCABEZADOTFECHAPAGO");
                AnyError = 1 ;
                GX_FocusControl = edtImportaEncabezadoTFechaPago_Internalname ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                wbErr = true ;
                A782ImportaEncabezadoTFechaPago = DateTime.MinValue;
                n782ImportaEncabezadoTFechaPago = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A782ImportaEncabezadoTFechaPago", context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
             }
             else
             {
                A782ImportaEncabezadoTFechaPago = context.localUtil.CToD( cgiGet( edtImportaEncabezadoTFechaPago_Internalname), 2) ;
                n782ImportaEncabezadoTFechaPago = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A782ImportaEncabezadoTFechaPago", context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
             }
             n782ImportaEncabezadoTFechaPago = ((DateTime.MinValue==A782ImportaEncabezadoTFechaPago) ? true : false) ;
             // Fecha Inicio and Fecha Fin are validated separately. Nothing in this method
             // compares them, so an end date earlier than the start date still passes here.
             if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoTFechaInicio_Internalname), 2) == 0 )
             {
                GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicio"}), 1, "IMPORTAENCABEZADOTFECHAINICIO");
                AnyError = 1 ;
                GX_FocusControl = edtImportaEncabezadoTFechaInicio_Internalname ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                wbErr = true ;
                A783ImportaEncabezadoTFechaInicio = DateTime.MinValue;
                n783ImportaEncabezadoTFechaInicio = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A783ImportaEncabezadoTFechaInicio", context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
             }
             else
             {
                A783ImportaEncabezadoTFechaInicio = context.localUtil.CToD( cgiGet( edtImportaEncabezadoTFechaInicio_Internalname), 2) ;
                n783ImportaEncabezadoTFechaInicio = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A783ImportaEncabezadoTFechaInicio", context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
             }
             n783ImportaEncabezadoTFechaInicio = ((DateTime.MinValue==A783ImportaEncabezadoTFechaInicio) ? true : false) ;
             if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoTFechaFin_Internalname), 2) == 0 )
             {
                GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "IMPORTAENCABEZADOTFECHAFIN");
                AnyError = 1 ;
                GX_FocusControl = edtImportaEncabezadoTFechaFin_Internalname ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                wbErr = true ;
                A784ImportaEncabezadoTFechaFin = DateTime.MinValue;
                n784ImportaEncabezadoTFechaFin = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A784ImportaEncabezadoTFechaFin", context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
             }
             else
             {
                A784ImportaEncabezadoTFechaFin = context.localUtil.CToD( cgiGet( edtImportaEncabezadoTFechaFin_Internalname), 2) ;
                n784ImportaEncabezadoTFechaFin = false ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A784ImportaEncabezadoTFechaFin", context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
             }
             n784ImportaEncabezadoTFechaFin = ((DateTime.MinValue==A784ImportaEncabezadoTFechaFin) ? true : false) ;
             // TBanco, TCLABE, TFormaPago, TMetodoPago and TRegistroPatronal are all plain text
             // reads. None of them is upper-cased or checked against a list, so their stored value
             // is exactly what the control posted.
             A785ImportaEncabezadoTBanco = cgiGet( edtImportaEncabezadoTBanco_Internalname) ;
             n785ImportaEncabezadoTBanco = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A785ImportaEncabezadoTBanco", A785ImportaEncabezadoTBanco);
             n785ImportaEncabezadoTBanco = ((String.IsNullOrEmpty(StringUtil.RTrim( A785ImportaEncabezadoTBanco))) ? true : false) ;
             A786ImportaEncabezadoTCLABE = cgiGet( edtImportaEncabezadoTCLABE_Internalname) ;
             n786ImportaEncabezadoTCLABE = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786ImportaEncabezadoTCLABE", A786ImportaEncabezadoTCLABE);
             n786ImportaEncabezadoTCLABE = ((String.IsNullOrEmpty(StringUtil.RTrim( A786ImportaEncabezadoTCLABE))) ? true : false) ;
             // TDiasPago is an int counter with the usual truncating cast. A posted "15.5" becomes
             // 15, and a posted "0" sets the flag true.
             A787ImportaEncabezadoTDiasPago = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDiasPago_Internalname), ".", ",")) ;
             n787ImportaEncabezadoTDiasPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787ImportaEncabezadoTDiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A787ImportaEncabezadoTDiasPago), 6, 0)));
             n787ImportaEncabezadoTDiasPago = ((0==A787ImportaEncabezadoTDiasPago) ? true : false) ;
             A788ImportaEncabezadoTFormaPago = cgiGet( edtImportaEncabezadoTFormaPago_Internalname) ;
             n788ImportaEncabezadoTFormaPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A788ImportaEncabezadoTFormaPago", A788ImportaEncabezadoTFormaPago);
             n788ImportaEncabezadoTFormaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A788ImportaEncabezadoTFormaPago))) ? true : false) ;
             A789ImportaEncabezadoTMetodoPago = cgiGet( edtImportaEncabezadoTMetodoPago_Internalname) ;
             n789ImportaEncabezadoTMetodoPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A789ImportaEncabezadoTMetodoPago", A789ImportaEncabezadoTMetodoPago);
             n789ImportaEncabezadoTMetodoPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A789ImportaEncabezadoTMetodoPago))) ? true : false) ;
             A790ImportaEncabezadoTRegistroPatronal = cgiGet( edtImportaEncabezadoTRegistroPatronal_Internalname) ;
             n790ImportaEncabezadoTRegistroPatronal = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A790ImportaEncabezadoTRegistroPatronal", A790ImportaEncabezadoTRegistroPatronal);
             n790ImportaEncabezadoTRegistroPatronal = ((String.IsNullOrEmpty(StringUtil.RTrim( A790ImportaEncabezadoTRegistroPatronal))) ? true : false) ;
             // Amount fields keep CToN's decimal result without a cast, so the fractional part
             // survives. For the echo they use Str with 14 digits and 2 decimals, so 1500.5 is
             // sent as "1500.50" once LTrim removes the padding.
             A791ImportaEncabezadoTSalarioBase = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTSalarioBase_Internalname), ".", ",") ;
             n791ImportaEncabezadoTSalarioBase = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A791ImportaEncabezadoTSalarioBase", StringUtil.LTrim( StringUtil.Str( A791ImportaEncabezadoTSalarioBase, 14, 2)));
             // Convert.ToDecimal(0) is decimal zero. The flag is therefore true exactly when the
             // amount equals zero, so 0 and 0.00 both set it, while a negative amount leaves it
             // false.
             n791ImportaEncabezadoTSalarioBase = ((Convert.ToDecimal(0)==A791ImportaEncabezadoTSalarioBase) ? true : false) ;
             A792ImportaEncabezadoTSDI = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTSDI_Internalname), ".", ",") ;
             n792ImportaEncabezadoTSDI = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A792ImportaEncabezadoTSDI", StringUtil.LTrim( StringUtil.Str( A792ImportaEncabezadoTSDI, 14, 2)));
             n792ImportaEncabezadoTSDI = ((Convert.ToDecimal(0)==A792ImportaEncabezadoTSDI) ? true : false) ;
             // TDiasIncapacidad and TTipoIncapacidad are both int-cast counters. A type code of 0
             // is indistinguishable, through its flag, from an empty input.
             A793ImportaEncabezadoTDiasIncapacidad = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDiasIncapacidad_Internalname), ".", ",")) ;
             n793ImportaEncabezadoTDiasIncapacidad = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A793ImportaEncabezadoTDiasIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A793ImportaEncabezadoTDiasIncapacidad), 6, 0)));
             n793ImportaEncabezadoTDiasIncapacidad = ((0==A793ImportaEncabezadoTDiasIncapacidad) ? true : false) ;
             A794ImportaEncabezadoTTipoIncapacidad = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTipoIncapacidad_Internalname), ".", ",")) ;
             n794ImportaEncabezadoTTipoIncapacidad = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A794ImportaEncabezadoTTipoIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A794ImportaEncabezadoTTipoIncapacidad), 6, 0)));
             n794ImportaEncabezadoTTipoIncapacidad = ((0==A794ImportaEncabezadoTTipoIncapacidad) ? true : false) ;
             A795ImportaEncabezadoTDiasHorasExtra = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDiasHorasExtra_Internalname), ".", ",")) ;
             n795ImportaEncabezadoTDiasHorasExtra = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A795ImportaEncabezadoTDiasHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A795ImportaEncabezadoTDiasHorasExtra), 6, 0)));
             n795ImportaEncabezadoTDiasHorasExtra = ((0==A795ImportaEncabezadoTDiasHorasExtra) ? true : false) ;
             // TTipoHoraExtra is text while the neighbouring counts are integers. An input of "01"
             // is therefore kept as "01" here, where an integer field would keep 1.
             A796ImportaEncabezadoTTipoHoraExtra = cgiGet( edtImportaEncabezadoTTipoHoraExtra_Internalname) ;
             n796ImportaEncabezadoTTipoHoraExtra = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A796ImportaEncabezadoTTipoHoraExtra", A796ImportaEncabezadoTTipoHoraExtra);
             n796ImportaEncabezadoTTipoHoraExtra = ((String.IsNullOrEmpty(StringUtil.RTrim( A796ImportaEncabezadoTTipoHoraExtra))) ? true : false) ;
             A797ImportaEncabezadoTHorasExtra = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTHorasExtra_Internalname), ".", ",")) ;
             n797ImportaEncabezadoTHorasExtra = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A797ImportaEncabezadoTHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A797ImportaEncabezadoTHorasExtra), 6, 0)));
             n797ImportaEncabezadoTHorasExtra = ((0==A797ImportaEncabezadoTHorasExtra) ? true : false) ;
             // The totals are stored as posted and not derived from one another.
             // TTotalPercepciones, TTotalDeducciones and TLiquido each take whatever the client
             // sent, and this method does not check that they agree.
             A798ImportaEncabezadoTTotalPercepciones = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalPercepciones_Internalname), ".", ",") ;
             n798ImportaEncabezadoTTotalPercepciones = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A798ImportaEncabezadoTTotalPercepciones", StringUtil.LTrim( StringUtil.Str( A798ImportaEncabezadoTTotalPercepciones, 14, 2)));
             n798ImportaEncabezadoTTotalPercepciones = ((Convert.ToDecimal(0)==A798ImportaEncabezadoTTotalPercepciones) ? true : false) ;
             A799ImportaEncabezadoTTotalDeducciones = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalDeducciones_Internalname), ".", ",") ;
             n799ImportaEncabezadoTTotalDeducciones = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A799ImportaEncabezadoTTotalDeducciones", StringUtil.LTrim( StringUtil.Str( A799ImportaEncabezadoTTotalDeducciones, 14, 2)));
             n799ImportaEncabezadoTTotalDeducciones = ((Convert.ToDecimal(0)==A799ImportaEncabezadoTTotalDeducciones) ? true : false) ;
             // The taxed and exempt parts of perceptions and deductions are four independent
             // amounts. They are not summed or compared with the totals above.
             A800ImportaEncabezadoTTotalGravadoPercepcion = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalGravadoPercepcion_Internalname), ".", ",") ;
             n800ImportaEncabezadoTTotalGravadoPercepcion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A800ImportaEncabezadoTTotalGravadoPercepcion", StringUtil.LTrim( StringUtil.Str( A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2)));
             n800ImportaEncabezadoTTotalGravadoPercepcion = ((Convert.ToDecimal(0)==A800ImportaEncabezadoTTotalGravadoPercepcion) ? true : false) ;
             A801ImportaEncabezadoTTotalExentoPercepcion = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalExentoPercepcion_Internalname), ".", ",") ;
             n801ImportaEncabezadoTTotalExentoPercepcion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801ImportaEncabezadoTTotalExentoPercepcion", StringUtil.LTrim( StringUtil.Str( A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2)));
             n801ImportaEncabezadoTTotalExentoPercepcion = ((Convert.ToDecimal(0)==A801ImportaEncabezadoTTotalExentoPercepcion) ? true : false) ;
             A802ImportaEncabezadoTTotalGravadoDeduccion = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalGravadoDeduccion_Internalname), ".", ",") ;
             n802ImportaEncabezadoTTotalGravadoDeduccion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802ImportaEncabezadoTTotalGravadoDeduccion", StringUtil.LTrim( StringUtil.Str( A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2)));
             n802ImportaEncabezadoTTotalGravadoDeduccion = ((Convert.ToDecimal(0)==A802ImportaEncabezadoTTotalGravadoDeduccion) ? true : false) ;
             A803ImportaEncabezadoTTotalExentoDeduccion = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTotalExentoDeduccion_Internalname), ".", ",") ;
             n803ImportaEncabezadoTTotalExentoDeduccion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803ImportaEncabezadoTTotalExentoDeduccion", StringUtil.LTrim( StringUtil.Str( A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2)));
             n803ImportaEncabezadoTTotalExentoDeduccion = ((Convert.ToDecimal(0)==A803ImportaEncabezadoTTotalExentoDeduccion) ? true : false) ;
             // TDescuentoIncapacidad and TImporteHorasExtras are plain decimal reads. Neither is
             // computed from the day counts or hours read earlier.
             A804ImportaEncabezadoTDescuentoIncapacidad = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDescuentoIncapacidad_Internalname), ".", ",") ;
             n804ImportaEncabezadoTDescuentoIncapacidad = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804ImportaEncabezadoTDescuentoIncapacidad", StringUtil.LTrim( StringUtil.Str( A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2)));
             n804ImportaEncabezadoTDescuentoIncapacidad = ((Convert.ToDecimal(0)==A804ImportaEncabezadoTDescuentoIncapacidad) ? true : false) ;
             A805ImportaEncabezadoTImporteHorasExtras = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImporteHorasExtras_Internalname), ".", ",") ;
             n805ImportaEncabezadoTImporteHorasExtras = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805ImportaEncabezadoTImporteHorasExtras", StringUtil.LTrim( StringUtil.Str( A805ImportaEncabezadoTImporteHorasExtras, 14, 2)));
             n805ImportaEncabezadoTImporteHorasExtras = ((Convert.ToDecimal(0)==A805ImportaEncabezadoTImporteHorasExtras) ? true : false) ;
             A806ImportaEncabezadoTLiquido = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTLiquido_Internalname), ".", ",") ;
             n806ImportaEncabezadoTLiquido = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806ImportaEncabezadoTLiquido", StringUtil.LTrim( StringUtil.Str( A806ImportaEncabezadoTLiquido, 14, 2)));
             n806ImportaEncabezadoTLiquido = ((Convert.ToDecimal(0)==A806ImportaEncabezadoTLiquido) ? true : false) ;
             // TTipoPago and TSerie are int-cast, so a posted "3.9" is stored as 3. A value beyond
             // the int range throws during the cast and ends the method before any later field is
             // read.
             A807ImportaEncabezadoTTipoPago = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTTipoPago_Internalname), ".", ",")) ;
             n807ImportaEncabezadoTTipoPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807ImportaEncabezadoTTipoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A807ImportaEncabezadoTTipoPago), 6, 0)));
             n807ImportaEncabezadoTTipoPago = ((0==A807ImportaEncabezadoTTipoPago) ? true : false) ;
             A808ImportaEncabezadoTSerie = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTSerie_Internalname), ".", ",")) ;
             n808ImportaEncabezadoTSerie = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808ImportaEncabezadoTSerie", StringUtil.LTrim( StringUtil.Str( (decimal)(A808ImportaEncabezadoTSerie), 6, 0)));
             n808ImportaEncabezadoTSerie = ((0==A808ImportaEncabezadoTSerie) ? true : false) ;
             // TRecibo and TNumCtaPago are text, so values with leading zeros such as "000123"
             // keep those zeros, which an int field would drop.
             A809ImportaEncabezadoTRecibo = cgiGet( edtImportaEncabezadoTRecibo_Internalname) ;
             n809ImportaEncabezadoTRecibo = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809ImportaEncabezadoTRecibo", A809ImportaEncabezadoTRecibo);
             n809ImportaEncabezadoTRecibo = ((String.IsNullOrEmpty(StringUtil.RTrim( A809ImportaEncabezadoTRecibo))) ? true : false) ;
             A810ImportaEncabezadoTNumCtaPago = cgiGet( edtImportaEncabezadoTNumCtaPago_Internalname) ;
             n810ImportaEncabezadoTNumCtaPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810ImportaEncabezadoTNumCtaPago", A810ImportaEncabezadoTNumCtaPago);
             n810ImportaEncabezadoTNumCtaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A810ImportaEncabezadoTNumCtaPago))) ? true : false) ;
             // TImpuesto and TImpuestoRetenido follow the decimal pattern: full precision stored,
             // two decimals in the echo, flag true only for zero.
             A811ImportaEncabezadoTImpuesto = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImpuesto_Internalname), ".", ",") ;
             n811ImportaEncabezadoTImpuesto = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A811ImportaEncabezadoTImpuesto", StringUtil.LTrim( StringUtil.Str( A811ImportaEncabezadoTImpuesto, 14, 2)));
             n811ImportaEncabezadoTImpuesto = ((Convert.ToDecimal(0)==A811ImportaEncabezadoTImpuesto) ? true : false) ;
             A812ImportaEncabezadoTImpuestoRetenido = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImpuestoRetenido_Internalname), ".", ",") ;
             n812ImportaEncabezadoTImpuestoRetenido = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812ImportaEncabezadoTImpuestoRetenido", StringUtil.LTrim( StringUtil.Str( A812ImportaEncabezadoTImpuestoRetenido, 14, 2)));
             n812ImportaEncabezadoTImpuestoRetenido = ((Convert.ToDecimal(0)==A812ImportaEncabezadoTImpuestoRetenido) ? true : false) ;
             A813ImportaEncabezadoTNivelDescripcion = cgiGet( edtImportaEncabezadoTNivelDescripcion_Internalname) ;
             n813ImportaEncabezadoTNivelDescripcion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813ImportaEncabezadoTNivelDescripcion", A813ImportaEncabezadoTNivelDescripcion);
             n813ImportaEncabezadoTNivelDescripcion = ((String.IsNullOrEmpty(StringUtil.RTrim( A813ImportaEncabezadoTNivelDescripcion))) ? true : false) ;
             // TRefEstatus is another int-cast counter whose flag is true only when it parses to
             // 0.
             A814ImportaEncabezadoTRefEstatus = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTRefEstatus_Internalname), ".", ",")) ;
             n814ImportaEncabezadoTRefEstatus = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814ImportaEncabezadoTRefEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A814ImportaEncabezadoTRefEstatus), 6, 0)));
             n814ImportaEncabezadoTRefEstatus = ((0==A814ImportaEncabezadoTRefEstatus) ? true : false) ;
             // CveFteMT is the one text field upper-cased on read, so "abc" is stored and echoed
             // as "ABC". Its flag is still computed from the upper-cased value, which is empty
             // only when the input was empty or blank.
             A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname)) ;
             n1CveFteMT = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
             n1CveFteMT = ((String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT))) ? true : false) ;
             // TIDReferencia is parsed and echoed like the other integers, but it has no companion
             // n flag, here or in the Z section. A 0 is kept as a plain 0 with nothing marking it.
             A815ImportaEncabezadoTIDReferencia = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTIDReferencia_Internalname), ".", ",")) ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815ImportaEncabezadoTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A815ImportaEncabezadoTIDReferencia), 6, 0)));
             // TFormadePago is a separate field and control from TFormaPago, read earlier. Both
             // are stored independently, so they can hold different values after the same post.
             A816ImportaEncabezadoTFormadePago = cgiGet( edtImportaEncabezadoTFormadePago_Internalname) ;
             n816ImportaEncabezadoTFormadePago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816ImportaEncabezadoTFormadePago", A816ImportaEncabezadoTFormadePago);
             n816ImportaEncabezadoTFormadePago = ((String.IsNullOrEmpty(StringUtil.RTrim( A816ImportaEncabezadoTFormadePago))) ? true : false) ;
             A817ImportaEncabezadoTNumProceso = cgiGet( edtImportaEncabezadoTNumProceso_Internalname) ;
             n817ImportaEncabezadoTNumProceso = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817ImportaEncabezadoTNumProceso", A817ImportaEncabezadoTNumProceso);
             n817ImportaEncabezadoTNumProceso = ((String.IsNullOrEmpty(StringUtil.RTrim( A817ImportaEncabezadoTNumProceso))) ? true : false) ;
             // The paternal and maternal surnames and the given names are separate fields from
             // TNombreEmpleado. This method neither splits nor joins them, so each keeps exactly
             // what its own control posted.
             A818ImportaEncabezadoTApellidoPaterno = cgiGet( edtImportaEncabezadoTApellidoPaterno_Internalname) ;
             n818ImportaEncabezadoTApellidoPaterno = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818ImportaEncabezadoTApellidoPaterno", A818ImportaEncabezadoTApellidoPaterno);
             n818ImportaEncabezadoTApellidoPaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A818ImportaEncabezadoTApellidoPaterno))) ? true : false) ;
             A819ImportaEncabezadoTApellidoMaterno = cgiGet( edtImportaEncabezadoTApellidoMaterno_Internalname) ;
             n819ImportaEncabezadoTApellidoMaterno = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819ImportaEncabezadoTApellidoMaterno", A819ImportaEncabezadoTApellidoMaterno);
             n819ImportaEncabezadoTApellidoMaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A819ImportaEncabezadoTApellidoMaterno))) ? true : false) ;
             A820ImportaEncabezadoTNombresEmpleado = cgiGet( edtImportaEncabezadoTNombresEmpleado_Internalname) ;
             n820ImportaEncabezadoTNombresEmpleado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820ImportaEncabezadoTNombresEmpleado", A820ImportaEncabezadoTNombresEmpleado);
             n820ImportaEncabezadoTNombresEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A820ImportaEncabezadoTNombresEmpleado))) ? true : false) ;
             // TNumeroSegSocial, TPeriodicidadPago and TTipoNomina are text reads with no format
             // check. An empty or all-blank input only sets the flag; it raises no message.
             A821ImportaEncabezadoTNumeroSegSocial = cgiGet( edtImportaEncabezadoTNumeroSegSocial_Internalname) ;
             n821ImportaEncabezadoTNumeroSegSocial = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821ImportaEncabezadoTNumeroSegSocial", A821ImportaEncabezadoTNumeroSegSocial);
             n821ImportaEncabezadoTNumeroSegSocial = ((String.IsNullOrEmpty(StringUtil.RTrim( A821ImportaEncabezadoTNumeroSegSocial))) ? true : false) ;
             A822ImportaEncabezadoTPeriodicidadPago = cgiGet( edtImportaEncabezadoTPeriodicidadPago_Internalname) ;
             n822ImportaEncabezadoTPeriodicidadPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822ImportaEncabezadoTPeriodicidadPago", A822ImportaEncabezadoTPeriodicidadPago);
             n822ImportaEncabezadoTPeriodicidadPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A822ImportaEncabezadoTPeriodicidadPago))) ? true : false) ;
             A823ImportaEncabezadoTTipoNomina = cgiGet( edtImportaEncabezadoTTipoNomina_Internalname) ;
             n823ImportaEncabezadoTTipoNomina = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823ImportaEncabezadoTTipoNomina", A823ImportaEncabezadoTTipoNomina);
             n823ImportaEncabezadoTTipoNomina = ((String.IsNullOrEmpty(StringUtil.RTrim( A823ImportaEncabezadoTTipoNomina))) ? true : false) ;
             // TEntidadFederativa, TCodigoPostalPadron and TRegimenFiscalPadron are also free
             // text. A postal code is therefore not parsed as a number, and leading zeros are
             // kept.
             A824ImportaEncabezadoTEntidadFederativa = cgiGet( edtImportaEncabezadoTEntidadFederativa_Internalname) ;
             n824ImportaEncabezadoTEntidadFederativa = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824ImportaEncabezadoTEntidadFederativa", A824ImportaEncabezadoTEntidadFederativa);
             n824ImportaEncabezadoTEntidadFederativa = ((String.IsNullOrEmpty(StringUtil.RTrim( A824ImportaEncabezadoTEntidadFederativa))) ? true : false) ;
             A825ImportaEncabezadoTCodigoPostalPadron = cgiGet( edtImportaEncabezadoTCodigoPostalPadron_Internalname) ;
             n825ImportaEncabezadoTCodigoPostalPadron = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A825ImportaEncabezadoTCodigoPostalPadron", A825ImportaEncabezadoTCodigoPostalPadron);
             n825ImportaEncabezadoTCodigoPostalPadron = ((String.IsNullOrEmpty(StringUtil.RTrim( A825ImportaEncabezadoTCodigoPostalPadron))) ? true : false) ;
             A826ImportaEncabezadoTRegimenFiscalPadron = cgiGet( edtImportaEncabezadoTRegimenFiscalPadron_Internalname) ;
             n826ImportaEncabezadoTRegimenFiscalPadron = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A826ImportaEncabezadoTRegimenFiscalPadron", A826ImportaEncabezadoTRegimenFiscalPadron);
             n826ImportaEncabezadoTRegimenFiscalPadron = ((String.IsNullOrEmpty(StringUtil.RTrim( A826ImportaEncabezadoTRegimenFiscalPadron))) ? true : false) ;
             A827ImportaEncabezadoTOrigenRecurso = cgiGet( edtImportaEncabezadoTOrigenRecurso_Internalname) ;
             n827ImportaEncabezadoTOrigenRecurso = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A827ImportaEncabezadoTOrigenRecurso", A827ImportaEncabezadoTOrigenRecurso);
             n827ImportaEncabezadoTOrigenRecurso = ((String.IsNullOrEmpty(StringUtil.RTrim( A827ImportaEncabezadoTOrigenRecurso))) ? true : false) ;
             // TImporteRecursoMixto is read as an amount regardless of the TOrigenRecurso text
             // above. Nothing here ties the amount to a particular origin value.
             A828ImportaEncabezadoTImporteRecursoMixto = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImporteRecursoMixto_Internalname), ".", ",") ;
             n828ImportaEncabezadoTImporteRecursoMixto = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A828ImportaEncabezadoTImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A828ImportaEncabezadoTImporteRecursoMixto, 14, 2)));
             n828ImportaEncabezadoTImporteRecursoMixto = ((Convert.ToDecimal(0)==A828ImportaEncabezadoTImporteRecursoMixto) ? true : false) ;
             A829ImportaEncabezadoTRegimenPatronal = cgiGet( edtImportaEncabezadoTRegimenPatronal_Internalname) ;
             n829ImportaEncabezadoTRegimenPatronal = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A829ImportaEncabezadoTRegimenPatronal", A829ImportaEncabezadoTRegimenPatronal);
             n829ImportaEncabezadoTRegimenPatronal = ((String.IsNullOrEmpty(StringUtil.RTrim( A829ImportaEncabezadoTRegimenPatronal))) ? true : false) ;
             // TIndentificaTipoNom is int-cast, echoed with width 6, and flagged when 0, the same
             // as the other counters.
             A830ImportaEncabezadoTIndentificaTipoNom = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTIndentificaTipoNom_Internalname), ".", ",")) ;
             n830ImportaEncabezadoTIndentificaTipoNom = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A830ImportaEncabezadoTIndentificaTipoNom", StringUtil.LTrim( StringUtil.Str( (decimal)(A830ImportaEncabezadoTIndentificaTipoNom), 6, 0)));
             n830ImportaEncabezadoTIndentificaTipoNom = ((0==A830ImportaEncabezadoTIndentificaTipoNom) ? true : false) ;
             // The combo box is handled in two steps. Its CurrentValue is set from the posted
             // value, so the control object carries the posted selection, and the same raw string
             // is copied into A831ImportaEnTimbradoNominaDescFormaPago.
             cmbImportaEnTimbradoNominaDescFormaPago.CurrentValue = cgiGet( cmbImportaEnTimbradoNominaDescFormaPago_Internalname);
             A831ImportaEnTimbradoNominaDescFormaPago = cgiGet( cmbImportaEnTimbradoNominaDescFormaPago_Internalname);
             n831ImportaEnTimbradoNominaDescFormaPago = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A831ImportaEnTimbradoNominaDescFormaPago", A831ImportaEnTimbradoNominaDescFormaPago);
             n831ImportaEnTimbradoNominaDescFormaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A831ImportaEnTimbradoNominaDescFormaPago))) ? true : false) ;
             // The double-overtime and Sunday-overtime groups each read days, type, count and
             // amount, using the int, text, int and decimal patterns of the base overtime fields.
             // No count is multiplied into an amount here.
             A832ImportaEncabezadoTDiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDiasHorasExtraDoble_Internalname), ".", ",")) ;
             n832ImportaEncabezadoTDiasHorasExtraDoble = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A832ImportaEncabezadoTDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0)));
             n832ImportaEncabezadoTDiasHorasExtraDoble = ((0==A832ImportaEncabezadoTDiasHorasExtraDoble) ? true : false) ;
             A833ImportaEncabezadoTTipoHorasExtrasDoble = cgiGet( edtImportaEncabezadoTTipoHorasExtrasDoble_Internalname) ;
             n833ImportaEncabezadoTTipoHorasExtrasDoble = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A833ImportaEncabezadoTTipoHorasExtrasDoble", A833ImportaEncabezadoTTipoHorasExtrasDoble);
             n833ImportaEncabezadoTTipoHorasExtrasDoble = ((String.IsNullOrEmpty(StringUtil.RTrim( A833ImportaEncabezadoTTipoHorasExtrasDoble))) ? true : false) ;
             A834ImportaEncabezadoTCantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTCantidadHorasExtrasDoble_Internalname), ".", ",")) ;
             n834ImportaEncabezadoTCantidadHorasExtrasDoble = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A834ImportaEncabezadoTCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0)));
             n834ImportaEncabezadoTCantidadHorasExtrasDoble = ((0==A834ImportaEncabezadoTCantidadHorasExtrasDoble) ? true : false) ;
             A835ImportaEncabezadoTImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImporteHorasExtrasDoble_Internalname), ".", ",") ;
             n835ImportaEncabezadoTImporteHorasExtrasDoble = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A835ImportaEncabezadoTImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2)));
             n835ImportaEncabezadoTImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A835ImportaEncabezadoTImporteHorasExtrasDoble) ? true : false) ;
             A836ImportaEncabezadoTDiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTDiasHorasExtraDomingo_Internalname), ".", ",")) ;
             n836ImportaEncabezadoTDiasHorasExtraDomingo = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A836ImportaEncabezadoTDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0)));
             n836ImportaEncabezadoTDiasHorasExtraDomingo = ((0==A836ImportaEncabezadoTDiasHorasExtraDomingo) ? true : false) ;
             A837ImportaEncabezadoTTipoHorasExtrasDomingo = cgiGet( edtImportaEncabezadoTTipoHorasExtrasDomingo_Internalname) ;
             n837ImportaEncabezadoTTipoHorasExtrasDomingo = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A837ImportaEncabezadoTTipoHorasExtrasDomingo", A837ImportaEncabezadoTTipoHorasExtrasDomingo);
             n837ImportaEncabezadoTTipoHorasExtrasDomingo = ((String.IsNullOrEmpty(StringUtil.RTrim( A837ImportaEncabezadoTTipoHorasExtrasDomingo))) ? true : false) ;
             A838ImportaEncabezadoTCantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoTCantidadHorasExtrasDomingo_Internalname), ".", ",")) ;
             n838ImportaEncabezadoTCantidadHorasExtrasDomingo = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A838ImportaEncabezadoTCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0)));
             n838ImportaEncabezadoTCantidadHorasExtrasDomingo = ((0==A838ImportaEncabezadoTCantidadHorasExtrasDomingo) ? true : false) ;
             A839ImportaEncabezadoTImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTImporteHorasExtrasDomingo_Internalname), ".", ",") ;
             n839ImportaEncabezadoTImporteHorasExtrasDomingo = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A839ImportaEncabezadoTImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2)));
             n839ImportaEncabezadoTImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A839ImportaEncabezadoTImporteHorasExtrasDomingo) ? true : false) ;
             // TotalPagado is another independent amount. It is not computed from TLiquido or any
             // other total in this method.
             A894ImportaEncabezadoTotalPagado = context.localUtil.CToN( cgiGet( edtImportaEncabezadoTotalPagado_Internalname), ".", ",") ;
             n894ImportaEncabezadoTotalPagado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A894ImportaEncabezadoTotalPagado", StringUtil.LTrim( StringUtil.Str( A894ImportaEncabezadoTotalPagado, 14, 2)));
             n894ImportaEncabezadoTotalPagado = ((Convert.ToDecimal(0)==A894ImportaEncabezadoTotalPagado) ? true : false) ;
             // NumAniosSer is the only field cast to short and echoed with width 4. A posted value
             // outside the short range throws OverflowException on this cast, rather than at the
             // int limit the other counters have.
             A895ImportaEncabezadoNumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoNumAniosSer_Internalname), ".", ",")) ;
             n895ImportaEncabezadoNumAniosSer = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A895ImportaEncabezadoNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A895ImportaEncabezadoNumAniosSer), 4, 0)));
             n895ImportaEncabezadoNumAniosSer = ((0==A895ImportaEncabezadoNumAniosSer) ? true : false) ;
             // USMO, IngresoAcu and IngresoNoAcu are decimal reads with two-decimal echoes and
             // zero-based flags.
             A896ImportaEncabezadoUSMO = context.localUtil.CToN( cgiGet( edtImportaEncabezadoUSMO_Internalname), ".", ",") ;
             n896ImportaEncabezadoUSMO = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A896ImportaEncabezadoUSMO", StringUtil.LTrim( StringUtil.Str( A896ImportaEncabezadoUSMO, 14, 2)));
             n896ImportaEncabezadoUSMO = ((Convert.ToDecimal(0)==A896ImportaEncabezadoUSMO) ? true : false) ;
             A897ImportaEncabezadoIngresoAcu = context.localUtil.CToN( cgiGet( edtImportaEncabezadoIngresoAcu_Internalname), ".", ",") ;
             n897ImportaEncabezadoIngresoAcu = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A897ImportaEncabezadoIngresoAcu", StringUtil.LTrim( StringUtil.Str( A897ImportaEncabezadoIngresoAcu, 14, 2)));
             n897ImportaEncabezadoIngresoAcu = ((Convert.ToDecimal(0)==A897ImportaEncabezadoIngresoAcu) ? true : false) ;
             A898ImportaEncabezadoIngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportaEncabezadoIngresoNoAcu_Internalname), ".", ",") ;
             n898ImportaEncabezadoIngresoNoAcu = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A898ImportaEncabezadoIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A898ImportaEncabezadoIngresoNoAcu, 14, 2)));
             n898ImportaEncabezadoIngresoNoAcu = ((Convert.ToDecimal(0)==A898ImportaEncabezadoIngresoNoAcu) ? true : false) ;
             // The three Jub amounts and SubsidioCausado are independent decimal reads. This
             // method does not make any of them exclusive of the others.
             A921ImportaEncabezadoJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( edtImportaEncabezadoJubTotalUnaExhibicion_Internalname), ".", ",") ;
             n921ImportaEncabezadoJubTotalUnaExhibicion = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A921ImportaEncabezadoJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2)));
             n921ImportaEncabezadoJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A921ImportaEncabezadoJubTotalUnaExhibicion) ? true : false) ;
             A922ImportaEncabezadoJubTotalParcialidad = context.localUtil.CToN( cgiGet( edtImportaEncabezadoJubTotalParcialidad_Internalname), ".", ",") ;
             n922ImportaEncabezadoJubTotalParcialidad = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922ImportaEncabezadoJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A922ImportaEncabezadoJubTotalParcialidad, 14, 2)));
             n922ImportaEncabezadoJubTotalParcialidad = ((Convert.ToDecimal(0)==A922ImportaEncabezadoJubTotalParcialidad) ? true : false) ;
             A923ImportaEncabezadoJubMontoDiario = context.localUtil.CToN( cgiGet( edtImportaEncabezadoJubMontoDiario_Internalname), ".", ",") ;
             n923ImportaEncabezadoJubMontoDiario = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A923ImportaEncabezadoJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A923ImportaEncabezadoJubMontoDiario, 14, 2)));
             n923ImportaEncabezadoJubMontoDiario = ((Convert.ToDecimal(0)==A923ImportaEncabezadoJubMontoDiario) ? true : false) ;
             A935ImportaEncabezadoSubsidioCausado = context.localUtil.CToN( cgiGet( edtImportaEncabezadoSubsidioCausado_Internalname), ".", ",") ;
             n935ImportaEncabezadoSubsidioCausado = false ;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A935ImportaEncabezadoSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A935ImportaEncabezadoSubsidioCausado, 14, 2)));
             n935ImportaEncabezadoSubsidioCausado = ((Convert.ToDecimal(0)==A935ImportaEncabezadoSubsidioCausado) ? true : false) ;
             // From here the hidden Z fields are read back by their literal names. They are not
             // echoed to the client. Each n flag beside them is recomputed from the A value, not
             // the Z value, so the flags keep describing the current input.
             Z766ImportaEncabezadoId = (int)(context.localUtil.CToN( cgiGet( "Z766ImportaEncabezadoId"), ".", ",")) ;
             Z767CveEmpleado = (int)(context.localUtil.CToN( cgiGet( "Z767CveEmpleado"), ".", ",")) ;
             n767CveEmpleado = ((0==A767CveEmpleado) ? true : false) ;
             Z768ImportaEncabezadoTRFC = cgiGet( "Z768ImportaEncabezadoTRFC") ;
             n768ImportaEncabezadoTRFC = ((String.IsNullOrEmpty(StringUtil.RTrim( A768ImportaEncabezadoTRFC))) ? true : false) ;
             Z769ImportaEncabezadoTNombreEmpleado = cgiGet( "Z769ImportaEncabezadoTNombreEmpleado") ;
             n769ImportaEncabezadoTNombreEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A769ImportaEncabezadoTNombreEmpleado))) ? true : false) ;
             Z770ImportaEncabezadoTCURP = cgiGet( "Z770ImportaEncabezadoTCURP") ;
             n770ImportaEncabezadoTCURP = ((String.IsNullOrEmpty(StringUtil.RTrim( A770ImportaEncabezadoTCURP))) ? true : false) ;
             Z771ImportaEncabezadoTNumEmpleado = cgiGet( "Z771ImportaEncabezadoTNumEmpleado") ;
             n771ImportaEncabezadoTNumEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A771ImportaEncabezadoTNumEmpleado))) ? true : false) ;
             // Z integers use the same CToN parse and int cast as the visible fields. A hidden
             // value too large for int throws here just as a visible one would.
             Z772ImportaEncabezadoNumPlaza = (int)(context.localUtil.CToN( cgiGet( "Z772ImportaEncabezadoNumPlaza"), ".", ",")) ;
             n772ImportaEncabezadoNumPlaza = ((0==A772ImportaEncabezadoNumPlaza) ? true : false) ;
             Z773ImportaEncabezadoTTipoContrato = cgiGet( "Z773ImportaEncabezadoTTipoContrato") ;
             n773ImportaEncabezadoTTipoContrato = ((String.IsNullOrEmpty(StringUtil.RTrim( A773ImportaEncabezadoTTipoContrato))) ? true : false) ;
             Z774ImportaEncabezadoTDepartamento = cgiGet( "Z774ImportaEncabezadoTDepartamento") ;
             n774ImportaEncabezadoTDepartamento = ((String.IsNullOrEmpty(StringUtil.RTrim( A774ImportaEncabezadoTDepartamento))) ? true : false) ;
             Z775ImportaEncabezadoTPuesto = cgiGet( "Z775ImportaEncabezadoTPuesto") ;
             n775ImportaEncabezadoTPuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A775ImportaEncabezadoTPuesto))) ? true : false) ;
             Z776ImportaEncabezadoTRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( "Z776ImportaEncabezadoTRiesgoPuesto"), ".", ",")) ;
             n776ImportaEncabezadoTRiesgoPuesto = ((0==A776ImportaEncabezadoTRiesgoPuesto) ? true : false) ;
             Z777ImportaEncabezadoTJornada = cgiGet( "Z777ImportaEncabezadoTJornada") ;
             n777ImportaEncabezadoTJornada = ((String.IsNullOrEmpty(StringUtil.RTrim( A777ImportaEncabezadoTJornada))) ? true : false) ;
             Z778ImportaEncabezadoTAdcripcion = (int)(context.localUtil.CToN( cgiGet( "Z778ImportaEncabezadoTAdcripcion"), ".", ",")) ;
             n778ImportaEncabezadoTAdcripcion = ((0==A778ImportaEncabezadoTAdcripcion) ? true : false) ;
             // The Z dates use CToD with a format argument of 0, unlike the 2 used for the visible
             // date controls. They are not passed through VCDate, so this method adds no message
             // for a malformed hidden date.
             Z779ImportaEncabezadoTFechaIngreso = context.localUtil.CToD( cgiGet( "Z779ImportaEncabezadoTFechaIngreso"), 0) ;
             n779ImportaEncabezadoTFechaIngreso = ((DateTime.MinValue==A779ImportaEncabezadoTFechaIngreso) ? true : false) ;
             Z780ImportaEncabezadoTAntiguedad = cgiGet( "Z780ImportaEncabezadoTAntiguedad") ;
             n780ImportaEncabezadoTAntiguedad = ((String.IsNullOrEmpty(StringUtil.RTrim( A780ImportaEncabezadoTAntiguedad))) ? true : false) ;
             Z781ImportaEncabezadoTTipoRegimen = cgiGet( "Z781ImportaEncabezadoTTipoRegimen") ;
             n781ImportaEncabezadoTTipoRegimen = ((String.IsNullOrEmpty(StringUtil.RTrim( A781ImportaEncabezadoTTipoRegimen))) ? true : false) ;
             Z782ImportaEncabezadoTFechaPago = context.localUtil.CToD( cgiGet( "Z782ImportaEncabezadoTFechaPago"), 0) ;
             n782ImportaEncabezadoTFechaPago = ((DateTime.MinValue==A782ImportaEncabezadoTFechaPago) ? true : false) ;
             Z783ImportaEncabezadoTFechaInicio = context.localUtil.CToD( cgiGet( "Z783ImportaEncabezadoTFechaInicio"), 0) ;
             n783ImportaEncabezadoTFechaInicio = ((DateTime.MinValue==A783ImportaEncabezadoTFechaInicio) ? true : false) ;
             Z784ImportaEncabezadoTFechaFin = context.localUtil.CToD( cgiGet( "Z784ImportaEncabezadoTFechaFin"), 0) ;
             n784ImportaEncabezadoTFechaFin = ((DateTime.MinValue==A784ImportaEncabezadoTFechaFin) ? true : false) ;
             Z785ImportaEncabezadoTBanco = cgiGet( "Z785ImportaEncabezadoTBanco") ;
             n785ImportaEncabezadoTBanco = ((String.IsNullOrEmpty(StringUtil.RTrim( A785ImportaEncabezadoTBanco))) ? true : false) ;
             Z786ImportaEncabezadoTCLABE = cgiGet( "Z786ImportaEncabezadoTCLABE") ;
             n786ImportaEncabezadoTCLABE = ((String.IsNullOrEmpty(StringUtil.RTrim( A786ImportaEncabezadoTCLABE))) ? true : false) ;
             Z787ImportaEncabezadoTDiasPago = (int)(context.localUtil.CToN( cgiGet( "Z787ImportaEncabezadoTDiasPago"), ".", ",")) ;
             n787ImportaEncabezadoTDiasPago = ((0==A787ImportaEncabezadoTDiasPago) ? true : false) ;
             Z788ImportaEncabezadoTFormaPago = cgiGet( "Z788ImportaEncabezadoTFormaPago") ;
             n788ImportaEncabezadoTFormaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A788ImportaEncabezadoTFormaPago))) ? true : false) ;
             Z789ImportaEncabezadoTMetodoPago = cgiGet( "Z789ImportaEncabezadoTMetodoPago") ;
             n789ImportaEncabezadoTMetodoPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A789ImportaEncabezadoTMetodoPago))) ? true : false) ;
             Z790ImportaEncabezadoTRegistroPatronal = cgiGet( "Z790ImportaEncabezadoTRegistroPatronal") ;
             n790ImportaEncabezadoTRegistroPatronal = ((String.IsNullOrEmpty(StringUtil.RTrim( A790ImportaEncabezadoTRegistroPatronal))) ? true : false) ;
             // Z amounts are kept as full decimals, like their A counterparts, so comparing a Z
             // amount with its A amount compares exact values, not their two-decimal echoes.
             Z791ImportaEncabezadoTSalarioBase = context.localUtil.CToN( cgiGet( "Z791ImportaEncabezadoTSalarioBase"), ".", ",") ;
             n791ImportaEncabezadoTSalarioBase = ((Convert.ToDecimal(0)==A791ImportaEncabezadoTSalarioBase) ? true : false) ;
             Z792ImportaEncabezadoTSDI = context.localUtil.CToN( cgiGet( "Z792ImportaEncabezadoTSDI"), ".", ",") ;
             n792ImportaEncabezadoTSDI = ((Convert.ToDecimal(0)==A792ImportaEncabezadoTSDI) ? true : false) ;
             Z793ImportaEncabezadoTDiasIncapacidad = (int)(context.localUtil.CToN( cgiGet( "Z793ImportaEncabezadoTDiasIncapacidad"), ".", ",")) ;
             n793ImportaEncabezadoTDiasIncapacidad = ((0==A793ImportaEncabezadoTDiasIncapacidad) ? true : false) ;
             Z794ImportaEncabezadoTTipoIncapacidad = (int)(context.localUtil.CToN( cgiGet( "Z794ImportaEncabezadoTTipoIncapacidad"), ".", ",")) ;
             n794ImportaEncabezadoTTipoIncapacidad = ((0==A794ImportaEncabezadoTTipoIncapacidad) ? true : false) ;
             Z795ImportaEncabezadoTDiasHorasExtra = (int)(context.localUtil.CToN( cgiGet( "Z795ImportaEncabezadoTDiasHorasExtra"), ".", ",")) ;
             n795ImportaEncabezadoTDiasHorasExtra = ((0==A795ImportaEncabezadoTDiasHorasExtra) ? true : false) ;
             Z796ImportaEncabezadoTTipoHoraExtra = cgiGet( "Z796ImportaEncabezadoTTipoHoraExtra") ;
             n796ImportaEncabezadoTTipoHoraExtra = ((String.IsNullOrEmpty(StringUtil.RTrim( A796ImportaEncabezadoTTipoHoraExtra))) ? true : false) ;
             Z797ImportaEncabezadoTHorasExtra = (int)(context.localUtil.CToN( cgiGet( "Z797ImportaEncabezadoTHorasExtra"), ".", ",")) ;
             n797ImportaEncabezadoTHorasExtra = ((0==A797ImportaEncabezadoTHorasExtra) ? true : false) ;
             Z798ImportaEncabezadoTTotalPercepciones = context.localUtil.CToN( cgiGet( "Z798ImportaEncabezadoTTotalPercepciones"), ".", ",") ;
             n798ImportaEncabezadoTTotalPercepciones = ((Convert.ToDecimal(0)==A798ImportaEncabezadoTTotalPercepciones) ? true : false) ;
             Z799ImportaEncabezadoTTotalDeducciones = context.localUtil.CToN( cgiGet( "Z799ImportaEncabezadoTTotalDeducciones"), ".", ",") ;
             n799ImportaEncabezadoTTotalDeducciones = ((Convert.ToDecimal(0)==A799ImportaEncabezadoTTotalDeducciones) ? true : false) ;
             Z800ImportaEncabezadoTTotalGravadoPercepcion = context.localUtil.CToN( cgiGet( "Z800ImportaEncabezadoTTotalGravadoPercepcion"), ".", ",") ;
             n800ImportaEncabezadoTTotalGravadoPercepcion = ((Convert.ToDecimal(0)==A800ImportaEncabezadoTTotalGravadoPercepcion) ? true : false) ;
             Z801ImportaEncabezadoTTotalExentoPercepcion = context.localUtil.CToN( cgiGet( "Z801ImportaEncabezadoTTotalExentoPercepcion"), ".", ",") ;
             n801ImportaEncabezadoTTotalExentoPercepcion = ((Convert.ToDecimal(0)==A801ImportaEncabezadoTTotalExentoPercepcion) ? true : false) ;
             Z802ImportaEncabezadoTTotalGravadoDeduccion = context.localUtil.CToN( cgiGet( "Z802ImportaEncabezadoTTotalGravadoDeduccion"), ".", ",") ;
             n802ImportaEncabezadoTTotalGravadoDeduccion = ((Convert.ToDecimal(0)==A802ImportaEncabezadoTTotalGravadoDeduccion) ? true : false) ;
             Z803ImportaEncabezadoTTotalExentoDeduccion = context.localUtil.CToN( cgiGet( "Z803ImportaEncabezadoTTotalExentoDeduccion"), ".", ",") ;
             n803ImportaEncabezadoTTotalExentoDeduccion = ((Convert.ToDecimal(0)==A803ImportaEncabezadoTTotalExentoDeduccion) ? true : false) ;
             Z804ImportaEncabezadoTDescuentoIncapacidad = context.localUtil.CToN( cgiGet( "Z804ImportaEncabezadoTDescuentoIncapacidad"), ".", ",") ;
             n804ImportaEncabezadoTDescuentoIncapacidad = ((Convert.ToDecimal(0)==A804ImportaEncabezadoTDescuentoIncapacidad) ? true : false) ;
             Z805ImportaEncabezadoTImporteHorasExtras = context.localUtil.CToN( cgiGet( "Z805ImportaEncabezadoTImporteHorasExtras"), ".", ",") ;
             n805ImportaEncabezadoTImporteHorasExtras = ((Convert.ToDecimal(0)==A805ImportaEncabezadoTImporteHorasExtras) ? true : false) ;
             Z806ImportaEncabezadoTLiquido = context.localUtil.CToN( cgiGet( "Z806ImportaEncabezadoTLiquido"), ".", ",") ;
             n806ImportaEncabezadoTLiquido = ((Convert.ToDecimal(0)==A806ImportaEncabezadoTLiquido) ? true : false) ;
             Z807ImportaEncabezadoTTipoPago = (int)(context.localUtil.CToN( cgiGet( "Z807ImportaEncabezadoTTipoPago"), ".", ",")) ;
             n807ImportaEncabezadoTTipoPago = ((0==A807ImportaEncabezadoTTipoPago) ? true : false) ;
             Z808ImportaEncabezadoTSerie = (int)(context.localUtil.CToN( cgiGet( "Z808ImportaEncabezadoTSerie"), ".", ",")) ;
             n808ImportaEncabezadoTSerie = ((0==A808ImportaEncabezadoTSerie) ? true : false) ;
             Z809ImportaEncabezadoTRecibo = cgiGet( "Z809ImportaEncabezadoTRecibo") ;
             n809ImportaEncabezadoTRecibo = ((String.IsNullOrEmpty(StringUtil.RTrim( A809ImportaEncabezadoTRecibo))) ? true : false) ;
             Z810ImportaEncabezadoTNumCtaPago = cgiGet( "Z810ImportaEncabezadoTNumCtaPago") ;
             n810ImportaEncabezadoTNumCtaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A810ImportaEncabezadoTNumCtaPago))) ? true : false) ;
             Z811ImportaEncabezadoTImpuesto = context.localUtil.CToN( cgiGet( "Z811ImportaEncabezadoTImpuesto"), ".", ",") ;
             n811ImportaEncabezadoTImpuesto = ((Convert.ToDecimal(0)==A811ImportaEncabezadoTImpuesto) ? true : false) ;
             Z812ImportaEncabezadoTImpuestoRetenido = context.localUtil.CToN( cgiGet( "Z812ImportaEncabezadoTImpuestoRetenido"), ".", ",") ;
             n812ImportaEncabezadoTImpuestoRetenido = ((Convert.ToDecimal(0)==A812ImportaEncabezadoTImpuestoRetenido) ? true : false) ;
             Z813ImportaEncabezadoTNivelDescripcion = cgiGet( "Z813ImportaEncabezadoTNivelDescripcion") ;
             n813ImportaEncabezadoTNivelDescripcion = ((String.IsNullOrEmpty(StringUtil.RTrim( A813ImportaEncabezadoTNivelDescripcion))) ? true : false) ;
             Z814ImportaEncabezadoTRefEstatus = (int)(context.localUtil.CToN( cgiGet( "Z814ImportaEncabezadoTRefEstatus"), ".", ",")) ;
             n814ImportaEncabezadoTRefEstatus = ((0==A814ImportaEncabezadoTRefEstatus) ? true : false) ;
             // Z815ImportaEncabezadoTIDReferencia is read without any flag line, matching its A
             // field, which has none either.
             Z815ImportaEncabezadoTIDReferencia = (int)(context.localUtil.CToN( cgiGet( "Z815ImportaEncabezadoTIDReferencia"), ".", ",")) ;
             Z816ImportaEncabezadoTFormadePago = cgiGet( "Z816ImportaEncabezadoTFormadePago") ;
             n816ImportaEncabezadoTFormadePago = ((String.IsNullOrEmpty(StringUtil.RTrim( A816ImportaEncabezadoTFormadePago))) ? true : false) ;
             Z817ImportaEncabezadoTNumProceso = cgiGet( "Z817ImportaEncabezadoTNumProceso") ;
             n817ImportaEncabezadoTNumProceso = ((String.IsNullOrEmpty(StringUtil.RTrim( A817ImportaEncabezadoTNumProceso))) ? true : false) ;
             Z818ImportaEncabezadoTApellidoPaterno = cgiGet( "Z818ImportaEncabezadoTApellidoPaterno") ;
             n818ImportaEncabezadoTApellidoPaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A818ImportaEncabezadoTApellidoPaterno))) ? true : false) ;
             Z819ImportaEncabezadoTApellidoMaterno = cgiGet( "Z819ImportaEncabezadoTApellidoMaterno") ;
             n819ImportaEncabezadoTApellidoMaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A819ImportaEncabezadoTApellidoMaterno))) ? true : false) ;
             Z820ImportaEncabezadoTNombresEmpleado = cgiGet( "Z820ImportaEncabezadoTNombresEmpleado") ;
             n820ImportaEncabezadoTNombresEmpleado = ((String.IsNullOrEmpty(StringUtil.RTrim( A820ImportaEncabezadoTNombresEmpleado))) ? true : false) ;
             Z821ImportaEncabezadoTNumeroSegSocial = cgiGet( "Z821ImportaEncabezadoTNumeroSegSocial") ;
             n821ImportaEncabezadoTNumeroSegSocial = ((String.IsNullOrEmpty(StringUtil.RTrim( A821ImportaEncabezadoTNumeroSegSocial))) ? true : false) ;
             Z822ImportaEncabezadoTPeriodicidadPago = cgiGet( "Z822ImportaEncabezadoTPeriodicidadPago") ;
             n822ImportaEncabezadoTPeriodicidadPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A822ImportaEncabezadoTPeriodicidadPago))) ? true : false) ;
             Z823ImportaEncabezadoTTipoNomina = cgiGet( "Z823ImportaEncabezadoTTipoNomina") ;
             n823ImportaEncabezadoTTipoNomina = ((String.IsNullOrEmpty(StringUtil.RTrim( A823ImportaEncabezadoTTipoNomina))) ? true : false) ;
             Z824ImportaEncabezadoTEntidadFederativa = cgiGet( "Z824ImportaEncabezadoTEntidadFederativa") ;
             n824ImportaEncabezadoTEntidadFederativa = ((String.IsNullOrEmpty(StringUtil.RTrim( A824ImportaEncabezadoTEntidadFederativa))) ? true : false) ;
             Z825ImportaEncabezadoTCodigoPostalPadron = cgiGet( "Z825ImportaEncabezadoTCodigoPostalPadron") ;
             n825ImportaEncabezadoTCodigoPostalPadron = ((String.IsNullOrEmpty(StringUtil.RTrim( A825ImportaEncabezadoTCodigoPostalPadron))) ? true : false) ;
             Z826ImportaEncabezadoTRegimenFiscalPadron = cgiGet( "Z826ImportaEncabezadoTRegimenFiscalPadron") ;
             n826ImportaEncabezadoTRegimenFiscalPadron = ((String.IsNullOrEmpty(StringUtil.RTrim( A826ImportaEncabezadoTRegimenFiscalPadron))) ? true : false) ;
             Z827ImportaEncabezadoTOrigenRecurso = cgiGet( "Z827ImportaEncabezadoTOrigenRecurso") ;
             n827ImportaEncabezadoTOrigenRecurso = ((String.IsNullOrEmpty(StringUtil.RTrim( A827ImportaEncabezadoTOrigenRecurso))) ? true : false) ;
             Z828ImportaEncabezadoTImporteRecursoMixto = context.localUtil.CToN( cgiGet( "Z828ImportaEncabezadoTImporteRecursoMixto"), ".", ",") ;
             n828ImportaEncabezadoTImporteRecursoMixto = ((Convert.ToDecimal(0)==A828ImportaEncabezadoTImporteRecursoMixto) ? true : false) ;
             Z829ImportaEncabezadoTRegimenPatronal = cgiGet( "Z829ImportaEncabezadoTRegimenPatronal") ;
             n829ImportaEncabezadoTRegimenPatronal = ((String.IsNullOrEmpty(StringUtil.RTrim( A829ImportaEncabezadoTRegimenPatronal))) ? true : false) ;
             Z830ImportaEncabezadoTIndentificaTipoNom = (int)(context.localUtil.CToN( cgiGet( "Z830ImportaEncabezadoTIndentificaTipoNom"), ".", ",")) ;
             n830ImportaEncabezadoTIndentificaTipoNom = ((0==A830ImportaEncabezadoTIndentificaTipoNom) ? true : false) ;
             // The Z copy of the combo value is read as plain text. Only the visible input updates
             // the combo control itself.
             Z831ImportaEnTimbradoNominaDescFormaPago = cgiGet( "Z831ImportaEnTimbradoNominaDescFormaPago") ;
             n831ImportaEnTimbradoNominaDescFormaPago = ((String.IsNullOrEmpty(StringUtil.RTrim( A831ImportaEnTimbradoNominaDescFormaPago))) ? true : false) ;
             Z832ImportaEncabezadoTDiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( "Z832ImportaEncabezadoTDiasHorasExtraDoble"), ".", ",")) ;
             n832ImportaEncabezadoTDiasHorasExtraDoble = ((0==A832ImportaEncabezadoTDiasHorasExtraDoble) ? true : false) ;
             Z833ImportaEncabezadoTTipoHorasExtrasDoble = cgiGet( "Z833ImportaEncabezadoTTipoHorasExtrasDoble") ;
             n833ImportaEncabezadoTTipoHorasExtrasDoble = ((String.IsNullOrEmpty(StringUtil.RTrim( A833ImportaEncabezadoTTipoHorasExtrasDoble))) ? true : false) ;
             Z834ImportaEncabezadoTCantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( "Z834ImportaEncabezadoTCantidadHorasExtrasDoble"), ".", ",")) ;
             n834ImportaEncabezadoTCantidadHorasExtrasDoble = ((0==A834ImportaEncabezadoTCantidadHorasExtrasDoble) ? true : false) ;
             Z835ImportaEncabezadoTImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( "Z835ImportaEncabezadoTImporteHorasExtrasDoble"), ".", ",") ;
             n835ImportaEncabezadoTImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A835ImportaEncabezadoTImporteHorasExtrasDoble) ? true : false) ;
             Z836ImportaEncabezadoTDiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( "Z836ImportaEncabezadoTDiasHorasExtraDomingo"), ".", ",")) ;
             n836ImportaEncabezadoTDiasHorasExtraDomingo = ((0==A836ImportaEncabezadoTDiasHorasExtraDomingo) ? true : false) ;
             Z837ImportaEncabezadoTTipoHorasExtrasDomingo = cgiGet( "Z837ImportaEncabezadoTTipoHorasExtrasDomingo") ;
             n837ImportaEncabezadoTTipoHorasExtrasDomingo = ((String.IsNullOrEmpty(StringUtil.RTrim( A837ImportaEncabezadoTTipoHorasExtrasDomingo))) ? true : false) ;
             Z838ImportaEncabezadoTCantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( "Z838ImportaEncabezadoTCantidadHorasExtrasDomingo"), ".", ",")) ;
             n838ImportaEncabezadoTCantidadHorasExtrasDomingo = ((0==A838ImportaEncabezadoTCantidadHorasExtrasDomingo) ? true : false) ;
             Z839ImportaEncabezadoTImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( "Z839ImportaEncabezadoTImporteHorasExtrasDomingo"), ".", ",") ;
             n839ImportaEncabezadoTImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A839ImportaEncabezadoTImporteHorasExtrasDomingo) ? true : false) ;
             Z894ImportaEncabezadoTotalPagado = context.localUtil.CToN( cgiGet( "Z894ImportaEncabezadoTotalPagado"), ".", ",") ;
             n894ImportaEncabezadoTotalPagado = ((Convert.ToDecimal(0)==A894ImportaEncabezadoTotalPagado) ? true : false) ;
             // Z895ImportaEncabezadoNumAniosSer uses the same short cast as its A field, so the
             // same OverflowException applies to an out-of-range hidden value.
             Z895ImportaEncabezadoNumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z895ImportaEncabezadoNumAniosSer"), ".", ",")) ;
             n895ImportaEncabezadoNumAniosSer = ((0==A895ImportaEncabezadoNumAniosSer) ? true : false) ;
             Z896ImportaEncabezadoUSMO = context.localUtil.CToN( cgiGet( "Z896ImportaEncabezadoUSMO"), ".", ",") ;
             n896ImportaEncabezadoUSMO = ((Convert.ToDecimal(0)==A896ImportaEncabezadoUSMO) ? true : false) ;
             Z897ImportaEncabezadoIngresoAcu = context.localUtil.CToN( cgiGet( "Z897ImportaEncabezadoIngresoAcu"), ".", ",") ;
             n897ImportaEncabezadoIngresoAcu = ((Convert.ToDecimal(0)==A897ImportaEncabezadoIngresoAcu) ? true : false) ;
             Z898ImportaEncabezadoIngresoNoAcu = context.localUtil.CToN( cgiGet( "Z898ImportaEncabezadoIngresoNoAcu"), ".", ",") ;
             n898ImportaEncabezadoIngresoNoAcu = ((Convert.ToDecimal(0)==A898ImportaEncabezadoIngresoNoAcu) ? true : false) ;
             Z921ImportaEncabezadoJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( "Z921ImportaEncabezadoJubTotalUnaExhibicion"), ".", ",") ;
             n921ImportaEncabezadoJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A921ImportaEncabezadoJubTotalUnaExhibicion) ? true : false) ;
             Z922ImportaEncabezadoJubTotalParcialidad = context.localUtil.CToN( cgiGet( "Z922ImportaEncabezadoJubTotalParcialidad"), ".", ",") ;
             n922ImportaEncabezadoJubTotalParcialidad = ((Convert.ToDecimal(0)==A922ImportaEncabezadoJubTotalParcialidad) ? true : false) ;
             Z923ImportaEncabezadoJubMontoDiario = context.localUtil.CToN( cgiGet( "Z923ImportaEncabezadoJubMontoDiario"), ".", ",") ;
             n923ImportaEncabezadoJubMontoDiario = ((Convert.ToDecimal(0)==A923ImportaEncabezadoJubMontoDiario) ? true : false) ;
             Z935ImportaEncabezadoSubsidioCausado = context.localUtil.CToN( cgiGet( "Z935ImportaEncabezadoSubsidioCausado"), ".", ",") ;
             n935ImportaEncabezadoSubsidioCausado = ((Convert.ToDecimal(0)==A935ImportaEncabezadoSubsidioCausado) ? true : false) ;
             // Z1CveFteMT is kept exactly as posted, while A1CveFteMT was upper-cased. The two are
             // equal only when the hidden value is already upper case.
             Z1CveFteMT = cgiGet( "Z1CveFteMT") ;
             n1CveFteMT = ((String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT))) ? true : false) ;
             // IsConfirmed and IsModified come back as numbers cast to short and are stored for
             // later steps. This method does not branch on either of them.
             IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ",")) ;
             IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ",")) ;
             // The mode comes from the "Mode" input. The "vMODE" input is used only when that
             // value is empty or blank, so a page posting both gets the "Mode" value.
             Gx_mode = cgiGet( "Mode") ;
             Gx_mode = (String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) ? cgiGet( "vMODE") : Gx_mode) ;
             // standaloneNotModal runs only after every field and the mode are in place, so it
             // sees the posted state. In the other branch it runs first, before any mode is
             // chosen.
             standaloneNotModal( ) ;
          }
          else
          {
             standaloneNotModal( ) ;
             // A gxfirstwebparm equal to "viewer" selects display mode for an existing key. Any
             // other value, including an empty one, leads to insert mode.
             if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
             {
                Gx_mode = "DSP" ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                // The key comes from the next request parameter, parsed by NumberUtil.Val with "."
                // as the decimal point and cast to int. So "42" sets A766ImportaEncabezadoId to 42
                // before getEqualNoModal runs, and "42.9" also gives 42.
                A766ImportaEncabezadoId = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
                getEqualNoModal( ) ;
                // Gx_mode is set to DSP a second time and resent after getEqualNoModal. The client
                // and the later calls therefore see DSP, whatever the field held right after that
                // call.
                Gx_mode = "DSP" ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                // disable_std_buttons_dsp runs before standaloneModal, so standaloneModal sees
                // both the DSP mode and the key that was read.
                disable_std_buttons_dsp( ) ;
                standaloneModal( ) ;
             }
             else
             {
                // Any other non-POST request gets mode INS, sent to the client before
                // standaloneModal. No key is read on this path, so A766ImportaEncabezadoId keeps
                // whatever value it already had.
                Gx_mode = "INS" ;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
             }
          }
       }
    }
   }
}
