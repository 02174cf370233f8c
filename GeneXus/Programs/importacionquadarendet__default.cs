/*
 * Holds the SQL Server statements behind the importacionquadarendet page and copies their result
 * rows into buffers that the caller supplies. getCursors builds a fresh cursor array from the
 * static def table, which cursorDefinitions fills once. Each cursor's position in that array is
 * the number that getResults switches on when a row arrives, and getResults copies the columns by
 * 1-based ordinal into one-element arrays. The column lists and the key filter are built once as
 * strings and concatenated into several statements, so every whole-row read returns its columns in
 * the order getResults expects. The insert, update and delete cursors have no case in getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importacionquadarendet over ImportacionQuadarenDet (the rows of a
	/// payroll file as read, one a row of the file: its fields in Campo1 to Campo80), keyed by
	/// ImportacionQuadarenId and ImportacionQuadarenDetId. The index of each cursor is the one of
	/// the pr_default.execute calls and of the buffers given to the DataStoreProvider in
	/// importacionquadarendet.initialize: 0, 1, 3 and 8 read a whole row (in the buffers' order,
	/// each nullable column with its null flag after it), 2, 4 and 13 look for the import
	/// (ImportacionQuadaren), 5 looks for the key, 6 and 7 list the keys from the given one onwards
	/// and backwards (the page skips to the next and the previous), 9 inserts, 10 updates and 11
	/// deletes (parameters in the order the page passes them, a nullable column's flag before its
	/// value) and 12 lists the keys.
	/// </summary>
	public class importacionquadarendet__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. It then creates new
		/// cursor objects on every call, but the CursorDef objects it passes in are the shared
		/// static ones.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Returns at once on every call after the first, because def is already built by then.
			cursorDefinitions();
			// Each array position must match its def entry and its case number in getResults.
			// ForEachCursor wraps the statements that return rows, and UpdateCursor wraps the
			// insert (9), the update (10) and the delete (11). Inserting or reordering an entry
			// shifts every later index used by callers and by the switch below.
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
		 };
		}

		/// <summary>
		/// Static, so the table is built on the first getCursors call and then reused by every
		/// later instance of this helper; null means it has not been built yet.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the fourteen statements and their parameter lists. Fragments used by several
		/// statements are kept in local strings, so the column order and the key filter are
		/// identical wherever they appear.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Everything below runs only while def is still null.
			if ( def == null )
			{
				// Parameters for statements filtered by the full two-part key: the import id, then
				// the detail id, both Int32 of width 9 and not nullable. Cursors 0, 1, 3, 5, 6, 7,
				// 8 and 11 use this list. The WHERE clauses of cursors 6 and 7 mention each name
				// twice, yet each is declared only once here.
				Object[] prmKey = new Object[] {
				new ParDef("@ImportacionQuadarenId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportacionQuadarenDetId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Only the import id. It serves the three lookups 2, 4 and 13, which all run the
				// sHeader statement.
				Object[] prmHeader = new Object[] {
				new ParDef("@ImportacionQuadarenId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Empty list for cursor 12, which scans every key and takes no parameters.
				Object[] prmNone = new Object[] {
				} ;
				// Insert parameters, listed in the order their placeholders appear in the VALUES
				// clause: the detail id first, the import id last, 92 entries in all. Every column
				// except the two key parts is nullable. Campo19 is declared VarChar 50, while the
				// other CampoN columns are VarChar 20, so any width change must keep this list and
				// prmT001M12 in step. The five trailing columns are Decimal 14 with scale 0,
				// except one Int16 of width 4.
				Object[] prmT001M11 = new Object[] {
				new ParDef("@ImportacionQuadarenDetId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@Empleado",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetPlaza",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Proceso",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Recibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@CamposID",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@Campo1",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo2",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo3",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo4",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo5",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo6",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo7",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo8",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo9",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo10",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo11",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo12",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo13",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo14",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo15",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo16",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo17",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo18",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo19",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Campo20",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo21",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo22",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo23",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo24",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo25",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo26",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo27",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo28",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo29",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo30",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo31",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo32",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo33",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo34",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo35",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo36",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo37",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo38",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo39",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo40",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo41",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo42",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo43",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo44",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo45",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo46",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo47",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo48",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo49",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo50",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo51",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo52",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo53",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo54",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo55",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo56",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo57",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo58",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo59",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo60",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo61",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo62",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo63",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo64",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo65",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo66",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo67",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo68",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo69",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo70",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo71",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo72",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo73",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo74",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo75",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo76",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo77",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo78",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo79",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo80",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Update parameters: the 90 SET values in SET order, then the key pair for the
				// WHERE, import id before detail id, again 92 entries. Neither key part is among
				// the SET columns, so an update cannot move a row to another key. The types and
				// widths match the insert list, Campo19 included.
				Object[] prmT001M12 = new Object[] {
				new ParDef("@Empleado",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetPlaza",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Proceso",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Recibo",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@CamposID",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@Campo1",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo2",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo3",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo4",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo5",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo6",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo7",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo8",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo9",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo10",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo11",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo12",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo13",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo14",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo15",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo16",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo17",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo18",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo19",GXType.VarChar,50,0){Nullable=true} ,
				new ParDef("@Campo20",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo21",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo22",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo23",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo24",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo25",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo26",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo27",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo28",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo29",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo30",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo31",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo32",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo33",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo34",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo35",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo36",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo37",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo38",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo39",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo40",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo41",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo42",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo43",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo44",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo45",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo46",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo47",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo48",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo49",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo50",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo51",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo52",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo53",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo54",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo55",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo56",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo57",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo58",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo59",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo60",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo61",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo62",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo63",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo64",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo65",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo66",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo67",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo68",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo69",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo70",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo71",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo72",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo73",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo74",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo75",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo76",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo77",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo78",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo79",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@Campo80",GXType.VarChar,20,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetTotalPagado",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetNumAniosSer",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetUSMO",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetIngresoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenDetIngresoNoAcu",GXType.Decimal,14,0){Nullable=true} ,
				new ParDef("@ImportacionQuadarenId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("@ImportacionQuadarenDetId",GXType.Int32,9,0){Nullable=false}
				} ;
				// Full column list in the order getResults reads it. Ordinal 1 is the detail id, 2
				// to 5 are the four text columns, 6 is CamposID, 7 to 86 are Campo1 to Campo80, 87
				// to 91 are the five trailing Decimal and Int16 columns, and 92 is the import id.
				// For example, Campo1 is ordinal 7. Cursors 0, 1 and 8 use this list, and any
				// change to its order must also be made in sRowTM1 and in getResults.
				string sRow = "[ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId]";
				// The same 92 columns under the TM1 alias, needed because cursor 3 aliases the
				// table. It must keep exactly the order of sRow, since getResults handles cursor 3
				// together with cursors 0, 1 and 8.
				string sRowTM1 = "TM1.[ImportacionQuadarenDetId], TM1.[Empleado], TM1.[ImportacionQuadarenDetPlaza], TM1.[Proceso], TM1.[Recibo], TM1.[CamposID], TM1.[Campo1], TM1.[Campo2], TM1.[Campo3], TM1.[Campo4], TM1.[Campo5], TM1.[Campo6], TM1.[Campo7], TM1.[Campo8], TM1.[Campo9], TM1.[Campo10], TM1.[Campo11], TM1.[Campo12], TM1.[Campo13], TM1.[Campo14], TM1.[Campo15], TM1.[Campo16], TM1.[Campo17], TM1.[Campo18], TM1.[Campo19], TM1.[Campo20], TM1.[Campo21], TM1.[Campo22], TM1.[Campo23], TM1.[Campo24], TM1.[Campo25], TM1.[Campo26], TM1.[Campo27], TM1.[Campo28], TM1.[Campo29], TM1.[Campo30], TM1.[Campo31], TM1.[Campo32], TM1.[Campo33], TM1.[Campo34], TM1.[Campo35], TM1.[Campo36], TM1.[Campo37], TM1.[Campo38], TM1.[Campo39], TM1.[Campo40], TM1.[Campo41], TM1.[Campo42], TM1.[Campo43], TM1.[Campo44], TM1.[Campo45], TM1.[Campo46], TM1.[Campo47], TM1.[Campo48], TM1.[Campo49], TM1.[Campo50], TM1.[Campo51], TM1.[Campo52], TM1.[Campo53], TM1.[Campo54], TM1.[Campo55], TM1.[Campo56], TM1.[Campo57], TM1.[Campo58], TM1.[Campo59], TM1.[Campo60], TM1.[Campo61], TM1.[Campo62], TM1.[Campo63], TM1.[Campo64], TM1.[Campo65], TM1.[Campo66], TM1.[Campo67], TM1.[Campo68], TM1.[Campo69], TM1.[Campo70], TM1.[Campo71], TM1.[Campo72], TM1.[Campo73], TM1.[Campo74], TM1.[Campo75], TM1.[Campo76], TM1.[Campo77], TM1.[Campo78], TM1.[Campo79], TM1.[Campo80], TM1.[ImportacionQuadarenDetTotalPagado], TM1.[ImportacionQuadarenDetNumAniosSer], TM1.[ImportacionQuadarenDetUSMO], TM1.[ImportacionQuadarenDetIngresoAcu], TM1.[ImportacionQuadarenDetIngresoNoAcu], TM1.[ImportacionQuadarenId]";
				// The leading space lets this be appended straight after a table hint or a table
				// name. It matches rows equal on both key parts; the whole-row reads, the
				// existence check (cursor 5) and the delete (cursor 11) all use it.
				string sKey = " WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId AND [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId";
				// Reads only the import id from ImportacionQuadaren with NOLOCK. A returned row
				// means an import with that id exists, and no row means it does not. Cursors 2, 4
				// and 13 share this statement.
				string sHeader = "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId ";
				// Cursors 0 and 8 read the whole row WITH (UPDLOCK), which in SQL Server holds
				// update locks on it until the transaction ends. Cursors 1 and 3 read with NOLOCK,
				// which takes no shared locks and can see uncommitted changes. Cursor 6 returns
				// keys after the given pair, since AND binds before OR: from (5, 3) it yields (5,
				// 4) or (6, 1), but never (5, 3). Cursor 7 mirrors this with < and DESC, so the
				// nearest earlier key comes first. OPTION (FAST n) asks the optimizer to favour
				// returning the first n rows quickly.
				def= new CursorDef[] {
				  new CursorDef("T001M2", "SELECT "+sRow+" FROM [ImportacionQuadarenDet] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M3", "SELECT "+sRow+" FROM [ImportacionQuadarenDet] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M4", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M5", "SELECT "+sRowTM1+" FROM [ImportacionQuadarenDet] TM1 WITH (NOLOCK) WHERE TM1.[ImportacionQuadarenId] = @ImportacionQuadarenId and TM1.[ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ORDER BY TM1.[ImportacionQuadarenId], TM1.[ImportacionQuadarenDetId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M6", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M7", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M8", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] > @ImportacionQuadarenId or [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] > @ImportacionQuadarenDetId) ORDER BY [ImportacionQuadarenId], [ImportacionQuadarenDetId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M9", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] < @ImportacionQuadarenId or [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] < @ImportacionQuadarenDetId) ORDER BY [ImportacionQuadarenId] DESC, [ImportacionQuadarenDetId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M10", "SELECT "+sRow+" FROM [ImportacionQuadarenDet] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M11", "INSERT INTO [ImportacionQuadarenDet]([ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId]) VALUES(@ImportacionQuadarenDetId, @Empleado, @ImportacionQuadarenDetPlaza, @Proceso, @Recibo, @CamposID, @Campo1, @Campo2, @Campo3, @Campo4, @Campo5, @Campo6, @Campo7, @Campo8, @Campo9, @Campo10, @Campo11, @Campo12, @Campo13, @Campo14, @Campo15, @Campo16, @Campo17, @Campo18, @Campo19, @Campo20, @Campo21, @Campo22, @Campo23, @Campo24, @Campo25, @Campo26, @Campo27, @Campo28, @Campo29, @Campo30, @Campo31, @Campo32, @Campo33, @Campo34, @Campo35, @Campo36, @Campo37, @Campo38, @Campo39, @Campo40, @Campo41, @Campo42, @Campo43, @Campo44, @Campo45, @Campo46, @Campo47, @Campo48, @Campo49, @Campo50, @Campo51, @Campo52, @Campo53, @Campo54, @Campo55, @Campo56, @Campo57, @Campo58, @Campo59, @Campo60, @Campo61, @Campo62, @Campo63, @Campo64, @Campo65, @Campo66, @Campo67, @Campo68, @Campo69, @Campo70, @Campo71, @Campo72, @Campo73, @Campo74, @Campo75, @Campo76, @Campo77, @Campo78, @Campo79, @Campo80, @ImportacionQuadarenDetTotalPagado, @ImportacionQuadarenDetNumAniosSer, @ImportacionQuadarenDetUSMO, @ImportacionQuadarenDetIngresoAcu, @ImportacionQuadarenDetIngresoNoAcu, @ImportacionQuadarenId)", GxErrorMask.GX_NOMASK,prmT001M11)
				 ,new CursorDef("T001M12", "UPDATE [ImportacionQuadarenDet] SET [Empleado]=@Empleado, [ImportacionQuadarenDetPlaza]=@ImportacionQuadarenDetPlaza, [Proceso]=@Proceso, [Recibo]=@Recibo, [CamposID]=@CamposID, [Campo1]=@Campo1, [Campo2]=@Campo2, [Campo3]=@Campo3, [Campo4]=@Campo4, [Campo5]=@Campo5, [Campo6]=@Campo6, [Campo7]=@Campo7, [Campo8]=@Campo8, [Campo9]=@Campo9, [Campo10]=@Campo10, [Campo11]=@Campo11, [Campo12]=@Campo12, [Campo13]=@Campo13, [Campo14]=@Campo14, [Campo15]=@Campo15, [Campo16]=@Campo16, [Campo17]=@Campo17, [Campo18]=@Campo18, [Campo19]=@Campo19, [Campo20]=@Campo20, [Campo21]=@Campo21, [Campo22]=@Campo22, [Campo23]=@Campo23, [Campo24]=@Campo24, [Campo25]=@Campo25, [Campo26]=@Campo26, [Campo27]=@Campo27, [Campo28]=@Campo28, [Campo29]=@Campo29, [Campo30]=@Campo30, [Campo31]=@Campo31, [Campo32]=@Campo32, [Campo33]=@Campo33, [Campo34]=@Campo34, [Campo35]=@Campo35, [Campo36]=@Campo36, [Campo37]=@Campo37, [Campo38]=@Campo38, [Campo39]=@Campo39, [Campo40]=@Campo40, [Campo41]=@Campo41, [Campo42]=@Campo42, [Campo43]=@Campo43, [Campo44]=@Campo44, [Campo45]=@Campo45, [Campo46]=@Campo46, [Campo47]=@Campo47, [Campo48]=@Campo48, [Campo49]=@Campo49, [Campo50]=@Campo50, [Campo51]=@Campo51, [Campo52]=@Campo52, [Campo53]=@Campo53, [Campo54]=@Campo54, [Campo55]=@Campo55, [Campo56]=@Campo56, [Campo57]=@Campo57, [Campo58]=@Campo58, [Campo59]=@Campo59, [Campo60]=@Campo60, [Campo61]=@Campo61, [Campo62]=@Campo62, [Campo63]=@Campo63, [Campo64]=@Campo64, [Campo65]=@Campo65, [Campo66]=@Campo66, [Campo67]=@Campo67, [Campo68]=@Campo68, [Campo69]=@Campo69, [Campo70]=@Campo70, [Campo71]=@Campo71, [Campo72]=@Campo72, [Campo73]=@Campo73, [Campo74]=@Campo74, [Campo75]=@Campo75, [Campo76]=@Campo76, [Campo77]=@Campo77, [Campo78]=@Campo78, [Campo79]=@Campo79, [Campo80]=@Campo80, [ImportacionQuadarenDetTotalPagado]=@ImportacionQuadarenDetTotalPagado, [ImportacionQuadarenDetNumAniosSer]=@ImportacionQuadarenDetNumAniosSer, [ImportacionQuadarenDetUSMO]=@ImportacionQuadarenDetUSMO, [ImportacionQuadarenDetIngresoAcu]=@ImportacionQuadarenDetIngresoAcu, [ImportacionQuadarenDetIngresoNoAcu]=@ImportacionQuadarenDetIngresoNoAcu WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId AND [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId", GxErrorMask.GX_NOMASK,prmT001M12)
				 ,new CursorDef("T001M13", "DELETE FROM [ImportacionQuadarenDet] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001M14", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) ORDER BY [ImportacionQuadarenId], [ImportacionQuadarenDetId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001M15", sHeader,true, GxErrorMask.GX_NOMASK, false, this,prmHeader,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, whose entries are one-element
		/// arrays registered by the caller for that cursor. Writing element 0 hands each value back
		/// through its array. The rslt ordinals are 1-based. Each cast must match the array type
		/// the caller supplied for that slot, or an InvalidCastException is thrown.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Cursor numbers without a case, 9 to 11, are the insert, update and delete, which
			// return no rows; for them nothing is written.
			switch ( cursor )
			{
				// Whole-row reads. buf[0] takes the detail id with no null flag. After that, each
				// nullable column at ordinal k (2 to 91) fills two slots: its value at 2k-3 and
				// its wasNull flag at 2k-2. For example, Campo1 is ordinal 7, so its value goes to
				// buf[11] and its flag to buf[12]. Campo80 is ordinal 86, giving buf[169] and
				// buf[170].
				case 0 :
				// Cursor 1 shares this layout: it selects the same sRow list, and only its lock
				// hint differs from cursor 0.
				case 1 :
				// Cursor 3 selects through sRowTM1, which lists the same columns in the same
				// order, so the same mapping applies.
				case 3 :
				// Cursor 8 runs the same statement as cursor 0 under its own index. Its caller
				// must supply the same 182 slots, buf[0] through buf[181]; a missing slot throws
				// an IndexOutOfRangeException.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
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
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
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
					((string[]) buf[53])[0] = rslt.getVarchar(28);
					((bool[]) buf[54])[0] = rslt.wasNull(28);
					((string[]) buf[55])[0] = rslt.getVarchar(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((string[]) buf[57])[0] = rslt.getVarchar(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((string[]) buf[59])[0] = rslt.getVarchar(31);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					((string[]) buf[61])[0] = rslt.getVarchar(32);
					((bool[]) buf[62])[0] = rslt.wasNull(32);
					((string[]) buf[63])[0] = rslt.getVarchar(33);
					((bool[]) buf[64])[0] = rslt.wasNull(33);
					((string[]) buf[65])[0] = rslt.getVarchar(34);
					((bool[]) buf[66])[0] = rslt.wasNull(34);
					((string[]) buf[67])[0] = rslt.getVarchar(35);
					((bool[]) buf[68])[0] = rslt.wasNull(35);
					((string[]) buf[69])[0] = rslt.getVarchar(36);
					((bool[]) buf[70])[0] = rslt.wasNull(36);
					((string[]) buf[71])[0] = rslt.getVarchar(37);
					((bool[]) buf[72])[0] = rslt.wasNull(37);
					((string[]) buf[73])[0] = rslt.getVarchar(38);
					((bool[]) buf[74])[0] = rslt.wasNull(38);
					((string[]) buf[75])[0] = rslt.getVarchar(39);
					((bool[]) buf[76])[0] = rslt.wasNull(39);
					((string[]) buf[77])[0] = rslt.getVarchar(40);
					((bool[]) buf[78])[0] = rslt.wasNull(40);
					((string[]) buf[79])[0] = rslt.getVarchar(41);
					((bool[]) buf[80])[0] = rslt.wasNull(41);
					((string[]) buf[81])[0] = rslt.getVarchar(42);
					((bool[]) buf[82])[0] = rslt.wasNull(42);
					((string[]) buf[83])[0] = rslt.getVarchar(43);
					((bool[]) buf[84])[0] = rslt.wasNull(43);
					((string[]) buf[85])[0] = rslt.getVarchar(44);
					((bool[]) buf[86])[0] = rslt.wasNull(44);
					((string[]) buf[87])[0] = rslt.getVarchar(45);
					((bool[]) buf[88])[0] = rslt.wasNull(45);
					((string[]) buf[89])[0] = rslt.getVarchar(46);
					((bool[]) buf[90])[0] = rslt.wasNull(46);
					((string[]) buf[91])[0] = rslt.getVarchar(47);
					((bool[]) buf[92])[0] = rslt.wasNull(47);
					((string[]) buf[93])[0] = rslt.getVarchar(48);
					((bool[]) buf[94])[0] = rslt.wasNull(48);
					((string[]) buf[95])[0] = rslt.getVarchar(49);
					((bool[]) buf[96])[0] = rslt.wasNull(49);
					((string[]) buf[97])[0] = rslt.getVarchar(50);
					((bool[]) buf[98])[0] = rslt.wasNull(50);
					((string[]) buf[99])[0] = rslt.getVarchar(51);
					((bool[]) buf[100])[0] = rslt.wasNull(51);
					((string[]) buf[101])[0] = rslt.getVarchar(52);
					((bool[]) buf[102])[0] = rslt.wasNull(52);
					((string[]) buf[103])[0] = rslt.getVarchar(53);
					((bool[]) buf[104])[0] = rslt.wasNull(53);
					((string[]) buf[105])[0] = rslt.getVarchar(54);
					((bool[]) buf[106])[0] = rslt.wasNull(54);
					((string[]) buf[107])[0] = rslt.getVarchar(55);
					((bool[]) buf[108])[0] = rslt.wasNull(55);
					((string[]) buf[109])[0] = rslt.getVarchar(56);
					((bool[]) buf[110])[0] = rslt.wasNull(56);
					((string[]) buf[111])[0] = rslt.getVarchar(57);
					((bool[]) buf[112])[0] = rslt.wasNull(57);
					((string[]) buf[113])[0] = rslt.getVarchar(58);
					((bool[]) buf[114])[0] = rslt.wasNull(58);
					((string[]) buf[115])[0] = rslt.getVarchar(59);
					((bool[]) buf[116])[0] = rslt.wasNull(59);
					((string[]) buf[117])[0] = rslt.getVarchar(60);
					((bool[]) buf[118])[0] = rslt.wasNull(60);
					((string[]) buf[119])[0] = rslt.getVarchar(61);
					((bool[]) buf[120])[0] = rslt.wasNull(61);
					((string[]) buf[121])[0] = rslt.getVarchar(62);
					((bool[]) buf[122])[0] = rslt.wasNull(62);
					((string[]) buf[123])[0] = rslt.getVarchar(63);
					((bool[]) buf[124])[0] = rslt.wasNull(63);
					((string[]) buf[125])[0] = rslt.getVarchar(64);
					((bool[]) buf[126])[0] = rslt.wasNull(64);
					((string[]) buf[127])[0] = rslt.getVarchar(65);
					((bool[]) buf[128])[0] = rslt.wasNull(65);
					((string[]) buf[129])[0] = rslt.getVarchar(66);
					((bool[]) buf[130])[0] = rslt.wasNull(66);
					((string[]) buf[131])[0] = rslt.getVarchar(67);
					((bool[]) buf[132])[0] = rslt.wasNull(67);
					((string[]) buf[133])[0] = rslt.getVarchar(68);
					((bool[]) buf[134])[0] = rslt.wasNull(68);
					((string[]) buf[135])[0] = rslt.getVarchar(69);
					((bool[]) buf[136])[0] = rslt.wasNull(69);
					((string[]) buf[137])[0] = rslt.getVarchar(70);
					((bool[]) buf[138])[0] = rslt.wasNull(70);
					((string[]) buf[139])[0] = rslt.getVarchar(71);
					((bool[]) buf[140])[0] = rslt.wasNull(71);
					((string[]) buf[141])[0] = rslt.getVarchar(72);
					((bool[]) buf[142])[0] = rslt.wasNull(72);
					((string[]) buf[143])[0] = rslt.getVarchar(73);
					((bool[]) buf[144])[0] = rslt.wasNull(73);
					((string[]) buf[145])[0] = rslt.getVarchar(74);
					((bool[]) buf[146])[0] = rslt.wasNull(74);
					((string[]) buf[147])[0] = rslt.getVarchar(75);
					((bool[]) buf[148])[0] = rslt.wasNull(75);
					((string[]) buf[149])[0] = rslt.getVarchar(76);
					((bool[]) buf[150])[0] = rslt.wasNull(76);
					((string[]) buf[151])[0] = rslt.getVarchar(77);
					((bool[]) buf[152])[0] = rslt.wasNull(77);
					((string[]) buf[153])[0] = rslt.getVarchar(78);
					((bool[]) buf[154])[0] = rslt.wasNull(78);
					((string[]) buf[155])[0] = rslt.getVarchar(79);
					((bool[]) buf[156])[0] = rslt.wasNull(79);
					((string[]) buf[157])[0] = rslt.getVarchar(80);
					((bool[]) buf[158])[0] = rslt.wasNull(80);
					((string[]) buf[159])[0] = rslt.getVarchar(81);
					((bool[]) buf[160])[0] = rslt.wasNull(81);
					((string[]) buf[161])[0] = rslt.getVarchar(82);
					((bool[]) buf[162])[0] = rslt.wasNull(82);
					((string[]) buf[163])[0] = rslt.getVarchar(83);
					((bool[]) buf[164])[0] = rslt.wasNull(83);
					((string[]) buf[165])[0] = rslt.getVarchar(84);
					((bool[]) buf[166])[0] = rslt.wasNull(84);
					((string[]) buf[167])[0] = rslt.getVarchar(85);
					((bool[]) buf[168])[0] = rslt.wasNull(85);
					((string[]) buf[169])[0] = rslt.getVarchar(86);
					((bool[]) buf[170])[0] = rslt.wasNull(86);
					((decimal[]) buf[171])[0] = rslt.getDecimal(87);
					((bool[]) buf[172])[0] = rslt.wasNull(87);
					((short[]) buf[173])[0] = rslt.getShort(88);
					((bool[]) buf[174])[0] = rslt.wasNull(88);
					((decimal[]) buf[175])[0] = rslt.getDecimal(89);
					((bool[]) buf[176])[0] = rslt.wasNull(89);
					((decimal[]) buf[177])[0] = rslt.getDecimal(90);
					((bool[]) buf[178])[0] = rslt.wasNull(90);
					((decimal[]) buf[179])[0] = rslt.getDecimal(91);
					((bool[]) buf[180])[0] = rslt.wasNull(91);
					((int[]) buf[181])[0] = rslt.getInt(92);
					// At this point 92 columns have filled 182 slots: the two key parts take one
					// slot each with no flag, and the 90 nullable columns take two slots each.
					return;
				// Lookups built from sHeader. Their single column, the import id, goes into
				// buf[0], and its value always equals the parameter because of the equality
				// filter. What tells the caller the import exists is that a row arrived at all.
				case 2 :
				// Cursor 4 runs the identical sHeader statement with the same prmHeader list.
				case 4 :
				// Cursor 13 is the third index bound to that same statement, so it shares the
				// one-slot mapping.
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Key-only reads. buf[0] gets the import id and buf[1] the detail id, in that
				// order for all four cursors, since each selects [ImportacionQuadarenId] before
				// [ImportacionQuadarenDetId]. Cursor 5 filters with sKey, so a returned row means
				// that exact key exists.
				case 5 :
				// Cursor 6 gives the first key after the given pair. When no later key exists it
				// returns no row, and this method writes nothing into the buffers.
				case 6 :
				// Cursor 7 gives the nearest earlier key because it orders DESC. From (5, 3) it
				// returns (5, 2) if that key exists. Otherwise it returns the highest detail id
				// under the largest import id below 5.
				case 7 :
				// Cursor 12 lists every key in ascending order, and each fetched row overwrites
				// the same two slots.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}
	}
}
