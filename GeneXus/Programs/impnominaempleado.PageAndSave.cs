/*
 * Shows and saves one employee of a payroll import, keyed by import, employee, post and process,
 * together with its concept rows. Each request passes webExecute and INITTRN, where an ajax call
 * (a field check, the import lookup or a new grid row) is answered without drawing; otherwise the
 * master page renders the form and Process dispatches the posted event to its handler. Saves chain
 * validation, a comparison with the Z copies and the cursor write, each later step running only
 * while AnyError stays 0. Moves share RcdFound33 and the key fields, which ShowMoved0Z33 reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the page of an import's employee and its concepts (ImpNominaEmpleado): the
	/// request's parameters
	/// (impnominaempleado.aspx?viewer,<import>,<employee>,<post>,<process> shows one), start-up, the
	/// posted events, the employee's insert, update and delete (its concepts with it) and the form:
	/// the toolbar, a label and a field per column, the concepts grid (the given part draws its
	/// rows), then the buttons.
	/// </summary>
	public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// For the page as the request's entry point: it makes a new context, loads the data stores
		/// and takes the Default store; IsMain marks that context as its own.
		/// </summary>
		public impnominaempleado( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// For a page run inside another object's context; IsMain false marks that context as not
		/// its own.
		/// </summary>
		public impnominaempleado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected override void createObjects( )
		{
			// The combo is made once per instance; INITTRN names it and adds its items on each
			// request.
			cmbImpNominaEmpleadoConceptosTipo = new GXCombobox();
		}

		public override void webExecute( )
		{
			// Objects and defaults are made only while initialized is 0, so an instance already
			// set up doesn't rebuild them.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// INITTRN's ajax branches switch on ajax call mode and return, so for them the master
			// page, and with it the form, is never drawn; a nonzero GxWebError skips it too.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute();
			}
			// cleanup runs on every path, drawn or not.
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
		/// The request's first parameter: a field's check (dyncall), the import's lookup
		/// (gxLoad_7) or new grid rows answer alone; otherwise the page runs, its concepts' type
		/// offering the same items as the grid's new rows.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// The first parameter is kept as received, because DecryptAjaxCall may turn it into an
			// ajax action name.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			// dyncall: the next parameter names the check to run, and nothing else of the page
			// runs.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				// The import id comes as text and is parsed with "." as decimal point, then cast
				// to int: "15" gives 15.
				A320ImpNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
				setAjaxCallMode();
				gxLoad_7( A320ImpNominaId) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridimpnominaempleado_conceptos") == 0 )
			{
				// The new-row call sends the row count, then the row index as a number and as its
				// string suffix, in that order.
				nRC_Gridimpnominaempleado_conceptos = (short)(NumberUtil.Val( GetNextPar( ), "."));
				nGXsfl_210_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
				sGXsfl_210_idx = GetNextPar( );
				setAjaxCallMode();
				gxnrGridimpnominaempleado_conceptos_newrow( nRC_Gridimpnominaempleado_conceptos, nGXsfl_210_idx, sGXsfl_210_idx) ;
				return  ;
			}
			// None of the ajax names matched, so the first parameter goes back to its value as
			// received.
			gxfirstwebparm = gxfirstwebparm_bkp;
			// The combo's name carries the grid row suffix held in sGXsfl_210_idx, so each row's
			// type control gets its own name.
			GXCCtl = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_" + sGXsfl_210_idx;
			cmbImpNominaEmpleadoConceptosTipo.Name = GXCCtl;
			cmbImpNominaEmpleadoConceptosTipo.WebTags = "";
			// The codes stored are P, D and O; the captions are what the user sees.
			cmbImpNominaEmpleadoConceptosTipo.addItem("P", "Percepción", 0);
			cmbImpNominaEmpleadoConceptosTipo.addItem("D", "Deducción", 0);
			cmbImpNominaEmpleadoConceptosTipo.addItem("O", "Otros Pagos", 0);
			Form.Meta.addItem("Description", "Empleado de la importacion de nomina", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			// wbHandled at 0 lets Process dispatch this request's posted event; an empty wjLoc and
			// nUserReturn 0 are also conditions Process checks.
			context.wbHandled = 0;
			GX_FocusControl = edtImpNominaId_Internalname;
			// wbErr starts false; Process dispatches only while it stays so.
			wbErr = false;
		}

		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		protected void disable_std_buttons( )
		{
			// Only the display mode "DSP" hides buttons; INS, UPD and DLT keep them.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				disable_std_buttons_dsp( ) ;
			}
		}

		/// <summary>
		/// An employee opened to be looked at: nothing to confirm or delete, no field to change.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			imgBtn_enter2_Visible = 0;
			imgBtn_delete2_Visible = 0;
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			// Both the toolbar images and the buttons under the form are hidden, since each posts
			// its own Confirm or Delete event.
			DisableAttributes0Z33( ) ;
		}

		/// <summary>
		/// Dispatches the posted event ("EENTER." is type "E", event "ENTER").
		/// </summary>
		protected void Process( )
		{
			// Only a POST not yet handled is dispatched; INITTRN resets wbHandled to 0 for each
			// request.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest the name: "ELSCR." gives
					// type "E" and "LSCR.", and the trailing dot is cut next to leave "LSCR".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// A name of another type, or one not ending in ".", reaches no handler.
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Nothing is dispatched once a redirect location is set, a user return is
						// flagged or an error was raised.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
						{
							context.wbHandled = 1;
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
								getEqualNoModal( ) ;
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
					// The request counts as handled even when no handler matched, so a second call
					// in this request does nothing.
					context.wbHandled = 1;
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is consumed once: it is cleared before the standalone rules rerun.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the form is cleared and the rules rerun, ready for another new
				// employee.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0Z33( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// The first, previous, next and last employee (by import, employee, post and process).
		/// </summary>
		protected void btn_first( )
		{
			// Every move sets nKeyPressed to 2 and clears IsConfirmed, as btn_previous, btn_next
			// and btn_last do too.
			nKeyPressed = 2;
			IsConfirmed = 0;
			// ShowMoved0Z33 reads whatever key the scan left and reports none when RcdFound33 is
			// 0.
			ScanStart0Z33( ) ;
			ShowMoved0Z33( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			ShowMoved0Z33( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			ShowMoved0Z33( ) ;
		}

		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0Z33( ) ;
			// With no employee at all RcdFound33 stays 0 and ShowMoved0Z33 reports that there is
			// none.
			if ( RcdFound33 != 0 )
			{
				// The scan leaves the last key it read in the key fields.
				while ( RcdFound33 != 0 )
				{
					ScanNext0Z33( ) ;
				}
				// The loop ends with RcdFound33 at 0; setting it back to 1 makes ShowMoved0Z33
				// read the last key as a found employee.
				RcdFound33 = 1;
			}
			ShowMoved0Z33( ) ;
		}

		/// <summary>
		/// After a move: with no employee there the message says so; otherwise the employee whose
		/// key the move left in the key fields is read, to be changed.
		/// </summary>
		protected void ShowMoved0Z33( )
		{
			// The read by key runs in both cases; only a found employee switches the form to UPD.
			if ( RcdFound33 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			pr_default.close(14);
			// Focus goes to the RFC, the first field after the four key fields.
			GX_FocusControl = edtImpNominaEmpleadoRFC_Internalname;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Before an update or a delete: the stored employee must be the one read (its Z copies).
		/// </summary>
		protected void CheckOptimisticConcurrency0Z33( )
		{
			// Insert0Z33 also calls this; in INS mode there is no stored row to compare and
			// nothing is checked.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000Z12 */
				pr_default.execute(10, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
				// Status 103 is reported as a locked row (RecordIsLocked) and sets AnyError, which
				// stops the caller's later steps.
				if ( (pr_default.getStatus(10) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FeImpNominaEmpleado"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(10) == 101) || ( StringUtil.StrCmp(Z327ImpNominaEmpleadoRFC, T000Z12_A327ImpNominaEmpleadoRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z328ImpNominaEmpleadoCURP, T000Z12_A328ImpNominaEmpleadoCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z329ImpNominaEmpleadoApePaterno, T000Z12_A329ImpNominaEmpleadoApePaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z330ImpNominaEmpleadoApeMaterno, T000Z12_A330ImpNominaEmpleadoApeMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z331ImpNominaEmpleadoNombre, T000Z12_A331ImpNominaEmpleadoNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z332ImpNominaEmpleadoTipoRegimen, T000Z12_A332ImpNominaEmpleadoTipoRegimen[0]) != 0 ) || ( Z333ImpNominaEmpleadoPagoFecha != T000Z12_A333ImpNominaEmpleadoPagoFecha[0] ) || ( Z334ImpNominaEmpleadoInicialFecha != T000Z12_A334ImpNominaEmpleadoInicialFecha[0] ) || ( Z335ImpNominaEmpleadoFinalFecha != T000Z12_A335ImpNominaEmpleadoFinalFecha[0] ) || ( Z336ImpNominaEmpleadoNumeroDias != T000Z12_A336ImpNominaEmpleadoNumeroDias[0] ) || ( StringUtil.StrCmp(Z337ImpNominaEmpleadoDepartamento, T000Z12_A337ImpNominaEmpleadoDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z338ImpNominaEmpleadoPuesto, T000Z12_A338ImpNominaEmpleadoPuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z339ImpNominaEmpleadoCuenta, T000Z12_A339ImpNominaEmpleadoCuenta[0]) != 0 ) || ( StringUtil.StrCmp(Z340ImpNominaEmpleadoBanco, T000Z12_A340ImpNominaEmpleadoBanco[0]) != 0 ) || ( Z341ImpNominaEmpleadoReLaFecha != T000Z12_A341ImpNominaEmpleadoReLaFecha[0] ) || ( StringUtil.StrCmp(Z342ImpNominaEmpleadoAntiguedad, T000Z12_A342ImpNominaEmpleadoAntiguedad[0]) != 0 ) || ( Z343ImpNominaEmpleadoRiesgoPuesto != T000Z12_A343ImpNominaEmpleadoRiesgoPuesto[0] ) || ( StringUtil.StrCmp(Z344ImpNominaEmpleadoTipoContrato, T000Z12_A344ImpNominaEmpleadoTipoContrato[0]) != 0 ) || ( StringUtil.StrCmp(Z345ImpNominaEmpleadoRegistrolPatronal, T000Z12_A345ImpNominaEmpleadoRegistrolPatronal[0]) != 0 ) || ( Z346ImpNominaEmpleadoSalario != T000Z12_A346ImpNominaEmpleadoSalario[0] ) || ( StringUtil.StrCmp(Z347ImpNominaEmpleadoNumeroSS, T000Z12_A347ImpNominaEmpleadoNumeroSS[0]) != 0 ) || ( StringUtil.StrCmp(Z348ImpNominaEmpleadoPeriodicidad, T000Z12_A348ImpNominaEmpleadoPeriodicidad[0]) != 0 ) || ( StringUtil.StrCmp(Z349ImpNominaEmpleadoTipoNomina, T000Z12_A349ImpNominaEmpleadoTipoNomina[0]) != 0 ) || ( StringUtil.StrCmp(Z350ImpNominaEmpleadoTipoJornada, T000Z12_A350ImpNominaEmpleadoTipoJornada[0]) != 0 ) || ( StringUtil.StrCmp(Z351ImpNominaEmpleadoMetodoPago, T000Z12_A351ImpNominaEmpleadoMetodoPago[0]) != 0 ) || ( StringUtil.StrCmp(Z352ImpNominaEmpleadoEntidad, T000Z12_A352ImpNominaEmpleadoEntidad[0]) != 0 ) || ( StringUtil.StrCmp(Z353ImpNominaEmpleadoCodigoPostal, T000Z12_A353ImpNominaEmpleadoCodigoPostal[0]) != 0 ) || ( StringUtil.StrCmp(Z354ImpNominaEmpleadoRegimenFiscal, T000Z12_A354ImpNominaEmpleadoRegimenFiscal[0]) != 0 ) || ( StringUtil.StrCmp(Z355ImpNominaEmpleadoOrigen, T000Z12_A355ImpNominaEmpleadoOrigen[0]) != 0 ) || ( Z356ImpNominaEmpleadoImporte != T000Z12_A356ImpNominaEmpleadoImporte[0] ) )
				{
					// A missing row (status 101) or any column that differs from its Z copy gives
					// RecordWasChanged: if the form read Salario 1000.00 and it is now 1200.00,
					// Z346 and T000Z12_A346 differ and the save is refused.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FeImpNominaEmpleado"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		protected void Insert0Z33( )
		{
			// The steps run in order, each only while AnyError is still 0: validation, the
			// extended-table checks, ZM0Z33, the concurrency check, AfterConfirm0Z33 and
			// BeforeInsert0Z33.
			BeforeValidate0Z33( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z33( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Z33( 0) ;
				CheckOptimisticConcurrency0Z33( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z33( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Z33( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Z13 */
							pr_default.execute(11, new Object[] {A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A327ImpNominaEmpleadoRFC, A328ImpNominaEmpleadoCURP, A329ImpNominaEmpleadoApePaterno, A330ImpNominaEmpleadoApeMaterno, A331ImpNominaEmpleadoNombre, A332ImpNominaEmpleadoTipoRegimen, A333ImpNominaEmpleadoPagoFecha, A334ImpNominaEmpleadoInicialFecha, A335ImpNominaEmpleadoFinalFecha, A336ImpNominaEmpleadoNumeroDias, A337ImpNominaEmpleadoDepartamento, A338ImpNominaEmpleadoPuesto, A339ImpNominaEmpleadoCuenta, A340ImpNominaEmpleadoBanco, A341ImpNominaEmpleadoReLaFecha, A342ImpNominaEmpleadoAntiguedad, A343ImpNominaEmpleadoRiesgoPuesto, A344ImpNominaEmpleadoTipoContrato, A345ImpNominaEmpleadoRegistrolPatronal, A346ImpNominaEmpleadoSalario, A347ImpNominaEmpleadoNumeroSS, A348ImpNominaEmpleadoPeriodicidad, A349ImpNominaEmpleadoTipoNomina, A350ImpNominaEmpleadoTipoJornada, A351ImpNominaEmpleadoMetodoPago, A352ImpNominaEmpleadoEntidad, A353ImpNominaEmpleadoCodigoPostal, A354ImpNominaEmpleadoRegimenFiscal, A355ImpNominaEmpleadoOrigen, A356ImpNominaEmpleadoImporte, A320ImpNominaId});
							// Cursor 11's values end with the import id, after the employee's own
							// columns; their order has to match that cursor's parameter list.
							pr_default.close(11);
							// Status 1 after the insert is a duplicate key: an employee with the
							// same import, employee, post and process already exists.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// ProcessLevel0Z33 runs only after the employee row is written,
								// and the success message waits for it to leave AnyError at 0.
								ProcessLevel0Z33( ) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0);
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0Z33 set AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0Z33( ) ;
				}
				// EndLevel0Z33 runs once validation passed, whether the write succeeded or not.
				EndLevel0Z33( ) ;
			}
			// The extended-table cursors are closed on every path, even when validation failed.
			CloseExtendedTableCursors0Z33( ) ;
		}

		protected void Update0Z33( )
		{
			// Same chain as Insert0Z33 but with no ZM0Z33 call; CheckOptimisticConcurrency0Z33
			// compares the stored row whenever Gx_mode isn't INS.
			BeforeValidate0Z33( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z33( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z33( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z33( ) ;
					if ( AnyError == 0 )
					{
						// When BeforeUpdate0Z33 sets AnyError, nothing is written and no message
						// is added here.
						BeforeUpdate0Z33( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Z14 */
							pr_default.execute(12, new Object[] {A327ImpNominaEmpleadoRFC, A328ImpNominaEmpleadoCURP, A329ImpNominaEmpleadoApePaterno, A330ImpNominaEmpleadoApeMaterno, A331ImpNominaEmpleadoNombre, A332ImpNominaEmpleadoTipoRegimen, A333ImpNominaEmpleadoPagoFecha, A334ImpNominaEmpleadoInicialFecha, A335ImpNominaEmpleadoFinalFecha, A336ImpNominaEmpleadoNumeroDias, A337ImpNominaEmpleadoDepartamento, A338ImpNominaEmpleadoPuesto, A339ImpNominaEmpleadoCuenta, A340ImpNominaEmpleadoBanco, A341ImpNominaEmpleadoReLaFecha, A342ImpNominaEmpleadoAntiguedad, A343ImpNominaEmpleadoRiesgoPuesto, A344ImpNominaEmpleadoTipoContrato, A345ImpNominaEmpleadoRegistrolPatronal, A346ImpNominaEmpleadoSalario, A347ImpNominaEmpleadoNumeroSS, A348ImpNominaEmpleadoPeriodicidad, A349ImpNominaEmpleadoTipoNomina, A350ImpNominaEmpleadoTipoJornada, A351ImpNominaEmpleadoMetodoPago, A352ImpNominaEmpleadoEntidad, A353ImpNominaEmpleadoCodigoPostal, A354ImpNominaEmpleadoRegimenFiscal, A355ImpNominaEmpleadoOrigen, A356ImpNominaEmpleadoImporte, A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
							// Cursor 12 takes the 30 changed columns first and the four key
							// columns last.
							pr_default.close(12);
							// A lock on the row sets AnyError here, so the else below adds
							// GXM_unexp as well: a locked row shows both messages.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FeImpNominaEmpleado"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel0Z33( ) ;
								if ( AnyError == 0 )
								{
									// The saved employee is read back by key before the success
									// message.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0);
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
								AnyError = 1;
							}
						}
					}
				}
				// As in Insert0Z33, EndLevel0Z33 follows any attempt that passed validation.
				EndLevel0Z33( ) ;
			}
			CloseExtendedTableCursors0Z33( ) ;
		}

		/// <summary>
		/// Deletes the employee's concepts, then the employee; the form then shows the next
		/// employee, or a new one when there is none.
		/// </summary>
		protected void delete( )
		{
			// The mode is DLT before validation, so the concurrency check below does compare the
			// stored row.
			Gx_mode = "DLT";
			BeforeValidate0Z33( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z33( ) ;
			}
			if ( AnyError == 0 )
			{
				standaloneModal( ) ;
				AfterConfirm0Z33( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Z33( ) ;
					if ( AnyError == 0 )
					{
						// Each concept of the employee is read by key and deleted first; the
						// employee's own row goes only if none of those deletes set AnyError.
						ScanStart0Z34( ) ;
						while ( RcdFound34 != 0 )
						{
							getByPrimaryKey0Z34( ) ;
							Delete0Z34( ) ;
							ScanNext0Z34( ) ;
						}
						// ScanEnd0Z34 closes the concept scan before the employee's own delete
						// runs.
						ScanEnd0Z34( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Z15 */
							pr_default.execute(13, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
							// Cursor 13 deletes by the four key columns: import, employee, post
							// and process.
							pr_default.close(13);
							// move_next starts from the deleted key, so the form lands on the
							// following employee.
							move_next( ) ;
							if ( RcdFound33 == 0 )
							{
								InitAll0Z33( ) ;
								Gx_mode = "INS";
							}
							else
							{
								getByPrimaryKey( ) ;
								Gx_mode = "UPD";
							}
							GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0);
						}
					}
				}
			}
			// The mode is saved, EndLevel0Z33 runs in DLT and the mode comes back: after a delete
			// the form keeps INS or UPD, and after a failed step sMode33 already holds DLT.
			sMode33 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Z33( ) ;
			Gx_mode = sMode33;
		}

		/// <summary>
		/// Without the page's scripts no cell change sets a concept row's "modified" flag: a stored
		/// row whose values differ from its Z copies counts as modified, and so does a new row whose
		/// values differ from a blank row's.
		/// </summary>
		protected void CheckModified0Z34( )
		{
			// For a new row the Z copies are blanked first: a row where only Clave was typed, say
			// "001", differs from "" and is marked modified.
			if ( nRcdExists_34 == 0 )
			{
				Z357ImpNominaEmpleadoConceptosId = 0;
				Z358ImpNominaEmpleadoConceptosTipo = "";
				Z359ImpNominaEmpleadoConceptosClave = "";
				Z360ImpNominaEmpleadoConceptosInterno = "";
				Z361ImpNominaEmpleadoConceptosDescripcion = "";
				Z362ImpNominaEmpleadoConceptosGravadoImporte = 0;
				Z363ImpNominaEmpleadoConceptosExentoImporte = 0;
				Z364ImpNominaEmpleadoConceptosHEDias = 0;
				Z365ImpNominaEmpleadoConceptosHETipo = "";
				Z366ImpNominaEmpleadoConceptosHECantidad = 0;
				Z367ImpNominaEmpleadoConceptosIncapacidadDias = 0;
				Z368ImpNominaEmpleadoConceptosIncapacidadTipo = "";
			}
			// Any of the twelve columns differing is enough: an Exento Importe changed from 0 to
			// 250.00 marks the row.
			if ( ( A357ImpNominaEmpleadoConceptosId != Z357ImpNominaEmpleadoConceptosId ) || ( StringUtil.StrCmp(A358ImpNominaEmpleadoConceptosTipo, Z358ImpNominaEmpleadoConceptosTipo) != 0 ) || ( StringUtil.StrCmp(A359ImpNominaEmpleadoConceptosClave, Z359ImpNominaEmpleadoConceptosClave) != 0 ) || ( StringUtil.StrCmp(A360ImpNominaEmpleadoConceptosInterno, Z360ImpNominaEmpleadoConceptosInterno) != 0 ) || ( StringUtil.StrCmp(A361ImpNominaEmpleadoConceptosDescripcion, Z361ImpNominaEmpleadoConceptosDescripcion) != 0 ) || ( A362ImpNominaEmpleadoConceptosGravadoImporte != Z362ImpNominaEmpleadoConceptosGravadoImporte ) || ( A363ImpNominaEmpleadoConceptosExentoImporte != Z363ImpNominaEmpleadoConceptosExentoImporte ) || ( A364ImpNominaEmpleadoConceptosHEDias != Z364ImpNominaEmpleadoConceptosHEDias ) || ( StringUtil.StrCmp(A365ImpNominaEmpleadoConceptosHETipo, Z365ImpNominaEmpleadoConceptosHETipo) != 0 ) || ( A366ImpNominaEmpleadoConceptosHECantidad != Z366ImpNominaEmpleadoConceptosHECantidad ) || ( A367ImpNominaEmpleadoConceptosIncapacidadDias != Z367ImpNominaEmpleadoConceptosIncapacidadDias ) || ( StringUtil.StrCmp(A368ImpNominaEmpleadoConceptosIncapacidadTipo, Z368ImpNominaEmpleadoConceptosIncapacidadTipo) != 0 ) )
			{
				// The flag is only set here, never cleared, so a row already marked stays marked.
				nIsMod_34 = 1;
			}
		}

		/// <summary>
		/// The page: the toolbar, then the employee's fields and concepts in their group.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// In an ajax request output is disabled before drawing.
				disableOutput();
			}
			// When a redirect is pending nothing is drawn.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Button states are set before the tables are written, so the toolbar and the
				// buttons already show the DSP hiding.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				// wbgen true makes the drawing routines write their HTML.
				wb_table1_2_0Z33( true) ;
			}
		}

		protected void wb_table1_2_0Z33( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// tblTablemain holds everything: its first cell gets the toolbar table, then the
				// fieldset with the fields.
				GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				// Each image posts the event string Process parses: type "E", the name and a dot.
				wb_image_0Z33( imgBtn_first_Internalname, imgBtn_first_Visible, 1, "Primero", "EFIRST.") ;
				wb_image_0Z33( imgBtn_previous_Internalname, imgBtn_previous_Visible, 1, "Anterior", "EPREVIOUS.") ;
				wb_image_0Z33( imgBtn_next_Internalname, imgBtn_next_Visible, 1, "Siguiente", "ENEXT.") ;
				wb_image_0Z33( imgBtn_last_Internalname, imgBtn_last_Visible, 1, "Último", "ELAST.") ;
				wb_image_0Z33( imgBtn_select_Internalname, imgBtn_select_Visible, 1, "Seleccionar", "ESELECT.") ;
				// Only Confirm and Delete take their enabled state from fields; the navigation and
				// select images are drawn enabled (1).
				wb_image_0Z33( imgBtn_enter2_Internalname, imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "Confirmar", "EENTER.") ;
				wb_image_0Z33( imgBtn_delete2_Internalname, imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "Eliminar", "EDELETE.") ;
				// The toolbar table closes here; the fieldset and the main table stay open until
				// wb_table4_33_0Z33e.
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\">") ;
				context.WriteHtmlText( "<legend class=\"GroupTitle\">Empleado de la importacion de nomina</legend>") ;
				wb_table4_33_0Z33( true) ;
			}
		}

		protected void wb_image_0Z33( string sName ,
		                              int nVisible ,
		                              int nEnabled ,
		                              string sCaption ,
		                              string sEvent )
		{
			// Every toolbar image uses the K2B3 theme, the ImageHandCenter class and the page's
			// help file; visibility and enabling come from the caller.
			GxWebStd.gx_bitmap( context, sName, "", "", "", "", "K2B3", nVisible, nEnabled, "", sCaption, 0, 0, 0, "px", 0, "px", 0, 0, 5, "", sEvent, "", "ImageHandCenter", "", "", "", "", "HLP_ImpNominaEmpleado.htm");
		}

		/// <summary>
		/// The employee's fields, then the concepts: their grid (title, rows and data written by
		/// wb_table5_206_0Z33) is a table whose column headings this writes before it.
		/// </summary>
		protected void wb_table4_33_0Z33( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// tblTable2 has two columns, label and field, with one row per employee column.
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				// Numbers go through NToC with their length and no decimals, and LTrim drops the
				// padding: an import id of 42 gives "    42" and then "42".
				wb_field_0Z33( lblTextblockimpnominaid_Internalname, "Imp Nomina Id", edtImpNominaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A320ImpNominaId), 6, 0, ".", "")), edtImpNominaId_Enabled, 6, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoid_Internalname, "Imp Nomina Empleado Id", edtImpNominaEmpleadoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A324ImpNominaEmpleadoId), 6, 0, ".", "")), edtImpNominaEmpleadoId_Enabled, 6, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoplaza_Internalname, "Imp Nomina Empleado Plaza", edtImpNominaEmpleadoPlaza_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0, ".", "")), edtImpNominaEmpleadoPlaza_Enabled, 6, "right") ;
				// Text values are right-trimmed, so the field shows no trailing blanks of a
				// fixed-width column.
				wb_field_0Z33( lblTextblockimpnominaempleadoproceso_Internalname, "Imp Nomina Empleado Proceso", edtImpNominaEmpleadoProceso_Internalname, StringUtil.RTrim( A326ImpNominaEmpleadoProceso), edtImpNominaEmpleadoProceso_Enabled, 20, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadorfc_Internalname, "Imp Nomina Empleado RFC", edtImpNominaEmpleadoRFC_Internalname, StringUtil.RTrim( A327ImpNominaEmpleadoRFC), edtImpNominaEmpleadoRFC_Enabled, 20, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadocurp_Internalname, "Imp Nomina Empleado CURP", edtImpNominaEmpleadoCURP_Internalname, StringUtil.RTrim( A328ImpNominaEmpleadoCURP), edtImpNominaEmpleadoCURP_Enabled, 20, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoapepaterno_Internalname, "Imp Nomina Empleado Ape Paterno", edtImpNominaEmpleadoApePaterno_Internalname, StringUtil.RTrim( A329ImpNominaEmpleadoApePaterno), edtImpNominaEmpleadoApePaterno_Enabled, 60, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoapematerno_Internalname, "Imp Nomina Empleado Ape Materno", edtImpNominaEmpleadoApeMaterno_Internalname, StringUtil.RTrim( A330ImpNominaEmpleadoApeMaterno), edtImpNominaEmpleadoApeMaterno_Enabled, 60, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadonombre_Internalname, "Imp Nomina Empleado Nombre", edtImpNominaEmpleadoNombre_Internalname, StringUtil.RTrim( A331ImpNominaEmpleadoNombre), edtImpNominaEmpleadoNombre_Enabled, 60, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadotiporegimen_Internalname, "Imp Nomina Empleado Tipo Regimen", edtImpNominaEmpleadoTipoRegimen_Internalname, StringUtil.RTrim( A332ImpNominaEmpleadoTipoRegimen), edtImpNominaEmpleadoTipoRegimen_Enabled, 2, "left") ;
				// Dates are formatted with the 99/99/9999 picture, ten characters wide.
				wb_field_0Z33( lblTextblockimpnominaempleadopagofecha_Internalname, "Imp Nomina Empleado Pago Fecha", edtImpNominaEmpleadoPagoFecha_Internalname, context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"), edtImpNominaEmpleadoPagoFecha_Enabled, 10, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoinicialfecha_Internalname, "Imp Nomina Empleado Inicial Fecha", edtImpNominaEmpleadoInicialFecha_Internalname, context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"), edtImpNominaEmpleadoInicialFecha_Enabled, 10, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadofinalfecha_Internalname, "Imp Nomina Empleado Final Fecha", edtImpNominaEmpleadoFinalFecha_Internalname, context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"), edtImpNominaEmpleadoFinalFecha_Enabled, 10, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadonumerodias_Internalname, "Imp Nomina Empleado Numero Dias", edtImpNominaEmpleadoNumeroDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0, ".", "")), edtImpNominaEmpleadoNumeroDias_Enabled, 4, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadodepartamento_Internalname, "Imp Nomina Empleado Departamento", edtImpNominaEmpleadoDepartamento_Internalname, StringUtil.RTrim( A337ImpNominaEmpleadoDepartamento), edtImpNominaEmpleadoDepartamento_Enabled, 40, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadopuesto_Internalname, "Imp Nomina Empleado Puesto", edtImpNominaEmpleadoPuesto_Internalname, StringUtil.RTrim( A338ImpNominaEmpleadoPuesto), edtImpNominaEmpleadoPuesto_Enabled, 40, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadocuenta_Internalname, "Imp Nomina Empleado Cuenta", edtImpNominaEmpleadoCuenta_Internalname, StringUtil.RTrim( A339ImpNominaEmpleadoCuenta), edtImpNominaEmpleadoCuenta_Enabled, 20, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadobanco_Internalname, "Imp Nomina Empleado Banco", edtImpNominaEmpleadoBanco_Internalname, StringUtil.RTrim( A340ImpNominaEmpleadoBanco), edtImpNominaEmpleadoBanco_Enabled, 3, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadorelafecha_Internalname, "Imp Nomina Empleado Re La Fecha", edtImpNominaEmpleadoReLaFecha_Internalname, context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"), edtImpNominaEmpleadoReLaFecha_Enabled, 10, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoantiguedad_Internalname, "Imp Nomina Empleado Antiguedad", edtImpNominaEmpleadoAntiguedad_Internalname, StringUtil.RTrim( A342ImpNominaEmpleadoAntiguedad), edtImpNominaEmpleadoAntiguedad_Enabled, 40, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoriesgopuesto_Internalname, "Imp Nomina Empleado Riesgo Puesto", edtImpNominaEmpleadoRiesgoPuesto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0, ".", "")), edtImpNominaEmpleadoRiesgoPuesto_Enabled, 4, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadotipocontrato_Internalname, "Imp Nomina Empleado Tipo Contrato", edtImpNominaEmpleadoTipoContrato_Internalname, StringUtil.RTrim( A344ImpNominaEmpleadoTipoContrato), edtImpNominaEmpleadoTipoContrato_Enabled, 2, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoregistrolpatronal_Internalname, "Imp Nomina Empleado Registrol Patronal", edtImpNominaEmpleadoRegistrolPatronal_Internalname, StringUtil.RTrim( A345ImpNominaEmpleadoRegistrolPatronal), edtImpNominaEmpleadoRegistrolPatronal_Enabled, 20, "left") ;
				// Salario and Importe keep two decimals in 14 positions: 1234.5 shows as
				// "1234.50".
				wb_field_0Z33( lblTextblockimpnominaempleadosalario_Internalname, "Imp Nomina Empleado Salario", edtImpNominaEmpleadoSalario_Internalname, StringUtil.LTrim( StringUtil.NToC( A346ImpNominaEmpleadoSalario, 14, 2, ".", "")), edtImpNominaEmpleadoSalario_Enabled, 14, "right") ;
				wb_field_0Z33( lblTextblockimpnominaempleadonumeross_Internalname, "Imp Nomina Empleado Numero SS", edtImpNominaEmpleadoNumeroSS_Internalname, StringUtil.RTrim( A347ImpNominaEmpleadoNumeroSS), edtImpNominaEmpleadoNumeroSS_Enabled, 20, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoperiodicidad_Internalname, "Imp Nomina Empleado Periodicidad", edtImpNominaEmpleadoPeriodicidad_Internalname, StringUtil.RTrim( A348ImpNominaEmpleadoPeriodicidad), edtImpNominaEmpleadoPeriodicidad_Enabled, 2, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadotiponomina_Internalname, "Imp Nomina Empleado Tipo Nomina", edtImpNominaEmpleadoTipoNomina_Internalname, StringUtil.RTrim( A349ImpNominaEmpleadoTipoNomina), edtImpNominaEmpleadoTipoNomina_Enabled, 1, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadotipojornada_Internalname, "Imp Nomina Empleado Tipo Jornada", edtImpNominaEmpleadoTipoJornada_Internalname, StringUtil.RTrim( A350ImpNominaEmpleadoTipoJornada), edtImpNominaEmpleadoTipoJornada_Enabled, 2, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadometodopago_Internalname, "Imp Nomina Empleado Metodo Pago", edtImpNominaEmpleadoMetodoPago_Internalname, StringUtil.RTrim( A351ImpNominaEmpleadoMetodoPago), edtImpNominaEmpleadoMetodoPago_Enabled, 2, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoentidad_Internalname, "Imp Nomina Empleado Entidad", edtImpNominaEmpleadoEntidad_Internalname, StringUtil.RTrim( A352ImpNominaEmpleadoEntidad), edtImpNominaEmpleadoEntidad_Enabled, 3, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadocodigopostal_Internalname, "Imp Nomina Empleado Codigo Postal", edtImpNominaEmpleadoCodigoPostal_Internalname, StringUtil.RTrim( A353ImpNominaEmpleadoCodigoPostal), edtImpNominaEmpleadoCodigoPostal_Enabled, 5, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoregimenfiscal_Internalname, "Imp Nomina Empleado Regimen Fiscal", edtImpNominaEmpleadoRegimenFiscal_Internalname, StringUtil.RTrim( A354ImpNominaEmpleadoRegimenFiscal), edtImpNominaEmpleadoRegimenFiscal_Enabled, 3, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoorigen_Internalname, "Imp Nomina Empleado Origen", edtImpNominaEmpleadoOrigen_Internalname, StringUtil.RTrim( A355ImpNominaEmpleadoOrigen), edtImpNominaEmpleadoOrigen_Enabled, 2, "left") ;
				wb_field_0Z33( lblTextblockimpnominaempleadoimporte_Internalname, "Imp Nomina Empleado Importe", edtImpNominaEmpleadoImporte_Internalname, StringUtil.LTrim( StringUtil.NToC( A356ImpNominaEmpleadoImporte, 14, 2, ".", "")), edtImpNominaEmpleadoImporte_Enabled, 14, "right") ;
				// The concepts take a row of their own spanning both columns; that cell is closed
				// in wb_table4_33_0Z33e.
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				GxWebStd.gx_table_start( context, subGridimpnominaempleado_conceptos_Internalname, subGridimpnominaempleado_conceptos_Internalname, "", subGridimpnominaempleado_conceptos_Class, 0, "", "", 1, 2, sStyleString, "", 0);
				// The twelve headings follow the concept columns compared in CheckModified0Z34, Id
				// to Incapacidad Tipo; the caption tag written last is where wb_table5_206_0Z33
				// continues.
				context.WriteHtmlText( "<thead><tr><th>Id</th><th>Tipo</th><th>Clave</th><th>Interno</th><th>Descripcion</th><th>Gravado Importe</th><th>Exento Importe</th><th>HEDias</th><th>HETipo</th><th>HECantidad</th><th>Incapacidad Dias</th><th>Incapacidad Tipo</th></tr></thead><caption>") ;
				wb_table5_206_0Z33( true) ;
			}
		}

		/// <summary>
		/// After the concepts grid: the buttons, then the group and the page's table close.
		/// </summary>
		protected void wb_table4_33_0Z33e( bool wbgen )
		{
			if ( wbgen )
			{
				// Closes the grid's spanning cell and opens a new one for the buttons.
				context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
				// Each button's visibility comes from its bttBtn flag but its enabling from the
				// matching toolbar image's flag, so one Enabled value governs both ways of
				// confirming or deleting.
				GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, imgBtn_enter2_Enabled, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImpNominaEmpleado.htm");
				GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete_Visible, imgBtn_delete2_Enabled, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImpNominaEmpleado.htm");
				// Closes tblTable2, the fields' table; the fieldset and tblTablemain, open since
				// wb_table1_2_0Z33, close next.
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				context.WriteHtmlText( "</fieldset></td></tr></tbody></table>") ;
			}
		}

		/// <summary>
		/// One field of the employee: its label, then its text field.
		/// </summary>
		protected void wb_field_0Z33( string sLblName ,
		                              string sCaption ,
		                              string sName ,
		                              string sValue ,
		                              int nEnabled ,
		                              int nLength ,
		                              string sAlign )
		{
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImpNominaEmpleado.htm");
			context.WriteHtmlText( "</td><td>") ;
			// nLength serves as both the field's size and its maximum length, and nEnabled sets
			// whether the field can be edited.
			GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "", "", "", "", "", 0, "Attribute", "", "", 1, nEnabled, 0, nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, true, sAlign, "HLP_ImpNominaEmpleado.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
