/*
 * Drives the receipt transaction with its concept grid through the running host. Row builds one
 * grid row as name/value pairs, and Add submits a receipt header together with those rows. Each
 * test then reloads a receipt, either as the first record or through the viewer key, and compares
 * its fields. The tests cover adding and changing concepts, a read-only viewer against the
 * editable update form, and refusals of unknown keys.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 014: the receipt transaction recibocfdi.aspx, a receipt and its concept rows (a grid
   /// with five blank rows for new concepts), through the running host.
   public class ReceiptPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public ReceiptPageTests( )
      {
         host.NewBrowser().Open("temailconfig.aspx").Submit("EFIRST.");  // makes the database
         // Emitter EMP1 and its two income sources, 10 and 20, are what the concept rows refer to.
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         host.Sql("INSERT INTO COQFTEINGRESOS (CveFteMT, CveFteIng, DesFteIng) VALUES ('EMP1', 10, 'PREDIAL URBANO'), ('EMP1', 20, 'DERECHOS DE AGUA')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      static string[] Row( string concept, string source, string amount, int row )
      {
         // Grid rows are numbered with four digits, so row 1 gives field names ending in "_0001".
         string n = row.ToString("0000");
         return new[] { "CVEDETFOLIO_" + n, concept, "CVEFTEING_" + n, source, "EJEEDOCTA_" + n, "2024", "PEREDOCTA_" + n, "3", "RECIBODETIMPANTESDEV_" + n, amount };
      }

      Browser Add( params string[][] rows )
      {
         // The header is sent in lower case ("emp1", "ana"); the first test reads it back as
         // "EMP1" and "ANA".
         List<string> fields = new List<string> { "CVEFTEMT", "emp1", "CVECAJA", "3", "CVEFECASI", "15/03/2024", "CVESERFOL", "R", "CVEFOLIO", "101", "RECIBOFACTURACFDI", "1", "CVECAJERO", "ana", "RECIBOFORMAPAGO", "E", "EDOREC", "A" };
         foreach ( string[] row in rows )
            fields.AddRange(row);
         return host.NewBrowser().Open("recibocfdi.aspx").Submit("EENTER.", fields.ToArray());
      }

      [Fact]
      public void ReceiptWithConceptsIsAddedAndChanged( )
      {
         Assert.Contains("Datos agregados", Add(Row("1", "10", "150.50", 1), Row("2", "20", "80", 2)).Messages());
         // Moving to the first record loads the stored receipt in UPD mode.
         Browser page = host.NewBrowser().Open("recibocfdi.aspx").Submit("EFIRST.");
         Assert.Equal(new[] { "EMP1", "101", "15/03/2024", "ANA", "UPD" }, new[] { page.Field("CVEFTEMT"), page.Field("CVEFOLIO"), page.Field("CVEFECASI"), page.Field("CVECAJERO"), page.Field("Mode") });
         // The amount 80 comes back as "80.00", and the third row, blank, reads "0".
         Assert.Equal(new[] { "1", "10", "150.50", "2", "20", "80.00", "0" }, new[] { page.Field("CVEDETFOLIO_0001"), page.Field("CVEFTEING_0001"), page.Field("RECIBODETIMPANTESDEV_0001"), page.Field("CVEDETFOLIO_0002"), page.Field("CVEFTEING_0002"), page.Field("RECIBODETIMPANTESDEV_0002"), page.Field("CVEDETFOLIO_0003") });
         Assert.Contains("DERECHOS DE AGUA", page.Html);
         // One request changes the amount of row 2 and fills row 3 with a new concept.
         List<string> change = new List<string> { "RECIBODETIMPANTESDEV_0002", "90.25" };
         change.AddRange(Row("3", "10", "12", 3));
         Assert.Contains("Datos modificados", page.Submit("EENTER.", change.ToArray()).Messages());
         page = host.NewBrowser().Open("recibocfdi.aspx").Submit("EFIRST.");
         Assert.Equal(new[] { "90.25", "3", "12.00" }, new[] { page.Field("RECIBODETIMPANTESDEV_0002"), page.Field("CVEDETFOLIO_0003"), page.Field("RECIBODETIMPANTESDEV_0003") });
      }

      [Fact]
      public void ViewerShowsConceptsReadOnlyAndUpdateKeepsThemEditable( )
      {
         host.Sql("INSERT INTO COQFTEINGRESOS (CveFteMT, CveFteIng, DesFteIng) VALUES ('EMP1', 123456, 'MULTAS')");
         Add(Row("1", "10", "150.50", 1));
         // A six-digit source, 123456, is used to check how the grid draws a wide key.
         host.Sql("UPDATE COQRECIBODETALLE SET CveFteIng = 123456");
         // Viewer key: emitter, cash desk 3, date as yyyyMMdd, series R and folio 101, the same
         // values Add submits.
         Browser viewer = host.NewBrowser().Open("recibocfdi.aspx?viewer,EMP1,3,20240315,R,101");
         // The viewer shows DSP mode and only the stored row; row 2 does not exist there.
         Assert.Equal(new[] { "DSP", "123456", null }, new[] { viewer.Field("Mode"), viewer.Field("CVEFTEING_0001"), viewer.Field("CVEFTEING_0002") });
         Assert.DoesNotContain("<input type=\"text\" name=\"CVEFTEING_0001\"", viewer.Html);
         // No run of asterisks appears where the six-digit source is drawn.
         Assert.DoesNotContain("*****", viewer.Html);
         Assert.Contains("<input type=\"text\" name=\"CVEFTEING_0001\"", host.NewBrowser().Open("recibocfdi.aspx").Submit("EFIRST.").Html);
      }

      [Fact]
      public void UnknownIncomeSourceOrDataSourceIsRefused( )
      {
         // Source 99 does not exist for EMP1, so the receipt is refused.
         Assert.Contains("No existe 'Fuentes de Ingresos'.", Add(Row("1", "99", "10", 1)).Messages());
         // Nothing was stored by the refused insert.
         Assert.Contains("No hay registros para recorrer", host.NewBrowser().Open("recibocfdi.aspx").Submit("EFIRST.").Messages());
         Assert.Contains("No existe 'Fuente de datos (Empresas)'.", host.NewBrowser().Open("recibocfdi.aspx").Submit("EENTER.", "CVEFTEMT", "NOEXISTE", "CVEFECASI", "15/03/2024").Messages());
      }
   }
}
