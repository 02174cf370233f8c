/*
 * Handles key-based reads and foreign-reference checks for the tfacturas web component, working
 * through the shared `pr_default` data provider, which each method opens and closes by cursor
 * number inside the same call. The gxLoad_42 to gxLoad_45 methods each check that a referenced row
 * exists. They write a JavaScript array literal into the HTTP response; when the check fails they
 * also set error flags, queue a message and move focus to the CveFteMT control. GetKey0B9 only
 * records in `RcdFound9` whether the current key exists. getByPrimaryKey copies every column into
 * the `A…` fields, pushes each to the Ajax response, then runs Load0B9 or standaloneModal under a
 * temporary "DSP" mode. move_next and move_previous walk a cursor to find the neighbouring key in
 * (CveFteMT, FacturasId) order, and they replace only the key fields.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the series row for (A1CveFteMT, A95SerieId) and answers with its approval year
		/// and approval number as quoted strings. For example, a found row with year 2021 and
		/// number 5 gives `new Array( new Array("2021","5"))`. A missing row adds `,101` after the
		/// inner array.
		/// </summary>
		protected void gxLoad_42( string A1CveFteMT ,
								  String A95SerieId )
		{
			/* Using cursor T000B13 */
			pr_default.execute(11, new Object[] {A1CveFteMT, A95SerieId});
			// Status 101 is what this code treats as "no row returned"; every lookup here uses it
			// to mean the referenced key does not exist.
			if ( (pr_default.getStatus(11) == 101) )
			{
				// The per-attribute flags and the overall AnyError are class fields, so once set
				// they stay set for later steps of the same request.
				AnyError1 = 1;
				AnyError95 = 1;
				GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// The flags are not cleared in this method, so a flag already set earlier in the
			// request also skips the copy. When the copy is skipped, the two fields keep their
			// previous values and those values are what gets written below.
			if ( AnyError1 == 0 && AnyError95 == 0 )
			{
				A115SerieAnoAprobacion = T000B13_A115SerieAnoAprobacion[0];
				// Str with width 4 and no decimals pads on the left, and LTrim strips that
				// padding, so 2021 is sent as "2021". The approval number below uses width 14 in
				// the same way.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
				A116SerieNoAprobacion = T000B13_A116SerieNoAprobacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
			}
			// Headers are set before any body text is added. The body is built piece by piece as
			// one JavaScript expression.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\"");
			// EncodeJSConstant escapes the text so it can sit inside the double quotes written
			// around it. NToC uses "." as the decimal point and no thousands separator.
			context.GX_webresponse.AddString(GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", ""))));
			context.GX_webresponse.AddString("\",\"");
			context.GX_webresponse.AddString(GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", ""))));
			context.GX_webresponse.AddString("\"");
			context.GX_webresponse.AddString(")");
			// The status is read again after the field copies, so the outer array gets a second
			// element, 101, only when the lookup missed. The client can test that element instead
			// of parsing the message.
			if ( (pr_default.getStatus(11) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// The cursor stays open while the response is written and is closed only at the end.
			pr_default.close(11);
		}

		/// <summary>
		/// Checks that the folio (A1CveFteMT, A95SerieId, A96SerieFolioId) exists. It returns no
		/// column data, so the inner array is always empty: `new Array( new Array())`, or `new
		/// Array( new Array(),101)` when the folio is missing.
		/// </summary>
		protected void gxLoad_43( string A1CveFteMT ,
								  String A95SerieId ,
								  long A96SerieFolioId )
		{
			/* Using cursor T000B14 */
			pr_default.execute(12, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				AnyError1 = 1;
				AnyError95 = 1;
				AnyError96 = 1;
				GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 && AnyError95 == 0 && AnyError96 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(12) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(12);
		}

		/// <summary>
		/// Checks the payroll stamping configuration reference. The null indicator
		/// `n178ConfTimCFDINominaId` is passed just before its value, so the cursor can tell a null
		/// reference from a real key.
		/// </summary>
		protected void gxLoad_44( string A1CveFteMT ,
								  int A178ConfTimCFDINominaId )
		{
			/* Using cursor T000B15 */
			pr_default.execute(13, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
			if ( (pr_default.getStatus(13) == 101) )
			{
				// A blank CveFteMT (after RTrim) or a zero id is taken as "no reference given", so
				// a miss in that case raises no error. For example, with id 0 and no row, no
				// message is queued and the flags stay unchanged.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId) ) )
				{
					AnyError1 = 1;
					AnyError178 = 1;
					GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( AnyError1 == 0 && AnyError178 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			// The 101 marker depends only on the cursor status, not on the error branch. It is
			// therefore still appended when the blank or zero case above suppressed the error.
			if ( (pr_default.getStatus(13) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(13);
		}

		/// <summary>
		/// Checks the four-part period reference (source key, configuration id, period year,
		/// period). Each nullable part is sent to the cursor preceded by its own null indicator.
		/// </summary>
		protected void gxLoad_45( string A1CveFteMT ,
								  int A178ConfTimCFDINominaId ,
								  short A181ConfTimCFDINominaPeriodoEje ,
								  short A182ConfTimCFDINominaPeriodo )
		{
			/* Using cursor T000B16 */
			pr_default.execute(14, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
			if ( (pr_default.getStatus(14) == 101) )
			{
				// The error is raised only when all four parts are filled in. If any one is blank
				// or zero, for example period 0 with the other three set, the missing row is
				// tolerated and only the trailing 101 reports it.
				if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId) || (0==A181ConfTimCFDINominaPeriodoEje) ) || (0==A182ConfTimCFDINominaPeriodo) ) )
				{
					AnyError1 = 1;
					AnyError178 = 1;
					AnyError181 = 1;
					AnyError182 = 1;
					GX_msglist.addItem("No existe 'Periodo de aplicación para proceso de timbrado de nomina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( AnyError1 == 0 && AnyError178 == 0 && AnyError181 == 0 && AnyError182 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(14) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(14);
		}

		/// <summary>
		/// Existence test for the current key (A1CveFteMT, A93FacturasId). It sets RcdFound9 to 1
		/// or 0 and copies nothing into the record fields.
		/// </summary>
		protected void GetKey0B9( )
		{
			/* Using cursor T000B17 */
			pr_default.execute(15, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound9 = 1;
			}
			else
			{
				RcdFound9 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Reads the full record for the current key. When found, it loads every column into the
		/// matching `A…` field and its null indicator `n…`, sending each value to the client as it
		/// goes. When not found, it resets the non-key fields instead.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000B3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// This call happens before any field is overwritten, while the `A…` fields still
				// hold the values from before the read.
				ZM0B9( 39) ;
				RcdFound9 = 1;
				// Each nullable column is copied together with its null indicator, so a later save
				// can write the value back as null rather than as an empty or zero value.
				A93FacturasId = T000B3_A93FacturasId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				n93FacturasId = T000B3_n93FacturasId[0];
				A117FacturasEstado = T000B3_A117FacturasEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A117FacturasEstado", A117FacturasEstado);
				A118FacturasFechaRegistro = T000B3_A118FacturasFechaRegistro[0];
				// Full dates are sent with the picture "99/99/9999", while the calculation start
				// and end dates further down use the shorter "99/99/99".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
				A119FacturasFechaHoraRegistro = T000B3_A119FacturasFechaHoraRegistro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
				A172FacturasUsuarioRegistro = T000B3_A172FacturasUsuarioRegistro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
				A120FacturasFechaImpresion = T000B3_A120FacturasFechaImpresion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
				A121FacturasFechaHoraImpresion = T000B3_A121FacturasFechaHoraImpresion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
				A122FacturasSelloDigital = T000B3_A122FacturasSelloDigital[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
				A123FacturasCadenaOriginal = T000B3_A123FacturasCadenaOriginal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
				A167FacturasUUID = T000B3_A167FacturasUUID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
				A173FacturasSelloSAT = T000B3_A173FacturasSelloSAT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
				A168FacturasFechaTimbrado = T000B3_A168FacturasFechaTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
				A169FacturasHoraTimbrado = T000B3_A169FacturasHoraTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
				A170FacturasXMLCadena = T000B3_A170FacturasXMLCadena[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
				A171FacturasCorreoElectronico = T000B3_A171FacturasCorreoElectronico[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
				A174FacturasFechaCancela = T000B3_A174FacturasFechaCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
				A175FacturasHoraCancela = T000B3_A175FacturasHoraCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
				A176FacturasUsuarioCancela = T000B3_A176FacturasUsuarioCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
				A177FacturasSelloCancela = T000B3_A177FacturasSelloCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
				A236FacturasTipoComprobante = T000B3_A236FacturasTipoComprobante[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
				n236FacturasTipoComprobante = T000B3_n236FacturasTipoComprobante[0];
				A469FacturaReferenciaPago = T000B3_A469FacturaReferenciaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
				n469FacturaReferenciaPago = T000B3_n469FacturaReferenciaPago[0];
				A468FacturasObservRecibo = T000B3_A468FacturasObservRecibo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
				n468FacturasObservRecibo = T000B3_n468FacturasObservRecibo[0];
				A251FacturaFInicialCalculo = T000B3_A251FacturaFInicialCalculo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A251FacturaFInicialCalculo", context.localUtil.Format(A251FacturaFInicialCalculo, "99/99/99"));
				n251FacturaFInicialCalculo = T000B3_n251FacturaFInicialCalculo[0];
				A252FacturaFFinalCalculo = T000B3_A252FacturaFFinalCalculo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A252FacturaFFinalCalculo", context.localUtil.Format(A252FacturaFFinalCalculo, "99/99/99"));
				n252FacturaFFinalCalculo = T000B3_n252FacturaFFinalCalculo[0];
				A308FacturasFormaDePago = T000B3_A308FacturasFormaDePago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
				n308FacturasFormaDePago = T000B3_n308FacturasFormaDePago[0];
				A463FacturasMetodoPago = T000B3_A463FacturasMetodoPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
				n463FacturasMetodoPago = T000B3_n463FacturasMetodoPago[0];
				A464FacturasUsoCFDI = T000B3_A464FacturasUsoCFDI[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
				n464FacturasUsoCFDI = T000B3_n464FacturasUsoCFDI[0];
				A465FacturasOrigenParcialidad = T000B3_A465FacturasOrigenParcialidad[0];
				// Numeric fields are converted with Str at their own widths (6, 10 or 4 digits, no
				// decimals) and then left-trimmed, so only the digits reach the client.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
				n465FacturasOrigenParcialidad = T000B3_n465FacturasOrigenParcialidad[0];
				A466FacturasSerieParcialidad = T000B3_A466FacturasSerieParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
				n466FacturasSerieParcialidad = T000B3_n466FacturasSerieParcialidad[0];
				A467FacturasFolioParcialidad = T000B3_A467FacturasFolioParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
				n467FacturasFolioParcialidad = T000B3_n467FacturasFolioParcialidad[0];
				A522FacturasNombreRFCGenerico = T000B3_A522FacturasNombreRFCGenerico[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A522FacturasNombreRFCGenerico", A522FacturasNombreRFCGenerico);
				n522FacturasNombreRFCGenerico = T000B3_n522FacturasNombreRFCGenerico[0];
				A528FacturasCondicionesPago = T000B3_A528FacturasCondicionesPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A528FacturasCondicionesPago", A528FacturasCondicionesPago);
				n528FacturasCondicionesPago = T000B3_n528FacturasCondicionesPago[0];
				A552FacturasDonataria = T000B3_A552FacturasDonataria[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A552FacturasDonataria", A552FacturasDonataria);
				n552FacturasDonataria = T000B3_n552FacturasDonataria[0];
				A560FacturasTimbradoProceso = T000B3_A560FacturasTimbradoProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A560FacturasTimbradoProceso", A560FacturasTimbradoProceso);
				n560FacturasTimbradoProceso = T000B3_n560FacturasTimbradoProceso[0];
				// The key fields themselves are refreshed from the row as well, which also updates
				// the client with the key values stored in the database.
				A1CveFteMT = T000B3_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A2ClienteId = T000B3_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A63DatosFuenteId = T000B3_A63DatosFuenteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
				n63DatosFuenteId = T000B3_n63DatosFuenteId[0];
				A95SerieId = T000B3_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
				A96SerieFolioId = T000B3_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A178ConfTimCFDINominaId = T000B3_A178ConfTimCFDINominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				n178ConfTimCFDINominaId = T000B3_n178ConfTimCFDINominaId[0];
				A181ConfTimCFDINominaPeriodoEje = T000B3_A181ConfTimCFDINominaPeriodoEje[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
				n181ConfTimCFDINominaPeriodoEje = T000B3_n181ConfTimCFDINominaPeriodoEje[0];
				A182ConfTimCFDINominaPeriodo = T000B3_A182ConfTimCFDINominaPeriodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
				n182ConfTimCFDINominaPeriodo = T000B3_n182ConfTimCFDINominaPeriodo[0];
				A124FacturasXML = T000B3_A124FacturasXML[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A124FacturasXML", A124FacturasXML);
				n124FacturasXML = T000B3_n124FacturasXML[0];
				// The Z fields keep the key exactly as it was read, separate from the `A…` fields
				// that the form may change later.
				Z1CveFteMT = A1CveFteMT;
				Z93FacturasId = A93FacturasId;
				// The caller's mode is saved, switched to "DSP" only for the Load0B9 call, then
				// restored. Both switches are sent to the client, so the browser sees the mode
				// return to its earlier value.
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				Load0B9( ) ;
				Gx_mode = sMode9;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are reset through InitializeNonKey0B9, and
				// standaloneModal runs under the same temporary "DSP" mode with the mode restored
				// afterwards.
				RcdFound9 = 0;
				InitializeNonKey0B9( ) ;
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode9;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the found and the not-found branch.
			pr_default.close(1);
		}

		/// <summary>
		/// Runs GetKey0B9 and then always calls getByPrimaryKey, because both branches are empty.
		/// The RcdFound9 left by this method is therefore the one set by getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0B9( ) ;
			if ( RcdFound9 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the first key after the current (A1CveFteMT, A93FacturasId). RcdFound9 is cleared
		/// first, so it stays 0 when the cursor is empty or nothing larger exists.
		/// </summary>
		protected void move_next( )
		{
			RcdFound9 = 0;
			/* Using cursor T000B18 */
			pr_default.execute(16, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				// Because `&&` binds tighter than `||`, the test reads: CveFteMT is smaller, or
				// CveFteMT is equal and the id is smaller. Rows strictly before the current key
				// are skipped. For example, with current ("A",5) and rows ("A",3),("A",7), row 3
				// is skipped.
				while ( (pr_default.getStatus(16) != 101) && ( ( StringUtil.StrCmp(T000B18_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000B18_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000B18_A93FacturasId[0] < A93FacturasId ) ) )
				{
					pr_default.readNext(16);
				}
				// Only a row strictly greater than the current key is accepted, so in the example
				// ("A",7) is taken. If the first row not skipped equals the current key, nothing
				// is taken and RcdFound9 stays 0.
				if ( (pr_default.getStatus(16) != 101) && ( ( StringUtil.StrCmp(T000B18_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000B18_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000B18_A93FacturasId[0] > A93FacturasId ) ) )
				{
					// Only the two key fields and the id's null indicator are replaced. The other
					// record fields are not changed here.
					A1CveFteMT = T000B18_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T000B18_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					n93FacturasId = T000B18_n93FacturasId[0];
					RcdFound9 = 1;
				}
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Mirror of move_next: it finds the nearest key before the current one by skipping rows
		/// whose key is greater and then accepting the first row that is strictly smaller.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound9 = 0;
			/* Using cursor T000B19 */
			pr_default.execute(17, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				// Same precedence as in move_next, with the comparisons reversed. With current
				// ("B",2) and rows ("B",4),("B",1), the row ("B",4) is skipped.
				while ( (pr_default.getStatus(17) != 101) && ( ( StringUtil.StrCmp(T000B19_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000B19_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000B19_A93FacturasId[0] > A93FacturasId ) ) )
				{
					pr_default.readNext(17);
				}
				// Here ("B",1) passes, because it is strictly smaller, and becomes the current
				// key. A row equal to the current key is rejected, which leaves RcdFound9 at 0.
				if ( (pr_default.getStatus(17) != 101) && ( ( StringUtil.StrCmp(T000B19_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000B19_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000B19_A93FacturasId[0] < A93FacturasId ) ) )
				{
					A1CveFteMT = T000B19_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T000B19_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					n93FacturasId = T000B19_n93FacturasId[0];
					RcdFound9 = 1;
				}
			}
			// Cursor 17 is closed whether or not a previous key was found.
			pr_default.close(17);
		}

	}
}
