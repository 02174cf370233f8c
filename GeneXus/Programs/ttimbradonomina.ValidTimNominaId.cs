/*
 * Answers a validation call for the two-part record key of a payroll stamping screen. It copies
 * sixty-one positional arguments into the screen's attribute fields and reruns the post-key-load
 * and drawing steps on them. It then reads the two totals for the key with a database cursor and
 * writes one JSON array back to the caller. The order of steps matters: attributes must be
 * assigned before AfterKeyLoadScreen and Draw, and the totals lookup and the error reset must
 * finish before the output is built. The array holds current values, the mode, the Z-prefixed
 * prior values, two button states and the message list.
 */
namespace GeneXus.Programs
{
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Data;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.XMLSerialization;
	using GeneXus.Reorganization;
	using GeneXus.Http;
	using GeneXus.WebControls;
	using System.Data.SqlClient;
	using System;
	using Model;

	public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Arguments are positional: GX_Parm1 and GX_Parm2 form the key, and the rest map one by
		/// one onto the fields assigned below. GX_Parm38 and GX_Parm47 are combobox controls, not
		/// plain values. GX_Parm60 and GX_Parm61 never reach the output, because both totals are
		/// overwritten later on every path.
		/// </summary>
		public void Valid_Timnominaid( string GX_Parm1 ,
		long GX_Parm2 ,
		string GX_Parm3 ,
		string GX_Parm4 ,
		string GX_Parm5 ,
		string GX_Parm6 ,
		string GX_Parm7 ,
		DateTime GX_Parm8 ,
		DateTime GX_Parm9 ,
		DateTime GX_Parm10 ,
		int GX_Parm11 ,
		string GX_Parm12 ,
		string GX_Parm13 ,
		string GX_Parm14 ,
		string GX_Parm15 ,
		DateTime GX_Parm16 ,
		string GX_Parm17 ,
		string GX_Parm18 ,
		string GX_Parm19 ,
		string GX_Parm20 ,
		string GX_Parm21 ,
		decimal GX_Parm22 ,
		int GX_Parm23 ,
		decimal GX_Parm24 ,
		string GX_Parm25 ,
		string GX_Parm26 ,
		string GX_Parm27 ,
		string GX_Parm28 ,
		string GX_Parm29 ,
		short GX_Parm30 ,
		short GX_Parm31 ,
		short GX_Parm32 ,
		DateTime GX_Parm33 ,
		DateTime GX_Parm34 ,
		string GX_Parm35 ,
		int GX_Parm36 ,
		string GX_Parm37 ,
		GXCombobox cmbGX_Parm38 ,
		string GX_Parm39 ,
		decimal GX_Parm40 ,
		string GX_Parm41 ,
		string GX_Parm42 ,
		short GX_Parm43 ,
		short GX_Parm44 ,
		short GX_Parm45 ,
		string GX_Parm46 ,
		GXCombobox cmbGX_Parm47 ,
		DateTime GX_Parm48 ,
		decimal GX_Parm49 ,
		short GX_Parm50 ,
		decimal GX_Parm51 ,
		decimal GX_Parm52 ,
		decimal GX_Parm53 ,
		decimal GX_Parm54 ,
		decimal GX_Parm55 ,
		decimal GX_Parm56 ,
		string GX_Parm57 ,
		decimal GX_Parm58 ,
		int GX_Parm59 ,
		decimal GX_Parm60 ,
		decimal GX_Parm61 )
		{
			// These two key fields, CveFteMT and TimNominaId, are the arguments passed to cursor
			// 14 further down, so they must be set before it runs.
			A1CveFteMT = GX_Parm1;
			A191TimNominaId = GX_Parm2;
			A192TimNominaRegistroPatronal = GX_Parm3;
			A193TimNominaNumEmpleado = GX_Parm4;
			A194TimNominaCURP = GX_Parm5;
			A195TimNominaTipoRegimen = GX_Parm6;
			A196TimNominaNumSeguridadSocial = GX_Parm7;
			A197TimNominaFechaPago = GX_Parm8;
			A198TimNominaFechaInicialPago = GX_Parm9;
			A199TimNominaFechaFinalPago = GX_Parm10;
			A200TimNominaNumDiasPagados = GX_Parm11;
			A939TimbradoNominaSecretariaId = GX_Parm12;
			// Each nullable field has an n-prefixed flag beside it, and clearing that flag marks
			// the just-assigned value as present. Only the fields that have such a flag get this
			// second line.
			n939TimbradoNominaSecretariaId = false;
			A201TimNominaDepartamento = GX_Parm13;
			A202TimNominaCLABE = GX_Parm14;
			A203TimNominaBanco = GX_Parm15;
			A204TimNominaFechaInicioRealLaboral = GX_Parm16;
			A205TimNominaAntiguedad = GX_Parm17;
			A206TimNominaPuesto = GX_Parm18;
			A207TimNominaTipoContrato = GX_Parm19;
			A208TimNominaTipoJornada = GX_Parm20;
			A209TimNominaPeriodicidadPago = GX_Parm21;
			A210TimNominaSalarioBaseCorApor = GX_Parm22;
			A211TimNominaRiesgoPuesto = GX_Parm23;
			A212TimNominaSalarioDiarioIntegrado = GX_Parm24;
			A217TimNominaRFC = GX_Parm25;
			A218TimNominaApellidoMaterno = GX_Parm26;
			A219TimNominaApellidoPaterno = GX_Parm27;
			A220TimNominaNombre = GX_Parm28;
			A221TimNominaTipoNomina = GX_Parm29;
			A246TimNominaEjercicio = GX_Parm30;
			n246TimNominaEjercicio = false;
			A247TimNominaPeriodo = GX_Parm31;
			n247TimNominaPeriodo = false;
			A248TimNominaParcial = GX_Parm32;
			n248TimNominaParcial = false;
			A249TimNominaFInicialCalculo = GX_Parm33;
			n249TimNominaFInicialCalculo = false;
			A250TimNominaFFinalCalculo = GX_Parm34;
			n250TimNominaFFinalCalculo = false;
			A309TimbradoNominaMetodoPago = GX_Parm35;
			n309TimbradoNominaMetodoPago = false;
			A310TimbradoNominaPlaza = GX_Parm36;
			A311TimbradoProceso = GX_Parm37;
			// The passed control replaces the screen's combobox. The field then takes the
			// control's CurrentValue, and that value is written back to the control, so control
			// and field hold the same value.
			cmbTimbradoNominaEntidadSNCF = cmbGX_Parm38;
			A312TimbradoNominaEntidadSNCF = cmbTimbradoNominaEntidadSNCF.CurrentValue;
			cmbTimbradoNominaEntidadSNCF.CurrentValue = A312TimbradoNominaEntidadSNCF;
			A313TimbradoNominaOrigenRecurso = GX_Parm39;
			A314TimbradoNominaMontoImporte = GX_Parm40;
			A315TimbradoNominaEntidadFederativa = GX_Parm41;
			A316TimbradoNominaError = GX_Parm42;
			A317TimbradoNominaEjercicio = GX_Parm43;
			A318TimbradoNominaPeriodo = GX_Parm44;
			A319TimbradoNominaSubPeriodo = GX_Parm45;
			A369TimbradoNominaFolioRecibo = GX_Parm46;
			n369TimbradoNominaFolioRecibo = false;
			cmbTimbradoNominaDescFormaPago = cmbGX_Parm47;
			// Same round trip as the other combobox, with the field's null flag cleared in
			// between.
			A554TimbradoNominaDescFormaPago = cmbTimbradoNominaDescFormaPago.CurrentValue;
			n554TimbradoNominaDescFormaPago = false;
			cmbTimbradoNominaDescFormaPago.CurrentValue = A554TimbradoNominaDescFormaPago;
			A571TimbradoNominaFechaTimbrado = GX_Parm48;
			n571TimbradoNominaFechaTimbrado = false;
			A904TimbradoNominaTotalPagadoInd = GX_Parm49;
			n904TimbradoNominaTotalPagadoInd = false;
			A905TimbradoNominaNumAniosSer = GX_Parm50;
			n905TimbradoNominaNumAniosSer = false;
			A906TimbradoNominaUSMO = GX_Parm51;
			n906TimbradoNominaUSMO = false;
			A907TimbradoNominaIngresoAcu = GX_Parm52;
			n907TimbradoNominaIngresoAcu = false;
			A908TimbradoNominaIngresoNoAcu = GX_Parm53;
			n908TimbradoNominaIngresoNoAcu = false;
			A924TimbradoNominaJubTotalUnaExhibicion = GX_Parm54;
			n924TimbradoNominaJubTotalUnaExhibicion = false;
			A925TimbradoNominaJubTotalParcialidad = GX_Parm55;
			n925TimbradoNominaJubTotalParcialidad = false;
			A926TimbradoNominaJubMontoDiario = GX_Parm56;
			n926TimbradoNominaJubMontoDiario = false;
			A927TimbradoNominaUUIDCancelado = GX_Parm57;
			n927TimbradoNominaUUIDCancelado = false;
			A938TimbradoNominaSubsidioCausado = GX_Parm58;
			n938TimbradoNominaSubsidioCausado = false;
			A93FacturasId = GX_Parm59;
			n93FacturasId = false;
			// Placeholder assignments: both totals are reassigned after cursor 14, either from the
			// fetched row or with zero.
			A213TimNominaTotalGravado = GX_Parm60;
			A215TimNominaTotalExento = GX_Parm61;
			// Marks the web context as handled before the screen logic runs.
			context.wbHandled = 1;
			// Runs only after every attribute has been assigned, so both calls work on the
			// incoming values rather than on earlier state.
			AfterKeyLoadScreen();
			Draw();
			/* Using cursor T000Q20 */
			pr_default.execute(14, new Object[] {A1CveFteMT, A191TimNominaId});
			// A status other than 101 is taken as a row found, and the first element of each fetch
			// buffer is read. On 101 both totals fall back to zero. For example, a key with no
			// stored row returns 0.00 for both totals.
			if ( (pr_default.getStatus(14) != 101) )
			{
				A213TimNominaTotalGravado = T000Q20_A213TimNominaTotalGravado[0];
				A215TimNominaTotalExento = T000Q20_A215TimNominaTotalExento[0];
			}
			else
			{
				A213TimNominaTotalGravado = 0;
				A215TimNominaTotalExento = 0;
			}
			// Closes the cursor before dynload_actions runs, so the cursor does not stay open
			// through the later steps.
			pr_default.close(14);
			// After this call, AnyError equal to 1 blanks the series fields and zeroes both
			// totals. An error therefore returns an empty series and zero totals rather than
			// partly loaded values.
			dynload_actions();
			if ( AnyError == 1 )
			{
				A95SerieId = "";
				A96SerieFolioId = 0;
				A213TimNominaTotalGravado = 0;
				A215TimNominaTotalExento = 0;
			}
			// Entries are appended in a fixed order, and an entry's position is its only label in
			// the resulting JSON array. Inserting, removing or reordering any Add shifts every
			// later entry. Strings are right-trimmed so trailing padding is not sent.
			isValidOutput.Add(StringUtil.RTrim( A192TimNominaRegistroPatronal));
			isValidOutput.Add(StringUtil.RTrim( A193TimNominaNumEmpleado));
			isValidOutput.Add(StringUtil.RTrim( A194TimNominaCURP));
			isValidOutput.Add(StringUtil.RTrim( A195TimNominaTipoRegimen));
			isValidOutput.Add(StringUtil.RTrim( A196TimNominaNumSeguridadSocial));
			// Most dates use the "99/99/99" picture. The stamping date further down uses
			// "99/99/9999" instead.
			isValidOutput.Add(context.localUtil.Format(A197TimNominaFechaPago, "99/99/99"));
			isValidOutput.Add(context.localUtil.Format(A198TimNominaFechaInicialPago, "99/99/99"));
			isValidOutput.Add(context.localUtil.Format(A199TimNominaFechaFinalPago, "99/99/99"));
			// NToC formats to the given length and decimal places with "." as the decimal point
			// and no thousands separator, and LTrim strips leading padding. For example, 15 paid
			// days with length 6 and no decimals become "15", and an amount of 1234.5 with length
			// 14 and 2 decimals becomes "1234.50".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A200TimNominaNumDiasPagados), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A939TimbradoNominaSecretariaId));
			isValidOutput.Add(StringUtil.RTrim( A201TimNominaDepartamento));
			isValidOutput.Add(StringUtil.RTrim( A202TimNominaCLABE));
			isValidOutput.Add(StringUtil.RTrim( A203TimNominaBanco));
			isValidOutput.Add(context.localUtil.Format(A204TimNominaFechaInicioRealLaboral, "99/99/99"));
			isValidOutput.Add(StringUtil.RTrim( A205TimNominaAntiguedad));
			isValidOutput.Add(StringUtil.RTrim( A206TimNominaPuesto));
			isValidOutput.Add(StringUtil.RTrim( A207TimNominaTipoContrato));
			isValidOutput.Add(StringUtil.RTrim( A208TimNominaTipoJornada));
			isValidOutput.Add(StringUtil.RTrim( A209TimNominaPeriodicidadPago));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A210TimNominaSalarioBaseCorApor, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A211TimNominaRiesgoPuesto), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A212TimNominaSalarioDiarioIntegrado, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A217TimNominaRFC));
			isValidOutput.Add(StringUtil.RTrim( A218TimNominaApellidoMaterno));
			isValidOutput.Add(StringUtil.RTrim( A219TimNominaApellidoPaterno));
			isValidOutput.Add(StringUtil.RTrim( A220TimNominaNombre));
			// FacturasId is sent here, between the name and the payroll type, which is not the
			// position of its argument (GX_Parm59). The output order follows this sequence, not
			// the parameter list.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A221TimNominaTipoNomina));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A246TimNominaEjercicio), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A247TimNominaPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A248TimNominaParcial), 2, 0, ".", "")));
			isValidOutput.Add(context.localUtil.Format(A249TimNominaFInicialCalculo, "99/99/99"));
			isValidOutput.Add(context.localUtil.Format(A250TimNominaFFinalCalculo, "99/99/99"));
			isValidOutput.Add(StringUtil.RTrim( A309TimbradoNominaMetodoPago));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A310TimbradoNominaPlaza), 8, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A311TimbradoProceso));
			// CurrentValue is set again from the field before the control object itself is added,
			// rather than a string for it.
			cmbTimbradoNominaEntidadSNCF.CurrentValue = A312TimbradoNominaEntidadSNCF;
			isValidOutput.Add(cmbTimbradoNominaEntidadSNCF);
			isValidOutput.Add(StringUtil.RTrim( A313TimbradoNominaOrigenRecurso));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A314TimbradoNominaMontoImporte, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A315TimbradoNominaEntidadFederativa));
			isValidOutput.Add(StringUtil.RTrim( A316TimbradoNominaError));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A317TimbradoNominaEjercicio), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A318TimbradoNominaPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A319TimbradoNominaSubPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A369TimbradoNominaFolioRecibo));
			cmbTimbradoNominaDescFormaPago.CurrentValue = A554TimbradoNominaDescFormaPago;
			isValidOutput.Add(cmbTimbradoNominaDescFormaPago);
			isValidOutput.Add(context.localUtil.Format(A571TimbradoNominaFechaTimbrado, "99/99/9999"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A904TimbradoNominaTotalPagadoInd, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A905TimbradoNominaNumAniosSer), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A906TimbradoNominaUSMO, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A907TimbradoNominaIngresoAcu, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A908TimbradoNominaIngresoNoAcu, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A924TimbradoNominaJubTotalUnaExhibicion, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A925TimbradoNominaJubTotalParcialidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A926TimbradoNominaJubMontoDiario, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A927TimbradoNominaUUIDCancelado));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A938TimbradoNominaSubsidioCausado, 14, 2, ".", "")));
			// SerieId and SerieFolioId are not method arguments. Their values come from the
			// object's existing state and are forced to empty and zero only when AnyError is 1.
			isValidOutput.Add(StringUtil.RTrim( A95SerieId));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A213TimNominaTotalGravado, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A215TimNominaTotalExento, 14, 2, ".", "")));
			// The mode string separates the current values from the block of Z-prefixed prior
			// values that follows. That block mirrors the current-value block field for field, in
			// the same order.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z191TimNominaId), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z192TimNominaRegistroPatronal));
			isValidOutput.Add(StringUtil.RTrim( Z193TimNominaNumEmpleado));
			isValidOutput.Add(StringUtil.RTrim( Z194TimNominaCURP));
			isValidOutput.Add(StringUtil.RTrim( Z195TimNominaTipoRegimen));
			isValidOutput.Add(StringUtil.RTrim( Z196TimNominaNumSeguridadSocial));
			// Prior dates use DToC with a "/" separator instead of the picture format used for the
			// current dates, so the two blocks can differ in date text.
			isValidOutput.Add(context.localUtil.DToC( Z197TimNominaFechaPago, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z198TimNominaFechaInicialPago, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z199TimNominaFechaFinalPago, 0, "/"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200TimNominaNumDiasPagados), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z939TimbradoNominaSecretariaId));
			isValidOutput.Add(StringUtil.RTrim( Z201TimNominaDepartamento));
			isValidOutput.Add(StringUtil.RTrim( Z202TimNominaCLABE));
			isValidOutput.Add(StringUtil.RTrim( Z203TimNominaBanco));
			isValidOutput.Add(context.localUtil.DToC( Z204TimNominaFechaInicioRealLaboral, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z205TimNominaAntiguedad));
			isValidOutput.Add(StringUtil.RTrim( Z206TimNominaPuesto));
			isValidOutput.Add(StringUtil.RTrim( Z207TimNominaTipoContrato));
			isValidOutput.Add(StringUtil.RTrim( Z208TimNominaTipoJornada));
			isValidOutput.Add(StringUtil.RTrim( Z209TimNominaPeriodicidadPago));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z210TimNominaSalarioBaseCorApor, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z211TimNominaRiesgoPuesto), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z212TimNominaSalarioDiarioIntegrado, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z217TimNominaRFC));
			isValidOutput.Add(StringUtil.RTrim( Z218TimNominaApellidoMaterno));
			isValidOutput.Add(StringUtil.RTrim( Z219TimNominaApellidoPaterno));
			isValidOutput.Add(StringUtil.RTrim( Z220TimNominaNombre));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z221TimNominaTipoNomina));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z246TimNominaEjercicio), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z247TimNominaPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z248TimNominaParcial), 2, 0, ".", "")));
			isValidOutput.Add(context.localUtil.DToC( Z249TimNominaFInicialCalculo, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z250TimNominaFFinalCalculo, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z309TimbradoNominaMetodoPago));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310TimbradoNominaPlaza), 8, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z311TimbradoProceso));
			// Unlike the current value, which was added as the combobox control, the prior values
			// for both combobox fields are sent as trimmed strings.
			isValidOutput.Add(StringUtil.RTrim( Z312TimbradoNominaEntidadSNCF));
			isValidOutput.Add(StringUtil.RTrim( Z313TimbradoNominaOrigenRecurso));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z314TimbradoNominaMontoImporte, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z315TimbradoNominaEntidadFederativa));
			isValidOutput.Add(StringUtil.RTrim( Z316TimbradoNominaError));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317TimbradoNominaEjercicio), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318TimbradoNominaPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z319TimbradoNominaSubPeriodo), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z369TimbradoNominaFolioRecibo));
			isValidOutput.Add(StringUtil.RTrim( Z554TimbradoNominaDescFormaPago));
			isValidOutput.Add(context.localUtil.DToC( Z571TimbradoNominaFechaTimbrado, 0, "/"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z904TimbradoNominaTotalPagadoInd, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z905TimbradoNominaNumAniosSer), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z906TimbradoNominaUSMO, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z907TimbradoNominaIngresoAcu, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z908TimbradoNominaIngresoNoAcu, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z924TimbradoNominaJubTotalUnaExhibicion, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z925TimbradoNominaJubTotalParcialidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z926TimbradoNominaJubMontoDiario, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z927TimbradoNominaUUIDCancelado));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z938TimbradoNominaSubsidioCausado, 14, 2, ".", "")));
			// The prior series and total fields are sent as they stand. The error branch above
			// resets only the current ones.
			isValidOutput.Add(StringUtil.RTrim( Z95SerieId));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z96SerieFolioId), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z213TimNominaTotalGravado, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z215TimNominaTotalExento, 14, 2, ".", "")));
			// The enabled states of the delete and enter buttons follow the prior values, as the
			// last data entries before the messages.
			isValidOutput.Add(imgBtn_delete2_Enabled);
			isValidOutput.Add(imgBtn_enter2_Enabled);
			// The pending message list goes out last, as JavaScript source text, so the caller can
			// show any errors raised during the steps above.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole list is serialized once and written to the response body.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			// Marks the response as JSON. The return value is kept in wbTemp and not used further
			// here.
			wbTemp = context.ResponseContentType( "application/json") ;
		}

	}

}
