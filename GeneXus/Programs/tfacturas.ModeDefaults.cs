/*
 * Sets mode-dependent defaults on the form's attributes and pushes each changed value, or the
 * Enter button's Enabled property, to the client through the AJAX response under sPrefix. In
 * insert mode it sets status, registration date and time, and copies key values from the Insert_
 * variables when they are non-zero. Series and folio fall back to AV136SerieId and
 * AV93SerieFolioId only on the first screen pass (Gx_BScreen == 0). The registering user is set in
 * every mode, and the Enter button is disabled only in display mode. On a first insert pass it
 * then runs three cursors to load the descriptive fields of the source, client and series, derives
 * the client's full name and builds the series-folio string.
 */
using System;
using GeneXus.Data;
using GeneXus.Controls;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class tfacturas : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// The steps run in a fixed order: A63DatosFuenteId, A2ClienteId, A95SerieId and
		/// A96SerieFolioId get their defaults before the cursor block, because those cursors take
		/// them as parameters.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				// Delete mode changes only the style class; it defaults no attributes and runs no
				// lookups.
				this_Class = "K2BWarning";
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// A new record starts with status "N". Each assignment is echoed into the AJAX
				// response so the client field shows the new value.
				A117FacturasEstado = "N";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A117FacturasEstado", A117FacturasEstado);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The date comes from the server, not the browser, and is sent to the client
				// formatted with the 99/99/9999 picture.
				A118FacturasFechaRegistro = DateTimeUtil.ServerDate( context, "DEFAULT");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
			}
			// Zero in the Insert_ variable means no value was passed, so the attribute keeps its
			// current value. When one is passed, the n182 null flag is cleared so the attribute is
			// no longer treated as null.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV561Insert_ConfTimCFDINominaPeriodo) ) )
			{
				A182ConfTimCFDINominaPeriodo = (short)(AV561Insert_ConfTimCFDINominaPeriodo);
				n182ConfTimCFDINominaPeriodo = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV560Insert_ConfTimCFDINominaPeriodoEje) ) )
			{
				A181ConfTimCFDINominaPeriodoEje = (short)(AV560Insert_ConfTimCFDINominaPeriodoEje);
				n181ConfTimCFDINominaPeriodoEje = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV559Insert_ConfTimCFDINominaId) ) )
			{
				A178ConfTimCFDINominaId = (int)(AV559Insert_ConfTimCFDINominaId);
				n178ConfTimCFDINominaId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV341Insert_DatosFuenteId) ) )
			{
				A63DatosFuenteId = (int)(AV341Insert_DatosFuenteId);
				n63DatosFuenteId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
			}
			// Unlike the three values above, A2ClienteId has no null flag to clear, and it is sent
			// with 10 digits.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV16Insert_ClienteId) ) )
			{
				A2ClienteId = AV16Insert_ClienteId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
			}
			// This runs in every mode, including display and delete, so the user taken from
			// AV788Context always replaces the in-memory value.
			A172FacturasUsuarioRegistro = AV788Context.gxTpr_Usuario;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
			// The Enabled property is sent as the string "0" or "1".
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttEnter_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			else
			{
				bttEnter_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			// Series precedence is an explicit Insert_SerieId first, then AV136SerieId, but the
			// fallback applies only while A95SerieId is blank and on the first screen pass. The
			// RTrim check means an all-spaces value counts as blank.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14Insert_SerieId))) ) )
			{
				A95SerieId = AV14Insert_SerieId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
			}
			else
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A95SerieId)) ) && ( Gx_BScreen == 0 ) )
				{
					A95SerieId = AV136SerieId;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
				}
			}
			// The folio follows the same precedence as the series, with zero standing for "not
			// set".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! ( (0==AV15Insert_SerieFolioId) ) )
			{
				A96SerieFolioId = AV15Insert_SerieFolioId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
			}
			else
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( (0==A96SerieFolioId) ) && ( Gx_BScreen == 0 ) )
				{
					A96SerieFolioId = AV93SerieFolioId;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				}
			}
			// The lookups and derived fields are computed only on the first pass of an insert. In
			// other modes, or on later passes, these attributes keep whatever values they already
			// hold.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				AV795Pgmname = "TFacturas";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV795Pgmname", AV795Pgmname);
				/* Using cursor T000B5 */
				pr_default.execute(3, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
				A67DatosFuenteRazonSocial = T000B5_A67DatosFuenteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
				A68DatosFuenteRFC = T000B5_A68DatosFuenteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
				A70DatosFuenteCURP = T000B5_A70DatosFuenteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
				A71DatosFuenteCalle = T000B5_A71DatosFuenteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
				A72DatosFuenteNumExt = T000B5_A72DatosFuenteNumExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
				A74DatosFuenteCodigoPostal = T000B5_A74DatosFuenteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
				A75DatosFuenteColonia = T000B5_A75DatosFuenteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
				A77DatosFuenteEstado = T000B5_A77DatosFuenteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
				A78DatosFuentePais = T000B5_A78DatosFuentePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
				// Each cursor is closed before the next one is executed.
				pr_default.close(3);
				/* Using cursor T000B4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A2ClienteId});
				A8ClienteCURP = T000B4_A8ClienteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
				A7ClienteRFC = T000B4_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A3ClienteNombre = T000B4_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
				A9ClienteCalle = T000B4_A9ClienteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
				A10ClienteNumeroExt = T000B4_A10ClienteNumeroExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
				A12ClienteCodigoPostal = T000B4_A12ClienteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
				A13ClienteColonia = T000B4_A13ClienteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
				A15ClienteEstado = T000B4_A15ClienteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
				A16ClientePais = T000B4_A16ClientePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
				A4ClienteApellidoPaterno = T000B4_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T000B4_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A17ClienteTipoPersona = T000B4_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A6ClienteRazonSocial = T000B4_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
				pr_default.close(2);
				// Person type "F" joins trimmed name and surnames with single spaces; for example
				// "X ", " Y" and "Z" give "X Y Z". Type "M" uses the trimmed company name, and any
				// other value yields an empty string.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre)+" "+StringUtil.Trim( A4ClienteApellidoPaterno)+" "+StringUtil.Trim( A5ClienteApellidoMaterno);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
				}
				else
				{
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
					}
					else
					{
						A23ClienteNombreCompleto = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
					}
				}
				/* Using cursor T000B6 */
				pr_default.execute(4, new Object[] {A1CveFteMT, A95SerieId});
				A115SerieAnoAprobacion = T000B6_A115SerieAnoAprobacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
				A116SerieNoAprobacion = T000B6_A116SerieNoAprobacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
				pr_default.close(4);
				// The folio is formatted to 10 characters and trimmed, then appended to the
				// trimmed series; for example, series "A  " with folio 42 gives "A42".
				A114SerieFolioFactura = StringUtil.Trim( A95SerieId)+StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A114SerieFolioFactura", A114SerieFolioFactura);
			}
		}
	}

}
