/*
 * Maps fifteen SQL Server statements on FEImportacionDatosNomina and XI000003 to cursor numbers,
 * and moves values between those statements and the caller's object arrays. getCursors builds the
 * shared definition table once and wraps each entry in a read or write cursor. setParameters binds
 * a cursor's inputs from parms by position, and getResults copies a fetched row into the one-slot
 * arrays of buf. Nullable columns travel as a null flag followed by the value, and SetNullable
 * turns each pair into a SQL NULL or a bound value. Positions in parms and buf must match the
 * order of parameters and columns in each statement's text.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of importaciondatosnomina over FEImportacionDatosNomina, keyed by
	/// (CveFteMT, ImportacionDatosNominaId). The index of each cursor is the one of the
	/// pr_default.execute calls and of the buffers given to the DataStoreProvider in
	/// importaciondatosnomina.initialize: 9 inserts, 10 updates the row, 11 its file, 12 deletes it;
	/// 2, 4 and 14 look the data source up in XI000003. A whole row is read in the order id, status,
	/// user, date, process, extension, name, data source, file, each nullable column with its null
	/// flag after it; the file comes back as a file named after the stored name and extension.
	/// </summary>
	public class importaciondatosnomina__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number that getResults and setParameters switch on.
		/// Cursors 0–8 and 13–14 are queries wrapped in ForEachCursor; 9–12 are the insert, the two
		/// updates and the delete, wrapped in UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Fills def on the first call, so every def[i] below exists before it is wrapped.
			cursorDefinitions();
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
			,new UpdateCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
		 };
		}

		/// <summary>
		/// Static, so all instances share one set of definitions, built by the first getCursors
		/// call only.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find def already set and keep the existing array.
			if ( def == null )
			{
				// Key parameters in the order the WHERE clause of sKey names them: CveFteMT, then
				// ImportacionDatosNominaId.
				Object[] prmKey = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImportacionDatosNominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmFte = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// Follows the INSERT column list, where the file comes fifth and not last as it
				// does in sRow.
				Object[] prmT001K11 = new Object[] {
				new Object[] {"@ImportacionDatosNominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@ImportacionDatosNominaStatus",SqlDbType.Char,1,0} ,
				new Object[] {"@ImportacionDatosNominaUsuario",SqlDbType.Char,8,0} ,
				new Object[] {"@ImportacionDatosNominaFecha",SqlDbType.DateTime,8,5} ,
				new Object[] {"@ImportacionDatosNominaArchivo",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@ImportacionDatosNominaProceso",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ImportacionDatosNominaExtension",SqlDbType.Char,5,0} ,
				new Object[] {"@ImportacionDatosNominaNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// The six SET columns come first, then the key pair for the WHERE clause; the file
				// is written by T001K13 instead.
				Object[] prmT001K12 = new Object[] {
				new Object[] {"@ImportacionDatosNominaStatus",SqlDbType.Char,1,0} ,
				new Object[] {"@ImportacionDatosNominaUsuario",SqlDbType.Char,8,0} ,
				new Object[] {"@ImportacionDatosNominaFecha",SqlDbType.DateTime,8,5} ,
				new Object[] {"@ImportacionDatosNominaProceso",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ImportacionDatosNominaExtension",SqlDbType.Char,5,0} ,
				new Object[] {"@ImportacionDatosNominaNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImportacionDatosNominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001K13 = new Object[] {
				new Object[] {"@ImportacionDatosNominaArchivo",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ImportacionDatosNominaId",SqlDbType.Int,6,0}
				} ;
				// Empty because T001K15 reads every key with no filter.
				Object[] prmT001K15 = new Object[] {
				} ;
				// This column order fixes the ordinals 1–9 that getResults reads for cursors 0, 1,
				// 3 and 8.
				string sRow = "[ImportacionDatosNominaId], [ImportacionDatosNominaStatus], [ImportacionDatosNominaUsuario], [ImportacionDatosNominaFecha], [ImportacionDatosNominaProceso], [ImportacionDatosNominaExtension], [ImportacionDatosNominaNombre], [CveFteMT], [ImportacionDatosNominaArchivo]";
				// Appended to the key reads, both updates and the delete, so each of them
				// addresses a row by both key columns.
				string sKey = " WHERE [CveFteMT] = @CveFteMT AND [ImportacionDatosNominaId] = @ImportacionDatosNominaId";
				string sFte = "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ";
				// In order: 0 and 8 read a row by key under UPDLOCK, 1 reads it with NOLOCK, 3
				// reads by key in key order with a 100-row buffer, and 5 only fetches the key.
				// Cursors 6 and 7 fetch the next and the previous key, and 13 lists every key in
				// order. For example, from key (A, 5), cursor 6 returns the first row whose
				// CveFteMT is above A, or equal to A with an id above 5.
				def= new CursorDef[] {
				  new CursorDef("T001K2", "SELECT "+sRow+" FROM [FEImportacionDatosNomina] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K3", "SELECT "+sRow+" FROM [FEImportacionDatosNomina] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K4", sFte,true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K5", "SELECT "+sRow+" FROM [FEImportacionDatosNomina] TM1 WITH (NOLOCK)"+sKey+" ORDER BY [CveFteMT], [ImportacionDatosNominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K6", sFte,true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K7", "SELECT [CveFteMT], [ImportacionDatosNominaId] FROM [FEImportacionDatosNomina] WITH (NOLOCK)"+sKey+"  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K8", "SELECT TOP 1 [CveFteMT], [ImportacionDatosNominaId] FROM [FEImportacionDatosNomina] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [ImportacionDatosNominaId] > @ImportacionDatosNominaId) ORDER BY [CveFteMT], [ImportacionDatosNominaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001K9", "SELECT TOP 1 [CveFteMT], [ImportacionDatosNominaId] FROM [FEImportacionDatosNomina] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [ImportacionDatosNominaId] < @ImportacionDatosNominaId) ORDER BY [CveFteMT] DESC, [ImportacionDatosNominaId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001K10", "SELECT "+sRow+" FROM [FEImportacionDatosNomina] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K11", "INSERT INTO [FEImportacionDatosNomina]([ImportacionDatosNominaId], [ImportacionDatosNominaStatus], [ImportacionDatosNominaUsuario], [ImportacionDatosNominaFecha], [ImportacionDatosNominaArchivo], [ImportacionDatosNominaProceso], [ImportacionDatosNominaExtension], [ImportacionDatosNominaNombre], [CveFteMT]) VALUES(@ImportacionDatosNominaId, @ImportacionDatosNominaStatus, @ImportacionDatosNominaUsuario, @ImportacionDatosNominaFecha, @ImportacionDatosNominaArchivo, @ImportacionDatosNominaProceso, @ImportacionDatosNominaExtension, @ImportacionDatosNominaNombre, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001K11)
				 ,new CursorDef("T001K12", "UPDATE [FEImportacionDatosNomina] SET [ImportacionDatosNominaStatus]=@ImportacionDatosNominaStatus, [ImportacionDatosNominaUsuario]=@ImportacionDatosNominaUsuario, [ImportacionDatosNominaFecha]=@ImportacionDatosNominaFecha, [ImportacionDatosNominaProceso]=@ImportacionDatosNominaProceso, [ImportacionDatosNominaExtension]=@ImportacionDatosNominaExtension, [ImportacionDatosNominaNombre]=@ImportacionDatosNominaNombre "+sKey, GxErrorMask.GX_NOMASK,prmT001K12)
				 ,new CursorDef("T001K13", "UPDATE [FEImportacionDatosNomina] SET [ImportacionDatosNominaArchivo]=@ImportacionDatosNominaArchivo "+sKey, GxErrorMask.GX_NOMASK,prmT001K13)
				 ,new CursorDef("T001K14", "DELETE FROM [FEImportacionDatosNomina] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T001K15", "SELECT [CveFteMT], [ImportacionDatosNominaId] FROM [FEImportacionDatosNomina] WITH (NOLOCK) ORDER BY [CveFteMT], [ImportacionDatosNominaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001K15,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001K16", sFte,true, GxErrorMask.GX_NOMASK, false, this,prmFte,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf entry is a one-element array of exactly the type cast here; any other type
		/// throws InvalidCastException. A cursor number not listed leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// CveFteMT, in buf[13], has no null flag, so buf has 16 entries, not 18. For
					// the file, getBLOBFile reads ordinals 6 and 7 a second time rather than
					// taking buf[9] and buf[11].
					case 0 :
					case 1 :
					case 3 :
					case 8 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getString(3, 8);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getString(6, 5);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 40);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 10);
						((String[]) buf[14])[0] = rslt.getBLOBFile(9, rslt.getString(6, 5), rslt.getString(7, 40));
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						return;
					// Only the matching CveFteMT from XI000003 goes into buf[0].
					case 2 :
					case 4 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Key-only reads: CveFteMT goes into buf[0] and the id into buf[1].
					case 5 :
					case 6 :
					case 7 :
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		/// <summary>
		/// Binds a cursor's inputs by 1-based position from parms; an unknown cursor number binds
		/// nothing.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every statement whose only inputs are the key, the delete (12) included.
					// parms[0] must be a string and parms[1] an int. In cursors 6 and 7 each name
					// appears twice in the SQL but is bound once.
					case 0 :
					case 1 :
					case 3 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 2 :
					case 4 :
					case 14 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// parms[0] is the id, followed by (flag, value) pairs: 1–2 status, 3–4 user,
					// 5–6 date, 7–8 file, 9–10 process, 11–12 extension, 13–14 name. parms[15] is
					// CveFteMT. This matches prmT001K11.
					case 9 :
						stmt.SetParameter(1, (int)parms[0]);
						SetNullable(stmt, 2, parms, 1, SqlDbType.Char);
						SetNullable(stmt, 3, parms, 3, SqlDbType.Char);
						SetNullable(stmt, 4, parms, 5, SqlDbType.DateTime);
						SetNullable(stmt, 5, parms, 7, SqlDbType.VarBinary);
						SetNullable(stmt, 6, parms, 9, SqlDbType.VarChar);
						SetNullable(stmt, 7, parms, 11, SqlDbType.Char);
						SetNullable(stmt, 8, parms, 13, SqlDbType.Char);
						stmt.SetParameter(9, (String)parms[15]);
						return;
					// Pairs at 0–1 through 10–11 carry status, user, date, process, extension and
					// name. The key follows at 12 and 13 for the WHERE clause.
					case 10 :
						SetNullable(stmt, 1, parms, 0, SqlDbType.Char);
						SetNullable(stmt, 2, parms, 2, SqlDbType.Char);
						SetNullable(stmt, 3, parms, 4, SqlDbType.DateTime);
						SetNullable(stmt, 4, parms, 6, SqlDbType.VarChar);
						SetNullable(stmt, 5, parms, 8, SqlDbType.Char);
						SetNullable(stmt, 6, parms, 10, SqlDbType.Char);
						stmt.SetParameter(7, (String)parms[12]);
						stmt.SetParameter(8, (int)parms[13]);
						return;
					// The file's flag and value sit at 0–1 and the key at 2–3.
					case 11 :
						SetNullable(stmt, 1, parms, 0, SqlDbType.VarBinary);
						stmt.SetParameter(2, (String)parms[2]);
						stmt.SetParameter(3, (int)parms[3]);
						return;
			}
		}

		/// <summary>
		/// A nullable column: its null flag at parms[flag], its value (text or date) right after.
		/// </summary>
		private static void SetNullable( IFieldSetter stmt ,
		                                 int id ,
		                                 Object[] parms ,
		                                 int flag ,
		                                 SqlDbType type )
		{
			// parms[flag] must be a bool. Example: an insert with parms[5] false and parms[6] a
			// DateTime binds position 4 as a date. With parms[5] true, position 4 becomes a NULL
			// of type DateTime, whatever parms[6] holds.
			if ( (bool)parms[flag] )
			{
				stmt.setNull( id , type );
			}
			else if ( parms[flag+1] is DateTime )
			{
				stmt.SetParameter(id, (DateTime)parms[flag+1]);
			}
			else
			{
				// Every value that is not a DateTime, the file included, must be a string, or this
				// cast throws.
				stmt.SetParameter(id, (String)parms[flag+1]);
			}
		}

	}

}
