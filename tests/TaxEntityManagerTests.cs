/*
 * Drives the taxes page through the running host. Each test gets a new host whose database is
 * created by the first page load, with emitter EMP1 inserted. Page opens a tax by mode and number.
 * Add inserts a tax of type T with the IVA prefix and a given rate. The tests cover numbering,
 * editing, deleting, rejecting a negative rate, and blocking the delete of a tax that a group
 * uses.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 047: the taxes transaction timpuestos, hosted by entitymanagerimpuestos.aspx, through the
   /// running host.
   public class TaxEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public TaxEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerimpuestos.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Page( string mode, int id )
      {
         // The tax number is the only key after the emitter. INS passes 0 because the page assigns
         // the number.
         return host.NewBrowser().Open("entitymanagerimpuestos.aspx?" + mode + ",EMP1," + id + ",");
      }

      Browser Add( string description, string rate )
      {
         return Page("INS", 0).Submit("W0002EENTER.", "W0002IMPUESTOSDESCRIPCION", description, "W0002IMPUESTOSPEFIJOS", "IVA",
                                      "W0002IMPUESTOSTASA", rate, "W0002IMPUESTOSTIPO", "T");
      }

      [Fact]
      public void AddedTaxesAreNumberedInTurn( )
      {
         Browser page = Add("IVA", "16");
         Assert.Equal("entitymanagerimpuestos.aspx?DSP,EMP1,1,", page.Url);
         // The rate is shown with two decimals, so an entered 16 reads as "16.00".
         Assert.Equal("16.00", page.Field("W0002IMPUESTOSTASA").Trim());
         // Numbers are assigned in turn, so the second tax added gets 2.
         Assert.Equal("2", Add("IVA frontera", "8").Field("W0002IMPUESTOSID"));
      }

      [Fact]
      public void TaxIsChanged( )
      {
         Add("IVA", "16");
         Page("UPD", 1).Submit("W0002EENTER.", "W0002IMPUESTOSDESCRIPCION", "IVA general", "W0002IMPUESTOSTASA", "15.5");
         Browser page = Page("DSP", 1);
         Assert.Equal("IVA general", page.Field("W0002IMPUESTOSDESCRIPCION"));
         // An entered 15.5 is stored and shown as "15.50".
         Assert.Equal("15.50", page.Field("W0002IMPUESTOSTASA").Trim());
      }

      [Fact]
      public void TaxIsDeleted( )
      {
         Add("IVA", "16");
         Page("DLT", 1).Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", 1).Messages());
      }

      [Fact]
      public void OutOfRangeRateGivesThePagesMessage( )
      {
         Assert.Equal(new[] { "Número no válido" }, Add("IVA", "-5").Messages());
         // The refused rate left no row behind, so tax 1 does not exist.
         Assert.Contains("El registro no existe", Page("DSP", 1).Messages());
      }

      [Fact]
      public void TaxAssignedToAGroupIsNotDeleted( )
      {
         Add("IVA", "16");
         // A group assignment that uses tax 1 is what blocks the delete below.
         host.Sql("INSERT INTO FEAsignaImpuestoGrupo (CveFteMT, FamiliasId, GruposId, ImpuestosId) VALUES ('EMP1', 'FAM1', 'GR1', 1)");
         Browser page = Page("DLT", 1).Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Asignación de impuesto a grupo que lo usan", page.Messages());
         Assert.Equal("IVA", Page("DSP", 1).Field("W0002IMPUESTOSDESCRIPCION"));
      }
   }
}
