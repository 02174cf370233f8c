/*
 * Holds the SQL Server statements for a series of table writes and reads, plus the code that binds
 * parameters to them and unpacks their rows. The statements insert catalog rows (families, groups,
 * taxes, tax-to-group links, units of measure, goods and services, customers), look up an IVA tax,
 * a configuration period and its payroll types, read FETimbradoNomina rows in a date range whose
 * FacturasId is 0, and find, insert or update customers. getCursors wraps a static definition
 * table, which cursorDefinitions fills only once, into eighteen cursors that the caller addresses
 * by index. Before a statement runs, setParameters binds the caller's values for that index, and
 * for the SELECT cursors getResults copies each fetched row into the caller's buffers. The def
 * array and both switch statements must agree index by index, and every statement is scoped by the
 * CveFteMT key.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps no per-instance state: each call to getCursors hands out new cursor objects, but every
   /// instance reuses the one static CursorDef array.
   /// </summary>
   public class verificainicioprocesotimbradomasivonomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Filled lazily by cursorDefinitions. An entry's position in this array is the cursor index
      /// that getCursors, getResults and setParameters switch on, so inserting or reordering
      /// entries means renumbering all three.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Calls cursorDefinitions first, because on the very first call def is still null and the
      /// reads below would fail. SELECT statements become ForEachCursor objects that yield rows;
      /// INSERT and UPDATE statements become UpdateCursor objects.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // One slot per def entry. A definition added to def without a matching slot here cannot
         // be reached through the returned array.
         Cursor[] cursors = new Cursor[18];
         // Indices 0 and 1 insert a family row and a group row.
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         // Index 2 is the only read among the first ten cursors: it selects IVA-prefixed tax rows,
         // which case 2 of getResults unpacks.
         cursors[2] = new ForEachCursor(def[2]);
         // Indices 3 to 9 insert taxes, tax-to-group links, a unit of measure and a goods or
         // services row.
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         // Indices 10 to 15 are all reads: a configuration period, its payroll types, stamping
         // rows with and without a payroll type filter, customers by RFC, and all customers.
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new ForEachCursor(def[14]);
         cursors[15] = new ForEachCursor(def[15]);
         // Indices 16 and 17 write customers. The first inserts a full row; the second overwrites
         // the identity fields of an existing row.
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new UpdateCursor(def[17]);
         return cursors ;
      }

      /// <summary>
      /// Each prm array describes the bound parameters of one statement as name, SqlDbType, length
      /// and scale. setParameters binds by ordinal, so ordinal i there must match entry i-1 of the
      /// array for the same cursor.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This null check makes the build run once per process. Later calls skip it and reuse the
         // definitions already stored in the static field.
         if ( def == null )
         {
            // Tuple layout example: {"@FamiliasPrefijo", SqlDbType.Char, 3, 0} declares a
            // fixed-width parameter of three characters with scale 0.
            Object[] prmP00392;
            prmP00392 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@FamiliasPrefijo",SqlDbType.Char,3,0}
            } ;
            Object[] prmP00393;
            prmP00393 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@GruposTipoIngreso",SqlDbType.Char,1,0} ,
            new Object[] {"@GruposCuenta01",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta02",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta03",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta04",SqlDbType.Char,6,0} ,
            new Object[] {"@GruposCuenta05",SqlDbType.Char,6,0} ,
            new Object[] {"@GruposPermiteModificarPorArticulo",SqlDbType.Char,1,0} ,
            new Object[] {"@GruposPrefijo",SqlDbType.Char,3,0}
            } ;
            // The IVA lookup needs only the tenant key, because the prefix value 'IVA' is a
            // literal in its SQL.
            Object[] prmP00394;
            prmP00394 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
            } ;
            // ImpuestosTasa is Decimal with length 8 and scale 2, so it holds at most 999999.99.
            // setParameters case 3 unboxes it from a decimal.
            Object[] prmP00395;
            prmP00395 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0} ,
            new Object[] {"@ImpuestosDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@ImpuestosPefijos",SqlDbType.Char,5,0} ,
            new Object[] {"@ImpuestosTasa",SqlDbType.Decimal,8,2} ,
            new Object[] {"@ImpuestosTipo",SqlDbType.Char,1,0}
            } ;
            Object[] prmP00396;
            prmP00396 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
            } ;
            Object[] prmP00397;
            prmP00397 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
            } ;
            // Has the same shape as prmP00395, and cursor 6 runs the same FEImpuestos INSERT text
            // as cursor 3.
            Object[] prmP00398;
            prmP00398 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0} ,
            new Object[] {"@ImpuestosDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@ImpuestosPefijos",SqlDbType.Char,5,0} ,
            new Object[] {"@ImpuestosTasa",SqlDbType.Decimal,8,2} ,
            new Object[] {"@ImpuestosTipo",SqlDbType.Char,1,0}
            } ;
            // Cursors 4, 5 and 7 each carry this four-key shape and the identical
            // FEAsignaImpuestoGrupo INSERT.
            Object[] prmP00399;
            prmP00399 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
            new Object[] {"@ImpuestosId",SqlDbType.Int,6,0}
            } ;
            Object[] prmP003910;
            prmP003910 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0} ,
            new Object[] {"@UnidadMedidaDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@UnidadMedidaDescripcionCorta",SqlDbType.Char,10,0}
            } ;
            // BienesServiciosDescripcionExtendida is the only VarChar here and allows up to 1200
            // characters. BienesServiciosPrecio is Decimal(14,2), the one non-string value bound
            // in case 9.
            Object[] prmP003911;
            prmP003911 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosId",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@BienesServiciosDescripcionExtendida",SqlDbType.VarChar,1200,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0} ,
            new Object[] {"@BienesServiciosCuenta01",SqlDbType.Char,4,0} ,
            new Object[] {"@BienesServiciosCuenta02",SqlDbType.Char,4,0} ,
            new Object[] {"@BienesServiciosCuenta03",SqlDbType.Char,4,0} ,
            new Object[] {"@BienesServiciosCuenta04",SqlDbType.Char,6,0} ,
            new Object[] {"@BienesServiciosCuenta05",SqlDbType.Char,6,0} ,
            new Object[] {"@UnidadMedidaId",SqlDbType.Char,3,0} ,
            new Object[] {"@BienesServiciosPrecio",SqlDbType.Decimal,14,2} ,
            new Object[] {"@BienesServiciosPrecioFijo",SqlDbType.Char,1,0} ,
            new Object[] {"@BienesServiciosAsignarDescuento",SqlDbType.Char,1,0}
            } ;
            // These are the keys of the configuration period lookup in cursor 10. The fiscal year
            // and period are SmallInt, which is why setParameters case 10 unboxes them as short.
            Object[] prmP003912;
            prmP003912 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV21pNominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV22pEjercicio",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV23pPeriodo",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP003913;
            prmP003913 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV21pNominaId",SqlDbType.Int,6,0}
            } ;
            // This is the payroll-type-filtered date range for cursor 12. The SQL compares
            // TimNominaFechaFinalPago with >= and <=, so both bounds are inclusive.
            Object[] prmP003914;
            prmP003914 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaTipoNomina",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10FecIni",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV11FecFin",SqlDbType.DateTime,8,0}
            } ;
            Object[] prmP003915;
            prmP003915 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10FecIni",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV11FecFin",SqlDbType.DateTime,8,0}
            } ;
            Object[] prmP003916;
            prmP003916 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV36RFC",SqlDbType.Char,15,0}
            } ;
            // Cursor 15 reads every customer of the tenant, so this array holds only the tenant
            // key.
            Object[] prmP003917;
            prmP003917 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
            } ;
            // ClienteId is declared Decimal(10,0), but setParameters case 16 unboxes it as a long,
            // so the caller must box a long value.
            Object[] prmP003918;
            prmP003918 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ClienteNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@ClienteApellidoPaterno",SqlDbType.Char,30,0} ,
            new Object[] {"@ClienteApellidoMaterno",SqlDbType.Char,30,0} ,
            new Object[] {"@ClienteRazonSocial",SqlDbType.Char,120,0} ,
            new Object[] {"@ClienteRFC",SqlDbType.Char,15,0} ,
            new Object[] {"@ClienteCURP",SqlDbType.Char,20,0} ,
            new Object[] {"@ClienteCalle",SqlDbType.Char,50,0} ,
            new Object[] {"@ClienteNumeroExt",SqlDbType.Char,8,0} ,
            new Object[] {"@ClienteNumeroInt",SqlDbType.Char,8,0} ,
            new Object[] {"@ClienteCodigoPostal",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteColonia",SqlDbType.Char,50,0} ,
            new Object[] {"@ClienteCiudad",SqlDbType.Char,50,0} ,
            new Object[] {"@ClienteEstado",SqlDbType.Char,50,0} ,
            new Object[] {"@ClientePais",SqlDbType.Char,50,0} ,
            new Object[] {"@ClienteTipoPersona",SqlDbType.Char,1,0} ,
            new Object[] {"@ClienteCuenta01",SqlDbType.Char,4,0} ,
            new Object[] {"@ClienteCuenta02",SqlDbType.Char,4,0} ,
            new Object[] {"@ClienteCuenta03",SqlDbType.Char,4,0} ,
            new Object[] {"@ClienteCuenta04",SqlDbType.Char,6,0} ,
            new Object[] {"@ClienteCuenta05",SqlDbType.Char,6,0} ,
            new Object[] {"@ClienteCedulaFiscal",SqlDbType.VarChar,20,0}
            } ;
            // Unlike every other array, this one does not start with the tenant key. The SET
            // values come first and the WHERE keys CveFteMT and AV31ClienteId come last, at
            // ordinals 6 and 7 of setParameters case 17.
            Object[] prmP003919;
            prmP003919 = new Object[] {
            new Object[] {"@ClienteRFC",SqlDbType.Char,15,0} ,
            new Object[] {"@ClienteCURP",SqlDbType.Char,20,0} ,
            new Object[] {"@ClienteNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@ClienteApellidoPaterno",SqlDbType.Char,30,0} ,
            new Object[] {"@ClienteApellidoMaterno",SqlDbType.Char,30,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV31ClienteId",SqlDbType.Decimal,10,0}
            } ;
            // Each CursorDef pairs a statement name with its SQL text, an error mask and its prm
            // array; the SELECT entries also pass this helper and extra options. Every read uses
            // WITH (NOLOCK), so it takes no shared locks and can return rows from transactions not
            // yet committed.
            def= new CursorDef[] {
                new CursorDef("P00392", "INSERT INTO [FEFamilias] ([CveFteMT], [FamiliasId], [FamiliasDescripcion], [FamiliasPrefijo]) VALUES (@CveFteMT, @FamiliasId, @FamiliasDescripcion, @FamiliasPrefijo)", GxErrorMask.GX_NOMASK,prmP00392)
               ,new CursorDef("P00393", "INSERT INTO [FEGrupos] ([CveFteMT], [FamiliasId], [GruposId], [GruposDescripcion], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo]) VALUES (@CveFteMT, @FamiliasId, @GruposId, @GruposDescripcion, @GruposTipoIngreso, @GruposCuenta01, @GruposCuenta02, @GruposCuenta03, @GruposCuenta04, @GruposCuenta05, @GruposPermiteModificarPorArticulo, @GruposPrefijo)", GxErrorMask.GX_NOMASK,prmP00393)
               ,new CursorDef("P00394", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ImpuestosPefijos] = 'IVA') ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00394,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P00395", "INSERT INTO [FEImpuestos] ([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES (@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP00395)
               ,new CursorDef("P00396", "INSERT INTO [FEAsignaImpuestoGrupo] ([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES (@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP00396)
               ,new CursorDef("P00397", "INSERT INTO [FEAsignaImpuestoGrupo] ([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES (@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP00397)
               ,new CursorDef("P00398", "INSERT INTO [FEImpuestos] ([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES (@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP00398)
               ,new CursorDef("P00399", "INSERT INTO [FEAsignaImpuestoGrupo] ([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES (@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP00399)
               ,new CursorDef("P003910", "INSERT INTO [FEUnidadMedida] ([CveFteMT], [UnidadMedidaId], [UnidadMedidaDescripcion], [UnidadMedidaDescripcionCorta]) VALUES (@CveFteMT, @UnidadMedidaId, @UnidadMedidaDescripcion, @UnidadMedidaDescripcionCorta)", GxErrorMask.GX_NOMASK,prmP003910)
               ,new CursorDef("P003911", "INSERT INTO [FEBienesServicios] ([CveFteMT], [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [FamiliasId], [GruposId], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [UnidadMedidaId], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento]) VALUES (@CveFteMT, @BienesServiciosId, @BienesServiciosDescripcion, @BienesServiciosDescripcionExtendida, @FamiliasId, @GruposId, @BienesServiciosCuenta01, @BienesServiciosCuenta02, @BienesServiciosCuenta03, @BienesServiciosCuenta04, @BienesServiciosCuenta05, @UnidadMedidaId, @BienesServiciosPrecio, @BienesServiciosPrecioFijo, @BienesServiciosAsignarDescuento)", GxErrorMask.GX_NOMASK,prmP003911)
               ,new CursorDef("P003912", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV21pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV22pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV23pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003912,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P003913", "SELECT [CveFteMT], [ConfTimCFDINominaTipoNomina], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV21pNominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003913,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P003914", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaNumEmpleado], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno], [TimNominaCURP], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV10FecIni) AND ([TimNominaFechaFinalPago] <= @AV11FecFin) AND (([FacturasId] = convert(int, 0))) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003914,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P003915", "SELECT [CveFteMT], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaNumEmpleado], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno], [TimNominaCURP], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV10FecIni) AND ([TimNominaFechaFinalPago] <= @AV11FecFin) AND (([FacturasId] = convert(int, 0))) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003915,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P003916", "SELECT [CveFteMT], [ClienteRFC], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV36RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003916,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P003917", "SELECT [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003917,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P003918", "INSERT INTO [FECliente] ([CveFteMT], [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCedulaFiscal]) VALUES (@CveFteMT, @ClienteId, @ClienteNombre, @ClienteApellidoPaterno, @ClienteApellidoMaterno, @ClienteRazonSocial, @ClienteRFC, @ClienteCURP, @ClienteCalle, @ClienteNumeroExt, @ClienteNumeroInt, @ClienteCodigoPostal, @ClienteColonia, @ClienteCiudad, @ClienteEstado, @ClientePais, @ClienteTipoPersona, @ClienteCuenta01, @ClienteCuenta02, @ClienteCuenta03, @ClienteCuenta04, @ClienteCuenta05, @ClienteCedulaFiscal)", GxErrorMask.GX_NOMASK,prmP003918)
               ,new CursorDef("P003919", "UPDATE [FECliente] SET [ClienteRFC]=@ClienteRFC, [ClienteCURP]=@ClienteCURP, [ClienteNombre]=@ClienteNombre, [ClienteApellidoPaterno]=@ClienteApellidoPaterno, [ClienteApellidoMaterno]=@ClienteApellidoMaterno, [ClienteTipoPersona]='F'  WHERE [CveFteMT] = @CveFteMT and [ClienteId] = @AV31ClienteId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003919)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf, where each element is a one-element
      /// typed array owned by the caller. Column numbers are 1-based and follow the SELECT list.
      /// Only indices 2 and 10 to 15 have cases; for any other index buf is left untouched. A buf
      /// element of the wrong array type throws InvalidCastException at its cast.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 2 returns the tenant key, the tax prefix and the tax id. The WHERE clause
               // keeps only prefix 'IVA', and rows arrive in ascending ImpuestosId, so the first
               // row fetched has the lowest matching id.
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Buffer order follows the SELECT list, so buf[1] receives ConfTimCFDINominaPeriodo
               // and buf[2] receives ConfTimCFDINominaPeriodoEje. That is the reverse of their
               // parameter order in setParameters case 10. buf[6] is the one-character
               // ConfTimCFDINominaAplicacion from the joined FEConfTimCFDINomina row.
               case 10 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((System.DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((System.DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
               // Cursor 11 yields one row per payroll type stored for the configuration id. buf[1]
               // is a Char(10) value of the same width as the @ConfTimCFDINominaTipoNomina
               // parameter of cursor 12.
               case 11 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // For cursor 12, buf[2] gets FacturasId and buf[3] gets whether the database
               // returned NULL for it; TimNominaId lands in buf[11] as a long. The WHERE clause
               // keeps only rows with FacturasId = 0, and a NULL never equals 0 in SQL, so buf[3]
               // stays false for the rows this query yields.
               case 12 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((System.DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((String[]) buf[5])[0] = rslt.getString(5, 15);
                  ((String[]) buf[6])[0] = rslt.getString(6, 15);
                  ((String[]) buf[7])[0] = rslt.getString(7, 60);
                  ((String[]) buf[8])[0] = rslt.getString(8, 50);
                  ((String[]) buf[9])[0] = rslt.getString(9, 50);
                  ((String[]) buf[10])[0] = rslt.getString(10, 20);
                  ((long[]) buf[11])[0] = rslt.getLong(11);
                  return;
               // Cursor 13 reads the same columns as cursor 12 without TimNominaTipoNomina, so
               // every buffer index after buf[0] is one lower. For example, TimNominaId lands in
               // buf[10] here but in buf[11] in case 12.
               case 13 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((System.DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((String[]) buf[4])[0] = rslt.getString(4, 15);
                  ((String[]) buf[5])[0] = rslt.getString(5, 15);
                  ((String[]) buf[6])[0] = rslt.getString(6, 60);
                  ((String[]) buf[7])[0] = rslt.getString(7, 50);
                  ((String[]) buf[8])[0] = rslt.getString(8, 50);
                  ((String[]) buf[9])[0] = rslt.getString(9, 20);
                  ((long[]) buf[10])[0] = rslt.getLong(10);
                  return;
               // Cursor 14 returns customers whose RFC equals @AV36RFC, ordered by ClienteId. If
               // no row is fetched, the tenant has no customer with that RFC.
               case 14 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 15);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Cursor 15 returns every customer id of the tenant in ascending order, read as a
               // long.
               case 15 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Binds parms by ordinal before a cursor runs: ordinal i takes parms[i-1]. Each element is
      /// unboxed to an exact type, so a boxed int where the code expects short, long or decimal
      /// throws InvalidCastException instead of being converted. Every index from 0 to 17 has a
      /// case.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 0 inserts a family row: tenant key, id, description and prefix.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // Cursor 1 binds twelve strings in the column order of the FEGrupos insert,
               // including the five account fields and the two one-character fields.
               case 1 :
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
                  return;
               // Cursor 2 binds only the tenant key, because its 'IVA' filter is a literal in the
               // SQL.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cursors 3 and 6 bind the same six values: ImpuestosId must be a boxed int and
               // ImpuestosTasa a boxed decimal.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  return;
               // Cursors 4, 5 and 7 share one shape: three string keys, then the tax id as an int.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // Cursor 8 inserts a unit of measure from four strings.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // Cursor 9 takes the price as a decimal in parms[12]. The other fourteen values are
               // strings, including the VarChar extended description in parms[3].
               case 9 :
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
                  stmt.SetParameter(13, (decimal)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (string)parms[14]);
                  return;
               // Cursor 10 needs parms[1] boxed as an int and parms[2] and parms[3] boxed as
               // short. A year value boxed as int would fail the short unbox.
               case 10 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
               // Cursor 11 filters by tenant key and configuration id.
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cursor 12 takes the payroll type in parms[1] and the inclusive start and end
               // bounds in parms[2] and parms[3]. If the two bounds are equal, only rows whose
               // TimNominaFechaFinalPago equals that exact instant match.
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  return;
               // Cursor 13 uses the same inclusive date range as cursor 12, without the payroll
               // type filter.
               case 13 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
               // Cursor 14 takes the tenant key and the RFC to search for.
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cursor 15 filters by tenant key only.
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cursor 16 takes ClienteId as a boxed long in parms[1]. parms[0] and parms[2] to
               // parms[22] are strings in the INSERT column order, ending with
               // ClienteCedulaFiscal.
               case 16 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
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
                  stmt.SetParameter(17, (string)parms[16]);
                  stmt.SetParameter(18, (string)parms[17]);
                  stmt.SetParameter(19, (string)parms[18]);
                  stmt.SetParameter(20, (string)parms[19]);
                  stmt.SetParameter(21, (string)parms[20]);
                  stmt.SetParameter(22, (string)parms[21]);
                  stmt.SetParameter(23, (string)parms[22]);
                  return;
               // Cursor 17 takes five new values for the SET clause, then the tenant key and the
               // customer id as a long for the WHERE clause. ClienteTipoPersona is set to 'F'
               // inside the SQL and is not bound.
               case 17 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (long)parms[6]);
                  return;
         }
      }

   }

}
