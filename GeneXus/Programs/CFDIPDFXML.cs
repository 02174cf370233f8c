/*
 * Serves a web page that shows one invoice record, picked by A1CveFteMT and A93FacturasId, with
 * actions to write the invoice XML to a file and open it, follow a PDF report link, e-mail the
 * invoice, or go back to a calling page. A request enters through webExecute or getresponse and
 * reads its five comma-separated parameters. START342 then runs STRUP340, which calls LoadDefaults
 * to fetch preferences, choose the PDF report URL and load the stored XML and e-mail address, and
 * on a POST reads the posted fields back. HandleClientEvent maps the posted _EventName to
 * OpenXmlFile, GoBack or SendInvoiceByEmail. RenderContent then queries the invoice row, fills the
 * display fields through OnLoad and writes the HTML table. Any event that sets context.wjLoc turns
 * the response into a redirect, and the query and the page body are skipped.
 */
using System;
using System.ComponentModel;
using System.Web;
using GeneXus;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all request state in instance fields shared by the event routines.
   /// IRequiresSessionState gives the handler the ASP.NET session, which LoadDefaults reads for the
   /// "Parametros factura" entry.
   /// </summary>
   public class cfdipdfxml : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction builds its own GxContext and loads the data stores. It sets
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public cfdipdfxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded construction shares the caller's context. IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public cfdipdfxml( IGxContext context )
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
      /// Takes the same five values the URL carries, in the same order as GetSelfLink: CveFteMT,
      /// FacturasId, SerieFolioFactura, Comentario and PortalOpergob. They are stored in fields
      /// before webExecute runs. INITWEB then reads URL parameters whenever nGotPars is still 0.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_SerieFolioFactura ,
                           string aP3_Comentario ,
                           string aP4_PortalOpergob )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV5SerieFolioFactura = aP2_SerieFolioFactura;
         this.AV6Comentario = aP3_Comentario;
         this.AV29PortalOpergob = aP4_PortalOpergob;
         executePrivate();
      }

      private void executePrivate( )
      {
         // isStatic false makes webExecute take the normal page path rather than a static
         // response.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Parses the request parameters, but only while nGotPars is 0; getresponse sets it to 1 and
      /// relies on setparameters instead. The first parameter decides the mode: "dyncall"
      /// dispatches a dynamic call and returns, "gxajaxEvt" shifts to the next parameter, and
      /// anything else is used as the CveFteMT key. Any failed IsValidAjaxCall check sets
      /// GxWebError to 1 and stops, and ExecuteStartEvent and RenderHtmlContent then skip their
      /// work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted here only so it can be compared with the two Ajax
            // mode keywords. The raw copy in gxfirstwebparm_bkp is what a plain page request goes
            // on to use.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High") ;
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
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
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Plain requests restore the raw first parameter, so the value assigned to
               // A1CveFteMT below is the text exactly as received.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // entryPointCalled is set to false just above and nothing in this method changes it,
            // so this branch runs on every request that gets this far.
            if ( ! entryPointCalled )
            {
               A1CveFteMT = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // A first parameter of "viewer" stops the parsing: CveFteMT takes that text and the
               // remaining four fields keep their prior values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // FacturasId arrives as text. NumberUtil.Val parses it with "." as the decimal
                  // separator, and the int cast drops any fraction, so "42.9" becomes 42.
                  A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
                  AV5SerieFolioFactura = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5SerieFolioFactura", AV5SerieFolioFactura);
                  AV6Comentario = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
                  AV29PortalOpergob = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29PortalOpergob", AV29PortalOpergob);
               }
            }
         }
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Main request driver. It initializes once, parses parameters, and for non-Ajax-call
      /// requests hands rendering to the master page, which is given this object as its data area.
      /// For Ajax requests the response is either the JSON built during the events or, when an
      /// event set wjLoc, a redirect. cleanup always runs last.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with a new GxContext over the
            // same handle, data stores and HttpContext. Database access and the HTTP response are
            // therefore shared with this page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpagefacturacion33", "GeneXus.Programs.masterpagefacturacion33", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ((GXHttpHandler)MasterPageObj).webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no event asked for navigation, so the accumulated JSON is
               // written. Otherwise headers are rendered and the client is redirected to wjLoc.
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
         cleanup();
      }

      /// <summary>
      /// Runs PrepareAccess, then START342 only for a normal request with no parameter error. It
      /// returns 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PrepareAccess( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START342( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head, the styles, the script includes and the opening body and form tags.
      /// The smart-device branch loads an alternative script set in place of gxgral.js; gxcfg.js is
      /// added on both paths, and the calendar scripts are added in every case.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only non-empty when getresponse supplied it, so the BASE tag appears only in
         // wrapped rendering.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When nGXWrapped is 1 the page renders without a master page, so the master styles are
         // only requested from MasterPageObj in the normal path.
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
         context.CloseHtmlHeader( ) ;
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page with the five parameters in the query string.
         // INITWEB therefore sees the same key on the POST before STRUP340 overwrites it from the
         // hidden fields.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("cfdipdfxml.aspx")+"?"+UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV5SerieFolioFactura)) + "," + UrlEncode(StringUtil.RTrim(AV6Comentario)) + "," + UrlEncode(StringUtil.RTrim(AV29PortalOpergob))+"\" class=\"Form\">") ;
         // The client script fills these three hidden fields when a button fires.
         // HandleClientEvent reads _EventName to pick the routine, for example "E'ENVIAR'." from
         // the Enviar Correo button.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Emits the hidden state fields, the Ajax key, component and server command data, and the
      /// state, then closes the form. STRUP340 reads CVEFTEMT, FACTURASID, vSERIEFOLIOFACTURA and
      /// vPORTALOPERGOB back on the next POST.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "CVEFTEMT", StringUtil.RTrim( A1CveFteMT));
         // NToC formats the id into 6 digits with no decimals and "." as separator, and LTrim
         // removes the left padding, so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, "FACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vSERIEFOLIOFACTURA", StringUtil.RTrim( AV5SerieFolioFactura));
         GxWebStd.gx_hidden_field( context, "vPORTALOPERGOB", StringUtil.RTrim( AV29PortalOpergob));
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
      /// Renders the body only for a normal request without a parameter error, matching the gate in
      /// ExecuteStartEvent.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            RenderContent( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         HandleClientEvent( ) ;
      }

      /// <summary>
      /// Returning false tells the framework that this page has no Enter event of its own. The
      /// ENTER branch in HandleClientEvent only sets flags.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "CFDIPDFXML" ;
      }

      public override String GetPgmdesc( )
      {
         return "CFDIPDFXML" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same URL that the form action uses. For CveFteMT "GUERRERO", FacturasId 42,
      /// SerieFolioFactura "A1234", an empty Comentario and PortalOpergob "S", the query part is
      /// GUERRERO,42,A1234,,S, with each value URL-encoded and right-trimmed.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("cfdipdfxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV5SerieFolioFactura)) + "," + UrlEncode(StringUtil.RTrim(AV6Comentario)) + "," + UrlEncode(StringUtil.RTrim(AV29PortalOpergob)) ;
      }

      /// <summary>
      /// Writes the page body once per request. After the first call wbLoad is true, so a later
      /// call passes false down and only sets the flag again without output. In wrapped mode it
      /// also opens the HTML itself, because no master page does so.
      /// </summary>
      protected void WebBody( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p>") ;
            wb_table1_3_342( true) ;
         }
         else
         {
            wb_table1_3_342( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the paragraph opened in WebBody when output was generated, and marks the body as
      /// loaded so WebBody does not write it twice.
      /// </summary>
      protected void wb_table1_3_342e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request flags and the navigation state: wjLoc empty, nUserReturn 0 and
      /// wbHandled 0. It adds the generator meta items and clears wbErr, then runs STRUP340. This
      /// order matters, because validation in STRUP340 may set wbErr again and HandleClientEvent
      /// checks it afterwards.
      /// </summary>
      protected void START342( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
         Form.Meta.addItem("Description", "CFDIPDFXML", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP340( ) ;
      }

      /// <summary>
      /// Used by getresponse to run start-up and event dispatch in one call, the same sequence the
      /// framework drives through ExecuteStartEvent and DispatchEvents.
      /// </summary>
      protected void StartAndDispatch( )
      {
         START342( ) ;
         HandleClientEvent( ) ;
      }

      /// <summary>
      /// Dispatches a button event, but only on a POST with no pending redirect, no user return and
      /// no validation error from STRUP340. A bad CveCaja or CveFecAsi therefore suppresses the
      /// requested action.
      /// </summary>
      protected void HandleClientEvent( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name.
                     // "E'ENVIAR'." splits into type "E" and "'ENVIAR'.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Events of type "M" are left alone, and wbHandled is not set for them.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // An "E" event must end with "."; it is stripped, so "'ENVIAR'."
                           // becomes "'ENVIAR'" and matches the SendInvoiceByEmail branch. A name
                           // without the trailing dot runs nothing.
                           sEvtType = StringUtil.Right( sEvt, 1);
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
                                 // START re-runs LoadDefaults, which recomputes the PDF link and
                                 // the XML path and reloads the e-mail address from the database.
                                 LoadDefaults ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'GENERAR XML'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 OpenXmlFile ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REGRESAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 GoBack ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ENVIAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 SendInvoiceByEmail ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 OnLoad ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER only clears Rfr0gs and, if STRUP340 reported no error,
                                 // calls the empty dynload_actions. No routine of this page runs
                                 // for it.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                    }
                                    dynload_actions( ) ;
                                 }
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
                        // Any event type other than "M" marks the request as handled, even when
                        // the name matched no branch.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh, which queries the invoice and writes the body, unless a redirect is
      /// already pending. After the refresh it checks again, because code run during it may also
      /// redirect. The form is closed here only in wrapped mode.
      /// </summary>
      protected void RenderContent( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// Runs once per instance; nDonePA keeps it from moving the focus again. It sets the initial
      /// focus to the document field.
      /// </summary>
      protected void PrepareAccess( )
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
         RefreshRecord( ) ;
      }

      /// <summary>
      /// Loads the invoice row for A1CveFteMT and A93FacturasId through cursor 0 and writes the
      /// body. The whole step is skipped when an event set wjLoc or nUserReturn is 1, so a
      /// redirecting event sends no page content. If no row is found, the display fields keep their
      /// previous values, but WebBody still runs.
      /// </summary>
      protected void RefreshRecord( )
      {
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00342 */
            pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
            // The loop runs until status 101 and breaks after the first row, so at most one row is
            // read even if the query yields more.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A169FacturasHoraTimbrado = H00342_A169FacturasHoraTimbrado[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
               A168FacturasFechaTimbrado = H00342_A168FacturasFechaTimbrado[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
               A170FacturasXMLCadena = H00342_A170FacturasXMLCadena[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
               A167FacturasUUID = H00342_A167FacturasUUID[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
               A96SerieFolioId = H00342_A96SerieFolioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               A95SerieId = H00342_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
               // The serie and folio are joined without a separator after trimming. SerieId "A  "
               // with SerieFolioId 1234 gives "A1234".
               A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
               // OnLoad derives the displayed document, the date and time text and the certificate
               // number from the columns just copied, so it must follow these assignments.
               OnLoad ();
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(0);
            // WebBody writes the table for the first row in the current field values.
            WebBody( ) ;
         }
      }

      /// <summary>
      /// Prepares the form for each request. It disables the four display edits, runs the Start
      /// routine (LoadDefaults) and, on a POST, reads the posted control values back. Those posted
      /// values overwrite what LoadDefaults loaded, so a user-edited e-mail address replaces the
      /// stored one that LoadEmailAddress read.
      /// </summary>
      protected void STRUP340( )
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
         // wbGlbDoneStart is 0 while the Start routine runs and 1 after it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         LoadDefaults ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV11Documento = cgiGet( edtavDocumento_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11Documento", AV11Documento);
            AV7FechaHoraTimbrado = cgiGet( edtavFechahoratimbrado_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7FechaHoraTimbrado", AV7FechaHoraTimbrado);
            A167FacturasUUID = cgiGet( edtFacturasUUID_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
            AV9CertificadoSAT = cgiGet( edtavCertificadosat_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CertificadoSAT", AV9CertificadoSAT);
            AV37EditableFacturasCorreoElectronico = cgiGet( edtavEditablefacturascorreoelectronico_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EditableFacturasCorreoElectronico", AV37EditableFacturasCorreoElectronico);
            // CveCaja must parse into the range 0 to 9999. "12000" fails, adds the GXM_badnum
            // message, moves the focus to the field, sets wbErr, which blocks event dispatch, and
            // stores 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCVECAJA");
               GX_FocusControl = edtavCvecaja_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25CveCaja = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25CveCaja), 4, 0)));
            }
            else
            {
               // An in-range value is cast to short, so "15.7" would be stored as 15.
               AV25CveCaja = (short)(context.localUtil.CToN( cgiGet( edtavCvecaja_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25CveCaja), 4, 0)));
            }
            // A date that VCDate rejects in mode 2 adds GXM_faildate, sets wbErr and stores
            // DateTime.MinValue. A valid one is converted with CToD in the same mode.
            if ( context.localUtil.VCDate( cgiGet( edtavCvefecasi_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cve Fec Asi"}), 1, "vCVEFECASI");
               GX_FocusControl = edtavCvefecasi_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26CveFecAsi = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26CveFecAsi", context.localUtil.Format(AV26CveFecAsi, "99/99/9999"));
            }
            else
            {
               AV26CveFecAsi = context.localUtil.CToD( cgiGet( edtavCvefecasi_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26CveFecAsi", context.localUtil.Format(AV26CveFecAsi, "99/99/9999"));
            }
            // The cashier code is upper-cased on the server as well as by the field's client-side
            // onblur.
            AV27CveCajero = StringUtil.Upper( cgiGet( edtavCvecajero_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCajero", AV27CveCajero);
            // The key values come back from the hidden fields written by RenderHtmlCloseForm,
            // replacing the query-string values that INITWEB read.
            A1CveFteMT = cgiGet( "CVEFTEMT");
            A93FacturasId = (int)(context.localUtil.CToN( cgiGet( "FACTURASID"), ".", ","));
            AV5SerieFolioFactura = cgiGet( "vSERIEFOLIOFACTURA");
            AV29PortalOpergob = cgiGet( "vPORTALOPERGOB");
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start routine, without the field disabling and the posted-value reading that
      /// STRUP340 adds around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         LoadDefaults ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The Start routine. It reads two preferences for the current server year, builds the XML
      /// file path and chooses the PDF report link from CveFteMT, the voucher type and DESCSEPAFA.
      /// It loads the invoice XML text and, for two CveFteMT values, the cashier values from the
      /// session. Finally it hides the cashier fields and loads the stored e-mail address.
      /// A1CveFteMT and A93FacturasId must already be set.
      /// </summary>
      protected void LoadDefaults( )
      {
         /* Start Routine */
         AV18Ejercicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         // The group and key names go through GXt_char temporaries because localizapreferencia
         // takes every argument by ref. The result this page uses from this call is
         // AV21DIRMOCOATL, the base URL for GoBack.
         GXt_char3 = "COATL";
         GXt_char2 = "DIRMOCOATL";
         new localizapreferencia(context ).execute( ref  A1CveFteMT, ref  AV18Ejercicio, ref  GXt_char3, ref  GXt_char2, ref  AV21DIRMOCOATL, ref  AV19ValNumPref, ref  AV20ValOpcPref, ref  AV22ExistePref) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         GXt_char1 = "FACTURA";
         GXt_char4 = "DESCSEPAFA";
         // The second lookup passes its outputs in the same slots, but here the value the page
         // uses is AV38DESCSEPAFA, the seventh argument. A value of "S" selects the
         // separate-discount PDF report and e-mail routine.
         new localizapreferencia(context ).execute( ref  A1CveFteMT, ref  AV18Ejercicio, ref  GXt_char1, ref  GXt_char4, ref  AV39ValTextPref, ref  AV19ValNumPref, ref  AV38DESCSEPAFA, ref  AV22ExistePref) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         // Example: SerieFolioFactura "A 12/3" becomes "./certificados_llaves/XMLCFDI/A
         // 12_3_.xml". OpenXmlFile writes to this path, and SendInvoiceByEmail rebuilds it the
         // same way.
         AV12NombreArchivoXML = "./certificados_llaves/XMLCFDI/" + FileNamePart( AV5SerieFolioFactura) + "_.xml";
         GXt_char4 = AV36FacturasTipoComprobante;
         // The voucher type comes back through the out temporary GXt_char4 and is copied into
         // AV36FacturasTipoComprobante. Only the value "P" changes the chosen report.
         new obtienetipocomprobantefactura(context ).execute(  A1CveFteMT,  A93FacturasId, out  GXt_char4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         AV36FacturasTipoComprobante = GXt_char4;
         // The report link is chosen in this order. For "GUERRERO", type "P" gives the complement
         // report and any other type the GRO report. For other sources, type "P" gives the payment
         // report, then DESCSEPAFA "S" gives the separate-discount report, and otherwise the
         // standard one. Every link passes CveFteMT, FacturasId and A114SerieFolioFactura.
         if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
         {
            if ( StringUtil.StrCmp(AV36FacturasTipoComprobante, "P") == 0 )
            {
               imgPdf_Link = formatLink("arformatocfdi33complementogro.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
            }
            else
            {
               imgPdf_Link = formatLink("arformatocfdi33gro.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV36FacturasTipoComprobante, "P") == 0 )
            {
               imgPdf_Link = formatLink("arformatocfdipago33.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
            }
            else if ( StringUtil.StrCmp(AV38DESCSEPAFA, "S") == 0 )
            {
               imgPdf_Link = formatLink("arformatocfdiseparadodesc33.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
            }
            else
            {
               imgPdf_Link = formatLink("arformatocfdi33.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(A114SerieFolioFactura));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Link", imgPdf_Link);
            }
         }
         // The PDF image gets a tooltip and opens its link in a new window through the _blank
         // target.
         imgPdf_Tooltiptext = "Representación impresa de factura electrónica en formato PDF";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Tooltiptext", imgPdf_Tooltiptext);
         imgPdf_Linktarget = "_blank";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPdf_Internalname, "Linktarget", imgPdf_Linktarget);
         GXt_char4 = AV15XMLCadena;
         // The XML text kept in AV15XMLCadena is what OpenXmlFile later writes to disk.
         // WriteXmlFromDatabase writes the column value read by its own query instead.
         new retornaxmlfactura(context ).execute(  A1CveFteMT,  A93FacturasId, out  GXt_char4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         AV15XMLCadena = GXt_char4;
         // For "MCOLON" and "DIFHGO" the cashier values come from the session entry "Parametros
         // factura", parsed from XML into the SDT. GoBack puts them into the return URL.
         if ( ( StringUtil.StrCmp(A1CveFteMT, "MCOLON") == 0 ) || ( StringUtil.StrCmp(A1CveFteMT, "DIFHGO") == 0 ) )
         {
            AV24GuardaParametrosFacturas.FromXml(AV23GuardaParametrosSesion.Get("Parametros factura"), "");
            AV25CveCaja = AV24GuardaParametrosFacturas.gxTpr_Cvecaja;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25CveCaja), 4, 0)));
            AV26CveFecAsi = AV24GuardaParametrosFacturas.gxTpr_Cvefecasi;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26CveFecAsi", context.localUtil.Format(AV26CveFecAsi, "99/99/9999"));
            AV27CveCajero = AV24GuardaParametrosFacturas.gxTpr_Cvecajero;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCajero", AV27CveCajero);
         }
         // The three cashier fields are hidden, but they are still rendered and still read in
         // STRUP340.
         edtavCvecaja_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvecaja_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvecaja_Visible), 5, 0)));
         edtavCvefecasi_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvefecasi_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvefecasi_Visible), 5, 0)));
         edtavCvecajero_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCvecajero_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCvecajero_Visible), 5, 0)));
         // Loads the stored e-mail address last, so it fills the editable address field before any
         // posted value replaces it.
         LoadEmailAddress ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The 'Generar XML' routine writes the XML text loaded by LoadDefaults to
      /// AV12NombreArchivoXML. It then sets wjLoc, so the response redirects to
      /// arabrirarchivoxml.aspx and RefreshRecord skips the body.
      /// </summary>
      protected void OpenXmlFile( )
      {
         /* 'Generar XML' Routine */
         AV13XML.Open(AV12NombreArchivoXML);
         AV13XML.WriteRawText(AV15XMLCadena);
         AV13XML.Close();
         // The first parameter prefixes "./" to the path, which already starts with "./", so for
         // "./certificados_llaves/XMLCFDI/A1234_.xml" it becomes
         // "././certificados_llaves/XMLCFDI/A1234_.xml". The second parameter is the path
         // unchanged.
         Gx_msg = "./" + AV12NombreArchivoXML;
         AV16Archivo = StringUtil.Trim( AV5SerieFolioFactura) + "_.xml";
         context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV12NombreArchivoXML));
      }

      /// <summary>
      /// The 'Regresar' routine builds the return URL from the AV21DIRMOCOATL preference and the
      /// CveFteMT, then redirects through wjLoc.
      /// </summary>
      protected void GoBack( )
      {
         /* 'Regresar' Routine */
         if ( ( StringUtil.StrCmp(A1CveFteMT, "MCOLON") == 0 ) || ( StringUtil.StrCmp(A1CveFteMT, "DIFHGO") == 0 ) || ( StringUtil.StrCmp(A1CveFteMT, "MTULUM") == 0 ) )
         {
            // For "MCOLON", "DIFHGO" and "MTULUM" the URL carries the cashier values. With base
            // "X", CveCaja 7 and cashier "ABC" it is X/hwwreciboweb.aspx?MCOLON,7,followed by the
            // date text and ,ABC. The date is formatted by DToC in mode 2 with "/" separators.
            AV17URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hwwreciboweb.aspx?" + A1CveFteMT + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV25CveCaja), 4, 0)) + "," + StringUtil.Trim( context.localUtil.DToC( AV26CveFecAsi, 2, "/")) + "," + StringUtil.Trim( AV27CveCajero);
         }
         else if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
         {
            // For "GUERRERO", PortalOpergob "S" returns to hAGenerarCFDI.aspx and any other value
            // returns to hFacturaRecibocfdi.aspx. Every other source returns to
            // hAGenerarCFDI.aspx.
            if ( StringUtil.StrCmp(AV29PortalOpergob, "S") == 0 )
            {
               AV17URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hAGenerarCFDI.aspx?" + A1CveFteMT;
            }
            else
            {
               AV17URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hFacturaRecibocfdi.aspx?" + A1CveFteMT;
            }
         }
         else
         {
            AV17URL = StringUtil.Trim( AV21DIRMOCOATL) + "/hAGenerarCFDI.aspx?" + A1CveFteMT;
         }
         context.wjLoc = formatLink(AV17URL) ;
      }

      /// <summary>
      /// The 'Enviar' routine. It renders the PDF to a file named after the UUID, stores the PDF,
      /// the XML and the e-mail address through the p... procedures, sends the invoice, and opens a
      /// notice window. WriteXmlFromDatabase also sets wjLoc, so after the send the response
      /// redirects to the XML viewer.
      /// </summary>
      protected void SendInvoiceByEmail( )
      {
         /* 'Enviar' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37EditableFacturasCorreoElectronico)) )
         {
            GX_msglist.addItem("Advertencia - El correo electrónico previamente ha sido borrado, favor de verificar");
         }
         else
         {
            // The PDF file name comes from the UUID passed through FileNamePart. The procedure
            // takes it by ref, so the name stored below is whatever the report call leaves in
            // AV33NombreArchivoPDF.
            AV33NombreArchivoPDF = "./certificados_llaves/XMLCFDI/" + FileNamePart( A167FacturasUUID) + "_.pdf";
            // The report choice checks "GUERRERO" first, then DESCSEPAFA "S", and otherwise uses
            // the standard report. Unlike the PDF link, the voucher type is not considered here.
            if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
            {
               new rformatocfdi33emailgro(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV33NombreArchivoPDF) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            }
            else if ( StringUtil.StrCmp(AV38DESCSEPAFA, "S") == 0 )
            {
               new rformatocfdiseparardescuento33email(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV33NombreArchivoPDF) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            }
            else
            {
               new rformatocfdi33email(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  AV33NombreArchivoPDF) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            }
            AV34ArchivoPDF = AV33NombreArchivoPDF;
            new pguardapdfbasedatos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV33NombreArchivoPDF) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            // The XML path is rebuilt from AV5SerieFolioFactura, the same way as in LoadDefaults,
            // before the file is written and stored.
            AV12NombreArchivoXML = "./certificados_llaves/XMLCFDI/" + FileNamePart( AV5SerieFolioFactura) + "_.xml";
            /* Execute user subroutine: 'ARCHIVO' */
            WriteXmlFromDatabase ();
            if (returnInSub) return;
            new pguardaxmlbasedatos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV12NombreArchivoXML) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            // The address saved is the one from the form. A user edit therefore replaces the
            // address that LoadEmailAddress read from the database.
            new pguardacorreoebasedatos(context ).execute(  A1CveFteMT, ref  A93FacturasId, ref  AV37EditableFacturasCorreoElectronico) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EditableFacturasCorreoElectronico", AV37EditableFacturasCorreoElectronico);
            // The send runs only after the PDF, the XML and the address have been stored for this
            // A1CveFteMT and A93FacturasId.
            new penviarfacturaviamail(context ).execute(  A1CveFteMT, ref  A93FacturasId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            Gx_msg = "Aviso - Se envió la factura al correo " + StringUtil.Trim( AV37EditableFacturasCorreoElectronico);
            // The notice page receives four URL-encoded values: the type "I", the title "Aviso",
            // the button text "Cerrar" and the message in Gx_msg. SetReturnParms maps the window's
            // return value back to Gx_msg.
            AV32VentanaAviso.Url = formatLink("mensajeskipan.aspx") + "?" + UrlEncode(StringUtil.RTrim("I")) + "," + UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("Cerrar")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg));
            AV32VentanaAviso.SetReturnParms(new Object[] {"", "Gx_msg"});
            AV32VentanaAviso.Position = 0;
            AV32VentanaAviso.Height = 200;
            AV32VentanaAviso.Width = 600;
            AV32VentanaAviso.Autoresize = 1;
            // The window opens at a fixed 600 by 200 size with auto-resize enabled.
            context.NewWindow(AV32VentanaAviso);
         }
      }

      /// <summary>
      /// The 'ARCHIVO' routine opens the XML file before querying, writes the XML column of the
      /// first row from cursor 1, closes the file, and redirects to the XML viewer exactly as
      /// OpenXmlFile does. When no row is found the file is still opened and closed with nothing
      /// written, and the redirect still happens.
      /// </summary>
      protected void WriteXmlFromDatabase( )
      {
         /* 'ARCHIVO' Routine */
         AV13XML.Open(AV12NombreArchivoXML);
         /* Using cursor H00343 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A170FacturasXMLCadena = H00343_A170FacturasXMLCadena[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
            A171FacturasCorreoElectronico = H00343_A171FacturasCorreoElectronico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
            // The text from the column is written raw, so the file content is exactly the stored
            // string.
            AV13XML.WriteRawText(A170FacturasXMLCadena);
            AV35FacturasCorreoElectronico = A171FacturasCorreoElectronico;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
         AV13XML.Close();
         Gx_msg = "./" + AV12NombreArchivoXML;
         AV16Archivo = StringUtil.Trim( AV5SerieFolioFactura) + "_.xml";
         context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV12NombreArchivoXML));
      }

      /// <summary>
      /// Trims the name and replaces every character that Path.GetInvalidFileNameChars reports with
      /// an underscore, keeping the length. " A 12/3 " becomes "A 12_3"; the inner space stays
      /// because a space is valid in file names.
      /// </summary>
      private static String FileNamePart( String name )
      {
         char[] chars = StringUtil.Trim( name).ToCharArray();
         char[] invalid = System.IO.Path.GetInvalidFileNameChars();
         for ( int i = 0 ; i < chars.Length ; i++ )
         {
            if ( Array.IndexOf(invalid, chars[i]) >= 0 )
            {
               chars[i] = '_';
            }
         }
         return new String(chars) ;
      }

      /// <summary>
      /// Reads the first e-mail address found by cursor 2 into both the column field and the
      /// editable field. When no row exists the editable field keeps its prior value.
      /// </summary>
      protected void LoadEmailAddress( )
      {
         /* Using cursor H00344 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A171FacturasCorreoElectronico = H00344_A171FacturasCorreoElectronico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
            AV37EditableFacturasCorreoElectronico = A171FacturasCorreoElectronico;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EditableFacturasCorreoElectronico", AV37EditableFacturasCorreoElectronico);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(2);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load routine derives the three display values from the columns loaded by
      /// RefreshRecord: the document text, the stamping date and time, and the certificate number
      /// found in the stored XML.
      /// </summary>
      protected void OnLoad( )
      {
         /* Load Routine */
         AV11Documento = A114SerieFolioFactura;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11Documento", AV11Documento);
         // The date is formatted as 99/99/9999 and joined to the trimmed time with one space.
         AV7FechaHoraTimbrado = context.localUtil.Format( A168FacturasFechaTimbrado, "99/99/9999") + " " + StringUtil.Trim( A169FacturasHoraTimbrado);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7FechaHoraTimbrado", AV7FechaHoraTimbrado);
         // StringSearch returns the 1-based start of the marker noCertificadoSAT=", which is 18
         // characters long. Adding 18 points just past its opening quote: a marker at position 100
         // gives 118, and the next 20 characters are taken as the number.
         AV8N_CertificadoSAT = (short)(StringUtil.StringSearch( A170FacturasXMLCadena, "noCertificadoSAT=\"", 1)+18);
         AV9CertificadoSAT = StringUtil.Substring( A170FacturasXMLCadena, AV8N_CertificadoSAT, 20);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CertificadoSAT", AV9CertificadoSAT);
      }

      /// <summary>
      /// Writes a two-row table. The first row holds the read-only comment, document, date and
      /// time, UUID and certificate fields, the Generar XML button, the PDF image link, the Enviar
      /// Correo button and the editable e-mail field. The second row holds the hidden cashier
      /// fields and the Regresar button. When wbgen is false, only the end method runs, to set
      /// wbLoad.
      /// </summary>
      protected void wb_table1_3_342( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(67), 10, 0)) + "px;";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(1816), 10, 0)) + "px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
            // The comment field uses edtavComentario_Enabled, which stays 0, so it is shown but
            // cannot be edited.
            GxWebStd.gx_single_line_edit( context, edtavComentario_Internalname, StringUtil.RTrim( AV6Comentario), StringUtil.RTrim( context.localUtil.Format( AV6Comentario, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtavComentario_Jsonclick, 0, ClassString, StyleString, "", 1, edtavComentario_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11Documento", AV11Documento);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_single_line_edit( context, edtavDocumento_Internalname, StringUtil.RTrim( AV11Documento), StringUtil.RTrim( context.localUtil.Format( AV11Documento, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(8);\"", "", "", "", "", edtavDocumento_Jsonclick, 0, ClassString, StyleString, "", 1, edtavDocumento_Enabled, 0, 30, "chr", 1, "row", 30, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7FechaHoraTimbrado", AV7FechaHoraTimbrado);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_single_line_edit( context, edtavFechahoratimbrado_Internalname, StringUtil.RTrim( AV7FechaHoraTimbrado), StringUtil.RTrim( context.localUtil.Format( AV7FechaHoraTimbrado, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(10);\"", "", "", "", "", edtavFechahoratimbrado_Jsonclick, 0, ClassString, StyleString, "", 1, edtavFechahoratimbrado_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_single_line_edit( context, edtFacturasUUID_Internalname, StringUtil.RTrim( A167FacturasUUID), StringUtil.RTrim( context.localUtil.Format( A167FacturasUUID, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtFacturasUUID_Jsonclick, 0, ClassString, StyleString, "", 1, 0, 0, 50, "chr", 1, "row", 50, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CertificadoSAT", AV9CertificadoSAT);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:12.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_single_line_edit( context, edtavCertificadosat_Internalname, StringUtil.RTrim( AV9CertificadoSAT), StringUtil.RTrim( context.localUtil.Format( AV9CertificadoSAT, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(14);\"", "", "", "", "", edtavCertificadosat_Jsonclick, 0, ClassString, StyleString, "", 1, edtavCertificadosat_Enabled, 0, 20, "chr", 1, "row", 20, 0, 0, 0, 1, 1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "Button_StandardBig";
            StyleString = "";
            // Each button posts an event string such as E'GENERAR XML'. with its quotes escaped
            // for the client. HandleClientEvent strips the leading E and the trailing dot to match
            // the routine name.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Generar XML", bttButton1_Jsonclick, 5, "Generar XML", "", StyleString, ClassString, 1, 1, "standard", "E\\'GENERAR XML\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"width:163px\">") ;
            ClassString = "Image";
            StyleString = "";
            // The PDF image carries the link, target and tooltip set in LoadDefaults. Clicking it
            // opens the chosen report, with no server event on this page.
            GxWebStd.gx_bitmap( context, imgPdf_Internalname, context.GetImagePath( "38ca36fa-7ba9-43a9-b2ef-f7fca3709e5d", "", "K2B3"), imgPdf_Link, imgPdf_Linktarget, "", "K2B3", 1, 1, "", imgPdf_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"width:143px\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            ClassString = "Button_StandardBig";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Enviar Correo", bttButton3_Jsonclick, 5, "Enviar Correo", "", StyleString, ClassString, 1, 1, "standard", "E\\'ENVIAR\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EditableFacturasCorreoElectronico", AV37EditableFacturasCorreoElectronico);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "font-family:'Tahoma'; font-size:10.0pt; font-weight:bold; font-style:normal;";
            // This is the only edit rendered enabled, with value 1 passed directly. It shows 80
            // characters and accepts up to 100, and STRUP340 reads its posted value into
            // AV37EditableFacturasCorreoElectronico.
            GxWebStd.gx_single_line_edit( context, edtavEditablefacturascorreoelectronico_Internalname, StringUtil.RTrim( AV37EditableFacturasCorreoElectronico), StringUtil.RTrim( context.localUtil.Format( AV37EditableFacturasCorreoElectronico, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(22);\"", "", "", "", "", edtavEditablefacturascorreoelectronico_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25CveCaja), 4, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The cash box field posts its raw number without grouping. The client checks it as an
            // integer, and STRUP340 enforces the range 0 to 9999.
            GxWebStd.gx_single_line_edit( context, edtavCvecaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CveCaja), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25CveCaja), "ZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(25);\"", "", "", "", "", edtavCvecaja_Jsonclick, 0, ClassString, StyleString, "", edtavCvecaja_Visible, 1, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_CFDIPDFXML.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26CveFecAsi", context.localUtil.Format(AV26CveFecAsi, "99/99/9999"));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            context.WriteHtmlText( "<div id=\""+edtavCvefecasi_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavCvefecasi_Internalname, context.localUtil.Format(AV26CveFecAsi, "99/99/9999"), context.localUtil.Format( AV26CveFecAsi, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(26);\"", "", "", "", "", edtavCvefecasi_Jsonclick, 0, ClassString, StyleString, "", edtavCvefecasi_Visible, 1, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_CFDIPDFXML.htm");
            // The date-picker image is shown only when the date field is visible, so hiding the
            // field in LoadDefaults also hides its trigger.
            GxWebStd.gx_bitmap( context, edtavCvefecasi_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtavCvefecasi_Visible==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_CFDIPDFXML.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CveCajero", AV27CveCajero);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The client upper-cases the cashier code on blur, and STRUP340 upper-cases the posted
            // value again.
            GxWebStd.gx_single_line_edit( context, edtavCvecajero_Internalname, StringUtil.RTrim( AV27CveCajero), StringUtil.RTrim( context.localUtil.Format( AV27CveCajero, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(27);\"", "", "", "", "", edtavCvecajero_Jsonclick, 0, ClassString, StyleString, "", edtavCvecajero_Visible, 1, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_CFDIPDFXML.htm");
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
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "Button_StandardBig";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Regresar", bttButton2_Jsonclick, 5, "Regresar", "", StyleString, ClassString, 1, 1, "standard", "E\\'REGRESAR\\'.", TempTags, "", context.GetButtonType( ), "HLP_CFDIPDFXML.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "&nbsp;&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_342e( true) ;
         }
         else
         {
            wb_table1_3_342e( false) ;
         }
      }

      /// <summary>
      /// Receives the five parameters by position when the page is embedded. It initializes first,
      /// so these values are not overwritten by the defaults. FacturasId is converted with
      /// Convert.ToInt32, which accepts numeric or string objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1CveFteMT = (String)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         A93FacturasId = Convert.ToInt32(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         AV5SerieFolioFactura = (String)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5SerieFolioFactura", AV5SerieFolioFactura);
         AV6Comentario = (String)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Comentario", AV6Comentario);
         AV29PortalOpergob = (String)getParm(obj,4);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29PortalOpergob", AV29PortalOpergob);
      }

      /// <summary>
      /// Renders the page inside another output. It swaps in a local message list, marks the
      /// context as wrapped, runs the start, dispatch and render steps directly, and restores the
      /// wrapped flag and the caller's message list afterwards. The HTML is written through the
      /// context, so the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes INITWEB skip URL parsing, and nGXWrapped 1 makes this page write its
         // own headers and close its own form.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PrepareAccess( ) ;
         StartAndDispatch( ) ;
         RenderContent( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then every script listed in Form.Jscriptsrc. The
      /// list is walked 1-based up to Count, so an empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16312582");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("cfdipdfxml.js", "?16312582");
      }

      /// <summary>
      /// Maps each control to the HTML id it is rendered with and read back from. These ids must
      /// match the cgiGet calls in STRUP340 and the client script.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavComentario_Internalname = "vCOMENTARIO";
         edtavDocumento_Internalname = "vDOCUMENTO";
         edtavFechahoratimbrado_Internalname = "vFECHAHORATIMBRADO";
         edtFacturasUUID_Internalname = "FACTURASUUID";
         edtavCertificadosat_Internalname = "vCERTIFICADOSAT";
         bttButton1_Internalname = "BUTTON1";
         imgPdf_Internalname = "PDF";
         bttButton3_Internalname = "BUTTON3";
         edtavEditablefacturascorreoelectronico_Internalname = "vEDITABLEFACTURASCORREOELECTRONICO";
         edtavCvecaja_Internalname = "vCVECAJA";
         edtavCvefecasi_Internalname = "vCVEFECASI";
         edtavCvecajero_Internalname = "vCVECAJERO";
         bttButton2_Internalname = "BUTTON2";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets the rendering properties on every INITWEB call. This re-enables three display
      /// edits, but STRUP340 disables all four again before the table is written.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavCvecajero_Jsonclick = "";
         edtavCvefecasi_Jsonclick = "";
         edtavCvecaja_Jsonclick = "";
         edtavEditablefacturascorreoelectronico_Jsonclick = "";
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
         imgPdf_Tooltiptext = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "CFDIPDFXML";
      }

      /// <summary>
      /// Flushes the output. Connections are closed only when this instance owns its context, as
      /// set by IsMain in the constructor.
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
      /// Creates the working objects and empty values. The H0034x arrays are one-element buffers
      /// bound to cursors 0, 1 and 2 in that order; pr_default.execute fills them and the loops
      /// read index 0. The XML writer is rooted at the application's physical path, so the relative
      /// "./certificados_llaves" paths resolve under it.
      /// </summary>
      public override void initialize( )
      {
         wcpOA1CveFteMT = "";
         wcpOAV5SerieFolioFactura = "";
         wcpOAV6Comentario = "";
         wcpOAV29PortalOpergob = "";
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
         H00342_A1CveFteMT = new String[] {""} ;
         H00342_A93FacturasId = new int[1] ;
         H00342_A169FacturasHoraTimbrado = new String[] {""} ;
         H00342_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         H00342_A170FacturasXMLCadena = new String[] {""} ;
         H00342_A167FacturasUUID = new String[] {""} ;
         H00342_A96SerieFolioId = new long[1] ;
         H00342_A95SerieId = new String[] {""} ;
         A169FacturasHoraTimbrado = "";
         A168FacturasFechaTimbrado = DateTime.MinValue;
         A170FacturasXMLCadena = "";
         A167FacturasUUID = "";
         AV11Documento = "";
         AV7FechaHoraTimbrado = "";
         AV9CertificadoSAT = "";
         AV37EditableFacturasCorreoElectronico = "";
         AV26CveFecAsi = DateTime.MinValue;
         AV27CveCajero = "";
         AV21DIRMOCOATL = "";
         AV20ValOpcPref = "";
         AV22ExistePref = "";
         GXt_char1 = "";
         AV39ValTextPref = "";
         AV38DESCSEPAFA = "";
         AV12NombreArchivoXML = "";
         AV36FacturasTipoComprobante = "";
         AV15XMLCadena = "";
         AV24GuardaParametrosFacturas = new SdtGuardaParametrosFacturas(context);
         AV23GuardaParametrosSesion = new GxWebSession( context);
         AV13XML = new GXXMLWriter(context.GetPhysicalPath());
         Gx_msg = "";
         AV16Archivo = "";
         AV17URL = "";
         AV33NombreArchivoPDF = "";
         AV34ArchivoPDF = "";
         AV32VentanaAviso = new GXWindow();
         H00343_A1CveFteMT = new String[] {""} ;
         H00343_A93FacturasId = new int[1] ;
         H00343_A170FacturasXMLCadena = new String[] {""} ;
         H00343_A171FacturasCorreoElectronico = new String[] {""} ;
         A171FacturasCorreoElectronico = "";
         AV35FacturasCorreoElectronico = "";
         H00344_A1CveFteMT = new String[] {""} ;
         H00344_A93FacturasId = new int[1] ;
         H00344_A171FacturasCorreoElectronico = new String[] {""} ;
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttButton1_Jsonclick = "";
         bttButton3_Jsonclick = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         bttButton2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new cfdipdfxml__default(),
            new Object[][] {
                new Object[] {
               H00342_A1CveFteMT, H00342_A93FacturasId, H00342_A169FacturasHoraTimbrado, H00342_A168FacturasFechaTimbrado, H00342_A170FacturasXMLCadena, H00342_A167FacturasUUID, H00342_A96SerieFolioId, H00342_A95SerieId
               }
               , new Object[] {
               H00343_A1CveFteMT, H00343_A93FacturasId, H00343_A170FacturasXMLCadena, H00343_A171FacturasCorreoElectronico
               }
               , new Object[] {
               H00344_A1CveFteMT, H00344_A93FacturasId, H00344_A171FacturasCorreoElectronico
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The four display edits start disabled, matching what STRUP340 assigns on each request.
         edtavComentario_Enabled = 0;
         edtavDocumento_Enabled = 0;
         edtavFechahoratimbrado_Enabled = 0;
         edtavCertificadosat_Enabled = 0;
      }

      /// <summary>
      /// 0 means INITWEB reads the URL parameters; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV25CveCaja ;
      private short AV18Ejercicio ;
      private short AV8N_CertificadoSAT ;
      /// <summary>
      /// 1 when rendered through getresponse without a master page. It decides who opens and closes
      /// the HTML form.
      /// </summary>
      private short nGXWrapped ;
      private int A93FacturasId ;
      private int wcpOA93FacturasId ;
      private int edtavComentario_Enabled ;
      private int edtavDocumento_Enabled ;
      private int edtavFechahoratimbrado_Enabled ;
      private int edtavCertificadosat_Enabled ;
      private int edtavCvecaja_Visible ;
      private int edtavCvefecasi_Visible ;
      private int edtavCvecajero_Visible ;
      private int idxLst ;
      private long A96SerieFolioId ;
      private decimal AV19ValNumPref ;
      /// <summary>
      /// Part of the invoice key with A93FacturasId. Every query and procedure call receives it,
      /// and it also selects the per-source branches such as "GUERRERO" and "MCOLON".
      /// </summary>
      private String A1CveFteMT ;
      private String AV5SerieFolioFactura ;
      private String AV6Comentario ;
      private String AV29PortalOpergob ;
      private String wcpOA1CveFteMT ;
      private String wcpOAV5SerieFolioFactura ;
      private String wcpOAV6Comentario ;
      private String wcpOAV29PortalOpergob ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String A95SerieId ;
      private String A114SerieFolioFactura ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavDocumento_Internalname ;
      private String scmdbuf ;
      private String A169FacturasHoraTimbrado ;
      private String A167FacturasUUID ;
      private String edtavComentario_Internalname ;
      private String edtavFechahoratimbrado_Internalname ;
      private String edtavCertificadosat_Internalname ;
      private String AV11Documento ;
      private String AV7FechaHoraTimbrado ;
      private String edtFacturasUUID_Internalname ;
      private String AV9CertificadoSAT ;
      private String AV37EditableFacturasCorreoElectronico ;
      private String edtavEditablefacturascorreoelectronico_Internalname ;
      private String edtavCvecaja_Internalname ;
      private String edtavCvefecasi_Internalname ;
      private String AV27CveCajero ;
      private String edtavCvecajero_Internalname ;
      private String AV21DIRMOCOATL ;
      private String AV20ValOpcPref ;
      private String AV22ExistePref ;
      private String GXt_char1 ;
      private String AV39ValTextPref ;
      private String AV38DESCSEPAFA ;
      /// <summary>
      /// The XML file path shared by LoadDefaults, OpenXmlFile, SendInvoiceByEmail and
      /// WriteXmlFromDatabase.
      /// </summary>
      private String AV12NombreArchivoXML ;
      private String AV36FacturasTipoComprobante ;
      private String imgPdf_Link ;
      private String imgPdf_Internalname ;
      private String imgPdf_Tooltiptext ;
      private String imgPdf_Linktarget ;
      private String Gx_msg ;
      private String AV16Archivo ;
      private String AV33NombreArchivoPDF ;
      private String A171FacturasCorreoElectronico ;
      private String AV35FacturasCorreoElectronico ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String edtavComentario_Jsonclick ;
      private String TempTags ;
      private String edtavDocumento_Jsonclick ;
      private String edtavFechahoratimbrado_Jsonclick ;
      private String edtFacturasUUID_Jsonclick ;
      private String edtavCertificadosat_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String edtavEditablefacturascorreoelectronico_Jsonclick ;
      private String edtavCvecaja_Jsonclick ;
      private String GXt_char3 ;
      private String edtavCvefecasi_Jsonclick ;
      private String GXt_char2 ;
      private String GXt_char4 ;
      private String edtavCvecajero_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private DateTime A168FacturasFechaTimbrado ;
      private DateTime AV26CveFecAsi ;
      private bool entryPointCalled ;
      /// <summary>
      /// True once the body table has been written for this request, so WebBody does not write it
      /// twice.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by failed validation in STRUP340. While it is true, HandleClientEvent dispatches no
      /// event.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private String A170FacturasXMLCadena ;
      private String AV15XMLCadena ;
      private String AV17URL ;
      private String AV34ArchivoPDF ;
      private GxWebSession AV23GuardaParametrosSesion ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the three cursors defined by cfdipdfxml__default. Index 0 loads the invoice
      /// row, 1 its XML and address, and 2 the address alone.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] H00342_A1CveFteMT ;
      private int[] H00342_A93FacturasId ;
      private String[] H00342_A169FacturasHoraTimbrado ;
      private DateTime[] H00342_A168FacturasFechaTimbrado ;
      private String[] H00342_A170FacturasXMLCadena ;
      private String[] H00342_A167FacturasUUID ;
      private long[] H00342_A96SerieFolioId ;
      private String[] H00342_A95SerieId ;
      private String[] H00343_A1CveFteMT ;
      private int[] H00343_A93FacturasId ;
      private String[] H00343_A170FacturasXMLCadena ;
      private String[] H00343_A171FacturasCorreoElectronico ;
      private String[] H00344_A1CveFteMT ;
      private int[] H00344_A93FacturasId ;
      private String[] H00344_A171FacturasCorreoElectronico ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXXMLWriter AV13XML ;
      private GXWebForm Form ;
      private GXWindow AV32VentanaAviso ;
      private SdtGuardaParametrosFacturas AV24GuardaParametrosFacturas ;
   }

}
