/*
 * Maps each cursor index of the bitacorasolcanfacturas data store to its SQL text, its parameter
 * list and the way its row is read. getCursors builds the shared definitions on its first call and
 * wraps each one as a read cursor or as a write cursor. setParameters binds the caller's parms
 * array to a statement's parameters by position, and getResults copies a fetched row into
 * one-element typed arrays held in buf. Log rows are read by full key, either with an update lock
 * or without locks, or through a join that adds the invoice UUID and both RFCs. Key cursors
 * confirm a key, find the next or previous key, or walk all keys, while SetValues binds the eight
 * nullable data columns for both the INSERT and the UPDATE.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of bitacorasolcanfacturas over BitacoraSolCanFacturas, keyed by (CveFteMT,
	/// FacturasId, BitacoraSolCanFacturasId). The index of each cursor is the one of the pr_default
	/// calls and of the buffers given to the DataStoreProvider in initialize: 13 to 15 write (INSERT,
	/// UPDATE, DELETE); 2-4, 6-8 and 16-18 look up the invoice (its UUID, customer and issuer), the
	/// customer's RFC and the issuer's RFC.
	/// </summary>
	public class bitacorasolcanfacturas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def is filled. The order of this array is the
		/// index that getResults and setParameters switch on, so inserting a cursor here shifts
		/// every later index in both methods.
		/// </summary>
		public ICursor[] getCursors( )
		{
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
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			,new UpdateCursor(def[13])
			,new UpdateCursor(def[14])
			,new UpdateCursor(def[15])
			,new ForEachCursor(def[16])
			,new ForEachCursor(def[17])
			,new ForEachCursor(def[18])
			,new ForEachCursor(def[19])
		 };
		}

		/// <summary>
		/// Static and shared by all instances: the first cursorDefinitions call fills it and later
		/// calls reuse it. Each CursorDef therefore keeps the helper instance that was passed as
		/// this when the array was built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists and the twenty statements only while def is null; every later
		/// call does nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each entry gives a parameter's name, SQL type and size. setParameters binds by
				// position into these lists, so an entry's place here must match the position
				// setParameters uses for it.
				Object[] prmT001H2;
				prmT001H2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H3;
				prmT001H3 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H4;
				prmT001H4 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H5;
				prmT001H5 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT001H6;
				prmT001H6 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H7;
				prmT001H7 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H8;
				prmT001H8 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H9;
				prmT001H9 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT001H10;
				prmT001H10 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H11;
				prmT001H11 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H12;
				prmT001H12 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H13;
				prmT001H13 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H14;
				prmT001H14 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				// The INSERT list follows the column order that the INSERT names: the log id first
				// and the data source and invoice last. setParameters fills position 1, then
				// positions 2 to 9 through SetValues, then positions 10 and 11.
				Object[] prmT001H15;
				prmT001H15 = new Object[] {
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasEjer",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@BitacoraSolCanFacturasUsuario",SqlDbType.Char,10,0} ,
				new Object[] {"@BitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@BitacoraSolCanFacturasEdo",SqlDbType.VarChar,1,0} ,
				new Object[] {"@BitacoraSolCanFacturasObserv",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@BitacoraSolCanFactUsuarioVerifica",SqlDbType.Char,10,0} ,
				new Object[] {"@BitacoraSolCanFactFechaVerifica",SqlDbType.DateTime,8,0} ,
				new Object[] {"@BitacoraSolCanFactHoraVerifica",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				// The key comes last here because the UPDATE's SET names the eight data columns
				// before its WHERE clause. setParameters fills positions 1 to 8 through SetValues
				// and the key at positions 9 to 11.
				Object[] prmT001H16;
				prmT001H16 = new Object[] {
				new Object[] {"@BitacoraSolCanFacturasEjer",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@BitacoraSolCanFacturasUsuario",SqlDbType.Char,10,0} ,
				new Object[] {"@BitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@BitacoraSolCanFacturasEdo",SqlDbType.VarChar,1,0} ,
				new Object[] {"@BitacoraSolCanFacturasObserv",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@BitacoraSolCanFactUsuarioVerifica",SqlDbType.Char,10,0} ,
				new Object[] {"@BitacoraSolCanFactFechaVerifica",SqlDbType.DateTime,8,0} ,
				new Object[] {"@BitacoraSolCanFactHoraVerifica",SqlDbType.Char,10,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H17;
				prmT001H17 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
				new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H18;
				prmT001H18 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmT001H19;
				prmT001H19 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT001H20;
				prmT001H20 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
				} ;
				// T001H21 reads every key with no filter, so its list is empty and setParameters
				// has no case for its index.
				Object[] prmT001H21;
				prmT001H21 = new Object[] {
				} ;
				// T001H2 and T001H14 place an update lock on the row they read, and T001H3 reads
				// the same row without locks. All three return the same eleven columns in the same
				// order, which is why getResults reads them under one case. The invoice, customer
				// and issuer lookups are each defined three times with identical SQL.
				def= new CursorDef[] {
				  new CursorDef("T001H2", "SELECT [BitacoraSolCanFacturasId], [BitacoraSolCanFacturasEjer], [BitacoraSolCanFacturasUsuario], [BitacoraSolCanFacturasFecha], [BitacoraSolCanFacturasEdo], [BitacoraSolCanFacturasObserv], [BitacoraSolCanFactUsuarioVerifica], [BitacoraSolCanFactFechaVerifica], [BitacoraSolCanFactHoraVerifica], [CveFteMT], [FacturasId] FROM [BitacoraSolCanFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H3", "SELECT [BitacoraSolCanFacturasId], [BitacoraSolCanFacturasEjer], [BitacoraSolCanFacturasUsuario], [BitacoraSolCanFacturasFecha], [BitacoraSolCanFacturasEdo], [BitacoraSolCanFacturasObserv], [BitacoraSolCanFactUsuarioVerifica], [BitacoraSolCanFactFechaVerifica], [BitacoraSolCanFactHoraVerifica], [CveFteMT], [FacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H3,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H4", "SELECT [FacturasUUID], [ClienteId], [DatosFuenteId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H4,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H5", "SELECT [ClienteRFC] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H5,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H6", "SELECT [DatosFuenteRFC] FROM [FEDatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H6,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H7", "SELECT TM1.[BitacoraSolCanFacturasId], TM1.[BitacoraSolCanFacturasEjer], TM1.[BitacoraSolCanFacturasUsuario], TM1.[BitacoraSolCanFacturasFecha], TM1.[BitacoraSolCanFacturasEdo], T2.[FacturasUUID], T4.[DatosFuenteRFC], T3.[ClienteRFC], TM1.[BitacoraSolCanFacturasObserv], TM1.[BitacoraSolCanFactUsuarioVerifica], TM1.[BitacoraSolCanFactFechaVerifica], TM1.[BitacoraSolCanFactHoraVerifica], TM1.[CveFteMT], TM1.[FacturasId], T2.[ClienteId], T2.[DatosFuenteId] FROM ((([BitacoraSolCanFacturas] TM1 WITH (NOLOCK) INNER JOIN [FEFacturas] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[FacturasId] = TM1.[FacturasId]) INNER JOIN [FECliente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[ClienteId] = T2.[ClienteId]) LEFT JOIN [FEDatosFuente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = TM1.[CveFteMT] AND T4.[DatosFuenteId] = T2.[DatosFuenteId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FacturasId] = @FacturasId and TM1.[BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId ORDER BY TM1.[CveFteMT], TM1.[FacturasId], TM1.[BitacoraSolCanFacturasId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001H7,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T001H8", "SELECT [FacturasUUID], [ClienteId], [DatosFuenteId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H8,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H9", "SELECT [ClienteRFC] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H9,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H10", "SELECT [DatosFuenteRFC] FROM [FEDatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H10,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H11", "SELECT [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001H11,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H12", "SELECT TOP 1 [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] > @FacturasId or [FacturasId] = @FacturasId and [CveFteMT] = @CveFteMT and [BitacoraSolCanFacturasId] > @BitacoraSolCanFacturasId) ORDER BY [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001H12,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H13", "SELECT TOP 1 [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] < @FacturasId or [FacturasId] = @FacturasId and [CveFteMT] = @CveFteMT and [BitacoraSolCanFacturasId] < @BitacoraSolCanFacturasId) ORDER BY [CveFteMT] DESC, [FacturasId] DESC, [BitacoraSolCanFacturasId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001H13,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H14", "SELECT [BitacoraSolCanFacturasId], [BitacoraSolCanFacturasEjer], [BitacoraSolCanFacturasUsuario], [BitacoraSolCanFacturasFecha], [BitacoraSolCanFacturasEdo], [BitacoraSolCanFacturasObserv], [BitacoraSolCanFactUsuarioVerifica], [BitacoraSolCanFactFechaVerifica], [BitacoraSolCanFactHoraVerifica], [CveFteMT], [FacturasId] FROM [BitacoraSolCanFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H14,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H15", "INSERT INTO [BitacoraSolCanFacturas]([BitacoraSolCanFacturasId], [BitacoraSolCanFacturasEjer], [BitacoraSolCanFacturasUsuario], [BitacoraSolCanFacturasFecha], [BitacoraSolCanFacturasEdo], [BitacoraSolCanFacturasObserv], [BitacoraSolCanFactUsuarioVerifica], [BitacoraSolCanFactFechaVerifica], [BitacoraSolCanFactHoraVerifica], [CveFteMT], [FacturasId]) VALUES(@BitacoraSolCanFacturasId, @BitacoraSolCanFacturasEjer, @BitacoraSolCanFacturasUsuario, @BitacoraSolCanFacturasFecha, @BitacoraSolCanFacturasEdo, @BitacoraSolCanFacturasObserv, @BitacoraSolCanFactUsuarioVerifica, @BitacoraSolCanFactFechaVerifica, @BitacoraSolCanFactHoraVerifica, @CveFteMT, @FacturasId)", GxErrorMask.GX_NOMASK,prmT001H15)
				 ,new CursorDef("T001H16", "UPDATE [BitacoraSolCanFacturas] SET [BitacoraSolCanFacturasEjer]=@BitacoraSolCanFacturasEjer, [BitacoraSolCanFacturasUsuario]=@BitacoraSolCanFacturasUsuario, [BitacoraSolCanFacturasFecha]=@BitacoraSolCanFacturasFecha, [BitacoraSolCanFacturasEdo]=@BitacoraSolCanFacturasEdo, [BitacoraSolCanFacturasObserv]=@BitacoraSolCanFacturasObserv, [BitacoraSolCanFactUsuarioVerifica]=@BitacoraSolCanFactUsuarioVerifica, [BitacoraSolCanFactFechaVerifica]=@BitacoraSolCanFactFechaVerifica, [BitacoraSolCanFactHoraVerifica]=@BitacoraSolCanFactHoraVerifica  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId", GxErrorMask.GX_NOMASK,prmT001H16)
				 ,new CursorDef("T001H17", "DELETE FROM [BitacoraSolCanFacturas]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [BitacoraSolCanFacturasId] = @BitacoraSolCanFacturasId", GxErrorMask.GX_NOMASK,prmT001H17)
				 ,new CursorDef("T001H18", "SELECT [FacturasUUID], [ClienteId], [DatosFuenteId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H18,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H19", "SELECT [ClienteRFC] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H19,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H20", "SELECT [DatosFuenteRFC] FROM [FEDatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H20,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T001H21", "SELECT [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) ORDER BY [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001H21,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Columns are read by their 1-based position in the SELECT list, so reordering a SELECT
		/// needs the matching change here. Cursors 13 to 15 have no case and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The whole row (T001H2, T001H3, T001H14); each nullable column is followed by its
					// null flag.
					case 0 :
					case 1 :
					// buf holds the id at 0, value and null-flag pairs for the eight data columns
					// at 1 to 16, and the data source and invoice at 17 and 18. The id and the two
					// key columns have no flag.
					case 12 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 10);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getString(7, 10);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((string[]) buf[15])[0] = rslt.getString(9, 10);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((string[]) buf[17])[0] = rslt.getString(10, 10);
						((int[]) buf[18])[0] = rslt.getInt(11);
						return;
					// The invoice's UUID, customer and issuer.
					case 2 :
					case 6 :
					// FacturasUUID is read with length 50 and ClienteId as a long. Only
					// DatosFuenteId carries a null flag, which is stored at buf[3].
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// The customer's RFC; the issuer's RFC.
					case 3 :
					case 7 :
					case 17 :
					case 4 :
					case 8 :
					// Both kinds of RFC lookup return a single column read with length 15, so the
					// customer and issuer cursors share one case.
					case 18 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						return;
					// This is the joined row of T001H7, read in its SELECT order. The id is at
					// buf[0], with value and flag pairs up to the state, whose flag is at buf[8].
					// FacturasUUID is at buf[9], the issuer's RFC at buf[10] and the customer's
					// RFC at buf[11]. The observation and verification pairs fill buf[12] to
					// buf[19], the key sits at buf[20] and buf[21], and the invoice's ClienteId
					// and DatosFuenteId with its flag fill buf[22] to buf[24].
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 10);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 50);
						((string[]) buf[10])[0] = rslt.getString(7, 15);
						((string[]) buf[11])[0] = rslt.getString(8, 15);
						((string[]) buf[12])[0] = rslt.getLongVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((string[]) buf[14])[0] = rslt.getString(10, 10);
						((bool[]) buf[15])[0] = rslt.wasNull(10);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
						((bool[]) buf[17])[0] = rslt.wasNull(11);
						((string[]) buf[18])[0] = rslt.getString(12, 10);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((string[]) buf[20])[0] = rslt.getString(13, 10);
						((int[]) buf[21])[0] = rslt.getInt(14);
						((long[]) buf[22])[0] = rslt.getLong(15);
						((int[]) buf[23])[0] = rslt.getInt(16);
						((bool[]) buf[24])[0] = rslt.wasNull(16);
						return;
					// The keys (T001H11, T001H12, T001H13, T001H21).
					case 9 :
					case 10 :
					case 11 :
					// All four cursors return CveFteMT, FacturasId and the log id in that order
					// into buf[0] to buf[2]. T001H21 returns them for every row in ascending key
					// order.
					case 19 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the chosen statement by 1-based position in its parameter list. Index 19
		/// has no parameters and no case, so nothing is bound for it.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every lookup by full key binds the same three values in the order CveFteMT,
					// FacturasId, BitacoraSolCanFacturasId. Index 15 is the DELETE, whose WHERE
					// clause takes only these three.
					case 0 :
					case 1 :
					// T001H7 uses INNER JOINs to the invoice and the customer, so a log row whose
					// invoice or customer row is absent yields nothing. Its LEFT JOIN to
					// FEDatosFuente keeps the row when no issuer matches.
					case 5 :
					// T001H11 only confirms that a row with this key exists; it reads back nothing
					// but the key.
					case 9 :
					// T001H12 finds the next key after the given one: its three OR-ed tests
					// compare the key column by column. For example, from ("A",5,3) it accepts
					// ("A",5,4), ("A",6,1) or ("B",1,1), and TOP 1 with an ascending ORDER BY
					// keeps the nearest. Names such as @CveFteMT appear several times in the SQL
					// but are bound once here.
					case 10 :
					// T001H13 mirrors T001H12 with < and a descending order, so it yields the
					// previous key. When no key lies beyond the given one in the chosen direction,
					// the cursor returns no row.
					case 11 :
					case 12 :
					case 15 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					// The invoice lookups take only the invoice part of the key.
					case 2 :
					case 6 :
					case 16 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					// ClienteId arrives as a long and is bound to a parameter declared Decimal
					// with size 10; getResults reads it back with getLong.
					case 3 :
					case 7 :
					case 17 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// The issuer may be null: a flag, then the value.
					case 4 :
					case 8 :
					case 18 :
						stmt.SetParameter(1, (string)parms[0]);
						// When parms[1] is true, NULL is bound and parms[2] is not read. Under SQL
						// Server's default ANSI_NULLS setting, = NULL matches nothing, so the
						// lookup then returns no row.
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(2, (int)parms[2]);
						}
						return;
					// INSERT: the request id, the eight values (each after its null flag), the
					// data source and the invoice.
					case 13 :
						stmt.SetParameter(1, (int)parms[0]);
						// With first 1 and firstId 2, SetValues reads flag parms[1] and value
						// parms[2] for parameter 2, up to flag parms[15] and value parms[16] for
						// parameter 9. That leaves parms[17] and parms[18] for the two key
						// columns.
						SetValues( stmt, parms, 1, 2) ;
						stmt.SetParameter(10, (string)parms[17]);
						stmt.SetParameter(11, (int)parms[18]);
						return;
					// UPDATE: the eight values, then the key.
					case 14 :
						// With first 0 and firstId 1, the pairs occupy parms[0] to parms[15] and
						// land at parameters 1 to 8. For example, the state (i = 3) has its flag
						// at parms[6] and its value at parms[7], and it goes to parameter 4.
						SetValues( stmt, parms, 0, 1) ;
						// The three key values follow at parms[16] to parms[18] and fill the WHERE
						// clause's parameters at positions 9 to 11.
						stmt.SetParameter(9, (string)parms[16]);
						stmt.SetParameter(10, (int)parms[17]);
						stmt.SetParameter(11, (int)parms[18]);
						return;
			}
		}

		/// <summary>
		/// The eight nullable values from parms[first] on (flag, value pairs) into the parameters
		/// from position firstId on.
		/// </summary>
		static void SetValues( IFieldSetter stmt ,
		                       Object[] parms ,
		                       int first ,
		                       int firstId )
		{
			// The SQL types of the eight data columns, in the order both the INSERT and the UPDATE
			// name them. They are used only to type a NULL.
			SqlDbType[] types = new SqlDbType[] {SqlDbType.SmallInt, SqlDbType.Char, SqlDbType.DateTime, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.Char, SqlDbType.DateTime, SqlDbType.Char};
			// Pair i takes its flag from parms[first+2i] and its value from parms[first+2i+1], and
			// it goes to position firstId+i. For example, with first 1, i = 7 reads parms[15] and
			// parms[16] into position 9.
			for ( int i = 0; i < 8; i++ )
			{
				Object value = parms[first+2*i+1];
				// A true flag binds a NULL of the column's type, whatever value holds. Otherwise
				// the runtime type of value picks the overload: a short for the year, DateTime for
				// the two dates, and string for all others, including the long observation text.
				// Any other type fails the string cast.
				if ( (bool)parms[first+2*i] )
				{
					stmt.setNull( firstId+i , types[i] );
				}
				else if ( value is short )
				{
					stmt.SetParameter(firstId+i, (short)value);
				}
				else if ( value is DateTime )
				{
					stmt.SetParameter(firstId+i, (DateTime)value);
				}
				else
				{
					stmt.SetParameter(firstId+i, (string)value);
				}
			}
		}

	}

}
