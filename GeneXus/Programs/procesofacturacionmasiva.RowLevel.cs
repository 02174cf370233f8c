/*
 * Row-level persistence for a two-level record: a header level (suffix 1G50) keyed by CveFteMT and
 * ProcesoFacturacionMasivaId, and a detail level (suffix 1G51) keyed additionally by
 * ProcesoFacturacionMasivaFact. Each detail operation runs a numbered cursor on pr_default, copies
 * the buffered columns into the A fields and their n null flags, and keeps a Z snapshot of the
 * last read values for the optimistic concurrency check. Insert, update and delete go through the
 * same chain of hooks and checks, and each step runs only while AnyError is still 0. Gx_mode and
 * sMode51 are shared across these methods and decide which fields are editable and which cursors
 * get closed. Scans need ScanStart, then repeated ScanNext until the found flag is 0, then ScanEnd
 * to close the cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GXSecurityProvider;
using GXSecurityProvider.SecurityObject;

namespace GeneXus.Programs {
	public partial class procesofacturacionmasiva : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		protected void ScanNext1G50( )
		{
         // Advances the header scan cursor. Status 101 is treated as no further row, so RcdFound50
         // stays 0 and the key fields keep their previous values.
         pr_default.readNext(14);
         RcdFound50 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound50 = 1;
            A1CveFteMT = T001G16_A1CveFteMT[0];
            // Each key is pushed to the client as it is copied, so the page shows the row the scan
            // is on.
            AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
            A530ProcesoFacturacionMasivaId = T001G16_A530ProcesoFacturacionMasivaId[0];
            AssignAttri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrimStr( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0));
         }
		}

      protected void ScanEnd1G50( )
      {
         // Closes the header scan cursor; it must follow the last ScanNext1G50 call.
         pr_default.close(14);
      }

      protected void AfterConfirm1G50( )
      {
      }

      protected void BeforeInsert1G50( )
      {
      }

      protected void BeforeUpdate1G50( )
      {
      }

      protected void BeforeDelete1G50( )
      {
      }

      protected void BeforeComplete1G50( )
      {
      }

      protected void BeforeValidate1G50( )
      {
      }

      protected void DisableAttributes1G50( )
      {
         // Each flag is set to 0 and then sent with AssignProp, so the client controls become
         // read-only and not just the server-side state.
         edtCveFteMT_Enabled = 0;
         AssignProp("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Enabled), 5, 0), true);
         edtProcesoFacturacionMasivaId_Enabled = 0;
         AssignProp("", false, edtProcesoFacturacionMasivaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProcesoFacturacionMasivaId_Enabled), 5, 0), true);
         cmbProcesoFacturacionMasivaEstatus.Enabled = 0;
         AssignProp("", false, cmbProcesoFacturacionMasivaEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbProcesoFacturacionMasivaEstatus.Enabled), 5, 0), true);
         edtProcesoFacturacionMasivaUsuario_Enabled = 0;
         AssignProp("", false, edtProcesoFacturacionMasivaUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProcesoFacturacionMasivaUsuario_Enabled), 5, 0), true);
         edtProcesoFacturacionMasivaFecha_Enabled = 0;
         AssignProp("", false, edtProcesoFacturacionMasivaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProcesoFacturacionMasivaFecha_Enabled), 5, 0), true);
      }

		protected void ZM1G51( short GX_JID )
		{
         // Jobs 0 and 6 refresh only the non-key Z snapshot. Outside insert mode the values come
         // from the row just fetched by cursor 1 (T001G3); in insert mode there is no stored row,
         // so the current A values are used.
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               Z535ProcesoFacturacionMasivaCaja = T001G3_A535ProcesoFacturacionMasivaCaja[0];
               Z536ProcesoFacturacionMasivaCajaFec = T001G3_A536ProcesoFacturacionMasivaCajaFec[0];
               Z537ProcesoFacturacionMasivaSerie = T001G3_A537ProcesoFacturacionMasivaSerie[0];
               Z538ProcesoFacturacionMasivaFolio = T001G3_A538ProcesoFacturacionMasivaFolio[0];
               Z539ProcesoFacturacionMasivaImpDesc = T001G3_A539ProcesoFacturacionMasivaImpDesc[0];
               Z540ProcesoFacturacionMasivaDescFteDes = T001G3_A540ProcesoFacturacionMasivaDescFteDes[0];
               Z541ProcesoFacturacionMasivaFteDesc = T001G3_A541ProcesoFacturacionMasivaFteDesc[0];
            }
            else
            {
               Z535ProcesoFacturacionMasivaCaja = A535ProcesoFacturacionMasivaCaja;
               Z536ProcesoFacturacionMasivaCajaFec = A536ProcesoFacturacionMasivaCajaFec;
               Z537ProcesoFacturacionMasivaSerie = A537ProcesoFacturacionMasivaSerie;
               Z538ProcesoFacturacionMasivaFolio = A538ProcesoFacturacionMasivaFolio;
               Z539ProcesoFacturacionMasivaImpDesc = A539ProcesoFacturacionMasivaImpDesc;
               Z540ProcesoFacturacionMasivaDescFteDes = A540ProcesoFacturacionMasivaDescFteDes;
               Z541ProcesoFacturacionMasivaFteDesc = A541ProcesoFacturacionMasivaFteDesc;
            }
         }
         // Job -6 snapshots every column, keys included, from the A fields that Load1G51 has just
         // filled.
         if ( GX_JID == -6 )
         {
            Z1CveFteMT = A1CveFteMT;
            Z530ProcesoFacturacionMasivaId = A530ProcesoFacturacionMasivaId;
            Z534ProcesoFacturacionMasivaFact = A534ProcesoFacturacionMasivaFact;
            Z535ProcesoFacturacionMasivaCaja = A535ProcesoFacturacionMasivaCaja;
            Z536ProcesoFacturacionMasivaCajaFec = A536ProcesoFacturacionMasivaCajaFec;
            Z537ProcesoFacturacionMasivaSerie = A537ProcesoFacturacionMasivaSerie;
            Z538ProcesoFacturacionMasivaFolio = A538ProcesoFacturacionMasivaFolio;
            Z539ProcesoFacturacionMasivaImpDesc = A539ProcesoFacturacionMasivaImpDesc;
            Z540ProcesoFacturacionMasivaDescFteDes = A540ProcesoFacturacionMasivaDescFteDes;
            Z541ProcesoFacturacionMasivaFteDesc = A541ProcesoFacturacionMasivaFteDesc;
         }
		}

		protected void standaloneNotModal1G51( )
		{
		}

		protected void standaloneModal1G51( )
		{
			// The Fact key field is editable only while inserting; in every other mode the stored
			// key stays fixed.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtProcesoFacturacionMasivaFact_Enabled = 0;
			}
			else
			{
				edtProcesoFacturacionMasivaFact_Enabled = 1;
			}
			// This checks sMode51 and not Gx_mode. In getByPrimaryKey1G51 Gx_mode is briefly "DSP"
			// while sMode51 holds the caller's mode, so all fields are disabled only when that
			// saved mode is display or delete.
			if ( StringUtil.StrCmp(sMode51, "DSP") == 0 || StringUtil.StrCmp(sMode51, "DLT") == 0 )
			{
				DisableAttributes1G51( ) ;
			}
		}

		protected void Load1G51( )
		{
			/* Using cursor T001G17 */
			pr_default.execute(15, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
			// Cursor 15 reads the full row for the three-part key. When it is found, the values
			// and null flags are copied and the Z snapshot is retaken, so later concurrency checks
			// compare against this read.
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound51 = 1;
				A535ProcesoFacturacionMasivaCaja = T001G17_A535ProcesoFacturacionMasivaCaja[0];
				n535ProcesoFacturacionMasivaCaja = T001G17_n535ProcesoFacturacionMasivaCaja[0];
				A536ProcesoFacturacionMasivaCajaFec = T001G17_A536ProcesoFacturacionMasivaCajaFec[0];
				n536ProcesoFacturacionMasivaCajaFec = T001G17_n536ProcesoFacturacionMasivaCajaFec[0];
				A537ProcesoFacturacionMasivaSerie = T001G17_A537ProcesoFacturacionMasivaSerie[0];
				n537ProcesoFacturacionMasivaSerie = T001G17_n537ProcesoFacturacionMasivaSerie[0];
				A538ProcesoFacturacionMasivaFolio = T001G17_A538ProcesoFacturacionMasivaFolio[0];
				n538ProcesoFacturacionMasivaFolio = T001G17_n538ProcesoFacturacionMasivaFolio[0];
				A539ProcesoFacturacionMasivaImpDesc = T001G17_A539ProcesoFacturacionMasivaImpDesc[0];
				n539ProcesoFacturacionMasivaImpDesc = T001G17_n539ProcesoFacturacionMasivaImpDesc[0];
				A540ProcesoFacturacionMasivaDescFteDes = T001G17_A540ProcesoFacturacionMasivaDescFteDes[0];
				n540ProcesoFacturacionMasivaDescFteDes = T001G17_n540ProcesoFacturacionMasivaDescFteDes[0];
				A541ProcesoFacturacionMasivaFteDesc = T001G17_A541ProcesoFacturacionMasivaFteDesc[0];
				n541ProcesoFacturacionMasivaFteDesc = T001G17_n541ProcesoFacturacionMasivaFteDesc[0];
				ZM1G51( -6) ;
			}
			pr_default.close(15);
			OnLoadActions1G51( ) ;
		}

		protected void OnLoadActions1G51( )
		{
		}

		protected void CheckExtendedTable1G51( )
		{
			Gx_BScreen = 1;
			standaloneModal1G51( ) ;
			// A date is accepted when it is empty (DateTime.MinValue) or on or after 1753-01-01.
			// For example, 1700-05-01 is rejected with an out-of-range message and AnyError = 1,
			// while MinValue passes.
			if ( ! ( (DateTime.MinValue==A536ProcesoFacturacionMasivaCajaFec) || ( A536ProcesoFacturacionMasivaCajaFec >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de asignacion de caja fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors1G51( )
		{
		}

		protected void enableDisable1G51( )
		{
		}

		protected void GetKey1G51( )
		{
			/* Using cursor T001G18 */
			pr_default.execute(16, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
			// Only existence is checked; RcdFound51 is set but no column values are copied.
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound51 = 1;
			}
			else
			{
				RcdFound51 = 0;
			}
			pr_default.close(16);
		}

		protected void getByPrimaryKey1G51( )
		{
			/* Using cursor T001G3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
			// ZM1G51(6) runs before the A fields are overwritten, so outside insert mode the Z
			// snapshot is taken from the fetched row buffer.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1G51( 6) ;
				RcdFound51 = 1;
				InitializeNonKey1G51( ) ;
				A534ProcesoFacturacionMasivaFact = T001G3_A534ProcesoFacturacionMasivaFact[0];
				A535ProcesoFacturacionMasivaCaja = T001G3_A535ProcesoFacturacionMasivaCaja[0];
				n535ProcesoFacturacionMasivaCaja = T001G3_n535ProcesoFacturacionMasivaCaja[0];
				A536ProcesoFacturacionMasivaCajaFec = T001G3_A536ProcesoFacturacionMasivaCajaFec[0];
				n536ProcesoFacturacionMasivaCajaFec = T001G3_n536ProcesoFacturacionMasivaCajaFec[0];
				A537ProcesoFacturacionMasivaSerie = T001G3_A537ProcesoFacturacionMasivaSerie[0];
				n537ProcesoFacturacionMasivaSerie = T001G3_n537ProcesoFacturacionMasivaSerie[0];
				A538ProcesoFacturacionMasivaFolio = T001G3_A538ProcesoFacturacionMasivaFolio[0];
				n538ProcesoFacturacionMasivaFolio = T001G3_n538ProcesoFacturacionMasivaFolio[0];
				A539ProcesoFacturacionMasivaImpDesc = T001G3_A539ProcesoFacturacionMasivaImpDesc[0];
				n539ProcesoFacturacionMasivaImpDesc = T001G3_n539ProcesoFacturacionMasivaImpDesc[0];
				A540ProcesoFacturacionMasivaDescFteDes = T001G3_A540ProcesoFacturacionMasivaDescFteDes[0];
				n540ProcesoFacturacionMasivaDescFteDes = T001G3_n540ProcesoFacturacionMasivaDescFteDes[0];
				A541ProcesoFacturacionMasivaFteDesc = T001G3_A541ProcesoFacturacionMasivaFteDesc[0];
				n541ProcesoFacturacionMasivaFteDesc = T001G3_n541ProcesoFacturacionMasivaFteDesc[0];
				Z1CveFteMT = A1CveFteMT;
				Z530ProcesoFacturacionMasivaId = A530ProcesoFacturacionMasivaId;
				Z534ProcesoFacturacionMasivaFact = A534ProcesoFacturacionMasivaFact;
				// The mode is switched to "DSP" for standaloneModal1G51 and Load1G51 and then
				// restored, so callers see their original Gx_mode again.
				sMode51 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1G51( ) ;
				Load1G51( ) ;
				Gx_mode = sMode51;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the key is not found, the non-key fields are reset and the field states are
				// still recomputed under the temporary display mode.
				RcdFound51 = 0;
				InitializeNonKey1G51( ) ;
				sMode51 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1G51( ) ;
				Gx_mode = sMode51;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		protected void CheckOptimisticConcurrency1G51( )
		{
			// In insert mode there is no stored row to compare with, so the check is skipped and
			// cursor 0 is never opened.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T001G2 */
				pr_default.execute(0, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
				// Status 103 means the row is locked. Status 101 means it has disappeared, and
				// that case is reported below as changed.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEPROCESOFACTURACIONMASIVAFACTURAS"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The first five compared columns only set Gx_longc, and the last two are
					// folded into the same test. Any difference, or a missing row, reports the
					// record as changed. The n null flags are not compared.
					if ( (pr_default.getStatus(0) == 101) || ( Z535ProcesoFacturacionMasivaCaja != T001G2_A535ProcesoFacturacionMasivaCaja[0] ) || ( Z536ProcesoFacturacionMasivaCajaFec != T001G2_A536ProcesoFacturacionMasivaCajaFec[0] ) || ( StringUtil.StrCmp(Z537ProcesoFacturacionMasivaSerie, T001G2_A537ProcesoFacturacionMasivaSerie[0]) != 0 ) || ( Z538ProcesoFacturacionMasivaFolio != T001G2_A538ProcesoFacturacionMasivaFolio[0] ) || ( Z539ProcesoFacturacionMasivaImpDesc != T001G2_A539ProcesoFacturacionMasivaImpDesc[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z540ProcesoFacturacionMasivaDescFteDes, T001G2_A540ProcesoFacturacionMasivaDescFteDes[0]) != 0 ) || ( Z541ProcesoFacturacionMasivaFteDesc != T001G2_A541ProcesoFacturacionMasivaFteDesc[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEPROCESOFACTURACIONMASIVAFACTURAS"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert1G51( )
		{
			BeforeValidate1G51( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G51( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode ZM1G51(0) copies the current A values into Z, so the Z snapshot
				// matches what is about to be written.
				ZM1G51( 0) ;
				CheckOptimisticConcurrency1G51( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G51( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1G51( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G19 */
							pr_default.execute(17, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact, n535ProcesoFacturacionMasivaCaja, A535ProcesoFacturacionMasivaCaja, n536ProcesoFacturacionMasivaCajaFec, A536ProcesoFacturacionMasivaCajaFec, n537ProcesoFacturacionMasivaSerie, A537ProcesoFacturacionMasivaSerie, n538ProcesoFacturacionMasivaFolio, A538ProcesoFacturacionMasivaFolio, n539ProcesoFacturacionMasivaImpDesc, A539ProcesoFacturacionMasivaImpDesc, n540ProcesoFacturacionMasivaDescFteDes, A540ProcesoFacturacionMasivaDescFteDes, n541ProcesoFacturacionMasivaFteDesc, A541ProcesoFacturacionMasivaFteDesc});
							pr_default.close(17);
							// After the insert cursor, status 1 is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded so the form shows the
					// stored values.
					Load1G51( ) ;
				}
				// Also runs on failure, so cursor 0 is closed and the redirect is cleared.
				EndLevel1G51( ) ;
			}
			CloseExtendedTableCursors1G51( ) ;
		}

		protected void Update1G51( )
		{
			BeforeValidate1G51( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G51( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G51( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G51( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1G51( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G20 */
							pr_default.execute(18, new Object[] {n535ProcesoFacturacionMasivaCaja, A535ProcesoFacturacionMasivaCaja, n536ProcesoFacturacionMasivaCajaFec, A536ProcesoFacturacionMasivaCajaFec, n537ProcesoFacturacionMasivaSerie, A537ProcesoFacturacionMasivaSerie, n538ProcesoFacturacionMasivaFolio, A538ProcesoFacturacionMasivaFolio, n539ProcesoFacturacionMasivaImpDesc, A539ProcesoFacturacionMasivaImpDesc, n540ProcesoFacturacionMasivaDescFteDes, A540ProcesoFacturacionMasivaDescFteDes, n541ProcesoFacturacionMasivaFteDesc, A541ProcesoFacturacionMasivaFteDesc, A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
							pr_default.close(18);
							// Status 103 from the update cursor is reported as a lock.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEPROCESOFACTURACIONMASIVAFACTURAS"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1G51( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success the row is reread, so the A and Z fields match
									// the stored row for the next concurrency check.
									getByPrimaryKey1G51( ) ;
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
				EndLevel1G51( ) ;
			}
			CloseExtendedTableCursors1G51( ) ;
		}

		protected void DeferredUpdate1G51( )
		{
		}

		protected void Delete1G51( )
		{
			// Delete always runs in "DLT" mode, whatever the caller's mode was.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1G51( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G51( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1G51( ) ;
				AfterConfirm1G51( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1G51( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001G21 */
						pr_default.execute(19, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId, A534ProcesoFacturacionMasivaFact});
						pr_default.close(19);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is already "DLT" at this point, so this save and restore leaves it as "DLT"
			// after the method returns.
			sMode51 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1G51( ) ;
			Gx_mode = sMode51;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1G51( )
		{
			// Recomputes the field states; because sMode51 is usually "DLT" here, every detail
			// field is disabled.
			standaloneModal1G51( ) ;
		}

		protected void EndLevel1G51( )
		{
			// Cursor 0 is opened only by CheckOptimisticConcurrency1G51 outside insert mode, so it
			// is closed under the same condition.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			// On any error the pending redirect location and return flag are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		protected void ScanStart1G51( )
		{
			/* Scan By routine */
			/* Using cursor T001G22 */
			pr_default.execute(20, new Object[] {A1CveFteMT, A530ProcesoFacturacionMasivaId});
			RcdFound51 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound51 = 1;
				A534ProcesoFacturacionMasivaFact = T001G22_A534ProcesoFacturacionMasivaFact[0];
			}
		}

		protected void ScanNext1G51( )
		{
			/* Scan next routine */
			pr_default.readNext(20);
			RcdFound51 = 0;
			// Status 101 ends the scan: RcdFound51 stays 0 and the Fact field keeps the last key
			// read.
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound51 = 1;
				A534ProcesoFacturacionMasivaFact = T001G22_A534ProcesoFacturacionMasivaFact[0];
			}
		}

		protected void ScanEnd1G51( )
		{
			// Must follow the last ScanNext1G51 call to release cursor 20.
			pr_default.close(20);
		}

		/// <summary>
		/// These hooks are empty. The write paths still call them and test AnyError afterwards, and
		/// since they never set it, the checks that follow them always pass.
		/// </summary>
		protected void AfterConfirm1G51( )
		{
		}

		protected void BeforeInsert1G51( )
		{
		}

		protected void BeforeUpdate1G51( )
		{
		}

		protected void BeforeDelete1G51( )
		{
		}

		protected void BeforeComplete1G51( )
		{
		}

		protected void BeforeValidate1G51( )
		{
		}

		protected void DisableAttributes1G51( )
		{
			// Unlike DisableAttributes1G50, only the server-side flags are set here; no AssignProp
			// is sent.
			edtProcesoFacturacionMasivaFact_Enabled = 0;
			edtProcesoFacturacionMasivaCaja_Enabled = 0;
			edtProcesoFacturacionMasivaCajaFec_Enabled = 0;
			edtProcesoFacturacionMasivaSerie_Enabled = 0;
			edtProcesoFacturacionMasivaFolio_Enabled = 0;
			edtProcesoFacturacionMasivaImpDesc_Enabled = 0;
			edtProcesoFacturacionMasivaDescFteDes_Enabled = 0;
			edtProcesoFacturacionMasivaFteDesc_Enabled = 0;
		}

		protected void AddRow1G51( )
		{
			// Advances the grid row index and formats it as four zero-padded digits. For example,
			// an index of 6 becomes 7, giving "0007" and control names such as
			// "PROCESOFACTURACIONMASIVAFACT_0007".
			nGXsfl_65_idx = (short)(nGXsfl_65_idx+1);
			sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
			edtProcesoFacturacionMasivaFact_Internalname = "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaCaja_Internalname = "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaCajaFec_Internalname = "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaSerie_Internalname = "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaFolio_Internalname = "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaImpDesc_Internalname = "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaDescFteDes_Internalname = "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx;
			edtProcesoFacturacionMasivaFteDesc_Internalname = "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx;
			// The control names must be set before SendRow1G51, so each detail field of the row
			// carries its own suffix.
			SendRow1G51( ) ;
		}

	}

}
