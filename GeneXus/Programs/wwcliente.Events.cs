/*
 * Handles the events of a paged client list page: row loading, the Enter key, paging buttons,
 * update, insert and export actions, and part of the page's HTML output. The handlers share
 * AV20CurrentPage, AV8OrderedBy and AV7ClienteNombre, and echo each change to the browser through
 * ajax_rsp_assign_attri. Grid state is restored by S122 on GET requests and written back by S132,
 * using the same program name and key. S112 prepares a transaction context whose caller URL points
 * back to this page, and S142 shows or hides the paging images from the current page number.
 */
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web;

namespace GeneXus.Programs
{
   public partial class wwcliente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per loaded record. It builds three links to entitymanagercliente.aspx that
      /// differ only in the first parameter (DSP, UPD, DLT), followed by the row's CveFteMT, its
      /// ClienteId and an empty fourth value. Each part is URL-encoded and the parts are joined by
      /// commas. The row is then sent only if it falls inside the visible page.
      /// </summary>
      private void E210R2( )
      {
         /* Grid_Load Routine */
         this.edtavDisplay_Link = formatLink("entitymanagercliente.aspx")  + "?" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A2ClienteId) + "," + UrlEncode(StringUtil.RTrim(""));
         this.edtavUpdate_Link = formatLink("entitymanagercliente.aspx")  + "?" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A2ClienteId) + "," + UrlEncode(StringUtil.RTrim(""));
         this.edtavDelete_Link = formatLink("entitymanagercliente.aspx")  + "?" + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A2ClienteId) + "," + UrlEncode(StringUtil.RTrim(""));
         // wbStart is set to 50 unless it holds -1, in which case it is left unchanged.
         if ( ( wbStart != -1 ) )
         {
            wbStart = (short)(50);
         }
         // A row is sent on the last page, when Rows is 0 (no paging limit), or when its index
         // lies in the page window. For example, with the first record on page at 20 and 10
         // records per page, records 20 to 29 are sent.
         if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
         {
            sendrow_502( ) ;
         }
         // The counter advances for skipped rows too, so the window test in the condition above
         // keeps matching each record's true position.
         GRID_nCurrentRecord = (int)(GRID_nCurrentRecord+1);
      }

      /// <summary>
      /// Runs the Enter routine and stops if it set returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         E120R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter sets the page number back to 1 and moves the grid to its first page.
      /// </summary>
      protected void E120R2( )
      {
         /* Enter Routine */
         AV20CurrentPage = 1;
         // The page number is sent as a left-trimmed number up to 5 digits, the same format every
         // paging handler uses.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Restores order, name filter and page only for GET requests, so postbacks keep whatever
      /// values the form already holds.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV12HTTPRequest.Method, "GET") == 0 )
         {
            AV9GridStateKey = "";
            // Loads the state saved under this program's name, the same name and key S132 saves
            // under.
            new k2bloadgridstate(context ).execute(  AV26Pgmname,  AV9GridStateKey, out  AV10GridState) ;
            AV8OrderedBy = AV10GridState.gxTpr_Orderedby;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8OrderedBy), 4, 0)));
            // Only the first filter value is read, and the collection's Item is indexed from 1.
            // This matches S132, which stores exactly one entry, the name filter.
            if ( AV10GridState.gxTpr_Filtervalues.Count >= 1 )
            {
               AV7ClienteNombre = ((SdtK2BGridState_FilterValue)AV10GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ClienteNombre", AV7ClienteNombre);
            }
            // A stored page of 0 or less leaves the page number and grid position unchanged.
            if ( AV10GridState.gxTpr_Currentpage > 0 )
            {
               AV20CurrentPage = AV10GridState.gxTpr_Currentpage;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
               subgrid_gotopage( AV20CurrentPage) ;
            }
         }
      }

      /// <summary>
      /// Loads the stored state first so any of its fields not set here are kept, then overwrites
      /// page, order and filter before saving it back.
      /// </summary>
      protected void S132( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV9GridStateKey = "";
         new k2bloadgridstate(context ).execute(  AV26Pgmname,  AV9GridStateKey, out  AV10GridState) ;
         // The page number is cast to short, so it must fit in 16 bits to be stored correctly.
         AV10GridState.gxTpr_Currentpage = (short)(AV20CurrentPage);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridState", AV10GridState);
         AV10GridState.gxTpr_Orderedby = AV8OrderedBy;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridState", AV10GridState);
         // The filter list is cleared before the single name entry is added, which keeps that
         // entry at the position S122 reads.
         AV10GridState.gxTpr_Filtervalues.Clear();
         AV11GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV11GridStateFilterValue.gxTpr_Value = AV7ClienteNombre;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridStateFilterValue", AV11GridStateFilterValue);
         AV10GridState.gxTpr_Filtervalues.Add(AV11GridStateFilterValue, 0);
         new k2bsavegridstate(context ).execute(  AV26Pgmname,  AV9GridStateKey,  AV10GridState) ;
      }

      /// <summary>
      /// Builds a transaction context for TCliente and passes it by reference to k2bsettrncontext.
      /// </summary>
      protected void S112( )
      {
         /* 'SETTRNCONTEXT' Routine */
         AV18TrnContext = new SdtK2BTrnContext(context);
         AV18TrnContext.gxTpr_Transactionname = "TCliente";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         // The caller URL is this request's script name plus its query string, so the current
         // filter and paging parameters travel with it.
         AV18TrnContext.gxTpr_Callerurl = AV12HTTPRequest.ScriptName+"?"+AV12HTTPRequest.QueryString;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         AV18TrnContext.gxTpr_Returnmode = "Stack";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         AV18TrnContext.gxTpr_Afterinsert = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         // After-insert gets navigation code 2, while after-update and after-delete below both get
         // code 1.
         AV18TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
         AV18TrnContext.gxTpr_Afterupdate = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         AV18TrnContext.gxTpr_Afterupdate.gxTpr_Aftertrn = 1;
         AV18TrnContext.gxTpr_Afterdelete = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18TrnContext", AV18TrnContext);
         AV18TrnContext.gxTpr_Afterdelete.gxTpr_Aftertrn = 1;
         new k2bsettrncontext(context ).execute( ref  AV18TrnContext) ;
      }

      /// <summary>
      /// First and Previous are visible only after page 1, and Next and Last only before
      /// AV21K2BMaxPages. For example, page 1 of 5 hides First and Previous and shows Next and
      /// Last; page 5 of 5 does the reverse.
      /// </summary>
      protected void S142( )
      {
         /* 'ENABLEDISABLEPAGINGCONTROLS' Routine */
         if ( AV20CurrentPage > 1 )
         {
            imgFirst_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
         }
         else
         {
            imgFirst_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
         }
         if ( AV20CurrentPage > 1 )
         {
            imgPrevious_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
         }
         else
         {
            imgPrevious_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
         }
         if ( AV20CurrentPage < AV21K2BMaxPages )
         {
            imgNext_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
         }
         else
         {
            imgNext_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
         }
         if ( AV20CurrentPage < AV21K2BMaxPages )
         {
            imgLast_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgLast_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgLast_Visible), 5, 0)));
         }
         else
         {
            imgLast_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgLast_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgLast_Visible), 5, 0)));
         }
      }

      protected void E130R2( )
      {
         /* 'DoFirst' Routine */
         AV20CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// The page is decremented with no lower bound here; S142 hides the Previous image on page 1.
      /// </summary>
      protected void E140R2( )
      {
         /* 'DoPrevious' Routine */
         AV20CurrentPage = (int)(AV20CurrentPage-1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         subgrid_previouspage( ) ;
      }

      /// <summary>
      /// The page is incremented with no upper bound here; S142 hides Next once the page reaches
      /// AV21K2BMaxPages.
      /// </summary>
      protected void E150R2( )
      {
         /* 'DoNext' Routine */
         AV20CurrentPage = (int)(AV20CurrentPage+1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         subgrid_nextpage( ) ;
      }

      /// <summary>
      /// The page number is taken from the grid's own page count, so it matches where
      /// subgrid_lastpage moves the grid.
      /// </summary>
      protected void E160R2( )
      {
         /* 'DoLast' Routine */
         AV20CurrentPage = (int)(subGrid_Pagecount( ));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         subgrid_lastpage( ) ;
      }

      /// <summary>
      /// DoUpdate only saves the grid state, so order, filter and page can be restored later by
      /// S122.
      /// </summary>
      protected void E170R2( )
      {
         /* 'DoUpdate' Routine */
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Redirects to the entity manager in INS mode with the context's CveFteMT and a ClienteId of
      /// 0. NToC formats that 0 as the text "0" with no decimals.
      /// </summary>
      protected void E180R2( )
      {
         /* 'DoInsert' Routine */
         context.wjLoc = formatLink("entitymanagercliente.aspx")  + "?" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV5Context.gxTpr_Cveftemt)) + "," + UrlEncode(StringUtil.LTrim(StringUtil.NToC( (decimal)(0), 10, 0, ".", ""))) + "," + UrlEncode(StringUtil.RTrim(""));
         return  ;
      }

      /// <summary>
      /// Exports using the current name filter and order, then either redirects to the produced
      /// file or shows the error message.
      /// </summary>
      protected void E190R2( )
      {
         /* 'DoExport' Routine */
         new exportwwcliente(context ).execute(  AV7ClienteNombre,  AV8OrderedBy, out  AV13ExcelFilename, out  AV14ErrorMessage) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ClienteNombre", AV7ClienteNombre);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8OrderedBy), 4, 0)));
         // An empty file name counts as failure, and the message returned by the export is added
         // to the message list.
         if ( StringUtil.StrCmp(AV13ExcelFilename, "") != 0 )
         {
            context.wjLoc = formatLink(AV13ExcelFilename) ;
         }
         else
         {
            GX_msglist.addItem(AV14ErrorMessage);
         }
      }

      /// <summary>
      /// When wbgen is true, opens the outer table, a 10-pixel spacer cell and the actions section,
      /// then delegates to the next table writer. When it is false, nothing is written and the call
      /// passes straight on.
      /// </summary>
      protected void wb_table2_11_0R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table_Basic_Widht100Percent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"width:10px\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsTop\" id=\"Section_ActionsTop\">") ;
            wb_table3_15_0R2( true) ;
         }
         else
         {
            wb_table3_15_0R2( false) ;
         }
      }

      /// <summary>
      /// When wbgen is true, closes the actions section and writes the error viewer and a filter
      /// header that collapses or expands the filter section on click. It then opens the filter
      /// container and delegates to the next table writer, which it also calls when wbgen is false.
      /// </summary>
      protected void wb_table3_15_0R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionErrorViewerContainer\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div onclick=\"ChangeDivClassAndColapseDiv(event, 'Section_FiltersHeader', 'Section_FiltersHeaderClose', 'Section_Filters', 'Section_Basic_DisplayNone');\" title=\"Haz clic para maximizar/minimizar\" class=\"Section_FiltersHeader\" id=\"K2BSectionFiltersHeader\">") ;
            ClassString = "TextBlock_FilterTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfiltertitle_Internalname, "Filters", "", "", lblTextblockfiltertitle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCliente.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_Filters\" id=\"K2BSectionFiltersContainer\">") ;
            wb_table4_39_0R2( true) ;
         }
         else
         {
            wb_table4_39_0R2( false) ;
         }
      }
   }
}
