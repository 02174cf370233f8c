/*
 * Builds the SQL for two cursors over the cancellation-request log: a row query that joins each
 * request to its invoice, customer and optional data-source row, and a count query over the same
 * joins. conditional_Where appends only the filters that are set and marks each skipped filter in
 * a five-slot flag array. getDynamicStatement returns the SQL text with that array, and
 * setParameters reads the same flags to bind only the values whose condition made it into the
 * text, in the same order. cursorDefinitions builds the cursor definitions once into a static
 * array shared by every instance, and getResults copies each fetched row into the caller's
 * buffers.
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
   /// Cursors of the cancellation-request list: H003N2 the requests with their invoice's UUID, customer
   /// and issuer, H003N3 their count; both under the same filters (request id, state, user, date range).
   /// </summary>
   public class wwbitacorasolcanfacturas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The WHERE of both cursors: each filter is a condition only when it is set. Flag slots:
      /// 0 id, 1 state, 2 user, 3 from date, 4 to date.
      /// </summary>
      protected string conditional_Where( int AV22BitacoraSolCanFacturasId ,
                                          string AV23BitacoraSolCanFacturasEdo ,
                                          string AV7BitacoraSolCanFacturasUsuario ,
                                          DateTime AV8FromBitacoraSolCanFacturasFecha ,
                                          DateTime AV9ToBitacoraSolCanFacturasFecha ,
                                          short[] GXv_int1 )
      {
         // Each condition is appended with a leading " and"; the return statement strips the first
         // one, so the order of the blocks below is also the order of the bound parameters.
         String sWhereString = "";
         if ( ! (0==AV22BitacoraSolCanFacturasId) )
         {
            sWhereString = sWhereString + " and (T1.[BitacoraSolCanFacturasId] = @AV22BitacoraSolCanFacturasId)";
         }
         else
         {
            // A flag of 1 means the condition was left out, and setParameters then skips its
            // value. An id of 0 counts as no filter.
            GXv_int1[0] = 1;
         }
         // RTrim makes a value of only blanks count as unset, so it adds no condition and binds no
         // parameter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo)) )
         {
            // The comparison is LIKE, not equality, so any pattern carried by the bound value
            // applies.
            sWhereString = sWhereString + " and (T1.[BitacoraSolCanFacturasEdo] like @lV23BitacoraSolCanFacturasEdo)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario)) )
         {
            sWhereString = sWhereString + " and (T1.[BitacoraSolCanFacturasUsuario] like @lV7BitacoraSolCanFacturasUsuario)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // DateTime.MinValue stands for an empty date, so either end of the range can be left
         // open.
         if ( ! (DateTime.MinValue==AV8FromBitacoraSolCanFacturasFecha) )
         {
            // Both date bounds are inclusive (>= and <=); with equal from and to dates, only
            // requests stamped exactly that value match.
            sWhereString = sWhereString + " and (T1.[BitacoraSolCanFacturasFecha] >= @AV8FromBitacoraSolCanFacturasFecha)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV9ToBitacoraSolCanFacturasFecha) )
         {
            sWhereString = sWhereString + " and (T1.[BitacoraSolCanFacturasFecha] <= @AV9ToBitacoraSolCanFacturasFecha)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Substring(4) drops the leading " and". For example, with only the state set, " and
         // (T1.[...Edo] like ...)" becomes " WHERE (T1.[...Edo] like ...)"; with nothing set the
         // result is empty and the query has no WHERE.
         return (sWhereString.Length > 0) ? " WHERE" + sWhereString.Substring(4) : "" ;
      }

      protected Object[] conditional_H003N2( IGxContext context ,
                                             int AV22BitacoraSolCanFacturasId ,
                                             string AV23BitacoraSolCanFacturasEdo ,
                                             string AV7BitacoraSolCanFacturasUsuario ,
                                             DateTime AV8FromBitacoraSolCanFacturasFecha ,
                                             DateTime AV9ToBitacoraSolCanFacturasFecha ,
                                             short AV10OrderedBy )
      {
         String scmdbuf;
         // One slot per filter. A slot left at 0 means that filter's parameter is bound.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // The INNER JOINs drop requests whose invoice or customer row is missing. The LEFT JOIN
         // keeps requests without a data-source row, whose T4 columns then come back null. NOLOCK
         // reads without taking shared locks.
         scmdbuf = "SELECT T1.[BitacoraSolCanFactHoraVerifica], T1.[BitacoraSolCanFactFechaVerifica], T1.[BitacoraSolCanFactUsuarioVerifica], T1.[BitacoraSolCanFacturasObserv], T3.[ClienteRFC], T2.[ClienteId], T4.[DatosFuenteRFC], T2.[DatosFuenteId], T2.[FacturasUUID], T1.[BitacoraSolCanFacturasEdo], T1.[BitacoraSolCanFacturasFecha], T1.[BitacoraSolCanFacturasUsuario], T1.[BitacoraSolCanFacturasEjer], T1.[BitacoraSolCanFacturasId], T1.[FacturasId], T1.[CveFteMT] FROM ((([BitacoraSolCanFacturas] T1 WITH (NOLOCK) INNER JOIN [FEFacturas] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId]) INNER JOIN [FECliente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T2.[CveFteMT] AND T3.[ClienteId] = T2.[ClienteId]) LEFT JOIN [FEDatosFuente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = T2.[CveFteMT] AND T4.[DatosFuenteId] = T2.[DatosFuenteId])";
         scmdbuf = scmdbuf + conditional_Where( AV22BitacoraSolCanFacturasId, AV23BitacoraSolCanFacturasEdo, AV7BitacoraSolCanFacturasUsuario, AV8FromBitacoraSolCanFacturasFecha, AV9ToBitacoraSolCanFacturasFecha, GXv_int1);
         // Order 1 shows the newest requests first; any other order follows the key.
         if ( AV10OrderedBy == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[BitacoraSolCanFacturasFecha] DESC, T1.[CveFteMT], T1.[FacturasId], T1.[BitacoraSolCanFacturasId]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[BitacoraSolCanFacturasId]";
         }
         // The caller gets the SQL text in slot 0 and the omission flags in slot 1; setParameters
         // later receives those flags as parms[0..4].
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H003N3( IGxContext context ,
                                             int AV22BitacoraSolCanFacturasId ,
                                             string AV23BitacoraSolCanFacturasEdo ,
                                             string AV7BitacoraSolCanFacturasUsuario ,
                                             DateTime AV8FromBitacoraSolCanFacturasFecha ,
                                             DateTime AV9ToBitacoraSolCanFacturasFecha )
      {
         String scmdbuf;
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // Uses the same FROM and WHERE as H003N2, so the count matches the rows that query can
         // list.
         scmdbuf = "SELECT COUNT(*) FROM ((([BitacoraSolCanFacturas] T1 WITH (NOLOCK) INNER JOIN [FEFacturas] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId]) INNER JOIN [FECliente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T2.[CveFteMT] AND T3.[ClienteId] = T2.[ClienteId]) LEFT JOIN [FEDatosFuente] T4 WITH (NOLOCK) ON T4.[CveFteMT] = T2.[CveFteMT] AND T4.[DatosFuenteId] = T2.[DatosFuenteId])";
         scmdbuf = scmdbuf + conditional_Where( AV22BitacoraSolCanFacturasId, AV23BitacoraSolCanFacturasEdo, AV7BitacoraSolCanFacturasUsuario, AV8FromBitacoraSolCanFacturasFecha, AV9ToBitacoraSolCanFacturasFecha, GXv_int3);
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints holds the filter values in slots 0..4 and the order in slot 9. Only the
         // row query reads the order, because a count has none.
         switch ( cursor )
         {
               case 0 :
                  return conditional_H003N2(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[9] );
               case 1 :
                  return conditional_H003N3(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] );
         }
         // Any other cursor number falls through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Builds def on first use, so the cursors always have definitions.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and reused by later instances.
         if ( def == null )
         {
            Object[] prmH003N2;
            // The parameters follow the same order as the conditions in conditional_Where. Binding
            // is by position, so the two lists must stay aligned.
            prmH003N2 = new Object[] {
            new Object[] {"@AV22BitacoraSolCanFacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@lV23BitacoraSolCanFacturasEdo",SqlDbType.VarChar,1,0} ,
            new Object[] {"@lV7BitacoraSolCanFacturasUsuario",SqlDbType.Char,10,0} ,
            new Object[] {"@AV8FromBitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV9ToBitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0}
            };
            Object[] prmH003N3;
            prmH003N3 = new Object[] {
            new Object[] {"@AV22BitacoraSolCanFacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@lV23BitacoraSolCanFacturasEdo",SqlDbType.VarChar,1,0} ,
            new Object[] {"@lV7BitacoraSolCanFacturasUsuario",SqlDbType.Char,10,0} ,
            new Object[] {"@AV8FromBitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV9ToBitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0}
            };
            def= new CursorDef[] {
                new CursorDef("H003N2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003N2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003N3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003N3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT column order, and each nullable column is followed
               // by a bool slot set from wasNull. For example, column 1 goes to buf[0] and its
               // null flag to buf[1], while column 5 (the customer RFC) has no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 15);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 15);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 50);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((short[]) buf[20])[0] = rslt.getShort(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((int[]) buf[22])[0] = rslt.getInt(14);
                  ((int[]) buf[23])[0] = rslt.getInt(15);
                  ((string[]) buf[24])[0] = rslt.getString(16, 10);
                  return;
               // The count cursor returns a single int.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               // parms[0..4] are the omission flags, parms[5..9] the values; only the bound
               // parameters take a position.
               case 0 :
               case 1 :
                  // sIdx counts only the parameters actually bound. For example, with flags
                  // [1,1,0,0,1] (only user and from date set), the user value goes to position 1
                  // and the from date to position 2, matching their placeholders in the WHERE.
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[6]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[8]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[9]);
                  }
                  return;
         }
      }

   }

}
