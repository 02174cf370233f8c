/*
 * Tests the payroll-import employee page, whose form carries the employee's fields plus a grid of
 * concept rows. The constructor opens the page once to make the database and inserts one import
 * header, which the tests then treat as import 1. Key holds the four key fields as name/value
 * pairs. Add copies Key, sets the import id, appends the name, date, salary and any rows built by
 * Row, and submits ENTER. Stored results are checked through host.Query.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 028: the employee of a payroll import and its concepts (impnominaempleado.aspx, a grid
   /// of concept rows with five blank rows for new ones), through the running host.
   public class ImportEmployeePageTests : IDisposable
   {
      readonly WebHost host = new WebHost();
      /// <summary>
      /// Alternating names and values; index 1 holds the import id, which Add overwrites.
      /// </summary>
      static readonly string[] Key = { "IMPNOMINAID", "1", "IMPNOMINAEMPLEADOID", "1001", "IMPNOMINAEMPLEADOPLAZA", "7", "IMPNOMINAEMPLEADOPROCESO", "Q23" };

      public ImportEmployeePageTests( )
      {
         host.NewBrowser().Open("impnominaempleado.aspx");  // makes the database
         host.Sql("INSERT INTO FEImpNomina (ImpNominaProceso, ImpNominaFecha, ImpNominaUsuario) VALUES ('QUINCENA 23', '2026-12-01', 'ana')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      static string[] Row( int row, string id, string type, string key, string taxed )
      {
         // Grid fields are suffixed with a four-digit row number; row 1 gives "0001".
         string n = row.ToString("0000");
         return new[] { "IMPNOMINAEMPLEADOCONCEPTOSID_" + n, id, "IMPNOMINAEMPLEADOCONCEPTOSTIPO_" + n, type, "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_" + n, key, "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_" + n, taxed };
      }

      Browser Add( string import, params string[][] rows )
      {
         List<string> fields = new List<string>(Key) { "IMPNOMINAEMPLEADONOMBRE", "JUAN", "IMPNOMINAEMPLEADOPAGOFECHA", "15/12/2026", "IMPNOMINAEMPLEADOSALARIO", "1500.50" };
         // Index 1 is the value paired with IMPNOMINAID.
         fields[1] = import;
         foreach ( string[] row in rows )
            fields.AddRange(row);
         return host.NewBrowser().Open("impnominaempleado.aspx").Submit("EENTER.", fields.ToArray());
      }

      [Fact]
      public void EmployeeWithConceptsIsAddedFoundChangedAndDeleted( )
      {
         Assert.Contains("Datos agregados", Add("1", Row(1, "1", "P", "001", "7500.25"), Row(2, "2", "D", "002", "300")).Messages());
         Browser page = host.NewBrowser().Open("impnominaempleado.aspx").Submit("EGET.", Key);
         Assert.Equal(new[] { "UPD", "JUAN", "15/12/2026", "1500.50" }, new[] { page.Field("Mode"), page.Field("IMPNOMINAEMPLEADONOMBRE"), page.Field("IMPNOMINAEMPLEADOPAGOFECHA"), page.Field("IMPNOMINAEMPLEADOSALARIO") });
         // Row 3 is one of the blank rows for new concepts, so its id reads 0.
         Assert.Equal(new[] { "1", "P", "7500.25", "2", "D", "0" }, new[] { page.Field("IMPNOMINAEMPLEADOCONCEPTOSID_0001"), page.Field("IMPNOMINAEMPLEADOCONCEPTOSTIPO_0001"), page.Field("IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_0001"), page.Field("IMPNOMINAEMPLEADOCONCEPTOSID_0002"), page.Field("IMPNOMINAEMPLEADOCONCEPTOSTIPO_0002"), page.Field("IMPNOMINAEMPLEADOCONCEPTOSID_0003") });
         Assert.Contains("Datos modificados", page.Submit("EENTER.", "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_0002", "350.75").Messages());
         // Both rows are kept, and only the second row's taxed amount changed, from 300 to 350.75.
         Assert.Equal("7500.25 350.75", host.Query("SELECT group_concat(ImpNominaEmpleadoConceptosGravadoImporte, ' ') FROM FeImpNominaEmpleadoConceptos"));
         Assert.Contains("Datos eliminados", page.Submit("EDELETE.").Messages());
         // Both counts are zero, so deleting the employee also removed its concepts.
         Assert.Equal("0 0", host.Query("SELECT (SELECT count(*) FROM FeImpNominaEmpleado) || ' ' || (SELECT count(*) FROM FeImpNominaEmpleadoConceptos)"));
      }

      [Fact]
      public void UnknownImportOrConceptTypeIsRefusedAndNothingIsKept( )
      {
         // Import 99 does not exist, so the employee is refused.
         Assert.Contains("No existe 'Importacion de nomina'.", Add("99").Messages());
         Browser page = Add("1", Row(1, "1", "P", "001", "10"), Row(2, "2", "X", "002", "20"));
         // Type X in row 2 is out of range. The whole submit is refused, the bad value is echoed
         // back, and even the valid row 1 is not stored.
         Assert.Contains("Campo Imp Nomina Empleado Conceptos Tipo fuera de rango", page.Messages());
         Assert.Equal("X", page.Field("IMPNOMINAEMPLEADOCONCEPTOSTIPO_0002"));
         Assert.Equal("0 0", host.Query("SELECT (SELECT count(*) FROM FeImpNominaEmpleado) || ' ' || (SELECT count(*) FROM FeImpNominaEmpleadoConceptos)"));
      }
   }
}
