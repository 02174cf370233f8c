/*
 * Builds the SQL for one ordered page of FEGrupos rows and for the count of the same rows, then
 * binds the parameters and unpacks the results. getDynamicStatement sends cursor 0 to
 * conditional_H00192 and cursor 1 to conditional_H00193. Each returns the statement text plus a
 * three-slot flag array, where the third slot becomes 1 when the description filter is dropped.
 * setParameters binds only the values whose flag is 0, so placeholder positions match the built
 * text. Both cursors share one static definition table, which getCursors fills on first use.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of familiasgruposwc: 0 the family's groups of a page, 1 their count. Both take the
   /// same filter; the description condition is left out when the filter is empty.
   /// </summary>
   public class familiasgruposwc__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H00192( IGxContext context ,
                                             string AV9GruposDescripcion ,
                                             string A34GruposDescripcion ,
                                             short AV10OrderedBy ,
                                             string A1CveFteMT ,
                                             string AV6CveFteMT ,
                                             string A24FamiliasId ,
                                             string AV7FamiliasId )
      {
         String sWhereString = "";
         String scmdbuf;
         // One flag per placeholder in statement order (CveFteMT, FamiliasId, description): 0
         // means bind and 1 means the text omits it. Slots 0 and 1 stay 0 because every text built
         // here contains the key condition.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // The column order here fixes the positions getResults reads for cursor 0. WITH (NOLOCK)
         // reads without shared locks, so the page can include rows from transactions that have
         // not committed.
         scmdbuf = "SELECT [GruposPrefijo], [GruposPermiteModificarPorArticulo], [GruposCuenta05], [GruposCuenta04], [GruposCuenta03], [GruposCuenta02], [GruposCuenta01], [GruposTipoIngreso], [GruposDescripcion], [GruposId], [FamiliasId], [CveFteMT] FROM [FEGrupos] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV6CveFteMT and [FamiliasId] = @AV7FamiliasId)";
         // The value is RTrimmed first, so a filter of only spaces such as "   " counts as empty
         // and drops the LIKE condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GruposDescripcion)) )
         {
            sWhereString = sWhereString + " and ([GruposDescripcion] like @lV9GruposDescripcion)";
         }
         else
         {
            // Marks the third placeholder as absent, so setParameters binds two values instead of
            // three for this shorter text.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // 0 sorts by GruposId and 1 by GruposDescripcion, both after the key columns; any other
         // value appends no ORDER BY.
         if ( AV10OrderedBy == 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [FamiliasId], [GruposId]";
         }
         else if ( AV10OrderedBy == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [FamiliasId], [GruposDescripcion]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Uses the same WHERE and the same flag handling as conditional_H00192, so the count covers
      /// exactly the rows that cursor 0 pages through. It has no ORDER BY because COUNT(*) yields a
      /// single row.
      /// </summary>
      protected Object[] conditional_H00193( IGxContext context ,
                                             string AV9GruposDescripcion ,
                                             string A34GruposDescripcion ,
                                             short AV10OrderedBy ,
                                             string A1CveFteMT ,
                                             string AV6CveFteMT ,
                                             string A24FamiliasId ,
                                             string AV7FamiliasId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int3 = new short[3];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM [FEGrupos] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV6CveFteMT and [FamiliasId] = @AV7FamiliasId)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GruposDescripcion)) )
         {
            sWhereString = sWhereString + " and ([GruposDescripcion] like @lV9GruposDescripcion)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object [] dynConstraints )
      {
         // dynConstraints must hold seven values in the cast order (string, string, short, then
         // four strings); a value of the wrong type throws InvalidCastException. Other cursor
         // numbers go to the base class.
         switch ( cursor )
         {
               case 0 :
                  return conditional_H00192(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
               case 1 :
                  return conditional_H00193(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions runs first because def is null until then. Positions 0 and 1 in this
      /// array are the cursor numbers used by the other methods.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance of this class shares it; cursorDefinitions fills it once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00192;
            // The entries follow the placeholder order of the built SQL. The 40-character
            // description width matches the width cursor 0 uses to read GruposDescripcion.
            prmH00192 = new Object[] {
            new Object[] {"@AV6CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV7FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@lV9GruposDescripcion",SqlDbType.Char,40,0}
            } ;
            Object[] prmH00193;
            prmH00193 = new Object[] {
            new Object[] {"@AV6CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV7FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@lV9GruposDescripcion",SqlDbType.Char,40,0}
            } ;
            // The SQL for these cursors is the text that the conditional_ methods build and
            // getDynamicStatement returns.
            def= new CursorDef[] {
                new CursorDef("H00192", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00192,11, 0,true,false )
               ,new CursorDef("H00193", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00193,1, 0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies column n into buf[n-1] using each column's width. For example, column 9
         // GruposDescripcion goes to buf[8] at 40 characters. This order must track the SELECT
         // list.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 6) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 6) ;
                  ((string[]) buf[4])[0] = rslt.getString(5, 4) ;
                  ((string[]) buf[5])[0] = rslt.getString(6, 4) ;
                  ((string[]) buf[6])[0] = rslt.getString(7, 4) ;
                  ((string[]) buf[7])[0] = rslt.getString(8, 1) ;
                  ((string[]) buf[8])[0] = rslt.getString(9, 40) ;
                  ((string[]) buf[9])[0] = rslt.getString(10, 10) ;
                  ((string[]) buf[10])[0] = rslt.getString(11, 10) ;
                  ((string[]) buf[11])[0] = rslt.getString(12, 10) ;
                  return;
               // The single COUNT(*) value is read as an int into buf[0].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      /// <summary>
      /// parms[0..2] say which parameters the statement leaves out (1), parms[3..5] hold their
      /// values; only those in the statement are bound, in order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // sIdx counts only the placeholders that are present, so skipping one leaves no gap. With
         // description "ab" the flags are {0,0,0}, and parms[3], parms[4] and parms[5] bind at
         // positions 1, 2 and 3. With an empty description the flags are {0,0,1}, and only
         // positions 1 and 2 are bound.
         short sIdx;
         switch ( cursor )
         {
               // Both cursors share this body because their WHERE clauses have the same
               // placeholders in the same order.
               case 0 :
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  return;
         }
      }

   }

}
