/*
 * Two procedures serve the list of serie folios, filtered by serie, a start and end folio and a
 * state. reportwwseriefolio only stores those four values and passes them, with its context, to a
 * class loaded by name. It can run inline or on the thread pool. exportwwseriefolio first checks
 * that the caller may list TSerieFolio. It then writes an .xls file: a title, one summary row per
 * filter that was given, a header row, and one row per record read from cursor 0. Spreadsheet
 * errors are checked after Open and after Save by S1182, which stops the run through returnInSub
 * and returns the error text in place of the file name.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Metadata;
using GeneXus.Views;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Launcher with no data access of its own: the filter values go into fields and executePrivate
   /// forwards them unchanged to the class resolved at run time.
   /// </summary>
   public class reportwwseriefolio : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain = true makes
      /// cleanup close those connections at the end.
      /// </summary>
      public reportwwseriefolio( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use shares the caller's context, so IsMain = false leaves the caller's connections
      /// open when cleanup runs.
      /// </summary>
      public reportwwseriefolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; the parameters are copied into fields because executePrivate reads
      /// them from there and takes no arguments.
      /// </summary>
      public void execute( String aP0_SerieId ,
                           long aP1_SerieFolioIdIni ,
                           long aP2_SerieFolioIdFin ,
                           String aP3_SerieFolioEstado )
      {
         this.AV3SerieFolioIdIni = aP1_SerieFolioIdIni;
         this.AV4SerieFolioIdFin = aP2_SerieFolioIdFin;
         this.AV2SerieId = aP0_SerieId;
         this.AV5SerieFolioEstado = aP3_SerieFolioEstado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance with its own context receives the values and is queued on the thread
      /// pool, so this call returns before the report ends and failures only reach the event log.
      /// </summary>
      public void executeSubmit( String aP0_SerieId ,
                                 long aP1_SerieFolioIdIni ,
                                 long aP2_SerieFolioIdFin ,
                                 String aP3_SerieFolioEstado )
      {
         reportwwseriefolio objreportwwseriefolio;
         objreportwwseriefolio = new reportwwseriefolio();
         objreportwwseriefolio.AV3SerieFolioIdIni = aP1_SerieFolioIdIni;
         objreportwwseriefolio.AV4SerieFolioIdFin = aP2_SerieFolioIdFin;
         objreportwwseriefolio.AV2SerieId = aP0_SerieId;
         objreportwwseriefolio.AV5SerieFolioEstado = aP3_SerieFolioEstado;
         objreportwwseriefolio.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objreportwwseriefolio);
      }

      /// <summary>
      /// Entry point for the pool thread; any exception is caught and logged under "Design" because
      /// no caller is waiting to observe it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((reportwwseriefolio)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         args = new Object[] {(String)AV2SerieId,(long)AV3SerieFolioIdIni,(long)AV4SerieFolioIdFin,(String)AV5SerieFolioEstado} ;
         // The target is found by name when this runs; args must keep the order serie, start
         // folio, end folio, state to match its execute signature.
         ClassLoader.Execute( "areportwwseriefolio", "GeneXus.Programs.areportwwseriefolio", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Cursors are closed first, then connections, and the connections only when this instance
      /// created the context.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV3SerieFolioIdIni ;
      private long AV4SerieFolioIdFin ;
      private String AV2SerieId ;
      private String AV5SerieFolioEstado ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private Object[] args ;
   }

   /// <summary>
   /// Spreadsheet export of the filtered folio list, returning either the generated file name or an
   /// error message.
   /// </summary>
   public class exportwwseriefolio : GXProcedure
   {
      /// <summary>
      /// Besides creating its own context, the standalone constructor sets the "K2B3" theme, which
      /// the context-sharing constructor leaves as the caller had it.
      /// </summary>
      public exportwwseriefolio( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public exportwwseriefolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// On success aP4_Filename holds the generated .xls name and aP5_ErrorMessage is empty; on a
      /// denied check or a spreadsheet error the name is empty and the message says why.
      /// </summary>
      public void execute( string aP0_SerieId ,
                           long aP1_SerieFolioIdIni ,
                           long aP2_SerieFolioIdFin ,
                           string aP3_SerieFolioEstado ,
                           out string aP4_Filename ,
                           out string aP5_ErrorMessage )
      {
         this.AV9SerieId = aP0_SerieId;
         this.AV10SerieFolioIdIni = aP1_SerieFolioIdIni;
         this.AV11SerieFolioIdFin = aP2_SerieFolioIdFin;
         this.AV12SerieFolioEstado = aP3_SerieFolioEstado;
         this.AV13Filename = "" ;
         this.AV14ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV13Filename;
         aP5_ErrorMessage=this.AV14ErrorMessage;
      }

      /// <summary>
      /// Same flow as execute, but the error message is the return value and only the file name
      /// comes back as out; an empty return means the export succeeded.
      /// </summary>
      public string executeUdp( string aP0_SerieId ,
                                long aP1_SerieFolioIdIni ,
                                long aP2_SerieFolioIdFin ,
                                string aP3_SerieFolioEstado ,
                                out string aP4_Filename )
      {
         this.AV9SerieId = aP0_SerieId;
         this.AV10SerieFolioIdIni = aP1_SerieFolioIdIni;
         this.AV11SerieFolioIdFin = aP2_SerieFolioIdFin;
         this.AV12SerieFolioEstado = aP3_SerieFolioEstado;
         this.AV13Filename = "" ;
         this.AV14ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV13Filename;
         aP5_ErrorMessage=this.AV14ErrorMessage;
         return AV14ErrorMessage ;
      }

      /// <summary>
      /// The queued instance has its own context and runs after this method has already returned.
      /// </summary>
      public void executeSubmit( string aP0_SerieId ,
                                 long aP1_SerieFolioIdIni ,
                                 long aP2_SerieFolioIdFin ,
                                 string aP3_SerieFolioEstado ,
                                 out string aP4_Filename ,
                                 out string aP5_ErrorMessage )
      {
         exportwwseriefolio objexportwwseriefolio;
         objexportwwseriefolio = new exportwwseriefolio();
         objexportwwseriefolio.AV9SerieId = aP0_SerieId;
         objexportwwseriefolio.AV10SerieFolioIdIni = aP1_SerieFolioIdIni;
         objexportwwseriefolio.AV11SerieFolioIdFin = aP2_SerieFolioIdFin;
         objexportwwseriefolio.AV12SerieFolioEstado = aP3_SerieFolioEstado;
         objexportwwseriefolio.AV13Filename = "" ;
         objexportwwseriefolio.AV14ErrorMessage = "" ;
         objexportwwseriefolio.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objexportwwseriefolio);
         aP4_Filename=this.AV13Filename;
         aP5_ErrorMessage=this.AV14ErrorMessage;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((exportwwseriefolio)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Permission check for the List activity on TSerieFolio under this program's name;
         // AV21Pgmname is set in initialize, so initialize has to run first.
         if ( ! ( new k2bisauthorizedactivityname(context).executeUdp( "TSerieFolio", "TSerieFolio", "List", "", AV21Pgmname) ) )
         {
            // When denied, no spreadsheet is opened; the message names entity, transaction,
            // activity type and program, and cleanup still runs before returning.
            AV13Filename = "";
            AV14ErrorMessage = "You are not authorized to do activity ";
            AV14ErrorMessage += "EntityName:TSerieFolio";
            AV14ErrorMessage += "TransactionName:TSerieFolio";
            AV14ErrorMessage += "ActivityType:List";
            AV14ErrorMessage += " PgmName:" + AV21Pgmname;
            cleanup();
            return  ;
         }
         // Fills AV8Context; its Cveftemt value is the first value bound to the cursor below, so
         // it takes part in which rows are read.
         new k2bgetcontext(context ).execute( out  AV8Context) ;
         // Random is scaled by 10000 and truncated; for example 0.48217 gives 4821, and Str with
         // width 8 plus Trim yields "ExportWWSerieFolio-4821.xls".
         AV18Random = (int)(NumberUtil.Random( )*10000);
         AV13Filename = "ExportWWSerieFolio-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Random), 8, 0)) + ".xls";
         // Open reports failure through ErrCode, not an exception, so S1182 must inspect it before
         // anything is written.
         AV15ExcelDocument.Open(AV13Filename);
         S1182 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         AV15ExcelDocument.Clear();
         // Layout starts at row 1, column 1; all later positions are offsets from these two
         // values.
         AV16CellRow = 1;
         AV17FirstColumn = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Size = 15;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Folio de facturas";
         // Four rows below the title, the filter summary starts at row 5.
         AV16CellRow = (int)(AV16CellRow+4);
         // Each filter gets a label/value row only when it was given: text filters when not blank
         // after right-trim, folio bounds when non-zero, so a zero bound is never listed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId)) )
         {
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Serie";
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = AV9SerieId;
            AV16CellRow = (int)(AV16CellRow+1);
         }
         if ( ( AV10SerieFolioIdIni != 0 ) )
         {
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Folio inicial";
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Number = (double)(AV10SerieFolioIdIni);
            AV16CellRow = (int)(AV16CellRow+1);
         }
         if ( ( AV11SerieFolioIdFin != 0 ) )
         {
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Folio final";
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Number = (double)(AV11SerieFolioIdFin);
            AV16CellRow = (int)(AV16CellRow+1);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SerieFolioEstado)) )
         {
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Estado";
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = AV12SerieFolioEstado;
            AV16CellRow = (int)(AV16CellRow+1);
         }
         // Three more rows of gap before the header; with all four filters the summary fills rows
         // 5 to 8, AV16CellRow is 9 and the header lands on row 12, with none it lands on row 8.
         AV16CellRow = (int)(AV16CellRow+3);
         // Header labels line up with the four data columns written in the loop: serie, folio
         // number, combined invoice folio, state.
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Serie";
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = "Folio de serie";
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = "Folio Factura";
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Bold = 1;
         AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = "Serie Folio Estado";
         // The nine values and the int array have one entry each per position, so both lists must
         // keep the same length and order if a value is added or moved.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9SerieId ,
                                              AV10SerieFolioIdIni ,
                                              AV11SerieFolioIdFin ,
                                              AV12SerieFolioEstado ,
                                              A95SerieId ,
                                              A96SerieFolioId ,
                                              A151SerieFolioEstado ,
                                              AV8Context.gxTpr_Cveftemt ,
                                              A1CveFteMT } ,
                                              new int[]{
                                              7, 4, 4, 7, 7, 4, 7, 7, 7
                                              }
         });
         /* Using cursor P001T2 */
         pr_default.execute(0, new Object[] {AV8Context.gxTpr_Cveftemt, AV9SerieId, AV10SerieFolioIdIni, AV11SerieFolioIdFin, AV12SerieFolioEstado});
         // The loop runs until cursor 0 reports status 101; readNext at the end of each pass
         // advances it, and each pass reads element 0 of the buffers the provider refills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A151SerieFolioEstado = P001T2_A151SerieFolioEstado[0];
            A1CveFteMT = P001T2_A1CveFteMT[0];
            A96SerieFolioId = P001T2_A96SerieFolioId[0];
            A95SerieId = P001T2_A95SerieId[0];
            // Invoice folio is the trimmed serie followed by the trimmed folio number: serie "A "
            // with folio 125 gives "A125".
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId)+StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            // The row advances before writing, so the first record sits directly under the header
            // row.
            AV16CellRow = (int)(AV16CellRow+1);
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = A95SerieId;
            // Folio number is written as a numeric cell, while the combined invoice folio goes in
            // as text.
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Number = (double)(A96SerieFolioId);
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = A114SerieFolioFactura;
            AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = A151SerieFolioEstado;
            pr_default.readNext(0);
         }
         // After the cursor is closed the file is saved, and S1182 checks the save; on an error it
         // has already closed the document, so Close below is skipped.
         pr_default.close(0);
         AV15ExcelDocument.Save();
         S1182 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // Close runs only on the success path, so the document is closed exactly once whether the
         // run ends here or in S1182.
         AV15ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// ERRORCHECK: on a non-zero ErrCode it clears the file name, copies the description into the
      /// error message, closes the document and sets returnInSub, which each caller must test right
      /// after the call.
      /// </summary>
      protected void S1182( )
      {
         /* 'ERRORCHECK' Routine */
         if ( AV15ExcelDocument.ErrCode != 0 )
         {
            AV13Filename = "";
            AV14ErrorMessage = AV15ExcelDocument.ErrDescription;
            AV15ExcelDocument.Close();
            returnInSub = true;
         }
      }

      /// <summary>
      /// Runs on every exit path of executePrivate, including a denied check, and finishes with
      /// exitApplication after any connections are closed.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must precede executePrivate: it creates the context holder, the spreadsheet object and the
      /// cursor provider used there, and sets the program name the permission check reports.
      /// </summary>
      public override void initialize( )
      {
         AV21Pgmname = "";
         AV8Context = new SdtK2BContext(context);
         AV15ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         scmdbuf = "";
         A95SerieId = "";
         A151SerieFolioEstado = "";
         A1CveFteMT = "";
         // Single-element buffers: the provider writes each fetched row into element 0, and the
         // loop copies them into the A-fields.
         P001T2_A151SerieFolioEstado = new string[] {""} ;
         P001T2_A1CveFteMT = new string[] {""} ;
         P001T2_A96SerieFolioId = new long[1] ;
         P001T2_A95SerieId = new string[] {""} ;
         A114SerieFolioFactura = "";
         // Cursor 0 of exportwwseriefolio__default is bound to these four buffers in this order,
         // matching how the loop reads them.
         pr_default = new DataStoreProvider(context, new exportwwseriefolio__default(),
            new Object[][] {
                new Object[] {
               P001T2_A151SerieFolioEstado, P001T2_A1CveFteMT, P001T2_A96SerieFolioId, P001T2_A95SerieId
               }
            }
         );
         /* GeneXus formulas. */
         AV21Pgmname = "ExportWWSerieFolio";
         context.Gx_err = 0;
      }

      private int AV18Random ;
      /// <summary>
      /// Running row index, advanced before each data row so it always points at the last row
      /// written.
      /// </summary>
      private int AV16CellRow ;
      private int AV17FirstColumn ;
      private long AV10SerieFolioIdIni ;
      private long AV11SerieFolioIdFin ;
      private long A96SerieFolioId ;
      private string AV9SerieId ;
      private string AV12SerieFolioEstado ;
      private string AV21Pgmname ;
      private string AV8Context_gxTpr_Cveftemt ;
      private string scmdbuf ;
      private string A95SerieId ;
      private string A151SerieFolioEstado ;
      private string A1CveFteMT ;
      private string A114SerieFolioFactura ;
      /// <summary>
      /// Set by S1182 on a spreadsheet error; it tells executePrivate to clean up and stop.
      /// </summary>
      private bool returnInSub ;
      private string AV14ErrorMessage ;
      private string AV13Filename ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001T2_A151SerieFolioEstado ;
      private string[] P001T2_A1CveFteMT ;
      private long[] P001T2_A96SerieFolioId ;
      private string[] P001T2_A95SerieId ;
      private string aP4_Filename ;
      private string aP5_ErrorMessage ;
      private GeneXus.Office.ExcelDocumentI AV15ExcelDocument ;
      private SdtK2BContext AV8Context ;
   }

}
