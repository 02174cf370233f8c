/*
 * Defines the SQL that reads and changes mass-invoicing processes and their invoice rows, and
 * copies each query's columns into the caller's buffers. getCursors builds the statement list once
 * into a static array and wraps each entry by its position, so a caller's cursor number is its
 * index there. getResults is then called with that same number to fill the typed one-element
 * arrays the caller passes. Reads, existence checks, next, previous and list queries become
 * ForEachCursor, while inserts, updates and deletes become UpdateCursor. Column and key fragments
 * are shared, so each statement's parameters follow the order its SQL names them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of procesofacturacionmasiva: the processes (FEProcesoFacturacionMasiva, key
   /// data source and process id), their rows (FEProcesoFacturacionMasivaFacturas, key data source,
   /// process id and invoice) and the data sources they name (XI000003). A nullable parameter takes
   /// its null flag, then its value, as the callers pass them.
   /// </summary>
   public class procesofacturacionmasiva__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// An entry's position in the returned array is the cursor number used by callers and by
      /// getResults; for example, index 11 is the process INSERT and index 17 the row INSERT. Of
      /// the 22 entries, six (11 to 13 and 17 to 19) change data and so are UpdateCursor; every
      /// other entry returns rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def is null until the first call fills it.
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
      /// Ten row columns in the order the row INSERT lists its values and getResults cases 0, 1 and
      /// 15 read them; moving a column means changing all three.
      /// </summary>
      private const string sRowColumns = "[CveFteMT], [ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaFact], [ProcesoFacturacionMasivaCaja], [ProcesoFacturacionMasivaCajaFec], [ProcesoFacturacionMasivaSerie], [ProcesoFacturacionMasivaFolio], [ProcesoFacturacionMasivaImpDesc], [ProcesoFacturacionMasivaDescFteDes], [ProcesoFacturacionMasivaFteDesc]";
      /// <summary>
      /// Full key of an invoice row: data source, process and invoice, bound in that order from
      /// prmRowKey.
      /// </summary>
      private const string sRowKey = " WHERE [CveFteMT] = @CveFteMT AND [ProcesoFacturacionMasivaId] = @ProcesoFacturacionMasivaId AND [ProcesoFacturacionMasivaFact] = @ProcesoFacturacionMasivaFact";
      /// <summary>
      /// Five process columns in the order getResults cases 2, 3, 5 and 10 read them: id, status,
      /// user, date, data source.
      /// </summary>
      private const string sColumns = "[ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaEstatus], [ProcesoFacturacionMasivaUsuario], [ProcesoFacturacionMasivaFecha], [CveFteMT]";
      /// <summary>
      /// Key of one process; the rows' list query also uses it, so that query selects every row of
      /// one process.
      /// </summary>
      private const string sKey = " WHERE [CveFteMT] = @CveFteMT AND [ProcesoFacturacionMasivaId] = @ProcesoFacturacionMasivaId";

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls keep the existing array.
         if ( def == null )
         {
            // Parameter lists are matched to the SQL by position, so each list follows the
            // placeholder order of the statements that use it.
            Object[] prmSource = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            Object[] prmKey = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0)};
            Object[] prmRowKey = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0) ,new ParDef("@ProcesoFacturacionMasivaFact",GXType.Int32,6,0)};
            // Insert order of a process: id, status, user, date, then data source, as the VALUES
            // clause lists them; user and date may be null.
            Object[] prmT001G13 = new Object[] {new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0) ,new ParDef("@ProcesoFacturacionMasivaEstatus",GXType.Char,1,0) ,new ParDef("@ProcesoFacturacionMasivaUsuario",GXType.Char,8,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Update order: the three SET values first, then the two key values of the WHERE
            // clause.
            Object[] prmT001G14 = new Object[] {new ParDef("@ProcesoFacturacionMasivaEstatus",GXType.Char,1,0) ,new ParDef("@ProcesoFacturacionMasivaUsuario",GXType.Char,8,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0)};
            // Ten row values in sRowColumns order; the three key values are required and the seven
            // others may be null.
            Object[] prmT001G19 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0) ,new ParDef("@ProcesoFacturacionMasivaFact",GXType.Int32,6,0) ,new ParDef("@ProcesoFacturacionMasivaCaja",GXType.Int16,4,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaCajaFec",GXType.Date,8,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaSerie",GXType.Char,15,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFolio",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaImpDesc",GXType.Decimal,14,2){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaDescFteDes",GXType.VarChar,120,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFteDesc",GXType.Decimal,10,0){Nullable=true}};
            // The seven SET values first, then the three row key values that sRowKey binds.
            Object[] prmT001G20 = new Object[] {new ParDef("@ProcesoFacturacionMasivaCaja",GXType.Int16,4,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaCajaFec",GXType.Date,8,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaSerie",GXType.Char,15,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFolio",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaImpDesc",GXType.Decimal,14,2){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaDescFteDes",GXType.VarChar,120,0){Nullable=true} ,new ParDef("@ProcesoFacturacionMasivaFteDesc",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@ProcesoFacturacionMasivaId",GXType.Int32,6,0) ,new ParDef("@ProcesoFacturacionMasivaFact",GXType.Int32,6,0)};
            // Index by index: 0 and 1 read a row with and without an update lock, 2 and 3 read a
            // process the same way, 4, 6 and 21 check that a data source exists, 5 reads a
            // process, 7 and 16 check that a process or a row exists, 8 and 9 find the next and
            // previous process, 10 locks a process, 11 to 13 insert, update and delete it, 14
            // lists all processes, 15 reads a row, 17 to 19 insert, update and delete it, and 20
            // lists one process's rows.
            def = new CursorDef[] {
                 new CursorDef("T001G2", "SELECT "+sRowColumns+" FROM [FEProcesoFacturacionMasivaFacturas] WITH (UPDLOCK)"+sRowKey,true, GxErrorMask.GX_NOMASK, false, this,prmRowKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G3", "SELECT "+sRowColumns+" FROM [FEProcesoFacturacionMasivaFacturas] WITH (NOLOCK)"+sRowKey,true, GxErrorMask.GX_NOMASK, false, this,prmRowKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G4", "SELECT "+sColumns+" FROM [FEProcesoFacturacionMasiva] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G5", "SELECT "+sColumns+" FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G6", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmSource,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G7", "SELECT "+sColumns+" FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G8", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmSource,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G9", "SELECT [CveFteMT], [ProcesoFacturacionMasivaId] FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G10", "SELECT TOP 1 [CveFteMT], [ProcesoFacturacionMasivaId] FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [ProcesoFacturacionMasivaId] > @ProcesoFacturacionMasivaId ) ORDER BY [CveFteMT], [ProcesoFacturacionMasivaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G11", "SELECT TOP 1 [CveFteMT], [ProcesoFacturacionMasivaId] FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT ) or ( [CveFteMT] = @CveFteMT and [ProcesoFacturacionMasivaId] < @ProcesoFacturacionMasivaId ) ORDER BY [CveFteMT] DESC, [ProcesoFacturacionMasivaId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G12", "SELECT "+sColumns+" FROM [FEProcesoFacturacionMasiva] WITH (UPDLOCK)"+sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G13", "INSERT INTO [FEProcesoFacturacionMasiva]([ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaEstatus], [ProcesoFacturacionMasivaUsuario], [ProcesoFacturacionMasivaFecha], [CveFteMT]) VALUES(@ProcesoFacturacionMasivaId, @ProcesoFacturacionMasivaEstatus, @ProcesoFacturacionMasivaUsuario, @ProcesoFacturacionMasivaFecha, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001G13)
                ,new CursorDef("T001G14", "UPDATE [FEProcesoFacturacionMasiva] SET [ProcesoFacturacionMasivaEstatus]=@ProcesoFacturacionMasivaEstatus, [ProcesoFacturacionMasivaUsuario]=@ProcesoFacturacionMasivaUsuario, [ProcesoFacturacionMasivaFecha]=@ProcesoFacturacionMasivaFecha "+sKey, GxErrorMask.GX_NOMASK,prmT001G14)
                ,new CursorDef("T001G15", "DELETE FROM [FEProcesoFacturacionMasiva] "+sKey, GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T001G16", "SELECT [CveFteMT], [ProcesoFacturacionMasivaId] FROM [FEProcesoFacturacionMasiva] WITH (NOLOCK) ORDER BY [CveFteMT], [ProcesoFacturacionMasivaId] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G17", "SELECT "+sRowColumns+" FROM [FEProcesoFacturacionMasivaFacturas] WITH (NOLOCK)"+sRowKey,true, GxErrorMask.GX_NOMASK, false, this,prmRowKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G18", "SELECT [CveFteMT], [ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaFact] FROM [FEProcesoFacturacionMasivaFacturas] WITH (NOLOCK)"+sRowKey,true, GxErrorMask.GX_NOMASK, false, this,prmRowKey,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G19", "INSERT INTO [FEProcesoFacturacionMasivaFacturas]("+sRowColumns+") VALUES(@CveFteMT, @ProcesoFacturacionMasivaId, @ProcesoFacturacionMasivaFact, @ProcesoFacturacionMasivaCaja, @ProcesoFacturacionMasivaCajaFec, @ProcesoFacturacionMasivaSerie, @ProcesoFacturacionMasivaFolio, @ProcesoFacturacionMasivaImpDesc, @ProcesoFacturacionMasivaDescFteDes, @ProcesoFacturacionMasivaFteDesc)", GxErrorMask.GX_NOMASK,prmT001G19)
                ,new CursorDef("T001G20", "UPDATE [FEProcesoFacturacionMasivaFacturas] SET [ProcesoFacturacionMasivaCaja]=@ProcesoFacturacionMasivaCaja, [ProcesoFacturacionMasivaCajaFec]=@ProcesoFacturacionMasivaCajaFec, [ProcesoFacturacionMasivaSerie]=@ProcesoFacturacionMasivaSerie, [ProcesoFacturacionMasivaFolio]=@ProcesoFacturacionMasivaFolio, [ProcesoFacturacionMasivaImpDesc]=@ProcesoFacturacionMasivaImpDesc, [ProcesoFacturacionMasivaDescFteDes]=@ProcesoFacturacionMasivaDescFteDes, [ProcesoFacturacionMasivaFteDesc]=@ProcesoFacturacionMasivaFteDesc "+sRowKey, GxErrorMask.GX_NOMASK,prmT001G20)
                ,new CursorDef("T001G21", "DELETE FROM [FEProcesoFacturacionMasivaFacturas] "+sRowKey, GxErrorMask.GX_NOMASK,prmRowKey)
                ,new CursorDef("T001G22", "SELECT [CveFteMT], [ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaFact] FROM [FEProcesoFacturacionMasivaFacturas] WITH (NOLOCK)"+sKey+" ORDER BY [CveFteMT], [ProcesoFacturacionMasivaId], [ProcesoFacturacionMasivaFact] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G23", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmSource,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The columns in the order each cursor selects them, each into its buffer (a nullable one
      /// followed by its null flag).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the current row of the given cursor number into buf. Each slot of buf is a
         // one-element array of the exact type cast here, so a slot of another type fails at the
         // cast. Statement indexes without rows (11 to 13 and 17 to 19) and unknown indexes match
         // no case and leave buf untouched.
         switch ( cursor )
         {
               // Row reads fill seventeen buffer slots: three keys, then seven nullable columns,
               // each followed by its null flag. For example, the cash register value goes to slot
               // 3 and its flag to slot 4.
               case 0 :
               case 1 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 15);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
               // Process reads fill seven slots, with user and date each followed by its null
               // flag. Status is read as one character and user as eight, matching the parameter
               // sizes.
               case 2 :
               case 3 :
               case 5 :
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 10);
                  return;
               // Data-source checks return only the ten-character key; fetching a row means the
               // source exists.
               case 4 :
               case 6 :
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Key-only queries: 7, 8, 9 and 14 return data source and process id, while 16 and
               // 20 add the invoice number.
               case 7 :
               // Cursors 8 and 9 return the nearest process after or before the given key,
               // comparing data source first and id second. With keys (A,5), (A,7) and (B,1), the
               // next of (A,5) is (A,7) and the next of (A,7) is (B,1). The previous of (A,5) does
               // not exist, so no row is read.
               case 8 :
               case 9 :
               case 14 :
               case 16 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  // The invoice number is copied only when the caller passed a third buffer, which
                  // lets one branch serve both the two-column and the three-column key queries.
                  if ( buf.Length > 2 )
                  {
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                  }
                  return;
         }
      }

   }

}
