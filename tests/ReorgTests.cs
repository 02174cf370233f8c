/*
 * Tests that the reorganization program builds the application's schema on an empty SQLite file
 * and rebuilds it on a second run. Reorg runs the program as a child process and returns its exit
 * code and its combined output. Objects lists the schema objects of one kind by reading
 * sqlite_master. The test checks the table and index lists after the first run. It then adds a row
 * and runs the program again, comparing the lists and checking that the row is gone.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 040: reorg, the database reorganization, started from the command line as the README
   /// says (bin/Reorg.exe of a copy of web/, its web.config naming the database).
   public class ReorgTests
   {
      /// <summary>
      /// Runs bin/Reorg.exe under mono from the given root. Standard output and then standard error
      /// are joined into output, and both are read before WaitForExit so that ExitCode can be read
      /// afterwards.
      /// </summary>
      static int Reorg( string root, out string output )
      {
         // The path is put in double quotes so that a root holding spaces still reaches the
         // program as a single argument.
         ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "bin", "Reorg.exe") + "\"")
         {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
         };
         using ( Process p = Process.Start(info) )
         {
            output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode;
         }
      }

      /// <summary>
      /// Returns the names of every schema object of the given type ("table" or "index"), sorted by
      /// name so that two lists can be compared with Assert.Equal.
      /// </summary>
      static List<string> Objects( string dbFile, string type )
      {
         List<string> names = new List<string>();
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + dbFile) )
         {
            c.Open();
            // Names starting with "sqlite" are SQLite's own internal objects and are left out, so
            // only the application's objects are counted.
            using ( SqliteDataReader r = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = '" + type + "' AND name NOT LIKE 'sqlite%' ORDER BY name", c).ExecuteReader() )
               while ( r.Read() )
                  names.Add(r.GetString(0));
         }
         return names;
      }

      [Fact]
      public void MakesItsTablesOnAnEmptyDatabaseAndMakesThemAgain( )
      {
         using ( WebHost host = new WebHost() )
         {
            host.Stop();
            string db = Path.Combine(host.Root, "App_Data", "facturacion.db");
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            // Truncates the database to zero bytes, so the first run starts from a database that
            // has no tables.
            File.WriteAllBytes(db, new byte[0]);
            string output;
            Assert.Equal(0, Reorg(host.Root, out output));
            List<string> tables = Objects(db, "table");
            // 37 is the number of tables the first run is expected to create.
            Assert.Equal(37, tables.Count);
            Assert.Contains("FEFacturacionCancelarUUID", tables);
            Assert.Contains("FECliente", tables);
            Assert.Equal(new[] { "IASIGNAIMPUESTOGRUPO1", "IBIENESSERVICIOS1", "IBIENESSERVICIOS2", "IFETIMBRADONOMINA", "IIMPORTAENCABEZADO2", "UFEIMPUESTOSPEFIJOS" }, Objects(db, "index"));
            // Run again, each table is there already: it is dropped and made anew (RecreateObject).
            host.Insert("XI000003", "CveFteMT", "EMP1");
            Assert.Equal(0, Reorg(host.Root, out output));
            Assert.Equal(tables, Objects(db, "table"));
            // A count of "0" shows that XI000003 was dropped and created again, since the row
            // inserted before the second run did not survive it.
            Assert.Equal("0", host.Query("SELECT COUNT(*) FROM XI000003"));
         }
      }
   }
}
