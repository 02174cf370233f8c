/*
 * Builds one pipe-delimited string for a single payroll record, chosen by a CveFteMT code and a
 * TimNominaId, from its header row and from its concept, disability and overtime rows, read
 * through ten SQL cursors. Each public entry point copies the two keys into fields and calls
 * initialize, which allocates one-element fetch buffers and binds them to the cursor helper. It
 * then runs executePrivate, which appends fields to AV9CadenaOriginal in a fixed order and ends
 * with cleanup. The helper class at the end holds the SQL text and copies each fetched row into
 * the buffers registered in initialize, so buffer order there and column order in getResults must
 * stay in step. Perception and deduction totals are first summed in memory and later partly
 * recomputed with SQL sums.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Threading;

namespace GeneXus.Programs
{
   /// <summary>
   /// Every value of a run lives in instance fields, including the growing string and the totals,
   /// so each build running at the same time needs its own instance; executeSubmit creates a
   /// separate one for its background run.
   /// </summary>
   public class generacadenaoriginalnomina : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores into it, and
      /// IsMain = true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public generacadenaoriginalnomina( )
      {
         context = new GxContext( );
         // Loads the data stores into the new context ahead of the two by-name lookups below.
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another object passes its context: the caller's context and open connections are
      /// shared, and IsMain = false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public generacadenaoriginalnomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty; nothing is released here, because cleanup at the end of executePrivate closes
      /// cursors and, for a standalone instance, connections.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: stores both keys, clears the output, calls initialize and runs
      /// the build, then hands back the finished string through aP2. initialize must come before
      /// executePrivate because every cursor read writes into buffers that initialize creates.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           long aP1_TimNominaId ,
                           out string aP2_CadenaOriginal )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV40TimNominaId = aP1_TimNominaId;
         // Cleared so a reused instance does not start from the previous run's string;
         // executePrivate clears it again after the preference lookups.
         this.AV9CadenaOriginal = "" ;
         initialize();
         executePrivate();
         aP2_CadenaOriginal=this.AV9CadenaOriginal;
      }

      /// <summary>
      /// Same sequence as execute, but the finished string is the return value, so the procedure
      /// can be used as a function; it is also stored in the aP2_CadenaOriginal field.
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
      /// Runs the build on a thread-pool thread using a new instance made with the standalone
      /// constructor, so that instance has its own context and closes its own connections. The
      /// method returns before the background build finishes.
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
         // initialize runs here, on the calling thread, before the work item is queued, so the
         // buffers and cursor provider already exist when executePrivate starts on the pool
         // thread.
         objgeneracadenaoriginalnomina.initialize();
         // The new instance is also passed as the state object; executePrivateCatch does not read
         // stateInfo and works on the instance the delegate is bound to.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objgeneracadenaoriginalnomina.executePrivateCatch),(Object)(objgeneracadenaoriginalnomina));
         // The out value is read from this instance, not from the queued one, so it carries this
         // instance's current string rather than the one being built in the background.
         aP2_CadenaOriginal=this.AV9CadenaOriginal;
      }

      /// <summary>
      /// Runs on the thread-pool thread. Any exception is written to the event log under "Design"
      /// and not rethrown, which would end the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Order matters: context, preference lookups, header row, an in-memory totals pass over all
      /// concept rows, fixed header fields, then the detail passes. Later sections reuse totals
      /// computed by earlier ones, so moving a block changes both the field order and the values
      /// written.
      /// </summary>
      private void executePrivate( )
      {
         // Fills AV28Context; S11320 then takes its CveFteMT and CveEjeMT values as keys for the
         // preference lookups.
         new k2bgetcontext(context ).execute( out  AV28Context) ;
         S11320 ();
         // If returnInSub is set after the preference routine, the run stops here and the output
         // keeps the value it had on entry, which the entry points set to empty.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Version token that becomes the first field of the string.
         AV10Version = "1.2" ;
         AV9CadenaOriginal = "" ;
         /* Using cursor P003F2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Status 101 means no row. The loop body runs at most once because of the break at its
         // end; with no matching header it is skipped and the AV copies keep what they held, which
         // initialize sets to empty strings and minimum dates for the string and date fields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched header row out of the one-element buffers; the n249 and n250
            // flags record whether the two calculation dates came back null.
            A191TimNominaId = P003F2_A191TimNominaId[0] ;
            A192TimNominaRegistroPatronal = P003F2_A192TimNominaRegistroPatronal[0] ;
            A193TimNominaNumEmpleado = P003F2_A193TimNominaNumEmpleado[0] ;
            A194TimNominaCURP = P003F2_A194TimNominaCURP[0] ;
            A195TimNominaTipoRegimen = P003F2_A195TimNominaTipoRegimen[0] ;
            A196TimNominaNumSeguridadSocial = P003F2_A196TimNominaNumSeguridadSocial[0] ;
            A197TimNominaFechaPago = P003F2_A197TimNominaFechaPago[0] ;
            A198TimNominaFechaInicialPago = P003F2_A198TimNominaFechaInicialPago[0] ;
            A199TimNominaFechaFinalPago = P003F2_A199TimNominaFechaFinalPago[0] ;
            A200TimNominaNumDiasPagados = P003F2_A200TimNominaNumDiasPagados[0] ;
            A201TimNominaDepartamento = P003F2_A201TimNominaDepartamento[0] ;
            A202TimNominaCLABE = P003F2_A202TimNominaCLABE[0] ;
            A203TimNominaBanco = P003F2_A203TimNominaBanco[0] ;
            A204TimNominaFechaInicioRealLaboral = P003F2_A204TimNominaFechaInicioRealLaboral[0] ;
            A205TimNominaAntiguedad = P003F2_A205TimNominaAntiguedad[0] ;
            A206TimNominaPuesto = P003F2_A206TimNominaPuesto[0] ;
            A207TimNominaTipoContrato = P003F2_A207TimNominaTipoContrato[0] ;
            A208TimNominaTipoJornada = P003F2_A208TimNominaTipoJornada[0] ;
            A209TimNominaPeriodicidadPago = P003F2_A209TimNominaPeriodicidadPago[0] ;
            A210TimNominaSalarioBaseCorApor = P003F2_A210TimNominaSalarioBaseCorApor[0] ;
            A211TimNominaRiesgoPuesto = P003F2_A211TimNominaRiesgoPuesto[0] ;
            A212TimNominaSalarioDiarioIntegrado = P003F2_A212TimNominaSalarioDiarioIntegrado[0] ;
            A249TimNominaFInicialCalculo = P003F2_A249TimNominaFInicialCalculo[0] ;
            n249TimNominaFInicialCalculo = P003F2_n249TimNominaFInicialCalculo[0] ;
            A250TimNominaFFinalCalculo = P003F2_A250TimNominaFFinalCalculo[0] ;
            n250TimNominaFFinalCalculo = P003F2_n250TimNominaFFinalCalculo[0] ;
            A312TimbradoNominaEntidadSNCF = P003F2_A312TimbradoNominaEntidadSNCF[0] ;
            A315TimbradoNominaEntidadFederativa = P003F2_A315TimbradoNominaEntidadFederativa[0] ;
            A313TimbradoNominaOrigenRecurso = P003F2_A313TimbradoNominaOrigenRecurso[0] ;
            A319TimbradoNominaSubPeriodo = P003F2_A319TimbradoNominaSubPeriodo[0] ;
            // Snapshot into AV variables, which the rest of the method reads after cursor 0 is
            // closed; the day count, job risk and social security number among them are replaced
            // by defaults further down when empty or zero.
            AV41TimNominaRegistroPatronal = A192TimNominaRegistroPatronal ;
            AV42TimNominaNumEmpleado = A193TimNominaNumEmpleado ;
            AV43TimNominaCURP = A194TimNominaCURP ;
            AV44TimNominaTipoRegimen = A195TimNominaTipoRegimen ;
            AV45TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial ;
            AV46TimNominaFechaPago = A197TimNominaFechaPago ;
            AV47TimNominaFechaInicialPago = A198TimNominaFechaInicialPago ;
            AV48TimNominaFechaFinalPago = A199TimNominaFechaFinalPago ;
            AV49TimNominaNumDiasPagados = A200TimNominaNumDiasPagados ;
            AV50TimNominaDepartamento = A201TimNominaDepartamento ;
            AV51TimNominaCLABE = A202TimNominaCLABE ;
            AV60TimNominaBanco = A203TimNominaBanco ;
            AV52TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral ;
            AV53TimNominaAntiguedad = A205TimNominaAntiguedad ;
            AV54TimNominaPuesto = A206TimNominaPuesto ;
            AV55TimNominaTipoContrato = A207TimNominaTipoContrato ;
            AV56TimNominaTipoJornada = A208TimNominaTipoJornada ;
            AV57TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago ;
            AV58TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor ;
            AV59TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto ;
            AV61TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado ;
            AV67TimNominaFInicialCalculo = A249TimNominaFInicialCalculo ;
            AV68TimNominaFFinalCalculo = A250TimNominaFFinalCalculo ;
            AV74TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF ;
            AV77TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa ;
            AV75TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso ;
            /* Using cursor P003F11 */
            pr_default.execute(9, new Object[] {A1CveFteMT, AV40TimNominaId});
            AV76TimbradoNominaMontoImporte = (pr_default.getStatus(9) != 101) ? P003F11_A314TimbradoNominaMontoImporte[0] : 0 ;
            pr_default.close(9);
            // SubPeriodo 0 or 1 gives payroll type O, anything above 1 gives E; for example
            // SubPeriodo 3 gives E, and a negative value also gives O.
            if ( A319TimbradoNominaSubPeriodo <= 1 )
            {
               AV73TipoNomina = "O" ;
            }
            else
            {
               AV73TipoNomina = "E" ;
            }
            // Only the first header row is used, even if the query were to return more than one.
            break;
         }
         // From here on only the AV copies of the header are read.
         pr_default.close(0);
         // The string opens with a single pipe, then the version, then the type, for example
         // |1.2|O.
         AV9CadenaOriginal = "|" + StringUtil.Trim( AV10Version);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV73TipoNomina);
         // Each date is written as year-month-day with month and day padded to two digits; for 5
         // March 2024 this gives 2024-03-05. The year is written unpadded, so a year below 1000
         // would give fewer than four digits. The same steps repeat for the other dates.
         AV13Mes = (short)(DateTimeUtil.Month( AV46TimNominaFechaPago));
         AV14Dia = (short)(DateTimeUtil.Day( AV46TimNominaFechaPago));
         AV12Ejercicio = (short)(DateTimeUtil.Year( AV46TimNominaFechaPago));
         // Month 3 becomes 03, month 11 stays 11; day is handled the same way below.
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
         // Initial payment date, written in the same year-month-day format.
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
         // Final payment date, written in the same year-month-day format.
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
         // A stored day count of 0 is written as 15; any other value, negatives included, is
         // written unchanged as a whole number.
         if ( 0 == AV49TimNominaNumDiasPagados )
         {
            AV49TimNominaNumDiasPagados = 15 ;
         }
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV49TimNominaNumDiasPagados), 10, 0));
         // All five totals are zeroed before the pass over every concept row; they feed the totals
         // written right after the loop and the deduction totals written later.
         AV63TotalGravadoPercepcion = (decimal)(0);
         AV62TotalExentoPercepcion = (decimal)(0);
         AV64TotalGravadoDeduccion = (decimal)(0);
         AV65TotalExentoDeduccion = (decimal)(0);
         AV70TotalOtrosPagos = (decimal)(0);
         /* Using cursor P003F3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Walks every concept row of the payroll, ordered by concept type and then id, and sums
         // amounts by type without writing anything.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A191TimNominaId = P003F3_A191TimNominaId[0] ;
            A223TimNominaConceptoTipoConcepto = P003F3_A223TimNominaConceptoTipoConcepto[0] ;
            A214TimNominaConceptoImporteGravado = P003F3_A214TimNominaConceptoImporteGravado[0] ;
            A216TimNominaConceptoImporteExento = P003F3_A216TimNominaConceptoImporteExento[0] ;
            A224TimNominaConceptoTipoSAT = P003F3_A224TimNominaConceptoTipoSAT[0] ;
            A222TimNominaConceptoId = P003F3_A222TimNominaConceptoId[0] ;
            // P rows add gravado and exento separately, so the two perception totals can be
            // written apart later.
            if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
            {
               AV63TotalGravadoPercepcion = (decimal)(AV63TotalGravadoPercepcion+A214TimNominaConceptoImporteGravado);
               AV62TotalExentoPercepcion = (decimal)(AV62TotalExentoPercepcion+A216TimNominaConceptoImporteExento);
            }
            // D rows add gravado plus exento together: SAT type 002 goes to AV64, any other SAT
            // type to AV65, so here the two fields are split by SAT type, not by gravado and
            // exento. Example: a 002 row of 30 + 0 and a 001 row of 10 + 5 give AV64 = 30 and AV65
            // = 15.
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
            // O rows add both amounts to the other-payments total; rows of any other type, such as
            // I, add to no total in this pass.
            if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
            {
               AV70TotalOtrosPagos = (decimal)(AV70TotalOtrosPagos+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Example: perception rows of 100/20 and 50/0 give 150 + 20 = 170; with the deduction
         // example above the total deductions are 30 + 15 = 45.
         AV71totalPercepciones = AV63TotalGravadoPercepcion+AV62TotalExentoPercepcion;
         AV72TotalDeducciones = AV64TotalGravadoDeduccion+AV65TotalExentoDeduccion;
         // Amounts are written with two decimals and trimmed, so 170 becomes 170.00.
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV71totalPercepciones, 14, 2));
         // The deduction total is written only when nonzero, so the number of fields changes;
         // perceptions and other payments are always written, 0.00 included. With the examples
         // above this part reads |170.00|45.00 followed by the other-payments total.
         if ( AV72TotalDeducciones != Convert.ToDecimal( 0 ) )
         {
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV72TotalDeducciones, 14, 2));
         }
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV70TotalOtrosPagos, 14, 2));
         // The employer registration is written only when it is not blank, and only after passing
         // through ppasautf8.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TimNominaRegistroPatronal)) )
         {
            // GXt_char1 carries the out argument of the call; its result lands in AV38UTF8, which
            // is what gets appended.
            GXt_char1 = AV38UTF8;
            new ppasautf8(context ).execute(  AV41TimNominaRegistroPatronal, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
         }
         // Only when EntidadSNCF is S: the resource origin is appended, and when that origin is IM
         // the amount read by cursor 9 follows it, otherwise neither field appears.
         if ( StringUtil.StrCmp(AV74TimbradoNominaEntidadSNCF, "S") == 0 )
         {
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV75TimbradoNominaOrigenRecurso);
            if ( StringUtil.StrCmp(AV75TimbradoNominaOrigenRecurso, "IM") == 0 )
            {
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV76TimbradoNominaMontoImporte, 14, 2));
            }
         }
         // The CURP is always written, even when blank, which then leaves an empty field between
         // two pipes.
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV43TimNominaCURP);
         // A blank social security number is written as 0 so that the field is never empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaNumSeguridadSocial)) )
         {
            AV45TimNominaNumSeguridadSocial = "0" ;
         }
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV45TimNominaNumSeguridadSocial);
         // Real start date of employment, written in the same year-month-day format as the payment
         // dates.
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
         // Five code fields follow in this fixed order with no blank checks, so an empty value
         // still produces an empty field between pipes.
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV53TimNominaAntiguedad);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV55TimNominaTipoContrato);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV56TimNominaTipoJornada);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV44TimNominaTipoRegimen);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV42TimNominaNumEmpleado);
         // The department is optional: skipped when blank, otherwise passed through ppasautf8
         // before being appended.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TimNominaDepartamento)) )
         {
            GXt_char1 = AV38UTF8;
            new ppasautf8(context ).execute(  AV50TimNominaDepartamento, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
         }
         // The position is always written, passed through ppasautf8, even when blank.
         GXt_char1 = AV38UTF8;
         new ppasautf8(context ).execute(  AV54TimNominaPuesto, out  GXt_char1) ;
         AV38UTF8 = GXt_char1;
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
         // A job risk of 0 is written as 1; any other value is written unchanged as a whole
         // number.
         if ( 0 == AV59TimNominaRiesgoPuesto )
         {
            AV59TimNominaRiesgoPuesto = 1 ;
         }
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV59TimNominaRiesgoPuesto), 10, 0));
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV57TimNominaPeriodicidadPago);
         // The bank code appears only when not blank, so this field can be missing from the
         // string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TimNominaBanco)) )
         {
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV60TimNominaBanco);
         }
         // Daily integrated salary with two decimals, then the federal entity and the perception
         // total a second time, the same value written after the day count.
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV61TimNominaSalarioDiarioIntegrado, 14, 2));
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV77TimbradoNominaEntidadFederativa);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV71totalPercepciones, 14, 2));
         // The perception totals are rebuilt from SQL: cursor 2 sums gravado and exento over all P
         // rows of the payroll.
         AV63TotalGravadoPercepcion = (decimal)(0);
         AV62TotalExentoPercepcion = (decimal)(0);
         /* Using cursor P003F4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, AV40TimNominaId});
         c214TimNominaConceptoImporteGravado = P003F4_A214TimNominaConceptoImporteGravado[0] ;
         c216TimNominaConceptoImporteExento = P003F4_A216TimNominaConceptoImporteExento[0] ;
         pr_default.close(2);
         // Adding to the zeroed totals simply copies the two sums, which cover the same P rows the
         // in-memory pass summed.
         AV63TotalGravadoPercepcion = (decimal)(AV63TotalGravadoPercepcion+c214TimNominaConceptoImporteGravado);
         AV62TotalExentoPercepcion = (decimal)(AV62TotalExentoPercepcion+c216TimNominaConceptoImporteExento);
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV63TotalGravadoPercepcion, 14, 2));
         AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV62TotalExentoPercepcion, 14, 2));
         /* Using cursor P003F5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Lists P rows one by one. The query's left join counts rows sharing the same CveFteMT,
         // TimNominaId, type and ConceptoId and keeps a row only when that count is 1, so rows
         // whose key combination appears more than once are left out.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A223TimNominaConceptoTipoConcepto = P003F5_A223TimNominaConceptoTipoConcepto[0] ;
            A191TimNominaId = P003F5_A191TimNominaId[0] ;
            A224TimNominaConceptoTipoSAT = P003F5_A224TimNominaConceptoTipoSAT[0] ;
            A225TimNominaConceptoClave = P003F5_A225TimNominaConceptoClave[0] ;
            A226TimNominaConceptoConcepto = P003F5_A226TimNominaConceptoConcepto[0] ;
            A214TimNominaConceptoImporteGravado = P003F5_A214TimNominaConceptoImporteGravado[0] ;
            A216TimNominaConceptoImporteExento = P003F5_A216TimNominaConceptoImporteExento[0] ;
            A222TimNominaConceptoId = P003F5_A222TimNominaConceptoId[0] ;
            // Each perception row writes five fields in this fixed order: SAT type, padded key,
            // concept text, gravado, exento.
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
            // The concept key is padded to three characters: 7 becomes 007 and 12 becomes 012;
            // keys of three or more characters, and an empty key, are written as trimmed.
            AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
            if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
            {
               AV66ClaveConcepto = "00" + AV66ClaveConcepto;
            }
            else if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
            {
               AV66ClaveConcepto = "0" + AV66ClaveConcepto;
            }
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
            GXt_char1 = AV38UTF8;
            // The concept text passes through ppasautf8 before being appended; gravado and exento
            // follow as two separate amounts.
            new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2));
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // Deduction totals from the first pass, AV65 first: AV65 is written when either total is
         // nonzero, AV64 only when it is nonzero itself. With AV64 = 30 and AV65 = 15 this gives
         // |15.00|30.00; with AV64 = 0 and AV65 = 15 only |15.00; with AV64 = 30 and AV65 = 0 it
         // gives |0.00|30.00.
         if ( ( AV65TotalExentoDeduccion != Convert.ToDecimal( 0 )) || ( AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 )) )
         {
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV65TotalExentoDeduccion, 14, 2));
         }
         if ( AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 ) )
         {
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV64TotalGravadoDeduccion, 14, 2));
         }
         /* Using cursor P003F6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Every D row in ConceptoId order; unlike the P listing there is no filter on repeated
         // keys.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A223TimNominaConceptoTipoConcepto = P003F6_A223TimNominaConceptoTipoConcepto[0] ;
            A191TimNominaId = P003F6_A191TimNominaId[0] ;
            A224TimNominaConceptoTipoSAT = P003F6_A224TimNominaConceptoTipoSAT[0] ;
            A225TimNominaConceptoClave = P003F6_A225TimNominaConceptoClave[0] ;
            A226TimNominaConceptoConcepto = P003F6_A226TimNominaConceptoConcepto[0] ;
            A216TimNominaConceptoImporteExento = P003F6_A216TimNominaConceptoImporteExento[0] ;
            A214TimNominaConceptoImporteGravado = P003F6_A214TimNominaConceptoImporteGravado[0] ;
            A222TimNominaConceptoId = P003F6_A222TimNominaConceptoId[0] ;
            // Each deduction row: SAT type, padded key, concept text and one amount.
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
            AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
            if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
            {
               AV66ClaveConcepto = "00" + AV66ClaveConcepto;
            }
            else if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
            {
               AV66ClaveConcepto = "0" + AV66ClaveConcepto;
            }
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
            GXt_char1 = AV38UTF8;
            new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            // Each deduction row writes one amount, gravado plus exento; for example 10 and 5 give
            // 15.00.
            AV69importe = A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV69importe, 14, 2));
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // AV64 and AV65 are reused: from here they hold the SQL sums of D rows with SAT type 002,
         // gravado in AV64 and exento in AV65, replacing the values from the first pass.
         AV64TotalGravadoDeduccion = (decimal)(0);
         AV65TotalExentoDeduccion = (decimal)(0);
         /* Using cursor P003F7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Like cursor 2, one aggregate row with sums forced to 0 by COALESCE, read directly after
         // execute.
         c214TimNominaConceptoImporteGravado = P003F7_A214TimNominaConceptoImporteGravado[0] ;
         c216TimNominaConceptoImporteExento = P003F7_A216TimNominaConceptoImporteExento[0] ;
         pr_default.close(5);
         AV64TotalGravadoDeduccion = (decimal)(AV64TotalGravadoDeduccion+c214TimNominaConceptoImporteGravado);
         AV65TotalExentoDeduccion = (decimal)(AV65TotalExentoDeduccion+c216TimNominaConceptoImporteExento);
         if ( ( AV64TotalGravadoDeduccion != Convert.ToDecimal( 0 )) || ( AV65TotalExentoDeduccion != Convert.ToDecimal( 0 )) )
         {
            /* Using cursor P003F8 */
            pr_default.execute(6, new Object[] {A1CveFteMT, AV40TimNominaId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A223TimNominaConceptoTipoConcepto = P003F8_A223TimNominaConceptoTipoConcepto[0] ;
               A191TimNominaId = P003F8_A191TimNominaId[0] ;
               A224TimNominaConceptoTipoSAT = P003F8_A224TimNominaConceptoTipoSAT[0] ;
               A225TimNominaConceptoClave = P003F8_A225TimNominaConceptoClave[0] ;
               A226TimNominaConceptoConcepto = P003F8_A226TimNominaConceptoConcepto[0] ;
               A216TimNominaConceptoImporteExento = P003F8_A216TimNominaConceptoImporteExento[0] ;
               A214TimNominaConceptoImporteGravado = P003F8_A214TimNominaConceptoImporteGravado[0] ;
               A222TimNominaConceptoId = P003F8_A222TimNominaConceptoId[0] ;
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A224TimNominaConceptoTipoSAT);
               AV66ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
               if ( StringUtil.Len( AV66ClaveConcepto) == 1 )
               {
                  AV66ClaveConcepto = "00" + AV66ClaveConcepto;
               }
               else if ( StringUtil.Len( AV66ClaveConcepto) == 2 )
               {
                  AV66ClaveConcepto = "0" + AV66ClaveConcepto;
               }
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + AV66ClaveConcepto;
               GXt_char1 = AV38UTF8;
               new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
               AV38UTF8 = GXt_char1;
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
               AV69importe = A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento;
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV69importe, 14, 2));
               // For SAT type 002 the same amount is appended a second time, so such a row writes
               // five fields and any other row four. Example: a 002 row of 30 + 0 writes
               // |002|key|text|30.00|30.00.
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
         // Disability rows in id order: days and type as whole numbers, then the discount with two
         // decimals; with no rows nothing is added.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A191TimNominaId = P003F9_A191TimNominaId[0] ;
            A233TimNominaIncapacidadDiasIncapacidad = P003F9_A233TimNominaIncapacidadDiasIncapacidad[0] ;
            A234TimNominaIncapacidadTipoIncapacidad = P003F9_A234TimNominaIncapacidadTipoIncapacidad[0] ;
            A235TimNominaIncapacidadDescuento = P003F9_A235TimNominaIncapacidadDescuento[0] ;
            A232TimNominaIncapacidadId = P003F9_A232TimNominaIncapacidadId[0] ;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A233TimNominaIncapacidadDiasIncapacidad), 10, 0));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 10, 0));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2));
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* Using cursor P003F10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, AV40TimNominaId});
         // Overtime rows in id order: days, hours type, hour count and amount paid; with no rows
         // nothing is added.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A191TimNominaId = P003F10_A191TimNominaId[0] ;
            A228TimNominaHoraExtraDias = P003F10_A228TimNominaHoraExtraDias[0] ;
            A229TimNominaHoraExtraTipoHoras = P003F10_A229TimNominaHoraExtraTipoHoras[0] ;
            A230TimNominaHoraExtraHorasExtras = P003F10_A230TimNominaHoraExtraHorasExtras[0] ;
            A231TimNominaHoraExtraImportePagado = P003F10_A231TimNominaHoraExtraImportePagado[0] ;
            A227TimNominaHoraExtraId = P003F10_A227TimNominaHoraExtraId[0] ;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A228TimNominaHoraExtraDias), 10, 0));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A229TimNominaHoraExtraTipoHoras);
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A230TimNominaHoraExtraHorasExtras), 10, 0));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A231TimNominaHoraExtraImportePagado, 14, 2));
            pr_default.readNext(8);
         }
         pr_default.close(8);
         // The string ends with two pipes after the last field, while it began with one.
         AV9CadenaOriginal = AV9CadenaOriginal + "||";
         // Closes cursors and, for a standalone instance, its connections; the string is already
         // complete at this point and stays in AV9CadenaOriginal for the entry point to return.
         cleanup();
      }

      /// <summary>
      /// Reads the FACTURASER, FACTURALUG and FACTURAEFE preferences in turn through
      /// plocpreferenciafacturacion, keyed by the context's CveFteMT and CveEjeMT. The context
      /// values travel by ref through GXt_char1 and GXt_int2 and are written back after each call,
      /// so any change the routine makes to them is kept in AV28Context for the next lookup.
      /// </summary>
      protected void S11320( )
      {
         /* 'VALORES POR DEFECTO' Routine */
         AV29Preferen = "FACTURASER";
         GXt_char1 = AV28Context.gxTpr_Cveftemt;
         GXt_int2 = AV28Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
         AV28Context.gxTpr_Cveftemt = GXt_char1;
         AV28Context.gxTpr_Cveejemt = GXt_int2;
         // Copied out at once because the next lookup reuses AV30ValTexto for its own result.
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
      /// Common exit of executePrivate, used both on the early return after the preference routine
      /// and at the normal end.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a context passed
         // in by a caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty; executePrivate closes each cursor itself right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates a fresh context object, clears the string and date fields, allocates one-element
      /// buffers for every cursor column and builds pr_default over them. Each entry point calls it
      /// once per run, before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         // A new SdtK2BContext for each run; k2bgetcontext fills it at the start of
         // executePrivate.
         AV28Context = new SdtK2BContext(context);
         AV10Version = "";
         scmdbuf = "";
         // One-element arrays: each fetch overwrites element 0, so executePrivate copies values
         // out of them before the next fetch.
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
         // Null flags for the two calculation dates, filled from wasNull in getResults.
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
         A249TimNominaFInicialCalculo = DateTime.MinValue;
         A250TimNominaFFinalCalculo = DateTime.MinValue;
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
         // Buffer for cursor 9, the single amount read inside the header loop.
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
         // Each inner array is bound to the cursor at the same position in def, index 0 through 9.
         // That index is the number passed to pr_default.execute, so inserting or reordering a
         // group shifts every cursor.
         pr_default = new DataStoreProvider(context, new generacadenaoriginalnomina__default(),
            new Object[][] {
                new Object[] {
               P003F2_A1CveFteMT, P003F2_A191TimNominaId, P003F2_A192TimNominaRegistroPatronal, P003F2_A193TimNominaNumEmpleado, P003F2_A194TimNominaCURP, P003F2_A195TimNominaTipoRegimen, P003F2_A196TimNominaNumSeguridadSocial, P003F2_A197TimNominaFechaPago, P003F2_A198TimNominaFechaInicialPago, P003F2_A199TimNominaFechaFinalPago,
               P003F2_A200TimNominaNumDiasPagados, P003F2_A201TimNominaDepartamento, P003F2_A202TimNominaCLABE, P003F2_A203TimNominaBanco, P003F2_A204TimNominaFechaInicioRealLaboral, P003F2_A205TimNominaAntiguedad, P003F2_A206TimNominaPuesto, P003F2_A207TimNominaTipoContrato, P003F2_A208TimNominaTipoJornada, P003F2_A209TimNominaPeriodicidadPago,
               P003F2_A210TimNominaSalarioBaseCorApor, P003F2_A211TimNominaRiesgoPuesto, P003F2_A212TimNominaSalarioDiarioIntegrado, P003F2_A249TimNominaFInicialCalculo, P003F2_n249TimNominaFInicialCalculo, P003F2_A250TimNominaFFinalCalculo, P003F2_n250TimNominaFFinalCalculo, P003F2_A312TimbradoNominaEntidadSNCF, P003F2_A315TimbradoNominaEntidadFederativa, P003F2_A313TimbradoNominaOrigenRecurso,
               P003F2_A319TimbradoNominaSubPeriodo
               }
               , new Object[] {
               P003F3_A1CveFteMT, P003F3_A191TimNominaId, P003F3_A223TimNominaConceptoTipoConcepto, P003F3_A214TimNominaConceptoImporteGravado, P003F3_A216TimNominaConceptoImporteExento, P003F3_A224TimNominaConceptoTipoSAT, P003F3_A222TimNominaConceptoId
               }
               , new Object[] {
               P003F4_A214TimNominaConceptoImporteGravado, P003F4_A216TimNominaConceptoImporteExento
               }
               , new Object[] {
               P003F5_A1CveFteMT, P003F5_A223TimNominaConceptoTipoConcepto, P003F5_A191TimNominaId, P003F5_A224TimNominaConceptoTipoSAT, P003F5_A225TimNominaConceptoClave, P003F5_A226TimNominaConceptoConcepto, P003F5_A214TimNominaConceptoImporteGravado, P003F5_A216TimNominaConceptoImporteExento, P003F5_A222TimNominaConceptoId
               }
               , new Object[] {
               P003F6_A1CveFteMT, P003F6_A223TimNominaConceptoTipoConcepto, P003F6_A191TimNominaId, P003F6_A224TimNominaConceptoTipoSAT, P003F6_A225TimNominaConceptoClave, P003F6_A226TimNominaConceptoConcepto, P003F6_A216TimNominaConceptoImporteExento, P003F6_A214TimNominaConceptoImporteGravado, P003F6_A222TimNominaConceptoId
               }
               , new Object[] {
               P003F7_A214TimNominaConceptoImporteGravado, P003F7_A216TimNominaConceptoImporteExento
               }
               , new Object[] {
               P003F8_A1CveFteMT, P003F8_A223TimNominaConceptoTipoConcepto, P003F8_A191TimNominaId, P003F8_A224TimNominaConceptoTipoSAT, P003F8_A225TimNominaConceptoClave, P003F8_A226TimNominaConceptoConcepto, P003F8_A216TimNominaConceptoImporteExento, P003F8_A214TimNominaConceptoImporteGravado, P003F8_A222TimNominaConceptoId
               }
               , new Object[] {
               P003F9_A1CveFteMT, P003F9_A191TimNominaId, P003F9_A233TimNominaIncapacidadDiasIncapacidad, P003F9_A234TimNominaIncapacidadTipoIncapacidad, P003F9_A235TimNominaIncapacidadDescuento, P003F9_A232TimNominaIncapacidadId
               }
               , new Object[] {
               P003F10_A1CveFteMT, P003F10_A191TimNominaId, P003F10_A228TimNominaHoraExtraDias, P003F10_A229TimNominaHoraExtraTipoHoras, P003F10_A230TimNominaHoraExtraHorasExtras, P003F10_A231TimNominaHoraExtraImportePagado, P003F10_A227TimNominaHoraExtraId
               }
               , new Object[] {
               P003F11_A314TimbradoNominaMontoImporte
               }
            }
         );
         /* Execute initializations used in the code. */
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Header SubPeriodo; it decides between payroll type O and E.
      /// </summary>
      private short A319TimbradoNominaSubPeriodo ;
      /// <summary>
      /// Scratch month, day and year, reused for each of the four dates written.
      /// </summary>
      private short AV13Mes ;
      private short AV14Dia ;
      private short AV12Ejercicio ;
      /// <summary>
      /// Carries the context's CveEjeMT by ref through the preference lookups.
      /// </summary>
      private short GXt_int2 ;
      private int A200TimNominaNumDiasPagados ;
      private int A211TimNominaRiesgoPuesto ;
      /// <summary>
      /// Paid days copied from the header; 0 is replaced by 15 before it is written.
      /// </summary>
      private int AV49TimNominaNumDiasPagados ;
      /// <summary>
      /// Job risk copied from the header; 0 is replaced by 1 before it is written.
      /// </summary>
      private int AV59TimNominaRiesgoPuesto ;
      private int A233TimNominaIncapacidadDiasIncapacidad ;
      private int A234TimNominaIncapacidadTipoIncapacidad ;
      private int A228TimNominaHoraExtraDias ;
      private int A230TimNominaHoraExtraHorasExtras ;
      /// <summary>
      /// Payroll id from the caller, passed as the second parameter of every cursor.
      /// </summary>
      private long AV40TimNominaId ;
      private long A191TimNominaId ;
      private long A222TimNominaConceptoId ;
      private long A232TimNominaIncapacidadId ;
      private long A227TimNominaHoraExtraId ;
      private decimal A210TimNominaSalarioBaseCorApor ;
      private decimal A212TimNominaSalarioDiarioIntegrado ;
      private decimal AV58TimNominaSalarioBaseCorApor ;
      private decimal AV61TimNominaSalarioDiarioIntegrado ;
      /// <summary>
      /// Perception totals: first the in-memory sums over P rows, later replaced by the SQL sums
      /// from cursor 2.
      /// </summary>
      private decimal AV63TotalGravadoPercepcion ;
      private decimal AV62TotalExentoPercepcion ;
      /// <summary>
      /// Deduction totals: in the first pass split by SAT type 002 against all others, later
      /// overwritten by the SQL gravado and exento sums of D rows with SAT type 002.
      /// </summary>
      private decimal AV64TotalGravadoDeduccion ;
      private decimal AV65TotalExentoDeduccion ;
      /// <summary>
      /// Other-payments total from O rows; always written, even when 0.
      /// </summary>
      private decimal AV70TotalOtrosPagos ;
      private decimal A214TimNominaConceptoImporteGravado ;
      private decimal A216TimNominaConceptoImporteExento ;
      /// <summary>
      /// Perception total written twice: after the day count and after the federal entity.
      /// </summary>
      private decimal AV71totalPercepciones ;
      private decimal AV72TotalDeducciones ;
      /// <summary>
      /// Amount from cursor 9; 0 when that read finds no row.
      /// </summary>
      private decimal AV76TimbradoNominaMontoImporte ;
      /// <summary>
      /// Aggregate sums read from cursors 2 and 5; the two sums are never null because the SQL
      /// forces them to 0.
      /// </summary>
      private decimal c214TimNominaConceptoImporteGravado ;
      private decimal c216TimNominaConceptoImporteExento ;
      private decimal AV69importe ;
      private decimal A235TimNominaIncapacidadDescuento ;
      private decimal A231TimNominaHoraExtraImportePagado ;
      private decimal AV31ValNumer ;
      /// <summary>
      /// First key from the caller, passed as the first parameter of every cursor; no cursor read
      /// overwrites it.
      /// </summary>
      private string A1CveFteMT ;
      /// <summary>
      /// Version written as the first field of the string.
      /// </summary>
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
      /// O or E from SubPeriodo; stays empty when no header row is found.
      /// </summary>
      private string AV73TipoNomina ;
      private string AV19StringMes ;
      private string AV20StringDia ;
      private string A223TimNominaConceptoTipoConcepto ;
      private string A224TimNominaConceptoTipoSAT ;
      private string A225TimNominaConceptoClave ;
      private string A226TimNominaConceptoConcepto ;
      /// <summary>
      /// Concept key padded to at least three characters before it is appended.
      /// </summary>
      private string AV66ClaveConcepto ;
      private string A229TimNominaHoraExtraTipoHoras ;
      private string AV29Preferen ;
      private string AV30ValTexto ;
      private string AV32ValOpcio ;
      private string AV33ExiPref ;
      private string AV34FACTURASER ;
      private string AV35FACTURALUG ;
      /// <summary>
      /// Scratch for ref and out string arguments, shared by the preference lookups and every
      /// ppasautf8 call.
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
      /// Checked after S11320; when true, executePrivate stops before reading any payroll data.
      /// </summary>
      private bool returnInSub ;
      private bool n249TimNominaFInicialCalculo ;
      private bool n250TimNominaFFinalCalculo ;
      /// <summary>
      /// The string under construction; every section appends a pipe and then its field.
      /// </summary>
      private string AV9CadenaOriginal ;
      /// <summary>
      /// Result of the most recent ppasautf8 call.
      /// </summary>
      private string AV38UTF8 ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider over the helper's cursors; the index passed to execute, readNext and close picks
      /// the matching entry of def.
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
      /// <summary>
      /// Written only by executeUdp.
      /// </summary>
      private string aP2_CadenaOriginal ;
      /// <summary>
      /// Context object filled by k2bgetcontext and read for the preference keys.
      /// </summary>
      private SdtK2BContext AV28Context ;
   }

   /// <summary>
   /// Cursor helper for the procedure. It defines ten cursors and copies each fetched row into the
   /// buffers registered in initialize.
   /// </summary>
   public class generacadenaoriginalnomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def on first use and wraps each definition as a ForEachCursor in def order, so an
      /// array index equals the cursor number passed to pr_default.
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
    /// Static, so one set of definitions is shared by every instance in the process and built once.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Fills def only while it is null; later calls reuse the existing array. Every parameter list
    /// declares the two keys in the order the execute calls in executePrivate pass them.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003F2;
          prmP003F2 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F3;
          prmP003F3 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          // The two sum cursors, 2 and 5, name their parameters with a trailing a, matching the
          // names used in their SQL text.
          Object[] prmP003F4;
          prmP003F4 = new Object[] {
          new ParDef("@CveFteMTa",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaIda",GXType.Int64,10,0)
          };
          Object[] prmP003F5;
          prmP003F5 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F6;
          prmP003F6 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F7;
          prmP003F7 = new Object[] {
          new ParDef("@CveFteMTa",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaIda",GXType.Int64,10,0)
          };
          Object[] prmP003F8;
          prmP003F8 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F9;
          prmP003F9 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F10;
          prmP003F10 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP003F11;
          prmP003F11 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,15,0) ,
          new ParDef("@AV40TimNominaId",GXType.Int64,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P003F2", "SELECT T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaRegistroPatronal], T1.[TimNominaNumEmpleado], T1.[TimNominaCURP], T1.[TimNominaTipoRegimen], T1.[TimNominaNumSeguridadSocial], T1.[TimNominaFechaPago], T1.[TimNominaFechaInicialPago], T1.[TimNominaFechaFinalPago], T1.[TimNominaNumDiasPagados], T1.[TimNominaDepartamento], T1.[TimNominaCLABE], T1.[TimNominaBanco], T1.[TimNominaFechaInicioRealLaboral], T1.[TimNominaAntiguedad], T1.[TimNominaPuesto], T1.[TimNominaTipoContrato], T1.[TimNominaTipoJornada], T1.[TimNominaPeriodicidadPago], T1.[TimNominaSalarioBaseCorApor], T1.[TimNominaRiesgoPuesto], T1.[TimNominaSalarioDiarioIntegrado], T1.[TimNominaFInicialCalculo], T1.[TimNominaFFinalCalculo], T1.[TimbradoNominaEntidadSNCF], T1.[TimbradoNominaEntidadFederativa], T1.[TimbradoNominaOrigenRecurso], T1.[TimbradoNominaSubPeriodo] FROM dbo.[TimbradoNomina] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) ORDER BY T1.[CveFteMT], T1.[TimNominaId]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F3", "SELECT T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoId] FROM dbo.[TimbradoNominaConcepto] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F4", "SELECT COALESCE( T1.[GXC5], 0) AS TimNominaConceptoImporteGravado, COALESCE( T1.[GXC6], 0) AS TimNominaConceptoImporteExento FROM (SELECT SUM([TimNominaConceptoImporteGravado]) AS GXC5, SUM([TimNominaConceptoImporteExento]) AS GXC6 FROM dbo.[TimbradoNominaConcepto] WITH (NOLOCK) WHERE (CveFteMT = @CveFteMTa) AND (TimNominaId = @AV40TimNominaIda) AND (TimNominaConceptoTipoConcepto = 'P')) T1",false, GxErrorMask.GX_NOMASK, false, this,prmP003F4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F5", "SELECT T1.[CveFteMT], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaId], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoClave], T1.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoId], COALESCE( T2.[GXC1], 0) AS GXC1 FROM (dbo.[TimbradoNominaConcepto] T1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS GXC1, [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoId] FROM dbo.[TimbradoNominaConcepto] WITH (NOLOCK) GROUP BY [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoId] ) T2 ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[TimNominaId] = T1.[TimNominaId] AND T2.[TimNominaConceptoTipoConcepto] = T1.[TimNominaConceptoTipoConcepto] AND T2.[TimNominaConceptoId] = T1.[TimNominaConceptoId]) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) AND (T1.[TimNominaConceptoTipoConcepto] = 'P') AND (COALESCE( T2.[GXC1], 0) = 1) ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F6", "SELECT T1.[CveFteMT], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaId], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoClave], T1.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM dbo.[TimbradoNominaConcepto] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) AND (T1.[TimNominaConceptoTipoConcepto] = 'D') ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F7", "SELECT COALESCE( T1.[GXC7], 0) AS TimNominaConceptoImporteGravado, COALESCE( T1.[GXC8], 0) AS TimNominaConceptoImporteExento FROM (SELECT SUM([TimNominaConceptoImporteGravado]) AS GXC7, SUM([TimNominaConceptoImporteExento]) AS GXC8 FROM dbo.[TimbradoNominaConcepto] WITH (NOLOCK) WHERE (CveFteMT = @CveFteMTa) AND (TimNominaId = @AV40TimNominaIda) AND (TimNominaConceptoTipoConcepto = 'D') AND (TimNominaConceptoTipoSAT = '002')) T1",false, GxErrorMask.GX_NOMASK, false, this,prmP003F7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F8", "SELECT T1.[CveFteMT], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaId], T1.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoClave], T1.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM dbo.[TimbradoNominaConcepto] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) AND (T1.[TimNominaConceptoTipoConcepto] = 'I') ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F9", "SELECT T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaIncapacidadDiasIncapacidad], T1.[TimNominaIncapacidadTipoIncapacidad], T1.[TimNominaIncapacidadDescuento], T1.[TimNominaIncapacidadId] FROM dbo.[TimbradoNominaIncapacidad] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaIncapacidadId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F9,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F10", "SELECT T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaHoraExtraDias], T1.[TimNominaHoraExtraTipoHoras], T1.[TimNominaHoraExtraHorasExtras], T1.[TimNominaHoraExtraImportePagado], T1.[TimNominaHoraExtraId] FROM dbo.[TimbradoNominaHoraExtra] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaId] = @AV40TimNominaId) ORDER BY T1.[CveFteMT], T1.[TimNominaId], T1.[TimNominaHoraExtraId]  OPTION (FAST 999)",false, GxErrorMask.GX_NOMASK, false, this,prmP003F10,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003F11", "SELECT [TimbradoNominaMontoImporte] FROM dbo.[TimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @AV40TimNominaId",false, GxErrorMask.GX_NOMASK, false, this,prmP003F11,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Called for each fetched row; copies the columns by 1-based position into the buffer group
    /// registered for that cursor in initialize. String reads pass a fixed length per column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number not listed here leaves the buffers untouched.
       switch ( cursor )
       {
             // Header row. Up to column 24 each buffer index is the column number minus one;
             // buf[24] and buf[26] are the null flags of columns 24 and 25, so column 25 lands in
             // buf[25] and columns 26 to 29 in buf[27] to buf[30].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((string[]) buf[3])[0] = rslt.getString(4, 15);
                ((string[]) buf[4])[0] = rslt.getString(5, 18);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((string[]) buf[6])[0] = rslt.getString(7, 11);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                ((int[]) buf[10])[0] = rslt.getInt(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 30);
                ((string[]) buf[12])[0] = rslt.getString(13, 20);
                ((string[]) buf[13])[0] = rslt.getString(14, 3);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                ((string[]) buf[15])[0] = rslt.getString(16, 30);
                ((string[]) buf[16])[0] = rslt.getString(17, 30);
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
                ((string[]) buf[27])[0] = rslt.getString(26, 3);
                ((string[]) buf[28])[0] = rslt.getString(27, 50);
                ((string[]) buf[29])[0] = rslt.getString(28, 3);
                ((short[]) buf[30])[0] = rslt.getShort(29);
                return;
             // Concept rows for the totals pass; column 3 is the one-character concept type
             // compared with P, D and O.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
             // The single sum row over P rows.
             case 2 :
                ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                return;
             // P rows with a key combination that appears only once; the GXC1 count column in the
             // SELECT is not read.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((string[]) buf[5])[0] = rslt.getString(6, 50);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             // D rows; columns 7 and 8 are exento then gravado, matching buffers 6 and 7 of this
             // group in initialize.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((string[]) buf[5])[0] = rslt.getString(6, 50);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             // The single sum row over D rows with SAT type 002.
             case 5 :
                ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((string[]) buf[5])[0] = rslt.getString(6, 50);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             // Disability rows: days, type, discount and id.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             // Overtime rows; the hours type is read with getVarchar, with no fixed length.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
             // The single amount column read inside the header loop.
             case 9 :
                ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                return;
       }
    }

 }

}
