using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
#if false // a second copy of members the class declares elsewhere: one copy is built
      /// <summary>
      /// A-prefixed fields hold the values on screen, and Z-prefixed fields hold them as last
      /// loaded. The n-prefixed flags mark the matching key field as null.
      /// </summary>
      protected short AnyError ;
      protected short nKeyPressed ;
      protected short A181ConfTimCFDINominaPeriodoEje ;
      protected short A182ConfTimCFDINominaPeriodo ;
      protected short Z181ConfTimCFDINominaPeriodoEje ;
      protected short Z182ConfTimCFDINominaPeriodo ;
      protected short RcdFound22 ;
      protected int A178ConfTimCFDINominaId ;
      protected int Z178ConfTimCFDINominaId ;
      protected string sPrefix ;
      protected string A1CveFteMT ;
      protected string GX_FocusControl ;
      protected string edtCveFteMT_Internalname ;
      protected string Gx_mode ;
      protected string this_Class ;
      protected string A183ConfTimCFDINominaPeriodoNombre ;
      protected string Z1CveFteMT ;
      protected string Z183ConfTimCFDINominaPeriodoNombre ;
      protected string Z187ConfTimCFDINominaPeriodoEstado ;
      protected string A187ConfTimCFDINominaPeriodoEstado ;
      protected string sMode22 ;
      protected DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      protected DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      protected DateTime A186ConfTimCFDINominaPeriodoFecVen ;
      protected DateTime Z184ConfTimCFDINominaPeriodoFecIni ;
      protected DateTime Z185ConfTimCFDINominaPeriodoFecFin ;
      protected DateTime Z186ConfTimCFDINominaPeriodoFecVen ;
      protected bool n178ConfTimCFDINominaId ;
      protected bool n181ConfTimCFDINominaPeriodoEje ;
      protected bool n182ConfTimCFDINominaPeriodo ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// These are row buffers filled by the cursors. Index 0 holds the current row.
      /// </summary>
      protected string[] T000O8_A1CveFteMT ;
      protected int[] T000O8_A178ConfTimCFDINominaId ;
      protected bool[] T000O8_n178ConfTimCFDINominaId ;
      protected short[] T000O8_A181ConfTimCFDINominaPeriodoEje ;
      protected bool[] T000O8_n181ConfTimCFDINominaPeriodoEje ;
      protected short[] T000O8_A182ConfTimCFDINominaPeriodo ;
      protected bool[] T000O8_n182ConfTimCFDINominaPeriodo ;
      protected string[] T000O9_A1CveFteMT ;
      protected int[] T000O9_A178ConfTimCFDINominaId ;
      protected bool[] T000O9_n178ConfTimCFDINominaId ;
      protected short[] T000O9_A181ConfTimCFDINominaPeriodoEje ;
      protected bool[] T000O9_n181ConfTimCFDINominaPeriodoEje ;
      protected short[] T000O9_A182ConfTimCFDINominaPeriodo ;
      protected bool[] T000O9_n182ConfTimCFDINominaPeriodo ;
      protected string[] T000O10_A183ConfTimCFDINominaPeriodoNombre ;
      protected DateTime[] T000O10_A184ConfTimCFDINominaPeriodoFecIni ;
      protected DateTime[] T000O10_A185ConfTimCFDINominaPeriodoFecFin ;
      protected DateTime[] T000O10_A186ConfTimCFDINominaPeriodoFecVen ;
      protected string[] T000O10_A187ConfTimCFDINominaPeriodoEstado ;
#endif
      /// <summary>
      /// Moves to the first record whose key sorts after the current one. RcdFound22 is 1 only when
      /// such a row was found and copied into the A fields.
      /// </summary>
      protected void move_next( )
      {
         RcdFound22 = 0;
         /* Using cursor T000O8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         // Status 101 is treated as no row available.
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Rows come back in key order, compared field by field: source key, then configuration
            // id, then fiscal year, then period. This loop skips every row that sorts before the
            // current key. For example, with the current key ("A", 5, 2023, 3), the row ("A", 5,
            // 2023, 2) is skipped because the first three fields match and 2 < 3.
            while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A178ConfTimCFDINominaId[0] < A178ConfTimCFDINominaId ) || ( T000O8_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A181ConfTimCFDINominaPeriodoEje[0] < A181ConfTimCFDINominaPeriodoEje ) || ( T000O8_A181ConfTimCFDINominaPeriodoEje[0] == A181ConfTimCFDINominaPeriodoEje ) && ( T000O8_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A182ConfTimCFDINominaPeriodo[0] < A182ConfTimCFDINominaPeriodo ) )
            {
               pr_default.readNext(6);
            }
            // Only a row strictly after the current key is taken. A row equal to the current key
            // stops the loop but fails this test, so RcdFound22 stays 0.
            if ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A178ConfTimCFDINominaId[0] > A178ConfTimCFDINominaId ) || ( T000O8_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A181ConfTimCFDINominaPeriodoEje[0] > A181ConfTimCFDINominaPeriodoEje ) || ( T000O8_A181ConfTimCFDINominaPeriodoEje[0] == A181ConfTimCFDINominaPeriodoEje ) && ( T000O8_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O8_A182ConfTimCFDINominaPeriodo[0] > A182ConfTimCFDINominaPeriodo ) )
            {
               A1CveFteMT = T000O8_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A178ConfTimCFDINominaId = T000O8_A178ConfTimCFDINominaId[0];
               // Numbers are sent as text: width 6, no decimals, leading spaces trimmed. For
               // example, 42 is sent as "42".
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
               n178ConfTimCFDINominaId = T000O8_n178ConfTimCFDINominaId[0];
               A181ConfTimCFDINominaPeriodoEje = T000O8_A181ConfTimCFDINominaPeriodoEje[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
               n181ConfTimCFDINominaPeriodoEje = T000O8_n181ConfTimCFDINominaPeriodoEje[0];
               A182ConfTimCFDINominaPeriodo = T000O8_A182ConfTimCFDINominaPeriodo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
               n182ConfTimCFDINominaPeriodo = T000O8_n182ConfTimCFDINominaPeriodo[0];
               RcdFound22 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Moves to the nearest record whose key sorts before the current one, with RcdFound22 set as
      /// in move_next.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound22 = 0;
         /* Using cursor T000O9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // This mirrors move_next with the comparisons reversed. Rows that sort after the
            // current key are skipped, walking backwards in key order.
            while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A178ConfTimCFDINominaId[0] > A178ConfTimCFDINominaId ) || ( T000O9_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A181ConfTimCFDINominaPeriodoEje[0] > A181ConfTimCFDINominaPeriodoEje ) || ( T000O9_A181ConfTimCFDINominaPeriodoEje[0] == A181ConfTimCFDINominaPeriodoEje ) && ( T000O9_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A182ConfTimCFDINominaPeriodo[0] > A182ConfTimCFDINominaPeriodo ) )
            {
               pr_default.readNext(7);
            }
            // Only a row strictly before the current key becomes the new record. For example,
            // ("A", 5, 2023, 2) is taken when the current key is ("A", 5, 2023, 3).
            if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A178ConfTimCFDINominaId[0] < A178ConfTimCFDINominaId ) || ( T000O9_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A181ConfTimCFDINominaPeriodoEje[0] < A181ConfTimCFDINominaPeriodoEje ) || ( T000O9_A181ConfTimCFDINominaPeriodoEje[0] == A181ConfTimCFDINominaPeriodoEje ) && ( T000O9_A178ConfTimCFDINominaId[0] == A178ConfTimCFDINominaId ) && ( StringUtil.StrCmp(T000O9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000O9_A182ConfTimCFDINominaPeriodo[0] < A182ConfTimCFDINominaPeriodo ) )
            {
               A1CveFteMT = T000O9_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A178ConfTimCFDINominaId = T000O9_A178ConfTimCFDINominaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
               n178ConfTimCFDINominaId = T000O9_n178ConfTimCFDINominaId[0];
               A181ConfTimCFDINominaPeriodoEje = T000O9_A181ConfTimCFDINominaPeriodoEje[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
               n181ConfTimCFDINominaPeriodoEje = T000O9_n181ConfTimCFDINominaPeriodoEje[0];
               A182ConfTimCFDINominaPeriodo = T000O9_A182ConfTimCFDINominaPeriodo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
               n182ConfTimCFDINominaPeriodo = T000O9_n182ConfTimCFDINominaPeriodo[0];
               RcdFound22 = 1;
            }
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Handles confirm. Whether to insert, update, delete or refuse depends on whether the key
      /// exists, on the mode, and on whether the key was edited since loading.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0O22( ) ;
         if ( RcdFound22 == 1 )
         {
            // In insert mode, an existing row under the same key is refused as a duplicate.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The record exists, but the key on screen differs from the key last loaded into
               // the Z fields. The loaded key is restored and the update is refused, so a changed
               // key can never update a row other than the one that was read.
               if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) || ( A181ConfTimCFDINominaPeriodoEje != Z181ConfTimCFDINominaPeriodoEje ) || ( A182ConfTimCFDINominaPeriodo != Z182ConfTimCFDINominaPeriodo ) )
               {
                  A1CveFteMT = Z1CveFteMT;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A178ConfTimCFDINominaId = Z178ConfTimCFDINominaId;
                  // The restored key fields are marked non-null.
                  n178ConfTimCFDINominaId = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
                  A181ConfTimCFDINominaPeriodoEje = Z181ConfTimCFDINominaPeriodoEje;
                  n181ConfTimCFDINominaPeriodoEje = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
                  A182ConfTimCFDINominaPeriodo = Z182ConfTimCFDINominaPeriodo;
                  n182ConfTimCFDINominaPeriodo = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtCveFteMT_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update0O22( ) ;
                     GX_FocusControl = edtCveFteMT_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         else
         {
            // No row exists for the key on screen and the key was edited, so an insert is
            // attempted whatever the current mode.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) || ( A181ConfTimCFDINominaPeriodoEje != Z181ConfTimCFDINominaPeriodoEje ) || ( A182ConfTimCFDINominaPeriodo != Z182ConfTimCFDINominaPeriodo ) )
            {
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert0O22( ) ;
               if ( AnyError == 1 )
               {
                  // Focus is cleared after a failed insert.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // In update mode, a missing row whose key was not edited means the row loaded
               // earlier is gone. Nothing is inserted in its place.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert0O22( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            // Control returns to the caller only after a successful update or delete, and only
            // with an empty prefix.
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record. A key edited since loading is refused and restored rather than
      /// deleting a different row.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) || ( A181ConfTimCFDINominaPeriodoEje != Z181ConfTimCFDINominaPeriodoEje ) || ( A182ConfTimCFDINominaPeriodo != Z182ConfTimCFDINominaPeriodo ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A178ConfTimCFDINominaId = Z178ConfTimCFDINominaId;
            n178ConfTimCFDINominaId = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            A181ConfTimCFDINominaPeriodoEje = Z181ConfTimCFDINominaPeriodoEje;
            n181ConfTimCFDINominaPeriodoEje = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            A182ConfTimCFDINominaPeriodo = Z182ConfTimCFDINominaPeriodo;
            n182ConfTimCFDINominaPeriodo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the row by key and compares it with the loaded values, so changes made by others
      /// are not overwritten.
      /// </summary>
      protected void CheckOptimisticConcurrency0O22( )
      {
         // In insert mode there is no earlier read to compare against, so the check is skipped.
         // When btn_enter inserts under an edited key in another mode, the check does run. It then
         // finds no row (status 101) and reports the record as changed.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000O10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
            // Status 103 is handled as the row being locked by another session.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEConfTimCFDINominaPeriodo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z183ConfTimCFDINominaPeriodoNombre, T000O10_A183ConfTimCFDINominaPeriodoNombre[0]) != 0 ) || ( Z184ConfTimCFDINominaPeriodoFecIni != T000O10_A184ConfTimCFDINominaPeriodoFecIni[0] ) || ( Z185ConfTimCFDINominaPeriodoFecFin != T000O10_A185ConfTimCFDINominaPeriodoFecFin[0] ) || ( Z186ConfTimCFDINominaPeriodoFecVen != T000O10_A186ConfTimCFDINominaPeriodoFecVen[0] ) || ( StringUtil.StrCmp(Z187ConfTimCFDINominaPeriodoEstado, T000O10_A187ConfTimCFDINominaPeriodoEstado[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEConfTimCFDINominaPeriodo"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Steps run in order, and each one is skipped once AnyError is set. A later step never
      /// clears an earlier error.
      /// </summary>
      protected void Insert0O22( )
      {
         BeforeValidate0O22( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0O22( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0O22( 0) ;
            // This only has an effect outside insert mode. When it fails, Load0O22 reloads the
            // record instead of inserting.
            CheckOptimisticConcurrency0O22( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0O22( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0O22( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O11 */
                     pr_default.execute(9, new Object[] {n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo, A183ConfTimCFDINominaPeriodoNombre, A184ConfTimCFDINominaPeriodoFecIni, A185ConfTimCFDINominaPeriodoFecFin, A186ConfTimCFDINominaPeriodoFecVen, A187ConfTimCFDINominaPeriodoEstado, A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
                     pr_default.close(9);
                     // Status 1 is handled as a duplicate key. This covers another session
                     // inserting the same key after btn_enter found none.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption0O0( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0O22( ) ;
            }
            EndLevel0O22( ) ;
         }
         // Extended-table cursors are closed whether or not an error occurred.
         CloseExtendedTableCursors0O22( ) ;
      }

      /// <summary>
      /// Follows the same step order as Insert0O22, but without ZM0O22, so the Z values from
      /// loading stay in place for the concurrency check.
      /// </summary>
      protected void Update0O22( )
      {
         BeforeValidate0O22( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0O22( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0O22( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0O22( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0O22( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O12 */
                     pr_default.execute(10, new Object[] {A183ConfTimCFDINominaPeriodoNombre, A184ConfTimCFDINominaPeriodoFecIni, A185ConfTimCFDINominaPeriodoFecFin, A186ConfTimCFDINominaPeriodoFecVen, A187ConfTimCFDINominaPeriodoEstado, A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
                     pr_default.close(10);
                     // A lock can also surface at write time, even after the concurrency check
                     // passed.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEConfTimCFDINominaPeriodo"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0O22( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           // After a successful update or delete with an empty prefix, control
                           // returns to the caller.
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0O22( ) ;
         }
         CloseExtendedTableCursors0O22( ) ;
      }

      protected void DeferredUpdate0O22( )
      {
      }

      /// <summary>
      /// Validation and the concurrency check must both pass before the row is removed. The key is
      /// taken from the A fields.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0O22( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0O22( ) ;
         }
         if ( AnyError == 0 )
         {
            // Delete controls run before AfterConfirm0O22, and only when the concurrency check
            // passed.
            OnDeleteControls0O22( ) ;
            AfterConfirm0O22( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0O22( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000O13 */
                  pr_default.execute(11, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
                  pr_default.close(11);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode is switched to DLT only for EndLevel0O22 and then restored. The client is sent
         // both values, so it ends with the original mode.
         sMode22 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel0O22( ) ;
         Gx_mode = sMode22;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }
   }
}
