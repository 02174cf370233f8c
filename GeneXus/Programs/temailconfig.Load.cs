/*
 * Loads, validates and key-checks email configuration records in a web transaction handler, where
 * each record is keyed by A1CveFteMT plus A495EmailConfigId. Load1C47 reads the full row through
 * cursor 3 into the A fields and their n null flags, and mirrors each value to the Ajax response.
 * CheckExtendedTable1C47 confirms the A1CveFteMT parent exists and checks the value domain of
 * every flag field. gxLoad_17 repeats the parent lookup for a client callback and writes the
 * result as a JavaScript array literal. GetKey1C47 only tests whether the key exists. All of them
 * share the pr_default cursors, the key fields, RcdFound47 and the AnyError flags.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current key (A1CveFteMT, A495EmailConfigId) and copies every column
      /// into the matching A field, with its n null flag where the column has one. Both key fields
      /// must be set before the call. When the cursor reports 101 the block is skipped, so
      /// RcdFound47 and the A fields keep whatever values they held before.
      /// </summary>
      protected void Load1C47( )
      {
         /* Using cursor T001C5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A495EmailConfigId});
         // Status 101 means the cursor returned no row; any other status is taken as a hit and its
         // buffers are read at index 0.
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Only the found path sets RcdFound47. Callers that need a fresh 0 on a miss get it
            // from GetKey1C47, which sets both outcomes.
            RcdFound47 = 1;
            // Each column is copied in three steps: take the value from the cursor buffer, push it
            // to the Ajax response under the attribute name, then copy the null indicator. Every
            // column after this one has an n flag.
            A503EmailConfigTrabajar = T001C5_A503EmailConfigTrabajar[0];
            // The attribute name string must match the name the client uses. Renaming it here
            // without changing the client leaves the field unrefreshed on the page.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503EmailConfigTrabajar", A503EmailConfigTrabajar);
            A493EmailConfigDe = T001C5_A493EmailConfigDe[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A493EmailConfigDe", A493EmailConfigDe);
            n493EmailConfigDe = T001C5_n493EmailConfigDe[0];
            A494EmailConfigDeNombre = T001C5_A494EmailConfigDeNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A494EmailConfigDeNombre", A494EmailConfigDeNombre);
            n494EmailConfigDeNombre = T001C5_n494EmailConfigDeNombre[0];
            A497EmailConfigPara = T001C5_A497EmailConfigPara[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497EmailConfigPara", A497EmailConfigPara);
            n497EmailConfigPara = T001C5_n497EmailConfigPara[0];
            A498EmailConfigParaNombre = T001C5_A498EmailConfigParaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A498EmailConfigParaNombre", A498EmailConfigParaNombre);
            n498EmailConfigParaNombre = T001C5_n498EmailConfigParaNombre[0];
            A481EmailConfigAsuntoTexto1 = T001C5_A481EmailConfigAsuntoTexto1[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A481EmailConfigAsuntoTexto1", A481EmailConfigAsuntoTexto1);
            n481EmailConfigAsuntoTexto1 = T001C5_n481EmailConfigAsuntoTexto1[0];
            A492EmailConfigCuerpoMensaje = T001C5_A492EmailConfigCuerpoMensaje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A492EmailConfigCuerpoMensaje", A492EmailConfigCuerpoMensaje);
            n492EmailConfigCuerpoMensaje = T001C5_n492EmailConfigCuerpoMensaje[0];
            A480EmailConfigAsuntoConImporteSP = T001C5_A480EmailConfigAsuntoConImporteSP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480EmailConfigAsuntoConImporteSP", A480EmailConfigAsuntoConImporteSP);
            n480EmailConfigAsuntoConImporteSP = T001C5_n480EmailConfigAsuntoConImporteSP[0];
            A479EmailConfigAsuntoConFormaPago = T001C5_A479EmailConfigAsuntoConFormaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A479EmailConfigAsuntoConFormaPago", A479EmailConfigAsuntoConFormaPago);
            n479EmailConfigAsuntoConFormaPago = T001C5_n479EmailConfigAsuntoConFormaPago[0];
            A477EmailConfigAsuntoConFolioCheque = T001C5_A477EmailConfigAsuntoConFolioCheque[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A477EmailConfigAsuntoConFolioCheque", A477EmailConfigAsuntoConFolioCheque);
            n477EmailConfigAsuntoConFolioCheque = T001C5_n477EmailConfigAsuntoConFolioCheque[0];
            A478EmailConfigAsuntoConFolioTransferencia = T001C5_A478EmailConfigAsuntoConFolioTransferencia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A478EmailConfigAsuntoConFolioTransferencia", A478EmailConfigAsuntoConFolioTransferencia);
            n478EmailConfigAsuntoConFolioTransferencia = T001C5_n478EmailConfigAsuntoConFolioTransferencia[0];
            A476EmailConfigAsuntoConCuentaBancaria = T001C5_A476EmailConfigAsuntoConCuentaBancaria[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A476EmailConfigAsuntoConCuentaBancaria", A476EmailConfigAsuntoConCuentaBancaria);
            n476EmailConfigAsuntoConCuentaBancaria = T001C5_n476EmailConfigAsuntoConCuentaBancaria[0];
            A482EmailConfigAsuntoTexto2 = T001C5_A482EmailConfigAsuntoTexto2[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482EmailConfigAsuntoTexto2", A482EmailConfigAsuntoTexto2);
            n482EmailConfigAsuntoTexto2 = T001C5_n482EmailConfigAsuntoTexto2[0];
            A475EmailConfigAsuntoConConceptoSP = T001C5_A475EmailConfigAsuntoConConceptoSP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A475EmailConfigAsuntoConConceptoSP", A475EmailConfigAsuntoConConceptoSP);
            n475EmailConfigAsuntoConConceptoSP = T001C5_n475EmailConfigAsuntoConConceptoSP[0];
            A490EmailConfigConceptoTexto1 = T001C5_A490EmailConfigConceptoTexto1[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A490EmailConfigConceptoTexto1", A490EmailConfigConceptoTexto1);
            n490EmailConfigConceptoTexto1 = T001C5_n490EmailConfigConceptoTexto1[0];
            A489EmailConfigConceptoConImporteSP = T001C5_A489EmailConfigConceptoConImporteSP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A489EmailConfigConceptoConImporteSP", A489EmailConfigConceptoConImporteSP);
            n489EmailConfigConceptoConImporteSP = T001C5_n489EmailConfigConceptoConImporteSP[0];
            A488EmailConfigConceptoConFormaPago = T001C5_A488EmailConfigConceptoConFormaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A488EmailConfigConceptoConFormaPago", A488EmailConfigConceptoConFormaPago);
            n488EmailConfigConceptoConFormaPago = T001C5_n488EmailConfigConceptoConFormaPago[0];
            A486EmailConfigConceptoConFolioCheque = T001C5_A486EmailConfigConceptoConFolioCheque[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A486EmailConfigConceptoConFolioCheque", A486EmailConfigConceptoConFolioCheque);
            n486EmailConfigConceptoConFolioCheque = T001C5_n486EmailConfigConceptoConFolioCheque[0];
            A487EmailConfigConceptoConFolioTransferencia = T001C5_A487EmailConfigConceptoConFolioTransferencia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A487EmailConfigConceptoConFolioTransferencia", A487EmailConfigConceptoConFolioTransferencia);
            n487EmailConfigConceptoConFolioTransferencia = T001C5_n487EmailConfigConceptoConFolioTransferencia[0];
            A485EmailConfigConceptoConCuentaBancaria = T001C5_A485EmailConfigConceptoConCuentaBancaria[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A485EmailConfigConceptoConCuentaBancaria", A485EmailConfigConceptoConCuentaBancaria);
            n485EmailConfigConceptoConCuentaBancaria = T001C5_n485EmailConfigConceptoConCuentaBancaria[0];
            A491EmailConfigConceptoTexto2 = T001C5_A491EmailConfigConceptoTexto2[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491EmailConfigConceptoTexto2", A491EmailConfigConceptoTexto2);
            n491EmailConfigConceptoTexto2 = T001C5_n491EmailConfigConceptoTexto2[0];
            A484EmailConfigConceptoConConceptoSP = T001C5_A484EmailConfigConceptoConConceptoSP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A484EmailConfigConceptoConConceptoSP", A484EmailConfigConceptoConConceptoSP);
            n484EmailConfigConceptoConConceptoSP = T001C5_n484EmailConfigConceptoConConceptoSP[0];
            A501EmailConfigServidorSMTP = T001C5_A501EmailConfigServidorSMTP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A501EmailConfigServidorSMTP", A501EmailConfigServidorSMTP);
            n501EmailConfigServidorSMTP = T001C5_n501EmailConfigServidorSMTP[0];
            A502EmailConfigServidorSMTPPuerto = T001C5_A502EmailConfigServidorSMTPPuerto[0];
            // The port is sent as text, not as a number, formatted to at most 4 digits with no
            // decimals and left-trimmed. For example, 587 goes out as "587", not as " 587".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A502EmailConfigServidorSMTPPuerto", StringUtil.LTrim( StringUtil.Str( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0)));
            n502EmailConfigServidorSMTPPuerto = T001C5_n502EmailConfigServidorSMTPPuerto[0];
            A496EmailConfigLogin = T001C5_A496EmailConfigLogin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A496EmailConfigLogin", A496EmailConfigLogin);
            n496EmailConfigLogin = T001C5_n496EmailConfigLogin[0];
            A499EmailConfigPassword = T001C5_A499EmailConfigPassword[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499EmailConfigPassword", A499EmailConfigPassword);
            n499EmailConfigPassword = T001C5_n499EmailConfigPassword[0];
            A483EmailConfigAutenticacion = T001C5_A483EmailConfigAutenticacion[0];
            // Sent as a single digit with no trim. CheckExtendedTable1C47 only accepts 0 or 1
            // here, so a valid value such as 1 is sent as "1".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A483EmailConfigAutenticacion", StringUtil.Str( (decimal)(A483EmailConfigAutenticacion), 1, 0));
            n483EmailConfigAutenticacion = T001C5_n483EmailConfigAutenticacion[0];
            A500EmailConfigSecure = T001C5_A500EmailConfigSecure[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500EmailConfigSecure", StringUtil.Str( (decimal)(A500EmailConfigSecure), 1, 0));
            n500EmailConfigSecure = T001C5_n500EmailConfigSecure[0];
            // Runs after all fields are loaded, with -16 as its argument. Keep it after the copies
            // so it sees the fetched values.
            ZM1C47( -16) ;
         }
         // Cursor 3 is closed on both the found and the not-found path before the after-load hook
         // runs.
         pr_default.close(3);
         // This hook is empty at present, but it still runs even when no row was found.
         OnLoadActions1C47( ) ;
      }

      protected void OnLoadActions1C47( )
      {
      }

      /// <summary>
      /// Validates the current A field values before they are stored. Each failed check adds a
      /// message to GX_msglist and sets AnyError to 1. No check returns early, so one call collects
      /// every error at once.
      /// </summary>
      protected void CheckExtendedTable1C47( )
      {
         // Sets the screen mode flag to 1 before standaloneModal runs, so that call sees this
         // mode.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001C4 */
         pr_default.execute(2, new Object[] {A1CveFteMT});
         // The parent lookup on A1CveFteMT returns 101 when no parent row exists. In that case the
         // foreign-key error is reported against CVEFTEMT and focus moves to that edit control.
         if ( (pr_default.getStatus(2) == 101) )
         {
            // AnyError1 covers only this parent check. AnyError is the overall flag that the later
            // domain checks also set.
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            // Sends the new focus target to the client so the cursor lands on the field that
            // caused the error.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         // Cursor 2 is closed here whether or not the parent was found.
         // CloseExtendedTableCursors1C47 closes the same cursor again.
         pr_default.close(2);
         // Trabajar is the only flag with a strict domain: it must be exactly "S" or "N". An empty
         // value fails here.
         if ( ! ( ( StringUtil.StrCmp(A503EmailConfigTrabajar, "S") == 0 ) || ( StringUtil.StrCmp(A503EmailConfigTrabajar, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Trabajar con notificación de email ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The subject and concept flags from here on accept "S", "N" or blank. A value made only
         // of spaces, such as "   ", right-trims to "" and passes, while "X" fails.
         if ( ! ( ( StringUtil.StrCmp(A480EmailConfigAsuntoConImporteSP, "S") == 0 ) || ( StringUtil.StrCmp(A480EmailConfigAsuntoConImporteSP, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP)) ) )
         {
            GX_msglist.addItem("Campo Con Importe ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same three-way S, N or blank rule as the check above. The message text is reused by a
         // later concept check, so a user can see the same wording twice.
         if ( ! ( ( StringUtil.StrCmp(A479EmailConfigAsuntoConFormaPago, "S") == 0 ) || ( StringUtil.StrCmp(A479EmailConfigAsuntoConFormaPago, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago)) ) )
         {
            GX_msglist.addItem("Campo Con forma de pago ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A477EmailConfigAsuntoConFolioCheque, "S") == 0 ) || ( StringUtil.StrCmp(A477EmailConfigAsuntoConFolioCheque, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque)) ) )
         {
            GX_msglist.addItem("Campo Con folio de cheque ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A478EmailConfigAsuntoConFolioTransferencia, "S") == 0 ) || ( StringUtil.StrCmp(A478EmailConfigAsuntoConFolioTransferencia, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia)) ) )
         {
            GX_msglist.addItem("Campo Con folio de transferencia ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A476EmailConfigAsuntoConCuentaBancaria, "S") == 0 ) || ( StringUtil.StrCmp(A476EmailConfigAsuntoConCuentaBancaria, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria)) ) )
         {
            GX_msglist.addItem("Campo Con cuenta bancaria ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A475EmailConfigAsuntoConConceptoSP, "S") == 0 ) || ( StringUtil.StrCmp(A475EmailConfigAsuntoConConceptoSP, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP)) ) )
         {
            GX_msglist.addItem("Campo Con concepto de SP ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The concept flags follow, with the same S, N or blank rule as the subject flags above.
         if ( ! ( ( StringUtil.StrCmp(A489EmailConfigConceptoConImporteSP, "S") == 0 ) || ( StringUtil.StrCmp(A489EmailConfigConceptoConImporteSP, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A489EmailConfigConceptoConImporteSP)) ) )
         {
            GX_msglist.addItem("Campo Con importe ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A488EmailConfigConceptoConFormaPago, "S") == 0 ) || ( StringUtil.StrCmp(A488EmailConfigConceptoConFormaPago, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A488EmailConfigConceptoConFormaPago)) ) )
         {
            GX_msglist.addItem("Campo Con forma de pago ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A486EmailConfigConceptoConFolioCheque, "S") == 0 ) || ( StringUtil.StrCmp(A486EmailConfigConceptoConFolioCheque, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque)) ) )
         {
            GX_msglist.addItem("Campo Con folio de cheque ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A487EmailConfigConceptoConFolioTransferencia, "S") == 0 ) || ( StringUtil.StrCmp(A487EmailConfigConceptoConFolioTransferencia, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia)) ) )
         {
            // The message text is passed exactly as written; it is user-visible.
            GX_msglist.addItem("Campo Con folio de trasnferencia ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A485EmailConfigConceptoConCuentaBancaria, "S") == 0 ) || ( StringUtil.StrCmp(A485EmailConfigConceptoConCuentaBancaria, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria)) ) )
         {
            GX_msglist.addItem("Campo Con cuenta bancaria ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A484EmailConfigConceptoConConceptoSP, "S") == 0 ) || ( StringUtil.StrCmp(A484EmailConfigConceptoConConceptoSP, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP)) ) )
         {
            GX_msglist.addItem("Campo Con concepto de SP ? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Authentication is numeric and must be exactly 0 or 1. Any other value, such as 2,
         // raises the out-of-range error.
         if ( ! ( ( A483EmailConfigAutenticacion == 0 ) || ( A483EmailConfigAutenticacion == 1 ) ) )
         {
            GX_msglist.addItem("Campo Indica si la autenticación con el servidor se intentará o no fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Secure has the same 0 or 1 rule. Together with the check above, these are the only
         // numeric domain checks in the method.
         if ( ! ( ( A500EmailConfigSecure == 0 ) || ( A500EmailConfigSecure == 1 ) ) )
         {
            GX_msglist.addItem("Campo Indica si se utiliza el protocolo Secure fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 2, the parent lookup cursor used by CheckExtendedTable1C47.
      /// </summary>
      protected void CloseExtendedTableCursors1C47( )
      {
         pr_default.close(2);
      }

      /// <summary>
      /// Empty hook: no controls are enabled or disabled here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client callback that checks whether the A1CveFteMT parent exists. The parameter
      /// shadows the field of the same name, so the lookup uses the value passed in. The reply is a
      /// JavaScript array literal written directly to the response.
      /// </summary>
      protected void gxLoad_17( string A1CveFteMT )
      {
         /* Using cursor T001C6 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         // On a miss, the same error and focus handling as CheckExtendedTable1C47 runs, using
         // cursor 4 instead of cursor 2.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         // Headers are set before any body text is added, because the body is written in pieces
         // right after.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The inner array is always empty, since this lookup returns no columns. A hit produces
         // "new Array( new Array())".
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         // On a miss, 101 is added as a second element, giving "new Array( new Array(),101)". The
         // client can read this as not found.
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Cursor 4 is closed only after the second status check, because that check reads the
         // cursor's status.
         pr_default.close(4);
      }

      /// <summary>
      /// Tests whether the current key exists without loading any fields. It sets RcdFound47 to 1
      /// or 0 on every call, unlike Load1C47.
      /// </summary>
      protected void GetKey1C47( )
      {
         /* Using cursor T001C7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A495EmailConfigId});
         // The same not-found code, 101, is used against cursor 5 with the same two key values as
         // Load1C47.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound47 = 1;
         }
         else
         {
            RcdFound47 = 0;
         }
         // Cursor 5 is closed after both branches, so repeated calls do not leave it open.
         pr_default.close(5);
      }
   }
}
