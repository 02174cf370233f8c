/*
 * Validates, loads and navigates rows of a table keyed by A1CveFteMT, A93FacturasId and
 * A543BitacoraSolCanFacturasId, and pushes each loaded value to the browser through
 * ajax_rsp_assign_attri. CheckExtendedTable1H52 follows three related rows in a chain: the row
 * read for A93FacturasId supplies A2ClienteId and A63DatosFuenteId, and these key the next two
 * reads. It also range-checks the date and status fields. gxLoad_15, gxLoad_16 and gxLoad_17
 * repeat single lookups for separate requests and answer with a JavaScript array literal.
 * GetKey1H52, getByPrimaryKey, move_next and move_previous set RcdFound52, and btn_enter combines
 * RcdFound52 with Gx_mode and the Z* key saved at load time to choose insert, update, delete or an
 * error message.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class bitacorasolcanfacturas : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Runs the three lookups in a fixed order, because the second and third are keyed by values
      /// copied from the first row. Each lookup uses its own pr_default slot (2, 3, 4) and closes
      /// it before the next one starts. AnyError1 and the per-relation flags are not reset here, so
      /// values already set before the call also block the copies. Once any lookup fails, AnyError1
      /// blocks the copies in every later lookup.
      /// </summary>
      protected void CheckExtendedTable1H52( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // The program name is set on the server and then sent to the client attribute of the same
         // name.
         AV160Pgmname = "BitacoraSolCanFacturas";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV160Pgmname", AV160Pgmname);
         /* Using cursor T001H4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
         // A status of 101 is treated as "no row found". It raises the general AnyError, AnyError1
         // and the flag for this relation, and sends focus to the CveFteMT field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // Copies only when no failure is flagged. A2ClienteId and A63DatosFuenteId, taken from
         // this row, become the keys of cursors 3 and 4 below, so these copies must happen before
         // those reads.
         if ( (AnyError1==0) && (AnyError93==0) )
         {
            A167FacturasUUID = T001H4_A167FacturasUUID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
            A2ClienteId = T001H4_A2ClienteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            A63DatosFuenteId = T001H4_A63DatosFuenteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            // The null indicator travels with A63DatosFuenteId and is passed to cursor 4 as its
            // own parameter.
            n63DatosFuenteId = T001H4_n63DatosFuenteId[0];
         }
         pr_default.close(2);
         /* Using cursor T001H5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A2ClienteId});
         // This uses the same not-found handling as the first lookup, but it is keyed by the
         // A2ClienteId just copied.
         if ( (pr_default.getStatus(3) == 101) )
         {
            AnyError1 = 1;
            AnyError2 = 1;
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError1==0) && (AnyError2==0) )
         {
            A7ClienteRFC = T001H5_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
         }
         pr_default.close(3);
         /* Using cursor T001H6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // A missing row counts as an error only when A1CveFteMT is non-blank and
            // A63DatosFuenteId is non-zero. For example, with A63DatosFuenteId = 0, no message is
            // raised and AnyError63 stays unchanged, so this reference works as optional.
            if ( ! ( ((String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT))) || (0==A63DatosFuenteId)) ) )
            {
               AnyError1 = 1;
               AnyError63 = 1;
               GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError63==0) )
         {
            A68DatosFuenteRFC = T001H6_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
         }
         pr_default.close(4);
         // The date passes when it is empty (DateTime.MinValue) or not earlier than the
         // YMDToD(1753, 1, 1) bound. On failure, only the general AnyError is raised and focus is
         // not moved.
         if ( ! ( (DateTime.MinValue==A546BitacoraSolCanFacturasFecha) || ( A546BitacoraSolCanFacturasFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The status is accepted when it is "S", "A", "R", "V", or blank after RTrim. A value
         // such as "X" adds the out-of-range message and sets AnyError.
         if ( ! ( ( StringUtil.StrCmp(A547BitacoraSolCanFacturasEdo, "S") == 0 ) || ( StringUtil.StrCmp(A547BitacoraSolCanFacturasEdo, "A") == 0 ) || ( StringUtil.StrCmp(A547BitacoraSolCanFacturasEdo, "R") == 0 ) || ( StringUtil.StrCmp(A547BitacoraSolCanFacturasEdo, "V") == 0 ) || (String.IsNullOrEmpty(StringUtil.RTrim( A547BitacoraSolCanFacturasEdo))) ) )
         {
            GX_msglist.addItem("Campo Estado de solicitud fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the same three slots that the extended-table check uses.
      /// </summary>
      protected void CloseExtendedTableCursors1H52( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup request for the 'Facturas' relation using cursor slot 6 and its T001H8
      /// buffers. The parameters hide the fields of the same names, so the query uses the passed
      /// key while the results are written into the fields. A found row yields new Array( new
      /// Array("uuid","clientId","sourceId") ). A missing row adds ,101 after the inner array.
      /// </summary>
      protected void gxLoad_15( string A1CveFteMT ,
                                int A93FacturasId )
      {
         /* Using cursor T001H8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError1==0) && (AnyError93==0) )
         {
            A167FacturasUUID = T001H8_A167FacturasUUID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
            A2ClienteId = T001H8_A2ClienteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
            A63DatosFuenteId = T001H8_A63DatosFuenteId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
            n63DatosFuenteId = T001H8_n63DatosFuenteId[0];
         }
         // The response headers are set before any content is written to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // Each value is trimmed, escaped as a JS constant and quoted. The numbers are formatted
         // by NToC with widths 10 and 6, no decimals and "." as the separator, then left-trimmed.
         // For example, A2ClienteId 42 is written as "42".
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A167FacturasUUID))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         // The trailing 101 tells the client that the lookup found no row. It is the only signal
         // in the response, because the inner array is written in both cases.
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Answers the 'Cliente' lookup the same way, using slot 7. The single array element is
      /// A7ClienteRFC.
      /// </summary>
      protected void gxLoad_16( string A1CveFteMT ,
                                long A2ClienteId )
      {
         /* Using cursor T001H9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A2ClienteId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            AnyError1 = 1;
            AnyError2 = 1;
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError1==0) && (AnyError2==0) )
         {
            A7ClienteRFC = T001H9_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A7ClienteRFC))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(7) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(7);
      }

      /// <summary>
      /// Answers the 'Datos de emisor' lookup using slot 8. Only A1CveFteMT and A63DatosFuenteId
      /// come in as parameters; the null indicator n63DatosFuenteId is read from the form's field.
      /// The error follows the same optional-reference rule as the check above: a blank key or a
      /// zero id raises no message.
      /// </summary>
      protected void gxLoad_17( string A1CveFteMT ,
                                int A63DatosFuenteId )
      {
         /* Using cursor T001H10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( ((String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT))) || (0==A63DatosFuenteId)) ) )
            {
               AnyError1 = 1;
               AnyError63 = 1;
               GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError63==0) )
         {
            A68DatosFuenteRFC = T001H10_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A68DatosFuenteRFC))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(8);
      }

      /// <summary>
      /// Tests only whether a row with the current three-part key exists. It sets RcdFound52 to 1
      /// or 0 and loads no columns.
      /// </summary>
      protected void GetKey1H52( )
      {
         /* Using cursor T001H11 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound52 = 1;
         }
         else
         {
            RcdFound52 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads the full row for the current key from slot 1. On a hit, it copies every column with
      /// its n* null indicator and sends each one to the client; the two dates go out in the
      /// 99/99/9999 format.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001H3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1H52( 14) ;
            RcdFound52 = 1;
            A543BitacoraSolCanFacturasId = T001H3_A543BitacoraSolCanFacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
            A544BitacoraSolCanFacturasEjer = T001H3_A544BitacoraSolCanFacturasEjer[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.Str( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0)));
            n544BitacoraSolCanFacturasEjer = T001H3_n544BitacoraSolCanFacturasEjer[0];
            A545BitacoraSolCanFacturasUsuario = T001H3_A545BitacoraSolCanFacturasUsuario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A545BitacoraSolCanFacturasUsuario", A545BitacoraSolCanFacturasUsuario);
            n545BitacoraSolCanFacturasUsuario = T001H3_n545BitacoraSolCanFacturasUsuario[0];
            A546BitacoraSolCanFacturasFecha = T001H3_A546BitacoraSolCanFacturasFecha[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A546BitacoraSolCanFacturasFecha", context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"));
            n546BitacoraSolCanFacturasFecha = T001H3_n546BitacoraSolCanFacturasFecha[0];
            A547BitacoraSolCanFacturasEdo = T001H3_A547BitacoraSolCanFacturasEdo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A547BitacoraSolCanFacturasEdo", A547BitacoraSolCanFacturasEdo);
            n547BitacoraSolCanFacturasEdo = T001H3_n547BitacoraSolCanFacturasEdo[0];
            A548BitacoraSolCanFacturasObserv = T001H3_A548BitacoraSolCanFacturasObserv[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A548BitacoraSolCanFacturasObserv", A548BitacoraSolCanFacturasObserv);
            n548BitacoraSolCanFacturasObserv = T001H3_n548BitacoraSolCanFacturasObserv[0];
            A549BitacoraSolCanFactUsuarioVerifica = T001H3_A549BitacoraSolCanFactUsuarioVerifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A549BitacoraSolCanFactUsuarioVerifica", A549BitacoraSolCanFactUsuarioVerifica);
            n549BitacoraSolCanFactUsuarioVerifica = T001H3_n549BitacoraSolCanFactUsuarioVerifica[0];
            A550BitacoraSolCanFactFechaVerifica = T001H3_A550BitacoraSolCanFactFechaVerifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A550BitacoraSolCanFactFechaVerifica", context.localUtil.Format(A550BitacoraSolCanFactFechaVerifica, "99/99/9999"));
            n550BitacoraSolCanFactFechaVerifica = T001H3_n550BitacoraSolCanFactFechaVerifica[0];
            A551BitacoraSolCanFactHoraVerifica = T001H3_A551BitacoraSolCanFactHoraVerifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A551BitacoraSolCanFactHoraVerifica", A551BitacoraSolCanFactHoraVerifica);
            n551BitacoraSolCanFactHoraVerifica = T001H3_n551BitacoraSolCanFactHoraVerifica[0];
            A1CveFteMT = T001H3_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T001H3_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            // The Z* copies record the key as loaded. btn_enter compares the current key against
            // them to tell an edited key from an unchanged one.
            Z1CveFteMT = A1CveFteMT;
            Z93FacturasId = A93FacturasId;
            Z543BitacoraSolCanFacturasId = A543BitacoraSolCanFacturasId;
            // Gx_mode is switched to "DSP" only while Load1H52 runs, then restored from sMode52.
            // Each change is sent to the client, so the client sees both transitions.
            sMode52 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load1H52( ) ;
            Gx_mode = sMode52;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, the non-key fields are cleared and standaloneModal runs in "DSP" mode,
            // then the previous mode is restored. The key fields keep the values that were
            // searched for.
            RcdFound52 = 0;
            InitializeNonKey1H52( ) ;
            sMode52 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode52;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Both branches are empty, so the RcdFound52 set by GetKey1H52 has no effect here.
      /// getByPrimaryKey then sets it again from its own read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1H52( ) ;
         if ( RcdFound52 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the row that follows the current key in (A1CveFteMT, A93FacturasId,
      /// A543BitacoraSolCanFacturasId) order. Because &amp;&amp; binds tighter than ||, each
      /// condition is a lexicographic comparison of the three parts. Only the three key fields
      /// move; the other columns are not reloaded here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound52 = 0;
         /* Using cursor T001H12 */
         pr_default.execute(10, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Skips rows whose key sorts before the current one. For example, from current key (A,
            // 5, 3), a row (A, 5, 2) is skipped, while (A, 6, 1) stops the loop.
            while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H12_A93FacturasId[0] < A93FacturasId ) || ( T001H12_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H12_A543BitacoraSolCanFacturasId[0] < A543BitacoraSolCanFacturasId ) ) )
            {
               pr_default.readNext(10);
            }
            // Accepts only a key strictly greater than the current one. If the first row that was
            // not skipped has an equal key, nothing moves and RcdFound52 stays 0.
            if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H12_A93FacturasId[0] > A93FacturasId ) || ( T001H12_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T001H12_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H12_A543BitacoraSolCanFacturasId[0] > A543BitacoraSolCanFacturasId ) ) )
            {
               A1CveFteMT = T001H12_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A93FacturasId = T001H12_A93FacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               A543BitacoraSolCanFacturasId = T001H12_A543BitacoraSolCanFacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
               RcdFound52 = 1;
            }
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Mirrors move_next using slot 11. It skips rows that sort after the current key and then
      /// accepts the first row strictly before it.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound52 = 0;
         /* Using cursor T001H13 */
         pr_default.execute(11, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
         if ( (pr_default.getStatus(11) != 101) )
         {
            while ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H13_A93FacturasId[0] > A93FacturasId ) || ( T001H13_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H13_A543BitacoraSolCanFacturasId[0] > A543BitacoraSolCanFacturasId ) ) )
            {
               pr_default.readNext(11);
            }
            if ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H13_A93FacturasId[0] < A93FacturasId ) || ( T001H13_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T001H13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001H13_A543BitacoraSolCanFacturasId[0] < A543BitacoraSolCanFacturasId ) ) )
            {
               A1CveFteMT = T001H13_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A93FacturasId = T001H13_A93FacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               A543BitacoraSolCanFacturasId = T001H13_A543BitacoraSolCanFacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
               RcdFound52 = 1;
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Chooses the action from RcdFound52, Gx_mode and whether the key differs from the Z* key
      /// saved at load. The outcomes are as follows. A found row in INS mode is a duplicate-key
      /// error. A found row whose key was edited is an error, and the key is reverted. A found row
      /// in DLT mode is deleted. Any other found row is updated. A missing row with an edited key
      /// is inserted. A missing row with an unchanged key is an error in UPD mode and an insert
      /// otherwise.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1H52( ) ;
         if ( RcdFound52 == 1 )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A543BitacoraSolCanFacturasId != Z543BitacoraSolCanFacturasId ) )
            {
               // Putting the Z* values back undoes the key edit, so the form again holds the key
               // of the record that was loaded before the message is shown.
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A93FacturasId = Z93FacturasId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               A543BitacoraSolCanFacturasId = Z543BitacoraSolCanFacturasId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               // In this path AfterTrn runs here and again at the end of btn_enter.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update1H52( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A missing row whose key differs from the loaded one is inserted whatever Gx_mode
            // holds.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A543BitacoraSolCanFacturasId != Z543BitacoraSolCanFacturasId ) )
            {
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               /* Insert record */
               Insert1H52( ) ;
               // When the insert fails, focus is cleared instead of staying on the key field.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // With the key unchanged and no row found, update mode reports that the record has
               // been deleted instead of inserting it.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert1H52( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs on every path of btn_enter, including the error paths.
         AfterTrn( ) ;
         // nUserReturn is set only in update or delete mode, and only when no error occurred and
         // the form runs with an empty prefix.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }
   }

}
