/*
 * Saves the nested grid of concept rows for one record, then ends the transaction.
 * ProcessLevel0Z33 keeps the parent's Gx_mode and runs ProcessNestedLevel0Z34. That method walks
 * every grid row, picks insert, update or delete from each row's flags and the database lookup,
 * and posts each row's current values, saved originals and flags back to the page. EndLevel0Z33
 * closes the open cursors and commits or rolls back, depending on whether AnyError was set along
 * the way. ScanStart0Z33, ScanNext0Z33 and ScanEnd0Z33 open, advance and close cursor 14, loading
 * four key attributes from each row.
 */
using System.Drawing.Imaging;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only ReadRow0Z34 can move nGXsfl_210_idx forward, since nothing else in this loop
		/// changes it. The loop therefore ends only when that call advances the index up to
		/// nRC_Gridimpnominaempleado_conceptos.
		/// </summary>
		protected void ProcessNestedLevel0Z34( )
		{
			nGXsfl_210_idx = 0;
			while ( nGXsfl_210_idx < nRC_Gridimpnominaempleado_conceptos )
			{
				ReadRow0Z34( ) ;
				// A row that neither exists nor was modified gets no database work, but its values
				// are still posted back below.
				if ( ( nRcdExists_34 != 0 ) || ( nIsMod_34 != 0 ) )
				{
					standaloneNotModal0Z34( ) ;
					GetKey0Z34( ) ;
					// A row that is neither stored nor marked deleted is new. GetKey0Z34 sets
					// RcdFound34, and a key that is already present is reported as a duplicate
					// instead of being inserted.
					if ( ( nRcdExists_34 == 0 ) && ( nRcdDeleted_34 == 0 ) )
					{
						if ( RcdFound34 == 0 )
						{
							// The mode is set and sent to the client before each Insert, Update or
							// Delete call. ProcessLevel0Z33 later restores the parent's mode.
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert0Z34( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							// Setting AnyError makes EndLevel0Z33 roll back instead of commit, but
							// the loop still goes on to the remaining rows.
							AnyError = 1;
							GX_FocusControl = edtImpNominaEmpleadoConceptosId_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A row flagged as existing or deleted must still be in the database. A
						// deletion needs both the deleted and exists flags, an update needs both
						// the modified and exists flags, and any other combination does nothing.
						if ( RcdFound34 != 0 )
						{
							if ( ( nRcdDeleted_34 != 0 ) && ( nRcdExists_34 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0Z34( ) ;
							}
							else
							{
								if ( ( nIsMod_34 != 0 ) && ( nRcdExists_34 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0Z34( ) ;
								}
							}
						}
						else
						{
							// The record is gone from the database. If the row was not marked for
							// deletion this is an error. A row that was marked deleted and is
							// already absent is passed over silently.
							if ( nRcdDeleted_34 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtImpNominaEmpleadoConceptosId_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Current values are formatted with fixed widths and decimals, for example an
				// amount of 1234.5 with width 18 and 2 decimals becomes "1234.50". The form reads
				// these values back on the next request.
				ChangePostValue( edtImpNominaEmpleadoConceptosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A357ImpNominaEmpleadoConceptosId), 6, 0, ".", "")) ) ;
				ChangePostValue( cmbImpNominaEmpleadoConceptosTipo_Internalname, StringUtil.RTrim( A358ImpNominaEmpleadoConceptosTipo)) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosClave_Internalname, StringUtil.RTrim( A359ImpNominaEmpleadoConceptosClave)) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosInterno_Internalname, StringUtil.RTrim( A360ImpNominaEmpleadoConceptosInterno)) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosDescripcion_Internalname, StringUtil.RTrim( A361ImpNominaEmpleadoConceptosDescripcion)) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosGravadoImporte_Internalname, StringUtil.LTrim( StringUtil.NToC( A362ImpNominaEmpleadoConceptosGravadoImporte, 18, 2, ".", ""))) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosExentoImporte_Internalname, StringUtil.LTrim( StringUtil.NToC( A363ImpNominaEmpleadoConceptosExentoImporte, 18, 2, ".", ""))) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosHEDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A364ImpNominaEmpleadoConceptosHEDias), 4, 0, ".", ""))) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosHETipo_Internalname, StringUtil.RTrim( A365ImpNominaEmpleadoConceptosHETipo)) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosHECantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A366ImpNominaEmpleadoConceptosHECantidad), 4, 0, ".", ""))) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A367ImpNominaEmpleadoConceptosIncapacidadDias), 4, 0, ".", ""))) ;
				ChangePostValue( edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname, StringUtil.RTrim( A368ImpNominaEmpleadoConceptosIncapacidadTipo)) ;
				// Original values go under ZT_ keys that end in the row index, so each row's
				// before-image survives the round trip separately.
				ChangePostValue( "ZT_Z357ImpNominaEmpleadoConceptosId_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z357ImpNominaEmpleadoConceptosId), 6, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z358ImpNominaEmpleadoConceptosTipo_"+sGXsfl_210_idx, StringUtil.RTrim( Z358ImpNominaEmpleadoConceptosTipo)) ;
				ChangePostValue( "ZT_Z359ImpNominaEmpleadoConceptosClave_"+sGXsfl_210_idx, StringUtil.RTrim( Z359ImpNominaEmpleadoConceptosClave)) ;
				ChangePostValue( "ZT_Z360ImpNominaEmpleadoConceptosInterno_"+sGXsfl_210_idx, StringUtil.RTrim( Z360ImpNominaEmpleadoConceptosInterno)) ;
				ChangePostValue( "ZT_Z361ImpNominaEmpleadoConceptosDescripcion_"+sGXsfl_210_idx, StringUtil.RTrim( Z361ImpNominaEmpleadoConceptosDescripcion)) ;
				ChangePostValue( "ZT_Z362ImpNominaEmpleadoConceptosGravadoImporte_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( Z362ImpNominaEmpleadoConceptosGravadoImporte, 14, 2, ".", ""))) ;
				ChangePostValue( "ZT_Z363ImpNominaEmpleadoConceptosExentoImporte_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( Z363ImpNominaEmpleadoConceptosExentoImporte, 14, 2, ".", ""))) ;
				ChangePostValue( "ZT_Z364ImpNominaEmpleadoConceptosHEDias_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364ImpNominaEmpleadoConceptosHEDias), 4, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z365ImpNominaEmpleadoConceptosHETipo_"+sGXsfl_210_idx, StringUtil.RTrim( Z365ImpNominaEmpleadoConceptosHETipo)) ;
				ChangePostValue( "ZT_Z366ImpNominaEmpleadoConceptosHECantidad_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z366ImpNominaEmpleadoConceptosHECantidad), 4, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z367ImpNominaEmpleadoConceptosIncapacidadDias_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z367ImpNominaEmpleadoConceptosIncapacidadDias), 4, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z368ImpNominaEmpleadoConceptosIncapacidadTipo_"+sGXsfl_210_idx, StringUtil.RTrim( Z368ImpNominaEmpleadoConceptosIncapacidadTipo)) ;
				// The three state flags are posted per row so that the next request knows whether
				// the row exists, was changed or was deleted.
				ChangePostValue( "nRcdDeleted_34_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_34), 4, 0, ".", ""))) ;
				ChangePostValue( "nRcdExists_34_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_34), 4, 0, ".", ""))) ;
				ChangePostValue( "nIsMod_34_"+sGXsfl_210_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_34), 4, 0, ".", ""))) ;
				// The enabled state of each cell is posted only for rows that were modified.
				if ( nIsMod_34 != 0 )
				{
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbImpNominaEmpleadoConceptosTipo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosClave_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosInterno_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosDescripcion_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosGravadoImporte_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosExentoImporte_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHEDias_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHETipo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHECantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// The flags are cleared after the loop, so that whatever runs next does not inherit
			// the last row's state.
			InitAll0Z34( ) ;
			nRcdExists_34 = 0;
			nIsMod_34 = 0;
			nRcdDeleted_34 = 0;
		}
		/// <summary>
		/// ProcessNestedLevel0Z34 overwrites Gx_mode with INS, UPD or DLT for each row. The
		/// parent's mode is saved first and restored afterwards so that the caller sees it
		/// unchanged.
		/// </summary>
		protected void ProcessLevel0Z33( )
		{
			/* Save parent mode. */
			sMode33 = Gx_mode;
			ProcessNestedLevel0Z34( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode33;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		/// <summary>
		/// Finishes the transaction and commits only if AnyError is still 0.
		/// </summary>
		protected void EndLevel0Z33( )
		{
			// Cursor 10 is closed only outside insert mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(10);
			}
			// BeforeComplete0Z33 runs only when no error has occurred. AnyError is tested again
			// afterwards because that hook could set it.
			if ( AnyError == 0 )
			{
				BeforeComplete0Z33( ) ;
			}
			if ( AnyError == 0 )
			{
				// Cursors 9, 8, 1 and 0 are closed in both branches, before the commit or
				// rollback.
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("ImpNominaEmpleado");
				// AnyError is checked again after CommitDataStores, so ConfirmValues0Z0 runs only
				// when the commit left no error. trnEnded is set only on the commit path.
				if ( AnyError == 0 )
				{
					ConfirmValues0Z0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("ImpNominaEmpleado");
			}
			IsModified = 0;
			// When an error occurred, any pending location and the user-return flag are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
		/// <summary>
		/// Executes cursor 14 and loads its first row. A status of 101 means no row was found, so
		/// RcdFound33 stays 0 and the four attributes keep their previous values. Otherwise
		/// RcdFound33 becomes 1 and each value is copied and sent to the client.
		/// </summary>
		protected void ScanStart0Z33( )
		{
			/* Using cursor T000Z16 */
			pr_default.execute(14);
			RcdFound33 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound33 = 1;
				A320ImpNominaId = T000Z16_A320ImpNominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
				A324ImpNominaEmpleadoId = T000Z16_A324ImpNominaEmpleadoId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
				A325ImpNominaEmpleadoPlaza = T000Z16_A325ImpNominaEmpleadoPlaza[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
				A326ImpNominaEmpleadoProceso = T000Z16_A326ImpNominaEmpleadoProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
			}
		}
		/// <summary>
		/// Reads the next row from the same cursor, so ScanStart0Z33 must have run before this.
		/// RcdFound33 is reset to 0 and becomes 1 only if a row was read, the same way as in
		/// ScanStart0Z33.
		/// </summary>
		protected void ScanNext0Z33( )
		{
			/* Scan next routine */
			pr_default.readNext(14);
			RcdFound33 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound33 = 1;
				A320ImpNominaId = T000Z16_A320ImpNominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320ImpNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A320ImpNominaId), 6, 0)));
				A324ImpNominaEmpleadoId = T000Z16_A324ImpNominaEmpleadoId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A324ImpNominaEmpleadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A324ImpNominaEmpleadoId), 6, 0)));
				A325ImpNominaEmpleadoPlaza = T000Z16_A325ImpNominaEmpleadoPlaza[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A325ImpNominaEmpleadoPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A325ImpNominaEmpleadoPlaza), 6, 0)));
				A326ImpNominaEmpleadoProceso = T000Z16_A326ImpNominaEmpleadoProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A326ImpNominaEmpleadoProceso", A326ImpNominaEmpleadoProceso);
			}
		}
		protected void ScanEnd0Z33( )
		{
			// Releases cursor 14, which ScanStart0Z33 opened.
			pr_default.close(14);
		}
		/// <summary>
		/// Holds no rules.
		/// </summary>
		protected void AfterConfirm0Z33( )
		{
			/* After Confirm Rules */
		}
		/// <summary>
		/// Holds no rules.
		/// </summary>
		protected void BeforeInsert0Z33( )
		{
			/* Before Insert Rules */
		}
		/// <summary>
		/// Holds no rules.
		/// </summary>
		protected void BeforeUpdate0Z33( )
		{
			/* Before Update Rules */
		}
		/// <summary>
		/// Holds no rules.
		/// </summary>
		protected void BeforeDelete0Z33( )
		{
			/* Before Delete Rules */
		}
		/// <summary>
		/// Holds no rules, so calling it from EndLevel0Z33 never changes AnyError.
		/// </summary>
		protected void BeforeComplete0Z33( )
		{
			/* Before Complete Rules */
		}
		/// <summary>
		/// Has an empty body.
		/// </summary>
		protected void BeforeValidate0Z33( )
		{
		}
	}

}
