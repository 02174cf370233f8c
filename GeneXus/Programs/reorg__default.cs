/*
 * Defines two parameterless one-column queries and reads the single column of either into the
 * first slot of the caller's string buffer. The cursor definitions are built once, on the first
 * getCursors call, into a static array that every instance shares.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The two schema queries of reorg's PreviousCheck: cursor 0 on SQL Server 2005, cursor 1 on the
   /// older servers. Each gives one row, the schema name.
   /// </summary>
   public class reorg__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances; it stays null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because on the first call def is still null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00012 = new Object[] {} ;
            Object[] prmP00023 = new Object[] {} ;
            def= new CursorDef[] {
                new CursorDef("P00012", "SELECT SCHEMA_NAME() ",true, GxErrorMask.GX_NOMASK, false, this,prmP00012,1, 0,true,false )
               ,new CursorDef("P00023", "SELECT USER_NAME() ",true, GxErrorMask.GX_NOMASK, false, this,prmP00023,1, 0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Both queries return one varchar column, so both cursors fill the same slot:
               // element 0 of buffer 0.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
         }
      }

      /// <summary>
      /// Nothing to bind, since both parameter arrays are empty.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
