using Xunit;

namespace Facturacion.Tests
{
   /// The K2B frame pages of part 062, through the running host.
   public class K2BPagesTests : System.IDisposable
   {
      readonly WebHost host = new WebHost();

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void PageWithoutItsOwnStyleSheetGetsTheTheme( )
      {
         // The body starts hidden for the generator's scripts; the theme shows it.
         Assert.Contains("href=\"K2B3.css\"", host.NewBrowser().Open("wwcliente.aspx").Html);
      }

      [Fact]
      public void NotAuthorizedPageNamesTheActivity( )
      {
         Browser page = host.NewBrowser().Open("k2bnotauthorized.aspx?Cliente,TCliente,Update,,WWCliente");
         Assert.Equal(new[] { "No tiene autorización para Update Cliente (WWCliente)." }, page.Messages());
      }
   }
}
