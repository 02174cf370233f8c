/*
 * Holds every SQL statement used to read, lock, insert, update and delete rows of the FEFACTURAS
 * table, and to look up or check rows of other tables that an invoice points to or that point to
 * it, and moves values between those statements and the caller's arrays. getCursors has
 * cursorDefinitions build a static array of 36 CursorDef entries once, then wraps each entry in a
 * ForEachCursor for queries or an UpdateCursor for the writing statements. Callers name a
 * statement only by its index: setParameters binds an Object[] onto it and getResults copies the
 * current row into one-element typed arrays. That index, shared by def, the cursor array and both
 * switch statements, is what ties the pieces together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper on top of DataStoreHelperBase and keeps no instance state of its
   /// own, since its one field, def, is static and shared by every instance.
   /// </summary>
   public class tfacturasfull__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per statement definition, with slot i wrapping def[i], so the slot
      /// number is the cursor value that setParameters and getResults later switch on. Each call
      /// allocates a new array and new cursor objects, while the CursorDef entries they wrap are
      /// the shared ones in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is filled, because def stays null until cursorDefinitions has
         // built it, and reading def[0] would otherwise throw a NullReferenceException.
         cursorDefinitions();
         // The length 36 equals the number of entries in def, named T001D2 to T001D37, so slot i
         // wraps the statement whose name ends in i + 2. Adding a definition means growing this
         // array and keeping every later index in step across both switch statements.
         Cursor[] cursors = new Cursor[36];
         // Slots 0 to 18 wrap SELECT statements, hence ForEachCursor; slot 0 is the locking
         // full-row read and slot 1 the unlocked one.
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         // Slots 2 to 7 read the client, source data and series named by an invoice and check that
         // its folio, payroll configuration and configuration period exist; slots 9 to 14 repeat
         // those same six statements with separate parameter arrays.
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         // Slot 8 is the only join: the invoice row together with its series, client and source
         // columns in one SELECT.
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new ForEachCursor(def[14]);
         // Slots 15 to 17 return only key columns: the key itself if the invoice exists, the next
         // key in ascending order and the previous key in descending order.
         cursors[15] = new ForEachCursor(def[15]);
         cursors[16] = new ForEachCursor(def[16]);
         cursors[17] = new ForEachCursor(def[17]);
         // Slot 18 repeats the full-row UPDLOCK read of slot 0 with its own definition and
         // parameter array.
         cursors[18] = new ForEachCursor(def[18]);
         // Slots 19 to 24 are UpdateCursor because their statements write instead of returning
         // rows: the INSERT, the UPDATE of all plain columns, one UPDATE for each of the three
         // binary columns and the DELETE, all on FEFACTURAS. getResults has no case for these
         // indexes.
         cursors[19] = new UpdateCursor(def[19]);
         cursors[20] = new UpdateCursor(def[20]);
         cursors[21] = new UpdateCursor(def[21]);
         cursors[22] = new UpdateCursor(def[22]);
         cursors[23] = new UpdateCursor(def[23]);
         cursors[24] = new UpdateCursor(def[24]);
         // Queries resume at slot 25 with the series, client and source lookups once more, in that
         // order, instead of the client, source, series order of slots 2 to 4.
         cursors[25] = new ForEachCursor(def[25]);
         cursors[26] = new ForEachCursor(def[26]);
         cursors[27] = new ForEachCursor(def[27]);
         // Slots 28 to 30 each fetch at most one row from a table that refers to an invoice: the
         // cancellation log, the payroll stamping table and the invoice detail table. Any row
         // returned shows that such a reference exists.
         cursors[28] = new ForEachCursor(def[28]);
         cursors[29] = new ForEachCursor(def[29]);
         cursors[30] = new ForEachCursor(def[30]);
         // Slot 31 scans every invoice key of every CveFteMT in key order and is the only
         // statement without parameters, which is why setParameters has no case 31.
         cursors[31] = new ForEachCursor(def[31]);
         // Slot 32 returns all detail lines of one invoice, possibly many rows, unlike the
         // single-row lookups around it.
         cursors[32] = new ForEachCursor(def[32]);
         // Slots 33 to 35 repeat the payroll configuration, configuration period and folio
         // existence checks of slots 6, 7 and 5.
         cursors[33] = new ForEachCursor(def[33]);
         cursors[34] = new ForEachCursor(def[34]);
         cursors[35] = new ForEachCursor(def[35]);
         return cursors ;
      }

      /// <summary>
      /// Fills the static def field the first time it is called and does nothing afterwards. Each
      /// prm array describes, in order, the parameters of one statement as name, SqlDbType, size
      /// and a trailing 0. That order is the position order that setParameters uses for the same
      /// cursor index, so reordering entries here without reordering the bindings puts values into
      /// the wrong columns. The array named prmT001Dn belongs to the definition named T001Dn, which
      /// sits at index n - 2.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test makes the definitions a one-time build for the whole process, since def
         // is static; def is assigned once, in a single statement after every parameter array
         // exists.
         if ( def == null )
         {
            // Key of one invoice, CveFteMT then FacturasId, for T001D2 at index 0. That statement
            // selects all 48 FEFACTURAS columns with the UPDLOCK hint, so the row stays locked
            // against other update locks until the current transaction ends. The three binary
            // columns are placed last in its select list, after the extension and name columns
            // they are read with.
            Object[] prmT001D2 ;
            prmT001D2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Same key for T001D3 at index 1: the same 48 columns as T001D2 but with NOLOCK, which
            // takes no shared locks and can therefore return data that another transaction has not
            // yet committed.
            Object[] prmT001D3 ;
            prmT001D3 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Client key for T001D4 at index 2, reading 13 columns of FECliente. ClienteId is
            // declared here as Decimal with size 10, but setParameters case 2 unboxes it as long,
            // so the caller must pass a boxed long; a boxed decimal would fail the cast.
            Object[] prmT001D4 ;
            prmT001D4 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Source data key for T001D5 at index 3, reading nine columns of FEDATOSFUENTE. Case 3
            // of setParameters can bind DatosFuenteId as NULL, and under SQL Server's default
            // ANSI_NULLS setting the equality is then never true, so the lookup returns no row.
            Object[] prmT001D5 ;
            prmT001D5 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Series key for T001D6 at index 4, whose two result columns getResults case 4 reads
            // as a short and a long. SerieId is a Char of size 15 and is always bound as a value.
            Object[] prmT001D6 ;
            prmT001D6 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Three-part folio key for T001D7 at index 5. That statement selects only CveFteMT,
            // which the caller already passes in, so a returned row adds no data beyond showing
            // that a folio with this series and number exists for that CveFteMT.
            Object[] prmT001D7 ;
            prmT001D7 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Payroll configuration key for T001D8 at index 6, another existence check that
            // returns only CveFteMT; setParameters case 6 lets ConfTimCFDINominaId be NULL.
            Object[] prmT001D8 ;
            prmT001D8 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
            };
            // Four-part key for T001D9 at index 7, checking FEConfTimCFDINominaPeriodo. Each of
            // the three parts after CveFteMT can be bound as NULL by its own flag in setParameters
            // case 7.
            Object[] prmT001D9 ;
            prmT001D9 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Invoice key for T001D10 at index 8, which joins FEFACTURAS to its source data with a
            // LEFT JOIN but to FESerie and FECliente with INNER JOINs. The LEFT JOIN keeps the
            // invoice when no source row matches and leaves those columns NULL. The INNER JOINs
            // drop the invoice entirely when its series or client row is absent, so this cursor
            // can return nothing for a key that T001D3 does find. FAST 1 asks the optimizer for a
            // plan that yields the first row quickly.
            Object[] prmT001D10 ;
            prmT001D10 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Client key for T001D11 at index 9; the statement text and both switch cases for
            // index 9 match those of index 2 exactly.
            Object[] prmT001D11 ;
            prmT001D11 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Source data key for T001D12 at index 10, identical in SQL and in handling to index
            // 3.
            Object[] prmT001D12 ;
            prmT001D12 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Series key for T001D13 at index 11, identical in SQL and in handling to index 4.
            Object[] prmT001D13 ;
            prmT001D13 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Folio key for T001D14 at index 12, identical in SQL and in handling to index 5.
            Object[] prmT001D14 ;
            prmT001D14 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Payroll configuration key for T001D15 at index 13, identical to index 6.
            Object[] prmT001D15 ;
            prmT001D15 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
            };
            // Configuration period key for T001D16 at index 14, identical to index 7.
            Object[] prmT001D16 ;
            prmT001D16 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Invoice key for T001D17 at index 15, which returns just CveFteMT and FacturasId
            // under NOLOCK. A row back shows that the key exists at the moment of the read but
            // reserves nothing for later statements.
            Object[] prmT001D17 ;
            prmT001D17 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Key for T001D18 at index 16, which finds the next invoice key. Its WHERE clause
            // relies on AND binding tighter than OR, which gives a comparison on the pair. From
            // ('A', 5), rows ('A', 6), ('A', 9) and ('B', 1) all qualify; the ascending ORDER BY
            // puts ('A', 6) first and TOP 1 returns only that row. From the highest key, nothing
            // qualifies.
            Object[] prmT001D18 ;
            prmT001D18 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Key for T001D19 at index 17, the mirror image of T001D18: it keeps keys below the
            // given pair and orders both columns descending. With keys ('A', 6), ('A', 9) and
            // ('B', 1), starting from ('B', 1) returns ('A', 9).
            Object[] prmT001D19 ;
            prmT001D19 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Invoice key for T001D20 at index 18, a second copy of the full-row UPDLOCK read of
            // T001D2; getResults case 18 reads it with the same 73-slot layout as case 0.
            Object[] prmT001D20 ;
            prmT001D20 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Values for the T001D21 INSERT at index 19, one entry per column in the INSERT column
            // list, 48 in all. This order differs from the select order of T001D2: here FacturasId
            // is first, FacturasXML is 13th, the two file columns are 21st and 22nd, and CveFteMT
            // comes only at position 41. setParameters case 19 binds by these positions. The long
            // text columns share one large VarChar size, and the three binary columns are
            // VarBinary of size 1024.
            Object[] prmT001D21 ;
            prmT001D21 = new Object[] {
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloDigital",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasCadenaOriginal",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
            new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,
            new Object[] {"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasArchivoPDF",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@FacturasArchivoXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@ConfProcesoTimbradoId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfProcesoTimbradoPerEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfProcesoTimbradoPeriodo",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFacturaOrigenId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturaReferenciaPago",SqlDbType.VarChar,30,0} ,
            new Object[] {"@TimbradoNominaProceso",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturasMetodoPago",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasArchivoPDFExtension",SqlDbType.Char,5,0} ,
            new Object[] {"@FacturasArchivoXMLExtension",SqlDbType.Char,5,0} ,
            new Object[] {"@FacturasArchivoPDFNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@FacturasArchivoXMLNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Values for the T001D22 UPDATE at index 20, 45 entries. The SET list covers every
            // column except the key pair and the three binary columns, which T001D23 to T001D25
            // write instead. The key comes last because only the WHERE clause uses it: CveFteMT is
            // position 44 and FacturasId 45. A change of key therefore cannot be made with this
            // statement.
            Object[] prmT001D22 ;
            prmT001D22 = new Object[] {
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloDigital",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasCadenaOriginal",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
            new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,
            new Object[] {"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@ConfProcesoTimbradoId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfProcesoTimbradoPerEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfProcesoTimbradoPeriodo",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFacturaOrigenId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturaReferenciaPago",SqlDbType.VarChar,30,0} ,
            new Object[] {"@TimbradoNominaProceso",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturasMetodoPago",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasArchivoPDFExtension",SqlDbType.Char,5,0} ,
            new Object[] {"@FacturasArchivoXMLExtension",SqlDbType.Char,5,0} ,
            new Object[] {"@FacturasArchivoPDFNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@FacturasArchivoXMLNombre",SqlDbType.Char,40,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Parameters of T001D23 at index 21, which replaces only FacturasXML of one invoice;
            // the new value comes first and the key after it, in the order the SQL text uses them.
            Object[] prmT001D23 ;
            prmT001D23 = new Object[] {
            new Object[] {"@FacturasXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Same shape for T001D24 at index 22, which replaces only FacturasArchivoPDF.
            Object[] prmT001D24 ;
            prmT001D24 = new Object[] {
            new Object[] {"@FacturasArchivoPDF",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Same shape for T001D25 at index 23, which replaces only FacturasArchivoXML.
            Object[] prmT001D25 ;
            prmT001D25 = new Object[] {
            new Object[] {"@FacturasArchivoXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Key for the T001D26 DELETE at index 24, which removes the one FEFACTURAS row with
            // that key. Indexes 28 to 30 are the queries that look for rows in other tables
            // carrying the same CveFteMT and FacturasId.
            Object[] prmT001D26 ;
            prmT001D26 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Series key for T001D27 at index 25, the same series lookup as index 4.
            Object[] prmT001D27 ;
            prmT001D27 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Client key for T001D28 at index 26, the same lookup as index 2; ClienteId is again
            // bound from a boxed long.
            Object[] prmT001D28 ;
            prmT001D28 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Source data key for T001D29 at index 27, the same lookup as index 3.
            Object[] prmT001D29 ;
            prmT001D29 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Invoice key for T001D30 at index 28, which returns at most one
            // FEBITACORASOLCANFACTURAS row for the invoice; getResults case 28 reads its log id as
            // an int.
            Object[] prmT001D30 ;
            prmT001D30 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Invoice key for T001D31 at index 29, which returns at most one FETimbradoNomina row
            // whose FacturasId column is this invoice. That table's own id, TimNominaId, is read
            // as a long.
            Object[] prmT001D31 ;
            prmT001D31 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Invoice key for T001D32 at index 30, which returns at most one FEFACTURADETALLE line
            // of the invoice, key columns only.
            Object[] prmT001D32 ;
            prmT001D32 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Empty because T001D33 at index 31 has no WHERE clause. It lists every invoice key
            // ordered by CveFteMT and FacturasId, and FAST 100 favours a plan that delivers the
            // first 100 rows quickly.
            Object[] prmT001D33 ;
            prmT001D33 = new Object[] {
            };
            // Invoice key for T001D34 at index 32, which returns every detail line of the invoice
            // with its item id, discount, price and quantity. It orders only by the two key
            // columns, which are constant within the result, so the lines of one invoice come back
            // in no guaranteed order among themselves.
            Object[] prmT001D34 ;
            prmT001D34 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Payroll configuration key for T001D35 at index 33, the same check as index 6.
            Object[] prmT001D35 ;
            prmT001D35 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
            };
            // Configuration period key for T001D36 at index 34, the same check as index 7.
            Object[] prmT001D36 ;
            prmT001D36 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Folio key for T001D37 at index 35, the same check as index 5.
            Object[] prmT001D37 ;
            prmT001D37 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Query definitions pass the name, the SQL text, a flag, the error mask, another flag,
            // this helper, the parameter array, an integer, 0 and two more flags. The integer is 1
            // for every query except T001D33 and T001D34, the two that can return many rows, which
            // pass 100. The last flag is true only for the five TOP 1 queries T001D18, T001D19,
            // T001D30, T001D31 and T001D32. The INSERT, UPDATE and DELETE entries use the
            // four-argument form with name, SQL, error mask and parameters. Every entry passes
            // GX_NOMASK.
            def= new CursorDef[] {
                new CursorDef("T001D2", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasFechaCancela], [FacturasUsuarioCancela], [FacturasHoraCancela], [FacturasSelloCancela], [ConfProcesoTimbradoId], [ConfProcesoTimbradoPerEje], [ConfProcesoTimbradoPeriodo], [FacturasTipoComprobante], [FacturasFacturaOrigenId], [FacturasObservRecibo], [FacturasFormaDePago], [FacturaReferenciaPago], [TimbradoNominaProceso], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasArchivoPDFExtension], [FacturasArchivoXMLExtension], [FacturasArchivoPDFNombre], [FacturasArchivoXMLNombre], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML], [FacturasArchivoPDF], [FacturasArchivoXML] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D2,1, 0, true,false )
               ,new CursorDef("T001D3", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasFechaCancela], [FacturasUsuarioCancela], [FacturasHoraCancela], [FacturasSelloCancela], [ConfProcesoTimbradoId], [ConfProcesoTimbradoPerEje], [ConfProcesoTimbradoPeriodo], [FacturasTipoComprobante], [FacturasFacturaOrigenId], [FacturasObservRecibo], [FacturasFormaDePago], [FacturaReferenciaPago], [TimbradoNominaProceso], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasArchivoPDFExtension], [FacturasArchivoXMLExtension], [FacturasArchivoPDFNombre], [FacturasArchivoXMLNombre], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML], [FacturasArchivoPDF], [FacturasArchivoXML] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D3,1, 0, true,false )
               ,new CursorDef("T001D4", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D4,1, 0, true,false )
               ,new CursorDef("T001D5", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D5,1, 0, true,false )
               ,new CursorDef("T001D6", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D6,1, 0, true,false )
               ,new CursorDef("T001D7", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D7,1, 0, true,false )
               ,new CursorDef("T001D8", "SELECT [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D8,1, 0, true,false )
               ,new CursorDef("T001D9", "SELECT [CveFteMT] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D9,1, 0, true,false )
               ,new CursorDef("T001D10", " SELECT TM1.[FacturasId], T3.[SerieAnoAprobacion], T3.[SerieNoAprobacion], TM1.[FacturasEstado], TM1.[FacturasFechaRegistro], TM1.[FacturasFechaHoraRegistro], TM1.[FacturasFechaImpresion], TM1.[FacturasFechaHoraImpresion], TM1.[FacturasSelloDigital], TM1.[FacturasCadenaOriginal], TM1.[FacturasUUID], TM1.[FacturasSelloSAT], TM1.[FacturasFechaTimbrado], TM1.[FacturasHoraTimbrado], T4.[ClienteCURP], T4.[ClienteRFC], T4.[ClienteNombre], T4.[ClienteCalle], T4.[ClienteNumeroExt], T4.[ClienteCodigoPostal], T4.[ClienteColonia], T4.[ClienteEstado], T4.[ClientePais], T2.[DatosFuenteRazonSocial], T2.[DatosFuenteRFC], T2.[DatosFuenteCURP], T2.[DatosFuenteCalle], T2.[DatosFuenteNumExt], T2.[DatosFuenteCodigoPostal], T2.[DatosFuenteColonia], T2.[DatosFuenteEstado], T2.[DatosFuentePais], TM1.[FacturasXMLCadena], TM1.[FacturasCorreoElectronico], TM1.[FacturasUsuarioRegistro], TM1.[FacturasFechaCancela], TM1.[FacturasUsuarioCancela], TM1.[FacturasHoraCancela], TM1.[FacturasSelloCancela], TM1.[ConfProcesoTimbradoId], TM1.[ConfProcesoTimbradoPerEje], TM1.[ConfProcesoTimbradoPeriodo], TM1.[FacturasTipoComprobante], TM1.[FacturasFacturaOrigenId], TM1.[FacturasObservRecibo], TM1.[FacturasFormaDePago], TM1.[FacturaReferenciaPago], TM1.[TimbradoNominaProceso], TM1.[FacturasMetodoPago], TM1.[FacturasUsoCFDI], TM1.[FacturasOrigenParcialidad], TM1.[FacturasSerieParcialidad], TM1.[FacturasFolioParcialidad], TM1.[FacturasArchivoPDFExtension], TM1.[FacturasArchivoXMLExtension], TM1.[FacturasArchivoPDFNombre], TM1.[FacturasArchivoXMLNombre], T4.[ClienteApellidoPaterno], T4.[ClienteApellidoMaterno], T4.[ClienteTipoPersona], T4.[ClienteRazonSocial], TM1.[CveFteMT], TM1.[ClienteId], TM1.[DatosFuenteId], TM1.[SerieId], TM1.[SerieFolioId], TM1.[ConfTimCFDINominaId], TM1.[ConfTimCFDINominaPeriodoEje], TM1.[ConfTimCFDINominaPeriodo],  TM1.[FacturasXML], TM1.[FacturasArchivoPDF], TM1.[FacturasArchivoXML] FROM ((([FEFACTURAS] TM1 WITH (NOLOCK) LEFT JOIN [FEDATOSFUENTE] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[DatosFuenteId] = TM1.[DatosFuenteId]) INNER JOIN [FESerie] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[SerieId] = TM1.[SerieId]) INNER JOIN [FECliente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = TM1.[CveFteMT] AND T4.[ClienteId] = TM1.[ClienteId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FacturasId] = @FacturasId ORDER BY TM1.[CveFteMT], TM1.[FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D10,1, 0, true,false )
               ,new CursorDef("T001D11", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D11,1, 0, true,false )
               ,new CursorDef("T001D12", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D12,1, 0, true,false )
               ,new CursorDef("T001D13", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D13,1, 0, true,false )
               ,new CursorDef("T001D14", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D14,1, 0, true,false )
               ,new CursorDef("T001D15", "SELECT [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D15,1, 0, true,false )
               ,new CursorDef("T001D16", "SELECT [CveFteMT] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D16,1, 0, true,false )
               ,new CursorDef("T001D17", "SELECT [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D17,1, 0, true,false )
               ,new CursorDef("T001D18", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] > @FacturasId) ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D18,1, 0, true,true )
               ,new CursorDef("T001D19", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] < @FacturasId) ORDER BY [CveFteMT] DESC, [FacturasId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D19,1, 0, true,true )
               ,new CursorDef("T001D20", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasFechaCancela], [FacturasUsuarioCancela], [FacturasHoraCancela], [FacturasSelloCancela], [ConfProcesoTimbradoId], [ConfProcesoTimbradoPerEje], [ConfProcesoTimbradoPeriodo], [FacturasTipoComprobante], [FacturasFacturaOrigenId], [FacturasObservRecibo], [FacturasFormaDePago], [FacturaReferenciaPago], [TimbradoNominaProceso], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasArchivoPDFExtension], [FacturasArchivoXMLExtension], [FacturasArchivoPDFNombre], [FacturasArchivoXMLNombre], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML], [FacturasArchivoPDF], [FacturasArchivoXML] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D20,1, 0, true,false )
               ,new CursorDef("T001D21", "INSERT INTO [FEFACTURAS] ([FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXML], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasFechaCancela], [FacturasUsuarioCancela], [FacturasHoraCancela], [FacturasSelloCancela], [FacturasArchivoPDF], [FacturasArchivoXML], [ConfProcesoTimbradoId], [ConfProcesoTimbradoPerEje], [ConfProcesoTimbradoPeriodo], [FacturasTipoComprobante], [FacturasFacturaOrigenId], [FacturasObservRecibo], [FacturasFormaDePago], [FacturaReferenciaPago], [TimbradoNominaProceso], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasArchivoPDFExtension], [FacturasArchivoXMLExtension], [FacturasArchivoPDFNombre], [FacturasArchivoXMLNombre], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo]) VALUES (@FacturasId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @FacturasUUID, @FacturasSelloSAT, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXML, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasFechaCancela, @FacturasUsuarioCancela, @FacturasHoraCancela, @FacturasSelloCancela, @FacturasArchivoPDF, @FacturasArchivoXML, @ConfProcesoTimbradoId, @ConfProcesoTimbradoPerEje, @ConfProcesoTimbradoPeriodo, @FacturasTipoComprobante, @FacturasFacturaOrigenId, @FacturasObservRecibo, @FacturasFormaDePago, @FacturaReferenciaPago, @TimbradoNominaProceso, @FacturasMetodoPago, @FacturasUsoCFDI, @FacturasOrigenParcialidad, @FacturasSerieParcialidad, @FacturasFolioParcialidad, @FacturasArchivoPDFExtension, @FacturasArchivoXMLExtension, @FacturasArchivoPDFNombre, @FacturasArchivoXMLNombre, @CveFteMT, @ClienteId, @DatosFuenteId, @SerieId, @SerieFolioId, @ConfTimCFDINominaId, @ConfTimCFDINominaPeriodoEje, @ConfTimCFDINominaPeriodo)", GxErrorMask.GX_NOMASK,prmT001D21)
               ,new CursorDef("T001D22", "UPDATE [FEFACTURAS] SET [FacturasEstado]=@FacturasEstado, [FacturasFechaRegistro]=@FacturasFechaRegistro, [FacturasFechaHoraRegistro]=@FacturasFechaHoraRegistro, [FacturasFechaImpresion]=@FacturasFechaImpresion, [FacturasFechaHoraImpresion]=@FacturasFechaHoraImpresion, [FacturasSelloDigital]=@FacturasSelloDigital, [FacturasCadenaOriginal]=@FacturasCadenaOriginal, [FacturasUUID]=@FacturasUUID, [FacturasSelloSAT]=@FacturasSelloSAT, [FacturasFechaTimbrado]=@FacturasFechaTimbrado, [FacturasHoraTimbrado]=@FacturasHoraTimbrado, [FacturasXMLCadena]=@FacturasXMLCadena, [FacturasCorreoElectronico]=@FacturasCorreoElectronico, [FacturasUsuarioRegistro]=@FacturasUsuarioRegistro, [FacturasFechaCancela]=@FacturasFechaCancela, [FacturasUsuarioCancela]=@FacturasUsuarioCancela, [FacturasHoraCancela]=@FacturasHoraCancela, [FacturasSelloCancela]=@FacturasSelloCancela, [ConfProcesoTimbradoId]=@ConfProcesoTimbradoId, [ConfProcesoTimbradoPerEje]=@ConfProcesoTimbradoPerEje, [ConfProcesoTimbradoPeriodo]=@ConfProcesoTimbradoPeriodo, [FacturasTipoComprobante]=@FacturasTipoComprobante, [FacturasFacturaOrigenId]=@FacturasFacturaOrigenId, [FacturasObservRecibo]=@FacturasObservRecibo, [FacturasFormaDePago]=@FacturasFormaDePago, [FacturaReferenciaPago]=@FacturaReferenciaPago, [TimbradoNominaProceso]=@TimbradoNominaProceso, [FacturasMetodoPago]=@FacturasMetodoPago, [FacturasUsoCFDI]=@FacturasUsoCFDI, [FacturasOrigenParcialidad]=@FacturasOrigenParcialidad, [FacturasSerieParcialidad]=@FacturasSerieParcialidad, [FacturasFolioParcialidad]=@FacturasFolioParcialidad, [FacturasArchivoPDFExtension]=@FacturasArchivoPDFExtension, [FacturasArchivoXMLExtension]=@FacturasArchivoXMLExtension, [FacturasArchivoPDFNombre]=@FacturasArchivoPDFNombre, [FacturasArchivoXMLNombre]=@FacturasArchivoXMLNombre, [ClienteId]=@ClienteId, [DatosFuenteId]=@DatosFuenteId, [SerieId]=@SerieId, [SerieFolioId]=@SerieFolioId, [ConfTimCFDINominaId]=@ConfTimCFDINominaId, [ConfTimCFDINominaPeriodoEje]=@ConfTimCFDINominaPeriodoEje, [ConfTimCFDINominaPeriodo]=@ConfTimCFDINominaPeriodo  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT001D22)
               ,new CursorDef("T001D23", "UPDATE [FEFACTURAS] SET [FacturasXML]=@FacturasXML  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT001D23)
               ,new CursorDef("T001D24", "UPDATE [FEFACTURAS] SET [FacturasArchivoPDF]=@FacturasArchivoPDF  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT001D24)
               ,new CursorDef("T001D25", "UPDATE [FEFACTURAS] SET [FacturasArchivoXML]=@FacturasArchivoXML  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT001D25)
               ,new CursorDef("T001D26", "DELETE FROM [FEFACTURAS]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT001D26)
               ,new CursorDef("T001D27", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D27,1, 0, true,false )
               ,new CursorDef("T001D28", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D28,1, 0, true,false )
               ,new CursorDef("T001D29", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D29,1, 0, true,false )
               ,new CursorDef("T001D30", "SELECT TOP 1 [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [FEBITACORASOLCANFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D30,1, 0, true,true )
               ,new CursorDef("T001D31", "SELECT TOP 1 [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D31,1, 0, true,true )
               ,new CursorDef("T001D32", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D32,1, 0, true,true )
               ,new CursorDef("T001D33", "SELECT [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D33,100, 0, true,false )
               ,new CursorDef("T001D34", "SELECT [CveFteMT], [FacturasId], [BienesServiciosId], [FacturaDetalleId], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D34,100, 0, true,false )
               ,new CursorDef("T001D35", "SELECT [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D35,1, 0, true,false )
               ,new CursorDef("T001D36", "SELECT [CveFteMT] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D36,1, 0, true,false )
               ,new CursorDef("T001D37", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D37,1, 0, true,false )
            };
         }
      }

      /// <summary>
      /// Copies the columns of the current row of the cursor at this index into buf. Each buf[k]
      /// must be a one-element array of exactly the type cast here, or the cast throws
      /// InvalidCastException, and the value goes into element 0. Column numbers count the SELECT
      /// list from 1. A nullable column takes two buf slots, the value and then a bool from wasNull
      /// on that same column, so buf indices run ahead of column numbers. Indexes 19 to 24 have no
      /// case, so for them buf is left as it was.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Layout for the 48 columns of T001D2. Columns 1 to 19 go to buf[0] to buf[18] with
               // no null flag. Columns 20 to 37 each take a value and a flag, so column 20 fills
               // buf[19] and buf[20] and column 37 fills buf[53] and buf[54]. CveFteMT, ClienteId,
               // SerieId and SerieFolioId, at columns 38, 39, 41 and 42, have no flag, and
               // ClienteId and SerieFolioId are read as long. The last slot used is buf[72], 73
               // slots in all.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 8);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 100);
                  ((string[]) buf[14])[0] = rslt.getString(15, 8);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((int[]) buf[19])[0] = rslt.getInt(20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((short[]) buf[21])[0] = rslt.getShort(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((short[]) buf[23])[0] = rslt.getShort(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((string[]) buf[25])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((int[]) buf[27])[0] = rslt.getInt(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((string[]) buf[35])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 3);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((int[]) buf[41])[0] = rslt.getInt(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 20);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getString(34, 5);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 5);
                  ((bool[]) buf[50])[0] = rslt.wasNull(35);
                  ((string[]) buf[51])[0] = rslt.getString(36, 40);
                  ((bool[]) buf[52])[0] = rslt.wasNull(36);
                  ((string[]) buf[53])[0] = rslt.getString(37, 40);
                  ((bool[]) buf[54])[0] = rslt.wasNull(37);
                  ((string[]) buf[55])[0] = rslt.getString(38, 10);
                  ((long[]) buf[56])[0] = rslt.getLong(39);
                  ((int[]) buf[57])[0] = rslt.getInt(40);
                  ((bool[]) buf[58])[0] = rslt.wasNull(40);
                  ((string[]) buf[59])[0] = rslt.getString(41, 15);
                  ((long[]) buf[60])[0] = rslt.getLong(42);
                  ((int[]) buf[61])[0] = rslt.getInt(43);
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  ((short[]) buf[63])[0] = rslt.getShort(44);
                  ((bool[]) buf[64])[0] = rslt.wasNull(44);
                  ((short[]) buf[65])[0] = rslt.getShort(45);
                  ((bool[]) buf[66])[0] = rslt.wasNull(45);
                  ((string[]) buf[67])[0] = rslt.getBLOBFile(46, "", "");
                  ((bool[]) buf[68])[0] = rslt.wasNull(46);
                  ((string[]) buf[69])[0] = (String)((string) rslt.getBLOBFile(47, rslt.getString(34, 5), rslt.getString(36, 40)));
                  ((bool[]) buf[70])[0] = rslt.wasNull(47);
                  ((string[]) buf[71])[0] = (String)((string) rslt.getBLOBFile(48, rslt.getString(35, 5), rslt.getString(37, 40)));
                  ((bool[]) buf[72])[0] = rslt.wasNull(48);
                  // The three binary columns read just above come last in the select list.
                  // FacturasXML, column 46, is read with empty extension and name arguments.
                  // Column 47 takes the PDF extension and name from columns 34 and 36, and column
                  // 48 takes them from 35 and 37, reading those string columns a second time after
                  // they were copied into buf[47] to buf[53].
                  break;
               // Same layout as case 0, because T001D3 selects the same columns in the same order.
               // The full-row layout appears in cases 0, 1 and 18, so a change to the FEFACTURAS
               // columns must be made in T001D2, T001D3 and T001D20 and in all three cases
               // together.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 8);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 100);
                  ((string[]) buf[14])[0] = rslt.getString(15, 8);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((int[]) buf[19])[0] = rslt.getInt(20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((short[]) buf[21])[0] = rslt.getShort(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((short[]) buf[23])[0] = rslt.getShort(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((string[]) buf[25])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((int[]) buf[27])[0] = rslt.getInt(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((string[]) buf[35])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 3);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((int[]) buf[41])[0] = rslt.getInt(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 20);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getString(34, 5);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 5);
                  ((bool[]) buf[50])[0] = rslt.wasNull(35);
                  ((string[]) buf[51])[0] = rslt.getString(36, 40);
                  ((bool[]) buf[52])[0] = rslt.wasNull(36);
                  ((string[]) buf[53])[0] = rslt.getString(37, 40);
                  ((bool[]) buf[54])[0] = rslt.wasNull(37);
                  ((string[]) buf[55])[0] = rslt.getString(38, 10);
                  ((long[]) buf[56])[0] = rslt.getLong(39);
                  ((int[]) buf[57])[0] = rslt.getInt(40);
                  ((bool[]) buf[58])[0] = rslt.wasNull(40);
                  ((string[]) buf[59])[0] = rslt.getString(41, 15);
                  ((long[]) buf[60])[0] = rslt.getLong(42);
                  ((int[]) buf[61])[0] = rslt.getInt(43);
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  ((short[]) buf[63])[0] = rslt.getShort(44);
                  ((bool[]) buf[64])[0] = rslt.wasNull(44);
                  ((short[]) buf[65])[0] = rslt.getShort(45);
                  ((bool[]) buf[66])[0] = rslt.wasNull(45);
                  ((string[]) buf[67])[0] = rslt.getBLOBFile(46, "", "");
                  ((bool[]) buf[68])[0] = rslt.wasNull(46);
                  ((string[]) buf[69])[0] = (String)((string) rslt.getBLOBFile(47, rslt.getString(34, 5), rslt.getString(36, 40)));
                  ((bool[]) buf[70])[0] = rslt.wasNull(47);
                  ((string[]) buf[71])[0] = (String)((string) rslt.getBLOBFile(48, rslt.getString(35, 5), rslt.getString(37, 40)));
                  ((bool[]) buf[72])[0] = rslt.wasNull(48);
                  break;
               // Thirteen client columns from T001D4, all strings read without null flags. Their
               // lengths in column order are 20, 15, 40, 50, 8, 10, 50, 50, 50, 30, 30, 1 and 120.
               // Cases 9 and 26 repeat this exactly.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getString(10, 30);
                  ((string[]) buf[10])[0] = rslt.getString(11, 30);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 120);
                  break;
               // Nine source data columns from T001D5, all strings without null flags. Here the
               // 120-length razon social comes first and CURP third, the reverse of the client
               // layout where CURP comes first, so the two buffer sets are not interchangeable.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  break;
               // Series columns from T001D6: SerieAnoAprobacion as a short into buf[0] and
               // SerieNoAprobacion as a long into buf[1], so the caller must supply a short[] and
               // a long[] there; cases 11 and 25 are the same.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // The folio existence check returns only CveFteMT, read as a 10-character string
               // like every CveFteMT in this method.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // The payroll configuration check, like the folio check, copies back only CveFteMT.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // The configuration period check copies back only CveFteMT as well.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // Layout for the 72 columns of the T001D10 join, 97 slots. Series columns 2 and 3
               // arrive right after FacturasId. Client columns 15 to 23 and 58 to 61 and source
               // columns 24 to 32 sit among the invoice columns, and none of these joined columns
               // gets a null flag, even though the source columns come from the LEFT JOIN.
               // Nullable invoice columns 40 to 57 fill buf[39] to buf[74] in value and flag
               // pairs. The binary columns 70 to 72 take their extensions and names from columns
               // 54 to 57.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 50);
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(12);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 8);
                  ((string[]) buf[14])[0] = rslt.getString(15, 20);
                  ((string[]) buf[15])[0] = rslt.getString(16, 15);
                  ((string[]) buf[16])[0] = rslt.getString(17, 40);
                  ((string[]) buf[17])[0] = rslt.getString(18, 50);
                  ((string[]) buf[18])[0] = rslt.getString(19, 8);
                  ((string[]) buf[19])[0] = rslt.getString(20, 10);
                  ((string[]) buf[20])[0] = rslt.getString(21, 50);
                  ((string[]) buf[21])[0] = rslt.getString(22, 50);
                  ((string[]) buf[22])[0] = rslt.getString(23, 50);
                  ((string[]) buf[23])[0] = rslt.getString(24, 120);
                  ((string[]) buf[24])[0] = rslt.getString(25, 15);
                  ((string[]) buf[25])[0] = rslt.getString(26, 20);
                  ((string[]) buf[26])[0] = rslt.getString(27, 50);
                  ((string[]) buf[27])[0] = rslt.getString(28, 8);
                  ((string[]) buf[28])[0] = rslt.getString(29, 10);
                  ((string[]) buf[29])[0] = rslt.getString(30, 50);
                  ((string[]) buf[30])[0] = rslt.getString(31, 50);
                  ((string[]) buf[31])[0] = rslt.getString(32, 50);
                  ((string[]) buf[32])[0] = rslt.getLongVarchar(33);
                  ((string[]) buf[33])[0] = rslt.getString(34, 100);
                  ((string[]) buf[34])[0] = rslt.getString(35, 8);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(36);
                  ((string[]) buf[36])[0] = rslt.getString(37, 8);
                  ((string[]) buf[37])[0] = rslt.getString(38, 8);
                  ((string[]) buf[38])[0] = rslt.getLongVarchar(39);
                  ((int[]) buf[39])[0] = rslt.getInt(40);
                  ((bool[]) buf[40])[0] = rslt.wasNull(40);
                  ((short[]) buf[41])[0] = rslt.getShort(41);
                  ((bool[]) buf[42])[0] = rslt.wasNull(41);
                  ((short[]) buf[43])[0] = rslt.getShort(42);
                  ((bool[]) buf[44])[0] = rslt.wasNull(42);
                  ((string[]) buf[45])[0] = rslt.getString(43, 1);
                  ((bool[]) buf[46])[0] = rslt.wasNull(43);
                  ((int[]) buf[47])[0] = rslt.getInt(44);
                  ((bool[]) buf[48])[0] = rslt.wasNull(44);
                  ((string[]) buf[49])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[50])[0] = rslt.wasNull(45);
                  ((string[]) buf[51])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[52])[0] = rslt.wasNull(46);
                  ((string[]) buf[53])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[54])[0] = rslt.wasNull(47);
                  ((string[]) buf[55])[0] = rslt.getVarchar(48);
                  ((bool[]) buf[56])[0] = rslt.wasNull(48);
                  ((string[]) buf[57])[0] = rslt.getString(49, 3);
                  ((bool[]) buf[58])[0] = rslt.wasNull(49);
                  ((string[]) buf[59])[0] = rslt.getString(50, 3);
                  ((bool[]) buf[60])[0] = rslt.wasNull(50);
                  ((int[]) buf[61])[0] = rslt.getInt(51);
                  ((bool[]) buf[62])[0] = rslt.wasNull(51);
                  ((string[]) buf[63])[0] = rslt.getString(52, 20);
                  ((bool[]) buf[64])[0] = rslt.wasNull(52);
                  ((string[]) buf[65])[0] = rslt.getString(53, 20);
                  ((bool[]) buf[66])[0] = rslt.wasNull(53);
                  ((string[]) buf[67])[0] = rslt.getString(54, 5);
                  ((bool[]) buf[68])[0] = rslt.wasNull(54);
                  ((string[]) buf[69])[0] = rslt.getString(55, 5);
                  ((bool[]) buf[70])[0] = rslt.wasNull(55);
                  ((string[]) buf[71])[0] = rslt.getString(56, 40);
                  ((bool[]) buf[72])[0] = rslt.wasNull(56);
                  ((string[]) buf[73])[0] = rslt.getString(57, 40);
                  ((bool[]) buf[74])[0] = rslt.wasNull(57);
                  ((string[]) buf[75])[0] = rslt.getString(58, 30);
                  ((string[]) buf[76])[0] = rslt.getString(59, 30);
                  ((string[]) buf[77])[0] = rslt.getString(60, 1);
                  ((string[]) buf[78])[0] = rslt.getString(61, 120);
                  ((string[]) buf[79])[0] = rslt.getString(62, 10);
                  ((long[]) buf[80])[0] = rslt.getLong(63);
                  ((int[]) buf[81])[0] = rslt.getInt(64);
                  ((bool[]) buf[82])[0] = rslt.wasNull(64);
                  ((string[]) buf[83])[0] = rslt.getString(65, 15);
                  ((long[]) buf[84])[0] = rslt.getLong(66);
                  ((int[]) buf[85])[0] = rslt.getInt(67);
                  ((bool[]) buf[86])[0] = rslt.wasNull(67);
                  ((short[]) buf[87])[0] = rslt.getShort(68);
                  ((bool[]) buf[88])[0] = rslt.wasNull(68);
                  ((short[]) buf[89])[0] = rslt.getShort(69);
                  ((bool[]) buf[90])[0] = rslt.wasNull(69);
                  ((string[]) buf[91])[0] = rslt.getBLOBFile(70, "", "");
                  ((bool[]) buf[92])[0] = rslt.wasNull(70);
                  ((string[]) buf[93])[0] = (String)((string) rslt.getBLOBFile(71, rslt.getString(54, 5), rslt.getString(56, 40)));
                  ((bool[]) buf[94])[0] = rslt.wasNull(71);
                  ((string[]) buf[95])[0] = (String)((string) rslt.getBLOBFile(72, rslt.getString(55, 5), rslt.getString(57, 40)));
                  ((bool[]) buf[96])[0] = rslt.wasNull(72);
                  break;
               // Same client layout as case 2, for T001D11.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getString(10, 30);
                  ((string[]) buf[10])[0] = rslt.getString(11, 30);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 120);
                  break;
               // Same source data layout as case 3, for T001D12.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  break;
               // Same series layout as case 4, for T001D13.
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Folio check for T001D14, returning only CveFteMT.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // Payroll configuration check for T001D15, returning only CveFteMT.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // Configuration period check for T001D16, returning only CveFteMT.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // Key pair from T001D17: CveFteMT into buf[0] and FacturasId as an int into buf[1],
               // that is, the key just looked up when the invoice is present.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // Next key from T001D18, in the same two slots as case 15.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // Previous key from T001D19, again CveFteMT and FacturasId.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // Full-row layout of case 0 again, for the UPDLOCK read T001D20.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 8);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 100);
                  ((string[]) buf[14])[0] = rslt.getString(15, 8);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((int[]) buf[19])[0] = rslt.getInt(20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((short[]) buf[21])[0] = rslt.getShort(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((short[]) buf[23])[0] = rslt.getShort(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((string[]) buf[25])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((int[]) buf[27])[0] = rslt.getInt(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((string[]) buf[35])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 3);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 3);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((int[]) buf[41])[0] = rslt.getInt(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 20);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getString(34, 5);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 5);
                  ((bool[]) buf[50])[0] = rslt.wasNull(35);
                  ((string[]) buf[51])[0] = rslt.getString(36, 40);
                  ((bool[]) buf[52])[0] = rslt.wasNull(36);
                  ((string[]) buf[53])[0] = rslt.getString(37, 40);
                  ((bool[]) buf[54])[0] = rslt.wasNull(37);
                  ((string[]) buf[55])[0] = rslt.getString(38, 10);
                  ((long[]) buf[56])[0] = rslt.getLong(39);
                  ((int[]) buf[57])[0] = rslt.getInt(40);
                  ((bool[]) buf[58])[0] = rslt.wasNull(40);
                  ((string[]) buf[59])[0] = rslt.getString(41, 15);
                  ((long[]) buf[60])[0] = rslt.getLong(42);
                  ((int[]) buf[61])[0] = rslt.getInt(43);
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  ((short[]) buf[63])[0] = rslt.getShort(44);
                  ((bool[]) buf[64])[0] = rslt.wasNull(44);
                  ((short[]) buf[65])[0] = rslt.getShort(45);
                  ((bool[]) buf[66])[0] = rslt.wasNull(45);
                  ((string[]) buf[67])[0] = rslt.getBLOBFile(46, "", "");
                  ((bool[]) buf[68])[0] = rslt.wasNull(46);
                  ((string[]) buf[69])[0] = (String)((string) rslt.getBLOBFile(47, rslt.getString(34, 5), rslt.getString(36, 40)));
                  ((bool[]) buf[70])[0] = rslt.wasNull(47);
                  ((string[]) buf[71])[0] = (String)((string) rslt.getBLOBFile(48, rslt.getString(35, 5), rslt.getString(37, 40)));
                  ((bool[]) buf[72])[0] = rslt.wasNull(48);
                  break;
               // Series layout for T001D27; the case numbers jump from 18 to 25 because indexes 19
               // to 24 are the writing statements.
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Client layout for T001D28, the same as case 2.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  ((string[]) buf[9])[0] = rslt.getString(10, 30);
                  ((string[]) buf[10])[0] = rslt.getString(11, 30);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 120);
                  break;
               // Source data layout for T001D29, the same as case 3.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  break;
               // Cancellation log row from T001D30: CveFteMT, FacturasId and
               // BitacoraSolCanFacturasId, the last two as int.
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
               // FETimbradoNomina row from T001D31: CveFteMT and TimNominaId, the latter read as a
               // long instead of an int.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Detail key from T001D32: CveFteMT, FacturasId and FacturaDetalleId.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
               // Each row of the T001D33 scan gives one CveFteMT and one FacturasId.
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // Detail line from T001D34: the key columns, BienesServiciosId as a 10-character
               // string, FacturaDetalleId as an int, then discount, price and quantity as decimals
               // into buf[4] to buf[6].
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  break;
               // Cases 33 to 35 are the existence checks T001D35 to T001D37, each echoing only
               // CveFteMT.
               case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
         }
      }

      /// <summary>
      /// Binds parms for the cursor at this index onto stmt by 1-based position, which lines up
      /// with the entries of that cursor's prm array. A nullable parameter occupies two parms
      /// slots: a bool that selects setNull when true, followed by the value. Each slot is unboxed
      /// with an exact cast, so ClienteId and SerieFolioId must be boxed long despite their Decimal
      /// declaration, and a boxed int where a short is expected throws InvalidCastException. Cursor
      /// 31 has no case because its statement has no parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Invoice key for T001D2. CveFteMT is always bound as a value; FacturasId uses a
               // flag in parms[1] and a value in parms[2], a pattern many of the following cases
               // repeat for each nullable parameter.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  // With the flag true, the key is bound as NULL, and under SQL Server's default
                  // ANSI_NULLS setting FacturasId = NULL is never true, so the statement matches
                  // no row; parms[2] is then not read at all.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  break;
               // Same key binding as case 0, for the NOLOCK read T001D3.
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
               // Client key for T001D4. ClienteId has no null flag, so only parms[0] and parms[1]
               // are read, and parms[1] must be a boxed long.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
               // Source data key for T001D5, with DatosFuenteId nullable through parms[1] and
               // parms[2].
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
               // Series key for T001D6: two strings, neither nullable.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // Folio key for T001D7; SerieFolioId in parms[2] must be a boxed long, despite its
               // Decimal declaration of size 10.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
               // Payroll configuration key for T001D8, with ConfTimCFDINominaId nullable.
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
               // Configuration period key for T001D9, read from seven parms elements: CveFteMT,
               // then a flag and a value for each of the three remaining parts. For example, parms
               // = {cve, false, 12, false, (short)3, true, anything} binds 12, then 3, then NULL
               // for the period, and the NULL makes the equality on the period false for every
               // row.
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
                  // The second and third parts are SmallInt, so parms[4] and parms[6] must be
                  // boxed shorts; a boxed int throws InvalidCastException at this unboxing.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[6]);
                  }
                  break;
               // Invoice key for the T001D10 join, bound exactly as in case 0.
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
               // Client key for T001D11, as in case 2.
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
               // Source data key for T001D12, as in case 3.
               case 10 :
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
               // Series key for T001D13, as in case 4.
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // Folio key for T001D14, as in case 5.
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
               // Payroll configuration key for T001D15, as in case 6.
               case 13 :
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
               // Configuration period key for T001D16, as in case 7.
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[6]);
                  }
                  break;
               // Invoice key for the existence check T001D17.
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
               // Starting key for T001D18, which finds the key after it.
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
               // Starting key for T001D19, which finds the key before it.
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
               // Invoice key for the UPDLOCK read T001D20.
               case 18 :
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
               // Binds the 48 INSERT values of T001D21 from up to 74 parms elements. Position p
               // reads parms[p - 1 + k], where k counts the nullable positions before p; the
               // nullable positions are 1, 13, 21 to 40, 43 and 46 to 48. For position 23,
               // ConfProcesoTimbradoId, four nullable positions come first, so its flag is
               // parms[26] and its value parms[27]. For position 41, CveFteMT, k is 22 and the
               // value is parms[62].
               case 19 :
                  // Even the key column FacturasId is bound as NULL here when parms[0] is true.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  // Positions 2 to 12, from the status through the stamping time, have no flags
                  // and take parms[2] to parms[12] directly; the three DateTime positions among
                  // them, 3, 5 and 11, need boxed DateTime values.
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (DateTime)parms[5]);
                  stmt.SetParameter(6, (string)parms[6]);
                  stmt.SetParameter(7, (string)parms[7]);
                  stmt.SetParameter(8, (string)parms[8]);
                  stmt.SetParameter(9, (string)parms[9]);
                  stmt.SetParameter(10, (string)parms[10]);
                  stmt.SetParameter(11, (DateTime)parms[11]);
                  stmt.SetParameter(12, (string)parms[12]);
                  // FacturasXML, position 13, is the first binary column. It is bound from a
                  // string in parms[14], not from a byte array, or as a VarBinary NULL when
                  // parms[13] is true.
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarBinary );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[14]);
                  }
                  // Positions 14 to 20 take parms[15] to parms[21]; the offset is now two because
                  // two flags precede them. Position 17 is a DateTime.
                  stmt.SetParameter(14, (string)parms[15]);
                  stmt.SetParameter(15, (string)parms[16]);
                  stmt.SetParameter(16, (string)parms[17]);
                  stmt.SetParameter(17, (DateTime)parms[18]);
                  stmt.SetParameter(18, (string)parms[19]);
                  stmt.SetParameter(19, (string)parms[20]);
                  stmt.SetParameter(20, (string)parms[21]);
                  // Positions 21 and 22 are the PDF and XML files, each with its own flag, bound
                  // the same way as FacturasXML.
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 21 , SqlDbType.VarBinary );
                  }
                  else
                  {
                     stmt.SetParameter(21, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 22 , SqlDbType.VarBinary );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[25]);
                  }
                  // Every value from position 23 to position 40 is optional and is read as a flag
                  // and value pair, so these eighteen positions consume parms[26] to parms[61].
                  // The setNull type given for each matches its declaration in prmT001D21.
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 23 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(23, (int)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 24 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(24, (short)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 25 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(25, (short)parms[31]);
                  }
                  if ( (bool)parms[32] )
                  {
                     stmt.setNull( 26 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(26, (string)parms[33]);
                  }
                  if ( (bool)parms[34] )
                  {
                     stmt.setNull( 27 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(27, (int)parms[35]);
                  }
                  if ( (bool)parms[36] )
                  {
                     stmt.setNull( 28 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(28, (string)parms[37]);
                  }
                  if ( (bool)parms[38] )
                  {
                     stmt.setNull( 29 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(29, (string)parms[39]);
                  }
                  if ( (bool)parms[40] )
                  {
                     stmt.setNull( 30 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(30, (string)parms[41]);
                  }
                  if ( (bool)parms[42] )
                  {
                     stmt.setNull( 31 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(31, (string)parms[43]);
                  }
                  if ( (bool)parms[44] )
                  {
                     stmt.setNull( 32 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(32, (string)parms[45]);
                  }
                  if ( (bool)parms[46] )
                  {
                     stmt.setNull( 33 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(33, (string)parms[47]);
                  }
                  if ( (bool)parms[48] )
                  {
                     stmt.setNull( 34 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(34, (int)parms[49]);
                  }
                  if ( (bool)parms[50] )
                  {
                     stmt.setNull( 35 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(35, (string)parms[51]);
                  }
                  if ( (bool)parms[52] )
                  {
                     stmt.setNull( 36 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(36, (string)parms[53]);
                  }
                  if ( (bool)parms[54] )
                  {
                     stmt.setNull( 37 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(37, (string)parms[55]);
                  }
                  if ( (bool)parms[56] )
                  {
                     stmt.setNull( 38 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(38, (string)parms[57]);
                  }
                  if ( (bool)parms[58] )
                  {
                     stmt.setNull( 39 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(39, (string)parms[59]);
                  }
                  if ( (bool)parms[60] )
                  {
                     stmt.setNull( 40 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(40, (string)parms[61]);
                  }
                  // CveFteMT at position 41 and ClienteId at 42 are always values; ClienteId must
                  // be a boxed long.
                  stmt.SetParameter(41, (string)parms[62]);
                  stmt.SetParameter(42, (long)parms[63]);
                  // DatosFuenteId can be NULL, but SerieId and SerieFolioId after it cannot;
                  // SerieFolioId is another boxed long.
                  if ( (bool)parms[64] )
                  {
                     stmt.setNull( 43 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(43, (int)parms[65]);
                  }
                  stmt.SetParameter(44, (string)parms[66]);
                  stmt.SetParameter(45, (long)parms[67]);
                  if ( (bool)parms[68] )
                  {
                     stmt.setNull( 46 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(46, (int)parms[69]);
                  }
                  if ( (bool)parms[70] )
                  {
                     stmt.setNull( 47 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(47, (short)parms[71]);
                  }
                  // The period, position 48, is the last binding, so the highest index read is
                  // parms[73], and only when parms[72] is false.
                  if ( (bool)parms[72] )
                  {
                     stmt.setNull( 48 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(48, (short)parms[73]);
                  }
                  break;
               // Binds the 45 UPDATE values of T001D22 from up to 68 parms elements. Positions 1
               // to 18 have no flags and read parms[0] to parms[17] one to one, with DateTime
               // values at positions 2, 4, 10 and 15. Positions 19 to 36 are flag and value pairs
               // in parms[18] to parms[53]. ClienteId at 37 therefore reads parms[54] and CveFteMT
               // at 44 reads parms[65], the offset growing by one for each pair before it.
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (DateTime)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (DateTime)parms[14]);
                  stmt.SetParameter(16, (string)parms[15]);
                  stmt.SetParameter(17, (string)parms[16]);
                  stmt.SetParameter(18, (string)parms[17]);
                  // Unlike the INSERT, this statement's first value is FacturasEstado, not the
                  // key, so the two cases cannot share a parms layout.
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 19 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(19, (int)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 20 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(20, (short)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 21 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(21, (short)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 22 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 23 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(23, (int)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 24 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(24, (string)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 25 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(25, (string)parms[31]);
                  }
                  if ( (bool)parms[32] )
                  {
                     stmt.setNull( 26 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(26, (string)parms[33]);
                  }
                  if ( (bool)parms[34] )
                  {
                     stmt.setNull( 27 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(27, (string)parms[35]);
                  }
                  if ( (bool)parms[36] )
                  {
                     stmt.setNull( 28 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(28, (string)parms[37]);
                  }
                  if ( (bool)parms[38] )
                  {
                     stmt.setNull( 29 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(29, (string)parms[39]);
                  }
                  if ( (bool)parms[40] )
                  {
                     stmt.setNull( 30 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(30, (int)parms[41]);
                  }
                  if ( (bool)parms[42] )
                  {
                     stmt.setNull( 31 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(31, (string)parms[43]);
                  }
                  if ( (bool)parms[44] )
                  {
                     stmt.setNull( 32 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(32, (string)parms[45]);
                  }
                  if ( (bool)parms[46] )
                  {
                     stmt.setNull( 33 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(33, (string)parms[47]);
                  }
                  if ( (bool)parms[48] )
                  {
                     stmt.setNull( 34 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(34, (string)parms[49]);
                  }
                  if ( (bool)parms[50] )
                  {
                     stmt.setNull( 35 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(35, (string)parms[51]);
                  }
                  if ( (bool)parms[52] )
                  {
                     stmt.setNull( 36 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(36, (string)parms[53]);
                  }
                  // ClienteId at position 37 is always a value and must be a boxed long; it is the
                  // first binding after the eighteen optional pairs.
                  stmt.SetParameter(37, (long)parms[54]);
                  if ( (bool)parms[55] )
                  {
                     stmt.setNull( 38 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(38, (int)parms[56]);
                  }
                  // SerieId and SerieFolioId at 39 and 40 are never NULL here, SerieFolioId again
                  // as a boxed long.
                  stmt.SetParameter(39, (string)parms[57]);
                  stmt.SetParameter(40, (long)parms[58]);
                  if ( (bool)parms[59] )
                  {
                     stmt.setNull( 41 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(41, (int)parms[60]);
                  }
                  if ( (bool)parms[61] )
                  {
                     stmt.setNull( 42 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(42, (short)parms[62]);
                  }
                  if ( (bool)parms[63] )
                  {
                     stmt.setNull( 43 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(43, (short)parms[64]);
                  }
                  // CveFteMT and FacturasId come last, at positions 44 and 45, because they only
                  // select the row in the WHERE clause; a NULL FacturasId from parms[66] makes the
                  // UPDATE change no row.
                  stmt.SetParameter(44, (string)parms[65]);
                  if ( (bool)parms[66] )
                  {
                     stmt.setNull( 45 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(45, (int)parms[67]);
                  }
                  break;
               // Binds T001D23, the FacturasXML update. parms[0] is the NULL flag for the new
               // content in parms[1], parms[2] is CveFteMT, and parms[3] and parms[4] are the
               // FacturasId flag and value. When parms[0] is true, the column is set to a
               // VarBinary NULL.
               case 21 :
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
               // The same five-element layout, for the PDF file update T001D24.
               case 22 :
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
               // The same layout again, for the XML file update T001D25.
               case 23 :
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
               // Invoice key for the T001D26 DELETE; with FacturasId bound as NULL, the statement
               // deletes nothing.
               case 24 :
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
               // Series key for T001D27, two strings as in case 4.
               case 25 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // Client key for T001D28; ClienteId in parms[1] must be a boxed long.
               case 26 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
               // Source data key for T001D29, with DatosFuenteId nullable.
               case 27 :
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
               // Invoice key for the cancellation log check T001D30.
               case 28 :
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
               // Invoice key for the FETimbradoNomina check T001D31.
               case 29 :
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
               // Invoice key for the detail check T001D32.
               case 30 :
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
               // Index 31 is skipped because T001D33 takes no parameters; this case binds the
               // invoice key for the detail line query T001D34.
               case 32 :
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
               // Payroll configuration key for T001D35, as in case 6.
               case 33 :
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
               // Configuration period key for T001D36, as in case 7, with shorts in parms[4] and
               // parms[6].
               case 34 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[6]);
                  }
                  break;
               // Folio key for T001D37, as in case 5, with SerieFolioId as a boxed long.
               case 35 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
         }
      }

      /// <summary>
      /// Static, so the definitions built by the first cursorDefinitions call are shared by every
      /// instance of this class for the life of the process. Only cursorDefinitions writes it, and
      /// getCursors reads it.
      /// </summary>
      private static CursorDef[] def ;
   }

}
