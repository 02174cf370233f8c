/*
 * Drives the folio page through the running host, working on folios that an added series created.
 * The constructor creates the database, inserts emitter EMP1 and adds series A with final folio 5,
 * so every test starts with folios A1 to A5 in state N. Page opens a folio by mode, series and
 * folio number. The tests cover display, insert, a state change, refused input, and delete with
 * and without an invoice that uses the folio.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 034: the folio transaction tseriefolio, hosted by entitymanagerseriefolio.aspx, through the
   /// running host, on the folios that adding a serie makes.
   public class SerieFolioEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public SerieFolioEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerserie.aspx?DSP,EMP1,A,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         // Adding series A with final folio 5 creates folios 1 to 5, which the tests below open by
         // number.
         host.NewBrowser().Open("entitymanagerserie.aspx?INS,EMP1,,").Submit("W0002EENTER.", "W0002SERIEID", "A", "W0002SERIEFOLIOFINAL", "5");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Page( string mode, string serie, long folio )
      {
         // The URL keys are the emitter, the series and the folio number. INS passes 0 because the
         // number comes from the form.
         return host.NewBrowser().Open("entitymanagerseriefolio.aspx?" + mode + ",EMP1," + serie + "," + folio + ",");
      }

      [Fact]
      public void FolioOfASerieIsShown( )
      {
         Browser page = Page("DSP", "A", 3);
         // The invoice folio shown is the series followed by the folio number, so folio 3 of A
         // shows "A3".
         Assert.Equal("A3", page.Field("W0002SERIEFOLIOFACTURA"));
         Assert.Equal("N", page.Field("W0002SERIEFOLIOESTADO"));
         Assert.Equal("ADMIN", page.Field("W0002SERIEFOLIOUSUARIOALTA"));
      }

      [Fact]
      public void FolioIsAddedAndItsStateChanged( )
      {
         Browser page = Page("INS", "A", 0).Submit("W0002EENTER.", "W0002SERIEFOLIOID", "10");
         Assert.Equal("entitymanagerseriefolio.aspx?DSP,EMP1,A,10,", page.Url);
         Page("UPD", "A", 10).Submit("W0002EENTER.", "W0002SERIEFOLIOESTADO", "S");
         Assert.Equal("S", Page("DSP", "A", 10).Field("W0002SERIEFOLIOESTADO"));
      }

      [Fact]
      public void StateOutOfRangeOrSerieMissingIsRefused( )
      {
         Browser page = Page("UPD", "A", 3).Submit("W0002EENTER.", "W0002SERIEFOLIOESTADO", "X");
         Assert.Equal(new[] { "Campo Serie Folio Estado fuera de rango" }, page.Messages());
         Assert.Equal("N", Page("DSP", "A", 3).Field("W0002SERIEFOLIOESTADO"));
         // With the series left out of the URL, the series comes from the form, and Z has no row,
         // so the insert is refused.
         page = Page("INS", "", 0).Submit("W0002EENTER.", "W0002SERIEID", "Z", "W0002SERIEFOLIOID", "1");
         Assert.Equal(new[] { "No existe 'Serie'." }, page.Messages());
      }

      [Fact]
      public void FolioIsDeletedUnlessAnInvoiceUsesIt( )
      {
         Page("DLT", "A", 4).Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", "A", 4).Messages());
         // Inserts an invoice that uses folio 5 of series A. It fills every listed column because
         // the statement names all of them.
         host.Sql("INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasUUID, FacturasSelloSAT, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) " +
                  "VALUES ('EMP1', 1, 1, 'A', 5, 'N', '2024-01-01', '', '', '2024-01-01', '', '', '', '', '', '2024-01-01', '', '', '', '2024-01-01', '', '', '')");
         Browser page = Page("DLT", "A", 5).Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Facturas que lo usan", page.Messages());
         Assert.Equal("A5", Page("DSP", "A", 5).Field("W0002SERIEFOLIOFACTURA"));
      }
   }
}
