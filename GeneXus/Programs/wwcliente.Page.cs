/*
 * Serves a web page that lists customers in a grid with a name filter, a choice of order,
 * page-by-page navigation and export, refresh and insert actions. webExecute sets the page up
 * once, resets per-request flags in INITWEB and, on a full request, hands control to a master page
 * that calls back ExecuteStartEvent, DispatchEvents and the RenderHtml methods. Posted events
 * arrive as "E" + name + "." in _EventName and are routed by EVT0R2. The page compares the filter
 * and order it rendered last time (posted back as GXH_ hidden fields) with the current ones to
 * decide whether to restart at the first record. Rendering runs WB0R0 and then WE0R2's refresh.
 * The grid rows are written by sendrow_502, which advances the shared row counter that names each
 * row's controls.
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
   public partial class wwcliente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This constructor is for the standalone page. It creates its own context, loads the data
      /// stores and fixes the theme, and IsMain marks the page as the request's top-level object.
      /// </summary>
      public wwcliente( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// This constructor is for the embedded page. It works on the caller's context and sets no
      /// theme, leaving that to the caller.
      /// </summary>
      public wwcliente( IGxContext context )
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
         // isStatic is cleared before webExecute, so this run is treated as a live request.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavOrderedby = new GXCombobox();
         cmbClienteTipoPersona = new GXCombobox();
      }

      /// <summary>
      /// The master page runs the page: Start (ExecuteStartEvent), the posted event
      /// (DispatchEvents), then the form with the grid (RenderHtml...).
      /// </summary>
      public override void webExecute( )
      {
         // Control creation and initialization run only while initialized is 0. createObjects runs
         // first so the combo objects exist for initialize.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax calls skip the master page. A full request builds the master page on a new
         // GxContext made from this context's handle, data stores and HTTP context, so both
         // objects work on the same request.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master's data area. The master's webExecute then calls
            // back into this page's start, event and render methods.
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // cleanup runs on both paths, ajax or not.
         cleanup();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The first request parameter is read once and a copy kept in gxfirstwebparm_bkp.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Clears any pending redirect, user return, handled mark and error. EVT0R2 only
         // dispatches when the redirect location is empty, nUserReturn is not 1 and wbErr is
         // false.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
      }

      public override short ExecuteStartEvent( )
      {
         PA0R2( ) ;
         // Returns 1 for an ajax call and 0 otherwise, so the caller knows which path the request
         // takes.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // STRUP0R0 runs only on a full request with no web error.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STRUP0R0( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Fills the combos once per request: the order choices and the person types of the rows.
      /// </summary>
      protected void PA0R2( )
      {
         // The nDonePA guard keeps the combo items from being added again if PA0R2 is reached a
         // second time on the same object.
         if ( nDonePA == 0 )
         {
            // The person-type combo is named after the current row number. sendrow_502 renames it
            // for each row, because one combo object serves every row.
            GXCCtl = "CLIENTETIPOPERSONA_" + sGXsfl_50_idx;
            cmbClienteTipoPersona.Name = GXCCtl;
            cmbClienteTipoPersona.WebTags = "";
            cmbClienteTipoPersona.addItem("M", "Moral", 0);
            cmbClienteTipoPersona.addItem("F", "Física", 0);
            cmbavOrderedby.Name = "vORDEREDBY";
            cmbavOrderedby.WebTags = "";
            // The order values are padded to four characters ("   0", "   1") to match
            // StringUtil.Str(AV8OrderedBy, 4, 0), which wb_table5_65_0R2 sets as the combo's
            // CurrentValue. For example, order 1 becomes "   1" and selects "Nombre".
            cmbavOrderedby.addItem("   0", "Cliente", 0);
            cmbavOrderedby.addItem("   1", "Nombre", 0);
            // The focus starts on the name filter.
            GX_FocusControl = edtavClientenombre_Internalname;
            nDonePA = 1;
         }
      }

      public override void DispatchEvents( )
      {
         EVT0R2( ) ;
      }

      /// <summary>
      /// Runs the posted event (_EventName: "E" + name + "."). A changed filter or order (against
      /// the GXH_ values of the last render) starts again at the first page.
      /// </summary>
      protected void EVT0R2( )
      {
         // Only POST requests carry events; any other request just renders the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return or an earlier error means no event runs.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCLIENTENOMBRE"), AV7ClienteNombre) != 0 ) )
                  {
                     GRID_nFirstRecordOnPage = 0;
                  }
                  // GXH_vORDEREDBY was written by NToC with "." as the decimal point, so CToN
                  // reads it back with "." and "," to get the same number.
                  if ( ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ".", ",") != AV8OrderedBy ) )
                  {
                     GRID_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names that end in "." are dispatched. Other "E" events, and events of
                     // other types, still fall to the handled mark at the end.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and REFRESH need no handler here, because rendering always refreshes
                        // the grid through WE0R2.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // wbErr was cleared in INITWEB, so Enter runs unless an error was set
                           // before dispatch.
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCLIENTENOMBRE"), AV7ClienteNombre) != 0 ) )
                              {
                                 Rfr0gs = true;
                              }
                              if ( ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ".", ",") != AV8OrderedBy ) )
                              {
                                 Rfr0gs = true;
                              }
                              // A changed filter or order is a new result: it opens at page 1.
                              if ( Rfr0gs )
                              {
                                 AV20CurrentPage = 1;
                              }
                              else
                              {
                                 /* Execute user event: E120R2 */
                                 E120R2 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOFIRST'") == 0 )
                        {
                           // Each of the four paging images posts its own event, handled by E130R2
                           // (first), E140R2 (previous), E150R2 (next) and E160R2 (last).
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E130R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOPREVIOUS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E140R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DONEXT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E150R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOLAST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E160R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VORDEREDBY.CLICK") == 0 )
                        {
                           // A click on the order combo posts VORDEREDBY.CLICK, which runs E170R2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E170R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
                        {
                           // The insert and export images post 'DOINSERT' and 'DOEXPORT', which
                           // run E180R2 and E190R2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E180R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E190R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // The event is marked handled even when its name matched none of the branches.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// A pending redirect (the insert page, the exported file, not authorized) is sent before
      /// anything is written.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         // When a redirect is pending, no headers are written, so the browser receives only the
         // redirect.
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
         // Each script source is added with a fixed query suffix.
         context.AddJavascriptSource("gxgral.js", "?58720");
         context.AddJavascriptSource("gxcfg.js", "?58720");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The key handlers route keystrokes in the page to the client event script.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, so EVT0R2 receives its events on the next
         // request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("wwcliente.aspx")+"\" class=\"Form\">") ;
         // These three start empty. EVT0R2 reads them on the next post to learn the event name,
         // grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// The filter and order as shown (GXH_) and the paging state go back with the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // These are the values EVT0R2 compares against on the next post to decide whether the
         // filter or the order changed.
         GxWebStd.gx_hidden_field( context, "GXH_vCLIENTENOMBRE", StringUtil.RTrim( AV7ClienteNombre));
         // The order is written with NToC and "." so that the CToN call in EVT0R2 reads it back as
         // the same number.
         GxWebStd.gx_hidden_field( context, "GXH_vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8OrderedBy), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ".", "")));
         // The first record of the current page is carried across posts; EVT0R2 sets it to 0 when
         // the filter or the order changed.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV26Pgmname));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The ajax key, component objects, server commands and state are written before the form
         // is closed.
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

      /// <summary>
      /// The page up to the grid, then Refresh: the refresh event, the rows, and the rest.
      /// </summary>
      protected void Draw( )
      {
         // A pending redirect means no content is written at all.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // WB0R0 writes the page down to the grid header, and WE0R2 then refreshes the grid and
         // closes the form.
         WB0R0( ) ;
         WE0R2( ) ;
      }

      protected void WE0R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when output is wrapped (nGXWrapped is 1), the same
               // condition under which WB0R0 opened it.
               if ( ( nGXWrapped == 1 ) )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void Refresh( )
      {
         RF0R2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returning true tells the framework this page handles Enter, which EVT0R2 routes to its
         // ENTER branch.
         return true ;
      }

      public override String GetPgmname( )
      {
         return "WWCliente" ;
      }

      public override String GetPgmdesc( )
      {
         return "Clientes" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("wwcliente.aspx")  ;
      }

      /// <summary>
      /// The first call writes the page down to the grid's header; the call after the rows
      /// (wbEnd = 50) writes what follows the grid.
      /// </summary>
      protected void WB0R0( )
      {
         // Ajax requests have their output disabled, so no page markup is written into the
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call, which passes true down the table chain so each
         // table writes its markup. Later calls pass false, and the shown table methods then write
         // nothing of their own.
         if ( ! wbLoad )
         {
            // Headers and the form opening are written only when output is wrapped.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_0R2( true) ;
         }
         else
         {
            wb_table1_2_0R2( false) ;
         }
         // wbLoad is set after the first pass, so every later call takes the false path.
         wbLoad = true;
      }

      protected void wb_table1_2_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablepgmdescriptioncontent_Internalname, tblK2btablepgmdescriptioncontent_Internalname, "", "Table_PgmDescriptionContent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_PgmDescriptor";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblPgmdescriptortextblock_Internalname, "Clientes", "", "", lblPgmdescriptortextblock_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Each table method ends by calling its "e" continuation with the same flag, so the
            // chain continues whether or not markup is being generated.
            wb_table1_2_0R2e( true) ;
         }
         else
         {
            wb_table1_2_0R2e( false) ;
         }
      }

      protected void wb_table1_2_0R2e( bool wbgen )
      {
         wb_table2_11_0R2( wbgen) ;
      }

      /// <summary>
      /// The actions over the grid: export, refresh and new. Each image posts its event.
      /// </summary>
      protected void wb_table3_15_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btableactionstopcontainer_Internalname, tblK2btableactionstopcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "Image_Action";
            StyleString = "";
            // Each image's event string has the "E" + name + "." form that EVT0R2 parses; for
            // example, "E'DOEXPORT'." gives the name 'DOEXPORT'. Export and refresh are always
            // visible, while insert follows imgInsert_Visible.
            GxWebStd.gx_bitmap( context, imgExport_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgExport_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgExport_Jsonclick, "E'DOEXPORT'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            GxWebStd.gx_bitmap( context, imgRefresh_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgRefresh_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgRefresh_Jsonclick, "EREFRESH.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            GxWebStd.gx_bitmap( context, imgInsert_Internalname, "", "", "", "", "K2B3", imgInsert_Visible, 1, "", imgInsert_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgInsert_Jsonclick, "E'DOINSERT'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table3_15_0R2e( true) ;
         }
         else
         {
            wb_table3_15_0R2e( false) ;
         }
      }

      /// <summary>
      /// The name filter and the search button (Enter).
      /// </summary>
      protected void wb_table4_39_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablefilterscontainer_Internalname, tblK2btablefilterscontainer_Internalname, "", "Table_FiltersContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_Filter";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextclientenombre_Internalname, "Nombre", "", "", lblK2bfiltertextclientenombre_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The filter box shows the trimmed name, holds up to 40 characters and is enabled
            // according to edtavClientenombre_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavClientenombre_Internalname, StringUtil.RTrim( AV7ClienteNombre), StringUtil.RTrim( context.localUtil.Format( AV7ClienteNombre, "")), "", "", "", "", "", edtavClientenombre_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavClientenombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Button_Search";
            StyleString = "";
            // The search button posts "EENTER.", the same event the ENTER branch of EVT0R2
            // handles.
            GxWebStd.gx_button_ctrl( context, bttSearchbutton_Internalname, "", "Buscar", bttSearchbutton_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "EENTER.", "", "", "", "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_39_0R2e( true) ;
         }
         else
         {
            wb_table4_39_0R2e( false) ;
         }
      }

      /// <summary>
      /// The grid: its header before the rows; the rows follow from Refresh, and the second pass
      /// (wbEnd = 50) closes it and goes on with paging and order.
      /// </summary>
      protected void wb_table4_39_0R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_PagingGridOrderedby\">") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionGridContainer\">") ;
            context.WriteHtmlText( "<div class=\"Section_Grid\">") ;
            /*  Grid Control  */
            GridContainer.SetWrapped(nGXWrapped);
            // The grid's wrapper div and header row are written only for wrapped output.
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridContainerDivS"+"\" gxgridid=\"50\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "Grid_WorkWith", 0, "", "", 0, 1, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The header cells use the grid's class with "Title" appended.
               subGrid_Linesclass = subGrid_Class+"Title";
               // The row actions have no caption; a hidden action hides its column. The source
               // key column is always hidden.
               WriteGridTitle( "", ((edtavDisplay_Visible==0) ? "display:none;" : "")) ;
               WriteGridTitle( "", ((edtavUpdate_Visible==0) ? "display:none;" : "")) ;
               WriteGridTitle( "", ((edtavDelete_Visible==0) ? "display:none;" : "")) ;
               WriteGridTitle( "Cliente", "") ;
               WriteGridTitle( "Nombre", "") ;
               WriteGridTitle( "Apellido paterno", "") ;
               WriteGridTitle( "Apellido materno", "") ;
               WriteGridTitle( "Razón social", "") ;
               WriteGridTitle( "RFC", "") ;
               WriteGridTitle( "CURP", "") ;
               WriteGridTitle( "Cuenta 01", "") ;
               WriteGridTitle( "Cuenta 02", "") ;
               WriteGridTitle( "Cuenta 03", "") ;
               WriteGridTitle( "Cuenta 04", "") ;
               WriteGridTitle( "Cuenta 05", "") ;
               WriteGridTitle( "Tipo de persona", "") ;
               WriteGridTitle( "Calle", "") ;
               WriteGridTitle( "Número exterior", "") ;
               WriteGridTitle( "Número interior", "") ;
               WriteGridTitle( "Código postal", "") ;
               WriteGridTitle( "Colonia", "") ;
               WriteGridTitle( "Ciudad", "") ;
               WriteGridTitle( "Estado", "") ;
               WriteGridTitle( "País", "") ;
               WriteGridTitle( "Cliente Nombre Completo", "") ;
               WriteGridTitle( "Cédula fiscal", "") ;
               WriteGridTitle( "Fuente de datos", "display:none;") ;
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // wbEnd == 50 marks the pass after the rows. It is reset to 0 so the grid is closed only
         // once. nGXsfl_50_idx holds the number of the next row, so if the rows start at 1 and ten
         // are sent, it is 11 and nRC_Grid becomes 10.
         if ( wbEnd == 50 )
         {
            wbEnd = 0;
            nRC_Grid = (short)(nGXsfl_50_idx-1);
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"Section_PagingAndOrderBy\">") ;
            // The paging and order section is generated only in that closing pass; otherwise false
            // is passed down and it writes nothing.
            wb_table5_65_0R2( true) ;
         }
         else
         {
            wb_table5_65_0R2( false) ;
         }
      }

      void WriteGridTitle( string caption ,
                           string style )
      {
         // The style is used only to hide a column; visible columns get an empty style.
         context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+subGrid_Linesclass+"\" style=\""+style+"\">") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// The order choice and the paging: first, previous, "Página n de m", next, last.
      /// </summary>
      protected void wb_table5_65_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_PagingAndOrderBy", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_OrderBy";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblK2bgridorder_Internalname, "Ordenar por", "", "", lblK2bgridorder_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCliente.htm");
            // The combo's current value uses the same four-character padding as its items. For
            // example, order 0 gives "   0", which selects "Cliente".
            cmbavOrderedby.CurrentValue = StringUtil.Str( (decimal)(AV8OrderedBy), 4, 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrderedby, cmbavOrderedby_Internalname, StringUtil.Str( (decimal)(AV8OrderedBy), 4, 0), 1, cmbavOrderedby_Jsonclick, 5, "", "int", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_OrderBy", "", "", true, "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Image_Paging";
            StyleString = "";
            // The first and previous images follow imgFirst_Visible and imgPrevious_Visible, and
            // next and last follow imgNext_Visible and imgLast_Visible, so each can be hidden
            // independently.
            GxWebStd.gx_bitmap( context, imgFirst_Internalname, "", "", "", "", "K2B3", imgFirst_Visible, 1, "", "Primera", 0, 0, 0, "", 0, "", 0, 0, 5, imgFirst_Jsonclick, "E'DOFIRST'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            GxWebStd.gx_bitmap( context, imgPrevious_Internalname, "", "", "", "", "K2B3", imgPrevious_Visible, 1, "", "Anterior", 0, 0, 0, "", 0, "", 0, 0, 5, imgPrevious_Jsonclick, "E'DOPREVIOUS'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            ClassString = "TextBlock_PageCount";
            // The page-count text is whatever lblK2bpagecount_Caption holds at render time.
            GxWebStd.gx_label_ctrl( context, lblK2bpagecount_Internalname, lblK2bpagecount_Caption, "", "", lblK2bpagecount_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCliente.htm");
            ClassString = "Image_Paging";
            GxWebStd.gx_bitmap( context, imgNext_Internalname, "", "", "", "", "K2B3", imgNext_Visible, 1, "", "Siguiente", 0, 0, 0, "", 0, "", 0, 0, 5, imgNext_Jsonclick, "E'DONEXT'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            GxWebStd.gx_bitmap( context, imgLast_Internalname, "", "", "", "", "K2B3", imgLast_Visible, 1, "", "Última", 0, 0, 0, "", 0, "", 0, 0, 5, imgLast_Jsonclick, "E'DOLAST'.", StyleString, ClassString, "", "", "", "", "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table5_65_0R2e( true) ;
         }
         else
         {
            wb_table5_65_0R2e( false) ;
         }
      }

      protected void wb_table5_65_0R2e( bool wbgen )
      {
         if ( wbgen )
         {
            // These close the Section_PagingAndOrderBy div opened in wb_table4_39_0R2e and then
            // the Section_PagingGridOrderedby div opened at the start of that method's grid
            // markup.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            wb_table6_91_0R2( true) ;
         }
         else
         {
            wb_table6_91_0R2( false) ;
         }
      }

      /// <summary>
      /// The hidden page number and page count, posted back for the paging events.
      /// </summary>
      protected void wb_table6_91_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablehiddenitemscontainer_Internalname, tblK2btablehiddenitemscontainer_Internalname, "", "Table_HiddenItems", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The current page (up to 5 digits, format ZZZZ9) and the page count (up to 6 digits)
            // are edits whose visibility comes from their _Visible fields. Because they are in the
            // form, their values are posted back with each event.
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20CurrentPage), 5, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20CurrentPage), "ZZZZ9")), "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", edtavCurrentpage_Visible, 1, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "right", "HLP_WWCliente.htm");
            GxWebStd.gx_single_line_edit( context, edtavK2bmaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21K2BMaxPages), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21K2BMaxPages), "ZZZZZ9")), "", "", "", "", "", edtavK2bmaxpages_Jsonclick, 0, "Attribute", "", "", edtavK2bmaxpages_Visible, 1, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_WWCliente.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table6_91_0R2e( true) ;
         }
         else
         {
            wb_table6_91_0R2e( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table that wb_table2_11_0R2 opened.
      /// </summary>
      protected void wb_table6_91_0R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>
      /// One grid row: the display, update and delete links, then the customer's columns.
      /// </summary>
      protected void sendrow_502( )
      {
         // A new row object is built for each row and handed to the grid container at the end.
         GridRow = GXWebRow.GetNew(context);
         ClassString = "Image_Action";
         StyleString = "";
         // The display, update and delete cells are images taken from AV15Display, AV16Update and
         // AV17Delete, with their links in the _Link fields. Their visibility uses the same fields
         // as the header cells, so a hidden action hides both its header and its cells.
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDisplay_Internalname,AV15Display,edtavDisplay_Link,"","",context.GetTheme( ),edtavDisplay_Visible,1,"",edtavDisplay_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavUpdate_Internalname,AV16Update,edtavUpdate_Link,"","",context.GetTheme( ),edtavUpdate_Visible,1,"",edtavUpdate_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDelete_Internalname,AV17Delete,edtavDelete_Link,"","",context.GetTheme( ),edtavDelete_Visible,1,"",edtavDelete_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         ClassString = "Attribute";
         ROClassString = ClassString;
         // The id is formatted as a number up to 10 digits and right-aligned; the text columns are
         // trimmed and left-aligned.
         AddGridEdit( edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), edtClienteId_Jsonclick, 10, "right") ;
         AddGridEdit( edtClienteNombre_Internalname, StringUtil.RTrim( A3ClienteNombre), edtClienteNombre_Jsonclick, 40, "left") ;
         AddGridEdit( edtClienteApellidoPaterno_Internalname, StringUtil.RTrim( A4ClienteApellidoPaterno), edtClienteApellidoPaterno_Jsonclick, 30, "left") ;
         AddGridEdit( edtClienteApellidoMaterno_Internalname, StringUtil.RTrim( A5ClienteApellidoMaterno), edtClienteApellidoMaterno_Jsonclick, 30, "left") ;
         AddGridEdit( edtClienteRazonSocial_Internalname, StringUtil.RTrim( A6ClienteRazonSocial), edtClienteRazonSocial_Jsonclick, 120, "left") ;
         AddGridEdit( edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), edtClienteRFC_Jsonclick, 15, "left") ;
         AddGridEdit( edtClienteCURP_Internalname, StringUtil.RTrim( A8ClienteCURP), edtClienteCURP_Jsonclick, 20, "left") ;
         AddGridEdit( edtClienteCuenta01_Internalname, StringUtil.RTrim( A18ClienteCuenta01), edtClienteCuenta01_Jsonclick, 4, "left") ;
         AddGridEdit( edtClienteCuenta02_Internalname, StringUtil.RTrim( A19ClienteCuenta02), edtClienteCuenta02_Jsonclick, 4, "left") ;
         AddGridEdit( edtClienteCuenta03_Internalname, StringUtil.RTrim( A20ClienteCuenta03), edtClienteCuenta03_Jsonclick, 4, "left") ;
         AddGridEdit( edtClienteCuenta04_Internalname, StringUtil.RTrim( A21ClienteCuenta04), edtClienteCuenta04_Jsonclick, 6, "left") ;
         AddGridEdit( edtClienteCuenta05_Internalname, StringUtil.RTrim( A22ClienteCuenta05), edtClienteCuenta05_Jsonclick, 6, "left") ;
         // The single person-type combo is renamed to this row's control name and disabled, so the
         // cell shows the value read-only.
         GXCCtl = "CLIENTETIPOPERSONA_" + sGXsfl_50_idx;
         cmbClienteTipoPersona.Name = GXCCtl;
         cmbClienteTipoPersona.Enabled = 0;
         GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbClienteTipoPersona,(string)cmbClienteTipoPersona_Internalname,StringUtil.RTrim( A17ClienteTipoPersona),(short)1,(string)cmbClienteTipoPersona_Jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)-1,cmbClienteTipoPersona.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(string)"",(bool)true});
         cmbClienteTipoPersona.CurrentValue = StringUtil.RTrim( A17ClienteTipoPersona);
         AddGridEdit( edtClienteCalle_Internalname, StringUtil.RTrim( A9ClienteCalle), edtClienteCalle_Jsonclick, 50, "left") ;
         AddGridEdit( edtClienteNumeroExt_Internalname, StringUtil.RTrim( A10ClienteNumeroExt), edtClienteNumeroExt_Jsonclick, 8, "left") ;
         AddGridEdit( edtClienteNumeroInt_Internalname, StringUtil.RTrim( A11ClienteNumeroInt), edtClienteNumeroInt_Jsonclick, 8, "left") ;
         AddGridEdit( edtClienteCodigoPostal_Internalname, StringUtil.RTrim( A12ClienteCodigoPostal), edtClienteCodigoPostal_Jsonclick, 10, "left") ;
         AddGridEdit( edtClienteColonia_Internalname, StringUtil.RTrim( A13ClienteColonia), edtClienteColonia_Jsonclick, 50, "left") ;
         AddGridEdit( edtClienteCiudad_Internalname, StringUtil.RTrim( A14ClienteCiudad), edtClienteCiudad_Jsonclick, 50, "left") ;
         AddGridEdit( edtClienteEstado_Internalname, StringUtil.RTrim( A15ClienteEstado), edtClienteEstado_Jsonclick, 50, "left") ;
         AddGridEdit( edtClientePais_Internalname, StringUtil.RTrim( A16ClientePais), edtClientePais_Jsonclick, 50, "left") ;
         AddGridEdit( edtClienteNombreCompleto_Internalname, StringUtil.RTrim( A23ClienteNombreCompleto), edtClienteNombreCompleto_Jsonclick, 100, "left") ;
         // The fiscal-certificate value is passed as is, unlike the other text columns, which are
         // trimmed with RTrim.
         AddGridEdit( edtClienteCedulaFiscal_Internalname, A62ClienteCedulaFiscal, edtClienteCedulaFiscal_Jsonclick, 20, "left") ;
         // This cell is added directly rather than through AddGridEdit because one of its
         // properties differs: it passes 0 where AddGridEdit passes -1.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCveFteMT_Internalname,StringUtil.RTrim( A1CveFteMT),StringUtil.RTrim( A1CveFteMT),"","","","","",edtCveFteMT_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)50,(short)1,(short)-1,(bool)true,"left"});
         GridContainer.AddRow(GridRow);
         // The row number normally moves up by one. On the last page, once it passes the rows per
         // page, it restarts at 1. For example, with 10 rows per page, row 10 is followed by 11,
         // or by 1 on the last page.
         nGXsfl_50_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_50_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_50_idx+1));
         // The row number is padded to four digits, so 7 becomes "0007", which
         // SubsflControlProps_502 appends to every control name.
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         // The control names are set for the next row before it is sent, so each row's controls
         // get distinct names.
         SubsflControlProps_502( ) ;
      }

      /// <summary>
      /// The row's control names carry its number: CLIENTEID_0001, CLIENTEID_0002, ...
      /// </summary>
      protected void SubsflControlProps_502( )
      {
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_50_idx;
         edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_50_idx;
         edtavDelete_Internalname = "vDELETE_"+sGXsfl_50_idx;
         edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_50_idx;
         edtClienteNombre_Internalname = "CLIENTENOMBRE_"+sGXsfl_50_idx;
         edtClienteApellidoPaterno_Internalname = "CLIENTEAPELLIDOPATERNO_"+sGXsfl_50_idx;
         edtClienteApellidoMaterno_Internalname = "CLIENTEAPELLIDOMATERNO_"+sGXsfl_50_idx;
         edtClienteRazonSocial_Internalname = "CLIENTERAZONSOCIAL_"+sGXsfl_50_idx;
         edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_50_idx;
         edtClienteCURP_Internalname = "CLIENTECURP_"+sGXsfl_50_idx;
         edtClienteCuenta01_Internalname = "CLIENTECUENTA01_"+sGXsfl_50_idx;
         edtClienteCuenta02_Internalname = "CLIENTECUENTA02_"+sGXsfl_50_idx;
         edtClienteCuenta03_Internalname = "CLIENTECUENTA03_"+sGXsfl_50_idx;
         edtClienteCuenta04_Internalname = "CLIENTECUENTA04_"+sGXsfl_50_idx;
         edtClienteCuenta05_Internalname = "CLIENTECUENTA05_"+sGXsfl_50_idx;
         cmbClienteTipoPersona_Internalname = "CLIENTETIPOPERSONA_"+sGXsfl_50_idx;
         edtClienteCalle_Internalname = "CLIENTECALLE_"+sGXsfl_50_idx;
         edtClienteNumeroExt_Internalname = "CLIENTENUMEROEXT_"+sGXsfl_50_idx;
         edtClienteNumeroInt_Internalname = "CLIENTENUMEROINT_"+sGXsfl_50_idx;
         edtClienteCodigoPostal_Internalname = "CLIENTECODIGOPOSTAL_"+sGXsfl_50_idx;
         edtClienteColonia_Internalname = "CLIENTECOLONIA_"+sGXsfl_50_idx;
         edtClienteCiudad_Internalname = "CLIENTECIUDAD_"+sGXsfl_50_idx;
         edtClienteEstado_Internalname = "CLIENTEESTADO_"+sGXsfl_50_idx;
         edtClientePais_Internalname = "CLIENTEPAIS_"+sGXsfl_50_idx;
         edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_"+sGXsfl_50_idx;
         edtClienteCedulaFiscal_Internalname = "CLIENTECEDULAFISCAL_"+sGXsfl_50_idx;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_50_idx;
      }

      /// <summary>
      /// A read-only cell of the grid row.
      /// </summary>
      void AddGridEdit( string internalname ,
                        string value ,
                        string jsonclick ,
                        short length ,
                        string align )
      {
         // The value is used both as the stored and the displayed text; only the control name,
         // click handler, length and alignment change between cells.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {internalname,value,value,"","","","","",jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",length,(short)0,(short)0,(short)50,(short)1,(short)-1,(bool)true,align});
      }

      /// <summary>
      /// The grid order: 0 is "Cliente" and 1 is "Nombre", matching the combo items added in PA0R2.
      /// </summary>
      private short AV8OrderedBy ;
      private short GRID_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short initialized ;
      /// <summary>
      /// When 1, the combos were already filled in PA0R2.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// The number of the next grid row to be sent; sendrow_502 advances it, and nRC_Grid is
      /// derived from it when the grid closes.
      /// </summary>
      private short nGXsfl_50_idx ;
      private short nRC_Grid ;
      private short subGrid_Rows ;
      /// <summary>
      /// The value 50 tells wb_table4_39_0R2e to close the grid and write the paging section.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The page number shown; set to 1 when Enter follows a change of filter or order.
      /// </summary>
      private int AV20CurrentPage ;
      private int AV21K2BMaxPages ;
      private int GRID_nCurrentRecord ;
      /// <summary>
      /// The first record of the page shown; posted back and reset to 0 when the filter or the
      /// order changes.
      /// </summary>
      private int GRID_nFirstRecordOnPage ;
      private int GRID_nRecordCount ;
      private int edtavClientenombre_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavDelete_Visible ;
      private int edtavDisplay_Visible ;
      private int edtavK2bmaxpages_Visible ;
      private int edtavUpdate_Visible ;
      private int imgFirst_Visible ;
      private int imgInsert_Visible ;
      private int imgLast_Visible ;
      private int imgNext_Visible ;
      private int imgPrevious_Visible ;
      private int subGrid_Allowcollapsing ;
      private int subGrid_Backcolorstyle ;
      private int subGrid_Islastpage ;
      private long A2ClienteId ;
      /// <summary>
      /// Set in EVT0R2 when the posted filter or order differs from the current one; WE0R2 sets it
      /// before refreshing.
      /// </summary>
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// False until WB0R0's first pass, which chooses between generating and skipping the table
      /// markup.
      /// </summary>
      private bool wbLoad ;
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
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A62ClienteCedulaFiscal ;
      private string A6ClienteRazonSocial ;
      private string A7ClienteRFC ;
      private string A8ClienteCURP ;
      private string A9ClienteCalle ;
      private string AV13ExcelFilename ;
      private string AV14ErrorMessage ;
      private string AV15Display ;
      private string AV16Update ;
      private string AV17Delete ;
      private string AV26Pgmname ;
      /// <summary>
      /// The name filter; compared with GXH_vCLIENTENOMBRE to detect a change.
      /// </summary>
      private string AV7ClienteNombre ;
      private string AV9GridStateKey ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttSearchbutton_Internalname ;
      private string bttSearchbutton_Jsonclick ;
      private string cmbClienteTipoPersona_Internalname ;
      private string cmbClienteTipoPersona_Jsonclick ;
      private string cmbavOrderedby_Internalname ;
      private string cmbavOrderedby_Jsonclick ;
      private string edtClienteApellidoMaterno_Internalname ;
      private string edtClienteApellidoMaterno_Jsonclick ;
      private string edtClienteApellidoPaterno_Internalname ;
      private string edtClienteApellidoPaterno_Jsonclick ;
      private string edtClienteCURP_Internalname ;
      private string edtClienteCURP_Jsonclick ;
      private string edtClienteCalle_Internalname ;
      private string edtClienteCalle_Jsonclick ;
      private string edtClienteCedulaFiscal_Internalname ;
      private string edtClienteCedulaFiscal_Jsonclick ;
      private string edtClienteCiudad_Internalname ;
      private string edtClienteCiudad_Jsonclick ;
      private string edtClienteCodigoPostal_Internalname ;
      private string edtClienteCodigoPostal_Jsonclick ;
      private string edtClienteColonia_Internalname ;
      private string edtClienteColonia_Jsonclick ;
      private string edtClienteCuenta01_Internalname ;
      private string edtClienteCuenta01_Jsonclick ;
      private string edtClienteCuenta02_Internalname ;
      private string edtClienteCuenta02_Jsonclick ;
      private string edtClienteCuenta03_Internalname ;
      private string edtClienteCuenta03_Jsonclick ;
      private string edtClienteCuenta04_Internalname ;
      private string edtClienteCuenta04_Jsonclick ;
      private string edtClienteCuenta05_Internalname ;
      private string edtClienteCuenta05_Jsonclick ;
      private string edtClienteEstado_Internalname ;
      private string edtClienteEstado_Jsonclick ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private string edtClienteNombre_Internalname ;
      private string edtClienteNombre_Jsonclick ;
      private string edtClienteNumeroExt_Internalname ;
      private string edtClienteNumeroExt_Jsonclick ;
      private string edtClienteNumeroInt_Internalname ;
      private string edtClienteNumeroInt_Jsonclick ;
      private string edtClientePais_Internalname ;
      private string edtClientePais_Jsonclick ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private string edtClienteRazonSocial_Internalname ;
      private string edtClienteRazonSocial_Jsonclick ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtavClientenombre_Internalname ;
      private string edtavClientenombre_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavDelete_Internalname ;
      private string edtavDelete_Link ;
      private string edtavDelete_Tooltiptext ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavDisplay_Tooltiptext ;
      private string edtavK2bmaxpages_Internalname ;
      private string edtavK2bmaxpages_Jsonclick ;
      private string edtavUpdate_Internalname ;
      private string edtavUpdate_Link ;
      private string edtavUpdate_Tooltiptext ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgExport_Internalname ;
      private string imgExport_Jsonclick ;
      private string imgExport_Tooltiptext ;
      private string imgFirst_Internalname ;
      private string imgFirst_Jsonclick ;
      private string imgInsert_Internalname ;
      private string imgInsert_Jsonclick ;
      private string imgInsert_Tooltiptext ;
      private string imgLast_Internalname ;
      private string imgLast_Jsonclick ;
      private string imgNext_Internalname ;
      private string imgNext_Jsonclick ;
      private string imgPrevious_Internalname ;
      private string imgPrevious_Jsonclick ;
      private string imgRefresh_Internalname ;
      private string imgRefresh_Jsonclick ;
      private string imgRefresh_Tooltiptext ;
      private string imgReport_Internalname ;
      private string imgReport_Jsonclick ;
      private string imgReport_Tooltiptext ;
      private string lV7ClienteNombre ;
      private string lblK2bfiltertextclientenombre_Internalname ;
      private string lblK2bfiltertextclientenombre_Jsonclick ;
      private string lblK2bgridorder_Internalname ;
      private string lblK2bgridorder_Jsonclick ;
      /// <summary>
      /// The text of the page-count label written in the paging section.
      /// </summary>
      private string lblK2bpagecount_Caption ;
      private string lblK2bpagecount_Internalname ;
      private string lblK2bpagecount_Jsonclick ;
      private string lblPgmdescriptortextblock_Internalname ;
      private string lblPgmdescriptortextblock_Jsonclick ;
      private string lblTextblockfiltertitle_Internalname ;
      private string lblTextblockfiltertitle_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The four-digit form of nGXsfl_50_idx used as the suffix of every row control name.
      /// </summary>
      private string sGXsfl_50_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid_Class ;
      private string subGrid_Internalname ;
      private string subGrid_Linesclass ;
      private string tblK2btableactionsleftcontainer_Internalname ;
      private string tblK2btableactionsright_Internalname ;
      private string tblK2btableactionsrightcontainer_Internalname ;
      private string tblK2btableactionstopcontainer_Internalname ;
      private string tblK2btablefilterscontainer_Internalname ;
      private string tblK2btablehiddenitemscontainer_Internalname ;
      private string tblK2btableorderbycontainer_Internalname ;
      private string tblK2btablepagingleftcontainer_Internalname ;
      private string tblK2btablepagingrightcontainer_Internalname ;
      private string tblK2btablepgmdescriptioncontent_Internalname ;
      private string tblK2btablewwpagingcontainer_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string[] H000R2_A10ClienteNumeroExt ;
      private string[] H000R2_A11ClienteNumeroInt ;
      private string[] H000R2_A12ClienteCodigoPostal ;
      private string[] H000R2_A13ClienteColonia ;
      private string[] H000R2_A14ClienteCiudad ;
      private string[] H000R2_A15ClienteEstado ;
      private string[] H000R2_A16ClientePais ;
      private string[] H000R2_A17ClienteTipoPersona ;
      private string[] H000R2_A18ClienteCuenta01 ;
      private string[] H000R2_A19ClienteCuenta02 ;
      private string[] H000R2_A1CveFteMT ;
      private string[] H000R2_A20ClienteCuenta03 ;
      private string[] H000R2_A21ClienteCuenta04 ;
      private string[] H000R2_A22ClienteCuenta05 ;
      private string[] H000R2_A3ClienteNombre ;
      private string[] H000R2_A4ClienteApellidoPaterno ;
      private string[] H000R2_A5ClienteApellidoMaterno ;
      private string[] H000R2_A62ClienteCedulaFiscal ;
      private string[] H000R2_A6ClienteRazonSocial ;
      private string[] H000R2_A7ClienteRFC ;
      private string[] H000R2_A8ClienteCURP ;
      private string[] H000R2_A9ClienteCalle ;
      private long[] H000R2_A2ClienteId ;
      private int[] H000R3_AGRID_nRecordCount ;
      private GXCombobox cmbClienteTipoPersona ;
      private GXCombobox cmbavOrderedby ;
      private GXMasterPage MasterPageObj ;
      private GXWebColumn GridColumn ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GxHttpRequest AV12HTTPRequest ;
      private IDataStoreProvider pr_default ;
      private IGxCollection AV22ActivityList ;
      private SdtK2BActivityList_K2BActivityListItem AV23ActivityListItem ;
      private SdtK2BContext AV5Context ;
      private SdtK2BGridState AV10GridState ;
      private SdtK2BGridState_FilterValue AV11GridStateFilterValue ;
      private SdtK2BTrnContext AV18TrnContext ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
