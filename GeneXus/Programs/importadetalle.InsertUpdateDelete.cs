/*
 * Inserts, updates, deletes and scans ImportaDetalle rows, keyed by ImportaEncabezadoId plus
 * ImportaDetalleId, through numbered cursors on pr_default. Each write path runs the same chain:
 * rule hooks, table checks, an optimistic-concurrency re-read, the write cursor, and then
 * EndLevel1Q61, which commits or rolls back. The AnyError field links the steps: once a step sets
 * it to 1, the later steps are skipped and the work is rolled back. Gx_mode (INS, UPD or DLT)
 * changes what the shared steps do and is sent back to the client after each change. The
 * Z-prefixed fields are compared with a fresh read of the row to detect changes made since it was
 * loaded.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Outside INS mode, re-reads the row by key with cursor 8. Status 103 means the row is
		/// locked. Status 101 (no row), or any column that differs from its Z field, raises
		/// RecordWasChanged. Either case sets AnyError to 1. In INS mode nothing is read.
		/// </summary>
		protected void CheckOptimisticConcurrency1Q61( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T001Q10 */
				pr_default.execute(8, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result of the comparisons, which are split over
					// several conditions. No block resets it, so once one comparison sets it to
					// true it stays true.
					Gx_longc = false;
					if ( (pr_default.getStatus(8) == 101) || ( Z841ImportaDetalleCveEmpleado != T001Q10_A841ImportaDetalleCveEmpleado[0] ) || ( StringUtil.StrCmp(Z842ImportaDetalleRFC, T001Q10_A842ImportaDetalleRFC[0]) != 0 ) || ( StringUtil.StrCmp(Z843ImportaDetalleTNumEmpleado, T001Q10_A843ImportaDetalleTNumEmpleado[0]) != 0 ) || ( Z844ImportaDetalleTNumPlaza != T001Q10_A844ImportaDetalleTNumPlaza[0] ) || ( Z845ImportaDetalleTCantidad != T001Q10_A845ImportaDetalleTCantidad[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z846ImportaDetalleTUnidad, T001Q10_A846ImportaDetalleTUnidad[0]) != 0 ) || ( Z847ImportaDetalleTValorUnitario != T001Q10_A847ImportaDetalleTValorUnitario[0] ) || ( StringUtil.StrCmp(Z848ImportaDetalleTTipoIndicador, T001Q10_A848ImportaDetalleTTipoIndicador[0]) != 0 ) || ( StringUtil.StrCmp(Z849ImportaDetalleTClave, T001Q10_A849ImportaDetalleTClave[0]) != 0 ) || ( StringUtil.StrCmp(Z850ImportaDetalleTConcepto, T001Q10_A850ImportaDetalleTConcepto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z851ImportaDetalleTTipoSat, T001Q10_A851ImportaDetalleTTipoSat[0]) != 0 ) || ( Z852ImportaDetalleTImporte != T001Q10_A852ImportaDetalleTImporte[0] ) || ( Z853ImportaDetalleTImporteGravado != T001Q10_A853ImportaDetalleTImporteGravado[0] ) || ( Z854ImportaDetalleTImporteExento != T001Q10_A854ImportaDetalleTImporteExento[0] ) || ( Z855ImportaDetalleTIDReferencia != T001Q10_A855ImportaDetalleTIDReferencia[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z856ImportaDetalleTTipoMov, T001Q10_A856ImportaDetalleTTipoMov[0]) != 0 ) || ( Z857ImportaDetalleTConsecutivoIDRef != T001Q10_A857ImportaDetalleTConsecutivoIDRef[0] ) || ( Z858ImportaDetalleTIDx != T001Q10_A858ImportaDetalleTIDx[0] ) || ( StringUtil.StrCmp(Z859ImportaDetalleTNumProceso, T001Q10_A859ImportaDetalleTNumProceso[0]) != 0 ) || ( Z860ImportaDetalleTEstatus != T001Q10_A860ImportaDetalleTEstatus[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( Z861ImportaDetalleTRefConteo != T001Q10_A861ImportaDetalleTRefConteo[0] ) || ( Z862ImportaDetalleTHorasExtrasDias != T001Q10_A862ImportaDetalleTHorasExtrasDias[0] ) || ( StringUtil.StrCmp(Z863ImportaDetalleTHorasExtrasTipo, T001Q10_A863ImportaDetalleTHorasExtrasTipo[0]) != 0 ) || ( Z864ImportaDetalleTHorasExtrasCantidad != T001Q10_A864ImportaDetalleTHorasExtrasCantidad[0] ) || ( Z865ImportaDetalleTIncapacidadDias != T001Q10_A865ImportaDetalleTIncapacidadDias[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z866ImportaDetalleTIncapacidadTipo, T001Q10_A866ImportaDetalleTIncapacidadTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z867ImportaDetalleTRecibo, T001Q10_A867ImportaDetalleTRecibo[0]) != 0 ) || ( Z888ImportaDetalleTotalPagado != T001Q10_A888ImportaDetalleTotalPagado[0] ) || ( Z884ImportaDetalleNumAniosSer != T001Q10_A884ImportaDetalleNumAniosSer[0] ) || ( Z885ImportaDetalleUSMO != T001Q10_A885ImportaDetalleUSMO[0] ) )
					{
						Gx_longc = true;
					}
					// This last test combines the flag with the two remaining columns, so a
					// difference in any compared column leads to the one RecordWasChanged message.
					if ( Gx_longc || ( Z886ImportaDetalleIngresoAcu != T001Q10_A886ImportaDetalleIngresoAcu[0] ) || ( Z887ImportaDetalleIngresoNoAcu != T001Q10_A887ImportaDetalleIngresoNoAcu[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportaDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Order: validate hook, extended table check, ZM1Q61(0), concurrency check, after-confirm
		/// and before-insert hooks, then insert cursor 9. EndLevel1Q61 then commits or rolls back.
		/// The cursors are closed whatever the outcome.
		/// </summary>
		protected void Insert1Q61( )
		{
			BeforeValidate1Q61( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1Q61( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1Q61( 0) ;
				// In INS mode this check returns without reading a row, so for a new row it cannot
				// fail.
				CheckOptimisticConcurrency1Q61( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1Q61( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1Q61( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001Q11 */
							pr_default.execute(9, new Object[] {A840ImportaDetalleId, n841ImportaDetalleCveEmpleado, A841ImportaDetalleCveEmpleado, n842ImportaDetalleRFC, A842ImportaDetalleRFC, n843ImportaDetalleTNumEmpleado, A843ImportaDetalleTNumEmpleado, n844ImportaDetalleTNumPlaza, A844ImportaDetalleTNumPlaza, n845ImportaDetalleTCantidad, A845ImportaDetalleTCantidad, n846ImportaDetalleTUnidad, A846ImportaDetalleTUnidad, n847ImportaDetalleTValorUnitario, A847ImportaDetalleTValorUnitario, n848ImportaDetalleTTipoIndicador, A848ImportaDetalleTTipoIndicador, n849ImportaDetalleTClave, A849ImportaDetalleTClave, n850ImportaDetalleTConcepto, A850ImportaDetalleTConcepto, n851ImportaDetalleTTipoSat, A851ImportaDetalleTTipoSat, n852ImportaDetalleTImporte, A852ImportaDetalleTImporte, n853ImportaDetalleTImporteGravado, A853ImportaDetalleTImporteGravado, n854ImportaDetalleTImporteExento, A854ImportaDetalleTImporteExento, n855ImportaDetalleTIDReferencia, A855ImportaDetalleTIDReferencia, n856ImportaDetalleTTipoMov, A856ImportaDetalleTTipoMov, n857ImportaDetalleTConsecutivoIDRef, A857ImportaDetalleTConsecutivoIDRef, A858ImportaDetalleTIDx, n859ImportaDetalleTNumProceso, A859ImportaDetalleTNumProceso, n860ImportaDetalleTEstatus, A860ImportaDetalleTEstatus, n861ImportaDetalleTRefConteo, A861ImportaDetalleTRefConteo, n862ImportaDetalleTHorasExtrasDias, A862ImportaDetalleTHorasExtrasDias, n863ImportaDetalleTHorasExtrasTipo, A863ImportaDetalleTHorasExtrasTipo, n864ImportaDetalleTHorasExtrasCantidad, A864ImportaDetalleTHorasExtrasCantidad, n865ImportaDetalleTIncapacidadDias, A865ImportaDetalleTIncapacidadDias, n866ImportaDetalleTIncapacidadTipo, A866ImportaDetalleTIncapacidadTipo, n867ImportaDetalleTRecibo, A867ImportaDetalleTRecibo, n888ImportaDetalleTotalPagado, A888ImportaDetalleTotalPagado, n884ImportaDetalleNumAniosSer, A884ImportaDetalleNumAniosSer, n885ImportaDetalleUSMO, A885ImportaDetalleUSMO, n886ImportaDetalleIngresoAcu, A886ImportaDetalleIngresoAcu, n887ImportaDetalleIngresoNoAcu, A887ImportaDetalleIngresoNoAcu, A766ImportaEncabezadoId});
							pr_default.close(9);
							// A status of 1 after the insert is reported as a duplicate primary
							// key, for example when the same header and detail id pair already
							// exists.
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption1Q0( ) ;
								}
							}
						}
						else
						{
							// Reached when a before-insert rule has set AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load1Q61 runs in place of the write, and
					// EndLevel1Q61 then rolls back.
					Load1Q61( ) ;
				}
				EndLevel1Q61( ) ;
			}
			CloseExtendedTableCursors1Q61( ) ;
		}

		/// <summary>
		/// Same chain as Insert1Q61 but without ZM1Q61. Cursor 10 writes every column by key, and
		/// the row is re-read after a successful write.
		/// </summary>
		protected void Update1Q61( )
		{
			BeforeValidate1Q61( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1Q61( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1Q61( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1Q61( ) ;
				}
				if ( AnyError == 0 )
				{
					BeforeUpdate1Q61( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001Q12 */
						pr_default.execute(10, new Object[] {n841ImportaDetalleCveEmpleado, A841ImportaDetalleCveEmpleado, n842ImportaDetalleRFC, A842ImportaDetalleRFC, n843ImportaDetalleTNumEmpleado, A843ImportaDetalleTNumEmpleado, n844ImportaDetalleTNumPlaza, A844ImportaDetalleTNumPlaza, n845ImportaDetalleTCantidad, A845ImportaDetalleTCantidad, n846ImportaDetalleTUnidad, A846ImportaDetalleTUnidad, n847ImportaDetalleTValorUnitario, A847ImportaDetalleTValorUnitario, n848ImportaDetalleTTipoIndicador, A848ImportaDetalleTTipoIndicador, n849ImportaDetalleTClave, A849ImportaDetalleTClave, n850ImportaDetalleTConcepto, A850ImportaDetalleTConcepto, n851ImportaDetalleTTipoSat, A851ImportaDetalleTTipoSat, n852ImportaDetalleTImporte, A852ImportaDetalleTImporte, n853ImportaDetalleTImporteGravado, A853ImportaDetalleTImporteGravado, n854ImportaDetalleTImporteExento, A854ImportaDetalleTImporteExento, n855ImportaDetalleTIDReferencia, A855ImportaDetalleTIDReferencia, n856ImportaDetalleTTipoMov, A856ImportaDetalleTTipoMov, n857ImportaDetalleTConsecutivoIDRef, A857ImportaDetalleTConsecutivoIDRef, A858ImportaDetalleTIDx, n859ImportaDetalleTNumProceso, A859ImportaDetalleTNumProceso, n860ImportaDetalleTEstatus, A860ImportaDetalleTEstatus, n861ImportaDetalleTRefConteo, A861ImportaDetalleTRefConteo, n862ImportaDetalleTHorasExtrasDias, A862ImportaDetalleTHorasExtrasDias, n863ImportaDetalleTHorasExtrasTipo, A863ImportaDetalleTHorasExtrasTipo, n864ImportaDetalleTHorasExtrasCantidad, A864ImportaDetalleTHorasExtrasCantidad, n865ImportaDetalleTIncapacidadDias, A865ImportaDetalleTIncapacidadDias, n866ImportaDetalleTIncapacidadTipo, A866ImportaDetalleTIncapacidadTipo, n867ImportaDetalleTRecibo, A867ImportaDetalleTRecibo, n888ImportaDetalleTotalPagado, A888ImportaDetalleTotalPagado, n884ImportaDetalleNumAniosSer, A884ImportaDetalleNumAniosSer, n885ImportaDetalleUSMO, A885ImportaDetalleUSMO, n886ImportaDetalleIngresoAcu, A886ImportaDetalleIngresoAcu, n887ImportaDetalleIngresoNoAcu, A887ImportaDetalleIngresoNoAcu, A766ImportaEncabezadoId, A840ImportaDetalleId});
						pr_default.close(10);
						// Status 103 means the row is locked. AnyError is set, but
						// DeferredUpdate1Q61 still runs next.
						if ( (pr_default.getStatus(10) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaDetalle"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1Q61( ) ;
						// After a lock error this else branch also adds the unexpected-error
						// message, so the user sees both GXM_lock and GXM_unexp.
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								getByPrimaryKey( ) ;
								GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
								ResetCaption1Q0( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				EndLevel1Q61( ) ;
			}
			CloseExtendedTableCursors1Q61( ) ;
		}

		/// <summary>
		/// Empty. Update1Q61 calls it after the update cursor, whatever that cursor's status.
		/// </summary>
		protected void DeferredUpdate1Q61( )
		{
		}

		/// <summary>
		/// Switches to DLT mode and skips CheckExtendedTable1Q61. After a successful delete it
		/// moves to the next row so the form has something to show.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1Q61( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1Q61( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1Q61( ) ;
				// AfterConfirm1Q61 runs right after OnDeleteControls1Q61, with no AnyError check
				// between them.
				AfterConfirm1Q61( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1Q61( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001Q13 */
						pr_default.execute(11, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
						pr_default.close(11);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// If no next row exists, the fields are cleared and the mode
								// becomes INS. Otherwise the next row is loaded and the mode
								// becomes UPD.
								move_next( ) ;
								if ( RcdFound61 == 0 )
								{
									InitAll1Q61( ) ;
									Gx_mode = "INS";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								ResetCaption1Q0( ) ;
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
			// EndLevel1Q61 must see a mode other than INS so that it closes cursor 8. Mode is
			// therefore forced to DLT around the call and then restored to the mode chosen above.
			// Example: deleting the last row sets INS, EndLevel runs under DLT and closes cursor
			// 8, then INS is restored.
			sMode61 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1Q61( ) ;
			Gx_mode = sMode61;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Delete runs this before AfterConfirm1Q61. It only calls standaloneModal.
		/// </summary>
		protected void OnDeleteControls1Q61( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends the write started by insert, update or delete. With no error it runs
		/// BeforeComplete1Q61, commits the ImportaDetalle data stores and sets trnEnded to 1.
		/// Otherwise it rolls them back. Both branches close cursors 6 and 7.
		/// </summary>
		protected void EndLevel1Q61( )
		{
			// Cursor 8 is opened only by the concurrency check, which does not run in INS mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1Q61( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(6);
				context.CommitDataStores( "ImportaDetalle");
				if ( AnyError == 0 )
				{
					ConfirmValues1Q0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				context.RollbackDataStores( "ImportaDetalle");
			}
			// IsModified is reset whether the work committed or rolled back. On error, wjLoc and
			// nUserReturn are also cleared.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 12 and loads the first key pair into the key fields and onto the client.
		/// RcdFound61 is 1 when a row was read and 0 when the status is 101.
		/// </summary>
		protected void ScanStart1Q61( )
		{
			/* Scan By routine */
			/* Using cursor T001Q14 */
			pr_default.execute(12);
			RcdFound61 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound61 = 1;
				A766ImportaEncabezadoId = T001Q14_A766ImportaEncabezadoId[0];
				// The key is sent as Str with width 6 and 0 decimals, left-trimmed, so 42 is sent
				// as "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
				A840ImportaDetalleId = T001Q14_A840ImportaDetalleId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
			}
		}

		/// <summary>
		/// Reads the next row from the already open cursor 12. It needs a prior ScanStart1Q61 and
		/// sets RcdFound61 the same way.
		/// </summary>
		protected void ScanNext1Q61( )
		{
			/* Scan next routine */
			pr_default.readNext(12);
			RcdFound61 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound61 = 1;
				A766ImportaEncabezadoId = T001Q14_A766ImportaEncabezadoId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
				A840ImportaDetalleId = T001Q14_A840ImportaDetalleId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A840ImportaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)));
			}
		}

		protected void ScanEnd1Q61( )
		{
			// Closes cursor 12. Call it after the scan so the cursor does not stay open.
			pr_default.close(12);
		}

		/// <summary>
		/// Empty rule hook. Insert and update call it after a passing concurrency check, and delete
		/// calls it after OnDeleteControls1Q61.
		/// </summary>
		protected void AfterConfirm1Q61( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Empty rule hook, run just before insert cursor 9.
		/// </summary>
		protected void BeforeInsert1Q61( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Empty rule hook, run just before update cursor 10.
		/// </summary>
		protected void BeforeUpdate1Q61( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// Empty rule hook, run just before delete cursor 11.
		/// </summary>
		protected void BeforeDelete1Q61( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Empty rule hook, run by EndLevel1Q61 before the commit when there is no error.
		/// </summary>
		protected void BeforeComplete1Q61( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Empty rule hook, the first step of insert, update and delete.
		/// </summary>
		protected void BeforeValidate1Q61( )
		{
			/* Before Validate Rules */
		}

	}

}
