/*
 * Puts the page object into a known starting state and then wires up its data access. Text fields
 * become empty strings, date fields become DateTime.MinValue, and the T001L* buffers allocated
 * here become one-slot arrays seeded with an empty string, false, zero or MinValue. The last step
 * builds pr_default from those arrays, grouped into twelve inner Object arrays in a fixed order.
 * The A-prefixed and Z-prefixed fields cover the same text and date columns and start out equal.
 */
using GeneXus.Programs;
namespace GeneXus.Programs {
   using System;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   public partial class importacionquadaren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook and only assigns fields. It reads no request data and runs
      /// no query, so its result depends on nothing but the constants below. Order matters once, at
      /// the end: pr_default is built from the arrays assigned above it, and the object arrays hold
      /// references to those exact arrays. Moving that call above the allocations would put
      /// whatever the fields held before into the groups, not the new arrays.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and scmdbuf start as empty strings rather than null, so a later concatenation
         // or comparison against them starts from a zero-length value.
         sPrefix = "";
         scmdbuf = "";
         // gxfirstwebparm and its _bkp copy are both set to the same empty value, so right after
         // this method the two compare equal.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A620MedioFormaPago is reset ahead of the form objects. Its label and Z620MedioFormaPago
         // are reset further down, in the label block and at the end of the Z block.
         A620MedioFormaPago = "";
         // PreviousTooltip and PreviousCaption start empty, so a comparison of a current tooltip
         // or caption against them would see a difference whenever the current value is not empty.
         PreviousTooltip = "";
         PreviousCaption = "";
         /* Form definition */
         Form = new GXWebForm();
         // GX_FocusControl starts empty, so no control name is held here until other code assigns
         // one.
         GX_FocusControl = "";
         // The four style and tag strings are cleared so nothing assigned to them before
         // initialize survives into the next use of this object.
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // Every *_Jsonclick field in this method, whether for a button, a label or an image, is
         // set to an empty string. None of them gets a non-empty default here.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // From here on, label fields and A fields alternate. A lblTextblock*_Jsonclick reset is
         // followed by the reset of the A field for the same column, for example
         // lblTextblockplaza_Jsonclick then A581Plaza. Labels for numeric columns, like this id
         // label, have no A reset after them and go straight to the next label.
         lblTextblockimportacionquadarenid_Jsonclick = "";
         lblTextblockplaza_Jsonclick = "";
         // A581Plaza is the first text value reset. Its number matches the T001L*_A581Plaza
         // buffers and Z581Plaza, and that shared number is how the copies of one column line up
         // across this method.
         A581Plaza = "";
         lblTextblockejercicio_Jsonclick = "";
         A582Ejercicio = "";
         lblTextblockperiodo_Jsonclick = "";
         A583Periodo = "";
         lblTextblocknumempleado_Jsonclick = "";
         A584NumEmpleado = "";
         lblTextblocknumrecibo_Jsonclick = "";
         A585NumRecibo = "";
         lblTextblockregimencontratacion_Jsonclick = "";
         // A586RegimenContratacion through A593OrigenRecurso are all text columns, so each goes to
         // the empty string. The buffer groups below keep the same relative order for them.
         A586RegimenContratacion = "";
         lblTextblockbanco_Jsonclick = "";
         A587Banco = "";
         lblTextblockfechaingreso_Jsonclick = "";
         // Dates have no empty-string form, so A588FechaIngreso is set to DateTime.MinValue. That
         // is the same value used for every other date field and date buffer in this method.
         A588FechaIngreso = DateTime.MinValue;
         lblTextblockriesgopuesto_Jsonclick = "";
         A589RiesgoPuesto = "";
         lblTextblocktipocontrato_Jsonclick = "";
         A590TipoContrato = "";
         lblTextblocktiponomina_Jsonclick = "";
         A591TipoNomina = "";
         lblTextblockjornada_Jsonclick = "";
         A592Jornada = "";
         lblTextblockorigenrecurso_Jsonclick = "";
         A593OrigenRecurso = "";
         // No A594Percepcion assignment follows this label. This method assigns only the string
         // and DateTime A fields, so numeric ones such as A594Percepcion, A596Deduccion and
         // A597Total are not touched here.
         lblTextblockpercepcion_Jsonclick = "";
         lblTextblockperiodicidad_Jsonclick = "";
         A595Periodicidad = "";
         lblTextblockdeduccion_Jsonclick = "";
         lblTextblocktotal_Jsonclick = "";
         lblTextblockmediopago_Jsonclick = "";
         // A598MedioPago and A599CtaBancaria come after the numeric Deduccion and Total labels,
         // which have no value resets of their own.
         A598MedioPago = "";
         lblTextblockctabancaria_Jsonclick = "";
         A599CtaBancaria = "";
         lblTextblockrfcempleado_Jsonclick = "";
         // The employee identity and address columns, A600RFCEmpleado through A606CurpEmpleado,
         // are plain text and all start empty. None of them is given a placeholder value.
         A600RFCEmpleado = "";
         lblTextblocknombrecompleto_Jsonclick = "";
         A601NombreCompleto = "";
         lblTextblockcalle_Jsonclick = "";
         A602Calle = "";
         lblTextblocknumcalle_Jsonclick = "";
         A603NumCalle = "";
         lblTextblockcolonia_Jsonclick = "";
         A604Colonia = "";
         lblTextblockcodigopostal_Jsonclick = "";
         A605CodigoPostal = "";
         lblTextblockcurpempleado_Jsonclick = "";
         A606CurpEmpleado = "";
         lblTextblockfechapago_Jsonclick = "";
         // A607FechaPago, A608FechaInicial and A869FechaFinal all become DateTime.MinValue, so
         // right after this method any comparison between them finds them equal.
         A607FechaPago = DateTime.MinValue;
         lblTextblockfechainicial_Jsonclick = "";
         A608FechaInicial = DateTime.MinValue;
         lblTextblockfechafinal_Jsonclick = "";
         // A869FechaFinal sits between A608FechaInicial and A609Departamento here and in every
         // buffer group below, even though its number is out of sequence. The lists passed to
         // pr_default keep the same placement.
         A869FechaFinal = DateTime.MinValue;
         lblTextblockdepartamento_Jsonclick = "";
         A609Departamento = "";
         lblTextblockpuesto_Jsonclick = "";
         A610Puesto = "";
         // SalarioDiario and DiasHorasExtraDoble are numeric, so their labels have no A reset
         // after them. The text column A613TipoHorasExtrasDoble is the next value reset.
         lblTextblocksalariodiario_Jsonclick = "";
         lblTextblockdiashorasextradoble_Jsonclick = "";
         lblTextblocktipohorasextrasdoble_Jsonclick = "";
         A613TipoHorasExtrasDoble = "";
         lblTextblockcantidadhorasextrasdoble_Jsonclick = "";
         lblTextblockimportehorasextrasdoble_Jsonclick = "";
         // The Domingo labels repeat the Doble pattern of day count, type, quantity and amount.
         // Only the type, A617TipoHorasExtrasDomingo, is reset as a value.
         lblTextblockdiashorasextradomingo_Jsonclick = "";
         lblTextblocktipohorasextrasdomingo_Jsonclick = "";
         A617TipoHorasExtrasDomingo = "";
         lblTextblockcantidadhorasextrasdomingo_Jsonclick = "";
         lblTextblockimportehorasextrasdomingo_Jsonclick = "";
         // From the medio forma pago label down to the subsidio causado label, ten labels are
         // cleared with no value reset between them. A620MedioFormaPago, the only text column
         // among them, was already reset near the top.
         lblTextblockmedioformapago_Jsonclick = "";
         lblTextblockimportacionquadarentotalpagado_Jsonclick = "";
         lblTextblockimportacionquadarennumaniosser_Jsonclick = "";
         lblTextblockimportacionquadarenusmo_Jsonclick = "";
         lblTextblockimportacionquadareningresoacu_Jsonclick = "";
         lblTextblockimportacionquadareningresonoacu_Jsonclick = "";
         lblTextblockimportacionquadarenjubtotalunaexhibicion_Jsonclick = "";
         lblTextblockimportacionquadarenjubtotalparcialidad_Jsonclick = "";
         lblTextblockimportacionquadarenjubmontodiario_Jsonclick = "";
         lblTextblockimportacionquadarensubsidiocausado_Jsonclick = "";
         // The navigation image buttons are first, previous, next, last, select, enter2, cancel2
         // and delete2. Each is followed by a *_separator_Jsonclick field, sixteen fields in all,
         // and every one starts empty.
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
         // The Z fields repeat the A text and date columns one for one, thirty-one of them from
         // Z581Plaza to Z620MedioFormaPago, with the same empty values. Right after this method
         // A581Plaza and Z581Plaza are both the empty string, so an A-versus-Z comparison sees no
         // difference. The same holds for date pairs such as A588FechaIngreso and
         // Z588FechaIngreso, both at MinValue.
         Z581Plaza = "";
         Z582Ejercicio = "";
         Z583Periodo = "";
         Z584NumEmpleado = "";
         Z585NumRecibo = "";
         Z586RegimenContratacion = "";
         Z587Banco = "";
         // Z588FechaIngreso and the other Z dates use DateTime.MinValue to match their A
         // counterparts, since a DateTime cannot hold an empty string.
         Z588FechaIngreso = DateTime.MinValue;
         Z589RiesgoPuesto = "";
         Z590TipoContrato = "";
         Z591TipoNomina = "";
         Z592Jornada = "";
         Z593OrigenRecurso = "";
         Z595Periodicidad = "";
         Z598MedioPago = "";
         Z599CtaBancaria = "";
         Z600RFCEmpleado = "";
         Z601NombreCompleto = "";
         Z602Calle = "";
         Z603NumCalle = "";
         Z604Colonia = "";
         Z605CodigoPostal = "";
         Z606CurpEmpleado = "";
         Z607FechaPago = DateTime.MinValue;
         Z608FechaInicial = DateTime.MinValue;
         Z869FechaFinal = DateTime.MinValue;
         Z609Departamento = "";
         Z610Puesto = "";
         Z613TipoHorasExtrasDoble = "";
         Z617TipoHorasExtrasDomingo = "";
         // Z620MedioFormaPago ends the Z block. Like the A side, the Z block has no entries for
         // the numeric columns.
         Z620MedioFormaPago = "";
         // Gx_mode starts as an empty string, so no mode value is set when this method returns.
         Gx_mode = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType start empty, so no event name, grid id, row id
         // or event type is held when this method returns.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Each T001L4 field is a one-element array. Text buffers are seeded with an empty string
         // and null-flag buffers with false. Numeric buffers made with new T[1] hold the type's
         // default zero. Column values and their n-prefixed flags come in pairs, and the Id buffer
         // is the only one without a flag.
         T001L4_A580ImportacionQuadarenId = new int[1] ;
         T001L4_A581Plaza = new string[] {""} ;
         // The n-prefixed flag beside each value starts false for all 50 columns of this group.
         T001L4_n581Plaza = new bool[] {false} ;
         T001L4_A582Ejercicio = new string[] {""} ;
         T001L4_n582Ejercicio = new bool[] {false} ;
         T001L4_A583Periodo = new string[] {""} ;
         T001L4_n583Periodo = new bool[] {false} ;
         T001L4_A584NumEmpleado = new string[] {""} ;
         T001L4_n584NumEmpleado = new bool[] {false} ;
         T001L4_A585NumRecibo = new string[] {""} ;
         T001L4_n585NumRecibo = new bool[] {false} ;
         T001L4_A586RegimenContratacion = new string[] {""} ;
         T001L4_n586RegimenContratacion = new bool[] {false} ;
         T001L4_A587Banco = new string[] {""} ;
         T001L4_n587Banco = new bool[] {false} ;
         // Date buffers are seeded explicitly with DateTime.MinValue. new DateTime[1] would give
         // the same value, since that is DateTime's default.
         T001L4_A588FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001L4_n588FechaIngreso = new bool[] {false} ;
         T001L4_A589RiesgoPuesto = new string[] {""} ;
         T001L4_n589RiesgoPuesto = new bool[] {false} ;
         T001L4_A590TipoContrato = new string[] {""} ;
         T001L4_n590TipoContrato = new bool[] {false} ;
         T001L4_A591TipoNomina = new string[] {""} ;
         T001L4_n591TipoNomina = new bool[] {false} ;
         T001L4_A592Jornada = new string[] {""} ;
         T001L4_n592Jornada = new bool[] {false} ;
         T001L4_A593OrigenRecurso = new string[] {""} ;
         T001L4_n593OrigenRecurso = new bool[] {false} ;
         // A594Percepcion, A596Deduccion and A597Total use decimal arrays, so their slots start at
         // 0m. Like every other column buffer here, they still get a matching flag.
         T001L4_A594Percepcion = new decimal[1] ;
         T001L4_n594Percepcion = new bool[] {false} ;
         T001L4_A595Periodicidad = new string[] {""} ;
         T001L4_n595Periodicidad = new bool[] {false} ;
         T001L4_A596Deduccion = new decimal[1] ;
         T001L4_n596Deduccion = new bool[] {false} ;
         T001L4_A597Total = new decimal[1] ;
         T001L4_n597Total = new bool[] {false} ;
         T001L4_A598MedioPago = new string[] {""} ;
         T001L4_n598MedioPago = new bool[] {false} ;
         T001L4_A599CtaBancaria = new string[] {""} ;
         T001L4_n599CtaBancaria = new bool[] {false} ;
         T001L4_A600RFCEmpleado = new string[] {""} ;
         T001L4_n600RFCEmpleado = new bool[] {false} ;
         T001L4_A601NombreCompleto = new string[] {""} ;
         T001L4_n601NombreCompleto = new bool[] {false} ;
         T001L4_A602Calle = new string[] {""} ;
         T001L4_n602Calle = new bool[] {false} ;
         T001L4_A603NumCalle = new string[] {""} ;
         T001L4_n603NumCalle = new bool[] {false} ;
         T001L4_A604Colonia = new string[] {""} ;
         T001L4_n604Colonia = new bool[] {false} ;
         T001L4_A605CodigoPostal = new string[] {""} ;
         T001L4_n605CodigoPostal = new bool[] {false} ;
         T001L4_A606CurpEmpleado = new string[] {""} ;
         T001L4_n606CurpEmpleado = new bool[] {false} ;
         T001L4_A607FechaPago = new DateTime[] {DateTime.MinValue} ;
         T001L4_n607FechaPago = new bool[] {false} ;
         T001L4_A608FechaInicial = new DateTime[] {DateTime.MinValue} ;
         T001L4_n608FechaInicial = new bool[] {false} ;
         T001L4_A869FechaFinal = new DateTime[] {DateTime.MinValue} ;
         T001L4_n869FechaFinal = new bool[] {false} ;
         T001L4_A609Departamento = new string[] {""} ;
         T001L4_n609Departamento = new bool[] {false} ;
         T001L4_A610Puesto = new string[] {""} ;
         T001L4_n610Puesto = new bool[] {false} ;
         T001L4_A611SalarioDiario = new decimal[1] ;
         T001L4_n611SalarioDiario = new bool[] {false} ;
         // The overtime day and quantity buffers are int arrays and the amounts are decimal
         // arrays, so each of these numeric slots starts at 0.
         T001L4_A612DiasHorasExtraDoble = new int[1] ;
         T001L4_n612DiasHorasExtraDoble = new bool[] {false} ;
         T001L4_A613TipoHorasExtrasDoble = new string[] {""} ;
         T001L4_n613TipoHorasExtrasDoble = new bool[] {false} ;
         T001L4_A614CantidadHorasExtrasDoble = new int[1] ;
         T001L4_n614CantidadHorasExtrasDoble = new bool[] {false} ;
         T001L4_A615ImporteHorasExtrasDoble = new decimal[1] ;
         T001L4_n615ImporteHorasExtrasDoble = new bool[] {false} ;
         T001L4_A616DiasHorasExtraDomingo = new int[1] ;
         T001L4_n616DiasHorasExtraDomingo = new bool[] {false} ;
         T001L4_A617TipoHorasExtrasDomingo = new string[] {""} ;
         T001L4_n617TipoHorasExtrasDomingo = new bool[] {false} ;
         T001L4_A618CantidadHorasExtrasDomingo = new int[1] ;
         T001L4_n618CantidadHorasExtrasDomingo = new bool[] {false} ;
         T001L4_A619ImporteHorasExtrasDomingo = new decimal[1] ;
         T001L4_n619ImporteHorasExtrasDomingo = new bool[] {false} ;
         // A620MedioFormaPago is the last text column in the group. The buffers after it, from
         // TotalPagado to SubsidioCausado, carry higher numbers and are all numeric.
         T001L4_A620MedioFormaPago = new string[] {""} ;
         T001L4_n620MedioFormaPago = new bool[] {false} ;
         T001L4_A872ImportacionQuadarenTotalPagado = new decimal[1] ;
         T001L4_n872ImportacionQuadarenTotalPagado = new bool[] {false} ;
         // A873ImportacionQuadarenNumAniosSer is the only short buffer in these groups, and new
         // short[1] gives it 0.
         T001L4_A873ImportacionQuadarenNumAniosSer = new short[1] ;
         T001L4_n873ImportacionQuadarenNumAniosSer = new bool[] {false} ;
         T001L4_A874ImportacionQuadarenUSMO = new decimal[1] ;
         T001L4_n874ImportacionQuadarenUSMO = new bool[] {false} ;
         T001L4_A875ImportacionQuadarenIngresoAcu = new decimal[1] ;
         T001L4_n875ImportacionQuadarenIngresoAcu = new bool[] {false} ;
         T001L4_A876ImportacionQuadarenIngresoNoAcu = new decimal[1] ;
         T001L4_n876ImportacionQuadarenIngresoNoAcu = new bool[] {false} ;
         // The three Jub buffers and A934ImportacionQuadarenSubsidioCausado are decimal slots
         // starting at 0m, each with its own false flag.
         T001L4_A915ImportacionQuadarenJubTotalUnaExhibicion = new decimal[1] ;
         T001L4_n915ImportacionQuadarenJubTotalUnaExhibicion = new bool[] {false} ;
         T001L4_A916ImportacionQuadarenJubTotalParcialidad = new decimal[1] ;
         T001L4_n916ImportacionQuadarenJubTotalParcialidad = new bool[] {false} ;
         T001L4_A917ImportacionQuadarenJubMontoDiario = new decimal[1] ;
         T001L4_n917ImportacionQuadarenJubMontoDiario = new bool[] {false} ;
         T001L4_A934ImportacionQuadarenSubsidioCausado = new decimal[1] ;
         T001L4_n934ImportacionQuadarenSubsidioCausado = new bool[] {false} ;
         // T001L5 holds only an Id buffer, one int slot starting at 0. The group passed for it to
         // pr_default has that single entry.
         T001L5_A580ImportacionQuadarenId = new int[1] ;
         // T001L3 repeats the T001L4 layout exactly. It has the same 50 columns, each with a
         // one-slot value array and a one-slot flag, plus the Id slot, for 101 arrays in all.
         T001L3_A580ImportacionQuadarenId = new int[1] ;
         T001L3_A581Plaza = new string[] {""} ;
         T001L3_n581Plaza = new bool[] {false} ;
         T001L3_A582Ejercicio = new string[] {""} ;
         T001L3_n582Ejercicio = new bool[] {false} ;
         T001L3_A583Periodo = new string[] {""} ;
         T001L3_n583Periodo = new bool[] {false} ;
         T001L3_A584NumEmpleado = new string[] {""} ;
         T001L3_n584NumEmpleado = new bool[] {false} ;
         T001L3_A585NumRecibo = new string[] {""} ;
         T001L3_n585NumRecibo = new bool[] {false} ;
         T001L3_A586RegimenContratacion = new string[] {""} ;
         T001L3_n586RegimenContratacion = new bool[] {false} ;
         T001L3_A587Banco = new string[] {""} ;
         T001L3_n587Banco = new bool[] {false} ;
         T001L3_A588FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001L3_n588FechaIngreso = new bool[] {false} ;
         T001L3_A589RiesgoPuesto = new string[] {""} ;
         T001L3_n589RiesgoPuesto = new bool[] {false} ;
         T001L3_A590TipoContrato = new string[] {""} ;
         T001L3_n590TipoContrato = new bool[] {false} ;
         T001L3_A591TipoNomina = new string[] {""} ;
         T001L3_n591TipoNomina = new bool[] {false} ;
         T001L3_A592Jornada = new string[] {""} ;
         T001L3_n592Jornada = new bool[] {false} ;
         T001L3_A593OrigenRecurso = new string[] {""} ;
         T001L3_n593OrigenRecurso = new bool[] {false} ;
         T001L3_A594Percepcion = new decimal[1] ;
         T001L3_n594Percepcion = new bool[] {false} ;
         T001L3_A595Periodicidad = new string[] {""} ;
         T001L3_n595Periodicidad = new bool[] {false} ;
         T001L3_A596Deduccion = new decimal[1] ;
         T001L3_n596Deduccion = new bool[] {false} ;
         T001L3_A597Total = new decimal[1] ;
         T001L3_n597Total = new bool[] {false} ;
         T001L3_A598MedioPago = new string[] {""} ;
         T001L3_n598MedioPago = new bool[] {false} ;
         T001L3_A599CtaBancaria = new string[] {""} ;
         T001L3_n599CtaBancaria = new bool[] {false} ;
         T001L3_A600RFCEmpleado = new string[] {""} ;
         T001L3_n600RFCEmpleado = new bool[] {false} ;
         T001L3_A601NombreCompleto = new string[] {""} ;
         T001L3_n601NombreCompleto = new bool[] {false} ;
         T001L3_A602Calle = new string[] {""} ;
         T001L3_n602Calle = new bool[] {false} ;
         T001L3_A603NumCalle = new string[] {""} ;
         T001L3_n603NumCalle = new bool[] {false} ;
         T001L3_A604Colonia = new string[] {""} ;
         T001L3_n604Colonia = new bool[] {false} ;
         T001L3_A605CodigoPostal = new string[] {""} ;
         T001L3_n605CodigoPostal = new bool[] {false} ;
         T001L3_A606CurpEmpleado = new string[] {""} ;
         T001L3_n606CurpEmpleado = new bool[] {false} ;
         T001L3_A607FechaPago = new DateTime[] {DateTime.MinValue} ;
         T001L3_n607FechaPago = new bool[] {false} ;
         T001L3_A608FechaInicial = new DateTime[] {DateTime.MinValue} ;
         T001L3_n608FechaInicial = new bool[] {false} ;
         T001L3_A869FechaFinal = new DateTime[] {DateTime.MinValue} ;
         T001L3_n869FechaFinal = new bool[] {false} ;
         T001L3_A609Departamento = new string[] {""} ;
         T001L3_n609Departamento = new bool[] {false} ;
         T001L3_A610Puesto = new string[] {""} ;
         T001L3_n610Puesto = new bool[] {false} ;
         T001L3_A611SalarioDiario = new decimal[1] ;
         T001L3_n611SalarioDiario = new bool[] {false} ;
         T001L3_A612DiasHorasExtraDoble = new int[1] ;
         T001L3_n612DiasHorasExtraDoble = new bool[] {false} ;
         T001L3_A613TipoHorasExtrasDoble = new string[] {""} ;
         T001L3_n613TipoHorasExtrasDoble = new bool[] {false} ;
         T001L3_A614CantidadHorasExtrasDoble = new int[1] ;
         T001L3_n614CantidadHorasExtrasDoble = new bool[] {false} ;
         T001L3_A615ImporteHorasExtrasDoble = new decimal[1] ;
         T001L3_n615ImporteHorasExtrasDoble = new bool[] {false} ;
         T001L3_A616DiasHorasExtraDomingo = new int[1] ;
         T001L3_n616DiasHorasExtraDomingo = new bool[] {false} ;
         T001L3_A617TipoHorasExtrasDomingo = new string[] {""} ;
         T001L3_n617TipoHorasExtrasDomingo = new bool[] {false} ;
         T001L3_A618CantidadHorasExtrasDomingo = new int[1] ;
         T001L3_n618CantidadHorasExtrasDomingo = new bool[] {false} ;
         T001L3_A619ImporteHorasExtrasDomingo = new decimal[1] ;
         T001L3_n619ImporteHorasExtrasDomingo = new bool[] {false} ;
         T001L3_A620MedioFormaPago = new string[] {""} ;
         T001L3_n620MedioFormaPago = new bool[] {false} ;
         T001L3_A872ImportacionQuadarenTotalPagado = new decimal[1] ;
         T001L3_n872ImportacionQuadarenTotalPagado = new bool[] {false} ;
         T001L3_A873ImportacionQuadarenNumAniosSer = new short[1] ;
         T001L3_n873ImportacionQuadarenNumAniosSer = new bool[] {false} ;
         T001L3_A874ImportacionQuadarenUSMO = new decimal[1] ;
         T001L3_n874ImportacionQuadarenUSMO = new bool[] {false} ;
         T001L3_A875ImportacionQuadarenIngresoAcu = new decimal[1] ;
         T001L3_n875ImportacionQuadarenIngresoAcu = new bool[] {false} ;
         T001L3_A876ImportacionQuadarenIngresoNoAcu = new decimal[1] ;
         T001L3_n876ImportacionQuadarenIngresoNoAcu = new bool[] {false} ;
         T001L3_A915ImportacionQuadarenJubTotalUnaExhibicion = new decimal[1] ;
         T001L3_n915ImportacionQuadarenJubTotalUnaExhibicion = new bool[] {false} ;
         T001L3_A916ImportacionQuadarenJubTotalParcialidad = new decimal[1] ;
         T001L3_n916ImportacionQuadarenJubTotalParcialidad = new bool[] {false} ;
         T001L3_A917ImportacionQuadarenJubMontoDiario = new decimal[1] ;
         T001L3_n917ImportacionQuadarenJubMontoDiario = new bool[] {false} ;
         T001L3_A934ImportacionQuadarenSubsidioCausado = new decimal[1] ;
         T001L3_n934ImportacionQuadarenSubsidioCausado = new bool[] {false} ;
         // sMode56 starts as an empty string, so it holds no saved mode value when this method
         // returns.
         sMode56 = "";
         // T001L6 and T001L7 each hold one Id slot. They are allocated separately, so the two
         // groups passed to pr_default do not share an array.
         T001L6_A580ImportacionQuadarenId = new int[1] ;
         T001L7_A580ImportacionQuadarenId = new int[1] ;
         // T001L8 is another full copy of the 101-array layout. Its arrays are distinct objects
         // from the T001L3 and T001L4 ones, so a value written into one group's slot does not show
         // up in another's.
         T001L8_A580ImportacionQuadarenId = new int[1] ;
         T001L8_A581Plaza = new string[] {""} ;
         T001L8_n581Plaza = new bool[] {false} ;
         T001L8_A582Ejercicio = new string[] {""} ;
         T001L8_n582Ejercicio = new bool[] {false} ;
         T001L8_A583Periodo = new string[] {""} ;
         T001L8_n583Periodo = new bool[] {false} ;
         T001L8_A584NumEmpleado = new string[] {""} ;
         T001L8_n584NumEmpleado = new bool[] {false} ;
         T001L8_A585NumRecibo = new string[] {""} ;
         T001L8_n585NumRecibo = new bool[] {false} ;
         T001L8_A586RegimenContratacion = new string[] {""} ;
         T001L8_n586RegimenContratacion = new bool[] {false} ;
         T001L8_A587Banco = new string[] {""} ;
         T001L8_n587Banco = new bool[] {false} ;
         T001L8_A588FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001L8_n588FechaIngreso = new bool[] {false} ;
         T001L8_A589RiesgoPuesto = new string[] {""} ;
         T001L8_n589RiesgoPuesto = new bool[] {false} ;
         T001L8_A590TipoContrato = new string[] {""} ;
         T001L8_n590TipoContrato = new bool[] {false} ;
         T001L8_A591TipoNomina = new string[] {""} ;
         T001L8_n591TipoNomina = new bool[] {false} ;
         T001L8_A592Jornada = new string[] {""} ;
         T001L8_n592Jornada = new bool[] {false} ;
         T001L8_A593OrigenRecurso = new string[] {""} ;
         T001L8_n593OrigenRecurso = new bool[] {false} ;
         T001L8_A594Percepcion = new decimal[1] ;
         T001L8_n594Percepcion = new bool[] {false} ;
         T001L8_A595Periodicidad = new string[] {""} ;
         T001L8_n595Periodicidad = new bool[] {false} ;
         T001L8_A596Deduccion = new decimal[1] ;
         T001L8_n596Deduccion = new bool[] {false} ;
         T001L8_A597Total = new decimal[1] ;
         T001L8_n597Total = new bool[] {false} ;
         T001L8_A598MedioPago = new string[] {""} ;
         T001L8_n598MedioPago = new bool[] {false} ;
         T001L8_A599CtaBancaria = new string[] {""} ;
         T001L8_n599CtaBancaria = new bool[] {false} ;
         T001L8_A600RFCEmpleado = new string[] {""} ;
         T001L8_n600RFCEmpleado = new bool[] {false} ;
         T001L8_A601NombreCompleto = new string[] {""} ;
         T001L8_n601NombreCompleto = new bool[] {false} ;
         T001L8_A602Calle = new string[] {""} ;
         T001L8_n602Calle = new bool[] {false} ;
         T001L8_A603NumCalle = new string[] {""} ;
         T001L8_n603NumCalle = new bool[] {false} ;
         T001L8_A604Colonia = new string[] {""} ;
         T001L8_n604Colonia = new bool[] {false} ;
         T001L8_A605CodigoPostal = new string[] {""} ;
         T001L8_n605CodigoPostal = new bool[] {false} ;
         T001L8_A606CurpEmpleado = new string[] {""} ;
         T001L8_n606CurpEmpleado = new bool[] {false} ;
         T001L8_A607FechaPago = new DateTime[] {DateTime.MinValue} ;
         T001L8_n607FechaPago = new bool[] {false} ;
         T001L8_A608FechaInicial = new DateTime[] {DateTime.MinValue} ;
         T001L8_n608FechaInicial = new bool[] {false} ;
         T001L8_A869FechaFinal = new DateTime[] {DateTime.MinValue} ;
         T001L8_n869FechaFinal = new bool[] {false} ;
         T001L8_A609Departamento = new string[] {""} ;
         T001L8_n609Departamento = new bool[] {false} ;
         T001L8_A610Puesto = new string[] {""} ;
         T001L8_n610Puesto = new bool[] {false} ;
         T001L8_A611SalarioDiario = new decimal[1] ;
         T001L8_n611SalarioDiario = new bool[] {false} ;
         T001L8_A612DiasHorasExtraDoble = new int[1] ;
         T001L8_n612DiasHorasExtraDoble = new bool[] {false} ;
         T001L8_A613TipoHorasExtrasDoble = new string[] {""} ;
         T001L8_n613TipoHorasExtrasDoble = new bool[] {false} ;
         T001L8_A614CantidadHorasExtrasDoble = new int[1] ;
         T001L8_n614CantidadHorasExtrasDoble = new bool[] {false} ;
         T001L8_A615ImporteHorasExtrasDoble = new decimal[1] ;
         T001L8_n615ImporteHorasExtrasDoble = new bool[] {false} ;
         T001L8_A616DiasHorasExtraDomingo = new int[1] ;
         T001L8_n616DiasHorasExtraDomingo = new bool[] {false} ;
         T001L8_A617TipoHorasExtrasDomingo = new string[] {""} ;
         T001L8_n617TipoHorasExtrasDomingo = new bool[] {false} ;
         T001L8_A618CantidadHorasExtrasDomingo = new int[1] ;
         T001L8_n618CantidadHorasExtrasDomingo = new bool[] {false} ;
         T001L8_A619ImporteHorasExtrasDomingo = new decimal[1] ;
         T001L8_n619ImporteHorasExtrasDomingo = new bool[] {false} ;
         T001L8_A620MedioFormaPago = new string[] {""} ;
         T001L8_n620MedioFormaPago = new bool[] {false} ;
         T001L8_A872ImportacionQuadarenTotalPagado = new decimal[1] ;
         T001L8_n872ImportacionQuadarenTotalPagado = new bool[] {false} ;
         T001L8_A873ImportacionQuadarenNumAniosSer = new short[1] ;
         T001L8_n873ImportacionQuadarenNumAniosSer = new bool[] {false} ;
         T001L8_A874ImportacionQuadarenUSMO = new decimal[1] ;
         T001L8_n874ImportacionQuadarenUSMO = new bool[] {false} ;
         T001L8_A875ImportacionQuadarenIngresoAcu = new decimal[1] ;
         T001L8_n875ImportacionQuadarenIngresoAcu = new bool[] {false} ;
         T001L8_A876ImportacionQuadarenIngresoNoAcu = new decimal[1] ;
         T001L8_n876ImportacionQuadarenIngresoNoAcu = new bool[] {false} ;
         T001L8_A915ImportacionQuadarenJubTotalUnaExhibicion = new decimal[1] ;
         T001L8_n915ImportacionQuadarenJubTotalUnaExhibicion = new bool[] {false} ;
         T001L8_A916ImportacionQuadarenJubTotalParcialidad = new decimal[1] ;
         T001L8_n916ImportacionQuadarenJubTotalParcialidad = new bool[] {false} ;
         T001L8_A917ImportacionQuadarenJubMontoDiario = new decimal[1] ;
         T001L8_n917ImportacionQuadarenJubMontoDiario = new bool[] {false} ;
         T001L8_A934ImportacionQuadarenSubsidioCausado = new decimal[1] ;
         T001L8_n934ImportacionQuadarenSubsidioCausado = new bool[] {false} ;
         // T001L12 pairs an Id slot with an A621ImportacionQuadarenDetId slot. Both are int arrays
         // starting at 0, and neither has a null flag.
         T001L12_A580ImportacionQuadarenId = new int[1] ;
         T001L12_A621ImportacionQuadarenDetId = new int[1] ;
         // T001L13 is another Id-only buffer, passed to pr_default as the last group.
         T001L13_A580ImportacionQuadarenId = new int[1] ;
         // sDynURL and FormProcess start as empty strings.
         sDynURL = "";
         FormProcess = "";
         // The three GXt_char fields are cleared in descending order, and none keeps a value from
         // before initialize.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // isValidOutput gets a new GxUnknownObjectCollection, replacing any collection the field
         // referenced before.
         isValidOutput = new GxUnknownObjectCollection();
         // pr_default is built from the context, an importacionquadaren__default instance and
         // twelve inner Object arrays, one per position. The arrays carry no names, so position is
         // the only link between a buffer and its slot. In the full groups the Id comes first,
         // then each column's value followed by its n flag, 101 entries per group. Positions 0 to
         // 6 take T001L2 to T001L8, positions 7 to 9 are empty arrays, and positions 10 and 11
         // take T001L12 and T001L13. Inserting or dropping an entry shifts every later one.
         pr_default = new DataStoreProvider(context, new importacionquadaren__default(),
            new Object[][] {
                new Object[] {
               T001L2_A580ImportacionQuadarenId, T001L2_A581Plaza, T001L2_n581Plaza, T001L2_A582Ejercicio, T001L2_n582Ejercicio, T001L2_A583Periodo, T001L2_n583Periodo, T001L2_A584NumEmpleado, T001L2_n584NumEmpleado, T001L2_A585NumRecibo,
               T001L2_n585NumRecibo, T001L2_A586RegimenContratacion, T001L2_n586RegimenContratacion, T001L2_A587Banco, T001L2_n587Banco, T001L2_A588FechaIngreso, T001L2_n588FechaIngreso, T001L2_A589RiesgoPuesto, T001L2_n589RiesgoPuesto, T001L2_A590TipoContrato,
               T001L2_n590TipoContrato, T001L2_A591TipoNomina, T001L2_n591TipoNomina, T001L2_A592Jornada, T001L2_n592Jornada, T001L2_A593OrigenRecurso, T001L2_n593OrigenRecurso, T001L2_A594Percepcion, T001L2_n594Percepcion, T001L2_A595Periodicidad,
               T001L2_n595Periodicidad, T001L2_A596Deduccion, T001L2_n596Deduccion, T001L2_A597Total, T001L2_n597Total, T001L2_A598MedioPago, T001L2_n598MedioPago, T001L2_A599CtaBancaria, T001L2_n599CtaBancaria, T001L2_A600RFCEmpleado,
               T001L2_n600RFCEmpleado, T001L2_A601NombreCompleto, T001L2_n601NombreCompleto, T001L2_A602Calle, T001L2_n602Calle, T001L2_A603NumCalle, T001L2_n603NumCalle, T001L2_A604Colonia, T001L2_n604Colonia, T001L2_A605CodigoPostal,
               T001L2_n605CodigoPostal, T001L2_A606CurpEmpleado, T001L2_n606CurpEmpleado, T001L2_A607FechaPago, T001L2_n607FechaPago, T001L2_A608FechaInicial, T001L2_n608FechaInicial, T001L2_A869FechaFinal, T001L2_n869FechaFinal, T001L2_A609Departamento,
               T001L2_n609Departamento, T001L2_A610Puesto, T001L2_n610Puesto, T001L2_A611SalarioDiario, T001L2_n611SalarioDiario, T001L2_A612DiasHorasExtraDoble, T001L2_n612DiasHorasExtraDoble, T001L2_A613TipoHorasExtrasDoble, T001L2_n613TipoHorasExtrasDoble, T001L2_A614CantidadHorasExtrasDoble,
               T001L2_n614CantidadHorasExtrasDoble, T001L2_A615ImporteHorasExtrasDoble, T001L2_n615ImporteHorasExtrasDoble, T001L2_A616DiasHorasExtraDomingo, T001L2_n616DiasHorasExtraDomingo, T001L2_A617TipoHorasExtrasDomingo, T001L2_n617TipoHorasExtrasDomingo, T001L2_A618CantidadHorasExtrasDomingo, T001L2_n618CantidadHorasExtrasDomingo, T001L2_A619ImporteHorasExtrasDomingo,
               T001L2_n619ImporteHorasExtrasDomingo, T001L2_A620MedioFormaPago, T001L2_n620MedioFormaPago, T001L2_A872ImportacionQuadarenTotalPagado, T001L2_n872ImportacionQuadarenTotalPagado, T001L2_A873ImportacionQuadarenNumAniosSer, T001L2_n873ImportacionQuadarenNumAniosSer, T001L2_A874ImportacionQuadarenUSMO, T001L2_n874ImportacionQuadarenUSMO, T001L2_A875ImportacionQuadarenIngresoAcu,
               T001L2_n875ImportacionQuadarenIngresoAcu, T001L2_A876ImportacionQuadarenIngresoNoAcu, T001L2_n876ImportacionQuadarenIngresoNoAcu, T001L2_A915ImportacionQuadarenJubTotalUnaExhibicion, T001L2_n915ImportacionQuadarenJubTotalUnaExhibicion, T001L2_A916ImportacionQuadarenJubTotalParcialidad, T001L2_n916ImportacionQuadarenJubTotalParcialidad, T001L2_A917ImportacionQuadarenJubMontoDiario, T001L2_n917ImportacionQuadarenJubMontoDiario, T001L2_A934ImportacionQuadarenSubsidioCausado,
               T001L2_n934ImportacionQuadarenSubsidioCausado
               }
               , new Object[] {
               T001L3_A580ImportacionQuadarenId, T001L3_A581Plaza, T001L3_n581Plaza, T001L3_A582Ejercicio, T001L3_n582Ejercicio, T001L3_A583Periodo, T001L3_n583Periodo, T001L3_A584NumEmpleado, T001L3_n584NumEmpleado, T001L3_A585NumRecibo,
               T001L3_n585NumRecibo, T001L3_A586RegimenContratacion, T001L3_n586RegimenContratacion, T001L3_A587Banco, T001L3_n587Banco, T001L3_A588FechaIngreso, T001L3_n588FechaIngreso, T001L3_A589RiesgoPuesto, T001L3_n589RiesgoPuesto, T001L3_A590TipoContrato,
               T001L3_n590TipoContrato, T001L3_A591TipoNomina, T001L3_n591TipoNomina, T001L3_A592Jornada, T001L3_n592Jornada, T001L3_A593OrigenRecurso, T001L3_n593OrigenRecurso, T001L3_A594Percepcion, T001L3_n594Percepcion, T001L3_A595Periodicidad,
               T001L3_n595Periodicidad, T001L3_A596Deduccion, T001L3_n596Deduccion, T001L3_A597Total, T001L3_n597Total, T001L3_A598MedioPago, T001L3_n598MedioPago, T001L3_A599CtaBancaria, T001L3_n599CtaBancaria, T001L3_A600RFCEmpleado,
               T001L3_n600RFCEmpleado, T001L3_A601NombreCompleto, T001L3_n601NombreCompleto, T001L3_A602Calle, T001L3_n602Calle, T001L3_A603NumCalle, T001L3_n603NumCalle, T001L3_A604Colonia, T001L3_n604Colonia, T001L3_A605CodigoPostal,
               T001L3_n605CodigoPostal, T001L3_A606CurpEmpleado, T001L3_n606CurpEmpleado, T001L3_A607FechaPago, T001L3_n607FechaPago, T001L3_A608FechaInicial, T001L3_n608FechaInicial, T001L3_A869FechaFinal, T001L3_n869FechaFinal, T001L3_A609Departamento,
               T001L3_n609Departamento, T001L3_A610Puesto, T001L3_n610Puesto, T001L3_A611SalarioDiario, T001L3_n611SalarioDiario, T001L3_A612DiasHorasExtraDoble, T001L3_n612DiasHorasExtraDoble, T001L3_A613TipoHorasExtrasDoble, T001L3_n613TipoHorasExtrasDoble, T001L3_A614CantidadHorasExtrasDoble,
               T001L3_n614CantidadHorasExtrasDoble, T001L3_A615ImporteHorasExtrasDoble, T001L3_n615ImporteHorasExtrasDoble, T001L3_A616DiasHorasExtraDomingo, T001L3_n616DiasHorasExtraDomingo, T001L3_A617TipoHorasExtrasDomingo, T001L3_n617TipoHorasExtrasDomingo, T001L3_A618CantidadHorasExtrasDomingo, T001L3_n618CantidadHorasExtrasDomingo, T001L3_A619ImporteHorasExtrasDomingo,
               T001L3_n619ImporteHorasExtrasDomingo, T001L3_A620MedioFormaPago, T001L3_n620MedioFormaPago, T001L3_A872ImportacionQuadarenTotalPagado, T001L3_n872ImportacionQuadarenTotalPagado, T001L3_A873ImportacionQuadarenNumAniosSer, T001L3_n873ImportacionQuadarenNumAniosSer, T001L3_A874ImportacionQuadarenUSMO, T001L3_n874ImportacionQuadarenUSMO, T001L3_A875ImportacionQuadarenIngresoAcu,
               T001L3_n875ImportacionQuadarenIngresoAcu, T001L3_A876ImportacionQuadarenIngresoNoAcu, T001L3_n876ImportacionQuadarenIngresoNoAcu, T001L3_A915ImportacionQuadarenJubTotalUnaExhibicion, T001L3_n915ImportacionQuadarenJubTotalUnaExhibicion, T001L3_A916ImportacionQuadarenJubTotalParcialidad, T001L3_n916ImportacionQuadarenJubTotalParcialidad, T001L3_A917ImportacionQuadarenJubMontoDiario, T001L3_n917ImportacionQuadarenJubMontoDiario, T001L3_A934ImportacionQuadarenSubsidioCausado,
               T001L3_n934ImportacionQuadarenSubsidioCausado
               }
               , new Object[] {
               T001L4_A580ImportacionQuadarenId, T001L4_A581Plaza, T001L4_n581Plaza, T001L4_A582Ejercicio, T001L4_n582Ejercicio, T001L4_A583Periodo, T001L4_n583Periodo, T001L4_A584NumEmpleado, T001L4_n584NumEmpleado, T001L4_A585NumRecibo,
               T001L4_n585NumRecibo, T001L4_A586RegimenContratacion, T001L4_n586RegimenContratacion, T001L4_A587Banco, T001L4_n587Banco, T001L4_A588FechaIngreso, T001L4_n588FechaIngreso, T001L4_A589RiesgoPuesto, T001L4_n589RiesgoPuesto, T001L4_A590TipoContrato,
               T001L4_n590TipoContrato, T001L4_A591TipoNomina, T001L4_n591TipoNomina, T001L4_A592Jornada, T001L4_n592Jornada, T001L4_A593OrigenRecurso, T001L4_n593OrigenRecurso, T001L4_A594Percepcion, T001L4_n594Percepcion, T001L4_A595Periodicidad,
               T001L4_n595Periodicidad, T001L4_A596Deduccion, T001L4_n596Deduccion, T001L4_A597Total, T001L4_n597Total, T001L4_A598MedioPago, T001L4_n598MedioPago, T001L4_A599CtaBancaria, T001L4_n599CtaBancaria, T001L4_A600RFCEmpleado,
               T001L4_n600RFCEmpleado, T001L4_A601NombreCompleto, T001L4_n601NombreCompleto, T001L4_A602Calle, T001L4_n602Calle, T001L4_A603NumCalle, T001L4_n603NumCalle, T001L4_A604Colonia, T001L4_n604Colonia, T001L4_A605CodigoPostal,
               T001L4_n605CodigoPostal, T001L4_A606CurpEmpleado, T001L4_n606CurpEmpleado, T001L4_A607FechaPago, T001L4_n607FechaPago, T001L4_A608FechaInicial, T001L4_n608FechaInicial, T001L4_A869FechaFinal, T001L4_n869FechaFinal, T001L4_A609Departamento,
               T001L4_n609Departamento, T001L4_A610Puesto, T001L4_n610Puesto, T001L4_A611SalarioDiario, T001L4_n611SalarioDiario, T001L4_A612DiasHorasExtraDoble, T001L4_n612DiasHorasExtraDoble, T001L4_A613TipoHorasExtrasDoble, T001L4_n613TipoHorasExtrasDoble, T001L4_A614CantidadHorasExtrasDoble,
               T001L4_n614CantidadHorasExtrasDoble, T001L4_A615ImporteHorasExtrasDoble, T001L4_n615ImporteHorasExtrasDoble, T001L4_A616DiasHorasExtraDomingo, T001L4_n616DiasHorasExtraDomingo, T001L4_A617TipoHorasExtrasDomingo, T001L4_n617TipoHorasExtrasDomingo, T001L4_A618CantidadHorasExtrasDomingo, T001L4_n618CantidadHorasExtrasDomingo, T001L4_A619ImporteHorasExtrasDomingo,
               T001L4_n619ImporteHorasExtrasDomingo, T001L4_A620MedioFormaPago, T001L4_n620MedioFormaPago, T001L4_A872ImportacionQuadarenTotalPagado, T001L4_n872ImportacionQuadarenTotalPagado, T001L4_A873ImportacionQuadarenNumAniosSer, T001L4_n873ImportacionQuadarenNumAniosSer, T001L4_A874ImportacionQuadarenUSMO, T001L4_n874ImportacionQuadarenUSMO, T001L4_A875ImportacionQuadarenIngresoAcu,
               T001L4_n875ImportacionQuadarenIngresoAcu, T001L4_A876ImportacionQuadarenIngresoNoAcu, T001L4_n876ImportacionQuadarenIngresoNoAcu, T001L4_A915ImportacionQuadarenJubTotalUnaExhibicion, T001L4_n915ImportacionQuadarenJubTotalUnaExhibicion, T001L4_A916ImportacionQuadarenJubTotalParcialidad, T001L4_n916ImportacionQuadarenJubTotalParcialidad, T001L4_A917ImportacionQuadarenJubMontoDiario, T001L4_n917ImportacionQuadarenJubMontoDiario, T001L4_A934ImportacionQuadarenSubsidioCausado,
               T001L4_n934ImportacionQuadarenSubsidioCausado
               }
               , new Object[] {
               T001L5_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001L6_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001L7_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001L8_A580ImportacionQuadarenId, T001L8_A581Plaza, T001L8_n581Plaza, T001L8_A582Ejercicio, T001L8_n582Ejercicio, T001L8_A583Periodo, T001L8_n583Periodo, T001L8_A584NumEmpleado, T001L8_n584NumEmpleado, T001L8_A585NumRecibo,
               T001L8_n585NumRecibo, T001L8_A586RegimenContratacion, T001L8_n586RegimenContratacion, T001L8_A587Banco, T001L8_n587Banco, T001L8_A588FechaIngreso, T001L8_n588FechaIngreso, T001L8_A589RiesgoPuesto, T001L8_n589RiesgoPuesto, T001L8_A590TipoContrato,
               T001L8_n590TipoContrato, T001L8_A591TipoNomina, T001L8_n591TipoNomina, T001L8_A592Jornada, T001L8_n592Jornada, T001L8_A593OrigenRecurso, T001L8_n593OrigenRecurso, T001L8_A594Percepcion, T001L8_n594Percepcion, T001L8_A595Periodicidad,
               T001L8_n595Periodicidad, T001L8_A596Deduccion, T001L8_n596Deduccion, T001L8_A597Total, T001L8_n597Total, T001L8_A598MedioPago, T001L8_n598MedioPago, T001L8_A599CtaBancaria, T001L8_n599CtaBancaria, T001L8_A600RFCEmpleado,
               T001L8_n600RFCEmpleado, T001L8_A601NombreCompleto, T001L8_n601NombreCompleto, T001L8_A602Calle, T001L8_n602Calle, T001L8_A603NumCalle, T001L8_n603NumCalle, T001L8_A604Colonia, T001L8_n604Colonia, T001L8_A605CodigoPostal,
               T001L8_n605CodigoPostal, T001L8_A606CurpEmpleado, T001L8_n606CurpEmpleado, T001L8_A607FechaPago, T001L8_n607FechaPago, T001L8_A608FechaInicial, T001L8_n608FechaInicial, T001L8_A869FechaFinal, T001L8_n869FechaFinal, T001L8_A609Departamento,
               T001L8_n609Departamento, T001L8_A610Puesto, T001L8_n610Puesto, T001L8_A611SalarioDiario, T001L8_n611SalarioDiario, T001L8_A612DiasHorasExtraDoble, T001L8_n612DiasHorasExtraDoble, T001L8_A613TipoHorasExtrasDoble, T001L8_n613TipoHorasExtrasDoble, T001L8_A614CantidadHorasExtrasDoble,
               T001L8_n614CantidadHorasExtrasDoble, T001L8_A615ImporteHorasExtrasDoble, T001L8_n615ImporteHorasExtrasDoble, T001L8_A616DiasHorasExtraDomingo, T001L8_n616DiasHorasExtraDomingo, T001L8_A617TipoHorasExtrasDomingo, T001L8_n617TipoHorasExtrasDomingo, T001L8_A618CantidadHorasExtrasDomingo, T001L8_n618CantidadHorasExtrasDomingo, T001L8_A619ImporteHorasExtrasDomingo,
               T001L8_n619ImporteHorasExtrasDomingo, T001L8_A620MedioFormaPago, T001L8_n620MedioFormaPago, T001L8_A872ImportacionQuadarenTotalPagado, T001L8_n872ImportacionQuadarenTotalPagado, T001L8_A873ImportacionQuadarenNumAniosSer, T001L8_n873ImportacionQuadarenNumAniosSer, T001L8_A874ImportacionQuadarenUSMO, T001L8_n874ImportacionQuadarenUSMO, T001L8_A875ImportacionQuadarenIngresoAcu,
               T001L8_n875ImportacionQuadarenIngresoAcu, T001L8_A876ImportacionQuadarenIngresoNoAcu, T001L8_n876ImportacionQuadarenIngresoNoAcu, T001L8_A915ImportacionQuadarenJubTotalUnaExhibicion, T001L8_n915ImportacionQuadarenJubTotalUnaExhibicion, T001L8_A916ImportacionQuadarenJubTotalParcialidad, T001L8_n916ImportacionQuadarenJubTotalParcialidad, T001L8_A917ImportacionQuadarenJubMontoDiario, T001L8_n917ImportacionQuadarenJubMontoDiario, T001L8_A934ImportacionQuadarenSubsidioCausado,
               T001L8_n934ImportacionQuadarenSubsidioCausado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001L12_A580ImportacionQuadarenId, T001L12_A621ImportacionQuadarenDetId
               }
               , new Object[] {
               T001L13_A580ImportacionQuadarenId
               }
            }
         );
      }

   }

}
