/*
 * Web wizard page for the payroll (nómina) CFDI timbrado of one CveFteMT, payroll id, exercise and
 * period. The Start routine E112N2 loads preferences and the period record, builds one collection
 * item per payroll type, counts the matching invoices and points an embedded summary page at the
 * period's date range. The 'Genera CFDI' event checks payment methods, then runs one of three CFDI
 * creation procedures and commits. INITWEB or setparameters load the four parameters, START2N2
 * runs Start and reads posted values, EVT2N2 dispatches the posted event, and WE2N2 renders the
 * nested tables. All of these steps share state through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Data area page that keeps all request state in instance fields. The parameters, the values
   /// read from cursors, the control properties and the event state are all fields, so the order in
   /// which the lifecycle methods run decides what each one sees.
   /// </summary>
   public class atimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone constructor used when the page is the main program of the request. It builds
      /// its own GxContext and loads the data stores. IsMain = true makes cleanup close the
      /// context's connections when the request ends.
      /// </summary>
      public atimbradonomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. It reuses that context and its data
      /// stores. IsMain = false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public atimbradonomina( IGxContext context )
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
      /// Programmatic entry point. It copies the four parameters into the same fields that INITWEB
      /// fills from the URL, then runs the normal web cycle through executePrivate. The parameters
      /// must be stored before webExecute, because every later step reads them from these fields.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_pNominaId ,
                           short aP2_pEjercicio ,
                           short aP3_pPeriodo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV5pNominaId = aP1_pNominaId;
         this.AV6pEjercicio = aP2_pEjercicio;
         this.AV7pPeriodo = aP3_pPeriodo;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before the web cycle, so execute always runs the dynamic page path.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the combo for the "relacionar CFDI cancelados" option. PA2N2 fills its items later,
      /// so this must run before PA2N2. webExecute and setparameters both call it before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavRelacionarcfdicancelados = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters from the URL, but only when nGotPars is 0. getresponse sets
      /// nGotPars to 1, so a wrapped call never parses the URL. The first parameter also picks the
      /// call mode: dynamic call, Ajax event, or a plain request whose first value is the CveFteMT.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted for Ajax calls. gxfirstwebparm_bkp keeps
            // the raw text, so the plain-request branch can restore the raw value when the
            // decrypted one is not a mode keyword.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // A "dyncall" request skips the rest of the page entirely. It is answered by dyncall
            // with the next parameter, and the method returns before any page parameters are read.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // In Ajax event mode the mode keyword takes the first slot. The real CveFteMT is
               // then the next parameter, which is read at the end of this branch.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The CveFteMT is read only after the call has been checked. A call that fails
               // IsValidAjaxCall sets GxWebError = 1 and returns first, and that value later stops
               // ExecuteStartEvent and RenderHtmlContent from doing any work.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a plain request the decrypted text is discarded, and the raw first parameter
               // becomes the CveFteMT.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // The first URL value is always taken as the CveFteMT and echoed to the Ajax
               // response. Example: for "atimbradonomina.aspx?ABC,12,7,3", A1CveFteMT becomes
               // "ABC".
               A1CveFteMT = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               // When the first value is "viewer", the remaining three parameters are not read,
               // and the payroll id, exercise and period keep their current values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Each value is parsed as a decimal and then cast. A decimal outside the target
                  // range throws OverflowException on the explicit cast, so an exercise or period
                  // above 32767 makes the request fail. Example: "12" becomes AV5pNominaId = 12.
                  AV5pNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
                  AV6pEjercicio = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
                  AV7pPeriodo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
               }
            }
         }
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Drives one web request. It lazily creates the objects, parses the parameters, and outside
      /// Ajax call mode hands this data area to the master page. It then writes the Ajax JSON or a
      /// redirect, and it always finishes with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // Objects and defaults are built only while initialized is 0. initialize must come after
         // createObjects, because PA2N2 and rendering use the combo and the Form that these
         // create.
         if ( ( initialized == 0 ) )
         {
            this.createObjects();
            this.initialize();
         }
         this.INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            // The master page class is loaded by name. It gets a new GxContext that shares this
            // request's handle, data stores and HttpContext. setDataArea(this,false) gives it this
            // page, so the overrides below are the hooks it can reach.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            // For an Ajax request the response is either the collected JSON or, when an event set
            // context.wjLoc, a redirect followed by the queued Ajax commands.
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
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, Ajax or not. It flushes the buffer and, only for the main
         // program, closes connections.
         cleanup();
      }

      /// <summary>
      /// Start hook. PA2N2 prepares the combo and focus first. START2N2 (which runs the Start
      /// routine and reads the posted values) runs only outside Ajax call mode and when INITWEB
      /// recorded no GxWebError. The return value is 1 in Ajax call mode and 0 otherwise, so the
      /// caller can tell whether start ran.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2N2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2N2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "" );
      }

      /// <summary>
      /// Writes the head and opens the body and MAINFORM. The title comes from Form.Caption, and a
      /// BASE tag is written only when getresponse supplied a dynamic URL. The master page styles
      /// are skipped in wrapped mode, because the wrapped page then writes its own frame.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Smart-device requests get their own set of client scripts. Other requests load only the
         // general and config scripts. Both sets then receive the same calendar scripts, which the
         // date pickers rendered by wb_table5_12_2N2 need.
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
         context.WriteHtmlText( " "+"class=\"Form\"") ;
         context.WriteHtmlText( "  style=\"-moz-opacity:0;opacity:0;"+"background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with the same four parameters in its URL, so INITWEB
         // on the POST rebuilds CveFteMT, payroll id, exercise and period. Example: CveFteMT
         // "ABC", id 12, exercise 7, period 3 gives "atimbradonomina.aspx?ABC,12,7,3".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("atimbradonomina.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +AV5pNominaId) + "," + UrlEncode("" +AV6pEjercicio) + "," + UrlEncode("" +AV7pPeriodo) +"\" class=\"Form\">") ;
         // EVT2N2 reads these three hidden fields on POST. _EventName carries the event code, such
         // as the one posted by the 'Genera CFDI' button.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Closes MAINFORM. Before the closing tag it writes the hidden values, the Ajax encryption
      /// key, component objects, server commands and page state. The include_jscripts call comes
      /// after the form closes, so the page script loads last.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // STRUP2N0 reads CVEFTEMT and vPEJERCICIO back on POST, so these hidden copies override
         // the values INITWEB took from the URL.
         GxWebStd.gx_hidden_field( context, "CVEFTEMT", StringUtil.RTrim( A1CveFteMT));
         GxWebStd.gx_hidden_field( context, "vPEJERCICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6pEjercicio), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Content hook. Outside Ajax call mode and without a GxWebError it runs WE2N2, which
      /// refreshes the data and renders the tables. In Ajax call mode nothing is rendered here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE2N2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2N2( ) ;
      }

      /// <summary>
      /// Always false. The ENTER branch in EVT2N2 still exists, but it only calls dynload_actions.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override string GetPgmname( )
      {
         return "ATimbradoNomina" ;
      }

      public override string GetPgmdesc( )
      {
         return "Asistente para el timbrado de nómina" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same URL that RenderHtmlOpenForm uses as the form action: the page name
      /// followed by the four URL-encoded parameters, separated by commas.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("atimbradonomina.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +AV5pNominaId) + "," + UrlEncode("" +AV6pEjercicio) + "," + UrlEncode("" +AV7pPeriodo) ;
      }

      /// <summary>
      /// Renders the page body once per start. When wbLoad is false it writes the message list and
      /// the full table tree, which sets wbLoad to true at its end. A second call in the same start
      /// only walks the closing chain and writes nothing.
      /// </summary>
      protected void WB2N0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // In wrapped mode (nGXWrapped = 1, set by getresponse) there is no master page to write
         // the head, so this page writes the headers and opens the form itself.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Content placeholder */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_2N2( true) ;
         }
         else
         {
            wb_table1_2_2N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Innermost end of the table chain. Whether it generates or not, it marks the body as
      /// loaded, so WB2N0 will not render it again until START2N2 resets wbLoad.
      /// </summary>
      protected void wb_table1_2_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the Form meta items and clears the redirect, user-return and
      /// handled flags. It then clears wbErr before STRUP2N0, so that only errors found in this
      /// request's posted values block event dispatch.
      /// </summary>
      protected void START2N2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
         Form.Meta.addItem("Description", "Asistente para el timbrado de nómina", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         // STRUP2N0 runs the Start routine and reads the posted values, so it must finish before
         // EVT2N2 dispatches any event.
         STRUP2N0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, in that order. getresponse relies on this, so the
      /// preferences and the context that E112N2 loads are ready when 'Genera CFDI' runs.
      /// </summary>
      protected void WS2N2( )
      {
         START2N2( ) ;
         EVT2N2( ) ;
      }

      /// <summary>
      /// Dispatches the posted web event. It acts only on POST, with no pending redirect, no user
      /// return and no validation error. _EventName is split into a one-character type and a name,
      /// and the routine that matches the name runs.
      /// </summary>
      protected void EVT2N2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A redirect already set by Start, or a user return, cancels all event handling for
            // this request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
            {
               // wbErr is set by STRUP2N0 when a posted number or date is invalid. In that case no
               // event runs, which blocks 'Genera CFDI' until the values are corrected.
               if ( ! wbErr )
               {
                  /* Read Web Events */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name. Example:
                     // "E'GENERA CFDI'." gives type "E" and name "'GENERA CFDI'.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Events of type "M" are ignored entirely and do not set wbHandled. Every
                     // other type reaches the wbHandled = 1 below, even when no name matches.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // Only names that end with "." are dispatched. The dot is then removed,
                           // so "'GENERA CFDI'." is matched as "'GENERA CFDI'".
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR runs only dynload_actions, which has no body. The refresh
                              // itself happens later, in WE2N2.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 // A posted START event runs the Start routine a second time,
                                 // after the run STRUP2N0 already made in this request.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E112N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'GENERA CFDI'") == 0 )
                              {
                                 // 'Genera CFDI' depends on AV16Context, the series preference and
                                 // the ACTIFACT33 and token values that E112N2 loaded earlier in
                                 // this request.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E122N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'GENERA CFDI SUBMIT'") == 0 )
                              {
                                 // 'Genera CFDI Submit' is the event of the CFDI Submit button,
                                 // which E112N2 hides. It therefore arrives only when that event
                                 // name is posted.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E132N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E142N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER sets Rfr0gs to false only when there is no error, and
                                 // then does nothing more, because dynload_actions has no body.
                                 context.wbHandled = 1;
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
                        // Any event whose type is not "M" is marked as handled, whether or not its
                        // name matched a branch above.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase. Unless a redirect is pending, it sets Rfr0gs and refreshes, which renders the
      /// body. It closes the form only in wrapped mode and only if the refresh did not start a
      /// redirect.
      /// </summary>
      protected void WE2N2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before each refresh. The ENTER event clears it.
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
      /// Prepares the combo items and the initial focus, once per instance, guarded by nDonePA. An
      /// empty option value defaults to the first item, "S".
      /// </summary>
      protected void PA2N2( )
      {
         if ( nDonePA == 0 )
         {
            cmbavRelacionarcfdicancelados.Name = "vRELACIONARCFDICANCELADOS";
            cmbavRelacionarcfdicancelados.WebTags = "";
            cmbavRelacionarcfdicancelados.addItem("S", "Si, relacionar cuando encuentre CFDI cancelados", 0);
            cmbavRelacionarcfdicancelados.addItem("N", "No, nunca relacionar los CFDI cancelados", 0);
            // Both items are added just above, so ItemCount is 2 here. When the option is empty it
            // becomes getItemValue(1), which is "S".
            if ( cmbavRelacionarcfdicancelados.ItemCount > 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63RelacionarCFDICancelados)) )
               {
                  AV63RelacionarCFDICancelados = cmbavRelacionarcfdicancelados.getItemValue(1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63RelacionarCFDICancelados", AV63RelacionarCFDICancelados);
               }
            }
            // Initial focus goes to the process-name edit. STRUP2N0 moves it to the first field
            // that fails validation.
            GX_FocusControl = edtavConftimcfdinominanombre_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            // nDonePA = 1 makes later calls on the same instance skip this work, for example when
            // getresponse calls PA2N2 again.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body, so every event branch that calls it adds no behavior through it.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF2N2( ) ;
      }

      /// <summary>
      /// Refresh step. When no redirect or user return is pending, it reads the first H002N2 row
      /// for the CveFteMT, runs the empty Load routine for it, and renders the body.
      /// </summary>
      protected void RF2N2( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H002N2 */
            pr_default.execute(0, new Object[] {A1CveFteMT});
            // For First loop: the unconditional break means at most one row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               E142N2 ();
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // WB2N0 runs after the cursor closes, whether or not a row was found, so the form
            // renders even for a CveFteMT with no rows.
            WB2N0( ) ;
         }
      }

      /// <summary>
      /// Start step. It makes all eight edits read-only, runs the Start routine, and on POST reads
      /// the posted values back with range and date checks. Every failed check sets wbErr, resets
      /// the variable, queues a message and moves focus.
      /// </summary>
      protected void STRUP2N0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // Each Enabled change is also pushed to the Ajax response, so the client disables the
         // same edits that rendering later shows as read-only.
         edtavPnominaid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPnominaid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPnominaid_Enabled), 5, 0)));
         edtavConftimcfdinominanombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavConftimcfdinominanombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavConftimcfdinominanombre_Enabled), 5, 0)));
         edtavPperiodo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPperiodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPperiodo_Enabled), 5, 0)));
         edtavConftimcfdinominaperiodonombre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavConftimcfdinominaperiodonombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavConftimcfdinominaperiodonombre_Enabled), 5, 0)));
         edtavConftimcfdinominaproductopago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavConftimcfdinominaproductopago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavConftimcfdinominaproductopago_Enabled), 5, 0)));
         edtavFecini_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFecini_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFecini_Enabled), 5, 0)));
         edtavFecfin_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFecfin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFecfin_Enabled), 5, 0)));
         edtavFacturas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFacturas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFacturas_Enabled), 5, 0)));
         // wbGlbDoneStart is 0 while the Start routine runs and 1 afterwards, so code reached from
         // E112N2 sees that start is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E112N2 ();
         context.wbGlbDoneStart = 1;
         // The saved values are read only on POST. A GET keeps the values E112N2 computed and just
         // calls dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV11ConfTimCFDINominaNombre = cgiGet( edtavConftimcfdinominanombre_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ConfTimCFDINominaNombre", AV11ConfTimCFDINominaNombre);
            AV12ConfTimCFDINominaPeriodoNombre = cgiGet( edtavConftimcfdinominaperiodonombre_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ConfTimCFDINominaPeriodoNombre", AV12ConfTimCFDINominaPeriodoNombre);
            // The product field must parse into the range 0 to 999999. Example: "250" gives 250.
            // Both "-1" and "1000000" raise GXM_badnum, set wbErr and reset the value to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavConftimcfdinominaproductopago_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavConftimcfdinominaproductopago_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCONFTIMCFDINOMINAPRODUCTOPAGO");
               GX_FocusControl = edtavConftimcfdinominaproductopago_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The invalid number is replaced by 0, so later code and the Ajax response never
               // carry the rejected text.
               AV60ConfTimCFDINominaProductoPago = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0)));
            }
            else
            {
               AV60ConfTimCFDINominaProductoPago = (int)(context.localUtil.CToN( cgiGet( edtavConftimcfdinominaproductopago_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0)));
            }
            // The start date must pass VCDate. If it fails, the field is reset to
            // DateTime.MinValue, wbErr is set and focus moves to vFECINI. The end date below
            // follows the same rule.
            if ( context.localUtil.VCDate( cgiGet( edtavFecini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Ini"}), 1, "vFECINI");
               GX_FocusControl = edtavFecini_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8FecIni = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FecIni", context.localUtil.Format(AV8FecIni, "99/99/9999"));
            }
            else
            {
               AV8FecIni = context.localUtil.CToD( cgiGet( edtavFecini_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FecIni", context.localUtil.Format(AV8FecIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFecfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Fin"}), 1, "vFECFIN");
               GX_FocusControl = edtavFecfin_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9FecFin = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9FecFin", context.localUtil.Format(AV9FecFin, "99/99/9999"));
            }
            else
            {
               AV9FecFin = context.localUtil.CToD( cgiGet( edtavFecfin_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9FecFin", context.localUtil.Format(AV9FecFin, "99/99/9999"));
            }
            // The invoice count follows the same 0 to 999999 rule as the product field, so a
            // rejected count also blocks event dispatch through wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavFacturas_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavFacturas_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFACTURAS");
               GX_FocusControl = edtavFacturas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27Facturas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
            }
            else
            {
               AV27Facturas = (int)(context.localUtil.CToN( cgiGet( edtavFacturas_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
            }
            // The combo's CurrentValue and AV63RelacionarCFDICancelados both take the posted
            // option. This overrides the "S" that E112N2 just set, and it is the value passed to
            // creacfdinomina33smarter.
            cmbavRelacionarcfdicancelados.CurrentValue = cgiGet( cmbavRelacionarcfdicancelados_Internalname);
            AV63RelacionarCFDICancelados = cgiGet( cmbavRelacionarcfdicancelados_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63RelacionarCFDICancelados", AV63RelacionarCFDICancelados);
            /* Read variables values. */
            A1CveFteMT = cgiGet( "CVEFTEMT");
            // The exercise comes from the hidden field written by RenderHtmlCloseForm. The
            // decimal-to-short cast throws OverflowException if the posted number is outside the
            // short range.
            AV6pEjercicio = (short)(context.localUtil.CToN( cgiGet( "vPEJERCICIO"), ".", ","));
         }
         else
         {
            // On a GET there are no saved values to read, and the call to dynload_actions adds
            // nothing because that method has no body.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine on its own. returnInSub is checked afterwards, as it is after every
      /// subroutine call.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E112N2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It loads the context and preferences, reads the period for the four keys,
      /// builds the payroll-type collection, and totals the invoices per type. It also renames
      /// processes, stores the collection in the session, and sets up the summary iframe and the
      /// buttons.
      /// </summary>
      protected void E112N2( )
      {
         /* Start Routine */
         new k2bgetcontext(context ).execute( out  AV16Context) ;
         // S112 must run before the period and invoice reads. It fills AV16Context's exercise key
         // and the ACTIFACT33, token and series values that 'Genera CFDI' needs.
         S112 ();
         if (returnInSub) return;
         // Every Start run resets the option to "S". On POST, STRUP2N0 then replaces it with the
         // posted combo value.
         AV63RelacionarCFDICancelados = "S";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63RelacionarCFDICancelados", AV63RelacionarCFDICancelados);
         /* Using cursor H002N3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV5pNominaId, AV6pEjercicio, AV7pPeriodo});
         // For First over H002N3, keyed by CveFteMT, payroll id, exercise and period. If no row
         // matches, the dates and names keep their previous values and S123 never runs, so no
         // payroll types are counted.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A182ConfTimCFDINominaPeriodo = H002N3_A182ConfTimCFDINominaPeriodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
            A181ConfTimCFDINominaPeriodoEje = H002N3_A181ConfTimCFDINominaPeriodoEje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            A178ConfTimCFDINominaId = H002N3_A178ConfTimCFDINominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            A871ConfTimCFDINominaProductoPago = H002N3_A871ConfTimCFDINominaProductoPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
            // The n871 flag is the null indicator that the cursor returns with the product value.
            // It is copied together with the value.
            n871ConfTimCFDINominaProductoPago = H002N3_n871ConfTimCFDINominaProductoPago[0];
            A184ConfTimCFDINominaPeriodoFecIni = H002N3_A184ConfTimCFDINominaPeriodoFecIni[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
            A185ConfTimCFDINominaPeriodoFecFin = H002N3_A185ConfTimCFDINominaPeriodoFecFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
            A183ConfTimCFDINominaPeriodoNombre = H002N3_A183ConfTimCFDINominaPeriodoNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
            A180ConfTimCFDINominaAplicacion = H002N3_A180ConfTimCFDINominaAplicacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
            A179ConfTimCFDINominaNombre = H002N3_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            A871ConfTimCFDINominaProductoPago = H002N3_A871ConfTimCFDINominaProductoPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
            n871ConfTimCFDINominaProductoPago = H002N3_n871ConfTimCFDINominaProductoPago[0];
            A180ConfTimCFDINominaAplicacion = H002N3_A180ConfTimCFDINominaAplicacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
            A179ConfTimCFDINominaNombre = H002N3_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            // The product must be set before S123, because S123 copies this value into every
            // collection item as its Tipoproductopago.
            AV60ConfTimCFDINominaProductoPago = A871ConfTimCFDINominaProductoPago;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0)));
            if ( AV60ConfTimCFDINominaProductoPago == 0 )
            {
               AV60ConfTimCFDINominaProductoPago = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0)));
            }
            // The period's start and end dates become the range that filters the invoice cursors
            // and feeds the summary page URL.
            AV8FecIni = A184ConfTimCFDINominaPeriodoFecIni;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FecIni", context.localUtil.Format(AV8FecIni, "99/99/9999"));
            AV9FecFin = A185ConfTimCFDINominaPeriodoFecFin;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9FecFin", context.localUtil.Format(AV9FecFin, "99/99/9999"));
            AV12ConfTimCFDINominaPeriodoNombre = A183ConfTimCFDINominaPeriodoNombre;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ConfTimCFDINominaPeriodoNombre", AV12ConfTimCFDINominaPeriodoNombre);
            AV10NominaAplicacion = A180ConfTimCFDINominaAplicacion;
            AV11ConfTimCFDINominaNombre = A179ConfTimCFDINominaNombre;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ConfTimCFDINominaNombre", AV11ConfTimCFDINominaNombre);
            // S123 runs inside the For First loop. The collection is therefore filled only when a
            // period record exists, and only once, from the first row.
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               return  ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The invoice total starts from 0 on every Start run before it is summed per payroll
         // type.
         AV27Facturas = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
         AV69GXV1 = 1;
         // The loop runs over the collection using 1-based indices. Example: with two payroll
         // types, AV69GXV1 takes the values 1 and 2 and the loop stops at 3.
         while ( AV69GXV1 <= AV30ConfTimCFDI.Count )
         {
            AV29ConfTimCFDIRegistros = ((SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem)AV30ConfTimCFDI.Item(AV69GXV1));
            // Each item supplies its own product and payroll type. Both are passed to the dynamic
            // cursors below.
            AV61ConfTimCFDINominaProductoPagoItem = AV29ConfTimCFDIRegistros.gxTpr_Tipoproductopago;
            // The flag is reset for each item, so an import result from the previous payroll type
            // never carries over when H002N4 finds no row.
            AV65Importacion = "N";
            // dynParam hands cursor 2 the values and type codes it takes. The execute that follows
            // passes CveFteMT, the date range, the item's payroll type and its product.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV61ConfTimCFDINominaProductoPagoItem ,
                                                 A319TimbradoNominaSubPeriodo ,
                                                 A199TimNominaFechaFinalPago ,
                                                 AV8FecIni ,
                                                 AV9FecFin ,
                                                 A221TimNominaTipoNomina ,
                                                 AV29ConfTimCFDIRegistros.gxTpr_Tiponomina ,
                                                 A93FacturasId ,
                                                 A1CveFteMT } ,
                                                 new int[] {
                                                 3, 2, 8, 8, 8, 7, 7, 3, 10, 7
                                                 }
            });
            /* Using cursor H002N4 */
            pr_default.execute(2, new Object[] {A1CveFteMT, AV8FecIni, AV9FecFin, AV29ConfTimCFDIRegistros.gxTpr_Tiponomina, AV61ConfTimCFDINominaProductoPagoItem});
            // For First: only the first matching record decides whether this payroll type is
            // counted as an import.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A93FacturasId = H002N4_A93FacturasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               n93FacturasId = H002N4_n93FacturasId[0];
               A319TimbradoNominaSubPeriodo = H002N4_A319TimbradoNominaSubPeriodo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
               A199TimNominaFechaFinalPago = H002N4_A199TimNominaFechaFinalPago[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
               A221TimNominaTipoNomina = H002N4_A221TimNominaTipoNomina[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
               A191TimNominaId = H002N4_A191TimNominaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
               // A first record whose type is "NMIG12DEF" switches this item to the import path.
               // Any other type keeps the row-by-row path.
               if ( StringUtil.StrCmp(A221TimNominaTipoNomina, "NMIG12DEF") == 0 )
               {
                  AV65Importacion = "S";
               }
               else
               {
                  AV65Importacion = "N";
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Import items are counted with the single value read from cursor H002N5. All other
            // items are counted one row at a time through H002N6.
            if ( StringUtil.StrCmp(AV65Importacion, "S") == 0 )
            {
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    AV61ConfTimCFDINominaProductoPagoItem ,
                                                    A319TimbradoNominaSubPeriodo ,
                                                    A1CveFteMT ,
                                                    AV8FecIni ,
                                                    AV9FecFin ,
                                                    AV29ConfTimCFDIRegistros.gxTpr_Tiponomina } ,
                                                    new int[] {
                                                    3, 2, 7, 8, 8, 7
                                                    }
               });
               /* Using cursor H002N5 */
               pr_default.execute(3, new Object[] {A1CveFteMT, AV8FecIni, AV9FecFin, AV11ConfTimCFDINominaNombre, AV29ConfTimCFDIRegistros.gxTpr_Tiponomina, AV61ConfTimCFDINominaProductoPagoItem});
               // The value is read straight from the result buffer after execute, with no row
               // loop. Example: a running total of 4 plus a cursor value of 6 gives AV27Facturas =
               // 10.
               cV27Facturas = H002N5_AV27Facturas[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "cV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(cV27Facturas), 6, 0)));
               pr_default.close(3);
               AV27Facturas = (int)(AV27Facturas+cV27Facturas);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
            }
            else
            {
               pr_default.dynParam(4, new Object[]{ new Object[]{
                                                    AV61ConfTimCFDINominaProductoPagoItem ,
                                                    A319TimbradoNominaSubPeriodo ,
                                                    A199TimNominaFechaFinalPago ,
                                                    AV8FecIni ,
                                                    AV9FecFin ,
                                                    A221TimNominaTipoNomina ,
                                                    AV29ConfTimCFDIRegistros.gxTpr_Tiponomina ,
                                                    A93FacturasId ,
                                                    A1CveFteMT } ,
                                                    new int[] {
                                                    3, 2, 8, 8, 8, 7, 7, 3, 10, 7
                                                    }
               });
               /* Using cursor H002N6 */
               pr_default.execute(4, new Object[] {A1CveFteMT, AV8FecIni, AV9FecFin, AV29ConfTimCFDIRegistros.gxTpr_Tiponomina, AV61ConfTimCFDINominaProductoPagoItem});
               // Every matching H002N6 row is visited, because readNext advances the cursor until
               // its status ends the loop.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A93FacturasId = H002N6_A93FacturasId[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
                  n93FacturasId = H002N6_n93FacturasId[0];
                  A319TimbradoNominaSubPeriodo = H002N6_A319TimbradoNominaSubPeriodo[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
                  A199TimNominaFechaFinalPago = H002N6_A199TimNominaFechaFinalPago[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
                  A221TimNominaTipoNomina = H002N6_A221TimNominaTipoNomina[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
                  A191TimNominaId = H002N6_A191TimNominaId[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
                  // Each row adds 1 to the total. Example: three rows for this payroll type raise
                  // the total from 10 to 13.
                  AV27Facturas = (int)(AV27Facturas+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
                  AV62TimNominaId = A191TimNominaId;
                  // A side effect of counting: every counted row's process (TimNominaId) is
                  // renamed to the process name loaded from the period record.
                  new actualizanombreprocesotimbrado(context ).execute(  A1CveFteMT,  AV62TimNominaId,  AV11ConfTimCFDINominaNombre) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ConfTimCFDINominaNombre", AV11ConfTimCFDINominaNombre);
                  // readNext moves to the next row. Without it the loop would process the same row
                  // forever.
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            AV69GXV1 = (int)(AV69GXV1+1);
         }
         // The collection is serialized to XML and stored under the session key "SDTnomina", so it
         // outlives this request.
         AV31WebSession.Set("SDTnomina", AV30ConfTimCFDI.ToXml(false, "SDTConfTimCFDINominaTipoNom", "Facturacion"));
         // The iframe rendered in wb_table3_8_2N2e loads the summary page for the same CveFteMT
         // and the period's date range. The Source property is also pushed to the Ajax response.
         epEmbpage1_Source = formatLink("areporteresumennomina.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8FecIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV9FecFin));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, epEmbpage1_Internalname, "Source", epEmbpage1_Source);
         // The 'Genera CFDI' button gets a confirm dialog. wb_table4_56_2N2 passes this Jsonclick
         // to the button control.
         bttEnterbutton_Jsonclick = "confirm( '¿Confirma iniciar el proceso de timbrado de nómina?')";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttEnterbutton_Internalname, "Jsonclick", bttEnterbutton_Jsonclick);
         // The CFDI Submit button is hidden on every Start run, so its event arrives only when
         // that event name is posted directly.
         bttButton3_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttButton3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButton3_Visible), 5, 0)));
      }

      /// <summary>
      /// 'Genera CFDI' routine. It validates the payment methods first. When the validation fails
      /// it opens a warning window and writes nothing. Otherwise it picks the creation procedure
      /// from the ACTIFACT33 preference and the token, then commits.
      /// </summary>
      protected void E122N2( )
      {
         /* 'Genera CFDI' Routine */
         AV23Usuario = AV16Context.gxTpr_Usuario;
         // The user and the exercise key come from the context that E112N2 loaded. The work date
         // is the server date, not the client's.
         AV24TrabajoFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
         AV25CveEjeMT = AV16Context.gxTpr_Cveejemt;
         // A1CveFteMT is passed by reference, so the validation procedure can change it. That is
         // why it is echoed to the Ajax response right after the call.
         new validatimbradonominametodopago(context ).execute( ref  A1CveFteMT,  AV5pNominaId,  AV6pEjercicio,  AV7pPeriodo, out  AV50pError) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
         // An AV50pError of "S" means records lack a payment method. No creation procedure runs
         // and no commit happens in that case.
         if ( StringUtil.StrCmp(AV50pError, "S") == 0 )
         {
            AV47TipoMensaje = "E";
            AV48Mensaje = "AVISO - No se puede generar el CFDI ya que existen registros en timbrado de nómina sin método de pago. Favor de verificar.";
            // The warning opens mensajeskipan.aspx with type "E", title "Aviso", button "Cerrar"
            // and the URL-encoded message, in a 600 by 200 window.
            AV46VentanaAviso.Url = formatLink("mensajeskipan.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV47TipoMensaje)) + "," + UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("Cerrar")) + "," + UrlEncode(StringUtil.RTrim(AV48Mensaje));
            // The window's return parameters map to AV48Mensaje, so a value the popup returns
            // lands in that variable.
            AV46VentanaAviso.SetReturnParms(new Object[] {"","","AV48Mensaje"});
            AV46VentanaAviso.Position = 0;
            AV46VentanaAviso.Height = 200;
            AV46VentanaAviso.Width = 600;
            AV46VentanaAviso.Autoresize = 1;
            context.NewWindow(AV46VentanaAviso);
         }
         else
         {
            // AV54ACTIFACT33 comes from the ACTIFACT33 preference read by S112. Only the value "S"
            // selects the CFDI 33 procedures. Any other value falls through to creacfdinomina2017.
            if ( StringUtil.StrCmp(AV54ACTIFACT33, "S") == 0 )
            {
               // A non-empty token from the long-context preference selects the
               // creacfdinomina33smarter path. This is the only path that receives the
               // relacionar-cancelados option.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TokenInfinito)) )
               {
                  // In both CFDI 33 paths, queryactualizarcamposceronomina runs for the CveFteMT
                  // before the creation procedure.
                  new queryactualizarcamposceronomina(context ).execute(  A1CveFteMT) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  // The smarter procedure receives the series preference, user, work date,
                  // exercise key and the chosen relacionar option ("S" or "N").
                  new creacfdinomina33smarter(context ).execute(  A1CveFteMT,  AV5pNominaId,  AV6pEjercicio,  AV7pPeriodo,  AV22SERIENOMIN,  AV23Usuario,  AV24TrabajoFecha,  AV25CveEjeMT,  AV63RelacionarCFDICancelados) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63RelacionarCFDICancelados", AV63RelacionarCFDICancelados);
               }
               else
               {
                  // Without a token, iniciasesioncfdi33 runs first, then the zero-field update,
                  // then creacfdinomina33. This order of steps is the only difference from the
                  // token path.
                  new iniciasesioncfdi33(context ).execute(  A1CveFteMT) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  new queryactualizarcamposceronomina(context ).execute(  A1CveFteMT) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  new creacfdinomina33(context ).execute(  A1CveFteMT,  AV5pNominaId,  AV6pEjercicio,  AV7pPeriodo,  AV22SERIENOMIN,  AV23Usuario,  AV24TrabajoFecha,  AV25CveEjeMT) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
               }
            }
            else
            {
               // The fallback path calls creacfdinomina2017 with the same arguments as
               // creacfdinomina33 and with no preliminary steps.
               new creacfdinomina2017(context ).execute(  A1CveFteMT,  AV5pNominaId,  AV6pEjercicio,  AV7pPeriodo,  AV22SERIENOMIN,  AV23Usuario,  AV24TrabajoFecha,  AV25CveEjeMT) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
            }
            // The commit is reached only after a creation procedure has run. The failed-validation
            // branch above never commits.
            context.CommitDataStores( "ATimbradoNomina");
         }
      }

      /// <summary>
      /// Loads the preferences the page needs through the CveFteMT and the context's exercise key:
      /// FORMNOMMAT, SERIENOMIN (the CFDI series), ACTIFACT33, and CONSMARFAC together with its
      /// token.
      /// </summary>
      protected void S112( )
      {
         AV17Preferen = "FORMNOMMAT";
         // C# cannot pass a property by ref, so the context's Cveejemt goes through the temporary
         // GXt_int4. It is written back after each call in case the procedure changed it.
         GXt_int4 = AV16Context.gxTpr_Cveejemt;
         GXt_char3 = "FACTURA";
         new locpreferencia(context ).execute( ref  A1CveFteMT, ref  GXt_int4, ref  GXt_char3, ref  AV17Preferen, ref  AV18ValTexto, ref  AV19ValNumer, ref  AV64FORMNOMMAT, ref  AV21ExiPref) ;
         // Writing the temporary back keeps AV16Context in step with any change the preference
         // procedure made to the key, before the next lookup reads it.
         AV16Context.gxTpr_Cveejemt = GXt_int4;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16Context", AV16Context);
         AV17Preferen = "SERIENOMIN";
         GXt_int4 = AV16Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  GXt_int4, ref  AV17Preferen, ref  AV18ValTexto, ref  AV19ValNumer, ref  AV20ValOpcio, ref  AV21ExiPref) ;
         AV16Context.gxTpr_Cveejemt = GXt_int4;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16Context", AV16Context);
         // The series must be copied right away. AV18ValTexto is reused by the next lookup and
         // would be overwritten.
         AV22SERIENOMIN = AV18ValTexto;
         AV17Preferen = "ACTIFACT33";
         GXt_int4 = AV16Context.gxTpr_Cveejemt;
         GXt_char3 = "EVMEVAN";
         // Same lookup procedure as FORMNOMMAT but with the "EVMEVAN" context. Its result lands in
         // AV54ACTIFACT33, which E122N2 tests for "S".
         new locpreferencia(context ).execute( ref  A1CveFteMT, ref  GXt_int4, ref  GXt_char3, ref  AV17Preferen, ref  AV18ValTexto, ref  AV19ValNumer, ref  AV54ACTIFACT33, ref  AV21ExiPref) ;
         AV16Context.gxTpr_Cveejemt = GXt_int4;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16Context", AV16Context);
         GXt_int5 = AV16Context.gxTpr_Cveejemt;
         GXt_char2 = "EVMEVAN";
         GXt_char1 = "CONSMARFAC";
         // The long-context lookup returns CONSMARFAC and fills AV59TokenInfinito. An empty token
         // sends 'Genera CFDI' down the path that calls iniciasesioncfdi33.
         new locpreferenciacontextolargo(context ).execute( ref  A1CveFteMT, ref  GXt_int5, ref  GXt_char2, ref  GXt_char1, ref  AV56CONSMARFAC, ref  AV19ValNumer, ref  AV20ValOpcio, ref  AV59TokenInfinito, ref  AV21ExiPref) ;
         AV16Context.gxTpr_Cveejemt = GXt_int5;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16Context", AV16Context);
      }

      /// <summary>
      /// Builds the payroll-type collection. It reads every H002N7 row for the CveFteMT and the
      /// payroll id and appends one item per row, which carries the keys, the names, the payroll
      /// type and the current product.
      /// </summary>
      protected void S123( )
      {
         /* Using cursor H002N7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, AV5pNominaId});
         // Unlike the For First reads, this loop visits every row through readNext, so the
         // collection gets one item per matching payroll type.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A178ConfTimCFDINominaId = H002N7_A178ConfTimCFDINominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            A179ConfTimCFDINominaNombre = H002N7_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            A189ConfTimCFDINominaTipoNominaNombre = H002N7_A189ConfTimCFDINominaTipoNominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A189ConfTimCFDINominaTipoNominaNombre", A189ConfTimCFDINominaTipoNominaNombre);
            A188ConfTimCFDINominaTipoNomina = H002N7_A188ConfTimCFDINominaTipoNomina[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A188ConfTimCFDINominaTipoNomina", A188ConfTimCFDINominaTipoNomina);
            A179ConfTimCFDINominaNombre = H002N7_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            // A new item is created for each row, so items already in the collection are never
            // changed by later rows.
            AV29ConfTimCFDIRegistros = new SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem(context);
            AV29ConfTimCFDIRegistros.gxTpr_Cveftemt = A1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            AV29ConfTimCFDIRegistros.gxTpr_Nominaid = A178ConfTimCFDINominaId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            AV29ConfTimCFDIRegistros.gxTpr_Nominanombre = A179ConfTimCFDINominaNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            AV29ConfTimCFDIRegistros.gxTpr_Tiponomina = A188ConfTimCFDINominaTipoNomina;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            AV29ConfTimCFDIRegistros.gxTpr_Tiponominanombre = A189ConfTimCFDINominaTipoNominaNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            // Every item receives the same product, AV60ConfTimCFDINominaProductoPago, which
            // E112N2 must set before calling this routine.
            AV29ConfTimCFDIRegistros.gxTpr_Tipoproductopago = AV60ConfTimCFDINominaProductoPago;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29ConfTimCFDIRegistros", AV29ConfTimCFDIRegistros);
            // Items are added without clearing the collection first. The items built here drive
            // the invoice count loop in E112N2 and the XML stored in the session.
            AV30ConfTimCFDI.Add(AV29ConfTimCFDIRegistros, 0);
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// 'Genera CFDI Submit' routine. It fills the user, work date and exercise key the same way
      /// 'Genera CFDI' does, and calls preparasistemaparasubmittimnomina. It does no payment-method
      /// check and no commit.
      /// </summary>
      protected void E132N2( )
      {
         /* 'Genera CFDI Submit' Routine */
         AV23Usuario = AV16Context.gxTpr_Usuario;
         AV24TrabajoFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
         AV25CveEjeMT = AV16Context.gxTpr_Cveejemt;
         // The procedure receives the same eight arguments as creacfdinomina33, but not the
         // relacionar option.
         new preparasistemaparasubmittimnomina(context ).execute(  A1CveFteMT,  AV5pNominaId,  AV6pEjercicio,  AV7pPeriodo,  AV22SERIENOMIN,  AV23Usuario,  AV24TrabajoFecha,  AV25CveEjeMT) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load routine has no body. RF2N2 calls it once when H002N2 finds a row.
      /// </summary>
      protected void E142N2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Outermost table of a chain of paired methods. Each opener writes its start tags and calls
      /// the next opener; the innermost opener then calls the chain of "e" closers. The order is
      /// table1, table2, table3, table5, then table5e, table3e (iframe cell), table4 (buttons),
      /// table4e, table2e and table1e.
      /// </summary>
      protected void wb_table1_2_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            // The outer table spans 100% of the width. The only cell in its single row holds
            // TABLE2.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td valign=\"top\"  style=\"text-align:"+context.GetCssProperty("Align", "center")+"\">") ;
            // When wbgen is false, every method in the chain just passes false down and back up,
            // so no HTML is written and wbLoad is still set at the end.
            wb_table2_5_2N2( true) ;
         }
         else
         {
            wb_table2_5_2N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes TABLE1 and finishes the chain by calling wb_table1_2_2N2e, which sets wbLoad.
      /// </summary>
      protected void wb_table2_5_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_2N2e( true) ;
         }
         else
         {
            wb_table1_2_2N2e( false) ;
         }
      }

      /// <summary>
      /// TABLE2 is a fixed 1100 by 654 pixel layout. Its first row's left cell holds the parameter
      /// table (TABLE3).
      /// </summary>
      protected void wb_table2_5_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 654, 10, 0))+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 1100, 10, 0))+"px;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td valign=\"top\"  style=\"height:600px;width:100px\">") ;
            // TABLE3 goes into the fixed 600 pixel high left cell. Its closer continues the row
            // with the iframe cell.
            wb_table3_8_2N2( true) ;
         }
         else
         {
            wb_table3_8_2N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the left cell, writes the iframe cell with the summary page that E112N2 set, and
      /// then opens a second row whose second cell holds the button table.
      /// </summary>
      protected void wb_table3_8_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td valign=\"top\" >") ;
            /* Content placeholder starts */
            context.WriteHtmlText( "<IFRAME") ;
            // epEmbpage1_Source is empty until E112N2 builds the summary URL, so a page rendered
            // before Start would get an empty src.
            context.WriteHtmlText( " src=\""+epEmbpage1_Source+"\"") ;
            context.WriteHtmlText( " name=\""+epEmbpage1_Internalname+"\"") ;
            context.WriteHtmlText( " width=\""+StringUtil.LTrim( StringUtil.Str( 100, 4, 0))+"%"+"\"") ;
            context.WriteHtmlText( " height=\""+StringUtil.LTrim( StringUtil.Str( 100, 4, 0))+"%"+"\"") ;
            context.WriteHtmlText( " frameborder=\""+StringUtil.LTrim( StringUtil.Str( 1, 4, 0))+"\"") ;
            context.WriteHtmlText( " align=\"center\" title=\"\"") ;
            context.WriteHtmlText( " scrolling=\"auto\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</IFRAME>") ;
            /* Content placeholder ends */
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            // The second row's first cell is left empty, so the buttons line up under the iframe
            // column.
            wb_table4_56_2N2( true) ;
         }
         else
         {
            wb_table4_56_2N2( false) ;
         }
         return  ;
      }

      protected void wb_table4_56_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_2N2e( true) ;
         }
         else
         {
            wb_table2_5_2N2e( false) ;
         }
      }

      /// <summary>
      /// Button row: 'Genera CFDI' with its confirm dialog, 'Cancelar', and 'CFDI Submit', whose
      /// visibility comes from bttButton3_Visible.
      /// </summary>
      protected void wb_table4_56_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 59,'',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The event string matches the 'GENERA CFDI' case in EVT2N2 once the quote escapes are
            // removed. bttEnterbutton_Jsonclick adds the confirm dialog set by E112N2.
            GxWebStd.gx_button_ctrl( context, bttEnterbutton_Internalname, "", "Genera CFDI", bttEnterbutton_Jsonclick, 5, "Genera CFDI", "", StyleString, ClassString, 1, 1, "standard", "E\\'GENERA CFDI\\'.", TempTags, "", context.GetButtonType( ), "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td style=\"width:89px\">") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td style=\"width:3px\">") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 63,'',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // bttButton3_Visible starts at 1 in initialize_properties, but E112N2 sets it to 0, so
            // the button renders hidden after Start.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "CFDI Submit", bttButton3_Jsonclick, 5, "CFDI Submit", "", StyleString, ClassString, bttButton3_Visible, 1, "standard", "E\\'GENERA CFDI SUBMIT\\'.", TempTags, "", context.GetButtonType( ), "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell end */
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_56_2N2e( true) ;
         }
         else
         {
            wb_table4_56_2N2e( false) ;
         }
      }

      /// <summary>
      /// TABLE3 holds the wizard's explanatory label paragraph, followed by the parameter fields in
      /// TABLE5.
      /// </summary>
      protected void wb_table3_8_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 250, 10, 0))+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 250, 10, 0))+"px;";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td valign=\"top\" >") ;
            context.WriteHtmlText( "<p>") ;
            ClassString = "TextoAsistentesAzul";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Mediante el presente asistente, se timbrará la nómina en base a los parámetros correspondientes al periodo seleccionado.", "", "", lblTextblock1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table5_12_2N2( true) ;
         }
         else
         {
            wb_table5_12_2N2( false) ;
         }
         return  ;
      }

      protected void wb_table5_12_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            /* Table cell end */
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_8_2N2e( true) ;
         }
         else
         {
            wb_table3_8_2N2e( false) ;
         }
      }

      /// <summary>
      /// Parameter grid: process id, process name, period and period name, product, date range,
      /// invoice total and the relacionar-cancelados combo. Each value is echoed to the Ajax
      /// response before its control is written.
      /// </summary>
      protected void wb_table5_12_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Proceso", "", "", lblTextblock2_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            // Each field's value is sent to the Ajax response before its control is rendered, so
            // client and server start from the same value.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
            ClassString = "Attribute";
            StyleString = "";
            // A disabled edit shows the "ZZZZZ9" formatted text without trimming, while an enabled
            // one is left-trimmed. Example: 42 renders as "42" when enabled and with leading
            // blanks to a width of six when disabled.
            GxWebStd.gx_single_line_edit( context, edtavPnominaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5pNominaId), 6, 0, ".", "")), ((edtavPnominaid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5pNominaId), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV5pNominaId), "ZZZZZ9")), "", "", "", "", "", edtavPnominaid_Jsonclick, 0, ClassString, StyleString, "", 1, edtavPnominaid_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Nombre del proceso", "", "", lblTextblock3_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ConfTimCFDINominaNombre", AV11ConfTimCFDINominaNombre);
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavConftimcfdinominanombre_Internalname, StringUtil.RTrim( AV11ConfTimCFDINominaNombre), StringUtil.RTrim( context.localUtil.Format( AV11ConfTimCFDINominaNombre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(22);\"", "", "", "", "", edtavConftimcfdinominanombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtavConftimcfdinominanombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, 1, true, "left", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td style=\"height:28px\">") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Periodo", "", "", lblTextblock4_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavPperiodo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7pPeriodo), 4, 0, ".", "")), ((edtavPperiodo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7pPeriodo), "ZZZ9")) : context.localUtil.Format( (decimal)(AV7pPeriodo), "ZZZ9")), "", "", "", "", "", edtavPperiodo_Jsonclick, 0, ClassString, StyleString, "", 1, edtavPperiodo_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "&nbsp;") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ConfTimCFDINominaPeriodoNombre", AV12ConfTimCFDINominaPeriodoNombre);
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavConftimcfdinominaperiodonombre_Internalname, StringUtil.RTrim( AV12ConfTimCFDINominaPeriodoNombre), StringUtil.RTrim( context.localUtil.Format( AV12ConfTimCFDINominaPeriodoNombre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(28);\"", "", "", "", "", edtavConftimcfdinominaperiodonombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtavConftimcfdinominaperiodonombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, 1, true, "left", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Producto Pago", "", "", lblTextblock8_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0)));
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavConftimcfdinominaproductopago_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60ConfTimCFDINominaProductoPago), 6, 0, ".", "")), ((edtavConftimcfdinominaproductopago_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60ConfTimCFDINominaProductoPago), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV60ConfTimCFDINominaProductoPago), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(33);\"", "", "", "", "", edtavConftimcfdinominaproductopago_Jsonclick, 0, ClassString, StyleString, "", 1, edtavConftimcfdinominaproductopago_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td style=\"height:28px\">") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fechas", "", "", lblTextblock5_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8FecIni", context.localUtil.Format(AV8FecIni, "99/99/9999"));
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            context.WriteHtmlText( "<div "+"id=\""+edtavFecini_Internalname+"_dp_container"+"\" "+"class=\""+"dp_container"+"\" "+"style=\"white-space:nowrap;"+"display:inline;"+"\""+">") ;
            // The date edit sits in a dp_container div next to its calendar trigger. It validates
            // in DMY order on the client before the onblur event fires.
            GxWebStd.gx_single_line_edit( context, edtavFecini_Internalname, context.localUtil.Format(AV8FecIni, "99/99/9999"), context.localUtil.Format( AV8FecIni, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(38);\"", "", "", "", "", edtavFecini_Jsonclick, 0, ClassString, StyleString, "", 1, edtavFecini_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            // The trigger image gets 0 in that argument when the edit is disabled. Because
            // STRUP2N0 disables every edit, the calendar trigger is turned off after start.
            GxWebStd.gx_bitmap( context, edtavFecini_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtavFecini_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "&nbsp;") ;
            ClassString = "";
            StyleString = "font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "a ", "", "", lblTextblock6_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "&nbsp;") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9FecFin", context.localUtil.Format(AV9FecFin, "99/99/9999"));
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            context.WriteHtmlText( "<div "+"id=\""+edtavFecfin_Internalname+"_dp_container"+"\" "+"class=\""+"dp_container"+"\" "+"style=\"white-space:nowrap;"+"display:inline;"+"\""+">") ;
            GxWebStd.gx_single_line_edit( context, edtavFecfin_Internalname, context.localUtil.Format(AV9FecFin, "99/99/9999"), context.localUtil.Format( AV9FecFin, "99/99/9999"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(40);\"", "", "", "", "", edtavFecfin_Jsonclick, 0, ClassString, StyleString, "", 1, edtavFecfin_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            GxWebStd.gx_bitmap( context, edtavFecfin_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtavFecfin_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Total facturas", "", "", lblTextblock7_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Facturas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27Facturas), 6, 0)));
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavFacturas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27Facturas), 6, 0, ".", "")), ((edtavFacturas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27Facturas), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV27Facturas), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');"+";gx.evt.onblur(45);\"", "", "", "", "", edtavFacturas_Jsonclick, 0, ClassString, StyleString, "", 1, edtavFacturas_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, 1, true, "right", "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_AttDesc";
            StyleString = "font-family:'Tahoma'; font-size:8.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Relacionar CFDI cancelado por sustitución", "", "", lblTextblock9_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ATimbradoNomina.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table cell start */
            context.WriteHtmlText( "<td>") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63RelacionarCFDICancelados", AV63RelacionarCFDICancelados);
            /* ComboBox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
            // The combo renders with AV63RelacionarCFDICancelados selected. That value is "S"
            // after Start, unless a POST supplied the other option.
            GxWebStd.gx_combobox_ctrl1( context, cmbavRelacionarcfdicancelados, cmbavRelacionarcfdicancelados_Internalname, AV63RelacionarCFDICancelados, 1, cmbavRelacionarcfdicancelados_Jsonclick, 0, "", "char", "", 1, 1, 0, (short)(0), 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(50);\"", "", true, "HLP_ATimbradoNomina.htm");
            // CurrentValue is set again after rendering, and the item list is pushed as the Values
            // property, so the client combo receives the same items and value.
            cmbavRelacionarcfdicancelados.CurrentValue = AV63RelacionarCFDICancelados;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavRelacionarcfdicancelados_Internalname, "Values", cmbavRelacionarcfdicancelados.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            /* Table end */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_12_2N2e( true) ;
         }
         else
         {
            wb_table5_12_2N2e( false) ;
         }
      }

      /// <summary>
      /// Entry point for calls that pass parameters as an object array. It builds the objects and
      /// defaults, then reads CveFteMT, payroll id, exercise and period by position. Convert throws
      /// OverflowException when a value does not fit int or short.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1CveFteMT = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         AV5pNominaId = Convert.ToInt32(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5pNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5pNominaId), 6, 0)));
         AV6pEjercicio = Convert.ToInt16(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6pEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6pEjercicio), 4, 0)));
         AV7pPeriodo = Convert.ToInt16(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7pPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7pPeriodo), 4, 0)));
      }

      /// <summary>
      /// Renders the page as an embedded component. It swaps in a local message list, marks the
      /// parameters as supplied and the output as wrapped, runs PA2N2, WS2N2 and WE2N2 in that
      /// order, and then restores the message list.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         // The caller's message list is saved and a local one is used, so this page's validation
         // messages do not reach the caller. The finally-free ordering means an exception would
         // skip the restore.
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // nGXWrapped = 1 makes WB2N0 and WE2N2 write the head and close the form themselves. It
         // also makes RenderHtmlOpenForm skip the master page styles.
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA2N2 must run first so the combo has its items and a default before WS2N2 reads the
         // posted value and WE2N2 renders it.
         PA2N2( ) ;
         WS2N2( ) ;
         WE2N2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The return value is always empty. The HTML goes out through the context writer.
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar and theme stylesheets, then every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?85080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1192149");
         idxLst = 1;
         // The loop runs over Form.Jscriptsrc using 1-based indices. An empty list adds no
         // scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?1351526");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message and page scripts after the form closes. RenderHtmlCloseForm calls this
      /// last.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("atimbradonomina.js", "?1351526");
      }

      /// <summary>
      /// Sets the HTML names of all controls. These are the names cgiGet reads on POST, so renaming
      /// one here breaks the matching read in STRUP2N0.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPnominaid_Internalname = "vPNOMINAID";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavConftimcfdinominanombre_Internalname = "vCONFTIMCFDINOMINANOMBRE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavPperiodo_Internalname = "vPPERIODO";
         edtavConftimcfdinominaperiodonombre_Internalname = "vCONFTIMCFDINOMINAPERIODONOMBRE";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavConftimcfdinominaproductopago_Internalname = "vCONFTIMCFDINOMINAPRODUCTOPAGO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavFecini_Internalname = "vFECINI";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavFecfin_Internalname = "vFECFIN";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavFacturas_Internalname = "vFACTURAS";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavRelacionarcfdicancelados_Internalname = "vRELACIONARCFDICANCELADOS";
         tblTable5_Internalname = "TABLE5";
         tblTable3_Internalname = "TABLE3";
         epEmbpage1_Internalname = "Embpage1";
         bttEnterbutton_Internalname = "ENTERBUTTON";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tblTable6_Internalname = "TABLE6";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Runs on every INITWEB and getresponse. It sets the internal names, the Form caption and
      /// colors, and the initial control properties, including a visible CFDI Submit button.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         cmbavRelacionarcfdicancelados_Jsonclick = "";
         edtavFacturas_Jsonclick = "";
         edtavFacturas_Enabled = 1;
         edtavFecfin_Jsonclick = "";
         edtavFecfin_Enabled = 1;
         edtavFecini_Jsonclick = "";
         edtavFecini_Enabled = 1;
         edtavConftimcfdinominaproductopago_Jsonclick = "";
         edtavConftimcfdinominaproductopago_Enabled = 1;
         edtavConftimcfdinominaperiodonombre_Jsonclick = "";
         edtavConftimcfdinominaperiodonombre_Enabled = 1;
         edtavPperiodo_Jsonclick = "";
         // Only the id and period edits start disabled here, but STRUP2N0 later disables all eight
         // edits.
         edtavPperiodo_Enabled = 0;
         edtavConftimcfdinominanombre_Jsonclick = "";
         edtavConftimcfdinominanombre_Enabled = 1;
         edtavPnominaid_Jsonclick = "";
         edtavPnominaid_Enabled = 0;
         // The CFDI Submit button starts visible. E112N2 hides it.
         bttButton3_Visible = 1;
         epEmbpage1_Source = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "Asistente para el timbrado de nómina";
      }

      /// <summary>
      /// Flushes the output and closes cursors. Connections are closed only when this page created
      /// its own context (IsMain).
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // A page built with a caller's context leaves the connections open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every field, buffer and collection the page uses, and binds the cursor result
      /// buffers to the data store provider. It must run before any cursor executes or any event
      /// routine touches the collection.
      /// </summary>
      public override void initialize( )
      {
         wcpOA1CveFteMT = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV63RelacionarCFDICancelados = "";
         scmdbuf = "";
         // Each cursor writes into one-element arrays. Index [0] holds the current row, which is
         // why the loops copy from [0] after each read.
         H002N2_A1CveFteMT = new string[] {""} ;
         AV11ConfTimCFDINominaNombre = "";
         AV12ConfTimCFDINominaPeriodoNombre = "";
         AV8FecIni = DateTime.MinValue;
         AV9FecFin = DateTime.MinValue;
         AV16Context = new SdtK2BContext(context);
         H002N3_A1CveFteMT = new string[] {""} ;
         H002N3_A182ConfTimCFDINominaPeriodo = new short[1] ;
         H002N3_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         H002N3_A178ConfTimCFDINominaId = new int[1] ;
         H002N3_A871ConfTimCFDINominaProductoPago = new int[1] ;
         H002N3_n871ConfTimCFDINominaProductoPago = new bool[] {false} ;
         H002N3_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         H002N3_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         H002N3_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
         H002N3_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
         H002N3_A179ConfTimCFDINominaNombre = new string[] {""} ;
         A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         A183ConfTimCFDINominaPeriodoNombre = "";
         A180ConfTimCFDINominaAplicacion = "";
         A179ConfTimCFDINominaNombre = "";
         AV10NominaAplicacion = "";
         // The collection items are SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem
         // objects. S123 appends to the collection, E112N2 walks it, and it is serialized to the
         // session.
         AV30ConfTimCFDI = new GxObjectCollection( context, "SDTConfTimCFDINominaTipoNom.SDTConfTimCFDINominaTipoNomItem", "Facturacion", "SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem", "GeneXus.Programs");
         AV29ConfTimCFDIRegistros = new SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem(context);
         AV65Importacion = "";
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         A221TimNominaTipoNomina = "";
         H002N4_A1CveFteMT = new string[] {""} ;
         H002N4_A93FacturasId = new int[1] ;
         H002N4_n93FacturasId = new bool[] {false} ;
         H002N4_A319TimbradoNominaSubPeriodo = new short[1] ;
         H002N4_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         H002N4_A221TimNominaTipoNomina = new string[] {""} ;
         H002N4_A191TimNominaId = new long[1] ;
         H002N5_AV27Facturas = new int[1] ;
         H002N6_A1CveFteMT = new string[] {""} ;
         H002N6_A93FacturasId = new int[1] ;
         H002N6_n93FacturasId = new bool[] {false} ;
         H002N6_A319TimbradoNominaSubPeriodo = new short[1] ;
         H002N6_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         H002N6_A221TimNominaTipoNomina = new string[] {""} ;
         H002N6_A191TimNominaId = new long[1] ;
         // The web session that stores the serialized collection under "SDTnomina".
         AV31WebSession = new GxWebSession( context);
         bttEnterbutton_Jsonclick = "";
         AV23Usuario = "";
         AV24TrabajoFecha = DateTime.MinValue;
         AV50pError = "";
         AV47TipoMensaje = "";
         AV48Mensaje = "";
         AV46VentanaAviso = new GXWindow();
         AV54ACTIFACT33 = "";
         AV59TokenInfinito = "";
         AV22SERIENOMIN = "";
         AV17Preferen = "";
         AV18ValTexto = "";
         AV64FORMNOMMAT = "";
         AV21ExiPref = "";
         AV20ValOpcio = "";
         AV56CONSMARFAC = "";
         H002N7_A1CveFteMT = new string[] {""} ;
         H002N7_A178ConfTimCFDINominaId = new int[1] ;
         H002N7_A179ConfTimCFDINominaNombre = new string[] {""} ;
         H002N7_A189ConfTimCFDINominaTipoNominaNombre = new string[] {""} ;
         H002N7_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
         A189ConfTimCFDINominaTipoNominaNombre = "";
         A188ConfTimCFDINominaTipoNomina = "";
         sStyleString = "";
         GXt_char2 = "";
         GXt_char1 = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         GXt_char6 = "";
         GXt_char3 = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         GXt_char7 = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups are listed by cursor index: 0 is H002N2, 1 is H002N3, 2 is H002N4, 3
         // is H002N5, 4 is H002N6 and 5 is H002N7. The indices passed to execute, readNext and
         // close must match this order.
         pr_default = new DataStoreProvider(context, new atimbradonomina__default(),
            new Object[][] {
                new Object[] {
               H002N2_A1CveFteMT
               }
               , new Object[] {
               H002N3_A1CveFteMT, H002N3_A182ConfTimCFDINominaPeriodo, H002N3_A181ConfTimCFDINominaPeriodoEje, H002N3_A178ConfTimCFDINominaId, H002N3_A871ConfTimCFDINominaProductoPago, H002N3_n871ConfTimCFDINominaProductoPago, H002N3_A184ConfTimCFDINominaPeriodoFecIni, H002N3_A185ConfTimCFDINominaPeriodoFecFin, H002N3_A183ConfTimCFDINominaPeriodoNombre, H002N3_A180ConfTimCFDINominaAplicacion,
               H002N3_A179ConfTimCFDINominaNombre
               }
               , new Object[] {
               H002N4_A1CveFteMT, H002N4_A93FacturasId, H002N4_n93FacturasId, H002N4_A319TimbradoNominaSubPeriodo, H002N4_A199TimNominaFechaFinalPago, H002N4_A221TimNominaTipoNomina, H002N4_A191TimNominaId
               }
               , new Object[] {
               H002N5_AV27Facturas
               }
               , new Object[] {
               H002N6_A1CveFteMT, H002N6_A93FacturasId, H002N6_n93FacturasId, H002N6_A319TimbradoNominaSubPeriodo, H002N6_A199TimNominaFechaFinalPago, H002N6_A221TimNominaTipoNomina, H002N6_A191TimNominaId
               }
               , new Object[] {
               H002N7_A1CveFteMT, H002N7_A178ConfTimCFDINominaId, H002N7_A179ConfTimCFDINominaNombre, H002N7_A189ConfTimCFDINominaTipoNominaNombre, H002N7_A188ConfTimCFDINominaTipoNomina
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Every edit is disabled here. initialize_properties then re-enables most of them, and
         // STRUP2N0 disables them all again before rendering.
         edtavPnominaid_Enabled = 0;
         edtavConftimcfdinominanombre_Enabled = 0;
         edtavPperiodo_Enabled = 0;
         edtavConftimcfdinominaperiodonombre_Enabled = 0;
         edtavConftimcfdinominaproductopago_Enabled = 0;
         edtavFecini_Enabled = 0;
         edtavFecfin_Enabled = 0;
         edtavFacturas_Enabled = 0;
      }

      private short AV6pEjercicio ;
      private short AV7pPeriodo ;
      private short wcpOAV6pEjercicio ;
      private short wcpOAV7pPeriodo ;
      /// <summary>
      /// 0 while the parameters still have to come from the URL. getresponse sets it to 1, so
      /// INITWEB skips URL parsing.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Once-per-instance guard for PA2N2.
      /// </summary>
      private short nDonePA ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A319TimbradoNominaSubPeriodo ;
      private short AV25CveEjeMT ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short nGXWrapped ;
      private int AV5pNominaId ;
      private int wcpOAV5pNominaId ;
      private int edtavPnominaid_Enabled ;
      private int edtavConftimcfdinominanombre_Enabled ;
      private int edtavPperiodo_Enabled ;
      private int edtavConftimcfdinominaperiodonombre_Enabled ;
      private int edtavConftimcfdinominaproductopago_Enabled ;
      private int edtavFecini_Enabled ;
      private int edtavFecfin_Enabled ;
      private int edtavFacturas_Enabled ;
      /// <summary>
      /// Product for the period. It comes from H002N3 in Start or from the posted field (0 to
      /// 999999), and S123 copies it into every collection item.
      /// </summary>
      private int AV60ConfTimCFDINominaProductoPago ;
      /// <summary>
      /// Total number of invoices for the period, summed across payroll types in E112N2. On POST it
      /// is re-read from the field and must lie between 0 and 999999.
      /// </summary>
      private int AV27Facturas ;
      private int A178ConfTimCFDINominaId ;
      private int A871ConfTimCFDINominaProductoPago ;
      private int AV69GXV1 ;
      private int AV61ConfTimCFDINominaProductoPagoItem ;
      private int A93FacturasId ;
      private int cV27Facturas ;
      private int bttButton3_Visible ;
      private int idxLst ;
      private long A191TimNominaId ;
      private long AV62TimNominaId ;
      private decimal AV19ValNumer ;
      private string A1CveFteMT ;
      private string wcpOA1CveFteMT ;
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
      /// <summary>
      /// Relacionar-cancelados option, "S" or "N". Start sets it to "S", a POST can change it, and
      /// only the creacfdinomina33smarter path receives it.
      /// </summary>
      private string AV63RelacionarCFDICancelados ;
      private string edtavConftimcfdinominanombre_Internalname ;
      private string scmdbuf ;
      private string edtavPnominaid_Internalname ;
      private string edtavPperiodo_Internalname ;
      private string edtavConftimcfdinominaperiodonombre_Internalname ;
      private string edtavConftimcfdinominaproductopago_Internalname ;
      private string edtavFecini_Internalname ;
      private string edtavFecfin_Internalname ;
      private string edtavFacturas_Internalname ;
      private string AV11ConfTimCFDINominaNombre ;
      private string AV12ConfTimCFDINominaPeriodoNombre ;
      private string cmbavRelacionarcfdicancelados_Internalname ;
      private string A183ConfTimCFDINominaPeriodoNombre ;
      private string A180ConfTimCFDINominaAplicacion ;
      private string A179ConfTimCFDINominaNombre ;
      private string AV10NominaAplicacion ;
      private string AV65Importacion ;
      private string AV29ConfTimCFDIRegistros_gxTpr_Tiponomina ;
      private string A221TimNominaTipoNomina ;
      private string epEmbpage1_Source ;
      private string epEmbpage1_Internalname ;
      private string bttEnterbutton_Jsonclick ;
      private string bttEnterbutton_Internalname ;
      private string bttButton3_Internalname ;
      private string AV23Usuario ;
      private string AV50pError ;
      private string AV47TipoMensaje ;
      private string AV54ACTIFACT33 ;
      private string AV22SERIENOMIN ;
      private string AV17Preferen ;
      private string AV18ValTexto ;
      private string AV64FORMNOMMAT ;
      private string AV21ExiPref ;
      private string AV20ValOpcio ;
      private string AV56CONSMARFAC ;
      private string A189ConfTimCFDINominaTipoNominaNombre ;
      private string A188ConfTimCFDINominaTipoNomina ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string tblTable6_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavPnominaid_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavConftimcfdinominanombre_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavPperiodo_Jsonclick ;
      private string edtavConftimcfdinominaperiodonombre_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavConftimcfdinominaproductopago_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavFecini_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string GXt_char6 ;
      private string edtavFecfin_Jsonclick ;
      private string GXt_char3 ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavFacturas_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string cmbavRelacionarcfdicancelados_Jsonclick ;
      private string GXt_char7 ;
      private DateTime AV8FecIni ;
      private DateTime AV9FecFin ;
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime A199TimNominaFechaFinalPago ;
      private DateTime AV24TrabajoFecha ;
      /// <summary>
      /// Cleared by INITWEB. While it is false, INITWEB reads the page parameters from the URL.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// True after the table chain has rendered once. START2N2 resets it, so the body is rendered
      /// once per start.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP2N0 when a posted number or date fails validation. While it is true, EVT2N2
      /// runs no event.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool n871ConfTimCFDINominaProductoPago ;
      private bool n93FacturasId ;
      private string AV59TokenInfinito ;
      private string AV48Mensaje ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavRelacionarcfdicancelados ;
      /// <summary>
      /// Data store provider that executes cursors 0 to 5 and fills the H002N buffers bound in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for the cursors. Each is a one-element array that the provider overwrites
      /// on every row read.
      /// </summary>
      private string[] H002N2_A1CveFteMT ;
      private string[] H002N3_A1CveFteMT ;
      private short[] H002N3_A182ConfTimCFDINominaPeriodo ;
      private short[] H002N3_A181ConfTimCFDINominaPeriodoEje ;
      private int[] H002N3_A178ConfTimCFDINominaId ;
      private int[] H002N3_A871ConfTimCFDINominaProductoPago ;
      private bool[] H002N3_n871ConfTimCFDINominaProductoPago ;
      private DateTime[] H002N3_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] H002N3_A185ConfTimCFDINominaPeriodoFecFin ;
      private string[] H002N3_A183ConfTimCFDINominaPeriodoNombre ;
      private string[] H002N3_A180ConfTimCFDINominaAplicacion ;
      private string[] H002N3_A179ConfTimCFDINominaNombre ;
      private string[] H002N4_A1CveFteMT ;
      private int[] H002N4_A93FacturasId ;
      private bool[] H002N4_n93FacturasId ;
      private short[] H002N4_A319TimbradoNominaSubPeriodo ;
      private DateTime[] H002N4_A199TimNominaFechaFinalPago ;
      private string[] H002N4_A221TimNominaTipoNomina ;
      private long[] H002N4_A191TimNominaId ;
      private int[] H002N5_AV27Facturas ;
      private string[] H002N6_A1CveFteMT ;
      private int[] H002N6_A93FacturasId ;
      private bool[] H002N6_n93FacturasId ;
      private short[] H002N6_A319TimbradoNominaSubPeriodo ;
      private DateTime[] H002N6_A199TimNominaFechaFinalPago ;
      private string[] H002N6_A221TimNominaTipoNomina ;
      private long[] H002N6_A191TimNominaId ;
      private string[] H002N7_A1CveFteMT ;
      private int[] H002N7_A178ConfTimCFDINominaId ;
      private string[] H002N7_A179ConfTimCFDINominaNombre ;
      private string[] H002N7_A189ConfTimCFDINominaTipoNominaNombre ;
      private string[] H002N7_A188ConfTimCFDINominaTipoNomina ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Web session that holds the "SDTnomina" XML written at the end of E112N2.
      /// </summary>
      private GxWebSession AV31WebSession ;
      /// <summary>
      /// Collection of per-payroll-type items. It is filled by S123, counted over in E112N2 and
      /// serialized to the session.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem ))]
      private IGxCollection AV30ConfTimCFDI ;
      private GXWebForm Form ;
      private GXWindow AV46VentanaAviso ;
      private SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem AV29ConfTimCFDIRegistros ;
      /// <summary>
      /// Context loaded by k2bgetcontext in E112N2. It supplies the user and the exercise key
      /// (Cveejemt) used by the preference lookups and the CFDI procedures.
      /// </summary>
      private SdtK2BContext AV16Context ;
   }

}
