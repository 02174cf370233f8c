/*
 * Tests the e-mail configuration transaction temailconfig.aspx, which moves through records with
 * EFIRST, ELAST and EPREVIOUS, saves with EENTER and removes with EDELETE. The constructor's
 * EFIRST on the empty host creates the database, and fund source EMP1 is then added. Add always
 * sends the same sender, port, authentication and login, varying only key and server.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 037: the e-mail configuration transaction temailconfig.aspx (its own page, no master
   /// page), through the running host.
   public class EmailConfigPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public EmailConfigPageTests( )
      {
         host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Add( string fuente, string id, string server )
      {
         return host.NewBrowser().Open("temailconfig.aspx").Submit("EENTER.", "CVEFTEMT", fuente, "EMAILCONFIGID", id,
            "EMAILCONFIGDE", "facturas@emp1.test", "EMAILCONFIGSERVIDORSMTP", server, "EMAILCONFIGSERVIDORSMTPPUERTO", "2525",
            "EMAILCONFIGAUTENTICACION", "1", "EMAILCONFIGLOGIN", "usuario");
      }

      [Fact]
      public void ConfigurationIsAddedChangedAndDeleted( )
      {
         // The fund is entered as "emp1" and stored as "EMP1".
         Assert.Contains("Datos agregados", Add("emp1", "1", "127.0.0.1").Messages());
         Browser page = host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.");
         // A fetched existing record puts the page in update mode.
         Assert.Equal(new[] { "EMP1", "1", "facturas@emp1.test", "2525", "1", "UPD" },
                      new[] { page.Field("CVEFTEMT"), page.Field("EMAILCONFIGID"), page.Field("EMAILCONFIGDE"), page.Field("EMAILCONFIGSERVIDORSMTPPUERTO"), page.Field("EMAILCONFIGAUTENTICACION"), page.Field("Mode") });
         page.Submit("EENTER.", "EMAILCONFIGSERVIDORSMTPPUERTO", "587", "EMAILCONFIGAUTENTICACION", "");
         Assert.Contains("Datos modificados", page.Messages());
         Assert.Equal("587", page.Field("EMAILCONFIGSERVIDORSMTPPUERTO"));
         // Clearing the authentication field leaves no value on the page.
         Assert.Null(page.Field("EMAILCONFIGAUTENTICACION"));
         Assert.Contains("Datos eliminados", page.Submit("EDELETE.").Messages());
         // After the delete, no configuration is left to browse.
         Assert.Contains("No hay registros para recorrer", host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.").Messages());
      }

      [Fact]
      public void UnknownDataSourceOrRepeatedKeyIsRefused( )
      {
         Assert.Contains("No existe 'Fuente de datos (Empresas)'.", Add("NOEXISTE", "1", "127.0.0.1").Messages());
         Add("EMP1", "1", "127.0.0.1");
         Add("EMP1", "2", "localhost");
         Assert.Contains("El registro ya existe", Add("EMP1", "2", "otro").Messages());
         Browser page = host.NewBrowser().Open("temailconfig.aspx").Submit("ELAST.");
         Assert.Equal("localhost", page.Field("EMAILCONFIGSERVIDORSMTP"));
         Assert.Equal("127.0.0.1", page.Submit("EPREVIOUS.").Field("EMAILCONFIGSERVIDORSMTP"));
      }
   }
}
