/*
 * Checks that the procedure which creates default billing preferences inserts into XI000005 only
 * the rows missing for a fund source, year and module, and returns how many it inserted. The
 * constructor deletes the SQLite file, so each test starts with no database. Create runs the
 * procedure, and Scalar reads or edits the stored rows through its own connection.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 004: creapreferenciasmodulofacturacion stores the default billing settings of
   /// arreglopreferenciasfacturacion that a fund source, year and module lack (through padipreferencia).
   public class BillingPreferencesProcedureTests
   {
      /// <summary>
      /// The same file is read by Scalar and deleted before each test.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public BillingPreferencesProcedureTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
      }

      /// <summary>
      /// Opens a new connection for every statement and returns the first column of the first row.
      /// DELETE and UPDATE also go through here, and their null result is ignored.
      /// </summary>
      static object Scalar( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            return new SqliteCommand(sql, c).ExecuteScalar();
         }
      }

      /// <summary>
      /// The procedure takes year and module by ref and reports the inserted count through its out
      /// parameter.
      /// </summary>
      static long Create( string fuente, short year, string module )
      {
         long created;
         new creapreferenciasmodulofacturacion().execute(fuente, ref year, ref module, out created);
         return created;
      }

      [Fact]
      public void CreatesTheMissingDefaultsOnce( )
      {
         // The first run inserts 9 defaults and a repeat for the same key inserts 0. A different
         // year is a new key, so it inserts 9 again.
         Assert.Equal(9, Create("EMP1", 2024, "FACTURA"));
         Assert.Equal(0, Create("EMP1", 2024, "FACTURA"));
         Assert.Equal(9, Create("EMP1", 2025, "FACTURA"));
         Assert.Equal("NMIG12|1|2020-03-31", Scalar("SELECT ValTexPref || '|' || ValNumPref || '|' || substr(FecCrePref, 1, 10) FROM XI000005 WHERE CveFteMT = 'EMP1' AND CveEjeMT = 2024 AND CvePref = 'FORIMPNOMI'"));
         Assert.Equal("S", Scalar("SELECT ValOpcPref FROM XI000005 WHERE CveEjeMT = 2025 AND CvePref = 'REGRESATLA'"));
      }

      [Fact]
      public void KeepsAStoredSettingAsItIs( )
      {
         Create("EMP2", 2024, "FACTURA");
         Scalar("DELETE FROM XI000005 WHERE CveFteMT = 'EMP2' AND CvePref = 'PUERNAMIKI'");
         Scalar("UPDATE XI000005 SET ValTexPref = 'OTRO' WHERE CveFteMT = 'EMP2' AND CvePref = 'HOSTNAMIKI'");
         // Only the deleted setting is missing, so the rerun inserts exactly 1 and leaves the
         // edited value untouched.
         Assert.Equal(1, Create("EMP2", 2024, "FACTURA"));
         Assert.Equal("OTRO", Scalar("SELECT ValTexPref FROM XI000005 WHERE CveFteMT = 'EMP2' AND CvePref = 'HOSTNAMIKI'"));
         Assert.Equal("80", Scalar("SELECT CAST(ValNumPref AS TEXT) FROM XI000005 WHERE CveFteMT = 'EMP2' AND CvePref = 'PUERNAMIKI'"));
      }
   }
}
