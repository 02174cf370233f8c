/*
 * Holds the SQL Server statements for the employees of a payroll import and their concept rows,
 * and copies query results back into caller buffers. getCursors builds the static CursorDef array
 * on its first call and wraps each entry in a ForEachCursor for queries or an UpdateCursor for
 * INSERT, UPDATE and DELETE, so a cursor's number is its position in that array. After a query
 * fetches a row, getResults uses the same number to choose which columns to read, with which
 * getter, into which buffer slot, and getKey reads the four-column employee key that several
 * shapes share. Each statement's position, its ParDef order and the buffer layout in getResults
 * must stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of impnominaempleado: the employees of a payroll import
   /// (FeImpNominaEmpleado, key import, employee, post and process) and their concepts
   /// (FeImpNominaEmpleadoConceptos, the same key and the concept's id), with the import they
   /// belong to (FEImpNomina). The index of each cursor is the one of the pr_default calls and of
   /// the buffers impnominaempleado.initialize gives the DataStoreProvider: the concepts 0 (to
   /// change), 1, 15, 16 and 20 (of an employee), 17 to 19 insert, update and delete; the employee
   /// 2 and 10 (to change), 3, 5, 7, 8 and 9 (the next and the previous key), 14 (all), 11 to 13
   /// insert, update and delete; 4, 6 and 21 look for the import. Parameters in the order the page
   /// passes them.
   /// </summary>
   public class impnominaempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on every call, but each one wraps an entry of the
      /// shared static def array. Positions 0 to 10, 14 to 16, 20 and 21 are ForEachCursor around
      /// SELECT statements. Positions 11 to 13 and 17 to 19 are UpdateCursor around INSERT, UPDATE
      /// and DELETE statements, which return no rows, so getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because that array reads def[0] to def[21]
         // directly. On the first call it fills def; on later calls its null check makes it do
         // nothing.
         cursorDefinitions();
         // Entry n wraps def[n], so moving or inserting a definition shifts every later number.
         // For example, placing a new SELECT before T000Z13 would make cursor 11 a query and push
         // the employee INSERT to 12, out of step with the case labels in getResults.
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
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         };
      }

      /// <summary>
      /// Static, so the 22 definitions built on first use (indexes 0 to 21) are shared by every
      /// instance of this class for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists first, because each CursorDef constructor takes one. Several
      /// statements share a list: prmKey4 serves every statement filtered by the four-column
      /// employee key, prmKey5 those also filtered by the concept id, and prmImport the lookups by
      /// import alone. Each list holds one ParDef per placeholder, in the order the placeholders
      /// appear in the statement text.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only a null def is filled, so the statements are built once, and a later call cannot
         // replace an array that is already set.
         if ( def == null )
         {
            // The employee key. Import, employee and post are Int32 with a length of 6, and
            // process is VarChar of up to 20. ImpNominaId comes first, the same order as the WHERE
            // clauses that use this list and as the buffer order getKey reads back.
            Object[] prmKey4 = new Object[] {new ParDef("@ImpNominaId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0)};
            // The employee key plus the concept id, in the order of the five equality tests in the
            // concept lookups, the concept DELETE (T000Z21) and the single-concept reads at 0, 1,
            // 15 and 16.
            Object[] prmKey5 = new Object[] {new ParDef("@ImpNominaId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoConceptosId",GXType.Int32,6,0)};
            // Used by three lookups on FEImpNomina (T000Z6, T000Z8 and T000Z23, cursors 4, 6 and
            // 21), which have the same SQL text and differ only in position.
            Object[] prmImport = new Object[] {new ParDef("@ImpNominaId",GXType.Int32,6,0)};
            // An empty list for T000Z16 (cursor 14), which has no WHERE clause and lists every
            // employee key.
            Object[] prmNone = new Object[] {};
            // Follows the INSERT column list, in which ImpNominaId comes last, after the 33
            // employee columns, not first as in prmKey4; that makes 34 entries. Decimal 14,2
            // allows 14 digits with 2 after the point, so values up to 999999999999.99. Char sizes
            // match the fixed-length reads in getResults, for example Cuenta at 20 and
            // CodigoPostal at 5.
            Object[] prmT000Z13 = new Object[] {new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoRFC",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoCURP",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoApePaterno",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoApeMaterno",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoNombre",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoTipoRegimen",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoPagoFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoInicialFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoFinalFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoNumeroDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoDepartamento",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoPuesto",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoCuenta",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoBanco",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoReLaFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoAntiguedad",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoRiesgoPuesto",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoTipoContrato",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoRegistrolPatronal",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoSalario",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoNumeroSS",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoPeriodicidad",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoTipoNomina",GXType.Char,1,0) ,new ParDef("@ImpNominaEmpleadoTipoJornada",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoMetodoPago",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoEntidad",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoCodigoPostal",GXType.Char,5,0) ,new ParDef("@ImpNominaEmpleadoRegimenFiscal",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoOrigen",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaId",GXType.Int32,6,0)};
            // Holds the 30 SET values from RFC to Importe, then the four key columns in WHERE
            // order, 34 entries in all. The key columns appear only in the WHERE clause, so this
            // statement never changes a row's key.
            Object[] prmT000Z14 = new Object[] {new ParDef("@ImpNominaEmpleadoRFC",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoCURP",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoApePaterno",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoApeMaterno",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoNombre",GXType.VarChar,60,0) ,new ParDef("@ImpNominaEmpleadoTipoRegimen",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoPagoFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoInicialFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoFinalFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoNumeroDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoDepartamento",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoPuesto",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoCuenta",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoBanco",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoReLaFecha",GXType.Date,8,0) ,new ParDef("@ImpNominaEmpleadoAntiguedad",GXType.VarChar,40,0) ,new ParDef("@ImpNominaEmpleadoRiesgoPuesto",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoTipoContrato",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoRegistrolPatronal",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoSalario",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoNumeroSS",GXType.Char,20,0) ,new ParDef("@ImpNominaEmpleadoPeriodicidad",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoTipoNomina",GXType.Char,1,0) ,new ParDef("@ImpNominaEmpleadoTipoJornada",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoMetodoPago",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoEntidad",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoCodigoPostal",GXType.Char,5,0) ,new ParDef("@ImpNominaEmpleadoRegimenFiscal",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoOrigen",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0)};
            // Concept INSERT, with the five key columns first, ImpNominaId leading as in the
            // column list, then the 11 concept data columns from Tipo to IncapacidadTipo: 16
            // entries.
            Object[] prmT000Z19 = new Object[] {new ParDef("@ImpNominaId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoConceptosId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoConceptosTipo",GXType.Char,1,0) ,new ParDef("@ImpNominaEmpleadoConceptosClave",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoConceptosInterno",GXType.Char,8,0) ,new ParDef("@ImpNominaEmpleadoConceptosDescripcion",GXType.VarChar,100,0) ,new ParDef("@ImpNominaEmpleadoConceptosGravadoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoConceptosExentoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoConceptosHEDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosHETipo",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoConceptosHECantidad",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosIncapacidadDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosIncapacidadTipo",GXType.Char,2,0)};
            // Concept UPDATE, with the 11 SET values first and then the five key columns in WHERE
            // order, so the concept's key is never rewritten.
            Object[] prmT000Z20 = new Object[] {new ParDef("@ImpNominaEmpleadoConceptosTipo",GXType.Char,1,0) ,new ParDef("@ImpNominaEmpleadoConceptosClave",GXType.Char,3,0) ,new ParDef("@ImpNominaEmpleadoConceptosInterno",GXType.Char,8,0) ,new ParDef("@ImpNominaEmpleadoConceptosDescripcion",GXType.VarChar,100,0) ,new ParDef("@ImpNominaEmpleadoConceptosGravadoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoConceptosExentoImporte",GXType.Decimal,14,2) ,new ParDef("@ImpNominaEmpleadoConceptosHEDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosHETipo",GXType.Char,2,0) ,new ParDef("@ImpNominaEmpleadoConceptosHECantidad",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosIncapacidadDias",GXType.Int16,4,0) ,new ParDef("@ImpNominaEmpleadoConceptosIncapacidadTipo",GXType.Char,2,0) ,new ParDef("@ImpNominaId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoId",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoPlaza",GXType.Int32,6,0) ,new ParDef("@ImpNominaEmpleadoProceso",GXType.VarChar,20,0) ,new ParDef("@ImpNominaEmpleadoConceptosId",GXType.Int32,6,0)};
            // T000Z10 and T000Z11 (cursors 8 and 9) find the neighbouring employee by comparing
            // the four key columns in order. From the key (5, 12, 3, 'B'), the OR branches for
            // T000Z10 accept (5,12,3,'C'), (5,13,1,'A') and (6,1,1,'A'), and TOP 1 with the
            // ascending ORDER BY picks (5,12,3,'C'). T000Z11 uses < and DESC, so it picks the
            // nearest key below. Process compares as text under the database collation.
            def = new CursorDef[] {
                 new CursorDef("T000Z2", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId], [ImpNominaEmpleadoConceptosTipo], [ImpNominaEmpleadoConceptosClave], [ImpNominaEmpleadoConceptosInterno], [ImpNominaEmpleadoConceptosDescripcion], [ImpNominaEmpleadoConceptosGravadoImporte], [ImpNominaEmpleadoConceptosExentoImporte], [ImpNominaEmpleadoConceptosHEDias], [ImpNominaEmpleadoConceptosHETipo], [ImpNominaEmpleadoConceptosHECantidad], [ImpNominaEmpleadoConceptosIncapacidadDias], [ImpNominaEmpleadoConceptosIncapacidadTipo] FROM [FeImpNominaEmpleadoConceptos] WITH (UPDLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z3", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId], [ImpNominaEmpleadoConceptosTipo], [ImpNominaEmpleadoConceptosClave], [ImpNominaEmpleadoConceptosInterno], [ImpNominaEmpleadoConceptosDescripcion], [ImpNominaEmpleadoConceptosGravadoImporte], [ImpNominaEmpleadoConceptosExentoImporte], [ImpNominaEmpleadoConceptosHEDias], [ImpNominaEmpleadoConceptosHETipo], [ImpNominaEmpleadoConceptosHECantidad], [ImpNominaEmpleadoConceptosIncapacidadDias], [ImpNominaEmpleadoConceptosIncapacidadTipo] FROM [FeImpNominaEmpleadoConceptos] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z4", "SELECT [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoRFC], [ImpNominaEmpleadoCURP], [ImpNominaEmpleadoApePaterno], [ImpNominaEmpleadoApeMaterno], [ImpNominaEmpleadoNombre], [ImpNominaEmpleadoTipoRegimen], [ImpNominaEmpleadoPagoFecha], [ImpNominaEmpleadoInicialFecha], [ImpNominaEmpleadoFinalFecha], [ImpNominaEmpleadoNumeroDias], [ImpNominaEmpleadoDepartamento], [ImpNominaEmpleadoPuesto], [ImpNominaEmpleadoCuenta], [ImpNominaEmpleadoBanco], [ImpNominaEmpleadoReLaFecha], [ImpNominaEmpleadoAntiguedad], [ImpNominaEmpleadoRiesgoPuesto], [ImpNominaEmpleadoTipoContrato], [ImpNominaEmpleadoRegistrolPatronal], [ImpNominaEmpleadoSalario], [ImpNominaEmpleadoNumeroSS], [ImpNominaEmpleadoPeriodicidad], [ImpNominaEmpleadoTipoNomina], [ImpNominaEmpleadoTipoJornada], [ImpNominaEmpleadoMetodoPago], [ImpNominaEmpleadoEntidad], [ImpNominaEmpleadoCodigoPostal], [ImpNominaEmpleadoRegimenFiscal], [ImpNominaEmpleadoOrigen], [ImpNominaEmpleadoImporte], [ImpNominaId] FROM [FeImpNominaEmpleado] WITH (UPDLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z5", "SELECT [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoRFC], [ImpNominaEmpleadoCURP], [ImpNominaEmpleadoApePaterno], [ImpNominaEmpleadoApeMaterno], [ImpNominaEmpleadoNombre], [ImpNominaEmpleadoTipoRegimen], [ImpNominaEmpleadoPagoFecha], [ImpNominaEmpleadoInicialFecha], [ImpNominaEmpleadoFinalFecha], [ImpNominaEmpleadoNumeroDias], [ImpNominaEmpleadoDepartamento], [ImpNominaEmpleadoPuesto], [ImpNominaEmpleadoCuenta], [ImpNominaEmpleadoBanco], [ImpNominaEmpleadoReLaFecha], [ImpNominaEmpleadoAntiguedad], [ImpNominaEmpleadoRiesgoPuesto], [ImpNominaEmpleadoTipoContrato], [ImpNominaEmpleadoRegistrolPatronal], [ImpNominaEmpleadoSalario], [ImpNominaEmpleadoNumeroSS], [ImpNominaEmpleadoPeriodicidad], [ImpNominaEmpleadoTipoNomina], [ImpNominaEmpleadoTipoJornada], [ImpNominaEmpleadoMetodoPago], [ImpNominaEmpleadoEntidad], [ImpNominaEmpleadoCodigoPostal], [ImpNominaEmpleadoRegimenFiscal], [ImpNominaEmpleadoOrigen], [ImpNominaEmpleadoImporte], [ImpNominaId] FROM [FeImpNominaEmpleado] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z6", "SELECT [ImpNominaId] FROM [FEImpNomina] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmImport,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z7", "SELECT TM1.[ImpNominaEmpleadoId], TM1.[ImpNominaEmpleadoPlaza], TM1.[ImpNominaEmpleadoProceso], TM1.[ImpNominaEmpleadoRFC], TM1.[ImpNominaEmpleadoCURP], TM1.[ImpNominaEmpleadoApePaterno], TM1.[ImpNominaEmpleadoApeMaterno], TM1.[ImpNominaEmpleadoNombre], TM1.[ImpNominaEmpleadoTipoRegimen], TM1.[ImpNominaEmpleadoPagoFecha], TM1.[ImpNominaEmpleadoInicialFecha], TM1.[ImpNominaEmpleadoFinalFecha], TM1.[ImpNominaEmpleadoNumeroDias], TM1.[ImpNominaEmpleadoDepartamento], TM1.[ImpNominaEmpleadoPuesto], TM1.[ImpNominaEmpleadoCuenta], TM1.[ImpNominaEmpleadoBanco], TM1.[ImpNominaEmpleadoReLaFecha], TM1.[ImpNominaEmpleadoAntiguedad], TM1.[ImpNominaEmpleadoRiesgoPuesto], TM1.[ImpNominaEmpleadoTipoContrato], TM1.[ImpNominaEmpleadoRegistrolPatronal], TM1.[ImpNominaEmpleadoSalario], TM1.[ImpNominaEmpleadoNumeroSS], TM1.[ImpNominaEmpleadoPeriodicidad], TM1.[ImpNominaEmpleadoTipoNomina], TM1.[ImpNominaEmpleadoTipoJornada], TM1.[ImpNominaEmpleadoMetodoPago], TM1.[ImpNominaEmpleadoEntidad], TM1.[ImpNominaEmpleadoCodigoPostal], TM1.[ImpNominaEmpleadoRegimenFiscal], TM1.[ImpNominaEmpleadoOrigen], TM1.[ImpNominaEmpleadoImporte], TM1.[ImpNominaId] FROM [FeImpNominaEmpleado] TM1 WITH (NOLOCK) WHERE TM1.[ImpNominaId] = @ImpNominaId and TM1.[ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and TM1.[ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and TM1.[ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ORDER BY TM1.[ImpNominaId], TM1.[ImpNominaEmpleadoId], TM1.[ImpNominaEmpleadoPlaza], TM1.[ImpNominaEmpleadoProceso] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z8", "SELECT [ImpNominaId] FROM [FEImpNomina] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmImport,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z9", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] FROM [FeImpNominaEmpleado] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z10", "SELECT TOP 1 [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] FROM [FeImpNominaEmpleado] WITH (NOLOCK) WHERE ( [ImpNominaId] > @ImpNominaId ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] > @ImpNominaEmpleadoId ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] > @ImpNominaEmpleadoPlaza ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] > @ImpNominaEmpleadoProceso ) ORDER BY [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z11", "SELECT TOP 1 [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] FROM [FeImpNominaEmpleado] WITH (NOLOCK) WHERE ( [ImpNominaId] < @ImpNominaId ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] < @ImpNominaEmpleadoId ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] < @ImpNominaEmpleadoPlaza ) or ( [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] < @ImpNominaEmpleadoProceso ) ORDER BY [ImpNominaId] DESC, [ImpNominaEmpleadoId] DESC, [ImpNominaEmpleadoPlaza] DESC, [ImpNominaEmpleadoProceso] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z12", "SELECT [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoRFC], [ImpNominaEmpleadoCURP], [ImpNominaEmpleadoApePaterno], [ImpNominaEmpleadoApeMaterno], [ImpNominaEmpleadoNombre], [ImpNominaEmpleadoTipoRegimen], [ImpNominaEmpleadoPagoFecha], [ImpNominaEmpleadoInicialFecha], [ImpNominaEmpleadoFinalFecha], [ImpNominaEmpleadoNumeroDias], [ImpNominaEmpleadoDepartamento], [ImpNominaEmpleadoPuesto], [ImpNominaEmpleadoCuenta], [ImpNominaEmpleadoBanco], [ImpNominaEmpleadoReLaFecha], [ImpNominaEmpleadoAntiguedad], [ImpNominaEmpleadoRiesgoPuesto], [ImpNominaEmpleadoTipoContrato], [ImpNominaEmpleadoRegistrolPatronal], [ImpNominaEmpleadoSalario], [ImpNominaEmpleadoNumeroSS], [ImpNominaEmpleadoPeriodicidad], [ImpNominaEmpleadoTipoNomina], [ImpNominaEmpleadoTipoJornada], [ImpNominaEmpleadoMetodoPago], [ImpNominaEmpleadoEntidad], [ImpNominaEmpleadoCodigoPostal], [ImpNominaEmpleadoRegimenFiscal], [ImpNominaEmpleadoOrigen], [ImpNominaEmpleadoImporte], [ImpNominaId] FROM [FeImpNominaEmpleado] WITH (UPDLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z13", "INSERT INTO [FeImpNominaEmpleado]([ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoRFC], [ImpNominaEmpleadoCURP], [ImpNominaEmpleadoApePaterno], [ImpNominaEmpleadoApeMaterno], [ImpNominaEmpleadoNombre], [ImpNominaEmpleadoTipoRegimen], [ImpNominaEmpleadoPagoFecha], [ImpNominaEmpleadoInicialFecha], [ImpNominaEmpleadoFinalFecha], [ImpNominaEmpleadoNumeroDias], [ImpNominaEmpleadoDepartamento], [ImpNominaEmpleadoPuesto], [ImpNominaEmpleadoCuenta], [ImpNominaEmpleadoBanco], [ImpNominaEmpleadoReLaFecha], [ImpNominaEmpleadoAntiguedad], [ImpNominaEmpleadoRiesgoPuesto], [ImpNominaEmpleadoTipoContrato], [ImpNominaEmpleadoRegistrolPatronal], [ImpNominaEmpleadoSalario], [ImpNominaEmpleadoNumeroSS], [ImpNominaEmpleadoPeriodicidad], [ImpNominaEmpleadoTipoNomina], [ImpNominaEmpleadoTipoJornada], [ImpNominaEmpleadoMetodoPago], [ImpNominaEmpleadoEntidad], [ImpNominaEmpleadoCodigoPostal], [ImpNominaEmpleadoRegimenFiscal], [ImpNominaEmpleadoOrigen], [ImpNominaEmpleadoImporte], [ImpNominaId]) VALUES(@ImpNominaEmpleadoId, @ImpNominaEmpleadoPlaza, @ImpNominaEmpleadoProceso, @ImpNominaEmpleadoRFC, @ImpNominaEmpleadoCURP, @ImpNominaEmpleadoApePaterno, @ImpNominaEmpleadoApeMaterno, @ImpNominaEmpleadoNombre, @ImpNominaEmpleadoTipoRegimen, @ImpNominaEmpleadoPagoFecha, @ImpNominaEmpleadoInicialFecha, @ImpNominaEmpleadoFinalFecha, @ImpNominaEmpleadoNumeroDias, @ImpNominaEmpleadoDepartamento, @ImpNominaEmpleadoPuesto, @ImpNominaEmpleadoCuenta, @ImpNominaEmpleadoBanco, @ImpNominaEmpleadoReLaFecha, @ImpNominaEmpleadoAntiguedad, @ImpNominaEmpleadoRiesgoPuesto, @ImpNominaEmpleadoTipoContrato, @ImpNominaEmpleadoRegistrolPatronal, @ImpNominaEmpleadoSalario, @ImpNominaEmpleadoNumeroSS, @ImpNominaEmpleadoPeriodicidad, @ImpNominaEmpleadoTipoNomina, @ImpNominaEmpleadoTipoJornada, @ImpNominaEmpleadoMetodoPago, @ImpNominaEmpleadoEntidad, @ImpNominaEmpleadoCodigoPostal, @ImpNominaEmpleadoRegimenFiscal, @ImpNominaEmpleadoOrigen, @ImpNominaEmpleadoImporte, @ImpNominaId)", GxErrorMask.GX_NOMASK,prmT000Z13)
                ,new CursorDef("T000Z14", "UPDATE [FeImpNominaEmpleado] SET [ImpNominaEmpleadoRFC]=@ImpNominaEmpleadoRFC, [ImpNominaEmpleadoCURP]=@ImpNominaEmpleadoCURP, [ImpNominaEmpleadoApePaterno]=@ImpNominaEmpleadoApePaterno, [ImpNominaEmpleadoApeMaterno]=@ImpNominaEmpleadoApeMaterno, [ImpNominaEmpleadoNombre]=@ImpNominaEmpleadoNombre, [ImpNominaEmpleadoTipoRegimen]=@ImpNominaEmpleadoTipoRegimen, [ImpNominaEmpleadoPagoFecha]=@ImpNominaEmpleadoPagoFecha, [ImpNominaEmpleadoInicialFecha]=@ImpNominaEmpleadoInicialFecha, [ImpNominaEmpleadoFinalFecha]=@ImpNominaEmpleadoFinalFecha, [ImpNominaEmpleadoNumeroDias]=@ImpNominaEmpleadoNumeroDias, [ImpNominaEmpleadoDepartamento]=@ImpNominaEmpleadoDepartamento, [ImpNominaEmpleadoPuesto]=@ImpNominaEmpleadoPuesto, [ImpNominaEmpleadoCuenta]=@ImpNominaEmpleadoCuenta, [ImpNominaEmpleadoBanco]=@ImpNominaEmpleadoBanco, [ImpNominaEmpleadoReLaFecha]=@ImpNominaEmpleadoReLaFecha, [ImpNominaEmpleadoAntiguedad]=@ImpNominaEmpleadoAntiguedad, [ImpNominaEmpleadoRiesgoPuesto]=@ImpNominaEmpleadoRiesgoPuesto, [ImpNominaEmpleadoTipoContrato]=@ImpNominaEmpleadoTipoContrato, [ImpNominaEmpleadoRegistrolPatronal]=@ImpNominaEmpleadoRegistrolPatronal, [ImpNominaEmpleadoSalario]=@ImpNominaEmpleadoSalario, [ImpNominaEmpleadoNumeroSS]=@ImpNominaEmpleadoNumeroSS, [ImpNominaEmpleadoPeriodicidad]=@ImpNominaEmpleadoPeriodicidad, [ImpNominaEmpleadoTipoNomina]=@ImpNominaEmpleadoTipoNomina, [ImpNominaEmpleadoTipoJornada]=@ImpNominaEmpleadoTipoJornada, [ImpNominaEmpleadoMetodoPago]=@ImpNominaEmpleadoMetodoPago, [ImpNominaEmpleadoEntidad]=@ImpNominaEmpleadoEntidad, [ImpNominaEmpleadoCodigoPostal]=@ImpNominaEmpleadoCodigoPostal, [ImpNominaEmpleadoRegimenFiscal]=@ImpNominaEmpleadoRegimenFiscal, [ImpNominaEmpleadoOrigen]=@ImpNominaEmpleadoOrigen, [ImpNominaEmpleadoImporte]=@ImpNominaEmpleadoImporte  WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso", GxErrorMask.GX_NOMASK,prmT000Z14)
                ,new CursorDef("T000Z15", "DELETE FROM [FeImpNominaEmpleado]  WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso", GxErrorMask.GX_NOMASK,prmKey4)
                ,new CursorDef("T000Z16", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] FROM [FeImpNominaEmpleado] WITH (NOLOCK) ORDER BY [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso] ",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z17", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId], [ImpNominaEmpleadoConceptosTipo], [ImpNominaEmpleadoConceptosClave], [ImpNominaEmpleadoConceptosInterno], [ImpNominaEmpleadoConceptosDescripcion], [ImpNominaEmpleadoConceptosGravadoImporte], [ImpNominaEmpleadoConceptosExentoImporte], [ImpNominaEmpleadoConceptosHEDias], [ImpNominaEmpleadoConceptosHETipo], [ImpNominaEmpleadoConceptosHECantidad], [ImpNominaEmpleadoConceptosIncapacidadDias], [ImpNominaEmpleadoConceptosIncapacidadTipo] FROM [FeImpNominaEmpleadoConceptos] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId ORDER BY [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey5,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z18", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId] FROM [FeImpNominaEmpleadoConceptos] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z19", "INSERT INTO [FeImpNominaEmpleadoConceptos]([ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId], [ImpNominaEmpleadoConceptosTipo], [ImpNominaEmpleadoConceptosClave], [ImpNominaEmpleadoConceptosInterno], [ImpNominaEmpleadoConceptosDescripcion], [ImpNominaEmpleadoConceptosGravadoImporte], [ImpNominaEmpleadoConceptosExentoImporte], [ImpNominaEmpleadoConceptosHEDias], [ImpNominaEmpleadoConceptosHETipo], [ImpNominaEmpleadoConceptosHECantidad], [ImpNominaEmpleadoConceptosIncapacidadDias], [ImpNominaEmpleadoConceptosIncapacidadTipo]) VALUES(@ImpNominaId, @ImpNominaEmpleadoId, @ImpNominaEmpleadoPlaza, @ImpNominaEmpleadoProceso, @ImpNominaEmpleadoConceptosId, @ImpNominaEmpleadoConceptosTipo, @ImpNominaEmpleadoConceptosClave, @ImpNominaEmpleadoConceptosInterno, @ImpNominaEmpleadoConceptosDescripcion, @ImpNominaEmpleadoConceptosGravadoImporte, @ImpNominaEmpleadoConceptosExentoImporte, @ImpNominaEmpleadoConceptosHEDias, @ImpNominaEmpleadoConceptosHETipo, @ImpNominaEmpleadoConceptosHECantidad, @ImpNominaEmpleadoConceptosIncapacidadDias, @ImpNominaEmpleadoConceptosIncapacidadTipo)", GxErrorMask.GX_NOMASK,prmT000Z19)
                ,new CursorDef("T000Z20", "UPDATE [FeImpNominaEmpleadoConceptos] SET [ImpNominaEmpleadoConceptosTipo]=@ImpNominaEmpleadoConceptosTipo, [ImpNominaEmpleadoConceptosClave]=@ImpNominaEmpleadoConceptosClave, [ImpNominaEmpleadoConceptosInterno]=@ImpNominaEmpleadoConceptosInterno, [ImpNominaEmpleadoConceptosDescripcion]=@ImpNominaEmpleadoConceptosDescripcion, [ImpNominaEmpleadoConceptosGravadoImporte]=@ImpNominaEmpleadoConceptosGravadoImporte, [ImpNominaEmpleadoConceptosExentoImporte]=@ImpNominaEmpleadoConceptosExentoImporte, [ImpNominaEmpleadoConceptosHEDias]=@ImpNominaEmpleadoConceptosHEDias, [ImpNominaEmpleadoConceptosHETipo]=@ImpNominaEmpleadoConceptosHETipo, [ImpNominaEmpleadoConceptosHECantidad]=@ImpNominaEmpleadoConceptosHECantidad, [ImpNominaEmpleadoConceptosIncapacidadDias]=@ImpNominaEmpleadoConceptosIncapacidadDias, [ImpNominaEmpleadoConceptosIncapacidadTipo]=@ImpNominaEmpleadoConceptosIncapacidadTipo  WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId", GxErrorMask.GX_NOMASK,prmT000Z20)
                ,new CursorDef("T000Z21", "DELETE FROM [FeImpNominaEmpleadoConceptos]  WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso and [ImpNominaEmpleadoConceptosId] = @ImpNominaEmpleadoConceptosId", GxErrorMask.GX_NOMASK,prmKey5)
                ,new CursorDef("T000Z22", "SELECT [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId] FROM [FeImpNominaEmpleadoConceptos] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId and [ImpNominaEmpleadoId] = @ImpNominaEmpleadoId and [ImpNominaEmpleadoPlaza] = @ImpNominaEmpleadoPlaza and [ImpNominaEmpleadoProceso] = @ImpNominaEmpleadoProceso ORDER BY [ImpNominaId], [ImpNominaEmpleadoId], [ImpNominaEmpleadoPlaza], [ImpNominaEmpleadoProceso], [ImpNominaEmpleadoConceptosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey4,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000Z23", "SELECT [ImpNominaId] FROM [FEImpNomina] WITH (NOLOCK) WHERE [ImpNominaId] = @ImpNominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmImport,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The columns in the order each cursor selects them, each into its buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cursor number is the position from getCursors. Only query cursors have a case here,
         // so an update cursor or an unlisted number leaves buf untouched. Each buf[i] is a
         // one-element array allocated by the caller, and its cast must match the element type the
         // caller created. Reader columns start at 1, so column n goes to buf[n-1] in every shape.
         switch ( cursor )
         {
               // Cursors 0, 1 and 15 select the same 16 concept columns in the same order, so they
               // share one reader. Cursor 0 reads with UPDLOCK, which in SQL Server holds update
               // locks until the transaction ends, so the row cannot be changed by others between
               // this read and a later write in the same transaction.
               case 0 :
               // Cursor 1 is the NOLOCK form of 0, with the same WHERE on five columns. It takes
               // no shared locks, so it can return rows that other transactions have written but
               // not yet committed.
               case 1 :
               // Cursor 15 tests the same five columns and adds an ORDER BY on them, so any rows
               // arrive in key order: import, employee, post, process, then concept.
               case 15 :
                  // Columns 1 to 4 are the employee key in getKey's layout, so buf[0] to buf[3]
                  // hold import, employee, post and process, and the concept columns follow from
                  // buf[4]. Fixed-length Char columns are read with getString and their declared
                  // size, for example Tipo 1, Clave 3, Interno 8, HETipo 2 and IncapacidadTipo 2.
                  // Descripcion, a VarChar(100), uses getVarchar.
                  getKey( rslt, buf) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 3);
                  ((string[]) buf[7])[0] = rslt.getString(8, 8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 2);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 2);
                  // Ends the method once the concept row is copied, so nothing else writes to buf
                  // for this cursor.
                  return;
               // Cursors 2, 3, 5 and 10 select the 34 employee columns with the import id last.
               // Here buf[0] is the employee id and buf[33] the import id, unlike getKey's layout
               // where buf[0] is the import, so the caller's buffers for these cursors must follow
               // this order.
               case 2 :
               // Cursors 2 and 10 have the same UPDLOCK text and lock the employee row for the
               // rest of the transaction, while 3 reads the same row under NOLOCK.
               case 3 :
               // Cursor 5 aliases the table as TM1 and orders by the key, but it returns the same
               // columns in the same order, so it needs no reader of its own.
               case 5 :
               // The three Date parameters and ReLaFecha come back through getGXDate into the
               // DateTime buffers 9, 10, 11 and 17. NumeroDias and RiesgoPuesto, which are Int16
               // in the ParDefs, are read with getShort into short buffers. Salario and Importe,
               // Decimal 14,2, are read with getDecimal into buffers 22 and 32.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 2);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 20);
                  ((string[]) buf[16])[0] = rslt.getString(17, 3);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((string[]) buf[20])[0] = rslt.getString(21, 2);
                  ((string[]) buf[21])[0] = rslt.getString(22, 20);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
                  ((string[]) buf[23])[0] = rslt.getString(24, 20);
                  ((string[]) buf[24])[0] = rslt.getString(25, 2);
                  ((string[]) buf[25])[0] = rslt.getString(26, 1);
                  ((string[]) buf[26])[0] = rslt.getString(27, 2);
                  ((string[]) buf[27])[0] = rslt.getString(28, 2);
                  ((string[]) buf[28])[0] = rslt.getString(29, 3);
                  ((string[]) buf[29])[0] = rslt.getString(30, 5);
                  ((string[]) buf[30])[0] = rslt.getString(31, 3);
                  ((string[]) buf[31])[0] = rslt.getString(32, 2);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(33);
                  ((int[]) buf[33])[0] = rslt.getInt(34);
                  // Each of the 34 columns is read once, from 1 to 34, so the result shape and the
                  // SELECT list must change together.
                  return;
               // Cursors 4, 6 and 21 run the same one-column lookup on FEImpNomina. A row, and
               // with it this read into buf[0], comes back only when an import with that id
               // exists.
               case 4 :
               case 6 :
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 7 tests the full employee key and returns only those four columns, so a
               // returned row shows that an employee with that key exists, with no other columns
               // fetched.
               case 7 :
               // Cursor 8 returns at most one row because of TOP 1: the key right after the one
               // passed, or no row when the passed key is the last.
               case 8 :
               // Cursor 9 mirrors 8 with < and DESC ordering, giving the key right before the one
               // passed, or no row at the first key.
               case 9 :
               // Cursor 14 takes no parameters and returns every employee key of every import in
               // ascending key order.
               case 14 :
                  // All four shapes select ImpNominaId, EmpleadoId, Plaza and Proceso in that
                  // order, which is exactly what getKey reads.
                  getKey( rslt, buf) ;
                  return;
               // Cursor 16 tests all five concept key columns and returns only those columns, so a
               // returned row shows that the concept exists.
               case 16 :
               // Cursor 20 filters on the four employee columns only, so it lists every concept
               // key of one employee, ordered by concept id.
               case 20 :
                  // Both shapes put the employee key in buf[0] to buf[3] and the concept id, the
                  // fifth column, in buf[4].
                  getKey( rslt, buf) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

      /// <summary>
      /// Import, employee, post and process, from the first column on.
      /// </summary>
      private void getKey( IFieldGetter rslt ,
                           Object[] buf )
      {
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((int[]) buf[1])[0] = rslt.getInt(2);
         ((int[]) buf[2])[0] = rslt.getInt(3);
         ((string[]) buf[3])[0] = rslt.getVarchar(4);
      }

   }

}
