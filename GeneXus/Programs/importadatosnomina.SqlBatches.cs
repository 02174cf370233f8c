/*
 * Moves one batch of employee pay records from the source tables ImportacionQuadaren and
 * ImportacionQuadarenDet into FETimbradoNomina, FETimbradoNominaConceptos and
 * FETimbradoNominaHorasExtras12, all inside the routine S14501. Rows pass through two staging
 * pairs: ImportaEncabezado1 and ImportaDetalle2 are filled straight from the source, then
 * ImportaEncabezado and ImportaDetalle are padded, linked by reference and moved through status
 * values. Every step is SQL text built in AV147SentenciaSQL, run through a fresh GxCommand and
 * committed, so the steps depend on the order written. State shared between steps lives in the
 * tables' status columns and in AV151CveFteMT, AV150Consecutivo and
 * AV11ImportacionDatosNominaProceso.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Utils;
using System.Xml.Serialization;

using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class importadatosnomina : GXProcedure
   {
      protected void S14501( )
      {
         // The four staging tables are emptied on every run, so everything below sees only rows
         // built from the current ImportacionQuadaren data. The "is null" and status-0 filters
         // used later stand for "rows of this run" only because of this clearing.
         AV147SentenciaSQL = "DELETE From ImportaEncabezado ";
         // The statements are separated only by spaces, not semicolons, and are sent as one batch,
         // which SQL Server accepts as several statements in one command text. Every later batch
         // in this method is built the same way. Any statement appended to a batch needs a
         // trailing space before the next one is added. Without it the two texts run together into
         // invalid SQL and the whole batch fails.
         AV147SentenciaSQL += "DELETE From ImportaDetalle ";
         // Unlike the DELETEs around it, TRUNCATE TABLE resets any identity seed of
         // ImportaEncabezado1 to its starting value. It also requires that no foreign key
         // references that table. The other three staging tables keep their seeds, so any identity
         // values they generate keep growing from one run to the next.
         AV147SentenciaSQL += "truncate table ImportaEncabezado1 ";
         AV147SentenciaSQL += "DELETE From ImportaDetalle2 ";
         // The leading space is added to every command text in this method and does not change the
         // SQL. cmdBuffer is reused for every step, so at any moment it holds only the batch now
         // being run.
         cmdBuffer=" "+AV147SentenciaSQL ;
         // Each step creates a new GxCommand on the default data store, runs it once with
         // ExecuteStmt, releases it with Drop and then commits. Each batch is committed on its
         // own, so if a later batch fails, the commits of all earlier steps stand. The clearing at
         // the start of the next run removes staging rows, but it does not touch rows already
         // written to the FETimbradoNomina tables.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Every step ends with the commit named ImportaDatosNomina, so the emptied staging tables
         // are committed before any source row is changed below.
         context.CommitDataStores("ImportaDatosNomina");
         // These updates change the source table ImportacionQuadaren in place. Blank riesgopuesto
         // values become 0 before the header copy. MedioFormaPago is reset to 'NA' on every row
         // and then recomputed from Mediopago, so a second run derives the code again instead of
         // keeping an earlier one.
         AV147SentenciaSQL = "update ImportacionQuadaren set riesgopuesto=0 where riesgopuesto='' ";
         AV147SentenciaSQL += "update ImportacionQuadaren set MedioFormaPago='NA' ";
         // Because LIKE has % on both sides, the word can appear anywhere in Mediopago, as in
         // 'Pago en Efectivo'. Whether other capitalisations match depends on the column
         // collation. A row whose Mediopago matches none of the three patterns keeps 'NA', and a
         // null Mediopago matches none of them.
         AV147SentenciaSQL += "update ImportacionQuadaren set MedioFormaPago='01' where Mediopago LIKE '%Efectivo%' ";
         AV147SentenciaSQL += "update ImportacionQuadaren set MedioFormaPago='02' where Mediopago LIKE '%cheque%' ";
         // The three pattern updates run in this order. A Mediopago that contains more than one of
         // the words therefore ends with the code of the last matching pattern: 'cheque o
         // Transferencia' becomes '03'. Reordering these lines changes which code such rows get.
         AV147SentenciaSQL += "update ImportacionQuadaren set MedioFormaPago='03' where Mediopago LIKE '%Transferencia%' ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The source corrections are committed before the header copy below reads them.
         // MetodoPago and the risk column of the staging headers therefore already hold the
         // derived values.
         context.CommitDataStores("ImportaDatosNomina");
         // This builds one ImportaEncabezado1 row for each ImportacionQuadaren row and keeps the
         // source id as ImportaEncabezado1Id.
         AV147SentenciaSQL = "INSERT INTO ImportaEncabezado1 (ImportaEncabezado1Id, ImportaEncabezadoNumEmpleado, NumPlaza, NumProceso, ImportaEncabezadoRFC, CURP, ApellidoPaterno, ApellidoMaterno, NombresEmpleado, TipoRegimen, ImportaEncabezadoFechaPago, FechaInicio, FechaFin, DiasPago, ImportaEncabezadoDepartamento, ImportaEncabezadoPuesto, CLABE, ";
         AV147SentenciaSQL += "ImportaEncabezadoBanco, ImportaEncabezadoFechaIngreso, Antiguedad, ImportaEncabezadoRiesgoPuesto, ImportaEncabezadoTipoContrato, RegistroPatronal, SDI, NumeroSegSocial, PeriodicidadPago, ImportaEncabezadoTipoNomina, ImportaEncabezadoJornada, MetodoPago, EntidadFederativa, CodigoPostalPatron, ";
         AV147SentenciaSQL += "RegimenPatronal, ImportaEncabezadoOrigenRecurso, ImporteRecursoMixto, ImportaEncabezadoRecibo,ImportaEncabezadoDescFormaPago, ImportaEncabezadoDiasHorasExtraDoble, ImportaEncabezadoTipoHorasExtraDoble, ImportaEncabezadoCantidadHorasExtrasDoble, ImportaEncabezadoImporteHorasExtrasDoble, ImportaEncabezadoDiasHorasExtraDomingo, ImportaEncabezadoTipoHorasExtrasDomingo, ImportaEncabezadoCantidadHorasExtrasDomingo, ";
         AV147SentenciaSQL += "ImportaEncabezadoImporteHorasExtrasDomingo, ImportaEncabezado1TotalPagado, ImportaEncabezado1NumAniosSer, ImportaEncabezado1USMO, ImportaEncabezado1IngresoAcu, ImportaEncabezado1IngresoNoAcu, ImportaEncabezado1JubTotalUnaExhibicion, ImportaEncabezado1JubTotalParcialidad, ImportaEncabezado1JubMontoDiario, ImportaEncabezado1SubsidioCausado) ";
         // INSERT ... SELECT fills the target columns by position, and the aliases have no effect
         // on which column gets a value. Here Ejercicio + Periodo (alias PROCESO) goes into
         // NumPlaza, and Plaza (alias PLAZA) goes into NumProceso. The detail inserts put Proceso
         // and ImportacionQuadarenDetPlaza in the same positions, so header and detail rows agree
         // for the four-key join that later hands out references. Changing the order in one list
         // but not the others breaks that join. The + is concatenation for character columns and
         // addition for numeric ones. Both surnames are inserted as empty strings, and the whole
         // NombreCompleto goes into NombresEmpleado. DiasPago starts at 0 and is filled by the
         // next statement.
         AV147SentenciaSQL += "SELECT ImportacionQuadarenId, NumEmpleado, Ejercicio + Periodo AS PROCESO,Plaza AS PLAZA,  RFCEmpleado, CurpEmpleado, '' AS APPAT, '' AS APMAT, NombreCompleto, RegimenContratacion, FechaPago, FechaInicial, FechaFinal, 0 AS DIASPAGO, ";
         // Several header fields are filled with constants instead of source columns. Antiguedad,
         // RegistroPatronal and NumeroSegSocial start as empty strings. Antiguedad is later
         // written as 0 and then computed on FETimbradoNomina near the end of the method.
         // SalarioDiario goes into SDI, which later fills both salary columns of FETimbradoNomina.
         AV147SentenciaSQL += "Departamento, Puesto, CtaBancaria, Banco, FechaIngreso, '' AS ANTIGUEDAD, RiesgoPuesto, TipoContrato, '' AS REGISTROPATRONAL, SalarioDiario, '' AS NUMSEGSOC, Periodicidad, TipoNomina, JOrnada, ";
         // The derived code MedioFormaPago goes into MetodoPago, and the raw MedioPago text goes
         // into ImportaEncabezadoDescFormaPago, so both the code and the original wording are
         // carried forward. EntidadFederativa, CodigoPostalPatron, RegimenPatronal and
         // ImporteRecursoMixto get the literal values 'TAM', 0, 603 and 0 on every row, whatever
         // the source holds.
         AV147SentenciaSQL += "MedioFormaPago, 'TAM' AS ENTIDADFED, 0 AS CPPATRON, 603 AS regimepatro, OrigenRecurso, 0 AS mixto, NumRecibo,MedioPago, DiasHorasExtraDoble, TipoHorasExtrasDoble, CantidadHorasExtrasDoble, ImporteHorasExtrasDoble, DiasHorasExtraDomingo, TipoHorasExtrasDomingo, CantidadHorasExtrasDomingo, ";
         // The last ten source columns copy one to one into the ImportaEncabezado1 columns with
         // the matching suffix. The column list and this select list must keep the same number of
         // entries, or SQL Server rejects the whole insert.
         AV147SentenciaSQL += "ImporteHorasExtrasDomingo, ImportacionQuadarenTotalPagado, ImportacionQuadarenNumAniosSer, ImportacionQuadarenUSMO, ImportacionQuadarenIngresoAcu, ImportacionQuadarenIngresoNoAcu, ImportacionQuadarenJubTotalUnaExhibicion, ImportacionQuadarenJubTotalParcialidad, ImportacionQuadarenJubMontoDiario, ImportacionQuadarenSubsidioCausado FROM ImportacionQuadaren ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // DiasPago counts both end days. With FechaFin 14 days after FechaInicio, DATEDIFF gives
         // 14 and DiasPago becomes 15, and equal dates give 1. If either date is null the result
         // is null, and an end date before the start gives 0 or a negative number. With no WHERE
         // clause every row is recomputed, and these are only this run's rows because the table
         // was truncated.
         AV147SentenciaSQL = "update   ImportaEncabezado1 set  DiasPago= DATEDIFF(day,FechaInicio, FechaFin)+1";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // ImportacionQuadarenDet holds the pay concepts in pivoted form, and each block here
         // unpivots one column pair. For each pair of an odd campo column and the following even
         // Campo column: the row with CamposID 1 supplies the movement type and SAT type, and the
         // row with CamposID 2 supplies the key and concept name. Every row with CamposID above 2
         // supplies the taxed and exempt amounts for that pair. Each data row yields one
         // ImportaDetalle2 row per pair, under the same ImportacionQuadarenId that the headers use
         // as ImportaEncabezado1Id.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         // ref1 to ref5 fill the three overtime detail columns and the two incapacity columns with
         // 0 or an empty string, so ImportaDetalle2 carries no overtime or incapacity figures per
         // concept. Overtime rows are built at the end from header columns instead. As in the
         // header copy, the Expr aliases do not decide which target column gets each value.
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo1 AS Expr1, ImportacionQuadarenDet_1.Campo2 AS Expr2, ImportacionQuadarenDet_2.campo1 AS Expr3, ImportacionQuadarenDet_2.Campo2 AS Expr4, ImportacionQuadarenDet.campo1, ImportacionQuadarenDet.Campo2, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         // The cross joins have no join condition, so they assume exactly one row with CamposID 1
         // and exactly one with CamposID 2 in the whole of ImportacionQuadarenDet. If there are n
         // rows with CamposID 1 and m rows with CamposID 2, each data row is inserted n × m times
         // for every column pair. If either kind is missing, the block inserts nothing at all. The
         // type rows are not matched on ImportacionQuadarenId, so that single pair of rows
         // supplies the types, keys and concept names for every header in the table.
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         // The same create, run, drop and commit sequence follows every one of the forty detail
         // blocks, so each column pair is committed on its own. If a later pair fails, the pairs
         // before it stay in ImportaDetalle2 until the next run clears the table.
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // This uses the same mapping for the campo3/Campo4 pair. Each following block moves two
         // columns to the right, ending at campo79/Campo80, for forty pairs in all. A further
         // source column pair needs its own block. In every block ImportaDetalle2Id is
         // ImportacionQuadarenDetId, so the id alone does not tell apart the pairs of one data
         // row.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo3 AS Expr1, ImportacionQuadarenDet_1.Campo4 AS Expr2, ImportacionQuadarenDet_2.campo3 AS Expr3, ImportacionQuadarenDet_2.Campo4 AS Expr4, ImportacionQuadarenDet.campo3, ImportacionQuadarenDet.Campo4, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         // The FROM and WHERE text is the same in every block, and only the campo and Campo
         // numbers in the select list change. A new source column pair must appear in all three
         // aliases of its own block: the data alias for the amounts, _1 for the two types, and _2
         // for the key and concept name.
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Odd columns are spelled campoN and even ones CampoN. SQL Server resolves column names
         // through the database collation, so under a case-sensitive collation these exact
         // spellings must match the table definition.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo5 AS Expr1, ImportacionQuadarenDet_1.Campo6 AS Expr2, ImportacionQuadarenDet_2.campo5 AS Expr3, ImportacionQuadarenDet_2.Campo6 AS Expr4, ImportacionQuadarenDet.campo5, ImportacionQuadarenDet.Campo6, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo7 AS Expr1, ImportacionQuadarenDet_1.Campo8 AS Expr2, ImportacionQuadarenDet_2.campo7 AS Expr3, ImportacionQuadarenDet_2.Campo8 AS Expr4, ImportacionQuadarenDet.campo7, ImportacionQuadarenDet.Campo8, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo9 AS Expr1, ImportacionQuadarenDet_1.Campo10 AS Expr2, ImportacionQuadarenDet_2.campo9 AS Expr3, ImportacionQuadarenDet_2.Campo10 AS Expr4, ImportacionQuadarenDet.campo9, ImportacionQuadarenDet.Campo10, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo11 AS Expr1, ImportacionQuadarenDet_1.Campo12 AS Expr2, ImportacionQuadarenDet_2.campo11 AS Expr3, ImportacionQuadarenDet_2.Campo12 AS Expr4, ImportacionQuadarenDet.campo11, ImportacionQuadarenDet.Campo12, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo13 AS Expr1, ImportacionQuadarenDet_1.Campo14 AS Expr2, ImportacionQuadarenDet_2.campo13 AS Expr3, ImportacionQuadarenDet_2.Campo14 AS Expr4, ImportacionQuadarenDet.campo13, ImportacionQuadarenDet.Campo14, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // The size of one block, worked through: with 400 data rows (CamposID above 2) and
         // exactly one row each for CamposID 1 and 2, the block inserts 400 rows. The forty blocks
         // then insert 16,000 rows before the cleanup deletes remove unused pairs and zero
         // amounts.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo15 AS Expr1, ImportacionQuadarenDet_1.Campo16 AS Expr2, ImportacionQuadarenDet_2.campo15 AS Expr3, ImportacionQuadarenDet_2.Campo16 AS Expr4, ImportacionQuadarenDet.campo15, ImportacionQuadarenDet.Campo16, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo17 AS Expr1, ImportacionQuadarenDet_1.Campo18 AS Expr2, ImportacionQuadarenDet_2.campo17 AS Expr3, ImportacionQuadarenDet_2.Campo18 AS Expr4, ImportacionQuadarenDet.campo17, ImportacionQuadarenDet.Campo18, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo19 AS Expr1, ImportacionQuadarenDet_1.Campo20 AS Expr2, ImportacionQuadarenDet_2.campo19 AS Expr3, ImportacionQuadarenDet_2.Campo20 AS Expr4, ImportacionQuadarenDet.campo19, ImportacionQuadarenDet.Campo20, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo21 AS Expr1, ImportacionQuadarenDet_1.Campo22 AS Expr2, ImportacionQuadarenDet_2.campo21 AS Expr3, ImportacionQuadarenDet_2.Campo22 AS Expr4, ImportacionQuadarenDet.campo21, ImportacionQuadarenDet.Campo22, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo23 AS Expr1, ImportacionQuadarenDet_1.Campo24 AS Expr2, ImportacionQuadarenDet_2.campo23 AS Expr3, ImportacionQuadarenDet_2.Campo24 AS Expr4, ImportacionQuadarenDet.campo23, ImportacionQuadarenDet.Campo24, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // The rows with CamposID 1 and 2 take part only through the _1 and _2 aliases. The WHERE
         // keeps them out of the data alias, so they never become detail rows. A row whose
         // CamposID is null fails every comparison and takes no part in any of the three roles.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo25 AS Expr1, ImportacionQuadarenDet_1.Campo26 AS Expr2, ImportacionQuadarenDet_2.campo25 AS Expr3, ImportacionQuadarenDet_2.Campo26 AS Expr4, ImportacionQuadarenDet.campo25, ImportacionQuadarenDet.Campo26, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo27 AS Expr1, ImportacionQuadarenDet_1.Campo28 AS Expr2, ImportacionQuadarenDet_2.campo27 AS Expr3, ImportacionQuadarenDet_2.Campo28 AS Expr4, ImportacionQuadarenDet.campo27, ImportacionQuadarenDet.Campo28, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo29 AS Expr1, ImportacionQuadarenDet_1.Campo30 AS Expr2, ImportacionQuadarenDet_2.campo29 AS Expr3, ImportacionQuadarenDet_2.Campo30 AS Expr4, ImportacionQuadarenDet.campo29, ImportacionQuadarenDet.Campo30, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo31 AS Expr1, ImportacionQuadarenDet_1.Campo32 AS Expr2, ImportacionQuadarenDet_2.campo31 AS Expr3, ImportacionQuadarenDet_2.Campo32 AS Expr4, ImportacionQuadarenDet.campo31, ImportacionQuadarenDet.Campo32, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo33 AS Expr1, ImportacionQuadarenDet_1.Campo34 AS Expr2, ImportacionQuadarenDet_2.campo33 AS Expr3, ImportacionQuadarenDet_2.Campo34 AS Expr4, ImportacionQuadarenDet.campo33, ImportacionQuadarenDet.Campo34, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Every block reads ImportacionQuadarenDet three times in a cross join. The forty blocks
         // together therefore do forty passes over the combinations of data rows with the CamposID
         // 1 and CamposID 2 rows.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo35 AS Expr1, ImportacionQuadarenDet_1.Campo36 AS Expr2, ImportacionQuadarenDet_2.campo35 AS Expr3, ImportacionQuadarenDet_2.Campo36 AS Expr4, ImportacionQuadarenDet.campo35, ImportacionQuadarenDet.Campo36, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo37 AS Expr1, ImportacionQuadarenDet_1.Campo38 AS Expr2, ImportacionQuadarenDet_2.campo37 AS Expr3, ImportacionQuadarenDet_2.Campo38 AS Expr4, ImportacionQuadarenDet.campo37, ImportacionQuadarenDet.Campo38, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo39 AS Expr1, ImportacionQuadarenDet_1.Campo40 AS Expr2, ImportacionQuadarenDet_2.campo39 AS Expr3, ImportacionQuadarenDet_2.Campo40 AS Expr4, ImportacionQuadarenDet.campo39, ImportacionQuadarenDet.Campo40, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo41 AS Expr1, ImportacionQuadarenDet_1.Campo42 AS Expr2, ImportacionQuadarenDet_2.campo41 AS Expr3, ImportacionQuadarenDet_2.Campo42 AS Expr4, ImportacionQuadarenDet.campo41, ImportacionQuadarenDet.Campo42, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo43 AS Expr1, ImportacionQuadarenDet_1.Campo44 AS Expr2, ImportacionQuadarenDet_2.campo43 AS Expr3, ImportacionQuadarenDet_2.Campo44 AS Expr4, ImportacionQuadarenDet.campo43, ImportacionQuadarenDet.Campo44, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Recibo, Empleado, Proceso and ImportacionQuadarenDetPlaza are copied unchanged into
         // every pair of a data row. These four values are the ones the reference join later
         // compares with the header's NumRecibo, NumEmpleado, Ejercicio + Periodo and Plaza. A
         // data row whose four values differ from its header's never receives that header's
         // reference.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo45 AS Expr1, ImportacionQuadarenDet_1.Campo46 AS Expr2, ImportacionQuadarenDet_2.campo45 AS Expr3, ImportacionQuadarenDet_2.Campo46 AS Expr4, ImportacionQuadarenDet.campo45, ImportacionQuadarenDet.Campo46, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo47 AS Expr1, ImportacionQuadarenDet_1.Campo48 AS Expr2, ImportacionQuadarenDet_2.campo47 AS Expr3, ImportacionQuadarenDet_2.Campo48 AS Expr4, ImportacionQuadarenDet.campo47, ImportacionQuadarenDet.Campo48, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo49 AS Expr1, ImportacionQuadarenDet_1.Campo50 AS Expr2, ImportacionQuadarenDet_2.campo49 AS Expr3, ImportacionQuadarenDet_2.Campo50 AS Expr4, ImportacionQuadarenDet.campo49, ImportacionQuadarenDet.Campo50, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo51 AS Expr1, ImportacionQuadarenDet_1.Campo52 AS Expr2, ImportacionQuadarenDet_2.campo51 AS Expr3, ImportacionQuadarenDet_2.Campo52 AS Expr4, ImportacionQuadarenDet.campo51, ImportacionQuadarenDet.Campo52, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo53 AS Expr1, ImportacionQuadarenDet_1.Campo54 AS Expr2, ImportacionQuadarenDet_2.campo53 AS Expr3, ImportacionQuadarenDet_2.Campo54 AS Expr4, ImportacionQuadarenDet.campo53, ImportacionQuadarenDet.Campo54, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Unused column pairs are removed after the inserts, not here. When the CamposID 1 row
         // leaves campoN null, every row of that block gets a null ImportaDetalleTipoMov, and the
         // first cleanup delete removes it.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo55 AS Expr1, ImportacionQuadarenDet_1.Campo56 AS Expr2, ImportacionQuadarenDet_2.campo55 AS Expr3, ImportacionQuadarenDet_2.Campo56 AS Expr4, ImportacionQuadarenDet.campo55, ImportacionQuadarenDet.Campo56, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo57 AS Expr1, ImportacionQuadarenDet_1.Campo58 AS Expr2, ImportacionQuadarenDet_2.campo57 AS Expr3, ImportacionQuadarenDet_2.Campo58 AS Expr4, ImportacionQuadarenDet.campo57, ImportacionQuadarenDet.Campo58, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo59 AS Expr1, ImportacionQuadarenDet_1.Campo60 AS Expr2, ImportacionQuadarenDet_2.campo59 AS Expr3, ImportacionQuadarenDet_2.Campo60 AS Expr4, ImportacionQuadarenDet.campo59, ImportacionQuadarenDet.Campo60, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo61 AS Expr1, ImportacionQuadarenDet_1.Campo62 AS Expr2, ImportacionQuadarenDet_2.campo61 AS Expr3, ImportacionQuadarenDet_2.Campo62 AS Expr4, ImportacionQuadarenDet.campo61, ImportacionQuadarenDet.Campo62, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo63 AS Expr1, ImportacionQuadarenDet_1.Campo64 AS Expr2, ImportacionQuadarenDet_2.campo63 AS Expr3, ImportacionQuadarenDet_2.Campo64 AS Expr4, ImportacionQuadarenDet.campo63, ImportacionQuadarenDet.Campo64, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // The amounts are selected with no explicit conversion, so the gravado and exento columns
         // receive whatever implicit conversion SQL Server applies to the source types. One value
         // that cannot be converted makes the whole block's insert fail, and none of that pair's
         // rows are written.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo65 AS Expr1, ImportacionQuadarenDet_1.Campo66 AS Expr2, ImportacionQuadarenDet_2.campo65 AS Expr3, ImportacionQuadarenDet_2.Campo66 AS Expr4, ImportacionQuadarenDet.campo65, ImportacionQuadarenDet.Campo66, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo67 AS Expr1, ImportacionQuadarenDet_1.Campo68 AS Expr2, ImportacionQuadarenDet_2.campo67 AS Expr3, ImportacionQuadarenDet_2.Campo68 AS Expr4, ImportacionQuadarenDet.campo67, ImportacionQuadarenDet.Campo68, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo69 AS Expr1, ImportacionQuadarenDet_1.Campo70 AS Expr2, ImportacionQuadarenDet_2.campo69 AS Expr3, ImportacionQuadarenDet_2.Campo70 AS Expr4, ImportacionQuadarenDet.campo69, ImportacionQuadarenDet.Campo70, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo71 AS Expr1, ImportacionQuadarenDet_1.Campo72 AS Expr2, ImportacionQuadarenDet_2.campo71 AS Expr3, ImportacionQuadarenDet_2.Campo72 AS Expr4, ImportacionQuadarenDet.campo71, ImportacionQuadarenDet.Campo72, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo73 AS Expr1, ImportacionQuadarenDet_1.Campo74 AS Expr2, ImportacionQuadarenDet_2.campo73 AS Expr3, ImportacionQuadarenDet_2.Campo74 AS Expr4, ImportacionQuadarenDet.campo73, ImportacionQuadarenDet.Campo74, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // A pair beyond campo79/Campo80 must be placed after these blocks and before the cleanup
         // deletes, so that its empty and zero rows are removed together with the rest.
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo75 AS Expr1, ImportacionQuadarenDet_1.Campo76 AS Expr2, ImportacionQuadarenDet_2.campo75 AS Expr3, ImportacionQuadarenDet_2.Campo76 AS Expr4, ImportacionQuadarenDet.campo75, ImportacionQuadarenDet.Campo76, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo77 AS Expr1, ImportacionQuadarenDet_1.Campo78 AS Expr2, ImportacionQuadarenDet_2.campo77 AS Expr3, ImportacionQuadarenDet_2.Campo78 AS Expr4, ImportacionQuadarenDet.campo77, ImportacionQuadarenDet.Campo78, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "Insert into ImportaDetalle2 (ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleRecibo, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo) ";
         AV147SentenciaSQL += "SELECT ImportacionQuadarenDet.ImportacionQuadarenId, ImportacionQuadarenDet.ImportacionQuadarenDetId, ImportacionQuadarenDet.Empleado, ImportacionQuadarenDet.Proceso,ImportacionQuadarenDet.ImportacionQuadarenDetPlaza,  ImportacionQuadarenDet.Recibo, ImportacionQuadarenDet_1.campo79 AS Expr1, ImportacionQuadarenDet_1.Campo80 AS Expr2, ImportacionQuadarenDet_2.campo79 AS Expr3, ImportacionQuadarenDet_2.Campo80 AS Expr4, ImportacionQuadarenDet.campo79, ImportacionQuadarenDet.Campo80, 0 AS ref1, '' AS ref2, 0 AS ref3, 0 AS ref4, '' AS ref5 ";
         AV147SentenciaSQL += "FROM  ImportacionQuadarenDet CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_1 CROSS JOIN ImportacionQuadarenDet AS ImportacionQuadarenDet_2 ";
         AV147SentenciaSQL += "WHERE (ImportacionQuadarenDet.CamposID > 2) AND (ImportacionQuadarenDet_1.CamposID = 1) AND (ImportacionQuadarenDet_2.CamposID = 2) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // This deletes every detail row of a column pair whose CamposID 1 row left the movement
         // type null, and that is how unused pairs drop out. T-SQL accepts DELETE without the FROM
         // keyword, as written here.
         AV147SentenciaSQL = "delete ImportaDetalle2 where ImportaDetalleTipoMov is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Concepts with nothing to pay are dropped. Gravado 0 and exento 0 sum to 0 and the row
         // is deleted, while 150 and 0 stays. If either amount is null, the sum is null, the
         // condition is not true, and the row stays, so nulls are not treated as zero here.
         AV147SentenciaSQL = "delete ImportaDetalle2 WHERE (ImportaDetalleImporteGravado + ImportaDetalleImporteExento = 0) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // A null plaza never matches in the equality join that assigns references, because null =
         // null is not true in SQL. Storing '' instead lets rows without a plaza match each other.
         // The header side gets the same change next, and both sides need it or such rows stay
         // unlinked.
         AV147SentenciaSQL = "update ImportaDetalle2 set ImportaDetalleNumPlaza ='' where ImportaDetalleNumPlaza is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Through the positional mapping, NumPlaza holds Ejercicio + Periodo. It is null whenever
         // either of those source values is null, and that case is turned into '' here.
         AV147SentenciaSQL = "update ImportaEncabezado1 set NumPlaza ='' where NumPlaza is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Copies the headers into ImportaEncabezado, again by position. ImportaEncabezadoId takes
         // ImportaEncabezado1Id, which is the source ImportacionQuadarenId, so each header keeps
         // its source id through both staging tables. The target names mostly carry an extra T and
         // are spelled differently from ImportaEncabezado1, so check each position against the
         // select list whenever either list changes.
         AV147SentenciaSQL = "Insert into ImportaEncabezado (ImportaEncabezadoId, ImportaEncabezadoTNumEmpleado, ImportaEncabezadoNumPlaza, ImportaEncabezadoTNumProceso, ImportaEncabezadoTRFC, ImportaEncabezadoTCURP, ImportaEncabezadoTApellidoPaterno, ImportaEncabezadoTApellidoMaterno, ImportaEncabezadoTNombresEmpleado, ImportaEncabezadoTTipoRegimen, ImportaEncabezadoTFechaPago, ImportaEncabezadoTFechaInicio, ImportaEncabezadoTFechaFin, ";
         AV147SentenciaSQL += "ImportaEncabezadoTDiasPago, ImportaEncabezadoTDepartamento, ImportaEncabezadoTPuesto, ImportaEncabezadoTCLABE, ImportaEncabezadoTBanco, ImportaEncabezadoTFechaIngreso, ImportaEncabezadoTAntiguedad, ImportaEncabezadoTRiesgoPuesto, ImportaEncabezadoTTipoContrato, ImportaEncabezadoTRegistroPatronal, ImportaEncabezadoTSDI, ImportaEncabezadoTNumeroSegSocial, ImportaEncabezadoTPeriodicidadPago, ImportaEncabezadoTTipoNomina, ImportaEncabezadoTJornada, ImportaEncabezadoTMetodoPago, ImportaEncabezadoTEntidadFederativa, ImportaEncabezadoTCodigoPostalPadron, ImportaEncabezadoTRegimenPatronal, ImportaEncabezadoTOrigenRecurso, ImportaEncabezadoTImporteRecursoMixto, ";
         AV147SentenciaSQL += "ImportaEncabezadoTRecibo,ImportaEnTimbradoNominaDescFormaPago, ImportaEncabezadoTDiasHorasExtraDoble, ImportaEncabezadoTTipoHorasExtrasDoble, ImportaEncabezadoTCantidadHorasExtrasDoble, ImportaEncabezadoTImporteHorasExtrasDoble, ImportaEncabezadoTDiasHorasExtraDomingo, ImportaEncabezadoTTipoHorasExtrasDomingo, ImportaEncabezadoTCantidadHorasExtrasDomingo, ImportaEncabezadoTImporteHorasExtrasDomingo, ImportaEncabezadoTotalPagado, ImportaEncabezadoNumAniosSer, ImportaEncabezadoUSMO, ImportaEncabezadoIngresoAcu, ImportaEncabezadoIngresoNoAcu, ImportaEncabezadoJubTotalUnaExhibicion, ImportaEncabezadoJubTotalParcialidad, ImportaEncabezadoJubMontoDiario, ImportaEncabezadoSubsidioCausado ) ";
         AV147SentenciaSQL += "SELECT  ImportaEncabezado1Id, ImportaEncabezadoNumEmpleado, NumPlaza, NumProceso, ImportaEncabezadoRFC, CURP, ApellidoPaterno, ApellidoMaterno, NombresEmpleado, TipoRegimen,  ImportaEncabezadoFechaPago,  FechaInicio, ";
         AV147SentenciaSQL += "FechaFin, DiasPago, ImportaEncabezadoDepartamento, ImportaEncabezadoPuesto, CLABE, ImportaEncabezadoBanco, ImportaEncabezadoFechaIngreso, Antiguedad, ImportaEncabezadoRiesgoPuesto, ImportaEncabezadoTipoContrato, RegistroPatronal, SDI, NumeroSegSocial, PeriodicidadPago, ImportaEncabezadoTipoNomina, ImportaEncabezadoJornada, MetodoPago, EntidadFederativa, CodigoPostalPatron, RegimenPatronal, ImportaEncabezadoOrigenRecurso, ImporteRecursoMixto, ";
         AV147SentenciaSQL += "ImportaEncabezadoRecibo,ImportaEncabezadoDescFormaPago, ImportaEncabezadoDiasHorasExtraDoble, ImportaEncabezadoTipoHorasExtraDoble, ImportaEncabezadoCantidadHorasExtrasDoble, ImportaEncabezadoImporteHorasExtrasDoble, ImportaEncabezadoDiasHorasExtraDomingo, ImportaEncabezadoTipoHorasExtrasDomingo, ImportaEncabezadoCantidadHorasExtrasDomingo, ImportaEncabezadoImporteHorasExtrasDomingo, ImportaEncabezado1TotalPagado, ImportaEncabezado1NumAniosSer, ImportaEncabezado1USMO, ImportaEncabezado1IngresoAcu, ImportaEncabezado1IngresoNoAcu, ImportaEncabezado1JubTotalUnaExhibicion, ImportaEncabezado1JubTotalParcialidad, ImportaEncabezado1JubMontoDiario, ImportaEncabezado1SubsidioCausado ";
         // ConsecutivoParaOrden is not one of the columns written by the ImportaEncabezado1
         // insert, so the table supplies its value. In SQL Server, an ORDER BY in INSERT ...
         // SELECT fixes the order in which the target's identity values are generated. If
         // ImportaEncabezado has an identity column, headers get its values in this order.
         AV147SentenciaSQL += "FROM  ImportaEncabezado1 order by ConsecutivoParaOrden ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Copies the cleaned detail rows into ImportaDetalle. ImportaEncabezadoId and
         // ImportaDetalleId come from the source ids, but the reference join below does not use
         // them. It matches on recibo, employee, plaza and proceso instead.
         AV147SentenciaSQL = "INSERT INTO ImportaDetalle (ImportaEncabezadoId, ImportaDetalleId, ImportaDetalleTNumEmpleado, ImportaDetalleTNumPlaza, ImportaDetalleTNumProceso, ImportaDetalleTTipoMov, ImportaDetalleTTipoSat, ImportaDetalleTClave, ImportaDetalleTConcepto, ImportaDetalleTImporteGravado, ImportaDetalleTImporteExento, ImportaDetalleTHorasExtrasDias, ImportaDetalleTHorasExtrasTipo, ImportaDetalleTHorasExtrasCantidad, ImportaDetalleTIncapacidadDias, ImportaDetalleTIncapacidadTipo, ImportaDetalleTRecibo) ";
         AV147SentenciaSQL += "SELECT ImportaEncabezado1Id, ImportaDetalle2Id, ImportaDetalleNumEmpleado, ImportaDetalleNumPlaza, ImportaDetalleNumProceso, ImportaDetalleTipoMov, ImportaDetalleTipoSat, ImportaDetalleClave, ImportaDetalleConcepto, ImportaDetalleImporteGravado, ImportaDetalleImporteExento, ImportaDetalleHorasExtrasDias, ImportaDetalleHorasExtrasTipo, ImportaDetalleHorasExtrasCantidad, ImportaDetalleIncapacidadDias, ImportaDetalleIncapacidadTipo, ImportaDetalleRecibo ";
         AV147SentenciaSQL += "FROM ImportaDetalle2 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // One-character TipoRegimen codes are left-padded to two, so '2' becomes '02'. The
         // cveftemt is null filter limits this and the following updates to headers not yet
         // stamped with a source key. At this point every row qualifies, because ImportaEncabezado
         // was emptied and the stamp comes later in the method.
         AV147SentenciaSQL = "update ImportaEncabezado set ImportaEncabezadoTTipoRegimen ='0'+ ImportaEncabezadoTTipoRegimen where len(ImportaEncabezadoTTipoRegimen)=1 and cveftemt is null ";
         // Bank codes are padded to three characters in two passes. A one-character code gets
         // '00', so '2' becomes '002', and then a two-character code gets '0', so '12' becomes
         // '012'. A one-character code is already three long when the second pass runs, so no code
         // is padded twice. len ignores trailing spaces, so '2 ' counts as one character.
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTBanco ='00'+ ImportaEncabezadoTBanco where len(ImportaEncabezadoTBanco)=1 and cveftemt is null ";
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTBanco ='0'+ ImportaEncabezadoTBanco where len(ImportaEncabezadoTBanco)=2 and cveftemt is null ";
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTBanco ='' where ImportaEncabezadoTBanco='0' and cveftemt is null ";
         // Null bank codes become '', so the bank field is never null when it reaches
         // FETimbradoNomina.
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTBanco ='' where ImportaEncabezadoTBanco is null and cveftemt is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // A code that arrived as '0' or '00' has been padded to '000' by the passes above, and
         // '000' is emptied here. Every all-zero bank code of up to three characters therefore
         // ends as ''.
         AV147SentenciaSQL = "update  ImportaEncabezado set ImportaEncabezadoTBanco ='' where ImportaEncabezadoTBanco='00' and cveftemt is null ";
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTBanco ='' where ImportaEncabezadoTBanco='000' and cveftemt is null ";
         // TipoContrato, PeriodicidadPago and Jornada are padded from one to two characters like
         // TipoRegimen, so '3' becomes '03'. The contract-type updates on FETimbradoNomina compare
         // with two-character text such as '03' and '09', and single-digit source values only
         // match those after this padding.
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTTipoContrato ='0'+ ImportaEncabezadoTTipoContrato where len(ImportaEncabezadoTTipoContrato)=1 and cveftemt is null ";
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTPeriodicidadPago ='0'+ ImportaEncabezadoTPeriodicidadPago where len(ImportaEncabezadoTPeriodicidadPago)=1 and cveftemt is null ";
         AV147SentenciaSQL += "update  ImportaEncabezado set ImportaEncabezadoTJornada ='0'+ ImportaEncabezadoTJornada where len(ImportaEncabezadoTJornada)=1 and cveftemt is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // SAT type codes are padded to three characters the same way as bank codes: '1' becomes
         // '001' and '19' becomes '019'. The overtime inserts at the end select concepts with
         // TipoSAT '019', which a source value of '19' only matches after this step. The
         // IDReferencia is null filter picks rows not yet linked, which at this point is every
         // row.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTTipoSat='00'+ImportaDetalleTTipoSat where  len(ImportaDetalleTTipoSat)=1 and ImportaDetalleTIDReferencia is null ";
         AV147SentenciaSQL += "update ImportaDetalle set ImportaDetalleTTipoSat='0'+ImportaDetalleTTipoSat where  len(ImportaDetalleTTipoSat)=2 and ImportaDetalleTIDReferencia is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Null references become 0, so the join below can select pending rows with = 0, which a
         // comparison with null would never satisfy. A header at RefEstatus 0 is one whose detail
         // rows have not yet been linked.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTIDReferencia=0 where ImportaDetalleTIDReferencia is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTRefEstatus=0 where ImportaEncabezadoTRefEstatus is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Headers with TipoNomina 'O' get type 1 and all other values get type 2. A header with a
         // null TipoNomina fails both tests, because null <> 'O' is not true, and keeps a null
         // type. This value later fills TimbradoNominaSubPeriodo.
         AV147SentenciaSQL = "update ImportaEncabezado set ImportaEncabezadoTIndentificaTipoNom=1 where ImportaEncabezadoTTipoNomina='O' and cveftemt IS NULL ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTIndentificaTipoNom=2 where ImportaEncabezadoTTipoNomina<>'O' and cveftemt IS NULL ";
         // Stamps the source key on every header of this run. The two updates above filter on
         // cveftemt IS NULL and run earlier in the same batch, so they must stay before this
         // statement, or they would find no rows. The key is trimmed and its single quotes are
         // doubled, so A'B is sent as 'A''B' and cannot end the literal early.
         AV147SentenciaSQL = AV147SentenciaSQL + "UPDATE ImportaEncabezado SET CveFteMT='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' where cveftemt IS NULL ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // The empty-plaza change is repeated on the second staging pair, so both sides of the
         // four-column join hold '' rather than null. The header column here is
         // ImportaEncabezadoNumPlaza, without the T that most other header columns carry.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTNumPlaza='' where ImportaDetalleTNumPlaza is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoNumPlaza='' where ImportaEncabezadoNumPlaza is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // TEstatus 0 marks detail rows not yet copied to FETimbradoNominaConceptos. The concept
         // insert picks rows at 0, and the step after it sets them to 1.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTEstatus=0 where ImportaDetalleTEstatus is null ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Each pending detail row gets its header's reference, matched on equal recibo, employee,
         // plaza and proceso. A detail row with no matching header keeps reference 0. If two
         // headers share all four values, SQL Server takes the value from one of them with no
         // defined choice.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTIDReferencia=ImportaEncabezado.ImportaEncabezadoTIDReferencia ";
         AV147SentenciaSQL += "FROM  ImportaDetalle INNER JOIN ImportaEncabezado ON ImportaDetalle.ImportaDetalleTRecibo = ImportaEncabezado.ImportaEncabezadoTRecibo AND ImportaDetalle.ImportaDetalleTNumEmpleado = ImportaEncabezado.ImportaEncabezadoTNumEmpleado AND ImportaDetalle.ImportaDetalleTNumPlaza = ImportaEncabezado.ImportaEncabezadoNumPlaza AND ImportaDetalle.ImportaDetalleTNumProceso = ImportaEncabezado.ImportaEncabezadoTNumProceso ";
         // Both filters limit the join to this run's rows: details still at reference 0 and
         // headers still at status 0. Headers move to status 1 in the next step, so running this
         // join again after that would link nothing.
         AV147SentenciaSQL += "where ImportaDetalle.ImportaDetalleTIDReferencia=0 and ImportaEncabezado.ImportaEncabezadoTRefEstatus=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Header status goes from 0 to 1 here, once references are assigned, and from 1 to 2
         // after the headers are written to FETimbradoNomina. The surname and job-title cleanups
         // and the FETimbradoNomina insert all select status 1, so this step must come before
         // them.
         AV147SentenciaSQL = "update ImportaEncabezado set ImportaEncabezadoTRefEstatus=1 where ImportaEncabezadoTRefEstatus=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Every detail row gets a count of 1, whether it was null or 0, so the running sum below
         // numbers rows 1, 2, 3 and so on. ConsecutivoIDRef 0 marks rows still waiting for a
         // number.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTRefConteo=1 where ImportaDetalleTRefConteo is null ";
         AV147SentenciaSQL += "update ImportaDetalle set ImportaDetalleTRefConteo=1 where ImportaDetalleTRefConteo =0 ";
         AV147SentenciaSQL += "UPDATE ImportaDetalle SET ImportaDetalleTConsecutivoIDRef=0 WHERE ImportaDetalleTConsecutivoIDRef IS NULL ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Numbers the concepts of each header in TIDx order. For each row, the subquery sums
         // RefConteo over all rows with the same reference and a TIDx not above its own. For
         // example, reference 7 with detail rows at TIDx 40, 41 and 45 gets 1, 2 and 3. These
         // numbers become TimNominaConceptoId, so they are distinct within a header only while
         // TIDx values are distinct.
         AV147SentenciaSQL = "UPDATE ImportaDetalle SET  ImportaDetalleTConsecutivoIDRef = (SELECT SUM(ImportaDetalle_1.ImportaDetalleTRefConteo) AS Expr2 ";
         // The inner join pairs each row (_2) with every row of its reference up to and including
         // itself (_1). The sum then counts those pairs, which is why every RefConteo was set to 1
         // just before. Detail rows left at reference 0 are numbered together as one group.
         AV147SentenciaSQL += "FROM ImportaDetalle AS ImportaDetalle_2 INNER JOIN ImportaDetalle AS ImportaDetalle_1 ON ImportaDetalle_2.ImportaDetalleTIDReferencia = ImportaDetalle_1.ImportaDetalleTIDReferencia AND ImportaDetalle_2.ImportaDetalleTIDx >= ImportaDetalle_1.ImportaDetalleTIDx ";
         AV147SentenciaSQL += "GROUP BY ImportaDetalle_2.ImportaDetalleTIDx HAVING (ImportaDetalle_2.ImportaDetalleTIDx = ImportaDetalle.ImportaDetalleTIDx)) WHERE ImportaDetalleTConsecutivoIDRef=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Nulls become '' in text columns bound for FETimbradoNomina. The department, CLABE,
         // registro patronal and social security updates cover every header. The surname updates
         // and the job-title cut cover only status-1 headers, which at this point are all of this
         // run's headers.
         AV147SentenciaSQL = "update ImportaEncabezado set ImportaEncabezadoTDepartamento='' where ImportaEncabezadoTDepartamento is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTCLABE ='' where ImportaEncabezadoTCLABE is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTRegistroPatronal='' where ImportaEncabezadoTRegistroPatronal is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTNumeroSegSocial='' where ImportaEncabezadoTNumeroSegSocial is null ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTApellidoMaterno='' WHERE        (ImportaEncabezadoTRefEstatus = 1) AND (ImportaEncabezadoTApellidoMaterno IS NULL) ";
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTApellidoPaterno='' WHERE        (ImportaEncabezadoTRefEstatus = 1) AND (ImportaEncabezadoTApellidoPaterno IS NULL) ";
         // The job title is cut to its first 50 characters. Shorter titles are unchanged, and a
         // null title stays null.
         AV147SentenciaSQL += "update ImportaEncabezado set ImportaEncabezadoTPuesto=substring(ImportaEncabezadoTPuesto,1,50) where ImportaEncabezadoTRefEstatus=1 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Reset to 0 so that, when the cursor below returns no row, the offset is 0 and each
         // TimNominaId equals its reference unchanged.
         AV148TimNominaId = 0;
         /* Using cursor P006R10 */
         pr_default.execute(8, new Object[] {n1CveFteMT, A1CveFteMT});
         // Cursor 8 is opened with the null flag and value of A1CveFteMT. The loop reads at most
         // one row: it copies that row's TimNominaId and breaks at once, and status 101 ends the
         // loop when the cursor returns nothing.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A191TimNominaId = P006R10_A191TimNominaId[0];
            AV148TimNominaId = A191TimNominaId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         // The id is narrowed to int, and in C#'s default unchecked context a value outside the
         // int range wraps. The result is the offset added to every reference when headers and
         // concepts are written, so both tables agree. For example, offset 1520 and reference 3
         // give TimNominaId 1523 in FETimbradoNomina and in FETimbradoNominaConceptos.
         AV150Consecutivo = (int)((long)AV148TimNominaId);
         // Inserts one FETimbradoNomina row per status-1 header, again by position.
         // TimNominaRegistroPatronal receives ImportaEncabezadoTRegimenPatronal.
         // TimNominaSalarioBaseCorApor and TimNominaSalarioDiarioIntegrado both receive the SDI.
         // TimbradoNominaSubPeriodo receives the type 1 or 2 set above, and
         // TimbradoNominaMontoImporte receives ImporteRecursoMixto.
         AV147SentenciaSQL = "Insert into FETimbradoNomina ( CveFteMT, TimNominaId, TimNominaRegistroPatronal, TimNominaNumEmpleado, TimNominaCURP, TimNominaTipoRegimen, TimNominaNumSeguridadSocial, TimNominaFechaPago, TimNominaFechaInicialPago, TimNominaFechaFinalPago, TimNominaNumDiasPagados, TimNominaDepartamento, TimNominaCLABE, TimNominaBanco, TimNominaFechaInicioRealLaboral, TimNominaAntiguedad, TimNominaPuesto, ";
         AV147SentenciaSQL += "TimNominaTipoContrato, TimNominaTipoJornada, TimNominaPeriodicidadPago, TimNominaSalarioBaseCorApor, TimNominaRiesgoPuesto, TimNominaSalarioDiarioIntegrado, TimNominaRFC, TimNominaApellidoPaterno,TimNominaApellidoMaterno,  TimNominaNombre, FacturasId, TimNominaTipoNomina,TimNominaEjercicio,TimNominaPeriodo, TimbradoNominaMetodoPago,timbradonominaplaza,TimbradoProceso,TimbradoNominaEntidadSNCF, TimbradoNominaOrigenRecurso, TimbradoNominaMontoImporte, TimbradoNominaEntidadFederativa,TimbradoNominaSubPeriodo,TimbradoNominaFolioRecibo,TimbradoNominaDescFormaPago, DiasHorasExtraDoble, TipoHorasExtrasDoble, CantidadHorasExtrasDoble, ImporteHorasExtrasDoble, DiasHorasExtraDomingo, TipoHorasExtrasDomingo, CantidadHorasExtrasDomingo, ImporteHorasExtrasDomingo, TimbradoNominaTotalPagadoInd, TimbradoNominaNumAniosSer, TimbradoNominaUSMO, TimbradoNominaIngresoAcu, TimbradoNominaIngresoNoAcu, TimbradoNominaJubTotalUnaExhibicion, TimbradoNominaJubTotalParcialidad, TimbradoNominaJubMontoDiario, TimbradoNominaSubsidioCausado) ";
         // The offset is written into the SQL text rather than passed as a parameter. Str formats
         // AV150Consecutivo with width 6 and no decimals, and Trim removes the padding, so 1520
         // yields ImportaEncabezadoTIDReferencia+1520. FacturasId is 0 on every new row, and all
         // later updates on FETimbradoNomina find their rows through FacturasId = 0. Antiguedad is
         // written as 0 here and computed further down.
         AV147SentenciaSQL = AV147SentenciaSQL + "SELECT CveFteMT, ImportaEncabezadoTIDReferencia+" + StringUtil.Trim( StringUtil.Str( (decimal)(AV150Consecutivo), 6, 0)) + ", ImportaEncabezadoTRegimenPatronal, ImportaEncabezadoTNumEmpleado, ImportaEncabezadoTCURP, ImportaEncabezadoTTipoRegimen,ImportaEncabezadoTNumeroSegSocial, ImportaEncabezadoTFechaPago, ImportaEncabezadoTFechaInicio,ImportaEncabezadoTFechaFin, ImportaEncabezadoTDiasPago, ImportaEncabezadoTDepartamento, ImportaEncabezadoTCLABE, ImportaEncabezadoTBanco, ImportaEncabezadoTFechaIngreso, 0 as Antiguedad, ImportaEncabezadoTPuesto, ImportaEncabezadoTTipoContrato, ImportaEncabezadoTJornada, ImportaEncabezadoTPeriodicidadPago, ImportaEncabezadoTSDI, ImportaEncabezadoTRiesgoPuesto, ImportaEncabezadoTSDI, ImportaEncabezadoTRFC, ImportaEncabezadoTApellidoPaterno, ImportaEncabezadoTApellidoMaterno, ImportaEncabezadoTNombresEmpleado,0 AS facturaid,'NMIG12DEF' AS TIPONOM,0 as TimNominaEjercicio,0 as TimNominaPeriodo, ";
         // TimbradoNominaPlaza takes ImportaEncabezadoNumPlaza, which holds the source Ejercicio +
         // Periodo. TimbradoProceso takes TNumProceso, which holds the source Plaza, and the
         // overtime inserts at the end filter on TimbradoProceso. The constant 'S' fills
         // TimbradoNominaEntidadSNCF on every row.
         AV147SentenciaSQL += "ImportaEncabezadoTMetodoPago,ImportaEncabezadoNumPlaza,ImportaEncabezadoTNumProceso, 'S' as TimbradoNominaEntidadSNCF, ImportaEncabezadoTOrigenRecurso, ImportaEncabezadoTImporteRecursoMixto, ImportaEncabezadoTEntidadFederativa,ImportaEncabezadoTIndentificaTipoNom,ImportaEncabezadoTRecibo,ImportaEnTimbradoNominaDescFormaPago, ImportaEncabezadoTDiasHorasExtraDoble, ImportaEncabezadoTTipoHorasExtrasDoble, ImportaEncabezadoTCantidadHorasExtrasDoble, ImportaEncabezadoTImporteHorasExtrasDoble, ImportaEncabezadoTDiasHorasExtraDomingo, ImportaEncabezadoTTipoHorasExtrasDomingo, ImportaEncabezadoTCantidadHorasExtrasDomingo, ImportaEncabezadoTImporteHorasExtrasDomingo, ImportaEncabezadoTotalPagado, ImportaEncabezadoNumAniosSer, ImportaEncabezadoUSMO, ImportaEncabezadoIngresoAcu, ImportaEncabezadoIngresoNoAcu, ImportaEncabezadoJubTotalUnaExhibicion, ImportaEncabezadoJubTotalParcialidad, ImportaEncabezadoJubMontoDiario, ImportaEncabezadoSubsidioCausado ";
         // Only status-1 headers are copied. The next step moves them to 2, so a repeated insert
         // in the same run finds nothing new. CveFteMT is read from the header row, where it was
         // stamped earlier from AV151CveFteMT.
         AV147SentenciaSQL += "FROM ImportaEncabezado where ImportaEncabezadoTRefEstatus=1 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         AV147SentenciaSQL = "update ImportaEncabezado set ImportaEncabezadoTRefEstatus=2 where ImportaEncabezadoTRefEstatus=1 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Each concept goes under its header's TimNominaId, computed with the same offset as the
         // header insert. Its TimNominaConceptoId is the per-header number from the running count.
         // A detail row that kept reference 0 is written under a TimNominaId equal to the offset
         // itself.
         AV147SentenciaSQL = "INSERT INTO FETimbradoNominaConceptos (CveFteMT, TimNominaId, TimNominaConceptoId, TimNominaConceptoTipoConcepto, TimNominaConceptoTipoSAT, TimNominaConceptoClave, TimNominaConceptoConcepto, TimNominaConceptoImporteGravado, TimNominaConceptoImporteExento) ";
         // CveFteMT is written as a literal taken from AV151CveFteMT, trimmed and with quotes
         // doubled, rather than read from a column. Only rows at TEstatus 0 are taken.
         this.AV147SentenciaSQL = AV147SentenciaSQL + "SELECT '" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' AS CVEFTE, ImportaDetalleTIDReferencia+" + StringUtil.Trim( StringUtil.Str( (decimal)(AV150Consecutivo), 6, 0)) + ", ImportaDetalleTConsecutivoIDRef, ImportaDetalleTTipoMov, ImportaDetalleTTipoSat, ImportaDetalleTClave, ImportaDetalleTConcepto, ImportaDetalleTImporteGravado, ImportaDetalleTImporteExento FROM ImportaDetalle where ImportaDetalleTEstatus=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Marks the copied concepts, so the TEstatus filter leaves them out if the concept insert
         // runs again.
         AV147SentenciaSQL = "update ImportaDetalle set ImportaDetalleTEstatus=1 where ImportaDetalleTEstatus=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Builds TimNominaAntiguedad as 'P', a whole number of weeks, and 'W'. DATEDIFF(week)
         // counts week boundaries between the start date and FechaFinalPago-7. If that shifted end
         // falls 70 days after the start, it gives 10 and the result is 'P10W'. Only new rows of
         // the current source key are selected. Whether 'nmig12DEF' matches the stored 'NMIG12DEF'
         // depends on the column's collation.
         AV147SentenciaSQL = "UPDATE FETimbradoNomina SET TimNominaAntiguedad =  { fn CONCAT('P', CONVERT(VARCHAR(12), DATEDIFF(week, TimNominaFechaInicioRealLaboral, TimNominaFechaFinalPago-7), 103)) } + 'W' where FacturasId=0 AND TimNominaTipoNomina= 'nmig12DEF' and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "'";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Replaces Ü with U, and on the next line ì with I, in the department names of new
         // 'NMIG12DEF' rows of the current source key. replace changes every occurrence in the
         // string and leaves a null department null.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'Ü','U') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'ì','I') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Concept names are cleaned through a join with FETimbradoNomina, because the FacturasId
         // and TipoNomina conditions live on the header table. Only concepts whose header is a new
         // 'nmig12def' row of the current source key are touched, and here ¦ becomes a space.
         AV147SentenciaSQL = "update FETimbradoNominaConceptos set TimNominaConceptoConcepto=replace(TimNominaConceptoConcepto, '¦',' ') FROM FETimbradoNominaConceptos INNER JOIN ";
         AV147SentenciaSQL += "FETimbradoNomina ON FETimbradoNominaConceptos.CveFteMT = FETimbradoNomina.CveFteMT AND FETimbradoNominaConceptos.TimNominaId = FETimbradoNomina.TimNominaId ";
         AV147SentenciaSQL = AV147SentenciaSQL + "WHERE (FETimbradoNominaConceptos.CveFteMT = '" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "') AND (FETimbradoNomina.FacturasId = 0) AND (FETimbradoNomina.TimNominaTipoNomina = 'nmig12def') ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Same join and filter as the step above, this time replacing º with a space.
         AV147SentenciaSQL = "update FETimbradoNominaConceptos set TimNominaConceptoConcepto=replace(TimNominaConceptoConcepto, 'º',' ') FROM FETimbradoNominaConceptos INNER JOIN ";
         AV147SentenciaSQL += "FETimbradoNomina ON FETimbradoNominaConceptos.CveFteMT = FETimbradoNomina.CveFteMT AND FETimbradoNominaConceptos.TimNominaId = FETimbradoNomina.TimNominaId ";
         AV147SentenciaSQL = AV147SentenciaSQL + "WHERE (FETimbradoNominaConceptos.CveFteMT = '" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "') AND (FETimbradoNomina.FacturasId = 0) AND (FETimbradoNomina.TimNominaTipoNomina = 'nmig12def') ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Here Ð becomes the two characters 'D ', so each replacement makes the concept name one
         // character longer. The department cleanup below maps the same character to 'N' instead.
         AV147SentenciaSQL = "update FETimbradoNominaConceptos set TimNominaConceptoConcepto=replace(TimNominaConceptoConcepto, 'Ð','D ') FROM FETimbradoNominaConceptos INNER JOIN ";
         AV147SentenciaSQL += "FETimbradoNomina ON FETimbradoNominaConceptos.CveFteMT = FETimbradoNomina.CveFteMT AND FETimbradoNominaConceptos.TimNominaId = FETimbradoNomina.TimNominaId ";
         AV147SentenciaSQL = AV147SentenciaSQL + "WHERE (FETimbradoNominaConceptos.CveFteMT = '" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "') AND (FETimbradoNomina.FacturasId = 0) AND (FETimbradoNomina.TimNominaTipoNomina = 'nmig12def') ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // A second set of department replacements for the current source key. Ë and ô become O, â
         // becomes A, æ and Ð become N, í becomes I, and full stops become spaces. They run in one
         // batch in this order.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'Ë','O') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'ô','O') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'â','A') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'æ','N') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'í','I') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, 'Ð','N') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         AV147SentenciaSQL = AV147SentenciaSQL + "update FETimbradoNomina set TimNominaDepartamento = replace(TimNominaDepartamento, '.',' ') WHERE FACTURASID=0 and cveftemt='" + StringUtil.StrReplace( StringUtil.Trim( AV151CveFteMT), "'", "''") + "' and TimNominaTipoNomina='NMIG12DEF' ";
         // This job-title update has only the FacturasId filter, with no source key or TipoNomina
         // condition. It therefore also reaches FETimbradoNomina rows of other source keys that
         // still have FacturasId 0.
         AV147SentenciaSQL += "update FETimbradoNomina set TimNominaPuesto=replace(TimNominaPuesto, '.',' ') WHERE FACTURASID=0 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Sets the base contribution salary to 0 on every new row whose regime is not '02',
         // across all source keys and payroll types. A null TipoRegimen fails the <> test and
         // keeps its salary.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaSalarioBaseCorApor=0 where facturasid=0 and TimNominaTipoRegimen <> '02' ";
         // Empties RegistroPatronal for contract types 99, '09' and 10. The literals 99 and 10 are
         // numbers while '09' is text, so SQL Server converts the column to a number for the first
         // and third comparisons. Under those comparisons '099' counts as 99 and ' 10' as 10.
         AV147SentenciaSQL += "update FETimbradoNomina set TimNominaRegistroPatronal='' where FacturasId=0 and TimNominaTipoContrato=99 ";
         AV147SentenciaSQL += "update FETimbradoNomina set TimNominaRegistroPatronal='' where FacturasId=0 and TimNominaTipoContrato='09' ";
         AV147SentenciaSQL += "update FETimbradoNomina set TimNominaRegistroPatronal='' where FacturasId=0 and TimNominaTipoContrato=10 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Sets periodicity 99 on new 'NMIG12DEF' rows whose SubPeriodo is 2. Through the header
         // mapping, these are the headers whose TipoNomina was not 'O'.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaPeriodicidadPago=99 where facturasid=0 and TimNominaTipoNomina='NMIG12DEF' AND TimbradoNominaSubPeriodo=2 ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Rewrites contract type '03' to 99 on all new rows. This runs after RegistroPatronal was
         // emptied for type 99, so rows changed here keep their RegistroPatronal. If this step
         // moved before that batch, their RegistroPatronal would be emptied too.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaTipoContrato=99 WHERE (TimNominaTipoContrato = '03') AND (FacturasId = 0) ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Builds the double-overtime records. Each new header is joined to each of its concepts
         // with type 'P', SAT type '019' and key '4', and days, type, hours and amount are taken
         // from the header's double-overtime columns. TimbradoNominaHorasExt12Id is fixed at 1 for
         // this kind. A header with two such concepts gets two rows, and a header with none gets
         // no row.
         AV147SentenciaSQL = "Insert into FETimbradoNominaHorasExtras12 (CveFteMT, TimNominaId, TimNominaConceptoId, TimbradoNominaHorasExt12Id, TimbradoNominaHorasExt12Dias, TimbradoNominaHorasExt12TipoHoras, TimbradoNominaHorasExt12HorasExt, TimbradoNominaHorasExt12ImpPagado) ";
         AV147SentenciaSQL += "SELECT FETimbradoNomina.CveFteMT, FETimbradoNomina.TimNominaId, FETimbradoNominaConceptos.TimNominaConceptoId, 1 AS IDHRS, FETimbradoNomina.DiasHorasExtraDoble, FETimbradoNomina.TipoHorasExtrasDoble, FETimbradoNomina.CantidadHorasExtrasDoble, FETimbradoNomina.ImporteHorasExtrasDoble ";
         AV147SentenciaSQL += "FROM FETimbradoNomina INNER JOIN FETimbradoNominaConceptos ON FETimbradoNomina.CveFteMT = FETimbradoNominaConceptos.CveFteMT AND FETimbradoNomina.TimNominaId = FETimbradoNominaConceptos.TimNominaId ";
         // The process filter compares TimbradoProceso with AV11ImportacionDatosNominaProceso,
         // trimmed and with quotes doubled. There is no source-key filter, so rows of other keys
         // with the same process value and FacturasId 0 are included as well.
         AV147SentenciaSQL = AV147SentenciaSQL + "WHERE (FETimbradoNomina.FacturasId = 0) AND (FETimbradoNominaConceptos.TimNominaConceptoTipoConcepto = 'P') AND (FETimbradoNominaConceptos.TimNominaConceptoTipoSAT = '019') AND (FETimbradoNominaConceptos.TimNominaConceptoClave = '4') AND FETimbradoNomina.TimbradoProceso='" + StringUtil.StrReplace( StringUtil.Trim( AV11ImportacionDatosNominaProceso), "'", "''") + "' ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Same construction for Sunday overtime: concepts with key '9', id 2, and the header's
         // Domingo columns, under the same FacturasId and process filter.
         AV147SentenciaSQL = "insert into FETimbradoNominaHorasExtras12 (CveFteMT, TimNominaId, TimNominaConceptoId, TimbradoNominaHorasExt12Id, TimbradoNominaHorasExt12Dias, TimbradoNominaHorasExt12TipoHoras, TimbradoNominaHorasExt12HorasExt, TimbradoNominaHorasExt12ImpPagado) ";
         AV147SentenciaSQL += "SELECT FETimbradoNomina.CveFteMT, FETimbradoNomina.TimNominaId, FETimbradoNominaConceptos.TimNominaConceptoId, 2 AS IDHRS, FETimbradoNomina.DiasHorasExtraDOMINGO, FETimbradoNomina.TipoHorasExtrasDomingo, FETimbradoNomina.CantidadHorasExtrasDomingo, FETimbradoNomina.ImporteHorasExtrasDomingo ";
         AV147SentenciaSQL += "FROM  FETimbradoNomina INNER JOIN FETimbradoNominaConceptos ON FETimbradoNomina.CveFteMT = FETimbradoNominaConceptos.CveFteMT AND FETimbradoNomina.TimNominaId = FETimbradoNominaConceptos.TimNominaId ";
         AV147SentenciaSQL = AV147SentenciaSQL + "WHERE (FETimbradoNomina.FacturasId = 0) AND (FETimbradoNominaConceptos.TimNominaConceptoTipoConcepto = 'P') AND (FETimbradoNominaConceptos.TimNominaConceptoTipoSAT = '019') AND (FETimbradoNominaConceptos.TimNominaConceptoClave = '9') AND FETimbradoNomina.TimbradoProceso='" + StringUtil.StrReplace( StringUtil.Trim( AV11ImportacionDatosNominaProceso), "'", "''") + "' ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
         // Repeats, for 'NMIG12DEF' rows only, the salary reset that was applied to all payroll
         // types earlier. It is the last step of the routine.
         AV147SentenciaSQL = "update FETimbradoNomina set TimNominaSalarioBaseCorApor = 0 Where FacturasId = 0 and TimNominaTipoRegimen <> '02' and TimNominaTipoNomina='NMIG12DEF' ";
         cmdBuffer=" "+AV147SentenciaSQL ;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         context.CommitDataStores("ImportaDatosNomina");
      }

   }

}
