/*
 * Binds and reads the database statements that work on the FEBienesServicios item table and its
 * FEFamilias, FEGrupos, FEUnidadMedida and FEFacturaDetalle neighbours, each one chosen by its
 * cursor index. getCursors wraps the static CursorDef table in new cursor objects: writers for the
 * data-changing slots and readers for the rest. setParameters binds the caller's values by
 * position before a statement runs. getResults copies each fetched row into one-element typed
 * arrays that the caller supplies. The index, the entry order in each prm array and the buffer
 * layout in both switches must stay in step, so moving a cursor means changing all three.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor catalogue of tbienesservicios over FEBienesServicios, keyed by (CveFteMT,
	/// BienesServiciosId). A cursor is known by its index, which must agree with the
	/// pr_default.execute calls and the buffer order given to the DataStoreProvider in
	/// tbienesservicios.initialize. Slots 13 to 15 hold the INSERT, UPDATE and DELETE and return no
	/// rows; slots 2-4, 6-8 and 16-18 are the same family, group and unit lookups under the indexes
	/// of their callers; 0 and 12 read the row WITH (UPDLOCK).
	/// </summary>
	public class tbienesservicios__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position of each definition in this array is its cursor index, as used by
		/// getCursors, getResults and setParameters. Because the field is static, cursorDefinitions
		/// builds it once and every instance shares it.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Creates fresh cursor objects on every call but reuses the shared definitions. If def
		/// held fewer than 21 entries the loop would throw IndexOutOfRangeException, and any entry
		/// past 20 would get no cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] intCursors = new Cursor[21];
			for ( int i = 0 ; i < 21 ; i++ )
			{
				// Choosing the cursor kind by index range means a write statement moved out of
				// 13..15, or a SELECT moved into it, would be wrapped as the wrong kind. The
				// locking reads at 0 and 12 stay ForEachCursor like every other SELECT.
				if ( ( i >= 13 ) && ( i <= 15 ) )
				{
					intCursors[i] = new UpdateCursor(def[i]);
				}
				else
				{
					intCursors[i] = new ForEachCursor(def[i]);
				}
			}
			return intCursors;
		}

		/// <summary>
		/// The prm array names run two ahead of the index. prmT00032 belongs to cursor 0 and
		/// prmT000322 to cursor 20, matching the CursorDef names below.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check makes the parameter arrays and SQL below get built on the first call
			// only; every later call, from any instance, reuses them.
			if ( def == null )
			{
				Object[] prmT00032;
				// Each entry is name, SqlDbType, size and scale. setParameters binds parms[i] to
				// position i+1, so the order of entries here is the order the caller's values must
				// arrive in. For the key reads that order is CveFteMT first, then
				// BienesServiciosId.
				prmT00032 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00033;
				prmT00033 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00034;
				prmT00034 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00035;
				prmT00035 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0}
				} ;
				// Unit ids are declared 3 characters wide, the same width getResults uses when it
				// reads UnidadMedidaId back from a full row.
				Object[] prmT00036;
				prmT00036 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
				} ;
				Object[] prmT00037;
				prmT00037 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00038;
				prmT00038 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00039;
				prmT00039 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000310;
				prmT000310 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
				} ;
				Object[] prmT000311;
				prmT000311 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000312;
				prmT000312 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000313;
				prmT000313 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000314;
				prmT000314 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000315;
				// Follows the INSERT column list exactly. The key pair is split, with
				// BienesServiciosId at index 0 and CveFteMT at index 11, and index 8 is the
				// Decimal(14,2) price that setParameters case 13 binds as a decimal.
				prmT000315 = new Object[] {
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosDescripcion",SqlDbType.Char,40,0} ,
				new Object[] {"@BienesServiciosDescripcionExtendida",SqlDbType.VarChar,2000,0} ,
				new Object[] {"@BienesServiciosCuenta01",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta02",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta03",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta04",SqlDbType.Char,6,0} ,
				new Object[] {"@BienesServiciosCuenta05",SqlDbType.Char,6,0} ,
				new Object[] {"@BienesServiciosPrecio",SqlDbType.Decimal,14,2} ,
				new Object[] {"@BienesServiciosPrecioFijo",SqlDbType.Char,1,0} ,
				new Object[] {"@BienesServiciosAsignarDescuento",SqlDbType.Char,1,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
				new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
				} ;
				Object[] prmT000316;
				// Follows the UPDATE: the thirteen SET values come first, with the price at index
				// 7, and the key pair CveFteMT, BienesServiciosId comes last for the WHERE clause.
				// The statement never rewrites the two key columns.
				prmT000316 = new Object[] {
				new Object[] {"@BienesServiciosDescripcion",SqlDbType.Char,40,0} ,
				new Object[] {"@BienesServiciosDescripcionExtendida",SqlDbType.VarChar,2000,0} ,
				new Object[] {"@BienesServiciosCuenta01",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta02",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta03",SqlDbType.Char,4,0} ,
				new Object[] {"@BienesServiciosCuenta04",SqlDbType.Char,6,0} ,
				new Object[] {"@BienesServiciosCuenta05",SqlDbType.Char,6,0} ,
				new Object[] {"@BienesServiciosPrecio",SqlDbType.Decimal,14,2} ,
				new Object[] {"@BienesServiciosPrecioFijo",SqlDbType.Char,1,0} ,
				new Object[] {"@BienesServiciosAsignarDescuento",SqlDbType.Char,1,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
				new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000317;
				prmT000317 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000318;
				prmT000318 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000319;
				prmT000319 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@GruposId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000320;
				prmT000320 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0}
				} ;
				Object[] prmT000321;
				prmT000321 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0}
				} ;
				Object[] prmT000322;
				// Empty because T000322 scans the whole table in key order with no filter.
				prmT000322 = new Object[] {
				} ;
				// Entries are positional, so the first is cursor 0. T000312 and T000313 find the
				// next and previous key by spelling out the pair comparison. AND binds tighter
				// than OR, so for key ('A','005') the next search accepts ('A','006') or
				// ('B','001'), and TOP 1 in ascending order returns ('A','006') if it exists.
				// T000313 orders descending to get the largest smaller key. T00037 and T000322
				// pass 100 where the others pass 1, matching their FAST 100 hint.
				def= new CursorDef[] {
				  new CursorDef("T00032", "SELECT [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento], [CveFteMT], [FamiliasId], [GruposId], [UnidadMedidaId] FROM [FEBienesServicios] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00032,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00033", "SELECT [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento], [CveFteMT], [FamiliasId], [GruposId], [UnidadMedidaId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00033,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00034", "SELECT [FamiliasDescripcion] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00035", "SELECT [GruposDescripcion], [GruposPermiteModificarPorArticulo], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00035,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00036", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00036,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00037", "SELECT TM1.[BienesServiciosId], TM1.[BienesServiciosDescripcion], TM1.[BienesServiciosDescripcionExtendida], T2.[FamiliasDescripcion], T3.[GruposDescripcion], T3.[GruposPermiteModificarPorArticulo], T3.[GruposCuenta01], T3.[GruposCuenta02], T3.[GruposCuenta03], T3.[GruposCuenta04], T3.[GruposCuenta05], TM1.[BienesServiciosCuenta01], TM1.[BienesServiciosCuenta02], TM1.[BienesServiciosCuenta03], TM1.[BienesServiciosCuenta04], TM1.[BienesServiciosCuenta05], T4.[UnidadMedidaDescripcion], TM1.[BienesServiciosPrecio], TM1.[BienesServiciosPrecioFijo], TM1.[BienesServiciosAsignarDescuento], TM1.[CveFteMT], TM1.[FamiliasId], TM1.[GruposId], TM1.[UnidadMedidaId] FROM ((([FEBienesServicios] TM1 WITH (NOLOCK) INNER JOIN [FEFamilias] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[FamiliasId] = TM1.[FamiliasId]) INNER JOIN [FEGrupos] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[FamiliasId] = TM1.[FamiliasId] AND T3.[GruposId] = TM1.[GruposId]) INNER JOIN [FEUnidadMedida] T4 WITH (NOLOCK) ON T4.[CveFteMT] = TM1.[CveFteMT] AND T4.[UnidadMedidaId] = TM1.[UnidadMedidaId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[BienesServiciosId] = @BienesServiciosId ORDER BY TM1.[CveFteMT], TM1.[BienesServiciosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00038", "SELECT [FamiliasDescripcion] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00038,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00039", "SELECT [GruposDescripcion], [GruposPermiteModificarPorArticulo], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00039,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000310", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000310,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000311", "SELECT [CveFteMT], [BienesServiciosId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000311,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000312", "SELECT TOP 1 [CveFteMT], [BienesServiciosId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [BienesServiciosId] > @BienesServiciosId) ORDER BY [CveFteMT], [BienesServiciosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000312,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000313", "SELECT TOP 1 [CveFteMT], [BienesServiciosId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [BienesServiciosId] < @BienesServiciosId) ORDER BY [CveFteMT] DESC, [BienesServiciosId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000313,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000314", "SELECT [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento], [CveFteMT], [FamiliasId], [GruposId], [UnidadMedidaId] FROM [FEBienesServicios] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000314,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000315", "INSERT INTO [FEBienesServicios]([BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento], [CveFteMT], [FamiliasId], [GruposId], [UnidadMedidaId]) VALUES(@BienesServiciosId, @BienesServiciosDescripcion, @BienesServiciosDescripcionExtendida, @BienesServiciosCuenta01, @BienesServiciosCuenta02, @BienesServiciosCuenta03, @BienesServiciosCuenta04, @BienesServiciosCuenta05, @BienesServiciosPrecio, @BienesServiciosPrecioFijo, @BienesServiciosAsignarDescuento, @CveFteMT, @FamiliasId, @GruposId, @UnidadMedidaId)", GxErrorMask.GX_NOMASK,prmT000315)
				 ,new CursorDef("T000316", "UPDATE [FEBienesServicios] SET [BienesServiciosDescripcion]=@BienesServiciosDescripcion, [BienesServiciosDescripcionExtendida]=@BienesServiciosDescripcionExtendida, [BienesServiciosCuenta01]=@BienesServiciosCuenta01, [BienesServiciosCuenta02]=@BienesServiciosCuenta02, [BienesServiciosCuenta03]=@BienesServiciosCuenta03, [BienesServiciosCuenta04]=@BienesServiciosCuenta04, [BienesServiciosCuenta05]=@BienesServiciosCuenta05, [BienesServiciosPrecio]=@BienesServiciosPrecio, [BienesServiciosPrecioFijo]=@BienesServiciosPrecioFijo, [BienesServiciosAsignarDescuento]=@BienesServiciosAsignarDescuento, [FamiliasId]=@FamiliasId, [GruposId]=@GruposId, [UnidadMedidaId]=@UnidadMedidaId  WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId", GxErrorMask.GX_NOMASK,prmT000316)
				 ,new CursorDef("T000317", "DELETE FROM [FEBienesServicios]  WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId", GxErrorMask.GX_NOMASK,prmT000317)
				 ,new CursorDef("T000318", "SELECT [FamiliasDescripcion] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000318,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000319", "SELECT [GruposDescripcion], [GruposPermiteModificarPorArticulo], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000319,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000320", "SELECT [UnidadMedidaDescripcion] FROM [FEUnidadMedida] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [UnidadMedidaId] = @UnidadMedidaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000320,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000321", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [BienesServiciosId] = @BienesServiciosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000321,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000322", "SELECT [CveFteMT], [BienesServiciosId] FROM [FEBienesServicios] WITH (NOLOCK) ORDER BY [CveFteMT], [BienesServiciosId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000322,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Columns are numbered from 1. The second argument of getString is the column width, for
		/// example 40 for each description and 10 for the ids. Cursors 13 to 15 have no case, so
		/// buf is left untouched for them.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Full row of FEBienesServicios (T00032, T00033, T000314).
					case 0 :
					// Cursors 0, 1 and 12 share one layout because their SELECT lists are
					// identical and only the lock hint differs. A column added to one of the three
					// statements has to be added to all three and read here. The extended
					// description uses getLongVarchar because it is VarChar(2000), and buf[8]
					// receives the price as a decimal.
					case 1 :
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getLongVarchar(3);
						((String[]) buf[3])[0] = rslt.getString(4, 4);
						((String[]) buf[4])[0] = rslt.getString(5, 4);
						((String[]) buf[5])[0] = rslt.getString(6, 4);
						((String[]) buf[6])[0] = rslt.getString(7, 6);
						((String[]) buf[7])[0] = rslt.getString(8, 6);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						((String[]) buf[9])[0] = rslt.getString(10, 1);
						((String[]) buf[10])[0] = rslt.getString(11, 1);
						((String[]) buf[11])[0] = rslt.getString(12, 10);
						((String[]) buf[12])[0] = rslt.getString(13, 10);
						((String[]) buf[13])[0] = rslt.getString(14, 10);
						((String[]) buf[14])[0] = rslt.getString(15, 3);
						return;
					// Family lookup: a single slot holding the 40-character FamiliasDescripcion,
					// shared by the three indexes that run this query.
					case 2 :
					case 6 :
					case 16 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// Group lookup: the description, the one-character
					// GruposPermiteModificarPorArticulo flag and five account codes. Their widths
					// of 4, 4, 4, 6 and 6 mirror BienesServiciosCuenta01 to 05.
					case 3 :
					case 7 :
					case 17 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((String[]) buf[2])[0] = rslt.getString(3, 4);
						((String[]) buf[3])[0] = rslt.getString(4, 4);
						((String[]) buf[4])[0] = rslt.getString(5, 4);
						((String[]) buf[5])[0] = rslt.getString(6, 6);
						((String[]) buf[6])[0] = rslt.getString(7, 6);
						return;
					// Unit lookup: the same one-slot, width-40 layout as the family case, but it
					// holds UnidadMedidaDescripcion.
					case 4 :
					case 8 :
					case 18 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					// T00037 joins the row with its family, group and unit.
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getLongVarchar(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((String[]) buf[5])[0] = rslt.getString(6, 1);
						((String[]) buf[6])[0] = rslt.getString(7, 4);
						((String[]) buf[7])[0] = rslt.getString(8, 4);
						((String[]) buf[8])[0] = rslt.getString(9, 4);
						((String[]) buf[9])[0] = rslt.getString(10, 6);
						((String[]) buf[10])[0] = rslt.getString(11, 6);
						((String[]) buf[11])[0] = rslt.getString(12, 4);
						((String[]) buf[12])[0] = rslt.getString(13, 4);
						((String[]) buf[13])[0] = rslt.getString(14, 4);
						((String[]) buf[14])[0] = rslt.getString(15, 6);
						((String[]) buf[15])[0] = rslt.getString(16, 6);
						((String[]) buf[16])[0] = rslt.getString(17, 40);
						((decimal[]) buf[17])[0] = rslt.getDecimal(18);
						((String[]) buf[18])[0] = rslt.getString(19, 1);
						((String[]) buf[19])[0] = rslt.getString(20, 1);
						((String[]) buf[20])[0] = rslt.getString(21, 10);
						((String[]) buf[21])[0] = rslt.getString(22, 10);
						((String[]) buf[22])[0] = rslt.getString(23, 10);
						((String[]) buf[23])[0] = rslt.getString(24, 3);
						return;
					// Key-only reads (T000311, T000312, T000313, T000322).
					case 9 :
					case 10 :
					case 11 :
					// T000322 reads the same two key columns, CveFteMT then BienesServiciosId, as
					// the existence, next and previous reads, so all four fill buf[0] and buf[1]
					// the same way.
					case 20 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					// T000321 returns at most one FEFacturaDetalle row that names this item, so a
					// fetched row shows that some invoice detail refers to it. FacturasId and
					// FacturaDetalleId are read as int, unlike the Char keys elsewhere.
					case 19 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		/// <summary>
		/// Binds parms[i] to position i+1 for the given cursor. Each value is cast to the type its
		/// slot expects, so a value of any other type throws InvalidCastException at the cast.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// INSERT: the price is the ninth parameter and the only number.
					case 13 :
						// Needs the 15 values of prmT000315 in that order. With fewer, parms[i]
						// throws IndexOutOfRangeException, and any extra values are ignored.
						for ( int i = 0 ; i < 15 ; i++ )
						{
							// Index 8 is BienesServiciosPrecio. For parms[8] = 125.50m the value
							// is bound at position 9 as a decimal, while the other fourteen values
							// are bound as strings.
							if ( i == 8 )
							{
								stmt.SetParameter(9, (decimal)parms[8]);
							}
							else
							{
								stmt.SetParameter(i+1, (String)parms[i]);
							}
						}
						return;
					// UPDATE: the non-key columns, the price eighth, then the key.
					case 14 :
						// Follows the same 15-value rule as the insert but in prmT000316 order, so
						// parms[13] and parms[14] carry CveFteMT and BienesServiciosId into the
						// WHERE clause.
						for ( int i = 0 ; i < 15 ; i++ )
						{
							// The price sits one place earlier than in the insert because
							// BienesServiciosId is not in the SET list, so position 8 receives
							// parms[7].
							if ( i == 7 )
							{
								stmt.SetParameter(8, (decimal)parms[7]);
							}
							else
							{
								stmt.SetParameter(i+1, (String)parms[i]);
							}
						}
						return;
					// Every other cursor binds only strings (keys and ids); T000322 binds none.
					default :
						// The null check makes a null parms bind nothing instead of throwing.
						for ( int i = 0 ; ( parms != null ) && ( i < parms.Length ) ; i++ )
						{
							// Every value reaching here is cast to String. The locking reads at 0
							// and 12 and the DELETE at 15 all expect the key pair in CveFteMT,
							// BienesServiciosId order.
							stmt.SetParameter(i+1, (String)parms[i]);
						}
						return;
			}
		}

	}

}
