/*
 * Drives the groups grid on a family's entity manager page through a running WebHost, reading each
 * answer out of the returned HTML with regular expressions. The constructor opens the page once so
 * the database exists, then inserts two families. Each test adds groups with Group, opens FAM1's
 * page and submits events of the W0002 component to filter, reorder, page through and export the
 * list. Descriptions collects the grid's description cells in page order, and PageCount reads the
 * decoded paging label.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 053: familiasgruposwc, the groups of a family, in the family's entity manager
   /// (entitymanagerfamilias.aspx), through the running host.
   public class FamiliasGruposListTests : IDisposable
   {
      /// <summary>
      /// xUnit builds a new instance for each test, so each test gets its own host, which Dispose
      /// shuts down.
      /// </summary>
      readonly WebHost host = new WebHost();

      public FamiliasGruposListTests( )
      {
         Open();  // the first read makes the database from the schema
         host.Sql("INSERT INTO FEFamilias VALUES ('EMP1', 'FAM1', 'Servicios', 'SV'), ('EMP1', 'FAM2', 'Bienes', 'BI')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      void Group( string family, string id, string description )
      {
         // Only the family, id and description vary; every other column gets the same fixed value
         // for each group.
         host.Sql($"INSERT INTO FEGrupos VALUES ('EMP1', '{family}', '{id}', '{description}', 'S', '4100', '', '', '', '', 'S', 'PR')");
      }

      Browser Open( bool followRedirects = true )
      {
         // The export test passes false, so it can read the redirect's Location instead of
         // following it.
         return host.NewBrowser(followRedirects).Open("entitymanagerfamilias.aspx?DSP,EMP1,FAM1,");
      }

      static List<string> Descriptions( Browser page )
      {
         // The pattern matches the description control of each grid row, identified by its
         // four-digit row suffix, and captures the text up to the next tag. It yields an empty
         // list when the grid has no rows.
         return Regex.Matches(page.Html, "id=\"W0002GRUPOSDESCRIPCION_\\d{4}\"[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
      }

      static string PageCount( Browser page )
      {
         // The label carries an accented word, so it is HTML-decoded before it is compared.
         return System.Net.WebUtility.HtmlDecode(Regex.Match(page.Html, "id=\"W0002K2BPAGECOUNT\"[^>]*>([^<]*)<").Groups[1].Value);
      }

      [Fact]
      public void ListsTheFamilysGroupsFilteredAndOrdered( )
      {
         Group("FAM1", "G2", "Cursos");
         Group("FAM1", "G1", "Renta");
         Group("FAM1", "G3", "Cuotas");
         Group("FAM2", "G4", "Cuadernos");
         Browser page = Open();
         // Key order G1, G2, G3 gives Renta, Cursos, Cuotas; G4 is FAM2's group and is not listed.
         Assert.Equal(new[] { "Renta", "Cursos", "Cuotas" }, Descriptions(page));
         // Each row links to the group's own entity manager in update mode, with the full key.
         Assert.Contains("href=\"entitymanagergrupos.aspx?UPD,EMP1,FAM1,G1,\"", page.Html);
         Assert.Equal(new[] { "Cursos", "Cuotas" }, Descriptions(page.Submit("W0002EENTER.", "W0002vGRUPOSDESCRIPCION", "Cu")));
         // The "Cu" filter from the previous submit is still in the form, so only the two matching
         // groups come back, now in description order.
         Assert.Equal(new[] { "Cuotas", "Cursos" }, Descriptions(page.Submit("W0002EENTER.", "W0002vORDEREDBY", "1")));
         Assert.Empty(Descriptions(page.Submit("W0002EENTER.", "W0002vGRUPOSDESCRIPCION", "Zz")));
         // With no matching rows, the label reads zero pages of zero.
         Assert.Equal("Página 0 de 0", PageCount(page));
      }

      [Fact]
      public void ShowsTwentyGroupsAPage( )
      {
         // The ids are zero-padded, so key order matches numeric order: G01 through G25.
         for ( int i = 1; i <= 25; i++ )
            Group("FAM1", "G" + i.ToString("00"), "Grupo " + i.ToString("00"));
         Browser page = Open();
         Assert.Equal(20, Descriptions(page).Count);
         // Twenty rows a page makes 25 groups fill two pages, the second holding five.
         Assert.Equal("Página 1 de 2", PageCount(page));
         Assert.Equal(new[] { "Grupo 21", "Grupo 22", "Grupo 23", "Grupo 24", "Grupo 25" }, Descriptions(page.Submit("W0002E'DONEXT'.")));
         Assert.Equal("Página 2 de 2", PageCount(page));
         // DOPREVIOUS returns to the first page, which starts with Grupo 01.
         Assert.Equal("Grupo 01", Descriptions(page.Submit("W0002E'DOPREVIOUS'."))[0]);
      }

      [Fact]
      public void ExportWritesTheListedGroups( )
      {
         Group("FAM1", "G2", "Cursos");
         Group("FAM1", "G1", "Renta");
         Group("FAM1", "G3", "Cuotas");
         // The filter is set before the export, and redirects are not followed, so the target file
         // can be checked and then downloaded.
         Browser page = Open(false).Submit("W0002EENTER.", "W0002vGRUPOSDESCRIPCION", "Cu").Submit("W0002E'DOEXPORT'.");
         Assert.Matches("^/ExportFamiliasGruposWC-\\d+\\.xls$", page.Location);
         using ( Sheet sheet = new Sheet(new MemoryStream(page.Download(page.Location))) )
         {
            Assert.Equal("Servicios", sheet.Cell(5, 2).GetString().Trim());
            Assert.Equal("Cu", sheet.Cell(6, 2).GetString());  // the filter
            // With a filter, row 10 holds the table's heading, and the rows follow in key order:
            // G2, then G3.
            Assert.Equal(new[] { "Grupos", "G2", "G3" }, new[] { sheet.Cell(10, 1).GetString(), sheet.Cell(11, 1).GetString().Trim(), sheet.Cell(12, 1).GetString().Trim() });
            Assert.True(sheet.Cell(13, 1).IsEmpty());
         }
      }
   }
}
