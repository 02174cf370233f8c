/*
 * Handles one web request for a record keyed by CveFteMT and BienesServiciosId. standaloneStartup
 * runs the start step once, and then Process reads the posted event name and dispatches it. ENTER
 * goes through btn_enter to Insert043, Update043 or delete. On a POST, the start step loads every
 * visible field and the hidden Z, N and AV values from the form; on a first load, it takes the key
 * from parameters and reads the row through getByPrimaryKey. All steps share the A fields (current
 * values), the Z fields (values when the form was drawn), Gx_mode, RcdFound3 and AnyError, and
 * each write stage runs only while AnyError is still 0; the wb_ methods write the HTML of the data
 * area and of the Confirm and Cancel buttons.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of tbienesserviciosi (the table of tbienesservicios): the start server
   /// that reads the posted form, the event dispatch, the key reads, the insert, update and
   /// delete, and the drawing of the data area and its buttons.
   /// </summary>
   public partial class tbienesserviciosi
   {
      protected void UserMain( )
      {
         // All request work starts here; nothing else runs before standaloneStartup.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // A top-level instance (empty prefix), or an embedded one being drawn (nDraw 1), runs the
         // start step here, and nDoneStart keeps it to once. An embedded instance that skips it
         // here gets it later in Process, when its first event arrives.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         // These run after the start step, so the mode it settled (for example DSP from a viewer
         // call) already decides which buttons and attributes are locked before the event is
         // processed and the page is drawn.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // The Start user event runs between the two wbGlbDoneStart settings. nDoneStart is set to
         // 1 right after the defaults, so neither standaloneStartup nor Process repeats this step.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11042 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            // The form is read back only for a POST that is not the object's first creation and
            // whose event name contains this instance's prefix, or when there is no prefix at all.
            // A GET, or an event meant for another component, takes the else branch and loads from
            // parameters instead.
            sXEvt = cgiGet( "_EventName");
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! ( GetJustCreated( ) )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read saved values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // CveFteMT, read just above, is upper-cased to match the "@!" picture used when it
               // is drawn. This field and the ones that follow are taken as posted, with no
               // trimming and no lookup against their own tables.
               A24FamiliasId = cgiGet( edtFamiliasId_Internalname);
               A33FamiliasDescripcion = cgiGet( edtFamiliasDescripcion_Internalname);
               A25GruposId = cgiGet( edtGruposId_Internalname);
               A34GruposDescripcion = cgiGet( edtGruposDescripcion_Internalname);
               A30BienesServiciosId = cgiGet( edtBienesServiciosId_Internalname);
               A31BienesServiciosDescripcion = cgiGet( edtBienesServiciosDescripcion_Internalname);
               A32BienesServiciosDescripcionExtendida = cgiGet( edtBienesServiciosDescripcionExtendida_Internalname);
               A46UnidadMedidaId = cgiGet( edtUnidadMedidaId_Internalname);
               A47UnidadMedidaDescripcion = cgiGet( edtUnidadMedidaDescripcion_Internalname);
               // The posted price is parsed with the same separators in the test and in the
               // assignment, and it must lie in 0 to 99999999999.99, which is the range the
               // 14-character, two-decimal field can show. For example, "-5" fails: it queues
               // GXM_badnum against BIENESSERVICIOSPRECIO, moves focus to the price and stores 0.
               // "150.00" passes and is stored as 150.00.
               if ( ( ( context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",") > 99999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "BIENESSERVICIOSPRECIO");
                  AnyError = 1;
                  GX_FocusControl = edtBienesServiciosPrecio_Internalname;
                  // wbErr set here makes Process skip every user event for this request, including
                  // ENTER, so a bad price never reaches btn_enter.
                  wbErr = true;
                  A48BienesServiciosPrecio = 0;
               }
               else
               {
                  A48BienesServiciosPrecio = context.localUtil.CToN( cgiGet( edtBienesServiciosPrecio_Internalname), ".", ",");
               }
               // For each combo box, both the control's CurrentValue and the attribute receive the
               // posted value, so the redrawn page shows the same choice that is saved.
               cmbBienesServiciosAsignarDescuento.CurrentValue = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               A50BienesServiciosAsignarDescuento = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               cmbBienesServiciosPrecioFijo.CurrentValue = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               A49BienesServiciosPrecioFijo = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               A41BienesServiciosCuenta01 = cgiGet( edtBienesServiciosCuenta01_Internalname);
               A42BienesServiciosCuenta02 = cgiGet( edtBienesServiciosCuenta02_Internalname);
               A43BienesServiciosCuenta03 = cgiGet( edtBienesServiciosCuenta03_Internalname);
               A44BienesServiciosCuenta04 = cgiGet( edtBienesServiciosCuenta04_Internalname);
               A45BienesServiciosCuenta05 = cgiGet( edtBienesServiciosCuenta05_Internalname);
               AV191DesCta05 = cgiGet( edtavDescta05_Internalname);
               A36GruposCuenta01 = cgiGet( edtGruposCuenta01_Internalname);
               A37GruposCuenta02 = cgiGet( edtGruposCuenta02_Internalname);
               A38GruposCuenta03 = cgiGet( edtGruposCuenta03_Internalname);
               A39GruposCuenta04 = cgiGet( edtGruposCuenta04_Internalname);
               A40GruposCuenta05 = cgiGet( edtGruposCuenta05_Internalname);
               /* Read saved values. */
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               // The Z fields come back from hidden inputs and hold the values the row had when
               // the form was drawn. btn_enter and btn_delete compare the key against them, and
               // CheckOptimisticConcurrency043 compares every other Z value with the stored row.
               Z30BienesServiciosId = cgiGet( sPrefix+"Z30BienesServiciosId");
               Z31BienesServiciosDescripcion = cgiGet( sPrefix+"Z31BienesServiciosDescripcion");
               Z41BienesServiciosCuenta01 = cgiGet( sPrefix+"Z41BienesServiciosCuenta01");
               Z42BienesServiciosCuenta02 = cgiGet( sPrefix+"Z42BienesServiciosCuenta02");
               Z43BienesServiciosCuenta03 = cgiGet( sPrefix+"Z43BienesServiciosCuenta03");
               Z44BienesServiciosCuenta04 = cgiGet( sPrefix+"Z44BienesServiciosCuenta04");
               Z45BienesServiciosCuenta05 = cgiGet( sPrefix+"Z45BienesServiciosCuenta05");
               // The old price is parsed with the same separators as the visible one but has no
               // range check, because it is only compared, never saved.
               Z48BienesServiciosPrecio = context.localUtil.CToN( cgiGet( sPrefix+"Z48BienesServiciosPrecio"), ".", ",");
               Z49BienesServiciosPrecioFijo = cgiGet( sPrefix+"Z49BienesServiciosPrecioFijo");
               Z50BienesServiciosAsignarDescuento = cgiGet( sPrefix+"Z50BienesServiciosAsignarDescuento");
               Z24FamiliasId = cgiGet( sPrefix+"Z24FamiliasId");
               Z25GruposId = cgiGet( sPrefix+"Z25GruposId");
               Z46UnidadMedidaId = cgiGet( sPrefix+"Z46UnidadMedidaId");
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9BienesServiciosId = cgiGet( sPrefix+"wcpOAV9BienesServiciosId");
               // The confirmation and modification flags arrive as text, are parsed as numbers and
               // are cast to short.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               Gx_mode = cgiGet( sPrefix+"Mode");
               N24FamiliasId = cgiGet( sPrefix+"N24FamiliasId");
               N25GruposId = cgiGet( sPrefix+"N25GruposId");
               N46UnidadMedidaId = cgiGet( sPrefix+"N46UnidadMedidaId");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9BienesServiciosId = cgiGet( sPrefix+"vBIENESSERVICIOSID");
               AV93NuevoBienServicio = cgiGet( sPrefix+"vNUEVOBIENSERVICIO");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
               AV14Insert_FamiliasId = cgiGet( sPrefix+"vINSERT_FAMILIASID");
               AV15Insert_GruposId = cgiGet( sPrefix+"vINSERT_GRUPOSID");
               AV16Insert_UnidadMedidaId = cgiGet( sPrefix+"vINSERT_UNIDADMEDIDAID");
               A35GruposPermiteModificarPorArticulo = cgiGet( sPrefix+"GRUPOSPERMITEMODIFICARPORARTICULO");
               AV223Pgmname = cgiGet( sPrefix+"vPGMNAME");
               AV149CveEjeMT = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCVEEJEMT"), ".", ","));
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // standaloneNotModal runs only after every posted and hidden value is in place, so
               // it sees this request's mode and key.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first load, a non-blank AV9BienesServiciosId preselects the record's code. A
               // value that is blank after right-trimming leaves the code unchanged.
               standaloneNotModal( ) ;
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId))) )
               {
                  A30BienesServiciosId = AV9BienesServiciosId;
               }
               // The viewer path forces display mode and takes both key parts from the next URL
               // parameters in key order, CveFteMT first. It then reads the row, sets DSP again
               // and disables the standard buttons, which in DSP hides Confirm and makes the
               // attributes read-only.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  A1CveFteMT = GetNextPar( );
                  A30BienesServiciosId = GetNextPar( );
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  standaloneModal( ) ;
                  // Outside insert mode, the key must already exist. A found row is loaded into
                  // the fields; in DLT mode, CONFIRM_040 then runs, and if it reports no error,
                  // focus moves to Confirm so the user only has to confirm the delete. A missing
                  // row queues GXM_noinsert against CVEFTEMT and sets AnyError.
                  if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound3 == 1 )
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           /* Confirm record */
                           CONFIRM_040( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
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

      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         // This is the same POST, prefix and creation test as in the start step. A request that
         // fails it has no event to dispatch and leaves wbHandled as it was.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! ( GetJustCreated( ) )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // wbHandled stops a second dispatch in the same request. It is set once an event is
            // accepted, and again at the end of this block even when no event name was posted.
            if ( context.wbHandled == 0 )
            {
               // Only a top-level instance reads the event name and its grid and row ids from the
               // request. With a prefix, sEvt keeps whatever value it already holds.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Event names have the shape E + name + ".". For "EENTER.", sEvtType becomes "E"
                  // and sEvt becomes "ENTER."; the trailing "." is then checked and dropped,
                  // leaving "ENTER". A name without the leading E or the final dot is ignored.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // An embedded instance whose start step was skipped in standaloneStartup
                        // runs it now, so the form values are loaded before its event runs.
                        if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                        {
                           standaloneStartupServer( ) ;
                        }
                        // No event runs when a redirect location is already set or the user-return
                        // flag is 1, for example after a successful update or delete earlier in
                        // the request.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                        {
                           context.wbHandled = 1;
                           // A bad price found while reading the form blocks every event below, so
                           // nothing is saved with an out-of-range price.
                           if ( ! wbErr )
                           {
                              if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E11042 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: After Trn */
                                 E12042 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: 'DoCancel' */
                                 E13042 ();
                                 nKeyPressed = 3;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER does nothing in display mode. In the other modes,
                                 // btn_enter chooses between insert, update and delete by
                                 // comparing the posted key with the table and with the Z copies.
                                 if ( ! ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
                                 {
                                    // A new good posted with its code blank takes the group's next
                                    // code, as the client script asks XC_33_043 for it.
                                    if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A30BienesServiciosId)) )
                                    {
                                       // The source, family and group are passed by reference, so
                                       // the procedure may change them. The code it returns
                                       // becomes the record's key before btn_enter looks that key
                                       // up.
                                       new rdeterminasiguientebienserviciogrupo(context ).execute( ref  A1CveFteMT, ref  A24FamiliasId, ref  A25GruposId, out  AV93NuevoBienServicio) ;
                                       A30BienesServiciosId = AV93NuevoBienServicio;
                                    }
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

      protected void AfterTrn( )
      {
         // The body runs only when a transaction has ended. It fires the After Trn event and
         // clears trnEnded, so a second call in the same request does nothing unless trnEnded is
         // set again. In insert mode, InitAll043 and the two standalone steps then reset the form
         // for the next new record.
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E12042 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll043( ) ;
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
         return (GxContentInfo)(null) ;
      }

      protected void disable_std_buttons( )
      {
         // In DSP, the Confirm button is hidden. In both DSP and DLT, the attributes are disabled,
         // so a delete shows the record without letting it be edited.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
            }
            DisableAttributes043( ) ;
         }
      }

      protected void GetKey043( )
      {
         /* Using cursor T000411 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A30BienesServiciosId});
         // This only tests that the key (A1CveFteMT, A30BienesServiciosId) exists, and no field is
         // loaded. Any status other than 101 sets RcdFound3 to 1. The cursor is closed in both
         // cases.
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(9);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T00043 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A30BienesServiciosId});
         // A found row fills every stored A field, makes the Z key copies equal to the loaded key,
         // and runs Load043 under DSP. A missing row resets the non-key fields and runs
         // standaloneModal under DSP. In both paths, Gx_mode is saved in sMode3 and restored
         // afterwards, so the caller keeps its mode.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM043( 39) ;
            RcdFound3 = 1;
            A30BienesServiciosId = T00043_A30BienesServiciosId[0];
            A31BienesServiciosDescripcion = T00043_A31BienesServiciosDescripcion[0];
            A32BienesServiciosDescripcionExtendida = T00043_A32BienesServiciosDescripcionExtendida[0];
            A41BienesServiciosCuenta01 = T00043_A41BienesServiciosCuenta01[0];
            A42BienesServiciosCuenta02 = T00043_A42BienesServiciosCuenta02[0];
            A43BienesServiciosCuenta03 = T00043_A43BienesServiciosCuenta03[0];
            A44BienesServiciosCuenta04 = T00043_A44BienesServiciosCuenta04[0];
            A45BienesServiciosCuenta05 = T00043_A45BienesServiciosCuenta05[0];
            A48BienesServiciosPrecio = T00043_A48BienesServiciosPrecio[0];
            A49BienesServiciosPrecioFijo = T00043_A49BienesServiciosPrecioFijo[0];
            A50BienesServiciosAsignarDescuento = T00043_A50BienesServiciosAsignarDescuento[0];
            A1CveFteMT = T00043_A1CveFteMT[0];
            A24FamiliasId = T00043_A24FamiliasId[0];
            A25GruposId = T00043_A25GruposId[0];
            A46UnidadMedidaId = T00043_A46UnidadMedidaId[0];
            // With the Z key equal to the loaded key, a later btn_enter treats the key as
            // unchanged and goes on to update or delete, instead of refusing with
            // GXM_getbeforeupd.
            Z1CveFteMT = A1CveFteMT;
            Z30BienesServiciosId = A30BienesServiciosId;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            Load043( ) ;
            Gx_mode = sMode3;
         }
         else
         {
            RcdFound3 = 0;
            InitializeNonKey043( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode3;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // GetKey043 sets RcdFound3 first, but getByPrimaryKey sets it again from its own read,
         // and that second value is the one callers see.
         GetKey043( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // RcdFound3 is cleared before the read, so it stays 0 when no next key exists. On
         // success, only the two key fields move to the next row's key; the other fields keep
         // their values until the row is loaded.
         RcdFound3 = 0;
         /* Using cursor T000412 */
         pr_default.execute(10, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            A1CveFteMT = T000412_A1CveFteMT[0];
            A30BienesServiciosId = T000412_A30BienesServiciosId[0];
            RcdFound3 = 1;
         }
         pr_default.close(10);
      }

      protected void move_previous( )
      {
         // This mirrors move_next with the previous key. RcdFound3 stays 0 and the key is left
         // unchanged when there is no earlier row.
         RcdFound3 = 0;
         /* Using cursor T000413 */
         pr_default.execute(11, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(11) != 101) )
         {
            A1CveFteMT = T000413_A1CveFteMT[0];
            A30BienesServiciosId = T000413_A30BienesServiciosId[0];
            RcdFound3 = 1;
         }
         pr_default.close(11);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The key lookup decides the whole branch below. The A key is what was posted, and the Z
         // key is what was loaded when the form was drawn.
         GetKey043( ) ;
         if ( RcdFound3 == 1 )
         {
            // When the key exists, insert mode is refused as a duplicate. A key that differs from
            // the Z copies means a new key was typed without being loaded, so the loaded key is
            // put back and GXM_getbeforeupd is raised. Otherwise, DLT deletes and any other mode
            // updates.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
            {
               A1CveFteMT = Z1CveFteMT;
               A30BienesServiciosId = Z30BienesServiciosId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               // AfterTrn runs here for the delete and again at the end of btn_enter. The second
               // call only acts if trnEnded was set again in between.
               AfterTrn( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
            else
            {
               /* Update record */
               Update043( ) ;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         else
         {
            // When the key is not in the table, a key changed from the Z copies is inserted even
            // in UPD or DLT mode. For example, with Z key ("A","001") and a posted ("A","002")
            // that does not exist, ("A","002") is inserted. An unchanged key in UPD means the row
            // has gone since it was loaded, so GXM_recdeleted is raised. Any other mode inserts.
            if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
            {
               /* Insert record */
               GX_FocusControl = edtCveFteMT_Internalname;
               Insert043( ) ;
               if ( AnyError == 1 )
               {
                  // Focus is cleared when the insert failed, so the error messages are not tied to
                  // the key field.
                  GX_FocusControl = "";
               }
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
                  AnyError = 1;
                  GX_FocusControl = edtCveFteMT_Internalname;
               }
               else
               {
                  /* Insert record */
                  GX_FocusControl = edtCveFteMT_Internalname;
                  Insert043( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                  }
               }
            }
         }
         AfterTrn( ) ;
         // After an update or delete by a top-level instance with no error, nUserReturn is set to
         // 1. This also makes Process skip any later event in the same request.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // A delete requires the posted key to equal the loaded Z key. Otherwise, the loaded key
         // is put back and GXM_getbeforedlt is raised without touching the table.
         if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( StringUtil.StrCmp(A30BienesServiciosId, Z30BienesServiciosId) != 0 ) )
         {
            A1CveFteMT = Z1CveFteMT;
            A30BienesServiciosId = Z30BienesServiciosId;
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
      }

      protected void CheckOptimisticConcurrency043( )
      {
         // This check is skipped for inserts. For updates and deletes, the row is read again with
         // its current stored values. Status 103 is reported as a lock and ends the check with
         // AnyError set.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T000414 */
            pr_default.execute(12, new Object[] {A1CveFteMT, A30BienesServiciosId});
            if ( (pr_default.getStatus(12) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEBienesServicios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc carries the result across three groups of comparisons. A missing row
            // (status 101), or any stored description, account, price, flag, family, group or unit
            // that differs from its Z value, raises GXM_waschg, so the write is refused if the row
            // changed after the form was drawn.
            Gx_longc = false;
            if ( (pr_default.getStatus(12) == 101) || ( StringUtil.StrCmp(Z31BienesServiciosDescripcion, T000414_A31BienesServiciosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z41BienesServiciosCuenta01, T000414_A41BienesServiciosCuenta01[0]) != 0 ) || ( StringUtil.StrCmp(Z42BienesServiciosCuenta02, T000414_A42BienesServiciosCuenta02[0]) != 0 ) || ( StringUtil.StrCmp(Z43BienesServiciosCuenta03, T000414_A43BienesServiciosCuenta03[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z44BienesServiciosCuenta04, T000414_A44BienesServiciosCuenta04[0]) != 0 ) || ( StringUtil.StrCmp(Z45BienesServiciosCuenta05, T000414_A45BienesServiciosCuenta05[0]) != 0 ) || ( Z48BienesServiciosPrecio != T000414_A48BienesServiciosPrecio[0] ) || ( StringUtil.StrCmp(Z49BienesServiciosPrecioFijo, T000414_A49BienesServiciosPrecioFijo[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z50BienesServiciosAsignarDescuento, T000414_A50BienesServiciosAsignarDescuento[0]) != 0 ) || ( StringUtil.StrCmp(Z24FamiliasId, T000414_A24FamiliasId[0]) != 0 ) || ( StringUtil.StrCmp(Z25GruposId, T000414_A25GruposId[0]) != 0 ) || ( StringUtil.StrCmp(Z46UnidadMedidaId, T000414_A46UnidadMedidaId[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEBienesServicios"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert043( )
      {
         // Each stage runs only while AnyError is still 0: validation, extended-table checks, the
         // concurrency check (which does nothing in INS), the after-confirm and before-insert
         // steps, and then the insert cursor. EndLevel043 runs whenever validation and the
         // extended checks passed, and CloseExtendedTableCursors043 always runs.
         BeforeValidate043( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable043( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM043 is called with 0 before the concurrency check and the write.
            ZM043( 0) ;
            CheckOptimisticConcurrency043( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm043( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert043( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000415 */
                     pr_default.execute(13, new Object[] {A30BienesServiciosId, A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento, A1CveFteMT, A24FamiliasId, A25GruposId, A46UnidadMedidaId});
                     pr_default.close(13);
                     // The status is read after the cursor is closed. A status of 1 is reported as
                     // a duplicate key with GXM_noupdate.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
                        this_Class = "K2BMessage";
                        // On success, GXM_sucadded is queued as a message of type 0, and the
                        // caption is reset through ResetCaption040.
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption040( ) ;
                     }
                  }
                  else
                  {
                     // When BeforeInsert043 leaves an error, a generic GXM_unexp message is added
                     // on top of it.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load043( ) ;
            }
            EndLevel043( ) ;
         }
         CloseExtendedTableCursors043( ) ;
      }

      protected void Update043( )
      {
         // The stages are the same as in Insert043, but the update cursor is used. The two key
         // fields are passed last and are not among the written values, so an update never changes
         // the key.
         BeforeValidate043( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable043( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency043( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm043( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate043( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000416 */
                     pr_default.execute(14, new Object[] {A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento, A24FamiliasId, A25GruposId, A46UnidadMedidaId, A1CveFteMT, A30BienesServiciosId});
                     pr_default.close(14);
                     // Status 103 after the update is reported as a lock. DeferredUpdate043 has no
                     // body, so the AnyError test that follows sees that lock and adds GXM_unexp
                     // as well.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEBienesServicios"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate043( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        this_Class = "K2BMessage";
                        // A successful update by a top-level instance sets nUserReturn, which ends
                        // event processing for the request.
                        if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                        {
                           context.nUserReturn = 1;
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
            EndLevel043( ) ;
         }
         CloseExtendedTableCursors043( ) ;
      }

      protected void DeferredUpdate043( )
      {
      }

      protected void delete( )
      {
         // A delete has no extended-table check. It goes from validation straight to the
         // concurrency check, then to OnDeleteControls043 and the confirm and before-delete steps,
         // before the delete cursor.
         BeforeValidate043( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency043( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls043 and AfterConfirm043 run back to back, and AnyError after both
            // decides whether the row is removed.
            OnDeleteControls043( ) ;
            AfterConfirm043( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete043( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000417 */
                  pr_default.execute(15, new Object[] {A1CveFteMT, A30BienesServiciosId});
                  pr_default.close(15);
                  // A successful delete by a top-level instance sets nUserReturn, as an update
                  // does.
                  if ( ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
                  {
                     context.nUserReturn = 1;
                  }
               }
            }
         }
         // EndLevel043 runs with Gx_mode forced to DLT even when an earlier step failed, and the
         // caller's mode is restored afterwards.
         sMode3 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel043( ) ;
         Gx_mode = sMode3;
      }

      protected void wb_table2_86_043( bool wbgen )
      {
         // With wbgen false, no HTML is written and only the closing helper wb_table2_86_043e
         // runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "";
            ClassString = "Button_Standard";
            StyleString = "";
            // Confirm posts the prefixed event "EENTER.", which Process reduces to ENTER. Its
            // visibility and enabled state come from bttEnter_Visible and bttEnter_Enabled, so DSP
            // mode hides it. Cancel posts the DOCANCEL event and is always enabled.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TBienesServiciosI.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_86_043e( true) ;
         }
         else
         {
            wb_table2_86_043e( false) ;
         }
      }

      /// <summary>
      /// The data area: the fieldset "Datos del bien o servicio" with one row per field, a text block
      /// and its control named by the control's internal name.
      /// </summary>
      protected void wb_table1_7_043( bool wbgen )
      {
         // With wbgen false, nothing is written and only wb_table1_7_043e runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section_TabularSectionComponent\">") ;
            ClassString = "Group_TransactionTabular";
            context.WriteHtmlText( "<fieldset id=\""+grpDatosbienservicio_Internalname+"\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">Datos del bien o servicio</legend>") ;
            // Each field row is opened by wb_label_043, which also closes the row before it. The
            // last row is closed by the tags written after the final control.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            ClassString = "Attribute_Trn";
            StyleString = "";
            TempTags = "";
            wb_label_043( lblTextblockcveftemt_Internalname, "Fuente de datos", lblTextblockcveftemt_Jsonclick);
            // CveFteMT is shown upper-case with the "@!" picture, matching the Upper applied when
            // it is read back.
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockfamiliasid_Internalname, "Familia", lblTextblockfamiliasid_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtFamiliasId_Internalname, StringUtil.RTrim( A24FamiliasId), StringUtil.RTrim( A24FamiliasId), TempTags, "", "", "", "", edtFamiliasId_Jsonclick, 0, ClassString, StyleString, "", 1, edtFamiliasId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtFamiliasDescripcion_Internalname, StringUtil.RTrim( A33FamiliasDescripcion), StringUtil.RTrim( A33FamiliasDescripcion), TempTags, "", "", "", "", edtFamiliasDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtFamiliasDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockgruposid_Internalname, "Grupo", lblTextblockgruposid_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtGruposId_Internalname, StringUtil.RTrim( A25GruposId), StringUtil.RTrim( A25GruposId), TempTags, "", "", "", "", edtGruposId_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposId_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtGruposDescripcion_Internalname, StringUtil.RTrim( A34GruposDescripcion), StringUtil.RTrim( A34GruposDescripcion), TempTags, "", "", "", "", edtGruposDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtGruposDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciosid_Internalname, "Bien o servicio", lblTextblockbienesserviciosid_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosId_Internalname, StringUtil.RTrim( A30BienesServiciosId), StringUtil.RTrim( A30BienesServiciosId), TempTags, "", "", "", "", edtBienesServiciosId_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosId_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciosdescripcion_Internalname, "Descripción", lblTextblockbienesserviciosdescripcion_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosDescripcion_Internalname, StringUtil.RTrim( A31BienesServiciosDescripcion), StringUtil.RTrim( A31BienesServiciosDescripcion), TempTags, "", "", "", "", edtBienesServiciosDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciosdescripcionextendida_Internalname, "Descripción extendida", lblTextblockbienesserviciosdescripcionextendida_Jsonclick);
            GxWebStd.gx_html_textarea( context, edtBienesServiciosDescripcionExtendida_Internalname, A32BienesServiciosDescripcionExtendida, "", TempTags, 0, 1, edtBienesServiciosDescripcionExtendida_Enabled, 0, 80, "chr", 10, "row", StyleString, ClassString, "2097152", -1, "", true, "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockunidadmedidaid_Internalname, "Unidad de medida", lblTextblockunidadmedidaid_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaId_Internalname, StringUtil.RTrim( A46UnidadMedidaId), StringUtil.RTrim( A46UnidadMedidaId), TempTags, "", "", "", "", edtUnidadMedidaId_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaId_Enabled, 0, 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtUnidadMedidaDescripcion_Internalname, StringUtil.RTrim( A47UnidadMedidaDescripcion), StringUtil.RTrim( A47UnidadMedidaDescripcion), TempTags, "", "", "", "", edtUnidadMedidaDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtUnidadMedidaDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciosprecio_Internalname, "Precio", lblTextblockbienesserviciosprecio_Jsonclick);
            // The price is written as the raw value with two decimals in a 14-character field and
            // the "ZZZZZZZZZZ9.99" picture, left-trimmed; for example, 1500 shows as "1500.00".
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", "")), StringUtil.LTrim( context.localUtil.Format( A48BienesServiciosPrecio, "ZZZZZZZZZZ9.99")), TempTags, "", "", "", "", edtBienesServiciosPrecio_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosPrecio_Enabled, 0, 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, true, "right", "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciosasignardescuento_Internalname, "Permite asignar descuentos al bien o servicio", lblTextblockbienesserviciosasignardescuento_Jsonclick);
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosAsignarDescuento, cmbBienesServiciosAsignarDescuento_Internalname, StringUtil.RTrim( A50BienesServiciosAsignarDescuento), 1, cmbBienesServiciosAsignarDescuento_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosAsignarDescuento.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesserviciospreciofijo_Internalname, "Permite modificar precio", lblTextblockbienesserviciospreciofijo_Jsonclick);
            GxWebStd.gx_combobox_ctrl1( context, cmbBienesServiciosPrecioFijo, cmbBienesServiciosPrecioFijo_Internalname, StringUtil.RTrim( A49BienesServiciosPrecioFijo), 1, cmbBienesServiciosPrecioFijo_Jsonclick, 0, "", "char", "", 1, cmbBienesServiciosPrecioFijo.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_TBienesServiciosI.htm");
            wb_label_043( lblTextblockbienesservicioscuenta01_Internalname, "Cuenta contable", lblTextblockbienesservicioscuenta01_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta01_Internalname, StringUtil.RTrim( A41BienesServiciosCuenta01), StringUtil.RTrim( A41BienesServiciosCuenta01), TempTags, "", "", "", "", edtBienesServiciosCuenta01_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta01_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta02_Internalname, StringUtil.RTrim( A42BienesServiciosCuenta02), StringUtil.RTrim( A42BienesServiciosCuenta02), TempTags, "", "", "", "", edtBienesServiciosCuenta02_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta02_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta03_Internalname, StringUtil.RTrim( A43BienesServiciosCuenta03), StringUtil.RTrim( A43BienesServiciosCuenta03), TempTags, "", "", "", "", edtBienesServiciosCuenta03_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta03_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta04_Internalname, StringUtil.RTrim( A44BienesServiciosCuenta04), StringUtil.RTrim( A44BienesServiciosCuenta04), TempTags, "", "", "", "", edtBienesServiciosCuenta04_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta04_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtBienesServiciosCuenta05_Internalname, StringUtil.RTrim( A45BienesServiciosCuenta05), StringUtil.RTrim( A45BienesServiciosCuenta05), TempTags, "", "", "", "", edtBienesServiciosCuenta05_Jsonclick, 0, ClassString, StyleString, "", 1, edtBienesServiciosCuenta05_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtavDescta05_Internalname, StringUtil.RTrim( AV191DesCta05), StringUtil.RTrim( AV191DesCta05), TempTags, "", "", "", "", edtavDescta05_Jsonclick, 0, ClassString, StyleString, "", 1, edtavDescta05_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            // The five group account edits pass their own Visible flags where the other edits pass
            // a fixed 1, so they can be hidden while the rest of the row stays.
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta01_Internalname, StringUtil.RTrim( A36GruposCuenta01), StringUtil.RTrim( A36GruposCuenta01), TempTags, "", "", "", "", edtGruposCuenta01_Jsonclick, 0, ClassString, StyleString, "", edtGruposCuenta01_Visible, edtGruposCuenta01_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta02_Internalname, StringUtil.RTrim( A37GruposCuenta02), StringUtil.RTrim( A37GruposCuenta02), TempTags, "", "", "", "", edtGruposCuenta02_Jsonclick, 0, ClassString, StyleString, "", edtGruposCuenta02_Visible, edtGruposCuenta02_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta03_Internalname, StringUtil.RTrim( A38GruposCuenta03), StringUtil.RTrim( A38GruposCuenta03), TempTags, "", "", "", "", edtGruposCuenta03_Jsonclick, 0, ClassString, StyleString, "", edtGruposCuenta03_Visible, edtGruposCuenta03_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta04_Internalname, StringUtil.RTrim( A39GruposCuenta04), StringUtil.RTrim( A39GruposCuenta04), TempTags, "", "", "", "", edtGruposCuenta04_Jsonclick, 0, ClassString, StyleString, "", edtGruposCuenta04_Visible, edtGruposCuenta04_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            GxWebStd.gx_single_line_edit( context, edtGruposCuenta05_Internalname, StringUtil.RTrim( A40GruposCuenta05), StringUtil.RTrim( A40GruposCuenta05), TempTags, "", "", "", "", edtGruposCuenta05_Jsonclick, 0, ClassString, StyleString, "", edtGruposCuenta05_Visible, edtGruposCuenta05_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "left", "HLP_TBienesServiciosI.htm");
            // These tags close the cell and row left open by the last wb_label_043 call, and then
            // the inner table, the fieldset and the outer container.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_043e( true) ;
         }
         else
         {
            wb_table1_7_043e( false) ;
         }
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the text block and opens
      /// the cell of its control.
      /// </summary>
      protected void wb_label_043( String sLblName ,
                                   String sCaption ,
                                   String sJsonclick )
      {
         // The CveFteMT label starts the first row, so it is the only one that does not close a
         // previous cell and row. Drawing another field first would leave the table with
         // unbalanced tags.
         if ( StringUtil.StrCmp(sLblName, lblTextblockcveftemt_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
         }
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sJsonclick, "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, 0, "HLP_TBienesServiciosI.htm");
         context.WriteHtmlText( "</td>") ;
         // The control's cell is left open. The caller writes the control into it, and the next
         // label or the closing tags close it.
         context.WriteHtmlText( "<td>") ;
      }
   }
}
