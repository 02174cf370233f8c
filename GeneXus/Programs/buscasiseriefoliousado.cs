/*
 * Looks for another invoice of the same data source that already carries a given series and folio.
 * It excludes the invoice being edited, so re-saving an invoice never finds itself. execute copies
 * the ref arguments into fields and calls initialize, which builds the data store provider and its
 * one-row result buffer. executePrivate then runs a single TOP 1 query and sets the two outputs,
 * which are copied back to the caller. The helper class holds the SQL text and binds the four
 * parameters in order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether another invoice of the data source than AV11FacturasId holds the series folio: "S" and
   /// that invoice's id, or "N" and 0. tfacturas refuses an invoice with a used folio.
   /// </summary>
   public class buscasiseriefoliousado : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it opens its own context and data stores, and IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public buscasiseriefoliousado( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context, so cleanup
      /// leaves the caller's connections open (IsMain false).
      /// </summary>
      public buscasiseriefoliousado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The four keys come in by ref and are copied back unchanged; only aP4 and aP5 carry
      /// results.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref string aP1_SerieId ,
                           ref long aP2_SerieFolioId ,
                           ref int aP3_FacturasId ,
                           out string aP4_SerieFolioUsado ,
                           out int aP5_FolioFactura )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9SerieId = aP1_SerieId;
         this.AV10SerieFolioId = aP2_SerieFolioId;
         this.AV11FacturasId = aP3_FacturasId;
         this.AV12SerieFolioUsado = "" ;
         this.AV13FolioFactura = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // the cursor fills.
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_SerieId=this.AV9SerieId;
         aP2_SerieFolioId=this.AV10SerieFolioId;
         aP3_FacturasId=this.AV11FacturasId;
         aP4_SerieFolioUsado=this.AV12SerieFolioUsado;
         aP5_FolioFactura=this.AV13FolioFactura;
      }

      void executePrivate( )
      {
         // These defaults are the "not used" answer and are overwritten only when the query
         // returns a row.
         AV12SerieFolioUsado = "N";
         AV13FolioFactura = 0;
         /* Using cursor P000D2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9SerieId, AV10SerieFolioId, AV11FacturasId});
         // A status other than 101 is taken as a row found. Because of TOP 1 and the ORDER BY, the
         // id reported is the lowest FacturasId among the other invoices with this series and
         // folio. Example: invoices 5 and 9 both carry folio A-120 and AV11FacturasId is 5, so the
         // answer is "S" and 9.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV12SerieFolioUsado = "S";
            AV13FolioFactura = P000D2_A93FacturasId[0];
         }
         // The cursor is closed before cleanup, which closes the connections when this runs as
         // main.
         pr_default.close(0);
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // This is a one-element array: the provider writes the single fetched column into slot 0.
         P000D2_A93FacturasId = new int[1] ;
         pr_default = new DataStoreProvider(context, new buscasiseriefoliousado__default(),
            new Object[][] {
                new Object[] {
               P000D2_A93FacturasId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV11FacturasId ;
      private int AV13FolioFactura ;
      private long AV10SerieFolioId ;
      private string AV8CveFteMT ;
      private string AV9SerieId ;
      private string AV12SerieFolioUsado ;
      private IDataStoreProvider pr_default ;
      private int[] P000D2_A93FacturasId ;
   }

   public class buscasiseriefoliousado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The array is static, so the cursor definition is built once and shared by every instance
      /// of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000D2;
            prmP000D2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@AV10SerieFolioId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV11FacturasId",SqlDbType.Int,6,0}
            };
            // WITH (NOLOCK) reads without taking shared locks, so the check does not wait on
            // invoices being written at the same time.
            def= new CursorDef[] {
                new CursorDef("P000D2", "SELECT TOP 1 [FacturasId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [SerieId] = @AV9SerieId and [SerieFolioId] = @AV10SerieFolioId and [FacturasId] <> @AV11FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000D2,1, GxCacheFrequency.OFF, true,false )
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
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The order follows the @ placeholders in the SQL: data source, series, folio,
                  // then the excluded invoice id. The folio is passed as a long into a
                  // Decimal(10,0) parameter.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }
}
