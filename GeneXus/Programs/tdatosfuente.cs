/*
 * Loads the state of a web component that edits one record, keyed by CveFteMT and DatosFuenteId,
 * and then hands control to Process. On a POST whose event belongs to this component, it copies
 * each posted field into its A attribute and echoes it to the client with AssignAttri. It then
 * reads the Z copies and the component parameters from prefixed hidden fields, and takes the
 * certificate password and session key from the web session under a key built from the Z key
 * values. It also settles the name, type and content of four uploaded files. On any other request
 * it either opens the record read-only for a viewer request, or runs the modal setup and, for any
 * mode but INS, looks the record up by primary key; nDoneStart makes this startup run once per
 * instance.
 */
namespace GeneXus.Programs {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.SOAPClient.XMLSchema;
   using GeneXus.Storage;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the component's request handling; all work is delegated, so the guards in
      /// standaloneStartup decide whether the request is read at all.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Negated test: the server startup runs only when sPrefix is empty or nDraw is 1. With a
         // non-empty prefix and nDraw 0 the inner block is skipped, and the component goes
         // straight to the button setup and Process.
         if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
         {
            // nDoneStart is set to 1 inside standaloneStartupServer, so a second call on the same
            // instance does not read the request again.
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         // These three calls run on every path, whether or not the server startup ran, and Process
         // is called last, after any attributes have been loaded.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // E11072 runs before defaults are assigned and before any request value is read, with the
         // context's start flag held at 0 only for the length of that call.
         context.wbGlbDoneStart = 0;
         E11072 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // The done flag is raised before any input is read, so even if the reading below sets
         // AnyError, a later call to standaloneStartup does not repeat this method.
         nDoneStart = 1;
         // When AnyError is already set, no posted value is read and no record is looked up; only
         // the done flag and the default properties have been applied.
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // Posted values are read only when three things hold: the component has no prefix or
            // the posted event name contains it (StringSearch gives a 1-based position, 0 when
            // absent), the component was not just created, and the method is POST. A GET, or a
            // POST meant for a sibling component, falls to the else branch.
            if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // The key part is stored upper-cased, so a posted "ab1" becomes "AB1"; the RFC
               // field and the certificate login below are upper-cased the same way.
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               // The id must lie between 0 and 999999 once CToN has parsed the posted text.
               // "1000000" fails the upper bound: an error is tied to DATOSFUENTEID, focus moves
               // to that field, and the id is reset to 0. "42" passes and is stored as 42.
               if ( ( context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DATOSFUENTEID");
                  AnyError = 1;
                  GX_FocusControl = edtDatosFuenteId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A63DatosFuenteId = 0;
                  n63DatosFuenteId = false;
                  // Even on the error path, the reset value 0 is still sent through AssignAttri,
                  // formatted with six integer digits and no decimals.
                  AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
               }
               else
               {
                  // The (int) cast drops any fraction CToN returns, so "12.7" is stored as 12; the
                  // range test above keeps the value within int range.
                  A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ","));
                  n63DatosFuenteId = false;
                  AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
               }
               // The combo box's current selection and the attribute take the same posted value,
               // which keeps the control and the field in step.
               cmbDatosFuenteTipoPersona.CurrentValue = cgiGet( cmbDatosFuenteTipoPersona_Internalname);
               A79DatosFuenteTipoPersona = cgiGet( cmbDatosFuenteTipoPersona_Internalname);
               AssignAttri(sPrefix, false, "A79DatosFuenteTipoPersona", A79DatosFuenteTipoPersona);
               A64DatosFuenteNombre = cgiGet( edtDatosFuenteNombre_Internalname);
               AssignAttri(sPrefix, false, "A64DatosFuenteNombre", A64DatosFuenteNombre);
               A65DatosFuenteApellidoPaterno = cgiGet( edtDatosFuenteApellidoPaterno_Internalname);
               AssignAttri(sPrefix, false, "A65DatosFuenteApellidoPaterno", A65DatosFuenteApellidoPaterno);
               A66DatosFuenteApellidoMaterno = cgiGet( edtDatosFuenteApellidoMaterno_Internalname);
               AssignAttri(sPrefix, false, "A66DatosFuenteApellidoMaterno", A66DatosFuenteApellidoMaterno);
               A67DatosFuenteRazonSocial = cgiGet( edtDatosFuenteRazonSocial_Internalname);
               AssignAttri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
               A68DatosFuenteRFC = StringUtil.Upper( cgiGet( edtDatosFuenteRFC_Internalname));
               AssignAttri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
               A69DatosFuenteCedulaFiscal = cgiGet( edtDatosFuenteCedulaFiscal_Internalname);
               AssignAttri(sPrefix, false, "A69DatosFuenteCedulaFiscal", A69DatosFuenteCedulaFiscal);
               A70DatosFuenteCURP = cgiGet( edtDatosFuenteCURP_Internalname);
               AssignAttri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
               A71DatosFuenteCalle = cgiGet( edtDatosFuenteCalle_Internalname);
               AssignAttri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
               A72DatosFuenteNumExt = cgiGet( edtDatosFuenteNumExt_Internalname);
               AssignAttri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
               A73DatosFuenteNumInt = cgiGet( edtDatosFuenteNumInt_Internalname);
               AssignAttri(sPrefix, false, "A73DatosFuenteNumInt", A73DatosFuenteNumInt);
               A74DatosFuenteCodigoPostal = cgiGet( edtDatosFuenteCodigoPostal_Internalname);
               AssignAttri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
               A75DatosFuenteColonia = cgiGet( edtDatosFuenteColonia_Internalname);
               AssignAttri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
               A76DatosFuenteCiudad = cgiGet( edtDatosFuenteCiudad_Internalname);
               AssignAttri(sPrefix, false, "A76DatosFuenteCiudad", A76DatosFuenteCiudad);
               A77DatosFuenteEstado = cgiGet( edtDatosFuenteEstado_Internalname);
               AssignAttri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
               A78DatosFuentePais = cgiGet( edtDatosFuentePais_Internalname);
               AssignAttri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
               A86DatosFuenteIndicacionFactura = cgiGet( edtDatosFuenteIndicacionFactura_Internalname);
               AssignAttri(sPrefix, false, "A86DatosFuenteIndicacionFactura", A86DatosFuenteIndicacionFactura);
               A83DatosFuenteImagenCedulaFiscal = cgiGet( edtDatosFuenteImagenCedulaFiscal_Internalname);
               AssignAttri(sPrefix, false, "A83DatosFuenteImagenCedulaFiscal", A83DatosFuenteImagenCedulaFiscal);
               A80DatosFuenteLogo = cgiGet( edtDatosFuenteLogo_Internalname);
               AssignAttri(sPrefix, false, "A80DatosFuenteLogo", A80DatosFuenteLogo);
               A87DatosFuenteNombreCompleto = cgiGet( edtDatosFuenteNombreCompleto_Internalname);
               AssignAttri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
               A306DatosFuenteRegimenFiscal = cgiGet( edtDatosFuenteRegimenFiscal_Internalname);
               n306DatosFuenteRegimenFiscal = false;
               AssignAttri(sPrefix, false, "A306DatosFuenteRegimenFiscal", A306DatosFuenteRegimenFiscal);
               // Each nullable attribute gets its n flag in two steps: it is cleared, then set to
               // true when the right-trimmed value is empty. A posted "   " therefore marks the
               // field null, while "601" leaves the flag false.
               n306DatosFuenteRegimenFiscal = (String.IsNullOrEmpty(StringUtil.RTrim( A306DatosFuenteRegimenFiscal)) ? true : false);
               // The certificate login is a variable, not a record attribute, and unlike its
               // neighbours it is not echoed with AssignAttri.
               AV412CertificadoLogin = StringUtil.Upper( cgiGet( edtavCertificadologin_Internalname));
               A371DatosFuenteArchivoCertificado = cgiGet( edtDatosFuenteArchivoCertificado_Internalname);
               n371DatosFuenteArchivoCertificado = false;
               AssignAttri(sPrefix, false, "A371DatosFuenteArchivoCertificado", A371DatosFuenteArchivoCertificado);
               n371DatosFuenteArchivoCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A371DatosFuenteArchivoCertificado)) ? true : false);
               A374DatosFuenteArchivoKey = cgiGet( edtDatosFuenteArchivoKey_Internalname);
               n374DatosFuenteArchivoKey = false;
               AssignAttri(sPrefix, false, "A374DatosFuenteArchivoKey", A374DatosFuenteArchivoKey);
               n374DatosFuenteArchivoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A374DatosFuenteArchivoKey)) ? true : false);
               A307DatosFuenteClaveCertificado = cgiGet( edtDatosFuenteClaveCertificado_Internalname);
               n307DatosFuenteClaveCertificado = false;
               AssignAttri(sPrefix, false, "A307DatosFuenteClaveCertificado", A307DatosFuenteClaveCertificado);
               n307DatosFuenteClaveCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A307DatosFuenteClaveCertificado)) ? true : false);
               // From here on the Z fields are read: a second copy of each attribute, posted in
               // hidden fields named with the component prefix plus the Z name. Z1 and Z63 must be
               // read before the session key below is built from them.
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z63DatosFuenteId"), ".", ","));
               Z64DatosFuenteNombre = cgiGet( sPrefix+"Z64DatosFuenteNombre");
               Z65DatosFuenteApellidoPaterno = cgiGet( sPrefix+"Z65DatosFuenteApellidoPaterno");
               Z66DatosFuenteApellidoMaterno = cgiGet( sPrefix+"Z66DatosFuenteApellidoMaterno");
               Z67DatosFuenteRazonSocial = cgiGet( sPrefix+"Z67DatosFuenteRazonSocial");
               Z68DatosFuenteRFC = cgiGet( sPrefix+"Z68DatosFuenteRFC");
               Z69DatosFuenteCedulaFiscal = cgiGet( sPrefix+"Z69DatosFuenteCedulaFiscal");
               Z70DatosFuenteCURP = cgiGet( sPrefix+"Z70DatosFuenteCURP");
               Z71DatosFuenteCalle = cgiGet( sPrefix+"Z71DatosFuenteCalle");
               Z72DatosFuenteNumExt = cgiGet( sPrefix+"Z72DatosFuenteNumExt");
               Z73DatosFuenteNumInt = cgiGet( sPrefix+"Z73DatosFuenteNumInt");
               Z74DatosFuenteCodigoPostal = cgiGet( sPrefix+"Z74DatosFuenteCodigoPostal");
               Z75DatosFuenteColonia = cgiGet( sPrefix+"Z75DatosFuenteColonia");
               Z76DatosFuenteCiudad = cgiGet( sPrefix+"Z76DatosFuenteCiudad");
               Z77DatosFuenteEstado = cgiGet( sPrefix+"Z77DatosFuenteEstado");
               Z78DatosFuentePais = cgiGet( sPrefix+"Z78DatosFuentePais");
               Z79DatosFuenteTipoPersona = cgiGet( sPrefix+"Z79DatosFuenteTipoPersona");
               Z306DatosFuenteRegimenFiscal = cgiGet( sPrefix+"Z306DatosFuenteRegimenFiscal");
               n306DatosFuenteRegimenFiscal = (String.IsNullOrEmpty(StringUtil.RTrim( A306DatosFuenteRegimenFiscal)) ? true : false);
               // The key's password and the session key come back from the web session, where the
               // page left them by record; the page does not carry them.
               GxWebSession secrets = new GxWebSession( context);
               // The session entries are scoped to one record by appending the Z key values. With
               // Z1CveFteMT "AB  " and Z63DatosFuenteId 7, RTrim gives ",AB,7", so the password is
               // read under the prefix plus "Z307DatosFuenteClaveCertificado,AB,7".
               string secretsKey = "," + StringUtil.RTrim( Z1CveFteMT) + "," + Z63DatosFuenteId;
               Z307DatosFuenteClaveCertificado = secrets.Get( sPrefix+"Z307DatosFuenteClaveCertificado"+secretsKey);
               // This null flag is derived from the posted A307 value, not from the session copy
               // just read into Z307.
               n307DatosFuenteClaveCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A307DatosFuenteClaveCertificado)) ? true : false);
               Z86DatosFuenteIndicacionFactura = cgiGet( sPrefix+"Z86DatosFuenteIndicacionFactura");
               Z470DatosFuenteClaveSesion33 = secrets.Get( sPrefix+"Z470DatosFuenteClaveSesion33"+secretsKey);
               n470DatosFuenteClaveSesion33 = (String.IsNullOrEmpty(StringUtil.RTrim( A470DatosFuenteClaveSesion33)) ? true : false);
               // The wcpO fields hold the component's mode and key parameters as posted back in
               // hidden fields, kept apart from the AV8 and AV9 values read a few lines below.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9DatosFuenteId"), ".", ","));
               A470DatosFuenteClaveSesion33 = secrets.Get( sPrefix+"Z470DatosFuenteClaveSesion33"+secretsKey);
               n470DatosFuenteClaveSesion33 = false;
               n470DatosFuenteClaveSesion33 = (String.IsNullOrEmpty(StringUtil.RTrim( A470DatosFuenteClaveSesion33)) ? true : false);
               // IsConfirmed and IsModified come back as numeric text and are narrowed to short.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               // Gx_mode is read here from the Mode field and again below from vMODE; the later
               // read is the one that stays.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vDATOSFUENTEID"), ".", ","));
               // The final value comes from the DATOSFUENTECLAVESESION33 entry of the web session and
               // replaces the Z copy assigned a few lines up.
               A470DatosFuenteClaveSesion33 = secrets.Get( sPrefix+"DATOSFUENTECLAVESESION33"+secretsKey);
               n470DatosFuenteClaveSesion33 = (String.IsNullOrEmpty(StringUtil.RTrim( A470DatosFuenteClaveSesion33)) ? true : false);
               // File names and types read from these hidden fields are provisional: the upload
               // handling further down overwrites each of them from the editor's Filename and
               // Filetype values.
               A82DatosFuenteLogoTipoArchivo = cgiGet( sPrefix+"DATOSFUENTELOGOTIPOARCHIVO");
               A85DatosFuenteImagenCedulaFiscalTipoArchivo = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCALTIPOARCHIVO");
               A372DatosFuenteTipoArchivoCer = cgiGet( sPrefix+"DATOSFUENTETIPOARCHIVOCER");
               n372DatosFuenteTipoArchivoCer = (String.IsNullOrEmpty(StringUtil.RTrim( A372DatosFuenteTipoArchivoCer)) ? true : false);
               A375DatosFuenteTipoArchivoKey = cgiGet( sPrefix+"DATOSFUENTETIPOARCHIVOKEY");
               n375DatosFuenteTipoArchivoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A375DatosFuenteTipoArchivoKey)) ? true : false);
               A81DatosFuenteLogoNombreArchivo = cgiGet( sPrefix+"DATOSFUENTELOGONOMBREARCHIVO");
               A84DatosFuenteImagenCedulaFiscalNombreArchivo = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCALNOMBREARCHIVO");
               A373DatosFuenteNombreArchivoCer = cgiGet( sPrefix+"DATOSFUENTENOMBREARCHIVOCER");
               n373DatosFuenteNombreArchivoCer = false;
               n373DatosFuenteNombreArchivoCer = (String.IsNullOrEmpty(StringUtil.RTrim( A373DatosFuenteNombreArchivoCer)) ? true : false);
               A376DatosFuenteNombreArchivoKey = cgiGet( sPrefix+"DATOSFUENTENOMBREARCHIVOKEY");
               n376DatosFuenteNombreArchivoKey = false;
               n376DatosFuenteNombreArchivoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A376DatosFuenteNombreArchivoKey)) ? true : false);
               AV423Pgmname = cgiGet( sPrefix+"vPGMNAME");
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // Each file editor's name and type are first taken from hidden fields; they stand
               // unless a new upload arrives for that editor.
               edtDatosFuenteLogo_Filetype = cgiGet( sPrefix+"DATOSFUENTELOGO_Filetype");
               edtDatosFuenteImagenCedulaFiscal_Filetype = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCAL_Filetype");
               edtDatosFuenteArchivoCertificado_Filetype = cgiGet( sPrefix+"DATOSFUENTEARCHIVOCERTIFICADO_Filetype");
               edtDatosFuenteArchivoKey_Filetype = cgiGet( sPrefix+"DATOSFUENTEARCHIVOKEY_Filetype");
               edtDatosFuenteLogo_Filename = cgiGet( sPrefix+"DATOSFUENTELOGO_Filename");
               edtDatosFuenteImagenCedulaFiscal_Filename = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCAL_Filename");
               edtDatosFuenteArchivoCertificado_Filename = cgiGet( sPrefix+"DATOSFUENTEARCHIVOCERTIFICADO_Filename");
               edtDatosFuenteArchivoKey_Filename = cgiGet( sPrefix+"DATOSFUENTEARCHIVOKEY_Filename");
               /* Set Image properties */
               edtDatosFuenteLogo_Filename = cgiGet( sPrefix+"DATOSFUENTELOGO_Filename");
               edtDatosFuenteImagenCedulaFiscal_Filename = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCAL_Filename");
               edtDatosFuenteArchivoCertificado_Filename = cgiGet( sPrefix+"DATOSFUENTEARCHIVOCERTIFICADO_Filename");
               edtDatosFuenteArchivoKey_Filename = cgiGet( sPrefix+"DATOSFUENTEARCHIVOKEY_Filename");
               edtDatosFuenteLogo_Filetype = cgiGet( sPrefix+"DATOSFUENTELOGO_Filetype");
               edtDatosFuenteImagenCedulaFiscal_Filetype = cgiGet( sPrefix+"DATOSFUENTEIMAGENCEDULAFISCAL_Filetype");
               edtDatosFuenteArchivoCertificado_Filetype = cgiGet( sPrefix+"DATOSFUENTEARCHIVOCERTIFICADO_Filetype");
               edtDatosFuenteArchivoKey_Filetype = cgiGet( sPrefix+"DATOSFUENTEARCHIVOKEY_Filetype");
               // When the image field posted a value, the name and type come from the uploaded
               // file itself through CGIGetFileName and CGIGetFileType; otherwise the hidden-field
               // values read above remain.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A83DatosFuenteImagenCedulaFiscal)) )
               {
                  edtDatosFuenteImagenCedulaFiscal_Filename = CGIGetFileName( edtDatosFuenteImagenCedulaFiscal_Internalname);
                  edtDatosFuenteImagenCedulaFiscal_Filetype = CGIGetFileType( edtDatosFuenteImagenCedulaFiscal_Internalname);
               }
               // Name and type are copied into the attributes before the content fallback below,
               // so with no new upload they reflect the hidden fields and not the blob.
               A85DatosFuenteImagenCedulaFiscalTipoArchivo = edtDatosFuenteImagenCedulaFiscal_Filetype;
               AssignAttri(sPrefix, false, "A85DatosFuenteImagenCedulaFiscalTipoArchivo", A85DatosFuenteImagenCedulaFiscalTipoArchivo);
               A84DatosFuenteImagenCedulaFiscalNombreArchivo = edtDatosFuenteImagenCedulaFiscal_Filename;
               AssignAttri(sPrefix, false, "A84DatosFuenteImagenCedulaFiscalNombreArchivo", A84DatosFuenteImagenCedulaFiscalNombreArchivo);
               // An empty upload falls back to the gxBlob hidden field, so the content is taken
               // from that field when no new file was chosen.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A83DatosFuenteImagenCedulaFiscal)) )
               {
                  A83DatosFuenteImagenCedulaFiscal = cgiGet( sPrefix+"gxBlobDATOSFUENTEIMAGENCEDULAFISCAL");
               }
               // The logo, certificate and key files follow the same three steps as the fiscal
               // image: take metadata from a new upload, copy name and type into the attributes,
               // then fall back to the gxBlob field for content.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A80DatosFuenteLogo)) )
               {
                  edtDatosFuenteLogo_Filename = CGIGetFileName( edtDatosFuenteLogo_Internalname);
                  edtDatosFuenteLogo_Filetype = CGIGetFileType( edtDatosFuenteLogo_Internalname);
               }
               A82DatosFuenteLogoTipoArchivo = edtDatosFuenteLogo_Filetype;
               AssignAttri(sPrefix, false, "A82DatosFuenteLogoTipoArchivo", A82DatosFuenteLogoTipoArchivo);
               A81DatosFuenteLogoNombreArchivo = edtDatosFuenteLogo_Filename;
               AssignAttri(sPrefix, false, "A81DatosFuenteLogoNombreArchivo", A81DatosFuenteLogoNombreArchivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A80DatosFuenteLogo)) )
               {
                  A80DatosFuenteLogo = cgiGet( sPrefix+"gxBlobDATOSFUENTELOGO");
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A371DatosFuenteArchivoCertificado)) )
               {
                  edtDatosFuenteArchivoCertificado_Filename = CGIGetFileName( edtDatosFuenteArchivoCertificado_Internalname);
                  edtDatosFuenteArchivoCertificado_Filetype = CGIGetFileType( edtDatosFuenteArchivoCertificado_Internalname);
               }
               // The type and name null flags are cleared here without an emptiness test, so an
               // empty certificate file name still counts as not null; the key file below does the
               // same.
               A372DatosFuenteTipoArchivoCer = edtDatosFuenteArchivoCertificado_Filetype;
               n372DatosFuenteTipoArchivoCer = false;
               AssignAttri(sPrefix, false, "A372DatosFuenteTipoArchivoCer", A372DatosFuenteTipoArchivoCer);
               A373DatosFuenteNombreArchivoCer = edtDatosFuenteArchivoCertificado_Filename;
               n373DatosFuenteNombreArchivoCer = false;
               AssignAttri(sPrefix, false, "A373DatosFuenteNombreArchivoCer", A373DatosFuenteNombreArchivoCer);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A371DatosFuenteArchivoCertificado)) )
               {
                  // After the fallback the null flag is recomputed, so it ends true only when both
                  // the upload and the gxBlob field were empty.
                  A371DatosFuenteArchivoCertificado = cgiGet( sPrefix+"gxBlobDATOSFUENTEARCHIVOCERTIFICADO");
                  n371DatosFuenteArchivoCertificado = false;
                  n371DatosFuenteArchivoCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A371DatosFuenteArchivoCertificado)) ? true : false);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A374DatosFuenteArchivoKey)) )
               {
                  edtDatosFuenteArchivoKey_Filename = CGIGetFileName( edtDatosFuenteArchivoKey_Internalname);
                  edtDatosFuenteArchivoKey_Filetype = CGIGetFileType( edtDatosFuenteArchivoKey_Internalname);
               }
               A375DatosFuenteTipoArchivoKey = edtDatosFuenteArchivoKey_Filetype;
               n375DatosFuenteTipoArchivoKey = false;
               AssignAttri(sPrefix, false, "A375DatosFuenteTipoArchivoKey", A375DatosFuenteTipoArchivoKey);
               A376DatosFuenteNombreArchivoKey = edtDatosFuenteArchivoKey_Filename;
               n376DatosFuenteNombreArchivoKey = false;
               AssignAttri(sPrefix, false, "A376DatosFuenteNombreArchivoKey", A376DatosFuenteNombreArchivoKey);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A374DatosFuenteArchivoKey)) )
               {
                  A374DatosFuenteArchivoKey = cgiGet( sPrefix+"gxBlobDATOSFUENTEARCHIVOKEY");
                  n374DatosFuenteArchivoKey = false;
                  n374DatosFuenteArchivoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A374DatosFuenteArchivoKey)) ? true : false);
               }
               // standaloneNotModal runs only after every posted value, including the file
               // fallbacks, has been loaded.
               standaloneNotModal( ) ;
            }
            else
            {
               // Here the request is not a matching POST; standaloneNotModal runs first, before
               // the mode is settled.
               standaloneNotModal( ) ;
               // A viewer request opens the record read-only: the key comes from the next two URL
               // parameters, CveFteMT first and then DatosFuenteId, and the record is fetched with
               // getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  AssignAttri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  // The cast to int drops any fraction, so a parameter "15" gives 15 and "15.9"
                  // gives 15.
                  A63DatosFuenteId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  n63DatosFuenteId = false;
                  AssignAttri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrimStr( (decimal)(A63DatosFuenteId), 6, 0));
                  getEqualNoModal( ) ;
                  // DSP is assigned again after the fetch and before the buttons are disabled and
                  // standaloneModal runs, so those calls see display mode.
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In DSP mode the client is sent UPD and then DSP again; the server-side mode
                  // ends as DSP, as it began.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode5 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode5;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs before the lookup for every mode, INS included.
                  standaloneModal( ) ;
                  // Any mode other than INS needs an existing record. If the lookup sets RcdFound5
                  // to 1 and the mode is DLT, CONFIRM_070 runs and, when it raises no error, focus
                  // moves to the Enter button. If no record is found, GXM_noinsert is reported
                  // against CVEFTEMT and AnyError is set.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound5 == 1 )
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_070( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }
   }
}
