/*
 * Maps the SQL statements a GeneXus program runs against the user table XI000063, and against
 * XI000999 and XI000064 which it checks, onto cursor objects and typed buffers. getCursors wraps
 * the statement list, built once into a static array, in read or write cursors. Before a statement
 * runs, setParameters binds values from an object array. getResults copies each fetched row into
 * single-element typed arrays. All three methods use the same cursor index, so adding or
 * reordering a statement means changing the list, both switches and the caller's buffers together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tusuarioslimpia over the system's users XI000063, keyed by CveUsr.
	/// The index of each cursor is the one of the pr_default.execute calls and of the buffers given
	/// to the DataStoreProvider in tusuarioslimpia.initialize: 7 to 9 write (INSERT, UPDATE,
	/// DELETE), 10 and 11 look for the user's open sessions (XI000999) and the data sources and
	/// years the user is given (XI000064), 12 walks every key.
	/// </summary>
	public class tusuarioslimpia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns thirteen cursors whose positions match the def array one to one. The caller
		/// addresses each statement only by this index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Fills the static def array on first use, so the indexing below never sees null.
			cursorDefinitions();
			// Indexes 7 to 9 are UpdateCursor because INSERT, UPDATE and DELETE return no rows.
			// Every other index is a ForEachCursor that fetches rows through getResults.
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
			,new ForEachCursor(def[12])
		 };
		}

		/// <summary>
		/// Static, so every instance shares one set of statement definitions. It is built only on
		/// the first call to cursorDefinitions and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Once def is set, later calls skip rebuilding the parameter lists and statements.
			if ( def == null )
			{
				// A single char(8) key parameter. It is shared by every statement filtered only on
				// CveUsr: indexes 0 to 6, the DELETE and the two lookups in XI000999 and XI000064.
				Object[] prmKey;
				prmKey = new Object[] {
				new Object[] {"@CveUsr",SqlDbType.Char,8,0}
				} ;
				// The 25 INSERT parameters in the column order of the VALUES list, with the key
				// first. The sizes match the lengths getResults reads back, for example 60 for
				// NomUsr.
				Object[] prmT000V9;
				prmT000V9 = new Object[] {
				new Object[] {"@CveUsr",SqlDbType.Char,8,0} ,
				new Object[] {"@UsuarioTonalli",SqlDbType.Char,8,0} ,
				new Object[] {"@NomUsr",SqlDbType.Char,60,0} ,
				new Object[] {"@PuestoUsuario",SqlDbType.Char,60,0} ,
				new Object[] {"@ClaveSeg",SqlDbType.Char,40,0} ,
				new Object[] {"@ClaveCrip",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TpoAutUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@FecAUsu",SqlDbType.DateTime,8,0} ,
				new Object[] {"@HorAUsu",SqlDbType.Char,8,0} ,
				new Object[] {"@AccPerUsu",SqlDbType.SmallInt,8,0} ,
				new Object[] {"@TpoUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@CtaDesUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@ModContUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@FecVIUsr",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FecVFUsr",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CorreoEUsuario",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CveCalendario",SqlDbType.Int,8,0} ,
				new Object[] {"@ActorSustituto",SqlDbType.Char,8,0} ,
				new Object[] {"@UsuarioSustituto",SqlDbType.Char,8,0} ,
				new Object[] {"@TiempoExpSesionUsuario",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CveIdioma",SqlDbType.Int,8,0} ,
				new Object[] {"@ObsUsr",SqlDbType.VarChar,500,0} ,
				new Object[] {"@HorasSesionUsuario",SqlDbType.SmallInt,8,0} ,
				new Object[] {"@Control1Usuario",SqlDbType.Char,40,0} ,
				new Object[] {"@Control2Usuario",SqlDbType.Char,40,0}
				} ;
				// The same 24 data columns as the INSERT, but with CveUsr moved to the end. In the
				// UPDATE text the WHERE key comes after the SET list, and the parameters are bound
				// by position.
				Object[] prmT000V10;
				prmT000V10 = new Object[] {
				new Object[] {"@UsuarioTonalli",SqlDbType.Char,8,0} ,
				new Object[] {"@NomUsr",SqlDbType.Char,60,0} ,
				new Object[] {"@PuestoUsuario",SqlDbType.Char,60,0} ,
				new Object[] {"@ClaveSeg",SqlDbType.Char,40,0} ,
				new Object[] {"@ClaveCrip",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TpoAutUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@FecAUsu",SqlDbType.DateTime,8,0} ,
				new Object[] {"@HorAUsu",SqlDbType.Char,8,0} ,
				new Object[] {"@AccPerUsu",SqlDbType.SmallInt,8,0} ,
				new Object[] {"@TpoUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@CtaDesUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@ModContUsr",SqlDbType.Char,1,0} ,
				new Object[] {"@FecVIUsr",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FecVFUsr",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CorreoEUsuario",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CveCalendario",SqlDbType.Int,8,0} ,
				new Object[] {"@ActorSustituto",SqlDbType.Char,8,0} ,
				new Object[] {"@UsuarioSustituto",SqlDbType.Char,8,0} ,
				new Object[] {"@TiempoExpSesionUsuario",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CveIdioma",SqlDbType.Int,8,0} ,
				new Object[] {"@ObsUsr",SqlDbType.VarChar,500,0} ,
				new Object[] {"@HorasSesionUsuario",SqlDbType.SmallInt,8,0} ,
				new Object[] {"@Control1Usuario",SqlDbType.Char,40,0} ,
				new Object[] {"@Control2Usuario",SqlDbType.Char,40,0} ,
				new Object[] {"@CveUsr",SqlDbType.Char,8,0}
				} ;
				// Empty because the full key scan at index 12 has no WHERE clause.
				Object[] prmT000V14;
				prmT000V14 = new Object[] {
				} ;
				// Indexes 0 and 6 read the row WITH (UPDLOCK) so it stays locked for a following
				// UPDATE or DELETE; the others read WITH (NOLOCK). Indexes 4 and 5 find the
				// neighbouring key with TOP 1 and opposite sort orders. With keys A, B and C and
				// @CveUsr = B, index 4 returns C and index 5 returns A. If B is the last key,
				// index 4 returns no row. Indexes 10 and 11 only test whether any referencing row
				// exists.
				def= new CursorDef[] {
				  new CursorDef("T000V2", "SELECT [CveUsr], [UsuarioTonalli], [NomUsr], [PuestoUsuario], [ClaveSeg], [ClaveCrip], [TpoAutUsr], [FecAUsu], [HorAUsu], [AccPerUsu], [TpoUsr], [CtaDesUsr], [ModContUsr], [FecVIUsr], [FecVFUsr], [CorreoEUsuario], [CveCalendario], [ActorSustituto], [UsuarioSustituto], [TiempoExpSesionUsuario], [CveIdioma], [ObsUsr], [HorasSesionUsuario], [Control1Usuario], [Control2Usuario] FROM [XI000063] WITH (UPDLOCK) WHERE [CveUsr] = @CveUsr ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000V3", "SELECT [CveUsr], [UsuarioTonalli], [NomUsr], [PuestoUsuario], [ClaveSeg], [ClaveCrip], [TpoAutUsr], [FecAUsu], [HorAUsu], [AccPerUsu], [TpoUsr], [CtaDesUsr], [ModContUsr], [FecVIUsr], [FecVFUsr], [CorreoEUsuario], [CveCalendario], [ActorSustituto], [UsuarioSustituto], [TiempoExpSesionUsuario], [CveIdioma], [ObsUsr], [HorasSesionUsuario], [Control1Usuario], [Control2Usuario] FROM [XI000063] WITH (NOLOCK) WHERE [CveUsr] = @CveUsr ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000V4", "SELECT TM1.[CveUsr], TM1.[UsuarioTonalli], TM1.[NomUsr], TM1.[PuestoUsuario], TM1.[ClaveSeg], TM1.[ClaveCrip], TM1.[TpoAutUsr], TM1.[FecAUsu], TM1.[HorAUsu], TM1.[AccPerUsu], TM1.[TpoUsr], TM1.[CtaDesUsr], TM1.[ModContUsr], TM1.[FecVIUsr], TM1.[FecVFUsr], TM1.[CorreoEUsuario], TM1.[CveCalendario], TM1.[ActorSustituto], TM1.[UsuarioSustituto], TM1.[TiempoExpSesionUsuario], TM1.[CveIdioma], TM1.[ObsUsr], TM1.[HorasSesionUsuario], TM1.[Control1Usuario], TM1.[Control2Usuario] FROM [XI000063] TM1 WITH (NOLOCK) WHERE TM1.[CveUsr] = @CveUsr ORDER BY TM1.[CveUsr]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000V5", "SELECT [CveUsr] FROM [XI000063] WITH (NOLOCK) WHERE [CveUsr] = @CveUsr  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000V6", "SELECT TOP 1 [CveUsr] FROM [XI000063] WITH (NOLOCK) WHERE ( [CveUsr] > @CveUsr) ORDER BY [CveUsr]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000V7", "SELECT TOP 1 [CveUsr] FROM [XI000063] WITH (NOLOCK) WHERE ( [CveUsr] < @CveUsr) ORDER BY [CveUsr] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000V8", "SELECT [CveUsr], [UsuarioTonalli], [NomUsr], [PuestoUsuario], [ClaveSeg], [ClaveCrip], [TpoAutUsr], [FecAUsu], [HorAUsu], [AccPerUsu], [TpoUsr], [CtaDesUsr], [ModContUsr], [FecVIUsr], [FecVFUsr], [CorreoEUsuario], [CveCalendario], [ActorSustituto], [UsuarioSustituto], [TiempoExpSesionUsuario], [CveIdioma], [ObsUsr], [HorasSesionUsuario], [Control1Usuario], [Control2Usuario] FROM [XI000063] WITH (UPDLOCK) WHERE [CveUsr] = @CveUsr ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000V9", "INSERT INTO [XI000063]([CveUsr], [UsuarioTonalli], [NomUsr], [PuestoUsuario], [ClaveSeg], [ClaveCrip], [TpoAutUsr], [FecAUsu], [HorAUsu], [AccPerUsu], [TpoUsr], [CtaDesUsr], [ModContUsr], [FecVIUsr], [FecVFUsr], [CorreoEUsuario], [CveCalendario], [ActorSustituto], [UsuarioSustituto], [TiempoExpSesionUsuario], [CveIdioma], [ObsUsr], [HorasSesionUsuario], [Control1Usuario], [Control2Usuario]) VALUES(@CveUsr, @UsuarioTonalli, @NomUsr, @PuestoUsuario, @ClaveSeg, @ClaveCrip, @TpoAutUsr, @FecAUsu, @HorAUsu, @AccPerUsu, @TpoUsr, @CtaDesUsr, @ModContUsr, @FecVIUsr, @FecVFUsr, @CorreoEUsuario, @CveCalendario, @ActorSustituto, @UsuarioSustituto, @TiempoExpSesionUsuario, @CveIdioma, @ObsUsr, @HorasSesionUsuario, @Control1Usuario, @Control2Usuario)", GxErrorMask.GX_NOMASK,prmT000V9)
				 ,new CursorDef("T000V10", "UPDATE [XI000063] SET [UsuarioTonalli]=@UsuarioTonalli, [NomUsr]=@NomUsr, [PuestoUsuario]=@PuestoUsuario, [ClaveSeg]=@ClaveSeg, [ClaveCrip]=@ClaveCrip, [TpoAutUsr]=@TpoAutUsr, [FecAUsu]=@FecAUsu, [HorAUsu]=@HorAUsu, [AccPerUsu]=@AccPerUsu, [TpoUsr]=@TpoUsr, [CtaDesUsr]=@CtaDesUsr, [ModContUsr]=@ModContUsr, [FecVIUsr]=@FecVIUsr, [FecVFUsr]=@FecVFUsr, [CorreoEUsuario]=@CorreoEUsuario, [CveCalendario]=@CveCalendario, [ActorSustituto]=@ActorSustituto, [UsuarioSustituto]=@UsuarioSustituto, [TiempoExpSesionUsuario]=@TiempoExpSesionUsuario, [CveIdioma]=@CveIdioma, [ObsUsr]=@ObsUsr, [HorasSesionUsuario]=@HorasSesionUsuario, [Control1Usuario]=@Control1Usuario, [Control2Usuario]=@Control2Usuario  WHERE [CveUsr] = @CveUsr", GxErrorMask.GX_NOMASK,prmT000V10)
				 ,new CursorDef("T000V11", "DELETE FROM [XI000063]  WHERE [CveUsr] = @CveUsr", GxErrorMask.GX_NOMASK,prmKey)
				 ,new CursorDef("T000V12", "SELECT TOP 1 [CveSesionTonalli] FROM [XI000999] WITH (NOLOCK) WHERE [CveUsr] = @CveUsr ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000V13", "SELECT TOP 1 [CveUsr], [CveFteMT], [CveEjeMT] FROM [XI000064] WITH (NOLOCK) WHERE [CveUsr] = @CveUsr ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000V14", "SELECT [CveUsr] FROM [XI000063] WITH (NOLOCK) ORDER BY [CveUsr]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000V14,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Called for each fetched row. It writes column values into element 0 of the typed arrays
		/// in buf, which the caller created for that cursor.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Any index without a case, such as the write cursors 7 to 9, leaves buf untouched.
			switch ( cursor )
			{
					// The whole row of XI000063 (T000V2, T000V3, T000V4, T000V8).
					case 0 :
					case 1 :
					case 2 :
					// In the full-row layout, buf has 26 slots for 25 columns, because buf[17]
					// holds the null flag of column 17 (CveCalendario). Up to column 17, buf index
					// = column − 1; from column 18 on, buf index = column. For example, column 18
					// (ActorSustituto) goes to buf[18]. ClaveCrip is read as a long, and the date
					// columns use getGXDate except TiempoExpSesionUsuario, which keeps its time
					// through getGXDateTime.
					case 6 :
						((String[]) buf[0])[0] = rslt.getString(1, 8);
						((String[]) buf[1])[0] = rslt.getString(2, 8);
						((String[]) buf[2])[0] = rslt.getString(3, 60);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((String[]) buf[6])[0] = rslt.getString(7, 1);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((String[]) buf[8])[0] = rslt.getString(9, 8);
						((short[]) buf[9])[0] = rslt.getShort(10);
						((String[]) buf[10])[0] = rslt.getString(11, 1);
						((String[]) buf[11])[0] = rslt.getString(12, 1);
						((String[]) buf[12])[0] = rslt.getString(13, 1);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
						((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
						((String[]) buf[15])[0] = rslt.getVarchar(16);
						((int[]) buf[16])[0] = rslt.getInt(17);
						((bool[]) buf[17])[0] = rslt.wasNull(17);
						((String[]) buf[18])[0] = rslt.getString(18, 8);
						((String[]) buf[19])[0] = rslt.getString(19, 8);
						((DateTime[]) buf[20])[0] = rslt.getGXDateTime(20);
						((int[]) buf[21])[0] = rslt.getInt(21);
						((String[]) buf[22])[0] = rslt.getVarchar(22);
						((short[]) buf[23])[0] = rslt.getShort(23);
						((String[]) buf[24])[0] = rslt.getString(24, 40);
						((String[]) buf[25])[0] = rslt.getString(25, 40);
						return;
					// Cursors that select only the key column: the existence check, next key,
					// previous key and the full scan.
					case 3 :
					case 4 :
					case 5 :
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 8);
						return;
					// CveSesionTonalli from XI000999 is read as a long. The caller mainly needs to
					// know whether a row was found.
					case 10 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// The three XI000064 columns: the char(8) user key, CveFteMT with length 10,
					// and CveEjeMT as a short.
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 8);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		/// <summary>
		/// Binds parms by position before a cursor runs. Cursor 12 has no case because its
		/// statement has no parameters. Any unlisted index binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every cursor built on prmKey takes the key from parms[0] as its only
					// parameter.
					case 0 :
					case 1 :
					case 2 :
					case 3 :
					case 4 :
					case 5 :
					case 6 :
					case 9 :
					case 10 :
					case 11 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// INSERT. parms mirrors the 26-slot buf layout of getResults: parms[16] is the
					// CveCalendario null flag and parms[17] its value. So parameter n reads
					// parms[n − 1] up to 16 and parms[n] from 17 on.
					case 7 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (long)parms[5]);
						stmt.SetParameter(7, (String)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameter(9, (String)parms[8]);
						stmt.SetParameter(10, (short)parms[9]);
						stmt.SetParameter(11, (String)parms[10]);
						stmt.SetParameter(12, (String)parms[11]);
						stmt.SetParameter(13, (String)parms[12]);
						stmt.SetParameter(14, (DateTime)parms[13]);
						stmt.SetParameter(15, (DateTime)parms[14]);
						stmt.SetParameter(16, (String)parms[15]);
						// When the flag is true, CveCalendario is stored as NULL and parms[17] is
						// ignored. When it is false, the int in parms[17] is bound.
						if ( (bool)parms[16] )
						{
							stmt.setNull( 17 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(17, (int)parms[17]);
						}
						// After the flag slot, the parms index equals the parameter number, for
						// example parms[18] goes to parameter 18.
						stmt.SetParameter(18, (String)parms[18]);
						stmt.SetParameter(19, (String)parms[19]);
						stmt.SetParameter(20, (DateTime)parms[20]);
						stmt.SetParameter(21, (int)parms[21]);
						stmt.SetParameter(22, (String)parms[22]);
						stmt.SetParameter(23, (short)parms[23]);
						stmt.SetParameter(24, (String)parms[24]);
						stmt.SetParameter(25, (String)parms[25]);
						return;
					// UPDATE. parms has no key in front, so parms[0] is UsuarioTonalli for
					// parameter 1. The null flag moves to parms[15] for parameter 16, and
					// parms[25] carries the CveUsr used by the WHERE clause.
					case 8 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (long)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						stmt.SetParameter(7, (DateTime)parms[6]);
						stmt.SetParameter(8, (String)parms[7]);
						stmt.SetParameter(9, (short)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						stmt.SetParameter(11, (String)parms[10]);
						stmt.SetParameter(12, (String)parms[11]);
						stmt.SetParameter(13, (DateTime)parms[12]);
						stmt.SetParameter(14, (DateTime)parms[13]);
						stmt.SetParameter(15, (String)parms[14]);
						// A true flag in parms[15] writes NULL into CveCalendario, and parms[16]
						// is not read.
						if ( (bool)parms[15] )
						{
							stmt.setNull( 16 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(16, (int)parms[16]);
						}
						stmt.SetParameter(17, (String)parms[17]);
						stmt.SetParameter(18, (String)parms[18]);
						stmt.SetParameter(19, (DateTime)parms[19]);
						stmt.SetParameter(20, (int)parms[20]);
						stmt.SetParameter(21, (String)parms[21]);
						stmt.SetParameter(22, (short)parms[22]);
						stmt.SetParameter(23, (String)parms[23]);
						stmt.SetParameter(24, (String)parms[24]);
						// The last parameter is the key, which matches the WHERE [CveUsr] =
						// @CveUsr placed at the end of prmT000V10.
						stmt.SetParameter(25, (String)parms[25]);
						return;
			}
		}

	}

}
