/*
 * Sets up the state of a web page class derived from GXDataArea and defines the SQL it runs
 * against table importaencabezado1. initialize resets string fields to empty and dates to
 * DateTime.MinValue, allocates one-element result arrays and hands them, grouped per cursor, to a
 * DataStoreProvider together with a new importaencabezado1__default. That helper builds twelve
 * cursor definitions once into a static array: id lookups with and without locks, next and
 * previous id, insert, update, delete, a check on importadetalle2 and a full id scan. getResults
 * copies each fetched row into the buffers by position, so SQL text, parameter lists, buffer lists
 * and getResults must change together.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class importaencabezado1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the instance into a known starting state. Strings become empty and dates
      /// DateTime.MinValue, so nothing read afterwards from these fields is null. Fields it never
      /// assigns, such as the short counters, the int, short and decimal column values and the bool
      /// null flags, keep whatever they hold: on a new instance that is the C# default of 0, 0m or
      /// false, but a second call does not clear them. The provider is created last because it is
      /// handed the array objects themselves; an array field reassigned after that point would no
      /// longer be the one the provider holds.
      /// </summary>
      public override void initialize( )
      {
         // Prefix, command buffer and the first web parameter with its backup copy all start as
         // empty strings rather than null.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A740ImportaEncabezadoDescFormaPago is reset ahead of the other column values. The order
         // of these assignments has no effect, since each one stores a constant and none of them
         // reads another field.
         A740ImportaEncabezadoDescFormaPago = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each call creates a new GXWebForm, so whatever the previous Form object held is no
         // longer reachable through this field once this line runs.
         Form = new GXWebForm();
         // Focus control, style string, class string and TempTags start empty, so string building
         // on them begins from an empty value and not from null.
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // Each *_Jsonclick string is tied by its name to one button or text label and starts
         // empty. Labels for columns whose values are not strings, such as diaspago, sdi or the
         // importaencabezado1 amount labels further down, get one here as well, because these
         // label strings are strings whatever the type of the column they sit beside; only the
         // column value fields follow the column type.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockimportaencabezado1id_Jsonclick = "";
         lblTextblockimportaencabezadonumempleado_Jsonclick = "";
         // String column values are reset to empty next to their labels. Their n-prefixed null
         // flags are not assigned here, so on a new instance each string column reads as empty
         // and, at the same time, as not null.
         A706ImportaEncabezadoNumEmpleado = "";
         lblTextblocknumplaza_Jsonclick = "";
         lblTextblocknumproceso_Jsonclick = "";
         A708NumProceso = "";
         lblTextblockimportaencabezadorfc_Jsonclick = "";
         A709ImportaEncabezadoRFC = "";
         lblTextblockcurp_Jsonclick = "";
         A710CURP = "";
         lblTextblockapellidopaterno_Jsonclick = "";
         A711ApellidoPaterno = "";
         lblTextblockapellidomaterno_Jsonclick = "";
         A712ApellidoMaterno = "";
         lblTextblocknombresempleado_Jsonclick = "";
         A713NombresEmpleado = "";
         lblTextblocktiporegimen_Jsonclick = "";
         A714TipoRegimen = "";
         lblTextblockimportaencabezadofechapago_Jsonclick = "";
         // DateTime is a value type and cannot be null, so date columns start at
         // DateTime.MinValue; whether a date is absent is recorded apart from the value, in the
         // n-prefixed flag of that column.
         A715ImportaEncabezadoFechaPago = DateTime.MinValue;
         lblTextblockfechainicio_Jsonclick = "";
         A716FechaInicio = DateTime.MinValue;
         lblTextblockfechafin_Jsonclick = "";
         A717FechaFin = DateTime.MinValue;
         lblTextblockdiaspago_Jsonclick = "";
         lblTextblockimportaencabezadodepartamento_Jsonclick = "";
         A719ImportaEncabezadoDepartamento = "";
         lblTextblockimportaencabezadopuesto_Jsonclick = "";
         A720ImportaEncabezadoPuesto = "";
         lblTextblockclabe_Jsonclick = "";
         A721CLABE = "";
         lblTextblockimportaencabezadobanco_Jsonclick = "";
         A722ImportaEncabezadoBanco = "";
         lblTextblockimportaencabezadofechaingreso_Jsonclick = "";
         A723ImportaEncabezadoFechaIngreso = DateTime.MinValue;
         lblTextblockantiguedad_Jsonclick = "";
         A724Antiguedad = "";
         lblTextblockimportaencabezadoriesgopuesto_Jsonclick = "";
         lblTextblockimportaencabezadotipocontrato_Jsonclick = "";
         A726ImportaEncabezadoTipoContrato = "";
         lblTextblockregistropatronal_Jsonclick = "";
         A727RegistroPatronal = "";
         lblTextblocksdi_Jsonclick = "";
         lblTextblocknumerosegsocial_Jsonclick = "";
         A729NumeroSegSocial = "";
         lblTextblockperiodicidadpago_Jsonclick = "";
         A730PeriodicidadPago = "";
         lblTextblockimportaencabezadotiponomina_Jsonclick = "";
         A731ImportaEncabezadoTipoNomina = "";
         lblTextblockimportaencabezadojornada_Jsonclick = "";
         A732ImportaEncabezadoJornada = "";
         lblTextblockmetodopago_Jsonclick = "";
         A733MetodoPago = "";
         lblTextblockentidadfederativa_Jsonclick = "";
         A734EntidadFederativa = "";
         lblTextblockcodigopostalpatron_Jsonclick = "";
         A735CodigoPostalPatron = "";
         lblTextblockregimenpatronal_Jsonclick = "";
         A736RegimenPatronal = "";
         lblTextblockimportaencabezadoorigenrecurso_Jsonclick = "";
         A737ImportaEncabezadoOrigenRecurso = "";
         lblTextblockimporterecursomixto_Jsonclick = "";
         lblTextblockimportaencabezadorecibo_Jsonclick = "";
         A739ImportaEncabezadoRecibo = "";
         lblTextblockimportaencabezadodescformapago_Jsonclick = "";
         lblTextblockimportaencabezadodiashorasextradoble_Jsonclick = "";
         lblTextblockimportaencabezadotipohorasextradoble_Jsonclick = "";
         A742ImportaEncabezadoTipoHorasExtraDoble = "";
         lblTextblockimportaencabezadocantidadhorasextrasdoble_Jsonclick = "";
         lblTextblockimportaencabezadoimportehorasextrasdoble_Jsonclick = "";
         lblTextblockimportaencabezadodiashorasextradomingo_Jsonclick = "";
         lblTextblockimportaencabezadotipohorasextrasdomingo_Jsonclick = "";
         A746ImportaEncabezadoTipoHorasExtrasDomingo = "";
         lblTextblockimportaencabezadocantidadhorasextrasdomingo_Jsonclick = "";
         lblTextblockimportaencabezadoimportehorasextrasdomingo_Jsonclick = "";
         lblTextblockconsecutivoparaorden_Jsonclick = "";
         lblTextblockimportaencabezado1totalpagado_Jsonclick = "";
         lblTextblockimportaencabezado1numaniosser_Jsonclick = "";
         lblTextblockimportaencabezado1usmo_Jsonclick = "";
         lblTextblockimportaencabezado1ingresoacu_Jsonclick = "";
         lblTextblockimportaencabezado1ingresonoacu_Jsonclick = "";
         lblTextblockimportaencabezado1jubtotalunaexhibicion_Jsonclick = "";
         lblTextblockimportaencabezado1jubtotalparcialidad_Jsonclick = "";
         lblTextblockimportaencabezado1jubmontodiario_Jsonclick = "";
         lblTextblockimportaencabezado1subsidiocausado_Jsonclick = "";
         // Sixteen strings, two per control, for the first, previous, next, last, select, enter2,
         // cancel2 and delete2 image buttons and their separators; each starts empty like the
         // label strings above.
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
         // The Z-prefixed fields are a second set of column values with the same numbers and types
         // as the A-prefixed ones. On a new instance every Z field equals its A field once this
         // method ends: strings and dates because both sets receive the same constant here, ints,
         // shorts and decimals because neither set is assigned and both stay at 0.
         Z706ImportaEncabezadoNumEmpleado = "";
         Z708NumProceso = "";
         Z709ImportaEncabezadoRFC = "";
         Z710CURP = "";
         Z711ApellidoPaterno = "";
         Z712ApellidoMaterno = "";
         Z713NombresEmpleado = "";
         Z714TipoRegimen = "";
         // The four Z dates start at DateTime.MinValue exactly like A715, A716, A717 and A723,
         // which keeps each Z/A date pair equal after initialize.
         Z715ImportaEncabezadoFechaPago = DateTime.MinValue;
         Z716FechaInicio = DateTime.MinValue;
         Z717FechaFin = DateTime.MinValue;
         Z719ImportaEncabezadoDepartamento = "";
         Z720ImportaEncabezadoPuesto = "";
         Z721CLABE = "";
         Z722ImportaEncabezadoBanco = "";
         Z723ImportaEncabezadoFechaIngreso = DateTime.MinValue;
         Z724Antiguedad = "";
         Z726ImportaEncabezadoTipoContrato = "";
         Z727RegistroPatronal = "";
         Z729NumeroSegSocial = "";
         Z730PeriodicidadPago = "";
         Z731ImportaEncabezadoTipoNomina = "";
         Z732ImportaEncabezadoJornada = "";
         Z733MetodoPago = "";
         Z734EntidadFederativa = "";
         Z735CodigoPostalPatron = "";
         Z736RegimenPatronal = "";
         Z737ImportaEncabezadoOrigenRecurso = "";
         Z739ImportaEncabezadoRecibo = "";
         Z740ImportaEncabezadoDescFormaPago = "";
         Z742ImportaEncabezadoTipoHorasExtraDoble = "";
         Z746ImportaEncabezadoTipoHorasExtrasDomingo = "";
         // Gx_mode, sMode58 further down and the event strings sEvt, EvtGridId, EvtRowId and
         // sEvtType all start empty, never null.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Result buffers for cursor T001N4, index 2 in the definition list: one array per
         // selected column, plus a bool array beside each nullable column. getResults writes only
         // element 0, so an array of length 1 holds exactly the current row and nothing of earlier
         // rows.
         T001N4_A705ImportaEncabezado1Id = new int[1] ;
         T001N4_A706ImportaEncabezadoNumEmpleado = new string[] {""} ;
         // Null-flag arrays start at false, meaning not null, and string value arrays start with
         // one empty string, so an unread buffer looks like an empty, non-null value rather than a
         // missing one.
         T001N4_n706ImportaEncabezadoNumEmpleado = new bool[] {false} ;
         T001N4_A707NumPlaza = new int[1] ;
         T001N4_n707NumPlaza = new bool[] {false} ;
         T001N4_A708NumProceso = new string[] {""} ;
         T001N4_n708NumProceso = new bool[] {false} ;
         T001N4_A709ImportaEncabezadoRFC = new string[] {""} ;
         T001N4_n709ImportaEncabezadoRFC = new bool[] {false} ;
         T001N4_A710CURP = new string[] {""} ;
         T001N4_n710CURP = new bool[] {false} ;
         T001N4_A711ApellidoPaterno = new string[] {""} ;
         T001N4_n711ApellidoPaterno = new bool[] {false} ;
         T001N4_A712ApellidoMaterno = new string[] {""} ;
         T001N4_n712ApellidoMaterno = new bool[] {false} ;
         T001N4_A713NombresEmpleado = new string[] {""} ;
         T001N4_n713NombresEmpleado = new bool[] {false} ;
         T001N4_A714TipoRegimen = new string[] {""} ;
         T001N4_n714TipoRegimen = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, the same value the date fields get above, so
         // an unread date buffer and a freshly reset date field hold the same value.
         T001N4_A715ImportaEncabezadoFechaPago = new DateTime[] {DateTime.MinValue} ;
         T001N4_n715ImportaEncabezadoFechaPago = new bool[] {false} ;
         T001N4_A716FechaInicio = new DateTime[] {DateTime.MinValue} ;
         T001N4_n716FechaInicio = new bool[] {false} ;
         T001N4_A717FechaFin = new DateTime[] {DateTime.MinValue} ;
         T001N4_n717FechaFin = new bool[] {false} ;
         // new int[1] leaves element 0 at 0, the C# default, so numeric buffers need no explicit
         // starting value; the same holds for the decimal[1] and short[1] arrays below.
         T001N4_A718DiasPago = new int[1] ;
         T001N4_n718DiasPago = new bool[] {false} ;
         T001N4_A719ImportaEncabezadoDepartamento = new string[] {""} ;
         T001N4_n719ImportaEncabezadoDepartamento = new bool[] {false} ;
         T001N4_A720ImportaEncabezadoPuesto = new string[] {""} ;
         T001N4_n720ImportaEncabezadoPuesto = new bool[] {false} ;
         T001N4_A721CLABE = new string[] {""} ;
         T001N4_n721CLABE = new bool[] {false} ;
         T001N4_A722ImportaEncabezadoBanco = new string[] {""} ;
         T001N4_n722ImportaEncabezadoBanco = new bool[] {false} ;
         T001N4_A723ImportaEncabezadoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001N4_n723ImportaEncabezadoFechaIngreso = new bool[] {false} ;
         T001N4_A724Antiguedad = new string[] {""} ;
         T001N4_n724Antiguedad = new bool[] {false} ;
         T001N4_A725ImportaEncabezadoRiesgoPuesto = new int[1] ;
         T001N4_n725ImportaEncabezadoRiesgoPuesto = new bool[] {false} ;
         T001N4_A726ImportaEncabezadoTipoContrato = new string[] {""} ;
         T001N4_n726ImportaEncabezadoTipoContrato = new bool[] {false} ;
         T001N4_A727RegistroPatronal = new string[] {""} ;
         T001N4_n727RegistroPatronal = new bool[] {false} ;
         // SDI has a decimal[1] buffer that getResults fills with getDecimal. As column 24 of the
         // SELECT list it lands in buf[45], with its null flag in buf[46].
         T001N4_A728SDI = new decimal[1] ;
         T001N4_n728SDI = new bool[] {false} ;
         T001N4_A729NumeroSegSocial = new string[] {""} ;
         T001N4_n729NumeroSegSocial = new bool[] {false} ;
         T001N4_A730PeriodicidadPago = new string[] {""} ;
         T001N4_n730PeriodicidadPago = new bool[] {false} ;
         T001N4_A731ImportaEncabezadoTipoNomina = new string[] {""} ;
         T001N4_n731ImportaEncabezadoTipoNomina = new bool[] {false} ;
         T001N4_A732ImportaEncabezadoJornada = new string[] {""} ;
         T001N4_n732ImportaEncabezadoJornada = new bool[] {false} ;
         T001N4_A733MetodoPago = new string[] {""} ;
         T001N4_n733MetodoPago = new bool[] {false} ;
         T001N4_A734EntidadFederativa = new string[] {""} ;
         T001N4_n734EntidadFederativa = new bool[] {false} ;
         T001N4_A735CodigoPostalPatron = new string[] {""} ;
         T001N4_n735CodigoPostalPatron = new bool[] {false} ;
         T001N4_A736RegimenPatronal = new string[] {""} ;
         T001N4_n736RegimenPatronal = new bool[] {false} ;
         T001N4_A737ImportaEncabezadoOrigenRecurso = new string[] {""} ;
         T001N4_n737ImportaEncabezadoOrigenRecurso = new bool[] {false} ;
         T001N4_A738ImporteRecursoMixto = new decimal[1] ;
         T001N4_n738ImporteRecursoMixto = new bool[] {false} ;
         T001N4_A739ImportaEncabezadoRecibo = new string[] {""} ;
         T001N4_n739ImportaEncabezadoRecibo = new bool[] {false} ;
         T001N4_A740ImportaEncabezadoDescFormaPago = new string[] {""} ;
         T001N4_n740ImportaEncabezadoDescFormaPago = new bool[] {false} ;
         T001N4_A741ImportaEncabezadoDiasHorasExtraDoble = new int[1] ;
         T001N4_n741ImportaEncabezadoDiasHorasExtraDoble = new bool[] {false} ;
         T001N4_A742ImportaEncabezadoTipoHorasExtraDoble = new string[] {""} ;
         T001N4_n742ImportaEncabezadoTipoHorasExtraDoble = new bool[] {false} ;
         T001N4_A743ImportaEncabezadoCantidadHorasExtrasDoble = new int[1] ;
         T001N4_n743ImportaEncabezadoCantidadHorasExtrasDoble = new bool[] {false} ;
         T001N4_A744ImportaEncabezadoImporteHorasExtrasDoble = new decimal[1] ;
         T001N4_n744ImportaEncabezadoImporteHorasExtrasDoble = new bool[] {false} ;
         T001N4_A745ImportaEncabezadoDiasHorasExtraDomingo = new int[1] ;
         T001N4_n745ImportaEncabezadoDiasHorasExtraDomingo = new bool[] {false} ;
         T001N4_A746ImportaEncabezadoTipoHorasExtrasDomingo = new string[] {""} ;
         T001N4_n746ImportaEncabezadoTipoHorasExtrasDomingo = new bool[] {false} ;
         T001N4_A747ImportaEncabezadoCantidadHorasExtrasDomingo = new int[1] ;
         T001N4_n747ImportaEncabezadoCantidadHorasExtrasDomingo = new bool[] {false} ;
         T001N4_A748ImportaEncabezadoImporteHorasExtrasDomingo = new decimal[1] ;
         T001N4_n748ImportaEncabezadoImporteHorasExtrasDomingo = new bool[] {false} ;
         // ConsecutivoParaOrden gets a value array but no null-flag array. That matches buf[87] in
         // getResults, which is filled by getInt(45) with no wasNull after it, and the n-prefixed
         // flags, where 749 has no entry.
         T001N4_A749ConsecutivoParaOrden = new int[1] ;
         T001N4_A899ImportaEncabezado1TotalPagado = new decimal[1] ;
         T001N4_n899ImportaEncabezado1TotalPagado = new bool[] {false} ;
         // NumAniosSer is the only short column: the buffer is short[], getResults reads it with
         // getShort, and its parameter is Int16 with 3 digits, so values up to 999 fit well inside
         // the short maximum of 32,767.
         T001N4_A900ImportaEncabezado1NumAniosSer = new short[1] ;
         T001N4_n900ImportaEncabezado1NumAniosSer = new bool[] {false} ;
         T001N4_A901ImportaEncabezado1USMO = new decimal[1] ;
         T001N4_n901ImportaEncabezado1USMO = new bool[] {false} ;
         T001N4_A902ImportaEncabezado1IngresoAcu = new decimal[1] ;
         T001N4_n902ImportaEncabezado1IngresoAcu = new bool[] {false} ;
         T001N4_A903ImportaEncabezado1IngresoNoAcu = new decimal[1] ;
         T001N4_n903ImportaEncabezado1IngresoNoAcu = new bool[] {false} ;
         T001N4_A918ImportaEncabezado1JubTotalUnaExhibicion = new decimal[1] ;
         T001N4_n918ImportaEncabezado1JubTotalUnaExhibicion = new bool[] {false} ;
         T001N4_A919ImportaEncabezado1JubTotalParcialidad = new decimal[1] ;
         T001N4_n919ImportaEncabezado1JubTotalParcialidad = new bool[] {false} ;
         T001N4_A920ImportaEncabezado1JubMontoDiario = new decimal[1] ;
         T001N4_n920ImportaEncabezado1JubMontoDiario = new bool[] {false} ;
         T001N4_A936ImportaEncabezado1SubsidioCausado = new decimal[1] ;
         T001N4_n936ImportaEncabezado1SubsidioCausado = new bool[] {false} ;
         // T001N5 selects only the id column, so its buffer list consists of this single int
         // array.
         T001N5_A705ImportaEncabezado1Id = new int[1] ;
         // Buffers for T001N3, index 1. The cases for indexes 0, 1, 2 and 6 in getResults read the
         // same 54 columns in the same order, so these four buffer sets must keep the same
         // 106-slot layout: 54 values and 52 null flags.
         T001N3_A705ImportaEncabezado1Id = new int[1] ;
         T001N3_A706ImportaEncabezadoNumEmpleado = new string[] {""} ;
         T001N3_n706ImportaEncabezadoNumEmpleado = new bool[] {false} ;
         T001N3_A707NumPlaza = new int[1] ;
         T001N3_n707NumPlaza = new bool[] {false} ;
         T001N3_A708NumProceso = new string[] {""} ;
         T001N3_n708NumProceso = new bool[] {false} ;
         T001N3_A709ImportaEncabezadoRFC = new string[] {""} ;
         T001N3_n709ImportaEncabezadoRFC = new bool[] {false} ;
         T001N3_A710CURP = new string[] {""} ;
         T001N3_n710CURP = new bool[] {false} ;
         T001N3_A711ApellidoPaterno = new string[] {""} ;
         T001N3_n711ApellidoPaterno = new bool[] {false} ;
         T001N3_A712ApellidoMaterno = new string[] {""} ;
         T001N3_n712ApellidoMaterno = new bool[] {false} ;
         T001N3_A713NombresEmpleado = new string[] {""} ;
         T001N3_n713NombresEmpleado = new bool[] {false} ;
         T001N3_A714TipoRegimen = new string[] {""} ;
         T001N3_n714TipoRegimen = new bool[] {false} ;
         T001N3_A715ImportaEncabezadoFechaPago = new DateTime[] {DateTime.MinValue} ;
         T001N3_n715ImportaEncabezadoFechaPago = new bool[] {false} ;
         T001N3_A716FechaInicio = new DateTime[] {DateTime.MinValue} ;
         T001N3_n716FechaInicio = new bool[] {false} ;
         T001N3_A717FechaFin = new DateTime[] {DateTime.MinValue} ;
         T001N3_n717FechaFin = new bool[] {false} ;
         T001N3_A718DiasPago = new int[1] ;
         T001N3_n718DiasPago = new bool[] {false} ;
         T001N3_A719ImportaEncabezadoDepartamento = new string[] {""} ;
         T001N3_n719ImportaEncabezadoDepartamento = new bool[] {false} ;
         T001N3_A720ImportaEncabezadoPuesto = new string[] {""} ;
         T001N3_n720ImportaEncabezadoPuesto = new bool[] {false} ;
         T001N3_A721CLABE = new string[] {""} ;
         T001N3_n721CLABE = new bool[] {false} ;
         T001N3_A722ImportaEncabezadoBanco = new string[] {""} ;
         T001N3_n722ImportaEncabezadoBanco = new bool[] {false} ;
         T001N3_A723ImportaEncabezadoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001N3_n723ImportaEncabezadoFechaIngreso = new bool[] {false} ;
         T001N3_A724Antiguedad = new string[] {""} ;
         T001N3_n724Antiguedad = new bool[] {false} ;
         T001N3_A725ImportaEncabezadoRiesgoPuesto = new int[1] ;
         T001N3_n725ImportaEncabezadoRiesgoPuesto = new bool[] {false} ;
         T001N3_A726ImportaEncabezadoTipoContrato = new string[] {""} ;
         T001N3_n726ImportaEncabezadoTipoContrato = new bool[] {false} ;
         T001N3_A727RegistroPatronal = new string[] {""} ;
         T001N3_n727RegistroPatronal = new bool[] {false} ;
         T001N3_A728SDI = new decimal[1] ;
         T001N3_n728SDI = new bool[] {false} ;
         T001N3_A729NumeroSegSocial = new string[] {""} ;
         T001N3_n729NumeroSegSocial = new bool[] {false} ;
         T001N3_A730PeriodicidadPago = new string[] {""} ;
         T001N3_n730PeriodicidadPago = new bool[] {false} ;
         T001N3_A731ImportaEncabezadoTipoNomina = new string[] {""} ;
         T001N3_n731ImportaEncabezadoTipoNomina = new bool[] {false} ;
         T001N3_A732ImportaEncabezadoJornada = new string[] {""} ;
         T001N3_n732ImportaEncabezadoJornada = new bool[] {false} ;
         T001N3_A733MetodoPago = new string[] {""} ;
         T001N3_n733MetodoPago = new bool[] {false} ;
         T001N3_A734EntidadFederativa = new string[] {""} ;
         T001N3_n734EntidadFederativa = new bool[] {false} ;
         T001N3_A735CodigoPostalPatron = new string[] {""} ;
         T001N3_n735CodigoPostalPatron = new bool[] {false} ;
         T001N3_A736RegimenPatronal = new string[] {""} ;
         T001N3_n736RegimenPatronal = new bool[] {false} ;
         T001N3_A737ImportaEncabezadoOrigenRecurso = new string[] {""} ;
         T001N3_n737ImportaEncabezadoOrigenRecurso = new bool[] {false} ;
         T001N3_A738ImporteRecursoMixto = new decimal[1] ;
         T001N3_n738ImporteRecursoMixto = new bool[] {false} ;
         T001N3_A739ImportaEncabezadoRecibo = new string[] {""} ;
         T001N3_n739ImportaEncabezadoRecibo = new bool[] {false} ;
         T001N3_A740ImportaEncabezadoDescFormaPago = new string[] {""} ;
         T001N3_n740ImportaEncabezadoDescFormaPago = new bool[] {false} ;
         T001N3_A741ImportaEncabezadoDiasHorasExtraDoble = new int[1] ;
         T001N3_n741ImportaEncabezadoDiasHorasExtraDoble = new bool[] {false} ;
         T001N3_A742ImportaEncabezadoTipoHorasExtraDoble = new string[] {""} ;
         T001N3_n742ImportaEncabezadoTipoHorasExtraDoble = new bool[] {false} ;
         T001N3_A743ImportaEncabezadoCantidadHorasExtrasDoble = new int[1] ;
         T001N3_n743ImportaEncabezadoCantidadHorasExtrasDoble = new bool[] {false} ;
         T001N3_A744ImportaEncabezadoImporteHorasExtrasDoble = new decimal[1] ;
         T001N3_n744ImportaEncabezadoImporteHorasExtrasDoble = new bool[] {false} ;
         T001N3_A745ImportaEncabezadoDiasHorasExtraDomingo = new int[1] ;
         T001N3_n745ImportaEncabezadoDiasHorasExtraDomingo = new bool[] {false} ;
         T001N3_A746ImportaEncabezadoTipoHorasExtrasDomingo = new string[] {""} ;
         T001N3_n746ImportaEncabezadoTipoHorasExtrasDomingo = new bool[] {false} ;
         T001N3_A747ImportaEncabezadoCantidadHorasExtrasDomingo = new int[1] ;
         T001N3_n747ImportaEncabezadoCantidadHorasExtrasDomingo = new bool[] {false} ;
         T001N3_A748ImportaEncabezadoImporteHorasExtrasDomingo = new decimal[1] ;
         T001N3_n748ImportaEncabezadoImporteHorasExtrasDomingo = new bool[] {false} ;
         T001N3_A749ConsecutivoParaOrden = new int[1] ;
         T001N3_A899ImportaEncabezado1TotalPagado = new decimal[1] ;
         T001N3_n899ImportaEncabezado1TotalPagado = new bool[] {false} ;
         T001N3_A900ImportaEncabezado1NumAniosSer = new short[1] ;
         T001N3_n900ImportaEncabezado1NumAniosSer = new bool[] {false} ;
         T001N3_A901ImportaEncabezado1USMO = new decimal[1] ;
         T001N3_n901ImportaEncabezado1USMO = new bool[] {false} ;
         T001N3_A902ImportaEncabezado1IngresoAcu = new decimal[1] ;
         T001N3_n902ImportaEncabezado1IngresoAcu = new bool[] {false} ;
         T001N3_A903ImportaEncabezado1IngresoNoAcu = new decimal[1] ;
         T001N3_n903ImportaEncabezado1IngresoNoAcu = new bool[] {false} ;
         T001N3_A918ImportaEncabezado1JubTotalUnaExhibicion = new decimal[1] ;
         T001N3_n918ImportaEncabezado1JubTotalUnaExhibicion = new bool[] {false} ;
         T001N3_A919ImportaEncabezado1JubTotalParcialidad = new decimal[1] ;
         T001N3_n919ImportaEncabezado1JubTotalParcialidad = new bool[] {false} ;
         T001N3_A920ImportaEncabezado1JubMontoDiario = new decimal[1] ;
         T001N3_n920ImportaEncabezado1JubMontoDiario = new bool[] {false} ;
         T001N3_A936ImportaEncabezado1SubsidioCausado = new decimal[1] ;
         T001N3_n936ImportaEncabezado1SubsidioCausado = new bool[] {false} ;
         // sMode58 is a second mode string beside Gx_mode and starts empty in the same way.
         sMode58 = "";
         // T001N6 and T001N7 each return just one id, the nearest one above or below the id passed
         // in, so each needs only one int buffer.
         T001N6_A705ImportaEncabezado1Id = new int[1] ;
         T001N7_A705ImportaEncabezado1Id = new int[1] ;
         // Buffers for T001N8, index 6: the same columns as T001N2 in the same order, but separate
         // array objects, so writing into one set does not change the values held by the other.
         T001N8_A705ImportaEncabezado1Id = new int[1] ;
         T001N8_A706ImportaEncabezadoNumEmpleado = new string[] {""} ;
         T001N8_n706ImportaEncabezadoNumEmpleado = new bool[] {false} ;
         T001N8_A707NumPlaza = new int[1] ;
         T001N8_n707NumPlaza = new bool[] {false} ;
         T001N8_A708NumProceso = new string[] {""} ;
         T001N8_n708NumProceso = new bool[] {false} ;
         T001N8_A709ImportaEncabezadoRFC = new string[] {""} ;
         T001N8_n709ImportaEncabezadoRFC = new bool[] {false} ;
         T001N8_A710CURP = new string[] {""} ;
         T001N8_n710CURP = new bool[] {false} ;
         T001N8_A711ApellidoPaterno = new string[] {""} ;
         T001N8_n711ApellidoPaterno = new bool[] {false} ;
         T001N8_A712ApellidoMaterno = new string[] {""} ;
         T001N8_n712ApellidoMaterno = new bool[] {false} ;
         T001N8_A713NombresEmpleado = new string[] {""} ;
         T001N8_n713NombresEmpleado = new bool[] {false} ;
         T001N8_A714TipoRegimen = new string[] {""} ;
         T001N8_n714TipoRegimen = new bool[] {false} ;
         T001N8_A715ImportaEncabezadoFechaPago = new DateTime[] {DateTime.MinValue} ;
         T001N8_n715ImportaEncabezadoFechaPago = new bool[] {false} ;
         T001N8_A716FechaInicio = new DateTime[] {DateTime.MinValue} ;
         T001N8_n716FechaInicio = new bool[] {false} ;
         T001N8_A717FechaFin = new DateTime[] {DateTime.MinValue} ;
         T001N8_n717FechaFin = new bool[] {false} ;
         T001N8_A718DiasPago = new int[1] ;
         T001N8_n718DiasPago = new bool[] {false} ;
         T001N8_A719ImportaEncabezadoDepartamento = new string[] {""} ;
         T001N8_n719ImportaEncabezadoDepartamento = new bool[] {false} ;
         T001N8_A720ImportaEncabezadoPuesto = new string[] {""} ;
         T001N8_n720ImportaEncabezadoPuesto = new bool[] {false} ;
         T001N8_A721CLABE = new string[] {""} ;
         T001N8_n721CLABE = new bool[] {false} ;
         T001N8_A722ImportaEncabezadoBanco = new string[] {""} ;
         T001N8_n722ImportaEncabezadoBanco = new bool[] {false} ;
         T001N8_A723ImportaEncabezadoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001N8_n723ImportaEncabezadoFechaIngreso = new bool[] {false} ;
         T001N8_A724Antiguedad = new string[] {""} ;
         T001N8_n724Antiguedad = new bool[] {false} ;
         T001N8_A725ImportaEncabezadoRiesgoPuesto = new int[1] ;
         T001N8_n725ImportaEncabezadoRiesgoPuesto = new bool[] {false} ;
         T001N8_A726ImportaEncabezadoTipoContrato = new string[] {""} ;
         T001N8_n726ImportaEncabezadoTipoContrato = new bool[] {false} ;
         T001N8_A727RegistroPatronal = new string[] {""} ;
         T001N8_n727RegistroPatronal = new bool[] {false} ;
         T001N8_A728SDI = new decimal[1] ;
         T001N8_n728SDI = new bool[] {false} ;
         T001N8_A729NumeroSegSocial = new string[] {""} ;
         T001N8_n729NumeroSegSocial = new bool[] {false} ;
         T001N8_A730PeriodicidadPago = new string[] {""} ;
         T001N8_n730PeriodicidadPago = new bool[] {false} ;
         T001N8_A731ImportaEncabezadoTipoNomina = new string[] {""} ;
         T001N8_n731ImportaEncabezadoTipoNomina = new bool[] {false} ;
         T001N8_A732ImportaEncabezadoJornada = new string[] {""} ;
         T001N8_n732ImportaEncabezadoJornada = new bool[] {false} ;
         T001N8_A733MetodoPago = new string[] {""} ;
         T001N8_n733MetodoPago = new bool[] {false} ;
         T001N8_A734EntidadFederativa = new string[] {""} ;
         T001N8_n734EntidadFederativa = new bool[] {false} ;
         T001N8_A735CodigoPostalPatron = new string[] {""} ;
         T001N8_n735CodigoPostalPatron = new bool[] {false} ;
         T001N8_A736RegimenPatronal = new string[] {""} ;
         T001N8_n736RegimenPatronal = new bool[] {false} ;
         T001N8_A737ImportaEncabezadoOrigenRecurso = new string[] {""} ;
         T001N8_n737ImportaEncabezadoOrigenRecurso = new bool[] {false} ;
         T001N8_A738ImporteRecursoMixto = new decimal[1] ;
         T001N8_n738ImporteRecursoMixto = new bool[] {false} ;
         T001N8_A739ImportaEncabezadoRecibo = new string[] {""} ;
         T001N8_n739ImportaEncabezadoRecibo = new bool[] {false} ;
         T001N8_A740ImportaEncabezadoDescFormaPago = new string[] {""} ;
         T001N8_n740ImportaEncabezadoDescFormaPago = new bool[] {false} ;
         T001N8_A741ImportaEncabezadoDiasHorasExtraDoble = new int[1] ;
         T001N8_n741ImportaEncabezadoDiasHorasExtraDoble = new bool[] {false} ;
         T001N8_A742ImportaEncabezadoTipoHorasExtraDoble = new string[] {""} ;
         T001N8_n742ImportaEncabezadoTipoHorasExtraDoble = new bool[] {false} ;
         T001N8_A743ImportaEncabezadoCantidadHorasExtrasDoble = new int[1] ;
         T001N8_n743ImportaEncabezadoCantidadHorasExtrasDoble = new bool[] {false} ;
         T001N8_A744ImportaEncabezadoImporteHorasExtrasDoble = new decimal[1] ;
         T001N8_n744ImportaEncabezadoImporteHorasExtrasDoble = new bool[] {false} ;
         T001N8_A745ImportaEncabezadoDiasHorasExtraDomingo = new int[1] ;
         T001N8_n745ImportaEncabezadoDiasHorasExtraDomingo = new bool[] {false} ;
         T001N8_A746ImportaEncabezadoTipoHorasExtrasDomingo = new string[] {""} ;
         T001N8_n746ImportaEncabezadoTipoHorasExtrasDomingo = new bool[] {false} ;
         T001N8_A747ImportaEncabezadoCantidadHorasExtrasDomingo = new int[1] ;
         T001N8_n747ImportaEncabezadoCantidadHorasExtrasDomingo = new bool[] {false} ;
         T001N8_A748ImportaEncabezadoImporteHorasExtrasDomingo = new decimal[1] ;
         T001N8_n748ImportaEncabezadoImporteHorasExtrasDomingo = new bool[] {false} ;
         T001N8_A749ConsecutivoParaOrden = new int[1] ;
         T001N8_A899ImportaEncabezado1TotalPagado = new decimal[1] ;
         T001N8_n899ImportaEncabezado1TotalPagado = new bool[] {false} ;
         T001N8_A900ImportaEncabezado1NumAniosSer = new short[1] ;
         T001N8_n900ImportaEncabezado1NumAniosSer = new bool[] {false} ;
         T001N8_A901ImportaEncabezado1USMO = new decimal[1] ;
         T001N8_n901ImportaEncabezado1USMO = new bool[] {false} ;
         T001N8_A902ImportaEncabezado1IngresoAcu = new decimal[1] ;
         T001N8_n902ImportaEncabezado1IngresoAcu = new bool[] {false} ;
         T001N8_A903ImportaEncabezado1IngresoNoAcu = new decimal[1] ;
         T001N8_n903ImportaEncabezado1IngresoNoAcu = new bool[] {false} ;
         T001N8_A918ImportaEncabezado1JubTotalUnaExhibicion = new decimal[1] ;
         T001N8_n918ImportaEncabezado1JubTotalUnaExhibicion = new bool[] {false} ;
         T001N8_A919ImportaEncabezado1JubTotalParcialidad = new decimal[1] ;
         T001N8_n919ImportaEncabezado1JubTotalParcialidad = new bool[] {false} ;
         T001N8_A920ImportaEncabezado1JubMontoDiario = new decimal[1] ;
         T001N8_n920ImportaEncabezado1JubMontoDiario = new bool[] {false} ;
         T001N8_A936ImportaEncabezado1SubsidioCausado = new decimal[1] ;
         T001N8_n936ImportaEncabezado1SubsidioCausado = new bool[] {false} ;
         // T001N12 returns two ints, the id and ImportaDetalle2Id read from importadetalle2, so it
         // has two buffers in that order, matching buf[0] and buf[1] in case 10 of getResults.
         T001N12_A705ImportaEncabezado1Id = new int[1] ;
         T001N12_A750ImportaDetalle2Id = new int[1] ;
         // T001N13 returns ids only; its single int buffer holds the id of whichever row was read
         // last.
         T001N13_A705ImportaEncabezado1Id = new int[1] ;
         // Dynamic URL and form-process strings start empty.
         sDynURL = "";
         FormProcess = "";
         // The three GXt_char strings start empty.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // A fresh GxUnknownObjectCollection on each call, so no items from an earlier call remain
         // in isValidOutput.
         isValidOutput = new GxUnknownObjectCollection();
         // Creates the data store from the context, a new helper and one Object[] of buffers per
         // cursor. The position in the outer array is the cursor index, so its twelve entries line
         // up with def[0] to def[11]; inside each entry the arrays sit in the order of the buf
         // indexes that getResults uses for that cursor. Entries 7, 8 and 9 are empty because
         // INSERT, UPDATE and DELETE return no columns. Adding, removing or reordering a cursor
         // means changing this list, the definitions and getResults together.
         pr_default = new DataStoreProvider(context, new importaencabezado1__default(), new Object[][]{
     new Object[] {
      T001N2_A705ImportaEncabezado1Id, T001N2_A706ImportaEncabezadoNumEmpleado, T001N2_n706ImportaEncabezadoNumEmpleado, T001N2_A707NumPlaza, T001N2_n707NumPlaza, T001N2_A708NumProceso, T001N2_n708NumProceso, T001N2_A709ImportaEncabezadoRFC, T001N2_n709ImportaEncabezadoRFC, T001N2_A710CURP,
      T001N2_n710CURP, T001N2_A711ApellidoPaterno, T001N2_n711ApellidoPaterno, T001N2_A712ApellidoMaterno, T001N2_n712ApellidoMaterno, T001N2_A713NombresEmpleado, T001N2_n713NombresEmpleado, T001N2_A714TipoRegimen, T001N2_n714TipoRegimen, T001N2_A715ImportaEncabezadoFechaPago,
      T001N2_n715ImportaEncabezadoFechaPago, T001N2_A716FechaInicio, T001N2_n716FechaInicio, T001N2_A717FechaFin, T001N2_n717FechaFin, T001N2_A718DiasPago, T001N2_n718DiasPago, T001N2_A719ImportaEncabezadoDepartamento, T001N2_n719ImportaEncabezadoDepartamento, T001N2_A720ImportaEncabezadoPuesto,
      T001N2_n720ImportaEncabezadoPuesto, T001N2_A721CLABE, T001N2_n721CLABE, T001N2_A722ImportaEncabezadoBanco, T001N2_n722ImportaEncabezadoBanco, T001N2_A723ImportaEncabezadoFechaIngreso, T001N2_n723ImportaEncabezadoFechaIngreso, T001N2_A724Antiguedad, T001N2_n724Antiguedad, T001N2_A725ImportaEncabezadoRiesgoPuesto,
      T001N2_n725ImportaEncabezadoRiesgoPuesto, T001N2_A726ImportaEncabezadoTipoContrato, T001N2_n726ImportaEncabezadoTipoContrato, T001N2_A727RegistroPatronal, T001N2_n727RegistroPatronal, T001N2_A728SDI, T001N2_n728SDI, T001N2_A729NumeroSegSocial, T001N2_n729NumeroSegSocial, T001N2_A730PeriodicidadPago,
      T001N2_n730PeriodicidadPago, T001N2_A731ImportaEncabezadoTipoNomina, T001N2_n731ImportaEncabezadoTipoNomina, T001N2_A732ImportaEncabezadoJornada, T001N2_n732ImportaEncabezadoJornada, T001N2_A733MetodoPago, T001N2_n733MetodoPago, T001N2_A734EntidadFederativa, T001N2_n734EntidadFederativa, T001N2_A735CodigoPostalPatron,
      T001N2_n735CodigoPostalPatron, T001N2_A736RegimenPatronal, T001N2_n736RegimenPatronal, T001N2_A737ImportaEncabezadoOrigenRecurso, T001N2_n737ImportaEncabezadoOrigenRecurso, T001N2_A738ImporteRecursoMixto, T001N2_n738ImporteRecursoMixto, T001N2_A739ImportaEncabezadoRecibo, T001N2_n739ImportaEncabezadoRecibo, T001N2_A740ImportaEncabezadoDescFormaPago,
      T001N2_n740ImportaEncabezadoDescFormaPago, T001N2_A741ImportaEncabezadoDiasHorasExtraDoble, T001N2_n741ImportaEncabezadoDiasHorasExtraDoble, T001N2_A742ImportaEncabezadoTipoHorasExtraDoble, T001N2_n742ImportaEncabezadoTipoHorasExtraDoble, T001N2_A743ImportaEncabezadoCantidadHorasExtrasDoble, T001N2_n743ImportaEncabezadoCantidadHorasExtrasDoble, T001N2_A744ImportaEncabezadoImporteHorasExtrasDoble, T001N2_n744ImportaEncabezadoImporteHorasExtrasDoble, T001N2_A745ImportaEncabezadoDiasHorasExtraDomingo,
      T001N2_n745ImportaEncabezadoDiasHorasExtraDomingo, T001N2_A746ImportaEncabezadoTipoHorasExtrasDomingo, T001N2_n746ImportaEncabezadoTipoHorasExtrasDomingo, T001N2_A747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N2_n747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N2_A748ImportaEncabezadoImporteHorasExtrasDomingo, T001N2_n748ImportaEncabezadoImporteHorasExtrasDomingo, T001N2_A749ConsecutivoParaOrden, T001N2_A899ImportaEncabezado1TotalPagado, T001N2_n899ImportaEncabezado1TotalPagado,
      T001N2_A900ImportaEncabezado1NumAniosSer, T001N2_n900ImportaEncabezado1NumAniosSer, T001N2_A901ImportaEncabezado1USMO, T001N2_n901ImportaEncabezado1USMO, T001N2_A902ImportaEncabezado1IngresoAcu, T001N2_n902ImportaEncabezado1IngresoAcu, T001N2_A903ImportaEncabezado1IngresoNoAcu, T001N2_n903ImportaEncabezado1IngresoNoAcu, T001N2_A918ImportaEncabezado1JubTotalUnaExhibicion, T001N2_n918ImportaEncabezado1JubTotalUnaExhibicion,
      T001N2_A919ImportaEncabezado1JubTotalParcialidad, T001N2_n919ImportaEncabezado1JubTotalParcialidad, T001N2_A920ImportaEncabezado1JubMontoDiario, T001N2_n920ImportaEncabezado1JubMontoDiario, T001N2_A936ImportaEncabezado1SubsidioCausado, T001N2_n936ImportaEncabezado1SubsidioCausado
      }
      , new Object[] {
      T001N3_A705ImportaEncabezado1Id, T001N3_A706ImportaEncabezadoNumEmpleado, T001N3_n706ImportaEncabezadoNumEmpleado, T001N3_A707NumPlaza, T001N3_n707NumPlaza, T001N3_A708NumProceso, T001N3_n708NumProceso, T001N3_A709ImportaEncabezadoRFC, T001N3_n709ImportaEncabezadoRFC, T001N3_A710CURP,
      T001N3_n710CURP, T001N3_A711ApellidoPaterno, T001N3_n711ApellidoPaterno, T001N3_A712ApellidoMaterno, T001N3_n712ApellidoMaterno, T001N3_A713NombresEmpleado, T001N3_n713NombresEmpleado, T001N3_A714TipoRegimen, T001N3_n714TipoRegimen, T001N3_A715ImportaEncabezadoFechaPago,
      T001N3_n715ImportaEncabezadoFechaPago, T001N3_A716FechaInicio, T001N3_n716FechaInicio, T001N3_A717FechaFin, T001N3_n717FechaFin, T001N3_A718DiasPago, T001N3_n718DiasPago, T001N3_A719ImportaEncabezadoDepartamento, T001N3_n719ImportaEncabezadoDepartamento, T001N3_A720ImportaEncabezadoPuesto,
      T001N3_n720ImportaEncabezadoPuesto, T001N3_A721CLABE, T001N3_n721CLABE, T001N3_A722ImportaEncabezadoBanco, T001N3_n722ImportaEncabezadoBanco, T001N3_A723ImportaEncabezadoFechaIngreso, T001N3_n723ImportaEncabezadoFechaIngreso, T001N3_A724Antiguedad, T001N3_n724Antiguedad, T001N3_A725ImportaEncabezadoRiesgoPuesto,
      T001N3_n725ImportaEncabezadoRiesgoPuesto, T001N3_A726ImportaEncabezadoTipoContrato, T001N3_n726ImportaEncabezadoTipoContrato, T001N3_A727RegistroPatronal, T001N3_n727RegistroPatronal, T001N3_A728SDI, T001N3_n728SDI, T001N3_A729NumeroSegSocial, T001N3_n729NumeroSegSocial, T001N3_A730PeriodicidadPago,
      T001N3_n730PeriodicidadPago, T001N3_A731ImportaEncabezadoTipoNomina, T001N3_n731ImportaEncabezadoTipoNomina, T001N3_A732ImportaEncabezadoJornada, T001N3_n732ImportaEncabezadoJornada, T001N3_A733MetodoPago, T001N3_n733MetodoPago, T001N3_A734EntidadFederativa, T001N3_n734EntidadFederativa, T001N3_A735CodigoPostalPatron,
      T001N3_n735CodigoPostalPatron, T001N3_A736RegimenPatronal, T001N3_n736RegimenPatronal, T001N3_A737ImportaEncabezadoOrigenRecurso, T001N3_n737ImportaEncabezadoOrigenRecurso, T001N3_A738ImporteRecursoMixto, T001N3_n738ImporteRecursoMixto, T001N3_A739ImportaEncabezadoRecibo, T001N3_n739ImportaEncabezadoRecibo, T001N3_A740ImportaEncabezadoDescFormaPago,
      T001N3_n740ImportaEncabezadoDescFormaPago, T001N3_A741ImportaEncabezadoDiasHorasExtraDoble, T001N3_n741ImportaEncabezadoDiasHorasExtraDoble, T001N3_A742ImportaEncabezadoTipoHorasExtraDoble, T001N3_n742ImportaEncabezadoTipoHorasExtraDoble, T001N3_A743ImportaEncabezadoCantidadHorasExtrasDoble, T001N3_n743ImportaEncabezadoCantidadHorasExtrasDoble, T001N3_A744ImportaEncabezadoImporteHorasExtrasDoble, T001N3_n744ImportaEncabezadoImporteHorasExtrasDoble, T001N3_A745ImportaEncabezadoDiasHorasExtraDomingo,
      T001N3_n745ImportaEncabezadoDiasHorasExtraDomingo, T001N3_A746ImportaEncabezadoTipoHorasExtrasDomingo, T001N3_n746ImportaEncabezadoTipoHorasExtrasDomingo, T001N3_A747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N3_n747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N3_A748ImportaEncabezadoImporteHorasExtrasDomingo, T001N3_n748ImportaEncabezadoImporteHorasExtrasDomingo, T001N3_A749ConsecutivoParaOrden, T001N3_A899ImportaEncabezado1TotalPagado, T001N3_n899ImportaEncabezado1TotalPagado,
      T001N3_A900ImportaEncabezado1NumAniosSer, T001N3_n900ImportaEncabezado1NumAniosSer, T001N3_A901ImportaEncabezado1USMO, T001N3_n901ImportaEncabezado1USMO, T001N3_A902ImportaEncabezado1IngresoAcu, T001N3_n902ImportaEncabezado1IngresoAcu, T001N3_A903ImportaEncabezado1IngresoNoAcu, T001N3_n903ImportaEncabezado1IngresoNoAcu, T001N3_A918ImportaEncabezado1JubTotalUnaExhibicion, T001N3_n918ImportaEncabezado1JubTotalUnaExhibicion,
      T001N3_A919ImportaEncabezado1JubTotalParcialidad, T001N3_n919ImportaEncabezado1JubTotalParcialidad, T001N3_A920ImportaEncabezado1JubMontoDiario, T001N3_n920ImportaEncabezado1JubMontoDiario, T001N3_A936ImportaEncabezado1SubsidioCausado, T001N3_n936ImportaEncabezado1SubsidioCausado
      }
      , new Object[] {
      T001N4_A705ImportaEncabezado1Id, T001N4_A706ImportaEncabezadoNumEmpleado, T001N4_n706ImportaEncabezadoNumEmpleado, T001N4_A707NumPlaza, T001N4_n707NumPlaza, T001N4_A708NumProceso, T001N4_n708NumProceso, T001N4_A709ImportaEncabezadoRFC, T001N4_n709ImportaEncabezadoRFC, T001N4_A710CURP,
      T001N4_n710CURP, T001N4_A711ApellidoPaterno, T001N4_n711ApellidoPaterno, T001N4_A712ApellidoMaterno, T001N4_n712ApellidoMaterno, T001N4_A713NombresEmpleado, T001N4_n713NombresEmpleado, T001N4_A714TipoRegimen, T001N4_n714TipoRegimen, T001N4_A715ImportaEncabezadoFechaPago,
      T001N4_n715ImportaEncabezadoFechaPago, T001N4_A716FechaInicio, T001N4_n716FechaInicio, T001N4_A717FechaFin, T001N4_n717FechaFin, T001N4_A718DiasPago, T001N4_n718DiasPago, T001N4_A719ImportaEncabezadoDepartamento, T001N4_n719ImportaEncabezadoDepartamento, T001N4_A720ImportaEncabezadoPuesto,
      T001N4_n720ImportaEncabezadoPuesto, T001N4_A721CLABE, T001N4_n721CLABE, T001N4_A722ImportaEncabezadoBanco, T001N4_n722ImportaEncabezadoBanco, T001N4_A723ImportaEncabezadoFechaIngreso, T001N4_n723ImportaEncabezadoFechaIngreso, T001N4_A724Antiguedad, T001N4_n724Antiguedad, T001N4_A725ImportaEncabezadoRiesgoPuesto,
      T001N4_n725ImportaEncabezadoRiesgoPuesto, T001N4_A726ImportaEncabezadoTipoContrato, T001N4_n726ImportaEncabezadoTipoContrato, T001N4_A727RegistroPatronal, T001N4_n727RegistroPatronal, T001N4_A728SDI, T001N4_n728SDI, T001N4_A729NumeroSegSocial, T001N4_n729NumeroSegSocial, T001N4_A730PeriodicidadPago,
      T001N4_n730PeriodicidadPago, T001N4_A731ImportaEncabezadoTipoNomina, T001N4_n731ImportaEncabezadoTipoNomina, T001N4_A732ImportaEncabezadoJornada, T001N4_n732ImportaEncabezadoJornada, T001N4_A733MetodoPago, T001N4_n733MetodoPago, T001N4_A734EntidadFederativa, T001N4_n734EntidadFederativa, T001N4_A735CodigoPostalPatron,
      T001N4_n735CodigoPostalPatron, T001N4_A736RegimenPatronal, T001N4_n736RegimenPatronal, T001N4_A737ImportaEncabezadoOrigenRecurso, T001N4_n737ImportaEncabezadoOrigenRecurso, T001N4_A738ImporteRecursoMixto, T001N4_n738ImporteRecursoMixto, T001N4_A739ImportaEncabezadoRecibo, T001N4_n739ImportaEncabezadoRecibo, T001N4_A740ImportaEncabezadoDescFormaPago,
      T001N4_n740ImportaEncabezadoDescFormaPago, T001N4_A741ImportaEncabezadoDiasHorasExtraDoble, T001N4_n741ImportaEncabezadoDiasHorasExtraDoble, T001N4_A742ImportaEncabezadoTipoHorasExtraDoble, T001N4_n742ImportaEncabezadoTipoHorasExtraDoble, T001N4_A743ImportaEncabezadoCantidadHorasExtrasDoble, T001N4_n743ImportaEncabezadoCantidadHorasExtrasDoble, T001N4_A744ImportaEncabezadoImporteHorasExtrasDoble, T001N4_n744ImportaEncabezadoImporteHorasExtrasDoble, T001N4_A745ImportaEncabezadoDiasHorasExtraDomingo,
      T001N4_n745ImportaEncabezadoDiasHorasExtraDomingo, T001N4_A746ImportaEncabezadoTipoHorasExtrasDomingo, T001N4_n746ImportaEncabezadoTipoHorasExtrasDomingo, T001N4_A747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N4_n747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N4_A748ImportaEncabezadoImporteHorasExtrasDomingo, T001N4_n748ImportaEncabezadoImporteHorasExtrasDomingo, T001N4_A749ConsecutivoParaOrden, T001N4_A899ImportaEncabezado1TotalPagado, T001N4_n899ImportaEncabezado1TotalPagado,
      T001N4_A900ImportaEncabezado1NumAniosSer, T001N4_n900ImportaEncabezado1NumAniosSer, T001N4_A901ImportaEncabezado1USMO, T001N4_n901ImportaEncabezado1USMO, T001N4_A902ImportaEncabezado1IngresoAcu, T001N4_n902ImportaEncabezado1IngresoAcu, T001N4_A903ImportaEncabezado1IngresoNoAcu, T001N4_n903ImportaEncabezado1IngresoNoAcu, T001N4_A918ImportaEncabezado1JubTotalUnaExhibicion, T001N4_n918ImportaEncabezado1JubTotalUnaExhibicion,
      T001N4_A919ImportaEncabezado1JubTotalParcialidad, T001N4_n919ImportaEncabezado1JubTotalParcialidad, T001N4_A920ImportaEncabezado1JubMontoDiario, T001N4_n920ImportaEncabezado1JubMontoDiario, T001N4_A936ImportaEncabezado1SubsidioCausado, T001N4_n936ImportaEncabezado1SubsidioCausado
      }
      , new Object[] {
      T001N5_A705ImportaEncabezado1Id
      }
      , new Object[] {
      T001N6_A705ImportaEncabezado1Id
      }
      , new Object[] {
      T001N7_A705ImportaEncabezado1Id
      }
      , new Object[] {
      T001N8_A705ImportaEncabezado1Id, T001N8_A706ImportaEncabezadoNumEmpleado, T001N8_n706ImportaEncabezadoNumEmpleado, T001N8_A707NumPlaza, T001N8_n707NumPlaza, T001N8_A708NumProceso, T001N8_n708NumProceso, T001N8_A709ImportaEncabezadoRFC, T001N8_n709ImportaEncabezadoRFC, T001N8_A710CURP,
      T001N8_n710CURP, T001N8_A711ApellidoPaterno, T001N8_n711ApellidoPaterno, T001N8_A712ApellidoMaterno, T001N8_n712ApellidoMaterno, T001N8_A713NombresEmpleado, T001N8_n713NombresEmpleado, T001N8_A714TipoRegimen, T001N8_n714TipoRegimen, T001N8_A715ImportaEncabezadoFechaPago,
      T001N8_n715ImportaEncabezadoFechaPago, T001N8_A716FechaInicio, T001N8_n716FechaInicio, T001N8_A717FechaFin, T001N8_n717FechaFin, T001N8_A718DiasPago, T001N8_n718DiasPago, T001N8_A719ImportaEncabezadoDepartamento, T001N8_n719ImportaEncabezadoDepartamento, T001N8_A720ImportaEncabezadoPuesto,
      T001N8_n720ImportaEncabezadoPuesto, T001N8_A721CLABE, T001N8_n721CLABE, T001N8_A722ImportaEncabezadoBanco, T001N8_n722ImportaEncabezadoBanco, T001N8_A723ImportaEncabezadoFechaIngreso, T001N8_n723ImportaEncabezadoFechaIngreso, T001N8_A724Antiguedad, T001N8_n724Antiguedad, T001N8_A725ImportaEncabezadoRiesgoPuesto,
      T001N8_n725ImportaEncabezadoRiesgoPuesto, T001N8_A726ImportaEncabezadoTipoContrato, T001N8_n726ImportaEncabezadoTipoContrato, T001N8_A727RegistroPatronal, T001N8_n727RegistroPatronal, T001N8_A728SDI, T001N8_n728SDI, T001N8_A729NumeroSegSocial, T001N8_n729NumeroSegSocial, T001N8_A730PeriodicidadPago,
      T001N8_n730PeriodicidadPago, T001N8_A731ImportaEncabezadoTipoNomina, T001N8_n731ImportaEncabezadoTipoNomina, T001N8_A732ImportaEncabezadoJornada, T001N8_n732ImportaEncabezadoJornada, T001N8_A733MetodoPago, T001N8_n733MetodoPago, T001N8_A734EntidadFederativa, T001N8_n734EntidadFederativa, T001N8_A735CodigoPostalPatron,
      T001N8_n735CodigoPostalPatron, T001N8_A736RegimenPatronal, T001N8_n736RegimenPatronal, T001N8_A737ImportaEncabezadoOrigenRecurso, T001N8_n737ImportaEncabezadoOrigenRecurso, T001N8_A738ImporteRecursoMixto, T001N8_n738ImporteRecursoMixto, T001N8_A739ImportaEncabezadoRecibo, T001N8_n739ImportaEncabezadoRecibo, T001N8_A740ImportaEncabezadoDescFormaPago,
      T001N8_n740ImportaEncabezadoDescFormaPago, T001N8_A741ImportaEncabezadoDiasHorasExtraDoble, T001N8_n741ImportaEncabezadoDiasHorasExtraDoble, T001N8_A742ImportaEncabezadoTipoHorasExtraDoble, T001N8_n742ImportaEncabezadoTipoHorasExtraDoble, T001N8_A743ImportaEncabezadoCantidadHorasExtrasDoble, T001N8_n743ImportaEncabezadoCantidadHorasExtrasDoble, T001N8_A744ImportaEncabezadoImporteHorasExtrasDoble, T001N8_n744ImportaEncabezadoImporteHorasExtrasDoble, T001N8_A745ImportaEncabezadoDiasHorasExtraDomingo,
      T001N8_n745ImportaEncabezadoDiasHorasExtraDomingo, T001N8_A746ImportaEncabezadoTipoHorasExtrasDomingo, T001N8_n746ImportaEncabezadoTipoHorasExtrasDomingo, T001N8_A747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N8_n747ImportaEncabezadoCantidadHorasExtrasDomingo, T001N8_A748ImportaEncabezadoImporteHorasExtrasDomingo, T001N8_n748ImportaEncabezadoImporteHorasExtrasDomingo, T001N8_A749ConsecutivoParaOrden, T001N8_A899ImportaEncabezado1TotalPagado, T001N8_n899ImportaEncabezado1TotalPagado,
      T001N8_A900ImportaEncabezado1NumAniosSer, T001N8_n900ImportaEncabezado1NumAniosSer, T001N8_A901ImportaEncabezado1USMO, T001N8_n901ImportaEncabezado1USMO, T001N8_A902ImportaEncabezado1IngresoAcu, T001N8_n902ImportaEncabezado1IngresoAcu, T001N8_A903ImportaEncabezado1IngresoNoAcu, T001N8_n903ImportaEncabezado1IngresoNoAcu, T001N8_A918ImportaEncabezado1JubTotalUnaExhibicion, T001N8_n918ImportaEncabezado1JubTotalUnaExhibicion,
      T001N8_A919ImportaEncabezado1JubTotalParcialidad, T001N8_n919ImportaEncabezado1JubTotalParcialidad, T001N8_A920ImportaEncabezado1JubMontoDiario, T001N8_n920ImportaEncabezado1JubMontoDiario, T001N8_A936ImportaEncabezado1SubsidioCausado, T001N8_n936ImportaEncabezado1SubsidioCausado
      }
      , new Object[] {
      }
      , new Object[] {
      }
      , new Object[] {
      }
      , new Object[] {
      T001N12_A705ImportaEncabezado1Id, T001N12_A750ImportaDetalle2Id
      }
      , new Object[] {
      T001N13_A705ImportaEncabezado1Id
      }
      }
     );
   }

   /// <summary>
   /// Short counters and flags for the row, all carrying the suffix 58 like sMode58. initialize
   /// never assigns them, so they start at 0 on a new instance and keep their values across later
   /// calls to initialize.
   /// </summary>
   private short nRcdDeleted58 ;
   private short nRcdExists58 ;
   private short nIsMod58 ;
   private short nBlankRcdCount58 ;
   private short nBlankRcdUsr58 ;
   private short RcdFound58 ;
   /// <summary>
   /// trnEnded is an int that initialize leaves alone; it starts at 0 on a new instance.
   /// </summary>
   private int trnEnded ;
   /// <summary>
   /// Z-prefixed int columns, one for each A-prefixed int column with the same number: 705, 707,
   /// 718, 725, 741, 743, 745, 747 and 749, nine in all.
   /// </summary>
   private int Z705ImportaEncabezado1Id ;
   private int Z707NumPlaza ;
   private int Z718DiasPago ;
   private int Z725ImportaEncabezadoRiesgoPuesto ;
   private int Z741ImportaEncabezadoDiasHorasExtraDoble ;
   private int Z743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private int Z745ImportaEncabezadoDiasHorasExtraDomingo ;
   private int Z747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private int Z749ConsecutivoParaOrden ;
   /// <summary>
   /// GX_JID and dynload_actions_level are ints that initialize does not reset; they start at 0.
   /// </summary>
   private int GX_JID ;
   private int dynload_actions_level ;
   /// <summary>
   /// Field named after the id column that the WHERE clauses filter on. It is one of two column
   /// values with no n-prefixed flag, the other being A749ConsecutivoParaOrden, matching
   /// Nullable=false on every id parameter. It starts at 0 and initialize leaves it alone.
   /// </summary>
   private int A705ImportaEncabezado1Id ;
   private int A707NumPlaza ;
   private int A718DiasPago ;
   /// <summary>
   /// idxLst sits among the column ints but belongs to no column: no cursor buffer, parameter or
   /// SELECT list uses that name.
   /// </summary>
   private int idxLst ;
   /// <summary>
   /// Int column values, each paired with an n-prefixed flag; their buffers are filled with getInt
   /// and their parameters are Int32 with 9 digits.
   /// </summary>
   private int A725ImportaEncabezadoRiesgoPuesto ;
   private int A741ImportaEncabezadoDiasHorasExtraDoble ;
   private int A743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private int A745ImportaEncabezadoDiasHorasExtraDomingo ;
   private int A747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   /// <summary>
   /// Unlike the other int columns, ConsecutivoParaOrden has no n-prefixed flag, so this field
   /// alone carries its whole state.
   /// </summary>
   private int A749ConsecutivoParaOrden ;
   /// <summary>
   /// The short pair for NumAniosSer; a short holds up to 32,767, far above the 999 that 3 digits
   /// allow.
   /// </summary>
   private short A900ImportaEncabezado1NumAniosSer ;
   private short Z900ImportaEncabezado1NumAniosSer ;
   /// <summary>
   /// Decimal columns come in Z/A pairs. The parameters declare most of them as 16,2, USMO and
   /// IngresoAcu as 12,2. A C# decimal carries 28 to 29 significant digits, more than any of these
   /// declarations, so the field itself never limits a value.
   /// </summary>
   private decimal Z728SDI ;
   private decimal A728SDI ;
   private decimal Z738ImporteRecursoMixto ;
   private decimal A738ImporteRecursoMixto ;
   private decimal Z744ImportaEncabezadoImporteHorasExtrasDoble ;
   private decimal A744ImportaEncabezadoImporteHorasExtrasDoble ;
   private decimal Z748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private decimal A748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private decimal Z899ImportaEncabezado1TotalPagado ;
   private decimal A899ImportaEncabezado1TotalPagado ;
   private decimal Z901ImportaEncabezado1USMO ;
   private decimal A901ImportaEncabezado1USMO ;
   private decimal Z902ImportaEncabezado1IngresoAcu ;
   private decimal A902ImportaEncabezado1IngresoAcu ;
   private decimal Z903ImportaEncabezado1IngresoNoAcu ;
   private decimal A903ImportaEncabezado1IngresoNoAcu ;
   private decimal Z918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal A918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal Z919ImportaEncabezado1JubTotalParcialidad ;
   private decimal A919ImportaEncabezado1JubTotalParcialidad ;
   private decimal Z920ImportaEncabezado1JubMontoDiario ;
   private decimal A920ImportaEncabezado1JubMontoDiario ;
   private decimal Z936ImportaEncabezado1SubsidioCausado ;
   private decimal A936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// Page-level strings: prefix, command buffer, first web parameter and its backup. initialize
   /// sets each to empty.
   /// </summary>
   private string sPrefix ;
   private string scmdbuf ;
   private string gxfirstwebparm ;
   private string gxfirstwebparm_bkp ;
   /// <summary>
   /// DescFormaPago is sent with width 255 and read back with getString(36, 255), the same width as
   /// Departamento and Puesto.
   /// </summary>
   private string A740ImportaEncabezadoDescFormaPago ;
   private string PreviousTooltip ;
   private string PreviousCaption ;
   private string GX_FocusControl ;
   private string sStyleString ;
   private string ClassString ;
   private string StyleString ;
   private string TempTags ;
   private string bttBtn_enter_Jsonclick ;
   private string bttBtn_cancel_Jsonclick ;
   private string bttBtn_delete_Jsonclick ;
   private string lblTextblockimportaencabezado1id_Jsonclick ;
   private string lblTextblockimportaencabezadonumempleado_Jsonclick ;
   /// <summary>
   /// NumEmpleado is sent with width 15 and read with getString(2, 15). A C# string has no such
   /// limit, so this field can hold a longer value than the parameter declares.
   /// </summary>
   private string A706ImportaEncabezadoNumEmpleado ;
   private string lblTextblocknumplaza_Jsonclick ;
   private string lblTextblocknumproceso_Jsonclick ;
   /// <summary>
   /// NumProceso uses width 10 in both parameter lists and in getString(4, 10).
   /// </summary>
   private string A708NumProceso ;
   private string lblTextblockimportaencabezadorfc_Jsonclick ;
   /// <summary>
   /// RFC uses width 20, the same as CURP, both surnames, RegistroPatronal and NumeroSegSocial.
   /// </summary>
   private string A709ImportaEncabezadoRFC ;
   private string lblTextblockcurp_Jsonclick ;
   /// <summary>
   /// CURP is column 6, read with getString(6, 20) into buf[9], with its flag in buf[10].
   /// </summary>
   private string A710CURP ;
   private string lblTextblockapellidopaterno_Jsonclick ;
   private string A711ApellidoPaterno ;
   private string lblTextblockapellidomaterno_Jsonclick ;
   private string A712ApellidoMaterno ;
   private string lblTextblocknombresempleado_Jsonclick ;
   /// <summary>
   /// NombresEmpleado is the one 30-wide string column, read with getString(9, 30).
   /// </summary>
   private string A713NombresEmpleado ;
   private string lblTextblocktiporegimen_Jsonclick ;
   /// <summary>
   /// TipoRegimen is 3 wide, like MetodoPago and RegimenPatronal.
   /// </summary>
   private string A714TipoRegimen ;
   private string lblTextblockimportaencabezadofechapago_Jsonclick ;
   private string lblTextblockfechainicio_Jsonclick ;
   private string lblTextblockfechafin_Jsonclick ;
   private string lblTextblockdiaspago_Jsonclick ;
   private string lblTextblockimportaencabezadodepartamento_Jsonclick ;
   /// <summary>
   /// Departamento and Puesto are both 255 wide, read as columns 15 and 16 into buf[27] and
   /// buf[29].
   /// </summary>
   private string A719ImportaEncabezadoDepartamento ;
   private string lblTextblockimportaencabezadopuesto_Jsonclick ;
   private string A720ImportaEncabezadoPuesto ;
   private string lblTextblockclabe_Jsonclick ;
   /// <summary>
   /// CLABE is 25 wide and read as column 17 into buf[31], with its flag in buf[32].
   /// </summary>
   private string A721CLABE ;
   private string lblTextblockimportaencabezadobanco_Jsonclick ;
   /// <summary>
   /// Banco is 40 wide and read as column 18 into buf[33].
   /// </summary>
   private string A722ImportaEncabezadoBanco ;
   private string lblTextblockimportaencabezadofechaingreso_Jsonclick ;
   private string lblTextblockantiguedad_Jsonclick ;
   /// <summary>
   /// Antiguedad is a 4-wide string, not a number, so getResults reads it with getString(20, 4).
   /// </summary>
   private string A724Antiguedad ;
   private string lblTextblockimportaencabezadoriesgopuesto_Jsonclick ;
   private string lblTextblockimportaencabezadotipocontrato_Jsonclick ;
   /// <summary>
   /// TipoContrato is one of eight 2-wide string columns, with PeriodicidadPago, TipoNomina,
   /// Jornada, EntidadFederativa, OrigenRecurso and the two TipoHorasExtra columns.
   /// </summary>
   private string A726ImportaEncabezadoTipoContrato ;
   private string lblTextblockregistropatronal_Jsonclick ;
   private string A727RegistroPatronal ;
   private string lblTextblocksdi_Jsonclick ;
   private string lblTextblocknumerosegsocial_Jsonclick ;
   private string A729NumeroSegSocial ;
   private string lblTextblockperiodicidadpago_Jsonclick ;
   private string A730PeriodicidadPago ;
   private string lblTextblockimportaencabezadotiponomina_Jsonclick ;
   private string A731ImportaEncabezadoTipoNomina ;
   private string lblTextblockimportaencabezadojornada_Jsonclick ;
   private string A732ImportaEncabezadoJornada ;
   private string lblTextblockmetodopago_Jsonclick ;
   private string A733MetodoPago ;
   private string lblTextblockentidadfederativa_Jsonclick ;
   private string A734EntidadFederativa ;
   private string lblTextblockcodigopostalpatron_Jsonclick ;
   /// <summary>
   /// CodigoPostalPatron is a 5-wide string, read with getString(31, 5).
   /// </summary>
   private string A735CodigoPostalPatron ;
   private string lblTextblockregimenpatronal_Jsonclick ;
   private string A736RegimenPatronal ;
   private string lblTextblockimportaencabezadoorigenrecurso_Jsonclick ;
   private string A737ImportaEncabezadoOrigenRecurso ;
   private string lblTextblockimporterecursomixto_Jsonclick ;
   private string lblTextblockimportaencabezadorecibo_Jsonclick ;
   /// <summary>
   /// Recibo is 10 wide, read as column 35 into buf[67].
   /// </summary>
   private string A739ImportaEncabezadoRecibo ;
   private string lblTextblockimportaencabezadodescformapago_Jsonclick ;
   private string lblTextblockimportaencabezadodiashorasextradoble_Jsonclick ;
   private string lblTextblockimportaencabezadotipohorasextradoble_Jsonclick ;
   private string A742ImportaEncabezadoTipoHorasExtraDoble ;
   private string lblTextblockimportaencabezadocantidadhorasextrasdoble_Jsonclick ;
   private string lblTextblockimportaencabezadoimportehorasextrasdoble_Jsonclick ;
   private string lblTextblockimportaencabezadodiashorasextradomingo_Jsonclick ;
   private string lblTextblockimportaencabezadotipohorasextrasdomingo_Jsonclick ;
   private string A746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private string lblTextblockimportaencabezadocantidadhorasextrasdomingo_Jsonclick ;
   private string lblTextblockimportaencabezadoimportehorasextrasdomingo_Jsonclick ;
   private string lblTextblockconsecutivoparaorden_Jsonclick ;
   private string lblTextblockimportaencabezado1totalpagado_Jsonclick ;
   private string lblTextblockimportaencabezado1numaniosser_Jsonclick ;
   private string lblTextblockimportaencabezado1usmo_Jsonclick ;
   private string lblTextblockimportaencabezado1ingresoacu_Jsonclick ;
   private string lblTextblockimportaencabezado1ingresonoacu_Jsonclick ;
   private string lblTextblockimportaencabezado1jubtotalunaexhibicion_Jsonclick ;
   private string lblTextblockimportaencabezado1jubtotalparcialidad_Jsonclick ;
   private string lblTextblockimportaencabezado1jubmontodiario_Jsonclick ;
   private string lblTextblockimportaencabezado1subsidiocausado_Jsonclick ;
   /// <summary>
   /// Sixteen image-button and separator strings, two for each of eight controls, all reset to
   /// empty by initialize.
   /// </summary>
   private string imgBtn_first_Jsonclick ;
   private string imgBtn_first_separator_Jsonclick ;
   private string imgBtn_previous_Jsonclick ;
   private string imgBtn_previous_separator_Jsonclick ;
   private string imgBtn_next_Jsonclick ;
   private string imgBtn_next_separator_Jsonclick ;
   private string imgBtn_last_Jsonclick ;
   private string imgBtn_last_separator_Jsonclick ;
   private string imgBtn_select_Jsonclick ;
   private string imgBtn_select_separator_Jsonclick ;
   private string imgBtn_enter2_Jsonclick ;
   private string imgBtn_enter2_separator_Jsonclick ;
   private string imgBtn_cancel2_Jsonclick ;
   private string imgBtn_cancel2_separator_Jsonclick ;
   private string imgBtn_delete2_Jsonclick ;
   private string imgBtn_delete2_separator_Jsonclick ;
   /// <summary>
   /// Z-prefixed string columns, one for every A-prefixed string column and with the same numbers;
   /// initialize resets each to empty.
   /// </summary>
   private string Z706ImportaEncabezadoNumEmpleado ;
   private string Z708NumProceso ;
   private string Z709ImportaEncabezadoRFC ;
   private string Z710CURP ;
   private string Z711ApellidoPaterno ;
   private string Z712ApellidoMaterno ;
   private string Z713NombresEmpleado ;
   private string Z714TipoRegimen ;
   private string Z719ImportaEncabezadoDepartamento ;
   private string Z720ImportaEncabezadoPuesto ;
   private string Z721CLABE ;
   private string Z722ImportaEncabezadoBanco ;
   private string Z724Antiguedad ;
   private string Z726ImportaEncabezadoTipoContrato ;
   private string Z727RegistroPatronal ;
   private string Z729NumeroSegSocial ;
   private string Z730PeriodicidadPago ;
   private string Z731ImportaEncabezadoTipoNomina ;
   private string Z732ImportaEncabezadoJornada ;
   private string Z733MetodoPago ;
   private string Z734EntidadFederativa ;
   private string Z735CodigoPostalPatron ;
   private string Z736RegimenPatronal ;
   private string Z737ImportaEncabezadoOrigenRecurso ;
   private string Z739ImportaEncabezadoRecibo ;
   private string Z740ImportaEncabezadoDescFormaPago ;
   private string Z742ImportaEncabezadoTipoHorasExtraDoble ;
   private string Z746ImportaEncabezadoTipoHorasExtrasDomingo ;
   /// <summary>
   /// Gx_mode and sMode58 are plain strings with no fixed set of values declared here; both start
   /// empty.
   /// </summary>
   private string Gx_mode ;
   private string sMode58 ;
   /// <summary>
   /// Event name, grid id, row id and event type strings.
   /// </summary>
   private string sEvt ;
   private string EvtGridId ;
   private string EvtRowId ;
   private string sEvtType ;
   /// <summary>
   /// Dynamic URL and form-process strings, reset to empty by initialize.
   /// </summary>
   private string sDynURL ;
   private string FormProcess ;
   /// <summary>
   /// Three GXt_char strings, reset to empty by initialize.
   /// </summary>
   private string GXt_char3 ;
   private string GXt_char2 ;
   private string GXt_char1 ;
   /// <summary>
   /// Z and A date pairs for FechaPago, FechaInicio, FechaFin and FechaIngreso; all four pairs
   /// start at DateTime.MinValue.
   /// </summary>
   private DateTime Z715ImportaEncabezadoFechaPago ;
   private DateTime Z716FechaInicio ;
   private DateTime Z717FechaFin ;
   private DateTime A715ImportaEncabezadoFechaPago ;
   private DateTime A716FechaInicio ;
   private DateTime A717FechaFin ;
   private DateTime A723ImportaEncabezadoFechaIngreso ;
   private DateTime Z723ImportaEncabezadoFechaIngreso ;
   /// <summary>
   /// entryPointCalled is a bool that initialize does not reset; it starts false.
   /// </summary>
   private bool entryPointCalled ;
   /// <summary>
   /// One null flag per nullable column, 52 in all: 54 columns less the id and
   /// ConsecutivoParaOrden. initialize does not set them, so they start false, meaning not null.
   /// </summary>
   private bool n706ImportaEncabezadoNumEmpleado ;
   private bool n707NumPlaza ;
   private bool n708NumProceso ;
   private bool n709ImportaEncabezadoRFC ;
   private bool n710CURP ;
   private bool n711ApellidoPaterno ;
   private bool n712ApellidoMaterno ;
   private bool n713NombresEmpleado ;
   private bool n714TipoRegimen ;
   private bool n715ImportaEncabezadoFechaPago ;
   private bool n716FechaInicio ;
   private bool n717FechaFin ;
   private bool n718DiasPago ;
   private bool n719ImportaEncabezadoDepartamento ;
   private bool n720ImportaEncabezadoPuesto ;
   private bool n721CLABE ;
   private bool n722ImportaEncabezadoBanco ;
   private bool n723ImportaEncabezadoFechaIngreso ;
   private bool n724Antiguedad ;
   private bool n725ImportaEncabezadoRiesgoPuesto ;
   private bool n726ImportaEncabezadoTipoContrato ;
   private bool n727RegistroPatronal ;
   private bool n728SDI ;
   private bool n729NumeroSegSocial ;
   private bool n730PeriodicidadPago ;
   private bool n731ImportaEncabezadoTipoNomina ;
   private bool n732ImportaEncabezadoJornada ;
   private bool n733MetodoPago ;
   private bool n734EntidadFederativa ;
   private bool n735CodigoPostalPatron ;
   private bool n736RegimenPatronal ;
   private bool n737ImportaEncabezadoOrigenRecurso ;
   private bool n738ImporteRecursoMixto ;
   private bool n739ImportaEncabezadoRecibo ;
   private bool n740ImportaEncabezadoDescFormaPago ;
   private bool n741ImportaEncabezadoDiasHorasExtraDoble ;
   private bool n742ImportaEncabezadoTipoHorasExtraDoble ;
   private bool n743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private bool n744ImportaEncabezadoImporteHorasExtrasDoble ;
   private bool n745ImportaEncabezadoDiasHorasExtraDomingo ;
   private bool n746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private bool n747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private bool n748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private bool n899ImportaEncabezado1TotalPagado ;
   private bool n900ImportaEncabezado1NumAniosSer ;
   private bool n901ImportaEncabezado1USMO ;
   private bool n902ImportaEncabezado1IngresoAcu ;
   private bool n903ImportaEncabezado1IngresoNoAcu ;
   private bool n918ImportaEncabezado1JubTotalUnaExhibicion ;
   private bool n919ImportaEncabezado1JubTotalParcialidad ;
   private bool n920ImportaEncabezado1JubMontoDiario ;
   private bool n936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// wbErr is a bool that initialize does not reset; it starts false.
   /// </summary>
   private bool wbErr ;
   /// <summary>
   /// Form is replaced by a new GXWebForm on every initialize call.
   /// </summary>
   private GXWebForm Form ;
   /// <summary>
   /// Typed as the interface; initialize assigns a DataStoreProvider built over
   /// importaencabezado1__default.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Buffers for T001N2, index 0, declared in the order of its 54 selected columns, each nullable
   /// value followed by its flag.
   /// </summary>
   private int[] T001N2_A705ImportaEncabezado1Id ;
   private string[] T001N2_A706ImportaEncabezadoNumEmpleado ;
   private bool[] T001N2_n706ImportaEncabezadoNumEmpleado ;
   private int[] T001N2_A707NumPlaza ;
   private bool[] T001N2_n707NumPlaza ;
   private string[] T001N2_A708NumProceso ;
   private bool[] T001N2_n708NumProceso ;
   private string[] T001N2_A709ImportaEncabezadoRFC ;
   private bool[] T001N2_n709ImportaEncabezadoRFC ;
   private string[] T001N2_A710CURP ;
   private bool[] T001N2_n710CURP ;
   private string[] T001N2_A711ApellidoPaterno ;
   private bool[] T001N2_n711ApellidoPaterno ;
   private string[] T001N2_A712ApellidoMaterno ;
   private bool[] T001N2_n712ApellidoMaterno ;
   private string[] T001N2_A713NombresEmpleado ;
   private bool[] T001N2_n713NombresEmpleado ;
   private string[] T001N2_A714TipoRegimen ;
   private bool[] T001N2_n714TipoRegimen ;
   private DateTime[] T001N2_A715ImportaEncabezadoFechaPago ;
   private bool[] T001N2_n715ImportaEncabezadoFechaPago ;
   private DateTime[] T001N2_A716FechaInicio ;
   private bool[] T001N2_n716FechaInicio ;
   private DateTime[] T001N2_A717FechaFin ;
   private bool[] T001N2_n717FechaFin ;
   private int[] T001N2_A718DiasPago ;
   private bool[] T001N2_n718DiasPago ;
   private string[] T001N2_A719ImportaEncabezadoDepartamento ;
   private bool[] T001N2_n719ImportaEncabezadoDepartamento ;
   private string[] T001N2_A720ImportaEncabezadoPuesto ;
   private bool[] T001N2_n720ImportaEncabezadoPuesto ;
   private string[] T001N2_A721CLABE ;
   private bool[] T001N2_n721CLABE ;
   private string[] T001N2_A722ImportaEncabezadoBanco ;
   private bool[] T001N2_n722ImportaEncabezadoBanco ;
   private DateTime[] T001N2_A723ImportaEncabezadoFechaIngreso ;
   private bool[] T001N2_n723ImportaEncabezadoFechaIngreso ;
   private string[] T001N2_A724Antiguedad ;
   private bool[] T001N2_n724Antiguedad ;
   private int[] T001N2_A725ImportaEncabezadoRiesgoPuesto ;
   private bool[] T001N2_n725ImportaEncabezadoRiesgoPuesto ;
   private string[] T001N2_A726ImportaEncabezadoTipoContrato ;
   private bool[] T001N2_n726ImportaEncabezadoTipoContrato ;
   private string[] T001N2_A727RegistroPatronal ;
   private bool[] T001N2_n727RegistroPatronal ;
   private decimal[] T001N2_A728SDI ;
   private bool[] T001N2_n728SDI ;
   private string[] T001N2_A729NumeroSegSocial ;
   private bool[] T001N2_n729NumeroSegSocial ;
   private string[] T001N2_A730PeriodicidadPago ;
   private bool[] T001N2_n730PeriodicidadPago ;
   private string[] T001N2_A731ImportaEncabezadoTipoNomina ;
   private bool[] T001N2_n731ImportaEncabezadoTipoNomina ;
   private string[] T001N2_A732ImportaEncabezadoJornada ;
   private bool[] T001N2_n732ImportaEncabezadoJornada ;
   private string[] T001N2_A733MetodoPago ;
   private bool[] T001N2_n733MetodoPago ;
   private string[] T001N2_A734EntidadFederativa ;
   private bool[] T001N2_n734EntidadFederativa ;
   private string[] T001N2_A735CodigoPostalPatron ;
   private bool[] T001N2_n735CodigoPostalPatron ;
   private string[] T001N2_A736RegimenPatronal ;
   private bool[] T001N2_n736RegimenPatronal ;
   private string[] T001N2_A737ImportaEncabezadoOrigenRecurso ;
   private bool[] T001N2_n737ImportaEncabezadoOrigenRecurso ;
   private decimal[] T001N2_A738ImporteRecursoMixto ;
   private bool[] T001N2_n738ImporteRecursoMixto ;
   private string[] T001N2_A739ImportaEncabezadoRecibo ;
   private bool[] T001N2_n739ImportaEncabezadoRecibo ;
   private string[] T001N2_A740ImportaEncabezadoDescFormaPago ;
   private bool[] T001N2_n740ImportaEncabezadoDescFormaPago ;
   private int[] T001N2_A741ImportaEncabezadoDiasHorasExtraDoble ;
   private bool[] T001N2_n741ImportaEncabezadoDiasHorasExtraDoble ;
   private string[] T001N2_A742ImportaEncabezadoTipoHorasExtraDoble ;
   private bool[] T001N2_n742ImportaEncabezadoTipoHorasExtraDoble ;
   private int[] T001N2_A743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private bool[] T001N2_n743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private decimal[] T001N2_A744ImportaEncabezadoImporteHorasExtrasDoble ;
   private bool[] T001N2_n744ImportaEncabezadoImporteHorasExtrasDoble ;
   private int[] T001N2_A745ImportaEncabezadoDiasHorasExtraDomingo ;
   private bool[] T001N2_n745ImportaEncabezadoDiasHorasExtraDomingo ;
   private string[] T001N2_A746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private bool[] T001N2_n746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private int[] T001N2_A747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private bool[] T001N2_n747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private decimal[] T001N2_A748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private bool[] T001N2_n748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private int[] T001N2_A749ConsecutivoParaOrden ;
   private decimal[] T001N2_A899ImportaEncabezado1TotalPagado ;
   private bool[] T001N2_n899ImportaEncabezado1TotalPagado ;
   private short[] T001N2_A900ImportaEncabezado1NumAniosSer ;
   private bool[] T001N2_n900ImportaEncabezado1NumAniosSer ;
   private decimal[] T001N2_A901ImportaEncabezado1USMO ;
   private bool[] T001N2_n901ImportaEncabezado1USMO ;
   private decimal[] T001N2_A902ImportaEncabezado1IngresoAcu ;
   private bool[] T001N2_n902ImportaEncabezado1IngresoAcu ;
   private decimal[] T001N2_A903ImportaEncabezado1IngresoNoAcu ;
   private bool[] T001N2_n903ImportaEncabezado1IngresoNoAcu ;
   private decimal[] T001N2_A918ImportaEncabezado1JubTotalUnaExhibicion ;
   private bool[] T001N2_n918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal[] T001N2_A919ImportaEncabezado1JubTotalParcialidad ;
   private bool[] T001N2_n919ImportaEncabezado1JubTotalParcialidad ;
   private decimal[] T001N2_A920ImportaEncabezado1JubMontoDiario ;
   private bool[] T001N2_n920ImportaEncabezado1JubMontoDiario ;
   private decimal[] T001N2_A936ImportaEncabezado1SubsidioCausado ;
   private bool[] T001N2_n936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// Buffers for T001N4, index 2, in the same order as T001N2's.
   /// </summary>
   private int[] T001N4_A705ImportaEncabezado1Id ;
   private string[] T001N4_A706ImportaEncabezadoNumEmpleado ;
   private bool[] T001N4_n706ImportaEncabezadoNumEmpleado ;
   private int[] T001N4_A707NumPlaza ;
   private bool[] T001N4_n707NumPlaza ;
   private string[] T001N4_A708NumProceso ;
   private bool[] T001N4_n708NumProceso ;
   private string[] T001N4_A709ImportaEncabezadoRFC ;
   private bool[] T001N4_n709ImportaEncabezadoRFC ;
   private string[] T001N4_A710CURP ;
   private bool[] T001N4_n710CURP ;
   private string[] T001N4_A711ApellidoPaterno ;
   private bool[] T001N4_n711ApellidoPaterno ;
   private string[] T001N4_A712ApellidoMaterno ;
   private bool[] T001N4_n712ApellidoMaterno ;
   private string[] T001N4_A713NombresEmpleado ;
   private bool[] T001N4_n713NombresEmpleado ;
   private string[] T001N4_A714TipoRegimen ;
   private bool[] T001N4_n714TipoRegimen ;
   private DateTime[] T001N4_A715ImportaEncabezadoFechaPago ;
   private bool[] T001N4_n715ImportaEncabezadoFechaPago ;
   private DateTime[] T001N4_A716FechaInicio ;
   private bool[] T001N4_n716FechaInicio ;
   private DateTime[] T001N4_A717FechaFin ;
   private bool[] T001N4_n717FechaFin ;
   private int[] T001N4_A718DiasPago ;
   private bool[] T001N4_n718DiasPago ;
   private string[] T001N4_A719ImportaEncabezadoDepartamento ;
   private bool[] T001N4_n719ImportaEncabezadoDepartamento ;
   private string[] T001N4_A720ImportaEncabezadoPuesto ;
   private bool[] T001N4_n720ImportaEncabezadoPuesto ;
   private string[] T001N4_A721CLABE ;
   private bool[] T001N4_n721CLABE ;
   private string[] T001N4_A722ImportaEncabezadoBanco ;
   private bool[] T001N4_n722ImportaEncabezadoBanco ;
   private DateTime[] T001N4_A723ImportaEncabezadoFechaIngreso ;
   private bool[] T001N4_n723ImportaEncabezadoFechaIngreso ;
   private string[] T001N4_A724Antiguedad ;
   private bool[] T001N4_n724Antiguedad ;
   private int[] T001N4_A725ImportaEncabezadoRiesgoPuesto ;
   private bool[] T001N4_n725ImportaEncabezadoRiesgoPuesto ;
   private string[] T001N4_A726ImportaEncabezadoTipoContrato ;
   private bool[] T001N4_n726ImportaEncabezadoTipoContrato ;
   private string[] T001N4_A727RegistroPatronal ;
   private bool[] T001N4_n727RegistroPatronal ;
   private decimal[] T001N4_A728SDI ;
   private bool[] T001N4_n728SDI ;
   private string[] T001N4_A729NumeroSegSocial ;
   private bool[] T001N4_n729NumeroSegSocial ;
   private string[] T001N4_A730PeriodicidadPago ;
   private bool[] T001N4_n730PeriodicidadPago ;
   private string[] T001N4_A731ImportaEncabezadoTipoNomina ;
   private bool[] T001N4_n731ImportaEncabezadoTipoNomina ;
   private string[] T001N4_A732ImportaEncabezadoJornada ;
   private bool[] T001N4_n732ImportaEncabezadoJornada ;
   private string[] T001N4_A733MetodoPago ;
   private bool[] T001N4_n733MetodoPago ;
   private string[] T001N4_A734EntidadFederativa ;
   private bool[] T001N4_n734EntidadFederativa ;
   private string[] T001N4_A735CodigoPostalPatron ;
   private bool[] T001N4_n735CodigoPostalPatron ;
   private string[] T001N4_A736RegimenPatronal ;
   private bool[] T001N4_n736RegimenPatronal ;
   private string[] T001N4_A737ImportaEncabezadoOrigenRecurso ;
   private bool[] T001N4_n737ImportaEncabezadoOrigenRecurso ;
   private decimal[] T001N4_A738ImporteRecursoMixto ;
   private bool[] T001N4_n738ImporteRecursoMixto ;
   private string[] T001N4_A739ImportaEncabezadoRecibo ;
   private bool[] T001N4_n739ImportaEncabezadoRecibo ;
   private string[] T001N4_A740ImportaEncabezadoDescFormaPago ;
   private bool[] T001N4_n740ImportaEncabezadoDescFormaPago ;
   private int[] T001N4_A741ImportaEncabezadoDiasHorasExtraDoble ;
   private bool[] T001N4_n741ImportaEncabezadoDiasHorasExtraDoble ;
   private string[] T001N4_A742ImportaEncabezadoTipoHorasExtraDoble ;
   private bool[] T001N4_n742ImportaEncabezadoTipoHorasExtraDoble ;
   private int[] T001N4_A743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private bool[] T001N4_n743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private decimal[] T001N4_A744ImportaEncabezadoImporteHorasExtrasDoble ;
   private bool[] T001N4_n744ImportaEncabezadoImporteHorasExtrasDoble ;
   private int[] T001N4_A745ImportaEncabezadoDiasHorasExtraDomingo ;
   private bool[] T001N4_n745ImportaEncabezadoDiasHorasExtraDomingo ;
   private string[] T001N4_A746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private bool[] T001N4_n746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private int[] T001N4_A747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private bool[] T001N4_n747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private decimal[] T001N4_A748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private bool[] T001N4_n748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private int[] T001N4_A749ConsecutivoParaOrden ;
   private decimal[] T001N4_A899ImportaEncabezado1TotalPagado ;
   private bool[] T001N4_n899ImportaEncabezado1TotalPagado ;
   private short[] T001N4_A900ImportaEncabezado1NumAniosSer ;
   private bool[] T001N4_n900ImportaEncabezado1NumAniosSer ;
   private decimal[] T001N4_A901ImportaEncabezado1USMO ;
   private bool[] T001N4_n901ImportaEncabezado1USMO ;
   private decimal[] T001N4_A902ImportaEncabezado1IngresoAcu ;
   private bool[] T001N4_n902ImportaEncabezado1IngresoAcu ;
   private decimal[] T001N4_A903ImportaEncabezado1IngresoNoAcu ;
   private bool[] T001N4_n903ImportaEncabezado1IngresoNoAcu ;
   private decimal[] T001N4_A918ImportaEncabezado1JubTotalUnaExhibicion ;
   private bool[] T001N4_n918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal[] T001N4_A919ImportaEncabezado1JubTotalParcialidad ;
   private bool[] T001N4_n919ImportaEncabezado1JubTotalParcialidad ;
   private decimal[] T001N4_A920ImportaEncabezado1JubMontoDiario ;
   private bool[] T001N4_n920ImportaEncabezado1JubMontoDiario ;
   private decimal[] T001N4_A936ImportaEncabezado1SubsidioCausado ;
   private bool[] T001N4_n936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// Single id buffer for T001N5, index 3.
   /// </summary>
   private int[] T001N5_A705ImportaEncabezado1Id ;
   /// <summary>
   /// Buffers for T001N3, index 1, in the same column order as T001N2's.
   /// </summary>
   private int[] T001N3_A705ImportaEncabezado1Id ;
   private string[] T001N3_A706ImportaEncabezadoNumEmpleado ;
   private bool[] T001N3_n706ImportaEncabezadoNumEmpleado ;
   private int[] T001N3_A707NumPlaza ;
   private bool[] T001N3_n707NumPlaza ;
   private string[] T001N3_A708NumProceso ;
   private bool[] T001N3_n708NumProceso ;
   private string[] T001N3_A709ImportaEncabezadoRFC ;
   private bool[] T001N3_n709ImportaEncabezadoRFC ;
   private string[] T001N3_A710CURP ;
   private bool[] T001N3_n710CURP ;
   private string[] T001N3_A711ApellidoPaterno ;
   private bool[] T001N3_n711ApellidoPaterno ;
   private string[] T001N3_A712ApellidoMaterno ;
   private bool[] T001N3_n712ApellidoMaterno ;
   private string[] T001N3_A713NombresEmpleado ;
   private bool[] T001N3_n713NombresEmpleado ;
   private string[] T001N3_A714TipoRegimen ;
   private bool[] T001N3_n714TipoRegimen ;
   private DateTime[] T001N3_A715ImportaEncabezadoFechaPago ;
   private bool[] T001N3_n715ImportaEncabezadoFechaPago ;
   private DateTime[] T001N3_A716FechaInicio ;
   private bool[] T001N3_n716FechaInicio ;
   private DateTime[] T001N3_A717FechaFin ;
   private bool[] T001N3_n717FechaFin ;
   private int[] T001N3_A718DiasPago ;
   private bool[] T001N3_n718DiasPago ;
   private string[] T001N3_A719ImportaEncabezadoDepartamento ;
   private bool[] T001N3_n719ImportaEncabezadoDepartamento ;
   private string[] T001N3_A720ImportaEncabezadoPuesto ;
   private bool[] T001N3_n720ImportaEncabezadoPuesto ;
   private string[] T001N3_A721CLABE ;
   private bool[] T001N3_n721CLABE ;
   private string[] T001N3_A722ImportaEncabezadoBanco ;
   private bool[] T001N3_n722ImportaEncabezadoBanco ;
   private DateTime[] T001N3_A723ImportaEncabezadoFechaIngreso ;
   private bool[] T001N3_n723ImportaEncabezadoFechaIngreso ;
   private string[] T001N3_A724Antiguedad ;
   private bool[] T001N3_n724Antiguedad ;
   private int[] T001N3_A725ImportaEncabezadoRiesgoPuesto ;
   private bool[] T001N3_n725ImportaEncabezadoRiesgoPuesto ;
   private string[] T001N3_A726ImportaEncabezadoTipoContrato ;
   private bool[] T001N3_n726ImportaEncabezadoTipoContrato ;
   private string[] T001N3_A727RegistroPatronal ;
   private bool[] T001N3_n727RegistroPatronal ;
   private decimal[] T001N3_A728SDI ;
   private bool[] T001N3_n728SDI ;
   private string[] T001N3_A729NumeroSegSocial ;
   private bool[] T001N3_n729NumeroSegSocial ;
   private string[] T001N3_A730PeriodicidadPago ;
   private bool[] T001N3_n730PeriodicidadPago ;
   private string[] T001N3_A731ImportaEncabezadoTipoNomina ;
   private bool[] T001N3_n731ImportaEncabezadoTipoNomina ;
   private string[] T001N3_A732ImportaEncabezadoJornada ;
   private bool[] T001N3_n732ImportaEncabezadoJornada ;
   private string[] T001N3_A733MetodoPago ;
   private bool[] T001N3_n733MetodoPago ;
   private string[] T001N3_A734EntidadFederativa ;
   private bool[] T001N3_n734EntidadFederativa ;
   private string[] T001N3_A735CodigoPostalPatron ;
   private bool[] T001N3_n735CodigoPostalPatron ;
   private string[] T001N3_A736RegimenPatronal ;
   private bool[] T001N3_n736RegimenPatronal ;
   private string[] T001N3_A737ImportaEncabezadoOrigenRecurso ;
   private bool[] T001N3_n737ImportaEncabezadoOrigenRecurso ;
   private decimal[] T001N3_A738ImporteRecursoMixto ;
   private bool[] T001N3_n738ImporteRecursoMixto ;
   private string[] T001N3_A739ImportaEncabezadoRecibo ;
   private bool[] T001N3_n739ImportaEncabezadoRecibo ;
   private string[] T001N3_A740ImportaEncabezadoDescFormaPago ;
   private bool[] T001N3_n740ImportaEncabezadoDescFormaPago ;
   private int[] T001N3_A741ImportaEncabezadoDiasHorasExtraDoble ;
   private bool[] T001N3_n741ImportaEncabezadoDiasHorasExtraDoble ;
   private string[] T001N3_A742ImportaEncabezadoTipoHorasExtraDoble ;
   private bool[] T001N3_n742ImportaEncabezadoTipoHorasExtraDoble ;
   private int[] T001N3_A743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private bool[] T001N3_n743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private decimal[] T001N3_A744ImportaEncabezadoImporteHorasExtrasDoble ;
   private bool[] T001N3_n744ImportaEncabezadoImporteHorasExtrasDoble ;
   private int[] T001N3_A745ImportaEncabezadoDiasHorasExtraDomingo ;
   private bool[] T001N3_n745ImportaEncabezadoDiasHorasExtraDomingo ;
   private string[] T001N3_A746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private bool[] T001N3_n746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private int[] T001N3_A747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private bool[] T001N3_n747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private decimal[] T001N3_A748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private bool[] T001N3_n748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private int[] T001N3_A749ConsecutivoParaOrden ;
   private decimal[] T001N3_A899ImportaEncabezado1TotalPagado ;
   private bool[] T001N3_n899ImportaEncabezado1TotalPagado ;
   private short[] T001N3_A900ImportaEncabezado1NumAniosSer ;
   private bool[] T001N3_n900ImportaEncabezado1NumAniosSer ;
   private decimal[] T001N3_A901ImportaEncabezado1USMO ;
   private bool[] T001N3_n901ImportaEncabezado1USMO ;
   private decimal[] T001N3_A902ImportaEncabezado1IngresoAcu ;
   private bool[] T001N3_n902ImportaEncabezado1IngresoAcu ;
   private decimal[] T001N3_A903ImportaEncabezado1IngresoNoAcu ;
   private bool[] T001N3_n903ImportaEncabezado1IngresoNoAcu ;
   private decimal[] T001N3_A918ImportaEncabezado1JubTotalUnaExhibicion ;
   private bool[] T001N3_n918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal[] T001N3_A919ImportaEncabezado1JubTotalParcialidad ;
   private bool[] T001N3_n919ImportaEncabezado1JubTotalParcialidad ;
   private decimal[] T001N3_A920ImportaEncabezado1JubMontoDiario ;
   private bool[] T001N3_n920ImportaEncabezado1JubMontoDiario ;
   private decimal[] T001N3_A936ImportaEncabezado1SubsidioCausado ;
   private bool[] T001N3_n936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// Single id buffers for T001N6 and T001N7, indexes 4 and 5.
   /// </summary>
   private int[] T001N6_A705ImportaEncabezado1Id ;
   private int[] T001N7_A705ImportaEncabezado1Id ;
   /// <summary>
   /// Buffers for T001N8, index 6, in the same column order as T001N2's.
   /// </summary>
   private int[] T001N8_A705ImportaEncabezado1Id ;
   private string[] T001N8_A706ImportaEncabezadoNumEmpleado ;
   private bool[] T001N8_n706ImportaEncabezadoNumEmpleado ;
   private int[] T001N8_A707NumPlaza ;
   private bool[] T001N8_n707NumPlaza ;
   private string[] T001N8_A708NumProceso ;
   private bool[] T001N8_n708NumProceso ;
   private string[] T001N8_A709ImportaEncabezadoRFC ;
   private bool[] T001N8_n709ImportaEncabezadoRFC ;
   private string[] T001N8_A710CURP ;
   private bool[] T001N8_n710CURP ;
   private string[] T001N8_A711ApellidoPaterno ;
   private bool[] T001N8_n711ApellidoPaterno ;
   private string[] T001N8_A712ApellidoMaterno ;
   private bool[] T001N8_n712ApellidoMaterno ;
   private string[] T001N8_A713NombresEmpleado ;
   private bool[] T001N8_n713NombresEmpleado ;
   private string[] T001N8_A714TipoRegimen ;
   private bool[] T001N8_n714TipoRegimen ;
   private DateTime[] T001N8_A715ImportaEncabezadoFechaPago ;
   private bool[] T001N8_n715ImportaEncabezadoFechaPago ;
   private DateTime[] T001N8_A716FechaInicio ;
   private bool[] T001N8_n716FechaInicio ;
   private DateTime[] T001N8_A717FechaFin ;
   private bool[] T001N8_n717FechaFin ;
   private int[] T001N8_A718DiasPago ;
   private bool[] T001N8_n718DiasPago ;
   private string[] T001N8_A719ImportaEncabezadoDepartamento ;
   private bool[] T001N8_n719ImportaEncabezadoDepartamento ;
   private string[] T001N8_A720ImportaEncabezadoPuesto ;
   private bool[] T001N8_n720ImportaEncabezadoPuesto ;
   private string[] T001N8_A721CLABE ;
   private bool[] T001N8_n721CLABE ;
   private string[] T001N8_A722ImportaEncabezadoBanco ;
   private bool[] T001N8_n722ImportaEncabezadoBanco ;
   private DateTime[] T001N8_A723ImportaEncabezadoFechaIngreso ;
   private bool[] T001N8_n723ImportaEncabezadoFechaIngreso ;
   private string[] T001N8_A724Antiguedad ;
   private bool[] T001N8_n724Antiguedad ;
   private int[] T001N8_A725ImportaEncabezadoRiesgoPuesto ;
   private bool[] T001N8_n725ImportaEncabezadoRiesgoPuesto ;
   private string[] T001N8_A726ImportaEncabezadoTipoContrato ;
   private bool[] T001N8_n726ImportaEncabezadoTipoContrato ;
   private string[] T001N8_A727RegistroPatronal ;
   private bool[] T001N8_n727RegistroPatronal ;
   private decimal[] T001N8_A728SDI ;
   private bool[] T001N8_n728SDI ;
   private string[] T001N8_A729NumeroSegSocial ;
   private bool[] T001N8_n729NumeroSegSocial ;
   private string[] T001N8_A730PeriodicidadPago ;
   private bool[] T001N8_n730PeriodicidadPago ;
   private string[] T001N8_A731ImportaEncabezadoTipoNomina ;
   private bool[] T001N8_n731ImportaEncabezadoTipoNomina ;
   private string[] T001N8_A732ImportaEncabezadoJornada ;
   private bool[] T001N8_n732ImportaEncabezadoJornada ;
   private string[] T001N8_A733MetodoPago ;
   private bool[] T001N8_n733MetodoPago ;
   private string[] T001N8_A734EntidadFederativa ;
   private bool[] T001N8_n734EntidadFederativa ;
   private string[] T001N8_A735CodigoPostalPatron ;
   private bool[] T001N8_n735CodigoPostalPatron ;
   private string[] T001N8_A736RegimenPatronal ;
   private bool[] T001N8_n736RegimenPatronal ;
   private string[] T001N8_A737ImportaEncabezadoOrigenRecurso ;
   private bool[] T001N8_n737ImportaEncabezadoOrigenRecurso ;
   private decimal[] T001N8_A738ImporteRecursoMixto ;
   private bool[] T001N8_n738ImporteRecursoMixto ;
   private string[] T001N8_A739ImportaEncabezadoRecibo ;
   private bool[] T001N8_n739ImportaEncabezadoRecibo ;
   private string[] T001N8_A740ImportaEncabezadoDescFormaPago ;
   private bool[] T001N8_n740ImportaEncabezadoDescFormaPago ;
   private int[] T001N8_A741ImportaEncabezadoDiasHorasExtraDoble ;
   private bool[] T001N8_n741ImportaEncabezadoDiasHorasExtraDoble ;
   private string[] T001N8_A742ImportaEncabezadoTipoHorasExtraDoble ;
   private bool[] T001N8_n742ImportaEncabezadoTipoHorasExtraDoble ;
   private int[] T001N8_A743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private bool[] T001N8_n743ImportaEncabezadoCantidadHorasExtrasDoble ;
   private decimal[] T001N8_A744ImportaEncabezadoImporteHorasExtrasDoble ;
   private bool[] T001N8_n744ImportaEncabezadoImporteHorasExtrasDoble ;
   private int[] T001N8_A745ImportaEncabezadoDiasHorasExtraDomingo ;
   private bool[] T001N8_n745ImportaEncabezadoDiasHorasExtraDomingo ;
   private string[] T001N8_A746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private bool[] T001N8_n746ImportaEncabezadoTipoHorasExtrasDomingo ;
   private int[] T001N8_A747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private bool[] T001N8_n747ImportaEncabezadoCantidadHorasExtrasDomingo ;
   private decimal[] T001N8_A748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private bool[] T001N8_n748ImportaEncabezadoImporteHorasExtrasDomingo ;
   private int[] T001N8_A749ConsecutivoParaOrden ;
   private decimal[] T001N8_A899ImportaEncabezado1TotalPagado ;
   private bool[] T001N8_n899ImportaEncabezado1TotalPagado ;
   private short[] T001N8_A900ImportaEncabezado1NumAniosSer ;
   private bool[] T001N8_n900ImportaEncabezado1NumAniosSer ;
   private decimal[] T001N8_A901ImportaEncabezado1USMO ;
   private bool[] T001N8_n901ImportaEncabezado1USMO ;
   private decimal[] T001N8_A902ImportaEncabezado1IngresoAcu ;
   private bool[] T001N8_n902ImportaEncabezado1IngresoAcu ;
   private decimal[] T001N8_A903ImportaEncabezado1IngresoNoAcu ;
   private bool[] T001N8_n903ImportaEncabezado1IngresoNoAcu ;
   private decimal[] T001N8_A918ImportaEncabezado1JubTotalUnaExhibicion ;
   private bool[] T001N8_n918ImportaEncabezado1JubTotalUnaExhibicion ;
   private decimal[] T001N8_A919ImportaEncabezado1JubTotalParcialidad ;
   private bool[] T001N8_n919ImportaEncabezado1JubTotalParcialidad ;
   private decimal[] T001N8_A920ImportaEncabezado1JubMontoDiario ;
   private bool[] T001N8_n920ImportaEncabezado1JubMontoDiario ;
   private decimal[] T001N8_A936ImportaEncabezado1SubsidioCausado ;
   private bool[] T001N8_n936ImportaEncabezado1SubsidioCausado ;
   /// <summary>
   /// Two int buffers for T001N12, index 10: the id and ImportaDetalle2Id.
   /// </summary>
   private int[] T001N12_A705ImportaEncabezado1Id ;
   private int[] T001N12_A750ImportaDetalle2Id ;
   /// <summary>
   /// Single id buffer for T001N13, index 11.
   /// </summary>
   private int[] T001N13_A705ImportaEncabezado1Id ;
   /// <summary>
   /// Collection created anew by each initialize call.
   /// </summary>
   private GxUnknownObjectCollection isValidOutput ;
}

/// <summary>
/// Holds the SQL and parameter definitions for the table and copies fetched columns into buffers.
/// initialize creates an instance of it and passes it to the DataStoreProvider; as IDataStoreHelper
/// it supplies cursors through getCursors and row values through getResults.
/// </summary>
public class importaencabezado1__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Returns one cursor object for each definition, in definition order; the position in the
   /// returned array is the cursor index used by the buffer list in initialize and by getResults.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Must run before the array below is built, since that array indexes def, which is null
      // until cursorDefinitions fills it.
      cursorDefinitions();
      // Indexes 0 to 6, 10 and 11 are ForEachCursor objects over SELECT statements; 7, 8 and 9 are
      // UpdateCursor objects over the INSERT, UPDATE and DELETE. Each call returns new cursor
      // objects, all built over the same shared definitions.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new ForEachCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new UpdateCursor(def[8])
      ,new UpdateCursor(def[9])
      ,new ForEachCursor(def[10])
      ,new ForEachCursor(def[11])
      };
   }

   /// <summary>
   /// Static, so once built it is shared by every instance of the helper in the process; it holds
   /// the twelve definitions in the order that getCursors and getResults use.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Builds the parameter lists and SQL text for all twelve cursors and stores them in def, doing
   /// nothing when def is already set.
   /// </summary>
   private void cursorDefinitions( )
   {
      // Once def is non-null, later calls skip the whole block, so the definitions are built a
      // single time per process and edits to the SQL take effect only in a new process.
      if ( def == null )
      {
         // T001N2 takes one id and reads the full row with the UPDLOCK table hint. In SQL Server
         // that puts an update lock on the row until the transaction ends, so a second transaction
         // asking for the same row with UPDLOCK waits until the first commits or rolls back.
         Object[] prmT001N2;
         prmT001N2 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N3 reads the same 54 columns for one id but with NOLOCK: it takes no shared lock
         // and can return changes another transaction has not yet committed. It is the unlocked
         // counterpart of T001N2.
         Object[] prmT001N3;
         prmT001N3 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N4 filters on one id through the alias TM1 and adds ORDER BY and OPTION(FAST 100,
         // OPTIMIZE FOR(@ImportaEncabezado1Id = 0)). FAST 100 asks SQL Server for a plan that
         // returns the first 100 rows quickly; OPTIMIZE FOR makes it build the plan as if the id
         // were 0, whatever value is passed. Its definition carries 100 where the single-row
         // lookups carry 1.
         Object[] prmT001N4;
         prmT001N4 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N5 tells whether a row with the given id exists (GetKey1N58 passes the id).
         Object[] prmT001N5;
         prmT001N5 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N6 returns the smallest id strictly greater than the one passed, using TOP 1 with
         // ascending order. With ids 3, 7 and 12 stored, passing 7 gives 12, passing 5 gives 7,
         // and passing 12 gives no row.
         Object[] prmT001N6;
         prmT001N6 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N7 is the mirror image: the largest id strictly less than the one passed, using TOP
         // 1 with ORDER BY DESC. With ids 3, 7 and 12 stored, passing 7 gives 3, passing 10 gives
         // 7, and passing 3 gives no row.
         Object[] prmT001N7;
         prmT001N7 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N8 has the same SQL text as T001N2, UPDLOCK included, but is a separate cursor at
         // index 6 with its own buffer arrays.
         Object[] prmT001N8;
         prmT001N8 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // Insert parameters, in the same order as the INSERT column list, as Insert1N58 passes
         // them: the Id typed on the page first, then each column with its null flag (Nullable=true
         // takes the flag before the value) except ConsecutivoParaOrden, which has none. 54
         // parameters for 54 columns; adding a column means adding it to the SQL, this list, both
         // SELECT lists and getResults together. Widths here match the getString lengths,
         // such as 15 for NumEmpleado and 255 for Departamento. Amounts declared 16,2 allow 14
         // digits before the point, up to 99,999,999,999,999.99. USMO and IngresoAcu at 12,2 allow
         // up to 9,999,999,999.99. Int32 fields of 9 digits allow up to 999,999,999, below
         // int.MaxValue of 2,147,483,647.
         Object[] prmT001N9;
         // NumAniosSer is the only Int16 parameter; 3 digits allow up to 999, well inside the
         // short range that tops out at 32,767. The four Date parameters carry width 8 and match
         // the getGXDate reads of columns 11, 12, 13 and 19.
         prmT001N9 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false} ,
         new ParDef("@ImportaEncabezadoNumEmpleado",GXType.NChar,15,0){Nullable=true} ,
         new ParDef("@NumPlaza",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@NumProceso",GXType.NChar,10,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRFC",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@CURP",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@ApellidoPaterno",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@ApellidoMaterno",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@NombresEmpleado",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@TipoRegimen",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoFechaPago",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@FechaInicio",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@FechaFin",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@DiasPago",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDepartamento",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoPuesto",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@CLABE",GXType.NChar,25,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoBanco",GXType.NChar,40,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoFechaIngreso",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@Antiguedad",GXType.NChar,4,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRiesgoPuesto",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoContrato",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@RegistroPatronal",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@SDI",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@NumeroSegSocial",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@PeriodicidadPago",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoNomina",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoJornada",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@MetodoPago",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@EntidadFederativa",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@CodigoPostalPatron",GXType.NChar,5,0){Nullable=true} ,
         new ParDef("@RegimenPatronal",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoOrigenRecurso",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImporteRecursoMixto",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRecibo",GXType.NChar,10,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDescFormaPago",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDiasHorasExtraDoble",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoHorasExtraDoble",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoCantidadHorasExtrasDoble",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoImporteHorasExtrasDoble",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDiasHorasExtraDomingo",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoHorasExtrasDomingo",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoCantidadHorasExtrasDomingo",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoImporteHorasExtrasDomingo",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ConsecutivoParaOrden",GXType.Int32,9,0) ,
         new ParDef("@ImportaEncabezado1TotalPagado",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1NumAniosSer",GXType.Int16,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezado1USMO",GXType.Decimal,12,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1IngresoAcu",GXType.Decimal,12,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1IngresoNoAcu",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubTotalUnaExhibicion",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubTotalParcialidad",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubMontoDiario",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1SubsidioCausado",GXType.Decimal,2,0){Nullable=true}
         } ;
         // Update parameters: in the order of the SET list, each column with its null flag as in
         // the insert, with the Id last because its placeholder sits in the WHERE clause after
         // SET. Every non-key column is in the SET list, so each update rewrites the whole row. A
         // field left empty on the screen replaces whatever was stored. The Id is Nullable=false; a NULL key would match no row
         // and the update would change nothing.
         Object[] prmT001N10;
         // The list has the same 54 entries as the insert list, 53 SET values and the key, with
         // the id moved from first place to last.
         prmT001N10 = new Object[] {
         new ParDef("@ImportaEncabezadoNumEmpleado",GXType.NChar,15,0){Nullable=true} ,
         new ParDef("@NumPlaza",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@NumProceso",GXType.NChar,10,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRFC",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@CURP",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@ApellidoPaterno",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@ApellidoMaterno",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@NombresEmpleado",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@TipoRegimen",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoFechaPago",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@FechaInicio",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@FechaFin",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@DiasPago",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDepartamento",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoPuesto",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@CLABE",GXType.NChar,25,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoBanco",GXType.NChar,40,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoFechaIngreso",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@Antiguedad",GXType.NChar,4,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRiesgoPuesto",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoContrato",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@RegistroPatronal",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@SDI",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@NumeroSegSocial",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@PeriodicidadPago",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoNomina",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoJornada",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@MetodoPago",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@EntidadFederativa",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@CodigoPostalPatron",GXType.NChar,5,0){Nullable=true} ,
         new ParDef("@RegimenPatronal",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoOrigenRecurso",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImporteRecursoMixto",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezadoRecibo",GXType.NChar,10,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDescFormaPago",GXType.NChar,255,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDiasHorasExtraDoble",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoHorasExtraDoble",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoCantidadHorasExtrasDoble",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoImporteHorasExtrasDoble",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezadoDiasHorasExtraDomingo",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoTipoHorasExtrasDomingo",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoCantidadHorasExtrasDomingo",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@ImportaEncabezadoImporteHorasExtrasDomingo",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ConsecutivoParaOrden",GXType.Int32,9,0) ,
         new ParDef("@ImportaEncabezado1TotalPagado",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1NumAniosSer",GXType.Int16,3,0){Nullable=true} ,
         new ParDef("@ImportaEncabezado1USMO",GXType.Decimal,12,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1IngresoAcu",GXType.Decimal,12,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1IngresoNoAcu",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubTotalUnaExhibicion",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubTotalParcialidad",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1JubMontoDiario",GXType.Decimal,16,2){Nullable=true} ,
         new ParDef("@ImportaEncabezado1SubsidioCausado",GXType.Decimal,2,0){Nullable=true} ,
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N11 removes the row for one id. It does not touch importadetalle2; T001N12 is the
         // cursor that reads that table by the same id.
         Object[] prmT001N11;
         prmT001N11 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N12 reads importadetalle2 with TOP 1 and NOLOCK for rows whose ImportaEncabezado1Id
         // equals the given id, returning that id and ImportaDetalle2Id. TOP 1 means one row is
         // enough: the result tells whether any detail row refers to the id, not how many do.
         Object[] prmT001N12;
         prmT001N12 = new Object[] {
         new ParDef("@ImportaEncabezado1Id",GXType.Int32,9,0){Nullable=false}
         } ;
         // T001N13 has no parameters; it lists every id in ascending order (the scan).
         Object[] prmT001N13;
         // T001N13 reads with NOLOCK and carries 100 in its definition, like T001N4, instead of
         // the 1 used by the single-row lookups.
         prmT001N13 = new Object[] {
         } ;
         // Definitions in index order: 0 T001N2, 1 T001N3, 2 T001N4, 3 T001N5, 4 T001N6, 5 T001N7,
         // 6 T001N8, 7 T001N9 insert, 8 T001N10 update, 9 T001N11 delete, 10 T001N12, 11 T001N13.
         // SELECT definitions take more constructor arguments, the helper itself among them;
         // INSERT, UPDATE and DELETE take only a name, SQL, error mask and parameters. A new
         // cursor must go at the same index here, in getCursors, in the provider buffer list and,
         // if it returns rows, in getResults.
         def= new CursorDef[] {
             new CursorDef("T001N2", "SELECT [ImportaEncabezado1Id], [ImportaEncabezadoNumEmpleado], [NumPlaza], [NumProceso], [ImportaEncabezadoRFC], [CURP], [ApellidoPaterno], [ApellidoMaterno], [NombresEmpleado], [TipoRegimen], [ImportaEncabezadoFechaPago], [FechaInicio], [FechaFin], [DiasPago], [ImportaEncabezadoDepartamento], [ImportaEncabezadoPuesto], [CLABE], [ImportaEncabezadoBanco], [ImportaEncabezadoFechaIngreso], [Antiguedad], [ImportaEncabezadoRiesgoPuesto], [ImportaEncabezadoTipoContrato], [RegistroPatronal], [SDI], [NumeroSegSocial], [PeriodicidadPago], [ImportaEncabezadoTipoNomina], [ImportaEncabezadoJornada], [MetodoPago], [EntidadFederativa], [CodigoPostalPatron], [RegimenPatronal], [ImportaEncabezadoOrigenRecurso], [ImporteRecursoMixto], [ImportaEncabezadoRecibo], [ImportaEncabezadoDescFormaPago], [ImportaEncabezadoDiasHorasExtraDoble], [ImportaEncabezadoTipoHorasExtraDoble], [ImportaEncabezadoCantidadHorasExtrasDoble], [ImportaEncabezadoImporteHorasExtrasDoble], [ImportaEncabezadoDiasHorasExtraDomingo], [ImportaEncabezadoTipoHorasExtrasDomingo], [ImportaEncabezadoCantidadHorasExtrasDomingo], [ImportaEncabezadoImporteHorasExtrasDomingo], [ConsecutivoParaOrden], [ImportaEncabezado1TotalPagado], [ImportaEncabezado1NumAniosSer], [ImportaEncabezado1USMO], [ImportaEncabezado1IngresoAcu], [ImportaEncabezado1IngresoNoAcu], [ImportaEncabezado1JubTotalUnaExhibicion], [ImportaEncabezado1JubTotalParcialidad], [ImportaEncabezado1JubMontoDiario], [ImportaEncabezado1SubsidioCausado] FROM [importaencabezado1] WITH (UPDLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N3", "SELECT [ImportaEncabezado1Id], [ImportaEncabezadoNumEmpleado], [NumPlaza], [NumProceso], [ImportaEncabezadoRFC], [CURP], [ApellidoPaterno], [ApellidoMaterno], [NombresEmpleado], [TipoRegimen], [ImportaEncabezadoFechaPago], [FechaInicio], [FechaFin], [DiasPago], [ImportaEncabezadoDepartamento], [ImportaEncabezadoPuesto], [CLABE], [ImportaEncabezadoBanco], [ImportaEncabezadoFechaIngreso], [Antiguedad], [ImportaEncabezadoRiesgoPuesto], [ImportaEncabezadoTipoContrato], [RegistroPatronal], [SDI], [NumeroSegSocial], [PeriodicidadPago], [ImportaEncabezadoTipoNomina], [ImportaEncabezadoJornada], [MetodoPago], [EntidadFederativa], [CodigoPostalPatron], [RegimenPatronal], [ImportaEncabezadoOrigenRecurso], [ImporteRecursoMixto], [ImportaEncabezadoRecibo], [ImportaEncabezadoDescFormaPago], [ImportaEncabezadoDiasHorasExtraDoble], [ImportaEncabezadoTipoHorasExtraDoble], [ImportaEncabezadoCantidadHorasExtrasDoble], [ImportaEncabezadoImporteHorasExtrasDoble], [ImportaEncabezadoDiasHorasExtraDomingo], [ImportaEncabezadoTipoHorasExtrasDomingo], [ImportaEncabezadoCantidadHorasExtrasDomingo], [ImportaEncabezadoImporteHorasExtrasDomingo], [ConsecutivoParaOrden], [ImportaEncabezado1TotalPagado], [ImportaEncabezado1NumAniosSer], [ImportaEncabezado1USMO], [ImportaEncabezado1IngresoAcu], [ImportaEncabezado1IngresoNoAcu], [ImportaEncabezado1JubTotalUnaExhibicion], [ImportaEncabezado1JubTotalParcialidad], [ImportaEncabezado1JubMontoDiario], [ImportaEncabezado1SubsidioCausado] FROM [importaencabezado1] WITH (NOLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N3,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N4", "SELECT TM1.[ImportaEncabezado1Id], TM1.[ImportaEncabezadoNumEmpleado], TM1.[NumPlaza], TM1.[NumProceso], TM1.[ImportaEncabezadoRFC], TM1.[CURP], TM1.[ApellidoPaterno], TM1.[ApellidoMaterno], TM1.[NombresEmpleado], TM1.[TipoRegimen], TM1.[ImportaEncabezadoFechaPago], TM1.[FechaInicio], TM1.[FechaFin], TM1.[DiasPago], TM1.[ImportaEncabezadoDepartamento], TM1.[ImportaEncabezadoPuesto], TM1.[CLABE], TM1.[ImportaEncabezadoBanco], TM1.[ImportaEncabezadoFechaIngreso], TM1.[Antiguedad], TM1.[ImportaEncabezadoRiesgoPuesto], TM1.[ImportaEncabezadoTipoContrato], TM1.[RegistroPatronal], TM1.[SDI], TM1.[NumeroSegSocial], TM1.[PeriodicidadPago], TM1.[ImportaEncabezadoTipoNomina], TM1.[ImportaEncabezadoJornada], TM1.[MetodoPago], TM1.[EntidadFederativa], TM1.[CodigoPostalPatron], TM1.[RegimenPatronal], TM1.[ImportaEncabezadoOrigenRecurso], TM1.[ImporteRecursoMixto], TM1.[ImportaEncabezadoRecibo], TM1.[ImportaEncabezadoDescFormaPago], TM1.[ImportaEncabezadoDiasHorasExtraDoble], TM1.[ImportaEncabezadoTipoHorasExtraDoble], TM1.[ImportaEncabezadoCantidadHorasExtrasDoble], TM1.[ImportaEncabezadoImporteHorasExtrasDoble], TM1.[ImportaEncabezadoDiasHorasExtraDomingo], TM1.[ImportaEncabezadoTipoHorasExtrasDomingo], TM1.[ImportaEncabezadoCantidadHorasExtrasDomingo], TM1.[ImportaEncabezadoImporteHorasExtrasDomingo], TM1.[ConsecutivoParaOrden], TM1.[ImportaEncabezado1TotalPagado], TM1.[ImportaEncabezado1NumAniosSer], TM1.[ImportaEncabezado1USMO], TM1.[ImportaEncabezado1IngresoAcu], TM1.[ImportaEncabezado1IngresoNoAcu], TM1.[ImportaEncabezado1JubTotalUnaExhibicion], TM1.[ImportaEncabezado1JubTotalParcialidad], TM1.[ImportaEncabezado1JubMontoDiario], TM1.[ImportaEncabezado1SubsidioCausado] FROM [importaencabezado1] TM1 WITH (NOLOCK) WHERE TM1.[ImportaEncabezado1Id] = @ImportaEncabezado1Id ORDER BY TM1.[ImportaEncabezado1Id]  OPTION(FAST 100, OPTIMIZE FOR(@ImportaEncabezado1Id = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmT001N4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N5", "SELECT [ImportaEncabezado1Id] FROM [importaencabezado1] WITH (NOLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N5,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N6", "SELECT TOP 1 [ImportaEncabezado1Id] FROM [importaencabezado1] WITH (NOLOCK) WHERE ( [ImportaEncabezado1Id] > @ImportaEncabezado1Id) ORDER BY [ImportaEncabezado1Id] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N6,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N7", "SELECT TOP 1 [ImportaEncabezado1Id] FROM [importaencabezado1] WITH (NOLOCK) WHERE ( [ImportaEncabezado1Id] < @ImportaEncabezado1Id) ORDER BY [ImportaEncabezado1Id] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N7,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N8", "SELECT [ImportaEncabezado1Id], [ImportaEncabezadoNumEmpleado], [NumPlaza], [NumProceso], [ImportaEncabezadoRFC], [CURP], [ApellidoPaterno], [ApellidoMaterno], [NombresEmpleado], [TipoRegimen], [ImportaEncabezadoFechaPago], [FechaInicio], [FechaFin], [DiasPago], [ImportaEncabezadoDepartamento], [ImportaEncabezadoPuesto], [CLABE], [ImportaEncabezadoBanco], [ImportaEncabezadoFechaIngreso], [Antiguedad], [ImportaEncabezadoRiesgoPuesto], [ImportaEncabezadoTipoContrato], [RegistroPatronal], [SDI], [NumeroSegSocial], [PeriodicidadPago], [ImportaEncabezadoTipoNomina], [ImportaEncabezadoJornada], [MetodoPago], [EntidadFederativa], [CodigoPostalPatron], [RegimenPatronal], [ImportaEncabezadoOrigenRecurso], [ImporteRecursoMixto], [ImportaEncabezadoRecibo], [ImportaEncabezadoDescFormaPago], [ImportaEncabezadoDiasHorasExtraDoble], [ImportaEncabezadoTipoHorasExtraDoble], [ImportaEncabezadoCantidadHorasExtrasDoble], [ImportaEncabezadoImporteHorasExtrasDoble], [ImportaEncabezadoDiasHorasExtraDomingo], [ImportaEncabezadoTipoHorasExtrasDomingo], [ImportaEncabezadoCantidadHorasExtrasDomingo], [ImportaEncabezadoImporteHorasExtrasDomingo], [ConsecutivoParaOrden], [ImportaEncabezado1TotalPagado], [ImportaEncabezado1NumAniosSer], [ImportaEncabezado1USMO], [ImportaEncabezado1IngresoAcu], [ImportaEncabezado1IngresoNoAcu], [ImportaEncabezado1JubTotalUnaExhibicion], [ImportaEncabezado1JubTotalParcialidad], [ImportaEncabezado1JubMontoDiario], [ImportaEncabezado1SubsidioCausado] FROM [importaencabezado1] WITH (UPDLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N8,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N9", "INSERT INTO [importaencabezado1]([ImportaEncabezado1Id], [ImportaEncabezadoNumEmpleado], [NumPlaza], [NumProceso], [ImportaEncabezadoRFC], [CURP], [ApellidoPaterno], [ApellidoMaterno], [NombresEmpleado], [TipoRegimen], [ImportaEncabezadoFechaPago], [FechaInicio], [FechaFin], [DiasPago], [ImportaEncabezadoDepartamento], [ImportaEncabezadoPuesto], [CLABE], [ImportaEncabezadoBanco], [ImportaEncabezadoFechaIngreso], [Antiguedad], [ImportaEncabezadoRiesgoPuesto], [ImportaEncabezadoTipoContrato], [RegistroPatronal], [SDI], [NumeroSegSocial], [PeriodicidadPago], [ImportaEncabezadoTipoNomina], [ImportaEncabezadoJornada], [MetodoPago], [EntidadFederativa], [CodigoPostalPatron], [RegimenPatronal], [ImportaEncabezadoOrigenRecurso], [ImporteRecursoMixto], [ImportaEncabezadoRecibo], [ImportaEncabezadoDescFormaPago], [ImportaEncabezadoDiasHorasExtraDoble], [ImportaEncabezadoTipoHorasExtraDoble], [ImportaEncabezadoCantidadHorasExtrasDoble], [ImportaEncabezadoImporteHorasExtrasDoble], [ImportaEncabezadoDiasHorasExtraDomingo], [ImportaEncabezadoTipoHorasExtrasDomingo], [ImportaEncabezadoCantidadHorasExtrasDomingo], [ImportaEncabezadoImporteHorasExtrasDomingo], [ConsecutivoParaOrden], [ImportaEncabezado1TotalPagado], [ImportaEncabezado1NumAniosSer], [ImportaEncabezado1USMO], [ImportaEncabezado1IngresoAcu], [ImportaEncabezado1IngresoNoAcu], [ImportaEncabezado1JubTotalUnaExhibicion], [ImportaEncabezado1JubTotalParcialidad], [ImportaEncabezado1JubMontoDiario], [ImportaEncabezado1SubsidioCausado]) VALUES(@ImportaEncabezado1Id, @ImportaEncabezadoNumEmpleado, @NumPlaza, @NumProceso, @ImportaEncabezadoRFC, @CURP, @ApellidoPaterno, @ApellidoMaterno, @NombresEmpleado, @TipoRegimen, @ImportaEncabezadoFechaPago, @FechaInicio, @FechaFin, @DiasPago, @ImportaEncabezadoDepartamento, @ImportaEncabezadoPuesto, @CLABE, @ImportaEncabezadoBanco, @ImportaEncabezadoFechaIngreso, @Antiguedad, @ImportaEncabezadoRiesgoPuesto, @ImportaEncabezadoTipoContrato, @RegistroPatronal, @SDI, @NumeroSegSocial, @PeriodicidadPago, @ImportaEncabezadoTipoNomina, @ImportaEncabezadoJornada, @MetodoPago, @EntidadFederativa, @CodigoPostalPatron, @RegimenPatronal, @ImportaEncabezadoOrigenRecurso, @ImporteRecursoMixto, @ImportaEncabezadoRecibo, @ImportaEncabezadoDescFormaPago, @ImportaEncabezadoDiasHorasExtraDoble, @ImportaEncabezadoTipoHorasExtraDoble, @ImportaEncabezadoCantidadHorasExtrasDoble, @ImportaEncabezadoImporteHorasExtrasDoble, @ImportaEncabezadoDiasHorasExtraDomingo, @ImportaEncabezadoTipoHorasExtrasDomingo, @ImportaEncabezadoCantidadHorasExtrasDomingo, @ImportaEncabezadoImporteHorasExtrasDomingo, @ConsecutivoParaOrden, @ImportaEncabezado1TotalPagado, @ImportaEncabezado1NumAniosSer, @ImportaEncabezado1USMO, @ImportaEncabezado1IngresoAcu, @ImportaEncabezado1IngresoNoAcu, @ImportaEncabezado1JubTotalUnaExhibicion, @ImportaEncabezado1JubTotalParcialidad, @ImportaEncabezado1JubMontoDiario, @ImportaEncabezado1SubsidioCausado)", GxErrorMask.GX_NOMASK,prmT001N9)
            ,new CursorDef("T001N10", "UPDATE [importaencabezado1] SET [ImportaEncabezadoNumEmpleado]=@ImportaEncabezadoNumEmpleado, [NumPlaza]=@NumPlaza, [NumProceso]=@NumProceso, [ImportaEncabezadoRFC]=@ImportaEncabezadoRFC, [CURP]=@CURP, [ApellidoPaterno]=@ApellidoPaterno, [ApellidoMaterno]=@ApellidoMaterno, [NombresEmpleado]=@NombresEmpleado, [TipoRegimen]=@TipoRegimen, [ImportaEncabezadoFechaPago]=@ImportaEncabezadoFechaPago, [FechaInicio]=@FechaInicio, [FechaFin]=@FechaFin, [DiasPago]=@DiasPago, [ImportaEncabezadoDepartamento]=@ImportaEncabezadoDepartamento, [ImportaEncabezadoPuesto]=@ImportaEncabezadoPuesto, [CLABE]=@CLABE, [ImportaEncabezadoBanco]=@ImportaEncabezadoBanco, [ImportaEncabezadoFechaIngreso]=@ImportaEncabezadoFechaIngreso, [Antiguedad]=@Antiguedad, [ImportaEncabezadoRiesgoPuesto]=@ImportaEncabezadoRiesgoPuesto, [ImportaEncabezadoTipoContrato]=@ImportaEncabezadoTipoContrato, [RegistroPatronal]=@RegistroPatronal, [SDI]=@SDI, [NumeroSegSocial]=@NumeroSegSocial, [PeriodicidadPago]=@PeriodicidadPago, [ImportaEncabezadoTipoNomina]=@ImportaEncabezadoTipoNomina, [ImportaEncabezadoJornada]=@ImportaEncabezadoJornada, [MetodoPago]=@MetodoPago, [EntidadFederativa]=@EntidadFederativa, [CodigoPostalPatron]=@CodigoPostalPatron, [RegimenPatronal]=@RegimenPatronal, [ImportaEncabezadoOrigenRecurso]=@ImportaEncabezadoOrigenRecurso, [ImporteRecursoMixto]=@ImporteRecursoMixto, [ImportaEncabezadoRecibo]=@ImportaEncabezadoRecibo, [ImportaEncabezadoDescFormaPago]=@ImportaEncabezadoDescFormaPago, [ImportaEncabezadoDiasHorasExtraDoble]=@ImportaEncabezadoDiasHorasExtraDoble, [ImportaEncabezadoTipoHorasExtraDoble]=@ImportaEncabezadoTipoHorasExtraDoble, [ImportaEncabezadoCantidadHorasExtrasDoble]=@ImportaEncabezadoCantidadHorasExtrasDoble, [ImportaEncabezadoImporteHorasExtrasDoble]=@ImportaEncabezadoImporteHorasExtrasDoble, [ImportaEncabezadoDiasHorasExtraDomingo]=@ImportaEncabezadoDiasHorasExtraDomingo, [ImportaEncabezadoTipoHorasExtrasDomingo]=@ImportaEncabezadoTipoHorasExtrasDomingo, [ImportaEncabezadoCantidadHorasExtrasDomingo]=@ImportaEncabezadoCantidadHorasExtrasDomingo, [ImportaEncabezadoImporteHorasExtrasDomingo]=@ImportaEncabezadoImporteHorasExtrasDomingo, [ConsecutivoParaOrden]=@ConsecutivoParaOrden, [ImportaEncabezado1TotalPagado]=@ImportaEncabezado1TotalPagado, [ImportaEncabezado1NumAniosSer]=@ImportaEncabezado1NumAniosSer, [ImportaEncabezado1USMO]=@ImportaEncabezado1USMO, [ImportaEncabezado1IngresoAcu]=@ImportaEncabezado1IngresoAcu, [ImportaEncabezado1IngresoNoAcu]=@ImportaEncabezado1IngresoNoAcu, [ImportaEncabezado1JubTotalUnaExhibicion]=@ImportaEncabezado1JubTotalUnaExhibicion, [ImportaEncabezado1JubTotalParcialidad]=@ImportaEncabezado1JubTotalParcialidad, [ImportaEncabezado1JubMontoDiario]=@ImportaEncabezado1JubMontoDiario, [ImportaEncabezado1SubsidioCausado]=@ImportaEncabezado1SubsidioCausado  WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id", GxErrorMask.GX_NOMASK,prmT001N10)
            ,new CursorDef("T001N11", "DELETE FROM [importaencabezado1]  WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id", GxErrorMask.GX_NOMASK,prmT001N11)
            ,new CursorDef("T001N12", "SELECT TOP 1 [ImportaEncabezado1Id], [ImportaDetalle2Id] FROM [importadetalle2] WITH (NOLOCK) WHERE [ImportaEncabezado1Id] = @ImportaEncabezado1Id ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N12,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T001N13", "SELECT [ImportaEncabezado1Id] FROM [importaencabezado1] WITH (NOLOCK) ORDER BY [ImportaEncabezado1Id] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N13,100, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row of the cursor at index cursor from rslt into element 0 of the arrays
   /// in buf. Columns are read by 1-based position in the SELECT list, so reordering columns in the
   /// SQL moves values into the wrong buffers even when every name still matches. For each nullable
   /// column wasNull is called right after the value, because it reports on the column read just
   /// before it.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Indexes 7, 8 and 9, the insert, update and delete, have no case because they return no
      // rows; any index without a case leaves buf unchanged.
      switch ( cursor )
      {
            // T001N2's 54 columns. The id, column 1, goes to buf[0]. For columns 2 to 44 the value
            // goes to buf[2k-3] and its flag to buf[2k-2]: column 24, SDI, fills buf[45] and
            // buf[46]. Column 45, ConsecutivoParaOrden, fills buf[87] with no flag, which shifts
            // the rest by one: column k from 46 to 54 fills buf[2k-4] and buf[2k-3], so column 54
            // ends at buf[104] and buf[105], 106 slots in all.
            case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((int[]) buf[25])[0] = rslt.getInt(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((string[]) buf[27])[0] = rslt.getString(15, 255);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  ((string[]) buf[29])[0] = rslt.getString(16, 255);
                  ((bool[]) buf[30])[0] = rslt.wasNull();
                  ((string[]) buf[31])[0] = rslt.getString(17, 25);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((string[]) buf[33])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[34])[0] = rslt.wasNull();
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull();
                  ((string[]) buf[37])[0] = rslt.getString(20, 4);
                  ((bool[]) buf[38])[0] = rslt.wasNull();
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((string[]) buf[41])[0] = rslt.getString(22, 2);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  ((string[]) buf[43])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull();
                  ((decimal[]) buf[45])[0] = rslt.getDecimal(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull();
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull();
                  ((string[]) buf[49])[0] = rslt.getString(26, 2);
                  ((bool[]) buf[50])[0] = rslt.wasNull();
                  ((string[]) buf[51])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[52])[0] = rslt.wasNull();
                  ((string[]) buf[53])[0] = rslt.getString(28, 2);
                  ((bool[]) buf[54])[0] = rslt.wasNull();
                  ((string[]) buf[55])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[56])[0] = rslt.wasNull();
                  ((string[]) buf[57])[0] = rslt.getString(30, 2);
                  ((bool[]) buf[58])[0] = rslt.wasNull();
                  ((string[]) buf[59])[0] = rslt.getString(31, 5);
                  ((bool[]) buf[60])[0] = rslt.wasNull();
                  ((string[]) buf[61])[0] = rslt.getString(32, 3);
                  ((bool[]) buf[62])[0] = rslt.wasNull();
                  ((string[]) buf[63])[0] = rslt.getString(33, 2);
                  ((bool[]) buf[64])[0] = rslt.wasNull();
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull();
                  ((string[]) buf[67])[0] = rslt.getString(35, 10);
                  ((bool[]) buf[68])[0] = rslt.wasNull();
                  ((string[]) buf[69])[0] = rslt.getString(36, 255);
                  ((bool[]) buf[70])[0] = rslt.wasNull();
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull();
                  ((string[]) buf[73])[0] = rslt.getString(38, 2);
                  ((bool[]) buf[74])[0] = rslt.wasNull();
                  ((int[]) buf[75])[0] = rslt.getInt(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull();
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull();
                  ((int[]) buf[79])[0] = rslt.getInt(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull();
                  ((string[]) buf[81])[0] = rslt.getString(42, 2);
                  ((bool[]) buf[82])[0] = rslt.wasNull();
                  ((int[]) buf[83])[0] = rslt.getInt(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull();
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull();
                  ((int[]) buf[87])[0] = rslt.getInt(45);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(46);
                  ((bool[]) buf[89])[0] = rslt.wasNull();
                  ((short[]) buf[90])[0] = rslt.getShort(47);
                  ((bool[]) buf[91])[0] = rslt.wasNull();
                  ((decimal[]) buf[92])[0] = rslt.getDecimal(48);
                  ((bool[]) buf[93])[0] = rslt.wasNull();
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(49);
                  ((bool[]) buf[95])[0] = rslt.wasNull();
                  ((decimal[]) buf[96])[0] = rslt.getDecimal(50);
                  ((bool[]) buf[97])[0] = rslt.wasNull();
                  ((decimal[]) buf[98])[0] = rslt.getDecimal(51);
                  ((bool[]) buf[99])[0] = rslt.wasNull();
                  ((decimal[]) buf[100])[0] = rslt.getDecimal(52);
                  ((bool[]) buf[101])[0] = rslt.wasNull();
                  ((decimal[]) buf[102])[0] = rslt.getDecimal(53);
                  ((bool[]) buf[103])[0] = rslt.wasNull();
                  ((decimal[]) buf[104])[0] = rslt.getDecimal(54);
                  ((bool[]) buf[105])[0] = rslt.wasNull();
                  // Each case ends with break, since C# does not allow falling through from one
                  // non-empty case into the next.
                  break;
            // T001N3's row, with exactly the same reads and buf positions as case 0; a column
            // change must be made alike in cases 0, 1, 2 and 6.
            case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((int[]) buf[25])[0] = rslt.getInt(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((string[]) buf[27])[0] = rslt.getString(15, 255);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  ((string[]) buf[29])[0] = rslt.getString(16, 255);
                  ((bool[]) buf[30])[0] = rslt.wasNull();
                  ((string[]) buf[31])[0] = rslt.getString(17, 25);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((string[]) buf[33])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[34])[0] = rslt.wasNull();
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull();
                  ((string[]) buf[37])[0] = rslt.getString(20, 4);
                  ((bool[]) buf[38])[0] = rslt.wasNull();
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((string[]) buf[41])[0] = rslt.getString(22, 2);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  ((string[]) buf[43])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull();
                  ((decimal[]) buf[45])[0] = rslt.getDecimal(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull();
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull();
                  ((string[]) buf[49])[0] = rslt.getString(26, 2);
                  ((bool[]) buf[50])[0] = rslt.wasNull();
                  ((string[]) buf[51])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[52])[0] = rslt.wasNull();
                  ((string[]) buf[53])[0] = rslt.getString(28, 2);
                  ((bool[]) buf[54])[0] = rslt.wasNull();
                  ((string[]) buf[55])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[56])[0] = rslt.wasNull();
                  ((string[]) buf[57])[0] = rslt.getString(30, 2);
                  ((bool[]) buf[58])[0] = rslt.wasNull();
                  ((string[]) buf[59])[0] = rslt.getString(31, 5);
                  ((bool[]) buf[60])[0] = rslt.wasNull();
                  ((string[]) buf[61])[0] = rslt.getString(32, 3);
                  ((bool[]) buf[62])[0] = rslt.wasNull();
                  ((string[]) buf[63])[0] = rslt.getString(33, 2);
                  ((bool[]) buf[64])[0] = rslt.wasNull();
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull();
                  ((string[]) buf[67])[0] = rslt.getString(35, 10);
                  ((bool[]) buf[68])[0] = rslt.wasNull();
                  ((string[]) buf[69])[0] = rslt.getString(36, 255);
                  ((bool[]) buf[70])[0] = rslt.wasNull();
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull();
                  ((string[]) buf[73])[0] = rslt.getString(38, 2);
                  ((bool[]) buf[74])[0] = rslt.wasNull();
                  ((int[]) buf[75])[0] = rslt.getInt(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull();
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull();
                  ((int[]) buf[79])[0] = rslt.getInt(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull();
                  ((string[]) buf[81])[0] = rslt.getString(42, 2);
                  ((bool[]) buf[82])[0] = rslt.wasNull();
                  ((int[]) buf[83])[0] = rslt.getInt(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull();
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull();
                  ((int[]) buf[87])[0] = rslt.getInt(45);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(46);
                  ((bool[]) buf[89])[0] = rslt.wasNull();
                  ((short[]) buf[90])[0] = rslt.getShort(47);
                  ((bool[]) buf[91])[0] = rslt.wasNull();
                  ((decimal[]) buf[92])[0] = rslt.getDecimal(48);
                  ((bool[]) buf[93])[0] = rslt.wasNull();
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(49);
                  ((bool[]) buf[95])[0] = rslt.wasNull();
                  ((decimal[]) buf[96])[0] = rslt.getDecimal(50);
                  ((bool[]) buf[97])[0] = rslt.wasNull();
                  ((decimal[]) buf[98])[0] = rslt.getDecimal(51);
                  ((bool[]) buf[99])[0] = rslt.wasNull();
                  ((decimal[]) buf[100])[0] = rslt.getDecimal(52);
                  ((bool[]) buf[101])[0] = rslt.wasNull();
                  ((decimal[]) buf[102])[0] = rslt.getDecimal(53);
                  ((bool[]) buf[103])[0] = rslt.wasNull();
                  ((decimal[]) buf[104])[0] = rslt.getDecimal(54);
                  ((bool[]) buf[105])[0] = rslt.wasNull();
                  break;
            // T001N4's row. TM1-qualified names in its SQL do not matter here, since reads go by
            // column position, and the layout is the same as in case 0.
            case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((int[]) buf[25])[0] = rslt.getInt(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((string[]) buf[27])[0] = rslt.getString(15, 255);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  ((string[]) buf[29])[0] = rslt.getString(16, 255);
                  ((bool[]) buf[30])[0] = rslt.wasNull();
                  ((string[]) buf[31])[0] = rslt.getString(17, 25);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((string[]) buf[33])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[34])[0] = rslt.wasNull();
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull();
                  ((string[]) buf[37])[0] = rslt.getString(20, 4);
                  ((bool[]) buf[38])[0] = rslt.wasNull();
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((string[]) buf[41])[0] = rslt.getString(22, 2);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  ((string[]) buf[43])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull();
                  ((decimal[]) buf[45])[0] = rslt.getDecimal(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull();
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull();
                  ((string[]) buf[49])[0] = rslt.getString(26, 2);
                  ((bool[]) buf[50])[0] = rslt.wasNull();
                  ((string[]) buf[51])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[52])[0] = rslt.wasNull();
                  ((string[]) buf[53])[0] = rslt.getString(28, 2);
                  ((bool[]) buf[54])[0] = rslt.wasNull();
                  ((string[]) buf[55])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[56])[0] = rslt.wasNull();
                  ((string[]) buf[57])[0] = rslt.getString(30, 2);
                  ((bool[]) buf[58])[0] = rslt.wasNull();
                  ((string[]) buf[59])[0] = rslt.getString(31, 5);
                  ((bool[]) buf[60])[0] = rslt.wasNull();
                  ((string[]) buf[61])[0] = rslt.getString(32, 3);
                  ((bool[]) buf[62])[0] = rslt.wasNull();
                  ((string[]) buf[63])[0] = rslt.getString(33, 2);
                  ((bool[]) buf[64])[0] = rslt.wasNull();
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull();
                  ((string[]) buf[67])[0] = rslt.getString(35, 10);
                  ((bool[]) buf[68])[0] = rslt.wasNull();
                  ((string[]) buf[69])[0] = rslt.getString(36, 255);
                  ((bool[]) buf[70])[0] = rslt.wasNull();
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull();
                  ((string[]) buf[73])[0] = rslt.getString(38, 2);
                  ((bool[]) buf[74])[0] = rslt.wasNull();
                  ((int[]) buf[75])[0] = rslt.getInt(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull();
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull();
                  ((int[]) buf[79])[0] = rslt.getInt(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull();
                  ((string[]) buf[81])[0] = rslt.getString(42, 2);
                  ((bool[]) buf[82])[0] = rslt.wasNull();
                  ((int[]) buf[83])[0] = rslt.getInt(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull();
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull();
                  ((int[]) buf[87])[0] = rslt.getInt(45);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(46);
                  ((bool[]) buf[89])[0] = rslt.wasNull();
                  ((short[]) buf[90])[0] = rslt.getShort(47);
                  ((bool[]) buf[91])[0] = rslt.wasNull();
                  ((decimal[]) buf[92])[0] = rslt.getDecimal(48);
                  ((bool[]) buf[93])[0] = rslt.wasNull();
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(49);
                  ((bool[]) buf[95])[0] = rslt.wasNull();
                  ((decimal[]) buf[96])[0] = rslt.getDecimal(50);
                  ((bool[]) buf[97])[0] = rslt.wasNull();
                  ((decimal[]) buf[98])[0] = rslt.getDecimal(51);
                  ((bool[]) buf[99])[0] = rslt.wasNull();
                  ((decimal[]) buf[100])[0] = rslt.getDecimal(52);
                  ((bool[]) buf[101])[0] = rslt.wasNull();
                  ((decimal[]) buf[102])[0] = rslt.getDecimal(53);
                  ((bool[]) buf[103])[0] = rslt.wasNull();
                  ((decimal[]) buf[104])[0] = rslt.getDecimal(54);
                  ((bool[]) buf[105])[0] = rslt.wasNull();
                  break;
            // T001N5 returns only the id, written to buf[0]; the id is not nullable, so no wasNull
            // follows.
            case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
            // T001N6 returns the next higher id into buf[0].
            case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
            // T001N7 returns the next lower id into buf[0].
            case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
            // T001N8's row, with the same 106-slot layout as cases 0, 1 and 2.
            case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((int[]) buf[25])[0] = rslt.getInt(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((string[]) buf[27])[0] = rslt.getString(15, 255);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  ((string[]) buf[29])[0] = rslt.getString(16, 255);
                  ((bool[]) buf[30])[0] = rslt.wasNull();
                  ((string[]) buf[31])[0] = rslt.getString(17, 25);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((string[]) buf[33])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[34])[0] = rslt.wasNull();
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull();
                  ((string[]) buf[37])[0] = rslt.getString(20, 4);
                  ((bool[]) buf[38])[0] = rslt.wasNull();
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((string[]) buf[41])[0] = rslt.getString(22, 2);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  ((string[]) buf[43])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull();
                  ((decimal[]) buf[45])[0] = rslt.getDecimal(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull();
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull();
                  ((string[]) buf[49])[0] = rslt.getString(26, 2);
                  ((bool[]) buf[50])[0] = rslt.wasNull();
                  ((string[]) buf[51])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[52])[0] = rslt.wasNull();
                  ((string[]) buf[53])[0] = rslt.getString(28, 2);
                  ((bool[]) buf[54])[0] = rslt.wasNull();
                  ((string[]) buf[55])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[56])[0] = rslt.wasNull();
                  ((string[]) buf[57])[0] = rslt.getString(30, 2);
                  ((bool[]) buf[58])[0] = rslt.wasNull();
                  ((string[]) buf[59])[0] = rslt.getString(31, 5);
                  ((bool[]) buf[60])[0] = rslt.wasNull();
                  ((string[]) buf[61])[0] = rslt.getString(32, 3);
                  ((bool[]) buf[62])[0] = rslt.wasNull();
                  ((string[]) buf[63])[0] = rslt.getString(33, 2);
                  ((bool[]) buf[64])[0] = rslt.wasNull();
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull();
                  ((string[]) buf[67])[0] = rslt.getString(35, 10);
                  ((bool[]) buf[68])[0] = rslt.wasNull();
                  ((string[]) buf[69])[0] = rslt.getString(36, 255);
                  ((bool[]) buf[70])[0] = rslt.wasNull();
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull();
                  ((string[]) buf[73])[0] = rslt.getString(38, 2);
                  ((bool[]) buf[74])[0] = rslt.wasNull();
                  ((int[]) buf[75])[0] = rslt.getInt(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull();
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull();
                  ((int[]) buf[79])[0] = rslt.getInt(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull();
                  ((string[]) buf[81])[0] = rslt.getString(42, 2);
                  ((bool[]) buf[82])[0] = rslt.wasNull();
                  ((int[]) buf[83])[0] = rslt.getInt(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull();
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull();
                  ((int[]) buf[87])[0] = rslt.getInt(45);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(46);
                  ((bool[]) buf[89])[0] = rslt.wasNull();
                  ((short[]) buf[90])[0] = rslt.getShort(47);
                  ((bool[]) buf[91])[0] = rslt.wasNull();
                  ((decimal[]) buf[92])[0] = rslt.getDecimal(48);
                  ((bool[]) buf[93])[0] = rslt.wasNull();
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(49);
                  ((bool[]) buf[95])[0] = rslt.wasNull();
                  ((decimal[]) buf[96])[0] = rslt.getDecimal(50);
                  ((bool[]) buf[97])[0] = rslt.wasNull();
                  ((decimal[]) buf[98])[0] = rslt.getDecimal(51);
                  ((bool[]) buf[99])[0] = rslt.wasNull();
                  ((decimal[]) buf[100])[0] = rslt.getDecimal(52);
                  ((bool[]) buf[101])[0] = rslt.wasNull();
                  ((decimal[]) buf[102])[0] = rslt.getDecimal(53);
                  ((bool[]) buf[103])[0] = rslt.wasNull();
                  ((decimal[]) buf[104])[0] = rslt.getDecimal(54);
                  ((bool[]) buf[105])[0] = rslt.wasNull();
                  break;
            // T001N12 returns the id into buf[0] and ImportaDetalle2Id into buf[1], both read with
            // getInt and neither followed by wasNull.
            case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
            // T001N13 returns one id per row into buf[0]; each row read overwrites element 0, so
            // only the current id is held.
            case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
      }
   }

}

}
