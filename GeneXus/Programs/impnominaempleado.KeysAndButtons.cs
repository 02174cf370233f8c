/*
 * Handles the key-driven actions of the payroll-employee edit screen, whose records are identified
 * by a four-part key: payroll id, employee id, plaza and process string. getByPrimaryKey reads one
 * row into the A-prefixed fields, echoes each one to the Ajax response, and copies the key into
 * the Z-prefixed fields. That Z snapshot is what btn_enter and btn_delete compare against to tell
 * whether the user changed the key since the last load. getEqualNoModal and btn_get pick the mode
 * from whether the key exists. move_next and move_previous step to the neighbouring key in key
 * order. Every path reports its outcome through RcdFound33, AnyError and Gx_mode.
 */
using GeneXus.Procedure;
using System;
using GeneXus.DataAccess;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class impnominaempleado : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the row matching the current four key fields via cursor 3 and sets RcdFound33 to 1
		/// or 0. Callers read that flag afterwards, and the cursor is always closed before
		/// returning.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000Z5 */
			pr_default.execute(3, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
			// Status 101 is the value the code treats as no row returned, both here and in the
			// navigation cursors.
			if ( (pr_default.getStatus(3) != 101) )
			{
				// Runs before any column is copied, with the same argument on every load.
				ZM0Z33( 6) ;
				RcdFound33 = 1;
				A324ImpNominaEmpleadoId = T000Z5_A324ImpNominaEmpleadoId[0];
				// Each numeric value is sent as Str(value, width, decimals) and then left-trimmed,
				// so an id of 42 in a width of 6 goes out as "42", not "    42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
				A325ImpNominaEmpleadoPlaza = T000Z5_A325ImpNominaEmpleadoPlaza[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
				A326ImpNominaEmpleadoProceso = T000Z5_A326ImpNominaEmpleadoProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
				A327ImpNominaEmpleadoRFC = T000Z5_A327ImpNominaEmpleadoRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A327ImpNominaEmpleadoRFC", A327ImpNominaEmpleadoRFC);
				A328ImpNominaEmpleadoCURP = T000Z5_A328ImpNominaEmpleadoCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A328ImpNominaEmpleadoCURP", A328ImpNominaEmpleadoCURP);
				A329ImpNominaEmpleadoApePaterno = T000Z5_A329ImpNominaEmpleadoApePaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329ImpNominaEmpleadoApePaterno", A329ImpNominaEmpleadoApePaterno);
				A330ImpNominaEmpleadoApeMaterno = T000Z5_A330ImpNominaEmpleadoApeMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A330ImpNominaEmpleadoApeMaterno", A330ImpNominaEmpleadoApeMaterno);
				A331ImpNominaEmpleadoNombre = T000Z5_A331ImpNominaEmpleadoNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331ImpNominaEmpleadoNombre", A331ImpNominaEmpleadoNombre);
				A332ImpNominaEmpleadoTipoRegimen = T000Z5_A332ImpNominaEmpleadoTipoRegimen[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A332ImpNominaEmpleadoTipoRegimen", A332ImpNominaEmpleadoTipoRegimen);
				A333ImpNominaEmpleadoPagoFecha = T000Z5_A333ImpNominaEmpleadoPagoFecha[0];
				// Dates are sent through the locale formatter with the 99/99/9999 picture rather
				// than as raw values.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333ImpNominaEmpleadoPagoFecha", context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
				A334ImpNominaEmpleadoInicialFecha = T000Z5_A334ImpNominaEmpleadoInicialFecha[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334ImpNominaEmpleadoInicialFecha", context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
				A335ImpNominaEmpleadoFinalFecha = T000Z5_A335ImpNominaEmpleadoFinalFecha[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335ImpNominaEmpleadoFinalFecha", context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
				A336ImpNominaEmpleadoNumeroDias = T000Z5_A336ImpNominaEmpleadoNumeroDias[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0)));
				A337ImpNominaEmpleadoDepartamento = T000Z5_A337ImpNominaEmpleadoDepartamento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A337ImpNominaEmpleadoDepartamento", A337ImpNominaEmpleadoDepartamento);
				A338ImpNominaEmpleadoPuesto = T000Z5_A338ImpNominaEmpleadoPuesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A338ImpNominaEmpleadoPuesto", A338ImpNominaEmpleadoPuesto);
				A339ImpNominaEmpleadoCuenta = T000Z5_A339ImpNominaEmpleadoCuenta[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A339ImpNominaEmpleadoCuenta", A339ImpNominaEmpleadoCuenta);
				A340ImpNominaEmpleadoBanco = T000Z5_A340ImpNominaEmpleadoBanco[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A340ImpNominaEmpleadoBanco", A340ImpNominaEmpleadoBanco);
				A341ImpNominaEmpleadoReLaFecha = T000Z5_A341ImpNominaEmpleadoReLaFecha[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341ImpNominaEmpleadoReLaFecha", context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
				A342ImpNominaEmpleadoAntiguedad = T000Z5_A342ImpNominaEmpleadoAntiguedad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A342ImpNominaEmpleadoAntiguedad", A342ImpNominaEmpleadoAntiguedad);
				A343ImpNominaEmpleadoRiesgoPuesto = T000Z5_A343ImpNominaEmpleadoRiesgoPuesto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0)));
				A344ImpNominaEmpleadoTipoContrato = T000Z5_A344ImpNominaEmpleadoTipoContrato[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A344ImpNominaEmpleadoTipoContrato", A344ImpNominaEmpleadoTipoContrato);
				A345ImpNominaEmpleadoRegistrolPatronal = T000Z5_A345ImpNominaEmpleadoRegistrolPatronal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A345ImpNominaEmpleadoRegistrolPatronal", A345ImpNominaEmpleadoRegistrolPatronal);
				A346ImpNominaEmpleadoSalario = T000Z5_A346ImpNominaEmpleadoSalario[0];
				// Money fields use 14 digits with 2 decimals, so 1234.5 is sent as "1234.50" after
				// trimming.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.Str( A346ImpNominaEmpleadoSalario, 14, 2)));
				A347ImpNominaEmpleadoNumeroSS = T000Z5_A347ImpNominaEmpleadoNumeroSS[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A347ImpNominaEmpleadoNumeroSS", A347ImpNominaEmpleadoNumeroSS);
				A348ImpNominaEmpleadoPeriodicidad = T000Z5_A348ImpNominaEmpleadoPeriodicidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A348ImpNominaEmpleadoPeriodicidad", A348ImpNominaEmpleadoPeriodicidad);
				A349ImpNominaEmpleadoTipoNomina = T000Z5_A349ImpNominaEmpleadoTipoNomina[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A349ImpNominaEmpleadoTipoNomina", A349ImpNominaEmpleadoTipoNomina);
				A350ImpNominaEmpleadoTipoJornada = T000Z5_A350ImpNominaEmpleadoTipoJornada[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A350ImpNominaEmpleadoTipoJornada", A350ImpNominaEmpleadoTipoJornada);
				A351ImpNominaEmpleadoMetodoPago = T000Z5_A351ImpNominaEmpleadoMetodoPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A351ImpNominaEmpleadoMetodoPago", A351ImpNominaEmpleadoMetodoPago);
				A352ImpNominaEmpleadoEntidad = T000Z5_A352ImpNominaEmpleadoEntidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A352ImpNominaEmpleadoEntidad", A352ImpNominaEmpleadoEntidad);
				A353ImpNominaEmpleadoCodigoPostal = T000Z5_A353ImpNominaEmpleadoCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353ImpNominaEmpleadoCodigoPostal", A353ImpNominaEmpleadoCodigoPostal);
				A354ImpNominaEmpleadoRegimenFiscal = T000Z5_A354ImpNominaEmpleadoRegimenFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354ImpNominaEmpleadoRegimenFiscal", A354ImpNominaEmpleadoRegimenFiscal);
				A355ImpNominaEmpleadoOrigen = T000Z5_A355ImpNominaEmpleadoOrigen[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355ImpNominaEmpleadoOrigen", A355ImpNominaEmpleadoOrigen);
				A356ImpNominaEmpleadoImporte = T000Z5_A356ImpNominaEmpleadoImporte[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.Str( A356ImpNominaEmpleadoImporte, 14, 2)));
				A320ImpNominaId = T000Z5_A320ImpNominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
				// Records the key just loaded. btn_enter and btn_delete treat any later difference
				// between A and Z key fields as the user having typed a new key.
				Z320ImpNominaId = A320ImpNominaId;
				Z324ImpNominaEmpleadoId = A324ImpNominaEmpleadoId;
				Z325ImpNominaEmpleadoPlaza = A325ImpNominaEmpleadoPlaza;
				Z326ImpNominaEmpleadoProceso = A326ImpNominaEmpleadoProceso;
				// The current mode is saved and Gx_mode is forced to DSP only while
				// standaloneModal and Load0Z33 run, then restored. Those calls therefore see
				// display mode, but the caller's mode survives.
				sMode33 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0Z33( ) ;
				Gx_mode = sMode33;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are reset so that values from a previously shown
				// row do not remain on screen. Load0Z33 is not called here.
				RcdFound33 = 0;
				InitializeNonKey0Z33( ) ;
				sMode33 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode33;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses insert or update mode from whether the typed key exists, then performs the full
		/// load. GetKey0Z33 must update RcdFound33 before the test below reads it.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0Z33( ) ;
			if ( RcdFound33 == 0 )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Runs in both modes. In INS it clears the non-key fields through the not-found branch
			// of getByPrimaryKey.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves the key fields to the next key in ascending order using cursor 8. Only the four
		/// key fields change here; RcdFound33 ends as 1 only if a larger key was found.
		/// </summary>
		protected void move_next( )
		{
			RcdFound33 = 0;
			/* Using cursor T000Z10 */
			pr_default.execute(8, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
			// If the cursor returns nothing at all, the key fields stay as they were and
			// RcdFound33 stays 0.
			if ( (pr_default.getStatus(8) != 101) )
			{
				// C# && binds tighter than ||, so this test is an OR of four cases that together
				// mean the row key is strictly smaller than the current key. Payroll id is
				// compared first, then employee id, then plaza, and finally the process string
				// with StrCmp. Such rows are skipped.
				while ( (pr_default.getStatus(8) != 101) && ( ( T000Z10_A320ImpNominaId[0] < A320ImpNominaId ) || ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z10_A324ImpNominaEmpleadoId[0] < A324ImpNominaEmpleadoId ) || ( T000Z10_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z10_A325ImpNominaEmpleadoPlaza[0] < A325ImpNominaEmpleadoPlaza ) || ( T000Z10_A325ImpNominaEmpleadoPlaza[0] == A325ImpNominaEmpleadoPlaza ) && ( T000Z10_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( StringUtil.StrCmp(T000Z10_A326ImpNominaEmpleadoProceso[0], A326ImpNominaEmpleadoProceso) < 0 ) ) )
				{
					pr_default.readNext(8);
				}
				// Only a row whose key is strictly greater is taken. For example, with current key
				// (5, 10, 1, "B"), the row (5, 10, 1, "A") was skipped above, and (5, 10, 2, "A")
				// is taken because its plaza is larger.
				if ( (pr_default.getStatus(8) != 101) && ( ( T000Z10_A320ImpNominaId[0] > A320ImpNominaId ) || ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z10_A324ImpNominaEmpleadoId[0] > A324ImpNominaEmpleadoId ) || ( T000Z10_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z10_A325ImpNominaEmpleadoPlaza[0] > A325ImpNominaEmpleadoPlaza ) || ( T000Z10_A325ImpNominaEmpleadoPlaza[0] == A325ImpNominaEmpleadoPlaza ) && ( T000Z10_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z10_A320ImpNominaId[0] == A320ImpNominaId ) && ( StringUtil.StrCmp(T000Z10_A326ImpNominaEmpleadoProceso[0], A326ImpNominaEmpleadoProceso) > 0 ) ) )
				{
					A320ImpNominaId = T000Z10_A320ImpNominaId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
					A324ImpNominaEmpleadoId = T000Z10_A324ImpNominaEmpleadoId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
					A325ImpNominaEmpleadoPlaza = T000Z10_A325ImpNominaEmpleadoPlaza[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
					A326ImpNominaEmpleadoProceso = T000Z10_A326ImpNominaEmpleadoProceso[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
					RcdFound33 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Mirror of move_next using cursor 9. It skips rows with a larger key and takes the first
		/// row whose key is strictly smaller, leaving RcdFound33 at 0 when none exists.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound33 = 0;
			/* Using cursor T000Z11 */
			pr_default.execute(9, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Same four-way comparison as in move_next with the directions reversed: the row
				// is skipped while its key sorts after the current key.
				while ( (pr_default.getStatus(9) != 101) && ( ( T000Z11_A320ImpNominaId[0] > A320ImpNominaId ) || ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z11_A324ImpNominaEmpleadoId[0] > A324ImpNominaEmpleadoId ) || ( T000Z11_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z11_A325ImpNominaEmpleadoPlaza[0] > A325ImpNominaEmpleadoPlaza ) || ( T000Z11_A325ImpNominaEmpleadoPlaza[0] == A325ImpNominaEmpleadoPlaza ) && ( T000Z11_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( StringUtil.StrCmp(T000Z11_A326ImpNominaEmpleadoProceso[0], A326ImpNominaEmpleadoProceso) > 0 ) ) )
				{
					pr_default.readNext(9);
				}
				// For current key (5, 10, 1, "B"), the row (5, 10, 1, "A") qualifies because only
				// the process string differs and "A" sorts before "B".
				if ( (pr_default.getStatus(9) != 101) && ( ( T000Z11_A320ImpNominaId[0] < A320ImpNominaId ) || ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z11_A324ImpNominaEmpleadoId[0] < A324ImpNominaEmpleadoId ) || ( T000Z11_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( T000Z11_A325ImpNominaEmpleadoPlaza[0] < A325ImpNominaEmpleadoPlaza ) || ( T000Z11_A325ImpNominaEmpleadoPlaza[0] == A325ImpNominaEmpleadoPlaza ) && ( T000Z11_A324ImpNominaEmpleadoId[0] == A324ImpNominaEmpleadoId ) && ( T000Z11_A320ImpNominaId[0] == A320ImpNominaId ) && ( StringUtil.StrCmp(T000Z11_A326ImpNominaEmpleadoProceso[0], A326ImpNominaEmpleadoProceso) < 0 ) ) )
				{
					A320ImpNominaId = T000Z11_A320ImpNominaId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
					A324ImpNominaEmpleadoId = T000Z11_A324ImpNominaEmpleadoId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
					A325ImpNominaEmpleadoPlaza = T000Z11_A325ImpNominaEmpleadoPlaza[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
					A326ImpNominaEmpleadoProceso = T000Z11_A326ImpNominaEmpleadoProceso[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
					RcdFound33 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Confirms the form. It checks whether the key now on screen exists and combines that with
		/// Gx_mode and the Z snapshot to decide among insert, update, delete or an error message.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// GetKey0Z33 is expected to refresh RcdFound33 for the key now on screen. Every branch
			// below depends on that flag.
			GetKey0Z33( ) ;
			if ( RcdFound33 == 1 )
			{
				// In insert mode an existing key is rejected as a duplicate, and nothing is
				// written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPNOMINAID");
					AnyError = 1;
					GX_FocusControl = edtImpNominaId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// The record exists, but its key differs from the one last loaded. The key is
					// put back to the Z values and the user must fetch the record before updating
					// it, so an update never hits a row other than the one displayed.
					if ( ( A320ImpNominaId != Z320ImpNominaId ) || ( A324ImpNominaEmpleadoId != Z324ImpNominaEmpleadoId ) || ( A325ImpNominaEmpleadoPlaza != Z325ImpNominaEmpleadoPlaza ) || ( StringUtil.StrCmp(A326ImpNominaEmpleadoProceso, Z326ImpNominaEmpleadoProceso) != 0 ) )
					{
						A320ImpNominaId = Z320ImpNominaId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
						A324ImpNominaEmpleadoId = Z324ImpNominaEmpleadoId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
						A325ImpNominaEmpleadoPlaza = Z325ImpNominaEmpleadoPlaza;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
						A326ImpNominaEmpleadoProceso = Z326ImpNominaEmpleadoProceso;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPNOMINAID");
						AnyError = 1;
						GX_FocusControl = edtImpNominaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// A delete confirmed through Enter removes the row and runs AfterTrn here.
						// AfterTrn is called again at the end of the method.
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtImpNominaId_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Any mode other than INS or DLT with an unchanged, existing key is
							// treated as an update.
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							/* Update record */
							Update0Z33( ) ;
							GX_FocusControl = edtImpNominaId_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// No row has this key, and it differs from the loaded key, so the new key is
				// inserted whatever the previous mode was.
				if ( ( A320ImpNominaId != Z320ImpNominaId ) || ( A324ImpNominaEmpleadoId != Z324ImpNominaEmpleadoId ) || ( A325ImpNominaEmpleadoPlaza != Z325ImpNominaEmpleadoPlaza ) || ( StringUtil.StrCmp(A326ImpNominaEmpleadoProceso, Z326ImpNominaEmpleadoProceso) != 0 ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtImpNominaId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert0Z33( ) ;
					// After a failed insert, focus is cleared rather than left on the key field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// In update mode, an unchanged key that no longer exists means the row
					// disappeared since it was loaded. The code reports that instead of silently
					// inserting it again.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPNOMINAID");
						AnyError = 1;
						GX_FocusControl = edtImpNominaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtImpNominaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0Z33( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// Runs on every path through the method, including the error paths.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes the loaded record only if the key on screen still equals the Z snapshot.
		/// Afterwards the screen is reloaded in every case.
		/// </summary>
		protected void btn_delete( )
		{
			// A changed key means the shown data do not belong to the typed key. The key is
			// restored and the user is told to fetch before deleting.
			if ( ( A320ImpNominaId != Z320ImpNominaId ) || ( A324ImpNominaEmpleadoId != Z324ImpNominaEmpleadoId ) || ( A325ImpNominaEmpleadoPlaza != Z325ImpNominaEmpleadoPlaza ) || ( StringUtil.StrCmp(A326ImpNominaEmpleadoProceso, Z326ImpNominaEmpleadoProceso) != 0 ) )
			{
				A320ImpNominaId = Z320ImpNominaId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
				A324ImpNominaEmpleadoId = Z324ImpNominaEmpleadoId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
				A325ImpNominaEmpleadoPlaza = Z325ImpNominaEmpleadoPlaza;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
				A326ImpNominaEmpleadoProceso = Z326ImpNominaEmpleadoProceso;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPNOMINAID");
				AnyError = 1;
				GX_FocusControl = edtImpNominaId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// This delete runs without checking Gx_mode or RcdFound33 here. Only the unchanged
				// key is required.
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtImpNominaId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After any error the form goes back to update mode, so the reload below shows the
			// still-existing record as editable.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Reloads by the current key. After a successful delete this normally takes the
			// not-found branch and clears the non-key fields. The open cursors are then closed.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Fetches the record for the typed key, sets the mode through getEqualNoModal, and resets
		/// IsConfirmed to 0.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// A missing key is reported as an error, but the form is still left in INS mode by
			// getEqualNoModal, ready for a new record.
			if ( RcdFound33 == 0 )
			{
				/* Error no key search. */
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPNOMINAID");
				AnyError = 1;
			}
			// Focus moves to the first non-key field, the RFC field, whether or not the key was
			// found.
			GX_FocusControl = edtImpNominaEmpleadoRFC_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The non-modal setup runs before the modal one, and both run after the mode is
			// settled, so the mode-dependent setup sees the final INS or UPD value.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
