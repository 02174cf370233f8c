/*
 * Runs the toolbar actions of a web form that edits one table row keyed by an integer id: delete,
 * get by key, first/previous/next/last navigation, select, insert and update. A-prefixed fields
 * hold the values now on the form, and Z-prefixed fields hold the values as last read from the
 * database. Each step of a write checks the shared AnyError flag, and the rest of the pipeline is
 * skipped once any step sets it. Mode, focus and key changes are pushed back to the browser
 * through ajax_rsp_assign_attri, and messages go to GX_msglist.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public partial class importaencabezado1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Deletes only when the key on the form still matches the key that was read; otherwise it
		/// rejects the delete and puts the old key back.
		/// </summary>
		protected void btn_delete( )
		{
			// Example: row 15 is loaded (Z705 = 15) and the user types 16 into the id field (A705
			// = 16); the key is reset to 15 and the GXM_getbeforedlt error is shown instead of
			// deleting.
			if ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id )
			{
				A705ImportaEncabezado1Id = Z705ImportaEncabezado1Id;
				// Str with width 6 and 0 decimals pads the number on the left, and LTrim removes
				// the padding, so 15 is sent to the browser as "15".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// AfterTrn runs only on this branch, after delete() returns, and focus goes back
				// to the id field.
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Any error from either branch leaves the form in "UPD" mode, so the user keeps
			// editing the row they were on.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Reloads the form from the key now in A705, then releases the open cursors.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Looks up the row whose key equals the one on the form. RcdFound58 reports whether a row
		/// was found, and a miss is raised as an error tied to the id field.
		/// </summary>
		protected void btn_get( )
		{
			// Every navigation handler resets nKeyPressed and IsConfirmed this way before it
			// moves.
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
			}
			// After any navigation, focus moves to the NumEmpleado edit control rather than the
			// key field.
			GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// Every navigation handler calls these two in this order as its last step.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Opens a scan to reach the first row. An empty table only produces an informational
		/// message (severity 0) and leaves the mode unchanged; otherwise the form switches to
		/// "UPD".
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1N58( ) ;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is closed before getByPrimaryKey reloads the form from the key the scan
			// left.
			ScanEnd1N58( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Works like btn_first, but move_previous positions the row and sets RcdFound58 without
		/// opening a scan, so there is no ScanEnd1N58 call.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The same as btn_previous, with move_next moving forward.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last row by starting a scan and stepping through it to the end.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1N58( ) ;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				// The loop stops only when ScanNext1N58 clears RcdFound58, so every row in the
				// scan is read once. getByPrimaryKey then reloads from the key that the scan left
				// in place.
				while ( RcdFound58 != 0 )
				{
					ScanNext1N58( ) ;
				}
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1N58( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Does the same key lookup as btn_get, without the not-found message, focus change or
		/// standalone calls.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Rereads the stored row and compares each column with the Z values read earlier, so a
		/// save does not overwrite changes made by someone else in the meantime.
		/// </summary>
		protected void CheckOptimisticConcurrency1N58( )
		{
			// Insert mode has no stored row to compare against, so the check runs in any mode
			// other than "INS".
			if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) ) )
			{
				/* Using cursor T001N8 */
				pr_default.execute(6, new Object[] {A705ImportaEncabezado1Id});
				// Status 103 from cursor 6 means the row is locked. The check stops here with an
				// error and does not compare any columns.
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaEncabezado1"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc carries the result across the chained ifs. Once it is true, each later
				// condition short-circuits on it and skips its comparisons.
				Gx_longc = false;
				// Status 101 means the row was not found, and that is treated the same as a
				// changed row. Strings are compared with StrCmp, and numbers and dates with !=.
				if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z706ImportaEncabezadoNumEmpleado, T001N8_A706ImportaEncabezadoNumEmpleado[0]) != 0 ) || ( Z707NumPlaza != T001N8_A707NumPlaza[0] ) || ( StringUtil.StrCmp(Z708NumProceso, T001N8_A708NumProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z709ImportaEncabezadoRFC, T001N8_A709ImportaEncabezadoRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z710CURP, T001N8_A710CURP[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z711ApellidoPaterno, T001N8_A711ApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z712ApellidoMaterno, T001N8_A712ApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z713NombresEmpleado, T001N8_A713NombresEmpleado[0]) != 0 ) || ( StringUtil.StrCmp(Z714TipoRegimen, T001N8_A714TipoRegimen[0]) != 0 ) || ( Z715ImportaEncabezadoFechaPago != T001N8_A715ImportaEncabezadoFechaPago[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z716FechaInicio != T001N8_A716FechaInicio[0] ) || ( Z717FechaFin != T001N8_A717FechaFin[0] ) || ( Z718DiasPago != T001N8_A718DiasPago[0] ) || ( StringUtil.StrCmp(Z719ImportaEncabezadoDepartamento, T001N8_A719ImportaEncabezadoDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z720ImportaEncabezadoPuesto, T001N8_A720ImportaEncabezadoPuesto[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z721CLABE, T001N8_A721CLABE[0]) != 0 ) || ( StringUtil.StrCmp(Z722ImportaEncabezadoBanco, T001N8_A722ImportaEncabezadoBanco[0]) != 0 ) || ( Z723ImportaEncabezadoFechaIngreso != T001N8_A723ImportaEncabezadoFechaIngreso[0] ) || ( StringUtil.StrCmp(Z724Antiguedad, T001N8_A724Antiguedad[0]) != 0 ) || ( Z725ImportaEncabezadoRiesgoPuesto != T001N8_A725ImportaEncabezadoRiesgoPuesto[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z726ImportaEncabezadoTipoContrato, T001N8_A726ImportaEncabezadoTipoContrato[0]) != 0 ) || ( StringUtil.StrCmp(Z727RegistroPatronal, T001N8_A727RegistroPatronal[0]) != 0 ) || ( Z728SDI != T001N8_A728SDI[0] ) || ( StringUtil.StrCmp(Z729NumeroSegSocial, T001N8_A729NumeroSegSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z730PeriodicidadPago, T001N8_A730PeriodicidadPago[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z731ImportaEncabezadoTipoNomina, T001N8_A731ImportaEncabezadoTipoNomina[0]) != 0 ) || ( StringUtil.StrCmp(Z732ImportaEncabezadoJornada, T001N8_A732ImportaEncabezadoJornada[0]) != 0 ) || ( StringUtil.StrCmp(Z733MetodoPago, T001N8_A733MetodoPago[0]) != 0 ) || ( StringUtil.StrCmp(Z734EntidadFederativa, T001N8_A734EntidadFederativa[0]) != 0 ) || ( StringUtil.StrCmp(Z735CodigoPostalPatron, T001N8_A735CodigoPostalPatron[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z736RegimenPatronal, T001N8_A736RegimenPatronal[0]) != 0 ) || ( StringUtil.StrCmp(Z737ImportaEncabezadoOrigenRecurso, T001N8_A737ImportaEncabezadoOrigenRecurso[0]) != 0 ) || ( Z738ImporteRecursoMixto != T001N8_A738ImporteRecursoMixto[0] ) || ( StringUtil.StrCmp(Z739ImportaEncabezadoRecibo, T001N8_A739ImportaEncabezadoRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z740ImportaEncabezadoDescFormaPago, T001N8_A740ImportaEncabezadoDescFormaPago[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z741ImportaEncabezadoDiasHorasExtraDoble != T001N8_A741ImportaEncabezadoDiasHorasExtraDoble[0] ) || ( StringUtil.StrCmp(Z742ImportaEncabezadoTipoHorasExtraDoble, T001N8_A742ImportaEncabezadoTipoHorasExtraDoble[0]) != 0 ) || ( Z743ImportaEncabezadoCantidadHorasExtrasDoble != T001N8_A743ImportaEncabezadoCantidadHorasExtrasDoble[0] ) || ( Z744ImportaEncabezadoImporteHorasExtrasDoble != T001N8_A744ImportaEncabezadoImporteHorasExtrasDoble[0] ) || ( Z745ImportaEncabezadoDiasHorasExtraDomingo != T001N8_A745ImportaEncabezadoDiasHorasExtraDomingo[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z746ImportaEncabezadoTipoHorasExtrasDomingo, T001N8_A746ImportaEncabezadoTipoHorasExtrasDomingo[0]) != 0 ) || ( Z747ImportaEncabezadoCantidadHorasExtrasDomingo != T001N8_A747ImportaEncabezadoCantidadHorasExtrasDomingo[0] ) || ( Z748ImportaEncabezadoImporteHorasExtrasDomingo != T001N8_A748ImportaEncabezadoImporteHorasExtrasDomingo[0] ) || ( Z749ConsecutivoParaOrden != T001N8_A749ConsecutivoParaOrden[0] ) || ( Z899ImportaEncabezado1TotalPagado != T001N8_A899ImportaEncabezado1TotalPagado[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z900ImportaEncabezado1NumAniosSer != T001N8_A900ImportaEncabezado1NumAniosSer[0] ) || ( Z901ImportaEncabezado1USMO != T001N8_A901ImportaEncabezado1USMO[0] ) || ( Z902ImportaEncabezado1IngresoAcu != T001N8_A902ImportaEncabezado1IngresoAcu[0] ) || ( Z903ImportaEncabezado1IngresoNoAcu != T001N8_A903ImportaEncabezado1IngresoNoAcu[0] ) || ( Z918ImportaEncabezado1JubTotalUnaExhibicion != T001N8_A918ImportaEncabezado1JubTotalUnaExhibicion[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z919ImportaEncabezado1JubTotalParcialidad != T001N8_A919ImportaEncabezado1JubTotalParcialidad[0] ) || ( Z920ImportaEncabezado1JubMontoDiario != T001N8_A920ImportaEncabezado1JubMontoDiario[0] ) || ( Z936ImportaEncabezado1SubsidioCausado != T001N8_A936ImportaEncabezado1SubsidioCausado[0] ) )
				{
					Gx_longc = true;
				}
				// A single differing column is enough to report the record as changed. AnyError
				// then stops the caller before it writes.
				if ( Gx_longc )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportaEncabezado1"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline: BeforeValidate1N58, CheckExtendedTable1N58, ZM1N58(0), the
		/// concurrency check (which does nothing in "INS" mode), AfterConfirm1N58, BeforeInsert1N58
		/// and finally the insert through cursor 7. Each stage runs only if AnyError is still 0.
		/// </summary>
		protected void Insert1N58( )
		{
			BeforeValidate1N58( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1N58( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1N58( 0) ;
				CheckOptimisticConcurrency1N58( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1N58( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1N58( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001N9 */
							pr_default.execute(7, new Object[] {A705ImportaEncabezado1Id, n706ImportaEncabezadoNumEmpleado, A706ImportaEncabezadoNumEmpleado, n707NumPlaza, A707NumPlaza, n708NumProceso, A708NumProceso, n709ImportaEncabezadoRFC, A709ImportaEncabezadoRFC, n710CURP, A710CURP, n711ApellidoPaterno, A711ApellidoPaterno, n712ApellidoMaterno, A712ApellidoMaterno, n713NombresEmpleado, A713NombresEmpleado, n714TipoRegimen, A714TipoRegimen, n715ImportaEncabezadoFechaPago, A715ImportaEncabezadoFechaPago, n716FechaInicio, A716FechaInicio, n717FechaFin, A717FechaFin, n718DiasPago, A718DiasPago, n719ImportaEncabezadoDepartamento, A719ImportaEncabezadoDepartamento, n720ImportaEncabezadoPuesto, A720ImportaEncabezadoPuesto, n721CLABE, A721CLABE, n722ImportaEncabezadoBanco, A722ImportaEncabezadoBanco, n723ImportaEncabezadoFechaIngreso, A723ImportaEncabezadoFechaIngreso, n724Antiguedad, A724Antiguedad, n725ImportaEncabezadoRiesgoPuesto, A725ImportaEncabezadoRiesgoPuesto, n726ImportaEncabezadoTipoContrato, A726ImportaEncabezadoTipoContrato, n727RegistroPatronal, A727RegistroPatronal, n728SDI, A728SDI, n729NumeroSegSocial, A729NumeroSegSocial, n730PeriodicidadPago, A730PeriodicidadPago, n731ImportaEncabezadoTipoNomina, A731ImportaEncabezadoTipoNomina, n732ImportaEncabezadoJornada, A732ImportaEncabezadoJornada, n733MetodoPago, A733MetodoPago, n734EntidadFederativa, A734EntidadFederativa, n735CodigoPostalPatron, A735CodigoPostalPatron, n736RegimenPatronal, A736RegimenPatronal, n737ImportaEncabezadoOrigenRecurso, A737ImportaEncabezadoOrigenRecurso, n738ImporteRecursoMixto, A738ImporteRecursoMixto, n739ImportaEncabezadoRecibo, A739ImportaEncabezadoRecibo, n740ImportaEncabezadoDescFormaPago, A740ImportaEncabezadoDescFormaPago, n741ImportaEncabezadoDiasHorasExtraDoble, A741ImportaEncabezadoDiasHorasExtraDoble, n742ImportaEncabezadoTipoHorasExtraDoble, A742ImportaEncabezadoTipoHorasExtraDoble, n743ImportaEncabezadoCantidadHorasExtrasDoble, A743ImportaEncabezadoCantidadHorasExtrasDoble, n744ImportaEncabezadoImporteHorasExtrasDoble, A744ImportaEncabezadoImporteHorasExtrasDoble, n745ImportaEncabezadoDiasHorasExtraDomingo, A745ImportaEncabezadoDiasHorasExtraDomingo, n746ImportaEncabezadoTipoHorasExtrasDomingo, A746ImportaEncabezadoTipoHorasExtrasDomingo, n747ImportaEncabezadoCantidadHorasExtrasDomingo, A747ImportaEncabezadoCantidadHorasExtrasDomingo, n748ImportaEncabezadoImporteHorasExtrasDomingo, A748ImportaEncabezadoImporteHorasExtrasDomingo, A749ConsecutivoParaOrden, n899ImportaEncabezado1TotalPagado, A899ImportaEncabezado1TotalPagado, n900ImportaEncabezado1NumAniosSer, A900ImportaEncabezado1NumAniosSer, n901ImportaEncabezado1USMO, A901ImportaEncabezado1USMO, n902ImportaEncabezado1IngresoAcu, A902ImportaEncabezado1IngresoAcu, n903ImportaEncabezado1IngresoNoAcu, A903ImportaEncabezado1IngresoNoAcu, n918ImportaEncabezado1JubTotalUnaExhibicion, A918ImportaEncabezado1JubTotalUnaExhibicion, n919ImportaEncabezado1JubTotalParcialidad, A919ImportaEncabezado1JubTotalParcialidad, n920ImportaEncabezado1JubMontoDiario, A920ImportaEncabezado1JubMontoDiario, n936ImportaEncabezado1SubsidioCausado, A936ImportaEncabezado1SubsidioCausado});
							// The cursor is closed before its status is read. Status 1 is reported
							// as a duplicate primary key.
							pr_default.close(7);
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success, the "added" message is shown and the caption is
									// reset through ResetCaption1N0.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption1N0( ) ;
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert1N58 sets AnyError, and the
							// generic unexpected-error message is added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// This runs when the concurrency check fails: Load1N58 reloads the row so the
					// form shows it instead of the rejected values.
					Load1N58( ) ;
				}
				// EndLevel1N58 runs whenever validation passed, whether or not the write
				// succeeded.
				EndLevel1N58( ) ;
			}
			// The extended-table cursors are closed on every path, including after a validation
			// failure.
			CloseExtendedTableCursors1N58( ) ;
		}

		/// <summary>
		/// Follows the same pipeline as Insert1N58 but without the ZM1N58 call. The write goes
		/// through cursor 8, which receives every column first and the key A705 last.
		/// </summary>
		protected void Update1N58( )
		{
			BeforeValidate1N58( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1N58( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1N58( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1N58( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1N58( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001N10 */
							pr_default.execute(8, new Object[] {n706ImportaEncabezadoNumEmpleado, A706ImportaEncabezadoNumEmpleado, n707NumPlaza, A707NumPlaza, n708NumProceso, A708NumProceso, n709ImportaEncabezadoRFC, A709ImportaEncabezadoRFC, n710CURP, A710CURP, n711ApellidoPaterno, A711ApellidoPaterno, n712ApellidoMaterno, A712ApellidoMaterno, n713NombresEmpleado, A713NombresEmpleado, n714TipoRegimen, A714TipoRegimen, n715ImportaEncabezadoFechaPago, A715ImportaEncabezadoFechaPago, n716FechaInicio, A716FechaInicio, n717FechaFin, A717FechaFin, n718DiasPago, A718DiasPago, n719ImportaEncabezadoDepartamento, A719ImportaEncabezadoDepartamento, n720ImportaEncabezadoPuesto, A720ImportaEncabezadoPuesto, n721CLABE, A721CLABE, n722ImportaEncabezadoBanco, A722ImportaEncabezadoBanco, n723ImportaEncabezadoFechaIngreso, A723ImportaEncabezadoFechaIngreso, n724Antiguedad, A724Antiguedad, n725ImportaEncabezadoRiesgoPuesto, A725ImportaEncabezadoRiesgoPuesto, n726ImportaEncabezadoTipoContrato, A726ImportaEncabezadoTipoContrato, n727RegistroPatronal, A727RegistroPatronal, n728SDI, A728SDI, n729NumeroSegSocial, A729NumeroSegSocial, n730PeriodicidadPago, A730PeriodicidadPago, n731ImportaEncabezadoTipoNomina, A731ImportaEncabezadoTipoNomina, n732ImportaEncabezadoJornada, A732ImportaEncabezadoJornada, n733MetodoPago, A733MetodoPago, n734EntidadFederativa, A734EntidadFederativa, n735CodigoPostalPatron, A735CodigoPostalPatron, n736RegimenPatronal, A736RegimenPatronal, n737ImportaEncabezadoOrigenRecurso, A737ImportaEncabezadoOrigenRecurso, n738ImporteRecursoMixto, A738ImporteRecursoMixto, n739ImportaEncabezadoRecibo, A739ImportaEncabezadoRecibo, n740ImportaEncabezadoDescFormaPago, A740ImportaEncabezadoDescFormaPago, n741ImportaEncabezadoDiasHorasExtraDoble, A741ImportaEncabezadoDiasHorasExtraDoble, n742ImportaEncabezadoTipoHorasExtraDoble, A742ImportaEncabezadoTipoHorasExtraDoble, n743ImportaEncabezadoCantidadHorasExtrasDoble, A743ImportaEncabezadoCantidadHorasExtrasDoble, n744ImportaEncabezadoImporteHorasExtrasDoble, A744ImportaEncabezadoImporteHorasExtrasDoble, n745ImportaEncabezadoDiasHorasExtraDomingo, A745ImportaEncabezadoDiasHorasExtraDomingo, n746ImportaEncabezadoTipoHorasExtrasDomingo, A746ImportaEncabezadoTipoHorasExtrasDomingo, n747ImportaEncabezadoCantidadHorasExtrasDomingo, A747ImportaEncabezadoCantidadHorasExtrasDomingo, n748ImportaEncabezadoImporteHorasExtrasDomingo, A748ImportaEncabezadoImporteHorasExtrasDomingo, A749ConsecutivoParaOrden, n899ImportaEncabezado1TotalPagado, A899ImportaEncabezado1TotalPagado, n900ImportaEncabezado1NumAniosSer, A900ImportaEncabezado1NumAniosSer, n901ImportaEncabezado1USMO, A901ImportaEncabezado1USMO, n902ImportaEncabezado1IngresoAcu, A902ImportaEncabezado1IngresoAcu, n903ImportaEncabezado1IngresoNoAcu, A903ImportaEncabezado1IngresoNoAcu, n918ImportaEncabezado1JubTotalUnaExhibicion, A918ImportaEncabezado1JubTotalUnaExhibicion, n919ImportaEncabezado1JubTotalParcialidad, A919ImportaEncabezado1JubTotalParcialidad, n920ImportaEncabezado1JubMontoDiario, A920ImportaEncabezado1JubMontoDiario, n936ImportaEncabezado1SubsidioCausado, A936ImportaEncabezado1SubsidioCausado, A705ImportaEncabezado1Id});
							pr_default.close(8);
							// A lock (status 103) sets AnyError after the write attempt. The
							// branch below then also adds the generic unexpected-error message, so
							// a lock shows two messages.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaEncabezado1"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1N58 runs after the write whether or not the row was
							// locked, and before AnyError is checked.
							DeferredUpdate1N58( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success, the form is reloaded from the database so it
									// shows the stored values, and then the "updated" message is
									// shown.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption1N0( ) ;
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
				EndLevel1N58( ) ;
			}
			CloseExtendedTableCursors1N58( ) ;
		}

		/// <summary>
		/// Has an empty body and is called only from Update1N58, between the write and the check of
		/// its result.
		/// </summary>
		protected void DeferredUpdate1N58( )
		{
		}
	}
}
