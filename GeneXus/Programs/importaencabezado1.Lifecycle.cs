/*
 * Serves a form for one imported header row. A constructor sets up the context and the Default
 * data store. INITTRN reads the first request parameter and either hands a "dyncall" to dyncall in
 * Ajax mode or resets the per-request flags. Process then reads the posted _EventName and routes
 * it to a button handler. Gx_mode decides which fields and buttons standaloneStartup,
 * standaloneModal and disable_std_buttons_dsp turn off, and ZM1N58 keeps the Z copies of a row.
 * Draw writes the table through Row, and the event names its buttons post are the ones Process
 * expects.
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
	/// The methods of the imported header's page: the request's parameters (importaencabezado1.aspx?viewer,<id>
	/// shows a row), start-up, the posted events, the form (a label and a field per column, then
	/// the buttons) and the Z copies of a row as read. The page has no table method for its
	/// fields, so Draw writes them one per row with the names the posted form is read by.
	/// </summary>
	public partial class importaencabezado1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the main object of the request: it builds its own context, loads
		/// the data stores into it, keeps the one named "Default" and sets the K2B3 theme.
		/// </summary>
		public importaencabezado1( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another object hosts this one: the caller's context is reused as given, so no
		/// data stores are loaded and no theme is set here, and IsMain is false.
		/// </summary>
		public importaencabezado1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected override void createObjects( )
		{
			// The payment form's list is the only object made here; Row reads its items and may
			// add to them on every draw, so it must exist before Draw runs.
			cmbImportaEncabezadoDescFormaPago = new GeneXus.WebControls.GXCombobox();
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		protected void INITTRN( )
		{
			// Properties are set before the first parameter is read, so even the early return for
			// "dyncall" leaves them initialized.
			initialize_properties( ) ;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// A "dyncall" request is an Ajax call: the next parameter goes to dyncall, and the
			// return skips the form description and the flag resets below.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			// The Description meta item is added only on requests that are not a dyncall.
			Form.Meta.addItem("Description", "Importa Encabezado1", 0) ;
			// An empty wjLoc, nUserReturn 0 and wbHandled 0 are what Process checks before it
			// dispatches an event, so these resets let this request's posted event run.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus starts on the Id field, the first field Draw writes.
			GX_FocusControl = edtImportaEncabezado1Id_Internalname;
			// wbErr starts false on each request; once it is true, Process dispatches nothing.
			wbErr = false;
		}

		protected void standaloneStartup( )
		{
			// Server startup runs first, then disable_std_buttons reads Gx_mode, and enableDisable
			// runs last.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		protected void disable_std_buttons( )
		{
			// Only display mode "DSP" changes anything here, and then only the fields are
			// disabled; the enter button is hidden by standaloneModal and the delete button only
			// by disable_std_buttons_dsp.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1N58( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			// Draw passes these flags to gx_button_ctrl as the buttons' visibility, so with 0
			// neither Confirmar nor Eliminar is offered.
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1N58( ) ;
		}

		protected void Process( )
		{
			// Only a POST that no earlier step has marked handled is looked at; any other request
			// method runs no event here.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				// An empty _EventName leaves wbHandled at 0 and runs nothing.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the name; for
					// "EENTER." the type is "E" and sEvt becomes "ENTER.".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Only type "E" names that end in a dot are dispatched; for a one-character
					// name such as "E" the rest is empty, the dot test fails and nothing runs.
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						// The trailing dot is dropped, so "ENTER." becomes "ENTER"; Draw's buttons
						// post their names in this "E"+name+"." form.
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Dispatch needs three things: no redirect location in wjLoc, nUserReturn
						// other than 1, and wbErr false; otherwise the event is dropped, though
						// the request is still marked handled below.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
						{
							context.wbHandled = 1;
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								// ENTER is posted by the Confirmar button, DELETE by Eliminar, and
								// FIRST, PREVIOUS, NEXT and LAST by the navigation buttons Draw
								// writes.
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								// No button drawn on this page posts GET or SELECT.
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
								// LSCR runs AfterKeyLoadScreen; a name that matches none of these
								// is marked handled but calls nothing.
								AfterKeyLoadScreen( ) ;
							}
						}
					}
					// Any non-empty event name marks the request handled, even when it was not
					// dispatched, so a later Process call in the same request does nothing.
					context.wbHandled = 1;
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is cleared first, so the work below runs once per ended transaction and
			// further calls return at once.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				// standaloneNotModal is empty, so only standaloneModal has an effect here: it
				// hides the enter button in display mode.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the row is cleared with InitAll1N58 and the standalone rules run
				// again, so their effects apply to the cleared row while the mode stays "INS".
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll1N58( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Empty: there are no captions to reset.
		/// </summary>
		protected void ResetCaption1N0( )
		{
		}

		/// <summary>
		/// Empty; AfterTrn still calls it before standaloneModal each time.
		/// </summary>
		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
			// Only the enter button is hidden in display mode; the delete button keeps whatever
			// visibility it has.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 5 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -5 copies every field after Load1N58.
		/// </summary>
		protected void ZM1N58( short GX_JID )
		{
			// 5 and 0 fill every non-key Z copy, while the key Z705 is copied only under -5; any
			// other GX_JID changes nothing.
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				// In edit modes the copies come from element 0 of the T001N3 buffers, so they hold
				// the row as read rather than as edited.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z706ImportaEncabezadoNumEmpleado = T001N3_A706ImportaEncabezadoNumEmpleado[0];
					Z707NumPlaza = T001N3_A707NumPlaza[0];
					Z708NumProceso = T001N3_A708NumProceso[0];
					Z709ImportaEncabezadoRFC = T001N3_A709ImportaEncabezadoRFC[0];
					Z710CURP = T001N3_A710CURP[0];
					Z711ApellidoPaterno = T001N3_A711ApellidoPaterno[0];
					Z712ApellidoMaterno = T001N3_A712ApellidoMaterno[0];
					Z713NombresEmpleado = T001N3_A713NombresEmpleado[0];
					Z714TipoRegimen = T001N3_A714TipoRegimen[0];
					Z715ImportaEncabezadoFechaPago = T001N3_A715ImportaEncabezadoFechaPago[0];
					Z716FechaInicio = T001N3_A716FechaInicio[0];
					Z717FechaFin = T001N3_A717FechaFin[0];
					Z718DiasPago = T001N3_A718DiasPago[0];
					Z719ImportaEncabezadoDepartamento = T001N3_A719ImportaEncabezadoDepartamento[0];
					Z720ImportaEncabezadoPuesto = T001N3_A720ImportaEncabezadoPuesto[0];
					Z721CLABE = T001N3_A721CLABE[0];
					Z722ImportaEncabezadoBanco = T001N3_A722ImportaEncabezadoBanco[0];
					Z723ImportaEncabezadoFechaIngreso = T001N3_A723ImportaEncabezadoFechaIngreso[0];
					Z724Antiguedad = T001N3_A724Antiguedad[0];
					Z725ImportaEncabezadoRiesgoPuesto = T001N3_A725ImportaEncabezadoRiesgoPuesto[0];
					Z726ImportaEncabezadoTipoContrato = T001N3_A726ImportaEncabezadoTipoContrato[0];
					Z727RegistroPatronal = T001N3_A727RegistroPatronal[0];
					Z728SDI = T001N3_A728SDI[0];
					Z729NumeroSegSocial = T001N3_A729NumeroSegSocial[0];
					Z730PeriodicidadPago = T001N3_A730PeriodicidadPago[0];
					Z731ImportaEncabezadoTipoNomina = T001N3_A731ImportaEncabezadoTipoNomina[0];
					Z732ImportaEncabezadoJornada = T001N3_A732ImportaEncabezadoJornada[0];
					Z733MetodoPago = T001N3_A733MetodoPago[0];
					Z734EntidadFederativa = T001N3_A734EntidadFederativa[0];
					Z735CodigoPostalPatron = T001N3_A735CodigoPostalPatron[0];
					Z736RegimenPatronal = T001N3_A736RegimenPatronal[0];
					Z737ImportaEncabezadoOrigenRecurso = T001N3_A737ImportaEncabezadoOrigenRecurso[0];
					Z738ImporteRecursoMixto = T001N3_A738ImporteRecursoMixto[0];
					Z739ImportaEncabezadoRecibo = T001N3_A739ImportaEncabezadoRecibo[0];
					Z740ImportaEncabezadoDescFormaPago = T001N3_A740ImportaEncabezadoDescFormaPago[0];
					Z741ImportaEncabezadoDiasHorasExtraDoble = T001N3_A741ImportaEncabezadoDiasHorasExtraDoble[0];
					Z742ImportaEncabezadoTipoHorasExtraDoble = T001N3_A742ImportaEncabezadoTipoHorasExtraDoble[0];
					Z743ImportaEncabezadoCantidadHorasExtrasDoble = T001N3_A743ImportaEncabezadoCantidadHorasExtrasDoble[0];
					Z744ImportaEncabezadoImporteHorasExtrasDoble = T001N3_A744ImportaEncabezadoImporteHorasExtrasDoble[0];
					Z745ImportaEncabezadoDiasHorasExtraDomingo = T001N3_A745ImportaEncabezadoDiasHorasExtraDomingo[0];
					Z746ImportaEncabezadoTipoHorasExtrasDomingo = T001N3_A746ImportaEncabezadoTipoHorasExtrasDomingo[0];
					Z747ImportaEncabezadoCantidadHorasExtrasDomingo = T001N3_A747ImportaEncabezadoCantidadHorasExtrasDomingo[0];
					Z748ImportaEncabezadoImporteHorasExtrasDomingo = T001N3_A748ImportaEncabezadoImporteHorasExtrasDomingo[0];
					Z749ConsecutivoParaOrden = T001N3_A749ConsecutivoParaOrden[0];
					Z899ImportaEncabezado1TotalPagado = T001N3_A899ImportaEncabezado1TotalPagado[0];
					Z900ImportaEncabezado1NumAniosSer = T001N3_A900ImportaEncabezado1NumAniosSer[0];
					Z901ImportaEncabezado1USMO = T001N3_A901ImportaEncabezado1USMO[0];
					Z902ImportaEncabezado1IngresoAcu = T001N3_A902ImportaEncabezado1IngresoAcu[0];
					Z903ImportaEncabezado1IngresoNoAcu = T001N3_A903ImportaEncabezado1IngresoNoAcu[0];
					Z918ImportaEncabezado1JubTotalUnaExhibicion = T001N3_A918ImportaEncabezado1JubTotalUnaExhibicion[0];
					Z919ImportaEncabezado1JubTotalParcialidad = T001N3_A919ImportaEncabezado1JubTotalParcialidad[0];
					Z920ImportaEncabezado1JubMontoDiario = T001N3_A920ImportaEncabezado1JubMontoDiario[0];
					Z936ImportaEncabezado1SubsidioCausado = T001N3_A936ImportaEncabezado1SubsidioCausado[0];
				}
				else
				{
					// In "INS" no row has been read, so the copies take the current A values as
					// they stand.
					Z706ImportaEncabezadoNumEmpleado = A706ImportaEncabezadoNumEmpleado;
					Z707NumPlaza = A707NumPlaza;
					Z708NumProceso = A708NumProceso;
					Z709ImportaEncabezadoRFC = A709ImportaEncabezadoRFC;
					Z710CURP = A710CURP;
					Z711ApellidoPaterno = A711ApellidoPaterno;
					Z712ApellidoMaterno = A712ApellidoMaterno;
					Z713NombresEmpleado = A713NombresEmpleado;
					Z714TipoRegimen = A714TipoRegimen;
					Z715ImportaEncabezadoFechaPago = A715ImportaEncabezadoFechaPago;
					Z716FechaInicio = A716FechaInicio;
					Z717FechaFin = A717FechaFin;
					Z718DiasPago = A718DiasPago;
					Z719ImportaEncabezadoDepartamento = A719ImportaEncabezadoDepartamento;
					Z720ImportaEncabezadoPuesto = A720ImportaEncabezadoPuesto;
					Z721CLABE = A721CLABE;
					Z722ImportaEncabezadoBanco = A722ImportaEncabezadoBanco;
					Z723ImportaEncabezadoFechaIngreso = A723ImportaEncabezadoFechaIngreso;
					Z724Antiguedad = A724Antiguedad;
					Z725ImportaEncabezadoRiesgoPuesto = A725ImportaEncabezadoRiesgoPuesto;
					Z726ImportaEncabezadoTipoContrato = A726ImportaEncabezadoTipoContrato;
					Z727RegistroPatronal = A727RegistroPatronal;
					Z728SDI = A728SDI;
					Z729NumeroSegSocial = A729NumeroSegSocial;
					Z730PeriodicidadPago = A730PeriodicidadPago;
					Z731ImportaEncabezadoTipoNomina = A731ImportaEncabezadoTipoNomina;
					Z732ImportaEncabezadoJornada = A732ImportaEncabezadoJornada;
					Z733MetodoPago = A733MetodoPago;
					Z734EntidadFederativa = A734EntidadFederativa;
					Z735CodigoPostalPatron = A735CodigoPostalPatron;
					Z736RegimenPatronal = A736RegimenPatronal;
					Z737ImportaEncabezadoOrigenRecurso = A737ImportaEncabezadoOrigenRecurso;
					Z738ImporteRecursoMixto = A738ImporteRecursoMixto;
					Z739ImportaEncabezadoRecibo = A739ImportaEncabezadoRecibo;
					Z740ImportaEncabezadoDescFormaPago = A740ImportaEncabezadoDescFormaPago;
					Z741ImportaEncabezadoDiasHorasExtraDoble = A741ImportaEncabezadoDiasHorasExtraDoble;
					Z742ImportaEncabezadoTipoHorasExtraDoble = A742ImportaEncabezadoTipoHorasExtraDoble;
					Z743ImportaEncabezadoCantidadHorasExtrasDoble = A743ImportaEncabezadoCantidadHorasExtrasDoble;
					Z744ImportaEncabezadoImporteHorasExtrasDoble = A744ImportaEncabezadoImporteHorasExtrasDoble;
					Z745ImportaEncabezadoDiasHorasExtraDomingo = A745ImportaEncabezadoDiasHorasExtraDomingo;
					Z746ImportaEncabezadoTipoHorasExtrasDomingo = A746ImportaEncabezadoTipoHorasExtrasDomingo;
					Z747ImportaEncabezadoCantidadHorasExtrasDomingo = A747ImportaEncabezadoCantidadHorasExtrasDomingo;
					Z748ImportaEncabezadoImporteHorasExtrasDomingo = A748ImportaEncabezadoImporteHorasExtrasDomingo;
					Z749ConsecutivoParaOrden = A749ConsecutivoParaOrden;
					Z899ImportaEncabezado1TotalPagado = A899ImportaEncabezado1TotalPagado;
					Z900ImportaEncabezado1NumAniosSer = A900ImportaEncabezado1NumAniosSer;
					Z901ImportaEncabezado1USMO = A901ImportaEncabezado1USMO;
					Z902ImportaEncabezado1IngresoAcu = A902ImportaEncabezado1IngresoAcu;
					Z903ImportaEncabezado1IngresoNoAcu = A903ImportaEncabezado1IngresoNoAcu;
					Z918ImportaEncabezado1JubTotalUnaExhibicion = A918ImportaEncabezado1JubTotalUnaExhibicion;
					Z919ImportaEncabezado1JubTotalParcialidad = A919ImportaEncabezado1JubTotalParcialidad;
					Z920ImportaEncabezado1JubMontoDiario = A920ImportaEncabezado1JubMontoDiario;
					Z936ImportaEncabezado1SubsidioCausado = A936ImportaEncabezado1SubsidioCausado;
				}
			}
			// -5 copies the current A values with the key included; since 5, 0 and -5 differ, one
			// call takes at most one of the two branches.
			if ( GX_JID == -5 )
			{
				Z705ImportaEncabezado1Id = A705ImportaEncabezado1Id;
				Z706ImportaEncabezadoNumEmpleado = A706ImportaEncabezadoNumEmpleado;
				Z707NumPlaza = A707NumPlaza;
				Z708NumProceso = A708NumProceso;
				Z709ImportaEncabezadoRFC = A709ImportaEncabezadoRFC;
				Z710CURP = A710CURP;
				Z711ApellidoPaterno = A711ApellidoPaterno;
				Z712ApellidoMaterno = A712ApellidoMaterno;
				Z713NombresEmpleado = A713NombresEmpleado;
				Z714TipoRegimen = A714TipoRegimen;
				Z715ImportaEncabezadoFechaPago = A715ImportaEncabezadoFechaPago;
				Z716FechaInicio = A716FechaInicio;
				Z717FechaFin = A717FechaFin;
				Z718DiasPago = A718DiasPago;
				Z719ImportaEncabezadoDepartamento = A719ImportaEncabezadoDepartamento;
				Z720ImportaEncabezadoPuesto = A720ImportaEncabezadoPuesto;
				Z721CLABE = A721CLABE;
				Z722ImportaEncabezadoBanco = A722ImportaEncabezadoBanco;
				Z723ImportaEncabezadoFechaIngreso = A723ImportaEncabezadoFechaIngreso;
				Z724Antiguedad = A724Antiguedad;
				Z725ImportaEncabezadoRiesgoPuesto = A725ImportaEncabezadoRiesgoPuesto;
				Z726ImportaEncabezadoTipoContrato = A726ImportaEncabezadoTipoContrato;
				Z727RegistroPatronal = A727RegistroPatronal;
				Z728SDI = A728SDI;
				Z729NumeroSegSocial = A729NumeroSegSocial;
				Z730PeriodicidadPago = A730PeriodicidadPago;
				Z731ImportaEncabezadoTipoNomina = A731ImportaEncabezadoTipoNomina;
				Z732ImportaEncabezadoJornada = A732ImportaEncabezadoJornada;
				Z733MetodoPago = A733MetodoPago;
				Z734EntidadFederativa = A734EntidadFederativa;
				Z735CodigoPostalPatron = A735CodigoPostalPatron;
				Z736RegimenPatronal = A736RegimenPatronal;
				Z737ImportaEncabezadoOrigenRecurso = A737ImportaEncabezadoOrigenRecurso;
				Z738ImporteRecursoMixto = A738ImporteRecursoMixto;
				Z739ImportaEncabezadoRecibo = A739ImportaEncabezadoRecibo;
				Z740ImportaEncabezadoDescFormaPago = A740ImportaEncabezadoDescFormaPago;
				Z741ImportaEncabezadoDiasHorasExtraDoble = A741ImportaEncabezadoDiasHorasExtraDoble;
				Z742ImportaEncabezadoTipoHorasExtraDoble = A742ImportaEncabezadoTipoHorasExtraDoble;
				Z743ImportaEncabezadoCantidadHorasExtrasDoble = A743ImportaEncabezadoCantidadHorasExtrasDoble;
				Z744ImportaEncabezadoImporteHorasExtrasDoble = A744ImportaEncabezadoImporteHorasExtrasDoble;
				Z745ImportaEncabezadoDiasHorasExtraDomingo = A745ImportaEncabezadoDiasHorasExtraDomingo;
				Z746ImportaEncabezadoTipoHorasExtrasDomingo = A746ImportaEncabezadoTipoHorasExtrasDomingo;
				Z747ImportaEncabezadoCantidadHorasExtrasDomingo = A747ImportaEncabezadoCantidadHorasExtrasDomingo;
				Z748ImportaEncabezadoImporteHorasExtrasDomingo = A748ImportaEncabezadoImporteHorasExtrasDomingo;
				Z749ConsecutivoParaOrden = A749ConsecutivoParaOrden;
				Z899ImportaEncabezado1TotalPagado = A899ImportaEncabezado1TotalPagado;
				Z900ImportaEncabezado1NumAniosSer = A900ImportaEncabezado1NumAniosSer;
				Z901ImportaEncabezado1USMO = A901ImportaEncabezado1USMO;
				Z902ImportaEncabezado1IngresoAcu = A902ImportaEncabezado1IngresoAcu;
				Z903ImportaEncabezado1IngresoNoAcu = A903ImportaEncabezado1IngresoNoAcu;
				Z918ImportaEncabezado1JubTotalUnaExhibicion = A918ImportaEncabezado1JubTotalUnaExhibicion;
				Z919ImportaEncabezado1JubTotalParcialidad = A919ImportaEncabezado1JubTotalParcialidad;
				Z920ImportaEncabezado1JubMontoDiario = A920ImportaEncabezado1JubMontoDiario;
				Z936ImportaEncabezado1SubsidioCausado = A936ImportaEncabezado1SubsidioCausado;
			}
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, a label and a field per
		/// column, then the buttons to confirm, delete and cancel.
		/// </summary>
		protected void Draw( )
		{
			// With a redirect pending, nothing is written.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// The table has two columns, label and field; the messages, the navigation buttons and
			// the action buttons each span both.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			// Raw HTML opens the body and the first full-width cell; each part closes its own
			// cells so the rows stay balanced.
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			// Messages go above everything else, so errors show before the navigation buttons and
			// the fields.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each pair is an event name and a caption; the button posts "E"+name+"." (for example
			// "ENEXT."), which Process trims to "NEXT" and routes to btn_next.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				// BTN_ plus the event name gives each navigation button its own control name, such
				// as BTN_FIRST.
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado1.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Numbers are written with StringUtil.Str at a width and a decimal count, and LTrim
			// drops the leading spaces Str pads with; Id 42 at width 6 becomes "    42", then
			// "42".
			Row( "Id", edtImportaEncabezado1Id_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)), edtImportaEncabezado1Id_Enabled);
			// Text fields are passed as they are; Row trims their right end.
			Row( "Num Empleado", edtImportaEncabezadoNumEmpleado_Internalname, null, A706ImportaEncabezadoNumEmpleado, edtImportaEncabezadoNumEmpleado_Enabled);
			Row( "Num Plaza", edtNumPlaza_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A707NumPlaza), 6, 0)), edtNumPlaza_Enabled);
			Row( "Num Proceso", edtNumProceso_Internalname, null, A708NumProceso, edtNumProceso_Enabled);
			Row( "RFC", edtImportaEncabezadoRFC_Internalname, null, A709ImportaEncabezadoRFC, edtImportaEncabezadoRFC_Enabled);
			Row( "CURP", edtCURP_Internalname, null, A710CURP, edtCURP_Enabled);
			Row( "Apellido Paterno", edtApellidoPaterno_Internalname, null, A711ApellidoPaterno, edtApellidoPaterno_Enabled);
			Row( "Apellido Materno", edtApellidoMaterno_Internalname, null, A712ApellidoMaterno, edtApellidoMaterno_Enabled);
			Row( "Nombres Empleado", edtNombresEmpleado_Internalname, null, A713NombresEmpleado, edtNombresEmpleado_Enabled);
			Row( "Tipo Regimen", edtTipoRegimen_Internalname, null, A714TipoRegimen, edtTipoRegimen_Enabled);
			// Dates use the mask "99/99/9999": two digits, two digits, then four.
			Row( "Fecha Pago", edtImportaEncabezadoFechaPago_Internalname, null, context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"), edtImportaEncabezadoFechaPago_Enabled);
			Row( "Fecha Inicio", edtFechaInicio_Internalname, null, context.localUtil.Format(A716FechaInicio, "99/99/9999"), edtFechaInicio_Enabled);
			Row( "Fecha Fin", edtFechaFin_Internalname, null, context.localUtil.Format(A717FechaFin, "99/99/9999"), edtFechaFin_Enabled);
			Row( "Dias Pago", edtDiasPago_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A718DiasPago), 6, 0)), edtDiasPago_Enabled);
			Row( "Departamento", edtImportaEncabezadoDepartamento_Internalname, null, A719ImportaEncabezadoDepartamento, edtImportaEncabezadoDepartamento_Enabled);
			Row( "Puesto", edtImportaEncabezadoPuesto_Internalname, null, A720ImportaEncabezadoPuesto, edtImportaEncabezadoPuesto_Enabled);
			Row( "CLABE", edtCLABE_Internalname, null, A721CLABE, edtCLABE_Enabled);
			Row( "Banco", edtImportaEncabezadoBanco_Internalname, null, A722ImportaEncabezadoBanco, edtImportaEncabezadoBanco_Enabled);
			Row( "Fecha Ingreso", edtImportaEncabezadoFechaIngreso_Internalname, null, context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"), edtImportaEncabezadoFechaIngreso_Enabled);
			Row( "Antiguedad", edtAntiguedad_Internalname, null, A724Antiguedad, edtAntiguedad_Enabled);
			Row( "Riesgo Puesto", edtImportaEncabezadoRiesgoPuesto_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0)), edtImportaEncabezadoRiesgoPuesto_Enabled);
			Row( "Tipo Contrato", edtImportaEncabezadoTipoContrato_Internalname, null, A726ImportaEncabezadoTipoContrato, edtImportaEncabezadoTipoContrato_Enabled);
			Row( "Registro Patronal", edtRegistroPatronal_Internalname, null, A727RegistroPatronal, edtRegistroPatronal_Enabled);
			// Amounts use width 14 with 2 decimals, so 1234.5 is written as "1234.50" after
			// trimming.
			Row( "SDI", edtSDI_Internalname, null, StringUtil.LTrim( StringUtil.Str( A728SDI, 14, 2)), edtSDI_Enabled);
			Row( "Numero Seg Social", edtNumeroSegSocial_Internalname, null, A729NumeroSegSocial, edtNumeroSegSocial_Enabled);
			Row( "Periodicidad Pago", edtPeriodicidadPago_Internalname, null, A730PeriodicidadPago, edtPeriodicidadPago_Enabled);
			Row( "Tipo Nomina", edtImportaEncabezadoTipoNomina_Internalname, null, A731ImportaEncabezadoTipoNomina, edtImportaEncabezadoTipoNomina_Enabled);
			Row( "Jornada", edtImportaEncabezadoJornada_Internalname, null, A732ImportaEncabezadoJornada, edtImportaEncabezadoJornada_Enabled);
			Row( "Metodo Pago", edtMetodoPago_Internalname, null, A733MetodoPago, edtMetodoPago_Enabled);
			Row( "Entidad Federativa", edtEntidadFederativa_Internalname, null, A734EntidadFederativa, edtEntidadFederativa_Enabled);
			Row( "Codigo Postal Patron", edtCodigoPostalPatron_Internalname, null, A735CodigoPostalPatron, edtCodigoPostalPatron_Enabled);
			Row( "Regimen Patronal", edtRegimenPatronal_Internalname, null, A736RegimenPatronal, edtRegimenPatronal_Enabled);
			Row( "Origen Recurso", edtImportaEncabezadoOrigenRecurso_Internalname, null, A737ImportaEncabezadoOrigenRecurso, edtImportaEncabezadoOrigenRecurso_Enabled);
			Row( "Importe Recurso Mixto", edtImporteRecursoMixto_Internalname, null, StringUtil.LTrim( StringUtil.Str( A738ImporteRecursoMixto, 14, 2)), edtImporteRecursoMixto_Enabled);
			Row( "Recibo", edtImportaEncabezadoRecibo_Internalname, null, A739ImportaEncabezadoRecibo, edtImportaEncabezadoRecibo_Enabled);
			// A null edit name together with the list's name makes Row draw the payment form's
			// list instead of a text field.
			Row( "Desc Forma Pago", null, cmbImportaEncabezadoDescFormaPago_Internalname, A740ImportaEncabezadoDescFormaPago, cmbImportaEncabezadoDescFormaPago.Enabled);
			Row( "Dias Horas Extra Doble", edtImportaEncabezadoDiasHorasExtraDoble_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0)), edtImportaEncabezadoDiasHorasExtraDoble_Enabled);
			Row( "Tipo Horas Extra Doble", edtImportaEncabezadoTipoHorasExtraDoble_Internalname, null, A742ImportaEncabezadoTipoHorasExtraDoble, edtImportaEncabezadoTipoHorasExtraDoble_Enabled);
			Row( "Cantidad Horas Extras Doble", edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0)), edtImportaEncabezadoCantidadHorasExtrasDoble_Enabled);
			Row( "Importe Horas Extras Doble", edtImportaEncabezadoImporteHorasExtrasDoble_Internalname, null, StringUtil.LTrim( StringUtil.Str( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2)), edtImportaEncabezadoImporteHorasExtrasDoble_Enabled);
			Row( "Dias Horas Extra Domingo", edtImportaEncabezadoDiasHorasExtraDomingo_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0)), edtImportaEncabezadoDiasHorasExtraDomingo_Enabled);
			Row( "Tipo Horas Extras Domingo", edtImportaEncabezadoTipoHorasExtrasDomingo_Internalname, null, A746ImportaEncabezadoTipoHorasExtrasDomingo, edtImportaEncabezadoTipoHorasExtrasDomingo_Enabled);
			Row( "Cantidad Horas Extras Domingo", edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0)), edtImportaEncabezadoCantidadHorasExtrasDomingo_Enabled);
			Row( "Importe Horas Extras Domingo", edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname, null, StringUtil.LTrim( StringUtil.Str( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2)), edtImportaEncabezadoImporteHorasExtrasDomingo_Enabled);
			Row( "Consecutivo Para Orden", edtConsecutivoParaOrden_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A749ConsecutivoParaOrden), 6, 0)), edtConsecutivoParaOrden_Enabled);
			Row( "Total Pagado", edtImportaEncabezado1TotalPagado_Internalname, null, StringUtil.LTrim( StringUtil.Str( A899ImportaEncabezado1TotalPagado, 14, 2)), edtImportaEncabezado1TotalPagado_Enabled);
			// Num Anios Ser is the one number written at width 4; the others use 6, or 14 for
			// amounts.
			Row( "Num Anios Ser", edtImportaEncabezado1NumAniosSer_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0)), edtImportaEncabezado1NumAniosSer_Enabled);
			Row( "USMO", edtImportaEncabezado1USMO_Internalname, null, StringUtil.LTrim( StringUtil.Str( A901ImportaEncabezado1USMO, 14, 2)), edtImportaEncabezado1USMO_Enabled);
			Row( "Ingreso Acu", edtImportaEncabezado1IngresoAcu_Internalname, null, StringUtil.LTrim( StringUtil.Str( A902ImportaEncabezado1IngresoAcu, 14, 2)), edtImportaEncabezado1IngresoAcu_Enabled);
			Row( "Ingreso No Acu", edtImportaEncabezado1IngresoNoAcu_Internalname, null, StringUtil.LTrim( StringUtil.Str( A903ImportaEncabezado1IngresoNoAcu, 14, 2)), edtImportaEncabezado1IngresoNoAcu_Enabled);
			Row( "Jub Total Una Exhibicion", edtImportaEncabezado1JubTotalUnaExhibicion_Internalname, null, StringUtil.LTrim( StringUtil.Str( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2)), edtImportaEncabezado1JubTotalUnaExhibicion_Enabled);
			Row( "Jub Total Parcialidad", edtImportaEncabezado1JubTotalParcialidad_Internalname, null, StringUtil.LTrim( StringUtil.Str( A919ImportaEncabezado1JubTotalParcialidad, 14, 2)), edtImportaEncabezado1JubTotalParcialidad_Enabled);
			Row( "Jub Monto Diario", edtImportaEncabezado1JubMontoDiario_Internalname, null, StringUtil.LTrim( StringUtil.Str( A920ImportaEncabezado1JubMontoDiario, 14, 2)), edtImportaEncabezado1JubMontoDiario_Enabled);
			Row( "Subsidio Causado", edtImportaEncabezado1SubsidioCausado_Internalname, null, StringUtil.LTrim( StringUtil.Str( A936ImportaEncabezado1SubsidioCausado, 14, 2)), edtImportaEncabezado1SubsidioCausado_Enabled);
			// The last full-width row holds the action buttons and closes the table body.
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// The visibility flags set by standaloneModal and disable_std_buttons_dsp decide
			// whether these two buttons appear; they post "EENTER." and "EDELETE.".
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado1.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado1.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field (or the payment form's list, which
		/// also offers the value the row holds).
		/// </summary>
		void Row( string caption, string edtName, string cmbName, string value, int enabled )
		{
			context.WriteHtmlText( "<tr><td>") ;
			// The label's name is "TEXTBLOCK" plus the field's name, or plus the list's name when
			// there is no edit name, so each label matches its field.
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+(edtName ?? cmbName), caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImportaEncabezado1.htm");
			context.WriteHtmlText( "</td><td>") ;
			// A non-null edit name picks a text field; the value is RTrim'd for both value
			// arguments, and enabled is the flag the caller passes, such as edtCURP_Enabled.
			if ( edtName != null )
			{
				GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportaEncabezado1.htm");
			}
			else
			{
				// The items are searched from 1 to ItemCount with no early exit; a value not among
				// them is added with itself as both value and text, so the list can show what the
				// row holds, even when the list starts empty.
				bool listed = false;
				for ( int i = 1; i <= cmbImportaEncabezadoDescFormaPago.ItemCount; i++ )
				{
					listed = listed || ( StringUtil.StrCmp(cmbImportaEncabezadoDescFormaPago.getItemValue(i), value) == 0 );
				}
				if ( ! listed )
				{
					// Added items stay in the list for later draws by this object, so the same
					// value is not added twice.
					cmbImportaEncabezadoDescFormaPago.addItem(value, value, 0);
				}
				// The list is drawn with the row's value, the caller's enabled flag and the type
				// "svchar".
				GxWebStd.gx_combobox_ctrl1( context, cmbImportaEncabezadoDescFormaPago, cmbName, value, 1, cmbImportaEncabezadoDescFormaPago_Jsonclick, 0, "", "svchar", "", 1, enabled, 0, (short)(0), 5, "chr", 0, "", "", "Attribute", "", "", true, "HLP_ImportaEncabezado1.htm");
			}
			// Each row closes its own cells, so Draw can place Row calls between its other
			// full-width rows.
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
