/*
 * Drives the mass invoicing page through the running host. The constructor's first request creates
 * the database, and a data source row for EMP1 is then inserted. One test adds a process with two
 * grid rows, reloads it, changes one row and deletes the other in a single submit. After each step
 * the tables are checked with SQL. The other test sends an unknown data source and an out-of-range
 * status and expects both to be refused, with no process stored.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 050: the mass invoicing process procesofacturacionmasiva.aspx, a process and its rows (a
   /// grid with five blank rows for new ones), through the running host.
   public class MassInvoicingProcessTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public MassInvoicingProcessTests( )
      {
         host.NewBrowser().Open("procesofacturacionmasiva.aspx").Submit("EFIRST.");  // makes the database
         // The process's CveFteMT has to match this row; the second test shows the refusal message
         // when it does not.
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void ProcessWithTwoRowsIsAddedThenOneRowChangedAndOneDeleted( )
      {
         // Grid fields carry a four-digit row suffix, _0001 and _0002. The key is typed as emp1,
         // but the reload below reads it back as EMP1.
         Browser page = host.NewBrowser().Open("procesofacturacionmasiva.aspx").Submit("EENTER.", "CVEFTEMT", "emp1", "PROCESOFACTURACIONMASIVAID", "7", "PROCESOFACTURACIONMASIVAESTATUS", "I", "PROCESOFACTURACIONMASIVAFECHA", "13/12/2026",
            "PROCESOFACTURACIONMASIVAFACT_0001", "101", "PROCESOFACTURACIONMASIVACAJA_0001", "3", "PROCESOFACTURACIONMASIVACAJAFEC_0001", "10/12/2026", "PROCESOFACTURACIONMASIVASERIE_0001", "R", "PROCESOFACTURACIONMASIVAFOLIO_0001", "5001", "PROCESOFACTURACIONMASIVAIMPDESC_0001", "12.50",
            "PROCESOFACTURACIONMASIVAFACT_0002", "102", "PROCESOFACTURACIONMASIVASERIE_0002", "R", "PROCESOFACTURACIONMASIVAFOLIO_0002", "5002");
         Assert.Contains("Datos agregados", page.Messages());
         // The concatenation puts the status and the row count into one scalar, expected as I|2.
         Assert.Equal("I|2", host.Query("SELECT ProcesoFacturacionMasivaEstatus || '|' || (SELECT COUNT(*) FROM FEProcesoFacturacionMasivaFacturas) FROM FEProcesoFacturacionMasiva WHERE CveFteMT = 'EMP1' AND ProcesoFacturacionMasivaId = 7"));
         page = host.NewBrowser().Open("procesofacturacionmasiva.aspx").Submit("EFIRST.");
         // The reload shows the saved rows, and Mode UPD shows that the page is now editing the
         // existing process.
         Assert.Equal(new[] { "EMP1", "7", "101", "10/12/2026", "102", "UPD" }, new[] { page.Field("CVEFTEMT"), page.Field("PROCESOFACTURACIONMASIVAID"), page.Field("PROCESOFACTURACIONMASIVAFACT_0001"), page.Field("PROCESOFACTURACIONMASIVACAJAFEC_0001"), page.Field("PROCESOFACTURACIONMASIVAFACT_0002"), page.Field("Mode") });
         // nRcdDeleted_51_0002 marks grid row 2 for deletion in the same submit that changes row
         // 1's discount.
         Assert.Contains("Datos modificados", page.Submit("EENTER.", "PROCESOFACTURACIONMASIVAIMPDESC_0001", "20.75", "nRcdDeleted_51_0002", "1").Messages());
         // Only row 101 remains, with its discount changed from 12.50 to 20.75.
         Assert.Equal("101|20.75", host.Query("SELECT group_concat(ProcesoFacturacionMasivaFact || '|' || ProcesoFacturacionMasivaImpDesc) FROM FEProcesoFacturacionMasivaFacturas"));
      }

      [Fact]
      public void UnknownDataSourceOrStatusIsRefused( )
      {
         Assert.Contains("No existe 'Fuente de datos (Empresas)'.", host.NewBrowser().Open("procesofacturacionmasiva.aspx").Submit("EENTER.", "CVEFTEMT", "NOEXISTE", "PROCESOFACTURACIONMASIVAID", "8", "PROCESOFACTURACIONMASIVAFACT_0001", "1").Messages());
         Assert.Contains("Campo Estado fuera de rango", host.NewBrowser().Open("procesofacturacionmasiva.aspx").Submit("EENTER.", "CVEFTEMT", "EMP1", "PROCESOFACTURACIONMASIVAID", "8", "PROCESOFACTURACIONMASIVAESTATUS", "X").Messages());
         // Neither refused submit stored a process.
         Assert.Equal("0", host.Query("SELECT COUNT(*) FROM FEProcesoFacturacionMasiva"));
      }
   }
}
