/*
 * Supplies the SQL text and parameter shapes for the header table and its lookups, and unpacks
 * fetched rows into the caller's buffers. getCursors first makes sure the static definitions
 * exist, then wraps each one in a reading or a writing cursor object at the same position, so a
 * cursor number means one statement everywhere. When a row is fetched, getResults receives that
 * number and a row reader and writes every column into slot 0 of the matching one-element array in
 * buf. The definitions are built once and shared by all instances, while each getCursors call
 * returns new cursor objects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importaencabezado over ImportaEncabezado (the receipts' headers the
	/// payroll import makes, before they become payroll receipts), keyed by ImportaEncabezadoId.
	/// The index of each cursor is the one of the pr_default.execute calls and of the buffers given
	/// to the DataStoreProvider in importaencabezado.initialize: 0, 1, 3 and 8 read a whole row
	/// (in the buffers' order, each nullable column with its null flag after it), 2 and 4 look for
	/// the data source (XI000003) of CveFteMT, 5 looks for the key, 6 and 7 the next and the
	/// previous key, 9 inserts, 10 updates and 11 deletes (parameters in the order the page passes
	/// them, a nullable column's flag before its value), 12 looks for the header's concepts
	/// (ImportaDetalle), 13 lists the keys and 14 the data sources.
	/// </summary>
	public class importaencabezado__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one cursor object per definition, fifteen in all, at the same positions as in
		/// def. The array index is the only link between a caller's cursor number, its SQL text and
		/// the branch of getResults that unpacks its rows. Inserting, removing or reordering an
		/// entry here therefore shifts every later number, and the same change must be made in def
		/// and in the switch of getResults, or statements and buffers stop matching.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below. On every call after the first it returns at
			// once because def is already set, so the SQL strings and parameter lists are built
			// only once for the type and not once per instance or per call.
			cursorDefinitions();
			// The wrapper type follows the statement kind: every SELECT sits in a ForEachCursor,
			// while the INSERT, UPDATE and DELETE at 9, 10 and 11 sit in an UpdateCursor. Those
			// three are also the only definitions built with the shorter CursorDef constructor,
			// which takes no fetch settings.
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
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
		 };
		}

		/// <summary>
		/// Static, so the definitions built by the first call to cursorDefinitions are reused by
		/// every instance of the class. Null means they have not been built yet. Entries are read
		/// by position only, so their order inside the array literal below is part of the contract
		/// with getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists and the SQL strings and stores them in def in a single
		/// assignment at the end, so def goes from null straight to the full fifteen-entry array
		/// and is never seen half filled. The shared strings below live only while this method
		/// runs; once def is set, later calls skip all of this work.
		/// </summary>
		private void cursorDefinitions( )
		{
			// A non-null def means the array was already built, by this instance or by another,
			// and nothing is redone. Setting def back to null would make the next call rebuild
			// every definition from scratch.
			if ( def == null )
			{
				// Single key parameter shared by the keyed reads at 0, 1, 3, 5 and 8, the next and
				// previous lookups at 6 and 7, the delete at 11 and the detail check at 12. It is
				// an Int32 of up to nine digits and is not nullable, so each of these statements
				// needs a key value. The next and previous lookups compare the row keys against it
				// with > and <, where the others test for equality.
				Object[] prmKey = new Object[] {
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Parameter for the data source lookups at 2 and 4, declared nullable. Both
				// statements are built from sFteMT, so they send the same text and differ only in
				// their name and their position in def.
				Object[] prmCveFteMT = new Object[] {
				new ParDef("@CveFteMT",GXType.VarChar,20,0){Nullable=true}
				} ;
				// Empty parameter list for the two full listings at 13 and 14, which take no
				// filter and return every key of their table in ascending order.
				Object[] prmNone = new Object[] {
				} ;
				// Insert parameters, one per column, 84 in all, in the same order as the column
				// list and the VALUES list of the statement at 9: the key first and CveFteMT last.
				// The key is sent as a value, so the caller must supply it before inserting. Only
				// the key and ImportaEncabezadoTIDReferencia are declared not nullable, which
				// matches the two columns that getResults reads without a null flag. Dates are
				// DateTime, and ImportaEncabezadoNumAniosSer is the one Int16.
				Object[] prmT001P11 = new Object[] {
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@CveEmpleado",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRFC",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNombreEmpleado",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCURP",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoContrato",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDepartamento",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTPuesto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRiesgoPuesto",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTJornada",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTAdcripcion",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaIngreso",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTAntiguedad",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoRegimen",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaPago",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaInicio",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaFin",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTBanco",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCLABE",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasPago",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTMetodoPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegistroPatronal",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSalarioBase",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSDI",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasIncapacidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoIncapacidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtra",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHoraExtra",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTHorasExtra",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalPercepciones",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalDeducciones",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalGravadoPercepcion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalExentoPercepcion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalGravadoDeduccion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalExentoDeduccion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDescuentoIncapacidad",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtras",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTLiquido",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoPago",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSerie",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumCtaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImpuesto",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImpuestoRetenido",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNivelDescripcion",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRefEstatus",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTIDReferencia",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaEncabezadoTFormadePago",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTApellidoPaterno",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTApellidoMaterno",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNombresEmpleado",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumeroSegSocial",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTPeriodicidadPago",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoNomina",GXType.VarChar,1,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTEntidadFederativa",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCodigoPostalPadron",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegimenFiscalPadron",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTOrigenRecurso",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteRecursoMixto",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegimenPatronal",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTIndentificaTipoNom",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEnTimbradoNominaDescFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtraDoble",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHorasExtrasDoble",GXType.VarChar,10,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCantidadHorasExtrasDoble",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtrasDoble",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtraDomingo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHorasExtrasDomingo",GXType.VarChar,1,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCantidadHorasExtrasDomingo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtrasDomingo",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubTotalUnaExhibicion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubTotalParcialidad",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubMontoDiario",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoSubsidioCausado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=true}
				} ;
				// Update parameters: the insert's 83 column parameters without the key, in the
				// same order, followed by the key, which the statement at 10 uses only in its
				// WHERE clause. The order here is the order in which the values must be supplied.
				// The key is never in the SET list, so this statement cannot change a row's key,
				// and when no row has the given key the UPDATE matches no row and changes nothing.
				Object[] prmT001P12 = new Object[] {
				new ParDef("@CveEmpleado",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRFC",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNombreEmpleado",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCURP",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumEmpleado",GXType.VarChar,15,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoNumPlaza",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoContrato",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDepartamento",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTPuesto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRiesgoPuesto",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTJornada",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTAdcripcion",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaIngreso",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTAntiguedad",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoRegimen",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaPago",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaInicio",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFechaFin",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTBanco",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCLABE",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasPago",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTMetodoPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegistroPatronal",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSalarioBase",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSDI",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasIncapacidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoIncapacidad",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtra",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHoraExtra",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTHorasExtra",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalPercepciones",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalDeducciones",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalGravadoPercepcion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalExentoPercepcion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalGravadoDeduccion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTotalExentoDeduccion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDescuentoIncapacidad",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtras",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTLiquido",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoPago",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTSerie",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRecibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumCtaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImpuesto",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImpuestoRetenido",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNivelDescripcion",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRefEstatus",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTIDReferencia",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportaEncabezadoTFormadePago",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumProceso",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTApellidoPaterno",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTApellidoMaterno",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNombresEmpleado",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTNumeroSegSocial",GXType.VarChar,30,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTPeriodicidadPago",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoNomina",GXType.VarChar,1,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTEntidadFederativa",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCodigoPostalPadron",GXType.VarChar,5,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegimenFiscalPadron",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTOrigenRecurso",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteRecursoMixto",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTRegimenPatronal",GXType.VarChar,3,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTIndentificaTipoNom",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEnTimbradoNominaDescFormaPago",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtraDoble",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHorasExtrasDoble",GXType.VarChar,10,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCantidadHorasExtrasDoble",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtrasDoble",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTDiasHorasExtraDomingo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTTipoHorasExtrasDomingo",GXType.VarChar,1,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTCantidadHorasExtrasDomingo",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTImporteHorasExtrasDomingo",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubTotalUnaExhibicion",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubTotalParcialidad",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoJubMontoDiario",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoSubsidioCausado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@CveFteMT",GXType.Char,10,0){Nullable=true} ,
				new ParDef("@ImportaEncabezadoId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Column list of the header table in the order getResults reads it: column 1 is
				// the key, 50 is ImportaEncabezadoTIDReferencia and 84 is CveFteMT. It is shared
				// by the reads at 0, 1 and 8. Adding a column here means adding it to sRowTM1, to
				// the insert and update statements and their parameter lists, to the value and
				// null-flag reads of the first branch of getResults, and to the buffers passed for
				// those cursors.
				string sRow = "[ImportaEncabezadoId], [CveEmpleado], [ImportaEncabezadoTRFC], [ImportaEncabezadoTNombreEmpleado], [ImportaEncabezadoTCURP], [ImportaEncabezadoTNumEmpleado], [ImportaEncabezadoNumPlaza], [ImportaEncabezadoTTipoContrato], [ImportaEncabezadoTDepartamento], [ImportaEncabezadoTPuesto], [ImportaEncabezadoTRiesgoPuesto], [ImportaEncabezadoTJornada], [ImportaEncabezadoTAdcripcion], [ImportaEncabezadoTFechaIngreso], [ImportaEncabezadoTAntiguedad], [ImportaEncabezadoTTipoRegimen], [ImportaEncabezadoTFechaPago], [ImportaEncabezadoTFechaInicio], [ImportaEncabezadoTFechaFin], [ImportaEncabezadoTBanco], [ImportaEncabezadoTCLABE], [ImportaEncabezadoTDiasPago], [ImportaEncabezadoTFormaPago], [ImportaEncabezadoTMetodoPago], [ImportaEncabezadoTRegistroPatronal], [ImportaEncabezadoTSalarioBase], [ImportaEncabezadoTSDI], [ImportaEncabezadoTDiasIncapacidad], [ImportaEncabezadoTTipoIncapacidad], [ImportaEncabezadoTDiasHorasExtra], [ImportaEncabezadoTTipoHoraExtra], [ImportaEncabezadoTHorasExtra], [ImportaEncabezadoTTotalPercepciones], [ImportaEncabezadoTTotalDeducciones], [ImportaEncabezadoTTotalGravadoPercepcion], [ImportaEncabezadoTTotalExentoPercepcion], [ImportaEncabezadoTTotalGravadoDeduccion], [ImportaEncabezadoTTotalExentoDeduccion], [ImportaEncabezadoTDescuentoIncapacidad], [ImportaEncabezadoTImporteHorasExtras], [ImportaEncabezadoTLiquido], [ImportaEncabezadoTTipoPago], [ImportaEncabezadoTSerie], [ImportaEncabezadoTRecibo], [ImportaEncabezadoTNumCtaPago], [ImportaEncabezadoTImpuesto], [ImportaEncabezadoTImpuestoRetenido], [ImportaEncabezadoTNivelDescripcion], [ImportaEncabezadoTRefEstatus], [ImportaEncabezadoTIDReferencia], [ImportaEncabezadoTFormadePago], [ImportaEncabezadoTNumProceso], [ImportaEncabezadoTApellidoPaterno], [ImportaEncabezadoTApellidoMaterno], [ImportaEncabezadoTNombresEmpleado], [ImportaEncabezadoTNumeroSegSocial], [ImportaEncabezadoTPeriodicidadPago], [ImportaEncabezadoTTipoNomina], [ImportaEncabezadoTEntidadFederativa], [ImportaEncabezadoTCodigoPostalPadron], [ImportaEncabezadoTRegimenFiscalPadron], [ImportaEncabezadoTOrigenRecurso], [ImportaEncabezadoTImporteRecursoMixto], [ImportaEncabezadoTRegimenPatronal], [ImportaEncabezadoTIndentificaTipoNom], [ImportaEnTimbradoNominaDescFormaPago], [ImportaEncabezadoTDiasHorasExtraDoble], [ImportaEncabezadoTTipoHorasExtrasDoble], [ImportaEncabezadoTCantidadHorasExtrasDoble], [ImportaEncabezadoTImporteHorasExtrasDoble], [ImportaEncabezadoTDiasHorasExtraDomingo], [ImportaEncabezadoTTipoHorasExtrasDomingo], [ImportaEncabezadoTCantidadHorasExtrasDomingo], [ImportaEncabezadoTImporteHorasExtrasDomingo], [ImportaEncabezadoTotalPagado], [ImportaEncabezadoNumAniosSer], [ImportaEncabezadoUSMO], [ImportaEncabezadoIngresoAcu], [ImportaEncabezadoIngresoNoAcu], [ImportaEncabezadoJubTotalUnaExhibicion], [ImportaEncabezadoJubTotalParcialidad], [ImportaEncabezadoJubMontoDiario], [ImportaEncabezadoSubsidioCausado], [CveFteMT]";
				// Holds the same 84 columns in the same order as sRow, each qualified by the alias
				// TM1. Only the read at 3 uses it, and its FROM clause names the table TM1. The
				// two lists must stay in step because cursors 0, 1, 3 and 8 share one branch in
				// getResults, which reads columns by position.
				string sRowTM1 = "TM1.[ImportaEncabezadoId], TM1.[CveEmpleado], TM1.[ImportaEncabezadoTRFC], TM1.[ImportaEncabezadoTNombreEmpleado], TM1.[ImportaEncabezadoTCURP], TM1.[ImportaEncabezadoTNumEmpleado], TM1.[ImportaEncabezadoNumPlaza], TM1.[ImportaEncabezadoTTipoContrato], TM1.[ImportaEncabezadoTDepartamento], TM1.[ImportaEncabezadoTPuesto], TM1.[ImportaEncabezadoTRiesgoPuesto], TM1.[ImportaEncabezadoTJornada], TM1.[ImportaEncabezadoTAdcripcion], TM1.[ImportaEncabezadoTFechaIngreso], TM1.[ImportaEncabezadoTAntiguedad], TM1.[ImportaEncabezadoTTipoRegimen], TM1.[ImportaEncabezadoTFechaPago], TM1.[ImportaEncabezadoTFechaInicio], TM1.[ImportaEncabezadoTFechaFin], TM1.[ImportaEncabezadoTBanco], TM1.[ImportaEncabezadoTCLABE], TM1.[ImportaEncabezadoTDiasPago], TM1.[ImportaEncabezadoTFormaPago], TM1.[ImportaEncabezadoTMetodoPago], TM1.[ImportaEncabezadoTRegistroPatronal], TM1.[ImportaEncabezadoTSalarioBase], TM1.[ImportaEncabezadoTSDI], TM1.[ImportaEncabezadoTDiasIncapacidad], TM1.[ImportaEncabezadoTTipoIncapacidad], TM1.[ImportaEncabezadoTDiasHorasExtra], TM1.[ImportaEncabezadoTTipoHoraExtra], TM1.[ImportaEncabezadoTHorasExtra], TM1.[ImportaEncabezadoTTotalPercepciones], TM1.[ImportaEncabezadoTTotalDeducciones], TM1.[ImportaEncabezadoTTotalGravadoPercepcion], TM1.[ImportaEncabezadoTTotalExentoPercepcion], TM1.[ImportaEncabezadoTTotalGravadoDeduccion], TM1.[ImportaEncabezadoTTotalExentoDeduccion], TM1.[ImportaEncabezadoTDescuentoIncapacidad], TM1.[ImportaEncabezadoTImporteHorasExtras], TM1.[ImportaEncabezadoTLiquido], TM1.[ImportaEncabezadoTTipoPago], TM1.[ImportaEncabezadoTSerie], TM1.[ImportaEncabezadoTRecibo], TM1.[ImportaEncabezadoTNumCtaPago], TM1.[ImportaEncabezadoTImpuesto], TM1.[ImportaEncabezadoTImpuestoRetenido], TM1.[ImportaEncabezadoTNivelDescripcion], TM1.[ImportaEncabezadoTRefEstatus], TM1.[ImportaEncabezadoTIDReferencia], TM1.[ImportaEncabezadoTFormadePago], TM1.[ImportaEncabezadoTNumProceso], TM1.[ImportaEncabezadoTApellidoPaterno], TM1.[ImportaEncabezadoTApellidoMaterno], TM1.[ImportaEncabezadoTNombresEmpleado], TM1.[ImportaEncabezadoTNumeroSegSocial], TM1.[ImportaEncabezadoTPeriodicidadPago], TM1.[ImportaEncabezadoTTipoNomina], TM1.[ImportaEncabezadoTEntidadFederativa], TM1.[ImportaEncabezadoTCodigoPostalPadron], TM1.[ImportaEncabezadoTRegimenFiscalPadron], TM1.[ImportaEncabezadoTOrigenRecurso], TM1.[ImportaEncabezadoTImporteRecursoMixto], TM1.[ImportaEncabezadoTRegimenPatronal], TM1.[ImportaEncabezadoTIndentificaTipoNom], TM1.[ImportaEnTimbradoNominaDescFormaPago], TM1.[ImportaEncabezadoTDiasHorasExtraDoble], TM1.[ImportaEncabezadoTTipoHorasExtrasDoble], TM1.[ImportaEncabezadoTCantidadHorasExtrasDoble], TM1.[ImportaEncabezadoTImporteHorasExtrasDoble], TM1.[ImportaEncabezadoTDiasHorasExtraDomingo], TM1.[ImportaEncabezadoTTipoHorasExtrasDomingo], TM1.[ImportaEncabezadoTCantidadHorasExtrasDomingo], TM1.[ImportaEncabezadoTImporteHorasExtrasDomingo], TM1.[ImportaEncabezadoTotalPagado], TM1.[ImportaEncabezadoNumAniosSer], TM1.[ImportaEncabezadoUSMO], TM1.[ImportaEncabezadoIngresoAcu], TM1.[ImportaEncabezadoIngresoNoAcu], TM1.[ImportaEncabezadoJubTotalUnaExhibicion], TM1.[ImportaEncabezadoJubTotalParcialidad], TM1.[ImportaEncabezadoJubMontoDiario], TM1.[ImportaEncabezadoSubsidioCausado], TM1.[CveFteMT]";
				// WHERE clause on the key, appended to several statements. Its leading space
				// separates it from the table hint it follows: the read at 0, for example, becomes
				// SELECT ... FROM [ImportaEncabezado] WITH (UPDLOCK) WHERE [ImportaEncabezadoId] =
				// @ImportaEncabezadoId. The reads at 0, 1, 5 and 8, the delete at 11 and the
				// detail check at 12 all use it.
				string sKey = " WHERE [ImportaEncabezadoId] = @ImportaEncabezadoId";
				// Lookup of one data source key in XI000003, used at 2 and 4. It selects the key
				// itself, so a returned row means the value exists and an empty result means it
				// does not. With a null parameter the equality matches no row under the usual ANSI
				// null setting, because a comparison with NULL is never true.
				string sFteMT = "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ";
				// Fifteen definitions in index order, each with a statement name and its SQL. The
				// reads built with UPDLOCK, at 0 and 8, take update locks on the row they read;
				// SQL Server keeps those locks until the transaction ends, so another writer of
				// that row waits. The reads with NOLOCK take no shared locks and may see rows that
				// another transaction has not yet committed. The entries at 0 and 8 carry
				// identical SQL, and so do 2 and 4, yet each keeps its own index and name.
				def= new CursorDef[] {
				  new CursorDef("T001P2", "SELECT "+sRow+" FROM [ImportaEncabezado] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P3", "SELECT "+sRow+" FROM [ImportaEncabezado] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P4", sFteMT,true, GxErrorMask.GX_NOMASK, false, this,prmCveFteMT,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P5", "SELECT "+sRowTM1+" FROM [ImportaEncabezado] TM1 WITH (NOLOCK) WHERE TM1.[ImportaEncabezadoId] = @ImportaEncabezadoId ORDER BY TM1.[ImportaEncabezadoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P6", sFteMT,true, GxErrorMask.GX_NOMASK, false, this,prmCveFteMT,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P7", "SELECT [ImportaEncabezadoId] FROM [ImportaEncabezado] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P8", "SELECT TOP 1 [ImportaEncabezadoId] FROM [ImportaEncabezado] WITH (NOLOCK) WHERE ( [ImportaEncabezadoId] > @ImportaEncabezadoId) ORDER BY [ImportaEncabezadoId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001P9", "SELECT TOP 1 [ImportaEncabezadoId] FROM [ImportaEncabezado] WITH (NOLOCK) WHERE ( [ImportaEncabezadoId] < @ImportaEncabezadoId) ORDER BY [ImportaEncabezadoId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001P10", "SELECT "+sRow+" FROM [ImportaEncabezado] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P11", "INSERT INTO [ImportaEncabezado]([ImportaEncabezadoId], [CveEmpleado], [ImportaEncabezadoTRFC], [ImportaEncabezadoTNombreEmpleado], [ImportaEncabezadoTCURP], [ImportaEncabezadoTNumEmpleado], [ImportaEncabezadoNumPlaza], [ImportaEncabezadoTTipoContrato], [ImportaEncabezadoTDepartamento], [ImportaEncabezadoTPuesto], [ImportaEncabezadoTRiesgoPuesto], [ImportaEncabezadoTJornada], [ImportaEncabezadoTAdcripcion], [ImportaEncabezadoTFechaIngreso], [ImportaEncabezadoTAntiguedad], [ImportaEncabezadoTTipoRegimen], [ImportaEncabezadoTFechaPago], [ImportaEncabezadoTFechaInicio], [ImportaEncabezadoTFechaFin], [ImportaEncabezadoTBanco], [ImportaEncabezadoTCLABE], [ImportaEncabezadoTDiasPago], [ImportaEncabezadoTFormaPago], [ImportaEncabezadoTMetodoPago], [ImportaEncabezadoTRegistroPatronal], [ImportaEncabezadoTSalarioBase], [ImportaEncabezadoTSDI], [ImportaEncabezadoTDiasIncapacidad], [ImportaEncabezadoTTipoIncapacidad], [ImportaEncabezadoTDiasHorasExtra], [ImportaEncabezadoTTipoHoraExtra], [ImportaEncabezadoTHorasExtra], [ImportaEncabezadoTTotalPercepciones], [ImportaEncabezadoTTotalDeducciones], [ImportaEncabezadoTTotalGravadoPercepcion], [ImportaEncabezadoTTotalExentoPercepcion], [ImportaEncabezadoTTotalGravadoDeduccion], [ImportaEncabezadoTTotalExentoDeduccion], [ImportaEncabezadoTDescuentoIncapacidad], [ImportaEncabezadoTImporteHorasExtras], [ImportaEncabezadoTLiquido], [ImportaEncabezadoTTipoPago], [ImportaEncabezadoTSerie], [ImportaEncabezadoTRecibo], [ImportaEncabezadoTNumCtaPago], [ImportaEncabezadoTImpuesto], [ImportaEncabezadoTImpuestoRetenido], [ImportaEncabezadoTNivelDescripcion], [ImportaEncabezadoTRefEstatus], [ImportaEncabezadoTIDReferencia], [ImportaEncabezadoTFormadePago], [ImportaEncabezadoTNumProceso], [ImportaEncabezadoTApellidoPaterno], [ImportaEncabezadoTApellidoMaterno], [ImportaEncabezadoTNombresEmpleado], [ImportaEncabezadoTNumeroSegSocial], [ImportaEncabezadoTPeriodicidadPago], [ImportaEncabezadoTTipoNomina], [ImportaEncabezadoTEntidadFederativa], [ImportaEncabezadoTCodigoPostalPadron], [ImportaEncabezadoTRegimenFiscalPadron], [ImportaEncabezadoTOrigenRecurso], [ImportaEncabezadoTImporteRecursoMixto], [ImportaEncabezadoTRegimenPatronal], [ImportaEncabezadoTIndentificaTipoNom], [ImportaEnTimbradoNominaDescFormaPago], [ImportaEncabezadoTDiasHorasExtraDoble], [ImportaEncabezadoTTipoHorasExtrasDoble], [ImportaEncabezadoTCantidadHorasExtrasDoble], [ImportaEncabezadoTImporteHorasExtrasDoble], [ImportaEncabezadoTDiasHorasExtraDomingo], [ImportaEncabezadoTTipoHorasExtrasDomingo], [ImportaEncabezadoTCantidadHorasExtrasDomingo], [ImportaEncabezadoTImporteHorasExtrasDomingo], [ImportaEncabezadoTotalPagado], [ImportaEncabezadoNumAniosSer], [ImportaEncabezadoUSMO], [ImportaEncabezadoIngresoAcu], [ImportaEncabezadoIngresoNoAcu], [ImportaEncabezadoJubTotalUnaExhibicion], [ImportaEncabezadoJubTotalParcialidad], [ImportaEncabezadoJubMontoDiario], [ImportaEncabezadoSubsidioCausado], [CveFteMT]) VALUES(@ImportaEncabezadoId, @CveEmpleado, @ImportaEncabezadoTRFC, @ImportaEncabezadoTNombreEmpleado, @ImportaEncabezadoTCURP, @ImportaEncabezadoTNumEmpleado, @ImportaEncabezadoNumPlaza, @ImportaEncabezadoTTipoContrato, @ImportaEncabezadoTDepartamento, @ImportaEncabezadoTPuesto, @ImportaEncabezadoTRiesgoPuesto, @ImportaEncabezadoTJornada, @ImportaEncabezadoTAdcripcion, @ImportaEncabezadoTFechaIngreso, @ImportaEncabezadoTAntiguedad, @ImportaEncabezadoTTipoRegimen, @ImportaEncabezadoTFechaPago, @ImportaEncabezadoTFechaInicio, @ImportaEncabezadoTFechaFin, @ImportaEncabezadoTBanco, @ImportaEncabezadoTCLABE, @ImportaEncabezadoTDiasPago, @ImportaEncabezadoTFormaPago, @ImportaEncabezadoTMetodoPago, @ImportaEncabezadoTRegistroPatronal, @ImportaEncabezadoTSalarioBase, @ImportaEncabezadoTSDI, @ImportaEncabezadoTDiasIncapacidad, @ImportaEncabezadoTTipoIncapacidad, @ImportaEncabezadoTDiasHorasExtra, @ImportaEncabezadoTTipoHoraExtra, @ImportaEncabezadoTHorasExtra, @ImportaEncabezadoTTotalPercepciones, @ImportaEncabezadoTTotalDeducciones, @ImportaEncabezadoTTotalGravadoPercepcion, @ImportaEncabezadoTTotalExentoPercepcion, @ImportaEncabezadoTTotalGravadoDeduccion, @ImportaEncabezadoTTotalExentoDeduccion, @ImportaEncabezadoTDescuentoIncapacidad, @ImportaEncabezadoTImporteHorasExtras, @ImportaEncabezadoTLiquido, @ImportaEncabezadoTTipoPago, @ImportaEncabezadoTSerie, @ImportaEncabezadoTRecibo, @ImportaEncabezadoTNumCtaPago, @ImportaEncabezadoTImpuesto, @ImportaEncabezadoTImpuestoRetenido, @ImportaEncabezadoTNivelDescripcion, @ImportaEncabezadoTRefEstatus, @ImportaEncabezadoTIDReferencia, @ImportaEncabezadoTFormadePago, @ImportaEncabezadoTNumProceso, @ImportaEncabezadoTApellidoPaterno, @ImportaEncabezadoTApellidoMaterno, @ImportaEncabezadoTNombresEmpleado, @ImportaEncabezadoTNumeroSegSocial, @ImportaEncabezadoTPeriodicidadPago, @ImportaEncabezadoTTipoNomina, @ImportaEncabezadoTEntidadFederativa, @ImportaEncabezadoTCodigoPostalPadron, @ImportaEncabezadoTRegimenFiscalPadron, @ImportaEncabezadoTOrigenRecurso, @ImportaEncabezadoTImporteRecursoMixto, @ImportaEncabezadoTRegimenPatronal, @ImportaEncabezadoTIndentificaTipoNom, @ImportaEnTimbradoNominaDescFormaPago, @ImportaEncabezadoTDiasHorasExtraDoble, @ImportaEncabezadoTTipoHorasExtrasDoble, @ImportaEncabezadoTCantidadHorasExtrasDoble, @ImportaEncabezadoTImporteHorasExtrasDoble, @ImportaEncabezadoTDiasHorasExtraDomingo, @ImportaEncabezadoTTipoHorasExtrasDomingo, @ImportaEncabezadoTCantidadHorasExtrasDomingo, @ImportaEncabezadoTImporteHorasExtrasDomingo, @ImportaEncabezadoTotalPagado, @ImportaEncabezadoNumAniosSer, @ImportaEncabezadoUSMO, @ImportaEncabezadoIngresoAcu, @ImportaEncabezadoIngresoNoAcu, @ImportaEncabezadoJubTotalUnaExhibicion, @ImportaEncabezadoJubTotalParcialidad, @ImportaEncabezadoJubMontoDiario, @ImportaEncabezadoSubsidioCausado, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001P11)
				 ,new CursorDef("T001P12", "UPDATE [ImportaEncabezado] SET [CveEmpleado]=@CveEmpleado, [ImportaEncabezadoTRFC]=@ImportaEncabezadoTRFC, [ImportaEncabezadoTNombreEmpleado]=@ImportaEncabezadoTNombreEmpleado, [ImportaEncabezadoTCURP]=@ImportaEncabezadoTCURP, [ImportaEncabezadoTNumEmpleado]=@ImportaEncabezadoTNumEmpleado, [ImportaEncabezadoNumPlaza]=@ImportaEncabezadoNumPlaza, [ImportaEncabezadoTTipoContrato]=@ImportaEncabezadoTTipoContrato, [ImportaEncabezadoTDepartamento]=@ImportaEncabezadoTDepartamento, [ImportaEncabezadoTPuesto]=@ImportaEncabezadoTPuesto, [ImportaEncabezadoTRiesgoPuesto]=@ImportaEncabezadoTRiesgoPuesto, [ImportaEncabezadoTJornada]=@ImportaEncabezadoTJornada, [ImportaEncabezadoTAdcripcion]=@ImportaEncabezadoTAdcripcion, [ImportaEncabezadoTFechaIngreso]=@ImportaEncabezadoTFechaIngreso, [ImportaEncabezadoTAntiguedad]=@ImportaEncabezadoTAntiguedad, [ImportaEncabezadoTTipoRegimen]=@ImportaEncabezadoTTipoRegimen, [ImportaEncabezadoTFechaPago]=@ImportaEncabezadoTFechaPago, [ImportaEncabezadoTFechaInicio]=@ImportaEncabezadoTFechaInicio, [ImportaEncabezadoTFechaFin]=@ImportaEncabezadoTFechaFin, [ImportaEncabezadoTBanco]=@ImportaEncabezadoTBanco, [ImportaEncabezadoTCLABE]=@ImportaEncabezadoTCLABE, [ImportaEncabezadoTDiasPago]=@ImportaEncabezadoTDiasPago, [ImportaEncabezadoTFormaPago]=@ImportaEncabezadoTFormaPago, [ImportaEncabezadoTMetodoPago]=@ImportaEncabezadoTMetodoPago, [ImportaEncabezadoTRegistroPatronal]=@ImportaEncabezadoTRegistroPatronal, [ImportaEncabezadoTSalarioBase]=@ImportaEncabezadoTSalarioBase, [ImportaEncabezadoTSDI]=@ImportaEncabezadoTSDI, [ImportaEncabezadoTDiasIncapacidad]=@ImportaEncabezadoTDiasIncapacidad, [ImportaEncabezadoTTipoIncapacidad]=@ImportaEncabezadoTTipoIncapacidad, [ImportaEncabezadoTDiasHorasExtra]=@ImportaEncabezadoTDiasHorasExtra, [ImportaEncabezadoTTipoHoraExtra]=@ImportaEncabezadoTTipoHoraExtra, [ImportaEncabezadoTHorasExtra]=@ImportaEncabezadoTHorasExtra, [ImportaEncabezadoTTotalPercepciones]=@ImportaEncabezadoTTotalPercepciones, [ImportaEncabezadoTTotalDeducciones]=@ImportaEncabezadoTTotalDeducciones, [ImportaEncabezadoTTotalGravadoPercepcion]=@ImportaEncabezadoTTotalGravadoPercepcion, [ImportaEncabezadoTTotalExentoPercepcion]=@ImportaEncabezadoTTotalExentoPercepcion, [ImportaEncabezadoTTotalGravadoDeduccion]=@ImportaEncabezadoTTotalGravadoDeduccion, [ImportaEncabezadoTTotalExentoDeduccion]=@ImportaEncabezadoTTotalExentoDeduccion, [ImportaEncabezadoTDescuentoIncapacidad]=@ImportaEncabezadoTDescuentoIncapacidad, [ImportaEncabezadoTImporteHorasExtras]=@ImportaEncabezadoTImporteHorasExtras, [ImportaEncabezadoTLiquido]=@ImportaEncabezadoTLiquido, [ImportaEncabezadoTTipoPago]=@ImportaEncabezadoTTipoPago, [ImportaEncabezadoTSerie]=@ImportaEncabezadoTSerie, [ImportaEncabezadoTRecibo]=@ImportaEncabezadoTRecibo, [ImportaEncabezadoTNumCtaPago]=@ImportaEncabezadoTNumCtaPago, [ImportaEncabezadoTImpuesto]=@ImportaEncabezadoTImpuesto, [ImportaEncabezadoTImpuestoRetenido]=@ImportaEncabezadoTImpuestoRetenido, [ImportaEncabezadoTNivelDescripcion]=@ImportaEncabezadoTNivelDescripcion, [ImportaEncabezadoTRefEstatus]=@ImportaEncabezadoTRefEstatus, [ImportaEncabezadoTIDReferencia]=@ImportaEncabezadoTIDReferencia, [ImportaEncabezadoTFormadePago]=@ImportaEncabezadoTFormadePago, [ImportaEncabezadoTNumProceso]=@ImportaEncabezadoTNumProceso, [ImportaEncabezadoTApellidoPaterno]=@ImportaEncabezadoTApellidoPaterno, [ImportaEncabezadoTApellidoMaterno]=@ImportaEncabezadoTApellidoMaterno, [ImportaEncabezadoTNombresEmpleado]=@ImportaEncabezadoTNombresEmpleado, [ImportaEncabezadoTNumeroSegSocial]=@ImportaEncabezadoTNumeroSegSocial, [ImportaEncabezadoTPeriodicidadPago]=@ImportaEncabezadoTPeriodicidadPago, [ImportaEncabezadoTTipoNomina]=@ImportaEncabezadoTTipoNomina, [ImportaEncabezadoTEntidadFederativa]=@ImportaEncabezadoTEntidadFederativa, [ImportaEncabezadoTCodigoPostalPadron]=@ImportaEncabezadoTCodigoPostalPadron, [ImportaEncabezadoTRegimenFiscalPadron]=@ImportaEncabezadoTRegimenFiscalPadron, [ImportaEncabezadoTOrigenRecurso]=@ImportaEncabezadoTOrigenRecurso, [ImportaEncabezadoTImporteRecursoMixto]=@ImportaEncabezadoTImporteRecursoMixto, [ImportaEncabezadoTRegimenPatronal]=@ImportaEncabezadoTRegimenPatronal, [ImportaEncabezadoTIndentificaTipoNom]=@ImportaEncabezadoTIndentificaTipoNom, [ImportaEnTimbradoNominaDescFormaPago]=@ImportaEnTimbradoNominaDescFormaPago, [ImportaEncabezadoTDiasHorasExtraDoble]=@ImportaEncabezadoTDiasHorasExtraDoble, [ImportaEncabezadoTTipoHorasExtrasDoble]=@ImportaEncabezadoTTipoHorasExtrasDoble, [ImportaEncabezadoTCantidadHorasExtrasDoble]=@ImportaEncabezadoTCantidadHorasExtrasDoble, [ImportaEncabezadoTImporteHorasExtrasDoble]=@ImportaEncabezadoTImporteHorasExtrasDoble, [ImportaEncabezadoTDiasHorasExtraDomingo]=@ImportaEncabezadoTDiasHorasExtraDomingo, [ImportaEncabezadoTTipoHorasExtrasDomingo]=@ImportaEncabezadoTTipoHorasExtrasDomingo, [ImportaEncabezadoTCantidadHorasExtrasDomingo]=@ImportaEncabezadoTCantidadHorasExtrasDomingo, [ImportaEncabezadoTImporteHorasExtrasDomingo]=@ImportaEncabezadoTImporteHorasExtrasDomingo, [ImportaEncabezadoTotalPagado]=@ImportaEncabezadoTotalPagado, [ImportaEncabezadoNumAniosSer]=@ImportaEncabezadoNumAniosSer, [ImportaEncabezadoUSMO]=@ImportaEncabezadoUSMO, [ImportaEncabezadoIngresoAcu]=@ImportaEncabezadoIngresoAcu, [ImportaEncabezadoIngresoNoAcu]=@ImportaEncabezadoIngresoNoAcu, [ImportaEncabezadoJubTotalUnaExhibicion]=@ImportaEncabezadoJubTotalUnaExhibicion, [ImportaEncabezadoJubTotalParcialidad]=@ImportaEncabezadoJubTotalParcialidad, [ImportaEncabezadoJubMontoDiario]=@ImportaEncabezadoJubMontoDiario, [ImportaEncabezadoSubsidioCausado]=@ImportaEncabezadoSubsidioCausado, [CveFteMT]=@CveFteMT WHERE [ImportaEncabezadoId] = @ImportaEncabezadoId", GxErrorMask.GX_NOMASK,prmT001P12)
				 ,new CursorDef("T001P13", "DELETE FROM [ImportaEncabezado] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001P14", "SELECT TOP 1 [ImportaEncabezadoId], [ImportaDetalleId] FROM [ImportaDetalle] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001P15", "SELECT [ImportaEncabezadoId] FROM [ImportaEncabezado] WITH (NOLOCK) ORDER BY [ImportaEncabezadoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001P16", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) ORDER BY [CveFteMT] ",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Unpacks the current row of a reading cursor into buf. The rslt columns are numbered from
		/// 1 in the order of the SELECT list, while the buf slots start at 0. Each slot is a
		/// one-element array that receives its value at [0], so the caller sees the result through
		/// the arrays it passed in. Every cast must match the array type the caller supplied for
		/// that slot; a mismatch throws InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// The branch is chosen by cursor index alone, so one unpacking serves every statement
			// that returns the same columns. Indices 9, 10 and 11, the insert, update and delete,
			// have no branch because they return no rows. Any index not listed falls out of the
			// switch and leaves buf untouched.
			switch ( cursor )
			{
				// Cursor 0 is the keyed read with UPDLOCK, which locks the row it reads. Column 1,
				// the key, goes to buf[0] with no null flag because the key column is not
				// nullable.
				case 0 :
				// Cursor 1 reads the same row by key with NOLOCK and takes no lock, so another
				// transaction can change the row after it is read.
				case 1 :
				// Cursor 3 reads the row through the TM1 alias, ordered by the key, with OPTION
				// (FAST 100), which asks SQL Server to favour returning the first 100 rows
				// quickly. Its equality on the key still limits the result to rows with that one
				// key.
				case 3 :
				// Cursor 8 repeats the UPDLOCK read of 0. From column 2 on, every nullable column
				// fills two slots: its value, then the wasNull flag for the same column. For
				// columns 2 to 49 the value goes to buf[2n-3] and the flag to buf[2n-2], so
				// CveEmpleado, column 2, fills buf[1] and buf[2]. Column 50 is not nullable and
				// takes only buf[97], so columns 51 to 84 shift by one to buf[2n-4] and buf[2n-3].
				// Column 84, CveFteMT, therefore fills buf[164] and buf[165], 166 slots in all.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((int[]) buf[19])[0] = rslt.getInt(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((int[]) buf[23])[0] = rslt.getInt(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((DateTime[]) buf[31])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((DateTime[]) buf[33])[0] = rslt.getGXDateTime(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((DateTime[]) buf[35])[0] = rslt.getGXDateTime(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getVarchar(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((int[]) buf[41])[0] = rslt.getInt(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((string[]) buf[43])[0] = rslt.getVarchar(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					((string[]) buf[45])[0] = rslt.getVarchar(24);
					((bool[]) buf[46])[0] = rslt.wasNull(24);
					((string[]) buf[47])[0] = rslt.getVarchar(25);
					((bool[]) buf[48])[0] = rslt.wasNull(25);
					((decimal[]) buf[49])[0] = rslt.getDecimal(26);
					((bool[]) buf[50])[0] = rslt.wasNull(26);
					((decimal[]) buf[51])[0] = rslt.getDecimal(27);
					((bool[]) buf[52])[0] = rslt.wasNull(27);
					((int[]) buf[53])[0] = rslt.getInt(28);
					((bool[]) buf[54])[0] = rslt.wasNull(28);
					((int[]) buf[55])[0] = rslt.getInt(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((int[]) buf[57])[0] = rslt.getInt(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((string[]) buf[59])[0] = rslt.getVarchar(31);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					((int[]) buf[61])[0] = rslt.getInt(32);
					((bool[]) buf[62])[0] = rslt.wasNull(32);
					((decimal[]) buf[63])[0] = rslt.getDecimal(33);
					((bool[]) buf[64])[0] = rslt.wasNull(33);
					((decimal[]) buf[65])[0] = rslt.getDecimal(34);
					((bool[]) buf[66])[0] = rslt.wasNull(34);
					((decimal[]) buf[67])[0] = rslt.getDecimal(35);
					((bool[]) buf[68])[0] = rslt.wasNull(35);
					((decimal[]) buf[69])[0] = rslt.getDecimal(36);
					((bool[]) buf[70])[0] = rslt.wasNull(36);
					((decimal[]) buf[71])[0] = rslt.getDecimal(37);
					((bool[]) buf[72])[0] = rslt.wasNull(37);
					((decimal[]) buf[73])[0] = rslt.getDecimal(38);
					((bool[]) buf[74])[0] = rslt.wasNull(38);
					((decimal[]) buf[75])[0] = rslt.getDecimal(39);
					((bool[]) buf[76])[0] = rslt.wasNull(39);
					((decimal[]) buf[77])[0] = rslt.getDecimal(40);
					((bool[]) buf[78])[0] = rslt.wasNull(40);
					((decimal[]) buf[79])[0] = rslt.getDecimal(41);
					((bool[]) buf[80])[0] = rslt.wasNull(41);
					((int[]) buf[81])[0] = rslt.getInt(42);
					((bool[]) buf[82])[0] = rslt.wasNull(42);
					((int[]) buf[83])[0] = rslt.getInt(43);
					((bool[]) buf[84])[0] = rslt.wasNull(43);
					((string[]) buf[85])[0] = rslt.getVarchar(44);
					((bool[]) buf[86])[0] = rslt.wasNull(44);
					((string[]) buf[87])[0] = rslt.getVarchar(45);
					((bool[]) buf[88])[0] = rslt.wasNull(45);
					((decimal[]) buf[89])[0] = rslt.getDecimal(46);
					((bool[]) buf[90])[0] = rslt.wasNull(46);
					((decimal[]) buf[91])[0] = rslt.getDecimal(47);
					((bool[]) buf[92])[0] = rslt.wasNull(47);
					((string[]) buf[93])[0] = rslt.getVarchar(48);
					((bool[]) buf[94])[0] = rslt.wasNull(48);
					((int[]) buf[95])[0] = rslt.getInt(49);
					((bool[]) buf[96])[0] = rslt.wasNull(49);
					((int[]) buf[97])[0] = rslt.getInt(50);
					((string[]) buf[98])[0] = rslt.getVarchar(51);
					((bool[]) buf[99])[0] = rslt.wasNull(51);
					((string[]) buf[100])[0] = rslt.getVarchar(52);
					((bool[]) buf[101])[0] = rslt.wasNull(52);
					((string[]) buf[102])[0] = rslt.getVarchar(53);
					((bool[]) buf[103])[0] = rslt.wasNull(53);
					((string[]) buf[104])[0] = rslt.getVarchar(54);
					((bool[]) buf[105])[0] = rslt.wasNull(54);
					((string[]) buf[106])[0] = rslt.getVarchar(55);
					((bool[]) buf[107])[0] = rslt.wasNull(55);
					((string[]) buf[108])[0] = rslt.getVarchar(56);
					((bool[]) buf[109])[0] = rslt.wasNull(56);
					((string[]) buf[110])[0] = rslt.getVarchar(57);
					((bool[]) buf[111])[0] = rslt.wasNull(57);
					((string[]) buf[112])[0] = rslt.getVarchar(58);
					((bool[]) buf[113])[0] = rslt.wasNull(58);
					((string[]) buf[114])[0] = rslt.getVarchar(59);
					((bool[]) buf[115])[0] = rslt.wasNull(59);
					((string[]) buf[116])[0] = rslt.getVarchar(60);
					((bool[]) buf[117])[0] = rslt.wasNull(60);
					((string[]) buf[118])[0] = rslt.getVarchar(61);
					((bool[]) buf[119])[0] = rslt.wasNull(61);
					((string[]) buf[120])[0] = rslt.getVarchar(62);
					((bool[]) buf[121])[0] = rslt.wasNull(62);
					((decimal[]) buf[122])[0] = rslt.getDecimal(63);
					((bool[]) buf[123])[0] = rslt.wasNull(63);
					((string[]) buf[124])[0] = rslt.getVarchar(64);
					((bool[]) buf[125])[0] = rslt.wasNull(64);
					((int[]) buf[126])[0] = rslt.getInt(65);
					((bool[]) buf[127])[0] = rslt.wasNull(65);
					((string[]) buf[128])[0] = rslt.getVarchar(66);
					((bool[]) buf[129])[0] = rslt.wasNull(66);
					((int[]) buf[130])[0] = rslt.getInt(67);
					((bool[]) buf[131])[0] = rslt.wasNull(67);
					((string[]) buf[132])[0] = rslt.getVarchar(68);
					((bool[]) buf[133])[0] = rslt.wasNull(68);
					((int[]) buf[134])[0] = rslt.getInt(69);
					((bool[]) buf[135])[0] = rslt.wasNull(69);
					((decimal[]) buf[136])[0] = rslt.getDecimal(70);
					((bool[]) buf[137])[0] = rslt.wasNull(70);
					((int[]) buf[138])[0] = rslt.getInt(71);
					((bool[]) buf[139])[0] = rslt.wasNull(71);
					((string[]) buf[140])[0] = rslt.getVarchar(72);
					((bool[]) buf[141])[0] = rslt.wasNull(72);
					((int[]) buf[142])[0] = rslt.getInt(73);
					((bool[]) buf[143])[0] = rslt.wasNull(73);
					((decimal[]) buf[144])[0] = rslt.getDecimal(74);
					((bool[]) buf[145])[0] = rslt.wasNull(74);
					((decimal[]) buf[146])[0] = rslt.getDecimal(75);
					((bool[]) buf[147])[0] = rslt.wasNull(75);
					((short[]) buf[148])[0] = rslt.getShort(76);
					((bool[]) buf[149])[0] = rslt.wasNull(76);
					((decimal[]) buf[150])[0] = rslt.getDecimal(77);
					((bool[]) buf[151])[0] = rslt.wasNull(77);
					((decimal[]) buf[152])[0] = rslt.getDecimal(78);
					((bool[]) buf[153])[0] = rslt.wasNull(78);
					((decimal[]) buf[154])[0] = rslt.getDecimal(79);
					((bool[]) buf[155])[0] = rslt.wasNull(79);
					((decimal[]) buf[156])[0] = rslt.getDecimal(80);
					((bool[]) buf[157])[0] = rslt.wasNull(80);
					((decimal[]) buf[158])[0] = rslt.getDecimal(81);
					((bool[]) buf[159])[0] = rslt.wasNull(81);
					((decimal[]) buf[160])[0] = rslt.getDecimal(82);
					((bool[]) buf[161])[0] = rslt.wasNull(82);
					((decimal[]) buf[162])[0] = rslt.getDecimal(83);
					((bool[]) buf[163])[0] = rslt.wasNull(83);
					((string[]) buf[164])[0] = rslt.getVarchar(84);
					((bool[]) buf[165])[0] = rslt.wasNull(84);
					// Reaching here means all 84 columns were read. Dates in columns 14, 17, 18
					// and 19 come from getGXDateTime into DateTime arrays, and column 76,
					// ImportaEncabezadoNumAniosSer, comes from getShort into a short array. The
					// value slot is written even when the column is null, so only the flag tells a
					// null apart from a stored value. In C# each switch section must end in a
					// jump, so this return is what ends the branch.
					return;
				// Cursor 2 looks up one data source key. buf[0] must be a string array, and it
				// receives the single selected column.
				case 2 :
				// Cursor 4 sends the same SQL as 2 with the same parameter, so it shares this
				// branch.
				case 4 :
				// Cursor 14 lists every key of XI000003 in ascending order and can return many
				// rows. Each call overwrites buf[0] with the current row's key, so the caller must
				// use each value before the next row is unpacked.
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					// No null flag is read here. For 2 and 4 the equality on the key means a
					// returned row holds a non-null key; for 14 the column is likewise read with
					// no flag.
					return;
				// Cursor 5 checks whether a header with the given key exists. It reads back only
				// the key, so a fetched row means yes and no row means no.
				case 5 :
				// Cursor 6 returns the next key, the smallest key above the parameter. With keys
				// 3, 7 and 12 stored, 7 gives 12, while 12 gives no row, which marks the end of
				// the sequence.
				case 6 :
				// Cursor 7 returns the previous key, using < and a descending order under TOP 1.
				// With keys 3, 7 and 12 stored, 7 gives 3 and 3 gives no row. The given key need
				// not exist: 10 gives 7.
				case 7 :
				// Cursor 13 lists every header key in ascending order with FAST 100, one key per
				// row. buf[0] therefore holds only the current row's key.
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					// Each of these four cursors selects only the key column, which is declared
					// not nullable, so no null flag is read.
					return;
				// Cursor 12 reads from ImportaDetalle, not from the header table. It takes TOP 1
				// of the detail rows whose ImportaEncabezadoId equals the key, so at most one row
				// comes back, and finding one is enough to know the header has details. Column 1,
				// the header key, goes to buf[0], and column 2, ImportaDetalleId, goes to buf[1].
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					// This is the only short read that writes buf[1], so its caller must pass at
					// least two int arrays. With a single-slot buf the write to buf[1] throws
					// IndexOutOfRangeException after buf[0] has already been filled.
					return;
			}
		}
	}
}
