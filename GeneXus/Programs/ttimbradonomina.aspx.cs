/*
 * Writes the start of this page's HTML and can lock every input on the page. DisableAttributes0Q24
 * sets each input's enabled value to 0 and, right after each assignment, queues that value in the
 * AJAX response so the browser control matches the server flag. RenderHtmlOpenForm writes the
 * title, an optional base URL, the styles and the script references, closes the head, and then
 * opens the body and the post form. It adds three empty hidden fields and returns with the body
 * and form still open, so any output after it must close both tags. RenderHtmlHeaders overrides a
 * GXDataArea member and passes the form's meta data to a shared header writer, while
 * assign_properties_default and ConfirmValues0Q0 have empty bodies.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class ttimbradonomina : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Makes every listed input read-only, one control at a time, using the same two-step
      /// pattern. The first step stores 0 in the control's enabled field. The second step sends the
      /// property "Enabled" for that control's internal name through ajax_rsp_assign_prop. The
      /// value is built by StringUtil.Str with width 5 and no decimals, then LTrim, so 0 becomes a
      /// padded "    0" and is trimmed to "0". Because each call reads the field just assigned, the
      /// client always receives the new value. Adding a new input to this lock needs both steps.
      /// </summary>
      protected void DisableAttributes0Q24( )
      {
         // The flag must be set before the AJAX call, because the call formats the current field
         // value rather than a constant.
         edtCveFteMT_Enabled = 0;
         // The empty first argument and false are passed the same way on every call in this
         // method, so all the updates are queued in the same way.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtTimNominaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaId_Enabled), 5, 0)));
         edtTimNominaRegistroPatronal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaRegistroPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaRegistroPatronal_Enabled), 5, 0)));
         edtTimNominaNumEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaNumEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaNumEmpleado_Enabled), 5, 0)));
         edtTimNominaCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaCURP_Enabled), 5, 0)));
         edtTimNominaTipoRegimen_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTipoRegimen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTipoRegimen_Enabled), 5, 0)));
         edtTimNominaNumSeguridadSocial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaNumSeguridadSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaNumSeguridadSocial_Enabled), 5, 0)));
         edtTimNominaFechaPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFechaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFechaPago_Enabled), 5, 0)));
         edtTimNominaFechaInicialPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFechaInicialPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFechaInicialPago_Enabled), 5, 0)));
         edtTimNominaFechaFinalPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFechaFinalPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFechaFinalPago_Enabled), 5, 0)));
         edtTimNominaNumDiasPagados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaNumDiasPagados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaNumDiasPagados_Enabled), 5, 0)));
         // This control's name has the TimbradoNomina prefix instead of TimNomina, but it is
         // locked by exactly the same pair of steps.
         edtTimbradoNominaSecretariaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaSecretariaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaSecretariaId_Enabled), 5, 0)));
         edtTimNominaDepartamento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaDepartamento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaDepartamento_Enabled), 5, 0)));
         edtTimNominaCLABE_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaCLABE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaCLABE_Enabled), 5, 0)));
         edtTimNominaBanco_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaBanco_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaBanco_Enabled), 5, 0)));
         edtTimNominaFechaInicioRealLaboral_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFechaInicioRealLaboral_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFechaInicioRealLaboral_Enabled), 5, 0)));
         edtTimNominaAntiguedad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaAntiguedad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaAntiguedad_Enabled), 5, 0)));
         edtTimNominaPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaPuesto_Enabled), 5, 0)));
         edtTimNominaTipoContrato_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTipoContrato_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTipoContrato_Enabled), 5, 0)));
         edtTimNominaTipoJornada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTipoJornada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTipoJornada_Enabled), 5, 0)));
         edtTimNominaPeriodicidadPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaPeriodicidadPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaPeriodicidadPago_Enabled), 5, 0)));
         edtTimNominaSalarioBaseCorApor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaSalarioBaseCorApor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaSalarioBaseCorApor_Enabled), 5, 0)));
         edtTimNominaRiesgoPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaRiesgoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaRiesgoPuesto_Enabled), 5, 0)));
         edtTimNominaSalarioDiarioIntegrado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaSalarioDiarioIntegrado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaSalarioDiarioIntegrado_Enabled), 5, 0)));
         edtTimNominaTotalGravado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTotalGravado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTotalGravado_Enabled), 5, 0)));
         edtTimNominaTotalExento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTotalExento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTotalExento_Enabled), 5, 0)));
         edtTimNominaRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaRFC_Enabled), 5, 0)));
         edtTimNominaApellidoMaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaApellidoMaterno_Enabled), 5, 0)));
         edtTimNominaApellidoPaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaApellidoPaterno_Enabled), 5, 0)));
         edtTimNominaNombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaNombre_Enabled), 5, 0)));
         // The facturas and serie identifiers are locked along with the other inputs, so no key
         // field on the page is left editable.
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         edtTimNominaTipoNomina_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaTipoNomina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaTipoNomina_Enabled), 5, 0)));
         edtTimNominaEjercicio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaEjercicio_Enabled), 5, 0)));
         edtTimNominaPeriodo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaPeriodo_Enabled), 5, 0)));
         edtTimNominaParcial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaParcial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaParcial_Enabled), 5, 0)));
         edtTimNominaFInicialCalculo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFInicialCalculo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFInicialCalculo_Enabled), 5, 0)));
         edtTimNominaFFinalCalculo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimNominaFFinalCalculo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimNominaFFinalCalculo_Enabled), 5, 0)));
         edtTimbradoNominaMetodoPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaMetodoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaMetodoPago_Enabled), 5, 0)));
         edtTimbradoNominaPlaza_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaPlaza_Enabled), 5, 0)));
         edtTimbradoProceso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoProceso_Enabled), 5, 0)));
         // This is a combo box, so its enabled state is stored in the Enabled property of the
         // control object and not in a separate integer field. The AJAX call reads that same
         // property, which keeps the pattern consistent.
         cmbTimbradoNominaEntidadSNCF.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTimbradoNominaEntidadSNCF_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTimbradoNominaEntidadSNCF.Enabled), 5, 0)));
         edtTimbradoNominaOrigenRecurso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaOrigenRecurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaOrigenRecurso_Enabled), 5, 0)));
         edtTimbradoNominaMontoImporte_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaMontoImporte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaMontoImporte_Enabled), 5, 0)));
         edtTimbradoNominaEntidadFederativa_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaEntidadFederativa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaEntidadFederativa_Enabled), 5, 0)));
         edtTimbradoNominaError_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaError_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaError_Enabled), 5, 0)));
         edtTimbradoNominaEjercicio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaEjercicio_Enabled), 5, 0)));
         edtTimbradoNominaPeriodo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaPeriodo_Enabled), 5, 0)));
         edtTimbradoNominaSubPeriodo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaSubPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaSubPeriodo_Enabled), 5, 0)));
         edtTimbradoNominaFolioRecibo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaFolioRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaFolioRecibo_Enabled), 5, 0)));
         // Second combo box. As before, the control object's Enabled property is both set and
         // sent.
         cmbTimbradoNominaDescFormaPago.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTimbradoNominaDescFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTimbradoNominaDescFormaPago.Enabled), 5, 0)));
         edtTimbradoNominaFechaTimbrado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaFechaTimbrado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaFechaTimbrado_Enabled), 5, 0)));
         edtTimbradoNominaTotalPagadoInd_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaTotalPagadoInd_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaTotalPagadoInd_Enabled), 5, 0)));
         edtTimbradoNominaNumAniosSer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaNumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaNumAniosSer_Enabled), 5, 0)));
         edtTimbradoNominaUSMO_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaUSMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaUSMO_Enabled), 5, 0)));
         edtTimbradoNominaIngresoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaIngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaIngresoAcu_Enabled), 5, 0)));
         edtTimbradoNominaIngresoNoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaIngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaIngresoNoAcu_Enabled), 5, 0)));
         edtTimbradoNominaJubTotalUnaExhibicion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaJubTotalUnaExhibicion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaJubTotalUnaExhibicion_Enabled), 5, 0)));
         edtTimbradoNominaJubTotalParcialidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaJubTotalParcialidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaJubTotalParcialidad_Enabled), 5, 0)));
         edtTimbradoNominaJubMontoDiario_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaJubMontoDiario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaJubMontoDiario_Enabled), 5, 0)));
         edtTimbradoNominaUUIDCancelado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaUUIDCancelado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaUUIDCancelado_Enabled), 5, 0)));
         // Last input in the sequence. Nothing after it depends on the order of the calls, because
         // each pair updates only its own control.
         edtTimbradoNominaSubsidioCausado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTimbradoNominaSubsidioCausado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTimbradoNominaSubsidioCausado_Enabled), 5, 0)));
      }

      /// <summary>
      /// The body is empty, so calling it changes no property and sends nothing to the client.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The body is empty, so calling it has no effect on state or output.
      /// </summary>
      protected void ConfirmValues0Q0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Delegates the header output to GxWebStd.gx_html_headers, passing the form's Meta and
         // Metaequiv collections. All the other text arguments are empty strings.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title text comes from Form.Caption and is written between literal title tags, so
         // whatever the caption holds appears as the page title.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL has at least one character. When it is written,
         // relative URLs on the page resolve against sDynURL. When it is empty, the browser keeps
         // the request URL as the base.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            // The base tag is built from three separate writes, and sDynURL is placed between the
            // literal quote marks of the href attribute.
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         // The page styles and then the master page styles are written here, while the head is
         // still open, so they come before CloseHtmlHeader.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Desktop clients get gxgral.js and gxcfg.js. Smart devices get the SD-suffixed set,
         // which ends with the same gxcfg.js, so that file is referenced in both branches.
         if ( ! context.isSmartDevice( ) )
         {
            // Every script reference on this page passes the same query suffix string to
            // AddJavascriptSource.
            context.AddJavascriptSource("gxgral.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         else
         {
            // For smart devices, nine SD-suffixed scripts are registered first, and gxcfg.js is
            // added last.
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
         // The three calendar scripts are added after the if/else, so they are registered
         // whichever branch ran.
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         // Form.Headerrawhtml is written as it stands, just before the head is closed, so any raw
         // markup it holds ends up inside the head.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         // After this call no more head content can be added, which is why the title, base, styles
         // and scripts all come before it.
         context.CloseHtmlHeader( );
         // FormProcess holds the body's keyboard handlers: key up, key press and key down are all
         // routed to gx.evt, and key down reuses onkeypress with a null event. The string is
         // stored in a field and appended to the body tag a few writes later.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body opens with the Form class, zero opacity and the form's background color from
         // BuildHTMLColor. The style attribute is left unterminated here so that a background
         // image can be appended to it.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // A background image is added only when Form.Background is not empty after RTrim, so a
         // value made only of spaces counts as no background.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // The image URL goes through context.convertURL before it is placed inside the url()
            // style value.
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         // This write closes the style attribute's quote, appends the keyboard handlers from
         // FormProcess and ends the body start tag.
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to ttimbradonomina.aspx through formatLink. Before submitting it
         // calls gx.csv.validForm and returns its result. If that call throws, the catch returns
         // true, so the form still submits. The form tag is left open for the page content that
         // follows.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("ttimbradonomina.aspx")+"\" class=\"Form\">") ;
         // Three hidden fields, _EventName, _EventGridId and _EventRowId, are written with empty
         // values right after the form opens. Because they are inside the form, every post of
         // MAINFORM carries all three fields.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }

}
