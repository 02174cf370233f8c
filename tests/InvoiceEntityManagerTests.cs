/*
 * Drives the invoice header page through a browser in its insert, display and delete modes against
 * the running host, then checks what the page shows or says. xUnit builds a new instance for each
 * test, so each test gets its own WebHost, seeded by the constructor and released by Dispose. Seed
 * and AddInvoice are public and static so the list-page tests can reuse them on their own host.
 * Seed must run before AddInvoice, because an insert needs the emitter, the customer and the free
 * folios that Seed writes.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 007: the invoice header transaction tfacturas, hosted by entitymanagerfacturas.aspx, through
   /// the running host; an emitter, a customer and series A with folios 1 to 3 are on file.
   public class InvoiceEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public InvoiceEntityManagerTests( )
      {
         Seed(host);
      }

      /// The records an invoice needs, which pages outside the build enter.
      public static void Seed( WebHost host )
      {
         // This request must come before any Sql call, because the inserts that follow write to
         // tables that exist only once the page has been opened.
         host.NewBrowser().Open("entitymanagerfacturas.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Sql("INSERT INTO FEDatosFuente (CveFteMT, DatosFuenteId, DatosFuenteNombre, DatosFuenteApellidoPaterno, DatosFuenteApellidoMaterno, DatosFuenteRazonSocial, DatosFuenteRFC, DatosFuenteCedulaFiscal, DatosFuenteCURP, DatosFuenteCalle, DatosFuenteNumExt, DatosFuenteNumInt, DatosFuenteCodigoPostal, DatosFuenteColonia, DatosFuenteCiudad, DatosFuenteEstado, DatosFuentePais, DatosFuenteTipoPersona, DatosFuenteIndicacionFactura, DatosFuenteLogoTipoArchivo, DatosFuenteImagenCedulaFiscalTipoArchivo, DatosFuenteLogoNombreArchivo, DatosFuenteImagenCedulaFiscalNombreArchivo) VALUES ('EMP1', 1, '', '', '', 'Empresa Uno SA', 'EUN010101AAA', '', '', 'Reforma', '10', '', '06600', 'Centro', 'CDMX', 'CDMX', 'Mexico', 'M', '', '', '', '', '')");
         host.Sql("INSERT INTO FECliente (CveFteMT, ClienteId, ClienteNombre, ClienteApellidoPaterno, ClienteApellidoMaterno, ClienteRazonSocial, ClienteRFC, ClienteCURP, ClienteCalle, ClienteNumeroExt, ClienteNumeroInt, ClienteCodigoPostal, ClienteColonia, ClienteCiudad, ClienteEstado, ClientePais, ClienteTipoPersona, ClienteCuenta01, ClienteCuenta02, ClienteCuenta03, ClienteCuenta04, ClienteCuenta05, ClienteCedulaFiscal) VALUES ('EMP1', 1, 'Ana', 'Ruiz', 'Diaz', '', 'RUDA800101AB1', '', 'Juarez', '5', '', '44100', 'Centro', 'Guadalajara', 'Jalisco', 'Mexico', 'F', '', '', '', '', '', '')");
         host.Sql("INSERT INTO FESerie (CveFteMT, SerieId, SerieFolioInicial, SerieFolioFinal, SerieUsuarioAlta, SerieFechaAlta, SerieUsuarioModifica, SerieFechaModifica, SerieAnoAprobacion, SerieNoAprobacion) VALUES ('EMP1', 'A', 1, 3, 'ADMIN', '2024-01-01', 'ADMIN', '2024-01-01', 2024, 12345)");
         // Only three folios are on file, all in state N; no test here or in InvoiceListPageTests
         // adds more than three invoices to one host.
         host.Sql("INSERT INTO FEFolio (CveFteMT, SerieId, SerieFolioId, SerieFolioEstado, SerieFolioUsuarioAlta, SerieFolioFechaAlta) VALUES ('EMP1', 'A', 1, 'N', 'ADMIN', '2024-01-01'), ('EMP1', 'A', 2, 'N', 'ADMIN', '2024-01-01'), ('EMP1', 'A', 3, 'N', 'ADMIN', '2024-01-01')");
      }

      /// <summary>
      /// Opens insert mode with key 0 and submits Enter, returning the browser on the page the
      /// submit leads to. The defaults name emitter 1 and customer 1. Any values passed replace
      /// those defaults entirely rather than merging with them, which is why callers repeat both
      /// ids.
      /// </summary>
      public static Browser AddInvoice( WebHost host, params string[] fieldValues )
      {
         Browser page = host.NewBrowser().Open("entitymanagerfacturas.aspx?INS,EMP1,0,");
         return page.Submit("W0002EENTER.", fieldValues.Length > 0 ? fieldValues : new[] { "W0002DATOSFUENTEID", "1", "W0002CLIENTEID", "1" });
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void InvoiceTakesTheNextFreeFolioOfTheSeries( )
      {
         // On success the page moves to display mode for the new key, 1 for the first invoice. It
         // shows the folio as series plus number and the customer's names joined by single spaces.
         Browser page = AddInvoice(host);
         Assert.Equal("entitymanagerfacturas.aspx?DSP,EMP1,1,", page.Url);
         Assert.Equal("A1", page.Field("W0002SERIEFOLIOFACTURA"));
         Assert.Equal("Ana Ruiz Diaz", page.Field("W0002CLIENTENOMBRECOMPLETO"));
         Assert.Equal("Empresa Uno SA", page.Field("W0002DATOSFUENTERAZONSOCIAL").Trim());
         // A second insert takes key 2 and folio 2, the next free folio of series A once the first
         // invoice holds folio 1.
         page = AddInvoice(host);
         Assert.Equal("2", page.Field("W0002FACTURASID"));
         Assert.Equal("A2", page.Field("W0002SERIEFOLIOFACTURA"));
      }

      [Fact]
      public void UnknownCustomerGivesThePagesMessage( )
      {
         // Customer 7 is not on file, so the page answers with its message and saves nothing;
         // displaying key 1 afterwards finds no record.
         Browser page = AddInvoice(host, "W0002DATOSFUENTEID", "1", "W0002CLIENTEID", "7");
         Assert.Equal(new[] { "No existe 'Cliente'." }, page.Messages());
         Assert.Contains("El registro no existe", host.NewBrowser().Open("entitymanagerfacturas.aspx?DSP,EMP1,1,").Messages());
      }

      [Fact]
      public void FolioOfAnotherInvoiceIsRefused( )
      {
         AddInvoice(host);
         // The first invoice already holds folio 1, so naming that folio again is refused with a
         // message that names the invoice holding it.
         Browser page = AddInvoice(host, "W0002DATOSFUENTEID", "1", "W0002CLIENTEID", "1", "W0002SERIEFOLIOID", "1");
         Assert.Equal(new[] { "ERROR - La serie - Folio indicado ya estan usados para la factura 1" }, page.Messages());
      }

      [Fact]
      public void InvoiceIsDeleted( )
      {
         AddInvoice(host);
         // Deleting takes two steps, opening the record in DLT mode and submitting Enter; after
         // that, the display reports no record.
         host.NewBrowser().Open("entitymanagerfacturas.aspx?DLT,EMP1,1,").Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", host.NewBrowser().Open("entitymanagerfacturas.aspx?DSP,EMP1,1,").Messages());
      }

      [Fact]
      public void DisplayedInvoiceStaysReadOnlyAfterAPostBack( )
      {
         AddInvoice(host);
         // Submitting Enter in display mode leaves the form read-only: the customer field still
         // carries a readonly attribute in the returned HTML.
         Browser page = host.NewBrowser().Open("entitymanagerfacturas.aspx?DSP,EMP1,1,").Submit("W0002EENTER.");
         Assert.Matches("name=\"W0002CLIENTEID\"[^>]*readonly", page.Html);
      }
   }
}
