/*
 * Serves a web form for one tax row of an invoice line, keyed by four parts: the source key, the
 * invoice id, the line id and the tax id. webExecute creates the controls once, then INITTRN reads
 * the first request parameter, and either answers one of two ajax load actions and stops, or fills
 * the comboboxes and goes on. Outside ajax mode, UserMain reads the posted fields, Process
 * dispatches the posted event to a btn_ handler, and Draw writes the whole page. The A fields hold
 * the form's current values and the Z fields hold the values last sent, which travel in hidden
 * fields. Save and delete compare the two sets to detect an edited key, and the concurrency check
 * compares Z against the stored row. Gx_mode and RcdFound8 are shared state set by the lookups and
 * read by the handlers, and every write ends in EndLevel0A8, which commits or rolls back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of the transaction of an invoice line's taxes: the entry points, the request start, the event dispatch, the record navigation,
   /// saving, and the page itself (no master page: the transaction writes its whole HTML).
   /// </summary>
   public partial class tfacturadetalleimpuesto : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      public tfacturadetalleimpuesto( )
      {
         // Used when the handler serves a request on its own: it builds a fresh context, loads the
         // data stores into it and marks itself as main.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another object passes in its context: that context is reused, the data stores
      /// are not reloaded here, and IsMain is false.
      /// </summary>
      public tfacturadetalleimpuesto( IGxContext context )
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
         // Clearing isStatic makes webExecute run the page as a dynamic request.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Both comboboxes must exist before INITTRN names them and adds their items, which is why
         // webExecute calls this first.
         cmbImpuestosTipo = new GXCombobox();
         cmbFacturaDetalleImpuestoTipo = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, and always before
         // INITTRN, which uses the combobox objects.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // INITTRN may set GxWebError or switch to ajax mode after answering a gxLoad request; in
         // either case the form is not read, processed or drawn, and only cleanup runs.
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
         // Only checks GxWebError; with no error it does nothing either.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter may be an encrypted ajax action name, so the raw value is kept to
         // be restored once the ajax branches are ruled out.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // Ajax load of the referenced tax: the next two parameters are the source key and the tax
         // id. NumberUtil.Val parses with "." as decimal mark and the int cast drops any fraction,
         // so "12.7" becomes 12.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            A1CveFteMT = GetNextPar( );
            A26ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            setAjaxCallMode();
            // The action runs only after IsValidAjaxCall(true) accepts the call; a rejected call
            // sets GxWebError to 1, so webExecute skips everything but cleanup.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_6( A1CveFteMT, A26ImpuestosId) ;
            return  ;
         }
         // Ajax load of the invoice line: the next three parameters are the source key, the
         // invoice id and the line id, in that order.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
         {
            A1CveFteMT = GetNextPar( );
            A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            A94FacturaDetalleId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_5( A1CveFteMT, A93FacturasId, A94FacturaDetalleId) ;
            return  ;
         }
         // A regular request must still pass IsValidAjaxCall(false), or GxWebError stops it before
         // any field is read.
         if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         // The regular form path works with the undecrypted first parameter.
         gxfirstwebparm = gxfirstwebparm_bkp;
         cmbImpuestosTipo.Name = "IMPUESTOSTIPO";
         cmbImpuestosTipo.WebTags = "";
         // Both comboboxes carry the same two codes, R and T; the posted value of either is taken
         // as sent.
         cmbImpuestosTipo.addItem("R", "Retenido", 0);
         cmbImpuestosTipo.addItem("T", "Trasladado", 0);
         cmbFacturaDetalleImpuestoTipo.Name = "FACTURADETALLEIMPUESTOTIPO";
         cmbFacturaDetalleImpuestoTipo.WebTags = "";
         cmbFacturaDetalleImpuestoTipo.addItem("R", "Retenido", 0);
         cmbFacturaDetalleImpuestoTipo.addItem("T", "Trasladado", 0);
         // On every request an empty or blank tipo takes the value of item 1 from getItemValue; on
         // a POST, standaloneStartupServer then overwrites it with the posted value.
         if ( ( cmbFacturaDetalleImpuestoTipo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A113FacturaDetalleImpuestoTipo)) )
         {
            A113FacturaDetalleImpuestoTipo = cmbFacturaDetalleImpuestoTipo.getItemValue(1);
         }
         ((GXWebListControl)Form.Meta).addItem("Description", "Impuesto por renglon de factura", 0) ;
         // These per-request flags are reset here because Process dispatches only when wjLoc is
         // empty, nUserReturn is not 1 and wbHandled is 0.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The focus defaults to the first key field; handlers and ReadNumber move it when they
         // report a problem.
         GX_FocusControl = edtCveFteMT_Internalname;
         wbErr = false;
         context.SetTheme("K2B3");
      }

      protected void UserMain( )
      {
         // The posted state is read before Process runs the event and Draw writes the page.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The mode must be known before disable_std_buttons checks it, so the server read comes
         // first.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On POST the form's fields, their hidden Z copies, the flags and the mode are read back; on
      /// GET the page opens a blank insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The source key is upper-cased on read, matching the "@!" picture that Draw uses to
            // show it.
            A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
            // The six-digit keys go through ReadNumber, which reports values outside 0..999999 and
            // takes them as 0; the int cast then drops any fraction.
            A93FacturasId = (int)(ReadNumber( edtFacturasId_Internalname, 999999, "FACTURASID"));
            A94FacturaDetalleId = (int)(ReadNumber( edtFacturaDetalleId_Internalname, 999999, "FACTURADETALLEID"));
            A111FacturaDetalleImpuestoId = (int)(ReadNumber( edtFacturaDetalleImpuestoId_Internalname, 999999, "FACTURADETALLEIMPUESTOID"));
            A26ImpuestosId = (int)(ReadNumber( edtImpuestosId_Internalname, 999999, "IMPUESTOSID"));
            // The fields from the referenced tax and invoice line, and later the subtotal and
            // total, are parsed with CToN directly, so no range check or error is raised for them.
            A29ImpuestosTasa = context.localUtil.CToN( cgiGet( edtImpuestosTasa_Internalname), ".", ",");
            A28ImpuestosPefijos = cgiGet( edtImpuestosPefijos_Internalname);
            // The combobox's CurrentValue and the A field both take the same posted value.
            cmbImpuestosTipo.CurrentValue = cgiGet( cmbImpuestosTipo_Internalname);
            A112ImpuestosTipo = cgiGet( cmbImpuestosTipo_Internalname);
            A97FacturaDetalleBienServicioPrecio = context.localUtil.CToN( cgiGet( edtFacturaDetalleBienServicioPrecio_Internalname), ".", ",");
            A98FacturaDetalleCantidad = context.localUtil.CToN( cgiGet( edtFacturaDetalleCantidad_Internalname), ".", ",");
            // The tasa is limited to 0..99999.99 and the three amounts that follow to
            // 0..999999999999.99; an out-of-range value becomes 0 and sets wbErr.
            A104FacturaDetalleImpuestoTasa = ReadNumber( edtFacturaDetalleImpuestoTasa_Internalname, 99999.99m, "FACTURADETALLEIMPUESTOTASA");
            cmbFacturaDetalleImpuestoTipo.CurrentValue = cgiGet( cmbFacturaDetalleImpuestoTipo_Internalname);
            A113FacturaDetalleImpuestoTipo = cgiGet( cmbFacturaDetalleImpuestoTipo_Internalname);
            A106FacturaDetalleImpuestoCantidad = ReadNumber( edtFacturaDetalleImpuestoCantidad_Internalname, 999999999999.99m, "FACTURADETALLEIMPUESTOCANTIDAD");
            A107FacturaDetalleImpuestoPrecioBien = ReadNumber( edtFacturaDetalleImpuestoPrecioBien_Internalname, 999999999999.99m, "FACTURADETALLEIMPUESTOPRECIOBIEN");
            A108FacturaDetalleImpuestoDescuento = ReadNumber( edtFacturaDetalleImpuestoDescuento_Internalname, 999999999999.99m, "FACTURADETALLEIMPUESTODESCUENTO");
            A105FacturaDetalleImpuestoSubTotal = context.localUtil.CToN( cgiGet( edtFacturaDetalleImpuestoSubTotal_Internalname), ".", ",");
            A103FacturaDetalleImpuestoTotal = context.localUtil.CToN( cgiGet( edtFacturaDetalleImpuestoTotal_Internalname), ".", ",");
            // The Z values are read from the hidden fields Draw wrote on the previous response;
            // they are the reference for the key-change checks and for the concurrency check.
            Z1CveFteMT = cgiGet( "Z1CveFteMT");
            Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( "Z93FacturasId"), ".", ","));
            Z94FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( "Z94FacturaDetalleId"), ".", ","));
            Z111FacturaDetalleImpuestoId = (int)(context.localUtil.CToN( cgiGet( "Z111FacturaDetalleImpuestoId"), ".", ","));
            Z104FacturaDetalleImpuestoTasa = context.localUtil.CToN( cgiGet( "Z104FacturaDetalleImpuestoTasa"), ".", ",");
            Z113FacturaDetalleImpuestoTipo = cgiGet( "Z113FacturaDetalleImpuestoTipo");
            Z106FacturaDetalleImpuestoCantidad = context.localUtil.CToN( cgiGet( "Z106FacturaDetalleImpuestoCantidad"), ".", ",");
            Z107FacturaDetalleImpuestoPrecioBien = context.localUtil.CToN( cgiGet( "Z107FacturaDetalleImpuestoPrecioBien"), ".", ",");
            Z108FacturaDetalleImpuestoDescuento = context.localUtil.CToN( cgiGet( "Z108FacturaDetalleImpuestoDescuento"), ".", ",");
            Z26ImpuestosId = (int)(context.localUtil.CToN( cgiGet( "Z26ImpuestosId"), ".", ","));
            // IsConfirmed, IsModified and the mode come back from hidden fields, carrying the form
            // state across the post.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
            Gx_mode = cgiGet( "Mode");
            standaloneNotModal( ) ;
         }
         else
         {
            // On a GET, standaloneNotModal runs before the mode is set and standaloneModal runs
            // after it, so the latter sees INS.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// A number field of the form: outside 0..max it is reported on its field and taken as 0.
      /// </summary>
      protected decimal ReadNumber( string sControl ,
                                    decimal nMax ,
                                    string sField )
      {
         // Example: with a max of 999999, both -5 and 1000000 add GXM_badnum on sField, set
         // AnyError and wbErr, move the focus to the control and return 0. The bounds are
         // inclusive, so 0 and 999999 pass.
         decimal nValue = context.localUtil.CToN( cgiGet( sControl), ".", ",");
         if ( ( nValue < 0 ) || ( nValue > nMax ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, sField);
            AnyError = 1;
            GX_FocusControl = sControl;
            // wbErr blocks Process from running the posted event, so a bad number stops a save
            // before any record is touched.
            wbErr = true;
            return 0 ;
         }
         return nValue ;
      }

      /// <summary>
      /// Dispatches the posted event ("EENTER." is type "E", event "ENTER").
      /// </summary>
      protected void Process( )
      {
         // Dispatch happens only on a POST that is not yet handled; wbHandled was reset in
         // INITTRN.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the event name; an event of
               // type E must end with a dot. Example: "EGET." gives type "E", then "GET.", then
               // "GET".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // The handler runs only with no pending redirect, no user return and no field
                  // error from reading the post.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     // Any other name, ECANCEL among them, is still marked handled and runs
                     // nothing.
                     context.wbHandled = 1;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
                     {
                        btn_check( ) ;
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
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        // LSCR calls AfterKeyLoadScreen instead of a btn_ handler.
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Any non-empty event, including one that is not of type E or not dot-ended, marks
               // the request handled.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // Acts only after EndLevel0A8 has committed, which sets trnEnded to 1. The flag is reset
         // and the standalone steps rerun for the new mode; in insert mode, every field is also
         // cleared so the next insert starts blank.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll0A8( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected bool IsIns( )
      {
         // Mode codes used here are "INS", "UPD", "DLT" and "DSP"; Gx_mode travels in the "Mode"
         // hidden field.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      protected void disable_std_buttons( )
      {
         // Only disables the delete button while inserting; nothing here turns it back on.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void set_caption( )
      {
         // After a clean check (IsConfirmed 1 and no errors), the page asks for confirmation:
         // GXM_confdelete in DLT mode and GXM_mustconfirm otherwise. Draw calls this after the
         // event has run.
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

      protected void ResetCaption0A0( )
      {
      }

      /// <summary>
      /// Save action: the outcome depends on whether the key exists, the mode, and whether the key
      /// differs from the one last loaded (Z).
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey0A8 sets RcdFound8 for the four key parts now in the A fields.
         GetKey0A8( ) ;
         if ( RcdFound8 == 1 )
         {
            // The key exists but the form is inserting, so the row would duplicate the key.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) || ( A111FacturaDetalleImpuestoId != Z111FacturaDetalleImpuestoId ) )
            {
               A1CveFteMT = Z1CveFteMT;
               A93FacturasId = Z93FacturasId;
               A94FacturaDetalleId = Z94FacturaDetalleId;
               A111FacturaDetalleImpuestoId = Z111FacturaDetalleImpuestoId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               // The key exists and equals Z, so the loaded row is updated in place.
               Gx_mode = "UPD";
               Update0A8( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         else
         {
            // No row has this key. A changed key or any mode other than UPD leads to an insert.
            // Example: (A,1,2,3) was loaded in UPD and (A,1,2,4) is now posted and not found, so
            // it is inserted. An unchanged key in UPD that is no longer found means the loaded row
            // is gone, which gives GXM_recdeleted.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) || ( A111FacturaDetalleImpuestoId != Z111FacturaDetalleImpuestoId ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
            {
               Gx_mode = "INS";
               GX_FocusControl = edtCveFteMT_Internalname;
               Insert0A8( ) ;
               if ( AnyError == 1 )
               {
                  // A failed insert leaves no focus control.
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
         // AfterTrn always runs but acts only if EndLevel0A8 committed.
         AfterTrn( ) ;
      }

      protected void btn_check( )
      {
         nKeyPressed = 3;
         // IsConfirmed is cleared first, so only a check that ends with no errors sets it again in
         // CONFIRM_0A0.
         IsConfirmed = 0;
         GetKey0A8( ) ;
         if ( RcdFound8 == 1 )
         {
            // The mode is chosen as in btn_enter, but nothing is written; a duplicate key error
            // here makes CONFIRM_0A0 leave IsConfirmed at 0.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         else
         {
            Gx_mode = "INS";
         }
         CONFIRM_0A0( ) ;
      }

      protected void CONFIRM_0A0( )
      {
         // Each step runs only while AnyError is 0; the extended-table cursors are closed right
         // after the check.
         BeforeValidate0A8( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A8( ) ;
            CloseExtendedTableCursors0A8( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Deletes only the record that was loaded; an edited key is put back and nothing is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         // Compares the A key against the Z key of the loaded record.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) || ( A111FacturaDetalleImpuestoId != Z111FacturaDetalleImpuestoId ) )
         {
            A1CveFteMT = Z1CveFteMT;
            A93FacturasId = Z93FacturasId;
            A94FacturaDetalleId = Z94FacturaDetalleId;
            A111FacturaDetalleImpuestoId = Z111FacturaDetalleImpuestoId;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
            AnyError = 1;
         }
         else
         {
            // delete runs the whole write path and commits through EndLevel0A8; AfterTrn then
            // resets the form if that commit happened.
            delete( ) ;
            AfterTrn( ) ;
         }
         GX_FocusControl = edtCveFteMT_Internalname;
         if ( AnyError != 0 )
         {
            // After any error, the form stays in update mode on the loaded key.
            Gx_mode = "UPD";
         }
         // Reloads the form for the current key: either the restored Z key, or the record delete
         // moved to. All open cursors are then closed.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         // Looks up the typed key; when it is not found, GXM_keynfound is added and btn_moved0A8
         // still reloads and redraws.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound8 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
         }
         btn_moved0A8( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // The scan opens and reads its first row into the key; the mode becomes UPD only when a
         // row exists.
         ScanStart0A8( ) ;
         if ( RcdFound8 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd0A8( ) ;
         btn_moved0A8( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // The move changes the key only when a row is found; btn_found0A8 then sets the mode or
         // reports the empty result.
         move_previous( ) ;
         btn_found0A8( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         btn_found0A8( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Reads the scan to its end. A read that finds nothing leaves the A key unchanged, so the
         // key ends on the last row read. Example: with rows k1, k2, k3, the loop stops after a
         // fourth read finds nothing, and the key stays k3.
         ScanStart0A8( ) ;
         if ( RcdFound8 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            while ( RcdFound8 != 0 )
            {
               ScanNext0A8( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd0A8( ) ;
         btn_moved0A8( ) ;
      }

      protected void btn_select( )
      {
         // Unlike btn_get, this neither resets IsConfirmed nor reports a missing key.
         getEqualNoModal( ) ;
      }

      protected void btn_found0A8( )
      {
         // With no row found, the key is left as it was and only a GXM_norectobrow notice is
         // added, not an error.
         if ( RcdFound8 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         btn_moved0A8( ) ;
      }

      protected void btn_moved0A8( )
      {
         // Shared end of all navigation: the focus goes to the first non-key field, the full
         // record is loaded for the current key, and the standalone steps rerun so the form
         // matches the mode.
         GX_FocusControl = edtImpuestosId_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void move_next( )
      {
         // RcdFound8 is cleared first, so when no row comes back it stays 0 and the key fields
         // keep their values.
         RcdFound8 = 0;
         /* Using cursor T000A10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A1CveFteMT = T000A10_A1CveFteMT[0];
            A93FacturasId = T000A10_A93FacturasId[0];
            A94FacturaDetalleId = T000A10_A94FacturaDetalleId[0];
            A111FacturaDetalleImpuestoId = T000A10_A111FacturaDetalleImpuestoId[0];
            RcdFound8 = 1;
         }
         pr_default.close(8);
      }

      protected void move_previous( )
      {
         RcdFound8 = 0;
         /* Using cursor T000A11 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            A1CveFteMT = T000A11_A1CveFteMT[0];
            A93FacturasId = T000A11_A93FacturasId[0];
            A94FacturaDetalleId = T000A11_A94FacturaDetalleId[0];
            A111FacturaDetalleImpuestoId = T000A11_A111FacturaDetalleImpuestoId[0];
            RcdFound8 = 1;
         }
         pr_default.close(9);
      }

      protected void CheckOptimisticConcurrency0A8( )
      {
         // Inserts skip the check; Insert0A8 is reached with the mode already INS.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000A12 */
            pr_default.execute(10, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
            // Status 103 is reported as a locked record and stops the write.
            if ( (pr_default.getStatus(10) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURADETALLEIMPUESTO"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(10) == 101) || ( Z104FacturaDetalleImpuestoTasa != T000A12_A104FacturaDetalleImpuestoTasa[0] ) || ( StringUtil.StrCmp(Z113FacturaDetalleImpuestoTipo, T000A12_A113FacturaDetalleImpuestoTipo[0]) != 0 ) || ( Z106FacturaDetalleImpuestoCantidad != T000A12_A106FacturaDetalleImpuestoCantidad[0] ) || ( Z107FacturaDetalleImpuestoPrecioBien != T000A12_A107FacturaDetalleImpuestoPrecioBien[0] ) || ( Z108FacturaDetalleImpuestoDescuento != T000A12_A108FacturaDetalleImpuestoDescuento[0] ) || ( Z26ImpuestosId != T000A12_A26ImpuestosId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEFACTURADETALLEIMPUESTO"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert0A8( )
      {
         // Each step runs only while AnyError is 0: validation, the extended-table check,
         // ZM0A8(0), the concurrency check, and the two hooks before the insert.
         BeforeValidate0A8( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A8( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0A8( 0) ;
            CheckOptimisticConcurrency0A8( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A8( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A8( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A13 */
                     pr_default.execute(11, new Object[] {A111FacturaDetalleImpuestoId, A104FacturaDetalleImpuestoTasa, A113FacturaDetalleImpuestoTipo, A106FacturaDetalleImpuestoCantidad, A107FacturaDetalleImpuestoPrecioBien, A108FacturaDetalleImpuestoDescuento, A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A26ImpuestosId});
                     pr_default.close(11);
                     // Status 1 from the insert cursor is reported as a duplicate key.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption0A0( ) ;
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0A8 has set AnyError; GXM_unexp is added on top of
                     // whatever it reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0A8 runs instead of the insert.
               Load0A8( ) ;
            }
            // EndLevel0A8 commits on success or rolls back on any error, and the extended-table
            // cursors are closed in every case.
            EndLevel0A8( ) ;
         }
         CloseExtendedTableCursors0A8( ) ;
      }

      protected void Update0A8( )
      {
         BeforeValidate0A8( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A8( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A8( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A8( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0A8( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A14 */
                     pr_default.execute(12, new Object[] {A104FacturaDetalleImpuestoTasa, A113FacturaDetalleImpuestoTipo, A106FacturaDetalleImpuestoCantidad, A107FacturaDetalleImpuestoPrecioBien, A108FacturaDetalleImpuestoDescuento, A26ImpuestosId, A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
                     pr_default.close(12);
                     // Status 103 is reported as a lock; since this sets AnyError, the else branch
                     // below also adds GXM_unexp.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURADETALLEIMPUESTO"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // After a successful update the record is reloaded, so the form shows the
                        // row as stored.
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                        ResetCaption0A0( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0A8( ) ;
         }
         CloseExtendedTableCursors0A8( ) ;
      }

      protected void delete( )
      {
         // The mode is DLT throughout the checks. The concurrency check compares the stored row
         // against the Z values, and OnDeleteControls0A8 reruns standaloneModal.
         Gx_mode = "DLT";
         BeforeValidate0A8( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A8( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0A8( ) ;
            AfterConfirm0A8( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0A8( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000A15 */
                  pr_default.execute(13, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
                  pr_default.close(13);
                  if ( AnyError == 0 )
                  {
                     // From the deleted key, move_next picks the row to show next. When one is
                     // found, it is loaded in UPD; otherwise every field is cleared and the form
                     // goes to INS.
                     move_next( ) ;
                     if ( RcdFound8 == 0 )
                     {
                        InitAll0A8( ) ;
                        Gx_mode = "INS";
                     }
                     else
                     {
                        getByPrimaryKey( ) ;
                        Gx_mode = "UPD";
                     }
                     GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                     ResetCaption0A0( ) ;
                  }
               }
            }
         }
         // EndLevel0A8 runs with the mode set to DLT, so it sees a mode other than INS and closes
         // cursor 10. The mode chosen above is put back afterwards.
         sMode8 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0A8( ) ;
         Gx_mode = sMode8;
      }

      protected void OnDeleteControls0A8( )
      {
         standaloneModal( ) ;
      }

      protected void EndLevel0A8( )
      {
         // Cursor 10 is open only when the concurrency check ran, which is whenever the mode is
         // not INS.
         if ( ! IsIns( ) )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0A8( ) ;
         }
         // With no error, cursors 1, 3 and 2 are closed, the TFacturaDetalleImpuesto data stores
         // are committed, and trnEnded is set for AfterTrn. Any error closes the same cursors and
         // rolls back instead.
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(3);
            pr_default.close(2);
            context.CommitDataStores("TFacturaDetalleImpuesto");
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(3);
            pr_default.close(2);
            context.RollbackDataStores("TFacturaDetalleImpuesto");
         }
         IsModified = 0;
         // On an error, any pending redirect or user return is dropped, so the page is redrawn
         // with its messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void ScanStart0A8( )
      {
         /* Using cursor T000A18 */
         pr_default.execute(16);
         RcdFound8 = 0;
         ScanRead0A8( ) ;
      }

      protected void ScanNext0A8( )
      {
         // RcdFound8 is cleared after each read, so reaching the end leaves it at 0 and stops the
         // loop in btn_last.
         pr_default.readNext(16);
         RcdFound8 = 0;
         ScanRead0A8( ) ;
      }

      protected void ScanRead0A8( )
      {
         // Status 101 ends the scan; any other status copies the four key parts of the row, and no
         // other field.
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound8 = 1;
            A1CveFteMT = T000A18_A1CveFteMT[0];
            A93FacturasId = T000A18_A93FacturasId[0];
            A94FacturaDetalleId = T000A18_A94FacturaDetalleId[0];
            A111FacturaDetalleImpuestoId = T000A18_A111FacturaDetalleImpuestoId[0];
         }
      }

      protected void ScanEnd0A8( )
      {
         // Cursor 16 must be closed here, since the scan handlers open it on every call.
         pr_default.close(16);
      }

      /// <summary>
      /// These hooks are empty. Insert0A8, Update0A8 and delete call BeforeValidate, AfterConfirm
      /// and then BeforeInsert, BeforeUpdate or BeforeDelete, and EndLevel0A8 calls BeforeComplete
      /// before the commit. Setting AnyError in any hook skips the later steps and rolls back.
      /// </summary>
      protected void AfterConfirm0A8( )
      {
      }

      protected void BeforeInsert0A8( )
      {
      }

      protected void BeforeUpdate0A8( )
      {
      }

      protected void BeforeDelete0A8( )
      {
      }

      protected void BeforeComplete0A8( )
      {
      }

      protected void BeforeValidate0A8( )
      {
      }

      /// <summary>
      /// Blanks every non-key field, including those shown from the referenced tax and invoice
      /// line: numbers become 0 and text becomes empty. The four key parts are left untouched.
      /// </summary>
      protected void InitializeNonKey0A8( )
      {
         A26ImpuestosId = 0;
         A29ImpuestosTasa = 0;
         A28ImpuestosPefijos = "";
         A112ImpuestosTipo = "";
         A97FacturaDetalleBienServicioPrecio = 0;
         A98FacturaDetalleCantidad = 0;
         A104FacturaDetalleImpuestoTasa = 0;
         A113FacturaDetalleImpuestoTipo = "";
         A106FacturaDetalleImpuestoCantidad = 0;
         A107FacturaDetalleImpuestoPrecioBien = 0;
         A108FacturaDetalleImpuestoDescuento = 0;
         A105FacturaDetalleImpuestoSubTotal = 0;
         A103FacturaDetalleImpuestoTotal = 0;
      }

      protected void InitAll0A8( )
      {
         // Clears the key parts as well, so after AfterTrn or a delete with no next row the form
         // is fully blank.
         A1CveFteMT = "";
         A93FacturasId = 0;
         A94FacturaDetalleId = 0;
         A111FacturaDetalleImpuestoId = 0;
         InitializeNonKey0A8( ) ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
      }

      /// <summary>
      /// Writes the whole page: headers, the form, the messages, the navigation buttons, the fields
      /// with their captions, the action buttons and the hidden state; nothing when a redirect is
      /// pending.
      /// </summary>
      protected void Draw( )
      {
         // With a redirect pending, nothing at all is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Button states and the confirm prompt are recomputed here, because the event may have
         // changed the mode or IsConfirmed.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
         context.WriteHtmlText( "<title>Impuesto por renglon de factura</title>") ;
         define_styles( ) ;
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to this page; Process reads the three empty hidden event fields on
         // the next post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tfacturadetalleimpuesto.aspx")+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         sStyleString = "";
         StyleString = "";
         TempTags = "";
         // The helpers read ClassString, StyleString and TempTags when called, so a value set here
         // styles every control after it until the next change; all five navigation buttons get
         // BtnFirst.
         ClassString = "BtnFirst";
         wb_button_0A8( bttBtn_first_Internalname, "|<", bttBtn_first_Visible, 1, "EFIRST.") ;
         wb_button_0A8( bttBtn_previous_Internalname, "<", bttBtn_previous_Visible, 1, "EPREVIOUS.") ;
         wb_button_0A8( bttBtn_next_Internalname, ">", bttBtn_next_Visible, 1, "ENEXT.") ;
         wb_button_0A8( bttBtn_last_Internalname, ">|", bttBtn_last_Visible, 1, "ELAST.") ;
         wb_button_0A8( bttBtn_select_Internalname, "Seleccionar", bttBtn_select_Visible, 1, "ESELECT.") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         ClassString = "Attribute";
         // The first label opens the first row of the table; each later label closes the row
         // before it, see wb_label_0A8.
         wb_label_0A8( lblTextblock1_Internalname, "Fuente de datos (Empresas)") ;
         // The source key is shown through the "@!" picture, in a field 10 wide.
         GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalleImpuesto.htm");
         wb_label_0A8( lblTextblock2_Internalname, "Factura") ;
         wb_number_0A8( edtFacturasId_Internalname, A93FacturasId, 6, 0, "ZZZZZ9", edtFacturasId_Enabled) ;
         wb_label_0A8( lblTextblock3_Internalname, "Renglon") ;
         wb_number_0A8( edtFacturaDetalleId_Internalname, A94FacturaDetalleId, 6, 0, "ZZZZZ9", edtFacturaDetalleId_Enabled) ;
         wb_label_0A8( lblTextblock4_Internalname, "Impuesto del renglon") ;
         wb_number_0A8( edtFacturaDetalleImpuestoId_Internalname, A111FacturaDetalleImpuestoId, 6, 0, "ZZZZZ9", edtFacturaDetalleImpuestoId_Enabled) ;
         // The get button sits after the four key fields and posts "EGET.", which loads the typed
         // key.
         ClassString = "BtnGet";
         wb_button_0A8( bttBtn_get_Internalname, "=>", bttBtn_get_Visible, bttBtn_get_Enabled, "EGET.") ;
         ClassString = "Attribute";
         wb_label_0A8( lblTextblock5_Internalname, "Impuesto") ;
         wb_number_0A8( edtImpuestosId_Internalname, A26ImpuestosId, 6, 0, "ZZZZZ9", edtImpuestosId_Enabled) ;
         wb_label_0A8( lblTextblock6_Internalname, "Tasa") ;
         wb_number_0A8( edtImpuestosTasa_Internalname, A29ImpuestosTasa, 8, 2, "ZZZZ9.99", edtImpuestosTasa_Enabled) ;
         wb_label_0A8( lblTextblock7_Internalname, "Prefijo") ;
         GxWebStd.gx_single_line_edit( context, edtImpuestosPefijos_Internalname, StringUtil.RTrim( A28ImpuestosPefijos), StringUtil.RTrim( A28ImpuestosPefijos), TempTags, "", "", "", "", edtImpuestosPefijos_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosPefijos_Enabled, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "left", "HLP_TFacturaDetalleImpuesto.htm");
         wb_label_0A8( lblTextblock8_Internalname, "Tipo") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbImpuestosTipo, cmbImpuestosTipo_Internalname, StringUtil.RTrim( A112ImpuestosTipo), 1, cmbImpuestosTipo_Jsonclick, 0, "", "char", "", 1, cmbImpuestosTipo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFacturaDetalleImpuesto.htm");
         wb_label_0A8( lblTextblock9_Internalname, "Precio del bien o servicio") ;
         wb_number_0A8( edtFacturaDetalleBienServicioPrecio_Internalname, A97FacturaDetalleBienServicioPrecio, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleBienServicioPrecio_Enabled) ;
         wb_label_0A8( lblTextblock10_Internalname, "Cantidad") ;
         wb_number_0A8( edtFacturaDetalleCantidad_Internalname, A98FacturaDetalleCantidad, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleCantidad_Enabled) ;
         wb_label_0A8( lblTextblock11_Internalname, "Tasa del impuesto") ;
         wb_number_0A8( edtFacturaDetalleImpuestoTasa_Internalname, A104FacturaDetalleImpuestoTasa, 8, 2, "ZZZZ9.99", edtFacturaDetalleImpuestoTasa_Enabled) ;
         wb_label_0A8( lblTextblock12_Internalname, "Tipo del impuesto") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFacturaDetalleImpuestoTipo, cmbFacturaDetalleImpuestoTipo_Internalname, StringUtil.RTrim( A113FacturaDetalleImpuestoTipo), 1, cmbFacturaDetalleImpuestoTipo_Jsonclick, 0, "", "char", "", 1, cmbFacturaDetalleImpuestoTipo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TFacturaDetalleImpuesto.htm");
         wb_label_0A8( lblTextblock13_Internalname, "Cantidad") ;
         wb_number_0A8( edtFacturaDetalleImpuestoCantidad_Internalname, A106FacturaDetalleImpuestoCantidad, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleImpuestoCantidad_Enabled) ;
         wb_label_0A8( lblTextblock14_Internalname, "Precio") ;
         wb_number_0A8( edtFacturaDetalleImpuestoPrecioBien_Internalname, A107FacturaDetalleImpuestoPrecioBien, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleImpuestoPrecioBien_Enabled) ;
         wb_label_0A8( lblTextblock15_Internalname, "Descuento") ;
         wb_number_0A8( edtFacturaDetalleImpuestoDescuento_Internalname, A108FacturaDetalleImpuestoDescuento, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleImpuestoDescuento_Enabled) ;
         wb_label_0A8( lblTextblock16_Internalname, "Subtotal") ;
         wb_number_0A8( edtFacturaDetalleImpuestoSubTotal_Internalname, A105FacturaDetalleImpuestoSubTotal, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleImpuestoSubTotal_Enabled) ;
         wb_label_0A8( lblTextblock17_Internalname, "Total") ;
         wb_number_0A8( edtFacturaDetalleImpuestoTotal_Internalname, A103FacturaDetalleImpuestoTotal, 14, 2, "ZZZZZZZZZZ9.99", edtFacturaDetalleImpuestoTotal_Enabled) ;
         // Closes the last field row and the table.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         ClassString = "BtnEnter";
         // Each button's event string is matched by name in Process; "ECANCEL." has no branch
         // there.
         wb_button_0A8( bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Visible, bttBtn_enter_Enabled, "EENTER.") ;
         ClassString = "BtnCheck";
         wb_button_0A8( bttBtn_check_Internalname, "Verificar", bttBtn_check_Visible, bttBtn_check_Enabled, "ECHECK.") ;
         ClassString = "BtnCancel";
         wb_button_0A8( bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Visible, 1, "ECANCEL.") ;
         ClassString = "BtnDelete";
         wb_button_0A8( bttBtn_delete_Internalname, "Eliminar", bttBtn_delete_Visible, bttBtn_delete_Enabled, "EDELETE.") ;
         // Z values are written back so the next post can compare against them. Numbers use "." as
         // decimal mark with fixed decimals and are left-trimmed. Example: a Z tasa of 16 is
         // written as "16.00".
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, "Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z94FacturaDetalleId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z94FacturaDetalleId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z111FacturaDetalleImpuestoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z111FacturaDetalleImpuestoId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z104FacturaDetalleImpuestoTasa", StringUtil.LTrim( StringUtil.NToC( Z104FacturaDetalleImpuestoTasa, 8, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z113FacturaDetalleImpuestoTipo", StringUtil.RTrim( Z113FacturaDetalleImpuestoTipo));
         GxWebStd.gx_hidden_field( context, "Z106FacturaDetalleImpuestoCantidad", StringUtil.LTrim( StringUtil.NToC( Z106FacturaDetalleImpuestoCantidad, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z107FacturaDetalleImpuestoPrecioBien", StringUtil.LTrim( StringUtil.NToC( Z107FacturaDetalleImpuestoPrecioBien, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z108FacturaDetalleImpuestoDescuento", StringUtil.LTrim( StringUtil.NToC( Z108FacturaDetalleImpuestoDescuento, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z26ImpuestosId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26ImpuestosId), 6, 0, ".", "")));
         // IsConfirmed, IsModified and the mode complete the state that standaloneStartupServer
         // reads on the next post.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void wb_button_0A8( string sName ,
                                    string sCaption ,
                                    int nVisible ,
                                    int nEnabled ,
                                    string sEvent )
      {
         // The caption, visibility, enablement and posted event vary per button; style and class
         // come from the shared fields.
         GxWebStd.gx_button_ctrl( context, sName, "", sCaption, "", 5, sCaption, "", StyleString, ClassString, nVisible, nEnabled, "standard", sEvent, TempTags, "", context.GetButtonType( ), "HLP_TFacturaDetalleImpuesto.htm");
      }

      /// <summary>
      /// A numeric field: the value with "." as decimal mark, shown with its picture.
      /// </summary>
      protected void wb_number_0A8( string sName ,
                                    decimal nValue ,
                                    int nLength ,
                                    int nDecimals ,
                                    string sPicture ,
                                    int nEnabled )
      {
         // The edit value is the number with "." as decimal mark and no thousands separator, while
         // the shown text uses the picture. Example: 1234.5 with length 14 and 2 decimals has the
         // value "1234.50". nLength serves as both size and maximum length, and the field is
         // right-aligned.
         GxWebStd.gx_single_line_edit( context, sName, StringUtil.LTrim( StringUtil.NToC( nValue, nLength, nDecimals, ".", "")), StringUtil.LTrim( context.localUtil.Format( nValue, sPicture)), TempTags, "", "", "", "", "", 0, ClassString, StyleString, "", 1, nEnabled, 0, nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, true, "right", "HLP_TFacturaDetalleImpuesto.htm");
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the text block and opens
      /// the cell of its control.
      /// </summary>
      protected void wb_label_0A8( string sLblName ,
                                   string sCaption )
      {
         // lblTextblock1 is the first label Draw writes, so it has no row to close. Every other
         // label closes the row its predecessor opened, which means labels must stay in this call
         // order for the table to stay well formed.
         if ( StringUtil.StrCmp(sLblName, lblTextblock1_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_TFacturaDetalleImpuesto.htm");
         // Leaves the control cell open for the field Draw writes next.
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
