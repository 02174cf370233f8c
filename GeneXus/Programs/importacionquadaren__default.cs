/*
 * Holds the SQL for the ImportacionQuadaren table and its detail check, and moves values between
 * those statements and the caller's object arrays. cursorDefinitions builds the static def array
 * once, on the first getCursors call. getCursors wraps each definition in a new cursor: the
 * SELECTs as ForEachCursor, and the INSERT, UPDATE and DELETE as UpdateCursor. setParameters binds
 * parameters from a flat array in which each nullable column is a flag followed by its value.
 * getResults copies a fetched row into one-element typed buffers. The cursor index is the only
 * link between these methods, so they must change together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importacionquadaren over ImportacionQuadaren (the rows of a payroll
	/// file as imported, one a receipt), keyed by ImportacionQuadarenId. The index of each cursor
	/// is the one of the pr_default.execute calls and of the buffers given to the
	/// DataStoreProvider in importacionquadaren.initialize: 7 inserts, 8 updates, 9 deletes, 10
	/// looks for the row's concepts (ImportacionQuadarenDet). A whole row is read in the buffers'
	/// order, each column after the key with its null flag after it.
	/// </summary>
	public class importacionquadaren__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns twelve new cursor objects on each call, built over the shared definitions. An
		/// array position is the cursor number that setParameters and getResults switch on, so
		/// reordering here also reorders both switches.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below, since def stays null until this first call.
			cursorDefinitions();
			// Each cursor wraps the CursorDef at the same index, so def and this array must stay
			// in step, entry for entry.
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
		/// Static, so once built the definitions are shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def with twelve CursorDefs. A later call finds def non-null and returns without
		/// rebuilding it.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Only the first call builds the array. After that, the parameter lists and SQL
			// strings below are not created again.
			if ( def == null )
			{
				// Single key parameter for every cursor that filters on ImportacionQuadarenId
				// except the update. Its name must match @ImportacionQuadarenId in sKey.
				Object[] prmKey = new Object[] {
				new Object[] {"@ImportacionQuadarenId",SqlDbType.Int,6,0}
				} ;
				// Insert parameters in the same order as sRow and the VALUES list: the key first,
				// then the 50 data columns. setParameters case 7 binds them by position, 1 to 51,
				// so an added column needs an entry here, in sRow, in getResults and in
				// setParameters.
				Object[] prmT001L9 = new Object[] {
				new Object[] {"@ImportacionQuadarenId",SqlDbType.Int,20,0},
				new Object[] {"@Plaza",SqlDbType.VarChar,20,0},
				new Object[] {"@Ejercicio",SqlDbType.VarChar,20,0},
				new Object[] {"@Periodo",SqlDbType.VarChar,20,0},
				new Object[] {"@NumEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@NumRecibo",SqlDbType.VarChar,20,0},
				new Object[] {"@RegimenContratacion",SqlDbType.VarChar,20,0},
				new Object[] {"@Banco",SqlDbType.VarChar,20,0},
				new Object[] {"@FechaIngreso",SqlDbType.DateTime,20,0},
				new Object[] {"@RiesgoPuesto",SqlDbType.VarChar,20,0},
				new Object[] {"@TipoContrato",SqlDbType.VarChar,20,0},
				new Object[] {"@TipoNomina",SqlDbType.VarChar,20,0},
				new Object[] {"@Jornada",SqlDbType.VarChar,20,0},
				new Object[] {"@OrigenRecurso",SqlDbType.VarChar,20,0},
				new Object[] {"@Percepcion",SqlDbType.Decimal,20,0},
				new Object[] {"@Periodicidad",SqlDbType.VarChar,20,0},
				new Object[] {"@Deduccion",SqlDbType.Decimal,20,0},
				new Object[] {"@Total",SqlDbType.Decimal,20,0},
				new Object[] {"@MedioPago",SqlDbType.VarChar,20,0},
				new Object[] {"@CtaBancaria",SqlDbType.VarChar,20,0},
				new Object[] {"@RFCEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@NombreCompleto",SqlDbType.VarChar,20,0},
				new Object[] {"@Calle",SqlDbType.VarChar,20,0},
				new Object[] {"@NumCalle",SqlDbType.VarChar,20,0},
				new Object[] {"@Colonia",SqlDbType.VarChar,20,0},
				new Object[] {"@CodigoPostal",SqlDbType.VarChar,20,0},
				new Object[] {"@CurpEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@FechaPago",SqlDbType.DateTime,20,0},
				new Object[] {"@FechaInicial",SqlDbType.DateTime,20,0},
				new Object[] {"@FechaFinal",SqlDbType.DateTime,20,0},
				new Object[] {"@Departamento",SqlDbType.VarChar,20,0},
				new Object[] {"@Puesto",SqlDbType.VarChar,20,0},
				new Object[] {"@SalarioDiario",SqlDbType.Decimal,20,0},
				new Object[] {"@DiasHorasExtraDoble",SqlDbType.Int,20,0},
				new Object[] {"@TipoHorasExtrasDoble",SqlDbType.VarChar,20,0},
				new Object[] {"@CantidadHorasExtrasDoble",SqlDbType.Int,20,0},
				new Object[] {"@ImporteHorasExtrasDoble",SqlDbType.Decimal,20,0},
				new Object[] {"@DiasHorasExtraDomingo",SqlDbType.Int,20,0},
				new Object[] {"@TipoHorasExtrasDomingo",SqlDbType.VarChar,20,0},
				new Object[] {"@CantidadHorasExtrasDomingo",SqlDbType.Int,20,0},
				new Object[] {"@ImporteHorasExtrasDomingo",SqlDbType.Decimal,20,0},
				new Object[] {"@MedioFormaPago",SqlDbType.VarChar,20,0},
				new Object[] {"@ImportacionQuadarenTotalPagado",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenNumAniosSer",SqlDbType.SmallInt,20,0},
				new Object[] {"@ImportacionQuadarenUSMO",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenIngresoAcu",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenIngresoNoAcu",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubTotalUnaExhibicion",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubTotalParcialidad",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubMontoDiario",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenSubsidioCausado",SqlDbType.Decimal,20,0}
				} ;
				// Update parameters list the same 50 data columns first, in SET order, and put the
				// key last, because the WHERE clause from sKey comes after the SET list.
				// setParameters case 8 binds the key as parameter 51 from parms[100].
				Object[] prmT001L10 = new Object[] {
				new Object[] {"@Plaza",SqlDbType.VarChar,20,0},
				new Object[] {"@Ejercicio",SqlDbType.VarChar,20,0},
				new Object[] {"@Periodo",SqlDbType.VarChar,20,0},
				new Object[] {"@NumEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@NumRecibo",SqlDbType.VarChar,20,0},
				new Object[] {"@RegimenContratacion",SqlDbType.VarChar,20,0},
				new Object[] {"@Banco",SqlDbType.VarChar,20,0},
				new Object[] {"@FechaIngreso",SqlDbType.DateTime,20,0},
				new Object[] {"@RiesgoPuesto",SqlDbType.VarChar,20,0},
				new Object[] {"@TipoContrato",SqlDbType.VarChar,20,0},
				new Object[] {"@TipoNomina",SqlDbType.VarChar,20,0},
				new Object[] {"@Jornada",SqlDbType.VarChar,20,0},
				new Object[] {"@OrigenRecurso",SqlDbType.VarChar,20,0},
				new Object[] {"@Percepcion",SqlDbType.Decimal,20,0},
				new Object[] {"@Periodicidad",SqlDbType.VarChar,20,0},
				new Object[] {"@Deduccion",SqlDbType.Decimal,20,0},
				new Object[] {"@Total",SqlDbType.Decimal,20,0},
				new Object[] {"@MedioPago",SqlDbType.VarChar,20,0},
				new Object[] {"@CtaBancaria",SqlDbType.VarChar,20,0},
				new Object[] {"@RFCEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@NombreCompleto",SqlDbType.VarChar,20,0},
				new Object[] {"@Calle",SqlDbType.VarChar,20,0},
				new Object[] {"@NumCalle",SqlDbType.VarChar,20,0},
				new Object[] {"@Colonia",SqlDbType.VarChar,20,0},
				new Object[] {"@CodigoPostal",SqlDbType.VarChar,20,0},
				new Object[] {"@CurpEmpleado",SqlDbType.VarChar,20,0},
				new Object[] {"@FechaPago",SqlDbType.DateTime,20,0},
				new Object[] {"@FechaInicial",SqlDbType.DateTime,20,0},
				new Object[] {"@FechaFinal",SqlDbType.DateTime,20,0},
				new Object[] {"@Departamento",SqlDbType.VarChar,20,0},
				new Object[] {"@Puesto",SqlDbType.VarChar,20,0},
				new Object[] {"@SalarioDiario",SqlDbType.Decimal,20,0},
				new Object[] {"@DiasHorasExtraDoble",SqlDbType.Int,20,0},
				new Object[] {"@TipoHorasExtrasDoble",SqlDbType.VarChar,20,0},
				new Object[] {"@CantidadHorasExtrasDoble",SqlDbType.Int,20,0},
				new Object[] {"@ImporteHorasExtrasDoble",SqlDbType.Decimal,20,0},
				new Object[] {"@DiasHorasExtraDomingo",SqlDbType.Int,20,0},
				new Object[] {"@TipoHorasExtrasDomingo",SqlDbType.VarChar,20,0},
				new Object[] {"@CantidadHorasExtrasDomingo",SqlDbType.Int,20,0},
				new Object[] {"@ImporteHorasExtrasDomingo",SqlDbType.Decimal,20,0},
				new Object[] {"@MedioFormaPago",SqlDbType.VarChar,20,0},
				new Object[] {"@ImportacionQuadarenTotalPagado",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenNumAniosSer",SqlDbType.SmallInt,20,0},
				new Object[] {"@ImportacionQuadarenUSMO",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenIngresoAcu",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenIngresoNoAcu",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubTotalUnaExhibicion",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubTotalParcialidad",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenJubMontoDiario",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenSubsidioCausado",SqlDbType.Decimal,20,0},
				new Object[] {"@ImportacionQuadarenId",SqlDbType.Int,20,0}
				} ;
				// Empty list for cursor 11, whose statement has no WHERE clause and binds nothing.
				Object[] prmT001L13 = new Object[] {
				} ;
				// Column list shared by the full-row SELECTs and the INSERT. Its order fixes the
				// ordinal each column is read from in getResults (key at 1, Plaza at 2, up to
				// ImportacionQuadarenSubsidioCausado at 51) and the order of the inserted values.
				string sRow = "[ImportacionQuadarenId], [Plaza], [Ejercicio], [Periodo], [NumEmpleado], [NumRecibo], [RegimenContratacion], [Banco], [FechaIngreso], [RiesgoPuesto], [TipoContrato], [TipoNomina], [Jornada], [OrigenRecurso], [Percepcion], [Periodicidad], [Deduccion], [Total], [MedioPago], [CtaBancaria], [RFCEmpleado], [NombreCompleto], [Calle], [NumCalle], [Colonia], [CodigoPostal], [CurpEmpleado], [FechaPago], [FechaInicial], [FechaFinal], [Departamento], [Puesto], [SalarioDiario], [DiasHorasExtraDoble], [TipoHorasExtrasDoble], [CantidadHorasExtrasDoble], [ImporteHorasExtrasDoble], [DiasHorasExtraDomingo], [TipoHorasExtrasDomingo], [CantidadHorasExtrasDomingo], [ImporteHorasExtrasDomingo], [MedioFormaPago], [ImportacionQuadarenTotalPagado], [ImportacionQuadarenNumAniosSer], [ImportacionQuadarenUSMO], [ImportacionQuadarenIngresoAcu], [ImportacionQuadarenIngresoNoAcu], [ImportacionQuadarenJubTotalUnaExhibicion], [ImportacionQuadarenJubTotalParcialidad], [ImportacionQuadarenJubMontoDiario], [ImportacionQuadarenSubsidioCausado]";
				// Key filter appended to most statements. It begins with a space so it can follow
				// a table name or hint directly.
				string sKey = " WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId";
				// A position in this array is a cursor number. 0 and 6 read a row by key under
				// UPDLOCK, 1 reads it with NOLOCK, 2 is that read with ORDER BY and FAST 100, and
				// 3 returns the key only if its row exists. 4 and 5 find the next and previous
				// key: with keys 3, 7 and 9 and @ImportacionQuadarenId = 7, cursor 4 returns 9 and
				// cursor 5 returns 3, while at 9 cursor 4 returns no row. 11 lists every key in
				// order.
				def= new CursorDef[] {
				  new CursorDef("T001L2", "SELECT "+sRow+" FROM [ImportacionQuadaren] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001L3", "SELECT "+sRow+" FROM [ImportacionQuadaren] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001L4", "SELECT "+sRow+" FROM [ImportacionQuadaren] TM1 WITH (NOLOCK)"+sKey+" ORDER BY [ImportacionQuadarenId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001L5", "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001L6", "SELECT TOP 1 [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] > @ImportacionQuadarenId) ORDER BY [ImportacionQuadarenId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001L7", "SELECT TOP 1 [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] < @ImportacionQuadarenId) ORDER BY [ImportacionQuadarenId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001L8", "SELECT "+sRow+" FROM [ImportacionQuadaren] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001L9", "INSERT INTO [ImportacionQuadaren]("+sRow+") VALUES(@ImportacionQuadarenId, @Plaza, @Ejercicio, @Periodo, @NumEmpleado, @NumRecibo, @RegimenContratacion, @Banco, @FechaIngreso, @RiesgoPuesto, @TipoContrato, @TipoNomina, @Jornada, @OrigenRecurso, @Percepcion, @Periodicidad, @Deduccion, @Total, @MedioPago, @CtaBancaria, @RFCEmpleado, @NombreCompleto, @Calle, @NumCalle, @Colonia, @CodigoPostal, @CurpEmpleado, @FechaPago, @FechaInicial, @FechaFinal, @Departamento, @Puesto, @SalarioDiario, @DiasHorasExtraDoble, @TipoHorasExtrasDoble, @CantidadHorasExtrasDoble, @ImporteHorasExtrasDoble, @DiasHorasExtraDomingo, @TipoHorasExtrasDomingo, @CantidadHorasExtrasDomingo, @ImporteHorasExtrasDomingo, @MedioFormaPago, @ImportacionQuadarenTotalPagado, @ImportacionQuadarenNumAniosSer, @ImportacionQuadarenUSMO, @ImportacionQuadarenIngresoAcu, @ImportacionQuadarenIngresoNoAcu, @ImportacionQuadarenJubTotalUnaExhibicion, @ImportacionQuadarenJubTotalParcialidad, @ImportacionQuadarenJubMontoDiario, @ImportacionQuadarenSubsidioCausado)", GxErrorMask.GX_NOMASK,prmT001L9)
				 ,new CursorDef("T001L10", "UPDATE [ImportacionQuadaren] SET [Plaza]=@Plaza, [Ejercicio]=@Ejercicio, [Periodo]=@Periodo, [NumEmpleado]=@NumEmpleado, [NumRecibo]=@NumRecibo, [RegimenContratacion]=@RegimenContratacion, [Banco]=@Banco, [FechaIngreso]=@FechaIngreso, [RiesgoPuesto]=@RiesgoPuesto, [TipoContrato]=@TipoContrato, [TipoNomina]=@TipoNomina, [Jornada]=@Jornada, [OrigenRecurso]=@OrigenRecurso, [Percepcion]=@Percepcion, [Periodicidad]=@Periodicidad, [Deduccion]=@Deduccion, [Total]=@Total, [MedioPago]=@MedioPago, [CtaBancaria]=@CtaBancaria, [RFCEmpleado]=@RFCEmpleado, [NombreCompleto]=@NombreCompleto, [Calle]=@Calle, [NumCalle]=@NumCalle, [Colonia]=@Colonia, [CodigoPostal]=@CodigoPostal, [CurpEmpleado]=@CurpEmpleado, [FechaPago]=@FechaPago, [FechaInicial]=@FechaInicial, [FechaFinal]=@FechaFinal, [Departamento]=@Departamento, [Puesto]=@Puesto, [SalarioDiario]=@SalarioDiario, [DiasHorasExtraDoble]=@DiasHorasExtraDoble, [TipoHorasExtrasDoble]=@TipoHorasExtrasDoble, [CantidadHorasExtrasDoble]=@CantidadHorasExtrasDoble, [ImporteHorasExtrasDoble]=@ImporteHorasExtrasDoble, [DiasHorasExtraDomingo]=@DiasHorasExtraDomingo, [TipoHorasExtrasDomingo]=@TipoHorasExtrasDomingo, [CantidadHorasExtrasDomingo]=@CantidadHorasExtrasDomingo, [ImporteHorasExtrasDomingo]=@ImporteHorasExtrasDomingo, [MedioFormaPago]=@MedioFormaPago, [ImportacionQuadarenTotalPagado]=@ImportacionQuadarenTotalPagado, [ImportacionQuadarenNumAniosSer]=@ImportacionQuadarenNumAniosSer, [ImportacionQuadarenUSMO]=@ImportacionQuadarenUSMO, [ImportacionQuadarenIngresoAcu]=@ImportacionQuadarenIngresoAcu, [ImportacionQuadarenIngresoNoAcu]=@ImportacionQuadarenIngresoNoAcu, [ImportacionQuadarenJubTotalUnaExhibicion]=@ImportacionQuadarenJubTotalUnaExhibicion, [ImportacionQuadarenJubTotalParcialidad]=@ImportacionQuadarenJubTotalParcialidad, [ImportacionQuadarenJubMontoDiario]=@ImportacionQuadarenJubMontoDiario, [ImportacionQuadarenSubsidioCausado]=@ImportacionQuadarenSubsidioCausado "+sKey, GxErrorMask.GX_NOMASK,prmT001L10)
				 ,new CursorDef("T001L11", "DELETE FROM [ImportacionQuadaren] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001L12", "SELECT TOP 1 [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001L13", "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) ORDER BY [ImportacionQuadarenId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L13,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a reading cursor into buf. Every entry is a one-element array
		/// of the column's type, and only element 0 is written, so a buffer of another array type
		/// throws InvalidCastException on the cast. Cursors 7, 8 and 9 return no rows and have no
		/// case here, so nothing is written for them.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Ordinals passed to rslt are 1-based in SELECT-list order, while buffer indexes start
			// at 0.
			switch ( cursor )
			{
					// Full-row reads put the key in buf[0] with no null flag. Column n of sRow (n
					// from 2 to 51) goes to buf[2n-3] and its wasNull flag to buf[2n-2]. For
					// example, FechaIngreso, column 9, lands in buf[15] with its flag in buf[16],
					// and column 51 fills buf[99] and buf[100], 101 buffers in all.
					case 0 :
					case 1 :
					case 2 :
					// Cursor 6 runs the same SELECT as cursor 0, so it shares this layout.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getVarchar(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((string[]) buf[13])[0] = rslt.getVarchar(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((string[]) buf[17])[0] = rslt.getVarchar(10);
						((bool[]) buf[18])[0] = rslt.wasNull(10);
						((string[]) buf[19])[0] = rslt.getVarchar(11);
						((bool[]) buf[20])[0] = rslt.wasNull(11);
						((string[]) buf[21])[0] = rslt.getVarchar(12);
						((bool[]) buf[22])[0] = rslt.wasNull(12);
						((string[]) buf[23])[0] = rslt.getVarchar(13);
						((bool[]) buf[24])[0] = rslt.wasNull(13);
						((string[]) buf[25])[0] = rslt.getVarchar(14);
						((bool[]) buf[26])[0] = rslt.wasNull(14);
						((decimal[]) buf[27])[0] = rslt.getDecimal(15);
						((bool[]) buf[28])[0] = rslt.wasNull(15);
						((string[]) buf[29])[0] = rslt.getVarchar(16);
						((bool[]) buf[30])[0] = rslt.wasNull(16);
						((decimal[]) buf[31])[0] = rslt.getDecimal(17);
						((bool[]) buf[32])[0] = rslt.wasNull(17);
						((decimal[]) buf[33])[0] = rslt.getDecimal(18);
						((bool[]) buf[34])[0] = rslt.wasNull(18);
						((string[]) buf[35])[0] = rslt.getVarchar(19);
						((bool[]) buf[36])[0] = rslt.wasNull(19);
						((string[]) buf[37])[0] = rslt.getVarchar(20);
						((bool[]) buf[38])[0] = rslt.wasNull(20);
						((string[]) buf[39])[0] = rslt.getVarchar(21);
						((bool[]) buf[40])[0] = rslt.wasNull(21);
						((string[]) buf[41])[0] = rslt.getVarchar(22);
						((bool[]) buf[42])[0] = rslt.wasNull(22);
						((string[]) buf[43])[0] = rslt.getVarchar(23);
						((bool[]) buf[44])[0] = rslt.wasNull(23);
						((string[]) buf[45])[0] = rslt.getVarchar(24);
						((bool[]) buf[46])[0] = rslt.wasNull(24);
						((string[]) buf[47])[0] = rslt.getVarchar(25);
						((bool[]) buf[48])[0] = rslt.wasNull(25);
						((string[]) buf[49])[0] = rslt.getVarchar(26);
						((bool[]) buf[50])[0] = rslt.wasNull(26);
						((string[]) buf[51])[0] = rslt.getVarchar(27);
						((bool[]) buf[52])[0] = rslt.wasNull(27);
						((DateTime[]) buf[53])[0] = rslt.getGXDateTime(28);
						((bool[]) buf[54])[0] = rslt.wasNull(28);
						((DateTime[]) buf[55])[0] = rslt.getGXDateTime(29);
						((bool[]) buf[56])[0] = rslt.wasNull(29);
						((DateTime[]) buf[57])[0] = rslt.getGXDateTime(30);
						((bool[]) buf[58])[0] = rslt.wasNull(30);
						((string[]) buf[59])[0] = rslt.getVarchar(31);
						((bool[]) buf[60])[0] = rslt.wasNull(31);
						((string[]) buf[61])[0] = rslt.getVarchar(32);
						((bool[]) buf[62])[0] = rslt.wasNull(32);
						((decimal[]) buf[63])[0] = rslt.getDecimal(33);
						((bool[]) buf[64])[0] = rslt.wasNull(33);
						((int[]) buf[65])[0] = rslt.getInt(34);
						((bool[]) buf[66])[0] = rslt.wasNull(34);
						((string[]) buf[67])[0] = rslt.getVarchar(35);
						((bool[]) buf[68])[0] = rslt.wasNull(35);
						((int[]) buf[69])[0] = rslt.getInt(36);
						((bool[]) buf[70])[0] = rslt.wasNull(36);
						((decimal[]) buf[71])[0] = rslt.getDecimal(37);
						((bool[]) buf[72])[0] = rslt.wasNull(37);
						((int[]) buf[73])[0] = rslt.getInt(38);
						((bool[]) buf[74])[0] = rslt.wasNull(38);
						((string[]) buf[75])[0] = rslt.getVarchar(39);
						((bool[]) buf[76])[0] = rslt.wasNull(39);
						((int[]) buf[77])[0] = rslt.getInt(40);
						((bool[]) buf[78])[0] = rslt.wasNull(40);
						((decimal[]) buf[79])[0] = rslt.getDecimal(41);
						((bool[]) buf[80])[0] = rslt.wasNull(41);
						((string[]) buf[81])[0] = rslt.getVarchar(42);
						((bool[]) buf[82])[0] = rslt.wasNull(42);
						((decimal[]) buf[83])[0] = rslt.getDecimal(43);
						((bool[]) buf[84])[0] = rslt.wasNull(43);
						((short[]) buf[85])[0] = rslt.getShort(44);
						((bool[]) buf[86])[0] = rslt.wasNull(44);
						((decimal[]) buf[87])[0] = rslt.getDecimal(45);
						((bool[]) buf[88])[0] = rslt.wasNull(45);
						((decimal[]) buf[89])[0] = rslt.getDecimal(46);
						((bool[]) buf[90])[0] = rslt.wasNull(46);
						((decimal[]) buf[91])[0] = rslt.getDecimal(47);
						((bool[]) buf[92])[0] = rslt.wasNull(47);
						((decimal[]) buf[93])[0] = rslt.getDecimal(48);
						((bool[]) buf[94])[0] = rslt.wasNull(48);
						((decimal[]) buf[95])[0] = rslt.getDecimal(49);
						((bool[]) buf[96])[0] = rslt.wasNull(49);
						((decimal[]) buf[97])[0] = rslt.getDecimal(50);
						((bool[]) buf[98])[0] = rslt.wasNull(50);
						((decimal[]) buf[99])[0] = rslt.getDecimal(51);
						((bool[]) buf[100])[0] = rslt.wasNull(51);
						return;
					// Cursors 3, 4, 5 and 11 select only ImportacionQuadarenId, so only buf[0] is
					// filled. For cursors 4 and 5 that value is the neighbouring key, not the one
					// passed in.
					case 3 :
					case 4 :
					case 5 :
					case 11 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Cursor 10 selects the key and ImportacionQuadarenDetId of at most one detail
					// row, because of TOP 1. Getting any row shows that this key has detail rows.
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		/// <summary>
		/// Binds the statement's parameters for the given cursor from parms. Nullable columns go
		/// through SetNullable, which reads a flag and then its value. So in parms each flag comes
		/// before its value, the reverse of the value-then-flag order getResults uses in buf.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// The insert takes its key, parameter 1, from parms[0] and never binds it as
					// null. Parameter p (2 to 51) takes its flag from parms[2p-3] and its value
					// from parms[2p-2]. For example, parameter 9, FechaIngreso, uses parms[15] and
					// parms[16], so parms holds 101 entries.
					case 7 :
						stmt.SetParameter(1, (int)parms[0]);
						// The SqlDbType given here is used only when the flag marks null; a
						// non-null value is bound by its runtime type.
						SetNullable(stmt, 2, parms, 1, SqlDbType.VarChar);
						SetNullable(stmt, 3, parms, 3, SqlDbType.VarChar);
						SetNullable(stmt, 4, parms, 5, SqlDbType.VarChar);
						SetNullable(stmt, 5, parms, 7, SqlDbType.VarChar);
						SetNullable(stmt, 6, parms, 9, SqlDbType.VarChar);
						SetNullable(stmt, 7, parms, 11, SqlDbType.VarChar);
						SetNullable(stmt, 8, parms, 13, SqlDbType.VarChar);
						SetNullable(stmt, 9, parms, 15, SqlDbType.DateTime);
						SetNullable(stmt, 10, parms, 17, SqlDbType.VarChar);
						SetNullable(stmt, 11, parms, 19, SqlDbType.VarChar);
						SetNullable(stmt, 12, parms, 21, SqlDbType.VarChar);
						SetNullable(stmt, 13, parms, 23, SqlDbType.VarChar);
						SetNullable(stmt, 14, parms, 25, SqlDbType.VarChar);
						SetNullable(stmt, 15, parms, 27, SqlDbType.Decimal);
						SetNullable(stmt, 16, parms, 29, SqlDbType.VarChar);
						SetNullable(stmt, 17, parms, 31, SqlDbType.Decimal);
						SetNullable(stmt, 18, parms, 33, SqlDbType.Decimal);
						SetNullable(stmt, 19, parms, 35, SqlDbType.VarChar);
						SetNullable(stmt, 20, parms, 37, SqlDbType.VarChar);
						SetNullable(stmt, 21, parms, 39, SqlDbType.VarChar);
						SetNullable(stmt, 22, parms, 41, SqlDbType.VarChar);
						SetNullable(stmt, 23, parms, 43, SqlDbType.VarChar);
						SetNullable(stmt, 24, parms, 45, SqlDbType.VarChar);
						SetNullable(stmt, 25, parms, 47, SqlDbType.VarChar);
						SetNullable(stmt, 26, parms, 49, SqlDbType.VarChar);
						SetNullable(stmt, 27, parms, 51, SqlDbType.VarChar);
						SetNullable(stmt, 28, parms, 53, SqlDbType.DateTime);
						SetNullable(stmt, 29, parms, 55, SqlDbType.DateTime);
						SetNullable(stmt, 30, parms, 57, SqlDbType.DateTime);
						SetNullable(stmt, 31, parms, 59, SqlDbType.VarChar);
						SetNullable(stmt, 32, parms, 61, SqlDbType.VarChar);
						SetNullable(stmt, 33, parms, 63, SqlDbType.Decimal);
						SetNullable(stmt, 34, parms, 65, SqlDbType.Int);
						SetNullable(stmt, 35, parms, 67, SqlDbType.VarChar);
						SetNullable(stmt, 36, parms, 69, SqlDbType.Int);
						SetNullable(stmt, 37, parms, 71, SqlDbType.Decimal);
						SetNullable(stmt, 38, parms, 73, SqlDbType.Int);
						SetNullable(stmt, 39, parms, 75, SqlDbType.VarChar);
						SetNullable(stmt, 40, parms, 77, SqlDbType.Int);
						SetNullable(stmt, 41, parms, 79, SqlDbType.Decimal);
						SetNullable(stmt, 42, parms, 81, SqlDbType.VarChar);
						SetNullable(stmt, 43, parms, 83, SqlDbType.Decimal);
						// SmallInt column, so the value at parms[86] must be a boxed short.
						// SetNullable's short branch binds it, since unboxing it as int would
						// throw.
						SetNullable(stmt, 44, parms, 85, SqlDbType.SmallInt);
						SetNullable(stmt, 45, parms, 87, SqlDbType.Decimal);
						SetNullable(stmt, 46, parms, 89, SqlDbType.Decimal);
						SetNullable(stmt, 47, parms, 91, SqlDbType.Decimal);
						SetNullable(stmt, 48, parms, 93, SqlDbType.Decimal);
						SetNullable(stmt, 49, parms, 95, SqlDbType.Decimal);
						SetNullable(stmt, 50, parms, 97, SqlDbType.Decimal);
						SetNullable(stmt, 51, parms, 99, SqlDbType.Decimal);
						return;
					// The update's parameters follow the SET list with no key first. Parameter p
					// (1 to 50) takes its flag from parms[2p-2] and its value from parms[2p-1].
					// For example, parameter 8, FechaIngreso, uses parms[14] and parms[15].
					case 8 :
						SetNullable(stmt, 1, parms, 0, SqlDbType.VarChar);
						SetNullable(stmt, 2, parms, 2, SqlDbType.VarChar);
						SetNullable(stmt, 3, parms, 4, SqlDbType.VarChar);
						SetNullable(stmt, 4, parms, 6, SqlDbType.VarChar);
						SetNullable(stmt, 5, parms, 8, SqlDbType.VarChar);
						SetNullable(stmt, 6, parms, 10, SqlDbType.VarChar);
						SetNullable(stmt, 7, parms, 12, SqlDbType.VarChar);
						SetNullable(stmt, 8, parms, 14, SqlDbType.DateTime);
						SetNullable(stmt, 9, parms, 16, SqlDbType.VarChar);
						SetNullable(stmt, 10, parms, 18, SqlDbType.VarChar);
						SetNullable(stmt, 11, parms, 20, SqlDbType.VarChar);
						SetNullable(stmt, 12, parms, 22, SqlDbType.VarChar);
						SetNullable(stmt, 13, parms, 24, SqlDbType.VarChar);
						SetNullable(stmt, 14, parms, 26, SqlDbType.Decimal);
						SetNullable(stmt, 15, parms, 28, SqlDbType.VarChar);
						SetNullable(stmt, 16, parms, 30, SqlDbType.Decimal);
						SetNullable(stmt, 17, parms, 32, SqlDbType.Decimal);
						SetNullable(stmt, 18, parms, 34, SqlDbType.VarChar);
						SetNullable(stmt, 19, parms, 36, SqlDbType.VarChar);
						SetNullable(stmt, 20, parms, 38, SqlDbType.VarChar);
						SetNullable(stmt, 21, parms, 40, SqlDbType.VarChar);
						SetNullable(stmt, 22, parms, 42, SqlDbType.VarChar);
						SetNullable(stmt, 23, parms, 44, SqlDbType.VarChar);
						SetNullable(stmt, 24, parms, 46, SqlDbType.VarChar);
						SetNullable(stmt, 25, parms, 48, SqlDbType.VarChar);
						SetNullable(stmt, 26, parms, 50, SqlDbType.VarChar);
						SetNullable(stmt, 27, parms, 52, SqlDbType.DateTime);
						SetNullable(stmt, 28, parms, 54, SqlDbType.DateTime);
						SetNullable(stmt, 29, parms, 56, SqlDbType.DateTime);
						SetNullable(stmt, 30, parms, 58, SqlDbType.VarChar);
						SetNullable(stmt, 31, parms, 60, SqlDbType.VarChar);
						SetNullable(stmt, 32, parms, 62, SqlDbType.Decimal);
						SetNullable(stmt, 33, parms, 64, SqlDbType.Int);
						SetNullable(stmt, 34, parms, 66, SqlDbType.VarChar);
						SetNullable(stmt, 35, parms, 68, SqlDbType.Int);
						SetNullable(stmt, 36, parms, 70, SqlDbType.Decimal);
						SetNullable(stmt, 37, parms, 72, SqlDbType.Int);
						SetNullable(stmt, 38, parms, 74, SqlDbType.VarChar);
						SetNullable(stmt, 39, parms, 76, SqlDbType.Int);
						SetNullable(stmt, 40, parms, 78, SqlDbType.Decimal);
						SetNullable(stmt, 41, parms, 80, SqlDbType.VarChar);
						SetNullable(stmt, 42, parms, 82, SqlDbType.Decimal);
						SetNullable(stmt, 43, parms, 84, SqlDbType.SmallInt);
						SetNullable(stmt, 44, parms, 86, SqlDbType.Decimal);
						SetNullable(stmt, 45, parms, 88, SqlDbType.Decimal);
						SetNullable(stmt, 46, parms, 90, SqlDbType.Decimal);
						SetNullable(stmt, 47, parms, 92, SqlDbType.Decimal);
						SetNullable(stmt, 48, parms, 94, SqlDbType.Decimal);
						SetNullable(stmt, 49, parms, 96, SqlDbType.Decimal);
						SetNullable(stmt, 50, parms, 98, SqlDbType.Decimal);
						// The WHERE key is the last parameter, after the 50 pairs in parms[0] to
						// parms[99]. It is bound directly, with no null flag.
						stmt.SetParameter(51, (int)parms[100]);
						return;
					// Cursor 11 has no parameters to bind.
					case 11 :
						return;
					// Every other cursor (0 to 6, 9 and 10) has the single @ImportacionQuadarenId
					// parameter, taken from parms[0]. A new cursor with different parameters needs
					// its own case, or it will be bound this way.
					default :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

		/// <summary>
		/// A nullable column: its null flag at parms[flag], its value right after.
		/// </summary>
		private static void SetNullable( IFieldSetter stmt ,
		                                 int id ,
		                                 Object[] parms ,
		                                 int flag ,
		                                 SqlDbType type )
		{
			// parms[flag+1] must exist even when the flag marks null, because it is read before
			// the flag is checked.
			object value = parms[flag+1];
			// parms[flag] must be a boxed bool, or the cast throws InvalidCastException. When it
			// is true, the column is bound as SQL NULL of the given type and the value is ignored.
			if ( (bool)parms[flag] )
			{
				stmt.setNull( id , type );
			}
			else if ( value is DateTime )
			{
				// DateTime columns such as FechaIngreso, FechaPago, FechaInicial and FechaFinal
				// match here.
				stmt.SetParameter(id, (DateTime)value);
			}
			else if ( value is decimal )
			{
				// Decimal columns such as Percepcion, Deduccion and Total match here.
				stmt.SetParameter(id, (decimal)value);
			}
			else if ( value is int )
			{
				// Only an exact boxed int matches, as with the Int columns such as
				// DiasHorasExtraDoble. Unboxing needs the exact type, which is why short has its
				// own branch.
				stmt.SetParameter(id, (int)value);
			}
			else if ( value is short )
			{
				// Reached by the SmallInt column ImportacionQuadarenNumAniosSer.
				stmt.SetParameter(id, (short)value);
			}
			else
			{
				// Any other value, including those of the VarChar columns, is cast to String. A
				// value of a type not tested above throws InvalidCastException here, while a null
				// reference passes the cast.
				stmt.SetParameter(id, (String)value);
			}
		}

	}

}
