/*
 * Serves the edit page of ImportaEncabezado rows for one request. A constructor picks up the
 * context and the Default data store. INITTRN reads the first request parameter and either answers
 * a dynamic call or prepares the form. Process reads the posted _EventName and runs the matching
 * handler. Draw writes the HTML form through Row, and cleanup flushes output and closes cursors
 * and, for a top-level page, the connections. Gx_mode, the Enabled and Visible fields and the
 * A-prefixed values are shared across these steps: startup code sets them and Draw renders them.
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
	/// The methods of the page of the receipts' headers the payroll import makes (ImportaEncabezado):
	/// the request's
	/// parameters (importaencabezado.aspx?viewer,<id> shows a row), start-up, the posted events,
	/// the form (a label and a field per column, then the buttons) and the end of the request. The
	/// page has no table method for its fields, so Draw writes them one per row with the names the
	/// posted form is read by.
	/// </summary>
	public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page itself serves the request. It creates and owns its context, loads the
		/// data stores and marks itself IsMain, so cleanup closes the connections afterwards.
		/// </summary>
		public importaencabezado( )
		{
			context = new GxContext(  );
			// The data stores are loaded before GetDataStore looks up Default.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another object runs this page inside its own context. IsMain false leaves that
		/// context's connections open for the caller at cleanup, and no theme is set here.
		/// </summary>
		public importaencabezado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The payment-form list is a single instance that Row both reads and adds items to, so it
		/// has to exist before the form is drawn.
		/// </summary>
		protected override void createObjects( )
		{
			cmbImportaEnTimbradoNominaDescFormaPago = new GeneXus.WebControls.GXCombobox();
		}

		/// <summary>
		/// Stops at once when a web error is pending; otherwise it has nothing to set up.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the first request parameter. The value dyncall turns the request into an AJAX call
		/// dispatched on the next parameter, and returns before any form state is touched. Any
		/// other value is kept in gxfirstwebparm_bkp and the form is prepared.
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
			Form.Meta.addItem("Description", "Importa Encabezado", 0) ;
			// Clears context.wjLoc, nUserReturn and wbHandled; together with wbErr below, these
			// are the values Process checks before it dispatches a posted event. If they were left
			// set, no button would run.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			GX_FocusControl = edtImportaEncabezadoId_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// disable_std_buttons reads Gx_mode after standaloneStartupServer has run, and
		/// enableDisable runs last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		/// <summary>
		/// In display mode (DSP) the fields are disabled but the confirm and delete buttons keep
		/// their visibility, unlike in disable_std_buttons_dsp. Any other mode changes nothing
		/// here.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1P60( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			// Draw passes these flags as the buttons' visibility, so 0 keeps both buttons out of
			// the page.
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1P60( ) ;
		}

		/// <summary>
		/// Handles a posted event only on a POST that has not yet been handled in this request.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				// Event names posted by the page's buttons are a type letter, a name and a
				// trailing dot. Examples are EFIRST. from the navigation loop in Draw and EENTER.
				// from the confirm button.
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Drops the type letter: EENTER. becomes ENTER., and the next step strips the
					// dot to give ENTER. A one-character value such as E leaves an empty string,
					// which fails the dot check and dispatches nothing.
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Dispatches only when context.wjLoc is blank, nUserReturn is not 1 and
						// wbErr is false; INITTRN resets all of these.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
						{
							// Set before the handler runs, so a later Process call in the same
							// request finds wbHandled at 1 and dispatches nothing more.
							context.wbHandled = 1;
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								// GET, SELECT and LSCR match no button drawn by Draw, so they run
								// only when the posted _EventName names them.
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
					// Any non-empty event name marks the request handled. This includes one of
					// another type, one without the trailing dot and one not in the list, none of
					// which runs anything.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Acts once after a transaction ends: trnEnded is cleared first, so a second call does
		/// nothing, and then the standalone rules are applied again. In insert mode, InitAll1P60
		/// clears the fields for the next row and the rules are applied once more to those cleared
		/// values.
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
					InitAll1P60( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Output is flushed before the cursors are closed. Connections are closed only by the
		/// top-level page, because otherwise the calling object owns the context.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 13, 12, 5, 4 and 3 of pr_default; no other cursor index is closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(13);
			pr_default.close(12);
			pr_default.close(5);
			pr_default.close(4);
			pr_default.close(3);
		}

		protected void ResetCaption1P0( )
		{
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, a label and a field per
		/// column, then the buttons to confirm, delete and cancel.
		/// </summary>
		protected void Draw( )
		{
			// With a redirect pending, the page writes nothing.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// One two-column table holds the whole form. The messages and navigation span both
			// columns, then each Row writes a label cell and a field cell.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each pair is an event name and a caption. The button is named BTN_ plus the event
			// and posts E, the name and a dot: FIRST gives BTN_FIRST posting EFIRST., which
			// Process turns back into FIRST and sends to btn_first. These four buttons are drawn
			// with visibility 1 on every request.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Integers are written with Str(value, 6, 0) and then left-trimmed, so 42 shows as 42
			// without padding; amounts use Str(value, 14, 2), so 1234.5 shows as 1234.50. Dates
			// are formatted with the picture 99/99/9999.
			Row( "Id", edtImportaEncabezadoId_Internalname, null, StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)), edtImportaEncabezadoId_Enabled);
			Row( "Cve Empleado", edtCveEmpleado_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A767CveEmpleado, 6, 0)), edtCveEmpleado_Enabled);
			Row( "RFC", edtImportaEncabezadoTRFC_Internalname, null, A768ImportaEncabezadoTRFC, edtImportaEncabezadoTRFC_Enabled);
			Row( "Nombre Empleado", edtImportaEncabezadoTNombreEmpleado_Internalname, null, A769ImportaEncabezadoTNombreEmpleado, edtImportaEncabezadoTNombreEmpleado_Enabled);
			Row( "CURP", edtImportaEncabezadoTCURP_Internalname, null, A770ImportaEncabezadoTCURP, edtImportaEncabezadoTCURP_Enabled);
			Row( "Num Empleado", edtImportaEncabezadoTNumEmpleado_Internalname, null, A771ImportaEncabezadoTNumEmpleado, edtImportaEncabezadoTNumEmpleado_Enabled);
			Row( "Num Plaza", edtImportaEncabezadoNumPlaza_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A772ImportaEncabezadoNumPlaza, 6, 0)), edtImportaEncabezadoNumPlaza_Enabled);
			Row( "Tipo Contrato", edtImportaEncabezadoTTipoContrato_Internalname, null, A773ImportaEncabezadoTTipoContrato, edtImportaEncabezadoTTipoContrato_Enabled);
			Row( "Departamento", edtImportaEncabezadoTDepartamento_Internalname, null, A774ImportaEncabezadoTDepartamento, edtImportaEncabezadoTDepartamento_Enabled);
			Row( "Puesto", edtImportaEncabezadoTPuesto_Internalname, null, A775ImportaEncabezadoTPuesto, edtImportaEncabezadoTPuesto_Enabled);
			Row( "Riesgo Puesto", edtImportaEncabezadoTRiesgoPuesto_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A776ImportaEncabezadoTRiesgoPuesto, 6, 0)), edtImportaEncabezadoTRiesgoPuesto_Enabled);
			Row( "Jornada", edtImportaEncabezadoTJornada_Internalname, null, A777ImportaEncabezadoTJornada, edtImportaEncabezadoTJornada_Enabled);
			Row( "Adcripcion", edtImportaEncabezadoTAdcripcion_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A778ImportaEncabezadoTAdcripcion, 6, 0)), edtImportaEncabezadoTAdcripcion_Enabled);
			Row( "Fecha Ingreso", edtImportaEncabezadoTFechaIngreso_Internalname, null, context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"), edtImportaEncabezadoTFechaIngreso_Enabled);
			Row( "Antiguedad", edtImportaEncabezadoTAntiguedad_Internalname, null, A780ImportaEncabezadoTAntiguedad, edtImportaEncabezadoTAntiguedad_Enabled);
			Row( "Tipo Regimen", edtImportaEncabezadoTTipoRegimen_Internalname, null, A781ImportaEncabezadoTTipoRegimen, edtImportaEncabezadoTTipoRegimen_Enabled);
			Row( "Fecha Pago", edtImportaEncabezadoTFechaPago_Internalname, null, context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"), edtImportaEncabezadoTFechaPago_Enabled);
			Row( "Fecha Inicio", edtImportaEncabezadoTFechaInicio_Internalname, null, context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"), edtImportaEncabezadoTFechaInicio_Enabled);
			Row( "Fecha Fin", edtImportaEncabezadoTFechaFin_Internalname, null, context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"), edtImportaEncabezadoTFechaFin_Enabled);
			Row( "Banco", edtImportaEncabezadoTBanco_Internalname, null, A785ImportaEncabezadoTBanco, edtImportaEncabezadoTBanco_Enabled);
			Row( "CLABE", edtImportaEncabezadoTCLABE_Internalname, null, A786ImportaEncabezadoTCLABE, edtImportaEncabezadoTCLABE_Enabled);
			Row( "Dias Pago", edtImportaEncabezadoTDiasPago_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A787ImportaEncabezadoTDiasPago, 6, 0)), edtImportaEncabezadoTDiasPago_Enabled);
			Row( "Forma Pago", edtImportaEncabezadoTFormaPago_Internalname, null, A788ImportaEncabezadoTFormaPago, edtImportaEncabezadoTFormaPago_Enabled);
			Row( "Metodo Pago", edtImportaEncabezadoTMetodoPago_Internalname, null, A789ImportaEncabezadoTMetodoPago, edtImportaEncabezadoTMetodoPago_Enabled);
			Row( "Registro Patronal", edtImportaEncabezadoTRegistroPatronal_Internalname, null, A790ImportaEncabezadoTRegistroPatronal, edtImportaEncabezadoTRegistroPatronal_Enabled);
			Row( "Salario Base", edtImportaEncabezadoTSalarioBase_Internalname, null, StringUtil.LTrim(StringUtil.Str(A791ImportaEncabezadoTSalarioBase, 14, 2)), edtImportaEncabezadoTSalarioBase_Enabled);
			Row( "SDI", edtImportaEncabezadoTSDI_Internalname, null, StringUtil.LTrim(StringUtil.Str(A792ImportaEncabezadoTSDI, 14, 2)), edtImportaEncabezadoTSDI_Enabled);
			Row( "Dias Incapacidad", edtImportaEncabezadoTDiasIncapacidad_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A793ImportaEncabezadoTDiasIncapacidad, 6, 0)), edtImportaEncabezadoTDiasIncapacidad_Enabled);
			Row( "Tipo Incapacidad", edtImportaEncabezadoTTipoIncapacidad_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A794ImportaEncabezadoTTipoIncapacidad, 6, 0)), edtImportaEncabezadoTTipoIncapacidad_Enabled);
			Row( "Dias Horas Extra", edtImportaEncabezadoTDiasHorasExtra_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A795ImportaEncabezadoTDiasHorasExtra, 6, 0)), edtImportaEncabezadoTDiasHorasExtra_Enabled);
			Row( "Tipo Hora Extra", edtImportaEncabezadoTTipoHoraExtra_Internalname, null, A796ImportaEncabezadoTTipoHoraExtra, edtImportaEncabezadoTTipoHoraExtra_Enabled);
			Row( "Horas Extra", edtImportaEncabezadoTHorasExtra_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A797ImportaEncabezadoTHorasExtra, 6, 0)), edtImportaEncabezadoTHorasExtra_Enabled);
			Row( "Total Percepciones", edtImportaEncabezadoTTotalPercepciones_Internalname, null, StringUtil.LTrim(StringUtil.Str(A798ImportaEncabezadoTTotalPercepciones, 14, 2)), edtImportaEncabezadoTTotalPercepciones_Enabled);
			Row( "Total Deducciones", edtImportaEncabezadoTTotalDeducciones_Internalname, null, StringUtil.LTrim(StringUtil.Str(A799ImportaEncabezadoTTotalDeducciones, 14, 2)), edtImportaEncabezadoTTotalDeducciones_Enabled);
			Row( "Total Gravado Percepcion", edtImportaEncabezadoTTotalGravadoPercepcion_Internalname, null, StringUtil.LTrim(StringUtil.Str(A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2)), edtImportaEncabezadoTTotalGravadoPercepcion_Enabled);
			Row( "Total Exento Percepcion", edtImportaEncabezadoTTotalExentoPercepcion_Internalname, null, StringUtil.LTrim(StringUtil.Str(A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2)), edtImportaEncabezadoTTotalExentoPercepcion_Enabled);
			Row( "Total Gravado Deduccion", edtImportaEncabezadoTTotalGravadoDeduccion_Internalname, null, StringUtil.LTrim(StringUtil.Str(A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2)), edtImportaEncabezadoTTotalGravadoDeduccion_Enabled);
			Row( "Total Exento Deduccion", edtImportaEncabezadoTTotalExentoDeduccion_Internalname, null, StringUtil.LTrim(StringUtil.Str(A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2)), edtImportaEncabezadoTTotalExentoDeduccion_Enabled);
			Row( "Descuento Incapacidad", edtImportaEncabezadoTDescuentoIncapacidad_Internalname, null, StringUtil.LTrim(StringUtil.Str(A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2)), edtImportaEncabezadoTDescuentoIncapacidad_Enabled);
			Row( "Importe Horas Extras", edtImportaEncabezadoTImporteHorasExtras_Internalname, null, StringUtil.LTrim(StringUtil.Str(A805ImportaEncabezadoTImporteHorasExtras, 14, 2)), edtImportaEncabezadoTImporteHorasExtras_Enabled);
			Row( "Liquido", edtImportaEncabezadoTLiquido_Internalname, null, StringUtil.LTrim(StringUtil.Str(A806ImportaEncabezadoTLiquido, 14, 2)), edtImportaEncabezadoTLiquido_Enabled);
			Row( "Tipo Pago", edtImportaEncabezadoTTipoPago_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A807ImportaEncabezadoTTipoPago, 6, 0)), edtImportaEncabezadoTTipoPago_Enabled);
			Row( "Serie", edtImportaEncabezadoTSerie_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A808ImportaEncabezadoTSerie, 6, 0)), edtImportaEncabezadoTSerie_Enabled);
			Row( "Recibo", edtImportaEncabezadoTRecibo_Internalname, null, A809ImportaEncabezadoTRecibo, edtImportaEncabezadoTRecibo_Enabled);
			Row( "Num Cta Pago", edtImportaEncabezadoTNumCtaPago_Internalname, null, A810ImportaEncabezadoTNumCtaPago, edtImportaEncabezadoTNumCtaPago_Enabled);
			Row( "Impuesto", edtImportaEncabezadoTImpuesto_Internalname, null, StringUtil.LTrim(StringUtil.Str(A811ImportaEncabezadoTImpuesto, 14, 2)), edtImportaEncabezadoTImpuesto_Enabled);
			Row( "Impuesto Retenido", edtImportaEncabezadoTImpuestoRetenido_Internalname, null, StringUtil.LTrim(StringUtil.Str(A812ImportaEncabezadoTImpuestoRetenido, 14, 2)), edtImportaEncabezadoTImpuestoRetenido_Enabled);
			Row( "Nivel Descripcion", edtImportaEncabezadoTNivelDescripcion_Internalname, null, A813ImportaEncabezadoTNivelDescripcion, edtImportaEncabezadoTNivelDescripcion_Enabled);
			Row( "Ref Estatus", edtImportaEncabezadoTRefEstatus_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A814ImportaEncabezadoTRefEstatus, 6, 0)), edtImportaEncabezadoTRefEstatus_Enabled);
			Row( "IDReferencia", edtImportaEncabezadoTIDReferencia_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A815ImportaEncabezadoTIDReferencia, 6, 0)), edtImportaEncabezadoTIDReferencia_Enabled);
			Row( "Formade Pago", edtImportaEncabezadoTFormadePago_Internalname, null, A816ImportaEncabezadoTFormadePago, edtImportaEncabezadoTFormadePago_Enabled);
			Row( "Num Proceso", edtImportaEncabezadoTNumProceso_Internalname, null, A817ImportaEncabezadoTNumProceso, edtImportaEncabezadoTNumProceso_Enabled);
			Row( "Apellido Paterno", edtImportaEncabezadoTApellidoPaterno_Internalname, null, A818ImportaEncabezadoTApellidoPaterno, edtImportaEncabezadoTApellidoPaterno_Enabled);
			Row( "Apellido Materno", edtImportaEncabezadoTApellidoMaterno_Internalname, null, A819ImportaEncabezadoTApellidoMaterno, edtImportaEncabezadoTApellidoMaterno_Enabled);
			Row( "Nombres Empleado", edtImportaEncabezadoTNombresEmpleado_Internalname, null, A820ImportaEncabezadoTNombresEmpleado, edtImportaEncabezadoTNombresEmpleado_Enabled);
			Row( "Numero Seg Social", edtImportaEncabezadoTNumeroSegSocial_Internalname, null, A821ImportaEncabezadoTNumeroSegSocial, edtImportaEncabezadoTNumeroSegSocial_Enabled);
			Row( "Periodicidad Pago", edtImportaEncabezadoTPeriodicidadPago_Internalname, null, A822ImportaEncabezadoTPeriodicidadPago, edtImportaEncabezadoTPeriodicidadPago_Enabled);
			Row( "Tipo Nomina", edtImportaEncabezadoTTipoNomina_Internalname, null, A823ImportaEncabezadoTTipoNomina, edtImportaEncabezadoTTipoNomina_Enabled);
			Row( "Entidad Federativa", edtImportaEncabezadoTEntidadFederativa_Internalname, null, A824ImportaEncabezadoTEntidadFederativa, edtImportaEncabezadoTEntidadFederativa_Enabled);
			Row( "Codigo Postal Padron", edtImportaEncabezadoTCodigoPostalPadron_Internalname, null, A825ImportaEncabezadoTCodigoPostalPadron, edtImportaEncabezadoTCodigoPostalPadron_Enabled);
			Row( "Regimen Fiscal Padron", edtImportaEncabezadoTRegimenFiscalPadron_Internalname, null, A826ImportaEncabezadoTRegimenFiscalPadron, edtImportaEncabezadoTRegimenFiscalPadron_Enabled);
			Row( "Origen Recurso", edtImportaEncabezadoTOrigenRecurso_Internalname, null, A827ImportaEncabezadoTOrigenRecurso, edtImportaEncabezadoTOrigenRecurso_Enabled);
			Row( "Importe Recurso Mixto", edtImportaEncabezadoTImporteRecursoMixto_Internalname, null, StringUtil.LTrim(StringUtil.Str(A828ImportaEncabezadoTImporteRecursoMixto, 14, 2)), edtImportaEncabezadoTImporteRecursoMixto_Enabled);
			Row( "Regimen Patronal", edtImportaEncabezadoTRegimenPatronal_Internalname, null, A829ImportaEncabezadoTRegimenPatronal, edtImportaEncabezadoTRegimenPatronal_Enabled);
			Row( "Indentifica Tipo Nom", edtImportaEncabezadoTIndentificaTipoNom_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A830ImportaEncabezadoTIndentificaTipoNom, 6, 0)), edtImportaEncabezadoTIndentificaTipoNom_Enabled);
			// The only row drawn as a list: edtName is null, so Row takes the list branch, and the
			// list's own Enabled is passed as the enabled state.
			Row( "Desc Forma Pago", null, cmbImportaEnTimbradoNominaDescFormaPago_Internalname, A831ImportaEnTimbradoNominaDescFormaPago, cmbImportaEnTimbradoNominaDescFormaPago.Enabled);
			Row( "Dias Horas Extra Doble", edtImportaEncabezadoTDiasHorasExtraDoble_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A832ImportaEncabezadoTDiasHorasExtraDoble, 6, 0)), edtImportaEncabezadoTDiasHorasExtraDoble_Enabled);
			Row( "Tipo Horas Extras Doble", edtImportaEncabezadoTTipoHorasExtrasDoble_Internalname, null, A833ImportaEncabezadoTTipoHorasExtrasDoble, edtImportaEncabezadoTTipoHorasExtrasDoble_Enabled);
			Row( "Cantidad Horas Extras Doble", edtImportaEncabezadoTCantidadHorasExtrasDoble_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A834ImportaEncabezadoTCantidadHorasExtrasDoble, 6, 0)), edtImportaEncabezadoTCantidadHorasExtrasDoble_Enabled);
			Row( "Importe Horas Extras Doble", edtImportaEncabezadoTImporteHorasExtrasDoble_Internalname, null, StringUtil.LTrim(StringUtil.Str(A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2)), edtImportaEncabezadoTImporteHorasExtrasDoble_Enabled);
			Row( "Dias Horas Extra Domingo", edtImportaEncabezadoTDiasHorasExtraDomingo_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A836ImportaEncabezadoTDiasHorasExtraDomingo, 6, 0)), edtImportaEncabezadoTDiasHorasExtraDomingo_Enabled);
			Row( "Tipo Horas Extras Domingo", edtImportaEncabezadoTTipoHorasExtrasDomingo_Internalname, null, A837ImportaEncabezadoTTipoHorasExtrasDomingo, edtImportaEncabezadoTTipoHorasExtrasDomingo_Enabled);
			Row( "Cantidad Horas Extras Domingo", edtImportaEncabezadoTCantidadHorasExtrasDomingo_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A838ImportaEncabezadoTCantidadHorasExtrasDomingo, 6, 0)), edtImportaEncabezadoTCantidadHorasExtrasDomingo_Enabled);
			Row( "Importe Horas Extras Domingo", edtImportaEncabezadoTImporteHorasExtrasDomingo_Internalname, null, StringUtil.LTrim(StringUtil.Str(A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2)), edtImportaEncabezadoTImporteHorasExtrasDomingo_Enabled);
			Row( "otal Pagado", edtImportaEncabezadoTotalPagado_Internalname, null, StringUtil.LTrim(StringUtil.Str(A894ImportaEncabezadoTotalPagado, 14, 2)), edtImportaEncabezadoTotalPagado_Enabled);
			Row( "Num Anios Ser", edtImportaEncabezadoNumAniosSer_Internalname, null, StringUtil.LTrim(StringUtil.Str((decimal)A895ImportaEncabezadoNumAniosSer, 4, 0)), edtImportaEncabezadoNumAniosSer_Enabled);
			Row( "USMO", edtImportaEncabezadoUSMO_Internalname, null, StringUtil.LTrim(StringUtil.Str(A896ImportaEncabezadoUSMO, 14, 2)), edtImportaEncabezadoUSMO_Enabled);
			Row( "Ingreso Acu", edtImportaEncabezadoIngresoAcu_Internalname, null, StringUtil.LTrim(StringUtil.Str(A897ImportaEncabezadoIngresoAcu, 14, 2)), edtImportaEncabezadoIngresoAcu_Enabled);
			Row( "Ingreso No Acu", edtImportaEncabezadoIngresoNoAcu_Internalname, null, StringUtil.LTrim(StringUtil.Str(A898ImportaEncabezadoIngresoNoAcu, 14, 2)), edtImportaEncabezadoIngresoNoAcu_Enabled);
			Row( "Jub Total Una Exhibicion", edtImportaEncabezadoJubTotalUnaExhibicion_Internalname, null, StringUtil.LTrim(StringUtil.Str(A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2)), edtImportaEncabezadoJubTotalUnaExhibicion_Enabled);
			Row( "Jub Total Parcialidad", edtImportaEncabezadoJubTotalParcialidad_Internalname, null, StringUtil.LTrim(StringUtil.Str(A922ImportaEncabezadoJubTotalParcialidad, 14, 2)), edtImportaEncabezadoJubTotalParcialidad_Enabled);
			Row( "Jub Monto Diario", edtImportaEncabezadoJubMontoDiario_Internalname, null, StringUtil.LTrim(StringUtil.Str(A923ImportaEncabezadoJubMontoDiario, 14, 2)), edtImportaEncabezadoJubMontoDiario_Enabled);
			Row( "Subsidio Causado", edtImportaEncabezadoSubsidioCausado_Internalname, null, StringUtil.LTrim(StringUtil.Str(A935ImportaEncabezadoSubsidioCausado, 14, 2)), edtImportaEncabezadoSubsidioCausado_Enabled);
			Row( "Cve Fte MT", edtCveFteMT_Internalname, null, A1CveFteMT, edtCveFteMT_Enabled);
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// Confirm and delete post EENTER. and EDELETE., which Process sends to btn_enter and
			// btn_delete. Their visibility comes from bttBtn_enter_Visible and
			// bttBtn_delete_Visible, which disable_std_buttons_dsp sets to 0.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportaEncabezado.htm");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field (or the payment form's list, which
		/// also offers the value the row holds).
		/// </summary>
		void Row( string caption, string edtName, string cmbName, string value, int enabled )
		{
			context.WriteHtmlText( "<tr><td>") ;
			// The label is named TEXTBLOCK plus the field's name, or plus the list's name when
			// there is no field, so each label's name follows its control's.
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+(edtName ?? cmbName), caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImportaEncabezado.htm");
			context.WriteHtmlText( "</td><td>") ;
			// A non-null edtName draws a single-line text field showing the value right-trimmed.
			// Only a null edtName reaches the list branch, so a caller passes exactly one of the
			// two names.
			if ( edtName != null )
			{
				GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportaEncabezado.htm");
			}
			else
			{
				// Looks for the row's value among the list items, which are numbered from 1. If
				// none matches, the value is appended as an item so the list can show it. With two
				// items and a value matching neither, ItemCount becomes 3, and a later Row call
				// with that value finds it and adds nothing. An empty value is handled the same
				// way.
				bool listed = false;
				for ( int i = 1; i <= cmbImportaEnTimbradoNominaDescFormaPago.ItemCount; i++ )
				{
					// The loop keeps going after a match, but once listed is true it stays true.
					listed = listed || ( StringUtil.StrCmp(cmbImportaEnTimbradoNominaDescFormaPago.getItemValue(i), value) == 0 );
				}
				if ( ! listed )
				{
					cmbImportaEnTimbradoNominaDescFormaPago.addItem(value, value, 0);
				}
				// The list is drawn with the row's value selected and the enabled state passed in.
				GxWebStd.gx_combobox_ctrl1( context, cmbImportaEnTimbradoNominaDescFormaPago, cmbName, value, 1, cmbImportaEnTimbradoNominaDescFormaPago_Jsonclick, 0, "", "svchar", "", 1, enabled, 0, (short)(0), 5, "chr", 0, "", "", "Attribute", "", "", true, "HLP_ImportaEncabezado.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
