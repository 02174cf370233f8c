/*
 * Two jobs for the importacionquadaren web form: it makes every data control on the page
 * read-only, and it writes the opening HTML of the page. DisableAttributes1L56 sets each control's
 * Enabled value to 0 on the server and repeats that value in the AJAX response, so the browser
 * gets the same state. RenderHtmlHeaders writes the head meta tags from the Form object.
 * RenderHtmlOpenForm then writes, in a fixed order, the title, an optional base href, styles,
 * script includes and extra raw header HTML, closes the header, and opens the body and the
 * MAINFORM post form with three hidden event fields. The two other methods in this part have empty
 * bodies.
 */
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Construct;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class importacionquadaren : GXDataArea, IRequiresSessionState
   {
   /// <summary>
   /// Turns off every input on the form, one control at a time. Each control gets two steps: its
   /// Enabled field is set to 0, and then the same value is sent to the client as the "Enabled"
   /// property under the control's internal name. Adding a new control means adding both lines, or
   /// the control stays editable.
   /// </summary>
   protected void DisableAttributes1L56( )
   {
      // If only this field changed, the control's client-side Enabled property would not change in
      // this AJAX response, because the browser learns of it only through the next call.
      edtImportacionQuadarenId_Enabled = 0;
      // Worked example of the value sent: Str(0, 5, 0) formats 0 right-aligned in five characters
      // as "    0". LTrim then removes the padding, so the property value sent is "0".
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenId_Enabled), 5, 0)));
      edtPlaza_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPlaza_Enabled), 5, 0)));
      edtEjercicio_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEjercicio_Enabled), 5, 0)));
      edtPeriodo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeriodo_Enabled), 5, 0)));
      edtNumEmpleado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumEmpleado_Enabled), 5, 0)));
      edtNumRecibo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumRecibo_Enabled), 5, 0)));
      edtRegimenContratacion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRegimenContratacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRegimenContratacion_Enabled), 5, 0)));
      edtBanco_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBanco_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBanco_Enabled), 5, 0)));
      edtFechaIngreso_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaIngreso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaIngreso_Enabled), 5, 0)));
      edtRiesgoPuesto_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRiesgoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRiesgoPuesto_Enabled), 5, 0)));
      edtTipoContrato_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipoContrato_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipoContrato_Enabled), 5, 0)));
      edtTipoNomina_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipoNomina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipoNomina_Enabled), 5, 0)));
      edtJornada_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtJornada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtJornada_Enabled), 5, 0)));
      edtOrigenRecurso_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtOrigenRecurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtOrigenRecurso_Enabled), 5, 0)));
      edtPercepcion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPercepcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPercepcion_Enabled), 5, 0)));
      edtPeriodicidad_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeriodicidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeriodicidad_Enabled), 5, 0)));
      edtDeduccion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDeduccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDeduccion_Enabled), 5, 0)));
      edtTotal_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTotal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTotal_Enabled), 5, 0)));
      edtMedioPago_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtMedioPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtMedioPago_Enabled), 5, 0)));
      edtCtaBancaria_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCtaBancaria_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCtaBancaria_Enabled), 5, 0)));
      edtRFCEmpleado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRFCEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRFCEmpleado_Enabled), 5, 0)));
      edtNombreCompleto_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNombreCompleto_Enabled), 5, 0)));
      edtCalle_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCalle_Enabled), 5, 0)));
      edtNumCalle_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNumCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNumCalle_Enabled), 5, 0)));
      edtColonia_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtColonia_Enabled), 5, 0)));
      edtCodigoPostal_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCodigoPostal_Enabled), 5, 0)));
      edtCurpEmpleado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurpEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurpEmpleado_Enabled), 5, 0)));
      edtFechaPago_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaPago_Enabled), 5, 0)));
      edtFechaInicial_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaInicial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaInicial_Enabled), 5, 0)));
      edtFechaFinal_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFechaFinal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFechaFinal_Enabled), 5, 0)));
      edtDepartamento_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDepartamento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDepartamento_Enabled), 5, 0)));
      edtPuesto_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPuesto_Enabled), 5, 0)));
      edtSalarioDiario_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSalarioDiario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSalarioDiario_Enabled), 5, 0)));
      edtDiasHorasExtraDoble_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDiasHorasExtraDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDiasHorasExtraDoble_Enabled), 5, 0)));
      edtTipoHorasExtrasDoble_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipoHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipoHorasExtrasDoble_Enabled), 5, 0)));
      edtCantidadHorasExtrasDoble_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCantidadHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCantidadHorasExtrasDoble_Enabled), 5, 0)));
      edtImporteHorasExtrasDoble_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImporteHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImporteHorasExtrasDoble_Enabled), 5, 0)));
      edtDiasHorasExtraDomingo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDiasHorasExtraDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDiasHorasExtraDomingo_Enabled), 5, 0)));
      edtTipoHorasExtrasDomingo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipoHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipoHorasExtrasDomingo_Enabled), 5, 0)));
      edtCantidadHorasExtrasDomingo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCantidadHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCantidadHorasExtrasDomingo_Enabled), 5, 0)));
      edtImporteHorasExtrasDomingo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImporteHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImporteHorasExtrasDomingo_Enabled), 5, 0)));
      // The combo box works differently from the edit fields: its Enabled value is a property of
      // the cmbMedioFormaPago object, not a separate integer field. Both the assignment and the
      // AJAX call read that property.
      cmbMedioFormaPago.Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbMedioFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbMedioFormaPago.Enabled), 5, 0)));
      // The controls from here to the end of the method carry the ImportacionQuadaren prefix in
      // their names. They get the same two-step treatment as the controls above.
      edtImportacionQuadarenTotalPagado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenTotalPagado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenTotalPagado_Enabled), 5, 0)));
      edtImportacionQuadarenNumAniosSer_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenNumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenNumAniosSer_Enabled), 5, 0)));
      edtImportacionQuadarenUSMO_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenUSMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenUSMO_Enabled), 5, 0)));
      edtImportacionQuadarenIngresoAcu_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenIngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenIngresoAcu_Enabled), 5, 0)));
      edtImportacionQuadarenIngresoNoAcu_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenIngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenIngresoNoAcu_Enabled), 5, 0)));
      edtImportacionQuadarenJubTotalUnaExhibicion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenJubTotalUnaExhibicion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenJubTotalUnaExhibicion_Enabled), 5, 0)));
      edtImportacionQuadarenJubTotalParcialidad_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenJubTotalParcialidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenJubTotalParcialidad_Enabled), 5, 0)));
      edtImportacionQuadarenJubMontoDiario_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenJubMontoDiario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenJubMontoDiario_Enabled), 5, 0)));
      // This is the last control handled. Any control not listed in this method keeps whatever
      // Enabled value it already had.
      edtImportacionQuadarenSubsidioCausado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenSubsidioCausado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenSubsidioCausado_Enabled), 5, 0)));
   }

   /// <summary>
   /// The body is empty, so a call to this method changes no property.
   /// </summary>
   protected void assign_properties_default( )
   {
   }

   /// <summary>
   /// The body is empty, so a call to this method neither checks nor changes any value.
   /// </summary>
   protected void ConfirmValues1L0( )
   {
   }

   public override void RenderHtmlHeaders( )
   {
      // Writes the head meta tags from Form.Meta and Form.Metaequiv. The numeric argument is 0,
      // and the other string arguments are passed empty.
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "") ;
   }

   public override void RenderHtmlOpenForm( )
   {
      // The page title is the form's Caption, written between the title tags exactly as it stands.
      context.WriteHtmlText( "<title>") ;
      context.WriteHtmlText( Form.Caption) ;
      context.WriteHtmlTextNl( "</title>") ;
      // A BASE element is written only when sDynURL holds at least one character. With a base
      // element, relative URLs in the page resolve against sDynURL. Without one, they resolve
      // against the page's own address.
      if ( StringUtil.Len( sDynURL) > 0 )
      {
         context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
      }
      // The page's own styles are written first and the master page's styles after them. Changing
      // this order changes which rules come later in the document.
      define_styles( ) ;
      MasterPageObj.master_styles();
      // Chooses the script set by device type. A non-smart device gets gxgral.js and gxcfg.js. A
      // smart device gets nine SD scripts plus gxcfg.js. The file gxcfg.js is added on both paths,
      // and every include uses the same query suffix.
      if ( ! context.isSmartDevice( ) )
      {
         context.AddJavascriptSource("gxgral.js", "?58720");
         context.AddJavascriptSource("gxcfg.js", "?58720");
      }
      else
      {
         context.AddJavascriptSource("gxapiSD.js", "?58720");
         context.AddJavascriptSource("gxfxSD.js", "?58720");
         context.AddJavascriptSource("gxtypesSD.js", "?58720");
         context.AddJavascriptSource("gxpopupSD.js", "?58720");
         context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
         context.AddJavascriptSource("gxgridSD.js", "?58720");
         context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
         context.AddJavascriptSource("rijndaelSD.js", "?58720");
         context.AddJavascriptSource("gxgralSD.js", "?58720");
         context.AddJavascriptSource("gxcfg.js", "?58720");
      }
      // These three calendar scripts come after the if/else, so they are added for both kinds of
      // device.
      context.AddJavascriptSource("calendar.js", "?58720");
      context.AddJavascriptSource("calendar-setup.js", "?58720");
      context.AddJavascriptSource("calendar-es.js", "?58720");
      // Form.Headerrawhtml is written into the head unchanged. It has to come before
      // CloseHtmlHeader: anything written after that call falls outside the header.
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader();
      // FormProcess holds the keyboard handlers that are appended to the body tag below. The
      // keydown handler passes null instead of the event object to the same onkeypress routine
      // that keypress uses.
      FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
      context.WriteHtmlText( "<body") ;
      context.WriteHtmlText( " class=\"Form\" ") ;
      // This opens the body's style attribute with opacity 0, so the body starts out invisible,
      // followed by the background colour. The attribute is left open here so that a background
      // image can be added to it.
      context.WriteHtmlText( " style=\"-moz-opacity:0;opacity:0;"+"background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
      // The background image is added only when Form.Background is non-empty after trailing spaces
      // are trimmed. A value made only of spaces counts as empty, so no image is set.
      if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( Form.Background))) )
      {
         context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
      }
      // This line closes the style attribute's quote, adds the FormProcess handlers and ends the
      // body tag. It must run after the optional background-image text, or that text would land
      // outside the attribute.
      context.WriteHtmlText( "\""+FormProcess+">") ;
      context.skipLines(1);
      // The onsubmit handler returns the result of gx.csv.validForm(). If that call throws, the
      // catch returns true, so the form is still submitted.
      context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\"") ;
      // The form posts back to importacionquadaren.aspx, a link built through formatLink. The form
      // element is opened here but not closed in this method.
      context.WriteHtmlText( " name=\"MAINFORM\" method=\"post\" action=\""+formatLink("importacionquadaren.aspx")+"\"") ;
      context.WriteHtmlTextNl( " class=\"Form\">") ;
      // Three hidden fields, for the event name, grid id and row id, are rendered with empty
      // values inside MAINFORM. Because they sit inside the form, they are sent along with every
      // post of it.
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
   }
   }
}
