/*
 * Renders and drives one web component that edits a single detail record, identified by a mode
 * plus three key parameters (AV8CveFteMT, AV9FacturasId, AV10FacturaDetalleId). The shared field
 * sPrefix decides the role: when it is empty the class writes a whole page (head, body, MAINFORM);
 * when it is set, the output is nested inside a host page and every hidden field name is prefixed
 * so instances do not collide. The host calls componentprepare first, then componentstart or
 * componentdraw to render, or componentprocess to handle a posted event. Parameters survive
 * between requests through _PARM and _CTRL hidden fields, written by WCParametersSet and read back
 * by WCParametersGet, while the wcpO copies let componentprepare detect changed parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Writes the opening markup. With an empty sPrefix it emits the title, an optional BASE
        /// tag, the styles, the body tag and the MAINFORM form. With a prefix it only registers
        /// script sources, because the host page already owns head and body.
        /// </summary>
        protected void RenderHtmlOpenForm() {
            // Standalone check; the same test is repeated below, so head content and body/form
            // content are emitted only for the top-level page.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
                context.WriteHtmlText( "<title>") ;
                context.WriteHtmlText( "Detalle de factura") ;
                context.WriteHtmlTextNl( "</title>") ;
                // The BASE element is written only when a dynamic URL is set; an empty sDynURL
                // leaves relative links resolving against the request URL.
                if ( StringUtil.Len( sDynURL) > 0 )
                {
                    context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
                }
                define_styles();
            }
            // Chooses the script bundle by device: desktop clients get the two general scripts,
            // smart devices get the nine SD variants instead, never both.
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
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
                context.CloseHtmlHeader();
                // Key handlers on the body forward keyup, keypress and keydown to the client-side
                // gx.evt routines; keydown reuses onkeypress with a null event.
                FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
                context.WriteHtmlText( "<body") ;
                context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
                context.skipLines(1);
                // The post-back URL carries the four parameters comma-separated and URL-encoded,
                // in the order componentprepare expects them. For example, mode "UPD", CveFteMT
                // "A1", ids 12 and 3 give an action ending in "tfacturadetalle.aspx?UPD,A1,12,3".
                // Strings are right-trimmed first; integers go through "" + value.
                context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tfacturadetalle.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode("" +AV9FacturasId) + "," + UrlEncode("" +AV10FacturaDetalleId)+"\" class=\"Form\">") ;
                // These three event fields are written empty, so every standalone form post
                // contains the keys even when no event was raised.
                GxWebStd.gx_hidden_field( context, "_EventName", "");
                GxWebStd.gx_hidden_field( context, "_EventGridId", "");
                GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
        }

        /// <summary>
        /// Writes the hidden state just before the form closes. Z-prefixed fields carry copies of
        /// the key and stored attributes, N-prefixed fields carry current A values, and the wcpO
        /// fields carry the parameters that componentprepare compares on the next request. Numbers
        /// are formatted by NToC with a fixed length and decimals, "." as the decimal point and no
        /// thousands separator, then left-trimmed: 12.5 with 14,2 becomes "12.50", and id 7 with
        /// 6,0 becomes "7".
        /// </summary>
        protected void RenderHtmlCloseForm097( )
        {
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z94FacturaDetalleId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z94FacturaDetalleId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.NToC( Z97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.NToC( Z98FacturaDetalleCantidad, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.NToC( Z99FacturaDetalleDescuentoBienServicio, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z418FacturaDetalleUnidadMedida", StringUtil.RTrim( Z418FacturaDetalleUnidadMedida));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z462FacturaDetalleFteIngreso", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z462FacturaDetalleFteIngreso), 10, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z30BienesServiciosId", StringUtil.RTrim( Z30BienesServiciosId));
            // componentprepare reads these four wcpO fields back and calls setjustcreated when any
            // differs from the incoming parameters, so they must be written on every render.
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9FacturasId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10FacturaDetalleId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV10FacturaDetalleId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, sPrefix+"N30BienesServiciosId", StringUtil.RTrim( A30BienesServiciosId));
            GxWebStd.gx_hidden_field( context, sPrefix+"N97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"N99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.NToC( A99FacturaDetalleDescuentoBienServicio, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTENOMBRE", StringUtil.RTrim( A3ClienteNombre));
            GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTEAPELLIDOPATERNO", StringUtil.RTrim( A4ClienteApellidoPaterno));
            GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTEAPELLIDOMATERNO", StringUtil.RTrim( A5ClienteApellidoMaterno));
            GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTETIPOPERSONA", StringUtil.RTrim( A17ClienteTipoPersona));
            GxWebStd.gx_hidden_field( context, sPrefix+"CLIENTERAZONSOCIAL", StringUtil.RTrim( A6ClienteRazonSocial));
            GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
            GxWebStd.gx_hidden_field( context, sPrefix+"vFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FacturasId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vFACTURADETALLEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10FacturaDetalleId), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_BIENESSERVICIOSID", StringUtil.RTrim( AV15Insert_BienesServiciosId));
            // Written without trimming or formatting, unlike the surrounding text fields, which
            // are right-trimmed.
            GxWebStd.gx_hidden_field( context, sPrefix+"BIENESSERVICIOSDESCRIPCIONEXTENDIDA", A32BienesServiciosDescripcionExtendida);
            GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"BIENESSERVICIOSPRECIO", StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"FACTURADETALLEUNIDADMEDIDA", StringUtil.RTrim( A418FacturaDetalleUnidadMedida));
            GxWebStd.gx_hidden_field( context, sPrefix+"FACTURADETALLEFTEINGRESO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A462FacturaDetalleFteIngreso), 10, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"FACTURADETALLETOTALIMPUESTOS", StringUtil.LTrim( StringUtil.NToC( A102FacturaDetalleTotalImpuestos, 14, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV153Pgmname));
            GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
            // The component's own script is added here only when it is nested and the request is
            // Ajax; a standalone page gets its scripts from include_jscripts below.
            if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
            {
                context.AddJavascriptSource("tfacturadetalle.js", "?1720416");
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
            define_styles();
            // Standalone only: the encryption key, component objects, server commands and state
            // are all written before the form closes, so they sit inside MAINFORM; then the
            // scripts, body and html tags close the page.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
                SendAjaxEncryptionKey();
                SendComponentObjects();
                SendServerCommands();
                SendState();
                context.WriteHtmlTextNl( "</form>") ;
                include_jscripts( ) ;
                context.WriteHtmlTextNl( "</body>") ;
                context.WriteHtmlTextNl( "</html>") ;
            }
        }

        /// <summary>
        /// Resets every non-key attribute to "" or 0 and pushes each new value into the Ajax
        /// response, so the client fields show the cleared values. Numeric values are sent through
        /// Str with the same length and decimals used elsewhere, for example 0 with 14,2 is sent as
        /// "0.00".
        /// </summary>
        protected void InitializeNonKey097( )
        {
            A30BienesServiciosId = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
            A109FacturaDetalleTotal = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
            A100FacturaDetalleSubTotal = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
            A101FacturaDetalleImpuesto = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
            A95SerieId = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A96SerieFolioId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            A2ClienteId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            A7ClienteRFC = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A23ClienteNombreCompleto = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            A31BienesServiciosDescripcion = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
            A32BienesServiciosDescripcionExtendida = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
            A46UnidadMedidaId = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
            A47UnidadMedidaDescripcion = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            A48BienesServiciosPrecio = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
            A50BienesServiciosAsignarDescuento = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
            A49BienesServiciosPrecioFijo = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
            A98FacturaDetalleCantidad = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
            A99FacturaDetalleDescuentoBienServicio = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
            A102FacturaDetalleTotalImpuestos = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
            A418FacturaDetalleUnidadMedida = "";
            // The companion flags n418 and n462 are reset together with their values; no other
            // attribute cleared here has such a flag.
            n418FacturaDetalleUnidadMedida = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A418FacturaDetalleUnidadMedida", A418FacturaDetalleUnidadMedida);
            A462FacturaDetalleFteIngreso = 0;
            n462FacturaDetalleFteIngreso = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A462FacturaDetalleFteIngreso", StringUtil.LTrim( StringUtil.Str( (decimal)(A462FacturaDetalleFteIngreso), 10, 0)));
            A3ClienteNombre = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A4ClienteApellidoPaterno = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            A97FacturaDetalleBienServicioPrecio = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
            A110FacturaDetalleDescripcionExt = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
        }

        /// <summary>
        /// Clears the three key attributes and then delegates to InitializeNonKey097, so after this
        /// call every attribute touched by the two methods is blank or zero, and the client has
        /// been told so.
        /// </summary>
        protected void InitAll097( )
        {
            A1CveFteMT = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A94FacturaDetalleId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
            InitializeNonKey097();
        }

        /// <summary>
        /// Empty body; calling it changes nothing.
        /// </summary>
        protected void StandaloneModalInsert( )
        {
        }

        /// <summary>
        /// Records, by position 0 to 3, the names of host controls bound to mode, CveFteMT,
        /// FacturasId and FacturaDetalleId. If the URL was already created it returns without
        /// changing them. WCParametersSet later writes these names as _CTRL fields.
        /// </summary>
        public override void componentbind( Object[] obj )
        {
            if ( IsUrlCreated( ) )
            {
                return  ;
            }
            sCtrlGx_mode = (string)((string)getParm(obj,0));
            sCtrlAV8CveFteMT = (string)((string)getParm(obj,1));
            sCtrlAV9FacturasId = (string)((string)getParm(obj,2));
            sCtrlAV10FacturaDetalleId = (string)((string)getParm(obj,3));
        }

        /// <summary>
        /// Rebuilds the combined prefix from the component and subfile prefixes and reloads the
        /// four parameters from the posted fields.
        /// </summary>
        public override void componentrestorestate( string sPPrefix ,
                                                    string sPSFPrefix )
        {
            sPrefix = sPPrefix + sPSFPrefix;
            WCParametersGet( ) ;
        }

        /// <summary>
        /// Prepares the component for a request. Objects are created and initialized only before
        /// the first start. The obj layout is: 0 component prefix, 1 subfile prefix, 2 mode, 3
        /// CveFteMT, 4 FacturasId, 5 FacturaDetalleId.
        /// </summary>
        public override void componentprepare( Object[] obj )
        {
            if ( nDoneStart == 0 )
            {
               createObjects( ) ;
               initialize( ) ;
            }
            sCompPrefix = (string)((string)getParm(obj,0));
            sSFPrefix = (string)((string)getParm(obj,1));
            sPrefix = sCompPrefix + sSFPrefix;
            AddComponentObject(sPrefix, "tfacturadetalle");
            // Full environment and transaction setup runs only on a first, non-dynamic start;
            // otherwise just the default properties are restored.
            if ( nDoneStart == 0 && nDynComponent == 0 )
            {
               INITENV( ) ;
               INITTRN( ) ;
            }
            else
            {
               init_default_properties( ) ;
            }
            // On a POST for a component that was not just created, before the global start, the
            // parameters come from the posted hidden fields and obj positions 2 to 5 are ignored.
            // Otherwise they are taken from obj and echoed to the Ajax response.
            if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
            {
               WCParametersGet( ) ;
            }
            else
            {
               Gx_mode = (string)((string)getParm(obj,2));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
               AV8CveFteMT = (string)((string)getParm(obj,3));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
               AV9FacturasId = (int)(Convert.ToInt32(getParm(obj,4)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
               AV10FacturaDetalleId = (int)(Convert.ToInt32(getParm(obj,5)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FacturaDetalleId), 6, 0)));
            }
            // Previous parameter values posted by RenderHtmlCloseForm097. CToN parses with "." as
            // decimal and "," as thousands separator before the cast to int.
            wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
            wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
            wcpOAV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9FacturasId"), ".", ","));
            wcpOAV10FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10FacturaDetalleId"), ".", ","));
            // A changed parameter turns an existing instance into a fresh one. For example, a
            // posted wcpOAV9FacturasId of 12 with an incoming AV9FacturasId of 13 calls
            // setjustcreated. A just-created instance skips the check.
            if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9FacturasId != wcpOAV9FacturasId ) || ( AV10FacturaDetalleId != wcpOAV10FacturaDetalleId ) ) )
            {
               setjustcreated();
            }
            // Stores the current parameters so the next render writes them as the wcpO baseline.
            wcpOGx_mode = Gx_mode;
            wcpOAV8CveFteMT = AV8CveFteMT;
            wcpOAV9FacturasId = AV9FacturasId;
            wcpOAV10FacturaDetalleId = AV10FacturaDetalleId;
         }

         /// <summary>
         /// For each parameter, a non-empty _CTRL field names a host control, and the value is read
         /// from that control's posted field and sent to the Ajax response. Otherwise it is read
         /// from the component's own _PARM field without an Ajax echo. For example, with
         /// AV9FacturasId_CTRL empty and AV9FacturasId_PARM "12", AV9FacturasId becomes 12.
         /// </summary>
         protected void WCParametersGet( )
         {
            /* Read variables values. */
            sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
            if ( StringUtil.Len( sCtrlGx_mode) > 0 )
            {
               Gx_mode = cgiGet( sCtrlGx_mode);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            }
            else
            {
               Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
            }
            sCtrlAV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_CTRL");
            if ( StringUtil.Len( sCtrlAV8CveFteMT) > 0 )
            {
               AV8CveFteMT = cgiGet( sCtrlAV8CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            }
            else
            {
               AV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_PARM");
            }
            sCtrlAV9FacturasId = cgiGet( sPrefix+"AV9FacturasId_CTRL");
            if ( StringUtil.Len( sCtrlAV9FacturasId) > 0 )
            {
               // The decimal from CToN is cast to int, which truncates toward zero, so "12.7"
               // yields 12.
               AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV9FacturasId), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
            }
            else
            {
               AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV9FacturasId_PARM"), ".", ","));
            }
            sCtrlAV10FacturaDetalleId = cgiGet( sPrefix+"AV10FacturaDetalleId_CTRL");
            if ( StringUtil.Len( sCtrlAV10FacturaDetalleId) > 0 )
            {
               AV10FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV10FacturaDetalleId), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FacturaDetalleId), 6, 0)));
            }
            else
            {
               AV10FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV10FacturaDetalleId_PARM"), ".", ","));
            }
         }

         /// <summary>
         /// Handles a posted event for this instance. The global message list is swapped for the
         /// component's own list, the environment is reinitialized, parameters are read, and
         /// Process runs with nDraw 0. The messages are saved under the prefix before the global
         /// list is restored; doing these in the other order would lose the component's messages.
         /// </summary>
         public override void componentprocess( string sPPrefix ,
                                                string sPSFPrefix ,
                                                string sCompEvt )
         {
            sCompPrefix = sPPrefix;
            sSFPrefix = sPSFPrefix;
            sPrefix = sCompPrefix + sSFPrefix;
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            INITENV( ) ;
            INITTRN( ) ;
            nDraw = 0;
            sEvt = sCompEvt;
            WCParametersGet( ) ;
            Process( ) ;
            SaveComponentMsgList( sPrefix) ;
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Runs WCStart only if the component has not started yet.
         /// </summary>
         public override void componentstart( )
         {
            if ( nDoneStart == 0 )
            {
               WCStart( ) ;
            }
         }

         /// <summary>
         /// Runs UserMain with nDraw set to 1, under the same message-list swap used by
         /// componentprocess.
         /// </summary>
         protected void WCStart( )
         {
            nDraw = 1;
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            UserMain( ) ;
            SaveComponentMsgList( sPrefix) ;
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Mirror of WCParametersGet. Each parameter's value is always written to its _PARM field,
         /// while the _CTRL field is written only when the bound control name is non-blank after
         /// right-trimming, so the next read takes the value from the same source it came from.
         /// </summary>
         protected void WCParametersSet( )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
            if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_PARM", StringUtil.RTrim( AV8CveFteMT));
            if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CveFteMT)) > 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV8CveFteMT));
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9FacturasId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FacturasId), 6, 0, ".", "")));
            if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9FacturasId)) > 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"AV9FacturasId_CTRL", StringUtil.RTrim( sCtrlAV9FacturasId));
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"AV10FacturaDetalleId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10FacturaDetalleId), 6, 0, ".", "")));
            if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV10FacturaDetalleId)) > 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"AV10FacturaDetalleId_CTRL", StringUtil.RTrim( sCtrlAV10FacturaDetalleId));
            }
         }

         /// <summary>
         /// Starts the component if needed, then writes the parameter fields before Draw, then runs
         /// cleanup, all while the component's message list is active.
         /// </summary>
         public override void componentdraw( )
         {
            if ( nDoneStart == 0 )
            {
               WCStart( ) ;
            }
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            WCParametersSet( ) ;
            Draw( ) ;
            cleanup();
            SaveComponentMsgList( sPrefix) ;
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Maps a control reference to its posted variable field. A leading "&amp;" is dropped
         /// using 1-based substrings, and the rest is upper-cased after the prefix and "v". For
         /// example, "&amp;FacturasId" reads sPrefix+"vFACTURASID", the field written in
         /// RenderHtmlCloseForm097.
         /// </summary>
         public override string getstring( string sGXControl )
         {
            string sCtrl;
            if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
            {
               sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
            }
            else
            {
               sCtrl = sGXControl;
            }
            return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
         }

         public override void componentjscripts( )
         {
            include_jscripts( ) ;
         }

         public override void componentthemes( )
         {
            define_styles( ) ;
         }

         /// <summary>
         /// Adds the theme stylesheet, then each script in Form.Jscriptsrc, indexed from 1 up to
         /// Count inclusive; an empty collection adds only the stylesheet.
         /// </summary>
         protected void define_styles( )
         {
            AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?17204118");
               idxLst = (int)(idxLst+1);
            }
         }
    }
}
