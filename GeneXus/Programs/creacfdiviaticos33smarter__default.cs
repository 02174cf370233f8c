/*
 * Holds the SQL that stamps a travel-expense receipt, one statement per cursor number, and copies
 * fetched rows back into caller buffers. getCursors pairs each definition with a write cursor or a
 * read cursor. The cursor's position in the returned array is the number a caller passes to
 * execute. The provider hands that same number to getResults for each fetched row, so the order of
 * def and the case labels of getResults must stay aligned. The definitions are built once into a
 * static array shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor catalogue of creacfdiviaticos33smarter: the series insert, the emitter data, the
   /// travel-expense receipt to stamp, the client by RFC, the concept totals, the detail line insert
   /// and the writes of the invoice id, stamp date and provider error on the receipt.
   /// </summary>
   public class creacfdiviaticos33smarter__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns twelve cursors whose index equals the index of their definition in def. Inserts
      /// and updates (0, 3, 4, 8, 11) become UpdateCursor, and SELECTs become ForEachCursor, which
      /// can be fetched row by row.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must exist before it is indexed below, so this lazy build runs on every call but
         // does its work only the first time.
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
         };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance are reused by all later ones.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the array only when it is still null; later calls keep the existing definitions.
         if ( def == null )
         {
            Object[] prmP006T2;
            // Parameters of the FESerie insert, in the same order as the VALUES list of P006T2;
            // folio bounds and approval number are 64-bit, the approval year 16-bit.
            prmP006T2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioInicial",GXType.Int64,10,0) ,
            new ParDef("@SerieFolioFinal",GXType.Int64,10,0) ,
            new ParDef("@SerieUsuarioAlta",GXType.NChar,8,0) ,
            new ParDef("@SerieFechaAlta",GXType.Date,8,0) ,
            new ParDef("@SerieUsuarioModifica",GXType.NChar,8,0) ,
            new ParDef("@SerieFechaModifica",GXType.Date,8,0) ,
            new ParDef("@SerieAnoAprobacion",GXType.Int16,10,0) ,
            new ParDef("@SerieNoAprobacion",GXType.Int64,10,0)
            };
            Object[] prmP006T3;
            prmP006T3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP006T4;
            prmP006T4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // FacturasId and the stamp date are marked Nullable, so the receipt can be updated
            // with either left null.
            Object[] prmP006T5;
            prmP006T5 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Same statement and parameters as P006T5, so cursors 3 and 4 write the same two
            // columns of the same row.
            Object[] prmP006T6;
            prmP006T6 = new Object[] {
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@TimbradoNominaFechaTimbrado",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // The RFC is matched as a 40-character NChar against ClienteRFC.
            Object[] prmP006T7;
            prmP006T7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV50RFC",GXType.NChar,40,0)
            };
            Object[] prmP006T8;
            prmP006T8 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP006T9;
            prmP006T9 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP006T10;
            // FacturasId and the unit of measure may be null; the three money and quantity values
            // are decimals with 2 fractional digits.
            prmP006T10 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,10,0){Nullable=true} ,
            new ParDef("@FacturaDetalleId",GXType.Int32,10,0) ,
            new ParDef("@BienesServiciosId",GXType.NChar,10,0) ,
            new ParDef("@FacturaDetalleBienServicioPrecio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleCantidad",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescuentoBienServicio",GXType.Decimal,18,2) ,
            new ParDef("@FacturaDetalleDescripcionExt",GXType.VarChar,2000,0) ,
            new ParDef("@FacturaDetalleUnidadMedida",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmP006T11;
            prmP006T11 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP006T12;
            prmP006T12 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            Object[] prmP006T13;
            // The provider's returned text may be up to 2097152 characters, but the UPDATE keeps
            // only its first 500.
            prmP006T13 = new Object[] {
            new ParDef("@AV83CadenaRetornada",GXType.LongVarChar,2097152,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV57TimNominaId",GXType.Int64,10,0)
            };
            // Position in this array is the cursor number: P006T2 is 0 and P006T13 is 11. WITH
            // (NOLOCK) reads may see uncommitted rows. The UPDLOCK on P006T4 keeps other
            // transactions from taking the same lock on that receipt row until this transaction
            // ends. Reads fetch in blocks of 100 with caching off.
            def= new CursorDef[] {
                 new CursorDef("P006T2", "INSERT INTO [FESerie]([CveFteMT], [SerieId], [SerieFolioInicial], [SerieFolioFinal], [SerieUsuarioAlta], [SerieFechaAlta], [SerieUsuarioModifica], [SerieFechaModifica], [SerieAnoAprobacion], [SerieNoAprobacion]) VALUES(@CveFteMT, @SerieId, @SerieFolioInicial, @SerieFolioFinal, @SerieUsuarioAlta, @SerieFechaAlta, @SerieUsuarioModifica, @SerieFechaModifica, @SerieAnoAprobacion, @SerieNoAprobacion)", GxErrorMask.GX_NOMASK,prmP006T2)
                ,new CursorDef("P006T3", "SELECT [CveFteMT], [DatosFuenteId] FROM [FEDATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T4", "SELECT [CveFteMT], [TimNominaId], [FacturasId], [TimNominaRFC], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaFechaTimbrado] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T5", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP006T5)
                ,new CursorDef("P006T6", "UPDATE [FETimbradoNomina] SET [FacturasId]=@FacturasId, [TimbradoNominaFechaTimbrado]=@TimbradoNominaFechaTimbrado  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmP006T6)
                ,new CursorDef("P006T7", "SELECT [CveFteMT], [ClienteRFC], [ClienteCorreoElectronico], [ClienteId], [ClienteRazonSocial], [ClienteTipoPersona], [ClienteApellidoMaterno], [ClienteApellidoPaterno], [ClienteNombre] FROM [FECliente] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([ClienteRFC] = @AV50RFC) ORDER BY [CveFteMT], [ClienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T7,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T8", "SELECT [CveFteMT], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T8,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T9", "SELECT [CveFteMT], [TimNominaId], [TimNominaConceptoTipoConcepto], [TimNominaConceptoImporteExento], [TimNominaConceptoImporteGravado], [TimNominaConceptoId] FROM [FETimbradoNominaConceptos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId], [TimNominaConceptoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T9,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T10", "INSERT INTO [FEFacturaDetalle]([CveFteMT], [FacturasId], [FacturaDetalleId], [BienesServiciosId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida]) VALUES(@CveFteMT, @FacturasId, @FacturaDetalleId, @BienesServiciosId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida)", GxErrorMask.GX_NOMASK,prmP006T10)
                ,new CursorDef("P006T11", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosId] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T11,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T12", "SELECT [CveFteMT], [TimNominaId], [TimbradoNominaPlaza], [TimbradoProceso], [TimbradoNominaFolioRecibo], [TimNominaNumEmpleado] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @AV57TimNominaId ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T12,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006T13", "UPDATE [FETimbradoNomina] SET [TimbradoNominaError]=SUBSTRING(@AV83CadenaRetornada, 1, 500)  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @AV57TimNominaId", GxErrorMask.GX_NOMASK,prmP006T13)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each entry is a one-element
      /// array supplied by the caller. A nullable column is followed in buf by a bool set from
      /// wasNull, so buf indexes run ahead of column numbers once such a column appears. Write
      /// cursors and cursor 8 have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Emitter data: the source key as 10 characters and DatosFuenteId as an int.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Locked receipt: FacturasId, both calculation dates and the stamp date each carry
               // a null flag. The calculation dates are read as date-times and the stamp date as a
               // date only.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // Client row: only the e-mail has a null flag. Names are fixed-width strings of 30
               // and 40, the legal name 120, and the person type a single character.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 120);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 30);
                  ((string[]) buf[8])[0] = rslt.getString(8, 30);
                  ((string[]) buf[9])[0] = rslt.getString(9, 40);
                  return;
               // Existence check only: a fetched row means the receipt exists for this source.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // One payroll concept: its one-character type, the exempt and taxed amounts as
               // decimals, and its concept id.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Tax catalogue row: a 5-character prefix and the tax id.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Receipt descriptors: plaza as an int, process and receipt folio as variable text
               // with a null flag on the folio only, and the employee number as 15 characters.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 15);
                  return;
         }
      }

   }

}
