/*
 * Issues an invoice and then a discount invoice against a remote stamping service, stores each
 * stamped result, and redirects the browser. Parameters arrive in one of three ways: through
 * execute, through setparameters, or through the comma-separated query string that INITWEB reads.
 * webExecute drives the page cycle: START3G2 calls STRUP3G0, which runs E113G2, where all the real
 * work happens; EVT3G2 then looks at posted events, and WE3G2 renders markup only when no redirect
 * is pending. E113G2 wraps the XML file written by creaxmlfactura in a multipart body, posts it,
 * and reads the reply by plain string search. On success it stores the XML, UUID, seals and
 * original string through several procedures, then repeats the same post-and-parse for the
 * discount invoice made by creaxmlfacturadescuentos. The GenerarXMLDescuento data stores are
 * committed only when both posts succeed; otherwise they are rolled back and the browser goes to
 * mensajemaster.aspx with the reply text.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Implementation;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState so that AV77GuardaParametrosSesion can write to the ASP.NET
   /// session during the DRANEREN and JALROLOR branch of E113G2.
   /// </summary>
   public class generarxmldescuento : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      short AV69CveCaja ;
      short wcpOAV69CveCaja ;
      short nGotPars ;
      short GxWebError ;
      short initialized ;
      short nGXWrapped ;
      short wbEnd ;
      short wbStart ;
      short nDonePA ;
      /// <summary>
      /// Year of the server date, computed at the start of E113G2 and passed by ref to
      /// locpreferenciacontextolargo together with the source key.
      /// </summary>
      short AV38EjercicioActual ;
      int AV5FacturasId ;
      int wcpOAV5FacturasId ;
      int A93FacturasId ;
      /// <summary>
      /// Id of the discount invoice returned by creaxmlfacturadescuentos; the second round of
      /// updates and the success redirect use it in place of AV5FacturasId.
      /// </summary>
      int AV34FacturaCreada ;
      int idxLst ;
      long AV72CveFolio ;
      long AV73CveFteIngresoDescuento ;
      long wcpOAV72CveFolio ;
      long wcpOAV73CveFteIngresoDescuento ;
      long A96SerieFolioId ;
      /// <summary>
      /// 1-based positions and lengths from StringUtil.StringSearch. Each start position is the
      /// match position plus the length of the searched prefix, so it points at the first character
      /// after that prefix; each length is the end position minus the start.
      /// </summary>
      long AV88InicioRespuesta ;
      long AV89FinalRespuesta ;
      long AV90LongitudRespuesta ;
      long AV9PosXML ;
      long AV58PosXMLFinal ;
      long AV15LongitudXML ;
      long AV17N_UUID ;
      long AV19N_selloSAT ;
      long AV92N_FinalSelloSAT ;
      long AV93LongitudSelloSAT ;
      long AV20N_FechaTimbrado ;
      long AV59SelloDigitalInicio ;
      long AV60SelloDigitalFinal ;
      long AV61LongitudSelloDigital ;
      long AV64RFCProvCertifInicio ;
      long AV66NoCertificadoSATInicio ;
      long AV74InicioTimbreFiscalDigital ;
      /// <summary>
      /// Discount amount handed to creaxmlfacturadescuentos; whenever it is echoed, hidden or put
      /// in a URL it is formatted with width 14 and 2 decimals.
      /// </summary>
      decimal AV32ImporteDescuento ;
      decimal wcpOAV32ImporteDescuento ;
      decimal AV40ValNumPref ;
      string AV18CveFteMT ;
      string AV71CveSerFol ;
      string AV78Donataria ;
      string AV80PortalTalsaren ;
      string wcpOAV18CveFteMT ;
      string wcpOAV71CveSerFol ;
      string wcpOAV78Donataria ;
      string wcpOAV80PortalTalsaren ;
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string sDynURL ;
      string FormProcess ;
      string GX_FocusControl ;
      string sPrefix ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string GXt_char1 ;
      /// <summary>
      /// Filled by locpreferenciacontextolargo and used, trimmed, as the HTTP host of both posts.
      /// </summary>
      string AV83CONSMARFAC ;
      string AV41ValOpcPref ;
      string AV42Existe ;
      /// <summary>
      /// Chosen in E113G2 by exact match on AV18CveFteMT.
      /// </summary>
      string AV54keyPwd ;
      string AV85NombreArchivo ;
      string scmdbuf ;
      string A1CveFteMT ;
      string A95SerieId ;
      string A114SerieFolioFactura ;
      string AV30SerieFolioFactura ;
      string AV75CveCajero ;
      string GXt_char2 ;
      /// <summary>
      /// Text cut from a reply between "status": and the next closing brace; it is compared,
      /// trimmed, with the quoted word "success", quotes included.
      /// </summary>
      string AV91RespuestaPOST ;
      string AV21UUID ;
      string AV23Fecha ;
      string AV24AnioTimbrado ;
      string AV25MesTimbrado ;
      string AV26DiaTimbrado ;
      string AV27HoraTimbrado ;
      string AV28StrFecha ;
      string AV63Version ;
      string AV65RFCProvCertif ;
      string AV67NoCertificadoSAT ;
      /// <summary>
      /// UUID of the first stamped invoice; it is kept so that the error message for a failed
      /// discount invoice can name it.
      /// </summary>
      string AV82UUIDPadre ;
      string AV94NombreArchivoDescuento ;
      string sStyleString ;
      string tblTable1_Internalname ;
      string ClassString ;
      string StyleString ;
      string lblTextblock1_Internalname ;
      string lblTextblock1_Jsonclick ;
      DateTime AV70CveFecAsi ;
      DateTime wcpOAV70CveFecAsi ;
      DateTime AV29FechaTimbrado ;
      bool entryPointCalled ;
      bool wbLoad ;
      bool Rfr0gs ;
      bool wbErr ;
      bool returnInSub ;
      /// <summary>
      /// Sent, trimmed, as the Authorization header on both posts.
      /// </summary>
      string AV84TokenInfinito ;
      string AV87XMLString ;
      /// <summary>
      /// Raw reply body of the latest post. The second post overwrites it, and on failure error
      /// text is appended before it is URL-encoded into the message page link.
      /// </summary>
      string AV8CadenaRetornada ;
      string AV16XMLCadena ;
      string AV31CadenaXML ;
      string AV22selloSAT ;
      string AV62FacturasSelloDigital ;
      string AV68FacturasCadenaOriginal ;
      string AV96XMLStringDescuento ;
      string AV36CadenaXMLDescuento ;
      string AV33FteIngresosDesDescuento ;
      string wcpOAV33FteIngresosDesDescuento ;
      string AV81ErrorRespuesta ;
      GXWebForm Form ;
      /// <summary>
      /// Both stores are looked up by name in each constructor; pr_default runs its cursor through
      /// the context, not through these fields.
      /// </summary>
      IGxDataStore dsTimbradoNomina ;
      IGxDataStore dsDefault ;
      short aP1_CveCaja ;
      DateTime aP2_CveFecAsi ;
      string aP3_CveSerFol ;
      long aP4_CveFolio ;
      int aP5_FacturasId ;
      decimal aP6_ImporteDescuento ;
      string aP7_FteIngresosDesDescuento ;
      long aP8_CveFteIngresoDescuento ;
      string aP9_Donataria ;
      string aP10_PortalTalsaren ;
      /// <summary>
      /// Cursor provider built in initialize; cursor 0 takes the source key and an invoice id and
      /// fills the H003G2 buffers.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that receive the row from cursor 0; their order must match the
      /// Object[] list handed to DataStoreProvider in initialize.
      /// </summary>
      int[] H003G2_A93FacturasId ;
      string[] H003G2_A1CveFteMT ;
      long[] H003G2_A96SerieFolioId ;
      string[] H003G2_A95SerieId ;
      /// <summary>
      /// getresponse keeps the caller's message list in BackMsgLst, runs the page with LclMsgLst,
      /// and restores the caller's list before returning.
      /// </summary>
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      /// <summary>
      /// Each reader opens a generated XML file, takes its raw markup and is closed before that
      /// markup is posted; AV86XML serves the first invoice and AV95XMLDescuento the discount
      /// invoice.
      /// </summary>
      GXXMLReader AV86XML ;
      GXXMLReader AV95XMLDescuento ;
      /// <summary>
      /// A single client is reused for both posts; before the second post, host, base URL, headers,
      /// security flag, timeout and body are set again.
      /// </summary>
      GxHttpClient AV7httpclient ;
      GxWebSession AV77GuardaParametrosSesion ;
      /// <summary>
      /// Payload for the DRANEREN and JALROLOR source keys: source key, caja, date and cashier,
      /// serialized to XML and stored in the session under "Parametros factura".
      /// </summary>
      SdtGuardaParametrosFacturas AV76GuardaParametrosFacturas ;
      /// <summary>
      /// Standalone constructor: creates its own context, loads every data store and sets IsMain,
      /// so cleanup closes the connections when the request ends.
      /// </summary>
      public generarxmldescuento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls from another object: shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public generarxmldescuento( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry point. Copies all eleven arguments into the page variables, runs the
      /// whole web cycle, then copies the ten ref arguments back so the caller sees any value the
      /// cycle changed. aP0_CveFteMT is passed by value, so a change to AV18CveFteMT is not
      /// returned.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           ref short aP1_CveCaja ,
                           ref DateTime aP2_CveFecAsi ,
                           ref string aP3_CveSerFol ,
                           ref long aP4_CveFolio ,
                           ref int aP5_FacturasId ,
                           ref decimal aP6_ImporteDescuento ,
                           ref string aP7_FteIngresosDesDescuento ,
                           ref long aP8_CveFteIngresoDescuento ,
                           ref string aP9_Donataria ,
                           ref string aP10_PortalTalsaren )
      {
         this.AV18CveFteMT = aP0_CveFteMT;
         this.AV69CveCaja = aP1_CveCaja;
         this.AV70CveFecAsi = aP2_CveFecAsi;
         this.AV71CveSerFol = aP3_CveSerFol;
         this.AV72CveFolio = aP4_CveFolio;
         this.AV5FacturasId = aP5_FacturasId;
         this.AV32ImporteDescuento = aP6_ImporteDescuento;
         this.AV33FteIngresosDesDescuento = aP7_FteIngresosDesDescuento;
         this.AV73CveFteIngresoDescuento = aP8_CveFteIngresoDescuento;
         this.AV78Donataria = aP9_Donataria;
         this.AV80PortalTalsaren = aP10_PortalTalsaren;
         executePrivate();
         aP1_CveCaja=this.AV69CveCaja;
         aP2_CveFecAsi=this.AV70CveFecAsi;
         aP3_CveSerFol=this.AV71CveSerFol;
         aP4_CveFolio=this.AV72CveFolio;
         aP5_FacturasId=this.AV5FacturasId;
         aP6_ImporteDescuento=this.AV32ImporteDescuento;
         aP7_FteIngresosDesDescuento=this.AV33FteIngresosDesDescuento;
         aP8_CveFteIngresoDescuento=this.AV73CveFteIngresoDescuento;
         aP9_Donataria=this.AV78Donataria;
         aP10_PortalTalsaren=this.AV80PortalTalsaren;
      }

      /// <summary>
      /// Marks the handler as non-static and runs webExecute with the variables execute has already
      /// set.
      /// </summary>
      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads URL parameters only while nGotPars is 0; getresponse sets it to 1 because its values
      /// come from setparameters instead.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted only to detect the dyncall and gxajaxEvt markers.
            // For an ordinary request the raw value saved in gxfirstwebparm_bkp is restored before
            // it is used.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High") ;
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError set to 1 stops webExecute from running WS3G2 and WE3G2 for this
                  // request.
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
               // In event mode the marker takes up the first slot, so the real first parameter is
               // the next one.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // The first parameter is always the source key. When it equals "viewer", no further
               // parameters are read and the other variables keep their current values.
               AV18CveFteMT = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The order read here matches the form action URL in RenderHtmlOpenForm and the
                  // argument order of execute and setparameters: caja, date, serie, folio, invoice
                  // id, amount, AV33FteIngresosDesDescuento, AV73CveFteIngresoDescuento,
                  // Donataria, PortalTalsaren. Changing one list means changing all of them.
                  // Numbers are parsed with "." as the decimal separator and cast, so "12" becomes
                  // caja 12.
                  AV69CveCaja = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CveCaja), 4, 0)));
                  AV70CveFecAsi = context.localUtil.ParseDateParm( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70CveFecAsi", context.localUtil.Format(AV70CveFecAsi, "99/99/9999"));
                  AV71CveSerFol = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71CveSerFol", AV71CveSerFol);
                  AV72CveFolio = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72CveFolio), 10, 0)));
                  AV5FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
                  AV32ImporteDescuento = NumberUtil.Val( GetNextPar( ), ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ImporteDescuento", StringUtil.LTrim( StringUtil.Str( AV32ImporteDescuento, 14, 2)));
                  AV33FteIngresosDesDescuento = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33FteIngresosDesDescuento", AV33FteIngresosDesDescuento);
                  AV73CveFteIngresoDescuento = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73CveFteIngresoDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73CveFteIngresoDescuento), 10, 0)));
                  AV78Donataria = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78Donataria", AV78Donataria);
                  AV80PortalTalsaren = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80PortalTalsaren", AV80PortalTalsaren);
               }
            }
         }
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Runs the page cycle in order: one-time setup, parameter parsing, and then, outside AJAX
      /// call mode, PA3G2, WS3G2 (whose start step runs E113G2) and WE3G2. For AJAX requests it
      /// afterwards writes either the JSON response or a redirect. cleanup runs on every path,
      /// including the early returns out of INITWEB.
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
            PA3G2( ) ;
            if ( (GxWebError == 0) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               WS3G2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE3G2( ) ;
               }
            }
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means E113G2 asked for no redirect, so the JSON response is
               // written. Otherwise headers are emitted and the client is redirected to the URL
               // E113G2 built.
               if ( StringUtil.RTrim( context.wjLoc) == "" )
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head. A BASE tag is added only when a dynamic URL was supplied through
      /// getresponse, and smart devices get their own script set. The body starts fully
      /// transparent.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Generar XML  Descuento") ;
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
         // Keyboard handlers are attached only when the page is not wrapped inside another page
         // (nGXWrapped 0).
         FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to this page with all eleven parameters in the comma-separated
            // order INITWEB reads. The amount is written with Str(…, 14, 2) and the date with
            // FormatDateParm so both parse back the same way. The three hidden fields carry the
            // event name, grid and row that EVT3G2 reads.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("generarxmldescuento.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV18CveFteMT)) + "," + UrlEncode("" +AV69CveCaja) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV70CveFecAsi)) + "," + UrlEncode(StringUtil.RTrim(AV71CveSerFol)) + "," + UrlEncode("" +AV72CveFolio) + "," + UrlEncode("" +AV5FacturasId) + "," + UrlEncode(StringUtil.Str( AV32ImporteDescuento, 14, 2)) + "," + UrlEncode(StringUtil.RTrim(AV33FteIngresosDesDescuento)) + "," + UrlEncode("" +AV73CveFteIngresoDescuento) + "," + UrlEncode(StringUtil.RTrim(AV78Donataria)) + "," + UrlEncode(StringUtil.RTrim(AV80PortalTalsaren)) + "\" class=\"Form\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes every parameter as a v-prefixed hidden field; on a POST, STRUP3G0 reads them back
      /// by the same names, so renaming one side requires renaming the other. Numbers use "." as
      /// the decimal mark and no thousands separator, which matches the CToN calls that read them.
      /// </summary>
      protected void RenderHtmlCloseForm3G2( )
      {
         GxWebStd.gx_hidden_field( context, "vCVEFTEMT", StringUtil.RTrim( AV18CveFteMT));
         GxWebStd.gx_hidden_field( context, "vCVECAJA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69CveCaja), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vCVEFECASI", context.localUtil.DToC( AV70CveFecAsi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCVESERFOL", StringUtil.RTrim( AV71CveSerFol));
         GxWebStd.gx_hidden_field( context, "vCVEFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72CveFolio), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vIMPORTEDESCUENTO", StringUtil.LTrim( StringUtil.NToC( AV32ImporteDescuento, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "vFTEINGRESOSDESDESCUENTO", StringUtil.RTrim( AV33FteIngresosDesDescuento));
         GxWebStd.gx_hidden_field( context, "vCVEFTEINGRESODESCUENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73CveFteIngresoDescuento), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vDONATARIA", StringUtil.RTrim( AV78Donataria));
         GxWebStd.gx_hidden_field( context, "vPORTALTALSAREN", StringUtil.RTrim( AV80PortalTalsaren));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// In an AJAX request, output is disabled so no HTML mixes into the JSON reply. Headers, form
      /// and table are written only while wbLoad is false; wb_table1_2_3G2e then sets wbLoad so
      /// later passes skip the markup.
      /// </summary>
      protected void WB3G0( )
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
            wb_table1_2_3G2( true) ;
         }
         else
         {
            wb_table1_2_3G2( false) ;
         }
      }

      protected void wb_table1_2_3G2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request flags and clears context.wjLoc before STRUP3G0. This order matters:
      /// E113G2 assigns wjLoc on each of its paths, and later steps choose between rendering and
      /// redirecting by whether wjLoc is empty.
      /// </summary>
      protected void START3G2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
         Form.Meta.addItem("Description", "Generar XML  Descuento", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP3G0( ) ;
      }

      protected void WS3G2( )
      {
         START3G2( ) ;
         EVT3G2( ) ;
      }

      /// <summary>
      /// Examines posted events only on a POST with no pending redirect, no user return and no
      /// error. Because STRUP3G0 has just run E113G2, which assigns wjLoc on every completed path,
      /// this guard is normally false and no event is dispatched.
      /// </summary>
      protected void EVT3G2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Event names have the shape type letter, name, dot. For example, "ESTART."
                  // gives type "E"; the rest, "START.", ends with "." and becomes "START", which
                  // runs dynload_actions and then E113G2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E113G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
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
                  // Marks the request as handled for any non-empty event name, including names
                  // that match no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Renders the closing part of the form only when no redirect is pending. This is checked
      /// both before and after Refresh, because Refresh may run event code.
      /// </summary>
      protected void WE3G2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3G2( ) ;
            }
         }
      }

      /// <summary>
      /// The nDonePA flag limits this step to one run per instance.
      /// </summary>
      protected void PA3G2( )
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
         RF3G2( ) ;
      }

      /// <summary>
      /// Skipped when wjLoc is set. Since a completed E113G2 always sets it, this step normally
      /// produces neither the load event nor any markup.
      /// </summary>
      protected void RF3G2( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            E123G2 ();
            WB3G0( ) ;
         }
      }

      /// <summary>
      /// E113G2 runs while wbGlbDoneStart is 0, before any hidden field is read. On a POST it
      /// therefore works with the values set by INITWEB, setparameters or execute, and the hidden
      /// fields overwrite the variables afterwards.
      /// </summary>
      protected void STRUP3G0( )
      {
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         E113G2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV18CveFteMT = cgiGet( "vCVEFTEMT");
            AV69CveCaja = (short)(context.localUtil.CToN( cgiGet( "vCVECAJA"), ".", ","));
            AV70CveFecAsi = context.localUtil.CToD( cgiGet( "vCVEFECASI"), 0);
            AV71CveSerFol = cgiGet( "vCVESERFOL");
            AV72CveFolio = (long)(context.localUtil.CToN( cgiGet( "vCVEFOLIO"), ".", ","));
            AV5FacturasId = (int)(context.localUtil.CToN( cgiGet( "vFACTURASID"), ".", ","));
            // CToN reads with "." as the decimal mark and "," as the thousands mark, matching the
            // NToC format used when the field was written.
            AV32ImporteDescuento = context.localUtil.CToN( cgiGet( "vIMPORTEDESCUENTO"), ".", ",");
            AV33FteIngresosDesDescuento = cgiGet( "vFTEINGRESOSDESDESCUENTO");
            AV73CveFteIngresoDescuento = (long)(context.localUtil.CToN( cgiGet( "vCVEFTEINGRESODESCUENTO"), ".", ","));
            AV78Donataria = cgiGet( "vDONATARIA");
            AV80PortalTalsaren = cgiGet( "vPORTALTALSAREN");
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E113G2 ();
      }

      /// <summary>
      /// Start event and main workflow of the page. It issues the first invoice and, only if that
      /// succeeds, the discount invoice. Commit and rollback are decided here, and on every
      /// completed path it ends by setting context.wjLoc to either the PDF/XML page or the message
      /// page.
      /// </summary>
      protected void E113G2( )
      {
         AV38EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         GXt_char2 = "COATL";
         GXt_char1 = "CONSMARFAC";
         // GXt_char2 and GXt_char1 are passed by ref, so temporaries carry the fixed "COATL" and
         // "CONSMARFAC" inputs. AV83CONSMARFAC and AV84TokenInfinito come back as the host and
         // token for the posts. AV18CveFteMT is also passed by ref, so it is sent to the client
         // again right after.
         new locpreferenciacontextolargo(context ).execute( ref  AV18CveFteMT, ref  AV38EjercicioActual, ref  GXt_char2, ref  GXt_char1, ref  AV83CONSMARFAC, ref  AV40ValNumPref, ref  AV41ValOpcPref, ref  AV84TokenInfinito, ref  AV42Existe) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
         // The match is exact and case-sensitive; a key not in this chain leaves AV54keyPwd with
         // the value initialize gave it.
         if ( StringUtil.StrCmp(AV18CveFteMT, "MTULUM") == 0 )
         {
            AV54keyPwd = "<key-password-1>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "JALROLOR") == 0 )
         {
            AV54keyPwd = "<key-password-2>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "DALVELIA") == 0 )
         {
            AV54keyPwd = "<key-password-3>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "TALRILOR") == 0 )
         {
            AV54keyPwd = "<key-password-4>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "DRANEREN") == 0 )
         {
            AV54keyPwd = "<key-password-5>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "SOLRILOR") == 0 )
         {
            AV54keyPwd = "<key-password-6>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "BELRINIA") == 0 )
         {
            AV54keyPwd = "<key-password-7>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "NORRERO") == 0 )
         {
            AV54keyPwd = "<key-password-8>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "PELROLIX") == 0 )
         {
            AV54keyPwd = "<key-password-9>";
         }
         else if ( StringUtil.StrCmp(AV18CveFteMT, "GUERRERO") == 0 )
         {
            AV54keyPwd = "<key-password-10>";
         }
         // creaxmlfactura writes the invoice XML for AV5FacturasId and returns the name of the
         // file read just below.
         new creaxmlfactura(context ).execute(  AV18CveFteMT,  AV5FacturasId,  AV78Donataria, out  AV85NombreArchivo) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78Donataria", AV78Donataria);
         // The file is opened, the reader advanced once, and the raw markup taken; the reader is
         // closed before the post so the file is not held open during the network call.
         AV86XML.Open(AV85NombreArchivo);
         AV86XML.Read();
         AV87XMLString = AV86XML.ReadRawXML();
         AV86XML.Close();
         // Builds the multipart/form-data body by hand. Each delimiter line is two hyphens plus
         // the boundary declared in the Content-Type header, so the boundary ----=_Part_3_…
         // appears in the body as ------=_Part_3_…, and the closing delimiter adds a trailing
         // "--". An XML declaration is put in front of the raw content.
         AV87XMLString = "------=_Part_3_6510431.1490229284095" + StringUtil.NewLine( ) + "Content-Type: text/xml" + StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + StringUtil.NewLine( ) + AV87XMLString + StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
         // The host comes from the preference lookup, and Secure = 1 selects HTTPS. Execute sends
         // the body with the POST method and "v3" as the resource under the /cfdi33/issue/ base
         // URL.
         AV7httpclient.Host = StringUtil.Trim( AV83CONSMARFAC);
         AV7httpclient.BaseURL = "/cfdi33/issue/";
         AV7httpclient.AddHeader("Authorization", StringUtil.Trim( AV84TokenInfinito));
         AV7httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
         AV7httpclient.Secure = 1;
         AV7httpclient.Timeout = 1800;
         AV7httpclient.AddString(AV87XMLString);
         AV7httpclient.Execute("POST", "v3");
         // ToString gives the reply body that the status search below reads; ErrDescription is
         // kept so either failure message can include it.
         AV8CadenaRetornada = AV7httpclient.ToString();
         AV81ErrorRespuesta = AV7httpclient.ErrDescription;
         // Cursor 0 is run with the source key and invoice id to fetch the invoice's serie and
         // folio.
         pr_default.execute(0, new Object[] {AV18CveFteMT, AV5FacturasId});
         // When the status is not 101, the first row in the H003G2 buffers is copied into the A
         // fields. When it is 101, AV30SerieFolioFactura keeps its earlier value.
         if ( pr_default.getStatus(0) != 101 )
         {
            A93FacturasId = H003G2_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            A1CveFteMT = H003G2_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A96SerieFolioId = H003G2_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            A95SerieId = H003G2_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
            // Serie and folio are trimmed and joined with no separator. For example, serie "A "
            // and folio 125 (padded by Str to width 10) give "A125".
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
            AV30SerieFolioFactura = A114SerieFolioFactura;
         }
         pr_default.close(0);
         // For these two source keys only, the cashier of the cash receipt is looked up and saved
         // in the session with the other receipt keys.
         if ( ( StringUtil.StrCmp(AV18CveFteMT, "DRANEREN") == 0 ) || ( StringUtil.StrCmp(AV18CveFteMT, "JALROLOR") == 0 ) )
         {
            // GXt_char2 is reused as the out buffer for the cashier, then copied into
            // AV75CveCajero.
            GXt_char2 = AV75CveCajero;
            new obtienecajerorecibo(context ).execute(  AV18CveFteMT,  AV69CveCaja,  AV70CveFecAsi,  AV71CveSerFol,  AV72CveFolio, out  GXt_char2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CveCaja), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70CveFecAsi", context.localUtil.Format(AV70CveFecAsi, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71CveSerFol", AV71CveSerFol);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72CveFolio), 10, 0)));
            AV75CveCajero = GXt_char2;
            AV76GuardaParametrosFacturas.gxTpr_Cveftemt = AV18CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76GuardaParametrosFacturas", AV76GuardaParametrosFacturas);
            AV76GuardaParametrosFacturas.gxTpr_Cvecaja = AV69CveCaja;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76GuardaParametrosFacturas", AV76GuardaParametrosFacturas);
            AV76GuardaParametrosFacturas.gxTpr_Cvefecasi = AV70CveFecAsi;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76GuardaParametrosFacturas", AV76GuardaParametrosFacturas);
            AV76GuardaParametrosFacturas.gxTpr_Cvecajero = AV75CveCajero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV76GuardaParametrosFacturas", AV76GuardaParametrosFacturas);
            AV77GuardaParametrosSesion.Set("Parametros factura", AV76GuardaParametrosFacturas.ToXml(false, "GuardaParametrosFacturas", "Facturacion"));
         }
         // Worked example: if the reply contains "status":"success"} and "status": is found at
         // position p, the start is p+9, the length of "status":. That points at the opening quote
         // of "success", and the text runs up to the next "}", so the quotes are kept and the
         // comparison below includes them.
         AV88InicioRespuesta = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"status\":", 1)+9);
         AV89FinalRespuesta = StringUtil.StringSearch( AV8CadenaRetornada, "}", (int)(AV88InicioRespuesta));
         AV90LongitudRespuesta = (long)(AV89FinalRespuesta-AV88InicioRespuesta);
         AV91RespuestaPOST = StringUtil.Substring( AV8CadenaRetornada, (int)(AV88InicioRespuesta), (int)(AV90LongitudRespuesta));
         // Any other status, including text that simply lacks a "success" status, takes the outer
         // else branch: rollback and the CFDI_1 message.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV91RespuestaPOST), "\"success\"") == 0 )
         {
            // The stamped XML starts 8 characters after "cfdi":" (the length of that prefix) and
            // ends just before the first "}, that follows. reemplazacaracteresxml turns that
            // JSON-embedded text into AV31CadenaXML.
            AV9PosXML = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"cfdi\":\"", 1)+8);
            AV58PosXMLFinal = StringUtil.StringSearch( AV8CadenaRetornada, "\"},", (int)(AV9PosXML));
            AV15LongitudXML = (long)(AV58PosXMLFinal-AV9PosXML);
            AV16XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV9PosXML), (int)(AV15LongitudXML));
            new reemplazacaracteresxml(context ).execute(  AV16XMLCadena, out  AV31CadenaXML) ;
            // For the first invoice, in this order: store its stamped XML, set its folio state to
            // "F", and link it to the cash receipt identified by caja, date, serie and folio.
            new pactualizacadenaxmlfactura(context ).execute(  AV18CveFteMT,  AV5FacturasId,  AV31CadenaXML) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            new pactualizaestadofoliofactura(context ).execute(  AV18CveFteMT,  AV5FacturasId,  "F") ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            new pactualizafacturarecibocaja(context ).execute(  AV18CveFteMT,  AV69CveCaja,  AV70CveFecAsi,  AV71CveSerFol,  AV72CveFolio,  AV5FacturasId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CveCaja), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70CveFecAsi", context.localUtil.Format(AV70CveFecAsi, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71CveSerFol", AV71CveSerFol);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72CveFolio), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            // Each value is taken right after its attribute prefix (6, 10 and 15 characters long).
            // UUID has a fixed length of 36, SelloSAT runs to the next double quote, and
            // FechaTimbrado has a fixed length of 19; all searches start at position 1, so the
            // first occurrence in the document wins.
            AV17N_UUID = (long)(StringUtil.StringSearch( AV31CadenaXML, "UUID=\"", 1)+6);
            AV19N_selloSAT = (long)(StringUtil.StringSearch( AV31CadenaXML, "SelloSAT=\"", 1)+10);
            AV92N_FinalSelloSAT = StringUtil.StringSearch( AV31CadenaXML, "\"", (int)(AV19N_selloSAT));
            AV93LongitudSelloSAT = (long)(AV92N_FinalSelloSAT-AV19N_selloSAT);
            AV20N_FechaTimbrado = (long)(StringUtil.StringSearch( AV31CadenaXML, "FechaTimbrado=\"", 1)+15);
            AV21UUID = StringUtil.Substring( AV31CadenaXML, (int)(AV17N_UUID), 36);
            AV22selloSAT = StringUtil.Substring( AV31CadenaXML, (int)(AV19N_selloSAT), (int)(AV93LongitudSelloSAT));
            AV23Fecha = StringUtil.Substring( AV31CadenaXML, (int)(AV20N_FechaTimbrado), 19);
            // For text shaped YYYY-MM-DDThh:mm:ss, positions 1–4 are the year, 6–7 the month, 9–10
            // the day and 12–19 the time. The date is rebuilt as DD/MM/YYYY and parsed with CToD
            // using format 2, and the time is stored separately.
            AV24AnioTimbrado = StringUtil.Substring( AV23Fecha, 1, 4);
            AV25MesTimbrado = StringUtil.Substring( AV23Fecha, 6, 2);
            AV26DiaTimbrado = StringUtil.Substring( AV23Fecha, 9, 2);
            AV27HoraTimbrado = StringUtil.Substring( AV23Fecha, 12, 8);
            AV28StrFecha = StringUtil.Trim( AV26DiaTimbrado) + "/" + StringUtil.Trim( AV25MesTimbrado) + "/" + StringUtil.Trim( AV24AnioTimbrado);
            AV29FechaTimbrado = context.localUtil.CToD( AV28StrFecha, 2);
            // SelloCFD is read from just after its prefix up to the next double quote.
            AV59SelloDigitalInicio = (long)(StringUtil.StringSearch( AV31CadenaXML, "SelloCFD=\"", 1)+10);
            AV60SelloDigitalFinal = StringUtil.StringSearch( AV31CadenaXML, "\"", (int)(AV59SelloDigitalInicio));
            AV61LongitudSelloDigital = (long)(AV60SelloDigitalFinal-AV59SelloDigitalInicio);
            AV62FacturasSelloDigital = StringUtil.Substring( AV31CadenaXML, (int)(AV59SelloDigitalInicio), (int)(AV61LongitudSelloDigital));
            AV63Version = "1.1";
            // RfcProvCertif is cut at a fixed 12 characters and NoCertificadoSAT at a fixed 20,
            // both counted from the end of their prefixes.
            AV64RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV31CadenaXML, "RfcProvCertif=\"", 1)+15);
            AV65RFCProvCertif = StringUtil.Substring( AV31CadenaXML, (int)(AV64RFCProvCertifInicio), 12);
            AV66NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV31CadenaXML, "NoCertificadoSAT=\"", 1)+18);
            AV67NoCertificadoSAT = StringUtil.Substring( AV31CadenaXML, (int)(AV66NoCertificadoSATInicio), 20);
            // Produces "||1.1|UUID|FechaTimbrado|RfcProvCertif|SelloCFD|NoCertificadoSAT||", with
            // each field trimmed and no escaping of any "|" inside a value.
            AV68FacturasCadenaOriginal = "||" + StringUtil.Trim( AV63Version) + "|" + StringUtil.Trim( AV21UUID) + "|" + StringUtil.Trim( AV23Fecha) + "|" + StringUtil.Trim( AV65RFCProvCertif) + "|" + StringUtil.Trim( AV62FacturasSelloDigital) + "|" + StringUtil.Trim( AV67NoCertificadoSAT) + "||";
            // Saved before the same variables are overwritten by the discount invoice, so the
            // CFDI_2 error message can still quote the first UUID.
            AV82UUIDPadre = AV21UUID;
            // Stores the UUID, SelloSAT, stamp date and time, then the seal and original string,
            // all against AV5FacturasId.
            new pactualizafacturauuid_sellosat(context ).execute(  AV18CveFteMT,  AV5FacturasId,  AV21UUID,  AV22selloSAT,  AV29FechaTimbrado,  AV27HoraTimbrado) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            new guardasellodigitalfacturacfdi(context ).execute(  AV18CveFteMT,  AV5FacturasId,  AV62FacturasSelloDigital,  AV68FacturasCadenaOriginal) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            // Creates the discount invoice from the amount and both income-source values. It
            // returns the new invoice id in AV34FacturaCreada and the XML file name in
            // AV94NombreArchivoDescuento.
            new creaxmlfacturadescuentos(context ).execute(  AV18CveFteMT,  AV5FacturasId,  AV32ImporteDescuento,  AV33FteIngresosDesDescuento,  AV73CveFteIngresoDescuento, out  AV34FacturaCreada, out  AV94NombreArchivoDescuento) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ImporteDescuento", StringUtil.LTrim( StringUtil.Str( AV32ImporteDescuento, 14, 2)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33FteIngresosDesDescuento", AV33FteIngresosDesDescuento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73CveFteIngresoDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73CveFteIngresoDescuento), 10, 0)));
            // Same read-raw-and-close sequence as the first invoice, using the second reader.
            AV95XMLDescuento.Open(AV94NombreArchivoDescuento);
            AV95XMLDescuento.Read();
            AV96XMLStringDescuento = AV95XMLDescuento.ReadRawXML();
            AV95XMLDescuento.Close();
            // Same hand-built multipart body and boundary as the first post, wrapping the discount
            // invoice XML.
            AV96XMLStringDescuento = "------=_Part_3_6510431.1490229284095" + StringUtil.NewLine( ) + "Content-Type: text/xml" + StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + StringUtil.NewLine( ) + AV96XMLStringDescuento + StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
            // Every request setting is applied again before the second Execute, and the reply
            // replaces AV8CadenaRetornada and AV81ErrorRespuesta.
            AV7httpclient.Host = StringUtil.Trim( AV83CONSMARFAC);
            AV7httpclient.BaseURL = "/cfdi33/issue/";
            AV7httpclient.AddHeader("Authorization", StringUtil.Trim( AV84TokenInfinito));
            AV7httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
            AV7httpclient.Secure = 1;
            AV7httpclient.Timeout = 1800;
            AV7httpclient.AddString(AV96XMLStringDescuento);
            AV7httpclient.Execute("POST", "v3");
            AV8CadenaRetornada = AV7httpclient.ToString();
            AV81ErrorRespuesta = AV7httpclient.ErrDescription;
            // Same status extraction as for the first reply: the text after "status": up to the
            // next "}" must equal the quoted word "success".
            AV88InicioRespuesta = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"status\":", 1)+9);
            AV89FinalRespuesta = StringUtil.StringSearch( AV8CadenaRetornada, "}", (int)(AV88InicioRespuesta));
            AV90LongitudRespuesta = (long)(AV89FinalRespuesta-AV88InicioRespuesta);
            AV91RespuestaPOST = StringUtil.Substring( AV8CadenaRetornada, (int)(AV88InicioRespuesta), (int)(AV90LongitudRespuesta));
            if ( StringUtil.StrCmp(StringUtil.Trim( AV91RespuestaPOST), "\"success\"") == 0 )
            {
               // Same cfdi extraction as before; the result goes to AV36CadenaXMLDescuento, so
               // AV31CadenaXML still holds the first invoice's XML.
               AV9PosXML = (long)(StringUtil.StringSearch( AV8CadenaRetornada, "\"cfdi\":\"", 1)+8);
               AV58PosXMLFinal = StringUtil.StringSearch( AV8CadenaRetornada, "\"},", (int)(AV9PosXML));
               AV15LongitudXML = (long)(AV58PosXMLFinal-AV9PosXML);
               AV16XMLCadena = StringUtil.Substring( AV8CadenaRetornada, (int)(AV9PosXML), (int)(AV15LongitudXML));
               new reemplazacaracteresxml(context ).execute(  AV16XMLCadena, out  AV36CadenaXMLDescuento) ;
               // For the discount invoice the XML, state "F", UUID and seal updates are repeated
               // against AV34FacturaCreada; the cash-receipt link is made only for the first
               // invoice.
               new pactualizacadenaxmlfactura(context ).execute(  AV18CveFteMT,  AV34FacturaCreada,  AV36CadenaXMLDescuento) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
               new pactualizaestadofoliofactura(context ).execute(  AV18CveFteMT,  AV34FacturaCreada,  "F") ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
               // The UUID search starts at the first "TimbreFiscalDigital", so any UUID="
               // appearing earlier in the discount XML is skipped. The other attributes are still
               // searched from position 1.
               AV74InicioTimbreFiscalDigital = StringUtil.StringSearch( AV36CadenaXMLDescuento, "TimbreFiscalDigital", 1);
               AV17N_UUID = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "UUID=\"", (int)(AV74InicioTimbreFiscalDigital))+6);
               AV19N_selloSAT = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "SelloSAT=\"", 1)+10);
               AV92N_FinalSelloSAT = StringUtil.StringSearch( AV36CadenaXMLDescuento, "\"", (int)(AV19N_selloSAT));
               AV93LongitudSelloSAT = (long)(AV92N_FinalSelloSAT-AV19N_selloSAT);
               AV20N_FechaTimbrado = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "FechaTimbrado=\"", 1)+15);
               AV21UUID = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV17N_UUID), 36);
               AV22selloSAT = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV19N_selloSAT), (int)(AV93LongitudSelloSAT));
               AV23Fecha = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV20N_FechaTimbrado), 19);
               AV24AnioTimbrado = StringUtil.Substring( AV23Fecha, 1, 4);
               AV25MesTimbrado = StringUtil.Substring( AV23Fecha, 6, 2);
               AV26DiaTimbrado = StringUtil.Substring( AV23Fecha, 9, 2);
               AV27HoraTimbrado = StringUtil.Substring( AV23Fecha, 12, 8);
               AV28StrFecha = StringUtil.Trim( AV26DiaTimbrado) + "/" + StringUtil.Trim( AV25MesTimbrado) + "/" + StringUtil.Trim( AV24AnioTimbrado);
               AV29FechaTimbrado = context.localUtil.CToD( AV28StrFecha, 2);
               AV59SelloDigitalInicio = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "SelloCFD=\"", 1)+10);
               AV60SelloDigitalFinal = StringUtil.StringSearch( AV36CadenaXMLDescuento, "\"", (int)(AV59SelloDigitalInicio));
               AV61LongitudSelloDigital = (long)(AV60SelloDigitalFinal-AV59SelloDigitalInicio);
               AV62FacturasSelloDigital = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV59SelloDigitalInicio), (int)(AV61LongitudSelloDigital));
               AV63Version = "1.1";
               AV64RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "RfcProvCertif=\"", 1)+15);
               AV65RFCProvCertif = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV64RFCProvCertifInicio), 12);
               AV66NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV36CadenaXMLDescuento, "NoCertificadoSAT=\"", 1)+18);
               AV67NoCertificadoSAT = StringUtil.Substring( AV36CadenaXMLDescuento, (int)(AV66NoCertificadoSATInicio), 20);
               AV68FacturasCadenaOriginal = "||" + StringUtil.Trim( AV63Version) + "|" + StringUtil.Trim( AV21UUID) + "|" + StringUtil.Trim( AV23Fecha) + "|" + StringUtil.Trim( AV65RFCProvCertif) + "|" + StringUtil.Trim( AV62FacturasSelloDigital) + "|" + StringUtil.Trim( AV67NoCertificadoSAT) + "||";
               new pactualizafacturauuid_sellosat(context ).execute(  AV18CveFteMT,  AV34FacturaCreada,  AV21UUID,  AV22selloSAT,  AV29FechaTimbrado,  AV27HoraTimbrado) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
               new guardasellodigitalfacturacfdi(context ).execute(  AV18CveFteMT,  AV34FacturaCreada,  AV62FacturasSelloDigital,  AV68FacturasCadenaOriginal) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
               // The commit is reached only after both posts report success and every update has
               // run.
               context.CommitDataStores("GenerarXMLDescuento");
               // Redirects with source key, first invoice id, serie-folio, the literal "Facturas
               // Generadas", discount invoice id and PortalTalsaren, in that order.
               context.wjLoc = formatLink("cfdipdfxmldescuento.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18CveFteMT)) + "," + UrlEncode("" +AV5FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV30SerieFolioFactura)) + "," + UrlEncode(StringUtil.RTrim("Facturas Generadas")) + "," + UrlEncode("" +AV34FacturaCreada) + "," + UrlEncode(StringUtil.RTrim(AV80PortalTalsaren));
            }
            else
            {
               // Rolls back the GenerarXMLDescuento data stores. The message joins the second
               // reply, the first invoice's UUID and the HTTP error text, and goes to the message
               // page tagged CFDI_2.
               context.RollbackDataStores("GenerarXMLDescuento");
               AV8CadenaRetornada = StringUtil.Trim( AV8CadenaRetornada) + " UUID de factura Ingreso : " + StringUtil.Trim( AV82UUIDPadre) + " " + StringUtil.Trim( AV81ErrorRespuesta);
               context.wjLoc = formatLink("mensajemaster.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18CveFteMT)) + "," + UrlEncode(StringUtil.RTrim("Error CFDI")) + "," + UrlEncode(StringUtil.RTrim("Continuar")) + "," + UrlEncode(StringUtil.RTrim("Mensaje del Sistema de CFDI_2")) + "," + UrlEncode(StringUtil.RTrim(AV8CadenaRetornada)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim(AV80PortalTalsaren));
            }
         }
         else
         {
            // Failure of the first post: rolls back, joins the reply with the HTTP error text, and
            // redirects to the message page tagged CFDI_1; the discount invoice is never created.
            context.RollbackDataStores("GenerarXMLDescuento");
            AV8CadenaRetornada = StringUtil.Trim( AV8CadenaRetornada) + " " + StringUtil.Trim( AV81ErrorRespuesta);
            context.wjLoc = formatLink("mensajemaster.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18CveFteMT)) + "," + UrlEncode(StringUtil.RTrim("Error CFDI")) + "," + UrlEncode(StringUtil.RTrim("Continuar")) + "," + UrlEncode(StringUtil.RTrim("Mensaje del Sistema de CFDI_1")) + "," + UrlEncode(StringUtil.RTrim(AV8CadenaRetornada)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim(AV80PortalTalsaren));
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event with no body; it is called by RF3G2 and by a posted LOAD event.
      /// </summary>
      protected void E123G2( )
      {
      }

      /// <summary>
      /// Writes a two-by-two table whose only content is a bold text block holding "."; the closing
      /// call sets wbLoad whether or not markup was produced.
      /// </summary>
      protected void wb_table1_2_3G2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "font-family:'Tahoma'; font-size:14.0pt; font-weight:bold; font-style:normal;";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, ".", "", "", lblTextblock1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_GenerarXMLDescuento.htm");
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
            wb_table1_2_3G2e( true) ;
         }
         else
         {
            wb_table1_2_3G2e( false) ;
         }
      }

      /// <summary>
      /// Entry used when the page is built from an Object[]. It runs createObjects and initialize
      /// first, so the defaults cannot overwrite the values read here, then reads eleven slots in
      /// execute's order. Integer slots go through Convert, so any convertible value works. The
      /// date and decimal slots are cast directly and must already hold a boxed DateTime and
      /// decimal.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV18CveFteMT = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CveFteMT", AV18CveFteMT);
         AV69CveCaja = Convert.ToInt16(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CveCaja), 4, 0)));
         AV70CveFecAsi = (DateTime)getParm(obj,2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70CveFecAsi", context.localUtil.Format(AV70CveFecAsi, "99/99/9999"));
         AV71CveSerFol = (string)getParm(obj,3);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71CveSerFol", AV71CveSerFol);
         AV72CveFolio = Convert.ToInt64(getParm(obj,4));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72CveFolio), 10, 0)));
         AV5FacturasId = Convert.ToInt32(getParm(obj,5));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5FacturasId), 6, 0)));
         AV32ImporteDescuento = (decimal)getParm(obj,6);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ImporteDescuento", StringUtil.LTrim( StringUtil.Str( AV32ImporteDescuento, 14, 2)));
         AV33FteIngresosDesDescuento = (string)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33FteIngresosDesDescuento", AV33FteIngresosDesDescuento);
         AV73CveFteIngresoDescuento = Convert.ToInt64(getParm(obj,8));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73CveFteIngresoDescuento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73CveFteIngresoDescuento), 10, 0)));
         AV78Donataria = (string)getParm(obj,9);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78Donataria", AV78Donataria);
         AV80PortalTalsaren = (string)getParm(obj,10);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80PortalTalsaren", AV80PortalTalsaren);
      }

      /// <summary>
      /// Runs the page embedded in another one. Wrapped mode suppresses the form tag and the script
      /// includes, nGotPars 1 keeps the values from setparameters, and the caller's message list
      /// and unwrapped state are restored before the empty string is returned.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA3G2( ) ;
         WS3G2( ) ;
         WE3G2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script in Form.Jscriptsrc; that collection is
      /// 1-based, so the loop runs from 1 up to and including Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16313581");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts are added only when the page is not wrapped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?58720");
            context.AddJavascriptSource("generarxmldescuento.js", "?16313582");
         }
      }

      /// <summary>
      /// Internal control names used by the rendered table and label.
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
      /// Flushes output and closes cursors. Connections are closed only when this instance owns its
      /// context (IsMain), so a caller's shared context stays open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string a non-null empty value and creates the helper objects, readers, HTTP
      /// client, session wrapper and cursor provider. webExecute calls it only while initialized is
      /// 0; setparameters calls it every time.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV18CveFteMT = "";
         wcpOAV70CveFecAsi = DateTime.MinValue;
         wcpOAV71CveSerFol = "";
         wcpOAV33FteIngresosDesDescuento = "";
         wcpOAV78Donataria = "";
         wcpOAV80PortalTalsaren = "";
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
         GXt_char1 = "";
         AV83CONSMARFAC = "";
         AV41ValOpcPref = "";
         AV84TokenInfinito = "";
         AV42Existe = "";
         AV54keyPwd = "";
         AV85NombreArchivo = "";
         AV86XML = new GXXMLReader(context.GetPhysicalPath());
         AV87XMLString = "";
         AV7httpclient = new GxHttpClient( );
         AV8CadenaRetornada = "";
         AV81ErrorRespuesta = "";
         scmdbuf = "";
         // Each buffer has one slot because E113G2 reads only element 0 after running cursor 0.
         H003G2_A93FacturasId = new int[1] ;
         H003G2_A1CveFteMT = new string[] {""} ;
         H003G2_A96SerieFolioId = new long[1] ;
         H003G2_A95SerieId = new string[] {""} ;
         A1CveFteMT = "";
         A95SerieId = "";
         A114SerieFolioFactura = "";
         AV30SerieFolioFactura = "";
         AV75CveCajero = "";
         GXt_char2 = "";
         AV76GuardaParametrosFacturas = new SdtGuardaParametrosFacturas(context);
         AV77GuardaParametrosSesion = new GxWebSession( context);
         AV91RespuestaPOST = "";
         AV16XMLCadena = "";
         AV31CadenaXML = "";
         AV21UUID = "";
         AV22selloSAT = "";
         AV23Fecha = "";
         AV24AnioTimbrado = "";
         AV25MesTimbrado = "";
         AV26DiaTimbrado = "";
         AV27HoraTimbrado = "";
         AV28StrFecha = "";
         AV29FechaTimbrado = DateTime.MinValue;
         AV62FacturasSelloDigital = "";
         AV63Version = "";
         AV65RFCProvCertif = "";
         AV67NoCertificadoSAT = "";
         AV68FacturasCadenaOriginal = "";
         AV82UUIDPadre = "";
         AV94NombreArchivoDescuento = "";
         AV95XMLDescuento = new GXXMLReader(context.GetPhysicalPath());
         AV96XMLStringDescuento = "";
         AV36CadenaXMLDescuento = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The inner Object[] lists the output buffers of cursor 0 in column order; E113G2 reads
         // element 0 of each after pr_default.execute(0, …).
         pr_default = new DataStoreProvider(context, new generarxmldescuento__default(),
            new Object[][] {
                new Object[] {
               H003G2_A93FacturasId, H003G2_A1CveFteMT, H003G2_A96SerieFolioId, H003G2_A95SerieId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
