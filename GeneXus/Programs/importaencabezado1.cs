/*
 * Reads one record of this form from an HTTP request into the page's A-prefixed attributes, sets
 * an n-prefixed null flag for each nullable attribute, and copies the prior values from hidden
 * Z-prefixed fields. Each numeric field is checked against a range and each date against the date
 * parser before it is stored. A failed check adds a message, sets AnyError and wbErr, moves focus
 * to that control and stores zero or DateTime.MinValue. After every assignment the value is echoed
 * into the AJAX response. Requests other than POST read no fields: they choose display mode for a
 * key taken from the URL parameters, or else insert mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Programs;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class importaencabezado1 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Runs at startup when the page executes standalone. It fills the record attributes, null
		/// flags, old values, confirmation state and Gx_mode that later processing reads. A POST
		/// reads every posted control. Any other request only settles the mode and, in display
		/// mode, the key. Nothing runs when assign_properties_default leaves AnyError non-zero.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/*Server side validation in standalone execution */
			context.wbGlbDoneStart = 0;
			// wbGlbDoneStart is cleared and then set to 1, so the flag is 1 for everything that
			// follows in this method.
			context.wbGlbDoneStart = 1;
			// Control properties get their defaults before any posted value is read, so the reads
			// and error paths below work against a known starting state.
			assign_properties_default( ) ;
			// Checked once, before any field is read; every branch, POST or not, runs only if the
			// defaults step reported no error.
			if ( AnyError == 0 )
			{
				/* Read Variables properties. */
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Integer fields are accepted only from 0 to 999999, which matches the six
					// digits used to echo them. CToN parses the posted text, with "." and ","
					// passed as its separator arguments, and is called twice here, once per bound.
					// For example, "1234567" exceeds 999999 and takes the error branch, while "-1"
					// falls below 0 and takes it too.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						// Adds the message for the "GXM_badnum" key to the message list, attached
						// to the IMPORTAENCABEZADO1ID control. A bad value does not stop the
						// method, so later fields are still read and more messages can pile up.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1ID");
						// AnyError is only ever set to 1 in this method, never cleared, so a
						// single bad field marks the whole request as failed even if later fields
						// are fine.
						AnyError = 1;
						// Each failing field overwrites GX_FocusControl, so focus ends on the last
						// failing field in read order, not the first. If both the key and FechaFin
						// are invalid, focus lands on FechaFin.
						GX_FocusControl = edtImportaEncabezado1Id_Internalname;
						// The focus target is sent back in the AJAX response, so the client can
						// move the cursor to the control that failed.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// The key is reset to 0 rather than left holding the rejected text. This
						// field has no null flag, so 0 is what later code sees for a bad key.
						A705ImportaEncabezado1Id = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
					}
					else
					{
						// The cast from decimal to int truncates toward zero, so "12.7" passes the
						// range check and is stored as 12. The value echoed on the next line is
						// the truncated one.
						A705ImportaEncabezado1Id = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ","));
						// The echo uses the stored integer, LTrim'd from a six-wide Str, so a
						// value of 42 goes back as "42" without padding.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
					}
					// Text fields are copied as posted, with no length or content check.
					A706ImportaEncabezadoNumEmpleado = cgiGet( edtImportaEncabezadoNumEmpleado_Internalname);
					// The null flag is first cleared and then recomputed two lines down from the
					// trimmed value. The value recomputed there is the one that holds.
					n706ImportaEncabezadoNumEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A706ImportaEncabezadoNumEmpleado", A706ImportaEncabezadoNumEmpleado);
					// A value that is empty or only trailing spaces counts as null. For example, "
					// " trims to "" and sets the flag to true, while " A" keeps its leading space
					// and stays non-null.
					n706ImportaEncabezadoNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A706ImportaEncabezadoNumEmpleado)) ? true : false);
					// NumPlaza takes the same 0 to 999999 check. Unlike the key it has a null
					// flag, which both branches clear and which the line after the branches then
					// recomputes.
					if ( ( ( context.localUtil.CToN( cgiGet( edtNumPlaza_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNumPlaza_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "NUMPLAZA");
						AnyError = 1;
						GX_FocusControl = edtNumPlaza_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On a bad number both the value and its flag are reset, but the zero test
						// that follows the branches sets the flag to true again. So a rejected
						// NumPlaza ends as null.
						A707NumPlaza = 0;
						n707NumPlaza = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A707NumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)));
					}
					else
					{
						// A valid entry is truncated to int, as with the key. "0" is accepted
						// here, but it then becomes null through the zero test after the branches.
						A707NumPlaza = (int)(context.localUtil.CToN( cgiGet( edtNumPlaza_Internalname), ".", ","));
						n707NumPlaza = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A707NumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)));
					}
					// For integer attributes, zero means null. An entry of "0", a blank entry, and
					// a rejected entry all end with NumPlaza 0 and n707NumPlaza true, so no stored
					// value can tell zero from null.
					n707NumPlaza = (bool)((0==A707NumPlaza) ? true : false);
					// NumProceso is plain text. The same clear, echo and trimmed-emptiness null
					// test applies to every text field from here through ImportaEncabezadoRecibo.
					A708NumProceso = cgiGet( edtNumProceso_Internalname);
					n708NumProceso = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A708NumProceso", A708NumProceso);
					n708NumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A708NumProceso)) ? true : false);
					A709ImportaEncabezadoRFC = cgiGet( edtImportaEncabezadoRFC_Internalname);
					n709ImportaEncabezadoRFC = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A709ImportaEncabezadoRFC", A709ImportaEncabezadoRFC);
					n709ImportaEncabezadoRFC = (String.IsNullOrEmpty(StringUtil.RTrim( A709ImportaEncabezadoRFC)) ? true : false);
					A710CURP = cgiGet( edtCURP_Internalname);
					n710CURP = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A710CURP", A710CURP);
					n710CURP = (String.IsNullOrEmpty(StringUtil.RTrim( A710CURP)) ? true : false);
					A711ApellidoPaterno = cgiGet( edtApellidoPaterno_Internalname);
					n711ApellidoPaterno = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A711ApellidoPaterno", A711ApellidoPaterno);
					n711ApellidoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A711ApellidoPaterno)) ? true : false);
					A712ApellidoMaterno = cgiGet( edtApellidoMaterno_Internalname);
					n712ApellidoMaterno = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A712ApellidoMaterno", A712ApellidoMaterno);
					n712ApellidoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A712ApellidoMaterno)) ? true : false);
					A713NombresEmpleado = cgiGet( edtNombresEmpleado_Internalname);
					n713NombresEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A713NombresEmpleado", A713NombresEmpleado);
					n713NombresEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A713NombresEmpleado)) ? true : false);
					A714TipoRegimen = cgiGet( edtTipoRegimen_Internalname);
					n714TipoRegimen = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A714TipoRegimen", A714TipoRegimen);
					n714TipoRegimen = (String.IsNullOrEmpty(StringUtil.RTrim( A714TipoRegimen)) ? true : false);
					// VCDate with format argument 2 returning 0 means the posted text did not
					// validate as a date. In that case the posted value is never passed to CToD.
					if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoFechaPago_Internalname), 2) == 0 )
					{
						// The date message key gets the field's display label as its argument,
						// here "Fecha de Pago", while the third argument names the control that
						// gets the error.
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Pago"}), 1, "IMPORTAENCABEZADOFECHAPAGO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoFechaPago_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected date becomes DateTime.MinValue, and the MinValue test after
						// the branches turns that into null, so rejected and empty dates look the
						// same afterwards.
						A715ImportaEncabezadoFechaPago = DateTime.MinValue;
						n715ImportaEncabezadoFechaPago = false;
						// Dates are echoed through the "99/99/9999" picture, so the client gets a
						// two-part-two-part-four-digit text whatever form the user typed.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A715ImportaEncabezadoFechaPago", context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
					}
					else
					{
						// A date that passed VCDate is parsed with the same format argument, 2, so
						// the check and the parse agree on the expected layout.
						A715ImportaEncabezadoFechaPago = context.localUtil.CToD( cgiGet( edtImportaEncabezadoFechaPago_Internalname), 2);
						n715ImportaEncabezadoFechaPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A715ImportaEncabezadoFechaPago", context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
					}
					// A date is null only when it equals DateTime.MinValue. The flag set in either
					// branch is overwritten by this test.
					n715ImportaEncabezadoFechaPago = (bool)((DateTime.MinValue==A715ImportaEncabezadoFechaPago) ? true : false);
					// FechaInicio follows the same validate, parse and MinValue null steps as the
					// payment date, with its own label and control name in the message.
					if ( context.localUtil.VCDate( cgiGet( edtFechaInicio_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicio"}), 1, "FECHAINICIO");
						AnyError = 1;
						GX_FocusControl = edtFechaInicio_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A716FechaInicio = DateTime.MinValue;
						n716FechaInicio = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716FechaInicio", context.localUtil.Format(A716FechaInicio, "99/99/9999"));
					}
					else
					{
						A716FechaInicio = context.localUtil.CToD( cgiGet( edtFechaInicio_Internalname), 2);
						n716FechaInicio = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716FechaInicio", context.localUtil.Format(A716FechaInicio, "99/99/9999"));
					}
					n716FechaInicio = (bool)((DateTime.MinValue==A716FechaInicio) ? true : false);
					// FechaFin is checked on its own. Nothing here compares it with FechaInicio,
					// so an end date before the start date passes this method.
					if ( context.localUtil.VCDate( cgiGet( edtFechaFin_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "FECHAFIN");
						AnyError = 1;
						GX_FocusControl = edtFechaFin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A717FechaFin = DateTime.MinValue;
						n717FechaFin = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717FechaFin", context.localUtil.Format(A717FechaFin, "99/99/9999"));
					}
					else
					{
						A717FechaFin = context.localUtil.CToD( cgiGet( edtFechaFin_Internalname), 2);
						n717FechaFin = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717FechaFin", context.localUtil.Format(A717FechaFin, "99/99/9999"));
					}
					n717FechaFin = (bool)((DateTime.MinValue==A717FechaFin) ? true : false);
					// DiasPago uses the integer range 0 to 999999. A posted "-3" is rejected and,
					// through the zero test after the branches, ends as null.
					if ( ( ( context.localUtil.CToN( cgiGet( edtDiasPago_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDiasPago_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIASPAGO");
						AnyError = 1;
						GX_FocusControl = edtDiasPago_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A718DiasPago = 0;
						n718DiasPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718DiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)));
					}
					else
					{
						A718DiasPago = (int)(context.localUtil.CToN( cgiGet( edtDiasPago_Internalname), ".", ","));
						n718DiasPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718DiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)));
					}
					// A DiasPago of 0 is stored as null, so zero paid days cannot be told apart
					// from no value after this point.
					n718DiasPago = (bool)((0==A718DiasPago) ? true : false);
					A719ImportaEncabezadoDepartamento = cgiGet( edtImportaEncabezadoDepartamento_Internalname);
					n719ImportaEncabezadoDepartamento = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719ImportaEncabezadoDepartamento", A719ImportaEncabezadoDepartamento);
					n719ImportaEncabezadoDepartamento = (String.IsNullOrEmpty(StringUtil.RTrim( A719ImportaEncabezadoDepartamento)) ? true : false);
					A720ImportaEncabezadoPuesto = cgiGet( edtImportaEncabezadoPuesto_Internalname);
					n720ImportaEncabezadoPuesto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A720ImportaEncabezadoPuesto", A720ImportaEncabezadoPuesto);
					n720ImportaEncabezadoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A720ImportaEncabezadoPuesto)) ? true : false);
					A721CLABE = cgiGet( edtCLABE_Internalname);
					n721CLABE = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721CLABE", A721CLABE);
					n721CLABE = (String.IsNullOrEmpty(StringUtil.RTrim( A721CLABE)) ? true : false);
					A722ImportaEncabezadoBanco = cgiGet( edtImportaEncabezadoBanco_Internalname);
					n722ImportaEncabezadoBanco = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ImportaEncabezadoBanco", A722ImportaEncabezadoBanco);
					n722ImportaEncabezadoBanco = (String.IsNullOrEmpty(StringUtil.RTrim( A722ImportaEncabezadoBanco)) ? true : false);
					// FechaIngreso is validated and parsed with format 2 like the other dates. It
					// becomes null when MinValue, whether it was rejected or left empty.
					if ( context.localUtil.VCDate( cgiGet( edtImportaEncabezadoFechaIngreso_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso"}), 1, "IMPORTAENCABEZADOFECHAINGRESO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoFechaIngreso_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A723ImportaEncabezadoFechaIngreso = DateTime.MinValue;
						n723ImportaEncabezadoFechaIngreso = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ImportaEncabezadoFechaIngreso", context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
					}
					else
					{
						A723ImportaEncabezadoFechaIngreso = context.localUtil.CToD( cgiGet( edtImportaEncabezadoFechaIngreso_Internalname), 2);
						n723ImportaEncabezadoFechaIngreso = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ImportaEncabezadoFechaIngreso", context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
					}
					n723ImportaEncabezadoFechaIngreso = (bool)((DateTime.MinValue==A723ImportaEncabezadoFechaIngreso) ? true : false);
					// Antiguedad is read as free text, not as a number or a date, so no range or
					// format check applies to it.
					A724Antiguedad = cgiGet( edtAntiguedad_Internalname);
					n724Antiguedad = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724Antiguedad", A724Antiguedad);
					n724Antiguedad = (String.IsNullOrEmpty(StringUtil.RTrim( A724Antiguedad)) ? true : false);
					// RiesgoPuesto is range-checked as an integer from 0 to 999999 and, like the
					// other integers, becomes null when it ends up zero.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoRiesgoPuesto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoRiesgoPuesto_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADORIESGOPUESTO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoRiesgoPuesto_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A725ImportaEncabezadoRiesgoPuesto = 0;
						n725ImportaEncabezadoRiesgoPuesto = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)));
					}
					else
					{
						A725ImportaEncabezadoRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoRiesgoPuesto_Internalname), ".", ","));
						n725ImportaEncabezadoRiesgoPuesto = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)));
					}
					n725ImportaEncabezadoRiesgoPuesto = (bool)((0==A725ImportaEncabezadoRiesgoPuesto) ? true : false);
					A726ImportaEncabezadoTipoContrato = cgiGet( edtImportaEncabezadoTipoContrato_Internalname);
					n726ImportaEncabezadoTipoContrato = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ImportaEncabezadoTipoContrato", A726ImportaEncabezadoTipoContrato);
					n726ImportaEncabezadoTipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A726ImportaEncabezadoTipoContrato)) ? true : false);
					A727RegistroPatronal = cgiGet( edtRegistroPatronal_Internalname);
					n727RegistroPatronal = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727RegistroPatronal", A727RegistroPatronal);
					n727RegistroPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A727RegistroPatronal)) ? true : false);
					// Decimal fields accept values from -9999999999.99 to 99999999999.99 and keep
					// their fraction. For example, "1,234.50" parses within range and is stored as
					// 1234.50 if CToN treats "," as the thousands separator it was given.
					if ( ( ( context.localUtil.CToN( cgiGet( edtSDI_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSDI_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SDI");
						AnyError = 1;
						GX_FocusControl = edtSDI_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected amount is reset to 0, and the zero test after the branches
						// then marks it null.
						A728SDI = 0;
						n728SDI = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728SDI", StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)));
					}
					else
					{
						// Unlike the integer fields, no cast is applied, so the decimal from CToN
						// is stored with its full fraction. The echo that follows formats it as
						// Str with width 14 and 2 decimals.
						A728SDI = context.localUtil.CToN( cgiGet( edtSDI_Internalname), ".", ",");
						n728SDI = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728SDI", StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)));
					}
					// Decimal attributes are null when exactly zero, so "0.00" and "0" both store
					// 0 with n728SDI true.
					n728SDI = (bool)((Convert.ToDecimal(0)==A728SDI) ? true : false);
					A729NumeroSegSocial = cgiGet( edtNumeroSegSocial_Internalname);
					n729NumeroSegSocial = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729NumeroSegSocial", A729NumeroSegSocial);
					n729NumeroSegSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A729NumeroSegSocial)) ? true : false);
					A730PeriodicidadPago = cgiGet( edtPeriodicidadPago_Internalname);
					n730PeriodicidadPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A730PeriodicidadPago", A730PeriodicidadPago);
					n730PeriodicidadPago = (String.IsNullOrEmpty(StringUtil.RTrim( A730PeriodicidadPago)) ? true : false);
					A731ImportaEncabezadoTipoNomina = cgiGet( edtImportaEncabezadoTipoNomina_Internalname);
					n731ImportaEncabezadoTipoNomina = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A731ImportaEncabezadoTipoNomina", A731ImportaEncabezadoTipoNomina);
					n731ImportaEncabezadoTipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A731ImportaEncabezadoTipoNomina)) ? true : false);
					A732ImportaEncabezadoJornada = cgiGet( edtImportaEncabezadoJornada_Internalname);
					n732ImportaEncabezadoJornada = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A732ImportaEncabezadoJornada", A732ImportaEncabezadoJornada);
					n732ImportaEncabezadoJornada = (String.IsNullOrEmpty(StringUtil.RTrim( A732ImportaEncabezadoJornada)) ? true : false);
					A733MetodoPago = cgiGet( edtMetodoPago_Internalname);
					n733MetodoPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A733MetodoPago", A733MetodoPago);
					n733MetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A733MetodoPago)) ? true : false);
					A734EntidadFederativa = cgiGet( edtEntidadFederativa_Internalname);
					n734EntidadFederativa = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A734EntidadFederativa", A734EntidadFederativa);
					n734EntidadFederativa = (String.IsNullOrEmpty(StringUtil.RTrim( A734EntidadFederativa)) ? true : false);
					A735CodigoPostalPatron = cgiGet( edtCodigoPostalPatron_Internalname);
					n735CodigoPostalPatron = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A735CodigoPostalPatron", A735CodigoPostalPatron);
					n735CodigoPostalPatron = (String.IsNullOrEmpty(StringUtil.RTrim( A735CodigoPostalPatron)) ? true : false);
					A736RegimenPatronal = cgiGet( edtRegimenPatronal_Internalname);
					n736RegimenPatronal = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A736RegimenPatronal", A736RegimenPatronal);
					n736RegimenPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A736RegimenPatronal)) ? true : false);
					A737ImportaEncabezadoOrigenRecurso = cgiGet( edtImportaEncabezadoOrigenRecurso_Internalname);
					n737ImportaEncabezadoOrigenRecurso = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A737ImportaEncabezadoOrigenRecurso", A737ImportaEncabezadoOrigenRecurso);
					n737ImportaEncabezadoOrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A737ImportaEncabezadoOrigenRecurso)) ? true : false);
					// ImporteRecursoMixto uses the same decimal bounds and the same
					// zero-means-null rule as SDI.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImporteRecursoMixto_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImporteRecursoMixto_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTERECURSOMIXTO");
						AnyError = 1;
						GX_FocusControl = edtImporteRecursoMixto_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A738ImporteRecursoMixto = 0;
						n738ImporteRecursoMixto = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)));
					}
					else
					{
						A738ImporteRecursoMixto = context.localUtil.CToN( cgiGet( edtImporteRecursoMixto_Internalname), ".", ",");
						n738ImporteRecursoMixto = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)));
					}
					// The null test runs after either branch, so a rejected ImporteRecursoMixto
					// ends null even though the error branch cleared the flag.
					n738ImporteRecursoMixto = (bool)((Convert.ToDecimal(0)==A738ImporteRecursoMixto) ? true : false);
					A739ImportaEncabezadoRecibo = cgiGet( edtImportaEncabezadoRecibo_Internalname);
					n739ImportaEncabezadoRecibo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A739ImportaEncabezadoRecibo", A739ImportaEncabezadoRecibo);
					n739ImportaEncabezadoRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A739ImportaEncabezadoRecibo)) ? true : false);
					// The posted value sets the combo box's CurrentValue, so the selection the
					// user made is what the control holds if the page is drawn again.
					cmbImportaEncabezadoDescFormaPago.CurrentValue = cgiGet( cmbImportaEncabezadoDescFormaPago_Internalname);
					// The attribute is read from the same posted key as the combo box, so the
					// control and the attribute hold the same raw text. It is not checked against
					// the combo's item list here.
					A740ImportaEncabezadoDescFormaPago = cgiGet( cmbImportaEncabezadoDescFormaPago_Internalname);
					n740ImportaEncabezadoDescFormaPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A740ImportaEncabezadoDescFormaPago", A740ImportaEncabezadoDescFormaPago);
					// An empty selection, or one made only of spaces, makes DescFormaPago null.
					n740ImportaEncabezadoDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A740ImportaEncabezadoDescFormaPago)) ? true : false);
					// DiasHorasExtraDoble is an integer field limited to 0 to 999999 and is null
					// when zero.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDoble_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDoble_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADODIASHORASEXTRADOBLE");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoDiasHorasExtraDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A741ImportaEncabezadoDiasHorasExtraDoble = 0;
						n741ImportaEncabezadoDiasHorasExtraDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)));
					}
					else
					{
						A741ImportaEncabezadoDiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDoble_Internalname), ".", ","));
						n741ImportaEncabezadoDiasHorasExtraDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)));
					}
					n741ImportaEncabezadoDiasHorasExtraDoble = (bool)((0==A741ImportaEncabezadoDiasHorasExtraDoble) ? true : false);
					// TipoHorasExtraDoble is free text with the usual trimmed-emptiness null rule.
					A742ImportaEncabezadoTipoHorasExtraDoble = cgiGet( edtImportaEncabezadoTipoHorasExtraDoble_Internalname);
					n742ImportaEncabezadoTipoHorasExtraDoble = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A742ImportaEncabezadoTipoHorasExtraDoble", A742ImportaEncabezadoTipoHorasExtraDoble);
					n742ImportaEncabezadoTipoHorasExtraDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A742ImportaEncabezadoTipoHorasExtraDoble)) ? true : false);
					// CantidadHorasExtrasDoble follows the integer pattern: range 0 to 999999,
					// truncated on cast, null when zero.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADOCANTIDADHORASEXTRASDOBLE");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A743ImportaEncabezadoCantidadHorasExtrasDoble = 0;
						n743ImportaEncabezadoCantidadHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)));
					}
					else
					{
						A743ImportaEncabezadoCantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname), ".", ","));
						n743ImportaEncabezadoCantidadHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)));
					}
					n743ImportaEncabezadoCantidadHorasExtrasDoble = (bool)((0==A743ImportaEncabezadoCantidadHorasExtrasDoble) ? true : false);
					// ImporteHorasExtrasDoble uses the decimal bounds, is echoed with two
					// decimals, and is null when zero.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDoble_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDoble_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADOIMPORTEHORASEXTRASDOBLE");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoImporteHorasExtrasDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A744ImportaEncabezadoImporteHorasExtrasDoble = 0;
						n744ImportaEncabezadoImporteHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)));
					}
					else
					{
						A744ImportaEncabezadoImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDoble_Internalname), ".", ",");
						n744ImportaEncabezadoImporteHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)));
					}
					n744ImportaEncabezadoImporteHorasExtrasDoble = (bool)((Convert.ToDecimal(0)==A744ImportaEncabezadoImporteHorasExtrasDoble) ? true : false);
					// The Sunday overtime group of days, type, quantity and amount repeats the
					// double-overtime handling field for field.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDomingo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDomingo_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADODIASHORASEXTRADOMINGO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoDiasHorasExtraDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A745ImportaEncabezadoDiasHorasExtraDomingo = 0;
						n745ImportaEncabezadoDiasHorasExtraDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)));
					}
					else
					{
						A745ImportaEncabezadoDiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoDiasHorasExtraDomingo_Internalname), ".", ","));
						n745ImportaEncabezadoDiasHorasExtraDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)));
					}
					n745ImportaEncabezadoDiasHorasExtraDomingo = (bool)((0==A745ImportaEncabezadoDiasHorasExtraDomingo) ? true : false);
					A746ImportaEncabezadoTipoHorasExtrasDomingo = cgiGet( edtImportaEncabezadoTipoHorasExtrasDomingo_Internalname);
					n746ImportaEncabezadoTipoHorasExtrasDomingo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A746ImportaEncabezadoTipoHorasExtrasDomingo", A746ImportaEncabezadoTipoHorasExtrasDomingo);
					n746ImportaEncabezadoTipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A746ImportaEncabezadoTipoHorasExtrasDomingo)) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADOCANTIDADHORASEXTRASDOMINGO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A747ImportaEncabezadoCantidadHorasExtrasDomingo = 0;
						n747ImportaEncabezadoCantidadHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)));
					}
					else
					{
						A747ImportaEncabezadoCantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname), ".", ","));
						n747ImportaEncabezadoCantidadHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)));
					}
					n747ImportaEncabezadoCantidadHorasExtrasDomingo = (bool)((0==A747ImportaEncabezadoCantidadHorasExtrasDomingo) ? true : false);
					// ImporteHorasExtrasDomingo takes the same decimal range check, echo width of
					// 14 with 2 decimals, and zero-null rule.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADOIMPORTEHORASEXTRASDOMINGO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A748ImportaEncabezadoImporteHorasExtrasDomingo = 0;
						n748ImportaEncabezadoImporteHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)));
					}
					else
					{
						A748ImportaEncabezadoImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname), ".", ",");
						n748ImportaEncabezadoImporteHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)));
					}
					n748ImportaEncabezadoImporteHorasExtrasDomingo = (bool)((Convert.ToDecimal(0)==A748ImportaEncabezadoImporteHorasExtrasDomingo) ? true : false);
					// ConsecutivoParaOrden is range-checked like the other integers, but it has no
					// null flag, so zero stays an ordinary value for it.
					if ( ( ( context.localUtil.CToN( cgiGet( edtConsecutivoParaOrden_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConsecutivoParaOrden_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONSECUTIVOPARAORDEN");
						AnyError = 1;
						GX_FocusControl = edtConsecutivoParaOrden_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On error only the value is reset. No flag is touched because this
						// attribute has none.
						A749ConsecutivoParaOrden = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)));
					}
					else
					{
						// A valid ordering number is truncated to int, so "7.9" is stored as 7.
						A749ConsecutivoParaOrden = (int)(context.localUtil.CToN( cgiGet( edtConsecutivoParaOrden_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)));
					}
					// TotalPagado uses the wide decimal bounds and becomes null when it ends at
					// zero.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1TotalPagado_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1TotalPagado_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1TOTALPAGADO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1TotalPagado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A899ImportaEncabezado1TotalPagado = 0;
						n899ImportaEncabezado1TotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)));
					}
					else
					{
						A899ImportaEncabezado1TotalPagado = context.localUtil.CToN( cgiGet( edtImportaEncabezado1TotalPagado_Internalname), ".", ",");
						n899ImportaEncabezado1TotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)));
					}
					n899ImportaEncabezado1TotalPagado = (bool)((Convert.ToDecimal(0)==A899ImportaEncabezado1TotalPagado) ? true : false);
					// NumAniosSer is narrower than the other integers: 0 to 9999, stored as a
					// short and echoed four digits wide. For example, "10000" is rejected, while
					// "25" is stored as 25.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1NumAniosSer_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1NumAniosSer_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1NUMANIOSSER");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1NumAniosSer_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected NumAniosSer is reset to 0, and the zero test after the
						// branches marks it null.
						A900ImportaEncabezado1NumAniosSer = 0;
						n900ImportaEncabezado1NumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)));
					}
					else
					{
						// The value is cast to short, which is enough because the range check
						// limits it to 9999, well under short's maximum of 32767.
						A900ImportaEncabezado1NumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportaEncabezado1NumAniosSer_Internalname), ".", ","));
						n900ImportaEncabezado1NumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)));
					}
					n900ImportaEncabezado1NumAniosSer = (bool)((0==A900ImportaEncabezado1NumAniosSer) ? true : false);
					// USMO is a decimal field with the shared bounds and the zero-null rule.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1USMO_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1USMO_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1USMO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1USMO_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A901ImportaEncabezado1USMO = 0;
						n901ImportaEncabezado1USMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)));
					}
					else
					{
						A901ImportaEncabezado1USMO = context.localUtil.CToN( cgiGet( edtImportaEncabezado1USMO_Internalname), ".", ",");
						n901ImportaEncabezado1USMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)));
					}
					n901ImportaEncabezado1USMO = (bool)((Convert.ToDecimal(0)==A901ImportaEncabezado1USMO) ? true : false);
					// IngresoAcu and the IngresoNoAcu field after it are handled independently.
					// Nothing here requires them to relate to TotalPagado.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1INGRESOACU");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1IngresoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A902ImportaEncabezado1IngresoAcu = 0;
						n902ImportaEncabezado1IngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)));
					}
					else
					{
						A902ImportaEncabezado1IngresoAcu = context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoAcu_Internalname), ".", ",");
						n902ImportaEncabezado1IngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)));
					}
					n902ImportaEncabezado1IngresoAcu = (bool)((Convert.ToDecimal(0)==A902ImportaEncabezado1IngresoAcu) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoNoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoNoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1INGRESONOACU");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1IngresoNoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A903ImportaEncabezado1IngresoNoAcu = 0;
						n903ImportaEncabezado1IngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)));
					}
					else
					{
						A903ImportaEncabezado1IngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportaEncabezado1IngresoNoAcu_Internalname), ".", ",");
						n903ImportaEncabezado1IngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)));
					}
					n903ImportaEncabezado1IngresoNoAcu = (bool)((Convert.ToDecimal(0)==A903ImportaEncabezado1IngresoNoAcu) ? true : false);
					// The three Jub amounts, TotalUnaExhibicion, TotalParcialidad and MontoDiario,
					// are each validated on their own with the shared decimal bounds.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalUnaExhibicion_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalUnaExhibicion_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1JUBTOTALUNAEXHIBICION");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1JubTotalUnaExhibicion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A918ImportaEncabezado1JubTotalUnaExhibicion = 0;
						n918ImportaEncabezado1JubTotalUnaExhibicion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)));
					}
					else
					{
						A918ImportaEncabezado1JubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalUnaExhibicion_Internalname), ".", ",");
						n918ImportaEncabezado1JubTotalUnaExhibicion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)));
					}
					n918ImportaEncabezado1JubTotalUnaExhibicion = (bool)((Convert.ToDecimal(0)==A918ImportaEncabezado1JubTotalUnaExhibicion) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalParcialidad_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalParcialidad_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1JUBTOTALPARCIALIDAD");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1JubTotalParcialidad_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A919ImportaEncabezado1JubTotalParcialidad = 0;
						n919ImportaEncabezado1JubTotalParcialidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)));
					}
					else
					{
						A919ImportaEncabezado1JubTotalParcialidad = context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubTotalParcialidad_Internalname), ".", ",");
						n919ImportaEncabezado1JubTotalParcialidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)));
					}
					n919ImportaEncabezado1JubTotalParcialidad = (bool)((Convert.ToDecimal(0)==A919ImportaEncabezado1JubTotalParcialidad) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubMontoDiario_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubMontoDiario_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1JUBMONTODIARIO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1JubMontoDiario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A920ImportaEncabezado1JubMontoDiario = 0;
						n920ImportaEncabezado1JubMontoDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)));
					}
					else
					{
						A920ImportaEncabezado1JubMontoDiario = context.localUtil.CToN( cgiGet( edtImportaEncabezado1JubMontoDiario_Internalname), ".", ",");
						n920ImportaEncabezado1JubMontoDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)));
					}
					n920ImportaEncabezado1JubMontoDiario = (bool)((Convert.ToDecimal(0)==A920ImportaEncabezado1JubMontoDiario) ? true : false);
					// SubsidioCausado is the last posted field to be range-checked. From this
					// point on, the method reads hidden fields rather than visible controls.
					if ( ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1SubsidioCausado_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1SubsidioCausado_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1SUBSIDIOCAUSADO");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1SubsidioCausado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A936ImportaEncabezado1SubsidioCausado = 0;
						n936ImportaEncabezado1SubsidioCausado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)));
					}
					else
					{
						A936ImportaEncabezado1SubsidioCausado = context.localUtil.CToN( cgiGet( edtImportaEncabezado1SubsidioCausado_Internalname), ".", ",");
						n936ImportaEncabezado1SubsidioCausado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)));
					}
					n936ImportaEncabezado1SubsidioCausado = (bool)((Convert.ToDecimal(0)==A936ImportaEncabezado1SubsidioCausado) ? true : false);
					// Z-prefixed values come from hidden fields named after the attribute, not
					// from the visible controls, so they keep what the form carried when it was
					// sent. Unlike the A fields, they are parsed without any range check or error
					// message.
					Z705ImportaEncabezado1Id = (int)(context.localUtil.CToN( cgiGet( "Z705ImportaEncabezado1Id"), ".", ","));
					// Old text values are copied as posted, with no trim and no null test of their
					// own.
					Z706ImportaEncabezadoNumEmpleado = cgiGet( "Z706ImportaEncabezadoNumEmpleado");
					// The null flag is computed again from the current A value, not from Z. The
					// result matches what was set earlier, so there is no separate null flag for
					// the old values.
					n706ImportaEncabezadoNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A706ImportaEncabezadoNumEmpleado)) ? true : false);
					Z707NumPlaza = (int)(context.localUtil.CToN( cgiGet( "Z707NumPlaza"), ".", ","));
					// Zero-means-null is applied again to the current NumPlaza. Z707NumPlaza gets
					// no flag.
					n707NumPlaza = (bool)((0==A707NumPlaza) ? true : false);
					Z708NumProceso = cgiGet( "Z708NumProceso");
					n708NumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A708NumProceso)) ? true : false);
					Z709ImportaEncabezadoRFC = cgiGet( "Z709ImportaEncabezadoRFC");
					n709ImportaEncabezadoRFC = (String.IsNullOrEmpty(StringUtil.RTrim( A709ImportaEncabezadoRFC)) ? true : false);
					Z710CURP = cgiGet( "Z710CURP");
					n710CURP = (String.IsNullOrEmpty(StringUtil.RTrim( A710CURP)) ? true : false);
					Z711ApellidoPaterno = cgiGet( "Z711ApellidoPaterno");
					n711ApellidoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A711ApellidoPaterno)) ? true : false);
					Z712ApellidoMaterno = cgiGet( "Z712ApellidoMaterno");
					n712ApellidoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A712ApellidoMaterno)) ? true : false);
					Z713NombresEmpleado = cgiGet( "Z713NombresEmpleado");
					n713NombresEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A713NombresEmpleado)) ? true : false);
					Z714TipoRegimen = cgiGet( "Z714TipoRegimen");
					n714TipoRegimen = (String.IsNullOrEmpty(StringUtil.RTrim( A714TipoRegimen)) ? true : false);
					// Old dates are parsed with format argument 0, while the visible date fields
					// use 2. The hidden field and the visible control are therefore read with
					// different format arguments.
					Z715ImportaEncabezadoFechaPago = context.localUtil.CToD( cgiGet( "Z715ImportaEncabezadoFechaPago"), 0);
					// The flag tests the current date A715 against MinValue, not the old value
					// just read.
					n715ImportaEncabezadoFechaPago = (bool)((DateTime.MinValue==A715ImportaEncabezadoFechaPago) ? true : false);
					Z716FechaInicio = context.localUtil.CToD( cgiGet( "Z716FechaInicio"), 0);
					n716FechaInicio = (bool)((DateTime.MinValue==A716FechaInicio) ? true : false);
					Z717FechaFin = context.localUtil.CToD( cgiGet( "Z717FechaFin"), 0);
					n717FechaFin = (bool)((DateTime.MinValue==A717FechaFin) ? true : false);
					Z718DiasPago = (int)(context.localUtil.CToN( cgiGet( "Z718DiasPago"), ".", ","));
					n718DiasPago = (bool)((0==A718DiasPago) ? true : false);
					Z719ImportaEncabezadoDepartamento = cgiGet( "Z719ImportaEncabezadoDepartamento");
					n719ImportaEncabezadoDepartamento = (String.IsNullOrEmpty(StringUtil.RTrim( A719ImportaEncabezadoDepartamento)) ? true : false);
					Z720ImportaEncabezadoPuesto = cgiGet( "Z720ImportaEncabezadoPuesto");
					n720ImportaEncabezadoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A720ImportaEncabezadoPuesto)) ? true : false);
					Z721CLABE = cgiGet( "Z721CLABE");
					n721CLABE = (String.IsNullOrEmpty(StringUtil.RTrim( A721CLABE)) ? true : false);
					Z722ImportaEncabezadoBanco = cgiGet( "Z722ImportaEncabezadoBanco");
					n722ImportaEncabezadoBanco = (String.IsNullOrEmpty(StringUtil.RTrim( A722ImportaEncabezadoBanco)) ? true : false);
					Z723ImportaEncabezadoFechaIngreso = context.localUtil.CToD( cgiGet( "Z723ImportaEncabezadoFechaIngreso"), 0);
					n723ImportaEncabezadoFechaIngreso = (bool)((DateTime.MinValue==A723ImportaEncabezadoFechaIngreso) ? true : false);
					Z724Antiguedad = cgiGet( "Z724Antiguedad");
					n724Antiguedad = (String.IsNullOrEmpty(StringUtil.RTrim( A724Antiguedad)) ? true : false);
					Z725ImportaEncabezadoRiesgoPuesto = (int)(context.localUtil.CToN( cgiGet( "Z725ImportaEncabezadoRiesgoPuesto"), ".", ","));
					n725ImportaEncabezadoRiesgoPuesto = (bool)((0==A725ImportaEncabezadoRiesgoPuesto) ? true : false);
					Z726ImportaEncabezadoTipoContrato = cgiGet( "Z726ImportaEncabezadoTipoContrato");
					n726ImportaEncabezadoTipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A726ImportaEncabezadoTipoContrato)) ? true : false);
					Z727RegistroPatronal = cgiGet( "Z727RegistroPatronal");
					n727RegistroPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A727RegistroPatronal)) ? true : false);
					// The old SDI is parsed as a full decimal. Out-of-range text in this hidden
					// field is not rejected the way the visible field is.
					Z728SDI = context.localUtil.CToN( cgiGet( "Z728SDI"), ".", ",");
					n728SDI = (bool)((Convert.ToDecimal(0)==A728SDI) ? true : false);
					Z729NumeroSegSocial = cgiGet( "Z729NumeroSegSocial");
					n729NumeroSegSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A729NumeroSegSocial)) ? true : false);
					Z730PeriodicidadPago = cgiGet( "Z730PeriodicidadPago");
					n730PeriodicidadPago = (String.IsNullOrEmpty(StringUtil.RTrim( A730PeriodicidadPago)) ? true : false);
					Z731ImportaEncabezadoTipoNomina = cgiGet( "Z731ImportaEncabezadoTipoNomina");
					n731ImportaEncabezadoTipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A731ImportaEncabezadoTipoNomina)) ? true : false);
					Z732ImportaEncabezadoJornada = cgiGet( "Z732ImportaEncabezadoJornada");
					n732ImportaEncabezadoJornada = (String.IsNullOrEmpty(StringUtil.RTrim( A732ImportaEncabezadoJornada)) ? true : false);
					Z733MetodoPago = cgiGet( "Z733MetodoPago");
					n733MetodoPago = (String.IsNullOrEmpty(StringUtil.RTrim( A733MetodoPago)) ? true : false);
					Z734EntidadFederativa = cgiGet( "Z734EntidadFederativa");
					n734EntidadFederativa = (String.IsNullOrEmpty(StringUtil.RTrim( A734EntidadFederativa)) ? true : false);
					Z735CodigoPostalPatron = cgiGet( "Z735CodigoPostalPatron");
					n735CodigoPostalPatron = (String.IsNullOrEmpty(StringUtil.RTrim( A735CodigoPostalPatron)) ? true : false);
					Z736RegimenPatronal = cgiGet( "Z736RegimenPatronal");
					n736RegimenPatronal = (String.IsNullOrEmpty(StringUtil.RTrim( A736RegimenPatronal)) ? true : false);
					Z737ImportaEncabezadoOrigenRecurso = cgiGet( "Z737ImportaEncabezadoOrigenRecurso");
					n737ImportaEncabezadoOrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A737ImportaEncabezadoOrigenRecurso)) ? true : false);
					Z738ImporteRecursoMixto = context.localUtil.CToN( cgiGet( "Z738ImporteRecursoMixto"), ".", ",");
					n738ImporteRecursoMixto = (bool)((Convert.ToDecimal(0)==A738ImporteRecursoMixto) ? true : false);
					Z739ImportaEncabezadoRecibo = cgiGet( "Z739ImportaEncabezadoRecibo");
					n739ImportaEncabezadoRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A739ImportaEncabezadoRecibo)) ? true : false);
					// The old DescFormaPago comes from its own hidden field, independent of the
					// combo box value read earlier.
					Z740ImportaEncabezadoDescFormaPago = cgiGet( "Z740ImportaEncabezadoDescFormaPago");
					n740ImportaEncabezadoDescFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A740ImportaEncabezadoDescFormaPago)) ? true : false);
					Z741ImportaEncabezadoDiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( "Z741ImportaEncabezadoDiasHorasExtraDoble"), ".", ","));
					n741ImportaEncabezadoDiasHorasExtraDoble = (bool)((0==A741ImportaEncabezadoDiasHorasExtraDoble) ? true : false);
					Z742ImportaEncabezadoTipoHorasExtraDoble = cgiGet( "Z742ImportaEncabezadoTipoHorasExtraDoble");
					n742ImportaEncabezadoTipoHorasExtraDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A742ImportaEncabezadoTipoHorasExtraDoble)) ? true : false);
					Z743ImportaEncabezadoCantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( "Z743ImportaEncabezadoCantidadHorasExtrasDoble"), ".", ","));
					n743ImportaEncabezadoCantidadHorasExtrasDoble = (bool)((0==A743ImportaEncabezadoCantidadHorasExtrasDoble) ? true : false);
					Z744ImportaEncabezadoImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( "Z744ImportaEncabezadoImporteHorasExtrasDoble"), ".", ",");
					n744ImportaEncabezadoImporteHorasExtrasDoble = (bool)((Convert.ToDecimal(0)==A744ImportaEncabezadoImporteHorasExtrasDoble) ? true : false);
					Z745ImportaEncabezadoDiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( "Z745ImportaEncabezadoDiasHorasExtraDomingo"), ".", ","));
					n745ImportaEncabezadoDiasHorasExtraDomingo = (bool)((0==A745ImportaEncabezadoDiasHorasExtraDomingo) ? true : false);
					Z746ImportaEncabezadoTipoHorasExtrasDomingo = cgiGet( "Z746ImportaEncabezadoTipoHorasExtrasDomingo");
					n746ImportaEncabezadoTipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A746ImportaEncabezadoTipoHorasExtrasDomingo)) ? true : false);
					Z747ImportaEncabezadoCantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( "Z747ImportaEncabezadoCantidadHorasExtrasDomingo"), ".", ","));
					n747ImportaEncabezadoCantidadHorasExtrasDomingo = (bool)((0==A747ImportaEncabezadoCantidadHorasExtrasDomingo) ? true : false);
					Z748ImportaEncabezadoImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( "Z748ImportaEncabezadoImporteHorasExtrasDomingo"), ".", ",");
					n748ImportaEncabezadoImporteHorasExtrasDomingo = (bool)((Convert.ToDecimal(0)==A748ImportaEncabezadoImporteHorasExtrasDomingo) ? true : false);
					// ConsecutivoParaOrden's old value is read with no flag recomputed afterwards,
					// since the attribute has no null flag.
					Z749ConsecutivoParaOrden = (int)(context.localUtil.CToN( cgiGet( "Z749ConsecutivoParaOrden"), ".", ","));
					Z899ImportaEncabezado1TotalPagado = context.localUtil.CToN( cgiGet( "Z899ImportaEncabezado1TotalPagado"), ".", ",");
					n899ImportaEncabezado1TotalPagado = (bool)((Convert.ToDecimal(0)==A899ImportaEncabezado1TotalPagado) ? true : false);
					// The old NumAniosSer is cast to short with no range check, unlike the visible
					// field.
					Z900ImportaEncabezado1NumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z900ImportaEncabezado1NumAniosSer"), ".", ","));
					n900ImportaEncabezado1NumAniosSer = (bool)((0==A900ImportaEncabezado1NumAniosSer) ? true : false);
					Z901ImportaEncabezado1USMO = context.localUtil.CToN( cgiGet( "Z901ImportaEncabezado1USMO"), ".", ",");
					n901ImportaEncabezado1USMO = (bool)((Convert.ToDecimal(0)==A901ImportaEncabezado1USMO) ? true : false);
					Z902ImportaEncabezado1IngresoAcu = context.localUtil.CToN( cgiGet( "Z902ImportaEncabezado1IngresoAcu"), ".", ",");
					n902ImportaEncabezado1IngresoAcu = (bool)((Convert.ToDecimal(0)==A902ImportaEncabezado1IngresoAcu) ? true : false);
					Z903ImportaEncabezado1IngresoNoAcu = context.localUtil.CToN( cgiGet( "Z903ImportaEncabezado1IngresoNoAcu"), ".", ",");
					n903ImportaEncabezado1IngresoNoAcu = (bool)((Convert.ToDecimal(0)==A903ImportaEncabezado1IngresoNoAcu) ? true : false);
					Z918ImportaEncabezado1JubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( "Z918ImportaEncabezado1JubTotalUnaExhibicion"), ".", ",");
					n918ImportaEncabezado1JubTotalUnaExhibicion = (bool)((Convert.ToDecimal(0)==A918ImportaEncabezado1JubTotalUnaExhibicion) ? true : false);
					Z919ImportaEncabezado1JubTotalParcialidad = context.localUtil.CToN( cgiGet( "Z919ImportaEncabezado1JubTotalParcialidad"), ".", ",");
					n919ImportaEncabezado1JubTotalParcialidad = (bool)((Convert.ToDecimal(0)==A919ImportaEncabezado1JubTotalParcialidad) ? true : false);
					Z920ImportaEncabezado1JubMontoDiario = context.localUtil.CToN( cgiGet( "Z920ImportaEncabezado1JubMontoDiario"), ".", ",");
					n920ImportaEncabezado1JubMontoDiario = (bool)((Convert.ToDecimal(0)==A920ImportaEncabezado1JubMontoDiario) ? true : false);
					// This is the last of the old-value pairs. Every nullable attribute has now
					// had its flag set from its current A value.
					Z936ImportaEncabezado1SubsidioCausado = context.localUtil.CToN( cgiGet( "Z936ImportaEncabezado1SubsidioCausado"), ".", ",");
					n936ImportaEncabezado1SubsidioCausado = (bool)((Convert.ToDecimal(0)==A936ImportaEncabezado1SubsidioCausado) ? true : false);
					// IsConfirmed and IsModified are parsed from the posted text as numbers and
					// cast to short. Non-numeric text becomes whatever CToN returns for it.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// The mode is read from the "Mode" field and then from "vMODE". Because the
					// second assignment replaces the first, the value from "vMODE" is the one in
					// effect after this point.
					Gx_mode = cgiGet( "Mode");
					Gx_mode = cgiGet( "vMODE");
					// This runs only after every field, old value and the mode have been read, so
					// it sees the complete posted state.
					standaloneNotModal( ) ;
				}
				else
				{
					// For a request that is not a POST, this runs before the mode is chosen, so it
					// cannot depend on Gx_mode being set by this method.
					standaloneNotModal( ) ;
					// The first URL parameter selects the path. Only the exact text "viewer" leads
					// to display mode, and any other value, including an empty one, falls to
					// insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// Display mode is set and echoed before the key is read, so it is already
						// in place when the record lookup runs.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The key comes from the next URL parameter, parsed by NumberUtil.Val with
						// "." as the decimal point and truncated to int. It gets no range check,
						// so a value above 999999 is accepted here.
						A705ImportaEncabezado1Id = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
						// Called after A705 is set, so it uses the key taken from the URL.
						getEqualNoModal( ) ;
						// The mode is set to display again after the lookup, so "DSP" is what
						// holds when the buttons are disabled and the modal step runs.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// Standard buttons are disabled for display before standaloneModal, so
						// that step sees the read-only button state.
						disable_std_buttons_dsp( ) ;
						// The modal step comes last, after both the mode and the key are settled.
						standaloneModal( ) ;
					}
					else
					{
						/* Default create mode. */
						Gx_mode = "INS";
						// Insert mode is echoed to the client before standaloneModal, so the
						// response and the server agree on the mode.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// As in the viewer path, the modal step runs only after Gx_mode is final.
						// In this path no key is read from the URL.
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
