/*
 * Saves one record of the table keyed by A1CveFteMT and A419CveFteIng through insert, update and
 * delete flows. Each flow runs validation and hook steps in a fixed order, and every step is gated
 * on AnyError. Each flow then ends in EndLevel1843, which commits or rolls back the
 * "TFteIngresosGalvelix" data stores. Optimistic concurrency compares the Z-prefixed values held
 * since load with a fresh read of the row. The scan methods walk key pairs through cursor 21.
 * Gx_mode, AnyError and the numbered cursors of pr_default are the state shared between methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does nothing when Gx_mode is "INS". Otherwise it rereads the row by its two keys through
		/// cursor 16 and compares every Z-prefixed field with the value just read. Any difference
		/// sets AnyError with a record-changed message. Cursor 16 stays open here and is closed by
		/// EndLevel1843 in non-insert modes.
		/// </summary>
		protected void CheckOptimisticConcurrency1843( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T001818 */
				pr_default.execute(16, new Object[] {A1CveFteMT, A419CveFteIng});
				// Status 103 is reported as a locked record, and the field comparison is skipped.
				if ( (pr_default.getStatus(16) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"COQFTEINGRESOS"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparison is split into groups of about five fields. Once Gx_longc
					// turns true it stays true, so the last test reports a change found in any
					// earlier group.
					Gx_longc = false;
					// Status 101 means no row came back, so a row deleted since load also counts
					// as changed. The || short-circuits before the empty result arrays are
					// indexed.
					if ( (pr_default.getStatus(16) == 101) || ( Z420ClasFteIng != T001818_A420ClasFteIng[0] ) || ( StringUtil.StrCmp(Z421DesFteIng, T001818_A421DesFteIng[0]) != 0 ) || ( StringUtil.StrCmp(Z422DeCFteIng, T001818_A422DeCFteIng[0]) != 0 ) || ( StringUtil.StrCmp(Z423TpoFteIng, T001818_A423TpoFteIng[0]) != 0 ) || ( StringUtil.StrCmp(Z424FteIngDia, T001818_A424FteIngDia[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z425FteDINDia, T001818_A425FteDINDia[0]) != 0 ) || ( Z426SalMinFteIng != T001818_A426SalMinFteIng[0] ) || ( Z427ImpFteIng != T001818_A427ImpFteIng[0] ) || ( Z428MesVenCto != T001818_A428MesVenCto[0] ) || ( Z429DiaVenCto != T001818_A429DiaVenCto[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z430PerModImpCto, T001818_A430PerModImpCto[0]) != 0 ) || ( StringUtil.StrCmp(Z431PerDesImpCto, T001818_A431PerDesImpCto[0]) != 0 ) || ( StringUtil.StrCmp(Z432CalculaActualizacionImporteFteIng, T001818_A432CalculaActualizacionImporteFteIng[0]) != 0 ) || ( Z433FuenteIngresoActualizacionFteIng != T001818_A433FuenteIngresoActualizacionFteIng[0] ) || ( Z434PorEmbIng != T001818_A434PorEmbIng[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z435PorMulCto != T001818_A435PorMulCto[0] ) || ( Z436TpoPerFteIng != T001818_A436TpoPerFteIng[0] ) || ( Z437CveCtb != T001818_A437CveCtb[0] ) || ( StringUtil.StrCmp(Z438DesCtb, T001818_A438DesCtb[0]) != 0 ) || ( Z441FteIngAdi != T001818_A441FteIngAdi[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z442FteIngRgo != T001818_A442FteIngRgo[0] ) || ( Z443FteIngRequ != T001818_A443FteIngRequ[0] ) || ( Z444FteIngEmba != T001818_A444FteIngEmba[0] ) || ( Z445FteIngMta != T001818_A445FteIngMta[0] ) || ( Z446DiaVFteIng != T001818_A446DiaVFteIng[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z447FecVIFteIng != T001818_A447FecVIFteIng[0] ) || ( Z448FecVFFteIng != T001818_A448FecVFFteIng[0] ) || ( StringUtil.StrCmp(Z449IndicadorCalcImpBaseFteIng, T001818_A449IndicadorCalcImpBaseFteIng[0]) != 0 ) || ( Z450PorcentajeImpBaseFteIng != T001818_A450PorcentajeImpBaseFteIng[0] ) || ( StringUtil.StrCmp(Z451RedondearImporteFteIng, T001818_A451RedondearImporteFteIng[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z452FteIngresoTipoRedondeo, T001818_A452FteIngresoTipoRedondeo[0]) != 0 ) || ( StringUtil.StrCmp(Z454FteIngIndCxC, T001818_A454FteIngIndCxC[0]) != 0 ) || ( StringUtil.StrCmp(Z461FteIngresoUnidadMedida, T001818_A461FteIngresoUnidadMedida[0]) != 0 ) || ( StringUtil.StrCmp(Z526FteIngresosCobroImpIVA, T001818_A526FteIngresosCobroImpIVA[0]) != 0 ) || ( Z527FteIngresosFactorIVA != T001818_A527FteIngresosFactorIVA[0] ) )
					{
						Gx_longc = true;
					}
					// Last group: a true Gx_longc from earlier groups, or a difference in these
					// fields, raises the changed message.
					if ( Gx_longc || ( StringUtil.StrCmp(Z542FteIngresosObjetoIVA, T001818_A542FteIngresosObjetoIVA[0]) != 0 ) || ( StringUtil.StrCmp(Z377CFDIClaveProdServID, T001818_A377CFDIClaveProdServID[0]) != 0 ) || ( StringUtil.StrCmp(Z384CFDIClaveUnidadID, T001818_A384CFDIClaveUnidadID[0]) != 0 ) || ( StringUtil.StrCmp(Z455FteIngresoCveTpoFteFin, T001818_A455FteIngresoCveTpoFteFin[0]) != 0 ) || ( StringUtil.StrCmp(Z460FteIngresoCveFondoFin, T001818_A460FteIngresoCveFondoFin[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"COQFTEINGRESOS"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended-table check, ZM1843(0), the concurrency check, hooks, the
		/// insert and the after-insert rules, stopping at the first step that sets AnyError.
		/// </summary>
		protected void Insert1843( )
		{
			BeforeValidate1843( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1843( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1843( 0) ;
				// Returns at once while Gx_mode is "INS", so on a plain insert only the steps
				// around it can fail.
				CheckOptimisticConcurrency1843( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1843( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1843( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001828 */
							pr_default.execute(17, new Object[] {A419CveFteIng, A420ClasFteIng, A421DesFteIng, A422DeCFteIng, A423TpoFteIng, n424FteIngDia, A424FteIngDia, A425FteDINDia, A426SalMinFteIng, A427ImpFteIng, A428MesVenCto, A429DiaVenCto, A430PerModImpCto, A431PerDesImpCto, A432CalculaActualizacionImporteFteIng, A433FuenteIngresoActualizacionFteIng, A434PorEmbIng, A435PorMulCto, A436TpoPerFteIng, n437CveCtb, A437CveCtb, A438DesCtb, A439AplFteIng, A440FtoLFteIng, A441FteIngAdi, A442FteIngRgo, A443FteIngRequ, A444FteIngEmba, A445FteIngMta, A446DiaVFteIng, A447FecVIFteIng, A448FecVFFteIng, A449IndicadorCalcImpBaseFteIng, A450PorcentajeImpBaseFteIng, A451RedondearImporteFteIng, A452FteIngresoTipoRedondeo, A454FteIngIndCxC, n461FteIngresoUnidadMedida, A461FteIngresoUnidadMedida, n526FteIngresosCobroImpIVA, A526FteIngresosCobroImpIVA, n527FteIngresosFactorIVA, A527FteIngresosFactorIVA, n542FteIngresosObjetoIVA, A542FteIngresosObjetoIVA, A1CveFteMT, n377CFDIClaveProdServID, A377CFDIClaveProdServID, n384CFDIClaveUnidadID, A384CFDIClaveUnidadID, n455FteIngresoCveTpoFteFin, A455FteIngresoCveTpoFteFin, n460FteIngresoCveFondoFin, A460FteIngresoCveFondoFin});
							pr_default.close(17);
							// Status 1 from the insert cursor is shown as a duplicate primary key.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption180( ) ;
								}
								/* End of After( insert) rules */
							}
						}
						else
						{
							// Runs when BeforeInsert1843 leaves AnyError set, and adds a generic
							// unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is loaded again through
					// Load1843.
					Load1843( ) ;
				}
				EndLevel1843( ) ;
			}
			// Runs on every path, including early validation failures that skip EndLevel1843.
			CloseExtendedTableCursors1843( ) ;
		}

		/// <summary>
		/// Same chain as Insert1843 but without ZM1843. The update cursor takes the two keys last,
		/// after all the non-key values.
		/// </summary>
		protected void Update1843( )
		{
			BeforeValidate1843( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1843( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1843( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1843( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1843( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001829 */
							pr_default.execute(18, new Object[] {A420ClasFteIng, A421DesFteIng, A422DeCFteIng, A423TpoFteIng, n424FteIngDia, A424FteIngDia, A425FteDINDia, A426SalMinFteIng, A427ImpFteIng, A428MesVenCto, A429DiaVenCto, A430PerModImpCto, A431PerDesImpCto, A432CalculaActualizacionImporteFteIng, A433FuenteIngresoActualizacionFteIng, A434PorEmbIng, A435PorMulCto, A436TpoPerFteIng, n437CveCtb, A437CveCtb, A438DesCtb, A439AplFteIng, A440FtoLFteIng, A441FteIngAdi, A442FteIngRgo, A443FteIngRequ, A444FteIngEmba, A445FteIngMta, A446DiaVFteIng, A447FecVIFteIng, A448FecVFFteIng, A449IndicadorCalcImpBaseFteIng, A450PorcentajeImpBaseFteIng, A451RedondearImporteFteIng, A452FteIngresoTipoRedondeo, A454FteIngIndCxC, n461FteIngresoUnidadMedida, A461FteIngresoUnidadMedida, n526FteIngresosCobroImpIVA, A526FteIngresosCobroImpIVA, n527FteIngresosFactorIVA, A527FteIngresosFactorIVA, n542FteIngresosObjetoIVA, A542FteIngresosObjetoIVA, n377CFDIClaveProdServID, A377CFDIClaveProdServID, n384CFDIClaveUnidadID, A384CFDIClaveUnidadID, n455FteIngresoCveTpoFteFin, A455FteIngresoCveTpoFteFin, n460FteIngresoCveFondoFin, A460FteIngresoCveFondoFin, A1CveFteMT, A419CveFteIng});
							pr_default.close(18);
							// A lock does not stop the flow here. DeferredUpdate1843 still runs,
							// and the else branch below adds the unexpected-error message too.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"COQFTEINGRESOS"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1843( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								if ( AnyError == 0 )
								{
									// Rereads the saved row, so the form shows the values as
									// stored.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption180( ) ;
								}
								/* End of After( update) rules */
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1843( ) ;
			}
			CloseExtendedTableCursors1843( ) ;
		}

		/// <summary>
		/// Empty step between the update and the after-update rules.
		/// </summary>
		protected void DeferredUpdate1843( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode and sends it to the client before the delete chain. Unlike insert and
		/// update, it skips CheckExtendedTable1843.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1843( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1843( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1843( ) ;
				AfterConfirm1843( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1843( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001830 */
						pr_default.execute(19, new Object[] {A1CveFteMT, A419CveFteIng});
						pr_default.close(19);
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							if ( AnyError == 0 )
							{
								// After a successful delete, moves to the next record. If none is
								// found, the form is cleared into insert mode; otherwise the next
								// row is loaded in update mode.
								move_next( ) ;
								if ( RcdFound43 == 0 )
								{
									InitAll1843( ) ;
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
								ResetCaption180( ) ;
							}
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1843 closes cursor 16 only outside "INS" mode. The post-delete mode is
			// saved, "DLT" is set for that call, and the saved mode is then restored and pushed to
			// the client.
			sMode43 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1843( ) ;
			Gx_mode = sMode43;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs standaloneModal, then rebuilds A453CveFteIngDescripcion as the trimmed key, " - "
		/// and the description. For example, A419CveFteIng 42 with A421DesFteIng "X" gives "42 -
		/// X". Then it blocks the delete if cursor 20 finds any referencing row.
		/// </summary>
		protected void OnDeleteControls1843( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				A453CveFteIngDescripcion = StringUtil.Trim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)) + " - " + A421DesFteIng;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CveFteIngDescripcion", A453CveFteIngDescripcion);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T001831 */
				pr_default.execute(20, new Object[] {A1CveFteMT, A419CveFteIng});
				// Any status other than 101 (a row was found) means "Conceptos" still references
				// this record.
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Conceptos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Closes cursor 16 outside insert mode and runs BeforeComplete1843. With no error it
		/// closes cursors 15 and 14, commits, confirms values and sets trnEnded. With an error it
		/// closes the same cursors and rolls back.
		/// </summary>
		protected void EndLevel1843( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(16);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1843( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(15);
				pr_default.close(14);
				context.CommitDataStores( "TFteIngresosGalvelix");
				if ( AnyError == 0 )
				{
					ConfirmValues180( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(15);
				pr_default.close(14);
				context.RollbackDataStores( "TFteIngresosGalvelix");
			}
			// Reset on both the commit and rollback paths.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// Only on error are context.wjLoc and context.nUserReturn cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 21 and copies the first key pair into the attributes and the client.
		/// RcdFound43 becomes 1 only when a row exists. ScanEnd1843 must close the cursor.
		/// </summary>
		protected void ScanStart1843( )
		{
			pr_default.execute(21);
			RcdFound43 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound43 = 1;
				A1CveFteMT = T001823_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A419CveFteIng = T001823_A419CveFteIng[0];
				// The key is formatted as a 10-digit, 0-decimal number with leading spaces
				// trimmed, so 42 becomes "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart1843 and loads the next key pair. RcdFound43
		/// drops to 0 at the end of the rows.
		/// </summary>
		protected void ScanNext1843( )
		{
			pr_default.readNext(21);
			RcdFound43 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound43 = 1;
				A1CveFteMT = T001823_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A419CveFteIng = T001823_A419CveFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
			}
		}

		protected void ScanEnd1843( )
		{
			pr_default.close(21);
		}

		/// <summary>
		/// Empty hook. The flows check AnyError after it, so setting AnyError here would stop the
		/// save.
		/// </summary>
		protected void AfterConfirm1843( )
		{
		}

		protected void BeforeInsert1843( )
		{
		}

		protected void BeforeUpdate1843( )
		{
		}

		protected void BeforeDelete1843( )
		{
		}

		/// <summary>
		/// Called by EndLevel1843 before the commit. An error set here would turn the commit into a
		/// rollback.
		/// </summary>
		protected void BeforeComplete1843( )
		{
		}

		/// <summary>
		/// First step of the insert, update and delete flows.
		/// </summary>
		protected void BeforeValidate1843( )
		{
		}

	}

}
