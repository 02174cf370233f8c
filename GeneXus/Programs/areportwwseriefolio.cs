/*
 * Writes a PDF list of folios, ReportWWSerieFolio.pdf in the application folder, and sends nothing
 * to a browser. executePrivate fills AV6Context through k2bgetcontext, and that object's Cveftemt
 * becomes the first query filter. It runs cursor 0 with the caller's filters and draws a
 * three-column row per folio, in series then folio order. It starts a new page once the vertical
 * position AV9Y passes 740, and DrawLine reads and advances that position. initialize must run
 * first to build pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The printable list of folios reportwwseriefolio runs: the folios of the context's data source
   /// with the filters of the list (series, first and last folio, state; an empty one takes all),
   /// written as the PDF ReportWWSerieFolio.pdf in the application folder.
   /// </summary>
   public class areportwwseriefolio : GXProcedure
   {
      public areportwwseriefolio( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public areportwwseriefolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_SerieId ,
                           long aP1_SerieFolioIdIni ,
                           long aP2_SerieFolioIdFin ,
                           string aP3_SerieFolioEstado )
      {
         this.AV2SerieId = aP0_SerieId;
         this.AV3SerieFolioIdIni = aP1_SerieFolioIdIni;
         this.AV4SerieFolioIdFin = aP2_SerieFolioIdFin;
         this.AV5SerieFolioEstado = aP3_SerieFolioEstado;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         new k2bgetcontext(context ).execute( out  AV6Context) ;
         printer = new GxReportBuilderPdf();
         printer.GxSetDocName(System.IO.Path.Combine(context.GetPhysicalPath( ), "ReportWWSerieFolio.pdf"));
         printer.GxStartPage();
         printer.GxAttris("Helvetica", 12, true);
         AV9Y = printer.GxDrawText("Folios", 40, 40, 572, 0);
         printer.GxAttris("Helvetica", 8, true);
         DrawLine("Serie", "Folio", "Estado");
         printer.GxAttris("Helvetica", 8, false);
         /* Using cursor P00RS2 */
         pr_default.execute(0, new Object[] {AV6Context.gxTpr_Cveftemt, StringUtil.Trim( AV2SerieId), AV3SerieFolioIdIni, AV4SerieFolioIdFin, StringUtil.Trim( AV5SerieFolioEstado)});
         // The series and state were trimmed when bound, so blank text meets the "= ''" tests in
         // the query and takes all values.
         while ( pr_default.getStatus(0) != 101 )
         {
            // Page break at 740, with the next page starting at 40; the header row is not
            // repeated.
            if ( AV9Y > 740 )
            {
               printer.GxEndPage();
               printer.GxStartPage();
               AV9Y = 40;
            }
            // The folio id is written as whole-number text.
            DrawLine(StringUtil.Trim( P00RS2_A95SerieId[0]), StringUtil.Trim( StringUtil.Str( (decimal)(P00RS2_A96SerieFolioId[0]), 10, 0)), StringUtil.Trim( P00RS2_A151SerieFolioEstado[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         printer.GxEndPage();
         printer.GxEndDocument();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The three cells start four points under the current position. The position then becomes
      /// the largest value the GxDrawText calls return. The folio column gets 1 as the last
      /// argument and the other two get 0.
      /// </summary>
      void DrawLine( string serie ,
                     string folio ,
                     string estado )
      {
         int y = AV9Y+4;
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(serie, 40, y, 200, 0));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(folio, 204, y, 300, 1));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(estado, 320, y, 400, 0));
      }

      /// <summary>
      /// Resets the position and builds pr_default with the three buffers in getResults order.
      /// </summary>
      public override void initialize( )
      {
         AV9Y = 0;
         pr_default = new DataStoreProvider(context, new areportwwseriefolio__default(),
            new Object[][] {
                new Object[] {P00RS2_A95SerieId, P00RS2_A96SerieFolioId, P00RS2_A151SerieFolioEstado}
            }
         );
      }

      private string AV2SerieId ;
      private long AV3SerieFolioIdIni ;
      private long AV4SerieFolioIdFin ;
      private string AV5SerieFolioEstado ;
      private SdtK2BContext AV6Context ;
      private int AV9Y ;
      private GxReportBuilderPdf printer ;
      private IDataStoreProvider pr_default ;
      private string[] P00RS2_A95SerieId = new string[] {""} ;
      private long[] P00RS2_A96SerieFolioId = new long[1] ;
      private string[] P00RS2_A151SerieFolioEstado = new string[] {""} ;
   }

   public class areportwwseriefolio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RS2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioIdIni",GXType.Decimal,10,0) ,
            new ParDef("@SerieFolioIdFin",GXType.Decimal,10,0) ,
            new ParDef("@SerieFolioEstado",GXType.NChar,1,0)
            };
            // An empty series or state takes every value, a SerieFolioIdFin of 0 removes the upper
            // bound, and SerieFolioIdIni always applies. Example: Ini 100 and Fin 0 list folio 100
            // and above; Ini 100 and Fin 150 list folios 100 to 150.
            def= new CursorDef[] {
                new CursorDef("P00RS2", "SELECT [SerieId], [SerieFolioId], [SerieFolioEstado] FROM [FEFolio] WHERE [CveFteMT] = @CveFteMT AND (@SerieId = '' OR [SerieId] = @SerieId) AND [SerieFolioId] >= @SerieFolioIdIni AND (@SerieFolioIdFin = 0 OR [SerieFolioId] <= @SerieFolioIdFin) AND (@SerieFolioEstado = '' OR [SerieFolioEstado] = @SerieFolioEstado) ORDER BY [SerieId], [SerieFolioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RS2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// The series is read at 15 characters and the state at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
         }
      }

   }

}
