/*
 * Resets the state of the impnominaempleado form before a request is processed. It clears the
 * form's text fields to empty strings and its date fields to DateTime.MinValue, and it creates new
 * form, grid, column, row and collection objects. These cover the A-prefixed header values, their
 * Z-prefixed counterparts, the conceptos grid row values, and the screen and event helper strings.
 * It then allocates typed one-slot arrays for the T000Z statement columns. These are grouped per
 * statement and passed, together with the current context, to a DataStoreProvider built on
 * impnominaempleado__default. The order matters: the arrays are created before the provider that
 * receives them.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.Services.Protocols;

namespace GeneXus.Programs
{
	public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Plain numeric fields are never assigned in this method; it sets strings, dates, objects
		/// and arrays only. The steps run in this order: screen helpers and header values, the
		/// Z-prefixed copies, the grid row names and values, the statement buffers, and finally
		/// pr_default, which is built last from the buffers.
		/// </summary>
		public override void initialize()
		{
			// A C# string field holds null until it is assigned. Starting these at "" means any
			// concatenation, length check or comparison made before the first real assignment sees
			// an empty string instead of throwing on null.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXCCtl = "";
			// A358 belongs to the conceptos grid row, not the header. It is cleared here with the
			// other text values; its Z358 copy is cleared further down next to the other grid-row
			// Z fields.
			A358ImpNominaEmpleadoConceptosTipo = "";
			// Both strings start empty, so any comparison against a new tooltip or caption treats
			// the first value as different from the previous one.
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm replaces whatever object the field held, so each initialize starts
			// with a form object that has none of the earlier content.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// The style and class strings are cleared together, so none of them carries a value
			// left over from earlier rendering.
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			// The three button Jsonclick strings are cleared first. Then each label's Jsonclick
			// string is cleared right before the A-prefixed value it sits next to, so the header
			// values follow the same order as their labels.
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			lblTextblockimpnominaid_Jsonclick = "";
			lblTextblockimpnominaempleadoid_Jsonclick = "";
			lblTextblockimpnominaempleadoplaza_Jsonclick = "";
			lblTextblockimpnominaempleadoproceso_Jsonclick = "";
			// The text header values A326 through A355 are each reset to "". This gives the record
			// an empty state for every text column that the statements below read.
			A326ImpNominaEmpleadoProceso = "";
			lblTextblockimpnominaempleadorfc_Jsonclick = "";
			A327ImpNominaEmpleadoRFC = "";
			lblTextblockimpnominaempleadocurp_Jsonclick = "";
			A328ImpNominaEmpleadoCURP = "";
			lblTextblockimpnominaempleadoapepaterno_Jsonclick = "";
			A329ImpNominaEmpleadoApePaterno = "";
			lblTextblockimpnominaempleadoapematerno_Jsonclick = "";
			A330ImpNominaEmpleadoApeMaterno = "";
			lblTextblockimpnominaempleadonombre_Jsonclick = "";
			A331ImpNominaEmpleadoNombre = "";
			lblTextblockimpnominaempleadotiporegimen_Jsonclick = "";
			A332ImpNominaEmpleadoTipoRegimen = "";
			lblTextblockimpnominaempleadopagofecha_Jsonclick = "";
			// DateTime.MinValue is the value a DateTime field already has by default. This line,
			// and the resets of A334, A335, A341 and their Z copies, set that value again so the
			// dates are also empty after any earlier assignment.
			A333ImpNominaEmpleadoPagoFecha = DateTime.MinValue;
			lblTextblockimpnominaempleadoinicialfecha_Jsonclick = "";
			A334ImpNominaEmpleadoInicialFecha = DateTime.MinValue;
			lblTextblockimpnominaempleadofinalfecha_Jsonclick = "";
			A335ImpNominaEmpleadoFinalFecha = DateTime.MinValue;
			// Only the numerodias label is cleared here; A336 itself is not assigned, because the
			// statement buffers type it as short and this method skips plain numeric fields. The
			// same holds for the labels of A343, A346 and A356, whose values are not reset here.
			lblTextblockimpnominaempleadonumerodias_Jsonclick = "";
			lblTextblockimpnominaempleadodepartamento_Jsonclick = "";
			A337ImpNominaEmpleadoDepartamento = "";
			lblTextblockimpnominaempleadopuesto_Jsonclick = "";
			A338ImpNominaEmpleadoPuesto = "";
			lblTextblockimpnominaempleadocuenta_Jsonclick = "";
			A339ImpNominaEmpleadoCuenta = "";
			lblTextblockimpnominaempleadobanco_Jsonclick = "";
			A340ImpNominaEmpleadoBanco = "";
			lblTextblockimpnominaempleadorelafecha_Jsonclick = "";
			A341ImpNominaEmpleadoReLaFecha = DateTime.MinValue;
			lblTextblockimpnominaempleadoantiguedad_Jsonclick = "";
			A342ImpNominaEmpleadoAntiguedad = "";
			lblTextblockimpnominaempleadoriesgopuesto_Jsonclick = "";
			lblTextblockimpnominaempleadotipocontrato_Jsonclick = "";
			A344ImpNominaEmpleadoTipoContrato = "";
			lblTextblockimpnominaempleadoregistrolpatronal_Jsonclick = "";
			A345ImpNominaEmpleadoRegistrolPatronal = "";
			lblTextblockimpnominaempleadosalario_Jsonclick = "";
			lblTextblockimpnominaempleadonumeross_Jsonclick = "";
			A347ImpNominaEmpleadoNumeroSS = "";
			lblTextblockimpnominaempleadoperiodicidad_Jsonclick = "";
			A348ImpNominaEmpleadoPeriodicidad = "";
			lblTextblockimpnominaempleadotiponomina_Jsonclick = "";
			A349ImpNominaEmpleadoTipoNomina = "";
			lblTextblockimpnominaempleadotipojornada_Jsonclick = "";
			A350ImpNominaEmpleadoTipoJornada = "";
			lblTextblockimpnominaempleadometodopago_Jsonclick = "";
			A351ImpNominaEmpleadoMetodoPago = "";
			lblTextblockimpnominaempleadoentidad_Jsonclick = "";
			A352ImpNominaEmpleadoEntidad = "";
			lblTextblockimpnominaempleadocodigopostal_Jsonclick = "";
			A353ImpNominaEmpleadoCodigoPostal = "";
			lblTextblockimpnominaempleadoregimenfiscal_Jsonclick = "";
			A354ImpNominaEmpleadoRegimenFiscal = "";
			lblTextblockimpnominaempleadoorigen_Jsonclick = "";
			A355ImpNominaEmpleadoOrigen = "";
			lblTextblockimpnominaempleadoimporte_Jsonclick = "";
			// The grid container takes the same context object that pr_default receives later, and
			// a single new GXWebColumn is created next to it.
			Gridimpnominaempleado_conceptosContainer = new GXWebGrid(context);
			Gridimpnominaempleado_conceptosColumn = new GXWebColumn();
			// Only the text values of the grid row are cleared (A359, A360, A361, A365, A368). The
			// numeric ones, A357, A362 to A364, A366 and A367, are typed int, decimal or short in
			// the buffers and are not touched.
			A359ImpNominaEmpleadoConceptosClave = "";
			A360ImpNominaEmpleadoConceptosInterno = "";
			A361ImpNominaEmpleadoConceptosDescripcion = "";
			A365ImpNominaEmpleadoConceptosHETipo = "";
			A368ImpNominaEmpleadoConceptosIncapacidadTipo = "";
			// Gx_mode and sMode34 both start empty, so no mode value from earlier processing
			// survives into the new request.
			Gx_mode = "";
			sMode34 = "";
			// The internal name of the conceptos id cell is cleared on its own. The internal names
			// of the other grid cells are cleared in a later group.
			edtImpNominaEmpleadoConceptosId_Internalname = "";
			lblTitleconceptos_Jsonclick = "";
			// Each toolbar image has its own Jsonclick string and a second string for its
			// separator. Both strings of each of the eight pairs are reset, so none of them keeps
			// an earlier value.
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
			// The Z326 to Z355 values mirror the A-prefixed header values one for one. Each gets
			// the same empty string or DateTime.MinValue that its A value got above, and the
			// numeric ones are skipped in the same way, so the two sets start out equal.
			Z326ImpNominaEmpleadoProceso = "";
			Z327ImpNominaEmpleadoRFC = "";
			Z328ImpNominaEmpleadoCURP = "";
			Z329ImpNominaEmpleadoApePaterno = "";
			Z330ImpNominaEmpleadoApeMaterno = "";
			Z331ImpNominaEmpleadoNombre = "";
			Z332ImpNominaEmpleadoTipoRegimen = "";
			Z333ImpNominaEmpleadoPagoFecha = DateTime.MinValue;
			Z334ImpNominaEmpleadoInicialFecha = DateTime.MinValue;
			Z335ImpNominaEmpleadoFinalFecha = DateTime.MinValue;
			Z337ImpNominaEmpleadoDepartamento = "";
			Z338ImpNominaEmpleadoPuesto = "";
			Z339ImpNominaEmpleadoCuenta = "";
			Z340ImpNominaEmpleadoBanco = "";
			Z341ImpNominaEmpleadoReLaFecha = DateTime.MinValue;
			Z342ImpNominaEmpleadoAntiguedad = "";
			Z344ImpNominaEmpleadoTipoContrato = "";
			Z345ImpNominaEmpleadoRegistrolPatronal = "";
			Z347ImpNominaEmpleadoNumeroSS = "";
			Z348ImpNominaEmpleadoPeriodicidad = "";
			Z349ImpNominaEmpleadoTipoNomina = "";
			Z350ImpNominaEmpleadoTipoJornada = "";
			Z351ImpNominaEmpleadoMetodoPago = "";
			Z352ImpNominaEmpleadoEntidad = "";
			Z353ImpNominaEmpleadoCodigoPostal = "";
			Z354ImpNominaEmpleadoRegimenFiscal = "";
			Z355ImpNominaEmpleadoOrigen = "";
			// The event parsing strings start empty, so a request that names no event, grid or row
			// leaves all of them as "", not null.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// These are the internal names of the editable conceptos grid cells: one combo box for
			// the type and ten edit fields. They are cleared as a group, apart from the id cell's
			// name, which is cleared earlier.
			cmbImpNominaEmpleadoConceptosTipo_Internalname = "";
			edtImpNominaEmpleadoConceptosClave_Internalname = "";
			edtImpNominaEmpleadoConceptosInterno_Internalname = "";
			edtImpNominaEmpleadoConceptosDescripcion_Internalname = "";
			edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "";
			edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "";
			edtImpNominaEmpleadoConceptosHEDias_Internalname = "";
			edtImpNominaEmpleadoConceptosHETipo_Internalname = "";
			edtImpNominaEmpleadoConceptosHECantidad_Internalname = "";
			edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "";
			edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "";
			// The grid-row Z values get the same "" as their A358 to A368 text counterparts, so
			// each text value of the row and its Z copy start equal.
			Z358ImpNominaEmpleadoConceptosTipo = "";
			Z359ImpNominaEmpleadoConceptosClave = "";
			Z360ImpNominaEmpleadoConceptosInterno = "";
			Z361ImpNominaEmpleadoConceptosDescripcion = "";
			Z365ImpNominaEmpleadoConceptosHETipo = "";
			Z368ImpNominaEmpleadoConceptosIncapacidadTipo = "";
			// Each T000Z field is a one-slot array typed after its column: int for ids and plaza,
			// short for day counts, decimal for amounts, DateTime for dates, and string for the
			// rest. String and DateTime arrays get an explicit first element because new string[1]
			// would hold null. The int, short and decimal arrays already hold 0.
			T000Z7_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z7_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z7_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z7_A327ImpNominaEmpleadoRFC = new string[] {""} ;
			T000Z7_A328ImpNominaEmpleadoCURP = new string[] {""} ;
			T000Z7_A329ImpNominaEmpleadoApePaterno = new string[] {""} ;
			T000Z7_A330ImpNominaEmpleadoApeMaterno = new string[] {""} ;
			T000Z7_A331ImpNominaEmpleadoNombre = new string[] {""} ;
			T000Z7_A332ImpNominaEmpleadoTipoRegimen = new string[] {""} ;
			T000Z7_A333ImpNominaEmpleadoPagoFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z7_A334ImpNominaEmpleadoInicialFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z7_A335ImpNominaEmpleadoFinalFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z7_A336ImpNominaEmpleadoNumeroDias = new short[1] ;
			T000Z7_A337ImpNominaEmpleadoDepartamento = new string[] {""} ;
			T000Z7_A338ImpNominaEmpleadoPuesto = new string[] {""} ;
			T000Z7_A339ImpNominaEmpleadoCuenta = new string[] {""} ;
			T000Z7_A340ImpNominaEmpleadoBanco = new string[] {""} ;
			T000Z7_A341ImpNominaEmpleadoReLaFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z7_A342ImpNominaEmpleadoAntiguedad = new string[] {""} ;
			T000Z7_A343ImpNominaEmpleadoRiesgoPuesto = new short[1] ;
			T000Z7_A344ImpNominaEmpleadoTipoContrato = new string[] {""} ;
			T000Z7_A345ImpNominaEmpleadoRegistrolPatronal = new string[] {""} ;
			T000Z7_A346ImpNominaEmpleadoSalario = new decimal[1] ;
			T000Z7_A347ImpNominaEmpleadoNumeroSS = new string[] {""} ;
			T000Z7_A348ImpNominaEmpleadoPeriodicidad = new string[] {""} ;
			T000Z7_A349ImpNominaEmpleadoTipoNomina = new string[] {""} ;
			T000Z7_A350ImpNominaEmpleadoTipoJornada = new string[] {""} ;
			T000Z7_A351ImpNominaEmpleadoMetodoPago = new string[] {""} ;
			T000Z7_A352ImpNominaEmpleadoEntidad = new string[] {""} ;
			T000Z7_A353ImpNominaEmpleadoCodigoPostal = new string[] {""} ;
			T000Z7_A354ImpNominaEmpleadoRegimenFiscal = new string[] {""} ;
			T000Z7_A355ImpNominaEmpleadoOrigen = new string[] {""} ;
			T000Z7_A356ImpNominaEmpleadoImporte = new decimal[1] ;
			T000Z7_A320ImpNominaId = new int[1] ;
			// T000Z6 and T000Z8 each expose one int column, A320, and T000Z23 at the end is set up
			// the same way.
			T000Z6_A320ImpNominaId = new int[1] ;
			T000Z8_A320ImpNominaId = new int[1] ;
			// T000Z9 carries the four values A320, A324, A325 and A326. T000Z10, T000Z11 and
			// T000Z16 below use the same four columns and the same types.
			T000Z9_A320ImpNominaId = new int[1] ;
			T000Z9_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z9_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z9_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			// T000Z5 has the full header layout of 34 columns: A324 through A356 in numeric order,
			// then A320 last. T000Z7, T000Z12 and the T000Z4 entry passed to the provider list
			// their columns in this same order.
			T000Z5_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z5_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z5_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z5_A327ImpNominaEmpleadoRFC = new string[] {""} ;
			T000Z5_A328ImpNominaEmpleadoCURP = new string[] {""} ;
			T000Z5_A329ImpNominaEmpleadoApePaterno = new string[] {""} ;
			T000Z5_A330ImpNominaEmpleadoApeMaterno = new string[] {""} ;
			T000Z5_A331ImpNominaEmpleadoNombre = new string[] {""} ;
			T000Z5_A332ImpNominaEmpleadoTipoRegimen = new string[] {""} ;
			T000Z5_A333ImpNominaEmpleadoPagoFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z5_A334ImpNominaEmpleadoInicialFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z5_A335ImpNominaEmpleadoFinalFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z5_A336ImpNominaEmpleadoNumeroDias = new short[1] ;
			T000Z5_A337ImpNominaEmpleadoDepartamento = new string[] {""} ;
			T000Z5_A338ImpNominaEmpleadoPuesto = new string[] {""} ;
			T000Z5_A339ImpNominaEmpleadoCuenta = new string[] {""} ;
			T000Z5_A340ImpNominaEmpleadoBanco = new string[] {""} ;
			T000Z5_A341ImpNominaEmpleadoReLaFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z5_A342ImpNominaEmpleadoAntiguedad = new string[] {""} ;
			T000Z5_A343ImpNominaEmpleadoRiesgoPuesto = new short[1] ;
			T000Z5_A344ImpNominaEmpleadoTipoContrato = new string[] {""} ;
			T000Z5_A345ImpNominaEmpleadoRegistrolPatronal = new string[] {""} ;
			T000Z5_A346ImpNominaEmpleadoSalario = new decimal[1] ;
			T000Z5_A347ImpNominaEmpleadoNumeroSS = new string[] {""} ;
			T000Z5_A348ImpNominaEmpleadoPeriodicidad = new string[] {""} ;
			T000Z5_A349ImpNominaEmpleadoTipoNomina = new string[] {""} ;
			T000Z5_A350ImpNominaEmpleadoTipoJornada = new string[] {""} ;
			T000Z5_A351ImpNominaEmpleadoMetodoPago = new string[] {""} ;
			T000Z5_A352ImpNominaEmpleadoEntidad = new string[] {""} ;
			T000Z5_A353ImpNominaEmpleadoCodigoPostal = new string[] {""} ;
			T000Z5_A354ImpNominaEmpleadoRegimenFiscal = new string[] {""} ;
			T000Z5_A355ImpNominaEmpleadoOrigen = new string[] {""} ;
			T000Z5_A356ImpNominaEmpleadoImporte = new decimal[1] ;
			T000Z5_A320ImpNominaId = new int[1] ;
			// sMode33 is cleared in the middle of the buffer setup. Like sMode34 above, it starts
			// empty, so no earlier mode value remains.
			sMode33 = "";
			T000Z10_A320ImpNominaId = new int[1] ;
			T000Z10_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z10_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z10_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z11_A320ImpNominaId = new int[1] ;
			T000Z11_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z11_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z11_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			// T000Z12 repeats the 34-column layout of T000Z5 and T000Z7 exactly, including A320 as
			// its last column.
			T000Z12_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z12_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z12_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z12_A327ImpNominaEmpleadoRFC = new string[] {""} ;
			T000Z12_A328ImpNominaEmpleadoCURP = new string[] {""} ;
			T000Z12_A329ImpNominaEmpleadoApePaterno = new string[] {""} ;
			T000Z12_A330ImpNominaEmpleadoApeMaterno = new string[] {""} ;
			T000Z12_A331ImpNominaEmpleadoNombre = new string[] {""} ;
			T000Z12_A332ImpNominaEmpleadoTipoRegimen = new string[] {""} ;
			T000Z12_A333ImpNominaEmpleadoPagoFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z12_A334ImpNominaEmpleadoInicialFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z12_A335ImpNominaEmpleadoFinalFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z12_A336ImpNominaEmpleadoNumeroDias = new short[1] ;
			T000Z12_A337ImpNominaEmpleadoDepartamento = new string[] {""} ;
			T000Z12_A338ImpNominaEmpleadoPuesto = new string[] {""} ;
			T000Z12_A339ImpNominaEmpleadoCuenta = new string[] {""} ;
			T000Z12_A340ImpNominaEmpleadoBanco = new string[] {""} ;
			T000Z12_A341ImpNominaEmpleadoReLaFecha = new DateTime[] {DateTime.MinValue} ;
			T000Z12_A342ImpNominaEmpleadoAntiguedad = new string[] {""} ;
			T000Z12_A343ImpNominaEmpleadoRiesgoPuesto = new short[1] ;
			T000Z12_A344ImpNominaEmpleadoTipoContrato = new string[] {""} ;
			T000Z12_A345ImpNominaEmpleadoRegistrolPatronal = new string[] {""} ;
			T000Z12_A346ImpNominaEmpleadoSalario = new decimal[1] ;
			T000Z12_A347ImpNominaEmpleadoNumeroSS = new string[] {""} ;
			T000Z12_A348ImpNominaEmpleadoPeriodicidad = new string[] {""} ;
			T000Z12_A349ImpNominaEmpleadoTipoNomina = new string[] {""} ;
			T000Z12_A350ImpNominaEmpleadoTipoJornada = new string[] {""} ;
			T000Z12_A351ImpNominaEmpleadoMetodoPago = new string[] {""} ;
			T000Z12_A352ImpNominaEmpleadoEntidad = new string[] {""} ;
			T000Z12_A353ImpNominaEmpleadoCodigoPostal = new string[] {""} ;
			T000Z12_A354ImpNominaEmpleadoRegimenFiscal = new string[] {""} ;
			T000Z12_A355ImpNominaEmpleadoOrigen = new string[] {""} ;
			T000Z12_A356ImpNominaEmpleadoImporte = new decimal[1] ;
			T000Z12_A320ImpNominaId = new int[1] ;
			// T000Z16 again uses the four-column layout of T000Z9: A320, A324, A325 and A326.
			T000Z16_A320ImpNominaId = new int[1] ;
			T000Z16_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z16_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z16_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			// T000Z17 has the grid-row layout of 16 columns: the four header values, then A357,
			// then A358 to A368. T000Z3 and T000Z2 below use the same columns in the same order.
			T000Z17_A320ImpNominaId = new int[1] ;
			T000Z17_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z17_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z17_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z17_A357ImpNominaEmpleadoConceptosId = new int[1] ;
			T000Z17_A358ImpNominaEmpleadoConceptosTipo = new string[] {""} ;
			T000Z17_A359ImpNominaEmpleadoConceptosClave = new string[] {""} ;
			T000Z17_A360ImpNominaEmpleadoConceptosInterno = new string[] {""} ;
			T000Z17_A361ImpNominaEmpleadoConceptosDescripcion = new string[] {""} ;
			T000Z17_A362ImpNominaEmpleadoConceptosGravadoImporte = new decimal[1] ;
			T000Z17_A363ImpNominaEmpleadoConceptosExentoImporte = new decimal[1] ;
			T000Z17_A364ImpNominaEmpleadoConceptosHEDias = new short[1] ;
			T000Z17_A365ImpNominaEmpleadoConceptosHETipo = new string[] {""} ;
			T000Z17_A366ImpNominaEmpleadoConceptosHECantidad = new short[1] ;
			T000Z17_A367ImpNominaEmpleadoConceptosIncapacidadDias = new short[1] ;
			T000Z17_A368ImpNominaEmpleadoConceptosIncapacidadTipo = new string[] {""} ;
			// T000Z18 carries only the five values that place a grid row under its header: A320,
			// A324, A325, A326 and A357. T000Z22 further down has the same five columns.
			T000Z18_A320ImpNominaId = new int[1] ;
			T000Z18_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z18_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z18_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z18_A357ImpNominaEmpleadoConceptosId = new int[1] ;
			T000Z3_A320ImpNominaId = new int[1] ;
			T000Z3_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z3_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z3_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z3_A357ImpNominaEmpleadoConceptosId = new int[1] ;
			T000Z3_A358ImpNominaEmpleadoConceptosTipo = new string[] {""} ;
			T000Z3_A359ImpNominaEmpleadoConceptosClave = new string[] {""} ;
			T000Z3_A360ImpNominaEmpleadoConceptosInterno = new string[] {""} ;
			T000Z3_A361ImpNominaEmpleadoConceptosDescripcion = new string[] {""} ;
			T000Z3_A362ImpNominaEmpleadoConceptosGravadoImporte = new decimal[1] ;
			T000Z3_A363ImpNominaEmpleadoConceptosExentoImporte = new decimal[1] ;
			T000Z3_A364ImpNominaEmpleadoConceptosHEDias = new short[1] ;
			T000Z3_A365ImpNominaEmpleadoConceptosHETipo = new string[] {""} ;
			T000Z3_A366ImpNominaEmpleadoConceptosHECantidad = new short[1] ;
			T000Z3_A367ImpNominaEmpleadoConceptosIncapacidadDias = new short[1] ;
			T000Z3_A368ImpNominaEmpleadoConceptosIncapacidadTipo = new string[] {""} ;
			T000Z2_A320ImpNominaId = new int[1] ;
			T000Z2_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z2_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z2_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z2_A357ImpNominaEmpleadoConceptosId = new int[1] ;
			T000Z2_A358ImpNominaEmpleadoConceptosTipo = new string[] {""} ;
			T000Z2_A359ImpNominaEmpleadoConceptosClave = new string[] {""} ;
			T000Z2_A360ImpNominaEmpleadoConceptosInterno = new string[] {""} ;
			T000Z2_A361ImpNominaEmpleadoConceptosDescripcion = new string[] {""} ;
			T000Z2_A362ImpNominaEmpleadoConceptosGravadoImporte = new decimal[1] ;
			T000Z2_A363ImpNominaEmpleadoConceptosExentoImporte = new decimal[1] ;
			T000Z2_A364ImpNominaEmpleadoConceptosHEDias = new short[1] ;
			T000Z2_A365ImpNominaEmpleadoConceptosHETipo = new string[] {""} ;
			T000Z2_A366ImpNominaEmpleadoConceptosHECantidad = new short[1] ;
			T000Z2_A367ImpNominaEmpleadoConceptosIncapacidadDias = new short[1] ;
			T000Z2_A368ImpNominaEmpleadoConceptosIncapacidadTipo = new string[] {""} ;
			T000Z22_A320ImpNominaId = new int[1] ;
			T000Z22_A324ImpNominaEmpleadoId = new int[1] ;
			T000Z22_A325ImpNominaEmpleadoPlaza = new int[1] ;
			T000Z22_A326ImpNominaEmpleadoProceso = new string[] {""} ;
			T000Z22_A357ImpNominaEmpleadoConceptosId = new int[1] ;
			// A new GXWebRow replaces the previous one, and the row's lines class and read-only
			// class strings are cleared with it.
			Gridimpnominaempleado_conceptosRow = new GXWebRow();
			subGridimpnominaempleado_conceptos_Linesclass = "";
			ROClassString = "";
			// Each of GXt_char1 through GXt_char37 is set to "" exactly once in this block,
			// although not in numeric order. None of these strings is left null.
			GXt_char15 = "";
			GXt_char14 = "";
			GXt_char13 = "";
			GXt_char12 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char21 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			GXt_char24 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			GXt_char33 = "";
			GXt_char34 = "";
			// Both the dynamic URL and FormProcess start empty for each initialize.
			sDynURL = "";
			FormProcess = "";
			GXt_char36 = "";
			GXt_char35 = "";
			GXt_char37 = "";
			// T000Z23 is the last buffer allocated, with its single A320 column.
			T000Z23_A320ImpNominaId = new int[1] ;
			// isValidOutput starts as a new, empty collection.
			isValidOutput = new GxUnknownObjectCollection();
			// Slot i of the outer array holds the T000Z(i+2) buffers. For example, slot 0 holds
			// T000Z2's 16 arrays and slot 21 holds T000Z23's one array. Slots 11 to 13 and 17 to
			// 19, which would be Z13 to Z15 and Z19 to Z21, are empty and bind no columns. The
			// inner object arrays capture the array references held at this moment, so every
			// buffer must be assigned above this line. If a T000Z field were reassigned
			// afterwards, it would no longer match the array passed here.
			pr_default = new DataStoreProvider(context, new impnominaempleado__default(),
				new Object[][] {
					new Object[] {
					T000Z2_A320ImpNominaId, T000Z2_A324ImpNominaEmpleadoId, T000Z2_A325ImpNominaEmpleadoPlaza, T000Z2_A326ImpNominaEmpleadoProceso, T000Z2_A357ImpNominaEmpleadoConceptosId, T000Z2_A358ImpNominaEmpleadoConceptosTipo, T000Z2_A359ImpNominaEmpleadoConceptosClave, T000Z2_A360ImpNominaEmpleadoConceptosInterno, T000Z2_A361ImpNominaEmpleadoConceptosDescripcion, T000Z2_A362ImpNominaEmpleadoConceptosGravadoImporte,
					T000Z2_A363ImpNominaEmpleadoConceptosExentoImporte, T000Z2_A364ImpNominaEmpleadoConceptosHEDias, T000Z2_A365ImpNominaEmpleadoConceptosHETipo, T000Z2_A366ImpNominaEmpleadoConceptosHECantidad, T000Z2_A367ImpNominaEmpleadoConceptosIncapacidadDias, T000Z2_A368ImpNominaEmpleadoConceptosIncapacidadTipo
					}
					, new Object[] {
					T000Z3_A320ImpNominaId, T000Z3_A324ImpNominaEmpleadoId, T000Z3_A325ImpNominaEmpleadoPlaza, T000Z3_A326ImpNominaEmpleadoProceso, T000Z3_A357ImpNominaEmpleadoConceptosId, T000Z3_A358ImpNominaEmpleadoConceptosTipo, T000Z3_A359ImpNominaEmpleadoConceptosClave, T000Z3_A360ImpNominaEmpleadoConceptosInterno, T000Z3_A361ImpNominaEmpleadoConceptosDescripcion, T000Z3_A362ImpNominaEmpleadoConceptosGravadoImporte,
					T000Z3_A363ImpNominaEmpleadoConceptosExentoImporte, T000Z3_A364ImpNominaEmpleadoConceptosHEDias, T000Z3_A365ImpNominaEmpleadoConceptosHETipo, T000Z3_A366ImpNominaEmpleadoConceptosHECantidad, T000Z3_A367ImpNominaEmpleadoConceptosIncapacidadDias, T000Z3_A368ImpNominaEmpleadoConceptosIncapacidadTipo
					}
					, new Object[] {
					T000Z4_A324ImpNominaEmpleadoId, T000Z4_A325ImpNominaEmpleadoPlaza, T000Z4_A326ImpNominaEmpleadoProceso, T000Z4_A327ImpNominaEmpleadoRFC, T000Z4_A328ImpNominaEmpleadoCURP, T000Z4_A329ImpNominaEmpleadoApePaterno, T000Z4_A330ImpNominaEmpleadoApeMaterno, T000Z4_A331ImpNominaEmpleadoNombre, T000Z4_A332ImpNominaEmpleadoTipoRegimen, T000Z4_A333ImpNominaEmpleadoPagoFecha,
					T000Z4_A334ImpNominaEmpleadoInicialFecha, T000Z4_A335ImpNominaEmpleadoFinalFecha, T000Z4_A336ImpNominaEmpleadoNumeroDias, T000Z4_A337ImpNominaEmpleadoDepartamento, T000Z4_A338ImpNominaEmpleadoPuesto, T000Z4_A339ImpNominaEmpleadoCuenta, T000Z4_A340ImpNominaEmpleadoBanco, T000Z4_A341ImpNominaEmpleadoReLaFecha, T000Z4_A342ImpNominaEmpleadoAntiguedad, T000Z4_A343ImpNominaEmpleadoRiesgoPuesto,
					T000Z4_A344ImpNominaEmpleadoTipoContrato, T000Z4_A345ImpNominaEmpleadoRegistrolPatronal, T000Z4_A346ImpNominaEmpleadoSalario, T000Z4_A347ImpNominaEmpleadoNumeroSS, T000Z4_A348ImpNominaEmpleadoPeriodicidad, T000Z4_A349ImpNominaEmpleadoTipoNomina, T000Z4_A350ImpNominaEmpleadoTipoJornada, T000Z4_A351ImpNominaEmpleadoMetodoPago, T000Z4_A352ImpNominaEmpleadoEntidad, T000Z4_A353ImpNominaEmpleadoCodigoPostal,
					T000Z4_A354ImpNominaEmpleadoRegimenFiscal, T000Z4_A355ImpNominaEmpleadoOrigen, T000Z4_A356ImpNominaEmpleadoImporte, T000Z4_A320ImpNominaId
					}
					, new Object[] {
					T000Z5_A324ImpNominaEmpleadoId, T000Z5_A325ImpNominaEmpleadoPlaza, T000Z5_A326ImpNominaEmpleadoProceso, T000Z5_A327ImpNominaEmpleadoRFC, T000Z5_A328ImpNominaEmpleadoCURP, T000Z5_A329ImpNominaEmpleadoApePaterno, T000Z5_A330ImpNominaEmpleadoApeMaterno, T000Z5_A331ImpNominaEmpleadoNombre, T000Z5_A332ImpNominaEmpleadoTipoRegimen, T000Z5_A333ImpNominaEmpleadoPagoFecha,
					T000Z5_A334ImpNominaEmpleadoInicialFecha, T000Z5_A335ImpNominaEmpleadoFinalFecha, T000Z5_A336ImpNominaEmpleadoNumeroDias, T000Z5_A337ImpNominaEmpleadoDepartamento, T000Z5_A338ImpNominaEmpleadoPuesto, T000Z5_A339ImpNominaEmpleadoCuenta, T000Z5_A340ImpNominaEmpleadoBanco, T000Z5_A341ImpNominaEmpleadoReLaFecha, T000Z5_A342ImpNominaEmpleadoAntiguedad, T000Z5_A343ImpNominaEmpleadoRiesgoPuesto,
					T000Z5_A344ImpNominaEmpleadoTipoContrato, T000Z5_A345ImpNominaEmpleadoRegistrolPatronal, T000Z5_A346ImpNominaEmpleadoSalario, T000Z5_A347ImpNominaEmpleadoNumeroSS, T000Z5_A348ImpNominaEmpleadoPeriodicidad, T000Z5_A349ImpNominaEmpleadoTipoNomina, T000Z5_A350ImpNominaEmpleadoTipoJornada, T000Z5_A351ImpNominaEmpleadoMetodoPago, T000Z5_A352ImpNominaEmpleadoEntidad, T000Z5_A353ImpNominaEmpleadoCodigoPostal,
					T000Z5_A354ImpNominaEmpleadoRegimenFiscal, T000Z5_A355ImpNominaEmpleadoOrigen, T000Z5_A356ImpNominaEmpleadoImporte, T000Z5_A320ImpNominaId
					}
					, new Object[] {
					T000Z6_A320ImpNominaId
					}
					, new Object[] {
					T000Z7_A324ImpNominaEmpleadoId, T000Z7_A325ImpNominaEmpleadoPlaza, T000Z7_A326ImpNominaEmpleadoProceso, T000Z7_A327ImpNominaEmpleadoRFC, T000Z7_A328ImpNominaEmpleadoCURP, T000Z7_A329ImpNominaEmpleadoApePaterno, T000Z7_A330ImpNominaEmpleadoApeMaterno, T000Z7_A331ImpNominaEmpleadoNombre, T000Z7_A332ImpNominaEmpleadoTipoRegimen, T000Z7_A333ImpNominaEmpleadoPagoFecha,
					T000Z7_A334ImpNominaEmpleadoInicialFecha, T000Z7_A335ImpNominaEmpleadoFinalFecha, T000Z7_A336ImpNominaEmpleadoNumeroDias, T000Z7_A337ImpNominaEmpleadoDepartamento, T000Z7_A338ImpNominaEmpleadoPuesto, T000Z7_A339ImpNominaEmpleadoCuenta, T000Z7_A340ImpNominaEmpleadoBanco, T000Z7_A341ImpNominaEmpleadoReLaFecha, T000Z7_A342ImpNominaEmpleadoAntiguedad, T000Z7_A343ImpNominaEmpleadoRiesgoPuesto,
					T000Z7_A344ImpNominaEmpleadoTipoContrato, T000Z7_A345ImpNominaEmpleadoRegistrolPatronal, T000Z7_A346ImpNominaEmpleadoSalario, T000Z7_A347ImpNominaEmpleadoNumeroSS, T000Z7_A348ImpNominaEmpleadoPeriodicidad, T000Z7_A349ImpNominaEmpleadoTipoNomina, T000Z7_A350ImpNominaEmpleadoTipoJornada, T000Z7_A351ImpNominaEmpleadoMetodoPago, T000Z7_A352ImpNominaEmpleadoEntidad, T000Z7_A353ImpNominaEmpleadoCodigoPostal,
					T000Z7_A354ImpNominaEmpleadoRegimenFiscal, T000Z7_A355ImpNominaEmpleadoOrigen, T000Z7_A356ImpNominaEmpleadoImporte, T000Z7_A320ImpNominaId
					}
					, new Object[] {
					T000Z8_A320ImpNominaId
					}
					, new Object[] {
					T000Z9_A320ImpNominaId, T000Z9_A324ImpNominaEmpleadoId, T000Z9_A325ImpNominaEmpleadoPlaza, T000Z9_A326ImpNominaEmpleadoProceso
					}
					, new Object[] {
					T000Z10_A320ImpNominaId, T000Z10_A324ImpNominaEmpleadoId, T000Z10_A325ImpNominaEmpleadoPlaza, T000Z10_A326ImpNominaEmpleadoProceso
					}
					, new Object[] {
					T000Z11_A320ImpNominaId, T000Z11_A324ImpNominaEmpleadoId, T000Z11_A325ImpNominaEmpleadoPlaza, T000Z11_A326ImpNominaEmpleadoProceso
					}
					, new Object[] {
					T000Z12_A324ImpNominaEmpleadoId, T000Z12_A325ImpNominaEmpleadoPlaza, T000Z12_A326ImpNominaEmpleadoProceso, T000Z12_A327ImpNominaEmpleadoRFC, T000Z12_A328ImpNominaEmpleadoCURP, T000Z12_A329ImpNominaEmpleadoApePaterno, T000Z12_A330ImpNominaEmpleadoApeMaterno, T000Z12_A331ImpNominaEmpleadoNombre, T000Z12_A332ImpNominaEmpleadoTipoRegimen, T000Z12_A333ImpNominaEmpleadoPagoFecha,
					T000Z12_A334ImpNominaEmpleadoInicialFecha, T000Z12_A335ImpNominaEmpleadoFinalFecha, T000Z12_A336ImpNominaEmpleadoNumeroDias, T000Z12_A337ImpNominaEmpleadoDepartamento, T000Z12_A338ImpNominaEmpleadoPuesto, T000Z12_A339ImpNominaEmpleadoCuenta, T000Z12_A340ImpNominaEmpleadoBanco, T000Z12_A341ImpNominaEmpleadoReLaFecha, T000Z12_A342ImpNominaEmpleadoAntiguedad, T000Z12_A343ImpNominaEmpleadoRiesgoPuesto,
					T000Z12_A344ImpNominaEmpleadoTipoContrato, T000Z12_A345ImpNominaEmpleadoRegistrolPatronal, T000Z12_A346ImpNominaEmpleadoSalario, T000Z12_A347ImpNominaEmpleadoNumeroSS, T000Z12_A348ImpNominaEmpleadoPeriodicidad, T000Z12_A349ImpNominaEmpleadoTipoNomina, T000Z12_A350ImpNominaEmpleadoTipoJornada, T000Z12_A351ImpNominaEmpleadoMetodoPago, T000Z12_A352ImpNominaEmpleadoEntidad, T000Z12_A353ImpNominaEmpleadoCodigoPostal,
					T000Z12_A354ImpNominaEmpleadoRegimenFiscal, T000Z12_A355ImpNominaEmpleadoOrigen, T000Z12_A356ImpNominaEmpleadoImporte, T000Z12_A320ImpNominaId
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					T000Z16_A320ImpNominaId, T000Z16_A324ImpNominaEmpleadoId, T000Z16_A325ImpNominaEmpleadoPlaza, T000Z16_A326ImpNominaEmpleadoProceso
					}
					, new Object[] {
					T000Z17_A320ImpNominaId, T000Z17_A324ImpNominaEmpleadoId, T000Z17_A325ImpNominaEmpleadoPlaza, T000Z17_A326ImpNominaEmpleadoProceso, T000Z17_A357ImpNominaEmpleadoConceptosId, T000Z17_A358ImpNominaEmpleadoConceptosTipo, T000Z17_A359ImpNominaEmpleadoConceptosClave, T000Z17_A360ImpNominaEmpleadoConceptosInterno, T000Z17_A361ImpNominaEmpleadoConceptosDescripcion, T000Z17_A362ImpNominaEmpleadoConceptosGravadoImporte,
					T000Z17_A363ImpNominaEmpleadoConceptosExentoImporte, T000Z17_A364ImpNominaEmpleadoConceptosHEDias, T000Z17_A365ImpNominaEmpleadoConceptosHETipo, T000Z17_A366ImpNominaEmpleadoConceptosHECantidad, T000Z17_A367ImpNominaEmpleadoConceptosIncapacidadDias, T000Z17_A368ImpNominaEmpleadoConceptosIncapacidadTipo
					}
					, new Object[] {
					T000Z18_A320ImpNominaId, T000Z18_A324ImpNominaEmpleadoId, T000Z18_A325ImpNominaEmpleadoPlaza, T000Z18_A326ImpNominaEmpleadoProceso, T000Z18_A357ImpNominaEmpleadoConceptosId
					}
					,
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					T000Z22_A320ImpNominaId, T000Z22_A324ImpNominaEmpleadoId, T000Z22_A325ImpNominaEmpleadoPlaza, T000Z22_A326ImpNominaEmpleadoProceso, T000Z22_A357ImpNominaEmpleadoConceptosId
					}
					, new Object[] {
					T000Z23_A320ImpNominaId
					}
				}
			);
		}

	}

}
