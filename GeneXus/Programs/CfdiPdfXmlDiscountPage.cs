/*
 * Serves a web page for one stamped invoice and its linked discount invoice. The page shows the
 * document number, stamping date and time, UUID and certificate number, and offers PDF links. It
 * can write either invoice's XML to disk and redirect to a viewer, or store both invoices' PDF and
 * XML and email them. Six positional parameters (source key, invoice id, serie-folio text,
 * comment, discount invoice id, portal flag) arrive through execute, setparameters or the query
 * string, and come back on each post through the form action URL and hidden fields. A request runs
 * setup and the Start event, then any button event named in the posted _EventName field, then a
 * cursor read that feeds the Load event and the HTML table; all of these share the instance
 * fields, so a later step can overwrite what an earlier one set.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
namespace GeneXus.Programs {
/// <summary>
/// Marking the page with IRequiresSessionState gives it ASP.NET session access, which the Start
/// event needs to read the saved invoice parameters for some source keys.
/// </summary>
public class cfdipdfxmldescuento : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Entry-point constructor: it builds its own context and loads the data stores, and sets
	/// IsMain so that cleanup also closes the connections this instance opened.
	/// </summary>
	public cfdipdfxmldescuento( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetTheme("K2B3");
	}

	/// <summary>
	/// Constructor used when a caller supplies its context; IsMain stays false, so cleanup leaves
	/// the caller's connections open.
	/// </summary>
	public cfdipdfxmldescuento( IGxContext context )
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
	/// Programmatic entry that stores the six parameters in the same fields INITWEB fills from the
	/// URL, then runs the whole web cycle; the argument order must match the query-string order.
	/// </summary>
	public void execute( string aP0_CveFteMT ,
						 int aP1_FacturasId ,
						 string aP2_SerieFolioFactura ,
						 string aP3_Comentario ,
						 int aP4_FacturaDescuento ,
						 string aP5_PortalOpergob )
	{
		this.A1CveFteMT = aP0_CveFteMT;
		this.A93FacturasId = aP1_FacturasId;
		this.AV12SerieFolioFactura = aP2_SerieFolioFactura;
		this.AV6Comentario = aP3_Comentario;
		this.AV18FacturaDescuento = aP4_FacturaDescuento;
		this.AV30PortalOpergob = aP5_PortalOpergob;
		executePrivate();
	}

	void executePrivate( )
	{
		isStatic = false;
		webExecute();
	}

	protected override void createObjects( )
	{
	}

	/// <summary>
	/// Parses the query string only while nGotPars is 0; getresponse sets it to 1 so that wrapped
	/// calls keep the parameters setparameters stored.
	/// </summary>
	protected void INITWEB( )
	{
		initialize_properties( ) ;
		if ( nGotPars == 0 )
		{
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The first parameter is decrypted only to detect the two AJAX markers; the copy saved
			// just before decryption is what a plain request goes on to use.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// A failed AJAX validity check sets GxWebError and returns, and ExecuteStartEvent
				// and RenderHtmlContent then skip their work.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// A dynamic call hands the next parameter to dyncall and returns, so none of the
				// positional parsing below runs.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// In event mode the source key follows the event marker, so the next parameter
				// replaces the marker.
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// Plain requests take the value as it arrived, undoing the decryption attempt
				// above.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			if ( ! entryPointCalled )
			{
				// Positional order here (key, invoice id, serie-folio, comment, discount id,
				// portal flag) is the order GetSelfLink and the form action write, and every
				// parsed value is also pushed into the AJAX response.
				A1CveFteMT = gxfirstwebparm;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				// When the first parameter is the literal "viewer", the other five fields keep
				// whatever values they already held.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					// NumberUtil.Val reads the text with "." as decimal point, and the int cast
					// truncates, so "125" gives 125 and "12.7" gives 12.
					A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					AV12SerieFolioFactura = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12SerieFolioFactura", AV12SerieFolioFactura);
					AV6Comentario = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
					AV18FacturaDescuento = (int)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
					AV30PortalOpergob = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30PortalOpergob", AV30PortalOpergob);
				}
			}
		}
		context.SetTheme("K2B3");
	}

	public override void webExecute( )
	{
		// createObjects and initialize run before INITWEB so the form, writer, session and cursor
		// provider exist before any parameter or event touches them.
		if ( initialized == 0 )
		{
			createObjects();
			initialize();
		}
		INITWEB( ) ;
		if ( ! isAjaxCallMode( ) )
		{
			// A non-AJAX request is rendered through the master page, which gets this instance as
			// its data area and a fresh context that shares the handle, data stores and HTTP
			// context.
			MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpagefacturacion33", "GeneXus.Programs.masterpagefacturacion33", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
			MasterPageObj.setDataArea(this,false);
			MasterPageObj.webExecute();
			if ( context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
				}
				// With no pending redirect the buffered JSON is written; when a button event has
				// set wjLoc, headers are rendered and the client is redirected there instead.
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
					context.DispatchAjaxCommands();
				}
			}
		}
		// cleanup runs on every path out of webExecute, including AJAX calls that skipped
		// rendering.
		cleanup();
	}

	/// <summary>
	/// Returns 1 for AJAX calls and 0 otherwise; START382 runs only on a full request that had no
	/// parameter error.
	/// </summary>
	public override short ExecuteStartEvent( )
	{
		PrepareForm( ) ;
		gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
		if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
		{
			START382( ) ;
		}
		return gxajaxcallmode ;
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
	}

	/// <summary>
	/// Writes the page head, scripts and the opening body and form tags; smart devices get a longer
	/// list of script files than desktop browsers.
	/// </summary>
	public override void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		context.WriteHtmlText( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles( ) ;
		// When the page is wrapped (nGXWrapped is 1) the master page's styles are left out.
		if ( nGXWrapped != 1 )
		{
			MasterPageObj.master_styles();
		}
		if ( ! context.isSmartDevice( ) )
		{
			context.AddJavascriptSource("gxgral.js", "?58720");
			context.AddJavascriptSource("gxcfg.js", "?58720");
		}
		else
		{
			context.AddJavascriptSource("gxapiSD.js", "?58720");
			context.AddJavascriptSource("gxfxSD.js", "?58720");
			context.AddJavascriptSource("gxtypesSD.js", "?58720");
			context.AddJavascriptSource("gxpopupSD.js", "?58720");
			context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
			context.AddJavascriptSource("gxgridSD.js", "?58720");
			context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
			context.AddJavascriptSource("rijndaelSD.js", "?58720");
			context.AddJavascriptSource("gxgralSD.js", "?58720");
			context.AddJavascriptSource("gxcfg.js", "?58720");
		}
		context.AddJavascriptSource("calendar.js", "?58720");
		context.AddJavascriptSource("calendar-setup.js", "?58720");
		context.AddJavascriptSource("calendar-es.js", "?58720");
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.CloseHtmlHeader();
		FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
		context.WriteHtmlText( "<body") ;
		// The body starts at zero opacity.
		context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
		}
		context.WriteHtmlText( "\""+FormProcess+">") ;
		context.skipLines(1);
		// The form action repeats the six parameters in INITWEB's order, so a post rebuilds the
		// same state; e.g. key "X", invoice 10, "A45", empty comment, discount 11 and flag "S"
		// give the query "X,10,A45,,11,S".
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("cfdipdfxmldescuento.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV12SerieFolioFactura)) + "," + UrlEncode(StringUtil.RTrim(AV6Comentario)) + "," + UrlEncode("" +AV18FacturaDescuento) + "," + UrlEncode(StringUtil.RTrim(AV30PortalOpergob))+"\" class=\"Form\">") ;
		// Client script fills these three fields before a post, and HandleEvents reads them back
		// under exactly these names.
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
	}

	/// <summary>
	/// Writes the state carried to the next post: STRUP380 reads CVEFTEMT, FACTURASID,
	/// vSERIEFOLIOFACTURA, vFACTURADESCUENTO and vPORTALOPERGOB back by name, so a rename here must
	/// be matched there.
	/// </summary>
	public override void RenderHtmlCloseForm( )
	{
		GxWebStd.gx_hidden_field( context, "CVEFTEMT", StringUtil.RTrim( A1CveFteMT));
		// NToC pads to width 6 and LTrim drops the padding, so invoice 1234 is written as "1234".
		GxWebStd.gx_hidden_field( context, "FACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "vSERIEFOLIOFACTURA", StringUtil.RTrim( AV12SerieFolioFactura));
		GxWebStd.gx_hidden_field( context, "vFACTURADESCUENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18FacturaDescuento), 6, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "vPORTALOPERGOB", StringUtil.RTrim( AV30PortalOpergob));
		// The series values written here are the ones RefreshRecords loaded for this request; the
		// shown code does not read them back on a post.
		GxWebStd.gx_hidden_field( context, "SERIEID", StringUtil.RTrim( A95SerieId));
		GxWebStd.gx_hidden_field( context, "SERIEFOLIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "SERIEFOLIOFACTURA", StringUtil.RTrim( A114SerieFolioFactura));
		GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
		SendAjaxEncryptionKey();
		SendComponentObjects();
		SendServerCommands();
		SendState();
		context.WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
	}

	/// <summary>
	/// Draws the form only on a full, error-free request, the same condition ExecuteStartEvent uses
	/// for START382.
	/// </summary>
	public override void RenderHtmlContent( )
	{
		gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
		if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
		{
			RenderForm( ) ;
		}
	}

	public override void DispatchEvents( )
	{
		HandleEvents( ) ;
	}

	/// <summary>
	/// Returning false means an ENTER post only clears Rfr0gs in HandleEvents and runs no routine.
	/// </summary>
	public override bool HasEnterEvent( )
	{
		return false ;
	}

	public override String GetPgmname( )
	{
		return "CFDIPDFXMLDescuento" ;
	}

	public override String GetPgmdesc( )
	{
		return "CFDIPDFXMLDescuento" ;
	}

	public override GXWebForm GetForm( )
	{
		return Form ;
	}

	/// <summary>
	/// Builds the same URL as the form action; formatLink prefixes the page name, and UrlEncode(""
	/// + id) turns the integers into text before encoding.
	/// </summary>
	public override String GetSelfLink( )
	{
		return formatLink("cfdipdfxmldescuento.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV12SerieFolioFactura)) + "," + UrlEncode(StringUtil.RTrim(AV6Comentario)) + "," + UrlEncode("" +AV18FacturaDescuento) + "," + UrlEncode(StringUtil.RTrim(AV30PortalOpergob)) ;
	}

	/// <summary>
	/// Writes the page body once per request: wbLoad is false until wb_table1_3_382e sets it, and
	/// after that the table call gets false and writes nothing.
	/// </summary>
	protected void RenderWorkArea( )
	{
		if ( context.isAjaxRequest( ) )
		{
			// During AJAX requests output is disabled, so the HTML below is produced but not sent.
			disableOutput();
		}
		if ( ! wbLoad )
		{
			// In wrapped mode no master page writes the head and form tags, so they are written
			// here.
			if ( nGXWrapped == 1 )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
			}
			GxWebStd.gx_msg_list( context, "", (int)context.GX_msglist.DisplayMode, "", "", "", "false");
			context.WriteHtmlText( "<p>") ;
			wb_table1_3_382( true) ;
		}
		else
		{
			wb_table1_3_382( false) ;
		}
	}

	/// <summary>
	/// Closes the paragraph opened before the table and sets wbLoad, which stops a second render in
	/// the same request.
	/// </summary>
	protected void wb_table1_3_382e( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</p>") ;
		}
		wbLoad = true;
	}

	/// <summary>
	/// Resets render flags, the redirect target and the user-return flag before setup;
	/// RefreshRecords and HandleEvents both stop when wjLoc is set or nUserReturn is 1, so stale
	/// values would block them.
	/// </summary>
	protected void START382( )
	{
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
		Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
		Form.Meta.addItem("Description", "CFDIPDFXMLDescuento", 0) ;
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		wbErr = false;
		STRUP380( ) ;
	}

	/// <summary>
	/// Used by getresponse to run setup and then the posted event in that order.
	/// </summary>
	protected void StartAndDispatch( )
	{
		START382( ) ;
		HandleEvents( ) ;
	}

	/// <summary>
	/// Runs at most one button routine, and only on a POST with no redirect pending, no user return
	/// and no input error from STRUP380.
	/// </summary>
	protected void HandleEvents( )
	{
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
			{
				/* Read Web Panel buttons. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the name; e.g. "E'XML
					// IMPRESION'." gives type "E" and name "'XML IMPRESION'.".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are skipped entirely, including the handled mark below.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Only names ending in "." are dispatched; the dot is stripped before
							// the name is compared, leaving e.g. "'XML IMPRESION'".
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Start */
									OnStartEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'XML IMPRESION'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'Xml Impresion' */
									OnXmlPrintEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'XML DESCUENTO IMPRESION'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'XML Descuento impresion' */
									OnXmlDiscountPrintEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'REGRESAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'Regresar' */
									OnBackEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'ENVIAR CORREO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'Enviar correo' */
									OnSendMailEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Load */
									OnLoadEvent ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// ENTER clears Rfr0gs only when STRUP380 found no bad input.
									if ( ! wbErr )
									{
										Rfr0gs = false;
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
						}
						// Any event of a type other than "M" is marked handled, even one whose
						// name matched no branch.
						context.wbHandled = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Skips all output when a redirect is already pending, and checks again after Refresh before
	/// closing the form in wrapped mode.
	/// </summary>
	protected void RenderForm( )
	{
		if ( ! GxWebStd.gx_redirect( context) )
		{
			// Rfr0gs is set to true before each refresh; an ENTER post sets it to false.
			Rfr0gs = true;
			Refresh( ) ;
			if ( ! GxWebStd.gx_redirect( context) )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlCloseForm( ) ;
				}
			}
		}
	}

	/// <summary>
	/// Sets the initial focus to the document field once per instance; nDonePA keeps later calls
	/// from repeating it.
	/// </summary>
	protected void PrepareForm( )
	{
		if ( nDonePA == 0 )
		{
			GX_FocusControl = edtavDocumento_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			nDonePA = 1;
		}
	}

	protected void dynload_actions( )
	{
	}

	protected void Refresh( )
	{
		RefreshRecords( ) ;
	}

	/// <summary>
	/// Loads the invoice row for the current source key and invoice id, derives the serie-folio
	/// text, runs the Load event, then draws the work area; all of this is skipped while a redirect
	/// or user return is pending.
	/// </summary>
	protected void RefreshRecords( )
	{
		if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
		{
			/* Using cursor H00382 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
			// The cursor reports status 101 when no row is available; the break below means at
			// most one row is used, even if several match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A169FacturasHoraTimbrado = H00382_A169FacturasHoraTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
				A168FacturasFechaTimbrado = H00382_A168FacturasFechaTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
				A170FacturasXMLCadena = H00382_A170FacturasXMLCadena[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
				A167FacturasUUID = H00382_A167FacturasUUID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
				A96SerieFolioId = H00382_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A95SerieId = H00382_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
				// The serie-folio text is the trimmed series id followed by the folio number
				// without padding; e.g. series "A" and folio 45 give "A45".
				A114SerieFolioFactura = StringUtil.Trim( A95SerieId)+StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
				/* Execute user event: Load */
				OnLoadEvent ();
				break;
			}
			pr_default.close(0);
			// The work area is drawn even when no row matched; the fields then keep their values
			// from initialize or from earlier steps.
			RenderWorkArea( ) ;
		}
	}

	/// <summary>
	/// Setup before events: it disables the four display fields, runs Start, and on a POST reads
	/// the visible and hidden fields back, so the posted values replace what Start and the URL
	/// provided.
	/// </summary>
	protected void STRUP380( )
	{
		/* Before Start, stand alone formulas. */
		context.Gx_err = 0;
		edtavComentario_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavComentario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavComentario_Enabled), 5, 0)));
		edtavDocumento_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocumento_Enabled), 5, 0)));
		edtavFechahoratimbrado_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFechahoratimbrado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFechahoratimbrado_Enabled), 5, 0)));
		edtavCertificadosat_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCertificadosat_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCertificadosat_Enabled), 5, 0)));
		// wbGlbDoneStart is 0 only while the Start routine runs.
		context.wbGlbDoneStart = 0;
		/* Execute user event: Start */
		OnStartEvent ();
		context.wbGlbDoneStart = 1;
		if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
		{
			/* Read saved values. */
			AV7Documento = cgiGet( edtavDocumento_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7Documento", AV7Documento);
			AV8FechaHoraTimbrado = cgiGet( edtavFechahoratimbrado_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FechaHoraTimbrado", AV8FechaHoraTimbrado);
			// The UUID is taken from the posted field; RefreshRecords later replaces it with the
			// stored value if a row is found.
			A167FacturasUUID = cgiGet( edtFacturasUUID_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
			AV5CertificadoSAT = cgiGet( edtavCertificadosat_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5CertificadoSAT", AV5CertificadoSAT);
			// The cash-box number must lie between 0 and 9999; e.g. "12000" queues GXM_badnum,
			// moves focus to the field, sets wbErr (which blocks event dispatch) and resets the
			// value to 0.
			if ( ( context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCVECAJA");
				GX_FocusControl = edtavCvecaja_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV27CveCaja = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CveCaja), 4, 0)));
			}
			else
			{
				AV27CveCaja = (short)(context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ","));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CveCaja), 4, 0)));
			}
			// An invalid date queues GXM_faildate, sets wbErr and stores DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtavCvefecasi_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cve Fec Asi"}), 1, "vCVEFECASI");
				GX_FocusControl = edtavCvefecasi_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV28CveFecAsi = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28CveFecAsi", context.localUtil.Format(AV28CveFecAsi, "99/99/9999"));
			}
			else
			{
				AV28CveFecAsi = context.localUtil.CToD( cgiGet( edtavCvefecasi_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28CveFecAsi", context.localUtil.Format(AV28CveFecAsi, "99/99/9999"));
			}
			// The cashier key is uppercased on the server as well as by the field's client-side
			// blur handler.
			AV29CveCajero = StringUtil.Upper( cgiGet( edtavCvecajero_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29CveCajero", AV29CveCajero);
			/* Read saved values. */
			A1CveFteMT = cgiGet( "CVEFTEMT");
			A93FacturasId = (int)(context.localUtil.CToN( cgiGet( "FACTURASID"), ".", ","));
			AV12SerieFolioFactura = cgiGet( "vSERIEFOLIOFACTURA");
			AV18FacturaDescuento = (int)(context.localUtil.CToN( cgiGet( "vFACTURADESCUENTO"), ".", ","));
			AV30PortalOpergob = cgiGet( "vPORTALOPERGOB");
		}
		else
		{
			dynload_actions( ) ;
		}
	}

	protected void GXStart( )
	{
		/* Start event Subroutine */
		OnStartEvent ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Prepares per-request values: two preferences, both PDF links, the two XML file paths and XML
	/// texts, and for two source keys the cash session data; the cash fields are always hidden at
	/// the end.
	/// </summary>
	protected void OnStartEvent( )
	{
		/* Start Routine */
		AV20Ejercicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
		GXt_char3 = "COATL";
		GXt_char2 = "DIRMOCOATL";
		// First lookup, group "COATL" key "DIRMOCOATL": its fifth argument yields the base address
		// that OnBackEvent builds on.
		new localizapreferencia(context ).execute( ref  A1CveFteMT, ref  AV20Ejercicio, ref  GXt_char3, ref  GXt_char2, ref  AV21DIRMOCOATL, ref  AV22ValNumPref, ref  AV23ValOpcPref, ref  AV24ExistePref) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		GXt_char1 = "FACTURA";
		GXt_char4 = "DESCSEPAFA";
		// Second lookup, group "FACTURA" key "DESCSEPAFA": here the seventh argument yields the
		// flag, and "S" selects the separate-discount PDF format and mail renderer.
		new localizapreferencia(context ).execute( ref  A1CveFteMT, ref  AV20Ejercicio, ref  GXt_char1, ref  GXt_char4, ref  AV38ValTextPref, ref  AV22ValNumPref, ref  AV39DESCSEPAFA, ref  AV24ExistePref) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		// The "GUERRERO" key takes precedence over the preference flag, and every other case falls
		// back to the standard format page.
		if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
		{
			// The link uses A114SerieFolioFactura as it stands while Start runs; RefreshRecords
			// assigns that field later in the same request.
			imgPdf_Link = formatLink("arformatocfdi33gro.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
		}
		else if ( StringUtil.StrCmp(AV39DESCSEPAFA, "S") == 0 )
		{
			imgPdf_Link = formatLink("arformatocfdiseparadodesc33.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
		}
		else
		{
			imgPdf_Link = formatLink("arformatocfdi33.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
		}
		imgPdf_Tooltiptext = "Representación impresa de factura electrónica en formato PDF";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Tooltiptext", imgPdf_Tooltiptext);
		imgPdf_Linktarget = "_blank";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Linktarget", imgPdf_Linktarget);
		// The discount PDF link passes the discount invoice id, not the main invoice id, and has
		// no preference-flag branch.
		if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
		{
			imgPdfdescuento_Link = formatLink("arformatocfdidescuentosegresosgro.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +AV18FacturaDescuento) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdfdescuento_Internalname, "Link", imgPdfdescuento_Link);
		}
		else
		{
			imgPdfdescuento_Link = formatLink("arformatocfdi33descuentosegreso.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +AV18FacturaDescuento) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdfdescuento_Internalname, "Link", imgPdfdescuento_Link);
		}
		imgPdfdescuento_Tooltiptext = "Representación impresa de factura electrónica en formato PDF Descuento";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdfdescuento_Internalname, "Tooltiptext", imgPdfdescuento_Tooltiptext);
		imgPdfdescuento_Linktarget = "_blank";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdfdescuento_Internalname, "Linktarget", imgPdfdescuento_Linktarget);
		// The paths keep only the last path segment of the serie-folio; e.g. "A45" gives
		// "./certificados_llaves/XMLCFDI/A45_.xml" and
		// "./certificados_llaves/XMLCFDI/A45_Descuento.xml".
		AV10NombreArchivoXML = "./certificados_llaves/XMLCFDI/" + XmlFileBaseName( AV12SerieFolioFactura) + "_.xml";
		AV17NombreArchivoXMLDescuento = "./certificados_llaves/XMLCFDI/" + XmlFileBaseName( AV12SerieFolioFactura) + "_Descuento.xml";
		GXt_char4 = AV14XMLCadena;
		// GXt_char4 is reused as the out buffer for both calls, and its result is copied into the
		// matching field right after each call.
		new retornaxmlfactura(context ).execute(  A1CveFteMT,  A93FacturasId, out  GXt_char4) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		AV14XMLCadena = GXt_char4;
		GXt_char4 = AV16XMLCadenaDescuento;
		new retornaxmlfactura(context ).execute(  A1CveFteMT,  AV18FacturaDescuento, out  GXt_char4) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		AV16XMLCadenaDescuento = GXt_char4;
		// For the "MCOLON" and "DIFHGO" keys, the cash box, date and cashier come from the XML
		// saved in the session under "Parametros factura"; OnBackEvent needs them to build the
		// receipt page URL.
		if ( StringUtil.StrCmp(A1CveFteMT, "MCOLON") == 0 || StringUtil.StrCmp(A1CveFteMT, "DIFHGO") == 0 )
		{
			AV25GuardaParametrosFacturas.FromXml(AV26GuardaParametrosSesion.Get("Parametros factura"), "");
			AV27CveCaja = AV25GuardaParametrosFacturas.gxTpr_Cvecaja;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CveCaja), 4, 0)));
			AV28CveFecAsi = AV25GuardaParametrosFacturas.gxTpr_Cvefecasi;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28CveFecAsi", context.localUtil.Format(AV28CveFecAsi, "99/99/9999"));
			AV29CveCajero = AV25GuardaParametrosFacturas.gxTpr_Cvecajero;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29CveCajero", AV29CveCajero);
		}
		// The three cash fields are hidden for every key, but they are still rendered and posted,
		// which is how STRUP380 reads them back.
		edtavCvecaja_Visible = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvecaja_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvecaja_Visible), 5, 0)));
		edtavCvefecasi_Visible = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvefecasi_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvefecasi_Visible), 5, 0)));
		edtavCvecajero_Visible = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvecajero_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvecajero_Visible), 5, 0)));
	}

	/// <summary>
	/// Writes the invoice XML text read in Start to its file, then sets wjLoc so that webExecute
	/// redirects to the file viewer page with the file path twice.
	/// </summary>
	protected void OnXmlPrintEvent( )
	{
		/* 'Xml Impresion' Routine */
		AV13XML.Open(AV10NombreArchivoXML);
		AV13XML.WriteRawText(AV14XMLCadena);
		AV13XML.Close();
		// The path already starts with "./", so e.g. the message becomes
		// "././certificados_llaves/XMLCFDI/A45_.xml".
		Gx_msg = "./" + AV10NombreArchivoXML;
		AV15Archivo = StringUtil.Trim( AV12SerieFolioFactura) + "_.xml";
		context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV10NombreArchivoXML));
	}

	/// <summary>
	/// Same steps as the invoice XML event, using the discount file path and XML text.
	/// </summary>
	protected void OnXmlDiscountPrintEvent( )
	{
		/* 'XML Descuento impresion' Routine */
		AV13XML.Open(AV17NombreArchivoXMLDescuento);
		AV13XML.WriteRawText(AV16XMLCadenaDescuento);
		AV13XML.Close();
		Gx_msg = "./" + AV17NombreArchivoXMLDescuento;
		AV15Archivo = StringUtil.Trim( AV12SerieFolioFactura) + "_Descuento.xml";
		context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV17NombreArchivoXMLDescuento));
	}

	/// <summary>
	/// Picks the page to return to under the configured base address and sets it as the redirect
	/// target.
	/// </summary>
	protected void OnBackEvent( )
	{
		/* 'Regresar' Routine */
		if ( StringUtil.StrCmp(A1CveFteMT, "MCOLON") == 0 || StringUtil.StrCmp(A1CveFteMT, "DIFHGO") == 0 )
		{
			// For example key "MCOLON", box 3 and cashier "ABC" give the base plus
			// "/hwwreciboweb.aspx?MCOLON,3,", the date text, then ",ABC"; the box number is
			// trimmed from a width-4 string.
			AV19URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hwwreciboweb.aspx?" + A1CveFteMT + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV27CveCaja), 4, 0)) + "," + StringUtil.Trim( context.localUtil.DToC( AV28CveFecAsi, 2, "/")) + "," + StringUtil.Trim( AV29CveCajero);
		}
		else
		{
			if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
			{
				// For "GUERRERO" the portal flag "S" chooses the same page every other key uses;
				// any other flag value chooses the receipt page.
				if ( StringUtil.StrCmp(AV30PortalOpergob, "S") == 0 )
				{
					AV19URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hAGenerarCFDI.aspx?" + A1CveFteMT;
				}
				else
				{
					AV19URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hFacturaRecibocfdi.aspx?" + A1CveFteMT;
				}
			}
			else
			{
				AV19URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hAGenerarCFDI.aspx?" + A1CveFteMT;
			}
		}
		context.wjLoc = formatLink(AV19URL);
	}

	/// <summary>
	/// Emails both invoices in a fixed order: render and store the invoice PDF, write and store its
	/// XML, do the same for the discount invoice, send the mail, then open a notice window; each
	/// save step needs the file the step before it wrote.
	/// </summary>
	protected void OnSendMailEvent( )
	{
		/* 'Enviar correo' Routine */
		AV36NombreArchivoFacturaIngresos = "Factura_Ingresos_" + StringUtil.Trim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0));
		AV32NombreArchivoPDF = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV36NombreArchivoFacturaIngresos) + "_.pdf";
		// The renderer choice mirrors the PDF link choice in Start: "GUERRERO" first, then the
		// preference flag, then the standard renderer.
		if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
		{
			new rformatocfdi33emailgro(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV32NombreArchivoPDF) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		}
		else
		{
			if ( StringUtil.StrCmp(AV39DESCSEPAFA, "S") == 0 )
			{
				new rformatocfdiseparardescuento33email(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV32NombreArchivoPDF) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
			else
			{
				new rformatocfdi33email(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV32NombreArchivoPDF) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
		}
		// The PDF is stored only after the renderer has received the path it was given.
		new pguardapdfbasedatos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV32NombreArchivoPDF) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		// The XML path is rebuilt here, so the event does not depend on the value Start left in
		// the field.
		AV10NombreArchivoXML = "./certificados_llaves/XMLCFDI/" + XmlFileBaseName( AV12SerieFolioFactura) + "_.xml";
		/* Execute user subroutine: 'LEER CORREO FACTURA' */
		LoadEmailAndOpenXml ();
		if (returnInSub) return;
		new pguardaxmlbasedatos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV10NombreArchivoXML) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		// The discount invoice has no preference-flag branch and uses its own id in the file name;
		// e.g. 58 gives "Factura_Egresos_58_.pdf".
		AV31NombreArchivoFacturaEgresos = "Factura_Egresos_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0));
		AV33NombreArchivoPDFDescuento = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV31NombreArchivoFacturaEgresos) + "_.pdf";
		if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
		{
			new rformatocfdi33emailgro(context ).execute( ref  A1CveFteMT, ref  AV18FacturaDescuento, ref  AV33NombreArchivoPDFDescuento) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		}
		else
		{
			new rformatocfdi33email(context ).execute( ref  A1CveFteMT, ref  AV18FacturaDescuento, ref  AV33NombreArchivoPDFDescuento) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		}
		new pguardapdfbasedatos(context ).execute(  A1CveFteMT, ref  AV18FacturaDescuento, ref  AV33NombreArchivoPDFDescuento) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		AV17NombreArchivoXMLDescuento = "./certificados_llaves/XMLCFDI/" + XmlFileBaseName( AV12SerieFolioFactura) + "_Descuento.xml";
		/* Execute user subroutine: 'LEER CORREO FACTURA DESCUENTO' */
		OpenDiscountXml ();
		if (returnInSub) return;
		new pguardaxmlbasedatos(context ).execute(  A1CveFteMT, ref  AV18FacturaDescuento, ref  AV17NombreArchivoXMLDescuento) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		// Sending takes both invoice ids, after all four files have been written and stored.
		new penviarfacturaviamailegresos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV18FacturaDescuento) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		// The address comes from LoadEmailAndOpenXml; if no row matched it stays as before, which
		// is empty when it was never filled.
		Gx_msg = "Aviso - Se envió las facturas al correo "+StringUtil.Trim( AV35FacturasCorreoElectronico);
		// The notice page receives the type "I", a title, a button label and the message; the
		// window is 600 by 200 with autoresize on.
		AV37VentanaAviso.Url = formatLink("mensajeskipan.aspx") + "?" + UrlEncode(StringUtil.RTrim("I")) + "," + UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("Cerrar")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg));
		AV37VentanaAviso.SetReturnParms(new Object[] {"","Gx_msg"});
		AV37VentanaAviso.Position = 0;
		AV37VentanaAviso.Height = 200;
		AV37VentanaAviso.Width = 600;
		AV37VentanaAviso.Autoresize = 1;
		context.NewWindow(AV37VentanaAviso);
	}

	/// <summary>
	/// Reads the customer email address for the current invoice, then writes the invoice XML file
	/// and points wjLoc at the file viewer.
	/// </summary>
	protected void LoadEmailAndOpenXml( )
	{
		/* 'LEER CORREO FACTURA' Routine */
		/* Using cursor H00383 */
		pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
		// Only the first matching row is read; the cursor is closed either way.
		while ( (pr_default.getStatus(1) != 101) )
		{
			A171FacturasCorreoElectronico = H00383_A171FacturasCorreoElectronico[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
			AV35FacturasCorreoElectronico = A171FacturasCorreoElectronico;
			break;
		}
		pr_default.close(1);
		AV13XML.Open(AV10NombreArchivoXML);
		AV13XML.WriteRawText(AV14XMLCadena);
		AV13XML.Close();
		Gx_msg = "./" + AV10NombreArchivoXML;
		AV15Archivo = StringUtil.Trim( AV12SerieFolioFactura) + "_.xml";
		context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV10NombreArchivoXML));
	}

	/// <summary>
	/// Writes the discount XML file and points wjLoc at the file viewer; it reads no email, so the
	/// notice message always shows the main invoice's address.
	/// </summary>
	protected void OpenDiscountXml( )
	{
		/* 'LEER CORREO FACTURA DESCUENTO' Routine */
		AV13XML.Open(AV17NombreArchivoXMLDescuento);
		AV13XML.WriteRawText(AV16XMLCadenaDescuento);
		AV13XML.Close();
		Gx_msg = "./" + AV17NombreArchivoXMLDescuento;
		AV15Archivo = StringUtil.Trim( AV12SerieFolioFactura) + "_Descuento.xml";
		context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV17NombreArchivoXMLDescuento));
	}

	protected void nextLoad( )
	{
	}

	/// <summary>
	/// Returns the trimmed text after the last slash or backslash; e.g. "A/45" gives "45",
	/// "C:\x\F9" gives "F9", and "A45" gives "A45" because both searches return -1 and Substring
	/// starts at 0.
	/// </summary>
	private static string XmlFileBaseName( string serieFolio )
	{
		string name = StringUtil.Trim( serieFolio);
		int idx = Math.Max( name.LastIndexOf('/'), name.LastIndexOf('\\'));
		return name.Substring( idx + 1);
	}

	/// <summary>
	/// Fills the display fields from the row RefreshRecords loaded: document, stamping date and
	/// time, and the certificate number cut out of the stored XML.
	/// </summary>
	protected void OnLoadEvent( )
	{
		/* Load Routine */
		AV7Documento = A114SerieFolioFactura;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7Documento", AV7Documento);
		// The date is formatted "99/99/9999" and joined to the trimmed time with one space.
		AV8FechaHoraTimbrado = context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999")+" "+StringUtil.Trim( A169FacturasHoraTimbrado);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FechaHoraTimbrado", AV8FechaHoraTimbrado);
		// StringSearch gives the 1-based start of the attribute text, and 18 is the length of the
		// searched text; e.g. a match at 100 makes the value start at 118, and 20 characters are
		// taken from there.
		AV9N_CertificadoSAT = (short)(StringUtil.StringSearch( A170FacturasXMLCadena, "noCertificadoSAT=\"", 1)+18);
		AV5CertificadoSAT = StringUtil.Substring( A170FacturasXMLCadena, AV9N_CertificadoSAT, 20);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5CertificadoSAT", AV5CertificadoSAT);
	}

	/// <summary>
	/// Draws the single table of the page: display fields, XML buttons, PDF links and the mail
	/// button in the first row, and the hidden cash fields and the return button in the second;
	/// with false it only calls the closing step.
	/// </summary>
	protected void wb_table1_3_382( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
			/* Table start */
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			// Each value is also pushed into the AJAX response before its field is drawn, so an
			// AJAX reply carries the same values.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
			ClassString = "Attribute";
			StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
			GxWebStd.gx_single_line_edit( context, edtavComentario_Internalname, StringUtil.RTrim( AV6Comentario), StringUtil.RTrim( context.localUtil.Format( AV6Comentario, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtavComentario_Jsonclick, 0, ClassString, StyleString, "", 1, edtavComentario_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7Documento", AV7Documento);
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
			GxWebStd.gx_single_line_edit( context, edtavDocumento_Internalname, StringUtil.RTrim( AV7Documento), StringUtil.RTrim( context.localUtil.Format( AV7Documento, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(8);\"", "", "", "", "", edtavDocumento_Jsonclick, 0, ClassString, StyleString, "", 1, edtavDocumento_Enabled, 0, 30, "chr", 1, "row", 30, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FechaHoraTimbrado", AV8FechaHoraTimbrado);
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
			GxWebStd.gx_single_line_edit( context, edtavFechahoratimbrado_Internalname, StringUtil.RTrim( AV8FechaHoraTimbrado), StringUtil.RTrim( context.localUtil.Format( AV8FechaHoraTimbrado, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(10);\"", "", "", "", "", edtavFechahoratimbrado_Jsonclick, 0, ClassString, StyleString, "", 1, edtavFechahoratimbrado_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
			ClassString = "Attribute";
			StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
			// The UUID field is drawn with a fixed enabled value of 0 rather than a flag field.
			GxWebStd.gx_single_line_edit( context, edtFacturasUUID_Internalname, StringUtil.RTrim( A167FacturasUUID), StringUtil.RTrim( context.localUtil.Format( A167FacturasUUID, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtFacturasUUID_Jsonclick, 0, ClassString, StyleString, "", 1, 0, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5CertificadoSAT", AV5CertificadoSAT);
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
			GxWebStd.gx_single_line_edit( context, edtavCertificadosat_Internalname, StringUtil.RTrim( AV5CertificadoSAT), StringUtil.RTrim( context.localUtil.Format( AV5CertificadoSAT, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(14);\"", "", "", "", "", edtavCertificadosat_Jsonclick, 0, ClassString, StyleString, "", 1, edtavCertificadosat_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "&nbsp;") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
			ClassString = "Button_StandardBig";
			StyleString = "";
			// The event strings on the buttons, such as "E'XML IMPRESION'.", are what HandleEvents
			// parses out of _EventName, so their text must match the names it compares.
			GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Xml Impresion", bttButton1_Jsonclick, 5, "Xml Impresion", "", StyleString, ClassString, 1, 1, "standard", "E\\'XML IMPRESION\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
			ClassString = "Button_StandardBig";
			StyleString = "";
			GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "XML Descuento impresion", bttButton2_Jsonclick, 5, "XML Descuento impresion", "", StyleString, ClassString, 1, 1, "standard", "E\\'XML DESCUENTO IMPRESION\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "Image";
			StyleString = "";
			// Both PDF images use the same picture and differ only in link and tooltip, which
			// OnStartEvent sets.
			GxWebStd.gx_bitmap( context, imgPdf_Internalname, context.GetImagePath( "38ca36fa-7ba9-43a9-b2ef-f7fca3709e5d", "", "K2B3"), imgPdf_Link, imgPdf_Linktarget, "", "K2B3", 1, 1, "", imgPdf_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgPdfdescuento_Internalname, context.GetImagePath( "38ca36fa-7ba9-43a9-b2ef-f7fca3709e5d", "", "K2B3"), imgPdfdescuento_Link, imgPdfdescuento_Linktarget, "", "K2B3", 1, 1, "", imgPdfdescuento_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\"width:3px\">") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
			ClassString = "Button_StandardBig";
			StyleString = "";
			GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", "Enviar correo", bttButton4_Jsonclick, 5, "Enviar correo", "", StyleString, ClassString, 1, 1, "standard", "E\\'ENVIAR CORREO\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CveCaja), 4, 0)));
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "";
			// The cash box is shown with the "ZZ9" picture, while STRUP380 accepts values up to
			// 9999.
			GxWebStd.gx_single_line_edit( context, edtavCvecaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CveCaja), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27CveCaja), "ZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(27);\"", "", "", "", "", edtavCvecaja_Jsonclick, 0, ClassString, StyleString, "", edtavCvecaja_Visible, 1, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_CFDIPDFXMLDescuento.htm");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28CveFecAsi", context.localUtil.Format(AV28CveFecAsi, "99/99/9999"));
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "";
			context.WriteHtmlText( "<div id=\""+edtavCvefecasi_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
			GxWebStd.gx_single_line_edit( context, edtavCvefecasi_Internalname, context.localUtil.Format(AV28CveFecAsi, "99/99/9999"), context.localUtil.Format( AV28CveFecAsi, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(28);\"", "", "", "", "", edtavCvefecasi_Jsonclick, 0, ClassString, StyleString, "", edtavCvefecasi_Visible, 1, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_CFDIPDFXMLDescuento.htm");
			// The calendar trigger is hidden whenever the date field is hidden.
			GxWebStd.gx_bitmap( context, edtavCvefecasi_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtavCvefecasi_Visible==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlTextNl( "</div>") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29CveCajero", AV29CveCajero);
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "";
			GxWebStd.gx_single_line_edit( context, edtavCvecajero_Internalname, StringUtil.RTrim( AV29CveCajero), StringUtil.RTrim( context.localUtil.Format( AV29CveCajero, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(29);\"", "", "", "", "", edtavCvecajero_Jsonclick, 0, ClassString, StyleString, "", edtavCvecajero_Visible, 1, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
			ClassString = "Button_StandardBig";
			StyleString = "";
			GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Regresar", bttButton3_Jsonclick, 5, "Regresar", "", StyleString, ClassString, 1, 1, "standard", "E\\'REGRESAR\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXMLDescuento.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table1_3_382e( true) ;
		}
		else
		{
			wb_table1_3_382e( false) ;
		}
	}

	/// <summary>
	/// Wrapped-call entry: it creates and initializes the objects first, then stores the six
	/// parameters in execute's order.
	/// </summary>
	public override void setparameters( Object[] obj )
	{
		createObjects();
		initialize();
		A1CveFteMT = (string)getParm(obj,0);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
		A93FacturasId = Convert.ToInt32(getParm(obj,1));
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
		AV12SerieFolioFactura = (string)getParm(obj,2);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12SerieFolioFactura", AV12SerieFolioFactura);
		AV6Comentario = (string)getParm(obj,3);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
		AV18FacturaDescuento = Convert.ToInt32(getParm(obj,4));
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18FacturaDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18FacturaDescuento), 6, 0)));
		AV30PortalOpergob = (string)getParm(obj,5);
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30PortalOpergob", AV30PortalOpergob);
	}

	/// <summary>
	/// Renders this page inside another response: it swaps in a local message list, marks the
	/// output as wrapped, runs form preparation, setup, events and rendering, then restores the
	/// caller's message list; the HTML goes to the context, so the return value is empty.
	/// </summary>
	public override String getresponse( String sGXDynURL )
	{
		initialize_properties( ) ;
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		sDynURL = sGXDynURL;
		nGotPars = 1;
		nGXWrapped = 1;
		context.SetWrapped(true);
		PrepareForm( ) ;
		StartAndDispatch( ) ;
		RenderForm( ) ;
		cleanup();
		context.SetWrapped(false);
		context.GX_msglist = BackMsgLst;
		return "";
	}

	public void responsestatic( string sGXDynURL )
	{
	}

	/// <summary>
	/// Adds the calendar and theme style sheets, then each script in Form.Jscriptsrc.
	/// </summary>
	protected void define_styles( )
	{
		AddStyleSheetFile("calendar-system.css", "?75080");
		AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
		idxLst = 1;
		// Jscriptsrc is indexed from 1 up to Count inclusive.
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16312741");
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Added after the form closes, so the page script loads after the hidden fields.
	/// </summary>
	protected void include_jscripts( )
	{
		context.AddJavascriptSource("messages.spa.js", "?58720");
		context.AddJavascriptSource("cfdipdfxmldescuento.js", "?16312742");
	}

	/// <summary>
	/// These internal names are the posted field names STRUP380 reads with cgiGet, so they must not
	/// change on only one side.
	/// </summary>
	protected void init_default_properties( )
	{
		edtavComentario_Internalname = "vCOMENTARIO";
		edtavDocumento_Internalname = "vDOCUMENTO";
		edtavFechahoratimbrado_Internalname = "vFECHAHORATIMBRADO";
		edtFacturasUUID_Internalname = "FACTURASUUID";
		edtavCertificadosat_Internalname = "vCERTIFICADOSAT";
		bttButton1_Internalname = "BUTTON1";
		bttButton2_Internalname = "BUTTON2";
		imgPdf_Internalname = "PDF";
		imgPdfdescuento_Internalname = "PDFDESCUENTO";
		bttButton4_Internalname = "BUTTON4";
		edtavCvecaja_Internalname = "vCVECAJA";
		edtavCvefecasi_Internalname = "vCVEFECASI";
		edtavCvecajero_Internalname = "vCVECAJERO";
		bttButton3_Internalname = "BUTTON3";
		tblTable1_Internalname = "TABLE1";
		Form.Internalname = "FORM";
	}

	/// <summary>
	/// Resets display properties for every request; the enabled flags set to 1 here are set back to
	/// 0 by STRUP380 before drawing.
	/// </summary>
	public override void initialize_properties( )
	{
		init_default_properties( ) ;
		edtavCvecajero_Jsonclick = "";
		edtavCvefecasi_Jsonclick = "";
		edtavCvecaja_Jsonclick = "";
		imgPdfdescuento_Linktarget = "";
		imgPdfdescuento_Link = "";
		imgPdf_Linktarget = "";
		imgPdf_Link = "";
		edtavCertificadosat_Jsonclick = "";
		edtavCertificadosat_Enabled = 1;
		edtFacturasUUID_Jsonclick = "";
		edtavFechahoratimbrado_Jsonclick = "";
		edtavFechahoratimbrado_Enabled = 1;
		edtavDocumento_Jsonclick = "";
		edtavDocumento_Enabled = 1;
		edtavComentario_Jsonclick = "";
		edtavComentario_Enabled = 0;
		edtavCvecajero_Visible = 1;
		edtavCvefecasi_Visible = 1;
		edtavCvecaja_Visible = 1;
		imgPdfdescuento_Tooltiptext = "";
		imgPdf_Tooltiptext = "";
		Form.Headerrawhtml = "";
		Form.Background = "";
		Form.Backcolor = 16777215;
		Form.Caption = "CFDIPDFXMLDescuento";
	}

	/// <summary>
	/// Flushes output first; connections are closed only by the instance that created its own
	/// context.
	/// </summary>
	protected void cleanup( )
	{
		flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Creates all objects and empty defaults, including the writer rooted at the physical path,
	/// the session wrapper and the cursor provider.
	/// </summary>
	public override void initialize( )
	{
		wcpOA1CveFteMT = "";
		wcpOAV12SerieFolioFactura = "";
		wcpOAV6Comentario = "";
		wcpOAV30PortalOpergob = "";
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		sDynURL = "";
		FormProcess = "";
		A95SerieId = "";
		A114SerieFolioFactura = "";
		GX_FocusControl = "";
		Form = new GXWebForm();
		sPrefix = "";
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		scmdbuf = "";
		// Single-element buffers: the provider fills element 0 on each fetch, and RefreshRecords
		// and LoadEmailAndOpenXml read that element.
		H00382_A1CveFteMT = new string[] {""} ;
		H00382_A93FacturasId = new int[1] ;
		H00382_A169FacturasHoraTimbrado = new string[] {""} ;
		H00382_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
		H00382_A170FacturasXMLCadena = new string[] {""} ;
		H00382_A167FacturasUUID = new string[] {""} ;
		H00382_A96SerieFolioId = new long[1] ;
		H00382_A95SerieId = new string[] {""} ;
		A169FacturasHoraTimbrado = "";
		A168FacturasFechaTimbrado = DateTime.MinValue;
		A170FacturasXMLCadena = "";
		A167FacturasUUID = "";
		AV7Documento = "";
		AV8FechaHoraTimbrado = "";
		AV5CertificadoSAT = "";
		AV28CveFecAsi = DateTime.MinValue;
		AV29CveCajero = "";
		AV21DIRMOCOATL = "";
		AV23ValOpcPref = "";
		AV24ExistePref = "";
		GXt_char1 = "";
		AV38ValTextPref = "";
		AV39DESCSEPAFA = "";
		AV10NombreArchivoXML = "";
		AV17NombreArchivoXMLDescuento = "";
		AV14XMLCadena = "";
		AV16XMLCadenaDescuento = "";
		AV25GuardaParametrosFacturas = new SdtGuardaParametrosFacturas(context);
		AV26GuardaParametrosSesion = new GxWebSession( context);
		AV13XML = new GXXMLWriter(context.GetPhysicalPath());
		Gx_msg = "";
		AV15Archivo = "";
		AV19URL = "";
		AV36NombreArchivoFacturaIngresos = "";
		AV32NombreArchivoPDF = "";
		AV31NombreArchivoFacturaEgresos = "";
		AV33NombreArchivoPDFDescuento = "";
		AV35FacturasCorreoElectronico = "";
		AV37VentanaAviso = new GXWindow();
		H00383_A1CveFteMT = new string[] {""} ;
		H00383_A93FacturasId = new int[1] ;
		H00383_A171FacturasCorreoElectronico = new string[] {""} ;
		A171FacturasCorreoElectronico = "";
		sStyleString = "";
		ClassString = "";
		StyleString = "";
		TempTags = "";
		bttButton1_Jsonclick = "";
		bttButton2_Jsonclick = "";
		bttButton4_Jsonclick = "";
		GXt_char3 = "";
		GXt_char2 = "";
		GXt_char4 = "";
		bttButton3_Jsonclick = "";
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		// Cursor 0 is bound to the invoice buffers and cursor 1 to the email buffers; the buffer
		// order inside each inner list must follow the column order that
		// cfdipdfxmldescuento__default gives those cursors.
		pr_default = new DataStoreProvider(context, new GeneXus.Programs.cfdipdfxmldescuento__default(),
			new Object[][] {
				new Object[] {
				H00382_A1CveFteMT, H00382_A93FacturasId, H00382_A169FacturasHoraTimbrado, H00382_A168FacturasFechaTimbrado, H00382_A170FacturasXMLCadena, H00382_A167FacturasUUID, H00382_A96SerieFolioId, H00382_A95SerieId
				}
				, new Object[] {
				H00383_A1CveFteMT, H00383_A93FacturasId, H00383_A171FacturasCorreoElectronico
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
		// The display fields start disabled; initialize_properties enables them again, and
		// STRUP380 disables them before rendering.
		edtavComentario_Enabled = 0;
		edtavDocumento_Enabled = 0;
		edtavFechahoratimbrado_Enabled = 0;
		edtavCertificadosat_Enabled = 0;
	}

	/// <summary>
	/// Set to 1 by getresponse so INITWEB does not reparse the URL.
	/// </summary>
	private short nGotPars ;
	private short GxWebError ;
	private short initialized ;
	private short gxajaxcallmode ;
	private short wbEnd ;
	private short wbStart ;
	private short nDonePA ;
	private short AV27CveCaja ;
	private short AV20Ejercicio ;
	private short AV9N_CertificadoSAT ;
	/// <summary>
	/// 1 while the page is rendered through getresponse; it decides whether this page writes its
	/// own head and form tags.
	/// </summary>
	private short nGXWrapped ;
	private int A93FacturasId ;
	/// <summary>
	/// Id of the linked discount invoice; it selects the discount XML, PDF and file names.
	/// </summary>
	private int AV18FacturaDescuento ;
	private int wcpOA93FacturasId ;
	private int wcpOAV18FacturaDescuento ;
	private int edtavComentario_Enabled ;
	private int edtavDocumento_Enabled ;
	private int edtavFechahoratimbrado_Enabled ;
	private int edtavCertificadosat_Enabled ;
	private int edtavCvecaja_Visible ;
	private int edtavCvefecasi_Visible ;
	private int edtavCvecajero_Visible ;
	private int idxLst ;
	private long A96SerieFolioId ;
	private decimal AV22ValNumPref ;
	private string A1CveFteMT ;
	private string AV12SerieFolioFactura ;
	private string AV6Comentario ;
	private string AV30PortalOpergob ;
	private string wcpOA1CveFteMT ;
	private string wcpOAV12SerieFolioFactura ;
	private string wcpOAV6Comentario ;
	private string wcpOAV30PortalOpergob ;
	private string gxfirstwebparm ;
	private string gxfirstwebparm_bkp ;
	private string sDynURL ;
	private string FormProcess ;
	private string A95SerieId ;
	/// <summary>
	/// Serie-folio text derived in RefreshRecords from series id and folio; it is empty until a row
	/// is read.
	/// </summary>
	private string A114SerieFolioFactura ;
	private string GX_FocusControl ;
	private string sPrefix ;
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	private string edtavDocumento_Internalname ;
	private string scmdbuf ;
	private string A169FacturasHoraTimbrado ;
	private string A167FacturasUUID ;
	private string edtavComentario_Internalname ;
	private string edtavFechahoratimbrado_Internalname ;
	private string edtavCertificadosat_Internalname ;
	private string AV7Documento ;
	private string AV8FechaHoraTimbrado ;
	private string edtFacturasUUID_Internalname ;
	private string AV5CertificadoSAT ;
	private string edtavCvecaja_Internalname ;
	private string edtavCvefecasi_Internalname ;
	private string AV29CveCajero ;
	private string edtavCvecajero_Internalname ;
	/// <summary>
	/// Base address from the first preference lookup; OnBackEvent prefixes it to every return URL.
	/// </summary>
	private string AV21DIRMOCOATL ;
	private string AV23ValOpcPref ;
	private string AV24ExistePref ;
	private string GXt_char1 ;
	private string AV38ValTextPref ;
	/// <summary>
	/// Preference flag; "S" selects the separate-discount PDF format and mail renderer for the main
	/// invoice.
	/// </summary>
	private string AV39DESCSEPAFA ;
	private string imgPdf_Link ;
	private string imgPdf_Internalname ;
	private string imgPdf_Tooltiptext ;
	private string imgPdf_Linktarget ;
	private string imgPdfdescuento_Link ;
	private string imgPdfdescuento_Internalname ;
	private string imgPdfdescuento_Tooltiptext ;
	private string imgPdfdescuento_Linktarget ;
	private string AV10NombreArchivoXML ;
	private string AV17NombreArchivoXMLDescuento ;
	private string Gx_msg ;
	private string AV15Archivo ;
	private string AV36NombreArchivoFacturaIngresos ;
	private string AV32NombreArchivoPDF ;
	private string AV31NombreArchivoFacturaEgresos ;
	private string AV33NombreArchivoPDFDescuento ;
	private string AV35FacturasCorreoElectronico ;
	private string A171FacturasCorreoElectronico ;
	private string sStyleString ;
	private string tblTable1_Internalname ;
	private string ClassString ;
	private string StyleString ;
	private string edtavComentario_Jsonclick ;
	private string TempTags ;
	private string edtavDocumento_Jsonclick ;
	private string edtavFechahoratimbrado_Jsonclick ;
	private string edtFacturasUUID_Jsonclick ;
	private string edtavCertificadosat_Jsonclick ;
	private string bttButton1_Internalname ;
	private string bttButton1_Jsonclick ;
	private string bttButton2_Internalname ;
	private string bttButton2_Jsonclick ;
	private string bttButton4_Internalname ;
	private string bttButton4_Jsonclick ;
	private string edtavCvecaja_Jsonclick ;
	private string GXt_char3 ;
	private string edtavCvefecasi_Jsonclick ;
	private string GXt_char2 ;
	private string GXt_char4 ;
	private string edtavCvecajero_Jsonclick ;
	private string bttButton3_Internalname ;
	private string bttButton3_Jsonclick ;
	private DateTime A168FacturasFechaTimbrado ;
	private DateTime AV28CveFecAsi ;
	private bool entryPointCalled ;
	/// <summary>
	/// True once the table has been drawn in this request.
	/// </summary>
	private bool wbLoad ;
	private bool Rfr0gs ;
	private bool wbErr ;
	private bool returnInSub ;
	private string A170FacturasXMLCadena ;
	private string AV14XMLCadena ;
	private string AV16XMLCadenaDescuento ;
	private string AV19URL ;
	private GxWebSession AV26GuardaParametrosSesion ;
	private GXMasterPage MasterPageObj ;
	private IGxDataStore dsTimbradoNomina ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// Runs both cursors; index 0 reads the invoice row and index 1 reads the email address.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private string[] H00382_A1CveFteMT ;
	private int[] H00382_A93FacturasId ;
	private string[] H00382_A169FacturasHoraTimbrado ;
	private DateTime[] H00382_A168FacturasFechaTimbrado ;
	private string[] H00382_A170FacturasXMLCadena ;
	private string[] H00382_A167FacturasUUID ;
	private long[] H00382_A96SerieFolioId ;
	private string[] H00382_A95SerieId ;
	private string[] H00383_A1CveFteMT ;
	private int[] H00383_A93FacturasId ;
	private string[] H00383_A171FacturasCorreoElectronico ;
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
	/// <summary>
	/// One writer serves all four XML write paths, each of which opens, writes and closes it in
	/// turn.
	/// </summary>
	private GXXMLWriter AV13XML ;
	private GXWebForm Form ;
	private GXWindow AV37VentanaAviso ;
	private SdtGuardaParametrosFacturas AV25GuardaParametrosFacturas ;
}
}
