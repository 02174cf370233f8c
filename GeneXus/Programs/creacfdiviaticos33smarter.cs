/*
 * Issues one payroll-receipt invoice (a CFDI 3.3 document) for a single payroll stamping record
 * and sends it to an external stamping service over HTTP. executePrivate first loads preferences
 * through S12338, runs cursor 0 with a series built from the caller's values, and reads the
 * data-source id. It then reads the first payroll record for CveFteMT and TimNominaId and calls
 * S11122, which creates the invoice header and one detail line, builds and posts the XML, and
 * parses the reply. The shared fields AV119ErrorTiempoEspera, AV20ErrorTimbradoNomina,
 * AV125RespuestaPOST, AV23FacturasId and AV75concetena carry S11122's outcome back to
 * executePrivate. executePrivate then writes back the payroll record and sets context.wjLoc to one
 * of three pages; execute runs on the caller's thread, while executeSubmit queues a fresh instance
 * on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose inputs are copied into fields before initialize and executePrivate
	/// run, so one instance holds the state of one run.
	/// </summary>
	public class creacfdiviaticos33smarter : GXProcedure
   {
		/// <summary>
		/// Standalone constructor: it builds its own context, so IsMain is true and cleanup closes
		/// the connections at the end.
		/// </summary>
		public creacfdiviaticos33smarter( )
		{
			context = new GxContext( ) ;
			// Data stores must be loaded before GetDataStore can return the TimbradoNomina and
			// Default stores.
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public creacfdiviaticos33smarter( IGxContext context )
		{
         this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

      public void release()
      {
      }

		/// <summary>
		/// Synchronous entry point; initialize does not reset these input fields, so the values
		/// stored here are the ones executePrivate reads.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
                           long aP1_TimNominaId ,
                           int aP2_pNominaId ,
                           short aP3_pEjercicio ,
                           short aP4_pPeriodo ,
                           string aP5_SerieID ,
                           string aP6_pUsuario ,
                           DateTime aP7_pFechaTrabajo ,
                           short aP8_pEjercicioTrabajo )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A191TimNominaId = aP1_TimNominaId;
			this.AV45pNominaId = aP2_pNominaId;
			this.AV42pEjercicio = aP3_pEjercicio;
			this.AV46pPeriodo = aP4_pPeriodo;
			this.AV55SerieID = aP5_SerieID;
			this.AV48pUsuario = aP6_pUsuario;
			this.AV44pFechaTrabajo = aP7_pFechaTrabajo;
			this.AV43pEjercicioTrabajo = aP8_pEjercicioTrabajo;
			// initialize must come before executePrivate because it creates the cursor buffers,
			// HTTP client, XML reader and writer, session and error collection the run uses.
			initialize();
			executePrivate();
		}

      /// <summary>
      /// Asynchronous entry point: a new instance built with the no-argument constructor owns its
      /// own context, the fields of this instance are untouched, and the call returns before the
      /// work is done.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 long aP1_TimNominaId ,
                                 int aP2_pNominaId ,
                                 short aP3_pEjercicio ,
                                 short aP4_pPeriodo ,
                                 string aP5_SerieID ,
                                 string aP6_pUsuario ,
                                 DateTime aP7_pFechaTrabajo ,
                                 short aP8_pEjercicioTrabajo )
      {
         creacfdiviaticos33smarter objcreacfdiviaticos33smarter;
         objcreacfdiviaticos33smarter = new creacfdiviaticos33smarter();
         objcreacfdiviaticos33smarter.A1CveFteMT = aP0_CveFteMT;
         objcreacfdiviaticos33smarter.A191TimNominaId = aP1_TimNominaId;
         objcreacfdiviaticos33smarter.AV45pNominaId = aP2_pNominaId;
         objcreacfdiviaticos33smarter.AV42pEjercicio = aP3_pEjercicio;
         objcreacfdiviaticos33smarter.AV46pPeriodo = aP4_pPeriodo;
         objcreacfdiviaticos33smarter.AV55SerieID = aP5_SerieID;
         objcreacfdiviaticos33smarter.AV48pUsuario = aP6_pUsuario;
         objcreacfdiviaticos33smarter.AV44pFechaTrabajo = aP7_pFechaTrabajo;
         objcreacfdiviaticos33smarter.AV43pEjercicioTrabajo = aP8_pEjercicioTrabajo;
         objcreacfdiviaticos33smarter.initialize();
         // executePrivateCatch is called on this object but runs the queued instance that is
         // passed as its state argument.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objcreacfdiviaticos33smarter);
      }

      /// <summary>
      /// The state must be the instance queued by executeSubmit, since it is cast to this class
      /// before executePrivate is called on it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creacfdiviaticos33smarter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown because nothing on the pool thread
            // catches it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

		/// <summary>
		/// Runs the whole issuing flow once; every exit path, early or normal, goes through
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
		   /* Execute user subroutine: S12338 */
		   S12338 ();
		   // returnInSub lets a subroutine stop the whole procedure; cleanup still runs on that
		   // path before the return.
		   if ( returnInSub )
		   {
			   cleanup();
			   if (true) return;
		   }
		   // Reset to N before the payroll loop; S11122 sets it to S only when the HTTP reply is
		   // empty, and both the loop and the final redirect test it.
		   AV119ErrorTiempoEspera = "N";
		   A95SerieId = AV55SerieID;
		   // Series values for cursor 0: folio range 1 to 9000000, creation and modification dates
		   // both equal to the work date, approval year and number zero.
		   A145SerieFolioInicial = 1;
		   A146SerieFolioFinal = 9000000;
		   A147SerieUsuarioAlta = AV48pUsuario;
		   A149SerieUsuarioModifica = "";
		   A150SerieFechaModifica = AV44pFechaTrabajo;
		   A115SerieAnoAprobacion = 0;
		   A116SerieNoAprobacion = 0;
		   A148SerieFechaAlta = AV44pFechaTrabajo;
		   /* Using cursor P006T2 */
		   pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A145SerieFolioInicial, A146SerieFolioFinal, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A115SerieAnoAprobacion, A116SerieNoAprobacion});
		   pr_default.close(0);
		   // Status 1 is reported through Gx_err and the GXM_noupdate message; the run goes on in
		   // both cases.
		   if ( (pr_default.getStatus(0) == 1) )
		   {
			   context.Gx_err = 1;
			   Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
		   }
		   else
		   {
			   context.Gx_err = 0;
			   Gx_emsg = "";
		   }
		   /* Using cursor P006T3 */
		   pr_default.execute(1, new Object[] {A1CveFteMT});
		   // Status 101 ends a cursor; every row overwrites AV17DatosFuenteId, so the last row
		   // read wins, and with no row it stays at its default 0.
		   while ( (pr_default.getStatus(1) != 101) )
		   {
			   A63DatosFuenteId = P006T3_A63DatosFuenteId[0];
			   AV17DatosFuenteId = A63DatosFuenteId;
			   pr_default.readNext(1);
		   }
		   pr_default.close(1);
		   // The error collection and the web session are emptied before S11122 may store error
		   // data in them.
		   AV34MuestraErrorTimbrado.Clear();
		   AV65VariableSession.Clear();
		   AV20ErrorTimbradoNomina = "N";
		   /* Using cursor P006T4 */
		   pr_default.execute(2, new Object[] {A1CveFteMT, A191TimNominaId});
		   while ( (pr_default.getStatus(2) != 101) )
		   {
			   A93FacturasId = P006T4_A93FacturasId[0];
			   n93FacturasId = P006T4_n93FacturasId[0];
			   A217TimNominaRFC = P006T4_A217TimNominaRFC[0];
			   A249TimNominaFInicialCalculo = P006T4_A249TimNominaFInicialCalculo[0];
			   n249TimNominaFInicialCalculo = P006T4_n249TimNominaFInicialCalculo[0];
			   A250TimNominaFFinalCalculo = P006T4_A250TimNominaFFinalCalculo[0];
			   n250TimNominaFFinalCalculo = P006T4_n250TimNominaFFinalCalculo[0];
			   A571TimbradoNominaFechaTimbrado = P006T4_A571TimbradoNominaFechaTimbrado[0];
			   n571TimbradoNominaFechaTimbrado = P006T4_n571TimbradoNominaFechaTimbrado[0];
			   // Copies the record's key, RFC and calculation period into the variables S11122
			   // passes to invoice creation and XML generation.
			   AV57TimNominaId = A191TimNominaId;
			   AV50RFC = A217TimNominaRFC;
			   AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
			   AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
			   // Fixed method text; S11122 cuts it to at most 30 characters to form the payment
			   // reference.
			   AV71TimbradoNominaMetodoPago = "NA";
			   /* Execute user subroutine: S11122 */
			   S11122 ();
			   if ( returnInSub )
			   {
				   pr_default.close(2);
				   cleanup();
				   if (true) return;
			   }
			   // N means the service answered, either success or error, so the new invoice id (0
			   // after an error reply) and, on success, the stamp date go into the record fields
			   // before cursor 4 runs; on S cursor 3 runs with the values as read and the loop
			   // ends.
			   if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "N") == 0 )
			   {
				   A93FacturasId = AV23FacturasId;
				   n93FacturasId = false;
				   // AV125RespuestaPOST keeps the quotes around the status value, so the
				   // comparison includes them.
				   if ( StringUtil.StrCmp(StringUtil.Trim( AV125RespuestaPOST), "\"success\"") == 0 )
				   {
					   A571TimbradoNominaFechaTimbrado = AV28FechaTimbrado;
					   n571TimbradoNominaFechaTimbrado = false;
					   // With FORMNOMMAT set to S a PDF is also produced, named from AV75concetena
					   // as S11122 built it; for example 'Q1 77_ABC' gives
					   // ./certificados_llaves/TIMBRADOSXML/Q1 77_ABC_.pdf.
					   if ( StringUtil.StrCmp(AV133FORMNOMMAT, "S") == 0 )
					   {
						   AV130NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + "_.pdf";
						   new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV130NombreArchivoPDF) ;
					   }
				   }
			   }
			   else
			   {
				   /* Using cursor P006T5 */
				   pr_default.execute(3, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
				   pr_default.close(3);
				   /* Exiting from a For First loop. */
				   if (true) break;
			   }
			   /* Using cursor P006T6 */
			   pr_default.execute(4, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
			   pr_default.close(4);
			   /* Exiting from a For First loop. */
			   if (true) break;
		   }
		   // Needed because the loop can also end without a break when the cursor has no rows.
		   pr_default.close(2);
		   // Three outcomes in priority order: the timeout message page, the error panel with the
		   // collected errors in the session, or a commit and the PDF/XML page.
		   if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "S") == 0 )
		   {
			   AV93Mensajes = "Proceso terminado por tiempo de espera agotado sin respuesta del PAC";
			   // wjLoc holds the redirect target; the message is right-trimmed and URL-encoded as
			   // the only query value.
			   context.wjLoc = "msjaviso.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV93Mensajes));
		   }
		   else
		   {
			   if ( StringUtil.StrCmp(AV20ErrorTimbradoNomina, "S") == 0 )
			   {
				   // The errors are serialized to XML under the session key Error timbrado for the
				   // panel page.
				   AV65VariableSession.Set("Error timbrado", AV34MuestraErrorTimbrado.ToXml(false, "MuestraErrorTimbrado", "Facturacion"));
				   context.wjLoc = "panelmuestraerrortimbrado.aspx";
			   }
			   else
			   {
				   // Only the success path commits here; the error path already committed its own
				   // writes inside S11122.
				   context.CommitDataStores("CreaCFDIViaticos33Smarter");
				   AV93Mensajes = "Proceso terminado";
				   // The query string holds five comma-separated, URL-encoded values: source key,
				   // invoice id, series, a success message and S.
				   context.wjLoc = "cfdipdfxml.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + GXUtil.UrlEncode("" + AV23FacturasId) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV55SerieID)) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Factura generada correctamente.")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("S"));
			   }
		   }
		   cleanup();
		}

		/// <summary>
		/// Builds, posts and records one invoice for the payroll record in AV57TimNominaId and
		/// AV50RFC: it finds the client, creates the header and one detail line, commits, generates
		/// the XML, posts it, and parses the reply. Results leave only through fields:
		/// AV23FacturasId, AV28FechaTimbrado, AV125RespuestaPOST, AV75concetena and the two error
		/// flags.
		/// </summary>
		protected void S11122( )
		{
			/* Using cursor P006T7 */
			pr_default.execute(5, new Object[] {A1CveFteMT, AV50RFC});
			// Every matching client overwrites the client id, e-mail and full name, so the last
			// row wins; with no match they keep earlier values, 0 and empty on a first run.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A7ClienteRFC = P006T7_A7ClienteRFC[0];
				A370ClienteCorreoElectronico = P006T7_A370ClienteCorreoElectronico[0];
				n370ClienteCorreoElectronico = P006T7_n370ClienteCorreoElectronico[0];
				A2ClienteId = P006T7_A2ClienteId[0];
				A6ClienteRazonSocial = P006T7_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P006T7_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P006T7_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P006T7_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P006T7_A3ClienteNombre[0];
				// The full name depends on the person type: F joins first name and both surnames
				// with single spaces, M uses the trimmed business name, and any other type gives
				// an empty name; for example F with 'A ', 'B', 'C' gives 'A B C'.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else
				{
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					}
					else
					{
						A23ClienteNombreCompleto = "";
					}
				}
				AV16ClienteId = A2ClienteId;
				AV78ClienteCorreoElectronico = A370ClienteCorreoElectronico;
				AV135ClienteNombreCompleto = A23ClienteNombreCompleto;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// Substring is 1-based; NA is shorter than 30 characters, so the reference stays NA.
			AV80FacturaReferenciaPago = StringUtil.Substring( AV71TimbradoNominaMetodoPago, 1, 30);
			// Payment method PUE and CFDI use P01 are fixed for every invoice this procedure
			// creates.
			AV79FacturasMetodoPago = "PUE";
			AV118FacturasUsoCFDI = "P01";
			// Creates the invoice header and returns its id in AV23FacturasId, which the detail
			// insert and the later XML, seal and folio-state calls all use.
			new creafacturaopt33(context ).execute(  A1CveFteMT,  AV17DatosFuenteId,  AV16ClienteId,  AV55SerieID,  AV48pUsuario,  AV78ClienteCorreoElectronico,  "N",  AV57TimNominaId,  AV27FechaInicialCalculo,  AV26FechaFinalCalculo,  AV44pFechaTrabajo,  AV80FacturaReferenciaPago,  AV79FacturasMetodoPago,  AV118FacturasUsoCFDI, out  AV23FacturasId) ;
			// Detail lines are numbered from 1; only one is added because the loop below breaks
			// after its first pass.
			AV49Renglon = 1;
			/* Using cursor P006T8 */
			pr_default.execute(6, new Object[] {A1CveFteMT, AV57TimNominaId});
			while ( (pr_default.getStatus(6) != 101) )
			{
				// Totals are reset on each pass; AV76TotalOtrosPagos stays 0 in this procedure, so
				// the line price equals the perception total.
				AV59TotalPercepcion = 0;
				AV58TotalDeduccion = 0;
				AV60TotalRetencion = 0;
				AV76TotalOtrosPagos = 0;
				/* Using cursor P006T9 */
				pr_default.execute(7, new Object[] {A1CveFteMT, A191TimNominaId});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P006T9_A223TimNominaConceptoTipoConcepto[0];
					A216TimNominaConceptoImporteExento = P006T9_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P006T9_A214TimNominaConceptoImporteGravado[0];
					A222TimNominaConceptoId = P006T9_A222TimNominaConceptoId[0];
					// Each concept adds its taxed plus exempt amount: type D to deductions, types
					// P and O both to perceptions, and other types are ignored; for example P
					// 1000+200 and D 150+0 give perceptions 1200 and deductions 150.
					if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
					{
						AV58TotalDeduccion = (decimal)(AV58TotalDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
					if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
					{
						AV59TotalPercepcion = (decimal)(AV59TotalPercepcion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
					if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
					{
						AV59TotalPercepcion = (decimal)(AV59TotalPercepcion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// A93FacturasId is saved in W93FacturasId and restored after the insert, because
				// executePrivate writes that field back to the payroll record through cursor 3 or
				// 4.
				W93FacturasId = A93FacturasId;
				n93FacturasId = false;
				A93FacturasId = AV23FacturasId;
				n93FacturasId = false;
				A94FacturaDetalleId = AV49Renglon;
				A30BienesServiciosId = "84111505";
				// Price is perceptions plus other payments, quantity 1, and deductions become the
				// discount; continuing the example, price 1200 and discount 150.
				A97FacturaDetalleBienServicioPrecio = (decimal)(AV59TotalPercepcion+AV76TotalOtrosPagos);
				A98FacturaDetalleCantidad = 1;
				A99FacturaDetalleDescuentoBienServicio = AV58TotalDeduccion;
				A110FacturaDetalleDescripcionExt = "Pago de nómina";
				A418FacturaDetalleUnidadMedida = "ACT";
				n418FacturaDetalleUnidadMedida = false;
				/* Using cursor P006T10 */
				pr_default.execute(8, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida});
				pr_default.close(8);
				// Same status-1 handling as cursor 0; a failed insert does not stop the run.
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A93FacturasId = W93FacturasId;
				n93FacturasId = false;
				/* Using cursor P006T11 */
				pr_default.execute(9, new Object[] {A1CveFteMT});
				// Every tax row overwrites AV32ImpuestosId, so the last row read is kept.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A28ImpuestosPefijos = P006T11_A28ImpuestosPefijos[0];
					A26ImpuestosId = P006T11_A26ImpuestosId[0];
					AV32ImpuestosId = A26ImpuestosId;
					pr_default.readNext(9);
				}
				pr_default.close(9);
				AV22FacturaDetalleImpuestoId = 1;
				AV49Renglon = (int)(AV49Renglon+1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
			// Work committed here and after the XML generation is not undone by the rollback on
			// the error path below.
			context.CommitDataStores("CreaCFDIViaticos33Smarter");
			// Series-folio text is the trimmed series followed by the payroll id formatted to 10
			// digits and trimmed; for example series 'N' and id 42 give 'N42'.
			AV54SerieFolioFactura = StringUtil.Trim( AV55SerieID) + StringUtil.Trim( StringUtil.Str( AV57TimNominaId, 10, 0));
			new generaxmlnominacfdismarter(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId,  AV54SerieFolioFactura, out  AV39NombreArchivo) ;
			context.CommitDataStores("CreaCFDIViaticos33Smarter");
			// The generated file is read back as raw XML text for the request body.
			AV72Xml.Open(AV39NombreArchivo);
			AV72Xml.Read();
			AV69XMLString = AV72Xml.ReadRawXML();
			AV72Xml.Close();
			// Wraps the XML as one multipart form-data part named xml with file name 33.xml,
			// adding an XML declaration; the boundary lines are the Content-Type boundary below
			// with the two extra leading hyphens that multipart framing requires, so both must
			// change together.
			AV69XMLString = "------=_Part_3_6510431.1490229284095" + GeneXus.Utils.StringUtil.NewLine( ) + "Content-Type: text/xml" + GeneXus.Utils.StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + GeneXus.Utils.StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + GeneXus.Utils.StringUtil.NewLine( ) + GeneXus.Utils.StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + GeneXus.Utils.StringUtil.NewLine( ) + AV69XMLString + GeneXus.Utils.StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
			AV83CadenaRetornada = "";
			// Host and Authorization token come from the preferences S12338 loaded, so S12338 must
			// run first.
			AV82httpclient.Host = StringUtil.Trim( AV120CONSMARFAC);
			AV82httpclient.BaseURL = "/cfdi33/issue/";
			AV82httpclient.AddHeader("Authorization", StringUtil.Trim( AV121TokenInfinito));
			AV82httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
			// Secure set to 1 requests an HTTPS connection, and the timeout is set to 1800.
			AV82httpclient.Secure = 1;
			AV82httpclient.Timeout = 1800;
			AV82httpclient.AddString(AV69XMLString);
			// The request goes to BaseURL followed by v3, that is /cfdi33/issue/v3.
			AV82httpclient.Execute("POST","v3");
			AV83CadenaRetornada = AV82httpclient.ToString();
			// The status is cut from the JSON reply by text search rather than by parsing: it
			// starts 9 characters after the key "status": and ends before the next }; for example
			// {"status":"success"} gives start 11, end 20, length 9 and the value "success" with
			// its quotes.
			AV122InicioRespuesta = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"status\":", 1)+9);
			AV123FinalRespuesta = StringUtil.StringSearch( AV83CadenaRetornada, "}", (int)(AV122InicioRespuesta));
			AV124LongitudRespuesta = (long)(AV123FinalRespuesta-AV122InicioRespuesta);
			AV125RespuestaPOST = StringUtil.Substring( AV83CadenaRetornada, (int)(AV122InicioRespuesta), (int)(AV124LongitudRespuesta));
			// The success branch extracts the stamped XML; any other reply is an error, and an
			// empty reply is treated as a timeout.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV125RespuestaPOST), "\"success\"") == 0 )
			{
				// The XML text starts 8 characters after "cfdi":" and ends before the next "},
				// sequence.
				AV89PosXML = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"cfdi\":\"", 1)+8);
				AV106PosXMLFinal = StringUtil.StringSearch( AV83CadenaRetornada, "\"},", (int)(AV89PosXML));
				AV90LongitudXML = (long)(AV106PosXMLFinal-AV89PosXML);
				AV91XMLCadena = StringUtil.Substring( AV83CadenaRetornada, (int)(AV89PosXML), (int)(AV90LongitudXML));
				// reemplazacaracteresxml turns the extracted JSON text into the XML string that
				// all later searches use.
				new reemplazacaracteresxml(context ).execute(  AV91XMLCadena, out  AV92CadenaXML) ;
				// Each attribute start is the found position plus the length of the searched text:
				// 6 for UUID=", 10 for SelloSAT=" and SelloCFD=", 15 for FechaTimbrado=" and
				// RfcProvCertif=", 18 for NoCertificadoSAT=".
				AV38N_UUID = (long)(StringUtil.StringSearch( AV92CadenaXML, "UUID=\"", 1)+6);
				AV37N_selloSAT = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloSAT=\"", 1)+10);
				AV126N_FinalSelloSAT = StringUtil.StringSearch( AV92CadenaXML, "\"", (int)(AV37N_selloSAT));
				AV127LongitudSelloSAT = (long)(AV126N_FinalSelloSAT-AV37N_selloSAT);
				AV36N_FechaTimbrado = (long)(StringUtil.StringSearch( AV92CadenaXML, "FechaTimbrado=\"", 1)+15);
				// The UUID is taken as 36 characters, the length of a hyphenated UUID, and the
				// stamp timestamp as 19 characters.
				AV61UUID = StringUtil.Substring( AV92CadenaXML, (int)(AV38N_UUID), 36);
				AV53selloSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV37N_selloSAT), (int)(AV127LongitudSelloSAT));
				AV25Fecha = StringUtil.Substring( AV92CadenaXML, (int)(AV36N_FechaTimbrado), 19);
				// The timestamp is split by position, assuming YYYY-MM-DDThh:mm:ss: year from
				// characters 1-4, month 6-7, day 9-10, time 12-19, then rebuilt as DD/MM/YYYY and
				// converted with CToD format 2.
				AV9AnioTimbrado = StringUtil.Substring( AV25Fecha, 1, 4);
				AV33MesTimbrado = StringUtil.Substring( AV25Fecha, 6, 2);
				AV18DiaTimbrado = StringUtil.Substring( AV25Fecha, 9, 2);
				AV30HoraTimbrado = StringUtil.Substring( AV25Fecha, 12, 8);
				AV56StrFecha = StringUtil.Trim( AV18DiaTimbrado) + "/" + StringUtil.Trim( AV33MesTimbrado) + "/" + StringUtil.Trim( AV9AnioTimbrado);
				AV28FechaTimbrado = context.localUtil.CToD( AV56StrFecha, 2);
				AV107SelloDigitalInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloCFD=\"", 1)+10);
				AV108SelloDigitalFinal = StringUtil.StringSearch( AV92CadenaXML, "\"", (int)(AV107SelloDigitalInicio));
				AV109LongitudSelloDigital = (long)(AV108SelloDigitalFinal-AV107SelloDigitalInicio);
				AV110FacturasSelloDigital = StringUtil.Substring( AV92CadenaXML, (int)(AV107SelloDigitalInicio), (int)(AV109LongitudSelloDigital));
				// The original string is built as
				// ||1.1|UUID|timestamp|RfcProvCertif|SelloCFD|NoCertificadoSAT||, with each part
				// trimmed.
				AV111Version = "1.1";
				AV112RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "RfcProvCertif=\"", 1)+15);
				// RfcProvCertif is taken as a fixed 12 characters and NoCertificadoSAT as a fixed
				// 20, not up to the closing quote.
				AV113RFCProvCertif = StringUtil.Substring( AV92CadenaXML, (int)(AV112RFCProvCertifInicio), 12);
				AV114NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "NoCertificadoSAT=\"", 1)+18);
				AV115NoCertificadoSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV114NoCertificadoSATInicio), 20);
				AV116FacturasCadenaOriginal = "||" + StringUtil.Trim( AV111Version) + "|" + StringUtil.Trim( AV61UUID) + "|" + StringUtil.Trim( AV25Fecha) + "|" + StringUtil.Trim( AV113RFCProvCertif) + "|" + StringUtil.Trim( AV110FacturasSelloDigital) + "|" + StringUtil.Trim( AV115NoCertificadoSAT) + "||";
				new pactualizacadenaxmlfacturaopt(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV92CadenaXML,  AV53selloSAT,  AV61UUID,  AV28FechaTimbrado,  AV30HoraTimbrado,  AV45pNominaId,  AV42pEjercicio,  AV46pPeriodo) ;
				new guardasellodigitalfacturacfdi(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV110FacturasSelloDigital,  AV116FacturasCadenaOriginal) ;
				// Commits the stamped data before the file is written, so a failure while writing
				// does not lose it.
				context.CommitDataStores("CreaCFDIViaticos33Smarter");
				/* Using cursor P006T12 */
				pr_default.execute(10, new Object[] {A1CveFteMT, AV57TimNominaId});
				// Only the first payroll row is used, as the loop breaks; it gives the process,
				// place, receipt folio and employee number for the file name.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A310TimbradoNominaPlaza = P006T12_A310TimbradoNominaPlaza[0];
					A311TimbradoProceso = P006T12_A311TimbradoProceso[0];
					A369TimbradoNominaFolioRecibo = P006T12_A369TimbradoNominaFolioRecibo[0];
					n369TimbradoNominaFolioRecibo = P006T12_n369TimbradoNominaFolioRecibo[0];
					A193TimNominaNumEmpleado = P006T12_A193TimNominaNumEmpleado[0];
					AV73TimbradoNominaPlaza = A310TimbradoNominaPlaza;
					AV74TimbradoProceso = A311TimbradoProceso;
					AV77TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
					AV136TimNominaNumEmpleado = A193TimNominaNumEmpleado;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(10);
				// File name base depends on FORMNOMMAT: S gives process, space, employee number,
				// underscore, client full name; otherwise process, space, place, underscore,
				// receipt folio, for example 'Q1', 7 and 'R9' give 'Q1 7_R9'.
				if ( StringUtil.StrCmp(AV133FORMNOMMAT, "S") == 0 )
				{
					AV75concetena = StringUtil.Trim( AV74TimbradoProceso) + " " + StringUtil.Trim( AV136TimNominaNumEmpleado) + "_" + StringUtil.Trim( AV135ClienteNombreCompleto);
				}
				else
				{
					AV75concetena = StringUtil.Trim( AV74TimbradoProceso) + " " + StringUtil.Trim( StringUtil.Str( AV73TimbradoNominaPlaza, 10, 0)) + "_" + StringUtil.Trim( AV77TimbradoNominaFolioRecibo);
				}
				// Replaces AV39NombreArchivo, which held the generated file's path until now, and
				// writes the stamped XML raw under the new name.
				AV39NombreArchivo = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + ".xml";
				AV128XmlWriter.Open(AV39NombreArchivo);
				AV128XmlWriter.WriteRawText(AV92CadenaXML);
				AV128XmlWriter.Close();
			}
			else
			{
				// A blank reply sets only the timeout flag; the invoice stays committed, and
				// executePrivate writes the payroll record with its values as read and shows the
				// timeout page.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV83CadenaRetornada)) )
				{
					AV119ErrorTiempoEspera = "S";
				}
				else
				{
					// Error reply: the invoice folio state is set to N, the flags make
					// executePrivate choose the error panel, and AV23FacturasId 0 is what
					// executePrivate stores on the payroll record.
					new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "N") ;
					AV67XMLError = "S";
					AV20ErrorTimbradoNomina = "S";
					AV23FacturasId = 0;
					// The rollback discards uncommitted work; cursor 11 then runs with the full
					// reply text for this payroll record and is committed by itself.
					context.RollbackDataStores("CreaCFDIViaticos33Smarter");
					/* Using cursor P006T13 */
					pr_default.execute(11, new Object[] {AV83CadenaRetornada, A1CveFteMT, AV57TimNominaId});
					pr_default.close(11);
					context.CommitDataStores("CreaCFDIViaticos33Smarter");
					// Up to 500 characters of the reply go into the error item with the payroll
					// id, while the full reply is kept in the session under CFDI.
					AV19Error = StringUtil.Substring( AV83CadenaRetornada, 1, 500);
					AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
					AV35MuestraErrorTimbradoItem.gxTpr_Timnominaid = AV57TimNominaId;
					AV35MuestraErrorTimbradoItem.gxTpr_Muestraerror = AV19Error;
					AV34MuestraErrorTimbrado.Add(AV35MuestraErrorTimbradoItem, 0);
					AV65VariableSession.Set("CFDI", AV83CadenaRetornada);
				}
			}
		}

		/// <summary>
		/// Loads two preferences for the source key and work year: COATL/CONSMARFAC fills the
		/// service host and token, and FACTURA/FORMNOMMAT fills AV133FORMNOMMAT. The GXt_char
		/// fields hold the literal keys because ref arguments need variables, and as ref arguments
		/// A1CveFteMT and AV43pEjercicioTrabajo may be changed by these calls.
		/// </summary>
		protected void S12338( )
		{
			GXt_char1 = "COATL";
			GXt_char2 = "CONSMARFAC";
			new locpreferenciacontextolargo(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char1, ref  GXt_char2, ref  AV120CONSMARFAC, ref  AV62ValNumPref, ref  AV98ValOpcPref, ref  AV121TokenInfinito, ref  AV21ExPref) ;
			GXt_char3 = "FACTURA";
			GXt_char4 = "FORMNOMMAT";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char3, ref  GXt_char4, ref  AV131ValTexto, ref  AV132ValNumer, ref  AV133FORMNOMMAT, ref  AV134ExiPref) ;
		}

		/// <summary>
		/// Runs on every exit of executePrivate; connections are closed only when this instance
		/// owns its context (IsMain), and exitApplication is called afterwards.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every working field an empty value and creates the helper objects, then wires the
		/// cursor buffers into pr_default. The Object[][] entries follow cursor numbers 0 to 11,
		/// cursors that return no rows get an empty entry, and the buffer order inside each entry
		/// must match the columns the cursor returns.
		/// </summary>
		public override void initialize( )
		{
			AV119ErrorTiempoEspera = "";
			A95SerieId = "";
			A147SerieUsuarioAlta = "";
			A149SerieUsuarioModifica = "";
			A150SerieFechaModifica = DateTime.MinValue;
			A148SerieFechaAlta = DateTime.MinValue;
			Gx_emsg = "";
			scmdbuf = "";
			P006T3_A1CveFteMT = new string[] {""} ;
			P006T3_A63DatosFuenteId = new int[1] ;
			AV34MuestraErrorTimbrado = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
			AV65VariableSession = new GxWebSession( context);
			AV20ErrorTimbradoNomina = "";
			P006T4_A1CveFteMT = new string[] {""} ;
			P006T4_A191TimNominaId = new long[1] ;
			P006T4_A93FacturasId = new int[1] ;
			P006T4_n93FacturasId = new bool[] {false} ;
			P006T4_A217TimNominaRFC = new string[] {""} ;
			P006T4_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P006T4_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P006T4_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P006T4_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P006T4_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P006T4_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
			A217TimNominaRFC = "";
			A249TimNominaFInicialCalculo = DateTime.MinValue;
			A250TimNominaFFinalCalculo = DateTime.MinValue;
			A571TimbradoNominaFechaTimbrado = DateTime.MinValue;
			AV50RFC = "";
			AV27FechaInicialCalculo = DateTime.MinValue;
			AV26FechaFinalCalculo = DateTime.MinValue;
			AV71TimbradoNominaMetodoPago = "";
			AV125RespuestaPOST = "";
			AV28FechaTimbrado = DateTime.MinValue;
			AV133FORMNOMMAT = "";
			AV130NombreArchivoPDF = "";
			AV75concetena = "";
			AV93Mensajes = "";
			P006T7_A1CveFteMT = new string[] {""} ;
			P006T7_A7ClienteRFC = new string[] {""} ;
			P006T7_A370ClienteCorreoElectronico = new string[] {""} ;
			P006T7_n370ClienteCorreoElectronico = new bool[] {false} ;
			P006T7_A2ClienteId = new long[1] ;
			P006T7_A6ClienteRazonSocial = new string[] {""} ;
			P006T7_A17ClienteTipoPersona = new string[] {""} ;
			P006T7_A5ClienteApellidoMaterno = new string[] {""} ;
			P006T7_A4ClienteApellidoPaterno = new string[] {""} ;
			P006T7_A3ClienteNombre = new string[] {""} ;
			A7ClienteRFC = "";
			A370ClienteCorreoElectronico = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			AV78ClienteCorreoElectronico = "";
			AV135ClienteNombreCompleto = "";
			AV80FacturaReferenciaPago = "";
			AV79FacturasMetodoPago = "";
			AV118FacturasUsoCFDI = "";
			P006T8_A1CveFteMT = new string[] {""} ;
			P006T8_A191TimNominaId = new long[1] ;
			P006T9_A1CveFteMT = new string[] {""} ;
			P006T9_A191TimNominaId = new long[1] ;
			P006T9_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P006T9_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P006T9_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P006T9_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A30BienesServiciosId = "";
			A110FacturaDetalleDescripcionExt = "";
			A418FacturaDetalleUnidadMedida = "";
			P006T11_A1CveFteMT = new string[] {""} ;
			P006T11_A28ImpuestosPefijos = new string[] {""} ;
			P006T11_A26ImpuestosId = new int[1] ;
			A28ImpuestosPefijos = "";
			AV54SerieFolioFactura = "";
			AV39NombreArchivo = "";
			AV72Xml = new GXXMLReader( context.GetPhysicalPath());
			AV69XMLString = "";
			AV83CadenaRetornada = "";
			AV82httpclient = new GxHttpClient( );
			AV120CONSMARFAC = "";
			AV121TokenInfinito = "";
			AV91XMLCadena = "";
			AV92CadenaXML = "";
			AV61UUID = "";
			AV53selloSAT = "";
			AV25Fecha = "";
			AV9AnioTimbrado = "";
			AV33MesTimbrado = "";
			AV18DiaTimbrado = "";
			AV30HoraTimbrado = "";
			AV56StrFecha = "";
			AV110FacturasSelloDigital = "";
			AV111Version = "";
			AV113RFCProvCertif = "";
			AV115NoCertificadoSAT = "";
			AV116FacturasCadenaOriginal = "";
			P006T12_A1CveFteMT = new string[] {""} ;
			P006T12_A191TimNominaId = new long[1] ;
			P006T12_A310TimbradoNominaPlaza = new int[1] ;
			P006T12_A311TimbradoProceso = new string[] {""} ;
			P006T12_A369TimbradoNominaFolioRecibo = new string[] {""} ;
			P006T12_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
			P006T12_A193TimNominaNumEmpleado = new string[] {""} ;
			A311TimbradoProceso = "";
			A369TimbradoNominaFolioRecibo = "";
			A193TimNominaNumEmpleado = "";
			AV74TimbradoProceso = "";
			AV77TimbradoNominaFolioRecibo = "";
			AV136TimNominaNumEmpleado = "";
			AV128XmlWriter = new GXXMLWriter( context.GetPhysicalPath());
			AV67XMLError = "";
			AV19Error = "";
			AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
			GXt_char1 = "";
			GXt_char2 = "";
			AV98ValOpcPref = "";
			AV21ExPref = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV131ValTexto = "";
			AV134ExiPref = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.creacfdiviaticos33smarter__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P006T3_A1CveFteMT, P006T3_A63DatosFuenteId
					}
					, new Object[] {
					P006T4_A1CveFteMT, P006T4_A191TimNominaId, P006T4_A93FacturasId, P006T4_n93FacturasId, P006T4_A217TimNominaRFC, P006T4_A249TimNominaFInicialCalculo, P006T4_n249TimNominaFInicialCalculo, P006T4_A250TimNominaFFinalCalculo, P006T4_n250TimNominaFFinalCalculo, P006T4_A571TimbradoNominaFechaTimbrado,
					P006T4_n571TimbradoNominaFechaTimbrado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P006T7_A1CveFteMT, P006T7_A7ClienteRFC, P006T7_A370ClienteCorreoElectronico, P006T7_n370ClienteCorreoElectronico, P006T7_A2ClienteId, P006T7_A6ClienteRazonSocial, P006T7_A17ClienteTipoPersona, P006T7_A5ClienteApellidoMaterno, P006T7_A4ClienteApellidoPaterno, P006T7_A3ClienteNombre
					}
					, new Object[] {
					P006T8_A1CveFteMT, P006T8_A191TimNominaId
					}
					, new Object[] {
					P006T9_A1CveFteMT, P006T9_A191TimNominaId, P006T9_A223TimNominaConceptoTipoConcepto, P006T9_A216TimNominaConceptoImporteExento, P006T9_A214TimNominaConceptoImporteGravado, P006T9_A222TimNominaConceptoId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T11_A1CveFteMT, P006T11_A28ImpuestosPefijos, P006T11_A26ImpuestosId
					}
					, new Object[] {
					P006T12_A1CveFteMT, P006T12_A191TimNominaId, P006T12_A310TimbradoNominaPlaza, P006T12_A311TimbradoProceso, P006T12_A369TimbradoNominaFolioRecibo, P006T12_n369TimbradoNominaFolioRecibo, P006T12_A193TimNominaNumEmpleado
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code left in the context before the run starts.
			context.Gx_err = 0;
		}

		private short AV42pEjercicio ;
		private short AV46pPeriodo ;
		private short AV43pEjercicioTrabajo ;
		private short A115SerieAnoAprobacion ;
		private int AV45pNominaId ;
		private int GX_INS17 ;
		private int A63DatosFuenteId ;
		private int AV17DatosFuenteId ;
		private int A93FacturasId ;
		private int AV23FacturasId ;
		private int AV49Renglon ;
		private int GX_INS7 ;
		/// <summary>
		/// Holds A93FacturasId while the field is borrowed for the detail insert.
		/// </summary>
		private int W93FacturasId ;
		private int A94FacturaDetalleId ;
		private int A26ImpuestosId ;
		private int AV32ImpuestosId ;
		private int AV22FacturaDetalleImpuestoId ;
		private int A310TimbradoNominaPlaza ;
		private int AV73TimbradoNominaPlaza ;
		private long A191TimNominaId ;
		private long A145SerieFolioInicial ;
		private long A146SerieFolioFinal ;
		private long A116SerieNoAprobacion ;
		private long AV57TimNominaId ;
		private long A2ClienteId ;
		private long AV16ClienteId ;
		private long A222TimNominaConceptoId ;
		private long AV122InicioRespuesta ;
		private long AV123FinalRespuesta ;
		private long AV124LongitudRespuesta ;
		private long AV89PosXML ;
		private long AV106PosXMLFinal ;
		private long AV90LongitudXML ;
		private long AV38N_UUID ;
		private long AV37N_selloSAT ;
		private long AV126N_FinalSelloSAT ;
		private long AV127LongitudSelloSAT ;
		private long AV36N_FechaTimbrado ;
		private long AV107SelloDigitalInicio ;
		private long AV108SelloDigitalFinal ;
		private long AV109LongitudSelloDigital ;
		private long AV112RFCProvCertifInicio ;
		private long AV114NoCertificadoSATInicio ;
		private decimal AV59TotalPercepcion ;
		private decimal AV58TotalDeduccion ;
		private decimal AV60TotalRetencion ;
		private decimal AV76TotalOtrosPagos ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV62ValNumPref ;
		private decimal AV132ValNumer ;
		private string A1CveFteMT ;
		private string AV55SerieID ;
		private string AV48pUsuario ;
		/// <summary>
		/// S after an empty HTTP reply and N otherwise; it decides both the payroll write-back and
		/// the redirect.
		/// </summary>
		private string AV119ErrorTiempoEspera ;
		private string A95SerieId ;
		private string A147SerieUsuarioAlta ;
		private string A149SerieUsuarioModifica ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string AV20ErrorTimbradoNomina ;
		private string A217TimNominaRFC ;
		private string AV50RFC ;
		private string AV71TimbradoNominaMetodoPago ;
		private string AV125RespuestaPOST ;
		private string AV133FORMNOMMAT ;
		private string AV130NombreArchivoPDF ;
		private string AV93Mensajes ;
		private string A7ClienteRFC ;
		private string A370ClienteCorreoElectronico ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		private string AV78ClienteCorreoElectronico ;
		private string AV135ClienteNombreCompleto ;
		private string AV79FacturasMetodoPago ;
		private string AV118FacturasUsoCFDI ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A30BienesServiciosId ;
		private string A418FacturaDetalleUnidadMedida ;
		private string A28ImpuestosPefijos ;
		private string AV54SerieFolioFactura ;
		private string AV39NombreArchivo ;
		private string AV120CONSMARFAC ;
		private string AV61UUID ;
		private string AV25Fecha ;
		private string AV9AnioTimbrado ;
		private string AV33MesTimbrado ;
		private string AV18DiaTimbrado ;
		private string AV30HoraTimbrado ;
		private string AV56StrFecha ;
		private string AV111Version ;
		private string AV113RFCProvCertif ;
		private string AV115NoCertificadoSAT ;
		private string A193TimNominaNumEmpleado ;
		private string AV136TimNominaNumEmpleado ;
		private string AV67XMLError ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV98ValOpcPref ;
		private string AV21ExPref ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string AV131ValTexto ;
		private string AV134ExiPref ;
		private DateTime A150SerieFechaModifica ;
		private DateTime A148SerieFechaAlta ;
		private DateTime AV44pFechaTrabajo ;
		private DateTime A249TimNominaFInicialCalculo ;
		private DateTime A250TimNominaFFinalCalculo ;
		private DateTime A571TimbradoNominaFechaTimbrado ;
		private DateTime AV27FechaInicialCalculo ;
		private DateTime AV26FechaFinalCalculo ;
		private DateTime AV28FechaTimbrado ;
		/// <summary>
		/// Set by a subroutine to make the caller stop and run cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n fields are null indicators passed to the cursors with their values; false means
		/// the value is present.
		/// </summary>
		private bool n93FacturasId ;
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		private bool n571TimbradoNominaFechaTimbrado ;
		private bool n370ClienteCorreoElectronico ;
		private bool n418FacturaDetalleUnidadMedida ;
		private bool n369TimbradoNominaFolioRecibo ;
		private string A110FacturaDetalleDescripcionExt ;
		private string AV69XMLString ;
		private string AV83CadenaRetornada ;
		private string AV121TokenInfinito ;
		private string AV91XMLCadena ;
		private string AV92CadenaXML ;
		private string AV53selloSAT ;
		private string AV110FacturasSelloDigital ;
		private string AV116FacturasCadenaOriginal ;
		private string AV75concetena ;
		private string AV80FacturaReferenciaPago ;
		private string A311TimbradoProceso ;
		private string A369TimbradoNominaFolioRecibo ;
		private string AV74TimbradoProceso ;
		private string AV77TimbradoNominaFolioRecibo ;
		private string AV19Error ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every numbered cursor used in this procedure.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that a cursor refills on each read; element 0 is the current row.
		/// </summary>
		private string[] P006T3_A1CveFteMT ;
		private int[] P006T3_A63DatosFuenteId ;
		private string[] P006T4_A1CveFteMT ;
		private long[] P006T4_A191TimNominaId ;
		private int[] P006T4_A93FacturasId ;
		private bool[] P006T4_n93FacturasId ;
		private string[] P006T4_A217TimNominaRFC ;
		private DateTime[] P006T4_A249TimNominaFInicialCalculo ;
		private bool[] P006T4_n249TimNominaFInicialCalculo ;
		private DateTime[] P006T4_A250TimNominaFFinalCalculo ;
		private bool[] P006T4_n250TimNominaFFinalCalculo ;
		private DateTime[] P006T4_A571TimbradoNominaFechaTimbrado ;
		private bool[] P006T4_n571TimbradoNominaFechaTimbrado ;
		private string[] P006T7_A1CveFteMT ;
		private string[] P006T7_A7ClienteRFC ;
		private string[] P006T7_A370ClienteCorreoElectronico ;
		private bool[] P006T7_n370ClienteCorreoElectronico ;
		private long[] P006T7_A2ClienteId ;
		private string[] P006T7_A6ClienteRazonSocial ;
		private string[] P006T7_A17ClienteTipoPersona ;
		private string[] P006T7_A5ClienteApellidoMaterno ;
		private string[] P006T7_A4ClienteApellidoPaterno ;
		private string[] P006T7_A3ClienteNombre ;
		private string[] P006T8_A1CveFteMT ;
		private long[] P006T8_A191TimNominaId ;
		private string[] P006T9_A1CveFteMT ;
		private long[] P006T9_A191TimNominaId ;
		private string[] P006T9_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P006T9_A216TimNominaConceptoImporteExento ;
		private decimal[] P006T9_A214TimNominaConceptoImporteGravado ;
		private long[] P006T9_A222TimNominaConceptoId ;
		private string[] P006T11_A1CveFteMT ;
		private string[] P006T11_A28ImpuestosPefijos ;
		private int[] P006T11_A26ImpuestosId ;
		private string[] P006T12_A1CveFteMT ;
		private long[] P006T12_A191TimNominaId ;
		private int[] P006T12_A310TimbradoNominaPlaza ;
		private string[] P006T12_A311TimbradoProceso ;
		private string[] P006T12_A369TimbradoNominaFolioRecibo ;
		private bool[] P006T12_n369TimbradoNominaFolioRecibo ;
		private string[] P006T12_A193TimNominaNumEmpleado ;
		private GXXMLReader AV72Xml ;
		private GXXMLWriter AV128XmlWriter ;
		private GxHttpClient AV82httpclient ;
		private GxWebSession AV65VariableSession ;
		/// <summary>
		/// Errors collected for the panel page, serialized into the session by executePrivate.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem ))]
		private IGxCollection AV34MuestraErrorTimbrado ;
		private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV35MuestraErrorTimbradoItem ;
	}

}
