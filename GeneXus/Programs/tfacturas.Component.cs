/*
 * Runs the tfacturas web component's lifecycle and clears its record fields, echoing every cleared
 * value to the Ajax response under the component prefix so the client controls show the same
 * state. The hooks componentprepare, componentprocess, componentstart and componentdraw each
 * rebuild sPrefix and swap context.GX_msglist for the component's own list while they work. Three
 * parameters, Gx_mode, AV8CveFteMT and AV9FacturasId, travel between requests as hidden fields.
 * WCParametersSet writes them while drawing, and WCParametersGet reads them back on a later
 * request, either from a _PARM field or from another control named in a _CTRL field.
 * componentprepare compares incoming parameters with the previously posted wcpO copies to decide
 * whether the component must be treated as newly created.
 */
namespace GeneXus.Programs {
   using System;
   using System.Diagnostics;
   using System.Xml.Serialization;
   using System.Web.Services;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Programs.Common;
   using GeneXus.Encryption;
   using GeneXus.XML;
   using GeneXus.WebControls;
   using System.Web.SessionState;
   using GeneXus.Management;
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every non-key attribute to its empty value (0, "" or DateTime.MinValue) and sends
      /// each one to the client under sPrefix. Most paired n-flags end false. Key fields A1CveFteMT
      /// and A93FacturasId are left untouched, so callers that only want the payload cleared can
      /// keep the current key.
      /// </summary>
      protected void InitializeNonKey0B9( )
      {
         A2ClienteId = 0;
         // Str gives a fixed-width, zero-decimal text (width 10 here, 6 or 4 for other fields),
         // and LTrim strips any leading padding, so a cleared value reaches the client as plain
         // "0".
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         A63DatosFuenteId = 0;
         n63DatosFuenteId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
         // This overrides the false set two lines above. A63DatosFuenteId was just set to 0, so
         // (0==0) makes n63DatosFuenteId true, and this is the one flag in the method that ends
         // true after a reset.
         n63DatosFuenteId = (bool)((A63DatosFuenteId==0));
         A178ConfTimCFDINominaId = 0;
         n178ConfTimCFDINominaId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         A181ConfTimCFDINominaPeriodoEje = 0;
         n181ConfTimCFDINominaPeriodoEje = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
         A182ConfTimCFDINominaPeriodo = 0;
         n182ConfTimCFDINominaPeriodo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
         A117FacturasEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A117FacturasEstado", A117FacturasEstado);
         A118FacturasFechaRegistro = DateTime.MinValue;
         // Dates cleared to DateTime.MinValue are still sent through the local date format with
         // the "99/99/9999" pattern rather than as an empty string.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
         A119FacturasFechaHoraRegistro = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
         AV114SerieFolioUsado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114SerieFolioUsado", AV114SerieFolioUsado);
         AV135FolioFactuta = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV135FolioFactuta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV135FolioFactuta), 6, 0)));
         A172FacturasUsuarioRegistro = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
         A23ClienteNombreCompleto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         A114SerieFolioFactura = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         A115SerieAnoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
         A116SerieNoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
         A120FacturasFechaImpresion = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
         A121FacturasFechaHoraImpresion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
         A122FacturasSelloDigital = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
         A123FacturasCadenaOriginal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
         A167FacturasUUID = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
         A173FacturasSelloSAT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
         A168FacturasFechaTimbrado = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
         A169FacturasHoraTimbrado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
         A124FacturasXML = "";
         n124FacturasXML = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A124FacturasXML", A124FacturasXML);
         A8ClienteCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
         A7ClienteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
         A3ClienteNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
         A9ClienteCalle = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
         A10ClienteNumeroExt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
         A12ClienteCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
         A13ClienteColonia = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
         A15ClienteEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
         A16ClientePais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
         A67DatosFuenteRazonSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
         A68DatosFuenteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
         A70DatosFuenteCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
         A71DatosFuenteCalle = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
         A72DatosFuenteNumExt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
         A74DatosFuenteCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
         A75DatosFuenteColonia = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
         A77DatosFuenteEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
         A78DatosFuentePais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
         A170FacturasXMLCadena = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
         A171FacturasCorreoElectronico = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
         A174FacturasFechaCancela = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
         A175FacturasHoraCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
         A176FacturasUsuarioCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
         A177FacturasSelloCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
         A236FacturasTipoComprobante = "";
         n236FacturasTipoComprobante = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
         A469FacturaReferenciaPago = "";
         n469FacturaReferenciaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
         A468FacturasObservRecibo = "";
         n468FacturasObservRecibo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
         A251FacturaFInicialCalculo = DateTime.MinValue;
         n251FacturaFInicialCalculo = false;
         // These two dates use the shorter "99/99/99" pattern, unlike the other dates in this
         // method, so their client text has a two-digit year.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A251FacturaFInicialCalculo", context.localUtil.Format(A251FacturaFInicialCalculo, "99/99/99"));
         A252FacturaFFinalCalculo = DateTime.MinValue;
         n252FacturaFFinalCalculo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A252FacturaFFinalCalculo", context.localUtil.Format(A252FacturaFFinalCalculo, "99/99/99"));
         A308FacturasFormaDePago = "";
         n308FacturasFormaDePago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
         A463FacturasMetodoPago = "";
         n463FacturasMetodoPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
         A464FacturasUsoCFDI = "";
         n464FacturasUsoCFDI = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
         A465FacturasOrigenParcialidad = 0;
         n465FacturasOrigenParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
         A466FacturasSerieParcialidad = "";
         n466FacturasSerieParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
         A467FacturasFolioParcialidad = "";
         n467FacturasFolioParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
         A522FacturasNombreRFCGenerico = "";
         n522FacturasNombreRFCGenerico = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A522FacturasNombreRFCGenerico", A522FacturasNombreRFCGenerico);
         A528FacturasCondicionesPago = "";
         n528FacturasCondicionesPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A528FacturasCondicionesPago", A528FacturasCondicionesPago);
         A552FacturasDonataria = "";
         n552FacturasDonataria = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A552FacturasDonataria", A552FacturasDonataria);
         A560FacturasTimbradoProceso = "";
         n560FacturasTimbradoProceso = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A560FacturasTimbradoProceso", A560FacturasTimbradoProceso);
         A4ClienteApellidoPaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
         A5ClienteApellidoMaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
         A17ClienteTipoPersona = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
         A6ClienteRazonSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
         // A95SerieId and A96SerieFolioId are not blanked like the rest. They take the current
         // AV136SerieId and AV93SerieFolioId, so a reset record keeps those values as its
         // defaults.
         A95SerieId = AV136SerieId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         A96SerieFolioId = AV93SerieFolioId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
      }

      /// <summary>
      /// Performs a full reset. It clears the key pair A1CveFteMT and A93FacturasId, with
      /// n93FacturasId false, and then delegates the rest to InitializeNonKey0B9. This means the
      /// series fields end up holding the AV136SerieId and AV93SerieFolioId values, not empties.
      /// </summary>
      protected void InitAll0B9( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A93FacturasId = 0;
         n93FacturasId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         InitializeNonKey0B9( ) ;
      }

      /// <summary>
      /// Restores A95SerieId and A96SerieFolioId from i95SerieId and i96SerieFolioId and pushes
      /// both to the client. This sources the defaults from a different pair of fields than
      /// InitializeNonKey0B9 does.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A95SerieId = i95SerieId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         A96SerieFolioId = i96SerieFolioId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
      }

      /// <summary>
      /// Runs only when IsUrlCreated is false. It keeps positions 0–2 of obj as the names of the
      /// controls that supply Gx_mode, AV8CveFteMT and AV9FacturasId, and WCParametersSet later
      /// emits those names as _CTRL hidden fields. When IsUrlCreated is true, nothing is stored.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( ! IsUrlCreated( ) )
         {
            sCtrlGx_mode = (string)getParm(obj,0);
            sCtrlAV8CveFteMT = (string)getParm(obj,1);
            sCtrlAV9FacturasId = (string)getParm(obj,2);
            return  ;
         }
      }

      /// <summary>
      /// Rebuilds the full prefix from the two parts before calling WCParametersGet, because every
      /// hidden-field name it reads is prefixed with sPrefix.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         WCParametersGet( ) ;
      }

      public override void componentprepare( Object [] obj )
      {
         // Object creation and initialization run only while nDoneStart is 0, so repeated prepares
         // on a started component do not rebuild them.
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // The component is registered under the combined prefix, and that same prefix qualifies
         // every field name it later reads or writes.
         AddComponentObject(sPrefix, "tfacturas");
         // The full environment and transaction setup runs only on the first, non-dynamic prepare.
         // In every other case only the default properties are reapplied.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         // On a postback, when the component was not just created and the global start has not
         // run, the parameters come from the posted hidden fields. Otherwise they come from obj
         // positions 2–4, with AV9FacturasId converted through Convert.ToInt32.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV8CveFteMT = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            AV9FacturasId = Convert.ToInt32(getParm(obj,4));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
         }
         // The wcpO fields hold the parameter values the page posted back from the previous
         // render. CToN parses the id with "." and "," as its separators.
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
         wcpOAV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9FacturasId"), ".", ","));
         // If any of the three parameters differs from its posted copy, the component is marked
         // just created so it starts fresh. For example, a posted wcpOAV9FacturasId of 5 against a
         // new AV9FacturasId of 7 triggers this. When the component is already just created, the
         // check is skipped.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9FacturasId != wcpOAV9FacturasId ) ) )
         {
            setjustcreated();
         }
         // The current values become the baseline, so the next comparison in componentprepare is
         // made against this request's parameters.
         wcpOGx_mode = Gx_mode;
         wcpOAV8CveFteMT = AV8CveFteMT;
         wcpOAV9FacturasId = AV9FacturasId;
      }

      /// <summary>
      /// Reads each parameter in the same way. If the prefixed _CTRL field holds a non-empty
      /// control name, the value is read from that control and echoed to the Ajax response.
      /// Otherwise it is read from the prefixed _PARM field without being echoed. If neither field
      /// was posted, the value is whatever cgiGet returns for a missing field.
      /// </summary>
      protected void WCParametersGet( )
      {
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
            // The parsed number is cast to int, so any fractional part in the posted text is
            // dropped rather than rounded.
            AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV9FacturasId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
         }
         else
         {
            AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV9FacturasId_PARM"), ".", ","));
         }
      }

      /// <summary>
      /// Handles a server event. It sets the prefix, swaps in the component's message list,
      /// initializes, sets nDraw to 0 so this pass does not render, reads the parameters and then
      /// runs Process. Afterward it saves the component's messages under sPrefix and restores the
      /// outer list, so messages raised here stay attached to this component.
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
         nDraw = 0 ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         Process( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only when nDoneStart is still 0, so a second call is a no-op.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Sets nDraw to 1 and runs UserMain between the same message-list swap used by the other
      /// hooks, so messages from the main logic are saved under this component's prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1 ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Counterpart of WCParametersGet. Each _PARM field is always written. Each _CTRL field is
      /// written only when its control name is non-blank after RTrim, which is why the reader falls
      /// back to _PARM. AV9FacturasId is written with width 6, no decimals and "." as its decimal
      /// separator, so CToN can parse it back.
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
      }

      /// <summary>
      /// Ensures the start logic has run, then writes the hidden parameter fields before Draw so
      /// they are emitted with this render. After that it calls cleanup and saves the component's
      /// messages under sPrefix before restoring the outer list.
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
      /// Maps a control name to its posted field. A leading "&amp;" is removed using 1-based
      /// Substring, and the rest is uppercased and prefixed with sPrefix plus "v". For example,
      /// "&amp;Total" becomes "Total", and the value is read from sPrefix + "vTOTAL".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl));
      }

      /// <summary>
      /// Adds this component's script to the page through include_jscripts.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet and the form's script sources through define_styles.
      /// </summary>
      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the K2B3.css theme file, then walks Form.Jscriptsrc with a 1-based index from 1 to
      /// Count, adding each entry right-trimmed with the same query suffix. An empty collection
      /// adds no scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1192149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?13503537");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the component's own client script, tfacturas.js, with its query suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tfacturas.js", "?13503539");
      }

   }

}
