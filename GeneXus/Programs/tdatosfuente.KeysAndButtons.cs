/*
 * Manages a record keyed by A1CveFteMT plus A63DatosFuenteId: it looks the key up, loads the row,
 * steps to neighbouring keys, and runs the Enter and Delete buttons, all through numbered
 * pr_default cursors. Each cursor query sets a status; the code treats 101 as no row and 103 as a
 * locked row. The fields it shares are RcdFound5 (whether the key was found), the
 * Z1CveFteMT/Z63DatosFuenteId pair (the key last loaded) and Gx_mode (INS, UPD, DLT or DSP).
 * btn_enter and btn_delete compare the key on screen with the Z pair to choose among insert,
 * update, delete and error. CheckOptimisticConcurrency075 compares the remembered Z column values
 * with a fresh read, so it detects rows changed by someone else since the load.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks that the company key A1CveFteMT exists and writes the answer as a JavaScript array
      /// literal for the client. A found key gives "new Array( new Array())"; a missing key adds a
      /// status, giving "new Array( new Array(),101)".
      /// </summary>
      protected void gxLoad_24( string A1CveFteMT )
      {
         /* Using cursor T00074 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         // Status 101 means the key has no matching row, so the foreign-key error is queued, and
         // focus goes to the CVEFTEMT field.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         // The response is built whatever the lookup result, so the client always gets an array;
         // the status check below only adds the trailing element.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Cursor 4 is closed only after its status has been read for the response, since the
         // check above depends on it.
         pr_default.close(4);
      }

      /// <summary>
      /// Tests whether the full key (A1CveFteMT, A63DatosFuenteId with its flag n63DatosFuenteId)
      /// exists, and sets RcdFound5 to 1 or 0 without loading any columns. btn_enter and
      /// getEqualNoModal rely on this flag.
      /// </summary>
      protected void GetKey075( )
      {
         /* Using cursor T00075 */
         pr_default.execute(5, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row for the current key through cursor 1. It copies every column into its A
      /// field and pushes each one to the client with AssignAttri. If no row is found, it clears
      /// the non-key fields instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00073 */
         pr_default.execute(1, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM075( 23) ;
            RcdFound5 = 1;
            A63DatosFuenteId = T00073_A63DatosFuenteId[0];
            // The numeric id is sent as text with up to 6 digits and no decimals, with leading
            // blanks trimmed; an id of 42 is sent as "42".
            AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
            n63DatosFuenteId = T00073_n63DatosFuenteId[0];
            A64DatosFuenteNombre = T00073_A64DatosFuenteNombre[0];
            AssignAttri(sPrefix, false, "A64DatosFuenteNombre", A64DatosFuenteNombre);
            A65DatosFuenteApellidoPaterno = T00073_A65DatosFuenteApellidoPaterno[0];
            AssignAttri(sPrefix, false, "A65DatosFuenteApellidoPaterno", A65DatosFuenteApellidoPaterno);
            A66DatosFuenteApellidoMaterno = T00073_A66DatosFuenteApellidoMaterno[0];
            AssignAttri(sPrefix, false, "A66DatosFuenteApellidoMaterno", A66DatosFuenteApellidoMaterno);
            A67DatosFuenteRazonSocial = T00073_A67DatosFuenteRazonSocial[0];
            AssignAttri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T00073_A68DatosFuenteRFC[0];
            AssignAttri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A69DatosFuenteCedulaFiscal = T00073_A69DatosFuenteCedulaFiscal[0];
            AssignAttri(sPrefix, false, "A69DatosFuenteCedulaFiscal", A69DatosFuenteCedulaFiscal);
            A70DatosFuenteCURP = T00073_A70DatosFuenteCURP[0];
            AssignAttri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T00073_A71DatosFuenteCalle[0];
            AssignAttri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T00073_A72DatosFuenteNumExt[0];
            AssignAttri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A73DatosFuenteNumInt = T00073_A73DatosFuenteNumInt[0];
            AssignAttri(sPrefix, false, "A73DatosFuenteNumInt", A73DatosFuenteNumInt);
            A74DatosFuenteCodigoPostal = T00073_A74DatosFuenteCodigoPostal[0];
            AssignAttri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T00073_A75DatosFuenteColonia[0];
            AssignAttri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A76DatosFuenteCiudad = T00073_A76DatosFuenteCiudad[0];
            AssignAttri(sPrefix, false, "A76DatosFuenteCiudad", A76DatosFuenteCiudad);
            A77DatosFuenteEstado = T00073_A77DatosFuenteEstado[0];
            AssignAttri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T00073_A78DatosFuentePais[0];
            AssignAttri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
            A79DatosFuenteTipoPersona = T00073_A79DatosFuenteTipoPersona[0];
            AssignAttri(sPrefix, false, "A79DatosFuenteTipoPersona", A79DatosFuenteTipoPersona);
            A306DatosFuenteRegimenFiscal = T00073_A306DatosFuenteRegimenFiscal[0];
            AssignAttri(sPrefix, false, "A306DatosFuenteRegimenFiscal", A306DatosFuenteRegimenFiscal);
            n306DatosFuenteRegimenFiscal = T00073_n306DatosFuenteRegimenFiscal[0];
            A307DatosFuenteClaveCertificado = T00073_A307DatosFuenteClaveCertificado[0];
            AssignAttri(sPrefix, false, "A307DatosFuenteClaveCertificado", A307DatosFuenteClaveCertificado);
            n307DatosFuenteClaveCertificado = T00073_n307DatosFuenteClaveCertificado[0];
            A86DatosFuenteIndicacionFactura = T00073_A86DatosFuenteIndicacionFactura[0];
            AssignAttri(sPrefix, false, "A86DatosFuenteIndicacionFactura", A86DatosFuenteIndicacionFactura);
            A470DatosFuenteClaveSesion33 = T00073_A470DatosFuenteClaveSesion33[0];
            AssignAttri(sPrefix, false, "A470DatosFuenteClaveSesion33", A470DatosFuenteClaveSesion33);
            n470DatosFuenteClaveSesion33 = T00073_n470DatosFuenteClaveSesion33[0];
            A82DatosFuenteLogoTipoArchivo = T00073_A82DatosFuenteLogoTipoArchivo[0];
            AssignAttri(sPrefix, false, "A82DatosFuenteLogoTipoArchivo", A82DatosFuenteLogoTipoArchivo);
            // The upload controls for the logo, the fiscal-card image, the certificate and the key
            // file take their file type from the stored columns, so the client shows the saved
            // files with the right type.
            edtDatosFuenteLogo_Filetype = A82DatosFuenteLogoTipoArchivo;
            AssignProp(sPrefix, false, edtDatosFuenteLogo_Internalname, "Filetype", edtDatosFuenteLogo_Filetype, true);
            A85DatosFuenteImagenCedulaFiscalTipoArchivo = T00073_A85DatosFuenteImagenCedulaFiscalTipoArchivo[0];
            AssignAttri(sPrefix, false, "A85DatosFuenteImagenCedulaFiscalTipoArchivo", A85DatosFuenteImagenCedulaFiscalTipoArchivo);
            edtDatosFuenteImagenCedulaFiscal_Filetype = A85DatosFuenteImagenCedulaFiscalTipoArchivo;
            AssignProp(sPrefix, false, edtDatosFuenteImagenCedulaFiscal_Internalname, "Filetype", edtDatosFuenteImagenCedulaFiscal_Filetype, true);
            A372DatosFuenteTipoArchivoCer = T00073_A372DatosFuenteTipoArchivoCer[0];
            AssignAttri(sPrefix, false, "A372DatosFuenteTipoArchivoCer", A372DatosFuenteTipoArchivoCer);
            n372DatosFuenteTipoArchivoCer = T00073_n372DatosFuenteTipoArchivoCer[0];
            edtDatosFuenteArchivoCertificado_Filetype = A372DatosFuenteTipoArchivoCer;
            AssignProp(sPrefix, false, edtDatosFuenteArchivoCertificado_Internalname, "Filetype", edtDatosFuenteArchivoCertificado_Filetype, true);
            A375DatosFuenteTipoArchivoKey = T00073_A375DatosFuenteTipoArchivoKey[0];
            AssignAttri(sPrefix, false, "A375DatosFuenteTipoArchivoKey", A375DatosFuenteTipoArchivoKey);
            n375DatosFuenteTipoArchivoKey = T00073_n375DatosFuenteTipoArchivoKey[0];
            edtDatosFuenteArchivoKey_Filetype = A375DatosFuenteTipoArchivoKey;
            AssignProp(sPrefix, false, edtDatosFuenteArchivoKey_Internalname, "Filetype", edtDatosFuenteArchivoKey_Filetype, true);
            A81DatosFuenteLogoNombreArchivo = T00073_A81DatosFuenteLogoNombreArchivo[0];
            AssignAttri(sPrefix, false, "A81DatosFuenteLogoNombreArchivo", A81DatosFuenteLogoNombreArchivo);
            // File names are copied into the controls' Filename fields with no AssignProp call,
            // unlike the file types above.
            edtDatosFuenteLogo_Filename = A81DatosFuenteLogoNombreArchivo;
            A84DatosFuenteImagenCedulaFiscalNombreArchivo = T00073_A84DatosFuenteImagenCedulaFiscalNombreArchivo[0];
            AssignAttri(sPrefix, false, "A84DatosFuenteImagenCedulaFiscalNombreArchivo", A84DatosFuenteImagenCedulaFiscalNombreArchivo);
            edtDatosFuenteImagenCedulaFiscal_Filename = A84DatosFuenteImagenCedulaFiscalNombreArchivo;
            A373DatosFuenteNombreArchivoCer = T00073_A373DatosFuenteNombreArchivoCer[0];
            AssignAttri(sPrefix, false, "A373DatosFuenteNombreArchivoCer", A373DatosFuenteNombreArchivoCer);
            n373DatosFuenteNombreArchivoCer = T00073_n373DatosFuenteNombreArchivoCer[0];
            edtDatosFuenteArchivoCertificado_Filename = A373DatosFuenteNombreArchivoCer;
            A376DatosFuenteNombreArchivoKey = T00073_A376DatosFuenteNombreArchivoKey[0];
            AssignAttri(sPrefix, false, "A376DatosFuenteNombreArchivoKey", A376DatosFuenteNombreArchivoKey);
            n376DatosFuenteNombreArchivoKey = T00073_n376DatosFuenteNombreArchivoKey[0];
            edtDatosFuenteArchivoKey_Filename = A376DatosFuenteNombreArchivoKey;
            A1CveFteMT = T00073_A1CveFteMT[0];
            AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A80DatosFuenteLogo = T00073_A80DatosFuenteLogo[0];
            AssignAttri(sPrefix, false, "A80DatosFuenteLogo", A80DatosFuenteLogo);
            A83DatosFuenteImagenCedulaFiscal = T00073_A83DatosFuenteImagenCedulaFiscal[0];
            AssignAttri(sPrefix, false, "A83DatosFuenteImagenCedulaFiscal", A83DatosFuenteImagenCedulaFiscal);
            A371DatosFuenteArchivoCertificado = T00073_A371DatosFuenteArchivoCertificado[0];
            AssignAttri(sPrefix, false, "A371DatosFuenteArchivoCertificado", A371DatosFuenteArchivoCertificado);
            n371DatosFuenteArchivoCertificado = T00073_n371DatosFuenteArchivoCertificado[0];
            A374DatosFuenteArchivoKey = T00073_A374DatosFuenteArchivoKey[0];
            AssignAttri(sPrefix, false, "A374DatosFuenteArchivoKey", A374DatosFuenteArchivoKey);
            n374DatosFuenteArchivoKey = T00073_n374DatosFuenteArchivoKey[0];
            // The loaded key is remembered in the Z fields. btn_enter and btn_delete later compare
            // the screen key against them to tell whether the user typed a different key after
            // loading.
            Z1CveFteMT = A1CveFteMT;
            Z63DatosFuenteId = A63DatosFuenteId;
            // Gx_mode is switched to DSP only while Load075 runs, and then restored. The saved
            // copy in sMode5 keeps the caller's INS, UPD or DLT mode intact.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load075( ) ;
            Gx_mode = sMode5;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row, RcdFound5 is 0 and the non-key fields are reset. standaloneModal then
            // runs in DSP mode, and the previous mode is put back afterwards.
            RcdFound5 = 0;
            InitializeNonKey075( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the key with GetKey075 and then loads it with getByPrimaryKey. getByPrimaryKey
      /// sets RcdFound5 again from its own read, so the flag left by GetKey075 does not decide the
      /// result.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey075( ) ;
         if ( RcdFound5 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key after the current one. Keys are ordered first by A1CveFteMT as a
      /// string, then by A63DatosFuenteId. RcdFound5 is 1 only if a greater key was found and
      /// copied into the key fields.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound5 is reset first, so an empty cursor or a failed final test reports that there
         // is no next record.
         RcdFound5 = 0;
         /* Using cursor T00078 */
         pr_default.execute(6, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows whose key is below the current one. With current key ("B",5), a row
            // ("A",9) is skipped because "A" sorts before "B", and so is ("B",3), because 3 < 5.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00078_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00078_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00078_A63DatosFuenteId[0] < A63DatosFuenteId ) ) )
            {
               pr_default.readNext(6);
            }
            // The first row that is not skipped is adopted only if it is strictly greater. With
            // current key ("B",5), a row ("B",7) is taken, but a row equal to ("B",5) fails this
            // test and leaves RcdFound5 at 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00078_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00078_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00078_A63DatosFuenteId[0] > A63DatosFuenteId ) ) )
            {
               A1CveFteMT = T00078_A1CveFteMT[0];
               AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A63DatosFuenteId = T00078_A63DatosFuenteId[0];
               AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
               n63DatosFuenteId = T00078_n63DatosFuenteId[0];
               RcdFound5 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next. It skips rows whose key is above the current one and adopts the first
      /// row strictly below it, setting RcdFound5 to 1 when one is found.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T00079 */
         pr_default.execute(7, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows above the current key. With current key ("B",5), rows ("C",1) and ("B",8)
            // are passed over.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00079_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00079_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00079_A63DatosFuenteId[0] > A63DatosFuenteId ) ) )
            {
               pr_default.readNext(7);
            }
            // Only a strictly smaller key, such as ("B",2) or ("A",9) when the current key is
            // ("B",5), replaces the key fields; an equal key leaves them as they are.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00079_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00079_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00079_A63DatosFuenteId[0] < A63DatosFuenteId ) ) )
            {
               A1CveFteMT = T00079_A1CveFteMT[0];
               AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A63DatosFuenteId = T00079_A63DatosFuenteId[0];
               AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
               n63DatosFuenteId = T00079_n63DatosFuenteId[0];
               RcdFound5 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the Enter button. It checks whether the screen key exists and compares it with the
      /// loaded Z key. Together with Gx_mode, these decide whether to report a duplicate, restore
      /// the key, delete, update or insert. Errors set AnyError to 1 and move focus to CVEFTEMT.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey075( ) ;
         // The key exists in the table.
         if ( RcdFound5 == 1 )
         {
            // In INS mode an existing key is a duplicate, so nothing is written.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A63DatosFuenteId != Z63DatosFuenteId ) )
            {
               // The user changed the key to one that exists but was not the one loaded. The
               // loaded key is restored from the Z fields and the user is told to fetch the record
               // before updating. n63DatosFuenteId is cleared along with it.
               A1CveFteMT = Z1CveFteMT;
               AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A63DatosFuenteId = Z63DatosFuenteId;
               n63DatosFuenteId = false;
               AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In DLT mode with the loaded key, the row is deleted. AfterTrn runs here and again
               // at the end of the method.
               delete();
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update075( ) ;
               // In any other mode with the loaded key, Update075 writes the row, and focus
               // returns to the key field.
               GX_FocusControl = edtCveFteMT_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key does not exist and differs from the loaded one, so it is treated as a new
            // record whatever the mode.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A63DatosFuenteId != Z63DatosFuenteId ) )
            {
               /* Insert record */
               GX_FocusControl = edtCveFteMT_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert075( ) ;
               // After a failed insert, the focus control is cleared instead of pointing at the
               // key field.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but no longer found. In UPD mode this means the row was
               // deleted after it was loaded, so an error is reported instead of an insert.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  GX_FocusControl = edtCveFteMT_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  // In modes other than UPD, an unchanged key that is not found is inserted.
                  Insert075( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including those that only queued an error.
         AfterTrn( ) ;
         // Only a successful update or delete, made when sPrefix is empty, sets
         // context.nUserReturn to 1; inserts and errors never set it.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the Delete button. The row is deleted only if the screen key still equals the
      /// loaded Z key. Otherwise the key is restored and the user is told to fetch the record
      /// before deleting.
      /// </summary>
      protected void btn_delete( )
      {
         // Any difference in either key part blocks the delete. For example, a loaded key ("B",5)
         // with ("B",6) on screen is restored to ("B",5).
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A63DatosFuenteId != Z63DatosFuenteId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A63DatosFuenteId = Z63DatosFuenteId;
            n63DatosFuenteId = false;
            AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete() is followed by AfterTrn and a focus reset to the key field. No mode check
            // is made here, unlike in btn_enter.
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Rereads the current row through cursor 8 and compares its columns with the Z values
      /// remembered from the load. It reports a lock or a concurrent change through AnyError and a
      /// message. INS mode skips the check, since no stored row is expected yet.
      /// </summary>
      protected void CheckOptimisticConcurrency075( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000710 */
            pr_default.execute(8, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            // Status 103 means the row could not be locked, so the record-locked message is queued
            // and the compare is skipped.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FEDATOSFUENTE"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result of the column comparisons, which are split over
               // several conditions; the final test below reads it.
               Gx_longc = false;
               // Status 101 counts as a change, so a row deleted since the load also ends in the
               // "was changed" message.
               if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z64DatosFuenteNombre, T000710_A64DatosFuenteNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z65DatosFuenteApellidoPaterno, T000710_A65DatosFuenteApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z66DatosFuenteApellidoMaterno, T000710_A66DatosFuenteApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z67DatosFuenteRazonSocial, T000710_A67DatosFuenteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z68DatosFuenteRFC, T000710_A68DatosFuenteRFC[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (  ! Gx_longc && ( StringUtil.StrCmp(Z69DatosFuenteCedulaFiscal, T000710_A69DatosFuenteCedulaFiscal[0]) != 0 ) || ( StringUtil.StrCmp(Z70DatosFuenteCURP, T000710_A70DatosFuenteCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z71DatosFuenteCalle, T000710_A71DatosFuenteCalle[0]) != 0 ) || ( StringUtil.StrCmp(Z72DatosFuenteNumExt, T000710_A72DatosFuenteNumExt[0]) != 0 ) || ( StringUtil.StrCmp(Z73DatosFuenteNumInt, T000710_A73DatosFuenteNumInt[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (  ! Gx_longc && ( StringUtil.StrCmp(Z74DatosFuenteCodigoPostal, T000710_A74DatosFuenteCodigoPostal[0]) != 0 ) || ( StringUtil.StrCmp(Z75DatosFuenteColonia, T000710_A75DatosFuenteColonia[0]) != 0 ) || ( StringUtil.StrCmp(Z76DatosFuenteCiudad, T000710_A76DatosFuenteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z77DatosFuenteEstado, T000710_A77DatosFuenteEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z78DatosFuentePais, T000710_A78DatosFuentePais[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The final test adds the tax-regime, certificate, invoice-note and session columns
               // to the earlier results. Any mismatch queues the "was changed" message for
               // FEDATOSFUENTE, sets AnyError and returns at once.
               if ( Gx_longc || ( StringUtil.StrCmp(Z79DatosFuenteTipoPersona, T000710_A79DatosFuenteTipoPersona[0]) != 0 ) || ( StringUtil.StrCmp(Z306DatosFuenteRegimenFiscal, T000710_A306DatosFuenteRegimenFiscal[0]) != 0 ) || ( StringUtil.StrCmp(Z307DatosFuenteClaveCertificado, T000710_A307DatosFuenteClaveCertificado[0]) != 0 ) || ( StringUtil.StrCmp(Z86DatosFuenteIndicacionFactura, T000710_A86DatosFuenteIndicacionFactura[0]) != 0 ) || ( StringUtil.StrCmp(Z470DatosFuenteClaveSesion33, T000710_A470DatosFuenteClaveSesion33[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FEDATOSFUENTE"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
               else
               {
               }
            }
         }
      }
   }
}
