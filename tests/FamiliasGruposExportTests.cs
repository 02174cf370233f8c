/*
 * Exercises the in-process export of one family's groups to a spreadsheet file. The constructor
 * deletes the test database and runs one export so that the database is made anew from the schema.
 * It then inserts two families and four groups straight into SQLite. Each test calls Export, which
 * checks that no error came back and that the file name has the expected form, and then Book,
 * which reads that file into memory, deletes it and wraps the bytes in a Sheet. G4 belongs to
 * FAM2, so its absence from every sheet shows that only FAM1's groups are written.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 053: exportfamiliasgruposwc writes the groups of one family to a spreadsheet, filtered
   /// by description and in the order asked, run in-process on a database made anew from the
   /// schema.
   public class FamiliasGruposExportTests
   {
      /// <summary>
      /// The constructor deletes this file and writes rows into it after the first export, so the
      /// tests rely on the export reading this same file.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public FamiliasGruposExportTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         // Passing the first export's file through Book removes it, so no spreadsheet is left in
         // the base directory.
         Book(Export("", 0));  // makes the database
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            // Values are positional in table column order. G2 is inserted before G1, so the
            // key-order test shows that the export sorts its rows rather than keeping insertion
            // order.
            new SqliteCommand("INSERT INTO FEFamilias VALUES ('EMP1', 'FAM1', 'Servicios', 'SV'), ('EMP1', 'FAM2', 'Bienes', 'BI');" +
                              "INSERT INTO FEGrupos VALUES ('EMP1', 'FAM1', 'G2', 'Cursos', 'S', '4100', '', '', '', '', 'N', 'CU')," +
                              " ('EMP1', 'FAM1', 'G1', 'Renta', 'S', '4200', '', '', '', '', 'S', 'RE'), ('EMP1', 'FAM1', 'G3', 'Cuotas', 'S', '', '', '', '', '', 'N', 'CO')," +
                              " ('EMP1', 'FAM2', 'G4', 'Cuadernos', 'B', '', '', '', '', '', 'N', 'CD')", c).ExecuteNonQuery();
         }
      }

      static string Export( string descripcion, short orderedBy )
      {
         string file, error;
         // The family is fixed at EMP1/FAM1. The tests use orderedBy 0 for key order and 1 for
         // description order.
         new exportfamiliasgruposwc().execute("EMP1", "FAM1", descripcion, orderedBy, out file, out error);
         Assert.Equal("", error);
         Assert.Matches("^ExportFamiliasGruposWC-\\d+\\.xls$", file);
         return file;
      }

      static Sheet Book( string file )
      {
         string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
         byte[] bytes = File.ReadAllBytes(path);
         // The file is deleted before it is parsed, so a failing assertion later on still leaves
         // no file behind.
         File.Delete(path);
         return new Sheet(new MemoryStream(bytes));
      }

      [Fact]
      public void ExportsTheFamilysGroupsByKey( )
      {
         using ( Sheet sheet = Book(Export("", 0)) )
         {
            Assert.Equal(new[] { "Descripción de familia", "Servicios" }, new[] { sheet.Cell(5, 1).GetString(), sheet.Cell(5, 2).GetString().Trim() });
            Assert.Equal("Descripción de grupo", sheet.Cell(9, 2).GetString());
            Assert.Equal(new[] { "G1", "G2", "G3" }, new[] { sheet.Cell(10, 1).GetString().Trim(), sheet.Cell(11, 1).GetString().Trim(), sheet.Cell(12, 1).GetString().Trim() });
            // G1 is the group inserted with account 4200, and it lands in the first data row
            // because the rows are in key order.
            Assert.Equal("4200", sheet.Cell(10, 4).GetString().Trim());
            // An empty row 13 shows that the sheet ends after FAM1's three groups.
            Assert.True(sheet.Cell(13, 1).IsEmpty());
         }
      }

      [Fact]
      public void DescriptionFilterAndOrderByDescription( )
      {
         using ( Sheet sheet = Book(Export("Cu", 1)) )
         {
            Assert.Equal("Cu", sheet.Cell(6, 2).GetString());
            // "Cu" keeps Cursos and Cuotas and drops Renta, and description order puts Cuotas
            // first. With the filter shown in row 6, the data start at row 11, one row lower than
            // in the unfiltered sheet.
            Assert.Equal(new[] { "Cuotas", "Cursos" }, new[] { sheet.Cell(11, 2).GetString().Trim(), sheet.Cell(12, 2).GetString().Trim() });
            Assert.True(sheet.Cell(13, 1).IsEmpty());
         }
      }
   }
}
