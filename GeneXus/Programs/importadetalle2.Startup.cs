/*
 * Startup step of a web data-entry page that reads one import-detail record from the request
 * before the page is processed. On a POST it parses each posted field into its A-prefixed field,
 * range-checks the numeric ones, and sets a matching n-prefixed flag that marks the value as null.
 * It also reads the Z-prefixed copies, the IsConfirmed and IsModified flags and the mode. On any
 * other request it picks display mode for the "viewer" entry, loading the record by its two keys,
 * and insert mode otherwise. Every value it settles is echoed to the client through
 * ajax_rsp_assign_attri.
 */
using System;
using System.Security;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.UI;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.XML;
using System.Web.SessionState;
/// <summary>
/// importadetalle2
/// </summary>
namespace GeneXus.Programs
{
	public partial class importadetalle2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      #region Description
     /// <summary>
      /// standaloneStartupServer
     /// </summary>
      #endregion
     protected void standaloneStartupServer( )
     {
        // The start flag is set to 0 and then to 1, so it always leaves this line as 1 before the
        // defaults are applied.
        context.wbGlbDoneStart = 0;
        context.wbGlbDoneStart = 1;
        // Defaults are applied first, so any value read below overwrites a default and is not
        // reset by it.
        assign_properties_default( ) ;
        // If an error was already raised, nothing is read from the request and no mode is chosen
        // here.
        if ( AnyError == 0 )
        {
           // Only a POST carries the form fields and the Z-prefixed copies; any other method goes
           // to the branch that picks the mode.
           if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
           {
              // The raw text is parsed twice, once for each bound, with "." and "," passed as the
              // separators. Allowed range is 0 to 999999 inclusive, so 1000000 or -1 takes the
              // error branch.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 // A failed field does not stop the method. The rest of the form is still read, so
                 // each bad field gets its own message.
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTAENCABEZADO1ID");
                 AnyError = 1;
                 // Every failing field overwrites GX_FocusControl, so focus ends on the last bad
                 // field in read order.
                 GX_FocusControl = edtImportaEncabezado1Id_Internalname;
                 // Sends the focus target in the response so the browser can move the cursor to
                 // the bad control.
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 // A rejected key becomes 0 instead of keeping the bad text, so later code sees a
                 // value that fits the field.
                 A705ImportaEncabezado1Id = 0;
                 // Str pads the number to 6 characters and LTrim strips the padding. For example,
                 // 42 becomes "    42" and is sent as "42".
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
              }
              else
              {
                 // The parsed decimal is cast to int, so a fraction is dropped. For example,
                 // "12.7" passes the range check and is stored as 12.
                 A705ImportaEncabezado1Id = (int)(context.localUtil.CToN( cgiGet( edtImportaEncabezado1Id_Internalname), ".", ","));
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
              }
              // The second key uses the same 0 to 999999 rule as the first. Together the two keys
              // identify the detail row.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2Id_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2Id_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2ID");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2Id_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 // Like the first key, a rejected second key is reset to 0 and echoed that way.
                 A750ImportaDetalle2Id = 0;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A750ImportaDetalle2Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A750ImportaDetalle2Id), 6, 0)));
              }
              else
              {
                 A750ImportaDetalle2Id = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalle2Id_Internalname), ".", ","));
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A750ImportaDetalle2Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A750ImportaDetalle2Id), 6, 0)));
              }
              // Text fields are taken as posted, with no length or range check in this method.
              A751ImportaDetalleNumEmpleado = cgiGet( edtImportaDetalleNumEmpleado_Internalname);
              // The null flag is cleared before the echo and then recomputed just below from the
              // text itself.
              n751ImportaDetalleNumEmpleado = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A751ImportaDetalleNumEmpleado", A751ImportaDetalleNumEmpleado);
              // A value that is empty after RTrim counts as null. For example, "   " trims to ""
              // and sets the flag to true, while " A" keeps it false.
              n751ImportaDetalleNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A751ImportaDetalleNumEmpleado)) ? true : false);
              // Unlike the keys, this field has a null flag, and that flag is cleared in both
              // branches before being recomputed after the check.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleNumPlaza_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleNumPlaza_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLENUMPLAZA");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleNumPlaza_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 // On a range error the value drops to 0, and the check just after this block then
                 // marks it null.
                 A752ImportaDetalleNumPlaza = 0;
                 n752ImportaDetalleNumPlaza = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)));
              }
              else
              {
                 // Fractions are dropped by the int cast here as well. For example, "5.9" is
                 // stored as 5.
                 A752ImportaDetalleNumPlaza = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleNumPlaza_Internalname), ".", ","));
                 n752ImportaDetalleNumPlaza = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)));
              }
              // For numeric fields, zero stands for null. An entered 0 and an empty field both end
              // with the flag set to true.
              n752ImportaDetalleNumPlaza = ((0==A752ImportaDetalleNumPlaza) ? true : false);
              // The process, movement-type and SAT-type text fields follow the same read, echo and
              // empty-means-null steps as the employee number.
              A753ImportaDetalleNumProceso = cgiGet( edtImportaDetalleNumProceso_Internalname);
              n753ImportaDetalleNumProceso = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753ImportaDetalleNumProceso", A753ImportaDetalleNumProceso);
              n753ImportaDetalleNumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A753ImportaDetalleNumProceso)) ? true : false);
              A754ImportaDetalleTipoMov = cgiGet( edtImportaDetalleTipoMov_Internalname);
              n754ImportaDetalleTipoMov = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754ImportaDetalleTipoMov", A754ImportaDetalleTipoMov);
              n754ImportaDetalleTipoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A754ImportaDetalleTipoMov)) ? true : false);
              A755ImportaDetalleTipoSat = cgiGet( edtImportaDetalleTipoSat_Internalname);
              n755ImportaDetalleTipoSat = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755ImportaDetalleTipoSat", A755ImportaDetalleTipoSat);
              n755ImportaDetalleTipoSat = (String.IsNullOrEmpty(StringUtil.RTrim( A755ImportaDetalleTipoSat)) ? true : false);
              A756ImportaDetalleClave = cgiGet( edtImportaDetalleClave_Internalname);
              n756ImportaDetalleClave = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756ImportaDetalleClave", A756ImportaDetalleClave);
              n756ImportaDetalleClave = (String.IsNullOrEmpty(StringUtil.RTrim( A756ImportaDetalleClave)) ? true : false);
              A757ImportaDetalleConcepto = cgiGet( edtImportaDetalleConcepto_Internalname);
              n757ImportaDetalleConcepto = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757ImportaDetalleConcepto", A757ImportaDetalleConcepto);
              n757ImportaDetalleConcepto = (String.IsNullOrEmpty(StringUtil.RTrim( A757ImportaDetalleConcepto)) ? true : false);
              // Amount fields accept -9999999999.99 up to 99999999999.99. The upper bound has one
              // more integer digit than the lower, so 99999999999.99 passes while -99999999999.99
              // is rejected.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleImporteGravado_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleImporteGravado_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEIMPORTEGRAVADO");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleImporteGravado_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 // A rejected amount is stored as 0, which the zero test after this block turns
                 // into null.
                 A758ImportaDetalleImporteGravado = 0;
                 n758ImportaDetalleImporteGravado = false;
                 // Amounts are echoed with Str width 14 and 2 decimals. For example, 1234.5 is
                 // sent as "1234.50".
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)));
              }
              else
              {
                 // Amounts keep the full parsed decimal, with no cast, so cents are preserved.
                 A758ImportaDetalleImporteGravado = context.localUtil.CToN( cgiGet( edtImportaDetalleImporteGravado_Internalname), ".", ",");
                 n758ImportaDetalleImporteGravado = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)));
              }
              // An amount of exactly 0 is flagged as null. A value such as 0.01 is not.
              n758ImportaDetalleImporteGravado = ((Convert.ToDecimal(0)==A758ImportaDetalleImporteGravado) ? true : false);
              // The exempt amount is checked against the same bounds and null-on-zero rule as the
              // taxable amount.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleImporteExento_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleImporteExento_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEIMPORTEEXENTO");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleImporteExento_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A759ImportaDetalleImporteExento = 0;
                 n759ImportaDetalleImporteExento = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)));
              }
              else
              {
                 A759ImportaDetalleImporteExento = context.localUtil.CToN( cgiGet( edtImportaDetalleImporteExento_Internalname), ".", ",");
                 n759ImportaDetalleImporteExento = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)));
              }
              n759ImportaDetalleImporteExento = ((Convert.ToDecimal(0)==A759ImportaDetalleImporteExento) ? true : false);
              // The overtime-day count uses the integer rule: 0 to 999999, fraction dropped, and 0
              // means null.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasDias_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasDias_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEHORASEXTRASDIAS");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleHorasExtrasDias_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A760ImportaDetalleHorasExtrasDias = 0;
                 n760ImportaDetalleHorasExtrasDias = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)));
              }
              else
              {
                 A760ImportaDetalleHorasExtrasDias = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasDias_Internalname), ".", ","));
                 n760ImportaDetalleHorasExtrasDias = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)));
              }
              // Null is decided from the stored value, so a rejected entry that was reset to 0
              // also ends up null.
              n760ImportaDetalleHorasExtrasDias = ((0==A760ImportaDetalleHorasExtrasDias) ? true : false);
              // The overtime type is text and follows the empty-after-RTrim null rule.
              A761ImportaDetalleHorasExtrasTipo = cgiGet( edtImportaDetalleHorasExtrasTipo_Internalname);
              n761ImportaDetalleHorasExtrasTipo = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A761ImportaDetalleHorasExtrasTipo", A761ImportaDetalleHorasExtrasTipo);
              n761ImportaDetalleHorasExtrasTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A761ImportaDetalleHorasExtrasTipo)) ? true : false);
              // The overtime quantity is checked and truncated like the other integer fields.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasCantidad_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasCantidad_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEHORASEXTRASCANTIDAD");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleHorasExtrasCantidad_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A762ImportaDetalleHorasExtrasCantidad = 0;
                 n762ImportaDetalleHorasExtrasCantidad = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)));
              }
              else
              {
                 A762ImportaDetalleHorasExtrasCantidad = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleHorasExtrasCantidad_Internalname), ".", ","));
                 n762ImportaDetalleHorasExtrasCantidad = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)));
              }
              n762ImportaDetalleHorasExtrasCantidad = ((0==A762ImportaDetalleHorasExtrasCantidad) ? true : false);
              // The incapacity-day count uses the same 0 to 999999 integer rule.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalleIncapacidadDias_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalleIncapacidadDias_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLEINCAPACIDADDIAS");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalleIncapacidadDias_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A763ImportaDetalleIncapacidadDias = 0;
                 n763ImportaDetalleIncapacidadDias = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)));
              }
              else
              {
                 A763ImportaDetalleIncapacidadDias = (int)(context.localUtil.CToN( cgiGet( edtImportaDetalleIncapacidadDias_Internalname), ".", ","));
                 n763ImportaDetalleIncapacidadDias = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)));
              }
              n763ImportaDetalleIncapacidadDias = ((0==A763ImportaDetalleIncapacidadDias) ? true : false);
              // Incapacity type and receipt are text fields with the empty-means-null rule.
              A764ImportaDetalleIncapacidadTipo = cgiGet( edtImportaDetalleIncapacidadTipo_Internalname);
              n764ImportaDetalleIncapacidadTipo = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A764ImportaDetalleIncapacidadTipo", A764ImportaDetalleIncapacidadTipo);
              n764ImportaDetalleIncapacidadTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A764ImportaDetalleIncapacidadTipo)) ? true : false);
              A765ImportaDetalleRecibo = cgiGet( edtImportaDetalleRecibo_Internalname);
              n765ImportaDetalleRecibo = false;
              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A765ImportaDetalleRecibo", A765ImportaDetalleRecibo);
              n765ImportaDetalleRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A765ImportaDetalleRecibo)) ? true : false);
              // The total paid is treated as an amount, so it shares the signed bounds and
              // 2-decimal echo.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2TotalPagado_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2TotalPagado_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2TOTALPAGADO");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2TotalPagado_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A889ImportaDetalle2TotalPagado = 0;
                 n889ImportaDetalle2TotalPagado = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)));
              }
              else
              {
                 A889ImportaDetalle2TotalPagado = context.localUtil.CToN( cgiGet( edtImportaDetalle2TotalPagado_Internalname), ".", ",");
                 n889ImportaDetalle2TotalPagado = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)));
              }
              n889ImportaDetalle2TotalPagado = ((Convert.ToDecimal(0)==A889ImportaDetalle2TotalPagado) ? true : false);
              // Years of service has a narrower range of 0 to 9999, which keeps the value within
              // the short it is cast to below.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2NumAniosSer_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2NumAniosSer_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2NUMANIOSSER");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2NumAniosSer_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 // A rejected years value is reset to 0 and echoed with Str width 4.
                 A890ImportaDetalle2NumAniosSer = 0;
                 n890ImportaDetalle2NumAniosSer = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)));
              }
              else
              {
                 // The cast to short drops any fraction. For example, "7.5" is stored as 7.
                 A890ImportaDetalle2NumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportaDetalle2NumAniosSer_Internalname), ".", ","));
                 n890ImportaDetalle2NumAniosSer = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)));
              }
              // Zero years counts as null, the same as the other numeric fields.
              n890ImportaDetalle2NumAniosSer = ((0==A890ImportaDetalle2NumAniosSer) ? true : false);
              // The next three amount fields repeat the signed bounds, 2-decimal echo and
              // zero-means-null rule.
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2USMO_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2USMO_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2USMO");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2USMO_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A891ImportaDetalle2USMO = 0;
                 n891ImportaDetalle2USMO = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)));
              }
              else
              {
                 A891ImportaDetalle2USMO = context.localUtil.CToN( cgiGet( edtImportaDetalle2USMO_Internalname), ".", ",");
                 n891ImportaDetalle2USMO = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)));
              }
              n891ImportaDetalle2USMO = ((Convert.ToDecimal(0)==A891ImportaDetalle2USMO) ? true : false);
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoAcu_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoAcu_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2INGRESOACU");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2IngresoAcu_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A892ImportaDetalle2IngresoAcu = 0;
                 n892ImportaDetalle2IngresoAcu = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)));
              }
              else
              {
                 A892ImportaDetalle2IngresoAcu = context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoAcu_Internalname), ".", ",");
                 n892ImportaDetalle2IngresoAcu = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)));
              }
              n892ImportaDetalle2IngresoAcu = ((Convert.ToDecimal(0)==A892ImportaDetalle2IngresoAcu) ? true : false);
              if ( ( context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoNoAcu_Internalname), ".", ",") < -9999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoNoAcu_Internalname), ".", ",") > 99999999999.99M ) )
              {
                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTADETALLE2INGRESONOACU");
                 AnyError = 1;
                 GX_FocusControl = edtImportaDetalle2IngresoNoAcu_Internalname;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                 wbErr = true;
                 A893ImportaDetalle2IngresoNoAcu = 0;
                 n893ImportaDetalle2IngresoNoAcu = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)));
              }
              else
              {
                 A893ImportaDetalle2IngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportaDetalle2IngresoNoAcu_Internalname), ".", ",");
                 n893ImportaDetalle2IngresoNoAcu = false;
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)));
              }
              // This is the last field-level flag. The block below reads the Z-prefixed copies.
              n893ImportaDetalle2IngresoNoAcu = ((Convert.ToDecimal(0)==A893ImportaDetalle2IngresoNoAcu) ? true : false);
              /* Read saved values. */
              Z705ImportaEncabezado1Id = (int)(context.localUtil.CToN( cgiGet( "Z705ImportaEncabezado1Id"), ".", ","));
              // Z-prefixed values are read from posted fields keyed by their own names. They are
              // parsed without any range check and with no error raised, and they are kept apart
              // from the A-prefixed values edited above.
              Z750ImportaDetalle2Id = (int)(context.localUtil.CToN( cgiGet( "Z750ImportaDetalle2Id"), ".", ","));
              // Text Z-prefixed values are read as posted, with no trimming.
              Z751ImportaDetalleNumEmpleado = cgiGet( "Z751ImportaDetalleNumEmpleado");
              // The null flags are recomputed from the A-prefixed values, not from the Z-prefixed
              // ones, so they still reflect the edited data.
              n751ImportaDetalleNumEmpleado = (String.IsNullOrEmpty(StringUtil.RTrim( A751ImportaDetalleNumEmpleado)) ? true : false);
              Z752ImportaDetalleNumPlaza = (int)(context.localUtil.CToN( cgiGet( "Z752ImportaDetalleNumPlaza"), ".", ","));
              n752ImportaDetalleNumPlaza = ((0==A752ImportaDetalleNumPlaza) ? true : false);
              Z753ImportaDetalleNumProceso = cgiGet( "Z753ImportaDetalleNumProceso");
              n753ImportaDetalleNumProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A753ImportaDetalleNumProceso)) ? true : false);
              Z754ImportaDetalleTipoMov = cgiGet( "Z754ImportaDetalleTipoMov");
              n754ImportaDetalleTipoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A754ImportaDetalleTipoMov)) ? true : false);
              Z755ImportaDetalleTipoSat = cgiGet( "Z755ImportaDetalleTipoSat");
              n755ImportaDetalleTipoSat = (String.IsNullOrEmpty(StringUtil.RTrim( A755ImportaDetalleTipoSat)) ? true : false);
              Z756ImportaDetalleClave = cgiGet( "Z756ImportaDetalleClave");
              n756ImportaDetalleClave = (String.IsNullOrEmpty(StringUtil.RTrim( A756ImportaDetalleClave)) ? true : false);
              Z757ImportaDetalleConcepto = cgiGet( "Z757ImportaDetalleConcepto");
              n757ImportaDetalleConcepto = (String.IsNullOrEmpty(StringUtil.RTrim( A757ImportaDetalleConcepto)) ? true : false);
              // Z-prefixed amounts keep their decimals, while Z-prefixed integers below are
              // truncated by their casts.
              Z758ImportaDetalleImporteGravado = context.localUtil.CToN( cgiGet( "Z758ImportaDetalleImporteGravado"), ".", ",");
              n758ImportaDetalleImporteGravado = ((Convert.ToDecimal(0)==A758ImportaDetalleImporteGravado) ? true : false);
              Z759ImportaDetalleImporteExento = context.localUtil.CToN( cgiGet( "Z759ImportaDetalleImporteExento"), ".", ",");
              n759ImportaDetalleImporteExento = ((Convert.ToDecimal(0)==A759ImportaDetalleImporteExento) ? true : false);
              Z760ImportaDetalleHorasExtrasDias = (int)(context.localUtil.CToN( cgiGet( "Z760ImportaDetalleHorasExtrasDias"), ".", ","));
              n760ImportaDetalleHorasExtrasDias = ((0==A760ImportaDetalleHorasExtrasDias) ? true : false);
              Z761ImportaDetalleHorasExtrasTipo = cgiGet( "Z761ImportaDetalleHorasExtrasTipo");
              n761ImportaDetalleHorasExtrasTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A761ImportaDetalleHorasExtrasTipo)) ? true : false);
              Z762ImportaDetalleHorasExtrasCantidad = (int)(context.localUtil.CToN( cgiGet( "Z762ImportaDetalleHorasExtrasCantidad"), ".", ","));
              n762ImportaDetalleHorasExtrasCantidad = ((0==A762ImportaDetalleHorasExtrasCantidad) ? true : false);
              Z763ImportaDetalleIncapacidadDias = (int)(context.localUtil.CToN( cgiGet( "Z763ImportaDetalleIncapacidadDias"), ".", ","));
              n763ImportaDetalleIncapacidadDias = ((0==A763ImportaDetalleIncapacidadDias) ? true : false);
              Z764ImportaDetalleIncapacidadTipo = cgiGet( "Z764ImportaDetalleIncapacidadTipo");
              n764ImportaDetalleIncapacidadTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A764ImportaDetalleIncapacidadTipo)) ? true : false);
              Z765ImportaDetalleRecibo = cgiGet( "Z765ImportaDetalleRecibo");
              n765ImportaDetalleRecibo = (String.IsNullOrEmpty(StringUtil.RTrim( A765ImportaDetalleRecibo)) ? true : false);
              Z889ImportaDetalle2TotalPagado = context.localUtil.CToN( cgiGet( "Z889ImportaDetalle2TotalPagado"), ".", ",");
              n889ImportaDetalle2TotalPagado = ((Convert.ToDecimal(0)==A889ImportaDetalle2TotalPagado) ? true : false);
              // This Z-prefixed value is cast to short like its A-prefixed counterpart, but here
              // no 0 to 9999 check comes first.
              Z890ImportaDetalle2NumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z890ImportaDetalle2NumAniosSer"), ".", ","));
              n890ImportaDetalle2NumAniosSer = ((0==A890ImportaDetalle2NumAniosSer) ? true : false);
              Z891ImportaDetalle2USMO = context.localUtil.CToN( cgiGet( "Z891ImportaDetalle2USMO"), ".", ",");
              n891ImportaDetalle2USMO = ((Convert.ToDecimal(0)==A891ImportaDetalle2USMO) ? true : false);
              Z892ImportaDetalle2IngresoAcu = context.localUtil.CToN( cgiGet( "Z892ImportaDetalle2IngresoAcu"), ".", ",");
              n892ImportaDetalle2IngresoAcu = ((Convert.ToDecimal(0)==A892ImportaDetalle2IngresoAcu) ? true : false);
              Z893ImportaDetalle2IngresoNoAcu = context.localUtil.CToN( cgiGet( "Z893ImportaDetalle2IngresoNoAcu"), ".", ",");
              n893ImportaDetalle2IngresoNoAcu = ((Convert.ToDecimal(0)==A893ImportaDetalle2IngresoNoAcu) ? true : false);
              // Both state flags are parsed as numbers, so a missing or non-numeric field yields
              // whatever CToN returns for that text.
              IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
              IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
              /* Read variables values. */
              Gx_mode = cgiGet( "Mode");
              // Mode is assigned from "Mode" and then from "vMODE", so the vMODE value is the one
              // kept.
              Gx_mode = cgiGet( "vMODE");
              // Runs only after every posted value and the mode are set, so it works on the
              // request's data.
              standaloneNotModal();
           }
           else
           {
             // On a non-POST request this runs before any mode is picked below, unlike the POST
             // path where it runs last.
             standaloneNotModal();
              // The "viewer" first parameter opens the record read-only. Any other value opens an
              // empty record for insertion.
              if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
              {
                 // Display mode is set and echoed before the keys are read.
                 Gx_mode = "DSP";
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                 // Keys come from the next request parameters in order, first the header id and
                 // then the detail id. They are parsed with "." as the decimal point and truncated
                 // to int.
                 A705ImportaEncabezado1Id = (int)(NumberUtil.Val( GetNextPar( ), "."));
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
                 A750ImportaDetalle2Id = (int)(NumberUtil.Val( GetNextPar( ), "."));
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A750ImportaDetalle2Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A750ImportaDetalle2Id), 6, 0)));
                 // This loads the record for the two keys just set, so the keys must be assigned
                 // first.
                 getEqualNoModal( ) ;
                 // Display mode is set and echoed again after the lookup, so the response carries
                 // DSP.
                 Gx_mode = "DSP";
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                 // The standard buttons are switched off for display before standaloneModal runs.
                 disable_std_buttons_dsp( ) ;
                 standaloneModal( ) ;
              }
              else
              {
                 // Insert mode is the fallback for every first parameter other than "viewer". In
                 // this mode no keys are read from the request.
                 Gx_mode = "INS";
                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                 // Both non-POST paths end with standaloneModal once the mode has been set.
                 standaloneModal( ) ;
              }
           }
        }
     }
	}
}
