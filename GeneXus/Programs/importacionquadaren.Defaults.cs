/*
 * Resets every field of one record held by a partial web-form class to a blank value, sends each
 * blank value to the browser through the AJAX response, and registers the stylesheets and scripts
 * the page loads. InitAll1L56 clears the key field and then calls InitializeNonKey1L56, so a full
 * reset covers the key plus all non-key fields, while calling InitializeNonKey1L56 alone leaves
 * the key as it was. Every non-key field goes through the same steps: assign the blank value,
 * clear its n-prefixed companion flag, send the value to the client, and then recompute the flag
 * from whether the value is blank. Strings are sent as they are, dates through a "99/99/9999"
 * picture, and numbers as fixed-width text that is left-trimmed. define_styles adds two fixed
 * stylesheets and then every script source listed on the form, and include_jscripts adds two fixed
 * script files.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using System.Security;
using GeneXus.Attributes;
using GeneXus.Http;
namespace GeneXus.Programs {
    public partial class importacionquadaren : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Blanks each non-key field and its companion flag in a fixed order. Strings become "",
        /// dates DateTime.MinValue, and decimal or integer fields 0. Each flag is first forced to
        /// false and then recomputed from the value just assigned. Since every assigned value is
        /// blank, every flag ends up true once the method returns; for example A581Plaza is "",
        /// RTrim("") is "", IsNullOrEmpty returns true, and so n581Plaza becomes true. The key
        /// field A580ImportacionQuadarenId is not touched here, so its value survives this reset.
        /// </summary>
        protected void InitializeNonKey1L56( )
        {
            A581Plaza = "";
            n581Plaza = false;
            // Puts the field's current value into the AJAX response under its field name, so the
            // client-side control shows the cleared value without a full page reload. This runs
            // before the flag is recomputed on the next line, so the flag plays no part in what is
            // sent.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581Plaza", A581Plaza);
            // RTrim runs before the emptiness test, so a value made only of spaces counts as blank
            // just as "" does. Here the value is always "", so the flag always ends true.
            n581Plaza = (String.IsNullOrEmpty(StringUtil.RTrim( A581Plaza)) ? true : false);
            A582Ejercicio = "";
            n582Ejercicio = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582Ejercicio", A582Ejercicio);
            n582Ejercicio = (String.IsNullOrEmpty(StringUtil.RTrim( A582Ejercicio)) ? true : false);
            A583Periodo = "";
            n583Periodo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583Periodo", A583Periodo);
            n583Periodo = (String.IsNullOrEmpty(StringUtil.RTrim( A583Periodo)) ? true : false);
            A584NumEmpleado = "";
            n584NumEmpleado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A584NumEmpleado", A584NumEmpleado);
            n584NumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A584NumEmpleado)) ? true : false);
            A585NumRecibo = "";
            n585NumRecibo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585NumRecibo", A585NumRecibo);
            n585NumRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A585NumRecibo)) ? true : false);
            A586RegimenContratacion = "";
            n586RegimenContratacion = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586RegimenContratacion", A586RegimenContratacion);
            n586RegimenContratacion = (String.IsNullOrEmpty(StringUtil.RTrim( A586RegimenContratacion)) ? true : false);
            A587Banco = "";
            n587Banco = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587Banco", A587Banco);
            n587Banco = (String.IsNullOrEmpty(StringUtil.RTrim( A587Banco)) ? true : false);
            // Dates are reset to DateTime.MinValue, which serves as the blank date throughout this
            // method. The value sent to the client is text produced by context.localUtil.Format
            // with the "99/99/9999" picture, not the raw DateTime.
            A588FechaIngreso = DateTime.MinValue;
            n588FechaIngreso = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
            // The blank test for a date is an exact comparison with DateTime.MinValue, so any
            // other date, even one very close to it, leaves the flag false.
            n588FechaIngreso = ((DateTime.MinValue==A588FechaIngreso) ? true : false);
            A589RiesgoPuesto = "";
            n589RiesgoPuesto = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589RiesgoPuesto", A589RiesgoPuesto);
            n589RiesgoPuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A589RiesgoPuesto)) ? true : false);
            A590TipoContrato = "";
            n590TipoContrato = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590TipoContrato", A590TipoContrato);
            n590TipoContrato = (String.IsNullOrEmpty(StringUtil.RTrim( A590TipoContrato)) ? true : false);
            A591TipoNomina = "";
            n591TipoNomina = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591TipoNomina", A591TipoNomina);
            n591TipoNomina = (String.IsNullOrEmpty(StringUtil.RTrim( A591TipoNomina)) ? true : false);
            A592Jornada = "";
            n592Jornada = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592Jornada", A592Jornada);
            n592Jornada = (String.IsNullOrEmpty(StringUtil.RTrim( A592Jornada)) ? true : false);
            A593OrigenRecurso = "";
            n593OrigenRecurso = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593OrigenRecurso", A593OrigenRecurso);
            n593OrigenRecurso = (String.IsNullOrEmpty(StringUtil.RTrim( A593OrigenRecurso)) ? true : false);
            A594Percepcion = 0;
            n594Percepcion = false;
            // Decimal amounts are sent as StringUtil.Str text with width 14 and 2 decimals, and
            // LTrim strips the leading blanks from that fixed-width text. Every amount field below
            // uses this same width and scale.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
            // The blank test for an amount compares it with decimal zero, so after the reset to 0
            // above the flag always ends true. Any nonzero amount, positive or negative, would
            // leave it false.
            n594Percepcion = ((Convert.ToDecimal(0)==A594Percepcion) ? true : false);
            A595Periodicidad = "";
            n595Periodicidad = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595Periodicidad", A595Periodicidad);
            n595Periodicidad = (String.IsNullOrEmpty(StringUtil.RTrim( A595Periodicidad)) ? true : false);
            A596Deduccion = 0;
            n596Deduccion = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
            n596Deduccion = ((Convert.ToDecimal(0)==A596Deduccion) ? true : false);
            A597Total = 0;
            n597Total = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
            n597Total = ((Convert.ToDecimal(0)==A597Total) ? true : false);
            A598MedioPago = "";
            n598MedioPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598MedioPago", A598MedioPago);
            n598MedioPago = (String.IsNullOrEmpty(StringUtil.RTrim( A598MedioPago)) ? true : false);
            A599CtaBancaria = "";
            n599CtaBancaria = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599CtaBancaria", A599CtaBancaria);
            n599CtaBancaria = (String.IsNullOrEmpty(StringUtil.RTrim( A599CtaBancaria)) ? true : false);
            A600RFCEmpleado = "";
            n600RFCEmpleado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600RFCEmpleado", A600RFCEmpleado);
            n600RFCEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A600RFCEmpleado)) ? true : false);
            A601NombreCompleto = "";
            n601NombreCompleto = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601NombreCompleto", A601NombreCompleto);
            n601NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A601NombreCompleto)) ? true : false);
            A602Calle = "";
            n602Calle = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602Calle", A602Calle);
            n602Calle = (String.IsNullOrEmpty(StringUtil.RTrim( A602Calle)) ? true : false);
            A603NumCalle = "";
            n603NumCalle = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603NumCalle", A603NumCalle);
            n603NumCalle = (String.IsNullOrEmpty(StringUtil.RTrim( A603NumCalle)) ? true : false);
            A604Colonia = "";
            n604Colonia = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604Colonia", A604Colonia);
            n604Colonia = (String.IsNullOrEmpty(StringUtil.RTrim( A604Colonia)) ? true : false);
            A605CodigoPostal = "";
            n605CodigoPostal = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605CodigoPostal", A605CodigoPostal);
            n605CodigoPostal = (String.IsNullOrEmpty(StringUtil.RTrim( A605CodigoPostal)) ? true : false);
            A606CurpEmpleado = "";
            n606CurpEmpleado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606CurpEmpleado", A606CurpEmpleado);
            n606CurpEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A606CurpEmpleado)) ? true : false);
            A607FechaPago = DateTime.MinValue;
            n607FechaPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
            n607FechaPago = ((DateTime.MinValue==A607FechaPago) ? true : false);
            A608FechaInicial = DateTime.MinValue;
            n608FechaInicial = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
            n608FechaInicial = ((DateTime.MinValue==A608FechaInicial) ? true : false);
            A869FechaFinal = DateTime.MinValue;
            n869FechaFinal = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
            n869FechaFinal = ((DateTime.MinValue==A869FechaFinal) ? true : false);
            A609Departamento = "";
            n609Departamento = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609Departamento", A609Departamento);
            n609Departamento = (String.IsNullOrEmpty(StringUtil.RTrim( A609Departamento)) ? true : false);
            A610Puesto = "";
            n610Puesto = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A610Puesto", A610Puesto);
            n610Puesto = (String.IsNullOrEmpty(StringUtil.RTrim( A610Puesto)) ? true : false);
            A611SalarioDiario = 0;
            n611SalarioDiario = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
            n611SalarioDiario = ((Convert.ToDecimal(0)==A611SalarioDiario) ? true : false);
            A612DiasHorasExtraDoble = 0;
            n612DiasHorasExtraDoble = false;
            // This is an integer field, so it is cast to decimal for the Str call and formatted
            // with width 6 and no decimals. The other count fields in this method use the same
            // pattern.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
            // The blank test for an integer is a plain comparison with 0.
            n612DiasHorasExtraDoble = ((0==A612DiasHorasExtraDoble) ? true : false);
            A613TipoHorasExtrasDoble = "";
            n613TipoHorasExtrasDoble = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613TipoHorasExtrasDoble", A613TipoHorasExtrasDoble);
            n613TipoHorasExtrasDoble = (String.IsNullOrEmpty(StringUtil.RTrim( A613TipoHorasExtrasDoble)) ? true : false);
            A614CantidadHorasExtrasDoble = 0;
            n614CantidadHorasExtrasDoble = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
            n614CantidadHorasExtrasDoble = ((0==A614CantidadHorasExtrasDoble) ? true : false);
            A615ImporteHorasExtrasDoble = 0;
            n615ImporteHorasExtrasDoble = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
            n615ImporteHorasExtrasDoble = ((Convert.ToDecimal(0)==A615ImporteHorasExtrasDoble) ? true : false);
            A616DiasHorasExtraDomingo = 0;
            n616DiasHorasExtraDomingo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
            n616DiasHorasExtraDomingo = ((0==A616DiasHorasExtraDomingo) ? true : false);
            A617TipoHorasExtrasDomingo = "";
            n617TipoHorasExtrasDomingo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A617TipoHorasExtrasDomingo", A617TipoHorasExtrasDomingo);
            n617TipoHorasExtrasDomingo = (String.IsNullOrEmpty(StringUtil.RTrim( A617TipoHorasExtrasDomingo)) ? true : false);
            A618CantidadHorasExtrasDomingo = 0;
            n618CantidadHorasExtrasDomingo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
            n618CantidadHorasExtrasDomingo = ((0==A618CantidadHorasExtrasDomingo) ? true : false);
            A619ImporteHorasExtrasDomingo = 0;
            n619ImporteHorasExtrasDomingo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
            n619ImporteHorasExtrasDomingo = ((Convert.ToDecimal(0)==A619ImporteHorasExtrasDomingo) ? true : false);
            A620MedioFormaPago = "";
            n620MedioFormaPago = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620MedioFormaPago", A620MedioFormaPago);
            n620MedioFormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A620MedioFormaPago)) ? true : false);
            // The fields from here to the end of the method use the same four steps as the ones
            // above: assign the blank value, clear the flag, send the value, and recompute the
            // flag. Their width and scale match the amount or count pattern for their type.
            A872ImportacionQuadarenTotalPagado = 0;
            n872ImportacionQuadarenTotalPagado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
            n872ImportacionQuadarenTotalPagado = ((Convert.ToDecimal(0)==A872ImportacionQuadarenTotalPagado) ? true : false);
            A873ImportacionQuadarenNumAniosSer = 0;
            n873ImportacionQuadarenNumAniosSer = false;
            // This integer is formatted with width 4 instead of the width 6 used by the other
            // integer fields. The value sent for 0 is still the left-trimmed text of zero.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
            n873ImportacionQuadarenNumAniosSer = ((0==A873ImportacionQuadarenNumAniosSer) ? true : false);
            A874ImportacionQuadarenUSMO = 0;
            n874ImportacionQuadarenUSMO = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
            n874ImportacionQuadarenUSMO = ((Convert.ToDecimal(0)==A874ImportacionQuadarenUSMO) ? true : false);
            A875ImportacionQuadarenIngresoAcu = 0;
            n875ImportacionQuadarenIngresoAcu = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
            n875ImportacionQuadarenIngresoAcu = ((Convert.ToDecimal(0)==A875ImportacionQuadarenIngresoAcu) ? true : false);
            A876ImportacionQuadarenIngresoNoAcu = 0;
            n876ImportacionQuadarenIngresoNoAcu = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
            n876ImportacionQuadarenIngresoNoAcu = ((Convert.ToDecimal(0)==A876ImportacionQuadarenIngresoNoAcu) ? true : false);
            A915ImportacionQuadarenJubTotalUnaExhibicion = 0;
            n915ImportacionQuadarenJubTotalUnaExhibicion = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
            n915ImportacionQuadarenJubTotalUnaExhibicion = ((Convert.ToDecimal(0)==A915ImportacionQuadarenJubTotalUnaExhibicion) ? true : false);
            A916ImportacionQuadarenJubTotalParcialidad = 0;
            n916ImportacionQuadarenJubTotalParcialidad = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
            n916ImportacionQuadarenJubTotalParcialidad = ((Convert.ToDecimal(0)==A916ImportacionQuadarenJubTotalParcialidad) ? true : false);
            A917ImportacionQuadarenJubMontoDiario = 0;
            n917ImportacionQuadarenJubMontoDiario = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
            n917ImportacionQuadarenJubMontoDiario = ((Convert.ToDecimal(0)==A917ImportacionQuadarenJubMontoDiario) ? true : false);
            // This is the last field reset here. Any field added to the record needs the same four
            // steps in this method, or a reset will leave its old value and flag in place.
            A934ImportacionQuadarenSubsidioCausado = 0;
            n934ImportacionQuadarenSubsidioCausado = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
            n934ImportacionQuadarenSubsidioCausado = ((Convert.ToDecimal(0)==A934ImportacionQuadarenSubsidioCausado) ? true : false);
        }

        /// <summary>
        /// Runs a full reset of the record, key included. The key is cleared and sent to the client
        /// first, and then InitializeNonKey1L56 blanks the remaining fields, so when this returns
        /// every field and flag in this file is in its blank state.
        /// </summary>
        protected void InitAll1L56( )
        {
            // The key is set to 0 and sent as width-6, zero-decimal text. Unlike the non-key
            // fields, it has no companion flag to recompute.
            A580ImportacionQuadarenId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            // The non-key reset is called only after the key has been cleared, so the client
            // receives the key update before the others.
            InitializeNonKey1L56( ) ;
        }

        /// <summary>
        /// The body is empty, so calling this method changes no state and sends nothing to the
        /// client.
        /// </summary>
        protected void StandaloneModalInsert( )
        {
        }

        /// <summary>
        /// Adds the page's stylesheets, then walks the form's list of script sources and adds each
        /// one. The second argument of each call is a query-string value attached to that file
        /// reference.
        /// </summary>
        protected void define_styles( )
        {
            // The calendar stylesheet is added as a plain file, while the next line goes through
            // the theme-aware call with an empty first argument.
            AddStyleSheetFile("calendar-system.css", "?75080");
            AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
            // The index starts at 1 and the loop runs while it is less than or equal to Count, so
            // Jscriptsrc is read with 1-based positions. If the list is empty, the loop body never
            // runs and only the two stylesheets are added.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
                // Each source name has trailing blanks removed with RTrim before it is added, and
                // every script from the form list gets the same query-string value.
                context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16294982");
                // Moving on by one after each add means each listed source is added exactly once
                // and in list order, so a name listed twice is added twice.
                idxLst = (int)(idxLst+1);
            }
        }

        /// <summary>
        /// Adds two fixed script files to the page: the message script and the page's own script,
        /// in that order. The page script shares its query-string value with the form scripts added
        /// in define_styles.
        /// </summary>
        protected void include_jscripts( )
        {
            context.AddJavascriptSource("messages.spa.js", "?58720");
            context.AddJavascriptSource("importacionquadaren.js", "?16294982");
        }
    }
}
