/*
 * Checks that an invoice row's foreign keys exist, loads the referenced columns into the page's
 * fields, and sends each loaded value to the client through the Ajax response.
 * CheckExtendedTable1D9 runs six cursor lookups (cursors 2 to 7), all keyed by A1CveFteMT plus
 * each reference's own id, and then applies range checks. CloseExtendedTableCursors1D9 closes
 * those same cursors. gxLoad_8, gxLoad_9 and gxLoad_10 each run one lookup on their own cursor and
 * write the result as a JavaScript array literal. All of them share the pr_default cursor state,
 * the AnyError flags, and the attribute fields that the lookups fill in.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Application;
using GeneXus.Web.Controls;
using GeneXus.Web.PopupHelper;
namespace GeneXus.Programs {
	public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Runs the lookups in a fixed order: cliente, datos de emisor, serie, folio, nómina
       /// configuration, then periodo. A cursor status of 101 is treated as "row not found". That
       /// sets AnyError, one flag per key part, and moves focus to the CveFteMT control. When the
       /// row is found, column values are copied from index 0 of the cursor's result buffer.
       /// AnyError1 is never reset inside this method, so after one lookup fails, the copy blocks
       /// of every later lookup are skipped too, even when their rows exist.
       /// </summary>
       protected void CheckExtendedTable1D9( )
       {
          Gx_BScreen = 1;
          // Gx_BScreen is set to 1 just before standaloneModal runs, so standaloneModal sees that
          // value during this validation pass.
          standaloneModal( ) ;
          /* Using cursor T001D4 */
          pr_default.execute(2, new Object[] {A1CveFteMT, A2ClienteId});
          if ( (pr_default.getStatus(2) == 101) )
          {
             AnyError1 = 1;
             AnyError2 = 1;
             GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
             AnyError = 1;
             GX_FocusControl = edtCveFteMT_Internalname;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
          }
          // This copies only when neither the CveFteMT flag nor the cliente flag is set. Otherwise
          // the fields keep whatever values they held before this call. Each value is also pushed
          // to the client, so the form shows what was loaded.
          if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
          {
             A8ClienteCURP = T001D4_A8ClienteCURP[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
             A7ClienteRFC = T001D4_A7ClienteRFC[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
             A3ClienteNombre = T001D4_A3ClienteNombre[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
             A9ClienteCalle = T001D4_A9ClienteCalle[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
             A10ClienteNumeroExt = T001D4_A10ClienteNumeroExt[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
             A12ClienteCodigoPostal = T001D4_A12ClienteCodigoPostal[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
             A13ClienteColonia = T001D4_A13ClienteColonia[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
             A15ClienteEstado = T001D4_A15ClienteEstado[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
             A16ClientePais = T001D4_A16ClientePais[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
             A4ClienteApellidoPaterno = T001D4_A4ClienteApellidoPaterno[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
             A5ClienteApellidoMaterno = T001D4_A5ClienteApellidoMaterno[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
             A17ClienteTipoPersona = T001D4_A17ClienteTipoPersona[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
             A6ClienteRazonSocial = T001D4_A6ClienteRazonSocial[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
          }
          pr_default.close(2);
          // This runs even when the cliente lookup failed, so it then works from the fields'
          // earlier values. Example: tipo "F" with "Ana ", "Ruiz", "Paz " gives "Ana Ruiz Paz",
          // each part trimmed and joined by single spaces. Tipo "M" gives the trimmed razón
          // social. Any other tipo, including an empty one, gives an empty name.
          if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
          {
             A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
          }
          else
          {
             if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
             {
                A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
             }
             else
             {
                A23ClienteNombreCompleto = "";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
             }
          }
          /* Using cursor T001D5 */
          pr_default.execute(3, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
          if ( (pr_default.getStatus(3) == 101) )
          {
             // A missing emisor row is an error only when CveFteMT is non-blank and the id is
             // non-zero. Example: CveFteMT "X" with id 0 and status 101 gives no error. The copy
             // below still runs in that case and reads index 0 of a cursor that found nothing.
             if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A63DatosFuenteId)) ) )
             {
                AnyError1 = 1;
                AnyError63 = 1;
                GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
             }
          }
          if ( ( AnyError1 == 0 ) && ( AnyError63 == 0 ) )
          {
             A67DatosFuenteRazonSocial = T001D5_A67DatosFuenteRazonSocial[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
             A68DatosFuenteRFC = T001D5_A68DatosFuenteRFC[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
             A70DatosFuenteCURP = T001D5_A70DatosFuenteCURP[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
             A71DatosFuenteCalle = T001D5_A71DatosFuenteCalle[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
             A72DatosFuenteNumExt = T001D5_A72DatosFuenteNumExt[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
             A74DatosFuenteCodigoPostal = T001D5_A74DatosFuenteCodigoPostal[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
             A75DatosFuenteColonia = T001D5_A75DatosFuenteColonia[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
             A77DatosFuenteEstado = T001D5_A77DatosFuenteEstado[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
             A78DatosFuentePais = T001D5_A78DatosFuentePais[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A78DatosFuentePais", A78DatosFuentePais);
          }
          pr_default.close(3);
          /* Using cursor T001D6 */
          pr_default.execute(4, new Object[] {A1CveFteMT, A95SerieId});
          // The serie reference is mandatory, like cliente: a missing row always sets the CveFteMT
          // flag and the serie flag.
          if ( (pr_default.getStatus(4) == 101) )
          {
             AnyError1 = 1;
             AnyError95 = 1;
             GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
             AnyError = 1;
             GX_FocusControl = edtCveFteMT_Internalname;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
          }
          if ( ( AnyError1 == 0 ) && ( AnyError95 == 0 ) )
          {
             A115SerieAnoAprobacion = T001D6_A115SerieAnoAprobacion[0];
             // The year is formatted as a fixed-width 4-digit field and then left-trimmed before
             // it is sent. For example, 2011 is sent as "2011". The approval number below uses a
             // width of 14.
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
             A116SerieNoAprobacion = T001D6_A116SerieNoAprobacion[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
          }
          pr_default.close(4);
          /* Using cursor T001D7 */
          pr_default.execute(5, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
          // The folio lookup only confirms that the row exists. The success block is empty, so no
          // folio column is loaded into a field.
          if ( (pr_default.getStatus(5) == 101) )
          {
             AnyError1 = 1;
             AnyError95 = 1;
             AnyError96 = 1;
             GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
             AnyError = 1;
             GX_FocusControl = edtCveFteMT_Internalname;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
          }
          // An empty success block like this one means the lookup works only as a check.
          if ( (AnyError1==0) && (AnyError95==0) && (AnyError96==0) )
          {
          }
          pr_default.close(5);
          /* Using cursor T001D8 */
          pr_default.execute(6, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
          if ( (pr_default.getStatus(6) == 101) )
          {
             // A missing configuration row is reported only when CveFteMT is non-blank and the
             // configuration id is non-zero.
             if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId)) ) )
             {
                AnyError1 = 1;
                AnyError178 = 1;
                GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
             }
          }
          if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) )
          {
          }
          pr_default.close(6);
          /* Using cursor T001D9 */
          pr_default.execute(7, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
          if ( (pr_default.getStatus(7) == 101) )
          {
             // The condition is true only when all four key parts are filled. Example:
             // configuration 3, ejercicio 2024, periodo 0 gives no error. When it fails, all four
             // key flags are set.
             if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId) || (0==A181ConfTimCFDINominaPeriodoEje) ) || (0==A182ConfTimCFDINominaPeriodo) ) )
             {
                AnyError1 = 1;
                AnyError178 = 1;
                AnyError181 = 1;
                AnyError182 = 1;
                GX_msglist.addItem("No existe 'Periodo de aplicación para proceso de timbrado de nomina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
             }
          }
          if ( (AnyError1==0) && (AnyError178==0) && (AnyError181==0) && (AnyError182==0) )
          {
          }
          // GetFacturasTotal is called only after every lookup cursor has been closed. It receives
          // the invoice id and CveFteMT.
          pr_default.close(7);
          GetFacturasTotal( A93FacturasId, A1CveFteMT) ;
          // The serie is trimmed, and the folio is formatted with width 10 and then trimmed, and
          // the two are joined. Example: serie "A " and folio 125 give "A125". This is computed
          // whether or not the serie and folio lookups succeeded.
          A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
          context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
          // The estado must be exactly "N", "I", "C" or "F". Any other value, an empty one
          // included, adds an OutOfRange message.
          if ( ! ( (StringUtil.StrCmp(A117FacturasEstado, "N")==0) || (StringUtil.StrCmp(A117FacturasEstado, "I")==0) || (StringUtil.StrCmp(A117FacturasEstado, "C")==0) || (StringUtil.StrCmp(A117FacturasEstado, "F")==0) ) )
          {
             // Range errors set only AnyError. No per-key flag is set and focus is not moved, so
             // they never block the copy steps above.
             GX_msglist.addItem("Campo Facturas Estado fuera de rango", "OutOfRange", 1, "");
             AnyError = 1;
          }
          // An empty date (DateTime.MinValue) is accepted. Any other date must be on or after 1
          // January 1753. The impresión date below follows the same rule.
          if ( ! ( ((DateTime.MinValue==A118FacturasFechaRegistro) || ( A118FacturasFechaRegistro >= context.localUtil.YMDToD( 1753, 1, 1) ))) )
          {
             GX_msglist.addItem("Campo Fecha de registro de factura fuera de rango", "OutOfRange", 1, "");
             AnyError = 1;
          }
          if ( ! ( ((DateTime.MinValue==A120FacturasFechaImpresion) || ( A120FacturasFechaImpresion >= context.localUtil.YMDToD( 1753, 1, 1) ))) )
          {
             GX_msglist.addItem("Campo Fecha de impresión fuera de rango", "OutOfRange", 1, "");
             AnyError = 1;
          }
       }

       /// <summary>
       /// Closes cursors 2 to 7, the same numbers that CheckExtendedTable1D9 opens. Cursor 9 and
       /// above, used by the gxLoad methods, are not closed here.
       /// </summary>
       protected void CloseExtendedTableCursors1D9( )
       {
          pr_default.close(2);
          pr_default.close(3);
          pr_default.close(4);
          pr_default.close(5);
          pr_default.close(6);
          pr_default.close(7);
       }

       /// <summary>
       /// The body is empty, so calling this method changes nothing.
       /// </summary>
       protected void enableDisable( )
       {
       }

       /// <summary>
       /// The parameters share their names with the class fields. The cursor query therefore uses
       /// the values passed in, while the assignments below write to the fields, because they have
       /// no parameter of the same name.
       /// </summary>
       protected void gxLoad_8( string A1CveFteMT ,
                                long A2ClienteId )
       {
          /* Using cursor T001D11 */
          pr_default.execute(9, new Object[] {A1CveFteMT, A2ClienteId});
          // Here a missing cliente always raises the error, the same rule as in
          // CheckExtendedTable1D9, but on cursor 9.
          if ( (pr_default.getStatus(9) == 101) )
          {
             AnyError1 = 1;
             AnyError2 = 1;
             GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
             AnyError = 1;
             GX_FocusControl = edtCveFteMT_Internalname;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
          }
          // If AnyError1 is already set by earlier work, nothing is copied. The response then
          // carries the fields' previous values.
          if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
          {
             A8ClienteCURP = T001D11_A8ClienteCURP[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
             A7ClienteRFC = T001D11_A7ClienteRFC[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
             A3ClienteNombre = T001D11_A3ClienteNombre[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
             A9ClienteCalle = T001D11_A9ClienteCalle[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
             A10ClienteNumeroExt = T001D11_A10ClienteNumeroExt[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
             A12ClienteCodigoPostal = T001D11_A12ClienteCodigoPostal[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
             A13ClienteColonia = T001D11_A13ClienteColonia[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
             A15ClienteEstado = T001D11_A15ClienteEstado[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
             A16ClientePais = T001D11_A16ClientePais[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
             A4ClienteApellidoPaterno = T001D11_A4ClienteApellidoPaterno[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
             A5ClienteApellidoMaterno = T001D11_A5ClienteApellidoMaterno[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
             A17ClienteTipoPersona = T001D11_A17ClienteTipoPersona[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
             A6ClienteRazonSocial = T001D11_A6ClienteRazonSocial[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
          }
          // Headers are set before any body text is written to the response.
          GxWebStd.set_html_headers( context, 0, "", "");
          // The response is a nested JavaScript array literal. Example when found: new Array( new
          // Array("CURP","RFC",…)). When not found: new Array( new Array(…),101).
          context.GX_webresponse.AddString("new Array( new Array(");
          // Each value has its trailing blanks trimmed, is escaped with EncodeJSConstant, and is
          // wrapped in double quotes. The field order here is the position order inside the inner
          // array.
          context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A8ClienteCURP))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A7ClienteRFC))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A3ClienteNombre))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A9ClienteCalle))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A10ClienteNumeroExt))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12ClienteCodigoPostal))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A13ClienteColonia))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A15ClienteEstado))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A16ClientePais))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A4ClienteApellidoPaterno))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A5ClienteApellidoMaterno))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A17ClienteTipoPersona))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A6ClienteRazonSocial))+"\""+"");
          context.GX_webresponse.AddString(")");
          // The status is still readable because cursor 9 stays open until the close at the end of
          // the method.
          if ( (pr_default.getStatus(9) == 101) )
          {
             context.GX_webresponse.AddString(",");
             context.GX_webresponse.AddString("101");
          }
          context.GX_webresponse.AddString(")");
          pr_default.close(9);
       }

       /// <summary>
       /// The id parameter shadows the field, but the null flag passed to the cursor is the field
       /// n63DatosFuenteId, not a parameter. So the flag comes from the page's current state.
       /// </summary>
       protected void gxLoad_9( string A1CveFteMT ,
                                int A63DatosFuenteId )
       {
          /* Using cursor T001D12 */
          pr_default.execute(10, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
          if ( (pr_default.getStatus(10) == 101) )
          {
             // The same exemption as in the extended-table check applies: a blank CveFteMT or a
             // zero id makes a missing row acceptable.
             if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A63DatosFuenteId)) ) )
             {
                AnyError1 = 1;
                AnyError63 = 1;
                GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
             }
          }
          if ( ( AnyError1 == 0 ) && ( AnyError63 == 0 ) )
          {
             A67DatosFuenteRazonSocial = T001D12_A67DatosFuenteRazonSocial[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
             A68DatosFuenteRFC = T001D12_A68DatosFuenteRFC[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
             A70DatosFuenteCURP = T001D12_A70DatosFuenteCURP[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
             A71DatosFuenteCalle = T001D12_A71DatosFuenteCalle[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
             A72DatosFuenteNumExt = T001D12_A72DatosFuenteNumExt[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
             A74DatosFuenteCodigoPostal = T001D12_A74DatosFuenteCodigoPostal[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
             A75DatosFuenteColonia = T001D12_A75DatosFuenteColonia[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
             A77DatosFuenteEstado = T001D12_A77DatosFuenteEstado[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
             A78DatosFuentePais = T001D12_A78DatosFuentePais[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A78DatosFuentePais", A78DatosFuentePais);
          }
          GxWebStd.set_html_headers( context, 0, "", "");
          context.GX_webresponse.AddString("new Array( new Array(");
          // The nine emisor values are sent in this fixed order, each trimmed, escaped and quoted,
          // forming the inner array.
          context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A67DatosFuenteRazonSocial))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A68DatosFuenteRFC))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A70DatosFuenteCURP))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A71DatosFuenteCalle))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A72DatosFuenteNumExt))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A74DatosFuenteCodigoPostal))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A75DatosFuenteColonia))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A77DatosFuenteEstado))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A78DatosFuentePais))+"\""+"");
          context.GX_webresponse.AddString(")");
          // A trailing 101 element tells the caller of this response that the row was not found.
          // Without it the array has a single element.
          if ( (pr_default.getStatus(10) == 101) )
          {
             context.GX_webresponse.AddString(",");
             context.GX_webresponse.AddString("101");
          }
          context.GX_webresponse.AddString(")");
          pr_default.close(10);
       }

       /// <summary>
       /// This lookup uses cursor 11 and the mandatory serie rule, with no blank or zero exemption.
       /// </summary>
       protected void gxLoad_10( string A1CveFteMT ,
                                 string A95SerieId )
       {
          /* Using cursor T001D13 */
          pr_default.execute(11, new Object[] {A1CveFteMT, A95SerieId});
          // When it fails, the CveFteMT and serie flags are set, the same as in the check method.
          if ( (pr_default.getStatus(11) == 101) )
          {
             AnyError1 = 1;
             AnyError95 = 1;
             GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
             AnyError = 1;
             GX_FocusControl = edtCveFteMT_Internalname;
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
          }
          if ( ( AnyError1 == 0 ) && ( AnyError95 == 0 ) )
          {
             A115SerieAnoAprobacion = T001D13_A115SerieAnoAprobacion[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
             A116SerieNoAprobacion = T001D13_A116SerieNoAprobacion[0];
             context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
          }
          GxWebStd.set_html_headers( context, 0, "", "");
          context.GX_webresponse.AddString("new Array( new Array(");
          // Unlike the Ajax assignment above, which uses Str, this uses NToC with "." as the
          // decimal separator and no thousands separator. Example: 2011 becomes "2011" and is then
          // quoted.
          context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")))+"\""+"");
          context.GX_webresponse.AddString(")");
          if ( (pr_default.getStatus(11) == 101) )
          {
             context.GX_webresponse.AddString(",");
             context.GX_webresponse.AddString("101");
          }
          context.GX_webresponse.AddString(")");
          // Cursor 11 is closed only after the status check, so the 101 test above still sees the
          // lookup result.
          pr_default.close(11);
       }
    }
}
