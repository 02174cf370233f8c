/*
 * Serves a web form, run as a page or embedded in another page, that inserts, updates, deletes or
 * displays one row keyed by CveFteMT and ConfTimCFDINominaId, with a name, an Aplicacion code of T
 * or U and a ProductoPago number. INITTRN answers special Ajax calls and sets up the controls.
 * standaloneStartupServer runs the Start event and reads the posted fields back, and Process
 * dispatches the posted event to Start, After Trn, Cancel or Enter. btn_enter picks insert, update
 * or delete, which validate, check concurrency, write through cursors and commit in EndLevel0N21.
 * Hidden fields written by RenderHtmlCloseForm0N21 carry keys, old values and mode to the next
 * post.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.WebControls;
using System;
using System.Diagnostics;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Security.Principal;
namespace GeneXus.Programs
{
	/// <summary>
	/// All per-request state lives in private fields, and methods pass data almost only through
	/// them. Fields such as A1CveFteMT and A178ConfTimCFDINominaId hold the current row, and the Z
	/// fields hold the values read when the row was loaded. AV fields hold call parameters and
	/// event variables, and *_Internalname fields hold the prefixed HTML ids. Call order therefore
	/// matters: getByPrimaryKey must fill the Z fields before CheckOptimisticConcurrency0N21
	/// compares them with the database.
	/// </summary>
	public class tconftimcfdinomina : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
	  #region INITWEB
	  /// <summary>
	  /// Runs before INITTRN on every entry point (webExecute, componentprepare, componentprocess).
	  /// Its only statement tests GxWebError and does nothing either way.
	  /// </summary>
	  protected void INITENV( )
	   {
	      if ( GxWebError != 0 )
	      {
	      }
	   }

	  /// <summary>
	  /// Resets control properties first. Then, only for a top-level request (empty sPrefix), it
	  /// reads the first URL parameter to choose a route: special Ajax calls are answered here and
	  /// return early, and GxWebError becomes 1 when IsValidAjaxCall fails. Every other request
	  /// falls through to set up the Aplicacion combo, the page metadata and the focus. Embedded
	  /// instances skip this routing because componentprepare supplies their parameters.
	  /// </summary>
	  protected void INITTRN( )
	   {
	      initialize_properties( ) ;
	      if ( StringUtil.Len( sPrefix) == 0 )
	      {
	         entryPointCalled = false;
	         // The raw parameter is kept so that, for a plain non-Ajax request, the undecrypted
	         // value can be restored at the end of the routing below.
	         gxfirstwebparm = GetNextPar( ) ;
	         gxfirstwebparm_bkp = gxfirstwebparm;
	         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High") ;
	         // A dynamic call hands the next parameter to dyncall and ends the request here, so no
	         // HTML form is drawn.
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
	         // Loads this object as a dynamic component, taking the component and sub-file
	         // prefixes from the next two parameters. componentprepare, componentstart and
	         // componentdraw must run in this order, between the Ajax start and end markers.
	         // nDynComponent is set to 1 first, so componentprepare takes its
	         // init_default_properties branch instead of running INITTRN again.
	         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
	         {
	            setAjaxEventMode();
	            if ( IsValidAjaxCall( true) )
	            {
	               nDynComponent = 1;
	               sCompPrefix = GetNextPar( );
	               sSFPrefix = GetNextPar( );
	               componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
	               componentstart( ) ;
	               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
	               componentdraw( ) ;
	               context.httpAjaxContext.ajax_rspEndCmp();
	            }
	            else
	            {
	               GxWebError = 1;
	            }
	            return  ;
	         }
	         // Ajax request for the ConfTimCFDINominaId derived from the AV9ConfTimCFDINominaId
	         // parameter. The parameter is parsed with NumberUtil.Val and cast to int, and
	         // GX3ASACONFTIMCFDINOMINAID0N21 writes the reply.
	         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel3_CONFTIMCFDINOMINAID") == 0 )
	         {
	            AV9ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
	            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ConfTimCFDINominaId), 6, 0)));
	            setAjaxCallMode();
	            if ( IsValidAjaxCall( true) )
	            {
	               GX3ASACONFTIMCFDINOMINAID0N21( AV9ConfTimCFDINominaId) ;
	            }
	            else
	            {
	               GxWebError = 1;
	            }
	            return  ;
	         }
	         // Ajax request for the next ConfTimCFDINominaId of a given CveFteMT.
	         // GX4ASACONFTIMCFDINOMINAID0N21 computes it only in insert mode and writes the reply.
	         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_CONFTIMCFDINOMINAID") == 0 )
	         {
	            A1CveFteMT = GetNextPar( );
	            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	            setAjaxCallMode();
	            if ( IsValidAjaxCall( true) )
	            {
	               GX4ASACONFTIMCFDINOMINAID0N21( A1CveFteMT) ;
	            }
	            else
	            {
	               GxWebError = 1;
	            }
	            return  ;
	         }
	         // Ajax check that a CveFteMT exists in the referenced table. gxLoad_13 answers with
	         // an array that carries 101 when no row is found.
	         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
	         {
	            A1CveFteMT = GetNextPar( );
	            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	            setAjaxCallMode();
	            if ( IsValidAjaxCall( true) )
	            {
	               gxLoad_13( A1CveFteMT) ;
	            }
	            else
	            {
	               GxWebError = 1;
	            }
	            return  ;
	         }
	         // A regular Ajax event carries the event in the following parameter, which replaces
	         // gxfirstwebparm. Unlike the branches above, the request then goes on to the common
	         // setup below instead of returning.
	         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
	         {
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
	            // Plain requests are validated too. When accepted, gxfirstwebparm goes back to its
	            // undecrypted form, which standaloneStartupServer later compares with "viewer".
	            if ( ! IsValidAjaxCall( false) )
	            {
	               GxWebError = 1;
	               return  ;
	            }
	            gxfirstwebparm = gxfirstwebparm_bkp;
	         }
	      }
	      // The combo is rebuilt on every request with T and U as its only values.
	      // CheckExtendedTable0N21 accepts exactly the same pair.
	      cmbConfTimCFDINominaAplicacion.Name = "CONFTIMCFDINOMINAAPLICACION";
	      cmbConfTimCFDINominaAplicacion.WebTags = "";
	      cmbConfTimCFDINominaAplicacion.addItem("T", "Tipo de nómina", 0);
	      cmbConfTimCFDINominaAplicacion.addItem("U", "Único", 0);
	      // An empty Aplicacion takes the value that getItemValue(1) returns from the combo, so a
	      // new row never starts blank. A value that is already set is left alone.
	      if ( cmbConfTimCFDINominaAplicacion.ItemCount > 0 )
	      {
	         if ( String.IsNullOrEmpty(StringUtil.RTrim( A180ConfTimCFDINominaAplicacion)) )
	         {
	            A180ConfTimCFDINominaAplicacion = cmbConfTimCFDINominaAplicacion.getItemValue(1);
	            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	         }
	      }
	      // Only a top-level request writes page metadata and resets the redirect and return
	      // flags. The nDynComponent test then marks a top-level request as failed, with status
	      // description 404 and GxWebError 1, unless nDynComponent was set. The dyncomponent route
	      // returns before reaching this point.
	      if ( StringUtil.Len( sPrefix) == 0 )
	      {
	         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
	         Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
	         Form.Meta.addItem("Description", "Configuración de proceso de timbrado de nómina", 0) ;
	         context.wjLoc = "";
	         context.nUserReturn = 0;
	         context.wbHandled = 0;
	         if ( StringUtil.Len( sPrefix) == 0 )
	         {
	            sXEvt = cgiGet( "_EventName");
	            if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
	            {
	            }
	         }
	         if ( nDynComponent == 0 )
	         {
	            context.HttpContext.Response.StatusDescription = 404.ToString();
	            GxWebError = 1;
	         }
	      }
	      // Focus starts on the CveFteMT field. Later steps move it to the field that failed
	      // validation or to the Enter button.
	      GX_FocusControl = edtCveFteMT_Internalname;
	      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	      // wbErr is cleared here and is set again by numeric parsing errors in
	      // standaloneStartupServer. Process runs no user event while it is true.
	      wbErr = false;
	      context.SetTheme("K2B3");
	   }

	  /// <summary>
	  /// Used when the object runs on its own. It creates and owns a new context, so IsMain is true
	  /// and cleanup closes the connections at the end of the request.
	  /// </summary>
	  public tconftimcfdinomina( )
	  {
	     context = new GeneXus.Application.GxContext( );
	     DataStoreUtil.LoadDataStores( context);
	     dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
	     dsDefault = context.GetDataStore("Default");
	     IsMain = true;
	     context.SetTheme("K2B3");
	  }

	  /// <summary>
	  /// Used when a caller supplies its context. IsMain stays false, so cleanup leaves the
	  /// caller's connections open. The theme is not set here, because INITTRN sets it on each
	  /// request.
	  /// </summary>
	  public tconftimcfdinomina( IGxContext context )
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
	  /// Entry point for a direct call, taking the mode (INS, UPD, DLT or DSP), CveFteMT and
	  /// ConfTimCFDINominaId. In standaloneNotModal, a non-empty CveFteMT or a non-zero id fills
	  /// the matching key field and locks it.
	  /// </summary>
	  public void execute( string aP0_Gx_mode ,
	                       string aP1_CveFteMT ,
	                       int aP2_ConfTimCFDINominaId )
	  {
	     this.Gx_mode = aP0_Gx_mode;
	     this.AV8CveFteMT = aP1_CveFteMT;
	     this.AV9ConfTimCFDINominaId = aP2_ConfTimCFDINominaId;
	     executePrivate();
	  }

	  void executePrivate( )
	  {
	     isStatic = false;
	     webExecute();
	  }

	  protected override void createObjects( )
	  {
	     cmbConfTimCFDINominaAplicacion = new GXCombobox();
	  }
	  /// <summary>
	  /// Creates the controls and initializes the fields only while initialized is 0. It then runs
	  /// the request routing and releases resources. An embedded instance is rendered through
	  /// componentdraw instead.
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
	     if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
	     {
	     }
	     cleanup();
	  }

	  /// <summary>
	  /// Writes the whole form as nested tables. Each wb_tableN method writes its opening tags and
	  /// calls the next inner table, and each matching closer writes the closing tags and calls the
	  /// outer closer. The order is therefore table1, table3, table4, then closers 4e, 3e and 1e.
	  /// Closer 1e opens the action area and calls table2, whose closer 2e ends the form. When a
	  /// closer gets wbgen false, it only passes false outward and writes nothing.
	  /// </summary>
	  protected void Draw( )
	  {
	     if ( context.isAjaxRequest( ) )
	     {
	        disableOutput();
	     }
	     // Nothing is drawn when gx_redirect reports a pending redirect. Otherwise button states
	     // and confirmation messages are refreshed before any markup, so the rendered controls
	     // match the current mode.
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
	        if ( StringUtil.Len( sPrefix) != 0 )
	        {
	           // An embedded instance records the program page name in a prefixed hidden field.
	           GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tconftimcfdinomina.aspx");
	        }
	        context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
	        context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
	        /* Error Viewer control */
	        ClassString = this_Class;
	        StyleString = "";
	        // Messages collected during validation and saving are rendered here in the this_Class
	        // style. standaloneModal sets that style to K2BWarning in delete mode, and Insert0N21
	        // or Update0N21 set it to K2BMessage after a save.
	        GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
	        context.WriteHtmlText( "</div>") ;
	        context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
	        wb_table1_7_0N21( true) ;
	     }
	     return  ;
	  }

	  protected void wb_table1_7_0N21e( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        context.WriteHtmlText( "</div>") ;
	        context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
	        wb_table2_46_0N21( true) ;
	     }
	     return  ;
	  }

	  protected void wb_table2_46_0N21e( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        context.WriteHtmlText( "</div>") ;
	        context.WriteHtmlText( "</div>") ;
	        RenderHtmlCloseForm0N21( ) ;
	     }
	     return  ;
	  }

	  protected void wb_table2_46_0N21( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        sStyleString = "";
	        GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
	        context.WriteHtmlText( "<tbody>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        // TempTags is shared by every control, so it must be reassigned before each control
	        // call that uses it.
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'"+sPrefix+"',false,'',0)\"";
	        /* Static Button */
	        ClassString = "Button_Standard";
	        StyleString = "";
	        // The event string sPrefix+"EENTER." has the shape Process parses: a leading E, the
	        // event name and a trailing dot. The caption comes from bttEnter_Caption, which the
	        // Start event replaces with the k2bgetbuttoncaption text for the current mode.
	        GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TConfTimCFDINomina.htm");
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'"+sPrefix+"',false,'',0)\"";
	        /* Static Button */
	        ClassString = "Button_Standard";
	        StyleString = "";
	        // The quotes around DOCANCEL are escaped for the JavaScript handler. Process matches
	        // the name 'DOCANCEL' with its quotes and runs E130N2.
	        GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "</tbody>") ;
	        context.WriteHtmlText( "</table>") ;
	        wb_table2_46_0N21e( true) ;
	     }
	     else
	     {
	        wb_table2_46_0N21e( false) ;
	     }
	  }

	  protected void wb_table1_7_0N21( bool wbgen )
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
	        wb_table3_12_0N21( true) ;
	     }
	     return  ;
	  }

	  protected void wb_table3_12_0N21e( bool wbgen )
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
	        wb_table1_7_0N21e( true) ;
	     }
	     else
	     {
	        wb_table1_7_0N21e( false) ;
	     }
	  }

	  protected void wb_table3_12_0N21( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        sStyleString = "";
	        // Builds "width: 100%;". StringUtil.Str(100,10,0) gives a 10-character right-aligned
	        // number, and LTrim strips the padding.
	        sStyleString += " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
	        GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
	        context.WriteHtmlText( "<tbody>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty( "Align", "left")+"\">") ;
	        ClassString = "Group_TransactionTabular";
	        StyleString = "";
	        context.WriteHtmlText( "<fieldset id=\""+grpDatos_conf_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
	        context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">"+"Datos de configuración de proceso de timbrado de nómina"+"</legend>") ;
	        wb_table4_16_0N21( true) ;
	     }
	     return  ;
	  }

	  protected void wb_table4_16_0N21e( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        context.WriteHtmlText( "</fieldset>") ;
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "</tbody>") ;
	        context.WriteHtmlText( "</table>") ;
	        wb_table3_12_0N21e( true) ;
	     }
	     else
	     {
	        wb_table3_12_0N21e( false) ;
	     }
	  }

	  protected void wb_table4_16_0N21( bool wbgen )
	  {
	     if ( wbgen )
	     {
	        sStyleString = "";
	        GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
	        context.WriteHtmlText( "<tbody>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        ClassString = "TextBlock_TrnAttDesc";
	        StyleString = "";
	        GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "<td colspan=\"1\" >") ;
	        // Each field pushes its value to the Ajax response right before its control is
	        // written, so an Ajax refresh shows the same value as a full render.
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
	        ClassString = "Attribute_Trn";
	        StyleString = "";
	        // The "@!" picture displays the key in upper case, and the onblur handler upper-cases
	        // it in the browser. standaloneStartupServer upper-cases the posted value again on the
	        // server, so keys are always compared in upper case.
	        GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        ClassString = "TextBlock_TrnAttDesc";
	        StyleString = "";
	        GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaid_Internalname, "Clave", "", "", lblTextblockconftimcfdinominaid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "<td colspan=\"1\" >") ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
	        ClassString = "Attribute_Trn";
	        StyleString = "";
	        // The id is written as raw digits by NToC for the value and with the ZZZZZ9 picture
	        // for display, six positions at most. This matches the 0 to 999999 range checked when
	        // the post is read back.
	        GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A178ConfTimCFDINominaId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(26);\"", "", "", "", "", edtConfTimCFDINominaId_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        ClassString = "TextBlock_TrnAttDesc";
	        StyleString = "";
	        GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominanombre_Internalname, "Nombre del proceso", "", "", lblTextblockconftimcfdinominanombre_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "<td colspan=\"1\" >") ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
	        ClassString = "Attribute_Trn";
	        StyleString = "";
	        // The name is displayed with a 40-position picture, and the control's size and maximum
	        // length are 40 as well.
	        GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaNombre_Internalname, StringUtil.RTrim( A179ConfTimCFDINominaNombre), StringUtil.RTrim( context.localUtil.Format( A179ConfTimCFDINominaNombre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(31);\"", "", "", "", "", edtConfTimCFDINominaNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaNombre_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        ClassString = "TextBlock_TrnAttDesc";
	        StyleString = "";
	        GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaaplicacion_Internalname, "Aplicación", "", "", lblTextblockconftimcfdinominaaplicacion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "<td colspan=\"1\" >") ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	        /* ComboBox */
	        ClassString = "Attribute_Trn";
	        StyleString = "";
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
	        // The combo is drawn with the current Aplicacion and then told that value is current.
	        // Its list of values is also sent to the Ajax response, so the browser copy stays in
	        // step.
	        GxWebStd.gx_combobox_ctrl1( context, cmbConfTimCFDINominaAplicacion, cmbConfTimCFDINominaAplicacion_Internalname, A180ConfTimCFDINominaAplicacion, 1, cmbConfTimCFDINominaAplicacion_Jsonclick, 0, "", "char", "", 1, cmbConfTimCFDINominaAplicacion.Enabled, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(36);\"", "", true, "HLP_TConfTimCFDINomina.htm");
	        cmbConfTimCFDINominaAplicacion.CurrentValue = A180ConfTimCFDINominaAplicacion;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbConfTimCFDINominaAplicacion_Internalname, "Values", cmbConfTimCFDINominaAplicacion.ToJavascriptSource());
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "<tr>") ;
	        context.WriteHtmlText( "<td>") ;
	        ClassString = "TextBlock_TrnAttDesc";
	        StyleString = "";
	        GxWebStd.gx_label_ctrl( context, lblTextblockconftimcfdinominaproductopago_Internalname, "Producto Pago", "", "", lblTextblockconftimcfdinominaproductopago_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "<td colspan=\"1\" >") ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	        TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
	        ClassString = "Attribute_Trn";
	        StyleString = "";
	        // An enabled field shows the formatted value left-trimmed, while a disabled one keeps
	        // the ZZZZZ9 padding. For example, 42 shows as "42" when enabled and as four spaces
	        // then "42" when disabled.
	        GxWebStd.gx_single_line_edit( context, edtConfTimCFDINominaProductoPago_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0, ".", "")), ((edtConfTimCFDINominaProductoPago_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A871ConfTimCFDINominaProductoPago), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A871ConfTimCFDINominaProductoPago), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(41);\"", "", "", "", "", edtConfTimCFDINominaProductoPago_Jsonclick, 0, ClassString, StyleString, "", 1, edtConfTimCFDINominaProductoPago_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TConfTimCFDINomina.htm");
	        context.WriteHtmlText( "</td>") ;
	        context.WriteHtmlText( "</tr>") ;
	        context.WriteHtmlText( "</tbody>") ;
	        context.WriteHtmlText( "</table>") ;
	        wb_table4_16_0N21e( true) ;
	     }
	     else
	     {
	        wb_table4_16_0N21e( false) ;
	     }
	  }

	  /// <summary>
	  /// Runs the startup path: server-side Start and reading the post once, then button state and
	  /// event dispatch.
	  /// </summary>
	  protected void UserMain( )
	  {
	     standaloneStartup( ) ;
	  }

	  /// <summary>
	  /// Runs standaloneStartupServer only for a top-level form or while drawing (nDraw 1, set by
	  /// WCStart), and only while nDoneStart is 0. An embedded instance handling an event runs that
	  /// start code from Process instead. Buttons and field states are refreshed before Process
	  /// dispatches the event.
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
	     Process ();
	  }

	  /// <summary>
	  /// Runs the Start event, then either reads the posted form back into the fields or, on a
	  /// first load, resolves the mode and loads the row. nDoneStart becomes 1 before the post is
	  /// read, so this code runs once per instance.
	  /// </summary>
	  protected void standaloneStartupServer( )
	  {
	     // context.wbGlbDoneStart is 0 while Start runs and 1 afterwards. componentprepare reads
	     // posted component parameters only while it is still 0.
	     context.wbGlbDoneStart = 0;
	     /* Execute Start event if defined. */
	     E110N2 ();
	     context.wbGlbDoneStart = 1;
	     /* After Start, stand alone modal initializations start. */
	     assign_properties_default( ) ;
	     /* Stand alone modal initializations end. */
	     nDoneStart = 1;
	     // Nothing is read when AnyError is already set.
	     if ( AnyError == 0 )
	     {
	        /* Read Modifyed Variables from grid (if any) */
	        sXEvt = cgiGet( "_EventName");
	        // Treats the request as a postback of this instance when four things hold: the form is
	        // top level or the posted event name contains this prefix, the component was not just
	        // created, and the method is POST. Otherwise it is a first load, and the else branch
	        // resolves the mode and the row.
	        if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
	        {
	           // CveFteMT is upper-cased on the server too, so a key typed in lower case matches
	           // the stored key.
	           A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	           // A posted id outside 0 to 999999 is rejected. For example, "1234567" adds
	           // GXM_badnum on CONFTIMCFDINOMINAID, moves focus to that field, sets wbErr and
	           // stores 0. Valid input is truncated to int by the cast.
	           if ( ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
	           {
	              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONFTIMCFDINOMINAID");
	              AnyError = 1;
	              GX_FocusControl = edtConfTimCFDINominaId_Internalname;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	              wbErr = true;
	              A178ConfTimCFDINominaId = 0;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	           }
	           else
	           {
	              A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ","));
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	           }
	           A179ConfTimCFDINominaNombre = cgiGet( edtConfTimCFDINominaNombre_Internalname);
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
	           cmbConfTimCFDINominaAplicacion.CurrentValue = cgiGet( cmbConfTimCFDINominaAplicacion_Internalname);
	           A180ConfTimCFDINominaAplicacion = cgiGet( cmbConfTimCFDINominaAplicacion_Internalname);
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	           // ProductoPago uses the same 0 to 999999 check and the same error handling as the
	           // id.
	           if ( ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaProductoPago_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaProductoPago_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
	           {
	              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONFTIMCFDINOMINAPRODUCTOPAGO");
	              AnyError = 1;
	              GX_FocusControl = edtConfTimCFDINominaProductoPago_Internalname;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	              wbErr = true;
	              A871ConfTimCFDINominaProductoPago = 0;
	              n871ConfTimCFDINominaProductoPago = false;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	           }
	           else
	           {
	              A871ConfTimCFDINominaProductoPago = (int)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaProductoPago_Internalname), ".", ","));
	              n871ConfTimCFDINominaProductoPago = false;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	           }
	           // The null flag is derived from the value: 0 sets it, and the flag is passed with
	           // the value to the insert and update cursors. It is set again after the Z values
	           // are read, with the same result.
	           n871ConfTimCFDINominaProductoPago = ((0==A871ConfTimCFDINominaProductoPago) ? true : false);
	           // The Z fields come back from hidden fields written by RenderHtmlCloseForm0N21 and
	           // hold the row as it was when loaded. btn_enter compares the keys with them, and
	           // CheckOptimisticConcurrency0N21 compares the other columns with the database.
	           Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
	           Z178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z178ConfTimCFDINominaId"), ".", ","));
	           Z179ConfTimCFDINominaNombre = cgiGet( sPrefix+"Z179ConfTimCFDINominaNombre");
	           Z180ConfTimCFDINominaAplicacion = cgiGet( sPrefix+"Z180ConfTimCFDINominaAplicacion");
	           Z871ConfTimCFDINominaProductoPago = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z871ConfTimCFDINominaProductoPago"), ".", ","));
	           n871ConfTimCFDINominaProductoPago = ((0==A871ConfTimCFDINominaProductoPago) ? true : false);
	           // The wcpO values are the parameters this instance last ran with. componentprepare
	           // compares them with new parameters to decide whether to treat the component as
	           // just created.
	           wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
	           wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
	           wcpOAV9ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ConfTimCFDINominaId"), ".", ","));
	           IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
	           IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
	           // Mode is read from the "Mode" field and again from "vMODE" below; the later read
	           // decides Gx_mode. RenderHtmlCloseForm0N21 writes the same value to both fields.
	           Gx_mode = cgiGet( sPrefix+"Mode");
	           AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
	           AV9ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vCONFTIMCFDINOMINAID"), ".", ","));
	           Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
	           AV191Pgmname = cgiGet( sPrefix+"vPGMNAME");
	           Gx_mode = cgiGet( sPrefix+"vMODE");
	           standaloneNotModal( ) ;
	        }
	        else
	        {
	           standaloneNotModal( ) ;
	           // A "viewer" first parameter opens the row named by the next two URL parameters in
	           // display mode. getEqualNoModal loads the row, and the buttons are disabled.
	           if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
	           {
	              Gx_mode = "DSP";
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	              A1CveFteMT = GetNextPar( );
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	              A178ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	              getEqualNoModal( ) ;
	              Gx_mode = "DSP";
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	              disable_std_buttons( ) ;
	              standaloneModal( ) ;
	           }
	           else
	           {
	              // In display mode the client receives UPD and then DSP, and Gx_mode on the
	              // server ends up unchanged.
	              if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
	              {
	                 sMode21 = Gx_mode;
	                 Gx_mode = "UPD";
	                 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	                 Gx_mode = sMode21;
	                 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	              }
	              standaloneModal( ) ;
	              // Every mode except insert needs an existing row. getByPrimaryKey loads it by
	              // the current keys, and when it is absent GXM_noinsert is reported on CVEFTEMT.
	              // In delete mode a found row is validated at once, so reference errors appear
	              // before the user confirms.
	              if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
	              {
	                 getByPrimaryKey( ) ;
	                 if ( RcdFound21 == 1 )
	                 {
	                    if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
	                    {
	                       /* Confirm record */
	                       CONFIRM_0N0( ) ;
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
	  /// Dispatches the posted event. The first character is the type; for "EENTER." that is "E",
	  /// and the rest, "ENTER.", ends with a dot that is removed to give "ENTER". Only START, AFTER
	  /// TRN, 'DOCANCEL' and ENTER are handled. context.wbHandled is then set to 1, so the event is
	  /// not handled twice.
	  /// </summary>
	  protected void Process( )
	  {
	     sXEvt = cgiGet( "_EventName");
	     if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
	     {
	        if ( context.wbHandled == 0 )
	        {
	           // A top-level page reads the event from _EventName. An embedded instance uses the
	           // sEvt that componentprocess set before calling Process.
	           if ( StringUtil.Len( sPrefix) == 0 )
	           {
	              sEvt = cgiGet( "_EventName");
	              EvtGridId = cgiGet( "_EventGridId");
	              EvtRowId = cgiGet( "_EventRowId");
	           }
	           if ( StringUtil.Len( sEvt) > 0 )
	           {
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
	                       // An embedded instance that receives an event before being drawn runs
	                       // its start code now, because standaloneStartup skipped it.
	                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
	                       {
	                          standaloneStartupServer( ) ;
	                       }
	                       // The event is not run when wjLoc holds a pending redirect or a return
	                       // to the caller was requested. The same check repeats for each event.
	                       if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) )
	                       {
	                       }
	                       else
	                       {
	                          context.wbHandled = 1;
	                          // A bad numeric field in the post sets wbErr, which stops the user
	                          // event here.
	                          if ( ! wbErr )
	                          {
	                             dynload_actions( ) ;
	                             /* Execute user event: Start */
	                             E110N2 ();
	                          }
	                       }
	                    }
	                    else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
	                    {
	                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
	                       {
	                          standaloneStartupServer( ) ;
	                       }
	                       if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) )
	                       {
	                       }
	                       else
	                       {
	                          context.wbHandled = 1;
	                          if ( ! wbErr )
	                          {
	                             dynload_actions( ) ;
	                             /* Execute user event: After Trn */
	                             E120N2 ();
	                          }
	                       }
	                    }
	                    else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
	                    {
	                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
	                       {
	                          standaloneStartupServer( ) ;
	                       }
	                       if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) )
	                       {
	                       }
	                       else
	                       {
	                          context.wbHandled = 1;
	                          if ( ! wbErr )
	                          {
	                             dynload_actions( ) ;
	                             /* Execute user event: 'DoCancel' */
	                             E130N2 ();
	                          }
	                       }
	                       // Cancel records key code 3, while btn_enter records 1.
	                       nKeyPressed = 3;
	                    }
	                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
	                    {
	                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
	                       {
	                          standaloneStartupServer( ) ;
	                       }
	                       if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) )
	                       {
	                       }
	                       else
	                       {
	                          context.wbHandled = 1;
	                          if ( ! wbErr )
	                          {
	                             // Enter does nothing in display mode, the same mode in which the
	                             // Start event hides the button.
	                             if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
	                             {
	                                btn_enter( ) ;
	                             }
	                          }
	                       }
	                    }
	                 }
	              }
	              context.wbHandled = 1;
	           }
	        }
	     }
	  }

	  /// <summary>
	  /// Acts only after EndLevel0N21 has committed and set trnEnded to 1. The After Trn event
	  /// decides navigation, then the flag is cleared. In insert mode all fields are also reset,
	  /// leaving the form ready for another new row.
	  /// </summary>
	  protected void AfterTrn( )
	  {
	     if ( trnEnded == 1 )
	     {
	        /* Execute user event: After Trn */
	        E120N2 ();
	        trnEnded = 0;
	        standaloneNotModal( ) ;
	        standaloneModal( ) ;
	        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	        {
	           InitAll0N21( ) ;
	           standaloneNotModal( ) ;
	           standaloneModal( ) ;
	        }
	     }
	  }

	  public override String ToString( )
	  {
	     return "" ;
	  }

	  public GeneXus.Utils.GxContentInfo GetContentInfo( )
	  {
	     return (GeneXus.Utils.GxContentInfo)null ;
	  }

	  /// <summary>
	  /// In display or delete mode, as held in Gx_mode, every field is disabled, and Enter is
	  /// hidden only in display. The calls below push all enabled and visible states to the Ajax
	  /// response.
	  /// </summary>
	  protected void disable_std_buttons( )
	  {
	     if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
	        {
	           bttEnter_Visible = 0;
	           context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
	        }
	        DisableAttributes0N21( ) ;
	     }
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaNombre_Enabled), 5, 0)));
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbConfTimCFDINominaAplicacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbConfTimCFDINominaAplicacion.Enabled), 5, 0)));
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaProductoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaProductoPago_Enabled), 5, 0)));
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
	  }

	  /// <summary>
	  /// Adds a confirmation prompt when CONFIRM_0N0 has marked the data as validated and no error
	  /// is pending. Delete mode gets GXM_confdelete, and other modes get GXM_mustconfirm.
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
	  /// Validates without writing. Delete mode checks for referencing rows, and other modes check
	  /// the foreign key and the Aplicacion value, then close the lookup cursor. IsConfirmed
	  /// becomes 1 only when every check passes, and it is carried to the next post in a hidden
	  /// field.
	  /// </summary>
	  protected void CONFIRM_0N0( )
	  {
	     BeforeValidate0N21( ) ;
	     if ( AnyError == 0 )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
	        {
	           OnDeleteControls0N21( ) ;
	        }
	        else
	        {
	           CheckExtendedTable0N21( ) ;
	           CloseExtendedTableCursors0N21( ) ;
	        }
	     }
	     if ( AnyError == 0 )
	     {
	        IsConfirmed = 1;
	     }
	  }

	  protected void ResetCaption0N0( )
	  {
	  }

	  /// <summary>
	  /// Start event. It maps the mode to an activity name: INS to "Insert", UPD to "Update", DLT
	  /// to "Delete" and DSP to "Display". It then asks k2bisauthorizedactivityname whether that
	  /// activity is allowed and sets the Enter caption for the mode. Enter and Cancel are shown in
	  /// every mode except display. Any other mode leaves the activity type at its previous value.
	  /// </summary>
	  protected void E110N2( )
	  {
	     /* Start Routine */
	     if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	     {
	        AV187StandardActivityType = "Insert" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV187StandardActivityType", AV187StandardActivityType);
	        AV188UserActivityType = "" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV188UserActivityType", AV188UserActivityType);
	     }
	     else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
	     {
	        AV187StandardActivityType = "Update" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV187StandardActivityType", AV187StandardActivityType);
	        AV188UserActivityType = "" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV188UserActivityType", AV188UserActivityType);
	     }
	     else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
	     {
	        AV187StandardActivityType = "Delete" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV187StandardActivityType", AV187StandardActivityType);
	        AV188UserActivityType = "" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV188UserActivityType", AV188UserActivityType);
	     }
	     else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
	     {
	        AV187StandardActivityType = "Display" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV187StandardActivityType", AV187StandardActivityType);
	        AV188UserActivityType = "" ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV188UserActivityType", AV188UserActivityType);
	     }
	     // AV191Pgmname is passed as the program name. On a first load it holds
	     // "TConfTimCFDINomina" from initialize, and on a post it comes back from the vPGMNAME
	     // field.
	     new k2bisauthorizedactivityname(context ).execute(  "TConfTimCFDINomina",  "TConfTimCFDINomina",  AV187StandardActivityType,  AV188UserActivityType,  AV191Pgmname, out  AV189IsAuthorized) ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV187StandardActivityType", AV187StandardActivityType);
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV188UserActivityType", AV188UserActivityType);
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV191Pgmname", AV191Pgmname);
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV189IsAuthorized", StringUtil.BoolToStr( AV189IsAuthorized));
	     if ( ! AV189IsAuthorized )
	     {
	        // An unauthorized user is sent to k2bnotauthorized.aspx with comma-separated,
	        // URL-encoded parameters: the object name twice, both activity types and the program
	        // name. A non-empty wjLoc also makes the checks in Process skip user events.
	        context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TConfTimCFDINomina")) + "," + UrlEncode(StringUtil.RTrim("TConfTimCFDINomina")) + "," + UrlEncode(StringUtil.RTrim(AV187StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV188UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV191Pgmname));
	     }
	     new k2bgetcontext(context ).execute( out  AV184Context) ;
	     GXt_char2 = AV185BtnCaption;
	     new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	     AV185BtnCaption = GXt_char2;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV185BtnCaption", AV185BtnCaption);
	     bttEnter_Caption = AV185BtnCaption;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
	     // Both buttons are hidden first and shown again unless the mode is display.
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
	  /// After Trn event. It acts only when the transaction context from k2bgettrncontext names
	  /// this program, then picks the navigation settings for the mode and lets S112 build the
	  /// redirect. In delete mode the return mode is forced to "Stack" first, so any go-back that
	  /// S112 starts takes the k2bstackgoback path in S122.
	  /// </summary>
	  protected void E120N2( )
	  {
	     /* After Trn Routine */
	     new k2bgettrncontext(context ).execute( out  AV180TrnContext) ;
	     if ( StringUtil.StrCmp(AV180TrnContext.gxTpr_Transactionname, AV191Pgmname) == 0 )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	        {
	           AV182Navigation = AV180TrnContext.gxTpr_Afterinsert;
	           S112 ();
	           if (returnInSub) return;
	        }
	        else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
	        {
	           AV182Navigation = AV180TrnContext.gxTpr_Afterupdate;
	           S112 ();
	           if (returnInSub) return;
	        }
	        else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
	        {
	           AV182Navigation = AV180TrnContext.gxTpr_Afterdelete;
	           AV180TrnContext.gxTpr_Returnmode = "Stack";
	           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV180TrnContext", AV180TrnContext);
	           S112 ();
	           if (returnInSub) return;
	        }
	     }
	  }

	  /// <summary>
	  /// Builds the redirect after a save from AV182Navigation's Aftertrn value. A value of 2 goes
	  /// to the entity manager named in the transaction context, which is refused after a delete
	  /// with only a message. A value of 3 goes to the object named in the navigation settings, and
	  /// any other value goes back through S122. Both links pass a mode, CveFteMT, the id and one
	  /// extra value, so mode UPD, key ABC and id 4 give "?UPD,ABC,4," followed by the extra value.
	  /// </summary>
	  protected void S112( )
	  {
	     /* 'RETURN' Routine */
	     if ( AV182Navigation.gxTpr_Aftertrn == 2 )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
	        {
	           GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
	        }
	        else
	        {
	           // The lower-cased name is passed by reference to k2bgetdynamicobjecttolink, and the
	           // value it returns becomes the link target.
	           AV183DinamicObjToLink = StringUtil.Lower( AV180TrnContext.gxTpr_Entitymanagername) ;
	           new k2bgetdynamicobjecttolink(context ).execute( ref  AV183DinamicObjToLink) ;
	           context.wjLoc = formatLink(AV183DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV180TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A178ConfTimCFDINominaId) + "," + UrlEncode(StringUtil.RTrim(AV180TrnContext.gxTpr_Entitymanagernexttaskcode));
	        }
	     }
	     else if ( AV182Navigation.gxTpr_Aftertrn == 3 )
	     {
	        // An empty navigation mode takes the current mode, and the changed navigation object
	        // is pushed to the Ajax response.
	        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV182Navigation.gxTpr_Mode)) )
	        {
	           AV182Navigation.gxTpr_Mode = Gx_mode;
	           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV182Navigation", AV182Navigation);
	        }
	        AV183DinamicObjToLink = StringUtil.Lower( AV182Navigation.gxTpr_Objecttolink) ;
	        new k2bgetdynamicobjecttolink(context ).execute( ref  AV183DinamicObjToLink) ;
	        context.wjLoc = formatLink(AV183DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV182Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A178ConfTimCFDINominaId) + "," + UrlEncode(StringUtil.RTrim(AV182Navigation.gxTpr_Extraparameter));
	     }
	     else
	     {
	        /* Execute user subroutine: 'GOBACK' */
	        S122 ();
	        if (returnInSub) return;
	     }
	  }

	  /// <summary>
	  /// Cancel event. It reloads the transaction context and then returns through S122, the same
	  /// way as after a save.
	  /// </summary>
	  protected void E130N2( )
	  {
	     /* 'DoCancel' Routine */
	     new k2bgettrncontext(context ).execute( out  AV180TrnContext) ;
	     /* Execute user subroutine: 'GOBACK' */
	     S122 ();
	     if (returnInSub) return;
	  }

	  /// <summary>
	  /// Chooses where to go back. The navigation stack is used when the return mode is "Stack" or
	  /// the context belongs to another transaction, and the caller URL when the return mode is
	  /// "CallerObject". Otherwise it does a plain return with no parameters: it sets returnInSub,
	  /// so the calling routines stop at once, and skips the wjLoc assignment.
	  /// </summary>
	  protected void S122( )
	  {
	     /* 'GOBACK' Routine */
	     if ( ( StringUtil.StrCmp(AV180TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV180TrnContext.gxTpr_Transactionname, AV191Pgmname) != 0 ) )
	     {
	        GXt_char2 = AV186Url;
	        new k2bstackgoback(context ).execute( out  GXt_char2) ;
	        AV186Url = GXt_char2;
	     }
	     else if ( StringUtil.StrCmp(AV180TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
	     {
	        AV186Url = AV180TrnContext.gxTpr_Callerurl;
	     }
	     else
	     {
	        context.setWebReturnParms(new Object[] {});
	        context.nUserReturn = 1;
	        returnInSub = true;
	        return;
	     }
	     context.wjLoc = formatLink(AV186Url) ;
	  }

	  /// <summary>
	  /// Fills the Z fields that hold the row's previous values. GX_JID 12 or 0 takes them from the
	  /// row just read by cursor T000N3, or from the current values in insert mode; -12 copies
	  /// every current value, keys included. getByPrimaryKey calls it with 12 before overwriting
	  /// the A fields, Load0N21 with -12 after reading, and Insert0N21 with 0.
	  /// </summary>
	  protected void ZM0N21( short GX_JID )
	  {
	     if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
	        {
	           Z179ConfTimCFDINominaNombre = T000N3_A179ConfTimCFDINominaNombre[0] ;
	           Z180ConfTimCFDINominaAplicacion = T000N3_A180ConfTimCFDINominaAplicacion[0] ;
	           Z871ConfTimCFDINominaProductoPago = T000N3_A871ConfTimCFDINominaProductoPago[0] ;
	        }
	        else
	        {
	           Z179ConfTimCFDINominaNombre = A179ConfTimCFDINominaNombre ;
	           Z180ConfTimCFDINominaAplicacion = A180ConfTimCFDINominaAplicacion ;
	           Z871ConfTimCFDINominaProductoPago = A871ConfTimCFDINominaProductoPago ;
	        }
	     }
	     if ( GX_JID == -12 )
	     {
	        Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId ;
	        Z179ConfTimCFDINominaNombre = A179ConfTimCFDINominaNombre ;
	        Z180ConfTimCFDINominaAplicacion = A180ConfTimCFDINominaAplicacion ;
	        Z871ConfTimCFDINominaProductoPago = A871ConfTimCFDINominaProductoPago ;
	        Z1CveFteMT = A1CveFteMT ;
	     }
	  }

	  /// <summary>
	  /// Applies the call parameters. A non-empty AV8CveFteMT becomes the key and locks its field,
	  /// and a non-zero AV9ConfTimCFDINominaId does the same for the id. With an empty or zero
	  /// parameter the field stays editable and keeps its current value. Gx_BScreen is reset to 0
	  /// first.
	  /// </summary>
	  protected void standaloneNotModal( )
	  {
	     Gx_BScreen = 0;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
	     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
	     {
	        A1CveFteMT = AV8CveFteMT;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	     }
	     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
	     {
	        edtCveFteMT_Enabled = 0;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
	     }
	     else
	     {
	        edtCveFteMT_Enabled = 1;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
	     }
	     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
	     {
	        edtCveFteMT_Enabled = 0;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
	     }
	     if ( ! (0==AV9ConfTimCFDINominaId) )
	     {
	        A178ConfTimCFDINominaId = AV9ConfTimCFDINominaId;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	     if ( ! (0==AV9ConfTimCFDINominaId) )
	     {
	        edtConfTimCFDINominaId_Enabled = 0;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
	     }
	     else
	     {
	        edtConfTimCFDINominaId_Enabled = 1;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
	     }
	     if ( ! (0==AV9ConfTimCFDINominaId) )
	     {
	        edtConfTimCFDINominaId_Enabled = 0;
	        context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
	     }
	  }

	  /// <summary>
	  /// Sets state that depends only on the mode: the warning style in delete mode and a disabled
	  /// Enter in display mode. The ProductoPago default and the program name are set only in
	  /// insert mode while Gx_BScreen is 0. CheckExtendedTable0N21 sets Gx_BScreen to 1 before
	  /// calling this, so validation does not reapply them.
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
	     // Assigning 0 when the value is already 0 still clears the null flag, so a new row starts
	     // with a non-null 0 until the post is read.
	     if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A871ConfTimCFDINominaProductoPago == 0 ) && ( Gx_BScreen == 0 ) )
	     {
	        A871ConfTimCFDINominaProductoPago = 0;
	        n871ConfTimCFDINominaProductoPago = false;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	     }
	     if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
	     {
	        AV191Pgmname = "TConfTimCFDINomina";
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV191Pgmname", AV191Pgmname);
	     }
	  }

	  /// <summary>
	  /// Reads the non-key columns at the current keys through cursor 3 (T000N5) and records them
	  /// as Z values with ZM0N21(-12). When the status is 101, which the code treats as no row, the
	  /// fields and RcdFound21 keep their values. The cursor is closed and the program name reset
	  /// in either case.
	  /// </summary>
	  protected void Load0N21( )
	  {
	     /* Using cursor T000N5 */
	     pr_default.execute(3, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	     if ( (pr_default.getStatus(3) != 101) )
	     {
	        RcdFound21 = 1;
	        A179ConfTimCFDINominaNombre = T000N5_A179ConfTimCFDINominaNombre[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
	        A180ConfTimCFDINominaAplicacion = T000N5_A180ConfTimCFDINominaAplicacion[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	        A871ConfTimCFDINominaProductoPago = T000N5_A871ConfTimCFDINominaProductoPago[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	        n871ConfTimCFDINominaProductoPago = T000N5_n871ConfTimCFDINominaProductoPago[0] ;
	        ZM0N21( -12) ;
	     }
	     pr_default.close(3);
	     OnLoadActions0N21( ) ;
	  }

	  protected void OnLoadActions0N21( )
	  {
	     AV191Pgmname = "TConfTimCFDINomina";
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV191Pgmname", AV191Pgmname);
	  }

	  /// <summary>
	  /// Validation shared by CONFIRM_0N0, Insert0N21 and Update0N21. It checks through cursor 2
	  /// that CveFteMT exists in the referenced table, and that Aplicacion is exactly "T" or "U".
	  /// An "X" or an empty value adds "Campo Aplicación fuera de rango". Each failure sets
	  /// AnyError to 1, and both checks run even when the first one fails.
	  /// </summary>
	  protected void CheckExtendedTable0N21( )
	  {
	     Gx_BScreen = 1;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
	     standaloneModal( ) ;
	     AV191Pgmname = "TConfTimCFDINomina";
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV191Pgmname", AV191Pgmname);
	     /* Using cursor T000N4 */
	     pr_default.execute(2, new Object[] {A1CveFteMT});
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
	     if ( ! ( ( StringUtil.StrCmp(A180ConfTimCFDINominaAplicacion, "T") == 0 ) || ( StringUtil.StrCmp(A180ConfTimCFDINominaAplicacion, "U") == 0 ) ) )
	     {
	        GX_msglist.addItem("Campo Aplicación fuera de rango", "OutOfRange", 1, "");
	        AnyError = 1;
	     }
	  }

	  protected void CloseExtendedTableCursors0N21( )
	  {
	     pr_default.close(2);
	  }

	  protected void enableDisable( )
	  {
	  }

	  /// <summary>
	  /// Ajax version of the CveFteMT existence check, through cursor 4. The reply is a JavaScript
	  /// array literal: "new Array( new Array())" when the key exists and "new Array( new
	  /// Array(),101)" when it does not. The error message also goes to the message list.
	  /// </summary>
	  protected void gxLoad_13( string A1CveFteMT )
	  {
	     /* Using cursor T000N6 */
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
	  /// Sets RcdFound21 to 1 when a row exists for the current CveFteMT and id, and to 0
	  /// otherwise, without touching any other field.
	  /// </summary>
	  protected void GetKey0N21( )
	  {
	     /* Using cursor T000N7 */
	     pr_default.execute(5, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	     if ( (pr_default.getStatus(5) != 101) )
	     {
	        RcdFound21 = 1;
	     }
	     else
	     {
	        RcdFound21 = 0;
	     }
	     pr_default.close(5);
	  }

	  /// <summary>
	  /// Loads the row for the current keys through cursor 1 (T000N3). When found, ZM0N21(12) first
	  /// copies the stored values into the Z fields, then the A fields are filled and Load0N21 runs
	  /// with the mode set to DSP and restored afterwards. When not found, the non-key fields are
	  /// cleared and standaloneModal runs under DSP in the same way. RcdFound21 reports the
	  /// outcome.
	  /// </summary>
	  protected void getByPrimaryKey( )
	  {
	     /* Using cursor T000N3 */
	     pr_default.execute(1, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	     if ( (pr_default.getStatus(1) != 101) )
	     {
	        ZM0N21( 12) ;
	        RcdFound21 = 1;
	        A178ConfTimCFDINominaId = T000N3_A178ConfTimCFDINominaId[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	        A179ConfTimCFDINominaNombre = T000N3_A179ConfTimCFDINominaNombre[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
	        A180ConfTimCFDINominaAplicacion = T000N3_A180ConfTimCFDINominaAplicacion[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	        A871ConfTimCFDINominaProductoPago = T000N3_A871ConfTimCFDINominaProductoPago[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	        n871ConfTimCFDINominaProductoPago = T000N3_n871ConfTimCFDINominaProductoPago[0] ;
	        A1CveFteMT = T000N3_A1CveFteMT[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        Z1CveFteMT = A1CveFteMT;
	        Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
	        sMode21 = Gx_mode;
	        Gx_mode = "DSP";
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	        Load0N21( ) ;
	        Gx_mode = sMode21;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	     }
	     else
	     {
	        RcdFound21 = 0;
	        InitializeNonKey0N21( ) ;
	        sMode21 = Gx_mode;
	        Gx_mode = "DSP";
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	        standaloneModal( ) ;
	        Gx_mode = sMode21;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	     }
	     pr_default.close(1);
	  }

	  /// <summary>
	  /// Checks existence with GetKey0N21 and then loads the row with getByPrimaryKey, whose
	  /// RcdFound21 is the value left afterwards.
	  /// </summary>
	  protected void getEqualNoModal( )
	  {
	     GetKey0N21( ) ;
	     if ( RcdFound21 == 0 )
	     {
	     }
	     else
	     {
	     }
	     getByPrimaryKey( ) ;
	  }

	  /// <summary>
	  /// Moves the keys to the next row in (CveFteMT, id) order through cursor 6. Rows before the
	  /// current key are skipped, and the first remaining row is taken only if it is strictly after
	  /// the current key. At (ABC, 2) with rows (ABC, 1), (ABC, 3) and (ABD, 1), the key becomes
	  /// (ABC, 3) and RcdFound21 becomes 1. With no later row, RcdFound21 stays 0 and the keys are
	  /// unchanged.
	  /// </summary>
	  protected void move_next( )
	  {
	     RcdFound21 = 0;
	     /* Using cursor T000N8 */
	     pr_default.execute(6, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	     if ( (pr_default.getStatus(6) != 101) )
	     {
	        while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000N8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000N8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000N8_A178ConfTimCFDINominaId[0] < A178ConfTimCFDINominaId ) ) )
	        {
	           pr_default.readNext(6);
	        }
	        if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000N8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000N8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000N8_A178ConfTimCFDINominaId[0] > A178ConfTimCFDINominaId ) ) )
	        {
	           A1CveFteMT = T000N8_A1CveFteMT[0] ;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	           A178ConfTimCFDINominaId = T000N8_A178ConfTimCFDINominaId[0] ;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	           RcdFound21 = 1;
	        }
	     }
	     pr_default.close(1);
	  }

	  /// <summary>
	  /// Mirror of move_next through cursor 7. Rows after the current key are skipped, and the
	  /// first remaining row is taken only if it is strictly before the current key.
	  /// </summary>
	  protected void move_previous( )
	  {
	     RcdFound21 = 0;
	     /* Using cursor T000N9 */
	     pr_default.execute(7, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	     if ( (pr_default.getStatus(7) != 101) )
	     {
	        while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000N9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000N9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000N9_A178ConfTimCFDINominaId[0] > A178ConfTimCFDINominaId ) ) )
	        {
	           pr_default.readNext(7);
	        }
	        if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000N9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000N9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000N9_A178ConfTimCFDINominaId[0] < A178ConfTimCFDINominaId ) ) )
	        {
	           A1CveFteMT = T000N9_A1CveFteMT[0] ;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	           A178ConfTimCFDINominaId = T000N9_A178ConfTimCFDINominaId[0] ;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	           RcdFound21 = 1;
	        }
	     }
	     pr_default.close(0);
	  }

	  /// <summary>
	  /// Handles Enter, with GetKey0N21 choosing the case. In insert mode an existing row is a
	  /// duplicate. For an existing row, a key that differs from the loaded Z key is refused and
	  /// restored; otherwise delete mode deletes and other modes update. A missing row is inserted,
	  /// except in update mode with an unchanged key, which reports GXM_recdeleted. Mode INS with
	  /// key (ABC, 5) already stored gives GXM_noupdate on CVEFTEMT.
	  /// </summary>
	  protected void btn_enter( )
	  {
	     nKeyPressed = 1;
	     GetKey0N21( ) ;
	     if ( RcdFound21 == 1 )
	     {
	        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	        {
	           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
	           AnyError = 1;
	           GX_FocusControl = edtCveFteMT_Internalname;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	        }
	        else
	        {
	           // The keys were changed after loading, so they are put back and the user is asked
	           // to load the row before updating.
	           if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) )
	           {
	              A1CveFteMT = Z1CveFteMT;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	              A178ConfTimCFDINominaId = Z178ConfTimCFDINominaId;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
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
	              Update0N21( ) ;
	              GX_FocusControl = edtCveFteMT_Internalname;
	              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	           }
	        }
	     }
	     else
	     {
	        // A missing row whose key differs from the loaded key is inserted whatever the mode.
	        if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) )
	        {
	           GX_FocusControl = edtCveFteMT_Internalname;
	           context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	           /* Insert record */
	           Insert0N21( ) ;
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
	              /* Insert record */
	              Insert0N21( ) ;
	              if ( AnyError == 1 )
	              {
	                 GX_FocusControl = "";
	                 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
	              }
	           }
	        }
	     }
	     // After Trn runs here once more, but it acts only when EndLevel0N21 has set trnEnded.
	     AfterTrn( ) ;
	     // A successful update or delete on a top-level form asks to return to the caller.
	     if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
	     {
	        if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
	        {
	           context.nUserReturn = 1;
	        }
	     }
	  }

	  /// <summary>
	  /// Deletes only while the key still equals the loaded Z key. A changed key is put back, and
	  /// GXM_getbeforedlt asks the user to load the row first.
	  /// </summary>
	  protected void btn_delete( )
	  {
	     if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A178ConfTimCFDINominaId != Z178ConfTimCFDINominaId ) )
	     {
	        A1CveFteMT = Z1CveFteMT;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        A178ConfTimCFDINominaId = Z178ConfTimCFDINominaId;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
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
	  /// Re-reads the stored row through cursor 8 (T000N10) in every mode except insert. Status 103
	  /// reports GXM_lock. Status 101 (row gone), or any stored column that differs from its Z
	  /// value, reports GXM_waschg. If the Z name is "Alpha" and the stored name is "Beta", the
	  /// save stops with AnyError 1. Cursor 8 stays open, and EndLevel0N21 closes it.
	  /// </summary>
	  protected void CheckOptimisticConcurrency0N21( )
	  {
	     if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
	     {
	        /* Using cursor T000N10 */
	        pr_default.execute(8, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	        if ( (pr_default.getStatus(8) == 103) )
	        {
	           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FEConfTimCFDINomina"}), "RecordIsLocked", 1, "");
	           AnyError = 1;
	        }
	        else
	        {
	           if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z179ConfTimCFDINominaNombre, T000N10_A179ConfTimCFDINominaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z180ConfTimCFDINominaAplicacion, T000N10_A180ConfTimCFDINominaAplicacion[0]) != 0 ) || ( Z871ConfTimCFDINominaProductoPago != T000N10_A871ConfTimCFDINominaProductoPago[0] ) )
	           {
	              GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FEConfTimCFDINomina"}), "RecordWasChanged", 1, "");
	              AnyError = 1;
	           }
	           else
	           {
	           }
	        }
	     }
	  }

	  /// <summary>
	  /// Insert path, where each step runs only while AnyError is 0. The order is validation, Z
	  /// snapshot, the concurrency check (which does nothing in insert mode), and AfterConfirm0N21,
	  /// which assigns the id. Cursor 9 then inserts the key, name, Aplicacion, null flag and
	  /// ProductoPago. Status 1 from the insert reports a duplicate key, and EndLevel0N21 commits
	  /// or rolls back.
	  /// </summary>
	  protected void Insert0N21( )
	  {
	     BeforeValidate0N21( ) ;
	     if ( AnyError == 0 )
	     {
	        /* Execute post validation rules. */
	        CheckExtendedTable0N21( ) ;
	     }
	     if ( AnyError == 0 )
	     {
	        ZM0N21( 0) ;
	        CheckOptimisticConcurrency0N21( ) ;
	        if ( AnyError == 0 )
	        {
	           AfterConfirm0N21( ) ;
	           if ( AnyError == 0 )
	           {
	              BeforeInsert0N21( ) ;
	              if ( AnyError == 0 )
	              {
	                 pr_default.execute(9, new Object[] {A178ConfTimCFDINominaId, A179ConfTimCFDINominaNombre, A180ConfTimCFDINominaAplicacion, n871ConfTimCFDINominaProductoPago, A871ConfTimCFDINominaProductoPago, A1CveFteMT});
	                 pr_default.close(9);
	                 if ( (pr_default.getStatus(9) == 1) )
	                 {
	                    GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
	                    AnyError = 1;
	                 }
	                 if ( AnyError == 0 )
	                 {
	                    // On success the message area switches to the K2BMessage style and
	                    // GXM_sucadded is queued.
	                    this_Class = "K2BMessage";
	                    if ( AnyError == 0 )
	                    {
	                       GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
	                       ResetCaption0N0( ) ;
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
	           Load0N21( ) ;
	        }
	        EndLevel0N21( ) ;
	     }
	     CloseExtendedTableCursors0N21( ) ;
	  }

	  /// <summary>
	  /// Update path, in the same order as Insert0N21 but without the Z snapshot, so the
	  /// concurrency check compares against the Z values read with the row. Cursor 10 writes the
	  /// non-key columns for the current key, and status 103 reports a lock. A successful top-level
	  /// update asks to return to the caller.
	  /// </summary>
	  protected void Update0N21( )
	  {
	     BeforeValidate0N21( ) ;
	     if ( AnyError == 0 )
	     {
	        /* Execute post validation rules. */
	        CheckExtendedTable0N21( ) ;
	     }
	     if ( AnyError == 0 )
	     {
	        CheckOptimisticConcurrency0N21( ) ;
	        if ( AnyError == 0 )
	        {
	           AfterConfirm0N21( ) ;
	           if ( AnyError == 0 )
	           {
	              BeforeUpdate0N21( ) ;
	              if ( AnyError == 0 )
	              {
	                 pr_default.execute(10, new Object[] {A179ConfTimCFDINominaNombre, A180ConfTimCFDINominaAplicacion, n871ConfTimCFDINominaProductoPago, A871ConfTimCFDINominaProductoPago, A1CveFteMT, A178ConfTimCFDINominaId});
	                 pr_default.close(10);
	                 if ( (pr_default.getStatus(10) == 103) )
	                 {
	                    GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FEConfTimCFDINomina"}), "RecordIsLocked", 1, "");
	                    AnyError = 1;
	                 }
	                 DeferredUpdate0N21( ) ;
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
	        EndLevel0N21( ) ;
	     }
	     CloseExtendedTableCursors0N21( ) ;
	  }

	  protected void DeferredUpdate0N21( )
	  {
	  }

	  /// <summary>
	  /// Delete path. The concurrency check runs first, then the reference checks in
	  /// OnDeleteControls0N21, and then cursor 11 deletes by key. EndLevel0N21 runs with the mode
	  /// forced to DLT, so it closes cursor 8 and commits or rolls back, and the previous mode is
	  /// restored afterwards.
	  /// </summary>
	  protected void delete( )
	  {
	     BeforeValidate0N21( ) ;
	     if ( AnyError == 0 )
	     {
	        CheckOptimisticConcurrency0N21( ) ;
	     }
	     if ( AnyError == 0 )
	     {
	        OnDeleteControls0N21( ) ;
	        AfterConfirm0N21( ) ;
	        if ( AnyError == 0 )
	        {
	           BeforeDelete0N21( ) ;
	           if ( AnyError == 0 )
	           {
	              pr_default.execute(11, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	              pr_default.close(11);
	              if ( AnyError == 0 )
	              {
	              }
	              else
	              {
	                 GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
	                 AnyError = 1;
	              }
	           }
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
	     }
	     sMode21 = Gx_mode;
	     Gx_mode = "DLT";
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	     EndLevel0N21( ) ;
	     Gx_mode = sMode21;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	  }

	  /// <summary>
	  /// Blocks a delete while other rows point at this key. Cursors 12 (T000N14) and 13 (T000N15)
	  /// look for referencing rows, and each one found adds GXM_del naming its table, so both
	  /// messages can appear together.
	  /// </summary>
	  protected void OnDeleteControls0N21( )
	  {
	     standaloneModal( ) ;
	     if ( AnyError == 0 )
	     {
	        /* Delete mode formulas */
	        AV191Pgmname = "TConfTimCFDINomina";
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV191Pgmname", AV191Pgmname);
	     }
	     if ( AnyError == 0 )
	     {
	        /* Using cursor T000N14 */
	        pr_default.execute(12, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	        if ( (pr_default.getStatus(12) != 101) )
	        {
	           GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Tipo de nómina que aplica para proceso de timbrado"}), "CannotDeleteReferencedRecord", 1, "");
	           AnyError = 1;
	        }
	        pr_default.close(12);
	        /* Using cursor T000N15 */
	        pr_default.execute(13, new Object[] {A1CveFteMT, A178ConfTimCFDINominaId});
	        if ( (pr_default.getStatus(13) != 101) )
	        {
	           GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Periodo de aplicación para proceso de timbrado de nomina"}), "CannotDeleteReferencedRecord", 1, "");
	           AnyError = 1;
	        }
	        pr_default.close(13);
	     }
	  }

	  /// <summary>
	  /// Ends a save. Cursor 8 is closed unless inserting. With no errors, the data stores are
	  /// committed under the name "TConfTimCFDINomina" and trnEnded is set so that AfterTrn runs;
	  /// with errors they are rolled back. IsModified is cleared either way. On error, any pending
	  /// redirect or return is cancelled, so the user stays on the form with the messages.
	  /// </summary>
	  protected void EndLevel0N21( )
	  {
	     if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
	     {
	        pr_default.close(8);
	     }
	     if ( AnyError == 0 )
	     {
	        BeforeComplete0N21( ) ;
	     }
	     if ( AnyError == 0 )
	     {
	        pr_default.close(7);
	        pr_default.close(6);
	        context.CommitDataStores("TConfTimCFDINomina");
	        if ( AnyError == 0 )
	        {
	           ConfirmValues0N0( ) ;
	        }
	        trnEnded = 1;
	     }
	     else
	     {
	        pr_default.close(7);
	        pr_default.close(6);
	        context.RollbackDataStores("TConfTimCFDINomina");
	     }
	     IsModified = 0;
	     if ( AnyError != 0 )
	     {
	        context.wjLoc = "";
	        context.nUserReturn = 0;
	     }
	  }

	  /// <summary>
	  /// Starts a full scan of keys through cursor 14 and loads the first key. ScanNext0N21
	  /// advances the same cursor, and RcdFound21 becomes 0 when the scan ends. CloseOpenCursors
	  /// closes it.
	  /// </summary>
	  protected void ScanStart0N21( )
	  {
	     /* Scan By routine */
	     /* Using cursor T000N16 */
	     pr_default.execute(14);
	     RcdFound21 = 0;
	     if ( (pr_default.getStatus(14) != 101) )
	     {
	        RcdFound21 = 1;
	        A1CveFteMT = T000N16_A1CveFteMT[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        A178ConfTimCFDINominaId = T000N16_A178ConfTimCFDINominaId[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	  }

	  protected void ScanNext0N21( )
	  {
	     /* Scan next routine */
	     pr_default.readNext(14);
	     RcdFound21 = 0;
	     if ( (pr_default.getStatus(14) != 101) )
	     {
	        RcdFound21 = 1;
	        A1CveFteMT = T000N16_A1CveFteMT[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        A178ConfTimCFDINominaId = T000N16_A178ConfTimCFDINominaId[0] ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	  }

	  protected void ScanEnd0N21( )
	  {
	  }

	  /// <summary>
	  /// In insert mode the id becomes one more than the value
	  /// pobtenerultimoconfiguraciontimbradonomina returns for the current CveFteMT, so a result of
	  /// 7 gives id 8. Any id the user typed is replaced. Because this runs after validation, this
	  /// new value is the one cursor 9 inserts.
	  /// </summary>
	  protected void AfterConfirm0N21( )
	  {
	     if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	     {
	        GXt_int3 = A178ConfTimCFDINominaId;
	        new pobtenerultimoconfiguraciontimbradonomina(context ).execute(  A1CveFteMT, out  GXt_int3) ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        A178ConfTimCFDINominaId = (int)(GXt_int3+1);
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	  }

	  protected void BeforeInsert0N21( )
	  {
	  }

	  protected void BeforeUpdate0N21( )
	  {
	  }

	  protected void BeforeDelete0N21( )
	  {
	  }

	  protected void BeforeComplete0N21( )
	  {
	  }

	  protected void BeforeValidate0N21( )
	  {
	  }

	  /// <summary>
	  /// Disables all five data fields and sends their state to the Ajax response.
	  /// disable_std_buttons calls it in display and delete mode.
	  /// </summary>
	  protected void DisableAttributes0N21( )
	  {
	     edtCveFteMT_Enabled = 0;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
	     edtConfTimCFDINominaId_Enabled = 0;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
	     edtConfTimCFDINominaNombre_Enabled = 0;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaNombre_Enabled), 5, 0)));
	     cmbConfTimCFDINominaAplicacion.Enabled = 0;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbConfTimCFDINominaAplicacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbConfTimCFDINominaAplicacion.Enabled), 5, 0)));
	     edtConfTimCFDINominaProductoPago_Enabled = 0;
	     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaProductoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaProductoPago_Enabled), 5, 0)));
	  }

	  protected void assign_properties_default( )
	  {
	  }

	  protected void ConfirmValues0N0( )
	  {
	  }

	  protected void RenderHtmlHeaders( )
	  {
	     GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
	  }

	  /// <summary>
	  /// Writes the page head and the opening form tag for a top-level page, while embedded
	  /// instances only add their JavaScript sources. Smart devices get a separate set of script
	  /// files.
	  /// </summary>
	  protected void RenderHtmlOpenForm( )
	  {
	     if ( StringUtil.Len( sPrefix) == 0 )
	     {
	        context.WriteHtmlText( "<title>") ;
	        context.WriteHtmlText( "Configuración de proceso de timbrado de nómina") ;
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
	     if ( StringUtil.Len( sPrefix) == 0 )
	     {
	        context.CloseHtmlHeader();
	        FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
	        context.WriteHtmlText( "<body") ;
	        // The body starts fully transparent through its inline style.
	        context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;") ;
	        context.WriteHtmlText( "\""+FormProcess+">") ;
	        context.skipLines(1);
	        // The form posts back to itself with the mode and the original call parameters in the
	        // query string, for example "tconftimcfdinomina.aspx?UPD,ABC,3". A post therefore
	        // rebuilds the same call.
	        context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tconftimcfdinomina.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(""+AV9ConfTimCFDINominaId) + "\" class=\"Form\">") ;
	        GxWebStd.gx_hidden_field( context, "_EventName", "");
	        GxWebStd.gx_hidden_field( context, "_EventGridId", "");
	        GxWebStd.gx_hidden_field( context, "_EventRowId", "");
	     }
	  }

	  /// <summary>
	  /// Writes the state that must survive the round trip as prefixed hidden fields: Z values,
	  /// last parameters (wcpO), confirmation flags, mode and variables. standaloneStartupServer
	  /// reads these same names back, so a field renamed here must be renamed there too. A
	  /// top-level page also emits the Ajax key, component objects, server commands and state
	  /// before closing the form.
	  /// </summary>
	  protected void RenderHtmlCloseForm0N21( )
	  {
	     GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
	     GxWebStd.gx_hidden_field( context, sPrefix+"Z178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178ConfTimCFDINominaId), 6, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"Z179ConfTimCFDINominaNombre", StringUtil.RTrim( Z179ConfTimCFDINominaNombre));
	     GxWebStd.gx_hidden_field( context, sPrefix+"Z180ConfTimCFDINominaAplicacion", StringUtil.RTrim( Z180ConfTimCFDINominaAplicacion));
	     GxWebStd.gx_hidden_field( context, sPrefix+"Z871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z871ConfTimCFDINominaProductoPago), 6, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
	     GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
	     GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9ConfTimCFDINominaId), 6, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
	     GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
	     GxWebStd.gx_hidden_field( context, sPrefix+"vCONFTIMCFDINOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ConfTimCFDINominaId), 6, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
	     GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV191Pgmname));
	     GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
	     if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
	     {
	        context.AddJavascriptSource("tconftimcfdinomina.js", "?13502994");
	     }
	     /* Send saved values. */
	     GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
	     define_styles( ) ;
	     if ( StringUtil.Len( sPrefix) == 0 )
	     {
	        /* End of Form */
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
	  /// Clears the name and Aplicacion, sets ProductoPago to a non-null 0, and echoes all three to
	  /// the Ajax response. The keys are kept.
	  /// </summary>
	  protected void InitializeNonKey0N21( )
	  {
	     A179ConfTimCFDINominaNombre = "" ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
	     A180ConfTimCFDINominaAplicacion = "" ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A180ConfTimCFDINominaAplicacion", A180ConfTimCFDINominaAplicacion);
	     A871ConfTimCFDINominaProductoPago = 0 ;
	     n871ConfTimCFDINominaProductoPago = false ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	  }

	  /// <summary>
	  /// Clears the keys as well as the other fields; AfterTrn uses it after an insert.
	  /// </summary>
	  protected void InitAll0N21( )
	  {
	     A1CveFteMT = "" ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	     A178ConfTimCFDINominaId = 0 ;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     InitializeNonKey0N21( ) ;
	  }

	  /// <summary>
	  /// Restores ProductoPago from i871ConfTimCFDINominaProductoPago and clears its null flag.
	  /// </summary>
	  protected void StandaloneModalInsert( )
	  {
	     A871ConfTimCFDINominaProductoPago = i871ConfTimCFDINominaProductoPago;
	     n871ConfTimCFDINominaProductoPago = false;
	     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A871ConfTimCFDINominaProductoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A871ConfTimCFDINominaProductoPago), 6, 0)));
	  }

	  /// <summary>
	  /// Stores the names of the controls that supply the three parameters, unless the component
	  /// URL already exists. WCParametersSet writes these names out as _CTRL fields.
	  /// </summary>
	  public override void componentbind( Object [] obj )
	  {
	     if (IsUrlCreated())
	        return;
	     sCtrlGx_mode = (string)(getParm(obj,0));
	     sCtrlAV8CveFteMT = (string)(getParm(obj,1));
	     sCtrlAV9ConfTimCFDINominaId = (string)(getParm(obj,2));
	  }

	  /// <summary>
	  /// Rebuilds the full prefix and reads the parameters from the post again.
	  /// </summary>
	  public override void componentrestorestate( string sPPrefix ,
	                                               string sPSFPrefix )
	  {
	     sPrefix = sPPrefix + sPSFPrefix ;
	     WCParametersGet( ) ;
	     return  ;
	  }

	  /// <summary>
	  /// Prepares an instance for use inside a page. It creates objects on first use, builds
	  /// sPrefix from the two prefixes and registers the component. It then runs INITENV and
	  /// INITTRN unless the instance has already started or was loaded dynamically, and finally
	  /// sets the three parameters.
	  /// </summary>
	  public override void componentprepare( Object [] obj )
	  {
	     if ( nDoneStart == 0 )
	     {
	        createObjects();
	        initialize();
	     }
	     sCompPrefix = (string)getParm(obj,0);
	     sSFPrefix = (string)getParm(obj,1);
	     sPrefix = sCompPrefix + sSFPrefix ;
	     AddComponentObject(sPrefix, "tconftimcfdinomina");
	     if ( ! ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) ) )
	     {
	        INITENV( ) ;
	        INITTRN( ) ;
	     }
	     else
	     {
	        init_default_properties( ) ;
	     }
	     // A postback to an existing component, before the global start has run, reads the posted
	     // _PARM and _CTRL fields. Otherwise the caller's values in obj are used.
	     if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
	     {
	        WCParametersGet( ) ;
	     }
	     else
	     {
	        Gx_mode = (string)getParm(obj,2);
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
	        AV8CveFteMT = (string)getParm(obj,3);
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
	        // A null item gives 0, while a non-numeric string makes Convert.ToInt32 throw.
	        AV9ConfTimCFDINominaId = Convert.ToInt32(getParm(obj,4));
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ConfTimCFDINominaId), 6, 0)));
	     }
	     // The previous parameters come from the hidden fields of the last render.
	     wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
	     wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
	     wcpOAV9ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ConfTimCFDINominaId"), ".", ","));
	     // A changed parameter forces a fresh start. For example, a post with wcpOGx_mode "DSP"
	     // and a new mode "UPD" calls setjustcreated, so the postback tests in
	     // standaloneStartupServer and Process treat the request as a first load. The new values
	     // are then kept for the next render.
	     if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9ConfTimCFDINominaId != wcpOAV9ConfTimCFDINominaId ) ) )
	     {
	        setjustcreated();
	     }
	     wcpOGx_mode = Gx_mode;
	     wcpOAV8CveFteMT = AV8CveFteMT;
	     wcpOAV9ConfTimCFDINominaId = AV9ConfTimCFDINominaId;
	  }

	  /// <summary>
	  /// Each parameter is read in one of two ways. A non-empty _CTRL field names another form
	  /// field, whose value is used; otherwise the value comes from the _PARM field. Only values
	  /// read through a _CTRL field are pushed to the Ajax response.
	  /// </summary>
	  protected void WCParametersGet( )
	  {
	     /* Read Companion SDT Parameters */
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
	     sCtrlAV9ConfTimCFDINominaId = cgiGet( sPrefix+"AV9ConfTimCFDINominaId_CTRL");
	     if ( StringUtil.Len( sCtrlAV9ConfTimCFDINominaId) > 0 )
	     {
	        AV9ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV9ConfTimCFDINominaId), ".", ","));
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ConfTimCFDINominaId), 6, 0)));
	     }
	     else
	     {
	        AV9ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV9ConfTimCFDINominaId_PARM"), ".", ","));
	     }
	  }

	  /// <summary>
	  /// Handles an event for an embedded instance. The shared message list is swapped for this
	  /// instance's list while the event runs, then saved under the prefix and restored, so
	  /// messages stay with their own component.
	  /// </summary>
	  public override void componentprocess( string sPPrefix ,
	                                         string sPSFPrefix ,
	                                         string sCompEvt )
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
	     Process ();
	     SaveComponentMsgList( sPrefix);
	     context.GX_msglist = BackMsgLst;
	  }

	  /// <summary>
	  /// Runs the start path only once, because standaloneStartupServer sets nDoneStart.
	  /// </summary>
	  public override void componentstart( )
	  {
	     if ( nDoneStart == 0 )
	     {
	        WCStart( ) ;
	     }
	  }

	  /// <summary>
	  /// nDraw 1 lets standaloneStartup run the start code even though sPrefix is not empty.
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
	  /// Writes each parameter as a _PARM hidden field, plus a _CTRL field when a control name was
	  /// bound, for WCParametersGet to read on the next post.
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
	     GxWebStd.gx_hidden_field( context, sPrefix+"AV9ConfTimCFDINominaId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ConfTimCFDINominaId), 6, 0, ".", "")));
	     if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9ConfTimCFDINominaId)) > 0 )
	     {
	        GxWebStd.gx_hidden_field( context, sPrefix+"AV9ConfTimCFDINominaId_CTRL", StringUtil.RTrim( sCtrlAV9ConfTimCFDINominaId));
	     }
	  }

	  /// <summary>
	  /// Draws the instance. It starts the instance first if needed, writes the parameter fields,
	  /// draws the form and cleans up, keeping messages in the instance's own list as
	  /// componentprocess does.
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
	     Draw();
	     cleanup();
	     SaveComponentMsgList( sPrefix);
	     context.GX_msglist = BackMsgLst;
	  }

	  /// <summary>
	  /// Returns the posted value of a variable. A leading "&amp;" is dropped and the upper-cased
	  /// name is placed after sPrefix and "v". For example, "&amp;Mode" in an instance with prefix
	  /// "W1" reads the field "W1vMODE".
	  /// </summary>
	  public override String getstring( String sGXControl )
	  {
	     String sCtrlName;
	     if ( ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) )
	     {
	        sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
	     }
	     else
	     {
	        sCtrlName = (String)(sGXControl);
	     }
	     return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
	  }

	  public override  void componentjscripts( )
	   {
	     include_jscripts( ) ;
	   }

	  public override  void componentthemes( )
	   {
	     define_styles( ) ;
	   }

	  /// <summary>
	  /// Adds the theme style sheet and every JavaScript source in Form.Jscriptsrc, walking the
	  /// list with a 1-based index from 1 to Count.
	  /// </summary>
	  protected void define_styles( )
	  {
	     AddThemeStyleSheetFile("", "K2B3.css", "?1192149");
	     idxLst = 1;
	     while ( idxLst <= Form.Jscriptsrc.Count )
	     {
	        context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?13502999");
	        idxLst = (int)(idxLst+1);
	     }
	  }

	  protected void include_jscripts( )
	  {
	     context.AddJavascriptSource("tconftimcfdinomina.js", "?13502999");
	  }

	  /// <summary>
	  /// Every control id is a fixed name placed after sPrefix, so several instances on one page
	  /// get distinct ids. This must run again whenever sPrefix changes.
	  /// </summary>
	  protected void init_default_properties( )
	  {
	     lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
	     edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
	     lblTextblockconftimcfdinominaid_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAID";
	     edtConfTimCFDINominaId_Internalname = sPrefix+"CONFTIMCFDINOMINAID";
	     lblTextblockconftimcfdinominanombre_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINANOMBRE";
	     edtConfTimCFDINominaNombre_Internalname = sPrefix+"CONFTIMCFDINOMINANOMBRE";
	     lblTextblockconftimcfdinominaaplicacion_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAAPLICACION";
	     cmbConfTimCFDINominaAplicacion_Internalname = sPrefix+"CONFTIMCFDINOMINAAPLICACION";
	     lblTextblockconftimcfdinominaproductopago_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPRODUCTOPAGO";
	     edtConfTimCFDINominaProductoPago_Internalname = sPrefix+"CONFTIMCFDINOMINAPRODUCTOPAGO";
	     tblTable2_Internalname = sPrefix+"TABLE2";
	     grpDatos_conf_Internalname = sPrefix+"DATOS_CONF";
	     tblTable1_Internalname = sPrefix+"TABLE1";
	     tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
	     bttEnter_Internalname = sPrefix+"ENTER";
	     bttCancel_Internalname = sPrefix+"CANCEL";
	     tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
	     Form.Internalname = sPrefix+"FORM";
	  }

	  /// <summary>
	  /// Returns every control to enabled and visible, the Enter caption to "Confirm" and the
	  /// message style to ErrorViewer. INITTRN calls it on each request before the mode-specific
	  /// code changes these states.
	  /// </summary>
	  protected void initialize_properties( )
	  {
	     init_default_properties( ) ;
	     edtConfTimCFDINominaProductoPago_Jsonclick = "";
	     edtConfTimCFDINominaProductoPago_Enabled = 1;
	     cmbConfTimCFDINominaAplicacion_Jsonclick = "";
	     cmbConfTimCFDINominaAplicacion.Enabled = 1;
	     edtConfTimCFDINominaNombre_Jsonclick = "";
	     edtConfTimCFDINominaNombre_Enabled = 1;
	     edtConfTimCFDINominaId_Jsonclick = "";
	     edtConfTimCFDINominaId_Enabled = 1;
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
	  /// Replies with the id to show: a non-zero parameter replaces the id, and zero leaves it as
	  /// is. For parameter 5 the reply text is "new Array( new Array("5"),101)". The trailing 101
	  /// is written in every case.
	  /// </summary>
	  protected void GX3ASACONFTIMCFDINOMINAID0N21( int AV9ConfTimCFDINominaId )
	  {
	     if ( ! (0==AV9ConfTimCFDINominaId) )
	     {
	        A178ConfTimCFDINominaId = AV9ConfTimCFDINominaId;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	     GxWebStd.set_html_headers( context, 0, "", "");
	     context.GX_webresponse.AddString("new Array( new Array(");
	     context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")))+"\"");
	     context.GX_webresponse.AddString(")");
	     context.GX_webresponse.AddString(",");
	     context.GX_webresponse.AddString("101");
	     context.GX_webresponse.AddString(")");
	  }

	  /// <summary>
	  /// In insert mode it computes the next id for the given CveFteMT, the same way
	  /// AfterConfirm0N21 does, and replies in the same array form. In other modes it replies with
	  /// the current id unchanged.
	  /// </summary>
	  protected void GX4ASACONFTIMCFDINOMINAID0N21( String A1CveFteMT )
	  {
	     if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	     {
	        GXt_int3 = A178ConfTimCFDINominaId;
	        new pobtenerultimoconfiguraciontimbradonomina(context ).execute(  A1CveFteMT, out  GXt_int3) ;
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
	        A178ConfTimCFDINominaId = (int)(GXt_int3+1);
	        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
	     }
	     GxWebStd.set_html_headers( context, 0, "", "");
	     context.GX_webresponse.AddString("new Array( new Array(");
	     context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")))+"\"");
	     context.GX_webresponse.AddString(")");
	     context.GX_webresponse.AddString(",");
	     context.GX_webresponse.AddString("101");
	     context.GX_webresponse.AddString(")");
	  }

	  /// <summary>
	  /// Server check for a typed CveFteMT through cursor 15. A missing key adds the
	  /// ForeignKeyNotFound message and moves focus to the field. The reply is JSON holding the
	  /// message list, sent with the application/json content type.
	  /// </summary>
	  public void Valid_Cveftemt( String GX_Parm1 )
	  {
	     A1CveFteMT = GX_Parm1;
	     /* Using cursor T000N17 */
	     pr_default.execute(15, new Object[] {A1CveFteMT});
	     if ( (pr_default.getStatus(15) == 101) )
	     {
	        AnyError1 = 1;
	        GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
	        AnyError = 1;
	        GX_FocusControl = edtCveFteMT_Internalname;
	     }
	     if ( AnyError1 == 0 )
	     {
	     }
	     pr_default.close(15);
	     dynload_actions( ) ;
	     isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
	     context.GX_webresponse.AddString(isValidOutput.ToJSonString());
	     wbTemp = context.ResponseContentType("application/json") ;
	  }

	  /// <summary>
	  /// Flushes output and closes the scan, navigation and field-check cursors. Connections are
	  /// closed only when this object created its own context.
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

	  /// <summary>
	  /// Closes the cursors that can stay open between steps: 14 for scanning, 6 and 7 for
	  /// navigation, and 15 for the field check. Other cursors are closed where they are used.
	  /// </summary>
	  protected void CloseOpenCursors( )
	  {
	     pr_default.close(14);
	     pr_default.close(7);
	     pr_default.close(6);
	     pr_default.close(15);
	  }

	  /// <summary>
	  /// Sets every field to an empty value and binds the cursors. Each T000N array has one element
	  /// and receives one column of the current row.
	  /// </summary>
	  public override void initialize( )
	  {
	     sPrefix = "" ;
	     wcpOGx_mode = "" ;
	     wcpOAV8CveFteMT = "" ;
	     scmdbuf = "" ;
	     gxfirstwebparm = "" ;
	     gxfirstwebparm_bkp = "" ;
	     A1CveFteMT = "" ;
	     A180ConfTimCFDINominaAplicacion = "" ;
	     PreviousTooltip = "" ;
	     PreviousCaption = "" ;
	     Form = new GXWebForm();
	     sXEvt = "" ;
	     GX_FocusControl = "" ;
	     ClassString = "" ;
	     StyleString = "" ;
	     sStyleString = "" ;
	     TempTags = "" ;
	     bttEnter_Jsonclick = "" ;
	     bttCancel_Jsonclick = "" ;
	     lblTextblockcveftemt_Jsonclick = "" ;
	     lblTextblockconftimcfdinominaid_Jsonclick = "" ;
	     lblTextblockconftimcfdinominanombre_Jsonclick = "" ;
	     A179ConfTimCFDINominaNombre = "" ;
	     lblTextblockconftimcfdinominaaplicacion_Jsonclick = "" ;
	     lblTextblockconftimcfdinominaproductopago_Jsonclick = "" ;
	     Z1CveFteMT = "" ;
	     Z179ConfTimCFDINominaNombre = "" ;
	     Z180ConfTimCFDINominaAplicacion = "" ;
	     AV191Pgmname = "" ;
	     sMode21 = "" ;
	     sEvt = "" ;
	     EvtGridId = "" ;
	     EvtRowId = "" ;
	     sEvtType = "" ;
	     AV187StandardActivityType = "" ;
	     AV188UserActivityType = "" ;
	     AV184Context = new SdtK2BContext(context);
	     AV185BtnCaption = "" ;
	     AV180TrnContext = new SdtK2BTrnContext(context);
	     AV182Navigation = new SdtK2BTrnNavigation(context);
	     AV183DinamicObjToLink = "" ;
	     AV186Url = "" ;
	     T000N5_A178ConfTimCFDINominaId = new int[1] ;
	     T000N5_A179ConfTimCFDINominaNombre = new string[] {""} ;
	     T000N5_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
	     T000N5_A871ConfTimCFDINominaProductoPago = new int[1] ;
	     T000N5_n871ConfTimCFDINominaProductoPago = new bool[] {false} ;
	     T000N5_A1CveFteMT = new string[] {""} ;
	     T000N4_A1CveFteMT = new string[] {""} ;
	     T000N6_A1CveFteMT = new string[] {""} ;
	     T000N7_A1CveFteMT = new string[] {""} ;
	     T000N7_A178ConfTimCFDINominaId = new int[1] ;
	     T000N3_A178ConfTimCFDINominaId = new int[1] ;
	     T000N3_A179ConfTimCFDINominaNombre = new string[] {""} ;
	     T000N3_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
	     T000N3_A871ConfTimCFDINominaProductoPago = new int[1] ;
	     T000N3_n871ConfTimCFDINominaProductoPago = new bool[] {false} ;
	     T000N3_A1CveFteMT = new string[] {""} ;
	     T000N8_A1CveFteMT = new string[] {""} ;
	     T000N8_A178ConfTimCFDINominaId = new int[1] ;
	     T000N9_A1CveFteMT = new string[] {""} ;
	     T000N9_A178ConfTimCFDINominaId = new int[1] ;
	     T000N10_A178ConfTimCFDINominaId = new int[1] ;
	     T000N10_A179ConfTimCFDINominaNombre = new string[] {""} ;
	     T000N10_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
	     T000N10_A871ConfTimCFDINominaProductoPago = new int[1] ;
	     T000N10_n871ConfTimCFDINominaProductoPago = new bool[] {false} ;
	     T000N10_A1CveFteMT = new string[] {""} ;
	     T000N14_A1CveFteMT = new string[] {""} ;
	     T000N14_A178ConfTimCFDINominaId = new int[1] ;
	     T000N14_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
	     T000N15_A1CveFteMT = new string[] {""} ;
	     T000N15_A178ConfTimCFDINominaId = new int[1] ;
	     T000N15_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
	     T000N15_A182ConfTimCFDINominaPeriodo = new short[1] ;
	     T000N16_A1CveFteMT = new string[] {""} ;
	     T000N16_A178ConfTimCFDINominaId = new int[1] ;
	     sDynURL = "" ;
	     FormProcess = "" ;
	     GXt_char2 = "" ;
	     GXt_char1 = "" ;
	     GXt_char4 = "" ;
	     GXt_char5 = "" ;
	     GXt_char6 = "" ;
	     GXt_char7 = "" ;
	     GXt_char8 = "" ;
	     GXt_char9 = "" ;
	     GXt_char10 = "" ;
	     GXt_char11 = "" ;
	     GXt_char12 = "" ;
	     GXt_char13 = "" ;
	     GXt_char14 = "" ;
	     GXt_char15 = "" ;
	     GXt_char16 = "" ;
	     GXt_char17 = "" ;
	     GXt_char18 = "" ;
	     sCtrlGx_mode = "" ;
	     sCtrlAV8CveFteMT = "" ;
	     sCtrlAV9ConfTimCFDINominaId = "" ;
	     BackMsgLst = new GeneXus.Application.msglist();
	     LclMsgLst = new GeneXus.Application.msglist();
	     GXt_char19 = "" ;
	     GXt_char20 = "" ;
	     T000N17_A1CveFteMT = new string[] {""} ;
	     isValidOutput = new GxUnknownObjectCollection();
	     // Each inner array lists the output buffers of one cursor, and its position is the cursor
	     // number passed to pr_default.execute. Position 1 holds the T000N3 buffers that
	     // execute(1) in getByPrimaryKey fills, and position 3 holds the T000N5 buffers of
	     // Load0N21. Positions 9 to 11 are the insert, update and delete statements and have no
	     // outputs. A new cursor must therefore go at the position its number expects.
	     pr_default = new DataStoreProvider(context, new tconftimcfdinomina__default(),
	        new Object[][] {
	            new Object[] {
	            T000N2_A178ConfTimCFDINominaId, T000N2_A179ConfTimCFDINominaNombre, T000N2_A180ConfTimCFDINominaAplicacion, T000N2_A871ConfTimCFDINominaProductoPago, T000N2_n871ConfTimCFDINominaProductoPago, T000N2_A1CveFteMT
               }
               , new Object[] {
               T000N3_A178ConfTimCFDINominaId, T000N3_A179ConfTimCFDINominaNombre, T000N3_A180ConfTimCFDINominaAplicacion, T000N3_A871ConfTimCFDINominaProductoPago, T000N3_n871ConfTimCFDINominaProductoPago, T000N3_A1CveFteMT
               }
               , new Object[] {
               T000N4_A1CveFteMT
               }
               , new Object[] {
               T000N5_A178ConfTimCFDINominaId, T000N5_A179ConfTimCFDINominaNombre, T000N5_A180ConfTimCFDINominaAplicacion, T000N5_A871ConfTimCFDINominaProductoPago, T000N5_n871ConfTimCFDINominaProductoPago, T000N5_A1CveFteMT
               }
               , new Object[] {
               T000N6_A1CveFteMT
               }
               , new Object[] {
               T000N7_A1CveFteMT, T000N7_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000N8_A1CveFteMT, T000N8_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000N9_A1CveFteMT, T000N9_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000N10_A178ConfTimCFDINominaId, T000N10_A179ConfTimCFDINominaNombre, T000N10_A180ConfTimCFDINominaAplicacion, T000N10_A871ConfTimCFDINominaProductoPago, T000N10_n871ConfTimCFDINominaProductoPago, T000N10_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N14_A1CveFteMT, T000N14_A178ConfTimCFDINominaId, T000N14_A188ConfTimCFDINominaTipoNomina
               }
               , new Object[] {
               T000N15_A1CveFteMT, T000N15_A178ConfTimCFDINominaId, T000N15_A181ConfTimCFDINominaPeriodoEje, T000N15_A182ConfTimCFDINominaPeriodo
               }
               , new Object[] {
               T000N16_A1CveFteMT, T000N16_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000N17_A1CveFteMT
               }
            }
         );
         // These defaults hold before any request: the program name used by authorization and
         // navigation, and a non-null ProductoPago of 0.
         AV191Pgmname = "TConfTimCFDINomina";
         A871ConfTimCFDINominaProductoPago = 0;
         n871ConfTimCFDINominaProductoPago = false;
      }
	  #endregion

      /// <summary>
      /// Set to 1 when a request is rejected during routing.
      /// </summary>
      private short GxWebError ;
      private short nDynComponent ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Becomes 1 once any check or save step fails. Every later step of Insert0N21, Update0N21
      /// and delete tests it, and EndLevel0N21 rolls back when it is set.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nDraw ;
      /// <summary>
      /// Stays 0 until standaloneStartupServer has run for this instance; componentprepare,
      /// componentstart and componentdraw test it.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 while CheckExtendedTable0N21 validates and 0 otherwise; standaloneModal applies the
      /// insert defaults only at 0.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key lookup, load, navigation step or scan found a row.
      /// </summary>
      private short RcdFound21 ;
      private short GX_JID ;
      private short wbTemp ;
      private int wcpOAV9ConfTimCFDINominaId ;
      private int AV9ConfTimCFDINominaId ;
      /// <summary>
      /// Set to 1 by a commit in EndLevel0N21 and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtCveFteMT_Enabled ;
      private int A178ConfTimCFDINominaId ;
      private int edtConfTimCFDINominaId_Enabled ;
      private int edtConfTimCFDINominaNombre_Enabled ;
      private int A871ConfTimCFDINominaProductoPago ;
      private int edtConfTimCFDINominaProductoPago_Enabled ;
      private int Z178ConfTimCFDINominaId ;
      private int Z871ConfTimCFDINominaProductoPago ;
      private int AnyError1 ;
      private int i871ConfTimCFDINominaProductoPago ;
      private int idxLst ;
      private int GXt_int3 ;
      /// <summary>
      /// Empty for a top-level page; for an embedded instance it joins the component and sub-file
      /// prefixes. Every control id and hidden field name starts with it.
      /// </summary>
      private String sPrefix ;
      private String wcpOGx_mode ;
      private String wcpOAV8CveFteMT ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String A1CveFteMT ;
      private String A180ConfTimCFDINominaAplicacion ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sXEvt ;
      private String GX_FocusControl ;
      private String edtCveFteMT_Internalname ;
      /// <summary>
      /// Holds one of INS, UPD, DLT or DSP; almost every step branches on it.
      /// </summary>
      private String Gx_mode ;
      /// <summary>
      /// Key parameter from the caller; when not empty it fixes and locks CveFteMT.
      /// </summary>
      private String AV8CveFteMT ;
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
      private String grpDatos_conf_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblockcveftemt_Internalname ;
      private String lblTextblockcveftemt_Jsonclick ;
      private String edtCveFteMT_Jsonclick ;
      private String lblTextblockconftimcfdinominaid_Internalname ;
      private String lblTextblockconftimcfdinominaid_Jsonclick ;
      private String edtConfTimCFDINominaId_Internalname ;
      private String edtConfTimCFDINominaId_Jsonclick ;
      private String lblTextblockconftimcfdinominanombre_Internalname ;
      private String lblTextblockconftimcfdinominanombre_Jsonclick ;
      private String A179ConfTimCFDINominaNombre ;
      private String edtConfTimCFDINominaNombre_Internalname ;
      private String edtConfTimCFDINominaNombre_Jsonclick ;
      private String lblTextblockconftimcfdinominaaplicacion_Internalname ;
      private String lblTextblockconftimcfdinominaaplicacion_Jsonclick ;
      private String cmbConfTimCFDINominaAplicacion_Internalname ;
      private String cmbConfTimCFDINominaAplicacion_Jsonclick ;
      private String lblTextblockconftimcfdinominaproductopago_Internalname ;
      private String lblTextblockconftimcfdinominaproductopago_Jsonclick ;
      private String edtConfTimCFDINominaProductoPago_Internalname ;
      private String edtConfTimCFDINominaProductoPago_Jsonclick ;
      private String Z1CveFteMT ;
      private String Z179ConfTimCFDINominaNombre ;
      private String Z180ConfTimCFDINominaAplicacion ;
      private String AV191Pgmname ;
      private String sMode21 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV187StandardActivityType ;
      private String AV185BtnCaption ;
      private String AV183DinamicObjToLink ;
      private String AV186Url ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char2 ;
      private String GXt_char1 ;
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
      private String sCtrlGx_mode ;
      private String sCtrlAV8CveFteMT ;
      private String sCtrlAV9ConfTimCFDINominaId ;
      private String GXt_char19 ;
      private String GXt_char20 ;
      private bool entryPointCalled ;
      private bool wbErr ;
      /// <summary>
      /// Null flag of ProductoPago, true whenever the value read from the post is 0.
      /// </summary>
      private bool n871ConfTimCFDINominaProductoPago ;
      private bool AV189IsAuthorized ;
      /// <summary>
      /// Set by S122 when it returns to the caller, so S112, E120N2 and E130N2 stop right after
      /// calling it.
      /// </summary>
      private bool returnInSub ;
      private String AV188UserActivityType ;
      private GxUnknownObjectCollection isValidOutput ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbConfTimCFDINominaAplicacion ;
      private GXWebForm Form ;
      /// <summary>
      /// Cursor provider; initialize shows which output buffers each cursor number fills.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] T000N5_A178ConfTimCFDINominaId ;
      private String[] T000N5_A179ConfTimCFDINominaNombre ;
      private String[] T000N5_A180ConfTimCFDINominaAplicacion ;
      private int[] T000N5_A871ConfTimCFDINominaProductoPago ;
      private bool[] T000N5_n871ConfTimCFDINominaProductoPago ;
      private String[] T000N5_A1CveFteMT ;
      private String[] T000N4_A1CveFteMT ;
      private String[] T000N6_A1CveFteMT ;
      private String[] T000N7_A1CveFteMT ;
      private int[] T000N7_A178ConfTimCFDINominaId ;
      private int[] T000N3_A178ConfTimCFDINominaId ;
      private String[] T000N3_A179ConfTimCFDINominaNombre ;
      private String[] T000N3_A180ConfTimCFDINominaAplicacion ;
      private int[] T000N3_A871ConfTimCFDINominaProductoPago ;
      private bool[] T000N3_n871ConfTimCFDINominaProductoPago ;
      private String[] T000N3_A1CveFteMT ;
      private String[] T000N8_A1CveFteMT ;
      private int[] T000N8_A178ConfTimCFDINominaId ;
      private String[] T000N9_A1CveFteMT ;
      private int[] T000N9_A178ConfTimCFDINominaId ;
      private int[] T000N10_A178ConfTimCFDINominaId ;
      private String[] T000N10_A179ConfTimCFDINominaNombre ;
      private String[] T000N10_A180ConfTimCFDINominaAplicacion ;
      private int[] T000N10_A871ConfTimCFDINominaProductoPago ;
      private bool[] T000N10_n871ConfTimCFDINominaProductoPago ;
      private String[] T000N10_A1CveFteMT ;
      private String[] T000N14_A1CveFteMT ;
      private int[] T000N14_A178ConfTimCFDINominaId ;
      private String[] T000N14_A188ConfTimCFDINominaTipoNomina ;
      private String[] T000N15_A1CveFteMT ;
      private int[] T000N15_A178ConfTimCFDINominaId ;
      private short[] T000N15_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T000N15_A182ConfTimCFDINominaPeriodo ;
      private String[] T000N16_A1CveFteMT ;
      private int[] T000N16_A178ConfTimCFDINominaId ;
      /// <summary>
      /// Holds the shared message list while an embedded instance works with LclMsgLst.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private String[] T000N17_A1CveFteMT ;
      private int[] T000N2_A178ConfTimCFDINominaId ;
      private String[] T000N2_A179ConfTimCFDINominaNombre ;
      private String[] T000N2_A180ConfTimCFDINominaAplicacion ;
      private int[] T000N2_A871ConfTimCFDINominaProductoPago ;
      private String[] T000N2_A1CveFteMT ;
      private bool[] T000N2_n871ConfTimCFDINominaProductoPago ;
      private SdtK2BTrnContext AV180TrnContext ;
      private SdtK2BTrnNavigation AV182Navigation ;
      private SdtK2BContext AV184Context ;
   }

}
