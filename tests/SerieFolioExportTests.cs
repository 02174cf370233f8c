/*
 * Runs the folio export procedure in-process against a test database that each instance deletes
 * and rebuilds. The constructor calls Export once so that the database is created, then inserts
 * five folios. Four of them belong to emitter EMP1 (A1 in state I, A2, A3 and B1) and one belongs
 * to EMP2. Export returns the name of the file written and requires an empty error. Book reads
 * that file into memory, deletes it and opens it as a Sheet. The tests check cell positions for a
 * run with no filters and for a run with all four filters set.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 033: exportwwseriefolio writes the folios of the context's emitter that pass the
   /// filters to a spreadsheet, run in-process on a database made anew from the schema.
   public class SerieFolioExportTests
   {
      /// <summary>
      /// The database file the procedure uses, under the test base directory. It is deleted before
      /// each test so that the schema is built again.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public SerieFolioExportTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         Export("", 0, 0, "");  // makes the database
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand("INSERT INTO FEFolio (CveFteMT, SerieId, SerieFolioId, SerieFolioEstado, SerieFolioUsuarioAlta, SerieFolioFechaAlta) VALUES " +
                              "('EMP1', 'A', 1, 'I', 'ANA', '2020-01-01'), ('EMP1', 'A', 2, 'N', 'ANA', '2020-01-01'), ('EMP1', 'A', 3, 'N', 'ANA', '2020-01-01'), " +
                              "('EMP1', 'B', 1, 'N', 'ANA', '2020-01-01'), ('EMP2', 'A', 2, 'N', 'ANA', '2020-01-01')", c).ExecuteNonQuery();
         }
      }

      /// <summary>
      /// An empty series, 0 for both folio bounds and an empty state apply no filter, as the first
      /// test shows by getting every EMP1 folio.
      /// </summary>
      static string Export( string serie, long first, long last, string state )
      {
         string file, error;
         new exportwwseriefolio().execute(serie, first, last, state, out file, out error);
         Assert.Equal("", error);
         return file;
      }

      /// <summary>
      /// The bytes are read before the file is deleted, so the sheet is opened from memory and no
      /// file is left behind.
      /// </summary>
      static Sheet Book( string file )
      {
         string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
         byte[] bytes = File.ReadAllBytes(path);
         File.Delete(path);
         return new Sheet(new MemoryStream(bytes));
      }

      [Fact]
      public void ExportsTheEmittersFoliosInOrder( )
      {
         string file = Export("", 0, 0, "");
         Assert.Matches("^ExportWWSerieFolio-\\d+\\.xls$", file);
         using ( Sheet sheet = Book(file) )
         {
            Assert.Equal("Folio de facturas", sheet.Cell(1, 1).GetString());
            Assert.Equal("Folio Factura", sheet.Cell(8, 3).GetString());
            // Data starts on row 9, under the header on row 8, in series then folio order. The
            // EMP2 folio is not exported.
            Assert.Equal(new[] { "A1", "A2", "A3", "B1" }, new[] { sheet.Cell(9, 3).GetString(), sheet.Cell(10, 3).GetString(), sheet.Cell(11, 3).GetString(), sheet.Cell(12, 3).GetString() });
            Assert.Equal("I", sheet.Cell(9, 4).GetString());
            // Row 13 being empty shows that only the four EMP1 folios were written.
            Assert.True(sheet.Cell(13, 1).IsEmpty());
         }
      }

      [Fact]
      public void EachFilterSetNarrowsTheRows( )
      {
         using ( Sheet sheet = Book(Export("A", 2, 3, "N")) )
         {
            // Each filter that is set is printed as a label and value line in rows 5 to 8. These
            // push the header from row 8 down to row 12.
            Assert.Equal(new[] { "Serie", "A" }, new[] { sheet.Cell(5, 1).GetString(), sheet.Cell(5, 2).GetString() });
            Assert.Equal(2, sheet.Cell(6, 2).GetDouble());
            Assert.Equal(3, sheet.Cell(7, 2).GetDouble());
            Assert.Equal("N", sheet.Cell(8, 2).GetString());
            Assert.Equal("Folio de serie", sheet.Cell(12, 2).GetString());
            // Only A2 and A3 pass: A1 is excluded by the state N and by the range 2 to 3, and B1
            // is excluded by the series.
            Assert.Equal(2, sheet.Cell(13, 2).GetDouble());
            Assert.Equal(3, sheet.Cell(14, 2).GetDouble());
            Assert.True(sheet.Cell(15, 1).IsEmpty());
         }
      }
   }
}
