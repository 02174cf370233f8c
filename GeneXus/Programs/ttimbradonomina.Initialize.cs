/*
 * Puts every instance field of the ttimbradonomina web form into a fixed empty state and then
 * builds the data-store provider that its database statements read into. The initialize method
 * gives text fields empty strings, date fields DateTime.MinValue, and some fields fresh objects.
 * Each column a statement returns gets its own one-slot array. Those arrays are then passed,
 * grouped per statement, to a DataStoreProvider built over context and a new
 * ttimbradonomina__default. Because the provider is handed the array references when it is built,
 * every array has to exist before the pr_default assignment runs, and later code has to read
 * results from those same arrays rather than assign new ones.
 */
using System;
using GeneXus.Application;
using GeneXus.Controllers;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the form's state in a fixed order: page and command strings, then the A-prefixed
      /// record fields interleaved with their label click strings, then the navigation buttons, the
      /// Z-prefixed copies, the event strings, the per-statement result arrays, and last the
      /// provider. The provider goes last because its constructor reads the array fields. If it
      /// were built earlier, it would receive whatever arrays were in the fields at that moment,
      /// and the reads would not reach the arrays assigned afterwards. Calling the method again
      /// replaces every array and the provider itself, so any reference to the old arrays held
      /// elsewhere stops seeing new rows.
      /// </summary>
      public override void initialize( )
      {
         // Prefix, command buffer and first web parameter strings start empty rather than null.
         // String comparisons and concatenations on them then work before any request data has
         // been read.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         // The backup copy of the first web parameter is cleared together with the parameter
         // itself. Both therefore start equal at "", so a comparison between them finds no
         // difference until one of them is set.
         gxfirstwebparm_bkp = "";
         // These three record fields are cleared ahead of the UI strings, apart from the rest of
         // the A-prefixed group further down. The entity and payment-description fields each have
         // a matching Z-prefixed field, which is reset to the same "" later. That keeps each pair
         // equal at the start.
         A1CveFteMT = "";
         A312TimbradoNominaEntidadSNCF = "";
         A554TimbradoNominaDescFormaPago = "";
         // The previous tooltip and caption both start empty. Whatever later code compares against
         // them therefore sees no earlier value on the first pass.
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm object is created on every call. Anything a previous call stored on the
         // old form is not carried over, and the old object is only kept if something else still
         // references it.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Style, class and tag buffers start as empty strings. Later rendering code can append to
         // them or compare them without a null check on the first use.
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // The click strings for the enter, cancel and delete buttons start blank. Every Jsonclick
         // field in this method gets "" in the same way, whether it belongs to a label or a
         // button.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // From here on each label click string is followed, where one exists, by the reset of the
         // record field it sits next to. Text fields get "" and date fields DateTime.MinValue. The
         // pattern runs through all of the label strings in this block.
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblocktimnominaid_Jsonclick = "";
         lblTextblocktimnominaregistropatronal_Jsonclick = "";
         A192TimNominaRegistroPatronal = "";
         lblTextblocktimnominanumempleado_Jsonclick = "";
         A193TimNominaNumEmpleado = "";
         lblTextblocktimnominacurp_Jsonclick = "";
         A194TimNominaCURP = "";
         lblTextblocktimnominatiporegimen_Jsonclick = "";
         A195TimNominaTipoRegimen = "";
         lblTextblocktimnominanumseguridadsocial_Jsonclick = "";
         A196TimNominaNumSeguridadSocial = "";
         lblTextblocktimnominafechapago_Jsonclick = "";
         // Date fields cannot be null as DateTime values, so DateTime.MinValue stands for "no date
         // set". Any check for an unset date must compare against DateTime.MinValue, not against
         // default(DateTime?) or null.
         A197TimNominaFechaPago = DateTime.MinValue;
         lblTextblocktimnominafechainicialpago_Jsonclick = "";
         A198TimNominaFechaInicialPago = DateTime.MinValue;
         lblTextblocktimnominafechafinalpago_Jsonclick = "";
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         // The paid-days label is cleared, but no numeric record field is reset here. Integer and
         // decimal attributes keep whatever value they held before this call. On a newly
         // constructed object that value is zero, but on a second call the earlier values survive.
         lblTextblocktimnominanumdiaspagados_Jsonclick = "";
         lblTextblocktimbradonominasecretariaid_Jsonclick = "";
         // The secretaria id text field is cleared like the other strings. In the statement
         // buffers below, this column is one of those with a bool array next to its value array.
         A939TimbradoNominaSecretariaId = "";
         lblTextblocktimnominadepartamento_Jsonclick = "";
         A201TimNominaDepartamento = "";
         lblTextblocktimnominaclabe_Jsonclick = "";
         A202TimNominaCLABE = "";
         lblTextblocktimnominabanco_Jsonclick = "";
         A203TimNominaBanco = "";
         lblTextblocktimnominafechainicioreallaboral_Jsonclick = "";
         // The real labor start date takes the same DateTime.MinValue default as the payment dates
         // above it. This keeps every date in the record in one unset state.
         A204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
         lblTextblocktimnominaantiguedad_Jsonclick = "";
         A205TimNominaAntiguedad = "";
         lblTextblocktimnominapuesto_Jsonclick = "";
         A206TimNominaPuesto = "";
         lblTextblocktimnominatipocontrato_Jsonclick = "";
         A207TimNominaTipoContrato = "";
         lblTextblocktimnominatipojornada_Jsonclick = "";
         A208TimNominaTipoJornada = "";
         lblTextblocktimnominaperiodicidadpago_Jsonclick = "";
         A209TimNominaPeriodicidadPago = "";
         // The salary, risk, integrated daily salary and totals labels are cleared with no record
         // field reset between them. The fields beside those labels are numeric, and this method
         // sets no numeric field.
         lblTextblocktimnominasalariobasecorapor_Jsonclick = "";
         lblTextblocktimnominariesgopuesto_Jsonclick = "";
         lblTextblocktimnominasalariodiariointegrado_Jsonclick = "";
         lblTextblocktimnominatotalgravado_Jsonclick = "";
         lblTextblocktimnominatotalexento_Jsonclick = "";
         lblTextblocktimnominarfc_Jsonclick = "";
         // The RFC and the three name parts are cleared as empty strings. Their Z-prefixed copies
         // below are reset to "" too, so the two sets agree on these fields after the call.
         A217TimNominaRFC = "";
         lblTextblocktimnominaapellidomaterno_Jsonclick = "";
         A218TimNominaApellidoMaterno = "";
         lblTextblocktimnominaapellidopaterno_Jsonclick = "";
         A219TimNominaApellidoPaterno = "";
         lblTextblocktimnominanombre_Jsonclick = "";
         A220TimNominaNombre = "";
         // The invoice label is cleared without resetting the invoice number, which is numeric.
         // Serie id right after it is text and is reset to "".
         lblTextblockfacturasid_Jsonclick = "";
         lblTextblockserieid_Jsonclick = "";
         A95SerieId = "";
         lblTextblockseriefolioid_Jsonclick = "";
         lblTextblocktimnominatiponomina_Jsonclick = "";
         A221TimNominaTipoNomina = "";
         lblTextblocktimnominaejercicio_Jsonclick = "";
         lblTextblocktimnominaperiodo_Jsonclick = "";
         lblTextblocktimnominaparcial_Jsonclick = "";
         lblTextblocktimnominafinicialcalculo_Jsonclick = "";
         // Both calculation dates start at DateTime.MinValue, the same unset value used for the
         // payment dates.
         A249TimNominaFInicialCalculo = DateTime.MinValue;
         lblTextblocktimnominaffinalcalculo_Jsonclick = "";
         A250TimNominaFFinalCalculo = DateTime.MinValue;
         lblTextblocktimbradonominametodopago_Jsonclick = "";
         // Payment method, process, origin, federal entity and error text are cleared as strings.
         // The amount, year, period and subperiod fields next to them are numeric and are not
         // touched.
         A309TimbradoNominaMetodoPago = "";
         lblTextblocktimbradonominaplaza_Jsonclick = "";
         lblTextblocktimbradoproceso_Jsonclick = "";
         A311TimbradoProceso = "";
         lblTextblocktimbradonominaentidadsncf_Jsonclick = "";
         lblTextblocktimbradonominaorigenrecurso_Jsonclick = "";
         A313TimbradoNominaOrigenRecurso = "";
         lblTextblocktimbradonominamontoimporte_Jsonclick = "";
         lblTextblocktimbradonominaentidadfederativa_Jsonclick = "";
         A315TimbradoNominaEntidadFederativa = "";
         lblTextblocktimbradonominaerror_Jsonclick = "";
         A316TimbradoNominaError = "";
         lblTextblocktimbradonominaejercicio_Jsonclick = "";
         lblTextblocktimbradonominaperiodo_Jsonclick = "";
         lblTextblocktimbradonominasubperiodo_Jsonclick = "";
         lblTextblocktimbradonominafoliorecibo_Jsonclick = "";
         // The receipt folio is text and is reset. The stamping date that follows uses
         // DateTime.MinValue. This group has Z-prefixed copies that are cleared to the same values
         // later.
         A369TimbradoNominaFolioRecibo = "";
         lblTextblocktimbradonominadescformapago_Jsonclick = "";
         lblTextblocktimbradonominafechatimbrado_Jsonclick = "";
         A571TimbradoNominaFechaTimbrado = DateTime.MinValue;
         // A run of labels for paid totals, years of service, income and retirement amounts is
         // cleared with no field resets, because all of those fields are numeric. Only the
         // cancelled UUID text field in this group is reset.
         lblTextblocktimbradonominatotalpagadoind_Jsonclick = "";
         lblTextblocktimbradonominanumaniosser_Jsonclick = "";
         lblTextblocktimbradonominausmo_Jsonclick = "";
         lblTextblocktimbradonominaingresoacu_Jsonclick = "";
         lblTextblocktimbradonominaingresonoacu_Jsonclick = "";
         lblTextblocktimbradonominajubtotalunaexhibicion_Jsonclick = "";
         lblTextblocktimbradonominajubtotalparcialidad_Jsonclick = "";
         lblTextblocktimbradonominajubmontodiario_Jsonclick = "";
         lblTextblocktimbradonominauuidcancelado_Jsonclick = "";
         A927TimbradoNominaUUIDCancelado = "";
         lblTextblocktimbradonominasubsidiocausado_Jsonclick = "";
         // Navigation image buttons (first, previous, next, last, select, enter, cancel and
         // delete) each have a click string and a separator string. All sixteen are cleared here.
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // The Z-prefixed fields repeat the text and date A-prefixed fields with the same
         // defaults: "" for strings and DateTime.MinValue for dates. Right after this method each
         // Z field equals its A counterpart, so any comparison between the two sets reports no
         // change.
         Z1CveFteMT = "";
         Z192TimNominaRegistroPatronal = "";
         Z193TimNominaNumEmpleado = "";
         Z194TimNominaCURP = "";
         Z195TimNominaTipoRegimen = "";
         Z196TimNominaNumSeguridadSocial = "";
         Z197TimNominaFechaPago = DateTime.MinValue;
         Z198TimNominaFechaInicialPago = DateTime.MinValue;
         Z199TimNominaFechaFinalPago = DateTime.MinValue;
         Z939TimbradoNominaSecretariaId = "";
         Z201TimNominaDepartamento = "";
         Z202TimNominaCLABE = "";
         Z203TimNominaBanco = "";
         Z204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
         Z205TimNominaAntiguedad = "";
         Z206TimNominaPuesto = "";
         Z207TimNominaTipoContrato = "";
         Z208TimNominaTipoJornada = "";
         Z209TimNominaPeriodicidadPago = "";
         Z217TimNominaRFC = "";
         Z218TimNominaApellidoMaterno = "";
         Z219TimNominaApellidoPaterno = "";
         Z220TimNominaNombre = "";
         Z221TimNominaTipoNomina = "";
         Z249TimNominaFInicialCalculo = DateTime.MinValue;
         Z250TimNominaFFinalCalculo = DateTime.MinValue;
         Z309TimbradoNominaMetodoPago = "";
         Z311TimbradoProceso = "";
         Z312TimbradoNominaEntidadSNCF = "";
         Z313TimbradoNominaOrigenRecurso = "";
         Z315TimbradoNominaEntidadFederativa = "";
         Z316TimbradoNominaError = "";
         Z369TimbradoNominaFolioRecibo = "";
         Z554TimbradoNominaDescFormaPago = "";
         Z571TimbradoNominaFechaTimbrado = DateTime.MinValue;
         Z927TimbradoNominaUUIDCancelado = "";
         // The mode string starts empty. No mode value is set here, so code that branches on
         // Gx_mode sees "" until a request or event sets it.
         Gx_mode = "";
         // The event name, grid id, row id and event type strings are cleared. A previous
         // request's event data therefore does not carry over into the next one.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Z95SerieId is cleared apart from the other Z-prefixed fields, after the event strings.
         // It ends with the same "" as A95SerieId all the same.
         Z95SerieId = "";
         // Result buffers for the T000Q8 statement follow. Each column gets its own array of
         // length one, so a read fills slot 0 and each later row overwrites it. This group holds
         // 84 arrays, the widest set in the method, including serie and total columns that T000Q3
         // lacks.
         T000Q8_A191TimNominaId = new long[1] {0};
         T000Q8_A192TimNominaRegistroPatronal = new string[] {""} ;
         T000Q8_A193TimNominaNumEmpleado = new string[] {""} ;
         T000Q8_A194TimNominaCURP = new string[] {""} ;
         T000Q8_A195TimNominaTipoRegimen = new string[] {""} ;
         T000Q8_A196TimNominaNumSeguridadSocial = new string[] {""} ;
         T000Q8_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
         T000Q8_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
         T000Q8_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         // Integer, long and short buffers start with a single 0 and decimal buffers with a single
         // 0m. Reading slot 0 before any row arrives therefore gives zero, not an exception.
         T000Q8_A200TimNominaNumDiasPagados = new int[1] {0};
         T000Q8_A939TimbradoNominaSecretariaId = new string[] {""} ;
         // Bool arrays sit next to the value array with the same column number and start as
         // {false}. In this statement such pairs exist only for some columns, for example the
         // secretaria id and the calculation period fields, not for every column.
         T000Q8_n939TimbradoNominaSecretariaId = new bool[] {false} ;
         T000Q8_A201TimNominaDepartamento = new string[] {""} ;
         T000Q8_A202TimNominaCLABE = new string[] {""} ;
         T000Q8_A203TimNominaBanco = new string[] {""} ;
         T000Q8_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
         T000Q8_A205TimNominaAntiguedad = new string[] {""} ;
         T000Q8_A206TimNominaPuesto = new string[] {""} ;
         T000Q8_A207TimNominaTipoContrato = new string[] {""} ;
         T000Q8_A208TimNominaTipoJornada = new string[] {""} ;
         T000Q8_A209TimNominaPeriodicidadPago = new string[] {""} ;
         T000Q8_A210TimNominaSalarioBaseCorApor = new decimal[1] {0};
         T000Q8_A211TimNominaRiesgoPuesto = new int[1] {0};
         T000Q8_A212TimNominaSalarioDiarioIntegrado = new decimal[1] {0};
         T000Q8_A217TimNominaRFC = new string[] {""} ;
         T000Q8_A218TimNominaApellidoMaterno = new string[] {""} ;
         T000Q8_A219TimNominaApellidoPaterno = new string[] {""} ;
         T000Q8_A220TimNominaNombre = new string[] {""} ;
         T000Q8_A221TimNominaTipoNomina = new string[] {""} ;
         T000Q8_A246TimNominaEjercicio = new short[1] {0};
         T000Q8_n246TimNominaEjercicio = new bool[] {false} ;
         T000Q8_A247TimNominaPeriodo = new short[1] {0};
         T000Q8_n247TimNominaPeriodo = new bool[] {false} ;
         T000Q8_A248TimNominaParcial = new short[1] {0};
         T000Q8_n248TimNominaParcial = new bool[] {false} ;
         T000Q8_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q8_n249TimNominaFInicialCalculo = new bool[] {false} ;
         T000Q8_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q8_n250TimNominaFFinalCalculo = new bool[] {false} ;
         T000Q8_A309TimbradoNominaMetodoPago = new string[] {""} ;
         T000Q8_n309TimbradoNominaMetodoPago = new bool[] {false} ;
         T000Q8_A310TimbradoNominaPlaza = new int[1] {0};
         T000Q8_A311TimbradoProceso = new string[] {""} ;
         T000Q8_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
         T000Q8_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
         T000Q8_A314TimbradoNominaMontoImporte = new decimal[1] {0};
         T000Q8_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
         T000Q8_A316TimbradoNominaError = new string[] {""} ;
         T000Q8_A317TimbradoNominaEjercicio = new short[1] {0};
         T000Q8_A318TimbradoNominaPeriodo = new short[1] {0};
         T000Q8_A319TimbradoNominaSubPeriodo = new short[1] {0};
         T000Q8_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         T000Q8_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
         T000Q8_A554TimbradoNominaDescFormaPago = new string[] {""} ;
         T000Q8_n554TimbradoNominaDescFormaPago = new bool[] {false} ;
         T000Q8_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000Q8_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
         T000Q8_A904TimbradoNominaTotalPagadoInd = new decimal[1] {0};
         T000Q8_n904TimbradoNominaTotalPagadoInd = new bool[] {false} ;
         T000Q8_A905TimbradoNominaNumAniosSer = new short[1] {0};
         T000Q8_n905TimbradoNominaNumAniosSer = new bool[] {false} ;
         T000Q8_A906TimbradoNominaUSMO = new decimal[1] {0};
         T000Q8_n906TimbradoNominaUSMO = new bool[] {false} ;
         T000Q8_A907TimbradoNominaIngresoAcu = new decimal[1] {0};
         T000Q8_n907TimbradoNominaIngresoAcu = new bool[] {false} ;
         T000Q8_A908TimbradoNominaIngresoNoAcu = new decimal[1] {0};
         T000Q8_n908TimbradoNominaIngresoNoAcu = new bool[] {false} ;
         T000Q8_A924TimbradoNominaJubTotalUnaExhibicion = new decimal[1] {0};
         T000Q8_n924TimbradoNominaJubTotalUnaExhibicion = new bool[] {false} ;
         T000Q8_A925TimbradoNominaJubTotalParcialidad = new decimal[1] {0};
         T000Q8_n925TimbradoNominaJubTotalParcialidad = new bool[] {false} ;
         T000Q8_A926TimbradoNominaJubMontoDiario = new decimal[1] {0};
         T000Q8_n926TimbradoNominaJubMontoDiario = new bool[] {false} ;
         T000Q8_A927TimbradoNominaUUIDCancelado = new string[] {""} ;
         T000Q8_n927TimbradoNominaUUIDCancelado = new bool[] {false} ;
         T000Q8_A938TimbradoNominaSubsidioCausado = new decimal[1] {0};
         T000Q8_n938TimbradoNominaSubsidioCausado = new bool[] {false} ;
         // The order of arrays within these assignments has no effect. Only the order in which
         // they appear inside each provider group decides which column fills which array.
         T000Q8_A1CveFteMT = new string[] {""} ;
         T000Q8_A93FacturasId = new int[1] {0};
         T000Q8_n93FacturasId = new bool[] {false} ;
         T000Q8_A95SerieId = new string[] {""} ;
         T000Q8_A96SerieFolioId = new long[1] {0};
         // The two total columns are the last buffers of this statement. They match the last two
         // entries of the T000Q8 group passed to the provider.
         T000Q8_A213TimNominaTotalGravado = new decimal[1] {0};
         T000Q8_A215TimNominaTotalExento = new decimal[1] {0};
         // Two-column buffers follow for T000Q4 (serie id and folio) and T000Q6 (total taxed and
         // exempt). T000Q9 and T000Q21 repeat the first pair of columns and T000Q11 and T000Q20
         // the second. Each statement gets its own arrays, so reading one statement never
         // overwrites values another statement has just returned.
         T000Q4_A95SerieId = new string[] {""} ;
         T000Q4_A96SerieFolioId = new long[1] {0};
         T000Q6_A213TimNominaTotalGravado = new decimal[1] {0};
         T000Q6_A215TimNominaTotalExento = new decimal[1] {0};
         T000Q9_A95SerieId = new string[] {""} ;
         T000Q9_A96SerieFolioId = new long[1] {0};
         T000Q11_A213TimNominaTotalGravado = new decimal[1] {0};
         T000Q11_A215TimNominaTotalExento = new decimal[1] {0};
         // T000Q12 returns only the two key columns, so its buffers are just the code string and
         // the long id.
         T000Q12_A1CveFteMT = new string[] {""} ;
         T000Q12_A191TimNominaId = new long[1] {0};
         // T000Q3 buffers cover the same 80 columns as T000Q15 and the T000Q2 group passed to the
         // provider. These are the full record columns without the serie and total columns that
         // T000Q8 adds.
         T000Q3_A191TimNominaId = new long[1] {0};
         T000Q3_A192TimNominaRegistroPatronal = new string[] {""} ;
         T000Q3_A193TimNominaNumEmpleado = new string[] {""} ;
         T000Q3_A194TimNominaCURP = new string[] {""} ;
         T000Q3_A195TimNominaTipoRegimen = new string[] {""} ;
         T000Q3_A196TimNominaNumSeguridadSocial = new string[] {""} ;
         T000Q3_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
         T000Q3_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
         T000Q3_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         T000Q3_A200TimNominaNumDiasPagados = new int[1] {0};
         T000Q3_A939TimbradoNominaSecretariaId = new string[] {""} ;
         T000Q3_n939TimbradoNominaSecretariaId = new bool[] {false} ;
         T000Q3_A201TimNominaDepartamento = new string[] {""} ;
         T000Q3_A202TimNominaCLABE = new string[] {""} ;
         T000Q3_A203TimNominaBanco = new string[] {""} ;
         T000Q3_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
         T000Q3_A205TimNominaAntiguedad = new string[] {""} ;
         T000Q3_A206TimNominaPuesto = new string[] {""} ;
         T000Q3_A207TimNominaTipoContrato = new string[] {""} ;
         T000Q3_A208TimNominaTipoJornada = new string[] {""} ;
         T000Q3_A209TimNominaPeriodicidadPago = new string[] {""} ;
         T000Q3_A210TimNominaSalarioBaseCorApor = new decimal[1] {0};
         T000Q3_A211TimNominaRiesgoPuesto = new int[1] {0};
         T000Q3_A212TimNominaSalarioDiarioIntegrado = new decimal[1] {0};
         T000Q3_A217TimNominaRFC = new string[] {""} ;
         T000Q3_A218TimNominaApellidoMaterno = new string[] {""} ;
         T000Q3_A219TimNominaApellidoPaterno = new string[] {""} ;
         T000Q3_A220TimNominaNombre = new string[] {""} ;
         T000Q3_A221TimNominaTipoNomina = new string[] {""} ;
         T000Q3_A246TimNominaEjercicio = new short[1] {0};
         T000Q3_n246TimNominaEjercicio = new bool[] {false} ;
         T000Q3_A247TimNominaPeriodo = new short[1] {0};
         T000Q3_n247TimNominaPeriodo = new bool[] {false} ;
         T000Q3_A248TimNominaParcial = new short[1] {0};
         T000Q3_n248TimNominaParcial = new bool[] {false} ;
         T000Q3_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q3_n249TimNominaFInicialCalculo = new bool[] {false} ;
         T000Q3_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q3_n250TimNominaFFinalCalculo = new bool[] {false} ;
         T000Q3_A309TimbradoNominaMetodoPago = new string[] {""} ;
         T000Q3_n309TimbradoNominaMetodoPago = new bool[] {false} ;
         T000Q3_A310TimbradoNominaPlaza = new int[1] {0};
         T000Q3_A311TimbradoProceso = new string[] {""} ;
         T000Q3_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
         T000Q3_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
         T000Q3_A314TimbradoNominaMontoImporte = new decimal[1] {0};
         T000Q3_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
         T000Q3_A316TimbradoNominaError = new string[] {""} ;
         T000Q3_A317TimbradoNominaEjercicio = new short[1] {0};
         T000Q3_A318TimbradoNominaPeriodo = new short[1] {0};
         T000Q3_A319TimbradoNominaSubPeriodo = new short[1] {0};
         T000Q3_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         T000Q3_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
         T000Q3_A554TimbradoNominaDescFormaPago = new string[] {""} ;
         T000Q3_n554TimbradoNominaDescFormaPago = new bool[] {false} ;
         T000Q3_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000Q3_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
         T000Q3_A904TimbradoNominaTotalPagadoInd = new decimal[1] {0};
         T000Q3_n904TimbradoNominaTotalPagadoInd = new bool[] {false} ;
         T000Q3_A905TimbradoNominaNumAniosSer = new short[1] {0};
         T000Q3_n905TimbradoNominaNumAniosSer = new bool[] {false} ;
         T000Q3_A906TimbradoNominaUSMO = new decimal[1] {0};
         T000Q3_n906TimbradoNominaUSMO = new bool[] {false} ;
         T000Q3_A907TimbradoNominaIngresoAcu = new decimal[1] {0};
         T000Q3_n907TimbradoNominaIngresoAcu = new bool[] {false} ;
         T000Q3_A908TimbradoNominaIngresoNoAcu = new decimal[1] {0};
         T000Q3_n908TimbradoNominaIngresoNoAcu = new bool[] {false} ;
         T000Q3_A924TimbradoNominaJubTotalUnaExhibicion = new decimal[1] {0};
         T000Q3_n924TimbradoNominaJubTotalUnaExhibicion = new bool[] {false} ;
         T000Q3_A925TimbradoNominaJubTotalParcialidad = new decimal[1] {0};
         T000Q3_n925TimbradoNominaJubTotalParcialidad = new bool[] {false} ;
         T000Q3_A926TimbradoNominaJubMontoDiario = new decimal[1] {0};
         T000Q3_n926TimbradoNominaJubMontoDiario = new bool[] {false} ;
         T000Q3_A927TimbradoNominaUUIDCancelado = new string[] {""} ;
         T000Q3_n927TimbradoNominaUUIDCancelado = new bool[] {false} ;
         T000Q3_A938TimbradoNominaSubsidioCausado = new decimal[1] {0};
         T000Q3_n938TimbradoNominaSubsidioCausado = new bool[] {false} ;
         T000Q3_A1CveFteMT = new string[] {""} ;
         T000Q3_A93FacturasId = new int[1] {0};
         T000Q3_n93FacturasId = new bool[] {false} ;
         // sMode24 starts empty, so it holds no mode string until something later assigns one.
         sMode24 = "";
         // T000Q13 and T000Q14 buffers hold the same two key columns as T000Q12, each in separate
         // arrays.
         T000Q13_A1CveFteMT = new string[] {""} ;
         T000Q13_A191TimNominaId = new long[1] {0};
         T000Q14_A1CveFteMT = new string[] {""} ;
         T000Q14_A191TimNominaId = new long[1] {0};
         // T000Q15 gets its own full 80-column set. A read from it cannot disturb values just read
         // through T000Q3, even though the column lists are the same.
         T000Q15_A191TimNominaId = new long[1] {0};
         T000Q15_A192TimNominaRegistroPatronal = new string[] {""} ;
         T000Q15_A193TimNominaNumEmpleado = new string[] {""} ;
         T000Q15_A194TimNominaCURP = new string[] {""} ;
         T000Q15_A195TimNominaTipoRegimen = new string[] {""} ;
         T000Q15_A196TimNominaNumSeguridadSocial = new string[] {""} ;
         T000Q15_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
         T000Q15_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
         T000Q15_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         T000Q15_A200TimNominaNumDiasPagados = new int[1] {0};
         T000Q15_A939TimbradoNominaSecretariaId = new string[] {""} ;
         T000Q15_n939TimbradoNominaSecretariaId = new bool[] {false} ;
         T000Q15_A201TimNominaDepartamento = new string[] {""} ;
         T000Q15_A202TimNominaCLABE = new string[] {""} ;
         T000Q15_A203TimNominaBanco = new string[] {""} ;
         T000Q15_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
         T000Q15_A205TimNominaAntiguedad = new string[] {""} ;
         T000Q15_A206TimNominaPuesto = new string[] {""} ;
         T000Q15_A207TimNominaTipoContrato = new string[] {""} ;
         T000Q15_A208TimNominaTipoJornada = new string[] {""} ;
         T000Q15_A209TimNominaPeriodicidadPago = new string[] {""} ;
         T000Q15_A210TimNominaSalarioBaseCorApor = new decimal[1] {0};
         T000Q15_A211TimNominaRiesgoPuesto = new int[1] {0};
         T000Q15_A212TimNominaSalarioDiarioIntegrado = new decimal[1] {0};
         T000Q15_A217TimNominaRFC = new string[] {""} ;
         T000Q15_A218TimNominaApellidoMaterno = new string[] {""} ;
         T000Q15_A219TimNominaApellidoPaterno = new string[] {""} ;
         T000Q15_A220TimNominaNombre = new string[] {""} ;
         T000Q15_A221TimNominaTipoNomina = new string[] {""} ;
         T000Q15_A246TimNominaEjercicio = new short[1] {0};
         T000Q15_n246TimNominaEjercicio = new bool[] {false} ;
         T000Q15_A247TimNominaPeriodo = new short[1] {0};
         T000Q15_n247TimNominaPeriodo = new bool[] {false} ;
         T000Q15_A248TimNominaParcial = new short[1] {0};
         T000Q15_n248TimNominaParcial = new bool[] {false} ;
         T000Q15_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q15_n249TimNominaFInicialCalculo = new bool[] {false} ;
         T000Q15_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000Q15_n250TimNominaFFinalCalculo = new bool[] {false} ;
         T000Q15_A309TimbradoNominaMetodoPago = new string[] {""} ;
         T000Q15_n309TimbradoNominaMetodoPago = new bool[] {false} ;
         T000Q15_A310TimbradoNominaPlaza = new int[1] {0};
         T000Q15_A311TimbradoProceso = new string[] {""} ;
         T000Q15_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
         T000Q15_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
         T000Q15_A314TimbradoNominaMontoImporte = new decimal[1] {0};
         T000Q15_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
         T000Q15_A316TimbradoNominaError = new string[] {""} ;
         T000Q15_A317TimbradoNominaEjercicio = new short[1] {0};
         T000Q15_A318TimbradoNominaPeriodo = new short[1] {0};
         T000Q15_A319TimbradoNominaSubPeriodo = new short[1] {0};
         T000Q15_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         T000Q15_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
         T000Q15_A554TimbradoNominaDescFormaPago = new string[] {""} ;
         T000Q15_n554TimbradoNominaDescFormaPago = new bool[] {false} ;
         T000Q15_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000Q15_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
         T000Q15_A904TimbradoNominaTotalPagadoInd = new decimal[1] {0};
         T000Q15_n904TimbradoNominaTotalPagadoInd = new bool[] {false} ;
         T000Q15_A905TimbradoNominaNumAniosSer = new short[1] {0};
         T000Q15_n905TimbradoNominaNumAniosSer = new bool[] {false} ;
         T000Q15_A906TimbradoNominaUSMO = new decimal[1] {0};
         T000Q15_n906TimbradoNominaUSMO = new bool[] {false} ;
         T000Q15_A907TimbradoNominaIngresoAcu = new decimal[1] {0};
         T000Q15_n907TimbradoNominaIngresoAcu = new bool[] {false} ;
         T000Q15_A908TimbradoNominaIngresoNoAcu = new decimal[1] {0};
         T000Q15_n908TimbradoNominaIngresoNoAcu = new bool[] {false} ;
         T000Q15_A924TimbradoNominaJubTotalUnaExhibicion = new decimal[1] {0};
         T000Q15_n924TimbradoNominaJubTotalUnaExhibicion = new bool[] {false} ;
         T000Q15_A925TimbradoNominaJubTotalParcialidad = new decimal[1] {0};
         T000Q15_n925TimbradoNominaJubTotalParcialidad = new bool[] {false} ;
         T000Q15_A926TimbradoNominaJubMontoDiario = new decimal[1] {0};
         T000Q15_n926TimbradoNominaJubMontoDiario = new bool[] {false} ;
         T000Q15_A927TimbradoNominaUUIDCancelado = new string[] {""} ;
         T000Q15_n927TimbradoNominaUUIDCancelado = new bool[] {false} ;
         T000Q15_A938TimbradoNominaSubsidioCausado = new decimal[1] {0};
         T000Q15_n938TimbradoNominaSubsidioCausado = new bool[] {false} ;
         T000Q15_A1CveFteMT = new string[] {""} ;
         T000Q15_A93FacturasId = new int[1] {0};
         T000Q15_n93FacturasId = new bool[] {false} ;
         // T000Q20 and T000Q21 buffers repeat the totals pair and the serie pair with fresh
         // arrays.
         T000Q20_A213TimNominaTotalGravado = new decimal[1] {0};
         T000Q20_A215TimNominaTotalExento = new decimal[1] {0};
         T000Q21_A95SerieId = new string[] {""} ;
         T000Q21_A96SerieFolioId = new long[1] {0};
         T000Q22_A1CveFteMT = new string[] {""} ;
         T000Q22_A191TimNominaId = new long[1] {0};
         // T000Q22, T000Q23 and T000Q24 each return the two key columns plus a third long id, and
         // T000Q25 returns only the two key columns. All four are one-slot arrays like the rest.
         T000Q22_A232TimNominaIncapacidadId = new long[1] {0};
         T000Q23_A1CveFteMT = new string[] {""} ;
         T000Q23_A191TimNominaId = new long[1] {0};
         T000Q23_A227TimNominaHoraExtraId = new long[1] {0};
         T000Q24_A1CveFteMT = new string[] {""} ;
         T000Q24_A191TimNominaId = new long[1] {0};
         T000Q24_A222TimNominaConceptoId = new long[1] {0};
         T000Q25_A1CveFteMT = new string[] {""} ;
         T000Q25_A191TimNominaId = new long[1] {0};
         // The dynamic URL and form-process strings start empty, as do the three GXt_char
         // temporaries that follow.
         sDynURL = "";
         FormProcess = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // A new, empty collection replaces any earlier one on each call.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives 20 buffer groups that are matched to statements by position, not
         // by their T000Q suffix numbers, which skip values. The order is T000Q2, Q3, Q4, Q6, Q8,
         // Q9, Q11, Q12, Q13, Q14, Q15, then three empty groups for statements that bind no output
         // columns, then Q20 through Q25. Adding, removing or reordering a group, including an
         // empty one, shifts every later statement onto the wrong arrays. Within a group, array
         // order must follow column order.
         pr_default = new DataStoreProvider(context, new ttimbradonomina__default(),
            new Object[][] {
                new Object[] {
               T000Q2_A191TimNominaId, T000Q2_A192TimNominaRegistroPatronal, T000Q2_A193TimNominaNumEmpleado, T000Q2_A194TimNominaCURP, T000Q2_A195TimNominaTipoRegimen, T000Q2_A196TimNominaNumSeguridadSocial, T000Q2_A197TimNominaFechaPago, T000Q2_A198TimNominaFechaInicialPago, T000Q2_A199TimNominaFechaFinalPago, T000Q2_A200TimNominaNumDiasPagados,
               T000Q2_A939TimbradoNominaSecretariaId, T000Q2_n939TimbradoNominaSecretariaId, T000Q2_A201TimNominaDepartamento, T000Q2_A202TimNominaCLABE, T000Q2_A203TimNominaBanco, T000Q2_A204TimNominaFechaInicioRealLaboral, T000Q2_A205TimNominaAntiguedad, T000Q2_A206TimNominaPuesto, T000Q2_A207TimNominaTipoContrato, T000Q2_A208TimNominaTipoJornada,
               T000Q2_A209TimNominaPeriodicidadPago, T000Q2_A210TimNominaSalarioBaseCorApor, T000Q2_A211TimNominaRiesgoPuesto, T000Q2_A212TimNominaSalarioDiarioIntegrado, T000Q2_A217TimNominaRFC, T000Q2_A218TimNominaApellidoMaterno, T000Q2_A219TimNominaApellidoPaterno, T000Q2_A220TimNominaNombre, T000Q2_A221TimNominaTipoNomina, T000Q2_A246TimNominaEjercicio,
               T000Q2_n246TimNominaEjercicio, T000Q2_A247TimNominaPeriodo, T000Q2_n247TimNominaPeriodo, T000Q2_A248TimNominaParcial, T000Q2_n248TimNominaParcial, T000Q2_A249TimNominaFInicialCalculo, T000Q2_n249TimNominaFInicialCalculo, T000Q2_A250TimNominaFFinalCalculo, T000Q2_n250TimNominaFFinalCalculo, T000Q2_A309TimbradoNominaMetodoPago,
               T000Q2_n309TimbradoNominaMetodoPago, T000Q2_A310TimbradoNominaPlaza, T000Q2_A311TimbradoProceso, T000Q2_A312TimbradoNominaEntidadSNCF, T000Q2_A313TimbradoNominaOrigenRecurso, T000Q2_A314TimbradoNominaMontoImporte, T000Q2_A315TimbradoNominaEntidadFederativa, T000Q2_A316TimbradoNominaError, T000Q2_A317TimbradoNominaEjercicio, T000Q2_A318TimbradoNominaPeriodo,
               T000Q2_A319TimbradoNominaSubPeriodo, T000Q2_A369TimbradoNominaFolioRecibo, T000Q2_n369TimbradoNominaFolioRecibo, T000Q2_A554TimbradoNominaDescFormaPago, T000Q2_n554TimbradoNominaDescFormaPago, T000Q2_A571TimbradoNominaFechaTimbrado, T000Q2_n571TimbradoNominaFechaTimbrado, T000Q2_A904TimbradoNominaTotalPagadoInd, T000Q2_n904TimbradoNominaTotalPagadoInd, T000Q2_A905TimbradoNominaNumAniosSer,
               T000Q2_n905TimbradoNominaNumAniosSer, T000Q2_A906TimbradoNominaUSMO, T000Q2_n906TimbradoNominaUSMO, T000Q2_A907TimbradoNominaIngresoAcu, T000Q2_n907TimbradoNominaIngresoAcu, T000Q2_A908TimbradoNominaIngresoNoAcu, T000Q2_n908TimbradoNominaIngresoNoAcu, T000Q2_A924TimbradoNominaJubTotalUnaExhibicion, T000Q2_n924TimbradoNominaJubTotalUnaExhibicion, T000Q2_A925TimbradoNominaJubTotalParcialidad,
               T000Q2_n925TimbradoNominaJubTotalParcialidad, T000Q2_A926TimbradoNominaJubMontoDiario, T000Q2_n926TimbradoNominaJubMontoDiario, T000Q2_A927TimbradoNominaUUIDCancelado, T000Q2_n927TimbradoNominaUUIDCancelado, T000Q2_A938TimbradoNominaSubsidioCausado, T000Q2_n938TimbradoNominaSubsidioCausado, T000Q2_A1CveFteMT, T000Q2_A93FacturasId, T000Q2_n93FacturasId
               }
               , new Object[] {
               T000Q3_A191TimNominaId, T000Q3_A192TimNominaRegistroPatronal, T000Q3_A193TimNominaNumEmpleado, T000Q3_A194TimNominaCURP, T000Q3_A195TimNominaTipoRegimen, T000Q3_A196TimNominaNumSeguridadSocial, T000Q3_A197TimNominaFechaPago, T000Q3_A198TimNominaFechaInicialPago, T000Q3_A199TimNominaFechaFinalPago, T000Q3_A200TimNominaNumDiasPagados,
               T000Q3_A939TimbradoNominaSecretariaId, T000Q3_n939TimbradoNominaSecretariaId, T000Q3_A201TimNominaDepartamento, T000Q3_A202TimNominaCLABE, T000Q3_A203TimNominaBanco, T000Q3_A204TimNominaFechaInicioRealLaboral, T000Q3_A205TimNominaAntiguedad, T000Q3_A206TimNominaPuesto, T000Q3_A207TimNominaTipoContrato, T000Q3_A208TimNominaTipoJornada,
               T000Q3_A209TimNominaPeriodicidadPago, T000Q3_A210TimNominaSalarioBaseCorApor, T000Q3_A211TimNominaRiesgoPuesto, T000Q3_A212TimNominaSalarioDiarioIntegrado, T000Q3_A217TimNominaRFC, T000Q3_A218TimNominaApellidoMaterno, T000Q3_A219TimNominaApellidoPaterno, T000Q3_A220TimNominaNombre, T000Q3_A221TimNominaTipoNomina, T000Q3_A246TimNominaEjercicio,
               T000Q3_n246TimNominaEjercicio, T000Q3_A247TimNominaPeriodo, T000Q3_n247TimNominaPeriodo, T000Q3_A248TimNominaParcial, T000Q3_n248TimNominaParcial, T000Q3_A249TimNominaFInicialCalculo, T000Q3_n249TimNominaFInicialCalculo, T000Q3_A250TimNominaFFinalCalculo, T000Q3_n250TimNominaFFinalCalculo, T000Q3_A309TimbradoNominaMetodoPago,
               T000Q3_n309TimbradoNominaMetodoPago, T000Q3_A310TimbradoNominaPlaza, T000Q3_A311TimbradoProceso, T000Q3_A312TimbradoNominaEntidadSNCF, T000Q3_A313TimbradoNominaOrigenRecurso, T000Q3_A314TimbradoNominaMontoImporte, T000Q3_A315TimbradoNominaEntidadFederativa, T000Q3_A316TimbradoNominaError, T000Q3_A317TimbradoNominaEjercicio, T000Q3_A318TimbradoNominaPeriodo,
               T000Q3_A319TimbradoNominaSubPeriodo, T000Q3_A369TimbradoNominaFolioRecibo, T000Q3_n369TimbradoNominaFolioRecibo, T000Q3_A554TimbradoNominaDescFormaPago, T000Q3_n554TimbradoNominaDescFormaPago, T000Q3_A571TimbradoNominaFechaTimbrado, T000Q3_n571TimbradoNominaFechaTimbrado, T000Q3_A904TimbradoNominaTotalPagadoInd, T000Q3_n904TimbradoNominaTotalPagadoInd, T000Q3_A905TimbradoNominaNumAniosSer,
               T000Q3_n905TimbradoNominaNumAniosSer, T000Q3_A906TimbradoNominaUSMO, T000Q3_n906TimbradoNominaUSMO, T000Q3_A907TimbradoNominaIngresoAcu, T000Q3_n907TimbradoNominaIngresoAcu, T000Q3_A908TimbradoNominaIngresoNoAcu, T000Q3_n908TimbradoNominaIngresoNoAcu, T000Q3_A924TimbradoNominaJubTotalUnaExhibicion, T000Q3_n924TimbradoNominaJubTotalUnaExhibicion, T000Q3_A925TimbradoNominaJubTotalParcialidad,
               T000Q3_n925TimbradoNominaJubTotalParcialidad, T000Q3_A926TimbradoNominaJubMontoDiario, T000Q3_n926TimbradoNominaJubMontoDiario, T000Q3_A927TimbradoNominaUUIDCancelado, T000Q3_n927TimbradoNominaUUIDCancelado, T000Q3_A938TimbradoNominaSubsidioCausado, T000Q3_n938TimbradoNominaSubsidioCausado, T000Q3_A1CveFteMT, T000Q3_A93FacturasId, T000Q3_n93FacturasId
               }
               , new Object[] {
               T000Q4_A95SerieId, T000Q4_A96SerieFolioId
               }
               , new Object[] {
               T000Q6_A213TimNominaTotalGravado, T000Q6_A215TimNominaTotalExento
               }
               , new Object[] {
               T000Q8_A191TimNominaId, T000Q8_A192TimNominaRegistroPatronal, T000Q8_A193TimNominaNumEmpleado, T000Q8_A194TimNominaCURP, T000Q8_A195TimNominaTipoRegimen, T000Q8_A196TimNominaNumSeguridadSocial, T000Q8_A197TimNominaFechaPago, T000Q8_A198TimNominaFechaInicialPago, T000Q8_A199TimNominaFechaFinalPago, T000Q8_A200TimNominaNumDiasPagados,
               T000Q8_A939TimbradoNominaSecretariaId, T000Q8_n939TimbradoNominaSecretariaId, T000Q8_A201TimNominaDepartamento, T000Q8_A202TimNominaCLABE, T000Q8_A203TimNominaBanco, T000Q8_A204TimNominaFechaInicioRealLaboral, T000Q8_A205TimNominaAntiguedad, T000Q8_A206TimNominaPuesto, T000Q8_A207TimNominaTipoContrato, T000Q8_A208TimNominaTipoJornada,
               T000Q8_A209TimNominaPeriodicidadPago, T000Q8_A210TimNominaSalarioBaseCorApor, T000Q8_A211TimNominaRiesgoPuesto, T000Q8_A212TimNominaSalarioDiarioIntegrado, T000Q8_A217TimNominaRFC, T000Q8_A218TimNominaApellidoMaterno, T000Q8_A219TimNominaApellidoPaterno, T000Q8_A220TimNominaNombre, T000Q8_A221TimNominaTipoNomina, T000Q8_A246TimNominaEjercicio,
               T000Q8_n246TimNominaEjercicio, T000Q8_A247TimNominaPeriodo, T000Q8_n247TimNominaPeriodo, T000Q8_A248TimNominaParcial, T000Q8_n248TimNominaParcial, T000Q8_A249TimNominaFInicialCalculo, T000Q8_n249TimNominaFInicialCalculo, T000Q8_A250TimNominaFFinalCalculo, T000Q8_n250TimNominaFFinalCalculo, T000Q8_A309TimbradoNominaMetodoPago,
               T000Q8_n309TimbradoNominaMetodoPago, T000Q8_A310TimbradoNominaPlaza, T000Q8_A311TimbradoProceso, T000Q8_A312TimbradoNominaEntidadSNCF, T000Q8_A313TimbradoNominaOrigenRecurso, T000Q8_A314TimbradoNominaMontoImporte, T000Q8_A315TimbradoNominaEntidadFederativa, T000Q8_A316TimbradoNominaError, T000Q8_A317TimbradoNominaEjercicio, T000Q8_A318TimbradoNominaPeriodo,
               T000Q8_A319TimbradoNominaSubPeriodo, T000Q8_A369TimbradoNominaFolioRecibo, T000Q8_n369TimbradoNominaFolioRecibo, T000Q8_A554TimbradoNominaDescFormaPago, T000Q8_n554TimbradoNominaDescFormaPago, T000Q8_A571TimbradoNominaFechaTimbrado, T000Q8_n571TimbradoNominaFechaTimbrado, T000Q8_A904TimbradoNominaTotalPagadoInd, T000Q8_n904TimbradoNominaTotalPagadoInd, T000Q8_A905TimbradoNominaNumAniosSer,
               T000Q8_n905TimbradoNominaNumAniosSer, T000Q8_A906TimbradoNominaUSMO, T000Q8_n906TimbradoNominaUSMO, T000Q8_A907TimbradoNominaIngresoAcu, T000Q8_n907TimbradoNominaIngresoAcu, T000Q8_A908TimbradoNominaIngresoNoAcu, T000Q8_n908TimbradoNominaIngresoNoAcu, T000Q8_A924TimbradoNominaJubTotalUnaExhibicion, T000Q8_n924TimbradoNominaJubTotalUnaExhibicion, T000Q8_A925TimbradoNominaJubTotalParcialidad,
               T000Q8_n925TimbradoNominaJubTotalParcialidad, T000Q8_A926TimbradoNominaJubMontoDiario, T000Q8_n926TimbradoNominaJubMontoDiario, T000Q8_A927TimbradoNominaUUIDCancelado, T000Q8_n927TimbradoNominaUUIDCancelado, T000Q8_A938TimbradoNominaSubsidioCausado, T000Q8_n938TimbradoNominaSubsidioCausado, T000Q8_A1CveFteMT, T000Q8_A93FacturasId, T000Q8_n93FacturasId,
               T000Q8_A95SerieId, T000Q8_A96SerieFolioId, T000Q8_A213TimNominaTotalGravado, T000Q8_A215TimNominaTotalExento
               }
               , new Object[] {
               T000Q9_A95SerieId, T000Q9_A96SerieFolioId
               }
               , new Object[] {
               T000Q11_A213TimNominaTotalGravado, T000Q11_A215TimNominaTotalExento
               }
               , new Object[] {
               T000Q12_A1CveFteMT, T000Q12_A191TimNominaId
               }
               , new Object[] {
               T000Q13_A1CveFteMT, T000Q13_A191TimNominaId
               }
               , new Object[] {
               T000Q14_A1CveFteMT, T000Q14_A191TimNominaId
               }
               , new Object[] {
               T000Q15_A191TimNominaId, T000Q15_A192TimNominaRegistroPatronal, T000Q15_A193TimNominaNumEmpleado, T000Q15_A194TimNominaCURP, T000Q15_A195TimNominaTipoRegimen, T000Q15_A196TimNominaNumSeguridadSocial, T000Q15_A197TimNominaFechaPago, T000Q15_A198TimNominaFechaInicialPago, T000Q15_A199TimNominaFechaFinalPago, T000Q15_A200TimNominaNumDiasPagados,
               T000Q15_A939TimbradoNominaSecretariaId, T000Q15_n939TimbradoNominaSecretariaId, T000Q15_A201TimNominaDepartamento, T000Q15_A202TimNominaCLABE, T000Q15_A203TimNominaBanco, T000Q15_A204TimNominaFechaInicioRealLaboral, T000Q15_A205TimNominaAntiguedad, T000Q15_A206TimNominaPuesto, T000Q15_A207TimNominaTipoContrato, T000Q15_A208TimNominaTipoJornada,
               T000Q15_A209TimNominaPeriodicidadPago, T000Q15_A210TimNominaSalarioBaseCorApor, T000Q15_A211TimNominaRiesgoPuesto, T000Q15_A212TimNominaSalarioDiarioIntegrado, T000Q15_A217TimNominaRFC, T000Q15_A218TimNominaApellidoMaterno, T000Q15_A219TimNominaApellidoPaterno, T000Q15_A220TimNominaNombre, T000Q15_A221TimNominaTipoNomina, T000Q15_A246TimNominaEjercicio,
               T000Q15_n246TimNominaEjercicio, T000Q15_A247TimNominaPeriodo, T000Q15_n247TimNominaPeriodo, T000Q15_A248TimNominaParcial, T000Q15_n248TimNominaParcial, T000Q15_A249TimNominaFInicialCalculo, T000Q15_n249TimNominaFInicialCalculo, T000Q15_A250TimNominaFFinalCalculo, T000Q15_n250TimNominaFFinalCalculo, T000Q15_A309TimbradoNominaMetodoPago,
               T000Q15_n309TimbradoNominaMetodoPago, T000Q15_A310TimbradoNominaPlaza, T000Q15_A311TimbradoProceso, T000Q15_A312TimbradoNominaEntidadSNCF, T000Q15_A313TimbradoNominaOrigenRecurso, T000Q15_A314TimbradoNominaMontoImporte, T000Q15_A315TimbradoNominaEntidadFederativa, T000Q15_A316TimbradoNominaError, T000Q15_A317TimbradoNominaEjercicio, T000Q15_A318TimbradoNominaPeriodo,
               T000Q15_A319TimbradoNominaSubPeriodo, T000Q15_A369TimbradoNominaFolioRecibo, T000Q15_n369TimbradoNominaFolioRecibo, T000Q15_A554TimbradoNominaDescFormaPago, T000Q15_n554TimbradoNominaDescFormaPago, T000Q15_A571TimbradoNominaFechaTimbrado, T000Q15_n571TimbradoNominaFechaTimbrado, T000Q15_A904TimbradoNominaTotalPagadoInd, T000Q15_n904TimbradoNominaTotalPagadoInd, T000Q15_A905TimbradoNominaNumAniosSer,
               T000Q15_n905TimbradoNominaNumAniosSer, T000Q15_A906TimbradoNominaUSMO, T000Q15_n906TimbradoNominaUSMO, T000Q15_A907TimbradoNominaIngresoAcu, T000Q15_n907TimbradoNominaIngresoAcu, T000Q15_A908TimbradoNominaIngresoNoAcu, T000Q15_n908TimbradoNominaIngresoNoAcu, T000Q15_A924TimbradoNominaJubTotalUnaExhibicion, T000Q15_n924TimbradoNominaJubTotalUnaExhibicion, T000Q15_A925TimbradoNominaJubTotalParcialidad,
               T000Q15_n925TimbradoNominaJubTotalParcialidad, T000Q15_A926TimbradoNominaJubMontoDiario, T000Q15_n926TimbradoNominaJubMontoDiario, T000Q15_A927TimbradoNominaUUIDCancelado, T000Q15_n927TimbradoNominaUUIDCancelado, T000Q15_A938TimbradoNominaSubsidioCausado, T000Q15_n938TimbradoNominaSubsidioCausado, T000Q15_A1CveFteMT, T000Q15_A93FacturasId, T000Q15_n93FacturasId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000Q20_A213TimNominaTotalGravado, T000Q20_A215TimNominaTotalExento
               }
               , new Object[] {
               T000Q21_A95SerieId, T000Q21_A96SerieFolioId
               }
               , new Object[] {
               T000Q22_A1CveFteMT, T000Q22_A191TimNominaId, T000Q22_A232TimNominaIncapacidadId
               }
               , new Object[] {
               T000Q23_A1CveFteMT, T000Q23_A191TimNominaId, T000Q23_A227TimNominaHoraExtraId
               }
               , new Object[] {
               T000Q24_A1CveFteMT, T000Q24_A191TimNominaId, T000Q24_A222TimNominaConceptoId
               }
               , new Object[] {
               T000Q25_A1CveFteMT, T000Q25_A191TimNominaId
               }
            }
         );
      }
   }
}
