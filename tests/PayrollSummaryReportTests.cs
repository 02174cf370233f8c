/*
 * Covers two reports that end as PDFs. The first class goes from task 2 of the periods list
 * through the date-range form and reppdf.aspx to the summary PDF, following each redirect by hand
 * through Location. Three receipts are set up, one paid in November so that a December range
 * leaves it out. The second class runs the folio report in-process on a fresh database and checks
 * that filters on series and state leave a single folio.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using UglyToad.PdfPig;
using Xunit;

namespace Facturacion.Tests
{
   /// Issue 8: task 2 of the stamping periods list opens asistenteimpresionreportenomina, whose
   /// range of payment dates goes through 038 pllamarreporteresumennomina and reppdf.aspx to the PDF
   /// of areporteresumennomina, through the running host; 033 reportwwseriefolio prints the folios.
   public class PayrollSummaryReportTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public PayrollSummaryReportTests( )
      {
         host.NewBrowser().Open("wwconftimcfdinominaperiodo.aspx");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA").Concat(Stamping.Receipt(2, "GARL850505CD2", "LUIS")).Concat(Stamping.Receipt(3, "MOJS700101EF3", "SARA")) )
            host.Sql(sql);
         // Receipt 3 is moved to November 30, outside the December range asked for below.
         host.Sql($"UPDATE FETimbradoNomina SET TimNominaFechaPago = '{DateTime.Today.Year}-11-30' WHERE TimNominaId = 3");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// <summary>
      /// Joins the words of each page with single spaces, then joins the pages the same way.
      /// </summary>
      static string Text( byte[] pdf )
      {
         using ( PdfDocument document = PdfDocument.Open(pdf) )
            return string.Join(" ", document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
      }

      [Fact]
      public void TheSummaryOfTheRangesReceiptsComesBackAsAPdf( )
      {
         // Task "2" is submitted without ticking a row; only the target page is checked.
         Browser page = host.NewBrowser(false).Open("wwconftimcfdinominaperiodo.aspx").Submit("EVTAREAS.CLICK.", "vTAREAS", "2");
         Assert.Equal("/asistenteimpresionreportenomina.aspx", page.Location);
         // The range covers December of the current year, entered as dd/MM/yyyy.
         page.Open(page.Location).Submit("E'IMPRIMIR'.", "vDESDEFECHAPAGO", "01/12/" + DateTime.Today.Year, "vHASTAFECHAPAGO", "31/12/" + DateTime.Today.Year);
         Assert.StartsWith("/reppdf.aspx?", page.Location);
         page.Open(page.Location);
         Assert.StartsWith("/areporteresumennomina.aspx?EMP1,", page.Location);
         string text = Text(page.Download(page.Location));
         // Each receipt line shows gross, deduction and net: 7500.00 − 1050.00 = 6450.00.
         Assert.Contains("LOPA800101AB1 ANA LOPEZ PEREZ 7500.00 1050.00 6450.00", text);
         Assert.Contains("GARL850505CD2 LUIS LOPEZ PEREZ 7500.00 1050.00 6450.00", text);
         Assert.DoesNotContain("SARA", text);
         // Two December receipts: 2 × 7500.00 = 15000.00, 2 × 1050.00 = 2100.00, and 15000.00 −
         // 2100.00 = 12900.00.
         Assert.Contains("Total de 2 recibos 15000.00 2100.00 12900.00", text);
      }

      [Fact]
      public void AnEmptyRangeIsRefused( )
      {
         // The start date 31/12 falls after the end date 01/12.
         Browser page = host.NewBrowser(false).Open("asistenteimpresionreportenomina.aspx").Submit("E'IMPRIMIR'.", "vDESDEFECHAPAGO", "31/12/2026", "vHASTAFECHAPAGO", "01/12/2026");
         // No Location means the form did not redirect to the report.
         Assert.Null(page.Location);
         Assert.Contains("Indique el rango de fechas de pago.", page.Messages());
      }
   }

   /// 033: reportwwseriefolio prints the context emitter's folios that pass the filters as a PDF,
   /// run in-process on a database made anew from the schema.
   public class SerieFolioReportTests
   {
      [Fact]
      public void TheFoliosOfTheFiltersArePrinted( )
      {
         string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");
         if ( File.Exists(db) )
            File.Delete(db);
         new reportwwseriefolio().execute("", 0, 0, "");  // makes the database
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + db) )
         {
            c.Open();
            // Four folios; only EMP1 series A folio 2 in state N passes series "A", state "N" and
            // the context emitter.
            new SqliteCommand("INSERT INTO FEFolio (CveFteMT, SerieId, SerieFolioId, SerieFolioEstado, SerieFolioUsuarioAlta, SerieFolioFechaAlta) VALUES " +
                              "('EMP1', 'A', 1, 'I', 'ANA', '2020-01-01'), ('EMP1', 'A', 2, 'N', 'ANA', '2020-01-01'), ('EMP1', 'B', 1, 'N', 'ANA', '2020-01-01'), ('EMP2', 'A', 3, 'N', 'ANA', '2020-01-01')", c).ExecuteNonQuery();
         }
         // Series "A" and state "N" are the filters checked; the single expected row shows that
         // the other three folios are left out.
         new reportwwseriefolio().execute("A", 0, 0, "N");
         string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportWWSerieFolio.pdf");
         using ( PdfDocument document = PdfDocument.Open(File.ReadAllBytes(pdf)) )
            Assert.Equal("Folios Serie Folio Estado A 2 N", string.Join(" ", document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text)))));
         // The report is written beside the test binaries, so it is removed after the check.
         File.Delete(pdf);
      }
   }
}
