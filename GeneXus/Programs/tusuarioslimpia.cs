/*
 * Serves a web form titled "Usuario del sistema", either as a top-level page or embedded under a
 * prefix. webExecute is the entry point: it builds the selection controls once, then runs INITENV
 * and INITTRN in that order, then calls cleanup. INITTRN reads the first request parameter and
 * picks a path: a dynamic call, a dynamic component load, an Ajax event or a plain request. It
 * then fills the radio and combo boxes and gives empty fields a default. Draw writes the page
 * through nested table writers, each paired with an end handler that carries the layout on. Shared
 * state is the GxWebError flag, the sPrefix value and the A, Z and T000V field groups.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web.Caching;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class tusuarioslimpia : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the error flag left by earlier steps and returns at once when it is nonzero;
      /// webExecute calls it before INITTRN.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sorts the request, fills the selection controls and sets focus. On a failed validation it
      /// sets GxWebError to 1 and returns before any control is set up. The dyncall and
      /// dyncomponent branches return after doing their own work.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Request parsing runs only when sPrefix is empty, that is, when the form is not embedded
         // under a component prefix; an embedded instance goes straight to control setup.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            // The first parameter chooses the branch. Its raw text is kept in gxfirstwebparm_bkp
            // before decryption, so that the plain-request branch can restore the value it
            // received.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // Each Ajax-style branch validates with IsValidAjaxCall(true), while the plain branch
            // validates with false. A failure sets GxWebError to 1, and INITTRN returns with no
            // control set up.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next parameter is passed to dyncall, and INITTRN returns; control setup and
               // focus are skipped for this kind of request.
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
               // Marks the request as a dynamic component so that the status check further down
               // does not fire. The next two parameters give the component prefix and the subfile
               // prefix, which componentprepare receives in that order.
               nDynComponent = 1;
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
               componentstart();
               // The component output is wrapped between ajax_rspStartCmp and ajax_rspEndCmp, so
               // componentdraw has to run between the two.
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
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
               // For an Ajax event the first parameter only names the mode, so the parameter after
               // it takes its place.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request puts back the raw, undecrypted first parameter saved above.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Control names in upper case are set before items are added; each addItem takes a key, a
         // display text and 0 as its third argument.
         radTpoAutUsr.Name = "TPOAUTUSR";
         radTpoAutUsr.WebTags = "";
         radTpoAutUsr.addItem("C", "En confianza con el S.O.", 0);
         radTpoAutUsr.addItem("T", "Tonalli", 0);
         cmbAccPerUsu.Name = "ACCPERUSU";
         cmbAccPerUsu.WebTags = "";
         // The access keys carry a leading space (" 1" to " 7"), while the display texts are the
         // bare digits.
         cmbAccPerUsu.addItem(" 1", "1", 0);
         cmbAccPerUsu.addItem(" 2", "2", 0);
         cmbAccPerUsu.addItem(" 3", "3", 0);
         cmbAccPerUsu.addItem(" 4", "4", 0);
         cmbAccPerUsu.addItem(" 5", "5", 0);
         cmbAccPerUsu.addItem(" 6", "6", 0);
         cmbAccPerUsu.addItem(" 7", "7", 0);
         // A zero access value is taken as unset and gets the value at position 1 of the list. For
         // example, if that value is " 1", NumberUtil.Val yields 1. The client then receives "1",
         // because Str pads the number to two characters and LTrim drops the space.
         if ( ( cmbAccPerUsu.ItemCount > 0 ) && (0==A253AccPerUsu) )
         {
            A253AccPerUsu = (short)(NumberUtil.Val( cmbAccPerUsu.getItemValue(1), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A253AccPerUsu", StringUtil.LTrim( StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0)));
         }
         cmbTpoUsr.Name = "TPOUSR";
         cmbTpoUsr.WebTags = "";
         cmbTpoUsr.addItem("A", "Administrador del Sistema", 0);
         cmbTpoUsr.addItem("M", "Administrador de Módulo", 0);
         cmbTpoUsr.addItem("G", "General", 0);
         // Blank text fields are tested after RTrim, so a value made only of spaces counts as
         // empty. Such a value gets the position-1 key of the list, and the change is sent to the
         // client.
         if ( ( cmbTpoUsr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A280TpoUsr)) )
         {
            A280TpoUsr = cmbTpoUsr.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A280TpoUsr", A280TpoUsr);
         }
         cmbCtaDesUsr.Name = "CTADESUSR";
         cmbCtaDesUsr.WebTags = "";
         cmbCtaDesUsr.addItem("S", "Si", 0);
         cmbCtaDesUsr.addItem("N", "No", 0);
         // Same defaulting as above for the S/N account field: a blank value gets the key at
         // position 1.
         if ( ( cmbCtaDesUsr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A260CtaDesUsr)) )
         {
            A260CtaDesUsr = cmbCtaDesUsr.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A260CtaDesUsr", A260CtaDesUsr);
         }
         cmbModContUsr.Name = "MODCONTUSR";
         cmbModContUsr.WebTags = "";
         cmbModContUsr.addItem("S", "Si", 0);
         cmbModContUsr.addItem("N", "No", 0);
         // Same defaulting for the S/N field behind MODCONTUSR.
         if ( ( cmbModContUsr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A272ModContUsr)) )
         {
            A272ModContUsr = cmbModContUsr.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A272ModContUsr", A272ModContUsr);
         }
         // Page metadata, the event name and the status check apply only when there is no prefix;
         // an embedded form skips all of them.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Usuario del sistema", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Reads the posted _EventName value into sXEvt. The outer block has already checked
               // for an empty prefix, so this test holds whenever it is reached.
               sXEvt = cgiGet( "_EventName");
            }
            // When nDynComponent is zero, the response status description is set to the text "404"
            // and GxWebError to 1. A top-level request that did not arrive as a dynamic component
            // therefore ends with the error flag set.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Focus goes to the CveUsr edit control, and its internal name is sent to the client
         // under the key GX_FocusControl.
         GX_FocusControl = edtCveUsr_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         // Applies the K2B3 theme again, so an instance made with the context-taking constructor
         // also gets it.
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Top-level constructor: it creates its own context and loads the data stores before
      /// fetching TimbradoNomina and Default by name. It sets IsMain to true.
      /// </summary>
      public tusuarioslimpia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context without loading data stores again,
      /// and sets IsMain to false. The theme is left to INITTRN.
      /// </summary>
      public tusuarioslimpia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before running the web request cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the radio and the four combo boxes. INITTRN sets their names and items, so this
      /// must run first or those calls would hit null fields.
      /// </summary>
      protected override void createObjects( )
      {
         radTpoAutUsr = new GXRadio();
         cmbAccPerUsu = new GXCombobox();
         cmbTpoUsr = new GXCombobox();
         cmbCtaDesUsr = new GXCombobox();
         cmbModContUsr = new GXCombobox();
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is zero, and they run before
      /// INITENV and INITTRN. cleanup runs even after INITTRN returned early on an error.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         cleanup();
      }

      /// <summary>
      /// Writes the form: output is turned off for Ajax requests, and the method stops if a
      /// redirect is pending. Buttons, enabled state and caption are set before any HTML is
      /// written.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         // Only a top-level page writes the HTML headers; an embedded one relies on its host page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            RenderHtmlHeaders( ) ;
         }
         RenderHtmlOpenForm( ) ;
         // An embedded form records its program name, tusuarioslimpia.aspx, in a hidden field
         // named after its prefix.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tusuarioslimpia.aspx");
         }
         // Starts the table chain. Each writer opens its part and calls the next one, while the
         // matching end handlers close or extend it.
         wb_table1_2_0V29( true) ;
      }

      /// <summary>
      /// End handler for the outer table; it closes the form only when wbgen is true.
      /// </summary>
      protected void wb_table1_2_0V29e( bool wbgen )
      {
         if ( wbgen )
         {
            /* End of table1 */
            RenderHtmlCloseForm0V29( ) ;
         }
      }

      /// <summary>
      /// Opens the main table with class TableBorder100x100, then one row and one cell, and hands
      /// off to the second table inside that cell. It writes nothing when wbgen is false.
      /// </summary>
      protected void wb_table1_2_0V29( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_0V29( true) ;
         }
         return  ;
      }

      /// <summary>
      /// End handler for the second table: it opens a fieldset of class Group with the legend
      /// "Usuario del sistema" and then starts the third table inside it.
      /// </summary>
      protected void wb_table2_5_0V29e( bool wbgen )
      {
         if ( wbgen )
         {
            ClassString = "Group";
            StyleString = "";
            // The legend class is built from the fieldset class plus "Title", giving "GroupTitle".
            context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\""+" style=\"-moz-border-radius:3pt;\""+" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">"+"Usuario del sistema"+"</legend>") ;
            wb_table3_27_0V29( true) ;
         }
      }

      /// <summary>
      /// Error flag: zero means continue, and 1 is set on a failed request validation or on the
      /// status check in INITTRN. INITENV reads it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only on the dyncomponent path. INITTRN checks it before reporting a top-level
      /// request as not found.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Access value held as a short; its combo keys " 1" to " 7" are turned into numbers with
      /// NumberUtil.Val.
      /// </summary>
      private short A253AccPerUsu ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A270HorasSesionUsuario ;
      private short nDraw ;
      private short nDoneStart ;
      private short Z253AccPerUsu ;
      private short Z270HorasSesionUsuario ;
      private short GX_JID ;
      private short RcdFound29 ;
      private short Gx_BScreen ;
      private short wbTemp ;
      /// <summary>
      /// Visibility and enabled state of the form buttons and edit controls, one int each, named
      /// after the control they govern.
      /// </summary>
      private int trnEnded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int edtCveUsr_Enabled ;
      private int edtUsuarioTonalli_Enabled ;
      private int edtNomUsr_Enabled ;
      private int edtPuestoUsuario_Enabled ;
      private int edtClaveSeg_Enabled ;
      private int edtClaveCrip_Enabled ;
      private int edtFecAUsu_Enabled ;
      private int edtHorAUsu_Enabled ;
      private int edtFecVIUsr_Enabled ;
      private int edtFecVFUsr_Enabled ;
      private int edtCorreoEUsuario_Enabled ;
      private int A261CveCalendario ;
      private int edtCveCalendario_Enabled ;
      private int edtActorSustituto_Enabled ;
      private int edtUsuarioSustituto_Enabled ;
      private int edtTiempoExpSesionUsuario_Enabled ;
      private int A262CveIdioma ;
      private int edtCveIdioma_Enabled ;
      private int edtObsUsr_Enabled ;
      private int edtHorasSesionUsuario_Enabled ;
      private int edtControl1Usuario_Enabled ;
      private int edtControl2Usuario_Enabled ;
      /// <summary>
      /// Visibility and enabled state of the toolbar image buttons and their separators.
      /// </summary>
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int Z261CveCalendario ;
      private int Z262CveIdioma ;
      private int idxLst ;
      /// <summary>
      /// Numeric values stored as long, matching the long arrays in the T000V groups.
      /// </summary>
      private long A255ClaveCrip ;
      private long Z255ClaveCrip ;
      /// <summary>
      /// Empty means a top-level page. Parsing, headers and metadata depend on this, and Ajax
      /// attribute updates are sent under it.
      /// </summary>
      private String sPrefix ;
      private String scmdbuf ;
      /// <summary>
      /// Current first request parameter and its raw copy taken before decryption; the
      /// plain-request path restores the copy.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Component and subfile prefixes, read in that order from the dyncomponent request and
      /// passed to componentprepare.
      /// </summary>
      private String sCompPrefix ;
      private String sSFPrefix ;
      /// <summary>
      /// Text codes tied to the combo keys: A, M or G for TpoUsr, and S or N for CtaDesUsr and
      /// ModContUsr.
      /// </summary>
      private String A280TpoUsr ;
      private String A260CtaDesUsr ;
      private String A272ModContUsr ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sXEvt ;
      private String GX_FocusControl ;
      /// <summary>
      /// Internal control names; edtCveUsr_Internalname also serves as the initial focus target.
      /// </summary>
      private String edtCveUsr_Internalname ;
      private String sStyleString ;
      private String tblTablemain_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String grpGroupdata_Internalname ;
      private String tblTable1_Internalname ;
      private String TempTags ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttBtn_delete_Internalname ;
      private String bttBtn_delete_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblockcveusr_Internalname ;
      private String lblTextblockcveusr_Jsonclick ;
      /// <summary>
      /// Field values for the user columns, one A-prefixed field per column, typed as in the
      /// matching T000V arrays.
      /// </summary>
      private String A155CveUsr ;
      private String edtCveUsr_Jsonclick ;
      private String lblTextblockusuariotonalli_Internalname ;
      private String lblTextblockusuariotonalli_Jsonclick ;
      private String A282UsuarioTonalli ;
      private String edtUsuarioTonalli_Internalname ;
      private String edtUsuarioTonalli_Jsonclick ;
      private String lblTextblocknomusr_Internalname ;
      private String lblTextblocknomusr_Jsonclick ;
      private String A156NomUsr ;
      private String edtNomUsr_Internalname ;
      private String edtNomUsr_Jsonclick ;
      private String lblTextblockpuestousuario_Internalname ;
      private String lblTextblockpuestousuario_Jsonclick ;
      private String A274PuestoUsuario ;
      private String edtPuestoUsuario_Internalname ;
      private String edtPuestoUsuario_Jsonclick ;
      private String lblTextblockclaveseg_Internalname ;
      private String lblTextblockclaveseg_Jsonclick ;
      private String A256ClaveSeg ;
      private String edtClaveSeg_Internalname ;
      private String edtClaveSeg_Jsonclick ;
      private String lblTextblockclavecrip_Internalname ;
      private String lblTextblockclavecrip_Jsonclick ;
      private String edtClaveCrip_Internalname ;
      private String edtClaveCrip_Jsonclick ;
      private String lblTextblocktpoautusr_Internalname ;
      private String lblTextblocktpoautusr_Jsonclick ;
      private String A279TpoAutUsr ;
      private String radTpoAutUsr_Internalname ;
      private String radTpoAutUsr_Jsonclick ;
      private String lblTextblockfecausu_Internalname ;
      private String lblTextblockfecausu_Jsonclick ;
      private String edtFecAUsu_Internalname ;
      private String edtFecAUsu_Jsonclick ;
      private String lblTextblockhorausu_Internalname ;
      private String lblTextblockhorausu_Jsonclick ;
      private String A271HorAUsu ;
      private String edtHorAUsu_Internalname ;
      private String edtHorAUsu_Jsonclick ;
      private String lblTextblockaccperusu_Internalname ;
      private String lblTextblockaccperusu_Jsonclick ;
      private String cmbAccPerUsu_Internalname ;
      private String cmbAccPerUsu_Jsonclick ;
      private String lblTextblocktpousr_Internalname ;
      private String lblTextblocktpousr_Jsonclick ;
      private String cmbTpoUsr_Internalname ;
      private String cmbTpoUsr_Jsonclick ;
      private String lblTextblockctadesusr_Internalname ;
      private String lblTextblockctadesusr_Jsonclick ;
      private String cmbCtaDesUsr_Internalname ;
      private String cmbCtaDesUsr_Jsonclick ;
      private String lblTextblockmodcontusr_Internalname ;
      private String lblTextblockmodcontusr_Jsonclick ;
      private String cmbModContUsr_Internalname ;
      private String cmbModContUsr_Jsonclick ;
      private String lblTextblockfecviusr_Internalname ;
      private String lblTextblockfecviusr_Jsonclick ;
      private String edtFecVIUsr_Internalname ;
      private String edtFecVIUsr_Jsonclick ;
      private String lblTextblockfecvfusr_Internalname ;
      private String lblTextblockfecvfusr_Jsonclick ;
      private String edtFecVFUsr_Internalname ;
      private String edtFecVFUsr_Jsonclick ;
      private String lblTextblockcorreoeusuario_Internalname ;
      private String lblTextblockcorreoeusuario_Jsonclick ;
      private String A259CorreoEUsuario ;
      private String edtCorreoEUsuario_Internalname ;
      private String edtCorreoEUsuario_Jsonclick ;
      private String lblTextblockcvecalendario_Internalname ;
      private String lblTextblockcvecalendario_Jsonclick ;
      private String edtCveCalendario_Internalname ;
      private String edtCveCalendario_Jsonclick ;
      private String lblTextblockactorsustituto_Internalname ;
      private String lblTextblockactorsustituto_Jsonclick ;
      private String A254ActorSustituto ;
      private String edtActorSustituto_Internalname ;
      private String edtActorSustituto_Jsonclick ;
      private String lblTextblockusuariosustituto_Internalname ;
      private String lblTextblockusuariosustituto_Jsonclick ;
      private String A281UsuarioSustituto ;
      private String edtUsuarioSustituto_Internalname ;
      private String edtUsuarioSustituto_Jsonclick ;
      private String lblTextblocktiempoexpsesionusuario_Internalname ;
      private String lblTextblocktiempoexpsesionusuario_Jsonclick ;
      private String edtTiempoExpSesionUsuario_Internalname ;
      private String edtTiempoExpSesionUsuario_Jsonclick ;
      private String lblTextblockcveidioma_Internalname ;
      private String lblTextblockcveidioma_Jsonclick ;
      private String edtCveIdioma_Internalname ;
      private String edtCveIdioma_Jsonclick ;
      private String lblTextblockobsusr_Internalname ;
      private String lblTextblockobsusr_Jsonclick ;
      private String edtObsUsr_Internalname ;
      private String lblTextblockhorassesionusuario_Internalname ;
      private String lblTextblockhorassesionusuario_Jsonclick ;
      private String edtHorasSesionUsuario_Internalname ;
      private String edtHorasSesionUsuario_Jsonclick ;
      private String lblTextblockcontrol1usuario_Internalname ;
      private String lblTextblockcontrol1usuario_Jsonclick ;
      private String A257Control1Usuario ;
      private String edtControl1Usuario_Internalname ;
      private String edtControl1Usuario_Jsonclick ;
      private String lblTextblockcontrol2usuario_Internalname ;
      private String lblTextblockcontrol2usuario_Jsonclick ;
      private String A258Control2Usuario ;
      private String edtControl2Usuario_Internalname ;
      private String tblTabletoolbar_Internalname ;
      private String imgBtn_first_Internalname ;
      private String imgBtn_first_Jsonclick ;
      private String imgBtn_first_separator_Internalname ;
      private String imgBtn_first_separator_Jsonclick ;
      private String imgBtn_previous_Internalname ;
      private String imgBtn_previous_Jsonclick ;
      private String imgBtn_previous_separator_Internalname ;
      private String imgBtn_previous_separator_Jsonclick ;
      private String imgBtn_next_Internalname ;
      private String imgBtn_next_Jsonclick ;
      private String imgBtn_next_separator_Internalname ;
      private String imgBtn_next_separator_Jsonclick ;
      private String imgBtn_last_Internalname ;
      private String imgBtn_last_Jsonclick ;
      private String imgBtn_last_separator_Internalname ;
      private String imgBtn_last_separator_Jsonclick ;
      private String imgBtn_select_Internalname ;
      private String imgBtn_select_Jsonclick ;
      private String imgBtn_select_separator_Internalname ;
      private String imgBtn_select_separator_Jsonclick ;
      private String imgBtn_enter2_Internalname ;
      private String imgBtn_enter2_Jsonclick ;
      private String imgBtn_enter2_separator_Internalname ;
      private String imgBtn_enter2_separator_Jsonclick ;
      private String imgBtn_cancel2_Internalname ;
      private String imgBtn_cancel2_Jsonclick ;
      private String imgBtn_cancel2_separator_Internalname ;
      private String imgBtn_cancel2_separator_Jsonclick ;
      private String imgBtn_delete2_Internalname ;
      private String imgBtn_delete2_Jsonclick ;
      private String imgBtn_delete2_separator_Internalname ;
      private String imgBtn_delete2_separator_Jsonclick ;
      /// <summary>
      /// Z-prefixed fields repeat the name and type of each A-prefixed text field.
      /// </summary>
      private String Z155CveUsr ;
      private String Z282UsuarioTonalli ;
      private String Z156NomUsr ;
      private String Z274PuestoUsuario ;
      private String Z256ClaveSeg ;
      private String Z279TpoAutUsr ;
      private String Z271HorAUsu ;
      private String Z280TpoUsr ;
      private String Z260CtaDesUsr ;
      private String Z272ModContUsr ;
      private String Z259CorreoEUsuario ;
      private String Z254ActorSustituto ;
      private String Z281UsuarioSustituto ;
      private String Z257Control1Usuario ;
      private String Z258Control2Usuario ;
      private String Gx_mode ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String sMode29 ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char3 ;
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
      private String GXt_char19 ;
      private String GXt_char20 ;
      private String GXt_char21 ;
      private String GXt_char22 ;
      private String GXt_char23 ;
      private String GXt_char24 ;
      private String GXt_char25 ;
      private String GXt_char26 ;
      private String GXt_char27 ;
      private String GXt_char28 ;
      private String GXt_char29 ;
      private String GXt_char30 ;
      private String GXt_char31 ;
      /// <summary>
      /// Date and time values for the same column set, in A and Z pairs.
      /// </summary>
      private DateTime A278TiempoExpSesionUsuario ;
      private DateTime Z278TiempoExpSesionUsuario ;
      private DateTime A264FecAUsu ;
      private DateTime A268FecVIUsr ;
      private DateTime A267FecVFUsr ;
      private DateTime Z264FecAUsu ;
      private DateTime Z268FecVIUsr ;
      private DateTime Z267FecVFUsr ;
      /// <summary>
      /// Set to false at the start of INITTRN parsing and kept with the other request state.
      /// </summary>
      private bool entryPointCalled ;
      private bool wbErr ;
      /// <summary>
      /// Bool that shares its suffix with A261CveCalendario and appears next to CveCalendario in
      /// several T000V groups.
      /// </summary>
      private bool n261CveCalendario ;
      private bool Gx_longc ;
      private String A273ObsUsr ;
      private String Z273ObsUsr ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores fetched by name in both constructors from the active context.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Selection controls created in createObjects and filled in INITTRN; radTpoAutUsr offers
      /// keys C and T.
      /// </summary>
      private GXRadio radTpoAutUsr ;
      private GXCombobox cmbAccPerUsu ;
      private GXCombobox cmbTpoUsr ;
      private GXCombobox cmbCtaDesUsr ;
      private GXCombobox cmbModContUsr ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T000Vn group holds one array per column, typed like its A field: long for ClaveCrip,
      /// short for AccPerUsu and HorasSesionUsuario, and DateTime for the date columns.
      /// </summary>
      private String[] T000V4_A155CveUsr ;
      private String[] T000V4_A282UsuarioTonalli ;
      private String[] T000V4_A156NomUsr ;
      private String[] T000V4_A274PuestoUsuario ;
      private String[] T000V4_A256ClaveSeg ;
      private long[] T000V4_A255ClaveCrip ;
      private String[] T000V4_A279TpoAutUsr ;
      private DateTime[] T000V4_A264FecAUsu ;
      private String[] T000V4_A271HorAUsu ;
      private short[] T000V4_A253AccPerUsu ;
      private String[] T000V4_A280TpoUsr ;
      private String[] T000V4_A260CtaDesUsr ;
      private String[] T000V4_A272ModContUsr ;
      private DateTime[] T000V4_A268FecVIUsr ;
      private DateTime[] T000V4_A267FecVFUsr ;
      private String[] T000V4_A259CorreoEUsuario ;
      private int[] T000V4_A261CveCalendario ;
      private bool[] T000V4_n261CveCalendario ;
      private String[] T000V4_A254ActorSustituto ;
      private String[] T000V4_A281UsuarioSustituto ;
      private DateTime[] T000V4_A278TiempoExpSesionUsuario ;
      private int[] T000V4_A262CveIdioma ;
      private String[] T000V4_A273ObsUsr ;
      private short[] T000V4_A270HorasSesionUsuario ;
      private String[] T000V4_A257Control1Usuario ;
      private String[] T000V4_A258Control2Usuario ;
      /// <summary>
      /// Groups that hold only CveUsr carry just the key column.
      /// </summary>
      private String[] T000V5_A155CveUsr ;
      private String[] T000V3_A155CveUsr ;
      private String[] T000V3_A282UsuarioTonalli ;
      private String[] T000V3_A156NomUsr ;
      private String[] T000V3_A274PuestoUsuario ;
      private String[] T000V3_A256ClaveSeg ;
      private long[] T000V3_A255ClaveCrip ;
      private String[] T000V3_A279TpoAutUsr ;
      private DateTime[] T000V3_A264FecAUsu ;
      private String[] T000V3_A271HorAUsu ;
      private short[] T000V3_A253AccPerUsu ;
      private String[] T000V3_A280TpoUsr ;
      private String[] T000V3_A260CtaDesUsr ;
      private String[] T000V3_A272ModContUsr ;
      private DateTime[] T000V3_A268FecVIUsr ;
      private DateTime[] T000V3_A267FecVFUsr ;
      private String[] T000V3_A259CorreoEUsuario ;
      private int[] T000V3_A261CveCalendario ;
      private bool[] T000V3_n261CveCalendario ;
      private String[] T000V3_A254ActorSustituto ;
      private String[] T000V3_A281UsuarioSustituto ;
      private DateTime[] T000V3_A278TiempoExpSesionUsuario ;
      private int[] T000V3_A262CveIdioma ;
      private String[] T000V3_A273ObsUsr ;
      private short[] T000V3_A270HorasSesionUsuario ;
      private String[] T000V3_A257Control1Usuario ;
      private String[] T000V3_A258Control2Usuario ;
      private String[] T000V6_A155CveUsr ;
      private String[] T000V7_A155CveUsr ;
      private String[] T000V8_A155CveUsr ;
      private String[] T000V8_A282UsuarioTonalli ;
      private String[] T000V8_A156NomUsr ;
      private String[] T000V8_A274PuestoUsuario ;
      private String[] T000V8_A256ClaveSeg ;
      private long[] T000V8_A255ClaveCrip ;
      private String[] T000V8_A279TpoAutUsr ;
      private DateTime[] T000V8_A264FecAUsu ;
      private String[] T000V8_A271HorAUsu ;
      private short[] T000V8_A253AccPerUsu ;
      private String[] T000V8_A280TpoUsr ;
      private String[] T000V8_A260CtaDesUsr ;
      private String[] T000V8_A272ModContUsr ;
      private DateTime[] T000V8_A268FecVIUsr ;
      private DateTime[] T000V8_A267FecVFUsr ;
      private String[] T000V8_A259CorreoEUsuario ;
      private int[] T000V8_A261CveCalendario ;
      private bool[] T000V8_n261CveCalendario ;
      private String[] T000V8_A254ActorSustituto ;
      private String[] T000V8_A281UsuarioSustituto ;
      private DateTime[] T000V8_A278TiempoExpSesionUsuario ;
      private int[] T000V8_A262CveIdioma ;
      private String[] T000V8_A273ObsUsr ;
      private short[] T000V8_A270HorasSesionUsuario ;
      private String[] T000V8_A257Control1Usuario ;
      private String[] T000V8_A258Control2Usuario ;
      /// <summary>
      /// Separate groups with different columns: a long CveSesionTonalli, and CveUsr paired with
      /// CveFteMT and CveEjeMT.
      /// </summary>
      private long[] T000V12_A263CveSesionTonalli ;
      private String[] T000V13_A155CveUsr ;
      private String[] T000V13_A1CveFteMT ;
      private short[] T000V13_A51CveEjeMT ;
      private String[] T000V14_A155CveUsr ;
      /// <summary>
      /// Two message lists declared next to the data buffers.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The T000V2 group has the same columns as T000V3, T000V4 and T000V8, with its CveCalendario
      /// bool array declared last.
      /// </summary>
      private String[] T000V2_A155CveUsr ;
      private String[] T000V2_A282UsuarioTonalli ;
      private String[] T000V2_A156NomUsr ;
      private String[] T000V2_A274PuestoUsuario ;
      private String[] T000V2_A256ClaveSeg ;
      private long[] T000V2_A255ClaveCrip ;
      private String[] T000V2_A279TpoAutUsr ;
      private DateTime[] T000V2_A264FecAUsu ;
      private String[] T000V2_A271HorAUsu ;
      private short[] T000V2_A253AccPerUsu ;
      private String[] T000V2_A280TpoUsr ;
      private String[] T000V2_A260CtaDesUsr ;
      private String[] T000V2_A272ModContUsr ;
      private DateTime[] T000V2_A268FecVIUsr ;
      private DateTime[] T000V2_A267FecVFUsr ;
      private String[] T000V2_A259CorreoEUsuario ;
      private int[] T000V2_A261CveCalendario ;
      private String[] T000V2_A254ActorSustituto ;
      private String[] T000V2_A281UsuarioSustituto ;
      private DateTime[] T000V2_A278TiempoExpSesionUsuario ;
      private int[] T000V2_A262CveIdioma ;
      private String[] T000V2_A273ObsUsr ;
      private short[] T000V2_A270HorasSesionUsuario ;
      private String[] T000V2_A257Control1Usuario ;
      private String[] T000V2_A258Control2Usuario ;
      private bool[] T000V2_n261CveCalendario ;
   }

}
