/*
 * Partial class members for an invoice-detail web component, covering three lookups, record
 * positioning, the Enter and Delete button handlers, the optimistic-concurrency check and the
 * insert pipeline. The gxLoad_31, gxLoad_32 and gxLoad_33 handlers each run one cursor. Each
 * copies the fetched columns into the A* fields and pushes them to the page through
 * httpAjaxContext. Each then writes a JavaScript array literal to the response. GetKey097,
 * getByPrimaryKey, move_next and move_previous set RcdFound7 and refresh the three-part key
 * (A1CveFteMT, A93FacturasId, A94FacturaDetalleId). btn_enter then compares that key with the Z*
 * copies taken at load time to pick insert, update, delete or an error.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the parent invoice row for a given CveFteMT and invoice id through cursor 10
		/// and returns its serie, folio and client id to the page. A status of 101 means no row
		/// matched, and it is reported as a missing 'Facturas' reference.
		/// </summary>
		protected void gxLoad_31( string A1CveFteMT ,
								  int A93FacturasId )
		{
			/* Using cursor T000914 */
			pr_default.execute(10, new Object[] {A1CveFteMT, A93FacturasId});
			// Both AnyError1 and AnyError93 are set, so the copy block below is skipped and the A*
			// fields keep their previous values.
			if ( (pr_default.getStatus(10) == 101) )
			{
				AnyError1 = 1;
				AnyError93 = 1;
				GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// A flag already set by an earlier check also blocks the copy, because these flags are
			// fields and are not reset here.
			if ( (AnyError1 == 0) && (AnyError93 == 0) )
			{
				A95SerieId = T000914_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
				A96SerieFolioId = T000914_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A2ClienteId = T000914_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
			}
			// The response is a JS literal of the form new Array( new
			// Array("serie","folio","client") ). For example, serie A, folio 15 and client 7 give
			// new Array( new Array("A","15","7")). Numbers go through NToC with width 10 and no
			// thousands separator, then LTrim removes the left padding.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A95SerieId))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			// When no row matched, a second element 101 is appended after the value array, so the
			// client can tell a missing reference from a real result.
			if ( (pr_default.getStatus(10) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// The cursor is closed only after the status has been read a second time, because
			// getStatus(10) is checked again above.
			pr_default.close(10);
		}

		/// <summary>
		/// Looks up the client row through cursor 11, keyed by CveFteMT and the client id that
		/// gxLoad_31 provides. It returns RFC, first name, both surnames, person type and business
		/// name in that order.
		/// </summary>
		protected void gxLoad_32( string A1CveFteMT ,
								  long A2ClienteId )
		{
			/* Using cursor T000915 */
			pr_default.execute(11, new Object[] {A1CveFteMT, A2ClienteId});
			// A missing client is reported as a foreign-key error on the CVEFTEMT control, and
			// focus moves there.
			if ( (pr_default.getStatus(11) == 101) )
			{
				AnyError1 = 1;
				AnyError2 = 1;
				GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// The client fields are copied only when neither AnyError1 nor AnyError2 is set.
			// Otherwise the stale values are still written into the response below.
			if ( (AnyError1 == 0) && (AnyError2 == 0) )
			{
				A7ClienteRFC = T000915_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A3ClienteNombre = T000915_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T000915_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T000915_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A17ClienteTipoPersona = T000915_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A6ClienteRazonSocial = T000915_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A7ClienteRFC))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A3ClienteNombre))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A4ClienteApellidoPaterno))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A5ClienteApellidoMaterno))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A17ClienteTipoPersona))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A6ClienteRazonSocial))+"\"");
			context.GX_webresponse.AddString(")");
			// The trailing 101 marker follows the same convention as gxLoad_31.
			if ( (pr_default.getStatus(11) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(11);
		}

		/// <summary>
		/// Fetches the detail line's tax total through cursor 12 using the full three-part key.
		/// Unlike the other two lookups, finding no row is not treated as an error.
		/// </summary>
		protected void gxLoad_33( string A1CveFteMT ,
								  int A93FacturasId ,
								  int A94FacturaDetalleId )
		{
			/* Using cursor T000917 */
			pr_default.execute(12, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			// When a row is found, the value is formatted with 14 digits and 2 decimals. For
			// example, 1234.5 is sent as "1234.50".
			if ( (pr_default.getStatus(12) != 101) )
			{
				A102FacturaDetalleTotalImpuestos = T000917_A102FacturaDetalleTotalImpuestos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
			}
			else
			{
				// With no row, the total falls back to zero and no message is added. The 101
				// marker is still appended to the response below.
				A102FacturaDetalleTotalImpuestos = (decimal)(0);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FacturaDetalleTotalImpuestos", StringUtil.LTrim( StringUtil.Str( A102FacturaDetalleTotalImpuestos, 14, 2)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A102FacturaDetalleTotalImpuestos, 14, 2, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(12) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(12);
		}

		/// <summary>
		/// Checks only whether a row with the current key exists, through cursor 13. It sets
		/// RcdFound7 to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey097( )
		{
			pr_default.execute(13, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound7 = 1;
			}
			else
			{
				RcdFound7 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Reads the full detail row for the current key and copies every column into the A* fields
		/// and the page.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00093 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM097 is called with 28 before the copy, while the A* fields still hold their
				// previous values.
				ZM097( 28) ;
				RcdFound7 = 1;
				A94FacturaDetalleId = T00093_A94FacturaDetalleId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
				A97FacturaDetalleBienServicioPrecio = T00093_A97FacturaDetalleBienServicioPrecio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
				A98FacturaDetalleCantidad = T00093_A98FacturaDetalleCantidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
				A99FacturaDetalleDescuentoBienServicio = T00093_A99FacturaDetalleDescuentoBienServicio[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
				A110FacturaDetalleDescripcionExt = T00093_A110FacturaDetalleDescripcionExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
				A418FacturaDetalleUnidadMedida = T00093_A418FacturaDetalleUnidadMedida[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A418FacturaDetalleUnidadMedida", A418FacturaDetalleUnidadMedida);
				// The n* flags are read alongside their values so that a null unit of measure or
				// income source is remembered and can be written back as null on insert.
				n418FacturaDetalleUnidadMedida = T00093_n418FacturaDetalleUnidadMedida[0];
				A462FacturaDetalleFteIngreso = T00093_A462FacturaDetalleFteIngreso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A462FacturaDetalleFteIngreso", StringUtil.LTrim( StringUtil.Str( (decimal)(A462FacturaDetalleFteIngreso), 10, 0)));
				n462FacturaDetalleFteIngreso = T00093_n462FacturaDetalleFteIngreso[0];
				A1CveFteMT = T00093_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A30BienesServiciosId = T00093_A30BienesServiciosId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
				A93FacturasId = T00093_A93FacturasId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				// The Z* key copies record what was loaded. btn_enter and btn_delete compare
				// against them to detect a key the user edited without reloading.
				Z1CveFteMT = A1CveFteMT;
				Z93FacturasId = A93FacturasId;
				Z94FacturaDetalleId = A94FacturaDetalleId;
				// The mode is switched to DSP only while Load097 runs, then restored, so the
				// caller's INS/UPD/DLT mode survives the load.
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				Load097( ) ;
				Gx_mode = sMode7;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row exists, the non-key fields are reset and standaloneModal runs under
				// DSP mode. The key fields are left as the user typed them.
				RcdFound7 = 0;
				InitializeNonKey097( ) ;
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode7;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs an existence check and then the full read with the same key. RcdFound7 ends up set
		/// by getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey097( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Positions on the next key in ascending order of (CveFteMT, FacturasId,
		/// FacturaDetalleId). RcdFound7 stays 0 when there is no later row.
		/// </summary>
		protected void move_next( )
		{
			RcdFound7 = 0;
			/* Using cursor T000919 */
			pr_default.execute(14, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				// Skips cursor rows whose key sorts before the current one. In C#, && binds
				// tighter than ||, so each || branch compares one more key part under equality of
				// the earlier parts.
				while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000919_A93FacturasId[0] < A93FacturasId ) || ( T000919_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000919_A94FacturaDetalleId[0] < A94FacturaDetalleId ) ) )
				{
					pr_default.readNext(14);
				}
				// Only a row whose key is strictly greater is taken, so a row equal to the current
				// key is never returned as "next".
				if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000919_A93FacturasId[0] > A93FacturasId ) || ( T000919_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T000919_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000919_A94FacturaDetalleId[0] > A94FacturaDetalleId ) ) )
				{
					A1CveFteMT = T000919_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T000919_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					A94FacturaDetalleId = T000919_A94FacturaDetalleId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
					RcdFound7 = 1;
				}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Mirror of move_next. Cursor 15 is walked, rows with larger keys are skipped, and the
		/// first strictly smaller key is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound7 = 0;
			/* Using cursor T000920 */
			pr_default.execute(15, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				// Rows are skipped while their key sorts after the current one, using the same
				// three-part comparison with the directions reversed.
				while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000920_A93FacturasId[0] > A93FacturasId ) || ( T000920_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000920_A94FacturaDetalleId[0] > A94FacturaDetalleId ) ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000920_A93FacturasId[0] < A93FacturasId ) || ( T000920_A93FacturasId[0] == A93FacturasId ) && ( StringUtil.StrCmp(T000920_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000920_A94FacturaDetalleId[0] < A94FacturaDetalleId ) ) )
				{
					A1CveFteMT = T000920_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T000920_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					A94FacturaDetalleId = T000920_A94FacturaDetalleId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
					RcdFound7 = 1;
				}
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Handles the confirm button. It first checks whether the current key exists, then decides
		/// on the action from the mode and from whether the key differs from the loaded Z* key.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey097( ) ;
			// The row exists. In INS mode this is a duplicate key; otherwise the row is updated or
			// deleted, but only if it is the one that was loaded.
			if ( (RcdFound7 == 1) )
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// The key was edited after loading. It is restored from the Z* copies and the
					// user is asked to fetch the record first, so another row is never updated or
					// deleted by mistake.
					if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) )
					{
						A1CveFteMT = Z1CveFteMT;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						A93FacturasId = Z93FacturasId;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
						A94FacturaDetalleId = Z94FacturaDetalleId;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Deletion runs AfterTrn inside this branch, and AfterTrn is called again
						// after the branches.
						if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtCveFteMT_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update097( ) ;
							GX_FocusControl = edtCveFteMT_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// No row exists and the key differs from the loaded one, so the record is inserted
				// whatever the mode is.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) )
				{
					/* Insert record */
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					Insert097( ) ;
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for the loaded key. In UPD mode this means the record has gone
					// since it was loaded, and an error is reported instead of inserting.
					if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert097( ) ;
						// After a failed insert, focus is cleared rather than left on the key
						// field.
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// AfterTrn runs on every path, including the error paths.
			AfterTrn( ) ;
			// After a successful update or delete with an empty sPrefix, nUserReturn is set to 1.
			// When sPrefix is set, it stays unchanged.
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( (AnyError == 0) && (StringUtil.Len(sPrefix)==0) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record only if the key on screen still matches the Z* key. Otherwise
		/// the key is restored and the user is asked to fetch the record before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A93FacturasId != Z93FacturasId ) || ( A94FacturaDetalleId != Z94FacturaDetalleId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A93FacturasId = Z93FacturasId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				A94FacturaDetalleId = Z94FacturaDetalleId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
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
		/// Re-reads the stored row through cursor 16 and compares it with the Z* values captured at
		/// load time, to reject writes over data that changed in between.
		/// </summary>
		protected void CheckOptimisticConcurrency097( )
		{
			// It does nothing in INS mode, because there is no earlier state to compare with.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T000921 */
				pr_default.execute(16, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
				// Status 103 is reported as the row being locked, and no comparison is made.
				if ( (pr_default.getStatus(16) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURADETALLE"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// A missing row (status 101) counts as a change, like any difference in price,
					// quantity, discount, unit of measure or income source. The extended
					// description is not among the compared columns.
					if ( (pr_default.getStatus(16) == 101) || ( Z97FacturaDetalleBienServicioPrecio != T000921_A97FacturaDetalleBienServicioPrecio[0] ) || ( Z98FacturaDetalleCantidad != T000921_A98FacturaDetalleCantidad[0] ) || ( Z99FacturaDetalleDescuentoBienServicio != T000921_A99FacturaDetalleDescuentoBienServicio[0] ) || ( StringUtil.StrCmp(Z418FacturaDetalleUnidadMedida, T000921_A418FacturaDetalleUnidadMedida[0]) != 0 ) || ( Z462FacturaDetalleFteIngreso != T000921_A462FacturaDetalleFteIngreso[0] ) )
					{
						Gx_longc = true;
					}
					// The product/service id is compared separately but leads to the same "was
					// changed" error.
					if ( Gx_longc || ( StringUtil.StrCmp(Z30BienesServiciosId, T000921_A30BienesServiciosId[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FEFACTURADETALLE"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline in order: validation, extended-table checks, ZM097(0), the
		/// concurrency check, AfterConfirm and BeforeInsert, then the insert cursor. Each step runs
		/// only if AnyError is still 0.
		/// </summary>
		protected void Insert097( )
		{
			// Validation runs first, so CheckExtendedTable097 sees the values as BeforeValidate097
			// leaves them.
			BeforeValidate097( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable097( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM097(0) runs between the validation steps and CheckOptimisticConcurrency097.
				ZM097( 0) ;
				CheckOptimisticConcurrency097( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm097( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert097( ) ;
						if ( AnyError == 0 )
						{
							// The insert parameters follow the cursor's column order. Each
							// nullable column passes its null flag just before its value (n418
							// then A418, n462 then A462).
							pr_default.execute(17, new Object[] {A94FacturaDetalleId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida, n462FacturaDetalleFteIngreso, A462FacturaDetalleFteIngreso, A1CveFteMT, A30BienesServiciosId, A93FacturasId});
							pr_default.close(17);
							// Status 1 from the insert is treated as a duplicate primary key.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							// On success, this_Class is set to "K2BMessage", a success message is
							// added and ResetCaption090 runs.
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption090( ) ;
								}
							}
						}
						else
						{
							// A failure raised by BeforeInsert097 is reported as an unexpected
							// error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load097 runs instead of the insert steps.
					Load097( ) ;
				}
				// EndLevel097 runs whenever validation passed, whether or not the insert itself
				// succeeded.
				EndLevel097( ) ;
			}
			// The extended-table cursors are closed on every path, including when validation
			// failed early.
			CloseExtendedTableCursors097( ) ;
		}
	}
}
