/*
 * Drives the payroll receipt page through the running host. The constructor creates the database,
 * adds EMP1 and imports two employees, 101 and 102, which become receipts 1 and 2. The first test
 * views, edits, adds and deletes receipts and then checks the table with SQL. The second test
 * shows that a receipt with concepts is not deleted. The third calls the page's field checks
 * directly through dyncall with a known key and an unknown key.
 */
using System;
using System.Linq;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 029: ttimbradonomina.aspx, the payroll receipt (FETimbradoNomina), with the receipts the
   /// payroll import (045) makes, through the running host.
   public class PayrollReceiptPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public PayrollReceiptPageTests( )
      {
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?DSP,EMP1,1,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         // Both import rows go under process 7; the first test finds them again as receipts 1 and
         // 2.
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?INS,EMP1,0,")
            .SubmitFile("W0002EENTER.", "W0002IMPORTACIONDATOSNOMINAARCHIVO", "nomina.csv",
                        PayrollImportTests.File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }),
                        "W0002IMPORTACIONDATOSNOMINAPROCESO", "7");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      [Fact]
      public void AnImportedReceiptIsShownAndChangedAndOneIsAddedAndDeleted( )
      {
         Browser page = host.NewBrowser().Open("ttimbradonomina.aspx?viewer,EMP1,1");
         // 11500.00 is the 10000 plus 1500 from employee 101's import row, and the date shows with
         // a two-digit year.
         Assert.Equal(new[] { "101", "15/01/26", "11500.00", "S" }, new[] { page.Field("TIMNOMINANUMEMPLEADO"), page.Field("TIMNOMINAFECHAPAGO"), page.Field("TIMNOMINATOTALGRAVADO"), page.Field("TIMBRADONOMINAENTIDADSNCF") });
         // ENEXT moves the viewer from receipt 1 to receipt 2.
         Assert.Equal("102", page.Submit("ENEXT.").Field("TIMNOMINANUMEMPLEADO"));
         Browser edit = host.NewBrowser().Open("ttimbradonomina.aspx");
         Assert.Equal("102", edit.Submit("EGET.", "CVEFTEMT", "EMP1", "TIMNOMINAID", "2").Field("TIMNOMINANUMEMPLEADO"));
         Assert.Contains("Datos modificados", edit.Submit("EENTER.", "TIMNOMINANOMBRE", "ANA").Messages());
         Browser add = host.NewBrowser().Open("ttimbradonomina.aspx");
         // Invoice 99 does not exist, so the add is refused. The same page is then resubmitted
         // with invoice 0 and a payment date, and it succeeds.
         Assert.Contains("No existe 'Facturas'.", add.Submit("EENTER.", "CVEFTEMT", "emp1", "TIMNOMINAID", "5", "TIMNOMINANUMEMPLEADO", "105", "FACTURASID", "99", "TIMBRADONOMINAENTIDADSNCF", "N").Messages());
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "FACTURASID", "0", "TIMNOMINAFECHAPAGO", "31/01/26").Messages());
         // One query checks both the name given to receipt 2 and receipt 5's number with the date
         // part of its payment date.
         Assert.Equal("ANA|105 2026-01-31", host.Query("SELECT (SELECT TimNominaNombre FROM FETimbradoNomina WHERE TimNominaId = 2) || '|' || TimNominaNumEmpleado || ' ' || substr(TimNominaFechaPago, 1, 10) FROM FETimbradoNomina WHERE CveFteMT = 'EMP1' AND TimNominaId = 5"));
         Assert.Contains("Datos eliminados", add.Submit("EGET.", "CVEFTEMT", "EMP1", "TIMNOMINAID", "5").Submit("EDELETE.").Messages());
         // After the delete, only the two imported receipts remain.
         Assert.Equal("2", host.Query("SELECT count(*) FROM FETimbradoNomina"));
      }

      [Fact]
      public void AReceiptWithConceptsIsNotDeleted( )
      {
         Browser page = host.NewBrowser().Open("ttimbradonomina.aspx").Submit("EGET.", "CVEFTEMT", "EMP1", "TIMNOMINAID", "1");
         // Receipt 1 has concept rows from the import, which block its deletion.
         Assert.Contains("No se puede eliminar: hay registros de Nomina conceptos que lo usan", page.Submit("EDELETE.").Messages());
         Assert.Equal("2", host.Query("SELECT count(*) FROM FETimbradoNomina"));
      }

      [Fact]
      public void TheChecksAnswerAnUnknownKey( )
      {
         // dyncall runs one field check with the arguments that follow its name. An unknown
         // invoice gives an array that starts with an empty value and 0 and carries the not-found
         // message.
         string invoice = host.NewBrowser().Open("ttimbradonomina.aspx?dyncall,Valid_Facturasid,EMP1,99,,0").Html;
         Assert.StartsWith("[\"\",\"0\",", invoice);
         Assert.Contains("No existe 'Facturas'.", invoice);
         // The receipt check takes the key followed by 59 empty arguments. An unknown key comes
         // back in mode INS, and key 1 comes back with employee 101.
         string receipt = host.NewBrowser().Open("ttimbradonomina.aspx?dyncall,Valid_Timnominaid,EMP1,77" + string.Concat(Enumerable.Repeat(",", 59))).Html;
         Assert.StartsWith("[\"\",\"\",", receipt);
         Assert.Contains(",\"INS\",", receipt);
         Assert.Contains("\"101\"", host.NewBrowser().Open("ttimbradonomina.aspx?dyncall,Valid_Timnominaid,EMP1,1" + string.Concat(Enumerable.Repeat(",", 59))).Html);
      }
   }
}
