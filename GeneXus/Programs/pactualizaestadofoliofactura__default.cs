/*
 * Holds the two SQL statements for the invoice state update: a select of one FEFACTURAS row under
 * UPDLOCK and an update of that row's FacturasEstado. Cursor 0 is a ForEachCursor that is read row
 * by row. Cursor 1 is an UpdateCursor with no result columns, so getResults handles only cursor 0.
 * The definitions are built once into a static array shared by every instance.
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
   public class pactualizaestadofoliofactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003K2 ;
            prmP003K2 = new Object[] {
            new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[]{"@FacturasId",SqlDbType.Int,6,0}
            } ;
            Object[] prmP003K3 ;
            prmP003K3 = new Object[] {
            new Object[]{"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[]{"@FacturasId",SqlDbType.Int,6,0}
            } ;
            // UPDLOCK holds an update lock on the row that is read, so another transaction cannot
            // take the same lock before the update that follows. The lock lasts until the
            // transaction ends.
            def= new CursorDef[] {
                new CursorDef("P003K2", "SELECT [CveFteMT], [FacturasId], [FacturasEstado], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS, false, this,prmP003K2,1,0,true,true )
               ,new CursorDef("P003K3", "UPDATE [FEFACTURAS] SET [FacturasEstado]=@FacturasEstado  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS,prmP003K3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each column goes into the buffer at the same position as in the array list built
               // in initialize. Lengths are 10 for CveFteMT, 1 for FacturasEstado and 15 for
               // SerieId.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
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
                  // FacturasId is unboxed as int, matching the int that executePrivate passes in.
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Parameters follow the SQL text: the new state first, then the two key columns,
               // matching the array {state, CveFteMT, FacturasId} built in executePrivate.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
