/*
 * Serves a web page that lists invoices in a paged grid, with filters for serie, folio, client
 * full name and invoice state, plus a sort choice. On a POST, EVT1V2 decodes the posted event name
 * and sends it to the matching E…V2 handler. Before that, it compares each filter against its GXH_
 * hidden copy and returns to the first page if any differ. PA1V2 fills the combo boxes once per
 * request. RF1V2 runs the database cursor, builds each row's client full name, calls the row-load
 * event and stops after one page. All methods share the per-row control names, which are rebuilt
 * from the zero-padded row index sGXsfl_62_idx before any row is read or written.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Validation;
using GeneXus.WebControls;
using GeneXus.XML;
using Model;
using Model.GeneXus.Internal;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class wwfacturas : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Splits the posted _EventName into a one-character type and a body. For example,
		/// "EGRID.LOAD.0003" gives type "E" and body "GRID.LOAD.0003". That body does not end in
		/// ".", so its last four characters become the row number "0003" and the rest becomes
		/// "GRID.LOAD.". After the final "." is removed, the event is dispatched to E221V2.
		/// </summary>
		protected void EVT1V2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Events are decoded only when no redirect location is set, nUserReturn is not 1
				// and no error has been flagged.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name falls through, so nothing is dispatched and wbHandled is
					// left untouched.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Each GXH_ hidden field holds the filter value from the last render. A
						// mismatch means the user changed that filter, so paging restarts at the
						// first record instead of showing a page offset from the old result set.
						if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSERIEID"), AV7SerieId) != 0 ) )
						{
							GRID_nFirstRecordOnPage = 0;
						}
						if ( ( context.localUtil.CToN( cgiGet( "GXH_vSERIEFOLIOID"), ".", ",") != AV8SerieFolioId ) )
						{
							GRID_nFirstRecordOnPage = 0;
						}
						if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCLIENTENOMBRECOMPLETO"), AV9ClienteNombreCompleto) != 0 ) )
						{
							GRID_nFirstRecordOnPage = 0;
						}
						if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFACTURASESTADO"), AV10FacturasEstado) != 0 ) )
						{
							GRID_nFirstRecordOnPage = 0;
						}
						// The sort option is compared as a number, so a posted "   1" equals an
						// AV11OrderedBy of 1 despite the padding.
						if ( ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ".", ",") != AV11OrderedBy ) )
						{
							GRID_nFirstRecordOnPage = 0;
						}
						// An event of type "M" skips all dispatching and also skips the wbHandled
						// assignment at the end of this block.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								// A trailing "." marks a page-level event that carries no row
								// number.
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
										E111V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs records whether any filter differs from its
											// hidden copy. If one does, the ENTER handler E121V2
											// is skipped, and only the refresh that follows runs
											// with the new filters.
											Rfr0gs = false;
											if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSERIEID"), AV7SerieId) != 0 ) )
											{
												Rfr0gs = true;
											}
											if ( ( context.localUtil.CToN( cgiGet( "GXH_vSERIEFOLIOID"), ".", ",") != AV8SerieFolioId ) )
											{
												Rfr0gs = true;
											}
											if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCLIENTENOMBRECOMPLETO"), AV9ClienteNombreCompleto) != 0 ) )
											{
												Rfr0gs = true;
											}
											if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFACTURASESTADO"), AV10FacturasEstado) != 0 ) )
											{
												Rfr0gs = true;
											}
											if ( ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ".", ",") != AV11OrderedBy ) )
											{
												Rfr0gs = true;
											}
											if ( ! Rfr0gs )
											{
												/* Execute user event: E121V2 */
												E121V2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOFIRST'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E131V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOPREVIOUS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E141V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DONEXT'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E151V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOLAST'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E161V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VORDEREDBY.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E171V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E181V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOCANCELACIONMASIVA'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E191V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E201V2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
								}
								else
								{
									// Row events end with a four-digit row number. For example,
									// "START.0012" gives sEvtType "0012" and sEvt "START.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only START, GRID.LOAD and CANCEL row events load the posted
									// row values into the A… fields before dispatch.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										// The row number string is parsed and padded back to four
										// digits, so "0012" becomes 12 and then "0012" again. All
										// control names below depend on this suffix.
										nGXsfl_62_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_62_idx), 4, 0)), 4, "0");
										edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_62_idx;
										edtavUpdate_Internalname = "vUPDATE_" + sGXsfl_62_idx;
										edtavCancelarfactura_Internalname = "vCANCELARFACTURA_" + sGXsfl_62_idx;
										edtavCerrarfactura_Internalname = "vCERRARFACTURA_" + sGXsfl_62_idx;
										edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_" + sGXsfl_62_idx;
										edtFacturasId_Internalname = "FACTURASID_" + sGXsfl_62_idx;
										edtSerieId_Internalname = "SERIEID_" + sGXsfl_62_idx;
										edtSerieFolioId_Internalname = "SERIEFOLIOID_" + sGXsfl_62_idx;
										cmbFacturasEstado_Internalname = "FACTURASESTADO_" + sGXsfl_62_idx;
										edtClienteId_Internalname = "CLIENTEID_" + sGXsfl_62_idx;
										edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_" + sGXsfl_62_idx;
										edtClienteRFC_Internalname = "CLIENTERFC_" + sGXsfl_62_idx;
										edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_" + sGXsfl_62_idx;
										edtCveFteMT_Internalname = "CVEFTEMT_" + sGXsfl_62_idx;
										// Image-type row variables are read from fields named with
										// a "GXimg" prefix on the control's internal name.
										AV18Display = cgiGet( "GXimg"+edtavDisplay_Internalname);
										AV19Update = cgiGet( "GXimg"+edtavUpdate_Internalname);
										AV29CancelarFactura = cgiGet( "GXimg"+edtavCancelarfactura_Internalname);
										AV28CerrarFactura = cgiGet( "GXimg"+edtavCerrarfactura_Internalname);
										AV30ImprimirFactura = cgiGet( "GXimg"+edtavImprimirfactura_Internalname);
										// Numeric cells are converted with CToN using "." and ",";
										// a non-numeric value goes through whatever CToN returns
										// before the cast.
										A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
										A95SerieId = cgiGet( edtSerieId_Internalname);
										A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
										cmbFacturasEstado.Name = cmbFacturasEstado_Internalname;
										cmbFacturasEstado.CurrentValue = cgiGet( cmbFacturasEstado_Internalname);
										A117FacturasEstado = cgiGet( cmbFacturasEstado_Internalname);
										A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
										A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
										// Both RFC and CveFteMT are upper-cased on read, whatever
										// case the browser posted.
										A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
										A120FacturasFechaImpresion = context.localUtil.CToD( cgiGet( edtFacturasFechaImpresion_Internalname), 2);
										A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E211V2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E221V2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
										else
										{
										}
									}
								}
							}
							// Any event that is not of type "M" is marked handled here, including
							// names that matched none of the branches above.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is already pending, forces a refresh of the grid. The form is closed
		/// only when the page is wrapped and the refresh itself did not trigger a redirect.
		/// </summary>
		protected void WE1V2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( ( nGXWrapped == 1 ) )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Guarded by nDonePA, so the combo items are added at most once per request and are not
		/// duplicated by repeated calls.
		/// </summary>
		protected void PA1V2( )
		{
			if ( nDonePA == 0 )
			{
				cmbavFacturasestado.Name = "vFACTURASESTADO";
				cmbavFacturasestado.WebTags = "";
				// The filter combo includes an empty "(Ninguno)" entry, so the state filter can be
				// left blank. The per-row combo below has no such entry.
				cmbavFacturasestado.addItem("", "(Ninguno)", 0);
				cmbavFacturasestado.addItem("N", "Nuevo", 0);
				cmbavFacturasestado.addItem("I", "Impreso", 0);
				cmbavFacturasestado.addItem("C", "Cancelada", 0);
				cmbavFacturasestado.addItem("F", "Finalizado", 0);
				cmbavFacturasestado.addItem("S", "Solicitud de Cancelacion", 0);
				if ( cmbavFacturasestado.ItemCount > 0 )
				{
					// An empty state filter is replaced by getItemValue(1), and the new value is
					// pushed to the client through the AJAX response.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FacturasEstado)) )
					{
						AV10FacturasEstado = cmbavFacturasestado.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10FacturasEstado", AV10FacturasEstado);
					}
				}
				// The per-row state combo is named with the current row suffix, so it is bound to
				// the row at sGXsfl_62_idx when this runs.
				GXCCtl = "FACTURASESTADO_" + sGXsfl_62_idx;
				cmbFacturasEstado.Name = GXCCtl;
				cmbFacturasEstado.WebTags = "";
				cmbFacturasEstado.addItem("N", "Nuevo", 0);
				cmbFacturasEstado.addItem("I", "Impreso", 0);
				cmbFacturasEstado.addItem("C", "Cancelada", 0);
				cmbFacturasEstado.addItem("F", "Finalizado", 0);
				cmbFacturasEstado.addItem("S", "Solicitud de Cancelacion", 0);
				if ( cmbFacturasEstado.ItemCount > 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A117FacturasEstado)) )
					{
						A117FacturasEstado = cmbFacturasEstado.getItemValue(1);
					}
				}
				cmbavOrderedby.Name = "vORDEREDBY";
				cmbavOrderedby.WebTags = "";
				// Sort values are stored as four-character, space-padded strings. NumberUtil.Val
				// turns "   1" into 1 when the default is applied below.
				cmbavOrderedby.addItem("   0", "Facturas", 0);
				cmbavOrderedby.addItem("   1", "Facturas Estado", 0);
				if ( cmbavOrderedby.ItemCount > 0 )
				{
					// When AV11OrderedBy is 0, it is replaced by the numeric value of
					// getItemValue(1), and that value is sent to the client.
					if ( 0 == AV11OrderedBy )
					{
						AV11OrderedBy = (short)(NumberUtil.Val( cmbavOrderedby.getItemValue(1), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11OrderedBy), 4, 0)));
					}
				}
				// The initial focus goes to the serie filter field.
				GX_FocusControl = edtavSerieid_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, so every dynload_actions call in the event dispatch does nothing.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Renders the rows from nGXsfl_62_idx through nRC_Grid for a grid-only response, then
		/// writes the grid as JavaScript source. The parameters shadow the fields of the same
		/// names, so sendrow_622 still reads the field values, not these arguments.
		/// </summary>
		protected void gxnrGrid_newrow( short nRC_Grid ,
										short nGXsfl_62_idx ,
										string sGXsfl_62_idx ,
										string AV30ImprimirFactura ,
										string AV28CerrarFactura ,
										string AV29CancelarFactura ,
										string AV19Update ,
										string AV18Display )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_62_idx;
			edtavUpdate_Internalname = "vUPDATE_" + sGXsfl_62_idx;
			edtavCancelarfactura_Internalname = "vCANCELARFACTURA_" + sGXsfl_62_idx;
			edtavCerrarfactura_Internalname = "vCERRARFACTURA_" + sGXsfl_62_idx;
			edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_" + sGXsfl_62_idx;
			edtFacturasId_Internalname = "FACTURASID_" + sGXsfl_62_idx;
			edtSerieId_Internalname = "SERIEID_" + sGXsfl_62_idx;
			edtSerieFolioId_Internalname = "SERIEFOLIOID_" + sGXsfl_62_idx;
			cmbFacturasEstado_Internalname = "FACTURASESTADO_" + sGXsfl_62_idx;
			edtClienteId_Internalname = "CLIENTEID_" + sGXsfl_62_idx;
			edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_" + sGXsfl_62_idx;
			edtClienteRFC_Internalname = "CLIENTERFC_" + sGXsfl_62_idx;
			edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_" + sGXsfl_62_idx;
			edtCveFteMT_Internalname = "CVEFTEMT_" + sGXsfl_62_idx;
			// The control names are rebuilt after each index change, because sendrow_622 emits a
			// row using whatever names the fields currently hold.
			while ( nGXsfl_62_idx <= nRC_Grid )
			{
				sendrow_622( ) ;
				// The next index is normally one more than the current one. On the last page,
				// passing subGrid_Recordsperpage resets it to 1. For example, with 10 rows per
				// page, 10 is followed by 1.
				nGXsfl_62_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_62_idx+1>subGrid_Recordsperpage()) ? 1 : nGXsfl_62_idx+1));
				sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_62_idx), 4, 0)), 4, "0");
				edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_62_idx;
				edtavUpdate_Internalname = "vUPDATE_" + sGXsfl_62_idx;
				edtavCancelarfactura_Internalname = "vCANCELARFACTURA_" + sGXsfl_62_idx;
				edtavCerrarfactura_Internalname = "vCERRARFACTURA_" + sGXsfl_62_idx;
				edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_" + sGXsfl_62_idx;
				edtFacturasId_Internalname = "FACTURASID_" + sGXsfl_62_idx;
				edtSerieId_Internalname = "SERIEID_" + sGXsfl_62_idx;
				edtSerieFolioId_Internalname = "SERIEFOLIOID_" + sGXsfl_62_idx;
				cmbFacturasEstado_Internalname = "FACTURASESTADO_" + sGXsfl_62_idx;
				edtClienteId_Internalname = "CLIENTEID_" + sGXsfl_62_idx;
				edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_" + sGXsfl_62_idx;
				edtClienteRFC_Internalname = "CLIENTERFC_" + sGXsfl_62_idx;
				edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_" + sGXsfl_62_idx;
				edtCveFteMT_Internalname = "CVEFTEMT_" + sGXsfl_62_idx;
			}
			context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
			/* End function gxnrGrid_newrow */
		}

		/// <summary>
		/// The refresh entry point just runs the grid load in RF1V2.
		/// </summary>
		protected void Refresh( )
		{
			RF1V2( ) ;
		}

		/// <summary>
		/// Resets the grid to row 1 and runs E111V2 first. If that event sets a redirect or a user
		/// return, the query and render are skipped. Otherwise it opens the cursor with the filter
		/// values, copies each fetched record into the A… fields and derives the client full name.
		/// It then runs E221V2 for each row until the cursor ends or one page is filled, and
		/// finally renders through WB1V0.
		/// </summary>
		protected void RF1V2( )
		{
			// The page size is taken from subGrid_Recordsperpage before any rows are produced, so
			// the client and the loop use the same count.
			GridContainer.PageSize = subGrid_Recordsperpage( );
			wbStart = 62;
			nGXsfl_62_idx = 1;
			sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_62_idx), 4, 0)), 4, "0");
			edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_62_idx;
			edtavUpdate_Internalname = "vUPDATE_" + sGXsfl_62_idx;
			edtavCancelarfactura_Internalname = "vCANCELARFACTURA_" + sGXsfl_62_idx;
			edtavCerrarfactura_Internalname = "vCERRARFACTURA_" + sGXsfl_62_idx;
			edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_" + sGXsfl_62_idx;
			edtFacturasId_Internalname = "FACTURASID_" + sGXsfl_62_idx;
			edtSerieId_Internalname = "SERIEID_" + sGXsfl_62_idx;
			edtSerieFolioId_Internalname = "SERIEFOLIOID_" + sGXsfl_62_idx;
			cmbFacturasEstado_Internalname = "FACTURASESTADO_" + sGXsfl_62_idx;
			edtClienteId_Internalname = "CLIENTEID_" + sGXsfl_62_idx;
			edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_" + sGXsfl_62_idx;
			edtClienteRFC_Internalname = "CLIENTERFC_" + sGXsfl_62_idx;
			edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_" + sGXsfl_62_idx;
			edtCveFteMT_Internalname = "CVEFTEMT_" + sGXsfl_62_idx;
			/* Execute user event: E111V2 */
			E111V2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_62_idx;
				edtavUpdate_Internalname = "vUPDATE_" + sGXsfl_62_idx;
				edtavCancelarfactura_Internalname = "vCANCELARFACTURA_" + sGXsfl_62_idx;
				edtavCerrarfactura_Internalname = "vCERRARFACTURA_" + sGXsfl_62_idx;
				edtavImprimirfactura_Internalname = "vIMPRIMIRFACTURA_" + sGXsfl_62_idx;
				edtFacturasId_Internalname = "FACTURASID_" + sGXsfl_62_idx;
				edtSerieId_Internalname = "SERIEID_" + sGXsfl_62_idx;
				edtSerieFolioId_Internalname = "SERIEFOLIOID_" + sGXsfl_62_idx;
				cmbFacturasEstado_Internalname = "FACTURASESTADO_" + sGXsfl_62_idx;
				edtClienteId_Internalname = "CLIENTEID_" + sGXsfl_62_idx;
				edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_" + sGXsfl_62_idx;
				edtClienteRFC_Internalname = "CLIENTERFC_" + sGXsfl_62_idx;
				edtFacturasFechaImpresion_Internalname = "FACTURASFECHAIMPRESION_" + sGXsfl_62_idx;
				edtCveFteMT_Internalname = "CVEFTEMT_" + sGXsfl_62_idx;
				// dynParam passes the filter, attribute and sort values, each with a type code, to
				// the dynamic cursor before execute is called.
				pr_default.dynParam(0, new Object[]{ new Object[]{AV10FacturasEstado, AV7SerieId, AV8SerieFolioId, AV9ClienteNombreCompleto, A117FacturasEstado, A95SerieId, A96SerieFolioId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A17ClienteTipoPersona, A6ClienteRazonSocial, AV11OrderedBy, A1CveFteMT, AV5Context.gxTpr_Cveftemt}, new int[]{7, 7, 4, 7, 7, 7, 4, 7, 7, 7, 7, 7, 2, 7, 7} });
				// Trailing spaces are trimmed and the serie filter is padded with "%" to 15
				// characters for LIKE matching. For example, "AB" becomes "AB" followed by
				// thirteen "%" signs, and an empty filter becomes all "%".
				lV7SerieId = StringUtil.PadR( StringUtil.RTrim( AV7SerieId), 15, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7SerieId", AV7SerieId);
				// The client name filter gets the same treatment, padded with "%" to 100
				// characters.
				lV9ClienteNombreCompleto = StringUtil.PadR( StringUtil.RTrim( AV9ClienteNombreCompleto), 100, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ClienteNombreCompleto", AV9ClienteNombreCompleto);
				/* Using cursor H001V2 */
				pr_default.execute(0, new Object[] {AV5Context.gxTpr_Cveftemt, AV10FacturasEstado, lV7SerieId, AV8SerieFolioId, lV9ClienteNombreCompleto});
				// The loop stops at cursor status 101, which is also the value used for GRID_nEOF
				// below. When subGrid_Rows is 0 the page limit is not applied and every matching
				// record is read.
				nGXsfl_62_idx = 1;
				GRID_nEOF = 0;
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
				{
					// Each fetched column is copied from element 0 of its H001V2 buffer into the
					// matching A… field, which the row-load event and row rendering read.
					A1CveFteMT = H001V2_A1CveFteMT[0];
					A120FacturasFechaImpresion = H001V2_A120FacturasFechaImpresion[0];
					A7ClienteRFC = H001V2_A7ClienteRFC[0];
					A2ClienteId = H001V2_A2ClienteId[0];
					A117FacturasEstado = H001V2_A117FacturasEstado[0];
					A96SerieFolioId = H001V2_A96SerieFolioId[0];
					A95SerieId = H001V2_A95SerieId[0];
					A93FacturasId = H001V2_A93FacturasId[0];
					A6ClienteRazonSocial = H001V2_A6ClienteRazonSocial[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
					A17ClienteTipoPersona = H001V2_A17ClienteTipoPersona[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
					A5ClienteApellidoMaterno = H001V2_A5ClienteApellidoMaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
					A4ClienteApellidoPaterno = H001V2_A4ClienteApellidoPaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
					A3ClienteNombre = H001V2_A3ClienteNombre[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
					A7ClienteRFC = H001V2_A7ClienteRFC[0];
					A6ClienteRazonSocial = H001V2_A6ClienteRazonSocial[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
					A17ClienteTipoPersona = H001V2_A17ClienteTipoPersona[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
					A5ClienteApellidoMaterno = H001V2_A5ClienteApellidoMaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
					A4ClienteApellidoPaterno = H001V2_A4ClienteApellidoPaterno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
					A3ClienteNombre = H001V2_A3ClienteNombre[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
					// The full name depends on the person type. For "F" it is the trimmed first
					// name, paternal surname and maternal surname joined by single spaces, so "A
					// ", "B" and "C" give "A B C". For "M" it is the trimmed business name. Any
					// other type gives an empty string.
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre)+" "+StringUtil.Trim( A4ClienteApellidoPaterno)+" "+StringUtil.Trim( A5ClienteApellidoMaterno);
					}
					else
					{
						if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
						{
							A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
						}
						else
						{
							A23ClienteNombreCompleto = "";
						}
					}
					/* Execute user event: E221V2 */
					E221V2 ();
					pr_default.readNext(0);
				}
				// GRID_nEOF becomes 1 only when the cursor ran out of records, not when the loop
				// stopped because a page was full.
				GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				// The cursor is closed before the grid is rendered by WB1V0.
				wbEnd = 62;
				WB1V0( ) ;
			}
			/* End function RF1V2 */
		}

		/// <summary>
		/// Computes the page count as the record count divided by the page size, rounded up. For
		/// example, 25 records at 10 per page gives 2 plus 1, so 3 pages. 20 records divide evenly,
		/// so 2 pages.
		/// </summary>
		protected int subGrid_Pagecount( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/(decimal)(subGrid_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/(decimal)(subGrid_Recordsperpage( ))))+1);
		}
	}
}
