/*
 * Builds a pipe-delimited text for one payroll stamping record, picked by the key pair CveFteMT
 * and TimNominaId, with each field in a fixed order. One of the execute entry points stores the
 * two keys and calls initialize(), which creates one-element buffer arrays and a data store
 * provider bound to the helper class at the bottom. executePrivate() then runs the helper's ten
 * cursors in turn and appends the results. It reads the header row first, then concept rows for
 * totals, then lists perceptions, other payments, deductions, incapacity rows and overtime rows.
 * The helper class holds the SQL, binds the same two parameters for every cursor and copies each
 * fetched column into the buffer at a fixed index.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that is set up and run once per call of an execute method. Its fields hold
	/// the two input keys, the one-row cursor buffers, copies of the header values, running totals
	/// and the growing result string, all shared between initialize() and executePrivate().
	/// </summary>
	public class generacadenaoriginalnomina : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and sets IsMain to true, so cleanup()
		/// closes that context's connections when the run ends. executeSubmit uses this constructor
		/// for its background instance.
		/// </summary>
		public generacadenaoriginalnomina( )
		{
			context = new GxContext( );
			// The data stores are loaded into the new context before the two lookups by name
			// below.
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for a call made from another program. It reuses the caller's context and
		/// sets IsMain to false, so cleanup() leaves the shared connections open for the caller.
		/// </summary>
		public generacadenaoriginalnomina( IGxContext context )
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
		/// Synchronous entry point. It stores the keys, clears the result, builds the buffers, runs
		/// the whole build and hands back the finished string through the out parameter.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 long aP1_TimNominaId ,
							 out string aP2_CadenaOriginal )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV40TimNominaId = aP1_TimNominaId;
			// Clearing the result here means a run that ends early inside executePrivate still
			// returns a string that is empty, not null.
			this.AV9CadenaOriginal = "" ;
			// initialize() must come before executePrivate(), because it creates pr_default and
			// every P003F* buffer that the cursor calls fill.
			initialize();
			executePrivate();
			aP2_CadenaOriginal=this.AV9CadenaOriginal;
		}

		/// <summary>
		/// Same steps as execute, but the finished string is returned as the method's value.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
								  long aP1_TimNominaId )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV40TimNominaId = aP1_TimNominaId;
			this.AV9CadenaOriginal = "" ;
			initialize();
			executePrivate();
			aP2_CadenaOriginal=this.AV9CadenaOriginal;
			return AV9CadenaOriginal ;
		}

		/// <summary>
		/// Background entry point. It builds a separate instance with the parameterless
		/// constructor, so that instance has its own context, gives it the keys and queues its
		/// executePrivate on a thread-pool thread. The method returns without waiting for that work
		/// to finish.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   long aP1_TimNominaId ,
								   out string aP2_CadenaOriginal )
		{
			generacadenaoriginalnomina objgeneracadenaoriginalnomina;
			objgeneracadenaoriginalnomina = new generacadenaoriginalnomina();
			objgeneracadenaoriginalnomina.A1CveFteMT = aP0_CveFteMT;
			objgeneracadenaoriginalnomina.AV40TimNominaId = aP1_TimNominaId;
			objgeneracadenaoriginalnomina.AV9CadenaOriginal = "" ;
			objgeneracadenaoriginalnomina.initialize();
			// executePrivateCatch is called as a method of this object, but it casts stateInfo and
			// runs the new instance passed here. All cursor work and string building therefore
			// happen on the queued object.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgeneracadenaoriginalnomina);
			aP2_CadenaOriginal=this.AV9CadenaOriginal;
		}

		/// <summary>
		/// Entry point on the pool thread. An exception is written to the event log under "Design"
		/// and not rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((generacadenaoriginalnomina)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design",e);
			}
		}

		/// <summary>
		/// Main build routine. It loads the preferences, reads the header row, appends the header
		/// fields and dates, sums concept rows into totals, and then lists concept, incapacity and
		/// overtime rows. Each cursor is closed before the next section starts, and the string is
		/// finished with a trailing "||".
		/// </summary>
		void executePrivate( )
		{
			// Fills AV28Context. Its Cveftemt and Cveejemt values are the keys that S11320 passes
			// to each preference lookup.
			new k2bgetcontext(context ).execute( out  AV28Context) ;
			/* Execute user subroutine: S11320 */
			S11320 ();
			// The flag is tested right after the subroutine. When it is set, the run stops through
			// cleanup() and leaves the result empty.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// The version text becomes the first field of the result.
			AV10Version = "1.2";
			AV9CadenaOriginal = "";
			/* Using cursor P003F2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV40TimNominaId});
			// A status of 101 means the cursor has no more rows. The loop is left by the break at
			// its end, so at most one header row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A191TimNominaId = P003F2_A191TimNominaId[0];
				A192TimNominaRegistroPatronal = P003F2_A192TimNominaRegistroPatronal[0];
				A193TimNominaNumEmpleado = P003F2_A193TimNominaNumEmpleado[0];
				A194TimNominaCURP = P003F2_A194TimNominaCURP[0];
				A195TimNominaTipoRegimen = P003F2_A195TimNominaTipoRegimen[0];
				A196TimNominaNumSeguridadSocial = P003F2_A196TimNominaNumSeguridadSocial[0];
				A197TimNominaFechaPago = P003F2_A197TimNominaFechaPago[0];
				A198TimNominaFechaInicialPago = P003F2_A198TimNominaFechaInicialPago[0];
				A199TimNominaFechaFinalPago = P003F2_A199TimNominaFechaFinalPago[0];
				A200TimNominaNumDiasPagados = P003F2_A200TimNominaNumDiasPagados[0];
				A201TimNominaDepartamento = P003F2_A201TimNominaDepartamento[0];
				A202TimNominaCLABE = P003F2_A202TimNominaCLABE[0];
				A203TimNominaBanco = P003F2_A203TimNominaBanco[0];
				A204TimNominaFechaInicioRealLaboral = P003F2_A204TimNominaFechaInicioRealLaboral[0];
				A205TimNominaAntiguedad = P003F2_A205TimNominaAntiguedad[0];
				A206TimNominaPuesto = P003F2_A206TimNominaPuesto[0];
				A207TimNominaTipoContrato = P003F2_A207TimNominaTipoContrato[0];
				A208TimNominaTipoJornada = P003F2_A208TimNominaTipoJornada[0];
				A209TimNominaPeriodicidadPago = P003F2_A209TimNominaPeriodicidadPago[0];
				A210TimNominaSalarioBaseCorApor = P003F2_A210TimNominaSalarioBaseCorApor[0];
				A211TimNominaRiesgoPuesto = P003F2_A211TimNominaRiesgoPuesto[0];
				A212TimNominaSalarioDiarioIntegrado = P003F2_A212TimNominaSalarioDiarioIntegrado[0];
				A249TimNominaFInicialCalculo = P003F2_A249TimNominaFInicialCalculo[0];
				n249TimNominaFInicialCalculo = P003F2_n249TimNominaFInicialCalculo[0];
				A250TimNominaFFinalCalculo = P003F2_A250TimNominaFFinalCalculo[0];
				n250TimNominaFFinalCalculo = P003F2_n250TimNominaFFinalCalculo[0];
				A312TimbradoNominaEntidadSNCF = P003F2_A312TimbradoNominaEntidadSNCF[0];
				A315TimbradoNominaEntidadFederativa = P003F2_A315TimbradoNominaEntidadFederativa[0];
				A313TimbradoNominaOrigenRecurso = P003F2_A313TimbradoNominaOrigenRecurso[0];
				A319TimbradoNominaSubPeriodo = P003F2_A319TimbradoNominaSubPeriodo[0];
				// The header columns are copied into AV* variables. The defaults applied further
				// down, such as 15 days and risk class 1, change only these copies.
				AV41TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
				AV42TimNominaNumEmpleado = A193TimNominaNumEmpleado;
				AV43TimNominaCURP = A194TimNominaCURP;
				AV44TimNominaTipoRegimen = A195TimNominaTipoRegimen;
				AV45TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
				AV46TimNominaFechaPago = A197TimNominaFechaPago;
				AV47TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
				AV48TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
				AV49TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
				AV50TimNominaDepartamento = A201TimNominaDepartamento;
				AV51TimNominaCLABE = A202TimNominaCLABE;
				AV60TimNominaBanco = A203TimNominaBanco;
				AV52TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
				AV53TimNominaAntiguedad = A205TimNominaAntiguedad;
				AV54TimNominaPuesto = A206TimNominaPuesto;
				AV55TimNominaTipoContrato = A207TimNominaTipoContrato;
				AV56TimNominaTipoJornada = A208TimNominaTipoJornada;
				AV57TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
				AV58TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
				AV59TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
				AV61TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
				AV67TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
				AV68TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
				AV74TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF;
				AV77TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa;
				AV75TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso;
				/* Using cursor P003F11 */
				pr_default.execute(9, new Object[] {A1CveFteMT, AV40TimNominaId});
				AV76TimbradoNominaMontoImporte = (pr_default.getStatus(9) != 101) ? P003F11_A314TimbradoNominaMontoImporte[0] : 0;
				pr_default.close(9);
				// The SQL coalesces a null sub-period to 0, so a missing value gives "O". For
				// example, a sub-period of 2 gives "E", while 0 or 1 gives "O".
				if ( A319TimbradoNominaSubPeriodo > 1 )
				{
					AV73TipoNomina = "E";
				}
				else
				{
					AV73TipoNomina = "O";
				}
				/* Exit For each command. */
				break;
			}
			// Closing cursor 0 is needed here because the break leaves the loop before the cursor
			// reaches the end of its rows.
			pr_default.close(0);
			// The result starts with a leading pipe followed by the version.
			AV9CadenaOriginal = "|" + StringUtil.Trim( AV10Version);
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV73TipoNomina);
			// Each date is written as year-month-day. The month and day get a leading zero when
			// below 10, so month 3 and day 7 become 03 and 07. The year is written with no
			// padding, so DateTime.MinValue, which is left when no header row was found, gives a
			// one-digit year.
			AV13Mes = (short)(DateTimeUtil.Month( AV46TimNominaFechaPago));
			AV14Dia = (short)(DateTimeUtil.Day( AV46TimNominaFechaPago));
			AV12Ejercicio = (short)(DateTimeUtil.Year( AV46TimNominaFechaPago));
			if ( AV13Mes < 10 )
			{
				AV19StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			else
			{
				AV19StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			if ( AV14Dia < 10 )
			{
				AV20StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			else
			{
				AV20StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			// Appends the payment date built from the three parts above.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV19StringMes) + "-" + StringUtil.Trim( AV20StringDia);
			// Same formatting, applied to the initial payment date.
			AV13Mes = (short)(DateTimeUtil.Month( AV47TimNominaFechaInicialPago));
			AV14Dia = (short)(DateTimeUtil.Day( AV47TimNominaFechaInicialPago));
			AV12Ejercicio = (short)(DateTimeUtil.Year( AV47TimNominaFechaInicialPago));
			if ( AV13Mes < 10 )
			{
				AV19StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			else
			{
				AV19StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			if ( AV14Dia < 10 )
			{
				AV20StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			else
			{
				AV20StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV19StringMes) + "-" + StringUtil.Trim( AV20StringDia);
			// Same formatting again, applied to the final payment date.
			AV13Mes = (short)(DateTimeUtil.Month( AV48TimNominaFechaFinalPago));
			AV14Dia = (short)(DateTimeUtil.Day( AV48TimNominaFechaFinalPago));
			AV12Ejercicio = (short)(DateTimeUtil.Year( AV48TimNominaFechaFinalPago));
			if ( AV13Mes < 10 )
			{
				AV19StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			else
			{
				AV19StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			if ( AV14Dia < 10 )
			{
				AV20StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			else
			{
				AV20StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV19StringMes) + "-" + StringUtil.Trim( AV20StringDia);
			// A day count of 0, including the default left when there is no header row, is written
			// as 15.
			if ( 0 == AV49TimNominaNumDiasPagados )
			{
				AV49TimNominaNumDiasPagados = 15;
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV49TimNominaNumDiasPagados), 10, 0));
			// The five totals are cleared before the concept scan so that the sums start from zero
			// for this record.
			AV63TotalGravadoPercepcion = 0;
			AV62TotalExentoPercepcion = 0;
			AV64TotalGravadoDeduccion = 0;
			AV65TotalExentoDeduccion = 0;
			AV70TotalOtrosPagos = 0;
			/* Using cursor P003F3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV40TimNominaId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A191TimNominaId = P003F3_A191TimNominaId[0];
				A223TimNominaConceptoTipoConcepto = P003F3_A223TimNominaConceptoTipoConcepto[0];
				A214TimNominaConceptoImporteGravado = P003F3_A214TimNominaConceptoImporteGravado[0];
				A216TimNominaConceptoImporteExento = P003F3_A216TimNominaConceptoImporteExento[0];
				A224TimNominaConceptoTipoSAT = P003F3_A224TimNominaConceptoTipoSAT[0];
				A222TimNominaConceptoId = P003F3_A222TimNominaConceptoId[0];
				// A "P" row adds its gravado column to the gravado total and its exento column to
				// the exento total.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
				{
					AV63TotalGravadoPercepcion = (decimal)(AV63TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
					AV62TotalExentoPercepcion = (decimal)(AV62TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
				}
				// A "D" row is split by SAT type, not by column. Rows of type "002" add gravado
				// plus exento to AV64, and every other deduction adds the same sum to AV65. For
				// example, a row of type "001" with 100 gravado and 20 exento adds 120 to AV65.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
				{
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
					{
						AV64TotalGravadoDeduccion = (decimal)(AV64TotalGravadoDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
					else
					{
						AV65TotalExentoDeduccion = (decimal)(AV65TotalExentoDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					}
				}
				// An "O" row adds its gravado plus exento to the other-payments total.
				if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
				{
					AV70TotalOtrosPagos = (decimal)(AV70TotalOtrosPagos+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
				}
				// readNext moves to the next row and updates the status that the while condition
				// tests.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Example: perceptions of 1000 gravado and 200 exento give 1200. Deductions of 300 in
			// AV64 and 50 in AV65 give 350.
			AV71totalPercepciones = (decimal)(AV63TotalGravadoPercepcion+AV62TotalExentoPercepcion);
			AV72TotalDeducciones = (decimal)(AV64TotalGravadoDeduccion+AV65TotalExentoDeduccion);
			// Str pads the value to width 14 with 2 decimals and Trim removes the padding, so
			// 1234.5 is written as 1234.50. This total is written even when it is zero.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV71totalPercepciones, 14, 2));
			// The deduction total is written only when it is nonzero, so a record without
			// deductions has one field fewer here.
			if ( AV72TotalDeducciones != Convert.ToDecimal( 0 ) )
			{
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV72TotalDeducciones, 14, 2));
			}
			// The other-payments total is written even when it is zero.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV70TotalOtrosPagos, 14, 2));
			// The employer registration is optional. It is appended only when it is not blank, and
			// only after passing through ppasautf8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TimNominaRegistroPatronal)) )
			{
				// GXt_char1 is a temporary for the out argument. The converted text is then copied
				// into AV38UTF8, and this pattern repeats for every ppasautf8 call below.
				GXt_char1 = AV38UTF8;
				new ppasautf8(context ).execute(  AV41TimNominaRegistroPatronal, out  GXt_char1) ;
				AV38UTF8 = GXt_char1;
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
			}
			// Only when the flag is "S" is the resource origin appended. When that origin is also
			// "IM", the amount read by cursor 9 follows it with 2 decimals.
			if ( StringUtil.StrCmp(AV74TimbradoNominaEntidadSNCF, "S") == 0 )
			{
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV75TimbradoNominaOrigenRecurso);
				if ( StringUtil.StrCmp(AV75TimbradoNominaOrigenRecurso, "IM") == 0 )
				{
					AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV76TimbradoNominaMontoImporte, 14, 2));
				}
			}
			// The CURP is appended with no check, so a blank value gives an empty field between
			// two pipes.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV43TimNominaCURP);
			// A blank social security number is written as "0".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaNumSeguridadSocial)) )
			{
				AV45TimNominaNumSeguridadSocial = "0";
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV45TimNominaNumSeguridadSocial);
			// The start date of the working relationship uses the same padded year-month-day
			// format as the other dates.
			AV13Mes = (short)(DateTimeUtil.Month( AV52TimNominaFechaInicioRealLaboral));
			AV14Dia = (short)(DateTimeUtil.Day( AV52TimNominaFechaInicioRealLaboral));
			AV12Ejercicio = (short)(DateTimeUtil.Year( AV52TimNominaFechaInicioRealLaboral));
			if ( AV13Mes < 10 )
			{
				AV19StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			else
			{
				AV19StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
			}
			if ( AV14Dia < 10 )
			{
				AV20StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			else
			{
				AV20StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV19StringMes) + "-" + StringUtil.Trim( AV20StringDia);
			// The five fields from here on are appended without checks. An empty value leaves an
			// empty field.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV53TimNominaAntiguedad);
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV55TimNominaTipoContrato);
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV56TimNominaTipoJornada);
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV44TimNominaTipoRegimen);
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV42TimNominaNumEmpleado);
			// The department is optional. It is appended through ppasautf8 only when it is not
			// blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TimNominaDepartamento)) )
			{
				GXt_char1 = AV38UTF8;
				new ppasautf8(context ).execute(  AV50TimNominaDepartamento, out  GXt_char1) ;
				AV38UTF8 = GXt_char1;
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
			}
			// The job title has no blank check and always passes through ppasautf8 before it is
			// appended.
			GXt_char1 = AV38UTF8;
			new ppasautf8(context ).execute(  AV54TimNominaPuesto, out  GXt_char1) ;
			AV38UTF8 = GXt_char1;
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
			// A risk class of 0 is written as 1.
			if ( 0 == AV59TimNominaRiesgoPuesto )
			{
				AV59TimNominaRiesgoPuesto = 1;
			}
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV59TimNominaRiesgoPuesto), 10, 0));
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV57TimNominaPeriodicidadPago);
			// The bank is optional and appears only when it is not blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TimNominaBanco)) )
			{
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV60TimNominaBanco);
			}
			// The integrated daily salary is written with 2 decimals.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV61TimNominaSalarioDiarioIntegrado, 14, 2));
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV77TimbradoNominaEntidadFederativa);
			// The perceptions total from the first scan is written a second time here, as the
			// opening field of the perception section.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV71totalPercepciones, 14, 2));
			// The gravado and exento totals written next are reset and reloaded from P003F4,
			// which sums the gravado and exento columns of all "P" concept rows.
			// AV71totalPercepciones was taken before this reset, so it keeps the full perception
			// sum.
			AV63TotalGravadoPercepcion = 0;
			AV62TotalExentoPercepcion = 0;
			/* Using cursor P003F4 */
			pr_default.execute(2, new Object[] {A1CveFteMT, AV40TimNominaId});
			c214TimNominaConceptoImporteGravado = P003F4_A214TimNominaConceptoImporteGravado[0];
			c216TimNominaConceptoImporteExento = P003F4_A216TimNominaConceptoImporteExento[0];
			pr_default.close(2);
			// The totals were just set to 0, so after these lines they equal the "P" sums
			// from P003F4.
			AV63TotalGravadoPercepcion = (decimal)(AV63TotalGravadoPercepcion+c214TimNominaConceptoImporteGravado);
			AV62TotalExentoPercepcion = (decimal)(AV62TotalExentoPercepcion+c216TimNominaConceptoImporteExento);
			// The gravado sum comes first, then the exento sum, and both use 2 decimals.
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV63TotalGravadoPercepcion, 14, 2));
			AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV62TotalExentoPercepcion, 14, 2));
			/* Using cursor P003F5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV40TimNominaId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A223TimNominaConceptoTipoConcepto = P003F5_A223TimNominaConceptoTipoConcepto[0];
				A191TimNominaId = P003F5_A191TimNominaId[0];
				A224TimNominaConceptoTipoSAT = P003F5_A224TimNominaConceptoTipoSAT[0];
				A225TimNominaConceptoClave = P003F5_A225TimNominaConceptoClave[0];
				A226TimNominaConceptoConcepto = P003F5_A226TimNominaConceptoConcepto[0];
				A214TimNominaConceptoImporteGravado = P003F5_A214TimNominaConceptoImporteGravado[0];
				A216TimNominaConceptoImporteExento = P003F5_A216TimNominaConceptoImporteExento[0];
				A222TimNominaConceptoId = P003F5_A222TimNominaConceptoId[0];
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
				// Keys are padded on the left to three characters: "7" becomes "007" and "45"
				// becomes "045". Keys of three or more characters, and empty keys, are left as
				// they are.
				AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
				if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
				{
					AV66ClaveConcepto = "00" + AV66ClaveConcepto;
				}
				else
				{
					if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
					{
						AV66ClaveConcepto = "0" + AV66ClaveConcepto;
					}
				}
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
				GXt_char1 = AV38UTF8;
				new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
				AV38UTF8 = GXt_char1;
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2));
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2));
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// These are the totals from cursor 1, with "002" deductions in AV64 and the rest in
			// AV65. AV65 is written when either total is nonzero, and AV64 only when it is
			// nonzero. For example, with only 300 of "002" deductions, the output is 0.00 followed
			// by 300.00.
			if ( AV65TotalExentoDeduccion != Convert.ToDecimal( 0 ) || AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 ) )
			{
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV65TotalExentoDeduccion, 14, 2));
			}
			if ( AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 ) )
			{
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV64TotalGravadoDeduccion, 14, 2));
			}
			/* Using cursor P003F6 */
			pr_default.execute(4, new Object[] {A1CveFteMT, AV40TimNominaId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A223TimNominaConceptoTipoConcepto = P003F6_A223TimNominaConceptoTipoConcepto[0];
				A191TimNominaId = P003F6_A191TimNominaId[0];
				A224TimNominaConceptoTipoSAT = P003F6_A224TimNominaConceptoTipoSAT[0];
				A225TimNominaConceptoClave = P003F6_A225TimNominaConceptoClave[0];
				A226TimNominaConceptoConcepto = P003F6_A226TimNominaConceptoConcepto[0];
				A216TimNominaConceptoImporteExento = P003F6_A216TimNominaConceptoImporteExento[0];
				A214TimNominaConceptoImporteGravado = P003F6_A214TimNominaConceptoImporteGravado[0];
				A222TimNominaConceptoId = P003F6_A222TimNominaConceptoId[0];
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
				AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
				if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
				{
					AV66ClaveConcepto = "00" + AV66ClaveConcepto;
				}
				else
				{
					if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
					{
						AV66ClaveConcepto = "0" + AV66ClaveConcepto;
					}
				}
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
				GXt_char1 = AV38UTF8;
				new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
				AV38UTF8 = GXt_char1;
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
				// Example: 80 gravado and 20 exento are written as 100.00.
				AV69importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV69importe, 14, 2));
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// The deduction totals are now reloaded from cursor 5, which sums the gravado and
			// exento columns of all "D" rows. This column-based split replaces the SAT-type split
			// from cursor 1. The new totals only decide whether the deduction rows are listed.
			AV64TotalGravadoDeduccion = 0;
			AV65TotalExentoDeduccion = 0;
			/* Using cursor P003F7 */
			pr_default.execute(5, new Object[] {A1CveFteMT, AV40TimNominaId});
			c214TimNominaConceptoImporteGravado = P003F7_A214TimNominaConceptoImporteGravado[0];
			c216TimNominaConceptoImporteExento = P003F7_A216TimNominaConceptoImporteExento[0];
			pr_default.close(5);
			AV64TotalGravadoDeduccion = (decimal)(AV64TotalGravadoDeduccion+c214TimNominaConceptoImporteGravado);
			AV65TotalExentoDeduccion = (decimal)(AV65TotalExentoDeduccion+c216TimNominaConceptoImporteExento);
			// The deduction rows are listed only when at least one column sum is nonzero. "D" rows
			// whose amounts add up to zero in both columns are not listed.
			if ( AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 ) || AV65TotalExentoDeduccion != Convert.ToDecimal( 0 ) )
			{
				/* Using cursor P003F8 */
				pr_default.execute(6, new Object[] {A1CveFteMT, AV40TimNominaId});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P003F8_A223TimNominaConceptoTipoConcepto[0];
					A191TimNominaId = P003F8_A191TimNominaId[0];
					A224TimNominaConceptoTipoSAT = P003F8_A224TimNominaConceptoTipoSAT[0];
					A225TimNominaConceptoClave = P003F8_A225TimNominaConceptoClave[0];
					A226TimNominaConceptoConcepto = P003F8_A226TimNominaConceptoConcepto[0];
					A216TimNominaConceptoImporteExento = P003F8_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P003F8_A214TimNominaConceptoImporteGravado[0];
					A222TimNominaConceptoId = P003F8_A222TimNominaConceptoId[0];
					AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
					AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
					if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
					{
						AV66ClaveConcepto = "00" + AV66ClaveConcepto;
					}
					else
					{
						if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
						{
							AV66ClaveConcepto = "0" + AV66ClaveConcepto;
						}
					}
					AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
					GXt_char1 = AV38UTF8;
					new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
					AV38UTF8 = GXt_char1;
					AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
					AV69importe = (decimal)(A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
					AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV69importe, 14, 2));
					// A row of SAT type "002" has its amount written twice. For example, 250
					// gravado and 0 exento give 250.00 followed by 250.00.
					if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
					{
						AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV69importe, 14, 2));
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);
			}
			/* Using cursor P003F9 */
			pr_default.execute(7, new Object[] {A1CveFteMT, AV40TimNominaId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A191TimNominaId = P003F9_A191TimNominaId[0];
				A233TimNominaIncapacidadDiasIncapacidad = P003F9_A233TimNominaIncapacidadDiasIncapacidad[0];
				A234TimNominaIncapacidadTipoIncapacidad = P003F9_A234TimNominaIncapacidadTipoIncapacidad[0];
				A235TimNominaIncapacidadDescuento = P003F9_A235TimNominaIncapacidadDescuento[0];
				A232TimNominaIncapacidadId = P003F9_A232TimNominaIncapacidadId[0];
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A233TimNominaIncapacidadDiasIncapacidad), 10, 0));
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 10, 0));
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2));
				pr_default.readNext(7);
			}
			pr_default.close(7);
			/* Using cursor P003F10 */
			pr_default.execute(8, new Object[] {A1CveFteMT, AV40TimNominaId});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A191TimNominaId = P003F10_A191TimNominaId[0];
				A228TimNominaHoraExtraDias = P003F10_A228TimNominaHoraExtraDias[0];
				A229TimNominaHoraExtraTipoHoras = P003F10_A229TimNominaHoraExtraTipoHoras[0];
				A230TimNominaHoraExtraHorasExtras = P003F10_A230TimNominaHoraExtraHorasExtras[0];
				A231TimNominaHoraExtraImportePagado = P003F10_A231TimNominaHoraExtraImportePagado[0];
				A227TimNominaHoraExtraId = P003F10_A227TimNominaHoraExtraId[0];
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A228TimNominaHoraExtraDias), 10, 0));
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A229TimNominaHoraExtraTipoHoras);
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A230TimNominaHoraExtraHorasExtras), 10, 0));
				AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A231TimNominaHoraExtraImportePagado, 14, 2));
				pr_default.readNext(8);
			}
			pr_default.close(8);
			// The closing "||" ends the string, so a finished result starts with "|1.2|" and ends
			// with "||".
			AV9CadenaOriginal += "||";
			// cleanup() runs on the normal path as well as on the early return above.
			cleanup();
		}

		/// <summary>
		/// Looks up three billing preferences by key through plocpreferenciafacturacion. The shared
		/// AV30ValTexto is copied right after each call, before the next call overwrites it. The
		/// three text values end up in AV34FACTURASER, AV35FACTURALUG and AV36FACTURAEFE.
		/// </summary>
		protected void S11320( )
		{
			/* 'LEE PREFERENCIA' Routine */
			AV29Preferen = "FACTURASER";
			// The context properties are copied into temporaries because properties cannot be
			// passed by ref. They are written back after the call in case the callee changed them.
			GXt_char1 = AV28Context.gxTpr_Cveftemt;
			GXt_int2 = AV28Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
			AV28Context.gxTpr_Cveftemt = GXt_char1;
			AV28Context.gxTpr_Cveejemt = GXt_int2;
			AV34FACTURASER = AV30ValTexto;
			AV29Preferen = "FACTURALUG";
			GXt_char1 = AV28Context.gxTpr_Cveftemt;
			GXt_int2 = AV28Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
			AV28Context.gxTpr_Cveftemt = GXt_char1;
			AV28Context.gxTpr_Cveejemt = GXt_int2;
			AV35FACTURALUG = AV30ValTexto;
			AV29Preferen = "FACTURAEFE";
			GXt_char1 = AV28Context.gxTpr_Cveftemt;
			GXt_int2 = AV28Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
			AV28Context.gxTpr_Cveftemt = GXt_char1;
			AV28Context.gxTpr_Cveejemt = GXt_int2;
			AV36FACTURAEFE = AV30ValTexto;
		}

		/// <summary>
		/// Ends the run. It calls the cursor hook, closes connections only for a standalone
		/// instance, and then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			// CloseOpenCursors is empty here, so each cursor is closed where it is used in
			// executePrivate.
			CloseOpenCursors();
			// A context borrowed from a caller, where IsMain is false, keeps its connections open
			// for that caller.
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
		/// Resets the scalar fields to empty strings, zeros and DateTime.MinValue. It then creates
		/// a one-element array for every cursor column and binds all of them to pr_default. These
		/// defaults are what the result shows when a cursor returns no row.
		/// </summary>
		public override void initialize( )
		{
			AV28Context = new SdtK2BContext(context);
			AV10Version = "";
			scmdbuf = "";
			// Each buffer holds a single slot. Every fetch overwrites index 0, so a value is read
			// from it before readNext moves to the next row.
			P003F2_A1CveFteMT = new string[] {""} ;
			P003F2_A191TimNominaId = new long[1] ;
			P003F2_A192TimNominaRegistroPatronal = new string[] {""} ;
			P003F2_A193TimNominaNumEmpleado = new string[] {""} ;
			P003F2_A194TimNominaCURP = new string[] {""} ;
			P003F2_A195TimNominaTipoRegimen = new string[] {""} ;
			P003F2_A196TimNominaNumSeguridadSocial = new string[] {""} ;
			P003F2_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
			P003F2_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
			P003F2_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P003F2_A200TimNominaNumDiasPagados = new int[1] ;
			P003F2_A201TimNominaDepartamento = new string[] {""} ;
			P003F2_A202TimNominaCLABE = new string[] {""} ;
			P003F2_A203TimNominaBanco = new string[] {""} ;
			P003F2_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
			P003F2_A205TimNominaAntiguedad = new string[] {""} ;
			P003F2_A206TimNominaPuesto = new string[] {""} ;
			P003F2_A207TimNominaTipoContrato = new string[] {""} ;
			P003F2_A208TimNominaTipoJornada = new string[] {""} ;
			P003F2_A209TimNominaPeriodicidadPago = new string[] {""} ;
			P003F2_A210TimNominaSalarioBaseCorApor = new decimal[1] ;
			P003F2_A211TimNominaRiesgoPuesto = new int[1] ;
			P003F2_A212TimNominaSalarioDiarioIntegrado = new decimal[1] ;
			P003F2_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P003F2_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P003F2_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P003F2_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P003F2_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
			P003F2_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
			P003F2_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
			P003F2_A319TimbradoNominaSubPeriodo = new short[1] ;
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
			A249TimNominaFInicialCalculo = (DateTime)(DateTime.MinValue);
			A250TimNominaFFinalCalculo = (DateTime)(DateTime.MinValue);
			A312TimbradoNominaEntidadSNCF = "";
			A315TimbradoNominaEntidadFederativa = "";
			A313TimbradoNominaOrigenRecurso = "";
			AV41TimNominaRegistroPatronal = "";
			AV42TimNominaNumEmpleado = "";
			AV43TimNominaCURP = "";
			AV44TimNominaTipoRegimen = "";
			AV45TimNominaNumSeguridadSocial = "";
			AV46TimNominaFechaPago = DateTime.MinValue;
			AV47TimNominaFechaInicialPago = DateTime.MinValue;
			AV48TimNominaFechaFinalPago = DateTime.MinValue;
			AV50TimNominaDepartamento = "";
			AV51TimNominaCLABE = "";
			AV60TimNominaBanco = "";
			AV52TimNominaFechaInicioRealLaboral = DateTime.MinValue;
			AV53TimNominaAntiguedad = "";
			AV54TimNominaPuesto = "";
			AV55TimNominaTipoContrato = "";
			AV56TimNominaTipoJornada = "";
			AV57TimNominaPeriodicidadPago = "";
			AV67TimNominaFInicialCalculo = DateTime.MinValue;
			AV68TimNominaFFinalCalculo = DateTime.MinValue;
			AV74TimbradoNominaEntidadSNCF = "";
			AV77TimbradoNominaEntidadFederativa = "";
			AV75TimbradoNominaOrigenRecurso = "";
			AV73TipoNomina = "";
			AV19StringMes = "";
			AV20StringDia = "";
			P003F3_A1CveFteMT = new string[] {""} ;
			P003F3_A191TimNominaId = new long[1] ;
			P003F3_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003F3_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F3_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F3_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003F3_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A224TimNominaConceptoTipoSAT = "";
			AV38UTF8 = "";
			P003F4_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F4_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F5_A1CveFteMT = new string[] {""} ;
			P003F5_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003F5_A191TimNominaId = new long[1] ;
			P003F5_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003F5_A225TimNominaConceptoClave = new string[] {""} ;
			P003F5_A226TimNominaConceptoConcepto = new string[] {""} ;
			P003F5_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F5_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F5_A222TimNominaConceptoId = new long[1] ;
			A225TimNominaConceptoClave = "";
			A226TimNominaConceptoConcepto = "";
			AV66ClaveConcepto = "";
			P003F6_A1CveFteMT = new string[] {""} ;
			P003F6_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003F6_A191TimNominaId = new long[1] ;
			P003F6_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003F6_A225TimNominaConceptoClave = new string[] {""} ;
			P003F6_A226TimNominaConceptoConcepto = new string[] {""} ;
			P003F6_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F6_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F6_A222TimNominaConceptoId = new long[1] ;
			P003F7_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F7_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F8_A1CveFteMT = new string[] {""} ;
			P003F8_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P003F8_A191TimNominaId = new long[1] ;
			P003F8_A224TimNominaConceptoTipoSAT = new string[] {""} ;
			P003F8_A225TimNominaConceptoClave = new string[] {""} ;
			P003F8_A226TimNominaConceptoConcepto = new string[] {""} ;
			P003F8_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P003F8_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P003F8_A222TimNominaConceptoId = new long[1] ;
			P003F9_A1CveFteMT = new string[] {""} ;
			P003F9_A191TimNominaId = new long[1] ;
			P003F9_A233TimNominaIncapacidadDiasIncapacidad = new int[1] ;
			P003F9_A234TimNominaIncapacidadTipoIncapacidad = new int[1] ;
			P003F9_A235TimNominaIncapacidadDescuento = new decimal[1] ;
			P003F9_A232TimNominaIncapacidadId = new long[1] ;
			P003F10_A1CveFteMT = new string[] {""} ;
			P003F10_A191TimNominaId = new long[1] ;
			P003F10_A228TimNominaHoraExtraDias = new int[1] ;
			P003F10_A229TimNominaHoraExtraTipoHoras = new string[] {""} ;
			P003F10_A230TimNominaHoraExtraHorasExtras = new int[1] ;
			P003F10_A231TimNominaHoraExtraImportePagado = new decimal[1] ;
			P003F10_A227TimNominaHoraExtraId = new long[1] ;
			P003F11_A314TimbradoNominaMontoImporte = new decimal[1] ;
			A229TimNominaHoraExtraTipoHoras = "";
			AV29Preferen = "";
			AV30ValTexto = "";
			AV32ValOpcio = "";
			AV33ExiPref = "";
			AV34FACTURASER = "";
			AV35FACTURALUG = "";
			GXt_char1 = "";
			AV36FACTURAEFE = "";
			// The outer array index is the cursor number used in pr_default.execute(n). The order
			// inside each inner array is the buf index that getResults writes to, so the two must
			// be kept in step when a column is added.
			pr_default = new DataStoreProvider(context, new generacadenaoriginalnomina__default(),
				new Object[][] {
					new Object[] {
					P003F2_A1CveFteMT, P003F2_A191TimNominaId, P003F2_A192TimNominaRegistroPatronal, P003F2_A193TimNominaNumEmpleado, P003F2_A194TimNominaCURP, P003F2_A195TimNominaTipoRegimen, P003F2_A196TimNominaNumSeguridadSocial, P003F2_A197TimNominaFechaPago, P003F2_A198TimNominaFechaInicialPago, P003F2_A199TimNominaFechaFinalPago,
					P003F2_A200TimNominaNumDiasPagados, P003F2_A201TimNominaDepartamento, P003F2_A202TimNominaCLABE, P003F2_A203TimNominaBanco, P003F2_A204TimNominaFechaInicioRealLaboral, P003F2_A205TimNominaAntiguedad, P003F2_A206TimNominaPuesto, P003F2_A207TimNominaTipoContrato, P003F2_A208TimNominaTipoJornada, P003F2_A209TimNominaPeriodicidadPago,
					P003F2_A210TimNominaSalarioBaseCorApor, P003F2_A211TimNominaRiesgoPuesto, P003F2_A212TimNominaSalarioDiarioIntegrado, P003F2_A249TimNominaFInicialCalculo, P003F2_n249TimNominaFInicialCalculo, P003F2_A250TimNominaFFinalCalculo, P003F2_n250TimNominaFFinalCalculo, P003F2_A312TimbradoNominaEntidadSNCF, P003F2_A315TimbradoNominaEntidadFederativa, P003F2_A313TimbradoNominaOrigenRecurso,
					P003F2_A319TimbradoNominaSubPeriodo
					}
					,
					new Object[] {
					P003F3_A1CveFteMT, P003F3_A191TimNominaId, P003F3_A223TimNominaConceptoTipoConcepto, P003F3_A214TimNominaConceptoImporteGravado, P003F3_A216TimNominaConceptoImporteExento, P003F3_A224TimNominaConceptoTipoSAT, P003F3_A222TimNominaConceptoId
					}
					,
					new Object[] {
					P003F4_A214TimNominaConceptoImporteGravado, P003F4_A216TimNominaConceptoImporteExento
					}
					,
					new Object[] {
					P003F5_A1CveFteMT, P003F5_A223TimNominaConceptoTipoConcepto, P003F5_A191TimNominaId, P003F5_A224TimNominaConceptoTipoSAT, P003F5_A225TimNominaConceptoClave, P003F5_A226TimNominaConceptoConcepto, P003F5_A214TimNominaConceptoImporteGravado, P003F5_A216TimNominaConceptoImporteExento, P003F5_A222TimNominaConceptoId
					}
					,
					new Object[] {
					P003F6_A1CveFteMT, P003F6_A223TimNominaConceptoTipoConcepto, P003F6_A191TimNominaId, P003F6_A224TimNominaConceptoTipoSAT, P003F6_A225TimNominaConceptoClave, P003F6_A226TimNominaConceptoConcepto, P003F6_A216TimNominaConceptoImporteExento, P003F6_A214TimNominaConceptoImporteGravado, P003F6_A222TimNominaConceptoId
					}
					,
					new Object[] {
					P003F7_A214TimNominaConceptoImporteGravado, P003F7_A216TimNominaConceptoImporteExento
					}
					,
					new Object[] {
					P003F8_A1CveFteMT, P003F8_A223TimNominaConceptoTipoConcepto, P003F8_A191TimNominaId, P003F8_A224TimNominaConceptoTipoSAT, P003F8_A225TimNominaConceptoClave, P003F8_A226TimNominaConceptoConcepto, P003F8_A216TimNominaConceptoImporteExento, P003F8_A214TimNominaConceptoImporteGravado, P003F8_A222TimNominaConceptoId
					}
					,
					new Object[] {
					P003F9_A1CveFteMT, P003F9_A191TimNominaId, P003F9_A233TimNominaIncapacidadDiasIncapacidad, P003F9_A234TimNominaIncapacidadTipoIncapacidad, P003F9_A235TimNominaIncapacidadDescuento, P003F9_A232TimNominaIncapacidadId
					}
					,
					new Object[] {
					P003F10_A1CveFteMT, P003F10_A191TimNominaId, P003F10_A228TimNominaHoraExtraDias, P003F10_A229TimNominaHoraExtraTipoHoras, P003F10_A230TimNominaHoraExtraHorasExtras, P003F10_A231TimNominaHoraExtraImportePagado, P003F10_A227TimNominaHoraExtraId
					}
					,
					new Object[] {
					P003F11_A314TimbradoNominaMontoImporte
					}
				}
			);
			// Clears the context error code before a run.
			context.Gx_err = 0;
		}

		private short A319TimbradoNominaSubPeriodo ;
		private short AV13Mes ;
		private short AV14Dia ;
		private short AV12Ejercicio ;
		private short GXt_int2 ;
		private int A200TimNominaNumDiasPagados ;
		private int A211TimNominaRiesgoPuesto ;
		private int AV49TimNominaNumDiasPagados ;
		private int AV59TimNominaRiesgoPuesto ;
		private int A233TimNominaIncapacidadDiasIncapacidad ;
		private int A234TimNominaIncapacidadTipoIncapacidad ;
		private int A228TimNominaHoraExtraDias ;
		private int A230TimNominaHoraExtraHorasExtras ;
		private long AV40TimNominaId ;
		private long A191TimNominaId ;
		private long A222TimNominaConceptoId ;
		private long A232TimNominaIncapacidadId ;
		private long A227TimNominaHoraExtraId ;
		private decimal A210TimNominaSalarioBaseCorApor ;
		private decimal A212TimNominaSalarioDiarioIntegrado ;
		private decimal AV58TimNominaSalarioBaseCorApor ;
		private decimal AV61TimNominaSalarioDiarioIntegrado ;
		private decimal AV63TotalGravadoPercepcion ;
		private decimal AV62TotalExentoPercepcion ;
		private decimal AV64TotalGravadoDeduccion ;
		private decimal AV65TotalExentoDeduccion ;
		private decimal AV70TotalOtrosPagos ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal AV71totalPercepciones ;
		private decimal AV72TotalDeducciones ;
		private decimal AV76TimbradoNominaMontoImporte ;
		/// <summary>
		/// These hold the sums returned by the aggregate cursors 2 and 5, reused for the "P" sums
		/// and then for the "D" sums.
		/// </summary>
		private decimal c214TimNominaConceptoImporteGravado ;
		private decimal c216TimNominaConceptoImporteExento ;
		private decimal AV69importe ;
		private decimal A235TimNominaIncapacidadDescuento ;
		private decimal A231TimNominaHoraExtraImportePagado ;
		private decimal AV31ValNumer ;
		private string A1CveFteMT ;
		private string AV10Version ;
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
		private string A315TimbradoNominaEntidadFederativa ;
		private string A313TimbradoNominaOrigenRecurso ;
		private string AV41TimNominaRegistroPatronal ;
		private string AV42TimNominaNumEmpleado ;
		private string AV43TimNominaCURP ;
		private string AV44TimNominaTipoRegimen ;
		private string AV45TimNominaNumSeguridadSocial ;
		private string AV50TimNominaDepartamento ;
		private string AV51TimNominaCLABE ;
		private string AV60TimNominaBanco ;
		private string AV53TimNominaAntiguedad ;
		private string AV54TimNominaPuesto ;
		private string AV55TimNominaTipoContrato ;
		private string AV56TimNominaTipoJornada ;
		private string AV57TimNominaPeriodicidadPago ;
		private string AV74TimbradoNominaEntidadSNCF ;
		private string AV77TimbradoNominaEntidadFederativa ;
		private string AV75TimbradoNominaOrigenRecurso ;
		/// <summary>
		/// Holds "E" or "O" from the sub-period test, or stays empty when no header row exists.
		/// </summary>
		private string AV73TipoNomina ;
		private string AV19StringMes ;
		private string AV20StringDia ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A224TimNominaConceptoTipoSAT ;
		private string A225TimNominaConceptoClave ;
		private string A226TimNominaConceptoConcepto ;
		private string AV66ClaveConcepto ;
		private string A229TimNominaHoraExtraTipoHoras ;
		private string AV29Preferen ;
		private string AV30ValTexto ;
		private string AV32ValOpcio ;
		private string AV33ExiPref ;
		private string AV34FACTURASER ;
		private string AV35FACTURALUG ;
		/// <summary>
		/// Shared temporary for out and ref arguments, used for the ppasautf8 results and for the
		/// preference key in S11320.
		/// </summary>
		private string GXt_char1 ;
		private string AV36FACTURAEFE ;
		private DateTime A197TimNominaFechaPago ;
		private DateTime A198TimNominaFechaInicialPago ;
		private DateTime A199TimNominaFechaFinalPago ;
		private DateTime A204TimNominaFechaInicioRealLaboral ;
		private DateTime A249TimNominaFInicialCalculo ;
		private DateTime A250TimNominaFFinalCalculo ;
		private DateTime AV46TimNominaFechaPago ;
		private DateTime AV47TimNominaFechaInicialPago ;
		private DateTime AV48TimNominaFechaFinalPago ;
		private DateTime AV52TimNominaFechaInicioRealLaboral ;
		private DateTime AV67TimNominaFInicialCalculo ;
		private DateTime AV68TimNominaFFinalCalculo ;
		/// <summary>
		/// Tested after S11320 to stop the run early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n* flags are set true by getResults when the matching date column was null.
		/// </summary>
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		/// <summary>
		/// The result under construction. It is copied to the caller's out value or return value
		/// after executePrivate.
		/// </summary>
		private string AV9CadenaOriginal ;
		private string AV38UTF8 ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the helper's cursors by number. It is created in initialize(), so it is null until
		/// then.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P003F2_A1CveFteMT ;
		private long[] P003F2_A191TimNominaId ;
		private string[] P003F2_A192TimNominaRegistroPatronal ;
		private string[] P003F2_A193TimNominaNumEmpleado ;
		private string[] P003F2_A194TimNominaCURP ;
		private string[] P003F2_A195TimNominaTipoRegimen ;
		private string[] P003F2_A196TimNominaNumSeguridadSocial ;
		private DateTime[] P003F2_A197TimNominaFechaPago ;
		private DateTime[] P003F2_A198TimNominaFechaInicialPago ;
		private DateTime[] P003F2_A199TimNominaFechaFinalPago ;
		private int[] P003F2_A200TimNominaNumDiasPagados ;
		private string[] P003F2_A201TimNominaDepartamento ;
		private string[] P003F2_A202TimNominaCLABE ;
		private string[] P003F2_A203TimNominaBanco ;
		private DateTime[] P003F2_A204TimNominaFechaInicioRealLaboral ;
		private string[] P003F2_A205TimNominaAntiguedad ;
		private string[] P003F2_A206TimNominaPuesto ;
		private string[] P003F2_A207TimNominaTipoContrato ;
		private string[] P003F2_A208TimNominaTipoJornada ;
		private string[] P003F2_A209TimNominaPeriodicidadPago ;
		private decimal[] P003F2_A210TimNominaSalarioBaseCorApor ;
		private int[] P003F2_A211TimNominaRiesgoPuesto ;
		private decimal[] P003F2_A212TimNominaSalarioDiarioIntegrado ;
		private DateTime[] P003F2_A249TimNominaFInicialCalculo ;
		private bool[] P003F2_n249TimNominaFInicialCalculo ;
		private DateTime[] P003F2_A250TimNominaFFinalCalculo ;
		private bool[] P003F2_n250TimNominaFFinalCalculo ;
		private string[] P003F2_A312TimbradoNominaEntidadSNCF ;
		private string[] P003F2_A315TimbradoNominaEntidadFederativa ;
		private string[] P003F2_A313TimbradoNominaOrigenRecurso ;
		private short[] P003F2_A319TimbradoNominaSubPeriodo ;
		private string[] P003F3_A1CveFteMT ;
		private long[] P003F3_A191TimNominaId ;
		private string[] P003F3_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P003F3_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003F3_A216TimNominaConceptoImporteExento ;
		private string[] P003F3_A224TimNominaConceptoTipoSAT ;
		private long[] P003F3_A222TimNominaConceptoId ;
		private decimal[] P003F4_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003F4_A216TimNominaConceptoImporteExento ;
		private string[] P003F5_A1CveFteMT ;
		private string[] P003F5_A223TimNominaConceptoTipoConcepto ;
		private long[] P003F5_A191TimNominaId ;
		private string[] P003F5_A224TimNominaConceptoTipoSAT ;
		private string[] P003F5_A225TimNominaConceptoClave ;
		private string[] P003F5_A226TimNominaConceptoConcepto ;
		private decimal[] P003F5_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003F5_A216TimNominaConceptoImporteExento ;
		private long[] P003F5_A222TimNominaConceptoId ;
		private string[] P003F6_A1CveFteMT ;
		private string[] P003F6_A223TimNominaConceptoTipoConcepto ;
		private long[] P003F6_A191TimNominaId ;
		private string[] P003F6_A224TimNominaConceptoTipoSAT ;
		private string[] P003F6_A225TimNominaConceptoClave ;
		private string[] P003F6_A226TimNominaConceptoConcepto ;
		private decimal[] P003F6_A216TimNominaConceptoImporteExento ;
		private decimal[] P003F6_A214TimNominaConceptoImporteGravado ;
		private long[] P003F6_A222TimNominaConceptoId ;
		private decimal[] P003F7_A214TimNominaConceptoImporteGravado ;
		private decimal[] P003F7_A216TimNominaConceptoImporteExento ;
		private string[] P003F8_A1CveFteMT ;
		private string[] P003F8_A223TimNominaConceptoTipoConcepto ;
		private long[] P003F8_A191TimNominaId ;
		private string[] P003F8_A224TimNominaConceptoTipoSAT ;
		private string[] P003F8_A225TimNominaConceptoClave ;
		private string[] P003F8_A226TimNominaConceptoConcepto ;
		private decimal[] P003F8_A216TimNominaConceptoImporteExento ;
		private decimal[] P003F8_A214TimNominaConceptoImporteGravado ;
		private long[] P003F8_A222TimNominaConceptoId ;
		private string[] P003F9_A1CveFteMT ;
		private long[] P003F9_A191TimNominaId ;
		private int[] P003F9_A233TimNominaIncapacidadDiasIncapacidad ;
		private int[] P003F9_A234TimNominaIncapacidadTipoIncapacidad ;
		private decimal[] P003F9_A235TimNominaIncapacidadDescuento ;
		private long[] P003F9_A232TimNominaIncapacidadId ;
		private string[] P003F10_A1CveFteMT ;
		private long[] P003F10_A191TimNominaId ;
		private int[] P003F10_A228TimNominaHoraExtraDias ;
		private string[] P003F10_A229TimNominaHoraExtraTipoHoras ;
		private int[] P003F10_A230TimNominaHoraExtraHorasExtras ;
		private decimal[] P003F10_A231TimNominaHoraExtraImportePagado ;
		private long[] P003F10_A227TimNominaHoraExtraId ;
		private decimal[] P003F11_A314TimbradoNominaMontoImporte ;
		private string aP2_CadenaOriginal ;
		private SdtK2BContext AV28Context ;
	}

	/// <summary>
	/// Defines the ten queries and how their columns and parameters map onto the buffers.
	/// </summary>
	public class generacadenaoriginalnomina__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns ten cursors whose positions match def and the buffer groups given in
		/// initialize(), so cursor n runs def[n]. It builds the definitions first when they do not
		/// exist yet.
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
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first use and then shared by every instance
		/// in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003F2 ;
				// Each parameter entry gives a name, a SQL type, a size and a scale. Every cursor
				// takes the same two: CveFteMT as a 5-character NChar and the id as a Decimal of
				// 10 digits with no fraction.
				prmP003F2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F3 ;
				prmP003F3 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F4 ;
				prmP003F4 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F5 ;
				prmP003F5 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F6 ;
				prmP003F6 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F7 ;
				prmP003F7 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F8 ;
				prmP003F8 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F9 ;
				prmP003F9 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F10 ;
				prmP003F10 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP003F11 ;
				prmP003F11 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.NChar,5,0} ,
				new Object[] {"@AV40TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				 // Definitions in cursor-number order, with P003F2 as cursor 0 through P003F11 as
				 // cursor 9. The header query coalesces four columns to '' or 0 so that nulls do
				 // not reach the buffers. P003F4 and P003F7 return one row of sums for "P" and "D"
				 // rows, and P003F5, P003F6 and P003F8 filter the concept rows to "P", "O" and
				 // "D".
				 def = new CursorDef[] {
					 new CursorDef("P003F2", "SELECT CveFteMT, TimNominaId, TimNominaRegistroPatronal, TimNominaNumEmpleado, TimNominaCURP, TimNominaTipoRegimen, TimNominaNumSeguridadSocial, TimNominaFechaPago, TimNominaFechaInicialPago, TimNominaFechaFinalPago, TimNominaNumDiasPagados, TimNominaDepartamento, TimNominaCLABE, TimNominaBanco, TimNominaFechaInicioRealLaboral, TimNominaAntiguedad, TimNominaPuesto, TimNominaTipoContrato, TimNominaTipoJornada, TimNominaPeriodicidadPago, TimNominaSalarioBaseCorApor, TimNominaRiesgoPuesto, TimNominaSalarioDiarioIntegrado, TimNominaFInicialCalculo, TimNominaFFinalCalculo, coalesce( T1.TimbradoNominaEntidadSNCF, '') AS TimbradoNominaEntidadSNCF, coalesce( T1.TimbradoNominaEntidadFederativa, '') AS TimbradoNominaEntidadFederativa, coalesce( T1.TimbradoNominaOrigenRecurso, '') AS TimbradoNominaOrigenRecurso, coalesce( T1.TimbradoNominaSubPeriodo, 0) AS TimbradoNominaSubPeriodo FROM (TimbradoNomina T1 INNER JOIN FteTimNom T2 ON T2.CveFteMT = T1.CveFteMT AND T2.TimNominaId = T1.TimNominaId) WHERE T1.CveFteMT = ( ...) and T1.TimNominaId = ( :AV40TimNominaId) ORDER BY T1.CveFteMT, T1.TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P003F3", "SELECT CveFteMT, TimNominaId, TimNominaConceptoTipoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento, TimNominaConceptoTipoSAT, TimNominaConceptoId FROM FteTimNomConceptos WHERE CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId) ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F3,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F4", "SELECT COALESCE( (SELECT sum(TimNominaConceptoImporteGravado) FROM FteTimNomConceptos WHERE (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'P')),0) AS TimNominaConceptoImporteGravado, COALESCE( (SELECT sum(TimNominaConceptoImporteExento) FROM FteTimNomConceptos WHERE (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'P')),0) AS TimNominaConceptoImporteExento  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F4,1,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F5", "SELECT CveFteMT, TimNominaConceptoTipoConcepto, TimNominaId, TimNominaConceptoTipoSAT, TimNominaConceptoClave, TimNominaConceptoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento, TimNominaConceptoId FROM FteTimNomConceptos WHERE TimNominaConceptoTipoConcepto = 'P' and (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'P') ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F5,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F6", "SELECT CveFteMT, TimNominaConceptoTipoConcepto, TimNominaId, TimNominaConceptoTipoSAT, TimNominaConceptoClave, TimNominaConceptoConcepto, TimNominaConceptoImporteExento, TimNominaConceptoImporteGravado, TimNominaConceptoId FROM FteTimNomConceptos WHERE TimNominaConceptoTipoConcepto = 'O' and (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'O') ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F6,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F7", "SELECT COALESCE( (SELECT sum(TimNominaConceptoImporteGravado) FROM FteTimNomConceptos WHERE (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'D')),0) AS TimNominaConceptoImporteGravado, COALESCE( (SELECT sum(TimNominaConceptoImporteExento) FROM FteTimNomConceptos WHERE (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'D')),0) AS TimNominaConceptoImporteExento  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F7,1,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F8", "SELECT CveFteMT, TimNominaConceptoTipoConcepto, TimNominaId, TimNominaConceptoTipoSAT, TimNominaConceptoClave, TimNominaConceptoConcepto, TimNominaConceptoImporteExento, TimNominaConceptoImporteGravado, TimNominaConceptoId FROM FteTimNomConceptos WHERE TimNominaConceptoTipoConcepto = 'D' and (CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId)) AND (COALESCE( TimNominaConceptoTipoConcepto, '') = 'D') ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F8,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F9", "SELECT CveFteMT, TimNominaId, TimNominaIncapacidadDiasIncapacidad, TimNominaIncapacidadTipoIncapacidad, TimNominaIncapacidadDescuento, TimNominaIncapacidadId FROM FteTimNomIncapacidad WHERE CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId) ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F9,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F10", "SELECT CveFteMT, TimNominaId, TimNominaHoraExtraDias, TimNominaHoraExtraTipoHoras, TimNominaHoraExtraHorasExtras, TimNominaHoraExtraImportePagado, TimNominaHoraExtraId FROM FteTimNomHoraExtra WHERE CveFteMT = ( ...) and TimNominaId = ( :AV40TimNominaId) ORDER BY CveFteMT, TimNominaId  OPTION(FAST 1)",false, GxErrorMask.GX_NOMASK,false,this,prmP003F10,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P003F11", "SELECT coalesce( TimbradoNominaMontoImporte, 0) AS TimbradoNominaMontoImporte FROM TimbradoNomina WHERE CveFteMT = @CveFteMT and TimNominaId = @AV40TimNominaId",false, GxErrorMask.GX_NOMASK,false,this,prmP003F11,1,GxCacheFrequency.OFF,false,false )
				 };
			}
		}

		/// <summary>
		/// Copies the columns of the current row into buf at the indices set up in initialize().
		/// The number given with each getString is the width read for that column.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Header row. The wasNull check right after each of the two calculation dates
					// fills the matching n* flag.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((string[]) buf[4])[0] = rslt.getString(5, 18);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((string[]) buf[6])[0] = rslt.getLongVarchar(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
					((int[]) buf[10])[0] = rslt.getInt(11);
					((string[]) buf[11])[0] = rslt.getString(12, 40);
					((string[]) buf[12])[0] = rslt.getString(13, 20);
					((string[]) buf[13])[0] = rslt.getString(14, 2);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(15);
					((string[]) buf[15])[0] = rslt.getString(16, 5);
					((string[]) buf[16])[0] = rslt.getString(17, 10);
					((string[]) buf[17])[0] = rslt.getString(18, 2);
					((string[]) buf[18])[0] = rslt.getString(19, 2);
					((string[]) buf[19])[0] = rslt.getString(20, 2);
					((decimal[]) buf[20])[0] = rslt.getDecimal(21);
					((int[]) buf[21])[0] = rslt.getInt(22);
					((decimal[]) buf[22])[0] = rslt.getDecimal(23);
					((DateTime[]) buf[23])[0] = rslt.getGXDateTime(24);
					((bool[]) buf[24])[0] = rslt.wasNull(24);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(25);
					((bool[]) buf[26])[0] = rslt.wasNull(25);
					((string[]) buf[27])[0] = rslt.getString(26, 2);
					((string[]) buf[28])[0] = rslt.getString(27, 3);
					((string[]) buf[29])[0] = rslt.getString(28, 2);
					((short[]) buf[30])[0] = rslt.getShort(29);
					break;
					// Concept row used for the totals: the type letter, the gravado and exento
					// amounts and the SAT type.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getString(6, 3);
					((long[]) buf[6])[0] = rslt.getLong(7);
					break;
					// The two sums from P003F4, gravado first.
					case 2 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					break;
					// Perception rows, with gravado at index 6 and exento at index 7. Cases 4 and
					// 6 have the same layout, but their SQL selects exento first, so index 6 holds
					// exento there.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 20);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((long[]) buf[8])[0] = rslt.getLong(9);
					break;
					// Other-payment rows, with exento at index 6 and gravado at index 7 to match
					// the P003F6 buffer order.
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 20);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((long[]) buf[8])[0] = rslt.getLong(9);
					break;
					// The two sums from P003F7 for "D" rows, gravado first.
					case 5 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					break;
					// Deduction rows, with the same exento-first layout as case 4.
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 20);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((long[]) buf[8])[0] = rslt.getLong(9);
					break;
					// Incapacity rows, with days and type read as integers.
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					break;
					// Overtime rows, with the type read as text up to 7 characters.
					case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 7);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					break;
					// The single amount from P003F11, coalesced to 0 by the SQL.
					case 9 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					break;
			}
		}

		/// <summary>
		/// Every cursor binds the same two values, in the order that executePrivate passes them:
		/// the key text as parameter 1 and the id as parameter 2.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					case 1 :
					case 2 :
					case 3 :
					case 4 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 9 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
