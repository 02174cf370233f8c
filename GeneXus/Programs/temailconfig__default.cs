/*
 * Describes, for the data layer, the SQL statements run against the TNEMAILCONFIGURACION table and
 * its lookups on XI000003, and unpacks their result rows into the callers' buffers. getCursors
 * builds the static def array once and wraps each entry in a cursor object whose position is its
 * cursor number. The data layer then calls getResults with that number to copy one fetched row
 * into the one-element typed arrays the caller supplied. Full-row reads go through getRecord,
 * which relies on the caller's buffers alternating values and null flags. The order of def, the
 * list in getCursors and the case labels in getResults must stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of temailconfig (table TNEMAILCONFIGURACION, key CveFteMT and
   /// EmailConfigId). The parameters are ParDef lists: a nullable one takes its null flag, then
   /// its value, as the callers pass them.
   /// </summary>
   public class temailconfig__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 14 cursors, one per entry of def and in the same order. Positions 0 to 8, 12 and
      /// 13 are fetching cursors; 9 to 11 are the insert, update and delete statements. The index
      /// here is the cursor number that getResults switches on, so inserting or reordering an entry
      /// shifts every later number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills the static def on the first call; def must exist before the array below indexes
         // it.
         cursorDefinitions();
         // A new array of cursor wrappers is built on every call, and they all share the same
         // static definitions.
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
         };
      }

      /// <summary>
      /// Shared by every instance of this class and built once. Each entry's position is its cursor
      /// number; for example, def[9] is the INSERT T001C11 and def[12] is T001C14.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls, from any instance, reuse the
         // same array.
         if ( def == null )
         {
            // Parameter lists name the SQL parameters in the order they appear in each statement.
            // Keyed reads take CveFteMT (fixed char, length 10) and then EmailConfigId (Int32, 6
            // digits).
            Object[] prmT001C2 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            Object[] prmT001C3 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            // Single-key lists serve the lookups on XI000003, which filter by CveFteMT only.
            Object[] prmT001C4 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            Object[] prmT001C5 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            Object[] prmT001C6 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            Object[] prmT001C7 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            Object[] prmT001C8 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            Object[] prmT001C9 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            Object[] prmT001C10 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            // INSERT parameters, with EmailConfigId first and CveFteMT last, matching the column
            // list of T001C11. Trabajar is the only non-key column not marked Nullable, so it
            // always needs a value. The 27 columns between it and CveFteMT each accept a null.
            Object[] prmT001C11 = new Object[] {new ParDef("@EmailConfigId",GXType.Int32,6,0) ,new ParDef("@EmailConfigTrabajar",GXType.Char,1,0) ,new ParDef("@EmailConfigDe",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigDeNombre",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigPara",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigParaNombre",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoTexto1",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigCuerpoMensaje",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConImporteSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFormaPago",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFolioCheque",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFolioTransferencia",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConCuentaBancaria",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoTexto2",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConConceptoSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoTexto1",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConImporteSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFormaPago",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFolioCheque",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFolioTransferencia",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConCuentaBancaria",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoTexto2",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConConceptoSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigServidorSMTP",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigServidorSMTPPuerto",GXType.Int16,4,0){Nullable=true} ,new ParDef("@EmailConfigLogin",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigPassword",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigAutenticacion",GXType.Int16,4,0){Nullable=true} ,new ParDef("@EmailConfigSecure",GXType.Int16,4,0){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0)};
            // UPDATE parameters: the 28 SET columns come first, and the key pair moves to the end,
            // where the WHERE clause uses it. T001C12 never changes the key itself.
            Object[] prmT001C12 = new Object[] {new ParDef("@EmailConfigTrabajar",GXType.Char,1,0) ,new ParDef("@EmailConfigDe",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigDeNombre",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigPara",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigParaNombre",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoTexto1",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigCuerpoMensaje",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConImporteSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFormaPago",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFolioCheque",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConFolioTransferencia",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConCuentaBancaria",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoTexto2",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigAsuntoConConceptoSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoTexto1",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConImporteSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFormaPago",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFolioCheque",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConFolioTransferencia",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConCuentaBancaria",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigConceptoTexto2",GXType.VarChar,2097152,0){Nullable=true} ,new ParDef("@EmailConfigConceptoConConceptoSP",GXType.Char,1,0){Nullable=true} ,new ParDef("@EmailConfigServidorSMTP",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigServidorSMTPPuerto",GXType.Int16,4,0){Nullable=true} ,new ParDef("@EmailConfigLogin",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigPassword",GXType.Char,100,0){Nullable=true} ,new ParDef("@EmailConfigAutenticacion",GXType.Int16,4,0){Nullable=true} ,new ParDef("@EmailConfigSecure",GXType.Int16,4,0){Nullable=true} ,new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            // DELETE parameters: the key pair, in the order the WHERE clause of T001C13 uses it.
            Object[] prmT001C13 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0) ,new ParDef("@EmailConfigId",GXType.Int32,6,0)};
            // T001C14 reads every key of the table in key order and takes no parameters. Its
            // OPTION (FAST 100) hint asks SQL Server to favour returning the first 100 rows
            // quickly.
            Object[] prmT001C14 = new Object[] {};
            // T001C4, T001C6 and T001C15 are the same query on XI000003 by CveFteMT. Each returns
            // the matching CveFteMT, so reading a row means the value is present there.
            Object[] prmT001C15 = new Object[] {new ParDef("@CveFteMT",GXType.Char,10,0)};
            // Statements in cursor-number order. T001C2 and T001C10 read a full row under UPDLOCK,
            // holding update locks on it for the rest of the transaction; T001C3 and T001C5 read
            // the same columns with NOLOCK, which takes no shared locks and may see uncommitted
            // data. T001C7 only checks that a key exists, while T001C8 and T001C9 step to the next
            // and previous key. With key ("A", 5), rows ("A", 7) and ("B", 1) both pass T001C8's
            // filter, since AND binds tighter than OR, and the ascending TOP 1 returns ("A", 7).
            def = new CursorDef[] {
                 new CursorDef("T001C2", "SELECT [EmailConfigId], [EmailConfigTrabajar], [EmailConfigDe], [EmailConfigDeNombre], [EmailConfigPara], [EmailConfigParaNombre], [EmailConfigAsuntoTexto1], [EmailConfigCuerpoMensaje], [EmailConfigAsuntoConImporteSP], [EmailConfigAsuntoConFormaPago], [EmailConfigAsuntoConFolioCheque], [EmailConfigAsuntoConFolioTransferencia], [EmailConfigAsuntoConCuentaBancaria], [EmailConfigAsuntoTexto2], [EmailConfigAsuntoConConceptoSP], [EmailConfigConceptoTexto1], [EmailConfigConceptoConImporteSP], [EmailConfigConceptoConFormaPago], [EmailConfigConceptoConFolioCheque], [EmailConfigConceptoConFolioTransferencia], [EmailConfigConceptoConCuentaBancaria], [EmailConfigConceptoTexto2], [EmailConfigConceptoConConceptoSP], [EmailConfigServidorSMTP], [EmailConfigServidorSMTPPuerto], [EmailConfigLogin], [EmailConfigPassword], [EmailConfigAutenticacion], [EmailConfigSecure], [CveFteMT] FROM [TNEMAILCONFIGURACION] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C3", "SELECT [EmailConfigId], [EmailConfigTrabajar], [EmailConfigDe], [EmailConfigDeNombre], [EmailConfigPara], [EmailConfigParaNombre], [EmailConfigAsuntoTexto1], [EmailConfigCuerpoMensaje], [EmailConfigAsuntoConImporteSP], [EmailConfigAsuntoConFormaPago], [EmailConfigAsuntoConFolioCheque], [EmailConfigAsuntoConFolioTransferencia], [EmailConfigAsuntoConCuentaBancaria], [EmailConfigAsuntoTexto2], [EmailConfigAsuntoConConceptoSP], [EmailConfigConceptoTexto1], [EmailConfigConceptoConImporteSP], [EmailConfigConceptoConFormaPago], [EmailConfigConceptoConFolioCheque], [EmailConfigConceptoConFolioTransferencia], [EmailConfigConceptoConCuentaBancaria], [EmailConfigConceptoTexto2], [EmailConfigConceptoConConceptoSP], [EmailConfigServidorSMTP], [EmailConfigServidorSMTPPuerto], [EmailConfigLogin], [EmailConfigPassword], [EmailConfigAutenticacion], [EmailConfigSecure], [CveFteMT] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C3,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C4", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C4,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001C5", "SELECT TM1.[EmailConfigId], TM1.[EmailConfigTrabajar], TM1.[EmailConfigDe], TM1.[EmailConfigDeNombre], TM1.[EmailConfigPara], TM1.[EmailConfigParaNombre], TM1.[EmailConfigAsuntoTexto1], TM1.[EmailConfigCuerpoMensaje], TM1.[EmailConfigAsuntoConImporteSP], TM1.[EmailConfigAsuntoConFormaPago], TM1.[EmailConfigAsuntoConFolioCheque], TM1.[EmailConfigAsuntoConFolioTransferencia], TM1.[EmailConfigAsuntoConCuentaBancaria], TM1.[EmailConfigAsuntoTexto2], TM1.[EmailConfigAsuntoConConceptoSP], TM1.[EmailConfigConceptoTexto1], TM1.[EmailConfigConceptoConImporteSP], TM1.[EmailConfigConceptoConFormaPago], TM1.[EmailConfigConceptoConFolioCheque], TM1.[EmailConfigConceptoConFolioTransferencia], TM1.[EmailConfigConceptoConCuentaBancaria], TM1.[EmailConfigConceptoTexto2], TM1.[EmailConfigConceptoConConceptoSP], TM1.[EmailConfigServidorSMTP], TM1.[EmailConfigServidorSMTPPuerto], TM1.[EmailConfigLogin], TM1.[EmailConfigPassword], TM1.[EmailConfigAutenticacion], TM1.[EmailConfigSecure], TM1.[CveFteMT] FROM [TNEMAILCONFIGURACION] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[EmailConfigId] = @EmailConfigId ORDER BY TM1.[CveFteMT], TM1.[EmailConfigId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C6", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C6,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001C7", "SELECT [CveFteMT], [EmailConfigId] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C7,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C8", "SELECT TOP 1 [CveFteMT], [EmailConfigId] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [EmailConfigId] > @EmailConfigId) ORDER BY [CveFteMT], [EmailConfigId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C8,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C9", "SELECT TOP 1 [CveFteMT], [EmailConfigId] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [EmailConfigId] < @EmailConfigId) ORDER BY [CveFteMT] DESC, [EmailConfigId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C9,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C10", "SELECT [EmailConfigId], [EmailConfigTrabajar], [EmailConfigDe], [EmailConfigDeNombre], [EmailConfigPara], [EmailConfigParaNombre], [EmailConfigAsuntoTexto1], [EmailConfigCuerpoMensaje], [EmailConfigAsuntoConImporteSP], [EmailConfigAsuntoConFormaPago], [EmailConfigAsuntoConFolioCheque], [EmailConfigAsuntoConFolioTransferencia], [EmailConfigAsuntoConCuentaBancaria], [EmailConfigAsuntoTexto2], [EmailConfigAsuntoConConceptoSP], [EmailConfigConceptoTexto1], [EmailConfigConceptoConImporteSP], [EmailConfigConceptoConFormaPago], [EmailConfigConceptoConFolioCheque], [EmailConfigConceptoConFolioTransferencia], [EmailConfigConceptoConCuentaBancaria], [EmailConfigConceptoTexto2], [EmailConfigConceptoConConceptoSP], [EmailConfigServidorSMTP], [EmailConfigServidorSMTPPuerto], [EmailConfigLogin], [EmailConfigPassword], [EmailConfigAutenticacion], [EmailConfigSecure], [CveFteMT] FROM [TNEMAILCONFIGURACION] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C10,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C11", "INSERT INTO [TNEMAILCONFIGURACION]([EmailConfigId], [EmailConfigTrabajar], [EmailConfigDe], [EmailConfigDeNombre], [EmailConfigPara], [EmailConfigParaNombre], [EmailConfigAsuntoTexto1], [EmailConfigCuerpoMensaje], [EmailConfigAsuntoConImporteSP], [EmailConfigAsuntoConFormaPago], [EmailConfigAsuntoConFolioCheque], [EmailConfigAsuntoConFolioTransferencia], [EmailConfigAsuntoConCuentaBancaria], [EmailConfigAsuntoTexto2], [EmailConfigAsuntoConConceptoSP], [EmailConfigConceptoTexto1], [EmailConfigConceptoConImporteSP], [EmailConfigConceptoConFormaPago], [EmailConfigConceptoConFolioCheque], [EmailConfigConceptoConFolioTransferencia], [EmailConfigConceptoConCuentaBancaria], [EmailConfigConceptoTexto2], [EmailConfigConceptoConConceptoSP], [EmailConfigServidorSMTP], [EmailConfigServidorSMTPPuerto], [EmailConfigLogin], [EmailConfigPassword], [EmailConfigAutenticacion], [EmailConfigSecure], [CveFteMT]) VALUES(@EmailConfigId, @EmailConfigTrabajar, @EmailConfigDe, @EmailConfigDeNombre, @EmailConfigPara, @EmailConfigParaNombre, @EmailConfigAsuntoTexto1, @EmailConfigCuerpoMensaje, @EmailConfigAsuntoConImporteSP, @EmailConfigAsuntoConFormaPago, @EmailConfigAsuntoConFolioCheque, @EmailConfigAsuntoConFolioTransferencia, @EmailConfigAsuntoConCuentaBancaria, @EmailConfigAsuntoTexto2, @EmailConfigAsuntoConConceptoSP, @EmailConfigConceptoTexto1, @EmailConfigConceptoConImporteSP, @EmailConfigConceptoConFormaPago, @EmailConfigConceptoConFolioCheque, @EmailConfigConceptoConFolioTransferencia, @EmailConfigConceptoConCuentaBancaria, @EmailConfigConceptoTexto2, @EmailConfigConceptoConConceptoSP, @EmailConfigServidorSMTP, @EmailConfigServidorSMTPPuerto, @EmailConfigLogin, @EmailConfigPassword, @EmailConfigAutenticacion, @EmailConfigSecure, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT001C11)
                ,new CursorDef("T001C12", "UPDATE [TNEMAILCONFIGURACION] SET [EmailConfigTrabajar]=@EmailConfigTrabajar, [EmailConfigDe]=@EmailConfigDe, [EmailConfigDeNombre]=@EmailConfigDeNombre, [EmailConfigPara]=@EmailConfigPara, [EmailConfigParaNombre]=@EmailConfigParaNombre, [EmailConfigAsuntoTexto1]=@EmailConfigAsuntoTexto1, [EmailConfigCuerpoMensaje]=@EmailConfigCuerpoMensaje, [EmailConfigAsuntoConImporteSP]=@EmailConfigAsuntoConImporteSP, [EmailConfigAsuntoConFormaPago]=@EmailConfigAsuntoConFormaPago, [EmailConfigAsuntoConFolioCheque]=@EmailConfigAsuntoConFolioCheque, [EmailConfigAsuntoConFolioTransferencia]=@EmailConfigAsuntoConFolioTransferencia, [EmailConfigAsuntoConCuentaBancaria]=@EmailConfigAsuntoConCuentaBancaria, [EmailConfigAsuntoTexto2]=@EmailConfigAsuntoTexto2, [EmailConfigAsuntoConConceptoSP]=@EmailConfigAsuntoConConceptoSP, [EmailConfigConceptoTexto1]=@EmailConfigConceptoTexto1, [EmailConfigConceptoConImporteSP]=@EmailConfigConceptoConImporteSP, [EmailConfigConceptoConFormaPago]=@EmailConfigConceptoConFormaPago, [EmailConfigConceptoConFolioCheque]=@EmailConfigConceptoConFolioCheque, [EmailConfigConceptoConFolioTransferencia]=@EmailConfigConceptoConFolioTransferencia, [EmailConfigConceptoConCuentaBancaria]=@EmailConfigConceptoConCuentaBancaria, [EmailConfigConceptoTexto2]=@EmailConfigConceptoTexto2, [EmailConfigConceptoConConceptoSP]=@EmailConfigConceptoConConceptoSP, [EmailConfigServidorSMTP]=@EmailConfigServidorSMTP, [EmailConfigServidorSMTPPuerto]=@EmailConfigServidorSMTPPuerto, [EmailConfigLogin]=@EmailConfigLogin, [EmailConfigPassword]=@EmailConfigPassword, [EmailConfigAutenticacion]=@EmailConfigAutenticacion, [EmailConfigSecure]=@EmailConfigSecure  WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId", GxErrorMask.GX_NOMASK,prmT001C12)
                ,new CursorDef("T001C13", "DELETE FROM [TNEMAILCONFIGURACION]  WHERE [CveFteMT] = @CveFteMT AND [EmailConfigId] = @EmailConfigId", GxErrorMask.GX_NOMASK,prmT001C13)
                ,new CursorDef("T001C14", "SELECT [CveFteMT], [EmailConfigId] FROM [TNEMAILCONFIGURACION] WITH (NOLOCK) ORDER BY [CveFteMT], [EmailConfigId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C14,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001C15", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C15,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor number into the caller's buffers, each buf
      /// entry being a one-element array the caller reads back. Cursors 9 to 11 (insert, update,
      /// delete) return no rows and match no case, so nothing is written for them, nor for any
      /// unknown number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Full-row reads: T001C2, T001C3, T001C5 and T001C10 all select the same 30 columns
               // in the same order, so one buffer layout serves all four.
               case 0 :
               case 1 :
               case 3 :
               case 8 :
                  getRecord( rslt, buf) ;
                  return;
               // XI000003 lookups (T001C4, T001C6, T001C15): only CveFteMT, read as a string of
               // length 10 into buf[0].
               case 2 :
               case 4 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Key-only reads, each returning CveFteMT then EmailConfigId: T001C7 (exists),
               // T001C8 (next), T001C9 (previous) and T001C14 (all keys).
               case 5 :
               case 6 :
               case 7 :
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// A whole row: the id, Trabajar, then each nullable column followed by its null flag
      /// (short columns into short buffers, the others as text), CveFteMT last.
      /// </summary>
      private void getRecord( IFieldGetter rslt ,
                              Object[] buf )
      {
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((string[]) buf[1])[0] = rslt.getString(2, 1);
         // Columns 3 to 29, De through Secure, are the 27 nullable ones. Column 3+j lands in
         // buf[2+2*j], with its null flag in buf[3+2*j]. For j = 22, column 25
         // (ServidorSMTPPuerto) goes to buf[46] and its flag to buf[47]. The last pass, j = 26,
         // fills buf[54] and buf[55], which is why CveFteMT follows at buf[56].
         for ( int j = 0 ; j < 27 ; j++ )
         {
            // The reader is chosen by the buffer's runtime type, so the caller decides. A short[]
            // gets getShort; any other buffer is cast to string[] and gets getVarchar. The Int16
            // columns Puerto, Autenticacion and Secure (columns 25, 28, 29) are read as numbers
            // when buf[46], buf[52] and buf[54] are short[].
            if ( buf[2+2*j] is short[] )
            {
               ((short[]) buf[2+2*j])[0] = rslt.getShort(3+j);
            }
            else
            {
               ((string[]) buf[2+2*j])[0] = rslt.getVarchar(3+j);
            }
            ((bool[]) buf[3+2*j])[0] = rslt.wasNull(3+j);
         }
         ((string[]) buf[56])[0] = rslt.getString(30, 10);
      }

   }

}
