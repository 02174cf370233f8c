/*
 * Tests the in-process instalment-invoice program against a copy of a host's database. The
 * constructor starts a host, seeds invoice 1 and its line with the InvoiceLinesTests helpers,
 * stops the host and copies its database files over App_Data/tests.db under the test's base
 * directory. Query reads one scalar from that copy. Pay runs the program for invoice 1 and returns
 * the text of the XML file whose path the program reports.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 056: creasdtjsonfacturacomplementario, an instalment (payment) invoice of an invoice made
   /// with the pages (InvoiceLinesTests.Seed: invoice 1, serie A folio 1, and one line of
   /// 3 x 25.50 - 1.50 + VAT = 87.00), run in-process on a copy of the host's database (tests/App.config).
   public class InstalmentInvoiceTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public InstalmentInvoiceTests( )
      {
         using ( WebHost host = new WebHost() )
         {
            InvoiceLinesTests.Seed(host);
            InvoiceLinesTests.AddLine(host, "CUA001", "3", "25.50", "1.50");
            // The host is stopped before its files are copied, so the database is not written
            // while it is being copied.
            host.Stop();
            Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
            // SQLite may keep a write-ahead log and a shared-memory file next to the main file.
            // Each old file is removed first, and a new one is copied only if the host has it, so
            // a stale log is never paired with a fresh database.
            foreach ( string suffix in new[] { "", "-wal", "-shm" } )
            {
               if ( File.Exists(DbFile + suffix) )
                  File.Delete(DbFile + suffix);
               if ( File.Exists(Path.Combine(host.Root, "App_Data", "facturacion.db" + suffix)) )
                  File.Copy(Path.Combine(host.Root, "App_Data", "facturacion.db" + suffix), DbFile + suffix);
            }
         }
      }

      static string Query( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            // The invariant culture keeps the decimal point as '.' whatever the machine's culture.
            return Convert.ToString(new SqliteCommand(sql, c).ExecuteScalar(), System.Globalization.CultureInfo.InvariantCulture);
         }
      }

      static string Pay( decimal amount, out int id )
      {
         string file, name;
         new creasdtjsonfacturacomplementario().execute("EMP1", 1, amount, "ADMIN", "03", new DateTime(2026, 3, 5), "10:30:00", out file, out id, out name);
         // The reported path is relative and built from the returned name, so it is resolved
         // against the base directory.
         Assert.Equal("./certificados_llaves/XMLCFDI/" + name + ".xml", file);
         return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
      }

      [Fact]
      public void InstalmentsMakeAnInvoiceALineAndTheirXml( )
      {
         int id;
         string xml = Pay(50m, out id);
         // Invoice 1 is the paid one, so the first instalment invoice gets id 2.
         Assert.Equal(2, id);
         // The new invoice's serie A-P and folio 1-P-1 are built from the paid invoice's serie A
         // and folio 1.
         Assert.Equal("N|P|P01|1|A-P|1-P-1|03", Query("SELECT FacturasEstado || '|' || FacturasTipoComprobante || '|' || FacturasUsoCFDI || '|' || FacturasOrigenParcialidad || '|' || TRIM(FacturasSerieParcialidad) || '|' || TRIM(FacturasFolioParcialidad) || '|' || FacturaReferenciaPago FROM FEFacturas WHERE FacturasId = 2"));
         Assert.Equal("84111506|1|50", Query("SELECT TRIM(BienesServiciosId) || '|' || FacturaDetalleCantidad || '|' || FacturaDetalleBienServicioPrecio FROM FEFacturaDetalle WHERE FacturasId = 2"));
         Assert.Contains("Serie=\"A-P\" Folio=\"1-P-1\"", xml);
         Assert.Contains("FechaPago=\"2026-03-05T10:30:00\" FormaDePagoP=\"03\" MonedaP=\"MXN\" Monto=\"50.00\"", xml);
         // 87.00 less the 50.00 paid leaves 37.00 outstanding.
         Assert.Contains("NumParcialidad=\"1\" ImpSaldoAnt=\"87.00\" ImpPagado=\"50.00\" ImpSaldoInsoluto=\"37.00\"", xml);
         // The second instalment counts the first as paid; a payment beyond the balance leaves none.
         xml = Pay(60m, out id);
         // Each payment adds an invoice, so ids go on from 2 to 3.
         Assert.Equal(3, id);
         Assert.Contains("NumParcialidad=\"2\" ImpSaldoAnt=\"37.00\" ImpPagado=\"60.00\" ImpSaldoInsoluto=\"0.00\"", xml);
      }
   }
}
