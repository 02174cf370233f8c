/*
 * Loads, navigates, validates and inserts customer rows keyed by the pair A1CveFteMT and
 * A2ClienteId, and echoes each changed field to the page through ajax_rsp_assign_attri under
 * sPrefix. Each database step runs a numbered pr_default cursor with the current key fields and
 * then reads getStatus, where 101 is the no-row case. Rows land in the T0006x arrays and are
 * copied into the A fields. getByPrimaryKey keeps the loaded key in Z1CveFteMT and Z2ClienteId,
 * and btn_enter and btn_delete compare the on-screen key against that pair to choose between
 * insert, update, delete or an error. Insert061 chains validation, the concurrency check and the
 * write, and each stage runs only while AnyError stays 0.
 */
using System;
using System.Web.SessionState;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs{
	public partial class tcliente : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Derives A23ClienteNombreCompleto from the person type. "F" joins the trimmed name and
		/// both surnames with single spaces. "M" uses the trimmed business name. Any other value
		/// clears it. A separator is added even when a part is empty, so name " N ", paternal "P"
		/// and an empty maternal surname give "N P " with a trailing space.
		/// </summary>
		protected void OnLoadActions061( )
		{
			AV383Pgmname = "TCliente";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV383Pgmname", AV383Pgmname);
			if (StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0)
			{
				A23ClienteNombreCompleto = "" + StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				if (StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0)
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
		}

		/// <summary>
		/// Checks the row against related data and field rules before it is written. The checks do
		/// not stop at the first failure: each failing rule adds its own message and sets AnyError,
		/// so one call can report several problems. Gx_BScreen is set to 1 before standaloneModal
		/// runs.
		/// </summary>
		protected void CheckExtendedTable061( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			AV383Pgmname = "TCliente";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV383Pgmname", AV383Pgmname);
			/* Using cursor T00064 */
			pr_default.execute(2, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			// This cursor is closed again by CloseExtendedTableCursors061 when Insert061 finishes.
			pr_default.close(2);
			// Repeats the full-name derivation of OnLoadActions061 on the values being validated,
			// so the echoed name matches the fields just checked.
			if (StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0)
			{
				A23ClienteNombreCompleto = "" + StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				if (StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0)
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
			// The condition reads: when the type is "F", A3ClienteNombre must be non-blank after
			// right-trimming. A name made only of spaces counts as empty.
			if ( ! ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") != 0 ) || ( ! ( ( ( ( StringUtil.Len( StringUtil.RTrim( "" + A3ClienteNombre)) == 0 ) ) ) ) ) ) )
			{
				GX_msglist.addItem("Error - Por el tipo de persona seleccionado, favor de indicar Nombre", 1, "");
				AnyError = 1;
			}
			// This is the same rule for type "M", applied to A6ClienteRazonSocial.
			if ( ! ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") != 0 ) || ( ! ( ( ( StringUtil.Len( StringUtil.RTrim( "" + A6ClienteRazonSocial)) == 0 ) ) ) ) ) )
			{
				GX_msglist.addItem("Error - Por el tipo de persona seleccionado, favor de indicar Razon Social", 1, "");
				AnyError = 1;
			}
			// The country must contain at least one non-space character, whatever the person type.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( "" + A16ClientePais)) > 0 ) ) )
			{
				GX_msglist.addItem("Error - Dato de país requerido, favor de indicar país", 1, "");
				AnyError = 1;
			}
			// Any type other than "M" or "F", including an empty one, is out of range. For such a
			// value the two type-specific rules above do not fire, so this is the only type
			// message.
			if ( ! ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 ) || ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Tipo Persona fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Releases cursor 2 from CheckExtendedTable061. Insert061 calls this on every path,
		/// including when validation stopped before the cursor was opened.
		/// </summary>
		protected void CloseExtendedTableCursors061( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side foreign-key check for one A1CveFteMT by writing an array literal
		/// to the response. It writes "new Array( new Array())" when the key exists, and "new
		/// Array( new Array(),101)" when cursor 4 finds nothing. In the missing case it also queues
		/// the same message as CheckExtendedTable061.
		/// </summary>
		protected void gxLoad_17( String A1CveFteMT )
		{
			/* Using cursor T00066 */
			pr_default.execute(4, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(4);
		}

		/// <summary>
		/// Tests only whether the composite key exists, through cursor 5. It sets RcdFound1 to 1 or
		/// 0 and loads no fields.
		/// </summary>
		protected void GetKey061( )
		{
			/* Using cursor T00067 */
			pr_default.execute(5, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound1 = 1;
			}
			else
			{
				RcdFound1 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the full row for the current key with cursor 1. On a hit it copies every column
		/// into the A fields and echoes each one. It then records the key in
		/// Z1CveFteMT/Z2ClienteId, which btn_enter and btn_delete later use to detect a key edited
		/// since loading.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00063 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM061( 16) ;
				RcdFound1 = 1;
				A2ClienteId = T00063_A2ClienteId[0];
				// The numeric key is sent as text. Str pads 42 to width 10 with no decimals, and
				// LTrim strips the padding, giving "42".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A3ClienteNombre = T00063_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T00063_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T00063_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A6ClienteRazonSocial = T00063_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
				A7ClienteRFC = T00063_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A62ClienteCedulaFiscal = T00063_A62ClienteCedulaFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
				A8ClienteCURP = T00063_A8ClienteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
				A9ClienteCalle = T00063_A9ClienteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
				A10ClienteNumeroExt = T00063_A10ClienteNumeroExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
				A11ClienteNumeroInt = T00063_A11ClienteNumeroInt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
				A12ClienteCodigoPostal = T00063_A12ClienteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
				A13ClienteColonia = T00063_A13ClienteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
				A14ClienteCiudad = T00063_A14ClienteCiudad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14ClienteCiudad", A14ClienteCiudad);
				A15ClienteEstado = T00063_A15ClienteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
				A16ClientePais = T00063_A16ClientePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
				A17ClienteTipoPersona = T00063_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A18ClienteCuenta01 = T00063_A18ClienteCuenta01[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A18ClienteCuenta01", A18ClienteCuenta01);
				A19ClienteCuenta02 = T00063_A19ClienteCuenta02[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A19ClienteCuenta02", A19ClienteCuenta02);
				A20ClienteCuenta03 = T00063_A20ClienteCuenta03[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A20ClienteCuenta03", A20ClienteCuenta03);
				A21ClienteCuenta04 = T00063_A21ClienteCuenta04[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A21ClienteCuenta04", A21ClienteCuenta04);
				A22ClienteCuenta05 = T00063_A22ClienteCuenta05[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22ClienteCuenta05", A22ClienteCuenta05);
				A370ClienteCorreoElectronico = T00063_A370ClienteCorreoElectronico[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A370ClienteCorreoElectronico", A370ClienteCorreoElectronico);
				// This flag is read along with the email, and Insert061 passes it just before the
				// email value.
				n370ClienteCorreoElectronico = T00063_n370ClienteCorreoElectronico[0];
				A1CveFteMT = T00063_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				Z1CveFteMT = A1CveFteMT;
				Z2ClienteId = A2ClienteId;
				// Gx_mode is switched to "DSP" only while Load061 runs, and then the previous mode
				// is restored. Each change is also echoed to the page.
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				Load061( ) ;
				Gx_mode = sMode1;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are reset and standaloneModal runs
				// under the same temporary "DSP" mode. The typed key stays in place.
				RcdFound1 = 0;
				InitializeNonKey061( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode1;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Checks the key with GetKey061 and then always loads by primary key, so the final
		/// RcdFound1 is the one set by getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey061( ) ;
			if ( RcdFound1 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key in (A1CveFteMT, A2ClienteId) order, comparing CveFteMT first. The
		/// loop skips cursor 6 rows that sort strictly before the current key. The row it stops on
		/// becomes the current key only if it sorts strictly after, and only then is RcdFound1 set
		/// to 1. Example: at ("A",5) with rows ("A",3) and ("A",7), it skips ("A",3) and takes
		/// ("A",7). If no row qualifies, the key is left unchanged and RcdFound1 stays 0.
		/// </summary>
		protected void move_next( )
		{
			RcdFound1 = 0;
			/* Using cursor T00068 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00068_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00068_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00068_A2ClienteId[0] < A2ClienteId ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00068_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00068_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00068_A2ClienteId[0] > A2ClienteId ) ) )
				{
					A1CveFteMT = T00068_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A2ClienteId = T00068_A2ClienteId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					RcdFound1 = 1;
				}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Mirrors move_next in the other direction using cursor 7. Rows sorting strictly after the
		/// current key are skipped, and the stopping row is taken only if it sorts strictly before.
		/// Example: at ("B",2) with rows ("B",4) and ("A",9), it skips ("B",4) and takes ("A",9),
		/// because CveFteMT decides before ClienteId.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound1 = 0;
			/* Using cursor T00069 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00069_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00069_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00069_A2ClienteId[0] > A2ClienteId ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00069_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00069_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00069_A2ClienteId[0] < A2ClienteId ) ) )
				{
					A1CveFteMT = T00069_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A2ClienteId = T00069_A2ClienteId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					RcdFound1 = 1;
				}
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Chooses the action from two things: whether the on-screen key exists, and whether it
		/// differs from the loaded key in Z1CveFteMT/Z2ClienteId.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey061( ) ;
			if ( RcdFound1 == 1 )
			{
				// If the key exists and the mode is "INS", a duplicate-key error is reported.
				// Otherwise, a key edited since loading is reset to the loaded one and the user is
				// told to fetch the row before updating. If the key is unchanged, the row is
				// deleted in "DLT" mode and updated in any other mode.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtClienteId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
					{
						A1CveFteMT = Z1CveFteMT;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						A2ClienteId = Z2ClienteId;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtClienteId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtClienteId_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update061( ) ;
							GX_FocusControl = edtClienteId_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// When the key does not exist, a key that differs from the loaded one is always
				// inserted. An unchanged key in "UPD" mode means the loaded row has since
				// disappeared, which is reported instead.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
				{
					/* Insert record */
					GX_FocusControl = edtClienteId_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					Insert061( ) ;
					if ( AnyError == 1 )
					{
						// Focus is cleared when the insert failed.
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtClienteId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						GX_FocusControl = edtClienteId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert061( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// AfterTrn runs on every path. After an update or delete with no error on a form with
			// an empty sPrefix, nUserReturn is set to 1.
			AfterTrn( ) ;
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the on-screen key still equals the loaded key. Otherwise it restores
		/// the loaded key and reports that the row must be fetched before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A2ClienteId = Z2ClienteId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtClienteId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtClienteId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Skipped in "INS" mode. Cursor 8 rereads the row: status 103 reports a lock, while status
		/// 101 or any difference between the Z fields and the reread columns reports that the
		/// record was changed. The comparisons are split into groups of fields, and Gx_longc
		/// carries a detected difference forward to the final test.
		/// </summary>
		protected void CheckOptimisticConcurrency061( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000610 */
				pr_default.execute(8, new Object[] {A1CveFteMT, A2ClienteId});
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FECliente"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z3ClienteNombre, T000610_A3ClienteNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z4ClienteApellidoPaterno, T000610_A4ClienteApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z5ClienteApellidoMaterno, T000610_A5ClienteApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z6ClienteRazonSocial, T000610_A6ClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z7ClienteRFC, T000610_A7ClienteRFC[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( !Gx_longc && ( StringUtil.StrCmp(Z62ClienteCedulaFiscal, T000610_A62ClienteCedulaFiscal[0]) != 0 ) || ( StringUtil.StrCmp(Z8ClienteCURP, T000610_A8ClienteCURP[0]) != 0 ) || ( StringUtil.StrCmp(Z9ClienteCalle, T000610_A9ClienteCalle[0]) != 0 ) || ( StringUtil.StrCmp(Z10ClienteNumeroExt, T000610_A10ClienteNumeroExt[0]) != 0 ) || ( StringUtil.StrCmp(Z11ClienteNumeroInt, T000610_A11ClienteNumeroInt[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( !Gx_longc && ( StringUtil.StrCmp(Z12ClienteCodigoPostal, T000610_A12ClienteCodigoPostal[0]) != 0 ) || ( StringUtil.StrCmp(Z13ClienteColonia, T000610_A13ClienteColonia[0]) != 0 ) || ( StringUtil.StrCmp(Z14ClienteCiudad, T000610_A14ClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z15ClienteEstado, T000610_A15ClienteEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z16ClientePais, T000610_A16ClientePais[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( !Gx_longc && ( StringUtil.StrCmp(Z17ClienteTipoPersona, T000610_A17ClienteTipoPersona[0]) != 0 ) || ( StringUtil.StrCmp(Z18ClienteCuenta01, T000610_A18ClienteCuenta01[0]) != 0 ) || ( StringUtil.StrCmp(Z19ClienteCuenta02, T000610_A19ClienteCuenta02[0]) != 0 ) || ( StringUtil.StrCmp(Z20ClienteCuenta03, T000610_A20ClienteCuenta03[0]) != 0 ) || ( StringUtil.StrCmp(Z21ClienteCuenta04, T000610_A21ClienteCuenta04[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z22ClienteCuenta05, T000610_A22ClienteCuenta05[0]) != 0 ) || ( StringUtil.StrCmp(Z370ClienteCorreoElectronico, T000610_A370ClienteCorreoElectronico[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FECliente"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs BeforeValidate061, CheckExtendedTable061, ZM061(0), the concurrency check,
		/// AfterConfirm061, BeforeInsert061 and then the write, in that order. Each step runs only
		/// while AnyError is still 0.
		/// </summary>
		protected void Insert061( )
		{
			BeforeValidate061( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable061( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM061( 0) ;
				CheckOptimisticConcurrency061( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm061( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert061( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000611 */
							pr_default.execute(9, new Object[] {A2ClienteId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A62ClienteCedulaFiscal, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, n370ClienteCorreoElectronico, A370ClienteCorreoElectronico, A1CveFteMT});
							pr_default.close(9);
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// this_Class is set to "K2BMessage" before the success message is
								// queued and the caption is reset.
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption060( ) ;
								}
							}
						}
						else
						{
							// A failure raised by BeforeInsert061 is reported as an unexpected
							// error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load061 runs instead of the insert steps.
					Load061( ) ;
				}
				// EndLevel061 runs whenever validation passed, whether or not the row was written.
				EndLevel061( ) ;
			}
			// Runs on every path, so cursor 2 is released even when validation failed early.
			CloseExtendedTableCursors061( ) ;
		}

	}
}
