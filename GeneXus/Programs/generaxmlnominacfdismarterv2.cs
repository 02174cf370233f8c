using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
using System.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that writes one CFDI 3.3 payroll XML file for a single TimbradoNomina row and its
	/// invoice. All working state lives in instance fields set up by initialize(), so one instance
	/// handles one payment at a time. executeSubmit builds a fresh instance for each queued run.
	/// </summary>
	public class generaxmlnominacfdismarterv2 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and sets IsMain, which makes
		/// cleanup() close the context's connections when the run ends.
		/// </summary>
		public generaxmlnominacfdismarterv2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup() leaves
		/// the caller's connections open.
		/// </summary>
		public generaxmlnominacfdismarterv2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters: aP0 is the CveFteMT key applied to every query, aP1 the FacturasId of the
		/// invoice, and aP2 the TimNominaId of the payroll row. aP3 is the serie-folio text that
		/// names the output file, and aP4 is "S" to link a cancelled UUID. aP5 returns the relative
		/// path of the file written.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 int aP1_pFactura ,
							 long aP2_TimNominaId ,
							 string aP3_SerieFolioFactura ,
							 string aP4_RelacionarCFDICancelados ,
							 out string aP5_NombreArchivo )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV33pFactura = aP1_pFactura;
			this.AV53TimNominaId = aP2_TimNominaId;
			this.AV36SerieFolioFactura = aP3_SerieFolioFactura;
			this.AV119RelacionarCFDICancelados = aP4_RelacionarCFDICancelados;
			this.AV32NombreArchivo = "" ;
			initialize();
			executePrivate();
			aP5_NombreArchivo=this.AV32NombreArchivo;
		}

		/// <summary>
		/// Same run as execute, but returns the file path instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
								  int aP1_pFactura ,
								  long aP2_TimNominaId ,
								  string aP3_SerieFolioFactura ,
								  string aP4_RelacionarCFDICancelados )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV33pFactura = aP1_pFactura;
			this.AV53TimNominaId = aP2_TimNominaId;
			this.AV36SerieFolioFactura = aP3_SerieFolioFactura;
			this.AV119RelacionarCFDICancelados = aP4_RelacionarCFDICancelados;
			this.AV32NombreArchivo = "" ;
			initialize();
			executePrivate();
			aP5_NombreArchivo=this.AV32NombreArchivo;
			return AV32NombreArchivo ;
		}

		/// <summary>
		/// Queues the run on a thread pool thread with a separate instance built by the standalone
		/// constructor, so the worker gets its own context and connections. QueueUserWorkItem
		/// returns at once, and the caller does not wait for the file.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_pFactura ,
								   long aP2_TimNominaId ,
								   string aP3_SerieFolioFactura ,
								   string aP4_RelacionarCFDICancelados ,
								   out string aP5_NombreArchivo )
		{
			generaxmlnominacfdismarterv2 objgeneraxmlnominacfdismarterv2;
			objgeneraxmlnominacfdismarterv2 = new generaxmlnominacfdismarterv2();
			objgeneraxmlnominacfdismarterv2.A1CveFteMT = aP0_CveFteMT;
			objgeneraxmlnominacfdismarterv2.AV33pFactura = aP1_pFactura;
			objgeneraxmlnominacfdismarterv2.AV53TimNominaId = aP2_TimNominaId;
			objgeneraxmlnominacfdismarterv2.AV36SerieFolioFactura = aP3_SerieFolioFactura;
			objgeneraxmlnominacfdismarterv2.AV119RelacionarCFDICancelados = aP4_RelacionarCFDICancelados;
			objgeneraxmlnominacfdismarterv2.AV32NombreArchivo = "" ;
			objgeneraxmlnominacfdismarterv2.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgeneraxmlnominacfdismarterv2);
			aP5_NombreArchivo=this.AV32NombreArchivo;
		}

		/// <summary>
		/// Runs on the worker thread. Any exception is written to the event log under "Design" and
		/// not rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((generaxmlnominacfdismarterv2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Writes the whole file in one pass, and the order matters. The preferences (for
		/// LugarExpedicion) and the tax totals (for Total) are loaded before the attributes that
		/// use them. The payroll row is read before any node that depends on its flags.
		/// </summary>
		void executePrivate( )
		{
			// Only Trim is applied to the serie-folio text, e.g. "A-1234" becomes
			// "./certificados_llaves/XMLCFDI/A-1234.xml".
			AV32NombreArchivo = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV36SerieFolioFactura) + ".xml";
			// AV12Context must be filled before S131035, which passes its Cveftemt and Cveejemt to
			// each preference lookup.
			new k2bgetcontext(context ).execute( out  AV12Context) ;
			/* Execute user subroutine: S131035 */
			S131035 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The file is opened only after the preferences load, so an early return from S131035
			// leaves no file open.
			AV78Xml.Open(AV32NombreArchivo);
			/* Using cursor P00712 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV53TimNominaId});
			// For First loop: only the first matching payroll row is used. If no row matches,
			// every AV field below keeps its value from initialize(): empty strings, zero numbers
			// and DateTime.MinValue.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A191TimNominaId = P00712_A191TimNominaId[0];
				A192TimNominaRegistroPatronal = P00712_A192TimNominaRegistroPatronal[0];
				A193TimNominaNumEmpleado = P00712_A193TimNominaNumEmpleado[0];
				A194TimNominaCURP = P00712_A194TimNominaCURP[0];
				A195TimNominaTipoRegimen = P00712_A195TimNominaTipoRegimen[0];
				A196TimNominaNumSeguridadSocial = P00712_A196TimNominaNumSeguridadSocial[0];
				A197TimNominaFechaPago = P00712_A197TimNominaFechaPago[0];
				A198TimNominaFechaInicialPago = P00712_A198TimNominaFechaInicialPago[0];
				A199TimNominaFechaFinalPago = P00712_A199TimNominaFechaFinalPago[0];
				A200TimNominaNumDiasPagados = P00712_A200TimNominaNumDiasPagados[0];
				A201TimNominaDepartamento = P00712_A201TimNominaDepartamento[0];
				A202TimNominaCLABE = P00712_A202TimNominaCLABE[0];
				A203TimNominaBanco = P00712_A203TimNominaBanco[0];
				A204TimNominaFechaInicioRealLaboral = P00712_A204TimNominaFechaInicioRealLaboral[0];
				A205TimNominaAntiguedad = P00712_A205TimNominaAntiguedad[0];
				A206TimNominaPuesto = P00712_A206TimNominaPuesto[0];
				A207TimNominaTipoContrato = P00712_A207TimNominaTipoContrato[0];
				A208TimNominaTipoJornada = P00712_A208TimNominaTipoJornada[0];
				A209TimNominaPeriodicidadPago = P00712_A209TimNominaPeriodicidadPago[0];
				A210TimNominaSalarioBaseCorApor = P00712_A210TimNominaSalarioBaseCorApor[0];
				A211TimNominaRiesgoPuesto = P00712_A211TimNominaRiesgoPuesto[0];
				A212TimNominaSalarioDiarioIntegrado = P00712_A212TimNominaSalarioDiarioIntegrado[0];
				A249TimNominaFInicialCalculo = P00712_A249TimNominaFInicialCalculo[0];
				n249TimNominaFInicialCalculo = P00712_n249TimNominaFInicialCalculo[0];
				A250TimNominaFFinalCalculo = P00712_A250TimNominaFFinalCalculo[0];
				n250TimNominaFFinalCalculo = P00712_n250TimNominaFFinalCalculo[0];
				A310TimbradoNominaPlaza = P00712_A310TimbradoNominaPlaza[0];
				A369TimbradoNominaFolioRecibo = P00712_A369TimbradoNominaFolioRecibo[0];
				n369TimbradoNominaFolioRecibo = P00712_n369TimbradoNominaFolioRecibo[0];
				A312TimbradoNominaEntidadSNCF = P00712_A312TimbradoNominaEntidadSNCF[0];
				A313TimbradoNominaOrigenRecurso = P00712_A313TimbradoNominaOrigenRecurso[0];
				A314TimbradoNominaMontoImporte = P00712_A314TimbradoNominaMontoImporte[0];
				A315TimbradoNominaEntidadFederativa = P00712_A315TimbradoNominaEntidadFederativa[0];
				A319TimbradoNominaSubPeriodo = P00712_A319TimbradoNominaSubPeriodo[0];
				A904TimbradoNominaTotalPagadoInd = P00712_A904TimbradoNominaTotalPagadoInd[0];
				n904TimbradoNominaTotalPagadoInd = P00712_n904TimbradoNominaTotalPagadoInd[0];
				A905TimbradoNominaNumAniosSer = P00712_A905TimbradoNominaNumAniosSer[0];
				n905TimbradoNominaNumAniosSer = P00712_n905TimbradoNominaNumAniosSer[0];
				A906TimbradoNominaUSMO = P00712_A906TimbradoNominaUSMO[0];
				n906TimbradoNominaUSMO = P00712_n906TimbradoNominaUSMO[0];
				A907TimbradoNominaIngresoAcu = P00712_A907TimbradoNominaIngresoAcu[0];
				n907TimbradoNominaIngresoAcu = P00712_n907TimbradoNominaIngresoAcu[0];
				A908TimbradoNominaIngresoNoAcu = P00712_A908TimbradoNominaIngresoNoAcu[0];
				n908TimbradoNominaIngresoNoAcu = P00712_n908TimbradoNominaIngresoNoAcu[0];
				A924TimbradoNominaJubTotalUnaExhibicion = P00712_A924TimbradoNominaJubTotalUnaExhibicion[0];
				n924TimbradoNominaJubTotalUnaExhibicion = P00712_n924TimbradoNominaJubTotalUnaExhibicion[0];
				A925TimbradoNominaJubTotalParcialidad = P00712_A925TimbradoNominaJubTotalParcialidad[0];
				n925TimbradoNominaJubTotalParcialidad = P00712_n925TimbradoNominaJubTotalParcialidad[0];
				A926TimbradoNominaJubMontoDiario = P00712_A926TimbradoNominaJubMontoDiario[0];
				n926TimbradoNominaJubMontoDiario = P00712_n926TimbradoNominaJubMontoDiario[0];
				A217TimNominaRFC = P00712_A217TimNominaRFC[0];
				A220TimNominaNombre = P00712_A220TimNominaNombre[0];
				A938TimbradoNominaSubsidioCausado = P00712_A938TimbradoNominaSubsidioCausado[0];
				n938TimbradoNominaSubsidioCausado = P00712_n938TimbradoNominaSubsidioCausado[0];
				A927TimbradoNominaUUIDCancelado = P00712_A927TimbradoNominaUUIDCancelado[0];
				n927TimbradoNominaUUIDCancelado = P00712_n927TimbradoNominaUUIDCancelado[0];
				AV59TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
				AV55TimNominaNumEmpleado = A193TimNominaNumEmpleado;
				AV47TimNominaCURP = A194TimNominaCURP;
				AV65TimNominaTipoRegimen = A195TimNominaTipoRegimen;
				AV56TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
				AV52TimNominaFechaPago = A197TimNominaFechaPago;
				AV50TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
				AV49TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
				AV54TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
				AV48TimNominaDepartamento = A201TimNominaDepartamento;
				AV46TimNominaCLABE = A202TimNominaCLABE;
				AV45TimNominaBanco = A203TimNominaBanco;
				AV51TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
				AV44TimNominaAntiguedad = A205TimNominaAntiguedad;
				AV58TimNominaPuesto = A206TimNominaPuesto;
				AV63TimNominaTipoContrato = A207TimNominaTipoContrato;
				AV64TimNominaTipoJornada = A208TimNominaTipoJornada;
				AV57TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
				AV61TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
				AV60TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
				AV62TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
				AV81TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
				AV82TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
				AV84TimbradoNominaPlaza = A310TimbradoNominaPlaza;
				AV94TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
				AV89TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF;
				AV90TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso;
				AV91TimbradoNominaMontoImporte = A314TimbradoNominaMontoImporte;
				AV88TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa;
				AV93TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
				AV110TimbradoNominaTotalPagadoInd = A904TimbradoNominaTotalPagadoInd;
				AV111TimbradoNominaNumAniosSer = A905TimbradoNominaNumAniosSer;
				AV112TimbradoNominaUSMO = A906TimbradoNominaUSMO;
				AV113TimbradoNominaIngresoAcu = A907TimbradoNominaIngresoAcu;
				AV114TimbradoNominaIngresoNoAcu = A908TimbradoNominaIngresoNoAcu;
				AV116TimbradoNominaJubTotalUnaExhibicion = A924TimbradoNominaJubTotalUnaExhibicion;
				AV117TimbradoNominaJubTotalParcialidad = A925TimbradoNominaJubTotalParcialidad;
				AV118TimbradoNominaJubMontoDiario = A926TimbradoNominaJubMontoDiario;
				AV121TimNominaRFC = A217TimNominaRFC;
				AV122TimNominaNombre = A220TimNominaNombre;
				AV123TimbradoNominaSubsidioCausado = A938TimbradoNominaSubsidioCausado;
				// Contract types "09", "10" and "99" clear the registro patronal. Every
				// employer-only Receptor attribute below (SalarioDiarioIntegrado, RiesgoPuesto,
				// Antigüedad, Puesto, FechaInicioRelLaboral, NumSeguridadSocial) requires it to be
				// non-blank, so those attributes are dropped for these contracts.
				if ( ( StringUtil.StrCmp(AV63TimNominaTipoContrato, "09") == 0 ) || ( StringUtil.StrCmp(AV63TimNominaTipoContrato, "10") == 0 ) || ( StringUtil.StrCmp(AV63TimNominaTipoContrato, "99") == 0 ) )
				{
					AV59TimNominaRegistroPatronal = "";
				}
				// The cancelled UUID is kept only when the caller passed "S". Any other value
				// clears it, and CfdiRelacionados is then not written.
				if ( StringUtil.StrCmp(AV119RelacionarCFDICancelados, "S") == 0 )
				{
					AV120TimbradoNominaUUIDCancelado = A927TimbradoNominaUUIDCancelado;
				}
				else
				{
					AV120TimbradoNominaUUIDCancelado = "";
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The XML declaration is written raw before any element. S111007 must run before the
			// invoice loop because Total adds the transferred tax total and subtracts the withheld
			// tax total that it computes.
			AV78Xml.WriteRawText( "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
			/* Execute user subroutine: S111007 */
			S111007 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Using cursor P00713 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV33pFactura});
			// For First over the invoice: the date, time, issuer id and detail sums come from the
			// first matching row only. If no invoice matches, SubTotal and Total are written as
			// 0.00 and the issuer lookup runs with AV16DatosFuenteId 0.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A93FacturasId = P00713_A93FacturasId[0];
				A95SerieId = P00713_A95SerieId[0];
				A96SerieFolioId = P00713_A96SerieFolioId[0];
				A120FacturasFechaImpresion = P00713_A120FacturasFechaImpresion[0];
				A121FacturasFechaHoraImpresion = P00713_A121FacturasFechaHoraImpresion[0];
				A63DatosFuenteId = P00713_A63DatosFuenteId[0];
				n63DatosFuenteId = P00713_n63DatosFuenteId[0];
				A308FacturasFormaDePago = P00713_A308FacturasFormaDePago[0];
				n308FacturasFormaDePago = P00713_n308FacturasFormaDePago[0];
				AV38SerieId = A95SerieId;
				AV37SerieFolioId = A96SerieFolioId;
				// Year, month and day come from the print date, and the time comes from a separate
				// text column. The two are joined below.
				AV19Ejercicio = (short)(DateTimeUtil.Year(A120FacturasFechaImpresion));
				AV30Mes = (short)(DateTimeUtil.Month(A120FacturasFechaImpresion));
				AV18Dia = (short)(DateTimeUtil.Day(A120FacturasFechaImpresion));
				AV26Hora = A121FacturasFechaHoraImpresion;
				AV16DatosFuenteId = A63DatosFuenteId;
				AV83FacturasFormaDePago = A308FacturasFormaDePago;
				// Month and day are padded to two digits, e.g. month 7 gives "07" and day 3 gives
				// "03". The year is written without padding. The same padding repeats for every
				// date below.
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				// Produces the form YYYY-MM-DDThh:mm:ss when the time column holds hh:mm:ss. The
				// time text is trimmed but not otherwise checked.
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia) + "T" + StringUtil.Trim( AV26Hora);
				// The totals are reset per invoice before the detail lines are summed.
				AV42Subtotal = 0;
				AV17Descuentos = 0;
				AV66Total = 0;
				/* Using cursor P00714 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P00714_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P00714_A98FacturaDetalleCantidad[0];
					A99FacturaDetalleDescuentoBienServicio = P00714_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P00714_A94FacturaDetalleId[0];
					// Subtotal is quantity times unit price per line, e.g. 2 × 1,250.00 plus 1 ×
					// 300.00 gives 2,800.00. Line discounts are summed separately.
					AV42Subtotal = (decimal)(AV42Subtotal+A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
					AV17Descuentos = (decimal)(AV17Descuentos+A99FacturaDetalleDescuentoBienServicio);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Example: subtotal 2,800.00, discounts 100.00, transferred tax 0 and withheld tax
				// 0 give Total 2,700.00.
				AV66Total = (decimal)(AV42Subtotal-AV17Descuentos+AV73TotalImpuestoTrasladado-AV72TotalImpuestoRetenido);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Root element in the CFDI 3.3 namespace. The nomina12 prefix and the schema locations
			// are declared here because the payroll complement below uses them.
			AV78Xml.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
			AV78Xml.WriteAttribute("xmlns:nomina12", "http://www.sat.gob.mx/nomina12");
			AV78Xml.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			AV78Xml.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
			AV78Xml.WriteAttribute("Version", "3.3");
			// Serie is the Plaza number written as a plain integer, e.g. 45 gives "45". Folio is
			// the receipt folio from the payroll row, not the invoice folio.
			AV78Xml.WriteAttribute("Serie", StringUtil.Trim( StringUtil.Str( (decimal)(AV84TimbradoNominaPlaza), 10, 0)));
			AV78Xml.WriteAttribute("Folio", StringUtil.Trim( AV94TimbradoNominaFolioRecibo));
			AV78Xml.WriteAttribute("Fecha", StringUtil.Trim( AV25FechaHora));
			// FormaPago, Moneda, TipoDeComprobante "N" and MetodoPago are fixed for every file
			// this procedure writes.
			AV78Xml.WriteAttribute("FormaPago", "99");
			// Amounts use Str(value, 14, 2) followed by Trim, e.g. 1234.5 gives "1234.50". All
			// money attributes below use the same format.
			AV78Xml.WriteAttribute("SubTotal", StringUtil.Trim( StringUtil.Str( AV42Subtotal, 14, 2)));
			// Descuento is omitted when the summed discounts are zero or negative.
			if ( AV17Descuentos > Convert.ToDecimal(0) )
			{
				AV78Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( AV17Descuentos, 14, 2)));
			}
			AV78Xml.WriteAttribute("Moneda", "MXN");
			AV78Xml.WriteAttribute("Total", StringUtil.Trim( StringUtil.Str( AV66Total, 14, 2)));
			AV78Xml.WriteAttribute("TipoDeComprobante", "N");
			AV78Xml.WriteAttribute("MetodoPago", "PUE");
			// Sello, NoCertificado and Certificado are written empty; nothing in this procedure
			// fills them.
			AV78Xml.WriteAttribute("Sello", "");
			AV78Xml.WriteAttribute("NoCertificado", "");
			AV78Xml.WriteAttribute("Certificado", "");
			// LugarExpedicion comes from the FACTURALUG preference loaded by S131035, after
			// passing through ppasautf8.
			GXt_char1 = AV74UTF8;
			new ppasautf8(context ).execute(  AV22FACTURALUG, out  GXt_char1) ;
			AV74UTF8 = GXt_char1;
			AV78Xml.WriteAttribute("LugarExpedicion", StringUtil.Trim( AV74UTF8));
			/* Using cursor P00715 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV16DatosFuenteId});
			// For First over the issuer. CfdiRelacionados and Emisor are both written inside this
			// loop, so when no issuer row matches, neither node appears.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A63DatosFuenteId = P00715_A63DatosFuenteId[0];
				n63DatosFuenteId = P00715_n63DatosFuenteId[0];
				A68DatosFuenteRFC = P00715_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P00715_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P00715_n306DatosFuenteRegimenFiscal[0];
				A67DatosFuenteRazonSocial = P00715_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P00715_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P00715_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P00715_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P00715_A64DatosFuenteNombre[0];
				// Full name rule: "F" joins the name and both surnames with single spaces, "M"
				// uses the razón social, and any other value gives an empty name.
				if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				}
				else
				{
					if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
					{
						A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
					}
					else
					{
						A87DatosFuenteNombreCompleto = "";
					}
				}
				// CfdiRelacionados must come before Emisor in the CFDI 3.3 element sequence, so it
				// is written here, just ahead of Emisor. TipoRelacion is fixed at "04" with a
				// single related UUID, and the node appears only for the flag "S" with a non-blank
				// UUID.
				if ( StringUtil.StrCmp(AV119RelacionarCFDICancelados, "S") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120TimbradoNominaUUIDCancelado)) )
				{
					AV78Xml.WriteNSStartElement("CfdiRelacionados", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV78Xml.WriteAttribute("TipoRelacion", "04");
					// The CfdiRelacionado element from WriteNSElement needs no end call of its
					// own, so the single WriteEndElement below closes CfdiRelacionados. Every
					// WriteNSElement in this procedure relies on the same behaviour.
					AV78Xml.WriteNSElement("CfdiRelacionado", "http://www.sat.gob.mx/cfd/3", "");
					AV78Xml.WriteAttribute("UUID", StringUtil.Trim( AV120TimbradoNominaUUIDCancelado));
					AV78Xml.WriteEndElement();
				}
				AV78Xml.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute(  A68DatosFuenteRFC, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV78Xml.WriteAttribute("Rfc", StringUtil.Trim( AV74UTF8));
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute(  A87DatosFuenteNombreCompleto, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV78Xml.WriteAttribute("Nombre", StringUtil.Trim( AV74UTF8));
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute(  A306DatosFuenteRegimenFiscal, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV78Xml.WriteAttribute("RegimenFiscal", StringUtil.Trim( AV74UTF8));
				AV78Xml.WriteEndElement();
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			/* Using cursor P00716 */
			pr_default.execute(4, new Object[] {A1CveFteMT, AV33pFactura});
			// For First over the invoice joined to its client. Receptor and Conceptos are written
			// only inside this loop, so an invoice with no matching client yields neither node.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2ClienteId = P00716_A2ClienteId[0];
				A93FacturasId = P00716_A93FacturasId[0];
				A7ClienteRFC = P00716_A7ClienteRFC[0];
				A6ClienteRazonSocial = P00716_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00716_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00716_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00716_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00716_A3ClienteNombre[0];
				A7ClienteRFC = P00716_A7ClienteRFC[0];
				A6ClienteRazonSocial = P00716_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00716_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00716_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00716_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00716_A3ClienteNombre[0];
				// Same name rule as for the issuer: "F" joins the name and surnames, "M" takes the
				// razón social, and anything else is empty.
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
				AV78Xml.WriteNSStartElement("Receptor", "cfdi", "http://www.sat.gob.mx/cfd/3");
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute(  A7ClienteRFC, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV78Xml.WriteAttribute("Rfc", StringUtil.Trim( AV74UTF8));
				// The Rfc attribute always comes from the client. When the payroll row's own RFC
				// equals this fixed value, though, Nombre comes from the payroll row's name
				// instead of the client's.
				if ( StringUtil.StrCmp(AV121TimNominaRFC, "XAXX010101000") == 0 )
				{
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute(  AV122TimNominaNombre, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
				}
				else
				{
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
				}
				AV78Xml.WriteAttribute("Nombre", StringUtil.Trim( AV74UTF8));
				// UsoCFDI is fixed at "P01" for every receipt.
				AV78Xml.WriteAttribute("UsoCFDI", "P01");
				AV78Xml.WriteEndElement();
				AV78Xml.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
				/* Using cursor P00717 */
				pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A98FacturaDetalleCantidad = P00717_A98FacturaDetalleCantidad[0];
					A97FacturaDetalleBienServicioPrecio = P00717_A97FacturaDetalleBienServicioPrecio[0];
					A99FacturaDetalleDescuentoBienServicio = P00717_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P00717_A94FacturaDetalleId[0];
					// SubTotal was already written on Comprobante, so clearing the running
					// subtotal here does not change the output.
					AV42Subtotal = 0;
					AV78Xml.WriteNSElement("Concepto", "http://www.sat.gob.mx/cfd/3", "");
					// ClaveProdServ, ClaveUnidad and Descripcion are fixed, so every detail line
					// becomes the same kind of concept.
					AV78Xml.WriteAttribute("ClaveProdServ", "84111505");
					// The cast to short truncates toward zero, e.g. 1.75 becomes 1, and it throws
					// OverflowException above 32,767. Str(..., 4, 0) then formats the value in a
					// width of 4.
					AV95CantidadFactura = (short)(A98FacturaDetalleCantidad);
					AV78Xml.WriteAttribute("Cantidad", StringUtil.Trim( StringUtil.Str( (decimal)(AV95CantidadFactura), 4, 0)));
					AV78Xml.WriteAttribute("ClaveUnidad", "ACT");
					AV78Xml.WriteAttribute("Descripcion", "Pago de nómina");
					AV78Xml.WriteAttribute("ValorUnitario", StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
					AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 14, 2)));
					if ( A99FacturaDetalleDescuentoBienServicio > Convert.ToDecimal(0) )
					{
						AV78Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
				AV78Xml.WriteEndElement();
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			AV28ImpuestoImpreso = "N";
			// Complemento opens here and stays open across both Nomina nodes. The last
			// WriteEndElement before Close() ends it.
			AV78Xml.WriteNSStartElement("Complemento", "cfdi", "http://www.sat.gob.mx/cfd/3");
			// The totals are reset before the classification pass. The severance branch resets
			// them again because it reuses the same fields for a different set of rows.
			AV70TotalGravadoPercepcion = 0;
			AV68TotalExentoPercepcion = 0;
			AV69TotalGravadoDeduccion = 0;
			AV67TotalExentoDeduccion = 0;
			AV85TotalOtrosPagos = 0;
			AV96SeparacionIndeminizacionGravadoPer = 0;
			AV97SeparacionIndeminizacionExentoPer = 0;
			AV98JubiladosPensionGravadoPer = 0;
			AV99JubiladosPensionExentoPer = 0;
			AV100TotalSueldos = 0;
			AV101TotalSeparacionIndemnizacion = 0;
			AV102TotalJubiladosPersionados = 0;
			AV105SueldoGravadoPer = 0;
			AV106SueldoExentoPer = 0;
			AV115ConceptosNormales = "N";
			AV109EncontroConceptoFiniquito = "N";
			/* Using cursor P00718 */
			pr_default.execute(6, new Object[] {A1CveFteMT, AV53TimNominaId});
			// Classification pass over every concept of this payroll row, read in
			// TimNominaConceptoId order. It writes nothing. It fills the totals and the two flags
			// that decide which Nomina nodes are written.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A191TimNominaId = P00718_A191TimNominaId[0];
				A223TimNominaConceptoTipoConcepto = P00718_A223TimNominaConceptoTipoConcepto[0];
				A224TimNominaConceptoTipoSAT = P00718_A224TimNominaConceptoTipoSAT[0];
				A214TimNominaConceptoImporteGravado = P00718_A214TimNominaConceptoImporteGravado[0];
				A216TimNominaConceptoImporteExento = P00718_A216TimNominaConceptoImporteExento[0];
				A222TimNominaConceptoId = P00718_A222TimNominaConceptoId[0];
				// Perceptions ("P") fall into three groups by TipoSAT. "022", "023" and "025" only
				// set the severance flag and add nothing here. "039" and "044" count toward both
				// the perception totals and the pension totals. Every other code counts toward the
				// perception totals and the salary totals. Example: a salary row with gravado
				// 8,000 and exento 500, plus a "039" row with gravado 1,000, gives
				// TotalPercepciones 9,500, TotalSueldos 8,500 and TotalJubilacionPensionRetiro
				// 1,000.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
				{
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "022") == 0 )
					{
						AV109EncontroConceptoFiniquito = "S";
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "023") == 0 )
					{
						AV109EncontroConceptoFiniquito = "S";
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "025") == 0 )
					{
						AV109EncontroConceptoFiniquito = "S";
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "039") == 0 )
					{
						// Only perception rows outside "022", "023" and "025" set the
						// ordinary-node flag. A payroll row with deductions or other payments but
						// no such perception therefore writes no ordinary Nomina node at all.
						AV115ConceptosNormales = "S";
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
						AV98JubiladosPensionGravadoPer = (decimal)(AV98JubiladosPensionGravadoPer+A214TimNominaConceptoImporteGravado);
						AV99JubiladosPensionExentoPer = (decimal)(AV99JubiladosPensionExentoPer+A216TimNominaConceptoImporteExento);
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "044") == 0 )
					{
						AV115ConceptosNormales = "S";
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
						AV98JubiladosPensionGravadoPer = (decimal)(AV98JubiladosPensionGravadoPer+A214TimNominaConceptoImporteGravado);
						AV99JubiladosPensionExentoPer = (decimal)(AV99JubiladosPensionExentoPer+A216TimNominaConceptoImporteExento);
					}
					else
					{
						AV115ConceptosNormales = "S";
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
						AV105SueldoGravadoPer = (decimal)(AV105SueldoGravadoPer+A214TimNominaConceptoImporteGravado);
						AV106SueldoExentoPer = (decimal)(AV106SueldoExentoPer+A216TimNominaConceptoImporteExento);
					}
				}
				// Deductions ("D") add gravado plus exento as one amount. TipoSAT "002" goes to
				// the withheld-tax total and every other code to the other-deductions total.
				// Example: a "002" row of 700 and another deduction of 250 give
				// TotalImpuestosRetenidos 700, TotalOtrasDeducciones 250 and TotalDeducciones 950.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
				{
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
					{
						AV69TotalGravadoDeduccion = (decimal)(AV69TotalGravadoDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
					else
					{
						AV67TotalExentoDeduccion = (decimal)(AV67TotalExentoDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
				}
				// Other payments ("O") add gravado plus exento. A row whose type is none of "P",
				// "D" or "O" is ignored.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
				{
					AV85TotalOtrosPagos = (decimal)(AV85TotalOtrosPagos+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			AV101TotalSeparacionIndemnizacion = 0;
			AV100TotalSueldos = (decimal)(AV105SueldoGravadoPer+AV106SueldoExentoPer);
			AV101TotalSeparacionIndemnizacion = (decimal)(AV96SeparacionIndeminizacionGravadoPer+AV97SeparacionIndeminizacionExentoPer);
			AV102TotalJubiladosPersionados = (decimal)(AV98JubiladosPensionGravadoPer+AV99JubiladosPensionExentoPer);
			// TotalPercepciones is gravado plus exento of the perceptions counted above, and
			// TotalDeducciones is the same for deductions.
			AV86totalPercepciones = (decimal)(AV70TotalGravadoPercepcion+AV68TotalExentoPercepcion);
			AV87TotalDeducciones = (decimal)(AV69TotalGravadoDeduccion+AV67TotalExentoDeduccion);
			// Ordinary payroll node. It carries every deduction, other payment and disability, and
			// the severance node below carries none of these. So they are written only when this
			// node is.
			if ( StringUtil.StrCmp(AV115ConceptosNormales, "S") == 0 )
			{
				AV78Xml.WriteNSStartElement("Nomina", "nomina12", "http://www.sat.gob.mx/nomina12");
				AV78Xml.WriteAttribute("Version", "1.2");
				// FechaPago, FechaInicialPago and FechaFinalPago are dates only, with no time
				// part, padded as in Fecha above.
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV52TimNominaFechaPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV52TimNominaFechaPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV52TimNominaFechaPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaPago", StringUtil.Trim( AV25FechaHora));
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV50TimNominaFechaInicialPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV50TimNominaFechaInicialPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV50TimNominaFechaInicialPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaInicialPago", StringUtil.Trim( AV25FechaHora));
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV49TimNominaFechaFinalPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV49TimNominaFechaFinalPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV49TimNominaFechaFinalPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaFinalPago", StringUtil.Trim( AV25FechaHora));
				// A zero day count is written as "15". Any other value is written as is, e.g. 14
				// gives "14".
				if ( 0 == AV54TimNominaNumDiasPagados )
				{
					AV78Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( 15, 2, 0)));
				}
				else
				{
					AV78Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54TimNominaNumDiasPagados), 6, 0)));
				}
				// A SubPeriodo above 1 marks the node as extraordinary ("E"). A value of 0 or 1
				// gives ordinary ("O").
				if ( AV93TimbradoNominaSubPeriodo > 1 )
				{
					AV78Xml.WriteAttribute("TipoNomina", "E");
				}
				else
				{
					AV78Xml.WriteAttribute("TipoNomina", "O");
				}
				// TotalOtrosPagos is always written, even when zero; TotalDeducciones only when
				// non-zero.
				AV78Xml.WriteAttribute("TotalPercepciones", StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 14, 2)));
				AV78Xml.WriteAttribute("TotalOtrosPagos", StringUtil.Trim( StringUtil.Str( AV85TotalOtrosPagos, 14, 2)));
				if ( AV87TotalDeducciones != Convert.ToDecimal(0) )
				{
					AV78Xml.WriteAttribute("TotalDeducciones", StringUtil.Trim( StringUtil.Str( AV87TotalDeducciones, 14, 2)));
				}
				// The nomina12 Emisor is always written, even when it ends up with no attributes.
				AV78Xml.WriteNSStartElement("Emisor", "nomina12", "http://www.sat.gob.mx/nomina12");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("RegistroPatronal", StringUtil.Trim( AV59TimNominaRegistroPatronal));
				}
				// EntidadSNCF is written only for the flag "S", and MontoRecursoPropio only when
				// OrigenRecurso is "IM".
				if ( StringUtil.StrCmp(AV89TimbradoNominaEntidadSNCF, "S") == 0 )
				{
					AV78Xml.WriteNSElement("EntidadSNCF", "http://www.sat.gob.mx/nomina12", "");
					AV78Xml.WriteAttribute("OrigenRecurso", StringUtil.Trim( AV90TimbradoNominaOrigenRecurso));
					if ( StringUtil.StrCmp(AV90TimbradoNominaOrigenRecurso, "IM") == 0 )
					{
						AV78Xml.WriteAttribute("MontoRecursoPropio", StringUtil.Trim( StringUtil.Str( AV91TimbradoNominaMontoImporte, 14, 2)));
					}
				}
				AV78Xml.WriteEndElement();
				AV78Xml.WriteNSElement("Receptor", "http://www.sat.gob.mx/nomina12", "");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("SalarioDiarioIntegrado", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV62TimNominaSalarioDiarioIntegrado, 14, 2))));
				}
				// SalarioBaseCorApor is written whenever it is non-zero, whether or not there is a
				// registro patronal.
				if ( ! (Convert.ToDecimal(0)==AV61TimNominaSalarioBaseCorApor) )
				{
					AV78Xml.WriteAttribute("SalarioBaseCorApor", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV61TimNominaSalarioBaseCorApor, 14, 2))));
				}
				// A zero RiesgoPuesto is written as 1.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( 0 == AV60TimNominaRiesgoPuesto )
					{
						AV60TimNominaRiesgoPuesto = 1;
					}
					AV78Xml.WriteAttribute("RiesgoPuesto", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TimNominaRiesgoPuesto), 6, 0))));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					// The attribute names Antigüedad and NumAñosServicio contain non-ASCII letters
					// and must match the schema exactly. The file is declared UTF-8 at the top.
					AV78Xml.WriteAttribute("Antigüedad", StringUtil.Trim( AV44TimNominaAntiguedad));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58TimNominaPuesto)) )
					{
						GXt_char1 = AV74UTF8;
						new ppasautf8(context ).execute(  AV58TimNominaPuesto, out  GXt_char1) ;
						AV74UTF8 = GXt_char1;
						AV78Xml.WriteAttribute("Puesto", StringUtil.Trim( AV74UTF8));
					}
				}
				// TipoJornada, Departamento and Banco are optional and skipped when blank.
				// PeriodicidadPago and ClaveEntFed are always written.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TimNominaTipoJornada)) )
				{
					AV78Xml.WriteAttribute("TipoJornada", StringUtil.Trim( AV64TimNominaTipoJornada));
				}
				AV78Xml.WriteAttribute("PeriodicidadPago", StringUtil.Trim( AV57TimNominaPeriodicidadPago));
				AV78Xml.WriteAttribute("ClaveEntFed", StringUtil.Trim( AV88TimbradoNominaEntidadFederativa));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TimNominaDepartamento)) )
				{
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute(  AV48TimNominaDepartamento, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
					AV78Xml.WriteAttribute("Departamento", StringUtil.Trim( AV74UTF8));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaBanco)) )
				{
					AV78Xml.WriteAttribute("Banco", StringUtil.Trim( AV45TimNominaBanco));
				}
				// A missing start date falls back to FechaInicialPago. The fallback feeds both
				// FechaInicioRelLaboral and the years-of-service count below.
				if ( DateTime.MinValue == AV51TimNominaFechaInicioRealLaboral )
				{
					AV51TimNominaFechaInicioRealLaboral = AV50TimNominaFechaInicialPago;
				}
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV51TimNominaFechaInicioRealLaboral));
				AV30Mes = (short)(DateTimeUtil.Month(AV51TimNominaFechaInicioRealLaboral));
				AV18Dia = (short)(DateTimeUtil.Day(AV51TimNominaFechaInicioRealLaboral));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("FechaInicioRelLaboral", StringUtil.Trim( AV25FechaHora));
				}
				AV78Xml.WriteAttribute("NumEmpleado", StringUtil.Trim( AV55TimNominaNumEmpleado));
				AV78Xml.WriteAttribute("Curp", StringUtil.Trim( AV47TimNominaCURP));
				AV78Xml.WriteAttribute("TipoRegimen", StringUtil.Trim( AV65TimNominaTipoRegimen));
				AV78Xml.WriteAttribute("TipoContrato", StringUtil.Trim( AV63TimNominaTipoContrato));
				// Under a registro patronal, NumSeguridadSocial is always present, and a blank
				// value is written as "0".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TimNominaNumSeguridadSocial)) )
					{
						AV78Xml.WriteAttribute("NumSeguridadSocial", StringUtil.Trim( AV56TimNominaNumSeguridadSocial));
					}
					else
					{
						AV78Xml.WriteAttribute("NumSeguridadSocial", "0");
					}
				}
				// Days run from the labour start date to today's server date, not to the payment
				// date. The same row can therefore give a different count on a later run.
				AV104DisServicio = DateTimeUtil.DDiff(DateTimeUtil.ServerDate( context, "DEFAULT"),AV51TimNominaFechaInicioRealLaboral);
				// Days are divided by 365 and rounded to whole years. For example, 1,642 days
				// gives 4.4986, which rounds to 4, and 1,643 days gives 4.5014, which rounds to 5.
				AV103AniosServicio = (short)(NumberUtil.Round( (decimal)(AV104DisServicio/ (decimal)(365)), 0));
				AV78Xml.WriteNSStartElement("Percepciones", "nomina12", "http://www.sat.gob.mx/nomina12");
				AV78Xml.WriteAttribute("TotalGravado", StringUtil.Trim( StringUtil.Str( AV70TotalGravadoPercepcion, 14, 2)));
				AV78Xml.WriteAttribute("TotalExento", StringUtil.Trim( StringUtil.Str( AV68TotalExentoPercepcion, 14, 2)));
				AV78Xml.WriteAttribute("TotalSueldos", StringUtil.Trim( StringUtil.Str( AV100TotalSueldos, 14, 2)));
				// TotalSeparacionIndemnizacion and TotalJubilacionPensionRetiro appear only when
				// their totals are above zero.
				if ( AV101TotalSeparacionIndemnizacion > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteAttribute("TotalSeparacionIndemnizacion", StringUtil.Trim( StringUtil.Str( AV101TotalSeparacionIndemnizacion, 14, 2)));
				}
				if ( AV102TotalJubiladosPersionados > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteAttribute("TotalJubilacionPensionRetiro", StringUtil.Trim( StringUtil.Str( AV102TotalJubiladosPersionados, 14, 2)));
				}
				/* Using cursor P00719 */
				pr_default.execute(7, new Object[] {A1CveFteMT, AV53TimNominaId});
				// Rows come in TimNominaConceptoId order, the same order the classification pass
				// used.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A222TimNominaConceptoId = P00719_A222TimNominaConceptoId[0];
					A191TimNominaId = P00719_A191TimNominaId[0];
					A223TimNominaConceptoTipoConcepto = P00719_A223TimNominaConceptoTipoConcepto[0];
					A225TimNominaConceptoClave = P00719_A225TimNominaConceptoClave[0];
					A224TimNominaConceptoTipoSAT = P00719_A224TimNominaConceptoTipoSAT[0];
					A226TimNominaConceptoConcepto = P00719_A226TimNominaConceptoConcepto[0];
					A214TimNominaConceptoImporteGravado = P00719_A214TimNominaConceptoImporteGravado[0];
					A216TimNominaConceptoImporteExento = P00719_A216TimNominaConceptoImporteExento[0];
					AV107TimNominaConceptoId = A222TimNominaConceptoId;
					AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
					// Clave is left-padded with zeros to three characters, e.g. "7" gives "007"
					// and "12" gives "012". Trimmed keys of three or more characters are
					// unchanged. The same padding repeats for deductions and other payments.
					if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
					{
						AV11ClaveConcepto = "00" + AV11ClaveConcepto;
					}
					else
					{
						if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
						{
							AV11ClaveConcepto = "0" + AV11ClaveConcepto;
						}
					}
					// Only perception rows ("P") are written here.
					// Severance codes "022", "023" and "025" are skipped here and written only in
					// the severance node, so each of those rows lands in exactly one of the two
					// nodes.
					if ( ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 ) && ! ( ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "022") == 0 ) || ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "023") == 0 ) || ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "025") == 0 ) ) )
					{
						AV78Xml.WriteNSStartElement("Percepcion", "nomina12", "http://www.sat.gob.mx/nomina12");
						AV78Xml.WriteAttribute("TipoPercepcion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
						AV78Xml.WriteAttribute("Clave", StringUtil.Trim( AV11ClaveConcepto));
						GXt_char1 = AV74UTF8;
						new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
						AV74UTF8 = GXt_char1;
						AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
						AV78Xml.WriteAttribute("ImporteGravado", StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2)));
						AV78Xml.WriteAttribute("ImporteExento", StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2)));
						/* Using cursor P007110 */
						pr_default.execute(8, new Object[] {A1CveFteMT, A191TimNominaId, A222TimNominaConceptoId});
						// Overtime rows for this concept, matched on TimNominaId and
						// TimNominaConceptoId. Each becomes one HorasExtra child before the
						// Percepcion is closed.
						while ( (pr_default.getStatus(8) != 101) )
						{
							A556TimbradoNominaHorasExt12Dias = P007110_A556TimbradoNominaHorasExt12Dias[0];
							n556TimbradoNominaHorasExt12Dias = P007110_n556TimbradoNominaHorasExt12Dias[0];
							A557TimbradoNominaHorasExt12TipoHoras = P007110_A557TimbradoNominaHorasExt12TipoHoras[0];
							n557TimbradoNominaHorasExt12TipoHoras = P007110_n557TimbradoNominaHorasExt12TipoHoras[0];
							A558TimbradoNominaHorasExt12HorasExt = P007110_A558TimbradoNominaHorasExt12HorasExt[0];
							n558TimbradoNominaHorasExt12HorasExt = P007110_n558TimbradoNominaHorasExt12HorasExt[0];
							A559TimbradoNominaHorasExt12ImpPagado = P007110_A559TimbradoNominaHorasExt12ImpPagado[0];
							n559TimbradoNominaHorasExt12ImpPagado = P007110_n559TimbradoNominaHorasExt12ImpPagado[0];
							A555TimbradoNominaHorasExt12Id = P007110_A555TimbradoNominaHorasExt12Id[0];
							AV78Xml.WriteNSElement("HorasExtra", "http://www.sat.gob.mx/nomina12", "");
							AV78Xml.WriteAttribute("Dias", StringUtil.Trim( StringUtil.Str( (decimal)(A556TimbradoNominaHorasExt12Dias), 10, 0)));
							AV78Xml.WriteAttribute("TipoHoras", StringUtil.Trim( A557TimbradoNominaHorasExt12TipoHoras));
							AV78Xml.WriteAttribute("HorasExtra", StringUtil.Trim( StringUtil.Str( (decimal)(A558TimbradoNominaHorasExt12HorasExt), 10, 0)));
							AV78Xml.WriteAttribute("ImportePagado", StringUtil.Trim( StringUtil.Str( A559TimbradoNominaHorasExt12ImpPagado, 14, 2)));
							pr_default.readNext(8);
						}
						pr_default.close(8);
						AV78Xml.WriteEndElement();
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
				if ( AV101TotalSeparacionIndemnizacion > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteNSElement("SeparacionIndemnizacion", "http://www.sat.gob.mx/nomina12", "");
					AV78Xml.WriteAttribute("TotalPagado", StringUtil.Trim( StringUtil.Str( AV101TotalSeparacionIndemnizacion, 14, 2)));
					AV78Xml.WriteAttribute("NumAñosServicio", StringUtil.Trim( StringUtil.Str( (decimal)(AV103AniosServicio), 4, 0)));
					AV78Xml.WriteAttribute("UltimoSueldoMensOrd", StringUtil.Trim( StringUtil.Str( AV101TotalSeparacionIndemnizacion, 14, 2)));
					AV78Xml.WriteAttribute("IngresoAcumulable", StringUtil.Trim( StringUtil.Str( AV96SeparacionIndeminizacionGravadoPer, 14, 2)));
					AV78Xml.WriteAttribute("IngresoNoAcumulable", StringUtil.Trim( StringUtil.Str( AV97SeparacionIndeminizacionExentoPer, 14, 2)));
				}
				// JubilacionPensionRetiro is written when the "039" and "044" rows sum above zero.
				// TotalUnaExhibicion, TotalParcialidad and MontoDiario come from the payroll row
				// and each appears only when above zero. IngresoAcumulable and IngresoNoAcumulable
				// are the summed gravado and exento amounts.
				if ( AV102TotalJubiladosPersionados > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteNSElement("JubilacionPensionRetiro", "http://www.sat.gob.mx/nomina12", "");
					if ( AV116TimbradoNominaJubTotalUnaExhibicion > Convert.ToDecimal(0) )
					{
						AV78Xml.WriteAttribute("TotalUnaExhibicion", StringUtil.Trim( StringUtil.Str( AV116TimbradoNominaJubTotalUnaExhibicion, 14, 2)));
					}
					if ( AV117TimbradoNominaJubTotalParcialidad > Convert.ToDecimal(0) )
					{
						AV78Xml.WriteAttribute("TotalParcialidad", StringUtil.Trim( StringUtil.Str( AV117TimbradoNominaJubTotalParcialidad, 14, 2)));
					}
					if ( AV118TimbradoNominaJubMontoDiario > Convert.ToDecimal(0) )
					{
						AV78Xml.WriteAttribute("MontoDiario", StringUtil.Trim( StringUtil.Str( AV118TimbradoNominaJubMontoDiario, 14, 2)));
					}
					AV78Xml.WriteAttribute("IngresoAcumulable", StringUtil.Trim( StringUtil.Str( AV98JubiladosPensionGravadoPer, 14, 2)));
					AV78Xml.WriteAttribute("IngresoNoAcumulable", StringUtil.Trim( StringUtil.Str( AV99JubiladosPensionExentoPer, 14, 2)));
				}
				// Closes Percepciones.
				AV78Xml.WriteEndElement();
				// Deducciones appears when either deduction total is non-zero. When both totals
				// are zero, no deduction row is written.
				if ( ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0 )) || ( AV67TotalExentoDeduccion != Convert.ToDecimal( 0 )) )
				{
					AV78Xml.WriteNSStartElement("Deducciones", "nomina12", "http://www.sat.gob.mx/nomina12");
					// TotalOtrasDeducciones is always written inside Deducciones, even when zero;
					// TotalImpuestosRetenidos only when non-zero.
					AV78Xml.WriteAttribute("TotalOtrasDeducciones", StringUtil.Trim( StringUtil.Str( AV67TotalExentoDeduccion, 14, 2)));
					if ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0 ) )
					{
						AV78Xml.WriteAttribute("TotalImpuestosRetenidos", StringUtil.Trim( StringUtil.Str( AV69TotalGravadoDeduccion, 14, 2)));
					}
					/* Using cursor P007111 */
					pr_default.execute(9, new Object[] {A1CveFteMT, AV53TimNominaId});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A223TimNominaConceptoTipoConcepto = P007111_A223TimNominaConceptoTipoConcepto[0];
						A191TimNominaId = P007111_A191TimNominaId[0];
						A225TimNominaConceptoClave = P007111_A225TimNominaConceptoClave[0];
						A224TimNominaConceptoTipoSAT = P007111_A224TimNominaConceptoTipoSAT[0];
						A226TimNominaConceptoConcepto = P007111_A226TimNominaConceptoConcepto[0];
						A216TimNominaConceptoImporteExento = P007111_A216TimNominaConceptoImporteExento[0];
						A214TimNominaConceptoImporteGravado = P007111_A214TimNominaConceptoImporteGravado[0];
						A222TimNominaConceptoId = P007111_A222TimNominaConceptoId[0];
						AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
						if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
						{
							AV11ClaveConcepto = "00" + AV11ClaveConcepto;
						}
						else
						{
							if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
							{
								AV11ClaveConcepto = "0" + AV11ClaveConcepto;
							}
						}
						// Only deduction rows ("D") are written here.
						if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
						{
							AV78Xml.WriteNSElement("Deduccion", "http://www.sat.gob.mx/nomina12", "");
							AV78Xml.WriteAttribute("TipoDeduccion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
							AV78Xml.WriteAttribute("Clave", StringUtil.Trim( AV11ClaveConcepto));
							GXt_char1 = AV74UTF8;
							new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
							AV74UTF8 = GXt_char1;
							AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
							// Each deduction's Importe is gravado plus exento, e.g. 600 + 100 gives
							// "700.00".
							AV92Importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
							AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
						}
						pr_default.readNext(9);
					}
					pr_default.close(9);
					AV78Xml.WriteEndElement();
				}
				// OtrosPagos is written only when the other-payments total is above zero. A zero
				// or negative total takes the else branch.
				if ( AV85TotalOtrosPagos > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteNSStartElement("OtrosPagos", "nomina12", "http://www.sat.gob.mx/nomina12");
					/* Using cursor P007112 */
					pr_default.execute(10, new Object[] {A1CveFteMT, AV53TimNominaId});
					// One OtroPago per "O" row; cursor P007112 matches the type after trimming
					// spaces. Each OtroPago gets a SubsidioAlEmpleo child.
					while ( (pr_default.getStatus(10) != 101) )
					{
						A224TimNominaConceptoTipoSAT = P007112_A224TimNominaConceptoTipoSAT[0];
						A223TimNominaConceptoTipoConcepto = P007112_A223TimNominaConceptoTipoConcepto[0];
						A191TimNominaId = P007112_A191TimNominaId[0];
						A225TimNominaConceptoClave = P007112_A225TimNominaConceptoClave[0];
						A226TimNominaConceptoConcepto = P007112_A226TimNominaConceptoConcepto[0];
						A216TimNominaConceptoImporteExento = P007112_A216TimNominaConceptoImporteExento[0];
						A214TimNominaConceptoImporteGravado = P007112_A214TimNominaConceptoImporteGravado[0];
						A222TimNominaConceptoId = P007112_A222TimNominaConceptoId[0];
						AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
						if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
						{
							AV11ClaveConcepto = "00" + AV11ClaveConcepto;
						}
						else
						{
							if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
							{
								AV11ClaveConcepto = "0" + AV11ClaveConcepto;
							}
						}
						AV78Xml.WriteNSStartElement("OtroPago", "nomina12", "http://www.sat.gob.mx/nomina12");
						AV78Xml.WriteAttribute("TipoOtroPago", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
						AV78Xml.WriteAttribute("Clave", StringUtil.Trim( AV11ClaveConcepto));
						GXt_char1 = AV74UTF8;
						new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
						AV74UTF8 = GXt_char1;
						AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
						AV92Importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
						AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
						AV78Xml.WriteNSElement("SubsidioAlEmpleo", "http://www.sat.gob.mx/nomina12", "");
						// SubsidioCausado uses the payroll row's stored amount when it is above
						// zero; otherwise it repeats this row's own Importe.
						if ( AV123TimbradoNominaSubsidioCausado > Convert.ToDecimal(0) )
						{
							AV78Xml.WriteAttribute("SubsidioCausado", StringUtil.Trim( StringUtil.Str( AV123TimbradoNominaSubsidioCausado, 14, 2)));
						}
						else
						{
							AV78Xml.WriteAttribute("SubsidioCausado", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
						}
						AV78Xml.WriteEndElement();
						pr_default.readNext(10);
					}
					pr_default.close(10);
					/* Using cursor P007113 */
					pr_default.execute(11, new Object[] {A1CveFteMT, AV53TimNominaId});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A224TimNominaConceptoTipoSAT = P007113_A224TimNominaConceptoTipoSAT[0];
						A223TimNominaConceptoTipoConcepto = P007113_A223TimNominaConceptoTipoConcepto[0];
						A191TimNominaId = P007113_A191TimNominaId[0];
						A225TimNominaConceptoClave = P007113_A225TimNominaConceptoClave[0];
						A226TimNominaConceptoConcepto = P007113_A226TimNominaConceptoConcepto[0];
						A216TimNominaConceptoImporteExento = P007113_A216TimNominaConceptoImporteExento[0];
						A214TimNominaConceptoImporteGravado = P007113_A214TimNominaConceptoImporteGravado[0];
						A222TimNominaConceptoId = P007113_A222TimNominaConceptoId[0];
						AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
						if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
						{
							AV11ClaveConcepto = "00" + AV11ClaveConcepto;
						}
						else
						{
							if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
							{
								AV11ClaveConcepto = "0" + AV11ClaveConcepto;
							}
						}
						// Only other-payment rows ("O") are written here, as TotalOtrosPagos takes
						// them; cursor P007113 reads the deduction rows, which Deducciones holds.
						if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
						{
							AV78Xml.WriteNSStartElement("OtroPago", "nomina12", "http://www.sat.gob.mx/nomina12");
							AV78Xml.WriteAttribute("TipoOtroPago", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
							AV78Xml.WriteAttribute("Clave", StringUtil.Trim( AV11ClaveConcepto));
							GXt_char1 = AV74UTF8;
							new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
							AV74UTF8 = GXt_char1;
							AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
							AV92Importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
							AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
							AV78Xml.WriteEndElement();
						}
						pr_default.readNext(11);
					}
					pr_default.close(11);
					AV78Xml.WriteEndElement();
				}
				else
				{
					// With no other payments, regimen "02" still gets a single OtroPago of type
					// "002" with Importe and SubsidioCausado both 0.00. Any other regimen writes
					// no OtrosPagos.
					if ( StringUtil.StrCmp(AV65TimNominaTipoRegimen, "02") == 0 )
					{
						AV78Xml.WriteNSStartElement("OtrosPagos", "nomina12", "http://www.sat.gob.mx/nomina12");
						AV78Xml.WriteNSStartElement("OtroPago", "nomina12", "http://www.sat.gob.mx/nomina12");
						AV78Xml.WriteAttribute("TipoOtroPago", "002");
						AV78Xml.WriteAttribute("Clave", "P002");
						AV74UTF8 = "SUBSIDIO AL EMPLEO";
						AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
						AV92Importe = 0;
						AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
						AV78Xml.WriteNSElement("SubsidioAlEmpleo", "http://www.sat.gob.mx/nomina12", "");
						AV78Xml.WriteAttribute("SubsidioCausado", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
						AV78Xml.WriteEndElement();
						AV78Xml.WriteEndElement();
					}
				}
				/* Using cursor P007114 */
				pr_default.execute(12, new Object[] {A1CveFteMT, AV53TimNominaId});
				// One Incapacidad element per disability row, in TimNominaIncapacidadId order.
				// With no rows, nothing is written.
				while ( (pr_default.getStatus(12) != 101) )
				{
					A191TimNominaId = P007114_A191TimNominaId[0];
					A233TimNominaIncapacidadDiasIncapacidad = P007114_A233TimNominaIncapacidadDiasIncapacidad[0];
					A234TimNominaIncapacidadTipoIncapacidad = P007114_A234TimNominaIncapacidadTipoIncapacidad[0];
					A235TimNominaIncapacidadDescuento = P007114_A235TimNominaIncapacidadDescuento[0];
					A232TimNominaIncapacidadId = P007114_A232TimNominaIncapacidadId[0];
					AV78Xml.WriteNSElement("Incapacidad", "http://www.sat.gob.mx/nomina12", "");
					AV78Xml.WriteAttribute("DiasIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A233TimNominaIncapacidadDiasIncapacidad), 10, 0)));
					AV78Xml.WriteAttribute("TipoIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 10, 0)));
					AV78Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2)));
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// Closes the ordinary Nomina node.
				AV78Xml.WriteEndElement();
			}
			// Severance node, written when the classification pass found any "022", "023" or "025"
			// perception. It can follow the ordinary node, which gives two Nomina nodes inside one
			// Complemento. It can also stand alone when there were no other perceptions.
			if ( StringUtil.StrCmp(AV109EncontroConceptoFiniquito, "S") == 0 )
			{
				AV78Xml.WriteNSStartElement("Nomina", "nomina12", "http://www.sat.gob.mx/nomina12");
				AV78Xml.WriteAttribute("Version", "1.2");
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV52TimNominaFechaPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV52TimNominaFechaPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV52TimNominaFechaPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaPago", StringUtil.Trim( AV25FechaHora));
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV50TimNominaFechaInicialPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV50TimNominaFechaInicialPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV50TimNominaFechaInicialPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaInicialPago", StringUtil.Trim( AV25FechaHora));
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV49TimNominaFechaFinalPago));
				AV30Mes = (short)(DateTimeUtil.Month(AV49TimNominaFechaFinalPago));
				AV18Dia = (short)(DateTimeUtil.Day(AV49TimNominaFechaFinalPago));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				AV78Xml.WriteAttribute("FechaFinalPago", StringUtil.Trim( AV25FechaHora));
				// Fixed for this node: NumDiasPagados is "1" and TipoNomina is "E". The Receptor
				// below also fixes TipoRegimen at "13" and TipoContrato at "99".
				AV78Xml.WriteAttribute("NumDiasPagados", StringUtil.Str( 1, 1, 0));
				AV78Xml.WriteAttribute("TipoNomina", "E");
				// The totals are cleared again because this node counts only the three severance
				// codes.
				AV70TotalGravadoPercepcion = 0;
				AV68TotalExentoPercepcion = 0;
				AV69TotalGravadoDeduccion = 0;
				AV67TotalExentoDeduccion = 0;
				AV85TotalOtrosPagos = 0;
				AV96SeparacionIndeminizacionGravadoPer = 0;
				AV97SeparacionIndeminizacionExentoPer = 0;
				AV98JubiladosPensionGravadoPer = 0;
				AV99JubiladosPensionExentoPer = 0;
				AV100TotalSueldos = 0;
				AV101TotalSeparacionIndemnizacion = 0;
				AV102TotalJubiladosPersionados = 0;
				AV105SueldoGravadoPer = 0;
				AV106SueldoExentoPer = 0;
				/* Using cursor P007115 */
				pr_default.execute(13, new Object[] {A1CveFteMT, AV53TimNominaId});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P007115_A223TimNominaConceptoTipoConcepto[0];
					A191TimNominaId = P007115_A191TimNominaId[0];
					A224TimNominaConceptoTipoSAT = P007115_A224TimNominaConceptoTipoSAT[0];
					A214TimNominaConceptoImporteGravado = P007115_A214TimNominaConceptoImporteGravado[0];
					A216TimNominaConceptoImporteExento = P007115_A216TimNominaConceptoImporteExento[0];
					A222TimNominaConceptoId = P007115_A222TimNominaConceptoId[0];
					// Only "022", "023" and "025" are summed here, whatever the row type.
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "022") == 0 )
					{
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "023") == 0 )
					{
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
					}
					else if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "025") == 0 )
					{
						AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
						AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
					}
					pr_default.readNext(13);
				}
				pr_default.close(13);
				AV101TotalSeparacionIndemnizacion = 0;
				// Example: a "023" row with gravado 40,000 and exento 25,000 gives 65,000.00 for
				// TotalPercepciones, TotalSeparacionIndemnizacion and TotalPagado.
				AV86totalPercepciones = (decimal)(AV70TotalGravadoPercepcion+AV68TotalExentoPercepcion);
				AV101TotalSeparacionIndemnizacion = AV86totalPercepciones;
				// TotalPagado is taken from this sum. It replaces the stored TotalPagadoInd read
				// from the payroll row.
				AV110TimbradoNominaTotalPagadoInd = AV101TotalSeparacionIndemnizacion;
				AV78Xml.WriteAttribute("TotalPercepciones", StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 14, 2)));
				// Receptor follows the same registro-patronal rules as in the ordinary node,
				// except that TipoRegimen and TipoContrato are fixed.
				AV78Xml.WriteNSElement("Receptor", "http://www.sat.gob.mx/nomina12", "");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("SalarioDiarioIntegrado", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV62TimNominaSalarioDiarioIntegrado, 14, 2))));
				}
				if ( ! (Convert.ToDecimal(0)==AV61TimNominaSalarioBaseCorApor) )
				{
					AV78Xml.WriteAttribute("SalarioBaseCorApor", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV61TimNominaSalarioBaseCorApor, 14, 2))));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( 0 == AV60TimNominaRiesgoPuesto )
					{
						AV60TimNominaRiesgoPuesto = 1;
					}
					AV78Xml.WriteAttribute("RiesgoPuesto", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TimNominaRiesgoPuesto), 6, 0))));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("Antigüedad", StringUtil.Trim( AV44TimNominaAntiguedad));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58TimNominaPuesto)) )
					{
						GXt_char1 = AV74UTF8;
						new ppasautf8(context ).execute(  AV58TimNominaPuesto, out  GXt_char1) ;
						AV74UTF8 = GXt_char1;
						AV78Xml.WriteAttribute("Puesto", StringUtil.Trim( AV74UTF8));
					}
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TimNominaTipoJornada)) )
				{
					AV78Xml.WriteAttribute("TipoJornada", StringUtil.Trim( AV64TimNominaTipoJornada));
				}
				AV78Xml.WriteAttribute("PeriodicidadPago", StringUtil.Trim( AV57TimNominaPeriodicidadPago));
				AV78Xml.WriteAttribute("ClaveEntFed", StringUtil.Trim( AV88TimbradoNominaEntidadFederativa));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TimNominaDepartamento)) )
				{
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute(  AV48TimNominaDepartamento, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
					AV78Xml.WriteAttribute("Departamento", StringUtil.Trim( AV74UTF8));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaBanco)) )
				{
					AV78Xml.WriteAttribute("Banco", StringUtil.Trim( AV45TimNominaBanco));
				}
				if ( DateTime.MinValue == AV51TimNominaFechaInicioRealLaboral )
				{
					AV51TimNominaFechaInicioRealLaboral = AV50TimNominaFechaInicialPago;
				}
				AV19Ejercicio = (short)(DateTimeUtil.Year(AV51TimNominaFechaInicioRealLaboral));
				AV30Mes = (short)(DateTimeUtil.Month(AV51TimNominaFechaInicioRealLaboral));
				AV18Dia = (short)(DateTimeUtil.Day(AV51TimNominaFechaInicioRealLaboral));
				if ( AV30Mes < 10 )
				{
					AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				else
				{
					AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
				}
				if ( AV18Dia < 10 )
				{
					AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				else
				{
					AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
				}
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					AV78Xml.WriteAttribute("FechaInicioRelLaboral", StringUtil.Trim( AV25FechaHora));
				}
				AV78Xml.WriteAttribute("NumEmpleado", StringUtil.Trim( AV55TimNominaNumEmpleado));
				AV78Xml.WriteAttribute("Curp", StringUtil.Trim( AV47TimNominaCURP));
				// These two values do not depend on the payroll row's own regimen and contract.
				AV78Xml.WriteAttribute("TipoRegimen", "13");
				AV78Xml.WriteAttribute("TipoContrato", "99");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TimNominaNumSeguridadSocial)) )
					{
						AV78Xml.WriteAttribute("NumSeguridadSocial", StringUtil.Trim( AV56TimNominaNumSeguridadSocial));
					}
					else
					{
						AV78Xml.WriteAttribute("NumSeguridadSocial", "0");
					}
				}
				AV104DisServicio = DateTimeUtil.DDiff(DateTimeUtil.ServerDate( context, "DEFAULT"),AV51TimNominaFechaInicioRealLaboral);
				AV103AniosServicio = (short)(NumberUtil.Round( (decimal)(AV104DisServicio/ (decimal)(365)), 0));
				// Only TotalGravado, TotalExento and TotalSeparacionIndemnizacion are written;
				// this node has no TotalSueldos.
				AV78Xml.WriteNSStartElement("Percepciones", "nomina12", "http://www.sat.gob.mx/nomina12");
				AV78Xml.WriteAttribute("TotalGravado", StringUtil.Trim( StringUtil.Str( AV70TotalGravadoPercepcion, 14, 2)));
				AV78Xml.WriteAttribute("TotalExento", StringUtil.Trim( StringUtil.Str( AV68TotalExentoPercepcion, 14, 2)));
				if ( AV101TotalSeparacionIndemnizacion > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteAttribute("TotalSeparacionIndemnizacion", StringUtil.Trim( StringUtil.Str( AV101TotalSeparacionIndemnizacion, 14, 2)));
				}
				/* Using cursor P007116 */
				pr_default.execute(14, new Object[] {A1CveFteMT, AV53TimNominaId});
				while ( (pr_default.getStatus(14) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P007116_A223TimNominaConceptoTipoConcepto[0];
					A191TimNominaId = P007116_A191TimNominaId[0];
					A225TimNominaConceptoClave = P007116_A225TimNominaConceptoClave[0];
					A224TimNominaConceptoTipoSAT = P007116_A224TimNominaConceptoTipoSAT[0];
					A226TimNominaConceptoConcepto = P007116_A226TimNominaConceptoConcepto[0];
					A214TimNominaConceptoImporteGravado = P007116_A214TimNominaConceptoImporteGravado[0];
					A216TimNominaConceptoImporteExento = P007116_A216TimNominaConceptoImporteExento[0];
					A222TimNominaConceptoId = P007116_A222TimNominaConceptoId[0];
					AV107TimNominaConceptoId = A222TimNominaConceptoId;
					AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
					if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
					{
						AV11ClaveConcepto = "00" + AV11ClaveConcepto;
					}
					else
					{
						if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
						{
							AV11ClaveConcepto = "0" + AV11ClaveConcepto;
						}
					}
					// This mirrors the filter in the ordinary node: here, only the three severance
					// codes become Percepcion elements.
					if ( ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "022") == 0 ) || ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "023") == 0 ) || ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "025") == 0 ) )
					{
						AV78Xml.WriteNSStartElement("Percepcion", "nomina12", "http://www.sat.gob.mx/nomina12");
						AV78Xml.WriteAttribute("TipoPercepcion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
						AV78Xml.WriteAttribute("Clave", StringUtil.Trim( AV11ClaveConcepto));
						GXt_char1 = AV74UTF8;
						new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
						AV74UTF8 = GXt_char1;
						AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
						AV78Xml.WriteAttribute("ImporteGravado", StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2)));
						AV78Xml.WriteAttribute("ImporteExento", StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2)));
						AV78Xml.WriteEndElement();
					}
					pr_default.readNext(14);
				}
				pr_default.close(14);
				if ( AV101TotalSeparacionIndemnizacion > Convert.ToDecimal(0) )
				{
					AV78Xml.WriteNSElement("SeparacionIndemnizacion", "http://www.sat.gob.mx/nomina12", "");
					AV78Xml.WriteAttribute("TotalPagado", StringUtil.Trim( StringUtil.Str( AV110TimbradoNominaTotalPagadoInd, 14, 2)));
					// NumAñosServicio, UltimoSueldoMensOrd and both income split amounts come from
					// the stored payroll row, not from the day count computed above.
					AV78Xml.WriteAttribute("NumAñosServicio", StringUtil.Trim( StringUtil.Str( (decimal)(AV111TimbradoNominaNumAniosSer), 4, 0)));
					AV78Xml.WriteAttribute("UltimoSueldoMensOrd", StringUtil.Trim( StringUtil.Str( AV112TimbradoNominaUSMO, 14, 2)));
					AV78Xml.WriteAttribute("IngresoAcumulable", StringUtil.Trim( StringUtil.Str( AV113TimbradoNominaIngresoAcu, 14, 2)));
					AV78Xml.WriteAttribute("IngresoNoAcumulable", StringUtil.Trim( StringUtil.Str( AV114TimbradoNominaIngresoNoAcu, 14, 2)));
				}
				// Closes Percepciones, then Nomina. This node has no nomina12 Emisor, Deducciones,
				// OtrosPagos or Incapacidad.
				AV78Xml.WriteEndElement();
				AV78Xml.WriteEndElement();
			}
			// Ends Complemento.
			AV78Xml.WriteEndElement();
			// Close writes the file. cleanup then releases the cursors and, for a standalone run,
			// the connections.
			AV78Xml.Close();
			cleanup();
		}

		/// <summary>
		/// Computes the transferred and withheld tax totals used in Total. For each tax row from
		/// P007117, S1217 sums the amounts of invoice AV33pFactura for that tax id. Type "R" adds
		/// to the withheld total and any other type to the transferred total. Both start at zero, so
		/// an invoice with no tax rows adds nothing to Total.
		/// </summary>
		protected void S111007( )
		{
			AV72TotalImpuestoRetenido = 0;
			AV73TotalImpuestoTrasladado = 0;
			// P007117 gives a row for each invoice of the tenant and tax id, so each tax id's sum
			// is added once.
			AV124ImpuestosSumados = "";
			/* Using cursor P007117 */
			pr_default.execute(15, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A112ImpuestosTipo = P007117_A112ImpuestosTipo[0];
				A26ImpuestosId = P007117_A26ImpuestosId[0];
				AV29ImpuestosId = A26ImpuestosId;
				/* Execute user subroutine: S1217 */
				S1217 ();
				// If S1217 signals an early return, the tax cursor is closed first so it is not
				// left open.
				if ( returnInSub )
				{
					pr_default.close(15);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StringSearch( AV124ImpuestosSumados, "|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV29ImpuestosId), 10, 0))+"|", 1) == 0 )
				{
					AV124ImpuestosSumados = AV124ImpuestosSumados+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV29ImpuestosId), 10, 0))+"|";
					if ( StringUtil.StrCmp(A112ImpuestosTipo, "R") == 0 )
					{
						AV72TotalImpuestoRetenido = (decimal)(AV72TotalImpuestoRetenido+AV71TotalImpuesto);
					}
					else
					{
						AV73TotalImpuestoTrasladado = (decimal)(AV73TotalImpuestoTrasladado+AV71TotalImpuesto);
					}
				}
				pr_default.readNext(15);
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Loads three invoicing preferences through plocpreferenciafacturacion. Every call returns
		/// its text in the shared AV77ValTexto, so each copy must follow its own call directly. Of
		/// the three, only FACTURALUG is read later, for LugarExpedicion.
		/// </summary>
		protected void S131035( )
		{
			/* 'CARGARPREFERENCIAS' Routine */
			AV34Preferen = "FACTURASER";
			// The context keys go through temporaries because the call takes them by ref. The
			// values are copied back so any change the call makes reaches AV12Context.
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = GXt_int2;
			AV23FACTURASER = AV77ValTexto;
			AV34Preferen = "FACTURALUG";
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = GXt_int2;
			AV22FACTURALUG = AV77ValTexto;
			AV34Preferen = "FACTURAEFE";
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = GXt_int2;
			AV21FACTURAEFE = AV77ValTexto;
		}

		/// <summary>
		/// Sums FacturaDetalleImpuestoPrecioBien over the current invoice's rows for the tax id in
		/// AV29ImpuestosId. The result is zero when there are no such rows.
		/// </summary>
		protected void S1217( )
		{
			AV71TotalImpuesto = 0;
			/* Using cursor P007118 */
			pr_default.execute(16, new Object[] {A1CveFteMT, AV33pFactura, AV29ImpuestosId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A26ImpuestosId = P007118_A26ImpuestosId[0];
				A93FacturasId = P007118_A93FacturasId[0];
				A107FacturaDetalleImpuestoPrecioBien = P007118_A107FacturaDetalleImpuestoPrecioBien[0];
				A104FacturaDetalleImpuestoTasa = P007118_A104FacturaDetalleImpuestoTasa[0];
				A111FacturaDetalleImpuestoId = P007118_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P007118_A94FacturaDetalleId[0];
				AV71TotalImpuesto = (decimal)(AV71TotalImpuesto+A107FacturaDetalleImpuestoPrecioBien);
				AV43TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Shared exit for the normal end and for early returns.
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
		/// Sets every field to its empty value and builds the cursor provider. Each Object[] passed
		/// to DataStoreProvider is the buffer list for the cursor at the same index, and its arrays
		/// must follow the column order read in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV12Context = new SdtK2BContext(context);
			AV78Xml = new GXXMLWriter(context.GetPhysicalPath());
			scmdbuf = "";
			P00712_A1CveFteMT = new String[] {""} ;
			P00712_A191TimNominaId = new long[1] ;
			P00712_A192TimNominaRegistroPatronal = new String[] {""} ;
			P00712_A193TimNominaNumEmpleado = new String[] {""} ;
			P00712_A194TimNominaCURP = new String[] {""} ;
			P00712_A195TimNominaTipoRegimen = new String[] {""} ;
			P00712_A196TimNominaNumSeguridadSocial = new String[] {""} ;
			P00712_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
			P00712_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
			P00712_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P00712_A200TimNominaNumDiasPagados = new int[1] ;
			P00712_A201TimNominaDepartamento = new String[] {""} ;
			P00712_A202TimNominaCLABE = new String[] {""} ;
			P00712_A203TimNominaBanco = new String[] {""} ;
			P00712_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
			P00712_A205TimNominaAntiguedad = new String[] {""} ;
			P00712_A206TimNominaPuesto = new String[] {""} ;
			P00712_A207TimNominaTipoContrato = new String[] {""} ;
			P00712_A208TimNominaTipoJornada = new String[] {""} ;
			P00712_A209TimNominaPeriodicidadPago = new String[] {""} ;
			P00712_A210TimNominaSalarioBaseCorApor = new decimal[1] ;
			P00712_A211TimNominaRiesgoPuesto = new int[1] ;
			P00712_A212TimNominaSalarioDiarioIntegrado = new decimal[1] ;
			P00712_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P00712_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P00712_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P00712_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P00712_A310TimbradoNominaPlaza = new int[1] ;
			P00712_A369TimbradoNominaFolioRecibo = new String[] {""} ;
			P00712_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
			P00712_A312TimbradoNominaEntidadSNCF = new String[] {""} ;
			P00712_A313TimbradoNominaOrigenRecurso = new String[] {""} ;
			P00712_A314TimbradoNominaMontoImporte = new decimal[1] ;
			P00712_A315TimbradoNominaEntidadFederativa = new String[] {""} ;
			P00712_A319TimbradoNominaSubPeriodo = new short[1] ;
			P00712_A904TimbradoNominaTotalPagadoInd = new decimal[1] ;
			P00712_n904TimbradoNominaTotalPagadoInd = new bool[] {false} ;
			P00712_A905TimbradoNominaNumAniosSer = new short[1] ;
			P00712_n905TimbradoNominaNumAniosSer = new bool[] {false} ;
			P00712_A906TimbradoNominaUSMO = new decimal[1] ;
			P00712_n906TimbradoNominaUSMO = new bool[] {false} ;
			P00712_A907TimbradoNominaIngresoAcu = new decimal[1] ;
			P00712_n907TimbradoNominaIngresoAcu = new bool[] {false} ;
			P00712_A908TimbradoNominaIngresoNoAcu = new decimal[1] ;
			P00712_n908TimbradoNominaIngresoNoAcu = new bool[] {false} ;
			P00712_A924TimbradoNominaJubTotalUnaExhibicion = new decimal[1] ;
			P00712_n924TimbradoNominaJubTotalUnaExhibicion = new bool[] {false} ;
			P00712_A925TimbradoNominaJubTotalParcialidad = new decimal[1] ;
			P00712_n925TimbradoNominaJubTotalParcialidad = new bool[] {false} ;
			P00712_A926TimbradoNominaJubMontoDiario = new decimal[1] ;
			P00712_n926TimbradoNominaJubMontoDiario = new bool[] {false} ;
			P00712_A217TimNominaRFC = new String[] {""} ;
			P00712_A220TimNominaNombre = new String[] {""} ;
			P00712_A938TimbradoNominaSubsidioCausado = new decimal[1] ;
			P00712_n938TimbradoNominaSubsidioCausado = new bool[] {false} ;
			P00712_A927TimbradoNominaUUIDCancelado = new String[] {""} ;
			P00712_n927TimbradoNominaUUIDCancelado = new bool[] {false} ;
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
			A369TimbradoNominaFolioRecibo = "";
			A312TimbradoNominaEntidadSNCF = "";
			A313TimbradoNominaOrigenRecurso = "";
			A315TimbradoNominaEntidadFederativa = "";
			A217TimNominaRFC = "";
			A220TimNominaNombre = "";
			A927TimbradoNominaUUIDCancelado = "";
			AV59TimNominaRegistroPatronal = "";
			AV55TimNominaNumEmpleado = "";
			AV47TimNominaCURP = "";
			AV65TimNominaTipoRegimen = "";
			AV56TimNominaNumSeguridadSocial = "";
			AV52TimNominaFechaPago = DateTime.MinValue;
			AV50TimNominaFechaInicialPago = DateTime.MinValue;
			AV49TimNominaFechaFinalPago = DateTime.MinValue;
			AV48TimNominaDepartamento = "";
			AV46TimNominaCLABE = "";
			AV45TimNominaBanco = "";
			AV51TimNominaFechaInicioRealLaboral = DateTime.MinValue;
			AV44TimNominaAntiguedad = "";
			AV58TimNominaPuesto = "";
			AV63TimNominaTipoContrato = "";
			AV64TimNominaTipoJornada = "";
			AV57TimNominaPeriodicidadPago = "";
			AV81TimNominaFInicialCalculo = DateTime.MinValue;
			AV82TimNominaFFinalCalculo = DateTime.MinValue;
			AV94TimbradoNominaFolioRecibo = "";
			AV89TimbradoNominaEntidadSNCF = "";
			AV90TimbradoNominaOrigenRecurso = "";
			AV88TimbradoNominaEntidadFederativa = "";
			AV121TimNominaRFC = "";
			AV122TimNominaNombre = "";
			AV120TimbradoNominaUUIDCancelado = "";
			P00713_A1CveFteMT = new String[] {""} ;
			P00713_A93FacturasId = new int[1] ;
			P00713_A95SerieId = new String[] {""} ;
			P00713_A96SerieFolioId = new long[1] ;
			P00713_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P00713_A121FacturasFechaHoraImpresion = new String[] {""} ;
			P00713_A63DatosFuenteId = new int[1] ;
			P00713_n63DatosFuenteId = new bool[] {false} ;
			P00713_A308FacturasFormaDePago = new String[] {""} ;
			P00713_n308FacturasFormaDePago = new bool[] {false} ;
			A95SerieId = "";
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A308FacturasFormaDePago = "";
			AV38SerieId = "";
			AV26Hora = "";
			AV83FacturasFormaDePago = "";
			AV41StringMes = "";
			AV40StringDia = "";
			AV25FechaHora = "";
			P00714_A1CveFteMT = new String[] {""} ;
			P00714_A93FacturasId = new int[1] ;
			P00714_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P00714_A98FacturaDetalleCantidad = new decimal[1] ;
			P00714_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P00714_A94FacturaDetalleId = new int[1] ;
			AV74UTF8 = "";
			AV124ImpuestosSumados = "";
			AV22FACTURALUG = "";
			P00715_A1CveFteMT = new String[] {""} ;
			P00715_A63DatosFuenteId = new int[1] ;
			P00715_n63DatosFuenteId = new bool[] {false} ;
			P00715_A68DatosFuenteRFC = new String[] {""} ;
			P00715_A306DatosFuenteRegimenFiscal = new String[] {""} ;
			P00715_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			P00715_A67DatosFuenteRazonSocial = new String[] {""} ;
			P00715_A79DatosFuenteTipoPersona = new String[] {""} ;
			P00715_A66DatosFuenteApellidoMaterno = new String[] {""} ;
			P00715_A65DatosFuenteApellidoPaterno = new String[] {""} ;
			P00715_A64DatosFuenteNombre = new String[] {""} ;
			A68DatosFuenteRFC = "";
			A306DatosFuenteRegimenFiscal = "";
			A67DatosFuenteRazonSocial = "";
			A79DatosFuenteTipoPersona = "";
			A66DatosFuenteApellidoMaterno = "";
			A65DatosFuenteApellidoPaterno = "";
			A64DatosFuenteNombre = "";
			A87DatosFuenteNombreCompleto = "";
			P00716_A2ClienteId = new long[1] ;
			P00716_A1CveFteMT = new String[] {""} ;
			P00716_A93FacturasId = new int[1] ;
			P00716_A7ClienteRFC = new String[] {""} ;
			P00716_A6ClienteRazonSocial = new String[] {""} ;
			P00716_A17ClienteTipoPersona = new String[] {""} ;
			P00716_A5ClienteApellidoMaterno = new String[] {""} ;
			P00716_A4ClienteApellidoPaterno = new String[] {""} ;
			P00716_A3ClienteNombre = new String[] {""} ;
			A7ClienteRFC = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			P00717_A1CveFteMT = new String[] {""} ;
			P00717_A93FacturasId = new int[1] ;
			P00717_A98FacturaDetalleCantidad = new decimal[1] ;
			P00717_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P00717_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P00717_A94FacturaDetalleId = new int[1] ;
			AV28ImpuestoImpreso = "";
			AV115ConceptosNormales = "";
			AV109EncontroConceptoFiniquito = "";
			P00718_A1CveFteMT = new String[] {""} ;
			P00718_A191TimNominaId = new long[1] ;
			P00718_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P00718_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P00718_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P00718_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P00718_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A224TimNominaConceptoTipoSAT = "";
			P00719_A1CveFteMT = new String[] {""} ;
			P00719_A222TimNominaConceptoId = new long[1] ;
			P00719_A191TimNominaId = new long[1] ;
			P00719_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P00719_A225TimNominaConceptoClave = new String[] {""} ;
			P00719_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P00719_A226TimNominaConceptoConcepto = new String[] {""} ;
			P00719_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P00719_A216TimNominaConceptoImporteExento = new decimal[1] ;
			A225TimNominaConceptoClave = "";
			A226TimNominaConceptoConcepto = "";
			AV11ClaveConcepto = "";
			P007110_A1CveFteMT = new String[] {""} ;
			P007110_A191TimNominaId = new long[1] ;
			P007110_A222TimNominaConceptoId = new long[1] ;
			P007110_A556TimbradoNominaHorasExt12Dias = new int[1] ;
			P007110_n556TimbradoNominaHorasExt12Dias = new bool[] {false} ;
			P007110_A557TimbradoNominaHorasExt12TipoHoras = new String[] {""} ;
			P007110_n557TimbradoNominaHorasExt12TipoHoras = new bool[] {false} ;
			P007110_A558TimbradoNominaHorasExt12HorasExt = new int[1] ;
			P007110_n558TimbradoNominaHorasExt12HorasExt = new bool[] {false} ;
			P007110_A559TimbradoNominaHorasExt12ImpPagado = new decimal[1] ;
			P007110_n559TimbradoNominaHorasExt12ImpPagado = new bool[] {false} ;
			P007110_A555TimbradoNominaHorasExt12Id = new long[1] ;
			A557TimbradoNominaHorasExt12TipoHoras = "";
			P007111_A1CveFteMT = new String[] {""} ;
			P007111_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P007111_A191TimNominaId = new long[1] ;
			P007111_A225TimNominaConceptoClave = new String[] {""} ;
			P007111_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P007111_A226TimNominaConceptoConcepto = new String[] {""} ;
			P007111_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P007111_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P007111_A222TimNominaConceptoId = new long[1] ;
			P007112_A1CveFteMT = new String[] {""} ;
			P007112_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P007112_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P007112_A191TimNominaId = new long[1] ;
			P007112_A225TimNominaConceptoClave = new String[] {""} ;
			P007112_A226TimNominaConceptoConcepto = new String[] {""} ;
			P007112_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P007112_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P007112_A222TimNominaConceptoId = new long[1] ;
			P007113_A1CveFteMT = new String[] {""} ;
			P007113_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P007113_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P007113_A191TimNominaId = new long[1] ;
			P007113_A225TimNominaConceptoClave = new String[] {""} ;
			P007113_A226TimNominaConceptoConcepto = new String[] {""} ;
			P007113_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P007113_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P007113_A222TimNominaConceptoId = new long[1] ;
			P007114_A1CveFteMT = new String[] {""} ;
			P007114_A191TimNominaId = new long[1] ;
			P007114_A233TimNominaIncapacidadDiasIncapacidad = new int[1] ;
			P007114_A234TimNominaIncapacidadTipoIncapacidad = new int[1] ;
			P007114_A235TimNominaIncapacidadDescuento = new decimal[1] ;
			P007114_A232TimNominaIncapacidadId = new long[1] ;
			P007115_A1CveFteMT = new String[] {""} ;
			P007115_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P007115_A191TimNominaId = new long[1] ;
			P007115_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P007115_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P007115_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P007115_A222TimNominaConceptoId = new long[1] ;
			P007116_A1CveFteMT = new String[] {""} ;
			P007116_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P007116_A191TimNominaId = new long[1] ;
			P007116_A225TimNominaConceptoClave = new String[] {""} ;
			P007116_A224TimNominaConceptoTipoSAT = new String[] {""} ;
			P007116_A226TimNominaConceptoConcepto = new String[] {""} ;
			P007116_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P007116_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P007116_A222TimNominaConceptoId = new long[1] ;
			P007117_A1CveFteMT = new String[] {""} ;
			P007117_A112ImpuestosTipo = new String[] {""} ;
			P007117_A26ImpuestosId = new int[1] ;
			A112ImpuestosTipo = "";
			P007118_A1CveFteMT = new String[] {""} ;
			P007118_A26ImpuestosId = new int[1] ;
			P007118_A93FacturasId = new int[1] ;
			P007118_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P007118_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P007118_A111FacturaDetalleImpuestoId = new int[1] ;
			P007118_A94FacturaDetalleId = new int[1] ;
			AV34Preferen = "";
			AV77ValTexto = "";
			AV76ValOpcio = "";
			AV20ExiPref = "";
			AV23FACTURASER = "";
			GXt_char1 = "";
			AV21FACTURAEFE = "";
			pr_default = new DataStoreProvider(context, new generaxmlnominacfdismarterv2__default(),
				new Object[][] {
					new Object[] {
					P00712_A1CveFteMT, P00712_A191TimNominaId, P00712_A192TimNominaRegistroPatronal, P00712_A193TimNominaNumEmpleado, P00712_A194TimNominaCURP, P00712_A195TimNominaTipoRegimen, P00712_A196TimNominaNumSeguridadSocial, P00712_A197TimNominaFechaPago, P00712_A198TimNominaFechaInicialPago, P00712_A199TimNominaFechaFinalPago,
					P00712_A200TimNominaNumDiasPagados, P00712_A201TimNominaDepartamento, P00712_A202TimNominaCLABE, P00712_A203TimNominaBanco, P00712_A204TimNominaFechaInicioRealLaboral, P00712_A205TimNominaAntiguedad, P00712_A206TimNominaPuesto, P00712_A207TimNominaTipoContrato, P00712_A208TimNominaTipoJornada, P00712_A209TimNominaPeriodicidadPago,
					P00712_A210TimNominaSalarioBaseCorApor, P00712_A211TimNominaRiesgoPuesto, P00712_A212TimNominaSalarioDiarioIntegrado, P00712_A249TimNominaFInicialCalculo, P00712_n249TimNominaFInicialCalculo, P00712_A250TimNominaFFinalCalculo, P00712_n250TimNominaFFinalCalculo, P00712_A310TimbradoNominaPlaza, P00712_A369TimbradoNominaFolioRecibo, P00712_n369TimbradoNominaFolioRecibo,
					P00712_A312TimbradoNominaEntidadSNCF, P00712_A313TimbradoNominaOrigenRecurso, P00712_A314TimbradoNominaMontoImporte, P00712_A315TimbradoNominaEntidadFederativa, P00712_A319TimbradoNominaSubPeriodo, P00712_A904TimbradoNominaTotalPagadoInd, P00712_n904TimbradoNominaTotalPagadoInd, P00712_A905TimbradoNominaNumAniosSer, P00712_n905TimbradoNominaNumAniosSer, P00712_A906TimbradoNominaUSMO,
					P00712_n906TimbradoNominaUSMO, P00712_A907TimbradoNominaIngresoAcu, P00712_n907TimbradoNominaIngresoAcu, P00712_A908TimbradoNominaIngresoNoAcu, P00712_n908TimbradoNominaIngresoNoAcu, P00712_A924TimbradoNominaJubTotalUnaExhibicion, P00712_n924TimbradoNominaJubTotalUnaExhibicion, P00712_A925TimbradoNominaJubTotalParcialidad, P00712_n925TimbradoNominaJubTotalParcialidad, P00712_A926TimbradoNominaJubMontoDiario,
					P00712_n926TimbradoNominaJubMontoDiario, P00712_A217TimNominaRFC, P00712_A220TimNominaNombre, P00712_A938TimbradoNominaSubsidioCausado, P00712_n938TimbradoNominaSubsidioCausado, P00712_A927TimbradoNominaUUIDCancelado, P00712_n927TimbradoNominaUUIDCancelado
					}
					, new Object[] {
					P00713_A1CveFteMT, P00713_A93FacturasId, P00713_A95SerieId, P00713_A96SerieFolioId, P00713_A120FacturasFechaImpresion, P00713_A121FacturasFechaHoraImpresion, P00713_A63DatosFuenteId, P00713_n63DatosFuenteId, P00713_A308FacturasFormaDePago, P00713_n308FacturasFormaDePago
					}
					, new Object[] {
					P00714_A1CveFteMT, P00714_A93FacturasId, P00714_A97FacturaDetalleBienServicioPrecio, P00714_A98FacturaDetalleCantidad, P00714_A99FacturaDetalleDescuentoBienServicio, P00714_A94FacturaDetalleId
					}
					, new Object[] {
					P00715_A1CveFteMT, P00715_A63DatosFuenteId, P00715_A68DatosFuenteRFC, P00715_A306DatosFuenteRegimenFiscal, P00715_n306DatosFuenteRegimenFiscal, P00715_A67DatosFuenteRazonSocial, P00715_A79DatosFuenteTipoPersona, P00715_A66DatosFuenteApellidoMaterno, P00715_A65DatosFuenteApellidoPaterno, P00715_A64DatosFuenteNombre
					}
					, new Object[] {
					P00716_A2ClienteId, P00716_A1CveFteMT, P00716_A93FacturasId, P00716_A7ClienteRFC, P00716_A6ClienteRazonSocial, P00716_A17ClienteTipoPersona, P00716_A5ClienteApellidoMaterno, P00716_A4ClienteApellidoPaterno, P00716_A3ClienteNombre
					}
					, new Object[] {
					P00717_A1CveFteMT, P00717_A93FacturasId, P00717_A98FacturaDetalleCantidad, P00717_A97FacturaDetalleBienServicioPrecio, P00717_A99FacturaDetalleDescuentoBienServicio, P00717_A94FacturaDetalleId
					}
					, new Object[] {
					P00718_A1CveFteMT, P00718_A191TimNominaId, P00718_A223TimNominaConceptoTipoConcepto, P00718_A224TimNominaConceptoTipoSAT, P00718_A214TimNominaConceptoImporteGravado, P00718_A216TimNominaConceptoImporteExento, P00718_A222TimNominaConceptoId
					}
					, new Object[] {
					P00719_A1CveFteMT, P00719_A222TimNominaConceptoId, P00719_A191TimNominaId, P00719_A223TimNominaConceptoTipoConcepto, P00719_A225TimNominaConceptoClave, P00719_A224TimNominaConceptoTipoSAT, P00719_A226TimNominaConceptoConcepto, P00719_A214TimNominaConceptoImporteGravado, P00719_A216TimNominaConceptoImporteExento
					}
					, new Object[] {
					P007110_A1CveFteMT, P007110_A191TimNominaId, P007110_A222TimNominaConceptoId, P007110_A556TimbradoNominaHorasExt12Dias, P007110_n556TimbradoNominaHorasExt12Dias, P007110_A557TimbradoNominaHorasExt12TipoHoras, P007110_n557TimbradoNominaHorasExt12TipoHoras, P007110_A558TimbradoNominaHorasExt12HorasExt, P007110_n558TimbradoNominaHorasExt12HorasExt, P007110_A559TimbradoNominaHorasExt12ImpPagado,
					P007110_n559TimbradoNominaHorasExt12ImpPagado, P007110_A555TimbradoNominaHorasExt12Id
					}
					, new Object[] {
					P007111_A1CveFteMT, P007111_A223TimNominaConceptoTipoConcepto, P007111_A191TimNominaId, P007111_A225TimNominaConceptoClave, P007111_A224TimNominaConceptoTipoSAT, P007111_A226TimNominaConceptoConcepto, P007111_A216TimNominaConceptoImporteExento, P007111_A214TimNominaConceptoImporteGravado, P007111_A222TimNominaConceptoId
					}
					, new Object[] {
					P007112_A1CveFteMT, P007112_A224TimNominaConceptoTipoSAT, P007112_A223TimNominaConceptoTipoConcepto, P007112_A191TimNominaId, P007112_A225TimNominaConceptoClave, P007112_A226TimNominaConceptoConcepto, P007112_A216TimNominaConceptoImporteExento, P007112_A214TimNominaConceptoImporteGravado, P007112_A222TimNominaConceptoId
					}
					, new Object[] {
					P007113_A1CveFteMT, P007113_A224TimNominaConceptoTipoSAT, P007113_A223TimNominaConceptoTipoConcepto, P007113_A191TimNominaId, P007113_A225TimNominaConceptoClave, P007113_A226TimNominaConceptoConcepto, P007113_A216TimNominaConceptoImporteExento, P007113_A214TimNominaConceptoImporteGravado, P007113_A222TimNominaConceptoId
					}
					, new Object[] {
					P007114_A1CveFteMT, P007114_A191TimNominaId, P007114_A233TimNominaIncapacidadDiasIncapacidad, P007114_A234TimNominaIncapacidadTipoIncapacidad, P007114_A235TimNominaIncapacidadDescuento, P007114_A232TimNominaIncapacidadId
					}
					, new Object[] {
					P007115_A1CveFteMT, P007115_A223TimNominaConceptoTipoConcepto, P007115_A191TimNominaId, P007115_A224TimNominaConceptoTipoSAT, P007115_A214TimNominaConceptoImporteGravado, P007115_A216TimNominaConceptoImporteExento, P007115_A222TimNominaConceptoId
					}
					, new Object[] {
					P007116_A1CveFteMT, P007116_A223TimNominaConceptoTipoConcepto, P007116_A191TimNominaId, P007116_A225TimNominaConceptoClave, P007116_A224TimNominaConceptoTipoSAT, P007116_A226TimNominaConceptoConcepto, P007116_A214TimNominaConceptoImporteGravado, P007116_A216TimNominaConceptoImporteExento, P007116_A222TimNominaConceptoId
					}
					, new Object[] {
					P007117_A1CveFteMT, P007117_A112ImpuestosTipo, P007117_A26ImpuestosId
					}
					, new Object[] {
					P007118_A1CveFteMT, P007118_A26ImpuestosId, P007118_A93FacturasId, P007118_A107FacturaDetalleImpuestoPrecioBien, P007118_A104FacturaDetalleImpuestoTasa, P007118_A111FacturaDetalleImpuestoId, P007118_A94FacturaDetalleId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A319TimbradoNominaSubPeriodo ;
		private short A905TimbradoNominaNumAniosSer ;
		private short AV93TimbradoNominaSubPeriodo ;
		private short AV111TimbradoNominaNumAniosSer ;
		private short AV19Ejercicio ;
		private short AV30Mes ;
		private short AV18Dia ;
		private short AV95CantidadFactura ;
		private short AV103AniosServicio ;
		private short GXt_int2 ;
		private int AV33pFactura ;
		private int A200TimNominaNumDiasPagados ;
		private int A211TimNominaRiesgoPuesto ;
		private int A310TimbradoNominaPlaza ;
		private int AV54TimNominaNumDiasPagados ;
		private int AV60TimNominaRiesgoPuesto ;
		private int AV84TimbradoNominaPlaza ;
		private int A93FacturasId ;
		private int A63DatosFuenteId ;
		private int AV16DatosFuenteId ;
		private int A94FacturaDetalleId ;
		private int AV104DisServicio ;
		private int A556TimbradoNominaHorasExt12Dias ;
		private int A558TimbradoNominaHorasExt12HorasExt ;
		private int A233TimNominaIncapacidadDiasIncapacidad ;
		private int A234TimNominaIncapacidadTipoIncapacidad ;
		private int A26ImpuestosId ;
		private int AV29ImpuestosId ;
		private int A111FacturaDetalleImpuestoId ;
		private long AV53TimNominaId ;
		private long A191TimNominaId ;
		private long A96SerieFolioId ;
		private long AV37SerieFolioId ;
		private long A2ClienteId ;
		private long A222TimNominaConceptoId ;
		private long AV107TimNominaConceptoId ;
		private long A555TimbradoNominaHorasExt12Id ;
		private long A232TimNominaIncapacidadId ;
		private decimal A210TimNominaSalarioBaseCorApor ;
		private decimal A212TimNominaSalarioDiarioIntegrado ;
		private decimal A314TimbradoNominaMontoImporte ;
		private decimal A904TimbradoNominaTotalPagadoInd ;
		private decimal A906TimbradoNominaUSMO ;
		private decimal A907TimbradoNominaIngresoAcu ;
		private decimal A908TimbradoNominaIngresoNoAcu ;
		private decimal A924TimbradoNominaJubTotalUnaExhibicion ;
		private decimal A925TimbradoNominaJubTotalParcialidad ;
		private decimal A926TimbradoNominaJubMontoDiario ;
		private decimal A938TimbradoNominaSubsidioCausado ;
		private decimal AV61TimNominaSalarioBaseCorApor ;
		private decimal AV62TimNominaSalarioDiarioIntegrado ;
		private decimal AV91TimbradoNominaMontoImporte ;
		private decimal AV110TimbradoNominaTotalPagadoInd ;
		private decimal AV112TimbradoNominaUSMO ;
		private decimal AV113TimbradoNominaIngresoAcu ;
		private decimal AV114TimbradoNominaIngresoNoAcu ;
		private decimal AV116TimbradoNominaJubTotalUnaExhibicion ;
		private decimal AV117TimbradoNominaJubTotalParcialidad ;
		private decimal AV118TimbradoNominaJubMontoDiario ;
		private decimal AV123TimbradoNominaSubsidioCausado ;
		private decimal AV42Subtotal ;
		private decimal AV17Descuentos ;
		private decimal AV66Total ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV73TotalImpuestoTrasladado ;
		private decimal AV72TotalImpuestoRetenido ;
		private decimal AV70TotalGravadoPercepcion ;
		private decimal AV68TotalExentoPercepcion ;
		private decimal AV69TotalGravadoDeduccion ;
		private decimal AV67TotalExentoDeduccion ;
		private decimal AV85TotalOtrosPagos ;
		private decimal AV96SeparacionIndeminizacionGravadoPer ;
		private decimal AV97SeparacionIndeminizacionExentoPer ;
		private decimal AV98JubiladosPensionGravadoPer ;
		private decimal AV99JubiladosPensionExentoPer ;
		private decimal AV100TotalSueldos ;
		private decimal AV101TotalSeparacionIndemnizacion ;
		private decimal AV102TotalJubiladosPersionados ;
		private decimal AV105SueldoGravadoPer ;
		private decimal AV106SueldoExentoPer ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal AV86totalPercepciones ;
		private decimal AV87TotalDeducciones ;
		private decimal A559TimbradoNominaHorasExt12ImpPagado ;
		private decimal AV92Importe ;
		private decimal A235TimNominaIncapacidadDescuento ;
		private decimal AV71TotalImpuesto ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private decimal AV43TASA ;
		private decimal AV75ValNumer ;
		private String A1CveFteMT ;
		private String AV36SerieFolioFactura ;
		private String AV119RelacionarCFDICancelados ;
		private String AV32NombreArchivo ;
		private String scmdbuf ;
		private String A192TimNominaRegistroPatronal ;
		private String A193TimNominaNumEmpleado ;
		private String A194TimNominaCURP ;
		private String A195TimNominaTipoRegimen ;
		private String A196TimNominaNumSeguridadSocial ;
		private String A201TimNominaDepartamento ;
		private String A202TimNominaCLABE ;
		private String A203TimNominaBanco ;
		private String A205TimNominaAntiguedad ;
		private String A206TimNominaPuesto ;
		private String A207TimNominaTipoContrato ;
		private String A208TimNominaTipoJornada ;
		private String A209TimNominaPeriodicidadPago ;
		private String A312TimbradoNominaEntidadSNCF ;
		private String A313TimbradoNominaOrigenRecurso ;
		private String A315TimbradoNominaEntidadFederativa ;
		private String A217TimNominaRFC ;
		private String A220TimNominaNombre ;
		private String A927TimbradoNominaUUIDCancelado ;
		private String AV59TimNominaRegistroPatronal ;
		private String AV55TimNominaNumEmpleado ;
		private String AV47TimNominaCURP ;
		private String AV65TimNominaTipoRegimen ;
		private String AV56TimNominaNumSeguridadSocial ;
		private String AV48TimNominaDepartamento ;
		private String AV46TimNominaCLABE ;
		private String AV45TimNominaBanco ;
		private String AV44TimNominaAntiguedad ;
		private String AV58TimNominaPuesto ;
		private String AV63TimNominaTipoContrato ;
		private String AV64TimNominaTipoJornada ;
		private String AV57TimNominaPeriodicidadPago ;
		private String AV89TimbradoNominaEntidadSNCF ;
		private String AV90TimbradoNominaOrigenRecurso ;
		private String AV88TimbradoNominaEntidadFederativa ;
		private String AV121TimNominaRFC ;
		private String AV122TimNominaNombre ;
		private String AV120TimbradoNominaUUIDCancelado ;
		private String A95SerieId ;
		private String A121FacturasFechaHoraImpresion ;
		private String AV38SerieId ;
		private String AV26Hora ;
		private String AV41StringMes ;
		private String AV40StringDia ;
		private String AV25FechaHora ;
		private String AV22FACTURALUG ;
		private String A68DatosFuenteRFC ;
		private String A67DatosFuenteRazonSocial ;
		private String A79DatosFuenteTipoPersona ;
		private String A66DatosFuenteApellidoMaterno ;
		private String A65DatosFuenteApellidoPaterno ;
		private String A64DatosFuenteNombre ;
		private String A87DatosFuenteNombreCompleto ;
		private String A7ClienteRFC ;
		private String A6ClienteRazonSocial ;
		private String A17ClienteTipoPersona ;
		private String A5ClienteApellidoMaterno ;
		private String A4ClienteApellidoPaterno ;
		private String A3ClienteNombre ;
		private String A23ClienteNombreCompleto ;
		private String AV28ImpuestoImpreso ;
		private String AV115ConceptosNormales ;
		private String AV109EncontroConceptoFiniquito ;
		private String A223TimNominaConceptoTipoConcepto ;
		private String A224TimNominaConceptoTipoSAT ;
		private String A225TimNominaConceptoClave ;
		private String A226TimNominaConceptoConcepto ;
		private String AV11ClaveConcepto ;
		private String A557TimbradoNominaHorasExt12TipoHoras ;
		private String A112ImpuestosTipo ;
		private String AV34Preferen ;
		private String AV77ValTexto ;
		private String AV76ValOpcio ;
		private String AV20ExiPref ;
		private String AV23FACTURASER ;
		private String GXt_char1 ;
		private String AV21FACTURAEFE ;
		private DateTime A197TimNominaFechaPago ;
		private DateTime A198TimNominaFechaInicialPago ;
		private DateTime A199TimNominaFechaFinalPago ;
		private DateTime A204TimNominaFechaInicioRealLaboral ;
		private DateTime A249TimNominaFInicialCalculo ;
		private DateTime A250TimNominaFFinalCalculo ;
		private DateTime AV52TimNominaFechaPago ;
		private DateTime AV50TimNominaFechaInicialPago ;
		private DateTime AV49TimNominaFechaFinalPago ;
		private DateTime AV51TimNominaFechaInicioRealLaboral ;
		private DateTime AV81TimNominaFInicialCalculo ;
		private DateTime AV82TimNominaFFinalCalculo ;
		private DateTime A120FacturasFechaImpresion ;
		private bool returnInSub ;
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		private bool n369TimbradoNominaFolioRecibo ;
		private bool n904TimbradoNominaTotalPagadoInd ;
		private bool n905TimbradoNominaNumAniosSer ;
		private bool n906TimbradoNominaUSMO ;
		private bool n907TimbradoNominaIngresoAcu ;
		private bool n908TimbradoNominaIngresoNoAcu ;
		private bool n924TimbradoNominaJubTotalUnaExhibicion ;
		private bool n925TimbradoNominaJubTotalParcialidad ;
		private bool n926TimbradoNominaJubMontoDiario ;
		private bool n938TimbradoNominaSubsidioCausado ;
		private bool n927TimbradoNominaUUIDCancelado ;
		private bool n63DatosFuenteId ;
		private bool n308FacturasFormaDePago ;
		private bool n306DatosFuenteRegimenFiscal ;
		private bool n556TimbradoNominaHorasExt12Dias ;
		private bool n557TimbradoNominaHorasExt12TipoHoras ;
		private bool n558TimbradoNominaHorasExt12HorasExt ;
		private bool n559TimbradoNominaHorasExt12ImpPagado ;
		private String AV74UTF8 ;
		private String AV124ImpuestosSumados ;
		private String A369TimbradoNominaFolioRecibo ;
		private String AV94TimbradoNominaFolioRecibo ;
		private String A308FacturasFormaDePago ;
		private String AV83FacturasFormaDePago ;
		private String A306DatosFuenteRegimenFiscal ;
		private GXXMLWriter AV78Xml ;
		private SdtK2BContext AV12Context ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00712_A1CveFteMT ;
		private long[] P00712_A191TimNominaId ;
		private String[] P00712_A192TimNominaRegistroPatronal ;
		private String[] P00712_A193TimNominaNumEmpleado ;
		private String[] P00712_A194TimNominaCURP ;
		private String[] P00712_A195TimNominaTipoRegimen ;
		private String[] P00712_A196TimNominaNumSeguridadSocial ;
		private DateTime[] P00712_A197TimNominaFechaPago ;
		private DateTime[] P00712_A198TimNominaFechaInicialPago ;
		private DateTime[] P00712_A199TimNominaFechaFinalPago ;
		private int[] P00712_A200TimNominaNumDiasPagados ;
		private String[] P00712_A201TimNominaDepartamento ;
		private String[] P00712_A202TimNominaCLABE ;
		private String[] P00712_A203TimNominaBanco ;
		private DateTime[] P00712_A204TimNominaFechaInicioRealLaboral ;
		private String[] P00712_A205TimNominaAntiguedad ;
		private String[] P00712_A206TimNominaPuesto ;
		private String[] P00712_A207TimNominaTipoContrato ;
		private String[] P00712_A208TimNominaTipoJornada ;
		private String[] P00712_A209TimNominaPeriodicidadPago ;
		private decimal[] P00712_A210TimNominaSalarioBaseCorApor ;
		private int[] P00712_A211TimNominaRiesgoPuesto ;
		private decimal[] P00712_A212TimNominaSalarioDiarioIntegrado ;
		private DateTime[] P00712_A249TimNominaFInicialCalculo ;
		private bool[] P00712_n249TimNominaFInicialCalculo ;
		private DateTime[] P00712_A250TimNominaFFinalCalculo ;
		private bool[] P00712_n250TimNominaFFinalCalculo ;
		private int[] P00712_A310TimbradoNominaPlaza ;
		private String[] P00712_A369TimbradoNominaFolioRecibo ;
		private bool[] P00712_n369TimbradoNominaFolioRecibo ;
		private String[] P00712_A312TimbradoNominaEntidadSNCF ;
		private String[] P00712_A313TimbradoNominaOrigenRecurso ;
		private decimal[] P00712_A314TimbradoNominaMontoImporte ;
		private String[] P00712_A315TimbradoNominaEntidadFederativa ;
		private short[] P00712_A319TimbradoNominaSubPeriodo ;
		private decimal[] P00712_A904TimbradoNominaTotalPagadoInd ;
		private bool[] P00712_n904TimbradoNominaTotalPagadoInd ;
		private short[] P00712_A905TimbradoNominaNumAniosSer ;
		private bool[] P00712_n905TimbradoNominaNumAniosSer ;
		private decimal[] P00712_A906TimbradoNominaUSMO ;
		private bool[] P00712_n906TimbradoNominaUSMO ;
		private decimal[] P00712_A907TimbradoNominaIngresoAcu ;
		private bool[] P00712_n907TimbradoNominaIngresoAcu ;
		private decimal[] P00712_A908TimbradoNominaIngresoNoAcu ;
		private bool[] P00712_n908TimbradoNominaIngresoNoAcu ;
		private decimal[] P00712_A924TimbradoNominaJubTotalUnaExhibicion ;
		private bool[] P00712_n924TimbradoNominaJubTotalUnaExhibicion ;
		private decimal[] P00712_A925TimbradoNominaJubTotalParcialidad ;
		private bool[] P00712_n925TimbradoNominaJubTotalParcialidad ;
		private decimal[] P00712_A926TimbradoNominaJubMontoDiario ;
		private bool[] P00712_n926TimbradoNominaJubMontoDiario ;
		private String[] P00712_A217TimNominaRFC ;
		private String[] P00712_A220TimNominaNombre ;
		private decimal[] P00712_A938TimbradoNominaSubsidioCausado ;
		private bool[] P00712_n938TimbradoNominaSubsidioCausado ;
		private String[] P00712_A927TimbradoNominaUUIDCancelado ;
		private bool[] P00712_n927TimbradoNominaUUIDCancelado ;
		private String[] P00713_A1CveFteMT ;
		private int[] P00713_A93FacturasId ;
		private String[] P00713_A95SerieId ;
		private long[] P00713_A96SerieFolioId ;
		private DateTime[] P00713_A120FacturasFechaImpresion ;
		private String[] P00713_A121FacturasFechaHoraImpresion ;
		private int[] P00713_A63DatosFuenteId ;
		private bool[] P00713_n63DatosFuenteId ;
		private String[] P00713_A308FacturasFormaDePago ;
		private bool[] P00713_n308FacturasFormaDePago ;
		private String[] P00714_A1CveFteMT ;
		private int[] P00714_A93FacturasId ;
		private decimal[] P00714_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P00714_A98FacturaDetalleCantidad ;
		private decimal[] P00714_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P00714_A94FacturaDetalleId ;
		private String[] P00715_A1CveFteMT ;
		private int[] P00715_A63DatosFuenteId ;
		private bool[] P00715_n63DatosFuenteId ;
		private String[] P00715_A68DatosFuenteRFC ;
		private String[] P00715_A306DatosFuenteRegimenFiscal ;
		private bool[] P00715_n306DatosFuenteRegimenFiscal ;
		private String[] P00715_A67DatosFuenteRazonSocial ;
		private String[] P00715_A79DatosFuenteTipoPersona ;
		private String[] P00715_A66DatosFuenteApellidoMaterno ;
		private String[] P00715_A65DatosFuenteApellidoPaterno ;
		private String[] P00715_A64DatosFuenteNombre ;
		private long[] P00716_A2ClienteId ;
		private String[] P00716_A1CveFteMT ;
		private int[] P00716_A93FacturasId ;
		private String[] P00716_A7ClienteRFC ;
		private String[] P00716_A6ClienteRazonSocial ;
		private String[] P00716_A17ClienteTipoPersona ;
		private String[] P00716_A5ClienteApellidoMaterno ;
		private String[] P00716_A4ClienteApellidoPaterno ;
		private String[] P00716_A3ClienteNombre ;
		private String[] P00717_A1CveFteMT ;
		private int[] P00717_A93FacturasId ;
		private decimal[] P00717_A98FacturaDetalleCantidad ;
		private decimal[] P00717_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P00717_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P00717_A94FacturaDetalleId ;
		private String[] P00718_A1CveFteMT ;
		private long[] P00718_A191TimNominaId ;
		private String[] P00718_A223TimNominaConceptoTipoConcepto ;
		private String[] P00718_A224TimNominaConceptoTipoSAT ;
		private decimal[] P00718_A214TimNominaConceptoImporteGravado ;
		private decimal[] P00718_A216TimNominaConceptoImporteExento ;
		private long[] P00718_A222TimNominaConceptoId ;
		private String[] P00719_A1CveFteMT ;
		private long[] P00719_A222TimNominaConceptoId ;
		private long[] P00719_A191TimNominaId ;
		private String[] P00719_A223TimNominaConceptoTipoConcepto ;
		private String[] P00719_A225TimNominaConceptoClave ;
		private String[] P00719_A224TimNominaConceptoTipoSAT ;
		private String[] P00719_A226TimNominaConceptoConcepto ;
		private decimal[] P00719_A214TimNominaConceptoImporteGravado ;
		private decimal[] P00719_A216TimNominaConceptoImporteExento ;
		private String[] P007110_A1CveFteMT ;
		private long[] P007110_A191TimNominaId ;
		private long[] P007110_A222TimNominaConceptoId ;
		private int[] P007110_A556TimbradoNominaHorasExt12Dias ;
		private bool[] P007110_n556TimbradoNominaHorasExt12Dias ;
		private String[] P007110_A557TimbradoNominaHorasExt12TipoHoras ;
		private bool[] P007110_n557TimbradoNominaHorasExt12TipoHoras ;
		private int[] P007110_A558TimbradoNominaHorasExt12HorasExt ;
		private bool[] P007110_n558TimbradoNominaHorasExt12HorasExt ;
		private decimal[] P007110_A559TimbradoNominaHorasExt12ImpPagado ;
		private bool[] P007110_n559TimbradoNominaHorasExt12ImpPagado ;
		private long[] P007110_A555TimbradoNominaHorasExt12Id ;
		private String[] P007111_A1CveFteMT ;
		private String[] P007111_A223TimNominaConceptoTipoConcepto ;
		private long[] P007111_A191TimNominaId ;
		private String[] P007111_A225TimNominaConceptoClave ;
		private String[] P007111_A224TimNominaConceptoTipoSAT ;
		private String[] P007111_A226TimNominaConceptoConcepto ;
		private decimal[] P007111_A216TimNominaConceptoImporteExento ;
		private decimal[] P007111_A214TimNominaConceptoImporteGravado ;
		private long[] P007111_A222TimNominaConceptoId ;
		private String[] P007112_A1CveFteMT ;
		private String[] P007112_A224TimNominaConceptoTipoSAT ;
		private String[] P007112_A223TimNominaConceptoTipoConcepto ;
		private long[] P007112_A191TimNominaId ;
		private String[] P007112_A225TimNominaConceptoClave ;
		private String[] P007112_A226TimNominaConceptoConcepto ;
		private decimal[] P007112_A216TimNominaConceptoImporteExento ;
		private decimal[] P007112_A214TimNominaConceptoImporteGravado ;
		private long[] P007112_A222TimNominaConceptoId ;
		private String[] P007113_A1CveFteMT ;
		private String[] P007113_A224TimNominaConceptoTipoSAT ;
		private String[] P007113_A223TimNominaConceptoTipoConcepto ;
		private long[] P007113_A191TimNominaId ;
		private String[] P007113_A225TimNominaConceptoClave ;
		private String[] P007113_A226TimNominaConceptoConcepto ;
		private decimal[] P007113_A216TimNominaConceptoImporteExento ;
		private decimal[] P007113_A214TimNominaConceptoImporteGravado ;
		private long[] P007113_A222TimNominaConceptoId ;
		private String[] P007114_A1CveFteMT ;
		private long[] P007114_A191TimNominaId ;
		private int[] P007114_A233TimNominaIncapacidadDiasIncapacidad ;
		private int[] P007114_A234TimNominaIncapacidadTipoIncapacidad ;
		private decimal[] P007114_A235TimNominaIncapacidadDescuento ;
		private long[] P007114_A232TimNominaIncapacidadId ;
		private String[] P007115_A1CveFteMT ;
		private String[] P007115_A223TimNominaConceptoTipoConcepto ;
		private long[] P007115_A191TimNominaId ;
		private String[] P007115_A224TimNominaConceptoTipoSAT ;
		private decimal[] P007115_A214TimNominaConceptoImporteGravado ;
		private decimal[] P007115_A216TimNominaConceptoImporteExento ;
		private long[] P007115_A222TimNominaConceptoId ;
		private String[] P007116_A1CveFteMT ;
		private String[] P007116_A223TimNominaConceptoTipoConcepto ;
		private long[] P007116_A191TimNominaId ;
		private String[] P007116_A225TimNominaConceptoClave ;
		private String[] P007116_A224TimNominaConceptoTipoSAT ;
		private String[] P007116_A226TimNominaConceptoConcepto ;
		private decimal[] P007116_A214TimNominaConceptoImporteGravado ;
		private decimal[] P007116_A216TimNominaConceptoImporteExento ;
		private long[] P007116_A222TimNominaConceptoId ;
		private String[] P007117_A1CveFteMT ;
		private String[] P007117_A112ImpuestosTipo ;
		private int[] P007117_A26ImpuestosId ;
		private String[] P007118_A1CveFteMT ;
		private int[] P007118_A26ImpuestosId ;
		private int[] P007118_A93FacturasId ;
		private decimal[] P007118_A107FacturaDetalleImpuestoPrecioBien ;
		private decimal[] P007118_A104FacturaDetalleImpuestoTasa ;
		private int[] P007118_A111FacturaDetalleImpuestoId ;
		private int[] P007118_A94FacturaDetalleId ;
		private String aP5_NombreArchivo ;
	}

	/// <summary>
	/// Cursor definitions and result mapping for the procedure. Cursor n must describe the same
	/// query in getCursors, getResults, setParameters and cursorDefinitions, because
	/// pr_default.execute(n, ...) addresses it by that index.
	/// </summary>
	public class generaxmlnominacfdismarterv2__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// One ForEachCursor per definition, where the array position is the cursor number.
		/// </summary>
		public ICursor[] getCursors( )
		{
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
			};
		}

		/// <summary>
		/// Copies a fetched row into the procedure's buffers. Column numbers follow the SELECT
		/// list, and each nullable column's wasNull flag goes into the buffer slot right after its
		/// value.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// 44 columns plus 13 null flags fill buffer slots 0 to 56. Adding a column to
					// P00712 shifts every later slot and needs the matching change to the buffer
					// list in initialize().
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((string[]) buf[3])[0] = rslt.getString(4, 50);
						((string[]) buf[4])[0] = rslt.getString(5, 18);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((string[]) buf[6])[0] = rslt.getString(7, 50);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((string[]) buf[11])[0] = rslt.getString(12, 50);
						((string[]) buf[12])[0] = rslt.getString(13, 30);
						((string[]) buf[13])[0] = rslt.getString(14, 25);
						((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
						((string[]) buf[15])[0] = rslt.getString(16, 30);
						((string[]) buf[16])[0] = rslt.getString(17, 250);
						((string[]) buf[17])[0] = rslt.getString(18, 50);
						((string[]) buf[18])[0] = rslt.getString(19, 50);
						((string[]) buf[19])[0] = rslt.getString(20, 50);
						((decimal[]) buf[20])[0] = rslt.getDecimal(21);
						((int[]) buf[21])[0] = rslt.getInt(22);
						((decimal[]) buf[22])[0] = rslt.getDecimal(23);
						((DateTime[]) buf[23])[0] = rslt.getGXDate(24);
						((bool[]) buf[24])[0] = rslt.wasNull(24);
						((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
						((bool[]) buf[26])[0] = rslt.wasNull(25);
						((int[]) buf[27])[0] = rslt.getInt(26);
						((string[]) buf[28])[0] = rslt.getString(27, 40);
						((bool[]) buf[29])[0] = rslt.wasNull(27);
						((string[]) buf[30])[0] = rslt.getString(28, 250);
						((string[]) buf[31])[0] = rslt.getString(29, 2);
						((decimal[]) buf[32])[0] = rslt.getDecimal(30);
						((string[]) buf[33])[0] = rslt.getString(31, 2);
						((short[]) buf[34])[0] = rslt.getShort(32);
						((decimal[]) buf[35])[0] = rslt.getDecimal(33);
						((bool[]) buf[36])[0] = rslt.wasNull(33);
						((short[]) buf[37])[0] = rslt.getShort(34);
						((bool[]) buf[38])[0] = rslt.wasNull(34);
						((decimal[]) buf[39])[0] = rslt.getDecimal(35);
						((bool[]) buf[40])[0] = rslt.wasNull(35);
						((decimal[]) buf[41])[0] = rslt.getDecimal(36);
						((bool[]) buf[42])[0] = rslt.wasNull(36);
						((decimal[]) buf[43])[0] = rslt.getDecimal(37);
						((bool[]) buf[44])[0] = rslt.wasNull(37);
						((decimal[]) buf[45])[0] = rslt.getDecimal(38);
						((bool[]) buf[46])[0] = rslt.wasNull(38);
						((decimal[]) buf[47])[0] = rslt.getDecimal(39);
						((bool[]) buf[48])[0] = rslt.wasNull(39);
						((decimal[]) buf[49])[0] = rslt.getDecimal(40);
						((bool[]) buf[50])[0] = rslt.wasNull(40);
						((string[]) buf[51])[0] = rslt.getString(41, 13);
						((string[]) buf[52])[0] = rslt.getString(42, 254);
						((decimal[]) buf[53])[0] = rslt.getDecimal(43);
						((bool[]) buf[54])[0] = rslt.wasNull(43);
						((string[]) buf[55])[0] = rslt.getString(44, 36);
						((bool[]) buf[56])[0] = rslt.wasNull(44);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((string[]) buf[5])[0] = rslt.getString(6, 4000);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((string[]) buf[8])[0] = rslt.getString(8, 40);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						break;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 15);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 250);
						((string[]) buf[6])[0] = rslt.getString(6, 1);
						((string[]) buf[7])[0] = rslt.getString(7, 100);
						((string[]) buf[8])[0] = rslt.getString(8, 100);
						((string[]) buf[9])[0] = rslt.getString(9, 200);
						break;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 4);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 15);
						((string[]) buf[4])[0] = rslt.getString(5, 250);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 100);
						((string[]) buf[7])[0] = rslt.getString(8, 100);
						((string[]) buf[8])[0] = rslt.getString(9, 200);
						break;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						break;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 3);
						((string[]) buf[6])[0] = rslt.getString(7, 100);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						break;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 3);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((decimal[]) buf[9])[0] = rslt.getDecimal(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((long[]) buf[11])[0] = rslt.getLong(8);
						break;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						break;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						break;
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						break;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						break;
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						break;
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						break;
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						break;
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						break;
			}
		}

		protected void cursorDefinitions( )
		{
			// P00712 reads the payroll row WITH (UPDLOCK), so the row stays update-locked for the
			// life of the current transaction. Every other query reads WITH (NOLOCK) and can see
			// uncommitted rows.
			def = new CursorDef[] {
				new CursorDef("P00712", "SELECT [CveFteMT], [TimNominaId], [TimNominaRegistroPatronal], [TimNominaNumEmpleado], [TimNominaCURP], [TimNominaTipoRegimen], [TimNominaNumSeguridadSocial], [TimNominaFechaPago], [TimNominaFechaInicialPago], [TimNominaFechaFinalPago], [TimNominaNumDiasPagados], [TimNominaDepartamento], [TimNominaCLABE], [TimNominaBanco], [TimNominaFechaInicioRealLaboral], [TimNominaAntiguedad], [TimNominaPuesto], [TimNominaTipoContrato], [TimNominaTipoJornada], [TimNominaPeriodicidadPago], [TimNominaSalarioBaseCorApor], [TimNominaRiesgoPuesto], [TimNominaSalarioDiarioIntegrado], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaPlaza], [TimbradoNominaFolioRecibo], [TimbradoNominaEntidadSNCF], [TimbradoNominaOrigenRecurso], [TimbradoNominaMontoImporte], [TimbradoNominaEntidadFederativa], [TimbradoNominaSubPeriodo], [TimbradoNominaTotalPagadoInd], [TimbradoNominaNumAniosSer], [TimbradoNominaUSMO], [TimbradoNominaIngresoAcu], [TimbradoNominaIngresoNoAcu], [TimbradoNominaJubTotalUnaExhibicion], [TimbradoNominaJubTotalParcialidad], [TimbradoNominaJubMontoDiario], [TimNominaRFC], [TimNominaNombre], [TimbradoNominaSubsidioCausado], [TimbradoNominaUUIDCancelado] FROM [TimbradoNomina] WITH (UPDLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00713", "SELECT T1.[CveFteMT], T1.[FacturasId], T1.[SerieId], T1.[SerieFolioId], T1.[FacturasFechaImpresion], T1.[FacturasFechaHoraImpresion], T1.[DatosFuenteId], T1.[FacturasFormaDePago] FROM ([Facturas] T1 WITH (NOLOCK) INNER JOIN [Series] T2 WITH (NOLOCK) ON T2.[SerieId] = T1.[SerieId] AND T2.[SerieFolioId] = T1.[SerieFolioId]) WHERE T1.[CveFteMT] = ? and T1.[FacturasId] = ? ORDER BY T1.[CveFteMT], T1.[FacturasId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00714", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = ? and [FacturasId] = ? ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00715", "SELECT [CveFteMT], [DatosFuenteId], [DatosFuenteRFC], [DatosFuenteRegimenFiscal], [DatosFuenteRazonSocial], [DatosFuenteTipoPersona], [DatosFuenteApellidoMaterno], [DatosFuenteApellidoPaterno], [DatosFuenteNombre] FROM [DatosFuenteAutenticacion] WITH (NOLOCK) WHERE [CveFteMT] = ? and [DatosFuenteId] = ? ORDER BY [CveFteMT], [DatosFuenteId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00716", "SELECT T2.[ClienteId], T1.[CveFteMT], T1.[FacturasId], T2.[ClienteRFC], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([Facturas] T1 WITH (NOLOCK) INNER JOIN [Cliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = ? and T1.[FacturasId] = ? ORDER BY T1.[CveFteMT], T1.[FacturasId] ,T2.[CveFteMT], T2.[ClienteId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00717", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleCantidad], [FacturaDetalleBienServicioPrecio], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = ? and [FacturasId] = ? ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00718", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoTipoSAT], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento], [TimNominaConceptoId] FROM [TimbradoNominaConcepto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P00719", "SELECT [CveFteMT], [TimNominaConceptoId], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoClave], [TimNominaConceptoTipoSAT], [TimNominaConceptoConcepto], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento] FROM [TimbradoNominaConcepto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007110", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoId], [TimbradoNominaHorasExt12Dias], [TimbradoNominaHorasExt12TipoHoras], [TimbradoNominaHorasExt12HorasExt], [TimbradoNominaHorasExt12ImpPagado], [TimbradoNominaHorasExt12Id] FROM [TimbradoNominaHorasExt12] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? and [TimNominaConceptoId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId], [TimbradoNominaHorasExt12Id] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007111", "SELECT [CveFteMT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoClave], [TimNominaConceptoTipoSAT], [TimNominaConceptoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [TimbradoNominaConcepto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007112", "SELECT DISTINCT T1.[CveFteMT], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaId], T1.[TimNominaConceptoClave], T1.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM [TimbradoNominaConcepto] T1 WITH (NOLOCK) WHERE T1.[CveFteMT] = ? and T1.[TimNominaId] = ? and Rtrim(ltrim(T1.[TimNominaConceptoTipoConcepto]))="+"'O'"+" ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007113", "SELECT DISTINCT T1.[CveFteMT], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaId], T1.[TimNominaConceptoClave], T1.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM [TimbradoNominaConcepto] T1 WITH (NOLOCK) WHERE T1.[CveFteMT] = ? and T1.[TimNominaId] = ? and Rtrim(ltrim(T1.[TimNominaConceptoTipoConcepto]))="+"'D'"+" ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007114", "SELECT DISTINCT T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaIncapacidadDiasIncapacidad], T1.[TimNominaIncapacidadTipoIncapacidad], T1.[TimNominaIncapacidadDescuento], T1.[TimNominaIncapacidadId] FROM [TimbradoNominaIncapacidad] T1 WITH (NOLOCK) WHERE T1.[CveFteMT] = ? and T1.[TimNominaId] = ? ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaIncapacidadId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007115", "SELECT [CveFteMT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoTipoSAT], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento], [TimNominaConceptoId] FROM [TimbradoNominaConcepto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007116", "SELECT [CveFteMT], [TimNominaConceptoTipoConcepto], [TimNominaId], [TimNominaConceptoClave], [TimNominaConceptoTipoSAT], [TimNominaConceptoConcepto], [TimNominaConceptoImporteGravado], [TimNominaConceptoImporteExento], [TimNominaConceptoId] FROM [TimbradoNominaConcepto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [TimNominaId] = ? ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007117", "SELECT T1.[CveFteMT], T2.[ImpuestosTipo], T1.[ImpuestosId] FROM ([FacturaincDetalleImpuesto] T1 WITH (NOLOCK) INNER JOIN [Impuestos] T2 WITH (NOLOCK) ON T2.[ImpuestosId] = T1.[ImpuestosId]) WHERE T1.[CveFteMT] = ? GROUP BY T1.[CveFteMT], T1.[FacturasId], T2.[ImpuestosTipo], T1.[ImpuestosId] ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[ImpuestosId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
				,new CursorDef("P007118", "SELECT [CveFteMT], [ImpuestosId], [FacturasId], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoId], [FacturaDetalleId] FROM [FacturaincDetalleImpuesto] WITH (NOLOCK) WHERE [CveFteMT] = ? and [FacturasId] = ? and [ImpuestosId] = ? ORDER BY [CveFteMT], [FacturasId], [ImpuestosId]  OPTION (OPTIMIZE FOR (@CveFteMT = 'ASA'))",true, GxErrorMask.GX_NOMASK, true, this,true,true,false)
			};
		}

		/// <summary>
		/// Binds the "?" placeholders in order. CveFteMT is always the first parameter, bound as
		/// varchar of length 4, and the remaining ids follow in their WHERE-clause order.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 1 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						break;
					case 2 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						break;
					case 3 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						break;
					case 4 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						break;
					case 5 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						break;
					case 6 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 7 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 8 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						stmt.setLong(3, (long)((long)parms[2]));
						break;
					case 9 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 10 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 11 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 12 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 13 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 14 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setLong(2, (long)((long)parms[1]));
						break;
					case 15 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						break;
					// P007118 takes three parameters: CveFteMT, FacturasId and ImpuestosId.
					case 16 :
						stmt.setVarchar(1, (string)parms[0], 4, false);
						stmt.setInt(2, (int)((int)parms[1]));
						stmt.setInt(3, (int)((int)parms[2]));
						break;
			}
		}

		private CursorDef[] def ;
	}

}
