/*
 * Loads one imported receipt by its key, sends its fields to the Ajax response, and checks its
 * date fields. Load1L56 runs cursor 2 with A580ImportacionQuadarenId. It copies each column and
 * its null flag into the A-attributes, echoes each value to the client, and then calls ZM1L56 and
 * OnLoadActions1L56. CheckExtendedTable1L56 sets Gx_BScreen, calls standaloneModal, and then
 * checks the four date attributes, queuing messages and setting AnyError. GetKey1L56 only tests
 * whether the key exists, using cursor 3, and sets RcdFound56 to 1 or 0. The key must be set
 * before either read, and the date checks only make sense after the attributes hold the values to
 * validate.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class importacionquadaren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the receipt whose key is A580ImportacionQuadarenId through cursor 2 into the
		/// A-attributes and their n-flags, then echoes each value to the Ajax response. Set the key
		/// before calling. When no row comes back, RcdFound56 and every attribute keep whatever
		/// values they held before, so the caller must reset them if a miss matters.
		/// </summary>
		protected void Load1L56( )
		{
			/* Using cursor T001L4 */
			pr_default.execute(2, new Object[] {A580ImportacionQuadarenId});
			// Any status other than 101 takes the found branch. Status 101 is the only one this
			// test treats as no row.
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound56 = 1;
				// Each attribute is filled from index 0 of its cursor buffer, so only the first
				// row returned is used. Each value is followed by its n-flag from the same buffer
				// position.
				A581Plaza = T001L4_A581Plaza[0];
				n581Plaza = T001L4_n581Plaza[0];
				// Text values are sent under the attribute's own name exactly as stored. Dates and
				// numbers below are turned into text before they are sent.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581Plaza", A581Plaza);
				A582Ejercicio = T001L4_A582Ejercicio[0];
				n582Ejercicio = T001L4_n582Ejercicio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582Ejercicio", A582Ejercicio);
				A583Periodo = T001L4_A583Periodo[0];
				n583Periodo = T001L4_n583Periodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583Periodo", A583Periodo);
				A584NumEmpleado = T001L4_A584NumEmpleado[0];
				n584NumEmpleado = T001L4_n584NumEmpleado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A584NumEmpleado", A584NumEmpleado);
				A585NumRecibo = T001L4_A585NumRecibo[0];
				n585NumRecibo = T001L4_n585NumRecibo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585NumRecibo", A585NumRecibo);
				A586RegimenContratacion = T001L4_A586RegimenContratacion[0];
				n586RegimenContratacion = T001L4_n586RegimenContratacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586RegimenContratacion", A586RegimenContratacion);
				A587Banco = T001L4_A587Banco[0];
				n587Banco = T001L4_n587Banco[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587Banco", A587Banco);
				A588FechaIngreso = T001L4_A588FechaIngreso[0];
				n588FechaIngreso = T001L4_n588FechaIngreso[0];
				// Dates go to the client as text formatted with the mask "99/99/9999". FechaPago,
				// FechaInicial and FechaFinal are formatted the same way.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
				A589RiesgoPuesto = T001L4_A589RiesgoPuesto[0];
				n589RiesgoPuesto = T001L4_n589RiesgoPuesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589RiesgoPuesto", A589RiesgoPuesto);
				A590TipoContrato = T001L4_A590TipoContrato[0];
				n590TipoContrato = T001L4_n590TipoContrato[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590TipoContrato", A590TipoContrato);
				A591TipoNomina = T001L4_A591TipoNomina[0];
				n591TipoNomina = T001L4_n591TipoNomina[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591TipoNomina", A591TipoNomina);
				A592Jornada = T001L4_A592Jornada[0];
				n592Jornada = T001L4_n592Jornada[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592Jornada", A592Jornada);
				A593OrigenRecurso = T001L4_A593OrigenRecurso[0];
				n593OrigenRecurso = T001L4_n593OrigenRecurso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593OrigenRecurso", A593OrigenRecurso);
				A594Percepcion = T001L4_A594Percepcion[0];
				n594Percepcion = T001L4_n594Percepcion[0];
				// Money amounts go through Str with width 14 and 2 decimals, and LTrim then strips
				// the left padding. For example, 1234.5 becomes "1234.50" rather than a
				// right-aligned 14-character field.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
				A595Periodicidad = T001L4_A595Periodicidad[0];
				n595Periodicidad = T001L4_n595Periodicidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595Periodicidad", A595Periodicidad);
				A596Deduccion = T001L4_A596Deduccion[0];
				n596Deduccion = T001L4_n596Deduccion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
				A597Total = T001L4_A597Total[0];
				n597Total = T001L4_n597Total[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
				A598MedioPago = T001L4_A598MedioPago[0];
				n598MedioPago = T001L4_n598MedioPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598MedioPago", A598MedioPago);
				A599CtaBancaria = T001L4_A599CtaBancaria[0];
				n599CtaBancaria = T001L4_n599CtaBancaria[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599CtaBancaria", A599CtaBancaria);
				A600RFCEmpleado = T001L4_A600RFCEmpleado[0];
				n600RFCEmpleado = T001L4_n600RFCEmpleado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600RFCEmpleado", A600RFCEmpleado);
				A601NombreCompleto = T001L4_A601NombreCompleto[0];
				n601NombreCompleto = T001L4_n601NombreCompleto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601NombreCompleto", A601NombreCompleto);
				A602Calle = T001L4_A602Calle[0];
				n602Calle = T001L4_n602Calle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602Calle", A602Calle);
				A603NumCalle = T001L4_A603NumCalle[0];
				n603NumCalle = T001L4_n603NumCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603NumCalle", A603NumCalle);
				A604Colonia = T001L4_A604Colonia[0];
				n604Colonia = T001L4_n604Colonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604Colonia", A604Colonia);
				A605CodigoPostal = T001L4_A605CodigoPostal[0];
				n605CodigoPostal = T001L4_n605CodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605CodigoPostal", A605CodigoPostal);
				A606CurpEmpleado = T001L4_A606CurpEmpleado[0];
				n606CurpEmpleado = T001L4_n606CurpEmpleado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606CurpEmpleado", A606CurpEmpleado);
				A607FechaPago = T001L4_A607FechaPago[0];
				n607FechaPago = T001L4_n607FechaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
				A608FechaInicial = T001L4_A608FechaInicial[0];
				n608FechaInicial = T001L4_n608FechaInicial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
				A869FechaFinal = T001L4_A869FechaFinal[0];
				n869FechaFinal = T001L4_n869FechaFinal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
				A609Departamento = T001L4_A609Departamento[0];
				n609Departamento = T001L4_n609Departamento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609Departamento", A609Departamento);
				A610Puesto = T001L4_A610Puesto[0];
				n610Puesto = T001L4_n610Puesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A610Puesto", A610Puesto);
				A611SalarioDiario = T001L4_A611SalarioDiario[0];
				n611SalarioDiario = T001L4_n611SalarioDiario[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
				A612DiasHorasExtraDoble = T001L4_A612DiasHorasExtraDoble[0];
				n612DiasHorasExtraDoble = T001L4_n612DiasHorasExtraDoble[0];
				// Whole-number counts are cast to decimal so the same Str overload can be used,
				// with width 6 and no decimals. A count of 3 is sent as "3".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
				A613TipoHorasExtrasDoble = T001L4_A613TipoHorasExtrasDoble[0];
				n613TipoHorasExtrasDoble = T001L4_n613TipoHorasExtrasDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613TipoHorasExtrasDoble", A613TipoHorasExtrasDoble);
				A614CantidadHorasExtrasDoble = T001L4_A614CantidadHorasExtrasDoble[0];
				n614CantidadHorasExtrasDoble = T001L4_n614CantidadHorasExtrasDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
				A615ImporteHorasExtrasDoble = T001L4_A615ImporteHorasExtrasDoble[0];
				n615ImporteHorasExtrasDoble = T001L4_n615ImporteHorasExtrasDoble[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
				A616DiasHorasExtraDomingo = T001L4_A616DiasHorasExtraDomingo[0];
				n616DiasHorasExtraDomingo = T001L4_n616DiasHorasExtraDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
				A617TipoHorasExtrasDomingo = T001L4_A617TipoHorasExtrasDomingo[0];
				n617TipoHorasExtrasDomingo = T001L4_n617TipoHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A617TipoHorasExtrasDomingo", A617TipoHorasExtrasDomingo);
				A618CantidadHorasExtrasDomingo = T001L4_A618CantidadHorasExtrasDomingo[0];
				n618CantidadHorasExtrasDomingo = T001L4_n618CantidadHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
				A619ImporteHorasExtrasDomingo = T001L4_A619ImporteHorasExtrasDomingo[0];
				n619ImporteHorasExtrasDomingo = T001L4_n619ImporteHorasExtrasDomingo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
				A620MedioFormaPago = T001L4_A620MedioFormaPago[0];
				n620MedioFormaPago = T001L4_n620MedioFormaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620MedioFormaPago", A620MedioFormaPago);
				A872ImportacionQuadarenTotalPagado = T001L4_A872ImportacionQuadarenTotalPagado[0];
				n872ImportacionQuadarenTotalPagado = T001L4_n872ImportacionQuadarenTotalPagado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
				A873ImportacionQuadarenNumAniosSer = T001L4_A873ImportacionQuadarenNumAniosSer[0];
				n873ImportacionQuadarenNumAniosSer = T001L4_n873ImportacionQuadarenNumAniosSer[0];
				// This count uses width 4 instead of the width 6 used for the other counts.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
				A874ImportacionQuadarenUSMO = T001L4_A874ImportacionQuadarenUSMO[0];
				n874ImportacionQuadarenUSMO = T001L4_n874ImportacionQuadarenUSMO[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
				A875ImportacionQuadarenIngresoAcu = T001L4_A875ImportacionQuadarenIngresoAcu[0];
				n875ImportacionQuadarenIngresoAcu = T001L4_n875ImportacionQuadarenIngresoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
				A876ImportacionQuadarenIngresoNoAcu = T001L4_A876ImportacionQuadarenIngresoNoAcu[0];
				n876ImportacionQuadarenIngresoNoAcu = T001L4_n876ImportacionQuadarenIngresoNoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
				A915ImportacionQuadarenJubTotalUnaExhibicion = T001L4_A915ImportacionQuadarenJubTotalUnaExhibicion[0];
				n915ImportacionQuadarenJubTotalUnaExhibicion = T001L4_n915ImportacionQuadarenJubTotalUnaExhibicion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
				A916ImportacionQuadarenJubTotalParcialidad = T001L4_A916ImportacionQuadarenJubTotalParcialidad[0];
				n916ImportacionQuadarenJubTotalParcialidad = T001L4_n916ImportacionQuadarenJubTotalParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
				A917ImportacionQuadarenJubMontoDiario = T001L4_A917ImportacionQuadarenJubMontoDiario[0];
				n917ImportacionQuadarenJubMontoDiario = T001L4_n917ImportacionQuadarenJubMontoDiario[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
				A934ImportacionQuadarenSubsidioCausado = T001L4_A934ImportacionQuadarenSubsidioCausado[0];
				n934ImportacionQuadarenSubsidioCausado = T001L4_n934ImportacionQuadarenSubsidioCausado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
				// Runs only on the found branch, after every attribute and n-flag has been
				// assigned, and is passed -5.
				ZM1L56( -5) ;
			}
			// The cursor is closed on both branches, so cursor 2 is released before
			// OnLoadActions1L56 runs.
			pr_default.close(2);
			// Called whether or not a row was found. Its body is empty, so at present it changes
			// nothing.
			OnLoadActions1L56( ) ;
		}

		/// <summary>
		/// Empty hook invoked at the end of Load1L56. Anything added here would also run after a
		/// miss, when the attributes may hold stale values.
		/// </summary>
		protected void OnLoadActions1L56( )
		{
		}

		/// <summary>
		/// Validates the current attribute values rather than reading the database. AnyError is
		/// only ever set to 1 here and never back to 0, so a caller must clear it before calling if
		/// it wants a fresh result.
		/// </summary>
		protected void CheckExtendedTable1L56( )
		{
			// Gx_BScreen is set to 1 before standaloneModal is called and is still 1 when this
			// method returns.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// A date passes when it equals DateTime.MinValue or falls on or after 1 January 1753.
			// For example, 31 December 1752 fails and queues a message, while DateTime.MinValue is
			// let through.
			if ( ! ( (DateTime.MinValue==A588FechaIngreso) || ( A588FechaIngreso >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				// Adds the message with id "OutOfRange" and type 1. The remaining checks still run
				// after a failure, so one pass can queue up to four messages.
				GX_msglist.addItem("Campo Fecha Ingreso fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same rule as FechaIngreso, applied to FechaPago.
			if ( ! ( (DateTime.MinValue==A607FechaPago) || ( A607FechaPago >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Pago fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same rule again, applied to FechaInicial.
			if ( ! ( (DateTime.MinValue==A608FechaInicial) || ( A608FechaInicial >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Inicial fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// FechaFinal is checked only against the same lower bound; nothing here compares it
			// with FechaInicial.
			if ( ! ( (DateTime.MinValue==A869FechaFinal) || ( A869FechaFinal >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Final fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Empty: this check opens no cursors, so there is nothing to close.
		/// </summary>
		protected void CloseExtendedTableCursors1L56( )
		{
		}

		/// <summary>
		/// Empty, so enabling and disabling controls has no effect in this code.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row exists for A580ImportacionQuadarenId, using cursor 3. No
		/// attributes are loaded and nothing is sent to the client.
		/// </summary>
		protected void GetKey1L56( )
		{
			/* Using cursor T001L5 */
			pr_default.execute(3, new Object[] {A580ImportacionQuadarenId});
			// Uses the same rule as Load1L56: any status other than 101 means a row exists.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound56 = 1;
			}
			else
			{
				// Unlike Load1L56, this resets RcdFound56 on a miss. After GetKey1L56, RcdFound56
				// always describes the key just looked up.
				RcdFound56 = 0;
			}
			// Closed after the status is read on both branches, so cursor 3 is not left open
			// between calls.
			pr_default.close(3);
		}

	}
}
