/*
 * Runs as a web page or as a callable procedure that issues electronic invoices in bulk for one
 * ProcesoFacturacionMasiva record. The parameters arrive through execute, setparameters or the
 * URL, and they are carried across posts in hidden form fields. webExecute drives START3K2, and
 * its start routine E113K2 does the work. E113K2 reads the remote host and token from preferences,
 * walks the rows still in status 'I', and posts each invoice's XML as multipart form data. On
 * success it stores the returned XML and its stamp fields, and it also issues a discount invoice
 * when the row has a discount amount. Each row ends in a commit or a rollback. The routine then
 * saves the issued invoice ids in the session and sets wjLoc, so the request ends in a redirect
 * instead of a rendered page.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.XML;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// HTTP handler that also works as a procedure. It needs session state because E113K2 writes the
   /// invoice list into the web session.
   /// </summary>
   public class generarxmlmultiple : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a direct web request. It builds its own context and loads the
      /// TimbradoNomina and Default data stores. Because IsMain is true, cleanup closes the
      /// context's connections at the end of the request.
      /// </summary>
      public generarxmlmultiple( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor used when another program calls this one. It shares the caller's context and
      /// sets IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public generarxmlmultiple( IGxContext context )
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
      /// Copies the four arguments into fields, runs the full web lifecycle, then copies the three
      /// ref values back. The first argument is only read and is never returned.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           ref int aP1_ProcesoFacturacionMasivaId ,
                           ref string aP2_Donataria ,
                           ref string aP3_PortalTalsaren )
      {
         this.AV15CveFteMT = aP0_CveFteMT;
         this.AV105ProcesoFacturacionMasivaId = aP1_ProcesoFacturacionMasivaId;
         this.AV73Donataria = aP2_Donataria;
         this.AV75PortalTalsaren = aP3_PortalTalsaren;
         executePrivate();
         aP1_ProcesoFacturacionMasivaId=this.AV105ProcesoFacturacionMasivaId;
         aP2_Donataria=this.AV73Donataria;
         aP3_PortalTalsaren=this.AV75PortalTalsaren;
      }

      /// <summary>
      /// Clearing isStatic before webExecute makes the normal dynamic page cycle run.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads positional URL parameters when none were supplied through setparameters or
      /// getresponse (nGotPars is 0). It decides whether the call is an ajax dynamic call, an ajax
      /// event or a plain request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted. The raw value is kept in
            // gxfirstwebparm_bkp so that a plain request can fall back to it.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dynamic ajax call is dispatched right away, and no page parameters are read.
               dyncall( GetNextPar( ));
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
               // For an ajax event the real first parameter follows the event marker, so one more
               // value is read.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request uses the first parameter exactly as received, not the decrypted
               // text.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // Parameters are read in the order CveFteMT, ProcesoFacturacionMasivaId, Donataria,
               // PortalTalsaren. This is the same order that RenderHtmlOpenForm writes into the
               // form action and that setparameters expects.
               AV15CveFteMT = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // When the first value is "viewer", the remaining three parameters are not read and
               // keep their current values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator, and the cast
                  // to int then drops any fraction.
                  AV105ProcesoFacturacionMasivaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105ProcesoFacturacionMasivaId), 6, 0)));
                  AV73Donataria = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73Donataria", AV73Donataria);
                  AV75PortalTalsaren = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PortalTalsaren", AV75PortalTalsaren);
               }
            }
         }
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Runs the page cycle in a fixed order: one-time initialization, then parameters (INITWEB),
      /// then PA, then WS (start and events), then WE (refresh and render), then cleanup. All steps
      /// after INITWEB are skipped when INITWEB switched to ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA3K2( ) ;
            // WS3K2 runs only when INITWEB did not flag an invalid ajax call through GxWebError.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               WS3K2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE3K2( ) ;
               }
            }
            // For ajax requests the buffered output is re-enabled. The reply is either the JSON
            // response or, when E113K2 set wjLoc, a redirect command sent through the ajax
            // channel.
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
                  if ( context.isAjaxRequest( ) )
                  {
                     // disableOutput appears here before the headers and the redirect are written.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Always reached for non-ajax-call requests. It flushes output and, for a top-level
         // request, closes the connections.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the HTML head using the form's meta entries, which START3K2 filled in.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the title, an optional base href, styles and scripts, then opens the body and the
      /// main form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Generar XML Multiple") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. When present it becomes the base href, so relative
         // links resolve against the caller's URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Smart devices get their own set of script files instead of the desktop pair.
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
         // Keyboard event hooks are attached only when the page is not wrapped inside another
         // response.
         FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent (opacity 0). The page scripts are expected to reveal
         // it.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to this same handler with the four parameters URL-encoded and
            // comma separated, in the order INITWEB reads them back.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("generarxmlmultiple.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV15CveFteMT)) + "," + UrlEncode((""+AV105ProcesoFacturacionMasivaId)) + "," + UrlEncode(StringUtil.RTrim(AV73Donataria)) + "," + UrlEncode(StringUtil.RTrim(AV75PortalTalsaren)) + "\" class=\"Form\">") ;
            // Empty event fields that client scripts fill before a post. EVT3K2 reads them as
            // _EventName, _EventGridId and _EventRowId.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      protected void RenderHtmlCloseForm3K2( )
      {
         // These hidden fields carry the parameters across a post. STRUP3K0 reads them back by the
         // same names, so renaming one side breaks the round trip.
         GxWebStd.gx_hidden_field( context, "vCVEFTEMT", StringUtil.RTrim( AV15CveFteMT));
         // The id is written as a trimmed number with up to six digits and "." as the decimal
         // point, which matches the CToN call that reads it back.
         GxWebStd.gx_hidden_field( context, "vPROCESOFACTURACIONMASIVAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105ProcesoFacturacionMasivaId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vDONATARIA", StringUtil.RTrim( AV73Donataria));
         GxWebStd.gx_hidden_field( context, "vPORTALTALSAREN", StringUtil.RTrim( AV75PortalTalsaren));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // Sends the ajax encryption key, component objects, server commands and page state before
         // the form is closed.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // A wrapped page does not own the form element, so the closing tag is written only for a
         // standalone page.
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Writes the page body. The first pass writes the headers, form, message list and table;
      /// once wbLoad is set, a later call only repeats the table step without output.
      /// </summary>
      protected void WB3K0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // For ajax requests the HTML is built with output turned off, so only the JSON or
            // redirect reply is sent.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_3K2( true) ;
         }
         else
         {
            wb_table1_2_3K2( false) ;
         }
      }

      /// <summary>
      /// End marker for the table. Setting wbLoad keeps the headers and form from being written
      /// twice.
      /// </summary>
      protected void wb_table1_2_3K2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the generator meta tags and clears any redirect, user return
      /// or handled flag, then runs the start stage.
      /// </summary>
      protected void START3K2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "10_1_8-58720", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Generar XML Multiple", 0) ;
         // wjLoc is cleared before STRUP3K0. Only a redirect set during this request, by E113K2,
         // is then seen by RF3K2, WE3K2 and webExecute.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         // STRUP3K0 runs the start routine, so the invoicing happens on both GET and POST.
         STRUP3K0( ) ;
      }

      /// <summary>
      /// Start stage first, then event dispatch. By the time EVT3K2 runs, E113K2 has already run
      /// once.
      /// </summary>
      protected void WS3K2( )
      {
         START3K2( ) ;
         EVT3K2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name. Example: "ESTART." has type "E", then "START." ends with
      /// ".", which is stripped to give "START". Nothing is dispatched when a redirect is pending,
      /// nUserReturn is 1 or wbErr is set.
      /// </summary>
      protected void EVT3K2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || context.nUserReturn == 1 ) )
            {
            }
            else if ( ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the leading type character. A one-character name leaves an empty string,
                  // which matches none of the cases below.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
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
                           /* Execute user event: START */
                           E113K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: LOAD */
                           E123K2 ();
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
                  // Any non-empty event name is marked as handled, even one that matched no case.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refreshes and renders the closing form only if gx_redirect returns false both before and
      /// after the refresh.
      /// </summary>
      protected void WE3K2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3K2( ) ;
            }
         }
      }

      /// <summary>
      /// Pre-render stage. nDonePA makes it run only once per instance.
      /// </summary>
      protected void PA3K2( )
      {
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Refresh is a thin wrapper so both WE3K2 and other callers go through RF3K2.
      /// </summary>
      protected void Refresh( )
      {
         RF3K2( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Runs the empty LOAD event and writes the page only when E113K2 left no redirect and no
      /// user return is set. A run of E113K2 that reaches its end sets wjLoc, so the page body is
      /// not written.
      /// </summary>
      protected void RF3K2( )
      {
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 ) )
         {
            /* Execute user event: LOAD */
            E123K2 ();
            WB3K0( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine first and only then, on POST, restores the parameters from the
      /// hidden fields. The start routine therefore sees the values from the constructor, execute,
      /// setparameters or the URL, not the posted ones.
      /// </summary>
      protected void STRUP3K0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // wbGlbDoneStart is 0 while the start routine runs and 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: START */
         E113K2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV15CveFteMT = cgiGet( "vCVEFTEMT");
            // CToN reads the hidden id with "." as the decimal and "," as the thousands separator,
            // which matches how RenderHtmlCloseForm3K2 wrote it.
            AV105ProcesoFacturacionMasivaId = (int)(context.localUtil.CToN( cgiGet( "vPROCESOFACTURACIONMASIVAID"), ".", ","));
            AV73Donataria = cgiGet( "vDONATARIA");
            AV75PortalTalsaren = cgiGet( "vPORTALTALSAREN");
         }
         else
         {
            // On GET no saved values exist, so the empty dynamic-load step is called instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Another way to run the start routine. returnInSub is checked right after, though nothing
      /// in this file sets it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: START */
         E113K2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Issues the invoices for the selected process. It loops over the locked rows and, for each
      /// row, builds the XML, posts it, parses the reply and updates the invoice data. It then
      /// commits or rolls back, saves the collected ids in the session and prepares the redirect.
      /// </summary>
      protected void E113K2( )
      {
         /* Start Routine */
         AV20EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         AV8CadenaRetornada = "";
         GXt_char2 = "COATL";
         GXt_char1 = "CONSMARFAC";
         // The preference lookup fills, by reference, the host used for posting (AV92CONSMARFAC)
         // and the Authorization token (AV93TokenInfinito), along with other outputs not used
         // here.
         new locpreferenciacontextolargo(context ).execute( ref  AV15CveFteMT, ref  AV20EjercicioActual, ref  GXt_char2, ref  GXt_char1, ref  AV92CONSMARFAC, ref  AV67ValNumPref, ref  AV68ValOpcPref, ref  AV93TokenInfinito, ref  AV21Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         // The id list is rebuilt on every run, so only invoices issued in this run reach the
         // session.
         AV77Facturas.Clear();
         /* Using cursor H003K2 */
         pr_default.execute(0, new Object[] {AV15CveFteMT, AV105ProcesoFacturacionMasivaId});
         // Status 101 from the cursor ends the loop. Each pass handles one row whose values were
         // copied into the H003K2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A531ProcesoFacturacionMasivaEstatus = H003K2_A531ProcesoFacturacionMasivaEstatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A531ProcesoFacturacionMasivaEstatus", A531ProcesoFacturacionMasivaEstatus);
            A530ProcesoFacturacionMasivaId = H003K2_A530ProcesoFacturacionMasivaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0)));
            A1CveFteMT = H003K2_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A535ProcesoFacturacionMasivaCaja = H003K2_A535ProcesoFacturacionMasivaCaja[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A535ProcesoFacturacionMasivaCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A535ProcesoFacturacionMasivaCaja), 4, 0)));
            // The n-prefixed flags hold the wasNull results from getResults. They are copied but
            // not checked in this routine.
            n535ProcesoFacturacionMasivaCaja = H003K2_n535ProcesoFacturacionMasivaCaja[0];
            A536ProcesoFacturacionMasivaCajaFec = H003K2_A536ProcesoFacturacionMasivaCajaFec[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A536ProcesoFacturacionMasivaCajaFec", context.localUtil.Format(A536ProcesoFacturacionMasivaCajaFec, "99/99/9999"));
            n536ProcesoFacturacionMasivaCajaFec = H003K2_n536ProcesoFacturacionMasivaCajaFec[0];
            A537ProcesoFacturacionMasivaSerie = H003K2_A537ProcesoFacturacionMasivaSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A537ProcesoFacturacionMasivaSerie", A537ProcesoFacturacionMasivaSerie);
            n537ProcesoFacturacionMasivaSerie = H003K2_n537ProcesoFacturacionMasivaSerie[0];
            A538ProcesoFacturacionMasivaFolio = H003K2_A538ProcesoFacturacionMasivaFolio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A538ProcesoFacturacionMasivaFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A538ProcesoFacturacionMasivaFolio), 10, 0)));
            n538ProcesoFacturacionMasivaFolio = H003K2_n538ProcesoFacturacionMasivaFolio[0];
            A539ProcesoFacturacionMasivaImpDesc = H003K2_A539ProcesoFacturacionMasivaImpDesc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A539ProcesoFacturacionMasivaImpDesc", StringUtil.LTrim( StringUtil.Str( A539ProcesoFacturacionMasivaImpDesc, 14, 2)));
            n539ProcesoFacturacionMasivaImpDesc = H003K2_n539ProcesoFacturacionMasivaImpDesc[0];
            A540ProcesoFacturacionMasivaDescFteDes = H003K2_A540ProcesoFacturacionMasivaDescFteDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A540ProcesoFacturacionMasivaDescFteDes", A540ProcesoFacturacionMasivaDescFteDes);
            n540ProcesoFacturacionMasivaDescFteDes = H003K2_n540ProcesoFacturacionMasivaDescFteDes[0];
            A541ProcesoFacturacionMasivaFteDesc = H003K2_A541ProcesoFacturacionMasivaFteDesc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A541ProcesoFacturacionMasivaFteDesc", StringUtil.LTrim( StringUtil.Str( (decimal)(A541ProcesoFacturacionMasivaFteDesc), 10, 0)));
            n541ProcesoFacturacionMasivaFteDesc = H003K2_n541ProcesoFacturacionMasivaFteDesc[0];
            A534ProcesoFacturacionMasivaFact = H003K2_A534ProcesoFacturacionMasivaFact[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A534ProcesoFacturacionMasivaFact", StringUtil.LTrim( StringUtil.Str( (decimal)(A534ProcesoFacturacionMasivaFact), 6, 0)));
            A531ProcesoFacturacionMasivaEstatus = H003K2_A531ProcesoFacturacionMasivaEstatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A531ProcesoFacturacionMasivaEstatus", A531ProcesoFacturacionMasivaEstatus);
            // The discount values are reset before copying, so a row never keeps a previous row's
            // discount.
            AV82ImporteDescuento = 0;
            AV83FteIngresosDesDescuento = "";
            AV84CveFteIngresoDescuento = 0;
            // The row's invoice id and cash-receipt keys are saved for the update procedures
            // called after a successful post.
            AV24FacturasId = A534ProcesoFacturacionMasivaFact;
            AV12CveCaja = A535ProcesoFacturacionMasivaCaja;
            AV13CveFecAsi = A536ProcesoFacturacionMasivaCajaFec;
            AV16CveSerFol = A537ProcesoFacturacionMasivaSerie;
            AV14CveFolio = A538ProcesoFacturacionMasivaFolio;
            AV82ImporteDescuento = A539ProcesoFacturacionMasivaImpDesc;
            AV83FteIngresosDesDescuento = A540ProcesoFacturacionMasivaDescFteDes;
            AV84CveFteIngresoDescuento = A541ProcesoFacturacionMasivaFteDesc;
            // creaxmlfactura builds the invoice XML for this invoice id and returns the file name,
            // which is opened below with a path-aware reader.
            new creaxmlfactura(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV73Donataria, out  AV91NombreArchivo) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73Donataria", AV73Donataria);
            AV94XML.Open(AV91NombreArchivo);
            AV94XML.Read();
            // ReadRawXML after one Read returns the file's XML as text, and that text becomes the
            // body of the upload.
            AV95XMLString = AV94XML.ReadRawXML();
            AV94XML.Close();
            // Wraps the XML in a single multipart part named "xml". Each delimiter line is "--"
            // plus the boundary declared in the Content-Type header, and the closing line adds a
            // trailing "--".
            AV95XMLString = "------=_Part_3_6510431.1490229284095" + StringUtil.NewLine( ) + "Content-Type: text/xml" + StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + StringUtil.NewLine( ) + AV95XMLString + StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
            // The host comes from the preference lookup, and the request goes to /cfdi33/issue/
            // plus "v3" over HTTPS (Secure = 1). The same client object is reused for every row
            // and for the discount post.
            AV30httpclient.Host = StringUtil.Trim( AV92CONSMARFAC);
            AV30httpclient.BaseURL = "/cfdi33/issue/";
            AV30httpclient.AddHeader("Authorization", StringUtil.Trim( AV93TokenInfinito));
            AV30httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
            AV30httpclient.Secure = 1;
            AV30httpclient.Timeout = 1800;
            AV30httpclient.AddString(AV95XMLString);
            AV30httpclient.Execute("POST", "v3");
            // The reply body and any transport error text are captured. Only the body is examined
            // below.
            AV8CadenaRetornada = AV30httpclient.ToString();
            AV76ErrorRespuesta = AV30httpclient.ErrDescription;
            // Extracts the status value. Example: for a body ending in "status":"success"}, the
            // search finds the key, and adding its 9 characters lands on the opening quote of
            // "success". The text up to the next "}" is then taken, giving "success" with its
            // quotes.
            AV96InicioRespuesta = (short)(StringUtil.StringSearch( AV8CadenaRetornada, "\"status\":", 1)+9);
            AV97FinalRespuesta = StringUtil.StringSearch( AV8CadenaRetornada, "}", AV96InicioRespuesta);
            AV98LongitudRespuesta = (long)(AV97FinalRespuesta-AV96InicioRespuesta);
            AV99RespuestaPOST = StringUtil.Substring( AV8CadenaRetornada, AV96InicioRespuesta, (int)(AV98LongitudRespuesta));
            // Only an exact "success" status, quotes included after trimming, leads to storing the
            // result. Any other value rolls back this row at the outer else.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV99RespuestaPOST), "\"success\"") == 0 )
            {
               // The stamped XML is the text between the 8-character key "cfdi":" and the next
               // "}," that follows it. The reply must have that shape for the XML to be cut out
               // whole.
               AV53PosXML = StringUtil.StringSearch( AV8CadenaRetornada, "\"cfdi\":\"", 1)+8;
               AV54PosXMLFinal = StringUtil.StringSearch( AV8CadenaRetornada, "\"},", (int)(AV53PosXML));
               AV38LongitudXML = (long)(AV54PosXMLFinal-AV53PosXML);
               AV70XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV53PosXML), (int)(AV38LongitudXML));
               // The cut-out XML passes through reemplazacaracteresxml, and only the processed
               // text is stored and parsed afterward.
               new reemplazacaracteresxml(context ).execute(  AV70XMLCadena, out  AV10CadenaXML) ;
               // Stores the processed XML on the invoice, sets its folio state to "F", and links
               // the invoice to its cash receipt through caja, date, series and folio.
               new pactualizacadenaxmlfactura(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV10CadenaXML) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               new pactualizaestadofoliofactura(context ).execute(  AV15CveFteMT,  AV24FacturasId,  "F") ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               new pactualizafacturarecibocaja(context ).execute(  AV15CveFteMT,  AV12CveCaja,  AV13CveFecAsi,  AV16CveSerFol,  AV14CveFolio,  AV24FacturasId) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // Each position is the key's start plus its length: UUID=" is 6 characters,
               // SelloSAT=" is 10 and FechaTimbrado=" is 15. A UUID in its standard text form is
               // 36 characters, so exactly 36 are taken.
               AV43N_UUID = StringUtil.StringSearch( AV10CadenaXML, "UUID=\"", 1)+6;
               AV42N_selloSAT = StringUtil.StringSearch( AV10CadenaXML, "SelloSAT=\"", 1)+10;
               // The seal value ends at the next double quote after its start, so its length is
               // that quote's position minus the start.
               AV100N_FinalSelloSAT = StringUtil.StringSearch( AV10CadenaXML, "\"", (int)(AV42N_selloSAT));
               AV101LongitudSelloSAT = (long)(AV100N_FinalSelloSAT-AV42N_selloSAT);
               AV41N_FechaTimbrado = StringUtil.StringSearch( AV10CadenaXML, "FechaTimbrado=\"", 1)+15;
               AV66UUID = StringUtil.Substring( AV10CadenaXML, (int)(AV43N_UUID), 36);
               AV60selloSAT = StringUtil.Substring( AV10CadenaXML, (int)(AV42N_selloSAT), (int)(AV101LongitudSelloSAT));
               // Takes 19 characters of the stamp time. In the form YYYY-MM-DDThh:mm:ss,
               // characters 1-4 are the year, 6-7 the month, 9-10 the day and 12-19 the time.
               AV26Fecha = StringUtil.Substring( AV10CadenaXML, (int)(AV41N_FechaTimbrado), 19);
               AV5AnioTimbrado = StringUtil.Substring( AV26Fecha, 1, 4);
               AV40MesTimbrado = StringUtil.Substring( AV26Fecha, 6, 2);
               AV18DiaTimbrado = StringUtil.Substring( AV26Fecha, 9, 2);
               AV29HoraTimbrado = StringUtil.Substring( AV26Fecha, 12, 8);
               // Builds a day/month/year string and converts it with CToD using format code 2. The
               // time part is kept separately in AV29HoraTimbrado.
               AV63StrFecha = StringUtil.Trim( AV18DiaTimbrado) + "/" + StringUtil.Trim( AV40MesTimbrado) + "/" + StringUtil.Trim( AV5AnioTimbrado);
               AV27FechaTimbrado = context.localUtil.CToD( AV63StrFecha, 2);
               // SelloCFD=" is 10 characters. The seal runs up to the next double quote.
               AV59SelloDigitalInicio = StringUtil.StringSearch( AV10CadenaXML, "SelloCFD=\"", 1)+10;
               AV58SelloDigitalFinal = StringUtil.StringSearch( AV10CadenaXML, "\"", (int)(AV59SelloDigitalInicio));
               AV36LongitudSelloDigital = (long)(AV58SelloDigitalFinal-AV59SelloDigitalInicio);
               AV25FacturasSelloDigital = StringUtil.Substring( AV10CadenaXML, (int)(AV59SelloDigitalInicio), (int)(AV36LongitudSelloDigital));
               AV69Version = "1.1";
               // RfcProvCertif=" is 15 characters and NoCertificadoSAT=" is 18. These values are
               // taken at fixed lengths of 12 and 20 characters.
               AV56RFCProvCertifInicio = StringUtil.StringSearch( AV10CadenaXML, "RfcProvCertif=\"", 1)+15;
               AV55RFCProvCertif = StringUtil.Substring( AV10CadenaXML, (int)(AV56RFCProvCertifInicio), 12);
               AV45NoCertificadoSATInicio = StringUtil.StringSearch( AV10CadenaXML, "NoCertificadoSAT=\"", 1)+18;
               AV44NoCertificadoSAT = StringUtil.Substring( AV10CadenaXML, (int)(AV45NoCertificadoSATInicio), 20);
               // Joins the stamp fields into the form "||1.1|UUID|date|provider|CFD
               // seal|certificate||", with each piece trimmed.
               AV22FacturasCadenaOriginal = "||" + StringUtil.Trim( AV69Version) + "|" + StringUtil.Trim( AV66UUID) + "|" + StringUtil.Trim( AV26Fecha) + "|" + StringUtil.Trim( AV55RFCProvCertif) + "|" + StringUtil.Trim( AV25FacturasSelloDigital) + "|" + StringUtil.Trim( AV44NoCertificadoSAT) + "||";
               // Saves the UUID, seal, stamp date and time, then the CFD seal and the joined
               // string, for the main invoice.
               new pactualizafacturauuid_sellosat(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV66UUID,  AV60selloSAT,  AV27FechaTimbrado,  AV29HoraTimbrado) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               new guardasellodigitalfacturacfdi(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV25FacturasSelloDigital,  AV22FacturasCadenaOriginal) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
               // A fresh item is created for each entry so the collection does not hold the same
               // object twice.
               AV79FacturasItem = new SdtSdtFacturas_SdtFacturasItem(context);
               AV79FacturasItem.gxTpr_Facturasid = AV24FacturasId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79FacturasItem", AV79FacturasItem);
               AV77Facturas.Add(AV79FacturasItem, 0);
               // A positive discount on the row triggers a second invoice. Zero or a negative
               // amount leads to an immediate commit of the main invoice's work.
               if ( AV82ImporteDescuento > Convert.ToDecimal(0) )
               {
                  // An empty description gets a default text before the discount invoice is built.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV83FteIngresosDesDescuento)) )
                  {
                     AV83FteIngresosDesDescuento = "Descuento por subsidio o estimulo";
                  }
                  // creaxmlfacturadescuentos creates a new invoice and returns its id in
                  // AV85FacturaCreada and its XML file name. All later discount updates use that
                  // new id, not the row's invoice.
                  new creaxmlfacturadescuentos(context ).execute(  AV15CveFteMT,  AV24FacturasId,  AV82ImporteDescuento,  AV83FteIngresosDesDescuento,  AV84CveFteIngresoDescuento, out  AV85FacturaCreada, out  AV102NombreArchivoDescuento) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                  AV103XMLDescuento.Open(AV102NombreArchivoDescuento);
                  AV103XMLDescuento.Read();
                  AV104XMLStringDescuento = AV103XMLDescuento.ReadRawXML();
                  AV103XMLDescuento.Close();
                  // Same multipart wrapping, boundary and request setup as the main invoice.
                  AV104XMLStringDescuento = "------=_Part_3_6510431.1490229284095" + StringUtil.NewLine( ) + "Content-Type: text/xml" + StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + StringUtil.NewLine( ) + AV104XMLStringDescuento + StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
                  AV30httpclient.Host = StringUtil.Trim( AV92CONSMARFAC);
                  AV30httpclient.BaseURL = "/cfdi33/issue/";
                  AV30httpclient.AddHeader("Authorization", StringUtil.Trim( AV93TokenInfinito));
                  AV30httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
                  AV30httpclient.Secure = 1;
                  AV30httpclient.Timeout = 1800;
                  AV30httpclient.AddString(AV104XMLStringDescuento);
                  AV30httpclient.Execute("POST", "v3");
                  AV8CadenaRetornada = AV30httpclient.ToString();
                  AV76ErrorRespuesta = AV30httpclient.ErrDescription;
                  AV96InicioRespuesta = (short)(StringUtil.StringSearch( AV8CadenaRetornada, "\"status\":", 1)+9);
                  AV97FinalRespuesta = StringUtil.StringSearch( AV8CadenaRetornada, "}", AV96InicioRespuesta);
                  AV98LongitudRespuesta = (long)(AV97FinalRespuesta-AV96InicioRespuesta);
                  AV99RespuestaPOST = StringUtil.Substring( AV8CadenaRetornada, AV96InicioRespuesta, (int)(AV98LongitudRespuesta));
                  // Same status check as the main post. Failure rolls back at the inner else.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV99RespuestaPOST), "\"success\"") == 0 )
                  {
                     AV53PosXML = StringUtil.StringSearch( AV8CadenaRetornada, "\"cfdi\":\"", 1)+8;
                     AV54PosXMLFinal = StringUtil.StringSearch( AV8CadenaRetornada, "\"},", (int)(AV53PosXML));
                     AV38LongitudXML = (long)(AV54PosXMLFinal-AV53PosXML);
                     AV70XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV53PosXML), (int)(AV38LongitudXML));
                     new reemplazacaracteresxml(context ).execute(  AV70XMLCadena, out  AV87CadenaXMLDescuento) ;
                     new pactualizacadenaxmlfactura(context ).execute(  AV15CveFteMT,  AV85FacturaCreada,  AV87CadenaXMLDescuento) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     new pactualizaestadofoliofactura(context ).execute(  AV15CveFteMT,  AV85FacturaCreada,  "F") ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     // For the discount XML the UUID is searched from the TimbreFiscalDigital
                     // element onward, while the other keys are still searched from the start of
                     // the text.
                     AV88InicioTimbreFiscalDigital = StringUtil.StringSearch( AV87CadenaXMLDescuento, "TimbreFiscalDigital", 1);
                     AV43N_UUID = StringUtil.StringSearch( AV87CadenaXMLDescuento, "UUID=\"", (int)(AV88InicioTimbreFiscalDigital))+6;
                     AV42N_selloSAT = StringUtil.StringSearch( AV87CadenaXMLDescuento, "SelloSAT=\"", 1)+10;
                     AV100N_FinalSelloSAT = StringUtil.StringSearch( AV87CadenaXMLDescuento, "\"", (int)(AV42N_selloSAT));
                     AV101LongitudSelloSAT = (long)(AV100N_FinalSelloSAT-AV42N_selloSAT);
                     AV41N_FechaTimbrado = StringUtil.StringSearch( AV87CadenaXMLDescuento, "FechaTimbrado=\"", 1)+15;
                     AV66UUID = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV43N_UUID), 36);
                     AV60selloSAT = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV42N_selloSAT), (int)(AV101LongitudSelloSAT));
                     AV26Fecha = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV41N_FechaTimbrado), 19);
                     AV5AnioTimbrado = StringUtil.Substring( AV26Fecha, 1, 4);
                     AV40MesTimbrado = StringUtil.Substring( AV26Fecha, 6, 2);
                     AV18DiaTimbrado = StringUtil.Substring( AV26Fecha, 9, 2);
                     AV29HoraTimbrado = StringUtil.Substring( AV26Fecha, 12, 8);
                     AV63StrFecha = StringUtil.Trim( AV18DiaTimbrado) + "/" + StringUtil.Trim( AV40MesTimbrado) + "/" + StringUtil.Trim( AV5AnioTimbrado);
                     AV27FechaTimbrado = context.localUtil.CToD( AV63StrFecha, 2);
                     AV59SelloDigitalInicio = StringUtil.StringSearch( AV87CadenaXMLDescuento, "SelloCFD=\"", 1)+10;
                     AV58SelloDigitalFinal = StringUtil.StringSearch( AV87CadenaXMLDescuento, "\"", (int)(AV59SelloDigitalInicio));
                     AV36LongitudSelloDigital = (long)(AV58SelloDigitalFinal-AV59SelloDigitalInicio);
                     AV25FacturasSelloDigital = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV59SelloDigitalInicio), (int)(AV36LongitudSelloDigital));
                     AV69Version = "1.1";
                     AV56RFCProvCertifInicio = StringUtil.StringSearch( AV87CadenaXMLDescuento, "RfcProvCertif=\"", 1)+15;
                     AV55RFCProvCertif = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV56RFCProvCertifInicio), 12);
                     AV45NoCertificadoSATInicio = StringUtil.StringSearch( AV87CadenaXMLDescuento, "NoCertificadoSAT=\"", 1)+18;
                     AV44NoCertificadoSAT = StringUtil.Substring( AV87CadenaXMLDescuento, (int)(AV45NoCertificadoSATInicio), 20);
                     AV22FacturasCadenaOriginal = "||" + StringUtil.Trim( AV69Version) + "|" + StringUtil.Trim( AV66UUID) + "|" + StringUtil.Trim( AV26Fecha) + "|" + StringUtil.Trim( AV55RFCProvCertif) + "|" + StringUtil.Trim( AV25FacturasSelloDigital) + "|" + StringUtil.Trim( AV44NoCertificadoSAT) + "||";
                     new pactualizafacturauuid_sellosat(context ).execute(  AV15CveFteMT,  AV85FacturaCreada,  AV66UUID,  AV60selloSAT,  AV27FechaTimbrado,  AV29HoraTimbrado) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     new guardasellodigitalfacturacfdi(context ).execute(  AV15CveFteMT,  AV85FacturaCreada,  AV25FacturasSelloDigital,  AV22FacturasCadenaOriginal) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
                     // A single commit covers both the main invoice's and the discount invoice's
                     // updates from this row, since no commit is issued in this routine between
                     // them.
                     context.CommitDataStores( "GenerarXMLMultiple");
                     AV79FacturasItem = new SdtSdtFacturas_SdtFacturasItem(context);
                     AV79FacturasItem.gxTpr_Facturasid = AV85FacturaCreada;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV79FacturasItem", AV79FacturasItem);
                     // The discount invoice is added to the list only after its commit.
                     AV77Facturas.Add(AV79FacturasItem, 0);
                  }
                  else
                  {
                     // Rolls back the data stores when the discount post fails. No commit has been
                     // issued in this routine since the main invoice's updates in this row.
                     context.RollbackDataStores( "GenerarXMLMultiple");
                  }
               }
               else
               {
                  // No discount is needed, so the main invoice's updates are committed here.
                  context.CommitDataStores( "GenerarXMLMultiple");
               }
            }
            else
            {
               // A failed or non-success main post rolls this row back and moves on to the next
               // row. Its invoice is not added to the list.
               context.RollbackDataStores( "GenerarXMLMultiple");
            }
            // The next row is fetched whatever the outcome of this one, so one failure does not
            // stop the batch.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The list of issued invoice ids is stored as XML in the session under a fixed key, where
         // cfdipdfxmlmultiple.aspx can read it.
         AV89WebSession.Set("Guarda facturas multiples", AV77Facturas.ToXml(false, "SdtFacturas", "Facturacion"));
         // Updates the process record's state after all rows have been handled, whether each row
         // succeeded or not.
         new actualizaedoprocesogeneracionmasivafact(context ).execute(  AV15CveFteMT,  AV105ProcesoFacturacionMasivaId) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105ProcesoFacturacionMasivaId), 6, 0)));
         // Setting wjLoc turns the rest of the request into a redirect to the PDF/XML page, with
         // CveFteMT and PortalTalsaren as its parameters. RF3K2 then skips rendering and
         // webExecute or WE3K2 perform the redirect.
         context.wjLoc = formatLink("cfdipdfxmlmultiple.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV75PortalTalsaren));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The LOAD event has no body. RF3K2 and EVT3K2 call it for its place in the cycle.
      /// </summary>
      protected void E123K2( )
      {
      }

      /// <summary>
      /// Writes a two-row table holding only a bold "." label. With wbgen false it just sets the
      /// end marker.
      /// </summary>
      protected void wb_table1_2_3K2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"width:6px\">") ;
            ClassString = "TextBlock";
            StyleString = "font-family:'Tahoma'; font-size:14.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, ".", "", "", lblTextblock1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_GenerarXMLMultiple.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"width:3px\">") ;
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
            wb_table1_2_3K2e( true) ;
         }
         else
         {
            wb_table1_2_3K2e( false) ;
         }
      }

      /// <summary>
      /// Receives the four parameters by position (0 to 3), in the same order as the URL and
      /// execute, after making sure the fields are initialized.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV15CveFteMT = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CveFteMT", AV15CveFteMT);
         // Convert.ToInt32 accepts any convertible value, so a numeric text or a boxed number both
         // work.
         AV105ProcesoFacturacionMasivaId = Convert.ToInt32(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105ProcesoFacturacionMasivaId), 6, 0)));
         AV73Donataria = (string)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73Donataria", AV73Donataria);
         AV75PortalTalsaren = (string)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PortalTalsaren", AV75PortalTalsaren);
      }

      /// <summary>
      /// Runs the page inside another response. It swaps in a local message list, sets wrapped mode
      /// and nGotPars so INITWEB is not used, runs PA, WS and WE, then restores the message list.
      /// It always returns an empty string, since the output goes to the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties() ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA3K2( ) ;
         WS3K2( ) ;
         WE3K2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then each script listed in the form's Jscriptsrc (1-based, up
      /// to Count).
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16313765");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The page's own scripts are added only for a standalone page.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?58720");
            context.AddJavascriptSource("generarxmlmultiple.js", "?16313766");
         }
      }

      /// <summary>
      /// Internal control names that the table and label writers use as ids.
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
      /// Flushes the buffered output and closes cursors. Connections are closed only when this
      /// object owns the context (IsMain).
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
      /// Gives every string a non-null empty value and allocates the one-element H003K2 buffers.
      /// The cursor writes each fetched row into element 0 of these buffers, which E113K2 then
      /// copies into the A fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV15CveFteMT = "";
         wcpOAV73Donataria = "";
         wcpOAV75PortalTalsaren = "";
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
         AV92CONSMARFAC = "";
         AV68ValOpcPref = "";
         AV93TokenInfinito = "";
         AV21Existe = "";
         AV77Facturas = new GxObjectCollection( context, "SdtFacturas.SdtFacturasItem", "Facturacion", "SdtSdtFacturas_SdtFacturasItem", "GeneXus.Programs");
         scmdbuf = "";
         H003K2_A531ProcesoFacturacionMasivaEstatus = new string[] {""} ;
         H003K2_A530ProcesoFacturacionMasivaId = new int[1] ;
         H003K2_A1CveFteMT = new string[] {""} ;
         H003K2_A535ProcesoFacturacionMasivaCaja = new short[1] ;
         H003K2_n535ProcesoFacturacionMasivaCaja = new bool[] {false} ;
         H003K2_A536ProcesoFacturacionMasivaCajaFec = new DateTime[] {DateTime.MinValue} ;
         H003K2_n536ProcesoFacturacionMasivaCajaFec = new bool[] {false} ;
         H003K2_A537ProcesoFacturacionMasivaSerie = new string[] {""} ;
         H003K2_n537ProcesoFacturacionMasivaSerie = new bool[] {false} ;
         H003K2_A538ProcesoFacturacionMasivaFolio = new long[1] ;
         H003K2_n538ProcesoFacturacionMasivaFolio = new bool[] {false} ;
         H003K2_A539ProcesoFacturacionMasivaImpDesc = new decimal[1] ;
         H003K2_n539ProcesoFacturacionMasivaImpDesc = new bool[] {false} ;
         H003K2_A540ProcesoFacturacionMasivaDescFteDes = new string[] {""} ;
         H003K2_n540ProcesoFacturacionMasivaDescFteDes = new bool[] {false} ;
         H003K2_A541ProcesoFacturacionMasivaFteDesc = new long[1] ;
         H003K2_n541ProcesoFacturacionMasivaFteDesc = new bool[] {false} ;
         H003K2_A534ProcesoFacturacionMasivaFact = new int[1] ;
         A531ProcesoFacturacionMasivaEstatus = "";
         A1CveFteMT = "";
         A536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
         A537ProcesoFacturacionMasivaSerie = "";
         A540ProcesoFacturacionMasivaDescFteDes = "";
         AV83FteIngresosDesDescuento = "";
         AV13CveFecAsi = DateTime.MinValue;
         AV16CveSerFol = "";
         AV91NombreArchivo = "";
         // Both XML readers resolve file names against the application's physical path.
         AV94XML = new GXXMLReader( context.GetPhysicalPath());
         AV95XMLString = "";
         AV30httpclient = new GxHttpClient( );
         AV76ErrorRespuesta = "";
         AV99RespuestaPOST = "";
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
         AV79FacturasItem = new SdtSdtFacturas_SdtFacturasItem(context);
         AV102NombreArchivoDescuento = "";
         AV103XMLDescuento = new GXXMLReader( context.GetPhysicalPath());
         AV104XMLStringDescuento = "";
         AV87CadenaXMLDescuento = "";
         AV89WebSession = new GxWebSession( context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer order here must match the buf indices used in getResults: 0 for status
         // through 17 for the invoice id, with each nullable column followed by its null flag.
         pr_default = new DataStoreProvider(context, new generarxmlmultiple__default(),
            new Object[][] {
                new Object[] {
               H003K2_A531ProcesoFacturacionMasivaEstatus, H003K2_A530ProcesoFacturacionMasivaId, H003K2_A1CveFteMT, H003K2_A535ProcesoFacturacionMasivaCaja, H003K2_n535ProcesoFacturacionMasivaCaja, H003K2_A536ProcesoFacturacionMasivaCajaFec, H003K2_n536ProcesoFacturacionMasivaCajaFec, H003K2_A537ProcesoFacturacionMasivaSerie, H003K2_n537ProcesoFacturacionMasivaSerie, H003K2_A538ProcesoFacturacionMasivaFolio,
               H003K2_n538ProcesoFacturacionMasivaFolio, H003K2_A539ProcesoFacturacionMasivaImpDesc, H003K2_n539ProcesoFacturacionMasivaImpDesc, H003K2_A540ProcesoFacturacionMasivaDescFteDes, H003K2_n540ProcesoFacturacionMasivaDescFteDes, H003K2_A541ProcesoFacturacionMasivaFteDesc, H003K2_n541ProcesoFacturacionMasivaFteDesc, H003K2_A534ProcesoFacturacionMasivaFact
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when the parameters came from setparameters or getresponse rather than the URL.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// 1 when running inside getresponse. It suppresses the form tags, the key handlers and the
      /// page scripts.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV20EjercicioActual ;
      private short A535ProcesoFacturacionMasivaCaja ;
      private short AV12CveCaja ;
      private short AV96InicioRespuesta ;
      /// <summary>
      /// Process id. It is a ref parameter that is also written back to execute's caller.
      /// </summary>
      private int AV105ProcesoFacturacionMasivaId ;
      private int wcpOAV105ProcesoFacturacionMasivaId ;
      private int A530ProcesoFacturacionMasivaId ;
      private int A534ProcesoFacturacionMasivaFact ;
      private int AV24FacturasId ;
      private int AV85FacturaCreada ;
      private int idxLst ;
      private long A538ProcesoFacturacionMasivaFolio ;
      private long A541ProcesoFacturacionMasivaFteDesc ;
      private long AV84CveFteIngresoDescuento ;
      private long AV14CveFolio ;
      private long AV97FinalRespuesta ;
      private long AV98LongitudRespuesta ;
      private long AV53PosXML ;
      private long AV54PosXMLFinal ;
      private long AV38LongitudXML ;
      private long AV43N_UUID ;
      private long AV42N_selloSAT ;
      private long AV100N_FinalSelloSAT ;
      private long AV101LongitudSelloSAT ;
      private long AV41N_FechaTimbrado ;
      private long AV59SelloDigitalInicio ;
      private long AV58SelloDigitalFinal ;
      private long AV36LongitudSelloDigital ;
      private long AV56RFCProvCertifInicio ;
      private long AV45NoCertificadoSATInicio ;
      private long AV88InicioTimbreFiscalDigital ;
      private decimal AV67ValNumPref ;
      private decimal A539ProcesoFacturacionMasivaImpDesc ;
      private decimal AV82ImporteDescuento ;
      /// <summary>
      /// Three-character key (SqlDbType.Char, 3). It filters the cursor and is passed to every
      /// update procedure.
      /// </summary>
      private string AV15CveFteMT ;
      private string AV73Donataria ;
      private string AV75PortalTalsaren ;
      private string wcpOAV15CveFteMT ;
      private string wcpOAV73Donataria ;
      private string wcpOAV75PortalTalsaren ;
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
      /// <summary>
      /// Host name read from preferences and used for every post.
      /// </summary>
      private string AV92CONSMARFAC ;
      private string AV68ValOpcPref ;
      private string AV21Existe ;
      private string scmdbuf ;
      private string A531ProcesoFacturacionMasivaEstatus ;
      private string A1CveFteMT ;
      private string A537ProcesoFacturacionMasivaSerie ;
      private string AV16CveSerFol ;
      private string AV91NombreArchivo ;
      private string AV99RespuestaPOST ;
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
      private string AV102NombreArchivoDescuento ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private DateTime A536ProcesoFacturacionMasivaCajaFec ;
      private DateTime AV13CveFecAsi ;
      private DateTime AV27FechaTimbrado ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n535ProcesoFacturacionMasivaCaja ;
      private bool n536ProcesoFacturacionMasivaCajaFec ;
      private bool n537ProcesoFacturacionMasivaSerie ;
      private bool n538ProcesoFacturacionMasivaFolio ;
      private bool n539ProcesoFacturacionMasivaImpDesc ;
      private bool n540ProcesoFacturacionMasivaDescFteDes ;
      private bool n541ProcesoFacturacionMasivaFteDesc ;
      private string AV8CadenaRetornada ;
      /// <summary>
      /// Value sent as the Authorization header on every post.
      /// </summary>
      private string AV93TokenInfinito ;
      private string AV95XMLString ;
      private string AV70XMLCadena ;
      private string AV10CadenaXML ;
      private string AV60selloSAT ;
      private string AV25FacturasSelloDigital ;
      private string AV22FacturasCadenaOriginal ;
      private string AV104XMLStringDescuento ;
      private string AV87CadenaXMLDescuento ;
      private string A540ProcesoFacturacionMasivaDescFteDes ;
      private string AV83FteIngresosDesDescuento ;
      private string AV76ErrorRespuesta ;
      private GXWebForm Form ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private int aP1_ProcesoFacturacionMasivaId ;
      private string aP2_Donataria ;
      private string aP3_PortalTalsaren ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills for the current row, one per selected column plus
      /// null flags.
      /// </summary>
      private string[] H003K2_A531ProcesoFacturacionMasivaEstatus ;
      private int[] H003K2_A530ProcesoFacturacionMasivaId ;
      private string[] H003K2_A1CveFteMT ;
      private short[] H003K2_A535ProcesoFacturacionMasivaCaja ;
      private bool[] H003K2_n535ProcesoFacturacionMasivaCaja ;
      private DateTime[] H003K2_A536ProcesoFacturacionMasivaCajaFec ;
      private bool[] H003K2_n536ProcesoFacturacionMasivaCajaFec ;
      private string[] H003K2_A537ProcesoFacturacionMasivaSerie ;
      private bool[] H003K2_n537ProcesoFacturacionMasivaSerie ;
      private long[] H003K2_A538ProcesoFacturacionMasivaFolio ;
      private bool[] H003K2_n538ProcesoFacturacionMasivaFolio ;
      private decimal[] H003K2_A539ProcesoFacturacionMasivaImpDesc ;
      private bool[] H003K2_n539ProcesoFacturacionMasivaImpDesc ;
      private string[] H003K2_A540ProcesoFacturacionMasivaDescFteDes ;
      private bool[] H003K2_n540ProcesoFacturacionMasivaDescFteDes ;
      private long[] H003K2_A541ProcesoFacturacionMasivaFteDesc ;
      private bool[] H003K2_n541ProcesoFacturacionMasivaFteDesc ;
      private int[] H003K2_A534ProcesoFacturacionMasivaFact ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXXMLReader AV94XML ;
      private GXXMLReader AV103XMLDescuento ;
      /// <summary>
      /// One client object reused for each post in the run.
      /// </summary>
      private GxHttpClient AV30httpclient ;
      private GxWebSession AV89WebSession ;
      /// <summary>
      /// The attribute tells the serializer which item type the collection holds when it is
      /// converted to XML for the session.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtFacturas_SdtFacturasItem ))]
      private IGxCollection AV77Facturas ;
      private SdtSdtFacturas_SdtFacturasItem AV79FacturasItem ;
   }

   /// <summary>
   /// Describes the single cursor used by the page: its SQL, the parameter types and how each
   /// column is copied into the page's buffers.
   /// </summary>
   public class generarxmlmultiple__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and returns cursor 0 as a row-by-row ForEach cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares one definition array, which is built once.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Later calls return early, leaving the first definitions in place.
         if ( def != null )
            return;

         Object[] prmH003K2 ;
         // Parameter 1 is a three-character char and parameter 2 an int with six digits of
         // precision, matching the fields of the same names.
         prmH003K2 = new Object[] {
            new Object[] {"@AV15CveFteMT",SqlDbType.Char,3,0} ,
            new Object[] {"@AV105ProcesoFacturacionMasivaId",SqlDbType.Int,6,0}
         } ;
         // Selects only rows of the given key and process still in status 'I', ordered by key and
         // id. UPDLOCK holds update locks on the rows read while the page updates invoices, and
         // GX_MASKLOOPLOCK is combined with GX_NOMASK in the error mask.
         def= new CursorDef[] {
            new CursorDef("H003K2", @"SELECT [ProcesoFacturacionMasivaEstatus], [ProcesoFacturacionMasivaId], [CveFteMT], [ProcesoFacturacionMasivaCaja], [ProcesoFacturacionMasivaCajaFec], [ProcesoFacturacionMasivaSerie], [ProcesoFacturacionMasivaFolio], [ProcesoFacturacionMasivaImpDesc], [ProcesoFacturacionMasivaDescFteDes], [ProcesoFacturacionMasivaFteDesc], [ProcesoFacturacionMasivaFact] FROM [ProcesoFacturacionMasiva] WITH (UPDLOCK) WHERE (([CveFteMT] = @AV15CveFteMT) AND ([ProcesoFacturacionMasivaId] = @AV105ProcesoFacturacionMasivaId)) AND ([ProcesoFacturacionMasivaEstatus] = 'I') ORDER BY [CveFteMT], [ProcesoFacturacionMasivaId] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmH003K2, 1, 0, true, false )
         };
      }

      /// <summary>
      /// Copies each column into element 0 of its buffer. Nullable columns also record wasNull
      /// right after the read, and the string reads pass the lengths 1, 3, 5 and 2000.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 5);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((long[]) buf[9])[0] = rslt.getLong(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((string[]) buf[13])[0] = rslt.getString(9, 2000);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((long[]) buf[15])[0] = rslt.getLong(10);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((int[]) buf[17])[0] = rslt.getInt(11);
               return;
         }
      }

      /// <summary>
      /// Binds the values passed to pr_default.execute(0, ...), with the key first and then the
      /// process id, as the @-parameters in the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               return;
         }
      }

   }

}
