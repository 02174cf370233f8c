/*
 * Runs the page for one imported receipt row: it builds the page with its data stores, reads the
 * request's first parameter, dispatches posted button events, keeps Z copies of the row and writes
 * the HTML. INITTRN either hands the request to dyncall or resets the flags that Process checks
 * later. Gx_mode drives what can be changed: DSP disables the fields and hides the confirm button,
 * and INS resets the fields after a finished transaction. Draw writes the messages and navigation
 * buttons, and wb_table4_33_1L56e closes the table with the confirm and delete buttons.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the imported receipt's page: the request's parameters (importacionquadaren.aspx?viewer,<id> shows a
	/// row), start-up, the posted events, the form (the fields' table, then the buttons) and the
	/// Z copies of a row as read.
	/// </summary>
	public partial class importacionquadaren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry. It owns a new GxContext and loads its data stores before looking up
		/// TimbradoNomina and Default. It also marks itself as the main object and sets the K2B3
		/// theme.
		/// </summary>
		public importacionquadaren( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used with a caller's context, which it shares, so it neither loads data stores nor sets
		/// a theme, and IsMain is false.
		/// </summary>
		public importacionquadaren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		protected override void createObjects( )
		{
			cmbMedioFormaPago = new GeneXus.WebControls.GXCombobox();
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Runs before Process. A first parameter of "dyncall" switches to an AJAX call, passes the
		/// next parameter to dyncall and skips the rest. Otherwise wjLoc, nUserReturn and wbHandled
		/// are cleared here. Process dispatches an event only while wbHandled is 0, wjLoc is blank
		/// and nUserReturn is not 1.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			Form.Meta.addItem("Description", "Importacion Quadaren", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			GX_FocusControl = edtImportacionQuadarenId_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// Order matters: server-side setup runs first, then the DSP-only disabling, then
		/// enableDisable on the result.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		/// <summary>
		/// Only DSP mode disables the fields; other modes leave them as they are and keep both
		/// buttons.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1L56( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			// Unlike disable_std_buttons, this also hides the confirm and delete buttons.
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1L56( ) ;
		}

		/// <summary>
		/// Handles only POSTs not yet handled. _EventName is a type letter, a name and a trailing
		/// dot. For example, "EENTER." splits into "E" and "ENTER."; dropping the dot leaves
		/// "ENTER", which calls btn_enter.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// A name with another type letter, or without the final dot, is not
					// dispatched.
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// A non-blank wjLoc, an nUserReturn of 1 or a set wbErr skips the
						// dispatch.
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
					// Set for every non-empty event, dispatched or not, so another call to Process
					// in the same request does nothing.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Runs once per finished transaction, because trnEnded goes back to 0 first. In INS mode,
		/// InitAll1L56 is followed by a second pass of both standalone steps, so they act on the
		/// values it leaves.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll1L56( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		protected void ResetCaption1L0( )
		{
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// In DSP mode this hides only the confirm button; the delete button keeps its visibility.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 5 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -5 copies every field after Load1L56.
		/// </summary>
		protected void ZM1L56( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				// Edit and display modes take their values from slot 0 of the T001L3_ buffers, so
				// that cursor must hold the row for this key. INS takes the page's own A values.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z581Plaza = T001L3_A581Plaza[0];
					Z582Ejercicio = T001L3_A582Ejercicio[0];
					Z583Periodo = T001L3_A583Periodo[0];
					Z584NumEmpleado = T001L3_A584NumEmpleado[0];
					Z585NumRecibo = T001L3_A585NumRecibo[0];
					Z586RegimenContratacion = T001L3_A586RegimenContratacion[0];
					Z587Banco = T001L3_A587Banco[0];
					Z588FechaIngreso = T001L3_A588FechaIngreso[0];
					Z589RiesgoPuesto = T001L3_A589RiesgoPuesto[0];
					Z590TipoContrato = T001L3_A590TipoContrato[0];
					Z591TipoNomina = T001L3_A591TipoNomina[0];
					Z592Jornada = T001L3_A592Jornada[0];
					Z593OrigenRecurso = T001L3_A593OrigenRecurso[0];
					Z594Percepcion = T001L3_A594Percepcion[0];
					Z595Periodicidad = T001L3_A595Periodicidad[0];
					Z596Deduccion = T001L3_A596Deduccion[0];
					Z597Total = T001L3_A597Total[0];
					Z598MedioPago = T001L3_A598MedioPago[0];
					Z599CtaBancaria = T001L3_A599CtaBancaria[0];
					Z600RFCEmpleado = T001L3_A600RFCEmpleado[0];
					Z601NombreCompleto = T001L3_A601NombreCompleto[0];
					Z602Calle = T001L3_A602Calle[0];
					Z603NumCalle = T001L3_A603NumCalle[0];
					Z604Colonia = T001L3_A604Colonia[0];
					Z605CodigoPostal = T001L3_A605CodigoPostal[0];
					Z606CurpEmpleado = T001L3_A606CurpEmpleado[0];
					Z607FechaPago = T001L3_A607FechaPago[0];
					Z608FechaInicial = T001L3_A608FechaInicial[0];
					Z869FechaFinal = T001L3_A869FechaFinal[0];
					Z609Departamento = T001L3_A609Departamento[0];
					Z610Puesto = T001L3_A610Puesto[0];
					Z611SalarioDiario = T001L3_A611SalarioDiario[0];
					Z612DiasHorasExtraDoble = T001L3_A612DiasHorasExtraDoble[0];
					Z613TipoHorasExtrasDoble = T001L3_A613TipoHorasExtrasDoble[0];
					Z614CantidadHorasExtrasDoble = T001L3_A614CantidadHorasExtrasDoble[0];
					Z615ImporteHorasExtrasDoble = T001L3_A615ImporteHorasExtrasDoble[0];
					Z616DiasHorasExtraDomingo = T001L3_A616DiasHorasExtraDomingo[0];
					Z617TipoHorasExtrasDomingo = T001L3_A617TipoHorasExtrasDomingo[0];
					Z618CantidadHorasExtrasDomingo = T001L3_A618CantidadHorasExtrasDomingo[0];
					Z619ImporteHorasExtrasDomingo = T001L3_A619ImporteHorasExtrasDomingo[0];
					Z620MedioFormaPago = T001L3_A620MedioFormaPago[0];
					Z872ImportacionQuadarenTotalPagado = T001L3_A872ImportacionQuadarenTotalPagado[0];
					Z873ImportacionQuadarenNumAniosSer = T001L3_A873ImportacionQuadarenNumAniosSer[0];
					Z874ImportacionQuadarenUSMO = T001L3_A874ImportacionQuadarenUSMO[0];
					Z875ImportacionQuadarenIngresoAcu = T001L3_A875ImportacionQuadarenIngresoAcu[0];
					Z876ImportacionQuadarenIngresoNoAcu = T001L3_A876ImportacionQuadarenIngresoNoAcu[0];
					Z915ImportacionQuadarenJubTotalUnaExhibicion = T001L3_A915ImportacionQuadarenJubTotalUnaExhibicion[0];
					Z916ImportacionQuadarenJubTotalParcialidad = T001L3_A916ImportacionQuadarenJubTotalParcialidad[0];
					Z917ImportacionQuadarenJubMontoDiario = T001L3_A917ImportacionQuadarenJubMontoDiario[0];
					Z934ImportacionQuadarenSubsidioCausado = T001L3_A934ImportacionQuadarenSubsidioCausado[0];
				}
				else
				{
					Z581Plaza = A581Plaza;
					Z582Ejercicio = A582Ejercicio;
					Z583Periodo = A583Periodo;
					Z584NumEmpleado = A584NumEmpleado;
					Z585NumRecibo = A585NumRecibo;
					Z586RegimenContratacion = A586RegimenContratacion;
					Z587Banco = A587Banco;
					Z588FechaIngreso = A588FechaIngreso;
					Z589RiesgoPuesto = A589RiesgoPuesto;
					Z590TipoContrato = A590TipoContrato;
					Z591TipoNomina = A591TipoNomina;
					Z592Jornada = A592Jornada;
					Z593OrigenRecurso = A593OrigenRecurso;
					Z594Percepcion = A594Percepcion;
					Z595Periodicidad = A595Periodicidad;
					Z596Deduccion = A596Deduccion;
					Z597Total = A597Total;
					Z598MedioPago = A598MedioPago;
					Z599CtaBancaria = A599CtaBancaria;
					Z600RFCEmpleado = A600RFCEmpleado;
					Z601NombreCompleto = A601NombreCompleto;
					Z602Calle = A602Calle;
					Z603NumCalle = A603NumCalle;
					Z604Colonia = A604Colonia;
					Z605CodigoPostal = A605CodigoPostal;
					Z606CurpEmpleado = A606CurpEmpleado;
					Z607FechaPago = A607FechaPago;
					Z608FechaInicial = A608FechaInicial;
					Z869FechaFinal = A869FechaFinal;
					Z609Departamento = A609Departamento;
					Z610Puesto = A610Puesto;
					Z611SalarioDiario = A611SalarioDiario;
					Z612DiasHorasExtraDoble = A612DiasHorasExtraDoble;
					Z613TipoHorasExtrasDoble = A613TipoHorasExtrasDoble;
					Z614CantidadHorasExtrasDoble = A614CantidadHorasExtrasDoble;
					Z615ImporteHorasExtrasDoble = A615ImporteHorasExtrasDoble;
					Z616DiasHorasExtraDomingo = A616DiasHorasExtraDomingo;
					Z617TipoHorasExtrasDomingo = A617TipoHorasExtrasDomingo;
					Z618CantidadHorasExtrasDomingo = A618CantidadHorasExtrasDomingo;
					Z619ImporteHorasExtrasDomingo = A619ImporteHorasExtrasDomingo;
					Z620MedioFormaPago = A620MedioFormaPago;
					Z872ImportacionQuadarenTotalPagado = A872ImportacionQuadarenTotalPagado;
					Z873ImportacionQuadarenNumAniosSer = A873ImportacionQuadarenNumAniosSer;
					Z874ImportacionQuadarenUSMO = A874ImportacionQuadarenUSMO;
					Z875ImportacionQuadarenIngresoAcu = A875ImportacionQuadarenIngresoAcu;
					Z876ImportacionQuadarenIngresoNoAcu = A876ImportacionQuadarenIngresoNoAcu;
					Z915ImportacionQuadarenJubTotalUnaExhibicion = A915ImportacionQuadarenJubTotalUnaExhibicion;
					Z916ImportacionQuadarenJubTotalParcialidad = A916ImportacionQuadarenJubTotalParcialidad;
					Z917ImportacionQuadarenJubMontoDiario = A917ImportacionQuadarenJubMontoDiario;
					Z934ImportacionQuadarenSubsidioCausado = A934ImportacionQuadarenSubsidioCausado;
				}
			}
			// Unlike 5 and 0, -5 also copies the key, Z580ImportacionQuadarenId.
			if ( GX_JID == -5 )
			{
				Z580ImportacionQuadarenId = A580ImportacionQuadarenId;
				Z581Plaza = A581Plaza;
				Z582Ejercicio = A582Ejercicio;
				Z583Periodo = A583Periodo;
				Z584NumEmpleado = A584NumEmpleado;
				Z585NumRecibo = A585NumRecibo;
				Z586RegimenContratacion = A586RegimenContratacion;
				Z587Banco = A587Banco;
				Z588FechaIngreso = A588FechaIngreso;
				Z589RiesgoPuesto = A589RiesgoPuesto;
				Z590TipoContrato = A590TipoContrato;
				Z591TipoNomina = A591TipoNomina;
				Z592Jornada = A592Jornada;
				Z593OrigenRecurso = A593OrigenRecurso;
				Z594Percepcion = A594Percepcion;
				Z595Periodicidad = A595Periodicidad;
				Z596Deduccion = A596Deduccion;
				Z597Total = A597Total;
				Z598MedioPago = A598MedioPago;
				Z599CtaBancaria = A599CtaBancaria;
				Z600RFCEmpleado = A600RFCEmpleado;
				Z601NombreCompleto = A601NombreCompleto;
				Z602Calle = A602Calle;
				Z603NumCalle = A603NumCalle;
				Z604Colonia = A604Colonia;
				Z605CodigoPostal = A605CodigoPostal;
				Z606CurpEmpleado = A606CurpEmpleado;
				Z607FechaPago = A607FechaPago;
				Z608FechaInicial = A608FechaInicial;
				Z869FechaFinal = A869FechaFinal;
				Z609Departamento = A609Departamento;
				Z610Puesto = A610Puesto;
				Z611SalarioDiario = A611SalarioDiario;
				Z612DiasHorasExtraDoble = A612DiasHorasExtraDoble;
				Z613TipoHorasExtrasDoble = A613TipoHorasExtrasDoble;
				Z614CantidadHorasExtrasDoble = A614CantidadHorasExtrasDoble;
				Z615ImporteHorasExtrasDoble = A615ImporteHorasExtrasDoble;
				Z616DiasHorasExtraDomingo = A616DiasHorasExtraDomingo;
				Z617TipoHorasExtrasDomingo = A617TipoHorasExtrasDomingo;
				Z618CantidadHorasExtrasDomingo = A618CantidadHorasExtrasDomingo;
				Z619ImporteHorasExtrasDomingo = A619ImporteHorasExtrasDomingo;
				Z620MedioFormaPago = A620MedioFormaPago;
				Z872ImportacionQuadarenTotalPagado = A872ImportacionQuadarenTotalPagado;
				Z873ImportacionQuadarenNumAniosSer = A873ImportacionQuadarenNumAniosSer;
				Z874ImportacionQuadarenUSMO = A874ImportacionQuadarenUSMO;
				Z875ImportacionQuadarenIngresoAcu = A875ImportacionQuadarenIngresoAcu;
				Z876ImportacionQuadarenIngresoNoAcu = A876ImportacionQuadarenIngresoNoAcu;
				Z915ImportacionQuadarenJubTotalUnaExhibicion = A915ImportacionQuadarenJubTotalUnaExhibicion;
				Z916ImportacionQuadarenJubTotalParcialidad = A916ImportacionQuadarenJubTotalParcialidad;
				Z917ImportacionQuadarenJubMontoDiario = A917ImportacionQuadarenJubMontoDiario;
				Z934ImportacionQuadarenSubsidioCausado = A934ImportacionQuadarenSubsidioCausado;
			}
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, the fields' table, then the
		/// buttons to confirm, delete and cancel.
		/// </summary>
		protected void Draw( )
		{
			// When gx_redirect returns true, no part of the page is written.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			// Each pair holds an event name and a caption. For example, {"NEXT", ">"} gives
			// control BTN_NEXT with caption ">" and event "ENEXT.", which Process turns into
			// btn_next.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportacionQuadaren.htm");
			}
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			// Leaves the current table cell open; wb_table4_33_1L56e writes the buttons and the
			// closing tags.
			wb_table4_33_1L56( true) ;
		}

		protected void wb_table4_33_1L56e( bool wbgen )
		{
			// Writes nothing when wbgen is false.
			if ( wbgen )
			{
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				// Visibility comes from bttBtn_enter_Visible and bttBtn_delete_Visible, which DSP
				// mode sets to 0. Their events, EENTER. and EDELETE., reach btn_enter and
				// btn_delete through Process.
				GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportacionQuadaren.htm");
				GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportacionQuadaren.htm");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
			}
		}
	}
}
