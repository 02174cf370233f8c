/*
 * Validation, key lookup, record navigation and button handling for a web transaction over a user
 * table keyed by A155CveUsr. Button handlers set Gx_mode to INS, UPD or DLT and reach the database
 * through numbered pr_default cursors. A cursor status of 101 is treated as no row. Problems are
 * added to GX_msglist and flagged with AnyError = 1, and later steps check that flag before they
 * go on. getByPrimaryKey copies a fetched row into the A-prefixed attributes, pushes each to the
 * client with AssignAttri, and records the loaded key in Z155CveUsr. btn_enter and btn_delete
 * compare against Z155CveUsr to see whether the key was edited after loading.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class tusuarioslimpia : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks the domain rules on the current attribute values. It does not stop at the first
		/// failure, so every out-of-range field gets its own message in one pass, and any one of
		/// them leaves AnyError at 1.
		/// </summary>
		protected void CheckExtendedTable0V29( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// An empty date (DateTime.MinValue) passes. Otherwise the date must be on or after 1
			// Jan 1753, so 31 Dec 1752 is rejected.
			if ( ! ( ( DateTime.MinValue == A264FecAUsu ) || ( A264FecAUsu >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de alta usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only the whole values 1 to 7 are accepted. For example, 0 or 8 adds the message.
			if ( ! ( ( A253AccPerUsu == 1 ) || ( A253AccPerUsu == 2 ) || ( A253AccPerUsu == 3 ) || ( A253AccPerUsu == 4 ) || ( A253AccPerUsu == 5 ) || ( A253AccPerUsu == 6 ) || ( A253AccPerUsu == 7 ) ) )
			{
				GX_msglist.addItem("Campo Accesos permitidos usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only the exact strings "N" and "S" pass. A lowercase "s" or an empty string fails.
			if ( ! ( ( StringUtil.StrCmp(A260CtaDesUsr, "N") == 0 ) || ( StringUtil.StrCmp(A260CtaDesUsr, "S") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Cuenta Desactivada Usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A272ModContUsr, "N") == 0 ) || ( StringUtil.StrCmp(A272ModContUsr, "S") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Modificación contraseña usuari fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A268FecVIUsr ) || ( A268FecVIUsr >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha vigencia inicial usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A267FecVFUsr ) || ( A267FecVFUsr >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha vigencia final usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same empty-or-from-1753 rule as the dates above. Here the bound is the datetime 1
			// Jan 1753 00:00:00.
			if ( ! ( ( DateTime.MinValue == A278TiempoExpSesionUsuario ) || ( A278TiempoExpSesionUsuario >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Tiempo de expiración de sesión usuario fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Has no body. Insert0V29 still calls it as its last step, whatever the outcome.
		/// </summary>
		protected void CloseExtendedTableCursors0V29( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether a row with the current key exists. It uses cursor 3 and sets
		/// RcdFound29 to 1 or 0 without loading any columns. The cursor is closed before returning.
		/// </summary>
		protected void GetKey0V29( )
		{
			/* Using cursor T000V5 */
			pr_default.execute(3, new Object[] {A155CveUsr});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound29 = 1;
			}
			else
			{
				RcdFound29 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the row for A155CveUsr through cursor 1. Each column comes from element 0 of its
		/// cursor buffer. Numbers are sent to the client as left-trimmed fixed-width strings, for
		/// example A255ClaveCrip with 10 digits and A253AccPerUsu with 2. Dates are sent in the
		/// 99/99/9999 format.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000V3 */
			pr_default.execute(1, new Object[] {A155CveUsr});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0V29( 8) ;
				RcdFound29 = 1;
				A155CveUsr = T000V3_A155CveUsr[0];
				AssignAttri(sPrefix, false, "A155CveUsr", A155CveUsr);
				A282UsuarioTonalli = T000V3_A282UsuarioTonalli[0];
				AssignAttri(sPrefix, false, "A282UsuarioTonalli", A282UsuarioTonalli);
				A156NomUsr = T000V3_A156NomUsr[0];
				AssignAttri(sPrefix, false, "A156NomUsr", A156NomUsr);
				A274PuestoUsuario = T000V3_A274PuestoUsuario[0];
				AssignAttri(sPrefix, false, "A274PuestoUsuario", A274PuestoUsuario);
				A256ClaveSeg = T000V3_A256ClaveSeg[0];
				AssignAttri(sPrefix, false, "A256ClaveSeg", A256ClaveSeg);
				A255ClaveCrip = T000V3_A255ClaveCrip[0];
				AssignAttri(sPrefix, false, "A255ClaveCrip", StringUtil.LTrim( StringUtil.Str( (decimal)(A255ClaveCrip), 10, 0)));
				A279TpoAutUsr = T000V3_A279TpoAutUsr[0];
				AssignAttri(sPrefix, false, "A279TpoAutUsr", A279TpoAutUsr);
				A264FecAUsu = T000V3_A264FecAUsu[0];
				AssignAttri(sPrefix, false, "A264FecAUsu", context.localUtil.Format(A264FecAUsu, "99/99/9999"));
				A271HorAUsu = T000V3_A271HorAUsu[0];
				AssignAttri(sPrefix, false, "A271HorAUsu", A271HorAUsu);
				A253AccPerUsu = T000V3_A253AccPerUsu[0];
				AssignAttri(sPrefix, false, "A253AccPerUsu", StringUtil.LTrim( StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0)));
				A280TpoUsr = T000V3_A280TpoUsr[0];
				AssignAttri(sPrefix, false, "A280TpoUsr", A280TpoUsr);
				A260CtaDesUsr = T000V3_A260CtaDesUsr[0];
				AssignAttri(sPrefix, false, "A260CtaDesUsr", A260CtaDesUsr);
				A272ModContUsr = T000V3_A272ModContUsr[0];
				AssignAttri(sPrefix, false, "A272ModContUsr", A272ModContUsr);
				A268FecVIUsr = T000V3_A268FecVIUsr[0];
				AssignAttri(sPrefix, false, "A268FecVIUsr", context.localUtil.Format(A268FecVIUsr, "99/99/9999"));
				A267FecVFUsr = T000V3_A267FecVFUsr[0];
				AssignAttri(sPrefix, false, "A267FecVFUsr", context.localUtil.Format(A267FecVFUsr, "99/99/9999"));
				A259CorreoEUsuario = T000V3_A259CorreoEUsuario[0];
				AssignAttri(sPrefix, false, "A259CorreoEUsuario", A259CorreoEUsuario);
				A261CveCalendario = T000V3_A261CveCalendario[0];
				AssignAttri(sPrefix, false, "A261CveCalendario", StringUtil.LTrim( StringUtil.Str( (decimal)(A261CveCalendario), 6, 0)));
				// The companion flag n261CveCalendario is copied along with the value. It is also
				// passed just before A261CveCalendario in the insert parameters.
				n261CveCalendario = T000V3_n261CveCalendario[0];
				A254ActorSustituto = T000V3_A254ActorSustituto[0];
				AssignAttri(sPrefix, false, "A254ActorSustituto", A254ActorSustituto);
				A281UsuarioSustituto = T000V3_A281UsuarioSustituto[0];
				AssignAttri(sPrefix, false, "A281UsuarioSustituto", A281UsuarioSustituto);
				A278TiempoExpSesionUsuario = T000V3_A278TiempoExpSesionUsuario[0];
				AssignAttri(sPrefix, false, "A278TiempoExpSesionUsuario", context.localUtil.TToC( A278TiempoExpSesionUsuario, 8, 5, 0, 3, "/", ":", " "));
				A262CveIdioma = T000V3_A262CveIdioma[0];
				AssignAttri(sPrefix, false, "A262CveIdioma", StringUtil.LTrim( StringUtil.Str( (decimal)(A262CveIdioma), 6, 0)));
				A273ObsUsr = T000V3_A273ObsUsr[0];
				AssignAttri(sPrefix, false, "A273ObsUsr", A273ObsUsr);
				A270HorasSesionUsuario = T000V3_A270HorasSesionUsuario[0];
				AssignAttri(sPrefix, false, "A270HorasSesionUsuario", StringUtil.LTrim( StringUtil.Str( (decimal)(A270HorasSesionUsuario), 2, 0)));
				A257Control1Usuario = T000V3_A257Control1Usuario[0];
				AssignAttri(sPrefix, false, "A257Control1Usuario", A257Control1Usuario);
				A258Control2Usuario = T000V3_A258Control2Usuario[0];
				AssignAttri(sPrefix, false, "A258Control2Usuario", A258Control2Usuario);
				// Records the key as loaded. btn_enter and btn_delete compare A155CveUsr with it
				// to detect a key typed over after loading.
				Z155CveUsr = A155CveUsr;
				// Gx_mode is switched to DSP while standaloneModal and Load0V29 run, then restored
				// from sMode29. This way the caller's INS, UPD or DLT mode survives the reload.
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0V29( ) ;
				Gx_mode = sMode29;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row exists, so the non-key attributes are reset. The same DSP round trip then
				// runs, but without Load0V29.
				RcdFound29 = 0;
				InitializeNonKey0V29( ) ;
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode29;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from existence: a missing key gives INS and an existing one gives UPD.
		/// getByPrimaryKey then fills or clears the fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0V29( ) ;
			if ( RcdFound29 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key in string order using cursor 4. Rows whose key compares lower are
		/// skipped, and only a strictly greater key is taken. If the first remaining row equals the
		/// current key, RcdFound29 stays 0 and A155CveUsr is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound29 = 0;
			/* Using cursor T000V6 */
			pr_default.execute(4, new Object[] {A155CveUsr});
			if ( (pr_default.getStatus(4) != 101) )
			{
				while ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T000V6_A155CveUsr[0], A155CveUsr) < 0 ) )
				{
					pr_default.readNext(4);
				}
				if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T000V6_A155CveUsr[0], A155CveUsr) > 0 ) )
				{
					A155CveUsr = T000V6_A155CveUsr[0];
					AssignAttri(sPrefix, false, "A155CveUsr", A155CveUsr);
					RcdFound29 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Mirror of move_next using cursor 5. It skips rows whose key compares greater and accepts
		/// only a strictly lower key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound29 = 0;
			/* Using cursor T000V7 */
			pr_default.execute(5, new Object[] {A155CveUsr});
			if ( (pr_default.getStatus(5) != 101) )
			{
				while ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T000V7_A155CveUsr[0], A155CveUsr) > 0 ) )
				{
					pr_default.readNext(5);
				}
				if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T000V7_A155CveUsr[0], A155CveUsr) < 0 ) )
				{
					A155CveUsr = T000V7_A155CveUsr[0];
					AssignAttri(sPrefix, false, "A155CveUsr", A155CveUsr);
					RcdFound29 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// When the row exists: INS mode reports a duplicate key. A key that differs from
		/// Z155CveUsr is restored and reported as needing a fetch before update. DLT mode deletes,
		/// and any other mode updates. When the row is missing: an edited key inserts. An unchanged
		/// key in UPD mode means the loaded row has disappeared and is reported as deleted.
		/// Otherwise the record is inserted.
		/// </summary>
		protected void btn_enter( )
		{
			// btn_enter sets nKeyPressed to 1, while the navigation and get buttons set it to 2.
			nKeyPressed = 1;
			GetKey0V29( ) ;
			if ( RcdFound29 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEUSR");
					AnyError = 1;
					GX_FocusControl = edtCveUsr_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(A155CveUsr, Z155CveUsr) != 0 )
				{
					A155CveUsr = Z155CveUsr;
					AssignAttri(sPrefix, false, "A155CveUsr", A155CveUsr);
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEUSR");
					AnyError = 1;
					GX_FocusControl = edtCveUsr_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtCveUsr_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					Gx_mode = "UPD";
					AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
					/* Update record */
					Update0V29( ) ;
					GX_FocusControl = edtCveUsr_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(A155CveUsr, Z155CveUsr) != 0 )
				{
					Gx_mode = "INS";
					AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtCveUsr_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					/* Insert record */
					Insert0V29( ) ;
					// When the insert fails, focus is cleared instead of being left on the key
					// field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEUSR");
						AnyError = 1;
						GX_FocusControl = edtCveUsr_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtCveUsr_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert0V29( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// Runs on every path, so in the delete branch AfterTrn is reached both there and here.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Refuses to delete when the key was edited after loading, and puts the loaded key back.
		/// If an error occurred in either branch, the mode returns to UPD. getByPrimaryKey then
		/// reloads the current key, which clears the fields when the row is gone.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A155CveUsr, Z155CveUsr) != 0 )
			{
				A155CveUsr = Z155CveUsr;
				AssignAttri(sPrefix, false, "A155CveUsr", A155CveUsr);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEUSR");
				AnyError = 1;
				GX_FocusControl = edtCveUsr_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveUsr_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
			/* Close Cursors */
			CloseOpenCursors();
		}

		/// <summary>
		/// Looks up the typed key. A missing key becomes an error, and focus moves to the first
		/// non-key field.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound29 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEUSR");
				AnyError = 1;
			}
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The key left by ScanStart0V29 is the one getByPrimaryKey then loads. When there are no
		/// rows, the message has severity 0, so it is informational and the mode is left unchanged.
		/// ScanEnd0V29 runs before the reload.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0V29( ) ;
			if ( RcdFound29 == 0 )
			{
				/* No records */
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0V29( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Uses move_previous to change A155CveUsr, then reloads that row. If no earlier key
		/// exists, the current key is reloaded and an informational message is shown.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound29 == 0 )
			{
				/* No records */
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same flow as btn_previous, but moving forward through move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound29 == 0 )
			{
				/* No records */
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last row by calling ScanNext0V29 until RcdFound29 drops to 0. The key loaded
		/// afterwards is whatever the scan left behind. The number of reads grows with the size of
		/// the table.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0V29( ) ;
			if ( RcdFound29 == 0 )
			{
				/* No records */
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound29 != 0 )
				{
					ScanNext0V29( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0V29( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Re-derives the mode from whether the key exists, then reloads. Unlike btn_get, it does
		/// not report a missing key.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Skipped in INS mode. Otherwise the row is re-read through cursor 6. Status 103 is
		/// reported as a locked record. A missing row (status 101), or any as-loaded Z value that
		/// differs from the fresh database value, is reported as a changed record. Gx_longc carries
		/// a mismatch from each earlier group into the next condition, so a difference in any group
		/// reaches the final message.
		/// </summary>
		protected void CheckOptimisticConcurrency0V29( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000V8 */
				pr_default.execute(6, new Object[] {A155CveUsr});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"XI000063"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z282UsuarioTonalli, T000V8_A282UsuarioTonalli[0]) != 0 ) || ( StringUtil.StrCmp(Z156NomUsr, T000V8_A156NomUsr[0]) != 0 ) || ( StringUtil.StrCmp(Z274PuestoUsuario, T000V8_A274PuestoUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z256ClaveSeg, T000V8_A256ClaveSeg[0]) != 0 ) || ( Z255ClaveCrip != T000V8_A255ClaveCrip[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z279TpoAutUsr, T000V8_A279TpoAutUsr[0]) != 0 ) || ( Z264FecAUsu != T000V8_A264FecAUsu[0] ) || ( StringUtil.StrCmp(Z271HorAUsu, T000V8_A271HorAUsu[0]) != 0 ) || ( Z253AccPerUsu != T000V8_A253AccPerUsu[0] ) || ( StringUtil.StrCmp(Z280TpoUsr, T000V8_A280TpoUsr[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z260CtaDesUsr, T000V8_A260CtaDesUsr[0]) != 0 ) || ( StringUtil.StrCmp(Z272ModContUsr, T000V8_A272ModContUsr[0]) != 0 ) || ( Z268FecVIUsr != T000V8_A268FecVIUsr[0] ) || ( Z267FecVFUsr != T000V8_A267FecVFUsr[0] ) || ( StringUtil.StrCmp(Z259CorreoEUsuario, T000V8_A259CorreoEUsuario[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z261CveCalendario != T000V8_A261CveCalendario[0] ) || ( StringUtil.StrCmp(Z254ActorSustituto, T000V8_A254ActorSustituto[0]) != 0 ) || ( StringUtil.StrCmp(Z281UsuarioSustituto, T000V8_A281UsuarioSustituto[0]) != 0 ) || ( Z278TiempoExpSesionUsuario != T000V8_A278TiempoExpSesionUsuario[0] ) || ( Z262CveIdioma != T000V8_A262CveIdioma[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z270HorasSesionUsuario != T000V8_A270HorasSesionUsuario[0] ) || ( StringUtil.StrCmp(Z257Control1Usuario, T000V8_A257Control1Usuario[0]) != 0 ) || ( StringUtil.StrCmp(Z258Control2Usuario, T000V8_A258Control2Usuario[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"XI000063"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. The order is: pre-validation hook,
		/// domain checks, concurrency check, after-confirm hook, before-insert hook, then the
		/// insert through cursor 7. The parameter order has to match that cursor's column list. A
		/// status of 1 from the insert is reported as a duplicate key.
		/// </summary>
		protected void Insert0V29( )
		{
			BeforeValidate0V29( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0V29( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0V29( 0) ;
				CheckOptimisticConcurrency0V29( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0V29( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0V29( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000V9 */
							pr_default.execute(7, new Object[] {A155CveUsr, A282UsuarioTonalli, A156NomUsr, A274PuestoUsuario, A256ClaveSeg, A255ClaveCrip, A279TpoAutUsr, A264FecAUsu, A271HorAUsu, A253AccPerUsu, A280TpoUsr, A260CtaDesUsr, A272ModContUsr, A268FecVIUsr, A267FecVFUsr, A259CorreoEUsuario, n261CveCalendario, A261CveCalendario, A254ActorSustituto, A281UsuarioSustituto, A278TiempoExpSesionUsuario, A262CveIdioma, A273ObsUsr, A270HorasSesionUsuario, A257Control1Usuario, A258Control2Usuario});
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
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption0V0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0V29 has set AnyError. A generic
							// unexpected-error message is added to whatever that hook reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded through Load0V29.
					// EndLevel0V29 then runs whenever the earlier validation passed.
					Load0V29( ) ;
				}
				EndLevel0V29( ) ;
			}
			CloseExtendedTableCursors0V29( ) ;
		}
	}
}
