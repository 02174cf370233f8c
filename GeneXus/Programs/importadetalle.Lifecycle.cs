/*
 * Serves the single-row form for ImportaDetalle rows. A constructor chooses between a new context
 * and a caller's. INITTRN reads the first request parameter and either dispatches an Ajax call or
 * prepares the form. Process turns a posted _EventName into one button handler. The standalone
 * steps set button visibility from Gx_mode, and ZM1Q61 keeps the Z copies that later writes
 * compare against. Draw and Row write the table of labels and fields. Gx_mode, the _Enabled and
 * _Visible fields, and the A and Z values are the state these steps share.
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
	/// The methods of the page of the receipts' concepts the payroll import makes (ImportaDetalle):
	/// the request's
	/// parameters (importadetalle.aspx?viewer,<header id>,<concept id> shows a row), start-up, the
	/// posted events, the form (a label and a field per column, then the buttons) and the Z copies
	/// of a row as read. The page has no table method for its fields, so Draw writes them one per
	/// row with the names the posted form is read by.
	/// </summary>
	public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page runs on its own: it creates its own context, loads the data stores
		/// into it before taking the Default store, and sets the K2B3 theme. IsMain is true only in
		/// this constructor.
		/// </summary>
		public importadetalle( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when the page runs inside another object: it takes the caller's context and its
		/// data stores, so no stores are loaded and no theme is set, and IsMain is false.
		/// </summary>
		public importadetalle( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected override void createObjects( )
		{
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// gxfirstwebparm_bkp keeps the first parameter as read, whatever its value. The dyncall
		/// value switches to Ajax mode and hands the next parameter to dyncall. It then returns
		/// before the description, the context resets and the focus are set up, so an Ajax call
		/// never gets them.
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
			Form.Meta.addItem("Description", "Importa Detalle", 0) ;
			// These are cleared because Process dispatches an event only while wjLoc is empty,
			// nUserReturn is not 1 and wbErr is false. Each request therefore starts able to
			// handle one.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			GX_FocusControl = edtImportaEncabezadoId_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// disable_std_buttons tests Gx_mode after standaloneStartupServer has run, and
		/// enableDisable runs last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		/// <summary>
		/// Only DSP mode disables the fields here. The Confirm and Delete buttons keep their
		/// visibility, unlike in disable_std_buttons_dsp, which also hides both.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1Q61( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1Q61( ) ;
		}

		/// <summary>
		/// Handles a POST only while wbHandled is 0. _EventName is split into a one-letter type and
		/// a name, and only names of type E that end in a dot are dispatched, after the dot is
		/// dropped. Example: EENTER. gives type E and ENTER, which calls btn_enter; EFIRST.,
		/// written by the navigation buttons in Draw, calls btn_first.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Right keeps every character but the first, which has already gone into
					// sEvtType.
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// A non-empty wjLoc, an nUserReturn of 1 or a set wbErr skips every
						// handler.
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
					// wbHandled is set even when the type was not E, the dot was missing or the
					// name matched no button. Any non-empty event name therefore ends the POST
					// handling for this request.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Acts once per ended transaction, because trnEnded goes back to 0 before the standalone
		/// steps rerun. In INS mode the values are then reset through InitAll1Q61, and the
		/// standalone steps run a second time on the reset values.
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
					InitAll1Q61( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		protected void ResetCaption1Q0( )
		{
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// In DSP mode the Confirm button is hidden, and Draw reads bttBtn_enter_Visible when it
		/// writes the button. No other mode sets it here, so a visibility left by an earlier step
		/// stays.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 1 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -1 copies every field after Load1Q61.
		/// </summary>
		protected void ZM1Q61( short GX_JID )
		{
			// Under 1 or 0 the key copies Z766 and Z840 are not touched; only -1 copies them.
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				// Outside INS the copies come from element 0 of the T001Q3 buffers, so that cursor
				// must have just fetched the row. In INS there is no stored row, so the current A
				// values are used.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z841ImportaDetalleCveEmpleado = T001Q3_A841ImportaDetalleCveEmpleado[0];
					Z842ImportaDetalleRFC = T001Q3_A842ImportaDetalleRFC[0];
					Z843ImportaDetalleTNumEmpleado = T001Q3_A843ImportaDetalleTNumEmpleado[0];
					Z844ImportaDetalleTNumPlaza = T001Q3_A844ImportaDetalleTNumPlaza[0];
					Z845ImportaDetalleTCantidad = T001Q3_A845ImportaDetalleTCantidad[0];
					Z846ImportaDetalleTUnidad = T001Q3_A846ImportaDetalleTUnidad[0];
					Z847ImportaDetalleTValorUnitario = T001Q3_A847ImportaDetalleTValorUnitario[0];
					Z848ImportaDetalleTTipoIndicador = T001Q3_A848ImportaDetalleTTipoIndicador[0];
					Z849ImportaDetalleTClave = T001Q3_A849ImportaDetalleTClave[0];
					Z850ImportaDetalleTConcepto = T001Q3_A850ImportaDetalleTConcepto[0];
					Z851ImportaDetalleTTipoSat = T001Q3_A851ImportaDetalleTTipoSat[0];
					Z852ImportaDetalleTImporte = T001Q3_A852ImportaDetalleTImporte[0];
					Z853ImportaDetalleTImporteGravado = T001Q3_A853ImportaDetalleTImporteGravado[0];
					Z854ImportaDetalleTImporteExento = T001Q3_A854ImportaDetalleTImporteExento[0];
					Z855ImportaDetalleTIDReferencia = T001Q3_A855ImportaDetalleTIDReferencia[0];
					Z856ImportaDetalleTTipoMov = T001Q3_A856ImportaDetalleTTipoMov[0];
					Z857ImportaDetalleTConsecutivoIDRef = T001Q3_A857ImportaDetalleTConsecutivoIDRef[0];
					Z858ImportaDetalleTIDx = T001Q3_A858ImportaDetalleTIDx[0];
					Z859ImportaDetalleTNumProceso = T001Q3_A859ImportaDetalleTNumProceso[0];
					Z860ImportaDetalleTEstatus = T001Q3_A860ImportaDetalleTEstatus[0];
					Z861ImportaDetalleTRefConteo = T001Q3_A861ImportaDetalleTRefConteo[0];
					Z862ImportaDetalleTHorasExtrasDias = T001Q3_A862ImportaDetalleTHorasExtrasDias[0];
					Z863ImportaDetalleTHorasExtrasTipo = T001Q3_A863ImportaDetalleTHorasExtrasTipo[0];
					Z864ImportaDetalleTHorasExtrasCantidad = T001Q3_A864ImportaDetalleTHorasExtrasCantidad[0];
					Z865ImportaDetalleTIncapacidadDias = T001Q3_A865ImportaDetalleTIncapacidadDias[0];
					Z866ImportaDetalleTIncapacidadTipo = T001Q3_A866ImportaDetalleTIncapacidadTipo[0];
					Z867ImportaDetalleTRecibo = T001Q3_A867ImportaDetalleTRecibo[0];
					Z888ImportaDetalleTotalPagado = T001Q3_A888ImportaDetalleTotalPagado[0];
					Z884ImportaDetalleNumAniosSer = T001Q3_A884ImportaDetalleNumAniosSer[0];
					Z885ImportaDetalleUSMO = T001Q3_A885ImportaDetalleUSMO[0];
					Z886ImportaDetalleIngresoAcu = T001Q3_A886ImportaDetalleIngresoAcu[0];
					Z887ImportaDetalleIngresoNoAcu = T001Q3_A887ImportaDetalleIngresoNoAcu[0];
				}
				else
				{
					Z841ImportaDetalleCveEmpleado = A841ImportaDetalleCveEmpleado;
					Z842ImportaDetalleRFC = A842ImportaDetalleRFC;
					Z843ImportaDetalleTNumEmpleado = A843ImportaDetalleTNumEmpleado;
					Z844ImportaDetalleTNumPlaza = A844ImportaDetalleTNumPlaza;
					Z845ImportaDetalleTCantidad = A845ImportaDetalleTCantidad;
					Z846ImportaDetalleTUnidad = A846ImportaDetalleTUnidad;
					Z847ImportaDetalleTValorUnitario = A847ImportaDetalleTValorUnitario;
					Z848ImportaDetalleTTipoIndicador = A848ImportaDetalleTTipoIndicador;
					Z849ImportaDetalleTClave = A849ImportaDetalleTClave;
					Z850ImportaDetalleTConcepto = A850ImportaDetalleTConcepto;
					Z851ImportaDetalleTTipoSat = A851ImportaDetalleTTipoSat;
					Z852ImportaDetalleTImporte = A852ImportaDetalleTImporte;
					Z853ImportaDetalleTImporteGravado = A853ImportaDetalleTImporteGravado;
					Z854ImportaDetalleTImporteExento = A854ImportaDetalleTImporteExento;
					Z855ImportaDetalleTIDReferencia = A855ImportaDetalleTIDReferencia;
					Z856ImportaDetalleTTipoMov = A856ImportaDetalleTTipoMov;
					Z857ImportaDetalleTConsecutivoIDRef = A857ImportaDetalleTConsecutivoIDRef;
					Z858ImportaDetalleTIDx = A858ImportaDetalleTIDx;
					Z859ImportaDetalleTNumProceso = A859ImportaDetalleTNumProceso;
					Z860ImportaDetalleTEstatus = A860ImportaDetalleTEstatus;
					Z861ImportaDetalleTRefConteo = A861ImportaDetalleTRefConteo;
					Z862ImportaDetalleTHorasExtrasDias = A862ImportaDetalleTHorasExtrasDias;
					Z863ImportaDetalleTHorasExtrasTipo = A863ImportaDetalleTHorasExtrasTipo;
					Z864ImportaDetalleTHorasExtrasCantidad = A864ImportaDetalleTHorasExtrasCantidad;
					Z865ImportaDetalleTIncapacidadDias = A865ImportaDetalleTIncapacidadDias;
					Z866ImportaDetalleTIncapacidadTipo = A866ImportaDetalleTIncapacidadTipo;
					Z867ImportaDetalleTRecibo = A867ImportaDetalleTRecibo;
					Z888ImportaDetalleTotalPagado = A888ImportaDetalleTotalPagado;
					Z884ImportaDetalleNumAniosSer = A884ImportaDetalleNumAniosSer;
					Z885ImportaDetalleUSMO = A885ImportaDetalleUSMO;
					Z886ImportaDetalleIngresoAcu = A886ImportaDetalleIngresoAcu;
					Z887ImportaDetalleIngresoNoAcu = A887ImportaDetalleIngresoNoAcu;
				}
			}
			// Unlike 1 and 0, this branch does not look at Gx_mode.
			if ( GX_JID == -1 )
			{
				Z766ImportaEncabezadoId = A766ImportaEncabezadoId;
				Z840ImportaDetalleId = A840ImportaDetalleId;
				Z841ImportaDetalleCveEmpleado = A841ImportaDetalleCveEmpleado;
				Z842ImportaDetalleRFC = A842ImportaDetalleRFC;
				Z843ImportaDetalleTNumEmpleado = A843ImportaDetalleTNumEmpleado;
				Z844ImportaDetalleTNumPlaza = A844ImportaDetalleTNumPlaza;
				Z845ImportaDetalleTCantidad = A845ImportaDetalleTCantidad;
				Z846ImportaDetalleTUnidad = A846ImportaDetalleTUnidad;
				Z847ImportaDetalleTValorUnitario = A847ImportaDetalleTValorUnitario;
				Z848ImportaDetalleTTipoIndicador = A848ImportaDetalleTTipoIndicador;
				Z849ImportaDetalleTClave = A849ImportaDetalleTClave;
				Z850ImportaDetalleTConcepto = A850ImportaDetalleTConcepto;
				Z851ImportaDetalleTTipoSat = A851ImportaDetalleTTipoSat;
				Z852ImportaDetalleTImporte = A852ImportaDetalleTImporte;
				Z853ImportaDetalleTImporteGravado = A853ImportaDetalleTImporteGravado;
				Z854ImportaDetalleTImporteExento = A854ImportaDetalleTImporteExento;
				Z855ImportaDetalleTIDReferencia = A855ImportaDetalleTIDReferencia;
				Z856ImportaDetalleTTipoMov = A856ImportaDetalleTTipoMov;
				Z857ImportaDetalleTConsecutivoIDRef = A857ImportaDetalleTConsecutivoIDRef;
				Z858ImportaDetalleTIDx = A858ImportaDetalleTIDx;
				Z859ImportaDetalleTNumProceso = A859ImportaDetalleTNumProceso;
				Z860ImportaDetalleTEstatus = A860ImportaDetalleTEstatus;
				Z861ImportaDetalleTRefConteo = A861ImportaDetalleTRefConteo;
				Z862ImportaDetalleTHorasExtrasDias = A862ImportaDetalleTHorasExtrasDias;
				Z863ImportaDetalleTHorasExtrasTipo = A863ImportaDetalleTHorasExtrasTipo;
				Z864ImportaDetalleTHorasExtrasCantidad = A864ImportaDetalleTHorasExtrasCantidad;
				Z865ImportaDetalleTIncapacidadDias = A865ImportaDetalleTIncapacidadDias;
				Z866ImportaDetalleTIncapacidadTipo = A866ImportaDetalleTIncapacidadTipo;
				Z867ImportaDetalleTRecibo = A867ImportaDetalleTRecibo;
				Z888ImportaDetalleTotalPagado = A888ImportaDetalleTotalPagado;
				Z884ImportaDetalleNumAniosSer = A884ImportaDetalleNumAniosSer;
				Z885ImportaDetalleUSMO = A885ImportaDetalleUSMO;
				Z886ImportaDetalleIngresoAcu = A886ImportaDetalleIngresoAcu;
				Z887ImportaDetalleIngresoNoAcu = A887ImportaDetalleIngresoNoAcu;
			}
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, a label and a field per
		/// column, then the buttons to confirm, delete and cancel.
		/// </summary>
		protected void Draw( )
		{
			// When gx_redirect returns true the method writes nothing at all.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// A two-column table. Rows spanning both columns (messages, navigation, Confirm and
			// Delete) frame the label and field rows that Row writes.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each pair is an event name and a caption. The button id becomes BTN_FIRST and so on,
			// and the event string is E, the name and a dot (EFIRST.), the form Process parses
			// back to FIRST.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportaDetalle.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Whole numbers go through Str with 6 digits and no decimals, and LTrim drops the
			// padding, so 42 shows as 42. Money columns use 14 and 2, so 1234.5 shows as 1234.50.
			Row( "Importa Encabezado Id", edtImportaEncabezadoId_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)), edtImportaEncabezadoId_Enabled);
			Row( "Id", edtImportaDetalleId_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A840ImportaDetalleId), 6, 0)), edtImportaDetalleId_Enabled);
			Row( "Cve Empleado", edtImportaDetalleCveEmpleado_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0)), edtImportaDetalleCveEmpleado_Enabled);
			Row( "RFC", edtImportaDetalleRFC_Internalname, A842ImportaDetalleRFC, edtImportaDetalleRFC_Enabled);
			Row( "Num Empleado", edtImportaDetalleTNumEmpleado_Internalname, A843ImportaDetalleTNumEmpleado, edtImportaDetalleTNumEmpleado_Enabled);
			Row( "Num Plaza", edtImportaDetalleTNumPlaza_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0)), edtImportaDetalleTNumPlaza_Enabled);
			Row( "Cantidad", edtImportaDetalleTCantidad_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A845ImportaDetalleTCantidad), 6, 0)), edtImportaDetalleTCantidad_Enabled);
			Row( "Unidad", edtImportaDetalleTUnidad_Internalname, A846ImportaDetalleTUnidad, edtImportaDetalleTUnidad_Enabled);
			Row( "Valor Unitario", edtImportaDetalleTValorUnitario_Internalname, StringUtil.LTrim( StringUtil.Str( A847ImportaDetalleTValorUnitario, 14, 2)), edtImportaDetalleTValorUnitario_Enabled);
			Row( "Tipo Indicador", edtImportaDetalleTTipoIndicador_Internalname, A848ImportaDetalleTTipoIndicador, edtImportaDetalleTTipoIndicador_Enabled);
			Row( "Clave", edtImportaDetalleTClave_Internalname, A849ImportaDetalleTClave, edtImportaDetalleTClave_Enabled);
			Row( "Concepto", edtImportaDetalleTConcepto_Internalname, A850ImportaDetalleTConcepto, edtImportaDetalleTConcepto_Enabled);
			Row( "Tipo Sat", edtImportaDetalleTTipoSat_Internalname, A851ImportaDetalleTTipoSat, edtImportaDetalleTTipoSat_Enabled);
			Row( "Importe", edtImportaDetalleTImporte_Internalname, StringUtil.LTrim( StringUtil.Str( A852ImportaDetalleTImporte, 14, 2)), edtImportaDetalleTImporte_Enabled);
			Row( "Importe Gravado", edtImportaDetalleTImporteGravado_Internalname, StringUtil.LTrim( StringUtil.Str( A853ImportaDetalleTImporteGravado, 14, 2)), edtImportaDetalleTImporteGravado_Enabled);
			Row( "Importe Exento", edtImportaDetalleTImporteExento_Internalname, StringUtil.LTrim( StringUtil.Str( A854ImportaDetalleTImporteExento, 14, 2)), edtImportaDetalleTImporteExento_Enabled);
			Row( "IDReferencia", edtImportaDetalleTIDReferencia_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0)), edtImportaDetalleTIDReferencia_Enabled);
			Row( "Tipo Mov", edtImportaDetalleTTipoMov_Internalname, A856ImportaDetalleTTipoMov, edtImportaDetalleTTipoMov_Enabled);
			Row( "Consecutivo IDRef", edtImportaDetalleTConsecutivoIDRef_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0)), edtImportaDetalleTConsecutivoIDRef_Enabled);
			Row( "IDx", edtImportaDetalleTIDx_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A858ImportaDetalleTIDx), 6, 0)), edtImportaDetalleTIDx_Enabled);
			Row( "Num Proceso", edtImportaDetalleTNumProceso_Internalname, A859ImportaDetalleTNumProceso, edtImportaDetalleTNumProceso_Enabled);
			Row( "Estatus", edtImportaDetalleTEstatus_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A860ImportaDetalleTEstatus), 6, 0)), edtImportaDetalleTEstatus_Enabled);
			Row( "Ref Conteo", edtImportaDetalleTRefConteo_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A861ImportaDetalleTRefConteo), 6, 0)), edtImportaDetalleTRefConteo_Enabled);
			Row( "Horas Extras Dias", edtImportaDetalleTHorasExtrasDias_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0)), edtImportaDetalleTHorasExtrasDias_Enabled);
			Row( "Horas Extras Tipo", edtImportaDetalleTHorasExtrasTipo_Internalname, A863ImportaDetalleTHorasExtrasTipo, edtImportaDetalleTHorasExtrasTipo_Enabled);
			Row( "Horas Extras Cantidad", edtImportaDetalleTHorasExtrasCantidad_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0)), edtImportaDetalleTHorasExtrasCantidad_Enabled);
			Row( "Incapacidad Dias", edtImportaDetalleTIncapacidadDias_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0)), edtImportaDetalleTIncapacidadDias_Enabled);
			Row( "Incapacidad Tipo", edtImportaDetalleTIncapacidadTipo_Internalname, A866ImportaDetalleTIncapacidadTipo, edtImportaDetalleTIncapacidadTipo_Enabled);
			Row( "Recibo", edtImportaDetalleTRecibo_Internalname, A867ImportaDetalleTRecibo, edtImportaDetalleTRecibo_Enabled);
			Row( "otal Pagado", edtImportaDetalleTotalPagado_Internalname, StringUtil.LTrim( StringUtil.Str( A888ImportaDetalleTotalPagado, 14, 2)), edtImportaDetalleTotalPagado_Enabled);
			// This column uses 4 digits instead of 6.
			Row( "Num Anios Ser", edtImportaDetalleNumAniosSer_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0)), edtImportaDetalleNumAniosSer_Enabled);
			Row( "USMO", edtImportaDetalleUSMO_Internalname, StringUtil.LTrim( StringUtil.Str( A885ImportaDetalleUSMO, 14, 2)), edtImportaDetalleUSMO_Enabled);
			Row( "Ingreso Acu", edtImportaDetalleIngresoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A886ImportaDetalleIngresoAcu, 14, 2)), edtImportaDetalleIngresoAcu_Enabled);
			Row( "Ingreso No Acu", edtImportaDetalleIngresoNoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A887ImportaDetalleIngresoNoAcu, 14, 2)), edtImportaDetalleIngresoNoAcu_Enabled);
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// Both buttons take their visibility from the _Visible fields, so the DSP handling in
			// standaloneModal or disable_std_buttons_dsp hides them here. Their event strings,
			// EENTER. and EDELETE., reach btn_enter and btn_delete through Process.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportaDetalle.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportaDetalle.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field.
		/// </summary>
		void Row( string caption, string edtName, string value, int enabled )
		{
			// Writes one tr with two td cells. The label's id is TEXTBLOCK followed by the field
			// name, and the field itself keeps edtName unchanged.
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+edtName, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImportaDetalle.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The value is right-trimmed and passed twice. The enabled argument is the field's
			// _Enabled value as it stands when Draw runs.
			GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportaDetalle.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
