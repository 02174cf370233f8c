using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when the form is in delete mode, so the read-only fields shown before deletion are
      /// refreshed and the delete is vetoed if other records depend on this invoice;
      /// standaloneModal runs first and any error it raises skips both blocks.
      /// </summary>
      protected void OnDeleteControls0B9( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The program name is set and sent to the client before any lookups, so it is present
            // even if a later check fails.
            AV795Pgmname = "TFacturas";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV795Pgmname", AV795Pgmname);
            /* Using cursor T000B25 */
            pr_default.execute(23, new Object[] {A1CveFteMT, A2ClienteId});
            // Cursor 23 is keyed by CveFteMT and ClienteId; only the first fetched row (index 0)
            // is used, and each value is also assigned to the Ajax response so the browser's copy
            // of the field matches the server attribute.
            A8ClienteCURP = T000B25_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T000B25_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T000B25_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T000B25_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T000B25_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T000B25_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T000B25_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T000B25_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T000B25_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            A4ClienteApellidoPaterno = T000B25_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T000B25_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T000B25_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T000B25_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            // Cursor 23 is closed right after reading, because EndLevel0B9 closes it again and
            // each lookup re-executes it when needed.
            pr_default.close(23);
            // The full name depends on the person type: "F" joins the trimmed first name and both
            // surnames with single spaces, e.g. "Ana", "Lopez", "Ruiz" gives "Ana Lopez Ruiz";
            // because each part is trimmed before joining, an empty second surname leaves a
            // trailing space ("Ana Lopez ").
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else
            {
               // Type "M" uses only the trimmed business name; any other value, including an empty
               // type, leaves the full name blank.
               if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
               {
                  A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
               }
               else
               {
                  A23ClienteNombreCompleto = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
               }
            }
            /* Using cursor T000B26 */
            pr_default.execute(24, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            // Cursor 24 is looked up with CveFteMT, the DatosFuenteId value and its companion flag
            // n63DatosFuenteId; as with the client, only row 0 is copied into the data-source
            // attributes.
            A67DatosFuenteRazonSocial = T000B26_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T000B26_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T000B26_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T000B26_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T000B26_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T000B26_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T000B26_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T000B26_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T000B26_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
            pr_default.close(24);
            /* Using cursor T000B27 */
            pr_default.execute(25, new Object[] {A1CveFteMT, A95SerieId});
            // Cursor 25 reads the approval year and approval number for the series; the year is
            // sent as text of at most 4 digits and the number as up to 14 digits, both
            // left-trimmed and without decimals.
            A115SerieAnoAprobacion = T000B27_A115SerieAnoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T000B27_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( A116SerieNoAprobacion, 14, 0)));
            pr_default.close(25);
            // The displayed folio is the trimmed series id followed by the folio number formatted
            // to 10 positions and trimmed, e.g. series "A " with folio 125 gives "A125".
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( A96SerieFolioId, 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         }
         // Referencing checks run only while AnyError is still 0; each of the three is evaluated
         // even after an earlier one fails, so several messages can be queued in one request.
         if ( AnyError == 0 )
         {
            /* Using cursor T000B28 */
            pr_default.execute(26, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            // A status other than 101 from cursor 26 is treated as a row found, meaning a log
            // entry still references this invoice, so a "cannot delete" message is added and
            // AnyError is set to block the delete.
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Bitacora Sol Can Facturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            /* Using cursor T000B29 */
            pr_default.execute(27, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            // Same rule for cursor 27: any referencing payroll-stamping row blocks the delete.
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Timbrado nómina"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            /* Using cursor T000B30 */
            pr_default.execute(28, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            // Same rule for cursor 28: any invoice detail line still pointing at this invoice
            // blocks the delete.
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalle de factura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
         }
      }

      /// <summary>
      /// Finishes the transaction level: on success it closes the cursors, commits the "TFacturas"
      /// data stores and marks the transaction ended; on any error it closes the same cursors and
      /// rolls back instead.
      /// </summary>
      protected void EndLevel0B9( )
      {
         // Cursor 18 is closed in every mode except insert.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(18);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0B9 runs only when no error occurred, and AnyError is tested again
            // afterwards so an error raised there still leads to a rollback.
            BeforeComplete0B9 ();
         }
         if ( AnyError == 0 )
         {
            pr_default.close(17);
            pr_default.close(16);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            // The commit happens after all lookup cursors (16, 17, 23, 24, 25) are closed.
            context.CommitDataStores( "TFacturas");
            // AnyError is checked again after the commit, so ConfirmValues0B0 runs only if it is
            // still 0 at that point; trnEnded is set regardless of that second check.
            if ( AnyError == 0 )
            {
               ConfirmValues0B0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(17);
            pr_default.close(16);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            // The error path closes the same five cursors as the success path before rolling back,
            // so no cursor stays open either way.
            context.RollbackDataStores( "TFacturas");
         }
         // IsModified is cleared on both paths.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // Only on error are wjLoc and nUserReturn reset; a successful end leaves whatever
            // values were set earlier.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan over cursor 29, which takes no parameters; RcdFound9 becomes 1 and the key
      /// attributes (CveFteMT, FacturasId and its flag) are loaded only when a row is returned,
      /// otherwise RcdFound9 stays 0.
      /// </summary>
      protected void ScanStart0B9( )
      {
         /* Using cursor T000B31 */
         pr_default.execute(29);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound9 = 1;
            A1CveFteMT = T000B31_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T000B31_A93FacturasId[0];
            // FacturasId is sent to the client as text of up to 6 digits, left-trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            n93FacturasId = T000B31_n93FacturasId[0];
         }
      }

      /// <summary>
      /// Advances cursor 29 and must follow ScanStart0B9; RcdFound9 is reset to 0 before the status
      /// check, so a caller looping on it stops at the end, and the key attributes keep their last
      /// values when no row comes back.
      /// </summary>
      protected void ScanNext0B9( )
      {
         pr_default.readNext(29);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound9 = 1;
            A1CveFteMT = T000B31_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T000B31_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            n93FacturasId = T000B31_n93FacturasId[0];
         }
      }

      /// <summary>
      /// ScanEnd0B9 does nothing and does not close cursor 29.
      /// </summary>
      protected void ScanEnd0B9( )
      {
      }

      /// <summary>
      /// In insert mode the invoice id is replaced by the value from obtenerultimofoliofactura for
      /// the current CveFteMT; in every other mode the id is left unchanged.
      /// </summary>
      protected void AfterConfirm0B9( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // GXt_int3 is passed as an out argument, so by C# rules its prior value is not seen by
            // the callee and it always holds the callee's result afterwards.
            GXt_int3 = A93FacturasId;
            new obtenerultimofoliofactura(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            A93FacturasId = GXt_int3;
            // The companion flag passed with FacturasId to the cursors is set to false once a
            // generated id has been assigned.
            n93FacturasId = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         }
      }

      protected void BeforeInsert0B9( )
      {
      }

      protected void BeforeUpdate0B9( )
      {
      }

      protected void BeforeDelete0B9( )
      {
      }

      protected void BeforeComplete0B9( )
      {
      }

      protected void BeforeValidate0B9( )
      {
      }

      /// <summary>
      /// Makes every listed field on the form read-only: each Enabled flag is set to 0 on the
      /// server and the same value is sent as the control's "Enabled" property, formatted as text
      /// of up to 5 digits.
      /// </summary>
      protected void DisableAttributes0B9( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         edtSerieFolioFactura_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFactura_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFactura_Enabled), 5, 0)));
         edtDatosFuenteId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
         edtDatosFuenteRazonSocial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRazonSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRazonSocial_Enabled), 5, 0)));
         edtDatosFuenteRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRFC_Enabled), 5, 0)));
         edtDatosFuenteCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCURP_Enabled), 5, 0)));
         edtDatosFuenteCalle_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCalle_Enabled), 5, 0)));
         edtDatosFuenteNumExt_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNumExt_Enabled), 5, 0)));
         edtDatosFuenteCodigoPostal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCodigoPostal_Enabled), 5, 0)));
         edtDatosFuenteColonia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteColonia_Enabled), 5, 0)));
         edtDatosFuenteEstado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteEstado_Enabled), 5, 0)));
         edtDatosFuentePais_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuentePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuentePais_Enabled), 5, 0)));
         edtClienteId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         edtClienteNombreCompleto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
         edtClienteRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         edtClienteCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCURP_Enabled), 5, 0)));
         edtClienteCalle_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCalle_Enabled), 5, 0)));
         edtClienteNumeroExt_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroExt_Enabled), 5, 0)));
         edtClienteCodigoPostal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCodigoPostal_Enabled), 5, 0)));
         edtClienteColonia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteColonia_Enabled), 5, 0)));
         edtClienteEstado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteEstado_Enabled), 5, 0)));
         edtClientePais_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClientePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClientePais_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0B0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the standard HTML headers using the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Only when sPrefix is empty does it write page-level markup (title, optional base href,
      /// styles, body and form tags); otherwise just the script sources are registered.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Facturas") ;
            context.WriteHtmlTextNl( "</title>") ;
            // A base href element is written only when sDynURL is not empty.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
            }
            define_styles( ) ;
         }
         // Desktop clients get two script files; smart devices get a separate set of nine; each
         // source is registered with the same query suffix.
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
            // The body gets key handlers that route keyboard events to the client-side gx.evt
            // functions.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\" "+" style=\""+"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to tfacturas.aspx with mode, CveFteMT and invoice id as
            // comma-separated URL-encoded query values, e.g. mode "UPD", key "X", id 5 gives
            // "?UPD,X,5"; mode and key are right-trimmed before encoding.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tfacturas.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_mode))+","+UrlEncode(StringUtil.RTrim(AV8CveFteMT))+","+UrlEncode(""+AV9FacturasId)+"\" class=\"Form\">") ;
            // Hidden fields for the event name, grid id and row id are written empty.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

   }

}
