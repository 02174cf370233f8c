using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of locpreferencia: the setting of an emitter, fiscal year, module and key
   /// (XI000005).
   /// </summary>
   public class locpreferencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003O2;
            prmP003O2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@CveEjeMT",GXType.Int16,10,0) ,
            new ParDef("@AV11Modulo",GXType.NChar,40,0) ,
            new ParDef("@AV12Preferen",GXType.NChar,40,0)
            };
            def= new CursorDef[] {
                 new CursorDef("P003O2", "SELECT [CveFteMT], [CveEjeMT], [CvePref], [CveModApl], [ValTexPref], [ValNumPref], [ValOpcPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveEjeMT] = @CveEjeMT and [CveModApl] = @AV11Modulo and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O2,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
         }
      }

   }

}
