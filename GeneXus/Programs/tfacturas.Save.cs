/*
 * Saves the tfacturas transaction's current record. btn_enter and btn_delete choose a path from
 * Gx_mode ("INS", "UPD", "DLT"), from RcdFound9, and from whether the key fields (A1CveFteMT,
 * A93FacturasId) still match their Z copies; the paths lead to Insert0B9, Update0B9 or delete.
 * Each write path runs its hook methods in a fixed order. It re-reads the row through cursor 18
 * for an optimistic concurrency check, then runs a parameterised cursor on pr_default. Errors
 * accumulate in the shared AnyError flag and GX_msglist, and later steps are guarded by AnyError
 * == 0. Focus and changed values go back to the browser through ajax_rsp_assign_attri, scoped by
 * sPrefix.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using GeneXus.Http;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class tfacturas : GXWebComponent, IRequiresSessionState
	{
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// The branch below reads RcdFound9 as left by GetKey0B9; the value 1 is taken to mean
			// a row with the current key exists.
			GetKey0B9( ) ;
			if ( RcdFound9 == 1 )
			{
				// In insert mode an existing row means a duplicate key. The error is reported and
				// focus moves to the CveFteMT field.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// The key was edited since the row was fetched (A differs from Z). The key is
					// put back from Z and a fresh get is required before updating. For example,
					// Z1CveFteMT "A" with A1CveFteMT "B" resets A1CveFteMT to "A" and raises
					// GXM_getbeforeupd.
					if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
					{
						A1CveFteMT = Z1CveFteMT;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						A93FacturasId = Z93FacturasId;
						n93FacturasId = false;
						// The id goes to the client as text: Str with width 6 and no decimals,
						// then left-trimmed, so 42 becomes "42".
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// AfterTrn is called here and again after all the branches, so it runs
						// twice on this path.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update0B9( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// No row exists for the key, and the key differs from Z: the record is inserted
				// whatever the mode.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
				{
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					Insert0B9( ) ;
					if ( AnyError == 1 )
					{
						// Focus is cleared when the insert failed.
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// In update mode with an unchanged key, a missing row means the record fetched
					// earlier has been deleted since.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert0B9( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set only after an error-free update or delete, and only when sPrefix
			// is empty.
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Uses the same key-mismatch rule as btn_enter, but without a GetKey0B9 lookup. A changed
		/// key is restored from Z and GXM_getbeforedlt is raised instead of deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A93FacturasId = Z93FacturasId;
				n93FacturasId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Compares the stored Z values with the row as it is now in the database. It does this
		/// only outside insert mode, so Insert0B9 called from btn_enter in another mode still
		/// performs the re-read.
		/// </summary>
		protected void CheckOptimisticConcurrency0B9( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000B20 */
				pr_default.execute(18, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
				// A status of 103 from the re-read is reported as a locked record.
				if ( (pr_default.getStatus(18) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURAS"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects whether any compared column differs from its Z copy. It is
					// reset first so that an earlier call's result cannot carry over.
					Gx_longc = false;
					// Status 101 from the re-read counts as a change. Each later group of
					// comparisons is evaluated only while no difference has been found yet. For
					// example, Z2ClienteId 10 against a re-read value of 12 sets Gx_longc and
					// yields GXM_waschg.
					if ( (pr_default.getStatus(18) == 101) || ( StringUtil.StrCmp(Z117FacturasEstado, T000B20_A117FacturasEstado[0]) != 0 ) || ( Z118FacturasFechaRegistro != T000B20_A118FacturasFechaRegistro[0] ) || ( StringUtil.StrCmp(Z119FacturasFechaHoraRegistro, T000B20_A119FacturasFechaHoraRegistro[0]) != 0 ) || ( StringUtil.StrCmp(Z172FacturasUsuarioRegistro, T000B20_A172FacturasUsuarioRegistro[0]) != 0 ) || ( Z120FacturasFechaImpresion != T000B20_A120FacturasFechaImpresion[0] ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc )
					{
						// The columns are checked in nested groups; only element [0] of each
						// T000B20 result array is used. Columns such as the seals and the XML are
						// not among those compared.
						if ( ( StringUtil.StrCmp(Z121FacturasFechaHoraImpresion, T000B20_A121FacturasFechaHoraImpresion[0]) != 0 ) || ( StringUtil.StrCmp(Z167FacturasUUID, T000B20_A167FacturasUUID[0]) != 0 ) || ( Z168FacturasFechaTimbrado != T000B20_A168FacturasFechaTimbrado[0] ) || ( StringUtil.StrCmp(Z169FacturasHoraTimbrado, T000B20_A169FacturasHoraTimbrado[0]) != 0 ) || ( StringUtil.StrCmp(Z171FacturasCorreoElectronico, T000B20_A171FacturasCorreoElectronico[0]) != 0 ) )
						{
							Gx_longc = true;
						}
						if ( ! Gx_longc )
						{
							if ( ( Z174FacturasFechaCancela != T000B20_A174FacturasFechaCancela[0] ) || ( StringUtil.StrCmp(Z175FacturasHoraCancela, T000B20_A175FacturasHoraCancela[0]) != 0 ) || ( StringUtil.StrCmp(Z176FacturasUsuarioCancela, T000B20_A176FacturasUsuarioCancela[0]) != 0 ) || ( StringUtil.StrCmp(Z236FacturasTipoComprobante, T000B20_A236FacturasTipoComprobante[0]) != 0 ) || ( StringUtil.StrCmp(Z469FacturaReferenciaPago, T000B20_A469FacturaReferenciaPago[0]) != 0 ) )
							{
								Gx_longc = true;
							}
							if ( ! Gx_longc )
							{
								if ( ( StringUtil.StrCmp(Z468FacturasObservRecibo, T000B20_A468FacturasObservRecibo[0]) != 0 ) || ( Z251FacturaFInicialCalculo != T000B20_A251FacturaFInicialCalculo[0] ) || ( Z252FacturaFFinalCalculo != T000B20_A252FacturaFFinalCalculo[0] ) || ( StringUtil.StrCmp(Z308FacturasFormaDePago, T000B20_A308FacturasFormaDePago[0]) != 0 ) || ( StringUtil.StrCmp(Z463FacturasMetodoPago, T000B20_A463FacturasMetodoPago[0]) != 0 ) )
								{
									Gx_longc = true;
								}
								if ( ! Gx_longc )
								{
									if ( ( StringUtil.StrCmp(Z464FacturasUsoCFDI, T000B20_A464FacturasUsoCFDI[0]) != 0 ) || ( Z465FacturasOrigenParcialidad != T000B20_A465FacturasOrigenParcialidad[0] ) || ( StringUtil.StrCmp(Z466FacturasSerieParcialidad, T000B20_A466FacturasSerieParcialidad[0]) != 0 ) || ( StringUtil.StrCmp(Z467FacturasFolioParcialidad, T000B20_A467FacturasFolioParcialidad[0]) != 0 ) || ( StringUtil.StrCmp(Z522FacturasNombreRFCGenerico, T000B20_A522FacturasNombreRFCGenerico[0]) != 0 ) )
									{
										Gx_longc = true;
									}
									if ( ! Gx_longc )
									{
										if ( ( StringUtil.StrCmp(Z528FacturasCondicionesPago, T000B20_A528FacturasCondicionesPago[0]) != 0 ) || ( StringUtil.StrCmp(Z552FacturasDonataria, T000B20_A552FacturasDonataria[0]) != 0 ) || ( StringUtil.StrCmp(Z560FacturasTimbradoProceso, T000B20_A560FacturasTimbradoProceso[0]) != 0 ) || ( Z2ClienteId != T000B20_A2ClienteId[0] ) || ( Z63DatosFuenteId != T000B20_A63DatosFuenteId[0] ) )
										{
											Gx_longc = true;
										}
										if ( ! Gx_longc )
										{
											if ( ( StringUtil.StrCmp(Z95SerieId, T000B20_A95SerieId[0]) != 0 ) || ( Z96SerieFolioId != T000B20_A96SerieFolioId[0] ) || ( Z178ConfTimCFDINominaId != T000B20_A178ConfTimCFDINominaId[0] ) || ( Z181ConfTimCFDINominaPeriodoEje != T000B20_A181ConfTimCFDINominaPeriodoEje[0] ) || ( Z182ConfTimCFDINominaPeriodo != T000B20_A182ConfTimCFDINominaPeriodo[0] ) )
											{
												Gx_longc = true;
											}
										}
									}
								}
							}
						}
					}
					if ( Gx_longc )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEFACTURAS"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Order of steps: BeforeValidate0B9, CheckExtendedTable0B9, ZM0B9(0), the concurrency
		/// check, AfterConfirm0B9, BeforeInsert0B9, and then cursor 19. Each step runs only while
		/// AnyError is still 0.
		/// </summary>
		protected void Insert0B9( )
		{
			BeforeValidate0B9( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B9( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0B9( 0) ;
				CheckOptimisticConcurrency0B9( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B9( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0B9( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000B22 */
							pr_default.execute(19, new Object[] {n93FacturasId, A93FacturasId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A172FacturasUsuarioRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A167FacturasUUID, A173FacturasSelloSAT, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, n124FacturasXML, A124FacturasXML, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n469FacturaReferenciaPago, A469FacturaReferenciaPago, n468FacturasObservRecibo, A468FacturasObservRecibo, n251FacturaFInicialCalculo, A251FacturaFInicialCalculo, n252FacturaFFinalCalculo, A252FacturaFFinalCalculo, n308FacturasFormaDePago, A308FacturasFormaDePago, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n522FacturasNombreRFCGenerico, A522FacturasNombreRFCGenerico, n528FacturasCondicionesPago, A528FacturasCondicionesPago, n552FacturasDonataria, A552FacturasDonataria, n560FacturasTimbradoProceso, A560FacturasTimbradoProceso, A1CveFteMT, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A95SerieId, A96SerieFolioId, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
							// The cursor is closed before its status is read. Status 1 is treated
							// as a duplicate primary key.
							pr_default.close(19);
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									// The success message is added, and then ResetCaption0B0 runs,
									// only when the insert left AnyError at 0.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption0B0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0B9 left AnyError set. An unexpected-error
							// message is added alongside the hook's own message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load0B9 runs and no insert is attempted.
					Load0B9( ) ;
				}
				// EndLevel0B9 runs whenever validation passed, whether or not the write succeeded.
				// CloseExtendedTableCursors0B9 below runs in every case.
				EndLevel0B9( ) ;
			}
			CloseExtendedTableCursors0B9( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert0B9, except that there is no ZM0B9 call and no Load0B9
		/// on a concurrency failure, and BeforeUpdate0B9 is the last hook.
		/// </summary>
		protected void Update0B9( )
		{
			BeforeValidate0B9( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B9( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B9( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B9( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0B9( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000B23 */
							pr_default.execute(20, new Object[] {A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A172FacturasUsuarioRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A167FacturasUUID, A173FacturasSelloSAT, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n469FacturaReferenciaPago, A469FacturaReferenciaPago, n468FacturasObservRecibo, A468FacturasObservRecibo, n251FacturaFInicialCalculo, A251FacturaFInicialCalculo, n252FacturaFFinalCalculo, A252FacturaFFinalCalculo, n308FacturasFormaDePago, A308FacturasFormaDePago, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n522FacturasNombreRFCGenerico, A522FacturasNombreRFCGenerico, n528FacturasCondicionesPago, A528FacturasCondicionesPago, n552FacturasDonataria, A552FacturasDonataria, n560FacturasTimbradoProceso, A560FacturasTimbradoProceso, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A95SerieId, A96SerieFolioId, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo, A1CveFteMT, n93FacturasId, A93FacturasId});
							pr_default.close(20);
							// Status 103 means the row is locked, and the update is reported as
							// failed.
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURAS"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0B9 checks AnyError itself, so after a lock the XML
							// write is skipped.
							DeferredUpdate0B9( ) ;
							if ( AnyError == 0 )
							{
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
									{
										if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								// Reached when the lock check above set AnyError, so the lock
								// message is followed by an unexpected-error message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0B9( ) ;
			}
			CloseExtendedTableCursors0B9( ) ;
		}

		/// <summary>
		/// Writes FacturasXML and its n-flag for the row identified by A1CveFteMT and A93FacturasId
		/// through cursor 21. It runs only when no error is pending.
		/// </summary>
		protected void DeferredUpdate0B9( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor T000B24 */
				pr_default.execute(21, new Object[] {n124FacturasXML, A124FacturasXML, A1CveFteMT, n93FacturasId, A93FacturasId});
				pr_default.close(21);
			}
		}

		/// <summary>
		/// Order of steps: BeforeValidate0B9, the concurrency check, OnDeleteControls0B9,
		/// AfterConfirm0B9, BeforeDelete0B9, and then cursor 22 keyed by A1CveFteMT and
		/// A93FacturasId. OnDeleteControls0B9 and AfterConfirm0B9 run back to back, with no
		/// AnyError check between them.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0B9( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B9( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0B9( ) ;
				AfterConfirm0B9( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0B9( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000B25 */
						pr_default.execute(22, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
						pr_default.close(22);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
								{
									if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
									{
										context.nUserReturn = 1;
									}
								}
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
			// Gx_mode is switched to "DLT" for EndLevel0B9 and restored afterwards, and the client
			// is told both values. EndLevel0B9 runs here even when an earlier step failed.
			sMode9 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel0B9( ) ;
			Gx_mode = sMode9;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
		}
	}
}
