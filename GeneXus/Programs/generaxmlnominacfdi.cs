/*
 * Builds an electronic invoice XML file with a payroll complement for one invoice and one payroll
 * stamp, writes it under the application's physical path, and returns its relative path. Each
 * entry point copies four inputs into fields, calls initialize to create the XML writer, the row
 * buffers and the cursor provider, and then runs executePrivate. That method reads billing
 * preferences, the payroll row, the invoice header and lines, the issuer's certificate and
 * address, the customer, the tax totals and the payroll concepts, incapacities and overtime,
 * writing XML elements in document order as it goes. The subroutines share state only through
 * instance fields: S1319 reads AV24ImpuestosId and AV76pFactura and leaves AV25TotalImpuesto and
 * AV26TASA for its callers. The companion class generaxmlnominacfdi__default holds the twenty SQL
 * cursors and copies each fetched row into the one-slot P003M buffers.
 */
using GeneXus.Mail;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.SOAP;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure that runs as a single pass. Every public entry point sets the input fields and
	/// calls initialize before executePrivate, because executePrivate depends on the writer, the
	/// context object and the cursor provider that initialize creates. Nearly all working values
	/// are instance fields rather than locals, so the subroutines and the main method read and
	/// write the same state in a fixed order.
	/// </summary>
	public class generaxmlnominacfdi : GXProcedure
	{
		/// <summary>
		/// This constructor creates and owns a new context, so cleanup closes its connections.
		/// </summary>
		public generaxmlnominacfdi( )
		{
			context = new GxContext( );
            // The data store definitions are loaded into the newly created context, and the two
            // named stores on the next lines are then looked up in that same context.
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The theme is set only on a context that this class creates itself. A context passed
			// in by a caller keeps whatever theme it already has.
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
		/// connections open.
		/// </summary>
		public generaxmlnominacfdi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Unlike the owning constructor, this one does not load data stores. It looks the two
			// stores up in the context exactly as the caller supplied it.
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// release has an empty body. Connections are handled by cleanup, which executePrivate
		/// calls on every return path it takes.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// This is the synchronous entry point. It stores the inputs, clears the output name,
		/// initializes, runs, and hands back the relative file name. executePrivate sets that name
		/// as its very first step, so even a run that stops early after a subroutine returns the
		/// computed name and not an empty string.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
                             int aP1_pFactura ,
                             long aP2_TimNominaId ,
                             string aP3_SerieFolioFactura ,
                             out string aP4_NombreArchivo )
		{
			// CveFteMT is the first parameter of every one of the twenty cursors, so it scopes
			// every row this run reads, from the payroll stamp to the tax rows.
			this.A1CveFteMT = aP0_CveFteMT;
			// The invoice id keys the invoice header cursor, the customer join cursor and the
			// per-tax detail cursor used by S1319.
			this.AV76pFactura = aP1_pFactura;
			// The payroll stamp id keys the payroll row cursor and the five cursors over its
			// concepts, incapacities and overtime rows.
			this.AV50TimNominaId = aP2_TimNominaId;
			// Only the trimmed form of this value is used, as the base of the output file name.
			this.AV9SerieFolioFactura = aP3_SerieFolioFactura;
			this.AV20NombreArchivo = "" ;
			// initialize must come before executePrivate, since executePrivate uses the buffers,
			// the provider and the XML writer that initialize allocates.
			initialize();
			executePrivate();
			aP4_NombreArchivo=this.AV20NombreArchivo;
		}

		/// <summary>
		/// A function-style form of execute: it performs the same field setup and run and returns
		/// the file name as its value instead of through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
                                  int aP1_pFactura ,
                                  long aP2_TimNominaId ,
                                  string aP3_SerieFolioFactura )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV76pFactura = aP1_pFactura;
			this.AV50TimNominaId = aP2_TimNominaId;
			this.AV9SerieFolioFactura = aP3_SerieFolioFactura;
			this.AV20NombreArchivo = "" ;
			initialize();
			executePrivate();
			aP4_NombreArchivo=this.AV20NombreArchivo;
			// The returned value is the name built at the start of executePrivate from the trimmed
			// series and folio.
			return AV20NombreArchivo ;
		}

		/// <summary>
		/// Starts the generation without waiting for it. The parameters are copied onto a separate
		/// instance whose run happens later on a thread-pool thread.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
                                   int aP1_pFactura ,
                                   long aP2_TimNominaId ,
                                   string aP3_SerieFolioFactura ,
                                   out string aP4_NombreArchivo )
		{
			generaxmlnominacfdi objgeneraxmlnominacfdi;
			// The parameterless constructor gives the queued instance its own context, so its
			// cleanup closes that context's connections and not those of the calling instance.
			objgeneraxmlnominacfdi = new generaxmlnominacfdi();
			objgeneraxmlnominacfdi.A1CveFteMT = aP0_CveFteMT;
			objgeneraxmlnominacfdi.AV76pFactura = aP1_pFactura;
			objgeneraxmlnominacfdi.AV50TimNominaId = aP2_TimNominaId;
			objgeneraxmlnominacfdi.AV9SerieFolioFactura = aP3_SerieFolioFactura;
			objgeneraxmlnominacfdi.AV20NombreArchivo = "" ;
			// initialize runs on the new instance before it is queued, so its buffers, writer and
			// provider already exist when the thread-pool callback starts.
			objgeneraxmlnominacfdi.initialize();
			// The delegate points at this instance's executePrivateCatch, but that method casts
			// the state object back and runs executePrivate on the queued instance, not on this
			// one.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgeneraxmlnominacfdi);
			// The work runs on a separate instance queued to the thread pool. The out value is
			// read from this instance, not from the queued one, so it is not the file name that
			// the queued run produces.
			aP4_NombreArchivo=this.AV20NombreArchivo;
		}

		/// <summary>
		/// This runs on a thread-pool thread. The exception is logged to the event log under
		/// "Design" and not thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The cast assumes the state object is always a generaxmlnominacfdi, which holds
			// because executeSubmit is the only caller that queues this method.
			try
			{
				((generaxmlnominacfdi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// The main pass. The order of the blocks below is the order of the elements in the output
		/// file: declaration, Comprobante and its attributes, Emisor, Receptor, Conceptos,
		/// Impuestos, and Complemento containing Nomina. Each cursor block copies its current row
		/// from the P003M buffers into A fields before using it. Every exit path, early or normal,
		/// goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// The file name is relative to the physical path given to the writer in initialize.
			// For example, a series and folio of "A123 " gives
			// "certificados_llaves/XMLCFDI/A123.xml". The same name is returned to the caller.
			AV20NombreArchivo = "certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV9SerieFolioFactura) + ".xml";
			// k2bgetcontext fills AV38Context, whose CveFteMT and ejercicio values S14584 passes
			// into each preference lookup, so this call has to come before the PREFCONFIGURACION
			// subroutine.
			new k2bgetcontext(context ).execute( out  AV38Context) ;
			/* Execute user subroutine: 'PREFCONFIGURACION' */
			S14584 ();
			// After each subroutine call the shared returnInSub flag is checked. When it is set,
			// the run stops here, before the output file is opened.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// The file is opened only after the preferences are loaded, because the unit and place
			// of issue written later come from them.
			AV8Xml.Open(AV20NombreArchivo);
			
				// This reads the payroll stamp selected by CveFteMT and TimNominaId, copying its
				// fields into AV variables before the cursor is closed.
				pr_default.execute(0, new Object[] {A1CveFteMT, AV50TimNominaId});
				// getStatus returns 101 once the cursor has no current row. Every loop in this
				// class uses that value as its end test, so a loop body runs only when at least
				// one row was fetched.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A191TimNominaId = P003M2_A191TimNominaId[0] ;
					A192TimNominaRegistroPatronal = P003M2_A192TimNominaRegistroPatronal[0] ;
					A193TimNominaNumEmpleado = P003M2_A193TimNominaNumEmpleado[0] ;
					A194TimNominaCURP = P003M2_A194TimNominaCURP[0] ;
					A195TimNominaTipoRegimen = P003M2_A195TimNominaTipoRegimen[0] ;
					A196TimNominaNumSeguridadSocial = P003M2_A196TimNominaNumSeguridadSocial[0] ;
					A197TimNominaFechaPago = P003M2_A197TimNominaFechaPago[0] ;
					A198TimNominaFechaInicialPago = P003M2_A198TimNominaFechaInicialPago[0] ;
					A199TimNominaFechaFinalPago = P003M2_A199TimNominaFechaFinalPago[0] ;
					A200TimNominaNumDiasPagados = P003M2_A200TimNominaNumDiasPagados[0] ;
					A201TimNominaDepartamento = P003M2_A201TimNominaDepartamento[0] ;
					A202TimNominaCLABE = P003M2_A202TimNominaCLABE[0] ;
					A203TimNominaBanco = P003M2_A203TimNominaBanco[0] ;
					A204TimNominaFechaInicioRealLaboral = P003M2_A204TimNominaFechaInicioRealLaboral[0] ;
					A205TimNominaAntiguedad = P003M2_A205TimNominaAntiguedad[0] ;
					A206TimNominaPuesto = P003M2_A206TimNominaPuesto[0] ;
					A207TimNominaTipoContrato = P003M2_A207TimNominaTipoContrato[0] ;
					A208TimNominaTipoJornada = P003M2_A208TimNominaTipoJornada[0] ;
					A209TimNominaPeriodicidadPago = P003M2_A209TimNominaPeriodicidadPago[0] ;
					A210TimNominaSalarioBaseCorApor = P003M2_A210TimNominaSalarioBaseCorApor[0] ;
					A211TimNominaRiesgoPuesto = P003M2_A211TimNominaRiesgoPuesto[0] ;
					A212TimNominaSalarioDiarioIntegrado = P003M2_A212TimNominaSalarioDiarioIntegrado[0] ;
					A249TimNominaFInicialCalculo = P003M2_A249TimNominaFInicialCalculo[0] ;
					// The null flags of the two calculation dates are copied alongside the dates.
					// The AV copies further down take the date values only.
					n249TimNominaFInicialCalculo = P003M2_n249TimNominaFInicialCalculo[0] ;
					A250TimNominaFFinalCalculo = P003M2_A250TimNominaFFinalCalculo[0] ;
					n250TimNominaFFinalCalculo = P003M2_n250TimNominaFFinalCalculo[0] ;
					// The payroll values are copied into AV fields so they survive until the
					// Nomina block near the end of the method, after many other cursors have
					// reused the A fields.
					AV51TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
					AV52TimNominaNumEmpleado = A193TimNominaNumEmpleado;
					AV53TimNominaCURP = A194TimNominaCURP;
					AV54TimNominaTipoRegimen = A195TimNominaTipoRegimen;
					AV55TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
					// The three payment dates are kept as DateTime values and only split into
					// year, month and day later, when the FechaPago, FechaInicialPago and
					// FechaFinalPago attributes are formatted.
					AV56TimNominaFechaPago = A197TimNominaFechaPago;
					AV57TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
					AV58TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
					AV59TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
					AV60TimNominaDepartamento = A201TimNominaDepartamento;
					AV61TimNominaCLABE = A202TimNominaCLABE;
					AV62TimNominaBanco = A203TimNominaBanco;
					AV63TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
					AV64TimNominaAntiguedad = A205TimNominaAntiguedad;
					AV65TimNominaPuesto = A206TimNominaPuesto;
					AV66TimNominaTipoContrato = A207TimNominaTipoContrato;
					AV67TimNominaTipoJornada = A208TimNominaTipoJornada;
					AV68TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
					AV69TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
					AV70TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
					AV71TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
					AV81TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
					AV82TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
					// Only the first payroll row is used. If no row matches, the AV payroll fields
					// keep the empty strings and DateTime.MinValue set in initialize, and the
					// complement is still written, with the "0" and other fallbacks below.
					break;
				}
				// Each cursor is closed right after its loop and before the next cursor is
				// executed, so at most one cursor from the main flow is open at a time, apart from
				// the nested ones inside the invoice and customer loops.
				pr_default.close(0);
				// The XML declaration is written as raw text so that it is the first content in
				// the file, before the root element.
				AV8Xml.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
				/* Execute user subroutine: 'IMPUESTOS' */
				S12553 ();
				// IMPUESTOS can only stop the run through this flag. If it does, cleanup runs with
				// the file already opened and the XML declaration already written.
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				
					// The invoice header row for AV76pFactura supplies the FacturasId used by the
					// detail cursor below and the issuer id used by the certificate and issuer
					// cursors.
					pr_default.execute(1, new Object[] {A1CveFteMT, AV76pFactura});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A93FacturasId = P003M3_A93FacturasId[0] ;
						A95SerieId = P003M3_A95SerieId[0] ;
						A96SerieFolioId = P003M3_A96SerieFolioId[0] ;
						A122FacturasSelloDigital = P003M3_A122FacturasSelloDigital[0] ;
						A120FacturasFechaImpresion = P003M3_A120FacturasFechaImpresion[0] ;
						A121FacturasFechaHoraImpresion = P003M3_A121FacturasFechaHoraImpresion[0] ;
						A63DatosFuenteId = P003M3_A63DatosFuenteId[0] ;
						n63DatosFuenteId = P003M3_n63DatosFuenteId[0] ;
						// The series and folio are copied to AV fields. FOLIOENCABEZADO uses the
						// series as its lookup key.
						AV11SerieId = A95SerieId;
						AV12SerieFolioId = A96SerieFolioId;
						/* Execute user subroutine: 'FOLIOENCABEZADO' */
						S11544 ();
						if ( returnInSub )
						{
							// On this early-exit path the open invoice cursor is closed before
							// cleanup runs.
							pr_default.close(1);
							cleanup();
							return  ;
						}
						AV23FacturasSelloDigital = A122FacturasSelloDigital;
						// The year, month and day come from the print date column, while the time
						// part of fecha comes from the separate print-time string column read by
						// the same cursor.
						AV13Ejercicio = (short)(DateTimeUtil.Year(A120FacturasFechaImpresion));
						AV14Mes = (short)(DateTimeUtil.Month(A120FacturasFechaImpresion));
						AV15Dia = (short)(DateTimeUtil.Day(A120FacturasFechaImpresion));
						AV16Hora = A121FacturasFechaHoraImpresion;
						// The issuer id is kept in an AV field because cursor 1 is closed before
						// it is needed as the key of the certificate and issuer cursors.
						AV47DatosFuenteId = A63DatosFuenteId;
						if ( AV14Mes < 10 )
						{
							// Str with width 10 and no decimals right-aligns the number in ten
							// characters, and Trim strips that padding before the zero is
							// prefixed. For example, month 3 becomes "3" and then "03".
							AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
						}
						else
						{
							AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
						}
						if ( AV15Dia < 10 )
						{
							AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
						}
						else
						{
							AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
						}
						// The date is built as year-month-day with the month and day padded to two
						// digits, then "T" and the print time string as stored. The year is not
						// padded. For example, month 3 and day 7 become "03" and "07".
						this.AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia) + "T" + StringUtil.Trim( AV16Hora);
						// The three totals are reset before this invoice's detail lines are
						// summed, so values from any earlier run on the instance do not carry
						// over.
						AV18Subtotal = (decimal)(0);
						AV34Descuentos = (decimal)(0);
						AV19Total = (decimal)(0);
						
						// The detail cursor advances with readNext, so every line of the invoice
						// is summed, not only the first.
						pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A97FacturaDetalleBienServicioPrecio = P003M4_A97FacturaDetalleBienServicioPrecio[0] ;
							A98FacturaDetalleCantidad = P003M4_A98FacturaDetalleCantidad[0] ;
							A99FacturaDetalleDescuentoBienServicio = P003M4_A99FacturaDetalleDescuentoBienServicio[0] ;
							A94FacturaDetalleId = P003M4_A94FacturaDetalleId[0] ;
							// Each line adds quantity times unit price to the subtotal. For
							// example, lines of 2 x 100.00 and 1 x 50.00 give a subtotal of
							// 250.00.
							AV18Subtotal = (decimal)(AV18Subtotal+A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
							// Discounts are summed exactly as stored on each line; they are not
							// multiplied by the line quantity.
							AV34Descuentos = (decimal)(AV34Descuentos+A99FacturaDetalleDescuentoBienServicio);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// The total is subtotal minus discounts plus transferred tax minus
						// withheld tax, using the totals IMPUESTOS computed from the Tipo 1 tax
						// rows. For example, 250.00 - 10.00 + 38.40 - 0.00 gives 278.40.
						AV19Total = (decimal)(AV18Subtotal-AV34Descuentos+AV28TotalImpuestoTrasladado-AV27TotalImpuestoRetenido);
						// Only the first invoice row is used. If none matches, the totals stay at
						// zero and fecha stays at its initial value.
						break;
					}
					// If no invoice row was found, AV47DatosFuenteId keeps its previous value,
					// which is zero on a new instance, and the two issuer cursors below are looked
					// up with that value.
					pr_default.close(1);
					
					// The certificate cursor is keyed by the issuer id taken from the invoice. The
					// Comprobante root element is opened inside this loop, so it is written only
					// when a certificate row exists.
					pr_default.execute(3, new Object[] {A1CveFteMT, AV47DatosFuenteId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A63DatosFuenteId = P003M5_A63DatosFuenteId[0] ;
						n63DatosFuenteId = P003M5_n63DatosFuenteId[0] ;
						A91DatosFuenteCertificadoLlaveNoCertificado = P003M5_A91DatosFuenteCertificadoLlaveNoCertificado[0] ;
						A92DatosFuenteCertificadoLlaveCertificado = P003M5_A92DatosFuenteCertificadoLlaveCertificado[0] ;
						A88DatosFuenteCertificadoLlaveId = P003M5_A88DatosFuenteCertificadoLlaveId[0] ;
						// Comprobante is the root element. All the attributes below must be
						// written before the first child, Emisor, is started.
						AV8Xml.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
						// The schema location pairs the CFDI 3.2 namespace with its XSD and the
						// nomina namespace with the nomina 1.1 XSD, matching the Version written
						// on Nomina.
						AV8Xml.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/nomina http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina11.xsd");
						// The nomina prefix is declared on the root so that the Nomina element
						// inside Complemento can use it.
						AV8Xml.WriteAttribute("xmlns:nomina", "http://www.sat.gob.mx/nomina");
						AV8Xml.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
						// The version value 3.2 pairs with the cfdv32 schema named in
						// schemaLocation above.
						AV8Xml.WriteAttribute("version", "3.2");
						AV8Xml.WriteAttribute("fecha", StringUtil.Trim( AV17FechaHora));
						// The voucher type, payment form, currency and payment method are fixed
						// texts in the code; none of them is read from the database.
						AV8Xml.WriteAttribute("tipoDeComprobante", "egreso");
						AV8Xml.WriteAttribute("formaDePago", "PAGO EN UNA SOLA EXHIBICIÓN");
						// Amounts are formatted to exactly two decimals in a 14-wide field and
						// then trimmed. For example, 1234.5 is written as "1234.50".
						AV8Xml.WriteAttribute("subTotal", StringUtil.Trim( StringUtil.Str( AV18Subtotal, 14, 2)));
						// The descuento attribute is written only for a positive discount. With no
						// discount the attribute is left out.
						if ( ( AV34Descuentos > Convert.ToDecimal( 0 )) )
						{
							AV8Xml.WriteAttribute("descuento", StringUtil.Trim( StringUtil.Str( AV34Descuentos, 14, 2)));
						}
						AV8Xml.WriteAttribute("Moneda", StringUtil.Trim( "Pesos Mexicanos"));
						AV8Xml.WriteAttribute("total", StringUtil.Trim( StringUtil.Str( AV19Total, 14, 2)));
						AV8Xml.WriteAttribute("metodoDePago", "NO IDENTIFICADO");
						// LugarExpedicion comes from the FACTURALUG preference read in
						// PREFCONFIGURACION, passed through ppasautf8.
						GXt_char1 = AV49UTF8;
						// ppasautf8 takes the source text and returns the converted string through
						// GXt_char1, which is copied into AV49UTF8 before it is written. The same
						// three-step pattern repeats for every converted attribute below.
						new ppasautf8(context ).execute(  AV44FACTURALUG, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("LugarExpedicion", StringUtil.Trim( AV49UTF8));
						// sello is the invoice's stored digital seal, written as read from the
						// invoice row; this method does not compute any seal.
						AV8Xml.WriteAttribute("sello", StringUtil.Trim( AV23FacturasSelloDigital));
						// The certificate number and the certificate text are only trimmed; unlike
						// the names and streets, they are not passed through ppasautf8.
						AV8Xml.WriteAttribute("noCertificado", StringUtil.Trim( A91DatosFuenteCertificadoLlaveNoCertificado));
						AV8Xml.WriteAttribute("certificado", StringUtil.Trim( A92DatosFuenteCertificadoLlaveCertificado));
						// Only the first certificate row for the issuer is used; the break ends
						// the loop after writing the root attributes.
						break;
					}
					pr_default.close(3);
					
					// The issuer data cursor uses the same key as the certificate cursor, the
					// CveFteMT and the issuer id from the invoice.
					pr_default.execute(4, new Object[] {A1CveFteMT, AV47DatosFuenteId});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A63DatosFuenteId = P003M6_A63DatosFuenteId[0] ;
						n63DatosFuenteId = P003M6_n63DatosFuenteId[0] ;
						A68DatosFuenteRFC = P003M6_A68DatosFuenteRFC[0] ;
						A78DatosFuentePais = P003M6_A78DatosFuentePais[0] ;
						A77DatosFuenteEstado = P003M6_A77DatosFuenteEstado[0] ;
						A76DatosFuenteCiudad = P003M6_A76DatosFuenteCiudad[0] ;
						A75DatosFuenteColonia = P003M6_A75DatosFuenteColonia[0] ;
						A74DatosFuenteCodigoPostal = P003M6_A74DatosFuenteCodigoPostal[0] ;
						A71DatosFuenteCalle = P003M6_A71DatosFuenteCalle[0] ;
						A72DatosFuenteNumExt = P003M6_A72DatosFuenteNumExt[0] ;
						A73DatosFuenteNumInt = P003M6_A73DatosFuenteNumInt[0] ;
						A67DatosFuenteRazonSocial = P003M6_A67DatosFuenteRazonSocial[0] ;
						A79DatosFuenteTipoPersona = P003M6_A79DatosFuenteTipoPersona[0] ;
						A66DatosFuenteApellidoMaterno = P003M6_A66DatosFuenteApellidoMaterno[0] ;
						A65DatosFuenteApellidoPaterno = P003M6_A65DatosFuenteApellidoPaterno[0] ;
						A64DatosFuenteNombre = P003M6_A64DatosFuenteNombre[0] ;
						// For type "F" the name is first name, paternal surname and maternal
						// surname, joined by single spaces. For type "M" it is the business name.
						// Any other type gives an empty name.
						if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
						{
							this.A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
						}
						else if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
						{
							A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
						}
						else
						{
							A87DatosFuenteNombreCompleto = "";
						}
						// The RFC, name, colonia and street are passed through ppasautf8. Country,
						// state, municipality, postal code and the street numbers are written
						// unchanged.
						AV8Xml.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A68DatosFuenteRFC, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("rfc", StringUtil.Trim( AV49UTF8));
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A87DatosFuenteNombreCompleto, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("nombre", StringUtil.Trim( AV49UTF8));
						// The pais, estado and following attributes attach to DomicilioFiscal,
						// because no other element is started until RegimenFiscal is written as
						// its sibling.
						AV8Xml.WriteNSElement("DomicilioFiscal", "http://www.sat.gob.mx/cfd/3", "");
						AV8Xml.WriteAttribute("pais", StringUtil.Trim( A78DatosFuentePais));
						// The issuer's state and city are kept in AV fields so the Receptor block
						// can use them as fallbacks after this cursor is closed.
						AV77DatosFuenteEstado = A77DatosFuenteEstado;
						AV78DatosFuenteCiudad = A76DatosFuenteCiudad;
						AV8Xml.WriteAttribute("estado", StringUtil.Trim( A77DatosFuenteEstado));
						AV8Xml.WriteAttribute("municipio", StringUtil.Trim( A76DatosFuenteCiudad));
						// Colonia, noExterior and noInterior are optional: they are left out when
						// blank.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A75DatosFuenteColonia)) )
						{
							GXt_char1 = AV49UTF8;
							new ppasautf8(context ).execute(  A75DatosFuenteColonia, out  GXt_char1) ;
							AV49UTF8 = GXt_char1;
							AV8Xml.WriteAttribute("colonia", StringUtil.Trim( AV49UTF8));
						}
						// The issuer's postal code is always written, even when blank, whereas the
						// customer's postal code further down is left out when blank.
						AV8Xml.WriteAttribute("codigoPostal", StringUtil.Trim( A74DatosFuenteCodigoPostal));
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A71DatosFuenteCalle, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("calle", StringUtil.Trim( AV49UTF8));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A72DatosFuenteNumExt)) )
						{
							AV8Xml.WriteAttribute("noExterior", StringUtil.Trim( A72DatosFuenteNumExt));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A73DatosFuenteNumInt)) )
						{
							AV8Xml.WriteAttribute("noInterior", StringUtil.Trim( A73DatosFuenteNumInt));
						}
						AV8Xml.WriteNSElement("RegimenFiscal", "http://www.sat.gob.mx/cfd/3", "");
						// The tax regime attribute is a fixed text in the code, not a value from
						// the issuer row.
						AV8Xml.WriteAttribute("Regimen", "Regimen General de Ley");
						// This closes Emisor. DomicilioFiscal and RegimenFiscal were written as
						// elements with attributes, so one end call here is enough.
						AV8Xml.WriteEndElement();
						// Only the first issuer row is used. The AV copies of its state and city
						// taken above are the fallbacks for the customer address.
						break;
					}
					pr_default.close(4);
					
					// The customer cursor joins the invoice to its customer with an inner join.
					// When the invoice's ClienteId has no customer row, the loop body does not
					// run, so neither Receptor nor Conceptos is written.
					pr_default.execute(5, new Object[] {A1CveFteMT, AV76pFactura});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A2ClienteId = P003M7_A2ClienteId[0] ;
						// A93FacturasId is taken again from this cursor's row, and it is the key
						// used by the line cursor opened inside this loop.
						A93FacturasId = P003M7_A93FacturasId[0] ;
						A7ClienteRFC = P003M7_A7ClienteRFC[0] ;
						A16ClientePais = P003M7_A16ClientePais[0] ;
						A15ClienteEstado = P003M7_A15ClienteEstado[0] ;
						A14ClienteCiudad = P003M7_A14ClienteCiudad[0] ;
						A13ClienteColonia = P003M7_A13ClienteColonia[0] ;
						A12ClienteCodigoPostal = P003M7_A12ClienteCodigoPostal[0] ;
						A9ClienteCalle = P003M7_A9ClienteCalle[0] ;
						A10ClienteNumeroExt = P003M7_A10ClienteNumeroExt[0] ;
						A11ClienteNumeroInt = P003M7_A11ClienteNumeroInt[0] ;
						A6ClienteRazonSocial = P003M7_A6ClienteRazonSocial[0] ;
						A17ClienteTipoPersona = P003M7_A17ClienteTipoPersona[0] ;
						A5ClienteApellidoMaterno = P003M7_A5ClienteApellidoMaterno[0] ;
						A4ClienteApellidoPaterno = P003M7_A4ClienteApellidoPaterno[0] ;
						A3ClienteNombre = P003M7_A3ClienteNombre[0] ;
						A7ClienteRFC = P003M7_A7ClienteRFC[0] ;
						A16ClientePais = P003M7_A16ClientePais[0] ;
						A15ClienteEstado = P003M7_A15ClienteEstado[0] ;
						A14ClienteCiudad = P003M7_A14ClienteCiudad[0] ;
						A13ClienteColonia = P003M7_A13ClienteColonia[0] ;
						A12ClienteCodigoPostal = P003M7_A12ClienteCodigoPostal[0] ;
						A9ClienteCalle = P003M7_A9ClienteCalle[0] ;
						A10ClienteNumeroExt = P003M7_A10ClienteNumeroExt[0] ;
						A11ClienteNumeroInt = P003M7_A11ClienteNumeroInt[0] ;
						A6ClienteRazonSocial = P003M7_A6ClienteRazonSocial[0] ;
						A17ClienteTipoPersona = P003M7_A17ClienteTipoPersona[0] ;
						A5ClienteApellidoMaterno = P003M7_A5ClienteApellidoMaterno[0] ;
						A4ClienteApellidoPaterno = P003M7_A4ClienteApellidoPaterno[0] ;
						A3ClienteNombre = P003M7_A3ClienteNombre[0] ;
						// The customer's name follows the same "F" and "M" rule as the issuer's.
						if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
						{
							this.A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
						}
						else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
						{
							A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
						}
						else
						{
							A23ClienteNombreCompleto = "";
						}
						// The customer's rfc and nombre go through ppasautf8 exactly as the
						// issuer's do.
						AV8Xml.WriteNSStartElement("Receptor", "cfdi", "http://www.sat.gob.mx/cfd/3");
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A7ClienteRFC, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("rfc", StringUtil.Trim( AV49UTF8));
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("nombre", StringUtil.Trim( AV49UTF8));
						AV8Xml.WriteNSElement("Domicilio", "http://www.sat.gob.mx/cfd/3", "");
						// The customer's country is written even when blank, unlike the state and
						// municipality, which fall back to the issuer's values.
						AV8Xml.WriteAttribute("pais", StringUtil.Trim( A16ClientePais));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A15ClienteEstado)) )
						{
							AV8Xml.WriteAttribute("estado", StringUtil.Trim( A15ClienteEstado));
						}
						else
						{
							// When the customer has no state, the issuer's state is written
							// instead. That value was captured in the Emisor block, so that block
							// must run before this one.
							AV8Xml.WriteAttribute("estado", StringUtil.Trim( AV77DatosFuenteEstado));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A14ClienteCiudad)) )
						{
							AV8Xml.WriteAttribute("municipio", StringUtil.Trim( A14ClienteCiudad));
						}
						else
						{
							// The same fallback applies to the municipality: the issuer's city
							// captured in the Emisor block fills an empty customer city.
							AV8Xml.WriteAttribute("municipio", StringUtil.Trim( AV78DatosFuenteCiudad));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A13ClienteColonia)) )
						{
							GXt_char1 = AV49UTF8;
							new ppasautf8(context ).execute(  A13ClienteColonia, out  GXt_char1) ;
							AV49UTF8 = GXt_char1;
							AV8Xml.WriteAttribute("colonia", StringUtil.Trim( AV49UTF8));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A12ClienteCodigoPostal)) )
						{
							AV8Xml.WriteAttribute("codigoPostal", StringUtil.Trim( A12ClienteCodigoPostal));
						}
						GXt_char1 = AV49UTF8;
						// The customer's street is always written, after conversion, even when it
						// is blank.
						new ppasautf8(context ).execute(  A9ClienteCalle, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("calle", StringUtil.Trim( AV49UTF8));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A10ClienteNumeroExt)) )
						{
							AV8Xml.WriteAttribute("noExterior", StringUtil.Trim( A10ClienteNumeroExt));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A11ClienteNumeroInt)) )
						{
							AV8Xml.WriteAttribute("noInterior", StringUtil.Trim( A11ClienteNumeroInt));
						}
						// This closes Receptor. Conceptos is then opened as a sibling, and it must
						// be closed before the cursor's break.
						AV8Xml.WriteEndElement();
						// Conceptos is opened once for the invoice and receives one Concepto for
						// each detail line returned by the join below.
						AV8Xml.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
						
						// The join on BienesServicios drops detail lines whose internal key has no
						// product row, so they get no Concepto.
						pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A97FacturaDetalleBienServicioPrecio = P003M8_A97FacturaDetalleBienServicioPrecio[0] ;
							A98FacturaDetalleCantidad = P003M8_A98FacturaDetalleCantidad[0] ;
							A110FacturaDetalleDescripcionExt = P003M8_A110FacturaDetalleDescripcionExt[0] ;
							A30BienesServiciosId = P003M8_A30BienesServiciosId[0] ;
							A94FacturaDetalleId = P003M8_A94FacturaDetalleId[0] ;
							// Subtotal is reused to hold each line's amount. The invoice subtotal
							// was already written into the subTotal attribute, so overwriting it
							// here does not change the output.
							AV18Subtotal = (decimal)(0);
							// Each detail line produces one Concepto. Its attributes must follow
							// directly, before the next line's element.
							AV8Xml.WriteNSElement("Concepto", "http://www.sat.gob.mx/cfd/3", "");
							// The line amount is quantity times unit price, before any discount.
							// For example, 3 x 12.50 = 37.50 is written as "37.50".
							AV18Subtotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
							AV8Xml.WriteAttribute("importe", StringUtil.Trim( StringUtil.Str( AV18Subtotal, 14, 2)));
							AV8Xml.WriteAttribute("valorUnitario", StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
							AV8Xml.WriteAttribute("unidad", StringUtil.Trim( AV43FACTURASER));
							// The quantity is also formatted with two decimals, so a quantity of 3
							// is written as "3.00".
							AV8Xml.WriteAttribute("cantidad", StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
							GXt_char1 = AV49UTF8;
							new ppasautf8(context ).execute(  A110FacturaDetalleDescripcionExt, out  GXt_char1) ;
							AV49UTF8 = GXt_char1;
							// descripcion uses the extended description column of the detail line,
							// converted through ppasautf8 and then trimmed.
							AV8Xml.WriteAttribute("descripcion", StringUtil.Trim( AV49UTF8));
							// noIdentificacion is the product id from the joined BienesServicios
							// row, read as a 120-character string and trimmed here.
							AV8Xml.WriteAttribute("noIdentificacion", StringUtil.Trim( A30BienesServiciosId));
							pr_default.readNext(6);
						}
						pr_default.close(6);
						AV8Xml.WriteEndElement();
						break;
					}
					pr_default.close(5);
					// The tax totals are recomputed here from the Tipo 2 tax rows, and they drive
					// the Impuestos element below. The total already written on Comprobante came
					// from the Tipo 1 rows read in IMPUESTOS, so the two can come from different
					// rows.
					AV27TotalImpuestoRetenido = (decimal)(0);
					AV28TotalImpuestoTrasladado = (decimal)(0);
					
					// This cursor selects the Tipo 2 tax row with ImpuestosId 1 for the current
					// key. Each row found triggers a TOTALIMPUESTOS call.
					pr_default.execute(7, new Object[] {A1CveFteMT});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A112ImpuestosTipo = P003M9_A112ImpuestosTipo[0] ;
						A26ImpuestosId = P003M9_A26ImpuestosId[0] ;
						AV24ImpuestosId = A26ImpuestosId;
						/* Execute user subroutine: 'TOTALIMPUESTOS' */
						S1319 ();
						if ( returnInSub )
						{
							// On this early-exit path the open cursor is closed before cleanup
							// runs.
							pr_default.close(7);
							cleanup();
							return  ;
						}
						// This is an assignment, not a sum. The cursor selects only ImpuestosId 1,
						// and the last row read sets the value. If no row matches, the total stays
						// at the zero set above.
						AV27TotalImpuestoRetenido = AV25TotalImpuesto;
						pr_default.readNext(7);
					}
					pr_default.close(7);
					
					// The same pattern runs for the Tipo 2 row with ImpuestosId 2, producing the
					// transferred total.
					pr_default.execute(8, new Object[] {A1CveFteMT});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A112ImpuestosTipo = P003M10_A112ImpuestosTipo[0] ;
						A26ImpuestosId = P003M10_A26ImpuestosId[0] ;
						AV24ImpuestosId = A26ImpuestosId;
						/* Execute user subroutine: 'TOTALIMPUESTOS' */
						S1319 ();
						if ( returnInSub )
						{
							pr_default.close(8);
							cleanup();
							return  ;
						}
						// As with the withheld total, the last ImpuestosId 2 row read sets the
						// transferred total. When the cursor is empty the total stays zero.
						AV28TotalImpuestoTrasladado = AV25TotalImpuesto;
						pr_default.readNext(8);
					}
					pr_default.close(8);
					// The Impuestos element is always opened, by one of the two branches below.
					// That means the flag is always "S" by the time the closing check runs. Both
					// totals are attributes, so both must be written before the first child
					// element.
					AV29ImpuestoImpreso = "N";
					if ( ( AV27TotalImpuestoRetenido > Convert.ToDecimal( 0 )) )
					{
						AV8Xml.WriteNSStartElement("Impuestos", "cfdi", "http://www.sat.gob.mx/cfd/3");
						// For example, a withheld total of 15.5 is written as "15.50".
						AV8Xml.WriteAttribute("totalImpuestosRetenidos", StringUtil.Trim( StringUtil.Str( AV27TotalImpuestoRetenido, 14, 2)));
						AV29ImpuestoImpreso = "S";
					}
					// When no withheld tax was written, the element is opened here with only the
					// transferred total. Otherwise the transferred total is added to the element
					// that is already open. A zero transferred total is still written, as "0.00".
					if ( StringUtil.StrCmp(AV29ImpuestoImpreso, "N") == 0 )
					{
						AV8Xml.WriteNSStartElement("Impuestos", "cfdi", "http://www.sat.gob.mx/cfd/3");
						AV8Xml.WriteAttribute("totalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV28TotalImpuestoTrasladado, 14, 2)));
						AV29ImpuestoImpreso = "S";
					}
					else
					{
						AV8Xml.WriteAttribute("totalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV28TotalImpuestoTrasladado, 14, 2)));
					}
					// Retenciones is written only when the withheld total is positive. Inside it,
					// a Retencion appears only for a tax whose own total is positive, so a zero
					// row produces no child element.
					if ( ( AV27TotalImpuestoRetenido > Convert.ToDecimal( 0 )) )
					{
						// This cursor has the same filter as the withheld-total cursor, but it
						// also reads the tax prefix that is written as the impuesto attribute.
						AV8Xml.WriteNSStartElement("Retenciones", "cfdi", "http://www.sat.gob.mx/cfd/3");
						
						pr_default.execute(9, new Object[] {A1CveFteMT});
						while ( (pr_default.getStatus(9) != 101) )
						{
							A28ImpuestosPefijos = P003M11_A28ImpuestosPefijos[0] ;
							A112ImpuestosTipo = P003M11_A112ImpuestosTipo[0] ;
							A26ImpuestosId = P003M11_A26ImpuestosId[0] ;
							AV24ImpuestosId = A26ImpuestosId;
							/* Execute user subroutine: 'TOTALIMPUESTOS' */
							S1319 ();
							if ( returnInSub )
							{
								pr_default.close(9);
								cleanup();
								return  ;
							}
							if ( ( AV25TotalImpuesto > Convert.ToDecimal( 0 )) )
							{
								AV8Xml.WriteNSElement("Retencion", "http://www.sat.gob.mx/cfd/3", "");
								AV8Xml.WriteAttribute("importe", StringUtil.Trim( StringUtil.Str( AV25TotalImpuesto, 14, 2)));
								// The impuesto attribute is the prefix column, read as 15
								// characters and trimmed.
								AV8Xml.WriteAttribute("impuesto", StringUtil.Trim( A28ImpuestosPefijos));
							}
							pr_default.readNext(9);
						}
						pr_default.close(9);
						AV8Xml.WriteEndElement();
					}
					// Every row of this cursor produces a Traslado, even when its amount is zero.
					// The whole Traslados block is skipped when the transferred total is not
					// positive.
					if ( ( AV28TotalImpuestoTrasladado > Convert.ToDecimal( 0 )) )
					{
						AV8Xml.WriteNSStartElement("Traslados", "cfdi", "http://www.sat.gob.mx/cfd/3");
						
						// This cursor mirrors the transferred-total cursor, with the prefix column
						// added for the impuesto attribute.
						pr_default.execute(10, new Object[] {A1CveFteMT});
						while ( (pr_default.getStatus(10) != 101) )
						{
							A28ImpuestosPefijos = P003M12_A28ImpuestosPefijos[0] ;
							A112ImpuestosTipo = P003M12_A112ImpuestosTipo[0] ;
							A26ImpuestosId = P003M12_A26ImpuestosId[0] ;
							AV24ImpuestosId = A26ImpuestosId;
							/* Execute user subroutine: 'TOTALIMPUESTOS' */
							S1319 ();
							if ( returnInSub )
							{
								pr_default.close(10);
								cleanup();
								return  ;
							}
							AV8Xml.WriteNSElement("Traslado", "http://www.sat.gob.mx/cfd/3", "");
							AV8Xml.WriteAttribute("importe", StringUtil.Trim( StringUtil.Str( AV25TotalImpuesto, 14, 2)));
							// The prefix column is read as 15 characters and trimmed before it is
							// written.
							AV8Xml.WriteAttribute("impuesto", StringUtil.Trim( A28ImpuestosPefijos));
							// The tasa value is whatever rate TOTALIMPUESTOS last read for this
							// tax. When there are several detail rows with different rates, only
							// the last one is written. When there are none, the rate from an
							// earlier call remains.
							AV8Xml.WriteAttribute("tasa", StringUtil.Trim( StringUtil.Str( AV26TASA, 14, 2)));
							pr_default.readNext(10);
						}
						pr_default.close(10);
						AV8Xml.WriteEndElement();
					}
					// This closes Impuestos after its Retenciones and Traslados children. Because
					// the flag is always "S" here, the element is always closed.
					if ( StringUtil.StrCmp(AV29ImpuestoImpreso, "S") == 0 )
					{
						AV8Xml.WriteEndElement();
					}
					// Complemento is opened in the cfdi namespace, and Nomina inside it uses the
					// nomina prefix declared on the root element.
					AV8Xml.WriteNSStartElement("Complemento", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV8Xml.WriteNSStartElement("Nomina", "nomina", "http://www.sat.gob.mx/nomina");
					AV8Xml.WriteAttribute("Version", "1.1");
					// An empty RegistroPatronal is written as "0" rather than left out.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TimNominaRegistroPatronal)) )
					{
						AV8Xml.WriteAttribute("RegistroPatronal", StringUtil.Trim( AV51TimNominaRegistroPatronal));
					}
					else
					{
						AV8Xml.WriteAttribute("RegistroPatronal", "0");
					}
					// NumEmpleado, CURP and TipoRegimen are written even when blank; only
					// RegistroPatronal and NumSeguridadSocial get the "0" fallback.
					AV8Xml.WriteAttribute("NumEmpleado", StringUtil.Trim( AV52TimNominaNumEmpleado));
					AV8Xml.WriteAttribute("CURP", StringUtil.Trim( AV53TimNominaCURP));
					AV8Xml.WriteAttribute("TipoRegimen", StringUtil.Trim( AV54TimNominaTipoRegimen));
					// An empty NumSeguridadSocial is written as "0" rather than left out.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TimNominaNumSeguridadSocial)) )
					{
						AV8Xml.WriteAttribute("NumSeguridadSocial", StringUtil.Trim( AV55TimNominaNumSeguridadSocial));
					}
					else
					{
						AV8Xml.WriteAttribute("NumSeguridadSocial", "0");
					}
					// The year, month and day fields from the invoice date are reused here and now
					// hold the payment date.
					AV13Ejercicio = (short)(DateTimeUtil.Year(AV56TimNominaFechaPago));
					AV14Mes = (short)(DateTimeUtil.Month(AV56TimNominaFechaPago));
					AV15Dia = (short)(DateTimeUtil.Day(AV56TimNominaFechaPago));
					if ( AV14Mes < 10 )
					{
						AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					else
					{
						AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					if ( AV15Dia < 10 )
					{
						AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					else
					{
						AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					// The complement's dates use the same year-month-day padding as fecha, but
					// with no time part.
					this.AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia);
					// For example, month 1 and day 5 produce "-01-05" after the year, with no time
					// part appended.
					AV8Xml.WriteAttribute("FechaPago", StringUtil.Trim( AV17FechaHora));
					// The same split and zero padding are repeated for the start of the payment
					// period.
					AV13Ejercicio = (short)(DateTimeUtil.Year(AV57TimNominaFechaInicialPago));
					AV14Mes = (short)(DateTimeUtil.Month(AV57TimNominaFechaInicialPago));
					AV15Dia = (short)(DateTimeUtil.Day(AV57TimNominaFechaInicialPago));
					if ( AV14Mes < 10 )
					{
						AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					else
					{
						AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					if ( AV15Dia < 10 )
					{
						AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					else
					{
						AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					this.AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia);
					AV8Xml.WriteAttribute("FechaInicialPago", StringUtil.Trim( AV17FechaHora));
					// And again for the end of the payment period; all three dates share the same
					// scratch fields in turn.
					AV13Ejercicio = (short)(DateTimeUtil.Year(AV58TimNominaFechaFinalPago));
					AV14Mes = (short)(DateTimeUtil.Month(AV58TimNominaFechaFinalPago));
					AV15Dia = (short)(DateTimeUtil.Day(AV58TimNominaFechaFinalPago));
					if ( AV14Mes < 10 )
					{
						AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					else
					{
						AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					if ( AV15Dia < 10 )
					{
						AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					else
					{
						AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					this.AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia);
					AV8Xml.WriteAttribute("FechaFinalPago", StringUtil.Trim( AV17FechaHora));
					// A NumDiasPagados of zero is written as "15". Any other value is written as
					// is, left-trimmed from a 6-wide field.
					if ( 0 == AV59TimNominaNumDiasPagados )
					{
						// Str with width 2 fits "15" exactly, so LTrim removes nothing and the
						// attribute is "15".
						AV8Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(15), 2, 0)));
					}
					else
					{
						// For example, a value of 7 is formatted as "     7" in the six-wide field
						// and written as "7".
						AV8Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59TimNominaNumDiasPagados), 6, 0)));
					}
					// Departamento is optional and is left out when blank.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TimNominaDepartamento)) )
					{
						// The department name is converted through ppasautf8 like other free text;
						// the check above uses the unconverted value.
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  AV60TimNominaDepartamento, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("Departamento", StringUtil.Trim( AV49UTF8));
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TimNominaBanco)) )
					{
						// Banco is written as read, without Trim. The column is a fixed 3
						// characters.
						AV8Xml.WriteAttribute("Banco", AV62TimNominaBanco);
					}
					// When the start date of the working relationship is empty, the payment-period
					// start date is used so that FechaInicioRelLaboral is never written from
					// DateTime.MinValue.
					if ( DateTime.MinValue == AV63TimNominaFechaInicioRealLaboral )
					{
						AV63TimNominaFechaInicioRealLaboral = AV57TimNominaFechaInicialPago;
					}
					AV13Ejercicio = (short)(DateTimeUtil.Year(AV63TimNominaFechaInicioRealLaboral));
					AV14Mes = (short)(DateTimeUtil.Month(AV63TimNominaFechaInicioRealLaboral));
					AV15Dia = (short)(DateTimeUtil.Day(AV63TimNominaFechaInicioRealLaboral));
					if ( AV14Mes < 10 )
					{
						AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					else
					{
						AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
					}
					if ( AV15Dia < 10 )
					{
						AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					else
					{
						AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
					}
					this.AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia);
					AV8Xml.WriteAttribute("FechaInicioRelLaboral", StringUtil.Trim( AV17FechaHora));
					// Antiguedad is written as the stored string, trimmed, with no date
					// arithmetic.
					AV8Xml.WriteAttribute("Antiguedad", StringUtil.Trim( AV64TimNominaAntiguedad));
					// Puesto is optional and is left out when blank.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65TimNominaPuesto)) )
					{
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  AV65TimNominaPuesto, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("Puesto", StringUtil.Trim( AV49UTF8));
					}
					// PeriodicidadPago is written even when blank; the column is read as 2
					// characters.
					AV8Xml.WriteAttribute("PeriodicidadPago", StringUtil.Trim( AV68TimNominaPeriodicidadPago));
					// SalarioBaseCorApor is left out when it is zero.
					if ( Convert.ToDecimal( 0) != AV69TimNominaSalarioBaseCorApor )
					{
						// For example, 1234.5 is formatted in a 14-wide field with two decimals
						// and trimmed to "1234.50".
						AV8Xml.WriteAttribute("SalarioBaseCorApor", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV69TimNominaSalarioBaseCorApor, 14, 2))));
					}
					// A RiesgoPuesto of 0 is replaced by 1 before it is written, so the attribute
					// is never "0".
					if ( 0 == AV70TimNominaRiesgoPuesto )
					{
						// The replacement changes only the AV copy used for output, not the stored
						// payroll row.
						AV70TimNominaRiesgoPuesto = 1;
					}
					AV8Xml.WriteAttribute("RiesgoPuesto", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(AV70TimNominaRiesgoPuesto), 6, 0))));
					// SalarioDiarioIntegrado is always written, so a zero salary appears as
					// "0.00".
					AV8Xml.WriteAttribute("SalarioDiarioIntegrado", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV71TimNominaSalarioDiarioIntegrado, 14, 2))));
					// The four totals are accumulated before Percepciones is opened, because its
					// TotalGravado and TotalExento attributes must be written before any child
					// element.
					AV72TotalGravadoPercepcion = (decimal)(0);
					AV73TotalExentoPercepcion = (decimal)(0);
					AV74TotalGravadoDeduccion = (decimal)(0);
					AV75TotalExentoDeduccion = (decimal)(0);
					
					// This cursor reads every concept row of the payroll stamp, ordered by concept
					// id, and only accumulates totals; nothing is written inside its loop.
					pr_default.execute(11, new Object[] {A1CveFteMT, AV50TimNominaId});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A191TimNominaId = P003M13_A191TimNominaId[0] ;
						A223TimNominaConceptoTipoConcepto = P003M13_A223TimNominaConceptoTipoConcepto[0] ;
						A214TimNominaConceptoImporteGravado = P003M13_A214TimNominaConceptoImporteGravado[0] ;
						A216TimNominaConceptoImporteExento = P003M13_A216TimNominaConceptoImporteExento[0] ;
						A222TimNominaConceptoId = P003M13_A222TimNominaConceptoId[0] ;
						// Only type "P" adds to the perception totals and only type "D" to the
						// deduction totals. Rows of any other type count in neither.
						if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
						{
							// For example, taxed perception rows of 1000.00 and 500.00 give a
							// perception TotalGravado of 1500.00.
							AV72TotalGravadoPercepcion += A214TimNominaConceptoImporteGravado;
							AV73TotalExentoPercepcion += A216TimNominaConceptoImporteExento;
						}
						else if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
						{
							AV74TotalGravadoDeduccion += A214TimNominaConceptoImporteGravado;
							AV75TotalExentoDeduccion += A216TimNominaConceptoImporteExento;
						}
						pr_default.readNext(11);
					}
					pr_default.close(11);
					// Percepciones is always written, even when both of its totals are zero.
					AV8Xml.WriteNSStartElement("Percepciones", "nomina", "http://www.sat.gob.mx/nomina");
					AV8Xml.WriteAttribute("TotalGravado", StringUtil.Trim( StringUtil.Str( AV72TotalGravadoPercepcion, 14, 2)));
					AV8Xml.WriteAttribute("TotalExento", StringUtil.Trim( StringUtil.Str( AV73TotalExentoPercepcion, 14, 2)));
					
					// The same concept rows are read again, this time with the key, the SAT type
					// and the text needed for each child element.
					pr_default.execute(12, new Object[] {A1CveFteMT, AV50TimNominaId});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A223TimNominaConceptoTipoConcepto = P003M14_A223TimNominaConceptoTipoConcepto[0] ;
						A191TimNominaId = P003M14_A191TimNominaId[0] ;
						A225TimNominaConceptoClave = P003M14_A225TimNominaConceptoClave[0] ;
						A224TimNominaConceptoTipoSAT = P003M14_A224TimNominaConceptoTipoSAT[0] ;
						A226TimNominaConceptoConcepto = P003M14_A226TimNominaConceptoConcepto[0] ;
						A214TimNominaConceptoImporteGravado = P003M14_A214TimNominaConceptoImporteGravado[0] ;
						A216TimNominaConceptoImporteExento = P003M14_A216TimNominaConceptoImporteExento[0] ;
						A222TimNominaConceptoId = P003M14_A222TimNominaConceptoId[0] ;
						// Trim runs before the length test, so the padding of the fixed
						// 3-character column does not count toward the length.
						AV79ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
						// Concept keys are zero-padded on the left to three characters, so "7"
						// becomes "007" and "42" becomes "042". The column is read as 3
						// characters, so longer keys do not occur.
						if ( StringUtil.Len( AV79ClaveConcepto) == 1 )
						{
							AV79ClaveConcepto = "00" + AV79ClaveConcepto;
						}
						else if ( StringUtil.Len( AV79ClaveConcepto) == 2 )
						{
							AV79ClaveConcepto = "0" + AV79ClaveConcepto;
						}
						// Attributes written right after WriteNSElement attach to that element, so
						// nothing else may be written until they are done.
						AV8Xml.WriteNSElement("Percepcion", "http://www.sat.gob.mx/nomina", "");
						// TipoPercepcion is the SAT type column, read as 3 characters and trimmed.
						AV8Xml.WriteAttribute("TipoPercepcion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
						// Clave needs no further trimming, since it was trimmed and padded to
						// three characters above.
						AV8Xml.WriteAttribute("Clave", AV79ClaveConcepto);
						GXt_char1 = AV49UTF8;
						new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
						AV49UTF8 = GXt_char1;
						AV8Xml.WriteAttribute("Concepto", StringUtil.Trim( AV49UTF8));
						AV8Xml.WriteAttribute("ImporteGravado", StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2)));
						AV8Xml.WriteAttribute("ImporteExento", StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2)));
						pr_default.readNext(12);
					}
					pr_default.close(12);
					// This end call closes Percepciones, which is written whether or not any
					// concept rows exist.
					AV8Xml.WriteEndElement();
					// Deducciones and its children are written only when at least one deduction
					// total is non-zero.
					if ( ( AV74TotalGravadoDeduccion != Convert.ToDecimal( 0 )) || ( AV75TotalExentoDeduccion != Convert.ToDecimal( 0 )) )
					{
						AV8Xml.WriteNSStartElement("Deducciones", "nomina", "http://www.sat.gob.mx/nomina");
						AV8Xml.WriteAttribute("TotalGravado", StringUtil.Trim( StringUtil.Str( AV74TotalGravadoDeduccion, 14, 2)));
						AV8Xml.WriteAttribute("TotalExento", StringUtil.Trim( StringUtil.Str( AV75TotalExentoDeduccion, 14, 2)));
						
						// The concept query runs a third time here, now to write the Deduccion
						// children inside Deducciones.
						pr_default.execute(13, new Object[] {A1CveFteMT, AV50TimNominaId});
						while ( (pr_default.getStatus(13) != 101) )
						{
							A223TimNominaConceptoTipoConcepto = P003M15_A223TimNominaConceptoTipoConcepto[0] ;
							A191TimNominaId = P003M15_A191TimNominaId[0] ;
							A225TimNominaConceptoClave = P003M15_A225TimNominaConceptoClave[0] ;
							A224TimNominaConceptoTipoSAT = P003M15_A224TimNominaConceptoTipoSAT[0] ;
							A226TimNominaConceptoConcepto = P003M15_A226TimNominaConceptoConcepto[0] ;
							A214TimNominaConceptoImporteGravado = P003M15_A214TimNominaConceptoImporteGravado[0] ;
							A216TimNominaConceptoImporteExento = P003M15_A216TimNominaConceptoImporteExento[0] ;
							A222TimNominaConceptoId = P003M15_A222TimNominaConceptoId[0] ;
							// The key is padded with the same rule as for Percepcion: one
							// character gets two leading zeros, two characters get one.
							AV79ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
							if ( StringUtil.Len( AV79ClaveConcepto) == 1 )
							{
								AV79ClaveConcepto = "00" + AV79ClaveConcepto;
							}
							else if ( StringUtil.Len( AV79ClaveConcepto) == 2 )
							{
								AV79ClaveConcepto = "0" + AV79ClaveConcepto;
							}
							AV8Xml.WriteNSElement("Deduccion", "http://www.sat.gob.mx/nomina", "");
							AV8Xml.WriteAttribute("TipoDeduccion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
							AV8Xml.WriteAttribute("Clave", AV79ClaveConcepto);
							GXt_char1 = AV49UTF8;
							new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
							AV49UTF8 = GXt_char1;
							AV8Xml.WriteAttribute("Concepto", StringUtil.Trim( AV49UTF8));
							AV8Xml.WriteAttribute("ImporteGravado", StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2)));
							AV8Xml.WriteAttribute("ImporteExento", StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2)));
							pr_default.readNext(13);
						}
						pr_default.close(13);
						// This end call closes Deducciones and runs only when that element was
						// opened by the condition above.
						AV8Xml.WriteEndElement();
					}
					
					// There is one Incapacidad element per row for this payroll stamp, and none
					// when there are no rows.
					pr_default.execute(14, new Object[] {A1CveFteMT, AV50TimNominaId});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A191TimNominaId = P003M16_A191TimNominaId[0] ;
						A233TimNominaIncapacidadDiasIncapacidad = P003M16_A233TimNominaIncapacidadDiasIncapacidad[0] ;
						A234TimNominaIncapacidadTipoIncapacidad = P003M16_A234TimNominaIncapacidadTipoIncapacidad[0] ;
						A235TimNominaIncapacidadDescuento = P003M16_A235TimNominaIncapacidadDescuento[0] ;
						A232TimNominaIncapacidadId = P003M16_A232TimNominaIncapacidadId[0] ;
						AV8Xml.WriteNSElement("Incapacidad", "http://www.sat.gob.mx/cfd/3", "");
						// DiasIncapacidad and TipoIncapacidad are integers printed with no
						// decimals, while Descuento is printed with two.
						AV8Xml.WriteAttribute("DiasIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A233TimNominaIncapacidadDiasIncapacidad), 10, 0)));
						AV8Xml.WriteAttribute("TipoIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 10, 0)));
						AV8Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2)));
						pr_default.readNext(14);
					}
					pr_default.close(14);
					
					// There is one HorasExtra element per row for this payroll stamp, and none
					// when there are no rows.
					pr_default.execute(15, new Object[] {A1CveFteMT, AV50TimNominaId});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A191TimNominaId = P003M17_A191TimNominaId[0] ;
						A228TimNominaHoraExtraDias = P003M17_A228TimNominaHoraExtraDias[0] ;
						A229TimNominaHoraExtraTipoHoras = P003M17_A229TimNominaHoraExtraTipoHoras[0] ;
						A230TimNominaHoraExtraHorasExtras = P003M17_A230TimNominaHoraExtraHorasExtras[0] ;
						A231TimNominaHoraExtraImportePagado = P003M17_A231TimNominaHoraExtraImportePagado[0] ;
						A227TimNominaHoraExtraId = P003M17_A227TimNominaHoraExtraId[0] ;
						AV8Xml.WriteNSElement("HorasExtra", "http://www.sat.gob.mx/cfd/3", "");
						// Dias and HorasExtra are integers printed with no decimals; ImportePagado
						// has two, so 250 is written as "250.00".
						AV8Xml.WriteAttribute("Dias", StringUtil.Trim( StringUtil.Str( (decimal)(A228TimNominaHoraExtraDias), 10, 0)));
						AV8Xml.WriteAttribute("TipoHoras", StringUtil.Trim( A229TimNominaHoraExtraTipoHoras));
						AV8Xml.WriteAttribute("HorasExtra", StringUtil.Trim( StringUtil.Str( (decimal)(A230TimNominaHoraExtraHorasExtras), 10, 0)));
						AV8Xml.WriteAttribute("ImportePagado", StringUtil.Trim( StringUtil.Str( A231TimNominaHoraExtraImportePagado, 14, 2)));
						pr_default.readNext(15);
					}
					pr_default.close(15);
					// The first end call closes Nomina and the second closes Complemento. Close
					// then finishes the file.
					AV8Xml.WriteEndElement();
					AV8Xml.WriteEndElement();
					// Close finishes the output file. cleanup then runs the cursor cleanup and,
					// for an instance that owns its context, closes the connections.
					AV8Xml.Close();
					cleanup();
		}

		/// <summary>
		/// This reads the approval number and year of the invoice's series, using only the first
		/// row. If no row matches, the previous values are kept.
		/// </summary>
		protected void S11544( )
		{
			/* 'FOLIOENCABEZADO' Routine */
			
			pr_default.execute(16, new Object[] {A1CveFteMT, AV11SerieId});
			// This cursor selects the series row by CveFteMT and the series id read from the
			// invoice.
			while ( (pr_default.getStatus(16) != 101) )
			{
				A95SerieId = P003M18_A95SerieId[0] ;
				A116SerieNoAprobacion = P003M18_A116SerieNoAprobacion[0] ;
				A115SerieAnoAprobacion = P003M18_A115SerieAnoAprobacion[0] ;
				// The approval number and year stay in AV fields on the instance; they are not
				// passed back through execute.
				AV30SerieNoAprobacion = A116SerieNoAprobacion;
				AV31SerieAnoAprobacion = A115SerieAnoAprobacion;
				break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// This routine sums the withheld and transferred taxes from the Tipo 1 tax rows, one for
		/// ImpuestosId 1 and one for ImpuestosId 2. It must run before the invoice loop, because
		/// that loop uses both totals to compute the Comprobante total.
		/// </summary>
		protected void S12553( )
		{
			/* 'IMPUESTOS' Routine */
			AV27TotalImpuestoRetenido = (decimal)(0);
			AV28TotalImpuestoTrasladado = (decimal)(0);
			
			// This cursor selects the Tipo 1 tax row with ImpuestosId 1. The last row read sets
			// the withheld total used in the invoice total.
			pr_default.execute(17, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A112ImpuestosTipo = P003M19_A112ImpuestosTipo[0] ;
				A26ImpuestosId = P003M19_A26ImpuestosId[0] ;
				AV24ImpuestosId = A26ImpuestosId;
				/* Execute user subroutine: 'TOTALIMPUESTOS' */
				S1319 ();
				if ( returnInSub )
				{
					pr_default.close(17);
					// The flag is already set on this branch. Setting it again leaves it true, so
					// executePrivate sees it after the call, runs cleanup and returns.
					returnInSub = true;
					return;
				}
				AV27TotalImpuestoRetenido = AV25TotalImpuesto;
				pr_default.readNext(17);
			}
			pr_default.close(17);
			
			// The same pattern for the Tipo 1 row with ImpuestosId 2 produces the transferred
			// total.
			pr_default.execute(18, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A112ImpuestosTipo = P003M20_A112ImpuestosTipo[0] ;
				A26ImpuestosId = P003M20_A26ImpuestosId[0] ;
				AV24ImpuestosId = A26ImpuestosId;
				/* Execute user subroutine: 'TOTALIMPUESTOS' */
				S1319 ();
				if ( returnInSub )
				{
					pr_default.close(18);
					returnInSub = true;
					return;
				}
				AV28TotalImpuestoTrasladado = AV25TotalImpuesto;
				pr_default.readNext(18);
			}
			pr_default.close(18);
		}

		/// <summary>
		/// This routine sums the tax amounts on this invoice's detail lines for the tax in
		/// AV24ImpuestosId. Callers must set AV24ImpuestosId and AV76pFactura first. The result is
		/// zero when no detail row matches.
		/// </summary>
		protected void S1319( )
		{
			/* 'TOTALIMPUESTOS' Routine */
			AV25TotalImpuesto = (decimal)(0);
			
			// The inner join on Impuestos leaves out detail tax rows whose tax code has no
			// matching Impuestos row for the same CveFteMT.
			pr_default.execute(19, new Object[] {A1CveFteMT, AV76pFactura, AV24ImpuestosId});
			// The detail tax rows are matched on CveFteMT, invoice id and tax id, in the order the
			// parameters are passed.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A26ImpuestosId = P003M21_A26ImpuestosId[0] ;
				A93FacturasId = P003M21_A93FacturasId[0] ;
				A107FacturaDetalleImpuestoPrecioBien = P003M21_A107FacturaDetalleImpuestoPrecioBien[0] ;
				A104FacturaDetalleImpuestoTasa = P003M21_A104FacturaDetalleImpuestoTasa[0] ;
				A111FacturaDetalleImpuestoId = P003M21_A111FacturaDetalleImpuestoId[0] ;
				A94FacturaDetalleId = P003M21_A94FacturaDetalleId[0] ;
				// The amounts of all matching rows are summed. For example, detail tax rows of
				// 16.00 and 8.00 give a total of 24.00.
				AV25TotalImpuesto = AV25TotalImpuesto+A107FacturaDetalleImpuestoPrecioBien;
				// Only the rate of the last row read is kept, and the Traslado output relies on
				// it.
				AV26TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(19);
			}
			pr_default.close(19);
		}

		/// <summary>
		/// This routine reads three billing preferences through plocpreferenciafacturacion:
		/// FACTURASER gives the unit written on each Concepto, FACTURALUG gives LugarExpedicion,
		/// and FACTURAEFE is kept in AV45FACTURAEFE.
		/// </summary>
		protected void S14584( )
		{
			/* 'PREFCONFIGURACION' Routine */
			AV37Preferen = "FACTURASER";
			// The context's CveFteMT and ejercicio are passed by reference through temporaries and
			// copied back, so any change the lookup makes is kept in the context.
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			// The ejercicio is a short and travels through GXt_int2, just as the CveFteMT string
			// travels through GXt_char1.
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			// The lookup fills ValTexto, ValNumer, ValOpcio and ExiPref by reference; only
			// ValTexto is copied out after each call.
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			// ValTexto is shared by all three lookups, so each result is copied out before the
			// next call overwrites it.
			AV43FACTURASER = AV39ValTexto;
			AV37Preferen = "FACTURALUG";
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			AV44FACTURALUG = AV39ValTexto;
			AV37Preferen = "FACTURAEFE";
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			AV45FACTURAEFE = AV39ValTexto;
		}

		/// <summary>
		/// This closes the database connections only when this instance created its own context. A
		/// caller that passed its context keeps its connections open.
		/// </summary>
		protected void cleanup( )
		{
			// CloseOpenCursors has an empty body, so cursors are closed only by the explicit close
			// calls after each loop and on each early-exit path.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs for both owned and shared contexts; only the connection closing
			// depends on IsMain.
			exitApplication();
		}

		/// <summary>
		/// The body is empty because each cursor is closed right after its own loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each entry point calls this before executePrivate. It creates the context object, the
		/// XML writer, every row buffer and the cursor provider, and sets the string and date
		/// fields to their empty defaults.
		/// </summary>
		public override void initialize( )
		{
			// The context object starts empty and is filled by k2bgetcontext at the start of
			// executePrivate.
			AV38Context = new SdtK2BContext(context);
			// The writer resolves file names against the application's physical path.
			AV8Xml = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			scmdbuf = "";
			// Each P003M array is a one-slot buffer that getResults writes the current row into.
			// They must be allocated before the DataStoreProvider below, because it keeps
			// references to these exact arrays.
			P003M2_A1CveFteMT = new string[] {""} ;
			// Numeric buffers created as new T[1] start at zero, while string and date buffers are
			// seeded with an empty string and DateTime.MinValue. The P003M2 group serves cursor 0,
			// and each P003Mn group serves cursor n minus 2.
			P003M2_A191TimNominaId = new long[1] ;
			P003M2_A192TimNominaRegistroPatronal = new string[] {""} ;
			P003M2_A193TimNominaNumEmpleado = new string[] {""} ;
			P003M2_A194TimNominaCURP = new string[] {""} ;
			P003M2_A195TimNominaTipoRegimen = new string[] {""} ;
			P003M2_A196TimNominaNumSeguridadSocial = new string[] {""} ;
			P003M2_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
			P003M2_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
			P003M2_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P003M2_A200TimNominaNumDiasPagados = new int[1] ;
			P003M2_A201TimNominaDepartamento = new string[] {""} ;
			P003M2_A202TimNominaCLABE = new string[] {""} ;
			P003M2_A203TimNominaBanco = new string[] {""} ;
			P003M2_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
			P003M2_A205TimNominaAntiguedad = new string[] {""} ;
			P003M2_A206TimNominaPuesto = new string[] {""} ;
			P003M2_A207TimNominaTipoContrato = new string[] {""} ;
			P003M2_A208TimNominaTipoJornada = new string[] {""} ;
			P003M2_A209TimNominaPeriodicidadPago = new string[] {""} ;
			P003M2_A210TimNominaSalarioBaseCorApor = new decimal[1] ;
			P003M2_A211TimNominaRiesgoPuesto = new int[1] ;
			P003M2_A212TimNominaSalarioDiarioIntegrado = new decimal[1] ;
			P003M2_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P003M2_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P003M2_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P003M2_n250TimNominaFFinalCalculo = new bool[] {false} ;
			A192TimNominaRegistroPatronal = "";
			A193TimNominaNumEmpleado = "";
			A194TimNominaCURP = "";
			A195TimNominaTipoRegimen = "";
			A196TimNominaNumSeguridadSocial = "";
			A197TimNominaFechaPago = DateTime.MinValue;
			A198TimNominaFechaInicialPago = DateTime.MinValue;
			A199TimNominaFechaFinalPago = DateTime.MinValue;
			A201TimNominaDepartamento = "";
			A202TimNominaCLABE = "";
			A203TimNominaBanco = "";
			A204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
			A205TimNominaAntiguedad = "";
			A206TimNominaPuesto = "";
			A207TimNominaTipoContrato = "";
			A208TimNominaTipoJornada = "";
			A209TimNominaPeriodicidadPago = "";
			A249TimNominaFInicialCalculo = DateTime.MinValue;
			A250TimNominaFFinalCalculo = DateTime.MinValue;
			AV51TimNominaRegistroPatronal = "";
			AV52TimNominaNumEmpleado = "";
			AV53TimNominaCURP = "";
			AV54TimNominaTipoRegimen = "";
			AV55TimNominaNumSeguridadSocial = "";
			AV56TimNominaFechaPago = DateTime.MinValue;
			AV57TimNominaFechaInicialPago = DateTime.MinValue;
			AV58TimNominaFechaFinalPago = DateTime.MinValue;
			AV60TimNominaDepartamento = "";
			AV61TimNominaCLABE = "";
			AV62TimNominaBanco = "";
			AV63TimNominaFechaInicioRealLaboral = DateTime.MinValue;
			AV64TimNominaAntiguedad = "";
			AV65TimNominaPuesto = "";
			AV66TimNominaTipoContrato = "";
			AV67TimNominaTipoJornada = "";
			AV68TimNominaPeriodicidadPago = "";
			AV81TimNominaFInicialCalculo = DateTime.MinValue;
			AV82TimNominaFFinalCalculo = DateTime.MinValue;
			// These buffers belong to the invoice header cursor, cursor 1.
			P003M3_A1CveFteMT = new string[] {""} ;
			P003M3_A93FacturasId = new int[1] ;
			P003M3_A95SerieId = new string[] {""} ;
			P003M3_A96SerieFolioId = new long[1] ;
			P003M3_A122FacturasSelloDigital = new string[] {""} ;
			P003M3_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P003M3_A121FacturasFechaHoraImpresion = new string[] {""} ;
			P003M3_A63DatosFuenteId = new int[1] ;
			P003M3_n63DatosFuenteId = new bool[] {false} ;
			A95SerieId = "";
			A122FacturasSelloDigital = "";
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			AV11SerieId = "";
			AV23FacturasSelloDigital = "";
			AV16Hora = "";
			AV32StringMes = "";
			AV33StringDia = "";
			AV17FechaHora = "";
			// Buffers for the detail sum cursor, cursor 2, which supplies price, quantity and
			// discount.
			P003M4_A1CveFteMT = new string[] {""} ;
			P003M4_A93FacturasId = new int[1] ;
			P003M4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P003M4_A98FacturaDetalleCantidad = new decimal[1] ;
			P003M4_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P003M4_A94FacturaDetalleId = new int[1] ;
			// Buffers for the certificate cursor, cursor 3.
			P003M5_A1CveFteMT = new string[] {""} ;
			P003M5_A63DatosFuenteId = new int[1] ;
			P003M5_n63DatosFuenteId = new bool[] {false} ;
			P003M5_A91DatosFuenteCertificadoLlaveNoCertificado = new string[] {""} ;
			P003M5_A92DatosFuenteCertificadoLlaveCertificado = new string[] {""} ;
			P003M5_A88DatosFuenteCertificadoLlaveId = new int[1] ;
			A91DatosFuenteCertificadoLlaveNoCertificado = "";
			A92DatosFuenteCertificadoLlaveCertificado = "";
			AV49UTF8 = "";
			AV44FACTURALUG = "";
			// Buffers for the issuer data cursor, cursor 4.
			P003M6_A1CveFteMT = new string[] {""} ;
			P003M6_A63DatosFuenteId = new int[1] ;
			P003M6_n63DatosFuenteId = new bool[] {false} ;
			P003M6_A68DatosFuenteRFC = new string[] {""} ;
			P003M6_A78DatosFuentePais = new string[] {""} ;
			P003M6_A77DatosFuenteEstado = new string[] {""} ;
			P003M6_A76DatosFuenteCiudad = new string[] {""} ;
			P003M6_A75DatosFuenteColonia = new string[] {""} ;
			P003M6_A74DatosFuenteCodigoPostal = new string[] {""} ;
			P003M6_A71DatosFuenteCalle = new string[] {""} ;
			P003M6_A72DatosFuenteNumExt = new string[] {""} ;
			P003M6_A73DatosFuenteNumInt = new string[] {""} ;
			P003M6_A67DatosFuenteRazonSocial = new string[] {""} ;
			P003M6_A79DatosFuenteTipoPersona = new string[] {""} ;
			P003M6_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			P003M6_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			P003M6_A64DatosFuenteNombre = new string[] {""} ;
			A68DatosFuenteRFC = "";
			A78DatosFuentePais = "";
			A77DatosFuenteEstado = "";
			A76DatosFuenteCiudad = "";
			A75DatosFuenteColonia = "";
			A74DatosFuenteCodigoPostal = "";
			A71DatosFuenteCalle = "";
			A72DatosFuenteNumExt = "";
			A73DatosFuenteNumInt = "";
			A67DatosFuenteRazonSocial = "";
			A79DatosFuenteTipoPersona = "";
			A66DatosFuenteApellidoMaterno = "";
			A65DatosFuenteApellidoPaterno = "";
			A64DatosFuenteNombre = "";
			A87DatosFuenteNombreCompleto = "";
			AV77DatosFuenteEstado = "";
			AV78DatosFuenteCiudad = "";
			// Buffers for the customer join, cursor 5. ClienteId comes first because the SELECT
			// lists it first.
			P003M7_A2ClienteId = new long[1] ;
			P003M7_A1CveFteMT = new string[] {""} ;
			P003M7_A93FacturasId = new int[1] ;
			P003M7_A7ClienteRFC = new string[] {""} ;
			P003M7_A16ClientePais = new string[] {""} ;
			P003M7_A15ClienteEstado = new string[] {""} ;
			P003M7_A14ClienteCiudad = new string[] {""} ;
			P003M7_A13ClienteColonia = new string[] {""} ;
			P003M7_A12ClienteCodigoPostal = new string[] {""} ;
			P003M7_A9ClienteCalle = new string[] {""} ;
			P003M7_A10ClienteNumeroExt = new string[] {""} ;
			P003M7_A11ClienteNumeroInt = new string[] {""} ;
			P003M7_A6ClienteRazonSocial = new string[] {""} ;
			P003M7_A17ClienteTipoPersona = new string[] {""} ;
			P003M7_A5ClienteApellidoMaterno = new string[] {""} ;
			P003M7_A4ClienteApellidoPaterno = new string[] {""} ;
			P003M7_A3ClienteNombre = new string[] {""} ;
			A7ClienteRFC = "";
			A16ClientePais = "";
			A15ClienteEstado = "";
			A14ClienteCiudad = "";
			A13ClienteColonia = "";
			A12ClienteCodigoPostal = "";
			A9ClienteCalle = "";
			A10ClienteNumeroExt = "";
			A11ClienteNumeroInt = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			// Buffers for the line cursor joined to BienesServicios, cursor 6.
			P003M8_A1CveFteMT = new string[] {""} ;
			P003M8_A93FacturasId = new int[1] ;
			P003M8_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P003M8_A98FacturaDetalleCantidad = new decimal[1] ;
			P003M8_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			P003M8_A30BienesServiciosId = new string[] {""} ;
			P003M8_A94FacturaDetalleId = new int[1] ;
			A110FacturaDetalleDescripcionExt = "";
			A30BienesServiciosId = "";
			AV43FACTURASER = "";
			// Buffers for the four tax-selection cursors, 7 to 10, follow in index order.
			P003M9_A1CveFteMT = new string[] {""} ;
			P003M9_A112ImpuestosTipo = new string[] {""} ;
			P003M9_A26ImpuestosId = new int[1] ;
			A112ImpuestosTipo = "";
			P003M10_A1CveFteMT = new string[] {""} ;
			P003M10_A112ImpuestosTipo = new string[] {""} ;
			P003M10_A26ImpuestosId = new int[1] ;
			// The flag starts empty and is set to "N" just before the Impuestos block begins.
			AV29ImpuestoImpreso = "";
			P003M11_A1CveFteMT = new string[] {""} ;
			P003M11_A28ImpuestosPefijos = new string[] {""} ;
			P003M11_A112ImpuestosTipo = new string[] {""} ;
			P003M11_A26ImpuestosId = new int[1] ;
			A28ImpuestosPefijos = "";
			P003M12_A1CveFteMT = new string[] {""} ;
			P003M12_A28ImpuestosPefijos = new string[] {""} ;
			P003M12_A112ImpuestosTipo = new string[] {""} ;
			P003M12_A26ImpuestosId = new int[1] ;
			// Buffers for the concept total cursor, cursor 11.
			P003M13_A1CveFteMT = new string[] {""} ;
			P003M13_A191TimNominaId = new long[1] ;
			P003M13_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003M13_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003M13_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003M13_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			// Cursors 12 and 13 have identical buffer sets because their SELECT lists are
			// identical.
			P003M14_A1CveFteMT = new string[] {""} ;
			P003M14_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003M14_A191TimNominaId = new long[1] ;
			P003M14_A225TimNominaConceptoClave = new string[] {""} ;
			P003M14_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003M14_A226TimNominaConceptoConcepto = new string[] {""} ;
			P003M14_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003M14_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003M14_A222TimNominaConceptoId = new long[1] ;
			A225TimNominaConceptoClave = "";
			A224TimNominaConceptoTipoSAT = "";
			A226TimNominaConceptoConcepto = "";
			AV79ClaveConcepto = "";
			P003M15_A1CveFteMT = new string[] {""} ;
			P003M15_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003M15_A191TimNominaId = new long[1] ;
			P003M15_A225TimNominaConceptoClave = new string[] {""} ;
			P003M15_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003M15_A226TimNominaConceptoConcepto = new string[] {""} ;
			P003M15_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003M15_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003M15_A222TimNominaConceptoId = new long[1] ;
			// Buffers for the incapacity cursor, cursor 14.
			P003M16_A1CveFteMT = new string[] {""} ;
			P003M16_A191TimNominaId = new long[1] ;
			P003M16_A233TimNominaIncapacidadDiasIncapacidad = new int[1] ;
			P003M16_A234TimNominaIncapacidadTipoIncapacidad = new int[1] ;
			P003M16_A235TimNominaIncapacidadDescuento = new decimal[1] ;
			P003M16_A232TimNominaIncapacidadId = new long[1] ;
			// Buffers for the overtime cursor, cursor 15.
			P003M17_A1CveFteMT = new string[] {""} ;
			P003M17_A191TimNominaId = new long[1] ;
			P003M17_A228TimNominaHoraExtraDias = new int[1] ;
			P003M17_A229TimNominaHoraExtraTipoHoras = new string[] {""} ;
			P003M17_A230TimNominaHoraExtraHorasExtras = new int[1] ;
			P003M17_A231TimNominaHoraExtraImportePagado = new decimal[1] ;
			P003M17_A227TimNominaHoraExtraId = new long[1] ;
			A229TimNominaHoraExtraTipoHoras = "";
			// Buffers for the series cursor, cursor 16, used by FOLIOENCABEZADO.
			P003M18_A1CveFteMT = new string[] {""} ;
			P003M18_A95SerieId = new string[] {""} ;
			P003M18_A116SerieNoAprobacion = new long[1] ;
			P003M18_A115SerieAnoAprobacion = new short[1] ;
			// Buffers for the two Tipo 1 tax cursors, 17 and 18, used by IMPUESTOS.
			P003M19_A1CveFteMT = new string[] {""} ;
			P003M19_A112ImpuestosTipo = new string[] {""} ;
			P003M19_A26ImpuestosId = new int[1] ;
			P003M20_A1CveFteMT = new string[] {""} ;
			P003M20_A112ImpuestosTipo = new string[] {""} ;
			P003M20_A26ImpuestosId = new int[1] ;
			// Buffers for the detail tax cursor, cursor 19, used by TOTALIMPUESTOS.
			P003M21_A1CveFteMT = new string[] {""} ;
			P003M21_A26ImpuestosId = new int[1] ;
			P003M21_A93FacturasId = new int[1] ;
			P003M21_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P003M21_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P003M21_A111FacturaDetalleImpuestoId = new int[1] ;
			P003M21_A94FacturaDetalleId = new int[1] ;
			AV37Preferen = "";
			AV39ValTexto = "";
			AV41ValOpcio = "";
			AV42ExiPref = "";
			// GXt_char1 is the shared temporary for ppasautf8 outputs and for the CveFteMT passed
			// by reference to the preference lookup.
			GXt_char1 = "";
			AV45FACTURAEFE = "";
			// Each inner array lists the buffers for one cursor, in order 0 to 19. The order must
			// match the cursor index used in pr_default.execute and in getResults.
			pr_default = new DataStoreProvider(context, new generaxmlnominacfdi__default(),
				new Object[][] {
					new Object[] {
					P003M2_A1CveFteMT, P003M2_A191TimNominaId, P003M2_A192TimNominaRegistroPatronal, P003M2_A193TimNominaNumEmpleado, P003M2_A194TimNominaCURP, P003M2_A195TimNominaTipoRegimen, P003M2_A196TimNominaNumSeguridadSocial, P003M2_A197TimNominaFechaPago, P003M2_A198TimNominaFechaInicialPago, P003M2_A199TimNominaFechaFinalPago,
					P003M2_A200TimNominaNumDiasPagados, P003M2_A201TimNominaDepartamento, P003M2_A202TimNominaCLABE, P003M2_A203TimNominaBanco, P003M2_A204TimNominaFechaInicioRealLaboral, P003M2_A205TimNominaAntiguedad, P003M2_A206TimNominaPuesto, P003M2_A207TimNominaTipoContrato, P003M2_A208TimNominaTipoJornada, P003M2_A209TimNominaPeriodicidadPago,
					P003M2_A210TimNominaSalarioBaseCorApor, P003M2_A211TimNominaRiesgoPuesto, P003M2_A212TimNominaSalarioDiarioIntegrado, P003M2_A249TimNominaFInicialCalculo, P003M2_n249TimNominaFInicialCalculo, P003M2_A250TimNominaFFinalCalculo, P003M2_n250TimNominaFFinalCalculo
					}
					, new Object[] {
					P003M3_A1CveFteMT, P003M3_A93FacturasId, P003M3_A95SerieId, P003M3_A96SerieFolioId, P003M3_A122FacturasSelloDigital, P003M3_A120FacturasFechaImpresion, P003M3_A121FacturasFechaHoraImpresion, P003M3_A63DatosFuenteId, P003M3_n63DatosFuenteId
					}
					, new Object[] {
					P003M4_A1CveFteMT, P003M4_A93FacturasId, P003M4_A97FacturaDetalleBienServicioPrecio, P003M4_A98FacturaDetalleCantidad, P003M4_A99FacturaDetalleDescuentoBienServicio, P003M4_A94FacturaDetalleId
					}
					, new Object[] {
					P003M5_A1CveFteMT, P003M5_A63DatosFuenteId, P003M5_A91DatosFuenteCertificadoLlaveNoCertificado, P003M5_A92DatosFuenteCertificadoLlaveCertificado, P003M5_A88DatosFuenteCertificadoLlaveId
					}
					, new Object[] {
					P003M6_A1CveFteMT, P003M6_A63DatosFuenteId, P003M6_A68DatosFuenteRFC, P003M6_A78DatosFuentePais, P003M6_A77DatosFuenteEstado, P003M6_A76DatosFuenteCiudad, P003M6_A75DatosFuenteColonia, P003M6_A74DatosFuenteCodigoPostal, P003M6_A71DatosFuenteCalle,
					P003M6_A72DatosFuenteNumExt, P003M6_A73DatosFuenteNumInt, P003M6_A67DatosFuenteRazonSocial, P003M6_A79DatosFuenteTipoPersona, P003M6_A66DatosFuenteApellidoMaterno, P003M6_A65DatosFuenteApellidoPaterno, P003M6_A64DatosFuenteNombre
					}
					, new Object[] {
					P003M7_A2ClienteId, P003M7_A1CveFteMT, P003M7_A93FacturasId, P003M7_A7ClienteRFC, P003M7_A16ClientePais, P003M7_A15ClienteEstado, P003M7_A14ClienteCiudad, P003M7_A13ClienteColonia, P003M7_A12ClienteCodigoPostal, P003M7_A9ClienteCalle,
					P003M7_A10ClienteNumeroExt, P003M7_A11ClienteNumeroInt, P003M7_A6ClienteRazonSocial, P003M7_A17ClienteTipoPersona, P003M7_A5ClienteApellidoMaterno, P003M7_A4ClienteApellidoPaterno, P003M7_A3ClienteNombre
					}
					, new Object[] {
					P003M8_A1CveFteMT, P003M8_A93FacturasId, P003M8_A97FacturaDetalleBienServicioPrecio, P003M8_A98FacturaDetalleCantidad, P003M8_A110FacturaDetalleDescripcionExt, P003M8_A30BienesServiciosId, P003M8_A94FacturaDetalleId
					}
					, new Object[] {
					P003M9_A1CveFteMT, P003M9_A112ImpuestosTipo, P003M9_A26ImpuestosId
					}
					, new Object[] {
					P003M10_A1CveFteMT, P003M10_A112ImpuestosTipo, P003M10_A26ImpuestosId
					}
					, new Object[] {
					P003M11_A1CveFteMT, P003M11_A28ImpuestosPefijos, P003M11_A112ImpuestosTipo, P003M11_A26ImpuestosId
					}
					, new Object[] {
					P003M12_A1CveFteMT, P003M12_A28ImpuestosPefijos, P003M12_A112ImpuestosTipo, P003M12_A26ImpuestosId
					}
					, new Object[] {
					P003M13_A1CveFteMT, P003M13_A191TimNominaId, P003M13_A223TimNominaConceptoTipoConcepto, P003M13_A214TimNominaConceptoImporteGravado, P003M13_A216TimNominaConceptoImporteExento, P003M13_A222TimNominaConceptoId
					}
					, new Object[] {
					P003M14_A1CveFteMT, P003M14_A223TimNominaConceptoTipoConcepto, P003M14_A191TimNominaId, P003M14_A225TimNominaConceptoClave, P003M14_A224TimNominaConceptoTipoSAT, P003M14_A226TimNominaConceptoConcepto, P003M14_A214TimNominaConceptoImporteGravado, P003M14_A216TimNominaConceptoImporteExento, P003M14_A222TimNominaConceptoId
					}
					, new Object[] {
					P003M15_A1CveFteMT, P003M15_A223TimNominaConceptoTipoConcepto, P003M15_A191TimNominaId, P003M15_A225TimNominaConceptoClave, P003M15_A224TimNominaConceptoTipoSAT, P003M15_A226TimNominaConceptoConcepto, P003M15_A214TimNominaConceptoImporteGravado, P003M15_A216TimNominaConceptoImporteExento, P003M15_A222TimNominaConceptoId
					}
					, new Object[] {
					P003M16_A1CveFteMT, P003M16_A191TimNominaId, P003M16_A233TimNominaIncapacidadDiasIncapacidad, P003M16_A234TimNominaIncapacidadTipoIncapacidad, P003M16_A235TimNominaIncapacidadDescuento, P003M16_A232TimNominaIncapacidadId
					}
					, new Object[] {
					P003M17_A1CveFteMT, P003M17_A191TimNominaId, P003M17_A228TimNominaHoraExtraDias, P003M17_A229TimNominaHoraExtraTipoHoras, P003M17_A230TimNominaHoraExtraHorasExtras, P003M17_A231TimNominaHoraExtraImportePagado, P003M17_A227TimNominaHoraExtraId
					}
					, new Object[] {
					P003M18_A1CveFteMT, P003M18_A95SerieId, P003M18_A116SerieNoAprobacion, P003M18_A115SerieAnoAprobacion
					}
					, new Object[] {
					P003M19_A1CveFteMT, P003M19_A112ImpuestosTipo, P003M19_A26ImpuestosId
					}
					, new Object[] {
					P003M20_A1CveFteMT, P003M20_A112ImpuestosTipo, P003M20_A26ImpuestosId
					}
					, new Object[] {
					P003M21_A1CveFteMT, P003M21_A26ImpuestosId, P003M21_A93FacturasId, P003M21_A107FacturaDetalleImpuestoPrecioBien, P003M21_A104FacturaDetalleImpuestoTasa, P003M21_A111FacturaDetalleImpuestoId, P003M21_A94FacturaDetalleId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Year, month and day scratch fields, reused for the invoice date and then for each
		/// payroll date in turn.
		/// </summary>
		private short AV13Ejercicio ;
		private short AV14Mes ;
		private short AV15Dia ;
		private short A115SerieAnoAprobacion ;
		private short AV31SerieAnoAprobacion ;
		/// <summary>
		/// Temporary for the context's ejercicio, passed by reference in PREFCONFIGURACION.
		/// </summary>
		private short GXt_int2 ;
		/// <summary>
		/// Invoice id input, which keys the invoice header, customer join and detail tax cursors.
		/// </summary>
		private int AV76pFactura ;
		private int A200TimNominaNumDiasPagados ;
		private int A211TimNominaRiesgoPuesto ;
		private int AV59TimNominaNumDiasPagados ;
		private int AV70TimNominaRiesgoPuesto ;
		private int A93FacturasId ;
		private int A63DatosFuenteId ;
		private int AV47DatosFuenteId ;
		private int A94FacturaDetalleId ;
		private int A88DatosFuenteCertificadoLlaveId ;
		private int A26ImpuestosId ;
		private int AV24ImpuestosId ;
		private int A233TimNominaIncapacidadDiasIncapacidad ;
		private int A234TimNominaIncapacidadTipoIncapacidad ;
		private int A228TimNominaHoraExtraDias ;
		private int A230TimNominaHoraExtraHorasExtras ;
		private int A111FacturaDetalleImpuestoId ;
		/// <summary>
		/// Payroll stamp id input, which keys the payroll row and its concept, incapacity and
		/// overtime cursors.
		/// </summary>
		private long AV50TimNominaId ;
		private long A191TimNominaId ;
		private long A96SerieFolioId ;
		private long AV12SerieFolioId ;
		private long A2ClienteId ;
		private long A222TimNominaConceptoId ;
		private long A232TimNominaIncapacidadId ;
		private long A227TimNominaHoraExtraId ;
		private long A116SerieNoAprobacion ;
		private long AV30SerieNoAprobacion ;
		private decimal A210TimNominaSalarioBaseCorApor ;
		private decimal A212TimNominaSalarioDiarioIntegrado ;
		private decimal AV69TimNominaSalarioBaseCorApor ;
		private decimal AV71TimNominaSalarioDiarioIntegrado ;
		/// <summary>
		/// Holds the invoice subtotal until the Comprobante attributes are written, and then each
		/// Concepto's line amount.
		/// </summary>
		private decimal AV18Subtotal ;
		private decimal AV34Descuentos ;
		private decimal AV19Total ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		/// <summary>
		/// Set first from the Tipo 1 taxes in IMPUESTOS for the invoice total, then recomputed from
		/// the Tipo 2 taxes before the Impuestos element.
		/// </summary>
		private decimal AV28TotalImpuestoTrasladado ;
		private decimal AV27TotalImpuestoRetenido ;
		/// <summary>
		/// Output of TOTALIMPUESTOS: the sum for one tax on this invoice, reset to zero at each
		/// call.
		/// </summary>
		private decimal AV25TotalImpuesto ;
		/// <summary>
		/// Rate of the last detail tax row read by TOTALIMPUESTOS; it keeps its value when a call
		/// finds no rows.
		/// </summary>
		private decimal AV26TASA ;
		private decimal AV72TotalGravadoPercepcion ;
		private decimal AV73TotalExentoPercepcion ;
		private decimal AV74TotalGravadoDeduccion ;
		private decimal AV75TotalExentoDeduccion ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal A235TimNominaIncapacidadDescuento ;
		private decimal A231TimNominaHoraExtraImportePagado ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private decimal AV40ValNumer ;
		/// <summary>
		/// The key passed as the first parameter of every cursor.
		/// </summary>
		private string A1CveFteMT ;
		private string AV9SerieFolioFactura ;
		/// <summary>
		/// Relative output path, built from the trimmed series and folio and returned to the
		/// caller.
		/// </summary>
		private string AV20NombreArchivo ;
		private string scmdbuf ;
		private string A192TimNominaRegistroPatronal ;
		private string A193TimNominaNumEmpleado ;
		private string A194TimNominaCURP ;
		private string A195TimNominaTipoRegimen ;
		private string A196TimNominaNumSeguridadSocial ;
		private string A201TimNominaDepartamento ;
		private string A202TimNominaCLABE ;
		private string A203TimNominaBanco ;
		private string A205TimNominaAntiguedad ;
		private string A206TimNominaPuesto ;
		private string A207TimNominaTipoContrato ;
		private string A208TimNominaTipoJornada ;
		private string A209TimNominaPeriodicidadPago ;
		private string AV51TimNominaRegistroPatronal ;
		private string AV52TimNominaNumEmpleado ;
		private string AV53TimNominaCURP ;
		private string AV54TimNominaTipoRegimen ;
		private string AV55TimNominaNumSeguridadSocial ;
		private string AV60TimNominaDepartamento ;
		private string AV61TimNominaCLABE ;
		private string AV62TimNominaBanco ;
		private string AV64TimNominaAntiguedad ;
		private string AV65TimNominaPuesto ;
		private string AV66TimNominaTipoContrato ;
		private string AV67TimNominaTipoJornada ;
		private string AV68TimNominaPeriodicidadPago ;
		private string A95SerieId ;
		private string A121FacturasFechaHoraImpresion ;
		private string AV11SerieId ;
		private string AV16Hora ;
		private string AV32StringMes ;
		private string AV33StringDia ;
		/// <summary>
		/// Scratch string for each formatted date, reused for fecha and for each Nomina date.
		/// </summary>
		private string AV17FechaHora ;
		private string A91DatosFuenteCertificadoLlaveNoCertificado ;
		private string AV44FACTURALUG ;
		private string A68DatosFuenteRFC ;
		private string A78DatosFuentePais ;
		private string A77DatosFuenteEstado ;
		private string A76DatosFuenteCiudad ;
		private string A75DatosFuenteColonia ;
		private string A74DatosFuenteCodigoPostal ;
		private string A71DatosFuenteCalle ;
		private string A72DatosFuenteNumExt ;
		private string A73DatosFuenteNumInt ;
		private string A67DatosFuenteRazonSocial ;
		private string A79DatosFuenteTipoPersona ;
		private string A66DatosFuenteApellidoMaterno ;
		private string A65DatosFuenteApellidoPaterno ;
		private string A64DatosFuenteNombre ;
		private string A87DatosFuenteNombreCompleto ;
		private string AV77DatosFuenteEstado ;
		private string AV78DatosFuenteCiudad ;
		private string A7ClienteRFC ;
		private string A16ClientePais ;
		private string A15ClienteEstado ;
		private string A14ClienteCiudad ;
		private string A13ClienteColonia ;
		private string A12ClienteCodigoPostal ;
		private string A9ClienteCalle ;
		private string A10ClienteNumeroExt ;
		private string A11ClienteNumeroInt ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		private string A30BienesServiciosId ;
		private string AV43FACTURASER ;
		private string A112ImpuestosTipo ;
		/// <summary>
		/// Holds "N" or "S" while the Impuestos block decides whether to open that element or add
		/// to it.
		/// </summary>
		private string AV29ImpuestoImpreso ;
		private string A28ImpuestosPefijos ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A225TimNominaConceptoClave ;
		private string A224TimNominaConceptoTipoSAT ;
		private string A226TimNominaConceptoConcepto ;
		/// <summary>
		/// The concept key, trimmed and zero-padded to three characters.
		/// </summary>
		private string AV79ClaveConcepto ;
		private string A229TimNominaHoraExtraTipoHoras ;
		private string AV37Preferen ;
		private string AV39ValTexto ;
		private string AV41ValOpcio ;
		private string AV42ExiPref ;
		/// <summary>
		/// Shared temporary for string outputs and by-reference string arguments.
		/// </summary>
		private string GXt_char1 ;
		private string AV45FACTURAEFE ;
		private DateTime A197TimNominaFechaPago ;
		private DateTime A198TimNominaFechaInicialPago ;
		private DateTime A199TimNominaFechaFinalPago ;
		private DateTime A204TimNominaFechaInicioRealLaboral ;
		private DateTime A249TimNominaFInicialCalculo ;
		private DateTime A250TimNominaFFinalCalculo ;
		private DateTime AV56TimNominaFechaPago ;
		private DateTime AV57TimNominaFechaInicialPago ;
		private DateTime AV58TimNominaFechaFinalPago ;
		private DateTime AV63TimNominaFechaInicioRealLaboral ;
		private DateTime AV81TimNominaFInicialCalculo ;
		private DateTime AV82TimNominaFFinalCalculo ;
		private DateTime A120FacturasFechaImpresion ;
		/// <summary>
		/// Set by a subroutine to make executePrivate stop; it is checked after each subroutine
		/// call.
		/// </summary>
		private bool returnInSub ;
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		private bool n63DatosFuenteId ;
		private string A122FacturasSelloDigital ;
		private string AV23FacturasSelloDigital ;
		/// <summary>
		/// Latest result of ppasautf8, overwritten before each converted attribute is written.
		/// </summary>
		private string AV49UTF8 ;
		private string A110FacturaDetalleDescripcionExt ;
		private string A92DatosFuenteCertificadoLlaveCertificado ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Assigned by executeUdp; execute and executeSubmit hand the name back through their own
		/// out parameters.
		/// </summary>
		private String aP4_NombreArchivo ;
		/// <summary>
		/// Runs the cursors defined in the companion class and writes each fetched row into the
		/// P003M buffers registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P003M2_A1CveFteMT ;
		private long[] P003M2_A191TimNominaId ;
		private string[] P003M2_A192TimNominaRegistroPatronal ;
		private string[] P003M2_A193TimNominaNumEmpleado ;
		private string[] P003M2_A194TimNominaCURP ;
		private string[] P003M2_A195TimNominaTipoRegimen ;
		private string[] P003M2_A196TimNominaNumSeguridadSocial ;
		private DateTime[] P003M2_A197TimNominaFechaPago ;
		private DateTime[] P003M2_A198TimNominaFechaInicialPago ;
		private DateTime[] P003M2_A199TimNominaFechaFinalPago ;
		private int[] P003M2_A200TimNominaNumDiasPagados ;
		private string[] P003M2_A201TimNominaDepartamento ;
		private string[] P003M2_A202TimNominaCLABE ;
		private string[] P003M2_A203TimNominaBanco ;
		private DateTime[] P003M2_A204TimNominaFechaInicioRealLaboral ;
		private string[] P003M2_A205TimNominaAntiguedad ;
		private string[] P003M2_A206TimNominaPuesto ;
		private string[] P003M2_A207TimNominaTipoContrato ;
		private string[] P003M2_A208TimNominaTipoJornada ;
		private string[] P003M2_A209TimNominaPeriodicidadPago ;
		private decimal[] P003M2_A210TimNominaSalarioBaseCorApor ;
		private int[] P003M2_A211TimNominaRiesgoPuesto ;
		private decimal[] P003M2_A212TimNominaSalarioDiarioIntegrado ;
		private DateTime[] P003M2_A249TimNominaFInicialCalculo ;
		private bool[] P003M2_n249TimNominaFInicialCalculo ;
		private DateTime[] P003M2_A250TimNominaFFinalCalculo ;
		private bool[] P003M2_n250TimNominaFFinalCalculo ;
		private string[] P003M3_A1CveFteMT ;
		private int[] P003M3_A93FacturasId ;
		private string[] P003M3_A95SerieId ;
		private long[] P003M3_A96SerieFolioId ;
		private string[] P003M3_A122FacturasSelloDigital ;
		private DateTime[] P003M3_A120FacturasFechaImpresion ;
		private string[] P003M3_A121FacturasFechaHoraImpresion ;
		private int[] P003M3_A63DatosFuenteId ;
		private bool[] P003M3_n63DatosFuenteId ;
		private string[] P003M4_A1CveFteMT ;
		private int[] P003M4_A93FacturasId ;
		private decimal[] P003M4_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P003M4_A98FacturaDetalleCantidad ;
		private decimal[] P003M4_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P003M4_A94FacturaDetalleId ;
		private string[] P003M5_A1CveFteMT ;
		private int[] P003M5_A63DatosFuenteId ;
		private bool[] P003M5_n63DatosFuenteId ;
		private string[] P003M5_A91DatosFuenteCertificadoLlaveNoCertificado ;
		private string[] P003M5_A92DatosFuenteCertificadoLlaveCertificado ;
		private int[] P003M5_A88DatosFuenteCertificadoLlaveId ;
		private string[] P003M6_A1CveFteMT ;
		private int[] P003M6_A63DatosFuenteId ;
		private bool[] P003M6_n63DatosFuenteId ;
		private string[] P003M6_A68DatosFuenteRFC ;
		private string[] P003M6_A78DatosFuentePais ;
		private string[] P003M6_A77DatosFuenteEstado ;
		private string[] P003M6_A76DatosFuenteCiudad ;
		private string[] P003M6_A75DatosFuenteColonia ;
		private string[] P003M6_A74DatosFuenteCodigoPostal ;
		private string[] P003M6_A71DatosFuenteCalle ;
		private string[] P003M6_A72DatosFuenteNumExt ;
		private string[] P003M6_A73DatosFuenteNumInt ;
		private string[] P003M6_A67DatosFuenteRazonSocial ;
		private string[] P003M6_A79DatosFuenteTipoPersona ;
		private string[] P003M6_A66DatosFuenteApellidoMaterno ;
		private string[] P003M6_A65DatosFuenteApellidoPaterno ;
		private string[] P003M6_A64DatosFuenteNombre ;
		private long[] P003M7_A2ClienteId ;
		private string[] P003M7_A1CveFteMT ;
		private int[] P003M7_A93FacturasId ;
		private string[] P003M7_A7ClienteRFC ;
		private string[] P003M7_A16ClientePais ;
		private string[] P003M7_A15ClienteEstado ;
		private string[] P003M7_A14ClienteCiudad ;
		private string[] P003M7_A13ClienteColonia ;
		private string[] P003M7_A12ClienteCodigoPostal ;
		private string[] P003M7_A9ClienteCalle ;
		private string[] P003M7_A10ClienteNumeroExt ;
		private string[] P003M7_A11ClienteNumeroInt ;
		private string[] P003M7_A6ClienteRazonSocial ;
		private string[] P003M7_A17ClienteTipoPersona ;
		private string[] P003M7_A5ClienteApellidoMaterno ;
		private string[] P003M7_A4ClienteApellidoPaterno ;
		private string[] P003M7_A3ClienteNombre ;
		private string[] P003M8_A1CveFteMT ;
		private int[] P003M8_A93FacturasId ;
		private decimal[] P003M8_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P003M8_A98FacturaDetalleCantidad ;
		private string[] P003M8_A110FacturaDetalleDescripcionExt ;
		private string[] P003M8_A30BienesServiciosId ;
		private int[] P003M8_A94FacturaDetalleId ;
		private string[] P003M9_A1CveFteMT ;
		private string[] P003M9_A112ImpuestosTipo ;
		private int[] P003M9_A26ImpuestosId ;
		private string[] P003M10_A1CveFteMT ;
		private string[] P003M10_A112ImpuestosTipo ;
		private int[] P003M10_A26ImpuestosId ;
		private string[] P003M11_A1CveFteMT ;
		private string[] P003M11_A28ImpuestosPefijos ;
		private string[] P003M11_A112ImpuestosTipo ;
		private int[] P003M11_A26ImpuestosId ;
		private string[] P003M12_A1CveFteMT ;
		private string[] P003M12_A28ImpuestosPefijos ;
		private string[] P003M12_A112ImpuestosTipo ;
		private int[] P003M12_A26ImpuestosId ;
		private string[] P003M13_A1CveFteMT ;
		private long[] P003M13_A191TimNominaId ;
		private string[] P003M13_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P003M13_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003M13_A216TimNominaConceptoImporteExento ;
		private long[] P003M13_A222TimNominaConceptoId ;
		private string[] P003M14_A1CveFteMT ;
		private string[] P003M14_A223TimNominaConceptoTipoConcepto ;
		private long[] P003M14_A191TimNominaId ;
		private string[] P003M14_A225TimNominaConceptoClave ;
		private string[] P003M14_A224TimNominaConceptoTipoSAT ;
		private string[] P003M14_A226TimNominaConceptoConcepto ;
		private decimal[] P003M14_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003M14_A216TimNominaConceptoImporteExento ;
		private long[] P003M14_A222TimNominaConceptoId ;
		private string[] P003M15_A1CveFteMT ;
		private string[] P003M15_A223TimNominaConceptoTipoConcepto ;
		private long[] P003M15_A191TimNominaId ;
		private string[] P003M15_A225TimNominaConceptoClave ;
		private string[] P003M15_A224TimNominaConceptoTipoSAT ;
		private string[] P003M15_A226TimNominaConceptoConcepto ;
		private decimal[] P003M15_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003M15_A216TimNominaConceptoImporteExento ;
		private long[] P003M15_A222TimNominaConceptoId ;
		private string[] P003M16_A1CveFteMT ;
		private long[] P003M16_A191TimNominaId ;
		private int[] P003M16_A233TimNominaIncapacidadDiasIncapacidad ;
		private int[] P003M16_A234TimNominaIncapacidadTipoIncapacidad ;
		private decimal[] P003M16_A235TimNominaIncapacidadDescuento ;
		private long[] P003M16_A232TimNominaIncapacidadId ;
		private string[] P003M17_A1CveFteMT ;
		private long[] P003M17_A191TimNominaId ;
		private int[] P003M17_A228TimNominaHoraExtraDias ;
		private string[] P003M17_A229TimNominaHoraExtraTipoHoras ;
		private int[] P003M17_A230TimNominaHoraExtraHorasExtras ;
		private decimal[] P003M17_A231TimNominaHoraExtraImportePagado ;
		private long[] P003M17_A227TimNominaHoraExtraId ;
		private string[] P003M18_A1CveFteMT ;
		private string[] P003M18_A95SerieId ;
		private long[] P003M18_A116SerieNoAprobacion ;
		private short[] P003M18_A115SerieAnoAprobacion ;
		private string[] P003M19_A1CveFteMT ;
		private string[] P003M19_A112ImpuestosTipo ;
		private int[] P003M19_A26ImpuestosId ;
		private string[] P003M20_A1CveFteMT ;
		private string[] P003M20_A112ImpuestosTipo ;
		private int[] P003M20_A26ImpuestosId ;
		private string[] P003M21_A1CveFteMT ;
		private int[] P003M21_A26ImpuestosId ;
		private int[] P003M21_A93FacturasId ;
		private decimal[] P003M21_A107FacturaDetalleImpuestoPrecioBien ;
		private decimal[] P003M21_A104FacturaDetalleImpuestoTasa ;
		private int[] P003M21_A111FacturaDetalleImpuestoId ;
		private int[] P003M21_A94FacturaDetalleId ;
		/// <summary>
		/// Writer for the output file: created in initialize, opened in executePrivate after the
		/// preferences are read and closed at its end.
		/// </summary>
		private GeneXus.XML.GXXMLWriter AV8Xml ;
		/// <summary>
		/// Context object whose CveFteMT and ejercicio feed the three preference lookups.
		/// </summary>
		private SdtK2BContext AV38Context ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the row mapping for the provider built in initialize.
	/// The cursor numbers here, 0 to 19, are the ones executePrivate and the subroutines pass to
	/// execute, readNext and close.
	/// </summary>
	public class generaxmlnominacfdi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds one ForEachCursor per definition, in the same index order as def, so a cursor
		/// number selects the matching SQL text.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// The definitions are built on first use, so that the cursors below can be created
			// from them.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
				,new ForEachCursor(def[19])
			 };
		}

		/// <summary>
		/// The cursor definitions are static: they are built on the first call and shared by every
		/// instance afterwards. Changing one SQL text changes it for all of them.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists and SQL text for all twenty cursors once. The position of
		/// each CursorDef in def is the cursor number used everywhere else.
		/// </summary>
		void cursorDefinitions( )
		{
			// Once def is set, later calls return at once. Parameter and cursor edits only take
			// effect in a fresh process.
			if ( def != null )
			{
				return;
			}
			// The values passed to pr_default.execute follow the order of these parameter
			// definitions: CveFteMT first, then the id.
			Object[] prmP003M2;
			 // CveFteMT is a 4-character NChar, and the payroll stamp id is a 64-bit integer,
			 // matching the long input field.
			 prmP003M2 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			Object[] prmP003M3;
			 // The invoice id parameter is a 32-bit integer, matching the int input field.
			 prmP003M3 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV76pFact",GXType.Int32,9,0)
			} ;
			Object[] prmP003M4;
			 prmP003M4 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@FacturasId",GXType.Int32,9,0)
			} ;
			// Both issuer cursors take the issuer id read from the invoice header.
			Object[] prmP003M5;
			 prmP003M5 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV47Datos",GXType.Int32,9,0)
			} ;
			Object[] prmP003M6;
			 prmP003M6 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV47Datos",GXType.Int32,9,0)
			} ;
			Object[] prmP003M7;
			 prmP003M7 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV76pFact",GXType.Int32,9,0)
			} ;
			Object[] prmP003M8;
			 prmP003M8 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@FacturasId",GXType.Int32,9,0)
			} ;
			// The tax selection cursors take only CveFteMT; the tax type and tax id are fixed in
			// their SQL text.
			Object[] prmP003M9;
			 prmP003M9 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			Object[] prmP003M10;
			 prmP003M10 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			Object[] prmP003M11;
			 prmP003M11 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			Object[] prmP003M12;
			 prmP003M12 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			Object[] prmP003M13;
			 prmP003M13 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			Object[] prmP003M14;
			 prmP003M14 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			Object[] prmP003M15;
			 prmP003M15 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			Object[] prmP003M16;
			 prmP003M16 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			Object[] prmP003M17;
			 prmP003M17 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV50TimNo_",GXType.Int64,10,0)
			} ;
			// The series id parameter is a 4-character NChar, the same type as CveFteMT.
			Object[] prmP003M18;
			 prmP003M18 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV11Serie",GXType.NChar,4,0)
			} ;
			Object[] prmP003M19;
			 prmP003M19 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			Object[] prmP003M20;
			 prmP003M20 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0)
			} ;
			// Three parameters in the order TOTALIMPUESTOS passes them: the key, the invoice id
			// and the tax id.
			Object[] prmP003M21;
			 prmP003M21 = new Object[] {
			new ParDef("@CveFteMT",GXType.NChar,4,0) ,
			new ParDef("@AV76pFact",GXType.Int32,9,0) ,
			new ParDef("@AV24Impue",GXType.Int32,9,0)
			} ;
			// Every query uses NOLOCK, so rows being changed by other transactions may be read in
			// their uncommitted state.
			def= new CursorDef[] {
				new CursorDef("P003M2", "SELECT CveFteMT, TimNominaId, TimNominaRegistroPatronal, TimNominaNumEmpleado, TimNominaCURP, TimNominaTipoRegimen, TimNominaNumSeguridadSocial, TimNominaFechaPago, TimNominaFechaInicialPago, TimNominaFechaFinalPago, TimNominaNumDiasPagados, TimNominaDepartamento, TimNominaCLABE, TimNominaBanco, TimNominaFechaInicioRealLaboral, TimNominaAntiguedad, TimNominaPuesto, TimNominaTipoContrato, TimNominaTipoJornada, TimNominaPeriodicidadPago, TimNominaSalarioBaseCorApor, TimNominaRiesgoPuesto, TimNominaSalarioDiarioIntegrado, TimNominaFInicialCalculo, TimNominaFFinalCalculo FROM TimbradoNomina.TimbradoNomina WITH (NOLOCK) WHERE CveFteMT = @CveFteMT and TimNominaId = @AV50TimNo_ ORDER BY CveFteMT, TimNominaId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M2,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M3", "SELECT CveFteMT, FacturasId, SerieId, SerieFolioId, FacturasSelloDigital, FacturasFechaImpresion, FacturasFechaHoraImpresion, DatosFuenteId FROM Factura.Facturas WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (FacturasId = @AV76pFact) ORDER BY CveFteMT, FacturasId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M3,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M4", "SELECT CveFteMT, FacturasId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio, FacturaDetalleId FROM Factura.FacturaDetalle WITH (NOLOCK) WHERE CveFteMT = @CveFteMT and FacturasId = @FacturasId ORDER BY CveFteMT, FacturasId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M4,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M5", "SELECT CveFteMT, DatosFuenteId, DatosFuenteCertificadoLlaveNoCertificado, DatosFuenteCertificadoLlaveCertificado, DatosFuenteCertificadoLlaveId FROM Factura.DatosFuenteCertificadoLlave WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (DatosFuenteId = @AV47Datos) ORDER BY CveFteMT, DatosFuenteId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M5,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M6", "SELECT CveFteMT, DatosFuenteId, DatosFuenteRFC, DatosFuentePais, DatosFuenteEstado, DatosFuenteCiudad, DatosFuenteColonia, DatosFuenteCodigoPostal, DatosFuenteCalle, DatosFuenteNumExt, DatosFuenteNumInt, DatosFuenteRazonSocial, DatosFuenteTipoPersona, DatosFuenteApellidoMaterno, DatosFuenteApellidoPaterno, DatosFuenteNombre FROM Factura.DatosFuente WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (DatosFuenteId = @AV47Datos) ORDER BY CveFteMT, DatosFuenteId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M6,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M7", "SELECT T1.ClienteId, T1.CveFteMT, T1.FacturasId, T2.ClienteRFC, T2.ClientePais, T2.ClienteEstado, T2.ClienteCiudad, T2.ClienteColonia, T2.ClienteCodigoPostal, T2.ClienteCalle, T2.ClienteNumeroExt, T2.ClienteNumeroInt, T2.ClienteRazonSocial, T2.ClienteTipoPersona, T2.ClienteApellidoMaterno, T2.ClienteApellidoPaterno, T2.ClienteNombre FROM (Factura.Facturas T1 WITH (NOLOCK) INNER JOIN Persona.Cliente T2 WITH (NOLOCK) ON T2.ClienteId = T1.ClienteId) WHERE (T1.CveFteMT = @CveFteMT) AND (T1.FacturasId = @AV76pFact) ORDER BY T1.CveFteMT, T1.FacturasId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M7,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M8", "SELECT T1.CveFteMT, T1.FacturasId, T1.FacturaDetalleBienServicioPrecio, T1.FacturaDetalleCantidad, T1.FacturaDetalleDescripcionExt, T2.BienesServiciosId, T1.FacturaDetalleId FROM (Factura.FacturaDetalle T1 WITH (NOLOCK) INNER JOIN Negocio.BienesServicios T2 WITH (NOLOCK) ON T2.CveFteMT = T1.CveFteMT AND T2.BienesServiciosClaveInterna = T1.BienesServiciosClaveInterna) WHERE (T1.CveFteMT = @CveFteMT) AND (T1.FacturasId = @FacturasId) ORDER BY T1.CveFteMT, T1.FacturasId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M8,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M9", "SELECT CveFteMT, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (2) and CveFteMT = @CveFteMT and ImpuestosId = 1 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M9,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M10", "SELECT CveFteMT, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (2) AND CveFteMT = @CveFteMT and ImpuestosId = 2 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M10,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M11", "SELECT CveFteMT, ImpuestosPefijos, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (2) and CveFteMT = @CveFteMT and ImpuestosId = 1 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M11,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M12", "SELECT CveFteMT, ImpuestosPefijos, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (2) AND CveFteMT = @CveFteMT and ImpuestosId = 2 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M12,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M13", "SELECT CveFteMT, TimNominaId, TimNominaConceptoTipoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento, TimNominaConceptoId FROM TimbradoNomina.TimNominaConcepto WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (TimNominaId = @AV50TimNo_) ORDER BY CveFteMT, TimNominaId, TimNominaConceptoId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M13,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M14", "SELECT CveFteMT, TimNominaConceptoTipoConcepto, TimNominaId, TimNominaConceptoClave, TimNominaConceptoTipoSAT, TimNominaConceptoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento, TimNominaConceptoId FROM TimbradoNomina.TimNominaConcepto WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (TimNominaId = @AV50TimNo_) ORDER BY CveFteMT, TimNominaId, TimNominaConceptoId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M14,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M15", "SELECT CveFteMT, TimNominaConceptoTipoConcepto, TimNominaId, TimNominaConceptoClave, TimNominaConceptoTipoSAT, TimNominaConceptoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento, TimNominaConceptoId FROM TimbradoNomina.TimNominaConcepto WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (TimNominaId = @AV50TimNo_) ORDER BY CveFteMT, TimNominaId, TimNominaConceptoId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M15,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M16", "SELECT CveFteMT, TimNominaId, TimNominaIncapacidadDiasIncapacidad, TimNominaIncapacidadTipoIncapacidad, TimNominaIncapacidadDescuento, TimNominaIncapacidadId FROM TimbradoNomina.TimNominaIncapacidad WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (TimNominaId = @AV50TimNo_) ORDER BY CveFteMT, TimNominaId, TimNominaIncapacidadId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M16,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M17", "SELECT CveFteMT, TimNominaId, TimNominaHoraExtraDias, TimNominaHoraExtraTipoHoras, TimNominaHoraExtraHorasExtras, TimNominaHoraExtraImportePagado, TimNominaHoraExtraId FROM TimbradoNomina.TimNominaHoraExtraList WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (TimNominaId = @AV50TimNo_) ORDER BY CveFteMT, TimNominaId, TimNominaHoraExtraId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M17,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M18", "SELECT CveFteMT, SerieId, SerieNoAprobacion, SerieAnoAprobacion FROM Catalogos.Series WITH (NOLOCK) WHERE (CveFteMT = @CveFteMT) AND (SerieId = @AV11Serie) ORDER BY CveFteMT, SerieId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M18,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M19", "SELECT CveFteMT, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (1) and CveFteMT = @CveFteMT and ImpuestosId = 1 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M19,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M20", "SELECT CveFteMT, ImpuestosTipo, ImpuestosId FROM Indirectos.Impuestos WITH (NOLOCK) WHERE Tipo = (1) and CveFteMT = @CveFteMT and ImpuestosId = 2 ORDER BY CveFteMT, ImpuestosId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M20,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003M21", "SELECT T1.CveFteMT, T1.ImpuestosId, T1.FacturasId, T1.FacturaDetalleImpuestoPrecioBien, T1.FacturaDetalleImpuestoTasa, T1.FacturaDetalleImpuestoId, T1.FacturaDetalleId FROM (Factura.FacturaDetalleImpuesto T1 WITH (NOLOCK) INNER JOIN Indirectos.Impuestos T2 WITH (NOLOCK) ON T2.CveFteMT = T1.CveFteMT AND T2.ImpuestosId = T1.ImpuestosId) WHERE (T1.CveFteMT = @CveFteMT) AND (T1.FacturasId = @AV76pFact) AND (T1.ImpuestosId = @AV24Impue) ORDER BY T1.CveFteMT, T1.ImpuestosId, T1.FacturasId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M21,100, GxCacheFrequency.OFF,true,false )
			};
		}

		/// <summary>
		/// Each case fills the buffers of the cursor with the same index. Slot order must match
		/// both the SELECT column order and the array order passed to DataStoreProvider in
		/// initialize. The lengths in getString give the fixed width of each column read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// For cursor 0, the two wasNull flags record whether the dates in columns 24
					// and 25 were null. They go into the n249 and n250 buffers next to those
					// dates.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						((string[]) buf[4])[0] = rslt.getString(5, 18);
						((string[]) buf[5])[0] = rslt.getString(6, 3);
						((string[]) buf[6])[0] = rslt.getString(7, 15);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((string[]) buf[11])[0] = rslt.getString(12, 100);
						((string[]) buf[12])[0] = rslt.getString(13, 18);
						((string[]) buf[13])[0] = rslt.getString(14, 3);
						((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
						((string[]) buf[15])[0] = rslt.getString(16, 20);
						((string[]) buf[16])[0] = rslt.getString(17, 100);
						((string[]) buf[17])[0] = rslt.getString(18, 2);
						((string[]) buf[18])[0] = rslt.getString(19, 2);
						((string[]) buf[19])[0] = rslt.getString(20, 2);
						((decimal[]) buf[20])[0] = rslt.getDecimal(21);
						((int[]) buf[21])[0] = rslt.getInt(22);
						((decimal[]) buf[22])[0] = rslt.getDecimal(23);
						((DateTime[]) buf[23])[0] = rslt.getGXDate(24);
						((bool[]) buf[24])[0] = rslt.wasNull(24);
						((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
						((bool[]) buf[26])[0] = rslt.wasNull(25);
						return;
					// Cursor 1 reads the seal and print-time columns as varchar and the print date
					// as a date-time; the null flag of the issuer id goes into slot 8.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						return;
					// Cursor 2 reads price, quantity and discount as decimals for the invoice
					// total.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// Cursor 4 reads the person type as 2 characters and the other issuer text
					// columns as varchar.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((string[]) buf[7])[0] = rslt.getVarchar(8);
						((string[]) buf[8])[0] = rslt.getVarchar(9);
						((string[]) buf[9])[0] = rslt.getVarchar(10);
						((string[]) buf[10])[0] = rslt.getVarchar(11);
						((string[]) buf[11])[0] = rslt.getVarchar(12);
						((string[]) buf[12])[0] = rslt.getString(13, 2);
						((string[]) buf[13])[0] = rslt.getVarchar(14);
						((string[]) buf[14])[0] = rslt.getVarchar(15);
						((string[]) buf[15])[0] = rslt.getVarchar(16);
						return;
					// Cursor 5 reads the customer columns with fixed widths, for example 20 for
					// the RFC and 1 for the person type.
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 4);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						((string[]) buf[4])[0] = rslt.getString(5, 20);
						((string[]) buf[5])[0] = rslt.getString(6, 255);
						((string[]) buf[6])[0] = rslt.getString(7, 2);
						((string[]) buf[7])[0] = rslt.getString(8, 3);
						((string[]) buf[8])[0] = rslt.getString(9, 10);
						((string[]) buf[9])[0] = rslt.getString(10, 255);
						((string[]) buf[10])[0] = rslt.getString(11, 10);
						((string[]) buf[11])[0] = rslt.getString(12, 10);
						((string[]) buf[12])[0] = rslt.getString(13, 255);
						((string[]) buf[13])[0] = rslt.getString(14, 1);
						((string[]) buf[14])[0] = rslt.getString(15, 30);
						((string[]) buf[15])[0] = rslt.getString(16, 30);
						((string[]) buf[16])[0] = rslt.getString(17, 60);
						return;
					// Cursor 6 reads the product id as 120 characters; it is trimmed when written
					// as noIdentificacion.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 120);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
					// Cursors 7 and 8 read the same three columns, with a one-character tax type.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Cursors 9 and 10 add the 15-character tax prefix to the columns read by
					// cursors 7 and 8.
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					// Cursor 11 reads the concept type as 2 characters, together with the taxed
					// and exempt amounts it sums.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						return;
					// Cursors 12 and 13 are mapped identically, matching their identical SELECT
					// lists.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						return;
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						return;
					// Cursor 14 reads the incapacity days and type as integers and the discount as
					// a decimal.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						return;
					// Cursor 15 reads the overtime hours type as 2 characters and the days and
					// hours as integers.
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 2);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						return;
					// Cursor 16 reads the approval number as a long and the approval year as a
					// short.
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 4);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					case 18 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Cursor 19 reads the tax amount and rate as decimals; TOTALIMPUESTOS sums the
					// amount and keeps the last rate.
					case 19 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
			}
		}

	}

}
