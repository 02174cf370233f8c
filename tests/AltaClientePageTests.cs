/*
 * Drives the customer form the way a browser would. Each test posts an event such as EENTER.,
 * EGET. or EDELETE. with name/value pairs, then reads the page's messages and fields. It also
 * reads the FECliente rows directly through SerieEntityManagerTests.Scalar. xUnit builds a new
 * instance for each test, so every test gets its own WebHost, seeded by the constructor with one
 * company, EMP1, and Dispose ends that host. Customers come in through the form itself (Add),
 * while the invoice that blocks a deletion is inserted with raw SQL.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 011: the customer registration form taltacliente.aspx (a plain transaction form with
   /// browse buttons), through the running host.
   public class AltaClientePageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public AltaClientePageTests( )
      {
         host.NewBrowser().Open("taltacliente.aspx").Submit("EGET.", "CVEFTEMT", "EMP1", "CLIENTEID", "1");  // makes the database
         // Add's customers need this company: the same form posted with EMP9, which has no row
         // here, is refused.
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// <summary>
      /// Each call opens the empty form in a browser newly taken from the host. A test that needs
      /// the loaded page's state keeps the returned Browser and submits on it again, as
      /// CustomerIsFetchedChangedAndBrowsed does.
      /// </summary>
      Browser Form( )
      {
         return host.NewBrowser().Open("taltacliente.aspx");
      }

      /// <summary>
      /// A null company gives a natural person (F) with the name; otherwise it gives a company (M)
      /// with the business name and an empty name. Company key and RFC go in lower case, and the
      /// first test finds them stored as EMP1 and XAXX010101000.
      /// </summary>
      Browser Add( string id, string name, string company )
      {
         return Form().Submit("EENTER.", "CVEFTEMT", "emp1", "CLIENTEID", id, "CLIENTETIPOPERSONA", company == null ? "F" : "M",
                              "CLIENTENOMBRE", name ?? "", "CLIENTERAZONSOCIAL", company ?? "", "CLIENTERFC", "xaxx010101000");
      }

      [Fact]
      public void CustomerIsAddedAndTheFormClearsForTheNext( )
      {
         Browser page = Add("1", "Ana", null);
         Assert.Equal(new[] { "Datos agregados" }, page.Messages());
         // After a successful insert the form resets for the next customer, which shows as
         // CLIENTEID 0.
         Assert.Equal("0", page.Field("CLIENTEID"));
         // SQLite's || joins the three columns: the name, the RFC upper-cased from Add's
         // xaxx010101000, and F because Add had no company.
         Assert.Equal("Ana|XAXX010101000|F", SerieEntityManagerTests.Scalar(host, "SELECT ClienteNombre || '|' || ClienteRFC || '|' || ClienteTipoPersona FROM FECliente WHERE CveFteMT = 'EMP1' AND ClienteId = 1"));
      }

      [Fact]
      public void CustomerIsFetchedChangedAndBrowsed( )
      {
         Add("1", "Ana", null);
         Add("2", null, "Beta SA");
         // EGET. with the key loads customer 1 and puts the form in UPD mode, so the next EENTER.
         // on this same page changes that customer instead of adding one.
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CLIENTEID", "1");
         Assert.Equal("Ana", page.Field("CLIENTENOMBRE"));
         Assert.Equal("UPD", page.Field("Mode"));
         page.Submit("EENTER.", "CLIENTECOLONIA", "Centro");
         Assert.Equal(new[] { "Datos modificados" }, page.Messages());
         Assert.Equal("Centro", page.Field("CLIENTECOLONIA"));
         // EFIRST. lands on customer 1 and ENEXT. moves to the record after it, customer 2, added
         // as the company Beta SA.
         page = Form().Submit("EFIRST.").Submit("ENEXT.");
         Assert.Equal("Beta SA", page.Field("CLIENTERAZONSOCIAL"));
      }

      [Fact]
      public void MissingDataSourceOrWrongPersonTypeIsRefused( )
      {
         Browser page = Form().Submit("EENTER.", "CVEFTEMT", "EMP9", "CLIENTEID", "1", "CLIENTENOMBRE", "Ana");
         Assert.Equal(new[] { "No existe 'Fuente de datos (Empresas)'." }, page.Messages());
         // X is neither of the person types Add sends (F and M), so the field is out of range.
         page = Form().Submit("EENTER.", "CVEFTEMT", "EMP1", "CLIENTEID", "1", "CLIENTETIPOPERSONA", "X");
         Assert.Equal(new[] { "Campo Tipo Persona fuera de rango" }, page.Messages());
         // Neither refusal saved anything: the customer table is still empty.
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM FECliente"));
      }

      [Fact]
      public void CustomerIsDeletedUnlessInvoiced( )
      {
         Add("1", "Ana", null);
         Add("2", null, "Beta SA");
         // An invoice of customer 1 is inserted directly, with fixed dates and empty strings in
         // the listed columns, so that deleting that customer finds a Facturas row using it.
         host.Sql("INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasUUID, FacturasSelloSAT, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) " +
                  "VALUES ('EMP1', 10, 1, 'A', 1, 'N', '2024-01-01', '', '', '2024-01-01', '', '', '', '', '', '2024-01-01', '', '', '', '2024-01-01', '', '', '')");
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CLIENTEID", "1").Submit("EDELETE.");
         Assert.Equal(new[] { "No se puede eliminar: hay registros de Facturas que lo usan" }, page.Messages());
         page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CLIENTEID", "2").Submit("EDELETE.");
         Assert.Equal(new[] { "Datos eliminados" }, page.Messages());
         // GROUP_CONCAT over what remains gives 1: customer 2 was deleted and the invoiced
         // customer 1 stayed.
         Assert.Equal("1", SerieEntityManagerTests.Scalar(host, "SELECT GROUP_CONCAT(ClienteId) FROM FECliente"));
      }
   }
}
