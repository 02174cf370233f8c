/*
 * Builds the HTML shell of the ImportaEncabezado web form: the page header with title, optional
 * base URL, styles and script includes, the body and a form that posts back to the same page, and
 * on closing a long run of hidden fields holding the Z-prefixed copy of each record field plus
 * mode and confirmation flags. RenderHtmlOpenForm writes the opening form tag and
 * RenderHtmlCloseForm writes the matching "</form>", so they must run in that order with the page
 * content (Draw) between them. The other overrides pass the start event, content drawing and event
 * dispatch on to standaloneStartup, Draw and Process, and report fixed program facts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Has no body, so calling it leaves every property as it was.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Also empty; no values are checked or changed when it runs.
      /// </summary>
      protected void ConfirmValues1P0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // The header takes the form's meta and meta-equiv collections, so tags added to Form.Meta
         // before this call appear in the page head.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title is Form.Caption written as is, between the literal tags.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is only emitted when sDynURL has at least one character; with an empty
         // value, relative links resolve against the page's own URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles come before the master page styles, and both must be written before
         // CloseHtmlHeader below, or they would land outside the head.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Smart devices get the SD script set instead of gxgral.js; gxcfg.js is added in both
         // branches, so configuration loads whichever set is chosen.
         if ( ! context.isSmartDevice( ) )
         {
            // Every include in this method passes the same "?58720" suffix; keep them matching
            // when adding a script.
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
         // The three calendar scripts are added for every device type, after the branch above.
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         // Raw header HTML from the form goes last, so it can follow the styles and scripts
         // already written, and the head is then closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess must be set before the body tag is finished below, since its key handlers
         // are appended to that tag; keyup, keypress and keydown are all routed to gx.evt.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The style attribute is opened here and left open: opacity starts at 0 in both the -moz-
         // and standard properties, and the back color is converted to an HTML color string.
         context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;"+"background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // A background image is only added when Form.Background is not blank after trailing
         // spaces are trimmed; it is written inside the still open style attribute.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         // This closes the style attribute's quote, then adds the key handlers and ends the body
         // tag.
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The onsubmit handler returns true if gx.csv.validForm throws, so a script error never
         // blocks the post; the action is the same link GetSelfLink returns.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" "+"name=\"MAINFORM\" method=\"post\" action=\""+formatLink("importaencabezado.aspx")+"\" class=\"Form\">") ;
         // Event name, grid id and row id are sent empty with every rendered form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // Each whole-number field is formatted at width 6 with no decimals and then left-trimmed,
         // so the value 42 is sent as "42" rather than padded.
         GxWebStd.gx_hidden_field( context, "Z766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766ImportaEncabezadoId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z767CveEmpleado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z767CveEmpleado), 6, 0, ".", "")));
         // Text fields are right-trimmed, so trailing blanks of fixed-length values are not sent.
         GxWebStd.gx_hidden_field( context, "Z768ImportaEncabezadoTRFC", StringUtil.RTrim( Z768ImportaEncabezadoTRFC));
         GxWebStd.gx_hidden_field( context, "Z769ImportaEncabezadoTNombreEmpleado", StringUtil.RTrim( Z769ImportaEncabezadoTNombreEmpleado));
         GxWebStd.gx_hidden_field( context, "Z770ImportaEncabezadoTCURP", StringUtil.RTrim( Z770ImportaEncabezadoTCURP));
         GxWebStd.gx_hidden_field( context, "Z771ImportaEncabezadoTNumEmpleado", StringUtil.RTrim( Z771ImportaEncabezadoTNumEmpleado));
         GxWebStd.gx_hidden_field( context, "Z772ImportaEncabezadoNumPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z772ImportaEncabezadoNumPlaza), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z773ImportaEncabezadoTTipoContrato", StringUtil.RTrim( Z773ImportaEncabezadoTTipoContrato));
         GxWebStd.gx_hidden_field( context, "Z774ImportaEncabezadoTDepartamento", StringUtil.RTrim( Z774ImportaEncabezadoTDepartamento));
         GxWebStd.gx_hidden_field( context, "Z775ImportaEncabezadoTPuesto", StringUtil.RTrim( Z775ImportaEncabezadoTPuesto));
         GxWebStd.gx_hidden_field( context, "Z776ImportaEncabezadoTRiesgoPuesto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z776ImportaEncabezadoTRiesgoPuesto), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z777ImportaEncabezadoTJornada", StringUtil.RTrim( Z777ImportaEncabezadoTJornada));
         GxWebStd.gx_hidden_field( context, "Z778ImportaEncabezadoTAdcripcion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z778ImportaEncabezadoTAdcripcion), 6, 0, ".", "")));
         // Dates are turned into text by the context's local settings with "/" as separator.
         GxWebStd.gx_hidden_field( context, "Z779ImportaEncabezadoTFechaIngreso", context.localUtil.DToC( Z779ImportaEncabezadoTFechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z780ImportaEncabezadoTAntiguedad", StringUtil.RTrim( Z780ImportaEncabezadoTAntiguedad));
         GxWebStd.gx_hidden_field( context, "Z781ImportaEncabezadoTTipoRegimen", StringUtil.RTrim( Z781ImportaEncabezadoTTipoRegimen));
         GxWebStd.gx_hidden_field( context, "Z782ImportaEncabezadoTFechaPago", context.localUtil.DToC( Z782ImportaEncabezadoTFechaPago, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z783ImportaEncabezadoTFechaInicio", context.localUtil.DToC( Z783ImportaEncabezadoTFechaInicio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z784ImportaEncabezadoTFechaFin", context.localUtil.DToC( Z784ImportaEncabezadoTFechaFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z785ImportaEncabezadoTBanco", StringUtil.RTrim( Z785ImportaEncabezadoTBanco));
         GxWebStd.gx_hidden_field( context, "Z786ImportaEncabezadoTCLABE", StringUtil.RTrim( Z786ImportaEncabezadoTCLABE));
         GxWebStd.gx_hidden_field( context, "Z787ImportaEncabezadoTDiasPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z787ImportaEncabezadoTDiasPago), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z788ImportaEncabezadoTFormaPago", StringUtil.RTrim( Z788ImportaEncabezadoTFormaPago));
         GxWebStd.gx_hidden_field( context, "Z789ImportaEncabezadoTMetodoPago", StringUtil.RTrim( Z789ImportaEncabezadoTMetodoPago));
         GxWebStd.gx_hidden_field( context, "Z790ImportaEncabezadoTRegistroPatronal", StringUtil.RTrim( Z790ImportaEncabezadoTRegistroPatronal));
         // Money-like fields use width 14 with 2 decimals and "." as decimal point, so 1234.5
         // becomes "1234.50" after the left padding is trimmed.
         GxWebStd.gx_hidden_field( context, "Z791ImportaEncabezadoTSalarioBase", StringUtil.LTrim( StringUtil.NToC( Z791ImportaEncabezadoTSalarioBase, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z792ImportaEncabezadoTSDI", StringUtil.LTrim( StringUtil.NToC( Z792ImportaEncabezadoTSDI, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z793ImportaEncabezadoTDiasIncapacidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z793ImportaEncabezadoTDiasIncapacidad), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z794ImportaEncabezadoTTipoIncapacidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z794ImportaEncabezadoTTipoIncapacidad), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z795ImportaEncabezadoTDiasHorasExtra", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z795ImportaEncabezadoTDiasHorasExtra), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z796ImportaEncabezadoTTipoHoraExtra", StringUtil.RTrim( Z796ImportaEncabezadoTTipoHoraExtra));
         GxWebStd.gx_hidden_field( context, "Z797ImportaEncabezadoTHorasExtra", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z797ImportaEncabezadoTHorasExtra), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z798ImportaEncabezadoTTotalPercepciones", StringUtil.LTrim( StringUtil.NToC( Z798ImportaEncabezadoTTotalPercepciones, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z799ImportaEncabezadoTTotalDeducciones", StringUtil.LTrim( StringUtil.NToC( Z799ImportaEncabezadoTTotalDeducciones, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z800ImportaEncabezadoTTotalGravadoPercepcion", StringUtil.LTrim( StringUtil.NToC( Z800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z801ImportaEncabezadoTTotalExentoPercepcion", StringUtil.LTrim( StringUtil.NToC( Z801ImportaEncabezadoTTotalExentoPercepcion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z802ImportaEncabezadoTTotalGravadoDeduccion", StringUtil.LTrim( StringUtil.NToC( Z802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z803ImportaEncabezadoTTotalExentoDeduccion", StringUtil.LTrim( StringUtil.NToC( Z803ImportaEncabezadoTTotalExentoDeduccion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z804ImportaEncabezadoTDescuentoIncapacidad", StringUtil.LTrim( StringUtil.NToC( Z804ImportaEncabezadoTDescuentoIncapacidad, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z805ImportaEncabezadoTImporteHorasExtras", StringUtil.LTrim( StringUtil.NToC( Z805ImportaEncabezadoTImporteHorasExtras, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z806ImportaEncabezadoTLiquido", StringUtil.LTrim( StringUtil.NToC( Z806ImportaEncabezadoTLiquido, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z807ImportaEncabezadoTTipoPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z807ImportaEncabezadoTTipoPago), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z808ImportaEncabezadoTSerie", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z808ImportaEncabezadoTSerie), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z809ImportaEncabezadoTRecibo", StringUtil.RTrim( Z809ImportaEncabezadoTRecibo));
         GxWebStd.gx_hidden_field( context, "Z810ImportaEncabezadoTNumCtaPago", StringUtil.RTrim( Z810ImportaEncabezadoTNumCtaPago));
         GxWebStd.gx_hidden_field( context, "Z811ImportaEncabezadoTImpuesto", StringUtil.LTrim( StringUtil.NToC( Z811ImportaEncabezadoTImpuesto, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z812ImportaEncabezadoTImpuestoRetenido", StringUtil.LTrim( StringUtil.NToC( Z812ImportaEncabezadoTImpuestoRetenido, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z813ImportaEncabezadoTNivelDescripcion", StringUtil.RTrim( Z813ImportaEncabezadoTNivelDescripcion));
         GxWebStd.gx_hidden_field( context, "Z814ImportaEncabezadoTRefEstatus", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z814ImportaEncabezadoTRefEstatus), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z815ImportaEncabezadoTIDReferencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z815ImportaEncabezadoTIDReferencia), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z816ImportaEncabezadoTFormadePago", StringUtil.RTrim( Z816ImportaEncabezadoTFormadePago));
         GxWebStd.gx_hidden_field( context, "Z817ImportaEncabezadoTNumProceso", StringUtil.RTrim( Z817ImportaEncabezadoTNumProceso));
         GxWebStd.gx_hidden_field( context, "Z818ImportaEncabezadoTApellidoPaterno", StringUtil.RTrim( Z818ImportaEncabezadoTApellidoPaterno));
         GxWebStd.gx_hidden_field( context, "Z819ImportaEncabezadoTApellidoMaterno", StringUtil.RTrim( Z819ImportaEncabezadoTApellidoMaterno));
         GxWebStd.gx_hidden_field( context, "Z820ImportaEncabezadoTNombresEmpleado", StringUtil.RTrim( Z820ImportaEncabezadoTNombresEmpleado));
         GxWebStd.gx_hidden_field( context, "Z821ImportaEncabezadoTNumeroSegSocial", StringUtil.RTrim( Z821ImportaEncabezadoTNumeroSegSocial));
         GxWebStd.gx_hidden_field( context, "Z822ImportaEncabezadoTPeriodicidadPago", StringUtil.RTrim( Z822ImportaEncabezadoTPeriodicidadPago));
         GxWebStd.gx_hidden_field( context, "Z823ImportaEncabezadoTTipoNomina", StringUtil.RTrim( Z823ImportaEncabezadoTTipoNomina));
         GxWebStd.gx_hidden_field( context, "Z824ImportaEncabezadoTEntidadFederativa", StringUtil.RTrim( Z824ImportaEncabezadoTEntidadFederativa));
         GxWebStd.gx_hidden_field( context, "Z825ImportaEncabezadoTCodigoPostalPadron", StringUtil.RTrim( Z825ImportaEncabezadoTCodigoPostalPadron));
         GxWebStd.gx_hidden_field( context, "Z826ImportaEncabezadoTRegimenFiscalPadron", StringUtil.RTrim( Z826ImportaEncabezadoTRegimenFiscalPadron));
         GxWebStd.gx_hidden_field( context, "Z827ImportaEncabezadoTOrigenRecurso", StringUtil.RTrim( Z827ImportaEncabezadoTOrigenRecurso));
         GxWebStd.gx_hidden_field( context, "Z828ImportaEncabezadoTImporteRecursoMixto", StringUtil.LTrim( StringUtil.NToC( Z828ImportaEncabezadoTImporteRecursoMixto, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z829ImportaEncabezadoTRegimenPatronal", StringUtil.RTrim( Z829ImportaEncabezadoTRegimenPatronal));
         GxWebStd.gx_hidden_field( context, "Z830ImportaEncabezadoTIndentificaTipoNom", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830ImportaEncabezadoTIndentificaTipoNom), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z831ImportaEnTimbradoNominaDescFormaPago", StringUtil.RTrim( Z831ImportaEnTimbradoNominaDescFormaPago));
         GxWebStd.gx_hidden_field( context, "Z832ImportaEncabezadoTDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z833ImportaEncabezadoTTipoHorasExtrasDoble", StringUtil.RTrim( Z833ImportaEncabezadoTTipoHorasExtrasDoble));
         GxWebStd.gx_hidden_field( context, "Z834ImportaEncabezadoTCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z835ImportaEncabezadoTImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( Z835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z836ImportaEncabezadoTDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z837ImportaEncabezadoTTipoHorasExtrasDomingo", StringUtil.RTrim( Z837ImportaEncabezadoTTipoHorasExtrasDomingo));
         GxWebStd.gx_hidden_field( context, "Z838ImportaEncabezadoTCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z839ImportaEncabezadoTImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( Z839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2, ".", "")));
         // Fields from here on follow the same number rules; keep each hidden field's width and
         // decimals in step with the field's own type.
         GxWebStd.gx_hidden_field( context, "Z894ImportaEncabezadoTotalPagado", StringUtil.LTrim( StringUtil.NToC( Z894ImportaEncabezadoTotalPagado, 14, 2, ".", "")));
         // This one uses width 4 instead of 6.
         GxWebStd.gx_hidden_field( context, "Z895ImportaEncabezadoNumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z895ImportaEncabezadoNumAniosSer), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z896ImportaEncabezadoUSMO", StringUtil.LTrim( StringUtil.NToC( Z896ImportaEncabezadoUSMO, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z897ImportaEncabezadoIngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z897ImportaEncabezadoIngresoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z898ImportaEncabezadoIngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z898ImportaEncabezadoIngresoNoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z921ImportaEncabezadoJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.NToC( Z921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z922ImportaEncabezadoJubTotalParcialidad", StringUtil.LTrim( StringUtil.NToC( Z922ImportaEncabezadoJubTotalParcialidad, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z923ImportaEncabezadoJubMontoDiario", StringUtil.LTrim( StringUtil.NToC( Z923ImportaEncabezadoJubMontoDiario, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z935ImportaEncabezadoSubsidioCausado", StringUtil.LTrim( StringUtil.NToC( Z935ImportaEncabezadoSubsidioCausado, 14, 2, ".", "")));
         // The last Z field is text and is right-trimmed like the others.
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         // IsConfirmed and IsModified are written as whole numbers at width 4.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The same Gx_mode value is written under two names, "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The focus control name is sent unchanged, without trimming.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The key, component objects, server commands and state are written after all hidden
         // fields and before "</form>", so they travel inside the form when it posts.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form is closed, so they follow the whole form in the
         // page.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup first, then returns 1 when the request is an Ajax call and 0
      /// otherwise; the same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Drawing the form body is passed on to Draw.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw( ) ;
      }

      /// <summary>
      /// Event handling is passed on to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports an Enter event, whatever the form state.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The program name is a fixed string.
      /// </summary>
      public override string GetPgmname( )
      {
         return "ImportaEncabezado" ;
      }

      /// <summary>
      /// The description is a fixed string separate from the program name.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Importa Encabezado" ;
      }

      /// <summary>
      /// Returns the same Form object used above for caption, meta, colors and raw header HTML.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Must stay the same page as the form's action in RenderHtmlOpenForm; change both together.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("importaencabezado.aspx")  ;
      }

   }

}
