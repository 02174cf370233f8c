/*
 * Drives the stamping periods list through a browser against the running host, on one period that
 * holds two receipts set up in the constructor. Task picks an option by the label the page draws
 * and submits it with the first grid row ticked, returning the page the asserts read Location
 * from. One test checks where each of the five tasks leads. The other two follow two of them
 * further: the date update must change both receipts, and the start of stamping must show a PDF
 * that lists a receipt left without RFC.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using UglyToad.PdfPig;
using Xunit;

namespace Facturacion.Tests
{
   /// Issue 8: the tasks of the stamping periods list wwconftimcfdinominaperiodo.aspx (019) as a
   /// browser picks them from the list the page draws, through the running host.
   public class PayrollStampingPeriodTasksTests : IDisposable
   {
      readonly WebHost host = new WebHost();
      readonly int year = DateTime.Today.Year;

      public PayrollStampingPeriodTasksTests( )
      {
         host.NewBrowser().Open("wwconftimcfdinominaperiodo.aspx");  // makes the database
         // Two receipts, ids 1 and 2, go into the one period; the date-update test expects a count
         // of exactly 2 from them.
         foreach ( string sql in Stamping.Setup("").Concat(Stamping.Receipt(1, "LOPA800101AB1", "ANA")).Concat(Stamping.Receipt(2, "GARL850505CD2", "LUIS")) )
            host.Sql(sql);
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// The period's row ticked and the task picked by its name among the options drawn.
      Browser Task( string name )
      {
         Browser page = host.NewBrowser(false).Open("wwconftimcfdinominaperiodo.aspx");
         // The label is HTML-encoded before matching because the page draws accented names
         // encoded; the captured value is decoded again before it is submitted.
         Match option = Regex.Match(page.Html, "<option value=\"([^\"]*)\">" + WebUtility.HtmlEncode(name) + "</option>");
         Assert.True(option.Success, name);
         // vSELECTED_0001 set to "true" ticks the first row of the grid, which is the row the task
         // works on.
         return page.Submit("EVTAREAS.CLICK.", "vTAREAS", WebUtility.HtmlDecode(option.Groups[1].Value), "vSELECTED_0001", "true");
      }

      [Fact]
      public void EachTaskCanBePickedFromTheList( )
      {
         // Period key as the tasks pass it on: emitter, setup 1, the current year and period 23.
         string period = "EMP1,1," + year + ",23";
         Assert.Equal("/atimbradonomina.aspx?" + period, Task("Iniciar proceso de timbrado").Location);
         Assert.Equal("/asistenteimpresionreportenomina.aspx", Task("Resumen de nómina").Location);
         Assert.Equal("/atimbradonomina.aspx?" + period, Task("Reporte Facturas de nómina").Location);
         Assert.Equal("/atimbradonomina.aspx?" + period, Task("Inicar proceso timbrado submit").Location);
         // Only the target page is checked here, not its query string.
         Assert.StartsWith("/mensajeskipan.aspx?", Task("Actualizar fecha").Location);
      }

      [Fact]
      public void UpdatingTheDateChangesEveryReceiptOfThePeriod( )
      {
         Browser page = host.NewBrowser().Open(Task("Actualizar fecha").Location);
         Assert.Contains("AVISO - Se actualizaron      2 registros.", WebUtility.HtmlDecode(page.Html));
         // Compares the first ten characters of the payment date with December 20 of this year, so
         // the count of 2 means both receipts were changed.
         Assert.Equal("2", host.Query($"SELECT COUNT(*) FROM FETimbradoNomina WHERE substr(TimNominaFechaPago, 1, 10) = '{year}-12-20'"));
      }

      [Fact]
      public void StartingTheStampingShowsTheReceiptsWithErrors( )
      {
         // An empty RFC on receipt 2 gives the stamping run a receipt with an error to report.
         host.Sql("UPDATE FETimbradoNomina SET TimNominaRFC = '' WHERE TimNominaId = 2");
         Browser page = Task("Iniciar proceso de timbrado");
         Assert.Equal("/arsdterrornomina.aspx", page.Location);
         // The words of each page are joined with single spaces, so the expected phrase must come
         // out as consecutive words in the PDF.
         using ( PdfDocument document = PdfDocument.Open(page.Download(page.Location)) )
            Assert.Contains("2 E002 LUIS LOPEZ PEREZ: Sin RFC", string.Join(" ", document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text)))));
      }
   }
}
