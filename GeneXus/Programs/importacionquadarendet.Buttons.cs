/*
 * Handles the toolbar buttons of a web form that edits ImportacionQuadarenDet rows, keyed by the
 * pair ImportacionQuadarenId and ImportacionQuadarenDetId. A-prefixed fields hold the values on
 * screen, and Z-prefixed fields hold the values last read; comparing the two key pairs shows
 * whether the user typed a different key. Each handler picks a mode in Gx_mode ("INS", "UPD" or
 * "DLT"), and reports problems through GX_msglist with AnyError set to 1. It then sends the mode
 * and the focused control back in the Ajax response. The navigation buttons rely on scan helpers
 * that set RcdFound57, then reload the form and rerun the standalone routines.
 * CheckOptimisticConcurrency1M57 rereads the stored row and compares it with the Z values, so that
 * a locked row or one changed by someone else is refused.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GxClassesWrapper;

namespace GeneXus.Programs
{
	public partial class importacionquadarendet : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Confirm button. It works out from RcdFound57, the key comparison and the current mode
		/// whether to insert, update, delete or refuse, and always ends with AfterTrn.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// The branches below depend on RcdFound57 as GetKey1M57 leaves it: 1 means a stored
			// row exists for the key now on screen.
			GetKey1M57( ) ;
			if ( RcdFound57 == 1 )
			{
				// A row already exists but the form is in insert mode, so the key is reported as a
				// duplicate and nothing is written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTACIONQUADARENID");
					AnyError = 1;
					GX_FocusControl = edtImportacionQuadarenId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// The user typed a new key while editing an existing row. The key is put back
					// to the loaded values so the screen matches the row that was read, and the
					// user is told to fetch the record before updating.
					if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) || ( A621ImportacionQuadarenDetId != Z621ImportacionQuadarenDetId ) )
					{
						A580ImportacionQuadarenId = Z580ImportacionQuadarenId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
						A621ImportacionQuadarenDetId = Z621ImportacionQuadarenDetId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTACIONQUADARENID");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// Delete mode on an unchanged key removes the row, then runs the
						// after-transaction step.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Any other mode on a found, unchanged key is treated as an update, and
						// the mode is forced to "UPD" before writing.
						Gx_mode = "UPD";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Update1M57( ) ;
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// No row exists for a newly typed key, so the form switches to insert mode and
				// adds it. For example, loading key (5, 1) and typing (5, 2), with no row at (5,
				// 2), inserts (5, 2).
				if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) || ( A621ImportacionQuadarenDetId != Z621ImportacionQuadarenDetId ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtImportacionQuadarenId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert1M57( ) ;
					if ( AnyError == 1 )
					{
						// When the insert fails, focus is cleared instead of staying on the key
						// field.
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key is unchanged but no row exists while in update mode, which means the
					// loaded row is no longer stored. It is reported as deleted rather than being
					// inserted again.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTACIONQUADARENID");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// The key is unchanged, no row exists and the mode is not update, so a new
						// row is inserted.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1M57( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Delete button. It refuses when the on-screen key differs from the loaded one, and in
		/// every case reloads the form afterwards.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) || ( A621ImportacionQuadarenDetId != Z621ImportacionQuadarenDetId ) )
			{
				// The key is restored to the loaded values before the error, so the following
				// reload shows the original record.
				A580ImportacionQuadarenId = Z580ImportacionQuadarenId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
				A621ImportacionQuadarenDetId = Z621ImportacionQuadarenDetId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After any failure the form goes back to update mode, so the user stays on the record
			// instead of in delete mode.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Reloads by primary key and releases cursors whatever the outcome.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Get button. It fetches the row matching the typed key and clears IsConfirmed, so a later
		/// confirm starts over.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// A missing row is an error here, unlike the navigation buttons, which only add an
			// informational message of level 0.
			if ( RcdFound57 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
			}
			// After a fetch, focus moves to the Empleado field rather than the key field.
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// First button. A fresh scan leaves the first row's key in place, and the form switches to
		/// update mode when one exists.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1M57( ) ;
			if ( RcdFound57 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is closed before getByPrimaryKey reloads the chosen row.
			ScanEnd1M57( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Previous button. It steps back from the current key through move_previous; RcdFound57 of
		/// 0 means there is no earlier row.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound57 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Next button. It steps forward through move_next and reports when no later row exists.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound57 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Last button. After the scan starts, it calls ScanNext1M57 until RcdFound57 drops to 0,
		/// so every row is visited and the cost grows with the number of rows.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1M57( ) ;
			if ( RcdFound57 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound57 != 0 )
				{
					ScanNext1M57( ) ;
				}
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1M57( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Select only fetches the row for the typed key. It sets no mode, moves no focus and adds
		/// no message, even when nothing is found.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Compares the stored row with the values read when the form loaded. It adds a "locked" or
		/// "was changed" error before an update or delete goes ahead, and is skipped in insert mode
		/// because no stored row exists yet.
		/// </summary>
		protected void CheckOptimisticConcurrency1M57( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T001M10 */
				pr_default.execute(8, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
				// Status 103 from the cursor is handled as a row lock held elsewhere, and stops
				// the comparison.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportacionQuadarenDet"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects whether any column differs. Once true it stays true, and
					// each later condition short-circuits on it, so the remaining comparisons are
					// skipped.
					Gx_longc = false;
					// Status 101 or any difference in the leading text columns or CamposID counts
					// as a change. Index [0] reads the single row the cursor returned for this
					// key.
					if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z622Empleado, T001M10_A622Empleado[0]) != 0 ) || ( StringUtil.StrCmp(Z868ImportacionQuadarenDetPlaza, T001M10_A868ImportacionQuadarenDetPlaza[0]) != 0 ) || ( StringUtil.StrCmp(Z623Proceso, T001M10_A623Proceso[0]) != 0 ) || ( StringUtil.StrCmp(Z624Recibo, T001M10_A624Recibo[0]) != 0 ) || ( Z870CamposID != T001M10_A870CamposID[0] ) )
					{
						Gx_longc = true;
					}
					// The Campo columns are checked in groups of five. For example, if only
					// Campo37 differs, Gx_longc stays false until the Campo36–Campo40 group sets
					// it, and every later group then passes at once.
					if ( Gx_longc || ( StringUtil.StrCmp(Z625Campo1, T001M10_A625Campo1[0]) != 0 ) || ( StringUtil.StrCmp(Z626Campo2, T001M10_A626Campo2[0]) != 0 ) || ( StringUtil.StrCmp(Z627Campo3, T001M10_A627Campo3[0]) != 0 ) || ( StringUtil.StrCmp(Z628Campo4, T001M10_A628Campo4[0]) != 0 ) || ( StringUtil.StrCmp(Z629Campo5, T001M10_A629Campo5[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z630Campo6, T001M10_A630Campo6[0]) != 0 ) || ( StringUtil.StrCmp(Z631Campo7, T001M10_A631Campo7[0]) != 0 ) || ( StringUtil.StrCmp(Z632Campo8, T001M10_A632Campo8[0]) != 0 ) || ( StringUtil.StrCmp(Z633Campo9, T001M10_A633Campo9[0]) != 0 ) || ( StringUtil.StrCmp(Z634Campo10, T001M10_A634Campo10[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z635Campo11, T001M10_A635Campo11[0]) != 0 ) || ( StringUtil.StrCmp(Z636Campo12, T001M10_A636Campo12[0]) != 0 ) || ( StringUtil.StrCmp(Z637Campo13, T001M10_A637Campo13[0]) != 0 ) || ( StringUtil.StrCmp(Z638Campo14, T001M10_A638Campo14[0]) != 0 ) || ( StringUtil.StrCmp(Z639Campo15, T001M10_A639Campo15[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z640Campo16, T001M10_A640Campo16[0]) != 0 ) || ( StringUtil.StrCmp(Z641Campo17, T001M10_A641Campo17[0]) != 0 ) || ( StringUtil.StrCmp(Z642Campo18, T001M10_A642Campo18[0]) != 0 ) || ( StringUtil.StrCmp(Z643Campo19, T001M10_A643Campo19[0]) != 0 ) || ( StringUtil.StrCmp(Z644Campo20, T001M10_A644Campo20[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z645Campo21, T001M10_A645Campo21[0]) != 0 ) || ( StringUtil.StrCmp(Z646Campo22, T001M10_A646Campo22[0]) != 0 ) || ( StringUtil.StrCmp(Z647Campo23, T001M10_A647Campo23[0]) != 0 ) || ( StringUtil.StrCmp(Z648Campo24, T001M10_A648Campo24[0]) != 0 ) || ( StringUtil.StrCmp(Z649Campo25, T001M10_A649Campo25[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z650Campo26, T001M10_A650Campo26[0]) != 0 ) || ( StringUtil.StrCmp(Z651Campo27, T001M10_A651Campo27[0]) != 0 ) || ( StringUtil.StrCmp(Z652Campo28, T001M10_A652Campo28[0]) != 0 ) || ( StringUtil.StrCmp(Z653Campo29, T001M10_A653Campo29[0]) != 0 ) || ( StringUtil.StrCmp(Z654Campo30, T001M10_A654Campo30[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z655Campo31, T001M10_A655Campo31[0]) != 0 ) || ( StringUtil.StrCmp(Z656Campo32, T001M10_A656Campo32[0]) != 0 ) || ( StringUtil.StrCmp(Z657Campo33, T001M10_A657Campo33[0]) != 0 ) || ( StringUtil.StrCmp(Z658Campo34, T001M10_A658Campo34[0]) != 0 ) || ( StringUtil.StrCmp(Z659Campo35, T001M10_A659Campo35[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z660Campo36, T001M10_A660Campo36[0]) != 0 ) || ( StringUtil.StrCmp(Z661Campo37, T001M10_A661Campo37[0]) != 0 ) || ( StringUtil.StrCmp(Z662Campo38, T001M10_A662Campo38[0]) != 0 ) || ( StringUtil.StrCmp(Z663Campo39, T001M10_A663Campo39[0]) != 0 ) || ( StringUtil.StrCmp(Z664Campo40, T001M10_A664Campo40[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z665Campo41, T001M10_A665Campo41[0]) != 0 ) || ( StringUtil.StrCmp(Z666Campo42, T001M10_A666Campo42[0]) != 0 ) || ( StringUtil.StrCmp(Z667Campo43, T001M10_A667Campo43[0]) != 0 ) || ( StringUtil.StrCmp(Z668Campo44, T001M10_A668Campo44[0]) != 0 ) || ( StringUtil.StrCmp(Z669Campo45, T001M10_A669Campo45[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z670Campo46, T001M10_A670Campo46[0]) != 0 ) || ( StringUtil.StrCmp(Z671Campo47, T001M10_A671Campo47[0]) != 0 ) || ( StringUtil.StrCmp(Z672Campo48, T001M10_A672Campo48[0]) != 0 ) || ( StringUtil.StrCmp(Z673Campo49, T001M10_A673Campo49[0]) != 0 ) || ( StringUtil.StrCmp(Z674Campo50, T001M10_A674Campo50[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z675Campo51, T001M10_A675Campo51[0]) != 0 ) || ( StringUtil.StrCmp(Z676Campo52, T001M10_A676Campo52[0]) != 0 ) || ( StringUtil.StrCmp(Z677Campo53, T001M10_A677Campo53[0]) != 0 ) || ( StringUtil.StrCmp(Z678Campo54, T001M10_A678Campo54[0]) != 0 ) || ( StringUtil.StrCmp(Z679Campo55, T001M10_A679Campo55[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z680Campo56, T001M10_A680Campo56[0]) != 0 ) || ( StringUtil.StrCmp(Z681Campo57, T001M10_A681Campo57[0]) != 0 ) || ( StringUtil.StrCmp(Z682Campo58, T001M10_A682Campo58[0]) != 0 ) || ( StringUtil.StrCmp(Z683Campo59, T001M10_A683Campo59[0]) != 0 ) || ( StringUtil.StrCmp(Z684Campo60, T001M10_A684Campo60[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z685Campo61, T001M10_A685Campo61[0]) != 0 ) || ( StringUtil.StrCmp(Z686Campo62, T001M10_A686Campo62[0]) != 0 ) || ( StringUtil.StrCmp(Z687Campo63, T001M10_A687Campo63[0]) != 0 ) || ( StringUtil.StrCmp(Z688Campo64, T001M10_A688Campo64[0]) != 0 ) || ( StringUtil.StrCmp(Z689Campo65, T001M10_A689Campo65[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z690Campo66, T001M10_A690Campo66[0]) != 0 ) || ( StringUtil.StrCmp(Z691Campo67, T001M10_A691Campo67[0]) != 0 ) || ( StringUtil.StrCmp(Z692Campo68, T001M10_A692Campo68[0]) != 0 ) || ( StringUtil.StrCmp(Z693Campo69, T001M10_A693Campo69[0]) != 0 ) || ( StringUtil.StrCmp(Z694Campo70, T001M10_A694Campo70[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z695Campo71, T001M10_A695Campo71[0]) != 0 ) || ( StringUtil.StrCmp(Z696Campo72, T001M10_A696Campo72[0]) != 0 ) || ( StringUtil.StrCmp(Z697Campo73, T001M10_A697Campo73[0]) != 0 ) || ( StringUtil.StrCmp(Z698Campo74, T001M10_A698Campo74[0]) != 0 ) || ( StringUtil.StrCmp(Z699Campo75, T001M10_A699Campo75[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z700Campo76, T001M10_A700Campo76[0]) != 0 ) || ( StringUtil.StrCmp(Z701Campo77, T001M10_A701Campo77[0]) != 0 ) || ( StringUtil.StrCmp(Z702Campo78, T001M10_A702Campo78[0]) != 0 ) || ( StringUtil.StrCmp(Z703Campo79, T001M10_A703Campo79[0]) != 0 ) || ( StringUtil.StrCmp(Z704Campo80, T001M10_A704Campo80[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The last group compares the numeric totals and years of service, and is the
					// only place the "was changed" message is added, so a difference found in any
					// earlier group surfaces here.
					if ( Gx_longc || ( Z882ImportacionQuadarenDetTotalPagado != T001M10_A882ImportacionQuadarenDetTotalPagado[0] ) || ( Z878ImportacionQuadarenDetNumAniosSer != T001M10_A878ImportacionQuadarenDetNumAniosSer[0] ) || ( Z879ImportacionQuadarenDetUSMO != T001M10_A879ImportacionQuadarenDetUSMO[0] ) || ( Z880ImportacionQuadarenDetIngresoAcu != T001M10_A880ImportacionQuadarenDetIngresoAcu[0] ) || ( Z881ImportacionQuadarenDetIngresoNoAcu != T001M10_A881ImportacionQuadarenDetIngresoNoAcu[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportacionQuadarenDet"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}
	}
}
