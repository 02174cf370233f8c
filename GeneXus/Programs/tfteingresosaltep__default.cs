/*
 * Supplies the SQL Server statements for COQFTEINGRESOS rows keyed by CveFteMT and CveFteIng,
 * along with the code that binds their parameters and unpacks their rows. The class builds one
 * static table of 27 CursorDef entries. getCursors wraps each entry in a ForEachCursor for
 * queries, or an UpdateCursor for the INSERT, UPDATE and DELETE, and afterwards every statement is
 * addressed only by its array index. setParameters fills a statement's placeholders from an Object
 * array, and getResults copies the current row into one-element typed arrays inside buf. The
 * index, the prm array order and both switch layouts must agree, and a nullable value travels as a
 * bool flag beside its value.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps no instance fields. All cursor metadata sits in the static def, so every instance
	/// hands out cursors built from the same definitions.
	/// </summary>
	public class tfteingresosaltep__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds entries 0 to 26. The position of each CursorDef is the cursor number that
		/// getCursors, getResults and setParameters switch on, so inserting or reordering an entry
		/// shifts every case after it.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until that method has run, and
		/// indexing it earlier would throw a NullReferenceException. Each call returns a new array
		/// of new cursor objects, while the definitions they wrap are shared.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The length must equal def's 27 entries. A longer array would leave null slots, and a
			// shorter one would throw IndexOutOfRangeException at the first index past its end.
			Cursor[] intCursors = new Cursor[27];
			// Slots 0 to 16 and 20 to 26 hold SELECT statements. Each of them is paired with a
			// case in getResults that unpacks its columns.
			intCursors[0] = new ForEachCursor(def[0]);
			intCursors[1] = new ForEachCursor(def[1]);
			intCursors[2] = new ForEachCursor(def[2]);
			intCursors[3] = new ForEachCursor(def[3]);
			intCursors[4] = new ForEachCursor(def[4]);
			intCursors[5] = new ForEachCursor(def[5]);
			intCursors[6] = new ForEachCursor(def[6]);
			intCursors[7] = new ForEachCursor(def[7]);
			intCursors[8] = new ForEachCursor(def[8]);
			intCursors[9] = new ForEachCursor(def[9]);
			intCursors[10] = new ForEachCursor(def[10]);
			intCursors[11] = new ForEachCursor(def[11]);
			intCursors[12] = new ForEachCursor(def[12]);
			intCursors[13] = new ForEachCursor(def[13]);
			intCursors[14] = new ForEachCursor(def[14]);
			intCursors[15] = new ForEachCursor(def[15]);
			intCursors[16] = new ForEachCursor(def[16]);
			// Slots 17, 18 and 19 are the INSERT, UPDATE and DELETE. They produce no rows, which
			// is why getResults has no case for them.
			intCursors[17] = new UpdateCursor(def[17]);
			intCursors[18] = new UpdateCursor(def[18]);
			intCursors[19] = new UpdateCursor(def[19]);
			// Slot 20 is the COQRECIBODETALLE probe and slot 21 is the parameterless key scan.
			// Slots 22 to 26 repeat the lookups of slots 2 to 6.
			intCursors[20] = new ForEachCursor(def[20]);
			intCursors[21] = new ForEachCursor(def[21]);
			intCursors[22] = new ForEachCursor(def[22]);
			intCursors[23] = new ForEachCursor(def[23]);
			intCursors[24] = new ForEachCursor(def[24]);
			intCursors[25] = new ForEachCursor(def[25]);
			intCursors[26] = new ForEachCursor(def[26]);
			return intCursors;
		}

		/// <summary>
		/// Builds the parameter descriptions and SQL text for every cursor and stores them in def.
		/// Each parameter entry gives a placeholder name, its SqlDbType and two size numbers; for
		/// Char the first number matches the width read back in getResults, so DesFteIng is Char 80
		/// and is read with getString(3, 80).
		/// </summary>
		private void cursorDefinitions()
		{
			// Because def is static, instances created after the first successful call skip this
			// block and reuse the stored definitions.
			if ( def == null )
			{
				// Key parameters for cursor 0 are CveFteMT as Char 10 and CveFteIng as Decimal
				// 10,0, bound in setParameters from a String and a long. Cursor 0 reads the whole
				// row WITH (UPDLOCK), so in SQL Server the row keeps an update lock until the
				// transaction commits or rolls back, which blocks other UPDLOCK readers and
				// writers on it.
				Object[] prmT00182;
				 prmT00182 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 1 runs the same full-row SELECT WITH (NOLOCK). It takes no shared lock
				// and can return values another transaction has not committed yet, so the row may
				// differ by the time a later write runs.
				Object[] prmT00183;
				 prmT00183 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 2 checks that CveFteMT exists in XI000003. Its WHERE clause fixes the
				// only column it returns, so a row coming back mainly signals that the key is
				// present.
				Object[] prmT00184;
				 prmT00184 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// Cursors 3 to 6 look up CFDIClaveProdServID, CFDIClaveUnidadID,
				// FteIngresoCveTpoFteFin and FteIngresoCveFondoFin in FECFDICLAVEPRODSERV,
				// FECFDICLAVEUNIDAD, CIMOTPOFTEFINANCIAMIENTO and TNCATFONDOSFINANCIAMIENTO, each
				// scoped by CveFteMT. When the second value is bound as NULL, the = comparison
				// matches nothing under ANSI null rules, so no row returns.
				Object[] prmT00185;
				 prmT00185 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveProdServID",SqlDbType.Char,10,0}
				} ;
				// Char 3 here matches the width of CFDIClaveUnidadID in the row layout, where it
				// is read back with getString(42, 3).
				Object[] prmT00186;
				 prmT00186 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveUnidadID",SqlDbType.Char,3,0}
				} ;
				// Char 2 is the same width FteIngresoCveTpoFteFin has in the insert and update
				// lists. The query compares it with the column CveTipoFuenteFinanciamiento, so the
				// parameter name and the column name differ.
				Object[] prmT00187;
				 prmT00187 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveTpoFteFin",SqlDbType.Char,2,0}
				} ;
				// The query matches this parameter against CveFondoFinanciamiento rather than a
				// column of the same name. Its Char 10 width equals the width getResults uses for
				// column 44.
				Object[] prmT00188;
				 prmT00188 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveFondoFin",SqlDbType.Char,10,0}
				} ;
				// Cursor 7 reads the full row through the alias TM1, ordered by both key columns,
				// with OPTION (FAST 100). That SQL Server hint asks the optimizer to favor
				// returning the first 100 rows quickly. Its column list and result layout are the
				// same as those of cursors 0 and 1.
				Object[] prmT00189;
				 prmT00189 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursors 8 to 12 repeat the SQL of cursors 2 to 6 word for word, with the same
				// parameter shapes. Each group (2–6, 8–12, 22–26) has its own slots, so editing
				// one group leaves the other two as they were.
				Object[] prmT001810;
				 prmT001810 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT001811;
				 prmT001811 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveProdServID",SqlDbType.Char,10,0}
				} ;
				Object[] prmT001812;
				 prmT001812 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveUnidadID",SqlDbType.Char,3,0}
				} ;
				Object[] prmT001813;
				 prmT001813 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveTpoFteFin",SqlDbType.Char,2,0}
				} ;
				Object[] prmT001814;
				 prmT001814 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveFondoFin",SqlDbType.Char,10,0}
				} ;
				// Cursor 13 returns only the two key columns for an exact match, with OPTION (FAST
				// 1). A returned row means the key already exists in COQFTEINGRESOS.
				Object[] prmT001815;
				 prmT001815 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 14 finds the next key in (CveFteMT, CveFteIng) order. AND binds tighter
				// than OR, so the filter keeps rows with a larger CveFteMT, or the same CveFteMT
				// and a larger CveFteIng, and TOP 1 with ascending order picks the smallest. With
				// keys (A,3), (A,7) and (B,1), starting from (A,5) it returns (A,7), from (A,7) it
				// returns (B,1), and from (B,1) nothing.
				Object[] prmT001816;
				 prmT001816 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 15 mirrors cursor 14 with < and DESC, so it gives the previous key. Over
				// the same keys it returns (A,3) from (A,5) and nothing from (A,3). CveFteMT is
				// compared as Char 10, so its ordering follows the database collation.
				Object[] prmT001817;
				 prmT001817 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 16 is the same UPDLOCK full-row read as cursor 0, held at its own slot.
				// getResults unpacks it with the identical 54-slot layout.
				Object[] prmT001818;
				 prmT001818 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Insert parameters for cursor 17 follow the column order of its INSERT: CveFteIng
				// first, then 38 data columns, then CveFteMT and the four reference keys.
				// setParameters binds them by position 1 to 44, so this list, the INSERT column
				// list and case 17 must stay aligned.
				Object[] prmT001819;
				 prmT001819 = new Object[] {
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ClasFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@DesFteIng",SqlDbType.Char,80,0} ,
				new Object[] {"@DeCFteIng",SqlDbType.Char,15,0} ,
				new Object[] {"@TpoFteIng",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngDia",SqlDbType.Char,4,0} ,
				new Object[] {"@FteDINDia",SqlDbType.Char,40,0} ,
				new Object[] {"@SalMinFteIng",SqlDbType.Decimal,12,4} ,
				new Object[] {"@ImpFteIng",SqlDbType.Decimal,14,2} ,
				new Object[] {"@MesVenCto",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@DiaVenCto",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@PerModImpCto",SqlDbType.Char,1,0} ,
				new Object[] {"@PerDesImpCto",SqlDbType.Char,1,0} ,
				new Object[] {"@CalculaActualizacionImporteFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@FuenteIngresoActualizacionFteIng",SqlDbType.Decimal,10,0} ,
				new Object[] {"@PorEmbIng",SqlDbType.Decimal,6,2} ,
				new Object[] {"@PorMulCto",SqlDbType.Decimal,6,2} ,
				new Object[] {"@TpoPerFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@CveCtb",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DesCtb",SqlDbType.Char,40,0} ,
				new Object[] {"@AplFteIng",SqlDbType.VarChar,2000,70} ,
				new Object[] {"@FtoLFteIng",SqlDbType.VarChar,2000,70} ,
				new Object[] {"@FteIngAdi",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngRgo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngRequ",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngEmba",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngMta",SqlDbType.Decimal,10,0} ,
				new Object[] {"@DiaVFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@FecVIFteIng",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FecVFFteIng",SqlDbType.DateTime,8,0} ,
				new Object[] {"@IndicadorCalcImpBaseFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@PorcentajeImpBaseFteIng",SqlDbType.Decimal,6,2} ,
				new Object[] {"@RedondearImporteFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresoTipoRedondeo",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngIndCxC",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresoUnidadMedida",SqlDbType.Char,3,0} ,
				new Object[] {"@FteIngresosCobroImpIVA",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresosFactorIVA",SqlDbType.Decimal,9,6} ,
				new Object[] {"@FteIngresosObjetoIVA",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveProdServID",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveUnidadID",SqlDbType.Char,3,0} ,
				new Object[] {"@FteIngresoCveTpoFteFin",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngresoCveFondoFin",SqlDbType.Char,10,0}
				} ;
				// Update parameters for cursor 18 put the SET values first, starting at
				// ClasFteIng. The key pair CveFteMT and CveFteIng comes last, at positions 43 and
				// 44, to match the WHERE clause. Neither key column appears in the SET list, so
				// this update never changes a row's key.
				Object[] prmT001820;
				 prmT001820 = new Object[] {
				new Object[] {"@ClasFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@DesFteIng",SqlDbType.Char,80,0} ,
				new Object[] {"@DeCFteIng",SqlDbType.Char,15,0} ,
				new Object[] {"@TpoFteIng",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngDia",SqlDbType.Char,4,0} ,
				new Object[] {"@FteDINDia",SqlDbType.Char,40,0} ,
				new Object[] {"@SalMinFteIng",SqlDbType.Decimal,12,4} ,
				new Object[] {"@ImpFteIng",SqlDbType.Decimal,14,2} ,
				new Object[] {"@MesVenCto",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@DiaVenCto",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@PerModImpCto",SqlDbType.Char,1,0} ,
				new Object[] {"@PerDesImpCto",SqlDbType.Char,1,0} ,
				new Object[] {"@CalculaActualizacionImporteFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@FuenteIngresoActualizacionFteIng",SqlDbType.Decimal,10,0} ,
				new Object[] {"@PorEmbIng",SqlDbType.Decimal,6,2} ,
				new Object[] {"@PorMulCto",SqlDbType.Decimal,6,2} ,
				new Object[] {"@TpoPerFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@CveCtb",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DesCtb",SqlDbType.Char,40,0} ,
				new Object[] {"@AplFteIng",SqlDbType.VarChar,2000,70} ,
				new Object[] {"@FtoLFteIng",SqlDbType.VarChar,2000,70} ,
				new Object[] {"@FteIngAdi",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngRgo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngRequ",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngEmba",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FteIngMta",SqlDbType.Decimal,10,0} ,
				new Object[] {"@DiaVFteIng",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@FecVIFteIng",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FecVFFteIng",SqlDbType.DateTime,8,0} ,
				new Object[] {"@IndicadorCalcImpBaseFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@PorcentajeImpBaseFteIng",SqlDbType.Decimal,6,2} ,
				new Object[] {"@RedondearImporteFteIng",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresoTipoRedondeo",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngIndCxC",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresoUnidadMedida",SqlDbType.Char,3,0} ,
				new Object[] {"@FteIngresosCobroImpIVA",SqlDbType.Char,1,0} ,
				new Object[] {"@FteIngresosFactorIVA",SqlDbType.Decimal,9,6} ,
				new Object[] {"@FteIngresosObjetoIVA",SqlDbType.Char,1,0} ,
				new Object[] {"@CFDIClaveProdServID",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveUnidadID",SqlDbType.Char,3,0} ,
				new Object[] {"@FteIngresoCveTpoFteFin",SqlDbType.Char,2,0} ,
				new Object[] {"@FteIngresoCveFondoFin",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 19 deletes by the full key pair. It yields nothing to read, so getResults
				// has no case 19.
				Object[] prmT001821;
				 prmT001821 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 20 asks COQRECIBODETALLE for at most one row with the same CveFteMT and
				// CveFteIng, and returns that row's own key columns. An empty result means no
				// COQRECIBODETALLE row carries this key pair.
				Object[] prmT001822;
				 prmT001822 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteIng",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 21 has no placeholders, which is why setParameters has no case 21. It
				// lists every key pair in COQFTEINGRESOS in key order.
				Object[] prmT001823;
				 prmT001823 = new Object[] {
				} ;
				// Cursors 22 to 26 are the third copy of the CveFteMT and reference lookups.
				// setParameters cases 22 to 26 bind them exactly as cases 2 to 6 do.
				Object[] prmT001824;
				 prmT001824 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT001825;
				 prmT001825 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveProdServID",SqlDbType.Char,10,0}
				} ;
				Object[] prmT001826;
				 prmT001826 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@CFDIClaveUnidadID",SqlDbType.Char,3,0}
				} ;
				Object[] prmT001827;
				 prmT001827 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveTpoFteFin",SqlDbType.Char,2,0}
				} ;
				Object[] prmT001828;
				 prmT001828 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FteIngresoCveFondoFin",SqlDbType.Char,10,0}
				} ;
				// Entry order here defines the cursor numbers. In the SELECT entries, the number
				// after the prm array is 100 for cursors 7 and 21, which carry FAST 100, and 1 for
				// the rest. The final flag is true only for cursors 14, 15 and 20, the TOP 1
				// queries. The three write entries use the shorter constructor: the SQL, an error
				// mask and the prm array.
				def= new CursorDef[] {
				new CursorDef("T00182", "SELECT [CveFteIng], [ClasFteIng], [DesFteIng], [DeCFteIng], [TpoFteIng], [FteIngDia], [FteDINDia], [SalMinFteIng], [ImpFteIng], [MesVenCto], [DiaVenCto], [PerModImpCto], [PerDesImpCto], [CalculaActualizacionImporteFteIng], [FuenteIngresoActualizacionFteIng], [PorEmbIng], [PorMulCto], [TpoPerFteIng], [CveCtb], [DesCtb], [AplFteIng], [FtoLFteIng], [FteIngAdi], [FteIngRgo], [FteIngRequ], [FteIngEmba], [FteIngMta], [DiaVFteIng], [FecVIFteIng], [FecVFFteIng], [IndicadorCalcImpBaseFteIng], [PorcentajeImpBaseFteIng], [RedondearImporteFteIng], [FteIngresoTipoRedondeo], [FteIngIndCxC], [FteIngresoUnidadMedida], [FteIngresosCobroImpIVA], [FteIngresosFactorIVA], [FteIngresosObjetoIVA], [CveFteMT], [CFDIClaveProdServID], [CFDIClaveUnidadID], [FteIngresoCveTpoFteFin] AS FteIngresoCveTpoFteFin, [FteIngresoCveFondoFin] AS FteIngresoCveFondoFin FROM [COQFTEINGRESOS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT00182, 1,0,true,false )
				,new CursorDef("T00183", "SELECT [CveFteIng], [ClasFteIng], [DesFteIng], [DeCFteIng], [TpoFteIng], [FteIngDia], [FteDINDia], [SalMinFteIng], [ImpFteIng], [MesVenCto], [DiaVenCto], [PerModImpCto], [PerDesImpCto], [CalculaActualizacionImporteFteIng], [FuenteIngresoActualizacionFteIng], [PorEmbIng], [PorMulCto], [TpoPerFteIng], [CveCtb], [DesCtb], [AplFteIng], [FtoLFteIng], [FteIngAdi], [FteIngRgo], [FteIngRequ], [FteIngEmba], [FteIngMta], [DiaVFteIng], [FecVIFteIng], [FecVFFteIng], [IndicadorCalcImpBaseFteIng], [PorcentajeImpBaseFteIng], [RedondearImporteFteIng], [FteIngresoTipoRedondeo], [FteIngIndCxC], [FteIngresoUnidadMedida], [FteIngresosCobroImpIVA], [FteIngresosFactorIVA], [FteIngresosObjetoIVA], [CveFteMT], [CFDIClaveProdServID], [CFDIClaveUnidadID], [FteIngresoCveTpoFteFin] AS FteIngresoCveTpoFteFin, [FteIngresoCveFondoFin] AS FteIngresoCveFondoFin FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT00183, 1,0,true,false )
				,new CursorDef("T00184", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00184, 1,0,true,false )
				,new CursorDef("T00185", "SELECT [CveFteMT] FROM [FECFDICLAVEPRODSERV] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveProdServID] = @CFDIClaveProdServID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00185, 1,0,true,false )
				,new CursorDef("T00186", "SELECT [CveFteMT] FROM [FECFDICLAVEUNIDAD] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveUnidadID] = @CFDIClaveUnidadID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00186, 1,0,true,false )
				,new CursorDef("T00187", "SELECT [CveFteMT] FROM [CIMOTPOFTEFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveTipoFuenteFinanciamiento] = @FteIngresoCveTpoFteFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT00187, 1,0,true,false )
				,new CursorDef("T00188", "SELECT [CveFteMT] FROM [TNCATFONDOSFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFondoFinanciamiento] = @FteIngresoCveFondoFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT00188, 1,0,true,false )
				,new CursorDef("T00189", "SELECT TM1.[CveFteIng], TM1.[ClasFteIng], TM1.[DesFteIng], TM1.[DeCFteIng], TM1.[TpoFteIng], TM1.[FteIngDia], TM1.[FteDINDia], TM1.[SalMinFteIng], TM1.[ImpFteIng], TM1.[MesVenCto], TM1.[DiaVenCto], TM1.[PerModImpCto], TM1.[PerDesImpCto], TM1.[CalculaActualizacionImporteFteIng], TM1.[FuenteIngresoActualizacionFteIng], TM1.[PorEmbIng], TM1.[PorMulCto], TM1.[TpoPerFteIng], TM1.[CveCtb], TM1.[DesCtb], TM1.[AplFteIng], TM1.[FtoLFteIng], TM1.[FteIngAdi], TM1.[FteIngRgo], TM1.[FteIngRequ], TM1.[FteIngEmba], TM1.[FteIngMta], TM1.[DiaVFteIng], TM1.[FecVIFteIng], TM1.[FecVFFteIng], TM1.[IndicadorCalcImpBaseFteIng], TM1.[PorcentajeImpBaseFteIng], TM1.[RedondearImporteFteIng], TM1.[FteIngresoTipoRedondeo], TM1.[FteIngIndCxC], TM1.[FteIngresoUnidadMedida], TM1.[FteIngresosCobroImpIVA], TM1.[FteIngresosFactorIVA], TM1.[FteIngresosObjetoIVA], TM1.[CveFteMT], TM1.[CFDIClaveProdServID], TM1.[CFDIClaveUnidadID], TM1.[FteIngresoCveTpoFteFin] AS FteIngresoCveTpoFteFin, TM1.[FteIngresoCveFondoFin] AS FteIngresoCveFondoFin FROM [COQFTEINGRESOS] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[CveFteIng] = @CveFteIng ORDER BY TM1.[CveFteMT], TM1.[CveFteIng]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00189, 100,0,true,false )
				,new CursorDef("T001810", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001810, 1,0,true,false )
				,new CursorDef("T001811", "SELECT [CveFteMT] FROM [FECFDICLAVEPRODSERV] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveProdServID] = @CFDIClaveProdServID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001811, 1,0,true,false )
				,new CursorDef("T001812", "SELECT [CveFteMT] FROM [FECFDICLAVEUNIDAD] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveUnidadID] = @CFDIClaveUnidadID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001812, 1,0,true,false )
				,new CursorDef("T001813", "SELECT [CveFteMT] FROM [CIMOTPOFTEFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveTipoFuenteFinanciamiento] = @FteIngresoCveTpoFteFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001813, 1,0,true,false )
				,new CursorDef("T001814", "SELECT [CveFteMT] FROM [TNCATFONDOSFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFondoFinanciamiento] = @FteIngresoCveFondoFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001814, 1,0,true,false )
				,new CursorDef("T001815", "SELECT [CveFteMT], [CveFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001815, 1,0,true,false )
				,new CursorDef("T001816", "SELECT TOP 1 [CveFteMT], [CveFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [CveFteIng] > @CveFteIng) ORDER BY [CveFteMT], [CveFteIng]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001816, 1,0,true,true )
				,new CursorDef("T001817", "SELECT TOP 1 [CveFteMT], [CveFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [CveFteIng] < @CveFteIng) ORDER BY [CveFteMT] DESC, [CveFteIng] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001817, 1,0,true,true )
				,new CursorDef("T001818", "SELECT [CveFteIng], [ClasFteIng], [DesFteIng], [DeCFteIng], [TpoFteIng], [FteIngDia], [FteDINDia], [SalMinFteIng], [ImpFteIng], [MesVenCto], [DiaVenCto], [PerModImpCto], [PerDesImpCto], [CalculaActualizacionImporteFteIng], [FuenteIngresoActualizacionFteIng], [PorEmbIng], [PorMulCto], [TpoPerFteIng], [CveCtb], [DesCtb], [AplFteIng], [FtoLFteIng], [FteIngAdi], [FteIngRgo], [FteIngRequ], [FteIngEmba], [FteIngMta], [DiaVFteIng], [FecVIFteIng], [FecVFFteIng], [IndicadorCalcImpBaseFteIng], [PorcentajeImpBaseFteIng], [RedondearImporteFteIng], [FteIngresoTipoRedondeo], [FteIngIndCxC], [FteIngresoUnidadMedida], [FteIngresosCobroImpIVA], [FteIngresosFactorIVA], [FteIngresosObjetoIVA], [CveFteMT], [CFDIClaveProdServID], [CFDIClaveUnidadID], [FteIngresoCveTpoFteFin] AS FteIngresoCveTpoFteFin, [FteIngresoCveFondoFin] AS FteIngresoCveFondoFin FROM [COQFTEINGRESOS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT001818, 1,0,true,false )
				,new CursorDef("T001819", "INSERT INTO [COQFTEINGRESOS] ([CveFteIng], [ClasFteIng], [DesFteIng], [DeCFteIng], [TpoFteIng], [FteIngDia], [FteDINDia], [SalMinFteIng], [ImpFteIng], [MesVenCto], [DiaVenCto], [PerModImpCto], [PerDesImpCto], [CalculaActualizacionImporteFteIng], [FuenteIngresoActualizacionFteIng], [PorEmbIng], [PorMulCto], [TpoPerFteIng], [CveCtb], [DesCtb], [AplFteIng], [FtoLFteIng], [FteIngAdi], [FteIngRgo], [FteIngRequ], [FteIngEmba], [FteIngMta], [DiaVFteIng], [FecVIFteIng], [FecVFFteIng], [IndicadorCalcImpBaseFteIng], [PorcentajeImpBaseFteIng], [RedondearImporteFteIng], [FteIngresoTipoRedondeo], [FteIngIndCxC], [FteIngresoUnidadMedida], [FteIngresosCobroImpIVA], [FteIngresosFactorIVA], [FteIngresosObjetoIVA], [CveFteMT], [CFDIClaveProdServID], [CFDIClaveUnidadID], [FteIngresoCveTpoFteFin], [FteIngresoCveFondoFin]) VALUES (@CveFteIng, @ClasFteIng, @DesFteIng, @DeCFteIng, @TpoFteIng, @FteIngDia, @FteDINDia, @SalMinFteIng, @ImpFteIng, @MesVenCto, @DiaVenCto, @PerModImpCto, @PerDesImpCto, @CalculaActualizacionImporteFteIng, @FuenteIngresoActualizacionFteIng, @PorEmbIng, @PorMulCto, @TpoPerFteIng, @CveCtb, @DesCtb, @AplFteIng, @FtoLFteIng, @FteIngAdi, @FteIngRgo, @FteIngRequ, @FteIngEmba, @FteIngMta, @DiaVFteIng, @FecVIFteIng, @FecVFFteIng, @IndicadorCalcImpBaseFteIng, @PorcentajeImpBaseFteIng, @RedondearImporteFteIng, @FteIngresoTipoRedondeo, @FteIngIndCxC, @FteIngresoUnidadMedida, @FteIngresosCobroImpIVA, @FteIngresosFactorIVA, @FteIngresosObjetoIVA, @CveFteMT, @CFDIClaveProdServID, @CFDIClaveUnidadID, @FteIngresoCveTpoFteFin, @FteIngresoCveFondoFin)", GxErrorMask.GX_NOMASK,prmT001819)
				,new CursorDef("T001820", "UPDATE [COQFTEINGRESOS] SET [ClasFteIng]=@ClasFteIng, [DesFteIng]=@DesFteIng, [DeCFteIng]=@DeCFteIng, [TpoFteIng]=@TpoFteIng, [FteIngDia]=@FteIngDia, [FteDINDia]=@FteDINDia, [SalMinFteIng]=@SalMinFteIng, [ImpFteIng]=@ImpFteIng, [MesVenCto]=@MesVenCto, [DiaVenCto]=@DiaVenCto, [PerModImpCto]=@PerModImpCto, [PerDesImpCto]=@PerDesImpCto, [CalculaActualizacionImporteFteIng]=@CalculaActualizacionImporteFteIng, [FuenteIngresoActualizacionFteIng]=@FuenteIngresoActualizacionFteIng, [PorEmbIng]=@PorEmbIng, [PorMulCto]=@PorMulCto, [TpoPerFteIng]=@TpoPerFteIng, [CveCtb]=@CveCtb, [DesCtb]=@DesCtb, [AplFteIng]=@AplFteIng, [FtoLFteIng]=@FtoLFteIng, [FteIngAdi]=@FteIngAdi, [FteIngRgo]=@FteIngRgo, [FteIngRequ]=@FteIngRequ, [FteIngEmba]=@FteIngEmba, [FteIngMta]=@FteIngMta, [DiaVFteIng]=@DiaVFteIng, [FecVIFteIng]=@FecVIFteIng, [FecVFFteIng]=@FecVFFteIng, [IndicadorCalcImpBaseFteIng]=@IndicadorCalcImpBaseFteIng, [PorcentajeImpBaseFteIng]=@PorcentajeImpBaseFteIng, [RedondearImporteFteIng]=@RedondearImporteFteIng, [FteIngresoTipoRedondeo]=@FteIngresoTipoRedondeo, [FteIngIndCxC]=@FteIngIndCxC, [FteIngresoUnidadMedida]=@FteIngresoUnidadMedida, [FteIngresosCobroImpIVA]=@FteIngresosCobroImpIVA, [FteIngresosFactorIVA]=@FteIngresosFactorIVA, [FteIngresosObjetoIVA]=@FteIngresosObjetoIVA, [CFDIClaveProdServID]=@CFDIClaveProdServID, [CFDIClaveUnidadID]=@CFDIClaveUnidadID, [FteIngresoCveTpoFteFin]=@FteIngresoCveTpoFteFin, [FteIngresoCveFondoFin]=@FteIngresoCveFondoFin  WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng", GxErrorMask.GX_NOMASK,prmT001820)
				,new CursorDef("T001821", "DELETE FROM [COQFTEINGRESOS]  WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng", GxErrorMask.GX_NOMASK,prmT001821)
				,new CursorDef("T001822", "SELECT TOP 1 [CveFteMT], [CveCaja], [CveFecAsi], [CveSerFol], [CveFolio], [CveDetFolio] FROM [COQRECIBODETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFteIng] = @CveFteIng ",true, GxErrorMask.GX_NOMASK, false, this,prmT001822, 1,0,true,true )
				,new CursorDef("T001823", "SELECT [CveFteMT], [CveFteIng] FROM [COQFTEINGRESOS] WITH (NOLOCK) ORDER BY [CveFteMT], [CveFteIng]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001823, 100,0,true,false )
				,new CursorDef("T001824", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001824, 1,0,true,false )
				,new CursorDef("T001825", "SELECT [CveFteMT] FROM [FECFDICLAVEPRODSERV] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveProdServID] = @CFDIClaveProdServID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001825, 1,0,true,false )
				,new CursorDef("T001826", "SELECT [CveFteMT] FROM [FECFDICLAVEUNIDAD] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CFDIClaveUnidadID] = @CFDIClaveUnidadID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001826, 1,0,true,false )
				,new CursorDef("T001827", "SELECT [CveFteMT] FROM [CIMOTPOFTEFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveTipoFuenteFinanciamiento] = @FteIngresoCveTpoFteFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001827, 1,0,true,false )
				,new CursorDef("T001828", "SELECT [CveFteMT] FROM [TNCATFONDOSFINANCIAMIENTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [CveFondoFinanciamiento] = @FteIngresoCveFondoFin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001828, 1,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf. Each element of buf is a one-element
		/// typed array supplied by the caller, and the value is written at index 0 so the caller
		/// sees it through its own reference. Each cast must match the array type placed in that
		/// slot, or an InvalidCastException is thrown. Cursor numbers without a case, such as 17 to
		/// 19, leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Column ordinals given to rslt are 1-based. buf indexes are 0-based and also step
			// past each null flag, so the two numbers drift apart as flags accumulate.
			switch ( cursor )
			{
					// Full-row layout shared by cursors 0, 1, 7 and 16. Column 1 CveFteIng goes to
					// buf[0], and column 6 FteIngDia goes to buf[5] with its null flag in buf[6],
					// so column 7 lands in buf[7]. After column 19's flag in buf[20], column 20
					// goes to buf[21]. The flags after columns 36 to 39 and 41 to 44 put CveFteMT,
					// column 40, at buf[45] and column 44 at buf[52] with its flag at buf[53], 54
					// slots in all.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 80);
						((String[]) buf[3])[0] = rslt.getString(4, 15);
						((String[]) buf[4])[0] = rslt.getString(5, 2);
						((String[]) buf[5])[0] = rslt.getString(6, 4);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((String[]) buf[7])[0] = rslt.getString(7, 40);
						((decimal[]) buf[8])[0] = rslt.getDecimal(8);
						((decimal[]) buf[9])[0] = rslt.getDecimal(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((short[]) buf[11])[0] = rslt.getShort(11);
						((String[]) buf[12])[0] = rslt.getString(12, 1);
						((String[]) buf[13])[0] = rslt.getString(13, 1);
						((String[]) buf[14])[0] = rslt.getString(14, 1);
						((long[]) buf[15])[0] = rslt.getLong(15);
						((decimal[]) buf[16])[0] = rslt.getDecimal(16);
						((decimal[]) buf[17])[0] = rslt.getDecimal(17);
						((short[]) buf[18])[0] = rslt.getShort(18);
						((short[]) buf[19])[0] = rslt.getShort(19);
						((bool[]) buf[20])[0] = rslt.wasNull(19);
						((String[]) buf[21])[0] = rslt.getString(20, 40);
						((String[]) buf[22])[0] = rslt.getLongVarchar(21);
						((String[]) buf[23])[0] = rslt.getLongVarchar(22);
						((long[]) buf[24])[0] = rslt.getLong(23);
						((long[]) buf[25])[0] = rslt.getLong(24);
						((long[]) buf[26])[0] = rslt.getLong(25);
						((long[]) buf[27])[0] = rslt.getLong(26);
						((long[]) buf[28])[0] = rslt.getLong(27);
						((short[]) buf[29])[0] = rslt.getShort(28);
						((DateTime[]) buf[30])[0] = rslt.getGXDate(29);
						((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
						((String[]) buf[32])[0] = rslt.getString(31, 1);
						((decimal[]) buf[33])[0] = rslt.getDecimal(32);
						((String[]) buf[34])[0] = rslt.getString(33, 1);
						((String[]) buf[35])[0] = rslt.getString(34, 2);
						((String[]) buf[36])[0] = rslt.getString(35, 1);
						((String[]) buf[37])[0] = rslt.getString(36, 3);
						((bool[]) buf[38])[0] = rslt.wasNull(36);
						((String[]) buf[39])[0] = rslt.getString(37, 1);
						((bool[]) buf[40])[0] = rslt.wasNull(37);
						((decimal[]) buf[41])[0] = rslt.getDecimal(38);
						((bool[]) buf[42])[0] = rslt.wasNull(38);
						((String[]) buf[43])[0] = rslt.getString(39, 1);
						((bool[]) buf[44])[0] = rslt.wasNull(39);
						((String[]) buf[45])[0] = rslt.getString(40, 10);
						((String[]) buf[46])[0] = rslt.getString(41, 10);
						((bool[]) buf[47])[0] = rslt.wasNull(41);
						((String[]) buf[48])[0] = rslt.getString(42, 3);
						((bool[]) buf[49])[0] = rslt.wasNull(42);
						((String[]) buf[50])[0] = rslt.getString(43, 2);
						((bool[]) buf[51])[0] = rslt.wasNull(43);
						((String[]) buf[52])[0] = rslt.getString(44, 10);
						((bool[]) buf[53])[0] = rslt.wasNull(44);
						return;
					// Uses the same 54-slot layout as case 0, since cursor 1 selects the identical
					// column list and differs only in its lock hint. In every full-row case, CHAR
					// columns are read with getString at their declared width (DesFteIng 80,
					// DeCFteIng 15). The VarChar 2000 columns 21 and 22 are read with
					// getLongVarchar, and FecVIFteIng and FecVFFteIng with getGXDate.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 80);
						((String[]) buf[3])[0] = rslt.getString(4, 15);
						((String[]) buf[4])[0] = rslt.getString(5, 2);
						((String[]) buf[5])[0] = rslt.getString(6, 4);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((String[]) buf[7])[0] = rslt.getString(7, 40);
						((decimal[]) buf[8])[0] = rslt.getDecimal(8);
						((decimal[]) buf[9])[0] = rslt.getDecimal(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((short[]) buf[11])[0] = rslt.getShort(11);
						((String[]) buf[12])[0] = rslt.getString(12, 1);
						((String[]) buf[13])[0] = rslt.getString(13, 1);
						((String[]) buf[14])[0] = rslt.getString(14, 1);
						((long[]) buf[15])[0] = rslt.getLong(15);
						((decimal[]) buf[16])[0] = rslt.getDecimal(16);
						((decimal[]) buf[17])[0] = rslt.getDecimal(17);
						((short[]) buf[18])[0] = rslt.getShort(18);
						((short[]) buf[19])[0] = rslt.getShort(19);
						((bool[]) buf[20])[0] = rslt.wasNull(19);
						((String[]) buf[21])[0] = rslt.getString(20, 40);
						((String[]) buf[22])[0] = rslt.getLongVarchar(21);
						((String[]) buf[23])[0] = rslt.getLongVarchar(22);
						((long[]) buf[24])[0] = rslt.getLong(23);
						((long[]) buf[25])[0] = rslt.getLong(24);
						((long[]) buf[26])[0] = rslt.getLong(25);
						((long[]) buf[27])[0] = rslt.getLong(26);
						((long[]) buf[28])[0] = rslt.getLong(27);
						((short[]) buf[29])[0] = rslt.getShort(28);
						((DateTime[]) buf[30])[0] = rslt.getGXDate(29);
						((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
						((String[]) buf[32])[0] = rslt.getString(31, 1);
						((decimal[]) buf[33])[0] = rslt.getDecimal(32);
						((String[]) buf[34])[0] = rslt.getString(33, 1);
						((String[]) buf[35])[0] = rslt.getString(34, 2);
						((String[]) buf[36])[0] = rslt.getString(35, 1);
						((String[]) buf[37])[0] = rslt.getString(36, 3);
						((bool[]) buf[38])[0] = rslt.wasNull(36);
						((String[]) buf[39])[0] = rslt.getString(37, 1);
						((bool[]) buf[40])[0] = rslt.wasNull(37);
						((decimal[]) buf[41])[0] = rslt.getDecimal(38);
						((bool[]) buf[42])[0] = rslt.wasNull(38);
						((String[]) buf[43])[0] = rslt.getString(39, 1);
						((bool[]) buf[44])[0] = rslt.wasNull(39);
						((String[]) buf[45])[0] = rslt.getString(40, 10);
						((String[]) buf[46])[0] = rslt.getString(41, 10);
						((bool[]) buf[47])[0] = rslt.wasNull(41);
						((String[]) buf[48])[0] = rslt.getString(42, 3);
						((bool[]) buf[49])[0] = rslt.wasNull(42);
						((String[]) buf[50])[0] = rslt.getString(43, 2);
						((bool[]) buf[51])[0] = rslt.wasNull(43);
						((String[]) buf[52])[0] = rslt.getString(44, 10);
						((bool[]) buf[53])[0] = rslt.wasNull(44);
						return;
					// Single-column lookups for cursors 2 to 6. Only CveFteMT comes back, into
					// buf[0] as a 10-character string, and under the WHERE clause it matches the
					// value just bound.
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 4 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 6 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Uses the same layout again. Cursor 7 selects through the TM1 alias, but its
					// columns come back in the same order, so none of the ordinals change.
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 80);
						((String[]) buf[3])[0] = rslt.getString(4, 15);
						((String[]) buf[4])[0] = rslt.getString(5, 2);
						((String[]) buf[5])[0] = rslt.getString(6, 4);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((String[]) buf[7])[0] = rslt.getString(7, 40);
						((decimal[]) buf[8])[0] = rslt.getDecimal(8);
						((decimal[]) buf[9])[0] = rslt.getDecimal(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((short[]) buf[11])[0] = rslt.getShort(11);
						((String[]) buf[12])[0] = rslt.getString(12, 1);
						((String[]) buf[13])[0] = rslt.getString(13, 1);
						((String[]) buf[14])[0] = rslt.getString(14, 1);
						((long[]) buf[15])[0] = rslt.getLong(15);
						((decimal[]) buf[16])[0] = rslt.getDecimal(16);
						((decimal[]) buf[17])[0] = rslt.getDecimal(17);
						((short[]) buf[18])[0] = rslt.getShort(18);
						((short[]) buf[19])[0] = rslt.getShort(19);
						((bool[]) buf[20])[0] = rslt.wasNull(19);
						((String[]) buf[21])[0] = rslt.getString(20, 40);
						((String[]) buf[22])[0] = rslt.getLongVarchar(21);
						((String[]) buf[23])[0] = rslt.getLongVarchar(22);
						((long[]) buf[24])[0] = rslt.getLong(23);
						((long[]) buf[25])[0] = rslt.getLong(24);
						((long[]) buf[26])[0] = rslt.getLong(25);
						((long[]) buf[27])[0] = rslt.getLong(26);
						((long[]) buf[28])[0] = rslt.getLong(27);
						((short[]) buf[29])[0] = rslt.getShort(28);
						((DateTime[]) buf[30])[0] = rslt.getGXDate(29);
						((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
						((String[]) buf[32])[0] = rslt.getString(31, 1);
						((decimal[]) buf[33])[0] = rslt.getDecimal(32);
						((String[]) buf[34])[0] = rslt.getString(33, 1);
						((String[]) buf[35])[0] = rslt.getString(34, 2);
						((String[]) buf[36])[0] = rslt.getString(35, 1);
						((String[]) buf[37])[0] = rslt.getString(36, 3);
						((bool[]) buf[38])[0] = rslt.wasNull(36);
						((String[]) buf[39])[0] = rslt.getString(37, 1);
						((bool[]) buf[40])[0] = rslt.wasNull(37);
						((decimal[]) buf[41])[0] = rslt.getDecimal(38);
						((bool[]) buf[42])[0] = rslt.wasNull(38);
						((String[]) buf[43])[0] = rslt.getString(39, 1);
						((bool[]) buf[44])[0] = rslt.wasNull(39);
						((String[]) buf[45])[0] = rslt.getString(40, 10);
						((String[]) buf[46])[0] = rslt.getString(41, 10);
						((bool[]) buf[47])[0] = rslt.wasNull(41);
						((String[]) buf[48])[0] = rslt.getString(42, 3);
						((bool[]) buf[49])[0] = rslt.wasNull(42);
						((String[]) buf[50])[0] = rslt.getString(43, 2);
						((bool[]) buf[51])[0] = rslt.wasNull(43);
						((String[]) buf[52])[0] = rslt.getString(44, 10);
						((bool[]) buf[53])[0] = rslt.wasNull(44);
						return;
					case 8 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 9 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 10 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Cursors 13, 14 and 15 return only the key pair. CveFteMT goes to buf[0] as a
					// string, and CveFteIng, a Decimal 10,0 column, is read as a long into buf[1].
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 15 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// Uses the same 54-slot layout for cursor 16, the second UPDLOCK full-row
					// read.
					case 16 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 80);
						((String[]) buf[3])[0] = rslt.getString(4, 15);
						((String[]) buf[4])[0] = rslt.getString(5, 2);
						((String[]) buf[5])[0] = rslt.getString(6, 4);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((String[]) buf[7])[0] = rslt.getString(7, 40);
						((decimal[]) buf[8])[0] = rslt.getDecimal(8);
						((decimal[]) buf[9])[0] = rslt.getDecimal(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((short[]) buf[11])[0] = rslt.getShort(11);
						((String[]) buf[12])[0] = rslt.getString(12, 1);
						((String[]) buf[13])[0] = rslt.getString(13, 1);
						((String[]) buf[14])[0] = rslt.getString(14, 1);
						((long[]) buf[15])[0] = rslt.getLong(15);
						((decimal[]) buf[16])[0] = rslt.getDecimal(16);
						((decimal[]) buf[17])[0] = rslt.getDecimal(17);
						((short[]) buf[18])[0] = rslt.getShort(18);
						((short[]) buf[19])[0] = rslt.getShort(19);
						((bool[]) buf[20])[0] = rslt.wasNull(19);
						((String[]) buf[21])[0] = rslt.getString(20, 40);
						((String[]) buf[22])[0] = rslt.getLongVarchar(21);
						((String[]) buf[23])[0] = rslt.getLongVarchar(22);
						((long[]) buf[24])[0] = rslt.getLong(23);
						((long[]) buf[25])[0] = rslt.getLong(24);
						((long[]) buf[26])[0] = rslt.getLong(25);
						((long[]) buf[27])[0] = rslt.getLong(26);
						((long[]) buf[28])[0] = rslt.getLong(27);
						((short[]) buf[29])[0] = rslt.getShort(28);
						((DateTime[]) buf[30])[0] = rslt.getGXDate(29);
						((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
						((String[]) buf[32])[0] = rslt.getString(31, 1);
						((decimal[]) buf[33])[0] = rslt.getDecimal(32);
						((String[]) buf[34])[0] = rslt.getString(33, 1);
						((String[]) buf[35])[0] = rslt.getString(34, 2);
						((String[]) buf[36])[0] = rslt.getString(35, 1);
						((String[]) buf[37])[0] = rslt.getString(36, 3);
						((bool[]) buf[38])[0] = rslt.wasNull(36);
						((String[]) buf[39])[0] = rslt.getString(37, 1);
						((bool[]) buf[40])[0] = rslt.wasNull(37);
						((decimal[]) buf[41])[0] = rslt.getDecimal(38);
						((bool[]) buf[42])[0] = rslt.wasNull(38);
						((String[]) buf[43])[0] = rslt.getString(39, 1);
						((bool[]) buf[44])[0] = rslt.wasNull(39);
						((String[]) buf[45])[0] = rslt.getString(40, 10);
						((String[]) buf[46])[0] = rslt.getString(41, 10);
						((bool[]) buf[47])[0] = rslt.wasNull(41);
						((String[]) buf[48])[0] = rslt.getString(42, 3);
						((bool[]) buf[49])[0] = rslt.wasNull(42);
						((String[]) buf[50])[0] = rslt.getString(43, 2);
						((bool[]) buf[51])[0] = rslt.wasNull(43);
						((String[]) buf[52])[0] = rslt.getString(44, 10);
						((bool[]) buf[53])[0] = rslt.wasNull(44);
						return;
					// Cursor 20 returns six key columns of the COQRECIBODETALLE row. CveCaja comes
					// back as short, CveFecAsi as a date, CveSerFol as a 5-character string,
					// CveFolio as long and CveDetFolio as int, each in its own slot with no null
					// flags.
					case 20 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((String[]) buf[3])[0] = rslt.getString(4, 5);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					// Cursor 21 yields one key pair per row of its full scan. Each fetched row
					// overwrites buf[0] and buf[1], so earlier rows are not kept here.
					case 21 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// Cases 22 to 26 mirror cases 2 to 6, because their SQL is identical.
					case 22 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 23 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 24 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 25 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					case 26 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
			}
		}

		/// <summary>
		/// Binds the values in parms to the chosen cursor's placeholders by 1-based ordinal, which
		/// must follow the order of that cursor's prm array and its SQL. A nullable value arrives
		/// as a bool flag followed by the value. When the flag is true, setNull binds a typed NULL
		/// and the following element is never read. Cursor numbers without a case, such as 21, bind
		/// nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Each case casts parms elements to exact types. Unboxing a boxed int where a long is
			// expected throws InvalidCastException, so CveFteIng must be boxed as a long.
			switch ( cursor )
			{
					// Cases 0, 1, 7, 13 to 16, 19 and 20 bind the same key pair, with parms[0] as
					// CveFteMT and parms[1] as CveFteIng.
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Cases 2, 8 and 22 bind only CveFteMT from parms[0].
					case 2 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// Cases 3 to 6, 9 to 12 and 23 to 26 use parms[0] for CveFteMT, parms[1] for a
					// null flag and parms[2] for the reference key. parms[2] is read only when the
					// flag is false.
					case 3 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							// The NULL is typed Char to match the declared parameter. The =
							// comparison then matches no row, so the lookup reports the reference
							// as absent.
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 4 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 5 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 6 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 7 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 8 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 9 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 11 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 13 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 14 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 15 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 16 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Insert binding. Parameter n reads parms[n-1] up to the first flag, then a
					// shifted index. FteIngDia uses flag parms[5] and value parms[6], so parameter
					// 7 reads parms[7]. After the CveCtb pair (flag parms[19], value parms[20]),
					// parameter 20 reads parms[21]. Here the flag comes before its value, the
					// reverse of getResults, where the value slot precedes its flag, so a buffer
					// filled there does not line up with this array as is.
					case 17 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						// When parms[5] is true, FteIngDia is stored as NULL and the string in
						// parms[6] is not read.
						if ( (bool)parms[5] )
						{
							stmt.setNull(6, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(6, (String)parms[6]);
						}
						stmt.SetParameter(7, (String)parms[7]);
						stmt.SetParameter(8, (decimal)parms[8]);
						stmt.SetParameter(9, (decimal)parms[9]);
						stmt.SetParameter(10, (short)parms[10]);
						stmt.SetParameter(11, (short)parms[11]);
						stmt.SetParameter(12, (String)parms[12]);
						stmt.SetParameter(13, (String)parms[13]);
						stmt.SetParameter(14, (String)parms[14]);
						stmt.SetParameter(15, (long)parms[15]);
						stmt.SetParameter(16, (decimal)parms[16]);
						stmt.SetParameter(17, (decimal)parms[17]);
						stmt.SetParameter(18, (short)parms[18]);
						// The setNull type follows each column's declared type. CveCtb gets
						// SmallInt here, FteIngresosFactorIVA gets Decimal at parameter 38, and
						// the rest get Char.
						if ( (bool)parms[19] )
						{
							stmt.setNull(19, SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(19, (short)parms[20]);
						}
						stmt.SetParameter(20, (String)parms[21]);
						stmt.SetParameter(21, (String)parms[22]);
						stmt.SetParameter(22, (String)parms[23]);
						stmt.SetParameter(23, (long)parms[24]);
						stmt.SetParameter(24, (long)parms[25]);
						stmt.SetParameter(25, (long)parms[26]);
						stmt.SetParameter(26, (long)parms[27]);
						stmt.SetParameter(27, (long)parms[28]);
						stmt.SetParameter(28, (short)parms[29]);
						stmt.SetParameter(29, (DateTime)parms[30]);
						stmt.SetParameter(30, (DateTime)parms[31]);
						stmt.SetParameter(31, (String)parms[32]);
						stmt.SetParameter(32, (decimal)parms[33]);
						stmt.SetParameter(33, (String)parms[34]);
						stmt.SetParameter(34, (String)parms[35]);
						stmt.SetParameter(35, (String)parms[36]);
						// Parameters 36 to 39 each take a flag and a value, so parms[37] to
						// parms[44] alternate flag and value. For example, FteIngresosFactorIVA
						// reads its flag from parms[41] and its decimal from parms[42].
						if ( (bool)parms[37] )
						{
							stmt.setNull(36, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(36, (String)parms[38]);
						}
						if ( (bool)parms[39] )
						{
							stmt.setNull(37, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(37, (String)parms[40]);
						}
						if ( (bool)parms[41] )
						{
							stmt.setNull(38, SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(38, (decimal)parms[42]);
						}
						if ( (bool)parms[43] )
						{
							stmt.setNull(39, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(39, (String)parms[44]);
						}
						// CveFteMT has no null flag, so it is always bound as a value from
						// parms[45]. The four reference keys after it each have one, ending with
						// parameter 44 at parms[53].
						stmt.SetParameter(40, (String)parms[45]);
						if ( (bool)parms[46] )
						{
							stmt.setNull(41, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(41, (String)parms[47]);
						}
						if ( (bool)parms[48] )
						{
							stmt.setNull(42, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(42, (String)parms[49]);
						}
						if ( (bool)parms[50] )
						{
							stmt.setNull(43, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(43, (String)parms[51]);
						}
						if ( (bool)parms[52] )
						{
							stmt.setNull(44, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(44, (String)parms[53]);
						}
						return;
					// Update binding. parms starts at ClasFteIng, so every index is one lower than
					// in case 17: FteIngDia's flag is parms[4] with its value in parms[5], and
					// CveCtb's flag is parms[18] with its value in parms[19]. The nullable run
					// covers parameters 35 to 42 (parms[36] to parms[51]) because CveFteMT no
					// longer sits among them.
					case 18 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull(5, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(5, (String)parms[5]);
						}
						stmt.SetParameter(6, (String)parms[6]);
						stmt.SetParameter(7, (decimal)parms[7]);
						stmt.SetParameter(8, (decimal)parms[8]);
						stmt.SetParameter(9, (short)parms[9]);
						stmt.SetParameter(10, (short)parms[10]);
						stmt.SetParameter(11, (String)parms[11]);
						stmt.SetParameter(12, (String)parms[12]);
						stmt.SetParameter(13, (String)parms[13]);
						stmt.SetParameter(14, (long)parms[14]);
						stmt.SetParameter(15, (decimal)parms[15]);
						stmt.SetParameter(16, (decimal)parms[16]);
						stmt.SetParameter(17, (short)parms[17]);
						if ( (bool)parms[18] )
						{
							stmt.setNull(18, SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(18, (short)parms[19]);
						}
						stmt.SetParameter(19, (String)parms[20]);
						stmt.SetParameter(20, (String)parms[21]);
						stmt.SetParameter(21, (String)parms[22]);
						stmt.SetParameter(22, (long)parms[23]);
						stmt.SetParameter(23, (long)parms[24]);
						stmt.SetParameter(24, (long)parms[25]);
						stmt.SetParameter(25, (long)parms[26]);
						stmt.SetParameter(26, (long)parms[27]);
						stmt.SetParameter(27, (short)parms[28]);
						stmt.SetParameter(28, (DateTime)parms[29]);
						stmt.SetParameter(29, (DateTime)parms[30]);
						stmt.SetParameter(30, (String)parms[31]);
						stmt.SetParameter(31, (decimal)parms[32]);
						stmt.SetParameter(32, (String)parms[33]);
						stmt.SetParameter(33, (String)parms[34]);
						stmt.SetParameter(34, (String)parms[35]);
						if ( (bool)parms[36] )
						{
							stmt.setNull(35, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(35, (String)parms[37]);
						}
						if ( (bool)parms[38] )
						{
							stmt.setNull(36, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(36, (String)parms[39]);
						}
						if ( (bool)parms[40] )
						{
							stmt.setNull(37, SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(37, (decimal)parms[41]);
						}
						if ( (bool)parms[42] )
						{
							stmt.setNull(38, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(38, (String)parms[43]);
						}
						if ( (bool)parms[44] )
						{
							stmt.setNull(39, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(39, (String)parms[45]);
						}
						if ( (bool)parms[46] )
						{
							stmt.setNull(40, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(40, (String)parms[47]);
						}
						if ( (bool)parms[48] )
						{
							stmt.setNull(41, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(41, (String)parms[49]);
						}
						if ( (bool)parms[50] )
						{
							stmt.setNull(42, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(42, (String)parms[51]);
						}
						// The key pair comes last, as parameters 43 and 44 from parms[52] and
						// parms[53], to match the WHERE clause. A key that matches no row leaves
						// the table unchanged.
						stmt.SetParameter(43, (String)parms[52]);
						stmt.SetParameter(44, (long)parms[53]);
						return;
					// The delete binds the key pair in WHERE order. A key that matches no row
					// deletes nothing.
					case 19 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Binds the COQFTEINGRESOS key pair that cursor 20 compares with CveFteMT and
					// CveFteIng in COQRECIBODETALLE.
					case 20 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Mirrors cases 2 and 8. No case 21 exists because cursor 21 has no
					// placeholders.
					case 22 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// Cases 23 to 26 follow the flag-then-value pattern of cases 3 to 6, with
					// identical parameter shapes.
					case 23 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 24 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 25 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
					case 26 :
						stmt.SetParameter(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull(2, SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[2]);
						}
						return;
			}
		}

	}

}
