/*
 * Runs one web transaction form over the FEFACTURAS invoice. A request enters through execute or
 * webExecute. INITTRN either hands an ajax dyncall on or sets up the status combo, and Process
 * turns the posted event name into one of the btn_ handlers. The handlers share several pieces of
 * state: the A values the form shows, the Z copies of what was last loaded, and the Gx_mode,
 * RcdFound9, AnyError and IsConfirmed flags. Each handler runs its next step only while AnyError
 * stays 0. Draw then writes the page's HTML from the same fields, after the mode rules have set
 * which buttons and fields are usable.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of tfacturasfull (the full invoice over FEFACTURAS, with its customer,
   /// issuer and series): constructors and entry, the button events, the insert and the
   /// mode rules around it, the drawing of the form and the page's fields.
   /// </summary>
   public partial class tfacturasfull
   {
      /// <summary>
      /// Standalone entry point. It builds its own GxContext and loads the data stores into that
      /// context before looking up TimbradoNomina and Default, so the two lookups come after the
      /// load. It then marks the object as the main one and applies the K2B3 theme that INITTRN
      /// sets again on every request.
      /// </summary>
      public tfacturasfull( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and the data stores already loaded in
      /// it, with IsMain false. LoadDataStores is not called and no theme is set here, so both come
      /// from whatever the caller's context already holds.
      /// </summary>
      public tfacturasfull( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; the work at the end of a request is done by cleanup, which webExecute calls
      /// on every path.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry point; it goes through executePrivate so that isStatic is cleared before the
      /// web cycle starts.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks this run as not static before the full webExecute cycle, which reads the request
         // and draws the page.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the status combo. It must exist before INITTRN adds its items and Draw renders it;
      /// webExecute ensures this by calling createObjects before anything else on the first
      /// request.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFacturasEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // initialized guards the one-time setup, so an instance that serves another request does
         // not recreate the combo or rerun initialize and lose the state it holds.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // INITENV runs before INITTRN. INITTRN may switch the request into ajax mode for a
         // dyncall, and that mode is what makes the test below skip the master page.
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is built and executed only when no web error was raised and the request
         // is not an ajax call; a dyncall therefore never draws the full page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built on the same handle, data stores and
            // HttpContext. setDataArea then hands it this form as its content before it executes,
            // so the form is drawn inside the master page.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // cleanup runs on every path through webExecute, including after a web error or an ajax
         // call.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         // Properties are initialised before the request parameters are read, so the dyncall
         // branch below also starts from initialised state.
         initialize_properties( ) ;
         // The first request parameter chooses the path. The literal "dyncall" puts the request
         // into ajax mode and sends the next parameter to dyncall. The method then returns before
         // the combo, meta data and flags below are set.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            dyncall( GetNextPar( ));
            return  ;
         }
         // The status combo gets four items in the order N, I, C and F. A117FacturasEstado holds
         // one of these codes, and the order decides which item the default below picks.
         cmbFacturasEstado.Name = "FACTURASESTADO";
         cmbFacturasEstado.WebTags = "";
         cmbFacturasEstado.addItem("N", "Nuevo", 0);
         cmbFacturasEstado.addItem("I", "Impreso", 0);
         cmbFacturasEstado.addItem("C", "Cancelada", 0);
         cmbFacturasEstado.addItem("F", "Finalizado", 0);
         // A status that is empty or only blanks (RTrim turns "   " into "") is given the combo's
         // item at position 1. This happens only when the combo has items, so a typed or loaded
         // status is never overwritten.
         if ( ( cmbFacturasEstado.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A117FacturasEstado)) )
         {
            A117FacturasEstado = cmbFacturasEstado.getItemValue(1);
         }
         Form.Meta.addItem("Description", "Facturas Full", 0) ;
         // Resets the per-request flags that Process checks before it dispatches an event. A set
         // wjLoc, an nUserReturn of 1 or a true wbErr would each stop the handler from running.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The initial focus is the CveFteMT key field. The handlers later move it to the key, to
         // SerieId, or clear it after a failed insert.
         GX_FocusControl = edtCveFteMT_Internalname;
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void Draw( )
      {
         // When a redirect is pending, nothing is written for this request.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The mode rules run before any HTML is written, because each control below reads its
         // _Enabled or _Visible field at the moment it is drawn. For example, in DSP mode
         // disable_std_buttons makes the attributes read-only first, so every field is drawn
         // disabled.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         // The message list is written after set_caption, so a confirmation prompt added there
         // appears on this page together with any errors left by the handler.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         sStyleString = "";
         // The outer table has three rows: the navigation buttons, the table of labelled fields,
         // and the action buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "BtnFirst";
         StyleString = "";
         TempTags = "";
         // The event string given to each button, such as "EFIRST.", is what Process later reads
         // from _EventName: the letter E, the event name, then a dot. A renamed event must keep
         // this shape and have a matching branch in Process.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "", "|<", bttBtn_first_Jsonclick, 5, "|<", "", StyleString, ClassString, bttBtn_first_Visible, 1, "standard", "EFIRST.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "", "<", bttBtn_previous_Jsonclick, 5, "<", "", StyleString, ClassString, bttBtn_previous_Visible, 1, "standard", "EPREVIOUS.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "", ">", bttBtn_next_Jsonclick, 5, ">", "", StyleString, ClassString, bttBtn_next_Visible, 1, "standard", "ENEXT.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "", ">|", bttBtn_last_Jsonclick, 5, ">|", "", StyleString, ClassString, bttBtn_last_Visible, 1, "standard", "ELAST.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         // The navigation and select buttons are always drawn enabled (a fixed 1); only their
         // _Visible fields can hide them.
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "", "Seleccionar", bttBtn_select_Jsonclick, 5, "Seleccionar", "", StyleString, ClassString, bttBtn_select_Visible, 1, "standard", "ESELECT.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The inner table holds the labelled fields. Each wb_label_1D9 call closes the previous
         // control's cell and row, opens a new row with the label, and leaves the control's cell
         // open.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute";
         wb_label_1D9( lblTextblock1_Internalname, "Fuente de datos", lblTextblock1_Jsonclick);
         // Char attributes are drawn through RTrim, so trailing blanks never reach the page.
         // CveFteMT is the first part of the key that the handlers compare with Z1CveFteMT.
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( A1CveFteMT), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock2_Internalname, "Factura", lblTextblock2_Jsonclick);
         // Numeric attributes are formatted by NToC to a fixed width with no decimals, then LTrim
         // removes any leading blanks. For example, FacturasId uses width 6, so 42 is sent as
         // "42". The other numbers use widths 10, 4 and 14.
         GxWebStd.gx_single_line_edit( context, edtFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), TempTags, "", "", "", "", edtFacturasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         // Get sits next to the key. Unlike the navigation buttons it has its own _Enabled field,
         // and it raises EGET., which reads the invoice by the typed key and reports an error if
         // none is found.
         GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "", "=>", bttBtn_get_Jsonclick, 5, "Obtener", "", StyleString, "BtnGet", bttBtn_get_Visible, bttBtn_get_Enabled, "standard", "EGET.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock3_Internalname, "Serie", lblTextblock3_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtSerieId_Internalname, StringUtil.RTrim( A95SerieId), StringUtil.RTrim( A95SerieId), TempTags, "", "", "", "", edtSerieId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieId_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock4_Internalname, "Folio", lblTextblock4_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtSerieFolioId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")), TempTags, "", "", "", "", edtSerieFolioId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock5_Internalname, "Serie y folio", lblTextblock5_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtSerieFolioFactura_Internalname, StringUtil.RTrim( A114SerieFolioFactura), StringUtil.RTrim( A114SerieFolioFactura), TempTags, "", "", "", "", edtSerieFolioFactura_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioFactura_Enabled, 0, 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock6_Internalname, "Año de aprobación", lblTextblock6_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtSerieAnoAprobacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")), TempTags, "", "", "", "", edtSerieAnoAprobacion_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieAnoAprobacion_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock7_Internalname, "Número de aprobación", lblTextblock7_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtSerieNoAprobacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")), TempTags, "", "", "", "", edtSerieNoAprobacion_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieNoAprobacion_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock8_Internalname, "Estado", lblTextblock8_Jsonclick);
         // The combo shows the entry that matches the RTrim-med A117FacturasEstado. Its enabled
         // state comes from the combo's own Enabled property, not from a separate _Enabled field.
         GxWebStd.gx_combobox_ctrl1( context, cmbFacturasEstado, cmbFacturasEstado_Internalname, StringUtil.RTrim( A117FacturasEstado), 1, cmbFacturasEstado_Jsonclick, 0, "", "char", "", 1, cmbFacturasEstado.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock9_Internalname, "Fecha de registro de factura", lblTextblock9_Jsonclick);
         // Dates are formatted with localUtil.Format and the "99/99/9999" picture. The hour fields
         // drawn next to them are plain char fields and are only RTrim-med.
         GxWebStd.gx_single_line_edit( context, edtFacturasFechaRegistro_Internalname, context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"), context.localUtil.Format( A118FacturasFechaRegistro, "99/99/9999"), TempTags, "", "", "", "", edtFacturasFechaRegistro_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasFechaRegistro_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock10_Internalname, "Hora de registro", lblTextblock10_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtFacturasFechaHoraRegistro_Internalname, StringUtil.RTrim( A119FacturasFechaHoraRegistro), StringUtil.RTrim( A119FacturasFechaHoraRegistro), TempTags, "", "", "", "", edtFacturasFechaHoraRegistro_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasFechaHoraRegistro_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock11_Internalname, "Fecha de impresión", lblTextblock11_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtFacturasFechaImpresion_Internalname, context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"), context.localUtil.Format( A120FacturasFechaImpresion, "99/99/9999"), TempTags, "", "", "", "", edtFacturasFechaImpresion_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasFechaImpresion_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock12_Internalname, "Hora de impresión", lblTextblock12_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtFacturasFechaHoraImpresion_Internalname, StringUtil.RTrim( A121FacturasFechaHoraImpresion), StringUtil.RTrim( A121FacturasFechaHoraImpresion), TempTags, "", "", "", "", edtFacturasFechaHoraImpresion_Jsonclick, 0, ClassString, StyleString, "", 1, edtFacturasFechaHoraImpresion_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock13_Internalname, "Sello digital", lblTextblock13_Jsonclick);
         // The seal and original-string texts are textareas 80 columns by 5 rows, and they are
         // written untrimmed.
         GxWebStd.gx_html_textarea( context, edtFacturasSelloDigital_Internalname, A122FacturasSelloDigital, "", TempTags, 0, 1, edtFacturasSelloDigital_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock14_Internalname, "Cadena original", lblTextblock14_Jsonclick);
         GxWebStd.gx_html_textarea( context, edtFacturasCadenaOriginal_Internalname, A123FacturasCadenaOriginal, "", TempTags, 0, 1, edtFacturasCadenaOriginal_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock15_Internalname, "Cliente", lblTextblock15_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), TempTags, "", "", "", "", edtClienteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock16_Internalname, "XML", lblTextblock16_Jsonclick);
         // The XML is drawn as a blob field from edtFacturasXML_Filename and its enabled flag, not
         // from the A124FacturasXML text.
         GxWebStd.gx_blob_field( context, edtFacturasXML_Internalname, edtFacturasXML_Filename, edtFacturasXML_Enabled, ClassString);
         wb_label_1D9( lblTextblock17_Internalname, "CURP", lblTextblock17_Jsonclick);
         // The rest of the rows show the customer's CURP, RFC, names and address.
         GxWebStd.gx_single_line_edit( context, edtClienteCURP_Internalname, StringUtil.RTrim( A8ClienteCURP), StringUtil.RTrim( A8ClienteCURP), TempTags, "", "", "", "", edtClienteCURP_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCURP_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock18_Internalname, "RFC", lblTextblock18_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), StringUtil.RTrim( A7ClienteRFC), TempTags, "", "", "", "", edtClienteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock19_Internalname, "Nombre completo", lblTextblock19_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), StringUtil.RTrim( A23ClienteNombreCompleto), TempTags, "", "", "", "", edtClienteNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock20_Internalname, "Nombre", lblTextblock20_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteNombre_Internalname, StringUtil.RTrim( A3ClienteNombre), StringUtil.RTrim( A3ClienteNombre), TempTags, "", "", "", "", edtClienteNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock21_Internalname, "Calle", lblTextblock21_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteCalle_Internalname, StringUtil.RTrim( A9ClienteCalle), StringUtil.RTrim( A9ClienteCalle), TempTags, "", "", "", "", edtClienteCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCalle_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock22_Internalname, "Número exterior", lblTextblock22_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteNumeroExt_Internalname, StringUtil.RTrim( A10ClienteNumeroExt), StringUtil.RTrim( A10ClienteNumeroExt), TempTags, "", "", "", "", edtClienteNumeroExt_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNumeroExt_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock23_Internalname, "Código postal", lblTextblock23_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteCodigoPostal_Internalname, StringUtil.RTrim( A12ClienteCodigoPostal), StringUtil.RTrim( A12ClienteCodigoPostal), TempTags, "", "", "", "", edtClienteCodigoPostal_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCodigoPostal_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock24_Internalname, "Colonia", lblTextblock24_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteColonia_Internalname, StringUtil.RTrim( A13ClienteColonia), StringUtil.RTrim( A13ClienteColonia), TempTags, "", "", "", "", edtClienteColonia_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteColonia_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock25_Internalname, "Estado", lblTextblock25_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClienteEstado_Internalname, StringUtil.RTrim( A15ClienteEstado), StringUtil.RTrim( A15ClienteEstado), TempTags, "", "", "", "", edtClienteEstado_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteEstado_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         wb_label_1D9( lblTextblock26_Internalname, "País", lblTextblock26_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtClientePais_Internalname, StringUtil.RTrim( A16ClientePais), StringUtil.RTrim( A16ClientePais), TempTags, "", "", "", "", edtClientePais_Jsonclick, 0, ClassString, StyleString, "", 1, edtClientePais_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturasFull.htm");
         // Closes the last field row that wb_label_1D9 left open, then the inner table. The next
         // line closes the outer cell that holds that table and opens the row for the action
         // buttons.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         StyleString = "";
         // Confirmar, Verificar and Eliminar take their _Enabled fields, which standaloneModal and
         // disable_std_buttons set from Gx_mode, and their _Visible fields, which
         // disable_std_buttons_dsp clears for a read-only invoice.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "", "Verificar", bttBtn_check_Jsonclick, 5, "Verificar", "", StyleString, "BtnCheck", bttBtn_check_Visible, bttBtn_check_Enabled, "standard", "ECHECK.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         // Cancelar and Ayuda are always enabled. Their events ECANCEL. and EHELP. match none of
         // the branches in Process, so posting them only marks the request as handled.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 5, "Ayuda", "", StyleString, "BtnHelp", bttBtn_help_Visible, 1, "standard", "EHELP.", TempTags, "", context.GetButtonType( ), "HLP_TFacturasFull.htm");
         // Closes the action row and the outer table that gx_table_start opened at the top of
         // Draw.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Closes the previous field row (unless it is the first), then writes a row with the text
      /// block and opens the cell of its control.
      /// </summary>
      protected void wb_label_1D9( String sLblName ,
                                   String sCaption ,
                                   String sJsonclick )
      {
         // The first row is recognised by comparing the label id with lblTextblock1_Internalname,
         // so Textblock1 must stay the first label drawn, or an extra closing tag would come
         // before the first row.
         if ( StringUtil.StrCmp(sLblName, lblTextblock1_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         // Example: the Factura label writes "</td></tr>" to close the CveFteMT row, then
         // "<tr><td>", the label, and "</td><td>". The FacturasId cell stays open for the edit
         // control that follows.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sJsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TFacturasFull.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void UserMain( )
      {
         // The only startup step is standaloneStartup.
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Runs the server-side startup, then the same mode rules that Draw applies. The button and
      /// field states are therefore set before any event handler reads or changes them.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      protected void Process( )
      {
         // Only a POST that has not yet been handled in this request is decoded. GET requests and
         // repeated passes skip event dispatch entirely.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            // The event name comes from the _EventName form field. The grid and row ids are read
            // alongside it.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." splits into type "E" and the rest "ENTER.". The trailing dot
               // is then removed to give "ENTER". A name without the E prefix or without the
               // closing dot is not dispatched.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // No handler runs if a redirect location is already set, if the user has
                  // returned, or if wbErr was raised earlier in the request.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     // wbHandled is set before the handler runs, so the same request is not
                     // dispatched a second time while the handler is working.
                     context.wbHandled = 1;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
                     {
                        btn_Check( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        // LSCR is the only event here that no button in Draw raises; it runs
                        // AfterKeyLoadScreen.
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Any non-empty event name marks the request as handled, whether it matched a
               // branch or not.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // AfterTrn does work only once per finished transaction. trnEnded is cleared at once, so
         // a second call in the same request does nothing unless trnEnded is set again.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            // The mode rules are applied again so the button states match the mode that the
            // transaction left behind.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // After an insert the form is cleared by InitAll1D9. The mode rules then run again
               // for the blank record, which is still in INS mode.
               InitAll1D9( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      protected void disable_std_buttons( )
      {
         // Insert mode disables Delete because there is no stored row to delete yet. Update and
         // delete modes leave the buttons as standaloneModal set them.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            // Display mode makes every attribute read-only. The buttons stay as they are;
            // disable_std_buttons_dsp is the variant that also hides them.
            DisableAttributes1D9( ) ;
         }
      }

      /// <summary>
      /// An invoice opened to be viewed only: the buttons that change it are hidden and its fields
      /// are read-only.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         // Visibility is cleared, not just the enabled state, so Confirmar, Verificar and Eliminar
         // are not drawn at all for a read-only invoice.
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         bttBtn_delete_Visible = 0;
         DisableAttributes1D9( ) ;
      }

      protected void set_caption( )
      {
         // The second-stage prompt is added only after a confirmation with no errors. With
         // IsConfirmed 1 and AnyError 0, a delete asks the user to confirm the deletion and any
         // other mode asks for confirmation. In every other case nothing is added.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      protected void CONFIRM_1D0( )
      {
         // Validation runs in stages. BeforeValidate1D9 comes first, and each later stage is
         // skipped as soon as AnyError becomes 1.
         BeforeValidate1D9( ) ;
         if ( AnyError == 0 )
         {
            // In delete mode only the delete controls run. Every other mode checks the extended
            // table (customer, issuer and series) and closes those cursors straight away so the
            // validation leaves none open.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1D9( ) ;
            }
            else
            {
               CheckExtendedTable1D9( ) ;
               CloseExtendedTableCursors1D9( ) ;
            }
         }
         // IsConfirmed becomes 1 only when every stage left AnyError at 0. set_caption then adds
         // the prompt asking the user to confirm.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Called after a successful insert. It has no body, so the caption is left as it is.
      /// </summary>
      protected void ResetCaption1D0( )
      {
      }

      /// <summary>
      /// The saved copies (Z) of the invoice's columns: with 7 those the key read (T001D3) found,
      /// or in insert mode the values typed; with -7 every attribute as loaded.
      /// </summary>
      protected void ZM1D9( short GX_JID )
      {
         // Key 0 takes the same branch as key 7. Insert1D9 calls ZM1D9(0) to refresh these copies
         // just before it writes.
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the copies are read from row 0 of the T001D3 buffers. That
            // cursor must therefore have been read for the current key before this call, or the
            // copies would hold another row's values.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z117FacturasEstado = T001D3_A117FacturasEstado[0];
               Z118FacturasFechaRegistro = T001D3_A118FacturasFechaRegistro[0];
               Z119FacturasFechaHoraRegistro = T001D3_A119FacturasFechaHoraRegistro[0];
               Z120FacturasFechaImpresion = T001D3_A120FacturasFechaImpresion[0];
               Z121FacturasFechaHoraImpresion = T001D3_A121FacturasFechaHoraImpresion[0];
               Z167FacturasUUID = T001D3_A167FacturasUUID[0];
               Z168FacturasFechaTimbrado = T001D3_A168FacturasFechaTimbrado[0];
               Z169FacturasHoraTimbrado = T001D3_A169FacturasHoraTimbrado[0];
               Z171FacturasCorreoElectronico = T001D3_A171FacturasCorreoElectronico[0];
               Z172FacturasUsuarioRegistro = T001D3_A172FacturasUsuarioRegistro[0];
               Z174FacturasFechaCancela = T001D3_A174FacturasFechaCancela[0];
               Z176FacturasUsuarioCancela = T001D3_A176FacturasUsuarioCancela[0];
               Z175FacturasHoraCancela = T001D3_A175FacturasHoraCancela[0];
               Z190ConfProcesoTimbradoId = T001D3_A190ConfProcesoTimbradoId[0];
               Z473ConfProcesoTimbradoPerEje = T001D3_A473ConfProcesoTimbradoPerEje[0];
               Z474ConfProcesoTimbradoPeriodo = T001D3_A474ConfProcesoTimbradoPeriodo[0];
               Z236FacturasTipoComprobante = T001D3_A236FacturasTipoComprobante[0];
               Z510FacturasFacturaOrigenId = T001D3_A510FacturasFacturaOrigenId[0];
               Z468FacturasObservRecibo = T001D3_A468FacturasObservRecibo[0];
               Z308FacturasFormaDePago = T001D3_A308FacturasFormaDePago[0];
               Z469FacturaReferenciaPago = T001D3_A469FacturaReferenciaPago[0];
               Z513TimbradoNominaProceso = T001D3_A513TimbradoNominaProceso[0];
               Z463FacturasMetodoPago = T001D3_A463FacturasMetodoPago[0];
               Z464FacturasUsoCFDI = T001D3_A464FacturasUsoCFDI[0];
               Z465FacturasOrigenParcialidad = T001D3_A465FacturasOrigenParcialidad[0];
               Z466FacturasSerieParcialidad = T001D3_A466FacturasSerieParcialidad[0];
               Z467FacturasFolioParcialidad = T001D3_A467FacturasFolioParcialidad[0];
               Z2ClienteId = T001D3_A2ClienteId[0];
               Z63DatosFuenteId = T001D3_A63DatosFuenteId[0];
               Z95SerieId = T001D3_A95SerieId[0];
               Z96SerieFolioId = T001D3_A96SerieFolioId[0];
               Z178ConfTimCFDINominaId = T001D3_A178ConfTimCFDINominaId[0];
               Z181ConfTimCFDINominaPeriodoEje = T001D3_A181ConfTimCFDINominaPeriodoEje[0];
               Z182ConfTimCFDINominaPeriodo = T001D3_A182ConfTimCFDINominaPeriodo[0];
            }
            else
            {
               // In insert mode there is no stored row, so the typed values become the copies. A
               // and Z are then equal for every column that the concurrency check compares.
               Z117FacturasEstado = A117FacturasEstado;
               Z118FacturasFechaRegistro = A118FacturasFechaRegistro;
               Z119FacturasFechaHoraRegistro = A119FacturasFechaHoraRegistro;
               Z120FacturasFechaImpresion = A120FacturasFechaImpresion;
               Z121FacturasFechaHoraImpresion = A121FacturasFechaHoraImpresion;
               Z167FacturasUUID = A167FacturasUUID;
               Z168FacturasFechaTimbrado = A168FacturasFechaTimbrado;
               Z169FacturasHoraTimbrado = A169FacturasHoraTimbrado;
               Z171FacturasCorreoElectronico = A171FacturasCorreoElectronico;
               Z172FacturasUsuarioRegistro = A172FacturasUsuarioRegistro;
               Z174FacturasFechaCancela = A174FacturasFechaCancela;
               Z176FacturasUsuarioCancela = A176FacturasUsuarioCancela;
               Z175FacturasHoraCancela = A175FacturasHoraCancela;
               Z190ConfProcesoTimbradoId = A190ConfProcesoTimbradoId;
               Z473ConfProcesoTimbradoPerEje = A473ConfProcesoTimbradoPerEje;
               Z474ConfProcesoTimbradoPeriodo = A474ConfProcesoTimbradoPeriodo;
               Z236FacturasTipoComprobante = A236FacturasTipoComprobante;
               Z510FacturasFacturaOrigenId = A510FacturasFacturaOrigenId;
               Z468FacturasObservRecibo = A468FacturasObservRecibo;
               Z308FacturasFormaDePago = A308FacturasFormaDePago;
               Z469FacturaReferenciaPago = A469FacturaReferenciaPago;
               Z513TimbradoNominaProceso = A513TimbradoNominaProceso;
               Z463FacturasMetodoPago = A463FacturasMetodoPago;
               Z464FacturasUsoCFDI = A464FacturasUsoCFDI;
               Z465FacturasOrigenParcialidad = A465FacturasOrigenParcialidad;
               Z466FacturasSerieParcialidad = A466FacturasSerieParcialidad;
               Z467FacturasFolioParcialidad = A467FacturasFolioParcialidad;
               Z2ClienteId = A2ClienteId;
               Z63DatosFuenteId = A63DatosFuenteId;
               Z95SerieId = A95SerieId;
               Z96SerieFolioId = A96SerieFolioId;
               Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
               Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje;
               Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo;
            }
         }
         // Unlike key 7, this branch also copies the key, the long text and file columns, and the
         // customer, series approval and data-source columns that belong to the related tables.
         if ( GX_JID == -7 )
         {
            Z93FacturasId = A93FacturasId;
            Z117FacturasEstado = A117FacturasEstado;
            Z118FacturasFechaRegistro = A118FacturasFechaRegistro;
            Z119FacturasFechaHoraRegistro = A119FacturasFechaHoraRegistro;
            Z120FacturasFechaImpresion = A120FacturasFechaImpresion;
            Z121FacturasFechaHoraImpresion = A121FacturasFechaHoraImpresion;
            Z122FacturasSelloDigital = A122FacturasSelloDigital;
            Z123FacturasCadenaOriginal = A123FacturasCadenaOriginal;
            Z167FacturasUUID = A167FacturasUUID;
            Z173FacturasSelloSAT = A173FacturasSelloSAT;
            Z168FacturasFechaTimbrado = A168FacturasFechaTimbrado;
            Z169FacturasHoraTimbrado = A169FacturasHoraTimbrado;
            Z124FacturasXML = A124FacturasXML;
            Z170FacturasXMLCadena = A170FacturasXMLCadena;
            Z171FacturasCorreoElectronico = A171FacturasCorreoElectronico;
            Z172FacturasUsuarioRegistro = A172FacturasUsuarioRegistro;
            Z174FacturasFechaCancela = A174FacturasFechaCancela;
            Z176FacturasUsuarioCancela = A176FacturasUsuarioCancela;
            Z175FacturasHoraCancela = A175FacturasHoraCancela;
            Z177FacturasSelloCancela = A177FacturasSelloCancela;
            Z504FacturasArchivoPDF = A504FacturasArchivoPDF;
            Z507FacturasArchivoXML = A507FacturasArchivoXML;
            Z190ConfProcesoTimbradoId = A190ConfProcesoTimbradoId;
            Z473ConfProcesoTimbradoPerEje = A473ConfProcesoTimbradoPerEje;
            Z474ConfProcesoTimbradoPeriodo = A474ConfProcesoTimbradoPeriodo;
            Z236FacturasTipoComprobante = A236FacturasTipoComprobante;
            Z510FacturasFacturaOrigenId = A510FacturasFacturaOrigenId;
            Z468FacturasObservRecibo = A468FacturasObservRecibo;
            Z308FacturasFormaDePago = A308FacturasFormaDePago;
            Z469FacturaReferenciaPago = A469FacturaReferenciaPago;
            Z513TimbradoNominaProceso = A513TimbradoNominaProceso;
            Z463FacturasMetodoPago = A463FacturasMetodoPago;
            Z464FacturasUsoCFDI = A464FacturasUsoCFDI;
            Z465FacturasOrigenParcialidad = A465FacturasOrigenParcialidad;
            Z466FacturasSerieParcialidad = A466FacturasSerieParcialidad;
            Z467FacturasFolioParcialidad = A467FacturasFolioParcialidad;
            Z506FacturasArchivoPDFExtension = A506FacturasArchivoPDFExtension;
            Z509FacturasArchivoXMLExtension = A509FacturasArchivoXMLExtension;
            Z505FacturasArchivoPDFNombre = A505FacturasArchivoPDFNombre;
            Z508FacturasArchivoXMLNombre = A508FacturasArchivoXMLNombre;
            Z1CveFteMT = A1CveFteMT;
            Z2ClienteId = A2ClienteId;
            Z63DatosFuenteId = A63DatosFuenteId;
            Z95SerieId = A95SerieId;
            Z96SerieFolioId = A96SerieFolioId;
            Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
            Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje;
            Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo;
            Z115SerieAnoAprobacion = A115SerieAnoAprobacion;
            Z116SerieNoAprobacion = A116SerieNoAprobacion;
            Z8ClienteCURP = A8ClienteCURP;
            Z7ClienteRFC = A7ClienteRFC;
            Z3ClienteNombre = A3ClienteNombre;
            Z9ClienteCalle = A9ClienteCalle;
            Z10ClienteNumeroExt = A10ClienteNumeroExt;
            Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
            Z13ClienteColonia = A13ClienteColonia;
            Z15ClienteEstado = A15ClienteEstado;
            Z16ClientePais = A16ClientePais;
            Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
            Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
            Z17ClienteTipoPersona = A17ClienteTipoPersona;
            Z6ClienteRazonSocial = A6ClienteRazonSocial;
            Z67DatosFuenteRazonSocial = A67DatosFuenteRazonSocial;
            Z68DatosFuenteRFC = A68DatosFuenteRFC;
            Z70DatosFuenteCURP = A70DatosFuenteCURP;
            Z71DatosFuenteCalle = A71DatosFuenteCalle;
            Z72DatosFuenteNumExt = A72DatosFuenteNumExt;
            Z74DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
            Z75DatosFuenteColonia = A75DatosFuenteColonia;
            Z77DatosFuenteEstado = A77DatosFuenteEstado;
            Z78DatosFuentePais = A78DatosFuentePais;
         }
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen is reset to 0 each time the mode rules are applied again.
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
         // Delete is off only in insert mode. Example: INS gives bttBtn_delete_Enabled 0; UPD, DLT
         // and DSP give 1.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Enabled = 1;
         }
         // Confirmar and Verificar are off only in display mode. Example: DSP gives 0 for both;
         // INS, UPD and DLT give 1.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            bttBtn_check_Enabled = 0;
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            bttBtn_check_Enabled = 1;
         }
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 marks Enter. Get, Select's siblings and the navigation buttons use 2, and
         // Check uses 3.
         nKeyPressed = 1;
         // The branches below read RcdFound9 after GetKey1D9. A value of 1 leads to the found-key
         // cases; any other value leads to the not-found cases.
         GetKey1D9( ) ;
         if ( RcdFound9 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // In insert mode a found key is a duplicate. An error is reported, focus returns to
               // CveFteMT and nothing is written.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
            {
               // The key was edited after loading. The loaded key is put back from the Z copies
               // and the user is asked to Get first, so an update never lands on an invoice other
               // than the one that was loaded. Example: Z93FacturasId 42 and A93FacturasId 43
               // restores 42.
               A1CveFteMT = Z1CveFteMT;
               A93FacturasId = Z93FacturasId;
               n93FacturasId = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In delete mode the found invoice is deleted and AfterTrn is called here as well
               // as at the end of the method. Because AfterTrn clears trnEnded, only the first of
               // the two calls can do work.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               // In any other mode, with the loaded key unchanged, Enter becomes an update of that
               // invoice.
               Gx_mode = "UPD";
               Update1D9( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         else
         {
            // No row was found. An edited key, or any mode other than UPD, becomes an insert.
            // Example: Gx_mode UPD with A93FacturasId and Z93FacturasId both 42 and CveFteMT
            // unchanged does not insert and takes the else branch instead.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               Gx_mode = "INS";
               GX_FocusControl = edtCveFteMT_Internalname;
               Insert1D9( ) ;
               if ( AnyError == 1 )
               {
                  // After a failed insert the focus is cleared instead of being sent to the key
                  // field.
                  GX_FocusControl = "";
               }
            }
            else
            {
               // The form is still in UPD mode with the loaded key unchanged, but no row was
               // found, so the invoice was removed after it was loaded. This is reported as an
               // error.
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         // Runs on every path; it does work only when trnEnded was set by the transaction that
         // just ran.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only the invoice that was loaded. If the key was edited it is reset to the loaded
      /// one and nothing is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         // The typed key must equal the loaded Z key. Example: Z93FacturasId 42 and A93FacturasId
         // 43 puts 42 back, reports that a Get is needed before deleting, and deletes nothing.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            A93FacturasId = Z93FacturasId;
            n93FacturasId = false;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // On any error, whether from the key test or from the delete itself, the form returns to
         // update mode on the same invoice.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         // The invoice is read again by key and the open cursors are closed on every path, whether
         // a deletion took place or not.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Validation only: the same branches as btn_enter with the check routines, then a rollback
      /// so nothing is kept.
      /// </summary>
      protected void btn_Check( )
      {
         // nKeyPressed 3 marks Check. IsConfirmed is cleared first so an earlier confirmation
         // cannot carry over into this pass.
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1D9( ) ;
         if ( RcdFound9 == 1 )
         {
            // The branches match btn_enter's, but each one runs the validation routine instead of
            // writing. A duplicate key in insert mode is still reported.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
            {
               A1CveFteMT = Z1CveFteMT;
               A93FacturasId = Z93FacturasId;
               n93FacturasId = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode validates through delete_Check. CONFIRM_1D0 then runs the delete
               // controls instead of the table checks.
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               // The same choice btn_enter makes: an edited key, or any mode but UPD, is validated
               // as an insert.
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         // The three cursors are closed and the TFacturasFull data stores rolled back on every
         // path, so nothing that the checks read or wrote is kept.
         pr_default.close(26);
         pr_default.close(27);
         pr_default.close(25);
         context.RollbackDataStores("TFacturasFull");
         // After a check the focus goes to SerieId rather than to the key.
         GX_FocusControl = edtSerieId_Internalname;
      }

      protected void insert_Check( )
      {
         // Runs the confirmation pass for its errors and messages, then clears IsConfirmed. A
         // check therefore never leaves the form waiting for the second confirmation that
         // set_caption would ask for.
         CONFIRM_1D0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         // Update checking is the same pass, because CONFIRM_1D0 itself branches on Gx_mode.
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         // Delete checking also goes through insert_Check. With Gx_mode DLT, CONFIRM_1D0 runs
         // OnDeleteControls1D9 instead of the extended-table checks.
         insert_Check( ) ;
      }

      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Reads by the typed key. Here a RcdFound9 of 0 is an error that sets AnyError, while the
         // navigation buttons only add an informational message when nothing is found.
         getEqualNoModal( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
         }
         GX_FocusControl = edtSerieId_Internalname;
         // The mode rules are applied again after the read; for example, Delete becomes enabled
         // unless the mode is INS.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Starts the scan. A RcdFound9 of 0 means there is nothing to browse, and that is
         // reported with severity 0 so AnyError is not touched.
         ScanStart1D9( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtSerieId_Internalname;
         // The scan is ended before getByPrimaryKey reads the form again, whatever the outcome.
         ScanEnd1D9( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Both Previous and Next finish in btn_moved1D9, so their message, mode switch and reload
         // stay the same.
         move_previous( ) ;
         btn_moved1D9( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         btn_moved1D9( ) ;
      }

      /// <summary>
      /// Common end of the previous and next buttons: with no invoice to move to only an
      /// informational message is added; the reload runs either way.
      /// </summary>
      protected void btn_moved1D9( )
      {
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // A row was found, so the form switches to update mode on it.
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtSerieId_Internalname;
         // The form is read again by key and the mode rules are applied again, whether or not a
         // row was found.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1D9( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Calls ScanNext1D9 until RcdFound9 becomes 0. The mode is then set to UPD, even
            // though the flag reads 0 at that point.
            while ( RcdFound9 != 0 )
            {
               ScanNext1D9( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtSerieId_Internalname;
         // As in btn_first, the scan is ended before the form is read again by key.
         ScanEnd1D9( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Select only reads by the typed key. Unlike Get it does not set nKeyPressed, does not
         // report a missing key and does not apply the mode rules again.
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Outside insert mode the invoice is read again WITH (UPDLOCK) and compared with the Z
      /// copies the form carried: a missing or changed row is refused, a locked one reported.
      /// </summary>
      protected void CheckOptimisticConcurrency1D9( )
      {
         // Insert mode skips the check because there is no stored row to compare with. Insert1D9
         // still calls this method, and in that mode it returns without reading anything.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T001D20 */
            pr_default.execute(18, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            // A lock status from the re-read is reported as a locked FEFACTURAS record, and the
            // method returns before any comparison.
            if ( (pr_default.getStatus(18) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEFACTURAS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc starts false and carries a mismatch from one test to the next, because the
            // comparisons are split over four conditions. Only the fourth condition adds the
            // message.
            Gx_longc = false;
            // A not-found status short-circuits the test before any T001D20 value is read.
            // Example: if only Z2ClienteId differs from the re-read row, the first three tests
            // stay false and the fourth, seeing the different ClienteId, reports the record as
            // changed.
            if ( (pr_default.getStatus(18) == 101) || ( StringUtil.StrCmp(Z117FacturasEstado, T001D20_A117FacturasEstado[0]) != 0 ) || ( Z118FacturasFechaRegistro != T001D20_A118FacturasFechaRegistro[0] ) || ( StringUtil.StrCmp(Z119FacturasFechaHoraRegistro, T001D20_A119FacturasFechaHoraRegistro[0]) != 0 ) || ( Z120FacturasFechaImpresion != T001D20_A120FacturasFechaImpresion[0] ) || ( StringUtil.StrCmp(Z121FacturasFechaHoraImpresion, T001D20_A121FacturasFechaHoraImpresion[0]) != 0 ) || ( StringUtil.StrCmp(Z167FacturasUUID, T001D20_A167FacturasUUID[0]) != 0 ) || ( Z168FacturasFechaTimbrado != T001D20_A168FacturasFechaTimbrado[0] ) || ( StringUtil.StrCmp(Z169FacturasHoraTimbrado, T001D20_A169FacturasHoraTimbrado[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z171FacturasCorreoElectronico, T001D20_A171FacturasCorreoElectronico[0]) != 0 ) || ( StringUtil.StrCmp(Z172FacturasUsuarioRegistro, T001D20_A172FacturasUsuarioRegistro[0]) != 0 ) || ( Z174FacturasFechaCancela != T001D20_A174FacturasFechaCancela[0] ) || ( StringUtil.StrCmp(Z176FacturasUsuarioCancela, T001D20_A176FacturasUsuarioCancela[0]) != 0 ) || ( StringUtil.StrCmp(Z175FacturasHoraCancela, T001D20_A175FacturasHoraCancela[0]) != 0 ) || ( Z190ConfProcesoTimbradoId != T001D20_A190ConfProcesoTimbradoId[0] ) || ( Z473ConfProcesoTimbradoPerEje != T001D20_A473ConfProcesoTimbradoPerEje[0] ) || ( Z474ConfProcesoTimbradoPeriodo != T001D20_A474ConfProcesoTimbradoPeriodo[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z236FacturasTipoComprobante, T001D20_A236FacturasTipoComprobante[0]) != 0 ) || ( Z510FacturasFacturaOrigenId != T001D20_A510FacturasFacturaOrigenId[0] ) || ( StringUtil.StrCmp(Z468FacturasObservRecibo, T001D20_A468FacturasObservRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z308FacturasFormaDePago, T001D20_A308FacturasFormaDePago[0]) != 0 ) || ( StringUtil.StrCmp(Z469FacturaReferenciaPago, T001D20_A469FacturaReferenciaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z513TimbradoNominaProceso, T001D20_A513TimbradoNominaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z463FacturasMetodoPago, T001D20_A463FacturasMetodoPago[0]) != 0 ) || ( StringUtil.StrCmp(Z464FacturasUsoCFDI, T001D20_A464FacturasUsoCFDI[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z465FacturasOrigenParcialidad != T001D20_A465FacturasOrigenParcialidad[0] ) || ( StringUtil.StrCmp(Z466FacturasSerieParcialidad, T001D20_A466FacturasSerieParcialidad[0]) != 0 ) || ( StringUtil.StrCmp(Z467FacturasFolioParcialidad, T001D20_A467FacturasFolioParcialidad[0]) != 0 ) || ( Z2ClienteId != T001D20_A2ClienteId[0] ) || ( Z63DatosFuenteId != T001D20_A63DatosFuenteId[0] ) || ( StringUtil.StrCmp(Z95SerieId, T001D20_A95SerieId[0]) != 0 ) || ( Z96SerieFolioId != T001D20_A96SerieFolioId[0] ) || ( Z178ConfTimCFDINominaId != T001D20_A178ConfTimCFDINominaId[0] ) || ( Z181ConfTimCFDINominaPeriodoEje != T001D20_A181ConfTimCFDINominaPeriodoEje[0] ) || ( Z182ConfTimCFDINominaPeriodo != T001D20_A182ConfTimCFDINominaPeriodo[0] ) )
            {
               // Only the columns that ZM1D9 copies for key 7 are compared. The seal,
               // original-string, XML and file columns are not part of this test.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEFACTURAS"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert1D9( )
      {
         // Each stage runs only while AnyError is 0, so the first failure stops the rest. The
         // extended-table cursors are still closed at the end of the method.
         BeforeValidate1D9( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1D9( ) ;
         }
         if ( AnyError == 0 )
         {
            // The Z copies are refreshed before the concurrency check. In insert mode they take
            // the typed values.
            ZM1D9( 0) ;
            CheckOptimisticConcurrency1D9( ) ;
            if ( AnyError == 0 )
            {
               // AfterConfirm1D9 and then BeforeInsert1D9 run only after the check passes. A
               // failure in BeforeInsert1D9 is reported below as an unexpected error.
               AfterConfirm1D9( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1D9( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Update SDT FacturasArchivoPDF file names */
                     A506FacturasArchivoPDFExtension = A504FacturasArchivoPDF_Filetype;
                     // The type and file name captured with each upload are stored in the
                     // extension and name columns, with their null flags cleared, just before the
                     // write. Example: an uploaded PDF whose type is "pdf" gives
                     // A506FacturasArchivoPDFExtension "pdf".
                     n506FacturasArchivoPDFExtension = false;
                     /* Update SDT FacturasArchivoXML file names */
                     A509FacturasArchivoXMLExtension = A507FacturasArchivoXML_Filetype;
                     n509FacturasArchivoXMLExtension = false;
                     /* Update SDT FacturasArchivoPDF file names */
                     A505FacturasArchivoPDFNombre = A504FacturasArchivoPDF_Filename;
                     n505FacturasArchivoPDFNombre = false;
                     /* Update SDT FacturasArchivoXML file names */
                     A508FacturasArchivoXMLNombre = A507FacturasArchivoXML_Filename;
                     n508FacturasArchivoXMLNombre = false;
                     /* Using cursor T001D21 */
                     pr_default.execute(19, new Object[] {n93FacturasId, A93FacturasId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A167FacturasUUID, A173FacturasSelloSAT, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, n124FacturasXML, A124FacturasXML, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A174FacturasFechaCancela, A176FacturasUsuarioCancela, A175FacturasHoraCancela, A177FacturasSelloCancela, n504FacturasArchivoPDF, A504FacturasArchivoPDF, n507FacturasArchivoXML, A507FacturasArchivoXML, n190ConfProcesoTimbradoId, A190ConfProcesoTimbradoId, n473ConfProcesoTimbradoPerEje, A473ConfProcesoTimbradoPerEje, n474ConfProcesoTimbradoPeriodo, A474ConfProcesoTimbradoPeriodo, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n510FacturasFacturaOrigenId, A510FacturasFacturaOrigenId, n468FacturasObservRecibo, A468FacturasObservRecibo, n308FacturasFormaDePago, A308FacturasFormaDePago, n469FacturaReferenciaPago, A469FacturaReferenciaPago, n513TimbradoNominaProceso, A513TimbradoNominaProceso, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n506FacturasArchivoPDFExtension, A506FacturasArchivoPDFExtension, n509FacturasArchivoXMLExtension, A509FacturasArchivoXMLExtension, n505FacturasArchivoPDFNombre, A505FacturasArchivoPDFNombre, n508FacturasArchivoXMLNombre, A508FacturasArchivoXMLNombre, A1CveFteMT, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A95SerieId, A96SerieFolioId, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
                     // The insert runs through cursor 19, with each nullable value preceded by its
                     // n flag. The cursor is closed before its status is read, and status 1 is
                     // reported as a duplicate primary key.
                     pr_default.close(19);
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     // Only an insert with no error reaches the after-insert rules: the success
                     // message is added, then ResetCaption1D0 is called.
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption1D0( ) ;
                        /* End of After( insert) rules */
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1D9 set AnyError. It adds an unexpected-error
                     // message and keeps AnyError at 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load1D9 runs instead of the write when the concurrency check set an error.
               Load1D9( ) ;
            }
            // EndLevel1D9 runs after both the write and the Load1D9 branch, but not when
            // validation failed earlier.
            EndLevel1D9( ) ;
         }
         // Closes the extended-table cursors on every path, including after a validation error.
         CloseExtendedTableCursors1D9( ) ;
      }

      /// <summary>
      /// Current attribute values (the A prefix). They are what the form shows and what the cursors
      /// read and write. The handlers compare the key parts, and the concurrency check compares
      /// many columns, against the matching Z copies.
      /// </summary>
      private decimal A100FacturaDetalleSubTotal ;
      private decimal A101FacturaDetalleImpuesto ;
      private decimal A109FacturaDetalleTotal ;
      private string A10ClienteNumeroExt ;
      private string A114SerieFolioFactura ;
      private short A115SerieAnoAprobacion ;
      private long A116SerieNoAprobacion ;
      /// <summary>
      /// Status code: one of the combo values N, I, C or F. INITTRN gives it the combo's item at
      /// position 1 when it is blank.
      /// </summary>
      private string A117FacturasEstado ;
      private DateTime A118FacturasFechaRegistro ;
      private string A119FacturasFechaHoraRegistro ;
      private DateTime A120FacturasFechaImpresion ;
      private string A121FacturasFechaHoraImpresion ;
      private string A122FacturasSelloDigital ;
      private string A123FacturasCadenaOriginal ;
      private string A124FacturasXML ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A15ClienteEstado ;
      private string A167FacturasUUID ;
      private DateTime A168FacturasFechaTimbrado ;
      private string A169FacturasHoraTimbrado ;
      private string A16ClientePais ;
      private string A170FacturasXMLCadena ;
      private string A171FacturasCorreoElectronico ;
      private string A172FacturasUsuarioRegistro ;
      private string A173FacturasSelloSAT ;
      private DateTime A174FacturasFechaCancela ;
      private string A175FacturasHoraCancela ;
      private string A176FacturasUsuarioCancela ;
      private string A177FacturasSelloCancela ;
      private int A178ConfTimCFDINominaId ;
      private string A17ClienteTipoPersona ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A182ConfTimCFDINominaPeriodo ;
      private int A190ConfProcesoTimbradoId ;
      /// <summary>
      /// A1CveFteMT together with A93FacturasId is the key that btn_enter, btn_Check and btn_delete
      /// compare with Z1CveFteMT and Z93FacturasId.
      /// </summary>
      private string A1CveFteMT ;
      private string A236FacturasTipoComprobante ;
      private string A23ClienteNombreCompleto ;
      private long A2ClienteId ;
      private string A308FacturasFormaDePago ;
      private string A3ClienteNombre ;
      private string A463FacturasMetodoPago ;
      private string A464FacturasUsoCFDI ;
      private int A465FacturasOrigenParcialidad ;
      private string A466FacturasSerieParcialidad ;
      private string A467FacturasFolioParcialidad ;
      private string A468FacturasObservRecibo ;
      private string A469FacturaReferenciaPago ;
      private short A473ConfProcesoTimbradoPerEje ;
      private short A474ConfProcesoTimbradoPeriodo ;
      private string A4ClienteApellidoPaterno ;
      /// <summary>
      /// A504 and A507 hold the uploaded files. Their _Filename and _Filetype companions are copied
      /// by Insert1D9 into the name and extension columns just before the write.
      /// </summary>
      private string A504FacturasArchivoPDF ;
      private string A504FacturasArchivoPDF_Filename ;
      private string A504FacturasArchivoPDF_Filetype ;
      private string A505FacturasArchivoPDFNombre ;
      private string A506FacturasArchivoPDFExtension ;
      private string A507FacturasArchivoXML ;
      private string A507FacturasArchivoXML_Filename ;
      private string A507FacturasArchivoXML_Filetype ;
      private string A508FacturasArchivoXMLNombre ;
      private string A509FacturasArchivoXMLExtension ;
      private int A510FacturasFacturaOrigenId ;
      private decimal A511FacturasTotal ;
      private string A513TimbradoNominaProceso ;
      private string A5ClienteApellidoMaterno ;
      private int A63DatosFuenteId ;
      private string A67DatosFuenteRazonSocial ;
      private string A68DatosFuenteRFC ;
      private string A6ClienteRazonSocial ;
      private string A70DatosFuenteCURP ;
      private string A71DatosFuenteCalle ;
      private string A72DatosFuenteNumExt ;
      private string A74DatosFuenteCodigoPostal ;
      private string A75DatosFuenteColonia ;
      private string A77DatosFuenteEstado ;
      private string A78DatosFuentePais ;
      private string A7ClienteRFC ;
      private string A8ClienteCURP ;
      private int A93FacturasId ;
      private string A95SerieId ;
      private long A96SerieFolioId ;
      private string A9ClienteCalle ;
      /// <summary>
      /// 0 or 1. Any failed step sets it to 1, and it is tested between the steps of Insert1D9,
      /// CONFIRM_1D0, set_caption and btn_delete.
      /// </summary>
      private short AnyError ;
      private short AnyError1 ;
      private short AnyError178 ;
      private short AnyError181 ;
      private short AnyError182 ;
      private short AnyError2 ;
      private short AnyError63 ;
      private short AnyError95 ;
      private short AnyError96 ;
      /// <summary>
      /// Button state: _Visible and _Enabled are 0 or 1 and are passed to gx_button_ctrl by Draw,
      /// _Internalname is the control id, and _Jsonclick is its click script.
      /// </summary>
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      /// <summary>
      /// Control class names reused across Draw: the Btn classes for buttons and "Attribute" for
      /// every field.
      /// </summary>
      private string ClassString ;
      /// <summary>
      /// The status combo is created in createObjects, gets its items in INITTRN and is drawn in
      /// Draw with its own Enabled property.
      /// </summary>
      private GXCombobox cmbFacturasEstado ;
      private string cmbFacturasEstado_Internalname ;
      private string cmbFacturasEstado_Jsonclick ;
      /// <summary>
      /// Data stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IGxDataStore dsTimbradoNomina ;
      /// <summary>
      /// Edit-control state: the _Enabled value is what Draw passes to each control, and the mode
      /// rules change it through enableDisable and DisableAttributes1D9.
      /// </summary>
      private int edtClienteCalle_Enabled ;
      private string edtClienteCalle_Internalname ;
      private string edtClienteCalle_Jsonclick ;
      private int edtClienteCodigoPostal_Enabled ;
      private string edtClienteCodigoPostal_Internalname ;
      private string edtClienteCodigoPostal_Jsonclick ;
      private int edtClienteColonia_Enabled ;
      private string edtClienteColonia_Internalname ;
      private string edtClienteColonia_Jsonclick ;
      private int edtClienteCURP_Enabled ;
      private string edtClienteCURP_Internalname ;
      private string edtClienteCURP_Jsonclick ;
      private int edtClienteEstado_Enabled ;
      private string edtClienteEstado_Internalname ;
      private string edtClienteEstado_Jsonclick ;
      private int edtClienteId_Enabled ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private int edtClienteNombre_Enabled ;
      private string edtClienteNombre_Internalname ;
      private string edtClienteNombre_Jsonclick ;
      private int edtClienteNombreCompleto_Enabled ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private int edtClienteNumeroExt_Enabled ;
      private string edtClienteNumeroExt_Internalname ;
      private string edtClienteNumeroExt_Jsonclick ;
      private int edtClientePais_Enabled ;
      private string edtClientePais_Internalname ;
      private string edtClientePais_Jsonclick ;
      private int edtClienteRFC_Enabled ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private int edtCveFteMT_Enabled ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private int edtFacturasCadenaOriginal_Enabled ;
      private string edtFacturasCadenaOriginal_Internalname ;
      private int edtFacturasFechaHoraImpresion_Enabled ;
      private string edtFacturasFechaHoraImpresion_Internalname ;
      private string edtFacturasFechaHoraImpresion_Jsonclick ;
      private int edtFacturasFechaHoraRegistro_Enabled ;
      private string edtFacturasFechaHoraRegistro_Internalname ;
      private string edtFacturasFechaHoraRegistro_Jsonclick ;
      private int edtFacturasFechaImpresion_Enabled ;
      private string edtFacturasFechaImpresion_Internalname ;
      private string edtFacturasFechaImpresion_Jsonclick ;
      private int edtFacturasFechaRegistro_Enabled ;
      private string edtFacturasFechaRegistro_Internalname ;
      private string edtFacturasFechaRegistro_Jsonclick ;
      private int edtFacturasId_Enabled ;
      private string edtFacturasId_Internalname ;
      private string edtFacturasId_Jsonclick ;
      private int edtFacturasSelloDigital_Enabled ;
      private string edtFacturasSelloDigital_Internalname ;
      private string edtFacturasXML_Contenttype ;
      private int edtFacturasXML_Enabled ;
      private string edtFacturasXML_Filename ;
      private string edtFacturasXML_Filetype ;
      private string edtFacturasXML_Internalname ;
      private string edtFacturasXML_Jsonclick ;
      private string edtFacturasXML_Parameters ;
      private int edtSerieAnoAprobacion_Enabled ;
      private string edtSerieAnoAprobacion_Internalname ;
      private string edtSerieAnoAprobacion_Jsonclick ;
      private int edtSerieFolioFactura_Enabled ;
      private string edtSerieFolioFactura_Internalname ;
      private string edtSerieFolioFactura_Jsonclick ;
      private int edtSerieFolioId_Enabled ;
      private string edtSerieFolioId_Internalname ;
      private string edtSerieFolioId_Jsonclick ;
      private int edtSerieId_Enabled ;
      private string edtSerieId_Internalname ;
      private string edtSerieId_Jsonclick ;
      private int edtSerieNoAprobacion_Enabled ;
      private string edtSerieNoAprobacion_Internalname ;
      private string edtSerieNoAprobacion_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      /// <summary>
      /// The page form; INITTRN adds its Description meta item.
      /// </summary>
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Reset to 0 by standaloneNotModal each time the mode rules are applied again.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// The control that gets focus after a handler: CveFteMT after Enter and Delete, SerieId
      /// after Check, Get and navigation, and empty after a failed insert.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Carries a mismatch between the split conditions of CheckOptimisticConcurrency1D9.
      /// </summary>
      private bool Gx_longc ;
      /// <summary>
      /// Transaction mode; the code here tests INS, UPD, DLT and DSP. btn_enter and btn_Check
      /// switch it to INS or UPD, and the navigation buttons set UPD.
      /// </summary>
      private string Gx_mode ;
      private short gxajaxcallmode ;
      private GxFile gxblobfileaux ;
      /// <summary>
      /// The first request parameter, compared with "dyncall" in INITTRN.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private decimal GXt_decimal4 ;
      private short GxWebError ;
      private int idxLst ;
      /// <summary>
      /// 0 until the first webExecute has created the objects and called initialize, then 1.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 only after CONFIRM_1D0 finishes with no errors. The Check, Get and navigation buttons
      /// reset it to 0, and set_caption reads it.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      /// <summary>
      /// Also marks the first field row: wb_label_1D9 skips the closing tags only for this id.
      /// </summary>
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      /// <summary>
      /// Master page that draws this form as its content; it is created only for requests that are
      /// not ajax calls.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Null flags for the nullable columns. Each one is passed to a cursor just before its value,
      /// and false means the value is set; for example, Insert1D9 clears the file-name and
      /// extension flags.
      /// </summary>
      private bool n124FacturasXML ;
      private bool n178ConfTimCFDINominaId ;
      private bool n181ConfTimCFDINominaPeriodoEje ;
      private bool n182ConfTimCFDINominaPeriodo ;
      private bool n190ConfProcesoTimbradoId ;
      private bool n236FacturasTipoComprobante ;
      private bool n308FacturasFormaDePago ;
      private bool n463FacturasMetodoPago ;
      private bool n464FacturasUsoCFDI ;
      private bool n465FacturasOrigenParcialidad ;
      private bool n466FacturasSerieParcialidad ;
      private bool n467FacturasFolioParcialidad ;
      private bool n468FacturasObservRecibo ;
      private bool n469FacturaReferenciaPago ;
      private bool n473ConfProcesoTimbradoPerEje ;
      private bool n474ConfProcesoTimbradoPeriodo ;
      private bool n504FacturasArchivoPDF ;
      private bool n505FacturasArchivoPDFNombre ;
      private bool n506FacturasArchivoPDFExtension ;
      private bool n507FacturasArchivoXML ;
      private bool n508FacturasArchivoXMLNombre ;
      private bool n509FacturasArchivoXMLExtension ;
      private bool n510FacturasFacturaOrigenId ;
      private bool n513TimbradoNominaProceso ;
      private bool n63DatosFuenteId ;
      private bool n93FacturasId ;
      /// <summary>
      /// Which button started the handler: 1 for Enter, 2 for Get and navigation, 3 for Check.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Cursor provider. Each cursor is addressed by number: 18 is the concurrency re-read and 19
      /// the insert, and Check closes 25, 26 and 27 before rolling back.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      /// <summary>
      /// Result flag that the handlers read after each key read or scan step: 0 means no row, and
      /// the handlers treat any other value as a row found.
      /// </summary>
      private short RcdFound9 ;
      private string scmdbuf ;
      private string sDynURL ;
      /// <summary>
      /// The posted event name after the type letter and trailing dot are removed, for example
      /// "ENTER".
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// The first letter of the posted event; only "E" leads to dispatch.
      /// </summary>
      private string sEvtType ;
      private string sMode9 ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      /// <summary>
      /// Read buffers, one array per column for each cursor. The code reads each value from index 0
      /// after the cursor runs.
      /// </summary>
      private string[] T001D10_A10ClienteNumeroExt ;
      private short[] T001D10_A115SerieAnoAprobacion ;
      private long[] T001D10_A116SerieNoAprobacion ;
      private string[] T001D10_A117FacturasEstado ;
      private DateTime[] T001D10_A118FacturasFechaRegistro ;
      private string[] T001D10_A119FacturasFechaHoraRegistro ;
      private DateTime[] T001D10_A120FacturasFechaImpresion ;
      private string[] T001D10_A121FacturasFechaHoraImpresion ;
      private string[] T001D10_A122FacturasSelloDigital ;
      private string[] T001D10_A123FacturasCadenaOriginal ;
      private string[] T001D10_A124FacturasXML ;
      private string[] T001D10_A12ClienteCodigoPostal ;
      private string[] T001D10_A13ClienteColonia ;
      private string[] T001D10_A15ClienteEstado ;
      private string[] T001D10_A167FacturasUUID ;
      private DateTime[] T001D10_A168FacturasFechaTimbrado ;
      private string[] T001D10_A169FacturasHoraTimbrado ;
      private string[] T001D10_A16ClientePais ;
      private string[] T001D10_A170FacturasXMLCadena ;
      private string[] T001D10_A171FacturasCorreoElectronico ;
      private string[] T001D10_A172FacturasUsuarioRegistro ;
      private string[] T001D10_A173FacturasSelloSAT ;
      private DateTime[] T001D10_A174FacturasFechaCancela ;
      private string[] T001D10_A175FacturasHoraCancela ;
      private string[] T001D10_A176FacturasUsuarioCancela ;
      private string[] T001D10_A177FacturasSelloCancela ;
      private int[] T001D10_A178ConfTimCFDINominaId ;
      private string[] T001D10_A17ClienteTipoPersona ;
      private short[] T001D10_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T001D10_A182ConfTimCFDINominaPeriodo ;
      private int[] T001D10_A190ConfProcesoTimbradoId ;
      private string[] T001D10_A1CveFteMT ;
      private string[] T001D10_A236FacturasTipoComprobante ;
      private long[] T001D10_A2ClienteId ;
      private string[] T001D10_A308FacturasFormaDePago ;
      private string[] T001D10_A3ClienteNombre ;
      private string[] T001D10_A463FacturasMetodoPago ;
      private string[] T001D10_A464FacturasUsoCFDI ;
      private int[] T001D10_A465FacturasOrigenParcialidad ;
      private string[] T001D10_A466FacturasSerieParcialidad ;
      private string[] T001D10_A467FacturasFolioParcialidad ;
      private string[] T001D10_A468FacturasObservRecibo ;
      private string[] T001D10_A469FacturaReferenciaPago ;
      private short[] T001D10_A473ConfProcesoTimbradoPerEje ;
      private short[] T001D10_A474ConfProcesoTimbradoPeriodo ;
      private string[] T001D10_A4ClienteApellidoPaterno ;
      private string[] T001D10_A504FacturasArchivoPDF ;
      private string[] T001D10_A505FacturasArchivoPDFNombre ;
      private string[] T001D10_A506FacturasArchivoPDFExtension ;
      private string[] T001D10_A507FacturasArchivoXML ;
      private string[] T001D10_A508FacturasArchivoXMLNombre ;
      private string[] T001D10_A509FacturasArchivoXMLExtension ;
      private int[] T001D10_A510FacturasFacturaOrigenId ;
      private string[] T001D10_A513TimbradoNominaProceso ;
      private string[] T001D10_A5ClienteApellidoMaterno ;
      private int[] T001D10_A63DatosFuenteId ;
      private string[] T001D10_A67DatosFuenteRazonSocial ;
      private string[] T001D10_A68DatosFuenteRFC ;
      private string[] T001D10_A6ClienteRazonSocial ;
      private string[] T001D10_A70DatosFuenteCURP ;
      private string[] T001D10_A71DatosFuenteCalle ;
      private string[] T001D10_A72DatosFuenteNumExt ;
      private string[] T001D10_A74DatosFuenteCodigoPostal ;
      private string[] T001D10_A75DatosFuenteColonia ;
      private string[] T001D10_A77DatosFuenteEstado ;
      private string[] T001D10_A78DatosFuentePais ;
      private string[] T001D10_A7ClienteRFC ;
      private string[] T001D10_A8ClienteCURP ;
      private int[] T001D10_A93FacturasId ;
      private string[] T001D10_A95SerieId ;
      private long[] T001D10_A96SerieFolioId ;
      private string[] T001D10_A9ClienteCalle ;
      private bool[] T001D10_n124FacturasXML ;
      private bool[] T001D10_n178ConfTimCFDINominaId ;
      private bool[] T001D10_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T001D10_n182ConfTimCFDINominaPeriodo ;
      private bool[] T001D10_n190ConfProcesoTimbradoId ;
      private bool[] T001D10_n236FacturasTipoComprobante ;
      private bool[] T001D10_n308FacturasFormaDePago ;
      private bool[] T001D10_n463FacturasMetodoPago ;
      private bool[] T001D10_n464FacturasUsoCFDI ;
      private bool[] T001D10_n465FacturasOrigenParcialidad ;
      private bool[] T001D10_n466FacturasSerieParcialidad ;
      private bool[] T001D10_n467FacturasFolioParcialidad ;
      private bool[] T001D10_n468FacturasObservRecibo ;
      private bool[] T001D10_n469FacturaReferenciaPago ;
      private bool[] T001D10_n473ConfProcesoTimbradoPerEje ;
      private bool[] T001D10_n474ConfProcesoTimbradoPeriodo ;
      private bool[] T001D10_n504FacturasArchivoPDF ;
      private bool[] T001D10_n505FacturasArchivoPDFNombre ;
      private bool[] T001D10_n506FacturasArchivoPDFExtension ;
      private bool[] T001D10_n507FacturasArchivoXML ;
      private bool[] T001D10_n508FacturasArchivoXMLNombre ;
      private bool[] T001D10_n509FacturasArchivoXMLExtension ;
      private bool[] T001D10_n510FacturasFacturaOrigenId ;
      private bool[] T001D10_n513TimbradoNominaProceso ;
      private bool[] T001D10_n63DatosFuenteId ;
      private bool[] T001D10_n93FacturasId ;
      private string[] T001D11_A10ClienteNumeroExt ;
      private string[] T001D11_A12ClienteCodigoPostal ;
      private string[] T001D11_A13ClienteColonia ;
      private string[] T001D11_A15ClienteEstado ;
      private string[] T001D11_A16ClientePais ;
      private string[] T001D11_A17ClienteTipoPersona ;
      private string[] T001D11_A3ClienteNombre ;
      private string[] T001D11_A4ClienteApellidoPaterno ;
      private string[] T001D11_A5ClienteApellidoMaterno ;
      private string[] T001D11_A6ClienteRazonSocial ;
      private string[] T001D11_A7ClienteRFC ;
      private string[] T001D11_A8ClienteCURP ;
      private string[] T001D11_A9ClienteCalle ;
      private string[] T001D12_A67DatosFuenteRazonSocial ;
      private string[] T001D12_A68DatosFuenteRFC ;
      private string[] T001D12_A70DatosFuenteCURP ;
      private string[] T001D12_A71DatosFuenteCalle ;
      private string[] T001D12_A72DatosFuenteNumExt ;
      private string[] T001D12_A74DatosFuenteCodigoPostal ;
      private string[] T001D12_A75DatosFuenteColonia ;
      private string[] T001D12_A77DatosFuenteEstado ;
      private string[] T001D12_A78DatosFuentePais ;
      private short[] T001D13_A115SerieAnoAprobacion ;
      private long[] T001D13_A116SerieNoAprobacion ;
      private string[] T001D14_A1CveFteMT ;
      private string[] T001D15_A1CveFteMT ;
      private string[] T001D16_A1CveFteMT ;
      private string[] T001D17_A1CveFteMT ;
      private int[] T001D17_A93FacturasId ;
      private bool[] T001D17_n93FacturasId ;
      private string[] T001D18_A1CveFteMT ;
      private int[] T001D18_A93FacturasId ;
      private bool[] T001D18_n93FacturasId ;
      private string[] T001D19_A1CveFteMT ;
      private int[] T001D19_A93FacturasId ;
      private bool[] T001D19_n93FacturasId ;
      /// <summary>
      /// The T001D20 buffers hold the row that was read again, compared field by field with the Z
      /// copies in CheckOptimisticConcurrency1D9.
      /// </summary>
      private string[] T001D20_A117FacturasEstado ;
      private DateTime[] T001D20_A118FacturasFechaRegistro ;
      private string[] T001D20_A119FacturasFechaHoraRegistro ;
      private DateTime[] T001D20_A120FacturasFechaImpresion ;
      private string[] T001D20_A121FacturasFechaHoraImpresion ;
      private string[] T001D20_A122FacturasSelloDigital ;
      private string[] T001D20_A123FacturasCadenaOriginal ;
      private string[] T001D20_A124FacturasXML ;
      private string[] T001D20_A167FacturasUUID ;
      private DateTime[] T001D20_A168FacturasFechaTimbrado ;
      private string[] T001D20_A169FacturasHoraTimbrado ;
      private string[] T001D20_A170FacturasXMLCadena ;
      private string[] T001D20_A171FacturasCorreoElectronico ;
      private string[] T001D20_A172FacturasUsuarioRegistro ;
      private string[] T001D20_A173FacturasSelloSAT ;
      private DateTime[] T001D20_A174FacturasFechaCancela ;
      private string[] T001D20_A175FacturasHoraCancela ;
      private string[] T001D20_A176FacturasUsuarioCancela ;
      private string[] T001D20_A177FacturasSelloCancela ;
      private int[] T001D20_A178ConfTimCFDINominaId ;
      private short[] T001D20_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T001D20_A182ConfTimCFDINominaPeriodo ;
      private int[] T001D20_A190ConfProcesoTimbradoId ;
      private string[] T001D20_A1CveFteMT ;
      private string[] T001D20_A236FacturasTipoComprobante ;
      private long[] T001D20_A2ClienteId ;
      private string[] T001D20_A308FacturasFormaDePago ;
      private string[] T001D20_A463FacturasMetodoPago ;
      private string[] T001D20_A464FacturasUsoCFDI ;
      private int[] T001D20_A465FacturasOrigenParcialidad ;
      private string[] T001D20_A466FacturasSerieParcialidad ;
      private string[] T001D20_A467FacturasFolioParcialidad ;
      private string[] T001D20_A468FacturasObservRecibo ;
      private string[] T001D20_A469FacturaReferenciaPago ;
      private short[] T001D20_A473ConfProcesoTimbradoPerEje ;
      private short[] T001D20_A474ConfProcesoTimbradoPeriodo ;
      private string[] T001D20_A504FacturasArchivoPDF ;
      private string[] T001D20_A505FacturasArchivoPDFNombre ;
      private string[] T001D20_A506FacturasArchivoPDFExtension ;
      private string[] T001D20_A507FacturasArchivoXML ;
      private string[] T001D20_A508FacturasArchivoXMLNombre ;
      private string[] T001D20_A509FacturasArchivoXMLExtension ;
      private int[] T001D20_A510FacturasFacturaOrigenId ;
      private string[] T001D20_A513TimbradoNominaProceso ;
      private int[] T001D20_A63DatosFuenteId ;
      private int[] T001D20_A93FacturasId ;
      private string[] T001D20_A95SerieId ;
      private long[] T001D20_A96SerieFolioId ;
      private bool[] T001D20_n124FacturasXML ;
      private bool[] T001D20_n178ConfTimCFDINominaId ;
      private bool[] T001D20_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T001D20_n182ConfTimCFDINominaPeriodo ;
      private bool[] T001D20_n190ConfProcesoTimbradoId ;
      private bool[] T001D20_n236FacturasTipoComprobante ;
      private bool[] T001D20_n308FacturasFormaDePago ;
      private bool[] T001D20_n463FacturasMetodoPago ;
      private bool[] T001D20_n464FacturasUsoCFDI ;
      private bool[] T001D20_n465FacturasOrigenParcialidad ;
      private bool[] T001D20_n466FacturasSerieParcialidad ;
      private bool[] T001D20_n467FacturasFolioParcialidad ;
      private bool[] T001D20_n468FacturasObservRecibo ;
      private bool[] T001D20_n469FacturaReferenciaPago ;
      private bool[] T001D20_n473ConfProcesoTimbradoPerEje ;
      private bool[] T001D20_n474ConfProcesoTimbradoPeriodo ;
      private bool[] T001D20_n504FacturasArchivoPDF ;
      private bool[] T001D20_n505FacturasArchivoPDFNombre ;
      private bool[] T001D20_n506FacturasArchivoPDFExtension ;
      private bool[] T001D20_n507FacturasArchivoXML ;
      private bool[] T001D20_n508FacturasArchivoXMLNombre ;
      private bool[] T001D20_n509FacturasArchivoXMLExtension ;
      private bool[] T001D20_n510FacturasFacturaOrigenId ;
      private bool[] T001D20_n513TimbradoNominaProceso ;
      private bool[] T001D20_n63DatosFuenteId ;
      private bool[] T001D20_n93FacturasId ;
      private short[] T001D27_A115SerieAnoAprobacion ;
      private long[] T001D27_A116SerieNoAprobacion ;
      private string[] T001D28_A10ClienteNumeroExt ;
      private string[] T001D28_A12ClienteCodigoPostal ;
      private string[] T001D28_A13ClienteColonia ;
      private string[] T001D28_A15ClienteEstado ;
      private string[] T001D28_A16ClientePais ;
      private string[] T001D28_A17ClienteTipoPersona ;
      private string[] T001D28_A3ClienteNombre ;
      private string[] T001D28_A4ClienteApellidoPaterno ;
      private string[] T001D28_A5ClienteApellidoMaterno ;
      private string[] T001D28_A6ClienteRazonSocial ;
      private string[] T001D28_A7ClienteRFC ;
      private string[] T001D28_A8ClienteCURP ;
      private string[] T001D28_A9ClienteCalle ;
      private string[] T001D29_A67DatosFuenteRazonSocial ;
      private string[] T001D29_A68DatosFuenteRFC ;
      private string[] T001D29_A70DatosFuenteCURP ;
      private string[] T001D29_A71DatosFuenteCalle ;
      private string[] T001D29_A72DatosFuenteNumExt ;
      private string[] T001D29_A74DatosFuenteCodigoPostal ;
      private string[] T001D29_A75DatosFuenteColonia ;
      private string[] T001D29_A77DatosFuenteEstado ;
      private string[] T001D29_A78DatosFuentePais ;
      private string[] T001D2_A117FacturasEstado ;
      private DateTime[] T001D2_A118FacturasFechaRegistro ;
      private string[] T001D2_A119FacturasFechaHoraRegistro ;
      private DateTime[] T001D2_A120FacturasFechaImpresion ;
      private string[] T001D2_A121FacturasFechaHoraImpresion ;
      private string[] T001D2_A122FacturasSelloDigital ;
      private string[] T001D2_A123FacturasCadenaOriginal ;
      private string[] T001D2_A124FacturasXML ;
      private string[] T001D2_A167FacturasUUID ;
      private DateTime[] T001D2_A168FacturasFechaTimbrado ;
      private string[] T001D2_A169FacturasHoraTimbrado ;
      private string[] T001D2_A170FacturasXMLCadena ;
      private string[] T001D2_A171FacturasCorreoElectronico ;
      private string[] T001D2_A172FacturasUsuarioRegistro ;
      private string[] T001D2_A173FacturasSelloSAT ;
      private DateTime[] T001D2_A174FacturasFechaCancela ;
      private string[] T001D2_A175FacturasHoraCancela ;
      private string[] T001D2_A176FacturasUsuarioCancela ;
      private string[] T001D2_A177FacturasSelloCancela ;
      private int[] T001D2_A178ConfTimCFDINominaId ;
      private short[] T001D2_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T001D2_A182ConfTimCFDINominaPeriodo ;
      private int[] T001D2_A190ConfProcesoTimbradoId ;
      private string[] T001D2_A1CveFteMT ;
      private string[] T001D2_A236FacturasTipoComprobante ;
      private long[] T001D2_A2ClienteId ;
      private string[] T001D2_A308FacturasFormaDePago ;
      private string[] T001D2_A463FacturasMetodoPago ;
      private string[] T001D2_A464FacturasUsoCFDI ;
      private int[] T001D2_A465FacturasOrigenParcialidad ;
      private string[] T001D2_A466FacturasSerieParcialidad ;
      private string[] T001D2_A467FacturasFolioParcialidad ;
      private string[] T001D2_A468FacturasObservRecibo ;
      private string[] T001D2_A469FacturaReferenciaPago ;
      private short[] T001D2_A473ConfProcesoTimbradoPerEje ;
      private short[] T001D2_A474ConfProcesoTimbradoPeriodo ;
      private string[] T001D2_A504FacturasArchivoPDF ;
      private string[] T001D2_A505FacturasArchivoPDFNombre ;
      private string[] T001D2_A506FacturasArchivoPDFExtension ;
      private string[] T001D2_A507FacturasArchivoXML ;
      private string[] T001D2_A508FacturasArchivoXMLNombre ;
      private string[] T001D2_A509FacturasArchivoXMLExtension ;
      private int[] T001D2_A510FacturasFacturaOrigenId ;
      private string[] T001D2_A513TimbradoNominaProceso ;
      private int[] T001D2_A63DatosFuenteId ;
      private int[] T001D2_A93FacturasId ;
      private string[] T001D2_A95SerieId ;
      private long[] T001D2_A96SerieFolioId ;
      private bool[] T001D2_n124FacturasXML ;
      private bool[] T001D2_n178ConfTimCFDINominaId ;
      private bool[] T001D2_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T001D2_n182ConfTimCFDINominaPeriodo ;
      private bool[] T001D2_n190ConfProcesoTimbradoId ;
      private bool[] T001D2_n236FacturasTipoComprobante ;
      private bool[] T001D2_n308FacturasFormaDePago ;
      private bool[] T001D2_n463FacturasMetodoPago ;
      private bool[] T001D2_n464FacturasUsoCFDI ;
      private bool[] T001D2_n465FacturasOrigenParcialidad ;
      private bool[] T001D2_n466FacturasSerieParcialidad ;
      private bool[] T001D2_n467FacturasFolioParcialidad ;
      private bool[] T001D2_n468FacturasObservRecibo ;
      private bool[] T001D2_n469FacturaReferenciaPago ;
      private bool[] T001D2_n473ConfProcesoTimbradoPerEje ;
      private bool[] T001D2_n474ConfProcesoTimbradoPeriodo ;
      private bool[] T001D2_n504FacturasArchivoPDF ;
      private bool[] T001D2_n505FacturasArchivoPDFNombre ;
      private bool[] T001D2_n506FacturasArchivoPDFExtension ;
      private bool[] T001D2_n507FacturasArchivoXML ;
      private bool[] T001D2_n508FacturasArchivoXMLNombre ;
      private bool[] T001D2_n509FacturasArchivoXMLExtension ;
      private bool[] T001D2_n510FacturasFacturaOrigenId ;
      private bool[] T001D2_n513TimbradoNominaProceso ;
      private bool[] T001D2_n63DatosFuenteId ;
      private string[] T001D30_A1CveFteMT ;
      private int[] T001D30_A543BitacoraSolCanFacturasId ;
      private int[] T001D30_A93FacturasId ;
      private bool[] T001D30_n93FacturasId ;
      private long[] T001D31_A191TimNominaId ;
      private string[] T001D31_A1CveFteMT ;
      private string[] T001D32_A1CveFteMT ;
      private int[] T001D32_A93FacturasId ;
      private int[] T001D32_A94FacturaDetalleId ;
      private bool[] T001D32_n93FacturasId ;
      private string[] T001D33_A1CveFteMT ;
      private int[] T001D33_A93FacturasId ;
      private bool[] T001D33_n93FacturasId ;
      private string[] T001D34_A1CveFteMT ;
      private string[] T001D34_A30BienesServiciosId ;
      private int[] T001D34_A93FacturasId ;
      private int[] T001D34_A94FacturaDetalleId ;
      private decimal[] T001D34_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] T001D34_A98FacturaDetalleCantidad ;
      private decimal[] T001D34_A99FacturaDetalleDescuentoBienServicio ;
      private bool[] T001D34_n93FacturasId ;
      private string[] T001D35_A1CveFteMT ;
      private string[] T001D36_A1CveFteMT ;
      private string[] T001D37_A1CveFteMT ;
      /// <summary>
      /// The T001D3 buffers are the source of the Z copies for keys 7 and 0 outside insert mode in
      /// ZM1D9.
      /// </summary>
      private string[] T001D3_A117FacturasEstado ;
      private DateTime[] T001D3_A118FacturasFechaRegistro ;
      private string[] T001D3_A119FacturasFechaHoraRegistro ;
      private DateTime[] T001D3_A120FacturasFechaImpresion ;
      private string[] T001D3_A121FacturasFechaHoraImpresion ;
      private string[] T001D3_A122FacturasSelloDigital ;
      private string[] T001D3_A123FacturasCadenaOriginal ;
      private string[] T001D3_A124FacturasXML ;
      private string[] T001D3_A167FacturasUUID ;
      private DateTime[] T001D3_A168FacturasFechaTimbrado ;
      private string[] T001D3_A169FacturasHoraTimbrado ;
      private string[] T001D3_A170FacturasXMLCadena ;
      private string[] T001D3_A171FacturasCorreoElectronico ;
      private string[] T001D3_A172FacturasUsuarioRegistro ;
      private string[] T001D3_A173FacturasSelloSAT ;
      private DateTime[] T001D3_A174FacturasFechaCancela ;
      private string[] T001D3_A175FacturasHoraCancela ;
      private string[] T001D3_A176FacturasUsuarioCancela ;
      private string[] T001D3_A177FacturasSelloCancela ;
      private int[] T001D3_A178ConfTimCFDINominaId ;
      private short[] T001D3_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T001D3_A182ConfTimCFDINominaPeriodo ;
      private int[] T001D3_A190ConfProcesoTimbradoId ;
      private string[] T001D3_A1CveFteMT ;
      private string[] T001D3_A236FacturasTipoComprobante ;
      private long[] T001D3_A2ClienteId ;
      private string[] T001D3_A308FacturasFormaDePago ;
      private string[] T001D3_A463FacturasMetodoPago ;
      private string[] T001D3_A464FacturasUsoCFDI ;
      private int[] T001D3_A465FacturasOrigenParcialidad ;
      private string[] T001D3_A466FacturasSerieParcialidad ;
      private string[] T001D3_A467FacturasFolioParcialidad ;
      private string[] T001D3_A468FacturasObservRecibo ;
      private string[] T001D3_A469FacturaReferenciaPago ;
      private short[] T001D3_A473ConfProcesoTimbradoPerEje ;
      private short[] T001D3_A474ConfProcesoTimbradoPeriodo ;
      private string[] T001D3_A504FacturasArchivoPDF ;
      private string[] T001D3_A505FacturasArchivoPDFNombre ;
      private string[] T001D3_A506FacturasArchivoPDFExtension ;
      private string[] T001D3_A507FacturasArchivoXML ;
      private string[] T001D3_A508FacturasArchivoXMLNombre ;
      private string[] T001D3_A509FacturasArchivoXMLExtension ;
      private int[] T001D3_A510FacturasFacturaOrigenId ;
      private string[] T001D3_A513TimbradoNominaProceso ;
      private int[] T001D3_A63DatosFuenteId ;
      private int[] T001D3_A93FacturasId ;
      private string[] T001D3_A95SerieId ;
      private long[] T001D3_A96SerieFolioId ;
      private bool[] T001D3_n124FacturasXML ;
      private bool[] T001D3_n178ConfTimCFDINominaId ;
      private bool[] T001D3_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T001D3_n182ConfTimCFDINominaPeriodo ;
      private bool[] T001D3_n190ConfProcesoTimbradoId ;
      private bool[] T001D3_n236FacturasTipoComprobante ;
      private bool[] T001D3_n308FacturasFormaDePago ;
      private bool[] T001D3_n463FacturasMetodoPago ;
      private bool[] T001D3_n464FacturasUsoCFDI ;
      private bool[] T001D3_n465FacturasOrigenParcialidad ;
      private bool[] T001D3_n466FacturasSerieParcialidad ;
      private bool[] T001D3_n467FacturasFolioParcialidad ;
      private bool[] T001D3_n468FacturasObservRecibo ;
      private bool[] T001D3_n469FacturaReferenciaPago ;
      private bool[] T001D3_n473ConfProcesoTimbradoPerEje ;
      private bool[] T001D3_n474ConfProcesoTimbradoPeriodo ;
      private bool[] T001D3_n504FacturasArchivoPDF ;
      private bool[] T001D3_n505FacturasArchivoPDFNombre ;
      private bool[] T001D3_n506FacturasArchivoPDFExtension ;
      private bool[] T001D3_n507FacturasArchivoXML ;
      private bool[] T001D3_n508FacturasArchivoXMLNombre ;
      private bool[] T001D3_n509FacturasArchivoXMLExtension ;
      private bool[] T001D3_n510FacturasFacturaOrigenId ;
      private bool[] T001D3_n513TimbradoNominaProceso ;
      private bool[] T001D3_n63DatosFuenteId ;
      private bool[] T001D3_n93FacturasId ;
      private string[] T001D4_A10ClienteNumeroExt ;
      private string[] T001D4_A12ClienteCodigoPostal ;
      private string[] T001D4_A13ClienteColonia ;
      private string[] T001D4_A15ClienteEstado ;
      private string[] T001D4_A16ClientePais ;
      private string[] T001D4_A17ClienteTipoPersona ;
      private string[] T001D4_A3ClienteNombre ;
      private string[] T001D4_A4ClienteApellidoPaterno ;
      private string[] T001D4_A5ClienteApellidoMaterno ;
      private string[] T001D4_A6ClienteRazonSocial ;
      private string[] T001D4_A7ClienteRFC ;
      private string[] T001D4_A8ClienteCURP ;
      private string[] T001D4_A9ClienteCalle ;
      private string[] T001D5_A67DatosFuenteRazonSocial ;
      private string[] T001D5_A68DatosFuenteRFC ;
      private string[] T001D5_A70DatosFuenteCURP ;
      private string[] T001D5_A71DatosFuenteCalle ;
      private string[] T001D5_A72DatosFuenteNumExt ;
      private string[] T001D5_A74DatosFuenteCodigoPostal ;
      private string[] T001D5_A75DatosFuenteColonia ;
      private string[] T001D5_A77DatosFuenteEstado ;
      private string[] T001D5_A78DatosFuentePais ;
      private short[] T001D6_A115SerieAnoAprobacion ;
      private long[] T001D6_A116SerieNoAprobacion ;
      private string[] T001D7_A1CveFteMT ;
      private string[] T001D8_A1CveFteMT ;
      private string[] T001D9_A1CveFteMT ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// Extra tags passed to every control in Draw; it is left empty there.
      /// </summary>
      private string TempTags ;
      /// <summary>
      /// Set to 1 when a transaction ends. AfterTrn acts on it once and clears it.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Reset in INITTRN. When it is true, Process does not dispatch the posted event.
      /// </summary>
      private bool wbErr ;
      private short wbTemp ;
      /// <summary>
      /// Z copies: the values as last loaded or saved. The handlers use them to detect key edits,
      /// and the concurrency check uses them to detect changed rows.
      /// </summary>
      private string Z10ClienteNumeroExt ;
      private string Z114SerieFolioFactura ;
      private short Z115SerieAnoAprobacion ;
      private long Z116SerieNoAprobacion ;
      private string Z117FacturasEstado ;
      private DateTime Z118FacturasFechaRegistro ;
      private string Z119FacturasFechaHoraRegistro ;
      private DateTime Z120FacturasFechaImpresion ;
      private string Z121FacturasFechaHoraImpresion ;
      private string Z122FacturasSelloDigital ;
      private string Z123FacturasCadenaOriginal ;
      private string Z124FacturasXML ;
      private string Z12ClienteCodigoPostal ;
      private string Z13ClienteColonia ;
      private string Z15ClienteEstado ;
      private string Z167FacturasUUID ;
      private DateTime Z168FacturasFechaTimbrado ;
      private string Z169FacturasHoraTimbrado ;
      private string Z16ClientePais ;
      private string Z170FacturasXMLCadena ;
      private string Z171FacturasCorreoElectronico ;
      private string Z172FacturasUsuarioRegistro ;
      private string Z173FacturasSelloSAT ;
      private DateTime Z174FacturasFechaCancela ;
      private string Z175FacturasHoraCancela ;
      private string Z176FacturasUsuarioCancela ;
      private string Z177FacturasSelloCancela ;
      private int Z178ConfTimCFDINominaId ;
      private string Z17ClienteTipoPersona ;
      private short Z181ConfTimCFDINominaPeriodoEje ;
      private short Z182ConfTimCFDINominaPeriodo ;
      private int Z190ConfProcesoTimbradoId ;
      private string Z1CveFteMT ;
      private string Z236FacturasTipoComprobante ;
      private string Z23ClienteNombreCompleto ;
      private long Z2ClienteId ;
      private string Z308FacturasFormaDePago ;
      private string Z3ClienteNombre ;
      private string Z463FacturasMetodoPago ;
      private string Z464FacturasUsoCFDI ;
      private int Z465FacturasOrigenParcialidad ;
      private string Z466FacturasSerieParcialidad ;
      private string Z467FacturasFolioParcialidad ;
      private string Z468FacturasObservRecibo ;
      private string Z469FacturaReferenciaPago ;
      private short Z473ConfProcesoTimbradoPerEje ;
      private short Z474ConfProcesoTimbradoPeriodo ;
      private string Z4ClienteApellidoPaterno ;
      private string Z504FacturasArchivoPDF ;
      private string Z505FacturasArchivoPDFNombre ;
      private string Z506FacturasArchivoPDFExtension ;
      private string Z507FacturasArchivoXML ;
      private string Z508FacturasArchivoXMLNombre ;
      private string Z509FacturasArchivoXMLExtension ;
      private int Z510FacturasFacturaOrigenId ;
      private decimal Z511FacturasTotal ;
      private string Z513TimbradoNominaProceso ;
      private string Z5ClienteApellidoMaterno ;
      private int Z63DatosFuenteId ;
      private string Z67DatosFuenteRazonSocial ;
      private string Z68DatosFuenteRFC ;
      private string Z6ClienteRazonSocial ;
      private string Z70DatosFuenteCURP ;
      private string Z71DatosFuenteCalle ;
      private string Z72DatosFuenteNumExt ;
      private string Z74DatosFuenteCodigoPostal ;
      private string Z75DatosFuenteColonia ;
      private string Z77DatosFuenteEstado ;
      private string Z78DatosFuentePais ;
      private string Z7ClienteRFC ;
      private string Z8ClienteCURP ;
      /// <summary>
      /// Together with Z1CveFteMT this is the loaded key. btn_enter, btn_Check and btn_delete copy
      /// both back into the A values when the typed key differs.
      /// </summary>
      private int Z93FacturasId ;
      private string Z95SerieId ;
      private long Z96SerieFolioId ;
      private string Z9ClienteCalle ;
   }
}
