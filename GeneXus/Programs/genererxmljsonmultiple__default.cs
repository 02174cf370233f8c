/*
 * Holds two read-only SQL Server queries, built once into a static table, and copies each fetched
 * row's columns into the caller's buffers by position. Cursor 0 reads the FEDatosFuente row of a
 * source key with its session key; cursor 1 reads one invoice's series and folio by source key and
 * invoice id.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of genererxmljsonmultiple: the emitter's session key with the stamping
   /// provider and the series and folio of each invoice.
   /// </summary>
   public class genererxmljsonmultiple__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the first call builds the definitions and every later instance reuses
         // them.
         if ( def == null )
         {
            Object[] prmH003D2;
            prmH003D2 = new Object[] {
            new ParDef("@AV15CveFteMT",GXType.NChar,40,0)
            };
            Object[] prmH003D3;
            prmH003D3 = new Object[] {
            new ParDef("@AV15CveFteMT",GXType.NChar,40,0) ,
            new ParDef("@AV24FacturasId",GXType.Int32,10,0)
            };
            // WITH (NOLOCK) lets both reads see uncommitted rows instead of waiting on locks.
            def= new CursorDef[] {
                 new CursorDef("H003D2", "SELECT [DatosFuenteId], [CveFteMT], [DatosFuenteClaveSesion33] FROM [FEDatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @AV15CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003D2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H003D3", "SELECT [FacturasId], [CveFteMT], [SerieFolioId], [SerieId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @AV15CveFteMT and [FacturasId] = @AV24FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003D3,100, GxCacheFrequency.OFF ,false,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The buffers follow the SELECT's column order: an int for FacturasId, strings for
               // CveFteMT and SerieId, and a long for SerieFolioId.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
         }
      }

   }

}
