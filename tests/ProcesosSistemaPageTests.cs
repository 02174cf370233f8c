/*
 * Checks the system processes page over two progress rows, inserted with Insert in the Columns
 * order. One test loads a run by key, checks how its fields are formatted, and browses forward
 * past the last row and back to the first. The other looks up a key that does not exist and then
 * one that does.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 005: the system processes (procesossistema.aspx over FEProcesosSistema, the progress
   /// record a long run keeps through creaprocesoavance and actualizaproceso), through the
   /// running host.
   public class ProcesosSistemaPageTests : IDisposable
   {
      /// <summary>
      /// Twelve columns, in the same order as the twelve values passed to each Insert.
      /// </summary>
      const string Columns = "PorcentajeAvanceProcesosId,PorcentajeAvanceProcesosDescripcion,PorcentajeAvanceProcesosObjeto,PorcentajeAvanceProcesosTotalRegistros,PorcentajeAvanceProcesosNoRegistros,PorcentajeAvanceProcesosPorcentaje,PorcentajeAvanceProcesosFechaHoraInicio,PorcentajeAvanceProcesosFechaHoraUltima,PorcentajeAvanceProcesosUsuario,PorcentajeAvanceProcesosStatus,PorcentajeAvanceProcesosTiempoTranscurrido,PorcentajeAvanceProcesosTiempoAproximado";
      readonly WebHost host = new WebHost();

      public ProcesosSistemaPageTests( )
      {
         host.NewBrowser().Open("procesossistema.aspx?viewer,NINGUNO");  // makes the database
         // A run that is 25 % done: 100 of 400 records, 20 min 30 s elapsed and 1 h 1 min 30 s
         // estimated left.
         host.Insert("FEProcesosSistema", Columns, "TIMBRA-EMP1", "TIMBRADO DE NOMINA", "ATIMBRADONOMINA", 400, 100, 25, "2026-12-13 10:00:00", "2026-12-13 10:20:30", "ADMIN", "PRC", "00:20:30", "01:01:30");
         host.Insert("FEProcesosSistema", Columns, "VTN-EMP1", "VERIFICA TIMBRADO", "AVERIFICATIMBRADO", 2, 2, 100, "2026-12-13 09:00:00", "2026-12-13 09:00:05", "ADMIN", "TRM", "00:00:05", "00:00:00");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void ARunsProgressIsShownAndTheRunsAreBrowsed( )
      {
         Browser page = host.NewBrowser().Open("procesossistema.aspx?viewer,TIMBRA-EMP1");
         // The page formats 25 as "25.00" and shows "2026-12-13 10:20:30" as "13/12/26 10:20".
         Assert.Equal(new[] { "TIMBRADO DE NOMINA", "400", "100", "25.00", "PRC", "13/12/26 10:20", "00:20:30", "01:01:30" },
                      new[] { page.Field("PORCENTAJEAVANCEPROCESOSDESCRIPCION"), page.Field("PORCENTAJEAVANCEPROCESOSTOTALREGISTROS"), page.Field("PORCENTAJEAVANCEPROCESOSNOREGISTROS"), page.Field("PORCENTAJEAVANCEPROCESOSPORCENTAJE"), page.Field("PORCENTAJEAVANCEPROCESOSSTATUS"), page.Field("PORCENTAJEAVANCEPROCESOSFECHAHORAULTIMA"), page.Field("PORCENTAJEAVANCEPROCESOSTIEMPOTRANSCURRIDO"), page.Field("PORCENTAJEAVANCEPROCESOSTIEMPOAPROXIMADO") });
         // Browsing goes by id, so "TIMBRA-EMP1" is followed by "VTN-EMP1".
         page.Submit("ENEXT.");
         Assert.Equal(new[] { "VTN-EMP1", "100.00", "TRM" }, new[] { page.Field("PORCENTAJEAVANCEPROCESOSID"), page.Field("PORCENTAJEAVANCEPROCESOSPORCENTAJE"), page.Field("PORCENTAJEAVANCEPROCESOSSTATUS") });
         // A further next past the last row only gives a message.
         Assert.Contains("No hay registros para recorrer", page.Submit("ENEXT.").Messages());
         Assert.Equal("TIMBRA-EMP1", page.Submit("EFIRST.").Field("PORCENTAJEAVANCEPROCESOSID"));
      }

      [Fact]
      public void AKeyThatDoesNotExistIsToldAndAnExistingOneIsLoaded( )
      {
         Browser page = host.NewBrowser().Open("procesossistema.aspx");
         // LSCR with an unknown key reports that no record was found; with a known key it loads
         // that row.
         Assert.Contains("No se encontró el registro", page.Submit("ELSCR.", "PORCENTAJEAVANCEPROCESOSID", "NOEXISTE").Messages());
         Assert.Equal("VERIFICA TIMBRADO", page.Submit("ELSCR.", "PORCENTAJEAVANCEPROCESOSID", "VTN-EMP1").Field("PORCENTAJEAVANCEPROCESOSDESCRIPCION"));
      }
   }
}
