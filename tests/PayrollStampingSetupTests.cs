/*
 * Exercises the payroll stamping setup and period pages through the running host. AddSetup and
 * AddPeriod submit the insert forms that Setup and the period URL open. The asserts then read back
 * the redirect URL, the form fields or the messages shown. The tests cover numbering and update,
 * an out-of-range application code, a period start after its end, and a delete that is refused
 * while a period still uses the setup.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Parts 030 and 001: the payroll stamping setups (tconftimcfdinomina, hosted by
   /// entitymanagerconftimcfdinomina.aspx) and their periods (tconftimcfdinominaperiodo, hosted by
   /// entitymanagerconftimcfdinominaperiodo.aspx), through the running host.
   public class PayrollStampingSetupTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public PayrollStampingSetupTests( )
      {
         host.NewBrowser().Open("entitymanagerconftimcfdinomina.aspx?DSP,EMP1,1,");  // makes the database
         // Emitter EMP1 is inserted because every URL below carries it in its key.
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Setup( string mode, int id )
      {
         // Key format: mode, emitter, setup id, then a trailing comma.
         return host.NewBrowser().Open("entitymanagerconftimcfdinomina.aspx?" + mode + ",EMP1," + id + ",");
      }

      Browser AddSetup( string name, string applies )
      {
         // Inserts open with id 0; the id comes from the page, which the first test shows giving 1
         // and then 2.
         return Setup("INS", 0).Submit("W0002EENTER.", "W0002CONFTIMCFDINOMINANOMBRE", name, "W0002CONFTIMCFDINOMINAAPLICACION", applies);
      }

      Browser AddPeriod( int setup, string period, string from, string to, string due )
      {
         // Period key for an insert: INS, emitter, setup, then 0 for year and 0 for period; the
         // form sets year 2026 and dates as dd/MM/yyyy.
         return host.NewBrowser().Open("entitymanagerconftimcfdinominaperiodo.aspx?INS,EMP1," + setup + ",0,0,")
            .Submit("W0002EENTER.", "W0002CONFTIMCFDINOMINAPERIODOEJE", "2026", "W0002CONFTIMCFDINOMINAPERIODO", period,
                    "W0002CONFTIMCFDINOMINAPERIODONOMBRE", "Periodo " + period, "W0002CONFTIMCFDINOMINAPERIODOFECINI", from,
                    "W0002CONFTIMCFDINOMINAPERIODOFECFIN", to, "W0002CONFTIMCFDINOMINAPERIODOFECVEN", due);
      }

      [Fact]
      public void SetupsAreNumberedInTurnAndChanged( )
      {
         // A stored setup redirects to its display URL, here with id 1.
         Assert.Equal("entitymanagerconftimcfdinomina.aspx?DSP,EMP1,1,", AddSetup("Quincenal", "U").Url);
         Assert.Equal("2", AddSetup("Semanal", "T").Field("W0002CONFTIMCFDINOMINAID"));
         // Both name and application code are changed; the display below confirms both.
         Setup("UPD", 2).Submit("W0002EENTER.", "W0002CONFTIMCFDINOMINANOMBRE", "Semanal base", "W0002CONFTIMCFDINOMINAAPLICACION", "U");
         Browser page = Setup("DSP", 2);
         Assert.Equal("Semanal base", page.Field("W0002CONFTIMCFDINOMINANOMBRE"));
         Assert.Equal("U", page.Field("W0002CONFTIMCFDINOMINAAPLICACION"));
      }

      [Fact]
      public void ApplicationOutOfRangeIsRefused( )
      {
         // "X" is not among the accepted codes ("U" and "T" are accepted above), and this message
         // is the only one shown.
         Assert.Equal(new[] { "Campo Aplicación fuera de rango" }, AddSetup("Quincenal", "X").Messages());
         // The refusal stores nothing, so setup 1 does not exist.
         Assert.Contains("El registro no existe", Setup("DSP", 1).Messages());
      }

      [Fact]
      public void PeriodIsConfiguredForASetup( )
      {
         AddSetup("Quincenal", "U");
         Browser page = AddPeriod(1, "1", "01/01/2026", "15/01/2026", "20/01/2026");
         // After the insert the key carries the year 2026 and period 1.
         Assert.Equal("entitymanagerconftimcfdinominaperiodo.aspx?DSP,EMP1,1,2026,1,", page.Url);
         Assert.Equal("15/01/2026", page.Field("W0002CONFTIMCFDINOMINAPERIODOFECFIN"));
         Assert.Equal("Periodo 1", page.Field("W0002CONFTIMCFDINOMINAPERIODONOMBRE"));
      }

      [Fact]
      public void PeriodThatStartsAfterItEndsIsRefused( )
      {
         AddSetup("Quincenal", "U");
         // The start date 16/01 falls after the end date 15/01.
         Browser page = AddPeriod(1, "1", "16/01/2026", "15/01/2026", "20/01/2026");
         Assert.Contains("Error - Fecha inicial no puede ser superior a fecha final, favor de verificar", page.Messages());
         // The refused period was not stored.
         Assert.Contains("El registro no existe", host.NewBrowser().Open("entitymanagerconftimcfdinominaperiodo.aspx?DSP,EMP1,1,2026,1,").Messages());
      }

      [Fact]
      public void SetupWithPeriodsIsNotDeleted( )
      {
         AddSetup("Quincenal", "U");
         AddPeriod(1, "1", "01/01/2026", "15/01/2026", "20/01/2026");
         // Opening in DLT mode and confirming with ENTER attempts the delete.
         Browser page = Setup("DLT", 1).Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Periodo de aplicación para proceso de timbrado de nomina que lo usan", page.Messages());
         // The setup is still there after the refused delete.
         Assert.Equal("Quincenal", Setup("DSP", 1).Field("W0002CONFTIMCFDINOMINANOMBRE"));
      }
   }
}
