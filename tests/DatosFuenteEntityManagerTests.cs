/*
 * Exercises the emitter maintenance page in its INS, UPD, DSP and DLT modes by submitting forms to
 * the running host. It checks the page fields, the page messages, and the FEDatosFuente row
 * through SQL. Each test builds its own host; the constructor opens the page once to create the
 * database and adds the EMP1 source that every URL names. AddCompany is the shared valid insert.
 * The update tests submit only the field they change, to show that the rest of the stored row
 * survives.
 */
using System;
using System.Text;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 027: the transaction of the data sources (emitters) tdatosfuente, hosted by
   /// entitymanagerdatosfuente.aspx, through the running host; its certificate and key are files
   /// uploaded with the form.
   public class DatosFuenteEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public DatosFuenteEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerdatosfuente.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// <summary>
      /// Every URL has the form mode,EMP1,id, so one helper serves insert (id 0), display, update
      /// and delete.
      /// </summary>
      Browser Page( string mode, int id )
      {
         return host.NewBrowser().Open("entitymanagerdatosfuente.aspx?" + mode + ",EMP1," + id + ",");
      }

      Browser AddCompany( int id )
      {
         // The RFC is sent in lower case; the display test expects it back in upper case.
         return Page("INS", 0).Submit("W0002EENTER.", "W0002DATOSFUENTEID", "" + id, "W0002DATOSFUENTETIPOPERSONA", "M",
                                      "W0002DATOSFUENTERAZONSOCIAL", "Empresa Uno SA", "W0002DATOSFUENTERFC", "eun010101aa1", "W0002DATOSFUENTECALLE", "Reforma",
                                      "W0002DATOSFUENTECIUDAD", "Cuauhtemoc", "W0002DATOSFUENTEESTADO", "CDMX", "W0002DATOSFUENTEPAIS", "Mexico");
      }

      [Fact]
      public void AddedEmitterIsShownWithItsFullName( )
      {
         Browser page = AddCompany(1);
         Assert.Equal("entitymanagerdatosfuente.aspx?DSP,EMP1,1,", page.Url);
         Assert.Equal("EUN010101AA1", page.Field("W0002DATOSFUENTERFC"));
         // With person type M and no name sent, the full name shown equals the company name.
         Assert.Equal("Empresa Uno SA", page.Field("W0002DATOSFUENTENOMBRECOMPLETO"));
      }

      [Fact]
      public void RequiredDataIsAskedFor( )
      {
         // Type F with only the id leaves the name, RFC, street, city, state and country empty.
         // The six errors must come in exactly this order, and the DSP check below shows that
         // nothing was stored.
         Browser page = Page("INS", 0).Submit("W0002EENTER.", "W0002DATOSFUENTEID", "1", "W0002DATOSFUENTETIPOPERSONA", "F");
         Assert.Equal(new[] { "Error - Por el tipo persona seleccionado, debe de indicar el campo de Nombre", "Error - Indique un RFC",
                              "Error - Dato de calle requerido, favor de indicar la calle", "Error - Dato de municipio requerido, favor de indicar municipio",
                              "Error - Dato de estado requerido, favor de indicar estado", "Error - Dato de país requerido, favor de indicar país" }, page.Messages());
         Assert.Contains("El registro no existe", Page("DSP", 1).Messages());
      }

      [Fact]
      public void CertificateIsUploadedAndKeptWhenOtherDataChanges( )
      {
         AddCompany(1);
         // The file name emisor.cer is stored split into name and extension. The '<' in the
         // password checks that the password is kept verbatim.
         Page("UPD", 1).SubmitFile("W0002EENTER.", "W0002DATOSFUENTEARCHIVOCERTIFICADO", "emisor.cer", Encoding.ASCII.GetBytes("CERT-123"),
                                   "W0002DATOSFUENTECLAVECERTIFICADO", "sec<reto");
         // This update sends no file and no password, yet the scalar below must still show both
         // from the previous update.
         Page("UPD", 1).Submit("W0002EENTER.", "W0002DATOSFUENTECOLONIA", "Centro");
         // CAST AS TEXT turns the stored file bytes back into CERT-123, so the whole row compares
         // as one string.
         Assert.Equal("CERT-123|emisor|cer|sec<reto|Centro", SerieEntityManagerTests.Scalar(host,
            "SELECT CAST(DatosFuenteArchivoCertificado AS TEXT) || '|' || DatosFuenteNombreArchivoCer || '|' || DatosFuenteTipoArchivoCer || '|' || DatosFuenteClaveCertificado || '|' || DatosFuenteColonia FROM FEDatosFuente"));
         Assert.Contains("emisor.cer", Page("DSP", 1).Html);
      }

      [Fact]
      public void SessionKeyStaysOffThePageAndIsKeptWhenOtherDataChanges( )
      {
         AddCompany(1);
         // The session key is written with SQL rather than through the form; the update page must
         // neither show it nor clear it on save.
         host.Sql("UPDATE FEDatosFuente SET DatosFuenteClaveSesion33 = 'sesion-4711'");
         Browser page = Page("UPD", 1);
         Assert.DoesNotContain("sesion-4711", page.Html);
         page.Submit("W0002EENTER.", "W0002DATOSFUENTECOLONIA", "Centro");
         // RTRIM strips padding from the stored key before the comparison.
         Assert.Equal("sesion-4711|Centro", SerieEntityManagerTests.Scalar(host,
            "SELECT RTRIM(DatosFuenteClaveSesion33) || '|' || DatosFuenteColonia FROM FEDatosFuente"));
      }

      [Fact]
      public void EmitterIsDeletedUnlessItsCertificatesUseIt( )
      {
         AddCompany(1);
         AddCompany(2);
         // Nothing uses emitter 2, so its delete succeeds and DSP then reports the record missing.
         Page("DLT", 2).Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", 2).Messages());
         // A certificate-and-key row for emitter 1 now refers to it. That row must block the
         // delete and leave the record still displayable.
         host.Sql("INSERT INTO FEDatosFuenteCertificadoLlave VALUES ('EMP1', 1, 1, '2020-01-01', '2030-01-01', '001', 'x')");
         Browser page = Page("DLT", 1).Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Certificados y llaves del emisor que lo usan", page.Messages());
         Assert.Equal("Empresa Uno SA", Page("DSP", 1).Field("W0002DATOSFUENTERAZONSOCIAL"));
      }
   }
}
