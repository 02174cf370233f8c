/*
 * Lists the group records for one family and one CveFteMT value in a paged grid inside a web
 * component, filtered by a description prefix and sorted by a chosen order. STRUP190 runs the
 * start event, which checks authorization, sets the row icons and sets 20 rows per page. On a
 * postback it then reads the posted filter, order, page fields and hidden paging state back into
 * the shared fields. RF192 refreshes the grid: E11192 recomputes the page count and clamps the
 * current page, then cursor 0 is read and E21192 builds each row's links and sends the rows that
 * fall inside the page window. The paging helpers move GRID_nFirstRecordOnPage, the offset that
 * RF192 and E21192 use to pick the visible rows, and the Enter event resets it to the first page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class familiasgruposwc : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the grid. It sets the page size, names the row controls, and runs the refresh
      /// event E11192 before any rows are read, so the page count and the clamped current page are
      /// ready first. The read is skipped when context.wjLoc holds a redirect or nUserReturn is 1.
      /// </summary>
      protected void RF192( )
      {
         GridContainer.PageSize = subGrid_Recordsperpage( );
         wbStart = 41;
         nGXsfl_41_idx = 1;
         // Pads the row index to four digits, so 1 becomes "0001". Each control's internal name
         // gets this suffix, which keeps the names distinct from row to row.
         sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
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
         // E11192 runs the count cursor through subGrid_Pagecount and may hide the insert image.
         // It can also set returnInSub through S132 or S142.
         E11192 ();
         // context.wjLoc is set, for example, by the start event when the List activity is not
         // authorized; in that case no rows are loaded.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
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
            // Hands the filter and order values to cursor 0. subGrid_Recordcount passes the same
            // array to cursor 1, so the row read and the count use the same conditions.
            pr_default.dynParam(0, new Object[]{ new Object[]{AV9GruposDescripcion, A34GruposDescripcion, AV10OrderedBy, A1CveFteMT, AV6CveFteMT, A24FamiliasId, AV7FamiliasId}, new int[]{7, 7, 2, 7, 7, 7, 7}});
            // Right-trims the typed description and pads it to 40 characters with '%'. For
            // example, "Ven" becomes "Ven" followed by 37 '%' characters; this is the value passed
            // to the cursor as the description filter.
            lV9GruposDescripcion = StringUtil.PadR( StringUtil.RTrim( AV9GruposDescripcion), 40, "%");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9GruposDescripcion", AV9GruposDescripcion);
            /* Using cursor H00192 */
            pr_default.execute(0, new Object[] {AV6CveFteMT, AV7FamiliasId, lV9GruposDescripcion});
            // Resets the row index and the end-of-data flag before the read loop.
            nGXsfl_41_idx = 1;
            GRID_nEOF = 0;
            // Status 101 means the cursor has no more rows. When subGrid_Rows is 0 the grid is
            // unpaged and the page-window test is skipped. Otherwise the loop stops once the
            // record counter reaches the end of the current page.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
            {
               // Copies the cursor's current row buffers into the attributes. E21192 reads these
               // attributes to build the row links.
               A129GruposPrefijo = H00192_A129GruposPrefijo[0];
               A35GruposPermiteModificarPorArticulo = H00192_A35GruposPermiteModificarPorArticulo[0];
               A40GruposCuenta05 = H00192_A40GruposCuenta05[0];
               A39GruposCuenta04 = H00192_A39GruposCuenta04[0];
               A38GruposCuenta03 = H00192_A38GruposCuenta03[0];
               A37GruposCuenta02 = H00192_A37GruposCuenta02[0];
               A36GruposCuenta01 = H00192_A36GruposCuenta01[0];
               A128GruposTipoIngreso = H00192_A128GruposTipoIngreso[0];
               A34GruposDescripcion = H00192_A34GruposDescripcion[0];
               A25GruposId = H00192_A25GruposId[0];
               A24FamiliasId = H00192_A24FamiliasId[0];
               A1CveFteMT = H00192_A1CveFteMT[0];
               E21192 ();
               pr_default.readNext(0);
            }
            // GRID_nEOF becomes 1 only when the cursor ran out of rows. If the loop stopped at the
            // end of a page, it stays 0. subgrid_nextpage moves forward only while it is 0.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // Marks the grid end and hands output over to WB190.
            wbEnd = 41;
            WB190( ) ;
         }
      }

      /// <summary>
      /// Ceiling division of the record count by the page size. With 45 records and 20 per page, 45
      /// % 20 is 5, so the result is Int(2.25) + 1 = 3. With 40 records the remainder is 0, giving
      /// 2. With 0 records it gives 0.
      /// </summary>
      protected int subGrid_Pagecount( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs count cursor 1 with the same filter values as the row read, reads the single count
      /// from H00193_AGRID_nRecordCount[0], and stores it in GRID_nRecordCount before closing the
      /// cursor.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{AV9GruposDescripcion, A34GruposDescripcion, AV10OrderedBy, A1CveFteMT, AV6CveFteMT, A24FamiliasId, AV7FamiliasId}, new int[]{7, 7, 2, 7, 7, 7, 7}});
         lV9GruposDescripcion = StringUtil.PadR( StringUtil.RTrim( AV9GruposDescripcion), 40, "%");
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9GruposDescripcion", AV9GruposDescripcion);
         /* Using cursor H00193 */
         pr_default.execute(1, new Object[] {AV6CveFteMT, AV7FamiliasId, lV9GruposDescripcion});
         GRID_nRecordCount = H00193_AGRID_nRecordCount[0];
         pr_default.close(1);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Returns the page size. Any non-positive subGrid_Rows yields -1, which RF192 and E21192
      /// avoid using by testing subGrid_Rows == 0 first.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Page numbers are 1-based. A first record of 40 with 20 rows per page gives Int(40 / 20) +
      /// 1 = 3.
      /// </summary>
      protected int subGrid_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nFirstRecordOnPage)/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Sets the offset back to record 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0 ;
         return 0 ;
      }

      /// <summary>
      /// Moves forward one page only when the count covers at least one full page and the last read
      /// did not reach the end of the data. Otherwise it returns 2 and leaves the offset unchanged.
      /// For example, with 45 records, offset 20 and GRID_nEOF 0, the offset becomes 40.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (GRID_nFirstRecordOnPage+subGrid_Recordsperpage( )) ;
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Moves back one page when the offset is at least one page. For example, 40 becomes 20. An
      /// offset below one page size returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (GRID_nFirstRecordOnPage-subGrid_Recordsperpage( )) ;
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 20 rows per page, 45 records give 45 -
      /// 5 = 40, 40 records give 40 - 20 = 20, and 15 records give 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (GRID_nRecordCount-subGrid_Recordsperpage( )) ;
            }
            else
            {
               GRID_nFirstRecordOnPage = (GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( ))))) ;
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number into an offset. Page 3 with 20 rows gives 40, and page 0 or
      /// below gives 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (subGrid_Recordsperpage( )*(nPageNo-1)) ;
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets the program name, runs the start event between the wbGlbDoneStart flags, and records
      /// that start is done. On a POST that is not the component's first creation, it restores the
      /// posted inputs and hidden state; otherwise it calls dynload_actions.
      /// </summary>
      protected void STRUP190( )
      {
         /* Before Start, stand alone formulas. */
         AV28Pgmname = "FamiliasGruposWC";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E20192 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            AV9GruposDescripcion = cgiGet( edtavGruposdescripcion_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9GruposDescripcion", AV9GruposDescripcion);
            cmbavOrderedby.Name = cmbavOrderedby_Internalname;
            cmbavOrderedby.CurrentValue = cgiGet( cmbavOrderedby_Internalname);
            // Parses the order choice as a number with "." as the decimal separator. It is later
            // passed to both cursors' dynamic parameters.
            AV10OrderedBy = (short)(NumberUtil.Val( cgiGet( cmbavOrderedby_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
            // Accepts a current page only in the range 0 to 99999. An out-of-range value queues
            // the GXM_badnum message for vCURRENTPAGE, moves focus to that field, sets wbErr and
            // stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") > Convert.ToDecimal( 99999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
            }
            else
            {
               AV22CurrentPage = (int)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
            }
            // Same check for the max-pages field, here in the range -99999 to 999999.
            if ( ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") < Convert.ToDecimal( -99999 ) ) || ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vK2BMAXPAGES");
               GX_FocusControl = edtavK2bmaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23K2BMaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV23K2BMaxPages), 6, 0));
            }
            else
            {
               AV23K2BMaxPages = (int)(context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV23K2BMaxPages), 6, 0));
            }
            /* Read hidden variables. */
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid"), ".", ","));
            wcpOAV6CveFteMT = cgiGet( sPrefix+"wcpOAV6CveFteMT");
            wcpOAV7FamiliasId = cgiGet( sPrefix+"wcpOAV7FamiliasId");
            /* Read variables values. */
            AV7FamiliasId = cgiGet( sPrefix+"vFAMILIASID");
            AV6CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
            GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nFirstRecordOnPage"), ".", ","));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nEOF"), ".", ","));
            // Replaces the 20 rows set by E20192 earlier in this method with the posted page size.
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ".", ","));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public entry point for the start event.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E20192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds four activity items for TGrupos (List, Display, Update and Delete), and
      /// k2bisauthorizedactivitylist fills in each item's Isauthorized. An unauthorized List
      /// redirects the page; the other three hide their grid column. The Item indexes below follow
      /// the Add order, so adding or reordering items shifts which check reads which activity.
      /// </summary>
      protected void E20192( )
      {
         /* Start Routine */
         AV24ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = AV28Pgmname;
         AV24ActivityList.Add(AV25ActivityListItem, 0);
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Display";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerGrupos";
         AV24ActivityList.Add(AV25ActivityListItem, 0);
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Update";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerGrupos";
         AV24ActivityList.Add(AV25ActivityListItem, 0);
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Delete";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerGrupos";
         AV24ActivityList.Add(AV25ActivityListItem, 0);
         new k2bisauthorizedactivitylist(context ).execute(  ref  AV24ActivityList) ;
         // Item(1) is the List entry, the first one added.
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            // Redirect target: k2bnotauthorized.aspx followed by "?" and the five URL-encoded
            // activity fields joined by commas.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Activity.gxTpr_Entityname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Activity.gxTpr_Transactionname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Activity.gxTpr_Standardactivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Activity.gxTpr_Useractivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Activity.gxTpr_Pgmname));
         }
         new k2bgetcontext(context ).execute( out  AV5Context) ;
         imgReport_Tooltiptext = "PDF Report";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgReport_Internalname, "Tooltiptext", imgReport_Tooltiptext);
         imgExport_Tooltiptext = "Export";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgExport_Internalname, "Tooltiptext", imgExport_Tooltiptext);
         imgRefresh_Tooltiptext = "Refresh";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgRefresh_Internalname, "Tooltiptext", imgRefresh_Tooltiptext);
         imgInsert_Tooltiptext = "New";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgInsert_Internalname, "Tooltiptext", imgInsert_Tooltiptext);
         // Fetches the icon for the display column by image id from the K2B3 theme. Update and
         // Delete follow the same pattern.
         AV17Display = context.GetImagePath( "735223c5-407c-454e-b4f6-bcfe97faaa5e", "", "K2B3");
         edtavDisplay_Tooltiptext = "Display";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(2)).gxTpr_Isauthorized )
         {
            edtavDisplay_Visible = 0;
         }
         AV18Update = context.GetImagePath( "788f9b72-f982-49f9-99e4-c0374e31a85a", "", "K2B3");
         edtavUpdate_Tooltiptext = "Update";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(3)).gxTpr_Isauthorized )
         {
            edtavUpdate_Visible = 0;
         }
         AV19Delete = context.GetImagePath( "3e4a9f50-2c57-41b6-9da5-ebe49bca33c0", "", "K2B3");
         edtavDelete_Tooltiptext = "Delete";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(4)).gxTpr_Isauthorized )
         {
            edtavDelete_Visible = 0;
         }
         // Sets 20 rows per page. The current-page and max-pages edits are hidden; STRUP190 still
         // reads them from each POST.
         subGrid_Rows = 20;
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentpage_Visible), 5, 0));
         edtavK2bmaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavK2bmaxpages_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavK2bmaxpages_Visible), 5, 0));
         // Runs S112 and then S122; the event stops as soon as either sets returnInSub.
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh event. After S132 it counts the pages and clamps the current page: 0 pages gives
      /// 0, a page above the maximum becomes the maximum (page 5 of 3 becomes 3), and anything
      /// below 1 becomes 1. It then sets the caption, runs S142 and checks the Insert
      /// authorization.
      /// </summary>
      protected void E11192( )
      {
         S132 ();
         if (returnInSub) return;
         AV23K2BMaxPages = (int)(subGrid_Pagecount());
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV23K2BMaxPages), 6, 0));
         if ( AV23K2BMaxPages == 0 )
         {
            AV22CurrentPage = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         }
         else if ( ( AV22CurrentPage > AV23K2BMaxPages ) && ( AV23K2BMaxPages > 0 ) )
         {
            AV22CurrentPage = AV23K2BMaxPages;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         }
         else if ( AV22CurrentPage < 1 )
         {
            AV22CurrentPage = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         }
         // Temporary that receives the caption through the out parameter.
         GXt_char13 = "";
         new k2bgetpagecountcaption(context ).execute(  AV22CurrentPage,  AV23K2BMaxPages, out  GXt_char13) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV23K2BMaxPages), 6, 0));
         lblK2bpagecount_Caption = GXt_char13;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblK2bpagecount_Internalname, "Caption", lblK2bpagecount_Caption);
         S142 ();
         if (returnInSub) return;
         AV24ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV25ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Insert";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TGrupos";
         AV25ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerGrupos";
         AV24ActivityList.Add(AV25ActivityListItem, 0);
         new k2bisauthorizedactivitylist(context ).execute(  ref  AV24ActivityList) ;
         // An authorized Insert returns early, leaving the insert image as it was. Only the
         // unauthorized case sets its Visible to 0.
         if ( ((SdtK2BActivityList_K2BActivityListItem)AV24ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            return  ;
         }
         imgInsert_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgInsert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgInsert_Visible), 5, 0));
      }

      /// <summary>
      /// Per-row load event. It builds the display, update and delete links to
      /// entitymanagergrupos.aspx, each made of a mode code, the three key values and a trailing
      /// empty value. The row is sent only when it lies in the page window; with offset 20 and 20
      /// rows per page, records 20 through 39 are sent. The counter increases for every row read,
      /// whether or not it is sent.
      /// </summary>
      private void E21192( )
      {
         /* Grid_Load Routine */
         edtavDisplay_Link = formatLink("entitymanagergrupos.aspx") + "?" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode(StringUtil.RTrim(""));
         edtavUpdate_Link = formatLink("entitymanagergrupos.aspx") + "?" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode(StringUtil.RTrim(""));
         edtavDelete_Link = formatLink("entitymanagergrupos.aspx") + "?" + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode(StringUtil.RTrim(""));
         // wbStart is left at -1 if it already holds -1.
         if ( wbStart != -1 )
         {
            wbStart = 41;
         }
         if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
         {
            sendrow_412( ) ;
         }
         GRID_nCurrentRecord = (GRID_nCurrentRecord+1) ;
      }

      /// <summary>
      /// Public entry point for the Enter event.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E12192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter sets the current page to 1 and the offset to 0, so the next refresh shows the first
      /// page.
      /// </summary>
      protected void E12192( )
      {
         /* Enter Routine */
         AV22CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 5, 0));
         subgrid_firstpage( ) ;
      }
   }

}
