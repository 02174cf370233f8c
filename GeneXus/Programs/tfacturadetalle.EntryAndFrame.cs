/*
 * Handles the web request cycle of an invoice-line transaction component and writes the HTML frame
 * of its form. execute stores the mode and the three key values, then webExecute creates the two
 * combo boxes on the first run. INITTRN then sorts the request by its first parameter into Ajax
 * calls, dynamic component loads and ordinary events before filling the combos. Draw writes the
 * page as a chain: each wb_table method opens its table and calls the next, and each matching
 * method ending in "e" closes it and calls the following one, so the HTML tags balance only if the
 * chain runs in full. sPrefix is empty at top level and non-empty when embedded, and several steps
 * branch on it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Web Transaction: FacturaDetalle (an invoice line), as the web component W0002 of
   /// entitymanagerfacturadetalle. The members below: constructors, the web cycle entry and the
   /// drawing of the form's frame and of the invoice group.
   /// </summary>
   public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone constructor: builds its own context, loads the data stores into it and marks
      /// the object as main.
      /// </summary>
      public tfacturadetalle( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both stores are looked up by name in the context; the embedded constructor does the
         // same against the caller's context.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context, skips loading data stores and setting
      /// the theme, and is not main. INITTRN sets the theme later on either path.
      /// </summary>
      public tfacturadetalle( IGxContext context )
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
      /// Puts the mode and the keys CveFteMT, FacturasId and FacturaDetalleId into the Gx_mode and
      /// AV fields, then runs the full web cycle.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           int aP2_FacturasId ,
                           int aP3_FacturaDetalleId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9FacturasId = aP2_FacturasId;
         this.AV10FacturaDetalleId = aP3_FacturaDetalleId;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the call as not static before the web cycle starts.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combos that INITTRN configures. webExecute calls this before INITTRN on the
      /// first run; without it, the combo setup would use null fields.
      /// </summary>
      protected override void createObjects( )
      {
         cmbBienesServiciosPrecioFijo = new GXCombobox();
         cmbBienesServiciosAsignarDescuento = new GXCombobox();
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Runs the server start-up only at top level or when nDraw is 1, and only while
         // nDoneStart is 0. The button state, enable state and Process run every time.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// One cycle: createObjects and initialize only while initialized is 0, then environment
      /// setup, transaction setup and cleanup, in that order.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         cleanup();
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Request dispatch happens only when sPrefix is empty. An embedded component goes
         // straight to the combo setup.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept so it can be restored if it turns out not to be an
            // Ajax marker.
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value is compared with the markers below. Each branch validates the
            // call and, on failure, sets GxWebError and returns before any further setup.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncall") == 0 ) )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next parameter names the dynamic call to run.
               dyncall( GetNextPar( ) );
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncomponent") == 0 ) )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Loads this object as a dynamic component. It reads the component and subfile
               // prefixes, then prepares, starts and draws it between the start and end markers of
               // the Ajax response.
               nDynComponent = 1;
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
               componentstart();
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel9_FACTURADETALLEID") == 0 ) )
            {
               // The detail id is parsed from the next parameter with '.' as decimal separator and
               // cast to int before the call is validated; a value such as "12.7" becomes 12.
               AV10FacturaDetalleId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX9ASAFACTURADETALLEID097( AV10FacturaDetalleId) ;
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel10_FACTURADETALLEID") == 0 ) )
            {
               // This variant reads the parent keys in order, CveFteMT then FacturasId.
               AV8CveFteMT = GetNextPar( );
               AV9FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX10ASAFACTURADETALLEID097( AV8CveFteMT, AV9FacturasId) ;
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxEvt") == 0 ) )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an event, the first parameter is replaced by the one that follows the marker.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Any other request is validated as a non-Ajax call, and the undecrypted parameter
               // is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         cmbBienesServiciosPrecioFijo.Name = "BIENESSERVICIOSPRECIOFIJO";
         cmbBienesServiciosPrecioFijo.WebTags = "";
         // Both combos offer S (Si) and N (No).
         cmbBienesServiciosPrecioFijo.addItem("S", "Si", 0);
         cmbBienesServiciosPrecioFijo.addItem("N", "No", 0);
         // A blank value, including one of only trailing spaces, is replaced by getItemValue(1).
         // The new value is sent to the client so the browser shows the same value.
         if ( ( cmbBienesServiciosPrecioFijo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A49BienesServiciosPrecioFijo)) )
         {
            A49BienesServiciosPrecioFijo = cmbBienesServiciosPrecioFijo.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
         }
         cmbBienesServiciosAsignarDescuento.Name = "BIENESSERVICIOSASIGNARDESCUENTO";
         cmbBienesServiciosAsignarDescuento.WebTags = "";
         cmbBienesServiciosAsignarDescuento.addItem("S", "Si", 0);
         cmbBienesServiciosAsignarDescuento.addItem("N", "No", 0);
         if ( ( cmbBienesServiciosAsignarDescuento.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A50BienesServiciosAsignarDescuento)) )
         {
            A50BienesServiciosAsignarDescuento = cmbBienesServiciosAsignarDescuento.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
         }
         // Top level only: writes the page meta items, resets the return and handled state, and
         // reads the event name posted in _EventName.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            ((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Version", "10_1_8-58720", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Description", "Renglones de factura", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
            // When nDynComponent is still 0, the response gets the status description 404 and
            // GxWebError is set.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Initial focus goes to the BienesServiciosId field, and the client is told of it.
         GX_FocusControl = edtBienesServiciosId_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void Draw( )
      {
         // For Ajax requests, HTML output is switched off, though the drawing calls below still
         // run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            // Page headers belong only to a top-level page. An embedded one records its program
            // name in the prefixed _CMPPGM hidden field instead.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tfacturadetalle.aspx");
            }
            // Opens the Section_TrnMain div, which stays open until the end of wb_table2_110_097.
            // The error viewer div around the message list is closed at once.
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            ClassString = this_Class;
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            // The data area div opened here is closed in wb_table1_7_097e.
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            wb_table1_7_097( true) ;
         }
      }

      /// <summary>
      /// The data area: begin and end marker rows around the table of the three groups.
      /// </summary>
      protected void wb_table1_7_097( bool wbgen )
      {
         if ( wbgen )
         {
            // Opens the data area table with a begin marker row, then leaves a row, cell and
            // Section div open for wb_table3_12_097e to close.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            wb_table3_12_097( true) ;
         }
      }

      protected void wb_table1_7_097e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the data area div opened in Draw and opens the bottom actions section, which
            // wb_table2_110_097 closes.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_110_097( true) ;
         }
      }

      /// <summary>
      /// Table1: the groups "Datos factura" (table 4), "Datos emisor" (table 5) and "Datos
      /// cliente" (table 6), one row each; each group's table ends in its "e" method, which opens
      /// the next group.
      /// </summary>
      protected void wb_table3_12_097( bool wbgen )
      {
         // Opens Table1 at full width and the first group, "Datos factura". The group and table
         // stay open for wb_table4_16_097, whose end method moves on to "Datos bien o servicio".
         if ( wbgen )
         {
            sStyleString = "";
            // Str renders 100 in a field 10 characters wide, and LTrim drops any leading spaces,
            // so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            WriteGroupStart( grpDatos_factura_Internalname, "Datos factura") ;
            wb_table4_16_097( true) ;
         }
      }

      /// <summary>
      /// Opens a table row and cell holding a fieldset with a legend; WriteGroupEnd must follow to
      /// close all three. It leaves ClassString set to the group class, and the legend's class
      /// appends "Title" to it.
      /// </summary>
      protected void WriteGroupStart( string grpName ,
                                      string caption )
      {
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty( "Align", "left")+"\">") ;
         ClassString = "Group_TransactionTabular";
         context.WriteHtmlText( "<fieldset id=\""+grpName+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
         context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">"+caption+"</legend>") ;
      }

      /// <summary>
      /// Closes, in reverse order, the fieldset, cell and row that WriteGroupStart opened.
      /// </summary>
      protected void WriteGroupEnd( )
      {
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      protected void wb_table4_16_097e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes "Datos factura" and opens the goods or service group, whose table ends in
            // wb_table5_43_097e.
            WriteGroupEnd( ) ;
            WriteGroupStart( grpDatos_bien_servicio_Internalname, "Datos bien o servicio") ;
            wb_table5_43_097( true) ;
         }
      }

      protected void wb_table5_43_097e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the last group and Table1, then hands back to the end of the data area.
            WriteGroupEnd( ) ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_097e( true) ;
         }
      }

      /// <summary>
      /// The invoice the line belongs to, read only: data source and invoice (hidden by the start
      /// event), series and folio, customer and RFC.
      /// </summary>
      protected void wb_table4_16_097( bool wbgen )
      {
         // Draws a four-column table. The first row spans all columns and holds the CveFteMT and
         // FacturasId edits, the only ones here whose visibility comes from a field; the others
         // pass 1. Series and folio share a row as two label-and-value pairs. The customer id with
         // full name, and the RFC, each span three columns after their label.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), "", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", edtCveFteMT_Visible, edtCveFteMT_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            // Each number is passed twice: the LTrim of NToC, with 6 digits and no decimals, as
            // the value, and the ZZZZZ9 picture as the formatted text.
            GxWebStd.gx_single_line_edit( context, edtFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A93FacturasId), "ZZZZZ9")), "", "", "", "", "", edtFacturasId_Jsonclick, 0, ClassString, StyleString, "", edtFacturasId_Visible, edtFacturasId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // WriteLabel writes the label cell and resets ClassString and StyleString for the edit
            // that follows.
            WriteLabel( lblTextblockserieid_Internalname, "Serie", lblTextblockserieid_Jsonclick) ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtSerieId_Internalname, StringUtil.RTrim( A95SerieId), StringUtil.RTrim( context.localUtil.Format( A95SerieId, "XXXXXXXXXXXXXXX")), "", "", "", "", "", edtSerieId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieId_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            WriteLabel( lblTextblockseriefolioid_Internalname, "Folio", lblTextblockseriefolioid_Jsonclick) ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtSerieFolioId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A96SerieFolioId), "ZZZZZZZZZ9")), "", "", "", "", "", edtSerieFolioId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            WriteLabel( lblTextblockclienteid_Internalname, "Cliente", lblTextblockclienteid_Jsonclick) ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            GxWebStd.gx_single_line_edit( context, edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A2ClienteId), "ZZZZZZZZZ9")), "", "", "", "", "", edtClienteId_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalle.htm");
            GxWebStd.gx_single_line_edit( context, edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), StringUtil.RTrim( context.localUtil.Format( A23ClienteNombreCompleto, "")), "", "", "", "", "", edtClienteNombreCompleto_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteNombreCompleto_Enabled, 0, 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            WriteLabel( lblTextblockclienterfc_Internalname, "RFC", lblTextblockclienterfc_Jsonclick) ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            GxWebStd.gx_single_line_edit( context, edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), StringUtil.RTrim( context.localUtil.Format( A7ClienteRFC, "@!")), "", "", "", "", "", edtClienteRFC_Jsonclick, 0, ClassString, StyleString, "", 1, edtClienteRFC_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_16_097e( true) ;
         }
      }

      /// <summary>
      /// Writes one label cell, then resets ClassString to Attribute_Trn and StyleString to empty.
      /// An edit drawn next therefore takes the attribute style, even after WriteGroupStart has
      /// changed ClassString.
      /// </summary>
      protected void WriteLabel( string lblName ,
                                 string caption ,
                                 string jsonclick )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblName, caption, "", "", jsonclick, "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalle.htm");
         context.WriteHtmlText( "</td>") ;
         ClassString = "Attribute_Trn";
         StyleString = "";
      }

      /// <summary>
      /// Closes the Section div, cell and row left open by wb_table1_7_097, adds the end marker row
      /// and closes the data area table.
      /// </summary>
      protected void wb_table3_12_097e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_097e( true) ;
         }
      }

      /// <summary>
      /// The Confirm and Cancel buttons; the end of the drawing closes the sections and the form.
      /// </summary>
      protected void wb_table2_110_097( bool wbgen )
      {
         // Confirm fires the prefixed ENTER event and takes its caption, visibility and enabled
         // state from fields. Cancel is always enabled and fires 'DOCANCEL' under the same prefix,
         // with its quotes escaped for the client script.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 113,'" + sPrefix + "',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TFacturaDetalle.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'" + sPrefix + "',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_TFacturaDetalle.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // These close the actions section from wb_table1_7_097e and the Section_TrnMain div
            // from Draw, before the form itself is closed.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm097( ) ;
         }
      }
   }

}
