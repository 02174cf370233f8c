using System;
using System.IO;
using ClosedXML.Excel;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 003: exportfacturasfacturadetallewc writes an invoice's lines with their tax to a
   /// spreadsheet, and rcalculaimpuestoporbienservicio works the tax out; in-process on a database
   /// made anew from the schema (tests/App.config).
   public class InvoiceLinesExportTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public InvoiceLinesExportTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         decimal tax;
         Tax("NADA", 0m, out tax);  // makes the database
         Sql("INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasUUID, FacturasSelloSAT, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) VALUES ('EMP1', 1, 1, 'A', 1, 'N', '2024-01-01', '', '', '2024-01-01', '', '', '', '', '', '2024-01-01', '', '', '', '2024-01-01', '', '', '')");
         Sql("INSERT INTO FEBienesServicios (CveFteMT, BienesServiciosId, BienesServiciosDescripcion, BienesServiciosDescripcionExtendida, FamiliasId, GruposId, BienesServiciosCuenta01, BienesServiciosCuenta02, BienesServiciosCuenta03, BienesServiciosCuenta04, BienesServiciosCuenta05, UnidadMedidaId, BienesServiciosPrecio, BienesServiciosPrecioFijo, BienesServiciosAsignarDescuento) VALUES ('EMP1', 'CUA001', 'Cuaderno', '', 'PAP', 'CUA', '', '', '', '', '', 'H87', 25.50, 'N', 'S')");
         Sql("INSERT INTO FEImpuestos (CveFteMT, ImpuestosId, ImpuestosDescripcion, ImpuestosPefijos, ImpuestosTasa, ImpuestosTipo) VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T'), ('EMP1', 2, 'ISR', 'ISR', 10, 'R')");
         Sql("INSERT INTO FEAsignaImpuestoGrupo (CveFteMT, FamiliasId, GruposId, ImpuestosId) VALUES ('EMP1', 'PAP', 'CUA', 1)");
      }

      static void Sql( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      static void Tax( string good, decimal subTotal, out decimal tax )
      {
         string cveFteMT = "EMP1";
         int invoice = 1, line = 1;
         new rcalculaimpuestoporbienservicio().execute(ref cveFteMT, ref invoice, ref line, ref good, ref subTotal, out tax);
      }

      [Fact]
      public void TransferredTaxesAddAndWithheldOnesSubtract( )
      {
         decimal tax;
         Tax("CUA001", 75m, out tax);
         Assert.Equal(12.00m, tax);
         Sql("INSERT INTO FEAsignaImpuestoGrupo (CveFteMT, FamiliasId, GruposId, ImpuestosId) VALUES ('EMP1', 'PAP', 'CUA', 2)");
         Tax("CUA001", 75m, out tax);
         Assert.Equal(4.50m, tax);
         Tax("NADA", 75m, out tax);
         Assert.Equal(0m, tax);
      }

      [Fact]
      public void ExportWritesTheLinesWithTheirTax( )
      {
         Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio) VALUES ('EMP1', 1, 1, 'CUA001', 25.50, 3, 1.50), ('EMP1', 1, 2, 'CUA001', 10, 1, 0)");
         string file, error;
         new exportfacturasfacturadetallewc().execute("EMP1", 1, 0, out file, out error);
         Assert.Equal("", error);
         using ( XLWorkbook book = new XLWorkbook(File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))) )
         {
            IXLWorksheet sheet = book.Worksheet(1);
            Assert.Equal("N", sheet.Cell(5, 2).GetString());
            Assert.Equal("Renglón", sheet.Cell(9, 1).GetString());
            Assert.Equal(new double[] { 1, 25.5, 3, 75, 1.5, 12, 0, 87 }, Row(sheet, 10));
            Assert.Equal(2, sheet.Cell(11, 1).GetDouble());
            Assert.Equal(11.6, sheet.Cell(11, 8).GetDouble());
         }
      }

      static double[] Row( IXLWorksheet sheet, int row )
      {
         double[] values = new double[8];
         for ( int i = 0; i < 8; i++ )
            values[i] = sheet.Cell(row, i + 1).GetDouble();
         return values;
      }
   }
}
