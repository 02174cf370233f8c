/*
 * Updates and deletes one TimbradoNomina record, identified by the key pair A1CveFteMT and
 * A191TimNominaId, for a web transaction form. Each operation runs a chain of rule hooks and
 * checks, and every step after the first runs only while the shared AnyError flag is still 0. It
 * then runs a numbered cursor on pr_default, and EndLevel0Q24 commits or rolls back the
 * "TTimbradoNomina" data stores depending on AnyError. Gx_mode holds the current mode and is
 * echoed to the client after each change. Before a delete, OnDeleteControls0Q24 reloads derived
 * values and blocks the delete while dependent rows exist. ScanStart0Q24, ScanNext0Q24 and
 * ScanEnd0Q24 walk the record keys with cursor 19.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class ttimbradonomina : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before-validate, extended-table checks, the optimistic concurrency check,
		/// after-confirm and before-update in that order, and stops at the first step that sets
		/// AnyError.
		/// </summary>
		protected void Update0Q24( )
		{
			BeforeValidate0Q24( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q24( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q24( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q24( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q24( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Q18 */
							pr_default.execute(12, new Object[] {A192TimNominaRegistroPatronal, A193TimNominaNumEmpleado, A194TimNominaCURP, A195TimNominaTipoRegimen, A196TimNominaNumSeguridadSocial, A197TimNominaFechaPago, A198TimNominaFechaInicialPago, A199TimNominaFechaFinalPago, A200TimNominaNumDiasPagados, n939TimbradoNominaSecretariaId, A939TimbradoNominaSecretariaId, A201TimNominaDepartamento, A202TimNominaCLABE, A203TimNominaBanco, A204TimNominaFechaInicioRealLaboral, A205TimNominaAntiguedad, A206TimNominaPuesto, A207TimNominaTipoContrato, A208TimNominaTipoJornada, A209TimNominaPeriodicidadPago, A210TimNominaSalarioBaseCorApor, A211TimNominaRiesgoPuesto, A212TimNominaSalarioDiarioIntegrado, A217TimNominaRFC, A218TimNominaApellidoMaterno, A219TimNominaApellidoPaterno, A220TimNominaNombre, A221TimNominaTipoNomina, n246TimNominaEjercicio, A246TimNominaEjercicio, n247TimNominaPeriodo, A247TimNominaPeriodo, n248TimNominaParcial, A248TimNominaParcial, n249TimNominaFInicialCalculo, A249TimNominaFInicialCalculo, n250TimNominaFFinalCalculo, A250TimNominaFFinalCalculo, n309TimbradoNominaMetodoPago, A309TimbradoNominaMetodoPago, A310TimbradoNominaPlaza, A311TimbradoProceso, A312TimbradoNominaEntidadSNCF, A313TimbradoNominaOrigenRecurso, A314TimbradoNominaMontoImporte, A315TimbradoNominaEntidadFederativa, A316TimbradoNominaError, A317TimbradoNominaEjercicio, A318TimbradoNominaPeriodo, A319TimbradoNominaSubPeriodo, n369TimbradoNominaFolioRecibo, A369TimbradoNominaFolioRecibo, n554TimbradoNominaDescFormaPago, A554TimbradoNominaDescFormaPago, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, n904TimbradoNominaTotalPagadoInd, A904TimbradoNominaTotalPagadoInd, n905TimbradoNominaNumAniosSer, A905TimbradoNominaNumAniosSer, n906TimbradoNominaUSMO, A906TimbradoNominaUSMO, n907TimbradoNominaIngresoAcu, A907TimbradoNominaIngresoAcu, n908TimbradoNominaIngresoNoAcu, A908TimbradoNominaIngresoNoAcu, n924TimbradoNominaJubTotalUnaExhibicion, A924TimbradoNominaJubTotalUnaExhibicion, n925TimbradoNominaJubTotalParcialidad, A925TimbradoNominaJubTotalParcialidad, n926TimbradoNominaJubMontoDiario, A926TimbradoNominaJubMontoDiario, n927TimbradoNominaUUIDCancelado, A927TimbradoNominaUUIDCancelado, n938TimbradoNominaSubsidioCausado, A938TimbradoNominaSubsidioCausado, n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
							pr_default.close(12);
							// A status of 103 after the write is reported as a locked record.
							// Because AnyError is then 1, the branch below also adds the
							// unexpected-error message.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FETimbradoNomina"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q24( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Reloads the saved row by its key, so the form shows what is
									// now stored.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption0Q0( ) ;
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
				// Runs whenever the concurrency branch was reached, so a failed update still
				// passes through EndLevel0Q24, which rolls back instead of committing.
				EndLevel0Q24( ) ;
			}
			// Runs on every path, including when validation failed before any cursor was opened.
			CloseExtendedTableCursors0Q24( );
		}

		protected void DeferredUpdate0Q24( )
		{
		}

		protected void delete( )
		{
			// Delete mode is set first so that the validation and control hooks run as a delete.
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0Q24( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q24( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q24( ) ;
				// OnDeleteControls0Q24 may set AnyError without stopping this call. Its result is
				// checked only after AfterConfirm0Q24 has run.
				AfterConfirm0Q24( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q24( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000Q19 */
						pr_default.execute(13, new Object[] {A1CveFteMT, A191TimNominaId});
						pr_default.close(13);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After the row is removed, the form moves to the following
								// record. If none is found, the fields are cleared and the form
								// switches to insert mode. Otherwise the found record is loaded in
								// update mode.
								move_next( ) ;
								if ( RcdFound24 == 0 )
								{
									InitAll0Q24( ) ;
									Gx_mode = "INS";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								ResetCaption0Q0( ) ;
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
			// The mode chosen above is saved and delete mode is set again only while EndLevel0Q24
			// runs. For example, if the form just switched to "INS", EndLevel0Q24 still sees "DLT"
			// and closes cursor 10. The saved mode is then restored.
			sMode24 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0Q24( ) ;
			Gx_mode = sMode24;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0Q24( )
		{
			// Loads the values that depend on the key before the dependent-row checks use it.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					/* Using cursor T000Q20 */
					pr_default.execute(14, new Object[] {A1CveFteMT, A191TimNominaId});
					// Cursor 14 supplies the gravado and exento totals. When it finds no row
					// (status 101), both totals are set to 0.
					if ( (pr_default.getStatus(14) != 101) )
					{
						A213TimNominaTotalGravado = T000Q20_A213TimNominaTotalGravado[0] ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
						A215TimNominaTotalExento = T000Q20_A215TimNominaTotalExento[0] ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
					}
					else
					{
						A213TimNominaTotalGravado = 0 ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
						A215TimNominaTotalExento = 0 ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
					}
					pr_default.close(14);
					/* Using cursor T000Q21 */
					pr_default.execute(15, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
					A95SerieId = T000Q21_A95SerieId[0] ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
					A96SerieFolioId = T000Q21_A96SerieFolioId[0] ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
					pr_default.close(15);
				}
				// Each of the three dependent tables is checked separately and nothing stops
				// between them. If several hold rows for this key, the user sees one "cannot
				// delete" message per table.
				if ( AnyError == 0 )
				{
					/* Using cursor T000Q22 */
					pr_default.execute(16, new Object[] {A1CveFteMT, A191TimNominaId});
					if ( (pr_default.getStatus(16) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Nomina Incapacidad"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(16);
					/* Using cursor T000Q23 */
					pr_default.execute(17, new Object[] {A1CveFteMT, A191TimNominaId});
					if ( (pr_default.getStatus(17) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Nomina Horas Extras"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(17);
					/* Using cursor T000Q24 */
					pr_default.execute(18, new Object[] {A1CveFteMT, A191TimNominaId});
					if ( (pr_default.getStatus(18) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Nomina conceptos"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(18);
				}
			}
		}

		protected void EndLevel0Q24( )
		{
			// Cursor 10 is closed only outside insert mode.
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(10);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0Q24( ) ;
			}
			if ( AnyError == 0 )
			{
				// Cursors 9, 8, 15 and 14 are closed on both paths, before the commit or rollback.
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(15);
				pr_default.close(14);
				context.CommitDataStores("TTimbradoNomina");
				if ( AnyError == 0 )
				{
					ConfirmValues0Q0( ) ;
				}
				// trnEnded is set only on the commit path.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(15);
				pr_default.close(14);
				context.RollbackDataStores("TTimbradoNomina");
			}
			// The modified flag is cleared whether the operation committed or rolled back.
			IsModified = (short)(0) ;
			if ( AnyError != 0 )
			{
				// When an error occurred, context.wjLoc is set to empty and nUserReturn to 0, so
				// any values set earlier in the request are discarded.
				context.wjLoc = "" ;
				context.nUserReturn = (short)(0) ;
			}
		}

		/// <summary>
		/// RcdFound24 is 1 while the scan is on a record and 0 once no row is returned. The key
		/// fields of each row are copied into A1CveFteMT and A191TimNominaId.
		/// </summary>
		protected void ScanStart0Q24( )
		{
			RcdFound24 = (short)(0) ;
			/* Using cursor T000Q25 */
			pr_default.execute(19);
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound24 = (short)(1) ;
				A1CveFteMT = T000Q25_A1CveFteMT[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A191TimNominaId = T000Q25_A191TimNominaId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
			}
		}

		protected void ScanNext0Q24( )
		{
			// The found flag is cleared after the read, so a status of 101 at the end of the
			// cursor leaves it at 0.
			pr_default.readNext(19);
			RcdFound24 = (short)(0) ;
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound24 = (short)(1) ;
				A1CveFteMT = T000Q25_A1CveFteMT[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A191TimNominaId = T000Q25_A191TimNominaId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
			}
		}

		protected void ScanEnd0Q24( )
		{
			// Cursor 19 stays open between ScanStart0Q24 and this call, so callers must end every
			// scan here.
			pr_default.close(19);
		}

		/// <summary>
		/// The hooks below take no action. Update and delete call them at fixed points:
		/// before-validate first, after-confirm after the concurrency check, before-update or
		/// before-delete just before the cursor runs, and before-complete inside EndLevel0Q24
		/// before the commit.
		/// </summary>
		protected void AfterConfirm0Q24( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Q24( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Q24( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Q24( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Q24( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Q24( )
		{
			/* Before Validate Rules */
		}
	}
}
