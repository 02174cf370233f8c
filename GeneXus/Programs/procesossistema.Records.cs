/*
 * Maintains one table row at a time, keyed by a string id, behind a web form. It loads a row into
 * the A-prefixed attributes, browses first, previous, next and last, and inserts, updates or
 * deletes. The btn_* handlers set Gx_mode ("INS", "UPD", "DLT" or "DSP") and call lookup helpers
 * that share three things: the found flag RcdFound31, the error flag AnyError and pr_default's
 * numbered cursors. Insert0X31, Update0X31 and delete run a chain of empty hooks, each guarded by
 * AnyError, and all end in EndLevel0X31, which commits when AnyError is 0 and rolls back
 * otherwise. After a write or a navigation, getByPrimaryKey reloads the form from the current key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class procesossistema : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row for the current A288 key through cursor 2. Each column and its n-prefixed
		/// null flag are copied into the attributes, and each value is pushed to the client with
		/// AssignAttri. Numbers are sent as trimmed text: the percentage uses length 6 with 2
		/// decimals, and the record counts use 16 digits with none. OnLoadActions0X31 runs whether
		/// or not a row was found.
		/// </summary>
		protected void Load0X31( )
		{
			/* Using cursor T000X4 */
			pr_default.execute(2, new Object[] {A288PorcentajeAvanceProcesosId});
			// A status other than 101 is taken as a row found. On a miss RcdFound31 is not reset
			// here, so it keeps whatever value the caller left.
			if ( pr_default.getStatus(2) != 101 )
			{
				RcdFound31 = 1;
				A293PorcentajeAvanceProcesosPorcentaje = T000X4_A293PorcentajeAvanceProcesosPorcentaje[0];
				AssignAttri("", false, "A293PorcentajeAvanceProcesosPorcentaje", StringUtil.LTrim( StringUtil.Str( A293PorcentajeAvanceProcesosPorcentaje, 6, 2)));
				n293PorcentajeAvanceProcesosPorcentaje = T000X4_n293PorcentajeAvanceProcesosPorcentaje[0];
				A289PorcentajeAvanceProcesosDescripcion = T000X4_A289PorcentajeAvanceProcesosDescripcion[0];
				AssignAttri("", false, "A289PorcentajeAvanceProcesosDescripcion", A289PorcentajeAvanceProcesosDescripcion);
				n289PorcentajeAvanceProcesosDescripcion = T000X4_n289PorcentajeAvanceProcesosDescripcion[0];
				A290PorcentajeAvanceProcesosObjeto = T000X4_A290PorcentajeAvanceProcesosObjeto[0];
				AssignAttri("", false, "A290PorcentajeAvanceProcesosObjeto", A290PorcentajeAvanceProcesosObjeto);
				n290PorcentajeAvanceProcesosObjeto = T000X4_n290PorcentajeAvanceProcesosObjeto[0];
				A291PorcentajeAvanceProcesosTotalRegistros = T000X4_A291PorcentajeAvanceProcesosTotalRegistros[0];
				AssignAttri("", false, "A291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)));
				n291PorcentajeAvanceProcesosTotalRegistros = T000X4_n291PorcentajeAvanceProcesosTotalRegistros[0];
				A292PorcentajeAvanceProcesosNoRegistros = T000X4_A292PorcentajeAvanceProcesosNoRegistros[0];
				AssignAttri("", false, "A292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)));
				n292PorcentajeAvanceProcesosNoRegistros = T000X4_n292PorcentajeAvanceProcesosNoRegistros[0];
				A294PorcentajeAvanceProcesosReferenciaNumerica = T000X4_A294PorcentajeAvanceProcesosReferenciaNumerica[0];
				AssignAttri("", false, "A294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)));
				n294PorcentajeAvanceProcesosReferenciaNumerica = T000X4_n294PorcentajeAvanceProcesosReferenciaNumerica[0];
				A295PorcentajeAvanceProcesosReferenciaCaracter = T000X4_A295PorcentajeAvanceProcesosReferenciaCaracter[0];
				AssignAttri("", false, "A295PorcentajeAvanceProcesosReferenciaCaracter", A295PorcentajeAvanceProcesosReferenciaCaracter);
				n295PorcentajeAvanceProcesosReferenciaCaracter = T000X4_n295PorcentajeAvanceProcesosReferenciaCaracter[0];
				A296PorcentajeAvanceProcesosFechaHoraInicio = T000X4_A296PorcentajeAvanceProcesosFechaHoraInicio[0];
				AssignAttri("", false, "A296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "));
				n296PorcentajeAvanceProcesosFechaHoraInicio = T000X4_n296PorcentajeAvanceProcesosFechaHoraInicio[0];
				A297PorcentajeAvanceProcesosFechaHoraUltima = T000X4_A297PorcentajeAvanceProcesosFechaHoraUltima[0];
				AssignAttri("", false, "A297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "));
				n297PorcentajeAvanceProcesosFechaHoraUltima = T000X4_n297PorcentajeAvanceProcesosFechaHoraUltima[0];
				A298PorcentajeAvanceProcesosUsuario = T000X4_A298PorcentajeAvanceProcesosUsuario[0];
				AssignAttri("", false, "A298PorcentajeAvanceProcesosUsuario", A298PorcentajeAvanceProcesosUsuario);
				n298PorcentajeAvanceProcesosUsuario = T000X4_n298PorcentajeAvanceProcesosUsuario[0];
				A299PorcentajeAvanceProcesosStatus = T000X4_A299PorcentajeAvanceProcesosStatus[0];
				AssignAttri("", false, "A299PorcentajeAvanceProcesosStatus", A299PorcentajeAvanceProcesosStatus);
				n299PorcentajeAvanceProcesosStatus = T000X4_n299PorcentajeAvanceProcesosStatus[0];
				A300PorcentajeAvanceProcesosObservaciones = T000X4_A300PorcentajeAvanceProcesosObservaciones[0];
				AssignAttri("", false, "A300PorcentajeAvanceProcesosObservaciones", A300PorcentajeAvanceProcesosObservaciones);
				n300PorcentajeAvanceProcesosObservaciones = T000X4_n300PorcentajeAvanceProcesosObservaciones[0];
				A301PorcentajeAvanceProcesosTiempoTranscurrido = T000X4_A301PorcentajeAvanceProcesosTiempoTranscurrido[0];
				AssignAttri("", false, "A301PorcentajeAvanceProcesosTiempoTranscurrido", A301PorcentajeAvanceProcesosTiempoTranscurrido);
				n301PorcentajeAvanceProcesosTiempoTranscurrido = T000X4_n301PorcentajeAvanceProcesosTiempoTranscurrido[0];
				A302PorcentajeAvanceProcesosTiempoAproximado = T000X4_A302PorcentajeAvanceProcesosTiempoAproximado[0];
				AssignAttri("", false, "A302PorcentajeAvanceProcesosTiempoAproximado", A302PorcentajeAvanceProcesosTiempoAproximado);
				n302PorcentajeAvanceProcesosTiempoAproximado = T000X4_n302PorcentajeAvanceProcesosTiempoAproximado[0];
				// ZM0X31 gets -1 here, while getByPrimaryKey passes 1 and Insert0X31 passes 0.
				ZM0X31( -1) ;
			}
			// The cursor is closed before the load actions run, so it is not left open on either
			// path.
			pr_default.close(2);
			OnLoadActions0X31( ) ;
		}

		protected void OnLoadActions0X31( )
		{
		}

		protected void CheckExtendedTable0X31( )
		{
			// Gx_BScreen is set to 1 before standaloneModal runs, so that call sees the flag
			// already set.
			Gx_BScreen = 1;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors0X31( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists and sets RcdFound31 to 1 or 0. No other attribute is
		/// touched. btn_enter and getEqualNoModal use the result to choose between insert and
		/// update.
		/// </summary>
		protected void GetKey0X31( )
		{
			/* Using cursor T000X5 */
			pr_default.execute(3, new Object[] {A288PorcentajeAvanceProcesosId});
			if ( pr_default.getStatus(3) != 101 )
			{
				RcdFound31 = 1;
			}
			else
			{
				RcdFound31 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Looks up the current key through cursor 1. On a hit it copies every column, including
		/// the id, and records Z288 as the baseline key. It then switches Gx_mode to "DSP" while
		/// standaloneModal and Load0X31 run, and restores the saved mode afterwards. On a miss it
		/// clears the non-key attributes and does the same mode switch without loading.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000X3 */
			pr_default.execute(1, new Object[] {A288PorcentajeAvanceProcesosId});
			if ( pr_default.getStatus(1) != 101 )
			{
				// ZM0X31 is called with 1 before the copied values replace the current attributes.
				ZM0X31( 1) ;
				RcdFound31 = 1;
				A288PorcentajeAvanceProcesosId = T000X3_A288PorcentajeAvanceProcesosId[0];
				AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
				A293PorcentajeAvanceProcesosPorcentaje = T000X3_A293PorcentajeAvanceProcesosPorcentaje[0];
				AssignAttri("", false, "A293PorcentajeAvanceProcesosPorcentaje", StringUtil.LTrim( StringUtil.Str( A293PorcentajeAvanceProcesosPorcentaje, 6, 2)));
				n293PorcentajeAvanceProcesosPorcentaje = T000X3_n293PorcentajeAvanceProcesosPorcentaje[0];
				A289PorcentajeAvanceProcesosDescripcion = T000X3_A289PorcentajeAvanceProcesosDescripcion[0];
				AssignAttri("", false, "A289PorcentajeAvanceProcesosDescripcion", A289PorcentajeAvanceProcesosDescripcion);
				n289PorcentajeAvanceProcesosDescripcion = T000X3_n289PorcentajeAvanceProcesosDescripcion[0];
				A290PorcentajeAvanceProcesosObjeto = T000X3_A290PorcentajeAvanceProcesosObjeto[0];
				AssignAttri("", false, "A290PorcentajeAvanceProcesosObjeto", A290PorcentajeAvanceProcesosObjeto);
				n290PorcentajeAvanceProcesosObjeto = T000X3_n290PorcentajeAvanceProcesosObjeto[0];
				A291PorcentajeAvanceProcesosTotalRegistros = T000X3_A291PorcentajeAvanceProcesosTotalRegistros[0];
				AssignAttri("", false, "A291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)));
				n291PorcentajeAvanceProcesosTotalRegistros = T000X3_n291PorcentajeAvanceProcesosTotalRegistros[0];
				A292PorcentajeAvanceProcesosNoRegistros = T000X3_A292PorcentajeAvanceProcesosNoRegistros[0];
				AssignAttri("", false, "A292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)));
				n292PorcentajeAvanceProcesosNoRegistros = T000X3_n292PorcentajeAvanceProcesosNoRegistros[0];
				A294PorcentajeAvanceProcesosReferenciaNumerica = T000X3_A294PorcentajeAvanceProcesosReferenciaNumerica[0];
				AssignAttri("", false, "A294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)));
				n294PorcentajeAvanceProcesosReferenciaNumerica = T000X3_n294PorcentajeAvanceProcesosReferenciaNumerica[0];
				A295PorcentajeAvanceProcesosReferenciaCaracter = T000X3_A295PorcentajeAvanceProcesosReferenciaCaracter[0];
				AssignAttri("", false, "A295PorcentajeAvanceProcesosReferenciaCaracter", A295PorcentajeAvanceProcesosReferenciaCaracter);
				n295PorcentajeAvanceProcesosReferenciaCaracter = T000X3_n295PorcentajeAvanceProcesosReferenciaCaracter[0];
				A296PorcentajeAvanceProcesosFechaHoraInicio = T000X3_A296PorcentajeAvanceProcesosFechaHoraInicio[0];
				AssignAttri("", false, "A296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "));
				n296PorcentajeAvanceProcesosFechaHoraInicio = T000X3_n296PorcentajeAvanceProcesosFechaHoraInicio[0];
				A297PorcentajeAvanceProcesosFechaHoraUltima = T000X3_A297PorcentajeAvanceProcesosFechaHoraUltima[0];
				AssignAttri("", false, "A297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "));
				n297PorcentajeAvanceProcesosFechaHoraUltima = T000X3_n297PorcentajeAvanceProcesosFechaHoraUltima[0];
				A298PorcentajeAvanceProcesosUsuario = T000X3_A298PorcentajeAvanceProcesosUsuario[0];
				AssignAttri("", false, "A298PorcentajeAvanceProcesosUsuario", A298PorcentajeAvanceProcesosUsuario);
				n298PorcentajeAvanceProcesosUsuario = T000X3_n298PorcentajeAvanceProcesosUsuario[0];
				A299PorcentajeAvanceProcesosStatus = T000X3_A299PorcentajeAvanceProcesosStatus[0];
				AssignAttri("", false, "A299PorcentajeAvanceProcesosStatus", A299PorcentajeAvanceProcesosStatus);
				n299PorcentajeAvanceProcesosStatus = T000X3_n299PorcentajeAvanceProcesosStatus[0];
				A300PorcentajeAvanceProcesosObservaciones = T000X3_A300PorcentajeAvanceProcesosObservaciones[0];
				AssignAttri("", false, "A300PorcentajeAvanceProcesosObservaciones", A300PorcentajeAvanceProcesosObservaciones);
				n300PorcentajeAvanceProcesosObservaciones = T000X3_n300PorcentajeAvanceProcesosObservaciones[0];
				A301PorcentajeAvanceProcesosTiempoTranscurrido = T000X3_A301PorcentajeAvanceProcesosTiempoTranscurrido[0];
				AssignAttri("", false, "A301PorcentajeAvanceProcesosTiempoTranscurrido", A301PorcentajeAvanceProcesosTiempoTranscurrido);
				n301PorcentajeAvanceProcesosTiempoTranscurrido = T000X3_n301PorcentajeAvanceProcesosTiempoTranscurrido[0];
				A302PorcentajeAvanceProcesosTiempoAproximado = T000X3_A302PorcentajeAvanceProcesosTiempoAproximado[0];
				AssignAttri("", false, "A302PorcentajeAvanceProcesosTiempoAproximado", A302PorcentajeAvanceProcesosTiempoAproximado);
				n302PorcentajeAvanceProcesosTiempoAproximado = T000X3_n302PorcentajeAvanceProcesosTiempoAproximado[0];
				// btn_enter and btn_delete compare the id against this saved key to detect that
				// the user typed a different key after loading.
				Z288PorcentajeAvanceProcesosId = A288PorcentajeAvanceProcesosId;
				// Gx_mode is saved in sMode31 so that the temporary "DSP" mode is undone once the
				// load finishes.
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0X31( ) ;
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, InitializeNonKey0X31 clears the other fields, so stale data from
				// the previous row is not shown under the new key.
				RcdFound31 = 0;
				InitializeNonKey0X31( ) ;
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses "INS" when the key is missing and "UPD" when it exists, then loads the row or
		/// clears the form through getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0X31( ) ;
			if ( RcdFound31 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Opens cursor 4 with the current id and skips rows whose id compares lower under StrCmp.
		/// It then takes the first remaining row only if its id is strictly greater. Example: with
		/// cursor rows "A" and "C" and current id "B", "A" is skipped and "C" is taken, so
		/// RcdFound31 becomes 1. If the first row left equals the current id, nothing is taken.
		/// </summary>
		protected void move_next( )
		{
			// The flag is reset first, so a miss leaves RcdFound31 at 0 and the id unchanged.
			RcdFound31 = 0;
			/* Using cursor T000X6 */
			pr_default.execute(4, new Object[] {A288PorcentajeAvanceProcesosId});
			if ( pr_default.getStatus(4) != 101 )
			{
				while ( ( pr_default.getStatus(4) != 101 ) && StringUtil.StrCmp(T000X6_A288PorcentajeAvanceProcesosId[0], A288PorcentajeAvanceProcesosId) < 0 )
				{
					pr_default.readNext(4);
				}
				if ( ( pr_default.getStatus(4) != 101 ) && StringUtil.StrCmp(T000X6_A288PorcentajeAvanceProcesosId[0], A288PorcentajeAvanceProcesosId) > 0 )
				{
					A288PorcentajeAvanceProcesosId = T000X6_A288PorcentajeAvanceProcesosId[0];
					AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
					RcdFound31 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Mirror of move_next on cursor 5. It skips rows whose id compares higher and takes the
		/// first strictly lower id. Example: with rows "C" and "A" and current id "B", "C" is
		/// skipped and "A" becomes the current id.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound31 = 0;
			/* Using cursor T000X7 */
			pr_default.execute(5, new Object[] {A288PorcentajeAvanceProcesosId});
			if ( pr_default.getStatus(5) != 101 )
			{
				while ( ( pr_default.getStatus(5) != 101 ) && StringUtil.StrCmp(T000X7_A288PorcentajeAvanceProcesosId[0], A288PorcentajeAvanceProcesosId) > 0 )
				{
					pr_default.readNext(5);
				}
				if ( ( pr_default.getStatus(5) != 101 ) && StringUtil.StrCmp(T000X7_A288PorcentajeAvanceProcesosId[0], A288PorcentajeAvanceProcesosId) < 0 )
				{
					A288PorcentajeAvanceProcesosId = T000X7_A288PorcentajeAvanceProcesosId[0];
					AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
					RcdFound31 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Decides among insert, update and delete from three inputs: whether the typed key exists,
		/// whether it differs from the loaded key Z288, and the current Gx_mode.
		/// </summary>
		protected void btn_enter( )
		{
			// Enter records 1 in nKeyPressed, while the get and navigation buttons record 2.
			nKeyPressed = 1;
			GetKey0X31( ) ;
			if ( RcdFound31 == 1 )
			{
				// The key already exists while the form is in insert mode, so GXM_noupdate is
				// reported as a duplicate primary key.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "PORCENTAJEAVANCEPROCESOSID");
					AnyError = 1;
					GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(A288PorcentajeAvanceProcesosId, Z288PorcentajeAvanceProcesosId) != 0 )
				{
					// A different key was typed and a row with that key exists. The key is put
					// back to the loaded one and GXM_getbeforeupd is reported, so the wrong row is
					// not overwritten.
					A288PorcentajeAvanceProcesosId = Z288PorcentajeAvanceProcesosId;
					AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PORCENTAJEAVANCEPROCESOSID");
					AnyError = 1;
					GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// The key is unchanged and the mode is "DLT", so the loaded row is deleted.
					// AfterTrn is called here and again at the end of the method.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// Any other mode with an unchanged, existing key is treated as an update.
					Gx_mode = "UPD";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Update record */
					Update0X31( ) ;
					GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// No row has this key and it differs from the loaded one, so a new row is inserted
				// regardless of the current mode.
				if ( StringUtil.StrCmp(A288PorcentajeAvanceProcesosId, Z288PorcentajeAvanceProcesosId) != 0 )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Insert record */
					GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert0X31( ) ;
					if ( AnyError == 1 )
					{
						// Focus is cleared when the insert fails.
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						// The key is unchanged but no longer found while in update mode, so the
						// row is reported with GXM_recdeleted instead of being inserted again.
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PORCENTAJEAVANCEPROCESOSID");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0X31( ) ;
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
		/// Deletes only when the key still matches the loaded Z288. Otherwise it restores that key
		/// and reports GXM_getbeforedlt.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A288PorcentajeAvanceProcesosId, Z288PorcentajeAvanceProcesosId) != 0 )
			{
				A288PorcentajeAvanceProcesosId = Z288PorcentajeAvanceProcesosId;
				AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PORCENTAJEAVANCEPROCESOSID");
				AnyError = 1;
				GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After an error the form returns to update mode, so the row stays editable.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// This reload shows whichever row is current afterwards: the next row delete moved to,
			// a cleared form, or the unchanged row after an error.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Performs an exact lookup of the typed key and reports GXM_keynfound when it is missing.
		/// Focus then goes to the description field.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound31 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PORCENTAJEAVANCEPROCESOSID");
				AnyError = 1;
			}
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The scan puts the first id from cursor 10 into A288. The scan is closed before
		/// getByPrimaryKey loads that row. On an empty table A288 is not changed and
		/// GXM_norectobrow is added with severity 0.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0X31( ) ;
			if ( RcdFound31 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0X31( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound31 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound31 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reads cursor 10 to the end. ScanNext0X31 overwrites A288 only on a hit, so the last id
		/// read survives. Example: with rows "A", "B", "C", the read after "C" misses and leaves
		/// A288 as "C". The cost grows with the number of rows.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart0X31( ) ;
			if ( RcdFound31 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound31 != 0 )
				{
					ScanNext0X31( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0X31( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise cursor 6 rereads the stored row. Status 103 is
		/// reported as a locked record. A status of 101, or any compared column that differs from
		/// its Z-prefixed copy, is reported as GXM_waschg. Observaciones is not compared, so a
		/// change to that column alone does not raise the message. Cursor 6 stays open until
		/// EndLevel0X31 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0X31( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000X8 */
				pr_default.execute(6, new Object[] {A288PorcentajeAvanceProcesosId});
				if ( pr_default.getStatus(6) == 103 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEProcesosSistema"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparison is split across two conditions. Gx_longc carries the result
					// of the first group into the second.
					if ( ( pr_default.getStatus(6) == 101 ) || ( Z293PorcentajeAvanceProcesosPorcentaje != T000X8_A293PorcentajeAvanceProcesosPorcentaje[0] ) || ( StringUtil.StrCmp(Z289PorcentajeAvanceProcesosDescripcion, T000X8_A289PorcentajeAvanceProcesosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z290PorcentajeAvanceProcesosObjeto, T000X8_A290PorcentajeAvanceProcesosObjeto[0]) != 0 ) || ( Z291PorcentajeAvanceProcesosTotalRegistros != T000X8_A291PorcentajeAvanceProcesosTotalRegistros[0] ) || ( Z292PorcentajeAvanceProcesosNoRegistros != T000X8_A292PorcentajeAvanceProcesosNoRegistros[0] ) || ( Z294PorcentajeAvanceProcesosReferenciaNumerica != T000X8_A294PorcentajeAvanceProcesosReferenciaNumerica[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z295PorcentajeAvanceProcesosReferenciaCaracter, T000X8_A295PorcentajeAvanceProcesosReferenciaCaracter[0]) != 0 ) || ( Z296PorcentajeAvanceProcesosFechaHoraInicio != T000X8_A296PorcentajeAvanceProcesosFechaHoraInicio[0] ) || ( Z297PorcentajeAvanceProcesosFechaHoraUltima != T000X8_A297PorcentajeAvanceProcesosFechaHoraUltima[0] ) || ( StringUtil.StrCmp(Z298PorcentajeAvanceProcesosUsuario, T000X8_A298PorcentajeAvanceProcesosUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z299PorcentajeAvanceProcesosStatus, T000X8_A299PorcentajeAvanceProcesosStatus[0]) != 0 ) || ( StringUtil.StrCmp(Z301PorcentajeAvanceProcesosTiempoTranscurrido, T000X8_A301PorcentajeAvanceProcesosTiempoTranscurrido[0]) != 0 ) || ( StringUtil.StrCmp(Z302PorcentajeAvanceProcesosTiempoAproximado, T000X8_A302PorcentajeAvanceProcesosTiempoAproximado[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEProcesosSistema"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended checks, the concurrency check and the hooks in order. Any
		/// step that sets AnyError stops the later ones. The insert cursor receives the id first,
		/// then a null flag and a value for each nullable column.
		/// </summary>
		protected void Insert0X31( )
		{
			BeforeValidate0X31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0X31( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0X31 gets 0 before the concurrency check and the write.
				ZM0X31( 0) ;
				CheckOptimisticConcurrency0X31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0X31( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0X31( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000X9 */
							pr_default.execute(7, new Object[] {A288PorcentajeAvanceProcesosId, n289PorcentajeAvanceProcesosDescripcion, A289PorcentajeAvanceProcesosDescripcion, n290PorcentajeAvanceProcesosObjeto, A290PorcentajeAvanceProcesosObjeto, n291PorcentajeAvanceProcesosTotalRegistros, A291PorcentajeAvanceProcesosTotalRegistros, n292PorcentajeAvanceProcesosNoRegistros, A292PorcentajeAvanceProcesosNoRegistros, n293PorcentajeAvanceProcesosPorcentaje, A293PorcentajeAvanceProcesosPorcentaje, n294PorcentajeAvanceProcesosReferenciaNumerica, A294PorcentajeAvanceProcesosReferenciaNumerica, n295PorcentajeAvanceProcesosReferenciaCaracter, A295PorcentajeAvanceProcesosReferenciaCaracter, n296PorcentajeAvanceProcesosFechaHoraInicio, A296PorcentajeAvanceProcesosFechaHoraInicio, n297PorcentajeAvanceProcesosFechaHoraUltima, A297PorcentajeAvanceProcesosFechaHoraUltima, n298PorcentajeAvanceProcesosUsuario, A298PorcentajeAvanceProcesosUsuario, n299PorcentajeAvanceProcesosStatus, A299PorcentajeAvanceProcesosStatus, n300PorcentajeAvanceProcesosObservaciones, A300PorcentajeAvanceProcesosObservaciones, n301PorcentajeAvanceProcesosTiempoTranscurrido, A301PorcentajeAvanceProcesosTiempoTranscurrido, n302PorcentajeAvanceProcesosTiempoAproximado, A302PorcentajeAvanceProcesosTiempoAproximado});
							pr_default.close(7);
							// The status is read after the cursor is closed. Status 1 is reported
							// as a duplicate key.
							if ( pr_default.getStatus(7) == 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
								ResetCaption0X0( ) ;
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
					// When the concurrency check fails, the stored row is read back into the form.
					Load0X31( ) ;
				}
				// Commits or rolls back depending on AnyError, so a failed insert leaves nothing
				// written.
				EndLevel0X31( ) ;
			}
			CloseExtendedTableCursors0X31( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert0X31. The update cursor receives the null flag and value
		/// pairs, with the id passed last.
		/// </summary>
		protected void Update0X31( )
		{
			BeforeValidate0X31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0X31( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0X31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0X31( ) ;
				}
				if ( AnyError == 0 )
				{
					BeforeUpdate0X31( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000X10 */
						pr_default.execute(8, new Object[] {n289PorcentajeAvanceProcesosDescripcion, A289PorcentajeAvanceProcesosDescripcion, n290PorcentajeAvanceProcesosObjeto, A290PorcentajeAvanceProcesosObjeto, n291PorcentajeAvanceProcesosTotalRegistros, A291PorcentajeAvanceProcesosTotalRegistros, n292PorcentajeAvanceProcesosNoRegistros, A292PorcentajeAvanceProcesosNoRegistros, n293PorcentajeAvanceProcesosPorcentaje, A293PorcentajeAvanceProcesosPorcentaje, n294PorcentajeAvanceProcesosReferenciaNumerica, A294PorcentajeAvanceProcesosReferenciaNumerica, n295PorcentajeAvanceProcesosReferenciaCaracter, A295PorcentajeAvanceProcesosReferenciaCaracter, n296PorcentajeAvanceProcesosFechaHoraInicio, A296PorcentajeAvanceProcesosFechaHoraInicio, n297PorcentajeAvanceProcesosFechaHoraUltima, A297PorcentajeAvanceProcesosFechaHoraUltima, n298PorcentajeAvanceProcesosUsuario, A298PorcentajeAvanceProcesosUsuario, n299PorcentajeAvanceProcesosStatus, A299PorcentajeAvanceProcesosStatus, n300PorcentajeAvanceProcesosObservaciones, A300PorcentajeAvanceProcesosObservaciones, n301PorcentajeAvanceProcesosTiempoTranscurrido, A301PorcentajeAvanceProcesosTiempoTranscurrido, n302PorcentajeAvanceProcesosTiempoAproximado, A302PorcentajeAvanceProcesosTiempoAproximado, A288PorcentajeAvanceProcesosId});
						pr_default.close(8);
						// A lock status sets AnyError, but DeferredUpdate0X31 still runs.
						// GXM_unexp is then added after the lock message.
						if ( pr_default.getStatus(8) == 103 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEProcesosSistema"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate0X31( ) ;
						if ( AnyError == 0 )
						{
							// On success the row is reloaded, so the form shows what was stored.
							getByPrimaryKey( ) ;
							GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
							ResetCaption0X0( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				EndLevel0X31( ) ;
			}
			CloseExtendedTableCursors0X31( ) ;
		}

		/// <summary>
		/// Empty. Update0X31 calls it after the write, including when the lock status was set.
		/// </summary>
		protected void DeferredUpdate0X31( )
		{
		}

		/// <summary>
		/// Unlike insert and update, delete skips CheckExtendedTable0X31. It still checks
		/// concurrency against the Z copies before running cursor 9.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0X31( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0X31( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0X31( ) ;
				AfterConfirm0X31( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0X31( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000X11 */
						pr_default.execute(9, new Object[] {A288PorcentajeAvanceProcesosId});
						pr_default.close(9);
						if ( AnyError == 0 )
						{
							// After deletion the form moves to the next id. If there is none,
							// every field is reset and the mode becomes "INS". Otherwise that row
							// is loaded in "UPD".
							move_next( ) ;
							if ( RcdFound31 == 0 )
							{
								InitAll0X31( ) ;
								Gx_mode = "INS";
							}
							else
							{
								getByPrimaryKey( ) ;
								Gx_mode = "UPD";
							}
							GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
							ResetCaption0X0( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0X31 closes cursor 6 only when the mode is not "INS". Running it as "DLT"
			// ensures the cursor opened by the concurrency check gets closed even when the delete
			// ended in insert mode. The resulting mode is then restored.
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0X31( ) ;
			Gx_mode = sMode31;
		}

		/// <summary>
		/// Runs standaloneModal before AfterConfirm0X31 in delete.
		/// </summary>
		protected void OnDeleteControls0X31( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Finishes a write. Cursor 6 is closed unless in insert mode, because the concurrency
		/// check skips it for inserts. The navigation cursors 5 and 4 are closed on both paths.
		/// With no error, BeforeComplete0X31 runs and "ProcesosSistema" is committed. An error in
		/// that hook turns the commit into a rollback.
		/// </summary>
		protected void EndLevel0X31( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0X31( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(5);
				pr_default.close(4);
				context.CommitDataStores( "ProcesosSistema");
				if ( AnyError == 0 )
				{
					ConfirmValues0X0( ) ;
				}
				// trnEnded is set only on the commit path.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(5);
				pr_default.close(4);
				context.RollbackDataStores( "ProcesosSistema");
			}
			IsModified = 0;
			// After an error, context.wjLoc and context.nUserReturn are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 10 takes no parameters. The flag is reset before the status check, so an empty
		/// result leaves RcdFound31 at 0 and A288 unchanged.
		/// </summary>
		protected void ScanStart0X31( )
		{
			/* Using cursor T000X12 */
			pr_default.execute(10);
			RcdFound31 = 0;
			if ( pr_default.getStatus(10) != 101 )
			{
				RcdFound31 = 1;
				A288PorcentajeAvanceProcesosId = T000X12_A288PorcentajeAvanceProcesosId[0];
			}
		}

		/// <summary>
		/// Advances cursor 10 and overwrites A288 only on a hit, which btn_last relies on to keep
		/// the last id.
		/// </summary>
		protected void ScanNext0X31( )
		{
			pr_default.readNext(10);
			RcdFound31 = 0;
			if ( pr_default.getStatus(10) != 101 )
			{
				RcdFound31 = 1;
				A288PorcentajeAvanceProcesosId = T000X12_A288PorcentajeAvanceProcesosId[0];
			}
		}

		/// <summary>
		/// Must follow ScanStart0X31. btn_first and btn_last call it before getByPrimaryKey opens
		/// cursor 1.
		/// </summary>
		protected void ScanEnd0X31( )
		{
			pr_default.close(10);
		}

		/// <summary>
		/// Empty hook. Insert0X31, Update0X31 and delete check AnyError after it, so code here can
		/// stop the write by setting AnyError to 1.
		/// </summary>
		protected void AfterConfirm0X31( )
		{
		}

		protected void BeforeInsert0X31( )
		{
		}

		protected void BeforeUpdate0X31( )
		{
		}

		protected void BeforeDelete0X31( )
		{
		}

		/// <summary>
		/// Empty hook run by EndLevel0X31 just before the commit. Setting AnyError here switches
		/// the commit to a rollback.
		/// </summary>
		protected void BeforeComplete0X31( )
		{
		}

		/// <summary>
		/// Empty hook, and the first step of every insert, update and delete.
		/// </summary>
		protected void BeforeValidate0X31( )
		{
		}
	}
}
