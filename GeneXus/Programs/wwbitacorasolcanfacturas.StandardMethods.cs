/*
 * Serves the page that lists cancellation requests with filters, a grid and paging, and runs the
 * events posted back from it. A request enters through webExecute: INITWEB reads the first
 * parameter, then, outside ajax calls, a master page object is given this page as its data area
 * and is run. ExecuteStartEvent fills the combos, and DispatchEvents decodes the posted event
 * name. Rendering writes the form, the filters and the grid header; sendrow_642 writes each row,
 * and the close writes paging and hidden fields. The next post compares those hidden fields
 * against the current values to decide whether the filters changed.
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
   /// The standard methods of the cancellation-request list: constructors, the run through the master
   /// page, the posted events, the form with its filters, grid, paging and the verification button.
   /// </summary>
   public partial class wwbitacorasolcanfacturas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: creates a new context, loads its data stores, and sets IsMain and
      /// the K2B3 theme.
      /// </summary>
      public wwbitacorasolcanfacturas( )
      {
         context = new GxContext(  );
         // The data stores are loaded into the fresh context before the two named stores are
         // looked up in it.
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it reuses that context and its stores,
      /// sets IsMain false and leaves the theme untouched.
      /// </summary>
      public wwbitacorasolcanfacturas( IGxContext context )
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
         // isStatic is cleared before webExecute runs the page.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes and the selection checkbox. PA3N2 and the render methods use
      /// these objects, so webExecute calls this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavBitacorasolcanfacturasedo = new GXCombobox();
         cmbavOrderedby = new GXCombobox();
         cmbBitacoraSolCanFacturasEdo = new GXCombobox();
         chkavSelected = new GXCheckbox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the controls exist
         // before any event or render code touches them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB runs on every request, ajax ones included.
         INITWEB( ) ;
         // On a full request, the master page is built on a new context that shares this one's
         // handle, data stores and HTTP context, then takes this page as its data area and is run.
         // Ajax calls skip this step.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         // cleanup runs whether or not the master page ran.
         cleanup();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The first request parameter is read, and a copy is kept in gxfirstwebparm_bkp.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The redirect target, user-return flag and error flag start cleared; EVT3N2 dispatches
         // an event only while the target is empty, the flag is not 1 and there is no error.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
      }

      public override short ExecuteStartEvent( )
      {
         // PA3N2 fills the combos first, so both ajax and full requests have their items.
         PA3N2( ) ;
         // gxajaxcallmode is 1 for an ajax call and 0 otherwise, and is the value returned.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // STRUP3N0 runs only for a full request with no web error.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STRUP3N0( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Fills the combos once per request: the request states (filter and rows) and the orders.
      /// </summary>
      protected void PA3N2( )
      {
         // nDonePA makes the fill happen once per instance, so calling PA3N2 again adds no
         // duplicate items.
         if ( nDonePA == 0 )
         {
            cmbavBitacorasolcanfacturasedo.Name = "vBITACORASOLCANFACTURASEDO";
            cmbavBitacorasolcanfacturasedo.WebTags = "";
            cmbavBitacorasolcanfacturasedo.addItem("", "(Todos)", 0);
            // The row combo's name carries the current row number, e.g.
            // BITACORASOLCANFACTURASEDO_0001; sendrow_642 renames it for each row.
            GXCCtl = "BITACORASOLCANFACTURASEDO_" + sGXsfl_64_idx;
            cmbBitacoraSolCanFacturasEdo.Name = GXCCtl;
            cmbBitacoraSolCanFacturasEdo.WebTags = "";
            // Both combos get the same codes, S, A, R and V, so a state picked in the filter is
            // stored the same way as a state shown in a row.
            foreach ( GXCombobox cmb in new GXCombobox[] {cmbavBitacorasolcanfacturasedo, cmbBitacoraSolCanFacturasEdo} )
            {
               cmb.addItem("S", "Solicitud Pendiente Autorizar/Rechazar", 0);
               cmb.addItem("A", "Solicitud de Cancelacion Autorizada", 0);
               cmb.addItem("R", "Solicitud de Cancelacion Rechazada", 0);
               cmb.addItem("V", "Solicitud Autorizada Plazo Vencido", 0);
            }
            cmbavOrderedby.Name = "vORDEREDBY";
            cmbavOrderedby.WebTags = "";
            // The order values are 0 and 1. AV10OrderedBy is rendered through Str and Trim, so 0
            // becomes "0" and matches the first item.
            cmbavOrderedby.addItem("0", "Solicitud", 0);
            cmbavOrderedby.addItem("1", "Fecha (recientes primero)", 0);
            // Focus starts on the request-id filter.
            GX_FocusControl = edtavBitacorasolcanfacturasid_Internalname;
            nDonePA = 1;
         }
      }

      public override void DispatchEvents( )
      {
         EVT3N2( ) ;
      }

      /// <summary>
      /// Runs the posted event (_EventName: "E" + name + "."). A changed filter or order (against
      /// the GXH_ values of the last render) starts again at the first page.
      /// </summary>
      protected void EVT3N2( )
      {
         // A GET request dispatches no event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs while a redirect is pending, the user-return flag is 1, or an error
            // has been raised.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // These are the three hidden fields that RenderHtmlOpenForm writes empty.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name leaves wbHandled untouched and runs nothing.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type: "E'NEXTPAGE'." gives type "E" and
                  // leaves "'NEXTPAGE'." in sEvt.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // FiltersChanged runs before the name is matched, so any posted event with
                  // changed filters also goes back to the first record.
                  Rfr0gs = FiltersChanged( );
                  if ( Rfr0gs )
                  {
                     GRID_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character; only names ending in "." are
                     // dispatched.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // The trailing "." is cut, turning "'NEXTPAGE'." into "'NEXTPAGE'", the
                        // string matched below.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // RFR only marks the post handled; it runs no user event.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // A changed filter or order is a new result: it opens at page 1.
                              if ( Rfr0gs )
                              {
                                 // GXEnter does not run in this case; only the page number
                                 // changes.
                                 AV18CurrentPage = 1;
                              }
                              else
                              {
                                 /* Execute user event: Enter */
                                 GXEnter( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRSTPAGE'") == 0 )
                        {
                           // Each paging event marks the post handled, runs dynload_actions and
                           // then its own handler: E133N2 for first, E143N2 for previous, E153N2
                           // for next and E163N2 for last.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E133N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREVIOUSPAGE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E143N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NEXTPAGE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E153N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LASTPAGE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E163N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH.CLICK") == 0 )
                        {
                           // The refresh image posts "EREFRESH.CLICK.", which arrives here as
                           // "REFRESH.CLICK" and runs E173N2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E173N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VERIFICASOLICITUDESPENDIENTES.CLICK") == 0 )
                        {
                           // The button under the grid posts
                           // "EVERIFICASOLICITUDESPENDIENTES.CLICK.", which reaches E183N2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E183N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           // LSCR is marked handled without running any handler.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // Any non-empty event is marked handled here, including an unknown name or a
                  // type other than "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Whether a filter or the order differs from what the last render showed (its GXH_ fields).
      /// </summary>
      bool FiltersChanged( )
      {
         // Numbers are parsed with "." as the decimal separator, so values written by
         // RenderHtmlCloseForm with NToC and "." read back unchanged. For example,
         // GXH_vBITACORASOLCANFACTURASID "42" parses to 42 and equals an
         // AV22BitacoraSolCanFacturasId of 42. One differing value (the id, state, user, either
         // date or the order) is enough to make the result true.
         return ( context.localUtil.CToN( cgiGet( "GXH_vBITACORASOLCANFACTURASID"), ".", ",") != AV22BitacoraSolCanFacturasId ) || ( StringUtil.StrCmp(cgiGet( "GXH_vBITACORASOLCANFACTURASEDO"), AV23BitacoraSolCanFacturasEdo) != 0 ) || ( StringUtil.StrCmp(cgiGet( "GXH_vBITACORASOLCANFACTURASUSUARIO"), AV7BitacoraSolCanFacturasUsuario) != 0 ) || ( context.localUtil.CToD( cgiGet( "GXH_vFROMBITACORASOLCANFACTURASFECHA"), 2) != AV8FromBitacoraSolCanFacturasFecha ) || ( context.localUtil.CToD( cgiGet( "GXH_vTOBITACORASOLCANFACTURASFECHA"), 2) != AV9ToBitacoraSolCanFacturasFecha ) || ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ".", ",") != AV10OrderedBy ) ;
      }

      /// <summary>
      /// Has no body; the event branches call it before their handlers, so calling it has no
      /// effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// A pending redirect (not authorized) is sent before anything is written.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The headers carry the form's meta and meta-equiv tags.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title is the form caption, which wb_table1_2_3N2 also shows in the description
         // label.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The master page styles and the form's raw header HTML go into the head before it is
         // closed.
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body") ;
         // The body's background colour comes from Form.Backcolor through BuildHTMLColor.
         context.WriteHtmlText( " class=\"Form\" style=\"background-color:"+context.BuildHTMLColor( Form.Backcolor)+";\">") ;
         context.skipLines(1);
         // The form posts back to this same page, where EVT3N2 reads the event.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("wwbitacorasolcanfacturas.aspx")+"\" class=\"Form\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// The filters and order as shown (GXH_) and the paging state go back with the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The id and the order are written with NToC, the format FiltersChanged parses; the id
         // takes up to 6 digits, so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, "GXH_vBITACORASOLCANFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vBITACORASOLCANFACTURASEDO", StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo));
         GxWebStd.gx_hidden_field( context, "GXH_vBITACORASOLCANFACTURASUSUARIO", StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario));
         // Dates use the 99/99/9999 picture, the same one the visible date filters use.
         GxWebStd.gx_hidden_field( context, "GXH_vFROMBITACORASOLCANFACTURASFECHA", context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vTOBITACORASOLCANFACTURASFECHA", context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OrderedBy), 4, 0, ".", "")));
         // nRC_Grid is the row count set when the grid is closed in wb_table4_36_3N2e.
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ".", "")));
         // GRID_nFirstRecordOnPage is written with up to 15 digits, GRID_nEOF with one digit and
         // GRID_Rows with up to 6.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV29Pgmname));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The key, component objects, server commands and state are all written before "</form>",
         // so they are posted with the form.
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
         // With a redirect pending, no part of the page is drawn.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // WB3N0 writes down to the grid header, then WE3N2 refreshes and closes the form.
         WB3N0( ) ;
         WE3N2( ) ;
      }

      protected void WE3N2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is forced to true before Refresh, whatever FiltersChanged returned for the
            // post.
            Rfr0gs = true;
            Refresh();
            // The redirect is tested again after Refresh; if one is pending by then, the form is
            // not closed.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed only when nGXWrapped is 1, the same condition under which
               // WB3N0 opened it, so the tags pair up.
               if ( ( nGXWrapped == 1 ) )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void Refresh( )
      {
         RF3N2( ) ;
      }

      /// <summary>
      /// Returning true marks this page as handling Enter, which EVT3N2 routes to GXEnter.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "WWBitacoraSolCanFacturas" ;
      }

      public override String GetPgmdesc( )
      {
         return "Trabajar con Solicitudes de Cancelacion de Fact." ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("wwbitacorasolcanfacturas.aspx")  ;
      }

      /// <summary>
      /// The first call writes the page down to the grid's header; the call after the rows
      /// (wbEnd = 64) writes what follows the grid.
      /// </summary>
      protected void WB3N0( )
      {
         // On an ajax request, output is disabled before anything below is written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad false means the first call: it writes the headers and opens the form (when
         // wrapped), then writes the tables with wbgen true.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_3N2( true) ;
         }
         else
         {
            // Later calls pass false, so the description table is skipped and table2 also receives
            // false.
            wb_table1_2_3N2( false) ;
         }
         // wbLoad is set after either branch, so only the first call writes the start of the page.
         wbLoad = true;
      }

      protected void wb_table1_2_3N2( bool wbgen )
      {
         // Only the first pass writes the description table with the form caption.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablepgmdescriptioncontent_Internalname, tblK2btablepgmdescriptioncontent_Internalname, "", "Table_PgmDescriptionContent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_PgmDescriptor";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblPgmdescriptortextblock_Internalname, Form.Caption, "", "", lblPgmdescriptortextblock_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // wb_table2_11_3N2 is called on both passes, with the same wbgen.
         wb_table2_11_3N2( wbgen) ;
      }

      /// <summary>
      /// The action over the grid: refresh.
      /// </summary>
      protected void wb_table3_15_3N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btableactionstopcontainer_Internalname, tblK2btableactionstopcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "Image_Action";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgRefresh_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgRefresh_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgRefresh_Jsonclick, "EREFRESH.CLICK.", StyleString, ClassString, "", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // The e-suffixed method runs even when wbgen is false.
         wb_table3_15_3N2e( wbgen) ;
      }

      /// <summary>
      /// The filters: request id, state, user, date range; and the search button (Enter).
      /// </summary>
      protected void wb_table4_36_3N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablefilterscontainer_Internalname, tblK2btablefilterscontainer_Internalname, "", "Table_FiltersContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            FilterLabel( lblK2bfiltertextbitacorasolcanfacturasid_Internalname, "Solicitud") ;
            // An id of 0 shows an empty box; any other id is shown with the ZZZZZ9 picture, so 42
            // appears as "42". The raw value is passed first, through NToC with up to 6 digits.
            GxWebStd.gx_single_line_edit( context, edtavBitacorasolcanfacturasid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0, ".", "")), ((AV22BitacoraSolCanFacturasId==0) ? "" : StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22BitacoraSolCanFacturasId), "ZZZZZ9"))), "", "", "", "", "", edtavBitacorasolcanfacturasid_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavBitacorasolcanfacturasid_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            FilterLabel( lblK2bfiltertextbitacorasolcanfacturasedo_Internalname, "Estado de solicitud") ;
            cmbavBitacorasolcanfacturasedo.CurrentValue = StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo);
            GxWebStd.gx_combobox_ctrl1( context, cmbavBitacorasolcanfacturasedo, cmbavBitacorasolcanfacturasedo_Internalname, StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo), 1, cmbavBitacorasolcanfacturasedo_Jsonclick, 0, "", "char", "", 1, cmbavBitacorasolcanfacturasedo.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute_Filter", "", "", true, "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            FilterLabel( lblK2bfiltertextbitacorasolcanfacturasusuario_Internalname, "Usuario") ;
            // The user filter holds up to 10 characters and is trimmed on the right.
            GxWebStd.gx_single_line_edit( context, edtavBitacorasolcanfacturasusuario_Internalname, StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario), StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario), "", "", "", "", "", edtavBitacorasolcanfacturasusuario_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavBitacorasolcanfacturasusuario_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            FilterLabel( lblK2bfiltertextfrombitacorasolcanfacturasfecha_Internalname, "Desde") ;
            GxWebStd.gx_single_line_edit( context, edtavFrombitacorasolcanfacturasfecha_Internalname, context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"), context.localUtil.Format( AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"), "", "", "", "", "", edtavFrombitacorasolcanfacturasfecha_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavFrombitacorasolcanfacturasfecha_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            FilterLabel( lblK2bfiltertexttobitacorasolcanfacturasfecha_Internalname, "Hasta") ;
            GxWebStd.gx_single_line_edit( context, edtavTobitacorasolcanfacturasfecha_Internalname, context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"), context.localUtil.Format( AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"), "", "", "", "", "", edtavTobitacorasolcanfacturasfecha_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavTobitacorasolcanfacturasfecha_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Button_Search";
            StyleString = "";
            // The search button posts "EENTER.", which EVT3N2 handles as ENTER.
            GxWebStd.gx_button_ctrl( context, bttSearchbutton_Internalname, "", "Buscar", bttSearchbutton_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "EENTER.", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table4_36_3N2e( wbgen) ;
      }

      /// <summary>
      /// Writes one filter caption with the shared TextBlock_Filter class; ClassString and
      /// StyleString keep these values for the next control written.
      /// </summary>
      void FilterLabel( string internalname ,
                        string caption )
      {
         ClassString = "TextBlock_Filter";
         StyleString = "";
         GxWebStd.gx_label_ctrl( context, internalname, caption, "", "", "", "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWBitacoraSolCanFacturas.htm");
      }

      /// <summary>
      /// The grid: its header before the rows; the rows follow from Refresh, and the second pass
      /// (wbEnd = 64) closes it and goes on with paging, order and the verification button.
      /// </summary>
      protected void wb_table4_36_3N2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The first write closes an open div before the grid section starts.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionGridContainer\">") ;
            context.WriteHtmlText( "<div class=\"Section_Grid\">") ;
            /*  Grid Control  */
            GridContainer.SetWrapped(nGXWrapped);
            // The gxgridid 64 written here is the same number that wbEnd is compared with and that
            // AddGridEdit passes for each cell.
            context.WriteHtmlText( "<div id=\""+"GridContainerDivS"+"\" gxgridid=\"64\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", subGrid_Class, 0, "", "", 0, 1, sStyleString, "", 0);
            context.WriteHtmlTextNl( "<tr>") ;
            subGrid_Linesclass = subGrid_Class+"Title";
            // The titles must stay in the column order of sendrow_642: the checkbox, the display
            // image, then one title per combo or AddGridEdit cell, 18 titles in all.
            WriteGridTitle( chkavSelected.Title.Text, "") ;
            // The display column's title is hidden whenever edtavDisplay_Visible is 0, keeping it
            // in step with the row's image.
            WriteGridTitle( "", ((edtavDisplay_Visible==0) ? "display:none;" : "")) ;
            // Fuente de datos is always hidden, matching the CveFteMT cell, which is written with
            // visible 0.
            WriteGridTitle( "Fuente de datos", "display:none;") ;
            WriteGridTitle( "Factura", "") ;
            WriteGridTitle( "Solicitud", "") ;
            WriteGridTitle( "Ejercicio", "") ;
            WriteGridTitle( "Usuario", "") ;
            WriteGridTitle( "Fecha", "") ;
            WriteGridTitle( "Estado de solicitud", "") ;
            WriteGridTitle( "UUID", "") ;
            WriteGridTitle( "Emisor", "") ;
            WriteGridTitle( "RFC emisor", "") ;
            WriteGridTitle( "Cliente", "") ;
            WriteGridTitle( "RFC cliente", "") ;
            WriteGridTitle( "Observaciones", "") ;
            WriteGridTitle( "Usuario verifica", "") ;
            WriteGridTitle( "Fecha verifica", "") ;
            WriteGridTitle( "Hora verifica", "") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // wbEnd equal to 64 marks the pass after the rows; it is reset to 0 so the closing tags
         // are written once.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so one is subtracted: after rows
            // 1 to 10 the index is 11 and nRC_Grid becomes 10.
            nRC_Grid = (short)(nGXsfl_64_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"Section_PagingAndOrderBy\">") ;
            // After the grid come the paging and order controls, then the bottom action, then the
            // hidden page fields, in that order.
            wb_table5_PagingAndOrder( ) ;
            context.WriteHtmlText( "</div>") ;
            wb_table6_ActionsBottom( ) ;
            wb_table7_HiddenItems( ) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes one left-aligned, non-wrapping header cell with subGrid_Linesclass, which the grid
      /// header sets to the grid class plus "Title".
      /// </summary>
      void WriteGridTitle( string caption ,
                           string style )
      {
         context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+subGrid_Linesclass+"\" style=\""+style+"\">") ;
         context.WriteHtmlText( caption) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// The order choice and the paging: first, previous, "Página n de m", next, last.
      /// </summary>
      void wb_table5_PagingAndOrder( )
      {
         // Called only when the grid closes, so it has no wbgen check.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_PagingAndOrderBy", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "TextBlock_OrderBy";
         StyleString = "";
         GxWebStd.gx_label_ctrl( context, lblK2bgridorder_Internalname, "Ordenar por", "", "", lblK2bgridorder_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWBitacoraSolCanFacturas.htm");
         // The order combo's current value is AV10OrderedBy as trimmed text, so it matches the "0"
         // or "1" item values.
         cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0));
         GxWebStd.gx_combobox_ctrl1( context, cmbavOrderedby, cmbavOrderedby_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0)), 1, cmbavOrderedby_Jsonclick, 5, "", "int", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_OrderBy", "", "", true, "HLP_WWBitacoraSolCanFacturas.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "Image_Paging";
         // Each paging image shows only when its _Visible field allows it, and posts its quoted
         // event name; "E'FIRSTPAGE'." reaches E133N2.
         GxWebStd.gx_bitmap( context, imgFirst_Internalname, "", "", "", "", "K2B3", imgFirst_Visible, 1, "", "Primera", 0, 0, 0, "", 0, "", 0, 0, 5, imgFirst_Jsonclick, "E'FIRSTPAGE'.", StyleString, ClassString, "", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
         GxWebStd.gx_bitmap( context, imgPrevious_Internalname, "", "", "", "", "K2B3", imgPrevious_Visible, 1, "", "Anterior", 0, 0, 0, "", 0, "", 0, 0, 5, imgPrevious_Jsonclick, "E'PREVIOUSPAGE'.", StyleString, ClassString, "", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
         ClassString = "TextBlock_PageCount";
         // The page count text is whatever lblK2bpagecount_Caption holds at render time.
         GxWebStd.gx_label_ctrl( context, lblK2bpagecount_Internalname, lblK2bpagecount_Caption, "", "", lblK2bpagecount_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWBitacoraSolCanFacturas.htm");
         ClassString = "Image_Paging";
         GxWebStd.gx_bitmap( context, imgNext_Internalname, "", "", "", "", "K2B3", imgNext_Visible, 1, "", "Siguiente", 0, 0, 0, "", 0, "", 0, 0, 5, imgNext_Jsonclick, "E'NEXTPAGE'.", StyleString, ClassString, "", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
         GxWebStd.gx_bitmap( context, imgLast_Internalname, "", "", "", "", "K2B3", imgLast_Visible, 1, "", "Última", 0, 0, 0, "", 0, "", 0, 0, 5, imgLast_Jsonclick, "E'LASTPAGE'.", StyleString, ClassString, "", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The action on the selected rows: verify their state with the SAT.
      /// </summary>
      void wb_table6_ActionsBottom( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblK2btableactionsbottomcontainer_Internalname, tblK2btableactionsbottomcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "Button_Action";
         StyleString = "";
         // Like the other actions, it posts an E-type event ending in "."; EVT3N2 ignores a name
         // without the final ".".
         GxWebStd.gx_button_ctrl( context, bttVerificasolicitudespendientes_Internalname, "", "Verifica solicitudes pendientes", bttVerificasolicitudespendientes_Jsonclick, 5, bttVerificasolicitudespendientes_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "EVERIFICASOLICITUDESPENDIENTES.CLICK.", "", "", "", "HLP_WWBitacoraSolCanFacturas.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The hidden page number and page count, posted back for the paging events.
      /// </summary>
      void wb_table7_HiddenItems( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblK2btablehiddenitemscontainer_Internalname, tblK2btablehiddenitemscontainer_Internalname, "", "Table_HiddenItems", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The page number is written with up to 5 digits (ZZZZ9) and the maximum page count with
         // up to 6 (ZZZZZ9); their _Visible fields decide whether they show.
         GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CurrentPage), 5, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18CurrentPage), "ZZZZ9")), "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", edtavCurrentpage_Visible, 1, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "right", "HLP_WWBitacoraSolCanFacturas.htm");
         GxWebStd.gx_single_line_edit( context, edtavK2bmaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19K2BMaxPages), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19K2BMaxPages), "ZZZZZ9")), "", "", "", "", "", edtavK2bmaxpages_Jsonclick, 0, "Attribute", "", "", edtavK2bmaxpages_Visible, 1, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_WWBitacoraSolCanFacturas.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// One grid row: the selection box, the display link, then the request's columns.
      /// </summary>
      protected void sendrow_642( )
      {
         // The control names are set for the current row before any cell is added.
         SubsflControlProps_642( ) ;
         GridRow = GXWebRow.GetNew(context);
         ClassString = "CheckBox";
         StyleString = "";
         // The checkbox shows AV26Selected, a single field reused for every row, so each row gets
         // the value it holds at this moment.
         GridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavSelected_Internalname,StringUtil.BoolToStr( AV26Selected),"","",chkavSelected.Visible,chkavSelected.Enabled,"true","",StyleString,ClassString,"",""});
         ClassString = "Image_Action";
         // The display image shows AV15Display, links to edtavDisplay_Link and uses the current
         // theme.
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDisplay_Internalname,AV15Display,edtavDisplay_Link,"","",context.GetTheme( ),edtavDisplay_Visible,1,"",edtavDisplay_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         ClassString = "Attribute";
         // ROClassString follows ClassString, so the read-only cells use the Attribute class.
         ROClassString = ClassString;
         // The cells must stay in the order of the header titles; CveFteMT is the only cell passed
         // visible 0, matching the hidden Fuente de datos title.
         AddGridEdit( edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), edtCveFteMT_Jsonclick, 10, "left", 0) ;
         // Numbers go out through NToC with no thousands separator, so FacturasId 1234 is written
         // as "1234"; dates use 99/99/9999.
         AddGridEdit( edtFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")), edtFacturasId_Jsonclick, 6, "right", -1) ;
         AddGridEdit( edtBitacoraSolCanFacturasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A543BitacoraSolCanFacturasId), 6, 0, ".", "")), edtBitacoraSolCanFacturasId_Jsonclick, 6, "right", -1) ;
         AddGridEdit( edtBitacoraSolCanFacturasEjer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0, ".", "")), edtBitacoraSolCanFacturasEjer_Jsonclick, 4, "right", -1) ;
         AddGridEdit( edtBitacoraSolCanFacturasUsuario_Internalname, StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario), edtBitacoraSolCanFacturasUsuario_Jsonclick, 10, "left", -1) ;
         AddGridEdit( edtBitacoraSolCanFacturasFecha_Internalname, context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"), edtBitacoraSolCanFacturasFecha_Jsonclick, 10, "right", -1) ;
         // The row combo is renamed with this row's number before it is added, and disabled so the
         // state is shown but cannot be edited.
         GXCCtl = "BITACORASOLCANFACTURASEDO_" + sGXsfl_64_idx;
         cmbBitacoraSolCanFacturasEdo.Name = GXCCtl;
         cmbBitacoraSolCanFacturasEdo.Enabled = 0;
         GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbBitacoraSolCanFacturasEdo,(string)cmbBitacoraSolCanFacturasEdo_Internalname,StringUtil.RTrim( A547BitacoraSolCanFacturasEdo),(short)1,(string)cmbBitacoraSolCanFacturasEdo_Jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)-1,cmbBitacoraSolCanFacturasEdo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(string)"",(bool)true});
         cmbBitacoraSolCanFacturasEdo.CurrentValue = StringUtil.RTrim( A547BitacoraSolCanFacturasEdo);
         AddGridEdit( edtFacturasUUID_Internalname, StringUtil.RTrim( A167FacturasUUID), edtFacturasUUID_Jsonclick, 50, "left", -1) ;
         AddGridEdit( edtDatosFuenteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")), edtDatosFuenteId_Jsonclick, 6, "right", -1) ;
         AddGridEdit( edtDatosFuenteRFC_Internalname, StringUtil.RTrim( A68DatosFuenteRFC), edtDatosFuenteRFC_Jsonclick, 15, "left", -1) ;
         AddGridEdit( edtClienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")), edtClienteId_Jsonclick, 10, "right", -1) ;
         AddGridEdit( edtClienteRFC_Internalname, StringUtil.RTrim( A7ClienteRFC), edtClienteRFC_Jsonclick, 15, "left", -1) ;
         // Observaciones is passed without RTrim and with a length of 80.
         AddGridEdit( edtBitacoraSolCanFacturasObserv_Internalname, A548BitacoraSolCanFacturasObserv, edtBitacoraSolCanFacturasObserv_Jsonclick, 80, "left", -1) ;
         AddGridEdit( edtBitacoraSolCanFactUsuarioVerifica_Internalname, StringUtil.RTrim( A549BitacoraSolCanFactUsuarioVerifica), edtBitacoraSolCanFactUsuarioVerifica_Jsonclick, 10, "left", -1) ;
         AddGridEdit( edtBitacoraSolCanFactFechaVerifica_Internalname, context.localUtil.Format(A550BitacoraSolCanFactFechaVerifica, "99/99/9999"), edtBitacoraSolCanFactFechaVerifica_Jsonclick, 10, "right", -1) ;
         AddGridEdit( edtBitacoraSolCanFactHoraVerifica_Internalname, StringUtil.RTrim( A551BitacoraSolCanFactHoraVerifica), edtBitacoraSolCanFactHoraVerifica_Jsonclick, 10, "left", -1) ;
         GridContainer.AddRow(GridRow);
         // The index wraps to 1 only on the last page, when the next number would exceed the rows
         // per page. With 10 rows per page, index 10 on the last page goes to 1; anywhere else it
         // goes to 11.
         nGXsfl_64_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_64_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1));
         // The text form is padded to 4 digits, so 7 becomes "0007".
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
         // The names are set again for the new index, so they already point at the next row.
         SubsflControlProps_642( ) ;
      }

      /// <summary>
      /// The row's control names carry its number: BITACORASOLCANFACTURASID_0001, ...
      /// </summary>
      protected void SubsflControlProps_642( )
      {
         // Each name is the control's base name plus the padded index, so every row posts its own
         // fields.
         chkavSelected_Internalname = "vSELECTED_"+sGXsfl_64_idx;
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_64_idx;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_64_idx;
         edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_64_idx;
         edtBitacoraSolCanFacturasId_Internalname = "BITACORASOLCANFACTURASID_"+sGXsfl_64_idx;
         edtBitacoraSolCanFacturasEjer_Internalname = "BITACORASOLCANFACTURASEJER_"+sGXsfl_64_idx;
         edtBitacoraSolCanFacturasUsuario_Internalname = "BITACORASOLCANFACTURASUSUARIO_"+sGXsfl_64_idx;
         edtBitacoraSolCanFacturasFecha_Internalname = "BITACORASOLCANFACTURASFECHA_"+sGXsfl_64_idx;
         cmbBitacoraSolCanFacturasEdo_Internalname = "BITACORASOLCANFACTURASEDO_"+sGXsfl_64_idx;
         edtFacturasUUID_Internalname = "FACTURASUUID_"+sGXsfl_64_idx;
         edtDatosFuenteId_Internalname = "DATOSFUENTEID_"+sGXsfl_64_idx;
         edtDatosFuenteRFC_Internalname = "DATOSFUENTERFC_"+sGXsfl_64_idx;
         edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_64_idx;
         edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_64_idx;
         edtBitacoraSolCanFacturasObserv_Internalname = "BITACORASOLCANFACTURASOBSERV_"+sGXsfl_64_idx;
         edtBitacoraSolCanFactUsuarioVerifica_Internalname = "BITACORASOLCANFACTUSUARIOVERIFICA_"+sGXsfl_64_idx;
         edtBitacoraSolCanFactFechaVerifica_Internalname = "BITACORASOLCANFACTFECHAVERIFICA_"+sGXsfl_64_idx;
         edtBitacoraSolCanFactHoraVerifica_Internalname = "BITACORASOLCANFACTHORAVERIFICA_"+sGXsfl_64_idx;
      }

      /// <summary>
      /// A read-only cell of the grid row (visible -1, or 0 for a hidden column).
      /// </summary>
      void AddGridEdit( string internalname ,
                        string value ,
                        string jsonclick ,
                        short length ,
                        string align ,
                        short visible )
      {
         // Each cell gets the same text as both raw and display value; the 64 passed here matches
         // the gxgridid written for the grid.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {internalname,value,value,"","","","","",jsonclick,(short)0,ClassString,StyleString,ROClassString,visible,(short)0,(short)0,(short)0,"px",(short)17,"px",length,(short)0,(short)0,(short)64,(short)1,(short)-1,(bool)true,align});
      }

      private bool AV26Selected ;
      /// <summary>
      /// Set by FiltersChanged when an event is posted, and forced to true in WE3N2 before Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool n544BitacoraSolCanFacturasEjer ;
      private bool n545BitacoraSolCanFacturasUsuario ;
      private bool n546BitacoraSolCanFacturasFecha ;
      private bool n547BitacoraSolCanFacturasEdo ;
      private bool n548BitacoraSolCanFacturasObserv ;
      private bool n549BitacoraSolCanFactUsuarioVerifica ;
      private bool n550BitacoraSolCanFactFechaVerifica ;
      private bool n551BitacoraSolCanFactHoraVerifica ;
      private bool n63DatosFuenteId ;
      private bool returnInSub ;
      private bool wbErr ;
      private bool wbLoad ;
      private short A544BitacoraSolCanFacturasEjer ;
      /// <summary>
      /// The order choice, 0 or 1, from the order combo; it is compared with GXH_vORDEREDBY to
      /// detect a change.
      /// </summary>
      private short AV10OrderedBy ;
      private short GRID_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short initialized ;
      /// <summary>
      /// Non-zero once PA3N2 has filled the combos.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Equal to 1 when the page writes its own head and form tags; WB3N0, WE3N2 and the grid
      /// container all use it.
      /// </summary>
      private short nGXWrapped ;
      private short nGXsfl_64_fel_idx ;
      /// <summary>
      /// Number of the row being written; sendrow_642 advances it and may wrap it back to 1 on the
      /// last page.
      /// </summary>
      private short nGXsfl_64_idx ;
      /// <summary>
      /// Rows written in the last render (the row index minus one at grid close), posted back in
      /// the nRC_Grid field.
      /// </summary>
      private short nRC_Grid ;
      private short subGrid_Rows ;
      /// <summary>
      /// Set to 64 after the rows, which triggers the grid's closing pass.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A543BitacoraSolCanFacturasId ;
      private int A63DatosFuenteId ;
      private int A93FacturasId ;
      /// <summary>
      /// The page number kept in a hidden field; Enter with changed filters sets it to 1.
      /// </summary>
      private int AV18CurrentPage ;
      private int AV19K2BMaxPages ;
      private int AV22BitacoraSolCanFacturasId ;
      private int GRID_nCurrentRecord ;
      /// <summary>
      /// First record of the shown page; set to 0 when the filters change, and posted as
      /// GRID_nFirstRecordOnPage.
      /// </summary>
      private int GRID_nFirstRecordOnPage ;
      private int GRID_nRecordCount ;
      private int chkavSelected_Titleformat ;
      private int edtavBitacorasolcanfacturasid_Enabled ;
      private int edtavBitacorasolcanfacturasusuario_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavDisplay_Visible ;
      private int edtavFrombitacorasolcanfacturasfecha_Enabled ;
      private int edtavK2bmaxpages_Visible ;
      private int edtavTobitacorasolcanfacturasfecha_Enabled ;
      private int imgFirst_Visible ;
      private int imgLast_Visible ;
      private int imgNext_Visible ;
      private int imgPrevious_Visible ;
      private int subGrid_Allowcollapsing ;
      private int subGrid_Backcolorstyle ;
      /// <summary>
      /// Equal to 1 on the last page; only then does sendrow_642 wrap the row index.
      /// </summary>
      private int subGrid_Islastpage ;
      private int subGrid_Sortable ;
      private long A2ClienteId ;
      private DateTime A546BitacoraSolCanFacturasFecha ;
      private DateTime A550BitacoraSolCanFactFechaVerifica ;
      private DateTime AV8FromBitacoraSolCanFacturasFecha ;
      private DateTime AV9ToBitacoraSolCanFacturasFecha ;
      private string A167FacturasUUID ;
      private string A1CveFteMT ;
      private string A545BitacoraSolCanFacturasUsuario ;
      private string A547BitacoraSolCanFacturasEdo ;
      private string A548BitacoraSolCanFacturasObserv ;
      private string A549BitacoraSolCanFactUsuarioVerifica ;
      private string A551BitacoraSolCanFactHoraVerifica ;
      private string A68DatosFuenteRFC ;
      private string A7ClienteRFC ;
      private string AV11GridStateKey ;
      private string AV15Display ;
      private string AV23BitacoraSolCanFacturasEdo ;
      private string AV29Pgmname ;
      private string AV7BitacoraSolCanFacturasUsuario ;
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
      private string GXt_char2 ;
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
      private string bttVerificasolicitudespendientes_Internalname ;
      private string bttVerificasolicitudespendientes_Jsonclick ;
      private string bttVerificasolicitudespendientes_Tooltiptext ;
      private string chkavSelected_Internalname ;
      private string cmbBitacoraSolCanFacturasEdo_Internalname ;
      private string cmbBitacoraSolCanFacturasEdo_Jsonclick ;
      private string cmbavBitacorasolcanfacturasedo_Internalname ;
      private string cmbavBitacorasolcanfacturasedo_Jsonclick ;
      private string cmbavOrderedby_Internalname ;
      private string cmbavOrderedby_Jsonclick ;
      private string edtBitacoraSolCanFactFechaVerifica_Internalname ;
      private string edtBitacoraSolCanFactFechaVerifica_Jsonclick ;
      private string edtBitacoraSolCanFactHoraVerifica_Internalname ;
      private string edtBitacoraSolCanFactHoraVerifica_Jsonclick ;
      private string edtBitacoraSolCanFactUsuarioVerifica_Internalname ;
      private string edtBitacoraSolCanFactUsuarioVerifica_Jsonclick ;
      private string edtBitacoraSolCanFacturasEjer_Internalname ;
      private string edtBitacoraSolCanFacturasEjer_Jsonclick ;
      private string edtBitacoraSolCanFacturasFecha_Internalname ;
      private string edtBitacoraSolCanFacturasFecha_Jsonclick ;
      private string edtBitacoraSolCanFacturasId_Internalname ;
      private string edtBitacoraSolCanFacturasId_Jsonclick ;
      private string edtBitacoraSolCanFacturasObserv_Internalname ;
      private string edtBitacoraSolCanFacturasObserv_Jsonclick ;
      private string edtBitacoraSolCanFacturasUsuario_Internalname ;
      private string edtBitacoraSolCanFacturasUsuario_Jsonclick ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtDatosFuenteId_Internalname ;
      private string edtDatosFuenteId_Jsonclick ;
      private string edtDatosFuenteRFC_Internalname ;
      private string edtDatosFuenteRFC_Jsonclick ;
      private string edtFacturasId_Internalname ;
      private string edtFacturasId_Jsonclick ;
      private string edtFacturasUUID_Internalname ;
      private string edtFacturasUUID_Jsonclick ;
      private string edtavBitacorasolcanfacturasid_Internalname ;
      private string edtavBitacorasolcanfacturasid_Jsonclick ;
      private string edtavBitacorasolcanfacturasusuario_Internalname ;
      private string edtavBitacorasolcanfacturasusuario_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavDisplay_Tooltiptext ;
      private string edtavFrombitacorasolcanfacturasfecha_Internalname ;
      private string edtavFrombitacorasolcanfacturasfecha_Jsonclick ;
      private string edtavK2bmaxpages_Internalname ;
      private string edtavK2bmaxpages_Jsonclick ;
      private string edtavTobitacorasolcanfacturasfecha_Internalname ;
      private string edtavTobitacorasolcanfacturasfecha_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgFirst_Internalname ;
      private string imgFirst_Jsonclick ;
      private string imgLast_Internalname ;
      private string imgLast_Jsonclick ;
      private string imgNext_Internalname ;
      private string imgNext_Jsonclick ;
      private string imgPrevious_Internalname ;
      private string imgPrevious_Jsonclick ;
      private string imgRefresh_Internalname ;
      private string imgRefresh_Jsonclick ;
      private string imgRefresh_Tooltiptext ;
      private string lV23BitacoraSolCanFacturasEdo ;
      private string lV7BitacoraSolCanFacturasUsuario ;
      private string lblK2bfiltertextbitacorasolcanfacturasedo_Internalname ;
      private string lblK2bfiltertextbitacorasolcanfacturasedo_Jsonclick ;
      private string lblK2bfiltertextbitacorasolcanfacturasid_Internalname ;
      private string lblK2bfiltertextbitacorasolcanfacturasid_Jsonclick ;
      private string lblK2bfiltertextbitacorasolcanfacturasusuario_Internalname ;
      private string lblK2bfiltertextbitacorasolcanfacturasusuario_Jsonclick ;
      private string lblK2bfiltertextfrombitacorasolcanfacturasfecha_Internalname ;
      private string lblK2bfiltertextfrombitacorasolcanfacturasfecha_Jsonclick ;
      private string lblK2bfiltertexttobitacorasolcanfacturasfecha_Internalname ;
      private string lblK2bfiltertexttobitacorasolcanfacturasfecha_Jsonclick ;
      private string lblK2bgridorder_Internalname ;
      private string lblK2bgridorder_Jsonclick ;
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
      private string sGXsfl_64_fel_idx ;
      /// <summary>
      /// The row number padded to 4 digits, used as the suffix of every row control name.
      /// </summary>
      private string sGXsfl_64_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid_Class ;
      private string subGrid_Internalname ;
      private string subGrid_Linesclass ;
      private string tblK2btableactionsbottomcontainer_Internalname ;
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
      private DateTime[] H003N2_A546BitacoraSolCanFacturasFecha ;
      private DateTime[] H003N2_A550BitacoraSolCanFactFechaVerifica ;
      private GXCheckbox chkavSelected ;
      private GXCombobox cmbBitacoraSolCanFacturasEdo ;
      private GXCombobox cmbavBitacorasolcanfacturasedo ;
      private GXCombobox cmbavOrderedby ;
      private GXMasterPage MasterPageObj ;
      private GXWebColumn GridColumn ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GxHttpRequest AV14HTTPRequest ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtK2BActivityList_K2BActivityListItem ))]
      private IGxCollection AV20ActivityList ;
      [ObjectCollection(ItemType=typeof( SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem ))]
      private IGxCollection AV24SelectedRows ;
      private SdtK2BActivityList_K2BActivityListItem AV21ActivityListItem ;
      private SdtK2BContext AV5Context ;
      private SdtK2BGridState AV12GridState ;
      private SdtK2BGridState_FilterValue AV13GridStateFilterValue ;
      private SdtK2BTrnContext AV16TrnContext ;
      private SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem AV25SelectedRow ;
      private bool[] H003N2_n544BitacoraSolCanFacturasEjer ;
      private bool[] H003N2_n545BitacoraSolCanFacturasUsuario ;
      private bool[] H003N2_n546BitacoraSolCanFacturasFecha ;
      private bool[] H003N2_n547BitacoraSolCanFacturasEdo ;
      private bool[] H003N2_n548BitacoraSolCanFacturasObserv ;
      private bool[] H003N2_n549BitacoraSolCanFactUsuarioVerifica ;
      private bool[] H003N2_n550BitacoraSolCanFactFechaVerifica ;
      private bool[] H003N2_n551BitacoraSolCanFactHoraVerifica ;
      private bool[] H003N2_n63DatosFuenteId ;
      private int[] H003N2_A543BitacoraSolCanFacturasId ;
      private int[] H003N2_A63DatosFuenteId ;
      private int[] H003N2_A93FacturasId ;
      private int[] H003N3_AGRID_nRecordCount ;
      private long[] H003N2_A2ClienteId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H003N2_A544BitacoraSolCanFacturasEjer ;
      private string[] H003N2_A167FacturasUUID ;
      private string[] H003N2_A1CveFteMT ;
      private string[] H003N2_A545BitacoraSolCanFacturasUsuario ;
      private string[] H003N2_A547BitacoraSolCanFacturasEdo ;
      private string[] H003N2_A548BitacoraSolCanFacturasObserv ;
      private string[] H003N2_A549BitacoraSolCanFactUsuarioVerifica ;
      private string[] H003N2_A551BitacoraSolCanFactHoraVerifica ;
      private string[] H003N2_A68DatosFuenteRFC ;
      private string[] H003N2_A7ClienteRFC ;
   }
}
