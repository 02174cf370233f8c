/*
 * Handles key lookup and record navigation for a web form over rows identified by the composite
 * key A1CveFteMT plus A191TimNominaId. Each method opens a numbered cursor on pr_default with the
 * current key values, treats any status other than 101 as a returned row, and closes that cursor
 * before returning. GetKey0Q24, getByPrimaryKey, move_next and move_previous report their outcome
 * through the shared RcdFound24 flag (1 found, 0 not). getByPrimaryKey copies every column into
 * the A-prefixed fields and pushes each one to the client with AssignAttri, and getEqualNoModal
 * uses the key check to choose insert or update mode first. gxLoad_11 answers a separate client
 * request by writing two totals as a JavaScript array literal.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class ttimbradonomina : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Loads the two total amounts for the given key through cursor 6 and writes them straight
		/// into the HTTP response instead of rendering a page. It uses its parameters, not the
		/// current key fields, so it can be called for any key the client sends.
		/// </summary>
		protected void gxLoad_11( string A1CveFteMT ,
								  long A191TimNominaId )
		{
			/* Using cursor T000Q11 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A191TimNominaId});
			// A status other than 101 means the cursor returned a row, so both totals come from
			// the first element of its result arrays.
			if ( (pr_default.getStatus(6) != 101) )
			{
				A213TimNominaTotalGravado = T000Q11_A213TimNominaTotalGravado[0] ;
				AssignAttri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
				A215TimNominaTotalExento = T000Q11_A215TimNominaTotalExento[0] ;
				AssignAttri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
			}
			else
			{
				// With no matching row both totals fall back to zero, so the client still receives
				// two well-formed numbers.
				A213TimNominaTotalGravado = 0 ;
				AssignAttri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
				A215TimNominaTotalExento = 0 ;
				AssignAttri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
			}
			// The response body is a nested JavaScript array literal. For totals 1500.5 and 0 it
			// becomes new Array( new Array("1500.50","0.00")), each value formatted with two
			// decimals, a dot separator and leading blanks trimmed.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// EncodeJSConstant escapes the formatted number so it can sit safely inside the
			// double-quoted JavaScript string.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A213TimNominaTotalGravado, 14, 2, ".", "")))+"\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A215TimNominaTotalExento, 14, 2, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			// When no row was found, 101 is appended as a second element, giving new Array( new
			// Array("0.00","0.00"),101), so the client can tell a missing record from real zero
			// totals.
			if ( (pr_default.getStatus(6) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// The cursor is closed only after the status has been read a second time above,
			// because closing it first would lose that status.
			pr_default.close(6);
		}

		/// <summary>
		/// Only checks whether a row exists for the current A1CveFteMT and A191TimNominaId through
		/// cursor 7, setting RcdFound24. It reads no columns and changes no other fields.
		/// </summary>
		protected void GetKey0Q24( )
		{
			/* Using cursor T000Q12 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A191TimNominaId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound24 = 1 ;
			}
			else
			{
				RcdFound24 = 0 ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 1 and copies every column into its
		/// A-prefixed field, sending each value to the client with AssignAttri. It then runs the
		/// display-mode setup so that dependent values are recalculated for the loaded row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000Q3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A191TimNominaId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM0Q24 is called with 9 before RcdFound24 is set and any column is copied from
				// the cursor.
				ZM0Q24( 9) ;
				RcdFound24 = 1 ;
				A191TimNominaId = T000Q3_A191TimNominaId[0] ;
				AssignAttri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
				A192TimNominaRegistroPatronal = T000Q3_A192TimNominaRegistroPatronal[0] ;
				AssignAttri("", false, "A192TimNominaRegistroPatronal", A192TimNominaRegistroPatronal);
				A193TimNominaNumEmpleado = T000Q3_A193TimNominaNumEmpleado[0] ;
				AssignAttri("", false, "A193TimNominaNumEmpleado", A193TimNominaNumEmpleado);
				A194TimNominaCURP = T000Q3_A194TimNominaCURP[0] ;
				AssignAttri("", false, "A194TimNominaCURP", A194TimNominaCURP);
				A195TimNominaTipoRegimen = T000Q3_A195TimNominaTipoRegimen[0] ;
				AssignAttri("", false, "A195TimNominaTipoRegimen", A195TimNominaTipoRegimen);
				A196TimNominaNumSeguridadSocial = T000Q3_A196TimNominaNumSeguridadSocial[0] ;
				AssignAttri("", false, "A196TimNominaNumSeguridadSocial", A196TimNominaNumSeguridadSocial);
				A197TimNominaFechaPago = T000Q3_A197TimNominaFechaPago[0] ;
				// Dates in this row are sent in two-digit-year format, except
				// A571TimbradoNominaFechaTimbrado further down, which uses a four-digit year.
				AssignAttri("", false, "A197TimNominaFechaPago", context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
				A198TimNominaFechaInicialPago = T000Q3_A198TimNominaFechaInicialPago[0] ;
				AssignAttri("", false, "A198TimNominaFechaInicialPago", context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
				A199TimNominaFechaFinalPago = T000Q3_A199TimNominaFechaFinalPago[0] ;
				AssignAttri("", false, "A199TimNominaFechaFinalPago", context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
				A200TimNominaNumDiasPagados = T000Q3_A200TimNominaNumDiasPagados[0] ;
				AssignAttri("", false, "A200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(A200TimNominaNumDiasPagados), 6, 0)));
				A939TimbradoNominaSecretariaId = T000Q3_A939TimbradoNominaSecretariaId[0] ;
				AssignAttri("", false, "A939TimbradoNominaSecretariaId", A939TimbradoNominaSecretariaId);
				// Some columns come with an n-prefixed companion flag, read from the cursor's
				// parallel n array straight after the value. The flag is not sent to the client.
				n939TimbradoNominaSecretariaId = T000Q3_n939TimbradoNominaSecretariaId[0] ;
				A201TimNominaDepartamento = T000Q3_A201TimNominaDepartamento[0] ;
				AssignAttri("", false, "A201TimNominaDepartamento", A201TimNominaDepartamento);
				A202TimNominaCLABE = T000Q3_A202TimNominaCLABE[0] ;
				AssignAttri("", false, "A202TimNominaCLABE", A202TimNominaCLABE);
				A203TimNominaBanco = T000Q3_A203TimNominaBanco[0] ;
				AssignAttri("", false, "A203TimNominaBanco", A203TimNominaBanco);
				A204TimNominaFechaInicioRealLaboral = T000Q3_A204TimNominaFechaInicioRealLaboral[0] ;
				AssignAttri("", false, "A204TimNominaFechaInicioRealLaboral", context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
				A205TimNominaAntiguedad = T000Q3_A205TimNominaAntiguedad[0] ;
				AssignAttri("", false, "A205TimNominaAntiguedad", A205TimNominaAntiguedad);
				A206TimNominaPuesto = T000Q3_A206TimNominaPuesto[0] ;
				AssignAttri("", false, "A206TimNominaPuesto", A206TimNominaPuesto);
				A207TimNominaTipoContrato = T000Q3_A207TimNominaTipoContrato[0] ;
				AssignAttri("", false, "A207TimNominaTipoContrato", A207TimNominaTipoContrato);
				A208TimNominaTipoJornada = T000Q3_A208TimNominaTipoJornada[0] ;
				AssignAttri("", false, "A208TimNominaTipoJornada", A208TimNominaTipoJornada);
				A209TimNominaPeriodicidadPago = T000Q3_A209TimNominaPeriodicidadPago[0] ;
				AssignAttri("", false, "A209TimNominaPeriodicidadPago", A209TimNominaPeriodicidadPago);
				A210TimNominaSalarioBaseCorApor = T000Q3_A210TimNominaSalarioBaseCorApor[0] ;
				AssignAttri("", false, "A210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.Str( A210TimNominaSalarioBaseCorApor, 14, 2)));
				A211TimNominaRiesgoPuesto = T000Q3_A211TimNominaRiesgoPuesto[0] ;
				AssignAttri("", false, "A211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A211TimNominaRiesgoPuesto), 6, 0)));
				A212TimNominaSalarioDiarioIntegrado = T000Q3_A212TimNominaSalarioDiarioIntegrado[0] ;
				AssignAttri("", false, "A212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.Str( A212TimNominaSalarioDiarioIntegrado, 14, 2)));
				A217TimNominaRFC = T000Q3_A217TimNominaRFC[0] ;
				AssignAttri("", false, "A217TimNominaRFC", A217TimNominaRFC);
				A218TimNominaApellidoMaterno = T000Q3_A218TimNominaApellidoMaterno[0] ;
				AssignAttri("", false, "A218TimNominaApellidoMaterno", A218TimNominaApellidoMaterno);
				A219TimNominaApellidoPaterno = T000Q3_A219TimNominaApellidoPaterno[0] ;
				AssignAttri("", false, "A219TimNominaApellidoPaterno", A219TimNominaApellidoPaterno);
				A220TimNominaNombre = T000Q3_A220TimNominaNombre[0] ;
				AssignAttri("", false, "A220TimNominaNombre", A220TimNominaNombre);
				A221TimNominaTipoNomina = T000Q3_A221TimNominaTipoNomina[0] ;
				AssignAttri("", false, "A221TimNominaTipoNomina", A221TimNominaTipoNomina);
				A246TimNominaEjercicio = T000Q3_A246TimNominaEjercicio[0] ;
				AssignAttri("", false, "A246TimNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A246TimNominaEjercicio), 4, 0)));
				n246TimNominaEjercicio = T000Q3_n246TimNominaEjercicio[0] ;
				A247TimNominaPeriodo = T000Q3_A247TimNominaPeriodo[0] ;
				AssignAttri("", false, "A247TimNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A247TimNominaPeriodo), 2, 0)));
				n247TimNominaPeriodo = T000Q3_n247TimNominaPeriodo[0] ;
				A248TimNominaParcial = T000Q3_A248TimNominaParcial[0] ;
				AssignAttri("", false, "A248TimNominaParcial", StringUtil.LTrim( StringUtil.Str( (decimal)(A248TimNominaParcial), 2, 0)));
				n248TimNominaParcial = T000Q3_n248TimNominaParcial[0] ;
				A249TimNominaFInicialCalculo = T000Q3_A249TimNominaFInicialCalculo[0] ;
				AssignAttri("", false, "A249TimNominaFInicialCalculo", context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
				n249TimNominaFInicialCalculo = T000Q3_n249TimNominaFInicialCalculo[0] ;
				A250TimNominaFFinalCalculo = T000Q3_A250TimNominaFFinalCalculo[0] ;
				AssignAttri("", false, "A250TimNominaFFinalCalculo", context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
				n250TimNominaFFinalCalculo = T000Q3_n250TimNominaFFinalCalculo[0] ;
				A309TimbradoNominaMetodoPago = T000Q3_A309TimbradoNominaMetodoPago[0] ;
				AssignAttri("", false, "A309TimbradoNominaMetodoPago", A309TimbradoNominaMetodoPago);
				n309TimbradoNominaMetodoPago = T000Q3_n309TimbradoNominaMetodoPago[0] ;
				A310TimbradoNominaPlaza = T000Q3_A310TimbradoNominaPlaza[0] ;
				AssignAttri("", false, "A310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A310TimbradoNominaPlaza), 8, 0)));
				A311TimbradoProceso = T000Q3_A311TimbradoProceso[0] ;
				AssignAttri("", false, "A311TimbradoProceso", A311TimbradoProceso);
				A312TimbradoNominaEntidadSNCF = T000Q3_A312TimbradoNominaEntidadSNCF[0] ;
				AssignAttri("", false, "A312TimbradoNominaEntidadSNCF", A312TimbradoNominaEntidadSNCF);
				A313TimbradoNominaOrigenRecurso = T000Q3_A313TimbradoNominaOrigenRecurso[0] ;
				AssignAttri("", false, "A313TimbradoNominaOrigenRecurso", A313TimbradoNominaOrigenRecurso);
				A314TimbradoNominaMontoImporte = T000Q3_A314TimbradoNominaMontoImporte[0] ;
				AssignAttri("", false, "A314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.Str( A314TimbradoNominaMontoImporte, 14, 2)));
				A315TimbradoNominaEntidadFederativa = T000Q3_A315TimbradoNominaEntidadFederativa[0] ;
				AssignAttri("", false, "A315TimbradoNominaEntidadFederativa", A315TimbradoNominaEntidadFederativa);
				A316TimbradoNominaError = T000Q3_A316TimbradoNominaError[0] ;
				AssignAttri("", false, "A316TimbradoNominaError", A316TimbradoNominaError);
				A317TimbradoNominaEjercicio = T000Q3_A317TimbradoNominaEjercicio[0] ;
				AssignAttri("", false, "A317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A317TimbradoNominaEjercicio), 4, 0)));
				A318TimbradoNominaPeriodo = T000Q3_A318TimbradoNominaPeriodo[0] ;
				AssignAttri("", false, "A318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A318TimbradoNominaPeriodo), 2, 0)));
				A319TimbradoNominaSubPeriodo = T000Q3_A319TimbradoNominaSubPeriodo[0] ;
				AssignAttri("", false, "A319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0)));
				A369TimbradoNominaFolioRecibo = T000Q3_A369TimbradoNominaFolioRecibo[0] ;
				AssignAttri("", false, "A369TimbradoNominaFolioRecibo", A369TimbradoNominaFolioRecibo);
				n369TimbradoNominaFolioRecibo = T000Q3_n369TimbradoNominaFolioRecibo[0] ;
				A554TimbradoNominaDescFormaPago = T000Q3_A554TimbradoNominaDescFormaPago[0] ;
				AssignAttri("", false, "A554TimbradoNominaDescFormaPago", A554TimbradoNominaDescFormaPago);
				n554TimbradoNominaDescFormaPago = T000Q3_n554TimbradoNominaDescFormaPago[0] ;
				A571TimbradoNominaFechaTimbrado = T000Q3_A571TimbradoNominaFechaTimbrado[0] ;
				AssignAttri("", false, "A571TimbradoNominaFechaTimbrado", context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
				n571TimbradoNominaFechaTimbrado = T000Q3_n571TimbradoNominaFechaTimbrado[0] ;
				A904TimbradoNominaTotalPagadoInd = T000Q3_A904TimbradoNominaTotalPagadoInd[0] ;
				AssignAttri("", false, "A904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.Str( A904TimbradoNominaTotalPagadoInd, 14, 2)));
				n904TimbradoNominaTotalPagadoInd = T000Q3_n904TimbradoNominaTotalPagadoInd[0] ;
				A905TimbradoNominaNumAniosSer = T000Q3_A905TimbradoNominaNumAniosSer[0] ;
				AssignAttri("", false, "A905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0)));
				n905TimbradoNominaNumAniosSer = T000Q3_n905TimbradoNominaNumAniosSer[0] ;
				A906TimbradoNominaUSMO = T000Q3_A906TimbradoNominaUSMO[0] ;
				AssignAttri("", false, "A906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.Str( A906TimbradoNominaUSMO, 14, 2)));
				n906TimbradoNominaUSMO = T000Q3_n906TimbradoNominaUSMO[0] ;
				A907TimbradoNominaIngresoAcu = T000Q3_A907TimbradoNominaIngresoAcu[0] ;
				AssignAttri("", false, "A907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.Str( A907TimbradoNominaIngresoAcu, 14, 2)));
				n907TimbradoNominaIngresoAcu = T000Q3_n907TimbradoNominaIngresoAcu[0] ;
				A908TimbradoNominaIngresoNoAcu = T000Q3_A908TimbradoNominaIngresoNoAcu[0] ;
				AssignAttri("", false, "A908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A908TimbradoNominaIngresoNoAcu, 14, 2)));
				n908TimbradoNominaIngresoNoAcu = T000Q3_n908TimbradoNominaIngresoNoAcu[0] ;
				A924TimbradoNominaJubTotalUnaExhibicion = T000Q3_A924TimbradoNominaJubTotalUnaExhibicion[0] ;
				AssignAttri("", false, "A924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
				n924TimbradoNominaJubTotalUnaExhibicion = T000Q3_n924TimbradoNominaJubTotalUnaExhibicion[0] ;
				A925TimbradoNominaJubTotalParcialidad = T000Q3_A925TimbradoNominaJubTotalParcialidad[0] ;
				AssignAttri("", false, "A925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A925TimbradoNominaJubTotalParcialidad, 14, 2)));
				n925TimbradoNominaJubTotalParcialidad = T000Q3_n925TimbradoNominaJubTotalParcialidad[0] ;
				A926TimbradoNominaJubMontoDiario = T000Q3_A926TimbradoNominaJubMontoDiario[0] ;
				AssignAttri("", false, "A926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A926TimbradoNominaJubMontoDiario, 14, 2)));
				n926TimbradoNominaJubMontoDiario = T000Q3_n926TimbradoNominaJubMontoDiario[0] ;
				A927TimbradoNominaUUIDCancelado = T000Q3_A927TimbradoNominaUUIDCancelado[0] ;
				AssignAttri("", false, "A927TimbradoNominaUUIDCancelado", A927TimbradoNominaUUIDCancelado);
				n927TimbradoNominaUUIDCancelado = T000Q3_n927TimbradoNominaUUIDCancelado[0] ;
				A938TimbradoNominaSubsidioCausado = T000Q3_A938TimbradoNominaSubsidioCausado[0] ;
				AssignAttri("", false, "A938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A938TimbradoNominaSubsidioCausado, 14, 2)));
				n938TimbradoNominaSubsidioCausado = T000Q3_n938TimbradoNominaSubsidioCausado[0] ;
				// The key fields are overwritten from the row itself, so the form shows the key
				// exactly as it is stored.
				A1CveFteMT = T000Q3_A1CveFteMT[0] ;
				AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
				A93FacturasId = T000Q3_A93FacturasId[0] ;
				AssignAttri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				n93FacturasId = T000Q3_n93FacturasId[0] ;
				// Z1CveFteMT and Z191TimNominaId keep the key of the loaded row, separate from the
				// A fields that the user may later edit.
				Z1CveFteMT = A1CveFteMT;
				Z191TimNominaId = A191TimNominaId;
				// The caller's mode is saved and Gx_mode is forced to DSP while standaloneModal
				// and Load0Q24 run. It is then restored, so a caller in INS or UPD mode, such as
				// getEqualNoModal, keeps its mode afterwards.
				sMode24 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0Q24( ) ;
				Gx_mode = sMode24 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the key is not found, the non-key fields are reset so no values from a
				// previous record stay on the form. standaloneModal still runs under DSP, but
				// Load0Q24 is skipped because there is no row to load.
				RcdFound24 = 0 ;
				InitializeNonKey0Q24( ) ;
				sMode24 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode24 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, after all its result arrays have been read.
			pr_default.close(1);
		}

		/// <summary>
		/// Looks up the current key and sets the form mode from the result before loading. A
		/// missing key leads to INS, so the entered key starts a new record, and an existing key
		/// leads to UPD.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0Q24( ) ;
			if ( RcdFound24 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// getByPrimaryKey runs in both cases. For INS it finds no row and only resets the
			// non-key fields, and for UPD it loads the row. It also restores whichever mode was
			// chosen here.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves the current key to the next row in key order, comparing A1CveFteMT as a string
		/// first and then A191TimNominaId as a number. On success RcdFound24 becomes 1 and both key
		/// fields change. Otherwise the key stays as it was and RcdFound24 stays 0.
		/// </summary>
		protected void move_next( )
		{
			// RcdFound24 is cleared first, so every path that does not accept a row reports not
			// found.
			RcdFound24 = 0 ;
			/* Using cursor T000Q13 */
			pr_default.execute(8, new Object[] {A1CveFteMT, A191TimNominaId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// Rows whose key sorts at or before the current one are skipped. With current key
				// ("B",5) and cursor rows ("A",9), ("B",3), ("B",7), the first two are skipped
				// because "A" < "B" and 3 < 5, and the loop stops at ("B",7). A row equal to the
				// current key also stops the loop.
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000Q13_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000Q13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000Q13_A191TimNominaId[0] < A191TimNominaId ) ) )
				{
					pr_default.readNext(8);
				}
				// Only a row strictly after the current key is accepted. In the example ("B",7)
				// becomes the new key, but a stop on a row equal to ("B",5), or reaching the end
				// of the cursor, leaves RcdFound24 at 0.
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000Q13_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000Q13_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000Q13_A191TimNominaId[0] > A191TimNominaId ) ) )
				{
					A1CveFteMT = T000Q13_A1CveFteMT[0] ;
					AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
					A191TimNominaId = T000Q13_A191TimNominaId[0] ;
					AssignAttri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
					RcdFound24 = 1 ;
				}
			}
			// Only the key fields are updated here. Loading the rest of the new record's columns
			// is left to whoever calls this method.
			pr_default.close(8);
		}

		/// <summary>
		/// Mirror image of move_next, using cursor 9 to find the row just before the current key in
		/// the same composite order. Only the key fields and RcdFound24 are set.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound24 = 0 ;
			/* Using cursor T000Q14 */
			pr_default.execute(9, new Object[] {A1CveFteMT, A191TimNominaId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Rows whose key sorts at or after the current one are skipped. With current key
				// ("B",5) and rows ("C",1), ("B",8), ("B",2), the loop skips ("C",1) and ("B",8)
				// and stops at ("B",2).
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000Q14_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000Q14_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000Q14_A191TimNominaId[0] > A191TimNominaId ) ) )
				{
					pr_default.readNext(9);
				}
				// Only a row strictly before the current key is accepted, so in the example the
				// key becomes ("B",2). A row equal to the current key, or no row at all, leaves
				// the key unchanged.
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000Q14_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000Q14_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000Q14_A191TimNominaId[0] < A191TimNominaId ) ) )
				{
					A1CveFteMT = T000Q14_A1CveFteMT[0] ;
					AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
					A191TimNominaId = T000Q14_A191TimNominaId[0] ;
					AssignAttri("", false, "A191TimNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A191TimNominaId), 10, 0)));
					RcdFound24 = 1 ;
				}
			}
			// Cursor 9 is closed whether or not a previous row was found.
			pr_default.close(9);
		}
	}

}
