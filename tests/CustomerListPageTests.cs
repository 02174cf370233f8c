/*
 * Tests the customer list wwcliente.aspx for emitter EMP1: name filter, twenty rows a page,
 * ordering, action links and spreadsheet export. Customers are inserted by SQL. The page is read
 * with regexes over its HTML: Names collects the grid's name cells in page order and PageCount the
 * decoded pager text. List(false) turns off redirects so tests can read Location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 012: the customer list wwcliente.aspx (emitter EMP1 of web.config), through the running host.
   public class CustomerListPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public CustomerListPageTests( )
      {
         List();  // the first read makes the database from the schema
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      void Customer( string emitter, int id, string name, string type = "F", string company = "" )
      {
         // Gives RFC as "RFC" plus the id and the postal code as "01000", whose leading zero the
         // export test checks.
         host.Sql("INSERT INTO FECliente (CveFteMT, ClienteId, ClienteNombre, ClienteApellidoPaterno, ClienteApellidoMaterno, ClienteRazonSocial, ClienteRFC, ClienteCURP, ClienteCalle, ClienteNumeroExt, ClienteNumeroInt, ClienteCodigoPostal, ClienteColonia, ClienteCiudad, ClienteEstado, ClientePais, ClienteTipoPersona, ClienteCuenta01, ClienteCuenta02, ClienteCuenta03, ClienteCuenta04, ClienteCuenta05, ClienteCedulaFiscal) " +
            $"VALUES ('{emitter}', {id}, '{name}', 'Ruiz', 'Soto', '{company}', 'RFC{id}', '', '', '', '', '01000', '', '', '', '', '{type}', '', '', '', '', '', '')");
      }

      Browser List( bool followRedirects = true )
      {
         // Without following redirects the redirect response stays readable through Location.
         return host.NewBrowser(followRedirects).Open("wwcliente.aspx");
      }

      static List<string> Names( Browser page )
      {
         // Grid cells have ids CLIENTENOMBRE_ plus a four-digit row number, and the capture is the
         // text up to the next tag.
         return Regex.Matches(page.Html, "id=\"CLIENTENOMBRE_\\d{4}\"[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
      }

      static string PageCount( Browser page )
      {
         // HtmlDecode turns encoded characters such as the accent in "Página" back into text.
         return System.Net.WebUtility.HtmlDecode(Regex.Match(page.Html, "id=\"K2BPAGECOUNT\"[^>]*>([^<]*)<").Groups[1].Value);
      }

      [Fact]
      public void ListShowsTheEmittersCustomersFilteredByName( )
      {
         Customer("EMP1", 1, "Ana");
         Customer("EMP1", 2, "Beto");
         Customer("EMP1", 3, "Anabel");
         Customer("EMP2", 1, "Ana Otra");
         Browser page = List();
         // EMP2's customer is left out, and the default order is by id.
         Assert.Equal(new[] { "Ana", "Beto", "Anabel" }, Names(page));
         // The full-name column joins name and both surnames.
         Assert.Contains(">Ana Ruiz Soto<", page.Html);
         Assert.Equal(new[] { "Ana", "Anabel" }, Names(page.Submit("EENTER.", "vCLIENTENOMBRE", "Ana")));
      }

      [Fact]
      public void FilterWithNoMatchShowsNoRows( )
      {
         Customer("EMP1", 1, "Ana");
         Browser page = List().Submit("EENTER.", "vCLIENTENOMBRE", "Zoe");
         Assert.Empty(Names(page));
         // An empty result reports page 0 of 0.
         Assert.Equal("Página 0 de 0", PageCount(page));
      }

      [Fact]
      public void ListShowsTwentyRowsAPageAndPages( )
      {
         for ( int i = 1; i <= 25; i++ )
            Customer("EMP1", i, "Cliente" + i.ToString("00"));
         Browser page = List();
         // 25 rows at 20 a page give two pages, with the last 5 rows on the second.
         Assert.Equal(20, Names(page).Count);
         Assert.Equal("Página 1 de 2", PageCount(page));
         page.Submit("E'DONEXT'.");
         Assert.Equal(new[] { "Cliente21", "Cliente22", "Cliente23", "Cliente24", "Cliente25" }, Names(page));
         Assert.Equal("Página 2 de 2", PageCount(page));
         Assert.Equal("Cliente01", Names(page.Submit("E'DOPREVIOUS'."))[0]);
         Assert.Equal(5, Names(page.Submit("E'DOLAST'.")).Count);
         Assert.Equal(20, Names(page.Submit("E'DOFIRST'.")).Count);
      }

      [Fact]
      public void NewFilterStartsAtTheFirstPage( )
      {
         for ( int i = 1; i <= 25; i++ )
            Customer("EMP1", i, "Cliente" + i.ToString("00"));
         // Filtering from page 2 restarts at page 1. "Cliente1" matches Cliente10 to Cliente19, 10
         // rows, but not Cliente01.
         Browser page = List().Submit("E'DONEXT'.").Submit("EENTER.", "vCLIENTENOMBRE", "Cliente1");
         Assert.Equal(10, Names(page).Count);
         Assert.Equal("Página 1 de 1", PageCount(page));
      }

      [Fact]
      public void ListIsOrderedByIdOrByName( )
      {
         Customer("EMP1", 1, "Carla");
         Customer("EMP1", 2, "Ana");
         Customer("EMP1", 3, "Beto");
         Browser page = List();
         // By default rows come in id order, and vORDEREDBY "1" sorts them by name.
         Assert.Equal(new[] { "Carla", "Ana", "Beto" }, Names(page));
         Assert.Equal(new[] { "Ana", "Beto", "Carla" }, Names(page.Submit("EENTER.", "vORDEREDBY", "1")));
      }

      [Fact]
      public void ActionsLinkToTheCustomerPage( )
      {
         Customer("EMP1", 7, "Ana");
         Browser page = List(false);
         Assert.Contains("href=\"entitymanagercliente.aspx?DSP,EMP1,7,\"", page.Html);
         Assert.Contains("href=\"entitymanagercliente.aspx?UPD,EMP1,7,\"", page.Html);
         Assert.Contains("href=\"entitymanagercliente.aspx?DLT,EMP1,7,\"", page.Html);
         page.Submit("E'DOINSERT'.");
         // Insert redirects to the entity manager in insert mode with id 0.
         Assert.Equal("/entitymanagercliente.aspx?INS,EMP1,0,", page.Location);
      }

      [Fact]
      public void ExportWritesTheListedRowsToASpreadsheet( )
      {
         Customer("EMP1", 1, "Ana");
         Customer("EMP1", 2, "Beto");
         Customer("EMP1", 3, "Anabel", "M", "Anabel SA de CV");
         Customer("EMP2", 4, "Ana Otra");
         // Export runs on the filtered list and redirects to the generated file.
         Browser page = List(false).Submit("EENTER.", "vCLIENTENOMBRE", "Ana").Submit("E'DOEXPORT'.");
         Assert.Matches("^/ExportWWCliente-\\d+\\.xlsx$", page.Location);
         using ( Sheet sheet = new Sheet(new MemoryStream(page.Download(page.Location))) )
         {
            Assert.Equal("Clientes", sheet.Cell(1, 1).GetString());
            // Row 5 holds the filter value, row 9 the bold header and data starts at row 10.
            Assert.Equal("Ana", sheet.Cell(5, 2).GetString());  // the filter
            Assert.Equal(new[] { "Cliente", "Nombre" }, new[] { sheet.Cell(9, 1).GetString(), sheet.Cell(9, 2).GetString() });
            Assert.True(sheet.Cell(9, 1).Bold);
            Assert.Equal(1, sheet.Cell(10, 1).GetDouble());
            Assert.Equal("Ana", sheet.Cell(10, 2).GetString().Trim());
            // The postal code keeps its leading zero because it is written as text.
            Assert.Equal("01000", sheet.Cell(10, 17).GetString().Trim());  // text stays text
            Assert.Equal(3, sheet.Cell(11, 1).GetDouble());
            Assert.Equal("Anabel SA de CV", sheet.Cell(11, 22).GetString().Trim());
            // Only the two EMP1 customers matching "Ana" are exported, so row 12 is empty.
            Assert.True(sheet.Cell(12, 1).IsEmpty());
         }
      }
   }
}
