/*
 * Part of the web transaction form class tfacturasfull, which derives from GXDataArea, holds
 * session state, and keeps each record field in an A-prefixed member. Most nullable fields are
 * paired with an n-prefixed flag. InitAll1D9 resets the key fields and then calls
 * InitializeNonKey1D9 for every other field, echoing each new value into the AJAX response.
 * initialize_properties calls init_default_properties first, so control internal names exist
 * before the enabled, visible and caption settings are applied. define_styles and include_jscripts
 * register the page's stylesheets and scripts. GetFacturasTotal walks the detail rows of one key
 * through cursor 32, adding each row's subtotal plus tax into A511FacturasTotal.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Programs.financiero;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Printer.GXMap;
using GeneXus.Printer.GXPSPrinter;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzure;
using GeneXus.Storage.GXGoogleCloud;
using GeneXus.Storage.GXMinio;
using GeneXus.Storage.GXStorageProviderGenerator;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets every non-key field to its empty value: "" for strings, 0 for numbers and
      /// DateTime.MinValue for dates. Right after each assignment it pushes the value to the client
      /// through ajax_rsp_assign_attri, so the browser fields match the server state. Numbers are
      /// sent as left-trimmed text from StringUtil.Str using the length and decimals shown, for
      /// example 14 digits with 2 decimals for the total and 10 digits with none for SerieFolioId.
      /// </summary>
      protected void InitializeNonKey1D9( )
      {
         A23ClienteNombreCompleto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         A114SerieFolioFactura = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
         // The total starts at zero here; GetFacturasTotal rebuilds it from the detail rows.
         A511FacturasTotal = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511FacturasTotal", StringUtil.LTrim( StringUtil.Str( A511FacturasTotal, 14, 2)));
         A95SerieId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
         A96SerieFolioId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         A115SerieAnoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
         A116SerieNoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
         A117FacturasEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A117FacturasEstado", A117FacturasEstado);
         // Date fields are reset to DateTime.MinValue and sent to the client through
         // localUtil.Format with the "99/99/9999" mask. The same pattern is used for the print,
         // stamping and cancel dates below.
         A118FacturasFechaRegistro = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
         A119FacturasFechaHoraRegistro = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
         A120FacturasFechaImpresion = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
         A121FacturasFechaHoraImpresion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
         A122FacturasSelloDigital = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
         A123FacturasCadenaOriginal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
         A167FacturasUUID = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
         A173FacturasSelloSAT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
         A168FacturasFechaTimbrado = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
         A169FacturasHoraTimbrado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
         // The client key goes back to zero. The client name, RFC, CURP and address fields further
         // down are reset separately, each with its own assignment.
         A2ClienteId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         // A124FacturasXML is the only field whose null flag is recomputed after the reset.
         A124FacturasXML = "";
         n124FacturasXML = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A124FacturasXML", A124FacturasXML);
         // The flag is derived from the value just assigned: RTrim("") is empty, so IsNullOrEmpty
         // is true and n124FacturasXML ends up true, overriding the false set two lines above.
         n124FacturasXML = (String.IsNullOrEmpty(StringUtil.RTrim( A124FacturasXML)) ? true : false);
         A8ClienteCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
         A7ClienteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
         A3ClienteNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
         A9ClienteCalle = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
         A10ClienteNumeroExt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
         A12ClienteCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
         A13ClienteColonia = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
         A15ClienteEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
         A16ClientePais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
         // From here on, each nullable field's n-prefixed flag is set to false next to its value.
         // Unlike A124FacturasXML, none of these flags is recomputed from the value afterwards.
         A63DatosFuenteId = 0;
         n63DatosFuenteId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
         A67DatosFuenteRazonSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
         A68DatosFuenteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
         A70DatosFuenteCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
         A71DatosFuenteCalle = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
         A72DatosFuenteNumExt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
         A74DatosFuenteCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
         A75DatosFuenteColonia = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
         A77DatosFuenteEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
         A78DatosFuentePais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A78DatosFuentePais", A78DatosFuentePais);
         A170FacturasXMLCadena = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
         A171FacturasCorreoElectronico = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
         A172FacturasUsuarioRegistro = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
         A174FacturasFechaCancela = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
         A176FacturasUsuarioCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
         A175FacturasHoraCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
         A177FacturasSelloCancela = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
         // The PDF and XML archive fields, and their name and extension fields further down, are
         // reset to empty strings with their null flags cleared.
         A504FacturasArchivoPDF = "";
         n504FacturasArchivoPDF = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504FacturasArchivoPDF", A504FacturasArchivoPDF);
         A507FacturasArchivoXML = "";
         n507FacturasArchivoXML = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A507FacturasArchivoXML", A507FacturasArchivoXML);
         // The stamping-process ids and their period fields are numeric and are sent with 6 or 4
         // digits, matching their Str lengths.
         A190ConfProcesoTimbradoId = 0;
         n190ConfProcesoTimbradoId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190ConfProcesoTimbradoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A190ConfProcesoTimbradoId), 6, 0)));
         A473ConfProcesoTimbradoPerEje = 0;
         n473ConfProcesoTimbradoPerEje = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A473ConfProcesoTimbradoPerEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A473ConfProcesoTimbradoPerEje), 4, 0)));
         A474ConfProcesoTimbradoPeriodo = 0;
         n474ConfProcesoTimbradoPeriodo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A474ConfProcesoTimbradoPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A474ConfProcesoTimbradoPeriodo), 4, 0)));
         A236FacturasTipoComprobante = "";
         n236FacturasTipoComprobante = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
         A510FacturasFacturaOrigenId = 0;
         n510FacturasFacturaOrigenId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510FacturasFacturaOrigenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A510FacturasFacturaOrigenId), 6, 0)));
         A178ConfTimCFDINominaId = 0;
         n178ConfTimCFDINominaId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         A181ConfTimCFDINominaPeriodoEje = 0;
         n181ConfTimCFDINominaPeriodoEje = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
         A182ConfTimCFDINominaPeriodo = 0;
         n182ConfTimCFDINominaPeriodo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
         A468FacturasObservRecibo = "";
         n468FacturasObservRecibo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
         A308FacturasFormaDePago = "";
         n308FacturasFormaDePago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
         A469FacturaReferenciaPago = "";
         n469FacturaReferenciaPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
         A513TimbradoNominaProceso = "";
         n513TimbradoNominaProceso = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513TimbradoNominaProceso", A513TimbradoNominaProceso);
         A463FacturasMetodoPago = "";
         n463FacturasMetodoPago = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
         A464FacturasUsoCFDI = "";
         n464FacturasUsoCFDI = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
         A465FacturasOrigenParcialidad = 0;
         n465FacturasOrigenParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
         A466FacturasSerieParcialidad = "";
         n466FacturasSerieParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
         A467FacturasFolioParcialidad = "";
         n467FacturasFolioParcialidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
         A506FacturasArchivoPDFExtension = "";
         n506FacturasArchivoPDFExtension = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506FacturasArchivoPDFExtension", A506FacturasArchivoPDFExtension);
         A509FacturasArchivoXMLExtension = "";
         n509FacturasArchivoXMLExtension = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509FacturasArchivoXMLExtension", A509FacturasArchivoXMLExtension);
         A505FacturasArchivoPDFNombre = "";
         n505FacturasArchivoPDFNombre = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505FacturasArchivoPDFNombre", A505FacturasArchivoPDFNombre);
         A508FacturasArchivoXMLNombre = "";
         n508FacturasArchivoXMLNombre = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508FacturasArchivoXMLNombre", A508FacturasArchivoXMLNombre);
         A4ClienteApellidoPaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
         A5ClienteApellidoMaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
         A17ClienteTipoPersona = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
         A6ClienteRazonSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
      }

      /// <summary>
      /// Full reset of the form's fields. The two key fields, A1CveFteMT and A93FacturasId, are
      /// cleared and sent to the client before InitializeNonKey1D9 resets everything else, so after
      /// this call no field keeps a value from the previous record.
      /// </summary>
      protected void InitAll1D9( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         // The numeric key is reset to zero with its null flag cleared. It is sent as up to 6
         // digits without decimals.
         A93FacturasId = 0;
         n93FacturasId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         InitializeNonKey1D9( ) ;
      }

      /// <summary>
      /// Empty hook; this form does nothing here on a modal insert.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet and the theme stylesheet. It then adds every script
      /// listed in Form.Jscriptsrc, each with the query-string suffix given here.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         // The collection is walked with a 1-based index up to and including Count. For example, a
         // Count of 2 adds items 1 and 2, and an empty collection adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is cast to string and right-trimmed before it is added as a JavaScript
            // source.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?17224938");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and this form's own script, each with a query-string suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("tfacturasfull.js", "?17224938");
      }

      /// <summary>
      /// Binds each control member to the internal name used for it in the page, for example
      /// edtSerieId_Internalname to "SERIEID". Other methods refer to controls through these
      /// members; AfterKeyLoadScreen, for one, sets focus using edtSerieId_Internalname. The names
      /// must therefore be set before any such use.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtFacturasId_Internalname = "FACTURASID";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtSerieId_Internalname = "SERIEID";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtSerieFolioId_Internalname = "SERIEFOLIOID";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtSerieFolioFactura_Internalname = "SERIEFOLIOFACTURA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtSerieAnoAprobacion_Internalname = "SERIEANOAPROBACION";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtSerieNoAprobacion_Internalname = "SERIENOAPROBACION";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbFacturasEstado_Internalname = "FACTURASESTADO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtFacturasFechaRegistro_Internalname = "FACTURASFECHAREGISTRO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtFacturasFechaHoraRegistro_Internalname = "FACTURASFECHAHORAREGISTRO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtFacturasFechaHoraImpresion_Internalname = "FACTURASFECHAHORAIMPRESION";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtFacturasSelloDigital_Internalname = "FACTURASSELLODIGITAL";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtFacturasCadenaOriginal_Internalname = "FACTURASCADENAORIGINAL";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtClienteId_Internalname = "CLIENTEID";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtFacturasXML_Internalname = "FACTURASXML";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtClienteCURP_Internalname = "CLIENTECURP";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtClienteRFC_Internalname = "CLIENTERFC";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtClienteNombre_Internalname = "CLIENTENOMBRE";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtClienteCalle_Internalname = "CLIENTECALLE";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtClienteNumeroExt_Internalname = "CLIENTENUMEROEXT";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtClienteCodigoPostal_Internalname = "CLIENTECODIGOPOSTAL";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtClienteColonia_Internalname = "CLIENTECOLONIA";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtClienteEstado_Internalname = "CLIENTEESTADO";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtClientePais_Internalname = "CLIENTEPAIS";
         // The two table containers get names as well. TABLE1 holds the action buttons (enter,
         // check, cancel, delete, help) assigned between here and the form itself.
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the initial state of the form and its controls. It first sets up the internal names,
      /// then the caption "Facturas Full", a white background (0xFFFFFF) and blank Jsonclick
      /// handlers.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtFacturasXML_Filename = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Facturas Full";
         edtClientePais_Jsonclick = "";
         // Enabled is 0 or 1 here. The client detail fields, and the series folio, approval year
         // and approval number fields, start read-only (0). The key, series id, folio id, status,
         // date, seal, chain, client id and XML fields start editable (1).
         edtClientePais_Enabled = 0;
         edtClienteEstado_Jsonclick = "";
         edtClienteEstado_Enabled = 0;
         edtClienteColonia_Jsonclick = "";
         edtClienteColonia_Enabled = 0;
         edtClienteCodigoPostal_Jsonclick = "";
         edtClienteCodigoPostal_Enabled = 0;
         edtClienteNumeroExt_Jsonclick = "";
         edtClienteNumeroExt_Enabled = 0;
         edtClienteCalle_Jsonclick = "";
         edtClienteCalle_Enabled = 0;
         edtClienteNombre_Jsonclick = "";
         edtClienteNombre_Enabled = 0;
         edtClienteNombreCompleto_Jsonclick = "";
         edtClienteNombreCompleto_Enabled = 0;
         edtClienteRFC_Jsonclick = "";
         edtClienteRFC_Enabled = 0;
         edtClienteCURP_Jsonclick = "";
         edtClienteCURP_Enabled = 0;
         edtFacturasXML_Jsonclick = "";
         // The XML field is a file control, so its file-related properties (filename, parameters,
         // content type, file type) all start blank.
         edtFacturasXML_Parameters = "";
         edtFacturasXML_Contenttype = "";
         edtFacturasXML_Filetype = "";
         edtFacturasXML_Enabled = 1;
         edtClienteId_Jsonclick = "";
         edtClienteId_Enabled = 1;
         edtFacturasCadenaOriginal_Enabled = 1;
         edtFacturasSelloDigital_Enabled = 1;
         edtFacturasFechaHoraImpresion_Jsonclick = "";
         edtFacturasFechaHoraImpresion_Enabled = 1;
         edtFacturasFechaImpresion_Jsonclick = "";
         edtFacturasFechaImpresion_Enabled = 1;
         edtFacturasFechaHoraRegistro_Jsonclick = "";
         edtFacturasFechaHoraRegistro_Enabled = 1;
         edtFacturasFechaRegistro_Jsonclick = "";
         edtFacturasFechaRegistro_Enabled = 1;
         cmbFacturasEstado_Jsonclick = "";
         // The status field is a combo control, so its enabled state is set on the control object
         // rather than on a separate member.
         cmbFacturasEstado.Enabled = 1;
         edtSerieNoAprobacion_Jsonclick = "";
         edtSerieNoAprobacion_Enabled = 0;
         edtSerieAnoAprobacion_Jsonclick = "";
         edtSerieAnoAprobacion_Enabled = 0;
         edtSerieFolioFactura_Jsonclick = "";
         edtSerieFolioFactura_Enabled = 0;
         edtSerieFolioId_Jsonclick = "";
         edtSerieFolioId_Enabled = 1;
         edtSerieId_Jsonclick = "";
         edtSerieId_Enabled = 1;
         // The get button and all the navigation and action buttons start enabled and visible
         // where those properties are set.
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtFacturasId_Jsonclick = "";
         edtFacturasId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Sets the message list display mode to 1 for this form.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty hook; this form defines no dynamic-load actions.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after the key has been used to load the screen. It clears IsConfirmed to 0 before the
      /// remaining steps and calls getEqualNoModal. It then moves the input focus to the series id
      /// field and runs standaloneNotModal followed by standaloneModal, in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // The focus target is stored on the server and also sent to the client. Without the AJAX
         // assignment, the browser would keep its previous focus.
         GX_FocusControl = edtSerieId_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Recomputes A511FacturasTotal for the key given by the parameters. The parameters share
      /// their names with the form's fields, so inside this method A93FacturasId and A1CveFteMT
      /// refer to the parameters, while n93FacturasId is still the field.
      /// </summary>
      protected void GetFacturasTotal( int A93FacturasId ,
                                       string A1CveFteMT )
      {
         // Resets the total first so the sum starts fresh. If the cursor returns no matching rows,
         // the total stays 0.
         A511FacturasTotal = 0;
         /* Using cursor T001D34 */
         pr_default.execute(32, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
         // Keeps reading while the status is not 101 and the current row's key still equals the
         // requested key. The loop therefore stops either at that status or at the first row that
         // belongs to another key.
         while ( (pr_default.getStatus(32) != 101) && ( StringUtil.StrCmp(T001D34_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001D34_A93FacturasId[0] == A93FacturasId ) )
         {
            // Row subtotal is quantity times unit price minus the row discount. For example, 3 ×
            // 10.00 − 5.00 gives 25.00.
            A100FacturaDetalleSubTotal = (decimal)(T001D34_A98FacturaDetalleCantidad[0]*T001D34_A97FacturaDetalleBienServicioPrecio[0]) - T001D34_A99FacturaDetalleDescuentoBienServicio[0];
            // The temporary is seeded with the current tax value. Because it is passed as an out
            // argument on the next line, the callee must assign it, so the seed never reaches the
            // result.
            GXt_decimal4 = A101FacturaDetalleImpuesto;
            // The tax for this row comes from rcalculaimpuestoporbienservicio, given the key, the
            // detail id, the product or service id and the subtotal. The key parameters and the
            // subtotal are passed by ref, so the loop test on the next pass compares rows against
            // whatever values they hold after this call.
            new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  T001D34_A94FacturaDetalleId[0], ref  T001D34_A30BienesServiciosId[0], ref  A100FacturaDetalleSubTotal, out  GXt_decimal4) ;
            // The key values are sent back to the client on every row, so the browser reflects
            // them as they stand after the tax call.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A101FacturaDetalleImpuesto = GXt_decimal4;
            // Row total is subtotal plus tax. For example, 25.00 + 4.00 gives 29.00.
            A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
            // The row total is added to the running sum. For example, rows of 29.00 and 11.60 give
            // 40.60. The sum is sent to the client after each row as trimmed text with 2 decimals.
            A511FacturasTotal = (decimal)(A511FacturasTotal+A109FacturaDetalleTotal);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511FacturasTotal", StringUtil.LTrim( StringUtil.Str( A511FacturasTotal, 14, 2)));
            // Advances the cursor to the next row. The loop test then checks the status and the
            // key again.
            pr_default.readNext(32);
         }
         // The cursor is closed after the loop however it ended, so a later call re-executes
         // cursor 32 from the start.
         pr_default.close(32);
      }
   }
}
