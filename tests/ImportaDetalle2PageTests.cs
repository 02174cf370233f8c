/*
 * Tests the second concepts form of imported headers through a running host. The first test makes
 * its data by opening the payroll-import entity manager, which makes the database. It then inserts
 * the company and submits a two-employee CSV built by PayrollImportTests.File. Next it views,
 * navigates, adds, refuses a duplicate, updates and deletes a concept. The second test's first
 * page read makes an empty database, so the missing header is refused.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 036: the concepts of an imported header, second form (importadetalle2.aspx, table
   /// ImportaDetalle2), through the running host.
   public class ImportaDetalle2PageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void TheImportedConceptsAreShownAddedChangedAndDeleted( )
      {
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         // Importing the file with process 7 creates the headers read below: employee 101 under
         // header 3 and employee 102 under header 4.
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?INS,EMP1,0,")
            .SubmitFile("W0002EENTER.", "W0002IMPORTACIONDATOSNOMINAARCHIVO", "nomina.csv", PayrollImportTests.File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }), "W0002IMPORTACIONDATOSNOMINAPROCESO", "7");
         Browser page = host.NewBrowser().Open("importadetalle2.aspx?viewer,3,1");
         Assert.Equal(new[] { "101", "Sueldo", "P", "10000.00" }, new[] { page.Field("IMPORTADETALLENUMEMPLEADO"), page.Field("IMPORTADETALLECONCEPTO"), page.Field("IMPORTADETALLETIPOMOV"), page.Field("IMPORTADETALLEIMPORTEGRAVADO") });
         // NEXT moves from header 3 to header 4, the second employee's.
         Assert.Equal(new[] { "4", "102" }, new[] { page.Submit("ENEXT.").Field("IMPORTAENCABEZADO1ID"), page.Field("IMPORTADETALLENUMEMPLEADO") });
         Browser add = host.NewBrowser().Open("importadetalle2.aspx");
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "IMPORTAENCABEZADO1ID", "3", "IMPORTADETALLE2ID", "5", "IMPORTADETALLECONCEPTO", "Bono", "IMPORTADETALLEIMPORTEGRAVADO", "250.50", "IMPORTADETALLE2NUMANIOSSER", "7").Messages());
         // A second browser submitting the same key, header 3 and detail 5, is refused.
         Assert.Contains("El registro ya existe", host.NewBrowser().Open("importadetalle2.aspx").Submit("EENTER.", "IMPORTAENCABEZADO1ID", "3", "IMPORTADETALLE2ID", "5").Messages());
         // GET on the adding browser loads the record, so the following ENTER updates it.
         Assert.Equal("Bono", add.Submit("EGET.", "IMPORTAENCABEZADO1ID", "3", "IMPORTADETALLE2ID", "5").Field("IMPORTADETALLECONCEPTO"));
         Assert.Contains("Datos modificados", add.Submit("EENTER.", "IMPORTADETALLECONCEPTO", "Premio").Messages());
         // The stored amount reads 250.5, without the trailing zero that was entered.
         Assert.Equal("Premio|250.5|7", host.Query("SELECT ImportaDetalleConcepto || '|' || ImportaDetalleImporteGravado || '|' || ImportaDetalle2NumAniosSer FROM ImportaDetalle2 WHERE ImportaEncabezado1Id = 3 AND ImportaDetalle2Id = 5"));
         Assert.Contains("Datos eliminados", add.Submit("EDELETE.").Messages());
         Assert.Equal("0", host.Query("SELECT COUNT(*) FROM ImportaDetalle2 WHERE ImportaDetalle2Id = 5"));
      }

      [Fact]
      public void AConceptOfAHeaderThatDoesNotExistIsNotAdded( )
      {
         Browser add = host.NewBrowser().Open("importadetalle2.aspx");
         Assert.Contains("No existe 'Importa Encabezado1'.", add.Submit("EENTER.", "IMPORTAENCABEZADO1ID", "99", "IMPORTADETALLE2ID", "1", "IMPORTADETALLECONCEPTO", "Sueldo").Messages());
         Assert.Equal("0", host.Query("SELECT COUNT(*) FROM ImportaDetalle2"));
      }
   }
}
