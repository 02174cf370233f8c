/*
 * Renders and runs a web form over one process-progress record: its id, description, object,
 * record counts, percentage, references, start and last times, user, status, remarks and time
 * texts. ExecuteStartEvent runs the start-up, then RenderHtmlOpenForm writes the head, body and
 * form tag. The wb_table methods write the navigation buttons, a label and field per column, and
 * the action buttons, and RenderHtmlCloseForm writes the hidden state and closes the form. These
 * steps share the current values (A), the values as last read (Z), the null flags (n) and the
 * Enabled and Visible switches. Gx_mode DSP means display only.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The page of the system processes (FEProcesosSistema, the progress record of a long run
	/// such as averificatimbrado's): start-up, the form (the browse buttons, a label and a field per
	/// column, then the buttons) and its hidden state, a record by its key
	/// (procesossistema.aspx?viewer,&lt;id&gt; shows one), the moves to the first, previous, next
	/// and last record, and the insert, update and delete (cursor indexes as in
	/// procesossistema__default). wb_table3_27_0X31 writes the fields one per row with the names
	/// the posted form is read by.
	/// </summary>
	public partial class procesossistema : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns 1 for an AJAX call and 0 otherwise, keeping the value in gxajaxcallmode. The
		/// start-up runs first in both cases, so buttons and fields are already set when rendering
		/// begins.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Only delegates to Draw; DispatchEvents likewise only delegates to Process.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// True because the form posts an Enter event, the EENTER. action of the Confirmar button
		/// written in wb_table3_27_0X31.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The same procesossistema.aspx link is the post target of MAINFORM, so the page posts
			// back to itself.
			return formatLink("procesossistema.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "ProcesosSistema" ;
		}

		public override string GetPgmdesc( )
		{
			return "Procesos del sistema" ;
		}

		/// <summary>
		/// The server start-up runs first and disable_std_buttons and enableDisable run after it,
		/// so their settings are the ones the render sees.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Has no body; AfterKeyLoadScreen still calls it before standaloneModal after each key
		/// load.
		/// </summary>
		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// Only DSP mode hides the Confirmar button; other modes leave bttBtn_enter_Visible as it
		/// was, and initialize_properties sets it to 1.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		protected void enableDisable( )
		{
		}

		protected void set_caption( )
		{
		}

		/// <summary>
		/// A record opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			// Hides Confirmar and Eliminar; the cancel button keeps its visibility.
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes0X31( ) ;
		}

		/// <summary>
		/// Turns off all fifteen fields, the status list included. Row passes each switch to its
		/// control, so the next render writes them read-only, and initialize_properties turns them
		/// all back on.
		/// </summary>
		protected void DisableAttributes0X31( )
		{
			edtPorcentajeAvanceProcesosPorcentaje_Enabled = 0;
			edtPorcentajeAvanceProcesosId_Enabled = 0;
			edtPorcentajeAvanceProcesosDescripcion_Enabled = 0;
			edtPorcentajeAvanceProcesosObjeto_Enabled = 0;
			edtPorcentajeAvanceProcesosTotalRegistros_Enabled = 0;
			edtPorcentajeAvanceProcesosNoRegistros_Enabled = 0;
			edtPorcentajeAvanceProcesosReferenciaNumerica_Enabled = 0;
			edtPorcentajeAvanceProcesosReferenciaCaracter_Enabled = 0;
			edtPorcentajeAvanceProcesosFechaHoraInicio_Enabled = 0;
			edtPorcentajeAvanceProcesosFechaHoraUltima_Enabled = 0;
			edtPorcentajeAvanceProcesosUsuario_Enabled = 0;
			cmbPorcentajeAvanceProcesosStatus.Enabled = 0;
			edtPorcentajeAvanceProcesosObservaciones_Enabled = 0;
			edtPorcentajeAvanceProcesosTiempoTranscurrido_Enabled = 0;
			edtPorcentajeAvanceProcesosTiempoAproximado_Enabled = 0;
		}

		protected void ConfirmValues0X0( )
		{
		}

		protected void ResetCaption0X0( )
		{
		}

		protected void init_default_properties( )
		{
			// These names are the HTML ids and posted field names. wb_table2_5_0X31 builds
			// BTN_FIRST, BTN_PREVIOUS, BTN_NEXT and BTN_LAST as BTN_ plus a word, so they must
			// stay equal to these.
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			// Each label name is TEXTBLOCK plus its field name, because Row builds label ids that
			// way from the field's name.
			lblTextblockporcentajeavanceprocesosid_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSID";
			// AfterKeyLoadScreen names PORCENTAJEAVANCEPROCESOSID literally when it reports a
			// missing key, so renaming this field means changing that call too.
			edtPorcentajeAvanceProcesosId_Internalname = "PORCENTAJEAVANCEPROCESOSID";
			lblTextblockporcentajeavanceprocesosdescripcion_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSDESCRIPCION";
			edtPorcentajeAvanceProcesosDescripcion_Internalname = "PORCENTAJEAVANCEPROCESOSDESCRIPCION";
			lblTextblockporcentajeavanceprocesosobjeto_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSOBJETO";
			edtPorcentajeAvanceProcesosObjeto_Internalname = "PORCENTAJEAVANCEPROCESOSOBJETO";
			lblTextblockporcentajeavanceprocesostotalregistros_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSTOTALREGISTROS";
			edtPorcentajeAvanceProcesosTotalRegistros_Internalname = "PORCENTAJEAVANCEPROCESOSTOTALREGISTROS";
			lblTextblockporcentajeavanceprocesosnoregistros_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSNOREGISTROS";
			edtPorcentajeAvanceProcesosNoRegistros_Internalname = "PORCENTAJEAVANCEPROCESOSNOREGISTROS";
			lblTextblockporcentajeavanceprocesosporcentaje_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSPORCENTAJE";
			edtPorcentajeAvanceProcesosPorcentaje_Internalname = "PORCENTAJEAVANCEPROCESOSPORCENTAJE";
			lblTextblockporcentajeavanceprocesosreferencianumerica_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSREFERENCIANUMERICA";
			edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname = "PORCENTAJEAVANCEPROCESOSREFERENCIANUMERICA";
			lblTextblockporcentajeavanceprocesosreferenciacaracter_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSREFERENCIACARACTER";
			edtPorcentajeAvanceProcesosReferenciaCaracter_Internalname = "PORCENTAJEAVANCEPROCESOSREFERENCIACARACTER";
			lblTextblockporcentajeavanceprocesosfechahorainicio_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSFECHAHORAINICIO";
			edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname = "PORCENTAJEAVANCEPROCESOSFECHAHORAINICIO";
			lblTextblockporcentajeavanceprocesosfechahoraultima_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSFECHAHORAULTIMA";
			edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname = "PORCENTAJEAVANCEPROCESOSFECHAHORAULTIMA";
			lblTextblockporcentajeavanceprocesosusuario_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSUSUARIO";
			edtPorcentajeAvanceProcesosUsuario_Internalname = "PORCENTAJEAVANCEPROCESOSUSUARIO";
			lblTextblockporcentajeavanceprocesosstatus_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSSTATUS";
			cmbPorcentajeAvanceProcesosStatus_Internalname = "PORCENTAJEAVANCEPROCESOSSTATUS";
			lblTextblockporcentajeavanceprocesosobservaciones_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSOBSERVACIONES";
			edtPorcentajeAvanceProcesosObservaciones_Internalname = "PORCENTAJEAVANCEPROCESOSOBSERVACIONES";
			lblTextblockporcentajeavanceprocesostiempotranscurrido_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSTIEMPOTRANSCURRIDO";
			edtPorcentajeAvanceProcesosTiempoTranscurrido_Internalname = "PORCENTAJEAVANCEPROCESOSTIEMPOTRANSCURRIDO";
			lblTextblockporcentajeavanceprocesostiempoaproximado_Internalname = "TEXTBLOCKPORCENTAJEAVANCEPROCESOSTIEMPOAPROXIMADO";
			edtPorcentajeAvanceProcesosTiempoAproximado_Internalname = "PORCENTAJEAVANCEPROCESOSTIEMPOAPROXIMADO";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the names first, then puts every field, the status list and the three form buttons
		/// back to enabled or visible, undoing DisableAttributes0X31 and disable_std_buttons_dsp.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			// With empty header HTML and background, RenderHtmlOpenForm writes no extra header
			// text and no background image.
			Form.Headerrawhtml = "";
			Form.Background = "";
			// White; RenderHtmlOpenForm turns it into the body's background colour.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Procesos del sistema";
			imgBtn_delete2_Enabled = 1;
			imgBtn_enter2_Enabled = 1;
			edtPorcentajeAvanceProcesosId_Enabled = 1;
			edtPorcentajeAvanceProcesosDescripcion_Enabled = 1;
			edtPorcentajeAvanceProcesosObjeto_Enabled = 1;
			edtPorcentajeAvanceProcesosTotalRegistros_Enabled = 1;
			edtPorcentajeAvanceProcesosNoRegistros_Enabled = 1;
			edtPorcentajeAvanceProcesosPorcentaje_Enabled = 1;
			edtPorcentajeAvanceProcesosReferenciaNumerica_Enabled = 1;
			edtPorcentajeAvanceProcesosReferenciaCaracter_Enabled = 1;
			edtPorcentajeAvanceProcesosFechaHoraInicio_Enabled = 1;
			edtPorcentajeAvanceProcesosFechaHoraUltima_Enabled = 1;
			edtPorcentajeAvanceProcesosUsuario_Enabled = 1;
			edtPorcentajeAvanceProcesosObservaciones_Enabled = 1;
			edtPorcentajeAvanceProcesosTiempoTranscurrido_Enabled = 1;
			edtPorcentajeAvanceProcesosTiempoAproximado_Enabled = 1;
			cmbPorcentajeAvanceProcesosStatus.Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			// wb_table2_5_0X31 passes this on as the display mode of the message list.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void define_styles( )
		{
			// The theme style sheet goes first, then one script per entry of Form.Jscriptsrc.
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			// The list is read from position 1 up to Count inclusive; with no entries the loop
			// does not run.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16301384");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Called from RenderHtmlCloseForm after the closing form tag, so these scripts come after
		/// all form fields.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?58720");
			context.AddJavascriptSource("procesossistema.js", "?16301384");
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		public override void RenderHtmlOpenForm( )
		{
			// The title comes from Form.Caption, which initialize_properties sets.
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL has at least one character.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// Styles and master page styles go into the head before CloseHtmlHeader ends it.
			define_styles( ) ;
			MasterPageObj.master_styles();
			context.AddJavascriptSource("gxgral.js", "?58720");
			context.AddJavascriptSource("gxcfg.js", "?58720");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These keyboard handlers are attached to the body tag written below.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent, at opacity 0, with the form's background colour.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			// A background image is added only when Background is not blank after trimming
			// trailing spaces; initialize_properties leaves it empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background) + ")") ;
			}
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines( 1);
			// MAINFORM posts to this page; if the onsubmit validation throws, the submit is
			// allowed.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("procesossistema.aspx")+"\" class=\"Form\">") ;
			// The three event fields start empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// The Z values go into hidden fields inside the form so they come back with the post.
			// Texts are right-trimmed and numbers use a point as decimal mark; for example, a
			// percentage of 7.5 is written as 7.50.
			GxWebStd.gx_hidden_field( context, "Z288PorcentajeAvanceProcesosId", StringUtil.RTrim( Z288PorcentajeAvanceProcesosId));
			GxWebStd.gx_hidden_field( context, "Z293PorcentajeAvanceProcesosPorcentaje", StringUtil.LTrim( StringUtil.NToC( Z293PorcentajeAvanceProcesosPorcentaje, 6, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z289PorcentajeAvanceProcesosDescripcion", StringUtil.RTrim( Z289PorcentajeAvanceProcesosDescripcion));
			GxWebStd.gx_hidden_field( context, "Z290PorcentajeAvanceProcesosObjeto", StringUtil.RTrim( Z290PorcentajeAvanceProcesosObjeto));
			// Counts and the numeric reference use 16 digits and no decimals, with leading spaces
			// removed.
			GxWebStd.gx_hidden_field( context, "Z291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z291PorcentajeAvanceProcesosTotalRegistros), 16, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z292PorcentajeAvanceProcesosNoRegistros), 16, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z295PorcentajeAvanceProcesosReferenciaCaracter", StringUtil.RTrim( Z295PorcentajeAvanceProcesosReferenciaCaracter));
			// Dates here use TToC with 10 and 8, while the visible fields in wb_table3_27_0X31 use
			// 8 and 5.
			GxWebStd.gx_hidden_field( context, "Z296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( Z296PorcentajeAvanceProcesosFechaHoraInicio, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( Z297PorcentajeAvanceProcesosFechaHoraUltima, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z298PorcentajeAvanceProcesosUsuario", StringUtil.RTrim( Z298PorcentajeAvanceProcesosUsuario));
			GxWebStd.gx_hidden_field( context, "Z299PorcentajeAvanceProcesosStatus", StringUtil.RTrim( Z299PorcentajeAvanceProcesosStatus));
			GxWebStd.gx_hidden_field( context, "Z301PorcentajeAvanceProcesosTiempoTranscurrido", StringUtil.RTrim( Z301PorcentajeAvanceProcesosTiempoTranscurrido));
			GxWebStd.gx_hidden_field( context, "Z302PorcentajeAvanceProcesosTiempoAproximado", StringUtil.RTrim( Z302PorcentajeAvanceProcesosTiempoAproximado));
			// The confirmation and change flags are sent as integers of up to four digits.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// The mode is written twice, as Mode and as vMODE, with the same value.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The remaining state goes out before the form tag closes, and the page scripts follow
			// after it.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// The page's messages and the buttons to move between records, then the group of the
		/// fields.
		/// </summary>
		protected void wb_table2_5_0X31( bool wbgen )
		{
			// Writes nothing at all when wbgen is false.
			if ( wbgen )
			{
				// Messages come first, shown with the display mode set in initialize_properties.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
				// Each pair is an id suffix and a caption. For example, NEXT gives id BTN_NEXT,
				// caption and tooltip > and event ENEXT., the same pattern as EENTER. and EDELETE.
				// on the form buttons.
				foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
				{
					GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ProcesosSistema.htm");
				}
				wb_table2_5_0X31e( true) ;
			}
		}

		/// <summary>
		/// A label and a field per column, then the buttons to confirm and delete.
		/// </summary>
		protected void wb_table3_27_0X31( bool wbgen )
		{
			if ( wbgen )
			{
				// The fields are rows of TABLE2, in the order below.
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
			Row( "Id", edtPorcentajeAvanceProcesosId_Internalname, A288PorcentajeAvanceProcesosId, edtPorcentajeAvanceProcesosId_Enabled);
			Row( "Descripción", edtPorcentajeAvanceProcesosDescripcion_Internalname, A289PorcentajeAvanceProcesosDescripcion, edtPorcentajeAvanceProcesosDescripcion_Enabled);
			Row( "Objeto", edtPorcentajeAvanceProcesosObjeto_Internalname, A290PorcentajeAvanceProcesosObjeto, edtPorcentajeAvanceProcesosObjeto_Enabled);
			// Counts are formatted with 16 digits and no decimals, then left-trimmed, so 1500
			// shows as 1500.
			Row( "Total de registros", edtPorcentajeAvanceProcesosTotalRegistros_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)), edtPorcentajeAvanceProcesosTotalRegistros_Enabled);
			Row( "Registros procesados", edtPorcentajeAvanceProcesosNoRegistros_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)), edtPorcentajeAvanceProcesosNoRegistros_Enabled);
			// The percentage keeps two decimals, so 45.5 shows as 45.50.
			Row( "Porcentaje", edtPorcentajeAvanceProcesosPorcentaje_Internalname, StringUtil.LTrim( StringUtil.Str( A293PorcentajeAvanceProcesosPorcentaje, 6, 2)), edtPorcentajeAvanceProcesosPorcentaje_Enabled);
			Row( "Referencia numérica", edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)), edtPorcentajeAvanceProcesosReferenciaNumerica_Enabled);
			Row( "Referencia carácter", edtPorcentajeAvanceProcesosReferenciaCaracter_Internalname, A295PorcentajeAvanceProcesosReferenciaCaracter, edtPorcentajeAvanceProcesosReferenciaCaracter_Enabled);
			// Times here use TToC with 8 and 5.
			Row( "Inicio", edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname, context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "), edtPorcentajeAvanceProcesosFechaHoraInicio_Enabled);
			Row( "Última actualización", edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname, context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "), edtPorcentajeAvanceProcesosFechaHoraUltima_Enabled);
			Row( "Usuario", edtPorcentajeAvanceProcesosUsuario_Internalname, A298PorcentajeAvanceProcesosUsuario, edtPorcentajeAvanceProcesosUsuario_Enabled);
			// The list's current value is set before its row is written, so the stored status
			// shows as selected.
			cmbPorcentajeAvanceProcesosStatus.CurrentValue = StringUtil.RTrim( A299PorcentajeAvanceProcesosStatus);
			Row( "Estatus", cmbPorcentajeAvanceProcesosStatus_Internalname, A299PorcentajeAvanceProcesosStatus, cmbPorcentajeAvanceProcesosStatus.Enabled);
			Row( "Observaciones", edtPorcentajeAvanceProcesosObservaciones_Internalname, A300PorcentajeAvanceProcesosObservaciones, edtPorcentajeAvanceProcesosObservaciones_Enabled);
			Row( "Tiempo transcurrido", edtPorcentajeAvanceProcesosTiempoTranscurrido_Internalname, A301PorcentajeAvanceProcesosTiempoTranscurrido, edtPorcentajeAvanceProcesosTiempoTranscurrido_Enabled);
			Row( "Tiempo aproximado", edtPorcentajeAvanceProcesosTiempoAproximado_Internalname, A302PorcentajeAvanceProcesosTiempoAproximado, edtPorcentajeAvanceProcesosTiempoAproximado_Enabled);
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				// The buttons follow the Visible switches, so after disable_std_buttons_dsp, or
				// standaloneModal in DSP mode, they are not shown.
				GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ProcesosSistema.htm");
				GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ProcesosSistema.htm");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				wb_table3_27_0X31e( true) ;
			}
		}

		/// <summary>
		/// One row of the form: the label, then the field (the status as its list, the remarks
		/// as a text area).
		/// </summary>
		void Row( string caption, string ctrlName, string value, int enabled )
		{
			// The label id is TEXTBLOCK plus the field name.
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+ctrlName, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ProcesosSistema.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The control depends only on the name: the status list and the remarks each get their
			// own control, and any other name gets a single-line edit.
			if ( StringUtil.StrCmp(ctrlName, cmbPorcentajeAvanceProcesosStatus_Internalname) == 0 )
			{
				GxWebStd.gx_combobox_ctrl1( context, cmbPorcentajeAvanceProcesosStatus, ctrlName, StringUtil.RTrim( value), 1, cmbPorcentajeAvanceProcesosStatus_Jsonclick, 0, "", "char", "", 1, enabled, 0, 0, 0, "chr", 0, "", "", "Attribute", "", "", true, "HLP_ProcesosSistema.htm");
			}
			else if ( StringUtil.StrCmp(ctrlName, edtPorcentajeAvanceProcesosObservaciones_Internalname) == 0 )
			{
				// The remarks value is written as given, not right-trimmed.
				GxWebStd.gx_html_textarea( context, ctrlName, value, "", "", 0, 1, enabled, 0, 80, "chr", 5, "row", "", "Attribute", "2097152", -1, "", true, "HLP_ProcesosSistema.htm");
			}
			else
			{
				// Single-line values are right-trimmed, so trailing padding of fixed-length texts
				// is not shown.
				GxWebStd.gx_single_line_edit( context, ctrlName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 250, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ProcesosSistema.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
		}

		/// <summary>
		/// The record of the key typed (the key's screen load, event LSCR); a key that does not
		/// exist is told as siblings' key lookups tell it.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Clears IsConfirmed, which RenderHtmlCloseForm posts back, before the record is read.
			IsConfirmed = 0;
			// getEqualNoModal sets RcdFound31; 0 means no record has the typed key.
			getEqualNoModal( ) ;
			if ( RcdFound31 == 0 )
			{
				// The message is tied to the id field by its name, and AnyError 1 marks the
				// request as failed.
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PORCENTAJEAVANCEPROCESOSID");
				AnyError = 1;
			}
			// Focus goes to the description whether or not the key was found, and AssignAttri
			// passes the new focus to the client.
			GX_FocusControl = edtPorcentajeAvanceProcesosDescripcion_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// Mode-independent steps run first, then mode-dependent ones, so in DSP mode Confirmar
			// is hidden again.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void InitializeNonKey0X31( )
		{
			// Each column goes through four steps: set it to its empty value, clear its null flag,
			// send the formatted value to the client, then set the null flag again when the value
			// is empty. Since every value was just emptied, every flag ends true; for example, the
			// percentage goes out as 0.00 and n293 becomes true.
			A293PorcentajeAvanceProcesosPorcentaje = 0;
			n293PorcentajeAvanceProcesosPorcentaje = false;
			AssignAttri("", false, "A293PorcentajeAvanceProcesosPorcentaje", StringUtil.LTrim( StringUtil.Str( A293PorcentajeAvanceProcesosPorcentaje, 6, 2)));
			n293PorcentajeAvanceProcesosPorcentaje = ((Convert.ToDecimal(0)==A293PorcentajeAvanceProcesosPorcentaje) ? true : false);
			A289PorcentajeAvanceProcesosDescripcion = "";
			n289PorcentajeAvanceProcesosDescripcion = false;
			AssignAttri("", false, "A289PorcentajeAvanceProcesosDescripcion", A289PorcentajeAvanceProcesosDescripcion);
			n289PorcentajeAvanceProcesosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A289PorcentajeAvanceProcesosDescripcion)) ? true : false);
			A290PorcentajeAvanceProcesosObjeto = "";
			n290PorcentajeAvanceProcesosObjeto = false;
			AssignAttri("", false, "A290PorcentajeAvanceProcesosObjeto", A290PorcentajeAvanceProcesosObjeto);
			n290PorcentajeAvanceProcesosObjeto = (String.IsNullOrEmpty(StringUtil.RTrim( A290PorcentajeAvanceProcesosObjeto)) ? true : false);
			A291PorcentajeAvanceProcesosTotalRegistros = 0;
			n291PorcentajeAvanceProcesosTotalRegistros = false;
			AssignAttri("", false, "A291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)));
			n291PorcentajeAvanceProcesosTotalRegistros = ((0==A291PorcentajeAvanceProcesosTotalRegistros) ? true : false);
			A292PorcentajeAvanceProcesosNoRegistros = 0;
			n292PorcentajeAvanceProcesosNoRegistros = false;
			AssignAttri("", false, "A292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)));
			n292PorcentajeAvanceProcesosNoRegistros = ((0==A292PorcentajeAvanceProcesosNoRegistros) ? true : false);
			A294PorcentajeAvanceProcesosReferenciaNumerica = 0;
			n294PorcentajeAvanceProcesosReferenciaNumerica = false;
			AssignAttri("", false, "A294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)));
			n294PorcentajeAvanceProcesosReferenciaNumerica = ((0==A294PorcentajeAvanceProcesosReferenciaNumerica) ? true : false);
			A295PorcentajeAvanceProcesosReferenciaCaracter = "";
			n295PorcentajeAvanceProcesosReferenciaCaracter = false;
			AssignAttri("", false, "A295PorcentajeAvanceProcesosReferenciaCaracter", A295PorcentajeAvanceProcesosReferenciaCaracter);
			n295PorcentajeAvanceProcesosReferenciaCaracter = (String.IsNullOrEmpty(StringUtil.RTrim( A295PorcentajeAvanceProcesosReferenciaCaracter)) ? true : false);
			// Dates use DateTime.MinValue as the empty value, and only that value marks them null.
			A296PorcentajeAvanceProcesosFechaHoraInicio = (DateTime)(DateTime.MinValue);
			n296PorcentajeAvanceProcesosFechaHoraInicio = false;
			AssignAttri("", false, "A296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "));
			n296PorcentajeAvanceProcesosFechaHoraInicio = ((DateTime.MinValue==A296PorcentajeAvanceProcesosFechaHoraInicio) ? true : false);
			A297PorcentajeAvanceProcesosFechaHoraUltima = (DateTime)(DateTime.MinValue);
			n297PorcentajeAvanceProcesosFechaHoraUltima = false;
			AssignAttri("", false, "A297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "));
			n297PorcentajeAvanceProcesosFechaHoraUltima = ((DateTime.MinValue==A297PorcentajeAvanceProcesosFechaHoraUltima) ? true : false);
			A298PorcentajeAvanceProcesosUsuario = "";
			n298PorcentajeAvanceProcesosUsuario = false;
			AssignAttri("", false, "A298PorcentajeAvanceProcesosUsuario", A298PorcentajeAvanceProcesosUsuario);
			n298PorcentajeAvanceProcesosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A298PorcentajeAvanceProcesosUsuario)) ? true : false);
			A299PorcentajeAvanceProcesosStatus = "";
			n299PorcentajeAvanceProcesosStatus = false;
			AssignAttri("", false, "A299PorcentajeAvanceProcesosStatus", A299PorcentajeAvanceProcesosStatus);
			n299PorcentajeAvanceProcesosStatus = (String.IsNullOrEmpty(StringUtil.RTrim( A299PorcentajeAvanceProcesosStatus)) ? true : false);
			A300PorcentajeAvanceProcesosObservaciones = "";
			n300PorcentajeAvanceProcesosObservaciones = false;
			AssignAttri("", false, "A300PorcentajeAvanceProcesosObservaciones", A300PorcentajeAvanceProcesosObservaciones);
			n300PorcentajeAvanceProcesosObservaciones = (String.IsNullOrEmpty(StringUtil.RTrim( A300PorcentajeAvanceProcesosObservaciones)) ? true : false);
			A301PorcentajeAvanceProcesosTiempoTranscurrido = "";
			n301PorcentajeAvanceProcesosTiempoTranscurrido = false;
			AssignAttri("", false, "A301PorcentajeAvanceProcesosTiempoTranscurrido", A301PorcentajeAvanceProcesosTiempoTranscurrido);
			n301PorcentajeAvanceProcesosTiempoTranscurrido = (String.IsNullOrEmpty(StringUtil.RTrim( A301PorcentajeAvanceProcesosTiempoTranscurrido)) ? true : false);
			A302PorcentajeAvanceProcesosTiempoAproximado = "";
			n302PorcentajeAvanceProcesosTiempoAproximado = false;
			AssignAttri("", false, "A302PorcentajeAvanceProcesosTiempoAproximado", A302PorcentajeAvanceProcesosTiempoAproximado);
			n302PorcentajeAvanceProcesosTiempoAproximado = (String.IsNullOrEmpty(StringUtil.RTrim( A302PorcentajeAvanceProcesosTiempoAproximado)) ? true : false);
		}

		protected void InitAll0X31( )
		{
			// The key is cleared first, then every other column through InitializeNonKey0X31.
			A288PorcentajeAvanceProcesosId = "";
			AssignAttri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
			InitializeNonKey0X31( ) ;
		}

		/// <summary>
		/// GX_JID 1 or 0 fill the Z copies: from the record just read (edit modes) or from the
		/// values (insert). -1 copies every field after Load0X31.
		/// </summary>
		protected void ZM0X31( short GX_JID )
		{
			// Values 1 and 0 behave alike.
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the copies come from the first element of the T000X3
				// buffers, so that record must be fetched before this call. Neither branch copies
				// the key or the remarks.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z293PorcentajeAvanceProcesosPorcentaje = T000X3_A293PorcentajeAvanceProcesosPorcentaje[0];
					Z289PorcentajeAvanceProcesosDescripcion = T000X3_A289PorcentajeAvanceProcesosDescripcion[0];
					Z290PorcentajeAvanceProcesosObjeto = T000X3_A290PorcentajeAvanceProcesosObjeto[0];
					Z291PorcentajeAvanceProcesosTotalRegistros = T000X3_A291PorcentajeAvanceProcesosTotalRegistros[0];
					Z292PorcentajeAvanceProcesosNoRegistros = T000X3_A292PorcentajeAvanceProcesosNoRegistros[0];
					Z294PorcentajeAvanceProcesosReferenciaNumerica = T000X3_A294PorcentajeAvanceProcesosReferenciaNumerica[0];
					Z295PorcentajeAvanceProcesosReferenciaCaracter = T000X3_A295PorcentajeAvanceProcesosReferenciaCaracter[0];
					Z296PorcentajeAvanceProcesosFechaHoraInicio = T000X3_A296PorcentajeAvanceProcesosFechaHoraInicio[0];
					Z297PorcentajeAvanceProcesosFechaHoraUltima = T000X3_A297PorcentajeAvanceProcesosFechaHoraUltima[0];
					Z298PorcentajeAvanceProcesosUsuario = T000X3_A298PorcentajeAvanceProcesosUsuario[0];
					Z299PorcentajeAvanceProcesosStatus = T000X3_A299PorcentajeAvanceProcesosStatus[0];
					Z301PorcentajeAvanceProcesosTiempoTranscurrido = T000X3_A301PorcentajeAvanceProcesosTiempoTranscurrido[0];
					Z302PorcentajeAvanceProcesosTiempoAproximado = T000X3_A302PorcentajeAvanceProcesosTiempoAproximado[0];
				}
				else
				{
					// In insert mode the copies are the current values.
					Z293PorcentajeAvanceProcesosPorcentaje = A293PorcentajeAvanceProcesosPorcentaje;
					Z289PorcentajeAvanceProcesosDescripcion = A289PorcentajeAvanceProcesosDescripcion;
					Z290PorcentajeAvanceProcesosObjeto = A290PorcentajeAvanceProcesosObjeto;
					Z291PorcentajeAvanceProcesosTotalRegistros = A291PorcentajeAvanceProcesosTotalRegistros;
					Z292PorcentajeAvanceProcesosNoRegistros = A292PorcentajeAvanceProcesosNoRegistros;
					Z294PorcentajeAvanceProcesosReferenciaNumerica = A294PorcentajeAvanceProcesosReferenciaNumerica;
					Z295PorcentajeAvanceProcesosReferenciaCaracter = A295PorcentajeAvanceProcesosReferenciaCaracter;
					Z296PorcentajeAvanceProcesosFechaHoraInicio = A296PorcentajeAvanceProcesosFechaHoraInicio;
					Z297PorcentajeAvanceProcesosFechaHoraUltima = A297PorcentajeAvanceProcesosFechaHoraUltima;
					Z298PorcentajeAvanceProcesosUsuario = A298PorcentajeAvanceProcesosUsuario;
					Z299PorcentajeAvanceProcesosStatus = A299PorcentajeAvanceProcesosStatus;
					Z301PorcentajeAvanceProcesosTiempoTranscurrido = A301PorcentajeAvanceProcesosTiempoTranscurrido;
					Z302PorcentajeAvanceProcesosTiempoAproximado = A302PorcentajeAvanceProcesosTiempoAproximado;
				}
			}
			// Copies all fifteen columns, the key and the remarks included; any GX_JID other than
			// 1, 0 and -1 changes nothing.
			if ( GX_JID == -1 )
			{
				Z293PorcentajeAvanceProcesosPorcentaje = A293PorcentajeAvanceProcesosPorcentaje;
				Z288PorcentajeAvanceProcesosId = A288PorcentajeAvanceProcesosId;
				Z289PorcentajeAvanceProcesosDescripcion = A289PorcentajeAvanceProcesosDescripcion;
				Z290PorcentajeAvanceProcesosObjeto = A290PorcentajeAvanceProcesosObjeto;
				Z291PorcentajeAvanceProcesosTotalRegistros = A291PorcentajeAvanceProcesosTotalRegistros;
				Z292PorcentajeAvanceProcesosNoRegistros = A292PorcentajeAvanceProcesosNoRegistros;
				Z294PorcentajeAvanceProcesosReferenciaNumerica = A294PorcentajeAvanceProcesosReferenciaNumerica;
				Z295PorcentajeAvanceProcesosReferenciaCaracter = A295PorcentajeAvanceProcesosReferenciaCaracter;
				Z296PorcentajeAvanceProcesosFechaHoraInicio = A296PorcentajeAvanceProcesosFechaHoraInicio;
				Z297PorcentajeAvanceProcesosFechaHoraUltima = A297PorcentajeAvanceProcesosFechaHoraUltima;
				Z298PorcentajeAvanceProcesosUsuario = A298PorcentajeAvanceProcesosUsuario;
				Z299PorcentajeAvanceProcesosStatus = A299PorcentajeAvanceProcesosStatus;
				Z300PorcentajeAvanceProcesosObservaciones = A300PorcentajeAvanceProcesosObservaciones;
				Z301PorcentajeAvanceProcesosTiempoTranscurrido = A301PorcentajeAvanceProcesosTiempoTranscurrido;
				Z302PorcentajeAvanceProcesosTiempoAproximado = A302PorcentajeAvanceProcesosTiempoAproximado;
			}
		}

		protected void cleanup( )
		{
			// Buffered output is flushed before the cursors close.
			this.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this page is the main program; otherwise they are
			// left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Cursors 10, 5 and 4 of pr_default are closed by index, so these numbers must follow
			// the order of that cursor list.
			pr_default.close(10);
			pr_default.close(5);
			pr_default.close(4);
		}
	}
}
