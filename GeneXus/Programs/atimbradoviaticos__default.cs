/*
 * Defines two read-only SQL Server queries for a data-store provider. The first checks whether a
 * CveFteMT key exists in XI000003. The second counts the FETimbradoNomina rows for that key and a
 * nomina id whose FacturasId is 0. getCursors wraps each definition in a ForEachCursor,
 * setParameters binds the caller's values by cursor index, and getResults copies the single result
 * column into the caller's buffer.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class atimbradoviaticos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are created only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmH003X2 ;
            prmH003X2 = new Object[] {
            new Object[]{"@CveFteMT",SqlDbType.Char,10,0}
            } ;
            Object[] prmH003X3 ;
            prmH003X3 = new Object[] {
            new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[]{"@AV56TimNominaId",SqlDbType.Decimal,10,0}
            } ;
            // WITH (NOLOCK) lets both reads run without taking shared locks, so they can see
            // uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("H003X2", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS, false, this,prmH003X2,1,0,true,true )
               ,new CursorDef("H003X3", "SELECT COUNT(*) FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT and [TimNominaId] = @AV56TimNominaId) AND ([FacturasId] = 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS, false, this,prmH003X3,1,0,true,false )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // Cursor 1 returns the COUNT(*) value, which is written as an int into the first
               // slot of buf[0].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  // The nomina id is unboxed as long, although the parameter is declared
                  // Decimal(10,0), so the caller must pass a boxed long or the cast throws
                  // InvalidCastException.
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
