using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// Issue 8: the payroll stamping run in the background (054 preparasistemaparasubmittimnomina,
   /// the page asistentegeneratimbradonomina, 031 averificatimbrado, 021 creacfdinominasubmit), on
   /// receipts imported with 045, through the running host.
   public class PayrollStampingRunTests : IDisposable
   {
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "ACCESO-PRUEBAS");
      readonly WebHost host;

      public PayrollStampingRunTests( )
      {
         host = new WebHost("WSTimbreVirtual.Pruebas.Url", pac.Url);
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?DSP,EMP1,1,");  // makes the database
         string certificate = Stamping.MakeKey(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));
         foreach ( string sql in Stamping.Setup(certificate) )
            host.Sql(sql);
         // Setup 2 applies to every receipt; its period 1 holds the imported receipts (paid 15/01/2026).
         host.Sql("INSERT INTO FEConfTimCFDINomina VALUES ('EMP1', 2, 'UNICA', 'U', 0)");
         host.Sql("INSERT INTO FEConfTimCFDINominaPeriodo VALUES ('EMP1', 2, 2026, 1, 'Primera quincena de enero', '2026-01-01', '2026-01-15', '2026-01-20', 'A', 'N')");
         Browser import = host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?INS,EMP1,0,")
            .SubmitFile("W0002EENTER.", "W0002IMPORTACIONDATOSNOMINAARCHIVO", "nomina.csv",
                        PayrollImportTests.File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }),
                        "W0002IMPORTACIONDATOSNOMINAPROCESO", "7");
         Assert.Contains("Se importaron 2 registros", import.Messages());
      }

      public void Dispose( )
      {
         host.Dispose();
         pac.Dispose();
      }

      /// Refreshes the page until the condition holds (the run works in the background).
      static Browser Until( Browser page, Func<Browser, bool> done )
      {
         for ( int i = 0; i < 120 && !done(page); i++ )
         {
            Thread.Sleep(500);
            page.Submit("EREFRESH.");
         }
         return page;
      }

      [Fact]
      public void TheWizardChecksAndStampsThePeriodsReceiptsInTheBackground( )
      {
         Browser page = host.NewBrowser().Open("atimbradonomina.aspx?EMP1,2,2026,1").Submit("E'GENERA CFDI SUBMIT'.");
         Assert.StartsWith("asistentegeneratimbradonomina.aspx?2,2026,1,NOM,", page.Url);
         page.Submit("E'VERIFICA'.");
         Until(page, p => p.Html.Contains("Verificación: S"));
         Assert.Matches("<td>VerificaTimbrado</td><td>Verifica timbrado de nomina submit</td><td>2</td><td>2</td><td>100.00 %</td>", page.Html);
         page.Submit("E'TIMBRA'.");
         Assert.Contains("Se enviaron 2 recibos a timbrar.", page.Messages());
         // The provider rebuilds each CFDI's original chain, verifies the seal over it and stamps both;
         // each receipt is then linked to its invoice and leaves the receipts to stamp.
         Until(page, p => !Regex.IsMatch(p.Html, "<tr><td>\\d+</td>"));
         string today = DateTime.Today.ToString("yyyy-MM-dd");
         Assert.Equal("2", host.Query("SELECT COUNT(*) FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId " +
                                      $"WHERE F.FacturasEstado = 'F' AND F.FacturasUUID <> '' AND date(F.FacturasFechaImpresion) = '{today}' AND F.FacturasXMLCadena LIKE '% fecha=\"{today}T%' " +
                                      "AND F.ConfTimCFDINominaId = 2 AND F.ConfTimCFDINominaPeriodoEje = 2026 AND F.ConfTimCFDINominaPeriodo = 1"));
         // A second run finds nothing to stamp.
         Assert.Contains("Se enviaron 0 recibos a timbrar.", page.Submit("E'TIMBRA'.").Messages());
         Assert.Equal("2", host.Query("SELECT COUNT(*) FROM FEFacturas"));
      }

      /// The README's command runs the check from the command line on the application folder (here
      /// the host's copy): a receipt whose RFC has not 13 characters makes its answer "N".
      [Fact]
      public void TheCheckRunsFromItsReadmeCommand( )
      {
         host.Sql("UPDATE FETimbradoNomina SET TimNominaRFC = 'PEGJ800101' WHERE TimNominaId = 2");
         host.Sql("INSERT INTO FEListaParametrosProcesos VALUES ('VerificaTimbrado', 'EMP1', '2', '2026', '1', '', 'ADMIN')");
         string readme = File.ReadAllText(Path.Combine(WebHost.WebFolder, "..", "README.md"));
         string command = Regex.Match(readme, "cd web && (csharp .*averificatimbrado.*)").Groups[1].Value;
         File.WriteAllText(Path.Combine(host.Root, "verifica.sh"), command);
         Process run = Process.Start(new ProcessStartInfo("bash", "verifica.sh") { WorkingDirectory = host.Root, UseShellExecute = false, RedirectStandardOutput = true });
         run.StandardOutput.ReadToEnd();
         Assert.True(run.WaitForExit(60000));
         Assert.Equal("N", host.Query("SELECT ListaParametrosProcesosParametro_5 FROM FEListaParametrosProcesos"));
         Assert.Equal("2|2", host.Query("SELECT PorcentajeAvanceProcesosNoRegistros || '|' || PorcentajeAvanceProcesosTotalRegistros FROM FEProcesosSistema WHERE PorcentajeAvanceProcesosId = 'VerificaTimbrado'"));
      }
   }
}
