/*
 * Runs a list component in its host page in several steps. componentprepare sets the prefix and
 * takes the data source and family from the host, or from its own hidden fields on a post. WCStart
 * or componentprocess runs PA192 and STRUP190, and componentprocess then dispatches the posted
 * event through EVT192 to the E…192 handlers. componentdraw writes the parameters, runs Draw
 * (WB190, then WE192 with Refresh and the closing hidden fields) and then cleans up. The paging
 * position, filter and order travel between requests as prefixed hidden fields, and they are kept
 * across GET requests through k2bloadgridstate/k2bsavegridstate keyed by the program name. The
 * context's message list is swapped for the component's own list around each step.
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
   /// The groups of one family (FEGrupos), a list component of the family's entity manager
   /// (entitymanagerfamilias.aspx?<Mode>,<CveFteMT>,<FamiliasId>,<TabCode>): filter by description,
   /// order, pages of 20 rows, export to a spreadsheet (exportfamiliasgruposwc). Every control and
   /// hidden field carries the component's prefix (W0002 in the entity manager).
   /// </summary>
   public partial class familiasgruposwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component is the main object: it builds its own context and data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public familiasgruposwc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when a host page creates the component: it shares the host's context, and with IsMain
      /// false cleanup leaves the host's connections open.
      /// </summary>
      public familiasgruposwc( IGxContext context )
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
      /// Stores the data source and family before running, so they are set before webExecute and
      /// the rest of the request use them.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           string aP1_FamiliasId )
      {
         this.AV6CveFteMT = aP0_CveFteMT;
         this.AV7FamiliasId = aP1_FamiliasId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The three combos are built here rather than in initialize; webExecute and
         // componentprepare call this before initialize while the component is new.
         cmbavOrderedby = new GXCombobox();
         cmbGruposTipoIngreso = new GXCombobox();
         cmbGruposPermiteModificarPorArticulo = new GXCombobox();
      }

      /// <summary>
      /// The component runs inside its host page (componentprepare, componentstart or
      /// componentprocess, componentdraw); on its own it only sets itself up.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         // Closes cursors, and also the connections when this is the main object.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      public override void componentbind( Object[] obj )
      {
         // When the host binds the component, obj carries the names of the host controls that hold
         // the two parameters. WCParametersGet later reads the values through these names.
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV6CveFteMT = (string)getParm(obj,0);
         sCtrlAV7FamiliasId = (string)getParm(obj,1);
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // Example: component prefix "W0002" with an empty subfile prefix gives "W0002", and every
         // control and hidden field name starts with it.
         sPrefix = (String.IsNullOrEmpty(sPSFPrefix) ? sPPrefix : sPPrefix+sPSFPrefix);
         WCParametersGet( ) ;
      }

      /// <summary>
      /// The parameters (data source and family) come from the host on a new component, and from
      /// the component's own hidden fields on a post of its form. A host that now passes another
      /// family starts the component anew.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // The objects are built only before the first Start of this request, so a component
         // already started keeps its state.
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         // In obj, entries 0 and 1 are the prefixes and entries 2 and 3 are the data source and
         // the family.
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "familiasgruposwc");
         if ( nDoneStart == 0 )
         {
            INITENV( ) ;
         }
         // Runs after sPrefix is set, because init_default_properties builds every control name
         // from the prefix.
         initialize_properties( ) ;
         // The hidden fields are used only on a POST of a component that already exists, while the
         // global Start has not run. On a new component or a GET, the host's values win.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV6CveFteMT = (string)getParm(obj,2);
            // Each parameter taken from the host is also assigned under the prefix in the ajax
            // response.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6CveFteMT", AV6CveFteMT);
            AV7FamiliasId = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7FamiliasId", AV7FamiliasId);
         }
         // These hold the parameters written at the last render by RenderHtmlCloseForm192. On the
         // first render they are empty, but then GetJustCreated is true and no comparison is made.
         wcpOAV6CveFteMT = cgiGet( sPrefix+"wcpOAV6CveFteMT");
         wcpOAV7FamiliasId = cgiGet( sPrefix+"wcpOAV7FamiliasId");
         // Example: the hidden wcpOAV7FamiliasId holds "F1" and the host now passes "F2". StrCmp
         // is not 0, so setjustcreated runs.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV6CveFteMT, wcpOAV6CveFteMT) != 0 ) || ( StringUtil.StrCmp(AV7FamiliasId, wcpOAV7FamiliasId) != 0 ) ) )
         {
            setjustcreated();
         }
         // Remembers the current parameters so the next render writes them back for this
         // comparison.
         wcpOAV6CveFteMT = AV6CveFteMT;
         wcpOAV7FamiliasId = AV7FamiliasId;
      }

      protected void WCParametersGet( )
      {
         // A non-empty _CTRL field names a host control bound to the parameter, and the value is
         // read from that control's posted field. Otherwise it comes from the _PARM hidden field
         // written by WCParametersSet.
         sCtrlAV6CveFteMT = cgiGet( sPrefix+"AV6CveFteMT_CTRL");
         if ( StringUtil.Len( sCtrlAV6CveFteMT) > 0 )
         {
            AV6CveFteMT = cgiGet( sCtrlAV6CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6CveFteMT", AV6CveFteMT);
         }
         else
         {
            AV6CveFteMT = cgiGet( sPrefix+"AV6CveFteMT_PARM");
         }
         sCtrlAV7FamiliasId = cgiGet( sPrefix+"AV7FamiliasId_CTRL");
         if ( StringUtil.Len( sCtrlAV7FamiliasId) > 0 )
         {
            AV7FamiliasId = cgiGet( sCtrlAV7FamiliasId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7FamiliasId", AV7FamiliasId);
         }
         else
         {
            AV7FamiliasId = cgiGet( sPrefix+"AV7FamiliasId_PARM");
         }
      }

      /// <summary>
      /// A posted event of the component: Start and the posted values (STRUP190), then the event.
      /// The component's messages are kept apart from the host page's.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // Saves the context's list and substitutes LclMsgLst, so messages added while processing
         // belong to the component. The list must be restored at the end, or the host would keep
         // writing into the component's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV( ) ;
         // nDraw is 0 when processing a post and 1 in WCStart.
         nDraw = 0;
         sEvt = sCompEvt;
         // Rereads the parameters from the posted fields before Start and the event, so both see
         // the family the form was rendered for.
         WCParametersGet( ) ;
         PA192( ) ;
         // Start runs at most once per request; when componentstart already ran WCStart, it is
         // skipped here.
         if ( nDoneStart == 0 )
         {
            STRUP190( ) ;
         }
         // The event runs after Start, so the handlers work on the values Start has set.
         EVT192( ) ;
         // Stores the messages under the prefix before the host's list is put back.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // Marks a drawing request, as opposed to componentprocess, which sets nDraw to 0.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         PA192( ) ;
         STRUP190( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         // Writes the _PARM field every time. It writes the _CTRL field only when a binding name
         // exists, matching what WCParametersGet reads back.
         GxWebStd.gx_hidden_field( context, sPrefix+"AV6CveFteMT_PARM", StringUtil.RTrim( AV6CveFteMT));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV6CveFteMT)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV6CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV6CveFteMT));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7FamiliasId_PARM", StringUtil.RTrim( AV7FamiliasId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7FamiliasId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7FamiliasId_CTRL", StringUtil.RTrim( sCtrlAV7FamiliasId));
         }
      }

      public override void componentdraw( )
      {
         // A GET or a request without a posted event reaches the draw with no Start done, so Start
         // runs here first.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Writes the parameter fields before the body, so they go out with the component's form.
         WCParametersSet( ) ;
         Draw( ) ;
         // Cleanup runs before the messages are saved and the host's list is restored.
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         // Drops a leading "&" and reads the prefixed, upper-cased "v" field. Example:
         // "&GruposDescripcion" with prefix "W0002" reads "W0002vGRUPOSDESCRIPCION".
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
      }

      public override void componentjscripts( )
      {
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "");
      }

      /// <summary>
      /// Fills the combos once per request: the order choices and the rows' values.
      /// </summary>
      protected void PA192( )
      {
         // nDonePA keeps both componentprocess and WCStart from adding the items twice in one
         // request.
         if ( nDonePA == 0 )
         {
            // Combo names carry the current row suffix, which is "0001" before any row is sent.
            GXCCtl = "GRUPOSTIPOINGRESO_" + sGXsfl_41_idx;
            cmbGruposTipoIngreso.Name = GXCCtl;
            cmbGruposTipoIngreso.WebTags = "";
            GXCCtl = "GRUPOSPERMITEMODIFICARPORARTICULO_" + sGXsfl_41_idx;
            cmbGruposPermiteModificarPorArticulo.Name = GXCCtl;
            cmbGruposPermiteModificarPorArticulo.WebTags = "";
            // Only the S/N combo gets its items here.
            cmbGruposPermiteModificarPorArticulo.addItem("S", "Si", 0);
            cmbGruposPermiteModificarPorArticulo.addItem("N", "No", 0);
            cmbavOrderedby.Name = "vORDEREDBY";
            cmbavOrderedby.WebTags = "";
            // The keys are four characters wide, as StringUtil.Str(n, 4, 0) pads them, so the
            // value written in wb_table5_65_192 matches one of them.
            cmbavOrderedby.addItem("   0", "Grupos", 0);
            cmbavOrderedby.addItem("   1", "Descripción de grupo", 0);
            GX_FocusControl = edtavGruposdescripcion_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Runs the posted event (sEvt: "E" + name + "."). A changed filter or order (against the
      /// GXH_ values of the last render) starts again at the first page.
      /// </summary>
      protected void EVT192( )
      {
         // Events run only on a POST with no redirect pending, no user return and no error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: sEvt "EENTER." gives type "E" and rest "ENTER.". The trailing "." is
                  // then checked and stripped, leaving "ENTER".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Example: the last render showed an empty filter and the user typed "caja". The
                  // strings differ, so paging restarts at record 0.
                  if ( ( StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vGRUPOSDESCRIPCION"), AV9GruposDescripcion) != 0 ) )
                  {
                     GRID_nFirstRecordOnPage = 0;
                  }
                  // Reads the number with "." as decimal separator and "," as thousands separator,
                  // matching how RenderHtmlCloseForm192 wrote it with NToC.
                  if ( ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vORDEREDBY"), ".", ",") != AV10OrderedBy ) )
                  {
                     GRID_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                           if ( ! wbErr )
                           {
                              // On ENTER, a changed filter or order only resets the page to 1;
                              // GXEnter runs only when both are unchanged.
                              Rfr0gs = false;
                              if ( ( StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vGRUPOSDESCRIPCION"), AV9GruposDescripcion) != 0 ) )
                              {
                                 Rfr0gs = true;
                              }
                              if ( ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vORDEREDBY"), ".", ",") != AV10OrderedBy ) )
                              {
                                 Rfr0gs = true;
                              }
                              if ( Rfr0gs )
                              {
                                 AV22CurrentPage = 1;
                              }
                              else
                              {
                                 GXEnter( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOFIRST'") == 0 )
                        {
                           context.wbHandled = 1;
                           // Each named event runs dynload_actions first and then its handler.
                           dynload_actions( ) ;
                           E13192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOPREVIOUS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DONEXT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E15192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOLAST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E16192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VORDEREDBY.CLICK") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E17192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E18192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E19192 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // The post counts as handled even when the name matches no event.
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
      /// A pending redirect (the insert page, the exported file, not authorized) is sent before the
      /// component writes anything; otherwise the list down to the grid, then Refresh.
      /// </summary>
      protected void Draw( )
      {
         // Nothing is written when a redirect is pending, so the browser follows it without a
         // partial page.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // WB190 writes the grid header on its first pass. The rows and the grid's closing come
         // from WE192 through Refresh.
         WB190( ) ;
         WE192( ) ;
      }

      protected void WE192( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh.
            Rfr0gs = true;
            Refresh();
            // Refresh can itself set a redirect, so the closing hidden fields are written only
            // when none is pending after it.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm192( ) ;
            }
         }
      }

      protected void Refresh( )
      {
         RF192( ) ;
      }

      /// <summary>
      /// The filter and order as shown (GXH_), the parameters and the paging state go back with
      /// the next post, under the component's prefix.
      /// </summary>
      protected void RenderHtmlCloseForm192( )
      {
         // These GXH_ copies are what EVT192 compares against on the next post to detect a changed
         // filter or order.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vGRUPOSDESCRIPCION", StringUtil.RTrim( AV9GruposDescripcion));
         // The order is written with "." and no thousands separator, so 1 becomes "1" and EVT192's
         // CToN reads it back as 1.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OrderedBy), 4, 0, ".", "")));
         // Holds the number of rows sent, as computed when the grid closes.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ".", "")));
         // componentprepare reads these back to notice that the host now passes other parameters.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV6CveFteMT", StringUtil.RTrim( wcpOAV6CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7FamiliasId", StringUtil.RTrim( wcpOAV7FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFAMILIASID", StringUtil.RTrim( AV7FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV6CveFteMT));
         // The paging position goes back with the form, so a paging event continues from the page
         // being shown.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV28Pgmname));
      }

      /// <summary>
      /// The first call writes the list down to the grid's header; the call after the rows
      /// (wbEnd = 41) writes what follows the grid.
      /// </summary>
      protected void WB190( )
      {
         // The first call generates the layout. Later calls pass false, which writes nothing
         // except the grid's closing part once wbEnd is 41.
         if ( ! wbLoad )
         {
            wb_table1_2_192( true) ;
         }
         else
         {
            wb_table1_2_192( false) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_2_192( bool wbgen )
      {
         // wbgen is handed down the chain of table writers, so with false the only output can come
         // from wb_table4_39_192e's wbEnd check.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablepgmdescriptioncontent_Internalname, tblK2btablepgmdescriptioncontent_Internalname, "", "Table_PgmDescriptionContent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_PgmDescriptor";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblPgmdescriptortextblock_Internalname, "Grupos", "", "", lblPgmdescriptortextblock_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_11_192( true) ;
         }
         else
         {
            wb_table2_11_192( false) ;
         }
      }

      protected void wb_table2_11_192( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table_Basic_Widht100Percent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td style=\"width:10px\"></td><td>") ;
            // This div is closed at the start of wb_table3_15_192e.
            context.WriteHtmlText( "<div class=\"Section_ActionsTop\" id=\""+sPrefix+"Section_ActionsTop\">") ;
            wb_table3_15_192( true) ;
         }
         else
         {
            wb_table3_15_192( false) ;
         }
      }

      /// <summary>
      /// The actions over the grid: export, refresh and new. Each image posts its event.
      /// </summary>
      protected void wb_table3_15_192( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btableactionstopcontainer_Internalname, tblK2btableactionstopcontainer_Internalname, "", "Table_ActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "Image_Action";
            StyleString = "";
            // After the prefix, each image posts an event string in the form EVT192 splits, for
            // example "E'DOEXPORT'.".
            GxWebStd.gx_bitmap( context, imgExport_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgExport_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgExport_Jsonclick, sPrefix+"E'DOEXPORT'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            GxWebStd.gx_bitmap( context, imgRefresh_Internalname, "", "", "", "", "K2B3", 1, 1, "", imgRefresh_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgRefresh_Jsonclick, sPrefix+"EREFRESH.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            // Only the Insert image takes its visibility from a field; Export and Refresh are
            // always visible.
            GxWebStd.gx_bitmap( context, imgInsert_Internalname, "", "", "", "", "K2B3", imgInsert_Visible, 1, "", imgInsert_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 5, imgInsert_Jsonclick, sPrefix+"E'DOINSERT'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table3_15_192e( true) ;
         }
         else
         {
            wb_table3_15_192e( false) ;
         }
      }

      /// <summary>
      /// The messages of the component, then the description filter and the search button.
      /// </summary>
      protected void wb_table3_15_192e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes Section_ActionsTop, opened in wb_table2_11_192.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\""+sPrefix+"K2BSectionErrorViewerContainer\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Shows the list under the component's prefix, which at draw time is LclMsgLst.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_Filters\" id=\""+sPrefix+"K2BSectionFiltersContainer\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablefilterscontainer_Internalname, tblK2btablefilterscontainer_Internalname, "", "Table_FiltersContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_Filter";
            GxWebStd.gx_label_ctrl( context, lblK2bfiltertextgruposdescripcion_Internalname, "Descripción de grupo", "", "", lblK2bfiltertextgruposdescripcion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The description filter holds 40 characters, and edtavGruposdescripcion_Enabled
            // controls whether it can be edited.
            GxWebStd.gx_single_line_edit( context, edtavGruposdescripcion_Internalname, StringUtil.RTrim( AV9GruposDescripcion), StringUtil.RTrim( context.localUtil.Format( AV9GruposDescripcion, "")), "", "", "", "", "", edtavGruposdescripcion_Jsonclick, 0, "Attribute_Filter", "", "", 1, edtavGruposdescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Button_Search";
            // Search posts ENTER, which either restarts paging after a change or runs GXEnter.
            GxWebStd.gx_button_ctrl( context, bttSearchbutton_Internalname, "", "Buscar", bttSearchbutton_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", sPrefix+"EENTER.", "", "", "", "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_39_192e( true) ;
         }
         else
         {
            wb_table4_39_192e( false) ;
         }
      }

      /// <summary>
      /// The grid: its header before the rows; the rows follow from Refresh, and the second pass
      /// (wbEnd = 41) closes it and goes on with order and paging. The data source and the family
      /// are the same on every row: their columns are hidden.
      /// </summary>
      protected void wb_table4_39_192e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\""+sPrefix+"K2BSectionGridContainer\">") ;
            context.WriteHtmlText( "<div class=\"Section_Grid\">") ;
            /*  Grid Control  */
            GridContainer.SetWrapped(nGXWrapped);
            // The header row is written only for a wrapped grid.
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridContainerDivS"+"\" gxgridid=\"41\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "Grid_WorkWith", 0, "", "", 0, 1, sStyleString, "", 0);
               context.WriteHtmlTextNl( "<tr>") ;
               subGrid_Linesclass = subGrid_Class+"Title";
               // An action column is hidden by style when its visibility is 0;
               // initialize_properties sets all three to -1.
               WriteGridTitle( "", ((edtavDisplay_Visible==0) ? "display:none;" : "")) ;
               WriteGridTitle( "", ((edtavUpdate_Visible==0) ? "display:none;" : "")) ;
               WriteGridTitle( "", ((edtavDelete_Visible==0) ? "display:none;" : "")) ;
               // These header cells are always hidden, matching the cells AddGridEdit sends with
               // visibility 0.
               WriteGridTitle( "Fuente de datos", "display:none;") ;
               WriteGridTitle( "Familia", "display:none;") ;
               WriteGridTitle( "Grupos", "") ;
               WriteGridTitle( "Descripción de grupo", "") ;
               WriteGridTitle( "Tipo de ingreso", "") ;
               WriteGridTitle( "Grupos Cuenta01", "") ;
               WriteGridTitle( "Grupos Cuenta02", "") ;
               WriteGridTitle( "Grupos Cuenta03", "") ;
               WriteGridTitle( "Grupos Cuenta04", "") ;
               WriteGridTitle( "Grupos Cuenta05", "") ;
               WriteGridTitle( "Grupos Permite Modificar Por Articulo", "") ;
               WriteGridTitle( "Prefijo", "") ;
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         if ( wbEnd == 41 )
         {
            wbEnd = 0;
            // nGXsfl_41_idx already points one past the last row sent: after 20 rows it is 21, so
            // nRC_Grid is 20.
            nRC_Grid = (short)(nGXsfl_41_idx-1);
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            // Closes Section_Grid and K2BSectionGridContainer.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\""+sPrefix+"Section_PagingAndOrderBy\">") ;
            wb_table5_65_192( true) ;
         }
         else
         {
            wb_table5_65_192( false) ;
         }
      }

      void WriteGridTitle( string caption ,
                           string style )
      {
         context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+subGrid_Linesclass+"\" style=\""+style+"\">") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// The order choice and the paging: first, previous, "Página n de m", next, last; then the
      /// hidden page number and page count, posted back for the paging events.
      /// </summary>
      protected void wb_table5_65_192( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_PagingAndOrderBy", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            ClassString = "TextBlock_OrderBy";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblK2bgridorder_Internalname, "Ordenar por", "", "", lblK2bgridorder_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_FamiliasGruposWC.htm");
            // The current order is padded to four characters to match the keys "   0" and "   1".
            cmbavOrderedby.CurrentValue = StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrderedby, cmbavOrderedby_Internalname, StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0), 1, cmbavOrderedby_Jsonclick, 5, "", "int", "", 1, 1, 0, 0, 0, "px", 0, "px", "", "Attribute_OrderBy", "", "", true, "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "Image_Paging";
            GxWebStd.gx_bitmap( context, imgFirst_Internalname, "", "", "", "", "K2B3", imgFirst_Visible, 1, "", "Primera", 0, 0, 0, "", 0, "", 0, 0, 5, imgFirst_Jsonclick, sPrefix+"E'DOFIRST'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            GxWebStd.gx_bitmap( context, imgPrevious_Internalname, "", "", "", "", "K2B3", imgPrevious_Visible, 1, "", "Anterior", 0, 0, 0, "", 0, "", 0, 0, 5, imgPrevious_Jsonclick, sPrefix+"E'DOPREVIOUS'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            ClassString = "TextBlock_PageCount";
            // The page caption comes from lblK2bpagecount_Caption, which defaults to
            // "K2BPageCount".
            GxWebStd.gx_label_ctrl( context, lblK2bpagecount_Internalname, lblK2bpagecount_Caption, "", "", lblK2bpagecount_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_FamiliasGruposWC.htm");
            ClassString = "Image_Paging";
            GxWebStd.gx_bitmap( context, imgNext_Internalname, "", "", "", "", "K2B3", imgNext_Visible, 1, "", "Siguiente", 0, 0, 0, "", 0, "", 0, 0, 5, imgNext_Jsonclick, sPrefix+"E'DONEXT'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            GxWebStd.gx_bitmap( context, imgLast_Internalname, "", "", "", "", "K2B3", imgLast_Visible, 1, "", "Última", 0, 0, 0, "", 0, "", 0, 0, 5, imgLast_Jsonclick, sPrefix+"E'DOLAST'.", StyleString, ClassString, "", "", "", "", "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</div>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btablehiddenitemscontainer_Internalname, tblK2btablehiddenitemscontainer_Internalname, "", "Table_HiddenItems", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The current page and the page count are sent as edits inside the hidden-items table.
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CurrentPage), 5, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22CurrentPage), "ZZZZ9")), "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", edtavCurrentpage_Visible, 1, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "right", "HLP_FamiliasGruposWC.htm");
            GxWebStd.gx_single_line_edit( context, edtavK2bmaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23K2BMaxPages), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23K2BMaxPages), "ZZZZZ9")), "", "", "", "", "", edtavK2bmaxpages_Jsonclick, 0, "Attribute", "", "", edtavK2bmaxpages_Visible, 1, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_FamiliasGruposWC.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The second closing tag ends Table1, opened in wb_table2_11_192.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// One grid row: the display, update and delete links, then the group's columns.
      /// </summary>
      protected void sendrow_412( )
      {
         // A fresh row object is used for each record.
         GridRow = GXWebRow.GetNew(context);
         ClassString = "Image_Action";
         StyleString = "";
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDisplay_Internalname,AV17Display,edtavDisplay_Link,"","",context.GetTheme( ),edtavDisplay_Visible,1,"",edtavDisplay_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavUpdate_Internalname,AV18Update,edtavUpdate_Link,"","",context.GetTheme( ),edtavUpdate_Visible,1,"",edtavUpdate_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavDelete_Internalname,AV19Delete,edtavDelete_Link,"","",context.GetTheme( ),edtavDelete_Visible,1,"",edtavDelete_Tooltiptext,0,-1,0,"px",0,"px",0,0,0,"","",StyleString,ClassString,"","","''",""});
         ClassString = "Attribute";
         ROClassString = ClassString;
         // The data-source and family cells have visibility 0, and the group's own cells have -1.
         AddGridEdit( edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), edtCveFteMT_Jsonclick, 0, 10, "left") ;
         AddGridEdit( edtFamiliasId_Internalname, StringUtil.RTrim( A24FamiliasId), edtFamiliasId_Jsonclick, 0, 10, "left") ;
         AddGridEdit( edtGruposId_Internalname, StringUtil.RTrim( A25GruposId), edtGruposId_Jsonclick, -1, 10, "left") ;
         AddGridEdit( edtGruposDescripcion_Internalname, StringUtil.RTrim( A34GruposDescripcion), edtGruposDescripcion_Jsonclick, -1, 40, "left") ;
         AddGridCombo( cmbGruposTipoIngreso, "GRUPOSTIPOINGRESO_", cmbGruposTipoIngreso_Internalname, A128GruposTipoIngreso, cmbGruposTipoIngreso_Jsonclick) ;
         // Widths follow the column sizes: 4 for accounts 01 to 03, 6 for 04 and 05, 3 for the
         // prefix and 40 for the description.
         AddGridEdit( edtGruposCuenta01_Internalname, StringUtil.RTrim( A36GruposCuenta01), edtGruposCuenta01_Jsonclick, -1, 4, "left") ;
         AddGridEdit( edtGruposCuenta02_Internalname, StringUtil.RTrim( A37GruposCuenta02), edtGruposCuenta02_Jsonclick, -1, 4, "left") ;
         AddGridEdit( edtGruposCuenta03_Internalname, StringUtil.RTrim( A38GruposCuenta03), edtGruposCuenta03_Jsonclick, -1, 4, "left") ;
         AddGridEdit( edtGruposCuenta04_Internalname, StringUtil.RTrim( A39GruposCuenta04), edtGruposCuenta04_Jsonclick, -1, 6, "left") ;
         AddGridEdit( edtGruposCuenta05_Internalname, StringUtil.RTrim( A40GruposCuenta05), edtGruposCuenta05_Jsonclick, -1, 6, "left") ;
         AddGridCombo( cmbGruposPermiteModificarPorArticulo, "GRUPOSPERMITEMODIFICARPORARTICULO_", cmbGruposPermiteModificarPorArticulo_Internalname, A35GruposPermiteModificarPorArticulo, cmbGruposPermiteModificarPorArticulo_Jsonclick) ;
         AddGridEdit( edtGruposPrefijo_Internalname, StringUtil.RTrim( A129GruposPrefijo), edtGruposPrefijo_Jsonclick, -1, 3, "left") ;
         GridContainer.AddRow(GridRow);
         // Normally the row number goes up by 1. On the last page it wraps to 1 once it would pass
         // the records per page: with 20 rows, row 20 on the last page goes to 1, and anywhere
         // else it goes to 21.
         nGXsfl_41_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_41_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_41_idx+1));
         // Pads the number to four digits: 7 becomes "0007", the suffix used in every row control
         // name.
         sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
         // Recomputes the control names for the next row before it is sent.
         SubsflControlProps_412( ) ;
      }

      /// <summary>
      /// The row's control names carry the prefix and the row's number: W0002GRUPOSID_0001, ...
      /// </summary>
      protected void SubsflControlProps_412( )
      {
         edtavDisplay_Internalname = sPrefix+"vDISPLAY_"+sGXsfl_41_idx;
         edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_41_idx;
         edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_41_idx;
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT_"+sGXsfl_41_idx;
         edtFamiliasId_Internalname = sPrefix+"FAMILIASID_"+sGXsfl_41_idx;
         edtGruposId_Internalname = sPrefix+"GRUPOSID_"+sGXsfl_41_idx;
         edtGruposDescripcion_Internalname = sPrefix+"GRUPOSDESCRIPCION_"+sGXsfl_41_idx;
         cmbGruposTipoIngreso_Internalname = sPrefix+"GRUPOSTIPOINGRESO_"+sGXsfl_41_idx;
         edtGruposCuenta01_Internalname = sPrefix+"GRUPOSCUENTA01_"+sGXsfl_41_idx;
         edtGruposCuenta02_Internalname = sPrefix+"GRUPOSCUENTA02_"+sGXsfl_41_idx;
         edtGruposCuenta03_Internalname = sPrefix+"GRUPOSCUENTA03_"+sGXsfl_41_idx;
         edtGruposCuenta04_Internalname = sPrefix+"GRUPOSCUENTA04_"+sGXsfl_41_idx;
         edtGruposCuenta05_Internalname = sPrefix+"GRUPOSCUENTA05_"+sGXsfl_41_idx;
         cmbGruposPermiteModificarPorArticulo_Internalname = sPrefix+"GRUPOSPERMITEMODIFICARPORARTICULO_"+sGXsfl_41_idx;
         edtGruposPrefijo_Internalname = sPrefix+"GRUPOSPREFIJO_"+sGXsfl_41_idx;
      }

      /// <summary>
      /// A read-only cell of the grid row; visible -1 shows it, 0 hides it.
      /// </summary>
      void AddGridEdit( string internalname ,
                        string value ,
                        string jsonclick ,
                        short visible ,
                        short length ,
                        string align )
      {
         // Uses the ClassString, StyleString and ROClassString that sendrow_412 set before the
         // call.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {internalname,value,value,"","","","","",jsonclick,(short)0,ClassString,StyleString,ROClassString,visible,(short)0,(short)0,(short)0,"px",(short)17,"px",length,(short)0,(short)0,(short)41,(short)1,(short)-1,(bool)true,align});
      }

      /// <summary>
      /// A read-only combo cell of the grid row: it shows the text of the row's value.
      /// </summary>
      void AddGridCombo( GXCombobox combo ,
                         string name ,
                         string internalname ,
                         string value ,
                         string jsonclick )
      {
         // Renames the shared combo with the current row suffix, so each row's cell gets its own
         // name.
         GXCCtl = name + sGXsfl_41_idx;
         combo.Name = GXCCtl;
         // The combo is disabled, so the cell is read-only.
         combo.Enabled = 0;
         GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(string)internalname,StringUtil.RTrim( value),(short)1,(string)jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)-1,combo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(string)"",(bool)true});
         combo.CurrentValue = StringUtil.RTrim( value);
      }

      /// <summary>
      /// The saved filter, order and page are restored only on a GET request, so posts keep the
      /// values the user has just changed.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV14HTTPRequest.Method, "GET") == 0 )
         {
            // An empty key keeps one saved state per program name, "FamiliasGruposWC".
            AV11GridStateKey = "";
            new k2bloadgridstate(context ).execute(  AV28Pgmname,  AV11GridStateKey, out  AV12GridState) ;
            AV10OrderedBy = AV12GridState.gxTpr_Orderedby;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
            // Reads the description from item 1 only when the saved list has an item; S132 stores
            // it there.
            if ( AV12GridState.gxTpr_Filtervalues.Count >= 1 )
            {
               AV9GruposDescripcion = ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9GruposDescripcion", AV9GruposDescripcion);
            }
            // A saved page of 0 leaves the current page and the grid position unchanged.
            if ( AV12GridState.gxTpr_Currentpage > 0 )
            {
               AV22CurrentPage = AV12GridState.gxTpr_Currentpage;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
               subgrid_gotopage( AV22CurrentPage) ;
            }
         }
      }

      protected void S132( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV11GridStateKey = "";
         // Loads the stored state first and overwrites only the page, the order and the filters,
         // so any other saved properties are kept.
         new k2bloadgridstate(context ).execute(  AV28Pgmname,  AV11GridStateKey, out  AV12GridState) ;
         AV12GridState.gxTpr_Currentpage = (short)(AV22CurrentPage);
         AV12GridState.gxTpr_Orderedby = AV10OrderedBy;
         // Clears the list so exactly one filter value is saved, the description that S122 reads
         // back as item 1.
         AV12GridState.gxTpr_Filtervalues.Clear();
         AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV13GridStateFilterValue.gxTpr_Value = AV9GruposDescripcion;
         AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
         new k2bsavegridstate(context ).execute(  AV28Pgmname,  AV11GridStateKey,  AV12GridState) ;
      }

      /// <summary>
      /// The groups' transaction comes back to this list (the page the component is on) after a
      /// change or a delete; a new group is shown.
      /// </summary>
      protected void S112( )
      {
         /* 'SETTRNCONTEXT' Routine */
         AV20TrnContext = new SdtK2BTrnContext(context);
         AV20TrnContext.gxTpr_Transactionname = "TGrupos";
         // The caller URL is the current script with its query string, so the transaction returns
         // to the host page with the same parameters.
         AV20TrnContext.gxTpr_Callerurl = AV14HTTPRequest.ScriptName+"?"+AV14HTTPRequest.QueryString;
         AV20TrnContext.gxTpr_Returnmode = "Stack";
         AV20TrnContext.gxTpr_Afterinsert = new SdtK2BTrnNavigation(context);
         AV20TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
         AV20TrnContext.gxTpr_Afterupdate = new SdtK2BTrnNavigation(context);
         AV20TrnContext.gxTpr_Afterupdate.gxTpr_Aftertrn = 1;
         AV20TrnContext.gxTpr_Afterdelete = new SdtK2BTrnNavigation(context);
         AV20TrnContext.gxTpr_Afterdelete.gxTpr_Aftertrn = 1;
         new k2bsettrncontext(context ).execute( ref  AV20TrnContext) ;
      }

      /// <summary>
      /// First and Previous appear only past page 1; Next and Last only before the last page.
      /// </summary>
      protected void S142( )
      {
         /* 'ENABLEDISABLEPAGINGCONTROLS' Routine */
         imgFirst_Visible = ((AV22CurrentPage > 1) ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgFirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgFirst_Visible), 5, 0));
         imgPrevious_Visible = ((AV22CurrentPage > 1) ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgPrevious_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgPrevious_Visible), 5, 0));
         // Next and Last are compared with AV23K2BMaxPages: on page 5 of 5 both are hidden, on
         // page 4 of 5 both are shown.
         imgNext_Visible = ((AV22CurrentPage < AV23K2BMaxPages) ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgNext_Visible), 5, 0));
         imgLast_Visible = ((AV22CurrentPage < AV23K2BMaxPages) ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgLast_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgLast_Visible), 5, 0));
      }

      protected void E13192( )
      {
         /* 'DoFirst' Routine */
         AV22CurrentPage = 1;
         // Sends the new page number in the ajax response before the grid moves to its first page.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         subgrid_firstpage( ) ;
      }

      protected void E14192( )
      {
         /* 'DoPrevious' Routine */
         AV22CurrentPage = (int)(AV22CurrentPage-1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         subgrid_previouspage( ) ;
      }

      protected void E15192( )
      {
         /* 'DoNext' Routine */
         AV22CurrentPage = (int)(AV22CurrentPage+1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         subgrid_nextpage( ) ;
      }

      protected void E16192( )
      {
         /* 'DoLast' Routine */
         AV22CurrentPage = (int)(subGrid_Pagecount( ));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         subgrid_lastpage( ) ;
      }

      protected void E17192( )
      {
         /* OrderedBy_Click Routine */
         S132 ();
         if (returnInSub) return;
      }

      protected void E18192( )
      {
         /* 'DoInsert' Routine */
         context.wjLoc = formatLink("entitymanagergrupos.aspx") + "?" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV6CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV7FamiliasId)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// The family's groups as the list shows them (filter and order) go to a spreadsheet, which
      /// the browser is sent to; an export that fails shows its message.
      /// </summary>
      protected void E19192( )
      {
         /* 'DoExport' Routine */
         new exportfamiliasgruposwc(context ).execute(  AV6CveFteMT,  AV7FamiliasId,  AV9GruposDescripcion,  AV10OrderedBy, out  AV15ExcelFilename, out  AV16ErrorMessage) ;
         // An empty file name is the failure case, and then the export's error message is shown
         // instead.
         if ( StringUtil.StrCmp(AV15ExcelFilename, "") != 0 )
         {
            context.wjLoc = formatLink(AV15ExcelFilename) ;
         }
         else
         {
            GX_msglist.addItem(AV16ErrorMessage);
         }
      }

      /// <summary>
      /// The control names, under the component's prefix.
      /// </summary>
      protected void init_default_properties( )
      {
         // Every name gets sPrefix, so two instances of the component on one page do not clash.
         lblPgmdescriptortextblock_Internalname = sPrefix+"PGMDESCRIPTORTEXTBLOCK";
         imgReport_Internalname = sPrefix+"REPORT";
         imgExport_Internalname = sPrefix+"EXPORT";
         imgRefresh_Internalname = sPrefix+"REFRESH";
         imgInsert_Internalname = sPrefix+"INSERT";
         tblK2btableactionstopcontainer_Internalname = sPrefix+"K2BTABLEACTIONSTOPCONTAINER";
         tblK2btablepgmdescriptioncontent_Internalname = sPrefix+"K2BTABLEPGMDESCRIPTIONCONTENT";
         lblK2bfiltertextgruposdescripcion_Internalname = sPrefix+"K2BFILTERTEXTGRUPOSDESCRIPCION";
         edtavGruposdescripcion_Internalname = sPrefix+"vGRUPOSDESCRIPCION";
         bttSearchbutton_Internalname = sPrefix+"SEARCHBUTTON";
         tblK2btablefilterscontainer_Internalname = sPrefix+"K2BTABLEFILTERSCONTAINER";
         lblK2bgridorder_Internalname = sPrefix+"K2BGRIDORDER";
         cmbavOrderedby_Internalname = sPrefix+"vORDEREDBY";
         imgFirst_Internalname = sPrefix+"FIRST";
         imgPrevious_Internalname = sPrefix+"PREVIOUS";
         lblK2bpagecount_Internalname = sPrefix+"K2BPAGECOUNT";
         imgNext_Internalname = sPrefix+"NEXT";
         imgLast_Internalname = sPrefix+"LAST";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         edtavK2bmaxpages_Internalname = sPrefix+"vK2BMAXPAGES";
         tblTable3_Internalname = sPrefix+"TABLE3";
         tblK2btablehiddenitemscontainer_Internalname = sPrefix+"K2BTABLEHIDDENITEMSCONTAINER";
         tblTable1_Internalname = sPrefix+"TABLE1";
         subGrid_Internalname = sPrefix+"GRID";
      }

      /// <summary>
      /// Defaults applied before each request's own settings.
      /// </summary>
      public void initialize_properties( )
      {
         init_default_properties();
         // Each flag set to 1 shows its control until a later step changes it.
         imgInsert_Visible = 1;
         edtavGruposdescripcion_Enabled = 1;
         imgPrevious_Visible = 1;
         imgFirst_Visible = 1;
         imgLast_Visible = 1;
         imgNext_Visible = 1;
         // The action columns use -1 to be shown, the same convention AddGridEdit uses for visible
         // cells.
         edtavDelete_Visible = -1;
         edtavUpdate_Visible = -1;
         edtavDisplay_Visible = -1;
         subGrid_Class = "Grid_WorkWith";
         lblK2bpagecount_Caption = "K2BPageCount";
         edtavK2bmaxpages_Visible = 1;
         edtavCurrentpage_Visible = 1;
         imgInsert_Tooltiptext = "New";
         imgRefresh_Tooltiptext = "Refresh";
         imgExport_Tooltiptext = "Export";
         imgReport_Tooltiptext = "PDF Report";
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // The connections belong to the host when the component is embedded, so they are closed
         // only when this is the main object.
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
         // Every string starts empty rather than null, so the StrCmp and Len checks on the first
         // request have values to work on.
         sCompPrefix = "";
         sSFPrefix = "";
         sPrefix = "";
         AV6CveFteMT = "";
         AV7FamiliasId = "";
         wcpOAV6CveFteMT = "";
         wcpOAV7FamiliasId = "";
         AV9GruposDescripcion = "";
         lV9GruposDescripcion = "";
         // "0001" matches nGXsfl_41_idx starting at 1, so the first row's names get suffix 0001.
         sGXsfl_41_idx = "0001";
         sEvt = "";
         // The program name is the key for the saved grid state and is also written as the hidden
         // vPGMNAME.
         AV28Pgmname = "FamiliasGruposWC";
         AV5Context = new SdtK2BContext(context);
         GridContainer = new GXWebGrid( context);
         GridRow = new GXWebRow();
         AV14HTTPRequest = new GxHttpRequest( context);
         AV12GridState = new SdtK2BGridState(context);
         AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV20TrnContext = new SdtK2BTrnContext(context);
         AV24ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // Each row is read into one-element buffers. They are handed to DataStoreProvider in this
         // order: twelve column buffers for the first cursor, then the record count for the
         // second.
         H00192_A129GruposPrefijo = new string[] {""} ;
         H00192_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
         H00192_A40GruposCuenta05 = new string[] {""} ;
         H00192_A39GruposCuenta04 = new string[] {""} ;
         H00192_A38GruposCuenta03 = new string[] {""} ;
         H00192_A37GruposCuenta02 = new string[] {""} ;
         H00192_A36GruposCuenta01 = new string[] {""} ;
         H00192_A128GruposTipoIngreso = new string[] {""} ;
         H00192_A34GruposDescripcion = new string[] {""} ;
         H00192_A25GruposId = new string[] {""} ;
         H00192_A24FamiliasId = new string[] {""} ;
         H00192_A1CveFteMT = new string[] {""} ;
         H00193_AGRID_nRecordCount = new int[1] ;
         pr_default = new DataStoreProvider(context, new familiasgruposwc__default(),
            new Object[][] {
                new Object[] {
               H00192_A129GruposPrefijo, H00192_A35GruposPermiteModificarPorArticulo, H00192_A40GruposCuenta05, H00192_A39GruposCuenta04, H00192_A38GruposCuenta03, H00192_A37GruposCuenta02, H00192_A36GruposCuenta01, H00192_A128GruposTipoIngreso, H00192_A34GruposDescripcion, H00192_A25GruposId,
               H00192_A24FamiliasId, H00192_A1CveFteMT
               }
               , new Object[] {
               H00193_AGRID_nRecordCount
               }
            }
         );
         context.Gx_err = 0;
      }

      private short initialized ;
      private short GxWebError ;
      private short nDoneStart ;
      private short nDonePA ;
      private short nDraw ;
      private short nGXWrapped ;
      /// <summary>
      /// The number of the row being sent, starting at 1 and advanced by sendrow_412.
      /// </summary>
      private short nGXsfl_41_idx = 1 ;
      private short nRC_Grid ;
      private short GRID_nEOF ;
      private short subGrid_Rows ;
      /// <summary>
      /// Equals 41 when the rows are done and the grid must be closed; reset to 0 at closing.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 0 orders by group, 1 by group description, matching the combo's items.
      /// </summary>
      private short AV10OrderedBy ;
      /// <summary>
      /// The page number counts from 1; the First and Previous images show only above 1.
      /// </summary>
      private int AV22CurrentPage ;
      private int AV23K2BMaxPages ;
      private int GRID_nCurrentRecord ;
      /// <summary>
      /// A value of 0 is the first page; a changed filter or order resets it to 0.
      /// </summary>
      private int GRID_nFirstRecordOnPage ;
      private int GRID_nRecordCount ;
      private int subGrid_Islastpage ;
      private int edtavGruposdescripcion_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavK2bmaxpages_Visible ;
      private int edtavDisplay_Visible ;
      private int edtavUpdate_Visible ;
      private int edtavDelete_Visible ;
      private int imgInsert_Visible ;
      private int imgFirst_Visible ;
      private int imgPrevious_Visible ;
      private int imgNext_Visible ;
      private int imgLast_Visible ;
      private bool wbErr ;
      /// <summary>
      /// False until WB190's first pass, which writes the layout.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sPrefix ;
      /// <summary>
      /// Names of host controls bound to the two parameters; empty when the values come through
      /// _PARM fields.
      /// </summary>
      private string sCtrlAV6CveFteMT ;
      private string sCtrlAV7FamiliasId ;
      private string sEvt ;
      private string sEvtType ;
      private string sXEvt ;
      private string sGXsfl_41_idx ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char13 ;
      private string AV6CveFteMT ;
      private string AV7FamiliasId ;
      /// <summary>
      /// The parameters as rendered last time, used to detect that the host now passes others.
      /// </summary>
      private string wcpOAV6CveFteMT ;
      private string wcpOAV7FamiliasId ;
      private string AV9GruposDescripcion ;
      private string lV9GruposDescripcion ;
      private string AV11GridStateKey ;
      private string AV15ExcelFilename ;
      private string AV16ErrorMessage ;
      private string AV17Display ;
      private string AV18Update ;
      private string AV19Delete ;
      private string AV28Pgmname ;
      private string A1CveFteMT ;
      private string A24FamiliasId ;
      private string A25GruposId ;
      private string A34GruposDescripcion ;
      private string A128GruposTipoIngreso ;
      private string A36GruposCuenta01 ;
      private string A37GruposCuenta02 ;
      private string A38GruposCuenta03 ;
      private string A39GruposCuenta04 ;
      private string A40GruposCuenta05 ;
      private string A35GruposPermiteModificarPorArticulo ;
      private string A129GruposPrefijo ;
      private string lblPgmdescriptortextblock_Internalname ;
      private string lblPgmdescriptortextblock_Jsonclick ;
      private string imgReport_Internalname ;
      private string imgReport_Tooltiptext ;
      private string imgExport_Internalname ;
      private string imgExport_Jsonclick ;
      private string imgExport_Tooltiptext ;
      private string imgRefresh_Internalname ;
      private string imgRefresh_Jsonclick ;
      private string imgRefresh_Tooltiptext ;
      private string imgInsert_Internalname ;
      private string imgInsert_Jsonclick ;
      private string imgInsert_Tooltiptext ;
      private string tblK2btableactionstopcontainer_Internalname ;
      private string tblK2btablepgmdescriptioncontent_Internalname ;
      private string tblK2btablefilterscontainer_Internalname ;
      private string tblK2btablehiddenitemscontainer_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string lblK2bfiltertextgruposdescripcion_Internalname ;
      private string lblK2bfiltertextgruposdescripcion_Jsonclick ;
      private string edtavGruposdescripcion_Internalname ;
      private string edtavGruposdescripcion_Jsonclick ;
      private string bttSearchbutton_Internalname ;
      private string bttSearchbutton_Jsonclick ;
      private string lblK2bgridorder_Internalname ;
      private string lblK2bgridorder_Jsonclick ;
      private string cmbavOrderedby_Internalname ;
      private string cmbavOrderedby_Jsonclick ;
      private string imgFirst_Internalname ;
      private string imgFirst_Jsonclick ;
      private string imgPrevious_Internalname ;
      private string imgPrevious_Jsonclick ;
      private string lblK2bpagecount_Caption ;
      private string lblK2bpagecount_Internalname ;
      private string lblK2bpagecount_Jsonclick ;
      private string imgNext_Internalname ;
      private string imgNext_Jsonclick ;
      private string imgLast_Internalname ;
      private string imgLast_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavK2bmaxpages_Internalname ;
      private string edtavK2bmaxpages_Jsonclick ;
      private string subGrid_Internalname ;
      private string subGrid_Class ;
      private string subGrid_Linesclass ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavDisplay_Tooltiptext ;
      private string edtavUpdate_Internalname ;
      private string edtavUpdate_Link ;
      private string edtavUpdate_Tooltiptext ;
      private string edtavDelete_Internalname ;
      private string edtavDelete_Link ;
      private string edtavDelete_Tooltiptext ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtFamiliasId_Internalname ;
      private string edtFamiliasId_Jsonclick ;
      private string edtGruposId_Internalname ;
      private string edtGruposId_Jsonclick ;
      private string edtGruposDescripcion_Internalname ;
      private string edtGruposDescripcion_Jsonclick ;
      private string cmbGruposTipoIngreso_Internalname ;
      private string cmbGruposTipoIngreso_Jsonclick ;
      private string edtGruposCuenta01_Internalname ;
      private string edtGruposCuenta01_Jsonclick ;
      private string edtGruposCuenta02_Internalname ;
      private string edtGruposCuenta02_Jsonclick ;
      private string edtGruposCuenta03_Internalname ;
      private string edtGruposCuenta03_Jsonclick ;
      private string edtGruposCuenta04_Internalname ;
      private string edtGruposCuenta04_Jsonclick ;
      private string edtGruposCuenta05_Internalname ;
      private string edtGruposCuenta05_Jsonclick ;
      private string cmbGruposPermiteModificarPorArticulo_Internalname ;
      private string cmbGruposPermiteModificarPorArticulo_Jsonclick ;
      private string edtGruposPrefijo_Internalname ;
      private string edtGruposPrefijo_Jsonclick ;
      private string[] H00192_A129GruposPrefijo ;
      private string[] H00192_A35GruposPermiteModificarPorArticulo ;
      private string[] H00192_A40GruposCuenta05 ;
      private string[] H00192_A39GruposCuenta04 ;
      private string[] H00192_A38GruposCuenta03 ;
      private string[] H00192_A37GruposCuenta02 ;
      private string[] H00192_A36GruposCuenta01 ;
      private string[] H00192_A128GruposTipoIngreso ;
      private string[] H00192_A34GruposDescripcion ;
      private string[] H00192_A25GruposId ;
      private string[] H00192_A24FamiliasId ;
      private string[] H00192_A1CveFteMT ;
      private int[] H00193_AGRID_nRecordCount ;
      private GXCombobox cmbavOrderedby ;
      private GXCombobox cmbGruposTipoIngreso ;
      private GXCombobox cmbGruposPermiteModificarPorArticulo ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GxHttpRequest AV14HTTPRequest ;
      private IDataStoreProvider pr_default ;
      private IGxCollection AV24ActivityList ;
      private SdtK2BActivityList_K2BActivityListItem AV25ActivityListItem ;
      private SdtK2BContext AV5Context ;
      private SdtK2BGridState AV12GridState ;
      private SdtK2BGridState_FilterValue AV13GridStateFilterValue ;
      private SdtK2BTrnContext AV20TrnContext ;
      /// <summary>
      /// Holds the context's message list while LclMsgLst stands in for it, and is put back at the
      /// end of each step.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
