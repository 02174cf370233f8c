/*
 * Runs the emitter data transaction page. It is built with or without a caller's context, receives
 * a mode and key through execute, and then goes through createObjects, initialize, INITENV,
 * INITTRN and cleanup in that order. Draw writes the page: the message list, the data area built
 * by wb_table1_075 from small wb_ helpers, and the Confirm and Cancel buttons. Insert075,
 * Update075 and delete pass through the same chain of validation, concurrency check and rule
 * hooks, each stage running only while AnyError is 0. All three end in EndLevel075, which commits
 * or rolls back the TDatosFuente data stores. The A* fields carry the record between these
 * methods, AnyError carries the outcome and Gx_mode carries the current mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of tdatosfuente (data sources: the emitters): constructors and entry,
   /// the request dispatch, the drawing of the data area and its buttons, the insert, update and
   /// delete with the rules around them, and the fields they use.
   /// </summary>
   public partial class tdatosfuente
   {
      /// <summary>
      /// Top-level construction: owns a new context, loads the configured data stores and sets
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public tdatosfuente( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Component construction: reuses the caller's context and its data stores; IsMain false
      /// keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public tdatosfuente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the mode and key in the fields read by the rest of the page, then runs the whole
      /// request before returning.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           int aP2_DatosFuenteId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9DatosFuenteId = aP2_DatosFuenteId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbDatosFuenteTipoPersona = new GXCombobox();
      }

      /// <summary>
      /// The order matters: the combo must exist before INITTRN fills it, and cleanup still runs
      /// when INITTRN returns early for a dynamic call.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// A plain request of the page itself is refused (it is used as a component); the tax person
      /// combo is filled on every request.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // An empty sPrefix means the page runs on its own rather than inside another page. Only
         // then is the first parameter checked for a dynamic ajax call, which is handled and ends
         // the setup before the combo is filled.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               dyncall( GetNextPar( ));
               return  ;
            }
         }
         cmbDatosFuenteTipoPersona.Name = "DATOSFUENTETIPOPERSONA";
         cmbDatosFuenteTipoPersona.WebTags = "";
         // The stored codes are M and F; the second argument is the text shown.
         cmbDatosFuenteTipoPersona.addItem("M", "Moral", 0);
         cmbDatosFuenteTipoPersona.addItem("F", "Física", 0);
         // When no tax person is loaded, the attribute takes the value of item 1 of the combo, so
         // a new record starts with a selected value.
         if ( cmbDatosFuenteTipoPersona.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A79DatosFuenteTipoPersona)) )
            {
               A79DatosFuenteTipoPersona = cmbDatosFuenteTipoPersona.getItemValue(1);
            }
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("Description", "Datos de emisor", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // The refusal itself: status description "404" and GxWebError 1 when nDynComponent is
            // 0.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Focus starts on the CveFteMT edit.
         GX_FocusControl = edtCveFteMT_Internalname;
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void Draw( )
      {
         // Nothing is written while a redirect is pending.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         // Page headers are written only for a top-level page; as a component the page instead
         // writes a hidden field, named with sPrefix, holding tdatosfuente.aspx.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            RenderHtmlHeaders( ) ;
         }
         RenderHtmlOpenForm( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tdatosfuente.aspx");
         }
         context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
         context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
         // After a successful Insert075 or Update075 this_Class is K2BMessage, and here it styles
         // the message list.
         ClassString = this_Class;
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
         wb_table1_075( ) ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         TempTags = "";
         ClassString = "Button_Standard";
         StyleString = "";
         // Event names are prefixed with sPrefix, which ties a click to this instance when it runs
         // as a component.
         GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TDatosFuente.htm");
         GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TDatosFuente.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</div>") ;
         // Closes the form opened by RenderHtmlOpenForm.
         RenderHtmlCloseForm075( ) ;
      }

      /// <summary>
      /// The data area: the emitter's data, then its security data (certificate, key and their
      /// password); one row per field, a text block and its control named by the control's
      /// internal name.
      /// </summary>
      protected void wb_table1_075( )
      {
         // The row structure relies on wb_label_075. The first field of each group passes true and
         // every later one false, so each label closes the row the previous control left open. The
         // explicit "</td></tr></tbody></table>" after a group's last control closes that row and
         // the group's table, and "</fieldset></div>" closes the group opened by wb_group_075.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         wb_group_075( grpDatos_receptor_Internalname, "Datos del emisor", tblTable2_Internalname);
         ClassString = "Attribute_Trn";
         StyleString = "";
         TempTags = "";
         wb_label_075( lblTextblockcveftemt_Internalname, "Fuente de datos", true);
         // CveFteMT is shown through the @! picture with width and length 10.
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TDatosFuente.htm");
         wb_label_075( lblTextblockdatosfuenteid_Internalname, "Emisor", false);
         // The id is written twice: raw by NToC with 6 digits and no decimals as the value, and
         // through the ZZZZZ9 picture for display; 42 gives "42" in both after LTrim.
         GxWebStd.gx_single_line_edit( context, edtDatosFuenteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A63DatosFuenteId), "ZZZZZ9")), TempTags, "", "", "", "", edtDatosFuenteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtDatosFuenteId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TDatosFuente.htm");
         wb_label_075( lblTextblockdatosfuentetipopersona_Internalname, "Tipo de persona", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbDatosFuenteTipoPersona, cmbDatosFuenteTipoPersona_Internalname, StringUtil.RTrim( A79DatosFuenteTipoPersona), 1, cmbDatosFuenteTipoPersona_Jsonclick, 0, "", "char", "", 1, cmbDatosFuenteTipoPersona.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TDatosFuente.htm");
         wb_text_075( lblTextblockdatosfuentenombre_Internalname, "Nombre", edtDatosFuenteNombre_Internalname, A64DatosFuenteNombre, edtDatosFuenteNombre_Enabled, 40);
         wb_text_075( lblTextblockdatosfuenteapellidopaterno_Internalname, "Apellido paterno", edtDatosFuenteApellidoPaterno_Internalname, A65DatosFuenteApellidoPaterno, edtDatosFuenteApellidoPaterno_Enabled, 30);
         wb_text_075( lblTextblockdatosfuenteapellidomaterno_Internalname, "Apellido materno", edtDatosFuenteApellidoMaterno_Internalname, A66DatosFuenteApellidoMaterno, edtDatosFuenteApellidoMaterno_Enabled, 30);
         wb_text_075( lblTextblockdatosfuenterazonsocial_Internalname, "Razón social", edtDatosFuenteRazonSocial_Internalname, A67DatosFuenteRazonSocial, edtDatosFuenteRazonSocial_Enabled, 120);
         wb_text_075( lblTextblockdatosfuenterfc_Internalname, "RFC", edtDatosFuenteRFC_Internalname, A68DatosFuenteRFC, edtDatosFuenteRFC_Enabled, 15);
         wb_text_075( lblTextblockdatosfuentecedulafiscal_Internalname, "Cédula fiscal", edtDatosFuenteCedulaFiscal_Internalname, A69DatosFuenteCedulaFiscal, edtDatosFuenteCedulaFiscal_Enabled, 20);
         wb_text_075( lblTextblockdatosfuentecurp_Internalname, "CURP", edtDatosFuenteCURP_Internalname, A70DatosFuenteCURP, edtDatosFuenteCURP_Enabled, 20);
         wb_text_075( lblTextblockdatosfuentecalle_Internalname, "Calle", edtDatosFuenteCalle_Internalname, A71DatosFuenteCalle, edtDatosFuenteCalle_Enabled, 50);
         wb_text_075( lblTextblockdatosfuentenumext_Internalname, "Número exterior", edtDatosFuenteNumExt_Internalname, A72DatosFuenteNumExt, edtDatosFuenteNumExt_Enabled, 8);
         wb_text_075( lblTextblockdatosfuentenumint_Internalname, "Número interior", edtDatosFuenteNumInt_Internalname, A73DatosFuenteNumInt, edtDatosFuenteNumInt_Enabled, 8);
         wb_text_075( lblTextblockdatosfuentecodigopostal_Internalname, "Código postal", edtDatosFuenteCodigoPostal_Internalname, A74DatosFuenteCodigoPostal, edtDatosFuenteCodigoPostal_Enabled, 10);
         wb_text_075( lblTextblockdatosfuentecolonia_Internalname, "Colonia", edtDatosFuenteColonia_Internalname, A75DatosFuenteColonia, edtDatosFuenteColonia_Enabled, 50);
         wb_text_075( lblTextblockdatosfuenteciudad_Internalname, "Municipio", edtDatosFuenteCiudad_Internalname, A76DatosFuenteCiudad, edtDatosFuenteCiudad_Enabled, 50);
         wb_text_075( lblTextblockdatosfuenteestado_Internalname, "Estado", edtDatosFuenteEstado_Internalname, A77DatosFuenteEstado, edtDatosFuenteEstado_Enabled, 50);
         wb_text_075( lblTextblockdatosfuentepais_Internalname, "País", edtDatosFuentePais_Internalname, A78DatosFuentePais, edtDatosFuentePais_Enabled, 50);
         wb_text_075( lblTextblockdatosfuenteregimenfiscal_Internalname, "Régimen fiscal", edtDatosFuenteRegimenFiscal_Internalname, A306DatosFuenteRegimenFiscal, edtDatosFuenteRegimenFiscal_Enabled, 100);
         wb_label_075( lblTextblockdatosfuenteindicacionfactura_Internalname, "Indicación en la factura", false);
         GxWebStd.gx_html_textarea( context, edtDatosFuenteIndicacionFactura_Internalname, A86DatosFuenteIndicacionFactura, "", TempTags, 0, 1, edtDatosFuenteIndicacionFactura_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "500", -1, "", true, "HLP_TDatosFuente.htm");
         wb_label_075( lblTextblockdatosfuentelogo_Internalname, "Logotipo", false);
         // The logo and the tax-card image show their stored file name and type, not their
         // content.
         wb_blob_075( edtDatosFuenteLogo_Internalname, edtDatosFuenteLogo_Enabled, A81DatosFuenteLogoNombreArchivo, A82DatosFuenteLogoTipoArchivo);
         wb_label_075( lblTextblockdatosfuenteimagencedulafiscal_Internalname, "Imagen de la cédula fiscal", false);
         wb_blob_075( edtDatosFuenteImagenCedulaFiscal_Internalname, edtDatosFuenteImagenCedulaFiscal_Enabled, A84DatosFuenteImagenCedulaFiscalNombreArchivo, A85DatosFuenteImagenCedulaFiscalTipoArchivo);
         // No label precedes this edit, so it is written into the cell of the tax-card image
         // control; its Visible field decides whether it is shown.
         GxWebStd.gx_single_line_edit( context, edtDatosFuenteNombreCompleto_Internalname, StringUtil.RTrim( A87DatosFuenteNombreCompleto), StringUtil.RTrim( A87DatosFuenteNombreCompleto), TempTags, "", "", "", "", edtDatosFuenteNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", edtDatosFuenteNombreCompleto_Visible, edtDatosFuenteNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, true, "left", "HLP_TDatosFuente.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</fieldset></div>") ;
         wb_group_075( grpDatosseguridad_Internalname, "Datos de seguridad", tblTable3_Internalname);
         wb_label_075( lblTextblockcertificadologin_Internalname, "Certificado de sesión", true);
         // The session certificate is a page variable (AV412CertificadoLogin), not a stored
         // attribute, though it sits among the stored fields.
         GxWebStd.gx_single_line_edit( context, edtavCertificadologin_Internalname, StringUtil.RTrim( AV412CertificadoLogin), StringUtil.RTrim( AV412CertificadoLogin), TempTags, "", "", "", "", edtavCertificadologin_Jsonclick, 0, ClassString, StyleString, "", 1, edtavCertificadologin_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TDatosFuente.htm");
         wb_label_075( lblTextblockdatosfuentearchivocertificado_Internalname, "Archivo del certificado (.cer)", false);
         wb_blob_075( edtDatosFuenteArchivoCertificado_Internalname, edtDatosFuenteArchivoCertificado_Enabled, A373DatosFuenteNombreArchivoCer, A372DatosFuenteTipoArchivoCer);
         wb_label_075( lblTextblockdatosfuentearchivokey_Internalname, "Archivo de la llave (.key)", false);
         wb_blob_075( edtDatosFuenteArchivoKey_Internalname, edtDatosFuenteArchivoKey_Enabled, A376DatosFuenteNombreArchivoKey, A375DatosFuenteTipoArchivoKey);
         wb_text_075( lblTextblockdatosfuenteclavecertificado_Internalname, "Contraseña de la llave", edtDatosFuenteClaveCertificado_Internalname, A307DatosFuenteClaveCertificado, edtDatosFuenteClaveCertificado_Enabled, 100);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</fieldset></div>") ;
         // Closes the outer data-area table opened at the start.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      protected void wb_group_075( string sGrpName ,
                                   string sCaption ,
                                   string sTblName )
      {
         // ClassString is a shared field: it takes the group class for the fieldset and legend,
         // then is reset to Attribute_Trn, which the controls written next by wb_table1_075 use.
         ClassString = "Group_TransactionTabular";
         context.WriteHtmlText( "<div class=\"Section_TabularSectionComponent\">") ;
         context.WriteHtmlText( "<fieldset id=\""+sGrpName+"\" class=\""+ClassString+"\">") ;
         context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">"+sCaption+"</legend>") ;
         GxWebStd.gx_table_start( context, sTblName, sTblName, "", "Table_AttributeContainer", 0, "", "", 4, 0, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute_Trn";
      }

      /// <summary>
      /// Closes the previous field row (unless the table starts), then writes a row with the text
      /// block and opens the cell of its control.
      /// </summary>
      protected void wb_label_075( string sLblName ,
                                   string sCaption ,
                                   bool first )
      {
         if ( ! first )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, 0, "HLP_TDatosFuente.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void wb_text_075( string sLblName ,
                                  string sCaption ,
                                  string sCtrlName ,
                                  string sValue ,
                                  int nEnabled ,
                                  int nLength )
      {
         wb_label_075( sLblName, sCaption, false);
         // The display width is capped at 40 while the maximum length keeps the field size:
         // RazonSocial (120) shows 40 wide and accepts 120, and RFC (15) shows and accepts 15. The
         // class is fixed to Attribute_Trn and no tags are passed, so ClassString and TempTags
         // have no effect here.
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "", "", "", "", "", 0, "Attribute_Trn", "", "", 1, nEnabled, 0, ((nLength>40) ? 40 : nLength), "chr", 1, "row", nLength, 0, 0, 0, 1, -1, true, "left", "HLP_TDatosFuente.htm");
      }

      /// <summary>
      /// A file field: the stored file's name and, when the field can be changed, the input that
      /// uploads another one (the form is sent as multipart).
      /// </summary>
      protected void wb_blob_075( string sCtrlName ,
                                  int nEnabled ,
                                  string sFileName ,
                                  string sFileType )
      {
         // The name shows only when a file is stored; a type is appended after a dot when present,
         // so "logo" and "png" show "logo.png", and the text is HTML-encoded before it is written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sFileName)) )
         {
            context.WriteHtmlText( "<span id=\""+sCtrlName+"_file\">"+System.Web.HttpUtility.HtmlEncode( StringUtil.RTrim( sFileName)+(String.IsNullOrEmpty(StringUtil.RTrim( sFileType)) ? "" : "."+StringUtil.RTrim( sFileType)))+"</span> ") ;
         }
         // A disabled field shows just the name, with no input to replace the file.
         if ( nEnabled != 0 )
         {
            context.WriteHtmlText( "<input type=\"file\" name=\""+sCtrlName+"\" id=\""+sCtrlName+"\" class=\"Attribute_Trn\"/>") ;
         }
      }

      protected void CheckOptimisticConcurrencyInsert075( )
      {
      }

      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first stage that reports an error
      /// skips all later ones; ZM075(0) runs before the concurrency check.
      /// CloseExtendedTableCursors075 runs whatever happened.
      /// </summary>
      protected void Insert075( )
      {
         BeforeValidate075( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable075( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM075( 0) ;
            CheckOptimisticConcurrency075( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm075( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert075( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000711 */
                     pr_default.execute(9, new Object[] {n63DatosFuenteId, A63DatosFuenteId, A64DatosFuenteNombre, A65DatosFuenteApellidoPaterno, A66DatosFuenteApellidoMaterno, A67DatosFuenteRazonSocial, A68DatosFuenteRFC, A69DatosFuenteCedulaFiscal, A70DatosFuenteCURP, A71DatosFuenteCalle, A72DatosFuenteNumExt, A73DatosFuenteNumInt, A74DatosFuenteCodigoPostal, A75DatosFuenteColonia, A76DatosFuenteCiudad, A77DatosFuenteEstado, A78DatosFuentePais, A79DatosFuenteTipoPersona, A80DatosFuenteLogo, A83DatosFuenteImagenCedulaFiscal, n306DatosFuenteRegimenFiscal, A306DatosFuenteRegimenFiscal, n307DatosFuenteClaveCertificado, A307DatosFuenteClaveCertificado, A86DatosFuenteIndicacionFactura, n371DatosFuenteArchivoCertificado, A371DatosFuenteArchivoCertificado, n374DatosFuenteArchivoKey, A374DatosFuenteArchivoKey, n470DatosFuenteClaveSesion33, A470DatosFuenteClaveSesion33, A82DatosFuenteLogoTipoArchivo, A85DatosFuenteImagenCedulaFiscalTipoArchivo, n372DatosFuenteTipoArchivoCer, A372DatosFuenteTipoArchivoCer, n375DatosFuenteTipoArchivoKey, A375DatosFuenteTipoArchivoKey, A81DatosFuenteLogoNombreArchivo, A84DatosFuenteImagenCedulaFiscalNombreArchivo, n373DatosFuenteNombreArchivoCer, A373DatosFuenteNombreArchivoCer, n376DatosFuenteNombreArchivoKey, A376DatosFuenteNombreArchivoKey, A1CveFteMT});
                     // The insert writes every nullable value as a null flag followed by its
                     // value, the id first. The four files (logo, tax-card image, certificate,
                     // key) go in this same statement, so no DeferredUpdate075 follows an insert.
                     pr_default.close(9);
                     // Status 1 is reported for a duplicate primary key; the error also stops the
                     // success branch below.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Success styles the message list with K2BMessage and resets the caption
                        // through ResetCaption070.
                        this_Class = "K2BMessage";
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption070( ) ;
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert075 set an error; that hook is empty, so this
                     // branch only runs if the hook is given rules.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check failed: the stored record is loaded again and
               // nothing is written.
               Load075( ) ;
            }
            // EndLevel075 commits or rolls back according to AnyError, so it runs after both the
            // success and the failure paths.
            EndLevel075( ) ;
         }
         CloseExtendedTableCursors075( ) ;
      }

      /// <summary>
      /// Same stages as Insert075 without ZM075; here a failed concurrency check just skips the
      /// write, with no reload.
      /// </summary>
      protected void Update075( )
      {
         BeforeValidate075( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable075( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency075( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm075( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate075( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000712 */
                     pr_default.execute(10, new Object[] {A64DatosFuenteNombre, A65DatosFuenteApellidoPaterno, A66DatosFuenteApellidoMaterno, A67DatosFuenteRazonSocial, A68DatosFuenteRFC, A69DatosFuenteCedulaFiscal, A70DatosFuenteCURP, A71DatosFuenteCalle, A72DatosFuenteNumExt, A73DatosFuenteNumInt, A74DatosFuenteCodigoPostal, A75DatosFuenteColonia, A76DatosFuenteCiudad, A77DatosFuenteEstado, A78DatosFuentePais, A79DatosFuenteTipoPersona, n306DatosFuenteRegimenFiscal, A306DatosFuenteRegimenFiscal, n307DatosFuenteClaveCertificado, A307DatosFuenteClaveCertificado, A86DatosFuenteIndicacionFactura, n470DatosFuenteClaveSesion33, A470DatosFuenteClaveSesion33, A82DatosFuenteLogoTipoArchivo, A85DatosFuenteImagenCedulaFiscalTipoArchivo, n372DatosFuenteTipoArchivoCer, A372DatosFuenteTipoArchivoCer, n375DatosFuenteTipoArchivoKey, A375DatosFuenteTipoArchivoKey, A81DatosFuenteLogoNombreArchivo, A84DatosFuenteImagenCedulaFiscalNombreArchivo, n373DatosFuenteNombreArchivoCer, A373DatosFuenteNombreArchivoCer, n376DatosFuenteNombreArchivoKey, A376DatosFuenteNombreArchivoKey, A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
                     // The UPDATE sets the data columns and the file names and types, but not the
                     // four file contents. DeferredUpdate075 writes those afterwards, in the same
                     // transaction, before EndLevel075 commits.
                     pr_default.close(10);
                     // Status 103 means another session holds a lock on the row; the error keeps
                     // DeferredUpdate075 from writing.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FEDATOSFUENTE"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate075( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        // A top-level page sets nUserReturn to 1 after a clean update; a component
                        // leaves it unchanged.
                        if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                        {
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // Any error up to this point, including the lock, adds this generic
                        // message as well.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel075( ) ;
         }
         CloseExtendedTableCursors075( ) ;
      }

      /// <summary>
      /// The files (logo, image of the tax card, certificate, key) are written each by its own
      /// statement after the row.
      /// </summary>
      protected void DeferredUpdate075( )
      {
         // Each statement is keyed by CveFteMT and the id with its null flag. The certificate and
         // the key may be NULL, so their contents come with a flag; the logo and image contents do
         // not.
         if ( AnyError == 0 )
         {
            /* Using cursor T000713 */
            pr_default.execute(11, new Object[] {A80DatosFuenteLogo, A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            pr_default.close(11);
            /* Using cursor T000714 */
            pr_default.execute(12, new Object[] {A83DatosFuenteImagenCedulaFiscal, A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            pr_default.close(12);
            /* Using cursor T000715 */
            pr_default.execute(13, new Object[] {n371DatosFuenteArchivoCertificado, A371DatosFuenteArchivoCertificado, A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            pr_default.close(13);
            /* Using cursor T000716 */
            pr_default.execute(14, new Object[] {n374DatosFuenteArchivoKey, A374DatosFuenteArchivoKey, A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Unlike insert and update, delete skips CheckExtendedTable075; OnDeleteControls075 then
      /// looks for rows that still refer to the emitter.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate075( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency075( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls075( ) ;
            // AfterConfirm075 runs even when OnDeleteControls075 found a reference; AnyError is
            // only checked afterwards, before BeforeDelete075 and the DELETE.
            AfterConfirm075( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete075( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000717 */
                  pr_default.execute(15, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
                  pr_default.close(15);
                  if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                  {
                     context.nUserReturn = 1;
                  }
               }
            }
         }
         // Gx_mode is set to DLT for EndLevel075, so cursor 8 is closed whatever the mode was; the
         // mode is restored from sMode5 afterwards.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel075( ) ;
         Gx_mode = sMode5;
      }

      /// <summary>
      /// An emitter is not deleted while an invoice or a certificate of its own uses it.
      /// </summary>
      protected void OnDeleteControls075( )
      {
         // The modal setup and the load actions run first, and each later step runs only while
         // AnyError is 0.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV423Pgmname = "TDatosFuente";
            OnLoadActions075( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000718 */
            pr_default.execute(16, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            // Status 101 means no row was found, and any other status means a referencing invoice
            // exists. Both checks run in turn, so both messages can appear together.
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Facturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            /* Using cursor T000719 */
            pr_default.execute(17, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Certificados y llaves del emisor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
         }
      }

      /// <summary>
      /// Cursor 8 is closed only outside insert mode. On success cursors 7 and 6 are closed, the
      /// TDatosFuente data stores are committed, the values are confirmed and trnEnded is set. On
      /// error the same cursors are closed and the stores are rolled back. IsModified is reset
      /// either way, and on error wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel075( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete075( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores( "TDatosFuente");
            // ConfirmValues070 runs only when AnyError is still 0 after the commit.
            if ( AnyError == 0 )
            {
               ConfirmValues070( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores( "TDatosFuente");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 18 and loads the first key into A1CveFteMT and A63DatosFuenteId; RcdFound5
      /// becomes 1 when a row was read and stays 0 at the end (status 101).
      /// </summary>
      protected void ScanStart075( )
      {
         /* Using cursor T000720 */
         pr_default.execute(18);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound5 = 1;
            A1CveFteMT = T000720_A1CveFteMT[0];
            A63DatosFuenteId = T000720_A63DatosFuenteId[0];
         }
      }

      protected void ScanNext075( )
      {
         // Advances the same cursor; RcdFound5 is cleared first, so it is 0 once the rows run out.
         pr_default.readNext(18);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound5 = 1;
            A1CveFteMT = T000720_A1CveFteMT[0];
            A63DatosFuenteId = T000720_A63DatosFuenteId[0];
         }
      }

      protected void ScanEnd075( )
      {
         // Releases cursor 18 once a scan is done.
         pr_default.close(18);
      }

      /// <summary>
      /// Empty rule hooks called by Insert075, Update075 and delete. None of them sets AnyError, so
      /// the checks that follow them depend only on earlier steps.
      /// </summary>
      protected void AfterConfirm075( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert075( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate075( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete075( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete075( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate075( )
      {
         /* Before Validate Rules */
      }

      protected void cleanup( )
      {
         // Closes the cursors this page may leave open, then closes the connections, but only for
         // a top-level instance.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Covers the scan cursor 18 and cursors 7, 6 and 4, for a request that ends before
         // EndLevel075 or ScanEnd075 ran.
         pr_default.close(18);
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(4);
      }
      /// <summary>
      /// 0 while no step has failed; set to 1 by any check, which makes later steps skip and
      /// EndLevel075 roll back.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 when INITTRN refuses a plain request; INITENV returns early when it is nonzero.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 while the scan cursor has a current row, 0 after its end.
      /// </summary>
      private short RcdFound5 ;
      private short nDoneStart ;
      private short nDraw ;
      /// <summary>
      /// 0 means the request did not come as a dynamic component, which INITTRN refuses for a
      /// top-level page.
      /// </summary>
      private short nDynComponent ;
      private short nKeyPressed ;
      private int AnyError1 ;
      private int bttCancel_Visible ;
      private int bttEnter_Enabled ;
      private int bttEnter_Visible ;
      /// <summary>
      /// The _Enabled fields are passed to the controls as their enabled flag; for a file field a 0
      /// leaves only the stored name shown.
      /// </summary>
      private int edtCveFteMT_Enabled ;
      private int edtDatosFuenteApellidoMaterno_Enabled ;
      private int edtDatosFuenteApellidoPaterno_Enabled ;
      private int edtDatosFuenteArchivoCertificado_Display ;
      private int edtDatosFuenteArchivoCertificado_Enabled ;
      private int edtDatosFuenteArchivoKey_Display ;
      private int edtDatosFuenteArchivoKey_Enabled ;
      private int edtDatosFuenteCURP_Enabled ;
      private int edtDatosFuenteCalle_Enabled ;
      private int edtDatosFuenteCedulaFiscal_Enabled ;
      private int edtDatosFuenteCiudad_Enabled ;
      private int edtDatosFuenteClaveCertificado_Enabled ;
      private int edtDatosFuenteCodigoPostal_Enabled ;
      private int edtDatosFuenteColonia_Enabled ;
      private int edtDatosFuenteEstado_Enabled ;
      private int edtDatosFuenteId_Enabled ;
      private int edtDatosFuenteImagenCedulaFiscal_Enabled ;
      private int edtDatosFuenteIndicacionFactura_Enabled ;
      private int edtDatosFuenteLogo_Enabled ;
      private int edtDatosFuenteNombreCompleto_Enabled ;
      private int edtDatosFuenteNombreCompleto_Visible ;
      private int edtDatosFuenteNombre_Enabled ;
      private int edtDatosFuenteNumExt_Enabled ;
      private int edtDatosFuenteNumInt_Enabled ;
      private int edtDatosFuentePais_Enabled ;
      private int edtDatosFuenteRFC_Enabled ;
      private int edtDatosFuenteRazonSocial_Enabled ;
      private int edtDatosFuenteRegimenFiscal_Enabled ;
      private int edtavCertificadologin_Enabled ;
      private int idxLst ;
      private int wcpOAV9DatosFuenteId ;
      private bool AV422IsAuthorized ;
      private bool wbErr ;
      private string bttCancel_Internalname ;
      private string bttEnter_Caption ;
      private string bttEnter_Internalname ;
      private string cmbDatosFuenteTipoPersona_Internalname ;
      private string cmbDatosFuenteTipoPersona_Jsonclick ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtDatosFuenteApellidoMaterno_Internalname ;
      private string edtDatosFuenteApellidoMaterno_Jsonclick ;
      private string edtDatosFuenteApellidoPaterno_Internalname ;
      private string edtDatosFuenteApellidoPaterno_Jsonclick ;
      private string edtDatosFuenteArchivoCertificado_Contenttype ;
      private string edtDatosFuenteArchivoCertificado_Filename ;
      private string edtDatosFuenteArchivoCertificado_Filetype ;
      private string edtDatosFuenteArchivoCertificado_Internalname ;
      private string edtDatosFuenteArchivoCertificado_Jsonclick ;
      private string edtDatosFuenteArchivoCertificado_Linktarget ;
      private string edtDatosFuenteArchivoCertificado_Parameters ;
      private string edtDatosFuenteArchivoKey_Contenttype ;
      private string edtDatosFuenteArchivoKey_Filename ;
      private string edtDatosFuenteArchivoKey_Filetype ;
      private string edtDatosFuenteArchivoKey_Internalname ;
      private string edtDatosFuenteArchivoKey_Jsonclick ;
      private string edtDatosFuenteArchivoKey_Linktarget ;
      private string edtDatosFuenteArchivoKey_Parameters ;
      private string edtDatosFuenteCURP_Internalname ;
      private string edtDatosFuenteCURP_Jsonclick ;
      private string edtDatosFuenteCalle_Internalname ;
      private string edtDatosFuenteCalle_Jsonclick ;
      private string edtDatosFuenteCedulaFiscal_Internalname ;
      private string edtDatosFuenteCedulaFiscal_Jsonclick ;
      private string edtDatosFuenteCiudad_Internalname ;
      private string edtDatosFuenteCiudad_Jsonclick ;
      private string edtDatosFuenteClaveCertificado_Internalname ;
      private string edtDatosFuenteClaveCertificado_Jsonclick ;
      private string edtDatosFuenteCodigoPostal_Internalname ;
      private string edtDatosFuenteCodigoPostal_Jsonclick ;
      private string edtDatosFuenteColonia_Internalname ;
      private string edtDatosFuenteColonia_Jsonclick ;
      private string edtDatosFuenteEstado_Internalname ;
      private string edtDatosFuenteEstado_Jsonclick ;
      private string edtDatosFuenteId_Internalname ;
      private string edtDatosFuenteId_Jsonclick ;
      private string edtDatosFuenteImagenCedulaFiscal_Contenttype ;
      private string edtDatosFuenteImagenCedulaFiscal_Filename ;
      private string edtDatosFuenteImagenCedulaFiscal_Filetype ;
      private string edtDatosFuenteImagenCedulaFiscal_Internalname ;
      private string edtDatosFuenteImagenCedulaFiscal_Jsonclick ;
      private string edtDatosFuenteImagenCedulaFiscal_Parameters ;
      private string edtDatosFuenteIndicacionFactura_Internalname ;
      private string edtDatosFuenteLogo_Contenttype ;
      private string edtDatosFuenteLogo_Filename ;
      private string edtDatosFuenteLogo_Filetype ;
      private string edtDatosFuenteLogo_Internalname ;
      private string edtDatosFuenteLogo_Jsonclick ;
      private string edtDatosFuenteLogo_Parameters ;
      private string edtDatosFuenteNombreCompleto_Internalname ;
      private string edtDatosFuenteNombreCompleto_Jsonclick ;
      private string edtDatosFuenteNombre_Internalname ;
      private string edtDatosFuenteNombre_Jsonclick ;
      private string edtDatosFuenteNumExt_Internalname ;
      private string edtDatosFuenteNumExt_Jsonclick ;
      private string edtDatosFuenteNumInt_Internalname ;
      private string edtDatosFuenteNumInt_Jsonclick ;
      private string edtDatosFuentePais_Internalname ;
      private string edtDatosFuentePais_Jsonclick ;
      private string edtDatosFuenteRFC_Internalname ;
      private string edtDatosFuenteRFC_Jsonclick ;
      private string edtDatosFuenteRazonSocial_Internalname ;
      private string edtDatosFuenteRazonSocial_Jsonclick ;
      private string edtDatosFuenteRegimenFiscal_Internalname ;
      private string edtDatosFuenteRegimenFiscal_Jsonclick ;
      private string edtavCertificadologin_Internalname ;
      private string edtavCertificadologin_Jsonclick ;
      private string grpDatos_receptor_Internalname ;
      private string grpDatosseguridad_Internalname ;
      private string lblTextblockcertificadologin_Internalname ;
      private string lblTextblockcveftemt_Internalname ;
      private string lblTextblockdatosfuenteapellidomaterno_Internalname ;
      private string lblTextblockdatosfuenteapellidopaterno_Internalname ;
      private string lblTextblockdatosfuentearchivocertificado_Internalname ;
      private string lblTextblockdatosfuentearchivokey_Internalname ;
      private string lblTextblockdatosfuentecalle_Internalname ;
      private string lblTextblockdatosfuentecedulafiscal_Internalname ;
      private string lblTextblockdatosfuenteciudad_Internalname ;
      private string lblTextblockdatosfuenteclavecertificado_Internalname ;
      private string lblTextblockdatosfuentecodigopostal_Internalname ;
      private string lblTextblockdatosfuentecolonia_Internalname ;
      private string lblTextblockdatosfuentecurp_Internalname ;
      private string lblTextblockdatosfuenteestado_Internalname ;
      private string lblTextblockdatosfuenteid_Internalname ;
      private string lblTextblockdatosfuenteimagencedulafiscal_Internalname ;
      private string lblTextblockdatosfuenteindicacionfactura_Internalname ;
      private string lblTextblockdatosfuentelogo_Internalname ;
      private string lblTextblockdatosfuentenombre_Internalname ;
      private string lblTextblockdatosfuentenumext_Internalname ;
      private string lblTextblockdatosfuentenumint_Internalname ;
      private string lblTextblockdatosfuentepais_Internalname ;
      private string lblTextblockdatosfuenterazonsocial_Internalname ;
      private string lblTextblockdatosfuenteregimenfiscal_Internalname ;
      private string lblTextblockdatosfuenterfc_Internalname ;
      private string lblTextblockdatosfuentetipopersona_Internalname ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string tblActionscontainerbuttons_Internalname ;
      private string tblK2btabletrndataareacontainer_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      /// <summary>
      /// CSS class of the message list; set to K2BMessage after a successful insert or update.
      /// </summary>
      private string this_Class ;
      private GXCombobox cmbDatosFuenteTipoPersona ;
      /// <summary>
      /// Data stores taken by name from the context in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
   }
}
