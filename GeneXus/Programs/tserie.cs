/*
 * Serves a web form, usable as a page or as an embedded component, that inserts, updates, deletes
 * or displays one series record keyed by CveFteMT and SerieId, holding an initial and a final
 * folio, an approval number and year, and creation and modification user and date stamps. A
 * request enters through webExecute or the component entry points: INITTRN dispatches Ajax
 * sub-calls, standaloneStartupServer reads posted fields or loads the record, Process routes the
 * posted event, and Draw renders the form through a chain of table methods. Saving goes from
 * btn_enter to Insert0J17, Update0J17 or delete. Each of these validates, checks optimistic
 * concurrency against the Z copies, calls pcreafolios when the final folio grows, and commits or
 * rolls back in EndLevel0J17. The instance fields are state shared by all steps, hidden form
 * fields carry the Z, O and mode values between postbacks, and data access goes through numbered
 * cursors of pr_default whose result arrays are bound in initialize.
 */
using GeneXus.Mail;
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Date;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   /// <summary>
   /// Derives from GXWebComponent, so the same class answers a direct request and a request as a
   /// component inside another page. IRequiresSessionState is the ASP.NET marker that gives the
   /// handler read-write session state. Its fields carry one request's state across many methods,
   /// so calls must run in the order the entry points use.
   /// </summary>
   public class tserie : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only returns early when an error is already flagged. webExecute and componentprocess still
      /// call it before INITTRN, and INITTRN does not depend on anything done here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         // Resets every control's enabled flag, button caption and visibility to its default on
         // each request, before any mode-driven method changes them.
         initialize_properties( ) ;
         // Only a top-level request, with no component prefix, reads the first URL parameter to
         // choose an Ajax sub-call. An embedded instance skips the whole dispatch.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the raw parameter so that an ordinary request can restore it after the
            // decrypted copy has been compared against the known call names.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // Each branch below handles one Ajax entry point and returns at once, so none of them
            // reaches the page setup further down. A failed IsValidAjaxCall sets GxWebError
            // instead of running the call.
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
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  // Set before componentprepare so that it calls init_default_properties instead
                  // of running INITENV and INITTRN again, which would re-enter this dispatch.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // Builds the component under the two prefixes read from the URL, runs its Start
                  // logic, and renders it between ajax_rspStartCmp and ajax_rspEndCmp so the
                  // client can place the returned markup.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
            {
               // The five parameters arrive in a fixed order: CveFteMT, SerieId, initial folio,
               // final folio, then mode. Each value is echoed into the Ajax response before the
               // call is validated.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               // Parses with "." as the decimal separator and truncates to long. For example "150"
               // gives 150.
               AV50SerieFolioInicial = (long)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
               A146SerieFolioFinal = (long)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
               Gx_mode = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  XC_22_0J17( A1CveFteMT, A95SerieId, AV50SerieFolioInicial, A146SerieFolioFinal, Gx_mode) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel8_SERIEUSUARIOALTA") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  // Returns the creation-user value as a small script array. See
                  // GX8ASASERIEUSUARIOALTA0J17 for the format.
                  GX8ASASERIEUSUARIOALTA0J17( ) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel10_SERIEUSUARIOMODIFICA") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  GX10ASASERIEUSUARIOMODIFICA0J17( ) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_24") == 0 )
            {
               // Only the CveFteMT key is needed, because gxLoad_24 only checks that the
               // referenced data source exists.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxLoad_24( A1CveFteMT) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  // A valid event call carries the event name as its next parameter. It then falls
                  // through to the normal page setup below instead of returning.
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
               // Any other request must still pass the non-Ajax validity check. After that the
               // raw, undecrypted first parameter is put back for later comparisons, such as the
               // "viewer" test in standaloneStartupServer.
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
            // These meta items go into the page head written later by RenderHtmlHeaders.
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Serie", 0) ;
            // Clears any pending redirect, user-return flag and handled-event flag, so the event
            // handlers of this request start from a clean state.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ( ! ( GetJustCreated( ) )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
            // A top-level request that is not a dynamic-component call gets status description 404
            // and GxWebError set. The form is then produced only when it runs as a component.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = ((int)(404)).ToString() ;
               GxWebError = 1 ;
            }
         }
         // The first focus goes to the CveFteMT field. Validation failures later move it to the
         // field in error.
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      public tserie( )
      {
         // This standalone constructor owns its own context. IsMain true makes cleanup close the
         // connections of that context.
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         // Looks up the two named data stores in the context that LoadDataStores has just filled.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public tserie( IGxContext context )
      {
         // This constructor shares a caller's context. IsMain false keeps cleanup from closing
         // connections that the caller still uses.
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes the mode (for example "INS", "UPD", "DLT" or "DSP") and the two key values, then
      /// runs the full request cycle. Non-blank keys are later forced into the record and locked by
      /// standaloneNotModal.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           string aP2_SerieId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9SerieId = aP2_SerieId;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared so the request runs as a dynamic page.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while the initialized flag is 0, so state
         // allocated there is not rebuilt on later calls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
         }
         // Always runs, even after GxWebError, so output is flushed and cursors are closed.
         cleanup();
      }

      protected void Draw( )
      {
         // During an Ajax request the HTML writes below are suppressed, and only the property and
         // attribute assignments reach the client.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // If a redirect has already been issued, nothing is rendered.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The order matters: control states and confirmation messages are settled before any HTML
         // that reads them is written.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            RenderHtmlHeaders( ) ;
         }
         RenderHtmlOpenForm( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // An embedded instance records the program it renders so the client can route its
            // later events back to this component.
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tserie.aspx");
         }
         context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
         context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
         ClassString = this_Class;
         StyleString = "";
         // The message list is rendered at the top, so messages added by validation earlier in the
         // request appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
         context.WriteHtmlText( "</div>") ;
         // The data area is written by a chain of methods: each wb_tableN opens its markup and
         // calls the next one, and each matching wb_tableN...e closes it and continues. The order
         // runs table1, table3, table4, table5, then back out, then table2 (the buttons), and
         // finally RenderHtmlCloseForm0J17.
         context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
         /* Table */
         wb_table1_7_0J17( true) ;
      }

      /// <summary>
      /// Closes the data-area section and goes on to the button bar. With a false flag nothing is
      /// written, so the chain stops here and the form is never closed.
      /// </summary>
      protected void wb_table1_7_0J17e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            /* Table */
            wb_table2_69_0J17( true) ;
         }
      }

      /// <summary>
      /// Last link of the rendering chain: closes the two outer sections and emits the hidden
      /// fields and the form end.
      /// </summary>
      protected void wb_table2_69_0J17e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm0J17( ) ;
         }
      }

      /// <summary>
      /// Renders the Confirm and Cancel buttons. Their event strings, sPrefix plus "EENTER." and
      /// "E'DOCANCEL'.", are the names that Process later parses when the form posts.
      /// </summary>
      protected void wb_table2_69_0J17( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The visible and enabled flags come from disable_std_buttons, standaloneModal and
            // E110J2. In display mode Enter is hidden.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TSerie.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_69_0J17e( true) ;
         }
         else
         {
            wb_table2_69_0J17e( false) ;
         }
      }

      /// <summary>
      /// Outer data-area table, with empty marker rows before and after the central cell that holds
      /// the two field groups.
      /// </summary>
      protected void wb_table1_7_0J17( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            /* Table */
            wb_table3_12_0J17( true) ;
         }
      }

      /// <summary>
      /// Closes the outer data-area table, then returns to wb_table1_7_0J17e to continue with the
      /// buttons.
      /// </summary>
      protected void wb_table3_12_0J17e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_0J17e( true) ;
         }
         else
         {
            wb_table1_7_0J17e( false) ;
         }
      }

      /// <summary>
      /// Table at 100% width that holds the two fieldsets, "Datos de serie" and "Datos de control",
      /// one after the other.
      /// </summary>
      protected void wb_table3_12_0J17( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty( "Align", "left")+"\">") ;
            context.WriteHtmlText( "<div class=\"Section_TabularSectionComponent\">") ;
            ClassString = "Group_TransactionTabular";
            StyleString = "";
            context.WriteHtmlText( "<fieldset id=\""+grpDatos_serie_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">Datos de serie</legend>") ;
            /* Table */
            wb_table4_16_0J17( true) ;
         }
      }

      /// <summary>
      /// Closes the first fieldset and opens the second before its inner table is rendered.
      /// </summary>
      protected void wb_table4_16_0J17e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_TabularSectionComponent\">") ;
            ClassString = "Group_TransactionTabular";
            StyleString = "";
            context.WriteHtmlText( "<fieldset id=\""+grpDatos_control_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">Datos de control</legend>") ;
            /* Table */
            wb_table5_46_0J17( true) ;
         }
      }

      /// <summary>
      /// Closes the second fieldset and its enclosing cell and table, then returns up the chain.
      /// </summary>
      protected void wb_table5_46_0J17e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_0J17e( true) ;
         }
         else
         {
            wb_table3_12_0J17e( false) ;
         }
      }

      /// <summary>
      /// Renders the four creation and modification fields. They are filled by standaloneModal
      /// rather than typed, and standaloneNotModal sets their Enabled flags to 0.
      /// </summary>
      protected void wb_table5_46_0J17( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockserieusuarioalta_Internalname, "Usuario alta", "", "", lblTextblockserieusuarioalta_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            // Each field's current value is mirrored into the Ajax response just before the field
            // is rendered, so a partial refresh and a full render show the same value.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtSerieUsuarioAlta_Internalname, StringUtil.RTrim( A147SerieUsuarioAlta), StringUtil.RTrim( context.localUtil.Format( A147SerieUsuarioAlta, "@!")), "", "", "", "", "", edtSerieUsuarioAlta_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieUsuarioAlta_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefechaalta_Internalname, "Fecha de alta", "", "", lblTextblockseriefechaalta_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
            /* Single line edit */
            ClassString = "Attribute_TrnDate";
            StyleString = "";
            context.WriteHtmlText( "<div id=\""+edtSerieFechaAlta_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtSerieFechaAlta_Internalname, context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"), context.localUtil.Format( A148SerieFechaAlta, "99/99/9999"), "", "", "", "", "", edtSerieFechaAlta_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFechaAlta_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            // The calendar trigger image is shown only when the date field is enabled. With
            // Enabled 0 it is passed 0 and stays hidden.
            GxWebStd.gx_bitmap( context, edtSerieFechaAlta_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtSerieFechaAlta_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TSerie.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockserieusuariomodifica_Internalname, "Usuario que modificó", "", "", lblTextblockserieusuariomodifica_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtSerieUsuarioModifica_Internalname, StringUtil.RTrim( A149SerieUsuarioModifica), StringUtil.RTrim( context.localUtil.Format( A149SerieUsuarioModifica, "@!")), "", "", "", "", "", edtSerieUsuarioModifica_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieUsuarioModifica_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefechamodifica_Internalname, "Fecha de modificació", "", "", lblTextblockseriefechamodifica_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
            /* Single line edit */
            ClassString = "Attribute_TrnDate";
            StyleString = "";
            context.WriteHtmlText( "<div id=\""+edtSerieFechaModifica_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtSerieFechaModifica_Internalname, context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"), context.localUtil.Format( A150SerieFechaModifica, "99/99/9999"), "", "", "", "", "", edtSerieFechaModifica_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFechaModifica_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            GxWebStd.gx_bitmap( context, edtSerieFechaModifica_Internalname+"_dp_trigger", "calendar-img.gif", "", "", "", "", ((edtSerieFechaModifica_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_TSerie.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_46_0J17e( true) ;
         }
         else
         {
            wb_table5_46_0J17e( false) ;
         }
      }

      /// <summary>
      /// Renders the key fields and the editable numeric fields. The labels and pictures here
      /// define how the values read back in standaloneStartupServer were entered.
      /// </summary>
      protected void wb_table4_16_0J17( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The client upper-cases the key on blur, and the server also applies StringUtil.Upper
            // when it reads the post, so both sides keep the value in upper case.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockserieid_Internalname, "Serie", "", "", lblTextblockserieid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtSerieId_Internalname, StringUtil.RTrim( A95SerieId), StringUtil.RTrim( context.localUtil.Format( A95SerieId, "XXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(26);\"", "", "", "", "", edtSerieId_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieId_Enabled, 1, 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, true, "left", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefolioinicial_Internalname, "Folio Inicial", "", "", lblTextblockseriefolioinicial_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // An enabled field gets the value left-trimmed, and a disabled one keeps the padded
            // "ZZZZZZZZZ9" picture. For example, 42 shows as "42" when enabled and right-aligned
            // in ten places when disabled.
            GxWebStd.gx_single_line_edit( context, edtSerieFolioInicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145SerieFolioInicial), 10, 0, ".", "")), ((edtSerieFolioInicial_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A145SerieFolioInicial), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A145SerieFolioInicial), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(31);\"", "", "", "", "", edtSerieFolioInicial_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioInicial_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockseriefoliofinal_Internalname, "Folio Final", "", "", lblTextblockseriefoliofinal_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtSerieFolioFinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A146SerieFolioFinal), 10, 0, ".", "")), ((edtSerieFolioFinal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A146SerieFolioFinal), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A146SerieFolioFinal), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(35);\"", "", "", "", "", edtSerieFolioFinal_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieFolioFinal_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockserienoaprobacion_Internalname, "Número de aprobación", "", "", lblTextblockserienoaprobacion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            // The approval number uses 14 digits and the year uses 4. These widths match the range
            // limits checked when the post is read back.
            GxWebStd.gx_single_line_edit( context, edtSerieNoAprobacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")), ((edtSerieNoAprobacion_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A116SerieNoAprobacion), "ZZZZZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(A116SerieNoAprobacion), "ZZZZZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(40);\"", "", "", "", "", edtSerieNoAprobacion_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieNoAprobacion_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock_TrnAttDesc";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockserieanoaprobacion_Internalname, "Año de aprobación", "", "", lblTextblockserieanoaprobacion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"1\" >") ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'',0)\"";
            /* Single line edit */
            ClassString = "Attribute_Trn";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtSerieAnoAprobacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")), ((edtSerieAnoAprobacion_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A115SerieAnoAprobacion), "ZZZ9")) : context.localUtil.Format( (decimal)(A115SerieAnoAprobacion), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(44);\"", "", "", "", "", edtSerieAnoAprobacion_Jsonclick, 0, ClassString, StyleString, "", 1, edtSerieAnoAprobacion_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TSerie.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_16_0J17e( true) ;
         }
         else
         {
            wb_table4_16_0J17e( false) ;
         }
      }

      protected void UserMain( )
      {
         // Entry used by WCStart. Startup runs first, then the posted event is processed.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Server startup runs once per instance (nDoneStart), and only for a top-level request or
         // while the component is being drawn (nDraw 1). A component being processed without
         // drawing defers it to Process.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         // Control states are recomputed after startup, because startup can change Gx_mode and the
         // key parameters.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // The global done-start flag stays 0 while the Start event runs and becomes 1 afterwards.
         // componentprepare reads it to decide whether parameters come from the post.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110J2 ();
         context.wbGlbDoneStart = 1;
         // nDoneStart is set right after Start, so neither startup nor the Start event runs twice
         // for this instance.
         assign_properties_default( ) ;
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // Posted values are read only for this instance's own event (its prefix appears in the
            // event name), on a POST, and when the component was not just created. Otherwise the
            // record is set up fresh.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! ( GetJustCreated( ) )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read variables values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = cgiGet( edtSerieId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               // Each numeric field is range-checked before it is assigned. For example, an
               // initial folio of 10000000000 exceeds 9999999999, so GXM_badnum is shown, focus
               // moves to the field, wbErr blocks the events in Process, and the value is reset to
               // 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtSerieFolioInicial_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSerieFolioInicial_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIEFOLIOINICIAL");
                  AnyError = 1;
                  GX_FocusControl = edtSerieFolioInicial_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A145SerieFolioInicial = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
               }
               else
               {
                  A145SerieFolioInicial = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioInicial_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtSerieFolioFinal_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSerieFolioFinal_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIEFOLIOFINAL");
                  AnyError = 1;
                  GX_FocusControl = edtSerieFolioFinal_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A146SerieFolioFinal = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
               }
               else
               {
                  A146SerieFolioFinal = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioFinal_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtSerieNoAprobacion_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSerieNoAprobacion_Internalname), ".", ",") > Convert.ToDecimal( 99999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIENOAPROBACION");
                  AnyError = 1;
                  GX_FocusControl = edtSerieNoAprobacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A116SerieNoAprobacion = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
               }
               else
               {
                  A116SerieNoAprobacion = (long)(context.localUtil.CToN( cgiGet( edtSerieNoAprobacion_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtSerieAnoAprobacion_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSerieAnoAprobacion_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SERIEANOAPROBACION");
                  AnyError = 1;
                  GX_FocusControl = edtSerieAnoAprobacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A115SerieAnoAprobacion = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
               }
               else
               {
                  // The year is limited to 0 through 9999 above, so the cast to short cannot
                  // overflow.
                  A115SerieAnoAprobacion = (short)(context.localUtil.CToN( cgiGet( edtSerieAnoAprobacion_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
               }
               // The user fields are upper-cased just as they are when rendered, so a comparison
               // with stored values is not affected by letter case.
               A147SerieUsuarioAlta = StringUtil.Upper( cgiGet( edtSerieUsuarioAlta_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
               A148SerieFechaAlta = context.localUtil.CToD( cgiGet( edtSerieFechaAlta_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
               A149SerieUsuarioModifica = StringUtil.Upper( cgiGet( edtSerieUsuarioModifica_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
               A150SerieFechaModifica = context.localUtil.CToD( cgiGet( edtSerieFechaModifica_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
               /* Read saved values. */
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               // Z values are the record as it was read when the form was drawn, carried back
               // through hidden fields. They drive the key-change tests in btn_enter and the
               // concurrency check.
               Z95SerieId = cgiGet( sPrefix+"Z95SerieId");
               Z147SerieUsuarioAlta = cgiGet( sPrefix+"Z147SerieUsuarioAlta");
               Z148SerieFechaAlta = context.localUtil.CToD( cgiGet( sPrefix+"Z148SerieFechaAlta"), 0);
               Z149SerieUsuarioModifica = cgiGet( sPrefix+"Z149SerieUsuarioModifica");
               Z150SerieFechaModifica = context.localUtil.CToD( cgiGet( sPrefix+"Z150SerieFechaModifica"), 0);
               Z145SerieFolioInicial = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z145SerieFolioInicial"), ".", ","));
               Z146SerieFolioFinal = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z146SerieFolioFinal"), ".", ","));
               Z115SerieAnoAprobacion = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z115SerieAnoAprobacion"), ".", ","));
               Z116SerieNoAprobacion = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z116SerieNoAprobacion"), ".", ","));
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9SerieId = cgiGet( sPrefix+"wcpOAV9SerieId");
               // O146SerieFolioFinal keeps the final folio as it was loaded.
               // CheckExtendedTable0J17 compares it with the typed value to forbid lowering the
               // final folio and to detect an increase.
               O146SerieFolioFinal = (long)(context.localUtil.CToN( cgiGet( sPrefix+"O146SerieFolioFinal"), ".", ","));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               // Gx_mode is read from "Mode" and again from "vMODE" below. The later read is the
               // one that stays, and RenderHtmlCloseForm0J17 writes the same mode into both.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9SerieId = cgiGet( sPrefix+"vSERIEID");
               AV50SerieFolioInicial = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vSERIEFOLIOINICIAL"), ".", ","));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
               AV142Pgmname = cgiGet( sPrefix+"vPGMNAME");
               Gx_mode = cgiGet( sPrefix+"vMODE");
               standaloneNotModal( ) ;
            }
            else
            {
               // First request or foreign event: parameter defaults are applied before any record
               // is looked up.
               standaloneNotModal( ) ;
               // "viewer" opens the record read-only: the keys come from the next URL parameters
               // and display mode is forced both before and after the lookup.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A95SerieId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode17 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode17;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // For every mode except insert the record must exist. When it is missing,
                  // GXM_noinsert is reported against CVEFTEMT.
                  if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound17 == 1 )
                     {
                        // A delete request runs the confirmation checks at once. If nothing blocks
                        // it, focus moves to Enter so the user only has to confirm.
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           /* Confirm record */
                           CONFIRM_0J0( ) ;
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
      /// Routes a posted event to its handler. The handlers run only for this instance's own
      /// events, on a POST, and when the component was not just created.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! ( GetJustCreated( ) )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbHandled == 0 )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // A top-level instance reads the event name from the form. A component gets sEvt
                  // from componentprocess instead.
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the event type and is removed. For a type-E event a
                  // trailing "." is also removed. For example "EENTER." becomes type "E" and event
                  // "ENTER", and "E'DOCANCEL'." becomes "'DOCANCEL'".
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
                           // A component may reach this point without having run startup
                           // (componentprocess leaves nDraw 0), so startup is completed here
                           // first.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // A handler is skipped when a redirect is already pending or a return
                           // to the caller was requested. wbHandled marks the event as consumed.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              // wbErr is set by a bad numeric value in the post, and it stops the
                              // user event from running on that data.
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E110J2 ();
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
                                 /* Execute user event: After Trn */
                                 E120J2 ();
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
                                 /* Execute user event: 'DoCancel' */
                                 E130J2 ();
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
                                 // Display mode ignores Enter, so a record opened for viewing can
                                 // never be saved from this form.
                                 if ( ! ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // The event counts as handled even when its name matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only once a transaction has been committed (trnEnded is set by EndLevel0J17).
      /// trnEnded is reset first, so a second call in the same request, as on the delete path of
      /// btn_enter, does nothing.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E120J2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the form is cleared and the defaults are applied again, ready for
            // the next new record.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll0J17( ) ;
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
         return(null) ;
      }

      /// <summary>
      /// When the record was opened for display or delete (Gx_mode), every field is locked. The
      /// Enter button is hidden only for display, so a delete can still be confirmed. The last
      /// lines always push every field's enabled state and the button visibility to the client,
      /// whichever branch ran.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes0J17( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioInicial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioInicial_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFinal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFinal_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieNoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieNoAprobacion_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieAnoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieAnoAprobacion_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioAlta_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaAlta_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioModifica_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaModifica_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      protected void set_caption( )
      {
         // Shows a confirmation prompt only after a successful confirm step: GXM_confdelete in
         // delete mode, GXM_mustconfirm otherwise.
         if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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
      /// Runs the checks a save would run, without writing. Delete checks for dependent rows, and
      /// other modes check the foreign key and folio rules. IsConfirmed is set only when no error
      /// came up.
      /// </summary>
      protected void CONFIRM_0J0( )
      {
         BeforeValidate0J17( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Dependent rows block a delete, so only those are checked here. The field rules do
               // not apply to data that is being removed.
               OnDeleteControls0J17( ) ;
            }
            else
            {
               CheckExtendedTable0J17( ) ;
               CloseExtendedTableCursors0J17( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption0J0( )
      {
      }

      /// <summary>
      /// Start event. It maps the mode to an activity name, checks authorization, and sets the
      /// Enter caption and the button visibility.
      /// </summary>
      protected void E110J2( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV138StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV138StandardActivityType", AV138StandardActivityType);
            AV139UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139UserActivityType", AV139UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV138StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV138StandardActivityType", AV138StandardActivityType);
            AV139UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139UserActivityType", AV139UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV138StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV138StandardActivityType", AV138StandardActivityType);
            AV139UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139UserActivityType", AV139UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV138StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV138StandardActivityType", AV138StandardActivityType);
            AV139UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139UserActivityType", AV139UserActivityType);
         }
         // Gx_mode values other than the four listed leave the activity type as it was (initialize
         // sets it to empty) when authorization is checked.
         new k2bisauthorizedactivityname(context ).execute(  "TSerie",  "TSerie",  AV138StandardActivityType,  AV139UserActivityType,  AV142Pgmname, out  AV140IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV138StandardActivityType", AV138StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139UserActivityType", AV139UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140IsAuthorized", StringUtil.BoolToStr( AV140IsAuthorized));
         if ( ! ( AV140IsAuthorized ) )
         {
            // An unauthorized user is redirected with five comma-separated, URL-encoded
            // parameters. For example, an update by this program yields a query like
            // "TSerie,TSerie,Update,,TSerie", where the user activity is empty.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TSerie")) + "," + UrlEncode(StringUtil.RTrim("TSerie")) + "," + UrlEncode(StringUtil.RTrim(AV138StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV139UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV142Pgmname));
         }
         new k2bgetcontext(context ).execute( out  AV135Context) ;
         // GXt_char2 is a scratch string passed as the out argument. The caption is copied into
         // AV136BtnCaption afterwards.
         GXt_char2 = AV136BtnCaption;
         new k2bgetbuttoncaption(context ).execute( Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV136BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136BtnCaption", AV136BtnCaption);
         bttEnter_Caption = AV136BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again only outside display mode, so in display
         // mode the form has no actions.
         bttEnter_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
         bttCancel_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         if ( ! ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            bttEnter_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            bttCancel_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// After Trn event. It chooses where to navigate after a successful save, using the
      /// navigation settings stored in the transaction context for the current mode.
      /// </summary>
      protected void E120J2( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV131TrnContext) ;
         // Navigation is applied only when the stored context belongs to this program
         // (AV142Pgmname, "TSerie"). A context left by another transaction is ignored here.
         if ( StringUtil.StrCmp(AV131TrnContext.gxTpr_Transactionname, AV142Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV133Navigation = AV131TrnContext.gxTpr_Afterinsert;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV133Navigation = AV131TrnContext.gxTpr_Afterupdate;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV133Navigation = AV131TrnContext.gxTpr_Afterdelete;
               // After a delete the return mode is forced to "Stack", so a fall-through to S122
               // goes back through the navigation stack rather than to a caller URL.
               AV131TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV131TrnContext", AV131TrnContext);
               S112 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Turns the chosen navigation into a redirect. Setting 2 goes to the entity manager, setting
      /// 3 goes to a configured object, and any other value returns through S122.
      /// </summary>
      protected void S112( )
      {
         /* 'NAVIGATE' Routine */
         if ( AV133Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode cannot use the entity manager route. Only a message is added and no
               // redirect is set.
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               AV134DinamicObjToLink = StringUtil.Lower( AV131TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV134DinamicObjToLink) ;
               // The link carries the next task mode, both keys and a task code. For example, keys
               // "ABC" and "S1" produce a query like "mode,ABC,S1,code".
               context.wjLoc = formatLink(AV134DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV131TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A95SerieId)) + "," + UrlEncode(StringUtil.RTrim(AV131TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV133Navigation.gxTpr_Aftertrn == 3 )
         {
            // When no mode is configured, the current Gx_mode is used, so the target object opens
            // in the same mode.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV133Navigation.gxTpr_Mode)) )
            {
               AV133Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133Navigation", AV133Navigation);
            }
            AV134DinamicObjToLink = StringUtil.Lower( AV133Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV134DinamicObjToLink) ;
            context.wjLoc = formatLink(AV134DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV133Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A95SerieId)) + "," + UrlEncode(StringUtil.RTrim(AV133Navigation.gxTpr_Extraparameter));
         }
         else
         {
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cancel event. It reloads the transaction context and returns the same way as after a save,
      /// without writing anything.
      /// </summary>
      protected void E130J2( )
      {
         /* 'DoCancel' Routine */
         new k2bgettrncontext(context ).execute( out  AV131TrnContext) ;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Decides where to go back to. The navigation stack is used when the return mode is "Stack"
      /// or the context belongs to another program, the stored caller URL is used for
      /// "CallerObject", and otherwise the page returns to its caller.
      /// </summary>
      protected void S122( )
      {
         /* 'RETURNFLOW' Routine */
         if ( StringUtil.StrCmp(AV131TrnContext.gxTpr_Returnmode, "Stack") == 0 || StringUtil.StrCmp(AV131TrnContext.gxTpr_Transactionname, AV142Pgmname) != 0 )
         {
            GXt_char2 = AV137Url;
            new k2bstackgoback(context ).execute( out  GXt_char2) ;
            AV137Url = GXt_char2;
         }
         else if ( StringUtil.StrCmp(AV131TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV137Url = AV131TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // A plain return passes no parameters and sets nUserReturn. returnInSub makes the
            // calling routines stop at once.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Reached only by the first two branches. The chosen URL becomes the pending redirect.
         context.wjLoc = formatLink(AV137Url);
      }

      /// <summary>
      /// Copies values into the Z fields that hold the record as read. With 23 or 0 and a
      /// non-insert mode they come from the T000J3 buffer, which getByPrimaryKey fills. In insert
      /// mode they are the current values. With -23 all values, keys included, are copied from the
      /// current values after Load0J17.
      /// </summary>
      protected void ZM0J17( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z147SerieUsuarioAlta = T000J3_A147SerieUsuarioAlta[0];
               Z148SerieFechaAlta = T000J3_A148SerieFechaAlta[0];
               Z149SerieUsuarioModifica = T000J3_A149SerieUsuarioModifica[0];
               Z150SerieFechaModifica = T000J3_A150SerieFechaModifica[0];
               Z145SerieFolioInicial = T000J3_A145SerieFolioInicial[0];
               Z146SerieFolioFinal = T000J3_A146SerieFolioFinal[0];
               Z115SerieAnoAprobacion = T000J3_A115SerieAnoAprobacion[0];
               Z116SerieNoAprobacion = T000J3_A116SerieNoAprobacion[0];
            }
            else
            {
               Z147SerieUsuarioAlta = A147SerieUsuarioAlta;
               Z148SerieFechaAlta = A148SerieFechaAlta;
               Z149SerieUsuarioModifica = A149SerieUsuarioModifica;
               Z150SerieFechaModifica = A150SerieFechaModifica;
               Z145SerieFolioInicial = A145SerieFolioInicial;
               Z146SerieFolioFinal = A146SerieFolioFinal;
               Z115SerieAnoAprobacion = A115SerieAnoAprobacion;
               Z116SerieNoAprobacion = A116SerieNoAprobacion;
            }
         }
         if ( GX_JID == -23 )
         {
            Z95SerieId = A95SerieId;
            Z147SerieUsuarioAlta = A147SerieUsuarioAlta;
            Z148SerieFechaAlta = A148SerieFechaAlta;
            Z149SerieUsuarioModifica = A149SerieUsuarioModifica;
            Z150SerieFechaModifica = A150SerieFechaModifica;
            Z145SerieFolioInicial = A145SerieFolioInicial;
            Z146SerieFolioFinal = A146SerieFolioFinal;
            Z115SerieAnoAprobacion = A115SerieAnoAprobacion;
            Z116SerieNoAprobacion = A116SerieNoAprobacion;
            Z1CveFteMT = A1CveFteMT;
         }
      }

      /// <summary>
      /// Applies rules that do not depend on mode: the audit fields are read-only, Gx_BScreen is
      /// reset to 0, and key values passed as parameters become the record keys.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtSerieUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioAlta_Enabled), 5, 0)));
         edtSerieFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaAlta_Enabled), 5, 0)));
         edtSerieUsuarioModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioModifica_Enabled), 5, 0)));
         edtSerieFechaModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaModifica_Enabled), 5, 0)));
         Gx_BScreen = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtSerieUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioAlta_Enabled), 5, 0)));
         edtSerieFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaAlta_Enabled), 5, 0)));
         edtSerieUsuarioModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioModifica_Enabled), 5, 0)));
         edtSerieFechaModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaModifica_Enabled), 5, 0)));
         // A non-blank CveFteMT parameter becomes the key and its field is locked. When the
         // parameter is blank, the field is enabled so a key can be typed.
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
         // The SerieId parameter is handled the same way as CveFteMT: a non-blank value is forced
         // and locked, a blank one leaves the field editable.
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
      }

      /// <summary>
      /// Applies the defaults and states that depend on Gx_mode. The audit fields are stamped here,
      /// so changing the mode afterwards also changes what gets stamped.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         // On insert, the creation user comes from rusuariotonalliweb and the creation date from
         // the server date. On update, the modification pair is stamped the same way.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_char2 = A147SerieUsuarioAlta;
            new rusuariotonalliweb(context ).execute( out  GXt_char2) ;
            A147SerieUsuarioAlta = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            A148SerieFechaAlta = DateTimeUtil.ServerDate( context, "DEFAULT");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
         }
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            GXt_char2 = A149SerieUsuarioModifica;
            new rusuariotonalliweb(context ).execute( out  GXt_char2) ;
            A149SerieUsuarioModifica = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
         }
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            A150SerieFechaModifica = DateTimeUtil.ServerDate( context, "DEFAULT");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
         }
         // Enter is disabled in display mode and enabled in every other mode.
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
         // The initial folio defaults to 1 only on insert, only when it is still 0, and only when
         // Gx_BScreen is 0. For example, a new record shows 1, but during validation (Gx_BScreen
         // 1) a typed 0 is kept.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( 0 == A145SerieFolioInicial ) && ( Gx_BScreen == 0 ) )
         {
            A145SerieFolioInicial = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV142Pgmname = "TSerie";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         }
      }

      /// <summary>
      /// Reads the full row by key through cursor 3 and refreshes all non-key fields. The Z copies
      /// are then taken from these values (ZM0J17 with -23), and the load actions run whether or
      /// not a row was found.
      /// </summary>
      protected void Load0J17( )
      {
         /* Using cursor T000J5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A95SerieId});
         // Status 101 is treated as "no row". Any other status counts as found.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound17 = 1;
            A147SerieUsuarioAlta = T000J5_A147SerieUsuarioAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
            A148SerieFechaAlta = T000J5_A148SerieFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
            A149SerieUsuarioModifica = T000J5_A149SerieUsuarioModifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
            A150SerieFechaModifica = T000J5_A150SerieFechaModifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
            A145SerieFolioInicial = T000J5_A145SerieFolioInicial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
            A146SerieFolioFinal = T000J5_A146SerieFolioFinal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
            A115SerieAnoAprobacion = T000J5_A115SerieAnoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T000J5_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            ZM0J17( -23) ;
         }
         pr_default.close(3);
         OnLoadActions0J17( ) ;
      }

      /// <summary>
      /// Computes the values derived on load: the program name, and the first folio to create,
      /// which equals the final folio as loaded.
      /// </summary>
      protected void OnLoadActions0J17( )
      {
         AV142Pgmname = "TSerie";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         // For example, with a stored final folio of 100, AV50SerieFolioInicial becomes 100.
         // pcreafolios then receives it together with the new final folio.
         AV50SerieFolioInicial = O146SerieFolioFinal;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
      }

      /// <summary>
      /// Validates the record before insert or update: the referenced data source must exist,
      /// SerieId must not be blank, and the final folio may grow but never shrink.
      /// </summary>
      protected void CheckExtendedTable0J17( )
      {
         // Gx_BScreen 1 keeps standaloneModal from re-applying its insert defaults (initial folio
         // 1, program name) to values that were already entered.
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV142Pgmname = "TSerie";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
         /* Using cursor T000J4 */
         pr_default.execute(2, new Object[] {A1CveFteMT});
         // Cursor 2 looks up the referenced data source. Status 101 means it does not exist, which
         // is reported against CVEFTEMT and focuses that field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         pr_default.close(2);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A95SerieId)) )
         {
            GX_msglist.addItem("Error - Serie invalida", 1, "");
            AnyError = 1;
         }
         AV50SerieFolioInicial = O146SerieFolioFinal;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
         // Raising the final folio on update only adds a warning (severity 0). For example, 100
         // raised to 150 warns that new folios will be created, and saving continues.
         if ( O146SerieFolioFinal < A146SerieFolioFinal && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            GX_msglist.addItem("Aviso - El folio final ha sido incrementado, se crearán nuevos folios", 0, "");
         }
         // Lowering is an error in any mode. For example, 100 lowered to 90 sets AnyError and
         // blocks the save.
         if ( O146SerieFolioFinal > A146SerieFolioFinal )
         {
            GX_msglist.addItem("Error - No es posible reducir el folio final", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0J17( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Ajax check that the data source exists. The reply is a script array literal: "new Array(
      /// new Array())" when it exists, and "new Array( new Array(),101)" when it does not.
      /// </summary>
      protected void gxLoad_24( string A1CveFteMT )
      {
         /* Using cursor T000J6 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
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
      /// Checks whether a row exists for the current key pair. RcdFound17 becomes 1 or 0 and no
      /// fields are changed.
      /// </summary>
      protected void GetKey0J17( )
      {
         /* Using cursor T000J7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound17 = 1;
         }
         else
         {
            RcdFound17 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the record for the current keys. When found, it fills every field, the Z copies and
      /// the O146 baseline. When missing, it clears the non-key fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000J3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The Z copies are taken from the T000J3 buffer before the current values are
            // overwritten, so they hold the stored row.
            ZM0J17( 23) ;
            RcdFound17 = 1;
            A95SerieId = T000J3_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            A147SerieUsuarioAlta = T000J3_A147SerieUsuarioAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
            A148SerieFechaAlta = T000J3_A148SerieFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
            A149SerieUsuarioModifica = T000J3_A149SerieUsuarioModifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
            A150SerieFechaModifica = T000J3_A150SerieFechaModifica[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
            A145SerieFolioInicial = T000J3_A145SerieFolioInicial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
            A146SerieFolioFinal = T000J3_A146SerieFolioFinal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
            A115SerieAnoAprobacion = T000J3_A115SerieAnoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T000J3_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            A1CveFteMT = T000J3_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            // O146SerieFolioFinal is fixed here as the baseline. Later validation compares any
            // edited final folio against it.
            O146SerieFolioFinal = A146SerieFolioFinal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
            Z1CveFteMT = A1CveFteMT;
            Z95SerieId = A95SerieId;
            // Load0J17 runs in display mode, and the caller's mode is restored afterwards so the
            // requested operation is not lost.
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load0J17( ) ;
            Gx_mode = sMode17;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound17 = 0;
            // With no row, the non-key fields go to their empty defaults. standaloneModal then
            // runs as for display, so no audit stamping takes place and Enter is disabled before
            // the mode is restored.
            InitializeNonKey0J17( ) ;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode17;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey0J17 only sets RcdFound17. Both branches continue to getByPrimaryKey, which loads or
      /// clears the record.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0J17( ) ;
         if ( RcdFound17 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key pair in compound-key order. Rows up to the current key are skipped,
      /// and the first strictly greater pair becomes the current key. For example, from ("A","S2")
      /// with rows ("A","S1") and ("A","S3"), S1 is skipped and S3 is chosen.
      /// </summary>
      protected void move_next( )
      {
         RcdFound17 = 0;
         /* Using cursor T000J8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // The comparison is CveFteMT first, then SerieId only when the CveFteMT values are
            // equal.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000J8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000J8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000J8_A95SerieId[0], A95SerieId) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000J8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000J8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000J8_A95SerieId[0], A95SerieId) > 0 ) ) )
            {
               A1CveFteMT = T000J8_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = T000J8_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               RcdFound17 = 1;
            }
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Mirror of move_next: it skips rows at or above the current key and settles on the first
      /// pair strictly below it.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound17 = 0;
         /* Using cursor T000J9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A95SerieId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000J9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000J9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000J9_A95SerieId[0], A95SerieId) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000J9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000J9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000J9_A95SerieId[0], A95SerieId) < 0 ) ) )
            {
               A1CveFteMT = T000J9_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = T000J9_A95SerieId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               RcdFound17 = 1;
            }
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Save action: it decides among insert, update and delete from whether the key exists,
      /// whether the key was changed since loading (A against Z), and Gx_mode.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0J17( ) ;
         if ( RcdFound17 == 1 )
         {
            // In insert mode an existing key is a duplicate and nothing is written.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) ) )
            {
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A95SerieId = Z95SerieId;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update0J17( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // No row for the key: a changed key means a new record, so it is inserted.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) )
            {
               /* Insert record */
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert0J17( ) ;
               // On a failed insert focus is cleared, so no field is highlighted.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the row is gone, so in update mode it was deleted
               // meanwhile and GXM_recdeleted is reported. Other modes insert.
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
                  Insert0J17( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs navigation when a transaction has ended. On the delete path it was already called
         // above and trnEnded is 0 by now, so this call does nothing.
         AfterTrn( ) ;
         // A successful update or delete on a top-level page sets nUserReturn, so the page returns
         // instead of showing the form again.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Delete action: it refuses when the key was changed since loading and restores the loaded
      /// key. Otherwise it deletes and runs navigation.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A95SerieId, Z95SerieId) != 0 ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = Z95SerieId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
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
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Re-reads and locks the stored row (cursor 8) and compares it field by field with the Z
      /// copies. Status 103 means the row is locked elsewhere. A missing row, or any difference,
      /// reports that the record was changed since it was read. Insert mode skips the check.
      /// </summary>
      protected void CheckOptimisticConcurrency0J17( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T000J10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A95SerieId});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FESerie"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split over two conditions through Gx_longc. Any mismatch in the
               // first five fields carries into the second test.
               Gx_longc = false;
               if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z147SerieUsuarioAlta, T000J10_A147SerieUsuarioAlta[0]) != 0 ) || ( Z148SerieFechaAlta != T000J10_A148SerieFechaAlta[0] ) || ( StringUtil.StrCmp(Z149SerieUsuarioModifica, T000J10_A149SerieUsuarioModifica[0]) != 0 ) || ( Z150SerieFechaModifica != T000J10_A150SerieFechaModifica[0] ) || ( Z145SerieFolioInicial != T000J10_A145SerieFolioInicial[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z146SerieFolioFinal != T000J10_A146SerieFolioFinal[0] ) || ( Z115SerieAnoAprobacion != T000J10_A115SerieAnoAprobacion[0] ) || ( Z116SerieNoAprobacion != T000J10_A116SerieNoAprobacion[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FESerie"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert path. Each step runs only while AnyError is 0: validation, Z refresh, concurrency,
      /// after-confirm rules (folio creation), the insert through cursor 9, and then EndLevel0J17
      /// to commit or roll back.
      /// </summary>
      protected void Insert0J17( )
      {
         BeforeValidate0J17( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J17( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode this copies the current values into Z, so the hidden Z fields match
            // what was saved.
            ZM0J17( 0) ;
            CheckOptimisticConcurrency0J17( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J17( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J17( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000J11 */
                     pr_default.execute(9, new Object[] {A95SerieId, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A145SerieFolioInicial, A146SerieFolioFinal, A115SerieAnoAprobacion, A116SerieNoAprobacion, A1CveFteMT});
                     // A status of 1 after the insert is treated as a duplicate key.
                     pr_default.close(9);
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // After a successful insert the message style switches to K2BMessage and
                        // the GXM_sucadded message is added.
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption0J0( ) ;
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
               /* Save original values for subsequent comparison. */
               Load0J17( ) ;
            }
            // Runs whenever the validation passed, so every such path ends in a commit or a
            // rollback.
            EndLevel0J17( ) ;
         }
         CloseExtendedTableCursors0J17( ) ;
      }

      /// <summary>
      /// Update path, in the same order as the insert: validate, check concurrency, after-confirm
      /// rules, update through cursor 10, then EndLevel0J17. Status 103 after the update means the
      /// row was locked.
      /// </summary>
      protected void Update0J17( )
      {
         BeforeValidate0J17( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J17( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J17( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J17( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0J17( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000J12 */
                     pr_default.execute(10, new Object[] {A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A145SerieFolioInicial, A146SerieFolioFinal, A115SerieAnoAprobacion, A116SerieNoAprobacion, A1CveFteMT, A95SerieId});
                     pr_default.close(10);
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FESerie"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J17( ) ;
                     if ( AnyError == 0 )
                     {
                        this_Class = "K2BMessage";
                        if ( AnyError == 0 )
                        {
                           // A successful update on a top-level page requests a return to the
                           // caller.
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
            EndLevel0J17( ) ;
         }
         CloseExtendedTableCursors0J17( ) ;
      }

      protected void DeferredUpdate0J17( )
      {
      }

      /// <summary>
      /// Delete path: concurrency check, dependent-row check, the delete through cursor 11, then
      /// EndLevel0J17. The update-or-delete return flag is set on success.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0J17( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J17( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0J17( ) ;
            AfterConfirm0J17( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0J17( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000J13 */
                  pr_default.execute(11, new Object[] {A1CveFteMT, A95SerieId});
                  // Cascading deletes are not made. Rows that reference this one are caught
                  // earlier by OnDeleteControls0J17 and block the delete.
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
         // EndLevel0J17 runs in delete mode whatever the caller's mode was, and the mode is
         // restored afterwards.
         sMode17 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel0J17( ) ;
         Gx_mode = sMode17;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks before deleting. Mode defaults are re-applied, the derived values are recomputed,
      /// and cursor 12 looks for referencing "Folio de factura" rows. Any such row blocks the
      /// delete.
      /// </summary>
      protected void OnDeleteControls0J17( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV142Pgmname = "TSerie";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV142Pgmname", AV142Pgmname);
            AV50SerieFolioInicial = O146SerieFolioFinal;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000J14 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A95SerieId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Folio de factura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Finishes a transaction: it commits the "TSerie" data stores and sets trnEnded when there
      /// is no error, and rolls back otherwise. IsModified is cleared in either case.
      /// </summary>
      protected void EndLevel0J17( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            // Cursor 8 holds the lock taken by the concurrency check. It is closed here, before
            // the commit or rollback.
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0J17( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores( "TSerie");
            if ( AnyError == 0 )
            {
               ConfirmValues0J0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores( "TSerie");
         }
         IsModified = 0;
         // On any error a pending redirect or return is cancelled, so the user stays on the form
         // with the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a full scan through cursor 13 and loads the first key pair into the current fields.
      /// RcdFound17 shows whether there was one.
      /// </summary>
      protected void ScanStart0J17( )
      {
         /* Scan By routine */
         /* Using cursor T000J15 */
         pr_default.execute(13);
         RcdFound17 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound17 = 1;
            A1CveFteMT = T000J15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = T000J15_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         }
      }

      /// <summary>
      /// Advances the scan opened by ScanStart0J17 and loads the next key pair, or sets RcdFound17
      /// to 0 at the end.
      /// </summary>
      protected void ScanNext0J17( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound17 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound17 = 1;
            A1CveFteMT = T000J15_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A95SerieId = T000J15_A95SerieId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         }
      }

      protected void ScanEnd0J17( )
      {
      }

      /// <summary>
      /// Creates folios after confirmation, on insert or whenever the final folio went above its
      /// loaded value. pcreafolios receives the keys, the starting folio (the old final, see
      /// OnLoadActions0J17) and the new final folio, all by reference. For example, a final folio
      /// raised from 100 to 150 passes 100 and 150.
      /// </summary>
      protected void AfterConfirm0J17( )
      {
         /* After Confirm Rules */
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( O146SerieFolioFinal < A146SerieFolioFinal ) )
         {
            new pcreafolios(context ).execute( ref  A1CveFteMT, ref  A95SerieId, ref  AV50SerieFolioInicial, ref  A146SerieFolioFinal) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
         }
      }

      protected void BeforeInsert0J17( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0J17( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0J17( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0J17( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0J17( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks every editable field. disable_std_buttons calls it for display and delete modes.
      /// </summary>
      protected void DisableAttributes0J17( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         edtSerieFolioInicial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioInicial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioInicial_Enabled), 5, 0)));
         edtSerieFolioFinal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFinal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioFinal_Enabled), 5, 0)));
         edtSerieNoAprobacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieNoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieNoAprobacion_Enabled), 5, 0)));
         edtSerieAnoAprobacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieAnoAprobacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieAnoAprobacion_Enabled), 5, 0)));
         edtSerieUsuarioAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioAlta_Enabled), 5, 0)));
         edtSerieFechaAlta_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaAlta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaAlta_Enabled), 5, 0)));
         edtSerieUsuarioModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieUsuarioModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieUsuarioModifica_Enabled), 5, 0)));
         edtSerieFechaModifica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFechaModifica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFechaModifica_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0J0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page head with the meta items that INITTRN added to Form.Meta.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Top-level instances write the title, base URL and styles. Every instance registers its
      /// scripts, with a different set for smart devices.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Serie") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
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
            // The body starts fully transparent.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText( "<body ");
            context.WriteHtmlText( "class=\"Form\" ");
            context.WriteHtmlText( " "+"style=\"-moz-opacity:0;opacity:0;\"" );
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to the same page with the mode and key parameters in the query.
            // For example, an update of keys "ABC" and "S1" posts to tserie.aspx?UPD,ABC,S1.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tserie.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV9SerieId)) +"\" class=\"Form\">") ;
            // The three hidden event fields are filled by the client before posting, and Process
            // reads them.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the hidden fields that carry the state to the next postback: the Z copies, the O146
      /// baseline, the confirmation flags, the mode and the parameters. standaloneStartupServer
      /// reads them back under the same prefixed names.
      /// </summary>
      protected void RenderHtmlCloseForm0J17( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z95SerieId", StringUtil.RTrim( Z95SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z147SerieUsuarioAlta", StringUtil.RTrim( Z147SerieUsuarioAlta));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z148SerieFechaAlta", context.localUtil.DToC( Z148SerieFechaAlta, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z149SerieUsuarioModifica", StringUtil.RTrim( Z149SerieUsuarioModifica));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z150SerieFechaModifica", context.localUtil.DToC( Z150SerieFechaModifica, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z145SerieFolioInicial", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145SerieFolioInicial), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z146SerieFolioFinal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z146SerieFolioFinal), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z115SerieAnoAprobacion), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z116SerieNoAprobacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116SerieNoAprobacion), 14, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9SerieId", StringUtil.RTrim( wcpOAV9SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"O146SerieFolioFinal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O146SerieFolioFinal), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEID", StringUtil.RTrim( AV9SerieId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERIEFOLIOINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50SerieFolioInicial), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV142Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         // An embedded instance refreshed by Ajax registers its script again.
         if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("tserie.js", "?10442818");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only the top-level page writes the Ajax key, component list, server commands and state,
         // then closes the form, body and html.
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
      /// Clears the non-key fields for a record that does not exist. The initial folio goes back to
      /// 1, and the final folio and its O146 baseline both become 0.
      /// </summary>
      protected void InitializeNonKey0J17( )
      {
         AV50SerieFolioInicial = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
         A147SerieUsuarioAlta = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
         A148SerieFechaAlta = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A148SerieFechaAlta", context.localUtil.Format(A148SerieFechaAlta, "99/99/9999"));
         A149SerieUsuarioModifica = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
         A150SerieFechaModifica = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A150SerieFechaModifica", context.localUtil.Format(A150SerieFechaModifica, "99/99/9999"));
         A146SerieFolioFinal = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
         A115SerieAnoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
         A116SerieNoAprobacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
         A145SerieFolioInicial = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
         O146SerieFolioFinal = A146SerieFolioFinal;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
      }

      /// <summary>
      /// Clears the keys as well, so AfterTrn can offer an empty form for the next insert.
      /// </summary>
      protected void InitAll0J17( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A95SerieId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         InitializeNonKey0J17( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         A145SerieFolioInicial = i145SerieFolioInicial;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A145SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(A145SerieFolioInicial), 10, 0)));
      }

      /// <summary>
      /// When the component is not created from a URL, it records the names of the controls that
      /// supply mode, CveFteMT and SerieId. WCParametersSet writes them out as _CTRL fields.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlGx_mode = (string)(getParm(obj,0));
            sCtrlAV8CveFteMT = (string)(getParm(obj,1));
            sCtrlAV9SerieId = (string)(getParm(obj,2));
         }
      }

      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         // The full prefix is the component prefix followed by the subfile prefix. Every internal
         // control name is built from it.
         sPrefix = sPPrefix + sPSFPrefix;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance: it builds the prefix, registers the component, and reads
      /// the three parameters either from the post or from the call arguments.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "tserie");
         // A dynamic-component call already came through INITTRN, so only the control names are
         // rebuilt here, avoiding a second dispatch.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         // After this component's own post, or once startup has run globally, the parameters come
         // from hidden fields. On a fresh call they are taken from argument positions 2 to 4.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) || ( context.wbGlbDoneStart != 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (string)(getParm(obj,2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV8CveFteMT = (string)(getParm(obj,3));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            AV9SerieId = (string)(getParm(obj,4));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9SerieId", AV9SerieId);
         }
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
         wcpOAV9SerieId = cgiGet( sPrefix+"wcpOAV9SerieId");
         // When any parameter differs from the previous request, the instance is marked just
         // created, so startup skips reading the old post and sets the record up again.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( StringUtil.StrCmp(AV9SerieId, wcpOAV9SerieId) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOGx_mode = Gx_mode;
         wcpOAV8CveFteMT = AV8CveFteMT;
         wcpOAV9SerieId = AV9SerieId;
      }

      /// <summary>
      /// A parameter comes from one of two hidden fields. When the _CTRL field names a control,
      /// that control's posted value is used. Otherwise the _PARM field holds the value itself. For
      /// example, an empty Gx_mode_CTRL makes Gx_mode come from the prefixed Gx_mode_PARM field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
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
      }

      /// <summary>
      /// Handles an event sent to an embedded instance. Messages are collected in the instance's
      /// own list and saved under its prefix, and the context's list is put back at the end.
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
         // nDraw 0 keeps standaloneStartup from running startup here. Process runs it instead,
         // through the nDoneStart check in each event branch.
         nDraw = 0;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         Process( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// First run of an embedded instance, with drawing enabled so the startup in
      /// standaloneStartup takes place. Messages are swapped the same way as in componentprocess.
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
      /// Writes the parameter values, and any source-control names, so that WCParametersGet can
      /// read them back on the next post.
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
      }

      /// <summary>
      /// Renders an embedded instance. Startup runs first when it has not yet run, then parameters,
      /// markup and cleanup follow under the instance's own message list.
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
         cleanup( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable by its name. A leading "&amp;" is dropped and the name is
      /// upper-cased behind the prefix and "v". For example "&amp;SerieId" reads sPrefix +
      /// "vSERIEID".
      /// </summary>
      public override String getstring( string sGXControl )
      {
         String sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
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
      /// Registers the calendar and theme stylesheets, then every script listed in Form.Jscriptsrc.
      /// That list is indexed from 1, so the loop runs while idxLst is at most Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?10442825");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tserie.js", "?10442825");
         /* End function include_jscripts */
      }

      /// <summary>
      /// Builds each control's internal name from sPrefix, so several instances on one page never
      /// share an element id. It must run again whenever sPrefix changes.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         lblTextblockserieid_Internalname = sPrefix+"TEXTBLOCKSERIEID";
         edtSerieId_Internalname = sPrefix+"SERIEID";
         lblTextblockseriefolioinicial_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOINICIAL";
         edtSerieFolioInicial_Internalname = sPrefix+"SERIEFOLIOINICIAL";
         lblTextblockseriefoliofinal_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOFINAL";
         edtSerieFolioFinal_Internalname = sPrefix+"SERIEFOLIOFINAL";
         lblTextblockserienoaprobacion_Internalname = sPrefix+"TEXTBLOCKSERIENOAPROBACION";
         edtSerieNoAprobacion_Internalname = sPrefix+"SERIENOAPROBACION";
         lblTextblockserieanoaprobacion_Internalname = sPrefix+"TEXTBLOCKSERIEANOAPROBACION";
         edtSerieAnoAprobacion_Internalname = sPrefix+"SERIEANOAPROBACION";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpDatos_serie_Internalname = sPrefix+"DATOS_SERIE";
         lblTextblockserieusuarioalta_Internalname = sPrefix+"TEXTBLOCKSERIEUSUARIOALTA";
         edtSerieUsuarioAlta_Internalname = sPrefix+"SERIEUSUARIOALTA";
         lblTextblockseriefechaalta_Internalname = sPrefix+"TEXTBLOCKSERIEFECHAALTA";
         edtSerieFechaAlta_Internalname = sPrefix+"SERIEFECHAALTA";
         lblTextblockserieusuariomodifica_Internalname = sPrefix+"TEXTBLOCKSERIEUSUARIOMODIFICA";
         edtSerieUsuarioModifica_Internalname = sPrefix+"SERIEUSUARIOMODIFICA";
         lblTextblockseriefechamodifica_Internalname = sPrefix+"TEXTBLOCKSERIEFECHAMODIFICA";
         edtSerieFechaModifica_Internalname = sPrefix+"SERIEFECHAMODIFICA";
         tblTable3_Internalname = sPrefix+"TABLE3";
         grpDatos_control_Internalname = sPrefix+"DATOS_CONTROL";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Default states before any mode logic runs: the key and numeric fields are enabled, the
      /// four audit fields are disabled, and both buttons are visible with Enter captioned
      /// "Confirm".
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtSerieAnoAprobacion_Jsonclick = "";
         edtSerieAnoAprobacion_Enabled = 1;
         edtSerieNoAprobacion_Jsonclick = "";
         edtSerieNoAprobacion_Enabled = 1;
         edtSerieFolioFinal_Jsonclick = "";
         edtSerieFolioFinal_Enabled = 1;
         edtSerieFolioInicial_Jsonclick = "";
         edtSerieFolioInicial_Enabled = 1;
         edtSerieId_Jsonclick = "";
         edtSerieId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         edtSerieFechaModifica_Jsonclick = "";
         edtSerieFechaModifica_Enabled = 0;
         edtSerieUsuarioModifica_Jsonclick = "";
         edtSerieUsuarioModifica_Enabled = 0;
         edtSerieFechaAlta_Jsonclick = "";
         edtSerieFechaAlta_Enabled = 0;
         edtSerieUsuarioAlta_Jsonclick = "";
         edtSerieUsuarioAlta_Enabled = 0;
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
      /// Ajax refresh of the creation user. In insert mode it is looked up again, and the reply is
      /// always a script array with the value followed by 101. For example "new Array( new
      /// Array(\"VALUE\"),101)".
      /// </summary>
      protected void GX8ASASERIEUSUARIOALTA0J17( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_char1 = A147SerieUsuarioAlta;
            new rusuariotonalliweb(context ).execute( out  GXt_char1) ;
            A147SerieUsuarioAlta = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A147SerieUsuarioAlta", A147SerieUsuarioAlta);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A147SerieUsuarioAlta))+"\"");
         context.GX_webresponse.AddString(")");
         if ( true )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Same as the creation-user refresh, but it looks the modification user up again only in
      /// update mode.
      /// </summary>
      protected void GX10ASASERIEUSUARIOMODIFICA0J17( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            GXt_char1 = A149SerieUsuarioModifica;
            new rusuariotonalliweb(context ).execute( out  GXt_char1) ;
            A149SerieUsuarioModifica = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A149SerieUsuarioModifica", A149SerieUsuarioModifica);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A149SerieUsuarioModifica))+"\"");
         context.GX_webresponse.AddString(")");
         if ( true )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Ajax version of AfterConfirm0J17. The parameters hide the fields of the same names, so
      /// pcreafolios updates only these locals, while the comparison still reads the
      /// O146SerieFolioFinal field. The reply lists the four values, in order, followed by 101.
      /// </summary>
      protected void XC_22_0J17( string A1CveFteMT ,
                                 string A95SerieId ,
                                 long AV50SerieFolioInicial ,
                                 long A146SerieFolioFinal ,
                                 string Gx_mode )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( O146SerieFolioFinal < A146SerieFolioFinal ) )
         {
            new pcreafolios(context ).execute( ref  A1CveFteMT, ref  A95SerieId, ref  AV50SerieFolioInicial, ref  A146SerieFolioFinal) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50SerieFolioInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50SerieFolioInicial), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A146SerieFolioFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(A146SerieFolioFinal), 10, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1CveFteMT))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A95SerieId))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50SerieFolioInicial), 10, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A146SerieFolioFinal), 10, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         if ( true )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Client-side check of CveFteMT. It uses cursor 14 to confirm the data source exists and
      /// replies with the message list as JSON.
      /// </summary>
      public void Valid_Cveftemt( string GX_Parm1 )
      {
         A1CveFteMT = GX_Parm1;
         /* Using cursor T000J16 */
         pr_default.execute(14, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(14) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( AnyError1 == 0 )
         {
         }
         pr_default.close(14);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
         return  ;
      }

      /// <summary>
      /// Client-side check of the final folio. The parameters are, in order, the loaded final
      /// folio, the new final folio and the initial folio. The initial folio is replaced by the
      /// loaded final folio. For example, (100, 80, x) answers 100 with the "cannot reduce" error,
      /// and (100, 150, x) in update mode answers 100 with the increase warning.
      /// </summary>
      public void Valid_Seriefoliofinal( long GX_Parm1 ,
                                         long GX_Parm2 ,
                                         long GX_Parm3 )
      {
         O146SerieFolioFinal = GX_Parm1;
         A146SerieFolioFinal = GX_Parm2;
         AV50SerieFolioInicial = GX_Parm3;
         AV50SerieFolioInicial = O146SerieFolioFinal;
         if ( O146SerieFolioFinal < A146SerieFolioFinal && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            GX_msglist.addItem("Aviso - El folio final ha sido incrementado, se crearán nuevos folios", 0, "");
         }
         if ( O146SerieFolioFinal > A146SerieFolioFinal )
         {
            GX_msglist.addItem("Error - No es posible reducir el folio final", 1, "SERIEFOLIOFINAL");
            AnyError = 1;
            GX_FocusControl = edtSerieFolioFinal_Internalname;
         }
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // The JSON reply lists the derived initial folio first and the messages second, in the
         // order the client expects.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50SerieFolioInicial), 10, 0, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
         return  ;
      }

      /// <summary>
      /// Flushes the output and closes the scan and navigation cursors. Connections are closed only
      /// by the instance that owns its context (IsMain).
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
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
      /// Allocates every field once per instance. Strings become empty, dates DateTime.MinValue,
      /// and each result array gets one slot for the row that a cursor fills.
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
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         TempTags = "";
         bttEnter_Jsonclick = "";
         bttCancel_Jsonclick = "";
         lblTextblockserieusuarioalta_Jsonclick = "";
         A147SerieUsuarioAlta = "";
         lblTextblockseriefechaalta_Jsonclick = "";
         A148SerieFechaAlta = DateTime.MinValue;
         lblTextblockserieusuariomodifica_Jsonclick = "";
         A149SerieUsuarioModifica = "";
         lblTextblockseriefechamodifica_Jsonclick = "";
         A150SerieFechaModifica = DateTime.MinValue;
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockserieid_Jsonclick = "";
         lblTextblockseriefolioinicial_Jsonclick = "";
         lblTextblockseriefoliofinal_Jsonclick = "";
         lblTextblockserienoaprobacion_Jsonclick = "";
         lblTextblockserieanoaprobacion_Jsonclick = "";
         Z1CveFteMT = "";
         Z95SerieId = "";
         Z147SerieUsuarioAlta = "";
         Z148SerieFechaAlta = DateTime.MinValue;
         Z149SerieUsuarioModifica = "";
         Z150SerieFechaModifica = DateTime.MinValue;
         AV142Pgmname = "";
         sMode17 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV138StandardActivityType = "";
         AV139UserActivityType = "";
         AV135Context = new SdtK2BContext(context);
         AV136BtnCaption = "";
         AV131TrnContext = new SdtK2BTrnContext(context);
         AV133Navigation = new SdtK2BTrnNavigation(context);
         AV134DinamicObjToLink = "";
         AV137Url = "";
         T000J5_A95SerieId = new String[] {""} ;
         T000J5_A147SerieUsuarioAlta = new String[] {""} ;
         T000J5_A148SerieFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000J5_A149SerieUsuarioModifica = new String[] {""} ;
         T000J5_A150SerieFechaModifica = new DateTime[] {DateTime.MinValue} ;
         T000J5_A145SerieFolioInicial = new long[1] ;
         T000J5_A146SerieFolioFinal = new long[1] ;
         T000J5_A115SerieAnoAprobacion = new short[1] ;
         T000J5_A116SerieNoAprobacion = new long[1] ;
         T000J5_A1CveFteMT = new String[] {""} ;
         T000J4_A1CveFteMT = new String[] {""} ;
         T000J6_A1CveFteMT = new String[] {""} ;
         T000J7_A1CveFteMT = new String[] {""} ;
         T000J7_A95SerieId = new String[] {""} ;
         T000J3_A95SerieId = new String[] {""} ;
         T000J3_A147SerieUsuarioAlta = new String[] {""} ;
         T000J3_A148SerieFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000J3_A149SerieUsuarioModifica = new String[] {""} ;
         T000J3_A150SerieFechaModifica = new DateTime[] {DateTime.MinValue} ;
         T000J3_A145SerieFolioInicial = new long[1] ;
         T000J3_A146SerieFolioFinal = new long[1] ;
         T000J3_A115SerieAnoAprobacion = new short[1] ;
         T000J3_A116SerieNoAprobacion = new long[1] ;
         T000J3_A1CveFteMT = new String[] {""} ;
         T000J8_A1CveFteMT = new String[] {""} ;
         T000J8_A95SerieId = new String[] {""} ;
         T000J9_A1CveFteMT = new String[] {""} ;
         T000J9_A95SerieId = new String[] {""} ;
         T000J10_A95SerieId = new String[] {""} ;
         T000J10_A147SerieUsuarioAlta = new String[] {""} ;
         T000J10_A148SerieFechaAlta = new DateTime[] {DateTime.MinValue} ;
         T000J10_A149SerieUsuarioModifica = new String[] {""} ;
         T000J10_A150SerieFechaModifica = new DateTime[] {DateTime.MinValue} ;
         T000J10_A145SerieFolioInicial = new long[1] ;
         T000J10_A146SerieFolioFinal = new long[1] ;
         T000J10_A115SerieAnoAprobacion = new short[1] ;
         T000J10_A116SerieNoAprobacion = new long[1] ;
         T000J10_A1CveFteMT = new String[] {""} ;
         T000J14_A1CveFteMT = new String[] {""} ;
         T000J14_A95SerieId = new String[] {""} ;
         T000J14_A96SerieFolioId = new long[1] ;
         T000J15_A1CveFteMT = new String[] {""} ;
         T000J15_A95SerieId = new String[] {""} ;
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
         GXt_char20 = "";
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         sCtrlGx_mode = "";
         sCtrlAV8CveFteMT = "";
         sCtrlAV9SerieId = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         GXt_char25 = "";
         GXt_char26 = "";
         T000J16_A1CveFteMT = new String[] {""} ;
         isValidOutput = new GxUnknownObjectCollection();
         // Binds the result arrays to cursor numbers in list order. Cursor 0 fills T000J2, 1
         // T000J3, 2 T000J4, 3 T000J5, 4 T000J6, 5 T000J7, 6 T000J8, 7 T000J9 and 8 T000J10.
         // Cursors 9 to 11 (insert, update, delete) return nothing, and 12, 13 and 14 fill
         // T000J14, T000J15 and T000J16. The numbers passed to pr_default.execute elsewhere follow
         // this order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tserie__default(),
            new Object[][] {
                new Object[] {
               T000J2_A95SerieId, T000J2_A147SerieUsuarioAlta, T000J2_A148SerieFechaAlta, T000J2_A149SerieUsuarioModifica, T000J2_A150SerieFechaModifica, T000J2_A145SerieFolioInicial, T000J2_A146SerieFolioFinal, T000J2_A115SerieAnoAprobacion, T000J2_A116SerieNoAprobacion, T000J2_A1CveFteMT
               }
               , new Object[] {
               T000J3_A95SerieId, T000J3_A147SerieUsuarioAlta, T000J3_A148SerieFechaAlta, T000J3_A149SerieUsuarioModifica, T000J3_A150SerieFechaModifica, T000J3_A145SerieFolioInicial, T000J3_A146SerieFolioFinal, T000J3_A115SerieAnoAprobacion, T000J3_A116SerieNoAprobacion, T000J3_A1CveFteMT
               }
               , new Object[] {
               T000J4_A1CveFteMT
               }
               , new Object[] {
               T000J5_A95SerieId, T000J5_A147SerieUsuarioAlta, T000J5_A148SerieFechaAlta, T000J5_A149SerieUsuarioModifica, T000J5_A150SerieFechaModifica, T000J5_A145SerieFolioInicial, T000J5_A146SerieFolioFinal, T000J5_A115SerieAnoAprobacion, T000J5_A116SerieNoAprobacion, T000J5_A1CveFteMT
               }
               , new Object[] {
               T000J6_A1CveFteMT
               }
               , new Object[] {
               T000J7_A1CveFteMT, T000J7_A95SerieId
               }
               , new Object[] {
               T000J8_A1CveFteMT, T000J8_A95SerieId
               }
               , new Object[] {
               T000J9_A1CveFteMT, T000J9_A95SerieId
               }
               , new Object[] {
               T000J10_A95SerieId, T000J10_A147SerieUsuarioAlta, T000J10_A148SerieFechaAlta, T000J10_A149SerieUsuarioModifica, T000J10_A150SerieFechaModifica, T000J10_A145SerieFolioInicial, T000J10_A146SerieFolioFinal, T000J10_A115SerieAnoAprobacion, T000J10_A116SerieNoAprobacion, T000J10_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000J14_A1CveFteMT, T000J14_A95SerieId, T000J14_A96SerieFolioId
               }
               , new Object[] {
               T000J15_A1CveFteMT, T000J15_A95SerieId
               }
               , new Object[] {
               T000J16_A1CveFteMT
               }
            }
         );
         // The program name and the initial folio default are set here, so they hold even before
         // standaloneModal first runs.
         AV142Pgmname = "TSerie";
         A145SerieFolioInicial = 1;
      }

      /// <summary>
      /// Non-zero stops the request processing in INITTRN and webExecute.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 for a dynamic-component Ajax call, which changes how componentprepare initialises
      /// and keeps INITTRN from reporting 404.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// 1 once CONFIRM_0J0 passed. It travels in a hidden field and makes set_caption show the
      /// confirmation prompt.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Shared error flag: any step that sets it to 1 stops the later steps of insert, update and
      /// delete and leads to a rollback.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A115SerieAnoAprobacion ;
      private short nDraw ;
      /// <summary>
      /// 1 once startup has run for this instance, so the Start event and the post reading happen
      /// only once.
      /// </summary>
      private short nDoneStart ;
      private short Z115SerieAnoAprobacion ;
      /// <summary>
      /// 0 while the form is set up and 1 during validation. standaloneModal applies its insert
      /// defaults only while it is 0.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// Result of the last key lookup or scan step: 1 when a row was found, 0 otherwise.
      /// </summary>
      private short RcdFound17 ;
      private short GX_JID ;
      private short wbTemp ;
      /// <summary>
      /// Set to 1 by a successful commit in EndLevel0J17 and read and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtSerieUsuarioAlta_Enabled ;
      private int edtSerieFechaAlta_Enabled ;
      private int edtSerieUsuarioModifica_Enabled ;
      private int edtSerieFechaModifica_Enabled ;
      private int edtCveFteMT_Enabled ;
      private int edtSerieId_Enabled ;
      private int edtSerieFolioInicial_Enabled ;
      private int edtSerieFolioFinal_Enabled ;
      private int edtSerieNoAprobacion_Enabled ;
      private int edtSerieAnoAprobacion_Enabled ;
      /// <summary>
      /// Error flag used only by the foreign-key checks, separate from AnyError.
      /// </summary>
      private int AnyError1 ;
      private int idxLst ;
      /// <summary>
      /// First folio handed to pcreafolios. It is always derived from the loaded final folio, never
      /// typed by the user.
      /// </summary>
      private long AV50SerieFolioInicial ;
      private long A146SerieFolioFinal ;
      private long A145SerieFolioInicial ;
      private long A116SerieNoAprobacion ;
      private long Z145SerieFolioInicial ;
      private long Z146SerieFolioFinal ;
      private long Z116SerieNoAprobacion ;
      /// <summary>
      /// Final folio as last loaded, and the baseline for the increase and decrease checks.
      /// </summary>
      private long O146SerieFolioFinal ;
      private long i145SerieFolioInicial ;
      /// <summary>
      /// Component prefix, empty for a top-level page. It prefixes every control name and hidden
      /// field, so several instances can share a page.
      /// </summary>
      private String sPrefix ;
      /// <summary>
      /// Parameter values from the previous request. componentprepare compares them with the
      /// current ones to detect a new record request.
      /// </summary>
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
      /// <summary>
      /// Current operation: "INS", "UPD", "DLT" or "DSP". It is swapped to "DSP" or "DLT"
      /// temporarily in several places and always restored.
      /// </summary>
      private String Gx_mode ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sXEvt ;
      private String GX_FocusControl ;
      private String edtCveFteMT_Internalname ;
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
      private String grpDatos_serie_Internalname ;
      private String grpDatos_control_Internalname ;
      private String tblTable3_Internalname ;
      private String lblTextblockserieusuarioalta_Internalname ;
      private String lblTextblockserieusuarioalta_Jsonclick ;
      private String A147SerieUsuarioAlta ;
      private String edtSerieUsuarioAlta_Internalname ;
      private String edtSerieUsuarioAlta_Jsonclick ;
      private String lblTextblockseriefechaalta_Internalname ;
      private String lblTextblockseriefechaalta_Jsonclick ;
      private String edtSerieFechaAlta_Internalname ;
      private String edtSerieFechaAlta_Jsonclick ;
      private String lblTextblockserieusuariomodifica_Internalname ;
      private String lblTextblockserieusuariomodifica_Jsonclick ;
      private String A149SerieUsuarioModifica ;
      private String edtSerieUsuarioModifica_Internalname ;
      private String edtSerieUsuarioModifica_Jsonclick ;
      private String lblTextblockseriefechamodifica_Internalname ;
      private String lblTextblockseriefechamodifica_Jsonclick ;
      private String edtSerieFechaModifica_Internalname ;
      private String edtSerieFechaModifica_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblockcveftemt_Internalname ;
      private String lblTextblockcveftemt_Jsonclick ;
      private String edtCveFteMT_Jsonclick ;
      private String lblTextblockserieid_Internalname ;
      private String lblTextblockserieid_Jsonclick ;
      private String edtSerieId_Internalname ;
      private String edtSerieId_Jsonclick ;
      private String lblTextblockseriefolioinicial_Internalname ;
      private String lblTextblockseriefolioinicial_Jsonclick ;
      private String edtSerieFolioInicial_Internalname ;
      private String edtSerieFolioInicial_Jsonclick ;
      private String lblTextblockseriefoliofinal_Internalname ;
      private String lblTextblockseriefoliofinal_Jsonclick ;
      private String edtSerieFolioFinal_Internalname ;
      private String edtSerieFolioFinal_Jsonclick ;
      private String lblTextblockserienoaprobacion_Internalname ;
      private String lblTextblockserienoaprobacion_Jsonclick ;
      private String edtSerieNoAprobacion_Internalname ;
      private String edtSerieNoAprobacion_Jsonclick ;
      private String lblTextblockserieanoaprobacion_Internalname ;
      private String lblTextblockserieanoaprobacion_Jsonclick ;
      private String edtSerieAnoAprobacion_Internalname ;
      private String edtSerieAnoAprobacion_Jsonclick ;
      /// <summary>
      /// Key and field values as read from storage, used to detect key edits and concurrent
      /// changes.
      /// </summary>
      private String Z1CveFteMT ;
      private String Z95SerieId ;
      private String Z147SerieUsuarioAlta ;
      private String Z149SerieUsuarioModifica ;
      private String AV142Pgmname ;
      /// <summary>
      /// Holds Gx_mode while it is temporarily replaced.
      /// </summary>
      private String sMode17 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV138StandardActivityType ;
      private String AV136BtnCaption ;
      private String sDynURL ;
      private String FormProcess ;
      /// <summary>
      /// Scratch strings used as out arguments, so a procedure's result is copied into its
      /// attribute in a separate step.
      /// </summary>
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
      private String GXt_char20 ;
      private String GXt_char21 ;
      private String GXt_char22 ;
      private String GXt_char23 ;
      private String GXt_char24 ;
      private String sCtrlGx_mode ;
      private String sCtrlAV8CveFteMT ;
      private String sCtrlAV9SerieId ;
      private String GXt_char25 ;
      private String GXt_char26 ;
      private DateTime A148SerieFechaAlta ;
      private DateTime A150SerieFechaModifica ;
      private DateTime Z148SerieFechaAlta ;
      private DateTime Z150SerieFechaModifica ;
      private bool entryPointCalled ;
      private bool wbErr ;
      private bool AV140IsAuthorized ;
      /// <summary>
      /// Set by S122 when it asks to return to the caller, so the calling routines stop at once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Carries the first half of the field comparison in CheckOptimisticConcurrency0J17.
      /// </summary>
      private bool Gx_longc ;
      private String AV139UserActivityType ;
      private String AV134DinamicObjToLink ;
      private String AV137Url ;
      /// <summary>
      /// Values collected for the JSON reply of the Valid_* checks.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores looked up by name in the constructors. The commit and rollback in EndLevel0J17
      /// go through the context by the name "TSerie".
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors. Each execute fills the result arrays bound to that number in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] T000J5_A95SerieId ;
      private String[] T000J5_A147SerieUsuarioAlta ;
      private DateTime[] T000J5_A148SerieFechaAlta ;
      private String[] T000J5_A149SerieUsuarioModifica ;
      private DateTime[] T000J5_A150SerieFechaModifica ;
      private long[] T000J5_A145SerieFolioInicial ;
      private long[] T000J5_A146SerieFolioFinal ;
      private short[] T000J5_A115SerieAnoAprobacion ;
      private long[] T000J5_A116SerieNoAprobacion ;
      private String[] T000J5_A1CveFteMT ;
      private String[] T000J4_A1CveFteMT ;
      private String[] T000J6_A1CveFteMT ;
      private String[] T000J7_A1CveFteMT ;
      private String[] T000J7_A95SerieId ;
      private String[] T000J3_A95SerieId ;
      private String[] T000J3_A147SerieUsuarioAlta ;
      private DateTime[] T000J3_A148SerieFechaAlta ;
      private String[] T000J3_A149SerieUsuarioModifica ;
      private DateTime[] T000J3_A150SerieFechaModifica ;
      private long[] T000J3_A145SerieFolioInicial ;
      private long[] T000J3_A146SerieFolioFinal ;
      private short[] T000J3_A115SerieAnoAprobacion ;
      private long[] T000J3_A116SerieNoAprobacion ;
      private String[] T000J3_A1CveFteMT ;
      private String[] T000J8_A1CveFteMT ;
      private String[] T000J8_A95SerieId ;
      private String[] T000J9_A1CveFteMT ;
      private String[] T000J9_A95SerieId ;
      private String[] T000J10_A95SerieId ;
      private String[] T000J10_A147SerieUsuarioAlta ;
      private DateTime[] T000J10_A148SerieFechaAlta ;
      private String[] T000J10_A149SerieUsuarioModifica ;
      private DateTime[] T000J10_A150SerieFechaModifica ;
      private long[] T000J10_A145SerieFolioInicial ;
      private long[] T000J10_A146SerieFolioFinal ;
      private short[] T000J10_A115SerieAnoAprobacion ;
      private long[] T000J10_A116SerieNoAprobacion ;
      private String[] T000J10_A1CveFteMT ;
      private String[] T000J14_A1CveFteMT ;
      private String[] T000J14_A95SerieId ;
      private long[] T000J14_A96SerieFolioId ;
      private String[] T000J15_A1CveFteMT ;
      private String[] T000J15_A95SerieId ;
      /// <summary>
      /// BackMsgLst keeps the context's message list while LclMsgLst collects this component's
      /// messages. The two are swapped around each component entry point.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private String[] T000J16_A1CveFteMT ;
      private String[] T000J2_A95SerieId ;
      private String[] T000J2_A147SerieUsuarioAlta ;
      private DateTime[] T000J2_A148SerieFechaAlta ;
      private String[] T000J2_A149SerieUsuarioModifica ;
      private DateTime[] T000J2_A150SerieFechaModifica ;
      private long[] T000J2_A145SerieFolioInicial ;
      private long[] T000J2_A146SerieFolioFinal ;
      private short[] T000J2_A115SerieAnoAprobacion ;
      private long[] T000J2_A116SerieNoAprobacion ;
      private String[] T000J2_A1CveFteMT ;
      /// <summary>
      /// Transaction context read in the After Trn and Cancel events. It supplies the transaction
      /// name, the return mode, the caller URL and the per-mode navigation.
      /// </summary>
      private SdtK2BTrnContext AV131TrnContext ;
      private SdtK2BTrnNavigation AV133Navigation ;
      private SdtK2BContext AV135Context ;
   }

}
