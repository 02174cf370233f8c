/*
 * Clears the data fields of the importaencabezado data area's current record and echoes each
 * cleared value back to the browser in the AJAX response. Every attribute goes through the same
 * three steps in order. First it is given its type's empty value (0, an empty string,
 * DateTime.MinValue or decimal zero). Then a text form of that value is sent with
 * ajax_rsp_assign_attri. Last, its companion n flag is recomputed from the value. The method reads
 * no inputs, so its only effects are the attribute fields, their flags and one response entry per
 * attribute.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Db;
namespace GeneXus.Programs
{
	public partial class importaencabezado : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets each attribute assigned below in a fixed sequence and returns nothing. Any class
		/// field not assigned here keeps its current value, so a caller that needs other fields
		/// blank must clear them separately. No assignment reads another attribute, so the sequence
		/// matters only within each attribute's own three steps, never between attributes. After
		/// the call, every flag this method assigns holds true, because each test runs against a
		/// value that was just emptied.
		/// </summary>
		protected void InitializeNonKey1P60( )
		{
			// Integer attributes restart at 0. The value has to be assigned before the response
			// call and the flag test, since both read it. Moving the assignment after them would
			// send and test the old value instead.
			A767CveEmpleado = 0;
			// This false is only an intermediate state. The flag's final value comes from the zero
			// test two lines down, which overwrites it, so changing this line alone does not
			// change the outcome.
			n767CveEmpleado = false;
			// Every response call passes the same empty first argument and false. Only the quoted
			// attribute name and the text vary. The integer is cast to decimal for Str with length
			// 6 and no decimals, and LTrim removes leading blanks. Zero therefore reaches the
			// client as 0, and 125 would arrive as 125.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A767CveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A767CveEmpleado), 6, 0)));
			// The flag is true exactly when the value equals 0. With the 0 just assigned, the
			// result is true. A value such as 125 would set it false.
			n767CveEmpleado = ((0==A767CveEmpleado) ? true : false);
			// String attributes are reset to an empty string rather than null. The RTrim and
			// IsNullOrEmpty calls in the flag test therefore always receive a real string.
			A768ImportaEncabezadoTRFC = "";
			n768ImportaEncabezadoTRFC = false;
			// Strings are sent as they are, with no Str or trimming. The quoted key passed with
			// each value matches the field's name everywhere in this method, so renaming a field
			// here should keep its key in step.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A768ImportaEncabezadoTRFC", A768ImportaEncabezadoTRFC);
			// RTrim runs before the emptiness test, so trailing blanks are ignored. A value of
			// three spaces would count as empty and set the flag true, just like the empty string
			// assigned here. A value such as "ABC " would trim to "ABC" and leave the flag false.
			n768ImportaEncabezadoTRFC = (String.IsNullOrEmpty(StringUtil.RTrim( A768ImportaEncabezadoTRFC)) ? true : false);
			A769ImportaEncabezadoTNombreEmpleado = "";
			n769ImportaEncabezadoTNombreEmpleado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A769ImportaEncabezadoTNombreEmpleado", A769ImportaEncabezadoTNombreEmpleado);
			n769ImportaEncabezadoTNombreEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A769ImportaEncabezadoTNombreEmpleado)) ? true : false);
			A770ImportaEncabezadoTCURP = "";
			n770ImportaEncabezadoTCURP = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A770ImportaEncabezadoTCURP", A770ImportaEncabezadoTCURP);
			n770ImportaEncabezadoTCURP = (String.IsNullOrEmpty(StringUtil.RTrim( A770ImportaEncabezadoTCURP)) ? true : false);
			A771ImportaEncabezadoTNumEmpleado = "";
			n771ImportaEncabezadoTNumEmpleado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A771ImportaEncabezadoTNumEmpleado", A771ImportaEncabezadoTNumEmpleado);
			n771ImportaEncabezadoTNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A771ImportaEncabezadoTNumEmpleado)) ? true : false);
			// Types are mixed throughout the list, and each flag test matches its attribute's
			// type: 0 for integers, blank after RTrim for strings, DateTime.MinValue for dates,
			// and decimal zero for decimals. Changing a field's type means changing its empty
			// value, its formatting call and its flag test together.
			A772ImportaEncabezadoNumPlaza = 0;
			n772ImportaEncabezadoNumPlaza = false;
			// Integer attributes are sent as text built from decimal in all but one case. They
			// share the length-6, zero-decimal format, so each empty integer is sent as 0.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A772ImportaEncabezadoNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A772ImportaEncabezadoNumPlaza), 6, 0)));
			n772ImportaEncabezadoNumPlaza = ((0==A772ImportaEncabezadoNumPlaza) ? true : false);
			A773ImportaEncabezadoTTipoContrato = "";
			n773ImportaEncabezadoTTipoContrato = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A773ImportaEncabezadoTTipoContrato", A773ImportaEncabezadoTTipoContrato);
			n773ImportaEncabezadoTTipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A773ImportaEncabezadoTTipoContrato)) ? true : false);
			A774ImportaEncabezadoTDepartamento = "";
			n774ImportaEncabezadoTDepartamento = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A774ImportaEncabezadoTDepartamento", A774ImportaEncabezadoTDepartamento);
			n774ImportaEncabezadoTDepartamento = (String.IsNullOrEmpty(StringUtil.RTrim( A774ImportaEncabezadoTDepartamento)) ? true : false);
			A775ImportaEncabezadoTPuesto = "";
			n775ImportaEncabezadoTPuesto = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A775ImportaEncabezadoTPuesto", A775ImportaEncabezadoTPuesto);
			n775ImportaEncabezadoTPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A775ImportaEncabezadoTPuesto)) ? true : false);
			// This integer follows the same zero, format, test sequence as A767. Its flag ends
			// true because the tested value is the 0 assigned on this line.
			A776ImportaEncabezadoTRiesgoPuesto = 0;
			n776ImportaEncabezadoTRiesgoPuesto = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A776ImportaEncabezadoTRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A776ImportaEncabezadoTRiesgoPuesto), 6, 0)));
			n776ImportaEncabezadoTRiesgoPuesto = ((0==A776ImportaEncabezadoTRiesgoPuesto) ? true : false);
			A777ImportaEncabezadoTJornada = "";
			n777ImportaEncabezadoTJornada = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A777ImportaEncabezadoTJornada", A777ImportaEncabezadoTJornada);
			n777ImportaEncabezadoTJornada = (String.IsNullOrEmpty(StringUtil.RTrim( A777ImportaEncabezadoTJornada)) ? true : false);
			A778ImportaEncabezadoTAdcripcion = 0;
			n778ImportaEncabezadoTAdcripcion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A778ImportaEncabezadoTAdcripcion", StringUtil.LTrim( StringUtil.Str( (decimal)(A778ImportaEncabezadoTAdcripcion), 6, 0)));
			n778ImportaEncabezadoTAdcripcion = ((0==A778ImportaEncabezadoTAdcripcion) ? true : false);
			// Date attributes are reset to DateTime.MinValue, and the flag test below treats that
			// value as empty. Any other date would be treated as set.
			A779ImportaEncabezadoTFechaIngreso = DateTime.MinValue;
			n779ImportaEncabezadoTFechaIngreso = false;
			// Dates are not passed through Str. They are turned into text by
			// context.localUtil.Format with the picture 99/99/9999, so the text sent for a date
			// comes from that formatter rather than from the field's raw value.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779ImportaEncabezadoTFechaIngreso", context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
			// The flag is true only when the date equals DateTime.MinValue exactly. Since that
			// value was just assigned, the flag ends true, and any other date would leave it
			// false.
			n779ImportaEncabezadoTFechaIngreso = ((DateTime.MinValue==A779ImportaEncabezadoTFechaIngreso) ? true : false);
			A780ImportaEncabezadoTAntiguedad = "";
			n780ImportaEncabezadoTAntiguedad = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780ImportaEncabezadoTAntiguedad", A780ImportaEncabezadoTAntiguedad);
			n780ImportaEncabezadoTAntiguedad = (String.IsNullOrEmpty(StringUtil.RTrim( A780ImportaEncabezadoTAntiguedad)) ? true : false);
			A781ImportaEncabezadoTTipoRegimen = "";
			n781ImportaEncabezadoTTipoRegimen = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A781ImportaEncabezadoTTipoRegimen", A781ImportaEncabezadoTTipoRegimen);
			n781ImportaEncabezadoTTipoRegimen = (String.IsNullOrEmpty(StringUtil.RTrim( A781ImportaEncabezadoTTipoRegimen)) ? true : false);
			// The next four date attributes repeat the same MinValue reset, formatter call and
			// MinValue test. Each is handled on its own, and none reads another, so their relative
			// order changes no field or flag result.
			A782ImportaEncabezadoTFechaPago = DateTime.MinValue;
			n782ImportaEncabezadoTFechaPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A782ImportaEncabezadoTFechaPago", context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
			n782ImportaEncabezadoTFechaPago = ((DateTime.MinValue==A782ImportaEncabezadoTFechaPago) ? true : false);
			A783ImportaEncabezadoTFechaInicio = DateTime.MinValue;
			n783ImportaEncabezadoTFechaInicio = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A783ImportaEncabezadoTFechaInicio", context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
			n783ImportaEncabezadoTFechaInicio = ((DateTime.MinValue==A783ImportaEncabezadoTFechaInicio) ? true : false);
			A784ImportaEncabezadoTFechaFin = DateTime.MinValue;
			n784ImportaEncabezadoTFechaFin = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A784ImportaEncabezadoTFechaFin", context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
			n784ImportaEncabezadoTFechaFin = ((DateTime.MinValue==A784ImportaEncabezadoTFechaFin) ? true : false);
			A785ImportaEncabezadoTBanco = "";
			n785ImportaEncabezadoTBanco = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A785ImportaEncabezadoTBanco", A785ImportaEncabezadoTBanco);
			n785ImportaEncabezadoTBanco = (String.IsNullOrEmpty(StringUtil.RTrim( A785ImportaEncabezadoTBanco)) ? true : false);
			// This is another plain string attribute. Like every string here, it is cleared to
			// empty, sent unformatted, and flagged true through the RTrim and IsNullOrEmpty test.
			A786ImportaEncabezadoTCLABE = "";
			n786ImportaEncabezadoTCLABE = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786ImportaEncabezadoTCLABE", A786ImportaEncabezadoTCLABE);
			n786ImportaEncabezadoTCLABE = (String.IsNullOrEmpty(StringUtil.RTrim( A786ImportaEncabezadoTCLABE)) ? true : false);
			A787ImportaEncabezadoTDiasPago = 0;
			n787ImportaEncabezadoTDiasPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787ImportaEncabezadoTDiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A787ImportaEncabezadoTDiasPago), 6, 0)));
			n787ImportaEncabezadoTDiasPago = ((0==A787ImportaEncabezadoTDiasPago) ? true : false);
			A788ImportaEncabezadoTFormaPago = "";
			n788ImportaEncabezadoTFormaPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A788ImportaEncabezadoTFormaPago", A788ImportaEncabezadoTFormaPago);
			n788ImportaEncabezadoTFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A788ImportaEncabezadoTFormaPago)) ? true : false);
			A789ImportaEncabezadoTMetodoPago = "";
			n789ImportaEncabezadoTMetodoPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A789ImportaEncabezadoTMetodoPago", A789ImportaEncabezadoTMetodoPago);
			n789ImportaEncabezadoTMetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A789ImportaEncabezadoTMetodoPago)) ? true : false);
			A790ImportaEncabezadoTRegistroPatronal = "";
			n790ImportaEncabezadoTRegistroPatronal = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A790ImportaEncabezadoTRegistroPatronal", A790ImportaEncabezadoTRegistroPatronal);
			n790ImportaEncabezadoTRegistroPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A790ImportaEncabezadoTRegistroPatronal)) ? true : false);
			// This attribute is a decimal, unlike the integers above. It is passed straight to Str
			// without the decimal cast the integer attributes use.
			A791ImportaEncabezadoTSalarioBase = 0;
			n791ImportaEncabezadoTSalarioBase = false;
			// Decimals are formatted with length 14 and 2 decimal places, and LTrim strips the
			// leading padding. Zero is therefore sent as 0.00, and a value of 1234.5 would be sent
			// as 1234.50.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A791ImportaEncabezadoTSalarioBase", StringUtil.LTrim( StringUtil.Str( A791ImportaEncabezadoTSalarioBase, 14, 2)));
			// The comparison is with Convert.ToDecimal(0). Decimal equality ignores scale, so 0,
			// 0.0 and 0.00 all match and set the flag true. A value of 0.01 would set it false.
			n791ImportaEncabezadoTSalarioBase = ((Convert.ToDecimal(0)==A791ImportaEncabezadoTSalarioBase) ? true : false);
			A792ImportaEncabezadoTSDI = 0;
			n792ImportaEncabezadoTSDI = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A792ImportaEncabezadoTSDI", StringUtil.LTrim( StringUtil.Str( A792ImportaEncabezadoTSDI, 14, 2)));
			n792ImportaEncabezadoTSDI = ((Convert.ToDecimal(0)==A792ImportaEncabezadoTSDI) ? true : false);
			A793ImportaEncabezadoTDiasIncapacidad = 0;
			n793ImportaEncabezadoTDiasIncapacidad = false;
			// These integer attributes go back to the six-character, zero-decimal form. Only the
			// type of each field decides which of the two Str forms applies.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A793ImportaEncabezadoTDiasIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A793ImportaEncabezadoTDiasIncapacidad), 6, 0)));
			n793ImportaEncabezadoTDiasIncapacidad = ((0==A793ImportaEncabezadoTDiasIncapacidad) ? true : false);
			A794ImportaEncabezadoTTipoIncapacidad = 0;
			n794ImportaEncabezadoTTipoIncapacidad = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A794ImportaEncabezadoTTipoIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A794ImportaEncabezadoTTipoIncapacidad), 6, 0)));
			n794ImportaEncabezadoTTipoIncapacidad = ((0==A794ImportaEncabezadoTTipoIncapacidad) ? true : false);
			A795ImportaEncabezadoTDiasHorasExtra = 0;
			n795ImportaEncabezadoTDiasHorasExtra = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A795ImportaEncabezadoTDiasHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A795ImportaEncabezadoTDiasHorasExtra), 6, 0)));
			n795ImportaEncabezadoTDiasHorasExtra = ((0==A795ImportaEncabezadoTDiasHorasExtra) ? true : false);
			A796ImportaEncabezadoTTipoHoraExtra = "";
			n796ImportaEncabezadoTTipoHoraExtra = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A796ImportaEncabezadoTTipoHoraExtra", A796ImportaEncabezadoTTipoHoraExtra);
			n796ImportaEncabezadoTTipoHoraExtra = (String.IsNullOrEmpty(StringUtil.RTrim( A796ImportaEncabezadoTTipoHoraExtra)) ? true : false);
			A797ImportaEncabezadoTHorasExtra = 0;
			n797ImportaEncabezadoTHorasExtra = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A797ImportaEncabezadoTHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A797ImportaEncabezadoTHorasExtra), 6, 0)));
			n797ImportaEncabezadoTHorasExtra = ((0==A797ImportaEncabezadoTHorasExtra) ? true : false);
			// The decimal attributes from here on are each reset on their own. None is computed
			// from another in this method, so after the call every one is zero, whatever
			// relationship their earlier values had.
			A798ImportaEncabezadoTTotalPercepciones = 0;
			n798ImportaEncabezadoTTotalPercepciones = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A798ImportaEncabezadoTTotalPercepciones", StringUtil.LTrim( StringUtil.Str( A798ImportaEncabezadoTTotalPercepciones, 14, 2)));
			n798ImportaEncabezadoTTotalPercepciones = ((Convert.ToDecimal(0)==A798ImportaEncabezadoTTotalPercepciones) ? true : false);
			A799ImportaEncabezadoTTotalDeducciones = 0;
			n799ImportaEncabezadoTTotalDeducciones = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A799ImportaEncabezadoTTotalDeducciones", StringUtil.LTrim( StringUtil.Str( A799ImportaEncabezadoTTotalDeducciones, 14, 2)));
			n799ImportaEncabezadoTTotalDeducciones = ((Convert.ToDecimal(0)==A799ImportaEncabezadoTTotalDeducciones) ? true : false);
			A800ImportaEncabezadoTTotalGravadoPercepcion = 0;
			n800ImportaEncabezadoTTotalGravadoPercepcion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A800ImportaEncabezadoTTotalGravadoPercepcion", StringUtil.LTrim( StringUtil.Str( A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2)));
			n800ImportaEncabezadoTTotalGravadoPercepcion = ((Convert.ToDecimal(0)==A800ImportaEncabezadoTTotalGravadoPercepcion) ? true : false);
			A801ImportaEncabezadoTTotalExentoPercepcion = 0;
			n801ImportaEncabezadoTTotalExentoPercepcion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801ImportaEncabezadoTTotalExentoPercepcion", StringUtil.LTrim( StringUtil.Str( A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2)));
			n801ImportaEncabezadoTTotalExentoPercepcion = ((Convert.ToDecimal(0)==A801ImportaEncabezadoTTotalExentoPercepcion) ? true : false);
			A802ImportaEncabezadoTTotalGravadoDeduccion = 0;
			n802ImportaEncabezadoTTotalGravadoDeduccion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802ImportaEncabezadoTTotalGravadoDeduccion", StringUtil.LTrim( StringUtil.Str( A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2)));
			n802ImportaEncabezadoTTotalGravadoDeduccion = ((Convert.ToDecimal(0)==A802ImportaEncabezadoTTotalGravadoDeduccion) ? true : false);
			A803ImportaEncabezadoTTotalExentoDeduccion = 0;
			n803ImportaEncabezadoTTotalExentoDeduccion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803ImportaEncabezadoTTotalExentoDeduccion", StringUtil.LTrim( StringUtil.Str( A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2)));
			n803ImportaEncabezadoTTotalExentoDeduccion = ((Convert.ToDecimal(0)==A803ImportaEncabezadoTTotalExentoDeduccion) ? true : false);
			A804ImportaEncabezadoTDescuentoIncapacidad = 0;
			n804ImportaEncabezadoTDescuentoIncapacidad = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804ImportaEncabezadoTDescuentoIncapacidad", StringUtil.LTrim( StringUtil.Str( A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2)));
			n804ImportaEncabezadoTDescuentoIncapacidad = ((Convert.ToDecimal(0)==A804ImportaEncabezadoTDescuentoIncapacidad) ? true : false);
			A805ImportaEncabezadoTImporteHorasExtras = 0;
			n805ImportaEncabezadoTImporteHorasExtras = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805ImportaEncabezadoTImporteHorasExtras", StringUtil.LTrim( StringUtil.Str( A805ImportaEncabezadoTImporteHorasExtras, 14, 2)));
			n805ImportaEncabezadoTImporteHorasExtras = ((Convert.ToDecimal(0)==A805ImportaEncabezadoTImporteHorasExtras) ? true : false);
			// The same decimal pattern applies: 0 is assigned, 0.00 is sent, and the flag ends
			// true because decimal zero matches Convert.ToDecimal(0).
			A806ImportaEncabezadoTLiquido = 0;
			n806ImportaEncabezadoTLiquido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806ImportaEncabezadoTLiquido", StringUtil.LTrim( StringUtil.Str( A806ImportaEncabezadoTLiquido, 14, 2)));
			n806ImportaEncabezadoTLiquido = ((Convert.ToDecimal(0)==A806ImportaEncabezadoTLiquido) ? true : false);
			// After the run of decimals, integers resume here. The tests switch back to the plain
			// 0 comparison to match the field type.
			A807ImportaEncabezadoTTipoPago = 0;
			n807ImportaEncabezadoTTipoPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807ImportaEncabezadoTTipoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A807ImportaEncabezadoTTipoPago), 6, 0)));
			n807ImportaEncabezadoTTipoPago = ((0==A807ImportaEncabezadoTTipoPago) ? true : false);
			A808ImportaEncabezadoTSerie = 0;
			n808ImportaEncabezadoTSerie = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808ImportaEncabezadoTSerie", StringUtil.LTrim( StringUtil.Str( (decimal)(A808ImportaEncabezadoTSerie), 6, 0)));
			n808ImportaEncabezadoTSerie = ((0==A808ImportaEncabezadoTSerie) ? true : false);
			A809ImportaEncabezadoTRecibo = "";
			n809ImportaEncabezadoTRecibo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809ImportaEncabezadoTRecibo", A809ImportaEncabezadoTRecibo);
			n809ImportaEncabezadoTRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A809ImportaEncabezadoTRecibo)) ? true : false);
			A810ImportaEncabezadoTNumCtaPago = "";
			n810ImportaEncabezadoTNumCtaPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810ImportaEncabezadoTNumCtaPago", A810ImportaEncabezadoTNumCtaPago);
			n810ImportaEncabezadoTNumCtaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A810ImportaEncabezadoTNumCtaPago)) ? true : false);
			// Two more decimal attributes follow with the 14,2 format. Each one's flag depends
			// only on its own value, not on any attribute above.
			A811ImportaEncabezadoTImpuesto = 0;
			n811ImportaEncabezadoTImpuesto = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A811ImportaEncabezadoTImpuesto", StringUtil.LTrim( StringUtil.Str( A811ImportaEncabezadoTImpuesto, 14, 2)));
			n811ImportaEncabezadoTImpuesto = ((Convert.ToDecimal(0)==A811ImportaEncabezadoTImpuesto) ? true : false);
			A812ImportaEncabezadoTImpuestoRetenido = 0;
			n812ImportaEncabezadoTImpuestoRetenido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812ImportaEncabezadoTImpuestoRetenido", StringUtil.LTrim( StringUtil.Str( A812ImportaEncabezadoTImpuestoRetenido, 14, 2)));
			n812ImportaEncabezadoTImpuestoRetenido = ((Convert.ToDecimal(0)==A812ImportaEncabezadoTImpuestoRetenido) ? true : false);
			A813ImportaEncabezadoTNivelDescripcion = "";
			n813ImportaEncabezadoTNivelDescripcion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813ImportaEncabezadoTNivelDescripcion", A813ImportaEncabezadoTNivelDescripcion);
			n813ImportaEncabezadoTNivelDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A813ImportaEncabezadoTNivelDescripcion)) ? true : false);
			A814ImportaEncabezadoTRefEstatus = 0;
			n814ImportaEncabezadoTRefEstatus = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814ImportaEncabezadoTRefEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A814ImportaEncabezadoTRefEstatus), 6, 0)));
			n814ImportaEncabezadoTRefEstatus = ((0==A814ImportaEncabezadoTRefEstatus) ? true : false);
			// A1CveFteMT lacks the ImportaEncabezado prefix the others carry, but it is treated as
			// an ordinary string. It is emptied, sent with its own name as key, and flagged true
			// by the blank test.
			A1CveFteMT = "";
			n1CveFteMT = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			n1CveFteMT = (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) ? true : false);
			// A815ImportaEncabezadoTIDReferencia is the only attribute here with no companion
			// flag. It is set to 0 and sent, and no emptiness test follows, so any flag-based
			// handling elsewhere does not apply to it through this method.
			A815ImportaEncabezadoTIDReferencia = 0;
			// Although it has no flag, it still uses the six-character integer format, so the
			// client receives 0 for it like the other integers.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815ImportaEncabezadoTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A815ImportaEncabezadoTIDReferencia), 6, 0)));
			// String handling resumes with the usual flag pattern. Each flag below is cleared,
			// then set true by the RTrim and IsNullOrEmpty test on the empty value.
			A816ImportaEncabezadoTFormadePago = "";
			n816ImportaEncabezadoTFormadePago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816ImportaEncabezadoTFormadePago", A816ImportaEncabezadoTFormadePago);
			n816ImportaEncabezadoTFormadePago = (String.IsNullOrEmpty(StringUtil.RTrim( A816ImportaEncabezadoTFormadePago)) ? true : false);
			A817ImportaEncabezadoTNumProceso = "";
			n817ImportaEncabezadoTNumProceso = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817ImportaEncabezadoTNumProceso", A817ImportaEncabezadoTNumProceso);
			n817ImportaEncabezadoTNumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A817ImportaEncabezadoTNumProceso)) ? true : false);
			A818ImportaEncabezadoTApellidoPaterno = "";
			n818ImportaEncabezadoTApellidoPaterno = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818ImportaEncabezadoTApellidoPaterno", A818ImportaEncabezadoTApellidoPaterno);
			n818ImportaEncabezadoTApellidoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A818ImportaEncabezadoTApellidoPaterno)) ? true : false);
			A819ImportaEncabezadoTApellidoMaterno = "";
			n819ImportaEncabezadoTApellidoMaterno = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819ImportaEncabezadoTApellidoMaterno", A819ImportaEncabezadoTApellidoMaterno);
			n819ImportaEncabezadoTApellidoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A819ImportaEncabezadoTApellidoMaterno)) ? true : false);
			A820ImportaEncabezadoTNombresEmpleado = "";
			n820ImportaEncabezadoTNombresEmpleado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820ImportaEncabezadoTNombresEmpleado", A820ImportaEncabezadoTNombresEmpleado);
			n820ImportaEncabezadoTNombresEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A820ImportaEncabezadoTNombresEmpleado)) ? true : false);
			A821ImportaEncabezadoTNumeroSegSocial = "";
			n821ImportaEncabezadoTNumeroSegSocial = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821ImportaEncabezadoTNumeroSegSocial", A821ImportaEncabezadoTNumeroSegSocial);
			n821ImportaEncabezadoTNumeroSegSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A821ImportaEncabezadoTNumeroSegSocial)) ? true : false);
			A822ImportaEncabezadoTPeriodicidadPago = "";
			n822ImportaEncabezadoTPeriodicidadPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822ImportaEncabezadoTPeriodicidadPago", A822ImportaEncabezadoTPeriodicidadPago);
			n822ImportaEncabezadoTPeriodicidadPago = (String.IsNullOrEmpty(StringUtil.RTrim( A822ImportaEncabezadoTPeriodicidadPago)) ? true : false);
			A823ImportaEncabezadoTTipoNomina = "";
			n823ImportaEncabezadoTTipoNomina = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823ImportaEncabezadoTTipoNomina", A823ImportaEncabezadoTTipoNomina);
			n823ImportaEncabezadoTTipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A823ImportaEncabezadoTTipoNomina)) ? true : false);
			A824ImportaEncabezadoTEntidadFederativa = "";
			n824ImportaEncabezadoTEntidadFederativa = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824ImportaEncabezadoTEntidadFederativa", A824ImportaEncabezadoTEntidadFederativa);
			n824ImportaEncabezadoTEntidadFederativa = (String.IsNullOrEmpty(StringUtil.RTrim( A824ImportaEncabezadoTEntidadFederativa)) ? true : false);
			A825ImportaEncabezadoTCodigoPostalPadron = "";
			n825ImportaEncabezadoTCodigoPostalPadron = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A825ImportaEncabezadoTCodigoPostalPadron", A825ImportaEncabezadoTCodigoPostalPadron);
			n825ImportaEncabezadoTCodigoPostalPadron = (String.IsNullOrEmpty(StringUtil.RTrim( A825ImportaEncabezadoTCodigoPostalPadron)) ? true : false);
			A826ImportaEncabezadoTRegimenFiscalPadron = "";
			n826ImportaEncabezadoTRegimenFiscalPadron = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A826ImportaEncabezadoTRegimenFiscalPadron", A826ImportaEncabezadoTRegimenFiscalPadron);
			n826ImportaEncabezadoTRegimenFiscalPadron = (String.IsNullOrEmpty(StringUtil.RTrim( A826ImportaEncabezadoTRegimenFiscalPadron)) ? true : false);
			A827ImportaEncabezadoTOrigenRecurso = "";
			n827ImportaEncabezadoTOrigenRecurso = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A827ImportaEncabezadoTOrigenRecurso", A827ImportaEncabezadoTOrigenRecurso);
			n827ImportaEncabezadoTOrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A827ImportaEncabezadoTOrigenRecurso)) ? true : false);
			// This is the only decimal in this stretch of strings. It keeps the 14,2 format and
			// the decimal-zero test, so it is sent as 0.00 with its flag true.
			A828ImportaEncabezadoTImporteRecursoMixto = 0;
			n828ImportaEncabezadoTImporteRecursoMixto = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A828ImportaEncabezadoTImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A828ImportaEncabezadoTImporteRecursoMixto, 14, 2)));
			n828ImportaEncabezadoTImporteRecursoMixto = ((Convert.ToDecimal(0)==A828ImportaEncabezadoTImporteRecursoMixto) ? true : false);
			A829ImportaEncabezadoTRegimenPatronal = "";
			n829ImportaEncabezadoTRegimenPatronal = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A829ImportaEncabezadoTRegimenPatronal", A829ImportaEncabezadoTRegimenPatronal);
			n829ImportaEncabezadoTRegimenPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A829ImportaEncabezadoTRegimenPatronal)) ? true : false);
			A830ImportaEncabezadoTIndentificaTipoNom = 0;
			n830ImportaEncabezadoTIndentificaTipoNom = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A830ImportaEncabezadoTIndentificaTipoNom", StringUtil.LTrim( StringUtil.Str( (decimal)(A830ImportaEncabezadoTIndentificaTipoNom), 6, 0)));
			n830ImportaEncabezadoTIndentificaTipoNom = ((0==A830ImportaEncabezadoTIndentificaTipoNom) ? true : false);
			// A831ImportaEnTimbradoNominaDescFormaPago uses the shorter ImportaEn prefix, but it
			// goes through the standard string steps. A search by the ImportaEncabezado prefix
			// alone would miss it.
			A831ImportaEnTimbradoNominaDescFormaPago = "";
			n831ImportaEnTimbradoNominaDescFormaPago = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A831ImportaEnTimbradoNominaDescFormaPago", A831ImportaEnTimbradoNominaDescFormaPago);
			n831ImportaEnTimbradoNominaDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A831ImportaEnTimbradoNominaDescFormaPago)) ? true : false);
			// The next groups pair an integer, a string, another integer and a decimal for each
			// set of related fields. Each member keeps its own type's format and test, so the four
			// flags are computed independently.
			A832ImportaEncabezadoTDiasHorasExtraDoble = 0;
			n832ImportaEncabezadoTDiasHorasExtraDoble = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A832ImportaEncabezadoTDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0)));
			n832ImportaEncabezadoTDiasHorasExtraDoble = ((0==A832ImportaEncabezadoTDiasHorasExtraDoble) ? true : false);
			A833ImportaEncabezadoTTipoHorasExtrasDoble = "";
			n833ImportaEncabezadoTTipoHorasExtrasDoble = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A833ImportaEncabezadoTTipoHorasExtrasDoble", A833ImportaEncabezadoTTipoHorasExtrasDoble);
			n833ImportaEncabezadoTTipoHorasExtrasDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A833ImportaEncabezadoTTipoHorasExtrasDoble)) ? true : false);
			A834ImportaEncabezadoTCantidadHorasExtrasDoble = 0;
			n834ImportaEncabezadoTCantidadHorasExtrasDoble = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A834ImportaEncabezadoTCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0)));
			n834ImportaEncabezadoTCantidadHorasExtrasDoble = ((0==A834ImportaEncabezadoTCantidadHorasExtrasDoble) ? true : false);
			A835ImportaEncabezadoTImporteHorasExtrasDoble = 0;
			n835ImportaEncabezadoTImporteHorasExtrasDoble = false;
			// This decimal follows the integer above it but does not depend on it. It is sent as
			// 0.00 and flagged by the decimal-zero comparison.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A835ImportaEncabezadoTImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2)));
			n835ImportaEncabezadoTImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A835ImportaEncabezadoTImporteHorasExtrasDoble) ? true : false);
			A836ImportaEncabezadoTDiasHorasExtraDomingo = 0;
			n836ImportaEncabezadoTDiasHorasExtraDomingo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A836ImportaEncabezadoTDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0)));
			n836ImportaEncabezadoTDiasHorasExtraDomingo = ((0==A836ImportaEncabezadoTDiasHorasExtraDomingo) ? true : false);
			A837ImportaEncabezadoTTipoHorasExtrasDomingo = "";
			n837ImportaEncabezadoTTipoHorasExtrasDomingo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A837ImportaEncabezadoTTipoHorasExtrasDomingo", A837ImportaEncabezadoTTipoHorasExtrasDomingo);
			n837ImportaEncabezadoTTipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A837ImportaEncabezadoTTipoHorasExtrasDomingo)) ? true : false);
			A838ImportaEncabezadoTCantidadHorasExtrasDomingo = 0;
			n838ImportaEncabezadoTCantidadHorasExtrasDomingo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A838ImportaEncabezadoTCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0)));
			n838ImportaEncabezadoTCantidadHorasExtrasDomingo = ((0==A838ImportaEncabezadoTCantidadHorasExtrasDomingo) ? true : false);
			A839ImportaEncabezadoTImporteHorasExtrasDomingo = 0;
			n839ImportaEncabezadoTImporteHorasExtrasDomingo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A839ImportaEncabezadoTImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2)));
			n839ImportaEncabezadoTImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A839ImportaEncabezadoTImporteHorasExtrasDomingo) ? true : false);
			// The last attributes form a block of decimals plus one integer. The same reset, send
			// and test steps apply to each of them.
			A894ImportaEncabezadoTotalPagado = 0;
			n894ImportaEncabezadoTotalPagado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A894ImportaEncabezadoTotalPagado", StringUtil.LTrim( StringUtil.Str( A894ImportaEncabezadoTotalPagado, 14, 2)));
			n894ImportaEncabezadoTotalPagado = ((Convert.ToDecimal(0)==A894ImportaEncabezadoTotalPagado) ? true : false);
			A895ImportaEncabezadoNumAniosSer = 0;
			n895ImportaEncabezadoNumAniosSer = false;
			// A895ImportaEncabezadoNumAniosSer is the only integer formatted with length 4 instead
			// of 6. For the 0 assigned here the trimmed text is still 0, so the width difference
			// shows only for other values.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A895ImportaEncabezadoNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A895ImportaEncabezadoNumAniosSer), 4, 0)));
			n895ImportaEncabezadoNumAniosSer = ((0==A895ImportaEncabezadoNumAniosSer) ? true : false);
			A896ImportaEncabezadoUSMO = 0;
			n896ImportaEncabezadoUSMO = false;
			// This is back to the decimal form with length 14 and 2 decimals. The sent text is
			// 0.00, and the flag test compares against decimal zero.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A896ImportaEncabezadoUSMO", StringUtil.LTrim( StringUtil.Str( A896ImportaEncabezadoUSMO, 14, 2)));
			n896ImportaEncabezadoUSMO = ((Convert.ToDecimal(0)==A896ImportaEncabezadoUSMO) ? true : false);
			A897ImportaEncabezadoIngresoAcu = 0;
			n897ImportaEncabezadoIngresoAcu = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A897ImportaEncabezadoIngresoAcu", StringUtil.LTrim( StringUtil.Str( A897ImportaEncabezadoIngresoAcu, 14, 2)));
			n897ImportaEncabezadoIngresoAcu = ((Convert.ToDecimal(0)==A897ImportaEncabezadoIngresoAcu) ? true : false);
			A898ImportaEncabezadoIngresoNoAcu = 0;
			n898ImportaEncabezadoIngresoNoAcu = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A898ImportaEncabezadoIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A898ImportaEncabezadoIngresoNoAcu, 14, 2)));
			n898ImportaEncabezadoIngresoNoAcu = ((Convert.ToDecimal(0)==A898ImportaEncabezadoIngresoNoAcu) ? true : false);
			// These three decimals are cleared one after another with no shared computation. Their
			// flags all end true because each tests its own freshly assigned zero.
			A921ImportaEncabezadoJubTotalUnaExhibicion = 0;
			n921ImportaEncabezadoJubTotalUnaExhibicion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A921ImportaEncabezadoJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2)));
			n921ImportaEncabezadoJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A921ImportaEncabezadoJubTotalUnaExhibicion) ? true : false);
			A922ImportaEncabezadoJubTotalParcialidad = 0;
			n922ImportaEncabezadoJubTotalParcialidad = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922ImportaEncabezadoJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A922ImportaEncabezadoJubTotalParcialidad, 14, 2)));
			n922ImportaEncabezadoJubTotalParcialidad = ((Convert.ToDecimal(0)==A922ImportaEncabezadoJubTotalParcialidad) ? true : false);
			A923ImportaEncabezadoJubMontoDiario = 0;
			n923ImportaEncabezadoJubMontoDiario = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A923ImportaEncabezadoJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A923ImportaEncabezadoJubMontoDiario, 14, 2)));
			n923ImportaEncabezadoJubMontoDiario = ((Convert.ToDecimal(0)==A923ImportaEncabezadoJubMontoDiario) ? true : false);
			// This is the final attribute. Once its flag is set, every listed field holds its
			// empty value, and every n flag assigned in the method is true.
			A935ImportaEncabezadoSubsidioCausado = 0;
			n935ImportaEncabezadoSubsidioCausado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A935ImportaEncabezadoSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A935ImportaEncabezadoSubsidioCausado, 14, 2)));
			// This flag test closes the method. If it were moved above the assignment on the
			// preceding lines, it would test this attribute's old value rather than zero.
			n935ImportaEncabezadoSubsidioCausado = ((Convert.ToDecimal(0)==A935ImportaEncabezadoSubsidioCausado) ? true : false);
		}
	}

}
