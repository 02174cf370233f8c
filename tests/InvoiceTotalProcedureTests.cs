/*
 * Runs the invoice total procedure in-process against a SQLite file. The constructor deletes that
 * file before each test, and the first Total call comes before any insert. Test rows go in through
 * a direct connection (Sql) or WebHost.Insert. Total unwraps the procedure's out parameter so each
 * assertion compares a plain decimal.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 060: totalimportefactura, the invoice total that the SAT status query sends, on a database
   /// made anew from the schema (tests/App.config).
   public class InvoiceTotalProcedureTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      /// <summary>
      /// xUnit builds a new instance for each test, so deleting the file here gives every test a
      /// start without data.
      /// </summary>
      public InvoiceTotalProcedureTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
      }

      static void Sql( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      static decimal Total( int facturasId )
      {
         decimal total;
         // EMP1 is the data source key sent with every invoice id.
         new totalimportefactura().execute("EMP1", facturasId, out total);
         return total;
      }

      [Fact]
      public void LinesLessDiscountsPlusTransferredLessWithheldTaxes( )
      {
         Assert.Equal(0m, Total(1));
         Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T'), ('EMP1', 2, 'ISR retenido', 'ISR', 10, 'R')");
         Sql("INSERT INTO FEFacturaDetalle VALUES ('EMP1', 1, 1, 'B1', 500, 2, 0, NULL, NULL, NULL), ('EMP1', 1, 2, 'B2', 99.99, 1, 9.99, NULL, NULL, NULL)");
         foreach ( int[] tax in new[] { new[] { 1, 1, 1 }, new[] { 1, 2, 2 }, new[] { 2, 1, 1 } } )
            WebHost.Insert(DbFile, "FEFacturaDetalleImpuesto", "CveFteMT,FacturasId,FacturaDetalleId,FacturaDetalleImpuestoId,ImpuestosId", "EMP1", 1, tax[0], tax[1], tax[2]);
         // 1000 + 99.99 - 9.99 + IVA on each line's subtotal (160 + 14.40) - ISR 100
         Assert.Equal(1164.40m, Total(1));
         // Invoice 2 has no lines, so its total stays 0.
         Assert.Equal(0m, Total(2));
      }
   }
}
