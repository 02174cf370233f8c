/*
 * Loads, snapshots and validates one data-source record for a web form component. Load075 reads a
 * row through cursor 3, keyed by A1CveFteMT and A63DatosFuenteId, into the A-prefixed fields. It
 * pushes each value to the Ajax response, then calls ZM075(-23) to copy the row into the
 * Z-prefixed fields, and OnLoadActions075 to derive the full name. standaloneNotModal fixes
 * incoming key values and locks their controls, while standaloneModal adjusts controls by Gx_mode.
 * Before saving, CheckExtendedTable075 checks the parent key through cursor 2 and then the
 * required fields, and it reports every failure through GX_msglist and AnyError.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Copies values into the Z-prefixed fields, choosing the source by job id. For 23 or 0,
		/// outside insert mode it reads element 0 of the T00073 result buffers, and in insert mode
		/// it copies the current A-fields. That branch covers only the text columns, so it leaves
		/// the key, the binary content, the file names and types, and Z1CveFteMT untouched.
		/// </summary>
		protected void ZM075( short GX_JID )
		{
			if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
			{
				// Any mode other than "INS" takes the stored row's values, so the T00073 buffers
				// must already hold a fetched row when this runs. An insert has no stored row, so
				// the form's own values become the snapshot.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
				{
					Z64DatosFuenteNombre = T00073_A64DatosFuenteNombre[0];
					Z65DatosFuenteApellidoPaterno = T00073_A65DatosFuenteApellidoPaterno[0];
					Z66DatosFuenteApellidoMaterno = T00073_A66DatosFuenteApellidoMaterno[0];
					Z67DatosFuenteRazonSocial = T00073_A67DatosFuenteRazonSocial[0];
					Z68DatosFuenteRFC = T00073_A68DatosFuenteRFC[0];
					Z69DatosFuenteCedulaFiscal = T00073_A69DatosFuenteCedulaFiscal[0];
					Z70DatosFuenteCURP = T00073_A70DatosFuenteCURP[0];
					Z71DatosFuenteCalle = T00073_A71DatosFuenteCalle[0];
					Z72DatosFuenteNumExt = T00073_A72DatosFuenteNumExt[0];
					Z73DatosFuenteNumInt = T00073_A73DatosFuenteNumInt[0];
					Z74DatosFuenteCodigoPostal = T00073_A74DatosFuenteCodigoPostal[0];
					Z75DatosFuenteColonia = T00073_A75DatosFuenteColonia[0];
					Z76DatosFuenteCiudad = T00073_A76DatosFuenteCiudad[0];
					Z77DatosFuenteEstado = T00073_A77DatosFuenteEstado[0];
					Z78DatosFuentePais = T00073_A78DatosFuentePais[0];
					Z79DatosFuenteTipoPersona = T00073_A79DatosFuenteTipoPersona[0];
					Z306DatosFuenteRegimenFiscal = T00073_A306DatosFuenteRegimenFiscal[0];
					Z307DatosFuenteClaveCertificado = T00073_A307DatosFuenteClaveCertificado[0];
					Z86DatosFuenteIndicacionFactura = T00073_A86DatosFuenteIndicacionFactura[0];
					Z470DatosFuenteClaveSesion33 = T00073_A470DatosFuenteClaveSesion33[0];
				}
				else
				{
					Z64DatosFuenteNombre = A64DatosFuenteNombre;
					Z65DatosFuenteApellidoPaterno = A65DatosFuenteApellidoPaterno;
					Z66DatosFuenteApellidoMaterno = A66DatosFuenteApellidoMaterno;
					Z67DatosFuenteRazonSocial = A67DatosFuenteRazonSocial;
					Z68DatosFuenteRFC = A68DatosFuenteRFC;
					Z69DatosFuenteCedulaFiscal = A69DatosFuenteCedulaFiscal;
					Z70DatosFuenteCURP = A70DatosFuenteCURP;
					Z71DatosFuenteCalle = A71DatosFuenteCalle;
					Z72DatosFuenteNumExt = A72DatosFuenteNumExt;
					Z73DatosFuenteNumInt = A73DatosFuenteNumInt;
					Z74DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
					Z75DatosFuenteColonia = A75DatosFuenteColonia;
					Z76DatosFuenteCiudad = A76DatosFuenteCiudad;
					Z77DatosFuenteEstado = A77DatosFuenteEstado;
					Z78DatosFuentePais = A78DatosFuentePais;
					Z79DatosFuenteTipoPersona = A79DatosFuenteTipoPersona;
					Z306DatosFuenteRegimenFiscal = A306DatosFuenteRegimenFiscal;
					Z307DatosFuenteClaveCertificado = A307DatosFuenteClaveCertificado;
					Z86DatosFuenteIndicacionFactura = A86DatosFuenteIndicacionFactura;
					Z470DatosFuenteClaveSesion33 = A470DatosFuenteClaveSesion33;
				}
			}
			// Load075 passes -23 once it has filled every A-field from cursor 3. This branch
			// copies all columns, including the key, the parent key, the binary fields and their
			// file names and types, so afterwards the snapshot matches the loaded row.
			if ( GX_JID == -23 )
			{
				Z63DatosFuenteId = A63DatosFuenteId;
				Z64DatosFuenteNombre = A64DatosFuenteNombre;
				Z65DatosFuenteApellidoPaterno = A65DatosFuenteApellidoPaterno;
				Z66DatosFuenteApellidoMaterno = A66DatosFuenteApellidoMaterno;
				Z67DatosFuenteRazonSocial = A67DatosFuenteRazonSocial;
				Z68DatosFuenteRFC = A68DatosFuenteRFC;
				Z69DatosFuenteCedulaFiscal = A69DatosFuenteCedulaFiscal;
				Z70DatosFuenteCURP = A70DatosFuenteCURP;
				Z71DatosFuenteCalle = A71DatosFuenteCalle;
				Z72DatosFuenteNumExt = A72DatosFuenteNumExt;
				Z73DatosFuenteNumInt = A73DatosFuenteNumInt;
				Z74DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
				Z75DatosFuenteColonia = A75DatosFuenteColonia;
				Z76DatosFuenteCiudad = A76DatosFuenteCiudad;
				Z77DatosFuenteEstado = A77DatosFuenteEstado;
				Z78DatosFuentePais = A78DatosFuentePais;
				Z79DatosFuenteTipoPersona = A79DatosFuenteTipoPersona;
				Z80DatosFuenteLogo = A80DatosFuenteLogo;
				Z83DatosFuenteImagenCedulaFiscal = A83DatosFuenteImagenCedulaFiscal;
				Z306DatosFuenteRegimenFiscal = A306DatosFuenteRegimenFiscal;
				Z307DatosFuenteClaveCertificado = A307DatosFuenteClaveCertificado;
				Z86DatosFuenteIndicacionFactura = A86DatosFuenteIndicacionFactura;
				Z371DatosFuenteArchivoCertificado = A371DatosFuenteArchivoCertificado;
				Z374DatosFuenteArchivoKey = A374DatosFuenteArchivoKey;
				Z470DatosFuenteClaveSesion33 = A470DatosFuenteClaveSesion33;
				Z82DatosFuenteLogoTipoArchivo = A82DatosFuenteLogoTipoArchivo;
				Z85DatosFuenteImagenCedulaFiscalTipoArchivo = A85DatosFuenteImagenCedulaFiscalTipoArchivo;
				Z372DatosFuenteTipoArchivoCer = A372DatosFuenteTipoArchivoCer;
				Z375DatosFuenteTipoArchivoKey = A375DatosFuenteTipoArchivoKey;
				Z81DatosFuenteLogoNombreArchivo = A81DatosFuenteLogoNombreArchivo;
				Z84DatosFuenteImagenCedulaFiscalNombreArchivo = A84DatosFuenteImagenCedulaFiscalNombreArchivo;
				Z373DatosFuenteNombreArchivoCer = A373DatosFuenteNombreArchivoCer;
				Z376DatosFuenteNombreArchivoKey = A376DatosFuenteNombreArchivoKey;
				Z1CveFteMT = A1CveFteMT;
			}
		}

		/// <summary>
		/// Sets control state that does not depend on the mode. The certificate and key file
		/// controls get display 1 and open their link in a new window ("_blank"), and the
		/// certificate login control is disabled. A non-blank AV8CveFteMT is copied into A1CveFteMT
		/// and its control is disabled. A non-zero AV9DatosFuenteId is copied into A63DatosFuenteId
		/// the same way. For example, with AV9DatosFuenteId = 12, A63DatosFuenteId becomes 12 and
		/// the id control is disabled; with 0, A63DatosFuenteId is left as it was and the control
		/// is enabled.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtDatosFuenteArchivoCertificado_Display = 1;
			edtDatosFuenteArchivoCertificado_Linktarget = "_blank";
			// Each property change is also sent through ajax_rsp_assign_prop so the client control
			// follows the server state. sPrefix scopes the control name to this component
			// instance.
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoCertificado_Internalname, "Linktarget", edtDatosFuenteArchivoCertificado_Linktarget);
			edtDatosFuenteArchivoKey_Display = 1;
			edtDatosFuenteArchivoKey_Linktarget = "_blank";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoKey_Internalname, "Linktarget", edtDatosFuenteArchivoKey_Linktarget);
			edtavCertificadologin_Enabled = 0;
			// Enabled goes out as text: Str pads the number to width 5 and LTrim strips the
			// leading spaces, so 0 is sent as "0".
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCertificadologin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCertificadologin_Enabled), 5, 0)));
			// RTrim runs before the emptiness test, so a key made only of blanks counts as not
			// given and A1CveFteMT keeps its value.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				A1CveFteMT = AV8CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			else
			{
				edtCveFteMT_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! (0==AV9DatosFuenteId) )
			{
				A63DatosFuenteId = AV9DatosFuenteId;
				// The null indicator is cleared along with the value, because Load075 passes
				// n63DatosFuenteId together with A63DatosFuenteId as cursor parameters.
				n63DatosFuenteId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
			}
			if ( ! (0==AV9DatosFuenteId) )
			{
				edtDatosFuenteId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
			}
			else
			{
				edtDatosFuenteId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
			}
			if ( ! (0==AV9DatosFuenteId) )
			{
				edtDatosFuenteId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Adjusts controls by Gx_mode. "DLT" sets the form class to "K2BWarning", and "DSP"
		/// disables the enter button, which is enabled in every other mode. In "INS", the program
		/// name is assigned only while Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				this_Class = "K2BWarning";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
			{
				bttEnter_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			else
			{
				bttEnter_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			// CheckExtendedTable075 sets Gx_BScreen to 1 before it calls this method, so on that
			// path this branch is skipped and CheckExtendedTable075 assigns AV423Pgmname itself
			// right afterwards.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				AV423Pgmname = "TDatosFuente";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV423Pgmname", AV423Pgmname);
			}
		}

		/// <summary>
		/// Fetches the record with cursor 3, using A1CveFteMT, the null flag of the id and the id
		/// itself as parameters. A status of 101 means no row was found. In that case this method
		/// neither sets RcdFound5 nor touches the A-fields or the snapshot.
		/// </summary>
		protected void Load075( )
		{
			/* Using cursor T00075 */
			pr_default.execute(3, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// RcdFound5 is assigned only here, and only as 1 when a row exists.
				RcdFound5 = 1;
				A64DatosFuenteNombre = T00075_A64DatosFuenteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A64DatosFuenteNombre", A64DatosFuenteNombre);
				A65DatosFuenteApellidoPaterno = T00075_A65DatosFuenteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A65DatosFuenteApellidoPaterno", A65DatosFuenteApellidoPaterno);
				A66DatosFuenteApellidoMaterno = T00075_A66DatosFuenteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A66DatosFuenteApellidoMaterno", A66DatosFuenteApellidoMaterno);
				A67DatosFuenteRazonSocial = T00075_A67DatosFuenteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
				A68DatosFuenteRFC = T00075_A68DatosFuenteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
				A69DatosFuenteCedulaFiscal = T00075_A69DatosFuenteCedulaFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A69DatosFuenteCedulaFiscal", A69DatosFuenteCedulaFiscal);
				A70DatosFuenteCURP = T00075_A70DatosFuenteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
				A71DatosFuenteCalle = T00075_A71DatosFuenteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
				A72DatosFuenteNumExt = T00075_A72DatosFuenteNumExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
				A73DatosFuenteNumInt = T00075_A73DatosFuenteNumInt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A73DatosFuenteNumInt", A73DatosFuenteNumInt);
				A74DatosFuenteCodigoPostal = T00075_A74DatosFuenteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
				A75DatosFuenteColonia = T00075_A75DatosFuenteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
				A76DatosFuenteCiudad = T00075_A76DatosFuenteCiudad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A76DatosFuenteCiudad", A76DatosFuenteCiudad);
				A77DatosFuenteEstado = T00075_A77DatosFuenteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
				A78DatosFuentePais = T00075_A78DatosFuentePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
				A79DatosFuenteTipoPersona = T00075_A79DatosFuenteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A79DatosFuenteTipoPersona", A79DatosFuenteTipoPersona);
				A306DatosFuenteRegimenFiscal = T00075_A306DatosFuenteRegimenFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A306DatosFuenteRegimenFiscal", A306DatosFuenteRegimenFiscal);
				// Nullable columns come with an n-prefixed flag read from the cursor right after
				// the value. Columns such as the name and RFC have no flag here, so only the value
				// is copied.
				n306DatosFuenteRegimenFiscal = T00075_n306DatosFuenteRegimenFiscal[0];
				A307DatosFuenteClaveCertificado = T00075_A307DatosFuenteClaveCertificado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A307DatosFuenteClaveCertificado", A307DatosFuenteClaveCertificado);
				n307DatosFuenteClaveCertificado = T00075_n307DatosFuenteClaveCertificado[0];
				A86DatosFuenteIndicacionFactura = T00075_A86DatosFuenteIndicacionFactura[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A86DatosFuenteIndicacionFactura", A86DatosFuenteIndicacionFactura);
				A470DatosFuenteClaveSesion33 = T00075_A470DatosFuenteClaveSesion33[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A470DatosFuenteClaveSesion33", A470DatosFuenteClaveSesion33);
				n470DatosFuenteClaveSesion33 = T00075_n470DatosFuenteClaveSesion33[0];
				A82DatosFuenteLogoTipoArchivo = T00075_A82DatosFuenteLogoTipoArchivo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A82DatosFuenteLogoTipoArchivo", A82DatosFuenteLogoTipoArchivo);
				// The upload controls' Filetype properties are kept equal to the stored file types
				// and are sent to the client along with the attribute values.
				edtDatosFuenteLogo_Filetype = A82DatosFuenteLogoTipoArchivo;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteLogo_Internalname, "Filetype", edtDatosFuenteLogo_Filetype);
				A85DatosFuenteImagenCedulaFiscalTipoArchivo = T00075_A85DatosFuenteImagenCedulaFiscalTipoArchivo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A85DatosFuenteImagenCedulaFiscalTipoArchivo", A85DatosFuenteImagenCedulaFiscalTipoArchivo);
				edtDatosFuenteImagenCedulaFiscal_Filetype = A85DatosFuenteImagenCedulaFiscalTipoArchivo;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteImagenCedulaFiscal_Internalname, "Filetype", edtDatosFuenteImagenCedulaFiscal_Filetype);
				A372DatosFuenteTipoArchivoCer = T00075_A372DatosFuenteTipoArchivoCer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A372DatosFuenteTipoArchivoCer", A372DatosFuenteTipoArchivoCer);
				n372DatosFuenteTipoArchivoCer = T00075_n372DatosFuenteTipoArchivoCer[0];
				edtDatosFuenteArchivoCertificado_Filetype = A372DatosFuenteTipoArchivoCer;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoCertificado_Internalname, "Filetype", edtDatosFuenteArchivoCertificado_Filetype);
				A375DatosFuenteTipoArchivoKey = T00075_A375DatosFuenteTipoArchivoKey[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A375DatosFuenteTipoArchivoKey", A375DatosFuenteTipoArchivoKey);
				n375DatosFuenteTipoArchivoKey = T00075_n375DatosFuenteTipoArchivoKey[0];
				edtDatosFuenteArchivoKey_Filetype = A375DatosFuenteTipoArchivoKey;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoKey_Internalname, "Filetype", edtDatosFuenteArchivoKey_Filetype);
				A81DatosFuenteLogoNombreArchivo = T00075_A81DatosFuenteLogoNombreArchivo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A81DatosFuenteLogoNombreArchivo", A81DatosFuenteLogoNombreArchivo);
				// The file names are set on the control fields only; no Ajax property message is
				// sent for Filename.
				edtDatosFuenteLogo_Filename = A81DatosFuenteLogoNombreArchivo;
				A84DatosFuenteImagenCedulaFiscalNombreArchivo = T00075_A84DatosFuenteImagenCedulaFiscalNombreArchivo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A84DatosFuenteImagenCedulaFiscalNombreArchivo", A84DatosFuenteImagenCedulaFiscalNombreArchivo);
				edtDatosFuenteImagenCedulaFiscal_Filename = A84DatosFuenteImagenCedulaFiscalNombreArchivo;
				A373DatosFuenteNombreArchivoCer = T00075_A373DatosFuenteNombreArchivoCer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A373DatosFuenteNombreArchivoCer", A373DatosFuenteNombreArchivoCer);
				n373DatosFuenteNombreArchivoCer = T00075_n373DatosFuenteNombreArchivoCer[0];
				edtDatosFuenteArchivoCertificado_Filename = A373DatosFuenteNombreArchivoCer;
				A376DatosFuenteNombreArchivoKey = T00075_A376DatosFuenteNombreArchivoKey[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A376DatosFuenteNombreArchivoKey", A376DatosFuenteNombreArchivoKey);
				n376DatosFuenteNombreArchivoKey = T00075_n376DatosFuenteNombreArchivoKey[0];
				edtDatosFuenteArchivoKey_Filename = A376DatosFuenteNombreArchivoKey;
				// The binary fields are read after their file names and types, so the controls
				// already have both when the content arrives.
				A80DatosFuenteLogo = T00075_A80DatosFuenteLogo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A80DatosFuenteLogo", A80DatosFuenteLogo);
				A83DatosFuenteImagenCedulaFiscal = T00075_A83DatosFuenteImagenCedulaFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A83DatosFuenteImagenCedulaFiscal", A83DatosFuenteImagenCedulaFiscal);
				A371DatosFuenteArchivoCertificado = T00075_A371DatosFuenteArchivoCertificado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A371DatosFuenteArchivoCertificado", A371DatosFuenteArchivoCertificado);
				n371DatosFuenteArchivoCertificado = T00075_n371DatosFuenteArchivoCertificado[0];
				A374DatosFuenteArchivoKey = T00075_A374DatosFuenteArchivoKey[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A374DatosFuenteArchivoKey", A374DatosFuenteArchivoKey);
				n374DatosFuenteArchivoKey = T00075_n374DatosFuenteArchivoKey[0];
				// This runs only after every A-field is filled, so the Z-prefixed snapshot equals
				// the row just read. It is not reached when no row is found.
				ZM075( -23) ;
			}
			// Cursor 3 is closed whether or not a row was found.
			pr_default.close(3);
			// The load actions run even when no row was found, and then they work on whatever the
			// A-fields already hold.
			OnLoadActions075( ) ;
		}

		/// <summary>
		/// Derives A87DatosFuenteNombreCompleto from the person type. "F" joins the trimmed first
		/// name and both surnames with single spaces, "M" uses the trimmed company name, and any
		/// other value gives "". For example, "F" with name "X ", paternal surname "Y" and an empty
		/// maternal surname yields "X Y ": the separator stays even though the last part is empty.
		/// </summary>
		protected void OnLoadActions075( )
		{
			AV423Pgmname = "TDatosFuente";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV423Pgmname", AV423Pgmname);
			if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 ) )
			{
				A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
			else if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 ) )
			{
				A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
			else
			{
				A87DatosFuenteNombreCompleto = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
		}

		/// <summary>
		/// Validates the current values before they are written. It sets Gx_BScreen to 1, reapplies
		/// the mode rules and checks that A1CveFteMT exists through cursor 2. It then recomputes
		/// the full name and checks the required fields. No check returns early: each failure adds
		/// a message and sets AnyError to 1, so the user sees every problem at once. For example,
		/// type "M" with an empty company name and an empty RFC gives two messages.
		/// </summary>
		protected void CheckExtendedTable075( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			AV423Pgmname = "TDatosFuente";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV423Pgmname", AV423Pgmname);
			/* Using cursor T00074 */
			pr_default.execute(2, new Object[] {A1CveFteMT});
			// Status 101 means cursor 2 found no parent row for A1CveFteMT.
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				// The last argument ties the message to the CVEFTEMT field, and the focus moves to
				// that control. This is the only check here that also sets AnyError1.
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// CloseExtendedTableCursors075 closes this same cursor 2 again.
			pr_default.close(2);
			// The name is recomputed from the values about to be saved, not the loaded ones, using
			// the same rule as OnLoadActions075.
			if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 ) )
			{
				A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
			else if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 ) )
			{
				A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
			else
			{
				A87DatosFuenteNombreCompleto = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			}
			// Because of RTrim, a name of only blanks counts as missing. For type "F" only the
			// first name is required; neither surname is checked.
			if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A64DatosFuenteNombre)) ) )
			{
				GX_msglist.addItem("Error - Por el tipo persona seleccionado, debe de indicar el campo de Nombre", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A67DatosFuenteRazonSocial)) ) )
			{
				GX_msglist.addItem("Error - Por el tipo persona seleccionado, debe de indicar el campo de Razón Social", 1, "");
				AnyError = 1;
			}
			// RFC, street, city, state and country are required whatever the person type. Exterior
			// and interior number, postal code, neighborhood and CURP are not checked here.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A68DatosFuenteRFC)) )
			{
				GX_msglist.addItem("Error - Indique un RFC", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A71DatosFuenteCalle)) )
			{
				GX_msglist.addItem("Error - Dato de calle requerido, favor de indicar la calle", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A76DatosFuenteCiudad)) )
			{
				GX_msglist.addItem("Error - Dato de municipio requerido, favor de indicar municipio", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A77DatosFuenteEstado)) )
			{
				GX_msglist.addItem("Error - Dato de estado requerido, favor de indicar estado", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A78DatosFuentePais)) )
			{
				GX_msglist.addItem("Error - Dato de país requerido, favor de indicar país", 1, "");
				AnyError = 1;
			}
			// The type must be exactly "M" or "F". Any other value, such as "X", leaves the full
			// name as "" and adds only this message, because both name checks need one of those
			// two types.
			if ( ! ( ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 ) || ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Tipo Persona fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 2, which the foreign-key check in CheckExtendedTable075 opens.
		/// </summary>
		protected void CloseExtendedTableCursors075( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void enableDisable( )
		{
		}
	}
}
