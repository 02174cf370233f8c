/*
 * Runs a web transaction page for revenue-source records, each keyed by a data-source code
 * (A1CveFteMT) and a revenue-source number (A419CveFteIng). Each request goes through webExecute:
 * it creates the controls once, runs INITENV and INITTRN to fill the combo options and defaults,
 * and then, unless an error occurred or the request is an Ajax call, hands the page to the
 * k2bwwmasterpage3 master page. Process reads the posted event name and sends it to one btn_*
 * handler. Draw writes the form as nested HTML tables. The current mode in Gx_mode ("INS", "DSP",
 * "DLT") decides which buttons are enabled, whether fields are read-only, and which message
 * set_caption shows. ZM1843 keeps the Z-prefixed copy of the record's values in step with either
 * the fetched row or the current A values.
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
   /// The standard methods of tfteingresosaltep (the revenue sources of a data source, COQFteIngresos):
   /// constructors and entry, the button events, the mode rules and the drawing of the form.
   /// </summary>
   public partial class tfteingresosaltep
   {
      /// <summary>
      /// Used when the page is the main entry point. It builds its own GxContext, loads every data
      /// store into it, resolves the TimbradoNomina and Default stores, marks the instance as main
      /// and applies the K2B3 theme.
      /// </summary>
      public tfteingresosaltep( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another object calls the page inside its own context. The caller's context and
      /// its data stores are shared, IsMain is false, and no theme is set here, so the caller's
      /// theme stays in effect.
      /// </summary>
      public tfteingresosaltep( IGxContext context )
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
      /// Public entry point. It delegates to executePrivate so the full web cycle runs.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before running the web cycle, so the request is handled as a live page
      /// rather than a static one.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the eight combo boxes that INITTRN fills and Draw renders. It must run before
      /// INITTRN, which reads and writes these objects.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTpoFteIng = new GXCombobox();
         cmbPerModImpCto = new GXCombobox();
         cmbPerDesImpCto = new GXCombobox();
         cmbCalculaActualizacionImporteFteIng = new GXCombobox();
         cmbIndicadorCalcImpBaseFteIng = new GXCombobox();
         cmbRedondearImporteFteIng = new GXCombobox();
         cmbFteIngresoTipoRedondeo = new GXCombobox();
         cmbFteIngIndCxC = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The initialized flag guards createObjects and initialize so they run only once per
         // instance. INITENV and INITTRN below still run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // INITENV comes before INITTRN. INITTRN may switch the request into Ajax mode, which the
         // check below then reads.
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is skipped after a web error, and also in Ajax mode, which covers the
         // "dyncall" path where INITTRN has already answered the request.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a fresh GxContext that shares this context's handle, data
            // stores and HTTP context, so both objects work on the same request and connections.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's data area before the master page's own
            // webExecute runs.
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // cleanup runs on every path through webExecute, including Ajax calls and error cases.
         cleanup();
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first request parameter chooses the path. "dyncall" switches to Ajax mode, passes
         // the next parameter to dyncall and returns at once, skipping all combo setup and the
         // form metadata below.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            dyncall( GetNextPar( ));
            return  ;
         }
         // Each combo gets a name, an empty tag string and its fixed options, and the same default
         // pattern follows. If the bound attribute is empty after RTrim, it takes the combo's
         // value at index 1. For example, A423TpoFteIng holding only spaces trims to empty and is
         // defaulted, while a stored "SU" is kept as is.
         cmbTpoFteIng.Name = "TPOFTEING";
         cmbTpoFteIng.WebTags = "";
         // The type of revenue source uses two-letter codes "PR" and "SU", unlike the yes/no
         // combos below, which use "S" and "N".
         cmbTpoFteIng.addItem("PR", "Propio", 0);
         cmbTpoFteIng.addItem("SU", "Subsidio", 0);
         if ( ( cmbTpoFteIng.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A423TpoFteIng)) )
         {
            A423TpoFteIng = cmbTpoFteIng.getItemValue(1);
         }
         cmbPerModImpCto.Name = "PERMODIMPCTO";
         cmbPerModImpCto.WebTags = "";
         // Whether the amount may be changed on receipts: "S" or "N", defaulted the same way when
         // blank.
         cmbPerModImpCto.addItem("S", "Si", 0);
         cmbPerModImpCto.addItem("N", "No", 0);
         if ( ( cmbPerModImpCto.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A430PerModImpCto)) )
         {
            A430PerModImpCto = cmbPerModImpCto.getItemValue(1);
         }
         cmbPerDesImpCto.Name = "PERDESIMPCTO";
         cmbPerDesImpCto.WebTags = "";
         // Whether discounts on the amount are allowed on receipts: "S" or "N".
         cmbPerDesImpCto.addItem("S", "Si", 0);
         cmbPerDesImpCto.addItem("N", "No", 0);
         if ( ( cmbPerDesImpCto.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A431PerDesImpCto)) )
         {
            A431PerDesImpCto = cmbPerDesImpCto.getItemValue(1);
         }
         cmbCalculaActualizacionImporteFteIng.Name = "CALCULAACTUALIZACIONIMPORTEFTEING";
         cmbCalculaActualizacionImporteFteIng.WebTags = "";
         // Whether the amount update is calculated: "S" or "N".
         cmbCalculaActualizacionImporteFteIng.addItem("S", "Si", 0);
         cmbCalculaActualizacionImporteFteIng.addItem("N", "No", 0);
         if ( ( cmbCalculaActualizacionImporteFteIng.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A432CalculaActualizacionImporteFteIng)) )
         {
            A432CalculaActualizacionImporteFteIng = cmbCalculaActualizacionImporteFteIng.getItemValue(1);
         }
         cmbIndicadorCalcImpBaseFteIng.Name = "INDICADORCALCIMPBASEFTEING";
         cmbIndicadorCalcImpBaseFteIng.WebTags = "";
         // Whether the amount is calculated from the taxable base: "S" or "N". Draw shows the
         // percentage of the base (A450PorcentajeImpBaseFteIng) as a separate field.
         cmbIndicadorCalcImpBaseFteIng.addItem("S", "Si", 0);
         cmbIndicadorCalcImpBaseFteIng.addItem("N", "No", 0);
         if ( ( cmbIndicadorCalcImpBaseFteIng.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A449IndicadorCalcImpBaseFteIng)) )
         {
            A449IndicadorCalcImpBaseFteIng = cmbIndicadorCalcImpBaseFteIng.getItemValue(1);
         }
         cmbRedondearImporteFteIng.Name = "REDONDEARIMPORTEFTEING";
         cmbRedondearImporteFteIng.WebTags = "";
         // Whether the receipt amount is rounded: "S" or "N". The rounding direction is held in
         // the next combo.
         cmbRedondearImporteFteIng.addItem("S", "Si", 0);
         cmbRedondearImporteFteIng.addItem("N", "No", 0);
         if ( ( cmbRedondearImporteFteIng.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A451RedondearImporteFteIng)) )
         {
            A451RedondearImporteFteIng = cmbRedondearImporteFteIng.getItemValue(1);
         }
         cmbFteIngresoTipoRedondeo.Name = "FTEINGRESOTIPOREDONDEO";
         cmbFteIngresoTipoRedondeo.WebTags = "";
         // The rounding type uses "MA" and "MI" codes, so its default comes from the same index-1
         // rule but from a different option set.
         cmbFteIngresoTipoRedondeo.addItem("MA", "Mayor", 0);
         cmbFteIngresoTipoRedondeo.addItem("MI", "Menor", 0);
         if ( ( cmbFteIngresoTipoRedondeo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A452FteIngresoTipoRedondeo)) )
         {
            A452FteIngresoTipoRedondeo = cmbFteIngresoTipoRedondeo.getItemValue(1);
         }
         cmbFteIngIndCxC.Name = "FTEINGINDCXC";
         cmbFteIngIndCxC.WebTags = "";
         // Accounts-receivable indicator: "S" or "N".
         cmbFteIngIndCxC.addItem("S", "Si", 0);
         cmbFteIngIndCxC.addItem("N", "No", 0);
         if ( ( cmbFteIngIndCxC.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A454FteIngIndCxC)) )
         {
            A454FteIngIndCxC = cmbFteIngIndCxC.getItemValue(1);
         }
         // Sets the page description in the form's metadata.
         Form.Meta.addItem("Description", "Fuentes de ingreso", 0) ;
         // Resets the per-request flags that Process checks before it dispatches. A pending
         // redirect (wjLoc), a user return (nUserReturn) or an already handled event (wbHandled)
         // would each stop dispatch.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the data-source field, the first key field on the form.
         GX_FocusControl = edtCveFteMT_Internalname;
         // wbErr must be false, or Process will not dispatch any button event in this request.
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void Draw( )
      {
         // When a redirect is pending, nothing is drawn.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Button and field states are settled before any control is written. Each gx_* call below
         // reads its Enabled and Visible fields at that moment, so changing them later in Draw
         // would have no effect on the output.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         // The error viewer comes before the form, so messages added during validation appear
         // above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         sStyleString = "";
         // Outer table with three rows: the navigation buttons, the inner field table, and the
         // action buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "BtnFirst";
         StyleString = "";
         TempTags = "";
         // Event names end in a dot and start with "E" ("EFIRST."). Process strips the leading
         // type letter and the trailing dot to get "FIRST", so names here must keep that shape to
         // be dispatched.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "", "|<", bttBtn_first_Jsonclick, 5, "|<", "", StyleString, ClassString, bttBtn_first_Visible, 1, "standard", "EFIRST.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "", "<", bttBtn_previous_Jsonclick, 5, "<", "", StyleString, ClassString, bttBtn_previous_Visible, 1, "standard", "EPREVIOUS.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "", ">", bttBtn_next_Jsonclick, 5, ">", "", StyleString, ClassString, bttBtn_next_Visible, 1, "standard", "ENEXT.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "", ">|", bttBtn_last_Jsonclick, 5, ">|", "", StyleString, ClassString, bttBtn_last_Visible, 1, "standard", "ELAST.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         // The navigation buttons and Select share the "BtnFirst" class and are always enabled
         // (1). Only their visibility varies.
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "", "Seleccionar", bttBtn_select_Jsonclick, 5, "Seleccionar", "", StyleString, ClassString, bttBtn_select_Visible, 1, "standard", "ESELECT.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Inner table holding one label row per field. wb_label_1843 opens each row and leaves
         // the control's cell open for the next call to write into.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute";
         // first is true only for this row, so no closing row tags are written before the first
         // field.
         wb_label_1843( lblTextblock1_Internalname, "Fuente de datos", true);
         // Data-source code: text edit showing 40 characters, value RTrimmed for display.
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( A1CveFteMT), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock2_Internalname, "Fuente de ingreso", false);
         // Whole numbers are shown through NToC with length 10 and 0 decimals, then LTrim removes
         // the left padding. For example, 42 is written as "42", not as a right-aligned padded
         // string.
         GxWebStd.gx_single_line_edit( context, edtCveFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A419CveFteIng), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A419CveFteIng), 10, 0, ".", "")), TempTags, "", "", "", "", edtCveFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         // The Get button sits next to the key field and posts "EGET.", which Process sends to
         // btn_get. Its enabled state is a field, unlike the navigation buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "", "=>", bttBtn_get_Jsonclick, 5, "Obtener", "", StyleString, "BtnGet", bttBtn_get_Visible, bttBtn_get_Enabled, "standard", "EGET.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock3_Internalname, "Clasificación", false);
         GxWebStd.gx_single_line_edit( context, edtClasFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A420ClasFteIng), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A420ClasFteIng), 10, 0, ".", "")), TempTags, "", "", "", "", edtClasFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtClasFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock4_Internalname, "Descripción", false);
         GxWebStd.gx_single_line_edit( context, edtDesFteIng_Internalname, StringUtil.RTrim( A421DesFteIng), StringUtil.RTrim( A421DesFteIng), TempTags, "", "", "", "", edtDesFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtDesFteIng_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock5_Internalname, "Descripción corta", false);
         GxWebStd.gx_single_line_edit( context, edtDeCFteIng_Internalname, StringUtil.RTrim( A422DeCFteIng), StringUtil.RTrim( A422DeCFteIng), TempTags, "", "", "", "", edtDeCFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtDeCFteIng_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock6_Internalname, "Tipo de fuente de ingreso", false);
         // Combos render the RTrimmed attribute as the selected value. Their enabled state comes
         // from the combo object itself rather than from a separate _Enabled field.
         GxWebStd.gx_combobox_ctrl1( context, cmbTpoFteIng, cmbTpoFteIng_Internalname, StringUtil.RTrim( A423TpoFteIng), 1, cmbTpoFteIng_Jsonclick, 0, "", "char", "", 1, cmbTpoFteIng.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock7_Internalname, "Fuente de ingreso del día", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngDia_Internalname, StringUtil.RTrim( A424FteIngDia), StringUtil.RTrim( A424FteIngDia), TempTags, "", "", "", "", edtFteIngDia_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngDia_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock8_Internalname, "Descripción del día", false);
         GxWebStd.gx_single_line_edit( context, edtFteDINDia_Internalname, StringUtil.RTrim( A425FteDINDia), StringUtil.RTrim( A425FteDINDia), TempTags, "", "", "", "", edtFteDINDia_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteDINDia_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock9_Internalname, "Salarios mínimos", false);
         // Minimum wages are formatted with length 14 and 4 decimals, so fractional amounts show
         // four places.
         GxWebStd.gx_single_line_edit( context, edtSalMinFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A426SalMinFteIng, 14, 4, ".", "")), StringUtil.LTrim( StringUtil.NToC( A426SalMinFteIng, 14, 4, ".", "")), TempTags, "", "", "", "", edtSalMinFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtSalMinFteIng_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock10_Internalname, "Importe", false);
         // The amount uses length 14 with 2 decimals, unlike the 4 decimals of the minimum-wage
         // field above.
         GxWebStd.gx_single_line_edit( context, edtImpFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A427ImpFteIng, 14, 2, ".", "")), StringUtil.LTrim( StringUtil.NToC( A427ImpFteIng, 14, 2, ".", "")), TempTags, "", "", "", "", edtImpFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpFteIng_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock11_Internalname, "Mes de vencimiento", false);
         GxWebStd.gx_single_line_edit( context, edtMesVenCto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A428MesVenCto), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A428MesVenCto), 10, 0, ".", "")), TempTags, "", "", "", "", edtMesVenCto_Jsonclick, 0, ClassString, StyleString, "", 1, edtMesVenCto_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock12_Internalname, "Día de vencimiento", false);
         GxWebStd.gx_single_line_edit( context, edtDiaVenCto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A429DiaVenCto), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A429DiaVenCto), 10, 0, ".", "")), TempTags, "", "", "", "", edtDiaVenCto_Jsonclick, 0, ClassString, StyleString, "", 1, edtDiaVenCto_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock13_Internalname, "Permite modificar el importe en los recibos", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbPerModImpCto, cmbPerModImpCto_Internalname, StringUtil.RTrim( A430PerModImpCto), 1, cmbPerModImpCto_Jsonclick, 0, "", "char", "", 1, cmbPerModImpCto.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock14_Internalname, "Permite hacer descuentos de importe en los recibos", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbPerDesImpCto, cmbPerDesImpCto_Internalname, StringUtil.RTrim( A431PerDesImpCto), 1, cmbPerDesImpCto_Jsonclick, 0, "", "char", "", 1, cmbPerDesImpCto.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock15_Internalname, "Calcula actualización de importe", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbCalculaActualizacionImporteFteIng, cmbCalculaActualizacionImporteFteIng_Internalname, StringUtil.RTrim( A432CalculaActualizacionImporteFteIng), 1, cmbCalculaActualizacionImporteFteIng_Jsonclick, 0, "", "char", "", 1, cmbCalculaActualizacionImporteFteIng.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock16_Internalname, "Fuente de ingreso de la actualización", false);
         GxWebStd.gx_single_line_edit( context, edtFuenteIngresoActualizacionFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0, ".", "")), TempTags, "", "", "", "", edtFuenteIngresoActualizacionFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtFuenteIngresoActualizacionFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock17_Internalname, "Porcentaje de embargo", false);
         // Percentages use length 6 with 2 decimals. The penalty and taxable-base percentages
         // below follow the same format.
         GxWebStd.gx_single_line_edit( context, edtPorEmbIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A434PorEmbIng, 6, 2, ".", "")), StringUtil.LTrim( StringUtil.NToC( A434PorEmbIng, 6, 2, ".", "")), TempTags, "", "", "", "", edtPorEmbIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtPorEmbIng_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock18_Internalname, "Porcentaje de multa", false);
         GxWebStd.gx_single_line_edit( context, edtPorMulCto_Internalname, StringUtil.LTrim( StringUtil.NToC( A435PorMulCto, 6, 2, ".", "")), StringUtil.LTrim( StringUtil.NToC( A435PorMulCto, 6, 2, ".", "")), TempTags, "", "", "", "", edtPorMulCto_Jsonclick, 0, ClassString, StyleString, "", 1, edtPorMulCto_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock19_Internalname, "Tipo de periodo", false);
         GxWebStd.gx_single_line_edit( context, edtTpoPerFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A436TpoPerFteIng), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A436TpoPerFteIng), 10, 0, ".", "")), TempTags, "", "", "", "", edtTpoPerFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtTpoPerFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock20_Internalname, "Clave contable", false);
         GxWebStd.gx_single_line_edit( context, edtCveCtb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A437CveCtb), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A437CveCtb), 10, 0, ".", "")), TempTags, "", "", "", "", edtCveCtb_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveCtb_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock21_Internalname, "Descripción contable", false);
         GxWebStd.gx_single_line_edit( context, edtDesCtb_Internalname, StringUtil.RTrim( A438DesCtb), StringUtil.RTrim( A438DesCtb), TempTags, "", "", "", "", edtDesCtb_Jsonclick, 0, ClassString, StyleString, "", 1, edtDesCtb_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock22_Internalname, "Aplicación", false);
         // Application text and legal basis are multi-line text areas, 80 columns by 5 rows, and
         // are written without RTrim.
         GxWebStd.gx_html_textarea( context, edtAplFteIng_Internalname, A439AplFteIng, "", TempTags, 0, 1, edtAplFteIng_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2000", -1, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock23_Internalname, "Fundamento legal", false);
         GxWebStd.gx_html_textarea( context, edtFtoLFteIng_Internalname, A440FtoLFteIng, "", TempTags, 0, 1, edtFtoLFteIng_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2000", -1, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock24_Internalname, "Fuente de ingreso adicional", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngAdi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A441FteIngAdi), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A441FteIngAdi), 10, 0, ".", "")), TempTags, "", "", "", "", edtFteIngAdi_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngAdi_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock25_Internalname, "Fuente de ingreso de recargos", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngRgo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A442FteIngRgo), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A442FteIngRgo), 10, 0, ".", "")), TempTags, "", "", "", "", edtFteIngRgo_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngRgo_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock26_Internalname, "Fuente de ingreso de requerimiento", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngRequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A443FteIngRequ), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A443FteIngRequ), 10, 0, ".", "")), TempTags, "", "", "", "", edtFteIngRequ_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngRequ_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock27_Internalname, "Fuente de ingreso de embargo", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngEmba_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A444FteIngEmba), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A444FteIngEmba), 10, 0, ".", "")), TempTags, "", "", "", "", edtFteIngEmba_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngEmba_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock28_Internalname, "Fuente de ingreso de multa", false);
         GxWebStd.gx_single_line_edit( context, edtFteIngMta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A445FteIngMta), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A445FteIngMta), 10, 0, ".", "")), TempTags, "", "", "", "", edtFteIngMta_Jsonclick, 0, ClassString, StyleString, "", 1, edtFteIngMta_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock29_Internalname, "Días de vigencia", false);
         GxWebStd.gx_single_line_edit( context, edtDiaVFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A446DiaVFteIng), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A446DiaVFteIng), 10, 0, ".", "")), TempTags, "", "", "", "", edtDiaVFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtDiaVFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock30_Internalname, "Fecha de vigencia inicial", false);
         // Both validity dates are formatted with the picture "99/99/9999" through the context's
         // local utilities.
         GxWebStd.gx_single_line_edit( context, edtFecVIFteIng_Internalname, context.localUtil.Format(A447FecVIFteIng, "99/99/9999"), context.localUtil.Format( A447FecVIFteIng, "99/99/9999"), TempTags, "", "", "", "", edtFecVIFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtFecVIFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock31_Internalname, "Fecha de vigencia final", false);
         GxWebStd.gx_single_line_edit( context, edtFecVFFteIng_Internalname, context.localUtil.Format(A448FecVFFteIng, "99/99/9999"), context.localUtil.Format( A448FecVFFteIng, "99/99/9999"), TempTags, "", "", "", "", edtFecVFFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtFecVFFteIng_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock32_Internalname, "Indicador de cálculo según base gravable", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbIndicadorCalcImpBaseFteIng, cmbIndicadorCalcImpBaseFteIng_Internalname, StringUtil.RTrim( A449IndicadorCalcImpBaseFteIng), 1, cmbIndicadorCalcImpBaseFteIng_Jsonclick, 0, "", "char", "", 1, cmbIndicadorCalcImpBaseFteIng.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock33_Internalname, "Porcentaje de la base gravable", false);
         GxWebStd.gx_single_line_edit( context, edtPorcentajeImpBaseFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A450PorcentajeImpBaseFteIng, 6, 2, ".", "")), StringUtil.LTrim( StringUtil.NToC( A450PorcentajeImpBaseFteIng, 6, 2, ".", "")), TempTags, "", "", "", "", edtPorcentajeImpBaseFteIng_Jsonclick, 0, ClassString, StyleString, "", 1, edtPorcentajeImpBaseFteIng_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock34_Internalname, "Redondear el importe en los recibos", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbRedondearImporteFteIng, cmbRedondearImporteFteIng_Internalname, StringUtil.RTrim( A451RedondearImporteFteIng), 1, cmbRedondearImporteFteIng_Jsonclick, 0, "", "char", "", 1, cmbRedondearImporteFteIng.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock35_Internalname, "Tipo de redondeo", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbFteIngresoTipoRedondeo, cmbFteIngresoTipoRedondeo_Internalname, StringUtil.RTrim( A452FteIngresoTipoRedondeo), 1, cmbFteIngresoTipoRedondeo_Jsonclick, 0, "", "char", "", 1, cmbFteIngresoTipoRedondeo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock36_Internalname, "Fuente de ingreso y descripción", false);
         // Combined key-and-description text field. ZM1843 copies it into Z453 only in the -12
         // case.
         GxWebStd.gx_single_line_edit( context, edtCveFteIngDescripcion_Internalname, StringUtil.RTrim( A453CveFteIngDescripcion), StringUtil.RTrim( A453CveFteIngDescripcion), TempTags, "", "", "", "", edtCveFteIngDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteIngDescripcion_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TFteIngresosAltEp.htm");
         wb_label_1843( lblTextblock37_Internalname, "Indicador de CxC", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbFteIngIndCxC, cmbFteIngIndCxC_Internalname, StringUtil.RTrim( A454FteIngIndCxC), 1, cmbFteIngIndCxC_Jsonclick, 0, "", "char", "", 1, cmbFteIngIndCxC.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFteIngresosAltEp.htm");
         // The last wb_label_1843 call left its control cell and row open. This closes them
         // together with the inner table.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Action row. Confirm, Check and Delete have variable enabled states set by the mode
         // rules, while Cancel and Help are always enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "", "Verificar", bttBtn_check_Jsonclick, 5, "Verificar", "", StyleString, "BtnCheck", bttBtn_check_Visible, bttBtn_check_Enabled, "standard", "ECHECK.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 5, "Ayuda", "", StyleString, "BtnHelp", bttBtn_help_Visible, 1, "standard", "EHELP.", TempTags, "", context.GetButtonType( ), "HLP_TFteIngresosAltEp.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Closes the previous field row (unless the table starts), then writes a row with the text
      /// block and opens the cell of its control.
      /// </summary>
      protected void wb_label_1843( String sLblName ,
                                    String sCaption ,
                                    bool first )
      {
         // Every row after the first closes the control cell and row that the previous call left
         // open.
         if ( ! first )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TFteIngresosAltEp.htm");
         // The control's cell is left open. The caller writes the control next, and the following
         // call or Draw closes it.
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Startup for the user phase. All work is delegated to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Runs the server-side startup first, then applies the mode rules for buttons and the
      /// enabled state of fields.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// Only a POST not yet handled in this request is examined. GET requests and already handled
      /// posts draw the form without running any event.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            // The event name and the grid and row ids come from hidden form fields in the post.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the one-letter type. For example, "EENTER." gives type "E" and
               // "ENTER.", and the check below strips the dot to leave "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Only "E" events ending in a dot are dispatched. Any other shape is marked handled
               // below without running a handler.
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // No handler runs when a redirect is set, the user has returned, or wbErr was
                  // raised.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     // The event is marked handled before the handler runs, so it is consumed even
                     // if the handler fails.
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
                        // "LSCR" is not a button. It loads the screen after the key has been
                        // entered, through AfterKeyLoadScreen.
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Any non-empty event, recognised or not, marks the post as handled, so it is
               // processed at most once per request.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has completed (trnEnded is 1), and clears that flag so the
      /// reset happens once. It reapplies the mode rules. In insert mode it also clears the fields
      /// with InitAll1843 and applies the rules again, leaving the form ready for a new record.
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
               InitAll1843( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string rather than any record data.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// In insert mode Delete is disabled, because there is no stored record to delete. In display
      /// mode the field controls are made read-only. Buttons are left as they are here, unlike
      /// disable_std_buttons_dsp.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            DisableAttributes1843( ) ;
         }
      }

      /// <summary>
      /// A record opened to be viewed only: the buttons that change it are hidden and its fields
      /// are read-only.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         bttBtn_delete_Visible = 0;
         DisableAttributes1843( ) ;
      }

      /// <summary>
      /// Adds a message only after CONFIRM_180 has set IsConfirmed with no error. Delete mode gets
      /// "GXM_confdelete", and every other mode gets "GXM_mustconfirm".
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
      /// Confirmation check. It validates first, then runs the delete checks in delete mode or the
      /// extended-table checks otherwise, and sets IsConfirmed only if no step raised an error. An
      /// error in any step leaves IsConfirmed unchanged.
      /// </summary>
      protected void CONFIRM_180( )
      {
         BeforeValidate1843( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1843( ) ;
            }
            else
            {
               CheckExtendedTable1843( ) ;
               // The extended-table check opens cursors. They are closed right after it, so they
               // stay open no longer than the check.
               CloseExtendedTableCursors1843( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Has no body, so calling it changes no caption.
      /// </summary>
      protected void ResetCaption180( )
      {
      }

      /// <summary>
      /// Keeps the Z-prefixed copies in step. For GX_JID 12 or 0 outside insert mode, they come
      /// from the first row of the T00183 buffers. In insert mode they come from the current A
      /// values. For -12 they always come from A, and that case also covers the key fields
      /// Z419CveFteIng and Z1CveFteMT and the combined Z453CveFteIngDescripcion, which the 12/0
      /// branch leaves as they are.
      /// </summary>
      protected void ZM1843( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Index [0] is the first row held in each T00183 buffer. The copy also includes
               // values not drawn on the form, such as Z527FteIngresosFactorIVA, the CFDI ids and
               // the funding fields.
               Z420ClasFteIng = T00183_A420ClasFteIng[0];
               Z428MesVenCto = T00183_A428MesVenCto[0];
               Z429DiaVenCto = T00183_A429DiaVenCto[0];
               Z436TpoPerFteIng = T00183_A436TpoPerFteIng[0];
               Z437CveCtb = T00183_A437CveCtb[0];
               Z446DiaVFteIng = T00183_A446DiaVFteIng[0];
               Z433FuenteIngresoActualizacionFteIng = T00183_A433FuenteIngresoActualizacionFteIng[0];
               Z441FteIngAdi = T00183_A441FteIngAdi[0];
               Z442FteIngRgo = T00183_A442FteIngRgo[0];
               Z443FteIngRequ = T00183_A443FteIngRequ[0];
               Z444FteIngEmba = T00183_A444FteIngEmba[0];
               Z445FteIngMta = T00183_A445FteIngMta[0];
               Z426SalMinFteIng = T00183_A426SalMinFteIng[0];
               Z427ImpFteIng = T00183_A427ImpFteIng[0];
               Z434PorEmbIng = T00183_A434PorEmbIng[0];
               Z435PorMulCto = T00183_A435PorMulCto[0];
               Z450PorcentajeImpBaseFteIng = T00183_A450PorcentajeImpBaseFteIng[0];
               Z527FteIngresosFactorIVA = T00183_A527FteIngresosFactorIVA[0];
               Z421DesFteIng = T00183_A421DesFteIng[0];
               Z422DeCFteIng = T00183_A422DeCFteIng[0];
               Z423TpoFteIng = T00183_A423TpoFteIng[0];
               Z424FteIngDia = T00183_A424FteIngDia[0];
               Z425FteDINDia = T00183_A425FteDINDia[0];
               Z430PerModImpCto = T00183_A430PerModImpCto[0];
               Z431PerDesImpCto = T00183_A431PerDesImpCto[0];
               Z432CalculaActualizacionImporteFteIng = T00183_A432CalculaActualizacionImporteFteIng[0];
               Z438DesCtb = T00183_A438DesCtb[0];
               Z449IndicadorCalcImpBaseFteIng = T00183_A449IndicadorCalcImpBaseFteIng[0];
               Z451RedondearImporteFteIng = T00183_A451RedondearImporteFteIng[0];
               Z452FteIngresoTipoRedondeo = T00183_A452FteIngresoTipoRedondeo[0];
               Z454FteIngIndCxC = T00183_A454FteIngIndCxC[0];
               Z461FteIngresoUnidadMedida = T00183_A461FteIngresoUnidadMedida[0];
               Z526FteIngresosCobroImpIVA = T00183_A526FteIngresosCobroImpIVA[0];
               Z542FteIngresosObjetoIVA = T00183_A542FteIngresosObjetoIVA[0];
               Z377CFDIClaveProdServID = T00183_A377CFDIClaveProdServID[0];
               Z384CFDIClaveUnidadID = T00183_A384CFDIClaveUnidadID[0];
               Z455FteIngresoCveTpoFteFin = T00183_A455FteIngresoCveTpoFteFin[0];
               Z460FteIngresoCveFondoFin = T00183_A460FteIngresoCveFondoFin[0];
               Z447FecVIFteIng = T00183_A447FecVIFteIng[0];
               Z448FecVFFteIng = T00183_A448FecVFFteIng[0];
               Z439AplFteIng = T00183_A439AplFteIng[0];
               Z440FtoLFteIng = T00183_A440FtoLFteIng[0];
            }
            else
            {
               // In insert mode no stored row exists, so the copies start from the values
               // currently in the A fields.
               Z420ClasFteIng = A420ClasFteIng;
               Z428MesVenCto = A428MesVenCto;
               Z429DiaVenCto = A429DiaVenCto;
               Z436TpoPerFteIng = A436TpoPerFteIng;
               Z437CveCtb = A437CveCtb;
               Z446DiaVFteIng = A446DiaVFteIng;
               Z433FuenteIngresoActualizacionFteIng = A433FuenteIngresoActualizacionFteIng;
               Z441FteIngAdi = A441FteIngAdi;
               Z442FteIngRgo = A442FteIngRgo;
               Z443FteIngRequ = A443FteIngRequ;
               Z444FteIngEmba = A444FteIngEmba;
               Z445FteIngMta = A445FteIngMta;
               Z426SalMinFteIng = A426SalMinFteIng;
               Z427ImpFteIng = A427ImpFteIng;
               Z434PorEmbIng = A434PorEmbIng;
               Z435PorMulCto = A435PorMulCto;
               Z450PorcentajeImpBaseFteIng = A450PorcentajeImpBaseFteIng;
               Z527FteIngresosFactorIVA = A527FteIngresosFactorIVA;
               Z421DesFteIng = A421DesFteIng;
               Z422DeCFteIng = A422DeCFteIng;
               Z423TpoFteIng = A423TpoFteIng;
               Z424FteIngDia = A424FteIngDia;
               Z425FteDINDia = A425FteDINDia;
               Z430PerModImpCto = A430PerModImpCto;
               Z431PerDesImpCto = A431PerDesImpCto;
               Z432CalculaActualizacionImporteFteIng = A432CalculaActualizacionImporteFteIng;
               Z438DesCtb = A438DesCtb;
               Z449IndicadorCalcImpBaseFteIng = A449IndicadorCalcImpBaseFteIng;
               Z451RedondearImporteFteIng = A451RedondearImporteFteIng;
               Z452FteIngresoTipoRedondeo = A452FteIngresoTipoRedondeo;
               Z454FteIngIndCxC = A454FteIngIndCxC;
               Z461FteIngresoUnidadMedida = A461FteIngresoUnidadMedida;
               Z526FteIngresosCobroImpIVA = A526FteIngresosCobroImpIVA;
               Z542FteIngresosObjetoIVA = A542FteIngresosObjetoIVA;
               Z377CFDIClaveProdServID = A377CFDIClaveProdServID;
               Z384CFDIClaveUnidadID = A384CFDIClaveUnidadID;
               Z455FteIngresoCveTpoFteFin = A455FteIngresoCveTpoFteFin;
               Z460FteIngresoCveFondoFin = A460FteIngresoCveFondoFin;
               Z447FecVIFteIng = A447FecVIFteIng;
               Z448FecVFFteIng = A448FecVFFteIng;
               Z439AplFteIng = A439AplFteIng;
               Z440FtoLFteIng = A440FtoLFteIng;
            }
         }
         // This test is separate from the one above. GX_JID 0 matches only the first block, and
         // -12 matches only this one.
         if ( GX_JID == -12 )
         {
            Z420ClasFteIng = A420ClasFteIng;
            Z428MesVenCto = A428MesVenCto;
            Z429DiaVenCto = A429DiaVenCto;
            Z436TpoPerFteIng = A436TpoPerFteIng;
            Z437CveCtb = A437CveCtb;
            Z446DiaVFteIng = A446DiaVFteIng;
            Z419CveFteIng = A419CveFteIng;
            Z433FuenteIngresoActualizacionFteIng = A433FuenteIngresoActualizacionFteIng;
            Z441FteIngAdi = A441FteIngAdi;
            Z442FteIngRgo = A442FteIngRgo;
            Z443FteIngRequ = A443FteIngRequ;
            Z444FteIngEmba = A444FteIngEmba;
            Z445FteIngMta = A445FteIngMta;
            Z426SalMinFteIng = A426SalMinFteIng;
            Z427ImpFteIng = A427ImpFteIng;
            Z434PorEmbIng = A434PorEmbIng;
            Z435PorMulCto = A435PorMulCto;
            Z450PorcentajeImpBaseFteIng = A450PorcentajeImpBaseFteIng;
            Z527FteIngresosFactorIVA = A527FteIngresosFactorIVA;
            Z1CveFteMT = A1CveFteMT;
            Z421DesFteIng = A421DesFteIng;
            Z422DeCFteIng = A422DeCFteIng;
            Z423TpoFteIng = A423TpoFteIng;
            Z424FteIngDia = A424FteIngDia;
            Z425FteDINDia = A425FteDINDia;
            Z430PerModImpCto = A430PerModImpCto;
            Z431PerDesImpCto = A431PerDesImpCto;
            Z432CalculaActualizacionImporteFteIng = A432CalculaActualizacionImporteFteIng;
            Z438DesCtb = A438DesCtb;
            Z449IndicadorCalcImpBaseFteIng = A449IndicadorCalcImpBaseFteIng;
            Z451RedondearImporteFteIng = A451RedondearImporteFteIng;
            Z452FteIngresoTipoRedondeo = A452FteIngresoTipoRedondeo;
            Z454FteIngIndCxC = A454FteIngIndCxC;
            Z461FteIngresoUnidadMedida = A461FteIngresoUnidadMedida;
            Z526FteIngresosCobroImpIVA = A526FteIngresosCobroImpIVA;
            Z542FteIngresosObjetoIVA = A542FteIngresosObjetoIVA;
            Z377CFDIClaveProdServID = A377CFDIClaveProdServID;
            Z384CFDIClaveUnidadID = A384CFDIClaveUnidadID;
            Z455FteIngresoCveTpoFteFin = A455FteIngresoCveTpoFteFin;
            Z460FteIngresoCveFondoFin = A460FteIngresoCveFondoFin;
            Z453CveFteIngDescripcion = A453CveFteIngDescripcion;
            Z447FecVIFteIng = A447FecVIFteIng;
            Z448FecVFFteIng = A448FecVFFteIng;
            Z439AplFteIng = A439AplFteIng;
            Z440FtoLFteIng = A440FtoLFteIng;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 each time the mode rules are applied.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Delete is enabled in every mode except insert. Confirm and Check are disabled only in
      /// display mode, so a viewed record cannot be submitted from this page.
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
   }
}
