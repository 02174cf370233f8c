/*
 * Drives the group transaction as it is reached from a family's page through a running host. A
 * group is inserted with the grid's DOINSERT, then changed. Next, a goods item referring to the
 * group is added through its own entity manager, which blocks the group's deletion until that row
 * is removed. The constructor opens the family page once to make the database, then inserts the
 * company, the family and the unit of measure that the goods item needs.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// The groups' transaction tgrupos (062), hosted by entitymanagergrupos.aspx, as the family's page
   /// (entitymanagerfamilias.aspx, 053 familiasgruposwc) reaches it, through the running host.
   public class GruposEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public GruposEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerfamilias.aspx?DSP,EMP1,FAM1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Sql("INSERT INTO FEFamilias VALUES ('EMP1', 'FAM1', 'Servicios', 'SV')");
         host.Sql("INSERT INTO FEUnidadMedida VALUES ('EMP1', 'E48', 'Unidad de servicio', 'Servicio')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void GroupIsAddedChangedAndDeletedFromItsFamilysPage( )
      {
         const string family = "entitymanagerfamilias.aspx?DSP,EMP1,FAM1,";
         // DOINSERT on the family's groups grid leads to the insert form; ENTER there creates GR2
         // under EMP1/FAM1.
         Browser page = host.NewBrowser().Open(family).Submit("W0002E'DOINSERT'.")
                            .Submit("W0002EENTER.", "W0002GRUPOSID", "GR2", "W0002GRUPOSDESCRIPCION", "Rentas", "W0002GRUPOSPERMITEMODIFICARPORARTICULO", "N", "W0002GRUPOSPREFIJO", "RE");
         // After inserting, the browser lands on the new group in display mode.
         Assert.Equal("entitymanagergrupos.aspx?DSP,EMP1,FAM1,GR2,", page.Url);
         Assert.Equal("Rentas", page.Open(family).Field("W0002GRUPOSDESCRIPCION_0001"));
         page.Open("entitymanagergrupos.aspx?UPD,EMP1,FAM1,GR2,").Submit("W0002EENTER.", "W0002GRUPOSDESCRIPCION", "Rentas de locales", "W0002GRUPOSCUENTA02", "0001");
         // After an update, the browser returns to the family's page, where the grid's first row
         // shows the new values.
         Assert.Equal(family, page.Url);
         Assert.Equal(new[] { "Rentas de locales", "0001" }, new[] { page.Field("W0002GRUPOSDESCRIPCION_0001"), page.Field("W0002GRUPOSCUENTA02_0001") });
         // This goods item refers to FAM1/GR2, giving FEBienesServicios a row that uses the group.
         Browser good = host.NewBrowser().Open("entitymanagerbienesserviciosi.aspx?INS,EMP1,,").Submit("W0002EENTER.", "W0002FAMILIASID", "FAM1", "W0002GRUPOSID", "GR2",
                            "W0002BIENESSERVICIOSDESCRIPCION", "Renta", "W0002UNIDADMEDIDAID", "E48", "W0002BIENESSERVICIOSPRECIO", "100");
         Assert.Equal("Rentas de locales", good.Field("W0002GRUPOSDESCRIPCION"));
         Assert.Equal(new[] { "No se puede eliminar: hay registros de Bienes y/o Servicios que lo usan" },
                      page.Open("entitymanagergrupos.aspx?DLT,EMP1,FAM1,GR2,").Submit("W0002EENTER.").Messages());
         // Removing the goods rows takes away the only reference, so the next delete goes through
         // and returns to the family page.
         host.Sql("DELETE FROM FEBienesServicios");
         page.Open("entitymanagergrupos.aspx?DLT,EMP1,FAM1,GR2,").Submit("W0002EENTER.");
         Assert.Equal(family, page.Url);
         Assert.Equal("0", host.Query("SELECT COUNT(*) FROM FEGrupos"));
      }

      [Fact]
      public void UnknownGroupIsNotFound( )
      {
         // GR9 was never inserted, so display mode reports the missing record.
         Assert.Equal(new[] { "El registro no existe" }, host.NewBrowser().Open("entitymanagergrupos.aspx?DSP,EMP1,FAM1,GR9,").Messages());
      }
   }
}
