/*
 * Reads and writes the email-configuration record keyed by A1CveFteMT and A495EmailConfigId
 * through the numbered cursors of pr_default, covering insert, update, delete and a key-only scan.
 * Each write runs the same chain: validation hooks, the extended-table check, an
 * optimistic-concurrency comparison, then the cursor statement. The chain stops at the first step
 * that sets AnyError to 1 and queues a message in GX_msglist. EndLevel1C47 then commits or rolls
 * back the "TEmailConfig" data stores according to AnyError. Gx_mode ("INS", "UPD", "DLT") steers
 * the logic and is sent to the client through ajax_rsp_assign_attri after each change. Z-prefixed
 * fields hold the values as first read and A-prefixed fields the current ones.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Razor;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Storage;

namespace GeneXus.Programs {
	public partial class temailconfig : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the row by key through cursor 8 and compares every Z value with the fetched
		/// column, so a save fails if another session changed the row after it was loaded. When
		/// Gx_mode is "INS" nothing is read or checked.
		/// </summary>
		protected void CheckOptimisticConcurrency1C47( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T001C10 */
				pr_default.execute(8, new Object[] {A1CveFteMT, A495EmailConfigId});
				// Status 103 from the read is reported as a locked record, and the field
				// comparison is skipped.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNEMAILCONFIGURACION"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the result through several chained conditions, so once one
					// comparison differs, every later if is also true.
					Gx_longc = false;
					// A status of 101 means no row came back for the key, and that is reported as
					// "was changed" as well.
					if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z503EmailConfigTrabajar, T001C10_A503EmailConfigTrabajar[0]) != 0 ) || ( StringUtil.StrCmp(Z493EmailConfigDe, T001C10_A493EmailConfigDe[0]) != 0 ) || ( StringUtil.StrCmp(Z494EmailConfigDeNombre, T001C10_A494EmailConfigDeNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z497EmailConfigPara, T001C10_A497EmailConfigPara[0]) != 0 ) || ( StringUtil.StrCmp(Z498EmailConfigParaNombre, T001C10_A498EmailConfigParaNombre[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z481EmailConfigAsuntoTexto1, T001C10_A481EmailConfigAsuntoTexto1[0]) != 0 ) || ( StringUtil.StrCmp(Z492EmailConfigCuerpoMensaje, T001C10_A492EmailConfigCuerpoMensaje[0]) != 0 ) || ( StringUtil.StrCmp(Z480EmailConfigAsuntoConImporteSP, T001C10_A480EmailConfigAsuntoConImporteSP[0]) != 0 ) || ( StringUtil.StrCmp(Z479EmailConfigAsuntoConFormaPago, T001C10_A479EmailConfigAsuntoConFormaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z477EmailConfigAsuntoConFolioCheque, T001C10_A477EmailConfigAsuntoConFolioCheque[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z478EmailConfigAsuntoConFolioTransferencia, T001C10_A478EmailConfigAsuntoConFolioTransferencia[0]) != 0 ) || ( StringUtil.StrCmp(Z476EmailConfigAsuntoConCuentaBancaria, T001C10_A476EmailConfigAsuntoConCuentaBancaria[0]) != 0 ) || ( StringUtil.StrCmp(Z475EmailConfigAsuntoConConceptoSP, T001C10_A475EmailConfigAsuntoConConceptoSP[0]) != 0 ) || ( StringUtil.StrCmp(Z490EmailConfigConceptoTexto1, T001C10_A490EmailConfigConceptoTexto1[0]) != 0 ) || ( StringUtil.StrCmp(Z489EmailConfigConceptoConImporteSP, T001C10_A489EmailConfigConceptoConImporteSP[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z488EmailConfigConceptoConFormaPago, T001C10_A488EmailConfigConceptoConFormaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z486EmailConfigConceptoConFolioCheque, T001C10_A486EmailConfigConceptoConFolioCheque[0]) != 0 ) || ( StringUtil.StrCmp(Z487EmailConfigConceptoConFolioTransferencia, T001C10_A487EmailConfigConceptoConFolioTransferencia[0]) != 0 ) || ( StringUtil.StrCmp(Z485EmailConfigConceptoConCuentaBancaria, T001C10_A485EmailConfigConceptoConCuentaBancaria[0]) != 0 ) || ( StringUtil.StrCmp(Z484EmailConfigConceptoConConceptoSP, T001C10_A484EmailConfigConceptoConConceptoSP[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The port, authentication and secure fields are compared with != rather than
					// StrCmp.
					if ( Gx_longc || ( StringUtil.StrCmp(Z501EmailConfigServidorSMTP, T001C10_A501EmailConfigServidorSMTP[0]) != 0 ) || ( Z502EmailConfigServidorSMTPPuerto != T001C10_A502EmailConfigServidorSMTPPuerto[0] ) || ( StringUtil.StrCmp(Z496EmailConfigLogin, T001C10_A496EmailConfigLogin[0]) != 0 ) || ( StringUtil.StrCmp(Z499EmailConfigPassword, T001C10_A499EmailConfigPassword[0]) != 0 ) || ( Z483EmailConfigAutenticacion != T001C10_A483EmailConfigAutenticacion[0] ) )
					{
						Gx_longc = true;
					}
					// Any difference found above produces a single GXM_waschg message naming the
					// table and sets AnyError, which stops the caller's write.
					if ( Gx_longc || ( Z500EmailConfigSecure != T001C10_A500EmailConfigSecure[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNEMAILCONFIGURACION"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert chain. Each step runs only while AnyError is still 0, and the cursor
		/// cleanup at the end runs in every case.
		/// </summary>
		protected void Insert1C47( )
		{
			BeforeValidate1C47( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1C47( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1C47(0) runs before the concurrency check. With Gx_mode "INS" that check
				// returns without reading.
				ZM1C47( 0) ;
				CheckOptimisticConcurrency1C47( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1C47( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1C47( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001C11 */
							pr_default.execute(9, new Object[] {A495EmailConfigId, A503EmailConfigTrabajar, n493EmailConfigDe, A493EmailConfigDe, n494EmailConfigDeNombre, A494EmailConfigDeNombre, n497EmailConfigPara, A497EmailConfigPara, n498EmailConfigParaNombre, A498EmailConfigParaNombre, n481EmailConfigAsuntoTexto1, A481EmailConfigAsuntoTexto1, n492EmailConfigCuerpoMensaje, A492EmailConfigCuerpoMensaje, n480EmailConfigAsuntoConImporteSP, A480EmailConfigAsuntoConImporteSP, n479EmailConfigAsuntoConFormaPago, A479EmailConfigAsuntoConFormaPago, n477EmailConfigAsuntoConFolioCheque, A477EmailConfigAsuntoConFolioCheque, n478EmailConfigAsuntoConFolioTransferencia, A478EmailConfigAsuntoConFolioTransferencia, n476EmailConfigAsuntoConCuentaBancaria, A476EmailConfigAsuntoConCuentaBancaria, n482EmailConfigAsuntoTexto2, A482EmailConfigAsuntoTexto2, n475EmailConfigAsuntoConConceptoSP, A475EmailConfigAsuntoConConceptoSP, n490EmailConfigConceptoTexto1, A490EmailConfigConceptoTexto1, n489EmailConfigConceptoConImporteSP, A489EmailConfigConceptoConImporteSP, n488EmailConfigConceptoConFormaPago, A488EmailConfigConceptoConFormaPago, n486EmailConfigConceptoConFolioCheque, A486EmailConfigConceptoConFolioCheque, n487EmailConfigConceptoConFolioTransferencia, A487EmailConfigConceptoConFolioTransferencia, n485EmailConfigConceptoConCuentaBancaria, A485EmailConfigConceptoConCuentaBancaria, n491EmailConfigConceptoTexto2, A491EmailConfigConceptoTexto2, n484EmailConfigConceptoConConceptoSP, A484EmailConfigConceptoConConceptoSP, n501EmailConfigServidorSMTP, A501EmailConfigServidorSMTP, n502EmailConfigServidorSMTPPuerto, A502EmailConfigServidorSMTPPuerto, n496EmailConfigLogin, A496EmailConfigLogin, n499EmailConfigPassword, A499EmailConfigPassword, n483EmailConfigAutenticacion, A483EmailConfigAutenticacion, n500EmailConfigSecure, A500EmailConfigSecure, A1CveFteMT});
							// Status 1 after the insert cursor closes is reported as a duplicate
							// primary key. The cursor's parameters put A495EmailConfigId first and
							// A1CveFteMT last.
							pr_default.close(9);
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// A success message is queued only when no step set AnyError.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption1C0( ) ;
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert1C47 left AnyError set.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load1C47 runs instead of the write when the concurrency check failed.
					Load1C47( ) ;
				}
				// EndLevel1C47 runs whenever validation passed, including after a failed write, so
				// it can roll back.
				EndLevel1C47( ) ;
			}
			CloseExtendedTableCursors1C47( ) ;
		}

		/// <summary>
		/// Follows the insert chain but without ZM1C47, and it does not call Load1C47 when the
		/// concurrency check fails.
		/// </summary>
		protected void Update1C47( )
		{
			BeforeValidate1C47( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1C47( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1C47( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1C47( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1C47( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001C12 */
							pr_default.execute(10, new Object[] {A503EmailConfigTrabajar, n493EmailConfigDe, A493EmailConfigDe, n494EmailConfigDeNombre, A494EmailConfigDeNombre, n497EmailConfigPara, A497EmailConfigPara, n498EmailConfigParaNombre, A498EmailConfigParaNombre, n481EmailConfigAsuntoTexto1, A481EmailConfigAsuntoTexto1, n492EmailConfigCuerpoMensaje, A492EmailConfigCuerpoMensaje, n480EmailConfigAsuntoConImporteSP, A480EmailConfigAsuntoConImporteSP, n479EmailConfigAsuntoConFormaPago, A479EmailConfigAsuntoConFormaPago, n477EmailConfigAsuntoConFolioCheque, A477EmailConfigAsuntoConFolioCheque, n478EmailConfigAsuntoConFolioTransferencia, A478EmailConfigAsuntoConFolioTransferencia, n476EmailConfigAsuntoConCuentaBancaria, A476EmailConfigAsuntoConCuentaBancaria, n482EmailConfigAsuntoTexto2, A482EmailConfigAsuntoTexto2, n475EmailConfigAsuntoConConceptoSP, A475EmailConfigAsuntoConConceptoSP, n490EmailConfigConceptoTexto1, A490EmailConfigConceptoTexto1, n489EmailConfigConceptoConImporteSP, A489EmailConfigConceptoConImporteSP, n488EmailConfigConceptoConFormaPago, A488EmailConfigConceptoConFormaPago, n486EmailConfigConceptoConFolioCheque, A486EmailConfigConceptoConFolioCheque, n487EmailConfigConceptoConFolioTransferencia, A487EmailConfigConceptoConFolioTransferencia, n485EmailConfigConceptoConCuentaBancaria, A485EmailConfigConceptoConCuentaBancaria, n491EmailConfigConceptoTexto2, A491EmailConfigConceptoTexto2, n484EmailConfigConceptoConConceptoSP, A484EmailConfigConceptoConConceptoSP, n501EmailConfigServidorSMTP, A501EmailConfigServidorSMTP, n502EmailConfigServidorSMTPPuerto, A502EmailConfigServidorSMTPPuerto, n496EmailConfigLogin, A496EmailConfigLogin, n499EmailConfigPassword, A499EmailConfigPassword, n483EmailConfigAutenticacion, A483EmailConfigAutenticacion, n500EmailConfigSecure, A500EmailConfigSecure, A1CveFteMT, A495EmailConfigId});
							// Cursor 10 receives the data values first and the two key values
							// last. Status 103 after close means the row was locked.
							pr_default.close(10);
							if ( (pr_default.getStatus(10) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNEMAILCONFIGURACION"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1C47 runs even after a lock failure.
							DeferredUpdate1C47( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update the record is read again by
									// primary key before the success message.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption1C0( ) ;
								}
							}
							else
							{
								// This else pairs with the AnyError test above, so a lock failure
								// queues both RecordIsLocked and GXM_unexp.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1C47( ) ;
			}
			CloseExtendedTableCursors1C47( ) ;
		}

		protected void DeferredUpdate1C47( )
		{
		}

		/// <summary>
		/// Deletes the current record. Unlike insert and update, it skips CheckExtendedTable1C47
		/// and runs only the hook and the concurrency check before the delete cursor.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1C47( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1C47( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1C47( ) ;
				AfterConfirm1C47( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1C47( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001C13 */
						pr_default.execute(11, new Object[] {A1CveFteMT, A495EmailConfigId});
						pr_default.close(11);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After deleting, move_next looks for a following record. If none
								// is found, the form is cleared and switches to insert mode.
								// Otherwise that record is loaded in update mode.
								move_next( ) ;
								if ( RcdFound47 == 0 )
								{
									InitAll1C47( ) ;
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
								ResetCaption1C0( ) ;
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
			// The mode chosen above is saved and Gx_mode is forced to "DLT" for EndLevel1C47, so
			// cursor 8 is closed and commit or rollback runs for the delete. For example, when a
			// next record exists, sMode47 holds "UPD" and that mode is restored afterwards.
			sMode47 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1C47( ) ;
			Gx_mode = sMode47;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1C47( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends a transaction step. If every earlier step left AnyError at 0 and BeforeComplete1C47
		/// adds no error, cursors 7 and 6 are closed and the data stores committed. Otherwise they
		/// are closed and rolled back.
		/// </summary>
		protected void EndLevel1C47( )
		{
			// Cursor 8 is only opened by the concurrency check, which does not run in insert mode.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1C47( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(6);
				context.CommitDataStores("TEmailConfig");
				if ( AnyError == 0 )
				{
					// ConfirmValues1C0 runs only after the commit leaves AnyError at 0.
					ConfirmValues1C0( ) ;
				}
				// trnEnded is set only on the commit path.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				context.RollbackDataStores("TEmailConfig");
			}
			// IsModified is cleared on both the commit and the rollback paths.
			IsModified = 0;
			// These context values are cleared only on failure; a successful commit leaves them as
			// they were.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 12 and loads the first row's key into the A fields. RcdFound47 stays 0 when
		/// status 101 shows no rows.
		/// </summary>
		protected void ScanStart1C47( )
		{
			pr_default.execute(12);
			RcdFound47 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound47 = 1;
				A1CveFteMT = T001C14_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A495EmailConfigId = T001C14_A495EmailConfigId[0];
				// The numeric id is formatted as six digits with no decimals and then
				// left-trimmed, so 42 becomes "    42" and then "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 12 by one row. A caller loops while RcdFound47 is 1, and the key fields
		/// keep their last values once the rows run out.
		/// </summary>
		protected void ScanNext1C47( )
		{
			pr_default.readNext(12);
			RcdFound47 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound47 = 1;
				A1CveFteMT = T001C14_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A495EmailConfigId = T001C14_A495EmailConfigId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A495EmailConfigId", StringUtil.LTrim( StringUtil.Str( (decimal)(A495EmailConfigId), 6, 0)));
			}
		}

		/// <summary>
		/// Closes cursor 12. It must follow ScanStart1C47 after the loop, whether or not any rows
		/// were found.
		/// </summary>
		protected void ScanEnd1C47( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Empty hook in the chains. It leaves AnyError untouched, so the chain continues.
		/// </summary>
		protected void AfterConfirm1C47( )
		{
		}

		protected void BeforeInsert1C47( )
		{
		}

		protected void BeforeUpdate1C47( )
		{
		}

		protected void BeforeDelete1C47( )
		{
		}

		protected void BeforeComplete1C47( )
		{
		}

		/// <summary>
		/// Empty hook and the first step of insert, update and delete. Any error set here would
		/// stop each chain before its checks.
		/// </summary>
		protected void BeforeValidate1C47( )
		{
		}

	}

}
