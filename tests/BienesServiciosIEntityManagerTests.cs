/*
 * Holds two test classes. The first drives the goods entity manager page through the running host,
 * with a fresh WebHost per test seeded with company EMP1, family FAM1 (code SV), group GR1 (code
 * CU) and unit E48; goods are added through the W0002-prefixed form. The second calls the
 * procedure that proposes a group's next code directly, in-process, against the SQLite file
 * App_Data/tests.db. Its constructor deletes that file, lets a first call recreate it, then seeds
 * its own rows.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 010: the K2B goods and services transaction tbienesserviciosi, hosted by
   /// entitymanagerbienesserviciosi.aspx, through the running host.
   public class BienesServiciosIEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public BienesServiciosIEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerbienesserviciosi.aspx?DSP,EMP1,A,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Sql("INSERT INTO FEFamilias VALUES ('EMP1', 'FAM1', 'Servicios', 'SV')");
         host.Sql("INSERT INTO FEGrupos VALUES ('EMP1', 'FAM1', 'GR1', 'Cursos', 'S', '4100', '', '', '', '', 'S', 'CU')");
         host.Sql("INSERT INTO FEUnidadMedida VALUES ('EMP1', 'E48', 'Unidad de servicio', 'Servicio')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Page( string mode, string id )
      {
         // The URL carries mode, company and good code; Page("INS", "") opens
         // entitymanagerbienesserviciosi.aspx?INS,EMP1,, for a new good.
         return host.NewBrowser().Open("entitymanagerbienesserviciosi.aspx?" + mode + ",EMP1," + id + ",");
      }

      Browser Add( string id, string familia, string precio )
      {
         // Every good goes into group GR1 with unit E48 and description Curso; only the code,
         // family and price vary. An empty code leaves the page to propose one.
         return Page("INS", "").Submit("W0002EENTER.", "W0002FAMILIASID", familia, "W0002GRUPOSID", "GR1", "W0002BIENESSERVICIOSID", id,
                                       "W0002BIENESSERVICIOSDESCRIPCION", "Curso", "W0002UNIDADMEDIDAID", "E48", "W0002BIENESSERVICIOSPRECIO", precio);
      }

      [Fact]
      public void AddedGoodIsShownWithItsFamilyGroupAndUnit( )
      {
         Browser page = Add("SVCU000001", "FAM1", "1500.5");
         Assert.Equal("entitymanagerbienesserviciosi.aspx?DSP,EMP1,SVCU000001,", page.Url);
         Assert.Equal("Servicios", page.Field("W0002FAMILIASDESCRIPCION"));
         Assert.Equal("Cursos", page.Field("W0002GRUPOSDESCRIPCION"));
         Assert.Equal("Unidad de servicio", page.Field("W0002UNIDADMEDIDADESCRIPCION"));
         // The price 1500.5 comes back with two decimals.
         Assert.Equal("1500.50", page.Field("W0002BIENESSERVICIOSPRECIO"));
      }

      [Fact]
      public void GoodWithoutCodeTakesItsGroupsNextCode( )
      {
         Add("SVCU000001", "FAM1", "10");
         // With SVCU000001 already in GR1, an empty code gets SVCU000002: the family's SV, the
         // group's CU, then a six-digit number one above the highest.
         Assert.Equal("entitymanagerbienesserviciosi.aspx?DSP,EMP1,SVCU000002,", Add("", "FAM1", "10").Url);
      }

      [Fact]
      public void GoodIsChanged( )
      {
         Add("SVCU000001", "FAM1", "10");
         Page("UPD", "SVCU000001").Submit("W0002EENTER.", "W0002BIENESSERVICIOSDESCRIPCION", "Curso de verano", "W0002BIENESSERVICIOSPRECIO", "99",
                                          "W0002BIENESSERVICIOSPRECIOFIJO", "N");
         Browser page = Page("DSP", "SVCU000001");
         Assert.Equal("Curso de verano", page.Field("W0002BIENESSERVICIOSDESCRIPCION"));
         Assert.Equal("99.00", page.Field("W0002BIENESSERVICIOSPRECIO"));
         Assert.Equal("N", page.Field("W0002BIENESSERVICIOSPRECIOFIJO"));
      }

      [Fact]
      public void MissingFamilyBadPriceOrRepeatedCodeIsRefused( )
      {
         Add("SVCU000001", "FAM1", "10");
         // Checked with Contains, so other messages on the page for a missing family don't fail
         // the test.
         Assert.Contains("No existe 'Familia'.", Add("X1", "FAM9", "10").Messages());
         // A negative price is refused as an invalid number.
         Assert.Equal(new[] { "Número no válido" }, Add("X1", "FAM1", "-3").Messages());
         Assert.Equal(new[] { "El registro ya existe" }, Add("SVCU000001", "FAM1", "10").Messages());
         // None of the refused goods was saved, so X1 does not exist.
         Assert.Contains("El registro no existe", Page("DSP", "X1").Messages());
      }

      [Fact]
      public void GoodIsDeletedUnlessAnInvoiceLineUsesIt( )
      {
         Add("SVCU000001", "FAM1", "10");
         Add("X2", "FAM1", "10");
         // X2 has no invoice lines, so it is deleted outright.
         Page("DLT", "X2").Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", "X2").Messages());
         // An invoice line for SVCU000001 is inserted with raw SQL and no FEFacturas row for
         // FacturasId 1; this detail row is what the refused deletion below reports.
         host.Sql("INSERT INTO FEFacturaDetalle (CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio) VALUES ('EMP1', 1, 1, 'SVCU000001', 1, 1, 0)");
         Browser page = Page("DLT", "SVCU000001").Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Detalle de factura que lo usan", page.Messages());
         // The refused deletion leaves the good unchanged.
         Assert.Equal("Curso", Page("DSP", "SVCU000001").Field("W0002BIENESSERVICIOSDESCRIPCION"));
      }
   }

   /// rdeterminasiguientebienserviciogrupo proposes the next code of a group's goods, run in-process on
   /// a database made anew from the schema.
   public class NextGoodOfGroupProcedureTests
   {
      /// <summary>
      /// The procedure's own database file: the constructor deletes it, lets the first call
      /// recreate it, then seeds it directly.
      /// </summary>
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public NextGoodOfGroupProcedureTests( )
      {
         // xUnit builds this class for each test, so deleting here means no rows are left over
         // from another test.
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         Next("GR1");  // makes the database
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            // GR1 gets SVCU000002, SVCU000009 and OTRO; GR2, with group code RE, gets no goods.
            new SqliteCommand("INSERT INTO FEFamilias VALUES ('EMP1', 'FAM1', 'Servicios', 'SV');" +
                              "INSERT INTO FEGrupos VALUES ('EMP1', 'FAM1', 'GR1', 'Cursos', 'S', '', '', '', '', '', 'S', 'CU'), ('EMP1', 'FAM1', 'GR2', 'Rentas', 'S', '', '', '', '', '', 'S', 'RE');" +
                              "INSERT INTO FEBienesServicios (CveFteMT, BienesServiciosId, BienesServiciosDescripcion, BienesServiciosDescripcionExtendida, FamiliasId, GruposId, BienesServiciosCuenta01, BienesServiciosCuenta02, BienesServiciosCuenta03, BienesServiciosCuenta04, BienesServiciosCuenta05, UnidadMedidaId, BienesServiciosPrecio, BienesServiciosPrecioFijo, BienesServiciosAsignarDescuento) VALUES " +
                              "('EMP1', 'SVCU000002', 'a', '', 'FAM1', 'GR1', '', '', '', '', '', 'E48', 1, 'S', 'S'), ('EMP1', 'SVCU000009', 'b', '', 'FAM1', 'GR1', '', '', '', '', '', 'E48', 1, 'S', 'S'), ('EMP1', 'OTRO', 'c', '', 'FAM1', 'GR1', '', '', '', '', '', 'E48', 1, 'S', 'S')", c).ExecuteNonQuery();
         }
      }

      static string Next( string grupo )
      {
         string cveFteMT = "EMP1", familia = "FAM1", nuevo;
         // Company, family and group go in by ref and the proposed code comes out; only that code
         // is returned.
         new rdeterminasiguientebienserviciogrupo().execute(ref cveFteMT, ref familia, ref grupo, out nuevo);
         return nuevo;
      }

      [Fact]
      public void NextCodeFollowsTheHighestOfTheGroupWithItsPrefixes( )
      {
         // The highest code of GR1 under SV and CU is SVCU000009, so the next is SVCU000010, still
         // six digits. The unused 000001 is not reused.
         Assert.Equal("SVCU000010", Next("GR1"));
         // GR2 has no goods, so its numbering starts at 000001 after SV and RE.
         Assert.Equal("SVRE000001", Next("GR2"));
      }
   }
}
