/*
 * Maintains records keyed by the pair A1CveFteMT and A2ClienteId in a web form. It reads,
 * validates, browses, inserts, updates and deletes them through numbered cursors on pr_default,
 * and pushes each changed attribute to the browser through the AJAX context. The button handlers
 * first probe existence with GetKey011. They then compare the entered key with the Z copies saved
 * by getByPrimaryKey to choose between insert, update, delete or an error. All state lives in
 * shared fields (A*, Z*, RcdFound1, AnyError, Gx_mode), so call order matters: each branch reads
 * the RcdFound1 left by the probe just before it.
 */
using System;
using GeneXus.Application;
using GeneXus.Application.Validator;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class taltacliente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row for the current key pair through cursor 3 and copies every non-key column
		/// into its attribute, echoing each one to the browser. RcdFound1 is only raised here,
		/// never cleared, so a miss leaves the attributes and the flag as they were.
		/// OnLoadActions011 runs whether or not a row came back, so the derived full name reflects
		/// whatever the attributes hold.
		/// </summary>
		protected void Load011( )
		{
			/* Using cursor T00015 */
			pr_default.execute(3, new Object[] {A1CveFteMT, A2ClienteId});
			// A status of 101 from pr_default means the cursor produced no row; every lookup in
			// this class tests that value.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound1 = 1;
				A3ClienteNombre = T00015_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T00015_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T00015_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A6ClienteRazonSocial = T00015_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
				A7ClienteRFC = T00015_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
				A8ClienteCURP = T00015_A8ClienteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
				A9ClienteCalle = T00015_A9ClienteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
				A10ClienteNumeroExt = T00015_A10ClienteNumeroExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
				A11ClienteNumeroInt = T00015_A11ClienteNumeroInt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
				A12ClienteCodigoPostal = T00015_A12ClienteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
				A13ClienteColonia = T00015_A13ClienteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
				A14ClienteCiudad = T00015_A14ClienteCiudad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14ClienteCiudad", A14ClienteCiudad);
				A15ClienteEstado = T00015_A15ClienteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
				A16ClientePais = T00015_A16ClientePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
				A17ClienteTipoPersona = T00015_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A18ClienteCuenta01 = T00015_A18ClienteCuenta01[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18ClienteCuenta01", A18ClienteCuenta01);
				A19ClienteCuenta02 = T00015_A19ClienteCuenta02[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19ClienteCuenta02", A19ClienteCuenta02);
				A20ClienteCuenta03 = T00015_A20ClienteCuenta03[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20ClienteCuenta03", A20ClienteCuenta03);
				A21ClienteCuenta04 = T00015_A21ClienteCuenta04[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21ClienteCuenta04", A21ClienteCuenta04);
				A22ClienteCuenta05 = T00015_A22ClienteCuenta05[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22ClienteCuenta05", A22ClienteCuenta05);
				A62ClienteCedulaFiscal = T00015_A62ClienteCedulaFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
				// ZM011 is reached only when a row was read, with -3 here, whereas getByPrimaryKey
				// passes 3 before its own copy.
				ZM011( -3) ;
			}
			pr_default.close(3);
			OnLoadActions011( ) ;
		}

		/// <summary>
		/// Derives A23ClienteNombreCompleto from A17ClienteTipoPersona: "F" joins the three name
		/// parts, "M" uses the trimmed RazonSocial, and anything else gives an empty string.
		/// </summary>
		protected void OnLoadActions011( )
		{
			if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
			{
				// Each part is trimmed but both separators are always added, so Nombre "A ",
				// ApellidoPaterno " B" and ApellidoMaterno "" give "A B " with a trailing space.
				A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				// Empty or unexpected type values end here; CheckExtendedTable011 separately
				// reports them as out of range.
				A23ClienteNombreCompleto = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
		}

		/// <summary>
		/// Validates the current attributes: it runs standaloneModal with Gx_BScreen set to 1,
		/// checks that A1CveFteMT exists through cursor 2, recomputes the full name, and
		/// range-checks the person type. Errors set AnyError without returning early, so one pass
		/// can queue several messages.
		/// </summary>
		protected void CheckExtendedTable011( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T00014 */
			pr_default.execute(2, new Object[] {A1CveFteMT});
			// A missing CveFteMT row queues ForeignKeyNotFound against the CVEFTEMT field, sets
			// both error flags and sends focus to that input.
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			pr_default.close(2);
			// Repeats the rules of OnLoadActions011 so that the name is recomputed from the values
			// now in the attributes during validation.
			if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			else
			{
				A23ClienteNombreCompleto = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			}
			// Only "M" and "F" pass. Any other value queues OutOfRange with no field name, after
			// the name above has already been set to empty.
			if ( ! ( ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 ) || ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Tipo Persona fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Releases cursor 2, the foreign-key lookup used by CheckExtendedTable011.
		/// </summary>
		protected void CloseExtendedTableCursors011( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Serves an AJAX check of A1CveFteMT alone through cursor 4. It queues the same
		/// ForeignKeyNotFound message as CheckExtendedTable011 and then writes a small array
		/// literal as the response body.
		/// </summary>
		protected void gxLoad_4( string A1CveFteMT )
		{
			/* Using cursor T00016 */
			pr_default.execute(4, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			/*  Sending Event outputs  */
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			// The reply is "new Array( new Array())" when the row exists and "new Array( new
			// Array(),101)" when it does not, so the client gets the not-found status as the
			// second element.
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// Cursor 4 is closed only after the status has been read for the reply, because the
			// status is checked twice.
			pr_default.close(4);
		}

		/// <summary>
		/// Probes only whether the key pair exists through cursor 5, setting RcdFound1 to 1 or 0;
		/// no attribute is copied, so the form keeps the user's edits.
		/// </summary>
		protected void GetKey011( )
		{
			/* Using cursor T00017 */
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
		/// Loads the row for the key pair through cursor 1 into the attributes and the browser. It
		/// records the key in Z1CveFteMT and Z2ClienteId, then reloads through Load011 under a
		/// temporary "DSP" mode. On a miss it clears the non-key attributes instead. Either way
		/// Gx_mode is restored afterwards.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00013 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM011( 3) ;
				RcdFound1 = 1;
				A2ClienteId = T00013_A2ClienteId[0];
				// ClienteId is sent as text: Str with width 10 and 0 decimals, then left-trimmed,
				// so 42 becomes "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A3ClienteNombre = T00013_A3ClienteNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
				A4ClienteApellidoPaterno = T00013_A4ClienteApellidoPaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
				A5ClienteApellidoMaterno = T00013_A5ClienteApellidoMaterno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
				A6ClienteRazonSocial = T00013_A6ClienteRazonSocial[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
				A7ClienteRFC = T00013_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
				A8ClienteCURP = T00013_A8ClienteCURP[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
				A9ClienteCalle = T00013_A9ClienteCalle[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
				A10ClienteNumeroExt = T00013_A10ClienteNumeroExt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
				A11ClienteNumeroInt = T00013_A11ClienteNumeroInt[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
				A12ClienteCodigoPostal = T00013_A12ClienteCodigoPostal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
				A13ClienteColonia = T00013_A13ClienteColonia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
				A14ClienteCiudad = T00013_A14ClienteCiudad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14ClienteCiudad", A14ClienteCiudad);
				A15ClienteEstado = T00013_A15ClienteEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
				A16ClientePais = T00013_A16ClientePais[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
				A17ClienteTipoPersona = T00013_A17ClienteTipoPersona[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
				A18ClienteCuenta01 = T00013_A18ClienteCuenta01[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18ClienteCuenta01", A18ClienteCuenta01);
				A19ClienteCuenta02 = T00013_A19ClienteCuenta02[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19ClienteCuenta02", A19ClienteCuenta02);
				A20ClienteCuenta03 = T00013_A20ClienteCuenta03[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20ClienteCuenta03", A20ClienteCuenta03);
				A21ClienteCuenta04 = T00013_A21ClienteCuenta04[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21ClienteCuenta04", A21ClienteCuenta04);
				A22ClienteCuenta05 = T00013_A22ClienteCuenta05[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22ClienteCuenta05", A22ClienteCuenta05);
				A62ClienteCedulaFiscal = T00013_A62ClienteCedulaFiscal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
				A1CveFteMT = T00013_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				// These Z copies mark the key that was last loaded; the button handlers compare
				// them with A1CveFteMT and A2ClienteId to detect a key edited since loading.
				Z1CveFteMT = A1CveFteMT;
				Z2ClienteId = A2ClienteId;
				// The mode is switched to "DSP" only around standaloneModal and Load011, then put
				// back from sMode1, so the caller's mode survives the reload.
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load011( ) ;
				Gx_mode = sMode1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: RcdFound1 is 0 and InitializeNonKey011 resets the non-key fields. The
				// Z copies keep their previous key.
				RcdFound1 = 0;
				InitializeNonKey011( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from existence, "INS" for a missing key and "UPD" for an existing one,
		/// before loading, so getByPrimaryKey restores that mode.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey011( ) ;
			if ( RcdFound1 == 0 )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key pair after the current one in (CveFteMT text, ClienteId number)
		/// order, reading cursor 6 from the current key. On success it overwrites only the two key
		/// attributes and sets RcdFound1 to 1; the caller must load the row.
		/// </summary>
		protected void move_next( )
		{
			RcdFound1 = 0;
			/* Using cursor T00018 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Skips rows ordered below the current key. For example, at ("A",5) with rows
				// ("A",3) then ("B",1), it skips ("A",3) and stops at ("B",1).
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00018_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00018_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00018_A2ClienteId[0] < A2ClienteId ) ) )
				{
					pr_default.readNext(6);
				}
				// The stopping row is taken only if it is strictly greater; an exhausted cursor or
				// a row equal to the current key leaves RcdFound1 at 0 and the key unchanged.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00018_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00018_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00018_A2ClienteId[0] > A2ClienteId ) ) )
				{
					A1CveFteMT = T00018_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A2ClienteId = T00018_A2ClienteId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					RcdFound1 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next through cursor 7. It skips rows above the current key and takes the
		/// first one strictly below it, so from ("B",1) over rows ("B",4) then ("A",9) it lands on
		/// ("A",9).
		/// </summary>
		protected void move_previous( )
		{
			RcdFound1 = 0;
			/* Using cursor T00019 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00019_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T00019_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00019_A2ClienteId[0] > A2ClienteId ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00019_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T00019_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T00019_A2ClienteId[0] < A2ClienteId ) ) )
				{
					A1CveFteMT = T00019_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A2ClienteId = T00019_A2ClienteId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
					RcdFound1 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles the confirm action. After the existence probe, it decides by RcdFound1, Gx_mode
		/// and whether the key differs from the Z copies, then runs the write and AfterTrn.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey011( ) ;
			if ( RcdFound1 == 1 )
			{
				// An existing key in insert mode is a duplicate; nothing is written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// An existing key that differs from the loaded one is reverted to the Z copies
					// with an error, so an update or delete never applies to a row other than the
					// one loaded.
					if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
					{
						A1CveFteMT = Z1CveFteMT;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
						A2ClienteId = Z2ClienteId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "UPD";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Update011( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// A new, unused key always means insert, whatever the current mode.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert011( ) ;
					// After a failed insert the focus is cleared rather than sent to the key
					// field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The loaded key is unchanged but no longer exists, so in update mode the row
					// was deleted meanwhile and an error is shown instead of re-inserting it.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert011( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes the loaded row only if the key still matches the Z copies; otherwise it reverts
		/// the key and reports an error. A failure switches the mode back to "UPD". The form is
		/// then reloaded with getByPrimaryKey for whatever key is now current, and the open cursors
		/// are closed.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A2ClienteId = Z2ClienteId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Runs the same decision tree as btn_enter, but its branches call the *_Check methods,
		/// which confirm without writing. Afterwards cursors 7 and 6 are closed and the data stores
		/// for "TAltaCliente" are rolled back, so a check leaves the database untouched.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey011( ) ;
			if ( RcdFound1 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
					{
						A1CveFteMT = Z1CveFteMT;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
						A2ClienteId = Z2ClienteId;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
						// This mismatch is reported under the DuplicatePrimaryKey code, whereas
						// btn_enter uses CandidateKeyNotFound for the same case.
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A2ClienteId != Z2ClienteId ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(7);
			pr_default.close(6);
			// The rollback discards any work done by the confirm step of the check.
			context.RollbackDataStores("TAltaCliente");
			GX_FocusControl = edtClienteNombre_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
		}

		/// <summary>
		/// Runs CONFIRM_010 and then forces IsConfirmed back to 0, so a check never leaves the form
		/// marked as confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_010( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert confirmation path unchanged.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Fetches the row for the typed key through getEqualNoModal, which also sets the mode to
		/// "INS" or "UPD". A missing key adds PrimaryKeyNotFound. standaloneNotModal then runs
		/// before standaloneModal, so the mode-dependent setup sees the newly chosen mode.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound1 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
			}
			GX_FocusControl = edtClienteNombre_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
