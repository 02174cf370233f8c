/*
 * Calls the procedures directly in the test process instead of through a web host, against an
 * SQLite file under App_Data that every test instance deletes and recreates. The constructor lets
 * a first procedure call build the schema. It then seeds one invoice header and one good in family
 * PAP and group CUA. It adds a transferred tax 1 at 16% and a withheld tax 2 at 10%, and assigns
 * only tax 1 to that group. Sql opens a separate connection for each statement against the file
 * the procedures read. Tax wraps the tax procedure's ref arguments.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Parts 003 and 059: exportfacturasfacturadetallewc writes an invoice's lines with their tax to
   /// a spreadsheet, rcalculaimpuestoporbienservicio works the tax out and creasdtjsonfactura makes
   /// the CFDI voucher of an invoice; in-process on a database made anew from the schema
   /// (tests/App.config).
   public class InvoiceLinesExportTests
   {
      /// <summary>
      /// Resolved from the test run's base directory. Rows written through Sql reach the procedures
      /// only while both point at this file.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public InvoiceLinesExportTests( )
      {
         // Deleting the file first makes each test start from nothing; the procedure call below
         // then recreates the schema.
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         decimal tax;
         // NADA has no group assignment, so this call yields 0 and serves only to open the
         // database.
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
         // Only tax 1 applies: 16% of 75 is 12.00.
         Tax("CUA001", 75m, out tax);
         Assert.Equal(12.00m, tax);
         // Assigning the withheld tax to the same group makes both taxes apply: 12.00 transferred
         // minus 10% of 75, which is 7.50, gives 4.50.
         Sql("INSERT INTO FEAsignaImpuestoGrupo (CveFteMT, FamiliasId, GruposId, ImpuestosId) VALUES ('EMP1', 'PAP', 'CUA', 2)");
         Tax("CUA001", 75m, out tax);
         Assert.Equal(4.50m, tax);
         // A good whose group has no tax assigned gets 0.
         Tax("NADA", 75m, out tax);
         Assert.Equal(0m, tax);
      }

      [Fact]
      public void ExportWritesTheLinesWithTheirTax( )
      {
         Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio) VALUES ('EMP1', 1, 1, 'CUA001', 25.50, 3, 1.50), ('EMP1', 1, 2, 'CUA001', 10, 1, 0)");
         string file, error;
         // The file name comes back relative to the base directory, and the test takes an empty
         // error as success.
         new exportfacturasfacturadetallewc().execute("EMP1", 1, 0, out file, out error);
         Assert.Equal("", error);
         using ( Sheet sheet = new Sheet(File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))) )
         {
            Assert.Equal("N", sheet.Cell(5, 2).GetString());
            // Row 9 holds the column headings, and the invoice lines follow from row 10 on.
            Assert.Equal("Renglón", sheet.Cell(9, 1).GetString());
            // Columns in order: line number, price, quantity, subtotal 75, discount, tax 12, a
            // column that is 0 here, and total 87.
            Assert.Equal(new double[] { 1, 25.5, 3, 75, 1.5, 12, 0, 87 }, Row(sheet, 10));
            Assert.Equal(2, sheet.Cell(11, 1).GetDouble());
            Assert.Equal(11.6, sheet.Cell(11, 8).GetDouble());
         }
      }

      [Fact]
      public void VoucherCarriesTheInvoicesPartiesItemsAndTaxes( )
      {
         // The constructor made a single invoice, so the UPDATE touches only that invoice. It
         // supplies the emitter and the print date and time that together form the voucher's
         // Fecha.
         Sql("UPDATE FEFacturas SET DatosFuenteId = 1, FacturasFechaImpresion = '2024-03-05', FacturasFechaHoraImpresion = '10:20:30', FacturasTipoComprobante = 'I', FacturasMetodoPago = 'PUE', FacturasUsoCFDI = 'G03', FacturaReferenciaPago = '01'");
         // The emitter's postal code is what the voucher reports as LugarExpedicion.
         Sql("INSERT INTO FEDatosFuente (CveFteMT, DatosFuenteId, DatosFuenteNombre, DatosFuenteApellidoPaterno, DatosFuenteApellidoMaterno, DatosFuenteRazonSocial, DatosFuenteRFC, DatosFuenteCedulaFiscal, DatosFuenteCURP, DatosFuenteCalle, DatosFuenteNumExt, DatosFuenteNumInt, DatosFuenteCodigoPostal, DatosFuenteColonia, DatosFuenteCiudad, DatosFuenteEstado, DatosFuentePais, DatosFuenteTipoPersona, DatosFuenteRegimenFiscal, DatosFuenteIndicacionFactura, DatosFuenteLogoTipoArchivo, DatosFuenteImagenCedulaFiscalTipoArchivo, DatosFuenteLogoNombreArchivo, DatosFuenteImagenCedulaFiscalNombreArchivo) VALUES ('EMP1', 1, '', '', '', 'Empresa Uno SA', 'EUN010101AAA', '', '', '', '', '', '06600', '', '', '', '', 'M', '601', '', '', '', '', '')");
         Sql("INSERT INTO FECliente (CveFteMT, ClienteId, ClienteNombre, ClienteApellidoPaterno, ClienteApellidoMaterno, ClienteRazonSocial, ClienteRFC, ClienteCURP, ClienteCalle, ClienteNumeroExt, ClienteNumeroInt, ClienteCodigoPostal, ClienteColonia, ClienteCiudad, ClienteEstado, ClientePais, ClienteTipoPersona, ClienteCuenta01, ClienteCuenta02, ClienteCuenta03, ClienteCuenta04, ClienteCuenta05, ClienteCedulaFiscal) VALUES ('EMP1', 1, 'Ana', 'Ruiz', 'Diaz', '', 'RUDA800101AB1', '', '', '', '', '', '', '', '', '', 'F', '', '', '', '', '', '')");
         Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio, FacturaDetalleDescripcionExt, FacturaDetalleUnidadMedida) VALUES ('EMP1', 1, 1, 'CUA001', 25.50, 3, 1.50, 'Cuaderno profesional', 'H87')");
         Sql("INSERT INTO FEFacturaDetalleImpuesto (CveFteMT, FacturasId, FacturaDetalleId, FacturaDetalleImpuestoId, ImpuestosId, FacturaDetalleImpuestoTasa, FacturaDetalleImpuestoTipo, FacturaDetalleImpuestoCantidad, FacturaDetalleImpuestoPrecioBien, FacturaDetalleImpuestoDescuento) VALUES ('EMP1', 1, 1, 1, 1, 16, 'T', 3, 25.50, 1.50)");
         SdtFacturaSDT2 voucher;
         new creasdtjsonfactura().execute("EMP1", 1, out voucher);
         Assert.Equal(new[] { "A", "1", "2024-03-05T10:20:30", "I", "PUE", "06600" }, new[] { voucher.gxTpr_Serie, voucher.gxTpr_Folio, voucher.gxTpr_Fecha, voucher.gxTpr_Tipodecomprobante, voucher.gxTpr_Metodopago, voucher.gxTpr_Lugarexpedicion });
         Assert.Equal(new[] { "EUN010101AAA", "Empresa Uno SA", "RUDA800101AB1", "Ana Ruiz Diaz", "G03" }, new[] { voucher.gxTpr_Emisor.gxTpr_Rfc, voucher.gxTpr_Emisor.gxTpr_Nombre, voucher.gxTpr_Receptor.gxTpr_Rfc, voucher.gxTpr_Receptor.gxTpr_Nombre, voucher.gxTpr_Receptor.gxTpr_Usocfdi });
         // The subtotal is 3 × 25.50 = 76.50 before the discount, and the total is 76.50 − 1.50 +
         // 12.24 = 87.24.
         Assert.Equal(new[] { "76.50", "1.50", "87.24" }, new[] { voucher.gxTpr_Subtotal, voucher.gxTpr_Descuento, voucher.gxTpr_Total });
         SdtFacturaSDT2_Conceptos_ConceptoItem item = voucher.gxTpr_Conceptos.gxTpr_Concepto.Item(1);
         // The concept takes its description from the line's extended description, and its amount
         // of 76.50 is before the discount.
         Assert.Equal(new[] { "CUA001", "Cuaderno profesional", "25.50", "76.50" }, new[] { item.gxTpr_Claveprodserv, item.gxTpr_Descripcion, item.gxTpr_Valorunitario, item.gxTpr_Importe });
         SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem vat = voucher.gxTpr_Impuestos.gxTpr_Traslados.gxTpr_Traslado.Item(1);
         // The VAT amount 12.24 is 16% of 76.50, the amount before the discount, whereas
         // rcalculaimpuestoporbienservicio works on 75 and gives 12.00.
         Assert.Equal(new[] { "002", "Tasa", "12.24" }, new[] { vat.gxTpr_Impuesto, vat.gxTpr_Tipofactor, vat.gxTpr_Importe });
         Assert.Equal("12.24", voucher.gxTpr_Impuestos.gxTpr_Totalimpuestostrasladados);
      }

      /// <summary>
      /// Reads the first eight columns of a row as numbers, in the order the export lays out one
      /// invoice line.
      /// </summary>
      static double[] Row( Sheet sheet, int row )
      {
         double[] values = new double[8];
         for ( int i = 0; i < 8; i++ )
            values[i] = sheet.Cell(row, i + 1).GetDouble();
         return values;
      }
   }
}
