/*
 * Finds the lowest free folio in FEFolio for a data source. execute copies the three ref arguments
 * into fields, and initialize creates the result buffers and registers them with the data store
 * provider. executePrivate then opens one of the two TOP 1 cursors of the __default helper and
 * copies its row into the fields, and execute writes the fields back to the ref arguments. The
 * helper binds parameters and fills buffers by cursor index: 0 for the lookup without a series and
 * 1 for the lookup within a given series.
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
   /// The next folio of a series that no invoice took yet (state "N", new): the lowest of the series
   /// AV9SerieId, or, when no series is given, the lowest of the first series of the data source that
   /// has one. No folio left gives an empty series and folio 0.
   /// </summary>
   public class obtenersiguientefoliodisponible : GXProcedure
   {
      public obtenersiguientefoliodisponible( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public obtenersiguientefoliodisponible( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref string aP1_SerieId ,
                           ref long aP2_SerieFolioId )
      {
         // The incoming folio is copied, but executePrivate resets it to 0 before reading, so it
         // never affects the result.
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9SerieId = aP1_SerieId;
         this.AV10SerieFolioId = aP2_SerieFolioId;
         // initialize must run before executePrivate, because it creates the buffers that the
         // cursors fill.
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_SerieId=this.AV9SerieId;
         aP2_SerieFolioId=this.AV10SerieFolioId;
      }

      void executePrivate( )
      {
         AV10SerieFolioId = 0;
         // The series is trimmed before the test, so one made only of spaces counts as no series.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId)) )
         {
            /* Using cursor P000C2 */
            pr_default.execute(0, new Object[] {AV8CveFteMT});
            // A status of 101 means the cursor gave no row. The buffers are then left unread, and
            // the series and folio keep their earlier values, with the folio at 0.
            if ( (pr_default.getStatus(0) != 101) )
            {
               // Both values come from the same row: the first series in SerieId order and its
               // lowest free folio. Example: free folios A/7, A/9 and B/2 give series A and folio
               // 7.
               AV9SerieId = P000C2_A95SerieId[0];
               AV10SerieFolioId = P000C2_A96SerieFolioId[0];
            }
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P000C3 */
            pr_default.execute(1, new Object[] {AV8CveFteMT, AV9SerieId});
            // The given series is handed back unchanged and only the folio is read. If that series
            // has no folio in state N, the folio stays 0.
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV10SerieFolioId = P000C3_A96SerieFolioId[0];
            }
            pr_default.close(1);
         }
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
         P000C2_A95SerieId = new string[] {""} ;
         P000C2_A96SerieFolioId = new long[1] ;
         P000C3_A96SerieFolioId = new long[1] ;
         // The buffer groups are listed in cursor order: the first receives cursor 0's two columns
         // and the second cursor 1's one column. getResults writes into them by the same
         // positions.
         pr_default = new DataStoreProvider(context, new obtenersiguientefoliodisponible__default(),
            new Object[][] {
                new Object[] {
               P000C2_A95SerieId, P000C2_A96SerieFolioId
               }
               , new Object[] {
               P000C3_A96SerieFolioId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV10SerieFolioId ;
      private string AV8CveFteMT ;
      private string AV9SerieId ;
      private IDataStoreProvider pr_default ;
      private string[] P000C2_A95SerieId ;
      private long[] P000C2_A96SerieFolioId ;
      private long[] P000C3_A96SerieFolioId ;
   }

   public class obtenersiguientefoliodisponible__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000C2;
            prmP000C2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            Object[] prmP000C3;
            // @AV9SerieId is 15 characters wide, the same width cursor 0 uses when it reads
            // SerieId.
            prmP000C3 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9SerieId",SqlDbType.Char,15,0}
            };
            // Both statements order by CveFteMT, SerieId, SerieFolioId and keep TOP 1, so the
            // single row is the lowest folio in state N. With only the data source fixed, cursor 0
            // picks the lowest series first.
            def= new CursorDef[] {
                new CursorDef("P000C2", "SELECT TOP 1 [SerieId], [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [SerieFolioEstado] = 'N' ORDER BY [CveFteMT], [SerieId], [SerieFolioId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000C2,1, GxCacheFrequency.OFF, true,false )
                ,new CursorDef("P000C3", "SELECT TOP 1 [SerieFolioId] FROM [FEFolio] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [SerieId] = @AV9SerieId and [SerieFolioEstado] = 'N' ORDER BY [CveFteMT], [SerieId], [SerieFolioId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000C3,1, GxCacheFrequency.OFF, true,false )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // The parameter positions follow the WHERE clause: data source first, series
               // second.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }
}
