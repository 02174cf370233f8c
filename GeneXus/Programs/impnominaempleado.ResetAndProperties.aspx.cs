/*
 * Partial web page class for one imported payroll employee record and its grid of concept lines.
 * It covers the page's closing markup, a set of reset routines and the internal names of its
 * controls. When the form closes, RenderHtmlCloseForm writes every Z-prefixed field, the status
 * flags, the mode and the grid row count as hidden inputs, then sends the client-side state and
 * closes the form tag. The reset routines clear the A-prefixed working fields: InitAll0Z33 clears
 * four fields and then hands off to InitializeNonKey0Z33, which also pushes each cleared employee
 * value to the Ajax response. InitAll0Z34 and InitializeNonKey0Z34 clear the concept-line fields
 * without pushing them.
 */
namespace GeneXus.Programs {
   using GeneXus;
   using System;
   using System.Xml.Xsl;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Web.Security;
   using GeneXus.Http;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Search;
   using GeneXus.Storage;
   public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the hidden inputs, state and scripts that have to sit at the end of the form. Every
      /// Z field goes out under its own name, so the next post carries these values back alongside
      /// the edited ones. Each type is formatted its own way: integers with NToC at a fixed width
      /// and zero decimals and then left-trimmed, strings right-trimmed, and dates with DToC using
      /// "/" as the separator.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Key-like integers are formatted at width 6 with no decimals and then left-trimmed, so
         // the padding is dropped and a value of 42 is posted as "42".
         GxWebStd.gx_hidden_field( context, "Z320ImpNominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320ImpNominaId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z324ImpNominaEmpleadoId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z325ImpNominaEmpleadoPlaza), 6, 0, ".", "")));
         // String fields are only right-trimmed, so trailing padding is removed but any leading
         // spaces stay in the posted value.
         GxWebStd.gx_hidden_field( context, "Z326ImpNominaEmpleadoProceso", StringUtil.RTrim( Z326ImpNominaEmpleadoProceso));
         GxWebStd.gx_hidden_field( context, "Z327ImpNominaEmpleadoRFC", StringUtil.RTrim( Z327ImpNominaEmpleadoRFC));
         GxWebStd.gx_hidden_field( context, "Z328ImpNominaEmpleadoCURP", StringUtil.RTrim( Z328ImpNominaEmpleadoCURP));
         GxWebStd.gx_hidden_field( context, "Z329ImpNominaEmpleadoApePaterno", StringUtil.RTrim( Z329ImpNominaEmpleadoApePaterno));
         GxWebStd.gx_hidden_field( context, "Z330ImpNominaEmpleadoApeMaterno", StringUtil.RTrim( Z330ImpNominaEmpleadoApeMaterno));
         GxWebStd.gx_hidden_field( context, "Z331ImpNominaEmpleadoNombre", StringUtil.RTrim( Z331ImpNominaEmpleadoNombre));
         GxWebStd.gx_hidden_field( context, "Z332ImpNominaEmpleadoTipoRegimen", StringUtil.RTrim( Z332ImpNominaEmpleadoTipoRegimen));
         // An unset date held as DateTime.MinValue still goes through DToC like any other date;
         // the same formatting applies to the other three date fields below.
         GxWebStd.gx_hidden_field( context, "Z333ImpNominaEmpleadoPagoFecha", context.localUtil.DToC( Z333ImpNominaEmpleadoPagoFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z334ImpNominaEmpleadoInicialFecha", context.localUtil.DToC( Z334ImpNominaEmpleadoInicialFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z335ImpNominaEmpleadoFinalFecha", context.localUtil.DToC( Z335ImpNominaEmpleadoFinalFecha, 0, "/"));
         // Small counters use width 4 instead of 6; the same formatting applies to the risk field
         // below.
         GxWebStd.gx_hidden_field( context, "Z336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z336ImpNominaEmpleadoNumeroDias), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z337ImpNominaEmpleadoDepartamento", StringUtil.RTrim( Z337ImpNominaEmpleadoDepartamento));
         GxWebStd.gx_hidden_field( context, "Z338ImpNominaEmpleadoPuesto", StringUtil.RTrim( Z338ImpNominaEmpleadoPuesto));
         GxWebStd.gx_hidden_field( context, "Z339ImpNominaEmpleadoCuenta", StringUtil.RTrim( Z339ImpNominaEmpleadoCuenta));
         GxWebStd.gx_hidden_field( context, "Z340ImpNominaEmpleadoBanco", StringUtil.RTrim( Z340ImpNominaEmpleadoBanco));
         GxWebStd.gx_hidden_field( context, "Z341ImpNominaEmpleadoReLaFecha", context.localUtil.DToC( Z341ImpNominaEmpleadoReLaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z342ImpNominaEmpleadoAntiguedad", StringUtil.RTrim( Z342ImpNominaEmpleadoAntiguedad));
         GxWebStd.gx_hidden_field( context, "Z343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z343ImpNominaEmpleadoRiesgoPuesto), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z344ImpNominaEmpleadoTipoContrato", StringUtil.RTrim( Z344ImpNominaEmpleadoTipoContrato));
         GxWebStd.gx_hidden_field( context, "Z345ImpNominaEmpleadoRegistrolPatronal", StringUtil.RTrim( Z345ImpNominaEmpleadoRegistrolPatronal));
         // Money fields keep two decimals at width 14 before the left trim, so a salary of 1234.5
         // is posted as 1234.50; the amount field below is formatted the same way.
         GxWebStd.gx_hidden_field( context, "Z346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.NToC( Z346ImpNominaEmpleadoSalario, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z347ImpNominaEmpleadoNumeroSS", StringUtil.RTrim( Z347ImpNominaEmpleadoNumeroSS));
         GxWebStd.gx_hidden_field( context, "Z348ImpNominaEmpleadoPeriodicidad", StringUtil.RTrim( Z348ImpNominaEmpleadoPeriodicidad));
         GxWebStd.gx_hidden_field( context, "Z349ImpNominaEmpleadoTipoNomina", StringUtil.RTrim( Z349ImpNominaEmpleadoTipoNomina));
         GxWebStd.gx_hidden_field( context, "Z350ImpNominaEmpleadoTipoJornada", StringUtil.RTrim( Z350ImpNominaEmpleadoTipoJornada));
         GxWebStd.gx_hidden_field( context, "Z351ImpNominaEmpleadoMetodoPago", StringUtil.RTrim( Z351ImpNominaEmpleadoMetodoPago));
         GxWebStd.gx_hidden_field( context, "Z352ImpNominaEmpleadoEntidad", StringUtil.RTrim( Z352ImpNominaEmpleadoEntidad));
         GxWebStd.gx_hidden_field( context, "Z353ImpNominaEmpleadoCodigoPostal", StringUtil.RTrim( Z353ImpNominaEmpleadoCodigoPostal));
         GxWebStd.gx_hidden_field( context, "Z354ImpNominaEmpleadoRegimenFiscal", StringUtil.RTrim( Z354ImpNominaEmpleadoRegimenFiscal));
         GxWebStd.gx_hidden_field( context, "Z355ImpNominaEmpleadoOrigen", StringUtil.RTrim( Z355ImpNominaEmpleadoOrigen));
         GxWebStd.gx_hidden_field( context, "Z356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.NToC( Z356ImpNominaEmpleadoImporte, 14, 2, ".", "")));
         // The confirmation and modification flags travel as numbers in hidden inputs, so their
         // values come back with the next post.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The current mode is written twice, under "Mode" and under "vMODE", and both take their
         // value from Gx_mode.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The concept grid's row count is taken from the running row index nGXsfl_210_idx, so it
         // reflects however many rows were drawn before this point.
         GxWebStd.gx_hidden_field( context, "nRC_Gridimpnominaempleado_conceptos", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_210_idx), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // Records which control should receive focus when the page loads on the client.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four calls run before the closing tag so their output lands inside the form
         // element.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The form is closed only after every hidden field and state block has been written.
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added after the form has been closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and then reports whether the request is an Ajax call. The
      /// result is 1 for an Ajax call and 0 otherwise, and it is also kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // The boolean result is mapped to 1 or 0 and cast to short, because the method has to
         // return a short.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Rendering the content is handed over entirely to Draw.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// Dispatching events is handed over entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the page has an Enter event, whatever state it is in.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true;
      }

      /// <summary>
      /// Fixed program name for this page.
      /// </summary>
      public override string GetPgmname( )
      {
         return "ImpNominaEmpleado" ;
      }

      /// <summary>
      /// Fixed description text for this page, returned as is.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Empleado de la importacion de nomina" ;
      }

      /// <summary>
      /// Returns the same Form object whose Jscriptsrc list and internal name are used elsewhere in
      /// this class.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The page's own address is built by passing its file name through formatLink.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("impnominaempleado.aspx") ;
      }

      /// <summary>
      /// Clears every employee field apart from the four that InitAll0Z33 handles itself. Strings
      /// become empty, dates become DateTime.MinValue and numbers become zero. Each assignment is
      /// followed by ajax_rsp_assign_attri, so in an Ajax round trip the browser receives the
      /// cleared value as well as the server. Removing one of these calls would leave that field
      /// out of the Ajax response.
      /// </summary>
      protected void InitializeNonKey0Z33( )
      {
         A327ImpNominaEmpleadoRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A327ImpNominaEmpleadoRFC", A327ImpNominaEmpleadoRFC);
         A328ImpNominaEmpleadoCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A328ImpNominaEmpleadoCURP", A328ImpNominaEmpleadoCURP);
         A329ImpNominaEmpleadoApePaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329ImpNominaEmpleadoApePaterno", A329ImpNominaEmpleadoApePaterno);
         A330ImpNominaEmpleadoApeMaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A330ImpNominaEmpleadoApeMaterno", A330ImpNominaEmpleadoApeMaterno);
         A331ImpNominaEmpleadoNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331ImpNominaEmpleadoNombre", A331ImpNominaEmpleadoNombre);
         A332ImpNominaEmpleadoTipoRegimen = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A332ImpNominaEmpleadoTipoRegimen", A332ImpNominaEmpleadoTipoRegimen);
         // Dates are cleared to DateTime.MinValue and sent to the client through Format with the
         // "99/99/9999" picture, not as a raw date.
         A333ImpNominaEmpleadoPagoFecha = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333ImpNominaEmpleadoPagoFecha", context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
         A334ImpNominaEmpleadoInicialFecha = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334ImpNominaEmpleadoInicialFecha", context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
         A335ImpNominaEmpleadoFinalFecha = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335ImpNominaEmpleadoFinalFecha", context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
         // Numbers are pushed as Str text and left-trimmed, so Str(0, 4, 0) reaches the client as
         // "0".
         A336ImpNominaEmpleadoNumeroDias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0)));
         A337ImpNominaEmpleadoDepartamento = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A337ImpNominaEmpleadoDepartamento", A337ImpNominaEmpleadoDepartamento);
         A338ImpNominaEmpleadoPuesto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A338ImpNominaEmpleadoPuesto", A338ImpNominaEmpleadoPuesto);
         A339ImpNominaEmpleadoCuenta = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A339ImpNominaEmpleadoCuenta", A339ImpNominaEmpleadoCuenta);
         A340ImpNominaEmpleadoBanco = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A340ImpNominaEmpleadoBanco", A340ImpNominaEmpleadoBanco);
         A341ImpNominaEmpleadoReLaFecha = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341ImpNominaEmpleadoReLaFecha", context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
         A342ImpNominaEmpleadoAntiguedad = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A342ImpNominaEmpleadoAntiguedad", A342ImpNominaEmpleadoAntiguedad);
         A343ImpNominaEmpleadoRiesgoPuesto = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0)));
         A344ImpNominaEmpleadoTipoContrato = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A344ImpNominaEmpleadoTipoContrato", A344ImpNominaEmpleadoTipoContrato);
         A345ImpNominaEmpleadoRegistrolPatronal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A345ImpNominaEmpleadoRegistrolPatronal", A345ImpNominaEmpleadoRegistrolPatronal);
         // The salary is pushed with two decimals at width 14, and the amount at the end of this
         // method is handled the same way.
         A346ImpNominaEmpleadoSalario = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.Str( A346ImpNominaEmpleadoSalario, 14, 2)));
         A347ImpNominaEmpleadoNumeroSS = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A347ImpNominaEmpleadoNumeroSS", A347ImpNominaEmpleadoNumeroSS);
         A348ImpNominaEmpleadoPeriodicidad = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A348ImpNominaEmpleadoPeriodicidad", A348ImpNominaEmpleadoPeriodicidad);
         A349ImpNominaEmpleadoTipoNomina = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A349ImpNominaEmpleadoTipoNomina", A349ImpNominaEmpleadoTipoNomina);
         A350ImpNominaEmpleadoTipoJornada = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A350ImpNominaEmpleadoTipoJornada", A350ImpNominaEmpleadoTipoJornada);
         A351ImpNominaEmpleadoMetodoPago = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A351ImpNominaEmpleadoMetodoPago", A351ImpNominaEmpleadoMetodoPago);
         A352ImpNominaEmpleadoEntidad = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A352ImpNominaEmpleadoEntidad", A352ImpNominaEmpleadoEntidad);
         A353ImpNominaEmpleadoCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353ImpNominaEmpleadoCodigoPostal", A353ImpNominaEmpleadoCodigoPostal);
         A354ImpNominaEmpleadoRegimenFiscal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354ImpNominaEmpleadoRegimenFiscal", A354ImpNominaEmpleadoRegimenFiscal);
         A355ImpNominaEmpleadoOrigen = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355ImpNominaEmpleadoOrigen", A355ImpNominaEmpleadoOrigen);
         A356ImpNominaEmpleadoImporte = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.Str( A356ImpNominaEmpleadoImporte, 14, 2)));
      }

      /// <summary>
      /// Resets the whole employee record in two steps. It first clears and pushes the four fields
      /// that InitializeNonKey0Z33 skips, then calls that method for all the rest. After it
      /// returns, every A-prefixed employee field is empty or zero and the client has been sent
      /// every value.
      /// </summary>
      protected void InitAll0Z33( )
      {
         A320ImpNominaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
         A324ImpNominaEmpleadoId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
         A325ImpNominaEmpleadoPlaza = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
         A326ImpNominaEmpleadoProceso = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
         // Runs last, so the remaining fields are cleared only after the four leading fields have
         // been set.
         InitializeNonKey0Z33( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears the fields of one concept line: strings become empty and amounts, days and
      /// quantities become zero. Unlike InitializeNonKey0Z33, it sends nothing to the Ajax
      /// response, so any client update has to come from elsewhere.
      /// </summary>
      protected void InitializeNonKey0Z34( )
      {
         A358ImpNominaEmpleadoConceptosTipo = "";
         A359ImpNominaEmpleadoConceptosClave = "";
         A360ImpNominaEmpleadoConceptosInterno = "";
         A361ImpNominaEmpleadoConceptosDescripcion = "";
         A362ImpNominaEmpleadoConceptosGravadoImporte = 0;
         A363ImpNominaEmpleadoConceptosExentoImporte = 0;
         A364ImpNominaEmpleadoConceptosHEDias = 0;
         A365ImpNominaEmpleadoConceptosHETipo = "";
         A366ImpNominaEmpleadoConceptosHECantidad = 0;
         A367ImpNominaEmpleadoConceptosIncapacidadDias = 0;
         A368ImpNominaEmpleadoConceptosIncapacidadTipo = "";
      }

      /// <summary>
      /// Full reset of one concept line. The identifier A357ImpNominaEmpleadoConceptosId is set to
      /// zero first, and then InitializeNonKey0Z34 clears the other fields.
      /// </summary>
      protected void InitAll0Z34( )
      {
         A357ImpNominaEmpleadoConceptosId = 0;
         InitializeNonKey0Z34( ) ;
      }

      protected void StandaloneModalInsert0Z34( )
      {
      }

      /// <summary>
      /// Registers the calendar and theme stylesheets, then adds each script source listed in
      /// Form.Jscriptsrc. Each string is passed on exactly as written.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         // The index starts at 1 and the loop runs while it is no greater than Count, because the
         // collection is read 1-based. With a count of 2, items 1 and 2 are added, and with an
         // empty list the loop does not run.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before it is added, so trailing padding is never passed
            // to the script reference.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?1456341");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the Spanish messages script and this page's own script. RenderHtmlCloseForm calls
      /// this method after the form tag has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("impnominaempleado.js", "?1456341");
      }

      /// <summary>
      /// Resets the enabled state of the concept identifier editor to the default held in
      /// defedtImpNominaEmpleadoConceptosId_Enabled.
      /// </summary>
      protected void init_level_properties34( )
      {
         edtImpNominaEmpleadoConceptosId_Enabled = defedtImpNominaEmpleadoConceptosId_Enabled;
      }

      /// <summary>
      /// Gives every control its fixed upper-case internal name, which is the identifier the page
      /// uses for that control. Each toolbar image button has a matching separator name. Each field
      /// has a label name, made of TEXTBLOCK followed by the field name, and an editor name.
      /// Renaming an entry changes that control's identifier, so anything that looks the control up
      /// by its old name would no longer find it.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         // The toolbar table holds the navigation, select, enter, cancel and delete image buttons
         // named above.
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockimpnominaid_Internalname = "TEXTBLOCKIMPNOMINAID";
         edtImpNominaId_Internalname = "IMPNOMINAID";
         lblTextblockimpnominaempleadoid_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOID";
         edtImpNominaEmpleadoId_Internalname = "IMPNOMINAEMPLEADOID";
         lblTextblockimpnominaempleadoplaza_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOPLAZA";
         edtImpNominaEmpleadoPlaza_Internalname = "IMPNOMINAEMPLEADOPLAZA";
         lblTextblockimpnominaempleadoproceso_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOPROCESO";
         edtImpNominaEmpleadoProceso_Internalname = "IMPNOMINAEMPLEADOPROCESO";
         lblTextblockimpnominaempleadorfc_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADORFC";
         edtImpNominaEmpleadoRFC_Internalname = "IMPNOMINAEMPLEADORFC";
         lblTextblockimpnominaempleadocurp_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOCURP";
         edtImpNominaEmpleadoCURP_Internalname = "IMPNOMINAEMPLEADOCURP";
         lblTextblockimpnominaempleadoapepaterno_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOAPEPATERNO";
         edtImpNominaEmpleadoApePaterno_Internalname = "IMPNOMINAEMPLEADOAPEPATERNO";
         lblTextblockimpnominaempleadoapematerno_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOAPEMATERNO";
         edtImpNominaEmpleadoApeMaterno_Internalname = "IMPNOMINAEMPLEADOAPEMATERNO";
         lblTextblockimpnominaempleadonombre_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADONOMBRE";
         edtImpNominaEmpleadoNombre_Internalname = "IMPNOMINAEMPLEADONOMBRE";
         lblTextblockimpnominaempleadotiporegimen_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOTIPOREGIMEN";
         edtImpNominaEmpleadoTipoRegimen_Internalname = "IMPNOMINAEMPLEADOTIPOREGIMEN";
         lblTextblockimpnominaempleadopagofecha_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOPAGOFECHA";
         edtImpNominaEmpleadoPagoFecha_Internalname = "IMPNOMINAEMPLEADOPAGOFECHA";
         lblTextblockimpnominaempleadoinicialfecha_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOINICIALFECHA";
         edtImpNominaEmpleadoInicialFecha_Internalname = "IMPNOMINAEMPLEADOINICIALFECHA";
         lblTextblockimpnominaempleadofinalfecha_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOFINALFECHA";
         edtImpNominaEmpleadoFinalFecha_Internalname = "IMPNOMINAEMPLEADOFINALFECHA";
         lblTextblockimpnominaempleadonumerodias_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADONUMERODIAS";
         edtImpNominaEmpleadoNumeroDias_Internalname = "IMPNOMINAEMPLEADONUMERODIAS";
         lblTextblockimpnominaempleadodepartamento_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADODEPARTAMENTO";
         edtImpNominaEmpleadoDepartamento_Internalname = "IMPNOMINAEMPLEADODEPARTAMENTO";
         lblTextblockimpnominaempleadopuesto_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOPUESTO";
         edtImpNominaEmpleadoPuesto_Internalname = "IMPNOMINAEMPLEADOPUESTO";
         lblTextblockimpnominaempleadocuenta_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOCUENTA";
         edtImpNominaEmpleadoCuenta_Internalname = "IMPNOMINAEMPLEADOCUENTA";
         lblTextblockimpnominaempleadobanco_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOBANCO";
         edtImpNominaEmpleadoBanco_Internalname = "IMPNOMINAEMPLEADOBANCO";
         lblTextblockimpnominaempleadorelafecha_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADORELAFECHA";
         edtImpNominaEmpleadoReLaFecha_Internalname = "IMPNOMINAEMPLEADORELAFECHA";
         lblTextblockimpnominaempleadoantiguedad_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOANTIGUEDAD";
         edtImpNominaEmpleadoAntiguedad_Internalname = "IMPNOMINAEMPLEADOANTIGUEDAD";
         lblTextblockimpnominaempleadoriesgopuesto_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADORIESGOPUESTO";
         edtImpNominaEmpleadoRiesgoPuesto_Internalname = "IMPNOMINAEMPLEADORIESGOPUESTO";
         lblTextblockimpnominaempleadotipocontrato_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOTIPOCONTRATO";
         edtImpNominaEmpleadoTipoContrato_Internalname = "IMPNOMINAEMPLEADOTIPOCONTRATO";
         lblTextblockimpnominaempleadoregistrolpatronal_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOREGISTROLPATRONAL";
         edtImpNominaEmpleadoRegistrolPatronal_Internalname = "IMPNOMINAEMPLEADOREGISTROLPATRONAL";
         lblTextblockimpnominaempleadosalario_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOSALARIO";
         edtImpNominaEmpleadoSalario_Internalname = "IMPNOMINAEMPLEADOSALARIO";
         lblTextblockimpnominaempleadonumeross_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADONUMEROSS";
         edtImpNominaEmpleadoNumeroSS_Internalname = "IMPNOMINAEMPLEADONUMEROSS";
         lblTextblockimpnominaempleadoperiodicidad_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOPERIODICIDAD";
         edtImpNominaEmpleadoPeriodicidad_Internalname = "IMPNOMINAEMPLEADOPERIODICIDAD";
         lblTextblockimpnominaempleadotiponomina_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOTIPONOMINA";
         edtImpNominaEmpleadoTipoNomina_Internalname = "IMPNOMINAEMPLEADOTIPONOMINA";
         lblTextblockimpnominaempleadotipojornada_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOTIPOJORNADA";
         edtImpNominaEmpleadoTipoJornada_Internalname = "IMPNOMINAEMPLEADOTIPOJORNADA";
         lblTextblockimpnominaempleadometodopago_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOMETODOPAGO";
         edtImpNominaEmpleadoMetodoPago_Internalname = "IMPNOMINAEMPLEADOMETODOPAGO";
         lblTextblockimpnominaempleadoentidad_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOENTIDAD";
         edtImpNominaEmpleadoEntidad_Internalname = "IMPNOMINAEMPLEADOENTIDAD";
         lblTextblockimpnominaempleadocodigopostal_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOCODIGOPOSTAL";
         edtImpNominaEmpleadoCodigoPostal_Internalname = "IMPNOMINAEMPLEADOCODIGOPOSTAL";
         lblTextblockimpnominaempleadoregimenfiscal_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOREGIMENFISCAL";
         edtImpNominaEmpleadoRegimenFiscal_Internalname = "IMPNOMINAEMPLEADOREGIMENFISCAL";
         lblTextblockimpnominaempleadoorigen_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOORIGEN";
         edtImpNominaEmpleadoOrigen_Internalname = "IMPNOMINAEMPLEADOORIGEN";
         lblTextblockimpnominaempleadoimporte_Internalname = "TEXTBLOCKIMPNOMINAEMPLEADOIMPORTE";
         edtImpNominaEmpleadoImporte_Internalname = "IMPNOMINAEMPLEADOIMPORTE";
         // The title and the nested tables belong to the concepts section and to the layout around
         // it.
         lblTitleconceptos_Internalname = "TITLECONCEPTOS";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         // These are the main action buttons, separate from the image buttons with the same roles
         // in the toolbar.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself is named FORM, and the concept grid below is given its own name as
         // well.
         Form.Internalname = "FORM";
         subGridimpnominaempleado_conceptos_Internalname = "GRIDIMPNOMINAEMPLEADO_CONCEPTOS";
      }

   }

}
