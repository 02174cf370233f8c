/*
 * Defines the fifteen SQL statements a travel-expense verification step runs, and copies the rows
 * of its four queries into the caller's buffers. getCursors first makes sure the statement table
 * exists, then wraps each entry as a ForEachCursor for a SELECT or an UpdateCursor for an INSERT
 * or UPDATE. An entry's position in that table is the cursor number callers pass in. getResults
 * takes the same number and unpacks the current row of cursors 2, 10, 11 and 12. Every statement
 * is scoped by CveFteMT, either in its WHERE clause or as an inserted column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of verificainicioprocesotimbradoviatico: the default family, group, taxes
   /// (VAT, income tax), unit and good of the emitter's travel-expense invoices, the receipt to check
   /// and its employee as the emitter's client (found by RFC, or added as the next client).
   /// </summary>
   public class verificainicioprocesotimbradoviatico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, built over the shared definitions. Position n
      /// wraps def[n], and n is the number that callers and getResults use for that statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: def stays null until cursorDefinitions fills it, and indexing it before
         // then would throw.
         cursorDefinitions();
         // The four SELECTs, at positions 2, 10, 11 and 12, get a ForEachCursor, which reads rows;
         // every other position gets an UpdateCursor. For example, def[10] is P006U12, the lookup
         // by TimNominaId, and getResults case 10 unpacks its rows. Reordering this list or def
         // would move statements to different numbers.
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this class. Each
      /// entry's index is its cursor number.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the statement definitions the first time it finds def null;
      /// any later call does nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip everything below and reuse the table built by the first call.
         if ( def == null )
         {
            // Each prm array has one ParDef per @ placeholder of its statement, giving the
            // column's type and size, such as NChar 3 for @FamiliasPrefijo.
            Object[] prmP006U2;
            prmP006U2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@FamiliasDescripcion",GXType.NChar,40,0) ,
            new ParDef("@FamiliasPrefijo",GXType.NChar,3,0)
            };
            // The group insert binds its family key as well as its own, so the group is stored
            // under the family inserted by P006U2.
            Object[] prmP006U3;
            prmP006U3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@GruposDescripcion",GXType.NChar,40,0) ,
            new ParDef("@GruposTipoIngreso",GXType.NChar,1,0) ,
            new ParDef("@GruposCuenta01",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta02",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta03",GXType.NChar,4,0) ,
            new ParDef("@GruposCuenta04",GXType.NChar,6,0) ,
            new ParDef("@GruposCuenta05",GXType.NChar,6,0) ,
            new ParDef("@GruposPermiteModificarPorArticulo",GXType.NChar,1,0) ,
            new ParDef("@GruposPrefijo",GXType.NChar,3,0)
            };
            // The IVA lookup binds only the emitter key; the prefix 'IVA' is a literal inside its
            // SQL.
            Object[] prmP006U4;
            prmP006U4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP006U5;
            // ImpuestosId is bound as Int32 and ImpuestosTasa as Decimal 18,2; the remaining tax
            // columns are fixed-width NChar.
            prmP006U5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@ImpuestosPefijos",GXType.NChar,5,0) ,
            new ParDef("@ImpuestosTasa",GXType.Decimal,18,2) ,
            new ParDef("@ImpuestosTipo",GXType.NChar,1,0)
            };
            // The three tax-to-group assignment inserts (P006U6, U7 and U9) bind the same four
            // keys: emitter, family, group and tax id.
            Object[] prmP006U6;
            prmP006U6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP006U7;
            prmP006U7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP006U8;
            prmP006U8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0) ,
            new ParDef("@ImpuestosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@ImpuestosPefijos",GXType.NChar,5,0) ,
            new ParDef("@ImpuestosTasa",GXType.Decimal,18,2) ,
            new ParDef("@ImpuestosTipo",GXType.NChar,1,0)
            };
            Object[] prmP006U9;
            prmP006U9 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@ImpuestosId",GXType.Int32,10,0)
            };
            Object[] prmP006U10;
            prmP006U10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@UnidadMedidaId",GXType.NChar,3,0) ,
            new ParDef("@UnidadMedidaDescripcion",GXType.NChar,40,0) ,
            new ParDef("@UnidadMedidaDescripcionCorta",GXType.NChar,10,0)
            };
            // The good's insert binds its family, group and unit by id, alongside a Decimal 18,2
            // price.
            Object[] prmP006U11;
            prmP006U11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosDescripcion",GXType.NChar,40,0) ,
            new ParDef("@BienesServiciosDescripcionExtendida",GXType.LongVarChar,2097152,0) ,
            new ParDef("@FamiliasId",GXType.NChar,10,0) ,
            new ParDef("@GruposId",GXType.NChar,10,0) ,
            new ParDef("@BienesServiciosCuenta01",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta02",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta03",GXType.NChar,4,0) ,
            new ParDef("@BienesServiciosCuenta04",GXType.NChar,6,0) ,
            new ParDef("@BienesServiciosCuenta05",GXType.NChar,6,0) ,
            new ParDef("@UnidadMedidaId",GXType.NChar,3,0) ,
            new ParDef("@BienesServiciosPrecio",GXType.Decimal,18,2) ,
            new ParDef("@BienesServiciosPrecioFijo",GXType.NChar,1,0) ,
            new ParDef("@BienesServiciosAsignarDescuento",GXType.NChar,1,0)
            };
            // TimNominaId is bound as Int64, so it takes a long value from the caller.
            Object[] prmP006U12;
            prmP006U12 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV41TimNominaId",GXType.Int64,10,0)
            };
            // The client lookup binds the emitter key and the RFC to match; both are compared for
            // equality.
            Object[] prmP006U13;
            prmP006U13 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV30RFC",GXType.NChar,40,0)
            };
            // Binds only the emitter key, so this query returns every client id of that emitter.
            Object[] prmP006U14;
            prmP006U14 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // The client insert binds 23 columns, listed in the same order as its VALUES clause.
            Object[] prmP006U15;
            prmP006U15 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ClienteId",GXType.Int64,10,0) ,
            new ParDef("@ClienteNombre",GXType.NChar,40,0) ,
            new ParDef("@ClienteApellidoPaterno",GXType.NChar,30,0) ,
            new ParDef("@ClienteApellidoMaterno",GXType.NChar,30,0) ,
            new ParDef("@ClienteRazonSocial",GXType.NChar,120,0) ,
            new ParDef("@ClienteRFC",GXType.NChar,15,0) ,
            new ParDef("@ClienteCURP",GXType.NChar,20,0) ,
            new ParDef("@ClienteCalle",GXType.NChar,50,0) ,
            new ParDef("@ClienteNumeroExt",GXType.NChar,8,0) ,
            new ParDef("@ClienteNumeroInt",GXType.NChar,8,0) ,
            new ParDef("@ClienteCodigoPostal",GXType.NChar,10,0) ,
            new ParDef("@ClienteColonia",GXType.NChar,50,0) ,
            new ParDef("@ClienteCiudad",GXType.NChar,50,0) ,
            new ParDef("@ClienteEstado",GXType.NChar,50,0) ,
            new ParDef("@ClientePais",GXType.NChar,50,0) ,
            new ParDef("@ClienteTipoPersona",GXType.NChar,1,0) ,
            new ParDef("@ClienteCuenta01",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta02",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta03",GXType.NChar,4,0) ,
            new ParDef("@ClienteCuenta04",GXType.NChar,6,0) ,
            new ParDef("@ClienteCuenta05",GXType.NChar,6,0) ,
            new ParDef("@ClienteCedulaFiscal",GXType.VarChar,20,0)
            };
            // The UPDATE's parameters follow its SQL: first the five new values, then the key
            // (CveFteMT and ClienteId) that picks the client row.
            Object[] prmP006U16;
            prmP006U16 = new Object[] {
            new ParDef("@AV30RFC",GXType.NChar,40,0) ,
            new ParDef("@AV14CURPPersona",GXType.NChar,40,0) ,
            new ParDef("@AV11ClienteNombre",GXType.NChar,40,0) ,
            new ParDef("@AV9ClienteApellidoPaterno",GXType.NChar,40,0) ,
            new ParDef("@AV8ClienteApellidoMaterno",GXType.NChar,40,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV10ClienteId",GXType.Int64,10,0)
            };
            // Slots 4, 5 and 7 hold the same INSERT into FEAsignaImpuestoGrupo, and slots 3 and 6
            // the same INSERT into FEImpuestos. Each is reached by its own number, so merging them
            // would shift every later cursor number. All four SELECTs read WITH (NOLOCK), so on
            // SQL Server they take no shared locks and can see rows that other transactions have
            // not yet committed.
            def= new CursorDef[] {
                 new CursorDef("P006U2", "INSERT INTO [FEFamilias]([CveFteMT], [FamiliasId], [FamiliasDescripcion], [FamiliasPrefijo]) VALUES(@CveFteMT, @FamiliasId, @FamiliasDescripcion, @FamiliasPrefijo)", GxErrorMask.GX_NOMASK,prmP006U2)
                ,new CursorDef("P006U3", "INSERT INTO [FEGrupos]([CveFteMT], [FamiliasId], [GruposId], [GruposDescripcion], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @GruposDescripcion, @GruposTipoIngreso, @GruposCuenta01, @GruposCuenta02, @GruposCuenta03, @GruposCuenta04, @GruposCuenta05, @GruposPermiteModificarPorArticulo, @GruposPrefijo)", GxErrorMask.GX_NOMASK,prmP006U3)
                ,new CursorDef("P006U4", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosPefijos] = 'IVA' ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006U5", "INSERT INTO [FEImpuestos]([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES(@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP006U5)
                ,new CursorDef("P006U6", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP006U6)
                ,new CursorDef("P006U7", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP006U7)
                ,new CursorDef("P006U8", "INSERT INTO [FEImpuestos]([CveFteMT], [ImpuestosId], [ImpuestosDescripcion], [ImpuestosPefijos], [ImpuestosTasa], [ImpuestosTipo]) VALUES(@CveFteMT, @ImpuestosId, @ImpuestosDescripcion, @ImpuestosPefijos, @ImpuestosTasa, @ImpuestosTipo)", GxErrorMask.GX_NOMASK,prmP006U8)
                ,new CursorDef("P006U9", "INSERT INTO [FEAsignaImpuestoGrupo]([CveFteMT], [FamiliasId], [GruposId], [ImpuestosId]) VALUES(@CveFteMT, @FamiliasId, @GruposId, @ImpuestosId)", GxErrorMask.GX_NOMASK,prmP006U9)
                ,new CursorDef("P006U10", "INSERT INTO [FEUnidadMedida]([CveFteMT], [UnidadMedidaId], [UnidadMedidaDescripcion], [UnidadMedidaDescripcionCorta]) VALUES(@CveFteMT, @UnidadMedidaId, @UnidadMedidaDescripcion, @UnidadMedidaDescripcionCorta)", GxErrorMask.GX_NOMASK,prmP006U10)
                ,new CursorDef("P006U11", "INSERT INTO [FEBienesServicios]([CveFteMT], [BienesServiciosId], [BienesServiciosDescripcion], [BienesServiciosDescripcionExtendida], [FamiliasId], [GruposId], [BienesServiciosCuenta01], [BienesServiciosCuenta02], [BienesServiciosCuenta03], [BienesServiciosCuenta04], [BienesServiciosCuenta05], [UnidadMedidaId], [BienesServiciosPrecio], [BienesServiciosPrecioFijo], [BienesServiciosAsignarDescuento]) VALUES(@CveFteMT, @BienesServiciosId, @BienesServiciosDescripcion, @BienesServiciosDescripcionExtendida, @FamiliasId, @GruposId, @BienesServiciosCuenta01, @BienesServiciosCuenta02, @BienesServiciosCuenta03, @BienesServiciosCuenta04, @BienesServiciosCuenta05, @UnidadMedidaId, @BienesServiciosPrecio, @BienesServiciosPrecioFijo, @BienesServiciosAsignarDescuento)", GxErrorMask.GX_NOMASK,prmP006U11)
                ,new CursorDef("P006U12", "SELECT [CveFteMT], [FacturasId], [TimNominaId], [TimNominaRFC], [TimNominaNumEmpleado], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno], [TimNominaCURP] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV41TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U12,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006U13", "SELECT [CveFteMT], [ClienteRFC], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV30RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006U14", "SELECT [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006U15", "INSERT INTO [FECliente]([CveFteMT], [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCedulaFiscal]) VALUES(@CveFteMT, @ClienteId, @ClienteNombre, @ClienteApellidoPaterno, @ClienteApellidoMaterno, @ClienteRazonSocial, @ClienteRFC, @ClienteCURP, @ClienteCalle, @ClienteNumeroExt, @ClienteNumeroInt, @ClienteCodigoPostal, @ClienteColonia, @ClienteCiudad, @ClienteEstado, @ClientePais, @ClienteTipoPersona, @ClienteCuenta01, @ClienteCuenta02, @ClienteCuenta03, @ClienteCuenta04, @ClienteCuenta05, @ClienteCedulaFiscal)", GxErrorMask.GX_NOMASK,prmP006U15)
                ,new CursorDef("P006U16", "UPDATE [FECliente] SET [ClienteRFC]=@AV30RFC, [ClienteCURP]=@AV14CURPPersona, [ClienteNombre]=@AV11ClienteNombre, [ClienteApellidoPaterno]=@AV9ClienteApellidoPaterno, [ClienteApellidoMaterno]=@AV8ClienteApellidoMaterno  WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @AV10ClienteId", GxErrorMask.GX_NOMASK,prmP006U16)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, whose entries are one-element arrays
      /// owned by the caller. Columns fill buf in order, with an extra slot wherever a null flag is
      /// kept. Any cursor number without a case, which covers all the INSERT and UPDATE ones,
      /// leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P006U4: the emitter key (10 characters), the prefix (5 characters, the size of
               // ImpuestosPefijos) and the tax id of one IVA row.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P006U12: the receipt row. FacturasId is the only column in these cases whose null
               // state is kept, in buf[2], so the caller can tell a null FacturasId apart from a
               // stored value. The employee's RFC, number, names and CURP follow in buf[4] to
               // buf[9].
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((string[]) buf[6])[0] = rslt.getString(6, 60);
                  ((string[]) buf[7])[0] = rslt.getString(7, 50);
                  ((string[]) buf[8])[0] = rslt.getString(8, 50);
                  ((string[]) buf[9])[0] = rslt.getString(9, 20);
                  return;
               // P006U13: a row here means the emitter already has a client with that RFC, and
               // buf[2] holds that client's ClienteId.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P006U14: the emitter's client ids come in ascending order, because CveFteMT is
               // fixed and the query orders by ClienteId. For example, with ids 3, 7 and 12, the
               // last row read leaves 12 in buf[1].
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
