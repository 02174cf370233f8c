/*
 * Runs a web form that adds, browses, changes and deletes one customer row of FECliente, keyed by
 * a data-source code (CveFteMT) and a numeric id. Each request goes through webExecute, which sets
 * up the environment and controls and hands drawing to the master page. On a POST,
 * standaloneStartupServer copies the posted fields into the A* values and the old values into the
 * Z* values, and Process then sends the posted event name to a button handler. Insert011,
 * Update011 and delete share one chain: validation, a concurrency check against the Z* values, the
 * cursor write, and EndLevel011, which commits or rolls back. Gx_mode ("INS", "UPD", "DLT",
 * "DSP"), AnyError and RcdFound1 are shared state that steer every one of these steps.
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
   /// The standard methods of taltacliente (a customer's registration form over FECliente):
   /// constructors and entry, the start server that reads the posted form, the button events, the
   /// insert, update and delete with the rules around them, and the drawing of the form.
   /// </summary>
   public partial class taltacliente
   {
      /// <summary>
      /// Stand-alone entry: builds its own context, loads the data stores and marks itself as main,
      /// so its own cleanup may close the connections.
      /// </summary>
      public taltacliente( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are looked up by name on every construction, so a request can work
         // with either of them.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded entry: runs inside a caller's context and leaves IsMain false, so the caller
      /// keeps ownership of the connections.
      /// </summary>
      public taltacliente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // The object is created per request, so isStatic is cleared before webExecute runs the
         // page.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo has to exist before initialize and INITTRN fill in its name and items.
         cmbClienteTipoPersona = new GXCombobox();
      }

      /// <summary>
      /// The initialized flag makes controls and defaults get built only once per object, even when
      /// webExecute is called again. The master page draws the layout and calls back into this form
      /// as its data area. It is skipped for ajax calls, which INITTRN answers through dyncall.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HTTP context, so both share the request and the database connections.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // Runs on every path, including errors and ajax calls.
         cleanup();
      }

      /// <summary>
      /// A web error already set stops the setup here. With no error there is nothing further to
      /// prepare.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter. A "dyncall" value switches to ajax mode and dispatches
      /// the next parameter, returning before the combo and form defaults are set.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            dyncall( GetNextPar( ));
            return  ;
         }
         cmbClienteTipoPersona.Name = "CLIENTETIPOPERSONA";
         cmbClienteTipoPersona.WebTags = "";
         // Stored values are "M" and "F", and A17ClienteTipoPersona holds one of these codes
         // rather than the shown text.
         cmbClienteTipoPersona.addItem("M", "Moral", 0);
         cmbClienteTipoPersona.addItem("F", "Física", 0);
         // A new record with no person type yet takes the combo's item at position 1, so the field
         // is never blank once the combo has items.
         if ( ( cmbClienteTipoPersona.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A17ClienteTipoPersona)) )
         {
            A17ClienteTipoPersona = cmbClienteTipoPersona.getItemValue(1);
         }
         Form.Meta.addItem("Description", "Alta de cliente", 0) ;
         // Clears any pending redirect and user return, and marks no event as handled yet. Process
         // checks all three before it runs a button event.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The cursor starts on the data-source code, the first field of the key.
         GX_FocusControl = edtCveFteMT_Internalname;
         wbErr = false;
         context.SetTheme("K2B3");
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// The form posts back to taltacliente.aspx. The three hidden fields written after it are
      /// read by Process to find which button was pressed.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("taltacliente.aspx")+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// A pending redirect leaves the page undrawn. Otherwise the button and field states are
      /// settled by mode before the table is written, so the HTML shows the right enabled flags.
      /// </summary>
      protected void Draw( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // Message list first, then the table, so validation messages appear above the fields.
         wb_table1_2_011( ) ;
      }

      /// <summary>
      /// The form: the browse buttons, the table of fields (one row per field, a text block and
      /// its control named by the control's internal name) and the action buttons.
      /// </summary>
      protected void wb_table1_2_011( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "BtnFirst";
         StyleString = "";
         TempTags = "";
         // Each button posts an event name of the form "E" + name + ".", for example "EFIRST.".
         // Process takes that string apart to choose the handler.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "", "|<", bttBtn_first_Jsonclick, 5, "|<", "", StyleString, ClassString, bttBtn_first_Visible, 1, "standard", "EFIRST.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "", "<", bttBtn_previous_Jsonclick, 5, "<", "", StyleString, ClassString, bttBtn_previous_Visible, 1, "standard", "EPREVIOUS.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "", ">", bttBtn_next_Jsonclick, 5, ">", "", StyleString, ClassString, bttBtn_next_Visible, 1, "standard", "ENEXT.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "", ">|", bttBtn_last_Jsonclick, 5, ">|", "", StyleString, ClassString, bttBtn_last_Visible, 1, "standard", "ELAST.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "", "Seleccionar", bttBtn_select_Jsonclick, 5, "Seleccionar", "", StyleString, ClassString, bttBtn_select_Visible, 1, "standard", "ESELECT.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The field table sits inside the outer table's second row.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute";
            // wb_label_011 opens a row and writes the caption. The edit control that follows fills
            // the second cell, and the next label closes the row.
            wb_label_011( lblTextblock1_Internalname, "Fuente de datos", lblTextblock1_Jsonclick);
            // The key part CveFteMT is shown with the "@!" picture and is uppercased again when
            // posted back.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock2_Internalname, "Cliente", lblTextblock2_Jsonclick);
            // The id is sent as a plain 10-digit number with "." for decimals, and shown with the
            // "ZZZZZZZZZ9" picture. That is ten digits, matching the 9999999999 ceiling checked on
            // POST.
            GxWebStd.gx_single_line_edit( context, edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A2ClienteId), "ZZZZZZZZZ9")), TempTags, "", "", "", "", edtClienteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TAltaCliente.htm");
            // The "GET" button next to the id posts "EGET.", which Process sends to btn_get to
            // load the record for the key typed in.
            GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "", "=>", bttBtn_get_Jsonclick, 5, "Obtener", "", StyleString, "BtnGet", bttBtn_get_Visible, bttBtn_get_Enabled, "standard", "EGET.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock3_Internalname, "Nombre", lblTextblock3_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteNombre_Internalname, StringUtil.RTrim( A3ClienteNombre), StringUtil.RTrim( A3ClienteNombre), TempTags, "", "", "", "", edtClienteNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock4_Internalname, "Apellido paterno", lblTextblock4_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteApellidoPaterno_Internalname, StringUtil.RTrim( A4ClienteApellidoPaterno), StringUtil.RTrim( A4ClienteApellidoPaterno), TempTags, "", "", "", "", edtClienteApellidoPaterno_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteApellidoPaterno_Enabled, 0, 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock5_Internalname, "Apellido materno", lblTextblock5_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteApellidoMaterno_Internalname, StringUtil.RTrim( A5ClienteApellidoMaterno), StringUtil.RTrim( A5ClienteApellidoMaterno), TempTags, "", "", "", "", edtClienteApellidoMaterno_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteApellidoMaterno_Enabled, 0, 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock6_Internalname, "Razón social", lblTextblock6_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteRazonSocial_Internalname, StringUtil.RTrim( A6ClienteRazonSocial), StringUtil.RTrim( A6ClienteRazonSocial), TempTags, "", "", "", "", edtClienteRazonSocial_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRazonSocial_Enabled, 0, 40, "chr", 1, "row", 120, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock7_Internalname, "RFC", lblTextblock7_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), StringUtil.RTrim( A7ClienteRFC), TempTags, "", "", "", "", edtClienteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock8_Internalname, "CURP", lblTextblock8_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCURP_Internalname, StringUtil.RTrim( A8ClienteCURP), StringUtil.RTrim( A8ClienteCURP), TempTags, "", "", "", "", edtClienteCURP_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCURP_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock9_Internalname, "Calle", lblTextblock9_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCalle_Internalname, StringUtil.RTrim( A9ClienteCalle), StringUtil.RTrim( A9ClienteCalle), TempTags, "", "", "", "", edtClienteCalle_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCalle_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock10_Internalname, "Número exterior", lblTextblock10_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteNumeroExt_Internalname, StringUtil.RTrim( A10ClienteNumeroExt), StringUtil.RTrim( A10ClienteNumeroExt), TempTags, "", "", "", "", edtClienteNumeroExt_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNumeroExt_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock11_Internalname, "Número interior", lblTextblock11_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteNumeroInt_Internalname, StringUtil.RTrim( A11ClienteNumeroInt), StringUtil.RTrim( A11ClienteNumeroInt), TempTags, "", "", "", "", edtClienteNumeroInt_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNumeroInt_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock12_Internalname, "Código postal", lblTextblock12_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCodigoPostal_Internalname, StringUtil.RTrim( A12ClienteCodigoPostal), StringUtil.RTrim( A12ClienteCodigoPostal), TempTags, "", "", "", "", edtClienteCodigoPostal_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCodigoPostal_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock13_Internalname, "Colonia", lblTextblock13_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteColonia_Internalname, StringUtil.RTrim( A13ClienteColonia), StringUtil.RTrim( A13ClienteColonia), TempTags, "", "", "", "", edtClienteColonia_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteColonia_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock14_Internalname, "Ciudad", lblTextblock14_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCiudad_Internalname, StringUtil.RTrim( A14ClienteCiudad), StringUtil.RTrim( A14ClienteCiudad), TempTags, "", "", "", "", edtClienteCiudad_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCiudad_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock15_Internalname, "Estado", lblTextblock15_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteEstado_Internalname, StringUtil.RTrim( A15ClienteEstado), StringUtil.RTrim( A15ClienteEstado), TempTags, "", "", "", "", edtClienteEstado_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteEstado_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock16_Internalname, "País", lblTextblock16_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClientePais_Internalname, StringUtil.RTrim( A16ClientePais), StringUtil.RTrim( A16ClientePais), TempTags, "", "", "", "", edtClientePais_Jsonclick, 0, ClassString, StyleString, "", 1, edtClientePais_Enabled, 0, 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock17_Internalname, "Tipo de persona", lblTextblock17_Jsonclick);
            // The combo is drawn from the GXCombobox object, and its Enabled flag is switched off
            // in display mode by DisableAttributes011.
            GxWebStd.gx_combobox_ctrl1( context, cmbClienteTipoPersona, cmbClienteTipoPersona_Internalname, StringUtil.RTrim( A17ClienteTipoPersona), 1, cmbClienteTipoPersona_Jsonclick, 0, "", "char", "", 1, cmbClienteTipoPersona.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock18_Internalname, "Cuenta 01", lblTextblock18_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCuenta01_Internalname, StringUtil.RTrim( A18ClienteCuenta01), StringUtil.RTrim( A18ClienteCuenta01), TempTags, "", "", "", "", edtClienteCuenta01_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCuenta01_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock19_Internalname, "Cuenta 02", lblTextblock19_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCuenta02_Internalname, StringUtil.RTrim( A19ClienteCuenta02), StringUtil.RTrim( A19ClienteCuenta02), TempTags, "", "", "", "", edtClienteCuenta02_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCuenta02_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock20_Internalname, "Cuenta 03", lblTextblock20_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCuenta03_Internalname, StringUtil.RTrim( A20ClienteCuenta03), StringUtil.RTrim( A20ClienteCuenta03), TempTags, "", "", "", "", edtClienteCuenta03_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCuenta03_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock21_Internalname, "Cuenta 04", lblTextblock21_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCuenta04_Internalname, StringUtil.RTrim( A21ClienteCuenta04), StringUtil.RTrim( A21ClienteCuenta04), TempTags, "", "", "", "", edtClienteCuenta04_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCuenta04_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock22_Internalname, "Cuenta 05", lblTextblock22_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtClienteCuenta05_Internalname, StringUtil.RTrim( A22ClienteCuenta05), StringUtil.RTrim( A22ClienteCuenta05), TempTags, "", "", "", "", edtClienteCuenta05_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteCuenta05_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
            wb_label_011( lblTextblock23_Internalname, "Nombre completo", lblTextblock23_Jsonclick);
            // The full name is shown and read back on POST, but the insert and update cursors are
            // given no A23ClienteNombreCompleto value.
            GxWebStd.gx_single_line_edit( context, edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), StringUtil.RTrim( A23ClienteNombreCompleto), TempTags, "", "", "", "", edtClienteNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, true, "left", "HLP_TAltaCliente.htm");
         // Closes the last field row, which no later label closes, and then the inner table.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         StyleString = "";
         // The enter, check and delete buttons take their Enabled flags from standaloneModal and
         // disable_std_buttons, so they follow Gx_mode. Cancel and help are always enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "", "Verificar", bttBtn_check_Jsonclick, 5, "Verificar", "", StyleString, "BtnCheck", bttBtn_check_Visible, bttBtn_check_Enabled, "standard", "ECHECK.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 5, "Ayuda", "", StyleString, "BtnHelp", bttBtn_help_Visible, 1, "standard", "EHELP.", TempTags, "", context.GetButtonType( ), "HLP_TAltaCliente.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Writes one labelled row. Every label except the first closes the previous row first, so
      /// the rows nest without an empty leading row. For example, label 1 writes
      /// "&lt;tr&gt;&lt;td&gt;" + caption + "&lt;/td&gt;&lt;td&gt;", and label 2 writes
      /// "&lt;/td&gt;&lt;/tr&gt;&lt;tr&gt;&lt;td&gt;" + caption + "&lt;/td&gt;&lt;td&gt;".
      /// </summary>
      protected void wb_label_011( String sLblName ,
                                   String sCaption ,
                                   String sJsonclick )
      {
         if ( StringUtil.StrCmp(sLblName, lblTextblock1_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sJsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TAltaCliente.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Startup reads the request, then settles button and field enabling for the mode it found.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On POST it rebuilds the record from the form. On any other method it starts a blank
      /// insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Nothing is done while assigning defaults, so AnyError is still zero here unless it was
         // set before.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // The id must lie in 0..9999999999. For example, "-5" or "12345678901" fails, the
               // id is set to 0, and wbErr then blocks any button event in Process. Inside the
               // range, the cast to long drops any fraction, so 12.7 would become 12.
               if ( ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
               {
                  // The message is tied to "CLIENTEID" so the error is shown against that field,
                  // and focus moves there too.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLIENTEID");
                  AnyError = 1;
                  GX_FocusControl = edtClienteId_Internalname;
                  wbErr = true;
                  A2ClienteId = 0;
               }
               else
               {
                  A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
               }
               A3ClienteNombre = cgiGet( edtClienteNombre_Internalname);
               A4ClienteApellidoPaterno = cgiGet( edtClienteApellidoPaterno_Internalname);
               A5ClienteApellidoMaterno = cgiGet( edtClienteApellidoMaterno_Internalname);
               A6ClienteRazonSocial = cgiGet( edtClienteRazonSocial_Internalname);
               A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
               A8ClienteCURP = cgiGet( edtClienteCURP_Internalname);
               A9ClienteCalle = cgiGet( edtClienteCalle_Internalname);
               A10ClienteNumeroExt = cgiGet( edtClienteNumeroExt_Internalname);
               A11ClienteNumeroInt = cgiGet( edtClienteNumeroInt_Internalname);
               A12ClienteCodigoPostal = cgiGet( edtClienteCodigoPostal_Internalname);
               A13ClienteColonia = cgiGet( edtClienteColonia_Internalname);
               A14ClienteCiudad = cgiGet( edtClienteCiudad_Internalname);
               A15ClienteEstado = cgiGet( edtClienteEstado_Internalname);
               A16ClientePais = cgiGet( edtClientePais_Internalname);
               // The combo's current value and the attribute are both set, so the redraw selects
               // the posted person type.
               cmbClienteTipoPersona.CurrentValue = cgiGet( cmbClienteTipoPersona_Internalname);
               A17ClienteTipoPersona = cgiGet( cmbClienteTipoPersona_Internalname);
               A18ClienteCuenta01 = cgiGet( edtClienteCuenta01_Internalname);
               A19ClienteCuenta02 = cgiGet( edtClienteCuenta02_Internalname);
               A20ClienteCuenta03 = cgiGet( edtClienteCuenta03_Internalname);
               A21ClienteCuenta04 = cgiGet( edtClienteCuenta04_Internalname);
               A22ClienteCuenta05 = cgiGet( edtClienteCuenta05_Internalname);
               A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
               // The fiscal certificate field has no edit control on the form and comes back
               // through its own hidden field, "CLIENTECEDULAFISCAL".
               A62ClienteCedulaFiscal = cgiGet( "CLIENTECEDULAFISCAL");
               /* Read variables values. */
               Z1CveFteMT = cgiGet( "Z1CveFteMT");
               Z2ClienteId = (long)(context.localUtil.CToN( cgiGet( "Z2ClienteId"), ".", ","));
               Z3ClienteNombre = cgiGet( "Z3ClienteNombre");
               Z4ClienteApellidoPaterno = cgiGet( "Z4ClienteApellidoPaterno");
               Z5ClienteApellidoMaterno = cgiGet( "Z5ClienteApellidoMaterno");
               Z6ClienteRazonSocial = cgiGet( "Z6ClienteRazonSocial");
               Z7ClienteRFC = cgiGet( "Z7ClienteRFC");
               Z8ClienteCURP = cgiGet( "Z8ClienteCURP");
               Z9ClienteCalle = cgiGet( "Z9ClienteCalle");
               Z10ClienteNumeroExt = cgiGet( "Z10ClienteNumeroExt");
               Z11ClienteNumeroInt = cgiGet( "Z11ClienteNumeroInt");
               Z12ClienteCodigoPostal = cgiGet( "Z12ClienteCodigoPostal");
               Z13ClienteColonia = cgiGet( "Z13ClienteColonia");
               Z14ClienteCiudad = cgiGet( "Z14ClienteCiudad");
               Z15ClienteEstado = cgiGet( "Z15ClienteEstado");
               Z16ClientePais = cgiGet( "Z16ClientePais");
               Z17ClienteTipoPersona = cgiGet( "Z17ClienteTipoPersona");
               Z18ClienteCuenta01 = cgiGet( "Z18ClienteCuenta01");
               Z19ClienteCuenta02 = cgiGet( "Z19ClienteCuenta02");
               Z20ClienteCuenta03 = cgiGet( "Z20ClienteCuenta03");
               Z21ClienteCuenta04 = cgiGet( "Z21ClienteCuenta04");
               Z22ClienteCuenta05 = cgiGet( "Z22ClienteCuenta05");
               Z62ClienteCedulaFiscal = cgiGet( "Z62ClienteCedulaFiscal");
               // IsConfirmed carries the two-step confirmation across posts, so a second Confirm
               // can proceed once the first has validated.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               Gx_mode = cgiGet( "Mode");
               Gx_mode = cgiGet( "vMODE");
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A first GET always opens in insert mode, which standaloneModal turns into a
               // disabled delete button.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches a posted button event at most once per request, and only on POST. For example,
      /// "_EventName" = "EENTER." gives type "E" and rest "ENTER.". The trailing dot is stripped to
      /// "ENTER", and btn_enter runs.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means a plain post with no button, and nothing is dispatched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Only "E" events that end in a dot are button events. Any other form is ignored,
               // but it is still marked handled.
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // A pending redirect, a user return or an input error from reading the form,
                  // such as a bad id, blocks every handler.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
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
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Set even when no handler matched, so the same post is never dispatched twice.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// After a committed transaction (trnEnded set by EndLevel011), the mode-driven state is
      /// rebuilt. In insert mode the fields are also cleared, so the next customer can be typed in
      /// at once.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll011( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// The form has no text of its own to show as a string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// In insert mode there is no record yet to delete. In display mode every input is locked.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            DisableAttributes011( ) ;
         }
      }

      /// <summary>
      /// Once a record has passed validation (IsConfirmed 1, no error), this asks for a second
      /// confirm. A delete gets its own message.
      /// </summary>
      protected void set_caption( )
      {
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

      /// <summary>
      /// First step of the two-step confirmation. It checks the record without writing it: a delete
      /// checks the referencing invoices, any other mode checks the extended table. IsConfirmed is
      /// set only when all checks pass.
      /// </summary>
      protected void CONFIRM_010( )
      {
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls011( ) ;
            }
            else
            {
               CheckExtendedTable011( ) ;
               // The cursors opened by the extended-table check are closed at once, because no
               // write follows in this step.
               CloseExtendedTableCursors011( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption010( )
      {
      }

      /// <summary>
      /// Fills the Z* old values. With GX_JID 3 or 0 outside insert mode they come from the row
      /// read by the T00013 cursor. In insert mode they are copied from the current values, so the
      /// later comparison has nothing to flag. GX_JID -3 copies every current value, including both
      /// key parts, into Z*.
      /// </summary>
      protected void ZM011( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z3ClienteNombre = T00013_A3ClienteNombre[0];
               Z4ClienteApellidoPaterno = T00013_A4ClienteApellidoPaterno[0];
               Z5ClienteApellidoMaterno = T00013_A5ClienteApellidoMaterno[0];
               Z6ClienteRazonSocial = T00013_A6ClienteRazonSocial[0];
               Z7ClienteRFC = T00013_A7ClienteRFC[0];
               Z8ClienteCURP = T00013_A8ClienteCURP[0];
               Z9ClienteCalle = T00013_A9ClienteCalle[0];
               Z10ClienteNumeroExt = T00013_A10ClienteNumeroExt[0];
               Z11ClienteNumeroInt = T00013_A11ClienteNumeroInt[0];
               Z12ClienteCodigoPostal = T00013_A12ClienteCodigoPostal[0];
               Z13ClienteColonia = T00013_A13ClienteColonia[0];
               Z14ClienteCiudad = T00013_A14ClienteCiudad[0];
               Z15ClienteEstado = T00013_A15ClienteEstado[0];
               Z16ClientePais = T00013_A16ClientePais[0];
               Z17ClienteTipoPersona = T00013_A17ClienteTipoPersona[0];
               Z18ClienteCuenta01 = T00013_A18ClienteCuenta01[0];
               Z19ClienteCuenta02 = T00013_A19ClienteCuenta02[0];
               Z20ClienteCuenta03 = T00013_A20ClienteCuenta03[0];
               Z21ClienteCuenta04 = T00013_A21ClienteCuenta04[0];
               Z22ClienteCuenta05 = T00013_A22ClienteCuenta05[0];
               Z62ClienteCedulaFiscal = T00013_A62ClienteCedulaFiscal[0];
            }
            else
            {
               Z3ClienteNombre = A3ClienteNombre;
               Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
               Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
               Z6ClienteRazonSocial = A6ClienteRazonSocial;
               Z7ClienteRFC = A7ClienteRFC;
               Z8ClienteCURP = A8ClienteCURP;
               Z9ClienteCalle = A9ClienteCalle;
               Z10ClienteNumeroExt = A10ClienteNumeroExt;
               Z11ClienteNumeroInt = A11ClienteNumeroInt;
               Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
               Z13ClienteColonia = A13ClienteColonia;
               Z14ClienteCiudad = A14ClienteCiudad;
               Z15ClienteEstado = A15ClienteEstado;
               Z16ClientePais = A16ClientePais;
               Z17ClienteTipoPersona = A17ClienteTipoPersona;
               Z18ClienteCuenta01 = A18ClienteCuenta01;
               Z19ClienteCuenta02 = A19ClienteCuenta02;
               Z20ClienteCuenta03 = A20ClienteCuenta03;
               Z21ClienteCuenta04 = A21ClienteCuenta04;
               Z22ClienteCuenta05 = A22ClienteCuenta05;
               Z62ClienteCedulaFiscal = A62ClienteCedulaFiscal;
            }
         }
         // Unlike the 3/0 case, this branch also takes both key parts, so the Z* set matches a
         // fully loaded record.
         if ( GX_JID == -3 )
         {
            Z2ClienteId = A2ClienteId;
            Z3ClienteNombre = A3ClienteNombre;
            Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
            Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
            Z6ClienteRazonSocial = A6ClienteRazonSocial;
            Z7ClienteRFC = A7ClienteRFC;
            Z8ClienteCURP = A8ClienteCURP;
            Z9ClienteCalle = A9ClienteCalle;
            Z10ClienteNumeroExt = A10ClienteNumeroExt;
            Z11ClienteNumeroInt = A11ClienteNumeroInt;
            Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
            Z13ClienteColonia = A13ClienteColonia;
            Z14ClienteCiudad = A14ClienteCiudad;
            Z15ClienteEstado = A15ClienteEstado;
            Z16ClientePais = A16ClientePais;
            Z17ClienteTipoPersona = A17ClienteTipoPersona;
            Z18ClienteCuenta01 = A18ClienteCuenta01;
            Z19ClienteCuenta02 = A19ClienteCuenta02;
            Z20ClienteCuenta03 = A20ClienteCuenta03;
            Z21ClienteCuenta04 = A21ClienteCuenta04;
            Z22ClienteCuenta05 = A22ClienteCuenta05;
            Z62ClienteCedulaFiscal = A62ClienteCedulaFiscal;
            Z1CveFteMT = A1CveFteMT;
         }
      }

      /// <summary>
      /// Only resets Gx_BScreen. The mode-dependent settings live in standaloneModal.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Delete is enabled except in insert mode. Confirm and check are enabled except in display
      /// mode. For example, "UPD" leaves all three on, and "DSP" leaves only delete on.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Enabled = 1;
         }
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

      /// <summary>
      /// Browses to the first record in the cursor's order. Browsing resets IsConfirmed, so a
      /// half-confirmed change is never saved by mistake. A found record switches to update mode.
      /// An empty table only adds the "no record to browse" message.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart011 puts the first key into A1CveFteMT and A2ClienteId, and getByPrimaryKey
         // then loads the rest of that record.
         ScanStart011( ) ;
         if ( RcdFound1 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtClienteNombre_Internalname;
         // The scan cursor is closed before the full record is read, so it doesn't stay open
         // across the request.
         ScanEnd011( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Previous and next move the key one step, then share btn_moved011 to load the record and
      /// set the mode.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         btn_moved011( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         btn_moved011( ) ;
      }

      /// <summary>
      /// Common tail of previous and next. It switches to update mode only if the move found a
      /// record, then loads the record by key and refreshes the mode-dependent buttons.
      /// </summary>
      protected void btn_moved011( )
      {
         if ( RcdFound1 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtClienteNombre_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the whole key scan and keeps the last key seen. The loop copies each row's key
      /// before asking for the next one, and ScanNext011 leaves A1/A2 alone once nothing is found.
      /// With rows (A,1), (A,2), (B,1), the loop ends holding (B,1).
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart011( ) ;
         if ( RcdFound1 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            while ( RcdFound1 != 0 )
            {
               A1CveFteMT = T000115_A1CveFteMT[0];
               A2ClienteId = T000115_A2ClienteId[0];
               ScanNext011( ) ;
            }
            // Update mode is set only when the table had a row, as in btn_first.
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtClienteNombre_Internalname;
         ScanEnd011( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select loads the record for the key in the fields without opening a prompt.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Guards updates and deletes against changes made by others. Cursor 8 re-reads the row by
      /// its key. Status 103 is reported as a locked record. Status 101 (row gone) or any
      /// difference between a Z* old value and the stored value is reported as a changed record.
      /// The key parts are not compared, because they select the row. Insert mode skips the check,
      /// since there is no stored row yet.
      /// </summary>
      protected void CheckOptimisticConcurrency011( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000110 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A2ClienteId});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FECliente"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               // A locked row stops the check before the comparison, so only the lock message is
               // shown.
               return  ;
            }
            // For example, if Z7ClienteRFC is "ABC" but the stored RFC is now "ABD", the record
            // counts as changed and the write is refused.
            if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z3ClienteNombre, T000110_A3ClienteNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z4ClienteApellidoPaterno, T000110_A4ClienteApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z5ClienteApellidoMaterno, T000110_A5ClienteApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z6ClienteRazonSocial, T000110_A6ClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z7ClienteRFC, T000110_A7ClienteRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z8ClienteCURP, T000110_A8ClienteCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z9ClienteCalle, T000110_A9ClienteCalle[0]) != 0 ) || ( StringUtil.StrCmp(Z10ClienteNumeroExt, T000110_A10ClienteNumeroExt[0]) != 0 ) || ( StringUtil.StrCmp(Z11ClienteNumeroInt, T000110_A11ClienteNumeroInt[0]) != 0 ) || ( StringUtil.StrCmp(Z12ClienteCodigoPostal, T000110_A12ClienteCodigoPostal[0]) != 0 ) || ( StringUtil.StrCmp(Z13ClienteColonia, T000110_A13ClienteColonia[0]) != 0 ) || ( StringUtil.StrCmp(Z14ClienteCiudad, T000110_A14ClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z15ClienteEstado, T000110_A15ClienteEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z16ClientePais, T000110_A16ClientePais[0]) != 0 ) || ( StringUtil.StrCmp(Z17ClienteTipoPersona, T000110_A17ClienteTipoPersona[0]) != 0 ) || ( StringUtil.StrCmp(Z18ClienteCuenta01, T000110_A18ClienteCuenta01[0]) != 0 ) || ( StringUtil.StrCmp(Z19ClienteCuenta02, T000110_A19ClienteCuenta02[0]) != 0 ) || ( StringUtil.StrCmp(Z20ClienteCuenta03, T000110_A20ClienteCuenta03[0]) != 0 ) || ( StringUtil.StrCmp(Z21ClienteCuenta04, T000110_A21ClienteCuenta04[0]) != 0 ) || ( StringUtil.StrCmp(Z22ClienteCuenta05, T000110_A22ClienteCuenta05[0]) != 0 ) || ( StringUtil.StrCmp(Z62ClienteCedulaFiscal, T000110_A62ClienteCedulaFiscal[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FECliente"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert chain: validate, check the extended table, fill Z* from the current values, run the
      /// confirm and before-insert rules, then write with cursor 9. Every step runs only while
      /// AnyError is still zero, and EndLevel011 then commits or rolls back.
      /// </summary>
      protected void Insert011( )
      {
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode ZM011(0) sets Z* equal to the values about to be stored, so the
            // posted form and the database agree afterwards.
            ZM011( 0) ;
            CheckOptimisticConcurrency011( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm011( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert011( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000111 */
                     pr_default.execute(9, new Object[] {A2ClienteId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, A62ClienteCedulaFiscal, A1CveFteMT});
                     pr_default.close(9);
                     // Status 1 from the insert cursor means the key already exists. It is
                     // reported as a duplicate key and makes EndLevel011 roll back.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption010( ) ;
                        /* End of After( insert) rules */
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
               // When the concurrency check failed, the screen values are reloaded through Load011
               // instead of being written.
               Load011( ) ;
            }
            EndLevel011( ) ;
         }
         // Runs on every path, so cursors from the extended-table check never stay open.
         CloseExtendedTableCursors011( ) ;
      }

      /// <summary>
      /// Same chain as Insert011, but with no ZM011 call: the Z* values used by the concurrency
      /// check are the ones posted back from the page.
      /// </summary>
      protected void Update011( )
      {
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency011( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm011( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate011( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000112 */
                     pr_default.execute(10, new Object[] {A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, A62ClienteCedulaFiscal, A1CveFteMT, A2ClienteId});
                     pr_default.close(10);
                     // A lock on update adds the lock message. Because AnyError is then set, the
                     // branch below also adds the unexpected-error message.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FECliente"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate011( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                        ResetCaption010( ) ;
                        /* End of After( update) rules */
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Commits on success and rolls back on any error. It always runs once the validation
            // steps have passed.
            EndLevel011( ) ;
         }
         CloseExtendedTableCursors011( ) ;
      }

      protected void DeferredUpdate011( )
      {
      }

      /// <summary>
      /// Delete chain: the mode is forced to "DLT", the concurrency check and the invoice check
      /// run, then cursor 11 removes the row by key. After that the form shows the following
      /// record, or a blank insert if none follows.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency011( ) ;
         }
         if ( AnyError == 0 )
         {
            // The invoice check and the confirm rules run before the row is removed, so a customer
            // with invoices is never deleted.
            OnDeleteControls011( ) ;
            AfterConfirm011( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete011( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000113 */
                  pr_default.execute(11, new Object[] {A1CveFteMT, A2ClienteId});
                  pr_default.close(11);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     move_next( ) ;
                     if ( RcdFound1 == 0 )
                     {
                        InitAll011( ) ;
                        Gx_mode = "INS";
                     }
                     else
                     {
                        // The following record's key is taken from the T00018 buffers and then
                        // loaded in full by getByPrimaryKey.
                        A1CveFteMT = T00018_A1CveFteMT[0];
                        A2ClienteId = T00018_A2ClienteId[0];
                        getByPrimaryKey( ) ;
                        Gx_mode = "UPD";
                     }
                     GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                     ResetCaption010( ) ;
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel011 must run in "DLT" mode even if the after-delete rules switched to "INS",
         // because in insert mode it would skip closing cursor 8 opened by the concurrency check.
         // The mode chosen for the next screen is saved around the call and restored afterwards.
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel011( ) ;
         Gx_mode = sMode1;
      }

      /// <summary>
      /// A customer is not deleted while an invoice is made out to it.
      /// </summary>
      protected void OnDeleteControls011( )
      {
         // Mode settings and load actions run first, and the invoice lookup only follows when both
         // leave no error.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            OnLoadActions011( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000114 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A2ClienteId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Facturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Ends a write. Cursor 8 from the concurrency check is closed in every mode except insert.
      /// With no error, cursors 7 and 6 are closed, the "TAltaCliente" data stores are committed
      /// and trnEnded is raised for AfterTrn. Any error closes the same cursors and rolls back
      /// instead.
      /// </summary>
      protected void EndLevel011( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete011( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores( "TAltaCliente");
            if ( AnyError == 0 )
            {
               ConfirmValues010( ) ;
            }
            // trnEnded tells AfterTrn that a commit happened, so it can reset the form for the
            // next entry.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores( "TAltaCliente");
         }
         // The screen is no longer marked modified after a write. After an error, any pending
         // redirect or user return is cancelled, so the user stays on the form to see the
         // messages.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens the key scan, cursor 13. RcdFound1 is 1 and the first key is in A1CveFteMT and
      /// A2ClienteId when a row exists. Otherwise RcdFound1 is 0 and the keys are untouched. The
      /// cursor stays open until ScanEnd011.
      /// </summary>
      protected void ScanStart011( )
      {
         /* Using cursor T000115 */
         pr_default.execute(13);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound1 = 1;
            A1CveFteMT = T000115_A1CveFteMT[0];
            A2ClienteId = T000115_A2ClienteId[0];
         }
      }

      /// <summary>
      /// Reads the next row of the open scan. Only a found row overwrites the keys, which is why
      /// btn_last ends holding the last key.
      /// </summary>
      protected void ScanNext011( )
      {
         pr_default.readNext(13);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound1 = 1;
            A1CveFteMT = T000115_A1CveFteMT[0];
            A2ClienteId = T000115_A2ClienteId[0];
         }
      }

      /// <summary>
      /// Must follow every ScanStart011, or cursor 13 stays open.
      /// </summary>
      protected void ScanEnd011( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// Called in the insert, update and delete chains after the concurrency check. The body is
      /// empty, so AnyError leaves it unchanged.
      /// </summary>
      protected void AfterConfirm011( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Called just before the insert cursor. The body is empty, so AnyError leaves it unchanged.
      /// </summary>
      protected void BeforeInsert011( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate011( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete011( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called by EndLevel011 before the commit. The body is empty, so it never turns a commit
      /// into a rollback.
      /// </summary>
      protected void BeforeComplete011( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// First step of every insert, update, delete and confirm. The body is empty.
      /// </summary>
      protected void BeforeValidate011( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Display mode locks all 23 input controls, the 22 edits and the person-type combo. Buttons
      /// are handled separately by standaloneModal.
      /// </summary>
      protected void DisableAttributes011( )
      {
         edtCveFteMT_Enabled = 0;
         edtClienteId_Enabled = 0;
         edtClienteNombre_Enabled = 0;
         edtClienteApellidoPaterno_Enabled = 0;
         edtClienteApellidoMaterno_Enabled = 0;
         edtClienteRazonSocial_Enabled = 0;
         edtClienteRFC_Enabled = 0;
         edtClienteCURP_Enabled = 0;
         edtClienteCalle_Enabled = 0;
         edtClienteNumeroExt_Enabled = 0;
         edtClienteNumeroInt_Enabled = 0;
         edtClienteCodigoPostal_Enabled = 0;
         edtClienteColonia_Enabled = 0;
         edtClienteCiudad_Enabled = 0;
         edtClienteEstado_Enabled = 0;
         edtClientePais_Enabled = 0;
         cmbClienteTipoPersona.Enabled = 0;
         edtClienteCuenta01_Enabled = 0;
         edtClienteCuenta02_Enabled = 0;
         edtClienteCuenta03_Enabled = 0;
         edtClienteCuenta04_Enabled = 0;
         edtClienteCuenta05_Enabled = 0;
         edtClienteNombreCompleto_Enabled = 0;
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues010( )
      {
      }

      /// <summary>
      /// The A* fields hold the record as currently shown or posted. Insert and update write them
      /// through the cursors.
      /// </summary>
      private string A10ClienteNumeroExt ;
      private string A11ClienteNumeroInt ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A14ClienteCiudad ;
      private string A15ClienteEstado ;
      private string A16ClientePais ;
      private string A17ClienteTipoPersona ;
      private string A18ClienteCuenta01 ;
      private string A19ClienteCuenta02 ;
      private string A1CveFteMT ;
      private string A20ClienteCuenta03 ;
      private string A21ClienteCuenta04 ;
      private string A22ClienteCuenta05 ;
      private string A23ClienteNombreCompleto ;
      private long A2ClienteId ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A62ClienteCedulaFiscal ;
      private string A6ClienteRazonSocial ;
      private string A7ClienteRFC ;
      private string A8ClienteCURP ;
      private string A9ClienteCalle ;
      /// <summary>
      /// Nonzero once any step has failed. Every later step checks it, and EndLevel011 uses it to
      /// choose commit or rollback.
      /// </summary>
      private short AnyError ;
      private int AnyError1 ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private short GxWebError ;
      private short Gx_BScreen ;
      /// <summary>
      /// "INS", "UPD", "DLT" or "DSP". It picks the write chain and the enabled state of buttons
      /// and fields.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// 1 after CONFIRM_010 validates the record without error. Browsing resets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private GXMasterPage MasterPageObj ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      /// <summary>
      /// 1 when the last scan or move found a row, 0 when it did not.
      /// </summary>
      private short RcdFound1 ;
      private string StyleString ;
      /// <summary>
      /// The T00011x and T0001x arrays are cursor result buffers. Index 0 holds the current row
      /// after an execute or readNext.
      /// </summary>
      private string[] T000110_A10ClienteNumeroExt ;
      private string[] T000110_A11ClienteNumeroInt ;
      private string[] T000110_A12ClienteCodigoPostal ;
      private string[] T000110_A13ClienteColonia ;
      private string[] T000110_A14ClienteCiudad ;
      private string[] T000110_A15ClienteEstado ;
      private string[] T000110_A16ClientePais ;
      private string[] T000110_A17ClienteTipoPersona ;
      private string[] T000110_A18ClienteCuenta01 ;
      private string[] T000110_A19ClienteCuenta02 ;
      private string[] T000110_A1CveFteMT ;
      private string[] T000110_A20ClienteCuenta03 ;
      private string[] T000110_A21ClienteCuenta04 ;
      private string[] T000110_A22ClienteCuenta05 ;
      private long[] T000110_A2ClienteId ;
      private string[] T000110_A3ClienteNombre ;
      private string[] T000110_A4ClienteApellidoPaterno ;
      private string[] T000110_A5ClienteApellidoMaterno ;
      private string[] T000110_A62ClienteCedulaFiscal ;
      private string[] T000110_A6ClienteRazonSocial ;
      private string[] T000110_A7ClienteRFC ;
      private string[] T000110_A8ClienteCURP ;
      private string[] T000110_A9ClienteCalle ;
      private string[] T000114_A1CveFteMT ;
      private int[] T000114_A93FacturasId ;
      private string[] T000115_A1CveFteMT ;
      private long[] T000115_A2ClienteId ;
      private string[] T000116_A1CveFteMT ;
      private string T00012_A10ClienteNumeroExt ;
      private string T00012_A11ClienteNumeroInt ;
      private string T00012_A12ClienteCodigoPostal ;
      private string T00012_A13ClienteColonia ;
      private string T00012_A14ClienteCiudad ;
      private string T00012_A15ClienteEstado ;
      private string T00012_A16ClientePais ;
      private string T00012_A17ClienteTipoPersona ;
      private string T00012_A18ClienteCuenta01 ;
      private string T00012_A19ClienteCuenta02 ;
      private string T00012_A1CveFteMT ;
      private string T00012_A20ClienteCuenta03 ;
      private string T00012_A21ClienteCuenta04 ;
      private string T00012_A22ClienteCuenta05 ;
      private string T00012_A2ClienteId ;
      private string T00012_A3ClienteNombre ;
      private string T00012_A4ClienteApellidoPaterno ;
      private string T00012_A5ClienteApellidoMaterno ;
      private string T00012_A62ClienteCedulaFiscal ;
      private string T00012_A6ClienteRazonSocial ;
      private string T00012_A7ClienteRFC ;
      private string T00012_A8ClienteCURP ;
      private string T00012_A9ClienteCalle ;
      private string[] T00013_A10ClienteNumeroExt ;
      private string[] T00013_A11ClienteNumeroInt ;
      private string[] T00013_A12ClienteCodigoPostal ;
      private string[] T00013_A13ClienteColonia ;
      private string[] T00013_A14ClienteCiudad ;
      private string[] T00013_A15ClienteEstado ;
      private string[] T00013_A16ClientePais ;
      private string[] T00013_A17ClienteTipoPersona ;
      private string[] T00013_A18ClienteCuenta01 ;
      private string[] T00013_A19ClienteCuenta02 ;
      private string[] T00013_A1CveFteMT ;
      private string[] T00013_A20ClienteCuenta03 ;
      private string[] T00013_A21ClienteCuenta04 ;
      private string[] T00013_A22ClienteCuenta05 ;
      private long[] T00013_A2ClienteId ;
      private string[] T00013_A3ClienteNombre ;
      private string[] T00013_A4ClienteApellidoPaterno ;
      private string[] T00013_A5ClienteApellidoMaterno ;
      private string[] T00013_A62ClienteCedulaFiscal ;
      private string[] T00013_A6ClienteRazonSocial ;
      private string[] T00013_A7ClienteRFC ;
      private string[] T00013_A8ClienteCURP ;
      private string[] T00013_A9ClienteCalle ;
      private string[] T00014_A1CveFteMT ;
      private string[] T00015_A10ClienteNumeroExt ;
      private string[] T00015_A11ClienteNumeroInt ;
      private string[] T00015_A12ClienteCodigoPostal ;
      private string[] T00015_A13ClienteColonia ;
      private string[] T00015_A14ClienteCiudad ;
      private string[] T00015_A15ClienteEstado ;
      private string[] T00015_A16ClientePais ;
      private string[] T00015_A17ClienteTipoPersona ;
      private string[] T00015_A18ClienteCuenta01 ;
      private string[] T00015_A19ClienteCuenta02 ;
      private string[] T00015_A1CveFteMT ;
      private string[] T00015_A20ClienteCuenta03 ;
      private string[] T00015_A21ClienteCuenta04 ;
      private string[] T00015_A22ClienteCuenta05 ;
      private long[] T00015_A2ClienteId ;
      private string[] T00015_A3ClienteNombre ;
      private string[] T00015_A4ClienteApellidoPaterno ;
      private string[] T00015_A5ClienteApellidoMaterno ;
      private string[] T00015_A62ClienteCedulaFiscal ;
      private string[] T00015_A6ClienteRazonSocial ;
      private string[] T00015_A7ClienteRFC ;
      private string[] T00015_A8ClienteCURP ;
      private string[] T00015_A9ClienteCalle ;
      private string[] T00016_A1CveFteMT ;
      private string[] T00017_A1CveFteMT ;
      private long[] T00017_A2ClienteId ;
      private string[] T00018_A1CveFteMT ;
      private long[] T00018_A2ClienteId ;
      private string[] T00019_A1CveFteMT ;
      private long[] T00019_A2ClienteId ;
      private string TempTags ;
      /// <summary>
      /// The Z* fields are the record's values as first loaded. They are carried across posts in
      /// hidden fields and compared by CheckOptimisticConcurrency011.
      /// </summary>
      private string Z10ClienteNumeroExt ;
      private string Z11ClienteNumeroInt ;
      private string Z12ClienteCodigoPostal ;
      private string Z13ClienteColonia ;
      private string Z14ClienteCiudad ;
      private string Z15ClienteEstado ;
      private string Z16ClientePais ;
      private string Z17ClienteTipoPersona ;
      private string Z18ClienteCuenta01 ;
      private string Z19ClienteCuenta02 ;
      private string Z1CveFteMT ;
      private string Z20ClienteCuenta03 ;
      private string Z21ClienteCuenta04 ;
      private string Z22ClienteCuenta05 ;
      private string Z23ClienteNombreCompleto ;
      private long Z2ClienteId ;
      private string Z3ClienteNombre ;
      private string Z4ClienteApellidoPaterno ;
      private string Z5ClienteApellidoMaterno ;
      private string Z62ClienteCedulaFiscal ;
      private string Z6ClienteRazonSocial ;
      private string Z7ClienteRFC ;
      private string Z8ClienteCURP ;
      private string Z9ClienteCalle ;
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
      private GXCombobox cmbClienteTipoPersona ;
      private string cmbClienteTipoPersona_Internalname ;
      private string cmbClienteTipoPersona_Jsonclick ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private int edtClienteApellidoMaterno_Enabled ;
      private string edtClienteApellidoMaterno_Internalname ;
      private string edtClienteApellidoMaterno_Jsonclick ;
      private int edtClienteApellidoPaterno_Enabled ;
      private string edtClienteApellidoPaterno_Internalname ;
      private string edtClienteApellidoPaterno_Jsonclick ;
      private int edtClienteCURP_Enabled ;
      private string edtClienteCURP_Internalname ;
      private string edtClienteCURP_Jsonclick ;
      private int edtClienteCalle_Enabled ;
      private string edtClienteCalle_Internalname ;
      private string edtClienteCalle_Jsonclick ;
      private int edtClienteCiudad_Enabled ;
      private string edtClienteCiudad_Internalname ;
      private string edtClienteCiudad_Jsonclick ;
      private int edtClienteCodigoPostal_Enabled ;
      private string edtClienteCodigoPostal_Internalname ;
      private string edtClienteCodigoPostal_Jsonclick ;
      private int edtClienteColonia_Enabled ;
      private string edtClienteColonia_Internalname ;
      private string edtClienteColonia_Jsonclick ;
      private int edtClienteCuenta01_Enabled ;
      private string edtClienteCuenta01_Internalname ;
      private string edtClienteCuenta01_Jsonclick ;
      private int edtClienteCuenta02_Enabled ;
      private string edtClienteCuenta02_Internalname ;
      private string edtClienteCuenta02_Jsonclick ;
      private int edtClienteCuenta03_Enabled ;
      private string edtClienteCuenta03_Internalname ;
      private string edtClienteCuenta03_Jsonclick ;
      private int edtClienteCuenta04_Enabled ;
      private string edtClienteCuenta04_Internalname ;
      private string edtClienteCuenta04_Jsonclick ;
      private int edtClienteCuenta05_Enabled ;
      private string edtClienteCuenta05_Internalname ;
      private string edtClienteCuenta05_Jsonclick ;
      private int edtClienteEstado_Enabled ;
      private string edtClienteEstado_Internalname ;
      private string edtClienteEstado_Jsonclick ;
      private int edtClienteId_Enabled ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private int edtClienteNombreCompleto_Enabled ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private int edtClienteNombre_Enabled ;
      private string edtClienteNombre_Internalname ;
      private string edtClienteNombre_Jsonclick ;
      private int edtClienteNumeroExt_Enabled ;
      private string edtClienteNumeroExt_Internalname ;
      private string edtClienteNumeroExt_Jsonclick ;
      private int edtClienteNumeroInt_Enabled ;
      private string edtClienteNumeroInt_Internalname ;
      private string edtClienteNumeroInt_Jsonclick ;
      private int edtClientePais_Enabled ;
      private string edtClientePais_Internalname ;
      private string edtClientePais_Jsonclick ;
      private int edtClienteRFC_Enabled ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private int edtClienteRazonSocial_Enabled ;
      private string edtClienteRazonSocial_Internalname ;
      private string edtClienteRazonSocial_Jsonclick ;
      private int edtCveFteMT_Enabled ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private short initialized ;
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
      private short nKeyPressed ;
      /// <summary>
      /// The data-store provider that runs the numbered cursors (6 to 13 here) and reports their
      /// status: 101 for not found, 103 for locked, and 1 for a duplicate key on insert.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Holds the mode the after-delete rules chose while EndLevel011 runs in "DLT" mode.
      /// </summary>
      private string sMode1 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// Set to 1 by EndLevel011 on a commit and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Set when a posted value fails to parse. It blocks event dispatch in Process for that
      /// request.
      /// </summary>
      private bool wbErr ;
      private short wbTemp ;
   }
}
