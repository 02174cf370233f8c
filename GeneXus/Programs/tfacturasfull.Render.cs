/*
 * Renders the outer HTML of an invoice ("Facturas") maintenance page and can switch its input
 * controls to read-only. The page lifecycle overrides hand off to members of the partial class
 * that live elsewhere: ExecuteStartEvent runs standaloneStartup and reports whether the request is
 * an Ajax call, RenderHtmlContent calls Draw, and DispatchEvents calls Process. RenderHtmlOpenForm
 * writes the head, the script includes, the body tag and the opening form tag. RenderHtmlCloseForm
 * then writes hidden fields for a Z-prefixed set and an A-prefixed set of record values, plus the
 * mode and flags, before it sends state, closes the form and adds scripts. DisableAttributes1D9
 * sets each listed control's Enabled value to 0 and sends that change to the client through the
 * Ajax response.
 */
using System;
using System.Drawing.Printing;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Drawing;
using System.Web.SessionState;
using System.Security.Principal;
using System.Runtime.Remoting;
using System.Web.Security;
using System.Web;

namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Makes every control listed here read-only. Each control gets the same two steps. First its
      /// Enabled value is set to 0, which a later server-side draw reads. Then the same value is
      /// queued for the client through ajax_rsp_assign_prop, so the controls already on the page
      /// also change during an Ajax request. Any control added to the form that must also lock
      /// needs both steps. Otherwise it renders disabled but stays editable in the browser, or the
      /// other way round.
      /// </summary>
      protected void DisableAttributes1D9( )
      {
         edtCveFteMT_Enabled = 0;
         // Str formats the value as a five-character number with no decimals, for example "    0",
         // and LTrim strips the padding, so the client receives "Enabled" = "0".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         edtSerieFolioFactura_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieFolioFactura_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFactura_Enabled), 5, 0)));
         edtSerieAnoAprobacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieAnoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieAnoAprobacion_Enabled), 5, 0)));
         edtSerieNoAprobacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSerieNoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieNoAprobacion_Enabled), 5, 0)));
         // The combo box keeps its Enabled value on the control object itself rather than in a
         // separate edt*_Enabled field, so the property is set and read through cmbFacturasEstado.
         cmbFacturasEstado.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFacturasEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFacturasEstado.Enabled), 5, 0)));
         edtFacturasFechaRegistro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasFechaRegistro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasFechaRegistro_Enabled), 5, 0)));
         edtFacturasFechaHoraRegistro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasFechaHoraRegistro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasFechaHoraRegistro_Enabled), 5, 0)));
         edtFacturasFechaImpresion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasFechaImpresion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasFechaImpresion_Enabled), 5, 0)));
         edtFacturasFechaHoraImpresion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasFechaHoraImpresion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasFechaHoraImpresion_Enabled), 5, 0)));
         edtFacturasSelloDigital_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasSelloDigital_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasSelloDigital_Enabled), 5, 0)));
         edtFacturasCadenaOriginal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasCadenaOriginal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasCadenaOriginal_Enabled), 5, 0)));
         edtClienteId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         edtFacturasXML_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFacturasXML_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasXML_Enabled), 5, 0)));
         edtClienteCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCURP_Enabled), 5, 0)));
         edtClienteRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         edtClienteNombreCompleto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
         edtClienteNombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombre_Enabled), 5, 0)));
         edtClienteCalle_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCalle_Enabled), 5, 0)));
         edtClienteNumeroExt_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteNumeroExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroExt_Enabled), 5, 0)));
         edtClienteCodigoPostal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCodigoPostal_Enabled), 5, 0)));
         edtClienteColonia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteColonia_Enabled), 5, 0)));
         edtClienteEstado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClienteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteEstado_Enabled), 5, 0)));
         edtClientePais_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtClientePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClientePais_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1D0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page's head metadata from the form's Meta and Metaequiv collections; this
         // has to run before RenderHtmlOpenForm, which continues the head and then closes it.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The page title is the form's Caption, written between literal title tags.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is emitted only when sDynURL has content, so relative URLs on the page
         // resolve against it. An empty value leaves the browser's default resolution in place.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Style definitions for this page are written first, then the master page's styles, all
         // still inside the head.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Smart devices get their own "SD" script set instead of gxgral.js. Both branches include
         // gxcfg.js.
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
         // The calendar scripts, including the Spanish calendar file, are added for every device
         // type after the branch above.
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         // Any raw header HTML on the form is appended before CloseHtmlHeader. Anything written
         // after that call lands in the body instead of the head.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess holds the keyboard handlers that route key events into gx.evt; keydown
         // passes null instead of the event object. The string is stored in a field and appended
         // to the body tag when its style attribute is closed below.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // Opens the body tag and its style attribute, with opacity 0 set both through the
         // -moz-opacity property and the standard property, and the background colour taken from
         // Form.Backcolor.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // The background image is added only when Form.Background is non-blank after trailing
         // spaces are trimmed; an all-space value adds nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         // Closes the style attribute's quote, appends the keyboard handlers and ends the body
         // tag. The style text above relies on this line to stay well formed.
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page's own link, the same value GetSelfLink returns.
         // onsubmit returns the result of gx.csv.validForm, and if that call throws, it returns
         // true so the post still goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tfacturasfull.aspx") +"\" class=\"Form\">") ;
         // Three empty hidden fields are written for the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // Z-prefixed values are written as hidden fields under their own names. Strings are
         // right-trimmed, and dates use DToC with "/" as the separator. Numbers go through NToC
         // with a fixed width, zero decimals, "." as the decimal point and no thousands separator,
         // and are then left-trimmed. For example, a Z93FacturasId of 42 becomes "    42" in six
         // characters and is posted as "42".
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, "Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z117FacturasEstado", StringUtil.RTrim( Z117FacturasEstado));
         GxWebStd.gx_hidden_field( context, "Z118FacturasFechaRegistro", context.localUtil.DToC( Z118FacturasFechaRegistro, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z119FacturasFechaHoraRegistro", StringUtil.RTrim( Z119FacturasFechaHoraRegistro));
         GxWebStd.gx_hidden_field( context, "Z120FacturasFechaImpresion", context.localUtil.DToC( Z120FacturasFechaImpresion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z121FacturasFechaHoraImpresion", StringUtil.RTrim( Z121FacturasFechaHoraImpresion));
         GxWebStd.gx_hidden_field( context, "Z167FacturasUUID", StringUtil.RTrim( Z167FacturasUUID));
         GxWebStd.gx_hidden_field( context, "Z168FacturasFechaTimbrado", context.localUtil.DToC( Z168FacturasFechaTimbrado, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z169FacturasHoraTimbrado", StringUtil.RTrim( Z169FacturasHoraTimbrado));
         GxWebStd.gx_hidden_field( context, "Z171FacturasCorreoElectronico", StringUtil.RTrim( Z171FacturasCorreoElectronico));
         GxWebStd.gx_hidden_field( context, "Z172FacturasUsuarioRegistro", StringUtil.RTrim( Z172FacturasUsuarioRegistro));
         GxWebStd.gx_hidden_field( context, "Z174FacturasFechaCancela", context.localUtil.DToC( Z174FacturasFechaCancela, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z176FacturasUsuarioCancela", StringUtil.RTrim( Z176FacturasUsuarioCancela));
         GxWebStd.gx_hidden_field( context, "Z175FacturasHoraCancela", StringUtil.RTrim( Z175FacturasHoraCancela));
         GxWebStd.gx_hidden_field( context, "Z190ConfProcesoTimbradoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z190ConfProcesoTimbradoId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z473ConfProcesoTimbradoPerEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z473ConfProcesoTimbradoPerEje), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z474ConfProcesoTimbradoPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z474ConfProcesoTimbradoPeriodo), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z236FacturasTipoComprobante", StringUtil.RTrim( Z236FacturasTipoComprobante));
         GxWebStd.gx_hidden_field( context, "Z510FacturasFacturaOrigenId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z510FacturasFacturaOrigenId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z468FacturasObservRecibo", StringUtil.RTrim( Z468FacturasObservRecibo));
         GxWebStd.gx_hidden_field( context, "Z308FacturasFormaDePago", StringUtil.RTrim( Z308FacturasFormaDePago));
         GxWebStd.gx_hidden_field( context, "Z469FacturaReferenciaPago", StringUtil.RTrim( Z469FacturaReferenciaPago));
         GxWebStd.gx_hidden_field( context, "Z513TimbradoNominaProceso", StringUtil.RTrim( Z513TimbradoNominaProceso));
         GxWebStd.gx_hidden_field( context, "Z463FacturasMetodoPago", StringUtil.RTrim( Z463FacturasMetodoPago));
         GxWebStd.gx_hidden_field( context, "Z464FacturasUsoCFDI", StringUtil.RTrim( Z464FacturasUsoCFDI));
         GxWebStd.gx_hidden_field( context, "Z465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z465FacturasOrigenParcialidad), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z466FacturasSerieParcialidad", StringUtil.RTrim( Z466FacturasSerieParcialidad));
         GxWebStd.gx_hidden_field( context, "Z467FacturasFolioParcialidad", StringUtil.RTrim( Z467FacturasFolioParcialidad));
         // ClienteId and SerieFolioId are formatted ten characters wide, while the other ids here
         // use six. A value wider than its width would not fit the formatted field.
         GxWebStd.gx_hidden_field( context, "Z2ClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ClienteId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z63DatosFuenteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63DatosFuenteId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z95SerieId", StringUtil.RTrim( Z95SerieId));
         GxWebStd.gx_hidden_field( context, "Z96SerieFolioId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z96SerieFolioId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178ConfTimCFDINominaId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
         // The IsConfirmed and IsModified flags and the current mode go out with the page, so the
         // next post carries them back.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // A-prefixed values are posted under upper-case field names. Client, stamping,
         // cancellation, payment, attached-file and source-data fields all use this convention.
         GxWebStd.gx_hidden_field( context, "CLIENTEAPELLIDOPATERNO", StringUtil.RTrim( A4ClienteApellidoPaterno));
         GxWebStd.gx_hidden_field( context, "CLIENTEAPELLIDOMATERNO", StringUtil.RTrim( A5ClienteApellidoMaterno));
         GxWebStd.gx_hidden_field( context, "CLIENTETIPOPERSONA", StringUtil.RTrim( A17ClienteTipoPersona));
         GxWebStd.gx_hidden_field( context, "CLIENTERAZONSOCIAL", StringUtil.RTrim( A6ClienteRazonSocial));
         GxWebStd.gx_hidden_field( context, "FACTURASUUID", StringUtil.RTrim( A167FacturasUUID));
         // FACTURASSELLOSAT, FACTURASXMLCADENA and FACTURASSELLOCANCELA are written as they are,
         // with no RTrim, unlike the string fields around them.
         GxWebStd.gx_hidden_field( context, "FACTURASSELLOSAT", A173FacturasSelloSAT);
         GxWebStd.gx_hidden_field( context, "FACTURASFECHATIMBRADO", context.localUtil.DToC( A168FacturasFechaTimbrado, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FACTURASHORATIMBRADO", StringUtil.RTrim( A169FacturasHoraTimbrado));
         GxWebStd.gx_hidden_field( context, "FACTURASXMLCADENA", A170FacturasXMLCadena);
         GxWebStd.gx_hidden_field( context, "FACTURASCORREOELECTRONICO", StringUtil.RTrim( A171FacturasCorreoElectronico));
         GxWebStd.gx_hidden_field( context, "FACTURASUSUARIOREGISTRO", StringUtil.RTrim( A172FacturasUsuarioRegistro));
         GxWebStd.gx_hidden_field( context, "FACTURASFECHACANCELA", context.localUtil.DToC( A174FacturasFechaCancela, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FACTURASUSUARIOCANCELA", StringUtil.RTrim( A176FacturasUsuarioCancela));
         GxWebStd.gx_hidden_field( context, "FACTURASHORACANCELA", StringUtil.RTrim( A175FacturasHoraCancela));
         GxWebStd.gx_hidden_field( context, "FACTURASSELLOCANCELA", A177FacturasSelloCancela);
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOPDF", StringUtil.RTrim( A504FacturasArchivoPDF));
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOXML", StringUtil.RTrim( A507FacturasArchivoXML));
         GxWebStd.gx_hidden_field( context, "CONFPROCESOTIMBRADOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A190ConfProcesoTimbradoId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONFPROCESOTIMBRADOPEREJE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A473ConfProcesoTimbradoPerEje), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONFPROCESOTIMBRADOPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A474ConfProcesoTimbradoPeriodo), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FACTURASTIPOCOMPROBANTE", StringUtil.RTrim( A236FacturasTipoComprobante));
         GxWebStd.gx_hidden_field( context, "FACTURASFACTURAORIGENID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A510FacturasFacturaOrigenId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FACTURASOBSERVRECIBO", StringUtil.RTrim( A468FacturasObservRecibo));
         GxWebStd.gx_hidden_field( context, "FACTURASFORMADEPAGO", StringUtil.RTrim( A308FacturasFormaDePago));
         GxWebStd.gx_hidden_field( context, "FACTURAREFERENCIAPAGO", StringUtil.RTrim( A469FacturaReferenciaPago));
         GxWebStd.gx_hidden_field( context, "TIMBRADONOMINAPROCESO", StringUtil.RTrim( A513TimbradoNominaProceso));
         GxWebStd.gx_hidden_field( context, "FACTURASMETODOPAGO", StringUtil.RTrim( A463FacturasMetodoPago));
         GxWebStd.gx_hidden_field( context, "FACTURASUSOCFDI", StringUtil.RTrim( A464FacturasUsoCFDI));
         GxWebStd.gx_hidden_field( context, "FACTURASORIGENPARCIALIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A465FacturasOrigenParcialidad), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FACTURASSERIEPARCIALIDAD", StringUtil.RTrim( A466FacturasSerieParcialidad));
         GxWebStd.gx_hidden_field( context, "FACTURASFOLIOPARCIALIDAD", StringUtil.RTrim( A467FacturasFolioParcialidad));
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOPDFEXTENSION", StringUtil.RTrim( A506FacturasArchivoPDFExtension));
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOXMLEXTENSION", StringUtil.RTrim( A509FacturasArchivoXMLExtension));
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOPDFNOMBRE", StringUtil.RTrim( A505FacturasArchivoPDFNombre));
         GxWebStd.gx_hidden_field( context, "FACTURASARCHIVOXMLNOMBRE", StringUtil.RTrim( A508FacturasArchivoXMLNombre));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONFTIMCFDINOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONFTIMCFDINOMINAPERIODOEJE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONFTIMCFDINOMINAPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTERAZONSOCIAL", StringUtil.RTrim( A67DatosFuenteRazonSocial));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTERFC", StringUtil.RTrim( A68DatosFuenteRFC));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTECURP", StringUtil.RTrim( A70DatosFuenteCURP));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTECALLE", StringUtil.RTrim( A71DatosFuenteCalle));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTENUMEXT", StringUtil.RTrim( A72DatosFuenteNumExt));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTECODIGOPOSTAL", StringUtil.RTrim( A74DatosFuenteCodigoPostal));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTECOLONIA", StringUtil.RTrim( A75DatosFuenteColonia));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTEESTADO", StringUtil.RTrim( A77DatosFuenteEstado));
         GxWebStd.gx_hidden_field( context, "DATOSFUENTEPAIS", StringUtil.RTrim( A78DatosFuentePais));
         // Gx_mode is written a second time under "vMODE", alongside the "Mode" field above, so
         // both names carry the same value.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The FacturasXML blob value goes in gxBlobFACTURASXML, with the control's file name and
         // file type in separate fields next to it.
         GxWebStd.gx_hidden_field( context, "gxBlobFACTURASXML", StringUtil.RTrim( A124FacturasXML));
         GxWebStd.gx_hidden_field( context, "FACTURASXML_Filename", StringUtil.RTrim( edtFacturasXML_Filename));
         GxWebStd.gx_hidden_field( context, "FACTURASXML_Filetype", StringUtil.RTrim( edtFacturasXML_Filetype));
         // GX_FocusControl tells the page which control should receive focus.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The order matters. The encryption key, component objects, server commands and state are
         // all sent before the closing form tag, so they stay inside the form. include_jscripts
         // runs after the form is closed.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup first, then stores 1 in gxajaxcallmode for an Ajax call or 0
      /// otherwise, and returns that value.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         // The body of the page between the open and close form output is produced by Draw.
         Draw();
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled by Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always reports that the page handles an Enter event.
         return true ;
      }

      public override String GetPgmname( )
      {
         // Program name string returned for this page.
         return "TFacturasFull" ;
      }

      public override String GetPgmdesc( )
      {
         // Description string returned for this page.
         return "Facturas Full" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Returns the same formatted link used as the form's post action in RenderHtmlOpenForm;
         // if the page address changes, both calls should stay in step.
         return formatLink("tfacturasfull.aspx") ;
      }

   }

}
