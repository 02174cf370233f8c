/*
 * Loads, checks and probes one imported detail row, identified by a header id and a detail id, for
 * a web form that answers over Ajax. Load1Q61 reads the row through one cursor, copies each column
 * and its null flag into the form's A- and n- fields, and pushes a formatted copy of each value to
 * the Ajax response. CheckExtendedTable1Q61 and gxLoad_2 each confirm that the referenced header
 * exists, using different cursor slots. On a miss they raise the same error and move focus to the
 * header id control. GetKey1Q61 only tests whether the key pair exists. All of these share the
 * pr_default cursor provider, where status 101 marks a missing row, and the RcdFound61 and
 * AnyError flags.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the detail row for the current A766ImportaEncabezadoId and A840ImportaDetalleId pair
      /// through cursor slot 3. On a miss no field is touched, so the form keeps its previous
      /// values.
      /// </summary>
      protected void Load1Q61( )
      {
         /* Using cursor T001Q5 */
         pr_default.execute(3, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
         // Status 101 is how every cursor in this file reports that no row matched. RcdFound61 is
         // set here only on a hit; on a miss it keeps the value it had before.
         if ( pr_default.getStatus(3) != 101 )
         {
            RcdFound61 = 1;
            A841ImportaDetalleCveEmpleado = T001Q5_A841ImportaDetalleCveEmpleado[0];
            // Integer columns go to the client through Str(value, 6, 0), left-trimmed. A value of
            // 42 is first padded to six characters, "    42", and is then sent as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A841ImportaDetalleCveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0)));
            // Each n-field receives the cursor's null flag for the column just read. Later code
            // can use it to tell a database null from a zero or an empty string.
            n841ImportaDetalleCveEmpleado = T001Q5_n841ImportaDetalleCveEmpleado[0];
            A842ImportaDetalleRFC = T001Q5_A842ImportaDetalleRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A842ImportaDetalleRFC", A842ImportaDetalleRFC);
            n842ImportaDetalleRFC = T001Q5_n842ImportaDetalleRFC[0];
            A843ImportaDetalleTNumEmpleado = T001Q5_A843ImportaDetalleTNumEmpleado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A843ImportaDetalleTNumEmpleado", A843ImportaDetalleTNumEmpleado);
            n843ImportaDetalleTNumEmpleado = T001Q5_n843ImportaDetalleTNumEmpleado[0];
            A844ImportaDetalleTNumPlaza = T001Q5_A844ImportaDetalleTNumPlaza[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A844ImportaDetalleTNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0)));
            n844ImportaDetalleTNumPlaza = T001Q5_n844ImportaDetalleTNumPlaza[0];
            A845ImportaDetalleTCantidad = T001Q5_A845ImportaDetalleTCantidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845ImportaDetalleTCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A845ImportaDetalleTCantidad), 6, 0)));
            n845ImportaDetalleTCantidad = T001Q5_n845ImportaDetalleTCantidad[0];
            A846ImportaDetalleTUnidad = T001Q5_A846ImportaDetalleTUnidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846ImportaDetalleTUnidad", A846ImportaDetalleTUnidad);
            n846ImportaDetalleTUnidad = T001Q5_n846ImportaDetalleTUnidad[0];
            A847ImportaDetalleTValorUnitario = T001Q5_A847ImportaDetalleTValorUnitario[0];
            // Money-like columns use Str(value, 14, 2) and keep two decimals. A value of 1500.5 is
            // sent as "1500.50" after the leading padding is trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847ImportaDetalleTValorUnitario", StringUtil.LTrim( StringUtil.Str( A847ImportaDetalleTValorUnitario, 14, 2)));
            n847ImportaDetalleTValorUnitario = T001Q5_n847ImportaDetalleTValorUnitario[0];
            A848ImportaDetalleTTipoIndicador = T001Q5_A848ImportaDetalleTTipoIndicador[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848ImportaDetalleTTipoIndicador", A848ImportaDetalleTTipoIndicador);
            n848ImportaDetalleTTipoIndicador = T001Q5_n848ImportaDetalleTTipoIndicador[0];
            A849ImportaDetalleTClave = T001Q5_A849ImportaDetalleTClave[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849ImportaDetalleTClave", A849ImportaDetalleTClave);
            n849ImportaDetalleTClave = T001Q5_n849ImportaDetalleTClave[0];
            A850ImportaDetalleTConcepto = T001Q5_A850ImportaDetalleTConcepto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A850ImportaDetalleTConcepto", A850ImportaDetalleTConcepto);
            n850ImportaDetalleTConcepto = T001Q5_n850ImportaDetalleTConcepto[0];
            A851ImportaDetalleTTipoSat = T001Q5_A851ImportaDetalleTTipoSat[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A851ImportaDetalleTTipoSat", A851ImportaDetalleTTipoSat);
            n851ImportaDetalleTTipoSat = T001Q5_n851ImportaDetalleTTipoSat[0];
            A852ImportaDetalleTImporte = T001Q5_A852ImportaDetalleTImporte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A852ImportaDetalleTImporte", StringUtil.LTrim( StringUtil.Str( A852ImportaDetalleTImporte, 14, 2)));
            n852ImportaDetalleTImporte = T001Q5_n852ImportaDetalleTImporte[0];
            A853ImportaDetalleTImporteGravado = T001Q5_A853ImportaDetalleTImporteGravado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A853ImportaDetalleTImporteGravado", StringUtil.LTrim( StringUtil.Str( A853ImportaDetalleTImporteGravado, 14, 2)));
            n853ImportaDetalleTImporteGravado = T001Q5_n853ImportaDetalleTImporteGravado[0];
            A854ImportaDetalleTImporteExento = T001Q5_A854ImportaDetalleTImporteExento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A854ImportaDetalleTImporteExento", StringUtil.LTrim( StringUtil.Str( A854ImportaDetalleTImporteExento, 14, 2)));
            n854ImportaDetalleTImporteExento = T001Q5_n854ImportaDetalleTImporteExento[0];
            A855ImportaDetalleTIDReferencia = T001Q5_A855ImportaDetalleTIDReferencia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A855ImportaDetalleTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0)));
            n855ImportaDetalleTIDReferencia = T001Q5_n855ImportaDetalleTIDReferencia[0];
            A856ImportaDetalleTTipoMov = T001Q5_A856ImportaDetalleTTipoMov[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A856ImportaDetalleTTipoMov", A856ImportaDetalleTTipoMov);
            n856ImportaDetalleTTipoMov = T001Q5_n856ImportaDetalleTTipoMov[0];
            A857ImportaDetalleTConsecutivoIDRef = T001Q5_A857ImportaDetalleTConsecutivoIDRef[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrim( StringUtil.Str( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0)));
            n857ImportaDetalleTConsecutivoIDRef = T001Q5_n857ImportaDetalleTConsecutivoIDRef[0];
            A858ImportaDetalleTIDx = T001Q5_A858ImportaDetalleTIDx[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A858ImportaDetalleTIDx", StringUtil.LTrim( StringUtil.Str( (decimal)(A858ImportaDetalleTIDx), 6, 0)));
            A859ImportaDetalleTNumProceso = T001Q5_A859ImportaDetalleTNumProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A859ImportaDetalleTNumProceso", A859ImportaDetalleTNumProceso);
            n859ImportaDetalleTNumProceso = T001Q5_n859ImportaDetalleTNumProceso[0];
            A860ImportaDetalleTEstatus = T001Q5_A860ImportaDetalleTEstatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A860ImportaDetalleTEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A860ImportaDetalleTEstatus), 6, 0)));
            n860ImportaDetalleTEstatus = T001Q5_n860ImportaDetalleTEstatus[0];
            A861ImportaDetalleTRefConteo = T001Q5_A861ImportaDetalleTRefConteo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A861ImportaDetalleTRefConteo", StringUtil.LTrim( StringUtil.Str( (decimal)(A861ImportaDetalleTRefConteo), 6, 0)));
            n861ImportaDetalleTRefConteo = T001Q5_n861ImportaDetalleTRefConteo[0];
            A862ImportaDetalleTHorasExtrasDias = T001Q5_A862ImportaDetalleTHorasExtrasDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A862ImportaDetalleTHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0)));
            n862ImportaDetalleTHorasExtrasDias = T001Q5_n862ImportaDetalleTHorasExtrasDias[0];
            A863ImportaDetalleTHorasExtrasTipo = T001Q5_A863ImportaDetalleTHorasExtrasTipo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863ImportaDetalleTHorasExtrasTipo", A863ImportaDetalleTHorasExtrasTipo);
            n863ImportaDetalleTHorasExtrasTipo = T001Q5_n863ImportaDetalleTHorasExtrasTipo[0];
            A864ImportaDetalleTHorasExtrasCantidad = T001Q5_A864ImportaDetalleTHorasExtrasCantidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0)));
            n864ImportaDetalleTHorasExtrasCantidad = T001Q5_n864ImportaDetalleTHorasExtrasCantidad[0];
            A865ImportaDetalleTIncapacidadDias = T001Q5_A865ImportaDetalleTIncapacidadDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A865ImportaDetalleTIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0)));
            n865ImportaDetalleTIncapacidadDias = T001Q5_n865ImportaDetalleTIncapacidadDias[0];
            A866ImportaDetalleTIncapacidadTipo = T001Q5_A866ImportaDetalleTIncapacidadTipo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A866ImportaDetalleTIncapacidadTipo", A866ImportaDetalleTIncapacidadTipo);
            n866ImportaDetalleTIncapacidadTipo = T001Q5_n866ImportaDetalleTIncapacidadTipo[0];
            A867ImportaDetalleTRecibo = T001Q5_A867ImportaDetalleTRecibo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A867ImportaDetalleTRecibo", A867ImportaDetalleTRecibo);
            n867ImportaDetalleTRecibo = T001Q5_n867ImportaDetalleTRecibo[0];
            A888ImportaDetalleTotalPagado = T001Q5_A888ImportaDetalleTotalPagado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A888ImportaDetalleTotalPagado", StringUtil.LTrim( StringUtil.Str( A888ImportaDetalleTotalPagado, 14, 2)));
            n888ImportaDetalleTotalPagado = T001Q5_n888ImportaDetalleTotalPagado[0];
            A884ImportaDetalleNumAniosSer = T001Q5_A884ImportaDetalleNumAniosSer[0];
            // Years of service are formatted with a width of 4 instead of 6, with no decimals.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884ImportaDetalleNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0)));
            n884ImportaDetalleNumAniosSer = T001Q5_n884ImportaDetalleNumAniosSer[0];
            A885ImportaDetalleUSMO = T001Q5_A885ImportaDetalleUSMO[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A885ImportaDetalleUSMO", StringUtil.LTrim( StringUtil.Str( A885ImportaDetalleUSMO, 14, 2)));
            n885ImportaDetalleUSMO = T001Q5_n885ImportaDetalleUSMO[0];
            A886ImportaDetalleIngresoAcu = T001Q5_A886ImportaDetalleIngresoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A886ImportaDetalleIngresoAcu", StringUtil.LTrim( StringUtil.Str( A886ImportaDetalleIngresoAcu, 14, 2)));
            n886ImportaDetalleIngresoAcu = T001Q5_n886ImportaDetalleIngresoAcu[0];
            A887ImportaDetalleIngresoNoAcu = T001Q5_A887ImportaDetalleIngresoNoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A887ImportaDetalleIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A887ImportaDetalleIngresoNoAcu, 14, 2)));
            n887ImportaDetalleIngresoNoAcu = T001Q5_n887ImportaDetalleIngresoNoAcu[0];
            // ZM1Q61 runs only after a row was found, with -1 as its mode argument, so its work
            // sees the freshly loaded values.
            ZM1Q61( -1) ;
         }
         // The cursor is closed whether or not a row was found. Execute and close stay paired on
         // slot 3, so slot 3 is free for the next load.
         pr_default.close(3);
         // Runs on both the found and the not-found path. The hook is currently empty.
         OnLoadActions1Q61( ) ;
      }

      protected void OnLoadActions1Q61( )
      {
      }

      /// <summary>
      /// Validates the foreign key from the detail row to its header. Before the lookup, it marks
      /// the screen state with Gx_BScreen = 1 and recomputes standalone values with
      /// standaloneModal.
      /// </summary>
      protected void CheckExtendedTable1Q61( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001Q4 */
         pr_default.execute(2, new Object[] {A766ImportaEncabezadoId});
         if ( pr_default.getStatus(2) == 101 )
         {
            // On a missing header, both the field-specific AnyError766 and the general AnyError
            // are raised. The message is tagged "ForeignKeyNotFound" with severity 1 and tied to
            // the IMPORTAENCABEZADOID control.
            AnyError766 = 1;
            GX_msglist.addItem("No existe 'Importa Encabezado'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
            // Focus is set on the server and also echoed to the client, so the browser places the
            // cursor on the header id input.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Slot 2 is closed here after the status has been read. Reading getStatus after close
         // would no longer reflect this lookup.
         pr_default.close(2);
      }

      /// <summary>
      /// Releases cursor slot 2, the same slot that CheckExtendedTable1Q61 opens for the header
      /// lookup.
      /// </summary>
      protected void CloseExtendedTableCursors1Q61( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Ajax endpoint for the same header-existence check, taking the header id as a parameter
      /// that shadows the field of the same name. It uses cursor slot 4, so it does not disturb
      /// slot 2 used by CheckExtendedTable1Q61.
      /// </summary>
      protected void gxLoad_2( int A766ImportaEncabezadoId )
      {
         pr_default.execute(4, new Object[] {A766ImportaEncabezadoId});
         if ( pr_default.getStatus(4) == 101 )
         {
            // Applies the same error flags, message and focus change as the extended-table check,
            // so both paths report a missing header the same way.
            AnyError766 = 1;
            GX_msglist.addItem("No existe 'Importa Encabezado'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // HTTP headers are set before any body text is written. The reply is a JavaScript array
         // literal built piece by piece.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The inner array is always empty because the header lookup returns no values to copy
         // back.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         // The status is read again here, so slot 4 must stay open until the reply is complete. A
         // found header gives "new Array( new Array())". A missing one gives "new Array( new
         // Array(),101)", which passes the not-found code to the client.
         if ( pr_default.getStatus(4) == 101 )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Closing comes only after the second status read, for the reason given above.
         pr_default.close(4);
      }

      /// <summary>
      /// Checks whether the current key pair exists, through cursor slot 5, without copying any
      /// column. Unlike Load1Q61, it sets RcdFound61 on both outcomes.
      /// </summary>
      protected void GetKey1Q61( )
      {
         /* Using cursor T001Q9 */
         pr_default.execute(5, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
         if ( pr_default.getStatus(5) != 101 )
         {
            RcdFound61 = 1;
         }
         else
         {
            // Explicitly clearing the flag on a miss means callers never see a stale 1 left by an
            // earlier Load1Q61 or GetKey1Q61.
            RcdFound61 = 0;
         }
         // Slot 5 is released on both branches. The probe's only output is RcdFound61.
         pr_default.close(5);
      }

   }

}
