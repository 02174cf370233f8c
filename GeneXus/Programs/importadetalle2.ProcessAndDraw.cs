/*
 * Serves the page for one detail row of an imported header. webExecute sets the page up and runs
 * the k2bwwmasterpage3 master page with this object as its data area. The form posts back to
 * importadetalle2.aspx with its event in the hidden _EventName field, and Process decodes that
 * field and calls the matching button handler. The Gx_mode string drives what can be edited: in
 * "DSP" every field's Enabled flag is 0 and the confirm button is hidden. ZM1O59 fills the Z
 * fields with the row as read, and RenderHtmlCloseForm writes them as hidden fields, so each post
 * returns them beside the edited values.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the page of an imported header's concepts, second form (ImportaDetalle2):
	/// the page's run,
	/// start-up, the posted events, the Z copies of a row as read, the form (a label and a field
	/// per column, then the buttons) and its hidden state. The page has no table method for its
	/// fields, so Draw writes them one per row with the names the posted form is read by.
	/// </summary>
	public partial class importadetalle2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			// createObjects and initialize run only on the first request this object serves,
			// because initialized guards them; INITENV and INITTRN run on every request.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// The master page is built and run only when no web error was raised and the request
			// is not an Ajax call, so an Ajax call produces no full page here; cleanup runs in
			// every case.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// ClassLoader creates the master page by name, giving it a new GxContext that
				// takes this context's handle, data stores and HTTP context.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// setDataArea comes before webExecute so that the master page already holds this
				// page as its data area when it runs.
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute() ;
			}
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			// The start event reports the call mode as a number: 1 for an Ajax call and 0
			// otherwise, kept in gxajaxcallmode.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		protected void standaloneStartup( )
		{
			// The server start-up runs first, then the mode-based disabling, then enableDisable,
			// so enableDisable sees the Enabled flags that the mode has already set.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		protected void disable_std_buttons( )
		{
			// Only the "DSP" mode is handled here, and it only disables the fields; INS and other
			// modes leave the fields as they are.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1O59( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			// The two button flags are what Draw passes as the visible argument of the Confirmar
			// and Eliminar buttons.
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1O59( ) ;
		}

		protected void DisableAttributes1O59( )
		{
			// Each of the 22 fields that Draw writes gets Enabled 0, and Row passes that value to
			// the edit control; the two key fields are included.
			edtImportaEncabezado1Id_Enabled = 0;
			edtImportaDetalle2Id_Enabled = 0;
			edtImportaDetalleNumEmpleado_Enabled = 0;
			edtImportaDetalleNumPlaza_Enabled = 0;
			edtImportaDetalleNumProceso_Enabled = 0;
			edtImportaDetalleTipoMov_Enabled = 0;
			edtImportaDetalleTipoSat_Enabled = 0;
			edtImportaDetalleClave_Enabled = 0;
			edtImportaDetalleConcepto_Enabled = 0;
			edtImportaDetalleImporteGravado_Enabled = 0;
			edtImportaDetalleImporteExento_Enabled = 0;
			edtImportaDetalleHorasExtrasDias_Enabled = 0;
			edtImportaDetalleHorasExtrasTipo_Enabled = 0;
			edtImportaDetalleHorasExtrasCantidad_Enabled = 0;
			edtImportaDetalleIncapacidadDias_Enabled = 0;
			edtImportaDetalleIncapacidadTipo_Enabled = 0;
			edtImportaDetalleRecibo_Enabled = 0;
			edtImportaDetalle2TotalPagado_Enabled = 0;
			edtImportaDetalle2NumAniosSer_Enabled = 0;
			edtImportaDetalle2USMO_Enabled = 0;
			edtImportaDetalle2IngresoAcu_Enabled = 0;
			edtImportaDetalle2IngresoNoAcu_Enabled = 0;
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues1O0( )
		{
		}

		protected void Process( )
		{
			// Only a POST not yet handled is decoded, so a GET or a request that is already
			// handled simply draws the page.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type, and the rest is the name. For
					// example, "EENTER." gives type "E" and "ENTER.".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Only an "E" event whose name ends in "." is dispatched; the dot is then
					// dropped, so "ENTER." becomes "ENTER".
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// No handler runs when a redirect location is set, when the user has
						// returned, or when an error was flagged.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
						{
							context.wbHandled = 1;
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								btn_get( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
							{
								btn_first( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
							{
								btn_previous( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
							{
								btn_next( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
							{
								btn_last( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
							{
								btn_select( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								btn_delete( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								AfterKeyLoadScreen( ) ;
							}
						}
					}
					// Any non-empty event marks the request as handled, even one that matched no
					// handler or failed the checks above.
					context.wbHandled = 1;
				}
			}
		}

		protected void AfterTrn( )
		{
			// Resetting trnEnded makes a second call do nothing until another transaction ends.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, InitAll1O59 clears the row for the next entry, and the
				// standalone steps run again so that the mode's button visibility is applied to
				// the cleared form.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll1O59( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		protected void ResetCaption1O0( )
		{
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
			// In display mode the confirm button is hidden; the delete button keeps its current
			// flag here.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 1 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -1 copies every field after Load1O59.
		/// </summary>
		protected void ZM1O59( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				// In edit modes, element 0 of each T001O3 array holds the row just read, so the Z
				// copy is the stored value. The two key fields, Z705 and Z750, are not set in this
				// branch; only GX_JID -1 copies them.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z751ImportaDetalleNumEmpleado = T001O3_A751ImportaDetalleNumEmpleado[0];
					Z752ImportaDetalleNumPlaza = T001O3_A752ImportaDetalleNumPlaza[0];
					Z753ImportaDetalleNumProceso = T001O3_A753ImportaDetalleNumProceso[0];
					Z754ImportaDetalleTipoMov = T001O3_A754ImportaDetalleTipoMov[0];
					Z755ImportaDetalleTipoSat = T001O3_A755ImportaDetalleTipoSat[0];
					Z756ImportaDetalleClave = T001O3_A756ImportaDetalleClave[0];
					Z757ImportaDetalleConcepto = T001O3_A757ImportaDetalleConcepto[0];
					Z758ImportaDetalleImporteGravado = T001O3_A758ImportaDetalleImporteGravado[0];
					Z759ImportaDetalleImporteExento = T001O3_A759ImportaDetalleImporteExento[0];
					Z760ImportaDetalleHorasExtrasDias = T001O3_A760ImportaDetalleHorasExtrasDias[0];
					Z761ImportaDetalleHorasExtrasTipo = T001O3_A761ImportaDetalleHorasExtrasTipo[0];
					Z762ImportaDetalleHorasExtrasCantidad = T001O3_A762ImportaDetalleHorasExtrasCantidad[0];
					Z763ImportaDetalleIncapacidadDias = T001O3_A763ImportaDetalleIncapacidadDias[0];
					Z764ImportaDetalleIncapacidadTipo = T001O3_A764ImportaDetalleIncapacidadTipo[0];
					Z765ImportaDetalleRecibo = T001O3_A765ImportaDetalleRecibo[0];
					Z889ImportaDetalle2TotalPagado = T001O3_A889ImportaDetalle2TotalPagado[0];
					Z890ImportaDetalle2NumAniosSer = T001O3_A890ImportaDetalle2NumAniosSer[0];
					Z891ImportaDetalle2USMO = T001O3_A891ImportaDetalle2USMO[0];
					Z892ImportaDetalle2IngresoAcu = T001O3_A892ImportaDetalle2IngresoAcu[0];
					Z893ImportaDetalle2IngresoNoAcu = T001O3_A893ImportaDetalle2IngresoNoAcu[0];
				}
				else
				{
					// On insert there is no stored row, so the Z copies take the current values.
					Z751ImportaDetalleNumEmpleado = A751ImportaDetalleNumEmpleado;
					Z752ImportaDetalleNumPlaza = A752ImportaDetalleNumPlaza;
					Z753ImportaDetalleNumProceso = A753ImportaDetalleNumProceso;
					Z754ImportaDetalleTipoMov = A754ImportaDetalleTipoMov;
					Z755ImportaDetalleTipoSat = A755ImportaDetalleTipoSat;
					Z756ImportaDetalleClave = A756ImportaDetalleClave;
					Z757ImportaDetalleConcepto = A757ImportaDetalleConcepto;
					Z758ImportaDetalleImporteGravado = A758ImportaDetalleImporteGravado;
					Z759ImportaDetalleImporteExento = A759ImportaDetalleImporteExento;
					Z760ImportaDetalleHorasExtrasDias = A760ImportaDetalleHorasExtrasDias;
					Z761ImportaDetalleHorasExtrasTipo = A761ImportaDetalleHorasExtrasTipo;
					Z762ImportaDetalleHorasExtrasCantidad = A762ImportaDetalleHorasExtrasCantidad;
					Z763ImportaDetalleIncapacidadDias = A763ImportaDetalleIncapacidadDias;
					Z764ImportaDetalleIncapacidadTipo = A764ImportaDetalleIncapacidadTipo;
					Z765ImportaDetalleRecibo = A765ImportaDetalleRecibo;
					Z889ImportaDetalle2TotalPagado = A889ImportaDetalle2TotalPagado;
					Z890ImportaDetalle2NumAniosSer = A890ImportaDetalle2NumAniosSer;
					Z891ImportaDetalle2USMO = A891ImportaDetalle2USMO;
					Z892ImportaDetalle2IngresoAcu = A892ImportaDetalle2IngresoAcu;
					Z893ImportaDetalle2IngresoNoAcu = A893ImportaDetalle2IngresoNoAcu;
				}
			}
			if ( GX_JID == -1 )
			{
				// This branch alone copies the two key fields into Z705 and Z750.
				Z705ImportaEncabezado1Id = A705ImportaEncabezado1Id;
				Z750ImportaDetalle2Id = A750ImportaDetalle2Id;
				Z751ImportaDetalleNumEmpleado = A751ImportaDetalleNumEmpleado;
				Z752ImportaDetalleNumPlaza = A752ImportaDetalleNumPlaza;
				Z753ImportaDetalleNumProceso = A753ImportaDetalleNumProceso;
				Z754ImportaDetalleTipoMov = A754ImportaDetalleTipoMov;
				Z755ImportaDetalleTipoSat = A755ImportaDetalleTipoSat;
				Z756ImportaDetalleClave = A756ImportaDetalleClave;
				Z757ImportaDetalleConcepto = A757ImportaDetalleConcepto;
				Z758ImportaDetalleImporteGravado = A758ImportaDetalleImporteGravado;
				Z759ImportaDetalleImporteExento = A759ImportaDetalleImporteExento;
				Z760ImportaDetalleHorasExtrasDias = A760ImportaDetalleHorasExtrasDias;
				Z761ImportaDetalleHorasExtrasTipo = A761ImportaDetalleHorasExtrasTipo;
				Z762ImportaDetalleHorasExtrasCantidad = A762ImportaDetalleHorasExtrasCantidad;
				Z763ImportaDetalleIncapacidadDias = A763ImportaDetalleIncapacidadDias;
				Z764ImportaDetalleIncapacidadTipo = A764ImportaDetalleIncapacidadTipo;
				Z765ImportaDetalleRecibo = A765ImportaDetalleRecibo;
				Z889ImportaDetalle2TotalPagado = A889ImportaDetalle2TotalPagado;
				Z890ImportaDetalle2NumAniosSer = A890ImportaDetalle2NumAniosSer;
				Z891ImportaDetalle2USMO = A891ImportaDetalle2USMO;
				Z892ImportaDetalle2IngresoAcu = A892ImportaDetalle2IngresoAcu;
				Z893ImportaDetalle2IngresoNoAcu = A893ImportaDetalle2IngresoNoAcu;
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when a dynamic URL is set, so the relative links on the
			// page resolve against it.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			context.AddJavascriptSource("gxgral.js", "?58720");
			context.AddJavascriptSource("gxcfg.js", "?58720");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// FormProcess is the set of keyboard handlers that the body tag gets, routing keys to
			// the gx.evt script.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			// The body starts at opacity 0. The colour comes from Form.Backcolor, and a background
			// image is added only when Form.Background is not blank.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background) + ")") ;
			}
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to this same page. Its onsubmit runs gx.csv.validForm and lets
			// the submit go ahead if that script throws.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("importadetalle2.aspx")+"\" class=\"Form\">") ;
			// _EventName starts empty; Process reads it on the next post, and the buttons in Draw
			// carry event names such as "EFIRST.".
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Numeric Z fields are written fixed-width and then left-trimmed: width 6 with no
			// decimals for the ids and counts, 14 with 2 decimals for the amounts, and 4 for the
			// years. Character fields are right-trimmed.
			GxWebStd.gx_hidden_field( context, "Z705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ImportaEncabezado1Id), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z750ImportaDetalle2Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z750ImportaDetalle2Id), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z751ImportaDetalleNumEmpleado", StringUtil.RTrim( Z751ImportaDetalleNumEmpleado));
			GxWebStd.gx_hidden_field( context, "Z752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z752ImportaDetalleNumPlaza), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z753ImportaDetalleNumProceso", StringUtil.RTrim( Z753ImportaDetalleNumProceso));
			GxWebStd.gx_hidden_field( context, "Z754ImportaDetalleTipoMov", StringUtil.RTrim( Z754ImportaDetalleTipoMov));
			GxWebStd.gx_hidden_field( context, "Z755ImportaDetalleTipoSat", StringUtil.RTrim( Z755ImportaDetalleTipoSat));
			GxWebStd.gx_hidden_field( context, "Z756ImportaDetalleClave", StringUtil.RTrim( Z756ImportaDetalleClave));
			GxWebStd.gx_hidden_field( context, "Z757ImportaDetalleConcepto", StringUtil.RTrim( Z757ImportaDetalleConcepto));
			GxWebStd.gx_hidden_field( context, "Z758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.NToC( Z758ImportaDetalleImporteGravado, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.NToC( Z759ImportaDetalleImporteExento, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z760ImportaDetalleHorasExtrasDias), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z761ImportaDetalleHorasExtrasTipo", StringUtil.RTrim( Z761ImportaDetalleHorasExtrasTipo));
			GxWebStd.gx_hidden_field( context, "Z762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z762ImportaDetalleHorasExtrasCantidad), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z763ImportaDetalleIncapacidadDias), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z764ImportaDetalleIncapacidadTipo", StringUtil.RTrim( Z764ImportaDetalleIncapacidadTipo));
			GxWebStd.gx_hidden_field( context, "Z765ImportaDetalleRecibo", StringUtil.RTrim( Z765ImportaDetalleRecibo));
			GxWebStd.gx_hidden_field( context, "Z889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.NToC( Z889ImportaDetalle2TotalPagado, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z890ImportaDetalle2NumAniosSer), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.NToC( Z891ImportaDetalle2USMO, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z892ImportaDetalle2IngresoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z893ImportaDetalle2IngresoNoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// The mode is written twice, under "Mode" and under "vMODE", so both names carry the
			// same value on the next post.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The key, component objects, server commands and state are sent before the form is
			// closed, and the scripts are included after it.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, a label and a field per
		/// column, then the buttons to confirm and delete.
		/// </summary>
		protected void Draw( )
		{
			// If a redirect is pending, nothing is drawn.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// The main table has two columns. The message list and the navigation buttons span
			// both columns; each field row puts its label on the left and its field on the right.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each pair gives an event name and a caption. FIRST, for example, yields the button
			// BTN_FIRST with caption "|<" and event "EFIRST.", which Process reduces to FIRST and
			// sends to btn_first.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportaDetalle2.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Numbers are shown with Str at the width used in the hidden fields and left-trimmed;
			// 42 becomes "42". Amounts keep two decimals, so 1234.5 shows as "1234.50".
			Row( "Importa Encabezado1 Id", edtImportaEncabezado1Id_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)), edtImportaEncabezado1Id_Enabled);
			Row( "Id", edtImportaDetalle2Id_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A750ImportaDetalle2Id), 6, 0)), edtImportaDetalle2Id_Enabled);
			// Character fields are passed as they are; Row right-trims them.
			Row( "Num Empleado", edtImportaDetalleNumEmpleado_Internalname, A751ImportaDetalleNumEmpleado, edtImportaDetalleNumEmpleado_Enabled);
			Row( "Num Plaza", edtImportaDetalleNumPlaza_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)), edtImportaDetalleNumPlaza_Enabled);
			Row( "Num Proceso", edtImportaDetalleNumProceso_Internalname, A753ImportaDetalleNumProceso, edtImportaDetalleNumProceso_Enabled);
			Row( "Tipo Mov", edtImportaDetalleTipoMov_Internalname, A754ImportaDetalleTipoMov, edtImportaDetalleTipoMov_Enabled);
			Row( "Tipo Sat", edtImportaDetalleTipoSat_Internalname, A755ImportaDetalleTipoSat, edtImportaDetalleTipoSat_Enabled);
			Row( "Clave", edtImportaDetalleClave_Internalname, A756ImportaDetalleClave, edtImportaDetalleClave_Enabled);
			Row( "Concepto", edtImportaDetalleConcepto_Internalname, A757ImportaDetalleConcepto, edtImportaDetalleConcepto_Enabled);
			Row( "Importe Gravado", edtImportaDetalleImporteGravado_Internalname, StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)), edtImportaDetalleImporteGravado_Enabled);
			Row( "Importe Exento", edtImportaDetalleImporteExento_Internalname, StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)), edtImportaDetalleImporteExento_Enabled);
			Row( "Horas Extras Dias", edtImportaDetalleHorasExtrasDias_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)), edtImportaDetalleHorasExtrasDias_Enabled);
			Row( "Horas Extras Tipo", edtImportaDetalleHorasExtrasTipo_Internalname, A761ImportaDetalleHorasExtrasTipo, edtImportaDetalleHorasExtrasTipo_Enabled);
			Row( "Horas Extras Cantidad", edtImportaDetalleHorasExtrasCantidad_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)), edtImportaDetalleHorasExtrasCantidad_Enabled);
			Row( "Incapacidad Dias", edtImportaDetalleIncapacidadDias_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)), edtImportaDetalleIncapacidadDias_Enabled);
			Row( "Incapacidad Tipo", edtImportaDetalleIncapacidadTipo_Internalname, A764ImportaDetalleIncapacidadTipo, edtImportaDetalleIncapacidadTipo_Enabled);
			Row( "Recibo", edtImportaDetalleRecibo_Internalname, A765ImportaDetalleRecibo, edtImportaDetalleRecibo_Enabled);
			Row( "Total Pagado", edtImportaDetalle2TotalPagado_Internalname, StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)), edtImportaDetalle2TotalPagado_Enabled);
			Row( "Num Anios Ser", edtImportaDetalle2NumAniosSer_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)), edtImportaDetalle2NumAniosSer_Enabled);
			Row( "USMO", edtImportaDetalle2USMO_Internalname, StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)), edtImportaDetalle2USMO_Enabled);
			Row( "Ingreso Acu", edtImportaDetalle2IngresoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)), edtImportaDetalle2IngresoAcu_Enabled);
			Row( "Ingreso No Acu", edtImportaDetalle2IngresoNoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)), edtImportaDetalle2IngresoNoAcu_Enabled);
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// The confirm and delete buttons take their visibility from bttBtn_enter_Visible and
			// bttBtn_delete_Visible. Their events, "EENTER." and "EDELETE.", reach btn_enter and
			// btn_delete through Process.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportaDetalle2.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportaDetalle2.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field.
		/// </summary>
		void Row( string caption, string edtName, string value, int enabled )
		{
			context.WriteHtmlText( "<tr><td>") ;
			// The label id is "TEXTBLOCK" followed by the field name, so each label stays unique
			// as long as the field names are.
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+edtName, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImportaDetalle2.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The right-trimmed value is passed both as the value and as the formatted value. The
			// enabled flag goes through unchanged, so a 0 from DisableAttributes1O59 reaches the
			// control, and the field's control name is edtName.
			GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportaDetalle2.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
