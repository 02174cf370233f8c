/*
 * Runs two payroll procedures in-process on a SQLite file that each test deletes and rebuilds.
 * First it calls a procedure that makes the database, then it applies the Stamping setup
 * statements. The verification tests add receipts and a parameter row keyed VTN-EMP1, run the
 * check, and read back the S or N result, the registered customers and the progress record. The
 * PDF test builds a stamped invoice for a receipt, runs the multiple-PDF procedure for December
 * and reads the written file. Sql and Value each open their own connection per statement.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Parts 031 and 035, run in-process on a database made anew (tests/App.config): the check of a
   /// stamping run (averificatimbrado) with its progress record, and the PDF of each stamped payroll
   /// invoice of a period (generamultiplesfacturasnominav2).
   public class PayrollProcessTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");
      /// <summary>
      /// Parameter rows and invoice dates are built from the current year, so the run's year and
      /// the stored dates agree.
      /// </summary>
      static readonly int Year = DateTime.Today.Year;

      public PayrollProcessTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         new queryactualizarcamposceronomina().execute("EMP1");  // makes the database
         // The shared setup rows go in before any test adds its own receipts.
         foreach ( string sql in Stamping.Setup("") )
            Sql(sql);
      }

      static void Sql( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Returns the first column of the first row; SQLite counts come back as long, hence the 2L
      /// below.
      /// </summary>
      static object Value( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            return new SqliteCommand(sql, c).ExecuteScalar();
         }
      }

      [Fact]
      public void TheCheckRegistersTheEmployeesAndRecordsItsProgress( )
      {
         // Each Stamping.Receipt call yields the statements for one receipt, built from its id,
         // RFC and name.
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            Sql(sql);
         foreach ( string sql in Stamping.Receipt(2, "GARL850505CD2", "LUIS") )
            Sql(sql);
         // Emptying the customers means both employees can only be found afterwards if the check
         // registers them.
         Sql("DELETE FROM FECliente");
         // The run's parameter row, keyed VTN-EMP1 for EMP1 and the current year. The check reads
         // it and writes its result to the fifth parameter column.
         Sql($"INSERT INTO FEListaParametrosProcesos VALUES ('VTN-EMP1', 'EMP1', '1', '{Year}', '23', NULL, 'ADMIN')");
         new averificatimbrado().execute();
         Assert.Equal("S", Value("SELECT ListaParametrosProcesosParametro_5 FROM FEListaParametrosProcesos"));
         Assert.Equal(2L, Value("SELECT COUNT(*) FROM FECliente WHERE CveFteMT = 'EMP1' AND ClienteRFC IN ('LOPA800101AB1', 'GARL850505CD2')"));
         // The progress record is read as one string: status TRM, 2 records in total, 2 done, 100
         // percent.
         Assert.Equal("TRM|2|2|100", Value("SELECT PorcentajeAvanceProcesosStatus || '|' || PorcentajeAvanceProcesosTotalRegistros || '|' || PorcentajeAvanceProcesosNoRegistros || '|' || CAST(PorcentajeAvanceProcesosPorcentaje AS INTEGER) FROM FEProcesosSistema WHERE PorcentajeAvanceProcesosId = 'VTN-EMP1'"));
      }

      [Fact]
      public void TheCheckRegistersAnEmployeeUnderTheRunsEmitter( )
      {
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            Sql(sql);
         Sql("UPDATE FECliente SET CveFteMT = 'EMP2', ClienteRFC = 'XAXX010101000'");  // another emitter's customer
         Sql($"INSERT INTO FEListaParametrosProcesos VALUES ('VTN-EMP1', 'EMP1', '1', '{Year}', '23', NULL, 'ADMIN')");
         new averificatimbrado().execute();
         // After the update no customer has this RFC, so the row found here is the one the check
         // created under EMP1.
         Assert.Equal("EMP1", Value("SELECT CveFteMT FROM FECliente WHERE ClienteRFC = 'LOPA800101AB1'"));
      }

      [Fact]
      public void AReceiptWithAWrongRfcStopsTheRun( )
      {
         // A ten-character RFC, shorter than the thirteen-character ones above, makes the check
         // write N.
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101", "ANA") )
            Sql(sql);
         Sql($"INSERT INTO FEListaParametrosProcesos VALUES ('VTN-EMP1', 'EMP1', '1', '{Year}', '23', NULL, 'ADMIN')");
         new averificatimbrado().execute();
         Assert.Equal("N", Value("SELECT ListaParametrosProcesosParametro_5 FROM FEListaParametrosProcesos"));
      }

      [Fact]
      public void EachStampedInvoiceOfThePeriodGetsItsPdf( )
      {
         foreach ( string sql in Stamping.Receipt(7, "LOPA800101AB1", "ANA") )
            Sql(sql);
         // Links the receipt to invoice 70 and to the QUINCENAL process, which also begins the
         // expected PDF file name.
         Sql("UPDATE FETimbradoNomina SET FacturasId = 70, TimbradoProceso = 'QUINCENAL'");
         // Invoice 70 is stamped this year on December 14, with a UUID and an XML total of 6450.00
         // that the PDF must show.
         Sql($"INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasUUID, FacturasFechaTimbrado, FacturasHoraTimbrado, TimbradoNominaProceso, FacturasTimbradoProceso, DatosFuenteId, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasSelloSAT, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) " +
            $"VALUES ('EMP1', 70, 7, 'NOM', 7, 'F', 'AECA930F-2F05-5A47-A50B-3F7F5FF5987B', '{Year}-12-14', '10:00:00', 'QUINCENAL', 'QUINCENAL', 1, '{Year}-12-14', '10:00:00', 'ADMIN', '{Year}-12-14', '10:00:00', 'SELLO', '||3.2||', 'SELLOSAT', '<cfdi:Comprobante total=\"6450.00\"/>', '', '1753-01-01', '', '', '')");
         // One line of 7500 with a 1050 discount, which also comes to 6450.
         Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio, FacturaDetalleDescripcionExt) VALUES ('EMP1', 70, 1, 'NOM_001', 7500, 1, 1050, 'Pago de nómina')");
         string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificados_llaves", "TIMBRADOSXML", "QUINCENAL E007_ANA LOPEZ PEREZ.pdf");
         // Deleting any earlier file means the read below can only succeed on a file this run
         // wrote.
         if ( File.Exists(pdf) )
            File.Delete(pdf);
         // The date range covers December of this year, which contains the invoice's stamping
         // date.
         new generamultiplesfacturasnominav2().execute("EMP1", new DateTime(Year, 12, 1), new DateTime(Year, 12, 31), "", 0, 0, "", "F", "");
         // Code page 1252 maps each byte to one character, so the PDF header and text can be
         // matched as strings.
         string text = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(1252));
         Assert.StartsWith("%PDF-1.4", text);
         Assert.Contains("AECA930F-2F05-5A47-A50B-3F7F5FF5987B", text);
         Assert.Contains("Total 6450.00", text);
      }
   }
}
