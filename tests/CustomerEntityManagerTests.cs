/*
 * Exercises the customer entity manager in its INS, UPD, DSP and DLT modes through a WebHost. The
 * constructor opens a display page to create the database and adds fund source EMP1, which every
 * URL names. Add submits the insert form with name/value pairs. Tests then check the resulting
 * URL, fields and messages, and direct SQL supplies an invoice for the refused delete.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 026: the customer transaction tcliente, hosted by entitymanagercliente.aspx, through the
   /// running host.
   public class CustomerEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public CustomerEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagercliente.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Page( string mode, long id )
      {
         // The URL is mode, fund and customer id, with a trailing comma.
         return host.NewBrowser().Open("entitymanagercliente.aspx?" + mode + ",EMP1," + id + ",");
      }

      Browser Add( params string[] fieldValues )
      {
         // Insert mode uses id 0, and the id is assigned on save: the first customer gets 1, the
         // next 2.
         return Page("INS", 0).Submit("W0002EENTER.", fieldValues);
      }

      Browser AddAna( )
      {
         // The RFC is entered in lower case, and the page shows it upper-cased.
         return Add("W0002CLIENTETIPOPERSONA", "F", "W0002CLIENTENOMBRE", "Ana", "W0002CLIENTEAPELLIDOPATERNO", "Ruiz",
                    "W0002CLIENTERFC", "ruia800101ab1", "W0002CLIENTEPAIS", "Mexico");
      }

      [Fact]
      public void AddedCustomerTakesTheNextIdAndIsShown( )
      {
         Browser page = AddAna();
         // A successful insert redirects to display mode for the new id.
         Assert.Equal("entitymanagercliente.aspx?DSP,EMP1,1,", page.Url);
         Assert.Equal("Ana", page.Field("W0002CLIENTENOMBRE"));
         Assert.Equal("RUIA800101AB1", page.Field("W0002CLIENTERFC"));
         page = Add("W0002CLIENTETIPOPERSONA", "M", "W0002CLIENTERAZONSOCIAL", "Papeleria SA", "W0002CLIENTEPAIS", "Mexico");
         Assert.Equal("2", page.Field("W0002CLIENTEID"));
      }

      [Fact]
      public void MissingFieldsGiveThePagesMessages( )
      {
         Browser page = Add("W0002CLIENTETIPOPERSONA", "F", "W0002CLIENTEPAIS", "");
         // A type "F" customer needs a name, and the empty country adds the second error, in this
         // order.
         Assert.Equal(new[] { "Error - Por el tipo de persona seleccionado, favor de indicar Nombre", "Error - Dato de país requerido, favor de indicar país" }, page.Messages());
         // The refused insert stored nothing, so id 1 does not exist.
         Assert.Contains("El registro no existe", Page("DSP", 1).Messages());
      }

      [Fact]
      public void UnknownPersonTypeAndDataSourceAreRefused( )
      {
         Browser page = host.NewBrowser().Open("entitymanagercliente.aspx?INS,EMP9,0,").Submit("W0002EENTER.",
            "W0002CLIENTETIPOPERSONA", "X", "W0002CLIENTEPAIS", "Mexico");
         // EMP9 is not in XI000003, so one submit reports both the unknown fund and the bad type.
         Assert.Equal(new[] { "No existe 'Fuente de datos (Empresas)'.", "Campo Tipo Persona fuera de rango" }, page.Messages());
      }

      [Fact]
      public void CustomerIsChangedInUpdateModeAndShownInDisplayMode( )
      {
         AddAna();
         Browser page = Page("UPD", 1);
         Assert.Equal("Ana", page.Field("W0002CLIENTENOMBRE"));
         page.Submit("W0002EENTER.", "W0002CLIENTENOMBRE", "Ana Maria", "W0002CLIENTECIUDAD", "Puebla");
         Assert.Empty(page.Messages());
         page = Page("DSP", 1);
         Assert.Equal("Ana Maria", page.Field("W0002CLIENTENOMBRE"));
         Assert.Equal("Puebla", page.Field("W0002CLIENTECIUDAD"));
         // Display mode has no enter button.
         Assert.DoesNotContain("W0002EENTER.", page.Html);
      }

      [Fact]
      public void CustomerIsDeleted( )
      {
         AddAna();
         Browser page = Page("DLT", 1);
         // Delete mode first asks for confirmation.
         Assert.Equal(new[] { "Confirme la eliminación" }, page.Messages());
         // Opened directly, it returns to itself: the record is gone, no longer to be confirmed.
         page = page.Submit("W0002EENTER.");
         Assert.Equal("entitymanagercliente.aspx?DLT,EMP1,1,", page.Url);
         Assert.Equal(new[] { "El registro no existe" }, page.Messages());
      }

      [Fact]
      public void CustomerWithInvoicesIsNotDeleted( )
      {
         AddAna();
         // Every listed column of FEFacturas gets a value, and ClienteId 1 ties invoice 10 to the
         // customer just added.
         host.Sql("INSERT INTO FEFacturas (CveFteMT, FacturasId, ClienteId, SerieId, SerieFolioId, FacturasEstado, FacturasFechaRegistro, FacturasFechaHoraRegistro, FacturasUsuarioRegistro, FacturasFechaImpresion, FacturasFechaHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, FacturasUUID, FacturasSelloSAT, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela) " +
                  "VALUES ('EMP1', 10, 1, 'A', 1, 'N', '2024-01-01', '', '', '2024-01-01', '', '', '', '', '', '2024-01-01', '', '', '', '2024-01-01', '', '', '')");
         Browser page = Page("DLT", 1).Submit("W0002EENTER.");
         // The delete is refused and the customer is still there to display.
         Assert.Contains("No se puede eliminar: hay registros de Facturas que lo usan", page.Messages());
         Assert.Equal("Ana", Page("DSP", 1).Field("W0002CLIENTENOMBRE"));
      }
   }
}
