/*
 * Runs the record-level actions of a data-entry form for detail rows keyed by the pair
 * (A766ImportaEncabezadoId, A840ImportaDetalleId): loading one row by key, stepping to the
 * neighbouring row, and handling the enter, delete, get, first, previous, next, last and select
 * buttons. A-prefixed fields hold the values on screen, and the Z-prefixed key fields hold the key
 * that was last loaded. RcdFound61 reports whether the last lookup, scan or move found a row.
 * Gx_mode holds the INS, UPD, DLT or DSP mode. Each button handler first sets the key and
 * RcdFound61, then chooses a mode and message, and usually ends with getByPrimaryKey to refresh
 * the form, so the key fields must already hold the wanted key before that call.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class importadetalle : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Reads the row for the current key through cursor 1 and copies every column into the A
		/// fields, publishing each with AssignAttri so the form shows it. RcdFound61 becomes 1 on a
		/// hit and 0 otherwise. Both paths end by closing cursor 1, so callers can run it again and
		/// again.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001Q3 */
			pr_default.execute(1, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
			// A status other than 101 is what this code treats as a row having been read; the
			// navigation loops below use the same test to stop.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1Q61( 1) ;
				RcdFound61 = 1 ;
				A840ImportaDetalleId = T001Q3_A840ImportaDetalleId[0];
				// Whole-number columns are formatted with LTrimStr at 6 digits and 0 decimals,
				// amount columns at 14 and 2, and the years-of-service column at 4 and 0.
				AssignAttri("", false, "A840ImportaDetalleId", StringUtil.LTrimStr( (decimal)(A840ImportaDetalleId), 6, 0));
				A841ImportaDetalleCveEmpleado = T001Q3_A841ImportaDetalleCveEmpleado[0];
				AssignAttri("", false, "A841ImportaDetalleCveEmpleado", StringUtil.LTrimStr( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0));
				// Each n-prefixed field is copied from its parallel cursor array right after the
				// value, so the value and its flag always come from the same row.
				n841ImportaDetalleCveEmpleado = T001Q3_n841ImportaDetalleCveEmpleado[0];
				A842ImportaDetalleRFC = T001Q3_A842ImportaDetalleRFC[0];
				AssignAttri("", false, "A842ImportaDetalleRFC", A842ImportaDetalleRFC);
				n842ImportaDetalleRFC = T001Q3_n842ImportaDetalleRFC[0];
				A843ImportaDetalleTNumEmpleado = T001Q3_A843ImportaDetalleTNumEmpleado[0];
				AssignAttri("", false, "A843ImportaDetalleTNumEmpleado", A843ImportaDetalleTNumEmpleado);
				n843ImportaDetalleTNumEmpleado = T001Q3_n843ImportaDetalleTNumEmpleado[0];
				A844ImportaDetalleTNumPlaza = T001Q3_A844ImportaDetalleTNumPlaza[0];
				AssignAttri("", false, "A844ImportaDetalleTNumPlaza", StringUtil.LTrimStr( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0));
				n844ImportaDetalleTNumPlaza = T001Q3_n844ImportaDetalleTNumPlaza[0];
				A845ImportaDetalleTCantidad = T001Q3_A845ImportaDetalleTCantidad[0];
				AssignAttri("", false, "A845ImportaDetalleTCantidad", StringUtil.LTrimStr( (decimal)(A845ImportaDetalleTCantidad), 6, 0));
				n845ImportaDetalleTCantidad = T001Q3_n845ImportaDetalleTCantidad[0];
				A846ImportaDetalleTUnidad = T001Q3_A846ImportaDetalleTUnidad[0];
				AssignAttri("", false, "A846ImportaDetalleTUnidad", A846ImportaDetalleTUnidad);
				n846ImportaDetalleTUnidad = T001Q3_n846ImportaDetalleTUnidad[0];
				A847ImportaDetalleTValorUnitario = T001Q3_A847ImportaDetalleTValorUnitario[0];
				AssignAttri("", false, "A847ImportaDetalleTValorUnitario", StringUtil.LTrimStr( A847ImportaDetalleTValorUnitario, 14, 2));
				n847ImportaDetalleTValorUnitario = T001Q3_n847ImportaDetalleTValorUnitario[0];
				A848ImportaDetalleTTipoIndicador = T001Q3_A848ImportaDetalleTTipoIndicador[0];
				AssignAttri("", false, "A848ImportaDetalleTTipoIndicador", A848ImportaDetalleTTipoIndicador);
				n848ImportaDetalleTTipoIndicador = T001Q3_n848ImportaDetalleTTipoIndicador[0];
				A849ImportaDetalleTClave = T001Q3_A849ImportaDetalleTClave[0];
				AssignAttri("", false, "A849ImportaDetalleTClave", A849ImportaDetalleTClave);
				n849ImportaDetalleTClave = T001Q3_n849ImportaDetalleTClave[0];
				A850ImportaDetalleTConcepto = T001Q3_A850ImportaDetalleTConcepto[0];
				AssignAttri("", false, "A850ImportaDetalleTConcepto", A850ImportaDetalleTConcepto);
				n850ImportaDetalleTConcepto = T001Q3_n850ImportaDetalleTConcepto[0];
				A851ImportaDetalleTTipoSat = T001Q3_A851ImportaDetalleTTipoSat[0];
				AssignAttri("", false, "A851ImportaDetalleTTipoSat", A851ImportaDetalleTTipoSat);
				n851ImportaDetalleTTipoSat = T001Q3_n851ImportaDetalleTTipoSat[0];
				A852ImportaDetalleTImporte = T001Q3_A852ImportaDetalleTImporte[0];
				AssignAttri("", false, "A852ImportaDetalleTImporte", StringUtil.LTrimStr( A852ImportaDetalleTImporte, 14, 2));
				n852ImportaDetalleTImporte = T001Q3_n852ImportaDetalleTImporte[0];
				A853ImportaDetalleTImporteGravado = T001Q3_A853ImportaDetalleTImporteGravado[0];
				AssignAttri("", false, "A853ImportaDetalleTImporteGravado", StringUtil.LTrimStr( A853ImportaDetalleTImporteGravado, 14, 2));
				n853ImportaDetalleTImporteGravado = T001Q3_n853ImportaDetalleTImporteGravado[0];
				A854ImportaDetalleTImporteExento = T001Q3_A854ImportaDetalleTImporteExento[0];
				AssignAttri("", false, "A854ImportaDetalleTImporteExento", StringUtil.LTrimStr( A854ImportaDetalleTImporteExento, 14, 2));
				n854ImportaDetalleTImporteExento = T001Q3_n854ImportaDetalleTImporteExento[0];
				A855ImportaDetalleTIDReferencia = T001Q3_A855ImportaDetalleTIDReferencia[0];
				AssignAttri("", false, "A855ImportaDetalleTIDReferencia", StringUtil.LTrimStr( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0));
				n855ImportaDetalleTIDReferencia = T001Q3_n855ImportaDetalleTIDReferencia[0];
				A856ImportaDetalleTTipoMov = T001Q3_A856ImportaDetalleTTipoMov[0];
				AssignAttri("", false, "A856ImportaDetalleTTipoMov", A856ImportaDetalleTTipoMov);
				n856ImportaDetalleTTipoMov = T001Q3_n856ImportaDetalleTTipoMov[0];
				A857ImportaDetalleTConsecutivoIDRef = T001Q3_A857ImportaDetalleTConsecutivoIDRef[0];
				AssignAttri("", false, "A857ImportaDetalleTConsecutivoIDRef", StringUtil.LTrimStr( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0));
				n857ImportaDetalleTConsecutivoIDRef = T001Q3_n857ImportaDetalleTConsecutivoIDRef[0];
				A858ImportaDetalleTIDx = T001Q3_A858ImportaDetalleTIDx[0];
				AssignAttri("", false, "A858ImportaDetalleTIDx", StringUtil.LTrimStr( (decimal)(A858ImportaDetalleTIDx), 6, 0));
				A859ImportaDetalleTNumProceso = T001Q3_A859ImportaDetalleTNumProceso[0];
				AssignAttri("", false, "A859ImportaDetalleTNumProceso", A859ImportaDetalleTNumProceso);
				n859ImportaDetalleTNumProceso = T001Q3_n859ImportaDetalleTNumProceso[0];
				A860ImportaDetalleTEstatus = T001Q3_A860ImportaDetalleTEstatus[0];
				AssignAttri("", false, "A860ImportaDetalleTEstatus", StringUtil.LTrimStr( (decimal)(A860ImportaDetalleTEstatus), 6, 0));
				n860ImportaDetalleTEstatus = T001Q3_n860ImportaDetalleTEstatus[0];
				A861ImportaDetalleTRefConteo = T001Q3_A861ImportaDetalleTRefConteo[0];
				AssignAttri("", false, "A861ImportaDetalleTRefConteo", StringUtil.LTrimStr( (decimal)(A861ImportaDetalleTRefConteo), 6, 0));
				n861ImportaDetalleTRefConteo = T001Q3_n861ImportaDetalleTRefConteo[0];
				A862ImportaDetalleTHorasExtrasDias = T001Q3_A862ImportaDetalleTHorasExtrasDias[0];
				AssignAttri("", false, "A862ImportaDetalleTHorasExtrasDias", StringUtil.LTrimStr( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0));
				n862ImportaDetalleTHorasExtrasDias = T001Q3_n862ImportaDetalleTHorasExtrasDias[0];
				A863ImportaDetalleTHorasExtrasTipo = T001Q3_A863ImportaDetalleTHorasExtrasTipo[0];
				AssignAttri("", false, "A863ImportaDetalleTHorasExtrasTipo", A863ImportaDetalleTHorasExtrasTipo);
				n863ImportaDetalleTHorasExtrasTipo = T001Q3_n863ImportaDetalleTHorasExtrasTipo[0];
				A864ImportaDetalleTHorasExtrasCantidad = T001Q3_A864ImportaDetalleTHorasExtrasCantidad[0];
				AssignAttri("", false, "A864ImportaDetalleTHorasExtrasCantidad", StringUtil.LTrimStr( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0));
				n864ImportaDetalleTHorasExtrasCantidad = T001Q3_n864ImportaDetalleTHorasExtrasCantidad[0];
				A865ImportaDetalleTIncapacidadDias = T001Q3_A865ImportaDetalleTIncapacidadDias[0];
				AssignAttri("", false, "A865ImportaDetalleTIncapacidadDias", StringUtil.LTrimStr( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0));
				n865ImportaDetalleTIncapacidadDias = T001Q3_n865ImportaDetalleTIncapacidadDias[0];
				A866ImportaDetalleTIncapacidadTipo = T001Q3_A866ImportaDetalleTIncapacidadTipo[0];
				AssignAttri("", false, "A866ImportaDetalleTIncapacidadTipo", A866ImportaDetalleTIncapacidadTipo);
				n866ImportaDetalleTIncapacidadTipo = T001Q3_n866ImportaDetalleTIncapacidadTipo[0];
				A867ImportaDetalleTRecibo = T001Q3_A867ImportaDetalleTRecibo[0];
				AssignAttri("", false, "A867ImportaDetalleTRecibo", A867ImportaDetalleTRecibo);
				n867ImportaDetalleTRecibo = T001Q3_n867ImportaDetalleTRecibo[0];
				A888ImportaDetalleTotalPagado = T001Q3_A888ImportaDetalleTotalPagado[0];
				AssignAttri("", false, "A888ImportaDetalleTotalPagado", StringUtil.LTrimStr( A888ImportaDetalleTotalPagado, 14, 2));
				n888ImportaDetalleTotalPagado = T001Q3_n888ImportaDetalleTotalPagado[0];
				A884ImportaDetalleNumAniosSer = T001Q3_A884ImportaDetalleNumAniosSer[0];
				AssignAttri("", false, "A884ImportaDetalleNumAniosSer", StringUtil.LTrimStr( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0));
				n884ImportaDetalleNumAniosSer = T001Q3_n884ImportaDetalleNumAniosSer[0];
				A885ImportaDetalleUSMO = T001Q3_A885ImportaDetalleUSMO[0];
				AssignAttri("", false, "A885ImportaDetalleUSMO", StringUtil.LTrimStr( A885ImportaDetalleUSMO, 14, 2));
				n885ImportaDetalleUSMO = T001Q3_n885ImportaDetalleUSMO[0];
				A886ImportaDetalleIngresoAcu = T001Q3_A886ImportaDetalleIngresoAcu[0];
				AssignAttri("", false, "A886ImportaDetalleIngresoAcu", StringUtil.LTrimStr( A886ImportaDetalleIngresoAcu, 14, 2));
				n886ImportaDetalleIngresoAcu = T001Q3_n886ImportaDetalleIngresoAcu[0];
				A887ImportaDetalleIngresoNoAcu = T001Q3_A887ImportaDetalleIngresoNoAcu[0];
				AssignAttri("", false, "A887ImportaDetalleIngresoNoAcu", StringUtil.LTrimStr( A887ImportaDetalleIngresoNoAcu, 14, 2));
				n887ImportaDetalleIngresoNoAcu = T001Q3_n887ImportaDetalleIngresoNoAcu[0];
				A766ImportaEncabezadoId = T001Q3_A766ImportaEncabezadoId[0];
				AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrimStr( (decimal)(A766ImportaEncabezadoId), 6, 0));
				// Storing the loaded key in the Z fields lets btn_enter and btn_delete see later
				// whether the user has typed a different key since this load.
				Z766ImportaEncabezadoId = A766ImportaEncabezadoId;
				Z840ImportaDetalleId = A840ImportaDetalleId;
				// The caller's mode is saved in sMode61, and DSP is set only while standaloneModal
				// and Load1Q61 run, then restored, so a lookup never leaves the form in display
				// mode.
				sMode61 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1Q61( ) ;
				Gx_mode = sMode61;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, InitializeNonKey1Q61 runs instead of copying columns and Load1Q61
				// is skipped. The key fields keep what the user typed, and the Z key fields are
				// not updated.
				RcdFound61 = 0;
				InitializeNonKey1Q61( ) ;
				sMode61 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode61;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from whether the key exists: INS when GetKey1Q61 leaves RcdFound61 at 0,
		/// UPD otherwise. It then loads the row, and getByPrimaryKey sets RcdFound61 again, so
		/// callers see the result of that reload.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1Q61( ) ;
			if ( RcdFound61 == 0 )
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

		protected void move_next( )
		{
			// Clearing the flag first means any path that finds no following row leaves 0.
			RcdFound61 = 0;
			/* Using cursor T001Q8 */
			pr_default.execute(6, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Because && binds tighter than ||, this reads as header below current, or header
				// equal and detail below current. With current key (5,3), rows (4,9) and (5,2) are
				// skipped.
				while ( (pr_default.getStatus(6) != 101) && ( ( T001Q8_A766ImportaEncabezadoId[0] < A766ImportaEncabezadoId ) || ( T001Q8_A766ImportaEncabezadoId[0] == A766ImportaEncabezadoId ) && ( T001Q8_A840ImportaDetalleId[0] < A840ImportaDetalleId ) ) )
				{
					pr_default.readNext(6);
				}
				// Only a strictly greater key is taken. After (5,3), both (5,4) and (6,1) qualify.
				// If the cursor stops on (5,3) itself or runs out, the key stays as it was and
				// RcdFound61 stays 0.
				if ( (pr_default.getStatus(6) != 101) && ( ( T001Q8_A766ImportaEncabezadoId[0] > A766ImportaEncabezadoId ) || ( T001Q8_A766ImportaEncabezadoId[0] == A766ImportaEncabezadoId ) && ( T001Q8_A840ImportaDetalleId[0] > A840ImportaDetalleId ) ) )
				{
					// Only the key fields change here; btn_next fills the other columns by calling
					// getByPrimaryKey afterwards.
					A766ImportaEncabezadoId = T001Q8_A766ImportaEncabezadoId[0];
					AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrimStr( (decimal)(A766ImportaEncabezadoId), 6, 0));
					A840ImportaDetalleId = T001Q8_A840ImportaDetalleId[0];
					AssignAttri("", false, "A840ImportaDetalleId", StringUtil.LTrimStr( (decimal)(A840ImportaDetalleId), 6, 0));
					RcdFound61 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirrors move_next on cursor 7, with every comparison reversed, to find the row just
		/// before the current key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound61 = 0;
			/* Using cursor T001Q9 */
			pr_default.execute(7, new Object[] {A766ImportaEncabezadoId, A840ImportaDetalleId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Skips rows with a greater key. With current (5,3), rows (6,1) and (5,4) are
				// passed over.
				while ( (pr_default.getStatus(7) != 101) && ( ( T001Q9_A766ImportaEncabezadoId[0] > A766ImportaEncabezadoId ) || ( T001Q9_A766ImportaEncabezadoId[0] == A766ImportaEncabezadoId ) && ( T001Q9_A840ImportaDetalleId[0] > A840ImportaDetalleId ) ) )
				{
					pr_default.readNext(7);
				}
				// Accepts only a strictly smaller key, such as (5,2) or (4,9). Otherwise
				// RcdFound61 stays 0 and the key is left unchanged.
				if ( (pr_default.getStatus(7) != 101) && ( ( T001Q9_A766ImportaEncabezadoId[0] < A766ImportaEncabezadoId ) || ( T001Q9_A766ImportaEncabezadoId[0] == A766ImportaEncabezadoId ) && ( T001Q9_A840ImportaDetalleId[0] < A840ImportaDetalleId ) ) )
				{
					A766ImportaEncabezadoId = T001Q9_A766ImportaEncabezadoId[0];
					AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrimStr( (decimal)(A766ImportaEncabezadoId), 6, 0));
					A840ImportaDetalleId = T001Q9_A840ImportaDetalleId[0];
					AssignAttri("", false, "A840ImportaDetalleId", StringUtil.LTrimStr( (decimal)(A840ImportaDetalleId), 6, 0));
					RcdFound61 = 1;
				}
			}
			pr_default.close(7);
		}

		protected void btn_enter( )
		{
			// nKeyPressed is 1 for enter, while the get and navigation handlers set it to 2.
			nKeyPressed = 1;
			GetKey1Q61( ) ;
			// The outcome depends on whether the typed key exists, whether it matches the key last
			// loaded (the Z fields), and the current mode.
			if ( RcdFound61 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					// An existing key in INS mode is a duplicate. The error is raised, nothing is
					// written, and focus goes back to the header id field.
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTAENCABEZADOID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezadoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) || ( A840ImportaDetalleId != Z840ImportaDetalleId ) )
				{
					// The typed key points at an existing row other than the one loaded, so an
					// update would change a row the user never fetched. The key is put back from
					// the Z fields and the user is asked to fetch first.
					A766ImportaEncabezadoId = Z766ImportaEncabezadoId;
					AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrimStr( (decimal)(A766ImportaEncabezadoId), 6, 0));
					A840ImportaDetalleId = Z840ImportaDetalleId;
					AssignAttri("", false, "A840ImportaDetalleId", StringUtil.LTrimStr( (decimal)(A840ImportaDetalleId), 6, 0));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTAENCABEZADOID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezadoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// In DLT mode the loaded, unchanged key is deleted, and AfterTrn runs right
					// after.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtImportaEncabezadoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// Any other mode on an existing, unchanged key becomes an update, with the
					// mode forced to UPD.
					Gx_mode = "UPD";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Update record */
					Update1Q61( ) ;
					GX_FocusControl = edtImportaEncabezadoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// No row exists for the typed key. If the key differs from the one last loaded, it
				// is a new record and is inserted.
				if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) || ( A840ImportaDetalleId != Z840ImportaDetalleId ) )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Insert record */
					GX_FocusControl = edtImportaEncabezadoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert1Q61( ) ;
					// When the insert fails, focus is cleared instead of being left on the key
					// field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key matches the one loaded but its row is gone, so in UPD mode this is
					// reported as a deleted record and nothing is recreated.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTAENCABEZADOID");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezadoId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						// In any other mode, such as INS with an unchanged key, the record is
						// inserted.
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtImportaEncabezadoId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1Q61( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// AfterTrn runs at the end of every path, whatever the outcome.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only the row that was last loaded. A key changed since the load is restored from
		/// the Z fields and reported, so a key that was typed but never fetched is never deleted.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A766ImportaEncabezadoId != Z766ImportaEncabezadoId ) || ( A840ImportaDetalleId != Z840ImportaDetalleId ) )
			{
				A766ImportaEncabezadoId = Z766ImportaEncabezadoId;
				AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrimStr( (decimal)(A766ImportaEncabezadoId), 6, 0));
				A840ImportaDetalleId = Z840ImportaDetalleId;
				AssignAttri("", false, "A840ImportaDetalleId", StringUtil.LTrimStr( (decimal)(A840ImportaDetalleId), 6, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTAENCABEZADOID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezadoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtImportaEncabezadoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After an error the mode is set to UPD, so the form goes on editing the same row.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Reloads by the current key. If the row no longer exists, RcdFound61 becomes 0 and
			// InitializeNonKey1Q61 runs. Open cursors are closed last.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		protected void btn_get( )
		{
			// IsConfirmed is reset here and in every navigation handler, so a confirmation carried
			// over from before does not apply to the newly shown row.
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// When the key is missing, getEqualNoModal has already left the mode at INS. AnyError
			// is set, unlike the no-rows message the navigation buttons give.
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTAENCABEZADOID");
				AnyError = 1;
			}
			// After a lookup, focus moves to the first non-key field rather than to the key.
			GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			/* Load Subordinate Levels */
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// ScanStart1Q61 sets RcdFound61. UPD is chosen only when a row exists, and
			// getByPrimaryKey then loads whatever key the key fields hold after the scan.
			ScanStart1Q61( ) ;
			if ( RcdFound61 == 0 )
			{
				// An empty table is reported with GXM_norectobrow, but AnyError is not set, so the
				// form stays usable.
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey opens cursor 1.
			ScanEnd1Q61( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// move_previous changes the key only on success. On failure the key stays, so
			// getByPrimaryKey reloads the row already shown.
			move_previous( ) ;
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// Same as btn_previous, but stepping forward with move_next; at the last row the
			// current row is simply reloaded.
			move_next( ) ;
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1Q61( ) ;
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				// Reaches the last row by calling ScanNext1Q61 until RcdFound61 drops to 0, so the
				// work grows with the number of rows. The reload below uses the key fields as the
				// scan leaves them.
				while ( RcdFound61 != 0 )
				{
					ScanNext1Q61( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1Q61( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			// Loads the row for the key in the fields and sets INS or UPD, without adding messages
			// or moving focus.
			getEqualNoModal( ) ;
		}
	}

}
