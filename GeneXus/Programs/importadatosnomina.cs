/*
 * Runs one import pass for a source key, an import id, a file path and a process string, and
 * reports how many records it imported. The three public entry points each store the four inputs
 * in instance fields, reset the imported-record counter to zero and call initialize() before
 * executePrivate() does the work. execute and executeUdp run that work on the calling thread and
 * then read the counter back. executeSubmit instead queues a separate instance on the thread pool.
 * The many private fields hold the inputs, the per-record working values and the data-store
 * handles shared by all methods during one run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class importadatosnomina : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the instance builds and owns its own GxContext, so executeSubmit
      /// can use it on a pool thread apart from the caller's context.
      /// </summary>
      public importadatosnomina( )
      {
         context = new GxContext(  );
         // Data stores are loaded into the new context first, so the two GetDataStore lookups that
         // follow can find "TimbradoNomina" and "Default".
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the top-level program of its context, unlike the constructor
         // that takes a caller's context.
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context and its transaction state, so work
      /// done here is seen through that same context.
      /// </summary>
      public importadatosnomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // LoadDataStores is not called here, so the caller's context must already be able to
         // supply both named data stores.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing; calling it after a run frees nothing and changes no field.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the import runs on the calling thread, and the imported-record
      /// count is returned through the out parameter once executePrivate finishes.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_ImportacionDatosNominaId ,
                           string aP2_ImportacionDatosNominaArchivo ,
                           string aP3_ImportacionDatosNominaProceso ,
                           out int aP4_RegistrosImportados )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A572ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         this.AV8ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         this.AV11ImportacionDatosNominaProceso = aP3_ImportacionDatosNominaProceso;
         // The counter is reset on every call, so a reused instance never adds the previous run's
         // count to the new one.
         this.AV152RegistrosImportados = 0 ;
         // initialize() must run after the inputs are stored and before executePrivate(), which
         // works from the prepared fields.
         initialize();
         executePrivate();
         // Copied only after executePrivate returns, so the caller gets the final count, for
         // example 0 if the run imported nothing.
         aP4_RegistrosImportados=this.AV152RegistrosImportados;
      }

      /// <summary>
      /// Same steps as execute, but the count is given as the return value rather than an out
      /// parameter.
      /// </summary>
      public int executeUdp( string aP0_CveFteMT ,
                             int aP1_ImportacionDatosNominaId ,
                             string aP2_ImportacionDatosNominaArchivo ,
                             string aP3_ImportacionDatosNominaProceso )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A572ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         this.AV8ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         this.AV11ImportacionDatosNominaProceso = aP3_ImportacionDatosNominaProceso;
         this.AV152RegistrosImportados = 0 ;
         initialize();
         executePrivate();
         // Also stores the count in the aP4_RegistrosImportados field; the method's result is the
         // return value on the next line.
         aP4_RegistrosImportados=this.AV152RegistrosImportados;
         return AV152RegistrosImportados ;
      }

      /// <summary>
      /// Asynchronous entry point: the import runs on a thread-pool thread, and the method returns
      /// without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_ImportacionDatosNominaId ,
                                 string aP2_ImportacionDatosNominaArchivo ,
                                 string aP3_ImportacionDatosNominaProceso ,
                                 out int aP4_RegistrosImportados )
      {
         importadatosnomina objimportadatosnomina;
         // A fresh instance is used, so the background run has its own context and fields and does
         // not share state with this object.
         objimportadatosnomina = new importadatosnomina();
         objimportadatosnomina.A1CveFteMT = aP0_CveFteMT;
         objimportadatosnomina.A572ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         objimportadatosnomina.AV8ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         objimportadatosnomina.AV11ImportacionDatosNominaProceso = aP3_ImportacionDatosNominaProceso;
         objimportadatosnomina.AV152RegistrosImportados = 0 ;
         // initialize() is called here on the calling thread, so only executePrivate() runs on the
         // pool thread.
         objimportadatosnomina.initialize();
         // The prepared object is passed as the work item's state, and executePrivateCatch casts
         // it back before running it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object)(objimportadatosnomina));
         // The out value is copied from this instance's own counter. The queued object keeps a
         // separate counter, and this method does not read it.
         aP4_RegistrosImportados=this.AV152RegistrosImportados;
      }

      /// <summary>
      /// Pool-thread callback: stateInfo must be an importadatosnomina instance, because the cast
      /// inside throws for any other type and that exception is logged too.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importadatosnomina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on a pool thread has no caller to receive it, so it is written to the
            // event log under the "Design" source and not rethrown.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Small integer working values, kept in fields so that they keep their values across every
      /// step of one run.
      /// </summary>
      private short AV154NumAniosServicio ;
      private short GXt_int1 ;
      private short A873ImportacionQuadarenNumAniosSer ;
      /// <summary>
      /// Set from the aP1 argument by each entry point before initialize() runs.
      /// </summary>
      private int A572ImportacionDatosNominaId ;
      /// <summary>
      /// The run's result. Each entry point resets it to zero and reads it back after
      /// executePrivate.
      /// </summary>
      private int AV152RegistrosImportados ;
      private int AV12Fila ;
      private int AV146ImportacionQuadarenId ;
      private int AV55DiasHorasExtraDoble ;
      private int AV57CantidadHorasExtrasDoble ;
      private int AV59DiasHorasExtraDomingo ;
      private int AV61CantidadHorasExtrasDomingo ;
      private int GX_INS56 ;
      private int A580ImportacionQuadarenId ;
      private int A612DiasHorasExtraDoble ;
      private int A614CantidadHorasExtrasDoble ;
      private int A616DiasHorasExtraDomingo ;
      private int A618CantidadHorasExtrasDomingo ;
      private int GX_INS57 ;
      private int A621ImportacionQuadarenDetId ;
      private int AV150Consecutivo ;
      private long AV10I ;
      private long AV148TimNominaId ;
      private long A191TimNominaId ;
      /// <summary>
      /// Decimal working values for one run. Where an AV field and an A field share a name, such as
      /// AV22Percepcion and A594Percepcion, they are still separate fields.
      /// </summary>
      private decimal AV22Percepcion ;
      private decimal AV24Deduccion ;
      private decimal AV26Total ;
      private decimal AV53SalarioDiario ;
      private decimal AV153TotalPagado ;
      private decimal AV155IngresoAcumulable ;
      private decimal AV156IngresoNoAcumulable ;
      private decimal AV157USMO ;
      private decimal AV58ImporteHorasExtrasDoble ;
      private decimal AV62ImporteHorasExtrasDomingo ;
      private decimal AV158JubiladosTotalUnaExhibicion ;
      private decimal AV159JubiladosTotalParcialidad ;
      private decimal AV160JubiladosMontoDiario ;
      private decimal AV161SubsidioCausado ;
      private decimal GXt_decimal2 ;
      private decimal A594Percepcion ;
      private decimal A596Deduccion ;
      private decimal A597Total ;
      private decimal A611SalarioDiario ;
      private decimal A615ImporteHorasExtrasDoble ;
      private decimal A619ImporteHorasExtrasDomingo ;
      private decimal A872ImportacionQuadarenTotalPagado ;
      private decimal A874ImportacionQuadarenUSMO ;
      private decimal A875ImportacionQuadarenIngresoAcu ;
      private decimal A876ImportacionQuadarenIngresoNoAcu ;
      private decimal A915ImportacionQuadarenJubTotalUnaExhibicion ;
      private decimal A916ImportacionQuadarenJubTotalParcialidad ;
      private decimal A917ImportacionQuadarenJubMontoDiario ;
      private decimal A934ImportacionQuadarenSubsidioCausado ;
      /// <summary>
      /// Set from the aP0 argument. AV151CveFteMT is a separate field, and the entry points do not
      /// set it.
      /// </summary>
      private string A1CveFteMT ;
      private string AV151CveFteMT ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private DateTime AV42FechaPago ;
      private DateTime AV43FechaInicial ;
      private DateTime AV44FechaFinal ;
      private DateTime AV47FechaIngreso ;
      private DateTime A588FechaIngreso ;
      private DateTime A607FechaPago ;
      private DateTime A608FechaInicial ;
      private DateTime A869FechaFinal ;
      private bool returnInSub ;
      /// <summary>
      /// Each of these flags has the same number and name as one A-prefixed field, for example
      /// n581Plaza and A581Plaza, and n934ImportacionQuadarenSubsidioCausado and
      /// A934ImportacionQuadarenSubsidioCausado.
      /// </summary>
      private bool n1CveFteMT ;
      private bool n581Plaza ;
      private bool n582Ejercicio ;
      private bool n583Periodo ;
      private bool n584NumEmpleado ;
      private bool n585NumRecibo ;
      private bool n586RegimenContratacion ;
      private bool n587Banco ;
      private bool n588FechaIngreso ;
      private bool n589RiesgoPuesto ;
      private bool n590TipoContrato ;
      private bool n591TipoNomina ;
      private bool n592Jornada ;
      private bool n593OrigenRecurso ;
      private bool n594Percepcion ;
      private bool n595Periodicidad ;
      private bool n596Deduccion ;
      private bool n597Total ;
      private bool n598MedioPago ;
      private bool n599CtaBancaria ;
      private bool n600RFCEmpleado ;
      private bool n601NombreCompleto ;
      private bool n602Calle ;
      private bool n603NumCalle ;
      private bool n604Colonia ;
      private bool n605CodigoPostal ;
      private bool n606CurpEmpleado ;
      private bool n607FechaPago ;
      private bool n608FechaInicial ;
      private bool n869FechaFinal ;
      private bool n609Departamento ;
      private bool n610Puesto ;
      private bool n611SalarioDiario ;
      private bool n612DiasHorasExtraDoble ;
      private bool n613TipoHorasExtrasDoble ;
      private bool n614CantidadHorasExtrasDoble ;
      private bool n615ImporteHorasExtrasDoble ;
      private bool n616DiasHorasExtraDomingo ;
      private bool n617TipoHorasExtrasDomingo ;
      private bool n618CantidadHorasExtrasDomingo ;
      private bool n619ImporteHorasExtrasDomingo ;
      private bool n872ImportacionQuadarenTotalPagado ;
      private bool n873ImportacionQuadarenNumAniosSer ;
      private bool n874ImportacionQuadarenUSMO ;
      private bool n875ImportacionQuadarenIngresoAcu ;
      private bool n876ImportacionQuadarenIngresoNoAcu ;
      private bool n915ImportacionQuadarenJubTotalUnaExhibicion ;
      private bool n916ImportacionQuadarenJubTotalParcialidad ;
      private bool n917ImportacionQuadarenJubMontoDiario ;
      private bool n934ImportacionQuadarenSubsidioCausado ;
      private bool n622Empleado ;
      private bool n868ImportacionQuadarenDetPlaza ;
      private bool n623Proceso ;
      private bool n624Recibo ;
      private bool n625Campo1 ;
      private bool n626Campo2 ;
      private bool n627Campo3 ;
      private bool n628Campo4 ;
      private bool n629Campo5 ;
      private bool n630Campo6 ;
      private bool n631Campo7 ;
      private bool n632Campo8 ;
      private bool n633Campo9 ;
      private bool n634Campo10 ;
      private bool n635Campo11 ;
      private bool n636Campo12 ;
      private bool n637Campo13 ;
      private bool n638Campo14 ;
      private bool n639Campo15 ;
      private bool n640Campo16 ;
      private bool n641Campo17 ;
      private bool n642Campo18 ;
      private bool n643Campo19 ;
      private bool n644Campo20 ;
      private bool n645Campo21 ;
      private bool n646Campo22 ;
      private bool n647Campo23 ;
      private bool n648Campo24 ;
      private bool n649Campo25 ;
      private bool n650Campo26 ;
      private bool n651Campo27 ;
      private bool n652Campo28 ;
      private bool n653Campo29 ;
      private bool n654Campo30 ;
      private bool n655Campo31 ;
      private bool n656Campo32 ;
      private bool n657Campo33 ;
      private bool n658Campo34 ;
      private bool n659Campo35 ;
      private bool n660Campo36 ;
      private bool n661Campo37 ;
      private bool n662Campo38 ;
      private bool n663Campo39 ;
      private bool n664Campo40 ;
      private bool n665Campo41 ;
      private bool n666Campo42 ;
      private bool n667Campo43 ;
      private bool n668Campo44 ;
      private bool n669Campo45 ;
      private bool n670Campo46 ;
      private bool n671Campo47 ;
      private bool n672Campo48 ;
      private bool n673Campo49 ;
      private bool n674Campo50 ;
      private bool n675Campo51 ;
      private bool n676Campo52 ;
      private bool n677Campo53 ;
      private bool n678Campo54 ;
      private bool n679Campo55 ;
      private bool n680Campo56 ;
      private bool n681Campo57 ;
      private bool n682Campo58 ;
      private bool n683Campo59 ;
      private bool n684Campo60 ;
      private bool n685Campo61 ;
      private bool n686Campo62 ;
      private bool n687Campo63 ;
      private bool n688Campo64 ;
      private bool n689Campo65 ;
      private bool n690Campo66 ;
      private bool n691Campo67 ;
      private bool n692Campo68 ;
      private bool n693Campo69 ;
      private bool n694Campo70 ;
      private bool n695Campo71 ;
      private bool n696Campo72 ;
      private bool n697Campo73 ;
      private bool n698Campo74 ;
      private bool n699Campo75 ;
      private bool n700Campo76 ;
      private bool n701Campo77 ;
      private bool n702Campo78 ;
      private bool n703Campo79 ;
      private bool n704Campo80 ;
      /// <summary>
      /// Set from the aP3 argument by each entry point.
      /// </summary>
      private string AV11ImportacionDatosNominaProceso ;
      private string AV147SentenciaSQL ;
      private string AV13EjercicioChar ;
      private string AV15PeriodoChar ;
      private string AV16OrigenRecurso ;
      private string AV18TipoNomina ;
      private string AV20NumRecibo ;
      private string AV27MedioPago ;
      private string AV29CtaBancaria ;
      private string AV31RFCEmpleado ;
      private string AV33NombreCompleto ;
      private string AV34Calle ;
      private string AV35NumCalle ;
      private string AV36Colonia ;
      private string AV32CodigoPostal ;
      private string AV38NumEmpleado ;
      private string AV40CURPEmpleado ;
      private string AV41RegimenContratacion ;
      private string AV45Departamento ;
      private string AV46Banco ;
      private string AV48Puesto ;
      private string AV50TipoContrato ;
      private string AV51Jornada ;
      private string AV52Periodicidad ;
      private string AV54RiesgoPuesto ;
      private string AV56TipoHorasExtrasDoble ;
      private string AV60TipoHorasExtrasDomingo ;
      /// <summary>
      /// Eighty string fields named Campo1 to Campo80. The number after AV does not follow the
      /// Campo order, so AV63Campo1 is followed by AV81Campo2, and Campo10 is AV64Campo10.
      /// </summary>
      private string AV63Campo1 ;
      private string AV81Campo2 ;
      private string AV82Campo3 ;
      private string AV83Campo4 ;
      private string AV84Campo5 ;
      private string AV85Campo6 ;
      private string AV86Campo7 ;
      private string AV87Campo8 ;
      private string AV88Campo9 ;
      private string AV64Campo10 ;
      private string AV65Campo11 ;
      private string AV89Campo12 ;
      private string AV66Campo13 ;
      private string AV67Campo14 ;
      private string AV68Campo15 ;
      private string AV69Campo16 ;
      private string AV70Campo17 ;
      private string AV90Campo18 ;
      private string AV91Campo19 ;
      private string AV71Campo20 ;
      private string AV72Campo21 ;
      private string AV73Campo22 ;
      private string AV74Campo23 ;
      private string AV75Campo24 ;
      private string AV76Campo25 ;
      private string AV77Campo26 ;
      private string AV78Campo27 ;
      private string AV79Campo28 ;
      private string AV80Campo29 ;
      private string AV92Campo30 ;
      private string AV135Campo31 ;
      private string AV136Campo32 ;
      private string AV93Campo33 ;
      private string AV94Campo34 ;
      private string AV137Campo35 ;
      private string AV95Campo36 ;
      private string AV96Campo37 ;
      private string AV97Campo38 ;
      private string AV98Campo39 ;
      private string AV99Campo40 ;
      private string AV138Campo41 ;
      private string AV100Campo42 ;
      private string AV139Campo43 ;
      private string AV140Campo44 ;
      private string AV101Campo45 ;
      private string AV102Campo46 ;
      private string AV141Campo47 ;
      private string AV142Campo48 ;
      private string AV103Campo49 ;
      private string AV104Campo50 ;
      private string AV105Campo51 ;
      private string AV106Campo52 ;
      private string AV107Campo53 ;
      private string AV108Campo54 ;
      private string AV109Campo55 ;
      private string AV110Campo56 ;
      private string AV111Campo57 ;
      private string AV112Campo58 ;
      private string AV113Campo59 ;
      private string AV114Campo60 ;
      private string AV115Campo61 ;
      private string AV116Campo62 ;
      private string AV117Campo63 ;
      private string AV118Campo64 ;
      private string AV119Campo65 ;
      private string AV120Campo66 ;
      private string AV121Campo67 ;
      private string AV122Campo68 ;
      private string AV123Campo69 ;
      private string AV124Campo70 ;
      private string AV125Campo71 ;
      private string AV126Campo72 ;
      private string AV127Campo73 ;
      private string AV128Campo74 ;
      private string AV129Campo75 ;
      private string AV130Campo76 ;
      private string AV131Campo77 ;
      private string AV132Campo78 ;
      private string AV133Campo79 ;
      private string AV134Campo80 ;
      private string AV144Plaza ;
      private string AV145Proceso ;
      /// <summary>
      /// String values on the A side. Many share a number with an n-prefixed flag declared above.
      /// </summary>
      private string A581Plaza ;
      private string A582Ejercicio ;
      private string A583Periodo ;
      private string A584NumEmpleado ;
      private string A585NumRecibo ;
      private string A586RegimenContratacion ;
      private string A587Banco ;
      private string A589RiesgoPuesto ;
      private string A590TipoContrato ;
      private string A591TipoNomina ;
      private string A592Jornada ;
      private string A593OrigenRecurso ;
      private string A595Periodicidad ;
      private string A598MedioPago ;
      private string A599CtaBancaria ;
      private string A600RFCEmpleado ;
      private string A601NombreCompleto ;
      private string A602Calle ;
      private string A603NumCalle ;
      private string A604Colonia ;
      private string A605CodigoPostal ;
      private string A606CurpEmpleado ;
      private string A609Departamento ;
      private string A610Puesto ;
      private string A613TipoHorasExtrasDoble ;
      private string A617TipoHorasExtrasDomingo ;
      private string A622Empleado ;
      private string A868ImportacionQuadarenDetPlaza ;
      private string A623Proceso ;
      private string A624Recibo ;
      /// <summary>
      /// Eighty string fields, A625Campo1 to A704Campo80. Here the A number rises by one with each
      /// Campo number, so the A number minus 624 gives the Campo number.
      /// </summary>
      private string A625Campo1 ;
      private string A626Campo2 ;
      private string A627Campo3 ;
      private string A628Campo4 ;
      private string A629Campo5 ;
      private string A630Campo6 ;
      private string A631Campo7 ;
      private string A632Campo8 ;
      private string A633Campo9 ;
      private string A634Campo10 ;
      private string A635Campo11 ;
      private string A636Campo12 ;
      private string A637Campo13 ;
      private string A638Campo14 ;
      private string A639Campo15 ;
      private string A640Campo16 ;
      private string A641Campo17 ;
      private string A642Campo18 ;
      private string A643Campo19 ;
      private string A644Campo20 ;
      private string A645Campo21 ;
      private string A646Campo22 ;
      private string A647Campo23 ;
      private string A648Campo24 ;
      private string A649Campo25 ;
      private string A650Campo26 ;
      private string A651Campo27 ;
      private string A652Campo28 ;
      private string A653Campo29 ;
      private string A654Campo30 ;
      private string A655Campo31 ;
      private string A656Campo32 ;
      private string A657Campo33 ;
      private string A658Campo34 ;
      private string A659Campo35 ;
      private string A660Campo36 ;
      private string A661Campo37 ;
      private string A662Campo38 ;
      private string A663Campo39 ;
      private string A664Campo40 ;
      private string A665Campo41 ;
      private string A666Campo42 ;
      private string A667Campo43 ;
      private string A668Campo44 ;
      private string A669Campo45 ;
      private string A670Campo46 ;
      private string A671Campo47 ;
      private string A672Campo48 ;
      private string A673Campo49 ;
      private string A674Campo50 ;
      private string A675Campo51 ;
      private string A676Campo52 ;
      private string A677Campo53 ;
      private string A678Campo54 ;
      private string A679Campo55 ;
      private string A680Campo56 ;
      private string A681Campo57 ;
      private string A682Campo58 ;
      private string A683Campo59 ;
      private string A684Campo60 ;
      private string A685Campo61 ;
      private string A686Campo62 ;
      private string A687Campo63 ;
      private string A688Campo64 ;
      private string A689Campo65 ;
      private string A690Campo66 ;
      private string A691Campo67 ;
      private string A692Campo68 ;
      private string A693Campo69 ;
      private string A694Campo70 ;
      private string A695Campo71 ;
      private string A696Campo72 ;
      private string A697Campo73 ;
      private string A698Campo74 ;
      private string A699Campo75 ;
      private string A700Campo76 ;
      private string A701Campo77 ;
      private string A702Campo78 ;
      private string A703Campo79 ;
      private string A704Campo80 ;
      /// <summary>
      /// Set from the aP2 argument by each entry point.
      /// </summary>
      private string AV8ImportacionDatosNominaArchivo ;
      /// <summary>
      /// Both constructors look up these two handles by name. The parameterless constructor uses
      /// its own context, and the other uses the context it is given.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Three parallel arrays whose element types match A1CveFteMT, n1CveFteMT and
      /// A191TimNominaId, so the same index in each array refers to the same record.
      /// </summary>
      private string[] P006R10_A1CveFteMT ;
      private bool[] P006R10_n1CveFteMT ;
      private long[] P006R10_A191TimNominaId ;
      /// <summary>
      /// Among the methods here, only executeUdp writes this field. execute and executeSubmit write
      /// their out parameter of the same name instead.
      /// </summary>
      private int aP4_RegistrosImportados ;
   }

}
