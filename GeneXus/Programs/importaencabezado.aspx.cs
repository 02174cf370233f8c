/*
 * Runs the insert, update and delete steps for one ImportaEncabezado record on a page that keeps
 * session state, plus a forward scan over record keys. Each write method calls a chain of check
 * and hook steps and reads the shared AnyError flag between most of them, so the first step that
 * sets it stops the rest. The final database command goes through pr_default on a numbered cursor:
 * 9 inserts, 10 updates and 11 deletes. EndLevel1P60 ends each write by committing or rolling back
 * the ImportaEncabezado data stores, depending on AnyError. Every change to Gx_mode ("INS", "UPD",
 * "DLT") is echoed to the browser through the Ajax response, and the scan methods share cursor 13
 * and RcdFound60.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class importaencabezado : GXDataArea , System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// Validates the current field values and inserts them as a new row, running each later
		/// step only while AnyError is still 0. If the concurrency check sets AnyError, Load1P60
		/// runs instead of the insert, and EndLevel1P60 still closes the transaction.
		/// CloseExtendedTableCursors1P60 runs on every path, including when validation fails before
		/// EndLevel1P60 is reached.
		/// </summary>
		protected void Insert1P60( )
		{
			BeforeValidate1P60( ) ;
			if (AnyError == 0)
			{
				CheckExtendedTable1P60( ) ;
			}
			if (AnyError == 0)
			{
				ZM1P60( 0) ;
				CheckOptimisticConcurrency1P60( ) ;
				if (AnyError == 0)
				{
					AfterConfirm1P60( ) ;
					if (AnyError == 0)
					{
						BeforeInsert1P60( ) ;
						if (AnyError == 0)
						{
							// The order must match cursor 9: the key comes first, then each
							// nullable column as its null flag followed by its value.
							// A815ImportaEncabezadoTIDReferencia has no flag and is passed alone,
							// and A1CveFteMT closes the list.
							Object[] parms = new Object[] {A766ImportaEncabezadoId,n767CveEmpleado,A767CveEmpleado,n768ImportaEncabezadoTRFC,A768ImportaEncabezadoTRFC,n769ImportaEncabezadoTNombreEmpleado,A769ImportaEncabezadoTNombreEmpleado,n770ImportaEncabezadoTCURP,A770ImportaEncabezadoTCURP,n771ImportaEncabezadoTNumEmpleado,A771ImportaEncabezadoTNumEmpleado,n772ImportaEncabezadoNumPlaza,A772ImportaEncabezadoNumPlaza,n773ImportaEncabezadoTTipoContrato,A773ImportaEncabezadoTTipoContrato,n774ImportaEncabezadoTDepartamento,A774ImportaEncabezadoTDepartamento,n775ImportaEncabezadoTPuesto,A775ImportaEncabezadoTPuesto,n776ImportaEncabezadoTRiesgoPuesto,A776ImportaEncabezadoTRiesgoPuesto,n777ImportaEncabezadoTJornada,A777ImportaEncabezadoTJornada,n778ImportaEncabezadoTAdcripcion,A778ImportaEncabezadoTAdcripcion,n779ImportaEncabezadoTFechaIngreso,A779ImportaEncabezadoTFechaIngreso,n780ImportaEncabezadoTAntiguedad,A780ImportaEncabezadoTAntiguedad,n781ImportaEncabezadoTTipoRegimen,A781ImportaEncabezadoTTipoRegimen,n782ImportaEncabezadoTFechaPago,A782ImportaEncabezadoTFechaPago,n783ImportaEncabezadoTFechaInicio,A783ImportaEncabezadoTFechaInicio,n784ImportaEncabezadoTFechaFin,A784ImportaEncabezadoTFechaFin,n785ImportaEncabezadoTBanco,A785ImportaEncabezadoTBanco,n786ImportaEncabezadoTCLABE,A786ImportaEncabezadoTCLABE,n787ImportaEncabezadoTDiasPago,A787ImportaEncabezadoTDiasPago,n788ImportaEncabezadoTFormaPago,A788ImportaEncabezadoTFormaPago,n789ImportaEncabezadoTMetodoPago,A789ImportaEncabezadoTMetodoPago,n790ImportaEncabezadoTRegistroPatronal,A790ImportaEncabezadoTRegistroPatronal,n791ImportaEncabezadoTSalarioBase,A791ImportaEncabezadoTSalarioBase,n792ImportaEncabezadoTSDI,A792ImportaEncabezadoTSDI,n793ImportaEncabezadoTDiasIncapacidad,A793ImportaEncabezadoTDiasIncapacidad,n794ImportaEncabezadoTTipoIncapacidad,A794ImportaEncabezadoTTipoIncapacidad,n795ImportaEncabezadoTDiasHorasExtra,A795ImportaEncabezadoTDiasHorasExtra,n796ImportaEncabezadoTTipoHoraExtra,A796ImportaEncabezadoTTipoHoraExtra,n797ImportaEncabezadoTHorasExtra,A797ImportaEncabezadoTHorasExtra,n798ImportaEncabezadoTTotalPercepciones,A798ImportaEncabezadoTTotalPercepciones,n799ImportaEncabezadoTTotalDeducciones,A799ImportaEncabezadoTTotalDeducciones,n800ImportaEncabezadoTTotalGravadoPercepcion,A800ImportaEncabezadoTTotalGravadoPercepcion,n801ImportaEncabezadoTTotalExentoPercepcion,A801ImportaEncabezadoTTotalExentoPercepcion,n802ImportaEncabezadoTTotalGravadoDeduccion,A802ImportaEncabezadoTTotalGravadoDeduccion,n803ImportaEncabezadoTTotalExentoDeduccion,A803ImportaEncabezadoTTotalExentoDeduccion,n804ImportaEncabezadoTDescuentoIncapacidad,A804ImportaEncabezadoTDescuentoIncapacidad,n805ImportaEncabezadoTImporteHorasExtras,A805ImportaEncabezadoTImporteHorasExtras,n806ImportaEncabezadoTLiquido,A806ImportaEncabezadoTLiquido,n807ImportaEncabezadoTTipoPago,A807ImportaEncabezadoTTipoPago,n808ImportaEncabezadoTSerie,A808ImportaEncabezadoTSerie,n809ImportaEncabezadoTRecibo,A809ImportaEncabezadoTRecibo,n810ImportaEncabezadoTNumCtaPago,A810ImportaEncabezadoTNumCtaPago,n811ImportaEncabezadoTImpuesto,A811ImportaEncabezadoTImpuesto,n812ImportaEncabezadoTImpuestoRetenido,A812ImportaEncabezadoTImpuestoRetenido,n813ImportaEncabezadoTNivelDescripcion,A813ImportaEncabezadoTNivelDescripcion,n814ImportaEncabezadoTRefEstatus,A814ImportaEncabezadoTRefEstatus,A815ImportaEncabezadoTIDReferencia,n816ImportaEncabezadoTFormadePago,A816ImportaEncabezadoTFormadePago,n817ImportaEncabezadoTNumProceso,A817ImportaEncabezadoTNumProceso,n818ImportaEncabezadoTApellidoPaterno,A818ImportaEncabezadoTApellidoPaterno,n819ImportaEncabezadoTApellidoMaterno,A819ImportaEncabezadoTApellidoMaterno,n820ImportaEncabezadoTNombresEmpleado,A820ImportaEncabezadoTNombresEmpleado,n821ImportaEncabezadoTNumeroSegSocial,A821ImportaEncabezadoTNumeroSegSocial,n822ImportaEncabezadoTPeriodicidadPago,A822ImportaEncabezadoTPeriodicidadPago,n823ImportaEncabezadoTTipoNomina,A823ImportaEncabezadoTTipoNomina,n824ImportaEncabezadoTEntidadFederativa,A824ImportaEncabezadoTEntidadFederativa,n825ImportaEncabezadoTCodigoPostalPadron,A825ImportaEncabezadoTCodigoPostalPadron,n826ImportaEncabezadoTRegimenFiscalPadron,A826ImportaEncabezadoTRegimenFiscalPadron,n827ImportaEncabezadoTOrigenRecurso,A827ImportaEncabezadoTOrigenRecurso,n828ImportaEncabezadoTImporteRecursoMixto,A828ImportaEncabezadoTImporteRecursoMixto,n829ImportaEncabezadoTRegimenPatronal,A829ImportaEncabezadoTRegimenPatronal,n830ImportaEncabezadoTIndentificaTipoNom,A830ImportaEncabezadoTIndentificaTipoNom,n831ImportaEnTimbradoNominaDescFormaPago,A831ImportaEnTimbradoNominaDescFormaPago,n832ImportaEncabezadoTDiasHorasExtraDoble,A832ImportaEncabezadoTDiasHorasExtraDoble,n833ImportaEncabezadoTTipoHorasExtrasDoble,A833ImportaEncabezadoTTipoHorasExtrasDoble,n834ImportaEncabezadoTCantidadHorasExtrasDoble,A834ImportaEncabezadoTCantidadHorasExtrasDoble,n835ImportaEncabezadoTImporteHorasExtrasDoble,A835ImportaEncabezadoTImporteHorasExtrasDoble,n836ImportaEncabezadoTDiasHorasExtraDomingo,A836ImportaEncabezadoTDiasHorasExtraDomingo,n837ImportaEncabezadoTTipoHorasExtrasDomingo,A837ImportaEncabezadoTTipoHorasExtrasDomingo,n838ImportaEncabezadoTCantidadHorasExtrasDomingo,A838ImportaEncabezadoTCantidadHorasExtrasDomingo,n839ImportaEncabezadoTImporteHorasExtrasDomingo,A839ImportaEncabezadoTImporteHorasExtrasDomingo,n894ImportaEncabezadoTotalPagado,A894ImportaEncabezadoTotalPagado,n895ImportaEncabezadoNumAniosSer,A895ImportaEncabezadoNumAniosSer,n896ImportaEncabezadoUSMO,A896ImportaEncabezadoUSMO,n897ImportaEncabezadoIngresoAcu,A897ImportaEncabezadoIngresoAcu,n898ImportaEncabezadoIngresoNoAcu,A898ImportaEncabezadoIngresoNoAcu,n921ImportaEncabezadoJubTotalUnaExhibicion,A921ImportaEncabezadoJubTotalUnaExhibicion,n922ImportaEncabezadoJubTotalParcialidad,A922ImportaEncabezadoJubTotalParcialidad,n923ImportaEncabezadoJubMontoDiario,A923ImportaEncabezadoJubMontoDiario,n935ImportaEncabezadoSubsidioCausado,A935ImportaEncabezadoSubsidioCausado,n1CveFteMT,A1CveFteMT};
							pr_default.execute(9, parms);
							pr_default.close(9);
							// Status 1 from the insert is reported as a duplicate primary key, so
							// a second insert with the same A766ImportaEncabezadoId ends here with
							// AnyError set to 1.
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if (AnyError == 0)
							{
								if (AnyError == 0)
								{
									// The success message and the caption reset happen only when
									// no step set AnyError.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption1P0( ) ;
								}
							}
						}
						else
						{
							// Taken when BeforeInsert1P60 leaves AnyError set; the generic
							// unexpected-error message is added and AnyError is forced to 1.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Runs only when CheckOptimisticConcurrency1P60 set AnyError, in place of the
					// insert.
					Load1P60( ) ;
				}
				EndLevel1P60( ) ;
			}
			CloseExtendedTableCursors1P60( ) ;
		}

		/// <summary>
		/// Follows the same validation chain as Insert1P60 but without the ZM1P60 call and without
		/// the Load1P60 fallback, so a failed concurrency check goes straight to EndLevel1P60.
		/// CloseExtendedTableCursors1P60 runs on every path.
		/// </summary>
		protected void Update1P60( )
		{
			BeforeValidate1P60( ) ;
			if (AnyError == 0)
			{
				CheckExtendedTable1P60( ) ;
			}
			if (AnyError == 0)
			{
				CheckOptimisticConcurrency1P60( ) ;
				if (AnyError == 0)
				{
					AfterConfirm1P60( ) ;
					if (AnyError == 0)
					{
						BeforeUpdate1P60( ) ;
						if (AnyError == 0)
						{
							// Holds the same values as the insert list, with
							// A766ImportaEncabezadoId moved from first to last, so adding a column
							// means editing both lists and keeping each null flag just before its
							// value.
							Object[] parms = new Object[] {n767CveEmpleado,A767CveEmpleado,n768ImportaEncabezadoTRFC,A768ImportaEncabezadoTRFC,n769ImportaEncabezadoTNombreEmpleado,A769ImportaEncabezadoTNombreEmpleado,n770ImportaEncabezadoTCURP,A770ImportaEncabezadoTCURP,n771ImportaEncabezadoTNumEmpleado,A771ImportaEncabezadoTNumEmpleado,n772ImportaEncabezadoNumPlaza,A772ImportaEncabezadoNumPlaza,n773ImportaEncabezadoTTipoContrato,A773ImportaEncabezadoTTipoContrato,n774ImportaEncabezadoTDepartamento,A774ImportaEncabezadoTDepartamento,n775ImportaEncabezadoTPuesto,A775ImportaEncabezadoTPuesto,n776ImportaEncabezadoTRiesgoPuesto,A776ImportaEncabezadoTRiesgoPuesto,n777ImportaEncabezadoTJornada,A777ImportaEncabezadoTJornada,n778ImportaEncabezadoTAdcripcion,A778ImportaEncabezadoTAdcripcion,n779ImportaEncabezadoTFechaIngreso,A779ImportaEncabezadoTFechaIngreso,n780ImportaEncabezadoTAntiguedad,A780ImportaEncabezadoTAntiguedad,n781ImportaEncabezadoTTipoRegimen,A781ImportaEncabezadoTTipoRegimen,n782ImportaEncabezadoTFechaPago,A782ImportaEncabezadoTFechaPago,n783ImportaEncabezadoTFechaInicio,A783ImportaEncabezadoTFechaInicio,n784ImportaEncabezadoTFechaFin,A784ImportaEncabezadoTFechaFin,n785ImportaEncabezadoTBanco,A785ImportaEncabezadoTBanco,n786ImportaEncabezadoTCLABE,A786ImportaEncabezadoTCLABE,n787ImportaEncabezadoTDiasPago,A787ImportaEncabezadoTDiasPago,n788ImportaEncabezadoTFormaPago,A788ImportaEncabezadoTFormaPago,n789ImportaEncabezadoTMetodoPago,A789ImportaEncabezadoTMetodoPago,n790ImportaEncabezadoTRegistroPatronal,A790ImportaEncabezadoTRegistroPatronal,n791ImportaEncabezadoTSalarioBase,A791ImportaEncabezadoTSalarioBase,n792ImportaEncabezadoTSDI,A792ImportaEncabezadoTSDI,n793ImportaEncabezadoTDiasIncapacidad,A793ImportaEncabezadoTDiasIncapacidad,n794ImportaEncabezadoTTipoIncapacidad,A794ImportaEncabezadoTTipoIncapacidad,n795ImportaEncabezadoTDiasHorasExtra,A795ImportaEncabezadoTDiasHorasExtra,n796ImportaEncabezadoTTipoHoraExtra,A796ImportaEncabezadoTTipoHoraExtra,n797ImportaEncabezadoTHorasExtra,A797ImportaEncabezadoTHorasExtra,n798ImportaEncabezadoTTotalPercepciones,A798ImportaEncabezadoTTotalPercepciones,n799ImportaEncabezadoTTotalDeducciones,A799ImportaEncabezadoTTotalDeducciones,n800ImportaEncabezadoTTotalGravadoPercepcion,A800ImportaEncabezadoTTotalGravadoPercepcion,n801ImportaEncabezadoTTotalExentoPercepcion,A801ImportaEncabezadoTTotalExentoPercepcion,n802ImportaEncabezadoTTotalGravadoDeduccion,A802ImportaEncabezadoTTotalGravadoDeduccion,n803ImportaEncabezadoTTotalExentoDeduccion,A803ImportaEncabezadoTTotalExentoDeduccion,n804ImportaEncabezadoTDescuentoIncapacidad,A804ImportaEncabezadoTDescuentoIncapacidad,n805ImportaEncabezadoTImporteHorasExtras,A805ImportaEncabezadoTImporteHorasExtras,n806ImportaEncabezadoTLiquido,A806ImportaEncabezadoTLiquido,n807ImportaEncabezadoTTipoPago,A807ImportaEncabezadoTTipoPago,n808ImportaEncabezadoTSerie,A808ImportaEncabezadoTSerie,n809ImportaEncabezadoTRecibo,A809ImportaEncabezadoTRecibo,n810ImportaEncabezadoTNumCtaPago,A810ImportaEncabezadoTNumCtaPago,n811ImportaEncabezadoTImpuesto,A811ImportaEncabezadoTImpuesto,n812ImportaEncabezadoTImpuestoRetenido,A812ImportaEncabezadoTImpuestoRetenido,n813ImportaEncabezadoTNivelDescripcion,A813ImportaEncabezadoTNivelDescripcion,n814ImportaEncabezadoTRefEstatus,A814ImportaEncabezadoTRefEstatus,A815ImportaEncabezadoTIDReferencia,n816ImportaEncabezadoTFormadePago,A816ImportaEncabezadoTFormadePago,n817ImportaEncabezadoTNumProceso,A817ImportaEncabezadoTNumProceso,n818ImportaEncabezadoTApellidoPaterno,A818ImportaEncabezadoTApellidoPaterno,n819ImportaEncabezadoTApellidoMaterno,A819ImportaEncabezadoTApellidoMaterno,n820ImportaEncabezadoTNombresEmpleado,A820ImportaEncabezadoTNombresEmpleado,n821ImportaEncabezadoTNumeroSegSocial,A821ImportaEncabezadoTNumeroSegSocial,n822ImportaEncabezadoTPeriodicidadPago,A822ImportaEncabezadoTPeriodicidadPago,n823ImportaEncabezadoTTipoNomina,A823ImportaEncabezadoTTipoNomina,n824ImportaEncabezadoTEntidadFederativa,A824ImportaEncabezadoTEntidadFederativa,n825ImportaEncabezadoTCodigoPostalPadron,A825ImportaEncabezadoTCodigoPostalPadron,n826ImportaEncabezadoTRegimenFiscalPadron,A826ImportaEncabezadoTRegimenFiscalPadron,n827ImportaEncabezadoTOrigenRecurso,A827ImportaEncabezadoTOrigenRecurso,n828ImportaEncabezadoTImporteRecursoMixto,A828ImportaEncabezadoTImporteRecursoMixto,n829ImportaEncabezadoTRegimenPatronal,A829ImportaEncabezadoTRegimenPatronal,n830ImportaEncabezadoTIndentificaTipoNom,A830ImportaEncabezadoTIndentificaTipoNom,n831ImportaEnTimbradoNominaDescFormaPago,A831ImportaEnTimbradoNominaDescFormaPago,n832ImportaEncabezadoTDiasHorasExtraDoble,A832ImportaEncabezadoTDiasHorasExtraDoble,n833ImportaEncabezadoTTipoHorasExtrasDoble,A833ImportaEncabezadoTTipoHorasExtrasDoble,n834ImportaEncabezadoTCantidadHorasExtrasDoble,A834ImportaEncabezadoTCantidadHorasExtrasDoble,n835ImportaEncabezadoTImporteHorasExtrasDoble,A835ImportaEncabezadoTImporteHorasExtrasDoble,n836ImportaEncabezadoTDiasHorasExtraDomingo,A836ImportaEncabezadoTDiasHorasExtraDomingo,n837ImportaEncabezadoTTipoHorasExtrasDomingo,A837ImportaEncabezadoTTipoHorasExtrasDomingo,n838ImportaEncabezadoTCantidadHorasExtrasDomingo,A838ImportaEncabezadoTCantidadHorasExtrasDomingo,n839ImportaEncabezadoTImporteHorasExtrasDomingo,A839ImportaEncabezadoTImporteHorasExtrasDomingo,n894ImportaEncabezadoTotalPagado,A894ImportaEncabezadoTotalPagado,n895ImportaEncabezadoNumAniosSer,A895ImportaEncabezadoNumAniosSer,n896ImportaEncabezadoUSMO,A896ImportaEncabezadoUSMO,n897ImportaEncabezadoIngresoAcu,A897ImportaEncabezadoIngresoAcu,n898ImportaEncabezadoIngresoNoAcu,A898ImportaEncabezadoIngresoNoAcu,n921ImportaEncabezadoJubTotalUnaExhibicion,A921ImportaEncabezadoJubTotalUnaExhibicion,n922ImportaEncabezadoJubTotalParcialidad,A922ImportaEncabezadoJubTotalParcialidad,n923ImportaEncabezadoJubMontoDiario,A923ImportaEncabezadoJubMontoDiario,n935ImportaEncabezadoSubsidioCausado,A935ImportaEncabezadoSubsidioCausado,n1CveFteMT,A1CveFteMT, A766ImportaEncabezadoId};
							pr_default.execute(10, parms);
							pr_default.close(10);
							// Status 103 is reported as RecordIsLocked; AnyError is set, but
							// execution still continues into DeferredUpdate1P60.
							if ( (pr_default.getStatus(10) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ImportaEncabezado"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Runs whether or not the lock test set AnyError.
							DeferredUpdate1P60( ) ;
							if (AnyError == 0)
							{
								if (AnyError == 0)
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption1P0( ) ;
								}
							}
							else
							{
								// Any error left by the lock test lands here as well, so a locked
								// row gets this generic message in addition to the lock message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1P60( ) ;
			}
			CloseExtendedTableCursors1P60( ) ;
		}

		/// <summary>
		/// Called after the update command and before the outcome check; its body is empty, so the
		/// check sees the AnyError value left by the lock test.
		/// </summary>
		protected void DeferredUpdate1P60( )
		{
		}

		/// <summary>
		/// Deletes the current record, then repositions the form: after move_next, RcdFound60 of 0
		/// clears all fields and switches to INS, and any other value reloads the record by key and
		/// switches to UPD. Unlike insert and update, CheckExtendedTable1P60 is not run.
		/// </summary>
		protected void delete( )
		{
			// The mode is set to DLT before any checks, so the steps that follow run in delete
			// mode.
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1P60( ) ;
			if (AnyError == 0)
			{
				CheckOptimisticConcurrency1P60( ) ;
			}
			if (AnyError == 0)
			{
				// OnDeleteControls1P60 and AfterConfirm1P60 run with no AnyError check between
				// them. A referencing row found by the first still stops BeforeDelete1P60 and the
				// delete command, through the check after AfterConfirm1P60.
				OnDeleteControls1P60( ) ;
				AfterConfirm1P60( ) ;
				if (AnyError == 0)
				{
					BeforeDelete1P60( ) ;
					if (AnyError == 0)
					{
						Object[] parms = new Object[] {A766ImportaEncabezadoId};
						pr_default.execute(11, parms);
						pr_default.close(11);
						if (AnyError == 0)
						{
							if (AnyError == 0)
							{
								move_next( ) ;
								if ( RcdFound60 == 0 )
								{
									InitAll1P60( ) ;
									Gx_mode = "INS";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								// The success message is added whichever record the form moves to.
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								ResetCaption1P0( ) ;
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
			// EndLevel1P60 closes cursor 8 only when the mode is not INS. After a delete the mode
			// may already be INS or UPD, so it is saved, set back to DLT so cursor 8 is closed,
			// and restored afterwards for the form.
			sMode60 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1P60( ) ;
			Gx_mode = sMode60;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks the delete while cursor 12 returns any row for this key, naming Importa Detalle
		/// in the message. standaloneModal runs first, and if it sets AnyError the reference query
		/// is skipped.
		/// </summary>
		protected void OnDeleteControls1P60( )
		{
			standaloneModal( ) ;
			if (AnyError == 0)
			{
				pr_default.execute(12, new Object[] {A766ImportaEncabezadoId});
				// Status 101 is treated as no row found; any other status counts as an existing
				// reference.
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Importa Detalle"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// The cursor is closed only after its status has been read.
				pr_default.close(12);
			}
		}

		/// <summary>
		/// Closes the transaction for one write. Cursor 8 is released outside insert mode and
		/// BeforeComplete1P60 can still set AnyError. Cursors 7 and 6 are closed on both paths
		/// before the ImportaEncabezado data stores are committed or rolled back.
		/// </summary>
		protected void EndLevel1P60( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(8);
			}
			if (AnyError == 0)
			{
				BeforeComplete1P60( ) ;
			}
			if (AnyError == 0)
			{
				pr_default.close(7);
				pr_default.close(6);
				// The commit covers every change made under this data store during the request, so
				// ConfirmValues1P0 runs only after it succeeds without errors.
				context.CommitDataStores( "ImportaEncabezado");
				if ( AnyError == 0 )
				{
					ConfirmValues1P0( ) ;
				}
				// trnEnded is set only on the commit path; a rollback leaves it unchanged.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				context.RollbackDataStores( "ImportaEncabezado");
			}
			// Reset on both the commit and the rollback path.
			IsModified = (short)(0) ;
			if ( AnyError != 0 )
			{
				// On failure, context.wjLoc and nUserReturn are cleared so values set earlier in
				// the request are not carried past a failed write.
				context.wjLoc = "";
				context.nUserReturn = 0 ;
			}
		}

		/// <summary>
		/// Opens cursor 13 and loads its first row. RcdFound60 becomes 1 only when the status is
		/// not 101, and the key is copied from the T001P15 buffer. Callers then use ScanNext1P60
		/// and finish with ScanEnd1P60.
		/// </summary>
		protected void ScanStart1P60( )
		{
			/* Using cursor T001P15 */
			pr_default.execute(13);
			RcdFound60 = 0 ;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound60 = 1 ;
				A766ImportaEncabezadoId = T001P15_A766ImportaEncabezadoId[0];
				// The key is formatted by Str with width 6 and no decimals, then left-trimmed: 42
				// becomes "    42" and then "42" before it is sent to the client.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( A766ImportaEncabezadoId, 6, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 13, which ScanStart1P60 must already have opened; callers loop while
		/// RcdFound60 is 1. Past the last row RcdFound60 drops to 0 and A766ImportaEncabezadoId
		/// keeps the previous key.
		/// </summary>
		protected void ScanNext1P60( )
		{
			/* Scan next routine */
			pr_default.readNext(13);
			RcdFound60 = 0 ;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound60 = 1 ;
				A766ImportaEncabezadoId = T001P15_A766ImportaEncabezadoId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( A766ImportaEncabezadoId, 6, 0)));
			}
		}

		/// <summary>
		/// Closes cursor 13 after the scan; a new scan must begin again with ScanStart1P60.
		/// </summary>
		protected void ScanEnd1P60( )
		{
			pr_default.close(13);
		}

		/// <summary>
		/// Called in all three write paths after the concurrency check. Its body is empty, so
		/// AnyError keeps whatever value the earlier steps left.
		/// </summary>
		protected void AfterConfirm1P60( )
		{
		}

		/// <summary>
		/// Empty insert hook, called just before cursor 9 executes.
		/// </summary>
		protected void BeforeInsert1P60( )
		{
		}

		/// <summary>
		/// Empty update hook, called just before cursor 10 executes.
		/// </summary>
		protected void BeforeUpdate1P60( )
		{
		}
	}
}
