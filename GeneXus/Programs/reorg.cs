/*
 * Creates the database for this program on SQL Server, then creates 37 tables and their secondary
 * indexes. execute calls initialize, which sets up the cursor provider and its result buffers, and
 * then executePrivate. executePrivate runs CreateDataBase, then PreviousCheck, and runs
 * ExecuteReorganization only if that check passes. Each table comes from a public Create method
 * that passes a CREATE and a DROP statement to RecreateObject. Those methods are registered by
 * name with ReorgExecute under numbers 1 to 37, given messages under the same numbers, and then
 * submitted together. ErrCode carries the connection result from CreateDataBase to
 * ExecuteReorganization.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
   /// <summary>
   /// Reorganization program built on GXReorganization. The class is not partial, so context,
   /// IsMain, AddMsg, SetMsg, SetCheckError, SetCreateDataBase, IsResumeMode, MustRunCheck,
   /// PrintOnlyRecordCount and ReorgExecute all come from the base class chain, not from this file.
   /// </summary>
   public class reorg : GXReorganization
   {
      /// <summary>
      /// Status from the latest connect or disconnect call in CreateDataBase; zero means success.
      /// It is forced to 1 before each throw, and ExecuteReorganization does nothing unless it is
      /// zero.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// Retry counter for reconnecting after CREATE DATABASE. It is set to 1 only after that
      /// statement has run, so the retry loop in CreateDataBase can only run right after a database
      /// was created here.
      /// </summary>
      protected short Count ;
      protected short Res ;
      /// <summary>
      /// Error description copied from the data store just before CreateDataBase throws; it becomes
      /// the exception text and is also reported through AddMsg.
      /// </summary>
      protected String ErrMsg ;
      /// <summary>
      /// Database name read from the Default connection before the fallback path blanks it. It
      /// names the database in the CREATE DATABASE statement and is put back on the connection
      /// afterwards.
      /// </summary>
      protected String DataBaseName ;
      /// <summary>
      /// Text of the CREATE DATABASE statement built in CreateDataBase and passed straight to
      /// ExecuteStatement.
      /// </summary>
      protected String cmdBuffer ;
      /// <summary>
      /// Value copied from the schema cursor in PreviousCheck. Each fetched row overwrites it, so
      /// after the loop it holds the last row's value, or the empty value from initialize if no row
      /// came back.
      /// </summary>
      protected String sSchemaVar ;
      protected String scmdbuf ;
      protected bool nsSchemaVar ;
      /// <summary>
      /// Default data store, typed as GxDataStore so its Connection can be used directly.
      /// initialize assigns a new instance, and CreateDataBase replaces it with the context's
      /// Default store before opening any connection.
      /// </summary>
      protected GxDataStore DS ;
      /// <summary>
      /// Data store named TimbradoNomina, looked up by both constructors from the context.
      /// </summary>
      protected IGxDataStore dsTimbradoNomina ;
      /// <summary>
      /// Default data store from the context. ExecuteStatement runs every DDL statement against its
      /// Db.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Command from the most recent ExecuteStatement call. A new GxCommand is built for each
      /// statement and dropped after it runs.
      /// </summary>
      protected GxCommand RGZ ;
      /// <summary>
      /// Cursor provider built in initialize. PreviousCheck runs cursor 0 or cursor 1 through it,
      /// depending on the server type.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffer handed to pr_default for cursor 0; PreviousCheck reads each fetched
      /// value from element 0.
      /// </summary>
      protected String[] P00012_AsSchemaVar ;
      protected bool[] P00012_nsSchemaVar ;
      /// <summary>
      /// One-element buffer handed to pr_default for cursor 1, read the same way as the cursor 0
      /// buffer.
      /// </summary>
      protected String[] P00023_AsSchemaVar ;
      protected bool[] P00023_nsSchemaVar ;
      /// <summary>
      /// Standalone entry point: builds its own context, loads the configured data stores into it,
      /// and marks the run as main. LoadDataStores must come before the two GetDataStore calls,
      /// because they look the stores up by name in this new context.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded entry point: reuses the caller's context and does not call LoadDataStores, so the
      /// Default and TimbradoNomina stores must already be registered there. IsMain is false in
      /// this case.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first. It creates pr_default and the cursor buffers that PreviousCheck
      /// uses, and without it PreviousCheck would call through a null provider whenever
      /// MustRunCheck returns true.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The inherited SetCreateDataBase runs before CreateDataBase makes any connection
         // attempt.
         SetCreateDataBase( );
         // CreateDataBase either returns with ErrCode zero or throws, so an exception here stops
         // the run before any check or table work.
         CreateDataBase( );
         // Tables are only created when PreviousCheck returns true. A false result has already
         // recorded its reason through SetCheckError.
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization( );
         }
      }

      /// <summary>
      /// First tries a full connect to the configured database. Only if that fails does it blank
      /// the database name, connect to the server alone, and run CREATE DATABASE under the
      /// remembered name. It then reconnects to the new database, retrying for a while. Every
      /// failure path throws, so the method returns only when ErrCode is zero.
      /// </summary>
      private void CreateDataBase( )
      {
         // The cast requires the Default store to be a GxDataStore; any other implementation makes
         // this line throw InvalidCastException before any connection is tried.
         DS = (GxDataStore)(context.GetDataStore("Default"));
         // FullConnect reports its outcome as a status code; the checks below treat zero as
         // connected and anything else as failed.
         ErrCode = DS.Connection.FullConnect() ;
         // Saved now because the fallback path below clears Database on the connection and needs
         // the name back later.
         DataBaseName = DS.Connection.Database ;
         if ( ErrCode != 0 )
         {
            // With the database name blank, the next connect targets the server alone, so CREATE
            // DATABASE can be sent even though the target database cannot be opened.
            DS.Connection.Database = "" ;
            ErrCode = DS.Connection.FullConnect() ;
            // The create-and-reconnect steps run only if the server-level connect succeeded;
            // otherwise control drops to the error block at the end.
            if ( ErrCode == 0 )
            {
               try
               {
                  // Reports the message under key GXM_dbcrea, followed by a space and the database
                  // name, before the statement runs.
                  AddMsg(GXResourceManager.GetMessage("GXM_dbcrea")+" "+DataBaseName, (Object[])(null));
                  // Square brackets quote the name as a T-SQL identifier, and each ] is doubled so
                  // it cannot close the quote early: a name a]b becomes CREATE DATABASE [a]]b]. A
                  // null name is replaced with an empty string before quoting.
                  cmdBuffer = "CREATE DATABASE ["+(DataBaseName ?? "").Replace("]", "]]")+"]";
                  ExecuteStatement(cmdBuffer, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
                  // Setting Count to 1 records that the database was created and allows the retry
                  // loop below to run.
                  Count = 1;
               }
               catch ( Exception e )
               {
                  // Any failure while creating the database is reported through AddMsg and
                  // rethrown, so no reconnect is attempted and the caller sees the original
                  // exception message.
                  ErrCode = 1 ;
                  AddMsg(e.Message, (Object[])(null));
                  throw e ;
               }
               // Leaves the server-level session, puts the remembered name back, and connects
               // again, this time to the new database. The status from Disconnect is immediately
               // overwritten by the connect result.
               ErrCode = DS.Connection.Disconnect() ;
               DS.Connection.Database = DataBaseName ;
               ErrCode = DS.Connection.FullConnect() ;
               // Retries while the connect fails and Count is from 1 to 29. The first retry raises
               // Count from 1 to 2, and the loop stops once Count reaches 30. That allows at most
               // 29 retries after the first reconnect, 30 attempts in all, each retry preceded by
               // GXUtil.Sleep(1).
               while ( ( ErrCode != 0 ) && ( Count > 0 ) && ( Count < 30 ) )
               {
                  Res = GXUtil.Sleep( 1) ;
                  ErrCode = DS.Connection.FullConnect() ;
                  Count = (short)(Count+1) ;
               }
            }
            // Reached with a non-zero ErrCode when the server-level connect failed or every
            // reconnect failed. The data store's error description is reported and thrown, so
            // execution never continues past this method in a failed state.
            if ( ErrCode != 0 )
            {
               ErrMsg = DS.ErrDescription;
               AddMsg(ErrMsg, (Object[])(null));
               ErrCode = 1 ;
               throw new Exception( ErrMsg );
            }
         }
      }

      /// <summary>
      /// Step that ExecuteReorganization calls before SetPrecedence; it has no actions in this
      /// program.
      /// </summary>
      private void FirstActions( )
      {
      }

      /// <summary>
      /// Runs one SQL statement on the Default store's database through a new GxCommand. The error
      /// mask is set before execution, and the command is dropped after the statement completes.
      /// Every statement in this class goes through here with the same constructor arguments; only
      /// the statement text and the mask vary.
      /// </summary>
      private void ExecuteStatement( String statement ,
                                     GxErrorMask errorMask )
      {
         RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = errorMask;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Tries the CREATE first. If it throws for any reason, such as the table or index already
      /// existing, it runs the DROP and then the CREATE again. An existing object of the same name
      /// is replaced, and for a table its rows are lost with it. The drop runs with GX_MASKNOTFOUND
      /// where the creates use GX_NOMASK. An exception from the second CREATE goes to the caller.
      /// </summary>
      private void RecreateObject( String createStatement ,
                                   String dropStatement )
      {
         try
         {
            ExecuteStatement(createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
         }
         catch ( Exception )
         {
            ExecuteStatement(dropStatement, GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK);
            ExecuteStatement(createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
         }
      }

      /// <summary>
      /// Detail rows keyed by (ImportaEncabezadoId, ImportaDetalleId). Apart from the key,
      /// ImportaDetalleTIDx is the only NOT NULL column. No foreign key to ImportaEncabezado is
      /// declared, so the SQL itself allows this block to come before the header table.
      /// </summary>
      public void CreateImportaDetalle( )
      {
         RecreateObject(" CREATE TABLE [ImportaDetalle] ([ImportaEncabezadoId] int NOT NULL , [ImportaDetalleId] int NOT NULL , [ImportaDetalleCveEmpleado] int NULL , [ImportaDetalleRFC] varchar(20) NULL , [ImportaDetalleTNumEmpleado] varchar(15) NULL , [ImportaDetalleTNumPlaza] int NULL , [ImportaDetalleTCantidad] int NULL , [ImportaDetalleTUnidad] varchar(20) NULL , [ImportaDetalleTValorUnitario] money NULL , [ImportaDetalleTTipoIndicador] varchar(50) NULL , [ImportaDetalleTClave] varchar(20) NULL , [ImportaDetalleTConcepto] varchar(100) NULL , [ImportaDetalleTTipoSat] varchar(5) NULL , [ImportaDetalleTImporte] money NULL , [ImportaDetalleTImporteGravado] money NULL , [ImportaDetalleTImporteExento] money NULL , [ImportaDetalleTIDReferencia] int NULL , [ImportaDetalleTTipoMov] char(1) NULL , [ImportaDetalleTConsecutivoIDRef] int NULL , [ImportaDetalleTIDx] int NOT NULL , [ImportaDetalleTNumProceso] char(20) NULL , [ImportaDetalleTEstatus] int NULL , [ImportaDetalleTRefConteo] int NULL , [ImportaDetalleTHorasExtrasDias] int NULL , [ImportaDetalleTHorasExtrasTipo] varchar(2) NULL , [ImportaDetalleTHorasExtrasCantidad] int NULL , [ImportaDetalleTIncapacidadDias] int NULL , [ImportaDetalleTIncapacidadTipo] varchar(2) NULL , [ImportaDetalleTRecibo] varchar(50) NULL , [ImportaDetalleNumAniosSer] smallint NULL , [ImportaDetalleUSMO] money NULL , [ImportaDetalleIngresoAcu] money NULL , [ImportaDetalleIngresoNoAcu] money NULL , [ImportaDetalleTotalPagado] money NULL , PRIMARY KEY([ImportaEncabezadoId], [ImportaDetalleId]))  ",
                        " DROP TABLE [ImportaDetalle] ");
      }

      /// <summary>
      /// Header table keyed by ImportaEncabezadoId alone. Apart from the key,
      /// ImportaEncabezadoTIDReferencia is the only NOT NULL column, so every insert must supply
      /// both.
      /// </summary>
      public void CreateImportaEncabezado( )
      {
         RecreateObject(" CREATE TABLE [ImportaEncabezado] ([ImportaEncabezadoId] int NOT NULL , [CveEmpleado] int NULL , [ImportaEncabezadoTRFC] varchar(20) NULL , [ImportaEncabezadoTNombreEmpleado] varchar(120) NULL , [ImportaEncabezadoTCURP] varchar(50) NULL , [ImportaEncabezadoTNumEmpleado] varchar(15) NULL , [ImportaEncabezadoNumPlaza] int NULL , [ImportaEncabezadoTTipoContrato] varchar(2) NULL , [ImportaEncabezadoTDepartamento] varchar(100) NULL , [ImportaEncabezadoTPuesto] varchar(100) NULL , [ImportaEncabezadoTRiesgoPuesto] int NULL , [ImportaEncabezadoTJornada] varchar(20) NULL , [ImportaEncabezadoTAdcripcion] int NULL , [ImportaEncabezadoTFechaIngreso] datetime NULL , [ImportaEncabezadoTAntiguedad] varchar(20) NULL , [ImportaEncabezadoTTipoRegimen] varchar(2) NULL , [ImportaEncabezadoTFechaPago] datetime NULL , [ImportaEncabezadoTFechaInicio] datetime NULL , [ImportaEncabezadoTFechaFin] datetime NULL , [ImportaEncabezadoTBanco] varchar(30) NULL , [ImportaEncabezadoTCLABE] varchar(30) NULL , [ImportaEncabezadoTDiasPago] int NULL , [ImportaEncabezadoTFormaPago] varchar(50) NULL , [ImportaEncabezadoTMetodoPago] varchar(50) NULL , [ImportaEncabezadoTRegistroPatronal] varchar(50) NULL , [ImportaEncabezadoTSalarioBase] money NULL , [ImportaEncabezadoTSDI] money NULL , [ImportaEncabezadoTDiasIncapacidad] int NULL , [ImportaEncabezadoTTipoIncapacidad] int NULL , [ImportaEncabezadoTDiasHorasExtra] int NULL , [ImportaEncabezadoTTipoHoraExtra] varchar(20) NULL , [ImportaEncabezadoTHorasExtra] int NULL , [ImportaEncabezadoTTotalPercepciones] money NULL , [ImportaEncabezadoTTotalDeducciones] money NULL , [ImportaEncabezadoTTotalGravadoPercepcion] money NULL , [ImportaEncabezadoTTotalExentoPercepcion] money NULL , [ImportaEncabezadoTTotalGravadoDeduccion] money NULL , [ImportaEncabezadoTTotalExentoDeduccion]  money NULL , [ImportaEncabezadoTDescuentoIncapacidad] money NULL , [ImportaEncabezadoTImporteHorasExtras] money NULL , [ImportaEncabezadoTLiquido] money NULL , [ImportaEncabezadoTTipoPago] int NULL , [ImportaEncabezadoTSerie] int NULL , [ImportaEncabezadoTRecibo] varchar(50) NULL , [ImportaEncabezadoTNumCtaPago] varchar(50) NULL , [ImportaEncabezadoTImpuesto] money NULL , [ImportaEncabezadoTImpuestoRetenido] money NULL , [ImportaEncabezadoTNivelDescripcion] varchar(30) NULL , [ImportaEncabezadoTRefEstatus] int NULL , [CveFteMT] char(10) NULL , [ImportaEncabezadoTIDReferencia] int NOT NULL , [ImportaEncabezadoTFormadePago] char(40) NULL , [ImportaEncabezadoTNumProceso] char(20) NULL , [ImportaEncabezadoTApellidoPaterno] varchar(50) NULL , [ImportaEncabezadoTApellidoMaterno] varchar(50) NULL , [ImportaEncabezadoTNombresEmpleado] varchar(50) NULL , [ImportaEncabezadoTNumeroSegSocial] varchar(30) NULL , [ImportaEncabezadoTPeriodicidadPago] varchar(2) NULL , [ImportaEncabezadoTTipoNomina] varchar(1) NULL , [ImportaEncabezadoTEntidadFederativa] varchar(3) NULL , [ImportaEncabezadoTCodigoPostalPadron] varchar(5) NULL , [ImportaEncabezadoTRegimenFiscalPadron] varchar(3) NULL , [ImportaEncabezadoTOrigenRecurso] varchar(2) NULL , [ImportaEncabezadoTImporteRecursoMixto] money NULL , [ImportaEncabezadoTRegimenPatronal] varchar(3) NULL , [ImportaEncabezadoTIndentificaTipoNom] int NULL , [ImportaEnTimbradoNominaDescFormaPago] varchar(50) NULL , [ImportaEncabezadoTDiasHorasExtraDoble] int NULL , [ImportaEncabezadoTTipoHorasExtrasDoble] varchar(10) NULL , [ImportaEncabezadoTCantidadHorasExtrasDoble] int NULL , [ImportaEncabezadoTImporteHorasExtrasDoble] money NULL , [ImportaEncabezadoTDiasHorasExtraDomingo] int NULL , [ImportaEncabezadoTTipoHorasExtrasDomingo] varchar(1) NULL , [ImportaEncabezadoTCantidadHorasExtrasDomingo] int NULL , [ImportaEncabezadoTImporteHorasExtrasDomingo] money NULL , [ImportaEncabezadoTotalPagado] money NULL , [ImportaEncabezadoNumAniosSer] smallint NULL , [ImportaEncabezadoUSMO] money NULL , [ImportaEncabezadoIngresoAcu] money NULL , [ImportaEncabezadoIngresoNoAcu] money NULL , [ImportaEncabezadoJubTotalUnaExhibicion] money NULL , [ImportaEncabezadoJubTotalParcialidad] money NULL , [ImportaEncabezadoJubMontoDiario] money NULL , [ImportaEncabezadoSubsidioCausado] money NULL , PRIMARY KEY([ImportaEncabezadoId])) ",
                        " DROP TABLE [ImportaEncabezado] ");
         // The index must follow the table it references. If CREATE INDEX fails, the DROP INDEX
         // ... ON form removes the old index of that name before one more try.
         RecreateObject(" CREATE NONCLUSTERED INDEX [IIMPORTAENCABEZADO2] ON [ImportaEncabezado] ([CveFteMT] ) ",
                        " DROP INDEX [IIMPORTAENCABEZADO2] ON [ImportaEncabezado] ");
      }

      /// <summary>
      /// Keyed by (ImportaEncabezado1Id, ImportaDetalle2Id). The first key column has the same name
      /// as ImportaEncabezado1's key, but no constraint ties the two tables together. Every non-key
      /// column accepts NULL.
      /// </summary>
      public void CreateImportaDetalle2( )
      {
         RecreateObject(" CREATE TABLE [ImportaDetalle2] ([ImportaEncabezado1Id] int NOT NULL , [ImportaDetalle2Id] int NOT NULL , [ImportaDetalleNumEmpleado] varchar(15) NULL , [ImportaDetalleNumPlaza] int NULL , [ImportaDetalleNumProceso] char(20) NULL , [ImportaDetalleTipoMov] char(1) NULL , [ImportaDetalleTipoSat] varchar(5) NULL , [ImportaDetalleClave] varchar(20) NULL , [ImportaDetalleConcepto] varchar(100) NULL , [ImportaDetalleImporteGravado] money NULL , [ImportaDetalleImporteExento] money NULL , [ImportaDetalleHorasExtrasDias] int NULL , [ImportaDetalleHorasExtrasTipo] varchar(2) NULL , [ImportaDetalleHorasExtrasCantidad] int NULL , [ImportaDetalleIncapacidadDias] int NULL , [ImportaDetalleIncapacidadTipo] varchar(2) NULL , [ImportaDetalleRecibo] varchar(50) NULL , [ImportaDetalle2TotalPagado] money NULL , [ImportaDetalle2NumAniosSer] smallint NULL , [ImportaDetalle2USMO] money NULL , [ImportaDetalle2IngresoAcu] money NULL , [ImportaDetalle2IngresoNoAcu] money NULL , PRIMARY KEY([ImportaEncabezado1Id], [ImportaDetalle2Id]))  ",
                        " DROP TABLE [ImportaDetalle2] ");
      }

      /// <summary>
      /// Keyed by ImportaEncabezado1Id. Apart from the key, ConsecutivoParaOrden is the only NOT
      /// NULL column, so inserts that leave it out are rejected.
      /// </summary>
      public void CreateImportaEncabezado1( )
      {
         RecreateObject(" CREATE TABLE [ImportaEncabezado1] ([ImportaEncabezado1Id] int NOT NULL , [ImportaEncabezadoNumEmpleado] varchar(15) NULL , [NumPlaza] int NULL , [NumProceso] char(20) NULL , [ImportaEncabezadoRFC] varchar(20) NULL , [CURP] varchar(50) NULL , [ApellidoPaterno] varchar(50) NULL , [ApellidoMaterno] varchar(50) NULL , [NombresEmpleado] varchar(50) NULL , [TipoRegimen] varchar(2) NULL , [ImportaEncabezadoFechaPago] datetime NULL , [FechaInicio] datetime NULL , [FechaFin] datetime NULL , [DiasPago] int NULL , [ImportaEncabezadoDepartamento] varchar(100) NULL , [ImportaEncabezadoPuesto] varchar(100) NULL , [CLABE] varchar(30) NULL , [ImportaEncabezadoBanco] varchar(30) NULL , [ImportaEncabezadoFechaIngreso] datetime NULL , [Antiguedad] varchar(20) NULL , [ImportaEncabezadoRiesgoPuesto] int NULL , [ImportaEncabezadoTipoContrato] varchar(2) NULL , [RegistroPatronal] varchar(50) NULL , [SDI] money NULL , [NumeroSegSocial] varchar(30) NULL , [PeriodicidadPago] varchar(2) NULL , [ImportaEncabezadoTipoNomina] varchar(1) NULL , [ImportaEncabezadoJornada] varchar(20) NULL , [MetodoPago] varchar(50) NULL , [EntidadFederativa] varchar(3) NULL , [CodigoPostalPatron] varchar(3) NULL , [RegimenPatronal] varchar(3) NULL , [ImportaEncabezadoOrigenRecurso] varchar(2) NULL , [ImporteRecursoMixto] money NULL , [ImportaEncabezadoRecibo] varchar(50) NULL , [ImportaEncabezadoDescFormaPago] varchar(50) NULL , [ImportaEncabezadoDiasHorasExtraDoble] int NULL , [ImportaEncabezadoTipoHorasExtraDoble] varchar(10) NULL , [ImportaEncabezadoCantidadHorasExtrasDoble] int NULL , [ImportaEncabezadoImporteHorasExtrasDoble] money NULL , [ImportaEncabezadoDiasHorasExtraDomingo] int NULL , [ImportaEncabezadoTipoHorasExtrasDomingo] varchar(10) NULL , [ImportaEncabezadoCantidadHorasExtrasDomingo] int NULL , [ImportaEncabezadoImporteHorasExtrasDomingo]  money NULL , [ConsecutivoParaOrden] int NOT NULL , [ImportaEncabezado1TotalPagado] money NULL , [ImportaEncabezado1NumAniosSer] smallint NULL , [ImportaEncabezado1USMO] money NULL , [ImportaEncabezado1IngresoAcu] money NULL , [ImportaEncabezado1IngresoNoAcu] money NULL , [ImportaEncabezado1JubTotalUnaExhibicion] money NULL , [ImportaEncabezado1JubTotalParcialidad] money NULL , [ImportaEncabezado1JubMontoDiario] money NULL , [ImportaEncabezado1SubsidioCausado] money NULL , PRIMARY KEY([ImportaEncabezado1Id])) ",
                        " DROP TABLE [ImportaEncabezado1] ");
      }

      /// <summary>
      /// Keyed by (ImportacionQuadarenId, ImportacionQuadarenDetId), with text fields Campo1 to
      /// Campo80. All of them are varchar(20) except Campo19, which is varchar(50), so longer
      /// values in any other Campo column are rejected or cut by the server.
      /// </summary>
      public void CreateImportacionQuadarenDet( )
      {
         RecreateObject(" CREATE TABLE [ImportacionQuadarenDet] ([ImportacionQuadarenId] int NOT NULL , [ImportacionQuadarenDetId] int NOT NULL , [Empleado] varchar(50) NULL , [Proceso] varchar(50) NULL , [Recibo] varchar(50) NULL , [Campo1] varchar(20) NULL , [Campo2] varchar(20) NULL , [Campo3] varchar(20) NULL , [Campo4] varchar(20) NULL , [Campo5] varchar(20) NULL , [Campo6] varchar(20) NULL , [Campo7] varchar(20) NULL , [Campo8] varchar(20) NULL , [Campo9] varchar(20) NULL , [Campo10] varchar(20) NULL , [Campo11] varchar(20) NULL , [Campo12] varchar(20) NULL , [Campo13] varchar(20) NULL , [Campo14] varchar(20) NULL , [Campo15] varchar(20) NULL , [Campo16] varchar(20) NULL , [Campo17] varchar(20) NULL , [Campo18] varchar(20) NULL , [Campo19] varchar(50) NULL , [Campo20] varchar(20) NULL , [Campo21] varchar(20) NULL , [Campo22] varchar(20) NULL , [Campo23] varchar(20) NULL , [Campo24] varchar(20) NULL , [Campo25] varchar(20) NULL , [Campo26] varchar(20) NULL , [Campo27] varchar(20) NULL , [Campo28] varchar(20) NULL , [Campo29] varchar(20) NULL , [Campo30] varchar(20) NULL , [Campo31] varchar(20) NULL , [Campo32] varchar(20) NULL , [Campo33] varchar(20) NULL , [Campo34] varchar(20) NULL , [Campo35] varchar(20) NULL , [Campo36] varchar(20) NULL , [Campo37] varchar(20) NULL , [Campo38] varchar(20) NULL , [Campo39] varchar(20) NULL , [Campo40] varchar(20) NULL , [Campo41] varchar(20) NULL , [Campo42] varchar(20) NULL , [Campo43] varchar(20) NULL , [Campo44] varchar(20) NULL , [Campo45] varchar(20) NULL , [Campo46] varchar(20) NULL , [Campo47] varchar(20) NULL , [Campo48] varchar(20) NULL , [Campo49] varchar(20) NULL , [Campo50] varchar(20) NULL , [Campo51] varchar(20) NULL , [Campo52] varchar(20) NULL , [Campo53] varchar(20) NULL , [Campo54] varchar(20) NULL , [Campo55] varchar(20) NULL , [Campo56]  varchar(20) NULL , [Campo57] varchar(20) NULL , [Campo58] varchar(20) NULL , [Campo59] varchar(20) NULL , [Campo60] varchar(20) NULL , [Campo61] varchar(20) NULL , [Campo62] varchar(20) NULL , [Campo63] varchar(20) NULL , [Campo64] varchar(20) NULL , [Campo65] varchar(20) NULL , [Campo66] varchar(20) NULL , [Campo67] varchar(20) NULL , [Campo68] varchar(20) NULL , [Campo69] varchar(20) NULL , [Campo70] varchar(20) NULL , [Campo71] varchar(20) NULL , [Campo72] varchar(20) NULL , [Campo73] varchar(20) NULL , [Campo74] varchar(20) NULL , [Campo75] varchar(20) NULL , [Campo76] varchar(20) NULL , [Campo77] varchar(20) NULL , [Campo78] varchar(20) NULL , [Campo79] varchar(20) NULL , [Campo80] varchar(20) NULL , [ImportacionQuadarenDetPlaza] varchar(50) NULL , [CamposID] int NULL , [ImportacionQuadarenDetNumAniosSer] smallint NULL , [ImportacionQuadarenDetUSMO] money NULL , [ImportacionQuadarenDetIngresoAcu] money NULL , [ImportacionQuadarenDetIngresoNoAcu] money NULL , [ImportacionQuadarenDetTotalPagado] money NULL , PRIMARY KEY([ImportacionQuadarenId], [ImportacionQuadarenDetId])) ",
                        " DROP TABLE [ImportacionQuadarenDet] ");
      }

      /// <summary>
      /// Keyed by ImportacionQuadarenId; every other column accepts NULL. There is no constraint to
      /// ImportacionQuadarenDet, even though that table repeats this key column.
      /// </summary>
      public void CreateImportacionQuadaren( )
      {
         RecreateObject(" CREATE TABLE [ImportacionQuadaren] ([ImportacionQuadarenId] int NOT NULL , [Plaza] varchar(50) NULL , [Ejercicio] varchar(10) NULL , [Periodo] varchar(10) NULL , [NumEmpleado] varchar(20) NULL , [NumRecibo] varchar(20) NULL , [RegimenContratacion] varchar(10) NULL , [Banco] varchar(10) NULL , [FechaIngreso] datetime NULL , [RiesgoPuesto] varchar(10) NULL , [TipoContrato] varchar(10) NULL , [TipoNomina] varchar(10) NULL , [Jornada] varchar(10) NULL , [OrigenRecurso] varchar(10) NULL , [Percepcion] money NULL , [Periodicidad] varchar(10) NULL , [Deduccion] money NULL , [Total] money NULL , [MedioPago] varchar(20) NULL , [CtaBancaria] varchar(20) NULL , [RFCEmpleado] varchar(20) NULL , [NombreCompleto] varchar(100) NULL , [Calle] varchar(100) NULL , [NumCalle] varchar(20) NULL , [Colonia] varchar(100) NULL , [CodigoPostal] varchar(20) NULL , [CurpEmpleado] varchar(20) NULL , [FechaPago] datetime NULL , [FechaInicial] datetime NULL , [Departamento] varchar(50) NULL , [Puesto] varchar(50) NULL , [SalarioDiario] money NULL , [DiasHorasExtraDoble] int NULL , [TipoHorasExtrasDoble] varchar(10) NULL , [CantidadHorasExtrasDoble] int NULL , [ImporteHorasExtrasDoble] money NULL , [DiasHorasExtraDomingo] int NULL , [TipoHorasExtrasDomingo] varchar(10) NULL , [CantidadHorasExtrasDomingo] int NULL , [ImporteHorasExtrasDomingo] money NULL , [MedioFormaPago] varchar(5) NULL , [FechaFinal] datetime NULL , [ImportacionQuadarenTotalPagado] money NULL , [ImportacionQuadarenNumAniosSer] smallint NULL , [ImportacionQuadarenUSMO] money NULL , [ImportacionQuadarenIngresoAcu] money NULL , [ImportacionQuadarenIngresoNoAcu] money NULL , [ImportacionQuadarenJubTotalUnaExhibicion] money NULL , [ImportacionQuadarenJubTotalParcialidad] money NULL , [ImportacionQuadarenJubMontoDiario] money NULL  , [ImportacionQuadarenSubsidioCausado] money NULL , PRIMARY KEY([ImportacionQuadarenId])) ",
                        " DROP TABLE [ImportacionQuadaren] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, ImportacionDatosNominaId). ImportacionDatosNominaArchivo is
      /// VARBINARY(MAX) for binary content of any size, and the status column is char(1).
      /// </summary>
      public void CreateFEImportacionDatosNomina( )
      {
         RecreateObject(" CREATE TABLE [FEImportacionDatosNomina] ([CveFteMT] char(10) NOT NULL , [ImportacionDatosNominaId] int NOT NULL , [ImportacionDatosNominaStatus] char(1) NULL , [ImportacionDatosNominaArchivo] VARBINARY(MAX) NULL , [ImportacionDatosNominaExtension] char(5) NULL , [ImportacionDatosNominaNombre] char(40) NULL , [ImportacionDatosNominaProceso] varchar(20) NULL , [ImportacionDatosNominaUsuario] char(8) NULL , [ImportacionDatosNominaFecha] datetime NULL , PRIMARY KEY([CveFteMT], [ImportacionDatosNominaId]))  ",
                        " DROP TABLE [FEImportacionDatosNomina] ");
      }

      /// <summary>
      /// PagosEComercioId is decimal(16) rather than int, so ids beyond the int range fit.
      /// PagosEComercioJSON is varchar(MAX), so its length is not capped by the column.
      /// </summary>
      public void CreatePagosEComercio( )
      {
         RecreateObject(" CREATE TABLE [PagosEComercio] ([CveFteMT] char(10) NOT NULL , [PagosEComercioId] decimal( 16) NOT NULL , [PagosEComercioTransaccionId] char(20) NULL , [PagosEComercioRequestId] char(20) NULL , [PagosEComercioAuthorization] char(20) NULL , [PagosEComercioOrderId] char(20) NULL , [PagosEComercioLinkId] char(20) NULL , [PagosEComercioJSON] varchar(MAX) NULL , [PagosEComercioStatusComercio] char(20) NULL , PRIMARY KEY([CveFteMT], [PagosEComercioId]))  ",
                        " DROP TABLE [PagosEComercio] ");
      }

      /// <summary>
      /// Four-part key (CveFteMT, TimNominaId, TimNominaConceptoId, TimbradoNominaHorasExt12Id).
      /// ImpPagado is decimal(13,6): six decimal places, where the money columns elsewhere keep
      /// four.
      /// </summary>
      public void CreateFETimbradoNominaHorasExtras12( )
      {
         RecreateObject(" CREATE TABLE [FETimbradoNominaHorasExtras12] ([CveFteMT] char(10) NOT NULL , [TimNominaId] decimal( 10) NOT NULL , [TimNominaConceptoId] decimal( 10) NOT NULL , [TimbradoNominaHorasExt12Id] decimal( 10) NOT NULL , [TimbradoNominaHorasExt12Dias] int NULL , [TimbradoNominaHorasExt12TipoHoras] char(10) NULL , [TimbradoNominaHorasExt12HorasExt] int NULL , [TimbradoNominaHorasExt12ImpPagado] decimal( 13, 6) NULL , PRIMARY KEY([CveFteMT], [TimNominaId], [TimNominaConceptoId], [TimbradoNominaHorasExt12Id]))  ",
                        " DROP TABLE [FETimbradoNominaHorasExtras12] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, FacturacionCancelarId). FacturacionCancelarUUID is NOT NULL but not
      /// part of the key, so this table's constraints allow the same UUID under two ids.
      /// </summary>
      public void CreateFEFacturacionCancelarUUID( )
      {
         RecreateObject(" CREATE TABLE [FEFacturacionCancelarUUID] ([CveFteMT] char(10) NOT NULL , [FacturacionCancelarId] int NOT NULL , [FacturacionCancelarUUID] char(50) NOT NULL , [FacturacionCancelarUUIDEstatus] char(1) NULL , [FacturacionCancelarUUIDFechaCan] datetime NULL , [FacturacionCancelarUUIDRFCEmisor] char(15) NULL , [FacturacionCancelarUUIDRFCReceptor] char(15) NULL , [FacturacionCancelarUUIDRespuesta] varchar(MAX) NULL , [FacturacionCancelarUUIDFechaRegistro] datetime NULL , PRIMARY KEY([CveFteMT], [FacturacionCancelarId]))  ",
                        " DROP TABLE [FEFacturacionCancelarUUID] ");
      }

      /// <summary>
      /// Five-part key made of FeImpNominaEmpleado's four key columns plus
      /// ImpNominaEmpleadoConceptosId. Every column is NOT NULL, so inserts must supply all of
      /// them, zeros and blanks included.
      /// </summary>
      public void CreateFeImpNominaEmpleadoConceptos( )
      {
         RecreateObject(" CREATE TABLE [FeImpNominaEmpleadoConceptos] ([ImpNominaId] int NOT NULL , [ImpNominaEmpleadoId] int NOT NULL , [ImpNominaEmpleadoPlaza] int NOT NULL , [ImpNominaEmpleadoProceso] varchar(20) NOT NULL , [ImpNominaEmpleadoConceptosId] int NOT NULL , [ImpNominaEmpleadoConceptosTipo] char(1) NOT NULL , [ImpNominaEmpleadoConceptosClave] char(3) NOT NULL , [ImpNominaEmpleadoConceptosInterno] char(8) NOT NULL , [ImpNominaEmpleadoConceptosDescripcion] varchar(100) NOT NULL , [ImpNominaEmpleadoConceptosGravadoImporte] money NOT NULL , [ImpNominaEmpleadoConceptosExentoImporte] money NOT NULL , [ImpNominaEmpleadoConceptosHEDias] smallint NOT NULL , [ImpNominaEmpleadoConceptosHETipo] char(2) NOT NULL , [ImpNominaEmpleadoConceptosHECantidad] smallint NOT NULL , [ImpNominaEmpleadoConceptosIncapacidadDias] smallint NOT NULL , [ImpNominaEmpleadoConceptosIncapacidadTipo] char(2) NOT NULL , PRIMARY KEY([ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId]))  ",
                        " DROP TABLE [FeImpNominaEmpleadoConceptos] ");
      }

      /// <summary>
      /// Keyed by (ImpNominaId, ImpNominaEmpleadoId, ImpNominaEmpleadoPlaza,
      /// ImpNominaEmpleadoProceso). Every column is declared NOT NULL.
      /// </summary>
      public void CreateFeImpNominaEmpleado( )
      {
         RecreateObject(" CREATE TABLE [FeImpNominaEmpleado] ([ImpNominaId] int NOT NULL , [ImpNominaEmpleadoId] int NOT NULL , [ImpNominaEmpleadoPlaza] int NOT NULL , [ImpNominaEmpleadoProceso] varchar(20) NOT NULL , [ImpNominaEmpleadoRFC] varchar(20) NOT NULL , [ImpNominaEmpleadoCURP] varchar(20) NOT NULL , [ImpNominaEmpleadoApePaterno] varchar(60) NOT NULL , [ImpNominaEmpleadoApeMaterno] varchar(60) NOT NULL , [ImpNominaEmpleadoNombre] varchar(60) NOT NULL , [ImpNominaEmpleadoTipoRegimen] char(2) NOT NULL , [ImpNominaEmpleadoPagoFecha] datetime NOT NULL , [ImpNominaEmpleadoInicialFecha] datetime NOT NULL , [ImpNominaEmpleadoFinalFecha] datetime NOT NULL , [ImpNominaEmpleadoNumeroDias] smallint NOT NULL , [ImpNominaEmpleadoDepartamento] varchar(40) NOT NULL , [ImpNominaEmpleadoPuesto] varchar(40) NOT NULL , [ImpNominaEmpleadoCuenta] char(20) NOT NULL , [ImpNominaEmpleadoBanco] char(3) NOT NULL , [ImpNominaEmpleadoReLaFecha] datetime NOT NULL , [ImpNominaEmpleadoAntiguedad] varchar(40) NOT NULL , [ImpNominaEmpleadoRiesgoPuesto] smallint NOT NULL , [ImpNominaEmpleadoTipoContrato] char(2) NOT NULL , [ImpNominaEmpleadoRegistrolPatronal] char(20) NOT NULL , [ImpNominaEmpleadoSalario] money NOT NULL , [ImpNominaEmpleadoNumeroSS] char(20) NOT NULL , [ImpNominaEmpleadoPeriodicidad] char(2) NOT NULL , [ImpNominaEmpleadoTipoNomina] char(1) NOT NULL , [ImpNominaEmpleadoTipoJornada] char(2) NOT NULL , [ImpNominaEmpleadoMetodoPago] char(2) NOT NULL , [ImpNominaEmpleadoEntidad] char(3) NOT NULL , [ImpNominaEmpleadoCodigoPostal] char(5) NOT NULL , [ImpNominaEmpleadoRegimenFiscal] char(3) NOT NULL , [ImpNominaEmpleadoOrigen] char(2) NOT NULL , [ImpNominaEmpleadoImporte] money NOT NULL , PRIMARY KEY([ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso]))  ",
                        " DROP TABLE [FeImpNominaEmpleado] ");
      }

      /// <summary>
      /// ImpNominaId is IDENTITY(1,1), so the server numbers rows 1, 2, 3 and onward, and inserts
      /// leave that column out. If RecreateObject drops and recreates this table, numbering starts
      /// again at 1.
      /// </summary>
      public void CreateFEImpNomina( )
      {
         RecreateObject(" CREATE TABLE [FEImpNomina] ([ImpNominaId] int NOT NULL  IDENTITY(1,1), [ImpNominaProceso] varchar(40) NOT NULL , [ImpNominaFecha] datetime NOT NULL , [ImpNominaUsuario] char(8) NOT NULL , PRIMARY KEY([ImpNominaId]))  ",
                        " DROP TABLE [FEImpNomina] ");
      }

      /// <summary>
      /// Keyed by the varchar(20) PorcentajeAvanceProcesosId; every other column accepts NULL. The
      /// row counts are decimal(16) and the percentage column is smallmoney.
      /// </summary>
      public void CreateFEProcesosSistema( )
      {
         RecreateObject(" CREATE TABLE [FEProcesosSistema] ([PorcentajeAvanceProcesosId] varchar(20) NOT NULL , [PorcentajeAvanceProcesosDescripcion] char(250) NULL , [PorcentajeAvanceProcesosObjeto] char(250) NULL , [PorcentajeAvanceProcesosTotalRegistros] decimal( 16) NULL , [PorcentajeAvanceProcesosNoRegistros] decimal( 16) NULL , [PorcentajeAvanceProcesosPorcentaje] smallmoney NULL , [PorcentajeAvanceProcesosReferenciaNumerica] decimal( 16) NULL , [PorcentajeAvanceProcesosReferenciaCaracter] char(10) NULL , [PorcentajeAvanceProcesosFechaHoraInicio] datetime NULL , [PorcentajeAvanceProcesosFechaHoraUltima] datetime NULL , [PorcentajeAvanceProcesosUsuario] char(8) NULL , [PorcentajeAvanceProcesosStatus] char(3) NULL , [PorcentajeAvanceProcesosObservaciones] varchar(MAX) NULL , [PorcentajeAvanceProcesosTiempoTranscurrido] char(8) NULL , [PorcentajeAvanceProcesosTiempoAproximado] char(8) NULL , PRIMARY KEY([PorcentajeAvanceProcesosId]))  ",
                        " DROP TABLE [FEProcesosSistema] ");
      }

      /// <summary>
      /// Keyed by ListaParametrosProcesosNombre. Parameters 1 to 3 are NOT NULL and parameters 4 to
      /// 6 accept NULL, so a row needs at least three values.
      /// </summary>
      public void CreateFEListaParametrosProcesos( )
      {
         RecreateObject(" CREATE TABLE [FEListaParametrosProcesos] ([ListaParametrosProcesosNombre] char(40) NOT NULL , [ListaParametrosProcesosParametro_1] varchar(30) NOT NULL , [ListaParametrosProcesosParametro_2] varchar(30) NOT NULL , [ListaParametrosProcesosParametro_3] varchar(30) NOT NULL , [ListaParametrosProcesosParametro_4] varchar(30) NULL , [ListaParametrosProcesosParametro_5] varchar(30) NULL , [ListaParametrosProcesosParametro_6] varchar(30) NULL , PRIMARY KEY([ListaParametrosProcesosNombre]))  ",
                        " DROP TABLE [FEListaParametrosProcesos] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, TimNominaId, TimNominaIncapacidadId), which starts with
      /// FETimbradoNomina's key; days, type and discount are all required.
      /// </summary>
      public void CreateFETimbradoNominaIncapacidad( )
      {
         RecreateObject(" CREATE TABLE [FETimbradoNominaIncapacidad] ([CveFteMT] char(10) NOT NULL , [TimNominaId] decimal( 10) NOT NULL , [TimNominaIncapacidadId] decimal( 10) NOT NULL , [TimNominaIncapacidadDiasIncapacidad] int NOT NULL , [TimNominaIncapacidadTipoIncapacidad] int NOT NULL , [TimNominaIncapacidadDescuento] money NOT NULL , PRIMARY KEY([CveFteMT], [TimNominaId], [TimNominaIncapacidadId]))  ",
                        " DROP TABLE [FETimbradoNominaIncapacidad] ");
      }

      /// <summary>
      /// Same key shape as the incapacity table, with TimNominaHoraExtraId last. ImportePagado is
      /// decimal(13,6), and every column is NOT NULL.
      /// </summary>
      public void CreateFeTimbradoNominaHorasExtras( )
      {
         RecreateObject(" CREATE TABLE [FeTimbradoNominaHorasExtras] ([CveFteMT] char(10) NOT NULL , [TimNominaId] decimal( 10) NOT NULL , [TimNominaHoraExtraId] decimal( 10) NOT NULL , [TimNominaHoraExtraDias] int NOT NULL , [TimNominaHoraExtraTipoHoras] char(10) NOT NULL , [TimNominaHoraExtraHorasExtras] int NOT NULL , [TimNominaHoraExtraImportePagado] decimal( 13, 6) NOT NULL , PRIMARY KEY([CveFteMT], [TimNominaId], [TimNominaHoraExtraId]))  ",
                        " DROP TABLE [FeTimbradoNominaHorasExtras] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, TimNominaId, TimNominaConceptoId). FETimbradoNominaHorasExtras12
      /// repeats these three columns at the head of its own key.
      /// </summary>
      public void CreateFETimbradoNominaConceptos( )
      {
         RecreateObject(" CREATE TABLE [FETimbradoNominaConceptos] ([CveFteMT] char(10) NOT NULL , [TimNominaId] decimal( 10) NOT NULL , [TimNominaConceptoId] decimal( 10) NOT NULL , [TimNominaConceptoTipoConcepto] char(1) NOT NULL , [TimNominaConceptoTipoSAT] char(5) NOT NULL , [TimNominaConceptoClave] char(15) NOT NULL , [TimNominaConceptoConcepto] char(100) NOT NULL , [TimNominaConceptoImporteGravado] money NOT NULL , [TimNominaConceptoImporteExento] money NOT NULL , PRIMARY KEY([CveFteMT], [TimNominaId], [TimNominaConceptoId]))  ",
                        " DROP TABLE [FETimbradoNominaConceptos] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, TimNominaId), the prefix shared by the incapacity, overtime and
      /// concept tables. TimbradoNominaError is varchar(500) NOT NULL, so rows without an error
      /// still need a value there.
      /// </summary>
      public void CreateFETimbradoNomina( )
      {
         RecreateObject(" CREATE TABLE [FETimbradoNomina] ([CveFteMT] char(10) NOT NULL , [TimNominaId] decimal( 10) NOT NULL , [TimNominaRegistroPatronal] char(20) NOT NULL , [TimNominaNumEmpleado] char(15) NOT NULL , [TimNominaCURP] char(20) NOT NULL , [TimNominaTipoRegimen] char(10) NOT NULL , [TimNominaNumSeguridadSocial] char(15) NOT NULL , [TimNominaFechaPago] datetime NOT NULL , [TimNominaFechaInicialPago] datetime NOT NULL , [TimNominaFechaFinalPago] datetime NOT NULL , [TimNominaNumDiasPagados] int NOT NULL , [TimNominaDepartamento] char(100) NOT NULL , [TimNominaCLABE] char(20) NOT NULL , [TimNominaBanco] char(3) NOT NULL , [TimNominaFechaInicioRealLaboral] datetime NOT NULL , [TimNominaAntiguedad] char(10) NOT NULL , [TimNominaPuesto] char(50) NOT NULL , [TimNominaTipoContrato] char(30) NOT NULL , [TimNominaTipoJornada] char(50) NOT NULL , [TimNominaPeriodicidadPago] char(100) NOT NULL , [TimNominaSalarioBaseCorApor] money NOT NULL , [TimNominaRiesgoPuesto] int NOT NULL , [TimNominaSalarioDiarioIntegrado] money NOT NULL , [TimNominaRFC] char(15) NOT NULL , [TimNominaApellidoMaterno] char(50) NOT NULL , [TimNominaApellidoPaterno] char(50) NOT NULL , [TimNominaNombre] char(60) NOT NULL , [FacturasId] int NULL , [TimNominaTipoNomina] char(10) NOT NULL , [TimNominaEjercicio] smallint NULL , [TimNominaPeriodo] smallint NULL , [TimNominaParcial] smallint NULL , [TimNominaFInicialCalculo] datetime NULL , [TimNominaFFinalCalculo] datetime NULL , [TimbradoNominaMetodoPago] char(40) NULL , [TimbradoNominaPlaza] int NOT NULL , [TimbradoProceso] varchar(40) NOT NULL , [TimbradoNominaEntidadSNCF] char(1) NOT NULL , [TimbradoNominaOrigenRecurso] char(2) NOT NULL , [TimbradoNominaMontoImporte] money NOT NULL , [TimbradoNominaEntidadFederativa] char(3) NOT NULL , [TimbradoNominaError] varchar(500) NOT  NULL , [TimbradoNominaEjercicio] smallint NOT NULL , [TimbradoNominaPeriodo] smallint NOT NULL , [TimbradoNominaSubPeriodo] smallint NOT NULL , [TimbradoNominaFolioRecibo] varchar(30) NULL , [TimbradoNominaDescFormaPago] varchar(50) NULL , [TimbradoNominaFechaTimbrado] datetime NULL , [TimbradoNominaTotalPagadoInd] money NULL , [TimbradoNominaNumAniosSer] smallint NULL , [TimbradoNominaUSMO] money NULL , [TimbradoNominaIngresoAcu] money NULL , [TimbradoNominaIngresoNoAcu] money NULL , [TimbradoNominaJubTotalUnaExhibicion] money NULL , [TimbradoNominaJubTotalParcialidad] money NULL , [TimbradoNominaJubMontoDiario] money NULL , [TimbradoNominaUUIDCancelado] char(50) NULL , [TimbradoNominaSubsidioCausado] money NULL , [TimbradoNominaSecretariaId] varchar(10) NULL , PRIMARY KEY([CveFteMT], [TimNominaId])) ",
                        " DROP TABLE [FETimbradoNomina] ");
         // Nonclustered index on (CveFteMT, FacturasId), created after the table. FacturasId
         // accepts NULL, so rows without it are still indexed.
         RecreateObject(" CREATE NONCLUSTERED INDEX [IFETIMBRADONOMINA] ON [FETimbradoNomina] ([CveFteMT] ,[FacturasId] ) ",
                        " DROP INDEX [IFETIMBRADONOMINA] ON [FETimbradoNomina] ");
      }

      /// <summary>
      /// Three-part key extending FEConfTimCFDINomina's (CveFteMT, ConfTimCFDINominaId) with the
      /// payroll type code.
      /// </summary>
      public void CreateFEConfTimCFDINominaTipoNomina( )
      {
         RecreateObject(" CREATE TABLE [FEConfTimCFDINominaTipoNomina] ([CveFteMT] char(10) NOT NULL , [ConfTimCFDINominaId] int NOT NULL , [ConfTimCFDINominaTipoNomina] char(10) NOT NULL , [ConfTimCFDINominaTipoNominaNombre] char(40) NOT NULL , PRIMARY KEY([CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina]))  ",
                        " DROP TABLE [FEConfTimCFDINominaTipoNomina] ");
      }

      /// <summary>
      /// Four-part key adds fiscal year and period to the configuration key. Apart from
      /// ConfTimCFDINominaPeriodoModificaFechas, all of its columns are NOT NULL.
      /// </summary>
      public void CreateFEConfTimCFDINominaPeriodo( )
      {
         RecreateObject(" CREATE TABLE [FEConfTimCFDINominaPeriodo] ([CveFteMT] char(10) NOT NULL , [ConfTimCFDINominaId] int NOT NULL , [ConfTimCFDINominaPeriodoEje] smallint NOT NULL , [ConfTimCFDINominaPeriodo] smallint NOT NULL , [ConfTimCFDINominaPeriodoNombre] char(40) NOT NULL , [ConfTimCFDINominaPeriodoFecIni] datetime NOT NULL , [ConfTimCFDINominaPeriodoFecFin] datetime NOT NULL , [ConfTimCFDINominaPeriodoFecVen] datetime NOT NULL , [ConfTimCFDINominaPeriodoEstado] char(1) NOT NULL , [ConfTimCFDINominaPeriodoModificaFechas] char(1) NULL , PRIMARY KEY([CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo]))  ",
                        " DROP TABLE [FEConfTimCFDINominaPeriodo] ");
      }

      /// <summary>
      /// Parent key (CveFteMT, ConfTimCFDINominaId) shared by the period and type tables;
      /// ConfTimCFDINominaProductoPago is its only nullable column.
      /// </summary>
      public void CreateFEConfTimCFDINomina( )
      {
         RecreateObject(" CREATE TABLE [FEConfTimCFDINomina] ([CveFteMT] char(10) NOT NULL , [ConfTimCFDINominaId] int NOT NULL , [ConfTimCFDINominaNombre] char(40) NOT NULL , [ConfTimCFDINominaAplicacion] char(1) NOT NULL , [ConfTimCFDINominaProductoPago] int NULL , PRIMARY KEY([CveFteMT], [ConfTimCFDINominaId]))  ",
                        " DROP TABLE [FEConfTimCFDINomina] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, UnidadMedidaId), with a char(3) id. FEBienesServicios refers to the
      /// same column through its IBIENESSERVICIOS2 index.
      /// </summary>
      public void CreateFEUnidadMedida( )
      {
         RecreateObject(" CREATE TABLE [FEUnidadMedida] ([CveFteMT] char(10) NOT NULL , [UnidadMedidaId] char(3) NOT NULL , [UnidadMedidaDescripcion] char(40) NOT NULL , [UnidadMedidaDescripcionCorta] char(10) NOT NULL , PRIMARY KEY([CveFteMT], [UnidadMedidaId]))  ",
                        " DROP TABLE [FEUnidadMedida] ");
      }

      /// <summary>
      /// Keyed by (CveFteMT, SerieId, SerieFolioId), which extends FESerie's key with a decimal(10)
      /// folio number.
      /// </summary>
      public void CreateFEFolio( )
      {
         RecreateObject(" CREATE TABLE [FEFolio] ([CveFteMT] char(10) NOT NULL , [SerieId] char(15) NOT NULL , [SerieFolioId] decimal( 10) NOT NULL , [SerieFolioEstado] char(1) NOT NULL , [SerieFolioUsuarioAlta] char(8) NOT NULL , [SerieFolioFechaAlta] datetime NOT NULL , PRIMARY KEY([CveFteMT], [SerieId], [SerieFolioId]))  ",
                        " DROP TABLE [FEFolio] ");
      }

      public void CreateFESerie( )
      {
         // Keyed by (CveFteMT, SerieId). The folio range is held in two decimal(10) columns, and
         // every column is NOT NULL.
         RecreateObject(" CREATE TABLE [FESerie] ([CveFteMT] char(10) NOT NULL , [SerieId] char(15) NOT NULL , [SerieFolioInicial] decimal( 10) NOT NULL , [SerieFolioFinal] decimal( 10) NOT NULL , [SerieUsuarioAlta] char(8) NOT NULL , [SerieFechaAlta] datetime NOT NULL , [SerieUsuarioModifica] char(8) NOT NULL , [SerieFechaModifica] datetime NOT NULL , [SerieAnoAprobacion] smallint NOT NULL , [SerieNoAprobacion] decimal( 14) NOT NULL , PRIMARY KEY([CveFteMT], [SerieId]))  ",
                        " DROP TABLE [FESerie] ");
      }

      public void CreateXI000005( )
      {
         // Four-part key (CveFteMT, CveEjeMT, CveModApl, CvePref). Every column is NOT NULL,
         // including the two varchar(MAX) text columns.
         RecreateObject(" CREATE TABLE [XI000005] ([CveFteMT] char(10) NOT NULL , [CveEjeMT] smallint NOT NULL , [CveModApl] char(10) NOT NULL , [CvePref] char(10) NOT NULL , [ExpDetPref] varchar(MAX) NOT NULL , [ValTexPref] char(250) NOT NULL , [ValNumPref] money NOT NULL , [ValOpcPref] char(1) NOT NULL , [ValTLaPref] varchar(MAX) NOT NULL , [FHAltPref] datetime NOT NULL , [UsuAltPref] char(8) NOT NULL , [FHMantPref] datetime NOT NULL , [UsuMantPre] char(8) NOT NULL , [DesCrePref] char(60) NOT NULL , [FecCrePref] datetime NOT NULL , PRIMARY KEY([CveFteMT], [CveEjeMT], [CveModApl], [CvePref]))  ",
                        " DROP TABLE [XI000005] ");
      }

      public void CreateFEMonedas( )
      {
         // Keyed by (CveFteMT, MonedasId), with a char(3) code.
         RecreateObject(" CREATE TABLE [FEMonedas] ([CveFteMT] char(10) NOT NULL , [MonedasId] char(3) NOT NULL , [MonedasDescripcion] char(40) NOT NULL , PRIMARY KEY([CveFteMT], [MonedasId]))  ",
                        " DROP TABLE [FEMonedas] ");
      }

      public void CreateFEImpuestos( )
      {
         // Keyed by (CveFteMT, ImpuestosId). ImpuestosTasa is smallmoney, which keeps four decimal
         // places.
         RecreateObject(" CREATE TABLE [FEImpuestos] ([CveFteMT] char(10) NOT NULL , [ImpuestosId] int NOT NULL , [ImpuestosDescripcion] char(40) NOT NULL , [ImpuestosPefijos] char(5) NOT NULL , [ImpuestosTasa] smallmoney NOT NULL , [ImpuestosTipo] char(1) NOT NULL , PRIMARY KEY([CveFteMT], [ImpuestosId]))  ",
                        " DROP TABLE [FEImpuestos] ");
         // This statement declares no UNIQUE, so the index does not reject duplicate (CveFteMT,
         // ImpuestosPefijos) pairs.
         RecreateObject(" CREATE NONCLUSTERED INDEX [UFEIMPUESTOSPEFIJOS] ON [FEImpuestos] ([CveFteMT] ,[ImpuestosPefijos] ) ",
                        " DROP INDEX [UFEIMPUESTOSPEFIJOS] ON [FEImpuestos] ");
      }

      public void CreateFEGrupos( )
      {
         // Keyed by (CveFteMT, FamiliasId, GruposId), which extends FEFamilias' key. It holds five
         // account-code segments, char(4) or char(6), all NOT NULL.
         RecreateObject(" CREATE TABLE [FEGrupos] ([CveFteMT] char(10) NOT NULL , [FamiliasId] char(10) NOT NULL , [GruposId] char(10) NOT NULL , [GruposDescripcion] char(40) NOT NULL , [GruposTipoIngreso] char(1) NOT NULL , [GruposCuenta01] char(4) NOT NULL , [GruposCuenta02] char(4) NOT NULL , [GruposCuenta03] char(4) NOT NULL , [GruposCuenta04] char(6) NOT NULL , [GruposCuenta05] char(6) NOT NULL , [GruposPermiteModificarPorArticulo] char(1) NOT NULL , [GruposPrefijo] char(3) NOT NULL , PRIMARY KEY([CveFteMT], [FamiliasId], [GruposId]))  ",
                        " DROP TABLE [FEGrupos] ");
      }

      public void CreateXI000003( )
      {
         // Keyed by CveFteMT alone, the column that leads the keys of most tables here.
         RecreateObject(" CREATE TABLE [XI000003] ([CveFteMT] char(10) NOT NULL , [NomFteMT] char(70) NOT NULL , PRIMARY KEY([CveFteMT]))  ",
                        " DROP TABLE [XI000003] ");
      }

      public void CreateXI000004( )
      {
         // Keyed by (CveFteMT, CveEjeMT). ObsEjeMT is varchar(MAX) NOT NULL.
         RecreateObject(" CREATE TABLE [XI000004] ([CveFteMT] char(10) NOT NULL , [CveEjeMT] smallint NOT NULL , [ObsEjeMT] varchar(MAX) NOT NULL , PRIMARY KEY([CveFteMT], [CveEjeMT]))  ",
                        " DROP TABLE [XI000004] ");
      }

      public void CreateFEFamilias( )
      {
         // Keyed by (CveFteMT, FamiliasId); FEGrupos and FEBienesServicios repeat FamiliasId.
         RecreateObject(" CREATE TABLE [FEFamilias] ([CveFteMT] char(10) NOT NULL , [FamiliasId] char(10) NOT NULL , [FamiliasDescripcion] char(40) NOT NULL , [FamiliasPrefijo] char(3) NOT NULL , PRIMARY KEY([CveFteMT], [FamiliasId]))  ",
                        " DROP TABLE [FEFamilias] ");
      }

      public void CreateFEDatosFuenteCertificadoLlave( )
      {
         // Three-part key. The certificate text is varchar(3000) NOT NULL, so longer values are
         // rejected or cut by the server.
         RecreateObject(" CREATE TABLE [FEDatosFuenteCertificadoLlave] ([CveFteMT] char(10) NOT NULL , [DatosFuenteId] int NOT NULL , [DatosFuenteCertificadoLlaveId] int NOT NULL , [DatosFuenteCertificadoLlaveFechaVigenciaInicial] datetime NOT NULL , [DatosFuenteCertificadoLlaveFechaVigenciaFinal] datetime NOT NULL , [DatosFuenteCertificadoLlaveNoCertificado] char(30) NOT NULL , [DatosFuenteCertificadoLlaveCertificado] varchar(3000) NOT NULL , PRIMARY KEY([CveFteMT], [DatosFuenteId], [DatosFuenteCertificadoLlaveId]))  ",
                        " DROP TABLE [FEDatosFuenteCertificadoLlave] ");
      }

      public void CreateTNCatCuenta05( )
      {
         // Seven-part key: source, year and five account-code segments CveCta01 to CveCta05,
         // char(4) or char(6), matching the segment widths in FEGrupos and FECliente.
         RecreateObject(" CREATE TABLE [TNCatCuenta05] ([CveFteMT] char(10) NOT NULL , [CveEjeMT] smallint NOT NULL , [CveCta01] char(4) NOT NULL , [CveCta02] char(4) NOT NULL , [CveCta03] char(4) NOT NULL , [CveCta04] char(6) NOT NULL , [CveCta05] char(6) NOT NULL , [DesCta04] char(40) NOT NULL , [DesCta05] char(40) NOT NULL , [NatCta05] char(1) NOT NULL , [RefCta05] char(30) NOT NULL , [CatCta] char(1) NOT NULL , PRIMARY KEY([CveFteMT], [CveEjeMT], [CveCta01], [CveCta02], [CveCta03], [CveCta04], [CveCta05]))  ",
                        " DROP TABLE [TNCatCuenta05] ");
      }

      public void CreateFEBienesServicios( )
      {
         // Keyed by (CveFteMT, BienesServiciosId). Every column is NOT NULL, including the
         // varchar(MAX) extended description.
         RecreateObject(" CREATE TABLE [FEBienesServicios] ([CveFteMT] char(10) NOT NULL , [BienesServiciosId] char(10) NOT NULL , [BienesServiciosDescripcion] char(40) NOT NULL , [BienesServiciosDescripcionExtendida] varchar(MAX) NOT NULL , [FamiliasId] char(10) NOT NULL , [GruposId] char(10) NOT NULL , [BienesServiciosCuenta01] char(4) NOT NULL , [BienesServiciosCuenta02] char(4) NOT NULL , [BienesServiciosCuenta03] char(4) NOT NULL , [BienesServiciosCuenta04] char(6) NOT NULL , [BienesServiciosCuenta05] char(6) NOT NULL , [UnidadMedidaId] char(3) NOT NULL , [BienesServiciosPrecio] money NOT NULL , [BienesServiciosPrecioFijo] char(1) NOT NULL , [BienesServiciosAsignarDescuento] char(1) NOT NULL , PRIMARY KEY([CveFteMT], [BienesServiciosId]))  ",
                        " DROP TABLE [FEBienesServicios] ");
         // The two indexes are created one after the other, after the table. Each has its own
         // create/drop pair, so a failure on one does not drop the other.
         RecreateObject(" CREATE NONCLUSTERED INDEX [IBIENESSERVICIOS1] ON [FEBienesServicios] ([CveFteMT] ,[FamiliasId] ,[GruposId] ) ",
                        " DROP INDEX [IBIENESSERVICIOS1] ON [FEBienesServicios] ");
         RecreateObject(" CREATE NONCLUSTERED INDEX [IBIENESSERVICIOS2] ON [FEBienesServicios] ([CveFteMT] ,[UnidadMedidaId] ) ",
                        " DROP INDEX [IBIENESSERVICIOS2] ON [FEBienesServicios] ");
      }

      public void CreateFEAsignaImpuestoGrupo( )
      {
         // Link table whose key is all four of its columns, so each group and tax pair appears
         // once per source.
         RecreateObject(" CREATE TABLE [FEAsignaImpuestoGrupo] ([CveFteMT] char(10) NOT NULL , [FamiliasId] char(10) NOT NULL , [GruposId] char(10) NOT NULL , [ImpuestosId] int NOT NULL , PRIMARY KEY([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]))  ",
                        " DROP TABLE [FEAsignaImpuestoGrupo] ");
         // Index on (CveFteMT, ImpuestosId), created after the table it references.
         RecreateObject(" CREATE NONCLUSTERED INDEX [IASIGNAIMPUESTOGRUPO1] ON [FEAsignaImpuestoGrupo] ([CveFteMT] ,[ImpuestosId] ) ",
                        " DROP INDEX [IASIGNAIMPUESTOGRUPO1] ON [FEAsignaImpuestoGrupo] ");
      }

      public void CreateFECliente( )
      {
         // Keyed by (CveFteMT, ClienteId), with a decimal(10) id. ClienteCorreoElectronico is the
         // only column that accepts NULL.
         RecreateObject(" CREATE TABLE [FECliente] ([CveFteMT] char(10) NOT NULL , [ClienteId] decimal( 10) NOT NULL , [ClienteNombre] char(40) NOT NULL , [ClienteApellidoPaterno] char(30) NOT NULL , [ClienteApellidoMaterno] char(30) NOT NULL , [ClienteRazonSocial] char(120) NOT NULL , [ClienteRFC] char(15) NOT NULL , [ClienteCURP] char(20) NOT NULL , [ClienteCalle] char(50) NOT NULL , [ClienteNumeroExt] char(8) NOT NULL , [ClienteNumeroInt] char(8) NOT NULL , [ClienteCodigoPostal] char(10) NOT NULL , [ClienteColonia] char(50) NOT NULL , [ClienteCiudad] char(50) NOT NULL , [ClienteEstado] char(50) NOT NULL , [ClientePais] char(50) NOT NULL , [ClienteTipoPersona] char(1) NOT NULL , [ClienteCuenta01] char(4) NOT NULL , [ClienteCuenta02] char(4) NOT NULL , [ClienteCuenta03] char(4) NOT NULL , [ClienteCuenta04] char(6) NOT NULL , [ClienteCuenta05] char(6) NOT NULL , [ClienteCedulaFiscal] varchar(20) NOT NULL , [ClienteCorreoElectronico] char(100) NULL , PRIMARY KEY([CveFteMT], [ClienteId]))  ",
                        " DROP TABLE [FECliente] ");
      }

      /// <summary>
      /// Called by ExecuteReorganization before PrintOnlyRecordCount is consulted; it counts
      /// nothing here.
      /// </summary>
      private void TablesCount( )
      {
      }

      /// <summary>
      /// Returns false only when the server version check fails; every other path returns true.
      /// When a check is required, it runs one schema cursor and keeps the last value it returns in
      /// sSchemaVar.
      /// </summary>
      private bool PreviousCheck( )
      {
         if ( ! IsResumeMode( ) )
         {
            // Outside resume mode, a DBMS version below 9 fails the check with message
            // GXM_bad_DBMS_version, which is passed 2005 as its argument. In resume mode this test
            // is skipped.
            if ( GXUtil.DbmsVersion( context, "DEFAULT") < 9 )
            {
               SetCheckError(GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   Object[]  {"2005"}));
               return false ;
            }
         }
         // If the base class says no check is needed, the schema query is skipped and the run
         // continues.
         if ( ! MustRunCheck( ) )
         {
            return true ;
         }
         // Cursor 0 is used when IsSQLSERVER2005 is true, and cursor 1 otherwise. Both loops copy
         // the same two values, each from its own buffers.
         if ( GXUtil.IsSQLSERVER2005( context, "DEFAULT") )
         {
            pr_default.execute(0);
            // Reads rows until the cursor status is 101. Each row overwrites sSchemaVar and
            // nsSchemaVar, so only the last row's values remain. If no row comes back, the values
            // set in initialize stay.
            while ( pr_default.getStatus(0) != 101 )
            {
               sSchemaVar = P00012_AsSchemaVar[0];
               nsSchemaVar = P00012_nsSchemaVar[0];
               pr_default.readNext(0);
            }
            // Both branches close the cursor they opened before returning.
            pr_default.close(0);
         }
         else
         {
            // Fallback for servers where IsSQLSERVER2005 is false, reading through cursor 1 and
            // its P00023 buffers.
            pr_default.execute(1);
            while ( pr_default.getStatus(1) != 101 )
            {
               sSchemaVar = P00023_AsSchemaVar[0];
               nsSchemaVar = P00023_nsSchemaVar[0];
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // The value read here does not affect the result; reaching this line always means
         // success.
         return true ;
      }

      /// <summary>
      /// Registers 37 blocks numbered 1 to 37, each naming one public Create method by its exact
      /// string and passing an empty argument array. The numbers match the SetMsg numbers in
      /// SetPrecedencetables. Adding a table means adding a Create method, a registration here and
      /// a message there, all under the same new number. Renaming a method also means changing its
      /// string here.
      /// </summary>
      private void ExecuteOnlyTablesReorganization( )
      {
         ReorgExecute.RegisterBlockForSubmit(1, "CreateImportaDetalle", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(2, "CreateImportaEncabezado", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(3, "CreateImportaDetalle2", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(4, "CreateImportaEncabezado1", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(5, "CreateImportacionQuadarenDet", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(6, "CreateImportacionQuadaren", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(7, "CreateFEImportacionDatosNomina", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(8, "CreatePagosEComercio", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(9, "CreateFETimbradoNominaHorasExtras12", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(10, "CreateFEFacturacionCancelarUUID", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(11, "CreateFeImpNominaEmpleadoConceptos", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(12, "CreateFeImpNominaEmpleado", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(13, "CreateFEImpNomina", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(14, "CreateFEProcesosSistema", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(15, "CreateFEListaParametrosProcesos", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(16, "CreateFETimbradoNominaIncapacidad", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(17, "CreateFeTimbradoNominaHorasExtras", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(18, "CreateFETimbradoNominaConceptos", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(19, "CreateFETimbradoNomina", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(20, "CreateFEConfTimCFDINominaTipoNomina", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(21, "CreateFEConfTimCFDINominaPeriodo", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(22, "CreateFEConfTimCFDINomina", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(23, "CreateFEUnidadMedida", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(24, "CreateFEFolio", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(25, "CreateFESerie", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(26, "CreateXI000005", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(27, "CreateFEMonedas", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(28, "CreateFEImpuestos", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(29, "CreateFEGrupos", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(30, "CreateXI000003", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(31, "CreateXI000004", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(32, "CreateFEFamilias", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(33, "CreateFEDatosFuenteCertificadoLlave", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(34, "CreateTNCatCuenta05", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(35, "CreateFEBienesServicios", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(36, "CreateFEAsignaImpuestoGrupo", new   Object[]  {});
         ReorgExecute.RegisterBlockForSubmit(37, "CreateFECliente", new   Object[]  {});
      }

      /// <summary>
      /// Registers no blocks; none of the statements in this class declares a foreign key.
      /// </summary>
      private void ExecuteOnlyRisReorganization( )
      {
      }

      /// <summary>
      /// SubmitAll is called only after both registration methods have run, so all 37 blocks are
      /// registered when it starts.
      /// </summary>
      private void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization( );
         ExecuteOnlyRisReorganization( );
         ReorgExecute.SubmitAll( );
      }

      /// <summary>
      /// Sets the messages for the table blocks, then the nothing-registered second group, before
      /// ExecuteTablesReorganization submits them.
      /// </summary>
      private void SetPrecedence( )
      {
         SetPrecedencetables( );
         SetPrecedenceris( );
      }

      private void SetPrecedencetables( )
      {
         // Each message uses key GXM_filecrea with the table name and an empty second argument,
         // under the same number as that table's block in ExecuteOnlyTablesReorganization: number
         // 1 goes with CreateImportaDetalle, and number 37 goes with CreateFECliente.
         SetMsg(1, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportaDetalle", ""}));
         SetMsg(2, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportaEncabezado", ""}));
         SetMsg(3, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportaDetalle2", ""}));
         SetMsg(4, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportaEncabezado1", ""}));
         SetMsg(5, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportacionQuadarenDet", ""}));
         SetMsg(6, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"ImportacionQuadaren", ""}));
         SetMsg(7, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEImportacionDatosNomina", ""}));
         SetMsg(8, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"PagosEComercio", ""}));
         SetMsg(9, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FETimbradoNominaHorasExtras12", ""}));
         SetMsg(10, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEFacturacionCancelarUUID", ""}));
         SetMsg(11, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FeImpNominaEmpleadoConceptos", ""}));
         SetMsg(12, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FeImpNominaEmpleado", ""}));
         SetMsg(13, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEImpNomina", ""}));
         SetMsg(14, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEProcesosSistema", ""}));
         SetMsg(15, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEListaParametrosProcesos", ""}));
         SetMsg(16, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FETimbradoNominaIncapacidad", ""}));
         SetMsg(17, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FeTimbradoNominaHorasExtras", ""}));
         SetMsg(18, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FETimbradoNominaConceptos", ""}));
         SetMsg(19, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FETimbradoNomina", ""}));
         SetMsg(20, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEConfTimCFDINominaTipoNomina", ""}));
         SetMsg(21, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEConfTimCFDINominaPeriodo", ""}));
         SetMsg(22, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEConfTimCFDINomina", ""}));
         SetMsg(23, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEUnidadMedida", ""}));
         SetMsg(24, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEFolio", ""}));
         SetMsg(25, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FESerie", ""}));
         SetMsg(26, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"XI000005", ""}));
         SetMsg(27, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEMonedas", ""}));
         SetMsg(28, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEImpuestos", ""}));
         SetMsg(29, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEGrupos", ""}));
         SetMsg(30, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"XI000003", ""}));
         SetMsg(31, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"XI000004", ""}));
         SetMsg(32, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEFamilias", ""}));
         SetMsg(33, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEDatosFuenteCertificadoLlave", ""}));
         SetMsg(34, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"TNCatCuenta05", ""}));
         SetMsg(35, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEBienesServicios", ""}));
         SetMsg(36, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FEAsignaImpuestoGrupo", ""}));
         SetMsg(37, GXResourceManager.GetMessage("GXM_filecrea", new   Object[]  {"FECliente", ""}));
      }

      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs only when ErrCode is zero. Because CreateDataBase throws on every failure, that is
      /// the normal state by the time this method is reached.
      /// </summary>
      private void ExecuteReorganization( )
      {
         if ( ErrCode == 0 )
         {
            TablesCount( );
            // When PrintOnlyRecordCount returns true, no block is registered or submitted, so no
            // table is created.
            if ( ! PrintOnlyRecordCount( ) )
            {
               FirstActions( );
               // Messages are attached before ExecuteTablesReorganization registers and submits
               // the blocks they belong to.
               SetPrecedence( );
               ExecuteTablesReorganization( );
            }
         }
      }

      /// <summary>
      /// Public cleanup entry that goes through cleanup to CloseOpenCursors, which closes nothing
      /// here, since PreviousCheck closes its own cursor.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds pr_default. The provider receives P00012_AsSchemaVar
      /// as the buffer for cursor 0 and P00023_AsSchemaVar for cursor 1, so these arrays are
      /// created before the provider. execute calls this before any connection work.
      /// </summary>
      public override void initialize( )
      {
         // Placeholder instance; CreateDataBase replaces it with the context's Default store
         // before any connection is used.
         DS = new GxDataStore();
         ErrMsg = "" ;
         DataBaseName = "" ;
         sSchemaVar = "" ;
         nsSchemaVar = false ;
         scmdbuf = "" ;
         // Each buffer holds one element, and PreviousCheck reads each fetched value from index 0.
         P00012_AsSchemaVar = new String[] {""} ;
         P00012_nsSchemaVar = new bool[] {false} ;
         P00023_AsSchemaVar = new String[] {""} ;
         P00023_nsSchemaVar = new bool[] {false} ;
         // The outer array's position selects the cursor: entry 0 serves pr_default.execute(0) and
         // entry 1 serves execute(1) in PreviousCheck.
         pr_default = new DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {
                P00012_AsSchemaVar
                }
                , new Object[] {
                P00023_AsSchemaVar
                }
            }
         );
      }

   }

}
