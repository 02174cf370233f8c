/*
 * Serves the invoice header form as an embeddable web component. A constructor binds it to a
 * context and to the "TimbradoNomina" and "Default" data stores, and execute stores the mode and
 * key parameters. webExecute then runs one-time setup, INITENV, INITTRN and cleanup, in that
 * order. INITTRN reads the first request parameter and, for a request with no component prefix,
 * handles Ajax calls (dynamic call, component render, two aggregate selects, events) before
 * returning. Draw writes the page frame through a chain of wb_table writers: each opens markup and
 * hands off to the next, and the writers whose names end in "e" close what their partners opened.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Web Transaction: Facturas (the invoice header), as the web component W0002 of
   /// entitymanagerfacturas. The members below: constructors, the web cycle entry, the drawing of
   /// the form's frame and the class fields.
   /// </summary>
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the object is the top-level page: it builds its own context instead of sharing
      /// one.
      /// </summary>
      public tfacturas( )
      {
         context = new GxContext(  );
         // Loads the data stores into the new context before the two lookups by name below read
         // them.
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the main object; the context-sharing constructor sets the
         // opposite.
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another object embeds this one. It shares the caller's context and loads no data
      /// stores itself, so the two lookups read whatever that context already holds; no theme is
      /// set here, but INITTRN sets it on every run.
      /// </summary>
      public tfacturas( IGxContext context )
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
      /// Copies the three parameters into fields before running, because the request handling reads
      /// AV8CveFteMT and AV9FacturasId from the fields rather than from arguments.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           int aP2_FacturasId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8CveFteMT = aP1_CveFteMT;
         this.AV9FacturasId = aP2_FacturasId;
         executePrivate();
      }

      void executePrivate( )
      {
         // Clears isStatic before the web cycle starts.
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero, with createObjects
         // first.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Nothing between these calls checks GxWebError, so cleanup still runs after INITTRN has
         // returned early on a rejected Ajax call.
         INITENV( ) ;
         INITTRN( ) ;
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // An empty sPrefix means the object is not running under a component prefix; only then
         // are request parameters read here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in the backup field because decryption replaces
            // gxfirstwebparm; the non-Ajax path below restores the raw value.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // Each Ajax branch checks the call with IsValidAjaxCall(true); on failure it sets
            // GxWebError to 1 and returns before doing any work.
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncall") == 0 ) )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next request parameter is passed straight to dyncall, and nothing after it
               // runs for this request.
               dyncall( GetNextPar( ) );
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncomponent") == 0 ) )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The two prefixes are read in this order, component prefix first and then the
               // subfile prefix, so swapping the GetNextPar calls would swap them.
               nDynComponent = 1;
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
               // componentstart runs before componentdraw, and the drawing is wrapped between the
               // Ajax start and end markers for sPrefix.
               componentstart();
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel6_FACTURASID") == 0 ) )
            {
               // The key is parsed with "." as the decimal point and then cast to int, which drops
               // any fraction: "12.7" becomes 12. AV9FacturasId is overwritten before the call is
               // validated, so a rejected call still changes it.
               AV9FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX6ASAFACTURASID0B9( AV9FacturasId) ;
               return  ;
            }
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel7_FACTURASID") == 0 ) )
            {
               // The key is taken as the raw string, and AV8CveFteMT is overwritten before
               // validation, as in the branch above.
               AV8CveFteMT = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX7ASAFACTURASID0B9( AV8CveFteMT) ;
               return  ;
            }
            // For an event call the next parameter replaces gxfirstwebparm, and there is no
            // return, so the common setup below still runs.
            if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxEvt") == 0 ) )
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
               // Plain requests are checked with IsValidAjaxCall(false), then the undecrypted
               // parameter saved earlier is put back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The rest of this block again applies only when there is no component prefix: it fills
         // the form's meta items and resets the context state.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            ((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Version", "10_1_8-58720", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Description", "Facturas", 0) ;
            // The context's redirect location, user-return flag and handled flag are cleared
            // before any event is processed.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // The event name comes from the posted "_EventName" field.
            sXEvt = cgiGet( "_EventName");
            // The dyncomponent branch returns before reaching this point, so a request that gets
            // here without a prefix gets the status description "404" and GxWebError set, unless
            // nDynComponent was already nonzero. No return follows, so the focus and theme lines
            // still run.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Focus goes to the DatosFuenteId field, and the choice is sent to the client under this
         // component's prefix.
         GX_FocusControl = edtDatosFuenteId_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         // The error flag is cleared and the theme is set on every run, which covers the
         // context-sharing constructor that sets no theme itself.
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void Draw( )
      {
         // Calls disableOutput for Ajax requests; the rest of Draw still runs.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // All drawing is skipped when gx_redirect returns true.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // These three calls run before any markup is written.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Page headers are written only without a prefix; an embedded component writes no
               // headers of its own.
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance records the page that serves it in a hidden field named with
               // its prefix.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tfacturas.aspx");
            }
            // The TrnMain and DataAreaContainer divs stay open here: DataAreaContainer is closed
            // at the start of wb_table1_7_0B9e, and TrnMain by the second of the two closing divs
            // in wb_table2_110_0B9.
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            ClassString = this_Class;
            StyleString = "";
            // The message list uses this_Class as its class and an empty style.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            wb_table1_7_0B9( true) ;
         }
      }

      /// <summary>
      /// The data area: begin and end marker rows around the table of the three groups.
      /// </summary>
      protected void wb_table1_7_0B9( bool wbgen )
      {
         // Every writer in the chain does nothing when wbgen is false, so the markup chain stops
         // at that writer.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The begin marker row is written first; the next row's cell and Section div are left
            // open here and closed in wb_table3_12_0B9e.
            context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\">") ;
            wb_table3_12_0B9( true) ;
         }
      }

      /// <summary>
      /// Closes the DataAreaContainer div opened in Draw, then opens the bottom actions section
      /// that the button table fills.
      /// </summary>
      protected void wb_table1_7_0B9e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_110_0B9( true) ;
         }
      }

      /// <summary>
      /// Table1: the groups "Datos factura" (table 4), "Datos emisor" (table 5) and "Datos
      /// cliente" (table 6), one row each; each group's table ends in its "e" method, which opens
      /// the next group.
      /// </summary>
      protected void wb_table3_12_0B9( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Str(100, 10, 0) pads the number to width 10 and LTrim strips the padding, giving "
            // width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The first group is opened before its table writer runs, so wb_table4_16_0B9e must
            // close it.
            WriteGroupStart( grpDatos_factura_Internalname, "Datos factura") ;
            wb_table4_16_0B9( true) ;
         }
      }

      /// <summary>
      /// Writes a table row and cell holding a fieldset with the given id and a legend with the
      /// caption, and leaves all three open for WriteGroupEnd.
      /// </summary>
      protected void WriteGroupStart( string grpName ,
                                      string caption )
      {
         context.WriteHtmlText( "<tr>") ;
         // The cell alignment comes from the context's "Align" CSS property, with "left" as the
         // default.
         context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty( "Align", "left")+"\">") ;
         // Overwrites the shared ClassString field, so any later code that reads it sees the group
         // class.
         ClassString = "Group_TransactionTabular";
         context.WriteHtmlText( "<fieldset id=\""+grpName+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
         // The legend class is the fieldset class with "Title" appended,
         // "Group_TransactionTabularTitle", and the caption is written as given.
         context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">"+caption+"</legend>") ;
      }

      /// <summary>
      /// Closes the fieldset, cell and row in the reverse order that WriteGroupStart opened them;
      /// each call must pair with one start.
      /// </summary>
      protected void WriteGroupEnd( )
      {
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// Ends the "Datos factura" group and opens "Datos emisor" before that group's table is
      /// written.
      /// </summary>
      protected void wb_table4_16_0B9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteGroupEnd( ) ;
            WriteGroupStart( grpDatos_emisor_Internalname, "Datos emisor") ;
            wb_table5_41_0B9( true) ;
         }
      }

      /// <summary>
      /// Ends the "Datos emisor" group and opens "Datos cliente".
      /// </summary>
      protected void wb_table5_41_0B9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteGroupEnd( ) ;
            WriteGroupStart( grpDatos_cliente_Internalname, "Datos cliente") ;
            wb_table6_75_0B9( true) ;
         }
      }

      /// <summary>
      /// After the last group ends, Table1's body and table are closed before control returns up
      /// the chain through wb_table3_12_0B9e.
      /// </summary>
      protected void wb_table6_75_0B9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteGroupEnd( ) ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_0B9e( true) ;
         }
      }

      /// <summary>
      /// Closes the Section div, cell and row left open by wb_table1_7_0B9, writes the end marker
      /// row, closes the container table and continues with wb_table1_7_0B9e.
      /// </summary>
      protected void wb_table3_12_0B9e( bool wbgen )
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
            wb_table1_7_0B9e( true) ;
         }
      }

      /// <summary>
      /// The Confirm and Cancel buttons; the end of the drawing closes the sections and the form.
      /// </summary>
      protected void wb_table2_110_0B9( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The button table takes the Table_TrnActionsContainer class and an empty style.
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // sPrefix is embedded in the client onfocus call for each button, so each embedded
            // instance passes its own prefix.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 113,'" + sPrefix + "',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The Confirm button's caption, visibility and enablement come from the bttEnter
            // fields, and its event name is the prefix followed by "EENTER.".
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TFacturas.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'" + sPrefix + "',false,'',0)\"";
            // Cancel has a fixed caption, is always enabled (1), and takes only its visibility
            // from a field. It reuses the style and class set for Confirm. The doubled backslashes
            // in the C# string leave \' in the output, so the quotes in the event name stay
            // escaped.
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_TFacturas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The two closing divs end the bottom actions section and then the TrnMain section
            // opened in Draw.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            // The form is closed only after every section has been closed.
            RenderHtmlCloseForm0B9( ) ;
         }
      }

      /// <summary>
      /// AV fields are the object's variables. AV8CveFteMT, AV9FacturasId and Gx_mode are the ones
      /// execute fills.
      /// </summary>
      private string AV114SerieFolioUsado ;
      private int AV135FolioFactuta ;
      private string AV136SerieId ;
      /// <summary>
      /// The seven Insert_ variables have the same column numbers and types as the seven N fields
      /// further down: SerieId string, SerieFolioId and ClienteId long, DatosFuenteId and
      /// ConfTimCFDINominaId int, and the two periods short.
      /// </summary>
      private string AV14Insert_SerieId ;
      private long AV15Insert_SerieFolioId ;
      private long AV16Insert_ClienteId ;
      private int AV341Insert_DatosFuenteId ;
      private int AV559Insert_ConfTimCFDINominaId ;
      private short AV560Insert_ConfTimCFDINominaPeriodoEje ;
      private short AV561Insert_ConfTimCFDINominaPeriodo ;
      private string AV783CambiarFolio ;
      /// <summary>
      /// K2B context objects typed by the Sdt classes; none of them is used in this part of the
      /// class.
      /// </summary>
      private SdtK2BTrnContext AV784TrnContext ;
      private SdtK2BTrnContext_Attribute AV785TrnContextAtt ;
      private SdtK2BTrnNavigation AV786Navigation ;
      private string AV787DinamicObjToLink ;
      private SdtK2BContext AV788Context ;
      private string AV789BtnCaption ;
      private string AV790Url ;
      private string AV791StandardActivityType ;
      private string AV792UserActivityType ;
      private bool AV793IsAuthorized ;
      private int AV796GXV1 ;
      /// <summary>
      /// Set by execute, and overwritten by the gxajaxAggSel7_FACTURASID branch before that call is
      /// validated.
      /// </summary>
      private string AV8CveFteMT ;
      private long AV93SerieFolioId ;
      /// <summary>
      /// Set by execute, and overwritten by the gxajaxAggSel6_FACTURASID branch after the fraction
      /// is dropped.
      /// </summary>
      private int AV9FacturasId ;
      /// <summary>
      /// Apart from the plain AnyError, each number matches a column number used in the arrays
      /// below (1, 2, 63, 95, 96, 178, 181, 182).
      /// </summary>
      private short AnyError ;
      private short AnyError1 ;
      private short AnyError178 ;
      private short AnyError181 ;
      private short AnyError182 ;
      private short AnyError2 ;
      private short AnyError63 ;
      private short AnyError95 ;
      private short AnyError96 ;
      /// <summary>
      /// Two message lists of the same msglist type.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      /// <summary>
      /// Shared scratch value: WriteGroupStart leaves "Group_TransactionTabular" in it, and the
      /// button writer sets "Button_Standard".
      /// </summary>
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Holds the internal name of the control to focus; INITTRN sets it to the DatosFuenteId
      /// field.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// String scratch fields numbered from 1 to 114, with 3 taken by the int field GXt_int3.
      /// </summary>
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char100 ;
      private string GXt_char101 ;
      private string GXt_char102 ;
      private string GXt_char103 ;
      private string GXt_char104 ;
      private string GXt_char105 ;
      private string GXt_char106 ;
      private string GXt_char107 ;
      private string GXt_char108 ;
      private string GXt_char109 ;
      private string GXt_char11 ;
      private string GXt_char110 ;
      private string GXt_char111 ;
      private string GXt_char112 ;
      private string GXt_char113 ;
      private string GXt_char114 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char36 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char39 ;
      private string GXt_char4 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char42 ;
      private string GXt_char43 ;
      private string GXt_char44 ;
      private string GXt_char45 ;
      private string GXt_char46 ;
      private string GXt_char47 ;
      private string GXt_char48 ;
      private string GXt_char49 ;
      private string GXt_char5 ;
      private string GXt_char50 ;
      private string GXt_char51 ;
      private string GXt_char52 ;
      private string GXt_char53 ;
      private string GXt_char54 ;
      private string GXt_char55 ;
      private string GXt_char56 ;
      private string GXt_char57 ;
      private string GXt_char58 ;
      private string GXt_char59 ;
      private string GXt_char6 ;
      private string GXt_char60 ;
      private string GXt_char61 ;
      private string GXt_char62 ;
      private string GXt_char63 ;
      private string GXt_char64 ;
      private string GXt_char65 ;
      private string GXt_char66 ;
      private string GXt_char67 ;
      private string GXt_char68 ;
      private string GXt_char69 ;
      private string GXt_char7 ;
      private string GXt_char70 ;
      private string GXt_char71 ;
      private string GXt_char72 ;
      private string GXt_char73 ;
      private string GXt_char74 ;
      private string GXt_char75 ;
      private string GXt_char76 ;
      private string GXt_char77 ;
      private string GXt_char78 ;
      private string GXt_char79 ;
      private string GXt_char8 ;
      private string GXt_char80 ;
      private string GXt_char81 ;
      private string GXt_char82 ;
      private string GXt_char83 ;
      private string GXt_char84 ;
      private string GXt_char85 ;
      private string GXt_char86 ;
      private string GXt_char87 ;
      private string GXt_char88 ;
      private string GXt_char89 ;
      private string GXt_char9 ;
      private string GXt_char90 ;
      private string GXt_char91 ;
      private string GXt_char92 ;
      private string GXt_char93 ;
      private string GXt_char94 ;
      private string GXt_char95 ;
      private string GXt_char96 ;
      private string GXt_char97 ;
      private string GXt_char98 ;
      private string GXt_char99 ;
      private int GXt_int3 ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// The mode string passed to execute.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Seven fields for the same seven columns and types as the Insert_ variables above.
      /// </summary>
      private int N178ConfTimCFDINominaId ;
      private short N181ConfTimCFDINominaPeriodoEje ;
      private short N182ConfTimCFDINominaPeriodo ;
      private long N2ClienteId ;
      private int N63DatosFuenteId ;
      private string N95SerieId ;
      private long N96SerieFolioId ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string StyleString ;
      /// <summary>
      /// T000B10, T000B17, T000B18, T000B19 and T000B31 each declare the same three arrays:
      /// CveFteMT, FacturasId and n93FacturasId.
      /// </summary>
      private string[] T000B10_A1CveFteMT ;
      private int[] T000B10_A93FacturasId ;
      private bool[] T000B10_n93FacturasId ;
      /// <summary>
      /// The same thirteen client string columns appear in the T000B4, T000B11 and T000B25 groups.
      /// </summary>
      private string[] T000B11_A10ClienteNumeroExt ;
      private string[] T000B11_A12ClienteCodigoPostal ;
      private string[] T000B11_A13ClienteColonia ;
      private string[] T000B11_A15ClienteEstado ;
      private string[] T000B11_A16ClientePais ;
      private string[] T000B11_A17ClienteTipoPersona ;
      private string[] T000B11_A3ClienteNombre ;
      private string[] T000B11_A4ClienteApellidoPaterno ;
      private string[] T000B11_A5ClienteApellidoMaterno ;
      private string[] T000B11_A6ClienteRazonSocial ;
      private string[] T000B11_A7ClienteRFC ;
      private string[] T000B11_A8ClienteCURP ;
      private string[] T000B11_A9ClienteCalle ;
      /// <summary>
      /// The same nine DatosFuente string columns appear in the T000B5, T000B12 and T000B26 groups.
      /// </summary>
      private string[] T000B12_A67DatosFuenteRazonSocial ;
      private string[] T000B12_A68DatosFuenteRFC ;
      private string[] T000B12_A70DatosFuenteCURP ;
      private string[] T000B12_A71DatosFuenteCalle ;
      private string[] T000B12_A72DatosFuenteNumExt ;
      private string[] T000B12_A74DatosFuenteCodigoPostal ;
      private string[] T000B12_A75DatosFuenteColonia ;
      private string[] T000B12_A77DatosFuenteEstado ;
      private string[] T000B12_A78DatosFuentePais ;
      /// <summary>
      /// The same two Serie columns, a short and a long, appear in the T000B6, T000B13 and T000B27
      /// groups.
      /// </summary>
      private short[] T000B13_A115SerieAnoAprobacion ;
      private long[] T000B13_A116SerieNoAprobacion ;
      /// <summary>
      /// T000B14, T000B15 and T000B16, like T000B7, T000B8, T000B9 and T000B32, each declare only
      /// the CveFteMT string array.
      /// </summary>
      private string[] T000B14_A1CveFteMT ;
      private string[] T000B15_A1CveFteMT ;
      private string[] T000B16_A1CveFteMT ;
      private string[] T000B17_A1CveFteMT ;
      private int[] T000B17_A93FacturasId ;
      private bool[] T000B17_n93FacturasId ;
      private string[] T000B18_A1CveFteMT ;
      private int[] T000B18_A93FacturasId ;
      private bool[] T000B18_n93FacturasId ;
      private string[] T000B19_A1CveFteMT ;
      private int[] T000B19_A93FacturasId ;
      private bool[] T000B19_n93FacturasId ;
      /// <summary>
      /// T000B20 declares the same column arrays with the same types as T000B3, including each
      /// n-prefixed bool array.
      /// </summary>
      private string[] T000B20_A117FacturasEstado ;
      private DateTime[] T000B20_A118FacturasFechaRegistro ;
      private string[] T000B20_A119FacturasFechaHoraRegistro ;
      private DateTime[] T000B20_A120FacturasFechaImpresion ;
      private string[] T000B20_A121FacturasFechaHoraImpresion ;
      private string[] T000B20_A122FacturasSelloDigital ;
      private string[] T000B20_A123FacturasCadenaOriginal ;
      private string[] T000B20_A124FacturasXML ;
      private string[] T000B20_A167FacturasUUID ;
      private DateTime[] T000B20_A168FacturasFechaTimbrado ;
      private string[] T000B20_A169FacturasHoraTimbrado ;
      private string[] T000B20_A170FacturasXMLCadena ;
      private string[] T000B20_A171FacturasCorreoElectronico ;
      private string[] T000B20_A172FacturasUsuarioRegistro ;
      private string[] T000B20_A173FacturasSelloSAT ;
      private DateTime[] T000B20_A174FacturasFechaCancela ;
      private string[] T000B20_A175FacturasHoraCancela ;
      private string[] T000B20_A176FacturasUsuarioCancela ;
      private string[] T000B20_A177FacturasSelloCancela ;
      private int[] T000B20_A178ConfTimCFDINominaId ;
      private short[] T000B20_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T000B20_A182ConfTimCFDINominaPeriodo ;
      private string[] T000B20_A1CveFteMT ;
      private string[] T000B20_A236FacturasTipoComprobante ;
      private DateTime[] T000B20_A251FacturaFInicialCalculo ;
      private DateTime[] T000B20_A252FacturaFFinalCalculo ;
      private long[] T000B20_A2ClienteId ;
      private string[] T000B20_A308FacturasFormaDePago ;
      private string[] T000B20_A463FacturasMetodoPago ;
      private string[] T000B20_A464FacturasUsoCFDI ;
      private int[] T000B20_A465FacturasOrigenParcialidad ;
      private string[] T000B20_A466FacturasSerieParcialidad ;
      private string[] T000B20_A467FacturasFolioParcialidad ;
      private string[] T000B20_A468FacturasObservRecibo ;
      private string[] T000B20_A469FacturaReferenciaPago ;
      private string[] T000B20_A522FacturasNombreRFCGenerico ;
      private string[] T000B20_A528FacturasCondicionesPago ;
      private string[] T000B20_A552FacturasDonataria ;
      private string[] T000B20_A560FacturasTimbradoProceso ;
      private int[] T000B20_A63DatosFuenteId ;
      private int[] T000B20_A93FacturasId ;
      private string[] T000B20_A95SerieId ;
      private long[] T000B20_A96SerieFolioId ;
      private bool[] T000B20_n124FacturasXML ;
      private bool[] T000B20_n178ConfTimCFDINominaId ;
      private bool[] T000B20_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000B20_n182ConfTimCFDINominaPeriodo ;
      private bool[] T000B20_n236FacturasTipoComprobante ;
      private bool[] T000B20_n251FacturaFInicialCalculo ;
      private bool[] T000B20_n252FacturaFFinalCalculo ;
      private bool[] T000B20_n308FacturasFormaDePago ;
      private bool[] T000B20_n463FacturasMetodoPago ;
      private bool[] T000B20_n464FacturasUsoCFDI ;
      private bool[] T000B20_n465FacturasOrigenParcialidad ;
      private bool[] T000B20_n466FacturasSerieParcialidad ;
      private bool[] T000B20_n467FacturasFolioParcialidad ;
      private bool[] T000B20_n468FacturasObservRecibo ;
      private bool[] T000B20_n469FacturaReferenciaPago ;
      private bool[] T000B20_n522FacturasNombreRFCGenerico ;
      private bool[] T000B20_n528FacturasCondicionesPago ;
      private bool[] T000B20_n552FacturasDonataria ;
      private bool[] T000B20_n560FacturasTimbradoProceso ;
      private bool[] T000B20_n63DatosFuenteId ;
      private bool[] T000B20_n93FacturasId ;
      private string[] T000B25_A10ClienteNumeroExt ;
      private string[] T000B25_A12ClienteCodigoPostal ;
      private string[] T000B25_A13ClienteColonia ;
      private string[] T000B25_A15ClienteEstado ;
      private string[] T000B25_A16ClientePais ;
      private string[] T000B25_A17ClienteTipoPersona ;
      private string[] T000B25_A3ClienteNombre ;
      private string[] T000B25_A4ClienteApellidoPaterno ;
      private string[] T000B25_A5ClienteApellidoMaterno ;
      private string[] T000B25_A6ClienteRazonSocial ;
      private string[] T000B25_A7ClienteRFC ;
      private string[] T000B25_A8ClienteCURP ;
      private string[] T000B25_A9ClienteCalle ;
      private string[] T000B26_A67DatosFuenteRazonSocial ;
      private string[] T000B26_A68DatosFuenteRFC ;
      private string[] T000B26_A70DatosFuenteCURP ;
      private string[] T000B26_A71DatosFuenteCalle ;
      private string[] T000B26_A72DatosFuenteNumExt ;
      private string[] T000B26_A74DatosFuenteCodigoPostal ;
      private string[] T000B26_A75DatosFuenteColonia ;
      private string[] T000B26_A77DatosFuenteEstado ;
      private string[] T000B26_A78DatosFuentePais ;
      private short[] T000B27_A115SerieAnoAprobacion ;
      private long[] T000B27_A116SerieNoAprobacion ;
      /// <summary>
      /// Like the three-array groups, plus the BitacoraSolCanFacturasId int array.
      /// </summary>
      private string[] T000B28_A1CveFteMT ;
      private int[] T000B28_A543BitacoraSolCanFacturasId ;
      private int[] T000B28_A93FacturasId ;
      private bool[] T000B28_n93FacturasId ;
      /// <summary>
      /// Only two arrays: TimNominaId (long) and CveFteMT.
      /// </summary>
      private long[] T000B29_A191TimNominaId ;
      private string[] T000B29_A1CveFteMT ;
      /// <summary>
      /// Same columns and types as T000B3 and T000B20, except that there is no n93FacturasId array.
      /// </summary>
      private string[] T000B2_A117FacturasEstado ;
      private DateTime[] T000B2_A118FacturasFechaRegistro ;
      private string[] T000B2_A119FacturasFechaHoraRegistro ;
      private DateTime[] T000B2_A120FacturasFechaImpresion ;
      private string[] T000B2_A121FacturasFechaHoraImpresion ;
      private string[] T000B2_A122FacturasSelloDigital ;
      private string[] T000B2_A123FacturasCadenaOriginal ;
      private string[] T000B2_A124FacturasXML ;
      private string[] T000B2_A167FacturasUUID ;
      private DateTime[] T000B2_A168FacturasFechaTimbrado ;
      private string[] T000B2_A169FacturasHoraTimbrado ;
      private string[] T000B2_A170FacturasXMLCadena ;
      private string[] T000B2_A171FacturasCorreoElectronico ;
      private string[] T000B2_A172FacturasUsuarioRegistro ;
      private string[] T000B2_A173FacturasSelloSAT ;
      private DateTime[] T000B2_A174FacturasFechaCancela ;
      private string[] T000B2_A175FacturasHoraCancela ;
      private string[] T000B2_A176FacturasUsuarioCancela ;
      private string[] T000B2_A177FacturasSelloCancela ;
      private int[] T000B2_A178ConfTimCFDINominaId ;
      private short[] T000B2_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T000B2_A182ConfTimCFDINominaPeriodo ;
      private string[] T000B2_A1CveFteMT ;
      private string[] T000B2_A236FacturasTipoComprobante ;
      private DateTime[] T000B2_A251FacturaFInicialCalculo ;
      private DateTime[] T000B2_A252FacturaFFinalCalculo ;
      private long[] T000B2_A2ClienteId ;
      private string[] T000B2_A308FacturasFormaDePago ;
      private string[] T000B2_A463FacturasMetodoPago ;
      private string[] T000B2_A464FacturasUsoCFDI ;
      private int[] T000B2_A465FacturasOrigenParcialidad ;
      private string[] T000B2_A466FacturasSerieParcialidad ;
      private string[] T000B2_A467FacturasFolioParcialidad ;
      private string[] T000B2_A468FacturasObservRecibo ;
      private string[] T000B2_A469FacturaReferenciaPago ;
      private string[] T000B2_A522FacturasNombreRFCGenerico ;
      private string[] T000B2_A528FacturasCondicionesPago ;
      private string[] T000B2_A552FacturasDonataria ;
      private string[] T000B2_A560FacturasTimbradoProceso ;
      private int[] T000B2_A63DatosFuenteId ;
      private int[] T000B2_A93FacturasId ;
      private string[] T000B2_A95SerieId ;
      private long[] T000B2_A96SerieFolioId ;
      private bool[] T000B2_n124FacturasXML ;
      private bool[] T000B2_n178ConfTimCFDINominaId ;
      private bool[] T000B2_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000B2_n182ConfTimCFDINominaPeriodo ;
      private bool[] T000B2_n236FacturasTipoComprobante ;
      private bool[] T000B2_n251FacturaFInicialCalculo ;
      private bool[] T000B2_n252FacturaFFinalCalculo ;
      private bool[] T000B2_n308FacturasFormaDePago ;
      private bool[] T000B2_n463FacturasMetodoPago ;
      private bool[] T000B2_n464FacturasUsoCFDI ;
      private bool[] T000B2_n465FacturasOrigenParcialidad ;
      private bool[] T000B2_n466FacturasSerieParcialidad ;
      private bool[] T000B2_n467FacturasFolioParcialidad ;
      private bool[] T000B2_n468FacturasObservRecibo ;
      private bool[] T000B2_n469FacturaReferenciaPago ;
      private bool[] T000B2_n522FacturasNombreRFCGenerico ;
      private bool[] T000B2_n528FacturasCondicionesPago ;
      private bool[] T000B2_n552FacturasDonataria ;
      private bool[] T000B2_n560FacturasTimbradoProceso ;
      private bool[] T000B2_n63DatosFuenteId ;
      /// <summary>
      /// Like the three-array groups, plus the FacturaDetalleId int array.
      /// </summary>
      private string[] T000B30_A1CveFteMT ;
      private int[] T000B30_A93FacturasId ;
      private int[] T000B30_A94FacturaDetalleId ;
      private bool[] T000B30_n93FacturasId ;
      private string[] T000B31_A1CveFteMT ;
      private int[] T000B31_A93FacturasId ;
      private bool[] T000B31_n93FacturasId ;
      private string[] T000B32_A1CveFteMT ;
      private string[] T000B3_A117FacturasEstado ;
      private DateTime[] T000B3_A118FacturasFechaRegistro ;
      private string[] T000B3_A119FacturasFechaHoraRegistro ;
      private DateTime[] T000B3_A120FacturasFechaImpresion ;
      private string[] T000B3_A121FacturasFechaHoraImpresion ;
      private string[] T000B3_A122FacturasSelloDigital ;
      private string[] T000B3_A123FacturasCadenaOriginal ;
      private string[] T000B3_A124FacturasXML ;
      private string[] T000B3_A167FacturasUUID ;
      private DateTime[] T000B3_A168FacturasFechaTimbrado ;
      private string[] T000B3_A169FacturasHoraTimbrado ;
      private string[] T000B3_A170FacturasXMLCadena ;
      private string[] T000B3_A171FacturasCorreoElectronico ;
      private string[] T000B3_A172FacturasUsuarioRegistro ;
      private string[] T000B3_A173FacturasSelloSAT ;
      private DateTime[] T000B3_A174FacturasFechaCancela ;
      private string[] T000B3_A175FacturasHoraCancela ;
      private string[] T000B3_A176FacturasUsuarioCancela ;
      private string[] T000B3_A177FacturasSelloCancela ;
      private int[] T000B3_A178ConfTimCFDINominaId ;
      private short[] T000B3_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T000B3_A182ConfTimCFDINominaPeriodo ;
      private string[] T000B3_A1CveFteMT ;
      private string[] T000B3_A236FacturasTipoComprobante ;
      private DateTime[] T000B3_A251FacturaFInicialCalculo ;
      private DateTime[] T000B3_A252FacturaFFinalCalculo ;
      private long[] T000B3_A2ClienteId ;
      private string[] T000B3_A308FacturasFormaDePago ;
      private string[] T000B3_A463FacturasMetodoPago ;
      private string[] T000B3_A464FacturasUsoCFDI ;
      private int[] T000B3_A465FacturasOrigenParcialidad ;
      private string[] T000B3_A466FacturasSerieParcialidad ;
      private string[] T000B3_A467FacturasFolioParcialidad ;
      private string[] T000B3_A468FacturasObservRecibo ;
      private string[] T000B3_A469FacturaReferenciaPago ;
      private string[] T000B3_A522FacturasNombreRFCGenerico ;
      private string[] T000B3_A528FacturasCondicionesPago ;
      private string[] T000B3_A552FacturasDonataria ;
      private string[] T000B3_A560FacturasTimbradoProceso ;
      private int[] T000B3_A63DatosFuenteId ;
      private int[] T000B3_A93FacturasId ;
      private string[] T000B3_A95SerieId ;
      private long[] T000B3_A96SerieFolioId ;
      private bool[] T000B3_n124FacturasXML ;
      private bool[] T000B3_n178ConfTimCFDINominaId ;
      private bool[] T000B3_n181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000B3_n182ConfTimCFDINominaPeriodo ;
      private bool[] T000B3_n236FacturasTipoComprobante ;
      private bool[] T000B3_n251FacturaFInicialCalculo ;
      private bool[] T000B3_n252FacturaFFinalCalculo ;
      private bool[] T000B3_n308FacturasFormaDePago ;
      private bool[] T000B3_n463FacturasMetodoPago ;
      private bool[] T000B3_n464FacturasUsoCFDI ;
      private bool[] T000B3_n465FacturasOrigenParcialidad ;
      private bool[] T000B3_n466FacturasSerieParcialidad ;
      private bool[] T000B3_n467FacturasFolioParcialidad ;
      private bool[] T000B3_n468FacturasObservRecibo ;
      private bool[] T000B3_n469FacturaReferenciaPago ;
      private bool[] T000B3_n522FacturasNombreRFCGenerico ;
      private bool[] T000B3_n528FacturasCondicionesPago ;
      private bool[] T000B3_n552FacturasDonataria ;
      private bool[] T000B3_n560FacturasTimbradoProceso ;
      private bool[] T000B3_n63DatosFuenteId ;
      private bool[] T000B3_n93FacturasId ;
      /// <summary>
      /// Client columns, matching T000B11 and T000B25.
      /// </summary>
      private string[] T000B4_A10ClienteNumeroExt ;
      private string[] T000B4_A12ClienteCodigoPostal ;
      private string[] T000B4_A13ClienteColonia ;
      private string[] T000B4_A15ClienteEstado ;
      private string[] T000B4_A16ClientePais ;
      private string[] T000B4_A17ClienteTipoPersona ;
      private string[] T000B4_A3ClienteNombre ;
      private string[] T000B4_A4ClienteApellidoPaterno ;
      private string[] T000B4_A5ClienteApellidoMaterno ;
      private string[] T000B4_A6ClienteRazonSocial ;
      private string[] T000B4_A7ClienteRFC ;
      private string[] T000B4_A8ClienteCURP ;
      private string[] T000B4_A9ClienteCalle ;
      /// <summary>
      /// DatosFuente columns, matching T000B12 and T000B26.
      /// </summary>
      private string[] T000B5_A67DatosFuenteRazonSocial ;
      private string[] T000B5_A68DatosFuenteRFC ;
      private string[] T000B5_A70DatosFuenteCURP ;
      private string[] T000B5_A71DatosFuenteCalle ;
      private string[] T000B5_A72DatosFuenteNumExt ;
      private string[] T000B5_A74DatosFuenteCodigoPostal ;
      private string[] T000B5_A75DatosFuenteColonia ;
      private string[] T000B5_A77DatosFuenteEstado ;
      private string[] T000B5_A78DatosFuentePais ;
      /// <summary>
      /// Serie approval year and number, matching T000B13 and T000B27.
      /// </summary>
      private short[] T000B6_A115SerieAnoAprobacion ;
      private long[] T000B6_A116SerieNoAprobacion ;
      private string[] T000B7_A1CveFteMT ;
      private string[] T000B8_A1CveFteMT ;
      private string[] T000B9_A1CveFteMT ;
      /// <summary>
      /// Holds the onfocus attribute text; it is rebuilt for each button before that button is
      /// drawn.
      /// </summary>
      private string TempTags ;
      /// <summary>
      /// Each Z field carries the number and name of one column from the arrays above, with the
      /// same element type: for example, Z93FacturasId is an int like T000B2_A93FacturasId.
      /// </summary>
      private string Z10ClienteNumeroExt ;
      private short Z115SerieAnoAprobacion ;
      private long Z116SerieNoAprobacion ;
      private string Z117FacturasEstado ;
      private DateTime Z118FacturasFechaRegistro ;
      private string Z119FacturasFechaHoraRegistro ;
      private DateTime Z120FacturasFechaImpresion ;
      private string Z121FacturasFechaHoraImpresion ;
      private string Z122FacturasSelloDigital ;
      private string Z123FacturasCadenaOriginal ;
      private string Z124FacturasXML ;
      private string Z12ClienteCodigoPostal ;
      private string Z13ClienteColonia ;
      private string Z15ClienteEstado ;
      private string Z167FacturasUUID ;
      private DateTime Z168FacturasFechaTimbrado ;
      private string Z169FacturasHoraTimbrado ;
      private string Z16ClientePais ;
      private string Z170FacturasXMLCadena ;
      private string Z171FacturasCorreoElectronico ;
      private string Z172FacturasUsuarioRegistro ;
      private string Z173FacturasSelloSAT ;
      private DateTime Z174FacturasFechaCancela ;
      private string Z175FacturasHoraCancela ;
      private string Z176FacturasUsuarioCancela ;
      private string Z177FacturasSelloCancela ;
      private int Z178ConfTimCFDINominaId ;
      private string Z17ClienteTipoPersona ;
      private short Z181ConfTimCFDINominaPeriodoEje ;
      private short Z182ConfTimCFDINominaPeriodo ;
      private string Z1CveFteMT ;
      private string Z236FacturasTipoComprobante ;
      private DateTime Z251FacturaFInicialCalculo ;
      private DateTime Z252FacturaFFinalCalculo ;
      private long Z2ClienteId ;
      private string Z308FacturasFormaDePago ;
      private string Z3ClienteNombre ;
      private string Z463FacturasMetodoPago ;
      private string Z464FacturasUsoCFDI ;
      private int Z465FacturasOrigenParcialidad ;
      private string Z466FacturasSerieParcialidad ;
      private string Z467FacturasFolioParcialidad ;
      private string Z468FacturasObservRecibo ;
      private string Z469FacturaReferenciaPago ;
      private string Z4ClienteApellidoPaterno ;
      private string Z522FacturasNombreRFCGenerico ;
      private string Z528FacturasCondicionesPago ;
      private string Z552FacturasDonataria ;
      private string Z560FacturasTimbradoProceso ;
      private string Z5ClienteApellidoMaterno ;
      private int Z63DatosFuenteId ;
      private string Z67DatosFuenteRazonSocial ;
      private string Z68DatosFuenteRFC ;
      private string Z6ClienteRazonSocial ;
      private string Z70DatosFuenteCURP ;
      private string Z71DatosFuenteCalle ;
      private string Z72DatosFuenteNumExt ;
      private string Z74DatosFuenteCodigoPostal ;
      private string Z75DatosFuenteColonia ;
      private string Z77DatosFuenteEstado ;
      private string Z78DatosFuentePais ;
      private string Z7ClienteRFC ;
      private string Z8ClienteCURP ;
      private int Z93FacturasId ;
      private string Z95SerieId ;
      private long Z96SerieFolioId ;
      private string Z9ClienteCalle ;
      /// <summary>
      /// Cancel has no Enabled field; the button writer passes 1.
      /// </summary>
      private string bttCancel_Internalname ;
      private string bttCancel_Jsonclick ;
      private int bttCancel_Visible ;
      /// <summary>
      /// Caption, visibility and enablement for Confirm are all read from these fields when the
      /// button is drawn.
      /// </summary>
      private string bttEnter_Caption ;
      private int bttEnter_Enabled ;
      private string bttEnter_Internalname ;
      private string bttEnter_Jsonclick ;
      private int bttEnter_Visible ;
      /// <summary>
      /// Each edit control has the same three fields (Enabled, Internalname, Jsonclick), and
      /// edtCveFteMT also has a Visible field.
      /// </summary>
      private int edtClienteCURP_Enabled ;
      private string edtClienteCURP_Internalname ;
      private string edtClienteCURP_Jsonclick ;
      private int edtClienteCalle_Enabled ;
      private string edtClienteCalle_Internalname ;
      private string edtClienteCalle_Jsonclick ;
      private int edtClienteCodigoPostal_Enabled ;
      private string edtClienteCodigoPostal_Internalname ;
      private string edtClienteCodigoPostal_Jsonclick ;
      private int edtClienteColonia_Enabled ;
      private string edtClienteColonia_Internalname ;
      private string edtClienteColonia_Jsonclick ;
      private int edtClienteEstado_Enabled ;
      private string edtClienteEstado_Internalname ;
      private string edtClienteEstado_Jsonclick ;
      private int edtClienteId_Enabled ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private int edtClienteNombreCompleto_Enabled ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private int edtClienteNumeroExt_Enabled ;
      private string edtClienteNumeroExt_Internalname ;
      private string edtClienteNumeroExt_Jsonclick ;
      private int edtClientePais_Enabled ;
      private string edtClientePais_Internalname ;
      private string edtClientePais_Jsonclick ;
      private int edtClienteRFC_Enabled ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      private int edtCveFteMT_Enabled ;
      private string edtCveFteMT_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private int edtCveFteMT_Visible ;
      private int edtDatosFuenteCURP_Enabled ;
      private string edtDatosFuenteCURP_Internalname ;
      private string edtDatosFuenteCURP_Jsonclick ;
      private int edtDatosFuenteCalle_Enabled ;
      private string edtDatosFuenteCalle_Internalname ;
      private string edtDatosFuenteCalle_Jsonclick ;
      private int edtDatosFuenteCodigoPostal_Enabled ;
      private string edtDatosFuenteCodigoPostal_Internalname ;
      private string edtDatosFuenteCodigoPostal_Jsonclick ;
      private int edtDatosFuenteColonia_Enabled ;
      private string edtDatosFuenteColonia_Internalname ;
      private string edtDatosFuenteColonia_Jsonclick ;
      private int edtDatosFuenteEstado_Enabled ;
      private string edtDatosFuenteEstado_Internalname ;
      private string edtDatosFuenteEstado_Jsonclick ;
      private int edtDatosFuenteId_Enabled ;
      /// <summary>
      /// INITTRN uses this name as the focus target.
      /// </summary>
      private string edtDatosFuenteId_Internalname ;
      private string edtDatosFuenteId_Jsonclick ;
      private int edtDatosFuenteNumExt_Enabled ;
      private string edtDatosFuenteNumExt_Internalname ;
      private string edtDatosFuenteNumExt_Jsonclick ;
      private int edtDatosFuentePais_Enabled ;
      private string edtDatosFuentePais_Internalname ;
      private string edtDatosFuentePais_Jsonclick ;
      private int edtDatosFuenteRFC_Enabled ;
      private string edtDatosFuenteRFC_Internalname ;
      private string edtDatosFuenteRFC_Jsonclick ;
      private int edtDatosFuenteRazonSocial_Enabled ;
      private string edtDatosFuenteRazonSocial_Internalname ;
      private string edtDatosFuenteRazonSocial_Jsonclick ;
      private int edtFacturasId_Enabled ;
      private string edtFacturasId_Internalname ;
      private string edtFacturasId_Jsonclick ;
      private int edtSerieFolioFactura_Enabled ;
      private string edtSerieFolioFactura_Internalname ;
      private string edtSerieFolioFactura_Jsonclick ;
      private int edtSerieFolioId_Enabled ;
      private string edtSerieFolioId_Internalname ;
      private string edtSerieFolioId_Jsonclick ;
      private int edtSerieId_Enabled ;
      private string edtSerieId_Internalname ;
      private string edtSerieId_Jsonclick ;
      /// <summary>
      /// These supply the fieldset ids passed to WriteGroupStart.
      /// </summary>
      private string grpDatos_cliente_Internalname ;
      private string grpDatos_emisor_Internalname ;
      private string grpDatos_factura_Internalname ;
      /// <summary>
      /// The decrypted first request parameter; for event calls it is replaced by the next
      /// parameter.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The raw first parameter, restored into gxfirstwebparm on the non-Ajax path.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Same types as the SerieId and SerieFolioId columns.
      /// </summary>
      private string i95SerieId ;
      private long i96SerieFolioId ;
      private int idxLst ;
      /// <summary>
      /// Control fields for the image paired by name with the AV783CambiarFolio variable.
      /// </summary>
      private int imgavCambiarfolio_Enabled ;
      private string imgavCambiarfolio_Internalname ;
      private string imgavCambiarfolio_Link ;
      private int imgavCambiarfolio_Visible ;
      /// <summary>
      /// The prompt image numbers 2 and 63 match the ClienteId and DatosFuenteId column numbers.
      /// </summary>
      private string imgprompt_2_Internalname ;
      private string imgprompt_2_Link ;
      private int imgprompt_2_Visible ;
      private string imgprompt_63_Internalname ;
      private string imgprompt_63_Link ;
      private int imgprompt_63_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Label controls: an internal name and a click handler text for each text block.
      /// </summary>
      private string lblTextblockclientecalle_Internalname ;
      private string lblTextblockclientecalle_Jsonclick ;
      private string lblTextblockclientecurp_Internalname ;
      private string lblTextblockclientecurp_Jsonclick ;
      private string lblTextblockclienteestado_Internalname ;
      private string lblTextblockclienteestado_Jsonclick ;
      private string lblTextblockclienteid_Internalname ;
      private string lblTextblockclienteid_Jsonclick ;
      private string lblTextblockclientepais_Internalname ;
      private string lblTextblockclientepais_Jsonclick ;
      private string lblTextblockclienterfc_Internalname ;
      private string lblTextblockclienterfc_Jsonclick ;
      private string lblTextblockdatosfuentecalle_Internalname ;
      private string lblTextblockdatosfuentecalle_Jsonclick ;
      private string lblTextblockdatosfuentecurp_Internalname ;
      private string lblTextblockdatosfuentecurp_Jsonclick ;
      private string lblTextblockdatosfuenteestado_Internalname ;
      private string lblTextblockdatosfuenteestado_Jsonclick ;
      private string lblTextblockdatosfuenteid_Internalname ;
      private string lblTextblockdatosfuenteid_Jsonclick ;
      private string lblTextblockdatosfuentepais_Internalname ;
      private string lblTextblockdatosfuentepais_Jsonclick ;
      private string lblTextblockdatosfuenterfc_Internalname ;
      private string lblTextblockdatosfuenterfc_Jsonclick ;
      private string lblTextblockfacturasid_Internalname ;
      private string lblTextblockfacturasid_Jsonclick ;
      private string lblTextblockseriefoliofactura_Internalname ;
      private string lblTextblockseriefoliofactura_Jsonclick ;
      private string lblTextblockseriefolioid_Internalname ;
      private string lblTextblockseriefolioid_Jsonclick ;
      private string lblTextblockserieid_Internalname ;
      private string lblTextblockserieid_Jsonclick ;
      private short nDoneStart ;
      private short nDraw ;
      /// <summary>
      /// Set to 1 only in the dyncomponent branch; INITTRN reports "404" for a request with no
      /// prefix while it is zero.
      /// </summary>
      private short nDynComponent ;
      private short nKeyPressed ;
      private bool returnInSub ;
      /// <summary>
      /// Read from the request in the dyncomponent branch and passed to componentprepare together
      /// with sSFPrefix.
      /// </summary>
      private string sCompPrefix ;
      /// <summary>
      /// Three control-name strings named after the three execute parameters.
      /// </summary>
      private string sCtrlAV8CveFteMT ;
      private string sCtrlAV9FacturasId ;
      private string sCtrlGx_mode ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sMode9 ;
      private string sSFPrefix ;
      /// <summary>
      /// Style scratch for the table writers; each writer resets it to an empty string before
      /// starting its table.
      /// </summary>
      private string sStyleString ;
      /// <summary>
      /// The posted "_EventName" value read in INITTRN.
      /// </summary>
      private string sXEvt ;
      private string scmdbuf ;
      /// <summary>
      /// Ids of the tables the writers open; they are passed as both the id and the name to
      /// gx_table_start.
      /// </summary>
      private string tblActionscontainerbuttons_Internalname ;
      private string tblK2btabletrndataareacontainer_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      /// <summary>
      /// The class given to the message list in Draw.
      /// </summary>
      private string this_Class ;
      private int trnEnded ;
      private bool wbErr ;
      private short wbTemp ;
      /// <summary>
      /// Three fields with the same types as the three execute parameters.
      /// </summary>
      private string wcpOAV8CveFteMT ;
      private int wcpOAV9FacturasId ;
      private string wcpOGx_mode ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before handling the request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Set to 1 when an Ajax call fails validation or when a request with no prefix is answered
      /// with "404".
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Cleared by INITTRN at the start of handling a request with no prefix.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Both data stores are looked up by name in each constructor.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
   }

}
