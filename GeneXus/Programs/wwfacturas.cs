/*
 * Runs a web page that lists invoice records in a paged, filtered grid. On start, E211V2 checks
 * which list, display and update activities the user may perform, loads a context and sets up the
 * columns, and S122 restores saved filters and page on a GET. On a POST, STRUP1V0 reads the filter
 * fields and the hidden grid counters back from the form. The paging helpers share
 * GRID_nFirstRecordOnPage, GRID_nRecordCount, subGrid_Rows and GRID_nEOF, and subGrid_Recordcount
 * counts matching rows through cursor 1. E221V2 runs for each loaded row and builds that row's
 * action links from the invoice status letter.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public partial class wwfacturas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the rows that match the current filters. dynParam gives cursor 1 both the filter
      /// variables and the row attributes, with one type code for each of the 15 values in the same
      /// order, so the cursor can be shaped before it runs.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV10FacturasEstado ,
                                              AV7SerieId ,
                                              AV8SerieFolioId ,
                                              AV9ClienteNombreCompleto ,
                                              A117FacturasEstado ,
                                              A95SerieId ,
                                              A96SerieFolioId ,
                                              A3ClienteNombre ,
                                              A4ClienteApellidoPaterno ,
                                              A5ClienteApellidoMaterno ,
                                              A17ClienteTipoPersona ,
                                              A6ClienteRazonSocial ,
                                              AV11OrderedBy ,
                                              A1CveFteMT ,
                                              AV5Context.gxTpr_Cveftemt } ,
                                              new int[]{
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING
                                              }
         });
         // Trims trailing spaces and then pads the series filter to 15 characters with '%', the
         // SQL wildcard, so the padding starts right after the typed text. For example, "A1"
         // becomes "A1" followed by 13 '%'. Only the padded copy lV7SerieId goes to the cursor.
         lV7SerieId = StringUtil.PadR( StringUtil.RTrim( AV7SerieId), 15, "%");
         // Sends back the unpadded filter value, so the client never sees the '%' padding.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7SerieId", AV7SerieId);
         // Does the same padding for the client name filter, to a width of 100 characters.
         lV9ClienteNombreCompleto = StringUtil.PadR( StringUtil.RTrim( AV9ClienteNombreCompleto), 100, "%");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ClienteNombreCompleto", AV9ClienteNombreCompleto);
         /* Using cursor H001V3 */
         pr_default.execute(1, new Object[] {AV5Context.gxTpr_Cveftemt, AV10FacturasEstado, lV7SerieId, AV8SerieFolioId, lV9ClienteNombreCompleto});
         // The count comes from the first slot of the cursor's output buffer. The cursor is then
         // closed so that slot 1 can be reused.
         GRID_nRecordCount = H001V3_AGRID_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Page size is subGrid_Rows when it is positive. Otherwise the method returns -1, which
      /// marks the grid as unpaged.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( ( subGrid_Rows > 0 ) )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGrid_Currentpage( )
      {
         // Turns the first-record offset into a 1-based page number. For example, an offset of 40
         // with 20 rows per page gives Int(40/20)+1 = 3.
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the offset to the first record. It always returns 0, meaning the move was made.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgrid_nextpage( )
      {
         // Counts again before moving, so the check below uses the current filters.
         GRID_nRecordCount = (long)(subGrid_Recordcount( ));
         // Moves forward only when at least one full page of records exists and the grid has not
         // reported end of data. Otherwise it returns 2 and leaves the offset unchanged. For
         // example, with 45 records and an offset of 20, the offset becomes 40.
         if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgrid_previouspage( )
      {
         // Moves back one page only if a whole page lies before the current offset. For example,
         // 40 becomes 20, while 10 returns 2 and stays put.
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgrid_lastpage( )
      {
         // Counts again so the last page is worked out from the current row count.
         GRID_nRecordCount = (long)(subGrid_Recordcount( ));
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            // When the count divides evenly, the last page is a full page. For example, 60 records
            // at 20 per page gives an offset of 40.
            if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds the remainder. For example, 45 records gives 45 - 5
               // = 40, so the page shows records 40 to 44.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))));
            }
         }
         else
         {
            // Any count that fits in a single page shows from the first record.
            GRID_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset for a 1-based page number without checking it against the record count.
      /// For example, page 3 at 20 rows gives 40. Zero or a negative page goes to offset 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (long)(subGrid_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Prepares the page on each request. It sets the program name, runs the start event with
      /// wbGlbDoneStart bracketing it, and then either reads the posted values or loads the dynamic
      /// lists.
      /// </summary>
      protected void STRUP1V0( )
      {
         /* Before Start, stand alone formulas. */
         AV33Pgmname = "WWFacturas";
         // Sets the program name before the start event because E211V2 and S122 use AV33Pgmname,
         // for the list activity and as the grid-state key.
         context.Gx_err = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E211V2 */
         E211V2 ();
         // The start event sets subGrid_Rows to 20 and may restore filters. On a POST, the values
         // read below then replace them.
         context.wbGlbDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV7SerieId = cgiGet( edtavSerieid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7SerieId", AV7SerieId);
            // The folio must parse to a number from 0 to 9999999999. A value outside that range
            // adds a bad-number message, moves focus to the field, sets wbErr and resets the folio
            // to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSeriefolioid_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSeriefolioid_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSERIEFOLIOID");
               GX_FocusControl = edtavSeriefolioid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8SerieFolioId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SerieFolioId), 10, 0)));
            }
            else
            {
               AV8SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtavSeriefolioid_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SerieFolioId), 10, 0)));
            }
            AV9ClienteNombreCompleto = cgiGet( edtavClientenombrecompleto_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ClienteNombreCompleto", AV9ClienteNombreCompleto);
            cmbavFacturasestado.Name = cmbavFacturasestado_Internalname;
            cmbavFacturasestado.CurrentValue = cgiGet( cmbavFacturasestado_Internalname);
            AV10FacturasEstado = cgiGet( cmbavFacturasestado_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10FacturasEstado", AV10FacturasEstado);
            cmbavOrderedby.Name = cmbavOrderedby_Internalname;
            cmbavOrderedby.CurrentValue = cgiGet( cmbavOrderedby_Internalname);
            // The ordering value is parsed with '.' as the decimal separator and has no range
            // check, unlike the numeric fields around it.
            AV11OrderedBy = (short)(NumberUtil.Val( cgiGet( cmbavOrderedby_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0)));
            // The hidden current-page field must be from 0 to 99999. Other values are reported and
            // reset to 0, in the same way as the folio.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") > Convert.ToDecimal( 99999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
            }
            else
            {
               AV23CurrentPage = (int)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
            }
            // The hidden max-pages field allows -99999 to 999999, and any other value is reported
            // and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") < Convert.ToDecimal( -99999 )) || ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vK2BMAXPAGES");
               GX_FocusControl = edtavK2bmaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24K2BMaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24K2BMaxPages), 6, 0)));
            }
            else
            {
               AV24K2BMaxPages = (int)(context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24K2BMaxPages), 6, 0)));
            }
            // These hidden fields carry the grid's row count, offset, end-of-data flag and page
            // size from one post to the next. Without them, paging would restart on each request.
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ","));
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ".", ","));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ".", ","));
            // The posted page size replaces the 20 set during the start event.
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ".", ","));
         }
         else
         {
            // Requests that are not a POST load the dynamic controls' options instead of reading
            // form values.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E211V2 */
         E211V2 ();
         // Stops at once if a subroutine inside the start event asked to return.
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the List, Display and Update activity items and asks k2bisauthorizedactivitylist to
      /// mark each one authorized or not. The collection is 1-based, so Item(1) is List, Item(2) is
      /// Display and Item(3) is Update.
      /// </summary>
      protected void E211V2( )
      {
         /* Start Routine */
         AV25ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV26ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = AV33Pgmname;
         AV25ActivityList.Add(AV26ActivityListItem, 0);
         AV26ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Display";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerFacturas";
         AV25ActivityList.Add(AV26ActivityListItem, 0);
         AV26ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Update";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerFacturas";
         AV25ActivityList.Add(AV26ActivityListItem, 0);
         // The collection is passed by ref, so the Isauthorized flags on the same items are filled
         // in here.
         new k2bisauthorizedactivitylist(context ).execute( ref  AV25ActivityList) ;
         // If listing is not allowed, the redirect target is built from the List activity's five
         // fields, each URL-encoded and joined by commas.
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Activity.gxTpr_Entityname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Activity.gxTpr_Transactionname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Activity.gxTpr_Standardactivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Activity.gxTpr_Useractivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Activity.gxTpr_Pgmname));
         }
         // Loads the context whose Cveftemt value is the first parameter of the record-count
         // cursor.
         new k2bgetcontext(context ).execute( out  AV5Context) ;
         imgReport_Tooltiptext = "PDF Report";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgReport_Internalname, "Tooltiptext", imgReport_Tooltiptext);
         imgExport_Tooltiptext = "Export";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExport_Internalname, "Tooltiptext", imgExport_Tooltiptext);
         imgRefresh_Tooltiptext = "Refresh";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgRefresh_Internalname, "Tooltiptext", imgRefresh_Tooltiptext);
         imgInsert_Tooltiptext = "New";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInsert_Internalname, "Tooltiptext", imgInsert_Tooltiptext);
         bttCancelacionmasiva_Tooltiptext = "Cancelacion Masiva de Facturas por RFC";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttCancelacionmasiva_Internalname, "Tooltiptext", bttCancelacionmasiva_Tooltiptext);
         AV18Display = context.GetImagePath( "735223c5-407c-454e-b4f6-bcfe97faaa5e", "", "K2B3");
         edtavDisplay_Tooltiptext = "Display";
         // Hides the Display column when the Display activity is not authorized.
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(2)).gxTpr_Isauthorized )
         {
            edtavDisplay_Visible = 0;
         }
         AV19Update = context.GetImagePath( "788f9b72-f982-49f9-99e4-c0374e31a85a", "", "K2B3");
         edtavUpdate_Tooltiptext = "Update";
         // Hides the Update column when the Update activity is not authorized.
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(3)).gxTpr_Isauthorized )
         {
            edtavUpdate_Visible = 0;
         }
         AV29CancelarFactura = context.GetImagePath( "3e4a9f50-2c57-41b6-9da5-ebe49bca33c0", "", "K2B3");
         edtavCancelarfactura_Tooltiptext = "Cancelar factura";
         AV28CerrarFactura = context.GetImagePath( "59ac4a5b-cd97-4b38-8555-254a3f8cf498", "", "K2B3");
         edtavCerrarfactura_Tooltiptext = "Cerrar factura (Finalizar)";
         AV30ImprimirFactura = context.GetImagePath( "bc80c103-5523-45a1-b084-18e21da26d5e", "", "K2B3");
         edtavImprimirfactura_Tooltiptext = "Imprimir factura";
         // Sets a default page size of 20. It must come before S122, because subgrid_gotopage
         // there multiplies by this size.
         subGrid_Rows = 20;
         Form.Caption = "Facturas";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
         // Hides the current-page and max-pages fields. They still post back, and STRUP1V0 reads
         // them.
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         edtavK2bmaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavK2bmaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavK2bmaxpages_Visible), 5, 0)));
         S112( ) ;
         if (returnInSub) return;
         // Restores saved filters and page after the page size and tooltips are set.
         S122( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Works out the page count, clamps the current page into range, builds the page caption and
      /// then hides the New button if insert is not authorized.
      /// </summary>
      protected void E111V2( )
      {
         S132( ) ;
         if (returnInSub) return;
         // Stores the page count so the current page can be clamped against it.
         AV24K2BMaxPages = (int)(subGrid_Pagecount( ));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24K2BMaxPages), 6, 0)));
         // An empty result gives 0 pages, and the current page becomes 0 as well.
         if ( AV24K2BMaxPages == 0 )
         {
            AV23CurrentPage = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
         }
         else
         {
            // A page past the end is pulled back to the last page, so 5 with 3 pages becomes 3. A
            // page below 1 becomes 1.
            if ( ( AV23CurrentPage > AV24K2BMaxPages ) && ( AV24K2BMaxPages > 0 ) )
            {
               AV23CurrentPage = AV24K2BMaxPages;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
            }
            else if ( AV23CurrentPage < 1 )
            {
               AV23CurrentPage = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
            }
         }
         GXt_char3 = "";
         // The caption text is worked out from the clamped current page and the page count.
         new k2bgetpagecountcaption(context ).execute(  AV23CurrentPage,  AV24K2BMaxPages, out  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24K2BMaxPages), 6, 0)));
         lblK2bpagecount_Caption = GXt_char3;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblK2bpagecount_Internalname, "Caption", lblK2bpagecount_Caption);
         S142( ) ;
         if (returnInSub) return;
         // Builds a new one-item collection for the Insert activity, so Item(1) now refers to
         // Insert and not List.
         AV25ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV26ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Insert";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TFacturas";
         AV26ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerFacturas";
         AV25ActivityList.Add(AV26ActivityListItem, 0);
         new k2bisauthorizedactivitylist(context ).execute( ref  AV25ActivityList) ;
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV25ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            imgInsert_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInsert_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgInsert_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// Runs for each row the grid loads, using that row's attributes. It enables or clears each
      /// action link from the status letter in A117FacturasEstado and sends the row only if it
      /// falls on the current page.
      /// </summary>
      private void E221V2( )
      {
         /* Grid_Load Routine */
         edtavDisplay_Link = formatLink("entitymanagerfacturas.aspx") + "?" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.Trim(StringUtil.Str((decimal)(A93FacturasId), 10, 0))) + "," + UrlEncode(StringUtil.RTrim(""));
         // An edit link is built only for status "N". For other statuses the link and tooltip are
         // cleared, but the column stays in place.
         if ( StringUtil.StrCmp(A117FacturasEstado, "N") == 0 )
         {
            edtavUpdate_Link = formatLink("entitymanagerfacturas.aspx") + "?" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.Trim(StringUtil.Str((decimal)(A93FacturasId), 10, 0))) + "," + UrlEncode(StringUtil.RTrim(""));
         }
         else
         {
            edtavUpdate_Tooltiptext = "";
            edtavUpdate_Link = "";
         }
         // Cancel is offered for every status except "C". The link passes the source key and the
         // invoice id, with the id formatted to 10 digits and trimmed.
         if ( StringUtil.StrCmp(A117FacturasEstado, "C") != 0 )
         {
            edtavCancelarfactura_Enabled = 1;
            edtavCancelarfactura_Link = formatLink("cancelarfactura.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.Trim(StringUtil.Str((decimal)(A93FacturasId), 10, 0)));
            AV29CancelarFactura = context.GetImagePath( "3e4a9f50-2c57-41b6-9da5-ebe49bca33c0", "", "K2B3");
            edtavCancelarfactura_Tooltiptext = "Cancelar factura";
         }
         else
         {
            // A cancelled row shows a different image, with its link and tooltip cleared and the
            // control disabled.
            AV29CancelarFactura = context.GetImagePath( "aa28675f-90c9-4f58-a9b3-4141f7c85168", "", "K2B3");
            edtavCancelarfactura_Tooltiptext = "";
            edtavCancelarfactura_Link = "";
            edtavCancelarfactura_Enabled = 0;
         }
         // Closing is offered only for status "N", the same condition as the edit link.
         if ( StringUtil.StrCmp(A117FacturasEstado, "N") == 0 )
         {
            edtavCerrarfactura_Enabled = 1;
            edtavCerrarfactura_Link = formatLink("cerrarfoliofactura.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.Trim(StringUtil.Str((decimal)(A93FacturasId), 10, 0)));
            AV28CerrarFactura = context.GetImagePath( "59ac4a5b-cd97-4b38-8555-254a3f8cf498", "", "K2B3");
            edtavCerrarfactura_Tooltiptext = "Cerrar factura (Finalizar)";
         }
         else
         {
            AV28CerrarFactura = context.GetImagePath( "aa28675f-90c9-4f58-a9b3-4141f7c85168", "", "K2B3");
            edtavCerrarfactura_Tooltiptext = "";
            edtavCerrarfactura_Link = "";
            edtavCerrarfactura_Enabled = 0;
         }
         // Printing is offered only for status "F" or "I". Every other status gets the disabled
         // image and an empty link.
         if ( ( StringUtil.StrCmp(A117FacturasEstado, "F") == 0 ) || ( StringUtil.StrCmp(A117FacturasEstado, "I") == 0 ) )
         {
            edtavImprimirfactura_Enabled = 1;
            edtavImprimirfactura_Link = formatLink("imprimirfactura.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.Trim(StringUtil.Str((decimal)(A93FacturasId), 10, 0)));
            AV30ImprimirFactura = context.GetImagePath( "bc80c103-5523-45a1-b084-18e21da26d5e", "", "K2B3");
            edtavImprimirfactura_Tooltiptext = "Imprimir factura";
         }
         else
         {
            AV30ImprimirFactura = context.GetImagePath( "aa28675f-90c9-4f58-a9b3-4141f7c85168", "", "K2B3");
            edtavImprimirfactura_Tooltiptext = "";
            edtavImprimirfactura_Link = "";
            edtavImprimirfactura_Enabled = 0;
         }
         if ( wbStart != -1 )
         {
            wbStart = 62;
         }
         // Because && binds tighter than ||, a row is sent when it is the last-page case, when the
         // grid is unpaged (0 rows), or when its index lies in [offset, offset + page size). For
         // example, offset 20 with 20 rows sends indexes 20 to 39.
         if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) )
         {
            sendrow_622( ) ;
         }
         // The counter goes up for every row, including skipped ones, so it always holds the row's
         // absolute position for the range check.
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
      }

      public void GXEnter( )
      {
         /* Execute user event: E121V2 */
         E121V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Pressing Enter resets to page 1 and offset 0, so a changed filter always shows its first
      /// page.
      /// </summary>
      protected void E121V2( )
      {
         /* Enter Routine */
         AV23CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Only on a GET does it read the state saved under the program name with an empty key. It
      /// restores the ordering, and then the filters and page when they are present.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV15HTTPRequest.Method, "GET") == 0 )
         {
            AV12GridStateKey = "";
            new k2bloadgridstate(context ).execute(  AV33Pgmname,  AV12GridStateKey, out  AV13GridState) ;
            AV11OrderedBy = AV13GridState.gxTpr_Orderedby;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0)));
            // The filters are restored only when at least four values were saved. Items 1 to 4 map
            // in turn to series, folio, client name and status.
            if ( AV13GridState.gxTpr_Filtervalues.Count >= 4 )
            {
               AV7SerieId = ((SdtK2BGridState_FilterValue)AV13GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7SerieId", AV7SerieId);
               // The saved folio is text and is parsed back to a number with '.' as the decimal
               // separator.
               AV8SerieFolioId = (long)(NumberUtil.Val( ((SdtK2BGridState_FilterValue)AV13GridState.gxTpr_Filtervalues.Item(2)).gxTpr_Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SerieFolioId), 10, 0)));
               AV9ClienteNombreCompleto = ((SdtK2BGridState_FilterValue)AV13GridState.gxTpr_Filtervalues.Item(3)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ClienteNombreCompleto", AV9ClienteNombreCompleto);
               AV10FacturasEstado = ((SdtK2BGridState_FilterValue)AV13GridState.gxTpr_Filtervalues.Item(4)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10FacturasEstado", AV10FacturasEstado);
            }
            // A saved page above 0 sets both the page number and the grid offset. For example,
            // page 3 at 20 rows puts the offset at 40.
            if ( AV13GridState.gxTpr_Currentpage > 0 )
            {
               AV23CurrentPage = AV13GridState.gxTpr_Currentpage;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
               subgrid_gotopage( AV23CurrentPage) ;
            }
         }
      }

   }

}
