/*
 * Runs the events and writes the HTML of a grid page over Facturas rows. Paging events move
 * AV23CurrentPage and call the matching subgrid routine, and S142 shows or hides the paging images
 * by comparing that page with AV24K2BMaxPages. Enter runs S132, which stores the page, the sort
 * order and four filter values as grid state under AV33Pgmname. Other actions build
 * comma-separated URLs or run an Excel export with the same filters and order. The wb_table
 * methods write nested page sections in a fixed chain, each passing its wbgen flag to the next;
 * the grid section writes either an HTML header or a JSON grid definition.
 */
using System.Collections.Generic;
using GeneXus.Presenter;
using GeneXus.Permissions;
using GeneXus.Krb.Web;
using GeneXus.GatewayClient;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Information;
using GeneXus;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Program.Exceptions;
using GeneXus.Administration;
using System.Web.SessionState;
using GeneXus.WebComponents;
using GeneXus.Programs;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class wwfacturas : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Saves the grid state. It first loads the stored state so fields not set here keep their
		/// stored values, then overwrites page, order and filters, and saves it back under the same
		/// program name and key.
		/// </summary>
		protected void S132( )
		{
			// The key is reset before both calls, so the load and the save that follow use the
			// same AV33Pgmname and key pair.
			AV12GridStateKey = "";
			new k2bloadgridstate(context ).execute( AV33Pgmname,  AV12GridStateKey, out  AV13GridState) ;
			// Narrowed to short, as the state object holds the page that way.
			AV13GridState.gxTpr_Currentpage = (short)(AV23CurrentPage);
			// Each ajax_rsp_assign_sdt_attri call sends the whole object, as it stands at that
			// point, to the client under the given variable name.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridState", AV13GridState);
			AV13GridState.gxTpr_Orderedby = AV11OrderedBy;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13GridState", AV13GridState);
			// Clearing first keeps the list at exactly the four entries added below, rather than
			// adding them to those loaded from the stored state.
			AV13GridState.gxTpr_Filtervalues.Clear();
			// Only Value is set on each entry, so the four filters can be told apart only by their
			// order: SerieId, SerieFolioId, ClienteNombreCompleto, FacturasEstado. Keep this order
			// when filters change.
			AV14GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV14GridStateFilterValue.gxTpr_Value = AV7SerieId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14GridStateFilterValue", AV14GridStateFilterValue);
			AV13GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
			AV14GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			// The numeric filter is stored as text, 10 wide with no decimals and padded on the
			// left; for example 123 becomes seven spaces followed by "123".
			AV14GridStateFilterValue.gxTpr_Value = StringUtil.Str( (decimal)(AV8SerieFolioId), 10, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14GridStateFilterValue", AV14GridStateFilterValue);
			AV13GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
			AV14GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV14GridStateFilterValue.gxTpr_Value = AV9ClienteNombreCompleto;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14GridStateFilterValue", AV14GridStateFilterValue);
			AV13GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
			AV14GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
			AV14GridStateFilterValue.gxTpr_Value = AV10FacturasEstado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14GridStateFilterValue", AV14GridStateFilterValue);
			AV13GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
			new k2bsavegridstate(context ).execute(  AV33Pgmname,  AV12GridStateKey,  AV13GridState) ;
		}

		/// <summary>
		/// Builds the transaction context for the "TFacturas" transaction and registers it through
		/// k2bsettrncontext.
		/// </summary>
		protected void S112( )
		{
			AV21TrnContext = new SdtK2BTrnContext(context);
			AV21TrnContext.gxTpr_Transactionname = "TFacturas";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			// The caller URL is the current script plus its query string, so the request's filter
			// parameters are kept in the URL stored here.
			AV21TrnContext.gxTpr_Callerurl = AV15HTTPRequest.ScriptName+"?"+AV15HTTPRequest.QueryString;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			AV21TrnContext.gxTpr_Returnmode = "Stack";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			// A fresh navigation object is created for each of insert, update and delete before
			// its Aftertrn is set. Insert gets 2, update and delete get 1.
			AV21TrnContext.gxTpr_Afterinsert = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			AV21TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
			AV21TrnContext.gxTpr_Afterupdate = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			AV21TrnContext.gxTpr_Afterupdate.gxTpr_Aftertrn = 1;
			AV21TrnContext.gxTpr_Afterdelete = new SdtK2BTrnNavigation(context);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21TrnContext", AV21TrnContext);
			AV21TrnContext.gxTpr_Afterdelete.gxTpr_Aftertrn = 1;
			// Passed by ref, so AV21TrnContext holds whatever object the call leaves in it
			// afterwards.
			new k2bsettrncontext(context ).execute( ref  AV21TrnContext) ;
		}

		/// <summary>
		/// Sets visibility for the four paging images. First and Previous show only when the page
		/// is above 1. Next and Last show only when the page is below AV24K2BMaxPages. Example:
		/// page 1 of 3 shows only Next and Last; page 3 of 3 shows only First and Previous. With a
		/// maximum of 0 and page 1, all four are hidden.
		/// </summary>
		protected void S142( )
		{
			/* 'SHOW NAVIGATION BUTTONS' Routine */
			if ( AV23CurrentPage > 1 )
			{
				imgFirst_Visible = 1;
				// The flag is formatted 5 wide and then left-trimmed, so 1 reaches the client as
				// "1".
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
			}
			else
			{
				imgFirst_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
			}
			if ( AV23CurrentPage > 1 )
			{
				imgPrevious_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
			}
			else
			{
				imgPrevious_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
			}
			if ( AV23CurrentPage < AV24K2BMaxPages )
			{
				imgNext_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
			}
			else
			{
				imgNext_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
			}
			if ( AV23CurrentPage < AV24K2BMaxPages )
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
		/// Sets the page to 1 before the subgrid moves, so the stored page and the grid stay in
		/// step.
		/// </summary>
		protected void E131V2( )
		{
			/* K2bgridcontainer_Firstpage Routine */
			AV23CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Lowers the page by one with no lower bound in this method. S142 hides the Previous image
		/// when the page is 1 or less.
		/// </summary>
		protected void E141V2( )
		{
			/* K2bgridcontainer_Previouspage Routine */
			AV23CurrentPage = (short)(AV23CurrentPage-1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
			subgrid_previouspage( ) ;
		}

		/// <summary>
		/// Raises the page by one with no upper bound here. S142 hides Next once the page reaches
		/// AV24K2BMaxPages.
		/// </summary>
		protected void E151V2( )
		{
			/* K2bgridcontainer_Nextpage Routine */
			AV23CurrentPage = (short)(AV23CurrentPage+1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
			subgrid_nextpage( ) ;
		}

		/// <summary>
		/// Takes the page number from the subgrid's page count, so the stored page matches the page
		/// the grid is about to show.
		/// </summary>
		protected void E161V2( )
		{
			/* K2bgridcontainer_Lastpage Routine */
			AV23CurrentPage = subGrid_Pagecount( );
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23CurrentPage), 5, 0)));
			subgrid_lastpage( ) ;
		}

		/// <summary>
		/// Enter saves the current grid state through S132.
		/// </summary>
		protected void E171V2( )
		{
			/* Enter Routine */
			S132 ();
			// Stops here if S132 set returnInSub.
			if (returnInSub) return;
		}

		/// <summary>
		/// Redirects to the entity manager page with four comma-separated, URL-encoded parameters:
		/// "INS", the context's Cveftemt right-trimmed, the number 0 as text, and an empty string.
		/// </summary>
		protected void E181V2( )
		{
			/* 'E_NuevaFactura' Routine */
			context.wjLoc = formatLink("entitymanagerfacturas.aspx") + "?" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV5Context.gxTpr_Cveftemt)) + "," + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Redirects to the mass-cancel page with the context's Cveftemt and Usuario, each
		/// right-trimmed and URL-encoded, separated by a comma.
		/// </summary>
		protected void E191V2( )
		{
			/* 'E_CancelarMasivo' Routine */
			context.wjLoc = formatLink("hacancelamasivocfdi.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV5Context.gxTpr_Cveftemt)) + "," + UrlEncode(StringUtil.RTrim(AV5Context.gxTpr_Usuario));
		}

		/// <summary>
		/// Runs the Excel export with the four filters and the sort order. It gets back either a
		/// file name or an error message.
		/// </summary>
		protected void E201V2( )
		{
			/* 'E_Excel' Routine */
			new exportwwfacturas(context ).execute(  AV7SerieId,  AV8SerieFolioId,  AV9ClienteNombreCompleto,  AV10FacturasEstado,  AV11OrderedBy, out  AV16ExcelFilename, out  AV17ErrorMessage) ;
			// Sends the filter and order values back to the client. Numbers are formatted and
			// left-trimmed, with the order 4 wide and the folio 10 wide.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7SerieId", AV7SerieId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SerieFolioId), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ClienteNombreCompleto", AV9ClienteNombreCompleto);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10FacturasEstado", AV10FacturasEstado);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0)));
			// A non-empty file name redirects the browser to the file. Otherwise the export's
			// error message is added to the message list shown by the error viewer.
			if ( StringUtil.StrCmp(AV16ExcelFilename, "") != 0 )
			{
				context.wjLoc = formatLink(AV16ExcelFilename) ;
			}
			else
			{
				GX_msglist.addItem(AV17ErrorMessage);
			}
		}

		/// <summary>
		/// Opens the outer table and its first row and cell, then the top actions div, before
		/// handing over to wb_table3_15_1V2. When wbgen is false nothing is written here, but the
		/// next method is still called with false, so the chain runs either way.
		/// </summary>
		protected void wb_table2_11_1V2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// sStyleString is reset first so that no style from an earlier table is applied to
				// this one.
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table_Basic_Widht100Percent", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"width:10px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section_ActionsTop\" id=\"Section_ActionsTop\">") ;
				wb_table3_15_1V2( true) ;
			}
			else
			{
				wb_table3_15_1V2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the top actions div and writes the error viewer section. It then writes a
		/// clickable filters header and opens the filters container that wb_table4_39_1V2 fills.
		/// </summary>
		protected void wb_table3_15_1V2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionErrorViewerContainer\">") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				/* Div Control */
				context.WriteHtmlText( "</div>") ;
				/* Div Control */
				context.WriteHtmlText( "<div onclick=\"ChangeDivClassAndColapseDiv(event, 'Section_FiltersHeader', 'Section_FiltersHeaderClose', 'Section_Filters', 'Section_Basic_DisplayNone');\" title=\"Haz clic para maximizar/minimizar\" class=\"Section_FiltersHeader\" id=\"K2BSectionFiltersHeader\">") ;
				ClassString = "TextBlock_FilterTitle";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockfiltertitle_Internalname, "Filters", "", "", lblTextblockfiltertitle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWFacturas.htm");
				/* Div Control */
				context.WriteHtmlText( "</div>") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section_Filters\" id=\"K2BSectionFiltersContainer\">") ;
				wb_table4_39_1V2( true) ;
			}
			else
			{
				wb_table4_39_1V2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the filters container and writes the grid section. The output depends on the
		/// wrapped mode: mode 1 writes a plain HTML header row, and any other mode fills
		/// GridContainer with a JSON-style definition. When wbEnd is 62 it then closes the grid and
		/// opens the paging section.
		/// </summary>
		protected void wb_table4_39_1V2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_PagingGridOrderedby\">") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionGridContainer\">") ;
				context.WriteHtmlText( "<div class=\"Section_Grid\">") ;
				/*  Grid Control  */
				GridContainer.SetWrapped(nGXWrapped);
				if ( GridContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+"GridContainerDivS"+"\" gxgridid=\"62\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "Grid_WorkWith", 0, "", "", 0, 1, sStyleString, "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Chooses the header row class from the back color style. For 0 it is the grid
					// class plus "Title" with title back style 0. For 1 it is "UniformTitle" with
					// the title color taken from the all-rows color. Any other value uses "Title"
					// with title back style 1. An empty subGrid_Class leaves subGrid_Linesclass as
					// it was.
					if ( subGrid_Backcolorstyle == 0 )
					{
						subGrid_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrid_Class) > 0 )
						{
							subGrid_Linesclass = subGrid_Class+"Title";
						}
					}
					else
					{
						subGrid_Titlebackstyle = 1;
						if ( subGrid_Backcolorstyle == 1 )
						{
							subGrid_Titlebackcolor = subGrid_Allbackcolor;
							if ( StringUtil.Len( subGrid_Class) > 0 )
							{
								subGrid_Linesclass = subGrid_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrid_Class) > 0 )
							{
								subGrid_Linesclass = subGrid_Class+"Title";
							}
						}
					}
					// The Display and Update headers get display:none when their columns are
					// hidden, so the header stays aligned with the cells.
					context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 14, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\""+((edtavDisplay_Visible==0) ? "display:none;" : "")+"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 14, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\""+((edtavUpdate_Visible==0) ? "display:none;" : "")+"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The three blank, 14px headers match the cancel, close and print action
					// columns, which have no visibility switch here.
					context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 14, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 14, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 14, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 52, 4, 0))+"px"+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Facturas") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Serie") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Folio de serie") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Facturas Estado") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Cliente") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Cliente Nombre Completo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "RFC") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Fecha de impresión") ;
					context.WriteHtmlTextNl( "</th>") ;
					// This last header is always hidden. All 14 headers follow the same order as
					// the 14 columns defined in the other branch.
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrid_Linesclass+"\""+" "+" style=\"display:none;\""+" "+">") ;
					context.SendWebValue( "Fuente de datos") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridContainer.AddObjectProperty("GridName", "Grid");
				}
				else
				{
					// An Ajax call gets a new grid object, while a full request clears the
					// existing one and reuses it. Either way the properties below start empty.
					if ( isAjaxCallMode( ) )
					{
						GridContainer = new GeneXus.WebControls.GXWebGrid( context);
					}
					else
					{
						GridContainer.Clear();
					}
					GridContainer.SetWrapped(nGXWrapped);
					GridContainer.AddObjectProperty("GridName", "Grid");
					GridContainer.AddObjectProperty("Class", "Grid_WorkWith");
					GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
					GridContainer.AddObjectProperty("CmpContext", "");
					GridContainer.AddObjectProperty("InMasterPage", "false");
					// Columns are added in display order, and each must line up with its header in
					// the wrapped branch. Action columns send their image URL through convertURL
					// along with link, tooltip, and visibility or enabled state.
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", context.convertURL( AV18Display));
					GridColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavDisplay_Link));
					GridColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavDisplay_Tooltiptext));
					GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDisplay_Visible), 5, 0, ".", "")));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", context.convertURL( AV19Update));
					GridColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavUpdate_Link));
					GridColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavUpdate_Tooltiptext));
					GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUpdate_Visible), 5, 0, ".", "")));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", context.convertURL( AV29CancelarFactura));
					GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCancelarfactura_Enabled), 5, 0, ".", "")));
					GridColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavCancelarfactura_Link));
					GridColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCancelarfactura_Tooltiptext));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", context.convertURL( AV28CerrarFactura));
					GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCerrarfactura_Enabled), 5, 0, ".", "")));
					GridColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavCerrarfactura_Link));
					GridColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCerrarfactura_Tooltiptext));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", context.convertURL( AV30ImprimirFactura));
					GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImprimirfactura_Enabled), 5, 0, ".", "")));
					GridColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavImprimirfactura_Link));
					GridColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavImprimirfactura_Tooltiptext));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// Numbers are formatted by NToC with no decimals and left-trimmed. FacturasId
					// is 6 wide, and folio and ClienteId are 10 wide.
					GridColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.RTrim( A95SerieId));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.RTrim( A117FacturasEstado));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.RTrim( A23ClienteNombreCompleto));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.RTrim( A7ClienteRFC));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// The date is written with the 99/99/9999 picture, as two digits, two digits
					// and four digits separated by slashes.
					GridColumn.AddObjectProperty("Value", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
					GridContainer.AddColumnProperties(GridColumn);
					GridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridColumn.AddObjectProperty("Value", StringUtil.RTrim( A1CveFteMT));
					GridContainer.AddColumnProperties(GridColumn);
					GridContainer.AddObjectProperty("Allowselection", "false");
					GridContainer.AddObjectProperty("Allowcollapsing", (subGrid_Allowcollapsing==1) ? "true" : "false");
					GridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Collapsed), 9, 0, ".", "")));
				}
			}
			// 62 is the grid's id, also written as gxgridid, and it marks that the grid rows are
			// finished. Resetting wbEnd keeps this closing block from running twice.
			if ( wbEnd == 62 )
			{
				wbEnd = 0;
				// The row count is one less than the next row index; for example, an index of 11
				// after ten rows gives nRC_Grid = 10.
				nRC_Grid = (short)(nGXsfl_62_idx-1);
				if ( GridContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// Only the second assignment takes effect, so the placeholder div is written
					// with no style.
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GridContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
					// The grid is sent to the client in three forms: an Ajax response entry, its
					// JavaScript source in GridContainerData, and its row values in
					// GridContainerDataV.
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid", GridContainer);
					GxWebStd.gx_hidden_field( context, "GridContainerData", GridContainer.ToJavascriptSource());
					// For Ajax requests the values go through gx_hidden_field. Otherwise a raw
					// hidden input holds them in single quotes.
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridContainerDataV", GridContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridContainerDataV"+" value='"+GridContainer.GridValuesHidden()+"'>") ;
					}
				}
				// These two closing divs end the grid section and the Section_PagingGridOrderedby
				// wrapper opened above, before the paging and order section begins.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section\" id=\"Section_PagingAndOrderBy\">") ;
				wb_table5_77_1V2( true) ;
			}
			else
			{
				wb_table5_77_1V2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the paging section and its wrapper, then opens the bottom actions container that
		/// wb_table6_103_1V2 fills. As elsewhere, nothing is written when wbgen is false, but the
		/// chain continues.
		/// </summary>
		protected void wb_table5_77_1V2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				/* Div Control */
				context.WriteHtmlText( "<div class=\"Section_Basic_Marging_Top\" id=\"K2BSectionActionsBottomContainer\">") ;
				wb_table6_103_1V2( true) ;
			}
			else
			{
				wb_table6_103_1V2( false) ;
			}
			return  ;
		}

	}

}
