/*
 * Web component for one row of an assignment table whose composite key is CveFteMT, FamiliasId,
 * GruposId and ImpuestosId, with the tax's description, prefixes and rate shown read-only from a
 * lookup. A host page drives it through componentprepare, componentstart and componentdraw:
 * WCStart runs UserMain, then standaloneStartupServer reads posted values or loads the row by key,
 * and Process dispatches the posted event. ENTER goes to btn_enter, which picks Insert022,
 * Update022 or delete; each validates foreign keys through numbered cursors on pr_default and
 * commits or rolls back in EndLevel022. Fields shared across methods carry the state: A* hold
 * current values, Z* the key as loaded, AV* the caller's parameters, Gx_mode the mode ("INS",
 * "UPD", "DLT" or "DSP"), and AnyError gates every later step. Ajax entry points parsed in INITTRN
 * and the Valid_* methods check single keys without a full postback.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using System.Xml.Xsl;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives the handler read/write session access; all
   /// request state otherwise travels through the fields below and the hidden form fields written
   /// by RenderHtmlCloseForm022.
   /// </summary>
   public class tasignaimpuestogrupo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds a private context, loads its data stores and sets IsMain,
      /// so cleanup closes the connections at the end of the request.
      /// </summary>
      public tasignaimpuestogrupo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }
      /// <summary>
      /// Constructor for use inside another object: it reuses the caller's context and leaves
      /// IsMain false, so cleanup does not close connections the caller still owns. No theme is set
      /// here, unlike the parameterless constructor.
      /// </summary>
      public tasignaimpuestogrupo( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the mode and the four key parameters in the AV fields and runs the request.
      /// standaloneNotModal later copies each non-empty AV value into its A* key field and locks
      /// that input, so a caller can fix part of the key.
      /// </summary>
      public void execute( String aP0_Gx_mode ,
                           String aP1_CveFteMT ,
                           String aP2_FamiliasId ,
                           String aP3_GruposId ,
                           int aP4_ImpuestosId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9FamiliasId = aP2_FamiliasId;
         this.AV10GruposId = aP3_GruposId;
         this.AV11ImpuestosId = aP4_ImpuestosId;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the object as non-static before the shared request pipeline in webExecute runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Stops further environment setup once an earlier step has set GxWebError; nothing else is
      /// initialised here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first URL parameter before any page logic runs. Ajax calls are
      /// answered here and return early; normal requests go on to set form metadata and the default
      /// focus.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The URL parameters are parsed only for a top-level request; an embedded instance
         // (non-empty sPrefix) gets its data from the host through componentprepare instead.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted for routing, while gxfirstwebparm_bkp keeps the raw
            // value so it can be restored on the ordinary (non-ajax-event) path below.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // Dynamic call: the next parameter is handed to dyncall only if IsValidAjaxCall
            // accepts the request; otherwise GxWebError is raised and nothing runs.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( )) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            // Dynamic component load: reads the component prefix and subfile prefix, then
            // prepares, starts and draws the component between ajax start/end markers.
            // componentprepare must come first because it builds sPrefix, which ajax_rspStartCmp
            // uses.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            // Ajax check of the group key: reads the three key parts in the fixed order CveFteMT,
            // FamiliasId, GruposId, echoes each to the client, and lets gxLoad_16 report whether
            // the group row exists.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
            {
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A24FamiliasId = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
               A25GruposId = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxLoad_16 ( A1CveFteMT, A24FamiliasId, A25GruposId) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            // Ajax check of the tax key: the tax id arrives as text and is parsed with "." as the
            // decimal separator, then truncated to int; gxLoad_17 replies with the tax fields.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
            {
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               // Example: a parameter of "12" gives 12, and the echoed value is Str(12, 6, 0)
               // left-trimmed, i.e. "12".
               A26ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxLoad_17 ( A1CveFteMT, A26ImpuestosId) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            // Ajax event: the request must pass the strict ajax validation, and the next parameter
            // becomes the working first parameter. Any other request is validated with the relaxed
            // check and gets back the undecrypted first parameter.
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
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Page metadata is added only for a top-level request, since an embedded component
            // does not own the page head.
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Asignación de impuesto a grupo", 0) ;
            // Clears any pending redirect, user-return flag and handled flag left on the shared
            // context before this request's events run.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
            // A top-level request that did not arrive as a dynamic component is answered with
            // status description "404" and GxWebError set, so this component is served only
            // through a host or the dyncomponent route.
            if ( nDynComponent == 0 )
            {
               /* Send web error message. */
               context.HttpContext.Response.StatusDescription = ((int)(404)).ToString();
               GxWebError = 1;
            }
         }
         // The data source key input gets focus by default; later steps move focus to the field
         // with an error or to the Enter button.
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Request entry point. Objects are created and initialised when initialized is 0, then
      /// routing in INITTRN runs and cleanup flushes output and closes cursors; rendering happens
      /// on the dyncomponent route, not here.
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
      /// Writes the whole form. Tables nest by callback: wb_table1 opens the data area, wb_table3
      /// the fieldset, wb_table4 the fields, then each "...e" method closes its table and calls the
      /// outer closer, ending with the button table wb_table2 and RenderHtmlCloseForm022.
      /// </summary>
      protected void Draw( )
      {
         // For an ajax request the HTML output is switched off, because only the ajax property and
         // attribute assignments are sent back.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect has been emitted; button, enabled and caption states
         // are settled first so the HTML reflects them.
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
            RenderHtmlOpenForm( ) ;
            // When embedded, a prefixed hidden field records the program page name for the client.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tasignaimpuestogrupo.aspx");
            }
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            // this_Class picks the message area style: "ErrorViewer" by default, "K2BWarning" in
            // delete mode (standaloneModal) and "K2BMessage" after a successful insert or update.
            ClassString = this_Class;
            StyleString = "";
            /* Message list small */ GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            wb_table1_7_022( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the data area section and continues with the action buttons; with wbgen false it
      /// only passes false up the chain, so no markup is written.
      /// </summary>
      protected void wb_table1_7_022e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_51_022( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Last step of the chain: closes the two outer sections and the form, which writes all
      /// hidden state fields.
      /// </summary>
      protected void wb_table2_51_022e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm022( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Renders the Confirm and Cancel buttons. Their event strings carry the prefix and the shape
      /// "E&lt;name&gt;.", which Process strips back to the name.
      /// </summary>
      protected void wb_table2_51_022( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Active Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // Confirm posts "EENTER." under the prefix; its caption and visibility come from
            // E11022, which takes the caption from k2bgetbuttoncaption for the current mode and
            // hides the button in display mode.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TAsignaImpuestoGrupo.htm");
            /* Active Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // Cancel posts "E'DOCANCEL'."; the quotes are escaped for the JavaScript string, and
            // Process matches the name "'DOCANCEL'" with the quotes kept.
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table2_51_022e( true) ;
         }
         else
         {
            wb_table2_51_022e( false) ;
         }
      }

      /// <summary>
      /// Outer data area table with empty marker rows "K2bdataareabegin" and "K2bdataareaend"
      /// around the section that holds the field groups.
      /// </summary>
      protected void wb_table1_7_022( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class='"+""+"'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            context.WriteHtmlText( "<div class=\"Section\">") ;
            wb_table3_12_022( true) ;
         }
         return  ;
      }

      protected void wb_table3_12_022e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class='"+""+"'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table1_7_022e( true) ;
         }
         else
         {
            wb_table1_7_022e( false) ;
         }
      }

      /// <summary>
      /// Full-width table holding the "Datos del impuesto" fieldset, inside which wb_table4 draws
      /// the inputs.
      /// </summary>
      protected void wb_table3_12_022( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Str(100, 10, 0) pads the number to ten characters and LTrim removes the padding,
            // giving " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td") ;
            context.WriteHtmlText( " style=\""+"text-align:"+context.GetCssProperty("Align", "left")+"\""+">") ;
            ClassString = "Group_TransactionTabular";
            StyleString = "";
            context.WriteHtmlText( "<fieldset id=\""+grpDatos_impuesto_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">Datos del impuesto</legend>") ;
            wb_table4_16_022( true) ;
         }
         return  ;
      }

      protected void wb_table4_16_022e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table3_12_022e( true) ;
         }
         else
         {
            wb_table3_12_022e( false) ;
         }
      }

      /// <summary>
      /// Draws the four key inputs, the tax lookup display and the prefix/rate row. Each value is
      /// also pushed with ajax_rsp_assign_attri before its control is written, so an ajax response
      /// carries the same values as the HTML.
      /// </summary>
      protected void wb_table4_16_022( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The "@!" picture and the onblur upper-casing keep the data source key in capitals;
            // the server also upper-cases the posted value in standaloneStartupServer, so both
            // sides agree. The input holds at most 10 characters.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfamiliasid_Internalname, "Familia", "", "", lblTextblockfamiliasid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtFamiliasId_Internalname, StringUtil.RTrim( A24FamiliasId), StringUtil.RTrim( context.localUtil.Format( A24FamiliasId, "XXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(26);\"", "", "", "", "", edtFamiliasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFamiliasId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockgruposid_Internalname, "Grupos", "", "", lblTextblockgruposid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtGruposId_Internalname, StringUtil.RTrim( A25GruposId), StringUtil.RTrim( context.localUtil.Format( A25GruposId, "XXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(31);\"", "", "", "", "", edtGruposId_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockimpuestosid_Internalname, "Impuesto", "", "", lblTextblockimpuestosid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The tax id is shown with picture "ZZZZZ9" and checked as an integer on blur; on
            // postback the server accepts only 0 to 999999, matching the six-digit width.
            GxWebStd.gx_single_line_edit( context, edtImpuestosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26ImpuestosId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A26ImpuestosId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(36);\"", "", "", "", "", edtImpuestosId_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TAsignaImpuestoGrupo.htm");
            ClassString = "Image";
            StyleString = "";
            // The prompt icon opens the tax picker through imgprompt_1_26_Link, which
            // standaloneNotModal sets; in display mode the link is empty.
            GxWebStd.gx_bitmap( context, imgprompt_1_26_Internalname, "prompt.gif", imgprompt_1_26_Link, "", "", "K2B3", imgprompt_1_26_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_TAsignaImpuestoGrupo.htm");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The description is an output of the tax lookup; its Enabled flag is only ever set to
            // 0 in this class, so it is never editable.
            GxWebStd.gx_single_line_edit( context, edtImpuestosDescripcion_Internalname, StringUtil.RTrim( A27ImpuestosDescripcion), StringUtil.RTrim( context.localUtil.Format( A27ImpuestosDescripcion, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", "", "", "", "", edtImpuestosDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockimpuestospefijos_Internalname, "Pefijos", "", "", lblTextblockimpuestospefijos_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtImpuestosPefijos_Internalname, StringUtil.RTrim( A28ImpuestosPefijos), StringUtil.RTrim( context.localUtil.Format( A28ImpuestosPefijos, "XXXXX")), "", "", "", "", "", edtImpuestosPefijos_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosPefijos_Enabled, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "left", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockimpuestostasa_Internalname, "Tasa de impuesto", "", "", lblTextblockimpuestostasa_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
            ClassString = "Attribute_Trn";
            StyleString = "";
            // When the rate input is enabled, the formatted text is left-trimmed; disabled, it
            // keeps the picture's padding. Example: 16 with "ZZZZ9.99" gives "   16.00" disabled
            // and "16.00" enabled.
            GxWebStd.gx_single_line_edit( context, edtImpuestosTasa_Internalname, StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")), ((edtImpuestosTasa_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A29ImpuestosTasa, "ZZZZ9.99")) : context.localUtil.Format( A29ImpuestosTasa, "ZZZZ9.99")), "", "", "", "", "", edtImpuestosTasa_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosTasa_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "right", "HLP_TAsignaImpuestoGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table4_16_022e( true) ;
         }
         else
         {
            wb_table4_16_022e( false) ;
         }
      }

      /// <summary>
      /// User-level entry used by WCStart; everything is delegated to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Runs the server-side start once per request (nDoneStart) when top-level or drawing, then
      /// settles button and input states before Process handles the posted event.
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
      /// Start phase: runs the start event E11022 with wbGlbDoneStart at 0, then marks start as
      /// done so later calls skip it. If E11022 raised no error, it either reads a postback for
      /// this component or loads the row on first display.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11022 */
         E11022 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         nDoneStart = 1;
         // On a first request nothing is read from the form; the key comes from the AV parameters
         // (standaloneNotModal) or from the URL in "viewer" mode.
         if ( AnyError == 0 )
         {
            /* Read saved values. */
            sXEvt = cgiGet( "_EventName");
            // A postback belongs to this instance when the page is top-level or the posted event
            // name contains this prefix, the component was not just created, and the method is
            // POST.
            if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A24FamiliasId = cgiGet( edtFamiliasId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
               A25GruposId = cgiGet( edtGruposId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
               // Range check for the posted tax id. Example: "1000000" is above 999999, so
               // GXM_badnum is added for IMPUESTOSID, AnyError and wbErr are set, focus moves to
               // that input and the id becomes 0; wbErr later blocks the user events in Process.
               if ( ( ( context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPUESTOSID");
                  AnyError = 1;
                  GX_FocusControl = edtImpuestosId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A26ImpuestosId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
               }
               else
               {
                  // The text is parsed with "." as the decimal and "," as the thousands separator,
                  // then truncated to int.
                  A26ImpuestosId = (int)(context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
               }
               A27ImpuestosDescripcion = cgiGet( edtImpuestosDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
               A28ImpuestosPefijos = cgiGet( edtImpuestosPefijos_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
               A29ImpuestosTasa = context.localUtil.CToN( cgiGet( edtImpuestosTasa_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
               /* Read saved values. */
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z24FamiliasId = cgiGet( sPrefix+"Z24FamiliasId");
               Z25GruposId = cgiGet( sPrefix+"Z25GruposId");
               Z26ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z26ImpuestosId"), ".", ","));
               // wcpO* values are the parameters of the previous request, which componentprepare
               // compares with the new ones.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9FamiliasId = cgiGet( sPrefix+"wcpOAV9FamiliasId");
               wcpOAV10GruposId = cgiGet( sPrefix+"wcpOAV10GruposId");
               wcpOAV11ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11ImpuestosId"), ".", ","));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               /* Read variables values. */
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9FamiliasId = cgiGet( sPrefix+"vFAMILIASID");
               AV10GruposId = cgiGet( sPrefix+"vGRUPOSID");
               AV11ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vIMPUESTOSID"), ".", ","));
               AV142Pgmname = cgiGet( sPrefix+"vPGMNAME");
               /* Read hidden variables. */
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // Recomputes prompt link, key overrides and locked inputs from the restored AV
               // parameters.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // "viewer" as the first URL parameter opens the row read-only: the four key parts
               // are read from the URL in key order and the row is fetched, then mode is forced
               // back to "DSP".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A24FamiliasId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
                  A25GruposId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
                  A26ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the client first receives "UPD" and then "DSP" again; the
                  // server value ends as "DSP".
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode2 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode2;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode but insert needs an existing row. If getByPrimaryKey finds none,
                  // GXM_noinsert is reported on CVEFTEMT; in delete mode the delete checks run up
                  // front and, if they pass, focus goes to the Enter button.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound2 == 1 )
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           /* Confirm record */
                           CONFIRM_020( ) ;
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
      /// Dispatches the posted event once (wbHandled). Each branch first runs the start phase for
      /// an embedded component that has not started, and skips the user event when a redirect or
      /// user return is pending or wbErr is set.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( )  && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbHandled == 0 )
            {
               // Top-level pages read the event from the form; an embedded instance has sEvt set
               // by componentprocess instead.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Parsing example: "EENTER." gives type "E" and "ENTER."; the trailing "."
                  // confirms a user event and is removed, leaving "ENTER". Names of other shapes
                  // fall through with no handler.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E11022 */
                                 E11022 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E12022 */
                                 E12022 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E13022 */
                                 E13022 ();
                              }
                           }
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Confirm does nothing in display mode even if posted, since no
                                 // insert, update or delete is allowed there.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // The event counts as handled even when no branch matched, so Process does not
                  // run it again.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when EndLevel022 committed (trnEnded 1): E12022 decides where to navigate, the
      /// flag is cleared, and mode-dependent setup is redone. In insert mode all fields are cleared
      /// so the form is ready for another new row.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            E12022 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll022( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// sMode2 holds the caller's mode saved by getByPrimaryKey or delete. For "DSP" or "DLT" all
      /// inputs are disabled, and in "DSP" the Confirm button is also hidden; then every input's
      /// Enabled flag and the button's visibility are sent to the client.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(sMode2, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode2, "DLT") == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes022( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosDescripcion_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosPefijos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosPefijos_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosTasa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosTasa_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      /// <summary>
      /// After a successful confirmation step, asks the user to confirm again: GXM_confdelete in
      /// delete mode, GXM_mustconfirm otherwise.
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
      /// Confirmation step: delete mode reloads the tax details; other modes run the foreign key
      /// checks and close their cursors. IsConfirmed becomes 1 only when no error was raised, which
      /// set_caption then reports.
      /// </summary>
      protected void CONFIRM_020( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls022( ) ;
            }
            else
            {
               CheckExtendedTable022( ) ;
               CloseExtendedTableCursors022( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption020( )
      {
      }

      /// <summary>
      /// Start event: maps the mode to an activity name, asks k2bisauthorizedactivityname whether
      /// the user may perform it, and redirects to the not-authorized page if not. It then sets the
      /// Confirm caption for the mode and shows both buttons except in display mode.
      /// </summary>
      protected void E11022( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV139StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139StandardActivityType", AV139StandardActivityType);
            AV140UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140UserActivityType", AV140UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV139StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139StandardActivityType", AV139StandardActivityType);
            AV140UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140UserActivityType", AV140UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV139StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139StandardActivityType", AV139StandardActivityType);
            AV140UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140UserActivityType", AV140UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV139StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139StandardActivityType", AV139StandardActivityType);
            AV140UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140UserActivityType", AV140UserActivityType);
         }
         new k2bisauthorizedactivityname(context ).execute(  "TAsignaImpuestoGrupo",  "TAsignaImpuestoGrupo",  AV139StandardActivityType,  AV140UserActivityType,  AV142Pgmname, out  AV141IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139StandardActivityType", AV139StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140UserActivityType", AV140UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV141IsAuthorized", StringUtil.BoolToStr( AV141IsAuthorized));
         if ( ! AV141IsAuthorized )
         {
            // Query example for update mode with no user activity and the default program name:
            // "TAsignaImpuestoGrupo,TAsignaImpuestoGrupo,Update,,TAsignaImpuestoGrupo", each part
            // URL-encoded. Setting wjLoc also makes Process skip the user events of this request.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TAsignaImpuestoGrupo")) + "," + UrlEncode(StringUtil.RTrim("TAsignaImpuestoGrupo")) + "," + UrlEncode(StringUtil.RTrim(AV139StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV140UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV142Pgmname)) ;
         }
         new k2bgetcontext(context ).execute( out  AV136Context) ;
         // GXt_char2 is a temporary for the out parameter of k2bgetbuttoncaption; its result
         // becomes both AV137BtnCaption and the Confirm caption.
         GXt_char2 = AV137BtnCaption;
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV137BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV137BtnCaption", AV137BtnCaption);
         bttEnter_Caption = AV137BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again only outside display mode, so display
         // mode ends with neither visible.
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
      /// After a commit, navigation is chosen only if the transaction context names this program
      /// (AV142Pgmname); the context's setting for the current mode is used. Delete also forces
      /// return mode "Stack", so a fallback return goes back through the stack instead of to the
      /// deleted row.
      /// </summary>
      protected void E12022( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV132TrnContext) ;
         if ( StringUtil.StrCmp(AV132TrnContext.gxTpr_Transactionname, AV142Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV134Navigation = AV132TrnContext.gxTpr_Afterinsert;
               /* Execute user subroutine: 'DO ACTION' */
               S112 ();
               // returnInSub signals that a subroutine ended the request early; the cursors used
               // by the lookups are closed before leaving.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  pr_default.close(2);
                  pr_default.close(3);
                  returnInSub = true;
                  return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV134Navigation = AV132TrnContext.gxTpr_Afterupdate;
               /* Execute user subroutine: 'DO ACTION' */
               S112 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  pr_default.close(2);
                  pr_default.close(3);
                  returnInSub = true;
                  return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV134Navigation = AV132TrnContext.gxTpr_Afterdelete;
               AV132TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132TrnContext", AV132TrnContext);
               /* Execute user subroutine: 'DO ACTION' */
               S112 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  pr_default.close(2);
                  pr_default.close(3);
                  returnInSub = true;
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Navigation after a transaction. Aftertrn 2 links to the entity manager with the key,
      /// refused for delete with a message; 3 links to the configured object; any other value falls
      /// back to the return logic in S122.
      /// </summary>
      protected void S112( )
      {
         /* 'DO ACTION' Routine */
         if ( AV134Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               AV135DinamicObjToLink = StringUtil.Lower( AV132TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute(  ref AV135DinamicObjToLink) ;
               // Link parameters, in order: next-task mode, the four key parts and next-task code.
               // Example: mode "UPD", key "A","F1","G1",12 and code "T" give "?UPD,A,F1,G1,12,T";
               // the int id becomes text through "" + A26ImpuestosId.
               context.wjLoc = formatLink(AV135DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV132TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode("" +A26ImpuestosId) + "," + UrlEncode(StringUtil.RTrim(AV132TrnContext.gxTpr_Entitymanagernexttaskcode)) ;
            }
         }
         else if ( AV134Navigation.gxTpr_Aftertrn == 3 )
         {
            // An empty navigation mode defaults to the current Gx_mode, and the change is sent to
            // the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134Navigation.gxTpr_Mode)) )
            {
               AV134Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134Navigation", AV134Navigation);
            }
            // The object name is lower-cased and may be replaced by k2bgetdynamicobjecttolink
            // through its ref parameter before the link is built.
            AV135DinamicObjToLink = StringUtil.Lower( AV134Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute(  ref AV135DinamicObjToLink) ;
            context.wjLoc = formatLink(AV135DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV134Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode("" +A26ImpuestosId) + "," + UrlEncode(StringUtil.RTrim(AV134Navigation.gxTpr_Extraparameter)) ;
         }
         else
         {
            S122 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               pr_default.close(2);
               pr_default.close(3);
               returnInSub = true;
               return;
            }
         }
      }

      /// <summary>
      /// Cancel: reads the transaction context fresh and returns through S122 without saving
      /// anything.
      /// </summary>
      protected void E13022( )
      {
         /* 'DoCancel' Routine */
         new k2bgettrncontext(context ).execute( out  AV132TrnContext) ;
         S122 ();
         if ( returnInSub )
         {
            pr_default.close(1);
            pr_default.close(2);
            pr_default.close(3);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Return logic. Return mode "Stack", or a context for another transaction, goes back through
      /// k2bstackgoback; "CallerObject" goes to the saved caller URL; any other mode ends with a
      /// plain user return, no parameters and no redirect, setting returnInSub.
      /// </summary>
      protected void S122( )
      {
         if ( ( StringUtil.StrCmp(AV132TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ! ( StringUtil.StrCmp(AV132TrnContext.gxTpr_Transactionname, AV142Pgmname) == 0 ) )
         {
            GXt_char2 = AV138Url;
            new k2bstackgoback(context ).execute( out  GXt_char2) ;
            AV138Url = GXt_char2;
         }
         else if ( StringUtil.StrCmp(AV132TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV138Url = AV132TrnContext.gxTpr_Callerurl;
         }
         else
         {
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            pr_default.close(1);
            pr_default.close(2);
            pr_default.close(3);
            returnInSub = true;
            return;
         }
         // Reached only by the first two branches; the third returned before building a URL.
         context.wjLoc = formatLink(AV138Url) ;
      }

      /// <summary>
      /// Snapshot of current values into the Z fields. Only the code -15 copies anything; Load022
      /// passes -15 after reading a row, while the calls with 15 and 0 fall through unchanged.
      /// </summary>
      protected void ZM022( short GX_JID )
      {
         if ( GX_JID == -15 )
         {
            Z1CveFteMT = A1CveFteMT;
            Z24FamiliasId = A24FamiliasId;
            Z25GruposId = A25GruposId;
            Z26ImpuestosId = A26ImpuestosId;
            Z27ImpuestosDescripcion = A27ImpuestosDescripcion;
            Z28ImpuestosPefijos = A28ImpuestosPefijos;
            Z29ImpuestosTasa = A29ImpuestosTasa;
         }
      }

      /// <summary>
      /// Mode-independent setup. Outside display mode the tax prompt reads CVEFTEMT as input and
      /// returns IMPUESTOSID as the last key part. Each AV parameter that is non-empty (non-zero
      /// for the tax id) replaces its key field and disables its input; empty ones leave it
      /// editable.
      /// </summary>
      protected void standaloneNotModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            imgprompt_1_26_Link = "javascript:gx.popup.openPrompt('"+"prompttimpuestos.aspx"+"',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'"+"},{Ctrl:gx.dom.el('"+sPrefix+"IMPUESTOSID'), id:'"+sPrefix+"IMPUESTOSID'"+",isOut:true,isKey:true,isLastKey:true"+"}"+"],null,'"+sPrefix+"', false,true);";
         }
         else
         {
            imgprompt_1_26_Link = "";
         }
         // Example: AV8CveFteMT "X" sets A1CveFteMT to "X" and locks the input; an all-space value
         // counts as empty after RTrim and leaves it editable.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            A1CveFteMT = AV8CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FamiliasId)) )
         {
            A24FamiliasId = AV9FamiliasId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FamiliasId)) )
         {
            edtFamiliasId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         }
         else
         {
            edtFamiliasId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FamiliasId)) )
         {
            edtFamiliasId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GruposId)) )
         {
            A25GruposId = AV10GruposId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GruposId)) )
         {
            edtGruposId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         }
         else
         {
            edtGruposId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GruposId)) )
         {
            edtGruposId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         }
         // For the tax id, 0 means no value was given: 5 forces A26ImpuestosId to 5 and disables
         // the input, 0 leaves the user's value.
         if ( ! (0==AV11ImpuestosId) )
         {
            A26ImpuestosId = AV11ImpuestosId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
         }
         if ( ! (0==AV11ImpuestosId) )
         {
            edtImpuestosId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
         }
         else
         {
            edtImpuestosId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
         }
         if ( ! (0==AV11ImpuestosId) )
         {
            edtImpuestosId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Mode-dependent setup: message style for delete, Confirm enabled except in display mode,
      /// and in insert mode a lookup that fills the tax description, prefixes and rate for the
      /// current CveFteMT and tax id.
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
         // Gx_BScreen is 0 here except when CheckExtendedTable022 calls, which sets it to 1 first,
         // so that path skips this lookup and runs its own status-checked one.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) ) )
         {
            AV142Pgmname = "TAsignaImpuestoGrupo";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
            /* Using cursor T00025 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId});
            A27ImpuestosDescripcion = T00025_A27ImpuestosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            A28ImpuestosPefijos = T00025_A28ImpuestosPefijos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A29ImpuestosTasa = T00025_A29ImpuestosTasa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Reads the full row by the four key parts. When found it sets RcdFound2, copies the tax
      /// fields and snapshots everything into Z; when not found RcdFound2 is left as it was. Either
      /// way the program name is reset afterwards.
      /// </summary>
      protected void Load022( )
      {
         /* Using cursor T00026 */
         pr_default.execute(4, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound2 = 1;
            A27ImpuestosDescripcion = T00026_A27ImpuestosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            A28ImpuestosPefijos = T00026_A28ImpuestosPefijos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A29ImpuestosTasa = T00026_A29ImpuestosTasa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
            ZM022( -15) ;
         }
         pr_default.close(4);
         OnLoadActions022( ) ;
      }

      protected void OnLoadActions022( )
      {
         AV142Pgmname = "TAsignaImpuestoGrupo";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
      }

      /// <summary>
      /// Foreign key checks before a write: the group (CveFteMT, FamiliasId, GruposId) and the tax
      /// (CveFteMT, ImpuestosId) must both exist. Failures are reported against CVEFTEMT with
      /// "ForeignKeyNotFound", and the tax fields are copied only when both AnyError1 and
      /// AnyError26 are 0.
      /// </summary>
      protected void CheckExtendedTable022( )
      {
         // Setting Gx_BScreen before standaloneModal keeps the insert-mode lookup there from
         // running.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV142Pgmname = "TAsignaImpuestoGrupo";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         /* Using cursor T00024 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         /* Using cursor T00025 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            AnyError1 = 1;
            AnyError26 = 1;
            GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // Tax details come from the status-checked read above, not from the earlier
         // standaloneModal lookup.
         if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
         {
            A27ImpuestosDescripcion = T00025_A27ImpuestosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            A28ImpuestosPefijos = T00025_A28ImpuestosPefijos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A29ImpuestosTasa = T00025_A29ImpuestosTasa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
         }
         pr_default.close(3);
      }

      protected void CloseExtendedTableCursors022( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Ajax group check. The response is a JavaScript array literal: "new Array( new Array())"
      /// when the group exists, "new Array( new Array(),101)" when the cursor returned 101, the
      /// status this code treats as no row.
      /// </summary>
      protected void gxLoad_16( string A1CveFteMT ,
                                string A24FamiliasId ,
                                string A25GruposId )
      {
         /* Using cursor T00027 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(5) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(5);
      }

      /// <summary>
      /// Ajax tax check. Example with description "IVA", prefixes "P" and rate 16 found: new Array(
      /// new Array("IVA","P","16.00")); a missing tax adds ",101" after the inner array. Values are
      /// escaped with EncodeJSConstant.
      /// </summary>
      protected void gxLoad_17( string A1CveFteMT ,
                                int A26ImpuestosId )
      {
         /* Using cursor T00028 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A26ImpuestosId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            AnyError1 = 1;
            AnyError26 = 1;
            GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
         {
            A27ImpuestosDescripcion = T00028_A27ImpuestosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            A28ImpuestosPefijos = T00028_A28ImpuestosPefijos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A29ImpuestosTasa = T00028_A29ImpuestosTasa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A27ImpuestosDescripcion))+"\",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A28ImpuestosPefijos))+"\",");
         // NToC(rate, 8, 2) with "." as separator and LTrim: 16 becomes "16.00".
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Existence check only: RcdFound2 is 1 when a row with the full key exists and 0 otherwise;
      /// no fields are copied.
      /// </summary>
      protected void GetKey022( )
      {
         /* Using cursor T00029 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound2 = 1;
         }
         else
         {
            RcdFound2 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the row by key. When found, the key is copied back from the database and into Z, and
      /// the remaining fields are read by Load022 while the mode is temporarily "DSP". When not
      /// found, non-key fields are cleared and display-mode setup runs. Either way sMode2 ends as
      /// the caller's mode, which disable_std_buttons reads.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00023 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM022( 15) ;
            RcdFound2 = 1;
            A1CveFteMT = T00023_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A24FamiliasId = T00023_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T00023_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            A26ImpuestosId = T00023_A26ImpuestosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
            Z1CveFteMT = A1CveFteMT;
            Z24FamiliasId = A24FamiliasId;
            Z25GruposId = A25GruposId;
            Z26ImpuestosId = A26ImpuestosId;
            sMode2 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load022( ) ;
            Gx_mode = sMode2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound2 = 0;
            InitializeNonKey022( ) ;
            sMode2 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey022 and then getByPrimaryKey; both set RcdFound2 and the second result is the
      /// one left.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey022( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Steps to the next row in key order. The cursor is read past rows whose key (CveFteMT,
      /// FamiliasId, GruposId, ImpuestosId) compares lower field by field; the first strictly
      /// greater row becomes current. Example: from ("A","F1","G1",5), row ("A","F1","G1",3) is
      /// skipped and ("A","F1","G2",1) is taken because "G2" &gt; "G1".
      /// </summary>
      protected void move_next( )
      {
         RcdFound2 = 0;
         /* Using cursor T000210 */
         pr_default.execute(8, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) < 0 ) || ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000210_A25GruposId[0], A25GruposId) < 0 ) || ( StringUtil.StrCmp(T000210_A25GruposId[0], A25GruposId) == 0 ) && ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000210_A26ImpuestosId[0] < A26ImpuestosId ) ) )
            {
               pr_default.readNext(8);
            }
            // An equal key is neither lower nor greater, so it stops the loop but does not become
            // current, leaving RcdFound2 at 0.
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) > 0 ) || ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000210_A25GruposId[0], A25GruposId) > 0 ) || ( StringUtil.StrCmp(T000210_A25GruposId[0], A25GruposId) == 0 ) && ( StringUtil.StrCmp(T000210_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000210_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000210_A26ImpuestosId[0] > A26ImpuestosId ) ) )
            {
               A1CveFteMT = T000210_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A24FamiliasId = T000210_A24FamiliasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
               A25GruposId = T000210_A25GruposId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
               A26ImpuestosId = T000210_A26ImpuestosId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
               RcdFound2 = 1;
            }
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Mirror of move_next: rows with a greater key are skipped and the first strictly lower row
      /// becomes current. Example: from ("A","F1","G1",5), ("A","F1","G1",7) is skipped and
      /// ("A","F1","G1",2) is taken.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound2 = 0;
         /* Using cursor T000211 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) > 0 ) || ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000211_A25GruposId[0], A25GruposId) > 0 ) || ( StringUtil.StrCmp(T000211_A25GruposId[0], A25GruposId) == 0 ) && ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000211_A26ImpuestosId[0] > A26ImpuestosId ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) < 0 ) || ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000211_A25GruposId[0], A25GruposId) < 0 ) || ( StringUtil.StrCmp(T000211_A25GruposId[0], A25GruposId) == 0 ) && ( StringUtil.StrCmp(T000211_A24FamiliasId[0], A24FamiliasId) == 0 ) && ( StringUtil.StrCmp(T000211_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000211_A26ImpuestosId[0] < A26ImpuestosId ) ) )
            {
               A1CveFteMT = T000211_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A24FamiliasId = T000211_A24FamiliasId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
               A25GruposId = T000211_A25GruposId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
               A26ImpuestosId = T000211_A26ImpuestosId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
               RcdFound2 = 1;
            }
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Chooses the write for Confirm. Existing key: insert mode reports a duplicate, an edited
      /// key is restored from Z with GXM_getbeforeupd, delete mode deletes, anything else updates.
      /// Missing key: an edited key or insert mode inserts, while update mode reports
      /// GXM_recdeleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey022( ) ;
         if ( RcdFound2 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A24FamiliasId, Z24FamiliasId) != 0 ) || ( StringUtil.StrCmp(A25GruposId, Z25GruposId) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
            {
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A24FamiliasId = Z24FamiliasId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
               A25GruposId = Z25GruposId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
               A26ImpuestosId = Z26ImpuestosId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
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
                  Update022( ) ;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         else
         {
            // Example: insert of ("X","F","G",3) not yet stored, with Z still empty, differs from
            // Z, so Insert022 runs; on failure focus is cleared so the error message's field keeps
            // it.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A24FamiliasId, Z24FamiliasId) != 0 ) || ( StringUtil.StrCmp(A25GruposId, Z25GruposId) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
            {
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert022( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  GX_FocusControl = edtCveFteMT_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert022( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // For delete, AfterTrn already ran above and cleared trnEnded, so this call does nothing;
         // for insert and update it handles the post-commit navigation.
         AfterTrn( ) ;
         // A top-level update or delete that succeeded ends with a user return.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Delete entry that refuses when the key was edited after loading: the loaded key is
      /// restored and GXM_getbeforedlt is reported; otherwise it deletes and runs AfterTrn.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A24FamiliasId, Z24FamiliasId) != 0 ) || ( StringUtil.StrCmp(A25GruposId, Z25GruposId) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A24FamiliasId = Z24FamiliasId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = Z25GruposId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            A26ImpuestosId = Z26ImpuestosId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Concurrency check for update and delete: cursor 10 re-reads the row by key. Status 103
      /// reports the record as locked, 101 as changed or gone; either sets AnyError. The cursor
      /// stays open until EndLevel022 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency022( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000212 */
            pr_default.execute(10, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            if ( (pr_default.getStatus(10) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEAsignaImpuestoGrupo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEAsignaImpuestoGrupo"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert pipeline, each step gated on AnyError: validation hook, foreign key checks,
      /// snapshot call, concurrency check (skipped in insert mode), confirm and before-insert
      /// hooks, then the write. If the concurrency check fails the row is reloaded. EndLevel022
      /// commits or rolls back, and lookup cursors are closed on every path.
      /// </summary>
      protected void Insert022( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable022( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM022( 0) ;
            CheckOptimisticConcurrency022( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm022( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert022( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000213 */
                     pr_default.execute(11, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
                     pr_default.close(11);
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(11) == 1) )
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
                           ResetCaption020( ) ;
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
            else
            {
               Load022( ) ;
            }
            EndLevel022( ) ;
         }
         CloseExtendedTableCursors022( ) ;
      }

      /// <summary>
      /// Update pipeline mirroring Insert022. DeferredUpdate022 is empty, so beyond the checks and
      /// the commit no data statement runs; every stored column is part of the key, which btn_enter
      /// forbids changing.
      /// </summary>
      protected void Update022( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable022( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency022( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm022( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate022( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Update record */
                     DeferredUpdate022( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
            EndLevel022( ) ;
         }
         CloseExtendedTableCursors022( ) ;
      }

      protected void DeferredUpdate022( )
      {
      }

      /// <summary>
      /// Delete pipeline: validation hook, concurrency check, reload of the tax details, hooks,
      /// then the delete by full key. EndLevel022 always runs with Gx_mode temporarily "DLT", and
      /// the caller's mode is restored afterwards through sMode2.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency022( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls022( ) ;
            AfterConfirm022( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete022( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Delete record */
                  pr_default.execute(12, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
                  pr_default.close(12);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
         sMode2 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel022( ) ;
         Gx_mode = sMode2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Re-reads the tax description, prefixes and rate for the row being deleted so the
      /// confirmation screen shows them; the first buffered row is copied without a status check.
      /// </summary>
      protected void OnDeleteControls022( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV142Pgmname = "TAsignaImpuestoGrupo";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
            /* Using cursor T000215 */
            pr_default.execute(13, new Object[] {A1CveFteMT, A26ImpuestosId});
            A27ImpuestosDescripcion = T000215_A27ImpuestosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
            A28ImpuestosPefijos = T000215_A28ImpuestosPefijos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A29ImpuestosTasa = T000215_A29ImpuestosTasa[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Ends a transaction. The concurrency cursor is closed outside insert mode; with no error
      /// the data stores are committed and trnEnded is set for AfterTrn, otherwise everything is
      /// rolled back. Errors also cancel any redirect and user return so the page stays to show the
      /// messages.
      /// </summary>
      protected void EndLevel022( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete022( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(9);
            pr_default.close(8);
            pr_default.close(13);
            context.CommitDataStores( "TAsignaImpuestoGrupo");
            if ( AnyError == 0 )
            {
               ConfirmValues020( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(9);
            pr_default.close(8);
            pr_default.close(13);
            context.RollbackDataStores( "TAsignaImpuestoGrupo");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens a scan over every row (cursor 14, no parameters) and copies the first key into the
      /// A* fields; RcdFound2 tells whether a row was there.
      /// </summary>
      protected void ScanStart022( )
      {
         /* Using cursor T000216 */
         pr_default.execute(14);
         RcdFound2 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound2 = 1;
            A1CveFteMT = T000216_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A24FamiliasId = T000216_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T000216_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            A26ImpuestosId = T000216_A26ImpuestosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
         }
      }

      /// <summary>
      /// Advances the scan opened by ScanStart022 and copies the next key; RcdFound2 becomes 0 at
      /// the end.
      /// </summary>
      protected void ScanNext022( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound2 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound2 = 1;
            A1CveFteMT = T000216_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A24FamiliasId = T000216_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T000216_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            A26ImpuestosId = T000216_A26ImpuestosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
         }
      }

      protected void ScanEnd022( )
      {
      }

      /// <summary>
      /// Empty rule hooks, run at fixed points: BeforeValidate first, AfterConfirm after the
      /// concurrency check, BeforeInsert/BeforeUpdate/BeforeDelete just before the write,
      /// BeforeComplete before the commit. Code added to them takes effect through AnyError, which
      /// every later step checks.
      /// </summary>
      protected void AfterConfirm022( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert022( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate022( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete022( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete022( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate022( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables every input and sends each flag to the client; disable_std_buttons calls it for
      /// display and delete modes.
      /// </summary>
      protected void DisableAttributes022( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtFamiliasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         edtGruposId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         edtImpuestosId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
         edtImpuestosDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosDescripcion_Enabled), 5, 0)));
         edtImpuestosPefijos_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosPefijos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosPefijos_Enabled), 5, 0)));
         edtImpuestosTasa_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosTasa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosTasa_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues020( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head, script includes and the opening form tag. The form posts back to
      /// this page with mode and the four AV parameters in order, e.g.
      /// "tasignaimpuestogrupo.aspx?UPD,X,F,G,3", so a postback rebuilds the same parameters.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Asignación de impuesto a grupo") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get their own script set; other clients get the two general scripts.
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
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body starts fully transparent.
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tasignaimpuestogrupo.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV9FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(AV10GruposId)) + "," + UrlEncode("" +AV11ImpuestosId) +"\" class=\"Form\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the hidden fields that carry state to the next POST: the Z key snapshot, previous
      /// parameters, confirm flags, mode, AV parameters and program name. standaloneStartupServer
      /// reads them back under the same prefixed names, so names here and there must stay in step.
      /// </summary>
      protected void RenderHtmlCloseForm022( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z24FamiliasId", StringUtil.RTrim( Z24FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z25GruposId", StringUtil.RTrim( Z25GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z26ImpuestosId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26ImpuestosId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9FamiliasId", StringUtil.RTrim( wcpOAV9FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10GruposId", StringUtil.RTrim( wcpOAV10GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11ImpuestosId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV11ImpuestosId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFAMILIASID", StringUtil.RTrim( AV9FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGRUPOSID", StringUtil.RTrim( AV10GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vIMPUESTOSID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ImpuestosId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV142Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         // An embedded instance loaded through ajax registers its own client script here, since
         // the page head was already sent.
         if ( ( StringUtil.Len(sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("tasignaimpuestogrupo.js", "?16253445");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level page writes the ajax key, component list, server commands and state,
         // then closes the form and document.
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
      /// Clears the fields filled from the tax lookup, leaving the key untouched.
      /// </summary>
      protected void InitializeNonKey022( )
      {
         A27ImpuestosDescripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
         A28ImpuestosPefijos = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
         A29ImpuestosTasa = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
      }

      /// <summary>
      /// Clears the key and the lookup fields; AfterTrn uses it after an insert so the form is
      /// empty for the next row.
      /// </summary>
      protected void InitAll022( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A24FamiliasId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
         A25GruposId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
         A26ImpuestosId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
         InitializeNonKey022( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Records which host controls supply the five parameters, in order mode, CveFteMT,
      /// FamiliasId, GruposId, ImpuestosId; nothing is bound when IsUrlCreated is true.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlGx_mode = (String)((String)getParm(obj,0));
         sCtrlAV8CveFteMT = (String)((String)getParm(obj,1));
         sCtrlAV9FamiliasId = (String)((String)getParm(obj,2));
         sCtrlAV10GruposId = (String)((String)getParm(obj,3));
         sCtrlAV11ImpuestosId = (String)((String)getParm(obj,4));
      }

      /// <summary>
      /// Rebuilds the full prefix from parent and subfile prefixes and reloads the parameters from
      /// the posted hidden fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Host entry: obj[0] and obj[1] are the component and subfile prefixes, obj[2] to obj[6] the
      /// mode and four key parameters. On a postback before the global start phase the parameters
      /// come from hidden fields instead. If they differ from the previous request's values, the
      /// component is marked just created so it starts over.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (String)((String)getParm(obj,0));
         sSFPrefix = (String)((String)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "tasignaimpuestogrupo");
         // Full INITENV/INITTRN only on the first preparation outside a dynamic load; otherwise
         // just the prefixed control names are rebuilt.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (String)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV8CveFteMT = (String)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            AV9FamiliasId = (String)getParm(obj,4);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FamiliasId", AV9FamiliasId);
            AV10GruposId = (String)getParm(obj,5);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10GruposId", AV10GruposId);
            // Convert.ToInt32 accepts an int or numeric text here; a null parameter gives 0, which
            // standaloneNotModal treats as no tax id given.
            AV11ImpuestosId = (int)(Convert.ToInt32(getParm(obj,6)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11ImpuestosId), 6, 0)));
         }
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
         wcpOAV9FamiliasId = cgiGet( sPrefix+"wcpOAV9FamiliasId");
         wcpOAV10GruposId = cgiGet( sPrefix+"wcpOAV10GruposId");
         wcpOAV11ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11ImpuestosId"), ".", ","));
         // Example: previous mode "UPD" and new mode "DSP" differ, so setjustcreated runs and the
         // GetJustCreated checks treat this request as a first load instead of reading posted
         // field values.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( StringUtil.StrCmp(AV9FamiliasId, wcpOAV9FamiliasId) != 0 ) || ( StringUtil.StrCmp(AV10GruposId, wcpOAV10GruposId) != 0 ) || ( AV11ImpuestosId != wcpOAV11ImpuestosId ) ) )
         {
            setjustcreated();
         }
         wcpOGx_mode = Gx_mode;
         wcpOAV8CveFteMT = AV8CveFteMT;
         wcpOAV9FamiliasId = AV9FamiliasId;
         wcpOAV10GruposId = AV10GruposId;
         wcpOAV11ImpuestosId = AV11ImpuestosId;
      }

      /// <summary>
      /// For each parameter, a "_CTRL" hidden field naming another control means the value is read
      /// from that control; otherwise it comes from the "_PARM" hidden field that WCParametersSet
      /// wrote. Order: mode, CveFteMT, FamiliasId, GruposId, ImpuestosId.
      /// </summary>
      protected void WCParametersGet( )
      {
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
         sCtrlAV9FamiliasId = cgiGet( sPrefix+"AV9FamiliasId_CTRL");
         if ( StringUtil.Len( sCtrlAV9FamiliasId) > 0 )
         {
            AV9FamiliasId = cgiGet( sCtrlAV9FamiliasId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FamiliasId", AV9FamiliasId);
         }
         else
         {
            AV9FamiliasId = cgiGet( sPrefix+"AV9FamiliasId_PARM");
         }
         sCtrlAV10GruposId = cgiGet( sPrefix+"AV10GruposId_CTRL");
         if ( StringUtil.Len( sCtrlAV10GruposId) > 0 )
         {
            AV10GruposId = cgiGet( sCtrlAV10GruposId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10GruposId", AV10GruposId);
         }
         else
         {
            AV10GruposId = cgiGet( sPrefix+"AV10GruposId_PARM");
         }
         sCtrlAV11ImpuestosId = cgiGet( sPrefix+"AV11ImpuestosId_CTRL");
         if ( StringUtil.Len( sCtrlAV11ImpuestosId) > 0 )
         {
            AV11ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV11ImpuestosId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11ImpuestosId), 6, 0)));
         }
         else
         {
            AV11ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV11ImpuestosId_PARM"), ".", ","));
         }
      }

      /// <summary>
      /// Handles an event the host forwards to this instance. Messages are collected in a local
      /// list so they stay with this component, the event comes from sCompEvt, and the host's list
      /// is restored after SaveComponentMsgList.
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
         // nDraw 0 keeps standaloneStartup from starting this embedded instance; Process starts it
         // on demand through the nDoneStart checks.
         nDraw = 0;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         Process( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component once; repeated calls after the start phase do nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 lets standaloneStartup run the start phase for an embedded instance; messages are
      /// gathered in the local list as in componentprocess.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter's value as "_PARM" and, only when a control was bound, its control
      /// name as "_CTRL", for WCParametersGet on the next request.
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
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9FamiliasId_PARM", StringUtil.RTrim( AV9FamiliasId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9FamiliasId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9FamiliasId_CTRL", StringUtil.RTrim( sCtrlAV9FamiliasId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV10GruposId_PARM", StringUtil.RTrim( AV10GruposId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV10GruposId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV10GruposId_CTRL", StringUtil.RTrim( sCtrlAV10GruposId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV11ImpuestosId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ImpuestosId), 6, 0, ".", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV11ImpuestosId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV11ImpuestosId_CTRL", StringUtil.RTrim( sCtrlAV11ImpuestosId));
         }
      }

      /// <summary>
      /// Starts the component if needed, writes the parameter fields, renders the form and cleans
      /// up, with messages kept in the local list.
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
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable by control name. Example: "&amp;GruposId" loses its "&amp;" and
      /// is read as sPrefix + "vGRUPOSID", the hidden field written by RenderHtmlCloseForm022.
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrl ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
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
      /// Adds the theme stylesheet and every script source listed on the form; Jscriptsrc is walked
      /// from index 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?16253452");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tasignaimpuestogrupo.js", "?16253452");
      }

      /// <summary>
      /// Every control id carries sPrefix, so several instances of this component on one page get
      /// distinct ids and posted names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         lblTextblockfamiliasid_Internalname = sPrefix+"TEXTBLOCKFAMILIASID";
         edtFamiliasId_Internalname = sPrefix+"FAMILIASID";
         lblTextblockgruposid_Internalname = sPrefix+"TEXTBLOCKGRUPOSID";
         edtGruposId_Internalname = sPrefix+"GRUPOSID";
         lblTextblockimpuestosid_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSID";
         edtImpuestosId_Internalname = sPrefix+"IMPUESTOSID";
         edtImpuestosDescripcion_Internalname = sPrefix+"IMPUESTOSDESCRIPCION";
         lblTextblockimpuestospefijos_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSPEFIJOS";
         edtImpuestosPefijos_Internalname = sPrefix+"IMPUESTOSPEFIJOS";
         lblTextblockimpuestostasa_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSTASA";
         edtImpuestosTasa_Internalname = sPrefix+"IMPUESTOSTASA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpDatos_impuesto_Internalname = sPrefix+"DATOS_IMPUESTO";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
         imgprompt_1_26_Internalname = sPrefix+"PROMPT_1_26";
      }

      /// <summary>
      /// Defaults for a new request: key inputs editable, lookup outputs disabled, prompt visible,
      /// both buttons visible with Confirm as the caption, and the default message style.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtImpuestosTasa_Jsonclick = "";
         edtImpuestosTasa_Enabled = 0;
         edtImpuestosPefijos_Jsonclick = "";
         edtImpuestosPefijos_Enabled = 0;
         edtImpuestosDescripcion_Jsonclick = "";
         edtImpuestosDescripcion_Enabled = 0;
         imgprompt_1_26_Visible = 1;
         imgprompt_1_26_Link = "";
         edtImpuestosId_Jsonclick = "";
         edtImpuestosId_Enabled = 1;
         edtGruposId_Jsonclick = "";
         edtGruposId_Enabled = 1;
         edtFamiliasId_Jsonclick = "";
         edtFamiliasId_Enabled = 1;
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
         /* End function dynload_actions */
      }

      /// <summary>
      /// Ajax validation of the group key. The three parts are checked against the group cursor;
      /// the reply is a JSON array holding only the message list, which carries "No existe
      /// 'Grupo'." when the group is missing.
      /// </summary>
      public void Valid_Gruposid( String GX_Parm1 ,
                                  String GX_Parm2 ,
                                  String GX_Parm3 )
      {
         A1CveFteMT = GX_Parm1;
         A24FamiliasId = GX_Parm2;
         A25GruposId = GX_Parm3;
         /* Using cursor T000217 */
         pr_default.execute(15, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         if ( (pr_default.getStatus(15) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         pr_default.close(15);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         this.wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Ajax validation of the tax key: looks up description, prefixes and rate for CveFteMT and
      /// the tax id. On any error the three outputs are blanked; the JSON reply lists description,
      /// prefixes, rate (e.g. 16 as "16.00") and the message list, in that order.
      /// </summary>
      public void Valid_Impuestosid( String GX_Parm1 ,
                                     int GX_Parm2 ,
                                     String GX_Parm3 ,
                                     String GX_Parm4 ,
                                     decimal GX_Parm5 )
      {
         A1CveFteMT = GX_Parm1;
         A26ImpuestosId = GX_Parm2;
         A27ImpuestosDescripcion = GX_Parm3;
         A28ImpuestosPefijos = GX_Parm4;
         A29ImpuestosTasa = GX_Parm5;
         /* Using cursor T000215 */
         pr_default.execute(13, new Object[] {A1CveFteMT, A26ImpuestosId});
         if ( (pr_default.getStatus(13) == 101) )
         {
            AnyError1 = 1;
            AnyError26 = 1;
            GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
         {
            A27ImpuestosDescripcion = T000215_A27ImpuestosDescripcion[0];
            A28ImpuestosPefijos = T000215_A28ImpuestosPefijos[0];
            A29ImpuestosTasa = T000215_A29ImpuestosTasa[0];
         }
         pr_default.close(13);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A27ImpuestosDescripcion = "";
            A28ImpuestosPefijos = "";
            A29ImpuestosTasa = 0;
         }
         isValidOutput.Add(StringUtil.RTrim( A27ImpuestosDescripcion));
         isValidOutput.Add(StringUtil.RTrim( A28ImpuestosPefijos));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         this.wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Flushes output and closes the lookup and scan cursors; connections are closed only when
      /// this object owns its context (IsMain).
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
         pr_default.close(14);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(15);
         pr_default.close(13);
      }

      /// <summary>
      /// Sets every field to its empty default and wires the cursors. Each cursor is a one-row
      /// buffer set registered with pr_default in the order of its index, so execute(3) fills the
      /// T00025 arrays and execute(13) the T000215 ones.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV8CveFteMT = "";
         wcpOAV9FamiliasId = "";
         wcpOAV10GruposId = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1CveFteMT = "";
         A24FamiliasId = "";
         A25GruposId = "";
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
         lblTextblockfamiliasid_Jsonclick = "";
         lblTextblockgruposid_Jsonclick = "";
         lblTextblockimpuestosid_Jsonclick = "";
         A27ImpuestosDescripcion = "";
         lblTextblockimpuestospefijos_Jsonclick = "";
         A28ImpuestosPefijos = "";
         lblTextblockimpuestostasa_Jsonclick = "";
         Z1CveFteMT = "";
         Z24FamiliasId = "";
         Z25GruposId = "";
         AV142Pgmname = "";
         sMode2 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV139StandardActivityType = "";
         AV140UserActivityType = "";
         AV136Context = new SdtK2BContext(context);
         AV137BtnCaption = "";
         AV132TrnContext = new SdtK2BTrnContext(context);
         AV134Navigation = new SdtK2BTrnNavigation(context);
         AV135DinamicObjToLink = "";
         AV138Url = "";
         Z27ImpuestosDescripcion = "";
         Z28ImpuestosPefijos = "";
         // Single-element arrays hold the current row of each cursor; code always reads index 0.
         T00025_A27ImpuestosDescripcion = new String[] {""} ;
         T00025_A28ImpuestosPefijos = new String[] {""} ;
         T00025_A29ImpuestosTasa = new decimal[1] ;
         T00026_A27ImpuestosDescripcion = new String[] {""} ;
         T00026_A28ImpuestosPefijos = new String[] {""} ;
         T00026_A29ImpuestosTasa = new decimal[1] ;
         T00026_A1CveFteMT = new String[] {""} ;
         T00026_A24FamiliasId = new String[] {""} ;
         T00026_A25GruposId = new String[] {""} ;
         T00026_A26ImpuestosId = new int[1] ;
         T00024_A1CveFteMT = new String[] {""} ;
         T00027_A1CveFteMT = new String[] {""} ;
         T00028_A27ImpuestosDescripcion = new String[] {""} ;
         T00028_A28ImpuestosPefijos = new String[] {""} ;
         T00028_A29ImpuestosTasa = new decimal[1] ;
         T00029_A1CveFteMT = new String[] {""} ;
         T00029_A24FamiliasId = new String[] {""} ;
         T00029_A25GruposId = new String[] {""} ;
         T00029_A26ImpuestosId = new int[1] ;
         T00023_A1CveFteMT = new String[] {""} ;
         T00023_A24FamiliasId = new String[] {""} ;
         T00023_A25GruposId = new String[] {""} ;
         T00023_A26ImpuestosId = new int[1] ;
         T000210_A1CveFteMT = new String[] {""} ;
         T000210_A24FamiliasId = new String[] {""} ;
         T000210_A25GruposId = new String[] {""} ;
         T000210_A26ImpuestosId = new int[1] ;
         T000211_A1CveFteMT = new String[] {""} ;
         T000211_A24FamiliasId = new String[] {""} ;
         T000211_A25GruposId = new String[] {""} ;
         T000211_A26ImpuestosId = new int[1] ;
         T000212_A1CveFteMT = new String[] {""} ;
         T000212_A24FamiliasId = new String[] {""} ;
         T000212_A25GruposId = new String[] {""} ;
         T000212_A26ImpuestosId = new int[1] ;
         T000215_A27ImpuestosDescripcion = new String[] {""} ;
         T000215_A28ImpuestosPefijos = new String[] {""} ;
         T000215_A29ImpuestosTasa = new decimal[1] ;
         T000216_A1CveFteMT = new String[] {""} ;
         T000216_A24FamiliasId = new String[] {""} ;
         T000216_A25GruposId = new String[] {""} ;
         T000216_A26ImpuestosId = new int[1] ;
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
         sCtrlAV9FamiliasId = "";
         sCtrlAV10GruposId = "";
         sCtrlAV11ImpuestosId = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXt_char20 = "";
         GXt_char21 = "";
         T000217_A1CveFteMT = new String[] {""} ;
         isValidOutput = new GxUnknownObjectCollection();
         // Indexes 11 and 12 have no buffers because they are the insert and delete statements,
         // which return no rows.
         pr_default = new DataStoreProvider(context, new tasignaimpuestogrupo__default(),
            new Object[][] {
                new Object[] {
               T00022_A1CveFteMT, T00022_A24FamiliasId, T00022_A25GruposId, T00022_A26ImpuestosId
               }
               , new Object[] {
               T00023_A1CveFteMT, T00023_A24FamiliasId, T00023_A25GruposId, T00023_A26ImpuestosId
               }
               , new Object[] {
               T00024_A1CveFteMT
               }
               , new Object[] {
               T00025_A27ImpuestosDescripcion, T00025_A28ImpuestosPefijos, T00025_A29ImpuestosTasa
               }
               , new Object[] {
               T00026_A27ImpuestosDescripcion, T00026_A28ImpuestosPefijos, T00026_A29ImpuestosTasa, T00026_A1CveFteMT, T00026_A24FamiliasId, T00026_A25GruposId, T00026_A26ImpuestosId
               }
               , new Object[] {
               T00027_A1CveFteMT
               }
               , new Object[] {
               T00028_A27ImpuestosDescripcion, T00028_A28ImpuestosPefijos, T00028_A29ImpuestosTasa
               }
               , new Object[] {
               T00029_A1CveFteMT, T00029_A24FamiliasId, T00029_A25GruposId, T00029_A26ImpuestosId
               }
               , new Object[] {
               T000210_A1CveFteMT, T000210_A24FamiliasId, T000210_A25GruposId, T000210_A26ImpuestosId
               }
               , new Object[] {
               T000211_A1CveFteMT, T000211_A24FamiliasId, T000211_A25GruposId, T000211_A26ImpuestosId
               }
               , new Object[] {
               T000212_A1CveFteMT, T000212_A24FamiliasId, T000212_A25GruposId, T000212_A26ImpuestosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000215_A27ImpuestosDescripcion, T000215_A28ImpuestosPefijos, T000215_A29ImpuestosTasa
               }
               , new Object[] {
               T000216_A1CveFteMT, T000216_A24FamiliasId, T000216_A25GruposId, T000216_A26ImpuestosId
               }
               , new Object[] {
               T000217_A1CveFteMT
               }
            }
         );
         // The program name is set after the buffers; a postback overwrites it with the posted
         // vPGMNAME value.
         AV142Pgmname = "TAsignaImpuestoGrupo";
      }

      /// <summary>
      /// Non-zero once routing or validation fails; INITENV then returns early and the failed route
      /// returns before its work.
      /// </summary>
      private short GxWebError ;
      private short nDynComponent ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error gate for the whole request: each pipeline step checks it, EndLevel022 rolls back
      /// when it is set, and set_caption reports only when it is 0.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nDraw ;
      /// <summary>
      /// Set to 1 once standaloneStartupServer has run, so the start phase runs once per request.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Result of the last key lookup: 1 when a row was found, 0 otherwise.
      /// </summary>
      private short RcdFound2 ;
      private short GX_JID ;
      /// <summary>
      /// 1 while CheckExtendedTable022 runs standaloneModal, which skips the insert-mode lookup
      /// there.
      /// </summary>
      private short Gx_BScreen ;
      private short wbTemp ;
      private int wcpOAV11ImpuestosId ;
      private int A26ImpuestosId ;
      /// <summary>
      /// Set by EndLevel022 after a commit and cleared by AfterTrn, which runs navigation only
      /// while it is 1.
      /// </summary>
      private int trnEnded ;
      private int AV11ImpuestosId ;
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtCveFteMT_Enabled ;
      private int edtFamiliasId_Enabled ;
      private int edtGruposId_Enabled ;
      private int edtImpuestosId_Enabled ;
      private int imgprompt_1_26_Visible ;
      private int edtImpuestosDescripcion_Enabled ;
      private int edtImpuestosPefijos_Enabled ;
      private int edtImpuestosTasa_Enabled ;
      private int Z26ImpuestosId ;
      /// <summary>
      /// Per-field failure flags from the foreign key checks; tax details are copied only while
      /// AnyError1 and AnyError26 are both 0.
      /// </summary>
      private int AnyError1 ;
      private int AnyError24 ;
      private int AnyError25 ;
      private int AnyError26 ;
      private int idxLst ;
      private decimal A29ImpuestosTasa ;
      private decimal Z29ImpuestosTasa ;
      /// <summary>
      /// Prefix for every control id and hidden field name; empty means the page is top-level,
      /// non-empty means an embedded component.
      /// </summary>
      private String sPrefix ;
      private String wcpOGx_mode ;
      private String wcpOAV8CveFteMT ;
      private String wcpOAV9FamiliasId ;
      private String wcpOAV10GruposId ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String A1CveFteMT ;
      private String A24FamiliasId ;
      private String A25GruposId ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sXEvt ;
      private String GX_FocusControl ;
      private String edtCveFteMT_Internalname ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP". Methods that need another mode for a moment
      /// save it in sMode2 and restore it.
      /// </summary>
      private String Gx_mode ;
      private String AV8CveFteMT ;
      private String AV9FamiliasId ;
      private String AV10GruposId ;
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
      private String grpDatos_impuesto_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblockcveftemt_Internalname ;
      private String lblTextblockcveftemt_Jsonclick ;
      private String edtCveFteMT_Jsonclick ;
      private String lblTextblockfamiliasid_Internalname ;
      private String lblTextblockfamiliasid_Jsonclick ;
      private String edtFamiliasId_Internalname ;
      private String edtFamiliasId_Jsonclick ;
      private String lblTextblockgruposid_Internalname ;
      private String lblTextblockgruposid_Jsonclick ;
      private String edtGruposId_Internalname ;
      private String edtGruposId_Jsonclick ;
      private String lblTextblockimpuestosid_Internalname ;
      private String lblTextblockimpuestosid_Jsonclick ;
      private String edtImpuestosId_Internalname ;
      private String edtImpuestosId_Jsonclick ;
      private String imgprompt_1_26_Internalname ;
      private String imgprompt_1_26_Link ;
      private String A27ImpuestosDescripcion ;
      private String edtImpuestosDescripcion_Internalname ;
      private String edtImpuestosDescripcion_Jsonclick ;
      private String lblTextblockimpuestospefijos_Internalname ;
      private String lblTextblockimpuestospefijos_Jsonclick ;
      private String A28ImpuestosPefijos ;
      private String edtImpuestosPefijos_Internalname ;
      private String edtImpuestosPefijos_Jsonclick ;
      private String lblTextblockimpuestostasa_Internalname ;
      private String lblTextblockimpuestostasa_Jsonclick ;
      private String edtImpuestosTasa_Internalname ;
      private String edtImpuestosTasa_Jsonclick ;
      /// <summary>
      /// Key and field values as last loaded; btn_enter and btn_delete compare them with the
      /// current values to detect an edited key.
      /// </summary>
      private String Z1CveFteMT ;
      private String Z24FamiliasId ;
      private String Z25GruposId ;
      private String AV142Pgmname ;
      /// <summary>
      /// Mode saved around temporary mode changes; disable_std_buttons also reads it.
      /// </summary>
      private String sMode2 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV139StandardActivityType ;
      private String AV137BtnCaption ;
      private String Z27ImpuestosDescripcion ;
      private String Z28ImpuestosPefijos ;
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
      private String sCtrlAV9FamiliasId ;
      private String sCtrlAV10GruposId ;
      private String sCtrlAV11ImpuestosId ;
      private String GXt_char20 ;
      private String GXt_char21 ;
      private bool entryPointCalled ;
      private bool wbErr ;
      private bool AV141IsAuthorized ;
      /// <summary>
      /// Set when a subroutine ended the request early; each caller closes the lookup cursors and
      /// returns at once.
      /// </summary>
      private bool returnInSub ;
      private String AV140UserActivityType ;
      private String AV135DinamicObjToLink ;
      private String AV138Url ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      /// <summary>
      /// Cursor provider; the integer passed to execute, readNext, getStatus and close selects a
      /// cursor by its position in the list built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsTimbradoNomina ;
      private decimal[] T00025_A29ImpuestosTasa ;
      private String[] T00025_A27ImpuestosDescripcion ;
      private String[] T00025_A28ImpuestosPefijos ;
      private decimal[] T00026_A29ImpuestosTasa ;
      private String[] T00026_A27ImpuestosDescripcion ;
      private String[] T00026_A28ImpuestosPefijos ;
      private String[] T00026_A1CveFteMT ;
      private String[] T00026_A24FamiliasId ;
      private String[] T00026_A25GruposId ;
      private int[] T00026_A26ImpuestosId ;
      private String[] T00024_A1CveFteMT ;
      private String[] T00027_A1CveFteMT ;
      private decimal[] T00028_A29ImpuestosTasa ;
      private String[] T00028_A27ImpuestosDescripcion ;
      private String[] T00028_A28ImpuestosPefijos ;
      private String[] T00029_A1CveFteMT ;
      private String[] T00029_A24FamiliasId ;
      private String[] T00029_A25GruposId ;
      private int[] T00029_A26ImpuestosId ;
      private String[] T00023_A1CveFteMT ;
      private String[] T00023_A24FamiliasId ;
      private String[] T00023_A25GruposId ;
      private int[] T00023_A26ImpuestosId ;
      private String[] T000210_A1CveFteMT ;
      private String[] T000210_A24FamiliasId ;
      private String[] T000210_A25GruposId ;
      private int[] T000210_A26ImpuestosId ;
      private String[] T000211_A1CveFteMT ;
      private String[] T000211_A24FamiliasId ;
      private String[] T000211_A25GruposId ;
      private int[] T000211_A26ImpuestosId ;
      private String[] T000212_A1CveFteMT ;
      private String[] T000212_A24FamiliasId ;
      private String[] T000212_A25GruposId ;
      private int[] T000212_A26ImpuestosId ;
      private decimal[] T000215_A29ImpuestosTasa ;
      private String[] T000215_A27ImpuestosDescripcion ;
      private String[] T000215_A28ImpuestosPefijos ;
      private String[] T000216_A1CveFteMT ;
      private String[] T000216_A24FamiliasId ;
      private String[] T000216_A25GruposId ;
      private int[] T000216_A26ImpuestosId ;
      /// <summary>
      /// BackMsgLst keeps the host's message list while LclMsgLst collects this component's
      /// messages during process, start and draw.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private String[] T000217_A1CveFteMT ;
      private String[] T00022_A1CveFteMT ;
      private String[] T00022_A24FamiliasId ;
      private String[] T00022_A25GruposId ;
      private int[] T00022_A26ImpuestosId ;
      private SdtK2BTrnContext AV132TrnContext ;
      private SdtK2BTrnNavigation AV134Navigation ;
      private SdtK2BContext AV136Context ;
   }

}
