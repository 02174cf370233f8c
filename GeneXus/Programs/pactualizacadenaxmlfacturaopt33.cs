/*
 * Records the result of stamping one invoice. executePrivate first reads the invoice row under an
 * update lock to learn its series and folio, marks that folio stamped through
 * pactualizaestadoseriefolio, and then updates the invoice row, where the 'F' state is written as
 * a literal in the SQL. The folio update runs on this procedure's context, so both updates share
 * one connection. If the invoice key finds no row, neither the folio nor the invoice is touched.
 * No commit is issued here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the stamping result of a CFDI 3.3 payroll invoice into its FEFacturas row: the
   /// stamped XML, SAT seal, UUID, stamp date and time, payroll, year, period and stamping
   /// process; the invoice and its series folio become stamped ("F").
   /// </summary>
   public class pactualizacadenaxmlfacturaopt33 : GXProcedure
   {
      public pactualizacadenaxmlfacturaopt33( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public pactualizacadenaxmlfacturaopt33( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Argument order differs from the SET order of P00AX3: executePrivate binds the XML
      /// (argument 2) first and the key (arguments 0 and 1) last.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_pCadenaXML ,
                           string aP3_FacturasSelloSAT ,
                           string aP4_FacturasUUID ,
                           DateTime aP5_FacturasFechaTimbrado ,
                           string aP6_FacturasHoraTimbrado ,
                           int aP7_pNominaId ,
                           short aP8_pEjercicio ,
                           short aP9_pPeriodo ,
                           string aP10_TimbradoProceso )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8pCadenaXML = aP2_pCadenaXML;
         this.AV10FacturasSelloSAT = aP3_FacturasSelloSAT;
         this.AV11FacturasUUID = aP4_FacturasUUID;
         this.AV12FacturasFechaTimbrado = aP5_FacturasFechaTimbrado;
         this.AV9FacturasHoraTimbrado = aP6_FacturasHoraTimbrado;
         this.AV14pNominaId = aP7_pNominaId;
         this.AV15pEjercicio = aP8_pEjercicio;
         this.AV13pPeriodo = aP9_pPeriodo;
         this.AV16TimbradoProceso = aP10_TimbradoProceso;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00AX2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
         // Status 101 means the SELECT found no row. The body ends with break, so only the first
         // row returned is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // SerieFolioId and SerieId come from the locked invoice row, so the folio updated is
            // the one the invoice already references, not one supplied by the caller.
            A96SerieFolioId = P00AX2_A96SerieFolioId[0];
            A95SerieId = P00AX2_A95SerieId[0];
            // The folio becomes stamped together with its invoice.
            new pactualizaestadoseriefolio(context ).execute(  A1CveFteMT,  A95SerieId,  A96SerieFolioId,  "F") ;
            /* Using cursor P00AX3 */
            pr_default.execute(1, new Object[] {AV8pCadenaXML, AV10FacturasSelloSAT, AV11FacturasUUID, AV12FacturasFechaTimbrado, AV9FacturasHoraTimbrado, AV14pNominaId, AV15pEjercicio, AV13pPeriodo, AV16TimbradoProceso, A1CveFteMT, A93FacturasId});
            // P00AX3 has just run with eleven values in its ParDef order: the nine SET values,
            // then CveFteMT and FacturasId for the WHERE clause.
            pr_default.close(1);
            break;
         }
         // Closing here also covers the case where no row was found and the loop never ran.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone run closes connections; with a caller's context they stay open for
         // the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The P00AX2 arrays are the one-element buffers getResults writes into, in the same order
         // as the first inner array given to DataStoreProvider; the second, empty array belongs to
         // the update cursor.
         A95SerieId = "";
         P00AX2_A1CveFteMT = new string[] {""} ;
         P00AX2_A93FacturasId = new int[1] ;
         P00AX2_A96SerieFolioId = new long[1] ;
         P00AX2_A95SerieId = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pactualizacadenaxmlfacturaopt33__default(),
            new Object[][] {
                new Object[] {
               P00AX2_A1CveFteMT, P00AX2_A93FacturasId, P00AX2_A96SerieFolioId, P00AX2_A95SerieId
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private string A95SerieId ;
      private long A96SerieFolioId ;
      private string AV10FacturasSelloSAT ;
      private string AV11FacturasUUID ;
      private DateTime AV12FacturasFechaTimbrado ;
      private short AV13pPeriodo ;
      private int AV14pNominaId ;
      private short AV15pEjercicio ;
      private string AV16TimbradoProceso ;
      private string AV8pCadenaXML ;
      private string AV9FacturasHoraTimbrado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AX2_A1CveFteMT ;
      private int[] P00AX2_A93FacturasId ;
      private long[] P00AX2_A96SerieFolioId ;
      private string[] P00AX2_A95SerieId ;
   }

   public class pactualizacadenaxmlfacturaopt33__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the locking SELECT, read row by row, and index 1 the UPDATE; executePrivate
         // refers to them by these indexes.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AX2;
            prmP00AX2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            Object[] prmP00AX3;
            prmP00AX3 = new Object[] {
            new ParDef("@FacturasXMLCadena",GXType.LongVarChar,2097152,0) ,
            new ParDef("@FacturasSelloSAT",GXType.LongVarChar,2097152,0) ,
            new ParDef("@FacturasUUID",GXType.NChar,50,0) ,
            new ParDef("@FacturasFechaTimbrado",GXType.Date,8,0) ,
            new ParDef("@FacturasHoraTimbrado",GXType.NChar,8,0) ,
            new ParDef("@ConfTimCFDINominaId",GXType.Int32,6,0) ,
            new ParDef("@ConfTimCFDINominaPeriodoEje",GXType.Int16,4,0) ,
            new ParDef("@ConfTimCFDINominaPeriodo",GXType.Int16,4,0) ,
            new ParDef("@TimbradoNominaProceso",GXType.NChar,40,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            // UPDLOCK holds an update lock on the selected invoice row until the transaction ends,
            // so another session running the same SELECT waits until this one commits or rolls
            // back.
            def= new CursorDef[] {
                 new CursorDef("P00AX2", "SELECT [CveFteMT], [FacturasId], [SerieFolioId], [SerieId] FROM [FEFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AX2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00AX3", "UPDATE [FEFacturas] SET [FacturasXMLCadena]=@FacturasXMLCadena, [FacturasEstado]='F', [FacturasSelloSAT]=@FacturasSelloSAT, [FacturasUUID]=@FacturasUUID, [FacturasFechaTimbrado]=@FacturasFechaTimbrado, [FacturasHoraTimbrado]=@FacturasHoraTimbrado, [ConfTimCFDINominaId]=@ConfTimCFDINominaId, [ConfTimCFDINominaPeriodoEje]=@ConfTimCFDINominaPeriodoEje, [ConfTimCFDINominaPeriodo]=@ConfTimCFDINominaPeriodo, [TimbradoNominaProceso]=@TimbradoNominaProceso  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmP00AX3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case 0 copies the four SELECT columns by position into buf. SerieId is read with length
         // 15, matching the NChar 15 SerieId parameter of pactualizaestadoseriefolio.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
         }
      }

   }

}
