using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Builds the invoice data for a payroll receipt from a stored payroll record and its invoice.
	/// Cursor numbers passed to pr_default.execute refer to the cursor list given to
	/// DataStoreProvider in initialize.
	/// </summary>
	public class creasdtjsonnomina : GXProcedure {
		/// <summary>
		/// Main-program constructor: it creates and owns its own context, so cleanup also closes
		/// its connections.
		/// </summary>
		public creasdtjsonnomina( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;

			context.SetTheme("K2B3");

		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public creasdtjsonnomina( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {}

		public void execute( string aP0_CveFteMT ,
							 int aP1_pFactura ,
							 long aP2_TimNominaId ,
							 string aP3_SerieFolioFactura ,
							 out SdtFacturaSDTNomina aP4_FacturaSDT )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV33pFactura = aP1_pFactura;
			this.AV53TimNominaId = aP2_TimNominaId;
			this.AV36SerieFolioFactura = aP3_SerieFolioFactura;
			this.AV95FacturaSDT = new SdtFacturaSDTNomina(context) ;
			// initialize rebuilds every buffer and provider, so each call starts from empty
			// fields. The result object is created before it, and initialize does not replace it.
			initialize();
			executePrivate();
			aP4_FacturaSDT=this.AV95FacturaSDT;
		}

		public SdtFacturaSDTNomina executeUdp( string aP0_CveFteMT ,
											   int aP1_pFactura ,
											   long aP2_TimNominaId ,
											   string aP3_SerieFolioFactura )
		{
			// The out target is the aP4_FacturaSDT field; the caller receives the same object
			// through the return value.
			execute(aP0_CveFteMT, aP1_pFactura, aP2_TimNominaId, aP3_SerieFolioFactura, out aP4_FacturaSDT);
			return AV95FacturaSDT ;
		}

		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_pFactura ,
								   long aP2_TimNominaId ,
								   string aP3_SerieFolioFactura ,
								   out SdtFacturaSDTNomina aP4_FacturaSDT )
		{
			creasdtjsonnomina objcreasdtjsonnomina;
			// The parameterless constructor makes this instance a main one, so its cleanup closes
			// its own connections when the background work ends.
			objcreasdtjsonnomina = new creasdtjsonnomina();
			objcreasdtjsonnomina.A1CveFteMT = aP0_CveFteMT;
			objcreasdtjsonnomina.AV33pFactura = aP1_pFactura;
			objcreasdtjsonnomina.AV53TimNominaId = aP2_TimNominaId;
			objcreasdtjsonnomina.AV36SerieFolioFactura = aP3_SerieFolioFactura;
			objcreasdtjsonnomina.AV95FacturaSDT = new SdtFacturaSDTNomina(context) ;
			objcreasdtjsonnomina.initialize();
			// Work runs on a thread-pool thread using the separate instance prepared above, which
			// has its own context and connections. This call returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objcreasdtjsonnomina);
			aP4_FacturaSDT=this.AV95FacturaSDT;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((creasdtjsonnomina)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and not rethrown because, on a pool thread, no
				// caller receives it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			// The context must be loaded first, because S14664 reads its key fields.
			new k2bgetcontext(context ).execute( out  AV12Context) ;
			S14664 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Using cursor P00572 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV53TimNominaId});
			// Only the first matching payroll row is read (the loop breaks after one row). With no
			// row, every field keeps its initialize default: empty text, DateTime.MinValue or 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A191TimNominaId = P00572_A191TimNominaId[0];
				A192TimNominaRegistroPatronal = P00572_A192TimNominaRegistroPatronal[0];
				A193TimNominaNumEmpleado = P00572_A193TimNominaNumEmpleado[0];
				A194TimNominaCURP = P00572_A194TimNominaCURP[0];
				A195TimNominaTipoRegimen = P00572_A195TimNominaTipoRegimen[0];
				A196TimNominaNumSeguridadSocial = P00572_A196TimNominaNumSeguridadSocial[0];
				A197TimNominaFechaPago = P00572_A197TimNominaFechaPago[0];
				A198TimNominaFechaInicialPago = P00572_A198TimNominaFechaInicialPago[0];
				A199TimNominaFechaFinalPago = P00572_A199TimNominaFechaFinalPago[0];
				A200TimNominaNumDiasPagados = P00572_A200TimNominaNumDiasPagados[0];
				A201TimNominaDepartamento = P00572_A201TimNominaDepartamento[0];
				A202TimNominaCLABE = P00572_A202TimNominaCLABE[0];
				A203TimNominaBanco = P00572_A203TimNominaBanco[0];
				A204TimNominaFechaInicioRealLaboral = P00572_A204TimNominaFechaInicioRealLaboral[0];
				A205TimNominaAntiguedad = P00572_A205TimNominaAntiguedad[0];
				A206TimNominaPuesto = P00572_A206TimNominaPuesto[0];
				A207TimNominaTipoContrato = P00572_A207TimNominaTipoContrato[0];
				A208TimNominaTipoJornada = P00572_A208TimNominaTipoJornada[0];
				A209TimNominaPeriodicidadPago = P00572_A209TimNominaPeriodicidadPago[0];
				A210TimNominaSalarioBaseCorApor = P00572_A210TimNominaSalarioBaseCorApor[0];
				A211TimNominaRiesgoPuesto = P00572_A211TimNominaRiesgoPuesto[0];
				A212TimNominaSalarioDiarioIntegrado = P00572_A212TimNominaSalarioDiarioIntegrado[0];
				A249TimNominaFInicialCalculo = P00572_A249TimNominaFInicialCalculo[0];
				n249TimNominaFInicialCalculo = P00572_n249TimNominaFInicialCalculo[0];
				A250TimNominaFFinalCalculo = P00572_A250TimNominaFFinalCalculo[0];
				n250TimNominaFFinalCalculo = P00572_n250TimNominaFFinalCalculo[0];
				A310TimbradoNominaPlaza = P00572_A310TimbradoNominaPlaza[0];
				A369TimbradoNominaFolioRecibo = P00572_A369TimbradoNominaFolioRecibo[0];
				n369TimbradoNominaFolioRecibo = P00572_n369TimbradoNominaFolioRecibo[0];
				A312TimbradoNominaEntidadSNCF = P00572_A312TimbradoNominaEntidadSNCF[0];
				A313TimbradoNominaOrigenRecurso = P00572_A313TimbradoNominaOrigenRecurso[0];
				A314TimbradoNominaMontoImporte = P00572_A314TimbradoNominaMontoImporte[0];
				A315TimbradoNominaEntidadFederativa = P00572_A315TimbradoNominaEntidadFederativa[0];
				A319TimbradoNominaSubPeriodo = P00572_A319TimbradoNominaSubPeriodo[0];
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
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			S12636 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Using cursor P00573 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV33pFactura});
			// Only the first matching invoice row is read. With no row, the date-time text and the
			// invoice totals are not rebuilt here.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A93FacturasId = P00573_A93FacturasId[0];
				A95SerieId = P00573_A95SerieId[0];
				A96SerieFolioId = P00573_A96SerieFolioId[0];
				A122FacturasSelloDigital = P00573_A122FacturasSelloDigital[0];
				A120FacturasFechaImpresion = P00573_A120FacturasFechaImpresion[0];
				A121FacturasFechaHoraImpresion = P00573_A121FacturasFechaHoraImpresion[0];
				A63DatosFuenteId = P00573_A63DatosFuenteId[0];
				n63DatosFuenteId = P00573_n63DatosFuenteId[0];
				A308FacturasFormaDePago = P00573_A308FacturasFormaDePago[0];
				n308FacturasFormaDePago = P00573_n308FacturasFormaDePago[0];
				AV38SerieId = A95SerieId;
				AV37SerieFolioId = A96SerieFolioId;
				// Reads the series approval data for the series of this invoice. If that routine
				// requests a return, this cursor is closed before cleanup so it is not left open.
				S11627 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					this.cleanup();
					return;
				}
				AV24FacturasSelloDigital = A122FacturasSelloDigital;
				// The date parts come from the invoice's print date, not from the payroll's pay
				// date; the pay date is used later for the payroll complement.
				AV19Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
				AV30Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
				AV18Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
				AV26Hora = A121FacturasFechaHoraImpresion;
				AV16DatosFuenteId = A63DatosFuenteId;
				AV83FacturasFormaDePago = A308FacturasFormaDePago;
				// Month and day are zero-padded to two digits, so month 7 gives "07" and day 3
				// gives "03".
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
				// Builds "year-month-dayT" followed by the stored time text. The print date
				// supplies the date part and a separate string field supplies the time.
				AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia) + "T" + StringUtil.Trim( AV26Hora);
				// These three are reset before summing, so the totals reflect only the detail
				// lines of the invoice found here.
				AV42Subtotal = 0;
				AV17Descuentos = 0;
				AV66Total = 0;
				/* Using cursor P00574 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P00574_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P00574_A98FacturaDetalleCantidad[0];
					A99FacturaDetalleDescuentoBienServicio = P00574_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P00574_A94FacturaDetalleId[0];
					// Subtotal adds quantity × unit price for each detail line, and discounts are
					// summed separately; neither is netted here. Example: 2 × 500.00 plus 1 ×
					// 250.00 gives 1250.00; discounts 50.00 and 0 give 50.00.
					AV42Subtotal = (decimal)(AV42Subtotal+A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
					AV17Descuentos = (decimal)(AV17Descuentos+A99FacturaDetalleDescuentoBienServicio);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Total = subtotal − discounts + transferred taxes − withheld taxes. The two tax
				// totals come from S12636, which runs before this cursor opens; moving that call
				// below this point would leave them at zero. Example: subtotal 10000.00, discounts
				// 1500.00, transferred 0, withheld 0 gives 8500.00.
				AV66Total = (decimal)(AV42Subtotal-AV17Descuentos+AV73TotalImpuestoTrasladado-AV72TotalImpuestoRetenido);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Empties every item list before filling, so a reused instance does not carry items
			// over from a previous run. The complement objects are replaced with new ones further
			// down.
			AV95FacturaSDT.gxTpr_Conceptos.gxTpr_Concepto.Clear();
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Percepciones.gxTpr_Percepcion.Clear();
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Deducciones.gxTpr_Deduccion.Clear();
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Otrospagos.gxTpr_Otropago.Clear();
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Incapacidades.gxTpr_Incapacidad.Clear();
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Horasextras.gxTpr_Horasextra.Clear();
			AV104FacturaSDTComplemento.gxTpr_Any.Clear();
			AV95FacturaSDT.gxTpr_Complemento.Clear();
			AV95FacturaSDT.gxTpr_Version = "3.3";
			// The series is the plaza number as plain digits. Example: 12 becomes "12".
			AV95FacturaSDT.gxTpr_Serie = StringUtil.Trim( StringUtil.Str( (decimal)(AV84TimbradoNominaPlaza), 10, 0));
			AV95FacturaSDT.gxTpr_Folio = StringUtil.Trim( AV94TimbradoNominaFolioRecibo);
			AV95FacturaSDT.gxTpr_Fecha = StringUtil.Trim( AV25FechaHora);
			AV95FacturaSDT.gxTpr_Formapago = "99";
			// Amounts are printed with two decimals and trimmed. Example: 8500 becomes "8500.00".
			AV95FacturaSDT.gxTpr_Subtotal = StringUtil.Trim( StringUtil.Str( AV42Subtotal, 14, 2));
			AV95FacturaSDT.gxTpr_Descuento = StringUtil.Trim( StringUtil.Str( AV17Descuentos, 14, 2));
			AV95FacturaSDT.gxTpr_Moneda = "MXN";
			AV95FacturaSDT.gxTpr_Total = StringUtil.Trim( StringUtil.Str( AV66Total, 14, 2));
			AV95FacturaSDT.gxTpr_Tipodecomprobante = "N";
			AV95FacturaSDT.gxTpr_Metodopago = "PUE";
			// The place of issue comes from the FACTURALUG preference read in S14664. That call
			// runs first in executePrivate, so the value is already loaded here.
			GXt_char1 = AV74UTF8;
			new ppasautf8(context ).execute( AV22FACTURALUG, out  GXt_char1) ;
			AV74UTF8 = GXt_char1;
			AV95FacturaSDT.gxTpr_Lugarexpedicion = StringUtil.Trim( AV74UTF8);
			/* Using cursor P00575 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV16DatosFuenteId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A63DatosFuenteId = P00575_A63DatosFuenteId[0];
				n63DatosFuenteId = P00575_n63DatosFuenteId[0];
				A68DatosFuenteRFC = P00575_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P00575_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P00575_n306DatosFuenteRegimenFiscal[0];
				A67DatosFuenteRazonSocial = P00575_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P00575_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P00575_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P00575_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P00575_A64DatosFuenteNombre[0];
				// The issuer name depends on the person type. "F" joins the first name and both
				// surnames with spaces, "M" uses the company name, and any other type gives an
				// empty name.
				if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				}
				else if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
				}
				else
				{
					A87DatosFuenteNombreCompleto = "";
				}
				AV95FacturaSDT.gxTpr_Emisor.gxTpr_Rfc = StringUtil.Trim( A68DatosFuenteRFC);
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute( A87DatosFuenteNombreCompleto, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV95FacturaSDT.gxTpr_Emisor.gxTpr_Nombre = StringUtil.Trim( AV74UTF8);
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute( A306DatosFuenteRegimenFiscal, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV95FacturaSDT.gxTpr_Emisor.gxTpr_Regimenfiscal = StringUtil.Trim( AV74UTF8);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			/* Using cursor P00576 */
			pr_default.execute(4, new Object[] {A1CveFteMT, AV33pFactura});
			// Receiver data and the concept lines are read from the same invoice. Concept items
			// are added only inside this loop, so when the invoice has no client row the receipt
			// gets no concept items.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2ClienteId = P00576_A2ClienteId[0];
				A93FacturasId = P00576_A93FacturasId[0];
				A7ClienteRFC = P00576_A7ClienteRFC[0];
				A6ClienteRazonSocial = P00576_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00576_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00576_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00576_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00576_A3ClienteNombre[0];
				A7ClienteRFC = P00576_A7ClienteRFC[0];
				A6ClienteRazonSocial = P00576_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00576_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00576_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00576_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00576_A3ClienteNombre[0];
				// Same naming rule as the issuer: "F" joins the name parts, "M" uses the company
				// name, and anything else gives an empty name.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
				}
				else
				{
					A23ClienteNombreCompleto = "";
				}
				AV95FacturaSDT.gxTpr_Receptor.gxTpr_Rfc = StringUtil.Trim( A7ClienteRFC);
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute( A23ClienteNombreCompleto, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV95FacturaSDT.gxTpr_Receptor.gxTpr_Nombre = StringUtil.Trim( AV74UTF8);
				AV95FacturaSDT.gxTpr_Receptor.gxTpr_Usocfdi = "P01";
				/* Using cursor P00577 */
				pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A98FacturaDetalleCantidad = P00577_A98FacturaDetalleCantidad[0];
					A97FacturaDetalleBienServicioPrecio = P00577_A97FacturaDetalleBienServicioPrecio[0];
					A99FacturaDetalleDescuentoBienServicio = P00577_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P00577_A94FacturaDetalleId[0];
					// This overwrites the summed subtotal. The receipt's Subtotal text was already
					// written from it above, so that text keeps the summed value; any code that
					// reads AV42Subtotal after this loop sees 0.
					AV42Subtotal = 0;
					AV97FacturaSDTConceptos = new SdtFacturaSDTNomina_Conceptos_ConceptoItem(context);
					// Every concept line gets the same product key, unit and description; only
					// quantity, price and discount come from the detail row.
					AV97FacturaSDTConceptos.gxTpr_Claveprodserv = "84111505";
					AV97FacturaSDTConceptos.gxTpr_Cantidad = A98FacturaDetalleCantidad;
					AV97FacturaSDTConceptos.gxTpr_Claveunidad = "ACT";
					AV97FacturaSDTConceptos.gxTpr_Descripcion = "Pago de nómina";
					AV97FacturaSDTConceptos.gxTpr_Valorunitario = StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2));
					AV97FacturaSDTConceptos.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 14, 2));
					AV97FacturaSDTConceptos.gxTpr_Descuento = StringUtil.Trim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2));
					AV95FacturaSDT.gxTpr_Conceptos.gxTpr_Concepto.Add(AV97FacturaSDTConceptos, 0);
					pr_default.readNext(5);
				}
				pr_default.close(5);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			AV28ImpuestoImpreso = "N";
			// Fresh complement objects are created here, and all payroll items below go into these
			// new instances.
			AV104FacturaSDTComplemento = new SdtFacturaSDTNomina_ComplementoItem(context);
			AV105FacturaSDTComplementoAny = new SdtFacturaSDTNomina_ComplementoItem_anyItem(context);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Version = "1.2";
			// Any subperiod above 1 gives payroll type "E"; 0 and 1 give "O".
			if ( AV93TimbradoNominaSubPeriodo > 1 )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Tiponomina = "E";
			}
			else
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Tiponomina = "O";
			}
			// The three payroll dates are formatted as "year-month-day" with no time part, each
			// built the same way and written out before the next one reuses the scratch variables.
			AV19Ejercicio = (short)(DateTimeUtil.Year( AV52TimNominaFechaPago));
			AV30Mes = (short)(DateTimeUtil.Month( AV52TimNominaFechaPago));
			AV18Dia = (short)(DateTimeUtil.Day( AV52TimNominaFechaPago));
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
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Fechapago = StringUtil.Trim( AV25FechaHora);
			AV19Ejercicio = (short)(DateTimeUtil.Year( AV50TimNominaFechaInicialPago));
			AV30Mes = (short)(DateTimeUtil.Month( AV50TimNominaFechaInicialPago));
			AV18Dia = (short)(DateTimeUtil.Day( AV50TimNominaFechaInicialPago));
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
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Fechainicialpago = StringUtil.Trim( AV25FechaHora);
			AV19Ejercicio = (short)(DateTimeUtil.Year( AV49TimNominaFechaFinalPago));
			AV30Mes = (short)(DateTimeUtil.Month( AV49TimNominaFechaFinalPago));
			AV18Dia = (short)(DateTimeUtil.Day( AV49TimNominaFechaFinalPago));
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
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Fechafinalpago = StringUtil.Trim( AV25FechaHora);
			// When the stored number of paid days is 0, the receipt states 15.
			if ( 0 == AV54TimNominaNumDiasPagados )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Numdiaspagados = 15;
			}
			else
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Numdiaspagados = AV54TimNominaNumDiasPagados;
			}
			AV70TotalGravadoPercepcion = 0;
			AV68TotalExentoPercepcion = 0;
			AV69TotalGravadoDeduccion = 0;
			AV67TotalExentoDeduccion = 0;
			AV85TotalOtrosPagos = 0;
			/* Using cursor P00578 */
			pr_default.execute(6, new Object[] {A1CveFteMT, AV53TimNominaId});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A191TimNominaId = P00578_A191TimNominaId[0];
				A223TimNominaConceptoTipoConcepto = P00578_A223TimNominaConceptoTipoConcepto[0];
				A214TimNominaConceptoImporteGravado = P00578_A214TimNominaConceptoImporteGravado[0];
				A216TimNominaConceptoImporteExento = P00578_A216TimNominaConceptoImporteExento[0];
				A224TimNominaConceptoTipoSAT = P00578_A224TimNominaConceptoTipoSAT[0];
				A222TimNominaConceptoId = P00578_A222TimNominaConceptoId[0];
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
				{
					AV70TotalGravadoPercepcion = (decimal)(AV70TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
					AV68TotalExentoPercepcion = (decimal)(AV68TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
				}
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
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
				{
					AV85TotalOtrosPagos = (decimal)(AV85TotalOtrosPagos+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// Perceptions total = taxed + exempt perceptions, and deductions total = both
			// deduction buckets. Example: 9000.00 + 1000.00 gives 10000.00; 300.00 + 100.00 gives
			// 400.00.
			AV86totalPercepciones = (decimal)(AV70TotalGravadoPercepcion+AV68TotalExentoPercepcion);
			AV87TotalDeducciones = (decimal)(AV69TotalGravadoDeduccion+AV67TotalExentoDeduccion);
			// The receipt-level totals use width 18 with two decimals, while most item amounts use
			// width 14.
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Totalpercepciones = StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 18, 2));
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Totaldeducciones = StringUtil.Trim( StringUtil.Str( AV87TotalDeducciones, 18, 2));
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Totalotrospagos = StringUtil.Trim( StringUtil.Str( AV85TotalOtrosPagos, 18, 2));
			// An empty or blank employer registration is written as "0" rather than left out.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Emisor.gxTpr_Registropatronal = StringUtil.Trim( AV59TimNominaRegistroPatronal);
			}
			else
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Emisor.gxTpr_Registropatronal = "0";
			}
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Emisor.gxTpr_Entidadsncf.gxTpr_Origenrecurso = StringUtil.Trim( AV90TimbradoNominaOrigenRecurso);
			// The own-resource amount is written only when the origin is exactly "IM". Any other
			// origin leaves that field unset.
			if ( StringUtil.StrCmp(AV90TimbradoNominaOrigenRecurso, "IM") == 0 )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Emisor.gxTpr_Entidadsncf.gxTpr_Montorecursopropio = StringUtil.Trim( StringUtil.Str( AV91TimbradoNominaMontoImporte, 14, 2));
			}
			// A risk class of 0 is written as 1. This must stay ahead of the Riesgopuesto
			// assignment below.
			if ( 0 == AV60TimNominaRiesgoPuesto )
			{
				AV60TimNominaRiesgoPuesto = 1;
			}
			// When no real start date is stored (the field holds DateTime.MinValue), the pay
			// period's initial date is used. This must run before the year, month and day are
			// taken below.
			if ( DateTime.MinValue == AV51TimNominaFechaInicioRealLaboral )
			{
				AV51TimNominaFechaInicioRealLaboral = AV50TimNominaFechaInicialPago;
			}
			AV19Ejercicio = (short)(DateTimeUtil.Year( AV51TimNominaFechaInicioRealLaboral));
			AV30Mes = (short)(DateTimeUtil.Month( AV51TimNominaFechaInicioRealLaboral));
			AV18Dia = (short)(DateTimeUtil.Day( AV51TimNominaFechaInicioRealLaboral));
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
			// AV25FechaHora is a shared scratch string that every date block overwrites. This
			// value must be read at the Fechainiciorellaboral assignment before any other date
			// block runs.
			AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Curp = StringUtil.Trim( AV47TimNominaCURP);
			// An empty or blank social security number is written as "0" rather than left out.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TimNominaNumSeguridadSocial)) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Numseguridadsocial = StringUtil.Trim( AV56TimNominaNumSeguridadSocial);
			}
			else
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Numseguridadsocial = "0";
			}
			// Reads the start date built above. No date block runs between that build and this
			// line, so AV25FechaHora still holds it.
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Fechainiciorellaboral = StringUtil.Trim( AV25FechaHora);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Antiguedad = StringUtil.Trim( AV44TimNominaAntiguedad);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Tipocontrato = StringUtil.Trim( AV63TimNominaTipoContrato);
			// Optional receiver fields (shift type, department, bank, account) are set only when
			// non-blank, so blank values are omitted instead of sent as empty text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TimNominaTipoJornada)) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Tipojornada = StringUtil.Trim( AV64TimNominaTipoJornada);
			}
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Tiporegimen = StringUtil.Trim( AV65TimNominaTipoRegimen);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Numempleado = StringUtil.Trim( AV55TimNominaNumEmpleado);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TimNominaDepartamento)) )
			{
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute( AV48TimNominaDepartamento, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Departamento = StringUtil.Trim( AV74UTF8);
			}
			GXt_char1 = AV74UTF8;
			new ppasautf8(context ).execute( AV58TimNominaPuesto, out  GXt_char1) ;
			AV74UTF8 = GXt_char1;
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Puesto = StringUtil.Trim( AV74UTF8);
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Riesgopuesto = AV60TimNominaRiesgoPuesto;
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Periodicidadpago = StringUtil.Trim( AV57TimNominaPeriodicidadPago);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaBanco)) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Banco = StringUtil.Trim( AV45TimNominaBanco);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TimNominaCLABE)) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Cuentabancaria = StringUtil.Trim( AV46TimNominaCLABE);
			}
			// The contribution base salary is omitted when it is exactly 0. The daily integrated
			// salary below is always written, even when it is 0.
			if ( ! (Convert.ToDecimal(0)==AV61TimNominaSalarioBaseCorApor) )
			{
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Salariobasecotapor = StringUtil.Trim( StringUtil.Str( AV61TimNominaSalarioBaseCorApor, 14, 2));
			}
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Salariodiariointegrado = StringUtil.Trim( StringUtil.Str( AV62TimNominaSalarioDiarioIntegrado, 14, 2));
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Receptor.gxTpr_Claveentfed = StringUtil.Trim( AV88TimbradoNominaEntidadFederativa);
			// Totalsueldos receives the full perceptions total (taxed plus exempt), not only the
			// taxed part.
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Percepciones.gxTpr_Totalsueldos = StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 18, 2));
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Percepciones.gxTpr_Totalgravado = StringUtil.Trim( StringUtil.Str( AV70TotalGravadoPercepcion, 14, 2));
			AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Percepciones.gxTpr_Totalexento = StringUtil.Trim( StringUtil.Str( AV68TotalExentoPercepcion, 14, 2));
			/* Using cursor P00579 */
			pr_default.execute(7, new Object[] {A1CveFteMT, AV53TimNominaId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A223TimNominaConceptoTipoConcepto = P00579_A223TimNominaConceptoTipoConcepto[0];
				A191TimNominaId = P00579_A191TimNominaId[0];
				A225TimNominaConceptoClave = P00579_A225TimNominaConceptoClave[0];
				A224TimNominaConceptoTipoSAT = P00579_A224TimNominaConceptoTipoSAT[0];
				A226TimNominaConceptoConcepto = P00579_A226TimNominaConceptoConcepto[0];
				A214TimNominaConceptoImporteGravado = P00579_A214TimNominaConceptoImporteGravado[0];
				A216TimNominaConceptoImporteExento = P00579_A216TimNominaConceptoImporteExento[0];
				A222TimNominaConceptoId = P00579_A222TimNominaConceptoId[0];
				AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
				// A concept key is left-padded with zeros to three characters: "7" becomes "007"
				// and "15" becomes "015". Keys of three or more characters pass through unchanged,
				// and an empty key stays empty.
				if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
				{
					AV11ClaveConcepto = "00" + AV11ClaveConcepto;
				}
				else if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
				{
					AV11ClaveConcepto = "0" + AV11ClaveConcepto;
				}
				AV99FacturaSDTPercepcion = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem(context);
				AV99FacturaSDTPercepcion.gxTpr_Tipopercepcion = StringUtil.Trim( A224TimNominaConceptoTipoSAT);
				AV99FacturaSDTPercepcion.gxTpr_Clave = AV11ClaveConcepto;
				GXt_char1 = AV74UTF8;
				new ppasautf8(context ).execute( A226TimNominaConceptoConcepto, out  GXt_char1) ;
				AV74UTF8 = GXt_char1;
				AV99FacturaSDTPercepcion.gxTpr_Concepto = StringUtil.Trim( AV74UTF8);
				AV99FacturaSDTPercepcion.gxTpr_Importegravado = StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2));
				AV99FacturaSDTPercepcion.gxTpr_Importeexento = StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2));
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Percepciones.gxTpr_Percepcion.Add(AV99FacturaSDTPercepcion, 0);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			// The whole deductions section, including its item list, is filled only when some
			// deduction amount is nonzero. When both totals are 0, the list stays empty from the
			// clear above.
			if ( ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0 )) || ( AV67TotalExentoDeduccion != Convert.ToDecimal( 0 )) )
			{
				// Totalotrasdeducciones takes the non-"002" deductions and Totalimpuestosretenidos
				// takes the "002" ones. The latter is set only when nonzero, so a receipt with
				// only other deductions carries no withheld-tax total.
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Deducciones.gxTpr_Totalotrasdeducciones = StringUtil.Trim( StringUtil.Str( AV67TotalExentoDeduccion, 14, 2));
				if ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0 ) )
				{
					AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Deducciones.gxTpr_Totalimpuestosretenidos = StringUtil.Trim( StringUtil.Str( AV69TotalGravadoDeduccion, 14, 2));
				}
				/* Using cursor P005710 */
				pr_default.execute(8, new Object[] {A1CveFteMT, AV53TimNominaId});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P005710_A223TimNominaConceptoTipoConcepto[0];
					A191TimNominaId = P005710_A191TimNominaId[0];
					A225TimNominaConceptoClave = P005710_A225TimNominaConceptoClave[0];
					A224TimNominaConceptoTipoSAT = P005710_A224TimNominaConceptoTipoSAT[0];
					A226TimNominaConceptoConcepto = P005710_A226TimNominaConceptoConcepto[0];
					A216TimNominaConceptoImporteExento = P005710_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P005710_A214TimNominaConceptoImporteGravado[0];
					A222TimNominaConceptoId = P005710_A222TimNominaConceptoId[0];
					AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
					if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
					{
						AV11ClaveConcepto = "00" + AV11ClaveConcepto;
					}
					else if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
					{
						AV11ClaveConcepto = "0" + AV11ClaveConcepto;
					}
					AV100FacturaSDTDeduccion = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem(context);
					AV100FacturaSDTDeduccion.gxTpr_Tipodeduccion = StringUtil.Trim( A224TimNominaConceptoTipoSAT);
					AV100FacturaSDTDeduccion.gxTpr_Clave = StringUtil.Trim( AV11ClaveConcepto);
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute( A226TimNominaConceptoConcepto, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
					AV100FacturaSDTDeduccion.gxTpr_Concepto = StringUtil.Trim( AV74UTF8);
					// A deduction's amount is the sum of its taxed and exempt parts. Example:
					// 250.00 + 50.00 becomes "300.00".
					AV92Importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					AV100FacturaSDTDeduccion.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV92Importe, 18, 2));
					AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Deducciones.gxTpr_Deduccion.Add(AV100FacturaSDTDeduccion, 0);
					pr_default.readNext(8);
				}
				pr_default.close(8);
			}
			// Other payments are listed only when their total is strictly positive. A zero or
			// negative total leaves the list empty, even though rows of type "O" exist.
			if ( AV85TotalOtrosPagos > Convert.ToDecimal( 0 ) )
			{
				/* Using cursor P005711 */
				pr_default.execute(9, new Object[] {A1CveFteMT, AV53TimNominaId});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P005711_A223TimNominaConceptoTipoConcepto[0];
					A191TimNominaId = P005711_A191TimNominaId[0];
					A225TimNominaConceptoClave = P005711_A225TimNominaConceptoClave[0];
					A216TimNominaConceptoImporteExento = P005711_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P005711_A214TimNominaConceptoImporteGravado[0];
					A224TimNominaConceptoTipoSAT = P005711_A224TimNominaConceptoTipoSAT[0];
					A226TimNominaConceptoConcepto = P005711_A226TimNominaConceptoConcepto[0];
					A222TimNominaConceptoId = P005711_A222TimNominaConceptoId[0];
					AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
					if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
					{
						AV11ClaveConcepto = "00" + AV11ClaveConcepto;
					}
					else if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
					{
						AV11ClaveConcepto = "0" + AV11ClaveConcepto;
					}
					// An other payment's amount is the sum of both parts, the same rule used for
					// deductions.
					AV92Importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					AV101FacturaSDTOtrosPagos = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem(context);
					AV101FacturaSDTOtrosPagos.gxTpr_Tipootropago = StringUtil.Trim( A224TimNominaConceptoTipoSAT);
					AV101FacturaSDTOtrosPagos.gxTpr_Clave = StringUtil.Trim( AV11ClaveConcepto);
					GXt_char1 = AV74UTF8;
					new ppasautf8(context ).execute( A226TimNominaConceptoConcepto, out  GXt_char1) ;
					AV74UTF8 = GXt_char1;
					AV101FacturaSDTOtrosPagos.gxTpr_Concepto = StringUtil.Trim( AV74UTF8);
					AV101FacturaSDTOtrosPagos.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV92Importe, 18, 2));
					// For SAT type "002", the same amount is also written as the caused subsidy
					// inside the other-payment item.
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
					{
						AV101FacturaSDTOtrosPagos.gxTpr_Subsidioalempleo.gxTpr_Subsidiocausado = StringUtil.Trim( StringUtil.Str( AV92Importe, 18, 2));
					}
					AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Otrospagos.gxTpr_Otropago.Add(AV101FacturaSDTOtrosPagos, 0);
					pr_default.readNext(9);
				}
				pr_default.close(9);
			}
			/* Using cursor P005712 */
			pr_default.execute(10, new Object[] {A1CveFteMT, AV53TimNominaId});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A191TimNominaId = P005712_A191TimNominaId[0];
				A233TimNominaIncapacidadDiasIncapacidad = P005712_A233TimNominaIncapacidadDiasIncapacidad[0];
				A234TimNominaIncapacidadTipoIncapacidad = P005712_A234TimNominaIncapacidadTipoIncapacidad[0];
				A235TimNominaIncapacidadDescuento = P005712_A235TimNominaIncapacidadDescuento[0];
				A232TimNominaIncapacidadId = P005712_A232TimNominaIncapacidadId[0];
				AV102FacturaSDTIncapacidad = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem(context);
				// Days and hours are narrowed to short when copied into the item, so values above
				// 32767 do not keep their size.
				AV102FacturaSDTIncapacidad.gxTpr_Diasincapacidad = (short)(A233TimNominaIncapacidadDiasIncapacidad);
				// The disability type number is written as plain digits. Example: 3 becomes "3".
				AV102FacturaSDTIncapacidad.gxTpr_Tipoincapacidad = StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 6, 0));
				AV102FacturaSDTIncapacidad.gxTpr_Importemonetario = StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2));
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Incapacidades.gxTpr_Incapacidad.Add(AV102FacturaSDTIncapacidad, 0);
				pr_default.readNext(10);
			}
			pr_default.close(10);
			/* Using cursor P005713 */
			pr_default.execute(11, new Object[] {A1CveFteMT, AV53TimNominaId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A191TimNominaId = P005713_A191TimNominaId[0];
				A228TimNominaHoraExtraDias = P005713_A228TimNominaHoraExtraDias[0];
				A229TimNominaHoraExtraTipoHoras = P005713_A229TimNominaHoraExtraTipoHoras[0];
				A230TimNominaHoraExtraHorasExtras = P005713_A230TimNominaHoraExtraHorasExtras[0];
				A231TimNominaHoraExtraImportePagado = P005713_A231TimNominaHoraExtraImportePagado[0];
				A227TimNominaHoraExtraId = P005713_A227TimNominaHoraExtraId[0];
				AV103FacturaSDTHorasExtra = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem(context);
				AV103FacturaSDTHorasExtra.gxTpr_Dias = (short)(A228TimNominaHoraExtraDias);
				AV103FacturaSDTHorasExtra.gxTpr_Tipohoras = StringUtil.Trim( A229TimNominaHoraExtraTipoHoras);
				AV103FacturaSDTHorasExtra.gxTpr_Horasextra = (short)(A230TimNominaHoraExtraHorasExtras);
				// The paid amount is formatted with six decimals, unlike the two used elsewhere.
				// Example: 150.5 becomes "150.500000".
				AV103FacturaSDTHorasExtra.gxTpr_Importepagado = StringUtil.Trim( StringUtil.Str( A231TimNominaHoraExtraImportePagado, 14, 6));
				AV105FacturaSDTComplementoAny.gxTpr_Nomina12.gxTpr_Horasextras.gxTpr_Horasextra.Add(AV103FacturaSDTHorasExtra, 0);
				pr_default.readNext(11);
			}
			pr_default.close(11);
			// The complement is attached last, after every list is filled: first the payroll data
			// goes into the "any" item, then that item goes into the invoice's complement list.
			AV104FacturaSDTComplemento.gxTpr_Any.Add(AV105FacturaSDTComplementoAny, 0);
			AV95FacturaSDT.gxTpr_Complemento.Add(AV104FacturaSDTComplemento, 0);
			this.cleanup();
		}

		/// <summary>
		/// Looks up the approval number and year of the invoice's series, taking only the first
		/// matching row.
		/// </summary>
		protected void S11627( )
		{
			/* 'GETFACTURASERIEFOLIO' Routine */
			/* Using cursor P005714 */
			pr_default.execute(12, new Object[] {A1CveFteMT, AV38SerieId});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A95SerieId = P005714_A95SerieId[0];
				A116SerieNoAprobacion = P005714_A116SerieNoAprobacion[0];
				A115SerieAnoAprobacion = P005714_A115SerieAnoAprobacion[0];
				AV39SerieNoAprobacion = A116SerieNoAprobacion;
				AV35SerieAnoAprobacion = A115SerieAnoAprobacion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Computes the withheld and transferred tax totals used for the invoice total. Both are
		/// zeroed first, so with no tax rows they stay 0.
		/// </summary>
		protected void S12636( )
		{
			/* 'GETIMPUESTOS' Routine */
			AV72TotalImpuestoRetenido = 0;
			AV73TotalImpuestoTrasladado = 0;
			/* Using cursor P005715 */
			pr_default.execute(13, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A112ImpuestosTipo = P005715_A112ImpuestosTipo[0];
				A26ImpuestosId = P005715_A26ImpuestosId[0];
				AV29ImpuestosId = A26ImpuestosId;
				S1315 ();
				if ( returnInSub )
				{
					// Closes this cursor and keeps returnInSub set, so executePrivate also stops
					// and runs cleanup.
					pr_default.close(13);
					returnInSub = true;
					return;
				}
				// Type "R" feeds the withheld total; any other type feeds the transferred total.
				// The amount added is the sum S1315 just computed for this tax.
				if ( StringUtil.StrCmp(A112ImpuestosTipo, "R") == 0 )
				{
					AV72TotalImpuestoRetenido = (decimal)(AV72TotalImpuestoRetenido+AV71TotalImpuesto);
				}
				else
				{
					AV73TotalImpuestoTrasladado = (decimal)(AV73TotalImpuestoTrasladado+AV71TotalImpuesto);
				}
				pr_default.readNext(13);
			}
			pr_default.close(13);
		}

		protected void S1315( )
		{
			// Reset on every call, so each tax's sum starts at 0 and does not include amounts from
			// the previous tax.
			AV71TotalImpuesto = 0;
			/* Using cursor P005716 */
			pr_default.execute(14, new Object[] {A1CveFteMT, AV33pFactura, AV29ImpuestosId});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A26ImpuestosId = P005716_A26ImpuestosId[0];
				A93FacturasId = P005716_A93FacturasId[0];
				A107FacturaDetalleImpuestoPrecioBien = P005716_A107FacturaDetalleImpuestoPrecioBien[0];
				A104FacturaDetalleImpuestoTasa = P005716_A104FacturaDetalleImpuestoTasa[0];
				A111FacturaDetalleImpuestoId = P005716_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P005716_A94FacturaDetalleId[0];
				// Adds this tax amount for every detail line of the invoice. The rate variable
				// keeps only the rate of the last row read.
				AV71TotalImpuesto += A107FacturaDetalleImpuestoPrecioBien;
				AV43TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(14);
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Loads three invoicing preferences for the current context. All three reads share one
		/// output buffer, so each value is copied out before the next call overwrites it.
		/// </summary>
		protected void S14664( )
		{
			/* 'GETPARAMFACTURACIONPRIVADA' Routine */
			AV34Preferen = "FACTURASER";
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			// The context keys are passed by reference and written back after the call, so any
			// change the call makes to them is kept in AV12Context.
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = (short)(GXt_int2);
			AV23FACTURASER = AV77ValTexto;
			AV34Preferen = "FACTURALUG";
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = (short)(GXt_int2);
			AV22FACTURALUG = AV77ValTexto;
			AV34Preferen = "FACTURAEFE";
			GXt_char1 = AV12Context.gxTpr_Cveftemt;
			GXt_int2 = AV12Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
			AV12Context.gxTpr_Cveftemt = GXt_char1;
			AV12Context.gxTpr_Cveejemt = (short)(GXt_int2);
			AV21FACTURAEFE = AV77ValTexto;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain). A nested call
		/// leaves them to its caller.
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

		public override void initialize( )
		{
			AV12Context = new SdtK2BContext(context);
			scmdbuf = "";
			P00572_A1CveFteMT = new string[] {""} ;
			P00572_A191TimNominaId = new long[1] ;
			P00572_A192TimNominaRegistroPatronal = new string[] {""} ;
			P00572_A193TimNominaNumEmpleado = new string[] {""} ;
			P00572_A194TimNominaCURP = new string[] {""} ;
			P00572_A195TimNominaTipoRegimen = new string[] {""} ;
			P00572_A196TimNominaNumSeguridadSocial = new string[] {""} ;
			P00572_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
			P00572_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
			P00572_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P00572_A200TimNominaNumDiasPagados = new int[1] ;
			P00572_A201TimNominaDepartamento = new string[] {""} ;
			P00572_A202TimNominaCLABE = new string[] {""} ;
			P00572_A203TimNominaBanco = new string[] {""} ;
			P00572_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
			P00572_A205TimNominaAntiguedad = new string[] {""} ;
			P00572_A206TimNominaPuesto = new string[] {""} ;
			P00572_A207TimNominaTipoContrato = new string[] {""} ;
			P00572_A208TimNominaTipoJornada = new string[] {""} ;
			P00572_A209TimNominaPeriodicidadPago = new string[] {""} ;
			P00572_A210TimNominaSalarioBaseCorApor = new decimal[1] ;
			P00572_A211TimNominaRiesgoPuesto = new int[1] ;
			P00572_A212TimNominaSalarioDiarioIntegrado = new decimal[1] ;
			P00572_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P00572_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P00572_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P00572_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P00572_A310TimbradoNominaPlaza = new int[1] ;
			P00572_A369TimbradoNominaFolioRecibo = new string[] {""} ;
			P00572_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
			P00572_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
			P00572_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
			P00572_A314TimbradoNominaMontoImporte = new decimal[1] ;
			P00572_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
			P00572_A319TimbradoNominaSubPeriodo = new short[1] ;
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
			P00573_A1CveFteMT = new string[] {""} ;
			P00573_A93FacturasId = new int[1] ;
			P00573_A95SerieId = new string[] {""} ;
			P00573_A96SerieFolioId = new long[1] ;
			P00573_A122FacturasSelloDigital = new string[] {""} ;
			P00573_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P00573_A121FacturasFechaHoraImpresion = new string[] {""} ;
			P00573_A63DatosFuenteId = new int[1] ;
			P00573_n63DatosFuenteId = new bool[] {false} ;
			P00573_A308FacturasFormaDePago = new string[] {""} ;
			P00573_n308FacturasFormaDePago = new bool[] {false} ;
			A95SerieId = "";
			A122FacturasSelloDigital = "";
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A308FacturasFormaDePago = "";
			AV38SerieId = "";
			AV24FacturasSelloDigital = "";
			AV26Hora = "";
			AV83FacturasFormaDePago = "";
			AV41StringMes = "";
			AV40StringDia = "";
			AV25FechaHora = "";
			P00574_A1CveFteMT = new string[] {""} ;
			P00574_A93FacturasId = new int[1] ;
			P00574_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P00574_A98FacturaDetalleCantidad = new decimal[1] ;
			P00574_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P00574_A94FacturaDetalleId = new int[1] ;
			AV104FacturaSDTComplemento = new SdtFacturaSDTNomina_ComplementoItem(context);
			AV105FacturaSDTComplementoAny = new SdtFacturaSDTNomina_ComplementoItem_anyItem(context);
			AV74UTF8 = "";
			AV22FACTURALUG = "";
			P00575_A1CveFteMT = new string[] {""} ;
			P00575_A63DatosFuenteId = new int[1] ;
			P00575_n63DatosFuenteId = new bool[] {false} ;
			P00575_A68DatosFuenteRFC = new string[] {""} ;
			P00575_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			P00575_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			P00575_A67DatosFuenteRazonSocial = new string[] {""} ;
			P00575_A79DatosFuenteTipoPersona = new string[] {""} ;
			P00575_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			P00575_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			P00575_A64DatosFuenteNombre = new string[] {""} ;
			A68DatosFuenteRFC = "";
			A306DatosFuenteRegimenFiscal = "";
			A67DatosFuenteRazonSocial = "";
			A79DatosFuenteTipoPersona = "";
			A66DatosFuenteApellidoMaterno = "";
			A65DatosFuenteApellidoPaterno = "";
			A64DatosFuenteNombre = "";
			A87DatosFuenteNombreCompleto = "";
			P00576_A2ClienteId = new long[1] ;
			P00576_A1CveFteMT = new string[] {""} ;
			P00576_A93FacturasId = new int[1] ;
			P00576_A7ClienteRFC = new string[] {""} ;
			P00576_A6ClienteRazonSocial = new string[] {""} ;
			P00576_A17ClienteTipoPersona = new string[] {""} ;
			P00576_A5ClienteApellidoMaterno = new string[] {""} ;
			P00576_A4ClienteApellidoPaterno = new string[] {""} ;
			P00576_A3ClienteNombre = new string[] {""} ;
			A7ClienteRFC = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			P00577_A1CveFteMT = new string[] {""} ;
			P00577_A93FacturasId = new int[1] ;
			P00577_A98FacturaDetalleCantidad = new decimal[1] ;
			P00577_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P00577_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P00577_A94FacturaDetalleId = new int[1] ;
			AV97FacturaSDTConceptos = new SdtFacturaSDTNomina_Conceptos_ConceptoItem(context);
			AV28ImpuestoImpreso = "";
			P00578_A1CveFteMT = new string[] {""} ;
			P00578_A191TimNominaId = new long[1] ;
			P00578_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P00578_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P00578_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P00578_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P00578_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A224TimNominaConceptoTipoSAT = "";
			P00579_A1CveFteMT = new string[] {""} ;
			P00579_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P00579_A191TimNominaId = new long[1] ;
			P00579_A225TimNominaConceptoClave = new string[] {""} ;
			P00579_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P00579_A226TimNominaConceptoConcepto = new string[] {""} ;
			P00579_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P00579_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P00579_A222TimNominaConceptoId = new long[1] ;
			A225TimNominaConceptoClave = "";
			A226TimNominaConceptoConcepto = "";
			AV11ClaveConcepto = "";
			AV99FacturaSDTPercepcion = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem(context);
			P005710_A1CveFteMT = new string[] {""} ;
			P005710_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P005710_A191TimNominaId = new long[1] ;
			P005710_A225TimNominaConceptoClave = new string[] {""} ;
			P005710_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P005710_A226TimNominaConceptoConcepto = new string[] {""} ;
			P005710_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P005710_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P005710_A222TimNominaConceptoId = new long[1] ;
			AV100FacturaSDTDeduccion = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem(context);
			P005711_A1CveFteMT = new string[] {""} ;
			P005711_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P005711_A191TimNominaId = new long[1] ;
			P005711_A225TimNominaConceptoClave = new string[] {""} ;
			P005711_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P005711_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P005711_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P005711_A226TimNominaConceptoConcepto = new string[] {""} ;
			P005711_A222TimNominaConceptoId = new long[1] ;
			AV101FacturaSDTOtrosPagos = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem(context);
			P005712_A1CveFteMT = new string[] {""} ;
			P005712_A191TimNominaId = new long[1] ;
			P005712_A233TimNominaIncapacidadDiasIncapacidad = new int[1] ;
			P005712_A234TimNominaIncapacidadTipoIncapacidad = new int[1] ;
			P005712_A235TimNominaIncapacidadDescuento = new decimal[1] ;
			P005712_A232TimNominaIncapacidadId = new long[1] ;
			AV102FacturaSDTIncapacidad = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem(context);
			P005713_A1CveFteMT = new string[] {""} ;
			P005713_A191TimNominaId = new long[1] ;
			P005713_A228TimNominaHoraExtraDias = new int[1] ;
			P005713_A229TimNominaHoraExtraTipoHoras = new string[] {""} ;
			P005713_A230TimNominaHoraExtraHorasExtras = new int[1] ;
			P005713_A231TimNominaHoraExtraImportePagado = new decimal[1] ;
			P005713_A227TimNominaHoraExtraId = new long[1] ;
			A229TimNominaHoraExtraTipoHoras = "";
			AV103FacturaSDTHorasExtra = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem(context);
			P005714_A1CveFteMT = new string[] {""} ;
			P005714_A95SerieId = new string[] {""} ;
			P005714_A116SerieNoAprobacion = new long[1] ;
			P005714_A115SerieAnoAprobacion = new short[1] ;
			P005715_A1CveFteMT = new string[] {""} ;
			P005715_A112ImpuestosTipo = new string[] {""} ;
			P005715_A26ImpuestosId = new int[1] ;
			A112ImpuestosTipo = "";
			P005716_A1CveFteMT = new string[] {""} ;
			P005716_A26ImpuestosId = new int[1] ;
			P005716_A93FacturasId = new int[1] ;
			P005716_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P005716_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P005716_A111FacturaDetalleImpuestoId = new int[1] ;
			P005716_A94FacturaDetalleId = new int[1] ;
			AV34Preferen = "";
			AV77ValTexto = "";
			AV76ValOpcio = "";
			AV20ExiPref = "";
			AV23FACTURASER = "";
			GXt_char1 = "";
			AV21FACTURAEFE = "";
			// The position of each inner array must match the cursor number used in execute (0 is
			// P00572 through 14 is P005716). Within each array, the buffers must keep the column
			// order of that cursor.
			pr_default = new DataStoreProvider(context, new creasdtjsonnomina__default(),
				new Object[][] {
					new Object[] {
					P00572_A1CveFteMT, P00572_A191TimNominaId, P00572_A192TimNominaRegistroPatronal, P00572_A193TimNominaNumEmpleado, P00572_A194TimNominaCURP, P00572_A195TimNominaTipoRegimen, P00572_A196TimNominaNumSeguridadSocial, P00572_A197TimNominaFechaPago, P00572_A198TimNominaFechaInicialPago, P00572_A199TimNominaFechaFinalPago,
					P00572_A200TimNominaNumDiasPagados, P00572_A201TimNominaDepartamento, P00572_A202TimNominaCLABE, P00572_A203TimNominaBanco, P00572_A204TimNominaFechaInicioRealLaboral, P00572_A205TimNominaAntiguedad, P00572_A206TimNominaPuesto, P00572_A207TimNominaTipoContrato, P00572_A208TimNominaTipoJornada, P00572_A209TimNominaPeriodicidadPago,
					P00572_A210TimNominaSalarioBaseCorApor, P00572_A211TimNominaRiesgoPuesto, P00572_A212TimNominaSalarioDiarioIntegrado, P00572_A249TimNominaFInicialCalculo, P00572_n249TimNominaFInicialCalculo, P00572_A250TimNominaFFinalCalculo, P00572_n250TimNominaFFinalCalculo, P00572_A310TimbradoNominaPlaza, P00572_A369TimbradoNominaFolioRecibo, P00572_n369TimbradoNominaFolioRecibo,
					P00572_A312TimbradoNominaEntidadSNCF, P00572_A313TimbradoNominaOrigenRecurso, P00572_A314TimbradoNominaMontoImporte, P00572_A315TimbradoNominaEntidadFederativa, P00572_A319TimbradoNominaSubPeriodo
					}
					, new Object[] {
					P00573_A1CveFteMT, P00573_A93FacturasId, P00573_A95SerieId, P00573_A96SerieFolioId, P00573_A122FacturasSelloDigital, P00573_A120FacturasFechaImpresion, P00573_A121FacturasFechaHoraImpresion, P00573_A63DatosFuenteId, P00573_n63DatosFuenteId, P00573_A308FacturasFormaDePago,
					P00573_n308FacturasFormaDePago
					}
					, new Object[] {
					P00574_A1CveFteMT, P00574_A93FacturasId, P00574_A97FacturaDetalleBienServicioPrecio, P00574_A98FacturaDetalleCantidad, P00574_A99FacturaDetalleDescuentoBienServicio, P00574_A94FacturaDetalleId
					}
					, new Object[] {
					P00575_A1CveFteMT, P00575_A63DatosFuenteId, P00575_A68DatosFuenteRFC, P00575_A306DatosFuenteRegimenFiscal, P00575_n306DatosFuenteRegimenFiscal, P00575_A67DatosFuenteRazonSocial, P00575_A79DatosFuenteTipoPersona, P00575_A66DatosFuenteApellidoMaterno, P00575_A65DatosFuenteApellidoPaterno, P00575_A64DatosFuenteNombre
					}
					, new Object[] {
					P00576_A2ClienteId, P00576_A1CveFteMT, P00576_A93FacturasId, P00576_A7ClienteRFC, P00576_A6ClienteRazonSocial, P00576_A17ClienteTipoPersona, P00576_A5ClienteApellidoMaterno, P00576_A4ClienteApellidoPaterno, P00576_A3ClienteNombre
					}
					, new Object[] {
					P00577_A1CveFteMT, P00577_A93FacturasId, P00577_A98FacturaDetalleCantidad, P00577_A97FacturaDetalleBienServicioPrecio, P00577_A99FacturaDetalleDescuentoBienServicio, P00577_A94FacturaDetalleId
					}
					, new Object[] {
					P00578_A1CveFteMT, P00578_A191TimNominaId, P00578_A223TimNominaConceptoTipoConcepto, P00578_A214TimNominaConceptoImporteGravado, P00578_A216TimNominaConceptoImporteExento, P00578_A224TimNominaConceptoTipoSAT, P00578_A222TimNominaConceptoId
					}
					, new Object[] {
					P00579_A1CveFteMT, P00579_A223TimNominaConceptoTipoConcepto, P00579_A191TimNominaId, P00579_A225TimNominaConceptoClave, P00579_A224TimNominaConceptoTipoSAT, P00579_A226TimNominaConceptoConcepto, P00579_A214TimNominaConceptoImporteGravado, P00579_A216TimNominaConceptoImporteExento, P00579_A222TimNominaConceptoId
					}
					, new Object[] {
					P005710_A1CveFteMT, P005710_A223TimNominaConceptoTipoConcepto, P005710_A191TimNominaId, P005710_A225TimNominaConceptoClave, P005710_A224TimNominaConceptoTipoSAT, P005710_A226TimNominaConceptoConcepto, P005710_A216TimNominaConceptoImporteExento, P005710_A214TimNominaConceptoImporteGravado, P005710_A222TimNominaConceptoId
					}
					, new Object[] {
					P005711_A1CveFteMT, P005711_A223TimNominaConceptoTipoConcepto, P005711_A191TimNominaId, P005711_A225TimNominaConceptoClave, P005711_A216TimNominaConceptoImporteExento, P005711_A214TimNominaConceptoImporteGravado, P005711_A224TimNominaConceptoTipoSAT, P005711_A226TimNominaConceptoConcepto, P005711_A222TimNominaConceptoId
					}
					, new Object[] {
					P005712_A1CveFteMT, P005712_A191TimNominaId, P005712_A233TimNominaIncapacidadDiasIncapacidad, P005712_A234TimNominaIncapacidadTipoIncapacidad, P005712_A235TimNominaIncapacidadDescuento, P005712_A232TimNominaIncapacidadId
					}
					, new Object[] {
					P005713_A1CveFteMT, P005713_A191TimNominaId, P005713_A228TimNominaHoraExtraDias, P005713_A229TimNominaHoraExtraTipoHoras, P005713_A230TimNominaHoraExtraHorasExtras, P005713_A231TimNominaHoraExtraImportePagado, P005713_A227TimNominaHoraExtraId
					}
					, new Object[] {
					P005714_A1CveFteMT, P005714_A95SerieId, P005714_A116SerieNoAprobacion, P005714_A115SerieAnoAprobacion
					}
					, new Object[] {
					P005715_A1CveFteMT, P005715_A112ImpuestosTipo, P005715_A26ImpuestosId
					}
					, new Object[] {
					P005716_A1CveFteMT, P005716_A26ImpuestosId, P005716_A93FacturasId, P005716_A107FacturaDetalleImpuestoPrecioBien, P005716_A104FacturaDetalleImpuestoTasa, P005716_A111FacturaDetalleImpuestoId, P005716_A94FacturaDetalleId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A319TimbradoNominaSubPeriodo ;
		private short AV93TimbradoNominaSubPeriodo ;
		private short AV19Ejercicio ;
		private short AV30Mes ;
		private short AV18Dia ;
		private short A115SerieAnoAprobacion ;
		private short AV35SerieAnoAprobacion ;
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
		private int A233TimNominaIncapacidadDiasIncapacidad ;
		private int A234TimNominaIncapacidadTipoIncapacidad ;
		private int A228TimNominaHoraExtraDias ;
		private int A230TimNominaHoraExtraHorasExtras ;
		private int A26ImpuestosId ;
		private int AV29ImpuestosId ;
		private int A111FacturaDetalleImpuestoId ;
		private long AV53TimNominaId ;
		private long A191TimNominaId ;
		private long A96SerieFolioId ;
		private long AV37SerieFolioId ;
		private long A2ClienteId ;
		private long A222TimNominaConceptoId ;
		private long A232TimNominaIncapacidadId ;
		private long A227TimNominaHoraExtraId ;
		private long A116SerieNoAprobacion ;
		private long AV39SerieNoAprobacion ;
		private decimal A210TimNominaSalarioBaseCorApor ;
		private decimal A212TimNominaSalarioDiarioIntegrado ;
		private decimal A314TimbradoNominaMontoImporte ;
		private decimal AV61TimNominaSalarioBaseCorApor ;
		private decimal AV62TimNominaSalarioDiarioIntegrado ;
		private decimal AV91TimbradoNominaMontoImporte ;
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
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal AV86totalPercepciones ;
		private decimal AV87TotalDeducciones ;
		private decimal AV92Importe ;
		private decimal A235TimNominaIncapacidadDescuento ;
		private decimal A231TimNominaHoraExtraImportePagado ;
		private decimal AV71TotalImpuesto ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private decimal AV43TASA ;
		private decimal AV75ValNumer ;
		private string A1CveFteMT ;
		private string AV36SerieFolioFactura ;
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
		private string A312TimbradoNominaEntidadSNCF ;
		private string A313TimbradoNominaOrigenRecurso ;
		private string A315TimbradoNominaEntidadFederativa ;
		private string AV59TimNominaRegistroPatronal ;
		private string AV55TimNominaNumEmpleado ;
		private string AV47TimNominaCURP ;
		private string AV65TimNominaTipoRegimen ;
		private string AV56TimNominaNumSeguridadSocial ;
		private string AV48TimNominaDepartamento ;
		private string AV46TimNominaCLABE ;
		private string AV45TimNominaBanco ;
		private string AV44TimNominaAntiguedad ;
		private string AV58TimNominaPuesto ;
		private string AV63TimNominaTipoContrato ;
		private string AV64TimNominaTipoJornada ;
		private string AV57TimNominaPeriodicidadPago ;
		private string AV89TimbradoNominaEntidadSNCF ;
		private string AV90TimbradoNominaOrigenRecurso ;
		private string AV88TimbradoNominaEntidadFederativa ;
		private string A95SerieId ;
		private string A121FacturasFechaHoraImpresion ;
		private string AV38SerieId ;
		private string AV26Hora ;
		private string AV41StringMes ;
		private string AV40StringDia ;
		private string AV25FechaHora ;
		private string AV22FACTURALUG ;
		private string A68DatosFuenteRFC ;
		private string A67DatosFuenteRazonSocial ;
		private string A79DatosFuenteTipoPersona ;
		private string A66DatosFuenteApellidoMaterno ;
		private string A65DatosFuenteApellidoPaterno ;
		private string A64DatosFuenteNombre ;
		private string A87DatosFuenteNombreCompleto ;
		private string A7ClienteRFC ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		private string AV28ImpuestoImpreso ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A224TimNominaConceptoTipoSAT ;
		private string A225TimNominaConceptoClave ;
		private string A226TimNominaConceptoConcepto ;
		private string AV11ClaveConcepto ;
		private string A229TimNominaHoraExtraTipoHoras ;
		private string A112ImpuestosTipo ;
		private string AV34Preferen ;
		private string AV77ValTexto ;
		private string AV76ValOpcio ;
		private string AV20ExiPref ;
		private string AV23FACTURASER ;
		private string GXt_char1 ;
		private string AV21FACTURAEFE ;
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
		private bool n63DatosFuenteId ;
		private bool n308FacturasFormaDePago ;
		private bool n306DatosFuenteRegimenFiscal ;
		private string A122FacturasSelloDigital ;
		private string AV24FacturasSelloDigital ;
		private string AV74UTF8 ;
		private string A369TimbradoNominaFolioRecibo ;
		private string AV94TimbradoNominaFolioRecibo ;
		private string A308FacturasFormaDePago ;
		private string AV83FacturasFormaDePago ;
		private string A306DatosFuenteRegimenFiscal ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00572_A1CveFteMT ;
		private long[] P00572_A191TimNominaId ;
		private string[] P00572_A192TimNominaRegistroPatronal ;
		private string[] P00572_A193TimNominaNumEmpleado ;
		private string[] P00572_A194TimNominaCURP ;
		private string[] P00572_A195TimNominaTipoRegimen ;
		private string[] P00572_A196TimNominaNumSeguridadSocial ;
		private DateTime[] P00572_A197TimNominaFechaPago ;
		private DateTime[] P00572_A198TimNominaFechaInicialPago ;
		private DateTime[] P00572_A199TimNominaFechaFinalPago ;
		private int[] P00572_A200TimNominaNumDiasPagados ;
		private string[] P00572_A201TimNominaDepartamento ;
		private string[] P00572_A202TimNominaCLABE ;
		private string[] P00572_A203TimNominaBanco ;
		private DateTime[] P00572_A204TimNominaFechaInicioRealLaboral ;
		private string[] P00572_A205TimNominaAntiguedad ;
		private string[] P00572_A206TimNominaPuesto ;
		private string[] P00572_A207TimNominaTipoContrato ;
		private string[] P00572_A208TimNominaTipoJornada ;
		private string[] P00572_A209TimNominaPeriodicidadPago ;
		private decimal[] P00572_A210TimNominaSalarioBaseCorApor ;
		private int[] P00572_A211TimNominaRiesgoPuesto ;
		private decimal[] P00572_A212TimNominaSalarioDiarioIntegrado ;
		private DateTime[] P00572_A249TimNominaFInicialCalculo ;
		private bool[] P00572_n249TimNominaFInicialCalculo ;
		private DateTime[] P00572_A250TimNominaFFinalCalculo ;
		private bool[] P00572_n250TimNominaFFinalCalculo ;
		private int[] P00572_A310TimbradoNominaPlaza ;
		private string[] P00572_A369TimbradoNominaFolioRecibo ;
		private bool[] P00572_n369TimbradoNominaFolioRecibo ;
		private string[] P00572_A312TimbradoNominaEntidadSNCF ;
		private string[] P00572_A313TimbradoNominaOrigenRecurso ;
		private decimal[] P00572_A314TimbradoNominaMontoImporte ;
		private string[] P00572_A315TimbradoNominaEntidadFederativa ;
		private short[] P00572_A319TimbradoNominaSubPeriodo ;
		private string[] P00573_A1CveFteMT ;
		private int[] P00573_A93FacturasId ;
		private string[] P00573_A95SerieId ;
		private long[] P00573_A96SerieFolioId ;
		private string[] P00573_A122FacturasSelloDigital ;
		private DateTime[] P00573_A120FacturasFechaImpresion ;
		private string[] P00573_A121FacturasFechaHoraImpresion ;
		private int[] P00573_A63DatosFuenteId ;
		private bool[] P00573_n63DatosFuenteId ;
		private string[] P00573_A308FacturasFormaDePago ;
		private bool[] P00573_n308FacturasFormaDePago ;
		private string[] P00574_A1CveFteMT ;
		private int[] P00574_A93FacturasId ;
		private decimal[] P00574_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P00574_A98FacturaDetalleCantidad ;
		private decimal[] P00574_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P00574_A94FacturaDetalleId ;
		private string[] P00575_A1CveFteMT ;
		private int[] P00575_A63DatosFuenteId ;
		private bool[] P00575_n63DatosFuenteId ;
		private string[] P00575_A68DatosFuenteRFC ;
		private string[] P00575_A306DatosFuenteRegimenFiscal ;
		private bool[] P00575_n306DatosFuenteRegimenFiscal ;
		private string[] P00575_A67DatosFuenteRazonSocial ;
		private string[] P00575_A79DatosFuenteTipoPersona ;
		private string[] P00575_A66DatosFuenteApellidoMaterno ;
		private string[] P00575_A65DatosFuenteApellidoPaterno ;
		private string[] P00575_A64DatosFuenteNombre ;
		private long[] P00576_A2ClienteId ;
		private string[] P00576_A1CveFteMT ;
		private int[] P00576_A93FacturasId ;
		private string[] P00576_A7ClienteRFC ;
		private string[] P00576_A6ClienteRazonSocial ;
		private string[] P00576_A17ClienteTipoPersona ;
		private string[] P00576_A5ClienteApellidoMaterno ;
		private string[] P00576_A4ClienteApellidoPaterno ;
		private string[] P00576_A3ClienteNombre ;
		private string[] P00577_A1CveFteMT ;
		private int[] P00577_A93FacturasId ;
		private decimal[] P00577_A98FacturaDetalleCantidad ;
		private decimal[] P00577_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P00577_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P00577_A94FacturaDetalleId ;
		private string[] P00578_A1CveFteMT ;
		private long[] P00578_A191TimNominaId ;
		private string[] P00578_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P00578_A214TimNominaConceptoImporteGravado ;
		private decimal[] P00578_A216TimNominaConceptoImporteExento ;
		private string[] P00578_A224TimNominaConceptoTipoSAT ;
		private long[] P00578_A222TimNominaConceptoId ;
		private string[] P00579_A1CveFteMT ;
		private string[] P00579_A223TimNominaConceptoTipoConcepto ;
		private long[] P00579_A191TimNominaId ;
		private string[] P00579_A225TimNominaConceptoClave ;
		private string[] P00579_A224TimNominaConceptoTipoSAT ;
		private string[] P00579_A226TimNominaConceptoConcepto ;
		private decimal[] P00579_A214TimNominaConceptoImporteGravado ;
		private decimal[] P00579_A216TimNominaConceptoImporteExento ;
		private long[] P00579_A222TimNominaConceptoId ;
		private string[] P005710_A1CveFteMT ;
		private string[] P005710_A223TimNominaConceptoTipoConcepto ;
		private long[] P005710_A191TimNominaId ;
		private string[] P005710_A225TimNominaConceptoClave ;
		private string[] P005710_A224TimNominaConceptoTipoSAT ;
		private string[] P005710_A226TimNominaConceptoConcepto ;
		private decimal[] P005710_A216TimNominaConceptoImporteExento ;
		private decimal[] P005710_A214TimNominaConceptoImporteGravado ;
		private long[] P005710_A222TimNominaConceptoId ;
		private string[] P005711_A1CveFteMT ;
		private string[] P005711_A223TimNominaConceptoTipoConcepto ;
		private long[] P005711_A191TimNominaId ;
		private string[] P005711_A225TimNominaConceptoClave ;
		private decimal[] P005711_A216TimNominaConceptoImporteExento ;
		private decimal[] P005711_A214TimNominaConceptoImporteGravado ;
		private string[] P005711_A224TimNominaConceptoTipoSAT ;
		private string[] P005711_A226TimNominaConceptoConcepto ;
		private long[] P005711_A222TimNominaConceptoId ;
		private string[] P005712_A1CveFteMT ;
		private long[] P005712_A191TimNominaId ;
		private int[] P005712_A233TimNominaIncapacidadDiasIncapacidad ;
		private int[] P005712_A234TimNominaIncapacidadTipoIncapacidad ;
		private decimal[] P005712_A235TimNominaIncapacidadDescuento ;
		private long[] P005712_A232TimNominaIncapacidadId ;
		private string[] P005713_A1CveFteMT ;
		private long[] P005713_A191TimNominaId ;
		private int[] P005713_A228TimNominaHoraExtraDias ;
		private string[] P005713_A229TimNominaHoraExtraTipoHoras ;
		private int[] P005713_A230TimNominaHoraExtraHorasExtras ;
		private decimal[] P005713_A231TimNominaHoraExtraImportePagado ;
		private long[] P005713_A227TimNominaHoraExtraId ;
		private string[] P005714_A1CveFteMT ;
		private string[] P005714_A95SerieId ;
		private long[] P005714_A116SerieNoAprobacion ;
		private short[] P005714_A115SerieAnoAprobacion ;
		private string[] P005715_A1CveFteMT ;
		private string[] P005715_A112ImpuestosTipo ;
		private int[] P005715_A26ImpuestosId ;
		private string[] P005716_A1CveFteMT ;
		private int[] P005716_A26ImpuestosId ;
		private int[] P005716_A93FacturasId ;
		private decimal[] P005716_A107FacturaDetalleImpuestoPrecioBien ;
		private decimal[] P005716_A104FacturaDetalleImpuestoTasa ;
		private int[] P005716_A111FacturaDetalleImpuestoId ;
		private int[] P005716_A94FacturaDetalleId ;
		private SdtFacturaSDTNomina aP4_FacturaSDT ;
		private SdtK2BContext AV12Context ;
		private SdtFacturaSDTNomina AV95FacturaSDT ;
		private SdtFacturaSDTNomina_ComplementoItem AV104FacturaSDTComplemento ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem AV105FacturaSDTComplementoAny ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem AV99FacturaSDTPercepcion ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem AV100FacturaSDTDeduccion ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem AV101FacturaSDTOtrosPagos ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem AV102FacturaSDTIncapacidad ;
		private SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem AV103FacturaSDTHorasExtra ;
		private SdtFacturaSDTNomina_Conceptos_ConceptoItem AV97FacturaSDTConceptos ;
	}
}
