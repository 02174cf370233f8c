/*
 * Runs an edit screen for one row keyed by A1CveFteMT, A95SerieId and A96SerieFolioId, in the mode
 * held in Gx_mode (INS, UPD, DLT or DSP). INITTRN routes ajax calls. standaloneStartupServer then
 * reads the posted values or loads the row, and Process maps the posted event name to the Start,
 * After Trn, cancel or Enter handler. btn_enter chooses insert, update or delete by looking the
 * key up and comparing it with the Z copies, and each write ends in EndLevel0K18, which commits or
 * rolls back. Z values, mode and parameters make the round trip through hidden fields written by
 * RenderHtmlCloseForm0K18.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all request state in instance fields: the A values hold the row being edited, the Z
   /// values hold the row as it was loaded, and the AV values hold the parameters the screen was
   /// opened with. IRequiresSessionState makes ASP.NET give the request read-write session access.
   /// </summary>
   public class tseriefolio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns at once when GxWebError is already set; with no error it does nothing further, so
      /// callers pair it with INITTRN.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares each request. It sets control names and defaults, decodes the first URL parameter
      /// to route ajax requests, fills the status combo and sets the first focus. A routed ajax
      /// branch returns after doing its own work. A failed IsValidAjaxCall sets GxWebError to 1 and
      /// returns before the combo is filled.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Routing runs only without a component prefix; an instance that already has a prefix
         // goes straight to the combo setup below.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, so the
            // plain-request branch can put the undecrypted value back. Only the decrypted value is
            // compared with the routing keywords.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // dyncall: the next URL parameter names what dyncall runs, and the method returns
               // before the combo setup, so no page is rendered.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Setting nDynComponent before componentprepare makes it take its
               // init_default_properties branch rather than running INITENV and INITTRN again. It
               // also keeps the 404 branch below from firing.
               nDynComponent = 1;
               // The next two URL parameters are the component prefix and the subfile prefix.
               // componentprepare joins them into sPrefix, and the drawn output is wrapped between
               // ajax_rspStartCmp and ajax_rspEndCmp.
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
               componentstart();
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
            {
               // gxLoad_17 call: the two parent key parts come first in the URL and are echoed to
               // the client before the call is validated. gxLoad_17 then answers whether that
               // series exists.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_17( A1CveFteMT, A95SerieId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // gxajaxEvt: after validation the next URL parameter replaces gxfirstwebparm, so
               // later tests such as the viewer check in standaloneStartupServer see the event's
               // own first parameter.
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
               // Any other first parameter is a normal request. It is validated with
               // IsValidAjaxCall(false), and the undecrypted value is restored because later code
               // compares it in plain form, for example against viewer.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The combo is rebuilt on each call with five fixed code and label pairs.
         // CheckExtendedTable0K18 accepts exactly these codes, so a new status needs an item here
         // and a matching test there.
         cmbSerieFolioEstado.Name = "SERIEFOLIOESTADO";
         cmbSerieFolioEstado.WebTags = "";
         cmbSerieFolioEstado.addItem("N", "Nuevo", 0);
         cmbSerieFolioEstado.addItem("I", "Impreso", 0);
         cmbSerieFolioEstado.addItem("C", "Cancelada", 0);
         cmbSerieFolioEstado.addItem("F", "Finalizado", 0);
         cmbSerieFolioEstado.addItem("S", "Solicitud de Cancelacion", 0);
         // A blank status takes the item at index 1 of the list just built and is sent to the
         // client, so a new row starts with one of the five codes the range check accepts.
         if ( ( cmbSerieFolioEstado.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A151SerieFolioEstado)) )
         {
            A151SerieFolioEstado = cmbSerieFolioEstado.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
         }
         // Top-level setup: form metadata is added, and the redirect target, the user-return flag
         // and the handled flag are cleared, so Process starts with no pending redirect or return.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Folio de factura", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
            // A request without a prefix that reaches this point outside a dyncomponent call, a
            // gxajaxEvt call included, ends with a 404 status and GxWebError set rather than a
            // drawn page.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Focus starts on the A1CveFteMT field. wbErr is cleared here; it is set later when a
         // posted folio number is out of range, which keeps Process from running handlers.
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain true
      /// tells cleanup to close the connections at the end.
      /// </summary>
      public tseriefolio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and IsMain false makes cleanup leave
      /// those connections open.
      /// </summary>
      public tseriefolio( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the mode and the three key parameters, then runs the request. Non-empty key
      /// parameters later prefill and lock the key fields in standaloneNotModal, and a folio of 0
      /// counts as not given.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           string aP2_SerieId ,
                           long aP3_SerieFolioId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9SerieId = aP2_SerieId;
         this.AV10SerieFolioId = aP3_SerieFolioId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbSerieFolioEstado = new GXCombobox();
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. The combo must exist before
      /// INITTRN sets its properties, so createObjects has to come first. cleanup then flushes
      /// output and closes cursors.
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
         cleanup();
      }

      /// <summary>
      /// Writes the page. After the message list, wb_table1, wb_table3 and wb_table4 open the
      /// nested tables and write the fields. Each closing method whose name ends in e writes its
      /// closing tags and calls the next one outward, and wb_table1_7_0K18e moves on to the button
      /// table, so the tags nest correctly only while this chain stays intact.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when gx_redirect reports a redirect. Otherwise the button and field
         // states are settled first, because the render calls read them.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm();
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Embedded: a hidden _CMPPGM field under this component's prefix holds the page
               // name tseriefolio.aspx.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tseriefolio.aspx");
            }
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            // The message list is written first, inside the error-viewer section, with this_Class
            // as its class. DLT turns that class into K2BWarning and a successful write turns it
            // into K2BMessage.
            ClassString = this_Class ;
            StyleString = "" ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            wb_table1_7_0K18( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the data-area div and opens the bottom actions section. With wbgen false it writes
      /// nothing and the chain stops.
      /// </summary>
      protected void wb_table1_7_0K18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_56_0K18( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the actions section and the Section_TrnMain div opened in Draw, then writes the
      /// hidden fields and the end of the form.
      /// </summary>
      protected void wb_table2_56_0K18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm0K18( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Enter and Cancel buttons. Each button's event string is the prefix, then E, the
      /// event name and a dot, which is the form Process parses. The escaped quotes around DOCANCEL
      /// become the quoted name 'DOCANCEL' that Process compares.
      /// </summary>
      protected void wb_table2_56_0K18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "" ;
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Button_Standard" ;
            StyleString = "" ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TSerieFolio.htm");
            ClassString = "Button_Standard" ;
            StyleString = "" ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_56_0K18e( true) ;
         }
         else
         {
            wb_table2_56_0K18e( false) ;
         }
      }

      /// <summary>
      /// Opens the data-area table, with empty begin and end rows around the section that holds the
      /// field group.
      /// </summary>
      protected void wb_table1_7_0K18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "" ;
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            wb_table3_12_0K18( true) ;
         }
         return  ;
      }

      protected void wb_table3_12_0K18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_0K18e( true) ;
         }
         else
         {
            wb_table1_7_0K18e( false) ;
         }
      }

      /// <summary>
      /// Opens a full-width table and the field group. The width text comes from Str(100, 10, 0), a
      /// right-aligned 10-character string, then LTrim, so the style reads ' width: 100%;'.
      /// </summary>
      protected void wb_table3_12_0K18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty("Align", "left")+"\">") ;
            ClassString = "Group_TransactionTabular" ;
            StyleString = "" ;
            context.WriteHtmlText( "<fieldset id=\""+grpDatos_seriofolio_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">"+"Datos de serie y foilio"+"</legend>") ;
            wb_table4_16_0K18( true) ;
         }
         return  ;
      }

      protected void wb_table4_16_0K18e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_0K18e( true) ;
         }
         else
         {
            wb_table3_12_0K18e( false) ;
         }
      }

      /// <summary>
      /// Writes one row per field, label first and then the control. Before each control the
      /// current value goes into the ajax response through ajax_rsp_assign_attri, so an ajax round
      /// trip refreshes the client as well as the HTML. Each control's enabled state comes from its
      /// _Enabled field, set earlier by standaloneNotModal, disable_std_buttons or
      /// DisableAttributes0K18.
      /// </summary>
      protected void wb_table4_16_0K18( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "" ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // Up to 10 characters in picture '@!', which uppercases the display, and the onblur
            // handler uppercases the input in the browser. standaloneStartupServer uppercases the
            // posted value again, so the server does not rely on the script.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockserieid_Internalname, "Serie", "", "", lblTextblockserieid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // Up to 15 characters, kept as typed; no case change is applied here or on the server.
            GxWebStd.gx_single_line_edit( context, edtSerieId_Internalname, StringUtil.RTrim( A95SerieId), StringUtil.RTrim( context.localUtil.Format( A95SerieId, "XXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(26);\"", "", "", "", "", edtSerieId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieId_Enabled, 1, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefolioid_Internalname, "Folio de serie", "", "", lblTextblockseriefolioid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The value is written with '.' as decimal point and no thousands separator. It is
            // displayed in picture ZZZZZZZZZ9, up to 10 digits with leading zeros suppressed.
            // gx.num.valid_integer checks the input in the browser, and the range check in
            // standaloneStartupServer repeats it on the server.
            GxWebStd.gx_single_line_edit( context, edtSerieFolioId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A96SerieFolioId), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(31);\"", "", "", "", "", edtSerieFolioId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefoliofactura_Internalname, "Folio Factura", "", "", lblTextblockseriefoliofactura_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // The derived A114SerieFolioFactura has no focus or change handlers and starts
            // disabled. standaloneModal, OnLoadActions0K18 and CheckExtendedTable0K18 recompute it
            // from the series and the folio number.
            GxWebStd.gx_single_line_edit( context, edtSerieFolioFactura_Internalname, StringUtil.RTrim( A114SerieFolioFactura), StringUtil.RTrim( context.localUtil.Format( A114SerieFolioFactura, "XXXXXXXXXXXXXXX")), "", "", "", "", "", edtSerieFolioFactura_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioFactura_Enabled, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefolioestado_Internalname, "Estado", "", "", lblTextblockseriefolioestado_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
            // After the combo is written, its current value is set and its whole value list is
            // sent to the client as script, so an ajax refresh redraws the options too.
            GxWebStd.gx_combobox_ctrl1( context, cmbSerieFolioEstado, cmbSerieFolioEstado_Internalname, A151SerieFolioEstado, 1, cmbSerieFolioEstado_Jsonclick, 0, "", "char", "", 1, cmbSerieFolioEstado.Enabled, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(41);\"", "", true, "HLP_TSerieFolio.htm");
            cmbSerieFolioEstado.CurrentValue = A151SerieFolioEstado;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbSerieFolioEstado_Internalname, "Values", (string)(cmbSerieFolioEstado.ToJavascriptSource()));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefoliousuarioalta_Internalname, "Usuario Alta", "", "", lblTextblockseriefoliousuarioalta_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152SerieFolioUsuarioAlta", A152SerieFolioUsuarioAlta);
            ClassString = "Attribute_Trn" ;
            StyleString = "" ;
            // Up to 8 characters in picture '@!'; standaloneNotModal keeps this field disabled in
            // every mode.
            GxWebStd.gx_single_line_edit( context, edtSerieFolioUsuarioAlta_Internalname, StringUtil.RTrim( A152SerieFolioUsuarioAlta), StringUtil.RTrim( context.localUtil.Format( A152SerieFolioUsuarioAlta, "@!")), "", "", "", "", "", edtSerieFolioUsuarioAlta_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioUsuarioAlta_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock_TrnAttDesc" ;
            StyleString = "" ;
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefoliofechaalta_Internalname, "Fecha Alta", "", "", lblTextblockseriefoliofechaalta_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerieFolio.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            /* Attribute/Variable Label */
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A153SerieFolioFechaAlta", context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"));
            ClassString = "Attribute_TrnDate" ;
            StyleString = "" ;
            // The date field sits in a dp_container element with a calendar trigger image. The
            // image's enabled argument is 0 when the field is disabled and 1 otherwise, and
            // standaloneNotModal keeps the field disabled.
            context.WriteHtmlText( "<div id=\""+edtSerieFolioFechaAlta_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtSerieFolioFechaAlta_Internalname, context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"), context.localUtil.Format( A153SerieFolioFechaAlta, "99/99/9999"), "", "", "", "", "", edtSerieFolioFechaAlta_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioFechaAlta_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerieFolio.htm");
            GxWebStd.gx_bitmap( context, edtSerieFolioFechaAlta_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", edtSerieFolioFechaAlta_Enabled==0 ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TSerieFolio.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_16_0K18e( true) ;
         }
         else
         {
            wb_table4_16_0K18e( false) ;
         }
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// standaloneStartupServer runs once per instance, guarded by nDoneStart, and only at top
      /// level or while drawing (nDraw 1, set by WCStart). The button and field states and Process
      /// run on every call.
      /// </summary>
      protected void standaloneStartup( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Start phase. It runs the Start event E110K2 with wbGlbDoneStart at 0, then sets nDoneStart
      /// so the phase does not repeat. After that it either reads the posted form back into the
      /// fields, for a POST addressed to this instance, or, on a fresh load, applies the parameters
      /// and reads the row for every mode but INS.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E110K2 */
         E110K2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            /* Read saved SDTs. */
            /* Read saved values. */
            sXEvt = cgiGet( "_EventName");
            // A POST counts as addressed here when there is no prefix or the posted event name
            // contains this prefix, and the instance was not just created. A just-created
            // instance, for example one whose parameters changed, loads fresh instead.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = cgiGet( edtSerieId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               // The posted folio text must parse to a value from 0 through 9999999999. For
               // example, '-3' adds GXM_badnum, focuses the field, sets wbErr so Process runs no
               // handler, and stores 0, while '42' is stored as 42.
               if ( ( ( context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIEFOLIOID");
                  AnyError = 1;
                  GX_FocusControl = edtSerieFolioId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A96SerieFolioId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               }
               else
               {
                  A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               }
               // The derived number is read back here, though the checks recompute it from the
               // series and the folio.
               A114SerieFolioFactura = cgiGet( edtSerieFolioFactura_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
               cmbSerieFolioEstado.CurrentValue = cgiGet( cmbSerieFolioEstado_Internalname);
               A151SerieFolioEstado = cgiGet( cmbSerieFolioEstado_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
               // The user field is uppercased like the source key, and the date is parsed from the
               // displayed text with mode 2.
               A152SerieFolioUsuarioAlta = StringUtil.Upper( cgiGet( edtSerieFolioUsuarioAlta_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152SerieFolioUsuarioAlta", A152SerieFolioUsuarioAlta);
               A153SerieFolioFechaAlta = context.localUtil.CToD( cgiGet( edtSerieFolioFechaAlta_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A153SerieFolioFechaAlta", context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"));
               // Z values are the row as it was loaded when the page was drawn, posted back
               // through hidden fields. btn_enter compares the keys with them to tell an edit from
               // a new key, and CheckOptimisticConcurrency0K18 compares the other columns with the
               // stored row. The Z date is written by DToC with mode 0 and read back here by CToD
               // with the same mode.
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z95SerieId = cgiGet( sPrefix+"Z95SerieId");
               Z96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z96SerieFolioId"), ".", ","));
               Z151SerieFolioEstado = cgiGet( sPrefix+"Z151SerieFolioEstado");
               Z152SerieFolioUsuarioAlta = cgiGet( sPrefix+"Z152SerieFolioUsuarioAlta");
               Z153SerieFolioFechaAlta = context.localUtil.CToD( cgiGet( sPrefix+"Z153SerieFolioFechaAlta"), 0);
               // wcpO values are the parameters seen at the previous draw. componentprepare
               // compares them with the new parameters to decide whether the instance starts over.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9SerieId = cgiGet( sPrefix+"wcpOAV9SerieId");
               wcpOAV10SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10SerieFolioId"), ".", ","));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               // The mode is read from both Mode and vMODE, and the second read wins. Both fields
               // are written from the same Gx_mode in RenderHtmlCloseForm0K18.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9SerieId = cgiGet( sPrefix+"vSERIEID");
               AV10SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vSERIEFOLIOID"), ".", ","));
               AV101Pgmname = cgiGet( sPrefix+"vPGMNAME");
               Gx_mode = cgiGet( sPrefix+"vMODE");
               /* Read variables values. */
               standaloneNotModal( ) ;
            }
            else
            {
               // Fresh load: standaloneNotModal copies any given parameters into the key and locks
               // those fields before the row is read.
               standaloneNotModal( ) ;
               // viewer request: the mode becomes DSP and the three key parts come from the next
               // URL parameters. getEqualNoModal reads the row, and the mode is assigned DSP again
               // before the buttons are disabled.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A95SerieId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
                  // NumberUtil.Val parses the folio with '.' as decimal point, and the result is
                  // cast to long.
                  A96SerieFolioId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In DSP the mode is sent to the client first as UPD and then as DSP; Gx_mode
                  // ends as DSP.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode18 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode18;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode but INS reads the row by key. For DLT, CONFIRM_0K0 checks a found
                  // row at once, so a folio still referenced by Facturas is reported before Enter
                  // is pressed. A missing row adds GXM_noinsert.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound18 == 1 )
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_0K0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. The event text starts with a type letter, and for type E it
      /// ends with a dot, so 'EENTER.' becomes type E with name ENTER, and "E'DOCANCEL'." becomes
      /// 'DOCANCEL'. Start and After Trn run their events, cancel runs E130K2, and Enter runs
      /// btn_enter.
      /// </summary>
      protected void Process( )
      {
         /* Before Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbHandled == 0 )
            {
               // Only the top-level instance reads the event from the form; an embedded instance
               // gets sEvt from componentprocess before Process is called.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  /* Read Web Panel buttons. */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( ( StringUtil.StrCmp(sEvt, "START") == 0 ) )
                        {
                           // An embedded instance reached by an event before its Start phase runs
                           // standaloneStartupServer first, so the parameters and posted values
                           // are in place.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // Handlers run only while no redirect is pending and no return to the
                           // caller is requested. A refused authorization in E110K2 sets wjLoc,
                           // which skips them.
                           if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E110K2 */
                                 E110K2 ();
                              }
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 ) )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E120K2 */
                                 E120K2 ();
                              }
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 ) )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E130K2 */
                                 E130K2 ();
                              }
                           }
                           // nKeyPressed records the action: 3 for cancel here, 1 when btn_enter
                           // runs.
                           nKeyPressed = 3;
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Enter does nothing in display mode, where E110K2 also hides the
                                 // button.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // The request is marked handled even when the event type is not E or the name
                  // matches no case.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only once EndLevel0K18 has set trnEnded. It fires the After Trn event, clears the
      /// flag so a second call does nothing, and reapplies the mode rules. In INS it empties every
      /// field and reapplies the parameters, so the next insert starts blank except for keys fixed
      /// by parameters.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: E120K2 */
            E120K2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Clear variables for new insertion. */
               InitAll0K18( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Gx_mode holds the current mode. When it is DSP or DLT
      /// every attribute is locked, and Enter is hidden only for DSP. The enabled states are always
      /// sent to the client afterwards.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes0K18( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFactura_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFactura_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbSerieFolioEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbSerieFolioEstado.Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioUsuarioAlta_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFechaAlta_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      /// <summary>
      /// After a clean confirmation it adds a prompt: GXM_confdelete in DLT and GXM_mustconfirm
      /// otherwise. It runs inside Draw, so the prompt shows on the page drawn after CONFIRM_0K0
      /// set IsConfirmed.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      /// <summary>
      /// Validates without writing: DLT runs the delete checks, and other modes run the extended
      /// checks and then close their cursor. IsConfirmed becomes 1 only when no error was raised,
      /// and it is posted back in a hidden field.
      /// </summary>
      protected void CONFIRM_0K0( )
      {
         BeforeValidate0K18( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0K18( ) ;
            }
            else
            {
               CheckExtendedTable0K18( ) ;
               CloseExtendedTableCursors0K18( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption0K0( )
      {
      }

      /// <summary>
      /// Start event. It maps Gx_mode to an activity type (Insert, Update, Delete or Display; any
      /// other mode keeps the earlier value), asks k2bisauthorizedactivityname whether that
      /// activity is allowed, and sets the Enter caption and the visibility of both buttons.
      /// </summary>
      protected void E110K2( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV98StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98StandardActivityType", AV98StandardActivityType);
            AV99UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99UserActivityType", AV99UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV98StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98StandardActivityType", AV98StandardActivityType);
            AV99UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99UserActivityType", AV99UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV98StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98StandardActivityType", AV98StandardActivityType);
            AV99UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99UserActivityType", AV99UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV98StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98StandardActivityType", AV98StandardActivityType);
            AV99UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99UserActivityType", AV99UserActivityType);
         }
         // AV101Pgmname is the program name passed to the check. It is TSerieFolio after
         // initialize and can come from the posted vPGMNAME field.
         new k2bisauthorizedactivityname(context ).execute(  "TSerieFolio",  "TSerieFolio",  AV98StandardActivityType,  AV99UserActivityType,  AV101Pgmname, out  AV100IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98StandardActivityType", AV98StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99UserActivityType", AV99UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101Pgmname", AV101Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100IsAuthorized", StringUtil.BoolToStr( AV100IsAuthorized));
         if ( ! AV100IsAuthorized )
         {
            // When access is refused, wjLoc points to k2bnotauthorized.aspx with five
            // comma-separated, URL-encoded values: the two object names, the two activity types
            // and the program name. The rest of the method still runs, and the pending wjLoc keeps
            // Process from running handlers.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TSerieFolio")) + "," + UrlEncode(StringUtil.RTrim("TSerieFolio")) + "," + UrlEncode(StringUtil.RTrim(AV98StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV99UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV101Pgmname));
         }
         /* Object Property */
         new k2bgetcontext(context ).execute( out  AV95Context) ;
         GXt_char2 = AV96BtnCaption;
         // The Enter caption comes from k2bgetbuttoncaption for the current mode, passed through
         // the temporary GXt_char2.
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV96BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96BtnCaption", AV96BtnCaption);
         bttEnter_Caption = AV96BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden and then shown again in every mode but DSP, so DSP ends with
         // neither button visible.
         bttEnter_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
         bttCancel_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            bttEnter_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            bttCancel_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// After Trn event. It acts only when the transaction context names this program, picks the
      /// navigation set for the mode, and lets S112 choose the next page. For DLT the return mode
      /// is forced to Stack, so a fallback to S122 goes back through the stack instead of returning
      /// to a caller.
      /// </summary>
      protected void E120K2( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV91TrnContext) ;
         if ( ( StringUtil.StrCmp(AV91TrnContext.gxTpr_Transactionname, AV101Pgmname) == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV93Navigation = AV91TrnContext.gxTpr_Afterinsert;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV93Navigation = AV91TrnContext.gxTpr_Afterupdate;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV93Navigation = AV91TrnContext.gxTpr_Afterdelete;
               AV91TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91TrnContext", AV91TrnContext);
               S112 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Chooses the page after a transaction from Aftertrn. Value 2 links to the entity manager
      /// with its next task mode and code. Value 3 links to the configured object with the
      /// navigation mode, or the current mode when that is blank, and its extra parameter. Any
      /// other value falls back to S122. Both links carry
      /// page?mode,A1CveFteMT,A95SerieId,A96SerieFolioId,extra, with folio 42 encoded as 42.
      /// </summary>
      protected void S112( )
      {
         /* 'GETNAVIGATIONNEXTPREVIOUS' Routine */
         if ( AV93Navigation.gxTpr_Aftertrn == 2 )
         {
            // Value 2 is refused in DLT with a message, and no link is set.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The object name is lowercased and passed by reference to
               // k2bgetdynamicobjecttolink, whose result formatLink turns into the URL.
               AV94DinamicObjToLink = StringUtil.Lower( AV91TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV94DinamicObjToLink) ;
               context.wjLoc = formatLink(AV94DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV91TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A95SerieId)) + "," + UrlEncode("" +A96SerieFolioId) + "," + UrlEncode(StringUtil.RTrim(AV91TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV93Navigation.gxTpr_Aftertrn == 3 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV93Navigation.gxTpr_Mode)) )
            {
               AV93Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93Navigation", AV93Navigation);
            }
            AV94DinamicObjToLink = StringUtil.Lower( AV93Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV94DinamicObjToLink) ;
            context.wjLoc = formatLink(AV94DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV93Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A95SerieId)) + "," + UrlEncode("" +A96SerieFolioId) + "," + UrlEncode(StringUtil.RTrim(AV93Navigation.gxTpr_Extraparameter));
         }
         else
         {
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cancel: it reads the transaction context and leaves through S122.
      /// </summary>
      protected void E130K2( )
      {
         /* Dvelop_cancel_Click Routine */
         new k2bgettrncontext(context ).execute( out  AV91TrnContext) ;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Leaves the screen. When the return mode is Stack or the context belongs to another
      /// transaction, it goes to the URL from k2bstackgoback. With CallerObject it goes to the
      /// stored caller URL. Otherwise it returns to the caller with no parameters, sets
      /// nUserReturn, and sets returnInSub so the calling routine stops after it.
      /// </summary>
      protected void S122( )
      {
         /* 'DOCANCEL' Routine */
         if ( ( StringUtil.StrCmp(AV91TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV91TrnContext.gxTpr_Transactionname, AV101Pgmname) != 0 ) )
         {
            GXt_char2 = AV97Url;
            new k2bstackgoback(context ).execute( out  GXt_char2) ;
            AV97Url = GXt_char2;
            context.wjLoc = formatLink(AV97Url) ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV91TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
            {
               AV97Url = AV91TrnContext.gxTpr_Callerurl;
               context.wjLoc = formatLink(AV97Url) ;
            }
            else
            {
               context.setWebReturnParms(new Object[] {});
               context.nUserReturn = 1;
               returnInSub = true;
               return;
            }
         }
      }

      /// <summary>
      /// Refreshes the Z copies. JID 16 or 0 sets the three non-key columns: outside INS from the
      /// buffer of cursor 1 read by getByPrimaryKey, and in INS from the current values, as
      /// Insert0K18 does before writing. JID -16, used after Load0K18, copies every column, keys
      /// included, from the current values.
      /// </summary>
      protected void ZM0K18( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z151SerieFolioEstado = T000K3_A151SerieFolioEstado[0];
               Z152SerieFolioUsuarioAlta = T000K3_A152SerieFolioUsuarioAlta[0];
               Z153SerieFolioFechaAlta = T000K3_A153SerieFolioFechaAlta[0];
            }
            else
            {
               Z151SerieFolioEstado = A151SerieFolioEstado;
               Z152SerieFolioUsuarioAlta = A152SerieFolioUsuarioAlta;
               Z153SerieFolioFechaAlta = A153SerieFolioFechaAlta;
            }
         }
         if ( GX_JID == -16 )
         {
            Z96SerieFolioId = A96SerieFolioId;
            Z151SerieFolioEstado = A151SerieFolioEstado;
            Z152SerieFolioUsuarioAlta = A152SerieFolioUsuarioAlta;
            Z153SerieFolioFechaAlta = A153SerieFolioFechaAlta;
            Z1CveFteMT = A1CveFteMT;
            Z95SerieId = A95SerieId;
         }
      }

      /// <summary>
      /// Applies the opening parameters. The user and date fields are disabled in every mode. Each
      /// key part given as a parameter is copied into its field and locked, and a missing one
      /// leaves the field enabled. For example, opening with source X, a blank series and folio 0
      /// fixes source X and lets the user type the series and the folio.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtSerieFolioUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioUsuarioAlta_Enabled), 5, 0)));
         edtSerieFolioFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFechaAlta_Enabled), 5, 0)));
         edtSerieFolioUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioUsuarioAlta_Enabled), 5, 0)));
         edtSerieFolioFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFechaAlta_Enabled), 5, 0)));
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            A1CveFteMT = AV8CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId))) )
         {
            A95SerieId = AV9SerieId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId))) )
         {
            edtSerieId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         }
         else
         {
            edtSerieId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId))) )
         {
            edtSerieId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         }
         // The folio parameter counts as given when it is not 0, so a parameter can never fix
         // folio 0.
         if ( ! (0==AV10SerieFolioId) )
         {
            A96SerieFolioId = AV10SerieFolioId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         }
         if ( ! (0==AV10SerieFolioId) )
         {
            edtSerieFolioId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         }
         else
         {
            edtSerieFolioId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         }
         if ( ! (0==AV10SerieFolioId) )
         {
            edtSerieFolioId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Mode rules. DLT switches the message class to K2BWarning, and Enter is enabled except in
      /// DSP. On the first screen of an insert (Gx_BScreen 0) the derived number is built from the
      /// trimmed series plus the trimmed folio, so series 'AB ' and folio 42 give 'AB42'.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttEnter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         else
         {
            bttEnter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) )
         {
            AV101Pgmname = "TSerieFolio";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101Pgmname", AV101Pgmname);
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         }
      }

      /// <summary>
      /// Reads the non-key columns for the current key with cursor 3. On a hit it sets RcdFound18
      /// to 1 and copies every column into the Z values with ZM0K18(-16). The cursor is closed and
      /// the derived number recomputed whether or not a row came back.
      /// </summary>
      protected void Load0K18( )
      {
         /* Using cursor T000K5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound18 = 1;
            A151SerieFolioEstado = T000K5_A151SerieFolioEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
            A152SerieFolioUsuarioAlta = T000K5_A152SerieFolioUsuarioAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152SerieFolioUsuarioAlta", A152SerieFolioUsuarioAlta);
            A153SerieFolioFechaAlta = T000K5_A153SerieFolioFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A153SerieFolioFechaAlta", context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"));
            ZM0K18( -16) ;
         }
         pr_default.close(3);
         OnLoadActions0K18( ) ;
      }

      /// <summary>
      /// Sets the program name and recomputes the derived A114SerieFolioFactura after a load, with
      /// the same formula standaloneModal uses for inserts.
      /// </summary>
      protected void OnLoadActions0K18( )
      {
         AV101Pgmname = "TSerieFolio";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101Pgmname", AV101Pgmname);
         A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
      }

      /// <summary>
      /// Extended checks before a write. Gx_BScreen becomes 1, so standaloneModal skips its
      /// insert-only derivation, and it is not set back here. Cursor 2 looks up the parent series
      /// by source and series. No row adds ForeignKeyNotFound on the source field and sets
      /// AnyError1 and AnyError95 for the two key parts. The derived number is then recomputed and
      /// the status range-checked.
      /// </summary>
      protected void CheckExtendedTable0K18( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV101Pgmname = "TSerieFolio";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101Pgmname", AV101Pgmname);
         /* Using cursor T000K4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError95 = 1;
            GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         // Only the states the combo offers (N, I, C, F and S) pass. Any other value, the empty
         // string included, adds an out-of-range error.
         if ( ! ( ( StringUtil.StrCmp(A151SerieFolioEstado, "N") == 0 ) || ( StringUtil.StrCmp(A151SerieFolioEstado, "I") == 0 ) || ( StringUtil.StrCmp(A151SerieFolioEstado, "C") == 0 ) || ( StringUtil.StrCmp(A151SerieFolioEstado, "F") == 0 ) || ( StringUtil.StrCmp(A151SerieFolioEstado, "S") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Serie Folio Estado fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 2, the parent lookup of CheckExtendedTable0K18; the write routines call it
      /// after their checks whatever the outcome.
      /// </summary>
      protected void CloseExtendedTableCursors0K18( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers the gxLoad_17 ajax call. Its parameters shadow the fields of the same names, so
      /// the lookup uses the values passed in. The reply body is script text: 'new Array( new
      /// Array())' when the series exists, and 'new Array( new Array(),101)' when cursor 4 finds no
      /// row.
      /// </summary>
      protected void gxLoad_17( string A1CveFteMT ,
                                string A95SerieId )
      {
         /* Using cursor T000K6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            AnyError95 = 1;
            GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(4);
      }

      /// <summary>
      /// Tests that the full key exists, with cursor 5. It sets RcdFound18 to 1 or 0 without
      /// reading any column into the fields.
      /// </summary>
      protected void GetKey0K18( )
      {
         /* Using cursor T000K7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound18 = 1;
         }
         else
         {
            RcdFound18 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row by full key with cursor 1. On a hit, ZM0K18(16) fills the non-key Z values
      /// from the row just read, every column goes into the fields and the keys go into Z, and
      /// Load0K18 runs with the mode set to DSP and restored after. On a miss it clears the non-key
      /// fields and runs standaloneModal under DSP, which leaves Enter disabled after the caller's
      /// mode is put back.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000K3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0K18( 16) ;
            RcdFound18 = 1;
            A96SerieFolioId = T000K3_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            A151SerieFolioEstado = T000K3_A151SerieFolioEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
            A152SerieFolioUsuarioAlta = T000K3_A152SerieFolioUsuarioAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152SerieFolioUsuarioAlta", A152SerieFolioUsuarioAlta);
            A153SerieFolioFechaAlta = T000K3_A153SerieFolioFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A153SerieFolioFechaAlta", context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"));
            A1CveFteMT = T000K3_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = T000K3_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            Z1CveFteMT = A1CveFteMT;
            Z95SerieId = A95SerieId;
            Z96SerieFolioId = A96SerieFolioId;
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load0K18( ) ;
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound18 = 0;
            InitializeNonKey0K18( ) ;
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode18;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Used by the viewer path: it runs the existence test and then the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0K18( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Steps to the row after the current key in (A1CveFteMT, A95SerieId, A96SerieFolioId) order.
      /// Rows before the key are skipped, and the first row strictly after it becomes the current
      /// key with RcdFound18 set to 1; otherwise RcdFound18 stays 0. For example, from (X, A, 5)
      /// the rows (X, A, 3) and (X, A, 7) lead to (X, A, 7).
      /// </summary>
      protected void move_next( )
      {
         RcdFound18 = 0;
         /* Using cursor T000K8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000K8_A95SerieId[0], A95SerieId) < 0 ) || ( StringUtil.StrCmp(T000K8_A95SerieId[0], A95SerieId) == 0 ) && ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000K8_A96SerieFolioId[0] < A96SerieFolioId ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000K8_A95SerieId[0], A95SerieId) > 0 ) || ( StringUtil.StrCmp(T000K8_A95SerieId[0], A95SerieId) == 0 ) && ( StringUtil.StrCmp(T000K8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000K8_A96SerieFolioId[0] > A96SerieFolioId ) ) )
            {
               A1CveFteMT = T000K8_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = T000K8_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               A96SerieFolioId = T000K8_A96SerieFolioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               RcdFound18 = 1;
            }
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Mirror of move_next. It skips rows after the current key in the same order and takes the
      /// first row strictly before it, so from (X, A, 5) the rows (X, A, 7) and (X, A, 3) lead to
      /// (X, A, 3).
      /// </summary>
      protected void move_previous( )
      {
         RcdFound18 = 0;
         /* Using cursor T000K9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000K9_A95SerieId[0], A95SerieId) > 0 ) || ( StringUtil.StrCmp(T000K9_A95SerieId[0], A95SerieId) == 0 ) && ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000K9_A96SerieFolioId[0] > A96SerieFolioId ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000K9_A95SerieId[0], A95SerieId) < 0 ) || ( StringUtil.StrCmp(T000K9_A95SerieId[0], A95SerieId) == 0 ) && ( StringUtil.StrCmp(T000K9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000K9_A96SerieFolioId[0] < A96SerieFolioId ) ) )
            {
               A1CveFteMT = T000K9_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = T000K9_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               A96SerieFolioId = T000K9_A96SerieFolioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               RcdFound18 = 1;
            }
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Enter: tests whether the key exists, then decides. A found key in INS is a duplicate. A
      /// found key that differs from the loaded Z key restores the Z key and asks for a fresh read.
      /// A found key equal to it deletes in DLT and updates otherwise. A missing new key inserts. A
      /// missing loaded key is reported as deleted in UPD and inserted in other modes. A first
      /// insert has empty Z keys, so any typed key differs and reaches Insert0K18.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0K18( ) ;
         if ( RcdFound18 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) || ( A96SerieFolioId != Z96SerieFolioId ) )
            {
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = Z95SerieId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               A96SerieFolioId = Z96SerieFolioId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0K18( ) ;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) || ( A96SerieFolioId != Z96SerieFolioId ) )
            {
               /* Insert record */
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert0K18( ) ;
               // A failed insert clears the focus control.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert0K18( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs the After Trn step for every outcome. It acts only when EndLevel0K18 set trnEnded,
         // so this second call on the delete path does nothing. A clean UPD or DLT at top level
         // then asks to return to the caller.
         AfterTrn( ) ;
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Delete by button: the key on screen must still equal the loaded Z key. Otherwise the Z key
      /// is restored and GXM_getbeforedlt asks for a fresh read.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) || ( A96SerieFolioId != Z96SerieFolioId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = Z95SerieId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A96SerieFolioId = Z96SerieFolioId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            /* Delete record */
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Optimistic check for every mode but INS. Cursor 8 reads the stored row. Status 103 is
      /// reported as locked, and a missing row or any difference in status, user or date from the Z
      /// values is reported as changed since it was loaded. The cursor stays open here and
      /// EndLevel0K18 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0K18( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000K10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEFolio"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z151SerieFolioEstado, T000K10_A151SerieFolioEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z152SerieFolioUsuarioAlta, T000K10_A152SerieFolioUsuarioAlta[0]) != 0 ) || ( Z153SerieFolioFechaAlta != T000K10_A153SerieFolioFechaAlta[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEFolio"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert order: validate, extended checks, Z snapshot with ZM0K18(0), concurrency check
      /// (which does nothing in INS), the after-confirm and before-insert hooks, then the insert
      /// with cursor 9. Status 1 from the insert is reported as a duplicate key, and success shows
      /// GXM_sucadded with the K2BMessage class. EndLevel0K18 commits or rolls back, and the parent
      /// lookup cursor is closed either way.
      /// </summary>
      protected void Insert0K18( )
      {
         BeforeValidate0K18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K18( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0K18( 0) ;
            CheckOptimisticConcurrency0K18( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0K18( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0K18( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000K14 */
                     pr_default.execute(9, new Object[] {A96SerieFolioId, A151SerieFolioEstado, A152SerieFolioUsuarioAlta, A153SerieFolioFechaAlta, A1CveFteMT, A95SerieId});
                     pr_default.close(9);
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption0K0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when the before-insert step raised an error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when CheckOptimisticConcurrency0K18 raised an error; the stored values
               // are reloaded into the fields.
               Load0K18( ) ;
            }
            EndLevel0K18( ) ;
         }
         CloseExtendedTableCursors0K18( ) ;
      }

      /// <summary>
      /// Update order matches the insert without the Z snapshot: validate, extended checks,
      /// concurrency check against the Z values, hooks, then cursor 10 writes status, user and date
      /// for the row with the current key. Status 103 is reported as locked. A clean update at top
      /// level asks to return to the caller, and EndLevel0K18 commits or rolls back.
      /// </summary>
      protected void Update0K18( )
      {
         BeforeValidate0K18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K18( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K18( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0K18( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0K18( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000K15 */
                     pr_default.execute(10, new Object[] {A151SerieFolioEstado, A152SerieFolioUsuarioAlta, A153SerieFolioFechaAlta, A1CveFteMT, A95SerieId, A96SerieFolioId});
                     pr_default.close(10);
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEFolio"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0K18( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0K18( ) ;
         }
         CloseExtendedTableCursors0K18( ) ;
      }

      protected void DeferredUpdate0K18( )
      {
      }

      /// <summary>
      /// Delete order: validate, concurrency check, reference checks in OnDeleteControls0K18,
      /// hooks, then cursor 11 deletes by full key. EndLevel0K18 runs with Gx_mode forced to DLT
      /// and restored after, so it treats the step as a delete whatever the caller's mode, closing
      /// the concurrency cursor and committing or rolling back.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0K18( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K18( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0K18( ) ;
            AfterConfirm0K18( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0K18( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000K16 */
                  pr_default.execute(11, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
                  pr_default.close(11);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode18 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel0K18( ) ;
         Gx_mode = sMode18;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete checks: it reapplies the mode rules and the derived number, then cursor 12 looks
      /// for rows that reference this folio. Any row found blocks the delete with
      /// CannotDeleteReferencedRecord, naming Facturas.
      /// </summary>
      protected void OnDeleteControls0K18( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV101Pgmname = "TSerieFolio";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101Pgmname", AV101Pgmname);
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000K17 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Facturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Ends a write. It closes the concurrency cursor outside INS and runs the before-complete
      /// hook. With no error it commits the TSerieFolio data stores and sets trnEnded; otherwise it
      /// rolls them back. IsModified is cleared, and on error any pending redirect and return are
      /// cancelled, so the screen redraws with its messages.
      /// </summary>
      protected void EndLevel0K18( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0K18( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores("TSerieFolio");
            if ( AnyError == 0 )
            {
               ConfirmValues0K0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores("TSerieFolio");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a full scan with cursor 13 and loads the first row's key; RcdFound18 tells whether
      /// there was one. ScanNext0K18 moves to the following row the same way.
      /// </summary>
      protected void ScanStart0K18( )
      {
         /* Scan By routine */
         pr_default.execute(13);
         RcdFound18 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound18 = 1;
            A1CveFteMT = T000K15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = T000K15_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A96SerieFolioId = T000K15_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         }
      }

      protected void ScanNext0K18( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound18 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound18 = 1;
            A1CveFteMT = T000K15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = T000K15_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A96SerieFolioId = T000K15_A96SerieFolioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         }
      }

      protected void ScanEnd0K18( )
      {
      }

      /// <summary>
      /// The rule hooks hold no rules, so the AnyError tests around their calls see only what
      /// earlier steps set.
      /// </summary>
      protected void AfterConfirm0K18( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0K18( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0K18( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0K18( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0K18( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0K18( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks all seven field controls and sends each enabled state to the client;
      /// disable_std_buttons calls it in DSP and DLT.
      /// </summary>
      protected void DisableAttributes0K18( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         edtSerieFolioFactura_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFactura_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFactura_Enabled), 5, 0)));
         cmbSerieFolioEstado.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbSerieFolioEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbSerieFolioEstado.Enabled), 5, 0)));
         edtSerieFolioUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioUsuarioAlta_Enabled), 5, 0)));
         edtSerieFolioFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFechaAlta_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0K0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Opens the page. At top level it writes the title, an optional BASE tag from sDynURL and
      /// the styles. The script files depend on whether the client is a smart device, and the
      /// calendar scripts are added in both cases. At top level it then opens the body, starting at
      /// opacity 0, and the form whose action carries the mode and the three parameters, for
      /// example tseriefolio.aspx?UPD,X,A,42, plus the three hidden event fields Process reads.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Folio de factura") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( ( StringUtil.Len( sDynURL) > 0 ) )
            {
               context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
            }
            define_styles( ) ;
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
         }
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("tseriefolio.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV9SerieId)) + "," + UrlEncode("" +AV10SerieFolioId) +"\" class=\"Form\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the hidden fields that standaloneStartupServer and componentprepare read on the
      /// next POST: Z values, previous parameters, confirmation flags, mode, parameters and program
      /// name. Each name carries this instance's prefix, so several instances on one page do not
      /// share names. At top level it then sends the ajax key, component list, server commands and
      /// state, and closes the form, body and document.
      /// </summary>
      protected void RenderHtmlCloseForm0K18( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z95SerieId", StringUtil.RTrim( Z95SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z96SerieFolioId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z96SerieFolioId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z151SerieFolioEstado", StringUtil.RTrim( Z151SerieFolioEstado));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z152SerieFolioUsuarioAlta", StringUtil.RTrim( Z152SerieFolioUsuarioAlta));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z153SerieFolioFechaAlta", context.localUtil.DToC( Z153SerieFolioFechaAlta, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9SerieId", StringUtil.RTrim( wcpOAV9SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10SerieFolioId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV10SerieFolioId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEID", StringUtil.RTrim( AV9SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEFOLIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10SerieFolioId), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV101Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            // An ajax request for an embedded instance loads the component's script here.
            context.AddJavascriptSource("tseriefolio.js", "?17202936");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Blanks the non-key columns and the derived number; the date goes to DateTime.MinValue.
      /// </summary>
      protected void InitializeNonKey0K18( )
      {
         A114SerieFolioFactura = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
         A151SerieFolioEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A151SerieFolioEstado", A151SerieFolioEstado);
         A152SerieFolioUsuarioAlta = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A152SerieFolioUsuarioAlta", A152SerieFolioUsuarioAlta);
         A153SerieFolioFechaAlta = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A153SerieFolioFechaAlta", context.localUtil.Format(A153SerieFolioFechaAlta, "99/99/9999"));
      }

      /// <summary>
      /// Blanks the three key parts, with the folio set to 0, and then the non-key columns.
      /// </summary>
      protected void InitAll0K18( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A95SerieId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         A96SerieFolioId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
         InitializeNonKey0K18( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Keeps the names of the controls bound to the four parameters at positions 0 to 3, unless
      /// the URL was already created.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( ! IsUrlCreated( ) )
         {
            sCtrlGx_mode = (string)((string)getParm(obj,0));
            sCtrlAV8CveFteMT = (string)((string)getParm(obj,1));
            sCtrlAV9SerieId = (string)((string)getParm(obj,2));
            sCtrlAV10SerieFolioId = (string)((string)getParm(obj,3));
         }
      }

      /// <summary>
      /// Rebuilds sPrefix from the two prefixes and reads the parameters back from the hidden
      /// fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the instance. obj[0] and obj[1] are the component and subfile prefixes, joined
      /// into sPrefix. obj[2] to obj[5] are the mode and the three key parameters; they are used
      /// unless this is a POST to an existing instance before its start, when the hidden fields are
      /// read instead. The parameters are then compared with the wcpO values from the last draw,
      /// and any difference marks the instance as just created, so it loads afresh. For example,
      /// wcpOAV10SerieFolioId 5 and a new folio 7 trigger setjustcreated.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "tseriefolio");
         // A first prepare outside a dyncomponent call runs the full INITENV and INITTRN;
         // otherwise only the control names are reset to the new prefix.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (string)((string)getParm(obj,2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV8CveFteMT = (string)((string)getParm(obj,3));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            AV9SerieId = (string)((string)getParm(obj,4));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9SerieId", AV9SerieId);
            AV10SerieFolioId = Convert.ToInt64(getParm(obj,5));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10SerieFolioId), 10, 0)));
         }
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
         wcpOAV9SerieId = cgiGet( sPrefix+"wcpOAV9SerieId");
         wcpOAV10SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10SerieFolioId"), ".", ","));
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( StringUtil.StrCmp(AV9SerieId, wcpOAV9SerieId) != 0 ) || ( AV10SerieFolioId != wcpOAV10SerieFolioId ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the new wcpO values, which the next draw writes back into
         // the hidden fields.
         wcpOGx_mode = Gx_mode;
         wcpOAV8CveFteMT = AV8CveFteMT;
         wcpOAV9SerieId = AV9SerieId;
         wcpOAV10SerieFolioId = AV10SerieFolioId;
      }

      /// <summary>
      /// For each parameter, a non-empty _CTRL hidden field names another control whose posted
      /// value is used. Otherwise the value comes from the _PARM hidden field written by
      /// WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read saved values. */
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
         sCtrlAV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_CTRL");
         if ( StringUtil.Len( sCtrlAV8CveFteMT) > 0 )
         {
            AV8CveFteMT = cgiGet( sCtrlAV8CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         }
         else
         {
            AV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_PARM");
         }
         sCtrlAV9SerieId = cgiGet( sPrefix+"AV9SerieId_CTRL");
         if ( StringUtil.Len( sCtrlAV9SerieId) > 0 )
         {
            AV9SerieId = cgiGet( sCtrlAV9SerieId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9SerieId", AV9SerieId);
         }
         else
         {
            AV9SerieId = cgiGet( sPrefix+"AV9SerieId_PARM");
         }
         sCtrlAV10SerieFolioId = cgiGet( sPrefix+"AV10SerieFolioId_CTRL");
         if ( StringUtil.Len( sCtrlAV10SerieFolioId) > 0 )
         {
            AV10SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV10SerieFolioId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10SerieFolioId), 10, 0)));
         }
         else
         {
            AV10SerieFolioId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV10SerieFolioId_PARM"), ".", ","));
         }
      }

      /// <summary>
      /// Handles an event for an embedded instance. The context message list is swapped for this
      /// instance's own list while INITTRN, the parameters and Process run, then the list is saved
      /// under the prefix and the original one put back. nDraw 0 marks that no drawing is under
      /// way, and Process runs standaloneStartupServer itself when the Start phase has not run.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV( ) ;
         INITTRN( ) ;
         nDraw = 0;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         Process( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Runs the Start phase through WCStart, guarded by nDoneStart.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets standaloneStartup run its server start even with a prefix. Messages go to
      /// this instance's own list meanwhile and are saved under the prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter's value as _PARM and, when a control was bound, that control's name
      /// as _CTRL, for WCParametersGet to read back.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_PARM", StringUtil.RTrim( AV8CveFteMT));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CveFteMT)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV8CveFteMT));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9SerieId_PARM", StringUtil.RTrim( AV9SerieId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9SerieId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9SerieId_CTRL", StringUtil.RTrim( sCtrlAV9SerieId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV10SerieFolioId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10SerieFolioId), 10, 0, ".", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV10SerieFolioId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV10SerieFolioId_CTRL", StringUtil.RTrim( sCtrlAV10SerieFolioId));
         }
      }

      /// <summary>
      /// Draws the instance, running the Start phase first if it has not run. The parameters are
      /// written before the page so they post back with the form, and cleanup runs while the
      /// instance's message list is active.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         Draw( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable by name. A leading &amp; is dropped and the rest uppercased, so
      /// '&amp;serieid' with prefix W1 reads the field W1vSERIEID.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrl;
         String sPar;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sPar = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sPar = sGXControl;
         }
         return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sPar))) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar and theme style sheets and every script in Form.Jscriptsrc, whose items
      /// are read from index 1 up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?17202943");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tseriefolio.js", "?17202943");
      }

      /// <summary>
      /// Each control's internal name is its fixed name behind sPrefix, so the same names work for
      /// a top-level page and for each embedded instance.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         lblTextblockserieid_Internalname = sPrefix+"TEXTBLOCKSERIEID";
         edtSerieId_Internalname = sPrefix+"SERIEID";
         lblTextblockseriefolioid_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOID";
         edtSerieFolioId_Internalname = sPrefix+"SERIEFOLIOID";
         lblTextblockseriefoliofactura_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOFACTURA";
         edtSerieFolioFactura_Internalname = sPrefix+"SERIEFOLIOFACTURA";
         lblTextblockseriefolioestado_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOESTADO";
         cmbSerieFolioEstado_Internalname = sPrefix+"SERIEFOLIOESTADO";
         lblTextblockseriefoliousuarioalta_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOUSUARIOALTA";
         edtSerieFolioUsuarioAlta_Internalname = sPrefix+"SERIEFOLIOUSUARIOALTA";
         lblTextblockseriefoliofechaalta_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOFECHAALTA";
         edtSerieFolioFechaAlta_Internalname = sPrefix+"SERIEFOLIOFECHAALTA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpDatos_seriofolio_Internalname = sPrefix+"DATOS_SERIOFOLIO";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the defaults before routing. The key fields and the status are enabled; the derived
      /// number, the user and the date are disabled. Both buttons are visible, Enter is captioned
      /// Confirm, and the message class is ErrorViewer.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtSerieFolioFechaAlta_Jsonclick = "";
         edtSerieFolioFechaAlta_Enabled = 0;
         edtSerieFolioUsuarioAlta_Jsonclick = "";
         edtSerieFolioUsuarioAlta_Enabled = 0;
         cmbSerieFolioEstado_Jsonclick = "";
         cmbSerieFolioEstado.Enabled = 1;
         edtSerieFolioFactura_Jsonclick = "";
         edtSerieFolioFactura_Enabled = 0;
         edtSerieFolioId_Jsonclick = "";
         edtSerieFolioId_Enabled = 1;
         edtSerieId_Jsonclick = "";
         edtSerieId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         bttCancel_Visible = 1;
         bttEnter_Caption = "Confirm";
         bttEnter_Enabled = 1;
         bttEnter_Visible = 1;
         this_Class = "ErrorViewer";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax validation of the series. Cursor 14 checks that the pair exists, and the answer is
      /// the message list as JSON, holding ForeignKeyNotFound on the source field when the pair is
      /// missing.
      /// </summary>
      public void Valid_Serieid( string GX_Parm1 ,
                                 string GX_Parm2 )
      {
         A1CveFteMT = GX_Parm1;
         A95SerieId = GX_Parm2;
         /* Using cursor T000K20 */
         pr_default.execute(14, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(14) == 101) )
         {
            AnyError1 = 1;
            AnyError95 = 1;
            GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         pr_default.close(14);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Flushes the output and closes the scan, navigation and validation cursors. The connections
      /// are closed only by an instance that created its own context.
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
         pr_default.close(13);
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(14);
      }

      /// <summary>
      /// Resets every field and builds the data store provider. Each inner array lists the row
      /// buffers for one cursor index, so execute(1) fills the T000K3 arrays read by
      /// getByPrimaryKey and execute(3) fills T000K5 for Load0K18. Indexes 9 to 11, used by the
      /// insert, update and delete, have no buffers. Each buffer is a one-element array whose item
      /// 0 holds the current row.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV8CveFteMT = "";
         wcpOAV9SerieId = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1CveFteMT = "";
         A95SerieId = "";
         A151SerieFolioEstado = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         TempTags = "";
         bttEnter_Jsonclick = "";
         bttCancel_Jsonclick = "";
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockserieid_Jsonclick = "";
         lblTextblockseriefolioid_Jsonclick = "";
         lblTextblockseriefoliofactura_Jsonclick = "";
         A114SerieFolioFactura = "";
         lblTextblockseriefolioestado_Jsonclick = "";
         lblTextblockseriefoliousuarioalta_Jsonclick = "";
         A152SerieFolioUsuarioAlta = "";
         lblTextblockseriefoliofechaalta_Jsonclick = "";
         A153SerieFolioFechaAlta = DateTime.MinValue;
         Z1CveFteMT = "";
         Z95SerieId = "";
         Z151SerieFolioEstado = "";
         Z152SerieFolioUsuarioAlta = "";
         Z153SerieFolioFechaAlta = DateTime.MinValue;
         AV101Pgmname = "";
         sMode18 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV98StandardActivityType = "";
         AV99UserActivityType = "";
         AV95Context = new SdtK2BContext(context);
         AV96BtnCaption = "";
         AV91TrnContext = new SdtK2BTrnContext(context);
         AV93Navigation = new SdtK2BTrnNavigation(context);
         AV94DinamicObjToLink = "";
         AV97Url = "";
         T000K5_A96SerieFolioId = new long[1] ;
         T000K5_A151SerieFolioEstado = new String[] {""} ;
         T000K5_A152SerieFolioUsuarioAlta = new String[] {""} ;
         T000K5_A153SerieFolioFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000K5_A1CveFteMT = new String[] {""} ;
         T000K5_A95SerieId = new String[] {""} ;
         T000K4_A1CveFteMT = new String[] {""} ;
         T000K6_A1CveFteMT = new String[] {""} ;
         T000K7_A1CveFteMT = new String[] {""} ;
         T000K7_A95SerieId = new String[] {""} ;
         T000K7_A96SerieFolioId = new long[1] ;
         T000K3_A96SerieFolioId = new long[1] ;
         T000K3_A151SerieFolioEstado = new String[] {""} ;
         T000K3_A152SerieFolioUsuarioAlta = new String[] {""} ;
         T000K3_A153SerieFolioFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000K3_A1CveFteMT = new String[] {""} ;
         T000K3_A95SerieId = new String[] {""} ;
         T000K8_A1CveFteMT = new String[] {""} ;
         T000K8_A95SerieId = new String[] {""} ;
         T000K8_A96SerieFolioId = new long[1] ;
         T000K9_A1CveFteMT = new String[] {""} ;
         T000K9_A95SerieId = new String[] {""} ;
         T000K9_A96SerieFolioId = new long[1] ;
         T000K10_A96SerieFolioId = new long[1] ;
         T000K10_A151SerieFolioEstado = new String[] {""} ;
         T000K10_A152SerieFolioUsuarioAlta = new String[] {""} ;
         T000K10_A153SerieFolioFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000K10_A1CveFteMT = new String[] {""} ;
         T000K10_A95SerieId = new String[] {""} ;
         T000K14_A1CveFteMT = new String[] {""} ;
         T000K14_A93FacturasId = new int[1] ;
         T000K15_A1CveFteMT = new String[] {""} ;
         T000K15_A95SerieId = new String[] {""} ;
         T000K15_A96SerieFolioId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
         sCtrlGx_mode = "";
         sCtrlAV8CveFteMT = "";
         sCtrlAV9SerieId = "";
         sCtrlAV10SerieFolioId = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXt_char20 = "";
         GXt_char21 = "";
         T000K16_A1CveFteMT = new String[] {""} ;
         isValidOutput = new GxUnknownObjectCollection();
         pr_default = new DataStoreProvider(context, new tseriefolio__default(),
            new Object[][] {
                new Object[] {
               T000K2_A96SerieFolioId, T000K2_A151SerieFolioEstado, T000K2_A152SerieFolioUsuarioAlta, T000K2_A153SerieFolioFechaAlta, T000K2_A1CveFteMT, T000K2_A95SerieId
               }
               , new Object[] {
               T000K3_A96SerieFolioId, T000K3_A151SerieFolioEstado, T000K3_A152SerieFolioUsuarioAlta, T000K3_A153SerieFolioFechaAlta, T000K3_A1CveFteMT, T000K3_A95SerieId
               }
               , new Object[] {
               T000K4_A1CveFteMT
               }
               , new Object[] {
               T000K5_A96SerieFolioId, T000K5_A151SerieFolioEstado, T000K5_A152SerieFolioUsuarioAlta, T000K5_A153SerieFolioFechaAlta, T000K5_A1CveFteMT, T000K5_A95SerieId
               }
               , new Object[] {
               T000K6_A1CveFteMT
               }
               , new Object[] {
               T000K7_A1CveFteMT, T000K7_A95SerieId, T000K7_A96SerieFolioId
               }
               , new Object[] {
               T000K8_A1CveFteMT, T000K8_A95SerieId, T000K8_A96SerieFolioId
               }
               , new Object[] {
               T000K9_A1CveFteMT, T000K9_A95SerieId, T000K9_A96SerieFolioId
               }
               , new Object[] {
               T000K10_A96SerieFolioId, T000K10_A151SerieFolioEstado, T000K10_A152SerieFolioUsuarioAlta, T000K10_A153SerieFolioFechaAlta, T000K10_A1CveFteMT, T000K10_A95SerieId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000K14_A1CveFteMT, T000K14_A93FacturasId
               }
               , new Object[] {
               T000K15_A1CveFteMT, T000K15_A95SerieId, T000K15_A96SerieFolioId
               }
               , new Object[] {
               T000K16_A1CveFteMT
               }
            }
         );
         // The program name is set last, to the TSerieFolio value that E110K2, E120K2 and S122
         // pass on or compare.
         AV101Pgmname = "TSerieFolio";
      }

      /// <summary>
      /// Set to 1 when a routed ajax call fails validation or a top-level request gets the 404
      /// status.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 during a dyncomponent call; it steers componentprepare and the 404 branch in INITTRN.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// 1 after CONFIRM_0K0 succeeds; posted back so set_caption can show the confirmation prompt.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Non-zero once any step reports an error; later steps test it before doing more, and
      /// EndLevel0K18 rolls back on it.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// 1 while WCStart runs the start for a draw, which lets standaloneStartup run the server
      /// start under a prefix.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once standaloneStartupServer has run for this instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 when the last key lookup found a row, 0 when it did not.
      /// </summary>
      private short RcdFound18 ;
      private short GX_JID ;
      /// <summary>
      /// 0 until CheckExtendedTable0K18 sets it to 1; standaloneModal builds the insert-only values
      /// only while it is 0.
      /// </summary>
      private short Gx_BScreen ;
      private short wbTemp ;
      /// <summary>
      /// 1 after a committed write; AfterTrn resets it.
      /// </summary>
      private int trnEnded ;
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtCveFteMT_Enabled ;
      private int edtSerieId_Enabled ;
      private int edtSerieFolioId_Enabled ;
      private int edtSerieFolioFactura_Enabled ;
      private int edtSerieFolioUsuarioAlta_Enabled ;
      private int edtSerieFolioFechaAlta_Enabled ;
      /// <summary>
      /// Error flags for the two parts of the parent key, set together with AnyError when the
      /// series is missing.
      /// </summary>
      private int AnyError1 ;
      private int AnyError95 ;
      private int idxLst ;
      /// <summary>
      /// Folio parameter from the last draw, compared in componentprepare.
      /// </summary>
      private long wcpOAV10SerieFolioId ;
      /// <summary>
      /// Folio parameter; 0 means none was given.
      /// </summary>
      private long AV10SerieFolioId ;
      /// <summary>
      /// Folio number of the edited row; Z96SerieFolioId holds it as loaded.
      /// </summary>
      private long A96SerieFolioId ;
      private long Z96SerieFolioId ;
      /// <summary>
      /// Control-name prefix; empty for a top-level page.
      /// </summary>
      private String sPrefix ;
      private String wcpOGx_mode ;
      private String wcpOAV8CveFteMT ;
      private String wcpOAV9SerieId ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String A1CveFteMT ;
      private String A95SerieId ;
      private String A151SerieFolioEstado ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sXEvt ;
      private String GX_FocusControl ;
      private String edtCveFteMT_Internalname ;
      /// <summary>
      /// Current mode: INS, UPD, DLT or DSP.
      /// </summary>
      private String Gx_mode ;
      private String AV8CveFteMT ;
      private String AV9SerieId ;
      private String ClassString ;
      private String this_Class ;
      private String StyleString ;
      private String sStyleString ;
      private String tblActionscontainerbuttons_Internalname ;
      private String TempTags ;
      private String bttEnter_Internalname ;
      private String bttEnter_Caption ;
      private String bttEnter_Jsonclick ;
      private String bttCancel_Internalname ;
      private String bttCancel_Jsonclick ;
      private String tblK2btabletrndataareacontainer_Internalname ;
      private String tblTable1_Internalname ;
      private String grpDatos_seriofolio_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblockcveftemt_Internalname ;
      private String lblTextblockcveftemt_Jsonclick ;
      private String edtCveFteMT_Jsonclick ;
      private String lblTextblockserieid_Internalname ;
      private String lblTextblockserieid_Jsonclick ;
      private String edtSerieId_Internalname ;
      private String edtSerieId_Jsonclick ;
      private String lblTextblockseriefolioid_Internalname ;
      private String lblTextblockseriefolioid_Jsonclick ;
      private String edtSerieFolioId_Internalname ;
      private String edtSerieFolioId_Jsonclick ;
      private String lblTextblockseriefoliofactura_Internalname ;
      private String lblTextblockseriefoliofactura_Jsonclick ;
      private String A114SerieFolioFactura ;
      private String edtSerieFolioFactura_Internalname ;
      private String edtSerieFolioFactura_Jsonclick ;
      private String lblTextblockseriefolioestado_Internalname ;
      private String lblTextblockseriefolioestado_Jsonclick ;
      private String cmbSerieFolioEstado_Internalname ;
      private String cmbSerieFolioEstado_Jsonclick ;
      private String lblTextblockseriefoliousuarioalta_Internalname ;
      private String lblTextblockseriefoliousuarioalta_Jsonclick ;
      private String A152SerieFolioUsuarioAlta ;
      private String edtSerieFolioUsuarioAlta_Internalname ;
      private String edtSerieFolioUsuarioAlta_Jsonclick ;
      private String lblTextblockseriefoliofechaalta_Internalname ;
      private String lblTextblockseriefoliofechaalta_Jsonclick ;
      private String edtSerieFolioFechaAlta_Internalname ;
      private String edtSerieFolioFechaAlta_Jsonclick ;
      /// <summary>
      /// Row values as loaded, posted back for the key comparison in btn_enter and the concurrency
      /// check.
      /// </summary>
      private String Z1CveFteMT ;
      private String Z95SerieId ;
      private String Z151SerieFolioEstado ;
      private String Z152SerieFolioUsuarioAlta ;
      private String AV101Pgmname ;
      private String sMode18 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV98StandardActivityType ;
      private String AV96BtnCaption ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private String GXt_char9 ;
      private String GXt_char10 ;
      private String GXt_char11 ;
      private String GXt_char12 ;
      private String GXt_char13 ;
      private String GXt_char14 ;
      private String GXt_char15 ;
      private String GXt_char16 ;
      private String GXt_char17 ;
      private String GXt_char18 ;
      private String GXt_char19 ;
      private String sCtrlGx_mode ;
      private String sCtrlAV8CveFteMT ;
      private String sCtrlAV9SerieId ;
      private String sCtrlAV10SerieFolioId ;
      private String GXt_char20 ;
      private String GXt_char21 ;
      private DateTime A153SerieFolioFechaAlta ;
      private DateTime Z153SerieFolioFechaAlta ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set when a posted value fails parsing; Process then runs no handler.
      /// </summary>
      private bool wbErr ;
      private bool AV100IsAuthorized ;
      /// <summary>
      /// Set by S122 when it returns to the caller, so the calling routines stop.
      /// </summary>
      private bool returnInSub ;
      private String AV99UserActivityType ;
      private String AV94DinamicObjToLink ;
      private String AV97Url ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbSerieFolioEstado ;
      /// <summary>
      /// Runs the cursors by index; the buffers it fills are listed in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for the cursors. Each is a one-element array filled by pr_default, and its
      /// cursor index is its position in the list built in initialize.
      /// </summary>
      private long[] T000K5_A96SerieFolioId ;
      private String[] T000K5_A151SerieFolioEstado ;
      private String[] T000K5_A152SerieFolioUsuarioAlta ;
      private DateTime[] T000K5_A153SerieFolioFechaAlta ;
      private String[] T000K5_A1CveFteMT ;
      private String[] T000K5_A95SerieId ;
      private String[] T000K4_A1CveFteMT ;
      private String[] T000K6_A1CveFteMT ;
      private String[] T000K7_A1CveFteMT ;
      private String[] T000K7_A95SerieId ;
      private long[] T000K7_A96SerieFolioId ;
      private long[] T000K3_A96SerieFolioId ;
      private String[] T000K3_A151SerieFolioEstado ;
      private String[] T000K3_A152SerieFolioUsuarioAlta ;
      private DateTime[] T000K3_A153SerieFolioFechaAlta ;
      private String[] T000K3_A1CveFteMT ;
      private String[] T000K3_A95SerieId ;
      private String[] T000K8_A1CveFteMT ;
      private String[] T000K8_A95SerieId ;
      private long[] T000K8_A96SerieFolioId ;
      private String[] T000K9_A1CveFteMT ;
      private String[] T000K9_A95SerieId ;
      private long[] T000K9_A96SerieFolioId ;
      private long[] T000K10_A96SerieFolioId ;
      private String[] T000K10_A151SerieFolioEstado ;
      private String[] T000K10_A152SerieFolioUsuarioAlta ;
      private DateTime[] T000K10_A153SerieFolioFechaAlta ;
      private String[] T000K10_A1CveFteMT ;
      private String[] T000K10_A95SerieId ;
      private String[] T000K14_A1CveFteMT ;
      private int[] T000K14_A93FacturasId ;
      private String[] T000K15_A1CveFteMT ;
      private String[] T000K15_A95SerieId ;
      private long[] T000K15_A96SerieFolioId ;
      /// <summary>
      /// BackMsgLst keeps the context's message list while LclMsgLst, this instance's own list, is
      /// active.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private String[] T000K16_A1CveFteMT ;
      private long[] T000K2_A96SerieFolioId ;
      private String[] T000K2_A151SerieFolioEstado ;
      private String[] T000K2_A152SerieFolioUsuarioAlta ;
      private DateTime[] T000K2_A153SerieFolioFechaAlta ;
      private String[] T000K2_A1CveFteMT ;
      private String[] T000K2_A95SerieId ;
      private SdtK2BTrnContext AV91TrnContext ;
      private SdtK2BTrnNavigation AV93Navigation ;
      private SdtK2BContext AV95Context ;
   }

}
