/*
 * Drives a web form for entering a client record: it writes the closing part of the page, answers
 * the framework's lifecycle hooks, names and configures the controls, and serves the Ajax
 * validations for the source key and the client id. The A-prefixed fields hold the values being
 * edited and the Z-prefixed fields hold a second set of the same values. RenderHtmlCloseForm
 * writes the Z values, the mode and the flags into hidden fields so the next request gets them
 * back. Both validations check the source key against cursor 14 and reply with a JSON array built
 * in isValidOutput. cleanup closes the cursors, including cursor 14.
 */
using GeneXus.Mime;
using GeneXus.Properties;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Linq;
using System.Diagnostics;
using System.Web.Security;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class taltacliente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the hidden fields, the framework state and then the closing form tag, in that
		/// order, so that every hidden value sits inside the form and is posted with it. Scripts
		/// are added only after the tag is written. The mode goes out twice, as "Mode" and as
		/// "vMODE".
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// RTrim drops trailing blanks from each character value, so the hidden field carries
			// only the text.
			GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			// The id is formatted to 10 digits with no decimals and then left-trimmed, so an id of
			// 42 is sent as "42" with any leading padding removed.
			GxWebStd.gx_hidden_field( context, "Z2ClienteId", StringUtil.LTrim( StringUtil.NToC( Z2ClienteId, 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z3ClienteNombre", StringUtil.RTrim( Z3ClienteNombre));
			GxWebStd.gx_hidden_field( context, "Z4ClienteApellidoPaterno", StringUtil.RTrim( Z4ClienteApellidoPaterno));
			GxWebStd.gx_hidden_field( context, "Z5ClienteApellidoMaterno", StringUtil.RTrim( Z5ClienteApellidoMaterno));
			GxWebStd.gx_hidden_field( context, "Z6ClienteRazonSocial", StringUtil.RTrim( Z6ClienteRazonSocial));
			GxWebStd.gx_hidden_field( context, "Z7ClienteRFC", StringUtil.RTrim( Z7ClienteRFC));
			GxWebStd.gx_hidden_field( context, "Z8ClienteCURP", StringUtil.RTrim( Z8ClienteCURP));
			GxWebStd.gx_hidden_field( context, "Z9ClienteCalle", StringUtil.RTrim( Z9ClienteCalle));
			GxWebStd.gx_hidden_field( context, "Z10ClienteNumeroExt", StringUtil.RTrim( Z10ClienteNumeroExt));
			GxWebStd.gx_hidden_field( context, "Z11ClienteNumeroInt", StringUtil.RTrim( Z11ClienteNumeroInt));
			GxWebStd.gx_hidden_field( context, "Z12ClienteCodigoPostal", StringUtil.RTrim( Z12ClienteCodigoPostal));
			GxWebStd.gx_hidden_field( context, "Z13ClienteColonia", StringUtil.RTrim( Z13ClienteColonia));
			GxWebStd.gx_hidden_field( context, "Z14ClienteCiudad", StringUtil.RTrim( Z14ClienteCiudad));
			GxWebStd.gx_hidden_field( context, "Z15ClienteEstado", StringUtil.RTrim( Z15ClienteEstado));
			GxWebStd.gx_hidden_field( context, "Z16ClientePais", StringUtil.RTrim( Z16ClientePais));
			GxWebStd.gx_hidden_field( context, "Z17ClienteTipoPersona", StringUtil.RTrim( Z17ClienteTipoPersona));
			GxWebStd.gx_hidden_field( context, "Z18ClienteCuenta01", StringUtil.RTrim( Z18ClienteCuenta01));
			GxWebStd.gx_hidden_field( context, "Z19ClienteCuenta02", StringUtil.RTrim( Z19ClienteCuenta02));
			GxWebStd.gx_hidden_field( context, "Z20ClienteCuenta03", StringUtil.RTrim( Z20ClienteCuenta03));
			GxWebStd.gx_hidden_field( context, "Z21ClienteCuenta04", StringUtil.RTrim( Z21ClienteCuenta04));
			GxWebStd.gx_hidden_field( context, "Z22ClienteCuenta05", StringUtil.RTrim( Z22ClienteCuenta05));
			GxWebStd.gx_hidden_field( context, "Z62ClienteCedulaFiscal", StringUtil.RTrim( Z62ClienteCedulaFiscal));
			// The flags are sent as plain integers, so a flag of 0 is written as "0".
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// None of the control names set in init_default_properties belongs to this value, so
			// the current cedula value reaches the next request only through this hidden field.
			GxWebStd.gx_hidden_field( context, "CLIENTECEDULAFISCAL", StringUtil.RTrim( A62ClienteCedulaFiscal));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup first and then reports whether the request is an Ajax call: 1 for
		/// Ajax and 0 otherwise. The result is also kept in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Returns true, so the form reports that it has an Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "TAltaCliente" ;
		}

		public override string GetPgmdesc( )
		{
			return "Alta de cliente" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the link to the page itself from its .aspx name through formatLink.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("taltacliente.aspx") ;
		}

		/// <summary>
		/// Clears every non-key attribute to an empty string and writes each cleared value into the
		/// Ajax response, so the browser shows the same blanks as the server. The key parts
		/// A1CveFteMT and A2ClienteId and all Z values are left as they are.
		/// A23ClienteNombreCompleto is cleared along with the others, even though its editor is
		/// disabled in initialize_properties.
		/// </summary>
		protected void InitializeNonKey011( )
		{
			A23ClienteNombreCompleto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
			A3ClienteNombre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
			A4ClienteApellidoPaterno = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
			A5ClienteApellidoMaterno = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
			A6ClienteRazonSocial = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
			A7ClienteRFC = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
			A8ClienteCURP = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
			A9ClienteCalle = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
			A10ClienteNumeroExt = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
			A11ClienteNumeroInt = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
			A12ClienteCodigoPostal = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
			A13ClienteColonia = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
			A14ClienteCiudad = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14ClienteCiudad", A14ClienteCiudad);
			A15ClienteEstado = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
			A16ClientePais = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
			A17ClienteTipoPersona = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
			A18ClienteCuenta01 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18ClienteCuenta01", A18ClienteCuenta01);
			A19ClienteCuenta02 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19ClienteCuenta02", A19ClienteCuenta02);
			A20ClienteCuenta03 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20ClienteCuenta03", A20ClienteCuenta03);
			A21ClienteCuenta04 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21ClienteCuenta04", A21ClienteCuenta04);
			A22ClienteCuenta05 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22ClienteCuenta05", A22ClienteCuenta05);
			A62ClienteCedulaFiscal = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
		}

		/// <summary>
		/// Resets the two key parts before the non-key attributes. The numeric id is sent through
		/// Str with width 10 and is left-trimmed, so the 0 reaches the client as "0".
		/// </summary>
		protected void InitAll011( )
		{
			A1CveFteMT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			A2ClienteId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
			InitializeNonKey011( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Adds the theme style sheet and then each script source listed on the form. The loop is
		/// 1-based and runs while idxLst &lt;= Count: with two sources it uses items 1 and 2 and
		/// stops at 3. With no sources the loop body never runs.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16282237");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script before the page's own script. RenderHtmlCloseForm calls this as
		/// its last step, after the form tag is closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?58720");
			context.AddJavascriptSource("taltacliente.js", "?16282238");
		}

		/// <summary>
		/// Gives each control field the upper-case internal name that identifies it on the page.
		/// The same strings appear as literals elsewhere: "CVEFTEMT" is the control named in the
		/// ForeignKeyNotFound messages, and GX_FocusControl is set from these fields. A renamed
		/// control must stay in step with those literals.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtCveFteMT_Internalname = "CVEFTEMT";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtClienteId_Internalname = "CLIENTEID";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtClienteNombre_Internalname = "CLIENTENOMBRE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtClienteApellidoPaterno_Internalname = "CLIENTEAPELLIDOPATERNO";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtClienteApellidoMaterno_Internalname = "CLIENTEAPELLIDOMATERNO";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtClienteRazonSocial_Internalname = "CLIENTERAZONSOCIAL";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtClienteRFC_Internalname = "CLIENTERFC";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtClienteCURP_Internalname = "CLIENTECURP";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtClienteCalle_Internalname = "CLIENTECALLE";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtClienteNumeroExt_Internalname = "CLIENTENUMEROEXT";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtClienteNumeroInt_Internalname = "CLIENTENUMEROINT";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtClienteCodigoPostal_Internalname = "CLIENTECODIGOPOSTAL";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtClienteColonia_Internalname = "CLIENTECOLONIA";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtClienteCiudad_Internalname = "CLIENTECIUDAD";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtClienteEstado_Internalname = "CLIENTEESTADO";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtClientePais_Internalname = "CLIENTEPAIS";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			cmbClienteTipoPersona_Internalname = "CLIENTETIPOPERSONA";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtClienteCuenta01_Internalname = "CLIENTECUENTA01";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtClienteCuenta02_Internalname = "CLIENTECUENTA02";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtClienteCuenta03_Internalname = "CLIENTECUENTA03";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtClienteCuenta04_Internalname = "CLIENTECUENTA04";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtClienteCuenta05_Internalname = "CLIENTECUENTA05";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Calls init_default_properties first so that every internal name is set, and then sets
		/// the form's look and each control's starting state. Every editor starts enabled except
		/// the full-name editor, which starts read-only. All buttons start visible, and get,
		/// delete, check and enter also start enabled.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// 0xFFFFFF is white in RGB notation.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Alta de cliente";
			edtClienteNombreCompleto_Jsonclick = "";
			// The full-name editor is disabled, so the user cannot type into it.
			// A23ClienteNombreCompleto is still returned to the client by Valid_Clienteid.
			edtClienteNombreCompleto_Enabled = 0;
			edtClienteCuenta05_Jsonclick = "";
			edtClienteCuenta05_Enabled = 1;
			edtClienteCuenta04_Jsonclick = "";
			edtClienteCuenta04_Enabled = 1;
			edtClienteCuenta03_Jsonclick = "";
			edtClienteCuenta03_Enabled = 1;
			edtClienteCuenta02_Jsonclick = "";
			edtClienteCuenta02_Enabled = 1;
			edtClienteCuenta01_Jsonclick = "";
			edtClienteCuenta01_Enabled = 1;
			cmbClienteTipoPersona_Jsonclick = "";
			cmbClienteTipoPersona.Enabled = 1;
			edtClientePais_Jsonclick = "";
			edtClientePais_Enabled = 1;
			edtClienteEstado_Jsonclick = "";
			edtClienteEstado_Enabled = 1;
			edtClienteCiudad_Jsonclick = "";
			edtClienteCiudad_Enabled = 1;
			edtClienteColonia_Jsonclick = "";
			edtClienteColonia_Enabled = 1;
			edtClienteCodigoPostal_Jsonclick = "";
			edtClienteCodigoPostal_Enabled = 1;
			edtClienteNumeroInt_Jsonclick = "";
			edtClienteNumeroInt_Enabled = 1;
			edtClienteNumeroExt_Jsonclick = "";
			edtClienteNumeroExt_Enabled = 1;
			edtClienteCalle_Jsonclick = "";
			edtClienteCalle_Enabled = 1;
			edtClienteCURP_Jsonclick = "";
			edtClienteCURP_Enabled = 1;
			edtClienteRFC_Jsonclick = "";
			edtClienteRFC_Enabled = 1;
			edtClienteRazonSocial_Jsonclick = "";
			edtClienteRazonSocial_Enabled = 1;
			edtClienteApellidoMaterno_Jsonclick = "";
			edtClienteApellidoMaterno_Enabled = 1;
			edtClienteApellidoPaterno_Jsonclick = "";
			edtClienteApellidoPaterno_Enabled = 1;
			edtClienteNombre_Jsonclick = "";
			edtClienteNombre_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtClienteId_Jsonclick = "";
			edtClienteId_Enabled = 1;
			edtCveFteMT_Jsonclick = "";
			edtCveFteMT_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Handles the steps that follow loading a key. IsConfirmed is reset to 0, and then the
		/// source key in A1CveFteMT is looked up through cursor 14. When the lookup status is 101,
		/// the code raises AnyError1 and AnyError, adds a ForeignKeyNotFound message aimed at the
		/// CVEFTEMT control, and moves focus there. The Ajax response is told about the new focus.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			pr_default.execute(14, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(14) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Cursor 14 is closed whether or not the lookup found a row, so the next execute(14)
			// starts fresh.
			pr_default.close(14);
			GX_FocusControl = edtClienteNombre_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The non-modal standalone step runs before the modal one.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ajax validation for the source key alone. It stores the posted value and runs the same
		/// cursor 14 lookup as AfterKeyLoadScreen, raising the same errors when the status is 101.
		/// Here the focus change is not pushed through ajax_rsp_assign_attri. The reply is a JSON
		/// array whose only element is the message list, sent with an application/json content
		/// type.
		/// </summary>
		public void Valid_Cveftemt( string GX_Parm1 )
		{
			A1CveFteMT = GX_Parm1;
			pr_default.execute(14, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(14) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			pr_default.close(14);
			dynload_actions( ) ;
			// The message list is the single element of the reply, so the client reads any error
			// text from position 0.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json") ;
		}

		/// <summary>
		/// Ajax validation fired when the client id changes. It receives the full screen in a fixed
		/// order: source key, id, then each client field, with the type-of-person combobox passed
		/// as the control itself. It then runs the key checks and Draw, and replies with a JSON
		/// array. The client script reads that array by position, so the order of the Add calls
		/// below must not change.
		/// </summary>
		public void Valid_Clienteid( string GX_Parm1 ,
									 long GX_Parm2 ,
									 string GX_Parm3 ,
									 string GX_Parm4 ,
									 string GX_Parm5 ,
									 string GX_Parm6 ,
									 string GX_Parm7 ,
									 string GX_Parm8 ,
									 string GX_Parm9 ,
									 string GX_Parm10 ,
									 string GX_Parm11 ,
									 string GX_Parm12 ,
									 string GX_Parm13 ,
									 string GX_Parm14 ,
									 string GX_Parm15 ,
									 string GX_Parm16 ,
									 GXCombobox cmbGX_Parm17 ,
									 string GX_Parm18 ,
									 string GX_Parm19 ,
									 string GX_Parm20 ,
									 string GX_Parm21 ,
									 string GX_Parm22 ,
									 string GX_Parm23 )
		{
			A1CveFteMT = GX_Parm1;
			A2ClienteId = GX_Parm2;
			A3ClienteNombre = GX_Parm3;
			A4ClienteApellidoPaterno = GX_Parm4;
			A5ClienteApellidoMaterno = GX_Parm5;
			A6ClienteRazonSocial = GX_Parm6;
			A7ClienteRFC = GX_Parm7;
			A8ClienteCURP = GX_Parm8;
			A9ClienteCalle = GX_Parm9;
			A10ClienteNumeroExt = GX_Parm10;
			A11ClienteNumeroInt = GX_Parm11;
			A12ClienteCodigoPostal = GX_Parm12;
			A13ClienteColonia = GX_Parm13;
			A14ClienteCiudad = GX_Parm14;
			A15ClienteEstado = GX_Parm15;
			A16ClientePais = GX_Parm16;
			// The posted combobox object replaces the field, so the next line reads the value the
			// user chose from it.
			cmbClienteTipoPersona = cmbGX_Parm17;
			// The chosen value is copied into A17ClienteTipoPersona and then written back, which
			// keeps the control and the attribute equal before the checks run.
			A17ClienteTipoPersona = cmbClienteTipoPersona.CurrentValue;
			cmbClienteTipoPersona.CurrentValue = A17ClienteTipoPersona;
			A18ClienteCuenta01 = GX_Parm18;
			A19ClienteCuenta02 = GX_Parm19;
			A20ClienteCuenta03 = GX_Parm20;
			A21ClienteCuenta04 = GX_Parm21;
			A22ClienteCuenta05 = GX_Parm22;
			A62ClienteCedulaFiscal = GX_Parm23;
			context.wbHandled = 1;
			// The foreign-key check and focus handling must run before Draw, so that any error
			// flags and messages they raise are present when the page and the reply are built.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// The reply holds 52 elements in this order: 21 current values (A3 to A16, the
			// combobox, A18 to A22, A62), then A23 and the mode, then 24 Z values, then 4 button
			// flags, then the message list. The key parts A1 and A2 are not echoed back.
			isValidOutput.Add(StringUtil.RTrim( A3ClienteNombre));
			isValidOutput.Add(StringUtil.RTrim( A4ClienteApellidoPaterno));
			isValidOutput.Add(StringUtil.RTrim( A5ClienteApellidoMaterno));
			isValidOutput.Add(StringUtil.RTrim( A6ClienteRazonSocial));
			isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
			isValidOutput.Add(StringUtil.RTrim( A8ClienteCURP));
			isValidOutput.Add(StringUtil.RTrim( A9ClienteCalle));
			isValidOutput.Add(StringUtil.RTrim( A10ClienteNumeroExt));
			isValidOutput.Add(StringUtil.RTrim( A11ClienteNumeroInt));
			isValidOutput.Add(StringUtil.RTrim( A12ClienteCodigoPostal));
			isValidOutput.Add(StringUtil.RTrim( A13ClienteColonia));
			isValidOutput.Add(StringUtil.RTrim( A14ClienteCiudad));
			isValidOutput.Add(StringUtil.RTrim( A15ClienteEstado));
			isValidOutput.Add(StringUtil.RTrim( A16ClientePais));
			// The combobox value is set again before the control is added, so the serialized
			// control carries A17ClienteTipoPersona as it stands after Draw.
			cmbClienteTipoPersona.CurrentValue = A17ClienteTipoPersona;
			isValidOutput.Add(cmbClienteTipoPersona);
			isValidOutput.Add(StringUtil.RTrim( A18ClienteCuenta01));
			isValidOutput.Add(StringUtil.RTrim( A19ClienteCuenta02));
			isValidOutput.Add(StringUtil.RTrim( A20ClienteCuenta03));
			isValidOutput.Add(StringUtil.RTrim( A21ClienteCuenta04));
			isValidOutput.Add(StringUtil.RTrim( A22ClienteCuenta05));
			isValidOutput.Add(StringUtil.RTrim( A62ClienteCedulaFiscal));
			isValidOutput.Add(StringUtil.RTrim( A23ClienteNombreCompleto));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
			// The id uses the same 10-digit, left-trimmed format as its hidden field, so 42 is
			// sent as "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z2ClienteId, 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z3ClienteNombre));
			isValidOutput.Add(StringUtil.RTrim( Z4ClienteApellidoPaterno));
			isValidOutput.Add(StringUtil.RTrim( Z5ClienteApellidoMaterno));
			isValidOutput.Add(StringUtil.RTrim( Z6ClienteRazonSocial));
			isValidOutput.Add(StringUtil.RTrim( Z7ClienteRFC));
			isValidOutput.Add(StringUtil.RTrim( Z8ClienteCURP));
			isValidOutput.Add(StringUtil.RTrim( Z9ClienteCalle));
			isValidOutput.Add(StringUtil.RTrim( Z10ClienteNumeroExt));
			isValidOutput.Add(StringUtil.RTrim( Z11ClienteNumeroInt));
			isValidOutput.Add(StringUtil.RTrim( Z12ClienteCodigoPostal));
			isValidOutput.Add(StringUtil.RTrim( Z13ClienteColonia));
			isValidOutput.Add(StringUtil.RTrim( Z14ClienteCiudad));
			isValidOutput.Add(StringUtil.RTrim( Z15ClienteEstado));
			isValidOutput.Add(StringUtil.RTrim( Z16ClientePais));
			// Here the type of person goes out as a plain trimmed string, while its current value
			// above is sent as the combobox control.
			isValidOutput.Add(StringUtil.RTrim( Z17ClienteTipoPersona));
			isValidOutput.Add(StringUtil.RTrim( Z18ClienteCuenta01));
			isValidOutput.Add(StringUtil.RTrim( Z19ClienteCuenta02));
			isValidOutput.Add(StringUtil.RTrim( Z20ClienteCuenta03));
			isValidOutput.Add(StringUtil.RTrim( Z21ClienteCuenta04));
			isValidOutput.Add(StringUtil.RTrim( Z22ClienteCuenta05));
			isValidOutput.Add(StringUtil.RTrim( Z62ClienteCedulaFiscal));
			isValidOutput.Add(StringUtil.RTrim( Z23ClienteNombreCompleto));
			// The get, delete, enter and check flags are read after AfterKeyLoadScreen and Draw,
			// so they reflect any changes those calls made.
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_delete_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			// The message list is the last element, so any errors raised during this request reach
			// the client at position 51.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json") ;
		}

		/// <summary>
		/// Flushes pending output before closing the cursors. Connections are closed only when
		/// IsMain is true; otherwise they are left open.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer( ) ;
			CloseOpenCursors( ) ;
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes cursors 13, 7, 6 and 14. Cursor 14 is also closed right after each use in the
		/// validations above.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(13);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(14);
		}
	}
}
