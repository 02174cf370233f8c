/*
 * Maintains a web transaction form for a header record keyed by A1CveFteMT plus
 * A530ProcesoFacturacionMasivaId, together with a grid of detail rows (level 51). Header lookups
 * run numbered cursors on pr_default, and each execute is followed by a close of the same number.
 * Results go into A-prefixed current values, while Z-prefixed copies keep the values last read, so
 * a later save can compare them. Gx_mode (INS, UPD, DLT, DSP), AnyError, IsConfirmed and the
 * RcdFound flags are shared state that every method reads or sets. getEqualNoModal chooses the
 * mode, then getByPrimaryKey loads the row through Load1G50.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
    public partial class procesofacturacionmasiva : GXDataArea ,
                                 System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Walks every posted grid row and checks it before a save. For each row it decides insert,
        /// update or delete from the row's flags and whether its key is in the table, runs the
        /// matching checks, and writes values and flags back to the posted form. IsConfirmed
        /// becomes 1 whenever a row passes its checks.
        /// </summary>
        protected void CONFIRM_1G51( )
        {
            // Nothing else in this loop changes nGXsfl_65_idx, so the loop relies on ReadRow1G51
            // to advance it toward the posted row count nRC_Gridprocesofacturacionmasiva_facturas.
            nGXsfl_65_idx = 0;
            while ( nGXsfl_65_idx < nRC_Gridprocesofacturacionmasiva_facturas )
            {
                ReadRow1G51( ) ;
                // Rows that neither existed at load nor were edited skip all checks, but their
                // values are still written back below.
                if ( ( nRcdExists_51 != 0 ) || ( nIsMod_51 != 0 ) )
                {
                    GetKey1G51( ) ;
                    // A new row that is not marked deleted is an insert, and GetKey1G51 has just
                    // set RcdFound51 from a key lookup. If the key is already stored, the insert
                    // is refused as a duplicate.
                    if ( ( nRcdExists_51 == 0 ) && ( nRcdDeleted_51 == 0 ) )
                    {
                        if ( RcdFound51 == 0 )
                        {
                            Gx_mode = "INS";
                            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                            BeforeValidate1G51( ) ;
                            if ( AnyError == 0 )
                            {
                                CheckExtendedTable1G51( ) ;
                                CloseExtendedTableCursors1G51( ) ;
                                if ( AnyError == 0 )
                                {
                                    IsConfirmed = 1;
                                }
                            }
                        }
                        else
                        {
                            // The error flag stops the save, and focus moves to the row's Fact
                            // field so the user sees which key collided.
                            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                            AnyError = 1;
                            GX_FocusControl = edtProcesoFacturacionMasivaFact_Internalname;
                            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        // The row existed at load or is marked deleted. If its key is still
                        // stored, it is either deleted or, only when edited, updated. An unedited
                        // existing row gets no checks.
                        if ( RcdFound51 != 0 )
                        {
                            if ( nRcdDeleted_51 != 0 )
                            {
                                Gx_mode = "DLT";
                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                                // The stored row is reloaded before the delete checks, so
                                // BeforeValidate1G51 and OnDeleteControls1G51 work on the values
                                // in the table, not on what was posted.
                                getByPrimaryKey1G51( ) ;
                                Load1G51( ) ;
                                BeforeValidate1G51( ) ;
                                if ( AnyError == 0 )
                                {
                                    OnDeleteControls1G51( ) ;
                                }
                            }
                            else
                            {
                                if ( nIsMod_51 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate1G51( ) ;
                                    if ( AnyError == 0 )
                                    {
                                        CheckExtendedTable1G51( ) ;
                                        CloseExtendedTableCursors1G51( ) ;
                                        if ( AnyError == 0 )
                                        {
                                            IsConfirmed = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The row existed at load but its key is no longer stored. This is an
                            // error unless the user also marked it deleted, in which case there is
                            // nothing left to do.
                            if ( nRcdDeleted_51 == 0 )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                                AnyError = 1;
                                GX_FocusControl = edtProcesoFacturacionMasivaFact_Internalname;
                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Current values are put back under their control names with fixed formats. NToC
                // takes a total length and a count of decimals, with "." as separator, and LTrim
                // drops the padding. For example, an ImpDesc of 12.5 with 18,2 becomes "12.50".
                ChangePostValue( edtProcesoFacturacionMasivaFact_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A534ProcesoFacturacionMasivaFact), 6, 0, ".", ""))) ;
                ChangePostValue( edtProcesoFacturacionMasivaCaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A535ProcesoFacturacionMasivaCaja), 4, 0, ".", ""))) ;
                ChangePostValue( edtProcesoFacturacionMasivaCajaFec_Internalname, context.localUtil.Format(A536ProcesoFacturacionMasivaCajaFec, "99/99/9999")) ;
                ChangePostValue( edtProcesoFacturacionMasivaSerie_Internalname, StringUtil.RTrim( A537ProcesoFacturacionMasivaSerie)) ;
                ChangePostValue( edtProcesoFacturacionMasivaFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A538ProcesoFacturacionMasivaFolio), 10, 0, ".", ""))) ;
                ChangePostValue( edtProcesoFacturacionMasivaImpDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A539ProcesoFacturacionMasivaImpDesc, 18, 2, ".", ""))) ;
                ChangePostValue( edtProcesoFacturacionMasivaDescFteDes_Internalname, StringUtil.RTrim( A540ProcesoFacturacionMasivaDescFteDes)) ;
                ChangePostValue( edtProcesoFacturacionMasivaFteDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A541ProcesoFacturacionMasivaFteDesc), 10, 0, ".", ""))) ;
                // Old values are stored under hidden names with the row suffix sGXsfl_65_idx, so
                // the next post can tell what the row held when it was read.
                ChangePostValue( "ZT_Z534ProcesoFacturacionMasivaFact_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z534ProcesoFacturacionMasivaFact), 6, 0, ".", ""))) ;
                ChangePostValue( "ZT_Z535ProcesoFacturacionMasivaCaja_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z535ProcesoFacturacionMasivaCaja), 4, 0, ".", ""))) ;
                // The old date is written with DToC and "/", while the current date above uses the
                // "99/99/9999" picture.
                ChangePostValue( "ZT_Z536ProcesoFacturacionMasivaCajaFec_"+sGXsfl_65_idx, context.localUtil.DToC( Z536ProcesoFacturacionMasivaCajaFec, 0, "/")) ;
                ChangePostValue( "ZT_Z537ProcesoFacturacionMasivaSerie_"+sGXsfl_65_idx, StringUtil.RTrim( Z537ProcesoFacturacionMasivaSerie)) ;
                ChangePostValue( "ZT_Z538ProcesoFacturacionMasivaFolio_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538ProcesoFacturacionMasivaFolio), 10, 0, ".", ""))) ;
                ChangePostValue( "ZT_Z539ProcesoFacturacionMasivaImpDesc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z539ProcesoFacturacionMasivaImpDesc, 14, 2, ".", ""))) ;
                ChangePostValue( "ZT_Z540ProcesoFacturacionMasivaDescFteDes_"+sGXsfl_65_idx, StringUtil.RTrim( Z540ProcesoFacturacionMasivaDescFteDes)) ;
                ChangePostValue( "ZT_Z541ProcesoFacturacionMasivaFteDesc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z541ProcesoFacturacionMasivaFteDesc), 10, 0, ".", ""))) ;
                // The three row flags travel through the form so the next post still knows whether
                // the row existed, was deleted or was edited.
                ChangePostValue( "nRcdDeleted_51_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_51), 4, 0, ".", ""))) ;
                ChangePostValue( "nRcdExists_51_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_51), 4, 0, ".", ""))) ;
                ChangePostValue( "nIsMod_51_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_51), 4, 0, ".", ""))) ;
                // Enabled states of the row's edit controls are posted only for edited rows.
                if ( nIsMod_51 != 0 )
                {
                    ChangePostValue( "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFact_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaCaja_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaCajaFec_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaSerie_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFolio_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaImpDesc_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaDescFteDes_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProcesoFacturacionMasivaFteDesc_Enabled), 5, 0, ".", ""))) ;
                }
            }
        }

        protected void ResetCaption1G0( )
        {
        }

        /// <summary>
        /// Fills the Z old-value fields according to GX_JID. For 4 or 0 outside insert mode, it
        /// reads them from element 0 of cursor T001G5's buffers, so it must run while those buffers
        /// hold the fetched row. In insert mode it copies the current A values. For -4 it copies
        /// all current values, key parts included.
        /// </summary>
        protected void ZM1G50( short GX_JID )
        {
            if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
            {
                if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                {
                    Z531ProcesoFacturacionMasivaEstatus = T001G5_A531ProcesoFacturacionMasivaEstatus[0];
                    Z532ProcesoFacturacionMasivaUsuario = T001G5_A532ProcesoFacturacionMasivaUsuario[0];
                    Z533ProcesoFacturacionMasivaFecha = T001G5_A533ProcesoFacturacionMasivaFecha[0];
                }
                else
                {
                    Z531ProcesoFacturacionMasivaEstatus = A531ProcesoFacturacionMasivaEstatus;
                    Z532ProcesoFacturacionMasivaUsuario = A532ProcesoFacturacionMasivaUsuario;
                    Z533ProcesoFacturacionMasivaFecha = A533ProcesoFacturacionMasivaFecha;
                }
            }
            // Load1G50 uses -4 after overwriting the A fields from cursor T001G7, so the Z copy
            // then matches the freshly loaded row and its key.
            if ( GX_JID == -4 )
            {
                Z530ProcesoFacturacionMasivaId = A530ProcesoFacturacionMasivaId;
                Z531ProcesoFacturacionMasivaEstatus = A531ProcesoFacturacionMasivaEstatus;
                Z532ProcesoFacturacionMasivaUsuario = A532ProcesoFacturacionMasivaUsuario;
                Z533ProcesoFacturacionMasivaFecha = A533ProcesoFacturacionMasivaFecha;
                Z1CveFteMT = A1CveFteMT;
            }
        }

        protected void standaloneNotModal( )
        {
        }

        /// <summary>
        /// Disables the delete button in INS mode and the enter button in DSP mode, and enables
        /// each of them otherwise. Every change is pushed to the Ajax response, so the browser sees
        /// the new state without a full reload.
        /// </summary>
        protected void standaloneModal( )
        {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
                imgBtn_delete2_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
            }
            else
            {
                imgBtn_delete2_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
                imgBtn_enter2_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
            }
            else
            {
                imgBtn_enter2_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
            }
        }

        /// <summary>
        /// Loads the non-key fields of the header row for the current two-part key through cursor
        /// 5. When no row is found, the A fields keep their values and RcdFound50 is left as it
        /// was.
        /// </summary>
        protected void Load1G50( )
        {
            /* Using cursor T001G7 */
            pr_default.execute(5, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            // Status 101 is treated as "no row" by every cursor check in this class.
            if ( (pr_default.getStatus(5) != 101) )
            {
                RcdFound50 = 1;
                A531ProcesoFacturacionMasivaEstatus = T001G7_A531ProcesoFacturacionMasivaEstatus[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A531ProcesoFacturacionMasivaEstatus", A531ProcesoFacturacionMasivaEstatus);
                A532ProcesoFacturacionMasivaUsuario = T001G7_A532ProcesoFacturacionMasivaUsuario[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A532ProcesoFacturacionMasivaUsuario", A532ProcesoFacturacionMasivaUsuario);
                // The n-prefixed companion is copied from the cursor's matching array alongside
                // the value.
                n532ProcesoFacturacionMasivaUsuario = T001G7_n532ProcesoFacturacionMasivaUsuario[0];
                A533ProcesoFacturacionMasivaFecha = T001G7_A533ProcesoFacturacionMasivaFecha[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A533ProcesoFacturacionMasivaFecha", context.localUtil.Format(A533ProcesoFacturacionMasivaFecha, "99/99/9999"));
                n533ProcesoFacturacionMasivaFecha = T001G7_n533ProcesoFacturacionMasivaFecha[0];
                ZM1G50( -4) ;
            }
            // The cursor is closed and OnLoadActions1G50 runs on both paths, found or not.
            pr_default.close(5);
            OnLoadActions1G50( ) ;
        }

        /// <summary>
        /// Empty; Load1G50 calls it after every load attempt, so code added here would run whether
        /// or not a row was found.
        /// </summary>
        protected void OnLoadActions1G50( )
        {
        }

        /// <summary>
        /// Validates the header before a save. Each failed check adds a message and sets AnyError,
        /// and none of them returns early, so a bad source key, status and date can all be reported
        /// together.
        /// </summary>
        protected void CheckExtendedTable1G50( )
        {
            Gx_BScreen = 1;
            standaloneModal( ) ;
            pr_default.execute(4, new Object[] {A1CveFteMT});
            if ( (pr_default.getStatus(4) == 101) )
            {
                // AnyError1 is set in addition to AnyError when the referenced source row is
                // missing.
                AnyError1 = 1;
                GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Cursor 4 is closed here whether or not the lookup found a row.
            pr_default.close(4);
            // Status must be one of the five single letters N, I, C, F or S. For example, "X" or a
            // lowercase "n" fails with an out-of-range message.
            if ( ! ( ( StringUtil.StrCmp(A531ProcesoFacturacionMasivaEstatus, "N") == 0 ) || ( StringUtil.StrCmp(A531ProcesoFacturacionMasivaEstatus, "I") == 0 ) || ( StringUtil.StrCmp(A531ProcesoFacturacionMasivaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A531ProcesoFacturacionMasivaEstatus, "F") == 0 ) || ( StringUtil.StrCmp(A531ProcesoFacturacionMasivaEstatus, "S") == 0 ) ) )
            {
                GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "");
                AnyError = 1;
            }
            // An empty date (DateTime.MinValue) passes. Any other date must be on or after 1
            // January 1753, so 31 December 1752 fails.
            if ( ! ( (DateTime.MinValue==A533ProcesoFacturacionMasivaFecha) || ( A533ProcesoFacturacionMasivaFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
            {
                GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
                AnyError = 1;
            }
        }

        /// <summary>
        /// Closes cursor 4, the foreign-key lookup used by CheckExtendedTable1G50.
        /// </summary>
        protected void CloseExtendedTableCursors1G50( )
        {
            pr_default.close(4);
        }

        protected void enableDisable( )
        {
        }

        /// <summary>
        /// Answers an Ajax check of a source key with the same lookup as the validation, on cursor
        /// 6. The body is a script array literal: "new Array( new Array())" when the key exists,
        /// and "new Array( new Array(),101)" when it does not. This lets the caller read the 101
        /// status as the second element.
        /// </summary>
        protected void gxLoad_5( string A1CveFteMT )
        {
            pr_default.execute(6, new Object[] {A1CveFteMT});
            if ( (pr_default.getStatus(6) == 101) )
            {
                AnyError1 = 1;
                GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
                AnyError = 1;
                GX_FocusControl = edtCveFteMT_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Headers are set before any body text is added to the response.
            GxWebStd.set_html_headers( context, 0, "", "");
            context.GX_webresponse.AddString("new Array( new Array(");
            context.GX_webresponse.AddString("");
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
        /// Only tests whether the two-part key exists and sets RcdFound50 to 1 or 0. It loads no
        /// fields, so callers that need values must call getByPrimaryKey afterwards.
        /// </summary>
        protected void GetKey1G50( )
        {
            pr_default.execute(7, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            if ( (pr_default.getStatus(7) != 101) )
            {
                RcdFound50 = 1;
            }
            else
            {
                RcdFound50 = 0;
            }
            pr_default.close(7);
        }

        /// <summary>
        /// Fetches the header by key through cursor 3. When it is found, ZM1G50(4) runs first,
        /// while Gx_mode is still the caller's and the buffers hold the row, so the Z fields get
        /// stored values unless inserting. The A fields are then copied and pushed to the client.
        /// </summary>
        protected void getByPrimaryKey( )
        {
            /* Using cursor T001G5 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            if ( (pr_default.getStatus(3) != 101) )
            {
                ZM1G50( 4) ;
                RcdFound50 = 1;
                A530ProcesoFacturacionMasivaId = T001G5_A530ProcesoFacturacionMasivaId[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0)));
                A531ProcesoFacturacionMasivaEstatus = T001G5_A531ProcesoFacturacionMasivaEstatus[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A531ProcesoFacturacionMasivaEstatus", A531ProcesoFacturacionMasivaEstatus);
                A532ProcesoFacturacionMasivaUsuario = T001G5_A532ProcesoFacturacionMasivaUsuario[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A532ProcesoFacturacionMasivaUsuario", A532ProcesoFacturacionMasivaUsuario);
                n532ProcesoFacturacionMasivaUsuario = T001G5_n532ProcesoFacturacionMasivaUsuario[0];
                A533ProcesoFacturacionMasivaFecha = T001G5_A533ProcesoFacturacionMasivaFecha[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A533ProcesoFacturacionMasivaFecha", context.localUtil.Format(A533ProcesoFacturacionMasivaFecha, "99/99/9999"));
                n533ProcesoFacturacionMasivaFecha = T001G5_n533ProcesoFacturacionMasivaFecha[0];
                A1CveFteMT = T001G5_A1CveFteMT[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                // Setting the Z key equal to the loaded key means a later comparison sees the key
                // as unchanged.
                Z1CveFteMT = A1CveFteMT;
                Z530ProcesoFacturacionMasivaId = A530ProcesoFacturacionMasivaId;
                // The caller's mode is saved, Gx_mode is switched to DSP for standaloneModal and
                // Load1G50, and the saved mode is restored. The button states therefore follow DSP
                // rules: delete enabled, enter disabled.
                sMode50 = Gx_mode;
                Gx_mode = "DSP";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
                Load1G50( ) ;
                Gx_mode = sMode50;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                // When the key is not found, InitializeNonKey1G50 is called instead of a load, and
                // the same save, DSP and restore of the mode follows.
                RcdFound50 = 0;
                InitializeNonKey1G50( ) ;
                sMode50 = Gx_mode;
                Gx_mode = "DSP";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
                Gx_mode = sMode50;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            pr_default.close(3);
        }

        /// <summary>
        /// Sets INS when the key is absent and UPD when it exists, then loads through
        /// getByPrimaryKey. The mode must be set first, because getByPrimaryKey saves and restores
        /// it around its DSP step. Two queries run: cursor 7 for existence, then cursor 3 for the
        /// data.
        /// </summary>
        protected void getEqualNoModal( )
        {
            GetKey1G50( ) ;
            if ( RcdFound50 == 0 )
            {
                Gx_mode = "INS";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                Gx_mode = "UPD";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// Moves to the next key in (CveFteMT, Id) order. RcdFound50 starts at 0 and becomes 1 only
        /// when a strictly later row is found. Otherwise the current key stays as it is.
        /// </summary>
        protected void move_next( )
        {
            RcdFound50 = 0;
            /* Using cursor T001G10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            if ( (pr_default.getStatus(8) != 101) )
            {
                // && binds tighter than ||, so a row is skipped when its CveFteMT sorts lower, or
                // when CveFteMT is equal and its Id is lower. For example, from ("A",5) the row
                // ("A",3) is skipped and ("A",7) is taken.
                while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001G10_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001G10_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001G10_A530ProcesoFacturacionMasivaId[0] < A530ProcesoFacturacionMasivaId ) ) )
                {
                    pr_default.readNext(8);
                }
                // A row whose key equals the current one stops the loop but fails this test, so
                // RcdFound50 stays 0 for it.
                if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001G10_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001G10_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001G10_A530ProcesoFacturacionMasivaId[0] > A530ProcesoFacturacionMasivaId ) ) )
                {
                    A1CveFteMT = T001G10_A1CveFteMT[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                    A530ProcesoFacturacionMasivaId = T001G10_A530ProcesoFacturacionMasivaId[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0)));
                    RcdFound50 = 1;
                }
            }
            pr_default.close(8);
        }

        /// <summary>
        /// Mirror of move_next. It skips rows whose key sorts after the current one and takes the
        /// first row strictly before it. From ("A",5), the row ("A",7) is skipped and ("A",3) is
        /// taken.
        /// </summary>
        protected void move_previous( )
        {
            RcdFound50 = 0;
            /* Using cursor T001G11 */
            pr_default.execute(9, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
            if ( (pr_default.getStatus(9) != 101) )
            {
                while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001G11_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001G11_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001G11_A530ProcesoFacturacionMasivaId[0] > A530ProcesoFacturacionMasivaId ) ) )
                {
                    pr_default.readNext(9);
                }
                if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001G11_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001G11_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001G11_A530ProcesoFacturacionMasivaId[0] < A530ProcesoFacturacionMasivaId ) ) )
                {
                    A1CveFteMT = T001G11_A1CveFteMT[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                    A530ProcesoFacturacionMasivaId = T001G11_A530ProcesoFacturacionMasivaId[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0)));
                    RcdFound50 = 1;
                }
            }
            pr_default.close(9);
        }

        /// <summary>
        /// Adds a confirmation prompt only after a check pass has set IsConfirmed with no errors.
        /// DLT mode gets the delete confirmation and any other mode gets the general one. Both use
        /// level argument 0, while this class's error messages use 1.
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

    }
}
