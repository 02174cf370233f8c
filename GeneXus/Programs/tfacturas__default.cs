/*
 * Holds the SQL statements that tfacturas runs against FEFACTURAS and the tables it refers to, and
 * moves values between those statements and the program's buffers. getCursors fills the static def
 * table on first use and wraps each definition in a ForEachCursor for a row-returning SELECT or an
 * UpdateCursor for a write, so an entry's array position is its cursor number. For the chosen
 * cursor number, setParameters turns the caller's parms array into positional statement
 * parameters, and getResults copies a fetched row's columns into the one-element arrays of the
 * buffer group. All three members must agree, per cursor number, on column order, parameter order
 * and the layout of null flags.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of tfacturas over FEFACTURAS, keyed by (CveFteMT, FacturasId). The index of
   /// each cursor is the one of the pr_default.execute calls and of the buffer groups given to the
   /// DataStoreProvider in tfacturas.initialize: 0 and 18 read the row to update, 1 and 8 load it
   /// (8 with its series, issuer and customer), 2 to 7 and 9 to 14 check the foreign keys, 15 to 17
   /// find the key and its neighbours, 19 to 22 write (INSERT, UPDATE, UPDATE of the XML, DELETE),
   /// 23 to 25 read the customer, issuer and series again, 26 to 28 look for rows that name the
   /// invoice, 29 walks every key and 30 looks the series folio up.
   /// </summary>
   public class tfacturas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new Cursor array on every call, while the CursorDef objects inside come from the
      /// static def and are shared. Entry i wraps def[i], so i is the number that getResults and
      /// setParameters switch on. Only entries 19 to 22 are UpdateCursor objects, which matches the
      /// INSERT, the two UPDATEs and the DELETE among the definitions; every other entry wraps a
      /// SELECT and is a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to come first: def is null until this call has built it, and reading def[0] below
         // would then throw a NullReferenceException.
         cursorDefinitions();
         // Adding, removing or moving an entry shifts every later number, so the matching
         // definition in def, the case labels of getResults and setParameters, and every caller's
         // cursor number would all have to move with it.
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
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
       };
      }

      /// <summary>
      /// Static, so one table of 31 definitions is shared by all instances of this helper; it stays
      /// null until cursorDefinitions first runs and is not rebuilt afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the CursorDef table once. Each parameter entry holds a
      /// name, a SqlDbType, a size and a fourth value that is 0 in all of them; the position of an
      /// entry, counted from 1, is the position setParameters uses for that cursor, and the list
      /// named prmT000Bn belongs to the definition named T000Bn.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips all of the work after the first call; because def is static, a change to any SQL
         // text below is picked up only when the field is first filled.
         if ( def == null )
         {
            // Cursor 0 binds CveFteMT as Char(10) and FacturasId as Int. Its SELECT reads all 43
            // FEFACTURAS columns with UPDLOCK, which in SQL Server takes an update lock on the row
            // that lasts until the transaction ends, so another reader asking for UPDLOCK on the
            // same key waits rather than reading a row about to change.
            Object[] prmT000B2;
            prmT000B2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 1 has the same key parameters, but its SELECT uses NOLOCK: it takes no shared
            // locks, does not wait on writers and can return uncommitted changes. It lists the
            // same 43 columns in the same order as cursor 0, which is why both getResults cases
            // use one slot layout.
            Object[] prmT000B3;
            prmT000B3 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 2 reads the 13 FECliente columns for one ClienteId. ClienteId is declared
            // Decimal with 10 digits and scale 0, and setParameters passes it as a long with no
            // null flag; the same Decimal(10,0) shape is used for SerieFolioId in the folio
            // lookups.
            Object[] prmT000B4;
            prmT000B4 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Cursor 3 reads the nine FEDATOSFUENTE columns for the pair CveFteMT and
            // DatosFuenteId, the latter bound as Int and allowed to be sent as NULL by
            // setParameters.
            Object[] prmT000B5;
            prmT000B5 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Cursor 4 looks up FESerie by CveFteMT and SerieId, a Char(15) key, and returns only
            // SerieAnoAprobacion and SerieNoAprobacion.
            Object[] prmT000B6;
            prmT000B6 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Cursor 5 checks FEFolio on its three-part key. It selects only CveFteMT, a value the
            // caller already supplied, so the row tells nothing beyond whether a folio with that
            // SerieId and SerieFolioId exists.
            Object[] prmT000B7;
            prmT000B7 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Cursor 6 checks FEConfTimCFDINomina on CveFteMT and ConfTimCFDINominaId and, like
            // cursor 5, returns only CveFteMT, so finding a row is the whole answer.
            Object[] prmT000B8;
            prmT000B8 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
            };
            // Cursor 7 checks FEConfTimCFDINominaPeriodo on four columns; the two period columns
            // are SmallInt, and setParameters may send NULL for any of the last three, and under
            // SQL Server's standard ANSI null handling an equality with NULL is not true, so no
            // row is found.
            Object[] prmT000B9;
            prmT000B9 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Cursor 8 loads the invoice together with its series, customer and issuer in one
            // statement. FEDATOSFUENTE is LEFT JOINed, so a missing issuer still yields the row,
            // but FESerie and FECliente are INNER JOINs, so if either is missing no row comes back
            // even though FEFACTURAS has one. OPTION (FAST 1) asks the optimizer to favour
            // returning the first row early, and the ORDER BY uses the same full key as the WHERE
            // clause.
            Object[] prmT000B10;
            prmT000B10 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 9 repeats the SQL of cursor 2; a separate definition gives it its own cursor
            // number, so its parameters and buffers are kept apart from those of cursor 2.
            Object[] prmT000B11;
            prmT000B11 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Cursor 10 repeats the FEDATOSFUENTE lookup of cursor 3 under its own number.
            Object[] prmT000B12;
            prmT000B12 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Cursor 11 repeats the FESerie lookup of cursor 4 under its own number.
            Object[] prmT000B13;
            prmT000B13 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Cursor 12 repeats the FEFolio existence check of cursor 5; cursor 30 uses the same
            // SQL once more.
            Object[] prmT000B14;
            prmT000B14 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Cursor 13 repeats the existence check of cursor 6 on FEConfTimCFDINomina.
            Object[] prmT000B15;
            prmT000B15 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0}
            };
            // Cursor 14 repeats the four-column check of cursor 7 on FEConfTimCFDINominaPeriodo,
            // with the same null-flag handling for its last three parameters.
            Object[] prmT000B16;
            prmT000B16 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Cursor 15 selects only the key pair for the given key, so it answers whether that
            // FEFACTURAS row exists without reading the wide text columns; FAST 1 favours
            // returning the first row early.
            Object[] prmT000B17;
            prmT000B17 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 16 finds the next key in (CveFteMT, FacturasId) order. AND binds tighter than
            // OR, so the test is a lexicographic greater-than: with rows (A,3), (A,7) and (B,1),
            // the key (A,5) yields (A,7) and (A,7) yields (B,1); TOP 1 with the ascending ORDER BY
            // keeps only the nearest one, and the last key yields no row.
            Object[] prmT000B18;
            prmT000B18 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 17 mirrors cursor 16 with less-than and a descending ORDER BY: with the same
            // rows, (A,5) yields (A,3), (B,1) yields (A,7), and the first key yields no row.
            Object[] prmT000B19;
            prmT000B19 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 18 repeats the UPDLOCK read of all 43 columns done by cursor 0; the two
            // differ only in setParameters, where cursor 18 takes a null flag before FacturasId
            // and cursor 0 does not.
            Object[] prmT000B20;
            prmT000B20 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 19's INSERT takes 43 parameters in the order of its column list: FacturasId
            // first, then the invoice columns with FacturasXML as the 14th entry, then CveFteMT
            // and the foreign keys. FacturasSelloDigital, FacturasCadenaOriginal,
            // FacturasSelloSAT, FacturasXMLCadena and FacturasSelloCancela are VarChar sized
            // 2097152, and FacturasXML is VarBinary sized 1024. A new column must go into this
            // list, the SQL and setParameters case 19 at the same position.
            Object[] prmT000B21;
            prmT000B21 = new Object[] {
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloDigital",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasCadenaOriginal",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
            new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,
            new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturaReferenciaPago",SqlDbType.VarChar,30,0} ,
            new Object[] {"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@FacturaFInicialCalculo",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturaFFinalCalculo",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturasMetodoPago",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasNombreRFCGenerico",SqlDbType.VarChar,120,0} ,
            new Object[] {"@FacturasCondicionesPago",SqlDbType.Char,40,0} ,
            new Object[] {"@FacturasDonataria",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasTimbradoProceso",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
            };
            // Cursor 20's UPDATE takes 42 parameters: the 40 columns of the SET list, then
            // CveFteMT and FacturasId for the WHERE clause. The key columns never appear in SET,
            // so an update cannot move a row to another key, and FacturasXML is left out because
            // cursor 21 writes it on its own.
            Object[] prmT000B22;
            prmT000B22 = new Object[] {
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloDigital",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasCadenaOriginal",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
            new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,
            new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturaReferenciaPago",SqlDbType.VarChar,30,0} ,
            new Object[] {"@FacturasObservRecibo",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@FacturaFInicialCalculo",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturaFFinalCalculo",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasFormaDePago",SqlDbType.VarChar,40,0} ,
            new Object[] {"@FacturasMetodoPago",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasUsoCFDI",SqlDbType.Char,3,0} ,
            new Object[] {"@FacturasOrigenParcialidad",SqlDbType.Int,6,0} ,
            new Object[] {"@FacturasSerieParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasFolioParcialidad",SqlDbType.Char,20,0} ,
            new Object[] {"@FacturasNombreRFCGenerico",SqlDbType.VarChar,120,0} ,
            new Object[] {"@FacturasCondicionesPago",SqlDbType.Char,40,0} ,
            new Object[] {"@FacturasDonataria",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasTimbradoProceso",SqlDbType.VarChar,40,0} ,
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
            // Cursor 21 sets only FacturasXML for one key; its three parameters are the binary
            // value, then CveFteMT and FacturasId.
            Object[] prmT000B23;
            prmT000B23 = new Object[] {
            new Object[] {"@FacturasXML",SqlDbType.VarBinary,1024,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 22 deletes by the full key; the statement itself has no condition on other
            // tables, and cursors 26 to 28 are the lookups by the same key in
            // FEBITACORASOLCANFACTURAS, FETimbradoNomina and FEFACTURADETALLE.
            Object[] prmT000B24;
            prmT000B24 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 23 is a third copy of the FECliente lookup of cursors 2 and 9, with its own
            // number and buffers.
            Object[] prmT000B25;
            prmT000B25 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
            };
            // Cursor 24 is a third copy of the FEDATOSFUENTE lookup of cursors 3 and 10.
            Object[] prmT000B26;
            prmT000B26 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0}
            };
            // Cursor 25 is a third copy of the FESerie lookup of cursors 4 and 11.
            Object[] prmT000B27;
            prmT000B27 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0}
            };
            // Cursor 26 asks FEBITACORASOLCANFACTURAS for at most one row carrying this CveFteMT
            // and FacturasId; TOP 1 stops at the first match, since one row already shows that
            // such rows exist.
            Object[] prmT000B28;
            prmT000B28 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 27 does the same in FETimbradoNomina, matching on its FacturasId column, and
            // returns TimNominaId instead of FacturasId.
            Object[] prmT000B29;
            prmT000B29 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 28 does the same in FEFACTURADETALLE, returning the first FacturaDetalleId
            // found.
            Object[] prmT000B30;
            prmT000B30 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Cursor 29 has an empty parameter list because its SELECT has no WHERE clause: it
            // walks every FEFACTURAS key in (CveFteMT, FacturasId) order, with FAST 100 favouring
            // a quick first batch of rows.
            Object[] prmT000B31;
            prmT000B31 = new Object[] {
            
            };
            // Cursor 30 repeats the FEFolio existence check of cursors 5 and 12 on CveFteMT,
            // SerieId and SerieFolioId.
            Object[] prmT000B32;
            prmT000B32 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0}
            };
            // Built in cursor-number order, so the definition named T000Bn sits at index n minus
            // 2: T000B2 at 0, the INSERT T000B21 at 19, T000B32 at 30. SELECT definitions use the
            // long constructor with their parameter list and GxCacheFrequency.OFF; the four writes
            // use the short form with only the name, SQL, error mask and parameters.
            def= new CursorDef[] {
                new CursorDef("T000B2", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasUsuarioRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaReferenciaPago], [FacturasObservRecibo], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasNombreRFCGenerico], [FacturasCondicionesPago], [FacturasDonataria], [FacturasTimbradoProceso], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B2,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B3", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasUsuarioRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaReferenciaPago], [FacturasObservRecibo], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasNombreRFCGenerico], [FacturasCondicionesPago], [FacturasDonataria], [FacturasTimbradoProceso], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B3,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B4", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B4,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B5", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B5,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B6", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B6,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B7", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B7,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B8", "SELECT [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B8,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B9", "SELECT [CveFteMT] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B9,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B10", " SELECT TM1.[FacturasId], TM1.[FacturasEstado], TM1.[FacturasFechaRegistro], TM1.[FacturasFechaHoraRegistro], TM1.[FacturasUsuarioRegistro], T3.[SerieAnoAprobacion], T3.[SerieNoAprobacion], TM1.[FacturasFechaImpresion], TM1.[FacturasFechaHoraImpresion], TM1.[FacturasSelloDigital], TM1.[FacturasCadenaOriginal], TM1.[FacturasUUID], TM1.[FacturasSelloSAT], TM1.[FacturasFechaTimbrado], TM1.[FacturasHoraTimbrado], T4.[ClienteCURP], T4.[ClienteRFC], T4.[ClienteNombre], T4.[ClienteCalle], T4.[ClienteNumeroExt], T4.[ClienteCodigoPostal], T4.[ClienteColonia], T4.[ClienteEstado], T4.[ClientePais], T2.[DatosFuenteRazonSocial], T2.[DatosFuenteRFC], T2.[DatosFuenteCURP], T2.[DatosFuenteCalle], T2.[DatosFuenteNumExt], T2.[DatosFuenteCodigoPostal], T2.[DatosFuenteColonia], T2.[DatosFuenteEstado], T2.[DatosFuentePais], TM1.[FacturasXMLCadena], TM1.[FacturasCorreoElectronico], TM1.[FacturasFechaCancela], TM1.[FacturasHoraCancela], TM1.[FacturasUsuarioCancela], TM1.[FacturasSelloCancela], TM1.[FacturasTipoComprobante], TM1.[FacturaReferenciaPago], TM1.[FacturasObservRecibo], TM1.[FacturaFInicialCalculo], TM1.[FacturaFFinalCalculo], TM1.[FacturasFormaDePago], TM1.[FacturasMetodoPago], TM1.[FacturasUsoCFDI], TM1.[FacturasOrigenParcialidad], TM1.[FacturasSerieParcialidad], TM1.[FacturasFolioParcialidad], TM1.[FacturasNombreRFCGenerico], TM1.[FacturasCondicionesPago], TM1.[FacturasDonataria], TM1.[FacturasTimbradoProceso], T4.[ClienteApellidoPaterno], T4.[ClienteApellidoMaterno], T4.[ClienteTipoPersona], T4.[ClienteRazonSocial], TM1.[CveFteMT], TM1.[ClienteId], TM1.[DatosFuenteId], TM1.[SerieId], TM1.[SerieFolioId], TM1.[ConfTimCFDINominaId], TM1.[ConfTimCFDINominaPeriodoEje], TM1.[ConfTimCFDINominaPeriodo], TM1.[FacturasXML] FROM ((([FEFACTURAS] TM1 WITH (NOLOCK) LEFT JOIN [FEDATOSFUENTE] T2 WITH (NOLOCK) ON T2.[CveFteMT] = TM1.[CveFteMT] AND T2.[DatosFuenteId] = TM1.[DatosFuenteId]) INNER JOIN [FESerie] T3 WITH (NOLOCK) ON T3.[CveFteMT] = TM1.[CveFteMT] AND T3.[SerieId] = TM1.[SerieId]) INNER JOIN [FECliente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = TM1.[CveFteMT] AND T4.[ClienteId] = TM1.[ClienteId]) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[FacturasId] = @FacturasId ORDER BY TM1.[CveFteMT], TM1.[FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B10,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B11", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B11,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B12", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B12,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B13", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B13,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B14", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B14,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B15", "SELECT [CveFteMT] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B15,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B16", "SELECT [CveFteMT] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ConfTimCFDINominaId] = @ConfTimCFDINominaId AND [ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje AND [ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B16,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B17", "SELECT [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B17,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B18", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] > @FacturasId) ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B18,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B19", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [FacturasId] < @FacturasId) ORDER BY [CveFteMT] DESC, [FacturasId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B19,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B20", "SELECT [FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasUsuarioRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaReferenciaPago], [FacturasObservRecibo], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasNombreRFCGenerico], [FacturasCondicionesPago], [FacturasDonataria], [FacturasTimbradoProceso], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [FacturasXML] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B20,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B21", "INSERT INTO [FEFACTURAS] ([FacturasId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasUsuarioRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXML], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaReferenciaPago], [FacturasObservRecibo], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasNombreRFCGenerico], [FacturasCondicionesPago], [FacturasDonataria], [FacturasTimbradoProceso], [CveFteMT], [ClienteId], [DatosFuenteId], [SerieId], [SerieFolioId], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo]) VALUES (@FacturasId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasUsuarioRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @FacturasUUID, @FacturasSelloSAT, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXML, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturaReferenciaPago, @FacturasObservRecibo, @FacturaFInicialCalculo, @FacturaFFinalCalculo, @FacturasFormaDePago, @FacturasMetodoPago, @FacturasUsoCFDI, @FacturasOrigenParcialidad, @FacturasSerieParcialidad, @FacturasFolioParcialidad, @FacturasNombreRFCGenerico, @FacturasCondicionesPago, @FacturasDonataria, @FacturasTimbradoProceso, @CveFteMT, @ClienteId, @DatosFuenteId, @SerieId, @SerieFolioId, @ConfTimCFDINominaId, @ConfTimCFDINominaPeriodoEje, @ConfTimCFDINominaPeriodo)", GxErrorMask.GX_NOMASK,prmT000B21)
                ,new CursorDef("T000B22", "UPDATE [FEFACTURAS] SET [FacturasEstado]=@FacturasEstado, [FacturasFechaRegistro]=@FacturasFechaRegistro, [FacturasFechaHoraRegistro]=@FacturasFechaHoraRegistro, [FacturasUsuarioRegistro]=@FacturasUsuarioRegistro, [FacturasFechaImpresion]=@FacturasFechaImpresion, [FacturasFechaHoraImpresion]=@FacturasFechaHoraImpresion, [FacturasSelloDigital]=@FacturasSelloDigital, [FacturasCadenaOriginal]=@FacturasCadenaOriginal, [FacturasUUID]=@FacturasUUID, [FacturasSelloSAT]=@FacturasSelloSAT, [FacturasFechaTimbrado]=@FacturasFechaTimbrado, [FacturasHoraTimbrado]=@FacturasHoraTimbrado, [FacturasXMLCadena]=@FacturasXMLCadena, [FacturasCorreoElectronico]=@FacturasCorreoElectronico, [FacturasFechaCancela]=@FacturasFechaCancela, [FacturasHoraCancela]=@FacturasHoraCancela, [FacturasUsuarioCancela]=@FacturasUsuarioCancela, [FacturasSelloCancela]=@FacturasSelloCancela, [FacturasTipoComprobante]=@FacturasTipoComprobante, [FacturaReferenciaPago]=@FacturaReferenciaPago, [FacturasObservRecibo]=@FacturasObservRecibo, [FacturaFInicialCalculo]=@FacturaFInicialCalculo, [FacturaFFinalCalculo]=@FacturaFFinalCalculo, [FacturasFormaDePago]=@FacturasFormaDePago, [FacturasMetodoPago]=@FacturasMetodoPago, [FacturasUsoCFDI]=@FacturasUsoCFDI, [FacturasOrigenParcialidad]=@FacturasOrigenParcialidad, [FacturasSerieParcialidad]=@FacturasSerieParcialidad, [FacturasFolioParcialidad]=@FacturasFolioParcialidad, [FacturasNombreRFCGenerico]=@FacturasNombreRFCGenerico, [FacturasCondicionesPago]=@FacturasCondicionesPago, [FacturasDonataria]=@FacturasDonataria, [FacturasTimbradoProceso]=@FacturasTimbradoProceso, [ClienteId]=@ClienteId, [DatosFuenteId]=@DatosFuenteId, [SerieId]=@SerieId, [SerieFolioId]=@SerieFolioId, [ConfTimCFDINominaId]=@ConfTimCFDINominaId, [ConfTimCFDINominaPeriodoEje]=@ConfTimCFDINominaPeriodoEje, [ConfTimCFDINominaPeriodo]=@ConfTimCFDINominaPeriodo  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT000B22)
                ,new CursorDef("T000B23", "UPDATE [FEFACTURAS] SET [FacturasXML]=@FacturasXML  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT000B23)
                ,new CursorDef("T000B24", "DELETE FROM [FEFACTURAS]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmT000B24)
                ,new CursorDef("T000B25", "SELECT [ClienteCURP], [ClienteRFC], [ClienteNombre], [ClienteCalle], [ClienteNumeroExt], [ClienteCodigoPostal], [ClienteColonia], [ClienteEstado], [ClientePais], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteTipoPersona], [ClienteRazonSocial] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B25,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B26", "SELECT [DatosFuenteRazonSocial], [DatosFuenteRFC], [DatosFuenteCURP], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteCodigoPostal], [DatosFuenteColonia], [DatosFuenteEstado], [DatosFuentePais] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B26,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B27", "SELECT [SerieAnoAprobacion], [SerieNoAprobacion] FROM [FESerie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B27,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B28", "SELECT TOP 1 [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] FROM [FEBITACORASOLCANFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B28,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B29", "SELECT TOP 1 [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B29,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B30", "SELECT TOP 1 [CveFteMT], [FacturasId], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B30,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B31", "SELECT [CveFteMT], [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B31,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("T000B32", "SELECT [CveFteMT] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B32,1, GxCacheFrequency.OFF, true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where every element is a one-element
      /// typed array and the column numbers given to rslt count from 1. The length passed to
      /// getString matches the column's Char width, for example 10 for CveFteMT and 50 for
      /// FacturasUUID; getLongVarchar reads the VarChar columns sized 2097152 and getVarchar the
      /// shorter VarChar ones. Cursors 19 to 22 have no case, since their statements return no
      /// rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No default branch: a cursor number without a case leaves buf untouched and raises no
         // error.
         switch ( cursor )
         {
               // Cursors 0, 1 and 18 share this layout of 63 slots. Columns 1 to 19 go to slots 0
               // to 18 with no null flag; from column 20 each nullable column takes two slots, its
               // value and then the wasNull result for that same column, read right after it. So
               // column 21 lands in slot 21 with its flag in slot 22. CveFteMT, ClienteId, SerieId
               // and SerieFolioId, columns 35, 36, 38 and 39, get no flag slot.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 50);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 8);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 100);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((string[]) buf[21])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((string[]) buf[23])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDate(23);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getString(26, 3);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getString(27, 3);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((int[]) buf[35])[0] = rslt.getInt(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 20);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((string[]) buf[41])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 40);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 1);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 10);
                  ((long[]) buf[50])[0] = rslt.getLong(36);
                  ((int[]) buf[51])[0] = rslt.getInt(37);
                  ((bool[]) buf[52])[0] = rslt.wasNull(37);
                  ((string[]) buf[53])[0] = rslt.getString(38, 15);
                  ((long[]) buf[54])[0] = rslt.getLong(39);
                  ((int[]) buf[55])[0] = rslt.getInt(40);
                  ((bool[]) buf[56])[0] = rslt.wasNull(40);
                  ((short[]) buf[57])[0] = rslt.getShort(41);
                  ((bool[]) buf[58])[0] = rslt.wasNull(41);
                  ((short[]) buf[59])[0] = rslt.getShort(42);
                  ((bool[]) buf[60])[0] = rslt.wasNull(42);
                  ((string[]) buf[61])[0] = rslt.getBLOBFile(43, "tmp", "");
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  // Slots 61 and 62 hold FacturasXML, fetched through getBLOBFile with the
                  // arguments tmp and an empty string, so the buffer receives a string rather than
                  // bytes, and its null flag is taken after that call.
                  return;
               // Same 63-slot layout as case 0 because cursor 1 selects the same columns in the
               // same order; a column added to one of cursors 0, 1 and 18 has to be added to all
               // three cases.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 50);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 8);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 100);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((string[]) buf[21])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((string[]) buf[23])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDate(23);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getString(26, 3);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getString(27, 3);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((int[]) buf[35])[0] = rslt.getInt(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 20);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((string[]) buf[41])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 40);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 1);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 10);
                  ((long[]) buf[50])[0] = rslt.getLong(36);
                  ((int[]) buf[51])[0] = rslt.getInt(37);
                  ((bool[]) buf[52])[0] = rslt.wasNull(37);
                  ((string[]) buf[53])[0] = rslt.getString(38, 15);
                  ((long[]) buf[54])[0] = rslt.getLong(39);
                  ((int[]) buf[55])[0] = rslt.getInt(40);
                  ((bool[]) buf[56])[0] = rslt.wasNull(40);
                  ((short[]) buf[57])[0] = rslt.getShort(41);
                  ((bool[]) buf[58])[0] = rslt.wasNull(41);
                  ((short[]) buf[59])[0] = rslt.getShort(42);
                  ((bool[]) buf[60])[0] = rslt.wasNull(42);
                  ((string[]) buf[61])[0] = rslt.getBLOBFile(43, "tmp", "");
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  return;
               // Cursor 2 returns 13 FECliente columns, all read with getString at their Char
               // widths and none with a null flag; slot n holds column n plus 1, ending with
               // ClienteRazonSocial at width 120.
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
                  return;
               // Cursor 3 returns nine FEDATOSFUENTE columns in slots 0 to 8, all fixed-width
               // strings with no null flags; the first, DatosFuenteRazonSocial, is 120 characters
               // wide.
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
                  return;
               // Cursor 4 gives two numbers: SerieAnoAprobacion as a short in slot 0 and
               // SerieNoAprobacion as a long in slot 1.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursors 5, 6 and 7 each return only CveFteMT at width 10, which equals the value
               // bound as their first parameter because the WHERE clause compares against it.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Cursor 6 returns the CveFteMT of the FEConfTimCFDINomina row, again equal to the
               // bound parameter.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Cursor 7 returns the CveFteMT of the FEConfTimCFDINominaPeriodo row in the same
               // way.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Cursor 8's joined row needs 87 slots. Column order mixes tables: 1 to 5 and 8 to
               // 15 are invoice columns, 6 and 7 the series, 16 to 24 and 55 to 58 the customer,
               // 25 to 33 the issuer, 34 to 54 invoice columns again and 59 to 67 the keys and
               // FacturasXML. Null flags follow columns 40 to 54, 61 and 64 to 67, so column 40
               // fills slots 39 and 40 and column 67 fills 85 and 86.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 8);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 50);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 8);
                  ((string[]) buf[15])[0] = rslt.getString(16, 20);
                  ((string[]) buf[16])[0] = rslt.getString(17, 15);
                  ((string[]) buf[17])[0] = rslt.getString(18, 40);
                  ((string[]) buf[18])[0] = rslt.getString(19, 50);
                  ((string[]) buf[19])[0] = rslt.getString(20, 8);
                  ((string[]) buf[20])[0] = rslt.getString(21, 10);
                  ((string[]) buf[21])[0] = rslt.getString(22, 50);
                  ((string[]) buf[22])[0] = rslt.getString(23, 50);
                  ((string[]) buf[23])[0] = rslt.getString(24, 50);
                  ((string[]) buf[24])[0] = rslt.getString(25, 120);
                  ((string[]) buf[25])[0] = rslt.getString(26, 15);
                  ((string[]) buf[26])[0] = rslt.getString(27, 20);
                  ((string[]) buf[27])[0] = rslt.getString(28, 50);
                  ((string[]) buf[28])[0] = rslt.getString(29, 8);
                  ((string[]) buf[29])[0] = rslt.getString(30, 10);
                  ((string[]) buf[30])[0] = rslt.getString(31, 50);
                  ((string[]) buf[31])[0] = rslt.getString(32, 50);
                  ((string[]) buf[32])[0] = rslt.getString(33, 50);
                  ((string[]) buf[33])[0] = rslt.getLongVarchar(34);
                  ((string[]) buf[34])[0] = rslt.getString(35, 100);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(36);
                  ((string[]) buf[36])[0] = rslt.getString(37, 8);
                  ((string[]) buf[37])[0] = rslt.getString(38, 8);
                  ((string[]) buf[38])[0] = rslt.getLongVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getString(40, 1);
                  ((bool[]) buf[40])[0] = rslt.wasNull(40);
                  ((string[]) buf[41])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[42])[0] = rslt.wasNull(41);
                  ((string[]) buf[43])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[44])[0] = rslt.wasNull(42);
                  ((DateTime[]) buf[45])[0] = rslt.getGXDate(43);
                  ((bool[]) buf[46])[0] = rslt.wasNull(43);
                  ((DateTime[]) buf[47])[0] = rslt.getGXDate(44);
                  ((bool[]) buf[48])[0] = rslt.wasNull(44);
                  ((string[]) buf[49])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[50])[0] = rslt.wasNull(45);
                  ((string[]) buf[51])[0] = rslt.getString(46, 3);
                  ((bool[]) buf[52])[0] = rslt.wasNull(46);
                  ((string[]) buf[53])[0] = rslt.getString(47, 3);
                  ((bool[]) buf[54])[0] = rslt.wasNull(47);
                  ((int[]) buf[55])[0] = rslt.getInt(48);
                  ((bool[]) buf[56])[0] = rslt.wasNull(48);
                  ((string[]) buf[57])[0] = rslt.getString(49, 20);
                  ((bool[]) buf[58])[0] = rslt.wasNull(49);
                  ((string[]) buf[59])[0] = rslt.getString(50, 20);
                  ((bool[]) buf[60])[0] = rslt.wasNull(50);
                  ((string[]) buf[61])[0] = rslt.getVarchar(51);
                  ((bool[]) buf[62])[0] = rslt.wasNull(51);
                  ((string[]) buf[63])[0] = rslt.getString(52, 40);
                  ((bool[]) buf[64])[0] = rslt.wasNull(52);
                  ((string[]) buf[65])[0] = rslt.getString(53, 1);
                  ((bool[]) buf[66])[0] = rslt.wasNull(53);
                  ((string[]) buf[67])[0] = rslt.getVarchar(54);
                  ((bool[]) buf[68])[0] = rslt.wasNull(54);
                  ((string[]) buf[69])[0] = rslt.getString(55, 30);
                  ((string[]) buf[70])[0] = rslt.getString(56, 30);
                  ((string[]) buf[71])[0] = rslt.getString(57, 1);
                  ((string[]) buf[72])[0] = rslt.getString(58, 120);
                  ((string[]) buf[73])[0] = rslt.getString(59, 10);
                  ((long[]) buf[74])[0] = rslt.getLong(60);
                  ((int[]) buf[75])[0] = rslt.getInt(61);
                  ((bool[]) buf[76])[0] = rslt.wasNull(61);
                  ((string[]) buf[77])[0] = rslt.getString(62, 15);
                  ((long[]) buf[78])[0] = rslt.getLong(63);
                  ((int[]) buf[79])[0] = rslt.getInt(64);
                  ((bool[]) buf[80])[0] = rslt.wasNull(64);
                  ((short[]) buf[81])[0] = rslt.getShort(65);
                  ((bool[]) buf[82])[0] = rslt.wasNull(65);
                  ((short[]) buf[83])[0] = rslt.getShort(66);
                  ((bool[]) buf[84])[0] = rslt.wasNull(66);
                  ((string[]) buf[85])[0] = rslt.getBLOBFile(67, "tmp", "");
                  ((bool[]) buf[86])[0] = rslt.wasNull(67);
                  return;
               // Cursor 9 fills the same 13 customer slots as case 2, read the same way.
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
                  return;
               // Cursor 10 fills the same nine issuer slots as case 3.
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
                  return;
               // Cursor 11 fills the same two series slots as case 4.
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursors 12, 13 and 14 return only CveFteMT, like cases 5 to 7.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Cursors 15, 16 and 17 all return a key pair: CveFteMT at width 10 in slot 0 and
               // FacturasId as an int in slot 1. For cursor 15 it repeats the key that was asked
               // for; for 16 and 17 it is the neighbouring key found.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // For cursor 16 these slots receive the next key, for example (A,7) after asking
               // for (A,5) among the rows (A,3), (A,7) and (B,1).
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // For cursor 17 they receive the previous key, for example (A,3) after asking for
               // (A,5) among the same rows.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Cursor 18 uses the 63-slot layout of case 0, including the paired null flags and
               // the getBLOBFile read of FacturasXML into slots 61 and 62.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 50);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 8);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 100);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 8);
                  ((string[]) buf[17])[0] = rslt.getString(18, 8);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(20);
                  ((string[]) buf[21])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((string[]) buf[23])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDate(23);
                  ((bool[]) buf[26])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(24);
                  ((bool[]) buf[28])[0] = rslt.wasNull(24);
                  ((string[]) buf[29])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[30])[0] = rslt.wasNull(25);
                  ((string[]) buf[31])[0] = rslt.getString(26, 3);
                  ((bool[]) buf[32])[0] = rslt.wasNull(26);
                  ((string[]) buf[33])[0] = rslt.getString(27, 3);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((int[]) buf[35])[0] = rslt.getInt(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((string[]) buf[39])[0] = rslt.getString(30, 20);
                  ((bool[]) buf[40])[0] = rslt.wasNull(30);
                  ((string[]) buf[41])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[42])[0] = rslt.wasNull(31);
                  ((string[]) buf[43])[0] = rslt.getString(32, 40);
                  ((bool[]) buf[44])[0] = rslt.wasNull(32);
                  ((string[]) buf[45])[0] = rslt.getString(33, 1);
                  ((bool[]) buf[46])[0] = rslt.wasNull(33);
                  ((string[]) buf[47])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[48])[0] = rslt.wasNull(34);
                  ((string[]) buf[49])[0] = rslt.getString(35, 10);
                  ((long[]) buf[50])[0] = rslt.getLong(36);
                  ((int[]) buf[51])[0] = rslt.getInt(37);
                  ((bool[]) buf[52])[0] = rslt.wasNull(37);
                  ((string[]) buf[53])[0] = rslt.getString(38, 15);
                  ((long[]) buf[54])[0] = rslt.getLong(39);
                  ((int[]) buf[55])[0] = rslt.getInt(40);
                  ((bool[]) buf[56])[0] = rslt.wasNull(40);
                  ((short[]) buf[57])[0] = rslt.getShort(41);
                  ((bool[]) buf[58])[0] = rslt.wasNull(41);
                  ((short[]) buf[59])[0] = rslt.getShort(42);
                  ((bool[]) buf[60])[0] = rslt.wasNull(42);
                  ((string[]) buf[61])[0] = rslt.getBLOBFile(43, "tmp", "");
                  ((bool[]) buf[62])[0] = rslt.wasNull(43);
                  return;
               // Cursor 23 returns the customer columns in the layout of case 2.
               case 23 :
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
                  return;
               // Cursor 24 returns the issuer columns in the layout of case 3.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 10);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 50);
                  return;
               // Cursor 25 returns the two series numbers in the layout of case 4.
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursor 26 returns CveFteMT, FacturasId and BitacoraSolCanFacturasId in slots 0 to
               // 2; with TOP 1 only the first matching FEBITACORASOLCANFACTURAS row is read.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Cursor 27 returns CveFteMT and TimNominaId, the latter read as a long.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursor 28 returns CveFteMT, FacturasId and FacturaDetalleId from the first
               // matching FEFACTURADETALLE row.
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Cursor 29 fills the same two key slots for each row of its full scan, so each
               // call overwrites the key left by the row before.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Cursor 30 returns only CveFteMT, like the other FEFolio checks.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement by position for the chosen cursor. parms is laid out like the
      /// buffers: a parameter that may be null takes two entries, a bool that is true for NULL
      /// followed by the value, and when the flag is set setNull sends a typed NULL and the value
      /// entry is not read. Positions passed to stmt count from 1 and follow the cursor's parameter
      /// list, so after the first flagged value the parms index runs ahead of the position.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Like getResults, no default branch: a number without a case, such as 29 whose SELECT
         // has no parameters, binds nothing.
         switch ( cursor )
         {
               // Cursor 0 takes parms {CveFteMT, FacturasId} with no null flag. Each cast unboxes,
               // so parms[1] must hold a boxed int; a boxed long or short there throws
               // InvalidCastException.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cursor 1 takes three entries: CveFteMT, a flag and FacturasId. With parms {key,
               // false, 7} position 2 is bound to 7; with {key, true, 7} it is bound to a typed
               // NULL and the 7 is ignored, and under SQL Server's standard ANSI null handling
               // FacturasId = NULL matches nothing, so no row returns.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  // When the flag is true parms[2] is never read, so its content does not matter;
                  // the positions passed to stmt stay 1 and 2 whichever branch runs.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  return;
               // ClienteId is bound as a long with no null flag, so the caller must box a long
               // here even though the column is Decimal(10,0).
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Cursor 3 binds DatosFuenteId as Int behind a null flag, the same three-entry
               // shape as cursor 1.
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
                  return;
               // Cursor 4 binds two strings, CveFteMT and the Char(15) SerieId, with no null
               // flags.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cursor 5 binds the three-part folio key: two strings and SerieFolioId unboxed as
               // a long.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // Cursor 6 binds ConfTimCFDINominaId as Int behind a null flag.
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
                  return;
               // Cursor 7 binds four positions from seven entries: parms[0] for position 1, then
               // the flag and value pairs at indexes 1 and 2, 3 and 4, 5 and 6 for positions 2, 3
               // and 4. The two period values are unboxed as short, so boxed ints there throw.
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
                  // Position 3 reads its flag from parms[3] and its value from parms[4], one index
                  // ahead of the position.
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
                  return;
               // Cursor 8, the joined load, binds FacturasId behind a null flag like cursor 1.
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
                  return;
               // Cursors 9 to 14 bind exactly as cursors 2 to 7, since their SQL and parameter
               // lists are the same.
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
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
                  return;
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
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
                  return;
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
                  return;
               // Cursor 15 binds the key with a flagged FacturasId; a NULL there makes the
               // existence check find nothing under standard ANSI null handling.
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
                  return;
               // Cursor 16 binds the same pair; each of @CveFteMT and @FacturasId appears twice in
               // its WHERE clause but is bound once. With a NULL FacturasId only the CveFteMT
               // greater-than test can be true, so the result is the first key of the next greater
               // CveFteMT.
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
                  return;
               // Cursor 17 binds the same pair; with a NULL FacturasId it yields the last key of
               // the next smaller CveFteMT, by the same reasoning as cursor 16.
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
                  return;
               // Cursor 18 binds like cursor 1, not like cursor 0: FacturasId comes behind a flag,
               // so its parms has three entries.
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
                  return;
               // Cursor 19 fills 43 positions from 64 parms entries. FacturasId comes first behind
               // a flag in parms[0] and parms[1]; positions 2 to 13 then read parms[2] to
               // parms[13] directly; position 14, FacturasXML, is flagged at parms[14] and
               // parms[15]; positions 15 to 20 read parms[16] to parms[21].
               case 19 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  stmt.SetParameter(6, (DateTime)parms[6]);
                  stmt.SetParameter(7, (string)parms[7]);
                  stmt.SetParameter(8, (string)parms[8]);
                  stmt.SetParameter(9, (string)parms[9]);
                  stmt.SetParameter(10, (string)parms[10]);
                  stmt.SetParameter(11, (string)parms[11]);
                  stmt.SetParameter(12, (DateTime)parms[12]);
                  stmt.SetParameter(13, (string)parms[13]);
                  // A NULL FacturasXML is sent with SqlDbType.VarBinary to match its declared
                  // type, while a non-null value is passed as a string.
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarBinary );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[15]);
                  }
                  // From here the parms index runs one ahead of the position; for example position
                  // 17, FacturasFechaCancela, reads parms[18] as a DateTime.
                  stmt.SetParameter(15, (string)parms[16]);
                  stmt.SetParameter(16, (string)parms[17]);
                  stmt.SetParameter(17, (DateTime)parms[18]);
                  stmt.SetParameter(18, (string)parms[19]);
                  stmt.SetParameter(19, (string)parms[20]);
                  stmt.SetParameter(20, (string)parms[21]);
                  // Positions 21 to 35 are all flagged: position p reads its flag from parms[2p -
                  // 20] and its value from parms[2p - 19], so position 21 uses parms[22] and
                  // parms[23] and position 35 uses parms[50] and parms[51].
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 21 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(21, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 22 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 23 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(23, (string)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 24 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(24, (DateTime)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 25 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(25, (DateTime)parms[31]);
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
                     stmt.setNull( 27 , SqlDbType.Char );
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
                     stmt.setNull( 29 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(29, (int)parms[39]);
                  }
                  if ( (bool)parms[40] )
                  {
                     stmt.setNull( 30 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(30, (string)parms[41]);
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
                     stmt.setNull( 32 , SqlDbType.VarChar );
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
                     stmt.setNull( 35 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(35, (string)parms[51]);
                  }
                  // CveFteMT and ClienteId, positions 36 and 37, are never sent as NULL here and
                  // read parms[52] and parms[53]; ClienteId must be a boxed long.
                  stmt.SetParameter(36, (string)parms[52]);
                  stmt.SetParameter(37, (long)parms[53]);
                  // DatosFuenteId, position 38, is the only one of ClienteId, DatosFuenteId,
                  // SerieId and SerieFolioId that can be sent as NULL.
                  if ( (bool)parms[54] )
                  {
                     stmt.setNull( 38 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(38, (int)parms[55]);
                  }
                  // SerieId and SerieFolioId read parms[56] and parms[57] without flags, just as
                  // getResults reads those two columns without null flags.
                  stmt.SetParameter(39, (string)parms[56]);
                  stmt.SetParameter(40, (long)parms[57]);
                  // The three ConfTimCFDINomina positions, 41 to 43, are flagged in parms[58] to
                  // parms[63], so the array ends at index 63.
                  if ( (bool)parms[58] )
                  {
                     stmt.setNull( 41 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(41, (int)parms[59]);
                  }
                  if ( (bool)parms[60] )
                  {
                     stmt.setNull( 42 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(42, (short)parms[61]);
                  }
                  if ( (bool)parms[62] )
                  {
                     stmt.setNull( 43 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(43, (short)parms[63]);
                  }
                  return;
               // Cursor 20 fills 42 positions from 62 entries, in SET-list order and then the
               // WHERE keys. Positions 1 to 18 read parms[p - 1] directly; FacturasXML has no
               // position here because this statement does not set it.
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (DateTime)parms[10]);
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (DateTime)parms[14]);
                  stmt.SetParameter(16, (string)parms[15]);
                  stmt.SetParameter(17, (string)parms[16]);
                  stmt.SetParameter(18, (string)parms[17]);
                  // Positions 19 to 33 are flagged: position p reads parms[2p - 20] and parms[2p -
                  // 19], so position 19, FacturasTipoComprobante, uses parms[18] and parms[19],
                  // and position 33 uses parms[46] and parms[47].
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 19 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(19, (string)parms[19]);
                  }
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
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 22 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(22, (DateTime)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 23 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(23, (DateTime)parms[27]);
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
                     stmt.setNull( 25 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(25, (string)parms[31]);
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
                     stmt.setNull( 30 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(30, (string)parms[41]);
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
                     stmt.setNull( 33 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(33, (string)parms[47]);
                  }
                  // ClienteId, position 34, reads parms[48] as a long; after it the flagged
                  // DatosFuenteId takes parms[49] and parms[50].
                  stmt.SetParameter(34, (long)parms[48]);
                  if ( (bool)parms[49] )
                  {
                     stmt.setNull( 35 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(35, (int)parms[50]);
                  }
                  // SerieId and SerieFolioId, positions 36 and 37, read parms[51] and parms[52]
                  // with no flags.
                  stmt.SetParameter(36, (string)parms[51]);
                  stmt.SetParameter(37, (long)parms[52]);
                  if ( (bool)parms[53] )
                  {
                     stmt.setNull( 38 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(38, (int)parms[54]);
                  }
                  if ( (bool)parms[55] )
                  {
                     stmt.setNull( 39 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(39, (short)parms[56]);
                  }
                  if ( (bool)parms[57] )
                  {
                     stmt.setNull( 40 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(40, (short)parms[58]);
                  }
                  // The WHERE keys come last: CveFteMT at position 41 from parms[59] and
                  // FacturasId at 42 behind the flag in parms[60], so a caller fills the key after
                  // all SET values, unlike the INSERT where FacturasId leads.
                  stmt.SetParameter(41, (string)parms[59]);
                  if ( (bool)parms[60] )
                  {
                     stmt.setNull( 42 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(42, (int)parms[61]);
                  }
                  return;
               // Cursor 21 takes five entries: a flag and the FacturasXML value, CveFteMT, then a
               // flag and FacturasId. A true first flag writes NULL into FacturasXML for the
               // matched row.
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
                  return;
               // Cursor 22 binds the delete key; with the FacturasId flag set the WHERE clause
               // compares with NULL and, under standard ANSI null handling, deletes nothing.
               case 22 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  return;
               // Cursor 23 binds CveFteMT and ClienteId, the latter as an unflagged long like
               // cursors 2 and 9.
               case 23 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Cursor 24 binds DatosFuenteId behind a flag, as cursors 3 and 10 do.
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
                  return;
               // Cursor 25 binds CveFteMT and SerieId as plain strings.
               case 25 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cursors 26, 27 and 28 each bind CveFteMT and a flagged FacturasId for their
               // lookups in the tables that carry the invoice key.
               case 26 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[2]);
                  }
                  return;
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
                  return;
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
                  return;
               // Cursor 30 binds the folio key like cursors 5 and 12: two strings and SerieFolioId
               // unboxed as a long.
               case 30 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }

}
