/*
 * Drives the entity manager page for tax-to-group assignments, whose URL carries the mode and then
 * the key as comma-separated parts: company, family, group and tax. Each test gets a fresh WebHost
 * whose database holds company EMP1, group GR1 of family FAM1, and taxes 1 (IVA, 16) and 2 (ISR,
 * 10). Assignments are added by posting the page's embedded form, whose field names carry the
 * W0002 prefix.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 022: the transaction tasignaimpuestogrupo (a tax assigned to a group of goods), hosted
   /// by entitymanagerasignaimpuestogrupo.aspx, through the running host.
   public class AsignaImpuestoGrupoEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public AsignaImpuestoGrupoEntityManagerTests( )
      {
         host.NewBrowser().Open("entitymanagerasignaimpuestogrupo.aspx?DSP,EMP1,FAM1,GR1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Sql("INSERT INTO FEGrupos VALUES ('EMP1', 'FAM1', 'GR1', 'Grupo uno', 'S', '', '', '', '', '', 'N', 'G1')");
         host.Sql("INSERT INTO FEImpuestos VALUES ('EMP1', 1, 'IVA', 'IVA', 16, 'T'), ('EMP1', 2, 'ISR', 'ISR', 10, 'R')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Page( string mode, string grupo, int impuesto )
      {
         // For example, Page("DLT", "GR1", 2) opens
         // entitymanagerasignaimpuestogrupo.aspx?DLT,EMP1,FAM1,GR1,2, for that one assignment.
         return host.NewBrowser().Open("entitymanagerasignaimpuestogrupo.aspx?" + mode + ",EMP1,FAM1," + grupo + "," + impuesto + ",");
      }

      Browser Add( string grupo, string impuesto )
      {
         // Opens INS mode with an empty family, an empty group and tax 0 in the URL, so the new
         // key comes only from the posted family, group and tax fields.
         return host.NewBrowser().Open("entitymanagerasignaimpuestogrupo.aspx?INS,EMP1,,,0,")
                    .Submit("W0002EENTER.", "W0002FAMILIASID", "FAM1", "W0002GRUPOSID", grupo, "W0002IMPUESTOSID", impuesto);
      }

      [Fact]
      public void AssignedTaxIsShownWithItsRate( )
      {
         Browser page = Add("GR1", "1");
         // After a successful insert the page moves to display mode on the key just added.
         Assert.Equal("entitymanagerasignaimpuestogrupo.aspx?DSP,EMP1,FAM1,GR1,1,", page.Url);
         Assert.Equal("IVA", page.Field("W0002IMPUESTOSDESCRIPCION"));
         // The rate is compared trimmed; the 16 of the IVA row shows with two decimals.
         Assert.Equal("16.00", page.Field("W0002IMPUESTOSTASA").Trim());
      }

      [Fact]
      public void MissingGroupTaxOrARepeatIsRefused( )
      {
         Add("GR1", "1");
         Assert.Equal(new[] { "El registro ya existe" }, Add("GR1", "1").Messages());
         Assert.Equal(new[] { "No existe 'Grupo'." }, Add("GR9", "2").Messages());
         Assert.Equal(new[] { "No existe 'Impuesto'." }, Add("GR1", "7").Messages());
         // Tax 2 was never assigned to GR1 here, so displaying that key reports a missing record.
         Assert.Contains("El registro no existe", Page("DSP", "GR1", 2).Messages());
      }

      [Fact]
      public void AssignmentIsDeleted( )
      {
         Add("GR1", "1");
         Add("GR1", "2");
         // Opening in DLT mode and posting EENTER. carries out the deletion; the assignment of tax
         // 1 must survive it.
         Page("DLT", "GR1", 2).Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", "GR1", 2).Messages());
         Assert.Equal("IVA", Page("DSP", "GR1", 1).Field("W0002IMPUESTOSDESCRIPCION"));
      }
   }
}
