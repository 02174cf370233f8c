/*
 * Holds the SQL statements for a payroll import routine and moves values between the caller's flat
 * object arrays and those statements. cursorDefinitions builds a static table of nine statement
 * definitions once per process: six deletes, two wide inserts and one single-row select.
 * getCursors wraps each definition in a cursor, and that cursor's position in the returned array
 * is the cursor number the data layer later passes to setParameters and getResults. setParameters
 * unpacks a parms array into positional statement parameters and sends SQL NULL wherever the
 * caller set a flag. getResults copies the select's two columns into one-element arrays that the
 * caller supplies. Each statement's index in def, in the cursor array and in the switch cases must
 * stay in step.
 */
using System;
using System.Data;
using GeneXus.Data;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements the data store helper contract for this procedure. It keeps no per-instance
	/// state, so every instance reads the same static def table and behaves the same way.
	/// </summary>
	public class importadatosnomina__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on first use by cursorDefinitions. Index i holds the
		/// statement named P006R(i+2), so def[0] is P006R2 and def[8] is P006R10. It stays null
		/// until the first call to getCursors.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns new cursor objects on each call, all wrapping the same static definitions.
		/// Callers refer to a statement by its index in this array. Indexes 0 to 7 are update
		/// cursors for the deletes and inserts, which return no rows. Index 8 is the only for-each
		/// cursor, the select whose columns getResults reads.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before the array below is built, because on the first call def is still
			// null and indexing it would throw NullReferenceException.
			cursorDefinitions();
			// The length 9 matches the nine definitions. Adding a statement means growing this
			// array and def together, plus adding a switch case below if the statement takes
			// parameters or returns rows.
			GeneXus.Data.NTier.ADO.Cursor[] result = new GeneXus.Data.NTier.ADO.Cursor[9]{ new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]) , new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[8])};
			// The caller owns this array; the cursor numbers that later reach setParameters and
			// getResults are indexes into it.
			return result;
		}

		/// <summary>
		/// Builds def only when it is null, so later calls cost one comparison. Each parameter
		/// descriptor is an array of name, SqlDbType, size and scale. A descriptor's position in
		/// its list must match the position that setParameters binds it to, because binding is by
		/// number and not by name.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Guards the whole block, so the definitions are built on first use and then reused
			// for the life of the process rather than rebuilt per cursor request.
			if ( def == null )
			{
				// Empty parameter lists for the four unconditional deletes P006R2 to P006R5. Their
				// SQL has no placeholders, so setParameters has no case for cursors 0 to 3 and
				// leaves the statement untouched.
				Object[] prmP006R2;
				prmP006R2 = new Object[] {
				} ;
				Object[] prmP006R3;
				prmP006R3 = new Object[] {
				} ;
				Object[] prmP006R4;
				prmP006R4 = new Object[] {
				} ;
				Object[] prmP006R5;
				prmP006R5 = new Object[] {
				} ;
				// Describes @CveFteMT for P006R6 as Char of size 10. This is the same type and
				// size as the select's parameter in prmP006R10, so both statements filter on the
				// key in the same form.
				Object[] prmP006R6;
				prmP006R6 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// P006R7 also removes every row of its table, so its list is empty and cursor 5
				// needs no case in setParameters.
				Object[] prmP006R7;
				prmP006R7 = new Object[] {
				} ;
				// Bound by case 6 of setParameters, which reads a 99-slot parms array for these
				// fifty parameters.
				Object[] prmP006R8;
				// Fifty parameters, in the same order as the column list and the VALUES list of
				// P006R8. Decimal 14,2 allows 12 digits before the point and 2 after, so the
				// largest value is 999999999999.99. ImportacionQuadarenNumAniosSer is SmallInt, so
				// its value must fit in a short (up to 32767).
				prmP006R8 = new Object[] {
				new Object[] {"@ImportacionQuadarenId",SqlDbType.Int,6,0} ,
				new Object[] {"@Plaza",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Ejercicio",SqlDbType.VarChar,10,0} ,
				new Object[] {"@Periodo",SqlDbType.VarChar,10,0} ,
				new Object[] {"@NumEmpleado",SqlDbType.VarChar,20,0} ,
				new Object[] {"@NumRecibo",SqlDbType.VarChar,20,0} ,
				new Object[] {"@RegimenContratacion",SqlDbType.VarChar,10,0} ,
				new Object[] {"@Banco",SqlDbType.VarChar,10,0} ,
				new Object[] {"@FechaIngreso",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RiesgoPuesto",SqlDbType.VarChar,10,0} ,
				new Object[] {"@TipoContrato",SqlDbType.VarChar,10,0} ,
				new Object[] {"@TipoNomina",SqlDbType.VarChar,10,0} ,
				new Object[] {"@Jornada",SqlDbType.VarChar,10,0} ,
				new Object[] {"@OrigenRecurso",SqlDbType.VarChar,10,0} ,
				new Object[] {"@Percepcion",SqlDbType.Decimal,14,2} ,
				new Object[] {"@Periodicidad",SqlDbType.VarChar,10,0} ,
				new Object[] {"@Deduccion",SqlDbType.Decimal,14,2} ,
				new Object[] {"@Total",SqlDbType.Decimal,14,2} ,
				new Object[] {"@MedioPago",SqlDbType.VarChar,20,0} ,
				new Object[] {"@CtaBancaria",SqlDbType.VarChar,20,0} ,
				new Object[] {"@RFCEmpleado",SqlDbType.VarChar,20,0} ,
				new Object[] {"@NombreCompleto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@Calle",SqlDbType.VarChar,100,0} ,
				new Object[] {"@NumCalle",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Colonia",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CodigoPostal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@CurpEmpleado",SqlDbType.VarChar,20,0} ,
				new Object[] {"@FechaPago",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FechaInicial",SqlDbType.DateTime,8,0} ,
				new Object[] {"@Departamento",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Puesto",SqlDbType.VarChar,50,0} ,
				new Object[] {"@SalarioDiario",SqlDbType.Decimal,14,2} ,
				new Object[] {"@DiasHorasExtraDoble",SqlDbType.Int,6,0} ,
				new Object[] {"@TipoHorasExtrasDoble",SqlDbType.VarChar,10,0} ,
				new Object[] {"@CantidadHorasExtrasDoble",SqlDbType.Int,6,0} ,
				new Object[] {"@ImporteHorasExtrasDoble",SqlDbType.Decimal,14,2} ,
				new Object[] {"@DiasHorasExtraDomingo",SqlDbType.Int,6,0} ,
				new Object[] {"@TipoHorasExtrasDomingo",SqlDbType.VarChar,10,0} ,
				new Object[] {"@CantidadHorasExtrasDomingo",SqlDbType.Int,6,0} ,
				new Object[] {"@ImporteHorasExtrasDomingo",SqlDbType.Decimal,14,2} ,
				new Object[] {"@FechaFinal",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ImportacionQuadarenTotalPagado",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenNumAniosSer",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ImportacionQuadarenUSMO",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenIngresoAcu",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenIngresoNoAcu",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenJubTotalUnaExhibicion",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenJubTotalParcialidad",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenJubMontoDiario",SqlDbType.Decimal,14,2} ,
				new Object[] {"@ImportacionQuadarenSubsidioCausado",SqlDbType.Decimal,14,2}
				} ;
				// Eighty-six descriptors for P006R9: two integer keys, three 50-wide text fields,
				// eighty generic text fields and a trailing 50-wide field. Every Campo field is 20
				// wide except Campo19, which is declared 50. Case 7 of setParameters binds them in
				// exactly this order.
				Object[] prmP006R9;
				prmP006R9 = new Object[] {
				new Object[] {"@ImportacionQuadarenId",SqlDbType.Int,6,0} ,
				new Object[] {"@ImportacionQuadarenDetId",SqlDbType.Int,6,0} ,
				new Object[] {"@Empleado",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Proceso",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Recibo",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Campo1",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo3",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo4",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo5",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo6",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo7",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo8",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo9",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo10",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo11",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo12",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo13",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo14",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo15",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo16",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo17",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo18",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo19",SqlDbType.VarChar,50,0} ,
				new Object[] {"@Campo20",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo21",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo22",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo23",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo24",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo25",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo26",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo27",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo28",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo29",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo30",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo31",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo32",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo33",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo34",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo35",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo36",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo37",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo38",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo39",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo40",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo41",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo42",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo43",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo44",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo45",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo46",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo47",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo48",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo49",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo50",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo51",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo52",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo53",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo54",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo55",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo56",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo57",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo58",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo59",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo60",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo61",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo62",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo63",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo64",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo65",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo66",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo67",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo68",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo69",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo70",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo71",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo72",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo73",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo74",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo75",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo76",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo77",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo78",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo79",SqlDbType.VarChar,20,0} ,
				new Object[] {"@Campo80",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ImportacionQuadarenDetPlaza",SqlDbType.VarChar,50,0}
				} ;
				// Parameter list for the select P006R10, the same shape as prmP006R6. Case 8 of
				// setParameters binds it.
				Object[] prmP006R10;
				prmP006R10 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// The order of this array fixes each statement's cursor number. If an entry moved,
				// getCursors would wrap a different statement under the same index, while
				// setParameters and getResults would still unpack by the old numbering, so a parms
				// array would be bound to the wrong SQL. The deletes and the select carry
				// GX_MASKLOOPLOCK in their error mask; the two inserts use only GX_NOMASK. The
				// select entry also passes this helper instance and its parameter list to the
				// cursor.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P006R2", "DELETE FROM [ImportacionQuadaren] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R3", "DELETE FROM [ImportacionQuadarenDet] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R4", "DELETE FROM [ImportaEncabezado1] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R5", "DELETE FROM [ImportaDetalle2] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R6", "DELETE FROM [ImportaEncabezado]  WHERE [CveFteMT] = @CveFteMT", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R6)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R7", "DELETE FROM [ImportaDetalle] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006R7)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R8", " INSERT INTO [ImportacionQuadaren] ([ImportacionQuadarenId], [Plaza], [Ejercicio], [Periodo], [NumEmpleado], [NumRecibo], [RegimenContratacion], [Banco], [FechaIngreso], [RiesgoPuesto], [TipoContrato], [TipoNomina], [Jornada], [OrigenRecurso], [Percepcion], [Periodicidad], [Deduccion], [Total], [MedioPago], [CtaBancaria], [RFCEmpleado], [NombreCompleto], [Calle], [NumCalle], [Colonia], [CodigoPostal], [CurpEmpleado], [FechaPago], [FechaInicial], [Departamento], [Puesto], [SalarioDiario], [DiasHorasExtraDoble], [TipoHorasExtrasDoble], [CantidadHorasExtrasDoble], [ImporteHorasExtrasDoble], [DiasHorasExtraDomingo], [TipoHorasExtrasDomingo], [CantidadHorasExtrasDomingo], [ImporteHorasExtrasDomingo], [FechaFinal], [ImportacionQuadarenTotalPagado], [ImportacionQuadarenNumAniosSer], [ImportacionQuadarenUSMO], [ImportacionQuadarenIngresoAcu], [ImportacionQuadarenIngresoNoAcu], [ImportacionQuadarenJubTotalUnaExhibicion], [ImportacionQuadarenJubTotalParcialidad], [ImportacionQuadarenJubMontoDiario], [ImportacionQuadarenSubsidioCausado]) VALUES (@ImportacionQuadarenId, @Plaza, @Ejercicio, @Periodo, @NumEmpleado, @NumRecibo, @RegimenContratacion, @Banco, @FechaIngreso, @RiesgoPuesto, @TipoContrato, @TipoNomina, @Jornada, @OrigenRecurso, @Percepcion, @Periodicidad, @Deduccion, @Total, @MedioPago, @CtaBancaria, @RFCEmpleado, @NombreCompleto, @Calle, @NumCalle, @Colonia, @CodigoPostal, @CurpEmpleado, @FechaPago, @FechaInicial, @Departamento, @Puesto, @SalarioDiario, @DiasHorasExtraDoble, @TipoHorasExtrasDoble, @CantidadHorasExtrasDoble, @ImporteHorasExtrasDoble, @DiasHorasExtraDomingo, @TipoHorasExtrasDomingo, @CantidadHorasExtrasDomingo, @ImporteHorasExtrasDomingo, @FechaFinal, @ImportacionQuadarenTotalPagado, @ImportacionQuadarenNumAniosSer, @ImportacionQuadarenUSMO, @ImportacionQuadarenIngresoAcu,  @ImportacionQuadarenIngresoNoAcu, @ImportacionQuadarenJubTotalUnaExhibicion, @ImportacionQuadarenJubTotalParcialidad, @ImportacionQuadarenJubMontoDiario, @ImportacionQuadarenSubsidioCausado)", GxErrorMask.GX_NOMASK,prmP006R8)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R9", " INSERT INTO [ImportacionQuadarenDet] ([ImportacionQuadarenId], [ImportacionQuadarenDetId], [Empleado], [Proceso], [Recibo], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetPlaza]) VALUES (@ImportacionQuadarenId, @ImportacionQuadarenDetId, @Empleado, @Proceso, @Recibo, @Campo1, @Campo2, @Campo3, @Campo4, @Campo5, @Campo6, @Campo7, @Campo8, @Campo9, @Campo10, @Campo11, @Campo12, @Campo13, @Campo14, @Campo15, @Campo16, @Campo17, @Campo18, @Campo19, @Campo20, @Campo21, @Campo22, @Campo23, @Campo24, @Campo25, @Campo26, @Campo27, @Campo28, @Campo29, @Campo30, @Campo31, @Campo32, @Campo33, @Campo34, @Campo35, @Campo36, @Campo37, @Campo38, @Campo39, @Campo40, @Campo41, @Campo42, @Campo43, @Campo44, @Campo45, @Campo46, @Campo47, @Campo48, @Campo49, @Campo50, @Campo51, @Campo52, @Campo53, @Campo54, @Campo55, @Campo56, @Campo57, @Campo58, @Campo59, @Campo60, @Campo61, @Campo62, @Campo63, @Campo64, @Campo65, @Campo66, @Campo67, @Campo68, @Campo69,  @Campo70, @Campo71, @Campo72, @Campo73, @Campo74, @Campo75, @Campo76, @Campo77, @Campo78, @Campo79, @Campo80, @ImportacionQuadarenDetPlaza)", GxErrorMask.GX_NOMASK,prmP006R9)
					,new GeneXus.Data.NTier.ADO.CursorDef("P006R10", "SELECT TOP 1 [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [TimNominaId] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R10,1, 0,false,true )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the caller's buffers. Only cursor 8, the select, produces
		/// rows, so every other cursor number falls through the switch and leaves buf unchanged.
		/// buf[0] must be a string array and buf[1] a long array, each with at least one element,
		/// or the casts and writes throw.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is CveFteMT, read with length 10 to match its Char(10) declaration, and
				// column 2 is TimNominaId. The query sorts TimNominaId in descending order and
				// keeps only the top row, so the value written to buf[1] is the highest id for the
				// key. For example, stored ids 5, 9 and 7 give 9.
				case 8 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds the values for one run of a cursor. parms is a flat list of flag and value pairs.
		/// A true bool sends SQL NULL of the column's type and the paired value is never read;
		/// false sends the value cast from object. Cursors 0 to 3 and 5 have no placeholders and no
		/// case here. Each cast unboxes, so the boxed value must be of exactly the named type: an
		/// int stored where a short is expected throws InvalidCastException instead of converting.
		/// </summary>
		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 4 is the filtered delete P006R6, with parms[0] as the null flag and
				// parms[1] as the key. If the flag is true, the WHERE clause compares against
				// NULL. Under SQL Server's default ANSI_NULLS setting that comparison is never
				// true, so no row is deleted.
				case 4 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						// Read only when the flag is false, so when the key is sent as NULL,
						// parms[1] may hold anything, including null.
						stmt.SetParameter(1, (String)parms[1]);
					}
					return;
				// Cursor 6 is the fifty-column insert P006R8. Only the first parameter, the header
				// id, has no null flag; it sits in parms[0]. For each later parameter n the flag
				// is parms[2n-3] and the value is parms[2n-2], so the array needs 99 slots. For
				// example, Percepcion is parameter 15 and reads flag parms[27] and value
				// parms[28].
				case 6 :
					// The id is always sent as a value. It must be a boxed int, and a null in
					// parms[0] throws NullReferenceException when unboxed.
					stmt.SetParameter(1, (int)parms[0]);
					if ( (bool)parms[1] )
					{
						// The type passed to setNull matches the descriptor for the same parameter
						// in prmP006R8, here VarChar for @Plaza, so the null and non-null cases
						// are declared alike.
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (String)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (String)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(4, (String)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (String)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (String)parms[10]);
					}
					if ( (bool)parms[11] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (String)parms[12]);
					}
					if ( (bool)parms[13] )
					{
						stmt.setNull( 8 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(8, (String)parms[14]);
					}
					if ( (bool)parms[15] )
					{
						stmt.setNull( 9 , SqlDbType.DateTime );
					}
					else
					{
						// FechaIngreso, parameter 9, is the first date, and its value must be a
						// boxed DateTime. Its descriptor is SqlDbType.DateTime, whose range starts
						// above DateTime.MinValue, so an unset .NET date in this slot cannot be
						// stored unless the flag sends NULL instead.
						stmt.SetParameter(9, (DateTime)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (String)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (String)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (String)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (String)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 14 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(14, (String)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 15 , SqlDbType.Decimal );
					}
					else
					{
						// The value must be a boxed decimal. A double or an int in this slot
						// throws InvalidCastException on unboxing, even when the number would fit
						// the column.
						stmt.SetParameter(15, (decimal)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (String)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 17 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(17, (decimal)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 18 , SqlDbType.Decimal );
					}
					else
					{
						// Total is bound from the caller's own value. Nothing here derives it from
						// Percepcion and Deduccion, so the three can disagree if the caller passes
						// inconsistent numbers.
						stmt.SetParameter(18, (decimal)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 19 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(19, (String)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 20 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(20, (String)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						stmt.setNull( 21 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(21, (String)parms[40]);
					}
					if ( (bool)parms[41] )
					{
						stmt.setNull( 22 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(22, (String)parms[42]);
					}
					if ( (bool)parms[43] )
					{
						stmt.setNull( 23 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(23, (String)parms[44]);
					}
					if ( (bool)parms[45] )
					{
						stmt.setNull( 24 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(24, (String)parms[46]);
					}
					if ( (bool)parms[47] )
					{
						stmt.setNull( 25 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(25, (String)parms[48]);
					}
					if ( (bool)parms[49] )
					{
						stmt.setNull( 26 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(26, (String)parms[50]);
					}
					if ( (bool)parms[51] )
					{
						stmt.setNull( 27 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(27, (String)parms[52]);
					}
					if ( (bool)parms[53] )
					{
						stmt.setNull( 28 , SqlDbType.DateTime );
					}
					else
					{
						// FechaPago and FechaInicial, parameters 28 and 29, follow the same
						// DateTime rule as FechaIngreso: flags parms[53] and parms[55], values
						// parms[54] and parms[56].
						stmt.SetParameter(28, (DateTime)parms[54]);
					}
					if ( (bool)parms[55] )
					{
						stmt.setNull( 29 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(29, (DateTime)parms[56]);
					}
					if ( (bool)parms[57] )
					{
						stmt.setNull( 30 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(30, (String)parms[58]);
					}
					if ( (bool)parms[59] )
					{
						stmt.setNull( 31 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(31, (String)parms[60]);
					}
					if ( (bool)parms[61] )
					{
						stmt.setNull( 32 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(32, (decimal)parms[62]);
					}
					if ( (bool)parms[63] )
					{
						stmt.setNull( 33 , SqlDbType.Int );
					}
					else
					{
						// DiasHorasExtraDoble is parameter 33, with flag parms[63] and value
						// parms[64]. It is one of four Int parameters after the id, along with 35,
						// 37 and 39. Each needs a boxed int, and a boxed long there throws
						// InvalidCastException.
						stmt.SetParameter(33, (int)parms[64]);
					}
					if ( (bool)parms[65] )
					{
						stmt.setNull( 34 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(34, (String)parms[66]);
					}
					if ( (bool)parms[67] )
					{
						stmt.setNull( 35 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(35, (int)parms[68]);
					}
					if ( (bool)parms[69] )
					{
						stmt.setNull( 36 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(36, (decimal)parms[70]);
					}
					if ( (bool)parms[71] )
					{
						stmt.setNull( 37 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(37, (int)parms[72]);
					}
					if ( (bool)parms[73] )
					{
						stmt.setNull( 38 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(38, (String)parms[74]);
					}
					if ( (bool)parms[75] )
					{
						stmt.setNull( 39 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(39, (int)parms[76]);
					}
					if ( (bool)parms[77] )
					{
						stmt.setNull( 40 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(40, (decimal)parms[78]);
					}
					if ( (bool)parms[79] )
					{
						stmt.setNull( 41 , SqlDbType.DateTime );
					}
					else
					{
						// FechaFinal is parameter 41, far from FechaInicial at 29, because
						// parameters follow the order of the INSERT column list rather than
						// meaning. Moving either column in the SQL means moving its descriptor and
						// its pair here too.
						stmt.SetParameter(41, (DateTime)parms[80]);
					}
					if ( (bool)parms[81] )
					{
						stmt.setNull( 42 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(42, (decimal)parms[82]);
					}
					if ( (bool)parms[83] )
					{
						stmt.setNull( 43 , SqlDbType.SmallInt );
					}
					else
					{
						// ImportacionQuadarenNumAniosSer, parameter 43, is unboxed as short, the
						// only such value in this case. The caller must store a short; a boxed int
						// such as 5 throws here even though 5 fits.
						stmt.SetParameter(43, (short)parms[84]);
					}
					if ( (bool)parms[85] )
					{
						stmt.setNull( 44 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(44, (decimal)parms[86]);
					}
					if ( (bool)parms[87] )
					{
						stmt.setNull( 45 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(45, (decimal)parms[88]);
					}
					if ( (bool)parms[89] )
					{
						stmt.setNull( 46 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(46, (decimal)parms[90]);
					}
					if ( (bool)parms[91] )
					{
						stmt.setNull( 47 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(47, (decimal)parms[92]);
					}
					if ( (bool)parms[93] )
					{
						stmt.setNull( 48 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(48, (decimal)parms[94]);
					}
					if ( (bool)parms[95] )
					{
						stmt.setNull( 49 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(49, (decimal)parms[96]);
					}
					if ( (bool)parms[97] )
					{
						stmt.setNull( 50 , SqlDbType.Decimal );
					}
					else
					{
						// The last pair: parameter 50 reads flag parms[97] and value parms[98],
						// the highest index this case touches.
						stmt.SetParameter(50, (decimal)parms[98]);
					}
					return;
				// P006R9 takes 170 slots in all. The header id and detail id have no null flags,
				// and each later parameter n uses flag parms[2n-4] and value parms[2n-3]. For
				// example, parameter 86, ImportacionQuadarenDetPlaza, reads flag parms[168] and
				// value parms[169].
				case 7 :
					stmt.SetParameter(1, (int)parms[0]);
					// ImportacionQuadarenDetId comes straight from the caller. Nothing here
					// generates it or checks it against other rows.
					stmt.SetParameter(2, (int)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						// Only the flag decides whether NULL is sent. A null string paired with a
						// false flag is not turned into a NULL flag here and goes to SetParameter
						// as it is.
						stmt.SetParameter(3, (String)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 4 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(4, (String)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (String)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						// Campo1 is parameter 6, so Campo k is parameter k+5 and uses flag
						// parms[2k+6] and value parms[2k+7]. For example, Campo1 reads parms[8]
						// and parms[9].
						stmt.SetParameter(6, (String)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (String)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 8 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(8, (String)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (String)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (String)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (String)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (String)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (String)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 14 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(14, (String)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (String)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (String)parms[29]);
					}
					if ( (bool)parms[30] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (String)parms[31]);
					}
					if ( (bool)parms[32] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (String)parms[33]);
					}
					if ( (bool)parms[34] )
					{
						stmt.setNull( 19 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(19, (String)parms[35]);
					}
					if ( (bool)parms[36] )
					{
						stmt.setNull( 20 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(20, (String)parms[37]);
					}
					if ( (bool)parms[38] )
					{
						stmt.setNull( 21 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(21, (String)parms[39]);
					}
					if ( (bool)parms[40] )
					{
						stmt.setNull( 22 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(22, (String)parms[41]);
					}
					if ( (bool)parms[42] )
					{
						stmt.setNull( 23 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(23, (String)parms[43]);
					}
					if ( (bool)parms[44] )
					{
						stmt.setNull( 24 , SqlDbType.VarChar );
					}
					else
					{
						// Campo19 is parameter 24, with flag parms[44] and value parms[45]. It is
						// the one Campo field declared 50 wide instead of 20.
						stmt.SetParameter(24, (String)parms[45]);
					}
					if ( (bool)parms[46] )
					{
						stmt.setNull( 25 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(25, (String)parms[47]);
					}
					if ( (bool)parms[48] )
					{
						stmt.setNull( 26 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(26, (String)parms[49]);
					}
					if ( (bool)parms[50] )
					{
						stmt.setNull( 27 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(27, (String)parms[51]);
					}
					if ( (bool)parms[52] )
					{
						stmt.setNull( 28 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(28, (String)parms[53]);
					}
					if ( (bool)parms[54] )
					{
						stmt.setNull( 29 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(29, (String)parms[55]);
					}
					if ( (bool)parms[56] )
					{
						stmt.setNull( 30 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(30, (String)parms[57]);
					}
					if ( (bool)parms[58] )
					{
						stmt.setNull( 31 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(31, (String)parms[59]);
					}
					if ( (bool)parms[60] )
					{
						stmt.setNull( 32 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(32, (String)parms[61]);
					}
					if ( (bool)parms[62] )
					{
						stmt.setNull( 33 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(33, (String)parms[63]);
					}
					if ( (bool)parms[64] )
					{
						stmt.setNull( 34 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(34, (String)parms[65]);
					}
					if ( (bool)parms[66] )
					{
						stmt.setNull( 35 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(35, (String)parms[67]);
					}
					if ( (bool)parms[68] )
					{
						stmt.setNull( 36 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(36, (String)parms[69]);
					}
					if ( (bool)parms[70] )
					{
						stmt.setNull( 37 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(37, (String)parms[71]);
					}
					if ( (bool)parms[72] )
					{
						stmt.setNull( 38 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(38, (String)parms[73]);
					}
					if ( (bool)parms[74] )
					{
						stmt.setNull( 39 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(39, (String)parms[75]);
					}
					if ( (bool)parms[76] )
					{
						stmt.setNull( 40 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(40, (String)parms[77]);
					}
					if ( (bool)parms[78] )
					{
						stmt.setNull( 41 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(41, (String)parms[79]);
					}
					if ( (bool)parms[80] )
					{
						stmt.setNull( 42 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(42, (String)parms[81]);
					}
					if ( (bool)parms[82] )
					{
						stmt.setNull( 43 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(43, (String)parms[83]);
					}
					if ( (bool)parms[84] )
					{
						stmt.setNull( 44 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(44, (String)parms[85]);
					}
					if ( (bool)parms[86] )
					{
						stmt.setNull( 45 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(45, (String)parms[87]);
					}
					if ( (bool)parms[88] )
					{
						stmt.setNull( 46 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(46, (String)parms[89]);
					}
					if ( (bool)parms[90] )
					{
						stmt.setNull( 47 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(47, (String)parms[91]);
					}
					if ( (bool)parms[92] )
					{
						stmt.setNull( 48 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(48, (String)parms[93]);
					}
					if ( (bool)parms[94] )
					{
						stmt.setNull( 49 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(49, (String)parms[95]);
					}
					if ( (bool)parms[96] )
					{
						stmt.setNull( 50 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(50, (String)parms[97]);
					}
					if ( (bool)parms[98] )
					{
						stmt.setNull( 51 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(51, (String)parms[99]);
					}
					if ( (bool)parms[100] )
					{
						stmt.setNull( 52 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(52, (String)parms[101]);
					}
					if ( (bool)parms[102] )
					{
						stmt.setNull( 53 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(53, (String)parms[103]);
					}
					if ( (bool)parms[104] )
					{
						stmt.setNull( 54 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(54, (String)parms[105]);
					}
					if ( (bool)parms[106] )
					{
						stmt.setNull( 55 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(55, (String)parms[107]);
					}
					if ( (bool)parms[108] )
					{
						stmt.setNull( 56 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(56, (String)parms[109]);
					}
					if ( (bool)parms[110] )
					{
						stmt.setNull( 57 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(57, (String)parms[111]);
					}
					if ( (bool)parms[112] )
					{
						stmt.setNull( 58 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(58, (String)parms[113]);
					}
					if ( (bool)parms[114] )
					{
						stmt.setNull( 59 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(59, (String)parms[115]);
					}
					if ( (bool)parms[116] )
					{
						stmt.setNull( 60 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(60, (String)parms[117]);
					}
					if ( (bool)parms[118] )
					{
						stmt.setNull( 61 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(61, (String)parms[119]);
					}
					if ( (bool)parms[120] )
					{
						stmt.setNull( 62 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(62, (String)parms[121]);
					}
					if ( (bool)parms[122] )
					{
						stmt.setNull( 63 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(63, (String)parms[123]);
					}
					if ( (bool)parms[124] )
					{
						stmt.setNull( 64 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(64, (String)parms[125]);
					}
					if ( (bool)parms[126] )
					{
						stmt.setNull( 65 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(65, (String)parms[127]);
					}
					if ( (bool)parms[128] )
					{
						stmt.setNull( 66 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(66, (String)parms[129]);
					}
					if ( (bool)parms[130] )
					{
						stmt.setNull( 67 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(67, (String)parms[131]);
					}
					if ( (bool)parms[132] )
					{
						stmt.setNull( 68 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(68, (String)parms[133]);
					}
					if ( (bool)parms[134] )
					{
						stmt.setNull( 69 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(69, (String)parms[135]);
					}
					if ( (bool)parms[136] )
					{
						stmt.setNull( 70 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(70, (String)parms[137]);
					}
					if ( (bool)parms[138] )
					{
						stmt.setNull( 71 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(71, (String)parms[139]);
					}
					if ( (bool)parms[140] )
					{
						stmt.setNull( 72 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(72, (String)parms[141]);
					}
					if ( (bool)parms[142] )
					{
						stmt.setNull( 73 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(73, (String)parms[143]);
					}
					if ( (bool)parms[144] )
					{
						stmt.setNull( 74 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(74, (String)parms[145]);
					}
					if ( (bool)parms[146] )
					{
						stmt.setNull( 75 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(75, (String)parms[147]);
					}
					if ( (bool)parms[148] )
					{
						stmt.setNull( 76 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(76, (String)parms[149]);
					}
					if ( (bool)parms[150] )
					{
						stmt.setNull( 77 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(77, (String)parms[151]);
					}
					if ( (bool)parms[152] )
					{
						stmt.setNull( 78 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(78, (String)parms[153]);
					}
					if ( (bool)parms[154] )
					{
						stmt.setNull( 79 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(79, (String)parms[155]);
					}
					if ( (bool)parms[156] )
					{
						stmt.setNull( 80 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(80, (String)parms[157]);
					}
					if ( (bool)parms[158] )
					{
						stmt.setNull( 81 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(81, (String)parms[159]);
					}
					if ( (bool)parms[160] )
					{
						stmt.setNull( 82 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(82, (String)parms[161]);
					}
					if ( (bool)parms[162] )
					{
						stmt.setNull( 83 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(83, (String)parms[163]);
					}
					if ( (bool)parms[164] )
					{
						stmt.setNull( 84 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(84, (String)parms[165]);
					}
					if ( (bool)parms[166] )
					{
						stmt.setNull( 85 , SqlDbType.VarChar );
					}
					else
					{
						// Campo80, the last generic field, is parameter 85. With k = 80 the
						// formula gives flag parms[166] and value parms[167], which is what this
						// branch reads.
						stmt.SetParameter(85, (String)parms[167]);
					}
					if ( (bool)parms[168] )
					{
						stmt.setNull( 86 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(86, (String)parms[169]);
					}
					return;
				// Cursor 8 is the select P006R10, bound like cursor 4, with flag parms[0] and key
				// parms[1]. A NULL key makes the equality test false for every row, so the select
				// then finds nothing. The query uses the NOLOCK table hint, so it takes no shared
				// locks and can read rows that other transactions have not yet committed.
				case 8 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(1, (String)parms[1]);
					}
					return;
			}
		}
		/// <summary>
		/// Takes no arguments and sets nothing; getCursors builds the statement table on demand
		/// instead.
		/// </summary>
		public importadatosnomina__default() {}
	}
}
