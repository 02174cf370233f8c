/*
 * Reads, validates and stores the submitted form of one record for a web data-entry page built on
 * GXDataArea. The record has an integer key and many text, date, count and amount fields. On a
 * POST, each control's text is read through cgiGet, range-checked or date-checked, stored in an
 * A-prefixed attribute with a matching n-prefixed null flag, and echoed into the Ajax response.
 * Errors go into GX_msglist and set AnyError, but the pass carries on to the end. The method then
 * reads the Z-prefixed saved copies, the confirm and modified flags and the mode, and calls
 * standaloneNotModal. Any other request calls standaloneNotModal, then opens a record read-only
 * ("viewer") or starts insert mode, and ends with standaloneModal.
 */
using GeneXus.Cryptography;
using System;
using System.Drawing.Printing;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class importacionquadaren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the page state for one request: posted input on POST, or the initial mode and key
		/// on any other method. A validation failure sets AnyError to 1 and wbErr to true but never
		/// returns early. So every field is still parsed, and each bad field adds its own message.
		/// Callers learn the result only from AnyError, wbErr, GX_msglist and the attribute fields
		/// this method leaves behind.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The flag is cleared and then set, so it stays at 1 for the rest of the request.
			context.wbGlbDoneStart 		= 0;
			context.wbGlbDoneStart 		= 1;
			// Defaults are assigned before anything is read from the request. If this call leaves
			// AnyError non-zero, the whole body below is skipped: no field, key or mode is loaded
			// and neither standalone routine runs.
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				// StrCmp yields 0 only on an exact match, so only the method string POST takes the
				// parse path. GET and every other method fall through to the mode-setup branch at
				// the end.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The key must parse to a value from 0 through 999999 inclusive. CToN is
					// called twice, once for each bound, with "." and "," as its separator
					// arguments. For example "42" passes, while "-3" and "1000000" both take the
					// error branch.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
					{
						// Severity 1 and the field name IMPORTACIONQUADARENID tie the bad-number
						// message to the key control. A later failing field appends its own
						// message, so one post can return several.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENID");
						AnyError = 1;
						// Every failing field writes GX_FocusControl again. When several fields
						// are bad, focus ends on the last one checked in this sequence, not the
						// first.
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						// The new focus target is also written into the Ajax response under the
						// name GX_FocusControl, next to the attribute values echoed for each
						// field.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected key is reset to 0, and that 0 is what gets echoed. The client
						// therefore gets back 0 in place of the rejected text.
						A580ImportacionQuadarenId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
					}
					else
					{
						// The cast to int drops any fraction, so a posted "12.9" is stored as 12.
						// The range check above ensures the value fits in an int before the cast.
						A580ImportacionQuadarenId = (int)(context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ","));
						// Str formats the key with width 6 and no decimals, and LTrim strips any
						// leading padding before the text goes into the response.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
					}
					// cgiGet returns the posted text for the control's internal name. The text is
					// stored without trimming and echoed back exactly as received.
					A581Plaza = cgiGet( edtPlaza_Internalname);
					// The null flag is cleared and then recomputed from the value. It becomes true
					// when the text is empty or holds only trailing spaces, so "   " is stored as
					// a null Plaza while "A1 " stays non-null. Each plain text field below uses
					// the same read, clear, echo and recompute steps.
					n581Plaza = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581Plaza", A581Plaza);
					n581Plaza = (String.IsNullOrEmpty(StringUtil.RTrim( A581Plaza)) ? true : false);
					A582Ejercicio = cgiGet( edtEjercicio_Internalname);
					n582Ejercicio = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582Ejercicio", A582Ejercicio);
					n582Ejercicio = (String.IsNullOrEmpty(StringUtil.RTrim( A582Ejercicio)) ? true : false);
					A583Periodo = cgiGet( edtPeriodo_Internalname);
					n583Periodo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583Periodo", A583Periodo);
					n583Periodo = (String.IsNullOrEmpty(StringUtil.RTrim( A583Periodo)) ? true : false);
					A584NumEmpleado = cgiGet( edtNumEmpleado_Internalname);
					n584NumEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A584NumEmpleado", A584NumEmpleado);
					n584NumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A584NumEmpleado)) ? true : false);
					A585NumRecibo = cgiGet( edtNumRecibo_Internalname);
					n585NumRecibo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585NumRecibo", A585NumRecibo);
					n585NumRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A585NumRecibo)) ? true : false);
					A586RegimenContratacion = cgiGet( edtRegimenContratacion_Internalname);
					n586RegimenContratacion = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586RegimenContratacion", A586RegimenContratacion);
					n586RegimenContratacion = (String.IsNullOrEmpty(StringUtil.RTrim( A586RegimenContratacion)) ? true : false);
					A587Banco = cgiGet( edtBanco_Internalname);
					n587Banco = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587Banco", A587Banco);
					n587Banco = (String.IsNullOrEmpty(StringUtil.RTrim( A587Banco)) ? true : false);
					// VCDate with format argument 2 returns 0 for text it cannot accept as a date,
					// and that selects the error branch. Otherwise CToD parses the same text with
					// the same format argument, so validation and parsing agree on the format.
					if ( context.localUtil.VCDate( cgiGet( edtFechaIngreso_Internalname), 2) == 0 )
					{
						// The GXM_faildate message takes the readable label "Fecha Ingreso" as its
						// parameter, while the field name FECHAINGRESO targets the control.
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso"}), 1, "FECHAINGRESO");
						AnyError = 1;
						GX_FocusControl = edtFechaIngreso_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected date becomes DateTime.MinValue and is echoed through the
						// 99/99/9999 picture. The null flag set just after it is overwritten after
						// the branch.
						A588FechaIngreso = DateTime.MinValue;
						n588FechaIngreso = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
					}
					else
					{
						A588FechaIngreso = context.localUtil.CToD( cgiGet( edtFechaIngreso_Internalname), 2);
						n588FechaIngreso = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
					}
					// The null flag is decided only by the final value: DateTime.MinValue means
					// null. So a rejected Fecha Ingreso ends up both null and reported as an
					// error, and the other date fields below follow the same rule.
					n588FechaIngreso = ((DateTime.MinValue==A588FechaIngreso) ? true : false);
					A589RiesgoPuesto = cgiGet( edtRiesgoPuesto_Internalname);
					n589RiesgoPuesto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589RiesgoPuesto", A589RiesgoPuesto);
					n589RiesgoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A589RiesgoPuesto)) ? true : false);
					A590TipoContrato = cgiGet( edtTipoContrato_Internalname);
					n590TipoContrato = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590TipoContrato", A590TipoContrato);
					n590TipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A590TipoContrato)) ? true : false);
					A591TipoNomina = cgiGet( edtTipoNomina_Internalname);
					n591TipoNomina = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591TipoNomina", A591TipoNomina);
					n591TipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A591TipoNomina)) ? true : false);
					A592Jornada = cgiGet( edtJornada_Internalname);
					n592Jornada = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592Jornada", A592Jornada);
					n592Jornada = (String.IsNullOrEmpty(StringUtil.RTrim( A592Jornada)) ? true : false);
					A593OrigenRecurso = cgiGet( edtOrigenRecurso_Internalname);
					n593OrigenRecurso = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593OrigenRecurso", A593OrigenRecurso);
					n593OrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A593OrigenRecurso)) ? true : false);
					// Amount fields must lie between -9999999999.99 and 99999999999.99 inclusive,
					// as written in the check. For example -10000000000 is rejected, while
					// 10000000000 is accepted.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtPercepcion_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtPercepcion_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PERCEPCION");
						AnyError = 1;
						GX_FocusControl = edtPercepcion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected amount is reset to 0. Because of the zero test after the
						// branch, it then also ends up flagged null.
						A594Percepcion = 0;
						n594Percepcion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
					}
					else
					{
						// An accepted amount keeps its decimals as parsed. The echo uses Str with
						// width 14 and 2 decimals, so a posted 1234.5 comes back as 1234.50 after
						// LTrim.
						A594Percepcion = context.localUtil.CToN( cgiGet( edtPercepcion_Internalname), ".", ",");
						n594Percepcion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
					}
					// A value of exactly 0 is stored as null. So a user who types 0.00 gets the
					// same null flag as one whose entry was rejected. Every amount and count field
					// below follows this zero-means-null rule.
					n594Percepcion = ((Convert.ToDecimal(0)==A594Percepcion) ? true : false);
					A595Periodicidad = cgiGet( edtPeriodicidad_Internalname);
					n595Periodicidad = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595Periodicidad", A595Periodicidad);
					n595Periodicidad = (String.IsNullOrEmpty(StringUtil.RTrim( A595Periodicidad)) ? true : false);
					// Deduccion uses the same range, reset and zero-means-null handling as
					// Percepcion. Its field name DEDUCCION routes the message to its own control.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtDeduccion_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtDeduccion_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DEDUCCION");
						AnyError = 1;
						GX_FocusControl = edtDeduccion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A596Deduccion = 0;
						n596Deduccion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
					}
					else
					{
						A596Deduccion = context.localUtil.CToN( cgiGet( edtDeduccion_Internalname), ".", ",");
						n596Deduccion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
					}
					n596Deduccion = ((Convert.ToDecimal(0)==A596Deduccion) ? true : false);
					// Total is parsed as its own posted value. No sum or difference of Percepcion
					// and Deduccion is computed or compared anywhere in this method.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtTotal_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtTotal_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TOTAL");
						AnyError = 1;
						GX_FocusControl = edtTotal_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A597Total = 0;
						n597Total = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
					}
					else
					{
						A597Total = context.localUtil.CToN( cgiGet( edtTotal_Internalname), ".", ",");
						n597Total = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
					}
					n597Total = ((Convert.ToDecimal(0)==A597Total) ? true : false);
					// The payment-method text is read before the bank account and employee
					// identity fields. All of them follow only the empty-or-blank-means-null rule,
					// with no format or length check here.
					A598MedioPago = cgiGet( edtMedioPago_Internalname);
					n598MedioPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598MedioPago", A598MedioPago);
					n598MedioPago = (String.IsNullOrEmpty(StringUtil.RTrim( A598MedioPago)) ? true : false);
					A599CtaBancaria = cgiGet( edtCtaBancaria_Internalname);
					n599CtaBancaria = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599CtaBancaria", A599CtaBancaria);
					n599CtaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A599CtaBancaria)) ? true : false);
					// RFCEmpleado is taken as raw text; its shape is not validated in this method,
					// so any non-blank string is accepted and marked non-null.
					A600RFCEmpleado = cgiGet( edtRFCEmpleado_Internalname);
					n600RFCEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600RFCEmpleado", A600RFCEmpleado);
					n600RFCEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A600RFCEmpleado)) ? true : false);
					A601NombreCompleto = cgiGet( edtNombreCompleto_Internalname);
					n601NombreCompleto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601NombreCompleto", A601NombreCompleto);
					n601NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A601NombreCompleto)) ? true : false);
					A602Calle = cgiGet( edtCalle_Internalname);
					n602Calle = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602Calle", A602Calle);
					n602Calle = (String.IsNullOrEmpty(StringUtil.RTrim( A602Calle)) ? true : false);
					A603NumCalle = cgiGet( edtNumCalle_Internalname);
					n603NumCalle = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603NumCalle", A603NumCalle);
					n603NumCalle = (String.IsNullOrEmpty(StringUtil.RTrim( A603NumCalle)) ? true : false);
					A604Colonia = cgiGet( edtColonia_Internalname);
					n604Colonia = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604Colonia", A604Colonia);
					n604Colonia = (String.IsNullOrEmpty(StringUtil.RTrim( A604Colonia)) ? true : false);
					A605CodigoPostal = cgiGet( edtCodigoPostal_Internalname);
					n605CodigoPostal = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605CodigoPostal", A605CodigoPostal);
					n605CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A605CodigoPostal)) ? true : false);
					// CurpEmpleado likewise gets only the blank-to-null test, so a value of the
					// wrong length or characters passes through unchanged.
					A606CurpEmpleado = cgiGet( edtCurpEmpleado_Internalname);
					n606CurpEmpleado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606CurpEmpleado", A606CurpEmpleado);
					n606CurpEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A606CurpEmpleado)) ? true : false);
					// Fecha Pago uses the same VCDate and CToD pair, format argument 2 and picture
					// as Fecha Ingreso. An invalid date adds a GXM_faildate message labelled
					// "Fecha Pago".
					if ( context.localUtil.VCDate( cgiGet( edtFechaPago_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Pago"}), 1, "FECHAPAGO");
						AnyError = 1;
						GX_FocusControl = edtFechaPago_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A607FechaPago = DateTime.MinValue;
						n607FechaPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
					}
					else
					{
						A607FechaPago = context.localUtil.CToD( cgiGet( edtFechaPago_Internalname), 2);
						n607FechaPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
					}
					n607FechaPago = ((DateTime.MinValue==A607FechaPago) ? true : false);
					// Fecha Inicial and Fecha Final are each checked on their own. No ordering
					// between them, or against Fecha Pago, is enforced here, so a start date after
					// the end date is accepted.
					if ( context.localUtil.VCDate( cgiGet( edtFechaInicial_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial"}), 1, "FECHAINICIAL");
						AnyError = 1;
						GX_FocusControl = edtFechaInicial_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A608FechaInicial = DateTime.MinValue;
						n608FechaInicial = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
					}
					else
					{
						A608FechaInicial = context.localUtil.CToD( cgiGet( edtFechaInicial_Internalname), 2);
						n608FechaInicial = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
					}
					n608FechaInicial = ((DateTime.MinValue==A608FechaInicial) ? true : false);
					// Fecha Final is the last date field. An error here moves GX_FocusControl to
					// it, replacing any focus set by an earlier date or number failure.
					if ( context.localUtil.VCDate( cgiGet( edtFechaFinal_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final"}), 1, "FECHAFINAL");
						AnyError = 1;
						GX_FocusControl = edtFechaFinal_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A869FechaFinal = DateTime.MinValue;
						n869FechaFinal = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
					}
					else
					{
						A869FechaFinal = context.localUtil.CToD( cgiGet( edtFechaFinal_Internalname), 2);
						n869FechaFinal = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
					}
					n869FechaFinal = ((DateTime.MinValue==A869FechaFinal) ? true : false);
					A609Departamento = cgiGet( edtDepartamento_Internalname);
					n609Departamento = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609Departamento", A609Departamento);
					n609Departamento = (String.IsNullOrEmpty(StringUtil.RTrim( A609Departamento)) ? true : false);
					A610Puesto = cgiGet( edtPuesto_Internalname);
					n610Puesto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A610Puesto", A610Puesto);
					n610Puesto = (String.IsNullOrEmpty(StringUtil.RTrim( A610Puesto)) ? true : false);
					// SalarioDiario uses the shared amount window. A value of 0 ends up null like
					// every other amount, even when the user entered it on purpose.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSalarioDiario_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtSalarioDiario_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SALARIODIARIO");
						AnyError = 1;
						GX_FocusControl = edtSalarioDiario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A611SalarioDiario = 0;
						n611SalarioDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
					}
					else
					{
						A611SalarioDiario = context.localUtil.CToN( cgiGet( edtSalarioDiario_Internalname), ".", ",");
						n611SalarioDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
					}
					n611SalarioDiario = ((Convert.ToDecimal(0)==A611SalarioDiario) ? true : false);
					// Integer counts use the same 0 through 999999 window as the key and are cast
					// to int, so "3.7" days is stored as 3. A count of 0 then ends up null through
					// the test after the branch.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtDiasHorasExtraDoble_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDiasHorasExtraDoble_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIASHORASEXTRADOBLE");
						AnyError = 1;
						GX_FocusControl = edtDiasHorasExtraDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A612DiasHorasExtraDoble = 0;
						n612DiasHorasExtraDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
					}
					else
					{
						A612DiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( edtDiasHorasExtraDoble_Internalname), ".", ","));
						n612DiasHorasExtraDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
					}
					n612DiasHorasExtraDoble = ((0==A612DiasHorasExtraDoble) ? true : false);
					// The overtime type is free text with only the blank-to-null rule. It is not
					// checked against the day or hour counts around it.
					A613TipoHorasExtrasDoble = cgiGet( edtTipoHorasExtrasDoble_Internalname);
					n613TipoHorasExtrasDoble = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613TipoHorasExtrasDoble", A613TipoHorasExtrasDoble);
					n613TipoHorasExtrasDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A613TipoHorasExtrasDoble)) ? true : false);
					// The hour count repeats the day-count handling: a value outside 0 through
					// 999999 raises GXM_badnum, and an accepted value is truncated to int.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDoble_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDoble_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CANTIDADHORASEXTRASDOBLE");
						AnyError = 1;
						GX_FocusControl = edtCantidadHorasExtrasDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A614CantidadHorasExtrasDoble = 0;
						n614CantidadHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
					}
					else
					{
						A614CantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDoble_Internalname), ".", ","));
						n614CantidadHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
					}
					n614CantidadHorasExtrasDoble = ((0==A614CantidadHorasExtrasDoble) ? true : false);
					// The double-overtime amount is checked independently of its day and hour
					// counts. No product or total of them is computed here.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDoble_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDoble_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTEHORASEXTRASDOBLE");
						AnyError = 1;
						GX_FocusControl = edtImporteHorasExtrasDoble_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A615ImporteHorasExtrasDoble = 0;
						n615ImporteHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
					}
					else
					{
						A615ImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDoble_Internalname), ".", ",");
						n615ImporteHorasExtrasDoble = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
					}
					n615ImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A615ImporteHorasExtrasDoble) ? true : false);
					// The Sunday overtime group repeats the double-overtime pattern: a day count,
					// a text type, an hour count and an amount, each validated and null-flagged on
					// its own.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtDiasHorasExtraDomingo_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDiasHorasExtraDomingo_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIASHORASEXTRADOMINGO");
						AnyError = 1;
						GX_FocusControl = edtDiasHorasExtraDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A616DiasHorasExtraDomingo = 0;
						n616DiasHorasExtraDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
					}
					else
					{
						A616DiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( edtDiasHorasExtraDomingo_Internalname), ".", ","));
						n616DiasHorasExtraDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
					}
					n616DiasHorasExtraDomingo = ((0==A616DiasHorasExtraDomingo) ? true : false);
					A617TipoHorasExtrasDomingo = cgiGet( edtTipoHorasExtrasDomingo_Internalname);
					n617TipoHorasExtrasDomingo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A617TipoHorasExtrasDomingo", A617TipoHorasExtrasDomingo);
					n617TipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A617TipoHorasExtrasDomingo)) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDomingo_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDomingo_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CANTIDADHORASEXTRASDOMINGO");
						AnyError = 1;
						GX_FocusControl = edtCantidadHorasExtrasDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A618CantidadHorasExtrasDomingo = 0;
						n618CantidadHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
					}
					else
					{
						A618CantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( edtCantidadHorasExtrasDomingo_Internalname), ".", ","));
						n618CantidadHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
					}
					n618CantidadHorasExtrasDomingo = ((0==A618CantidadHorasExtrasDomingo) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDomingo_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDomingo_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTEHORASEXTRASDOMINGO");
						AnyError = 1;
						GX_FocusControl = edtImporteHorasExtrasDomingo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A619ImporteHorasExtrasDomingo = 0;
						n619ImporteHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
					}
					else
					{
						A619ImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( edtImporteHorasExtrasDomingo_Internalname), ".", ",");
						n619ImporteHorasExtrasDomingo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
					}
					n619ImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A619ImporteHorasExtrasDomingo) ? true : false);
					// The combo box gets its CurrentValue from the post as well as the A620
					// attribute, so the rendered selection and the stored value both reflect the
					// submitted option. Nothing here checks the value against the combo's items.
					cmbMedioFormaPago.CurrentValue = cgiGet( cmbMedioFormaPago_Internalname);
					A620MedioFormaPago = cgiGet( cmbMedioFormaPago_Internalname);
					n620MedioFormaPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620MedioFormaPago", A620MedioFormaPago);
					n620MedioFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A620MedioFormaPago)) ? true : false);
					// TotalPagado uses the shared amount window and the zero-means-null rule. It
					// is read as its own value and is not derived from Total or any other amount
					// here.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenTotalPagado_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenTotalPagado_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENTOTALPAGADO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenTotalPagado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A872ImportacionQuadarenTotalPagado = 0;
						n872ImportacionQuadarenTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
					}
					else
					{
						A872ImportacionQuadarenTotalPagado = context.localUtil.CToN( cgiGet( edtImportacionQuadarenTotalPagado_Internalname), ".", ",");
						n872ImportacionQuadarenTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
					}
					n872ImportacionQuadarenTotalPagado = ((Convert.ToDecimal(0)==A872ImportacionQuadarenTotalPagado) ? true : false);
					// Years of service accept only 0 through 9999, a narrower window than the
					// other counts. That window fits in a short, so the cast below cannot overflow
					// once the check has passed.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenNumAniosSer_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenNumAniosSer_Internalname), ".", ",") <= Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENNUMANIOSSER");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenNumAniosSer_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A873ImportacionQuadarenNumAniosSer = 0;
						n873ImportacionQuadarenNumAniosSer = false;
						// The echo for this field uses width 4 with no decimals, matching its 0
						// through 9999 window.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
					}
					else
					{
						A873ImportacionQuadarenNumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportacionQuadarenNumAniosSer_Internalname), ".", ","));
						n873ImportacionQuadarenNumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
					}
					n873ImportacionQuadarenNumAniosSer = ((0==A873ImportacionQuadarenNumAniosSer) ? true : false);
					// The remaining amount fields from USMO through SubsidioCausado repeat the
					// amount pattern, with their own field names in messages and focus.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenUSMO_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenUSMO_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENUSMO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenUSMO_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A874ImportacionQuadarenUSMO = 0;
						n874ImportacionQuadarenUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
					}
					else
					{
						A874ImportacionQuadarenUSMO = context.localUtil.CToN( cgiGet( edtImportacionQuadarenUSMO_Internalname), ".", ",");
						n874ImportacionQuadarenUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
					}
					n874ImportacionQuadarenUSMO = ((Convert.ToDecimal(0)==A874ImportacionQuadarenUSMO) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoAcu_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoAcu_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENINGRESOACU");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenIngresoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A875ImportacionQuadarenIngresoAcu = 0;
						n875ImportacionQuadarenIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
					}
					else
					{
						A875ImportacionQuadarenIngresoAcu = context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoAcu_Internalname), ".", ",");
						n875ImportacionQuadarenIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
					}
					n875ImportacionQuadarenIngresoAcu = ((Convert.ToDecimal(0)==A875ImportacionQuadarenIngresoAcu) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoNoAcu_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoNoAcu_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENINGRESONOACU");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenIngresoNoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A876ImportacionQuadarenIngresoNoAcu = 0;
						n876ImportacionQuadarenIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
					}
					else
					{
						A876ImportacionQuadarenIngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportacionQuadarenIngresoNoAcu_Internalname), ".", ",");
						n876ImportacionQuadarenIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
					}
					n876ImportacionQuadarenIngresoNoAcu = ((Convert.ToDecimal(0)==A876ImportacionQuadarenIngresoNoAcu) ? true : false);
					// JubTotalUnaExhibicion, JubTotalParcialidad and JubMontoDiario are validated
					// separately. No relation among the three is checked in this method.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalUnaExhibicion_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalUnaExhibicion_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENJUBTOTALUNAEXHIBICION");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenJubTotalUnaExhibicion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A915ImportacionQuadarenJubTotalUnaExhibicion = 0;
						n915ImportacionQuadarenJubTotalUnaExhibicion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
					}
					else
					{
						A915ImportacionQuadarenJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalUnaExhibicion_Internalname), ".", ",");
						n915ImportacionQuadarenJubTotalUnaExhibicion = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
					}
					n915ImportacionQuadarenJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A915ImportacionQuadarenJubTotalUnaExhibicion) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalParcialidad_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalParcialidad_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENJUBTOTALPARCIALIDAD");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenJubTotalParcialidad_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A916ImportacionQuadarenJubTotalParcialidad = 0;
						n916ImportacionQuadarenJubTotalParcialidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
					}
					else
					{
						A916ImportacionQuadarenJubTotalParcialidad = context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubTotalParcialidad_Internalname), ".", ",");
						n916ImportacionQuadarenJubTotalParcialidad = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
					}
					n916ImportacionQuadarenJubTotalParcialidad = ((Convert.ToDecimal(0)==A916ImportacionQuadarenJubTotalParcialidad) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubMontoDiario_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubMontoDiario_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENJUBMONTODIARIO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenJubMontoDiario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A917ImportacionQuadarenJubMontoDiario = 0;
						n917ImportacionQuadarenJubMontoDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
					}
					else
					{
						A917ImportacionQuadarenJubMontoDiario = context.localUtil.CToN( cgiGet( edtImportacionQuadarenJubMontoDiario_Internalname), ".", ",");
						n917ImportacionQuadarenJubMontoDiario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
					}
					n917ImportacionQuadarenJubMontoDiario = ((Convert.ToDecimal(0)==A917ImportacionQuadarenJubMontoDiario) ? true : false);
					// SubsidioCausado is the last visible field parsed. After it, every A
					// attribute and n flag holds its final value for this post.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenSubsidioCausado_Internalname), ".", ",") >= Convert.ToDecimal( -(Convert.ToDecimal(9999999999.99m)) )) && ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenSubsidioCausado_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENSUBSIDIOCAUSADO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenSubsidioCausado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A934ImportacionQuadarenSubsidioCausado = 0;
						n934ImportacionQuadarenSubsidioCausado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
					}
					else
					{
						A934ImportacionQuadarenSubsidioCausado = context.localUtil.CToN( cgiGet( edtImportacionQuadarenSubsidioCausado_Internalname), ".", ",");
						n934ImportacionQuadarenSubsidioCausado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
					}
					n934ImportacionQuadarenSubsidioCausado = ((Convert.ToDecimal(0)==A934ImportacionQuadarenSubsidioCausado) ? true : false);
					/* Read saved values. */
					Z580ImportacionQuadarenId = (int)(context.localUtil.CToN( cgiGet( "Z580ImportacionQuadarenId"), ".", ","));
					Z581Plaza = cgiGet( "Z581Plaza");
					// Each null flag is recomputed from the A value, not from the Z value just
					// read, so it repeats the result already set above. The Z fields get no null
					// flag of their own here.
					n581Plaza = (String.IsNullOrEmpty(StringUtil.RTrim( A581Plaza)) ? true : false);
					Z582Ejercicio = cgiGet( "Z582Ejercicio");
					n582Ejercicio = (String.IsNullOrEmpty(StringUtil.RTrim( A582Ejercicio)) ? true : false);
					Z583Periodo = cgiGet( "Z583Periodo");
					n583Periodo = (String.IsNullOrEmpty(StringUtil.RTrim( A583Periodo)) ? true : false);
					Z584NumEmpleado = cgiGet( "Z584NumEmpleado");
					n584NumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A584NumEmpleado)) ? true : false);
					Z585NumRecibo = cgiGet( "Z585NumRecibo");
					n585NumRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A585NumRecibo)) ? true : false);
					Z586RegimenContratacion = cgiGet( "Z586RegimenContratacion");
					n586RegimenContratacion = (String.IsNullOrEmpty(StringUtil.RTrim( A586RegimenContratacion)) ? true : false);
					Z587Banco = cgiGet( "Z587Banco");
					n587Banco = (String.IsNullOrEmpty(StringUtil.RTrim( A587Banco)) ? true : false);
					// Saved dates are parsed with format argument 0 rather than the 2 used for the
					// visible date fields, and they are not passed through VCDate first.
					Z588FechaIngreso = context.localUtil.CToD( cgiGet( "Z588FechaIngreso"), 0);
					n588FechaIngreso = ((DateTime.MinValue==A588FechaIngreso) ? true : false);
					Z589RiesgoPuesto = cgiGet( "Z589RiesgoPuesto");
					n589RiesgoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A589RiesgoPuesto)) ? true : false);
					Z590TipoContrato = cgiGet( "Z590TipoContrato");
					n590TipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A590TipoContrato)) ? true : false);
					Z591TipoNomina = cgiGet( "Z591TipoNomina");
					n591TipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A591TipoNomina)) ? true : false);
					Z592Jornada = cgiGet( "Z592Jornada");
					n592Jornada = (String.IsNullOrEmpty(StringUtil.RTrim( A592Jornada)) ? true : false);
					Z593OrigenRecurso = cgiGet( "Z593OrigenRecurso");
					n593OrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A593OrigenRecurso)) ? true : false);
					// Saved amounts are parsed with the same "." and "," arguments as the visible
					// amounts, but keep whatever value CToN returns, with no bounds applied.
					Z594Percepcion = context.localUtil.CToN( cgiGet( "Z594Percepcion"), ".", ",");
					n594Percepcion = ((Convert.ToDecimal(0)==A594Percepcion) ? true : false);
					Z595Periodicidad = cgiGet( "Z595Periodicidad");
					n595Periodicidad = (String.IsNullOrEmpty(StringUtil.RTrim( A595Periodicidad)) ? true : false);
					Z596Deduccion = context.localUtil.CToN( cgiGet( "Z596Deduccion"), ".", ",");
					n596Deduccion = ((Convert.ToDecimal(0)==A596Deduccion) ? true : false);
					Z597Total = context.localUtil.CToN( cgiGet( "Z597Total"), ".", ",");
					n597Total = ((Convert.ToDecimal(0)==A597Total) ? true : false);
					Z598MedioPago = cgiGet( "Z598MedioPago");
					n598MedioPago = (String.IsNullOrEmpty(StringUtil.RTrim( A598MedioPago)) ? true : false);
					Z599CtaBancaria = cgiGet( "Z599CtaBancaria");
					n599CtaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A599CtaBancaria)) ? true : false);
					Z600RFCEmpleado = cgiGet( "Z600RFCEmpleado");
					n600RFCEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A600RFCEmpleado)) ? true : false);
					Z601NombreCompleto = cgiGet( "Z601NombreCompleto");
					n601NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A601NombreCompleto)) ? true : false);
					Z602Calle = cgiGet( "Z602Calle");
					n602Calle = (String.IsNullOrEmpty(StringUtil.RTrim( A602Calle)) ? true : false);
					Z603NumCalle = cgiGet( "Z603NumCalle");
					n603NumCalle = (String.IsNullOrEmpty(StringUtil.RTrim( A603NumCalle)) ? true : false);
					Z604Colonia = cgiGet( "Z604Colonia");
					n604Colonia = (String.IsNullOrEmpty(StringUtil.RTrim( A604Colonia)) ? true : false);
					Z605CodigoPostal = cgiGet( "Z605CodigoPostal");
					n605CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A605CodigoPostal)) ? true : false);
					Z606CurpEmpleado = cgiGet( "Z606CurpEmpleado");
					n606CurpEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A606CurpEmpleado)) ? true : false);
					Z607FechaPago = context.localUtil.CToD( cgiGet( "Z607FechaPago"), 0);
					n607FechaPago = ((DateTime.MinValue==A607FechaPago) ? true : false);
					Z608FechaInicial = context.localUtil.CToD( cgiGet( "Z608FechaInicial"), 0);
					n608FechaInicial = ((DateTime.MinValue==A608FechaInicial) ? true : false);
					Z869FechaFinal = context.localUtil.CToD( cgiGet( "Z869FechaFinal"), 0);
					n869FechaFinal = ((DateTime.MinValue==A869FechaFinal) ? true : false);
					Z609Departamento = cgiGet( "Z609Departamento");
					n609Departamento = (String.IsNullOrEmpty(StringUtil.RTrim( A609Departamento)) ? true : false);
					Z610Puesto = cgiGet( "Z610Puesto");
					n610Puesto = (String.IsNullOrEmpty(StringUtil.RTrim( A610Puesto)) ? true : false);
					Z611SalarioDiario = context.localUtil.CToN( cgiGet( "Z611SalarioDiario"), ".", ",");
					n611SalarioDiario = ((Convert.ToDecimal(0)==A611SalarioDiario) ? true : false);
					// Saved counts are cast from decimal to int without the window used for the
					// visible counts.
					Z612DiasHorasExtraDoble = (int)(context.localUtil.CToN( cgiGet( "Z612DiasHorasExtraDoble"), ".", ","));
					n612DiasHorasExtraDoble = ((0==A612DiasHorasExtraDoble) ? true : false);
					Z613TipoHorasExtrasDoble = cgiGet( "Z613TipoHorasExtrasDoble");
					n613TipoHorasExtrasDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A613TipoHorasExtrasDoble)) ? true : false);
					Z614CantidadHorasExtrasDoble = (int)(context.localUtil.CToN( cgiGet( "Z614CantidadHorasExtrasDoble"), ".", ","));
					n614CantidadHorasExtrasDoble = ((0==A614CantidadHorasExtrasDoble) ? true : false);
					Z615ImporteHorasExtrasDoble = context.localUtil.CToN( cgiGet( "Z615ImporteHorasExtrasDoble"), ".", ",");
					n615ImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A615ImporteHorasExtrasDoble) ? true : false);
					Z616DiasHorasExtraDomingo = (int)(context.localUtil.CToN( cgiGet( "Z616DiasHorasExtraDomingo"), ".", ","));
					n616DiasHorasExtraDomingo = ((0==A616DiasHorasExtraDomingo) ? true : false);
					Z617TipoHorasExtrasDomingo = cgiGet( "Z617TipoHorasExtrasDomingo");
					n617TipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A617TipoHorasExtrasDomingo)) ? true : false);
					Z618CantidadHorasExtrasDomingo = (int)(context.localUtil.CToN( cgiGet( "Z618CantidadHorasExtrasDomingo"), ".", ","));
					n618CantidadHorasExtrasDomingo = ((0==A618CantidadHorasExtrasDomingo) ? true : false);
					Z619ImporteHorasExtrasDomingo = context.localUtil.CToN( cgiGet( "Z619ImporteHorasExtrasDomingo"), ".", ",");
					n619ImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A619ImporteHorasExtrasDomingo) ? true : false);
					Z620MedioFormaPago = cgiGet( "Z620MedioFormaPago");
					n620MedioFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A620MedioFormaPago)) ? true : false);
					Z872ImportacionQuadarenTotalPagado = context.localUtil.CToN( cgiGet( "Z872ImportacionQuadarenTotalPagado"), ".", ",");
					n872ImportacionQuadarenTotalPagado = ((Convert.ToDecimal(0)==A872ImportacionQuadarenTotalPagado) ? true : false);
					// An explicit cast from decimal to short throws OverflowException when the
					// value is outside the short range. No range check guards this saved value.
					Z873ImportacionQuadarenNumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z873ImportacionQuadarenNumAniosSer"), ".", ","));
					n873ImportacionQuadarenNumAniosSer = ((0==A873ImportacionQuadarenNumAniosSer) ? true : false);
					Z874ImportacionQuadarenUSMO = context.localUtil.CToN( cgiGet( "Z874ImportacionQuadarenUSMO"), ".", ",");
					n874ImportacionQuadarenUSMO = ((Convert.ToDecimal(0)==A874ImportacionQuadarenUSMO) ? true : false);
					Z875ImportacionQuadarenIngresoAcu = context.localUtil.CToN( cgiGet( "Z875ImportacionQuadarenIngresoAcu"), ".", ",");
					n875ImportacionQuadarenIngresoAcu = ((Convert.ToDecimal(0)==A875ImportacionQuadarenIngresoAcu) ? true : false);
					Z876ImportacionQuadarenIngresoNoAcu = context.localUtil.CToN( cgiGet( "Z876ImportacionQuadarenIngresoNoAcu"), ".", ",");
					n876ImportacionQuadarenIngresoNoAcu = ((Convert.ToDecimal(0)==A876ImportacionQuadarenIngresoNoAcu) ? true : false);
					Z915ImportacionQuadarenJubTotalUnaExhibicion = context.localUtil.CToN( cgiGet( "Z915ImportacionQuadarenJubTotalUnaExhibicion"), ".", ",");
					n915ImportacionQuadarenJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A915ImportacionQuadarenJubTotalUnaExhibicion) ? true : false);
					Z916ImportacionQuadarenJubTotalParcialidad = context.localUtil.CToN( cgiGet( "Z916ImportacionQuadarenJubTotalParcialidad"), ".", ",");
					n916ImportacionQuadarenJubTotalParcialidad = ((Convert.ToDecimal(0)==A916ImportacionQuadarenJubTotalParcialidad) ? true : false);
					Z917ImportacionQuadarenJubMontoDiario = context.localUtil.CToN( cgiGet( "Z917ImportacionQuadarenJubMontoDiario"), ".", ",");
					n917ImportacionQuadarenJubMontoDiario = ((Convert.ToDecimal(0)==A917ImportacionQuadarenJubMontoDiario) ? true : false);
					Z934ImportacionQuadarenSubsidioCausado = context.localUtil.CToN( cgiGet( "Z934ImportacionQuadarenSubsidioCausado"), ".", ",");
					n934ImportacionQuadarenSubsidioCausado = ((Convert.ToDecimal(0)==A934ImportacionQuadarenSubsidioCausado) ? true : false);
					// IsConfirmed and IsModified are read from hidden fields of those names and
					// cast to short, again with no range check.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// Gx_mode is read twice. Only the value posted as vMODE remains, because the
					// second read replaces the first.
					Gx_mode = cgiGet( "Mode");
					Gx_mode = cgiGet( "vMODE");
					// On POST, standaloneNotModal runs only after every posted value, saved copy
					// and mode has been loaded, so it works with the submitted state.
					// standaloneModal is not called on this path.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request standaloneNotModal runs before the mode is chosen,
					// which is the reverse of the POST order, where the mode is read first.
					standaloneNotModal( ) ;
					// A first web parameter of exactly "viewer" opens an existing record
					// read-only. Any other value, including an empty one, starts insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// The mode is set to DSP and echoed before the key is read, so the fetch
						// below runs with Gx_mode already in display mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The key comes from the next request parameter through NumberUtil.Val
						// with "." as the decimal point, then is cast to int. The 0 through 999999
						// check used on POST is not applied here. For example "17" opens key 17,
						// and "17.8" also opens 17.
						A580ImportacionQuadarenId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
						// getEqualNoModal runs with A580 already holding that key and its echo
						// already queued.
						getEqualNoModal( ) ;
						// DSP is assigned and echoed again after the fetch, so the response
						// reports DSP whatever Gx_mode holds when getEqualNoModal returns.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The standard buttons are disabled before standaloneModal runs, so
						// standaloneModal sees display mode with the buttons already off.
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						/* Insert mode */
						Gx_mode = "INS";
						// In insert mode only the mode is echoed. No key is read from the request,
						// so A580 keeps the value it already holds from the earlier steps.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// standaloneModal runs last on both non-POST paths, after the mode has
						// been fixed.
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
