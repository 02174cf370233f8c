/*
 * Serves a web page that edits one mass invoicing process record, keyed by a source key and a
 * numeric id, together with a grid of its invoice rows. A request goes from webExecute through
 * INITTRN, which may answer an ajax load call and stop, to the master page that draws this data
 * area. On POST, standaloneStartupServer reads the fields into the A fields and reads the hidden Z
 * copies of the values as last loaded. Process then sends the posted event to a btn_ handler.
 * Saving validates, checks optimistic concurrency against the Z copies, writes the process, writes
 * each posted row, and then EndLevel1G50 commits or rolls back everything together. Gx_mode,
 * AnyError, RcdFound50 and the Z copies are shared state that every step reads and changes.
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
   /// The standard methods of the mass invoicing process: entry,
   /// reading the posted process, the event dispatch and buttons, saving the process with its rows,
   /// and the page (the process's fields, then the grid of its rows: the stored ones and five blank
   /// ones for new rows).
   /// </summary>
   public partial class procesofacturacionmasiva : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a standalone request: it builds its own context and data stores and sets
      /// IsMain, so cleanup also closes the connections.
      /// </summary>
      public procesofacturacionmasiva( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor used with a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public procesofacturacionmasiva( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbProcesoFacturacionMasivaEstatus = new GXCombobox();
      }

      /// <summary>
      /// Creates the controls and runs initialize only on the first call for this instance. INITENV
      /// and INITTRN run on every call, and cleanup runs even when an error or an ajax call skips
      /// the page.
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
            // The master page is loaded by name with a context that shares this one's handle, data
            // stores and HTTP context, and it is given this page as its data area.
            MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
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

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is kept in raw form because the decrypted value is used only to
         // detect the ajax load action.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // Ajax load call: the next parameter is the key, and the call is answered by gxLoad_5
         // without building the page.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
         {
            A1CveFteMT = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_5( A1CveFteMT) ;
            return;
         }
         if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         // Other requests get the raw parameter back, so the "viewer" test in
         // standaloneStartupServer compares the undecrypted value.
         gxfirstwebparm = gxfirstwebparm_bkp;
         cmbProcesoFacturacionMasivaEstatus.Name = "PROCESOFACTURACIONMASIVAESTATUS";
         cmbProcesoFacturacionMasivaEstatus.WebTags = "";
         // The status combo offers five one-letter values, each with the same value and text; the
         // posted choice is copied as is into A531 on POST.
         cmbProcesoFacturacionMasivaEstatus.addItem("N", "N", 0);
         cmbProcesoFacturacionMasivaEstatus.addItem("I", "I", 0);
         cmbProcesoFacturacionMasivaEstatus.addItem("C", "C", 0);
         cmbProcesoFacturacionMasivaEstatus.addItem("F", "F", 0);
         cmbProcesoFacturacionMasivaEstatus.addItem("S", "S", 0);
         Form.Meta.addItem("Description", "Proceso Facturacion Masiva", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtCveFteMT_Internalname;
         wbErr = false;
         context.SetTheme( "K2B3");
      }

      protected void standaloneStartup( )
      {
         // Values and mode are set first, because disable_std_buttons and enableDisable both
         // decide from Gx_mode.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On POST the process's fields, its hidden Z copies, the flags, the mode and the number of
      /// rows are read back. On GET the page opens a blank insert, or a process read-only when the
      /// first parameter is "viewer" (then its data source and id follow).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The key is upper-cased before use, so a typed lower-case key matches the stored
            // upper-case form.
            A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
            // The id is accepted only from 0 to 999999. A post of "1234567" adds GXM_badnum, sets
            // the id to 0 and sets wbErr, and wbErr later stops Process from dispatching any
            // event.
            if ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVAID");
               AnyError = 1;
               GX_FocusControl = edtProcesoFacturacionMasivaId_Internalname;
               wbErr = true;
               A530ProcesoFacturacionMasivaId = 0;
            }
            else
            {
               A530ProcesoFacturacionMasivaId = (int)(context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaId_Internalname), ".", ","));
            }
            cmbProcesoFacturacionMasivaEstatus.CurrentValue = cgiGet( cmbProcesoFacturacionMasivaEstatus_Internalname);
            A531ProcesoFacturacionMasivaEstatus = cgiGet( cmbProcesoFacturacionMasivaEstatus_Internalname);
            A532ProcesoFacturacionMasivaUsuario = StringUtil.Upper( cgiGet( edtProcesoFacturacionMasivaUsuario_Internalname));
            // A blank user (after trimming the right side) sets the null flag, so the insert and
            // update cursors store null instead of an empty string.
            n532ProcesoFacturacionMasivaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A532ProcesoFacturacionMasivaUsuario)) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtProcesoFacturacionMasivaFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Fecha"}), 1, "PROCESOFACTURACIONMASIVAFECHA");
               AnyError = 1;
               GX_FocusControl = edtProcesoFacturacionMasivaFecha_Internalname;
               wbErr = true;
               A533ProcesoFacturacionMasivaFecha = DateTime.MinValue;
            }
            else
            {
               A533ProcesoFacturacionMasivaFecha = context.localUtil.CToD( cgiGet( edtProcesoFacturacionMasivaFecha_Internalname), 2);
            }
            n533ProcesoFacturacionMasivaFecha = ((DateTime.MinValue==A533ProcesoFacturacionMasivaFecha) ? true : false);
            // The Z copies come back from hidden fields. btn_enter and btn_delete use them to
            // detect a changed key, and CheckOptimisticConcurrency1G50 uses them to detect changes
            // made by others.
            Z1CveFteMT = cgiGet( "Z1CveFteMT");
            Z530ProcesoFacturacionMasivaId = (int)(context.localUtil.CToN( cgiGet( "Z530ProcesoFacturacionMasivaId"), ".", ","));
            Z531ProcesoFacturacionMasivaEstatus = cgiGet( "Z531ProcesoFacturacionMasivaEstatus");
            Z532ProcesoFacturacionMasivaUsuario = cgiGet( "Z532ProcesoFacturacionMasivaUsuario");
            Z533ProcesoFacturacionMasivaFecha = context.localUtil.CToD( cgiGet( "Z533ProcesoFacturacionMasivaFecha"), 0);
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
            Gx_mode = cgiGet( "Mode");
            // The posted row count bounds the row loops in ProcessNestedLevel1G51 and in Draw.
            nRC_Gridprocesofacturacionmasiva_facturas = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridprocesofacturacionmasiva_facturas"), ".", ","));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // Read-only view: the source key and the id come from the next two parameters, and
            // getEqualNoModal loads that process.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               A1CveFteMT = GetNextPar( );
               A530ProcesoFacturacionMasivaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               getEqualNoModal( ) ;
               // Gx_mode is set to DSP again after the lookup, so the page stays read-only
               // whatever mode the lookup leaves.
               Gx_mode = "DSP";
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // A plain GET opens a blank process in insert mode.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event ("EENTER." is type "E", event "ENTER").
      /// </summary>
      protected void Process( )
      {
         // Runs only for an unhandled POST. wbHandled set by an earlier step stops a second
         // dispatch.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Dispatch is skipped when a redirect is pending, a user return is set, or
                  // reading the post found a field error.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     context.wbHandled = 1;
                     // The page's buttons post "EENTER.", "ECANCEL." and "EDELETE.". "CANCEL"
                     // matches no branch here, so it only marks the event as handled.
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        btn_get( ) ;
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
                  }
               }
               // Any non-empty event is marked handled, whether or not a handler ran.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // Acts only after a commit, since EndLevel1G50 sets trnEnded only then. The flag is
         // cleared, so a second call in the same request does nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a committed insert all fields are cleared, leaving the form ready for the next
            // new process.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1G50( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // In insert mode no stored record exists yet, so delete is disabled.
            imgBtn_delete2_Enabled = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            // Display mode hides both forms of the enter and delete buttons and disables every
            // field.
            imgBtn_enter2_Visible = 0;
            imgBtn_delete2_Visible = 0;
            bttBtn_enter_Visible = 0;
            bttBtn_delete_Visible = 0;
            DisableAttributes1G50( ) ;
         }
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey1G50 sets RcdFound50 from a lookup of the key currently in the fields.
         GetKey1G50( ) ;
         if ( RcdFound50 == 1 )
         {
            // Found in insert mode means the key is already taken, so nothing is saved.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A530ProcesoFacturacionMasivaId != Z530ProcesoFacturacionMasivaId ) )
            {
               A1CveFteMT = Z1CveFteMT;
               A530ProcesoFacturacionMasivaId = Z530ProcesoFacturacionMasivaId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               // A found record whose key matches its Z copy is updated.
               Gx_mode = "UPD";
               Update1G50( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         else
         {
            // The key matches what was loaded in update mode but no longer exists, so another
            // session deleted it.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) == 0 ) && ( A530ProcesoFacturacionMasivaId == Z530ProcesoFacturacionMasivaId ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               // Otherwise a new process is inserted. With (F1, 7) loaded and the id changed to a
               // free 8, this branch inserts (F1, 8).
               Gx_mode = "INS";
               GX_FocusControl = edtCveFteMT_Internalname;
               Insert1G50( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
               }
            }
         }
         // Runs after every branch. After the delete branch's own call it finds trnEnded already
         // cleared.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete needs the key still equal to the loaded Z key. A changed key is reverted, and
         // GXM_getbeforedlt asks the user to load the record first.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A530ProcesoFacturacionMasivaId != Z530ProcesoFacturacionMasivaId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            A530ProcesoFacturacionMasivaId = Z530ProcesoFacturacionMasivaId;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( AnyError != 0 )
         {
            // On failure the page stays on the record in update mode. getByPrimaryKey then reloads
            // the fields for whatever key the fields now hold.
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Looks up the typed key. Focus moves to status because the key fields are already
         // filled.
         getEqualNoModal( ) ;
         if ( RcdFound50 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
         }
         GX_FocusControl = cmbProcesoFacturacionMasivaEstatus_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart1G50 places the first key in the fields. getByPrimaryKey then loads the rest
         // of that record, and mode becomes UPD only if one exists.
         ScanStart1G50( ) ;
         if ( RcdFound50 == 0 )
         {
            // No record: an informational message (level 0), and the mode is left unchanged.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = cmbProcesoFacturacionMasivaEstatus_Internalname;
         ScanEnd1G50( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // move_previous sets RcdFound50 and the key to load; next and first work the same way.
         move_previous( ) ;
         if ( RcdFound50 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = cmbProcesoFacturacionMasivaEstatus_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound50 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = cmbProcesoFacturacionMasivaEstatus_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1G50( ) ;
         if ( RcdFound50 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Scans until ScanNext1G50 reports no more rows, then loads the record for the key the
            // scan left in A1CveFteMT and A530.
            while ( RcdFound50 != 0 )
            {
               ScanNext1G50( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = cmbProcesoFacturacionMasivaEstatus_Internalname;
         ScanEnd1G50( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      protected void CheckOptimisticConcurrency1G50( )
      {
         // Inserts skip the check because no stored version exists. Cursor 10 stays open here and
         // is closed in EndLevel1G50 only when the mode is not INS.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T001G12 */
            pr_default.execute(10, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            // Status 103 is reported as the record being locked.
            if ( (pr_default.getStatus(10) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEPROCESOFACTURACIONMASIVA"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(10) == 101) || ( StringUtil.StrCmp(Z531ProcesoFacturacionMasivaEstatus, T001G12_A531ProcesoFacturacionMasivaEstatus[0]) != 0 ) || ( StringUtil.StrCmp(Z532ProcesoFacturacionMasivaUsuario, T001G12_A532ProcesoFacturacionMasivaUsuario[0]) != 0 ) || ( Z533ProcesoFacturacionMasivaFecha != T001G12_A533ProcesoFacturacionMasivaFecha[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEPROCESOFACTURACIONMASIVA"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert1G50( )
      {
         // Each stage runs only while AnyError is 0. Validation and concurrency come before the
         // row is written, and the rows come after it, so they are written under the new process
         // key.
         BeforeValidate1G50( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G50( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1G50( 0) ;
            CheckOptimisticConcurrency1G50( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G50( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1G50( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G13 */
                     pr_default.execute(11, new Object[] {A530ProcesoFacturacionMasivaId, A531ProcesoFacturacionMasivaEstatus, n532ProcesoFacturacionMasivaUsuario, A532ProcesoFacturacionMasivaUsuario, n533ProcesoFacturacionMasivaFecha, A533ProcesoFacturacionMasivaFecha, A1CveFteMT});
                     pr_default.close(11);
                     // Status 1 from the insert is treated as a duplicate key.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // The grid rows are written only after the process row itself is in place.
                        ProcessLevel1G50( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption1G0( ) ;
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
               Load1G50( ) ;
            }
            // Commits or rolls back once the checks have passed, so a failed row insert also
            // undoes the process row.
            EndLevel1G50( ) ;
         }
         CloseExtendedTableCursors1G50( ) ;
      }

      protected void Update1G50( )
      {
         // Same stages as Insert1G50, but the update cursor takes the key after the changed
         // values, and a lock (status 103) stops it.
         BeforeValidate1G50( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G50( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1G50( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G50( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1G50( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G14 */
                     pr_default.execute(12, new Object[] {A531ProcesoFacturacionMasivaEstatus, n532ProcesoFacturacionMasivaUsuario, A532ProcesoFacturacionMasivaUsuario, n533ProcesoFacturacionMasivaFecha, A533ProcesoFacturacionMasivaFecha, A1CveFteMT, A530ProcesoFacturacionMasivaId});
                     pr_default.close(12);
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEPROCESOFACTURACIONMASIVA"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1G50( ) ;
                        if ( AnyError == 0 )
                        {
                           // After a successful save the fields are reloaded from the store by key
                           // before the success message.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption1G0( ) ;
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
            EndLevel1G50( ) ;
         }
         CloseExtendedTableCursors1G50( ) ;
      }

      protected void delete( )
      {
         // The mode is DLT for the whole delete, and the stages stop at the first error.
         Gx_mode = "DLT";
         BeforeValidate1G50( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1G50( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1G50( ) ;
            AfterConfirm1G50( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1G50( ) ;
               if ( AnyError == 0 )
               {
                  // Each stored row of the process is deleted one at a time before the process row
                  // itself.
                  ScanStart1G51( ) ;
                  while ( RcdFound51 != 0 )
                  {
                     getByPrimaryKey1G51( ) ;
                     Delete1G51( ) ;
                     ScanNext1G51( ) ;
                  }
                  ScanEnd1G51( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G15 */
                     pr_default.execute(13, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
                     pr_default.close(13);
                     if ( AnyError == 0 )
                     {
                        // After deleting, the page moves to the following process in update mode,
                        // or to a blank insert when none follows.
                        move_next( ) ;
                        if ( RcdFound50 == 0 )
                        {
                           InitAll1G50( ) ;
                           Gx_mode = "INS";
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        ResetCaption1G0( ) ;
                     }
                  }
               }
            }
         }
         sMode50 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1G50( ) ;
         Gx_mode = sMode50;
      }

      protected void OnDeleteControls1G50( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// The posted rows: a new row is inserted, a stored one marked deleted is deleted, a stored
      /// one changed is updated. Without the client scripts the browser does not set a row's
      /// "modified" flag, so a row whose values differ from its Z copies counts as modified.
      /// </summary>
      protected void ProcessNestedLevel1G51( )
      {
         // ReadRow1G51 loads a posted row's values, Z copies and flags. A row that neither existed
         // nor was modified, such as an untouched blank row, is skipped.
         nGXsfl_65_idx = 0;
         while ( nGXsfl_65_idx < nRC_Gridprocesofacturacionmasiva_facturas )
         {
            ReadRow1G51( ) ;
            // A blank row has all-zero or empty Z copies, so typing invoice 12 in it gives 12
            // against 0 and marks it modified.
            if ( ( A534ProcesoFacturacionMasivaFact != Z534ProcesoFacturacionMasivaFact ) || ( A535ProcesoFacturacionMasivaCaja != Z535ProcesoFacturacionMasivaCaja ) || ( A536ProcesoFacturacionMasivaCajaFec != Z536ProcesoFacturacionMasivaCajaFec ) || ( StringUtil.StrCmp(A537ProcesoFacturacionMasivaSerie, Z537ProcesoFacturacionMasivaSerie) != 0 ) || ( A538ProcesoFacturacionMasivaFolio != Z538ProcesoFacturacionMasivaFolio ) || ( A539ProcesoFacturacionMasivaImpDesc != Z539ProcesoFacturacionMasivaImpDesc ) || ( StringUtil.StrCmp(A540ProcesoFacturacionMasivaDescFteDes, Z540ProcesoFacturacionMasivaDescFteDes) != 0 ) || ( A541ProcesoFacturacionMasivaFteDesc != Z541ProcesoFacturacionMasivaFteDesc ) )
            {
               nIsMod_51 = 1;
            }
            if ( ( nRcdExists_51 != 0 ) || ( nIsMod_51 != 0 ) )
            {
               standaloneNotModal1G51( ) ;
               GetKey1G51( ) ;
               // A row that is new and not marked deleted is inserted when its key is free; a key
               // that is already stored is refused as a duplicate.
               if ( ( nRcdExists_51 == 0 ) && ( nRcdDeleted_51 == 0 ) )
               {
                  if ( RcdFound51 == 0 )
                  {
                     Gx_mode = "INS";
                     Insert1G51( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtProcesoFacturacionMasivaFact_Internalname;
                  }
               }
               else
               {
                  // A stored row still found is deleted if marked deleted, or updated if modified.
                  // One no longer found and not marked deleted was removed by someone else.
                  if ( RcdFound51 != 0 )
                  {
                     if ( ( nRcdDeleted_51 != 0 ) && ( nRcdExists_51 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        Delete1G51( ) ;
                     }
                     else if ( ( nIsMod_51 != 0 ) && ( nRcdExists_51 != 0 ) )
                     {
                        Gx_mode = "UPD";
                        Update1G51( ) ;
                     }
                  }
                  else if ( nRcdDeleted_51 == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtProcesoFacturacionMasivaFact_Internalname;
                  }
               }
            }
         }
         // Clears the row fields and flags after the loop, so later rows drawn by Draw do not
         // inherit the last posted row.
         InitAll1G51( ) ;
         nRcdExists_51 = 0;
         nIsMod_51 = 0;
         nRcdDeleted_51 = 0;
      }

      protected void ProcessLevel1G50( )
      {
         /* Save parent mode. */
         sMode50 = Gx_mode;
         // The row loop switches Gx_mode between INS, UPD and DLT, so the process mode is saved
         // and restored around it.
         ProcessNestedLevel1G51( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode50;
      }

      /// <summary>
      /// The process and all its rows are committed together, or rolled back together on any error.
      /// </summary>
      protected void EndLevel1G50( )
      {
         // Cursor 10 is opened only by the concurrency check, which insert mode skips.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1G50( ) ;
         }
         pr_default.close(3);
         pr_default.close(4);
         // Everything written since the last commit (the process and all its rows) is committed
         // together or rolled back together. trnEnded lets AfterTrn reset the form.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("ProcesoFacturacionMasiva");
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("ProcesoFacturacionMasiva");
         }
         // On error, any pending redirect and user return are cleared, so the page is drawn again
         // with its messages.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void ScanStart1G50( )
      {
         /* Using cursor T001G16 */
         pr_default.execute(14);
         // RcdFound50 is 1 unless the scan cursor returns status 101. Only the two key fields are
         // copied, and callers load the rest by key.
         RcdFound50 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound50 = 1;
            A1CveFteMT = T001G16_A1CveFteMT[0];
            A530ProcesoFacturacionMasivaId = T001G16_A530ProcesoFacturacionMasivaId[0];
         }
      }

      protected void InitAll1G51( )
      {
         // Clears a row's key to 0 and the rest of the row through InitializeNonKey1G51.
         A534ProcesoFacturacionMasivaFact = 0;
         InitializeNonKey1G51( ) ;
      }

      protected void initialize_properties( )
      {
         // All fields start enabled and all buttons visible; disable_std_buttons then narrows them
         // by mode.
         init_default_properties( ) ;
         Form.Caption = "Proceso Facturacion Masiva";
         subGridprocesofacturacionmasiva_facturas_Class = "Grid";
         subGridprocesofacturacionmasiva_facturas_Backcolorstyle = 0;
         edtCveFteMT_Enabled = 1;
         edtProcesoFacturacionMasivaId_Enabled = 1;
         cmbProcesoFacturacionMasivaEstatus.Enabled = 1;
         edtProcesoFacturacionMasivaUsuario_Enabled = 1;
         edtProcesoFacturacionMasivaFecha_Enabled = 1;
         edtProcesoFacturacionMasivaFact_Enabled = 1;
         edtProcesoFacturacionMasivaCaja_Enabled = 1;
         edtProcesoFacturacionMasivaCajaFec_Enabled = 1;
         edtProcesoFacturacionMasivaSerie_Enabled = 1;
         edtProcesoFacturacionMasivaFolio_Enabled = 1;
         edtProcesoFacturacionMasivaImpDesc_Enabled = 1;
         edtProcesoFacturacionMasivaDescFteDes_Enabled = 1;
         edtProcesoFacturacionMasivaFteDesc_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
      }

      protected void init_default_properties( )
      {
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         // These internal names are also the posted field names read back by cgiGet, and the field
         // ids used in error messages such as "PROCESOFACTURACIONMASIVAID".
         edtCveFteMT_Internalname = "CVEFTEMT";
         edtProcesoFacturacionMasivaId_Internalname = "PROCESOFACTURACIONMASIVAID";
         cmbProcesoFacturacionMasivaEstatus_Internalname = "PROCESOFACTURACIONMASIVAESTATUS";
         edtProcesoFacturacionMasivaUsuario_Internalname = "PROCESOFACTURACIONMASIVAUSUARIO";
         edtProcesoFacturacionMasivaFecha_Internalname = "PROCESOFACTURACIONMASIVAFECHA";
         edtProcesoFacturacionMasivaFact_Internalname = "PROCESOFACTURACIONMASIVAFACT";
         edtProcesoFacturacionMasivaCaja_Internalname = "PROCESOFACTURACIONMASIVACAJA";
         edtProcesoFacturacionMasivaCajaFec_Internalname = "PROCESOFACTURACIONMASIVACAJAFEC";
         edtProcesoFacturacionMasivaSerie_Internalname = "PROCESOFACTURACIONMASIVASERIE";
         edtProcesoFacturacionMasivaFolio_Internalname = "PROCESOFACTURACIONMASIVAFOLIO";
         edtProcesoFacturacionMasivaImpDesc_Internalname = "PROCESOFACTURACIONMASIVAIMPDESC";
         edtProcesoFacturacionMasivaDescFteDes_Internalname = "PROCESOFACTURACIONMASIVADESCFTEDES";
         edtProcesoFacturacionMasivaFteDesc_Internalname = "PROCESOFACTURACIONMASIVAFTEDESC";
         subGridprocesofacturacionmasiva_facturas_Internalname = "GRIDPROCESOFACTURACIONMASIVA_FACTURAS";
         Form.Internalname = "FORM";
      }

      protected void define_styles( )
      {
         // The third argument is appended to the stylesheet URL as a query string.
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
      }

      protected void include_jscripts( )
      {
      }

      protected void cleanup( )
      {
         // Output is flushed before cursors are closed. Connections are closed only for a
         // standalone request, to leave a caller's connections open.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes this fixed set of cursors; cursors 10 to 13 are closed where they are used.
         pr_default.close(1);
         pr_default.close(15);
         pr_default.close(20);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(14);
      }

      /// <summary>
      /// The process's fields and buttons, then the grid of its rows: the stored rows of the process
      /// (or, after a refused save, the rows as posted) and five blank rows for new ones.
      /// </summary>
      protected void Draw( )
      {
         // A pending redirect means the page is not drawn.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         ClassString = "Attribute";
         StyleString = "";
         TempTags = "";
         wb_field_1G50( "Fuente de datos (Empresas)") ;
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", "", 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_ProcesoFacturacionMasiva.htm");
         wb_field_1G50( "Id") ;
         GxWebStd.gx_single_line_edit( context, edtProcesoFacturacionMasivaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A530ProcesoFacturacionMasivaId), "ZZZZZ9")), TempTags, "", "", "", "", "", 0, ClassString, StyleString, "", 1, edtProcesoFacturacionMasivaId_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_ProcesoFacturacionMasiva.htm");
         wb_field_1G50( "Estado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbProcesoFacturacionMasivaEstatus, cmbProcesoFacturacionMasivaEstatus_Internalname, StringUtil.RTrim( A531ProcesoFacturacionMasivaEstatus), 1, "", 0, "", "char", "", 1, cmbProcesoFacturacionMasivaEstatus.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_ProcesoFacturacionMasiva.htm");
         wb_field_1G50( "Usuario") ;
         GxWebStd.gx_single_line_edit( context, edtProcesoFacturacionMasivaUsuario_Internalname, StringUtil.RTrim( A532ProcesoFacturacionMasivaUsuario), StringUtil.RTrim( context.localUtil.Format( A532ProcesoFacturacionMasivaUsuario, "@!")), TempTags, "", "", "", "", "", 0, ClassString, StyleString, "", 1, edtProcesoFacturacionMasivaUsuario_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_ProcesoFacturacionMasiva.htm");
         wb_field_1G50( "Fecha") ;
         GxWebStd.gx_single_line_edit( context, edtProcesoFacturacionMasivaFecha_Internalname, context.localUtil.Format(A533ProcesoFacturacionMasivaFecha, "99/99/9999"), context.localUtil.Format( A533ProcesoFacturacionMasivaFecha, "99/99/9999"), TempTags, "", "", "", "", "", 0, ClassString, StyleString, "", 1, edtProcesoFacturacionMasivaFecha_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_ProcesoFacturacionMasiva.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, subGridprocesofacturacionmasiva_facturas_Internalname, subGridprocesofacturacionmasiva_facturas_Internalname, "", subGridprocesofacturacionmasiva_facturas_Class, 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tr><th>Factura</th><th>Caja</th><th>Fecha de asignacion de caja</th><th>Serie</th><th>Folio</th><th>Importe de descuento</th><th>Descripcion fuente de descuento</th><th>Fuente de descuento</th></tr>") ;
         nGXsfl_65_idx = 0;
         sMode51 = Gx_mode;
         // After a refused save the posted rows are drawn again, so the user's input is kept.
         // Otherwise stored rows and blank rows are drawn.
         if ( ( AnyError != 0 ) && ( nRC_Gridprocesofacturacionmasiva_facturas > 0 ) )
         {
            while ( nGXsfl_65_idx < nRC_Gridprocesofacturacionmasiva_facturas )
            {
               ReadRow1G51( ) ;
               // AddRow numbers the row itself, with the number ReadRow took.
               nGXsfl_65_idx = (short)(nGXsfl_65_idx-1);
               AddRow1G51( ) ;
            }
         }
         else
         {
            // Insert mode has no stored rows. Each stored row is drawn as existing and unmodified,
            // so it is saved back only if the user changes or deletes it.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               ScanStart1G51( ) ;
               while ( RcdFound51 != 0 )
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey1G51( ) ;
                  nRcdExists_51 = 1;
                  nIsMod_51 = 0;
                  nRcdDeleted_51 = 0;
                  AddRow1G51( ) ;
                  ScanNext1G51( ) ;
               }
               ScanEnd1G51( ) ;
            }
            Gx_mode = sMode51;
            // Display mode gets no blank rows and other modes get five. An update with 3 stored
            // rows draws 8 rows.
            nBlankRcdCount51 = (short)(( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 5);
            while ( nBlankRcdCount51 > 0 )
            {
               Gx_mode = "INS";
               standaloneNotModal1G51( ) ;
               standaloneModal1G51( ) ;
               InitAll1G51( ) ;
               // The blank rows' Z copies are zero or empty, so any value typed later counts as a
               // change and the row is inserted.
               Z534ProcesoFacturacionMasivaFact = 0;
               Z535ProcesoFacturacionMasivaCaja = 0;
               Z536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
               Z537ProcesoFacturacionMasivaSerie = "";
               Z538ProcesoFacturacionMasivaFolio = 0;
               Z539ProcesoFacturacionMasivaImpDesc = 0;
               Z540ProcesoFacturacionMasivaDescFteDes = "";
               Z541ProcesoFacturacionMasivaFteDesc = 0;
               nRcdExists_51 = 0;
               nIsMod_51 = 0;
               nRcdDeleted_51 = 0;
               AddRow1G51( ) ;
               nBlankRcdCount51 = (short)(nBlankRcdCount51-1);
            }
         }
         // Drawing rows switches Gx_mode between UPD and INS, so the page mode is restored before
         // the buttons are drawn.
         Gx_mode = sMode51;
         context.WriteHtmlText( "</table>") ;
         ClassString = "BtnEnter";
         // The enter button posts "EENTER.", which Process sends to btn_enter; its enabled state
         // follows imgBtn_enter2_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, imgBtn_enter2_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_ProcesoFacturacionMasiva.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_ProcesoFacturacionMasiva.htm");
         ClassString = "BtnDelete";
         // Delete is enabled from imgBtn_delete2_Enabled, which disable_std_buttons clears in
         // insert mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, imgBtn_delete2_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_ProcesoFacturacionMasiva.htm");
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the caption and opens the
      /// cell of its control.
      /// </summary>
      protected void wb_field_1G50( string sCaption )
      {
         // The first field is recognized by its caption text, so changing that caption in Draw
         // without changing it here would write an extra closing tag before the first row.
         if ( StringUtil.StrCmp(sCaption, "Fuente de datos (Empresas)") != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ProcesoFacturacionMasiva.htm");
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
