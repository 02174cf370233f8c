/*
 * Handles one web request for the email-configuration record page and renders that page.
 * webExecute builds the controls once, and INITTRN reads the first request parameter to route the
 * Ajax calls (dyncall, the gxLoad_17 key load, Ajax events) and fills the yes/no combos. For a
 * plain request, UserMain sets the button states, Process sends the posted event to a btn_
 * handler, and Draw writes the HTML. The handlers share several values: the A fields (current
 * values), the Z fields (values as last loaded, used to spot an edited key), RcdFound47 and
 * Gx_mode (INS, UPD, DLT or DSP). Most handlers end by reloading the row through getByPrimaryKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of the transaction: the entry points,
   /// the request start, the event dispatch, the record navigation and the page itself (no master
   /// page: the transaction writes its whole HTML).
   /// </summary>
   public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It creates its own context, loads the data stores, takes the
      /// TimbradoNomina and Default stores by name and marks itself as the main object (IsMain
      /// true). The stores must be loaded before GetDataStore can find them. The theme set here is
      /// set again at the end of INITTRN.
      /// </summary>
      public temailconfig( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Entry point used when a caller already owns a context. It reuses that context and does not
      /// load the data stores itself, so the caller must already have loaded them. It marks IsMain
      /// false and sets no theme here; INITTRN sets the theme later in the request.
      /// </summary>
      public temailconfig( IGxContext context )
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
      /// Public run entry. It goes through executePrivate, which clears isStatic before webExecute
      /// handles the request.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the thirteen combo boxes and the two check boxes as empty objects. INITTRN later
      /// gives them names, items and default values by writing into these same objects, so this
      /// must run before INITTRN.
      /// </summary>
      protected override void createObjects( )
      {
         cmbEmailConfigTrabajar = new GXCombobox();
         cmbEmailConfigAsuntoConImporteSP = new GXCombobox();
         cmbEmailConfigAsuntoConFormaPago = new GXCombobox();
         cmbEmailConfigAsuntoConFolioCheque = new GXCombobox();
         cmbEmailConfigAsuntoConFolioTransferencia = new GXCombobox();
         cmbEmailConfigAsuntoConCuentaBancaria = new GXCombobox();
         cmbEmailConfigAsuntoConConceptoSP = new GXCombobox();
         cmbEmailConfigConceptoConImporteSP = new GXCombobox();
         cmbEmailConfigConceptoConFormaPago = new GXCombobox();
         cmbEmailConfigConceptoConFolioCheque = new GXCombobox();
         cmbEmailConfigConceptoConFolioTransferencia = new GXCombobox();
         cmbEmailConfigConceptoConCuentaBancaria = new GXCombobox();
         cmbEmailConfigConceptoConConceptoSP = new GXCombobox();
         chkEmailConfigAutenticacion = new GXCheckbox();
         chkEmailConfigSecure = new GXCheckbox();
      }

      /// <summary>
      /// Runs one request from start to end. The controls and initialize() are created only while
      /// initialized is 0. INITENV and INITTRN run on every request. cleanup runs whether or not
      /// the page was drawn.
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
         // The page is skipped in two cases: INITTRN set GxWebError after a failed Ajax check, or
         // INITTRN already answered a dyncall or gxLoad_17 call and set Ajax call mode. An Ajax
         // event request (gxajaxEvt) sets event mode instead, not call mode, so it still reaches
         // UserMain, Process and Draw.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Process( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares the request in two phases. First it reads and decrypts the first parameter to
      /// route Ajax calls. Then it configures every combo and check box, the page meta data, the
      /// focus and the theme. Each Ajax branch checks IsValidAjaxCall and sets GxWebError to 1 when
      /// the check fails. The two call branches return before the second phase.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall at level
         // "High" replaces it. A plain request restores this saved value further down, so it keeps
         // its parameter exactly as received.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // dyncall: the next parameter is handed to dyncall and the method returns at once. None
         // of the combos below are filled for this call.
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
         // Key load call. The next parameter becomes A1CveFteMT and is echoed to the Ajax response
         // before the call is validated. If IsValidAjaxCall fails, only GxWebError is set and
         // gxLoad_17 does not run. On success gxLoad_17 runs with that key, and the return skips
         // the control setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
         {
            A1CveFteMT = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_17( A1CveFteMT) ;
            return  ;
         }
         // Ajax event: once validated, the next parameter replaces gxfirstwebparm and the setup
         // below continues, unlike the two call branches. A request that is not an Ajax event is
         // checked with IsValidAjaxCall(false), and only on success is the saved raw parameter put
         // back.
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
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Each yes/no combo gets two items, S (Si) and N (No). When the bound attribute is empty
         // or all blanks, it is set to getItemValue(1) and pushed to the client, so a blank record
         // never shows an empty choice. A non-blank value is kept as it is, even one not in the
         // list. The same block repeats for all thirteen combos below.
         cmbEmailConfigTrabajar.Name = "EMAILCONFIGTRABAJAR";
         cmbEmailConfigTrabajar.WebTags = "";
         cmbEmailConfigTrabajar.addItem("S", "Si", 0);
         cmbEmailConfigTrabajar.addItem("N", "No", 0);
         if ( ( cmbEmailConfigTrabajar.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A503EmailConfigTrabajar)) )
         {
            A503EmailConfigTrabajar = cmbEmailConfigTrabajar.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503EmailConfigTrabajar", A503EmailConfigTrabajar);
         }
         cmbEmailConfigAsuntoConImporteSP.Name = "EMAILCONFIGASUNTOCONIMPORTESP";
         cmbEmailConfigAsuntoConImporteSP.WebTags = "";
         cmbEmailConfigAsuntoConImporteSP.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConImporteSP.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConImporteSP.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP)) )
         {
            A480EmailConfigAsuntoConImporteSP = cmbEmailConfigAsuntoConImporteSP.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480EmailConfigAsuntoConImporteSP", A480EmailConfigAsuntoConImporteSP);
         }
         cmbEmailConfigAsuntoConFormaPago.Name = "EMAILCONFIGASUNTOCONFORMAPAGO";
         cmbEmailConfigAsuntoConFormaPago.WebTags = "";
         cmbEmailConfigAsuntoConFormaPago.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConFormaPago.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConFormaPago.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago)) )
         {
            A479EmailConfigAsuntoConFormaPago = cmbEmailConfigAsuntoConFormaPago.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A479EmailConfigAsuntoConFormaPago", A479EmailConfigAsuntoConFormaPago);
         }
         cmbEmailConfigAsuntoConFolioCheque.Name = "EMAILCONFIGASUNTOCONFOLIOCHEQUE";
         cmbEmailConfigAsuntoConFolioCheque.WebTags = "";
         cmbEmailConfigAsuntoConFolioCheque.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConFolioCheque.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConFolioCheque.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque)) )
         {
            A477EmailConfigAsuntoConFolioCheque = cmbEmailConfigAsuntoConFolioCheque.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A477EmailConfigAsuntoConFolioCheque", A477EmailConfigAsuntoConFolioCheque);
         }
         cmbEmailConfigAsuntoConFolioTransferencia.Name = "EMAILCONFIGASUNTOCONFOLIOTRANSFERENCIA";
         cmbEmailConfigAsuntoConFolioTransferencia.WebTags = "";
         cmbEmailConfigAsuntoConFolioTransferencia.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConFolioTransferencia.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConFolioTransferencia.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia)) )
         {
            A478EmailConfigAsuntoConFolioTransferencia = cmbEmailConfigAsuntoConFolioTransferencia.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A478EmailConfigAsuntoConFolioTransferencia", A478EmailConfigAsuntoConFolioTransferencia);
         }
         cmbEmailConfigAsuntoConCuentaBancaria.Name = "EMAILCONFIGASUNTOCONCUENTABANCARIA";
         cmbEmailConfigAsuntoConCuentaBancaria.WebTags = "";
         cmbEmailConfigAsuntoConCuentaBancaria.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConCuentaBancaria.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConCuentaBancaria.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria)) )
         {
            A476EmailConfigAsuntoConCuentaBancaria = cmbEmailConfigAsuntoConCuentaBancaria.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A476EmailConfigAsuntoConCuentaBancaria", A476EmailConfigAsuntoConCuentaBancaria);
         }
         cmbEmailConfigAsuntoConConceptoSP.Name = "EMAILCONFIGASUNTOCONCONCEPTOSP";
         cmbEmailConfigAsuntoConConceptoSP.WebTags = "";
         cmbEmailConfigAsuntoConConceptoSP.addItem("S", "Si", 0);
         cmbEmailConfigAsuntoConConceptoSP.addItem("N", "No", 0);
         if ( ( cmbEmailConfigAsuntoConConceptoSP.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP)) )
         {
            A475EmailConfigAsuntoConConceptoSP = cmbEmailConfigAsuntoConConceptoSP.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A475EmailConfigAsuntoConConceptoSP", A475EmailConfigAsuntoConConceptoSP);
         }
         cmbEmailConfigConceptoConImporteSP.Name = "EMAILCONFIGCONCEPTOCONIMPORTESP";
         cmbEmailConfigConceptoConImporteSP.WebTags = "";
         cmbEmailConfigConceptoConImporteSP.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConImporteSP.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConImporteSP.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A489EmailConfigConceptoConImporteSP)) )
         {
            A489EmailConfigConceptoConImporteSP = cmbEmailConfigConceptoConImporteSP.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A489EmailConfigConceptoConImporteSP", A489EmailConfigConceptoConImporteSP);
         }
         cmbEmailConfigConceptoConFormaPago.Name = "EMAILCONFIGCONCEPTOCONFORMAPAGO";
         cmbEmailConfigConceptoConFormaPago.WebTags = "";
         cmbEmailConfigConceptoConFormaPago.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConFormaPago.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConFormaPago.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A488EmailConfigConceptoConFormaPago)) )
         {
            A488EmailConfigConceptoConFormaPago = cmbEmailConfigConceptoConFormaPago.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A488EmailConfigConceptoConFormaPago", A488EmailConfigConceptoConFormaPago);
         }
         cmbEmailConfigConceptoConFolioCheque.Name = "EMAILCONFIGCONCEPTOCONFOLIOCHEQUE";
         cmbEmailConfigConceptoConFolioCheque.WebTags = "";
         cmbEmailConfigConceptoConFolioCheque.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConFolioCheque.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConFolioCheque.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque)) )
         {
            A486EmailConfigConceptoConFolioCheque = cmbEmailConfigConceptoConFolioCheque.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A486EmailConfigConceptoConFolioCheque", A486EmailConfigConceptoConFolioCheque);
         }
         cmbEmailConfigConceptoConFolioTransferencia.Name = "EMAILCONFIGCONCEPTOCONFOLIOTRANSFERENCIA";
         cmbEmailConfigConceptoConFolioTransferencia.WebTags = "";
         cmbEmailConfigConceptoConFolioTransferencia.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConFolioTransferencia.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConFolioTransferencia.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia)) )
         {
            A487EmailConfigConceptoConFolioTransferencia = cmbEmailConfigConceptoConFolioTransferencia.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A487EmailConfigConceptoConFolioTransferencia", A487EmailConfigConceptoConFolioTransferencia);
         }
         cmbEmailConfigConceptoConCuentaBancaria.Name = "EMAILCONFIGCONCEPTOCONCUENTABANCARIA";
         cmbEmailConfigConceptoConCuentaBancaria.WebTags = "";
         cmbEmailConfigConceptoConCuentaBancaria.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConCuentaBancaria.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConCuentaBancaria.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria)) )
         {
            A485EmailConfigConceptoConCuentaBancaria = cmbEmailConfigConceptoConCuentaBancaria.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A485EmailConfigConceptoConCuentaBancaria", A485EmailConfigConceptoConCuentaBancaria);
         }
         cmbEmailConfigConceptoConConceptoSP.Name = "EMAILCONFIGCONCEPTOCONCONCEPTOSP";
         cmbEmailConfigConceptoConConceptoSP.WebTags = "";
         cmbEmailConfigConceptoConConceptoSP.addItem("S", "Si", 0);
         cmbEmailConfigConceptoConConceptoSP.addItem("N", "No", 0);
         if ( ( cmbEmailConfigConceptoConConceptoSP.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP)) )
         {
            A484EmailConfigConceptoConConceptoSP = cmbEmailConfigConceptoConConceptoSP.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A484EmailConfigConceptoConConceptoSP", A484EmailConfigConceptoConConceptoSP);
         }
         // The check boxes only get a name here. Their checked state comes from
         // A483EmailConfigAutenticacion and A500EmailConfigSecure when wb_table2_1C47 renders
         // them.
         chkEmailConfigAutenticacion.Name = "EMAILCONFIGAUTENTICACION";
         chkEmailConfigAutenticacion.WebTags = "";
         chkEmailConfigSecure.Name = "EMAILCONFIGSECURE";
         chkEmailConfigSecure.WebTags = "";
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "10_1_8-58720", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Email Config", 0) ;
         // These reset the per-request flags that Process checks before running an event. An empty
         // wjLoc means no redirect is pending, nUserReturn 0 means no return was requested, and
         // wbHandled 0 means no event has run yet. The focus starts on the key field CveFteMT, is
         // also sent to the client, and wbErr starts false.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Server-side startup, run before Process so that the button states already match the
      /// current mode when the posted event is handled.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters here. standaloneStartupServer runs first, then disable_std_buttons and
      /// enableDisable work from the mode it leaves. Draw calls the same two methods again after
      /// the event, because a handler may have changed Gx_mode in between.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// Dispatches the posted event ("EENTER." is type "E", event "ENTER"): the buttons and the
      /// toolbar images post theirs in _EventName.
      /// </summary>
      protected void Process( )
      {
         // Only a POST whose event has not yet been handled in this request is dispatched. A GET,
         // or a second call to Process, goes straight to drawing.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the event name. For
               // example, "ENEXT." gives sEvtType "E" and sEvt "NEXT.". Only type E with a
               // trailing dot is accepted, and the dot is then removed so that "NEXT" calls
               // btn_next.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // The event runs only when no redirect is pending, no user return was requested
                  // and wbErr is false; otherwise it is dropped without any message. Names that
                  // match none of the branches, such as the "CANCEL" posted by the cancel
                  // controls, pass through with no handler called.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     context.wbHandled = 1;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Set even when the name was malformed or ignored, so that the request counts as
               // handled and a repeated Process call does nothing.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Resets the page after a save. The work is done only when trnEnded is 1, and the flag is
      /// cleared here, so a second call for the same save finds it at 0 and does nothing. The mode
      /// rules are applied again, and after an insert InitAll1C47 runs and the rules are applied
      /// once more on its result.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1C47( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Only ever turns the delete image off, in INS mode. Turning it back on for the other modes
      /// is left to standaloneModal.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
         }
      }

      /// <summary>
      /// Hides both enter controls and both delete controls (the toolbar image and the button),
      /// then disables the attribute fields through DisableAttributes1C47.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         imgBtn_enter2_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_delete_Visible = 0;
         DisableAttributes1C47( ) ;
      }

      /// <summary>
      /// Adds a notice only when IsConfirmed is 1 and AnyError is 0, which is the state CONFIRM_1C0
      /// leaves after a clean validation. Delete mode gets GXM_confdelete; every other mode gets
      /// GXM_mustconfirm. Draw calls this just before writing the message list, so the notice
      /// appears above the form.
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

      protected void ResetCaption1C0( )
      {
      }

      /// <summary>
      /// Keeps the Z copies of the row: job 16 or 0 from the row read by key (or the entered values
      /// when inserting), job -16 after a load, every column.
      /// </summary>
      protected void ZM1C47( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the baseline comes from the T001C3 cursor buffers. ZM1C47(16)
            // is therefore only meaningful right after that cursor has read a row, which is where
            // getByPrimaryKey calls it.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z503EmailConfigTrabajar = T001C3_A503EmailConfigTrabajar[0];
               Z493EmailConfigDe = T001C3_A493EmailConfigDe[0];
               Z494EmailConfigDeNombre = T001C3_A494EmailConfigDeNombre[0];
               Z497EmailConfigPara = T001C3_A497EmailConfigPara[0];
               Z498EmailConfigParaNombre = T001C3_A498EmailConfigParaNombre[0];
               Z481EmailConfigAsuntoTexto1 = T001C3_A481EmailConfigAsuntoTexto1[0];
               Z492EmailConfigCuerpoMensaje = T001C3_A492EmailConfigCuerpoMensaje[0];
               Z480EmailConfigAsuntoConImporteSP = T001C3_A480EmailConfigAsuntoConImporteSP[0];
               Z479EmailConfigAsuntoConFormaPago = T001C3_A479EmailConfigAsuntoConFormaPago[0];
               Z477EmailConfigAsuntoConFolioCheque = T001C3_A477EmailConfigAsuntoConFolioCheque[0];
               Z478EmailConfigAsuntoConFolioTransferencia = T001C3_A478EmailConfigAsuntoConFolioTransferencia[0];
               Z476EmailConfigAsuntoConCuentaBancaria = T001C3_A476EmailConfigAsuntoConCuentaBancaria[0];
               Z482EmailConfigAsuntoTexto2 = T001C3_A482EmailConfigAsuntoTexto2[0];
               Z475EmailConfigAsuntoConConceptoSP = T001C3_A475EmailConfigAsuntoConConceptoSP[0];
               Z490EmailConfigConceptoTexto1 = T001C3_A490EmailConfigConceptoTexto1[0];
               Z489EmailConfigConceptoConImporteSP = T001C3_A489EmailConfigConceptoConImporteSP[0];
               Z488EmailConfigConceptoConFormaPago = T001C3_A488EmailConfigConceptoConFormaPago[0];
               Z486EmailConfigConceptoConFolioCheque = T001C3_A486EmailConfigConceptoConFolioCheque[0];
               Z487EmailConfigConceptoConFolioTransferencia = T001C3_A487EmailConfigConceptoConFolioTransferencia[0];
               Z485EmailConfigConceptoConCuentaBancaria = T001C3_A485EmailConfigConceptoConCuentaBancaria[0];
               Z491EmailConfigConceptoTexto2 = T001C3_A491EmailConfigConceptoTexto2[0];
               Z484EmailConfigConceptoConConceptoSP = T001C3_A484EmailConfigConceptoConConceptoSP[0];
               Z501EmailConfigServidorSMTP = T001C3_A501EmailConfigServidorSMTP[0];
               Z502EmailConfigServidorSMTPPuerto = T001C3_A502EmailConfigServidorSMTPPuerto[0];
               Z496EmailConfigLogin = T001C3_A496EmailConfigLogin[0];
               Z499EmailConfigPassword = T001C3_A499EmailConfigPassword[0];
               Z483EmailConfigAutenticacion = T001C3_A483EmailConfigAutenticacion[0];
               Z500EmailConfigSecure = T001C3_A500EmailConfigSecure[0];
            }
            else
            {
               // In insert mode no row was read, so the values currently entered become the
               // baseline.
               Z503EmailConfigTrabajar = A503EmailConfigTrabajar;
               Z493EmailConfigDe = A493EmailConfigDe;
               Z494EmailConfigDeNombre = A494EmailConfigDeNombre;
               Z497EmailConfigPara = A497EmailConfigPara;
               Z498EmailConfigParaNombre = A498EmailConfigParaNombre;
               Z481EmailConfigAsuntoTexto1 = A481EmailConfigAsuntoTexto1;
               Z492EmailConfigCuerpoMensaje = A492EmailConfigCuerpoMensaje;
               Z480EmailConfigAsuntoConImporteSP = A480EmailConfigAsuntoConImporteSP;
               Z479EmailConfigAsuntoConFormaPago = A479EmailConfigAsuntoConFormaPago;
               Z477EmailConfigAsuntoConFolioCheque = A477EmailConfigAsuntoConFolioCheque;
               Z478EmailConfigAsuntoConFolioTransferencia = A478EmailConfigAsuntoConFolioTransferencia;
               Z476EmailConfigAsuntoConCuentaBancaria = A476EmailConfigAsuntoConCuentaBancaria;
               Z482EmailConfigAsuntoTexto2 = A482EmailConfigAsuntoTexto2;
               Z475EmailConfigAsuntoConConceptoSP = A475EmailConfigAsuntoConConceptoSP;
               Z490EmailConfigConceptoTexto1 = A490EmailConfigConceptoTexto1;
               Z489EmailConfigConceptoConImporteSP = A489EmailConfigConceptoConImporteSP;
               Z488EmailConfigConceptoConFormaPago = A488EmailConfigConceptoConFormaPago;
               Z486EmailConfigConceptoConFolioCheque = A486EmailConfigConceptoConFolioCheque;
               Z487EmailConfigConceptoConFolioTransferencia = A487EmailConfigConceptoConFolioTransferencia;
               Z485EmailConfigConceptoConCuentaBancaria = A485EmailConfigConceptoConCuentaBancaria;
               Z491EmailConfigConceptoTexto2 = A491EmailConfigConceptoTexto2;
               Z484EmailConfigConceptoConConceptoSP = A484EmailConfigConceptoConConceptoSP;
               Z501EmailConfigServidorSMTP = A501EmailConfigServidorSMTP;
               Z502EmailConfigServidorSMTPPuerto = A502EmailConfigServidorSMTPPuerto;
               Z496EmailConfigLogin = A496EmailConfigLogin;
               Z499EmailConfigPassword = A499EmailConfigPassword;
               Z483EmailConfigAutenticacion = A483EmailConfigAutenticacion;
               Z500EmailConfigSecure = A500EmailConfigSecure;
            }
         }
         if ( GX_JID == -16 )
         {
            // Job -16 also copies the two key fields. The 16 and 0 branches never do, and
            // getByPrimaryKey sets Z1CveFteMT and Z495EmailConfigId itself after reading.
            Z1CveFteMT = A1CveFteMT;
            Z495EmailConfigId = A495EmailConfigId;
            Z503EmailConfigTrabajar = A503EmailConfigTrabajar;
            Z493EmailConfigDe = A493EmailConfigDe;
            Z494EmailConfigDeNombre = A494EmailConfigDeNombre;
            Z497EmailConfigPara = A497EmailConfigPara;
            Z498EmailConfigParaNombre = A498EmailConfigParaNombre;
            Z481EmailConfigAsuntoTexto1 = A481EmailConfigAsuntoTexto1;
            Z492EmailConfigCuerpoMensaje = A492EmailConfigCuerpoMensaje;
            Z480EmailConfigAsuntoConImporteSP = A480EmailConfigAsuntoConImporteSP;
            Z479EmailConfigAsuntoConFormaPago = A479EmailConfigAsuntoConFormaPago;
            Z477EmailConfigAsuntoConFolioCheque = A477EmailConfigAsuntoConFolioCheque;
            Z478EmailConfigAsuntoConFolioTransferencia = A478EmailConfigAsuntoConFolioTransferencia;
            Z476EmailConfigAsuntoConCuentaBancaria = A476EmailConfigAsuntoConCuentaBancaria;
            Z482EmailConfigAsuntoTexto2 = A482EmailConfigAsuntoTexto2;
            Z475EmailConfigAsuntoConConceptoSP = A475EmailConfigAsuntoConConceptoSP;
            Z490EmailConfigConceptoTexto1 = A490EmailConfigConceptoTexto1;
            Z489EmailConfigConceptoConImporteSP = A489EmailConfigConceptoConImporteSP;
            Z488EmailConfigConceptoConFormaPago = A488EmailConfigConceptoConFormaPago;
            Z486EmailConfigConceptoConFolioCheque = A486EmailConfigConceptoConFolioCheque;
            Z487EmailConfigConceptoConFolioTransferencia = A487EmailConfigConceptoConFolioTransferencia;
            Z485EmailConfigConceptoConCuentaBancaria = A485EmailConfigConceptoConCuentaBancaria;
            Z491EmailConfigConceptoTexto2 = A491EmailConfigConceptoTexto2;
            Z484EmailConfigConceptoConConceptoSP = A484EmailConfigConceptoConConceptoSP;
            Z501EmailConfigServidorSMTP = A501EmailConfigServidorSMTP;
            Z502EmailConfigServidorSMTPPuerto = A502EmailConfigServidorSMTPPuerto;
            Z496EmailConfigLogin = A496EmailConfigLogin;
            Z499EmailConfigPassword = A499EmailConfigPassword;
            Z483EmailConfigAutenticacion = A483EmailConfigAutenticacion;
            Z500EmailConfigSecure = A500EmailConfigSecure;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0. It is always paired with standaloneModal after a move, a reload or
      /// a completed save.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Delete is off while inserting; Enter is off in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
         }
         // The enabled state is also pushed to the Ajax response as text. Str(…, 5, 0) pads the
         // value to five characters and LTrim reduces it to "0" or "1".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
         }
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
      }

      /// <summary>
      /// Save action: the outcome depends on whether the key exists, the mode, and whether the key
      /// differs from the one last loaded (Z).
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 marks a save. The navigation handlers set it to 2.
         nKeyPressed = 1;
         // The branch below depends on RcdFound47 as GetKey1C47 leaves it for the key in
         // A1CveFteMT and A495EmailConfigId.
         GetKey1C47( ) ;
         if ( RcdFound47 == 1 )
         {
            // An existing key while in INS mode is a duplicate. GXM_noupdate is reported against
            // CVEFTEMT with the DuplicatePrimaryKey code, and nothing is written.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A495EmailConfigId != Z495EmailConfigId ) )
            {
               // The key exists but is not the one last loaded. Example: the form loaded A/1, the
               // user types A/2 and A/2 exists. Both key fields go back to A/1 on the server and
               // on the client, and GXM_getbeforeupd asks the user to load the record before
               // updating it.
               A1CveFteMT = Z1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A495EmailConfigId = Z495EmailConfigId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode on the loaded key deletes the row. AfterTrn then resets the form for
               // the next record.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               // Any other mode on an existing, unchanged key becomes an update. Gx_mode is set to
               // UPD and sent to the client before Update1C47 runs.
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update1C47( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         else
         {
            // The key was not found, so it is inserted when it differs from the loaded key or the
            // mode is not UPD. Example: in UPD mode with B/3 loaded, an unchanged B/3 that no
            // longer exists is not inserted again; GXM_recdeleted is shown instead.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A495EmailConfigId != Z495EmailConfigId ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtCveFteMT_Internalname;
               Insert1C47( ) ;
               // When the insert fails, the focus is cleared rather than left on the key field.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
               }
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         // The focus is sent once, whichever branch ran. On the delete path AfterTrn has already
         // run, so this second call finds trnEnded cleared and does nothing.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only the record that was loaded; an edited key is put back and nothing is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         // Example: the form loaded A/1 and the user edited the key to A/2. Both key fields are
         // restored to A/1 on the server and the client, GXM_getbeforedlt is added and nothing is
         // deleted.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A495EmailConfigId != Z495EmailConfigId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A495EmailConfigId = Z495EmailConfigId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // After any error the mode goes back to UPD, so the page stays on the loaded record
         // instead of remaining in delete mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // The key is read again in every case. After a successful delete the row is gone, so
         // getByPrimaryKey takes its not-found path, sets RcdFound47 to 0 and resets the non-key
         // fields. After an error the loaded record is shown again. CloseOpenCursors then closes
         // any cursor still open.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Jumps to the first row of the scan. IsConfirmed is cleared so that set_caption shows no
      /// leftover confirm notice for the new row. With no rows only a notice is added and the mode
      /// is left as it was. The scan is closed before btn_moved1C47 reloads the row by its key.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1C47( ) ;
         if ( RcdFound47 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd1C47( ) ;
         btn_moved1C47( ) ;
      }

      /// <summary>
      /// Moves to the key just before the current one through move_previous, which leaves the key
      /// unchanged when no earlier row exists. btn_found1C47 then reports the result and reloads.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         btn_found1C47( ) ;
      }

      /// <summary>
      /// Moves to the key just after the current one through move_next, with the same reporting and
      /// reload as the previous button.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         btn_found1C47( ) ;
      }

      /// <summary>
      /// Reaches the last row by scanning forward until no further row is found; the keys of the
      /// last row read stay in place.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1C47( ) ;
         if ( RcdFound47 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Each ScanNext1C47 call replaces the keys until a read finds nothing. RcdFound47
            // therefore ends at 0 even though a row exists, and the getByPrimaryKey call inside
            // btn_moved1C47 sets it again when it reads the last row.
            while ( RcdFound47 != 0 )
            {
               ScanNext1C47( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd1C47( ) ;
         pr_default.close(12);
         btn_moved1C47( ) ;
      }

      /// <summary>
      /// Loads the key the user typed. getEqualNoModal picks INS or UPD from whether that key
      /// exists, then reads it.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Common end of the previous and next buttons: with no row to move to only a notice is
      /// added; the reload runs either way.
      /// </summary>
      protected void btn_found1C47( )
      {
         if ( RcdFound47 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         btn_moved1C47( ) ;
      }

      /// <summary>
      /// Common end of every move. The focus goes to the first non-key field, the row for the
      /// current key is read, then the mode rules run for the mode the move chose. They run again
      /// here because getByPrimaryKey evaluated them with DSP as the mode.
      /// </summary>
      protected void btn_moved1C47( )
      {
         GX_FocusControl = cmbEmailConfigTrabajar_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Validates without saving. Delete mode runs OnDeleteControls1C47; other modes run
      /// CheckExtendedTable1C47 and close its cursors right after. IsConfirmed becomes 1 only when
      /// none of these steps set AnyError; otherwise it keeps its previous value.
      /// </summary>
      protected void CONFIRM_1C0( )
      {
         BeforeValidate1C47( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1C47( ) ;
            }
            else
            {
               CheckExtendedTable1C47( ) ;
               CloseExtendedTableCursors1C47( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Reads the row for the current key with cursor 1 (T001C3). On a hit it first records the
      /// baseline with ZM1C47(16), then copies each column and its n null flag into the A fields.
      /// On a miss it sets RcdFound47 to 0 and resets the non-key fields through
      /// InitializeNonKey1C47. The cursor is closed on both paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001C3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A495EmailConfigId});
         // A cursor status of 101 is the not-found case. Any other status is treated as a row.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1C47( 16) ;
            RcdFound47 = 1;
            A495EmailConfigId = T001C3_A495EmailConfigId[0];
            A503EmailConfigTrabajar = T001C3_A503EmailConfigTrabajar[0];
            A493EmailConfigDe = T001C3_A493EmailConfigDe[0];
            n493EmailConfigDe = T001C3_n493EmailConfigDe[0];
            A494EmailConfigDeNombre = T001C3_A494EmailConfigDeNombre[0];
            n494EmailConfigDeNombre = T001C3_n494EmailConfigDeNombre[0];
            A497EmailConfigPara = T001C3_A497EmailConfigPara[0];
            n497EmailConfigPara = T001C3_n497EmailConfigPara[0];
            A498EmailConfigParaNombre = T001C3_A498EmailConfigParaNombre[0];
            n498EmailConfigParaNombre = T001C3_n498EmailConfigParaNombre[0];
            A481EmailConfigAsuntoTexto1 = T001C3_A481EmailConfigAsuntoTexto1[0];
            n481EmailConfigAsuntoTexto1 = T001C3_n481EmailConfigAsuntoTexto1[0];
            A492EmailConfigCuerpoMensaje = T001C3_A492EmailConfigCuerpoMensaje[0];
            n492EmailConfigCuerpoMensaje = T001C3_n492EmailConfigCuerpoMensaje[0];
            A480EmailConfigAsuntoConImporteSP = T001C3_A480EmailConfigAsuntoConImporteSP[0];
            n480EmailConfigAsuntoConImporteSP = T001C3_n480EmailConfigAsuntoConImporteSP[0];
            A479EmailConfigAsuntoConFormaPago = T001C3_A479EmailConfigAsuntoConFormaPago[0];
            n479EmailConfigAsuntoConFormaPago = T001C3_n479EmailConfigAsuntoConFormaPago[0];
            A477EmailConfigAsuntoConFolioCheque = T001C3_A477EmailConfigAsuntoConFolioCheque[0];
            n477EmailConfigAsuntoConFolioCheque = T001C3_n477EmailConfigAsuntoConFolioCheque[0];
            A478EmailConfigAsuntoConFolioTransferencia = T001C3_A478EmailConfigAsuntoConFolioTransferencia[0];
            n478EmailConfigAsuntoConFolioTransferencia = T001C3_n478EmailConfigAsuntoConFolioTransferencia[0];
            A476EmailConfigAsuntoConCuentaBancaria = T001C3_A476EmailConfigAsuntoConCuentaBancaria[0];
            n476EmailConfigAsuntoConCuentaBancaria = T001C3_n476EmailConfigAsuntoConCuentaBancaria[0];
            A482EmailConfigAsuntoTexto2 = T001C3_A482EmailConfigAsuntoTexto2[0];
            n482EmailConfigAsuntoTexto2 = T001C3_n482EmailConfigAsuntoTexto2[0];
            A475EmailConfigAsuntoConConceptoSP = T001C3_A475EmailConfigAsuntoConConceptoSP[0];
            n475EmailConfigAsuntoConConceptoSP = T001C3_n475EmailConfigAsuntoConConceptoSP[0];
            A490EmailConfigConceptoTexto1 = T001C3_A490EmailConfigConceptoTexto1[0];
            n490EmailConfigConceptoTexto1 = T001C3_n490EmailConfigConceptoTexto1[0];
            A489EmailConfigConceptoConImporteSP = T001C3_A489EmailConfigConceptoConImporteSP[0];
            n489EmailConfigConceptoConImporteSP = T001C3_n489EmailConfigConceptoConImporteSP[0];
            A488EmailConfigConceptoConFormaPago = T001C3_A488EmailConfigConceptoConFormaPago[0];
            n488EmailConfigConceptoConFormaPago = T001C3_n488EmailConfigConceptoConFormaPago[0];
            A486EmailConfigConceptoConFolioCheque = T001C3_A486EmailConfigConceptoConFolioCheque[0];
            n486EmailConfigConceptoConFolioCheque = T001C3_n486EmailConfigConceptoConFolioCheque[0];
            A487EmailConfigConceptoConFolioTransferencia = T001C3_A487EmailConfigConceptoConFolioTransferencia[0];
            n487EmailConfigConceptoConFolioTransferencia = T001C3_n487EmailConfigConceptoConFolioTransferencia[0];
            A485EmailConfigConceptoConCuentaBancaria = T001C3_A485EmailConfigConceptoConCuentaBancaria[0];
            n485EmailConfigConceptoConCuentaBancaria = T001C3_n485EmailConfigConceptoConCuentaBancaria[0];
            A491EmailConfigConceptoTexto2 = T001C3_A491EmailConfigConceptoTexto2[0];
            n491EmailConfigConceptoTexto2 = T001C3_n491EmailConfigConceptoTexto2[0];
            A484EmailConfigConceptoConConceptoSP = T001C3_A484EmailConfigConceptoConConceptoSP[0];
            n484EmailConfigConceptoConConceptoSP = T001C3_n484EmailConfigConceptoConConceptoSP[0];
            A501EmailConfigServidorSMTP = T001C3_A501EmailConfigServidorSMTP[0];
            n501EmailConfigServidorSMTP = T001C3_n501EmailConfigServidorSMTP[0];
            A502EmailConfigServidorSMTPPuerto = T001C3_A502EmailConfigServidorSMTPPuerto[0];
            n502EmailConfigServidorSMTPPuerto = T001C3_n502EmailConfigServidorSMTPPuerto[0];
            A496EmailConfigLogin = T001C3_A496EmailConfigLogin[0];
            n496EmailConfigLogin = T001C3_n496EmailConfigLogin[0];
            A499EmailConfigPassword = T001C3_A499EmailConfigPassword[0];
            n499EmailConfigPassword = T001C3_n499EmailConfigPassword[0];
            A483EmailConfigAutenticacion = T001C3_A483EmailConfigAutenticacion[0];
            n483EmailConfigAutenticacion = T001C3_n483EmailConfigAutenticacion[0];
            A500EmailConfigSecure = T001C3_A500EmailConfigSecure[0];
            n500EmailConfigSecure = T001C3_n500EmailConfigSecure[0];
            // The key column is copied last, then both Z keys are set from the A keys. btn_enter
            // and btn_delete compare later edits of the key against these Z values.
            A1CveFteMT = T001C3_A1CveFteMT[0];
            Z1CveFteMT = A1CveFteMT;
            Z495EmailConfigId = A495EmailConfigId;
            // Gx_mode is DSP only while standaloneModal and Load1C47 run, so the enter image is
            // computed as disabled and that state is pushed to the client. The caller's mode is
            // put back from sMode47 afterwards, and callers such as btn_moved1C47 run
            // standaloneModal again with it.
            sMode47 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1C47( ) ;
            Gx_mode = sMode47;
         }
         else
         {
            RcdFound47 = 0;
            InitializeNonKey1C47( ) ;
            sMode47 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode47;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from whether the key exists (missing gives INS, found gives UPD), then reads
      /// the row or resets the non-key fields for a new record.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1C47( ) ;
         if ( RcdFound47 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the next key in (CveFteMT, EmailConfigId) order. Cursor 6 is opened at the current
      /// key and rows that compare less than or equal to it are skipped. The first row strictly
      /// greater becomes the new key. Example: with current key A/5 and rows A/5 then A/7, A/5 is
      /// skipped and A/7 is taken. If no such row exists, RcdFound47 stays 0 and the key is
      /// unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound47 = 0;
         /* Using cursor T001C8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A495EmailConfigId});
         // The skip loop steps past the current row and any earlier ones the cursor returns. The
         // ids are compared only when the CveFteMT strings are equal.
         while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001C8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001C8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001C8_A495EmailConfigId[0] <= A495EmailConfigId ) ) )
         {
            pr_default.readNext(6);
         }
         // This takes a row only when it is strictly greater than the current key, so a cursor
         // that ran out after the skip loop leaves the key as it was.
         if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001C8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001C8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001C8_A495EmailConfigId[0] > A495EmailConfigId ) ) )
         {
            A1CveFteMT = T001C8_A1CveFteMT[0];
            A495EmailConfigId = T001C8_A495EmailConfigId[0];
            RcdFound47 = 1;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next with cursor 7. Rows greater than or equal to the current key are
      /// skipped and the first strictly smaller row is taken. Example: with current key B/2 and
      /// rows B/2 then B/1, the result is B/1.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound47 = 0;
         /* Using cursor T001C9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A495EmailConfigId});
         while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001C9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001C9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001C9_A495EmailConfigId[0] >= A495EmailConfigId ) ) )
         {
            pr_default.readNext(7);
         }
         if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001C9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001C9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001C9_A495EmailConfigId[0] < A495EmailConfigId ) ) )
         {
            A1CveFteMT = T001C9_A1CveFteMT[0];
            A495EmailConfigId = T001C9_A495EmailConfigId[0];
            RcdFound47 = 1;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Writes the whole page: headers, the form, the messages, the main table and the hidden
      /// state; nothing when a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         // Output is disabled for Ajax requests before any rendering starts.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Button states are computed again because the handler run by Process may have changed
         // Gx_mode since UserMain. set_caption then adds the confirm notice when one is due.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         // The message list is written before the main table, so notices and errors from the
         // handlers appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         wb_table1_2_1C47( true) ;
         RenderHtmlCloseForm1C47( ) ;
      }

      /// <summary>
      /// Main table: the toolbar, the group with the attribute table, then the action buttons.
      /// </summary>
      protected void wb_table1_2_1C47( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each toolbar image posts its event string in _EventName ("EFIRST.", "EPREVIOUS." and
            // so on), which Process parses. The navigation, select and cancel images are always
            // enabled. The enter and delete images use the enabled flags that standaloneModal and
            // disable_std_buttons maintain. The separator images post no event.
            GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, "", "", "", "", "K2B3", imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "EFIRST.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, "", "", "", "", "K2B3", imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_first_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, "", "", "", "", "K2B3", imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "EPREVIOUS.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, "", "", "", "", "K2B3", imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_previous_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, "", "", "", "", "K2B3", imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "ENEXT.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, "", "", "", "", "K2B3", imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_next_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, "", "", "", "", "K2B3", imgBtn_last_Visible, 1, "", "Último", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "ELAST.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, "", "", "", "", "K2B3", imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_last_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, "", "", "", "", "K2B3", imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "ESELECT.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, "", "", "", "", "K2B3", imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_select_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, "", "", "", "", "K2B3", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "EENTER.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, "", "", "", "", "K2B3", imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_enter2_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, "", "", "", "", "K2B3", imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_cancel2_Jsonclick, "ECANCEL.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, "", "", "", "", "K2B3", imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_cancel2_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, "", "", "", "", "K2B3", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "EDELETE.", "", "ImageHandCenter", "", "", "", "", "HLP_TEmailConfig.htm");
            GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, "", "", "", "", "K2B3", imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, imgBtn_delete2_separator_Jsonclick, "", "", "ImageTop", "", "", "", "", "HLP_TEmailConfig.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The attribute table and the action buttons share one fieldset titled "Email Config".
            // The nested table puts the fields in one row and the buttons in the next.
            context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\">") ;
            context.WriteHtmlText( "<legend class=\"GroupTitle\">Email Config</legend>") ;
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "TableData", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_1C47( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "";
            StyleString = "";
            ClassString = "BtnEnter";
            // The Confirmar and Eliminar buttons reuse the enabled flags of the enter and delete
            // toolbar images, so the image and the button for one action are always enabled
            // together. Their visibility flags are separate, which is why disable_std_buttons_dsp
            // hides both.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, imgBtn_enter2_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TEmailConfig.htm");
            ClassString = "BtnCancel";
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TEmailConfig.htm");
            ClassString = "BtnDelete";
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, imgBtn_delete2_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TEmailConfig.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>
      /// Attribute table: one row per field, its text block and its control named by the
      /// control's internal name.
      /// </summary>
      protected void wb_table2_1C47( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute";
         StyleString = "";
         TempTags = "";
         // The key field must come first because wb_label_1C47 recognises its text block name and
         // writes no closing tags before it. The edit value and the shown value are both
         // trailing-trimmed, and the shown one is formatted with the @! picture.
         wb_label_1C47( lblTextblockcveftemt_Internalname, "Fuente de datos (Empresas)", lblTextblockcveftemt_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigid_Internalname, "Configuración", lblTextblockemailconfigid_Jsonclick);
         // EmailConfigId has two forms: a six-digit plain number for editing and the ZZZZZ9
         // picture for display. For example, 42 is formatted as "    42" and LTrim leaves "42".
         GxWebStd.gx_single_line_edit( context, edtEmailConfigId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A495EmailConfigId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A495EmailConfigId), "ZZZZZ9")), TempTags, "", "", "", "", edtEmailConfigId_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigtrabajar_Internalname, "Trabajar con notificación de email ?", lblTextblockemailconfigtrabajar_Jsonclick);
         // Each combo shows its attribute with trailing blanks trimmed, so that the value can
         // match the "S" and "N" item values set up in INITTRN.
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigTrabajar, cmbEmailConfigTrabajar_Internalname, StringUtil.RTrim( A503EmailConfigTrabajar), 1, cmbEmailConfigTrabajar_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigTrabajar.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigde_Internalname, "Correo del remitente", lblTextblockemailconfigde_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigDe_Internalname, StringUtil.RTrim( A493EmailConfigDe), StringUtil.RTrim( context.localUtil.Format( A493EmailConfigDe, "")), TempTags, "", "", "", "", edtEmailConfigDe_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigDe_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigdenombre_Internalname, "Nombre del remitente", lblTextblockemailconfigdenombre_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigDeNombre_Internalname, StringUtil.RTrim( A494EmailConfigDeNombre), StringUtil.RTrim( context.localUtil.Format( A494EmailConfigDeNombre, "")), TempTags, "", "", "", "", edtEmailConfigDeNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigDeNombre_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigpara_Internalname, "Correo del destinatario", lblTextblockemailconfigpara_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigPara_Internalname, StringUtil.RTrim( A497EmailConfigPara), StringUtil.RTrim( context.localUtil.Format( A497EmailConfigPara, "")), TempTags, "", "", "", "", edtEmailConfigPara_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigPara_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigparanombre_Internalname, "Nombre del destinatario", lblTextblockemailconfigparanombre_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigParaNombre_Internalname, StringUtil.RTrim( A498EmailConfigParaNombre), StringUtil.RTrim( context.localUtil.Format( A498EmailConfigParaNombre, "")), TempTags, "", "", "", "", edtEmailConfigParaNombre_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigParaNombre_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntotexto1_Internalname, "Asunto", lblTextblockemailconfigasuntotexto1_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigAsuntoTexto1_Internalname, StringUtil.RTrim( A481EmailConfigAsuntoTexto1), StringUtil.RTrim( context.localUtil.Format( A481EmailConfigAsuntoTexto1, "")), TempTags, "", "", "", "", edtEmailConfigAsuntoTexto1_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigAsuntoTexto1_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigcuerpomensaje_Internalname, "Cuerpo del mensaje", lblTextblockemailconfigcuerpomensaje_Jsonclick);
         GxWebStd.gx_html_textarea( context, edtEmailConfigCuerpoMensaje_Internalname, A492EmailConfigCuerpoMensaje, "", TempTags, 0, 1, edtEmailConfigCuerpoMensaje_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconimportesp_Internalname, "Con Importe ?", lblTextblockemailconfigasuntoconimportesp_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConImporteSP, cmbEmailConfigAsuntoConImporteSP_Internalname, StringUtil.RTrim( A480EmailConfigAsuntoConImporteSP), 1, cmbEmailConfigAsuntoConImporteSP_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConImporteSP.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconformapago_Internalname, "Con forma de pago ?", lblTextblockemailconfigasuntoconformapago_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConFormaPago, cmbEmailConfigAsuntoConFormaPago_Internalname, StringUtil.RTrim( A479EmailConfigAsuntoConFormaPago), 1, cmbEmailConfigAsuntoConFormaPago_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConFormaPago.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconfoliocheque_Internalname, "Con folio de cheque ?", lblTextblockemailconfigasuntoconfoliocheque_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConFolioCheque, cmbEmailConfigAsuntoConFolioCheque_Internalname, StringUtil.RTrim( A477EmailConfigAsuntoConFolioCheque), 1, cmbEmailConfigAsuntoConFolioCheque_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConFolioCheque.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconfoliotransferencia_Internalname, "Con folio de transferencia ?", lblTextblockemailconfigasuntoconfoliotransferencia_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConFolioTransferencia, cmbEmailConfigAsuntoConFolioTransferencia_Internalname, StringUtil.RTrim( A478EmailConfigAsuntoConFolioTransferencia), 1, cmbEmailConfigAsuntoConFolioTransferencia_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConFolioTransferencia.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconcuentabancaria_Internalname, "Con cuenta bancaria ?", lblTextblockemailconfigasuntoconcuentabancaria_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConCuentaBancaria, cmbEmailConfigAsuntoConCuentaBancaria_Internalname, StringUtil.RTrim( A476EmailConfigAsuntoConCuentaBancaria), 1, cmbEmailConfigAsuntoConCuentaBancaria_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConCuentaBancaria.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntotexto2_Internalname, "Texto del asunto", lblTextblockemailconfigasuntotexto2_Jsonclick);
         GxWebStd.gx_html_textarea( context, edtEmailConfigAsuntoTexto2_Internalname, A482EmailConfigAsuntoTexto2, "", TempTags, 0, 1, edtEmailConfigAsuntoTexto2_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigasuntoconconceptosp_Internalname, "Con concepto de SP ?", lblTextblockemailconfigasuntoconconceptosp_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigAsuntoConConceptoSP, cmbEmailConfigAsuntoConConceptoSP_Internalname, StringUtil.RTrim( A475EmailConfigAsuntoConConceptoSP), 1, cmbEmailConfigAsuntoConConceptoSP_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigAsuntoConConceptoSP.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptotexto1_Internalname, "Concepto", lblTextblockemailconfigconceptotexto1_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigConceptoTexto1_Internalname, StringUtil.RTrim( A490EmailConfigConceptoTexto1), StringUtil.RTrim( context.localUtil.Format( A490EmailConfigConceptoTexto1, "")), TempTags, "", "", "", "", edtEmailConfigConceptoTexto1_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigConceptoTexto1_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconimportesp_Internalname, "Con importe ?", lblTextblockemailconfigconceptoconimportesp_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConImporteSP, cmbEmailConfigConceptoConImporteSP_Internalname, StringUtil.RTrim( A489EmailConfigConceptoConImporteSP), 1, cmbEmailConfigConceptoConImporteSP_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConImporteSP.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconformapago_Internalname, "Con forma de pago ?", lblTextblockemailconfigconceptoconformapago_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConFormaPago, cmbEmailConfigConceptoConFormaPago_Internalname, StringUtil.RTrim( A488EmailConfigConceptoConFormaPago), 1, cmbEmailConfigConceptoConFormaPago_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConFormaPago.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconfoliocheque_Internalname, "Con folio de cheque ?", lblTextblockemailconfigconceptoconfoliocheque_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConFolioCheque, cmbEmailConfigConceptoConFolioCheque_Internalname, StringUtil.RTrim( A486EmailConfigConceptoConFolioCheque), 1, cmbEmailConfigConceptoConFolioCheque_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConFolioCheque.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconfoliotransferencia_Internalname, "Con folio de transferencia ?", lblTextblockemailconfigconceptoconfoliotransferencia_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConFolioTransferencia, cmbEmailConfigConceptoConFolioTransferencia_Internalname, StringUtil.RTrim( A487EmailConfigConceptoConFolioTransferencia), 1, cmbEmailConfigConceptoConFolioTransferencia_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConFolioTransferencia.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconcuentabancaria_Internalname, "Con cuenta bancaria ?", lblTextblockemailconfigconceptoconcuentabancaria_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConCuentaBancaria, cmbEmailConfigConceptoConCuentaBancaria_Internalname, StringUtil.RTrim( A485EmailConfigConceptoConCuentaBancaria), 1, cmbEmailConfigConceptoConCuentaBancaria_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConCuentaBancaria.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptotexto2_Internalname, "Texto del concepto", lblTextblockemailconfigconceptotexto2_Jsonclick);
         GxWebStd.gx_html_textarea( context, edtEmailConfigConceptoTexto2_Internalname, A491EmailConfigConceptoTexto2, "", TempTags, 0, 1, edtEmailConfigConceptoTexto2_Enabled, 0, 80, "chr", 5, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigconceptoconconceptosp_Internalname, "Con concepto de SP ?", lblTextblockemailconfigconceptoconconceptosp_Jsonclick);
         GxWebStd.gx_combobox_ctrl1( context, cmbEmailConfigConceptoConConceptoSP, cmbEmailConfigConceptoConConceptoSP_Internalname, StringUtil.RTrim( A484EmailConfigConceptoConConceptoSP), 1, cmbEmailConfigConceptoConConceptoSP_Jsonclick, 0, "", "char", "", 1, cmbEmailConfigConceptoConConceptoSP.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigservidorsmtp_Internalname, "Servidor SMTP", lblTextblockemailconfigservidorsmtp_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigServidorSMTP_Internalname, StringUtil.RTrim( A501EmailConfigServidorSMTP), StringUtil.RTrim( context.localUtil.Format( A501EmailConfigServidorSMTP, "")), TempTags, "", "", "", "", edtEmailConfigServidorSMTP_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigServidorSMTP_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigservidorsmtppuerto_Internalname, "Puerto del servidor SMTP", lblTextblockemailconfigservidorsmtppuerto_Jsonclick);
         // The port uses a four-digit number and the ZZZ9 picture, so for example 25 is shown as
         // "25" once LTrim removes the padding.
         GxWebStd.gx_single_line_edit( context, edtEmailConfigServidorSMTPPuerto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A502EmailConfigServidorSMTPPuerto), "ZZZ9")), TempTags, "", "", "", "", edtEmailConfigServidorSMTPPuerto_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigServidorSMTPPuerto_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfiglogin_Internalname, "Usuario", lblTextblockemailconfiglogin_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigLogin_Internalname, StringUtil.RTrim( A496EmailConfigLogin), StringUtil.RTrim( context.localUtil.Format( A496EmailConfigLogin, "")), TempTags, "", "", "", "", edtEmailConfigLogin_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigLogin_Enabled, 0, 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigpassword_Internalname, "Contraseña", lblTextblockemailconfigpassword_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtEmailConfigPassword_Internalname, StringUtil.RTrim( A499EmailConfigPassword), StringUtil.RTrim( context.localUtil.Format( A499EmailConfigPassword, "")), TempTags, "", "", "", "", edtEmailConfigPassword_Jsonclick, 0, ClassString, StyleString, "", 1, edtEmailConfigPassword_Enabled, 0, 80, "chr", 1, "row", 100, 1, 0, 0, 1, -1, true, "left", "HLP_TEmailConfig.htm");
         wb_label_1C47( lblTextblockemailconfigautenticacion_Internalname, "Indica si la autenticación con el servidor se intentará o no", lblTextblockemailconfigautenticacion_Jsonclick);
         // The check box is checked when its value text equals "1", the value given as the checked
         // one. Str(A483EmailConfigAutenticacion, 1, 0) turns 1 into "1" and 0 into "0".
         GxWebStd.gx_checkbox_ctrl( context, chkEmailConfigAutenticacion_Internalname, StringUtil.Str( (decimal)(A483EmailConfigAutenticacion), 1, 0), "", "", 1, chkEmailConfigAutenticacion.Enabled, "1", chkEmailConfigAutenticacion.Caption, StyleString, ClassString, TempTags);
         wb_label_1C47( lblTextblockemailconfigsecure_Internalname, "Indica si se utiliza el protocolo Secure", lblTextblockemailconfigsecure_Jsonclick);
         GxWebStd.gx_checkbox_ctrl( context, chkEmailConfigSecure_Internalname, StringUtil.Str( (decimal)(A500EmailConfigSecure), 1, 0), "", "", 1, chkEmailConfigSecure.Enabled, "1", chkEmailConfigSecure.Caption, StyleString, ClassString, TempTags);
         // These close the control cell and row that the last wb_label_1C47 call left open, then
         // the attribute table itself.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the text block and opens
      /// the cell of its control.
      /// </summary>
      protected void wb_label_1C47( String sLblName ,
                                    String sCaption ,
                                    String sJsonclick )
      {
         // Every label except the key's first closes the cell and row of the previous control. The
         // key label therefore has to be the first row written; otherwise the row before it would
         // not be closed.
         if ( StringUtil.StrCmp(sLblName, lblTextblockcveftemt_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
         }
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The text block is written in its own cell, and the cell opened after it is left open
         // for the control that the caller writes next.
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sJsonclick, "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_TEmailConfig.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
      }

   }
}
