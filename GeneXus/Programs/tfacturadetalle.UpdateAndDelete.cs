/*
 * Updates and deletes one invoice detail row (the lock message names it FEFACTURADETALLE), keyed
 * by A1CveFteMT, A93FacturasId and A94FacturaDetalleId, inside a web component. Update097 and
 * delete() run a chain of validation hooks gated on the shared AnyError flag, then run a write
 * cursor, and both finish in EndLevel097, which closes cursors and commits or rolls back the
 * "TFacturaDetalle" datastores. Before deleting, OnDeleteControls097 reloads the related header,
 * customer, product and unit data, recomputes subtotal, tax and total, and blocks the delete when
 * dependent tax rows exist. Gx_mode and the A-prefixed attributes are shared state, and almost
 * every change is echoed to the browser through ajax_rsp_assign_attri or ajax_rsp_assign_prop.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each step runs only while AnyError is still 0, so the first step that sets it skips the
		/// rest. EndLevel097 runs whenever the concurrency check was reached, so a later failure
		/// still ends in a rollback. CloseExtendedTableCursors097 runs on every path.
		/// </summary>
		protected void Update097( )
		{
			BeforeValidate097( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable097( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency097( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm097( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate097( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 18 takes its values positionally, so this array must keep the
							// cursor's parameter order. Each n-prefixed flag goes just before the
							// nullable attribute it accompanies, and the three key fields come
							// last.
							pr_default.execute(18, new Object[] {A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida, n462FacturaDetalleFteIngreso, A462FacturaDetalleFteIngreso, A30BienesServiciosId, A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
							pr_default.close(18);
							// The status is read after the cursor is closed. Status 103 is treated
							// as a lock conflict and reported as RecordIsLocked for
							// FEFACTURADETALLE.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURADETALLE"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate097 is empty, so the check below sees the lock result.
							// A locked row therefore takes the else branch too and also gets the
							// GXM_unexp message.
							DeferredUpdate097( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								this_Class = "K2BMessage";
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// nUserReturn is set to 1 only after a successful update or
									// delete while sPrefix is empty. EndLevel097 resets it to 0 if
									// an error is recorded later.
									if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
									{
										if ( ( AnyError == 0 ) && (0==StringUtil.Len( sPrefix)) )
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
				// This commits or rolls back depending on AnyError, so it must follow every step
				// that can fail.
				EndLevel097( ) ;
			}
			CloseExtendedTableCursors097( ) ;
		}

		/// <summary>
		/// This is an empty hook. Update097 calls it between the row write and the After(update)
		/// rules.
		/// </summary>
		protected void DeferredUpdate097( )
		{
		}

		/// <summary>
		/// Unlike Update097, this skips CheckExtendedTable097 and instead runs OnDeleteControls097,
		/// which can set AnyError when dependent tax rows exist. AfterConfirm097 is called even if
		/// that check failed, but it acts only in "INS" mode. Cursor 19 receives only the three key
		/// values.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate097( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency097( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls097( ) ;
				AfterConfirm097( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete097( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(19, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
						pr_default.close(19);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
								{
									if ( ( AnyError == 0 ) && (0==StringUtil.Len( sPrefix)) )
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
			// Gx_mode is forced to "DLT" only while EndLevel097 runs, then restored, and each
			// change is sent to the client. Because EndLevel097 closes cursor 16 whenever the mode
			// is not "INS", this makes sure that close happens after a delete.
			sMode7 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel097( ) ;
			Gx_mode = sMode7;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Calls standaloneModal first and, if no error results, refreshes every value the delete
		/// form shows from the database. The order matters: cursor 20 supplies A2ClienteId for
		/// cursor 21, cursor 23 supplies A46UnidadMedidaId for cursor 24, and the subtotal must
		/// exist before the tax procedure runs. The referencing check at the end is the one that
		/// can stop the delete.
		/// </summary>
		protected void OnDeleteControls097( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV153Pgmname = "TFacturaDetalle";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV153Pgmname", AV153Pgmname);
				/* Using cursor T000925 */
				pr_default.execute(20, new Object[] {A1CveFteMT, A93FacturasId});
				// The first row of cursor 20 supplies the series, folio and customer id of the
				// invoice header for this line.
				A95SerieId = T000925_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
				A96SerieFolioId = T000925_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A2ClienteId = T000925_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				pr_default.close(20);
				/* Using cursor T000926 */
				pr_default.execute(21, new Object[] {A1CveFteMT, A2ClienteId});
				// Cursor 21 is keyed by A1CveFteMT and the A2ClienteId just read, and returns the
				// customer's RFC, name parts, person type and business name.
				A7ClienteRFC = T000926_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A3ClienteNombre = T000926_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T000926_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T000926_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A17ClienteTipoPersona = T000926_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A6ClienteRazonSocial = T000926_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
				pr_default.close(21);
				// Person type "F" joins the trimmed first name and both surnames with single
				// spaces, so "X ", "Y" and "Z " give "X Y Z". Type "M" uses the trimmed business
				// name, and any other value leaves the full name empty.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				else
				{
					A23ClienteNombreCompleto = "";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				/* Using cursor T000928 */
				pr_default.execute(22, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
				// Any status other than 101 counts as a found row whose tax total is used. On 101
				// the tax total shown is 0.
				if ( (pr_default.getStatus(22) != 101) )
				{
					A102FacturaDetalleTotalImpuestos = T000928_A102FacturaDetalleTotalImpuestos[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
				}
				else
				{
					A102FacturaDetalleTotalImpuestos = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
				}
				pr_default.close(22);
				/* Using cursor T000929 */
				pr_default.execute(23, new Object[] {A1CveFteMT, A30BienesServiciosId});
				// The product row supplies the description, price, discount and fixed-price flags,
				// and the unit id that cursor 24 looks up next.
				A31BienesServiciosDescripcion = T000929_A31BienesServiciosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
				A32BienesServiciosDescripcionExtendida = T000929_A32BienesServiciosDescripcionExtendida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
				A48BienesServiciosPrecio = T000929_A48BienesServiciosPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
				A50BienesServiciosAsignarDescuento = T000929_A50BienesServiciosAsignarDescuento[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
				A49BienesServiciosPrecioFijo = T000929_A49BienesServiciosPrecioFijo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
				A46UnidadMedidaId = T000929_A46UnidadMedidaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
				pr_default.close(23);
				// The discount field is disabled only when the flag is exactly "N". Any other
				// value, including an empty one, enables it.
				if ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 )
				{
					edtFacturaDetalleDescuentoBienServicio_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
				}
				else
				{
					edtFacturaDetalleDescuentoBienServicio_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
				}
				// The price field is editable unless the product's fixed-price flag is exactly "S".
				if ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 )
				{
					edtFacturaDetalleBienServicioPrecio_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
				}
				else
				{
					edtFacturaDetalleBienServicioPrecio_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
				}
				/* Using cursor T000930 */
				pr_default.execute(24, new Object[] {A1CveFteMT, A46UnidadMedidaId});
				// Cursor 24 resolves the unit description from the A46UnidadMedidaId loaded by
				// cursor 23.
				A47UnidadMedidaDescripcion = T000930_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
				pr_default.close(24);
				// The discount is subtracted as a flat amount, not a percentage. For example,
				// quantity 3 at price 10.00 with discount 5.00 gives 3 × 10.00 − 5.00 = 25.00.
				A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
				// GXt_decimal3 is seeded with the current tax, but the out parameter replaces it.
				// The keys and subtotal are passed by ref, which is why they are pushed to the
				// client again right after the call, and A101FacturaDetalleImpuesto changes only
				// once the call returns.
				GXt_decimal3 = A101FacturaDetalleImpuesto;
				new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
				A101FacturaDetalleImpuesto = GXt_decimal3;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
				// The line total is subtotal plus the tax the procedure returned. For example,
				// 25.00 + 4.00 = 29.00.
				A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
			}
			// This blocks the delete while dependent rows exist. Any row that cursor 25 finds for
			// the same three-part key sets AnyError with the CannotDeleteReferencedRecord message,
			// so delete() skips its own delete cursor.
			if ( AnyError == 0 )
			{
				/* Using cursor T000931 */
				pr_default.execute(25, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Impuesto por renglon de factura"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
			}
		}

		/// <summary>
		/// Cursor 16 is closed only outside insert mode. Cursors 14, 15 and 20 through 24 are
		/// closed on both branches before the datastores are committed or rolled back. trnEnded is
		/// set only after a commit. IsModified is cleared either way, and on error context.wjLoc is
		/// cleared and nUserReturn is reset to 0, cancelling the value set by Update097 or
		/// delete().
		/// </summary>
		protected void EndLevel097( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(16);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete097( ) ;
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete097 is empty, so the branch taken here depends only on the
				// AnyError value the caller passed in.
				pr_default.close(15);
				pr_default.close(14);
				pr_default.close(23);
				pr_default.close(24);
				pr_default.close(20);
				pr_default.close(21);
				pr_default.close(22);
				context.CommitDataStores( "TFacturaDetalle");
				if ( AnyError == 0 )
				{
					ConfirmValues090( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(15);
				pr_default.close(14);
				pr_default.close(23);
				pr_default.close(24);
				pr_default.close(20);
				pr_default.close(21);
				pr_default.close(22);
				context.RollbackDataStores( "TFacturaDetalle");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 26 and loads the three key fields of its first row. RcdFound7 is 1 when a
		/// row exists, meaning any status other than 101, and 0 otherwise.
		/// </summary>
		protected void ScanStart097( )
		{
			pr_default.execute(26);
			RcdFound7 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound7 = 1;
				A1CveFteMT = T000932_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A93FacturasId = T000932_A93FacturasId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				A94FacturaDetalleId = T000932_A94FacturaDetalleId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart097, which must run first, and loads the next
		/// row's keys the same way. Callers stop looping once RcdFound7 drops to 0.
		/// </summary>
		protected void ScanNext097( )
		{
			/* Scan next routine */
			pr_default.readNext(26);
			RcdFound7 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound7 = 1;
				A1CveFteMT = T000932_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A93FacturasId = T000932_A93FacturasId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				A94FacturaDetalleId = T000932_A94FacturaDetalleId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			}
		}

		/// <summary>
		/// This is empty, so cursor 26 is not closed here.
		/// </summary>
		protected void ScanEnd097( )
		{
			/* Scan end routine */
		}

		protected void AfterConfirm097( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int4 = A94FacturaDetalleId;
				new obtenerultimorenglonfactura(context ).execute( ref  AV8CveFteMT, ref  AV9FacturasId, out  GXt_int4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
				A94FacturaDetalleId = (int)(GXt_int4+1);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
			}
		}

		/// <summary>
		/// These Before hooks are empty. BeforeValidate097 is the first step of both Update097 and
		/// delete(), BeforeUpdate097 and BeforeDelete097 run just before their write cursors, and
		/// BeforeComplete097 runs inside EndLevel097 before the commit.
		/// </summary>
		protected void BeforeInsert097( )
		{
		}

		protected void BeforeUpdate097( )
		{
		}

		protected void BeforeDelete097( )
		{
		}

		protected void BeforeComplete097( )
		{
		}

		protected void BeforeValidate097( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every edit field and both combos listed here and sends each change
		/// to the client. This includes the discount and price fields, so it overrides the
		/// per-product enabling done in OnDeleteControls097.
		/// </summary>
		protected void DisableAttributes097( )
		{
			edtCveFteMT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			edtFacturasId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			edtSerieId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
			edtSerieFolioId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
			edtClienteId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
			edtClienteNombreCompleto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
			edtClienteRFC_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
			edtFacturaDetalleId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleId_Enabled), 5, 0)));
			edtBienesServiciosId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
			edtBienesServiciosDescripcion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcion_Enabled), 5, 0)));
			edtFacturaDetalleDescripcionExt_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescripcionExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescripcionExt_Enabled), 5, 0)));
			cmbBienesServiciosPrecioFijo.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosPrecioFijo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosPrecioFijo.Enabled), 5, 0)));
			cmbBienesServiciosAsignarDescuento.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosAsignarDescuento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosAsignarDescuento.Enabled), 5, 0)));
			edtFacturaDetalleCantidad_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleCantidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleCantidad_Enabled), 5, 0)));
			edtFacturaDetalleBienServicioPrecio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
			edtUnidadMedidaId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
			edtUnidadMedidaDescripcion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaDescripcion_Enabled), 5, 0)));
			edtFacturaDetalleDescuentoBienServicio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
			edtFacturaDetalleSubTotal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleSubTotal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleSubTotal_Enabled), 5, 0)));
			edtFacturaDetalleImpuesto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleImpuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleImpuesto_Enabled), 5, 0)));
			edtFacturaDetalleTotal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleTotal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleTotal_Enabled), 5, 0)));
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// This is empty, yet EndLevel097 calls it after a successful commit.
		/// </summary>
		protected void ConfirmValues090( )
		{
		}

		/// <summary>
		/// Writes the page's HTML headers using the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}
	}
}
