/*
 * Handles the key and button actions of a record form keyed by the pair A1CveFteMT and
 * A419CveFteIng. Lookups run numbered cursors on pr_default and report through the shared flag
 * RcdFound43 (1 found, 0 not), and the button handlers read that flag to choose a branch.
 * Navigation moves only the two key fields; getByPrimaryKey then loads the full row into the form
 * attributes and sends each one to the Ajax response. Z1CveFteMT and Z419CveFteIng hold the key
 * last loaded, so comparing them with the current key shows whether the user typed a new key.
 * Gx_mode (INS, UPD, DLT, DSP) selects insert, update or delete in btn_enter and btn_Check, and
 * several handlers rewrite it before acting.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only tests whether a row exists: cursor 13 runs with the current key, and RcdFound43
		/// becomes 1 unless the status is 101, which the code treats as no row. No column is
		/// copied, so the form fields keep what the user typed, and the cursor is closed before
		/// returning.
		/// </summary>
		protected void GetKey1843( )
		{
			pr_default.execute(13, new Object[] {A1CveFteMT, A419CveFteIng});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound43 = 1;
			}
			else
			{
				RcdFound43 = 0;
			}
			pr_default.close(13);
		}

		protected void getByPrimaryKey( )
		{
			// Cursor 1 fetches the full row for the current key into the T00183_ buffers; a status
			// of 101 falls through to the else branch as not found.
			pr_default.execute(1, new Object[] {A1CveFteMT, A419CveFteIng});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1843( 12) ;
				RcdFound43 = 1;
				A419CveFteIng = T00183_A419CveFteIng[0];
				// Each column is taken from element 0 of its buffer and sent to the client.
				// Numbers go through Str(value, width, decimals) and then LTrim, so 42 at width 10
				// becomes "42", and 1500.5 through Str(…, 12, 4) becomes "1500.5000".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
				A420ClasFteIng = T00183_A420ClasFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420ClasFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A420ClasFteIng), 2, 0)));
				A421DesFteIng = T00183_A421DesFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A421DesFteIng", A421DesFteIng);
				A422DeCFteIng = T00183_A422DeCFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A422DeCFteIng", A422DeCFteIng);
				A423TpoFteIng = T00183_A423TpoFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A423TpoFteIng", A423TpoFteIng);
				A424FteIngDia = T00183_A424FteIngDia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FteIngDia", A424FteIngDia);
				// The n-prefixed flags belong to nullable columns and are copied right after their
				// value so the null state is kept; they are not sent to the client.
				n424FteIngDia = T00183_n424FteIngDia[0];
				A425FteDINDia = T00183_A425FteDINDia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FteDINDia", A425FteDINDia);
				A426SalMinFteIng = T00183_A426SalMinFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426SalMinFteIng", StringUtil.LTrim( StringUtil.Str( A426SalMinFteIng, 12, 4)));
				A427ImpFteIng = T00183_A427ImpFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427ImpFteIng", StringUtil.LTrim( StringUtil.Str( A427ImpFteIng, 14, 2)));
				A428MesVenCto = T00183_A428MesVenCto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428MesVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A428MesVenCto), 2, 0)));
				A429DiaVenCto = T00183_A429DiaVenCto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429DiaVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A429DiaVenCto), 2, 0)));
				A430PerModImpCto = T00183_A430PerModImpCto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430PerModImpCto", A430PerModImpCto);
				A431PerDesImpCto = T00183_A431PerDesImpCto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431PerDesImpCto", A431PerDesImpCto);
				A432CalculaActualizacionImporteFteIng = T00183_A432CalculaActualizacionImporteFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432CalculaActualizacionImporteFteIng", A432CalculaActualizacionImporteFteIng);
				A433FuenteIngresoActualizacionFteIng = T00183_A433FuenteIngresoActualizacionFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0)));
				A434PorEmbIng = T00183_A434PorEmbIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A434PorEmbIng", StringUtil.LTrim( StringUtil.Str( A434PorEmbIng, 6, 2)));
				A435PorMulCto = T00183_A435PorMulCto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A435PorMulCto", StringUtil.LTrim( StringUtil.Str( A435PorMulCto, 6, 2)));
				A436TpoPerFteIng = T00183_A436TpoPerFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A436TpoPerFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A436TpoPerFteIng), 2, 0)));
				A437CveCtb = T00183_A437CveCtb[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A437CveCtb", StringUtil.LTrim( StringUtil.Str( (decimal)(A437CveCtb), 3, 0)));
				n437CveCtb = T00183_n437CveCtb[0];
				A438DesCtb = T00183_A438DesCtb[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A438DesCtb", A438DesCtb);
				A439AplFteIng = T00183_A439AplFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A439AplFteIng", A439AplFteIng);
				A440FtoLFteIng = T00183_A440FtoLFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A440FtoLFteIng", A440FtoLFteIng);
				A441FteIngAdi = T00183_A441FteIngAdi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A441FteIngAdi", StringUtil.LTrim( StringUtil.Str( (decimal)(A441FteIngAdi), 10, 0)));
				A442FteIngRgo = T00183_A442FteIngRgo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442FteIngRgo", StringUtil.LTrim( StringUtil.Str( (decimal)(A442FteIngRgo), 10, 0)));
				A443FteIngRequ = T00183_A443FteIngRequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A443FteIngRequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A443FteIngRequ), 10, 0)));
				A444FteIngEmba = T00183_A444FteIngEmba[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444FteIngEmba", StringUtil.LTrim( StringUtil.Str( (decimal)(A444FteIngEmba), 10, 0)));
				A445FteIngMta = T00183_A445FteIngMta[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A445FteIngMta", StringUtil.LTrim( StringUtil.Str( (decimal)(A445FteIngMta), 10, 0)));
				A446DiaVFteIng = T00183_A446DiaVFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A446DiaVFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A446DiaVFteIng), 2, 0)));
				A447FecVIFteIng = T00183_A447FecVIFteIng[0];
				// Dates are sent using the "99/99/9999" mask of the local formatter rather than
				// Str.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A447FecVIFteIng", context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
				A448FecVFFteIng = T00183_A448FecVFFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448FecVFFteIng", context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
				A449IndicadorCalcImpBaseFteIng = T00183_A449IndicadorCalcImpBaseFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449IndicadorCalcImpBaseFteIng", A449IndicadorCalcImpBaseFteIng);
				A450PorcentajeImpBaseFteIng = T00183_A450PorcentajeImpBaseFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.Str( A450PorcentajeImpBaseFteIng, 6, 2)));
				A451RedondearImporteFteIng = T00183_A451RedondearImporteFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451RedondearImporteFteIng", A451RedondearImporteFteIng);
				A452FteIngresoTipoRedondeo = T00183_A452FteIngresoTipoRedondeo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FteIngresoTipoRedondeo", A452FteIngresoTipoRedondeo);
				A454FteIngIndCxC = T00183_A454FteIngIndCxC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A454FteIngIndCxC", A454FteIngIndCxC);
				A461FteIngresoUnidadMedida = T00183_A461FteIngresoUnidadMedida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A461FteIngresoUnidadMedida", A461FteIngresoUnidadMedida);
				n461FteIngresoUnidadMedida = T00183_n461FteIngresoUnidadMedida[0];
				A526FteIngresosCobroImpIVA = T00183_A526FteIngresosCobroImpIVA[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A526FteIngresosCobroImpIVA", A526FteIngresosCobroImpIVA);
				n526FteIngresosCobroImpIVA = T00183_n526FteIngresosCobroImpIVA[0];
				A527FteIngresosFactorIVA = T00183_A527FteIngresosFactorIVA[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A527FteIngresosFactorIVA", StringUtil.LTrim( StringUtil.Str( A527FteIngresosFactorIVA, 9, 6)));
				n527FteIngresosFactorIVA = T00183_n527FteIngresosFactorIVA[0];
				A542FteIngresosObjetoIVA = T00183_A542FteIngresosObjetoIVA[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A542FteIngresosObjetoIVA", A542FteIngresosObjetoIVA);
				n542FteIngresosObjetoIVA = T00183_n542FteIngresosObjetoIVA[0];
				A1CveFteMT = T00183_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A377CFDIClaveProdServID = T00183_A377CFDIClaveProdServID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377CFDIClaveProdServID", A377CFDIClaveProdServID);
				n377CFDIClaveProdServID = T00183_n377CFDIClaveProdServID[0];
				A384CFDIClaveUnidadID = T00183_A384CFDIClaveUnidadID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A384CFDIClaveUnidadID", A384CFDIClaveUnidadID);
				n384CFDIClaveUnidadID = T00183_n384CFDIClaveUnidadID[0];
				A455FteIngresoCveTpoFteFin = T00183_A455FteIngresoCveTpoFteFin[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A455FteIngresoCveTpoFteFin", A455FteIngresoCveTpoFteFin);
				n455FteIngresoCveTpoFteFin = T00183_n455FteIngresoCveTpoFteFin[0];
				A460FteIngresoCveFondoFin = T00183_A460FteIngresoCveFondoFin[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A460FteIngresoCveFondoFin", A460FteIngresoCveFondoFin);
				n460FteIngresoCveFondoFin = T00183_n460FteIngresoCveFondoFin[0];
				// Storing the loaded key in Z1CveFteMT and Z419CveFteIng is what later lets
				// btn_enter, btn_delete and btn_Check detect that the user changed the key.
				Z1CveFteMT = A1CveFteMT;
				Z419CveFteIng = A419CveFteIng;
				// The mode becomes DSP only around standaloneModal and Load1843 and is then
				// restored from sMode43, so the INS or UPD mode chosen by the caller survives the
				// load.
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1843( ) ;
				Gx_mode = sMode43;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, InitializeNonKey1843 resets the non-key fields and standaloneModal
				// still runs under DSP, while the typed key stays in place.
				RcdFound43 = 0;
				InitializeNonKey1843( ) ;
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode43;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from existence before loading: a missing key puts the form in INS so
		/// the typed key can become a new record, and an existing key puts it in UPD.
		/// getByPrimaryKey then fills or clears the fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1843( ) ;
			if ( RcdFound43 == 0 )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Steps to the record after the current key in (A1CveFteMT, A419CveFteIng) order,
		/// comparing the string part with StrCmp first and the number only when the strings tie.
		/// </summary>
		protected void move_next( )
		{
			RcdFound43 = 0;
			pr_default.execute(14, new Object[] {A1CveFteMT, A419CveFteIng});
			// Skips rows whose key sorts before the current one. For example, at ("B", 5) the rows
			// ("A", 9) and ("B", 3) are passed over.
			while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001816_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001816_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001816_A419CveFteIng[0] < A419CveFteIng ) ) )
			{
				pr_default.readNext(14);
			}
			// Only a strictly greater key is adopted, such as ("B", 7) or ("C", 1). A row equal to
			// the current key, or an exhausted cursor, leaves RcdFound43 at 0 and the key
			// unchanged. Only the two key fields move here; the caller loads the rest.
			if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001816_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001816_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001816_A419CveFteIng[0] > A419CveFteIng ) ) )
			{
				A1CveFteMT = T001816_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A419CveFteIng = T001816_A419CveFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
				RcdFound43 = 1;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Mirror of move_next on cursor 15: it skips rows that sort after the current key and
		/// adopts the first row strictly before it, so at ("B", 5) a row ("B", 3) is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound43 = 0;
			pr_default.execute(15, new Object[] {A1CveFteMT, A419CveFteIng});
			while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001817_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001817_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001817_A419CveFteIng[0] > A419CveFteIng ) ) )
			{
				pr_default.readNext(15);
			}
			if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001817_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001817_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001817_A419CveFteIng[0] < A419CveFteIng ) ) )
			{
				A1CveFteMT = T001817_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A419CveFteIng = T001817_A419CveFteIng[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
				RcdFound43 = 1;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Commit handler. The branch depends on whether the current key exists (GetKey1843),
		/// whether it differs from the loaded Z key, and on Gx_mode.
		/// </summary>
		protected void btn_enter( )
		{
			// nKeyPressed is 1 for this handler, 2 for get and navigation, and 3 for btn_Check.
			nKeyPressed = 1;
			GetKey1843( ) ;
			if ( RcdFound43 == 1 )
			{
				// An existing key while in INS mode is a duplicate, so an error is raised and
				// nothing is written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( (StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0) || ( A419CveFteIng != Z419CveFteIng ) )
				{
					// The user typed an existing key over a loaded record. The key is put back to
					// the loaded one and the user is told to fetch first, so an update only ever
					// applies to the record that was loaded.
					A1CveFteMT = Z1CveFteMT;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A419CveFteIng = Z419CveFteIng;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// DLT mode deletes the loaded record; AfterTrn runs here and again at the end
					// of the method.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// Any other mode with a found and unchanged key is an update, and the mode is
					// forced to UPD first.
					Gx_mode = "UPD";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					Update1843( ) ;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// A key that is not found and differs from the loaded one is inserted as a new
				// record.
				if ( (StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0) || ( A419CveFteIng != Z419CveFteIng ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert1843( ) ;
					// After a failed insert the focus is cleared instead of pointing at the key
					// field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key is not found yet matches the loaded one while in UPD, which means
					// the loaded record is no longer in the table. An error is raised instead of
					// inserting it again.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// In any other mode, for example a form where nothing was loaded, the
						// current data is inserted.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1843( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// AfterTrn runs on every path, including the branches that only raised an error.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key on screen is the one last loaded; a changed key is reverted
		/// and an error asks the user to fetch first.
		/// </summary>
		protected void btn_delete( )
		{
			if ( (StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0) || ( A419CveFteIng != Z419CveFteIng ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A419CveFteIng = Z419CveFteIng;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// On error the form goes back to UPD. Either way the record is then re-read by key so
			// the form shows the table state after the attempt, and the open cursors are closed.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Validation-only counterpart of btn_enter. It uses the same branch selection, but the
		/// branches call insert_Check, update_Check or delete_Check instead of writing, and
		/// IsConfirmed starts at 0.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1843( ) ;
			if ( RcdFound43 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( (StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0) || ( A419CveFteIng != Z419CveFteIng ) )
				{
					A1CveFteMT = Z1CveFteMT;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A419CveFteIng = Z419CveFteIng;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					update_Check( ) ;
				}
			}
			else
			{
				if ( (StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0) || ( A419CveFteIng != Z419CveFteIng ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						insert_Check( ) ;
					}
				}
			}
			// Afterwards cursors 15 and 14 are closed and the named data store is rolled back, so
			// nothing done during the check is kept. Focus then moves to the ClasFteIng field.
			pr_default.close(15);
			pr_default.close(14);
			context.RollbackDataStores("TFteIngresosGalvelix");
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
		}

		/// <summary>
		/// All three check paths end here: CONFIRM_180 runs and IsConfirmed is reset to 0, so
		/// update_Check and delete_Check perform exactly the same confirmation as an insert.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_180( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Fetch by typed key. On a miss, getEqualNoModal has already set INS, and an error is
		/// added here as well. Both standalone routines run afterwards, NotModal before Modal.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound43 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
			}
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart1843 sets RcdFound43 for the first record. An empty table only adds a message
		/// with severity 0 and does not set AnyError. ScanEnd1843 runs before getByPrimaryKey,
		/// which loads whatever key is current.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1843( ) ;
			if ( RcdFound43 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1843( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Uses move_previous. When no earlier record exists the key does not move, so
		/// getByPrimaryKey reloads the same record and only a message is shown.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound43 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same as btn_previous, but moving forward through move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound43 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last record by starting a scan and calling ScanNext1843 until RcdFound43
		/// drops to 0. getByPrimaryKey then loads whichever key the scan left.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1843( ) ;
			if ( RcdFound43 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound43 != 0 )
				{
					ScanNext1843( ) ;
				}
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1843( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Selection only re-runs the keyed lookup, which sets INS or UPD and loads the fields.
		/// Unlike btn_get, it adds no message for a missing key.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}
	}
}
