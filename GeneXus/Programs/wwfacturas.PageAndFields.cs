/*
 * Serves the invoice list page through the GeneXus web cycle. webExecute prepares the instance
 * once (createObjects, then initialize) and resets per-request state in INITWEB. Outside ajax
 * calls it hands the page to the k2bwwmasterpage3 master page with this panel as its data area,
 * and it always finishes with cleanup. The rendering hooks write the head and the opening of the
 * form, the body through Draw (whose WB1V0 walks nested tables around the grid), and the closing
 * of the form, which sends filters and paging state back in hidden fields. sendrow_622 writes each
 * grid row under names that SubsflControlProps_622 builds from the shared row counter
 * sGXsfl_62_idx. Nearly all state lives in private fields that initialize fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Web panel WWFacturas, the K2B list of the invoices of the data source: its constructors, the
   /// web cycle, the drawing of the page around the grid, the grid row, the control names and the
   /// class fields.
   /// </summary>
   public partial class wwfacturas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it creates its own context and loads the data stores into it, so
      /// this instance owns the connections. Setting IsMain to true is what lets cleanup close them
      /// at the end of the request.
      /// </summary>
      public wwfacturas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it reuses that context and its data
      /// stores without loading them. IsMain = false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public wwfacturas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is released here; connections are closed by cleanup at the end of webExecute.
      /// </summary>
      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Marks the instance as not static, then runs the full web cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes (state filter, per-row state and order) before initialize or
      /// any drawing touches them; webExecute calls this only on a fresh instance.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFacturasestado = new GXCombobox();
         cmbFacturasEstado = new GXCombobox();
         cmbavOrderedby = new GXCombobox();
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so a reused instance skips both calls and keeps its
         // combo boxes, buffers and data store provider.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB runs on every request, ajax ones included, resetting control properties and the
         // per-request flags.
         INITWEB( ) ;
         // On an ajax call no master page is created; only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created from its class name at run time, with a new context that
            // shares this one's handle, data stores and HTTP context. setDataArea then places this
            // panel in it before its webExecute runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // Runs whether or not the master page was used. It closes cursors and, for an entry-point
         // instance, the connections.
         cleanup();
      }

      protected void INITWEB( )
      {
         // Control names, visibility flags, the page caption and the 20-row page size are reset
         // here before anything reads them.
         initialize_properties( ) ;
         // The first request parameter is read here, and a copy is kept in gxfirstwebparm_bkp.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // wjLoc, nUserReturn and wbHandled are cleared at the start of each request, and wbErr is
         // reset below.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
      }

      /// <summary>
      /// PA1V2 always runs first. STRUP1V0 follows only for a full page request with no web error
      /// (GxWebError 0). The returned value is 1 for an ajax call and 0 otherwise, the same flag
      /// stored in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1V2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STRUP1V0( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         // All event dispatching is done by EVT1V2.
         EVT1V2( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         // If a redirect has been set, no head is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The page metadata from Form.Meta and Form.Metaequiv goes into the response headers.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title is the form caption, which initialize_properties sets to 'Facturas'. The
         // master page styles and the two base scripts follow in the head.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.AddJavascriptSource("gxgral.js", "?58720");
         context.AddJavascriptSource("gxcfg.js", "?58720");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         // Form.Headerrawhtml is written just before the head closes, so any raw markup it holds
         // ends up inside the head. It is empty after initialize_properties.
         context.CloseHtmlHeader();
         // The key handlers on the body pass key events to the gx.evt script functions.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The background colour comes from Form.Backcolor, which initialize_properties sets to
         // 0xFFFFFF (white), turned into HTML by BuildHTMLColor.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, the link that GetSelfLink also returns.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("wwfacturas.aspx")+"\" class=\"Form\">") ;
         // The event, grid and row hidden fields are written empty on every page.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// The filters and order as shown (GXH_) and the paging state go back with the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Text filters are sent right-trimmed and numbers as unpadded text. For example, folio
         // 1234 formatted by NToC at width 10 gives '      1234', which LTrim turns into '1234'.
         GxWebStd.gx_hidden_field( context, "GXH_vSERIEID", StringUtil.RTrim( AV7SerieId));
         GxWebStd.gx_hidden_field( context, "GXH_vSERIEFOLIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8SerieFolioId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCLIENTENOMBRECOMPLETO", StringUtil.RTrim( AV9ClienteNombreCompleto));
         GxWebStd.gx_hidden_field( context, "GXH_vFACTURASESTADO", StringUtil.RTrim( AV10FacturasEstado));
         GxWebStd.gx_hidden_field( context, "GXH_vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11OrderedBy), 4, 0, ".", "")));
         // Paging state for the next post: the grid row count, the first record shown (up to 15
         // digits), the end-of-data flag (1 digit) and the rows per page (20 after
         // initialize_properties).
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The program name is sent as well; initialize stores it as 'WWFacturas'.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV33Pgmname));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls come before the closing tag, so whatever they write lands inside the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      protected void Draw( )
      {
         // A pending redirect skips the body as well; otherwise WB1V0 walks the tables and WE1V2
         // follows.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         WB1V0( ) ;
         WE1V2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         // Returns the same text that initialize stores in AV33Pgmname and that goes out as
         // vPGMNAME.
         return "WWFacturas" ;
      }

      public override String GetPgmdesc( )
      {
         // Page description, the same text as the form caption and the descriptor label.
         return "Facturas" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Same URL as the form action written in RenderHtmlOpenForm.
         return formatLink("wwfacturas.aspx")  ;
      }

      /// <summary>
      /// The first call writes the page down to the grid's header; the call after the rows
      /// (wbEnd = 62) writes what follows the grid.
      /// </summary>
      protected void WB1V0( )
      {
         // Output is disabled on ajax requests before the tables are walked.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // On the first call wbLoad is false, so the tables are generated with wbgen true. Because
         // wbLoad is then set to true, any later call walks the same tables with wbgen false.
         if ( ! wbLoad )
         {
            // This method writes the head and opens the form itself only when nGXWrapped is 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_1V2( true) ;
         }
         else
         {
            wb_table1_2_1V2( false) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_2_1V2( bool wbgen )
      {
         // With wbgen false the description table is not written, but the chain still goes on to
         // wb_table2_11_1V2 with the same flag.
         if ( wbgen )
         {
            sStyleString = "";
            // Each table is opened with an empty style string and its own class name.
            GxWebStd.gx_table_start( context, tblK2btablepgmdescriptioncontent_Internalname, tblK2btablepgmdescriptioncontent_Internalname, "", "Table_PgmDescriptionContent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_PgmDescriptor";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblPgmdescriptortextblock_Internalname, "Facturas", "", "", lblPgmdescriptortextblock_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table2_11_1V2( wbgen) ;
      }

      /// <summary>
      /// The actions over the grid: export, refresh and new invoice. Each image posts its event.
      /// </summary>
      protected void wb_table3_15_1V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btableactionstopcontainer_Internalname, tblK2btableactionstopcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "Image_Action";
            StyleString = "";
            // Each image's event string names the event that a click posts, for example
            // E'DOEXPORT'. for export. Export and refresh are always drawn visible (1).
            GxWebStd.gx_bitmap( context, imgExport_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgExport_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgExport_Jsonclick, "E'DOEXPORT'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            GxWebStd.gx_bitmap( context, imgRefresh_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgRefresh_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgRefresh_Jsonclick, "EREFRESH.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            // Only the new-invoice image takes its visibility from a field, imgInsert_Visible,
            // which is 1 after initialize_properties.
            GxWebStd.gx_bitmap( context, imgInsert_Internalname, "", "", "", "", "K2B3", imgInsert_Visible, 1, "", imgInsert_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgInsert_Jsonclick, "E'DOINSERT'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // wb_table3_15_1V2e is called in both branches, with the flag passed on.
            wb_table3_15_1V2e( true) ;
         }
         else
         {
            wb_table3_15_1V2e( false) ;
         }
      }

      /// <summary>
      /// The filters (series, folio, customer's name, state) and the search button (Enter).
      /// </summary>
      protected void wb_table4_39_1V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The filters sit two per row: series and folio first, then customer and state,
            // followed by the search button.
            GxWebStd.gx_table_start( context, tblK2btablefilterscontainer_Internalname, tblK2btablefilterscontainer_Internalname, "", "Table_FiltersContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_Filter";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextserieid_Internalname, "Serie", "", "", lblK2bfiltertextserieid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Each filter edit receives the raw value and a formatted copy of it; the series text
            // is right-trimmed for both.
            GxWebStd.gx_single_line_edit( context, edtavSerieid_Internalname, StringUtil.RTrim( AV7SerieId), StringUtil.RTrim( context.localUtil.Format( AV7SerieId, "")), "", "", "", "", "", edtavSerieid_Jsonclick, 0, "Attribute_Filter", "", "", 1, 1, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextseriefolioid_Internalname, "Folio", "", "", lblK2bfiltertextseriefolioid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The folio uses the picture ZZZZZZZZZ9, which suppresses leading zeros but always
            // keeps the last digit, so 0 shows as '0' and 1234 as '1234' after LTrim.
            GxWebStd.gx_single_line_edit( context, edtavSeriefolioid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8SerieFolioId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV8SerieFolioId), "ZZZZZZZZZ9")), "", "", "", "", "", edtavSeriefolioid_Jsonclick, 0, "Attribute_Filter", "", "", 1, 1, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextclientenombrecompleto_Internalname, "Cliente", "", "", lblK2bfiltertextclientenombrecompleto_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The customer filter edits AV9ClienteNombreCompleto, the same variable sent back as
            // GXH_vCLIENTENOMBRECOMPLETO.
            GxWebStd.gx_single_line_edit( context, edtavClientenombrecompleto_Internalname, StringUtil.RTrim( AV9ClienteNombreCompleto), StringUtil.RTrim( context.localUtil.Format( AV9ClienteNombreCompleto, "")), "", "", "", "", "", edtavClientenombrecompleto_Jsonclick, 0, "Attribute_Filter", "", "", 1, 1, 0, 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextfacturasestado_Internalname, "Estado", "", "", lblK2bfiltertextfacturasestado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            // CurrentValue is set first so the combo box is drawn with the chosen state selected.
            cmbavFacturasestado.CurrentValue = StringUtil.RTrim( AV10FacturasEstado);
            GxWebStd.gx_combobox_ctrl1( context, cmbavFacturasestado, cmbavFacturasestado_Internalname, StringUtil.RTrim( AV10FacturasEstado), 1, cmbavFacturasestado_Jsonclick, 0, "", "char", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_Filter", "", "", true, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Button_Search";
            // The search button posts EENTER, the Enter event that HasEnterEvent reports as
            // present.
            GxWebStd.gx_button_ctrl( context, bttSearchbutton_Internalname, "", "Buscar", bttSearchbutton_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "EENTER.", "", "", "", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_39_1V2e( true) ;
         }
         else
         {
            wb_table4_39_1V2e( false) ;
         }
      }

      /// <summary>
      /// The order choice and the paging: first, previous, "Página n de m", next, last.
      /// </summary>
      protected void wb_table5_77_1V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_PagingAndOrderBy", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_OrderBy";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblK2bgridorder_Internalname, "Ordenar por", "", "", lblK2bgridorder_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            // The order combo receives AV11OrderedBy as width-4 text from StringUtil.Str, so 2
            // becomes '   2'; the same string is passed as its value.
            cmbavOrderedby.CurrentValue = StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrderedby, cmbavOrderedby_Internalname, StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0), 1, cmbavOrderedby_Jsonclick, 5, "", "int", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_OrderBy", "", "", true, "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Image_Paging";
            // Each paging image takes its visibility from its own field, all 1 after
            // initialize_properties, so each can be hidden separately.
            GxWebStd.gx_bitmap( context, imgFirst_Internalname, "", "", "", "", "K2B3", imgFirst_Visible, 1, "", "Primera", 0, 0, 0, "", 0, "", 0, 0, 5, imgFirst_Jsonclick, "E'DOFIRST'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            GxWebStd.gx_bitmap( context, imgPrevious_Internalname, "", "", "", "", "K2B3", imgPrevious_Visible, 1, "", "Anterior", 0, 0, 0, "", 0, "", 0, 0, 5, imgPrevious_Jsonclick, "E'DOPREVIOUS'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            ClassString = "TextBlock_PageCount";
            // The page count text comes from lblK2bpagecount_Caption, which is empty until
            // something fills it.
            GxWebStd.gx_label_ctrl( context, lblK2bpagecount_Internalname, lblK2bpagecount_Caption, "", "", lblK2bpagecount_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
            ClassString = "Image_Paging";
            GxWebStd.gx_bitmap( context, imgNext_Internalname, "", "", "", "", "K2B3", imgNext_Visible, 1, "", "Siguiente", 0, 0, 0, "", 0, "", 0, 0, 5, imgNext_Jsonclick, "E'DONEXT'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            GxWebStd.gx_bitmap( context, imgLast_Internalname, "", "", "", "", "K2B3", imgLast_Visible, 1, "", "Última", 0, 0, 0, "", 0, "", 0, 0, 5, imgLast_Jsonclick, "E'DOLAST'.", StyleString, ClassString, "", "", "", "", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table5_77_1V2e( true) ;
         }
         else
         {
            wb_table5_77_1V2e( false) ;
         }
      }

      /// <summary>
      /// The bottom actions (cancellation of several invoices) and the hidden page number and
      /// page count, posted back for the paging events; then it closes what wb_table2_11_1V2
      /// opened.
      /// </summary>
      protected void wb_table6_103_1V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // With wbgen false nothing at all is written or called here.
            GxWebStd.gx_table_start( context, tblK2btablehiddenitemscontainer_Internalname, tblK2btablehiddenitemscontainer_Internalname, "", "Table_HiddenItems", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The mass-cancellation button posts E'DOCANCELACIONMASIVA'. and takes its tooltip
            // from bttCancelacionmasiva_Tooltiptext.
            GxWebStd.gx_button_ctrl( context, bttCancelacionmasiva_Internalname, "", "Cancelación masiva", bttCancelacionmasiva_Jsonclick, 5, bttCancelacionmasiva_Tooltiptext, "", "", "Button_Standard", 1, 1, "standard", "E'DOCANCELACIONMASIVA'.", "", "", "", "HLP_WWFacturas.htm");
            // The current page uses five digits (ZZZZ9) and the page maximum six (ZZZZZ9); for
            // example, page 3 of 12 is written as '3' and '12'. Both edits take their visibility
            // from fields, 1 after initialize_properties.
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23CurrentPage), 5, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23CurrentPage), "ZZZZ9")), "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", edtavCurrentpage_Visible, 1, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "right", "HLP_WWFacturas.htm");
            GxWebStd.gx_single_line_edit( context, edtavK2bmaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24K2BMaxPages), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24K2BMaxPages), "ZZZZZ9")), "", "", "", "", "", edtavK2bmaxpages_Jsonclick, 0, "Attribute", "", "", edtavK2bmaxpages_Visible, 1, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_WWFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // These closing tags are written only when wbgen is true, so nothing is closed on the
            // second walk.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>
      /// One grid row: the display, update, cancel, close and print links, then the invoice's
      /// columns.
      /// </summary>
      protected void sendrow_622( )
      {
         // Names must be set first, because every control below uses the current row's suffix.
         SubsflControlProps_622( ) ;
         // Each call starts a fresh row object, which GridContainer.AddRow attaches at the end.
         GridRow = GXWebRow.GetNew(context);
         ClassString = "Image_Action";
         StyleString = "";
         // The display and update links take their visibility from fields (-1 after
         // initialize_properties). The cancel, close and print links pass -1 directly and differ
         // only by their Enabled fields.
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDisplay_Internalname,AV18Display,edtavDisplay_Link,"","",context.GetTheme( ),edtavDisplay_Visible,1,"",edtavDisplay_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavUpdate_Internalname,AV19Update,edtavUpdate_Link,"","",context.GetTheme( ),edtavUpdate_Visible,1,"",edtavUpdate_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavCancelarfactura_Internalname,AV29CancelarFactura,edtavCancelarfactura_Link,"","",context.GetTheme( ),-1,edtavCancelarfactura_Enabled,"",edtavCancelarfactura_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavCerrarfactura_Internalname,AV28CerrarFactura,edtavCerrarfactura_Link,"","",context.GetTheme( ),-1,edtavCerrarfactura_Enabled,"",edtavCerrarfactura_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImprimirfactura_Internalname,AV30ImprimirFactura,edtavImprimirfactura_Link,"","",context.GetTheme( ),-1,edtavImprimirfactura_Enabled,"",edtavImprimirfactura_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         // From here on the row's data columns use the Attribute class, and ROClassString gets a
         // copy of it for AddGridEdit.
         ClassString = "Attribute";
         ROClassString = ClassString;
         // Numbers are written as trimmed text; for example, invoice 42 becomes '42' in a column
         // of length 6.
         AddGridEdit( edtFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), edtFacturasId_Jsonclick, 6, "right") ;
         AddGridEdit( edtSerieId_Internalname, StringUtil.RTrim( A95SerieId), edtSerieId_Jsonclick, 15, "left") ;
         AddGridEdit( edtSerieFolioId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")), edtSerieFolioId_Jsonclick, 10, "right") ;
         // The single state combo box is renamed and disabled for each row, and its value is set
         // right after the column is added.
         GXCCtl = "FACTURASESTADO_" + sGXsfl_62_idx;
         cmbFacturasEstado.Name = GXCCtl;
         cmbFacturasEstado.Enabled = 0;
         // The combo box itself is passed in the column properties, together with the per-row name
         // and Enabled value set just above.
         GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFacturasEstado,(string)cmbFacturasEstado_Internalname,StringUtil.RTrim( A117FacturasEstado),(short)1,(string)cmbFacturasEstado_Jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)-1,cmbFacturasEstado.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(string)"",(bool)true});
         cmbFacturasEstado.CurrentValue = StringUtil.RTrim( A117FacturasEstado);
         AddGridEdit( edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), edtClienteId_Jsonclick, 10, "right") ;
         AddGridEdit( edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), edtClienteNombreCompleto_Jsonclick, 100, "left") ;
         AddGridEdit( edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), edtClienteRFC_Jsonclick, 15, "left") ;
         // The print date is formatted with the picture 99/99/9999.
         AddGridEdit( edtFacturasFechaImpresion_Internalname, context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"), edtFacturasFechaImpresion_Jsonclick, 10, "right") ;
         // The source key column is added directly rather than through AddGridEdit, because one of
         // its flags is 0 where AddGridEdit passes -1.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCveFteMT_Internalname,StringUtil.RTrim( A1CveFteMT),StringUtil.RTrim( A1CveFteMT),"","","","","",edtCveFteMT_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)62,(short)1,(short)-1,(bool)true,"left"});
         GridContainer.AddRow(GridRow);
         // The row counter goes up by one. The exception is the last page (subGrid_Islastpage 1),
         // where passing subGrid_Recordsperpage() sends it back to 1. For example, with 20 records
         // per page, row 20 is followed by row 1.
         nGXsfl_62_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_62_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_62_idx+1));
         // The suffix is the counter padded to four digits, so 7 becomes '0007'.
         sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_62_idx), 4, 0)), 4, "0");
      }

      /// <summary>
      /// The row's control names carry its number: FACTURASID_0001, FACTURASID_0002, ...
      /// </summary>
      protected void SubsflControlProps_622( )
      {
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_62_idx;
         edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_62_idx;
         edtavCancelarfactura_Internalname = "vCANCELARFACTURA_"+sGXsfl_62_idx;
         edtavCerrarfactura_Internalname = "vCERRARFACTURA_"+sGXsfl_62_idx;
         edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_"+sGXsfl_62_idx;
         edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_62_idx;
         edtSerieId_Internalname = "SERIEID_"+sGXsfl_62_idx;
         edtSerieFolioId_Internalname = "SERIEFOLIOID_"+sGXsfl_62_idx;
         cmbFacturasEstado_Internalname = "FACTURASESTADO_"+sGXsfl_62_idx;
         edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_62_idx;
         edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_"+sGXsfl_62_idx;
         edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_62_idx;
         edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_"+sGXsfl_62_idx;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_62_idx;
      }

      /// <summary>
      /// Adds one edit column to the current GridRow using the shared class strings. The value is
      /// passed twice, and 62 is the same grid number that appears in the row counter names.
      /// </summary>
      void AddGridEdit( string internalname ,
                        string value ,
                        string jsonclick ,
                        short length ,
                        string align )
      {
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {internalname,value,value,"","","","","",jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",length,(short)0,(short)0,(short)62,(short)1,(short)-1,(bool)true,align});
      }

      protected void init_default_properties( )
      {
         // Fixed names of the page's controls outside the grid rows; SubsflControlProps_622 names
         // the grid row controls per row.
         lblPgmdescriptortextblock_Internalname = "PGMDESCRIPTORTEXTBLOCK";
         tblK2btablepgmdescriptioncontent_Internalname = "K2BTABLEPGMDESCRIPTIONCONTENT";
         imgReport_Internalname = "REPORT";
         imgExport_Internalname = "EXPORT";
         imgRefresh_Internalname = "REFRESH";
         imgInsert_Internalname = "INSERT";
         tblK2btableactionstopcontainer_Internalname = "K2BTABLEACTIONSTOPCONTAINER";
         lblTextblockfiltertitle_Internalname = "TEXTBLOCKFILTERTITLE";
         lblK2bfiltertextserieid_Internalname = "K2BFILTERTEXTSERIEID";
         edtavSerieid_Internalname = "vSERIEID";
         lblK2bfiltertextseriefolioid_Internalname = "K2BFILTERTEXTSERIEFOLIOID";
         edtavSeriefolioid_Internalname = "vSERIEFOLIOID";
         lblK2bfiltertextclientenombrecompleto_Internalname = "K2BFILTERTEXTCLIENTENOMBRECOMPLETO";
         edtavClientenombrecompleto_Internalname = "vCLIENTENOMBRECOMPLETO";
         lblK2bfiltertextfacturasestado_Internalname = "K2BFILTERTEXTFACTURASESTADO";
         cmbavFacturasestado_Internalname = "vFACTURASESTADO";
         bttSearchbutton_Internalname = "SEARCHBUTTON";
         tblK2btablefilterscontainer_Internalname = "K2BTABLEFILTERSCONTAINER";
         lblK2bgridorder_Internalname = "K2BGRIDORDER";
         cmbavOrderedby_Internalname = "vORDEREDBY";
         imgFirst_Internalname = "FIRST";
         imgPrevious_Internalname = "PREVIOUS";
         lblK2bpagecount_Internalname = "K2BPAGECOUNT";
         imgNext_Internalname = "NEXT";
         imgLast_Internalname = "LAST";
         tblTable3_Internalname = "TABLE3";
         bttCancelacionmasiva_Internalname = "CANCELACIONMASIVA";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         edtavK2bmaxpages_Internalname = "vK2BMAXPAGES";
         tblK2btablehiddenitemscontainer_Internalname = "K2BTABLEHIDDENITEMSCONTAINER";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }

      /// <summary>
      /// INITWEB calls this on every request, so these values return to their defaults before each
      /// page is built.
      /// </summary>
      public override void initialize_properties( )
      {
         // The fixed names are set first, so the settings below and the later drawing all use
         // them.
         init_default_properties( ) ;
         subGrid_Class = "Grid_WorkWith";
         subGrid_Backcolorstyle = 0;
         subGrid_Allowcollapsing = 0;
         edtavDisplay_Visible = -1;
         edtavUpdate_Visible = -1;
         edtavCurrentpage_Visible = 1;
         edtavK2bmaxpages_Visible = 1;
         // All paging images and the insert image start visible (1), while the display and update
         // links use -1.
         imgInsert_Visible = 1;
         imgFirst_Visible = 1;
         imgPrevious_Visible = 1;
         imgNext_Visible = 1;
         imgLast_Visible = 1;
         lblK2bpagecount_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Facturas";
         // Twenty rows per page; RenderHtmlCloseForm posts this back as GRID_Rows.
         subGrid_Rows = 20;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Every member starts empty or new, so nothing of an earlier request carries over; the data
      /// store runs this page's cursors (wwfacturas__default).
      /// </summary>
      public override void initialize( )
      {
         A117FacturasEstado = "";
         A120FacturasFechaImpresion = DateTime.MinValue;
         A17ClienteTipoPersona = "";
         A1CveFteMT = "";
         A23ClienteNombreCompleto = "";
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A6ClienteRazonSocial = "";
         A7ClienteRFC = "";
         A95SerieId = "";
         AV10FacturasEstado = "";
         AV12GridStateKey = "";
         // The grid state, filter value, HTTP request, transaction context and activity list
         // objects are created new for each instance.
         AV13GridState = new SdtK2BGridState(context);
         AV14GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV15HTTPRequest = new GxHttpRequest( context);
         AV16ExcelFilename = "";
         AV17ErrorMessage = "";
         AV18Display = "";
         AV19Update = "";
         AV21TrnContext = new SdtK2BTrnContext(context);
         AV25ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV26ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV28CerrarFactura = "";
         AV29CancelarFactura = "";
         AV30ImprimirFactura = "";
         AV33Pgmname = "";
         AV5Context = new SdtK2BContext(context);
         AV7SerieId = "";
         AV9ClienteNombreCompleto = "";
         ClassString = "";
         EvtGridId = "";
         EvtRowId = "";
         Form = new GXWebForm();
         FormProcess = "";
         GXCCtl = "";
         GX_FocusControl = "";
         GXt_char3 = "";
         GridColumn = new GXWebColumn();
         GridContainer = new GXWebGrid( context);
         H001V2_A117FacturasEstado = new string[] {""} ;
         H001V2_A120FacturasFechaImpresion = new DateTime[1] ;
         H001V2_A17ClienteTipoPersona = new string[] {""} ;
         H001V2_A1CveFteMT = new string[] {""} ;
         H001V2_A2ClienteId = new long[1] ;
         H001V2_A3ClienteNombre = new string[] {""} ;
         H001V2_A4ClienteApellidoPaterno = new string[] {""} ;
         H001V2_A5ClienteApellidoMaterno = new string[] {""} ;
         H001V2_A6ClienteRazonSocial = new string[] {""} ;
         H001V2_A7ClienteRFC = new string[] {""} ;
         H001V2_A93FacturasId = new int[1] ;
         H001V2_A95SerieId = new string[] {""} ;
         H001V2_A96SerieFolioId = new long[1] ;
         H001V3_AGRID_nRecordCount = new int[1] ;
         ROClassString = "";
         StyleString = "";
         bttCancelacionmasiva_Internalname = "";
         bttCancelacionmasiva_Jsonclick = "";
         bttCancelacionmasiva_Tooltiptext = "";
         bttSearchbutton_Internalname = "";
         bttSearchbutton_Jsonclick = "";
         cmbFacturasEstado_Internalname = "";
         cmbFacturasEstado_Jsonclick = "";
         cmbavFacturasestado_Internalname = "";
         cmbavFacturasestado_Jsonclick = "";
         cmbavOrderedby_Internalname = "";
         cmbavOrderedby_Jsonclick = "";
         edtClienteId_Internalname = "";
         edtClienteId_Jsonclick = "";
         edtClienteNombreCompleto_Internalname = "";
         edtClienteNombreCompleto_Jsonclick = "";
         edtClienteRFC_Internalname = "";
         edtClienteRFC_Jsonclick = "";
         edtCveFteMT_Internalname = "";
         edtCveFteMT_Jsonclick = "";
         edtFacturasFechaImpresion_Internalname = "";
         edtFacturasFechaImpresion_Jsonclick = "";
         edtFacturasId_Internalname = "";
         edtFacturasId_Jsonclick = "";
         edtSerieFolioId_Internalname = "";
         edtSerieFolioId_Jsonclick = "";
         edtSerieId_Internalname = "";
         edtSerieId_Jsonclick = "";
         edtavCancelarfactura_Internalname = "";
         edtavCancelarfactura_Link = "";
         edtavCancelarfactura_Tooltiptext = "";
         edtavCerrarfactura_Internalname = "";
         edtavCerrarfactura_Link = "";
         edtavCerrarfactura_Tooltiptext = "";
         edtavClientenombrecompleto_Internalname = "";
         edtavClientenombrecompleto_Jsonclick = "";
         edtavCurrentpage_Internalname = "";
         edtavCurrentpage_Jsonclick = "";
         edtavDisplay_Internalname = "";
         edtavDisplay_Link = "";
         edtavDisplay_Tooltiptext = "";
         edtavImprimirfactura_Internalname = "";
         edtavImprimirfactura_Link = "";
         edtavImprimirfactura_Tooltiptext = "";
         edtavK2bmaxpages_Internalname = "";
         edtavK2bmaxpages_Jsonclick = "";
         edtavSeriefolioid_Internalname = "";
         edtavSeriefolioid_Jsonclick = "";
         edtavSerieid_Internalname = "";
         edtavSerieid_Jsonclick = "";
         edtavUpdate_Internalname = "";
         edtavUpdate_Link = "";
         edtavUpdate_Tooltiptext = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         imgExport_Internalname = "";
         imgExport_Jsonclick = "";
         imgExport_Tooltiptext = "";
         imgFirst_Internalname = "";
         imgFirst_Jsonclick = "";
         imgInsert_Internalname = "";
         imgInsert_Jsonclick = "";
         imgInsert_Tooltiptext = "";
         imgLast_Internalname = "";
         imgLast_Jsonclick = "";
         imgNext_Internalname = "";
         imgNext_Jsonclick = "";
         imgPrevious_Internalname = "";
         imgPrevious_Jsonclick = "";
         imgRefresh_Internalname = "";
         imgRefresh_Jsonclick = "";
         imgRefresh_Tooltiptext = "";
         imgReport_Internalname = "";
         imgReport_Tooltiptext = "";
         lV7SerieId = "";
         lV9ClienteNombreCompleto = "";
         lblK2bfiltertextclientenombrecompleto_Internalname = "";
         lblK2bfiltertextclientenombrecompleto_Jsonclick = "";
         lblK2bfiltertextfacturasestado_Internalname = "";
         lblK2bfiltertextfacturasestado_Jsonclick = "";
         lblK2bfiltertextseriefolioid_Internalname = "";
         lblK2bfiltertextseriefolioid_Jsonclick = "";
         lblK2bfiltertextserieid_Internalname = "";
         lblK2bfiltertextserieid_Jsonclick = "";
         lblK2bgridorder_Internalname = "";
         lblK2bgridorder_Jsonclick = "";
         lblK2bpagecount_Caption = "";
         lblK2bpagecount_Internalname = "";
         lblK2bpagecount_Jsonclick = "";
         lblPgmdescriptortextblock_Internalname = "";
         lblPgmdescriptortextblock_Jsonclick = "";
         lblTextblockfiltertitle_Internalname = "";
         lblTextblockfiltertitle_Jsonclick = "";
         sEvt = "";
         sEvtType = "";
         sGXsfl_62_idx = "";
         sStyleString = "";
         subGrid_Class = "";
         subGrid_Internalname = "";
         subGrid_Linesclass = "";
         tblK2btableactionstopcontainer_Internalname = "";
         tblK2btablefilterscontainer_Internalname = "";
         tblK2btablehiddenitemscontainer_Internalname = "";
         tblK2btablepgmdescriptioncontent_Internalname = "";
         tblTable1_Internalname = "";
         tblTable3_Internalname = "";
         // The provider runs the cursors of wwfacturas__default. The first list holds the 13
         // buffers of the row cursor and the second holds the record count. The lists are matched
         // by position, not by name, and their order differs from the order of the field
         // declarations, so neither list may be reordered on its own.
         pr_default = new DataStoreProvider(context, new wwfacturas__default(),
            new Object[][] {
                new Object[] {
               H001V2_A96SerieFolioId, H001V2_A95SerieId, H001V2_A1CveFteMT, H001V2_A117FacturasEstado, H001V2_A2ClienteId, H001V2_A7ClienteRFC, H001V2_A120FacturasFechaImpresion, H001V2_A93FacturasId, H001V2_A6ClienteRazonSocial, H001V2_A17ClienteTipoPersona, H001V2_A5ClienteApellidoMaterno, H001V2_A4ClienteApellidoPaterno, H001V2_A3ClienteNombre
               }
               , new Object[] {
               H001V3_AGRID_nRecordCount
               }
            }
         );
         // Set after the provider is created; it is posted back as vPGMNAME.
         AV33Pgmname = "WWFacturas";
         // Gx_err is reset, so no error from before initialize stays set on the context.
         context.Gx_err = 0;
         // Marks the instance as prepared, so webExecute does not run createObjects and initialize
         // again.
         initialized = 1;
      }

      protected void cleanup( )
      {
         // Cursors are closed first. Connections are closed only for an entry-point instance
         // (IsMain), because a hosted one shares its caller's connections.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Empty: there is nothing to close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// A-prefixed fields hold the columns of the invoice row that sendrow_622 writes.
      /// </summary>
      private string A117FacturasEstado ;
      private DateTime A120FacturasFechaImpresion ;
      private string A17ClienteTipoPersona ;
      private string A1CveFteMT ;
      private string A23ClienteNombreCompleto ;
      private long A2ClienteId ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A6ClienteRazonSocial ;
      private string A7ClienteRFC ;
      private int A93FacturasId ;
      private string A95SerieId ;
      private long A96SerieFolioId ;
      /// <summary>
      /// AV-prefixed fields are the page's variables: filters, order, grid state, row links and
      /// paging values.
      /// </summary>
      private string AV10FacturasEstado ;
      /// <summary>
      /// The order choice, posted back through GXH_vORDEREDBY and shown in the order combo.
      /// </summary>
      private short AV11OrderedBy ;
      private string AV12GridStateKey ;
      private SdtK2BGridState AV13GridState ;
      private SdtK2BGridState_FilterValue AV14GridStateFilterValue ;
      private GxHttpRequest AV15HTTPRequest ;
      private string AV16ExcelFilename ;
      private string AV17ErrorMessage ;
      private string AV18Display ;
      private string AV19Update ;
      private SdtK2BTrnContext AV21TrnContext ;
      /// <summary>
      /// Current page and page maximum, shown in the hidden-items table.
      /// </summary>
      private int AV23CurrentPage ;
      private int AV24K2BMaxPages ;
      private IGxCollection AV25ActivityList ;
      private SdtK2BActivityList_K2BActivityListItem AV26ActivityListItem ;
      private string AV28CerrarFactura ;
      private string AV29CancelarFactura ;
      private string AV30ImprimirFactura ;
      private string AV33Pgmname ;
      private SdtK2BContext AV5Context ;
      private string AV7SerieId ;
      private long AV8SerieFolioId ;
      private string AV9ClienteNombreCompleto ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Paging state; GRID_nFirstRecordOnPage and GRID_nEOF go back as hidden fields with each
      /// page.
      /// </summary>
      private long GRID_nCurrentRecord ;
      private short GRID_nEOF ;
      private long GRID_nFirstRecordOnPage ;
      private long GRID_nRecordCount ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char3 ;
      private GXWebColumn GridColumn ;
      /// <summary>
      /// The grid container; sendrow_622 adds one GridRow to it per row.
      /// </summary>
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private short GxWebError ;
      /// <summary>
      /// Row buffers of the list cursor; each is a one-element array.
      /// </summary>
      private string[] H001V2_A117FacturasEstado ;
      private DateTime[] H001V2_A120FacturasFechaImpresion ;
      private string[] H001V2_A17ClienteTipoPersona ;
      private string[] H001V2_A1CveFteMT ;
      private long[] H001V2_A2ClienteId ;
      private string[] H001V2_A3ClienteNombre ;
      private string[] H001V2_A4ClienteApellidoPaterno ;
      private string[] H001V2_A5ClienteApellidoMaterno ;
      private string[] H001V2_A6ClienteRazonSocial ;
      private string[] H001V2_A7ClienteRFC ;
      private int[] H001V2_A93FacturasId ;
      private string[] H001V2_A95SerieId ;
      private long[] H001V2_A96SerieFolioId ;
      /// <summary>
      /// Count buffer of the second cursor.
      /// </summary>
      private int[] H001V3_AGRID_nRecordCount ;
      /// <summary>
      /// The master page, created in webExecute for requests that are not ajax calls;
      /// RenderHtmlOpenForm writes its styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private string ROClassString ;
      private bool Rfr0gs ;
      private string StyleString ;
      private string bttCancelacionmasiva_Internalname ;
      private string bttCancelacionmasiva_Jsonclick ;
      private string bttCancelacionmasiva_Tooltiptext ;
      private string bttSearchbutton_Internalname ;
      private string bttSearchbutton_Jsonclick ;
      private GXCombobox cmbFacturasEstado ;
      private string cmbFacturasEstado_Internalname ;
      private string cmbFacturasEstado_Jsonclick ;
      private GXCombobox cmbavFacturasestado ;
      private string cmbavFacturasestado_Internalname ;
      private string cmbavFacturasestado_Jsonclick ;
      private GXCombobox cmbavOrderedby ;
      private string cmbavOrderedby_Internalname ;
      private string cmbavOrderedby_Jsonclick ;
      /// <summary>
      /// Both data stores are fetched by name in each constructor.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtFacturasFechaImpresion_Internalname ;
      private string edtFacturasFechaImpresion_Jsonclick ;
      private string edtFacturasId_Internalname ;
      private string edtFacturasId_Jsonclick ;
      private string edtSerieFolioId_Internalname ;
      private string edtSerieFolioId_Jsonclick ;
      private string edtSerieId_Internalname ;
      private string edtSerieId_Jsonclick ;
      private int edtavCancelarfactura_Enabled ;
      private string edtavCancelarfactura_Internalname ;
      private string edtavCancelarfactura_Link ;
      private string edtavCancelarfactura_Tooltiptext ;
      private int edtavCerrarfactura_Enabled ;
      private string edtavCerrarfactura_Internalname ;
      private string edtavCerrarfactura_Link ;
      private string edtavCerrarfactura_Tooltiptext ;
      private string edtavClientenombrecompleto_Internalname ;
      private string edtavClientenombrecompleto_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private int edtavCurrentpage_Visible ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavDisplay_Tooltiptext ;
      private int edtavDisplay_Visible ;
      private int edtavImprimirfactura_Enabled ;
      private string edtavImprimirfactura_Internalname ;
      private string edtavImprimirfactura_Link ;
      private string edtavImprimirfactura_Tooltiptext ;
      private string edtavK2bmaxpages_Internalname ;
      private string edtavK2bmaxpages_Jsonclick ;
      private int edtavK2bmaxpages_Visible ;
      private string edtavSeriefolioid_Internalname ;
      private string edtavSeriefolioid_Jsonclick ;
      private string edtavSerieid_Internalname ;
      private string edtavSerieid_Jsonclick ;
      private string edtavUpdate_Internalname ;
      private string edtavUpdate_Link ;
      private string edtavUpdate_Tooltiptext ;
      private int edtavUpdate_Visible ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgExport_Internalname ;
      private string imgExport_Jsonclick ;
      private string imgExport_Tooltiptext ;
      private string imgFirst_Internalname ;
      private string imgFirst_Jsonclick ;
      private int imgFirst_Visible ;
      private string imgInsert_Internalname ;
      private string imgInsert_Jsonclick ;
      private string imgInsert_Tooltiptext ;
      private int imgInsert_Visible ;
      private string imgLast_Internalname ;
      private string imgLast_Jsonclick ;
      private int imgLast_Visible ;
      private string imgNext_Internalname ;
      private string imgNext_Jsonclick ;
      private int imgNext_Visible ;
      private string imgPrevious_Internalname ;
      private string imgPrevious_Jsonclick ;
      private int imgPrevious_Visible ;
      private string imgRefresh_Internalname ;
      private string imgRefresh_Jsonclick ;
      private string imgRefresh_Tooltiptext ;
      private string imgReport_Internalname ;
      private string imgReport_Tooltiptext ;
      /// <summary>
      /// 0 until initialize finishes, then 1.
      /// </summary>
      private short initialized ;
      private string lV7SerieId ;
      private string lV9ClienteNombreCompleto ;
      private string lblK2bfiltertextclientenombrecompleto_Internalname ;
      private string lblK2bfiltertextclientenombrecompleto_Jsonclick ;
      private string lblK2bfiltertextfacturasestado_Internalname ;
      private string lblK2bfiltertextfacturasestado_Jsonclick ;
      private string lblK2bfiltertextseriefolioid_Internalname ;
      private string lblK2bfiltertextseriefolioid_Jsonclick ;
      private string lblK2bfiltertextserieid_Internalname ;
      private string lblK2bfiltertextserieid_Jsonclick ;
      private string lblK2bgridorder_Internalname ;
      private string lblK2bgridorder_Jsonclick ;
      private string lblK2bpagecount_Caption ;
      private string lblK2bpagecount_Internalname ;
      private string lblK2bpagecount_Jsonclick ;
      private string lblPgmdescriptortextblock_Internalname ;
      private string lblPgmdescriptortextblock_Jsonclick ;
      private string lblTextblockfiltertitle_Internalname ;
      private string lblTextblockfiltertitle_Jsonclick ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// Current grid row number; sGXsfl_62_idx holds its four-digit text used in control names.
      /// </summary>
      private short nGXsfl_62_idx ;
      /// <summary>
      /// Row count of the grid, posted back as nRC_Grid.
      /// </summary>
      private short nRC_Grid ;
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_62_idx ;
      private string sStyleString ;
      private int subGrid_Allbackcolor ;
      private int subGrid_Allowcollapsing ;
      private int subGrid_Backcolorstyle ;
      private string subGrid_Class ;
      private int subGrid_Collapsed ;
      private string subGrid_Internalname ;
      /// <summary>
      /// 1 on the last page; sendrow_622 uses it to send the row counter back to 1.
      /// </summary>
      private int subGrid_Islastpage ;
      private string subGrid_Linesclass ;
      /// <summary>
      /// Rows per page, 20 after initialize_properties.
      /// </summary>
      private short subGrid_Rows ;
      private int subGrid_Titlebackcolor ;
      private int subGrid_Titlebackstyle ;
      private string tblK2btableactionstopcontainer_Internalname ;
      private string tblK2btablefilterscontainer_Internalname ;
      private string tblK2btablehiddenitemscontainer_Internalname ;
      private string tblK2btablepgmdescriptioncontent_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private short wbEnd ;
      private bool wbErr ;
      /// <summary>
      /// False until the first call of WB1V0 ends; it decides whether the tables are generated or
      /// only walked.
      /// </summary>
      private bool wbLoad ;
      private short wbStart ;
   }
}
