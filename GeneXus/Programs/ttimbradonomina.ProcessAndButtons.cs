/*
 * Serves the web page that shows and edits one FETimbradoNomina row and moves between rows. A
 * request goes through INITTRN, which reads the first parameter and either runs a dyncall field
 * check or prepares the page. Process then turns a posted _EventName into a call to one btn_
 * handler, and Draw writes the form. The handlers share the page state: Gx_mode (INS, UPD, DLT or
 * DSP), AnyError, RcdFound24 from the last lookup, the A values on the form and the Z copies of
 * the row. Saving is a chain in which each step runs only while AnyError is still 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the payroll receipt's page (FETimbradoNomina): the request's parameters
	/// (ttimbradonomina.aspx?viewer,<CveFteMT>,<TimNominaId> shows a receipt; dyncall runs a field
	/// check), start-up, the posted events and their buttons, the insert and the check that the row
	/// was not changed meanwhile, the Z copies of a row as read, and the form (a label and a field
	/// per attribute, then the buttons). The page has no table method for its fields, so Draw writes
	/// them one per row with the names the posted form is read by.
	/// </summary>
	public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone use: the page makes its own context, loads the data stores and marks itself
		/// as main.
		/// </summary>
		public ttimbradonomina( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Use from another object: the page shares the caller's context and is not marked as main.
		/// </summary>
		public ttimbradonomina( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both lists must exist before Draw, because Row tells them apart by reference to choose
		/// the field name.
		/// </summary>
		protected override void createObjects( )
		{
			cmbTimbradoNominaEntidadSNCF = new GeneXus.WebControls.GXCombobox();
			cmbTimbradoNominaDescFormaPago = new GeneXus.WebControls.GXCombobox();
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// The first request parameter picks the path. On dyncall, the next parameter goes to
		/// dyncall and the rest of this setup, the SNCF list items included, is skipped.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			// The entity of the SNCF takes S or N (CheckExtendedTable0Q24 refuses anything else).
			cmbTimbradoNominaEntidadSNCF.addItem("S", "S", 0);
			cmbTimbradoNominaEntidadSNCF.addItem("N", "N", 0);
			Form.Meta.addItem("Description", "Timbrado nómina", 0) ;
			// wjLoc, nUserReturn and wbHandled are the conditions Process checks before it
			// dispatches a posted event, so clearing them here lets the event run.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			GX_FocusControl = edtCveFteMT_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// disable_std_buttons reads Gx_mode, so the mode must already be final when this runs;
		/// enableDisable comes last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		/// <summary>
		/// Only display mode locks the fields here, and the buttons are left as they are, unlike in
		/// disable_std_buttons_dsp.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes0Q24( ) ;
			}
		}

		/// <summary>
		/// A receipt opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes0Q24( ) ;
		}

		/// <summary>
		/// Only a POST not yet handled is dispatched. An event name is a type letter plus a name
		/// ending in a dot. For example, "EENTER." gives type "E" and "ENTER.", and once the dot is
		/// dropped "ENTER" calls btn_enter. Draw's buttons post exactly this form, "E"+name+".".
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// A set wjLoc, a user return of 1 or a page error stops dispatch, yet the
						// event still counts as handled below.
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
					// Any non-empty event, known or not, marks the request handled, so a later
					// call to Process in the same request does nothing; an unknown name runs no
					// handler.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Enter picks its action from two facts: whether the key on the form was found (RcdFound24
		/// after GetKey0Q24), and whether it is the loaded key (A against Z). If found, insert mode
		/// is a duplicate, another key is refused, delete mode deletes, and anything else updates.
		/// If not found, a new key inserts, the loaded key in update mode means the row is gone,
		/// and anything else inserts.
		/// </summary>
		protected void btn_enter( )
		{
			// nKeyPressed 1 marks a confirm; the navigation buttons set 2.
			nKeyPressed = 1;
			GetKey0Q24( ) ;
			if ( RcdFound24 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A191TimNominaId != Z191TimNominaId ) )
				{
					// The typed key is dropped and the loaded one put back, so the other row must
					// be fetched before it can be changed.
					A1CveFteMT = Z1CveFteMT;
					AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
					A191TimNominaId = Z191TimNominaId;
					// The id is shown as text: Str with 10 digits and no decimals, then
					// left-trimmed, so 42 becomes "42".
					AssignAttri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// AfterTrn runs again at the end of btn_enter. Because AfterTrn sets trnEnded
					// back to 0 when it acts, the second call repeats nothing.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtCveFteMT_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// When the key is found and matches and the mode is neither insert nor delete,
					// the mode becomes UPD whatever it was before the write.
					Gx_mode = "UPD";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Update record */
					Update0Q24( ) ;
					GX_FocusControl = edtCveFteMT_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// Not found and a key other than the loaded one: the form is treated as a new row.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A191TimNominaId != Z191TimNominaId ) )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Insert record */
					GX_FocusControl = edtCveFteMT_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert0Q24( ) ;
					// After a failed insert, focus is cleared instead of being left on the key
					// field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The loaded key is no longer found in update mode, so the row was removed
					// after it was read and nothing is written.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtCveFteMT_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0Q24( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deleting requires the key on the form to be the loaded one; otherwise the loaded key is
		/// restored and nothing is deleted.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A191TimNominaId != Z191TimNominaId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
				A191TimNominaId = Z191TimNominaId;
				AssignAttri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveFteMT_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After any error the mode falls back to UPD, so the page keeps treating the row as an
			// existing one.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// getByPrimaryKey runs whether or not the delete succeeded, and the cursors are closed
			// after it.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Get looks up the typed key. IsConfirmed is reset, as in every navigation handler, and a
		/// missing key is an error that still moves focus to the first data field.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
			}
			GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal does nothing and standaloneModal only hides Confirm in display
			// mode; every navigation handler calls both after a move.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// First goes to the first row of the scan. An empty result gives a plain message (added
		/// with 0, AnyError untouched) and keeps the mode, while a hit switches to UPD.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0Q24( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey runs.
			ScanEnd0Q24( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// move_previous sets RcdFound24; with no earlier row the message is only informational and
		/// the mode stays as it was.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Works like btn_previous, in the other direction, through move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Last scans forward from the first row until ScanNext0Q24 finds no more, so each press
		/// reads as many rows as the scan returns.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0Q24( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				// The loop stops at the first failed read, and getByPrimaryKey below then reads by
				// whatever key the scan left.
				while ( RcdFound24 != 0 )
				{
					ScanNext0Q24( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0Q24( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Select only runs the lookup: no message, no mode change and no focus move, unlike
		/// btn_get.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// For change and delete only: the row is read again (cursor 10) and each column compared
		/// with its copy as first read (Z); a row gone or changed meanwhile stops the save.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q24( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000Q15 */
				pr_default.execute(10, new Object[] {A1CveFteMT, A191TimNominaId});
				// Status 103 from the locking read is reported as a lock on FETimbradoNomina, and
				// no column is compared.
				if ( (pr_default.getStatus(10) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FETimbradoNomina"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparison is split over several conditions, and each one starts with
					// Gx_longc, so once one finds a difference every later one is true. Status 101
					// (no row) counts as a difference.
					Gx_longc = false;
					if ( (pr_default.getStatus(10) == 101) || ( StringUtil.StrCmp(Z192TimNominaRegistroPatronal, T000Q15_A192TimNominaRegistroPatronal[0]) != 0 ) || ( StringUtil.StrCmp(Z193TimNominaNumEmpleado, T000Q15_A193TimNominaNumEmpleado[0]) != 0 ) || ( StringUtil.StrCmp(Z194TimNominaCURP, T000Q15_A194TimNominaCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z195TimNominaTipoRegimen, T000Q15_A195TimNominaTipoRegimen[0]) != 0 ) || ( StringUtil.StrCmp(Z196TimNominaNumSeguridadSocial, T000Q15_A196TimNominaNumSeguridadSocial[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Dates and numbers are compared with !=, strings with StrCmp; DateTime values
					// match only when equal to the tick.
					if ( Gx_longc || ( Z197TimNominaFechaPago != T000Q15_A197TimNominaFechaPago[0] ) || ( Z198TimNominaFechaInicialPago != T000Q15_A198TimNominaFechaInicialPago[0] ) || ( Z199TimNominaFechaFinalPago != T000Q15_A199TimNominaFechaFinalPago[0] ) || ( Z200TimNominaNumDiasPagados != T000Q15_A200TimNominaNumDiasPagados[0] ) || ( StringUtil.StrCmp(Z939TimbradoNominaSecretariaId, T000Q15_A939TimbradoNominaSecretariaId[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z201TimNominaDepartamento, T000Q15_A201TimNominaDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z202TimNominaCLABE, T000Q15_A202TimNominaCLABE[0]) != 0 ) || ( StringUtil.StrCmp(Z203TimNominaBanco, T000Q15_A203TimNominaBanco[0]) != 0 ) || ( Z204TimNominaFechaInicioRealLaboral != T000Q15_A204TimNominaFechaInicioRealLaboral[0] ) || ( StringUtil.StrCmp(Z205TimNominaAntiguedad, T000Q15_A205TimNominaAntiguedad[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z206TimNominaPuesto, T000Q15_A206TimNominaPuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z207TimNominaTipoContrato, T000Q15_A207TimNominaTipoContrato[0]) != 0 ) || ( StringUtil.StrCmp(Z208TimNominaTipoJornada, T000Q15_A208TimNominaTipoJornada[0]) != 0 ) || ( StringUtil.StrCmp(Z209TimNominaPeriodicidadPago, T000Q15_A209TimNominaPeriodicidadPago[0]) != 0 ) || ( Z210TimNominaSalarioBaseCorApor != T000Q15_A210TimNominaSalarioBaseCorApor[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z211TimNominaRiesgoPuesto != T000Q15_A211TimNominaRiesgoPuesto[0] ) || ( Z212TimNominaSalarioDiarioIntegrado != T000Q15_A212TimNominaSalarioDiarioIntegrado[0] ) || ( StringUtil.StrCmp(Z217TimNominaRFC, T000Q15_A217TimNominaRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z218TimNominaApellidoMaterno, T000Q15_A218TimNominaApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z219TimNominaApellidoPaterno, T000Q15_A219TimNominaApellidoPaterno[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z220TimNominaNombre, T000Q15_A220TimNominaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z221TimNominaTipoNomina, T000Q15_A221TimNominaTipoNomina[0]) != 0 ) || ( Z246TimNominaEjercicio != T000Q15_A246TimNominaEjercicio[0] ) || ( Z247TimNominaPeriodo != T000Q15_A247TimNominaPeriodo[0] ) || ( Z248TimNominaParcial != T000Q15_A248TimNominaParcial[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z249TimNominaFInicialCalculo != T000Q15_A249TimNominaFInicialCalculo[0] ) || ( Z250TimNominaFFinalCalculo != T000Q15_A250TimNominaFFinalCalculo[0] ) || ( StringUtil.StrCmp(Z309TimbradoNominaMetodoPago, T000Q15_A309TimbradoNominaMetodoPago[0]) != 0 ) || ( Z310TimbradoNominaPlaza != T000Q15_A310TimbradoNominaPlaza[0] ) || ( StringUtil.StrCmp(Z311TimbradoProceso, T000Q15_A311TimbradoProceso[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z312TimbradoNominaEntidadSNCF, T000Q15_A312TimbradoNominaEntidadSNCF[0]) != 0 ) || ( StringUtil.StrCmp(Z313TimbradoNominaOrigenRecurso, T000Q15_A313TimbradoNominaOrigenRecurso[0]) != 0 ) || ( Z314TimbradoNominaMontoImporte != T000Q15_A314TimbradoNominaMontoImporte[0] ) || ( StringUtil.StrCmp(Z315TimbradoNominaEntidadFederativa, T000Q15_A315TimbradoNominaEntidadFederativa[0]) != 0 ) || ( StringUtil.StrCmp(Z316TimbradoNominaError, T000Q15_A316TimbradoNominaError[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z317TimbradoNominaEjercicio != T000Q15_A317TimbradoNominaEjercicio[0] ) || ( Z318TimbradoNominaPeriodo != T000Q15_A318TimbradoNominaPeriodo[0] ) || ( Z319TimbradoNominaSubPeriodo != T000Q15_A319TimbradoNominaSubPeriodo[0] ) || ( StringUtil.StrCmp(Z369TimbradoNominaFolioRecibo, T000Q15_A369TimbradoNominaFolioRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z554TimbradoNominaDescFormaPago, T000Q15_A554TimbradoNominaDescFormaPago[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z571TimbradoNominaFechaTimbrado != T000Q15_A571TimbradoNominaFechaTimbrado[0] ) || ( Z904TimbradoNominaTotalPagadoInd != T000Q15_A904TimbradoNominaTotalPagadoInd[0] ) || ( Z905TimbradoNominaNumAniosSer != T000Q15_A905TimbradoNominaNumAniosSer[0] ) || ( Z906TimbradoNominaUSMO != T000Q15_A906TimbradoNominaUSMO[0] ) || ( Z907TimbradoNominaIngresoAcu != T000Q15_A907TimbradoNominaIngresoAcu[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z908TimbradoNominaIngresoNoAcu != T000Q15_A908TimbradoNominaIngresoNoAcu[0] ) || ( Z924TimbradoNominaJubTotalUnaExhibicion != T000Q15_A924TimbradoNominaJubTotalUnaExhibicion[0] ) || ( Z925TimbradoNominaJubTotalParcialidad != T000Q15_A925TimbradoNominaJubTotalParcialidad[0] ) || ( Z926TimbradoNominaJubMontoDiario != T000Q15_A926TimbradoNominaJubMontoDiario[0] ) || ( StringUtil.StrCmp(Z927TimbradoNominaUUIDCancelado, T000Q15_A927TimbradoNominaUUIDCancelado[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The message is given only after the last group, in which FacturasId is the
					// final column compared. TimNominaTotalGravado, TimNominaTotalExento, SerieId
					// and SerieFolioId are not compared at all.
					if ( Gx_longc || ( Z938TimbradoNominaSubsidioCausado != T000Q15_A938TimbradoNominaSubsidioCausado[0] ) || ( Z93FacturasId != T000Q15_A93FacturasId[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FETimbradoNomina"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each step after BeforeValidate0Q24 runs only while AnyError is still 0, so the first
		/// failing step ends the insert with its own message. The extended-table cursors are closed
		/// in every case.
		/// </summary>
		protected void Insert0Q24( )
		{
			BeforeValidate0Q24( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q24( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode, GX_JID 0 copies the form values into Z, so after a successful
				// insert the Z copies match what was written.
				ZM0Q24( 0) ;
				CheckOptimisticConcurrency0Q24( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q24( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q24( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Q16 */
							pr_default.execute(11, new Object[] {A191TimNominaId, A192TimNominaRegistroPatronal, A193TimNominaNumEmpleado, A194TimNominaCURP, A195TimNominaTipoRegimen, A196TimNominaNumSeguridadSocial, A197TimNominaFechaPago, A198TimNominaFechaInicialPago, A199TimNominaFechaFinalPago, A200TimNominaNumDiasPagados, n939TimbradoNominaSecretariaId, A939TimbradoNominaSecretariaId, A201TimNominaDepartamento, A202TimNominaCLABE, A203TimNominaBanco, A204TimNominaFechaInicioRealLaboral, A205TimNominaAntiguedad, A206TimNominaPuesto, A207TimNominaTipoContrato, A208TimNominaTipoJornada, A209TimNominaPeriodicidadPago, A210TimNominaSalarioBaseCorApor, A211TimNominaRiesgoPuesto, A212TimNominaSalarioDiarioIntegrado, A217TimNominaRFC, A218TimNominaApellidoMaterno, A219TimNominaApellidoPaterno, A220TimNominaNombre, A221TimNominaTipoNomina, n246TimNominaEjercicio, A246TimNominaEjercicio, n247TimNominaPeriodo, A247TimNominaPeriodo, n248TimNominaParcial, A248TimNominaParcial, n249TimNominaFInicialCalculo, A249TimNominaFInicialCalculo, n250TimNominaFFinalCalculo, A250TimNominaFFinalCalculo, n309TimbradoNominaMetodoPago, A309TimbradoNominaMetodoPago, A310TimbradoNominaPlaza, A311TimbradoProceso, A312TimbradoNominaEntidadSNCF, A313TimbradoNominaOrigenRecurso, A314TimbradoNominaMontoImporte, A315TimbradoNominaEntidadFederativa, A316TimbradoNominaError, A317TimbradoNominaEjercicio, A318TimbradoNominaPeriodo, A319TimbradoNominaSubPeriodo, n369TimbradoNominaFolioRecibo, A369TimbradoNominaFolioRecibo, n554TimbradoNominaDescFormaPago, A554TimbradoNominaDescFormaPago, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, n904TimbradoNominaTotalPagadoInd, A904TimbradoNominaTotalPagadoInd, n905TimbradoNominaNumAniosSer, A905TimbradoNominaNumAniosSer, n906TimbradoNominaUSMO, A906TimbradoNominaUSMO, n907TimbradoNominaIngresoAcu, A907TimbradoNominaIngresoAcu, n908TimbradoNominaIngresoNoAcu, A908TimbradoNominaIngresoNoAcu, n924TimbradoNominaJubTotalUnaExhibicion, A924TimbradoNominaJubTotalUnaExhibicion, n925TimbradoNominaJubTotalParcialidad, A925TimbradoNominaJubTotalParcialidad, n926TimbradoNominaJubMontoDiario, A926TimbradoNominaJubMontoDiario, n927TimbradoNominaUUIDCancelado, A927TimbradoNominaUUIDCancelado, n938TimbradoNominaSubsidioCausado, A938TimbradoNominaSubsidioCausado, A1CveFteMT, n93FacturasId, A93FacturasId});
							// Nullable columns are passed as a pair, the n flag before its value
							// (n939 then A939), and the key comes at the end as A1CveFteMT then
							// n93/A93FacturasId. This order must match what cursor 11 binds.
							// Status 1, read after the close, is taken as a duplicate key.
							pr_default.close(11);
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Success is reported with level 0, where errors pass 1.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption0Q0( ) ;
								}
							}
						}
						else
						{
							// A failure in BeforeInsert0Q24 is reported with the generic
							// unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check sets an error, Load0Q24 runs instead of the
					// insert.
					Load0Q24( ) ;
				}
				// EndLevel0Q24 runs whether or not the insert succeeded, as long as the table
				// check passed.
				EndLevel0Q24( ) ;
			}
			CloseExtendedTableCursors0Q24( ) ;
		}

		/// <summary>
		/// AfterTrn acts only when trnEnded is 1 and clears the flag first. After an insert,
		/// InitAll0Q24 resets the fields for the next entry and the stand-alone rules are applied
		/// again.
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
					InitAll0Q24( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		protected void ResetCaption0Q0( )
		{
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// Display mode hides Confirm, and this method never shows it again, so other modes keep
		/// whatever visibility was set earlier.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 9 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -9 copies every attribute after Load0Q24.
		/// </summary>
		protected void ZM0Q24( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				// In edit modes the copies come from the T000Q3 buffers, the row as read, which
				// CheckOptimisticConcurrency0Q24 later compares with T000Q15; the key copies are
				// not touched here.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z192TimNominaRegistroPatronal = T000Q3_A192TimNominaRegistroPatronal[0];
					Z193TimNominaNumEmpleado = T000Q3_A193TimNominaNumEmpleado[0];
					Z194TimNominaCURP = T000Q3_A194TimNominaCURP[0];
					Z195TimNominaTipoRegimen = T000Q3_A195TimNominaTipoRegimen[0];
					Z196TimNominaNumSeguridadSocial = T000Q3_A196TimNominaNumSeguridadSocial[0];
					Z197TimNominaFechaPago = T000Q3_A197TimNominaFechaPago[0];
					Z198TimNominaFechaInicialPago = T000Q3_A198TimNominaFechaInicialPago[0];
					Z199TimNominaFechaFinalPago = T000Q3_A199TimNominaFechaFinalPago[0];
					Z200TimNominaNumDiasPagados = T000Q3_A200TimNominaNumDiasPagados[0];
					Z939TimbradoNominaSecretariaId = T000Q3_A939TimbradoNominaSecretariaId[0];
					Z201TimNominaDepartamento = T000Q3_A201TimNominaDepartamento[0];
					Z202TimNominaCLABE = T000Q3_A202TimNominaCLABE[0];
					Z203TimNominaBanco = T000Q3_A203TimNominaBanco[0];
					Z204TimNominaFechaInicioRealLaboral = T000Q3_A204TimNominaFechaInicioRealLaboral[0];
					Z205TimNominaAntiguedad = T000Q3_A205TimNominaAntiguedad[0];
					Z206TimNominaPuesto = T000Q3_A206TimNominaPuesto[0];
					Z207TimNominaTipoContrato = T000Q3_A207TimNominaTipoContrato[0];
					Z208TimNominaTipoJornada = T000Q3_A208TimNominaTipoJornada[0];
					Z209TimNominaPeriodicidadPago = T000Q3_A209TimNominaPeriodicidadPago[0];
					Z210TimNominaSalarioBaseCorApor = T000Q3_A210TimNominaSalarioBaseCorApor[0];
					Z211TimNominaRiesgoPuesto = T000Q3_A211TimNominaRiesgoPuesto[0];
					Z212TimNominaSalarioDiarioIntegrado = T000Q3_A212TimNominaSalarioDiarioIntegrado[0];
					Z217TimNominaRFC = T000Q3_A217TimNominaRFC[0];
					Z218TimNominaApellidoMaterno = T000Q3_A218TimNominaApellidoMaterno[0];
					Z219TimNominaApellidoPaterno = T000Q3_A219TimNominaApellidoPaterno[0];
					Z220TimNominaNombre = T000Q3_A220TimNominaNombre[0];
					Z221TimNominaTipoNomina = T000Q3_A221TimNominaTipoNomina[0];
					Z246TimNominaEjercicio = T000Q3_A246TimNominaEjercicio[0];
					Z247TimNominaPeriodo = T000Q3_A247TimNominaPeriodo[0];
					Z248TimNominaParcial = T000Q3_A248TimNominaParcial[0];
					Z249TimNominaFInicialCalculo = T000Q3_A249TimNominaFInicialCalculo[0];
					Z250TimNominaFFinalCalculo = T000Q3_A250TimNominaFFinalCalculo[0];
					Z309TimbradoNominaMetodoPago = T000Q3_A309TimbradoNominaMetodoPago[0];
					Z310TimbradoNominaPlaza = T000Q3_A310TimbradoNominaPlaza[0];
					Z311TimbradoProceso = T000Q3_A311TimbradoProceso[0];
					Z312TimbradoNominaEntidadSNCF = T000Q3_A312TimbradoNominaEntidadSNCF[0];
					Z313TimbradoNominaOrigenRecurso = T000Q3_A313TimbradoNominaOrigenRecurso[0];
					Z314TimbradoNominaMontoImporte = T000Q3_A314TimbradoNominaMontoImporte[0];
					Z315TimbradoNominaEntidadFederativa = T000Q3_A315TimbradoNominaEntidadFederativa[0];
					Z316TimbradoNominaError = T000Q3_A316TimbradoNominaError[0];
					Z317TimbradoNominaEjercicio = T000Q3_A317TimbradoNominaEjercicio[0];
					Z318TimbradoNominaPeriodo = T000Q3_A318TimbradoNominaPeriodo[0];
					Z319TimbradoNominaSubPeriodo = T000Q3_A319TimbradoNominaSubPeriodo[0];
					Z369TimbradoNominaFolioRecibo = T000Q3_A369TimbradoNominaFolioRecibo[0];
					Z554TimbradoNominaDescFormaPago = T000Q3_A554TimbradoNominaDescFormaPago[0];
					Z571TimbradoNominaFechaTimbrado = T000Q3_A571TimbradoNominaFechaTimbrado[0];
					Z904TimbradoNominaTotalPagadoInd = T000Q3_A904TimbradoNominaTotalPagadoInd[0];
					Z905TimbradoNominaNumAniosSer = T000Q3_A905TimbradoNominaNumAniosSer[0];
					Z906TimbradoNominaUSMO = T000Q3_A906TimbradoNominaUSMO[0];
					Z907TimbradoNominaIngresoAcu = T000Q3_A907TimbradoNominaIngresoAcu[0];
					Z908TimbradoNominaIngresoNoAcu = T000Q3_A908TimbradoNominaIngresoNoAcu[0];
					Z924TimbradoNominaJubTotalUnaExhibicion = T000Q3_A924TimbradoNominaJubTotalUnaExhibicion[0];
					Z925TimbradoNominaJubTotalParcialidad = T000Q3_A925TimbradoNominaJubTotalParcialidad[0];
					Z926TimbradoNominaJubMontoDiario = T000Q3_A926TimbradoNominaJubMontoDiario[0];
					Z927TimbradoNominaUUIDCancelado = T000Q3_A927TimbradoNominaUUIDCancelado[0];
					Z938TimbradoNominaSubsidioCausado = T000Q3_A938TimbradoNominaSubsidioCausado[0];
					Z93FacturasId = T000Q3_A93FacturasId[0];
				}
				else
				{
					// Insert mode has no stored row, so the copies take the values on the form.
					Z192TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
					Z193TimNominaNumEmpleado = A193TimNominaNumEmpleado;
					Z194TimNominaCURP = A194TimNominaCURP;
					Z195TimNominaTipoRegimen = A195TimNominaTipoRegimen;
					Z196TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
					Z197TimNominaFechaPago = A197TimNominaFechaPago;
					Z198TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
					Z199TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
					Z200TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
					Z939TimbradoNominaSecretariaId = A939TimbradoNominaSecretariaId;
					Z201TimNominaDepartamento = A201TimNominaDepartamento;
					Z202TimNominaCLABE = A202TimNominaCLABE;
					Z203TimNominaBanco = A203TimNominaBanco;
					Z204TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
					Z205TimNominaAntiguedad = A205TimNominaAntiguedad;
					Z206TimNominaPuesto = A206TimNominaPuesto;
					Z207TimNominaTipoContrato = A207TimNominaTipoContrato;
					Z208TimNominaTipoJornada = A208TimNominaTipoJornada;
					Z209TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
					Z210TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
					Z211TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
					Z212TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
					Z217TimNominaRFC = A217TimNominaRFC;
					Z218TimNominaApellidoMaterno = A218TimNominaApellidoMaterno;
					Z219TimNominaApellidoPaterno = A219TimNominaApellidoPaterno;
					Z220TimNominaNombre = A220TimNominaNombre;
					Z221TimNominaTipoNomina = A221TimNominaTipoNomina;
					Z246TimNominaEjercicio = A246TimNominaEjercicio;
					Z247TimNominaPeriodo = A247TimNominaPeriodo;
					Z248TimNominaParcial = A248TimNominaParcial;
					Z249TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
					Z250TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
					Z309TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
					Z310TimbradoNominaPlaza = A310TimbradoNominaPlaza;
					Z311TimbradoProceso = A311TimbradoProceso;
					Z312TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF;
					Z313TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso;
					Z314TimbradoNominaMontoImporte = A314TimbradoNominaMontoImporte;
					Z315TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa;
					Z316TimbradoNominaError = A316TimbradoNominaError;
					Z317TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
					Z318TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
					Z319TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
					Z369TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
					Z554TimbradoNominaDescFormaPago = A554TimbradoNominaDescFormaPago;
					Z571TimbradoNominaFechaTimbrado = A571TimbradoNominaFechaTimbrado;
					Z904TimbradoNominaTotalPagadoInd = A904TimbradoNominaTotalPagadoInd;
					Z905TimbradoNominaNumAniosSer = A905TimbradoNominaNumAniosSer;
					Z906TimbradoNominaUSMO = A906TimbradoNominaUSMO;
					Z907TimbradoNominaIngresoAcu = A907TimbradoNominaIngresoAcu;
					Z908TimbradoNominaIngresoNoAcu = A908TimbradoNominaIngresoNoAcu;
					Z924TimbradoNominaJubTotalUnaExhibicion = A924TimbradoNominaJubTotalUnaExhibicion;
					Z925TimbradoNominaJubTotalParcialidad = A925TimbradoNominaJubTotalParcialidad;
					Z926TimbradoNominaJubMontoDiario = A926TimbradoNominaJubMontoDiario;
					Z927TimbradoNominaUUIDCancelado = A927TimbradoNominaUUIDCancelado;
					Z938TimbradoNominaSubsidioCausado = A938TimbradoNominaSubsidioCausado;
					Z93FacturasId = A93FacturasId;
				}
			}
			// -9 is the only case that sets Z1CveFteMT and Z191TimNominaId, the copies btn_enter
			// and btn_delete compare the form's key with. It is also the only case that copies
			// SerieId, SerieFolioId and the two totals.
			if ( GX_JID == -9 )
			{
				Z191TimNominaId = A191TimNominaId;
				Z192TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
				Z193TimNominaNumEmpleado = A193TimNominaNumEmpleado;
				Z194TimNominaCURP = A194TimNominaCURP;
				Z195TimNominaTipoRegimen = A195TimNominaTipoRegimen;
				Z196TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
				Z197TimNominaFechaPago = A197TimNominaFechaPago;
				Z198TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
				Z199TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
				Z200TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
				Z939TimbradoNominaSecretariaId = A939TimbradoNominaSecretariaId;
				Z201TimNominaDepartamento = A201TimNominaDepartamento;
				Z202TimNominaCLABE = A202TimNominaCLABE;
				Z203TimNominaBanco = A203TimNominaBanco;
				Z204TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
				Z205TimNominaAntiguedad = A205TimNominaAntiguedad;
				Z206TimNominaPuesto = A206TimNominaPuesto;
				Z207TimNominaTipoContrato = A207TimNominaTipoContrato;
				Z208TimNominaTipoJornada = A208TimNominaTipoJornada;
				Z209TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
				Z210TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
				Z211TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
				Z212TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
				Z217TimNominaRFC = A217TimNominaRFC;
				Z218TimNominaApellidoMaterno = A218TimNominaApellidoMaterno;
				Z219TimNominaApellidoPaterno = A219TimNominaApellidoPaterno;
				Z220TimNominaNombre = A220TimNominaNombre;
				Z221TimNominaTipoNomina = A221TimNominaTipoNomina;
				Z246TimNominaEjercicio = A246TimNominaEjercicio;
				Z247TimNominaPeriodo = A247TimNominaPeriodo;
				Z248TimNominaParcial = A248TimNominaParcial;
				Z249TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
				Z250TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
				Z309TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
				Z310TimbradoNominaPlaza = A310TimbradoNominaPlaza;
				Z311TimbradoProceso = A311TimbradoProceso;
				Z312TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF;
				Z313TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso;
				Z314TimbradoNominaMontoImporte = A314TimbradoNominaMontoImporte;
				Z315TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa;
				Z316TimbradoNominaError = A316TimbradoNominaError;
				Z317TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
				Z318TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
				Z319TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
				Z369TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
				Z554TimbradoNominaDescFormaPago = A554TimbradoNominaDescFormaPago;
				Z571TimbradoNominaFechaTimbrado = A571TimbradoNominaFechaTimbrado;
				Z904TimbradoNominaTotalPagadoInd = A904TimbradoNominaTotalPagadoInd;
				Z905TimbradoNominaNumAniosSer = A905TimbradoNominaNumAniosSer;
				Z906TimbradoNominaUSMO = A906TimbradoNominaUSMO;
				Z907TimbradoNominaIngresoAcu = A907TimbradoNominaIngresoAcu;
				Z908TimbradoNominaIngresoNoAcu = A908TimbradoNominaIngresoNoAcu;
				Z924TimbradoNominaJubTotalUnaExhibicion = A924TimbradoNominaJubTotalUnaExhibicion;
				Z925TimbradoNominaJubTotalParcialidad = A925TimbradoNominaJubTotalParcialidad;
				Z926TimbradoNominaJubMontoDiario = A926TimbradoNominaJubMontoDiario;
				Z927TimbradoNominaUUIDCancelado = A927TimbradoNominaUUIDCancelado;
				Z938TimbradoNominaSubsidioCausado = A938TimbradoNominaSubsidioCausado;
				Z1CveFteMT = A1CveFteMT;
				Z93FacturasId = A93FacturasId;
				Z95SerieId = A95SerieId;
				Z96SerieFolioId = A96SerieFolioId;
				Z213TimNominaTotalGravado = A213TimNominaTotalGravado;
				Z215TimNominaTotalExento = A215TimNominaTotalExento;
			}
		}

		/// <summary>
		/// The page: its messages, the buttons to move between receipts, a label and a field per
		/// attribute, then the buttons to confirm and delete.
		/// </summary>
		protected void Draw( )
		{
			// When gx_redirect returns true, no part of the page body is written.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// The form is one two-column table: full-width rows for messages and buttons, with
			// label and field rows in between.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each navigation button posts "E"+name+".", such as "EFIRST.", which Process maps to
			// btn_first; the symbol is both its text and its tooltip.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_TTimbradoNomina.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Values are passed already formatted. Ids and counts become left-trimmed integers,
			// amounts get two decimals in 14 places (1234.5 becomes "1234.50"), and dates use the
			// 99/99/99 picture.
			Row( "Cve Fte MT", edtCveFteMT_Internalname, null, A1CveFteMT, edtCveFteMT_Enabled);
			Row( "Id", edtTimNominaId_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)), edtTimNominaId_Enabled);
			Row( "Registro Patronal", edtTimNominaRegistroPatronal_Internalname, null, A192TimNominaRegistroPatronal, edtTimNominaRegistroPatronal_Enabled);
			Row( "Num Empleado", edtTimNominaNumEmpleado_Internalname, null, A193TimNominaNumEmpleado, edtTimNominaNumEmpleado_Enabled);
			Row( "CURP", edtTimNominaCURP_Internalname, null, A194TimNominaCURP, edtTimNominaCURP_Enabled);
			Row( "Tipo Regimen", edtTimNominaTipoRegimen_Internalname, null, A195TimNominaTipoRegimen, edtTimNominaTipoRegimen_Enabled);
			Row( "Num Seguridad Social", edtTimNominaNumSeguridadSocial_Internalname, null, A196TimNominaNumSeguridadSocial, edtTimNominaNumSeguridadSocial_Enabled);
			Row( "Fecha Pago", edtTimNominaFechaPago_Internalname, null, context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"), edtTimNominaFechaPago_Enabled);
			Row( "Fecha Inicial Pago", edtTimNominaFechaInicialPago_Internalname, null, context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"), edtTimNominaFechaInicialPago_Enabled);
			Row( "Fecha Final Pago", edtTimNominaFechaFinalPago_Internalname, null, context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"), edtTimNominaFechaFinalPago_Enabled);
			Row( "Num Dias Pagados", edtTimNominaNumDiasPagados_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)), edtTimNominaNumDiasPagados_Enabled);
			Row( "Secretaria Id", edtTimbradoNominaSecretariaId_Internalname, null, A939TimbradoNominaSecretariaId, edtTimbradoNominaSecretariaId_Enabled);
			Row( "Departamento", edtTimNominaDepartamento_Internalname, null, A201TimNominaDepartamento, edtTimNominaDepartamento_Enabled);
			Row( "CLABE", edtTimNominaCLABE_Internalname, null, A202TimNominaCLABE, edtTimNominaCLABE_Enabled);
			Row( "Banco", edtTimNominaBanco_Internalname, null, A203TimNominaBanco, edtTimNominaBanco_Enabled);
			Row( "Fecha Inicio Real Laboral", edtTimNominaFechaInicioRealLaboral_Internalname, null, context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"), edtTimNominaFechaInicioRealLaboral_Enabled);
			Row( "Antiguedad", edtTimNominaAntiguedad_Internalname, null, A205TimNominaAntiguedad, edtTimNominaAntiguedad_Enabled);
			Row( "Puesto", edtTimNominaPuesto_Internalname, null, A206TimNominaPuesto, edtTimNominaPuesto_Enabled);
			Row( "Tipo Contrato", edtTimNominaTipoContrato_Internalname, null, A207TimNominaTipoContrato, edtTimNominaTipoContrato_Enabled);
			Row( "Tipo Jornada", edtTimNominaTipoJornada_Internalname, null, A208TimNominaTipoJornada, edtTimNominaTipoJornada_Enabled);
			Row( "Periodicidad Pago", edtTimNominaPeriodicidadPago_Internalname, null, A209TimNominaPeriodicidadPago, edtTimNominaPeriodicidadPago_Enabled);
			Row( "Salario Base Cor Apor", edtTimNominaSalarioBaseCorApor_Internalname, null, StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)), edtTimNominaSalarioBaseCorApor_Enabled);
			Row( "Riesgo Puesto", edtTimNominaRiesgoPuesto_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)), edtTimNominaRiesgoPuesto_Enabled);
			Row( "Salario Diario Integrado", edtTimNominaSalarioDiarioIntegrado_Internalname, null, StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)), edtTimNominaSalarioDiarioIntegrado_Enabled);
			Row( "Total Gravado", edtTimNominaTotalGravado_Internalname, null, StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)), edtTimNominaTotalGravado_Enabled);
			Row( "Total Exento", edtTimNominaTotalExento_Internalname, null, StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)), edtTimNominaTotalExento_Enabled);
			Row( "RFC", edtTimNominaRFC_Internalname, null, A217TimNominaRFC, edtTimNominaRFC_Enabled);
			Row( "Apellido Materno", edtTimNominaApellidoMaterno_Internalname, null, A218TimNominaApellidoMaterno, edtTimNominaApellidoMaterno_Enabled);
			Row( "Apellido Paterno", edtTimNominaApellidoPaterno_Internalname, null, A219TimNominaApellidoPaterno, edtTimNominaApellidoPaterno_Enabled);
			Row( "Nombre", edtTimNominaNombre_Internalname, null, A220TimNominaNombre, edtTimNominaNombre_Enabled);
			Row( "Facturas Id", edtFacturasId_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)), edtFacturasId_Enabled);
			Row( "Serie Id", edtSerieId_Internalname, null, A95SerieId, edtSerieId_Enabled);
			Row( "Serie Folio Id", edtSerieFolioId_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)), edtSerieFolioId_Enabled);
			Row( "Tipo Nomina", edtTimNominaTipoNomina_Internalname, null, A221TimNominaTipoNomina, edtTimNominaTipoNomina_Enabled);
			Row( "Ejercicio", edtTimNominaEjercicio_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)), edtTimNominaEjercicio_Enabled);
			Row( "Periodo", edtTimNominaPeriodo_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)), edtTimNominaPeriodo_Enabled);
			Row( "Parcial", edtTimNominaParcial_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)), edtTimNominaParcial_Enabled);
			Row( "FInicial Calculo", edtTimNominaFInicialCalculo_Internalname, null, context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"), edtTimNominaFInicialCalculo_Enabled);
			Row( "FFinal Calculo", edtTimNominaFFinalCalculo_Internalname, null, context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"), edtTimNominaFFinalCalculo_Enabled);
			Row( "Metodo Pago", edtTimbradoNominaMetodoPago_Internalname, null, A309TimbradoNominaMetodoPago, edtTimbradoNominaMetodoPago_Enabled);
			Row( "Plaza", edtTimbradoNominaPlaza_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)), edtTimbradoNominaPlaza_Enabled);
			Row( "Proceso", edtTimbradoProceso_Internalname, null, A311TimbradoProceso, edtTimbradoProceso_Enabled);
			// The two list fields pass null as the field name, so Row takes the list's own name.
			Row( "Entidad SNCF", null, cmbTimbradoNominaEntidadSNCF, A312TimbradoNominaEntidadSNCF, cmbTimbradoNominaEntidadSNCF.Enabled);
			Row( "Origen Recurso", edtTimbradoNominaOrigenRecurso_Internalname, null, A313TimbradoNominaOrigenRecurso, edtTimbradoNominaOrigenRecurso_Enabled);
			Row( "Monto Importe", edtTimbradoNominaMontoImporte_Internalname, null, StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)), edtTimbradoNominaMontoImporte_Enabled);
			Row( "Entidad Federativa", edtTimbradoNominaEntidadFederativa_Internalname, null, A315TimbradoNominaEntidadFederativa, edtTimbradoNominaEntidadFederativa_Enabled);
			Row( "Error", edtTimbradoNominaError_Internalname, null, A316TimbradoNominaError, edtTimbradoNominaError_Enabled);
			Row( "Ejercicio", edtTimbradoNominaEjercicio_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)), edtTimbradoNominaEjercicio_Enabled);
			Row( "Periodo", edtTimbradoNominaPeriodo_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)), edtTimbradoNominaPeriodo_Enabled);
			Row( "Sub Periodo", edtTimbradoNominaSubPeriodo_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)), edtTimbradoNominaSubPeriodo_Enabled);
			Row( "Folio Recibo", edtTimbradoNominaFolioRecibo_Internalname, null, A369TimbradoNominaFolioRecibo, edtTimbradoNominaFolioRecibo_Enabled);
			Row( "Desc Forma Pago", null, cmbTimbradoNominaDescFormaPago, A554TimbradoNominaDescFormaPago, cmbTimbradoNominaDescFormaPago.Enabled);
			// TimbradoNominaFechaTimbrado is the only date shown with the 99/99/9999 picture.
			Row( "Fecha Timbrado", edtTimbradoNominaFechaTimbrado_Internalname, null, context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"), edtTimbradoNominaFechaTimbrado_Enabled);
			Row( "Total Pagado Ind", edtTimbradoNominaTotalPagadoInd_Internalname, null, StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)), edtTimbradoNominaTotalPagadoInd_Enabled);
			Row( "Num Anios Ser", edtTimbradoNominaNumAniosSer_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)), edtTimbradoNominaNumAniosSer_Enabled);
			Row( "USMO", edtTimbradoNominaUSMO_Internalname, null, StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)), edtTimbradoNominaUSMO_Enabled);
			Row( "Ingreso Acu", edtTimbradoNominaIngresoAcu_Internalname, null, StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)), edtTimbradoNominaIngresoAcu_Enabled);
			Row( "Ingreso No Acu", edtTimbradoNominaIngresoNoAcu_Internalname, null, StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)), edtTimbradoNominaIngresoNoAcu_Enabled);
			Row( "Jub Total Una Exhibicion", edtTimbradoNominaJubTotalUnaExhibicion_Internalname, null, StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)), edtTimbradoNominaJubTotalUnaExhibicion_Enabled);
			Row( "Jub Total Parcialidad", edtTimbradoNominaJubTotalParcialidad_Internalname, null, StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)), edtTimbradoNominaJubTotalParcialidad_Enabled);
			Row( "Jub Monto Diario", edtTimbradoNominaJubMontoDiario_Internalname, null, StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)), edtTimbradoNominaJubMontoDiario_Enabled);
			Row( "UUIDCancelado", edtTimbradoNominaUUIDCancelado_Internalname, null, A927TimbradoNominaUUIDCancelado, edtTimbradoNominaUUIDCancelado_Enabled);
			Row( "Subsidio Causado", edtTimbradoNominaSubsidioCausado_Internalname, null, StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)), edtTimbradoNominaSubsidioCausado_Enabled);
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// Confirm and Delete post EENTER. and EDELETE.; display mode sets their visibility
			// fields to 0.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_TTimbradoNomina.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_TTimbradoNomina.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field (or the list, which also offers the value
		/// the receipt holds).
		/// </summary>
		void Row( string caption, string edtName, GXCombobox cmb, string value, int enabled )
		{
			// Any list other than the SNCF one takes the payment-form list's name, so another list
			// would need its own case here. The label's id is "TEXTBLOCK" plus this name.
			string name = edtName ?? (cmb == cmbTimbradoNominaEntidadSNCF ? cmbTimbradoNominaEntidadSNCF_Internalname : cmbTimbradoNominaDescFormaPago_Internalname);
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+name, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_TTimbradoNomina.htm");
			context.WriteHtmlText( "</td><td>") ;
			if ( cmb == null )
			{
				// The value is right-trimmed, so a fixed-width "ABC   " shows as "ABC".
				GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_TTimbradoNomina.htm");
			}
			else
			{
				// A stored value missing from the list is added before drawing so that the list
				// can show it. With items S and N, a stored "X" adds a third item "X", while RTrim
				// lets a padded "S " match "S". An empty value that is not listed is added as an
				// empty item.
				bool listed = false;
				for ( int i = 1; i <= cmb.ItemCount; i++ )
				{
					listed = listed || ( StringUtil.StrCmp(cmb.getItemValue(i), StringUtil.RTrim( value)) == 0 );
				}
				if ( ! listed )
				{
					cmb.addItem(StringUtil.RTrim( value), StringUtil.RTrim( value), 0);
				}
				GxWebStd.gx_combobox_ctrl1( context, cmb, name, StringUtil.RTrim( value), 1, "", 0, "", "svchar", "", 1, enabled, 0, (short)(0), 5, "chr", 0, "", "", "Attribute", "", "", true, "HLP_TTimbradoNomina.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}

