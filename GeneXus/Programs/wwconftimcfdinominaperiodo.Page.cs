/*
 * Serves a web list of payroll stamping periods, with a filter on period number and state, a task
 * picker for selected rows, Excel export and paging. Each request builds the page objects once per
 * instance, then hands control to the k2bwwmasterpage3 master page, which in turn calls the start,
 * event and render members here. EVT2I2 compares the filter values posted back in hidden GXH_
 * fields with the current values to decide whether paging restarts, and then sends the posted
 * event to its handler by name. Rendering writes the form shell, and sendrow_532 builds each grid
 * row into sGridRows. The grid writer flushes those rows when wbEnd is 53. Filter, paging and
 * row-count state goes back to the browser in the hidden fields written by RenderHtmlCloseForm.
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
   /// The stamping periods list: the page's run, its posted events, its form (filters, tasks, grid,
   /// paging) and its members.
   /// </summary>
   public partial class wwconftimcfdinominaperiodo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it creates its own context and loads every data store into it, then
      /// keeps the two this page uses. IsMain is therefore true, so cleanup later closes this
      /// context's connections. The K2B3 theme set here is the same theme name the bitmaps are
      /// drawn with.
      /// </summary>
      public wwconftimcfdinominaperiodo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open. No theme is set here, so the caller's context keeps
      /// its own theme.
      /// </summary>
      public wwconftimcfdinominaperiodo( IGxContext context )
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
         // isStatic is cleared before the full web cycle in webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combos must exist before PA2I2 adds their items and before sendrow_532 reuses the
      /// two row combos for every row. webExecute calls this method before initialize, on the
      /// instance's first run only.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavConftimcfdinominaperiodoestado = new GXCombobox();
         cmbavTareas = new GXCombobox();
         cmbConfTimCFDINominaAplicacion = new GXCombobox();
         cmbConfTimCFDINominaPeriodoEstado = new GXCombobox();
      }

      /// <summary>
      /// The master page runs the page: Start (ExecuteStartEvent), the posted event
      /// (DispatchEvents), then the form with the grid (RenderHtml...).
      /// </summary>
      public override void webExecute( )
      {
         // Only initialize sets initialized to 1, and it does so as its last step, so objects are
         // built once per instance. initialize must also run before INITWEB, because
         // initialize_properties writes to Form and Form is created in initialize.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In an Ajax call no master page is made here, so only INITWEB and cleanup run on this
         // path.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext that shares this context's handle, data stores
            // and HTTP context, so both objects work on the same request and connections.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // cleanup runs on both the Ajax and full paths: it flushes the output and, for a
         // top-level instance only, closes connections.
         cleanup();
      }

      protected void INITWEB( )
      {
         // These resets matter for dispatch. EVT2I2 only dispatches when wjLoc is empty,
         // nUserReturn is not 1 and wbErr is false, so clearing them here stops state left from a
         // previous run from blocking the new event.
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
      }

      public override short ExecuteStartEvent( )
      {
         PA2I2( ) ;
         // gxajaxcallmode is 1 for an Ajax call and 0 otherwise; the value is both stored and
         // returned to the caller.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // STRUP2I0 runs only for a full (non-Ajax) request that has raised no web error.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STRUP2I0( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Fills the combos once per request: the filter on the period's state, the rows' application
      /// and state. The tasks are filled on every refresh (E112I2).
      /// </summary>
      protected void PA2I2( )
      {
         // nDonePA guards the item lists. Without it, a second call on the same instance would add
         // every item again and the combos would list duplicates.
         if ( nDonePA == 0 )
         {
            cmbavConftimcfdinominaperiodoestado.Name = "vCONFTIMCFDINOMINAPERIODOESTADO";
            cmbavConftimcfdinominaperiodoestado.WebTags = "";
            cmbavConftimcfdinominaperiodoestado.addItem("", "(Todos)", 0);
            cmbavConftimcfdinominaperiodoestado.addItem("N", "N", 0);
            cmbavTareas.Name = "vTAREAS";
            cmbavTareas.WebTags = "";
            // The row combos turn stored codes into captions: application "T" shows "Tipo de
            // nómina" and "U" shows "Único", while state "N" shows "N". AddGridCombo disables them
            // in each row.
            cmbConfTimCFDINominaAplicacion.addItem("T", "Tipo de nómina", 0);
            cmbConfTimCFDINominaAplicacion.addItem("U", "Único", 0);
            cmbConfTimCFDINominaPeriodoEstado.addItem("N", "N", 0);
            // The period filter edit gets the focus; RenderHtmlCloseForm sends this name back in
            // the GX_FocusControl hidden field.
            GX_FocusControl = edtavConftimcfdinominaperiodo_Internalname;
            nDonePA = 1;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2I2( ) ;
      }

      /// <summary>
      /// Runs the posted event (_EventName: "E" + name + "."). A changed filter (against the GXH_
      /// values of the last render) starts again at the first page.
      /// </summary>
      protected void EVT2I2( )
      {
         // Only a POST can carry an event; any other request method skips dispatch and just
         // renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect is pending, when the user-return flag is 1, or
            // when an error was already raised in this request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Worked example: the Ejecutar button posts "EVTAREAS.CLICK.". Its first
                  // character "E" becomes sEvtType, and sEvt keeps the rest, "VTAREAS.CLICK.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Rfr0gs is true when either GXH_ copy, written at the last render, differs from
                  // the current filter value. The number is parsed with "." as the decimal mark
                  // and "," as the thousands mark, which matches how it was written. For example,
                  // a GXH_ value of "3" against an AV32 of 5 makes Rfr0gs true.
                  Rfr0gs = ( context.localUtil.CToN( cgiGet( "GXH_vCONFTIMCFDINOMINAPERIODO"), ".", ",") != AV32ConfTimCFDINominaPeriodo ) || ( StringUtil.StrCmp(cgiGet( "GXH_vCONFTIMCFDINOMINAPERIODOESTADO"), AV33ConfTimCFDINominaPeriodoEstado) != 0 );
                  if ( Rfr0gs )
                  {
                     // Whenever a filter changed, the grid goes back to its first record, whatever
                     // the event type. This keeps a new filter from opening on a page beyond its
                     // results.
                     GRID_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are dispatched. The dot is removed, so
                     // "'GONEXTPAGE'." becomes "'GONEXTPAGE'" for the comparisons below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // When the filters changed, Enter only sets the current page to 1 and does
                        // not run E122I2. The new search then shows up through the refresh that
                        // runs while the page is drawn.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( Rfr0gs )
                           {
                              AV27CurrentPage = 1;
                           }
                           else
                           {
                              /* Execute user event: E122I2 */
                              E122I2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GOFIRSTPAGE'") == 0 )
                        {
                           // The four paging names match the events posted by the paging bitmaps
                           // in wb_table5_70_2I2, for example "E'GOFIRSTPAGE'.".
                           E132I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GOPREVIOUSPAGE'") == 0 )
                        {
                           E142I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GONEXTPAGE'") == 0 )
                        {
                           E152I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GOLASTPAGE'") == 0 )
                        {
                           E162I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VTAREAS.CLICK") == 0 )
                        {
                           // This name comes from the Ejecutar button next to the tasks combo in
                           // wb_table3_15_2I2.
                           E172I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTEXCEL'") == 0 )
                        {
                           // This name comes from the export bitmap in wb_table3_15_2I2.
                           E182I2 ();
                        }
                     }
                  }
                  // Any non-empty event marks the request handled, even when no branch matched.
                  // That includes "EREFRESH." from the refresh bitmap and names that do not start
                  // with "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public override void RenderHtmlHeaders( )
      {
         // While a redirect is pending, no headers are written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.skipLines(1);
         // The form posts back to this same page's link, so every event the page raises returns to
         // EVT2I2 here.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("wwconftimcfdinominaperiodo.aspx")+"\" class=\"Form\">") ;
         // _EventName starts empty here; EVT2I2 reads it on the next post to find the event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// The filters as shown (GXH_) and the paging state go back with the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Written the same way EVT2I2 parses it: NToC with 4 digits, "." as the decimal mark and
         // the result left-trimmed, so 12 is sent as "12".
         GxWebStd.gx_hidden_field( context, "GXH_vCONFTIMCFDINOMINAPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
         // The value is right-trimmed, so the StrCmp in EVT2I2 compares against the trimmed text.
         GxWebStd.gx_hidden_field( context, "GXH_vCONFTIMCFDINOMINAPERIODOESTADO", StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado));
         // nRC_Grid is the number of rows last drawn, as worked out in wb_table4_38_2I2e.
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ".", "")));
         // The first record on the page is sent with up to 15 digits; EVT2I2 sets the variable to
         // 0 when a filter changed.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         // subGrid_Rows is 0 after initialize_properties unless other code changes it later.
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV39Pgmname));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendComponentObjects();
         SendServerCommands();
         // State and server commands are written before "</form>" so that they post back with the
         // form.
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// The refresh comes first (RF2I2: the Refresh event fills the task list, the rows are
      /// loaded), then its WB2I0 draws the form with the rows.
      /// </summary>
      protected void Draw( )
      {
         // While a redirect is pending, no rows are loaded or drawn.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RF2I2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // True, to match the ENTER branch in EVT2I2 and the "EENTER." event of the Buscar button.
         return true ;
      }

      public override String GetPgmname( )
      {
         // The same name is stored in AV39Pgmname by initialize and sent as the vPGMNAME hidden
         // field.
         return "WWConfTimCFDINominaPeriodo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Periodo de aplicación para proceso de timbrado de nóminas" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("wwconftimcfdinominaperiodo.aspx")  ;
      }

      /// <summary>
      /// Called by RF2I2 after the rows are loaded (wbEnd = 53): writes the form, the grid with its
      /// rows and what follows it.
      /// </summary>
      protected void WB2I0( )
      {
         // On the first call the whole form is written, starting from the description table. On
         // later calls, once wbLoad is true, only the grid's pending rows are flushed.
         if ( ! wbLoad )
         {
            wb_table1_2_2I2( true) ;
         }
         else
         {
            // With wbgen false the grid header is skipped, and rows are written only if wbEnd is
            // still 53.
            wb_table4_38_2I2e( false) ;
         }
         // wbLoad stays true for the rest of the instance's life.
         wbLoad = true;
      }

      protected void wb_table1_2_2I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablepgmdescriptioncontent_Internalname, tblK2btablepgmdescriptioncontent_Internalname, "", "Table_PgmDescriptionContent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblPgmdescriptortextblock_Internalname, "Periodo de aplicación para proceso de timbrado de nóminas", "", "", lblPgmdescriptortextblock_Jsonclick, "", "", "TextBlock_PgmDescriptor", 0, "", 1, 1, 0, "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The cell, row and table opened by wb_table2_11_2I2 are closed at the end of
            // wb_table5_70_2I2.
            wb_table2_11_2I2( true) ;
         }
      }

      /// <summary>
      /// The actions over the grid: the tasks on the selected row, export and refresh.
      /// </summary>
      protected void wb_table3_15_2I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btableactionstopcontainer_Internalname, tblK2btableactionstopcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The tasks value is shown as fixed-width text: Str with length 4 turns an AV31 of 2
            // into "   2", which is matched against the combo's "int" items.
            cmbavTareas.CurrentValue = StringUtil.Str( (decimal)(AV31Tareas), 4, 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavTareas, cmbavTareas_Internalname, StringUtil.Str( (decimal)(AV31Tareas), 4, 0), 1, cmbavTareas_Jsonclick, 5, "", "int", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", true, "HLP_WWConfTimCFDINominaPeriodo.htm");
            // The Ejecutar button posts "EVTAREAS.CLICK.", which EVT2I2 reduces to
            // "VTAREAS.CLICK".
            GxWebStd.gx_button_ctrl( context, bttTareas_Internalname, "", "Ejecutar", bttTareas_Jsonclick, 5, "Ejecutar", "", "", "Button_Standard", 1, 1, "standard", "EVTAREAS.CLICK.", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The export bitmap posts "E'EXPORTEXCEL'." and the refresh bitmap posts "EREFRESH.".
            // Both are drawn with the K2B3 theme.
            GxWebStd.gx_bitmap( context, imgExport_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgExport_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgExport_Jsonclick, "E'EXPORTEXCEL'.", "", "Image_Action", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            GxWebStd.gx_bitmap( context, imgRefresh_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgRefresh_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgRefresh_Jsonclick, "EREFRESH.", "", "Image_Action", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table3_15_2I2e( true) ;
         }
         else
         {
            wb_table3_15_2I2e( false) ;
         }
      }

      /// <summary>
      /// The filters (period number, state) and the search button (Enter).
      /// </summary>
      protected void wb_table4_38_2I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablefilterscontainer_Internalname, tblK2btablefilterscontainer_Internalname, "", "Table_FiltersContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextconftimcfdinominaperiodo_Internalname, "Periodo", "", "", lblK2bfiltertextconftimcfdinominaperiodo_Jsonclick, "", "", "TextBlock_Filter", 0, "", 1, 1, 0, "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The edit gets two forms of the filter value: the raw text, which is posted, and a
            // "ZZZ9" display text with at most 4 digits. An AV32 of 0 shows as "0", and 25 shows
            // as "25" after LTrim.
            GxWebStd.gx_single_line_edit( context, edtavConftimcfdinominaperiodo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32ConfTimCFDINominaPeriodo), "ZZZ9")), "", "", "", "", "", edtavConftimcfdinominaperiodo_Jsonclick, 0, "Attribute_Filter", "", "", 1, 1, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextconftimcfdinominaperiodoestado_Internalname, "Estado", "", "", lblK2bfiltertextconftimcfdinominaperiodoestado_Jsonclick, "", "", "TextBlock_Filter", 0, "", 1, 1, 0, "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td><td>") ;
            cmbavConftimcfdinominaperiodoestado.CurrentValue = StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado);
            GxWebStd.gx_combobox_ctrl1( context, cmbavConftimcfdinominaperiodoestado, cmbavConftimcfdinominaperiodoestado_Internalname, StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado), 1, cmbavConftimcfdinominaperiodoestado_Jsonclick, 0, "", "char", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_Filter", "", "", true, "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The Buscar button posts "EENTER.", which EVT2I2 sends to its ENTER branch.
            GxWebStd.gx_button_ctrl( context, bttSearchbutton_Internalname, "", "Buscar", bttSearchbutton_Jsonclick, 5, "Buscar", "", "", "Button_Search", 1, 1, "standard", "EENTER.", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_38_2I2e( true) ;
         }
         else
         {
            wb_table4_38_2I2e( false) ;
         }
      }

      /// <summary>
      /// The grid: its header, the rows RF2I2 loaded (wbEnd = 53), then paging.
      /// </summary>
      protected void wb_table4_38_2I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionGridContainer\">") ;
            context.WriteHtmlText( "<div class=\"Section_Grid\">") ;
            // The gxgridid of 53 is the same grid number used by wbEnd, the nGXsfl_53 counters and
            // the (short)53 in each cell.
            context.WriteHtmlText( "<div id=\"GridContainerDivS\" gxgridid=\"53\">") ;
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "Grid_WorkWith", 0, "", "", 0, 1, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The title class is the grid class plus "Title", which gives "Grid_WorkWithTitle"
            // with the default subGrid_Class.
            subGrid_Linesclass = subGrid_Class+"Title";
            WriteGridTitle( "", "") ;
            // The display column's title is hidden only when edtavDisplay_Visible is 0.
            // initialize_properties sets it to -1, so the title shows by default.
            WriteGridTitle( "", ((edtavDisplay_Visible==0) ? "display:none;" : "")) ;
            WriteGridTitle( "Nombre del proceso", "") ;
            WriteGridTitle( "Aplicación", "") ;
            WriteGridTitle( "Ejercicio", "") ;
            WriteGridTitle( "Periodo", "") ;
            WriteGridTitle( "Nombre del periodo", "") ;
            WriteGridTitle( "Estado", "") ;
            WriteGridTitle( "Fecha inicial", "") ;
            WriteGridTitle( "Fecha final", "") ;
            WriteGridTitle( "Fecha de vencimiento", "") ;
            WriteGridTitle( "Clave", "") ;
            // This title is hidden to match the CveFteMT cell, which sendrow_532 adds with visible
            // 0. The 15 titles must line up with each row's 15 cells: the checkbox, the bitmap and
            // 13 data columns.
            WriteGridTitle( "Fuente de datos", "display:none;") ;
            WriteGridTitle( "No timbrados", "") ;
            WriteGridTitle( "Timbrados", "") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // wbEnd of 53 signals that the grid's rows are ready. Setting it back to 0 makes sure
         // they are written only once.
         if ( wbEnd == 53 )
         {
            wbEnd = 0;
            // The row index points one past the last row added. If it started at 1, three rows
            // leave it at 4, so nRC_Grid is 3.
            nRC_Grid = (short)(nGXsfl_53_idx-1);
            context.WriteHtmlText( sGridRows.ToString()) ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            // The paging table is written only after the rows.
            wb_table5_70_2I2( true) ;
         }
      }

      void WriteGridTitle( string caption ,
                           string style )
      {
         // The style text is inserted as given. Only "" and "display:none;" are passed to this
         // method here.
         context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+subGrid_Linesclass+"\" style=\""+style+"\">") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// The paging: first, previous, "Página n de m", next, last; then the hidden page number and
      /// page count, posted back for the paging events.
      /// </summary>
      protected void wb_table5_70_2I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablewwpagingcontainer_Internalname, tblK2btablewwpagingcontainer_Internalname, "", "Table_PagingAndOrderBy", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Each paging bitmap's visibility comes from its own _Visible field;
            // initialize_properties sets all four to 1.
            GxWebStd.gx_bitmap( context, imgFirst_Internalname, "", "", "", "", "K2B3", imgFirst_Visible, 1, "", "Primera", 0, 0, 0, "", 0, "", 0, 0, 5, imgFirst_Jsonclick, "E'GOFIRSTPAGE'.", "", "Image_Paging", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            GxWebStd.gx_bitmap( context, imgPrevious_Internalname, "", "", "", "", "K2B3", imgPrevious_Visible, 1, "", "Anterior", 0, 0, 0, "", 0, "", 0, 0, 5, imgPrevious_Jsonclick, "E'GOPREVIOUSPAGE'.", "", "Image_Paging", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            // The page-count caption starts as "K2BPageCount", as set in initialize_properties.
            GxWebStd.gx_label_ctrl( context, lblK2bpagecount_Internalname, lblK2bpagecount_Caption, "", "", lblK2bpagecount_Jsonclick, "", "", "TextBlock_PageCount", 0, "", 1, 1, 0, "HLP_WWConfTimCFDINominaPeriodo.htm");
            GxWebStd.gx_bitmap( context, imgNext_Internalname, "", "", "", "", "K2B3", imgNext_Visible, 1, "", "Siguiente", 0, 0, 0, "", 0, "", 0, 0, 5, imgNext_Jsonclick, "E'GONEXTPAGE'.", "", "Image_Paging", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            GxWebStd.gx_bitmap( context, imgLast_Internalname, "", "", "", "", "K2B3", imgLast_Visible, 1, "", "Última", 0, 0, 0, "", 0, "", 0, 0, 5, imgLast_Jsonclick, "E'GOLASTPAGE'.", "", "Image_Paging", "", "", "", "", "HLP_WWConfTimCFDINominaPeriodo.htm");
            // The current page uses 5 digits with the "ZZZZ9" picture; the maximum page count
            // below uses 6 digits with "ZZZZZ9".
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CurrentPage), 5, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27CurrentPage), "ZZZZ9")), "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", edtavCurrentpage_Visible, 1, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "right", "HLP_WWConfTimCFDINominaPeriodo.htm");
            GxWebStd.gx_single_line_edit( context, edtavK2bmaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28K2BMaxPages), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28K2BMaxPages), "ZZZZZ9")), "", "", "", "", "", edtavK2bmaxpages_Jsonclick, 0, "Attribute", "", "", edtavK2bmaxpages_Visible, 1, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Closes the cell, row and table that wb_table2_11_2I2 opened.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// One grid row: the box that selects it for a task, the display link, then the period's
      /// columns and its counts of receipts not stamped and stamped.
      /// </summary>
      protected void sendrow_532( )
      {
         // A new row object is made on every call. Its cells are added in the same order as the
         // titles in wb_table4_38_2I2e.
         GridRow = GXWebRow.GetNew(context);
         // The row checkbox shows AV36Selected as converted by BoolToStr.
         GridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavSelected_Internalname,StringUtil.BoolToStr( AV36Selected),"","",(short)-1,(short)1,"true","","","Attribute","",""});
         // The display bitmap uses AV22Display, edtavDisplay_Link, its tooltip and the context's
         // current theme.
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDisplay_Internalname,AV22Display,edtavDisplay_Link,"","",context.GetTheme( ),edtavDisplay_Visible,1,"",edtavDisplay_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","","","Image_Action","","","''",""});
         ClassString = "Attribute";
         // The cells use the row's A-fields. The internal names in use here carry the suffix set
         // at the end of the previous call, or whatever values they held before the first row.
         AddGridEdit( edtConfTimCFDINominaNombre_Internalname, StringUtil.RTrim( A179ConfTimCFDINominaNombre), 40, "left", -1) ;
         AddGridCombo( cmbConfTimCFDINominaAplicacion, cmbConfTimCFDINominaAplicacion_Internalname, StringUtil.RTrim( A180ConfTimCFDINominaAplicacion)) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoEje_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")), 4, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaPeriodo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")), 4, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoNombre_Internalname, StringUtil.RTrim( A183ConfTimCFDINominaPeriodoNombre), 40, "left", -1) ;
         AddGridCombo( cmbConfTimCFDINominaPeriodoEstado, cmbConfTimCFDINominaPeriodoEstado_Internalname, StringUtil.RTrim( A187ConfTimCFDINominaPeriodoEstado)) ;
         // Each date is formatted with the picture "99/99/9999", which is 10 characters wide.
         AddGridEdit( edtConfTimCFDINominaPeriodoFecIni_Internalname, context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"), 10, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoFecFin_Internalname, context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"), 10, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoFecVen_Internalname, context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"), 10, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")), 6, "right", -1) ;
         // This cell is added with visible 0, so it stays hidden under the hidden "Fuente de
         // datos" title.
         AddGridEdit( edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), 10, "left", 0) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoNoTimbrados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0, ".", "")), 4, "right", -1) ;
         AddGridEdit( edtConfTimCFDINominaPeriodoTimbrados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0, ".", "")), 4, "right", -1) ;
         // The finished row is appended to sGridRows; it reaches the page only when
         // wb_table4_38_2I2e flushes the buffer.
         sGridRows.Append( "<tr>"+GridRow.Html+"</tr>\n") ;
         // On the last page (subGrid_Islastpage of 1), the index goes back to 1 once index+1 would
         // pass the records per page; otherwise it just adds 1. With 10 records per page on the
         // last page, an index of 10 becomes 1; on any other page it becomes 11.
         nGXsfl_53_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_53_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1));
         // The index is padded to 4 digits with zeros, so 7 becomes "0007".
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)), 4, "0");
         // This name and the ones below get the new suffix for the next row, for example
         // "vSELECTED_0007".
         chkavSelected_Internalname = "vSELECTED_"+sGXsfl_53_idx;
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_53_idx;
         edtConfTimCFDINominaNombre_Internalname = "CONFTIMCFDINOMINANOMBRE_"+sGXsfl_53_idx;
         cmbConfTimCFDINominaAplicacion_Internalname = "CONFTIMCFDINOMINAAPLICACION_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoEje_Internalname = "CONFTIMCFDINOMINAPERIODOEJE_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodo_Internalname = "CONFTIMCFDINOMINAPERIODO_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoNombre_Internalname = "CONFTIMCFDINOMINAPERIODONOMBRE_"+sGXsfl_53_idx;
         cmbConfTimCFDINominaPeriodoEstado_Internalname = "CONFTIMCFDINOMINAPERIODOESTADO_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecIni_Internalname = "CONFTIMCFDINOMINAPERIODOFECINI_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecFin_Internalname = "CONFTIMCFDINOMINAPERIODOFECFIN_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecVen_Internalname = "CONFTIMCFDINOMINAPERIODOFECVEN_"+sGXsfl_53_idx;
         edtConfTimCFDINominaId_Internalname = "CONFTIMCFDINOMINAID_"+sGXsfl_53_idx;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoNoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODONOTIMBRADOS_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODOTIMBRADOS_"+sGXsfl_53_idx;
      }

      /// <summary>
      /// A read-only cell of the grid row.
      /// </summary>
      void AddGridEdit( string internalname ,
                        string value ,
                        short length ,
                        string align ,
                        short visible )
      {
         // Every cell shows the same value twice, uses ClassString as its class, is 17px high and
         // belongs to grid 53. A visible value of -1 shows the cell and 0 hides it.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {internalname,value,value,"","","","","","",(short)0,ClassString,"",ClassString,visible,(short)0,(short)0,(short)0,"px",(short)17,"px",length,(short)0,(short)0,(short)53,(short)1,(short)-1,(bool)true,align});
      }

      void AddGridCombo( GXCombobox combo ,
                         string internalname ,
                         string value )
      {
         // One combobox object per column serves every row: it is renamed to the row's internal
         // name and disabled before its cell is added.
         combo.Name = internalname;
         combo.Enabled = 0;
         GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {combo,internalname,value,(short)1,"",(short)0,"","char","",(short)-1,combo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","",ClassString,"","",(bool)true});
         // After the cell is added, CurrentValue is left holding this row's value.
         combo.CurrentValue = value;
      }

      public override void initialize_properties( )
      {
         // The default internal names are set first, and the values below then override
         // visibility, captions and grid settings.
         init_default_properties();
         imgFirst_Visible = 1;
         imgPrevious_Visible = 1;
         imgNext_Visible = 1;
         imgLast_Visible = 1;
         // A value of -1 keeps the display column's title visible, since only 0 hides it in
         // wb_table4_38_2I2e.
         edtavDisplay_Visible = -1;
         edtavCurrentpage_Visible = 1;
         edtavK2bmaxpages_Visible = 1;
         subGrid_Class = "Grid_WorkWith";
         lblK2bpagecount_Caption = "K2BPageCount";
         // This value is what RenderHtmlCloseForm sends as GRID_Rows.
         subGrid_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Caption = "Periodo de aplicación para proceso de timbrado de nóminas";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void init_default_properties( )
      {
         lblPgmdescriptortextblock_Internalname = "PGMDESCRIPTORTEXTBLOCK";
         tblK2btablepgmdescriptioncontent_Internalname = "K2BTABLEPGMDESCRIPTIONCONTENT";
         tblTable1_Internalname = "TABLE1";
         tblK2btableactionstopcontainer_Internalname = "K2BTABLEACTIONSTOPCONTAINER";
         cmbavTareas_Internalname = "vTAREAS";
         bttTareas_Internalname = "TAREAS";
         imgReport_Internalname = "REPORT";
         imgExport_Internalname = "EXPORT";
         imgRefresh_Internalname = "REFRESH";
         lblTextblockfiltertitle_Internalname = "TEXTBLOCKFILTERTITLE";
         tblK2btablefilterscontainer_Internalname = "K2BTABLEFILTERSCONTAINER";
         lblK2bfiltertextconftimcfdinominaperiodo_Internalname = "K2BFILTERTEXTCONFTIMCFDINOMINAPERIODO";
         edtavConftimcfdinominaperiodo_Internalname = "vCONFTIMCFDINOMINAPERIODO";
         lblK2bfiltertextconftimcfdinominaperiodoestado_Internalname = "K2BFILTERTEXTCONFTIMCFDINOMINAPERIODOESTADO";
         cmbavConftimcfdinominaperiodoestado_Internalname = "vCONFTIMCFDINOMINAPERIODOESTADO";
         bttSearchbutton_Internalname = "SEARCHBUTTON";
         subGrid_Internalname = "GRID";
         tblK2btablewwpagingcontainer_Internalname = "K2BTABLEWWPAGINGCONTAINER";
         imgFirst_Internalname = "FIRST";
         imgPrevious_Internalname = "PREVIOUS";
         lblK2bpagecount_Internalname = "K2BPAGECOUNT";
         imgNext_Internalname = "NEXT";
         imgLast_Internalname = "LAST";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         edtavK2bmaxpages_Internalname = "vK2BMAXPAGES";
         Form.Internalname = "FORM";
      }

      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // IsMain is true only for an instance made with the parameterless constructor, which owns
         // its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         sEvt = "";
         sEvtType = "";
         GX_FocusControl = "";
         // Form is created here, before INITWEB's initialize_properties sets its caption and
         // header.
         Form = new GXWebForm();
         AV33ConfTimCFDINominaPeriodoEstado = "";
         lV33ConfTimCFDINominaPeriodoEstado = "";
         AV5Context = new SdtK2BContext(context);
         AV19HTTPRequest = new GxHttpRequest( context);
         AV16GridStateKey = "";
         AV17GridState = new SdtK2BGridState(context);
         AV18GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV25TrnContext = new SdtK2BTrnContext(context);
         // The first three collection arguments name the item type and the namespace used to make
         // and serialize the items.
         AV29ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV30ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV34SelectedRows = new GxObjectCollection( context, "WWConfTimCFDINominaPeriodoSDT.WWConfTimCFDINominaPeriodoSDTItem", "Facturacion", "SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem", "GeneXus.Programs");
         AV35SelectedRow = new SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem(context);
         AV20ExcelFilename = "";
         AV21ErrorMessage = "";
         AV22Display = "";
         AV39Pgmname = "";
         A1CveFteMT = "";
         A179ConfTimCFDINominaNombre = "";
         A180ConfTimCFDINominaAplicacion = "";
         A183ConfTimCFDINominaPeriodoNombre = "";
         A187ConfTimCFDINominaPeriodoEstado = "";
         A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
         GXt_char3 = "";
         GridContainer = new GXWebGrid( context);
         // Each buffer holds one element. Together these are the holders for the row cursor's
         // columns, and the single int buffer below holds the record count.
         H002I2_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
         H002I2_A187ConfTimCFDINominaPeriodoEstado = new string[] {""} ;
         H002I2_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
         H002I2_A182ConfTimCFDINominaPeriodo = new short[1] ;
         H002I2_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         H002I2_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
         H002I2_A179ConfTimCFDINominaNombre = new string[] {""} ;
         H002I2_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         H002I2_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         H002I2_A178ConfTimCFDINominaId = new int[1] ;
         H002I2_A1CveFteMT = new string[] {""} ;
         H002I3_AGRID_nRecordCount = new int[1] ;
         // The provider gets two buffer groups, one for the row cursor and one for the count
         // cursor. Inside each group the order of the buffers is the order handed to the provider,
         // so moving one pairs it with a different position.
         pr_default = new DataStoreProvider(context, new wwconftimcfdinominaperiodo__default(),
            new Object[][] {
                new Object[] {
               H002I2_A186ConfTimCFDINominaPeriodoFecVen, H002I2_A187ConfTimCFDINominaPeriodoEstado, H002I2_A183ConfTimCFDINominaPeriodoNombre, H002I2_A182ConfTimCFDINominaPeriodo, H002I2_A181ConfTimCFDINominaPeriodoEje, H002I2_A180ConfTimCFDINominaAplicacion, H002I2_A179ConfTimCFDINominaNombre, H002I2_A185ConfTimCFDINominaPeriodoFecFin, H002I2_A184ConfTimCFDINominaPeriodoFecIni, H002I2_A178ConfTimCFDINominaId,
               H002I2_A1CveFteMT
               }
               , new Object[] {
               H002I3_AGRID_nRecordCount
               }
            }
         );
         // This matches GetPgmname and is sent back in vPGMNAME.
         AV39Pgmname = "WWConfTimCFDINominaPeriodo";
         // Set last, so a failure earlier in initialize leaves initialized at 0, and the next
         // webExecute builds the objects again.
         initialized = 1;
      }

      /// <summary>
      /// The A-fields hold the values of the row being drawn, which sendrow_532 reads cell by cell.
      /// </summary>
      private int A178ConfTimCFDINominaId ;
      private string A179ConfTimCFDINominaNombre ;
      private string A180ConfTimCFDINominaAplicacion ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A182ConfTimCFDINominaPeriodo ;
      private string A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime A186ConfTimCFDINominaPeriodoFecVen ;
      private string A187ConfTimCFDINominaPeriodoEstado ;
      private string A1CveFteMT ;
      private short A244ConfTimCFDINominaPeriodoNoTimbrados ;
      private short A245ConfTimCFDINominaPeriodoTimbrados ;
      private string AV16GridStateKey ;
      private SdtK2BGridState AV17GridState ;
      private SdtK2BGridState_FilterValue AV18GridStateFilterValue ;
      private GxHttpRequest AV19HTTPRequest ;
      private string AV20ExcelFilename ;
      private string AV21ErrorMessage ;
      private string AV22Display ;
      private SdtK2BTrnContext AV25TrnContext ;
      /// <summary>
      /// Set to 1 by Enter after a filter change, and drawn in the paging area as the current page.
      /// </summary>
      private int AV27CurrentPage ;
      private int AV28K2BMaxPages ;
      private IGxCollection AV29ActivityList ;
      private SdtK2BActivityList_K2BActivityListItem AV30ActivityListItem ;
      private short AV31Tareas ;
      /// <summary>
      /// The period filter is compared with its posted GXH_ copy in EVT2I2; a mismatch restarts
      /// paging.
      /// </summary>
      private short AV32ConfTimCFDINominaPeriodo ;
      private string AV33ConfTimCFDINominaPeriodoEstado ;
      private IGxCollection AV34SelectedRows ;
      private SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem AV35SelectedRow ;
      /// <summary>
      /// Bound to each row's checkbox.
      /// </summary>
      private bool AV36Selected ;
      private string AV39Pgmname ;
      private SdtK2BContext AV5Context ;
      private string ClassString ;
      private long GRID_nCurrentRecord ;
      private short GRID_nEOF ;
      /// <summary>
      /// The grid's first record on the page is sent back in a hidden field and set to 0 when a
      /// filter changed.
      /// </summary>
      private int GRID_nFirstRecordOnPage ;
      private int GRID_nRecordCount ;
      private string GXt_char3 ;
      private long GXt_int4 ;
      private int[] H002I2_A178ConfTimCFDINominaId ;
      private string[] H002I2_A179ConfTimCFDINominaNombre ;
      private string[] H002I2_A180ConfTimCFDINominaAplicacion ;
      private short[] H002I2_A181ConfTimCFDINominaPeriodoEje ;
      private short[] H002I2_A182ConfTimCFDINominaPeriodo ;
      private string[] H002I2_A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime[] H002I2_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] H002I2_A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime[] H002I2_A186ConfTimCFDINominaPeriodoFecVen ;
      private string[] H002I2_A187ConfTimCFDINominaPeriodoEstado ;
      private string[] H002I2_A1CveFteMT ;
      private int[] H002I3_AGRID_nRecordCount ;
      private string StyleString ;
      private string bttSearchbutton_Internalname ;
      private string bttSearchbutton_Jsonclick ;
      private string bttTareas_Internalname ;
      private string bttTareas_Jsonclick ;
      private string chkavSelected_Internalname ;
      private GXCombobox cmbConfTimCFDINominaAplicacion ;
      private string cmbConfTimCFDINominaAplicacion_Internalname ;
      private GXCombobox cmbConfTimCFDINominaPeriodoEstado ;
      private string cmbConfTimCFDINominaPeriodoEstado_Internalname ;
      private GXCombobox cmbavConftimcfdinominaperiodoestado ;
      private string cmbavConftimcfdinominaperiodoestado_Internalname ;
      private string cmbavConftimcfdinominaperiodoestado_Jsonclick ;
      private GXCombobox cmbavTareas ;
      private string cmbavTareas_Internalname ;
      private string cmbavTareas_Jsonclick ;
      private string edtConfTimCFDINominaId_Internalname ;
      private string edtConfTimCFDINominaNombre_Internalname ;
      private string edtConfTimCFDINominaPeriodoEje_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecFin_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecIni_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecVen_Internalname ;
      private string edtConfTimCFDINominaPeriodoNoTimbrados_Internalname ;
      private string edtConfTimCFDINominaPeriodoNombre_Internalname ;
      private string edtConfTimCFDINominaPeriodoTimbrados_Internalname ;
      private string edtConfTimCFDINominaPeriodo_Internalname ;
      private string edtCveFteMT_Internalname ;
      private string edtavConftimcfdinominaperiodo_Internalname ;
      private string edtavConftimcfdinominaperiodo_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private int edtavCurrentpage_Visible ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavDisplay_Tooltiptext ;
      private int edtavDisplay_Visible ;
      private string edtavK2bmaxpages_Internalname ;
      private string edtavK2bmaxpages_Jsonclick ;
      private int edtavK2bmaxpages_Visible ;
      private string imgExport_Internalname ;
      private string imgExport_Jsonclick ;
      private string imgExport_Tooltiptext ;
      private string imgFirst_Internalname ;
      private string imgFirst_Jsonclick ;
      private int imgFirst_Visible ;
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
      private string lV33ConfTimCFDINominaPeriodoEstado ;
      private string lblK2bfiltertextconftimcfdinominaperiodo_Internalname ;
      private string lblK2bfiltertextconftimcfdinominaperiodo_Jsonclick ;
      private string lblK2bfiltertextconftimcfdinominaperiodoestado_Internalname ;
      private string lblK2bfiltertextconftimcfdinominaperiodoestado_Jsonclick ;
      private string lblK2bpagecount_Caption ;
      private string lblK2bpagecount_Internalname ;
      private string lblK2bpagecount_Jsonclick ;
      private string lblPgmdescriptortextblock_Internalname ;
      private string lblPgmdescriptortextblock_Jsonclick ;
      private string lblTextblockfiltertitle_Internalname ;
      private string lblTextblockfiltertitle_Jsonclick ;
      private short nGXsfl_53_fel_idx ;
      /// <summary>
      /// The 1-based index of the row being built, used for the 4-digit suffix of each row's
      /// control names.
      /// </summary>
      private short nGXsfl_53_idx ;
      /// <summary>
      /// The number of rows drawn, sent in the nRC_Grid hidden field.
      /// </summary>
      private short nRC_Grid ;
      private bool returnInSub ;
      private string sGXsfl_53_fel_idx ;
      private string sGXsfl_53_idx ;
      private string sStyleString ;
      private string subGrid_Class ;
      private string subGrid_Internalname ;
      private int subGrid_Islastpage ;
      private string subGrid_Linesclass ;
      private short subGrid_Rows ;
      private string tblK2btableactionstopcontainer_Internalname ;
      private string tblK2btablefilterscontainer_Internalname ;
      private string tblK2btablepgmdescriptioncontent_Internalname ;
      private string tblK2btablewwpagingcontainer_Internalname ;
      private string tblTable1_Internalname ;
      /// <summary>
      /// The value 53 means grid rows are waiting in sGridRows; writing them resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set by initialize and checked by webExecute, so objects are built once per instance.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Set to 1 once PA2I2 has filled the combos.
      /// </summary>
      private short nDonePA ;
      private short gxajaxcallmode ;
      private short GxWebError ;
      private bool wbErr ;
      /// <summary>
      /// Becomes true after WB2I0's first call, which switches later calls to flushing rows only.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// True when a posted filter differs from its GXH_ copy, as worked out by EVT2I2.
      /// </summary>
      private bool Rfr0gs ;
      private string gxfirstwebparm ;
      private string sEvt ;
      private string sEvtType ;
      private string GX_FocusControl ;
      private GXWebForm Form ;
      /// <summary>
      /// Made in webExecute for non-Ajax requests only; RenderHtmlOpenForm calls its master_styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private GXWebGrid GridContainer ;
      /// <summary>
      /// The rows loaded, drawn with the grid.
      /// </summary>
      private System.Text.StringBuilder sGridRows = new System.Text.StringBuilder() ;
      /// <summary>
      /// Rebuilt for every row by sendrow_532 and filled through AddGridEdit and AddGridCombo.
      /// </summary>
      private GXWebRow GridRow ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      /// <summary>
      /// Built in initialize with the row-cursor and count-cursor buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }
}
