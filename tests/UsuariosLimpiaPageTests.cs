/*
 * Drives the users form end to end: each test adds, loads, browses or deletes users by posting the
 * form's events with field values, then checks the page's messages, the fields shown or the table
 * read back with SQL. xUnit builds a new instance of the class for each test, so every test gets
 * its own host and database, and Dispose stops that host.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 032: the form of the system's users tusuarioslimpia (XI000063), hosted by
   /// entitymanagerusuarioslimpia.aspx, through the running host.
   public class UsuariosLimpiaPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public UsuariosLimpiaPageTests( )
      {
         Form().Submit("W0002ELSCR.", "W0002CVEUSR", "NADIE");  // makes the database
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Form( )
      {
         // Each call opens a new browser, so every helper below starts from a new session and a
         // blank form.
         return host.NewBrowser().Open("entitymanagerusuarioslimpia.aspx?INS,EMP1,");
      }

      Browser Add( string user, params string[] fieldValues )
      {
         // Key and name go first and the caller's pairs after them: Add("ana", "W0002ACCPERUSU",
         // "2") posts W0002CVEUSR=ana, W0002NOMUSR=Nombre de ana and W0002ACCPERUSU=2.
         string[] all = new string[fieldValues.Length + 4];
         new[] { "W0002CVEUSR", user, "W0002NOMUSR", "Nombre de " + user }.CopyTo(all, 0);
         fieldValues.CopyTo(all, 4);
         return Form().Submit("W0002EENTER.", all);
      }

      Browser Load( string user )
      {
         return Form().Submit("W0002ELSCR.", "W0002CVEUSR", user);
      }

      [Fact]
      public void UserIsAddedLoadedAndChanged( )
      {
         Assert.Equal(new[] { "Datos agregados" }, Add("ana", "W0002TPOAUTUSR", "C", "W0002ACCPERUSU", "2", "W0002FECAUSU", "01/02/2024").Messages());
         // The key was typed in lower case and is found in upper case; the name also comes back
         // upper-cased.
         Browser page = Load("ANA");
         Assert.Equal("NOMBRE DE ANA", page.Field("W0002NOMUSR"));
         Assert.Equal("C", page.Field("W0002TPOAUTUSR"));
         Assert.Equal("01/02/2024", page.Field("W0002FECAUSU"));
         // The same browser still holds the loaded record, so this enter changes that record
         // instead of adding one.
         page.Submit("W0002EENTER.", "W0002PUESTOUSUARIO", "Contadora");
         Assert.Equal(new[] { "Datos modificados" }, page.Messages());
         Assert.Equal("CONTADORA", SerieEntityManagerTests.Scalar(host, "SELECT PuestoUsuario FROM XI000063 WHERE CveUsr = 'ANA'"));
      }

      [Fact]
      public void UsersAreBrowsedInKeyOrder( )
      {
         Add("luis");
         Add("ana");
         // The users were added out of key order, so reaching ANA first shows that browsing
         // follows the key, not the order of insertion.
         Browser page = Form().Submit("W0002EFIRST.");
         Assert.Equal("ANA", page.Field("W0002CVEUSR"));
         Assert.Equal("LUIS", page.Submit("W0002ENEXT.").Field("W0002CVEUSR"));
      }

      [Fact]
      public void ValuesOutOfRangeAreRefused( )
      {
         Assert.Equal(new[] { "Campo Accesos permitidos usuario fuera de rango" }, Add("pepe", "W0002ACCPERUSU", "9").Messages());
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM XI000063"));
      }

      [Fact]
      public void UserIsDeletedUnlessASessionIsOpen( )
      {
         Add("luis");
         // A row in the other table naming LUIS is what blocks the delete; once it is removed, the
         // same delete goes through.
         host.Sql("INSERT INTO XI000999 (CveSesionTonalli, CveUsr) VALUES (1, 'LUIS')");
         Assert.Equal(new[] { "No se puede eliminar: hay registros de Sesiones abiertas que lo usan" }, Load("LUIS").Submit("W0002EDELETE.").Messages());
         host.Sql("DELETE FROM XI000999");
         Assert.Equal(new[] { "Datos eliminados" }, Load("LUIS").Submit("W0002EDELETE.").Messages());
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM XI000063"));
      }
   }
}
