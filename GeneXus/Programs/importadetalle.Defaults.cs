/*
 * Resets the import-detail record to blank values and sets up the page's styles, scripts and
 * control names. InitAll1Q61 zeroes the two key attributes and then calls InitializeNonKey1Q61,
 * which handles every other attribute. For each one it stores a zero or empty default, sends the
 * formatted value to the client through the Ajax response, and recomputes the matching n-prefixed
 * null flag. define_styles and include_jscripts register the theme sheet and script files with the
 * context. init_default_properties only stores fixed internal names for the form's labels, inputs,
 * buttons and tables into fields that the class shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every non-key attribute goes through the same four steps. It gets its default, its null
      /// flag is cleared, its value is sent to the client under the attribute's name, and the flag
      /// is then recomputed from that value. Each default is 0 or "", so each recomputed flag
      /// touched here ends up true. The exception is A858ImportaDetalleTIDx, which has no flag in
      /// this method. The recomputation, not the earlier false assignment, decides the flag's final
      /// state.
      /// </summary>
      protected void InitializeNonKey1Q61( )
      {
         // Integer attributes are sent as StringUtil.Str(value, 6, 0), a six-wide field with no
         // decimals, and LTrim strips the left padding. A value of 0 therefore reaches the client
         // as "0" rather than a padded string.
         A841ImportaDetalleCveEmpleado = 0;
         n841ImportaDetalleCveEmpleado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A841ImportaDetalleCveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0)));
         // For numeric attributes, zero counts as null. Once set to 0, the flag is therefore true,
         // and any caller that later stores a real value must recompute the flag.
         n841ImportaDetalleCveEmpleado = ((0==A841ImportaDetalleCveEmpleado) ? true : false);
         A842ImportaDetalleRFC = "";
         n842ImportaDetalleRFC = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A842ImportaDetalleRFC", A842ImportaDetalleRFC);
         // For string attributes, the null test runs after RTrim. An empty string and a string of
         // only spaces are both treated as null. For example, "   " trims to "", IsNullOrEmpty
         // returns true, and the flag becomes true.
         n842ImportaDetalleRFC = (String.IsNullOrEmpty(StringUtil.RTrim( A842ImportaDetalleRFC)) ? true : false);
         A843ImportaDetalleTNumEmpleado = "";
         n843ImportaDetalleTNumEmpleado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A843ImportaDetalleTNumEmpleado", A843ImportaDetalleTNumEmpleado);
         n843ImportaDetalleTNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A843ImportaDetalleTNumEmpleado)) ? true : false);
         A844ImportaDetalleTNumPlaza = 0;
         n844ImportaDetalleTNumPlaza = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A844ImportaDetalleTNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0)));
         n844ImportaDetalleTNumPlaza = ((0==A844ImportaDetalleTNumPlaza) ? true : false);
         A845ImportaDetalleTCantidad = 0;
         n845ImportaDetalleTCantidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845ImportaDetalleTCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A845ImportaDetalleTCantidad), 6, 0)));
         n845ImportaDetalleTCantidad = ((0==A845ImportaDetalleTCantidad) ? true : false);
         A846ImportaDetalleTUnidad = "";
         n846ImportaDetalleTUnidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846ImportaDetalleTUnidad", A846ImportaDetalleTUnidad);
         n846ImportaDetalleTUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A846ImportaDetalleTUnidad)) ? true : false);
         A847ImportaDetalleTValorUnitario = 0;
         n847ImportaDetalleTValorUnitario = false;
         // Money-like decimal attributes use Str(value, 14, 2): a fourteen-wide field with two
         // decimal places, left-trimmed before sending. This differs from the six-wide,
         // zero-decimal format used for the integer attributes above.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847ImportaDetalleTValorUnitario", StringUtil.LTrim( StringUtil.Str( A847ImportaDetalleTValorUnitario, 14, 2)));
         // The decimal is compared against Convert.ToDecimal(0). Decimal equality ignores scale,
         // so 0.00 and 0 both match and both mark the attribute as null.
         n847ImportaDetalleTValorUnitario = (Convert.ToDecimal(0)==A847ImportaDetalleTValorUnitario) ? true : false;
         A848ImportaDetalleTTipoIndicador = "";
         n848ImportaDetalleTTipoIndicador = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848ImportaDetalleTTipoIndicador", A848ImportaDetalleTTipoIndicador);
         n848ImportaDetalleTTipoIndicador = (String.IsNullOrEmpty(StringUtil.RTrim( A848ImportaDetalleTTipoIndicador)) ? true : false);
         A849ImportaDetalleTClave = "";
         n849ImportaDetalleTClave = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849ImportaDetalleTClave", A849ImportaDetalleTClave);
         n849ImportaDetalleTClave = (String.IsNullOrEmpty(StringUtil.RTrim( A849ImportaDetalleTClave)) ? true : false);
         A850ImportaDetalleTConcepto = "";
         n850ImportaDetalleTConcepto = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A850ImportaDetalleTConcepto", A850ImportaDetalleTConcepto);
         n850ImportaDetalleTConcepto = (String.IsNullOrEmpty(StringUtil.RTrim( A850ImportaDetalleTConcepto)) ? true : false);
         A851ImportaDetalleTTipoSat = "";
         n851ImportaDetalleTTipoSat = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A851ImportaDetalleTTipoSat", A851ImportaDetalleTTipoSat);
         n851ImportaDetalleTTipoSat = (String.IsNullOrEmpty(StringUtil.RTrim( A851ImportaDetalleTTipoSat)) ? true : false);
         A852ImportaDetalleTImporte = 0;
         n852ImportaDetalleTImporte = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A852ImportaDetalleTImporte", StringUtil.LTrim( StringUtil.Str( A852ImportaDetalleTImporte, 14, 2)));
         n852ImportaDetalleTImporte = (Convert.ToDecimal(0)==A852ImportaDetalleTImporte) ? true : false;
         A853ImportaDetalleTImporteGravado = 0;
         n853ImportaDetalleTImporteGravado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A853ImportaDetalleTImporteGravado", StringUtil.LTrim( StringUtil.Str( A853ImportaDetalleTImporteGravado, 14, 2)));
         n853ImportaDetalleTImporteGravado = (Convert.ToDecimal(0)==A853ImportaDetalleTImporteGravado) ? true : false;
         A854ImportaDetalleTImporteExento = 0;
         n854ImportaDetalleTImporteExento = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A854ImportaDetalleTImporteExento", StringUtil.LTrim( StringUtil.Str( A854ImportaDetalleTImporteExento, 14, 2)));
         n854ImportaDetalleTImporteExento = (Convert.ToDecimal(0)==A854ImportaDetalleTImporteExento) ? true : false;
         A855ImportaDetalleTIDReferencia = 0;
         n855ImportaDetalleTIDReferencia = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A855ImportaDetalleTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0)));
         n855ImportaDetalleTIDReferencia = ((0==A855ImportaDetalleTIDReferencia) ? true : false);
         A856ImportaDetalleTTipoMov = "";
         n856ImportaDetalleTTipoMov = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A856ImportaDetalleTTipoMov", A856ImportaDetalleTTipoMov);
         n856ImportaDetalleTTipoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A856ImportaDetalleTTipoMov)) ? true : false);
         A857ImportaDetalleTConsecutivoIDRef = 0;
         n857ImportaDetalleTConsecutivoIDRef = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrim( StringUtil.Str( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0)));
         n857ImportaDetalleTConsecutivoIDRef = ((0==A857ImportaDetalleTConsecutivoIDRef) ? true : false);
         // A858ImportaDetalleTIDx is reset and sent like the other attributes, but no n-flag is
         // assigned here. Unlike every other non-key attribute in this method, it is never marked
         // null by this reset.
         A858ImportaDetalleTIDx = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A858ImportaDetalleTIDx", StringUtil.LTrim( StringUtil.Str( (decimal)(A858ImportaDetalleTIDx), 6, 0)));
         // Back to the string pattern: default "", flag cleared, value sent, then flag set by the
         // RTrim-and-empty test.
         A859ImportaDetalleTNumProceso = "";
         n859ImportaDetalleTNumProceso = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A859ImportaDetalleTNumProceso", A859ImportaDetalleTNumProceso);
         n859ImportaDetalleTNumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A859ImportaDetalleTNumProceso)) ? true : false);
         A860ImportaDetalleTEstatus = 0;
         n860ImportaDetalleTEstatus = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A860ImportaDetalleTEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A860ImportaDetalleTEstatus), 6, 0)));
         n860ImportaDetalleTEstatus = ((0==A860ImportaDetalleTEstatus) ? true : false);
         A861ImportaDetalleTRefConteo = 0;
         n861ImportaDetalleTRefConteo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A861ImportaDetalleTRefConteo", StringUtil.LTrim( StringUtil.Str( (decimal)(A861ImportaDetalleTRefConteo), 6, 0)));
         n861ImportaDetalleTRefConteo = ((0==A861ImportaDetalleTRefConteo) ? true : false);
         A862ImportaDetalleTHorasExtrasDias = 0;
         n862ImportaDetalleTHorasExtrasDias = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A862ImportaDetalleTHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0)));
         n862ImportaDetalleTHorasExtrasDias = ((0==A862ImportaDetalleTHorasExtrasDias) ? true : false);
         A863ImportaDetalleTHorasExtrasTipo = "";
         n863ImportaDetalleTHorasExtrasTipo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863ImportaDetalleTHorasExtrasTipo", A863ImportaDetalleTHorasExtrasTipo);
         n863ImportaDetalleTHorasExtrasTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A863ImportaDetalleTHorasExtrasTipo)) ? true : false);
         A864ImportaDetalleTHorasExtrasCantidad = 0;
         n864ImportaDetalleTHorasExtrasCantidad = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0)));
         n864ImportaDetalleTHorasExtrasCantidad = ((0==A864ImportaDetalleTHorasExtrasCantidad) ? true : false);
         A865ImportaDetalleTIncapacidadDias = 0;
         n865ImportaDetalleTIncapacidadDias = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A865ImportaDetalleTIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0)));
         n865ImportaDetalleTIncapacidadDias = ((0==A865ImportaDetalleTIncapacidadDias) ? true : false);
         A866ImportaDetalleTIncapacidadTipo = "";
         n866ImportaDetalleTIncapacidadTipo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A866ImportaDetalleTIncapacidadTipo", A866ImportaDetalleTIncapacidadTipo);
         n866ImportaDetalleTIncapacidadTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A866ImportaDetalleTIncapacidadTipo)) ? true : false);
         A867ImportaDetalleTRecibo = "";
         n867ImportaDetalleTRecibo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A867ImportaDetalleTRecibo", A867ImportaDetalleTRecibo);
         n867ImportaDetalleTRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A867ImportaDetalleTRecibo)) ? true : false);
         // A888ImportaDetalleTotalPagado takes the two-decimal, fourteen-wide format and the
         // decimal zero test, like the other amount fields above.
         A888ImportaDetalleTotalPagado = 0;
         n888ImportaDetalleTotalPagado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A888ImportaDetalleTotalPagado", StringUtil.LTrim( StringUtil.Str( A888ImportaDetalleTotalPagado, 14, 2)));
         n888ImportaDetalleTotalPagado = (Convert.ToDecimal(0)==A888ImportaDetalleTotalPagado) ? true : false;
         // A884ImportaDetalleNumAniosSer is formatted four wide rather than six, the only integer
         // attribute here with a different width. Its null rule is still zero.
         A884ImportaDetalleNumAniosSer = 0;
         n884ImportaDetalleNumAniosSer = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884ImportaDetalleNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0)));
         n884ImportaDetalleNumAniosSer = ((0==A884ImportaDetalleNumAniosSer) ? true : false);
         // The last three attributes are two-decimal amounts. They follow the same pattern, so all
         // three end with their null flags set true after the reset.
         A885ImportaDetalleUSMO = 0;
         n885ImportaDetalleUSMO = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A885ImportaDetalleUSMO", StringUtil.LTrim( StringUtil.Str( A885ImportaDetalleUSMO, 14, 2)));
         n885ImportaDetalleUSMO = (Convert.ToDecimal(0)==A885ImportaDetalleUSMO) ? true : false;
         A886ImportaDetalleIngresoAcu = 0;
         n886ImportaDetalleIngresoAcu = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A886ImportaDetalleIngresoAcu", StringUtil.LTrim( StringUtil.Str( A886ImportaDetalleIngresoAcu, 14, 2)));
         n886ImportaDetalleIngresoAcu = (Convert.ToDecimal(0)==A886ImportaDetalleIngresoAcu) ? true : false;
         A887ImportaDetalleIngresoNoAcu = 0;
         n887ImportaDetalleIngresoNoAcu = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A887ImportaDetalleIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A887ImportaDetalleIngresoNoAcu, 14, 2)));
         n887ImportaDetalleIngresoNoAcu = (Convert.ToDecimal(0)==A887ImportaDetalleIngresoNoAcu) ? true : false;
      }

      /// <summary>
      /// Resets the key attributes A766ImportaEncabezadoId and A840ImportaDetalleId to 0 and sends
      /// each to the client. It then delegates the rest to InitializeNonKey1Q61, so after one call
      /// the whole record, keys included, is blank on both server and client. The keys have no null
      /// flags in this code, so only their values and client copies change.
      /// </summary>
      protected void InitAll1Q61( )
      {
         A766ImportaEncabezadoId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
         // The detail key is cleared after the header key and before the non-key reset. Both keys
         // are therefore zero by the time InitializeNonKey1Q61 sends its values.
         A840ImportaDetalleId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
         // Doing the non-key reset last means a single call leaves no attribute holding a stale
         // value from a previous record.
         InitializeNonKey1Q61( ) ;
      }

      /// <summary>
      /// The body is empty, so calling this method changes no attribute, flag or client value.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the K2B3.css theme sheet first, then each script path held in Form.Jscriptsrc. The
      /// idxLst field is used as the loop counter, so its value after the call is Count + 1. With
      /// an empty collection it ends as 1 and no script is added.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         // Form.Jscriptsrc.Item is read with 1-based indexes, so the loop starts at 1 and includes
         // Count itself. With three entries, idxLst takes 1, 2 and 3 and stops when it reaches 4.
         // Starting at 0, or testing with "<", would misread the first entry or skip the last.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is cast to string and right-trimmed before it is added, so trailing
            // spaces in a stored path do not reach the script reference. Every entry gets the same
            // suffix string, the one include_jscripts also uses for the page's own script.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16302993");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the Spanish messages script and then the page's own importadetalle.js. Each is
      /// added with its own fixed suffix string, and the messages file comes before the page
      /// script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("importadetalle.js", "?16302993");
      }

      /// <summary>
      /// Stores the fixed internal name of each form element into its field. Each attribute has a
      /// pair: the label's name is "TEXTBLOCK" plus the input's name, and the input's name is the
      /// attribute name in upper case. For example, the RFC input is IMPORTADETALLERFC and its
      /// label is TEXTBLOCKIMPORTADETALLERFC.
      /// </summary>
      protected void init_default_properties( )
      {
         // The toolbar image buttons come in pairs: each button name is followed by the same name
         // with "_SEPARATOR" added. The pairs cover first, previous, next, last, select, enter2,
         // cancel2 and delete2.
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
         // The table holding the toolbar buttons above is named after the buttons are.
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         // From here to IMPORTADETALLEINGRESONOACU, the label and input pairs follow the order of
         // the record. The two keys come first, then the non-key attributes in the order
         // InitializeNonKey1Q61 resets them.
         lblTextblockimportaencabezadoid_Internalname = "TEXTBLOCKIMPORTAENCABEZADOID";
         edtImportaEncabezadoId_Internalname = "IMPORTAENCABEZADOID";
         lblTextblockimportadetalleid_Internalname = "TEXTBLOCKIMPORTADETALLEID";
         edtImportaDetalleId_Internalname = "IMPORTADETALLEID";
         lblTextblockimportadetallecveempleado_Internalname = "TEXTBLOCKIMPORTADETALLECVEEMPLEADO";
         edtImportaDetalleCveEmpleado_Internalname = "IMPORTADETALLECVEEMPLEADO";
         lblTextblockimportadetallerfc_Internalname = "TEXTBLOCKIMPORTADETALLERFC";
         edtImportaDetalleRFC_Internalname = "IMPORTADETALLERFC";
         lblTextblockimportadetalletnumempleado_Internalname = "TEXTBLOCKIMPORTADETALLETNUMEMPLEADO";
         edtImportaDetalleTNumEmpleado_Internalname = "IMPORTADETALLETNUMEMPLEADO";
         lblTextblockimportadetalletnumplaza_Internalname = "TEXTBLOCKIMPORTADETALLETNUMPLAZA";
         edtImportaDetalleTNumPlaza_Internalname = "IMPORTADETALLETNUMPLAZA";
         lblTextblockimportadetalletcantidad_Internalname = "TEXTBLOCKIMPORTADETALLETCANTIDAD";
         edtImportaDetalleTCantidad_Internalname = "IMPORTADETALLETCANTIDAD";
         lblTextblockimportadetalletunidad_Internalname = "TEXTBLOCKIMPORTADETALLETUNIDAD";
         edtImportaDetalleTUnidad_Internalname = "IMPORTADETALLETUNIDAD";
         lblTextblockimportadetalletvalorunitario_Internalname = "TEXTBLOCKIMPORTADETALLETVALORUNITARIO";
         edtImportaDetalleTValorUnitario_Internalname = "IMPORTADETALLETVALORUNITARIO";
         lblTextblockimportadetallettipoindicador_Internalname = "TEXTBLOCKIMPORTADETALLETTIPOINDICADOR";
         edtImportaDetalleTTipoIndicador_Internalname = "IMPORTADETALLETTIPOINDICADOR";
         lblTextblockimportadetalletclave_Internalname = "TEXTBLOCKIMPORTADETALLETCLAVE";
         edtImportaDetalleTClave_Internalname = "IMPORTADETALLETCLAVE";
         lblTextblockimportadetalletconcepto_Internalname = "TEXTBLOCKIMPORTADETALLETCONCEPTO";
         edtImportaDetalleTConcepto_Internalname = "IMPORTADETALLETCONCEPTO";
         lblTextblockimportadetallettiposat_Internalname = "TEXTBLOCKIMPORTADETALLETTIPOSAT";
         edtImportaDetalleTTipoSat_Internalname = "IMPORTADETALLETTIPOSAT";
         lblTextblockimportadetalletimporte_Internalname = "TEXTBLOCKIMPORTADETALLETIMPORTE";
         edtImportaDetalleTImporte_Internalname = "IMPORTADETALLETIMPORTE";
         lblTextblockimportadetalletimportegravado_Internalname = "TEXTBLOCKIMPORTADETALLETIMPORTEGRAVADO";
         edtImportaDetalleTImporteGravado_Internalname = "IMPORTADETALLETIMPORTEGRAVADO";
         lblTextblockimportadetalletimporteexento_Internalname = "TEXTBLOCKIMPORTADETALLETIMPORTEEXENTO";
         edtImportaDetalleTImporteExento_Internalname = "IMPORTADETALLETIMPORTEEXENTO";
         lblTextblockimportadetalletidreferencia_Internalname = "TEXTBLOCKIMPORTADETALLETIDREFERENCIA";
         edtImportaDetalleTIDReferencia_Internalname = "IMPORTADETALLETIDREFERENCIA";
         lblTextblockimportadetallettipomov_Internalname = "TEXTBLOCKIMPORTADETALLETTIPOMOV";
         edtImportaDetalleTTipoMov_Internalname = "IMPORTADETALLETTIPOMOV";
         lblTextblockimportadetalletconsecutivoidref_Internalname = "TEXTBLOCKIMPORTADETALLETCONSECUTIVOIDREF";
         edtImportaDetalleTConsecutivoIDRef_Internalname = "IMPORTADETALLETCONSECUTIVOIDREF";
         lblTextblockimportadetalletidx_Internalname = "TEXTBLOCKIMPORTADETALLETIDX";
         edtImportaDetalleTIDx_Internalname = "IMPORTADETALLETIDX";
         lblTextblockimportadetalletnumproceso_Internalname = "TEXTBLOCKIMPORTADETALLETNUMPROCESO";
         edtImportaDetalleTNumProceso_Internalname = "IMPORTADETALLETNUMPROCESO";
         lblTextblockimportadetalletestatus_Internalname = "TEXTBLOCKIMPORTADETALLETESTATUS";
         edtImportaDetalleTEstatus_Internalname = "IMPORTADETALLETESTATUS";
         lblTextblockimportadetalletrefconteo_Internalname = "TEXTBLOCKIMPORTADETALLETREFCONTEO";
         edtImportaDetalleTRefConteo_Internalname = "IMPORTADETALLETREFCONTEO";
         lblTextblockimportadetallethorasextrasdias_Internalname = "TEXTBLOCKIMPORTADETALLETHORASEXTRASDIAS";
         edtImportaDetalleTHorasExtrasDias_Internalname = "IMPORTADETALLETHORASEXTRASDIAS";
         lblTextblockimportadetallethorasextrastipo_Internalname = "TEXTBLOCKIMPORTADETALLETHORASEXTRASTIPO";
         edtImportaDetalleTHorasExtrasTipo_Internalname = "IMPORTADETALLETHORASEXTRASTIPO";
         lblTextblockimportadetallethorasextrascantidad_Internalname = "TEXTBLOCKIMPORTADETALLETHORASEXTRASCANTIDAD";
         edtImportaDetalleTHorasExtrasCantidad_Internalname = "IMPORTADETALLETHORASEXTRASCANTIDAD";
         lblTextblockimportadetalletincapacidaddias_Internalname = "TEXTBLOCKIMPORTADETALLETINCAPACIDADDIAS";
         edtImportaDetalleTIncapacidadDias_Internalname = "IMPORTADETALLETINCAPACIDADDIAS";
         lblTextblockimportadetalletincapacidadtipo_Internalname = "TEXTBLOCKIMPORTADETALLETINCAPACIDADTIPO";
         edtImportaDetalleTIncapacidadTipo_Internalname = "IMPORTADETALLETINCAPACIDADTIPO";
         lblTextblockimportadetalletrecibo_Internalname = "TEXTBLOCKIMPORTADETALLETRECIBO";
         edtImportaDetalleTRecibo_Internalname = "IMPORTADETALLETRECIBO";
         // The label name TEXTBLOCKIMPORTADETALLETOTALPAGADO comes from the field name
         // edtImportaDetalleTotalPagado, so the "TOTALPAGADO" part is spelled the same in both
         // names.
         lblTextblockimportadetalletotalpagado_Internalname = "TEXTBLOCKIMPORTADETALLETOTALPAGADO";
         edtImportaDetalleTotalPagado_Internalname = "IMPORTADETALLETOTALPAGADO";
         lblTextblockimportadetallenumaniosser_Internalname = "TEXTBLOCKIMPORTADETALLENUMANIOSSER";
         edtImportaDetalleNumAniosSer_Internalname = "IMPORTADETALLENUMANIOSSER";
         lblTextblockimportadetalleusmo_Internalname = "TEXTBLOCKIMPORTADETALLEUSMO";
         edtImportaDetalleUSMO_Internalname = "IMPORTADETALLEUSMO";
         lblTextblockimportadetalleingresoacu_Internalname = "TEXTBLOCKIMPORTADETALLEINGRESOACU";
         edtImportaDetalleIngresoAcu_Internalname = "IMPORTADETALLEINGRESOACU";
         lblTextblockimportadetalleingresonoacu_Internalname = "TEXTBLOCKIMPORTADETALLEINGRESONOACU";
         edtImportaDetalleIngresoNoAcu_Internalname = "IMPORTADETALLEINGRESONOACU";
         // The table containing all the label and input pairs is named only after every pair has
         // been assigned.
         tblTable2_Internalname = "TABLE2";
         // The form's plain buttons for enter, cancel and delete are named without separators,
         // unlike the toolbar image buttons. They use a "bttBtn" field prefix instead of "imgBtn".
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         // The button table, the data group and the main table are named next, from inner
         // container to outer. The form itself is named last.
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form's own internal name is stored on the Form object rather than in a field of
         // this class.
         Form.Internalname = "FORM";
      }
   }

}
