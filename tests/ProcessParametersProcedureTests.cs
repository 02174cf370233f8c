/*
 * Calls two procedures in-process on an SQLite file that is remade for each test, and checks them
 * through Scalar queries. The first keeps one parameter row per process name, so repeated calls
 * replace rather than add. The second fills in a process's elapsed time and an estimate of the
 * time left, from its record counts and timestamps.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 061: creaparametrossincronizador keeps one row of parameters a process name;
   /// obtienetiemporestante stores a process's elapsed and remaining time.
   public class ProcessParametersProcedureTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public ProcessParametersProcedureTests( )
      {
         // Each test starts from a fresh file, which the first procedure call creates.
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         // This call also leaves a row for "NADA", which counts toward the three rows expected
         // below.
         new creaparametrossincronizador().execute("NADA", "", "", "", "", "", "");
      }

      /// <summary>
      /// Opens a new connection on every call; it also runs the INSERT below, which returns no
      /// value.
      /// </summary>
      static object Scalar( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            return new SqliteCommand(sql, c).ExecuteScalar();
         }
      }

      [Fact]
      public void ReplacesTheParametersOfAName( )
      {
         new creaparametrossincronizador().execute("SINCRONIZA", " 2024 ", "01", "EMP1", "", "", "");
         new creaparametrossincronizador().execute("SINCRONIZA", "2025", "02", "EMP1", "A ", "", "C");
         new creaparametrossincronizador().execute("OTRO", "1", "2", "3", "", "", "");
         // NADA, SINCRONIZA and OTRO give three rows, so the second SINCRONIZA call replaced its
         // row instead of adding one. SQLite returns COUNT as a long, hence 3L.
         Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM FEListaParametrosProcesos"));
         // Parameters 1 to 6 hold the last call's values, with "A " stored as "A".
         Assert.Equal("2025|02|EMP1|A||C", Scalar("SELECT ListaParametrosProcesosParametro_1 || '|' || ListaParametrosProcesosParametro_2 || '|' || ListaParametrosProcesosParametro_3 || '|' || ListaParametrosProcesosParametro_4 || '|' || ListaParametrosProcesosParametro_5 || '|' || ListaParametrosProcesosParametro_6 FROM FEListaParametrosProcesos WHERE ListaParametrosProcesosNombre = 'SINCRONIZA'"));
      }

      [Fact]
      public void StoresElapsedAndRemainingTime( )
      {
         Scalar("INSERT INTO FEProcesosSistema (PorcentajeAvanceProcesosId, PorcentajeAvanceProcesosTotalRegistros, PorcentajeAvanceProcesosNoRegistros, PorcentajeAvanceProcesosFechaHoraInicio, PorcentajeAvanceProcesosFechaHoraUltima) VALUES ('TIMBRA1', 400, 100, '2024-05-01 10:00:00', '2024-05-01 10:20:30'), ('TIMBRA2', 10, 0, '2024-05-01 10:00:00', '2024-05-01 10:00:00')");
         new obtienetiemporestante().execute("TIMBRA1");
         new obtienetiemporestante().execute("TIMBRA2");
         // A name with no row is expected to be ignored, with no row added.
         new obtienetiemporestante().execute("NOEXISTE");
         // From 10:00:00 to 10:20:30 is 1230 s for 100 records; the 300 left take 1230 × 300 / 100
         // = 3690 s, which is 01:01:30.
         Assert.Equal("00:20:30|01:01:30", Scalar("SELECT PorcentajeAvanceProcesosTiempoTranscurrido || '|' || PorcentajeAvanceProcesosTiempoAproximado FROM FEProcesosSistema WHERE PorcentajeAvanceProcesosId = 'TIMBRA1'"));
         // With 0 records done, both times stay at zero.
         Assert.Equal("00:00:00|00:00:00", Scalar("SELECT PorcentajeAvanceProcesosTiempoTranscurrido || '|' || PorcentajeAvanceProcesosTiempoAproximado FROM FEProcesosSistema WHERE PorcentajeAvanceProcesosId = 'TIMBRA2'"));
      }
   }
}
