/*
 * Handles key lookups and navigation for a web form over a record keyed by CveFteMT and
 * FacturasId. The three gxLoad handlers check that a referenced key exists and write a small
 * JavaScript array as the reply. GetKey1D9 and getByPrimaryKey test for the current key or load
 * its row, and getEqualNoModal uses them to choose insert or update mode. move_next and
 * move_previous step to the neighbouring key. All of them share class fields (A* values, n* null
 * flags, RcdFound9, Gx_mode, AnyError flags) and run numbered pr_default cursors, treating status
 * 101 as "no row" and closing each cursor before returning.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http;
using GxClasses.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks that the CveFteMT, SerieId and SerieFolioId combination exists, using cursor 12.
		/// If it is missing, it flags all three fields as in error, queues a ForeignKeyNotFound
		/// message and moves focus to the CveFteMT control. The reply is "new Array( new Array())"
		/// when the row exists and "new Array( new Array(),101)" when it does not, so the client
		/// can read the 101 as not found.
		/// </summary>
		protected void gxLoad_11( string A1CveFteMT ,
								  string A95SerieId ,
								  long A96SerieFolioId )
		{
			pr_default.execute(12, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
			// Unlike gxLoad_12 and gxLoad_13, there is no exemption for blank or zero keys, so any
			// missing row raises the error.
			if ( (pr_default.getStatus(12) == 101) )
			{
				AnyError1 = 1;
				AnyError95 = 1;
				AnyError96 = 1;
				GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				// Sends the new focus target to the browser in the Ajax response, so the client
				// moves the cursor to the CveFteMT field.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			// The status is read again here because cursor 12 stays open until the close below, so
			// it still reflects the same lookup.
			if ( (pr_default.getStatus(12) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(12);
		}

		/// <summary>
		/// Validates the CveFteMT plus ConfTimCFDINominaId reference with cursor 13. Only the id
		/// value comes in as a parameter; its null flag n178ConfTimCFDINominaId is read from class
		/// state, so that field must already be set by the caller.
		/// </summary>
		protected void gxLoad_12( string A1CveFteMT ,
								  int A178ConfTimCFDINominaId )
		{
			pr_default.execute(13, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
			if ( (pr_default.getStatus(13) == 101) )
			{
				// A missing row is tolerated when CveFteMT is blank after RTrim, so all-space
				// input counts as blank, or when the id is 0. For example, CveFteMT "A" with id 0
				// queues no message and sets no error flags, but the reply below still carries
				// ",101".
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1CveFteMT), "") == 0 ) || ( A178ConfTimCFDINominaId == 0 ) ) )
				{
					AnyError1 = 1;
					AnyError178 = 1;
					GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			// The 101 marker depends only on the cursor status, not on whether the error was
			// suppressed above.
			if ( (pr_default.getStatus(13) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(13);
		}

		/// <summary>
		/// Validates the four-part reference CveFteMT, ConfTimCFDINominaId, PeriodoEje and Periodo
		/// with cursor 14. It passes the class-held null flag ahead of each nullable value.
		/// </summary>
		protected void gxLoad_13( string A1CveFteMT ,
								  int A178ConfTimCFDINominaId ,
								  short A181ConfTimCFDINominaPeriodoEje ,
								  short A182ConfTimCFDINominaPeriodo )
		{
			pr_default.execute(14, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
			if ( (pr_default.getStatus(14) == 101) )
			{
				// If any one part is blank or zero, a missing row is not an error. For example,
				// PeriodoEje 5 with Periodo 0 skips the message and leaves every AnyError flag
				// untouched.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1CveFteMT), "") == 0 ) || ( A178ConfTimCFDINominaId == 0 ) || ( A181ConfTimCFDINominaPeriodoEje == 0 ) || ( A182ConfTimCFDINominaPeriodo == 0 ) ) )
				{
					AnyError1 = 1;
					AnyError178 = 1;
					AnyError181 = 1;
					AnyError182 = 1;
					GX_msglist.addItem("No existe 'Periodo de aplicación para proceso de timbrado de nomina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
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
		/// Only tests whether the current key (A1CveFteMT, A93FacturasId with its null flag) has a
		/// row, setting RcdFound9 to 1 or 0. It copies no columns into fields.
		/// </summary>
		protected void GetKey1D9( )
		{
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
		/// Reads the row for the current key with cursor 1. When the row is found, it copies every
		/// column from the T001D3 buffers into the matching A and n fields and pushes each value to
		/// the browser through ajax_rsp_assign_attri.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001D3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1D9( 7) ;
				RcdFound9 = 1;
				A93FacturasId = T001D3_A93FacturasId[0];
				// Numbers are sent as StringUtil.Str(value, width, 0) with leading blanks trimmed.
				// For example, 42 with width 6 becomes "    42" and then "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
				n93FacturasId = T001D3_n93FacturasId[0];
				A117FacturasEstado = T001D3_A117FacturasEstado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A117FacturasEstado", A117FacturasEstado);
				A118FacturasFechaRegistro = T001D3_A118FacturasFechaRegistro[0];
				// Date fields are sent through the locale formatter with the "99/99/9999" picture,
				// not as raw values.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A118FacturasFechaRegistro", context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
				A119FacturasFechaHoraRegistro = T001D3_A119FacturasFechaHoraRegistro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A119FacturasFechaHoraRegistro", A119FacturasFechaHoraRegistro);
				A120FacturasFechaImpresion = T001D3_A120FacturasFechaImpresion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A120FacturasFechaImpresion", context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
				A121FacturasFechaHoraImpresion = T001D3_A121FacturasFechaHoraImpresion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A121FacturasFechaHoraImpresion", A121FacturasFechaHoraImpresion);
				A122FacturasSelloDigital = T001D3_A122FacturasSelloDigital[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122FacturasSelloDigital", A122FacturasSelloDigital);
				A123FacturasCadenaOriginal = T001D3_A123FacturasCadenaOriginal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A123FacturasCadenaOriginal", A123FacturasCadenaOriginal);
				A167FacturasUUID = T001D3_A167FacturasUUID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A167FacturasUUID", A167FacturasUUID);
				A173FacturasSelloSAT = T001D3_A173FacturasSelloSAT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173FacturasSelloSAT", A173FacturasSelloSAT);
				A168FacturasFechaTimbrado = T001D3_A168FacturasFechaTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A168FacturasFechaTimbrado", context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
				A169FacturasHoraTimbrado = T001D3_A169FacturasHoraTimbrado[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169FacturasHoraTimbrado", A169FacturasHoraTimbrado);
				A170FacturasXMLCadena = T001D3_A170FacturasXMLCadena[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170FacturasXMLCadena", A170FacturasXMLCadena);
				A171FacturasCorreoElectronico = T001D3_A171FacturasCorreoElectronico[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171FacturasCorreoElectronico", A171FacturasCorreoElectronico);
				A172FacturasUsuarioRegistro = T001D3_A172FacturasUsuarioRegistro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A172FacturasUsuarioRegistro", A172FacturasUsuarioRegistro);
				A174FacturasFechaCancela = T001D3_A174FacturasFechaCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A174FacturasFechaCancela", context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
				A176FacturasUsuarioCancela = T001D3_A176FacturasUsuarioCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176FacturasUsuarioCancela", A176FacturasUsuarioCancela);
				A175FacturasHoraCancela = T001D3_A175FacturasHoraCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A175FacturasHoraCancela", A175FacturasHoraCancela);
				A177FacturasSelloCancela = T001D3_A177FacturasSelloCancela[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177FacturasSelloCancela", A177FacturasSelloCancela);
				A190ConfProcesoTimbradoId = T001D3_A190ConfProcesoTimbradoId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190ConfProcesoTimbradoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A190ConfProcesoTimbradoId), 6, 0)));
				n190ConfProcesoTimbradoId = T001D3_n190ConfProcesoTimbradoId[0];
				A473ConfProcesoTimbradoPerEje = T001D3_A473ConfProcesoTimbradoPerEje[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A473ConfProcesoTimbradoPerEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A473ConfProcesoTimbradoPerEje), 4, 0)));
				n473ConfProcesoTimbradoPerEje = T001D3_n473ConfProcesoTimbradoPerEje[0];
				A474ConfProcesoTimbradoPeriodo = T001D3_A474ConfProcesoTimbradoPeriodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A474ConfProcesoTimbradoPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A474ConfProcesoTimbradoPeriodo), 4, 0)));
				n474ConfProcesoTimbradoPeriodo = T001D3_n474ConfProcesoTimbradoPeriodo[0];
				A236FacturasTipoComprobante = T001D3_A236FacturasTipoComprobante[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236FacturasTipoComprobante", A236FacturasTipoComprobante);
				n236FacturasTipoComprobante = T001D3_n236FacturasTipoComprobante[0];
				A510FacturasFacturaOrigenId = T001D3_A510FacturasFacturaOrigenId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510FacturasFacturaOrigenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A510FacturasFacturaOrigenId), 6, 0)));
				n510FacturasFacturaOrigenId = T001D3_n510FacturasFacturaOrigenId[0];
				A468FacturasObservRecibo = T001D3_A468FacturasObservRecibo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A468FacturasObservRecibo", A468FacturasObservRecibo);
				n468FacturasObservRecibo = T001D3_n468FacturasObservRecibo[0];
				A308FacturasFormaDePago = T001D3_A308FacturasFormaDePago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308FacturasFormaDePago", A308FacturasFormaDePago);
				n308FacturasFormaDePago = T001D3_n308FacturasFormaDePago[0];
				A469FacturaReferenciaPago = T001D3_A469FacturaReferenciaPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A469FacturaReferenciaPago", A469FacturaReferenciaPago);
				n469FacturaReferenciaPago = T001D3_n469FacturaReferenciaPago[0];
				A513TimbradoNominaProceso = T001D3_A513TimbradoNominaProceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513TimbradoNominaProceso", A513TimbradoNominaProceso);
				n513TimbradoNominaProceso = T001D3_n513TimbradoNominaProceso[0];
				A463FacturasMetodoPago = T001D3_A463FacturasMetodoPago[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A463FacturasMetodoPago", A463FacturasMetodoPago);
				n463FacturasMetodoPago = T001D3_n463FacturasMetodoPago[0];
				A464FacturasUsoCFDI = T001D3_A464FacturasUsoCFDI[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A464FacturasUsoCFDI", A464FacturasUsoCFDI);
				n464FacturasUsoCFDI = T001D3_n464FacturasUsoCFDI[0];
				A465FacturasOrigenParcialidad = T001D3_A465FacturasOrigenParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A465FacturasOrigenParcialidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A465FacturasOrigenParcialidad), 6, 0)));
				n465FacturasOrigenParcialidad = T001D3_n465FacturasOrigenParcialidad[0];
				A466FacturasSerieParcialidad = T001D3_A466FacturasSerieParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A466FacturasSerieParcialidad", A466FacturasSerieParcialidad);
				n466FacturasSerieParcialidad = T001D3_n466FacturasSerieParcialidad[0];
				A467FacturasFolioParcialidad = T001D3_A467FacturasFolioParcialidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A467FacturasFolioParcialidad", A467FacturasFolioParcialidad);
				n467FacturasFolioParcialidad = T001D3_n467FacturasFolioParcialidad[0];
				A506FacturasArchivoPDFExtension = T001D3_A506FacturasArchivoPDFExtension[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506FacturasArchivoPDFExtension", A506FacturasArchivoPDFExtension);
				n506FacturasArchivoPDFExtension = T001D3_n506FacturasArchivoPDFExtension[0];
				// The PDF file-type and filename fields are filled from the extension and name
				// columns read just before. These mirror fields are not sent to the browser on
				// their own.
				A504FacturasArchivoPDF_Filetype = A506FacturasArchivoPDFExtension;
				A509FacturasArchivoXMLExtension = T001D3_A509FacturasArchivoXMLExtension[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509FacturasArchivoXMLExtension", A509FacturasArchivoXMLExtension);
				n509FacturasArchivoXMLExtension = T001D3_n509FacturasArchivoXMLExtension[0];
				A507FacturasArchivoXML_Filetype = A509FacturasArchivoXMLExtension;
				A505FacturasArchivoPDFNombre = T001D3_A505FacturasArchivoPDFNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505FacturasArchivoPDFNombre", A505FacturasArchivoPDFNombre);
				n505FacturasArchivoPDFNombre = T001D3_n505FacturasArchivoPDFNombre[0];
				A504FacturasArchivoPDF_Filename = A505FacturasArchivoPDFNombre;
				A508FacturasArchivoXMLNombre = T001D3_A508FacturasArchivoXMLNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508FacturasArchivoXMLNombre", A508FacturasArchivoXMLNombre);
				n508FacturasArchivoXMLNombre = T001D3_n508FacturasArchivoXMLNombre[0];
				A507FacturasArchivoXML_Filename = A508FacturasArchivoXMLNombre;
				A1CveFteMT = T001D3_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A2ClienteId = T001D3_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A63DatosFuenteId = T001D3_A63DatosFuenteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
				n63DatosFuenteId = T001D3_n63DatosFuenteId[0];
				A95SerieId = T001D3_A95SerieId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95SerieId", A95SerieId);
				A96SerieFolioId = T001D3_A96SerieFolioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				A178ConfTimCFDINominaId = T001D3_A178ConfTimCFDINominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				n178ConfTimCFDINominaId = T001D3_n178ConfTimCFDINominaId[0];
				A181ConfTimCFDINominaPeriodoEje = T001D3_A181ConfTimCFDINominaPeriodoEje[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
				n181ConfTimCFDINominaPeriodoEje = T001D3_n181ConfTimCFDINominaPeriodoEje[0];
				A182ConfTimCFDINominaPeriodo = T001D3_A182ConfTimCFDINominaPeriodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
				n182ConfTimCFDINominaPeriodo = T001D3_n182ConfTimCFDINominaPeriodo[0];
				A124FacturasXML = T001D3_A124FacturasXML[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A124FacturasXML", A124FacturasXML);
				n124FacturasXML = T001D3_n124FacturasXML[0];
				A504FacturasArchivoPDF = T001D3_A504FacturasArchivoPDF[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504FacturasArchivoPDF", A504FacturasArchivoPDF);
				n504FacturasArchivoPDF = T001D3_n504FacturasArchivoPDF[0];
				A507FacturasArchivoXML = T001D3_A507FacturasArchivoXML[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A507FacturasArchivoXML", A507FacturasArchivoXML);
				n507FacturasArchivoXML = T001D3_n507FacturasArchivoXML[0];
				// The loaded key is kept in the Z fields next to the A fields, which the form can
				// change later.
				Z1CveFteMT = A1CveFteMT;
				Z93FacturasId = A93FacturasId;
				// The current mode is saved and set to DSP while standaloneModal and Load1D9 run,
				// then restored. The browser is told of both changes, so it ends up with the
				// caller's mode (for example INS or UPD from getEqualNoModal).
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1D9( ) ;
				Gx_mode = sMode9;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are reset and the same DSP round-trip
				// runs, but Load1D9 is not called.
				RcdFound9 = 0;
				InitializeNonKey1D9( ) ;
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode9;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both branches, whether or not a row was found.
			pr_default.close(1);
		}

		/// <summary>
		/// The order matters. GetKey1D9 first sets the mode, INS when the key is absent and UPD
		/// when it exists. getByPrimaryKey then loads or clears the fields and restores that mode
		/// after its DSP pass. getByPrimaryKey runs its own query and sets RcdFound9 again.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1D9( ) ;
			if ( ( RcdFound9 == 0 ) )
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
		/// Moves to the next key in order (CveFteMT first, then FacturasId) using cursor 16. On
		/// success, it replaces the current key fields and sets RcdFound9 to 1. Only the key is
		/// loaded, not the rest of the row.
		/// </summary>
		protected void move_next( )
		{
			// Reset first so that an empty cursor or a failed step reports "not found" and leaves
			// the key unchanged.
			RcdFound9 = 0;
			/* Using cursor T001D18 */
			pr_default.execute(16, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				// The && binds tighter than ||, so the loop skips rows whose CveFteMT is smaller,
				// or equal with a smaller FacturasId. For example, from ("A",5), a row ("A",3) is
				// skipped and the loop stops at ("A",7).
				while ( (pr_default.getStatus(16) != 101) && ( ( StringUtil.StrCmp(T001D18_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001D18_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001D18_A93FacturasId[0] < A93FacturasId ) ) )
				{
					pr_default.readNext(16);
				}
				// Only a strictly greater key is accepted. If the loop stops on a row equal to the
				// current key, RcdFound9 stays 0 and the key is not moved. In the example above,
				// ("A",7) is greater than ("A",5), so the key becomes ("A",7).
				if ( (pr_default.getStatus(16) != 101) && ( ( StringUtil.StrCmp(T001D18_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001D18_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001D18_A93FacturasId[0] > A93FacturasId ) ) )
				{
					A1CveFteMT = T001D18_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T001D18_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					// The null flag is copied along with the id, because later cursor calls pass
					// n93FacturasId together with A93FacturasId.
					n93FacturasId = T001D18_n93FacturasId[0];
					RcdFound9 = 1;
				}
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Mirror of move_next using cursor 17. It steps to the nearest smaller key, again loading
		/// only the key fields and setting RcdFound9 to 1 on success.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound9 = 0;
			/* Using cursor T001D19 */
			pr_default.execute(17, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				// Skips rows whose key is larger than the current one. For example, from ("B",2),
				// a row ("B",4) is skipped and a row ("A",9) stops the loop.
				while ( (pr_default.getStatus(17) != 101) && ( ( StringUtil.StrCmp(T001D19_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T001D19_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001D19_A93FacturasId[0] > A93FacturasId ) ) )
				{
					pr_default.readNext(17);
				}
				// Accepts only a strictly smaller key. In the example above, "A" sorts before "B",
				// so the key becomes ("A",9). A row equal to the current key leaves RcdFound9 at
				// 0.
				if ( (pr_default.getStatus(17) != 101) && ( ( StringUtil.StrCmp(T001D19_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T001D19_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T001D19_A93FacturasId[0] < A93FacturasId ) ) )
				{
					A1CveFteMT = T001D19_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = T001D19_A93FacturasId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
					n93FacturasId = T001D19_n93FacturasId[0];
					RcdFound9 = 1;
				}
			}
			// Cursor 17 is closed whether or not a previous key was found.
			pr_default.close(17);
		}
	}
}
