/*
 * Serves a web form for the "Recibo CFDI" record and builds its page markup, with a grid of
 * concept rows under the header fields. webExecute runs the request in a fixed order: it creates
 * the combo boxes on first use, then INITTRN reads and decrypts the first request parameter. That
 * parameter either sends the call to an AJAX handler and returns early, or the request goes on to
 * combo setup, form metadata and focus. After that a master page renders this form inside itself,
 * and for AJAX requests the reply is written as JSON or as a redirect. The drawing methods form a
 * chain: each opens HTML and calls the next, and the methods ending in "e" close that HTML in
 * reverse order. Fields prefixed A, Z and T001B hold record values and per-column query buffers.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.XMLSerialize;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using GeneXus.XML;
using System.Web.UI;
using System.Web;
using GeneXus.Art;
namespace GeneXus.Programs {
	public partial class recibocfdi : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// Builds a standalone page with its own context and loads the data stores into it. It
		/// marks itself as main and applies the K2B3 theme.
		/// </summary>
		public recibocfdi()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both stores are fetched by name from the context that the line above has just
			// loaded.
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Runs inside a caller's context, so it reuses the stores already in that context and
		/// marks itself as not main. No theme is set here, but INITTRN sets K2B3 again on every
		/// request.
		/// </summary>
		public recibocfdi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// Entry point for callers; it goes through executePrivate, which clears isStatic before
		/// starting the web cycle.
		/// </summary>
		public void execute()
		{
			executePrivate();
		}

		private void executePrivate()
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combos must exist before INITTRN runs, because INITTRN names them and adds their
		/// items.
		/// </summary>
		protected override void createObjects( )
		{
			cmbReciboFormaPago = new GXCombobox();
			cmbEdoRec = new GXCombobox();
		}

		/// <summary>
		/// Full request cycle. It does one-time setup, then parameter dispatch, then rendering
		/// through the master page, and always ends with cleanup, even after an error.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// A failed AJAX validation sets GxWebError to 1, and AJAX handler calls switch to call
			// mode. In either case no master page is rendered for this request.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// Loads the master page by class name and gives it a new context that shares this
				// request's handle, data stores and HttpContext. setDataArea(this,false) then
				// places this form inside it.
				MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute();
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// INITTRN resets wjLoc to empty, so a redirect target exists here only if
					// master page execution set one. With none, the queued JSON response is
					// written; otherwise headers are rendered, the redirect is issued and the
					// pending AJAX commands are sent.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Starts the page markup. If a redirect is pending, no form is drawn.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( );
				set_caption( ) ;
				/* Form start */
				wb_table1_2_1B46( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Last step of the closing chain; wb_table3_27_1B46e calls it with either value of wbgen.
		/// </summary>
		protected void wb_table1_2_1B46e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			return  ;
		}

		/// <summary>
		/// Opens the main table, its body, first row and cell, then goes on to the next level of
		/// the chain. The matching close tags are written in wb_table3_27_1B46e.
		/// </summary>
		protected void wb_table1_2_1B46( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table2_5_1B46( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the group fieldset, with the grpGroupdata internal name as its id and the legend
		/// "Recibo CFDI", then opens Table1 inside it.
		/// </summary>
		protected void wb_table2_5_1B46e( bool wbgen )
		{
			if ( wbgen )
			{
				ClassString = "Group";
				StyleString = "";
				context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
				context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">Recibo CFDI</legend>") ;
				wb_table3_27_1B46( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the fieldset first and then the cell, row, body and table of the main table. This
		/// is the reverse of the order in which wb_table1_2_1B46 and wb_table2_5_1B46e opened them.
		/// </summary>
		protected void wb_table3_27_1B46e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_1B46e( true) ;
			}
			else
			{
				wb_table1_2_1B46e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Table1 puts the message list in its first row, so validation messages appear above the
		/// fields, and then opens a second row for the next level.
		/// </summary>
		protected void wb_table3_27_1B46( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Error List InTable */
				ClassString = "ErrorViewer";
				StyleString = "";
				// Renders whatever is in context.GX_msglist using the list's current display mode,
				// styled with the ErrorViewer class.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table4_33_1B46( true) ;
			}
			return  ;
		}

		protected void INITENV( )
		{
			// Returns at once if an earlier step has recorded a web error.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the request parameters in order with GetNextPar. The first one, after decryption,
		/// picks the path: dynamic call, one of two lookup loads, AJAX event, new grid row, or a
		/// normal page request.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw value is kept because the normal-request branch puts it back after the
			// decrypted copy has been used to choose the path.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// Every AJAX branch checks the call before doing any work. On failure it sets
				// GxWebError to 1 and returns, and webExecute then skips rendering.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
			{
				A1CveFteMT = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_5( A1CveFteMT) ;
				return;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				A1CveFteMT = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				// The second parameter is parsed as a number with "." as the decimal point and
				// cast to long; for example "42" becomes 42.
				A419CveFteIng = (long)(NumberUtil.Val( GetNextPar( ), "."));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_7( A1CveFteMT, A419CveFteIng) ;
				return;
			}
			// The event branch does not return. It replaces gxfirstwebparm with the next parameter
			// and goes on through combo and form setup, unlike the other AJAX branches.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridrecibocfdi_conceptos") == 0 )
			{
				// A new-row request carries three values: the grid's row count, the row index as a
				// number and the same index as a string. They arrive in that order and go straight
				// to the row builder.
				nRC_Gridrecibocfdi_conceptos = (short)(NumberUtil.Val( GetNextPar( ), "."));
				nGXsfl_85_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
				sGXsfl_85_idx = GetNextPar( );
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxnrGridrecibocfdi_conceptos_newrow( nRC_Gridrecibocfdi_conceptos, nGXsfl_85_idx, sGXsfl_85_idx) ;
				return  ;
			}
			else
			{
				// Plain page requests are validated with false, not true, and then the undecrypted
				// first parameter is put back.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			cmbReciboFormaPago.Name = "RECIBOFORMAPAGO";
			cmbReciboFormaPago.WebTags = "";
			cmbReciboFormaPago.addItem("E", "Efectivo", 0);
			cmbReciboFormaPago.addItem("C", "Cheque", 0);
			cmbReciboFormaPago.addItem("T", "Tarjeta", 0);
			cmbReciboFormaPago.addItem("R", "Tarjeta de Crédito", 0);
			cmbReciboFormaPago.addItem("D", "Tarjeta de Débito", 0);
			cmbReciboFormaPago.addItem("O", "Oficio", 0);
			cmbReciboFormaPago.addItem("A", "American Express", 0);
			cmbReciboFormaPago.addItem("N", "Donativo", 0);
			cmbReciboFormaPago.addItem("S", "Donativo en Especie", 0);
			cmbReciboFormaPago.addItem("P", "Depósito", 0);
			cmbReciboFormaPago.addItem("V", "Convenio", 0);
			cmbReciboFormaPago.addItem("F", "Transferencia", 0);
			// A blank payment code, including one of only spaces since it is right-trimmed first,
			// is replaced with the combo item at index 1. The new value is sent to the client.
			if ( ( cmbReciboFormaPago.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A512ReciboFormaPago)) )
			{
				A512ReciboFormaPago = cmbReciboFormaPago.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512ReciboFormaPago", A512ReciboFormaPago);
			}
			cmbEdoRec.Name = "EDOREC";
			cmbEdoRec.WebTags = "";
			cmbEdoRec.addItem("C", "Cancelado", 0);
			cmbEdoRec.addItem("A", "Aplicado", 0);
			cmbEdoRec.addItem("N", "Nuevo", 0);
			cmbEdoRec.addItem("D", "Devuelto", 0);
			// Same defaulting rule for the state combo: a blank A529EdoRec takes the item at index
			// 1 and is sent back to the client.
			if ( ( cmbEdoRec.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A529EdoRec)) )
			{
				A529EdoRec = cmbEdoRec.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A529EdoRec", A529EdoRec);
			}
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
			Form.Meta.addItem("Description", "Recibo CFDI", 0) ;
			// Clears any redirect target, user return code and handled flag left from earlier, so
			// this request starts without them.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus goes to the CveFteMT edit field, and the client is told so through the
			// AJAX response.
			GX_FocusControl = edtCveFteMT_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetTheme( "K2B3");
		}

		/// <summary>
		/// Current row index of the concepts grid, kept both as a number and as the matching
		/// four-digit zero-padded string. Both start at the first row and are overwritten by
		/// new-row requests.
		/// </summary>
		private short nGXsfl_85_idx=1;
		private string sGXsfl_85_idx="0001";

		/// <summary>
		/// Nonzero once an AJAX call fails validation in INITTRN. INITENV and webExecute check it.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Row count received with a new-row request for the concepts grid.
		/// </summary>
		private short nRC_Gridrecibocfdi_conceptos ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A237CveCaja ;
		private short subGridrecibocfdi_conceptos_Backcolorstyle ;
		private short A910EjeEdoCta ;
		private short A911PerEdoCta ;
		private short subGridrecibocfdi_conceptos_Allowcollapsing ;
		private short subGridrecibocfdi_conceptos_Collapsed ;
		private short nBlankRcdCount62 ;
		private short nRcdExists_62 ;
		private short RcdFound62 ;
		private short nIsMod_62 ;
		private short nBlankRcdUsr62 ;
		private short Z237CveCaja ;
		private short nRcdDeleted_62 ;
		private short Z910EjeEdoCta ;
		private short Z911PerEdoCta ;
		private short GX_JID ;
		private short RcdFound46 ;
		private short Gx_BScreen ;
		private short subGridrecibocfdi_conceptos_Backstyle ;
		private short gxajaxcallmode ;
		private short wbTemp ;
		private int trnEnded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int edtCveFteMT_Enabled ;
		private int edtCveCaja_Enabled ;
		private int edtCveFecAsi_Enabled ;
		private int edtCveSerFol_Enabled ;
		private int edtCveFolio_Enabled ;
		private int A472ReciboFacturaCFDI ;
		private int edtReciboFacturaCFDI_Enabled ;
		private int edtCveCajero_Enabled ;
		private int A909CveDetFolio ;
		private int edtCveDetFolio_Enabled ;
		private int edtCveFteIng_Enabled ;
		private int edtDesFteIng_Enabled ;
		private int edtEjeEdoCta_Enabled ;
		private int edtPerEdoCta_Enabled ;
		private int edtReciboDetImpAntesDev_Enabled ;
		private int A913ReciboDetallePrincipal ;
		private int edtReciboDetallePrincipal_Enabled ;
		private int edtCanFteIng_Enabled ;
		private int fRowAdded ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int Z472ReciboFacturaCFDI ;
		private int GRIDRECIBOCFDI_CONCEPTOS_nFirstRecordOnPage ;
		private int Z909CveDetFolio ;
		private int Z913ReciboDetallePrincipal ;
		private int AnyError1 ;
		private int AnyError419 ;
		private int subGridrecibocfdi_conceptos_Backcolor ;
		private int subGridrecibocfdi_conceptos_Allbackcolor ;
		private int defedtCveDetFolio_Enabled ;
		private int idxLst ;
		private long A419CveFteIng ;
		private long A471CveFolio ;
		private long Z471CveFolio ;
		private long Z419CveFteIng ;
		private decimal A912ReciboDetImpAntesDev ;
		private decimal A914CanFteIng ;
		private decimal Z912ReciboDetImpAntesDev ;
		private decimal Z914CanFteIng ;
		private string sPrefix ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the first request parameter. INITTRN decrypts it to choose a path, and the normal
		/// path puts the saved raw value back.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Set from the request in both lookup-load branches and echoed to the client before the
		/// load handler runs.
		/// </summary>
		private string A1CveFteMT ;
		/// <summary>
		/// Payment-form code; it must match one of the single-letter item values added to
		/// cmbReciboFormaPago in INITTRN.
		/// </summary>
		private string A512ReciboFormaPago ;
		/// <summary>
		/// State code; it must match one of the item values added to cmbEdoRec (C, A, N or D).
		/// </summary>
		private string A529EdoRec ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Internal name of the control that gets initial focus. INITTRN sets it and sends it in
		/// the AJAX response.
		/// </summary>
		private string GX_FocusControl ;
		private string edtCveFteMT_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblockcveftemt_Internalname ;
		private string lblTextblockcveftemt_Jsonclick ;
		private string edtCveFteMT_Jsonclick ;
		private string lblTextblockcvecaja_Internalname ;
		private string lblTextblockcvecaja_Jsonclick ;
		private string edtCveCaja_Internalname ;
		private string edtCveCaja_Jsonclick ;
		private string lblTextblockcvefecasi_Internalname ;
		private string lblTextblockcvefecasi_Jsonclick ;
		private string edtCveFecAsi_Internalname ;
		private string edtCveFecAsi_Jsonclick ;
		private string lblTextblockcveserfol_Internalname ;
		private string lblTextblockcveserfol_Jsonclick ;
		private string A240CveSerFol ;
		private string edtCveSerFol_Internalname ;
		private string edtCveSerFol_Jsonclick ;
		private string lblTextblockcvefolio_Internalname ;
		private string lblTextblockcvefolio_Jsonclick ;
		private string edtCveFolio_Internalname ;
		private string edtCveFolio_Jsonclick ;
		private string lblTextblockrecibofacturacfdi_Internalname ;
		private string lblTextblockrecibofacturacfdi_Jsonclick ;
		private string edtReciboFacturaCFDI_Internalname ;
		private string edtReciboFacturaCFDI_Jsonclick ;
		private string lblTextblockcvecajero_Internalname ;
		private string lblTextblockcvecajero_Jsonclick ;
		private string A238CveCajero ;
		private string edtCveCajero_Internalname ;
		private string edtCveCajero_Jsonclick ;
		private string lblTextblockreciboformapago_Internalname ;
		private string lblTextblockreciboformapago_Jsonclick ;
		private string cmbReciboFormaPago_Internalname ;
		private string cmbReciboFormaPago_Jsonclick ;
		private string lblTextblockedorec_Internalname ;
		private string lblTextblockedorec_Jsonclick ;
		private string cmbEdoRec_Internalname ;
		private string cmbEdoRec_Jsonclick ;
		private string A421DesFteIng ;
		private string Gx_mode ;
		private string sMode62 ;
		private string edtCveDetFolio_Internalname ;
		private string tblTable3_Internalname ;
		private string lblTitleconceptos_Internalname ;
		private string lblTitleconceptos_Jsonclick ;
		private string tblTabletoolbar_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string Z1CveFteMT ;
		private string Z240CveSerFol ;
		private string Z238CveCajero ;
		private string Z512ReciboFormaPago ;
		private string Z529EdoRec ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtCveFteIng_Internalname ;
		private string edtDesFteIng_Internalname ;
		private string edtEjeEdoCta_Internalname ;
		private string edtPerEdoCta_Internalname ;
		private string edtReciboDetImpAntesDev_Internalname ;
		private string edtReciboDetallePrincipal_Internalname ;
		private string edtCanFteIng_Internalname ;
		private string sMode46 ;
		private string Z421DesFteIng ;
		private string subGridrecibocfdi_conceptos_Class ;
		private string subGridrecibocfdi_conceptos_Linesclass ;
		private string ROClassString ;
		private string edtCveDetFolio_Jsonclick ;
		private string edtCveFteIng_Jsonclick ;
		private string edtDesFteIng_Jsonclick ;
		private string edtEjeEdoCta_Jsonclick ;
		private string edtPerEdoCta_Jsonclick ;
		private string edtReciboDetImpAntesDev_Jsonclick ;
		private string edtReciboDetallePrincipal_Jsonclick ;
		private string edtCanFteIng_Jsonclick ;
		private string GXCCtl ;
		private string GXt_char10 ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char21 ;
		private string GXt_char20 ;
		private string subGridrecibocfdi_conceptos_Internalname ;
		private string GXt_char22 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char15 ;
		private string GXt_char16 ;
		private string GXt_char17 ;
		private string GXt_char18 ;
		private string GXt_char19 ;
		private DateTime A239CveFecAsi ;
		private DateTime Z239CveFecAsi ;
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool n913ReciboDetallePrincipal ;
		private bool n914CanFteIng ;
		private bool Gx_longc ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// Created anew on every non-AJAX-call request in webExecute and driven only from there.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		private GXWebGrid Gridrecibocfdi_conceptosContainer ;
		private GXWebRow Gridrecibocfdi_conceptosRow ;
		private GXWebColumn Gridrecibocfdi_conceptosColumn ;
		/// <summary>
		/// Both data stores are looked up by name in each constructor, so they come from whichever
		/// context the page runs in.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Both combos are created in createObjects and filled on every INITTRN pass. They must
		/// exist before INITTRN runs.
		/// </summary>
		private GXCombobox cmbReciboFormaPago ;
		private GXCombobox cmbEdoRec ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each T001B* array is named after a cursor and a field and is typed like that field. For
		/// example, CveCaja buffers are short, CveFecAsi buffers are DateTime and CveFolio buffers
		/// are long.
		/// </summary>
		private short[] T001B8_A237CveCaja ;
		private DateTime[] T001B8_A239CveFecAsi ;
		private string[] T001B8_A240CveSerFol ;
		private long[] T001B8_A471CveFolio ;
		private int[] T001B8_A472ReciboFacturaCFDI ;
		private string[] T001B8_A238CveCajero ;
		private string[] T001B8_A512ReciboFormaPago ;
		private string[] T001B8_A529EdoRec ;
		private string[] T001B8_A1CveFteMT ;
		/// <summary>
		/// T001B7, T001B9 and T001B26 each carry only the CveFteMT column.
		/// </summary>
		private string[] T001B7_A1CveFteMT ;
		private string[] T001B9_A1CveFteMT ;
		/// <summary>
		/// T001B10, T001B11, T001B12 and T001B17 each carry the same five columns: CveFteMT,
		/// CveCaja, CveFecAsi, CveSerFol and CveFolio.
		/// </summary>
		private string[] T001B10_A1CveFteMT ;
		private short[] T001B10_A237CveCaja ;
		private DateTime[] T001B10_A239CveFecAsi ;
		private string[] T001B10_A240CveSerFol ;
		private long[] T001B10_A471CveFolio ;
		/// <summary>
		/// T001B6, T001B8, T001B13 and T001B5 share one nine-column layout of the header fields,
		/// ending with CveFteMT.
		/// </summary>
		private short[] T001B6_A237CveCaja ;
		private DateTime[] T001B6_A239CveFecAsi ;
		private string[] T001B6_A240CveSerFol ;
		private long[] T001B6_A471CveFolio ;
		private int[] T001B6_A472ReciboFacturaCFDI ;
		private string[] T001B6_A238CveCajero ;
		private string[] T001B6_A512ReciboFormaPago ;
		private string[] T001B6_A529EdoRec ;
		private string[] T001B6_A1CveFteMT ;
		private string[] T001B11_A1CveFteMT ;
		private short[] T001B11_A237CveCaja ;
		private DateTime[] T001B11_A239CveFecAsi ;
		private string[] T001B11_A240CveSerFol ;
		private long[] T001B11_A471CveFolio ;
		private string[] T001B12_A1CveFteMT ;
		private short[] T001B12_A237CveCaja ;
		private DateTime[] T001B12_A239CveFecAsi ;
		private string[] T001B12_A240CveSerFol ;
		private long[] T001B12_A471CveFolio ;
		private short[] T001B13_A237CveCaja ;
		private DateTime[] T001B13_A239CveFecAsi ;
		private string[] T001B13_A240CveSerFol ;
		private long[] T001B13_A471CveFolio ;
		private int[] T001B13_A472ReciboFacturaCFDI ;
		private string[] T001B13_A238CveCajero ;
		private string[] T001B13_A512ReciboFormaPago ;
		private string[] T001B13_A529EdoRec ;
		private string[] T001B13_A1CveFteMT ;
		private string[] T001B17_A1CveFteMT ;
		private short[] T001B17_A237CveCaja ;
		private DateTime[] T001B17_A239CveFecAsi ;
		private string[] T001B17_A240CveSerFol ;
		private long[] T001B17_A471CveFolio ;
		/// <summary>
		/// T001B18 carries the detail-row columns and is the only detail buffer that also includes
		/// DesFteIng. Each of the 913 and 914 value arrays is paired with a bool array of the same
		/// number.
		/// </summary>
		private short[] T001B18_A237CveCaja ;
		private DateTime[] T001B18_A239CveFecAsi ;
		private string[] T001B18_A240CveSerFol ;
		private long[] T001B18_A471CveFolio ;
		private int[] T001B18_A909CveDetFolio ;
		private string[] T001B18_A421DesFteIng ;
		private short[] T001B18_A910EjeEdoCta ;
		private short[] T001B18_A911PerEdoCta ;
		private decimal[] T001B18_A912ReciboDetImpAntesDev ;
		private int[] T001B18_A913ReciboDetallePrincipal ;
		private bool[] T001B18_n913ReciboDetallePrincipal ;
		private decimal[] T001B18_A914CanFteIng ;
		private bool[] T001B18_n914CanFteIng ;
		private string[] T001B18_A1CveFteMT ;
		private long[] T001B18_A419CveFteIng ;
		/// <summary>
		/// T001B4, T001B19 and T001B24 carry only the DesFteIng column.
		/// </summary>
		private string[] T001B4_A421DesFteIng ;
		private string[] T001B19_A421DesFteIng ;
		/// <summary>
		/// T001B20 and T001B25 carry the five columns of T001B10 plus CveDetFolio.
		/// </summary>
		private string[] T001B20_A1CveFteMT ;
		private short[] T001B20_A237CveCaja ;
		private DateTime[] T001B20_A239CveFecAsi ;
		private string[] T001B20_A240CveSerFol ;
		private long[] T001B20_A471CveFolio ;
		private int[] T001B20_A909CveDetFolio ;
		/// <summary>
		/// T001B3 and T001B2 hold the same fourteen detail columns as T001B18, without DesFteIng.
		/// </summary>
		private short[] T001B3_A237CveCaja ;
		private DateTime[] T001B3_A239CveFecAsi ;
		private string[] T001B3_A240CveSerFol ;
		private long[] T001B3_A471CveFolio ;
		private int[] T001B3_A909CveDetFolio ;
		private short[] T001B3_A910EjeEdoCta ;
		private short[] T001B3_A911PerEdoCta ;
		private decimal[] T001B3_A912ReciboDetImpAntesDev ;
		private int[] T001B3_A913ReciboDetallePrincipal ;
		private bool[] T001B3_n913ReciboDetallePrincipal ;
		private decimal[] T001B3_A914CanFteIng ;
		private bool[] T001B3_n914CanFteIng ;
		private string[] T001B3_A1CveFteMT ;
		private long[] T001B3_A419CveFteIng ;
		private short[] T001B2_A237CveCaja ;
		private DateTime[] T001B2_A239CveFecAsi ;
		private string[] T001B2_A240CveSerFol ;
		private long[] T001B2_A471CveFolio ;
		private int[] T001B2_A909CveDetFolio ;
		private short[] T001B2_A910EjeEdoCta ;
		private short[] T001B2_A911PerEdoCta ;
		private decimal[] T001B2_A912ReciboDetImpAntesDev ;
		private int[] T001B2_A913ReciboDetallePrincipal ;
		private bool[] T001B2_n913ReciboDetallePrincipal ;
		private decimal[] T001B2_A914CanFteIng ;
		private bool[] T001B2_n914CanFteIng ;
		private string[] T001B2_A1CveFteMT ;
		private long[] T001B2_A419CveFteIng ;
		private string[] T001B24_A421DesFteIng ;
		private string[] T001B25_A1CveFteMT ;
		private short[] T001B25_A237CveCaja ;
		private DateTime[] T001B25_A239CveFecAsi ;
		private string[] T001B25_A240CveSerFol ;
		private long[] T001B25_A471CveFolio ;
		private int[] T001B25_A909CveDetFolio ;
		private string[] T001B26_A1CveFteMT ;
		/// <summary>
		/// T001B5 has the same nine columns, types and order as T001B6, T001B8 and T001B13.
		/// </summary>
		private short[] T001B5_A237CveCaja ;
		private DateTime[] T001B5_A239CveFecAsi ;
		private string[] T001B5_A240CveSerFol ;
		private long[] T001B5_A471CveFolio ;
		private int[] T001B5_A472ReciboFacturaCFDI ;
		private string[] T001B5_A238CveCajero ;
		private string[] T001B5_A512ReciboFormaPago ;
		private string[] T001B5_A529EdoRec ;
		private string[] T001B5_A1CveFteMT ;
	}

}
