/*
 * Serves the web-component side of the Importacion Datos Nomina transaction: it builds the object,
 * routes each request, and writes the outer HTML frame of the form. webExecute runs createObjects
 * and initialize while initialized is 0, then INITENV, INITTRN and cleanup. INITTRN reads the
 * first request parameter. It either serves a single Ajax action and returns, or goes on to fill
 * the status combo, set page meta data, focus and theme. Draw writes the page frame and starts a
 * chain of wb_table methods: each opener writes a table and calls the next nested opener, and each
 * closer ending in "e" writes closing tags and calls its parent's closer. All these methods share
 * state through the class fields, and GxWebError is the flag that marks a request as failed.
 */
using GeneXus.Http;
using System;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
#pragma warning disable 7035, 1591
   public partial class importaciondatosnomina : GeneXus.Http.GXWebComponent,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs first in each webExecute, ahead of INITTRN, and only tests the shared GxWebError
      /// flag.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// initialize_properties runs before anything else. Only a top-level request (empty sPrefix)
      /// then picks a route from its first parameter. Each Ajax route reads its remaining
      /// parameters, echoes them back to the client, checks the call and returns after its handler.
      /// So the combo, meta and theme setup below runs only for event posts, plain requests and
      /// prefixed component use.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // An empty prefix means this object answers the request itself rather than being drawn
         // inside another page under a prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            // GetNextPar consumes request parameters in sequence, so every branch below must read
            // them in exactly the order the client sends them. The raw value is backed up because
            // decryption overwrites it.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value names the route. When it matches none of the names below, the
            // final else puts the raw backed-up value back.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Calls use setAjaxCallMode, while events and component loads use setAjaxEventMode.
               // A failed IsValidAjaxCall sets GxWebError to 1 and returns before any handler
               // runs.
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
               // Marks this request as a dynamic-component load; the next two parameters are the
               // component prefix and the subfile prefix.
               nDynComponent = 1;
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               // Prepare, start, then draw. The draw is wrapped between ajax_rspStartCmp and
               // ajax_rspEndCmp so its output goes back as this component's part of the Ajax
               // response.
               componentprepare(new Object[] {sCompPrefix, sSFPrefix});
               componentstart();
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
            {
               // Action 19 takes three parameters in this order: key, process text, mode. Each one
               // is pushed back to the client with ajax_rsp_assign_attri under its field name.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A579ImportacionDatosNominaProceso = GetNextPar( );
               // Clears the paired null flag, so the process value just received counts as present
               // rather than null.
               n579ImportacionDatosNominaProceso = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
               Gx_mode = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
               setAjaxCallMode();
               // Validation happens only after all parameters are consumed. On failure the fields
               // above keep the values already read.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               XC_19_1K55( A1CveFteMT, A579ImportacionDatosNominaProceso, Gx_mode) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
            {
               // Action 20 reads its parameters in a different order from action 19: mode, key,
               // numeric id, file, process.
               Gx_mode = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               // The id is parsed with "." as decimal separator and cast to int. It is echoed as a
               // 6-wide, 0-decimal string with leading spaces trimmed; for example 42 becomes "
               // 42", then "42".
               A572ImportacionDatosNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
               A574ImportacionDatosNominaArchivo = GetNextPar( );
               // Both optional values arriving here clear their null flags before the handler sees
               // them.
               n574ImportacionDatosNominaArchivo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A574ImportacionDatosNominaArchivo", A574ImportacionDatosNominaArchivo);
               A579ImportacionDatosNominaProceso = GetNextPar( );
               n579ImportacionDatosNominaProceso = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               XC_20_1K55( Gx_mode, A1CveFteMT, A572ImportacionDatosNominaId, A574ImportacionDatosNominaArchivo, A579ImportacionDatosNominaProceso) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_IMPORTACIONDATOSNOMINAID") == 0 )
            {
               // Aggregate selection 4 takes only the id, parsed and echoed the same way as in
               // action 20.
               AV8ImportacionDatosNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8ImportacionDatosNominaId), 6, 0)));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX4ASAIMPORTACIONDATOSNOMINAID1K55( AV8ImportacionDatosNominaId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel5_IMPORTACIONDATOSNOMINAID") == 0 )
            {
               // Aggregate selection 5 takes the mode followed by the insert key.
               Gx_mode = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
               AV29InsertCveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29InsertCveFteMT", AV29InsertCveFteMT);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX5ASAIMPORTACIONDATOSNOMINAID1K55( Gx_mode, AV29InsertCveFteMT) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_22") == 0 )
            {
               // The load handler needs only the key, which is echoed before validation.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_22( A1CveFteMT) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An event post is validated first. The next parameter then replaces
               // gxfirstwebparm, and processing continues into the normal setup below instead of
               // returning.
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
               // Passing false validates a non-Ajax request. On success the undecrypted first
               // parameter is restored, because the decrypted value was only needed for route
               // matching.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The combo is rebuilt on every request with three codes, N, A and C, each with its
         // label.
         cmbImportacionDatosNominaStatus.Name = "IMPORTACIONDATOSNOMINASTATUS";
         cmbImportacionDatosNominaStatus.WebTags = "";
         cmbImportacionDatosNominaStatus.addItem("N", "Nuevo", 0);
         cmbImportacionDatosNominaStatus.addItem("A", "Aplicado", 0);
         cmbImportacionDatosNominaStatus.addItem("C", "Cancelado", 0);
         // The default applies only when the combo has items and the status is blank after RTrim,
         // so an all-space status also counts as empty. The item at index 1 is taken, its null
         // flag is cleared and the value is sent to the client.
         if ( cmbImportacionDatosNominaStatus.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( A573ImportacionDatosNominaStatus)) )
         {
            A573ImportacionDatosNominaStatus = cmbImportacionDatosNominaStatus.getItemValue(1);
            n573ImportacionDatosNominaStatus = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A573ImportacionDatosNominaStatus", A573ImportacionDatosNominaStatus);
         }
         // Page-level settings apply only to a top-level request: meta tags, and reset return and
         // handled state.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Importacion Datos Nomina", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // The posted "_EventName" form field is kept in sXEvt.
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
            // If nDynComponent is still 0 here, the response status description becomes "404"
            // (404.ToString() yields "404") and GxWebError is set. A top-level request therefore
            // ends in that error state unless the object was loaded as a dynamic component.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Focus goes to the CveFteMT edit control, and the client is told through an Ajax
         // attribute assignment. wbErr is reset for this request, and the theme is set again so it
         // also applies when the context came from a caller.
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Standalone construction creates its own context, loads the data stores into it, fetches
      /// the two named stores and marks the object as main.
      /// </summary>
      public importaciondatosnomina( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context) ;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded construction uses the caller's context. The two named stores are fetched from
      /// that context without calling LoadDataStores, and IsMain is false.
      /// </summary>
      public importaciondatosnomina( GeneXus.Application.IGxContext context )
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
      /// Stores the mode, key and id parameters in fields before running, so the request pipeline
      /// reads them from shared state rather than from arguments.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           int aP2_ImportacionDatosNominaId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7CveFteMT = aP1_CveFteMT;
         this.AV8ImportacionDatosNominaId = aP2_ImportacionDatosNominaId;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before delegating to webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The status combo object exists from here on, and INITTRN fills its items on every
         // request.
         cmbImportacionDatosNominaStatus = new GXCombobox();
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. INITTRN ends an Ajax route
      /// or an error with a plain return, so cleanup still runs on every path.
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
         if ( ( GxWebError != 0 ) || isAjaxCallMode( ) )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Under an Ajax request, output is disabled before anything is written. A pending redirect
      /// suppresses all drawing. Otherwise button state, enabling and caption are settled before
      /// any HTML. Headers are written only at top level, while prefixed use writes a hidden
      /// _CMPPGM field naming the program. The two divs opened here are closed later, in
      /// wb_table1_7_1K55e and wb_table2_61_1K55e.
      /// </summary>
      protected  void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
         }
         else
         {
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "importaciondatosnomina.aspx");
            }
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            // The message list is drawn with this object's class and takes the current display
            // mode from the context's message list.
            ClassString = this_Class ;
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            wb_table1_7_1K55( true) ;
         }
      }

      /// <summary>
      /// Closes the Section_DataAreaContainer div that Draw opened, then opens the bottom action
      /// section and draws its buttons. Called with false, it writes nothing.
      /// </summary>
      protected void wb_table1_7_1K55e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_61_1K55( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the bottom action div and the Section_TrnMain div, then closes the form, which ends
      /// the Draw chain.
      /// </summary>
      protected void wb_table2_61_1K55e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm1K55( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the action bar as a one-cell table. When wbgen is false it still calls its closer
      /// with false, so the chain finishes without output.
      /// </summary>
      protected void wb_table2_61_1K55( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The onfocus handler embeds sPrefix, so focus tracking stays tied to this instance
            // when several components share a page.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The Enter button takes its caption, visibility and enabled state from fields. Its
            // event name is prefixed with sPrefix so the event is routed back to this instance.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_ImportacionDatosNomina.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // Cancel has a fixed caption and is always enabled (1), with only visibility
            // controlled. The doubled backslashes leave \' in the emitted string, so the quotes
            // around DOCANCEL survive inside the generated script.
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_ImportacionDatosNomina.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_61_1K55e( true) ;
         }
         else
         {
            wb_table2_61_1K55e( false) ;
         }
      }

      /// <summary>
      /// Opens the data area container table with an empty begin-marker row, then opens the row and
      /// section that wb_table3_12_1K55 fills.
      /// </summary>
      protected void wb_table1_7_1K55( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"/>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            wb_table3_12_1K55( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the section opened in wb_table1_7_1K55, adds the end-marker row, closes the table
      /// and hands back to wb_table1_7_1K55e.
      /// </summary>
      protected void wb_table3_12_1K55e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"/>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_1K55e( true) ;
         }
         else
         {
            wb_table1_7_1K55e( false) ;
         }
      }

      protected void wb_table3_12_1K55( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The width is formatted as a 10-wide integer and trimmed: 100 becomes "       100",
            // then "100", which gives " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty("Align", "left")+"\">") ;
            context.WriteHtmlText( "<div class=\"Section_TabularSectionComponent\">") ;
            // Rendering continues into the tabular section through wb_table4_15_1K55.
            wb_table4_15_1K55( true) ;
         }
      }

      #region Class data members

      /// <summary>
      /// Nonzero marks the request as failed. It is set to 1 by any failed Ajax validation and by
      /// the 404 case in INITTRN.
      /// </summary>
      short GxWebError ;
      /// <summary>
      /// Set to 1 only on the dyncomponent route. The 404 check in INITTRN reads it.
      /// </summary>
      short nDynComponent ;
      short IsConfirmed ;
      short IsModified ;
      short AnyError ;
      short nKeyPressed ;
      short initialized ;
      short nDraw ;
      short nDoneStart ;
      short RcdFound55 ;
      short GX_JID ;
      short Gx_BScreen ;
      short wbTemp ;
      int wcpOAV8ImportacionDatosNominaId ;
      int A572ImportacionDatosNominaId ;
      int AV8ImportacionDatosNominaId ;
      int trnEnded ;
      int bttEnter_Visible ;
      int bttEnter_Enabled ;
      int bttCancel_Visible ;
      int edtImportacionDatosNominaUsuario_Enabled ;
      int edtImportacionDatosNominaFecha_Enabled ;
      int edtImportacionDatosNominaArchivo_Enabled ;
      int edtavObservaciones_Enabled ;
      int edtCveFteMT_Visible ;
      int edtCveFteMT_Enabled ;
      int edtImportacionDatosNominaId_Visible ;
      int edtImportacionDatosNominaId_Enabled ;
      int edtImportacionDatosNominaProceso_Enabled ;
      int Z572ImportacionDatosNominaId ;
      int AnyError1 ;
      int idxLst ;
      int GXt_int4 ;
      /// <summary>
      /// Empty when this object answers the request itself, and non-empty when it is drawn under a
      /// parent's prefix. The prefix is prepended to event names and hidden fields.
      /// </summary>
      string sPrefix ;
      string wcpOGx_mode ;
      string wcpOAV7CveFteMT ;
      string scmdbuf ;
      /// <summary>
      /// Holds the decrypted route name, then either the event name for gxajaxEvt or the restored
      /// raw parameter.
      /// </summary>
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string sCompPrefix ;
      string sSFPrefix ;
      string A1CveFteMT ;
      /// <summary>
      /// Mode string, which comes from execute or from the Ajax parameters of actions 19, 20 and
      /// aggregate selection 5.
      /// </summary>
      string Gx_mode ;
      string AV29InsertCveFteMT ;
      string A573ImportacionDatosNominaStatus ;
      string PreviousTooltip ;
      string PreviousCaption ;
      string sXEvt ;
      string GX_FocusControl ;
      string edtCveFteMT_Internalname ;
      string AV7CveFteMT ;
      string ClassString ;
      string this_Class ;
      string StyleString ;
      string sStyleString ;
      string tblActionscontainerbuttons_Internalname ;
      string TempTags ;
      string bttEnter_Internalname ;
      string bttEnter_Caption ;
      string bttEnter_Jsonclick ;
      string bttCancel_Internalname ;
      string bttCancel_Jsonclick ;
      string tblK2btabletrndataareacontainer_Internalname ;
      string tblTable1_Internalname ;
      string grpArchivoprincipal_Internalname ;
      string grpOrdendatos_Internalname ;
      string tblTable5_Internalname ;
      string lblTextblockimportaciondatosnominausuario_Internalname ;
      string lblTextblockimportaciondatosnominausuario_Jsonclick ;
      string A577ImportacionDatosNominaUsuario ;
      string edtImportacionDatosNominaUsuario_Internalname ;
      string edtImportacionDatosNominaUsuario_Jsonclick ;
      string lblTextblockimportaciondatosnominafecha_Internalname ;
      string lblTextblockimportaciondatosnominafecha_Jsonclick ;
      string edtImportacionDatosNominaFecha_Internalname ;
      string edtImportacionDatosNominaFecha_Jsonclick ;
      string tblTable4_Internalname ;
      string lblTextblockimportaciondatosnominaarchivo_Internalname ;
      string lblTextblockimportaciondatosnominaarchivo_Jsonclick ;
      string edtImportacionDatosNominaArchivo_Filetype ;
      string edtImportacionDatosNominaArchivo_Internalname ;
      string A575ImportacionDatosNominaExtension ;
      string edtImportacionDatosNominaArchivo_Contenttype ;
      string edtImportacionDatosNominaArchivo_Parameters ;
      string edtImportacionDatosNominaArchivo_Jsonclick ;
      string tblTable3_Internalname ;
      string lblTextblockobservaciones_Internalname ;
      string lblTextblockobservaciones_Jsonclick ;
      string AV202Observaciones ;
      string edtavObservaciones_Internalname ;
      string edtavObservaciones_Jsonclick ;
      string tblTable2_Internalname ;
      string edtCveFteMT_Jsonclick ;
      string edtImportacionDatosNominaId_Internalname ;
      string edtImportacionDatosNominaId_Jsonclick ;
      string lblTextblockimportaciondatosnominastatus_Internalname ;
      string lblTextblockimportaciondatosnominastatus_Jsonclick ;
      string cmbImportacionDatosNominaStatus_Internalname ;
      string cmbImportacionDatosNominaStatus_Jsonclick ;
      string lblTextblockimportaciondatosnominaproceso_Internalname ;
      string lblTextblockimportaciondatosnominaproceso_Jsonclick ;
      string edtImportacionDatosNominaProceso_Internalname ;
      string edtImportacionDatosNominaProceso_Jsonclick ;
      string Z1CveFteMT ;
      string Z573ImportacionDatosNominaStatus ;
      string Z577ImportacionDatosNominaUsuario ;
      string A576ImportacionDatosNominaNombre ;
      string AV203Pgmname ;
      string edtImportacionDatosNominaArchivo_Filename ;
      string sMode55 ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string AV199StandardActivityType ;
      string AV197BtnCaption ;
      string Z575ImportacionDatosNominaExtension ;
      string Z576ImportacionDatosNominaNombre ;
      string sDynURL ;
      string FormProcess ;
      string GXt_char3 ;
      string GXt_char2 ;
      string GXt_char1 ;
      string GXt_char5 ;
      string GXt_char6 ;
      string GXt_char7 ;
      string GXt_char8 ;
      string GXt_char9 ;
      string GXt_char10 ;
      string GXt_char11 ;
      string GXt_char12 ;
      string GXt_char13 ;
      string GXt_char14 ;
      string GXt_char15 ;
      string GXt_char16 ;
      string GXt_char17 ;
      string GXt_char18 ;
      string GXt_char19 ;
      string GXt_char20 ;
      string GXt_char21 ;
      string GXt_char22 ;
      string GXt_char23 ;
      string GXt_char24 ;
      string GXt_char25 ;
      string GXt_char26 ;
      string i573ImportacionDatosNominaStatus ;
      string i577ImportacionDatosNominaUsuario ;
      string sCtrlGx_mode ;
      string sCtrlAV7CveFteMT ;
      string sCtrlAV8ImportacionDatosNominaId ;
      string GXt_char27 ;
      string GXt_char28 ;
      DateTime A578ImportacionDatosNominaFecha ;
      DateTime Z578ImportacionDatosNominaFecha ;
      DateTime i578ImportacionDatosNominaFecha ;
      bool entryPointCalled ;
      /// <summary>
      /// These flags pair with the same-numbered A fields. false means the field holds a value, and
      /// INITTRN clears them whenever a value arrives.
      /// </summary>
      bool n579ImportacionDatosNominaProceso ;
      bool n574ImportacionDatosNominaArchivo ;
      bool n573ImportacionDatosNominaStatus ;
      bool wbErr ;
      bool n577ImportacionDatosNominaUsuario ;
      bool n578ImportacionDatosNominaFecha ;
      bool n575ImportacionDatosNominaExtension ;
      bool n576ImportacionDatosNominaNombre ;
      bool AV201IsAuthorized ;
      bool returnInSub ;
      string A579ImportacionDatosNominaProceso ;
      string Z579ImportacionDatosNominaProceso ;
      string AV200UserActivityType ;
      string AV195DinamicObjToLink ;
      string AV198Url ;
      string A574ImportacionDatosNominaArchivo ;
      string Z574ImportacionDatosNominaArchivo ;
      GxUnknownObjectCollection isValidOutput ;
      GxFile gxblobfileaux ;
      GXWebForm Form ;
      /// <summary>
      /// Created in createObjects and refilled with the three status items in INITTRN on each
      /// request.
      /// </summary>
      GeneXus.WebControls.GXCombobox cmbImportacionDatosNominaStatus ;
      /// <summary>
      /// Both stores are looked up by name in each constructor from whichever context the object
      /// uses.
      /// </summary>
      GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      GeneXus.Data.IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      int[] T001K5_A572ImportacionDatosNominaId ;
      string[] T001K5_A573ImportacionDatosNominaStatus ;
      bool[] T001K5_n573ImportacionDatosNominaStatus ;
      string[] T001K5_A577ImportacionDatosNominaUsuario ;
      bool[] T001K5_n577ImportacionDatosNominaUsuario ;
      DateTime[] T001K5_A578ImportacionDatosNominaFecha ;
      bool[] T001K5_n578ImportacionDatosNominaFecha ;
      string[] T001K5_A579ImportacionDatosNominaProceso ;
      bool[] T001K5_n579ImportacionDatosNominaProceso ;
      string[] T001K5_A575ImportacionDatosNominaExtension ;
      bool[] T001K5_n575ImportacionDatosNominaExtension ;
      string[] T001K5_A576ImportacionDatosNominaNombre ;
      bool[] T001K5_n576ImportacionDatosNominaNombre ;
      string[] T001K5_A1CveFteMT ;
      string[] T001K5_A574ImportacionDatosNominaArchivo ;
      bool[] T001K5_n574ImportacionDatosNominaArchivo ;
      string[] T001K4_A1CveFteMT ;
      string[] T001K6_A1CveFteMT ;
      string[] T001K7_A1CveFteMT ;
      int[] T001K7_A572ImportacionDatosNominaId ;
      int[] T001K3_A572ImportacionDatosNominaId ;
      string[] T001K3_A573ImportacionDatosNominaStatus ;
      bool[] T001K3_n573ImportacionDatosNominaStatus ;
      string[] T001K3_A577ImportacionDatosNominaUsuario ;
      bool[] T001K3_n577ImportacionDatosNominaUsuario ;
      DateTime[] T001K3_A578ImportacionDatosNominaFecha ;
      bool[] T001K3_n578ImportacionDatosNominaFecha ;
      string[] T001K3_A579ImportacionDatosNominaProceso ;
      bool[] T001K3_n579ImportacionDatosNominaProceso ;
      string[] T001K3_A575ImportacionDatosNominaExtension ;
      bool[] T001K3_n575ImportacionDatosNominaExtension ;
      string[] T001K3_A576ImportacionDatosNominaNombre ;
      bool[] T001K3_n576ImportacionDatosNominaNombre ;
      string[] T001K3_A1CveFteMT ;
      string[] T001K3_A574ImportacionDatosNominaArchivo ;
      bool[] T001K3_n574ImportacionDatosNominaArchivo ;
      string[] T001K8_A1CveFteMT ;
      int[] T001K8_A572ImportacionDatosNominaId ;
      string[] T001K9_A1CveFteMT ;
      int[] T001K9_A572ImportacionDatosNominaId ;
      int[] T001K10_A572ImportacionDatosNominaId ;
      string[] T001K10_A573ImportacionDatosNominaStatus ;
      bool[] T001K10_n573ImportacionDatosNominaStatus ;
      string[] T001K10_A577ImportacionDatosNominaUsuario ;
      bool[] T001K10_n577ImportacionDatosNominaUsuario ;
      DateTime[] T001K10_A578ImportacionDatosNominaFecha ;
      bool[] T001K10_n578ImportacionDatosNominaFecha ;
      string[] T001K10_A579ImportacionDatosNominaProceso ;
      bool[] T001K10_n579ImportacionDatosNominaProceso ;
      string[] T001K10_A575ImportacionDatosNominaExtension ;
      bool[] T001K10_n575ImportacionDatosNominaExtension ;
      string[] T001K10_A576ImportacionDatosNominaNombre ;
      bool[] T001K10_n576ImportacionDatosNominaNombre ;
      string[] T001K10_A1CveFteMT ;
      string[] T001K10_A574ImportacionDatosNominaArchivo ;
      bool[] T001K10_n574ImportacionDatosNominaArchivo ;
      string[] T001K15_A1CveFteMT ;
      int[] T001K15_A572ImportacionDatosNominaId ;
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      string[] T001K16_A1CveFteMT ;
      int[] T001K2_A572ImportacionDatosNominaId ;
      string[] T001K2_A573ImportacionDatosNominaStatus ;
      string[] T001K2_A577ImportacionDatosNominaUsuario ;
      DateTime[] T001K2_A578ImportacionDatosNominaFecha ;
      string[] T001K2_A579ImportacionDatosNominaProceso ;
      string[] T001K2_A575ImportacionDatosNominaExtension ;
      string[] T001K2_A576ImportacionDatosNominaNombre ;
      string[] T001K2_A1CveFteMT ;
      string[] T001K2_A574ImportacionDatosNominaArchivo ;
      bool[] T001K2_n573ImportacionDatosNominaStatus ;
      bool[] T001K2_n577ImportacionDatosNominaUsuario ;
      bool[] T001K2_n578ImportacionDatosNominaFecha ;
      bool[] T001K2_n579ImportacionDatosNominaProceso ;
      bool[] T001K2_n575ImportacionDatosNominaExtension ;
      bool[] T001K2_n576ImportacionDatosNominaNombre ;
      bool[] T001K2_n574ImportacionDatosNominaArchivo ;
      SdtK2BTrnContext AV192TrnContext ;
      SdtK2BTrnNavigation AV194Navigation ;
      SdtK2BContext AV196Context ;
      #endregion
   }

#pragma warning restore 7035, 1591
}
