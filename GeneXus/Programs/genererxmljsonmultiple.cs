/*
 * Handles a web request that stamps a batch of invoices against a REST service and then redirects
 * to another page. The start routine E113D2 does all of the work, reached through webExecute,
 * WS3D2, START3D2 and STRUP3D0. It reads connection values through locpreferencia and posts
 * credentials to the auth endpoint to get a token, falling back to a session key stored in the
 * database. For each invoice in the XML-serialized list it posts a JSON body to the comprobante
 * endpoint and, on a usable reply, stores the returned XML, UUID, seals and stamp date. An invoice
 * with a discount amount gets a second invoice that is created, stamped and appended to the list,
 * and each iteration commits or rolls back its own database work.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// The class is an HTTP handler that needs session state, because the finished invoice list is
   /// written to the web session before redirecting. Every field holds per-request state that the
   /// event methods share, so one instance serves one request.
   /// </summary>
   public class genererxmljsonmultiple : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry used when the page is requested directly. It builds its own context,
      /// loads the data stores and marks itself as main, so cleanup closes the connections when the
      /// request ends.
      /// </summary>
      public genererxmljsonmultiple( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Entry used when another program calls this one in-process. It reuses the caller's context
      /// and sets IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public genererxmljsonmultiple( IGxContext context )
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
      /// In-process call path. It copies the arguments into the AV fields, runs the same webExecute
      /// pipeline as a web request, and then writes the three ref fields back to the caller. Only
      /// the AV fields carry values across, so the ref arguments see whatever E113D2 left in them.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           ref string aP1_FacturasXML ,
                           ref string aP2_Donataria ,
                           ref string aP3_PortalOpergob )
      {
         this.AV15CveFteMT = aP0_CveFteMT;
         this.AV78FacturasXML = aP1_FacturasXML;
         this.AV73Donataria = aP2_Donataria;
         this.AV75PortalOpergob = aP3_PortalOpergob;
         executePrivate();
         aP1_FacturasXML=this.AV78FacturasXML;
         aP2_Donataria=this.AV73Donataria;
         aP3_PortalOpergob=this.AV75PortalOpergob;
      }

      private void executePrivate( )
      {
         // Clearing isStatic before webExecute makes the handler run the dynamic request path
         // instead of a static response.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Parses the URL parameters for a direct request. getresponse sets nGotPars to 1, so the
      /// wrapped path skips this parsing and keeps the values set through setparameters.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted only to test it against the ajax markers. For a
            // plain request the raw value saved in gxfirstwebparm_bkp is restored before it is
            // used as CveFteMT.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High") ;
            // A "dyncall" request is dispatched to dyncall with the next parameter, and INITWEB
            // returns without reading the invoice parameters. An invalid ajax call sets GxWebError
            // to 1, which stops webExecute from running the event methods.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( ));
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an ajax event, the real first parameter follows the "gxajaxEvt" marker, so it
               // is read again before being assigned to CveFteMT.
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // Parameters arrive positionally in the order CveFteMT, FacturasXML, Donataria,
               // PortalOpergob. This matches the comma-separated query that RenderHtmlOpenForm
               // writes into the form action.
               AV15CveFteMT = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // When the first parameter is "viewer", the other three parameters are not read and
               // keep their initialized empty values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV78FacturasXML = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78FacturasXML", AV78FacturasXML);
                  AV73Donataria = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73Donataria", AV73Donataria);
                  AV75PortalOpergob = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PortalOpergob", AV75PortalOpergob);
               }
            }
         }
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Main pipeline: PA3D2, then WS3D2 (start and events), then WE3D2 (refresh and rendering).
      /// Any ajax mode or a GxWebError set in INITWEB skips these stages, and cleanup runs on every
      /// path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            // Objects are created and initialize resets every field before INITWEB reads
            // parameters into them. Running initialize afterwards would wipe the parameters.
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA3D2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               WS3D2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE3D2( ) ;
               }
            }
            // For ajax requests the buffered output is re-enabled so the response can be written.
            // An empty context.wjLoc means the JSON state is returned; otherwise a redirect is
            // issued to that location.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( ! context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including ajax and error returns, so the output buffer is flushed
         // and, for a standalone instance, the connections are closed.
         cleanup( );
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags. On smart devices it loads a
      /// larger set of script files than on other clients.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Generar XMLJSon Multiple") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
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
         context.CloseHtmlHeader();
         // The keyboard event hooks are attached only when the page is not wrapped inside another
         // response, matching the condition used for the form tag below.
         FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
         context.WriteHtmlText( "\"" + FormProcess + ">") ;
         context.skipLines(1);
         if ( nGXWrapped == 0 )
         {
            // The form posts back to this page with the four parameters URL-encoded and
            // comma-separated, so a postback reaches INITWEB with the same positional parameters.
            // The hidden event fields written next are read by EVT3D2.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("genererxmljsonmultiple.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV78FacturasXML)) + "," + UrlEncode(StringUtil.RTrim(AV73Donataria)) + "," + UrlEncode(StringUtil.RTrim(AV75PortalOpergob)) +"\" class=\"Form\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the four parameters as hidden fields. On a POST, STRUP3D0 reads vCVEFTEMT,
      /// vFACTURASXML, vDONATARIA and vPORTALOPERGOB back from these fields.
      /// </summary>
      protected void RenderHtmlCloseForm3D2( )
      {
         GxWebStd.gx_hidden_field( context, "vCVEFTEMT", StringUtil.RTrim( AV15CveFteMT));
         GxWebStd.gx_hidden_field( context, "vFACTURASXML", AV78FacturasXML);
         GxWebStd.gx_hidden_field( context, "vDONATARIA", StringUtil.RTrim( AV73Donataria));
         GxWebStd.gx_hidden_field( context, "vPORTALOPERGOB", StringUtil.RTrim( AV75PortalOpergob));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( nGXWrapped == 0 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Emits the page body. Output is disabled first for ajax requests, so only the ajax response
      /// is sent. The headers and form are written only once, guarded by wbLoad, which
      /// wb_table1_2_3D2e sets to true.
      /// </summary>
      protected void WB3D0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_3D2( true) ;
         }
         else
         {
            wb_table1_2_3D2( false) ;
         }
      }

      /// <summary>
      /// End marker of the table block. Setting wbLoad here keeps a later WB3D0 call from writing
      /// the headers and form again.
      /// </summary>
      protected void wb_table1_2_3D2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request web state (load flags, redirect location, user return and handled
      /// flags) before the start routine runs. Clearing context.wjLoc here matters because E113D2
      /// sets it and RF3D2 and webExecute test it.
      /// </summary>
      protected void START3D2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "10_1_8-58720", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Generar XMLJSon Multiple", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
         }
         wbErr = false;
         // STRUP3D0 runs the start routine, so all invoice stamping happens during START3D2,
         // before any posted event is examined.
         STRUP3D0( ) ;
      }

      protected void WS3D2( )
      {
         START3D2( ) ;
         EVT3D2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. The event name has the form "E" + name + ".": for "ESTART." the
      /// first character "E" is removed, leaving "START."; the trailing "." is checked and removed,
      /// giving "START". Events are read only on a POST with no pending redirect, no user return
      /// and no error.
      /// </summary>
      protected void EVT3D2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // E113D2 always sets context.wjLoc before this point on the normal path, so this
            // condition is false and posted events are not dispatched after stamping.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // After the leading "E" is removed, sEvtType is reused to hold the last
                     // character of the name. Only names ending in "." are matched against the
                     // known events.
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
                           // A posted START event runs the start routine a second time, on top of
                           // the run already made from STRUP3D0.
                           E113D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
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
                  // Any non-empty event name, recognised or not, marks the request as handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishing stage. If no redirect is pending it refreshes the page and, if still no redirect
      /// is pending, writes the hidden fields and closes the form.
      /// </summary>
      protected void WE3D2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3D2( ) ;
            }
         }
      }

      /// <summary>
      /// Guarded by nDonePA, so the first call sets the flag and later calls do nothing.
      /// </summary>
      protected void PA3D2( )
      {
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF3D2( ) ;
      }

      /// <summary>
      /// Loads and renders only when there is no user return and no redirect location. Because the
      /// start routine ends by setting context.wjLoc, this normally skips rendering the table.
      /// </summary>
      protected void RF3D2( )
      {
         if ( ! ( ( context.nUserReturn == 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
         {
            E123D2 ();
            WB3D0( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine with wbGlbDoneStart cleared and then set, and afterwards loads the
      /// parameters from the posted hidden fields on a POST.
      /// </summary>
      protected void STRUP3D0( )
      {
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         // The start routine runs before the hidden fields are read. On a POST it therefore uses
         // the values that INITWEB or setparameters placed in the fields, not the posted ones.
         E113D2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            AV15CveFteMT = cgiGet( "vCVEFTEMT");
            AV78FacturasXML = cgiGet( "vFACTURASXML");
            AV73Donataria = cgiGet( "vDONATARIA");
            AV75PortalOpergob = cgiGet( "vPORTALOPERGOB");
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event. The returnInSub check after the call ends the method early when it
      /// is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E113D2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Does the whole batch job: configuration, authentication, per-invoice stamping with commit
      /// or rollback, then storing the list in the session and setting the redirect. Values kept
      /// from one iteration to the next, such as AV30httpclient and the parsing positions, live in
      /// fields.
      /// </summary>
      protected void E113D2( )
      {
         /* Start Routine */
         AV20EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         AV8CadenaRetornada = "";
         GXt_char2 = "COATL";
         GXt_char1 = "DIRURLPAC3";
         // Each locpreferencia call passes the source key, the year and a fixed group and name
         // pair. Its fifth ref argument is used afterwards: the DIRURLPAC3 value becomes the host,
         // IDACCPAC the user, PASSIDPAC the password, KEYPWDPAC3 the keyId header and CERPWDPAC3
         // the cerId header. The shared numeric, option and exists outputs are overwritten by each
         // call.
         new locpreferencia(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char2, ref  GXt_char1, ref  AV19DIRURLPAC3, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV21Existe) ;
         // CveFteMT is passed by ref, so it is pushed to the ajax state again after each call in
         // case the callee changed it.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         GXt_char3 = "COATL";
         GXt_char4 = "IDACCPAC";
         new locpreferencia(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char3, ref  GXt_char4, ref  AV32IDACCPAC, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV21Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         GXt_char5 = "COATL";
         GXt_char6 = "PASSIDPAC";
         new locpreferencia(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char5, ref  GXt_char6, ref  AV46PASSIDPAC, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV21Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         GXt_char7 = "COATL";
         GXt_char8 = "KEYPWDPAC3";
         new locpreferencia(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char7, ref  GXt_char8, ref  AV34KEYPWDPAC3, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV21Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         GXt_char9 = "COATL";
         GXt_char10 = "CERPWDPAC3";
         new locpreferencia(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char9, ref  GXt_char10, ref  AV11CERPWDPAC3, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV21Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         // Fills the invoice collection from the XML parameter. This collection drives the loop
         // below and is later written to the session.
         AV77Facturas.FromXml(AV78FacturasXML, "");
         // The trimmed user and password are set on the auth object, whose JSON form is the auth
         // request body.
         AV57SDTAuth.gxTpr_User = StringUtil.Trim( AV32IDACCPAC);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTAuth", AV57SDTAuth);
         AV57SDTAuth.gxTpr_Pwd = StringUtil.Trim( AV46PASSIDPAC);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTAuth", AV57SDTAuth);
         AV62SesionCorrecta = 0;
         // Auth client: secure connection to the configured host under /ws/rest/ with a 180 second
         // timeout. The POST goes to the auth path.
         AV31httpclienteAuth.Host = StringUtil.Trim( AV19DIRURLPAC3);
         AV31httpclienteAuth.BaseURL = "/ws/rest/";
         AV31httpclienteAuth.Secure = 1;
         AV31httpclienteAuth.Timeout = 180;
         AV31httpclienteAuth.AddHeader("Content-Type", "application/json");
         AV31httpclienteAuth.AddString(AV57SDTAuth.ToJSonString());
         AV31httpclienteAuth.Execute("POST", "auth");
         AV9CadenaToken = AV31httpclienteAuth.ToString();
         // StringSearch gives the 1-based position of the token marker, or 0 when it is absent. A
         // non-zero value means the auth reply contained a token.
         AV62SesionCorrecta = (short)(StringUtil.StringSearch( AV9CadenaToken, "\"token\":\"", 1));
         // Chooses the keyPwd header value by exact, case-sensitive match on the source key. Any
         // other key leaves AV33keyPwd with its current value, which initialize sets to empty.
         if ( StringUtil.StrCmp(AV15CveFteMT, "ALTARIX") == 0 )
         {
            AV33keyPwd = "<key-password-1>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "JALROLOR") == 0 )
         {
            AV33keyPwd = "<key-password-2>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "DALVELIA") == 0 )
         {
            AV33keyPwd = "<key-password-3>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "TALRILOR") == 0 )
         {
            AV33keyPwd = "<key-password-4>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "DRANEREN") == 0 )
         {
            AV33keyPwd = "<key-password-5>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "SOLRILOR") == 0 )
         {
            AV33keyPwd = "<key-password-6>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "BELRINIA") == 0 )
         {
            AV33keyPwd = "<key-password-7>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "NORRERO") == 0 )
         {
            AV33keyPwd = "<key-password-8>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "PELROLIX") == 0 )
         {
            AV33keyPwd = "<key-password-9>" ;
         }
         else if ( StringUtil.StrCmp(AV15CveFteMT, "TELVEZO") == 0 )
         {
            AV33keyPwd = "<key-password-10>" ;
         }
         if ( AV62SesionCorrecta != 0 )
         {
            // The marker "token":" is 9 characters, so the token starts 9 positions after it. For
            // example, a marker found at 2 gives a start of 11.
            AV50PosicionToken = (short)(AV62SesionCorrecta+9);
            AV37LongitudToken = (short)(StringUtil.Len( AV9CadenaToken));
            AV37LongitudToken -= AV50PosicionToken;
            AV37LongitudToken -= 1;
            // Takes exactly 54 characters from the token start, whatever the real length of the
            // token.
            AV64Token_data = StringUtil.Substring( AV9CadenaToken, AV50PosicionToken, 54);
            // The new token is saved through guardasesionclave33 and also kept in memory as the
            // Authorization value for the invoice requests.
            new guardasesionclave33(context ).execute(  AV15CveFteMT,  1,  AV64Token_data) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
            AV17DatosFuenteClaveSesion33 = AV64Token_data;
         }
         else
         {
            /* Using cursor H003D2 */
            pr_default.execute(0, new Object[] {AV15CveFteMT});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A63DatosFuenteId = H003D2_A63DatosFuenteId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
               A1CveFteMT = H003D2_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A470DatosFuenteClaveSesion33 = H003D2_A470DatosFuenteClaveSesion33[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A470DatosFuenteClaveSesion33", A470DatosFuenteClaveSesion33);
               n470DatosFuenteClaveSesion33 = H003D2_n470DatosFuenteClaveSesion33[0];
               AV17DatosFuenteClaveSesion33 = A470DatosFuenteClaveSesion33;
               break;
            }
            // Each cursor is closed right after its single read, so the same cursor index can be
            // opened again on the next iteration.
            pr_default.close(0);
         }
         AV94GXV1 = 1;
         // The bound is taken before the loop. Discount invoices appended during the loop are not
         // processed again: with 3 starting items, one of them discounted, the collection ends
         // with 4 items but the loop stops after item 3.
         int nFacturasIniciales = AV77Facturas.Count;
         while ( AV94GXV1 <= nFacturasIniciales )
         {
            // Collection items are 1-based, matching AV94GXV1 starting at 1.
            AV79FacturasItem = ((SdtSdtFacturas_SdtFacturasItem)AV77Facturas.Item(AV94GXV1));
            // The discount fields are reset before they are read from the item, so each iteration
            // starts from zero, empty and zero.
            AV83ImporteDescuento = 0;
            AV84FteIngresosDesDescuento = "";
            AV85CveFteIngresoDescuento = 0;
            AV24FacturasId = AV79FacturasItem.gxTpr_Facturasid;
            AV12CveCaja = AV79FacturasItem.gxTpr_Cvecaja;
            AV13CveFecAsi = AV79FacturasItem.gxTpr_Cvefecasi;
            AV16CveSerFol = AV79FacturasItem.gxTpr_Cveserfol;
            AV14CveFolio = AV79FacturasItem.gxTpr_Cvefolio;
            AV83ImporteDescuento = AV79FacturasItem.gxTpr_Importedescuentosubest;
            AV84FteIngresosDesDescuento = AV79FacturasItem.gxTpr_Descripcionfuenteingresodes;
            AV85CveFteIngresoDescuento = AV79FacturasItem.gxTpr_Fteingresodescuento;
            // Donataria equal to "N" selects the regular invoice builder. Any other value,
            // including empty, selects the builder for donatarias, and the same test chooses which
            // object is posted below.
            if ( StringUtil.StrCmp(AV73Donataria, "N") == 0 )
            {
               new creasdtjsonfactura(context ).execute(  AV15CveFteMT,  AV24FacturasId, out  AV23FacturaSDT) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
            }
            else
            {
               new creasdtjsonfacturadonatarias(context ).execute(  AV15CveFteMT,  AV24FacturasId, out  AV74FacturaDonatariaSDT) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
            }
            // The stamping client uses the token or stored session key as Authorization, plus the
            // keyPwd, keyId and cerId headers. Its timeout is 1800 seconds against 180 for the
            // auth call.
            AV30httpclient.Host = StringUtil.Trim( AV19DIRURLPAC3);
            AV30httpclient.BaseURL = "/ws/rest/";
            AV30httpclient.AddHeader("Authorization", StringUtil.Trim( AV17DatosFuenteClaveSesion33));
            AV30httpclient.AddHeader("Content-Type", "application/json");
            AV30httpclient.AddHeader("keyPwd", StringUtil.Trim( AV33keyPwd));
            AV30httpclient.AddHeader("keyId", StringUtil.Trim( AV34KEYPWDPAC3));
            AV30httpclient.AddHeader("cerId", StringUtil.Trim( AV11CERPWDPAC3));
            AV30httpclient.Secure = 1;
            AV30httpclient.Timeout = 1800;
            if ( StringUtil.StrCmp(AV73Donataria, "N") == 0 )
            {
               AV30httpclient.AddString(AV23FacturaSDT.ToJSonString());
            }
            else
            {
               AV30httpclient.AddString(AV74FacturaDonatariaSDT.ToJSonString());
            }
            // Posts the invoice JSON to the comprobante path. The reply body is parsed below by
            // searching for fixed markers.
            AV30httpclient.Execute("POST", "comprobante");
            AV8CadenaRetornada = AV30httpclient.ToString();
            AV76ErrorRespuesta = AV30httpclient.ErrDescription;
            // The marker "xmlFileId": is 12 characters, so the id value starts 12 positions after
            // it and runs up to ,"uuid":. When the marker is missing, the search gives 0 and the
            // start becomes 12. With ,"uuid": at 40, the length is 28 and the invoice is rolled
            // back.
            AV52PosicionXmlFileId = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"xmlFileId\":", 1)+12);
            AV51PosicionXmlFileFinal = (long)(StringUtil.StringSearch( AV8CadenaRetornada, ",\"uuid\":", 1));
            AV39LongitudXmlFile = (long)(AV51PosicionXmlFileFinal-AV52PosicionXmlFileId);
            /* Using cursor H003D3 */
            pr_default.execute(1, new Object[] {AV15CveFteMT, AV24FacturasId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A93FacturasId = H003D3_A93FacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               A1CveFteMT = H003D3_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A96SerieFolioId = H003D3_A96SerieFolioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               A95SerieId = H003D3_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
               A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
               AV61SerieFolioFactura = A114SerieFolioFactura;
               break;
            }
            pr_default.close(1);
            // An xmlFileId span of at least 36 characters counts as a successful stamp. Shorter or
            // negative spans, as when either marker is missing, lead to the rollback at the end of
            // this if.
            if ( AV39LongitudXmlFile >= 36 )
            {
               // The XML text lies between "xml":" (7 characters) and ","result":. It passes
               // through reemplazacaracteresxml before being stored against the invoice.
               AV53PosXML = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"xml\":\"", 1)+7);
               AV54PosXMLFinal = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\",\"result\":", 1));
               AV38LongitudXML = (long)(AV54PosXMLFinal-AV53PosXML);
               AV70XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV53PosXML), (int)(AV38LongitudXML));
               new reemplazacaracteresxml(context ).execute(  AV70XMLCadena, out  AV10CadenaXML) ;
               new pactualizacadenaxmlfactura(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV10CadenaXML) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // Marks the invoice folio state as "F" and links the invoice to the cash receipt
               // given by the caja, fecha, serie and folio values taken from the item.
               new pactualizaestadofoliofactura(context ).execute(  AV15CveFteMT,  AV24FacturasId,  "F") ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               new pactualizafacturarecibocaja(context ).execute(  AV15CveFteMT,  AV12CveCaja,  AV13CveFecAsi,  AV16CveSerFol,  AV14CveFolio,  AV24FacturasId) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // Each attribute value starts right after its marker: 6 characters for UUID=", 10
               // for SelloSAT=", 15 for FechaTimbrado=". Fixed lengths are then cut: 36 for the
               // UUID, 344 for the SAT seal and 19 for the stamp timestamp.
               AV43N_UUID = (long)(StringUtil.StringSearch( AV10CadenaXML, "UUID=\"", 1)+6);
               AV42N_selloSAT = (long)(StringUtil.StringSearch( AV10CadenaXML, "SelloSAT=\"", 1)+10);
               AV41N_FechaTimbrado = (long)(StringUtil.StringSearch( AV10CadenaXML, "FechaTimbrado=\"", 1)+15);
               AV66UUID = StringUtil.Substring( AV10CadenaXML, (int)(AV43N_UUID), 36);
               AV60selloSAT = StringUtil.Substring( AV10CadenaXML, (int)(AV42N_selloSAT), 344);
               AV26Fecha = StringUtil.Substring( AV10CadenaXML, (int)(AV41N_FechaTimbrado), 19);
               // The 19-character timestamp is split at fixed positions in YYYY-MM-DDThh:mm:ss
               // form: the year at 1 to 4, the month at 6 to 7, the day at 9 to 10 and the time at
               // 12 to 19.
               AV5AnioTimbrado = StringUtil.Substring( AV26Fecha, 1, 4);
               AV40MesTimbrado = StringUtil.Substring( AV26Fecha, 6, 2);
               AV18DiaTimbrado = StringUtil.Substring( AV26Fecha, 9, 2);
               AV29HoraTimbrado = StringUtil.Substring( AV26Fecha, 12, 8);
               // The parts are rebuilt as day/month/year and turned into a date by CToD. The time
               // part is stored separately.
               AV63StrFecha = StringUtil.Trim( AV18DiaTimbrado)+"/"+StringUtil.Trim( AV40MesTimbrado)+"/"+StringUtil.Trim( AV5AnioTimbrado);
               AV27FechaTimbrado = context.localUtil.CToD( AV63StrFecha, 2);
               // The SelloCFD value runs from after its 10-character marker up to the next double
               // quote, searched from that start, so its length comes from the document rather
               // than being fixed.
               AV59SelloDigitalInicio = (long)(StringUtil.StringSearch( AV10CadenaXML, "SelloCFD=\"", 1)+10);
               AV58SelloDigitalFinal = (long)(StringUtil.StringSearch( AV10CadenaXML, "\"", (int)(AV59SelloDigitalInicio)));
               AV36LongitudSelloDigital = (long)(AV58SelloDigitalFinal-AV59SelloDigitalInicio);
               AV25FacturasSelloDigital = StringUtil.Substring( AV10CadenaXML, (int)(AV59SelloDigitalInicio), (int)(AV36LongitudSelloDigital));
               AV69Version = "1.1";
               AV56RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV10CadenaXML, "RfcProvCertif=\"", 1)+15);
               // The RfcProvCertif value is cut at 12 characters and the NoCertificadoSAT value at
               // 20, each from the end of its marker.
               AV55RFCProvCertif = StringUtil.Substring( AV10CadenaXML, (int)(AV56RFCProvCertifInicio), 12);
               AV45NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV10CadenaXML, "NoCertificadoSAT=\"", 1)+18);
               AV44NoCertificadoSAT = StringUtil.Substring( AV10CadenaXML, (int)(AV45NoCertificadoSATInicio), 20);
               // Builds the original-chain string in the form
               // ||1.1|UUID|timestamp|RfcProvCertif|SelloCFD|NoCertificadoSAT||, each part
               // trimmed.
               AV22FacturasCadenaOriginal = "||"+StringUtil.Trim( AV69Version)+"|"+StringUtil.Trim( AV66UUID)+"|"+StringUtil.Trim( AV26Fecha)+"|"+StringUtil.Trim( AV55RFCProvCertif)+"|"+StringUtil.Trim( AV25FacturasSelloDigital)+"|"+StringUtil.Trim( AV44NoCertificadoSAT)+"||";
               // Stores the UUID, the SAT seal, the stamp date and time, the digital seal and the
               // original chain for this invoice.
               new pactualizafacturauuid_sellosat(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV66UUID,  AV60selloSAT,  AV27FechaTimbrado,  AV29HoraTimbrado) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               new guardasellodigitalfacturacfdi(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV25FacturasSelloDigital,  AV22FacturasCadenaOriginal) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // A positive discount amount triggers a second invoice for that amount. If that
               // second stamp fails, the whole iteration is rolled back, including the updates
               // already made above for the main invoice.
               if ( AV83ImporteDescuento > Convert.ToDecimal( 0) )
               {
                  // An empty discount description gets a fixed default text before the discount
                  // invoice is built.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV84FteIngresosDesDescuento)) )
                  {
                     AV84FteIngresosDesDescuento = "Descuento por subsidio o estimulo";
                  }
                  // creasdtjsonfacturadescuentos returns both the id of the invoice it creates and
                  // the object to post. All later updates in this branch use that new id, not the
                  // original invoice's id.
                  new creasdtjsonfacturadescuentos(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV83ImporteDescuento,  AV84FteIngresosDesDescuento,  AV85CveFteIngresoDescuento, out  AV86FacturaCreada, out  AV87FacturaSDTDescuento) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                  // The client field is reused with the same host, headers and timeout as the main
                  // invoice request.
                  AV30httpclient.Host = StringUtil.Trim( AV19DIRURLPAC3);
                  AV30httpclient.BaseURL = "/ws/rest/";
                  AV30httpclient.AddHeader("Authorization", StringUtil.Trim( AV17DatosFuenteClaveSesion33));
                  AV30httpclient.AddHeader("Content-Type", "application/json");
                  AV30httpclient.AddHeader("keyPwd", StringUtil.Trim( AV33keyPwd));
                  AV30httpclient.AddHeader("keyId", StringUtil.Trim( AV34KEYPWDPAC3));
                  AV30httpclient.AddHeader("cerId", StringUtil.Trim( AV11CERPWDPAC3));
                  AV30httpclient.Secure = 1;
                  AV30httpclient.Timeout = 1800;
                  AV30httpclient.AddString(AV87FacturaSDTDescuento.ToJSonString());
                  AV30httpclient.Execute("POST", "comprobante");
                  AV8CadenaRetornada = AV30httpclient.ToString();
                  // The reply is parsed with the same xmlFileId rule: a span of 36 or more
                  // characters counts as success.
                  AV52PosicionXmlFileId = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"xmlFileId\":", 1)+12);
                  AV51PosicionXmlFileFinal = (long)(StringUtil.StringSearch( AV8CadenaRetornada, ",\"uuid\":", 1));
                  AV39LongitudXmlFile = (long)(AV51PosicionXmlFileFinal-AV52PosicionXmlFileId);
                  if ( AV39LongitudXmlFile >= 36 )
                  {
                     AV53PosXML = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"xml\":\"", 1)+7);
                     AV54PosXMLFinal = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\",\"result\":", 1));
                     AV38LongitudXML = (long)(AV54PosXMLFinal-AV53PosXML);
                     AV70XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV53PosXML), (int)(AV38LongitudXML));
                     new reemplazacaracteresxml(context ).execute(  AV70XMLCadena, out  AV88CadenaXMLDescuento) ;
                     new pactualizacadenaxmlfactura(context ).execute(  AV15CveFteMT,  AV86FacturaCreada,  AV88CadenaXMLDescuento) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     new pactualizaestadofoliofactura(context ).execute(  AV15CveFteMT,  AV86FacturaCreada,  "F") ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     // Unlike the main path, the UUID search starts at the first occurrence of
                     // TimbreFiscalDigital, so a UUID=" appearing earlier in the XML is not
                     // picked. The other attributes are still searched from position 1.
                     AV89InicioTimbreFiscalDigital = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "TimbreFiscalDigital", 1));
                     AV43N_UUID = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "UUID=\"", (int)(AV89InicioTimbreFiscalDigital))+6);
                     AV42N_selloSAT = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "SelloSAT=\"", 1)+10);
                     AV41N_FechaTimbrado = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "FechaTimbrado=\"", 1)+15);
                     AV66UUID = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV43N_UUID), 36);
                     AV60selloSAT = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV42N_selloSAT), 344);
                     AV26Fecha = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV41N_FechaTimbrado), 19);
                     AV5AnioTimbrado = StringUtil.Substring( AV26Fecha, 1, 4);
                     AV40MesTimbrado = StringUtil.Substring( AV26Fecha, 6, 2);
                     AV18DiaTimbrado = StringUtil.Substring( AV26Fecha, 9, 2);
                     AV29HoraTimbrado = StringUtil.Substring( AV26Fecha, 12, 8);
                     AV63StrFecha = StringUtil.Trim( AV18DiaTimbrado)+"/"+StringUtil.Trim( AV40MesTimbrado)+"/"+StringUtil.Trim( AV5AnioTimbrado);
                     AV27FechaTimbrado = context.localUtil.CToD( AV63StrFecha, 2);
                     AV59SelloDigitalInicio = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "SelloCFD=\"", 1)+10);
                     AV58SelloDigitalFinal = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "\"", (int)(AV59SelloDigitalInicio)));
                     AV36LongitudSelloDigital = (long)(AV58SelloDigitalFinal-AV59SelloDigitalInicio);
                     AV25FacturasSelloDigital = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV59SelloDigitalInicio), (int)(AV36LongitudSelloDigital));
                     AV69Version = "1.1";
                     AV56RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "RfcProvCertif=\"", 1)+15);
                     AV55RFCProvCertif = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV56RFCProvCertifInicio), 12);
                     AV45NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV88CadenaXMLDescuento, "NoCertificadoSAT=\"", 1)+18);
                     AV44NoCertificadoSAT = StringUtil.Substring( AV88CadenaXMLDescuento, (int)(AV45NoCertificadoSATInicio), 20);
                     AV22FacturasCadenaOriginal = "||"+StringUtil.Trim( AV69Version)+"|"+StringUtil.Trim( AV66UUID)+"|"+StringUtil.Trim( AV26Fecha)+"|"+StringUtil.Trim( AV55RFCProvCertif)+"|"+StringUtil.Trim( AV25FacturasSelloDigital)+"|"+StringUtil.Trim( AV44NoCertificadoSAT)+"||";
                     new pactualizafacturauuid_sellosat(context ).execute(  AV15CveFteMT,  AV86FacturaCreada,  AV66UUID,  AV60selloSAT,  AV27FechaTimbrado,  AV29HoraTimbrado) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     new guardasellodigitalfacturacfdi(context ).execute(  AV15CveFteMT,  AV86FacturaCreada,  AV25FacturasSelloDigital,  AV22FacturasCadenaOriginal) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     // A single commit covers both the main invoice and the discount invoice
                     // updates of this iteration.
                     context.CommitDataStores("GenererXMLJSonMultiple");
                     // A fresh item holding only the new invoice id is appended to the collection,
                     // so the list stored in the session includes the discount invoice.
                     AV79FacturasItem = new SdtSdtFacturas_SdtFacturasItem(context);
                     AV79FacturasItem.gxTpr_Facturasid = AV86FacturaCreada;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79FacturasItem", AV79FacturasItem);
                     AV77Facturas.Add(AV79FacturasItem, 0);
                  }
                  else
                  {
                     context.RollbackDataStores("GenererXMLJSonMultiple");
                  }
               }
               else
               {
                  // With no discount, a successful main stamp is committed on its own.
                  context.CommitDataStores("GenererXMLJSonMultiple");
               }
            }
            else
            {
               // A failed main stamp rolls back this iteration's database work, and no discount
               // invoice is created for it.
               context.RollbackDataStores("GenererXMLJSonMultiple");
            }
            AV94GXV1 = (int)(AV94GXV1+1);
         }
         // The final list, including any appended discount invoices, is stored as XML in the web
         // session under a fixed key.
         AV90WebSession.Set("Guarda facturas multiples", AV77Facturas.ToXml(false, "SdtFacturas", "Facturacion"));
         // Setting context.wjLoc makes RF3D2 skip rendering and makes the ajax path in webExecute
         // redirect. The target gets CveFteMT and PortalOpergob as comma-separated, URL-encoded
         // parameters.
         context.wjLoc = formatLink("cfdipdfxmlmultiple.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV75PortalOpergob));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The load event is empty, so RF3D2 only renders the page body through WB3D0.
      /// </summary>
      protected void E123D2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Writes a two-row table holding one text block when wbgen is true. Either way it ends
      /// through wb_table1_2_3D2e, which sets wbLoad.
      /// </summary>
      protected void wb_table1_2_3D2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td") ;
            context.WriteHtmlText( ">") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "font-family:\'Tahoma\'; font-size:14.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, ".", "", "", lblTextblock1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_GenererXMLJSonMultiple.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_3D2e( true) ;
         }
         else
         {
            wb_table1_2_3D2e( false) ;
         }
      }

      /// <summary>
      /// Sets the four parameters positionally, in the same order as execute and INITWEB, after
      /// creating objects and initializing the fields so the values are not reset afterwards.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV15CveFteMT = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         AV78FacturasXML = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78FacturasXML", AV78FacturasXML);
         AV73Donataria = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73Donataria", AV73Donataria);
         AV75PortalOpergob = (string)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PortalOpergob", AV75PortalOpergob);
      }

      /// <summary>
      /// Renders this page inside another response. A local message list replaces the context's
      /// list for the duration and is restored at the end, and nGotPars and nGXWrapped skip URL
      /// parsing and the form tags. The result comes out through the context output, not through
      /// the returned empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA3D2( ) ;
         WS3D2( ) ;
         WE3D2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and every script listed in Form.Jscriptsrc, walking that 1-based
      /// collection.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?14221539");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts are added only when the page is not wrapped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped == 0 )
         {
            context.AddJavascriptSource("messages.spa.js", "?58720");
            context.AddJavascriptSource("genererxmljsonmultiple.js", "?14221539");
         }
      }

      /// <summary>
      /// Sets the internal names used when the table, the text block and the form are rendered.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      protected void initialize_properties( )
      {
         init_default_properties( ) ;
      }

      /// <summary>
      /// flushBuffer writes out any pending output. Connections are closed only for a standalone
      /// instance, so an in-process caller keeps using its own.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if(IsMain){
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field a defined starting value and builds the cursor provider. webExecute and
      /// setparameters call it before parameters are assigned, so it must not run after them.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV15CveFteMT = "";
         wcpOAV78FacturasXML = "";
         wcpOAV73Donataria = "";
         wcpOAV75PortalOpergob = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         sPrefix = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV8CadenaRetornada = "";
         GXt_char2 = "";
         GXt_char1 = "";
         AV19DIRURLPAC3 = "";
         AV68ValOpcPref = "";
         AV21Existe = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV32IDACCPAC = "";
         GXt_char5 = "";
         GXt_char6 = "";
         AV46PASSIDPAC = "";
         GXt_char7 = "";
         GXt_char8 = "";
         AV34KEYPWDPAC3 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         AV11CERPWDPAC3 = "";
         // The collection is typed to SdtFacturas.SdtFacturasItem, matching the XML read by
         // FromXml and written by ToXml with the same names.
         AV77Facturas = new GxObjectCollection( context, "SdtFacturas.SdtFacturasItem", "Facturacion", "SdtSdtFacturas_SdtFacturasItem", "GeneXus.Programs");
         AV57SDTAuth = new SdtSDTAuth(context);
         AV31httpclienteAuth = new GxHttpClient( );
         AV9CadenaToken = "";
         AV33keyPwd = "";
         AV64Token_data = "";
         AV17DatosFuenteClaveSesion33 = "";
         scmdbuf = "";
         H003D2_A63DatosFuenteId = new int[1] ;
         H003D2_A1CveFteMT = new string[] {""} ;
         H003D2_A470DatosFuenteClaveSesion33 = new string[] {""} ;
         H003D2_n470DatosFuenteClaveSesion33 = new bool[] {false} ;
         A1CveFteMT = "";
         A470DatosFuenteClaveSesion33 = "";
         AV79FacturasItem = new SdtSdtFacturas_SdtFacturasItem(context);
         AV84FteIngresosDesDescuento = "";
         AV13CveFecAsi = DateTime.MinValue;
         AV16CveSerFol = "";
         AV23FacturaSDT = new SdtFacturaSDT2(context);
         AV74FacturaDonatariaSDT = new SdtFacturaDonatariaSDT(context);
         AV30httpclient = new GxHttpClient( );
         AV76ErrorRespuesta = "";
         H003D3_A93FacturasId = new int[1] ;
         H003D3_A1CveFteMT = new string[] {""} ;
         H003D3_A96SerieFolioId = new long[1] ;
         H003D3_A95SerieId = new string[] {""} ;
         A95SerieId = "";
         A114SerieFolioFactura = "";
         AV61SerieFolioFactura = "";
         AV70XMLCadena = "";
         AV10CadenaXML = "";
         AV66UUID = "";
         AV60selloSAT = "";
         AV26Fecha = "";
         AV5AnioTimbrado = "";
         AV40MesTimbrado = "";
         AV18DiaTimbrado = "";
         AV29HoraTimbrado = "";
         AV63StrFecha = "";
         AV27FechaTimbrado = DateTime.MinValue;
         AV25FacturasSelloDigital = "";
         AV69Version = "";
         AV55RFCProvCertif = "";
         AV44NoCertificadoSAT = "";
         AV22FacturasCadenaOriginal = "";
         AV87FacturaSDTDescuento = new SdtFacturaSDTDescuentos(context);
         AV88CadenaXMLDescuento = "";
         AV90WebSession = new GxWebSession( context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         // The arrays are bound in cursor order: index 0 (H003D2) fills the session-key arrays and
         // index 1 (H003D3) fills the series and folio arrays. The cursor reads in E113D2 copy
         // element 0 of these arrays.
         pr_default = new DataStoreProvider(context, new genererxmljsonmultiple__default(),
            new Object[][] {
                new Object[] {
               H003D2_A63DatosFuenteId, H003D2_A1CveFteMT, H003D2_A470DatosFuenteClaveSesion33, H003D2_n470DatosFuenteClaveSesion33
               }
               , new Object[] {
               H003D3_A93FacturasId, H003D3_A1CveFteMT, H003D3_A96SerieFolioId, H003D3_A95SerieId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so INITWEB does not read URL parameters.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// Non-zero when rendering inside another response, which leaves out the form tags, the key
      /// handlers and the page scripts.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV20EjercicioActual ;
      private short AV62SesionCorrecta ;
      private short AV50PosicionToken ;
      private short AV37LongitudToken ;
      private short AV12CveCaja ;
      private int A63DatosFuenteId ;
      /// <summary>
      /// 1-based index of the invoice being processed in E113D2.
      /// </summary>
      private int AV94GXV1 ;
      private int AV24FacturasId ;
      private int A93FacturasId ;
      private int AV86FacturaCreada ;
      private int idxLst ;
      private long AV85CveFteIngresoDescuento ;
      private long AV14CveFolio ;
      private long AV52PosicionXmlFileId ;
      private long AV51PosicionXmlFileFinal ;
      private long AV39LongitudXmlFile ;
      private long A96SerieFolioId ;
      private long AV53PosXML ;
      private long AV54PosXMLFinal ;
      private long AV38LongitudXML ;
      private long AV43N_UUID ;
      private long AV42N_selloSAT ;
      private long AV41N_FechaTimbrado ;
      private long AV59SelloDigitalInicio ;
      private long AV58SelloDigitalFinal ;
      private long AV36LongitudSelloDigital ;
      private long AV56RFCProvCertifInicio ;
      private long AV45NoCertificadoSATInicio ;
      private long AV89InicioTimbreFiscalDigital ;
      private decimal AV67ValNumPref ;
      private decimal AV83ImporteDescuento ;
      private string AV15CveFteMT ;
      private string AV73Donataria ;
      private string AV75PortalOpergob ;
      private string wcpOAV15CveFteMT ;
      private string wcpOAV73Donataria ;
      private string wcpOAV75PortalOpergob ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string AV19DIRURLPAC3 ;
      private string AV68ValOpcPref ;
      private string AV21Existe ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string AV32IDACCPAC ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string AV46PASSIDPAC ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string AV34KEYPWDPAC3 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string AV11CERPWDPAC3 ;
      /// <summary>
      /// Value of the keyPwd header, chosen by source key in E113D2.
      /// </summary>
      private string AV33keyPwd ;
      /// <summary>
      /// Authorization header value: the token cut from the auth reply, or the stored session key
      /// when auth gave no token.
      /// </summary>
      private string AV17DatosFuenteClaveSesion33 ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private string A470DatosFuenteClaveSesion33 ;
      private string AV16CveSerFol ;
      private string A95SerieId ;
      private string A114SerieFolioFactura ;
      private string AV61SerieFolioFactura ;
      private string AV66UUID ;
      private string AV26Fecha ;
      private string AV5AnioTimbrado ;
      private string AV40MesTimbrado ;
      private string AV18DiaTimbrado ;
      private string AV29HoraTimbrado ;
      private string AV63StrFecha ;
      private string AV69Version ;
      private string AV55RFCProvCertif ;
      private string AV44NoCertificadoSAT ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private DateTime AV13CveFecAsi ;
      private DateTime AV27FechaTimbrado ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n470DatosFuenteClaveSesion33 ;
      private string AV78FacturasXML ;
      private string wcpOAV78FacturasXML ;
      private string AV8CadenaRetornada ;
      private string AV70XMLCadena ;
      private string AV10CadenaXML ;
      private string AV60selloSAT ;
      private string AV25FacturasSelloDigital ;
      private string AV22FacturasCadenaOriginal ;
      private string AV88CadenaXMLDescuento ;
      private string AV9CadenaToken ;
      private string AV64Token_data ;
      private string AV84FteIngresosDesDescuento ;
      private string AV76ErrorRespuesta ;
      private GXWebForm Form ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private string aP1_FacturasXML ;
      private string aP2_Donataria ;
      private string aP3_PortalOpergob ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for cursor H003D2, bound by the provider built in initialize.
      /// </summary>
      private int[] H003D2_A63DatosFuenteId ;
      private string[] H003D2_A1CveFteMT ;
      private string[] H003D2_A470DatosFuenteClaveSesion33 ;
      private bool[] H003D2_n470DatosFuenteClaveSesion33 ;
      private int[] H003D3_A93FacturasId ;
      private string[] H003D3_A1CveFteMT ;
      private long[] H003D3_A96SerieFolioId ;
      private string[] H003D3_A95SerieId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpClient AV31httpclienteAuth ;
      private GxHttpClient AV30httpclient ;
      private GxWebSession AV90WebSession ;
      /// <summary>
      /// Invoices to process. E113D2 appends discount invoices to it and stores the final list in
      /// the web session.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtFacturas_SdtFacturasItem ))]
      private IGxCollection AV77Facturas ;
      private SdtFacturaSDT2 AV23FacturaSDT ;
      private SdtSDTAuth AV57SDTAuth ;
      private SdtFacturaDonatariaSDT AV74FacturaDonatariaSDT ;
      private SdtSdtFacturas_SdtFacturasItem AV79FacturasItem ;
      private SdtFacturaSDTDescuentos AV87FacturaSDTDescuento ;
   }

}
