/*
 * Supplies the three write statements used to prepare a payroll stamping run: a parameterized
 * insert into FESerie and two unfiltered deletes from FEListaParametrosProcesos and
 * FEProcesosSistema. All three are UpdateCursors built once into a static definition array. None
 * of them returns rows, so getResults does nothing and setParameters binds values only for cursor
 * 0.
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
   public class preparasistemaparasubmittimnomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004E2 ;
            // The order of the parameters must match the VALUES list and the indices used in
            // setParameters. The folio bounds are Decimal(10,0) and SerieNoAprobacion is
            // Decimal(14,0), and all three are bound from long values.
            prmP004E2 = new Object[] {
            new Object[]{"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[]{"@SerieId",SqlDbType.Char,15,0} ,
            new Object[]{"@SerieFolioInicial",SqlDbType.Decimal,10,0} ,
            new Object[]{"@SerieFolioFinal",SqlDbType.Decimal,10,0} ,
            new Object[]{"@SerieUsuarioAlta",SqlDbType.Char,8,0} ,
            new Object[]{"@SerieFechaAlta",SqlDbType.DateTime,8,0} ,
            new Object[]{"@SerieUsuarioModifica",SqlDbType.Char,8,0} ,
            new Object[]{"@SerieFechaModifica",SqlDbType.DateTime,8,0} ,
            new Object[]{"@SerieAnoAprobacion",SqlDbType.SmallInt,4,0} ,
            new Object[]{"@SerieNoAprobacion",SqlDbType.Decimal,14,0}
            } ;
            Object[] prmP004E3 ;
            // The two deletes take no parameters, so their parameter lists are empty.
            prmP004E3 = new Object[] {
            } ;
            Object[] prmP004E4 ;
            prmP004E4 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P004E2", "INSERT INTO [FESerie] ([CveFteMT], [SerieId], [SerieFolioInicial], [SerieFolioFinal], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieAnoAprobacion], [SerieNoAprobacion]) VALUES (@CveFteMT, @SerieId, @SerieFolioInicial, @SerieFolioFinal, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieAnoAprobacion, @SerieNoAprobacion)", GxErrorMask.GX_NOMASK,prmP004E2)
               ,new CursorDef("P004E3", "DELETE FROM [FEListaParametrosProcesos] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS,prmP004E3)
               ,new CursorDef("P004E4", "DELETE FROM [FEProcesosSistema] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFORMIS,prmP004E4)
            };
         }
      }

      /// <summary>
      /// Empty because none of the three cursors returns a result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursors 1 and 2 have no case because their statements have no parameters.
         switch ( cursor )
         {
               // Binds ten values in the order of the INSERT column list, which is also the order
               // of the array built in executePrivate. Each cast must match the boxed type, or it
               // throws InvalidCastException.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  // The approval year is unboxed as short, matching its SmallInt declaration; the
                  // approval number that follows is unboxed as long.
                  stmt.SetParameter(9, (short)parms[8]);
                  stmt.SetParameter(10, (long)parms[9]);
                  return;
         }
      }

   }

}
