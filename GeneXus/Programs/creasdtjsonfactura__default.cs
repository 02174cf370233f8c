/*
 * Holds the SQL Server queries that read one invoice, its lines and their taxes, and moves values
 * between those queries and the caller's buffers. getCursors builds the static definitions on
 * first use and wraps each one in a ForEachCursor whose array index is the cursor number the
 * caller passes back. Before a cursor runs, setParameters copies the caller's parms array into the
 * numbered statement parameters. For each fetched row, getResults copies the numbered result
 * columns into the caller's one-element typed arrays in buf. All three members key on the same
 * cursor number, so a query, its parameter list and its two switch cases must change together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of creasdtjsonfactura: 0 the invoice with its customer and emitter, 1 and 2
   /// its lines, 3 and 4 the transferred and withheld taxes its lines carry (one row a tax), 5 and 6
   /// the withheld and transferred taxes of the data source, 7 the line taxes of one tax.
   /// </summary>
   public class creasdtjsonfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then. Position i of the
      /// returned array is cursor i, matching the case labels in getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so once built the eight definitions are shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only on the first call; later calls reuse def as it stands.
         if ( def == null )
         {
            // Each parameter entry holds its name, SqlDbType, size and scale. Entries are listed
            // in the order in which setParameters binds positions 1, 2 and so on.
            Object[] prmP004W2;
            prmP004W2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV25FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP004W3;
            prmP004W3 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP004W4;
            prmP004W4 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Here FacturasId comes before the key CveFteMT, unlike cursors 0 to 2. Case 3 in
            // setParameters therefore binds an int first and a string second, and callers must
            // pass parms in that same order.
            Object[] prmP004W5;
            prmP004W5 = new Object[] {
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            Object[] prmP004W6;
            prmP004W6 = new Object[] {
            new Object[] {"@FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // Cursors 5 and 6 filter on CveFteMT alone, so they take a single parameter.
            Object[] prmP004W7;
            prmP004W7 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            Object[] prmP004W8;
            prmP004W8 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // Three parameters: the key, the invoice, and the one tax whose line rows cursor 7
            // returns.
            Object[] prmP004W9;
            prmP004W9 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV25FacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV26ImpuestosId",SqlDbType.Int,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P004W2", "SELECT T1.[ClienteId], T1.[DatosFuenteId], T1.[FacturasId], T1.[CveFteMT], T1.[FacturasFechaImpresion], T1.[FacturasFechaHoraImpresion], T1.[SerieId], T1.[SerieFolioId], T1.[FacturaReferenciaPago], T1.[FacturasTipoComprobante], T1.[FacturasMetodoPago], T3.[DatosFuenteCodigoPostal], T3.[DatosFuenteRFC], T3.[DatosFuenteRegimenFiscal], T2.[ClienteRFC], T1.[FacturasUsoCFDI], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre], T3.[DatosFuenteRazonSocial], T3.[DatosFuenteTipoPersona], T3.[DatosFuenteApellidoMaterno], T3.[DatosFuenteApellidoPaterno], T3.[DatosFuenteNombre] FROM (([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) LEFT JOIN [FEDATOSFUENTE] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[DatosFuenteId] = T1.[DatosFuenteId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T1.[FacturasId] = @AV25FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W2,1, 0, true,false )
                ,new CursorDef("P004W3", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W3,1, 0, true,false )
                ,new CursorDef("P004W4", "SELECT [CveFteMT], [FacturasId], [BienesServiciosId], [FacturaDetalleFteIngreso], [FacturaDetalleCantidad], [FacturaDetalleUnidadMedida], [FacturaDetalleDescripcionExt], [FacturaDetalleBienServicioPrecio], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FEFACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W4,1, 0, true,false )
                ,new CursorDef("P004W5", "SELECT T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId], MIN(T1.[FacturaDetalleId]) AS [FacturaDetalleId], MIN(T1.[FacturaDetalleImpuestoId]) AS [FacturaDetalleImpuestoId] FROM ([FEFACTURADETALLEIMPUESTO] T1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ImpuestosId] = T1.[ImpuestosId]) WHERE (T1.[FacturasId] = @FacturasId and T1.[CveFteMT] = @AV8CveFteMT) AND (T2.[ImpuestosTipo] = 'T') GROUP BY T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId] ORDER BY T1.[ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W5,1, 0, true,false )
                ,new CursorDef("P004W6", "SELECT T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId], MIN(T1.[FacturaDetalleId]) AS [FacturaDetalleId], MIN(T1.[FacturaDetalleImpuestoId]) AS [FacturaDetalleImpuestoId] FROM ([FEFACTURADETALLEIMPUESTO] T1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ImpuestosId] = T1.[ImpuestosId]) WHERE (T1.[FacturasId] = @FacturasId and T1.[CveFteMT] = @AV8CveFteMT) AND (T2.[ImpuestosTipo] = 'R') GROUP BY T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId] ORDER BY T1.[ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W6,1, 0, true,false )
                ,new CursorDef("P004W7", "SELECT [ImpuestosTipo], [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE ([CveFteMT] = @AV8CveFteMT) AND ([ImpuestosTipo] = 'R') ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W7,1, 0, true,false )
                ,new CursorDef("P004W8", "SELECT [ImpuestosTipo], [CveFteMT], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE ([CveFteMT] = @AV8CveFteMT) AND ([ImpuestosTipo] = 'T') ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W8,1, 0, true,false )
                ,new CursorDef("P004W9", "SELECT [ImpuestosId], [FacturasId], [CveFteMT], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoId], [FacturaDetalleId] FROM [FEFACTURADETALLEIMPUESTO] WITH (NOLOCK) WHERE ([CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV25FacturasId) AND ([ImpuestosId] = @AV26ImpuestosId) ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004W9,1, 0, true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Result column n (1-based) goes to
      /// element 0 of a typed array in a slot that follows select order. A wasNull flag, where one
      /// is read, lands in the slot right after the value it tests. An unknown cursor number leaves
      /// buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots run ahead of column numbers once flags appear. Column 9,
               // FacturaReferenciaPago, goes to slot 9 and its null flag to slot 10, so column 10
               // goes to slot 11. The flagged columns are 2, 9, 10, 11, 14 and 16, and buf needs
               // 32 slots.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 8);
                  ((string[]) buf[7])[0] = rslt.getString(7, 15);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((string[]) buf[13])[0] = rslt.getString(11, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((string[]) buf[15])[0] = rslt.getString(12, 10);
                  ((string[]) buf[16])[0] = rslt.getString(13, 15);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((string[]) buf[19])[0] = rslt.getString(15, 15);
                  ((string[]) buf[20])[0] = rslt.getString(16, 3);
                  ((bool[]) buf[21])[0] = rslt.wasNull(16);
                  ((string[]) buf[22])[0] = rslt.getString(17, 120);
                  ((string[]) buf[23])[0] = rslt.getString(18, 1);
                  ((string[]) buf[24])[0] = rslt.getString(19, 30);
                  ((string[]) buf[25])[0] = rslt.getString(20, 30);
                  ((string[]) buf[26])[0] = rslt.getString(21, 40);
                  ((string[]) buf[27])[0] = rslt.getString(22, 120);
                  ((string[]) buf[28])[0] = rslt.getString(23, 1);
                  ((string[]) buf[29])[0] = rslt.getString(24, 30);
                  ((string[]) buf[30])[0] = rslt.getString(25, 30);
                  ((string[]) buf[31])[0] = rslt.getString(26, 40);
                  return;
               // Reads only the keys, price, quantity, discount and line id of each line, with no
               // null flags, so buf needs six slots.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               // Reads the same lines as cursor 1 plus the descriptive columns. Column 4,
               // FacturaDetalleFteIngreso, is read as a long with its null flag in slot 4. Column
               // 6, the unit, has its flag in slot 7.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(9);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  return;
               // Cases 3 and 4 read the same seven columns because their queries differ only in
               // the tax type filter. Slots 5 and 6 receive the MIN line id and the MIN line-tax
               // id.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 5);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 5);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  return;
               // Cases 5 and 6 likewise share one layout: the type, the key and the tax id of each
               // tax of the key.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Returns one row per line carrying the tax, in line order, with price, quantity
               // and rate in slots 3 to 5.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's parms to the statement by index before the cursor runs. The casts
      /// unbox, so each element must hold exactly the boxed type named here; a boxed long where an
      /// int is expected throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursors 0 to 2 take the key string first, then the invoice id.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cursors 3 and 4 reverse that order to match their parameter lists.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cursors 5 and 6 take only the key.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cursor 7 takes the key, the invoice id and the tax id, in that order.
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }
}
