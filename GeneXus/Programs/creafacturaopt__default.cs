/*
 * Defines the SQL Server statements used to create and remove invoices and folios, and binds their
 * parameters and result columns for the GeneXus data layer. The statements are built once into a
 * static table, and getCursors wraps each one in an update or for-each cursor at the same index.
 * The runtime then calls setParameters before running a statement and getResults for each fetched
 * row, passing that index. The index order is therefore shared by the definition array, the cursor
 * array and both switches, and they must be changed together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class creafacturaopt__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first call to cursorDefinitions and kept for the life of the process, so
      /// every instance of this helper shares the same statement definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Makes sure the static definitions exist, then returns a new set of cursor objects over
      /// them. SELECT statements become ForEachCursor and INSERT or DELETE statements become
      /// UpdateCursor, at the same positions as in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number that reaches getResults and setParameters,
         // so inserting or reordering an entry shifts every case label below.
         Cursor[] cached = new Cursor[]{
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
       return cached ;
    }

    /// <summary>
    /// Fills def only when it is still null; later calls do nothing.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004O2 ;
          // Each entry is the parameter name, its SQL type, a size and a scale, listed in the
          // order the placeholders appear in the statement, because setParameters binds them by
          // position.
          prmP004O2 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
                new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
                new Object[] {"@SerieFolioEstado",SqlDbType.Char,1,0} ,
                new Object[] {"@SerieFolioUsuarioAlta",SqlDbType.Char,8,0} ,
                new Object[] {"@SerieFolioFechaAlta",SqlDbType.DateTime,8,0}
          } ;
          Object[] prmP004O3;
          prmP004O3 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@AV15SerieId",SqlDbType.Char,15,0} ,
                new Object[] {"@AV14SerieFolioId",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP004O4;
          prmP004O4 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
                new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0} ,
                new Object[] {"@FacturaDetalleImpuestoId",SqlDbType.Int,6,0}
          } ;
          Object[] prmP004O5;
          prmP004O5 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@AV15SerieId",SqlDbType.Char,15,0} ,
                new Object[] {"@AV14SerieFolioId",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP004O6;
          prmP004O6 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
                new Object[] {"@FacturaDetalleId",SqlDbType.Int,6,0}
          } ;
          Object[] prmP004O7;
          prmP004O7 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@AV15SerieId",SqlDbType.Char,15,0} ,
                new Object[] {"@AV14SerieFolioId",SqlDbType.Decimal,10,0}
          } ;
          // The MAX query takes a single key value even though its placeholder is named
          // differently from the other statements' key; binding is positional, so only the
          // position matters.
          Object[] prmP004O9;
          prmP004O9 = new Object[] {
                new Object[] {"@AV24CveFteMT",SqlDbType.Char,10,0}
          } ;
          Object[] prmP004O10;
          // These 28 entries follow the column and VALUES order of the FEFACTURAS insert one to
          // one; setParameters numbers them 1 to 28 in the same order.
          prmP004O10 = new Object[] {
                new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
                new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
                new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
                new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
                new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
                new Object[] {"@FacturasFechaRegistro",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturasFechaHoraRegistro",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasFechaImpresion",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturasFechaHoraImpresion",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasSelloDigital",SqlDbType.VarChar,33563648,0} ,
                new Object[] {"@FacturasCadenaOriginal",SqlDbType.VarChar,33563648,0} ,
                new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
                new Object[] {"@DatosFuenteId",SqlDbType.Int,6,0} ,
                new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
                new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,
                new Object[] {"@FacturasCorreoElectronico",SqlDbType.Char,100,0} ,
                new Object[] {"@FacturasUsuarioRegistro",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,
                new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
                new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,
                new Object[] {"@FacturasTipoComprobante",SqlDbType.Char,1,0} ,
                new Object[] {"@FacturaFInicialCalculo",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturaFFinalCalculo",SqlDbType.DateTime,8,0} ,
                new Object[] {"@FacturasFormaDePago",SqlDbType.VarChar,40,0}
          } ;
          // Indexes 0 to 7: folio insert, tax-line select, tax-line delete, detail select, detail
          // delete, invoice delete by series and folio, largest invoice id, invoice insert. Both
          // selects reach the detail tables only through a join to FEFACTURAS on series and folio,
          // so those rows must be deleted before index 5 removes the invoice, or the joins would
          // find nothing left to delete. The detail tables are read WITH (UPDLOCK), so the rows
          // about to be deleted stay locked. The largest-id query uses UPDLOCK and HOLDLOCK, which
          // holds the range until the transaction ends, and COALESCE turns an empty result into 0.
          def= new CursorDef[] {
              new CursorDef("P004O2", "INSERT INTO [FEFolio] ([CveFteMT], [SerieId], [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta]) VALUES (@CveFteMT, @SerieId, @SerieFolioId, @SerieFolioEstado, @SerieFolioUsuarioAlta, @SerieFolioFechaAlta)", GxErrorMask.GX_NOMASK,prmP004O2)
             ,new CursorDef("P004O3", "SELECT T1.[CveFteMT], T2.[SerieFolioId], T2.[SerieId], T1.[FacturaDetalleImpuestoCantidad], T1.[FacturaDetalleImpuestoId], T1.[FacturaDetalleId], T1.[FacturasId] FROM ([FEFACTURADETALLEIMPUESTO] T1 WITH (UPDLOCK) INNER JOIN [FEFACTURAS] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId]) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T2.[SerieId] = @AV15SerieId) AND (T2.[SerieFolioId] = @AV14SerieFolioId) ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId], T1.[FacturaDetalleImpuestoId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004O3,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P004O4", "DELETE FROM [FEFACTURADETALLEIMPUESTO]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId AND [FacturaDetalleImpuestoId] = @FacturaDetalleImpuestoId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004O4)
             ,new CursorDef("P004O5", "SELECT T1.[CveFteMT], T2.[SerieFolioId], T2.[SerieId], T1.[FacturaDetalleId], T1.[FacturasId] FROM ([FEFACTURADETALLE] T1 WITH (UPDLOCK) INNER JOIN [FEFACTURAS] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId]) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T2.[SerieId] = @AV15SerieId) AND (T2.[SerieFolioId] = @AV14SerieFolioId) ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004O5,100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P004O6", "DELETE FROM [FEFACTURADETALLE]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004O6)
             ,new CursorDef("P004O7", "DELETE FROM [FEFACTURAS]  WHERE ([CveFteMT] = @CveFteMT) AND ([SerieId] = @AV15SerieId) AND ([SerieFolioId] = @AV14SerieFolioId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004O7)
             ,new CursorDef("P004O9", "SELECT COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT MAX([FacturasId]) AS GXC1 FROM [FEFACTURAS] WITH (UPDLOCK, HOLDLOCK) WHERE [CveFteMT] = @AV24CveFteMT ) T1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004O9,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P004O10", "INSERT INTO [FEFACTURAS] ([CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [ClienteId], [DatosFuenteId], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasSelloSAT], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago]) VALUES (@CveFteMT, @FacturasId, @SerieId, @SerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @ClienteId, @DatosFuenteId, @FacturasUUID, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasSelloSAT, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturaFInicialCalculo, @FacturaFFinalCalculo, @FacturasFormaDePago)", GxErrorMask.GX_NOMASK,prmP004O10)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into one-element arrays in buf, so the caller sees the
    /// values through the references it passed. Column numbers are 1-based and follow the SELECT
    /// list, and only the three SELECT cursors have a case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Tax-line select: source key, folio, series, tax amount, then the three id columns.
             // The decimal folio column is read with getLong.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                return;
             // Detail select: the same first three columns, then the detail id and the invoice id.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             // Largest invoice id. Because of the COALESCE, a source with no invoices yields 0
             // instead of a null.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>
    /// Binds parms to the statement's placeholders by 1-based position. parms is cast element by
    /// element, so each entry must already hold the .NET type used here or the cast throws.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Folio insert: six values in column order. The decimal folio id is passed as a long.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                return;
             // The tax-line select, the detail select and the invoice delete (cases 1, 3 and 5)
             // all filter on source key, series and folio, in that order.
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // Tax-line delete: the full four-part key of one row.
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // Detail delete: the three-part key of one detail row.
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
             case 5 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // The largest-id query needs only the source key.
             case 6 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // Invoice insert. Nullable columns use a flag followed by a value in parms, so parms
             // has 33 entries for 28 parameters.
             case 7 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameter(8, (DateTime)parms[7]);
                stmt.SetParameter(9, (string)parms[8]);
                stmt.SetParameter(10, (string)parms[9]);
                stmt.SetParameter(11, (string)parms[10]);
                stmt.SetParameter(12, (long)parms[11]);
                // parms[12] true binds a typed NULL to DatosFuenteId and ignores parms[13]. From
                // here on parms indexes run one ahead of the parameter number until the next flag.
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 13 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(13, (int)parms[13]);
                }
                // Parameters 14 to 24 again take parms at their own index, because the single flag
                // at 12 used up the offset that the value at 13 created.
                stmt.SetParameter(14, (string)parms[14]);
                stmt.SetParameter(15, (DateTime)parms[15]);
                stmt.SetParameter(16, (string)parms[16]);
                stmt.SetParameter(17, (string)parms[17]);
                stmt.SetParameter(18, (string)parms[18]);
                stmt.SetParameter(19, (string)parms[19]);
                stmt.SetParameter(20, (string)parms[20]);
                stmt.SetParameter(21, (DateTime)parms[21]);
                stmt.SetParameter(22, (string)parms[22]);
                stmt.SetParameter(23, (string)parms[23]);
                stmt.SetParameter(24, (string)parms[24]);
                // The last four columns each have a flag: parameter 25 uses parms[25] and
                // parms[26], 26 uses 27 and 28, 27 uses 29 and 30, and 28 uses 31 and 32. For
                // example, parms[25] true stores NULL in FacturasTipoComprobante whatever
                // parms[26] holds.
                if ( (bool)parms[25] )
                {
                   stmt.setNull( 25 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(25, (string)parms[26]);
                }
                if ( (bool)parms[27] )
                {
                   stmt.setNull( 26 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(26, (DateTime)parms[28]);
                }
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 27 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(27, (DateTime)parms[30]);
                }
                if ( (bool)parms[31] )
                {
                   stmt.setNull( 28 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(28, (string)parms[32]);
                }
                return;
       }
    }

 }

}
