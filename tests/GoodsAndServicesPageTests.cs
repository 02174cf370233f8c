/*
 * Drives the goods and services page through a running host: add, find, change, delete,
 * persistence across a restart, next/previous navigation, duplicate keys, range checks and an
 * unknown family. The constructor's first Find makes the database. It then inserts the family,
 * group and unit of measure that Add refers to. Add submits ENTER with every field on a fresh
 * page. Find submits GET with the key and returns the page, whose Mode field reads UPD when the
 * record exists and INS when it does not.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 016: the goods and services page tbienesservicios.aspx, through the running host.
   public class GoodsAndServicesPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public GoodsAndServicesPageTests( )
      {
         // Key "none" is never added; this read only makes the database.
         Find("none");  // the first read makes the database from the schema
         host.Sql("INSERT INTO FEFamilias (CveFteMT, FamiliasId, FamiliasDescripcion, FamiliasPrefijo) VALUES ('EMP1', 'FAM1', 'Papeleria', 'PA')");
         host.Sql("INSERT INTO FEGrupos (CveFteMT, FamiliasId, GruposId, GruposDescripcion, GruposTipoIngreso, GruposCuenta01, GruposCuenta02, GruposCuenta03, GruposCuenta04, GruposCuenta05, GruposPermiteModificarPorArticulo, GruposPrefijo) VALUES ('EMP1', 'FAM1', 'GR1', 'Lapices', 'I', '1', '2', '3', '4', '5', 'S', 'LA')");
         host.Sql("INSERT INTO FEUnidadMedida (CveFteMT, UnidadMedidaId, UnidadMedidaDescripcion, UnidadMedidaDescripcionCorta) VALUES ('EMP1', 'PZA', 'Pieza', 'pz')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Add( string id, string description, string price )
      {
         // FAM1, GR1 and PZA are the rows inserted by the constructor; an unknown family is
         // refused, as UnknownFamilyIsRefused shows.
         return host.NewBrowser().Open("tbienesservicios.aspx").Submit("EENTER.",
            "CVEFTEMT", "EMP1", "BIENESSERVICIOSID", id, "BIENESSERVICIOSDESCRIPCION", description,
            "FAMILIASID", "FAM1", "GRUPOSID", "GR1", "UNIDADMEDIDAID", "PZA", "BIENESSERVICIOSPRECIO", price);
      }

      Browser Find( string id )
      {
         return host.NewBrowser().Open("tbienesservicios.aspx").Submit("EGET.", "CVEFTEMT", "EMP1", "BIENESSERVICIOSID", id);
      }

      [Fact]
      public void AddedRecordIsFoundChangedAndDeleted( )
      {
         Assert.Equal(new[] { "Datos agregados" }, Add("LAP01", "Lapiz HB", "12.50").Messages());

         Browser page = Find("LAP01");
         Assert.Equal("UPD", page.Field("Mode"));
         Assert.Equal("Lapiz HB", page.Field("BIENESSERVICIOSDESCRIPCION"));
         Assert.Equal("Papeleria", page.Field("FAMILIASDESCRIPCION"));
         Assert.Equal("12.50", page.Field("BIENESSERVICIOSPRECIO"));

         // The page came from Find in UPD mode, so ENTER changes the existing record.
         page.Submit("EENTER.", "BIENESSERVICIOSDESCRIPCION", "Lapiz 2B", "BIENESSERVICIOSPRECIO", "13.75");
         Assert.Equal(new[] { "Datos modificados" }, page.Messages());
         Assert.Equal("13.75", Find("LAP01").Field("BIENESSERVICIOSPRECIO"));

         Find("LAP01").Submit("EDELETE.");
         // After the delete, a fresh Find lands in INS mode, meaning the key is no longer stored.
         Assert.Equal("INS", Find("LAP01").Field("Mode"));
      }

      [Fact]
      public void RecordIsThereAfterRestart( )
      {
         Add("LAP01", "Lapiz HB", "12.50");
         // Stopping and starting the host between writing and reading shows that the record is
         // kept in the database, not in the running process.
         host.Stop();
         host.Start();
         Assert.Equal("Lapiz HB", Find("LAP01").Field("BIENESSERVICIOSDESCRIPCION"));
      }

      [Fact]
      public void NextAndPreviousWalkTheKeysInOrder( )
      {
         Add("A01", "Uno", "1");
         Add("B02", "Dos", "2");
         // NEXT from A01 reaches B02, the next key in order, and PREVIOUS walks back.
         Browser page = Find("A01").Submit("ENEXT.");
         Assert.Equal("B02", page.Field("BIENESSERVICIOSID"));
         Assert.Equal("A01", page.Submit("EPREVIOUS.").Field("BIENESSERVICIOSID"));
      }

      [Fact]
      public void SecondRecordWithTheSameKeyIsRefused( )
      {
         Add("LAP01", "Lapiz HB", "12.50");
         Assert.Equal(new[] { "El registro ya existe" }, Add("LAP01", "Otro", "1").Messages());
         // The refused second add left the first record's description unchanged.
         Assert.Equal("Lapiz HB", Find("LAP01").Field("BIENESSERVICIOSDESCRIPCION"));
      }

      [Fact]
      public void OutOfRangePriceGivesThePagesMessage( )
      {
         // A negative price is refused with the page's range message, and Find then shows that no
         // record was kept.
         Assert.Contains("Número no válido", Add("LAP01", "Lapiz HB", "-5").Messages());
         Assert.Equal("INS", Find("LAP01").Field("Mode"));
      }

      [Fact]
      public void UnknownFamilyIsRefused( )
      {
         // The description and price are left out; the refusal is caused by the family NOPE.
         Browser page = host.NewBrowser().Open("tbienesservicios.aspx").Submit("EENTER.",
            "CVEFTEMT", "EMP1", "BIENESSERVICIOSID", "LAP01", "FAMILIASID", "NOPE", "GRUPOSID", "GR1", "UNIDADMEDIDAID", "PZA");
         Assert.Contains("No existe 'Familia'.", page.Messages());
         Assert.Equal("INS", Find("LAP01").Field("Mode"));
      }
   }
}
