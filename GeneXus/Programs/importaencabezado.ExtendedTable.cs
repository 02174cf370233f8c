/*
 * Validates an import header record beyond its own columns: four dates must be unset or no earlier
 * than 1 Jan 1753, and a non-blank CveFteMT must match a data source row. Errors are queued in
 * GX_msglist and flagged through AnyError rather than thrown, so every check runs and all problems
 * are reported together. gxLoad_6 repeats the foreign-key lookup on its own cursor and writes the
 * outcome to the web response as a script array. GetKey1P60 records in RcdFound60 whether a header
 * with the current id exists, and each method closes the cursor it opened before returning.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void OnLoadActions1P60( )
      {
      }

      protected void CheckExtendedTable1P60( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // A date passes when it is unset (DateTime.MinValue) or falls on or after 1 Jan 1753; a
         // failing date queues a message and sets AnyError, but checking goes on.
         if ( ! ( DateTime.MinValue == A779ImportaEncabezadoTFechaIngreso || A779ImportaEncabezadoTFechaIngreso >= context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha de Ingreso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
         if ( ! ( DateTime.MinValue == A782ImportaEncabezadoTFechaPago || A782ImportaEncabezadoTFechaPago >= context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha de Pago fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
         if ( ! ( DateTime.MinValue == A783ImportaEncabezadoTFechaInicio || A783ImportaEncabezadoTFechaInicio >= context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha Inicio fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
         if ( ! ( DateTime.MinValue == A784ImportaEncabezadoTFechaFin || A784ImportaEncabezadoTFechaFin >= context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha Fin fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
         /* Using cursor T001P4 */
         pr_default.execute(2, new Object[] {n1CveFteMT, A1CveFteMT});
         // Status 101 is handled as no matching source row; a key that is empty after
         // right-trimming is let through, so only a non-blank unknown key fails and moves focus to
         // the CveFteMT field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT ))) ) )
            {
               AnyError1 = 1 ;
               GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1 ;
               GX_FocusControl = edtCveFteMT_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Cursor 2 is closed whether or not a row was found; CloseExtendedTableCursors1P60 closes
         // the same cursor.
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors1P60( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      protected void gxLoad_6( string A1CveFteMT )
      {
         /* Using cursor T001P6 (cursor 4, the data source by CveFteMT) */
         pr_default.execute(4, new Object[] {n1CveFteMT, A1CveFteMT});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT ))) ) )
            {
               AnyError1 = 1 ;
               GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1 ;
               GX_FocusControl = edtCveFteMT_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body reads new Array( new Array()) when the source row exists and new Array( new
         // Array(),101) when it does not.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(4);
      }

      protected void GetKey1P60( )
      {
         /* Using cursor T001P7 */
         pr_default.execute(5, new Object[] {A766ImportaEncabezadoId});
         // RcdFound60 becomes 1 when a row with A766ImportaEncabezadoId exists and 0 otherwise;
         // this flag is the method's only result.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound60 = 1 ;
         }
         else
         {
            RcdFound60 = 0 ;
         }
         pr_default.close(5);
      }
   }
}
