/*
 * Defines the SQL statements a GeneXus data store runs against the FEDATOSFUENTE table on SQL
 * Server, whose rows are keyed by the pair CveFteMT and DatosFuenteId, and moves values between
 * program buffers and those statements. cursorDefinitions builds a static array of twenty
 * CursorDef entries once, and getCursors wraps each entry, by position, in a ForEachCursor for
 * reads or an UpdateCursor for insert, update and delete. A caller then uses setParameters to bind
 * a cursor's inputs and getResults to copy a fetched row into buffers, both choosing their case by
 * the same cursor index. That index ties the three methods together, so the order of def, the
 * cursors array and both switch statements must stay aligned.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using GeneXus.Attributes;
using GeneXus.Data.ADO;
using GeneXus.Data.ADO.Encryption;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper over DataStoreHelperBase; it declares no instance fields, so
	/// every instance works from the one static def array and holds no per-call state of its own.
	/// </summary>
	public class tdatosfuente__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled by cursorDefinitions on first use. A position in
		/// this array is the cursor index that getCursors, getResults and setParameters all use, so
		/// inserting or removing an entry shifts the meaning of every later index in all three
		/// places.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of twenty cursors on each call, built over the shared definitions.
		/// Positions 9 to 15 get UpdateCursor because their SQL is INSERT, UPDATE or DELETE; every
		/// other position holds a SELECT and gets ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the indexing below: it fills def when it is still null, and reading
			// def[0] from a null array would throw a NullReferenceException.
			cursorDefinitions();
			// The size 20 matches the number of CursorDef entries built in cursorDefinitions; a
			// def with fewer entries would make one of the reads below throw
			// IndexOutOfRangeException, and extra entries would get no cursor.
			Cursor[] cursors = new Cursor[20];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			// Indexes 9 to 15 are the INSERT (9), the full-row UPDATE (10), the four
			// single-binary-column UPDATEs (11 to 14) and the DELETE (15). getResults has no case
			// for them because these statements return no rows.
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new UpdateCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new UpdateCursor(def[15]);
			// Indexes 16 to 19 are reads again: two probes of other tables for rows carrying this
			// key, a scan of all keys, and one more existence check on XI000003.
			cursors[16] = new ForEachCursor(def[16]);
			cursors[17] = new ForEachCursor(def[17]);
			cursors[18] = new ForEachCursor(def[18]);
			cursors[19] = new ForEachCursor(def[19]);
			return cursors;
		}

		/// <summary>
		/// Builds one parameter list per statement and then the twenty CursorDef entries. Each
		/// parameter entry gives a name used in the SQL text, a SqlDbType, a size and a further
		/// number; the order of entries must match the numbers setParameters binds with, because
		/// binding there is by position, not by name.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Builds the definitions only while def is null, so they are created once and then
			// reused by every later call and every instance.
			if ( def == null )
			{
				// Parameters for cursor 0 (T00072), which reads every column of one row with
				// UPDLOCK; in SQL Server that hint takes an update lock on the row read and keeps
				// it until the transaction ends, so a second transaction asking for the same lock
				// on that row waits.
				Object[] prmT00072;
				prmT00072 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 1 (T00073): same columns and key as cursor 0, but NOLOCK
				// reads without taking shared locks and can return changes that other transactions
				// have not yet committed.
				Object[] prmT00073;
				prmT00073 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameter for cursor 2 (T00074), which returns CveFteMT from XI000003 only when
				// a row with that value exists; cursors 4 and 19 run the identical SQL text.
				Object[] prmT00074;
				prmT00074 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				};
				// Parameters for cursor 3 (T00075): the same row and column list as cursor 1
				// through the alias TM1, with ORDER BY on the key and OPTION (FAST 1), which asks
				// the optimizer to favour returning the first row quickly.
				Object[] prmT00075;
				prmT00075 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameter for cursor 4 (T00076), the same existence check on XI000003 as cursor
				// 2.
				Object[] prmT00076;
				prmT00076 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				};
				// Parameters for cursor 5 (T00077), which selects only the two key columns, so
				// fetching a row shows that the key exists without reading any of the text or
				// binary columns.
				Object[] prmT00077;
				prmT00077 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 6 (T00078), which finds the next key after the given pair
				// in ascending (CveFteMT, DatosFuenteId) order; AND binds tighter than OR, so the
				// test is CveFteMT greater, or CveFteMT equal and DatosFuenteId greater. Example
				// with keys ('A',3), ('A',7), ('B',1): from ('A',3) both later keys qualify and
				// ORDER BY with TOP 1 picks ('A',7); from ('A',7) it returns ('B',1); from ('B',1)
				// no row qualifies.
				Object[] prmT00078;
				prmT00078 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 7 (T00079), the mirror of cursor 6: smaller keys ordered
				// descending, so TOP 1 is the previous key. With the same keys, from ('B',1) it
				// returns ('A',7), and from ('A',3) nothing.
				Object[] prmT00079;
				prmT00079 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 8 (T000710), whose SQL text is the same as cursor 0,
				// including UPDLOCK, under its own index and parameter list.
				Object[] prmT000710;
				prmT000710 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 9 (T000711), the INSERT of one full row: 34 entries in the
				// order of its VALUES list, which differs from the SELECT column order, since the
				// Logo and ImagenCedulaFiscal binaries come right after TipoPersona and CveFteMT
				// comes last.
				Object[] prmT000711;
				prmT000711 = new Object[] {
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0} ,
				new Object[] {"@DatosFuenteNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@DatosFuenteApellidoPaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@DatosFuenteApellidoMaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@DatosFuenteRazonSocial",SqlDbType.Char,120,0} ,
				new Object[] {"@DatosFuenteRFC",SqlDbType.Char,15,0} ,
				new Object[] {"@DatosFuenteCedulaFiscal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@DatosFuenteCURP",SqlDbType.Char,20,0} ,
				new Object[] {"@DatosFuenteCalle",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteNumExt",SqlDbType.Char,8,0} ,
				new Object[] {"@DatosFuenteNumInt",SqlDbType.Char,8,0} ,
				new Object[] {"@DatosFuenteCodigoPostal",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteColonia",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteCiudad",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteEstado",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuentePais",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteTipoPersona",SqlDbType.Char,1,0} ,
				new Object[] {"@DatosFuenteLogo",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@DatosFuenteImagenCedulaFiscal",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@DatosFuenteRegimenFiscal",SqlDbType.VarChar,100,0} ,
				new Object[] {"@DatosFuenteClaveCertificado",SqlDbType.VarChar,100,0} ,
				new Object[] {"@DatosFuenteIndicacionFactura",SqlDbType.VarChar,500,0} ,
				new Object[] {"@DatosFuenteArchivoCertificado",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@DatosFuenteArchivoKey",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@DatosFuenteClaveSesion33",SqlDbType.Char,100,0} ,
				new Object[] {"@DatosFuenteLogoTipoArchivo",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteImagenCedulaFiscalTipoArchivo",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteTipoArchivoCer",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteTipoArchivoKey",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteLogoNombreArchivo",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteImagenCedulaFiscalNombreArchivo",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteNombreArchivoCer",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteNombreArchivoKey",SqlDbType.Char,255,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				};
				// Parameters for cursor 10 (T000712), an UPDATE of the 28 non-key, non-binary
				// columns, followed by CveFteMT and DatosFuenteId as parameters 29 and 30 for the
				// WHERE. The four binary columns are not in this statement; cursors 11 to 14 write
				// them one at a time.
				Object[] prmT000712;
				prmT000712 = new Object[] {
				new Object[] {"@DatosFuenteNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@DatosFuenteApellidoPaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@DatosFuenteApellidoMaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@DatosFuenteRazonSocial",SqlDbType.Char,120,0} ,
				new Object[] {"@DatosFuenteRFC",SqlDbType.Char,15,0} ,
				new Object[] {"@DatosFuenteCedulaFiscal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@DatosFuenteCURP",SqlDbType.Char,20,0} ,
				new Object[] {"@DatosFuenteCalle",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteNumExt",SqlDbType.Char,8,0} ,
				new Object[] {"@DatosFuenteNumInt",SqlDbType.Char,8,0} ,
				new Object[] {"@DatosFuenteCodigoPostal",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteColonia",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteCiudad",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteEstado",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuentePais",SqlDbType.Char,50,0} ,
				new Object[] {"@DatosFuenteTipoPersona",SqlDbType.Char,1,0} ,
				new Object[] {"@DatosFuenteRegimenFiscal",SqlDbType.VarChar,100,0} ,
				new Object[] {"@DatosFuenteClaveCertificado",SqlDbType.VarChar,100,0} ,
				new Object[] {"@DatosFuenteIndicacionFactura",SqlDbType.VarChar,500,0} ,
				new Object[] {"@DatosFuenteClaveSesion33",SqlDbType.Char,100,0} ,
				new Object[] {"@DatosFuenteLogoTipoArchivo",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteImagenCedulaFiscalTipoArchivo",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteTipoArchivoCer",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteTipoArchivoKey",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteLogoNombreArchivo",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteImagenCedulaFiscalNombreArchivo",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteNombreArchivoCer",SqlDbType.Char,255,0} ,
				new Object[] {"@DatosFuenteNombreArchivoKey",SqlDbType.Char,255,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 11 (T000713), which writes only DatosFuenteLogo for one
				// key; setParameters case 11 gives this value no NULL option.
				Object[] prmT000713;
				prmT000713 = new Object[] {
				new Object[] {"@DatosFuenteLogo",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 12 (T000714), which writes only
				// DatosFuenteImagenCedulaFiscal; like the logo, setParameters case 12 always binds
				// a value for it.
				Object[] prmT000714;
				prmT000714 = new Object[] {
				new Object[] {"@DatosFuenteImagenCedulaFiscal",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 13 (T000715), which writes only
				// DatosFuenteArchivoCertificado; setParameters case 13 can bind NULL to it,
				// matching the null flag getResults keeps for that column.
				Object[] prmT000715;
				prmT000715 = new Object[] {
				new Object[] {"@DatosFuenteArchivoCertificado",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 14 (T000716), which writes only DatosFuenteArchivoKey,
				// also with a NULL option in setParameters case 14.
				Object[] prmT000716;
				prmT000716 = new Object[] {
				new Object[] {"@DatosFuenteArchivoKey",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 15 (T000717), which deletes the row with the given key
				// pair.
				Object[] prmT000717;
				prmT000717 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 16 (T000718), which looks in FEFACTURAS for rows carrying
				// this CveFteMT and DatosFuenteId; TOP 1 means a fetched row only shows that at
				// least one such row exists.
				Object[] prmT000718;
				prmT000718 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Parameters for cursor 17 (T000719), the same kind of probe against
				// FEDatosFuenteCertificadoLlave, returning three columns that getResults case 17
				// reads.
				Object[] prmT000719;
				prmT000719 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				};
				// Empty because T000720 has no WHERE, and setParameters has no case 18, so nothing
				// is bound for it. That statement reads every key in key order with OPTION (FAST
				// 100), and its CursorDef is the only one passing 100 instead of 1 right after the
				// parameter list.
				Object[] prmT000720;
				prmT000720 = new Object[] {
				};
				// Parameter for cursor 19 (T000721), again the same existence check on XI000003 as
				// cursors 2 and 4.
				Object[] prmT000721;
				prmT000721 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				};
				// The order of these entries defines cursor indexes 0 to 19. SELECT entries use
				// the longer constructor that also passes this helper; INSERT, UPDATE and DELETE
				// entries pass only the name, SQL text, error mask and parameter list.
				def= new CursorDef[] {
					new CursorDef("T00072", "SELECT [DatosFuenteId], [DatosFuenteNombre], [DatosFuenteApellidoPaterno], [DatosFuenteApellidoMaterno], [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCedulaFiscal], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteNumInt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteCiudad], [DatosFuenteEstado], [DatosFuentePais], [DatosFuenteTipoPersona], [DatosFuenteRegimenFiscal], [DatosFuenteClaveCertificado], [DatosFuenteIndicacionFactura], [DatosFuenteClaveSesion33], [DatosFuenteLogoTipoArchivo], [DatosFuenteImagenCedulaFiscalTipoArchivo], [DatosFuenteTipoArchivoCer], [DatosFuenteTipoArchivoKey], [DatosFuenteLogoNombreArchivo], [DatosFuenteImagenCedulaFiscalNombreArchivo], [DatosFuenteNombreArchivoCer], [DatosFuenteNombreArchivoKey], [CveFteMT], [DatosFuenteLogo], [DatosFuenteImagenCedulaFiscal], [DatosFuenteArchivoCertificado], [DatosFuenteArchivoKey] FROM [FEDATOSFUENTE] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00072,1, 0,true,false )
					,new CursorDef("T00073", "SELECT [DatosFuenteId], [DatosFuenteNombre], [DatosFuenteApellidoPaterno], [DatosFuenteApellidoMaterno], [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCedulaFiscal], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteNumInt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteCiudad], [DatosFuenteEstado], [DatosFuentePais], [DatosFuenteTipoPersona], [DatosFuenteRegimenFiscal], [DatosFuenteClaveCertificado], [DatosFuenteIndicacionFactura], [DatosFuenteClaveSesion33], [DatosFuenteLogoTipoArchivo], [DatosFuenteImagenCedulaFiscalTipoArchivo], [DatosFuenteTipoArchivoCer], [DatosFuenteTipoArchivoKey], [DatosFuenteLogoNombreArchivo], [DatosFuenteImagenCedulaFiscalNombreArchivo], [DatosFuenteNombreArchivoCer], [DatosFuenteNombreArchivoKey], [CveFteMT], [DatosFuenteLogo], [DatosFuenteImagenCedulaFiscal], [DatosFuenteArchivoCertificado], [DatosFuenteArchivoKey] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00073,1, 0,true,false )
					,new CursorDef("T00074", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00074,1, 0,true,false )
					,new CursorDef("T00075", "SELECT TM1.[DatosFuenteId], TM1.[DatosFuenteNombre], TM1.[DatosFuenteApellidoPaterno], TM1.[DatosFuenteApellidoMaterno], TM1.[DatosFuenteRazonSocial], TM1.[DatosFuenteRFC], TM1.[DatosFuenteCedulaFiscal], TM1.[DatosFuenteCURP], TM1.[DatosFuenteCalle], TM1.[DatosFuenteNumExt], TM1.[DatosFuenteNumInt], TM1.[DatosFuenteCodigoPostal], TM1.[DatosFuenteColonia], TM1.[DatosFuenteCiudad], TM1.[DatosFuenteEstado], TM1.[DatosFuentePais], TM1.[DatosFuenteTipoPersona], TM1.[DatosFuenteRegimenFiscal], TM1.[DatosFuenteClaveCertificado], TM1.[DatosFuenteIndicacionFactura], TM1.[DatosFuenteClaveSesion33], TM1.[DatosFuenteLogoTipoArchivo], TM1.[DatosFuenteImagenCedulaFiscalTipoArchivo], TM1.[DatosFuenteTipoArchivoCer], TM1.[DatosFuenteTipoArchivoKey], TM1.[DatosFuenteLogoNombreArchivo], TM1.[DatosFuenteImagenCedulaFiscalNombreArchivo], TM1.[DatosFuenteNombreArchivoCer], TM1.[DatosFuenteNombreArchivoKey], TM1.[CveFteMT], TM1.[DatosFuenteLogo], TM1.[DatosFuenteImagenCedulaFiscal], TM1.[DatosFuenteArchivoCertificado], TM1.[DatosFuenteArchivoKey] FROM [FEDATOSFUENTE] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[DatosFuenteId] = @DatosFuenteId ORDER BY TM1.[CveFteMT], TM1.[DatosFuenteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00075,1, 0,true,false )
					,new CursorDef("T00076", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00076,1, 0,true,false )
					,new CursorDef("T00077", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00077,1, 0,true,false )
					,new CursorDef("T00078", "SELECT TOP 1 [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [DatosFuenteId] > @DatosFuenteId) ORDER BY [CveFteMT], [DatosFuenteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00078,1, 0,true,true )
					,new CursorDef("T00079", "SELECT TOP 1 [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [DatosFuenteId] < @DatosFuenteId) ORDER BY [CveFteMT] DESC, [DatosFuenteId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00079,1, 0,true,true )
					,new CursorDef("T000710", "SELECT [DatosFuenteId], [DatosFuenteNombre], [DatosFuenteApellidoPaterno], [DatosFuenteApellidoMaterno], [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCedulaFiscal], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteNumInt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteCiudad], [DatosFuenteEstado], [DatosFuentePais], [DatosFuenteTipoPersona], [DatosFuenteRegimenFiscal], [DatosFuenteClaveCertificado], [DatosFuenteIndicacionFactura], [DatosFuenteClaveSesion33], [DatosFuenteLogoTipoArchivo], [DatosFuenteImagenCedulaFiscalTipoArchivo], [DatosFuenteTipoArchivoCer], [DatosFuenteTipoArchivoKey], [DatosFuenteLogoNombreArchivo], [DatosFuenteImagenCedulaFiscalNombreArchivo], [DatosFuenteNombreArchivoCer], [DatosFuenteNombreArchivoKey], [CveFteMT], [DatosFuenteLogo], [DatosFuenteImagenCedulaFiscal], [DatosFuenteArchivoCertificado], [DatosFuenteArchivoKey] FROM [FEDATOSFUENTE] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000710,1, 0,true,false )
					,new CursorDef("T000711", "INSERT INTO [FEDATOSFUENTE] ([DatosFuenteId], [DatosFuenteNombre], [DatosFuenteApellidoPaterno], [DatosFuenteApellidoMaterno], [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCedulaFiscal], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteNumInt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteCiudad], [DatosFuenteEstado], [DatosFuentePais], [DatosFuenteTipoPersona], [DatosFuenteLogo], [DatosFuenteImagenCedulaFiscal], [DatosFuenteRegimenFiscal], [DatosFuenteClaveCertificado], [DatosFuenteIndicacionFactura], [DatosFuenteArchivoCertificado], [DatosFuenteArchivoKey], [DatosFuenteClaveSesion33], [DatosFuenteLogoTipoArchivo], [DatosFuenteImagenCedulaFiscalTipoArchivo], [DatosFuenteTipoArchivoCer], [DatosFuenteTipoArchivoKey], [DatosFuenteLogoNombreArchivo], [DatosFuenteImagenCedulaFiscalNombreArchivo], [DatosFuenteNombreArchivoCer], [DatosFuenteNombreArchivoKey], [CveFteMT]) VALUES (@DatosFuenteId, @DatosFuenteNombre, @DatosFuenteApellidoPaterno, @DatosFuenteApellidoMaterno, @DatosFuenteRazonSocial, @DatosFuenteRFC, @DatosFuenteCedulaFiscal, @DatosFuenteCURP, @DatosFuenteCalle, @DatosFuenteNumExt, @DatosFuenteNumInt, @DatosFuenteCodigoPostal, @DatosFuenteColonia, @DatosFuenteCiudad, @DatosFuenteEstado, @DatosFuentePais, @DatosFuenteTipoPersona, @DatosFuenteLogo, @DatosFuenteImagenCedulaFiscal, @DatosFuenteRegimenFiscal, @DatosFuenteClaveCertificado, @DatosFuenteIndicacionFactura, @DatosFuenteArchivoCertificado, @DatosFuenteArchivoKey, @DatosFuenteClaveSesion33, @DatosFuenteLogoTipoArchivo, @DatosFuenteImagenCedulaFiscalTipoArchivo, @DatosFuenteTipoArchivoCer, @DatosFuenteTipoArchivoKey, @DatosFuenteLogoNombreArchivo, @DatosFuenteImagenCedulaFiscalNombreArchivo, @DatosFuenteNombreArchivoCer, @DatosFuenteNombreArchivoKey, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT000711)
					,new CursorDef("T000712", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteNombre]=@DatosFuenteNombre, [DatosFuenteApellidoPaterno]=@DatosFuenteApellidoPaterno, [DatosFuenteApellidoMaterno]=@DatosFuenteApellidoMaterno, [DatosFuenteRazonSocial]=@DatosFuenteRazonSocial, [DatosFuenteRFC]=@DatosFuenteRFC, [DatosFuenteCedulaFiscal]=@DatosFuenteCedulaFiscal, [DatosFuenteCURP]=@DatosFuenteCURP, [DatosFuenteCalle]=@DatosFuenteCalle, [DatosFuenteNumExt]=@DatosFuenteNumExt, [DatosFuenteNumInt]=@DatosFuenteNumInt, [DatosFuenteCodigoPostal]=@DatosFuenteCodigoPostal, [DatosFuenteColonia]=@DatosFuenteColonia, [DatosFuenteCiudad]=@DatosFuenteCiudad, [DatosFuenteEstado]=@DatosFuenteEstado, [DatosFuentePais]=@DatosFuentePais, [DatosFuenteTipoPersona]=@DatosFuenteTipoPersona, [DatosFuenteRegimenFiscal]=@DatosFuenteRegimenFiscal, [DatosFuenteClaveCertificado]=@DatosFuenteClaveCertificado, [DatosFuenteIndicacionFactura]=@DatosFuenteIndicacionFactura, [DatosFuenteClaveSesion33]=@DatosFuenteClaveSesion33, [DatosFuenteLogoTipoArchivo]=@DatosFuenteLogoTipoArchivo, [DatosFuenteImagenCedulaFiscalTipoArchivo]=@DatosFuenteImagenCedulaFiscalTipoArchivo, [DatosFuenteTipoArchivoCer]=@DatosFuenteTipoArchivoCer, [DatosFuenteTipoArchivoKey]=@DatosFuenteTipoArchivoKey, [DatosFuenteLogoNombreArchivo]=@DatosFuenteLogoNombreArchivo, [DatosFuenteImagenCedulaFiscalNombreArchivo]=@DatosFuenteImagenCedulaFiscalNombreArchivo, [DatosFuenteNombreArchivoCer]=@DatosFuenteNombreArchivoCer, [DatosFuenteNombreArchivoKey]=@DatosFuenteNombreArchivoKey  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000712)
					,new CursorDef("T000713", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteLogo]=@DatosFuenteLogo  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000713)
					,new CursorDef("T000714", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteImagenCedulaFiscal]=@DatosFuenteImagenCedulaFiscal  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000714)
					,new CursorDef("T000715", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteArchivoCertificado]=@DatosFuenteArchivoCertificado  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000715)
					,new CursorDef("T000716", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteArchivoKey]=@DatosFuenteArchivoKey  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000716)
					,new CursorDef("T000717", "DELETE FROM [FEDATOSFUENTE]  WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId", GxErrorMask.GX_NOMASK,prmT000717)
					,new CursorDef("T000718", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000718,1, 0,true,true )
					,new CursorDef("T000719", "SELECT TOP 1 [CveFteMT], [DatosFuenteId], [DatosFuenteCertificadoLlaveId] FROM [FEDatosFuenteCertificadoLlave] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000719,1, 0,true,true )
					,new CursorDef("T000720", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) ORDER BY [CveFteMT], [DatosFuenteId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000720,100, 0,true,false )
					,new CursorDef("T000721", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT000721,1, 0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into buf. Each slot of buf is a one-element
		/// typed array written through [0], so the value reaches whoever owns that array, and a
		/// bool slot follows each column that may be NULL, which makes slot numbers run ahead of
		/// column numbers. Binary columns 31 to 34 come back as strings from getBLOBFile, which is
		/// handed the matching type column (22 to 25) and file name column (26 to 29) read again
		/// from the same row; the logo in column 31, for example, uses columns 22 and 26. Cursors 9
		/// to 15 have no case and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			// The slot types in each case must match the arrays the caller placed in buf; a slot
			// of another type makes the cast throw InvalidCastException.
			switch ( cursor )
			{
					// Full row of cursor 0: 34 columns into 43 slots. Columns 18, 19, 21, 24, 25,
					// 28, 29, 33 and 34 each add a null flag right after their value, which
					// accounts for the nine extra slots. Example: column 22 lands in slot 24
					// because the flags for columns 18, 19 and 21 come before it, and column 30,
					// CveFteMT, lands in slot 36.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 120);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 20);
					((string[]) buf[8])[0] = rslt.getString(9, 50);
					((string[]) buf[9])[0] = rslt.getString(10, 8);
					((string[]) buf[10])[0] = rslt.getString(11, 8);
					((string[]) buf[11])[0] = rslt.getString(12, 10);
					((string[]) buf[12])[0] = rslt.getString(13, 50);
					((string[]) buf[13])[0] = rslt.getString(14, 50);
					((string[]) buf[14])[0] = rslt.getString(15, 50);
					((string[]) buf[15])[0] = rslt.getString(16, 50);
					((string[]) buf[16])[0] = rslt.getString(17, 1);
					((string[]) buf[17])[0] = rslt.getVarchar(18);
					((bool[]) buf[18])[0] = rslt.wasNull(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					((bool[]) buf[20])[0] = rslt.wasNull(19);
					((string[]) buf[21])[0] = rslt.getVarchar(20);
					((string[]) buf[22])[0] = rslt.getString(21, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(21);
					((string[]) buf[24])[0] = rslt.getString(22, 10);
					((string[]) buf[25])[0] = rslt.getString(23, 10);
					((string[]) buf[26])[0] = rslt.getString(24, 10);
					((bool[]) buf[27])[0] = rslt.wasNull(24);
					((string[]) buf[28])[0] = rslt.getString(25, 10);
					((bool[]) buf[29])[0] = rslt.wasNull(25);
					((string[]) buf[30])[0] = rslt.getString(26, 255);
					((string[]) buf[31])[0] = rslt.getString(27, 255);
					((string[]) buf[32])[0] = rslt.getString(28, 255);
					((bool[]) buf[33])[0] = rslt.wasNull(28);
					((string[]) buf[34])[0] = rslt.getString(29, 255);
					((bool[]) buf[35])[0] = rslt.wasNull(29);
					((string[]) buf[36])[0] = rslt.getString(30, 10);
					((string[]) buf[37])[0] = rslt.getBLOBFile(31, rslt.getString(22, 10), rslt.getString(26, 255));
					((string[]) buf[38])[0] = rslt.getBLOBFile(32, rslt.getString(23, 10), rslt.getString(27, 255));
					((string[]) buf[39])[0] = rslt.getBLOBFile(33, rslt.getString(24, 10), rslt.getString(28, 255));
					((bool[]) buf[40])[0] = rslt.wasNull(33);
					((string[]) buf[41])[0] = rslt.getBLOBFile(34, rslt.getString(25, 10), rslt.getString(29, 255));
					((bool[]) buf[42])[0] = rslt.wasNull(34);
					break;
					// Cursor 1 selects the same 34 columns in the same order as cursor 0, so the
					// slot layout is identical and the two cases must change together.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 120);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 20);
					((string[]) buf[8])[0] = rslt.getString(9, 50);
					((string[]) buf[9])[0] = rslt.getString(10, 8);
					((string[]) buf[10])[0] = rslt.getString(11, 8);
					((string[]) buf[11])[0] = rslt.getString(12, 10);
					((string[]) buf[12])[0] = rslt.getString(13, 50);
					((string[]) buf[13])[0] = rslt.getString(14, 50);
					((string[]) buf[14])[0] = rslt.getString(15, 50);
					((string[]) buf[15])[0] = rslt.getString(16, 50);
					((string[]) buf[16])[0] = rslt.getString(17, 1);
					((string[]) buf[17])[0] = rslt.getVarchar(18);
					((bool[]) buf[18])[0] = rslt.wasNull(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					((bool[]) buf[20])[0] = rslt.wasNull(19);
					((string[]) buf[21])[0] = rslt.getVarchar(20);
					((string[]) buf[22])[0] = rslt.getString(21, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(21);
					((string[]) buf[24])[0] = rslt.getString(22, 10);
					((string[]) buf[25])[0] = rslt.getString(23, 10);
					((string[]) buf[26])[0] = rslt.getString(24, 10);
					((bool[]) buf[27])[0] = rslt.wasNull(24);
					((string[]) buf[28])[0] = rslt.getString(25, 10);
					((bool[]) buf[29])[0] = rslt.wasNull(25);
					((string[]) buf[30])[0] = rslt.getString(26, 255);
					((string[]) buf[31])[0] = rslt.getString(27, 255);
					((string[]) buf[32])[0] = rslt.getString(28, 255);
					((bool[]) buf[33])[0] = rslt.wasNull(28);
					((string[]) buf[34])[0] = rslt.getString(29, 255);
					((bool[]) buf[35])[0] = rslt.wasNull(29);
					((string[]) buf[36])[0] = rslt.getString(30, 10);
					((string[]) buf[37])[0] = rslt.getBLOBFile(31, rslt.getString(22, 10), rslt.getString(26, 255));
					((string[]) buf[38])[0] = rslt.getBLOBFile(32, rslt.getString(23, 10), rslt.getString(27, 255));
					((string[]) buf[39])[0] = rslt.getBLOBFile(33, rslt.getString(24, 10), rslt.getString(28, 255));
					((bool[]) buf[40])[0] = rslt.wasNull(33);
					((string[]) buf[41])[0] = rslt.getBLOBFile(34, rslt.getString(25, 10), rslt.getString(29, 255));
					((bool[]) buf[42])[0] = rslt.wasNull(34);
					break;
					// Only the CveFteMT value found in XI000003, read with length 10 to match its
					// Char(10) parameter.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
					// Cursor 3 selects the same columns through the alias TM1, so the 43-slot
					// layout is the one used for cursor 0.
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 120);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 20);
					((string[]) buf[8])[0] = rslt.getString(9, 50);
					((string[]) buf[9])[0] = rslt.getString(10, 8);
					((string[]) buf[10])[0] = rslt.getString(11, 8);
					((string[]) buf[11])[0] = rslt.getString(12, 10);
					((string[]) buf[12])[0] = rslt.getString(13, 50);
					((string[]) buf[13])[0] = rslt.getString(14, 50);
					((string[]) buf[14])[0] = rslt.getString(15, 50);
					((string[]) buf[15])[0] = rslt.getString(16, 50);
					((string[]) buf[16])[0] = rslt.getString(17, 1);
					((string[]) buf[17])[0] = rslt.getVarchar(18);
					((bool[]) buf[18])[0] = rslt.wasNull(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					((bool[]) buf[20])[0] = rslt.wasNull(19);
					((string[]) buf[21])[0] = rslt.getVarchar(20);
					((string[]) buf[22])[0] = rslt.getString(21, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(21);
					((string[]) buf[24])[0] = rslt.getString(22, 10);
					((string[]) buf[25])[0] = rslt.getString(23, 10);
					((string[]) buf[26])[0] = rslt.getString(24, 10);
					((bool[]) buf[27])[0] = rslt.wasNull(24);
					((string[]) buf[28])[0] = rslt.getString(25, 10);
					((bool[]) buf[29])[0] = rslt.wasNull(25);
					((string[]) buf[30])[0] = rslt.getString(26, 255);
					((string[]) buf[31])[0] = rslt.getString(27, 255);
					((string[]) buf[32])[0] = rslt.getString(28, 255);
					((bool[]) buf[33])[0] = rslt.wasNull(28);
					((string[]) buf[34])[0] = rslt.getString(29, 255);
					((bool[]) buf[35])[0] = rslt.wasNull(29);
					((string[]) buf[36])[0] = rslt.getString(30, 10);
					((string[]) buf[37])[0] = rslt.getBLOBFile(31, rslt.getString(22, 10), rslt.getString(26, 255));
					((string[]) buf[38])[0] = rslt.getBLOBFile(32, rslt.getString(23, 10), rslt.getString(27, 255));
					((string[]) buf[39])[0] = rslt.getBLOBFile(33, rslt.getString(24, 10), rslt.getString(28, 255));
					((bool[]) buf[40])[0] = rslt.wasNull(33);
					((string[]) buf[41])[0] = rslt.getBLOBFile(34, rslt.getString(25, 10), rslt.getString(29, 255));
					((bool[]) buf[42])[0] = rslt.wasNull(34);
					break;
					// Same single-slot read as case 2, since cursor 4 runs the same SQL.
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
					// The key pair only: slot 0 gets CveFteMT and slot 1 DatosFuenteId, with no
					// null flags because neither key column is checked for NULL.
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					// Cursor 6 returns the next key into the same two slots as case 5.
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					// Cursor 7 returns the previous key into the same two slots.
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					// Cursor 8 shares cursor 0's SQL, so this case repeats the full 43-slot
					// layout.
					case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 120);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 20);
					((string[]) buf[8])[0] = rslt.getString(9, 50);
					((string[]) buf[9])[0] = rslt.getString(10, 8);
					((string[]) buf[10])[0] = rslt.getString(11, 8);
					((string[]) buf[11])[0] = rslt.getString(12, 10);
					((string[]) buf[12])[0] = rslt.getString(13, 50);
					((string[]) buf[13])[0] = rslt.getString(14, 50);
					((string[]) buf[14])[0] = rslt.getString(15, 50);
					((string[]) buf[15])[0] = rslt.getString(16, 50);
					((string[]) buf[16])[0] = rslt.getString(17, 1);
					((string[]) buf[17])[0] = rslt.getVarchar(18);
					((bool[]) buf[18])[0] = rslt.wasNull(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					((bool[]) buf[20])[0] = rslt.wasNull(19);
					((string[]) buf[21])[0] = rslt.getVarchar(20);
					((string[]) buf[22])[0] = rslt.getString(21, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(21);
					((string[]) buf[24])[0] = rslt.getString(22, 10);
					((string[]) buf[25])[0] = rslt.getString(23, 10);
					((string[]) buf[26])[0] = rslt.getString(24, 10);
					((bool[]) buf[27])[0] = rslt.wasNull(24);
					((string[]) buf[28])[0] = rslt.getString(25, 10);
					((bool[]) buf[29])[0] = rslt.wasNull(25);
					((string[]) buf[30])[0] = rslt.getString(26, 255);
					((string[]) buf[31])[0] = rslt.getString(27, 255);
					((string[]) buf[32])[0] = rslt.getString(28, 255);
					((bool[]) buf[33])[0] = rslt.wasNull(28);
					((string[]) buf[34])[0] = rslt.getString(29, 255);
					((bool[]) buf[35])[0] = rslt.wasNull(29);
					((string[]) buf[36])[0] = rslt.getString(30, 10);
					((string[]) buf[37])[0] = rslt.getBLOBFile(31, rslt.getString(22, 10), rslt.getString(26, 255));
					((string[]) buf[38])[0] = rslt.getBLOBFile(32, rslt.getString(23, 10), rslt.getString(27, 255));
					((string[]) buf[39])[0] = rslt.getBLOBFile(33, rslt.getString(24, 10), rslt.getString(28, 255));
					((bool[]) buf[40])[0] = rslt.wasNull(33);
					((string[]) buf[41])[0] = rslt.getBLOBFile(34, rslt.getString(25, 10), rslt.getString(29, 255));
					((bool[]) buf[42])[0] = rslt.wasNull(34);
					break;
					// Cursor 16 returns CveFteMT and FacturasId of one FEFACTURAS row.
					case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					// Cursor 17 returns CveFteMT, DatosFuenteId and DatosFuenteCertificadoLlaveId
					// of one FEDatosFuenteCertificadoLlave row.
					case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
					// One key pair per row of the full scan done by cursor 18.
					case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					// Cursor 19 returns only the CveFteMT found in XI000003.
					case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					break;
			}
		}

		/// <summary>
		/// Binds a cursor's inputs from parms by position. A nullable parameter uses two parms
		/// entries: a bool that, when true, binds a typed NULL, and then the value, which is read
		/// only when that bool is false. Positions in parms are fixed, so a value entry keeps its
		/// place even when its flag is true. Cursor 18 has no case because its SQL has no
		/// parameters.
		/// </summary>
		public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			switch ( cursor )
			{
					// Example for the key lookup: parms {"A", false, 5} binds @CveFteMT = "A" and
					// @DatosFuenteId = 5. With parms[1] true, parameter 2 becomes NULL, and since
					// = NULL is not true for any row under standard SQL comparison, the WHERE then
					// matches nothing.
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						// The SqlDbType given here is the type of the column the NULL stands for,
						// so the NULL parameter still carries the type declared for it in
						// cursorDefinitions.
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// Cursor 2 takes only the CveFteMT string checked against XI000003.
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
					// Cursor 3 binds the key pair exactly as case 0, in the same three-entry parms
					// layout.
					case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// Cursor 4 takes the single CveFteMT value, like case 2.
					case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
					// Cursors 5 to 8 each bind the same two-parameter key, using the flag at
					// parms[1] for DatosFuenteId.
					case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// For cursors 6 and 7 this key is the starting point; the SQL returns the key
					// just after or just before it.
					case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					case 8 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// INSERT binding. Parameters 2 to 19 are read from the parms entry with the
					// same number, because only parameter 1 has used a flag so far. From parameter
					// 20 on, the offset grows by one per flag: ten flags in all (parameters 1, 20,
					// 21, 23, 24, 25, 28, 29, 32 and 33) put parameter 34, CveFteMT, at parms[43],
					// so parms must hold 44 entries.
					case 9 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(1, (int)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					stmt.SetParameter(4, (string)parms[4]);
					stmt.SetParameter(5, (string)parms[5]);
					stmt.SetParameter(6, (string)parms[6]);
					stmt.SetParameter(7, (string)parms[7]);
					stmt.SetParameter(8, (string)parms[8]);
					stmt.SetParameter(9, (string)parms[9]);
					stmt.SetParameter(10, (string)parms[10]);
					stmt.SetParameter(11, (string)parms[11]);
					stmt.SetParameter(12, (string)parms[12]);
					stmt.SetParameter(13, (string)parms[13]);
					stmt.SetParameter(14, (string)parms[14]);
					stmt.SetParameter(15, (string)parms[15]);
					stmt.SetParameter(16, (string)parms[16]);
					stmt.SetParameter(17, (string)parms[17]);
					// Parameters 18 and 19 are the Logo and ImagenCedulaFiscal binary columns;
					// their values are cast to string like the text columns and have no null flag,
					// unlike the certificate and key binaries at parameters 23 and 24.
					stmt.SetParameter(18, (string)parms[18]);
					stmt.SetParameter(19, (string)parms[19]);
					// Parameter 20 is RegimenFiscal and 21 is ClaveCertificado; both may be bound
					// as NULL, matching the null flags getResults keeps for those columns.
					if ( (bool)parms[20] )
					{
						stmt.setNull( 20 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 21 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(21, (string)parms[23]);
					}
					// Parameter 22, IndicacionFactura, has no flag, so it is always bound from
					// parms[24].
					stmt.SetParameter(22, (string)parms[24]);
					// Parameters 23 and 24 are the certificate and key binaries; a true flag binds
					// a VarBinary NULL instead of a value.
					if ( (bool)parms[25] )
					{
						stmt.setNull( 23 , SqlDbType.VarBinary );
					}
					else
					{
						stmt.SetParameter(23, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 24 , SqlDbType.VarBinary );
					}
					else
					{
						stmt.SetParameter(24, (string)parms[28]);
					}
					// Parameter 25 is ClaveSesion33, and parameters 26 to 33 are the four file
					// types and four file names, where only those for the certificate and key
					// entries have null flags.
					if ( (bool)parms[29] )
					{
						stmt.setNull( 25 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(25, (string)parms[30]);
					}
					stmt.SetParameter(26, (string)parms[31]);
					stmt.SetParameter(27, (string)parms[32]);
					if ( (bool)parms[33] )
					{
						stmt.setNull( 28 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(28, (string)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 29 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(29, (string)parms[36]);
					}
					stmt.SetParameter(30, (string)parms[37]);
					stmt.SetParameter(31, (string)parms[38]);
					if ( (bool)parms[39] )
					{
						stmt.setNull( 32 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(32, (string)parms[40]);
					}
					if ( (bool)parms[41] )
					{
						stmt.setNull( 33 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(33, (string)parms[42]);
					}
					// Parameter 34, CveFteMT, comes last because the INSERT lists it last, and it
					// is always bound with a value.
					stmt.SetParameter(34, (string)parms[43]);
					break;
					// Full-row UPDATE binding. Parameters 1 to 16 come from parms[0] to parms[15]
					// with no flags, and the first flag is parms[16]. Eight flags (parameters 17,
					// 18, 20, 23, 24, 27, 28 and 30) bring the last parameter, DatosFuenteId as
					// number 30, to parms[37], so parms must hold 38 entries.
					case 10 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (string)parms[11]);
					stmt.SetParameter(13, (string)parms[12]);
					stmt.SetParameter(14, (string)parms[13]);
					stmt.SetParameter(15, (string)parms[14]);
					stmt.SetParameter(16, (string)parms[15]);
					if ( (bool)parms[16] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[19]);
					}
					stmt.SetParameter(19, (string)parms[20]);
					if ( (bool)parms[21] )
					{
						stmt.setNull( 20 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[22]);
					}
					stmt.SetParameter(21, (string)parms[23]);
					stmt.SetParameter(22, (string)parms[24]);
					if ( (bool)parms[25] )
					{
						stmt.setNull( 23 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(23, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 24 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(24, (string)parms[28]);
					}
					stmt.SetParameter(25, (string)parms[29]);
					stmt.SetParameter(26, (string)parms[30]);
					if ( (bool)parms[31] )
					{
						stmt.setNull( 27 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(27, (string)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 28 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(28, (string)parms[34]);
					}
					// Parameters 29 and 30 feed the WHERE; a NULL DatosFuenteId makes the UPDATE
					// change no row.
					stmt.SetParameter(29, (string)parms[35]);
					if ( (bool)parms[36] )
					{
						stmt.setNull( 30 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(30, (int)parms[37]);
					}
					break;
					// Logo UPDATE: parameter 1 has no null flag, so parms starts with the value
					// itself and the key follows in the usual pattern, four entries in all.
					case 11 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[3]);
					}
					break;
					// Same four-entry layout for the ImagenCedulaFiscal UPDATE.
					case 12 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[3]);
					}
					break;
					// Certificate UPDATE: this binary value does have a flag, so parms[0] selects
					// NULL and the key moves to parms[2] through parms[4], five entries in all.
					case 13 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarBinary );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[4]);
					}
					break;
					// Same five-entry layout for the ArchivoKey UPDATE.
					case 14 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarBinary );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[4]);
					}
					break;
					// DELETE binds only the key pair; a NULL DatosFuenteId deletes no row.
					case 15 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// Cursors 16 and 17 bind the key pair whose use in FEFACTURAS or
					// FEDatosFuenteCertificadoLlave they look for.
					case 16 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					case 17 :
					stmt.SetParameter(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					break;
					// Cursor 19 binds only the CveFteMT checked in XI000003.
					case 19 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

	}

}
