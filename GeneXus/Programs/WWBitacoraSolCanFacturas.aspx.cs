/*
 * Drives a paged web grid of cancellation-request log entries. The start routine checks whether
 * the user may list and display these entries, sets a default date range, and restores saved grid
 * state. That saved state holds the sort order, five filter values and the current page, and it is
 * restored only on GET requests. Paging events keep AV18CurrentPage and AV19K2BMaxPages in step
 * with the grid and show or hide the navigation images to match. S132 and S122 save and restore
 * the state under AV29Pgmname with an empty key, so both must keep the same filter order.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class wwbitacorasolcanfacturas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a two-item activity list and has it authorized in one call. The list activity is
		/// added first and the display activity second, and the later Item(1) and Item(2) lookups
		/// depend on that order.
		/// </summary>
		protected void E193N2( )
		{
			/* Start Routine */
			AV20ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
			// Each entry gets its own new item object, so the two activities never share one
			// instance.
			AV21ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "BitacoraSolCanFacturas";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "BitacoraSolCanFacturas";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			// The list activity is tied to this page's program name, while the display activity is
			// tied to the entity manager page that the row links open.
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = AV29Pgmname;
			AV20ActivityList.Add(AV21ActivityListItem, 0);
			AV21ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Display";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "BitacoraSolCanFacturas";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "BitacoraSolCanFacturas";
			AV21ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerBitacoraSolCanFacturas";
			AV20ActivityList.Add(AV21ActivityListItem, 0);
			// The list is passed by ref, and the result is read back from each item's Isauthorized
			// flag.
			new k2bisauthorizedactivitylist(context).execute( ref  AV20ActivityList) ;
			if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Isauthorized )
			{
				// The redirect query is five URL-encoded, comma-separated values taken from the
				// list activity: entity, transaction, standard type, user type and program name.
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Activity.gxTpr_Entityname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Activity.gxTpr_Transactionname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Activity.gxTpr_Standardactivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Activity.gxTpr_Useractivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(1)).gxTpr_Activity.gxTpr_Pgmname));
			}
			new k2bgetcontext(context).execute( out  AV5Context) ;
			// The default filter is the 30 days up to the server date, so a server date of 31/03
			// gives a range from 01/03 to 31/03. S122 may replace both dates with saved values on
			// a GET request.
			AV8FromBitacoraSolCanFacturasFecha = DateTimeUtil.DAdd(DateTimeUtil.ServerDate( context, "DEFAULT"), -30);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FromBitacoraSolCanFacturasFecha", context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"));
			AV9ToBitacoraSolCanFacturasFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ToBitacoraSolCanFacturasFecha", context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"));
			chkavSelected_Titleformat = 1;
			// The column title is raw HTML for a check-all checkbox whose click calls the
			// client-side checkall function.
			chkavSelected.Title.Text = "<input name=\"allbox\" type=\"checkbox\" value=\"Check All\" onClick=\"checkall(event);\" class=\"K2BCheckBoxInGrid\" >";
			imgRefresh_Tooltiptext = "Refresh";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgRefresh_Internalname, "Tooltiptext", imgRefresh_Tooltiptext);
			bttVerificasolicitudespendientes_Tooltiptext = "Verifica solicitudes pendientes";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttVerificasolicitudespendientes_Internalname, "Tooltiptext", bttVerificasolicitudespendientes_Tooltiptext);
			AV15Display = context.GetImagePath( "735223c5-407c-454e-b4f6-bcfe97faaa5e", "", "K2B3");
			edtavDisplay_Tooltiptext = "Display";
			// The Display column is hidden when the second activity, Display, is not authorized.
			if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV20ActivityList.Item(2)).gxTpr_Isauthorized )
			{
				edtavDisplay_Visible = 0;
			}
			// Sets 20 rows per page.
			subGrid_Rows = 20;
			Form.Caption = "Trabajar con Solicitudes de Cancelacion de Fact.";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
			// The page-number fields are hidden but still carry the values the paging routines
			// read and write.
			edtavCurrentpage_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
			edtavK2bmaxpages_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavK2bmaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavK2bmaxpages_Visible), 5, 0)));
			// The transaction context is set before the saved grid state is restored, and each
			// call stops here if its routine asked to return.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Saves the grid state first, then reads the page count again and clamps the current page
		/// to it. With 5 pages, page 7 becomes 5; with 3 pages, page 0 becomes 1; with no pages,
		/// the current page becomes 0.
		/// </summary>
		protected void E113N2( )
		{
			/* Gridpaginationbar_Changepage Routine */
			S132 ();
			if (returnInSub) return;
			AV19K2BMaxPages = subGrid_Pagecount();
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19K2BMaxPages), 6, 0)));
			if ( AV19K2BMaxPages == 0 )
			{
				AV18CurrentPage = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			}
			else
			{
				if ( AV18CurrentPage > AV19K2BMaxPages && AV19K2BMaxPages > 0 )
				{
					AV18CurrentPage = AV19K2BMaxPages;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
				}
				else
				{
					if ( AV18CurrentPage < 1 )
					{
						AV18CurrentPage = 1;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
					}
				}
			}
			// The caption comes back through an out parameter, so the temporary is cleared before
			// the call.
			GXt_char3 = "";
			new k2bgetpagecountcaption(context ).execute(  AV18CurrentPage,  AV19K2BMaxPages, out  GXt_char3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19K2BMaxPages), 6, 0)));
			lblK2bpagecount_Caption = GXt_char3;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblK2bpagecount_Internalname, "Caption", lblK2bpagecount_Caption);
			// Runs after the clamping so the navigation images match the final page number.
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs once per loaded record. It builds the row's display link from five comma-separated
		/// values: mode "DSP", A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId and an empty
		/// value.
		/// </summary>
		private void E203N2( )
		{
			edtavDisplay_Link = formatLink("entitymanagerbitacorasolcanfacturas.aspx") + "?" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A93FacturasId) + "," + UrlEncode(""+A543BitacoraSolCanFacturasId) + "," + UrlEncode(StringUtil.RTrim(""));
			if ( wbStart != -1 )
			{
				wbStart = 64;
			}
			// A row is sent when this is the last page, when paging is off (0 rows), or when the
			// record index falls on the current page. With a first record of 20 and 20 rows per
			// page, records 20 through 39 are sent.
			if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
			{
				sendrow_642( ) ;
			}
			// The counter advances even for rows that are not sent, so the page window above keeps
			// counting from the first record.
			GRID_nCurrentRecord = (int)(GRID_nCurrentRecord+1);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E123N2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Pressing Enter restarts from page 1 so the filtered result is shown from its first row.
		/// </summary>
		protected void E123N2( )
		{
			AV18CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Restores the sort order, filters and page saved under the program name with an empty
		/// key, but only when the request is a GET.
		/// </summary>
		protected void S122( )
		{
			/* 'ACTIONLOAD' Routine */
			if ( StringUtil.StrCmp(AV14HTTPRequest.Method, "GET") == 0 )
			{
				AV11GridStateKey = "";
				new k2bloadgridstate(context ).execute(  AV29Pgmname,  AV11GridStateKey, out  AV12GridState) ;
				AV10OrderedBy = AV12GridState.gxTpr_Orderedby;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0)));
				// Filter values are read by position: id, Edo, Usuario, from-date and to-date. If
				// fewer than five are stored, none are restored and the start-routine defaults
				// stay.
				if ( AV12GridState.gxTpr_Filtervalues.Count >= 5 )
				{
					// The stored id is text, so it is parsed with "." as the decimal separator and
					// cast to int.
					AV22BitacoraSolCanFacturasId = (int)(NumberUtil.Val( ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value, "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0)));
					AV23BitacoraSolCanFacturasEdo = ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(2)).gxTpr_Value;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23BitacoraSolCanFacturasEdo", AV23BitacoraSolCanFacturasEdo);
					AV7BitacoraSolCanFacturasUsuario = ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(3)).gxTpr_Value;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7BitacoraSolCanFacturasUsuario", AV7BitacoraSolCanFacturasUsuario);
					// The dates are parsed with the same format code 2 that S132 uses when writing
					// them.
					AV8FromBitacoraSolCanFacturasFecha = context.localUtil.CToD( ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(4)).gxTpr_Value, 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FromBitacoraSolCanFacturasFecha", context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"));
					AV9ToBitacoraSolCanFacturasFecha = context.localUtil.CToD( ((SdtK2BGridState_FilterValue)AV12GridState.gxTpr_Filtervalues.Item(5)).gxTpr_Value, 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ToBitacoraSolCanFacturasFecha", context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"));
				}
				// A saved page of 0 or less leaves the grid on its current page. Otherwise the
				// grid jumps to the saved page.
				if ( AV12GridState.gxTpr_Currentpage > 0 )
				{
					AV18CurrentPage = AV12GridState.gxTpr_Currentpage;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
					subgrid_gotopage( AV18CurrentPage) ;
				}
			}
		}

		/// <summary>
		/// Overwrites the stored state with the current page and order, then rebuilds the filter
		/// list from scratch. The five values are appended in exactly the order S122 reads them
		/// back by position.
		/// </summary>
		protected void S132( )
		{
			/* 'SAVEGRIDSTATE' Routine */
			AV11GridStateKey = "";
			new k2bloadgridstate(context ).execute(  AV29Pgmname,  AV11GridStateKey, out  AV12GridState) ;
			AV12GridState.gxTpr_Currentpage = (short)(AV18CurrentPage);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12GridState", AV12GridState);
			AV12GridState.gxTpr_Orderedby = AV10OrderedBy;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12GridState", AV12GridState);
			// Clearing the list first stops values from earlier saves from piling up and shifting
			// the positions S122 depends on.
			AV12GridState.gxTpr_Filtervalues.Clear();
			AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			// The id is written as fixed-width text of 6 digits and parsed back with
			// NumberUtil.Val on restore.
			AV13GridStateFilterValue.gxTpr_Value = StringUtil.Str( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridStateFilterValue", AV13GridStateFilterValue);
			AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
			AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV13GridStateFilterValue.gxTpr_Value = AV23BitacoraSolCanFacturasEdo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridStateFilterValue", AV13GridStateFilterValue);
			AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
			AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV13GridStateFilterValue.gxTpr_Value = AV7BitacoraSolCanFacturasUsuario;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridStateFilterValue", AV13GridStateFilterValue);
			AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
			AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			// Dates are written with format code 2 and "/" so that CToD with code 2 in S122 can
			// read them back.
			AV13GridStateFilterValue.gxTpr_Value = context.localUtil.DToC( AV8FromBitacoraSolCanFacturasFecha, 2, "/");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridStateFilterValue", AV13GridStateFilterValue);
			AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
			AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV13GridStateFilterValue.gxTpr_Value = context.localUtil.DToC( AV9ToBitacoraSolCanFacturasFecha, 2, "/");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridStateFilterValue", AV13GridStateFilterValue);
			AV12GridState.gxTpr_Filtervalues.Add(AV13GridStateFilterValue, 0);
			new k2bsavegridstate(context ).execute(  AV29Pgmname,  AV11GridStateKey,  AV12GridState) ;
		}

		/// <summary>
		/// Builds the transaction context for BitacoraSolCanFacturas and hands it to
		/// k2bsettrncontext. It sets the caller URL (script name plus query string), return mode
		/// "Stack" and an Aftertrn value of 1 for insert, update and delete.
		/// </summary>
		protected void S112( )
		{
			/* 'SETTRNCONTEXT' Routine */
			AV16TrnContext = new SdtK2BTrnContext(context);
			AV16TrnContext.gxTpr_Transactionname = "BitacoraSolCanFacturas";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			AV16TrnContext.gxTpr_Callerurl = AV14HTTPRequest.ScriptName+"?"+AV14HTTPRequest.QueryString;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			AV16TrnContext.gxTpr_Returnmode = "Stack";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			// Each navigation object is created before its Aftertrn is set, because the property
			// is set on that new object.
			AV16TrnContext.gxTpr_Afterinsert = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			AV16TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 1;
			AV16TrnContext.gxTpr_Afterupdate = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			AV16TrnContext.gxTpr_Afterupdate.gxTpr_Aftertrn = 1;
			AV16TrnContext.gxTpr_Afterdelete = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16TrnContext", AV16TrnContext);
			AV16TrnContext.gxTpr_Afterdelete.gxTpr_Aftertrn = 1;
			new k2bsettrncontext(context).execute( ref  AV16TrnContext) ;
		}

		/// <summary>
		/// Shows First and Previous only after page 1, and Next and Last only before the last page.
		/// Page 1 of 3 shows only Next and Last, and page 3 of 3 shows only First and Previous.
		/// Page 0 of 0 shows none of them.
		/// </summary>
		protected void S142( )
		{
			if ( AV18CurrentPage > 1 )
			{
				imgFirst_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
			}
			else
			{
				imgFirst_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
			}
			if ( AV18CurrentPage > 1 )
			{
				imgPrevious_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
			}
			else
			{
				imgPrevious_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
			}
			if ( AV18CurrentPage < AV19K2BMaxPages )
			{
				imgNext_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
			}
			else
			{
				imgNext_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
			}
			if ( AV18CurrentPage < AV19K2BMaxPages )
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

		/// <summary>
		/// Resets the page counter to 1 and moves the grid to its first page.
		/// </summary>
		protected void E133N2( )
		{
			/* 'FirstPage' Routine */
			AV18CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Steps the page counter back by one and moves the grid back one page. S142 hides this
		/// image on page 1.
		/// </summary>
		protected void E143N2( )
		{
			/* 'PreviousPage' Routine */
			AV18CurrentPage = (int)(AV18CurrentPage-1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			subgrid_previouspage( ) ;
		}

		/// <summary>
		/// Steps the page counter forward by one and moves the grid forward one page. S142 hides
		/// this image on the last page.
		/// </summary>
		protected void E153N2( )
		{
			/* 'NextPage' Routine */
			AV18CurrentPage = (int)(AV18CurrentPage+1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			subgrid_nextpage( ) ;
		}

		/// <summary>
		/// Sets the counter to the grid's page count so it matches the page subgrid_lastpage moves
		/// to.
		/// </summary>
		protected void E163N2( )
		{
			/* 'LastPage' Routine */
			AV18CurrentPage = subGrid_Pagecount();
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18CurrentPage), 5, 0)));
			subgrid_lastpage( ) ;
		}

		/// <summary>
		/// Only saves the current grid state, including page, order and filters.
		/// </summary>
		protected void E173N2( )
		{
			/* Refresh_Click Routine */
			S132 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs S152 and then checks AV24SelectedRows. If any rows are listed, they are passed to
		/// verificasolicitudescancelacionsat; otherwise an error message is added.
		/// </summary>
		protected void E183N2( )
		{
			/* BttVerificasolicitudespendientes_Click Routine */
			S152 ();
			if (returnInSub) return;
			if ( AV24SelectedRows.Count > 0 )
			{
				new verificasolicitudescancelacionsat(context ).execute(  AV24SelectedRows) ;
			}
			else
			{
				GX_msglist.addItem("Error : Debe seleccionar alguna línea");
			}
		}
	}
}
