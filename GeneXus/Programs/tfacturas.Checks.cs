/*
 * Validates an invoice record's references against the database and fills the form's related
 * read-only values, echoing each assigned value to the Ajax response so the page can refresh it.
 * CheckExtendedTable0B9 first asks buscasiseriefoliousado whether the serie and folio are already
 * taken. It then runs cursors 2 to 7 in order for client, emitter data, serie, folio, nomina
 * configuration and nomina period, closing each before the next. A missing row raises shared
 * AnyError flags, adds a message and moves focus to the CveFteMT control. gxLoad_40 and gxLoad_41
 * repeat the client and emitter lookups on cursors 9 and 10 and write the values to the response
 * as a JavaScript array literal.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Configuration;
using GeneXus.Programs.autoventa;
namespace GeneXus.Programs {
   /// <summary>
   /// tfacturas
   /// </summary>
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the extended-table checks for one invoice. Related values are copied only while
      /// AnyError1 and the flag for that key are zero, so they must be zero on entry. This method
      /// only sets flags to 1, and AnyError tells the caller that at least one check failed.
      /// </summary>
      protected void CheckExtendedTable0B9( )
      {
         // Set and published before standaloneModal runs, so that call sees the value 1.
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV795Pgmname = "TFacturas";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV795Pgmname", AV795Pgmname);
         // Looks up whether the serie and folio are already used by an invoice other than
         // AV9FacturasId. AV114SerieFolioUsado comes back as "S" when they are taken, and
         // AV135FolioFactuta holds the number of the invoice that took them.
         new buscasiseriefoliousado(context ).execute( ref  AV8CveFteMT, ref  A95SerieId, ref  A96SerieFolioId, ref  AV9FacturasId, out  AV114SerieFolioUsado, out  AV135FolioFactuta) ;
         // All four inputs go by ref, so each is published again after the call in case the
         // procedure changed it.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114SerieFolioUsado", AV114SerieFolioUsado);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV135FolioFactuta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV135FolioFactuta), 6, 0)));
         if ( ( StringUtil.StrCmp(AV114SerieFolioUsado, "S") == 0 ) )
         {
            // Str pads the number to 10 characters and Trim removes the padding: 57 becomes "
            // 57" and then "57". The message is added without setting focus, and the checks below
            // still run.
            GX_msglist.addItem("ERROR - La serie - Folio indicado ya estan usados para la factura "+StringUtil.Trim( StringUtil.Str( (decimal)(AV135FolioFactuta), 10, 0)), 1, "");
            AnyError = 1;
         }
         /* Using cursor T000B4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A2ClienteId});
         // Status 101 means the cursor found no row for the key. The client reference has no blank
         // or zero exemption, so a missing client is always an error.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError2 = 1;
            // The message is attached to the CVEFTEMT control for every missing reference in this
            // method, whichever key is actually wrong.
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // If the lookup failed, the client fields keep the values they held before, and the
         // derived name below is built from those values.
         if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
         {
            A8ClienteCURP = T000B4_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T000B4_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T000B4_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T000B4_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T000B4_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T000B4_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T000B4_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T000B4_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T000B4_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            A4ClienteApellidoPaterno = T000B4_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T000B4_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T000B4_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T000B4_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
         }
         // Each cursor is closed before the next one opens, so only one lookup cursor is open at a
         // time.
         pr_default.close(2);
         // Builds the display name from the person type. For "F" the three parts are trimmed and
         // joined with single spaces, so "X ", "Y" and "Z" give "X Y Z". An empty maternal surname
         // leaves a trailing space: "X Y ".
         if ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 ) )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         }
         else
         {
            // Type "M" uses the trimmed razón social alone. Any other value, including blank,
            // yields an empty name.
            if ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 ) )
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
         /* Using cursor T000B5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            // A missing emitter row counts as an error only when CveFteMT is non-blank and the id
            // is non-zero. A blank key or a zero id is treated as no reference at all.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1CveFteMT), "") == 0 ) || ( A63DatosFuenteId == 0 ) ) )
            {
               AnyError1 = 1;
               AnyError63 = 1;
               GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( ( AnyError1 == 0 ) && ( AnyError63 == 0 ) )
         {
            A67DatosFuenteRazonSocial = T000B5_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T000B5_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T000B5_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T000B5_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T000B5_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T000B5_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T000B5_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T000B5_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T000B5_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
         }
         pr_default.close(3);
         /* Using cursor T000B6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, A95SerieId});
         // Unlike the emitter, the serie is required: any missing row is an error, even for a
         // blank serie.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            AnyError95 = 1;
            GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError95 == 0 ) )
         {
            A115SerieAnoAprobacion = T000B6_A115SerieAnoAprobacion[0];
            // The year is formatted to 4 digits and the approval number below to 14 digits. LTrim
            // drops the leading padding before the values reach the page.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T000B6_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
         }
         pr_default.close(4);
         /* Using cursor T000B7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         // The folio key includes the serie, so a missing folio also flags the serie (AnyError95)
         // and the common key (AnyError1).
         if ( (pr_default.getStatus(5) == 101) )
         {
            AnyError1 = 1;
            AnyError95 = 1;
            AnyError96 = 1;
            GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // The folio lookup only proves that the row exists. No columns are copied from it.
         if ( ( AnyError1 == 0 ) && ( AnyError95 == 0 ) && ( AnyError96 == 0 ) )
         {
         }
         pr_default.close(5);
         /* Using cursor T000B8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
         // The nomina configuration is optional in the same way as the emitter. A blank CveFteMT
         // or a zero id skips the error.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1CveFteMT), "") == 0 ) || ( A178ConfTimCFDINominaId == 0 ) ) )
            {
               AnyError1 = 1;
               AnyError178 = 1;
               GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) )
         {
         }
         pr_default.close(6);
         /* Using cursor T000B9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            // A missing period is reported only when CveFteMT is non-blank and all three numeric
            // parts are non-zero. If any part is zero, the reference is treated as absent.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) ) && ( A178ConfTimCFDINominaId != 0 ) && ( A181ConfTimCFDINominaPeriodoEje != 0 ) && ( A182ConfTimCFDINominaPeriodo != 0 ) )
            {
               // Every component of the composite key is flagged, so any copy step that depends on
               // these flags is skipped.
               AnyError1 = 1;
               AnyError178 = 1;
               AnyError181 = 1;
               AnyError182 = 1;
               GX_msglist.addItem("No existe 'Periodo de aplicación para proceso de timbrado de nomina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) && ( AnyError181 == 0 ) && ( AnyError182 == 0 ) )
         {
         }
         pr_default.close(7);
         // Concatenates the trimmed serie and the trimmed folio number with no separator. Serie
         // "FA " and folio 1203 give "FA1203". Str allows up to 10 digits before Trim removes the
         // padding. This runs whether or not the checks above failed.
         A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
      }

      /// <summary>
      /// Closes the same cursor indices, 2 through 7, that CheckExtendedTable0B9 opens. A cursor
      /// added to the check needs a matching close here.
      /// </summary>
      protected void CloseExtendedTableCursors0B9( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers an Ajax request for the client identified by CveFteMT and ClienteId. The
      /// parameters share their names with the class fields, so the cursor uses the values passed
      /// in. The values it reads, however, are stored into the fields.
      /// </summary>
      protected void gxLoad_40( string A1CveFteMT ,
                                long A2ClienteId )
      {
         /* Using cursor T000B11 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A2ClienteId});
         // Uses cursor 9, not cursor 2, so it does not disturb a lookup cursor that
         // CheckExtendedTable0B9 may have open.
         if ( (pr_default.getStatus(9) == 101) )
         {
            AnyError1 = 1;
            AnyError2 = 1;
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // When no client is found, the fields are left unchanged and their previous values are
         // still written to the response below.
         if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
         {
            A8ClienteCURP = T000B11_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T000B11_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T000B11_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T000B11_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T000B11_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T000B11_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T000B11_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T000B11_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T000B11_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            A4ClienteApellidoPaterno = T000B11_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T000B11_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T000B11_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T000B11_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
         }
         // Headers are set before any output, because everything after this call is written to the
         // response body.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body has the form new Array( new Array("CURP","RFC",...) ) with 13 quoted values in
         // a fixed order: CURP, RFC, nombre, calle, número exterior, código postal, colonia,
         // estado, país, both apellidos, tipo persona and razón social.
         context.GX_webresponse.AddString("new Array( new Array(");
         // RTrim strips the column padding, and EncodeJSConstant escapes each value so that a
         // quote or backslash in the data cannot break the string literal.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A8ClienteCURP))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A7ClienteRFC))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A3ClienteNombre))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A9ClienteCalle))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A10ClienteNumeroExt))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12ClienteCodigoPostal))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A13ClienteColonia))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A15ClienteEstado))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A16ClientePais))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A4ClienteApellidoPaterno))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A5ClienteApellidoMaterno))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A17ClienteTipoPersona))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A6ClienteRazonSocial))+"\"");
         context.GX_webresponse.AddString(")");
         // On a miss, a second element 101 is appended, giving new Array( new Array(...),101 ).
         // The receiver can then tell "not found" apart from a row of values.
         if ( (pr_default.getStatus(9) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Closes only after the status has been read a second time, because the 101 marker
         // depends on that status.
         pr_default.close(9);
      }

      /// <summary>
      /// Same request pattern as gxLoad_40, for the emitter data on cursor 10. The null indicator
      /// n63DatosFuenteId is read from the field, not passed in, so it must already match
      /// A63DatosFuenteId.
      /// </summary>
      protected void gxLoad_41( string A1CveFteMT ,
                                int A63DatosFuenteId )
      {
         /* Using cursor T000B12 */
         pr_default.execute(10, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(10) == 101) )
         {
            // As in the extended check, a blank key or a zero id adds no message. The response
            // further down still gets the 101 marker, because that depends only on the cursor
            // status.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1CveFteMT), "") == 0 ) || ( A63DatosFuenteId == 0 ) ) )
            {
               AnyError1 = 1;
               AnyError63 = 1;
               GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // After an exempt miss the flags stay zero, so this copy step runs even though the cursor
         // found no row.
         if ( ( AnyError1 == 0 ) && ( AnyError63 == 0 ) )
         {
            A67DatosFuenteRazonSocial = T000B12_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T000B12_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T000B12_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T000B12_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T000B12_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T000B12_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T000B12_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T000B12_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T000B12_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // Writes 9 quoted values in a fixed order: razón social, RFC, CURP, calle, número
         // exterior, código postal, colonia, estado and país, each right-trimmed and escaped.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A67DatosFuenteRazonSocial))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A68DatosFuenteRFC))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A70DatosFuenteCURP))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A71DatosFuenteCalle))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A72DatosFuenteNumExt))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A74DatosFuenteCodigoPostal))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A75DatosFuenteColonia))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A77DatosFuenteEstado))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A78DatosFuentePais))+"\"");
         context.GX_webresponse.AddString(")");
         // Appends 101 on any miss, including the exempt blank-key or zero-id case, so the
         // receiver sees "not found" even when no error message was raised.
         if ( (pr_default.getStatus(10) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(10);
      }

   }
}
