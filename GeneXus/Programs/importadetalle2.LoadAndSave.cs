/*
 * Reads and writes one ImportaDetalle2 row through numbered pr_default cursors, keyed by
 * A705ImportaEncabezado1Id and A750ImportaDetalle2Id. The button handlers find a key, then
 * getByPrimaryKey fills the A fields and null flags and sends each to the client with AssignAttri.
 * btn_enter compares the key with RcdFound59 and its Z copies to choose Insert1O59, Update1O59 or
 * delete. Each of these runs its steps only while AnyError stays 0 and ends in EndLevel1O59, which
 * commits or rolls back. Gx_mode, RcdFound59, AnyError and the Z copies are the state they share.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The reading and writing of a row of ImportaDetalle2: a row by its key (the header's id and
	/// the concept's id), the moves to the first, previous, next and last row, and the insert,
	/// update and delete with the header checked (cursor indexes as in importadetalle2__default).
	/// </summary>
	public partial class importadetalle2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cursor 3 reads the row by both key parts, and a status other than 101 counts as found.
		/// Each column is copied with its n null flag and sent to the client formatted as the page
		/// shows it. RcdFound59 and ZM1O59(-1) are set only on a hit, so on a miss RcdFound59 keeps
		/// its earlier value. Cursor 3 is closed either way before OnLoadActions1O59.
		/// </summary>
		protected void Load1O59( )
		{
			/* Using cursor T001O5 */
			pr_default.execute(3, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
			if ( pr_default.getStatus(3) != 101 )
			{
				RcdFound59 = 1;
				A751ImportaDetalleNumEmpleado = T001O5_A751ImportaDetalleNumEmpleado[0];
				AssignAttri("", false, "A751ImportaDetalleNumEmpleado", A751ImportaDetalleNumEmpleado);
				n751ImportaDetalleNumEmpleado = T001O5_n751ImportaDetalleNumEmpleado[0];
				A752ImportaDetalleNumPlaza = T001O5_A752ImportaDetalleNumPlaza[0];
				AssignAttri("", false, "A752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)));
				n752ImportaDetalleNumPlaza = T001O5_n752ImportaDetalleNumPlaza[0];
				A753ImportaDetalleNumProceso = T001O5_A753ImportaDetalleNumProceso[0];
				AssignAttri("", false, "A753ImportaDetalleNumProceso", A753ImportaDetalleNumProceso);
				n753ImportaDetalleNumProceso = T001O5_n753ImportaDetalleNumProceso[0];
				A754ImportaDetalleTipoMov = T001O5_A754ImportaDetalleTipoMov[0];
				AssignAttri("", false, "A754ImportaDetalleTipoMov", A754ImportaDetalleTipoMov);
				n754ImportaDetalleTipoMov = T001O5_n754ImportaDetalleTipoMov[0];
				A755ImportaDetalleTipoSat = T001O5_A755ImportaDetalleTipoSat[0];
				AssignAttri("", false, "A755ImportaDetalleTipoSat", A755ImportaDetalleTipoSat);
				n755ImportaDetalleTipoSat = T001O5_n755ImportaDetalleTipoSat[0];
				A756ImportaDetalleClave = T001O5_A756ImportaDetalleClave[0];
				AssignAttri("", false, "A756ImportaDetalleClave", A756ImportaDetalleClave);
				n756ImportaDetalleClave = T001O5_n756ImportaDetalleClave[0];
				A757ImportaDetalleConcepto = T001O5_A757ImportaDetalleConcepto[0];
				AssignAttri("", false, "A757ImportaDetalleConcepto", A757ImportaDetalleConcepto);
				n757ImportaDetalleConcepto = T001O5_n757ImportaDetalleConcepto[0];
				A758ImportaDetalleImporteGravado = T001O5_A758ImportaDetalleImporteGravado[0];
				AssignAttri("", false, "A758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)));
				n758ImportaDetalleImporteGravado = T001O5_n758ImportaDetalleImporteGravado[0];
				A759ImportaDetalleImporteExento = T001O5_A759ImportaDetalleImporteExento[0];
				AssignAttri("", false, "A759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)));
				n759ImportaDetalleImporteExento = T001O5_n759ImportaDetalleImporteExento[0];
				A760ImportaDetalleHorasExtrasDias = T001O5_A760ImportaDetalleHorasExtrasDias[0];
				AssignAttri("", false, "A760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)));
				n760ImportaDetalleHorasExtrasDias = T001O5_n760ImportaDetalleHorasExtrasDias[0];
				A761ImportaDetalleHorasExtrasTipo = T001O5_A761ImportaDetalleHorasExtrasTipo[0];
				AssignAttri("", false, "A761ImportaDetalleHorasExtrasTipo", A761ImportaDetalleHorasExtrasTipo);
				n761ImportaDetalleHorasExtrasTipo = T001O5_n761ImportaDetalleHorasExtrasTipo[0];
				A762ImportaDetalleHorasExtrasCantidad = T001O5_A762ImportaDetalleHorasExtrasCantidad[0];
				AssignAttri("", false, "A762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)));
				n762ImportaDetalleHorasExtrasCantidad = T001O5_n762ImportaDetalleHorasExtrasCantidad[0];
				A763ImportaDetalleIncapacidadDias = T001O5_A763ImportaDetalleIncapacidadDias[0];
				AssignAttri("", false, "A763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)));
				n763ImportaDetalleIncapacidadDias = T001O5_n763ImportaDetalleIncapacidadDias[0];
				A764ImportaDetalleIncapacidadTipo = T001O5_A764ImportaDetalleIncapacidadTipo[0];
				AssignAttri("", false, "A764ImportaDetalleIncapacidadTipo", A764ImportaDetalleIncapacidadTipo);
				n764ImportaDetalleIncapacidadTipo = T001O5_n764ImportaDetalleIncapacidadTipo[0];
				A765ImportaDetalleRecibo = T001O5_A765ImportaDetalleRecibo[0];
				AssignAttri("", false, "A765ImportaDetalleRecibo", A765ImportaDetalleRecibo);
				n765ImportaDetalleRecibo = T001O5_n765ImportaDetalleRecibo[0];
				A889ImportaDetalle2TotalPagado = T001O5_A889ImportaDetalle2TotalPagado[0];
				AssignAttri("", false, "A889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)));
				n889ImportaDetalle2TotalPagado = T001O5_n889ImportaDetalle2TotalPagado[0];
				A890ImportaDetalle2NumAniosSer = T001O5_A890ImportaDetalle2NumAniosSer[0];
				AssignAttri("", false, "A890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)));
				n890ImportaDetalle2NumAniosSer = T001O5_n890ImportaDetalle2NumAniosSer[0];
				A891ImportaDetalle2USMO = T001O5_A891ImportaDetalle2USMO[0];
				AssignAttri("", false, "A891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)));
				n891ImportaDetalle2USMO = T001O5_n891ImportaDetalle2USMO[0];
				A892ImportaDetalle2IngresoAcu = T001O5_A892ImportaDetalle2IngresoAcu[0];
				AssignAttri("", false, "A892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)));
				n892ImportaDetalle2IngresoAcu = T001O5_n892ImportaDetalle2IngresoAcu[0];
				A893ImportaDetalle2IngresoNoAcu = T001O5_A893ImportaDetalle2IngresoNoAcu[0];
				AssignAttri("", false, "A893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)));
				n893ImportaDetalle2IngresoNoAcu = T001O5_n893ImportaDetalle2IngresoNoAcu[0];
				ZM1O59( -1) ;
			}
			pr_default.close(3);
			OnLoadActions1O59( ) ;
		}

		protected void OnLoadActions1O59( )
		{
		}

		/// <summary>
		/// Checks that the header row exists. Gx_BScreen is set to 1 and standaloneModal runs, then
		/// cursor 2 runs with A705ImportaEncabezado1Id. Status 101 adds the ForeignKeyNotFound
		/// message, sets AnyError and AnyError705, and moves focus to the header field. Insert1O59
		/// and Update1O59 call it; delete does not.
		/// </summary>
		protected void CheckExtendedTable1O59( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T001O4 */
			pr_default.execute(2, new Object[] {A705ImportaEncabezado1Id});
			if ( pr_default.getStatus(2) == 101 )
			{
				AnyError705 = 1;
				GX_msglist.addItem("No existe 'Importa Encabezado1'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Insert1O59 and Update1O59 call this at their end whether or not the header check ran.
		/// </summary>
		protected void CloseExtendedTableCursors1O59( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs the same header check on cursor 4, but writes its answer to the response. When the
		/// header exists it writes new Array( new Array()); when the status is 101 it writes new
		/// Array( new Array(),101). The status is read twice, so cursor 4 stays open until the text
		/// is written.
		/// </summary>
		protected void gxLoad_2( int A705ImportaEncabezado1Id )
		{
			/* Using cursor T001O6 */
			pr_default.execute(4, new Object[] {A705ImportaEncabezado1Id});
			if ( pr_default.getStatus(4) == 101 )
			{
				AnyError705 = 1;
				GX_msglist.addItem("No existe 'Importa Encabezado1'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( pr_default.getStatus(4) == 101 )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(4);
		}

		/// <summary>
		/// Only tells whether the key exists, through cursor 5. No field is loaded, so the screen
		/// keeps what the user typed, which btn_enter and getEqualNoModal rely on.
		/// </summary>
		protected void GetKey1O59( )
		{
			/* Using cursor T001O7 */
			pr_default.execute(5, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
			if ( pr_default.getStatus(5) != 101 )
			{
				RcdFound59 = 1;
			}
			else
			{
				RcdFound59 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the row whose key is in A705 and A750. On a hit, ZM1O59(1) runs while the T001O3
		/// buffers hold the row and before any A field changes; then every column, its null flag
		/// and the key are copied and sent to the client. On a miss the non-key fields are
		/// initialized and the key stays as typed.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001O3 */
			pr_default.execute(1, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
			if ( pr_default.getStatus(1) != 101 )
			{
				ZM1O59( 1) ;
				RcdFound59 = 1;
				A750ImportaDetalle2Id = T001O3_A750ImportaDetalle2Id[0];
				AssignAttri("", false, "A750ImportaDetalle2Id", StringUtil.LTrimStr( (decimal)(A750ImportaDetalle2Id), 6, 0));
				A751ImportaDetalleNumEmpleado = T001O3_A751ImportaDetalleNumEmpleado[0];
				AssignAttri("", false, "A751ImportaDetalleNumEmpleado", A751ImportaDetalleNumEmpleado);
				n751ImportaDetalleNumEmpleado = T001O3_n751ImportaDetalleNumEmpleado[0];
				A752ImportaDetalleNumPlaza = T001O3_A752ImportaDetalleNumPlaza[0];
				AssignAttri("", false, "A752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)));
				n752ImportaDetalleNumPlaza = T001O3_n752ImportaDetalleNumPlaza[0];
				A753ImportaDetalleNumProceso = T001O3_A753ImportaDetalleNumProceso[0];
				AssignAttri("", false, "A753ImportaDetalleNumProceso", A753ImportaDetalleNumProceso);
				n753ImportaDetalleNumProceso = T001O3_n753ImportaDetalleNumProceso[0];
				A754ImportaDetalleTipoMov = T001O3_A754ImportaDetalleTipoMov[0];
				AssignAttri("", false, "A754ImportaDetalleTipoMov", A754ImportaDetalleTipoMov);
				n754ImportaDetalleTipoMov = T001O3_n754ImportaDetalleTipoMov[0];
				A755ImportaDetalleTipoSat = T001O3_A755ImportaDetalleTipoSat[0];
				AssignAttri("", false, "A755ImportaDetalleTipoSat", A755ImportaDetalleTipoSat);
				n755ImportaDetalleTipoSat = T001O3_n755ImportaDetalleTipoSat[0];
				A756ImportaDetalleClave = T001O3_A756ImportaDetalleClave[0];
				AssignAttri("", false, "A756ImportaDetalleClave", A756ImportaDetalleClave);
				n756ImportaDetalleClave = T001O3_n756ImportaDetalleClave[0];
				A757ImportaDetalleConcepto = T001O3_A757ImportaDetalleConcepto[0];
				AssignAttri("", false, "A757ImportaDetalleConcepto", A757ImportaDetalleConcepto);
				n757ImportaDetalleConcepto = T001O3_n757ImportaDetalleConcepto[0];
				A758ImportaDetalleImporteGravado = T001O3_A758ImportaDetalleImporteGravado[0];
				AssignAttri("", false, "A758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)));
				n758ImportaDetalleImporteGravado = T001O3_n758ImportaDetalleImporteGravado[0];
				A759ImportaDetalleImporteExento = T001O3_A759ImportaDetalleImporteExento[0];
				AssignAttri("", false, "A759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)));
				n759ImportaDetalleImporteExento = T001O3_n759ImportaDetalleImporteExento[0];
				A760ImportaDetalleHorasExtrasDias = T001O3_A760ImportaDetalleHorasExtrasDias[0];
				AssignAttri("", false, "A760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)));
				n760ImportaDetalleHorasExtrasDias = T001O3_n760ImportaDetalleHorasExtrasDias[0];
				A761ImportaDetalleHorasExtrasTipo = T001O3_A761ImportaDetalleHorasExtrasTipo[0];
				AssignAttri("", false, "A761ImportaDetalleHorasExtrasTipo", A761ImportaDetalleHorasExtrasTipo);
				n761ImportaDetalleHorasExtrasTipo = T001O3_n761ImportaDetalleHorasExtrasTipo[0];
				A762ImportaDetalleHorasExtrasCantidad = T001O3_A762ImportaDetalleHorasExtrasCantidad[0];
				AssignAttri("", false, "A762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)));
				n762ImportaDetalleHorasExtrasCantidad = T001O3_n762ImportaDetalleHorasExtrasCantidad[0];
				A763ImportaDetalleIncapacidadDias = T001O3_A763ImportaDetalleIncapacidadDias[0];
				AssignAttri("", false, "A763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)));
				n763ImportaDetalleIncapacidadDias = T001O3_n763ImportaDetalleIncapacidadDias[0];
				A764ImportaDetalleIncapacidadTipo = T001O3_A764ImportaDetalleIncapacidadTipo[0];
				AssignAttri("", false, "A764ImportaDetalleIncapacidadTipo", A764ImportaDetalleIncapacidadTipo);
				n764ImportaDetalleIncapacidadTipo = T001O3_n764ImportaDetalleIncapacidadTipo[0];
				A765ImportaDetalleRecibo = T001O3_A765ImportaDetalleRecibo[0];
				AssignAttri("", false, "A765ImportaDetalleRecibo", A765ImportaDetalleRecibo);
				n765ImportaDetalleRecibo = T001O3_n765ImportaDetalleRecibo[0];
				A889ImportaDetalle2TotalPagado = T001O3_A889ImportaDetalle2TotalPagado[0];
				AssignAttri("", false, "A889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)));
				n889ImportaDetalle2TotalPagado = T001O3_n889ImportaDetalle2TotalPagado[0];
				A890ImportaDetalle2NumAniosSer = T001O3_A890ImportaDetalle2NumAniosSer[0];
				AssignAttri("", false, "A890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)));
				n890ImportaDetalle2NumAniosSer = T001O3_n890ImportaDetalle2NumAniosSer[0];
				A891ImportaDetalle2USMO = T001O3_A891ImportaDetalle2USMO[0];
				AssignAttri("", false, "A891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)));
				n891ImportaDetalle2USMO = T001O3_n891ImportaDetalle2USMO[0];
				A892ImportaDetalle2IngresoAcu = T001O3_A892ImportaDetalle2IngresoAcu[0];
				AssignAttri("", false, "A892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)));
				n892ImportaDetalle2IngresoAcu = T001O3_n892ImportaDetalle2IngresoAcu[0];
				A893ImportaDetalle2IngresoNoAcu = T001O3_A893ImportaDetalle2IngresoNoAcu[0];
				AssignAttri("", false, "A893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)));
				n893ImportaDetalle2IngresoNoAcu = T001O3_n893ImportaDetalle2IngresoNoAcu[0];
				A705ImportaEncabezado1Id = T001O3_A705ImportaEncabezado1Id[0];
				AssignAttri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrimStr( (decimal)(A705ImportaEncabezado1Id), 6, 0));
				// These key copies are what btn_enter and btn_delete compare against to tell
				// whether the key was changed after the row was read.
				Z705ImportaEncabezado1Id = A705ImportaEncabezado1Id;
				Z750ImportaDetalle2Id = A750ImportaDetalle2Id;
				// Gx_mode becomes DSP only for standaloneModal and Load1O59, then is restored from
				// sMode59, so the caller's INS, UPD or DLT survives the read.
				sMode59 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1O59( ) ;
				Gx_mode = sMode59;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound59 = 0;
				InitializeNonKey1O59( ) ;
				sMode59 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode59;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode before loading: a key with no row gives INS, an existing key gives UPD.
		/// Example: typing header 5 and id 12 where that row exists gives UPD and fills the fields;
		/// otherwise it gives INS with the non-key fields initialized.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1O59( ) ;
			if ( RcdFound59 == 0 )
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
		/// Finds the row after the current key, comparing the header id first and the detail id
		/// second. Rows from cursor 6 below the current key are skipped, and the first row above it
		/// becomes the new key. Example: from (5,12), a row (5,14) or (6,1) is taken, and (4,99) is
		/// skipped. If nothing qualifies, RcdFound59 stays 0 and the key is left unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound59 = 0;
			/* Using cursor T001O8 */
			pr_default.execute(6, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
			if ( pr_default.getStatus(6) != 101 )
			{
				while ( ( pr_default.getStatus(6) != 101 ) && ( ( T001O8_A705ImportaEncabezado1Id[0] < A705ImportaEncabezado1Id ) || ( T001O8_A705ImportaEncabezado1Id[0] == A705ImportaEncabezado1Id ) && ( T001O8_A750ImportaDetalle2Id[0] < A750ImportaDetalle2Id ) ) )
				{
					pr_default.readNext(6);
				}
				if ( ( pr_default.getStatus(6) != 101 ) && ( ( T001O8_A705ImportaEncabezado1Id[0] > A705ImportaEncabezado1Id ) || ( T001O8_A705ImportaEncabezado1Id[0] == A705ImportaEncabezado1Id ) && ( T001O8_A750ImportaDetalle2Id[0] > A750ImportaDetalle2Id ) ) )
				{
					A705ImportaEncabezado1Id = T001O8_A705ImportaEncabezado1Id[0];
					AssignAttri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrimStr( (decimal)(A705ImportaEncabezado1Id), 6, 0));
					A750ImportaDetalle2Id = T001O8_A750ImportaDetalle2Id[0];
					AssignAttri("", false, "A750ImportaDetalle2Id", StringUtil.LTrimStr( (decimal)(A750ImportaDetalle2Id), 6, 0));
					RcdFound59 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirrors move_next on cursor 7: rows above the current key are skipped and the first row
		/// below it is taken, so from (5,12) a row (5,3) or (4,99) qualifies.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound59 = 0;
			/* Using cursor T001O9 */
			pr_default.execute(7, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
			if ( pr_default.getStatus(7) != 101 )
			{
				while ( ( pr_default.getStatus(7) != 101 ) && ( ( T001O9_A705ImportaEncabezado1Id[0] > A705ImportaEncabezado1Id ) || ( T001O9_A705ImportaEncabezado1Id[0] == A705ImportaEncabezado1Id ) && ( T001O9_A750ImportaDetalle2Id[0] > A750ImportaDetalle2Id ) ) )
				{
					pr_default.readNext(7);
				}
				if ( ( pr_default.getStatus(7) != 101 ) && ( ( T001O9_A705ImportaEncabezado1Id[0] < A705ImportaEncabezado1Id ) || ( T001O9_A705ImportaEncabezado1Id[0] == A705ImportaEncabezado1Id ) && ( T001O9_A750ImportaDetalle2Id[0] < A750ImportaDetalle2Id ) ) )
				{
					A705ImportaEncabezado1Id = T001O9_A705ImportaEncabezado1Id[0];
					AssignAttri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrimStr( (decimal)(A705ImportaEncabezado1Id), 6, 0));
					A750ImportaDetalle2Id = T001O9_A750ImportaDetalle2Id[0];
					AssignAttri("", false, "A750ImportaDetalle2Id", StringUtil.LTrimStr( (decimal)(A750ImportaDetalle2Id), 6, 0));
					RcdFound59 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses the write from two facts: whether the current key exists, and whether it still
		/// equals the Z copies. If the row is found, INS reports a duplicate key, a changed key is
		/// put back with a get-before-update message, DLT deletes, and any other mode updates. If
		/// not found, a changed key inserts, an unchanged key in UPD reports the row as deleted,
		/// and any other case inserts. Example: after reading (5,12), changing the id to 13 inserts
		/// (5,13) when it is free.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1O59( ) ;
			if ( RcdFound59 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTAENCABEZADO1ID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id ) || ( A750ImportaDetalle2Id != Z750ImportaDetalle2Id ) )
				{
					A705ImportaEncabezado1Id = Z705ImportaEncabezado1Id;
					AssignAttri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrimStr( (decimal)(A705ImportaEncabezado1Id), 6, 0));
					A750ImportaDetalle2Id = Z750ImportaDetalle2Id;
					AssignAttri("", false, "A750ImportaDetalle2Id", StringUtil.LTrimStr( (decimal)(A750ImportaDetalle2Id), 6, 0));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
					AnyError = 1;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					Gx_mode = "UPD";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Update record */
					Update1O59( ) ;
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id ) || ( A750ImportaDetalle2Id != Z750ImportaDetalle2Id ) )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					/* Insert record */
					GX_FocusControl = edtImportaEncabezado1Id_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert1O59( ) ;
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTAENCABEZADO1ID");
						AnyError = 1;
						GX_FocusControl = edtImportaEncabezado1Id_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtImportaEncabezado1Id_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1O59( ) ;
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
		/// Deletes only the row that was read. If the key differs from the Z copies, it is put back
		/// and GXM_getbeforedlt is reported. On any error the mode becomes UPD. getByPrimaryKey
		/// then reloads whatever key is current, which after a successful delete is the one delete
		/// left.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A705ImportaEncabezado1Id != Z705ImportaEncabezado1Id ) || ( A750ImportaDetalle2Id != Z750ImportaDetalle2Id ) )
			{
				A705ImportaEncabezado1Id = Z705ImportaEncabezado1Id;
				AssignAttri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrimStr( (decimal)(A705ImportaEncabezado1Id), 6, 0));
				A750ImportaDetalle2Id = Z750ImportaDetalle2Id;
				AssignAttri("", false, "A750ImportaDetalle2Id", StringUtil.LTrimStr( (decimal)(A750ImportaDetalle2Id), 6, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// A missing key is an error here (AnyError 1), unlike in the navigation buttons, which
		/// only add a message. Focus goes to the NumEmpleado field whether or not the key was
		/// found.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound59 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
			}
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart1O59 puts the first key of cursor 12 in A705 and A750, and the scan is closed
		/// before getByPrimaryKey loads that row. With no rows a message is added without setting
		/// AnyError, and the key already on screen is reloaded.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1O59( ) ;
			if ( RcdFound59 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1O59( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same flow as btn_next. When no row lies in that direction, the key is unchanged, the
		/// mode is left as it was, and getByPrimaryKey reloads the current row.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound59 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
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
			if ( RcdFound59 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the whole of cursor 12. ScanNext1O59 overwrites the key only while it finds a row,
		/// so when the loop stops the key is the last one read. Example: rows (1,1), (1,2) and
		/// (2,1) leave (2,1), with every row read on the way.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1O59( ) ;
			if ( RcdFound59 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound59 != 0 )
				{
					ScanNext1O59( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd1O59( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same lookup as btn_get, without the not-found message, the focus or the standalone
		/// steps.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Skipped in INS, where no stored row exists. Cursor 8 rereads the row, and status 103 is
		/// reported as RecordIsLocked. Otherwise the row counts as changed when the status is 101
		/// or any stored column differs from its Z copy. Gx_longc carries the result across the
		/// groups of comparisons, and because the 101 test comes first, the buffers are not
		/// compared when it holds. Only Z copies are compared, so typed values play no part.
		/// </summary>
		protected void CheckOptimisticConcurrency1O59( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T001O10 */
				pr_default.execute(8, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
				if ( pr_default.getStatus(8) == 103 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaDetalle2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z751ImportaDetalleNumEmpleado, T001O10_A751ImportaDetalleNumEmpleado[0]) != 0 ) || ( Z752ImportaDetalleNumPlaza != T001O10_A752ImportaDetalleNumPlaza[0] ) || ( StringUtil.StrCmp(Z753ImportaDetalleNumProceso, T001O10_A753ImportaDetalleNumProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z754ImportaDetalleTipoMov, T001O10_A754ImportaDetalleTipoMov[0]) != 0 ) || ( StringUtil.StrCmp(Z755ImportaDetalleTipoSat, T001O10_A755ImportaDetalleTipoSat[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z756ImportaDetalleClave, T001O10_A756ImportaDetalleClave[0]) != 0 ) || ( StringUtil.StrCmp(Z757ImportaDetalleConcepto, T001O10_A757ImportaDetalleConcepto[0]) != 0 ) || ( Z758ImportaDetalleImporteGravado != T001O10_A758ImportaDetalleImporteGravado[0] ) || ( Z759ImportaDetalleImporteExento != T001O10_A759ImportaDetalleImporteExento[0] ) || ( Z760ImportaDetalleHorasExtrasDias != T001O10_A760ImportaDetalleHorasExtrasDias[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z761ImportaDetalleHorasExtrasTipo, T001O10_A761ImportaDetalleHorasExtrasTipo[0]) != 0 ) || ( Z762ImportaDetalleHorasExtrasCantidad != T001O10_A762ImportaDetalleHorasExtrasCantidad[0] ) || ( Z763ImportaDetalleIncapacidadDias != T001O10_A763ImportaDetalleIncapacidadDias[0] ) || ( StringUtil.StrCmp(Z764ImportaDetalleIncapacidadTipo, T001O10_A764ImportaDetalleIncapacidadTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z765ImportaDetalleRecibo, T001O10_A765ImportaDetalleRecibo[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z889ImportaDetalle2TotalPagado != T001O10_A889ImportaDetalle2TotalPagado[0] ) || ( Z890ImportaDetalle2NumAniosSer != T001O10_A890ImportaDetalle2NumAniosSer[0] ) || ( Z891ImportaDetalle2USMO != T001O10_A891ImportaDetalle2USMO[0] ) || ( Z892ImportaDetalle2IngresoAcu != T001O10_A892ImportaDetalle2IngresoAcu[0] ) || ( Z893ImportaDetalle2IngresoNoAcu != T001O10_A893ImportaDetalle2IngresoNoAcu[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportaDetalle2"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is 0: validation hook, header check, ZM1O59(0), the
		/// concurrency check (skipped in INS), the confirm and before-insert hooks, then cursor 9.
		/// If the concurrency check fails, the stored values are reloaded instead. EndLevel1O59
		/// commits or rolls back once the header check has passed, and cursor 2 is closed in every
		/// case.
		/// </summary>
		protected void Insert1O59( )
		{
			BeforeValidate1O59( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O59( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1O59( 0) ;
				CheckOptimisticConcurrency1O59( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O59( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1O59( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001O11 */
							pr_default.execute(9, new Object[] {A750ImportaDetalle2Id, n751ImportaDetalleNumEmpleado, A751ImportaDetalleNumEmpleado, n752ImportaDetalleNumPlaza, A752ImportaDetalleNumPlaza, n753ImportaDetalleNumProceso, A753ImportaDetalleNumProceso, n754ImportaDetalleTipoMov, A754ImportaDetalleTipoMov, n755ImportaDetalleTipoSat, A755ImportaDetalleTipoSat, n756ImportaDetalleClave, A756ImportaDetalleClave, n757ImportaDetalleConcepto, A757ImportaDetalleConcepto, n758ImportaDetalleImporteGravado, A758ImportaDetalleImporteGravado, n759ImportaDetalleImporteExento, A759ImportaDetalleImporteExento, n760ImportaDetalleHorasExtrasDias, A760ImportaDetalleHorasExtrasDias, n761ImportaDetalleHorasExtrasTipo, A761ImportaDetalleHorasExtrasTipo, n762ImportaDetalleHorasExtrasCantidad, A762ImportaDetalleHorasExtrasCantidad, n763ImportaDetalleIncapacidadDias, A763ImportaDetalleIncapacidadDias, n764ImportaDetalleIncapacidadTipo, A764ImportaDetalleIncapacidadTipo, n765ImportaDetalleRecibo, A765ImportaDetalleRecibo, n889ImportaDetalle2TotalPagado, A889ImportaDetalle2TotalPagado, n890ImportaDetalle2NumAniosSer, A890ImportaDetalle2NumAniosSer, n891ImportaDetalle2USMO, A891ImportaDetalle2USMO, n892ImportaDetalle2IngresoAcu, A892ImportaDetalle2IngresoAcu, n893ImportaDetalle2IngresoNoAcu, A893ImportaDetalle2IngresoNoAcu, A705ImportaEncabezado1Id});
							// Cursor 9 took the detail id first, then each column after its null
							// flag, and the header id last. A status of 1, read after the close,
							// is reported as a duplicate key.
							pr_default.close(9);
							if ( pr_default.getStatus(9) == 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
								ResetCaption1O0( ) ;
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
					Load1O59( ) ;
				}
				EndLevel1O59( ) ;
			}
			CloseExtendedTableCursors1O59( ) ;
		}

		/// <summary>
		/// Uses the same gate as Insert1O59, but here the concurrency check really runs, ZM1O59 is
		/// not called, and a failed check does not reload the row. Cursor 10 takes the columns with
		/// their null flags, then both key parts. After success, getByPrimaryKey rereads the row so
		/// the fields and key copies match what was stored before the next save.
		/// </summary>
		protected void Update1O59( )
		{
			BeforeValidate1O59( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O59( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O59( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O59( ) ;
				}
				if ( AnyError == 0 )
				{
					BeforeUpdate1O59( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001O12 */
						pr_default.execute(10, new Object[] {n751ImportaDetalleNumEmpleado, A751ImportaDetalleNumEmpleado, n752ImportaDetalleNumPlaza, A752ImportaDetalleNumPlaza, n753ImportaDetalleNumProceso, A753ImportaDetalleNumProceso, n754ImportaDetalleTipoMov, A754ImportaDetalleTipoMov, n755ImportaDetalleTipoSat, A755ImportaDetalleTipoSat, n756ImportaDetalleClave, A756ImportaDetalleClave, n757ImportaDetalleConcepto, A757ImportaDetalleConcepto, n758ImportaDetalleImporteGravado, A758ImportaDetalleImporteGravado, n759ImportaDetalleImporteExento, A759ImportaDetalleImporteExento, n760ImportaDetalleHorasExtrasDias, A760ImportaDetalleHorasExtrasDias, n761ImportaDetalleHorasExtrasTipo, A761ImportaDetalleHorasExtrasTipo, n762ImportaDetalleHorasExtrasCantidad, A762ImportaDetalleHorasExtrasCantidad, n763ImportaDetalleIncapacidadDias, A763ImportaDetalleIncapacidadDias, n764ImportaDetalleIncapacidadTipo, A764ImportaDetalleIncapacidadTipo, n765ImportaDetalleRecibo, A765ImportaDetalleRecibo, n889ImportaDetalle2TotalPagado, A889ImportaDetalle2TotalPagado, n890ImportaDetalle2NumAniosSer, A890ImportaDetalle2NumAniosSer, n891ImportaDetalle2USMO, A891ImportaDetalle2USMO, n892ImportaDetalle2IngresoAcu, A892ImportaDetalle2IngresoAcu, n893ImportaDetalle2IngresoNoAcu, A893ImportaDetalle2IngresoNoAcu, A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
						pr_default.close(10);
						// Status 103 is reported as RecordIsLocked, DeferredUpdate1O59 still runs,
						// and the AnyError test below then adds GXM_unexp as well.
						if ( pr_default.getStatus(10) == 103 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportaDetalle2"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1O59( ) ;
						if ( AnyError == 0 )
						{
							getByPrimaryKey( ) ;
							GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
							ResetCaption1O0( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				EndLevel1O59( ) ;
			}
			CloseExtendedTableCursors1O59( ) ;
		}

		protected void DeferredUpdate1O59( )
		{
		}

		/// <summary>
		/// Gx_mode is set to DLT first, so the concurrency check, which skips INS, always runs; the
		/// header check is not done. After cursor 11 deletes the row, move_next shows the following
		/// row in UPD mode. With no following row, InitAll1O59 prepares the form for a new row in
		/// INS mode.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1O59( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O59( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1O59( ) ;
				AfterConfirm1O59( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1O59( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001O13 */
						pr_default.execute(11, new Object[] {A705ImportaEncabezado1Id, A750ImportaDetalle2Id});
						pr_default.close(11);
						if ( AnyError == 0 )
						{
							move_next( ) ;
							if ( RcdFound59 == 0 )
							{
								InitAll1O59( ) ;
								Gx_mode = "INS";
							}
							else
							{
								getByPrimaryKey( ) ;
								Gx_mode = "UPD";
							}
							GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
							ResetCaption1O0( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1O59 closes cursor 8 only outside INS, so the mode is forced to DLT for that
			// call and then restored to what delete chose. Without this, deleting the last row,
			// which leaves INS, would skip closing cursor 8.
			sMode59 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1O59( ) ;
			Gx_mode = sMode59;
		}

		protected void OnDeleteControls1O59( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Cursor 8 is opened only by the concurrency check, which never runs in INS, hence the
		/// mode test. Cursors 6 and 7 are closed on both paths, and trnEnded becomes 1 only after
		/// the commit. On failure wjLoc is emptied and nUserReturn set to 0; IsModified is cleared
		/// either way.
		/// </summary>
		protected void EndLevel1O59( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1O59( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(6);
				context.CommitDataStores( "ImportaDetalle2");
				if ( AnyError == 0 )
				{
					ConfirmValues1O0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				context.RollbackDataStores( "ImportaDetalle2");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 12 runs without a key and loads only its first row's key. The cursor stays open
		/// for ScanNext1O59, so callers end with ScanEnd1O59, as btn_first and btn_last do.
		/// </summary>
		protected void ScanStart1O59( )
		{
			/* Using cursor T001O14 */
			pr_default.execute(12);
			RcdFound59 = 0;
			if ( pr_default.getStatus(12) != 101 )
			{
				RcdFound59 = 1;
				A705ImportaEncabezado1Id = T001O14_A705ImportaEncabezado1Id[0];
				A750ImportaDetalle2Id = T001O14_A750ImportaDetalle2Id[0];
			}
		}

		/// <summary>
		/// At the end of the cursor RcdFound59 becomes 0 while the key keeps the last row's values,
		/// which btn_last depends on.
		/// </summary>
		protected void ScanNext1O59( )
		{
			pr_default.readNext(12);
			RcdFound59 = 0;
			if ( pr_default.getStatus(12) != 101 )
			{
				RcdFound59 = 1;
				A705ImportaEncabezado1Id = T001O14_A705ImportaEncabezado1Id[0];
				A750ImportaDetalle2Id = T001O14_A750ImportaDetalle2Id[0];
			}
		}

		protected void ScanEnd1O59( )
		{
			pr_default.close(12);
		}

		protected void AfterConfirm1O59( )
		{
		}

		protected void BeforeInsert1O59( )
		{
		}

		protected void BeforeUpdate1O59( )
		{
		}

		protected void BeforeDelete1O59( )
		{
		}

		protected void BeforeComplete1O59( )
		{
		}

		protected void BeforeValidate1O59( )
		{
		}
	}
}
