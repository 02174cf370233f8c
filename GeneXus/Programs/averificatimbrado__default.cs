/*
 * Defines the SQL Server statements that the averificatimbrado process runs, and copies their
 * result columns into caller buffers. cursorDefinitions builds a static array of CursorDef objects
 * once, pairing each statement with its parameter list. getCursors wraps each entry, in the same
 * order, as a ForEachCursor for a SELECT or an UpdateCursor for an INSERT or UPDATE, so a cursor's
 * index in that array is its number everywhere else. For each fetched row of a read cursor,
 * getResults is called with that number and fills the first slot of the caller's typed arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of averificatimbrado: the run's parameter row (FEListaParametrosProcesos holds
   /// the one row of the running process) and its continue flag, the default family, group, taxes,
   /// unit and good, the period and its payroll types, the receipt counts and receipts of the period,
   /// and each receipt's employee as a client (found by RFC, or added as the next client).
   /// </summary>
   public class averificatimbrado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is filled before any element is read. The array
      /// positions are the cursor numbers. The statement names skip P004J15 and P004J17, so from
      /// index 13 on, the number in a name is not its index: index 13 is P004J16 and index 22 is
      /// P004J26. Adding or removing an entry shifts every later number, and getResults and the
      /// callers' cursor numbers must shift with it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 reads the parameter row, 3 the IVA tax, 11 to 17 the period, payroll types,
         // counts and receipts, and 19 and 20 the clients; every other index writes.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance of this helper: built on the first
      /// cursorDefinitions call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Null only before the first build; once set, later calls return without rebuilding, so
         // the SQL text and parameter lists stay fixed while the type is loaded.
         if ( def == null )
         {
            // Empty list: P004J2 takes no input and picks a single row with TOP 1, the first by
            // ListaParametrosProcesosNombre in sort order.
            Object[] prmP004J2;
            prmP004J2 = new Object[] {

            };
            // Each ParDef gives a placeholder name, its database type, its length and its
            // decimals; these four match the four placeholders of the FEFamilias INSERT.
            Object[] prmP004J3;
            prmP004J3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@FamiliasDescripcion",GXType.NChar,40,0) ,
            new ParDef("@FamiliasPrefijo",GXType.NChar,3,0)
            };
            Object[] prmP004J4;
            prmP004J4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@GruposDescripcion",GXType.NChar,40,0) ,
            new ParDef("@GruposTipoIngreso",GXType.NChar,1,0) ,
            new ParDef("@GruposCuenta01",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta02",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta03",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta04",GXType.NChar,6,0) ,
            new ParDef("@GruposCuenta05",GXType.NChar,6,0) ,
            new ParDef("@GruposPermiteModificarPorArticulo",GXType.NChar,1,0) ,
            new ParDef("@GruposPrefijo",GXType.NChar,3,0)
            };
            // The only input of P004J5, which finds the company's taxes whose ImpuestosPefijos
            // equals the literal IVA, ordered by ImpuestosId.
            Object[] prmP004J5;
            prmP004J5 = new Object[] {
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0)
            };
            // P004J6 and P004J9 use identical lists and the same INSERT into FEImpuestos; the rate
            // is a decimal of 18 digits with 2 decimals, and the type is one character.
            Object[] prmP004J6;
            prmP004J6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@ImpuestosPefijos",GXType.NChar,5,0) ,
            new ParDef("@ImpuestosTasa",GXType.Decimal,18,2) ,
            new ParDef("@ImpuestosTipo",GXType.NChar,1,0)
            };
            // Same shape as prmP004J8 and prmP004J10: each feeds an INSERT into
            // FEAsignaImpuestoGrupo that links one family and group pair to one tax id.
            Object[] prmP004J7;
            prmP004J7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP004J8;
            prmP004J8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP004J9;
            prmP004J9 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@ImpuestosPefijos",GXType.NChar,5,0) ,
            new ParDef("@ImpuestosTasa",GXType.Decimal,18,2) ,
            new ParDef("@ImpuestosTipo",GXType.NChar,1,0)
            };
            Object[] prmP004J10;
            prmP004J10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP004J11;
            prmP004J11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@UnidadMedidaId",GXType.NChar,3,0) ,
            new ParDef("@UnidadMedidaDescripcion",GXType.NChar,40,0) ,
            new ParDef("@UnidadMedidaDescripcionCorta",GXType.NChar,10,0)
            };
            // Parameters of the FEBienesServicios INSERT, in column order; the extended
            // description is a LongVarChar of up to 2097152 characters and the price is a decimal
            // with 2 decimals.
            Object[] prmP004J12;
            prmP004J12 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@BienesServiciosDescripcionExtendida",GXType.LongVarChar,2097152,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosCuenta01",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta02",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta03",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta04",GXType.NChar,6,0) ,
            new ParDef("@BienesServiciosCuenta05",GXType.NChar,6,0) ,
            new ParDef("@UnidadMedidaId",GXType.NChar,3,0) ,
            new ParDef("@BienesServiciosPrecio",GXType.Decimal,18,2) ,
            new ParDef("@BienesServiciosPrecioFijo",GXType.NChar,1,0) ,
            new ParDef("@BienesServiciosAsignarDescuento",GXType.NChar,1,0)
            };
            // Filter of P004J13: company key, configuration id, Eje and period, the same four
            // columns it orders by. The query joins FEConfTimCFDINomina on company key and
            // configuration id to add ConfTimCFDINominaAplicacion, which getResults reads as one
            // character.
            Object[] prmP004J13;
            prmP004J13 = new Object[] {
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV45ConfTimCFDINominaId",GXType.Int32,10,0) ,
            new ParDef("@AV46ConfTimCFDINominaPeriodoEje",GXType.Int16,10,0) ,
            new ParDef("@AV47ConfTimCFDINominaPeriodo",GXType.Int16,10,0)
            };
            // Inputs of P004J14, which lists the payroll types stored under one configuration id
            // of the company.
            Object[] prmP004J14;
            prmP004J14 = new Object[] {
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV45ConfTimCFDINominaId",GXType.Int32,10,0)
            };
            // Inputs of the count P004J16. It counts receipts of the company whose FacturasId is 0
            // and whose TimNominaFechaFinalPago lies between FecIni and FecFin. Both bounds are
            // inclusive, so a receipt dated exactly FecFin is counted, and only one payroll type
            // is counted. prmP004J18 is the same list without the type, for the count over all
            // types.
            Object[] prmP004J16;
            prmP004J16 = new Object[] {
            new ParDef("@AV20FecIni",GXType.Date,8,0) ,
            new ParDef("@AV19FecFin",GXType.Date,8,0) ,
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV49ConfTimCFDINominaTipoNomina",GXType.NChar,40,0)
            };
            Object[] prmP004J18;
            prmP004J18 = new Object[] {
            new ParDef("@AV20FecIni",GXType.Date,8,0) ,
            new ParDef("@AV19FecFin",GXType.Date,8,0) ,
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0)
            };
            // P004J19 reads the same rows as P004J14 but puts the payroll type first, which is why
            // getResults case 15 differs from case 12.
            Object[] prmP004J19;
            prmP004J19 = new Object[] {
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV45ConfTimCFDINominaId",GXType.Int32,10,0)
            };
            // Receipt filter of P004J20. Its first two names follow column names, unlike the
            // AV-prefixed filters of P004J21, and it applies the same inclusive date range and
            // FacturasId = 0 test as the counts.
            Object[] prmP004J20;
            prmP004J20 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaTipoNomina",GXType.NChar,10,0) ,
            new ParDef("@AV20FecIni",GXType.Date,8,0) ,
            new ParDef("@AV19FecFin",GXType.Date,8,0)
            };
            // P004J21 lists the receipts of the period for every payroll type, ordered by company
            // key and TimNominaId, with the same date and FacturasId filters.
            Object[] prmP004J21;
            prmP004J21 = new Object[] {
            new ParDef("@AV44CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV20FecIni",GXType.Date,8,0) ,
            new ParDef("@AV19FecFin",GXType.Date,8,0)
            };
            // The only nullable parameter, so the new value of ListaParametrosProcesosParametro_5
            // (up to 30 characters) may be sent as NULL. P004J22 has no WHERE clause, so it sets
            // that column on every row of FEListaParametrosProcesos.
            Object[] prmP004J22;
            prmP004J22 = new Object[] {
            new ParDef("@ListaParametrosProcesosParametro_5",GXType.VarChar,30,0){Nullable=true}
            };
            // RFC for P004J23, which has no company filter, so a client with that RFC is found
            // under any company key.
            Object[] prmP004J23;
            prmP004J23 = new Object[] {
            new ParDef("@AV30RFC",GXType.NChar,40,0)
            };
            // Empty: P004J24 scans every client.
            Object[] prmP004J24;
            prmP004J24 = new Object[] {

            };
            // All 23 columns of a new FECliente row; ClienteId is Int64, and getResults cases 19
            // and 20 read it back as a long.
            Object[] prmP004J25;
            prmP004J25 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ClienteId",GXType.Int64,10,0) ,
            new ParDef("@ClienteNombre",GXType.NChar,40,0) ,
            new ParDef("@ClienteApellidoPaterno",GXType.NChar,30,0) ,
            new ParDef("@ClienteApellidoMaterno",GXType.NChar,30,0) ,
            new ParDef("@ClienteRazonSocial",GXType.NChar,120,0) ,
            new ParDef("@ClienteRFC",GXType.NChar,15,0) ,
            new ParDef("@ClienteCURP",GXType.NChar,20,0) ,
            new ParDef("@ClienteCalle",GXType.NChar,50,0) ,
            new ParDef("@ClienteNumeroExt",GXType.NChar,8,0) ,
            new ParDef("@ClienteNumeroInt",GXType.NChar,8,0) ,
            new ParDef("@ClienteCodigoPostal",GXType.NChar,10,0) ,
            new ParDef("@ClienteColonia",GXType.NChar,50,0) ,
            new ParDef("@ClienteCiudad",GXType.NChar,50,0) ,
            new ParDef("@ClienteEstado",GXType.NChar,50,0) ,
            new ParDef("@ClientePais",GXType.NChar,50,0) ,
            new ParDef("@ClienteTipoPersona",GXType.NChar,1,0) ,
            new ParDef("@ClienteCuenta01",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta02",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta03",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta04",GXType.NChar,6,0) ,
            new ParDef("@ClienteCuenta05",GXType.NChar,6,0) ,
            new ParDef("@ClienteCedulaFiscal",GXType.VarChar,20,0)
            };
            // Values for P004J26: the last entry, ClienteId, is its only WHERE key, and the other
            // five are the RFC, CURP, name and surnames it sets.
            Object[] prmP004J26;
            prmP004J26 = new Object[] {
            new ParDef("@AV30RFC",GXType.NChar,40,0) ,
            new ParDef("@AV14CURPPersona",GXType.NChar,40,0) ,
            new ParDef("@AV11ClienteNombre",GXType.NChar,40,0) ,
            new ParDef("@AV9ClienteApellidoPaterno",GXType.NChar,40,0) ,
            new ParDef("@AV8ClienteApellidoMaterno",GXType.NChar,40,0) ,
            new ParDef("@AV10ClienteId",GXType.Int64,10,0)
            };
            // The order of entries here fixes the cursor numbers used by getCursors and
            // getResults. SELECTs use the long CursorDef form with caching off; INSERT and UPDATE
            // use the short form with only an error mask and parameters. Every SELECT reads WITH
            // (NOLOCK), so it takes no shared locks and can see rows that other transactions have
            // not committed.
            def= new CursorDef[] {
                 new CursorDef("P004J2", "SELECT TOP 1 [ListaParametrosProcesosNombre], [ListaParametrosProcesosParametro_1], [ListaParametrosProcesosParametro_2], [ListaParametrosProcesosParametro_3], [ListaParametrosProcesosParametro_4], [ListaParametrosProcesosParametro_6] FROM [FEListaParametrosProcesos] WITH (NOLOCK) ORDER BY [ListaParametrosProcesosNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J3", "INSERT INTO [FEFamilias]([CveFteMT], [FamiliasId], [FamiliasDescripcion], [FamiliasPrefijo]) VALUES(@CveFteMT, @FamiliasId, @FamiliasDescripcion, @FamiliasPrefijo)", GxErrorMask.GX_NOMASK,prmP004J3)
                ,new CursorDef("P004J4", "INSERT INTO [FEGrupos]([CveFteMT], [FamiliasId], [GruposId], [GruposDescripcion], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @GruposDescripcion, @GruposTipoIngreso, @GruposCuenta01, @GruposCuenta02, @GruposCuenta03, @GruposCuenta04, @GruposCuenta05, @GruposPermiteModificarPorArticulo, @GruposPrefijo)", GxErrorMask.GX_NOMASK,prmP004J4)
                ,new CursorDef("P004J5", "SELECT [ImpuestosPefijos], [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @AV44CveFteMT and [ImpuestosPefijos] = 'IVA' ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J6", "INSERT INTO [FEImpuestos]([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES(@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP004J6)
                ,new CursorDef("P004J7", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP004J7)
                ,new CursorDef("P004J8", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP004J8)
                ,new CursorDef("P004J9", "INSERT INTO [FEImpuestos]([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES(@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP004J9)
                ,new CursorDef("P004J10", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP004J10)
                ,new CursorDef("P004J11", "INSERT INTO [FEUnidadMedida]([CveFteMT], [UnidadMedidaId], [UnidadMedidaDescripcion], [UnidadMedidaDescripcionCorta]) VALUES(@CveFteMT, @UnidadMedidaId, @UnidadMedidaDescripcion, @UnidadMedidaDescripcionCorta)", GxErrorMask.GX_NOMASK,prmP004J11)
                ,new CursorDef("P004J12", "INSERT INTO [FEBienesServicios]([CveFteMT], [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [FamiliasId], [GruposId], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [UnidadMedidaId], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento]) VALUES(@CveFteMT, @BienesServiciosId, @BienesServiciosDescripcion, @BienesServiciosDescripcionExtendida, @FamiliasId, @GruposId, @BienesServiciosCuenta01, @BienesServiciosCuenta02, @BienesServiciosCuenta03, @BienesServiciosCuenta04, @BienesServiciosCuenta05, @UnidadMedidaId, @BienesServiciosPrecio, @BienesServiciosPrecioFijo, @BienesServiciosAsignarDescuento)", GxErrorMask.GX_NOMASK,prmP004J12)
                ,new CursorDef("P004J13", "SELECT T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @AV44CveFteMT and T1.[ConfTimCFDINominaId] = @AV45ConfTimCFDINominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV46ConfTimCFDINominaPeriodoEje and T1.[ConfTimCFDINominaPeriodo] = @AV47ConfTimCFDINominaPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J14", "SELECT [ConfTimCFDINominaId], [CveFteMT], [ConfTimCFDINominaTipoNomina] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @AV44CveFteMT and [ConfTimCFDINominaId] = @AV45ConfTimCFDINominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J16", "SELECT COUNT(*) AS GXC1 FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @AV44CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV20FecIni) AND ([TimNominaFechaFinalPago] <= @AV19FecFin) AND ([FacturasId] = convert(int, 0)) AND ([TimNominaTipoNomina] = @AV49ConfTimCFDINominaTipoNomina)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J16,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J18", "SELECT COUNT(*) AS GXC1 FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @AV44CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV20FecIni) AND ([TimNominaFechaFinalPago] <= @AV19FecFin) AND ([FacturasId] = convert(int, 0))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J18,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J19", "SELECT [ConfTimCFDINominaTipoNomina], [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @AV44CveFteMT and [ConfTimCFDINominaId] = @AV45ConfTimCFDINominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J19,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J20", "SELECT [CveFteMT], [TimNominaTipoNomina], [FacturasId], [TimNominaFechaFinalPago], [TimNominaRFC], [TimNominaCURP], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV20FecIni) AND ([TimNominaFechaFinalPago] <= @AV19FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J20,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J21", "SELECT [FacturasId], [TimNominaFechaFinalPago], [CveFteMT], [TimNominaRFC], [TimNominaCURP], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @AV44CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV20FecIni) AND ([TimNominaFechaFinalPago] <= @AV19FecFin) AND ([FacturasId] = convert(int, 0)) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J21,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J22", "UPDATE [FEListaParametrosProcesos] SET [ListaParametrosProcesosParametro_5]=@ListaParametrosProcesosParametro_5", GxErrorMask.GX_NOMASK,prmP004J22)
                ,new CursorDef("P004J23", "SELECT [ClienteRFC], [ClienteId], [CveFteMT] FROM [FECliente] WITH (NOLOCK) WHERE [ClienteRFC] = @AV30RFC ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J23,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J24", "SELECT [ClienteId], [CveFteMT] FROM [FECliente] WITH (NOLOCK) ORDER BY [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J24,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P004J25", "INSERT INTO [FECliente]([CveFteMT], [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCedulaFiscal]) VALUES(@CveFteMT, @ClienteId, @ClienteNombre, @ClienteApellidoPaterno, @ClienteApellidoMaterno, @ClienteRazonSocial, @ClienteRFC, @ClienteCURP, @ClienteCalle, @ClienteNumeroExt, @ClienteNumeroInt, @ClienteCodigoPostal, @ClienteColonia, @ClienteCiudad, @ClienteEstado, @ClientePais, @ClienteTipoPersona, @ClienteCuenta01, @ClienteCuenta02, @ClienteCuenta03, @ClienteCuenta04, @ClienteCuenta05, @ClienteCedulaFiscal)", GxErrorMask.GX_NOMASK,prmP004J25)
                ,new CursorDef("P004J26", "UPDATE [FECliente] SET [ClienteRFC]=@AV30RFC, [ClienteCURP]=@AV14CURPPersona, [ClienteNombre]=@AV11ClienteNombre, [ClienteApellidoPaterno]=@AV9ClienteApellidoPaterno, [ClienteApellidoMaterno]=@AV8ClienteApellidoMaterno  WHERE [ClienteId] = @AV10ClienteId", GxErrorMask.GX_NOMASK,prmP004J26)
            };
         }
      }

      /// <summary>
      /// Copies the current row of read cursor number cursor into buf. Each buf element is a
      /// one-element typed array, filled in column order, with a null flag inserted after some
      /// columns. Numbers with no case here, the INSERT and UPDATE cursors, leave buf untouched.
      /// The lengths given to getString follow the column sizes, for example 15 for RFCs and 20 for
      /// CURPs.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P004J2: column 1, the name, is read as a 40-character string, and columns 2 to 6
               // (parameters 1 to 4 and 6) as varchar. wasNull is checked only after parameters 4
               // and 6, so slots 5 and 7 hold their null flags, and eight slots carry six columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // P004J5: tax prefix, company key and ImpuestosId; any fetched row means the
               // company already has a tax with prefix IVA.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P004J13: the SELECT lists period and Eje first, so buf[0] is the period, buf[1]
               // the Eje and buf[2] the configuration id. Both period dates are read with
               // getGXDateTime, and the one-character Aplicacion value goes to buf[6].
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
               // P004J14: configuration id, company key and the 10-character payroll type.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  return;
               // P004J16: the single COUNT(*) row for one payroll type.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // P004J18: the COUNT(*) over all payroll types; COUNT returns one row holding 0
               // when no receipt matches.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // P004J19: the same rows as case 12 with the column order reversed, so the payroll
               // type is in buf[0] and the id in buf[2].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P004J20: FacturasId is followed by its null flag in buf[3]; the WHERE clause
               // requires FacturasId = 0, which excludes NULL, so a fetched row always has a value
               // there. The date uses getGXDate, the RFC takes 15 characters, the CURP 20, the
               // name 60 and each surname 50, and TimNominaId is a long in buf[10].
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((string[]) buf[6])[0] = rslt.getString(6, 20);
                  ((string[]) buf[7])[0] = rslt.getString(7, 60);
                  ((string[]) buf[8])[0] = rslt.getString(8, 50);
                  ((string[]) buf[9])[0] = rslt.getString(9, 50);
                  ((long[]) buf[10])[0] = rslt.getLong(10);
                  return;
               // P004J21: the receipt fields of case 16 without the payroll type, and with the
               // company key after the date. The slots therefore do not line up with case 16:
               // FacturasId is buf[0], its null flag buf[1] and TimNominaId buf[9].
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 10);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((string[]) buf[6])[0] = rslt.getString(6, 60);
                  ((string[]) buf[7])[0] = rslt.getString(7, 50);
                  ((string[]) buf[8])[0] = rslt.getString(8, 50);
                  ((long[]) buf[9])[0] = rslt.getLong(9);
                  return;
               // P004J23: the matched RFC, ClienteId as a long and the company key. Rows are
               // ordered by company key, then ClienteId, so when several companies hold the RFC,
               // the lowest company key comes first.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  return;
               // P004J24: ClienteId and company key of every client in ascending ClienteId order,
               // so the last row fetched carries the largest id.
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
         }
      }

   }

}
