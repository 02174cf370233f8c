/*
 * Loads, validates and steps through receipt header records identified by five key fields
 * (A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio), and confirms the rows of
 * a detail grid before they are saved. The methods share state through fields: A* fields hold
 * current values, Z* fields hold a snapshot of values as read, and T001B* arrays are result
 * buffers filled by pr_default.execute for a numbered cursor, which each method here closes before
 * returning. Gx_mode selects the behaviour and is echoed to the client through
 * ajax_rsp_assign_attri whenever it changes. Errors are added to GX_msglist and set AnyError,
 * which later steps check before going on. getEqualNoModal chooses INS or UPD with GetKey1B46 and
 * then calls getByPrimaryKey, which loads the row while Gx_mode is switched to DSP.
 */
using System;
using GeneXus.Procedure;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Controls;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class recibocfdi : GXDataArea, IRequiresSessionState
	{
		protected void CONFIRM_1B62( )
		{
			// Starts at index zero; the loop runs while the index is below the posted row count,
			// so with zero rows nothing is checked and nothing is written back.
			nGXsfl_85_idx = 0;
			while ( nGXsfl_85_idx < nRC_Gridrecibocfdi_conceptos )
			{
				ReadRow1B62( ) ;
				// Rows that neither existed nor were edited skip validation, but their values are
				// still written back below.
				if ( ( nRcdExists_62 != 0 ) || ( nIsMod_62 != 0 ) )
				{
					GetKey1B62( ) ;
					// A row that was not loaded and is not marked deleted is a new row, so its key
					// must not already be stored.
					if ( ( nRcdExists_62 == 0 ) && ( nRcdDeleted_62 == 0 ) )
					{
						if ( RcdFound62 == 0 )
						{
							// Insert path: the mode is set to INS and sent to the client before
							// validation, so the checks that follow run in insert mode.
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1B62( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1B62( ) ;
								CloseExtendedTableCursors1B62( ) ;
								if ( AnyError == 0 )
								{
									// IsConfirmed is only raised in this loop, never cleared, and
									// only when both the before-validate step and the
									// extended-table checks left AnyError at zero.
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// A new row whose key GetKey1B62 found already stored is a duplicate
							// key; the error puts focus on the first key column.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtCveDetFolio_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound62 != 0 )
						{
							if ( nRcdDeleted_62 != 0 )
							{
								// Deletion reloads the stored row by key before
								// OnDeleteControls1B62, so the delete checks see the persisted
								// values rather than the posted ones.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1B62( ) ;
								Load1B62( ) ;
								BeforeValidate1B62( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1B62( ) ;
								}
							}
							else
							{
								// An existing, undeleted row goes through the same checks as an
								// insert, in UPD mode, only if it was edited; unedited rows do
								// nothing.
								if ( nIsMod_62 != 0 )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1B62( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1B62( ) ;
										CloseExtendedTableCursors1B62( ) ;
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
							// The row was expected in the table but its key is gone; this is an
							// error unless the row was also marked deleted, in which case it is
							// silently ignored.
							if ( nRcdDeleted_62 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtCveDetFolio_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Current values are written back into the post data so a page shown again after
				// errors keeps what the user entered.
				ChangePostValue( edtCveDetFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A909CveDetFolio), 6, 0, ".", ""))) ;
				ChangePostValue( edtCveFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A419CveFteIng), 10, 0, ".", ""))) ;
				ChangePostValue( edtDesFteIng_Internalname, StringUtil.RTrim( A421DesFteIng)) ;
				ChangePostValue( edtEjeEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A910EjeEdoCta), 4, 0, ".", ""))) ;
				ChangePostValue( edtPerEdoCta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A911PerEdoCta), 4, 0, ".", ""))) ;
				ChangePostValue( edtReciboDetImpAntesDev_Internalname, StringUtil.LTrim( StringUtil.NToC( A912ReciboDetImpAntesDev, 18, 2, ".", ""))) ;
				ChangePostValue( edtReciboDetallePrincipal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A913ReciboDetallePrincipal), 6, 0, ".", ""))) ;
				ChangePostValue( edtCanFteIng_Internalname, StringUtil.LTrim( StringUtil.NToC( A914CanFteIng, 18, 2, ".", ""))) ;
				// ZT_ fields carry the Z* snapshot, suffixed with the row index sGXsfl_85_idx, so
				// the next post can compare against the values as read; the two decimal fields use
				// length 14 here against 18 for the current values above.
				ChangePostValue( "ZT_"+"Z909CveDetFolio_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z909CveDetFolio), 6, 0, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z910EjeEdoCta_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910EjeEdoCta), 4, 0, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z911PerEdoCta_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z911PerEdoCta), 4, 0, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z912ReciboDetImpAntesDev_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( Z912ReciboDetImpAntesDev, 14, 2, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z913ReciboDetallePrincipal_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z913ReciboDetallePrincipal), 6, 0, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z914CanFteIng_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( Z914CanFteIng, 14, 2, ".", ""))) ;
				ChangePostValue( "ZT_"+"Z419CveFteIng_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z419CveFteIng), 10, 0, ".", ""))) ;
				// The row-state flags round-trip so the next submission still knows whether the
				// row existed, was deleted or was modified.
				ChangePostValue( "nRcdDeleted_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_62), 4, 0, ".", ""))) ;
				ChangePostValue( "nRcdExists_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_62), 4, 0, ".", ""))) ;
				ChangePostValue( "nIsMod_62_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_62), 4, 0, ".", ""))) ;
				// Enabled states of the row's cells are kept in the post data only for modified
				// rows.
				if ( nIsMod_62 != 0 )
				{
					ChangePostValue( "CVEDETFOLIO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveDetFolio_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CVEFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCveFteIng_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DESFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDesFteIng_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EJEEDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEjeEdoCta_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PEREDOCTA_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerEdoCta_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetImpAntesDev_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtReciboDetallePrincipal_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CANFTEING_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanFteIng_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption1B0( )
		{
		}

		/// <summary>
		/// Fills the Z* snapshot depending on GX_JID. For 4 or 0 outside insert mode the non-key
		/// snapshot comes from the T001B6 buffer, the stored row; in insert mode it takes the
		/// current A* values. For -4 every key and non-key field is copied from A*, which is how
		/// Load1B46 records what it has just loaded.
		/// </summary>
		protected void ZM1B46( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z472ReciboFacturaCFDI = T001B6_A472ReciboFacturaCFDI[0];
					Z238CveCajero = T001B6_A238CveCajero[0];
					Z512ReciboFormaPago = T001B6_A512ReciboFormaPago[0];
					Z529EdoRec = T001B6_A529EdoRec[0];
				}
				else
				{
					Z472ReciboFacturaCFDI = A472ReciboFacturaCFDI;
					Z238CveCajero = A238CveCajero;
					Z512ReciboFormaPago = A512ReciboFormaPago;
					Z529EdoRec = A529EdoRec;
				}
			}
			if ( GX_JID == -4 )
			{
				Z237CveCaja = A237CveCaja;
				Z239CveFecAsi = A239CveFecAsi;
				Z240CveSerFol = A240CveSerFol;
				Z471CveFolio = A471CveFolio;
				Z472ReciboFacturaCFDI = A472ReciboFacturaCFDI;
				Z238CveCajero = A238CveCajero;
				Z512ReciboFormaPago = A512ReciboFormaPago;
				Z529EdoRec = A529EdoRec;
				Z1CveFteMT = A1CveFteMT;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// Enables the delete button except in insert mode and the enter button except in display
		/// mode, sending each Enabled value to the client as text formatted to length 5.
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
		/// Reads the header row through cursor 6 using all five key fields; status 101 is treated
		/// as no row, leaving the A* fields and RcdFound46 unchanged, while OnLoadActions1B46 runs
		/// either way.
		/// </summary>
		protected void Load1B46( )
		{
			/* Using cursor T001B8 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound46 = 1;
				A472ReciboFacturaCFDI = T001B8_A472ReciboFacturaCFDI[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A472ReciboFacturaCFDI", StringUtil.LTrim( StringUtil.Str( (decimal)(A472ReciboFacturaCFDI), 6, 0)));
				A238CveCajero = T001B8_A238CveCajero[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238CveCajero", A238CveCajero);
				A512ReciboFormaPago = T001B8_A512ReciboFormaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512ReciboFormaPago", A512ReciboFormaPago);
				A529EdoRec = T001B8_A529EdoRec[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A529EdoRec", A529EdoRec);
				// The loaded values become the new snapshot so later comparisons start from what
				// was just read.
				ZM1B46( -4) ;
			}
			pr_default.close(6);
			OnLoadActions1B46( ) ;
		}

		protected void OnLoadActions1B46( )
		{
		}

		/// <summary>
		/// Runs every check without stopping at the first failure, so several messages can pile up
		/// while AnyError stays 1.
		/// </summary>
		protected void CheckExtendedTable1B46( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// Foreign-key check: A1CveFteMT must match a row found through cursor 5, otherwise an
			// error with focus on that field.
			pr_default.execute(5, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(5) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			// Cursor 5 is closed here and again by CloseExtendedTableCursors1B46.
			pr_default.close(5);
			// An empty date (DateTime.MinValue) passes, as does any date from 1753-01-01 on; for
			// example 1752-12-31 is rejected and 1753-01-01 accepted.
			if ( ! ( (DateTime.MinValue==A239CveFecAsi) || ( A239CveFecAsi >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Fecha de asignación de caja fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only the twelve one-letter codes listed are accepted; the comparison is exact, so a
			// lowercase letter fails.
			if ( ! ( (StringUtil.StrCmp(A512ReciboFormaPago, "E")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "C")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "T")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "R")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "D")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "O")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "A")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "N")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "S")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "P")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "V")==0) || (StringUtil.StrCmp(A512ReciboFormaPago, "F")==0) ) )
			{
				GX_msglist.addItem("Campo Forma de pago fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// A529EdoRec must be one of the four codes C, A, N or D.
			if ( ! ( (StringUtil.StrCmp(A529EdoRec, "C")==0) || (StringUtil.StrCmp(A529EdoRec, "A")==0) || (StringUtil.StrCmp(A529EdoRec, "N")==0) || (StringUtil.StrCmp(A529EdoRec, "D")==0) ) )
			{
				GX_msglist.addItem("Campo Edo Rec fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 5, the one CheckExtendedTable1B46 opens for the foreign-key lookup.
		/// </summary>
		protected void CloseExtendedTableCursors1B46( )
		{
			pr_default.close(5);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Repeats the foreign-key check through cursor 7 for an asynchronous request and writes
		/// the reply straight to the response. When the key exists the body is "new Array( new
		/// Array())"; when cursor 7 reports status 101 it is "new Array( new Array(),101)", and the
		/// error message is also queued.
		/// </summary>
		protected void gxLoad_5( string A1CveFteMT )
		{
			pr_default.execute(7, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(7) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(7) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(7);
		}

		/// <summary>
		/// Checks only whether a row with the five key values exists, setting RcdFound46 to 1 or 0
		/// without loading any values.
		/// </summary>
		protected void GetKey1B46( )
		{
			pr_default.execute(8, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound46 = 1;
			}
			else
			{
				RcdFound46 = 0;
			}
			pr_default.close(8);
		}

		protected void getByPrimaryKey( )
		{
			/* Using cursor T001B6 */
			pr_default.execute(4, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// ZM1B46 runs before the fields are overwritten and still in the caller's mode, so
				// outside INS the snapshot comes from the T001B6 buffer, while in INS it takes the
				// A* values as they stand at this point.
				ZM1B46( 4) ;
				RcdFound46 = 1;
				A237CveCaja = T001B6_A237CveCaja[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
				A239CveFecAsi = T001B6_A239CveFecAsi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
				A240CveSerFol = T001B6_A240CveSerFol[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
				A471CveFolio = T001B6_A471CveFolio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
				A472ReciboFacturaCFDI = T001B6_A472ReciboFacturaCFDI[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A472ReciboFacturaCFDI", StringUtil.LTrim( StringUtil.Str( (decimal)(A472ReciboFacturaCFDI), 6, 0)));
				A238CveCajero = T001B6_A238CveCajero[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238CveCajero", A238CveCajero);
				A512ReciboFormaPago = T001B6_A512ReciboFormaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512ReciboFormaPago", A512ReciboFormaPago);
				A529EdoRec = T001B6_A529EdoRec[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A529EdoRec", A529EdoRec);
				A1CveFteMT = T001B6_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				// The key snapshot is taken from the values just loaded, after ZM1B46(4) has set
				// the non-key snapshot.
				Z1CveFteMT = A1CveFteMT;
				Z237CveCaja = A237CveCaja;
				Z239CveFecAsi = A239CveFecAsi;
				Z240CveSerFol = A240CveSerFol;
				Z471CveFolio = A471CveFolio;
				// The caller's mode is saved and replaced with DSP while the buttons are refreshed
				// and Load1B46 runs; Load1B46 reads the row again through cursor 6 and rewrites
				// the whole snapshot. The client first receives DSP and then the restored mode.
				sMode46 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1B46( ) ;
				Gx_mode = sMode46;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found the non-key fields are cleared and the buttons are still
				// refreshed under DSP before the mode is restored.
				RcdFound46 = 0;
				InitializeNonKey1B46( ) ;
				sMode46 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode46;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Sets the mode to INS when the key is absent and to UPD when it is present, then loads
		/// the row; these are two separate queries, through cursors 8 and 4.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1B46( ) ;
			if ( RcdFound46 == 0 )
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
		/// Finds the record that follows the current key, comparing the key parts in the order
		/// A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio. Only the five key
		/// fields are copied; the non-key fields are not loaded here.
		/// </summary>
		protected void move_next( )
		{
			RcdFound46 = 0;
			/* Using cursor T001B11 */
			pr_default.execute(9, new Object[] {A1CveFteMT, A237CveCaja, A239CveFecAsi, A240CveSerFol, A471CveFolio});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Skips rows whose key is smaller. For example, with current keys (X,1,d,S,5), a
				// row (X,1,d,S,4) is skipped and the scan stops at (X,1,d,S,7).
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A237CveCaja[0] < A237CveCaja ) || ( T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A239CveFecAsi[0] < A239CveFecAsi ) || ( T001B11_A239CveFecAsi[0] == A239CveFecAsi && T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && StringUtil.StrCmp(T001B11_A240CveSerFol[0], A240CveSerFol) < 0 ) || ( StringUtil.StrCmp(T001B11_A240CveSerFol[0], A240CveSerFol) == 0 && T001B11_A239CveFecAsi[0] == A239CveFecAsi && T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A471CveFolio[0] < A471CveFolio ) ) )
				{
					pr_default.readNext(9);
				}
				// The row where the scan stopped is taken only if its key is strictly greater; a
				// row equal to the current key or an exhausted cursor leaves RcdFound46 at 0 and
				// the keys unchanged.
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A237CveCaja[0] > A237CveCaja ) || ( T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A239CveFecAsi[0] > A239CveFecAsi ) || ( T001B11_A239CveFecAsi[0] == A239CveFecAsi && T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && StringUtil.StrCmp(T001B11_A240CveSerFol[0], A240CveSerFol) > 0 ) || ( StringUtil.StrCmp(T001B11_A240CveSerFol[0], A240CveSerFol) == 0 && T001B11_A239CveFecAsi[0] == A239CveFecAsi && T001B11_A237CveCaja[0] == A237CveCaja && StringUtil.StrCmp(T001B11_A1CveFteMT[0], A1CveFteMT) == 0 && T001B11_A471CveFolio[0] > A471CveFolio ) ) )
				{
					A1CveFteMT = T001B11_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A237CveCaja = T001B11_A237CveCaja[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237CveCaja", StringUtil.LTrim( StringUtil.Str( (decimal)(A237CveCaja), 4, 0)));
					A239CveFecAsi = T001B11_A239CveFecAsi[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239CveFecAsi", context.localUtil.Format(A239CveFecAsi, "99/99/9999"));
					A240CveSerFol = T001B11_A240CveSerFol[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240CveSerFol", A240CveSerFol);
					A471CveFolio = T001B11_A471CveFolio[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A471CveFolio", StringUtil.LTrim( StringUtil.Str( (decimal)(A471CveFolio), 10, 0)));
					RcdFound46 = 1;
				}
			}
			pr_default.close(9);
		}
	}

}
