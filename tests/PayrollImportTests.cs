/*
 * Drives the payroll import end to end. File builds a comma-separated payroll file in Latin-1,
 * Import uploads it through the import page with a process number, and Rows reads the SQLite
 * database straight from the host's App_Data to check what was written. The tests then open the
 * pages that show the imported rows, headers, receipt headers and concepts, move through them, and
 * add, change and delete records there. One test calls the check program in-process and watches
 * standard error. DelimitedFileTests exercises the file reader on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Utils;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 045: a payroll file uploaded at entitymanagerimportaciondatosnomina.aspx is checked
   /// (verificaimportaciondatosnomina) and imported (importadatosnomina) into payroll receipts with
   /// their concepts, through the running host; part 043 shows the file's rows as imported.
   public class PayrollImportTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public PayrollImportTests( )
      {
         host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?DSP,EMP1,1,");  // makes the database
         // This is the company row EMP1 that the uploads and page keys below refer to.
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// A payroll file: two header rows (per concept: kind and SAT type; key and name) and a row
      /// per receipt (employee, dates day/month/year, then gravado and exento per concept).
      internal static byte[] File( params string[][] receipts )
      {
         // Builds one row from the fixed part, then the concept fields, then empty fields up to 80
         // concept fields; four concept fields get 76 empty ones, so every row has the same width.
         Func<IEnumerable<string>, string[], string> row = (fixedPart, concepts) => string.Join(",", fixedPart.Concat(concepts).Concat(Enumerable.Repeat("", 80 - concepts.Length)));
         // A fixed part of 48 fields (19 + 6 + 23) is as wide as a receipt's general, dates and
         // work parts, so the concept columns line up with the receipts' amounts.
         string[] header = Enumerable.Repeat("x", 19).Concat(new[] { "2026-01-01", "2026-01-01", "2026-01-01", "Depto", "Banco", "2026-01-01" }).Concat(Enumerable.Repeat("0", 23)).ToArray();
         // Two concepts, a perception and a deduction, so each receipt carries four amount fields.
         List<string> lines = new List<string> { row(header, new[] { "P", "001", "D", "002" }), row(header, new[] { "1", "Sueldo", "2", "ISR" }) };
         foreach ( string[] r in receipts )
         {
            // r[0] is the employee number and r[4] and r[5] are the two gravado amounts, which
            // also fill two general fields. The receipt number is R plus the employee number, e.g.
            // R101, and the last field, 02, is the regime read back by
            // AReceiptOfRegime02KeepsItsBaseSalary.
            string[] general = { "2026", "01", "IP", "O", "R" + r[0], r[4], r[5], "0", "Transferencia", "012345678901234567", "PEGJ800101AB1", "JUAN PEREZ GOMEZ", "Calle 1", "10", "Centro", "87000", r[0], "PEGJ800101HTSRMN09", "02" };
            // These six fields are columns 20 to 25, so the payment date r[1] sits in column 20
            // and the start date r[2] in column 25, the columns the error messages name.
            string[] dates = { r[1], "01/01/2026", "15/01/2026", "Nomina", "2", r[2] };
            // The fifth field, 500, is the salary the regime test reads back; the eighth, 5, is
            // the one the background test widens to 40000.
            string[] work = new[] { "Analista", "01", "01", "04", "500", "1", "0", "5" }.Concat(Enumerable.Repeat("0", 15)).ToArray();
            // The amounts come in gravado and exento pairs: r[4] for the perception and r[5] for
            // the deduction, each with a 0 exento.
            lines.Add(row(general.Concat(dates).Concat(work), new[] { r[4], "0", r[5], "0" }));
         }
         // Every row ends in CR LF, the last one included.
         return Encoding.GetEncoding("iso-8859-1").GetBytes(string.Join("\r\n", lines) + "\r\n");
      }

      Browser Import( string process, byte[] file )
      {
         // Opens the import page in insert mode and posts the file as nomina.csv, which the import
         // stores as a name and an extension.
         return host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?INS,EMP1,0,")
            .SubmitFile("W0002EENTER.", "W0002IMPORTACIONDATOSNOMINAARCHIVO", "nomina.csv", file, "W0002IMPORTACIONDATOSNOMINAPROCESO", process);
      }

      List<string> Rows( string sql )
      {
         List<string> rows = new List<string>();
         // Reads the host's database file directly, outside the web pages.
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(host.Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            using ( SqliteDataReader r = new SqliteCommand(sql, c).ExecuteReader() )
               while ( r.Read() )
                  rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)).Trim())));
         }
         return rows;
      }

      [Fact]
      public void AFileIsImportedIntoReceiptsWithTheirConcepts( )
      {
         // Process 7 with two receipts, for employees 101 and 102.
         Browser page = Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         Assert.Contains("Se importaron 2 registros", page.Messages());
         // The receipts are numbered 1 and 2 and have FacturasId 0 until they are stamped.
         Assert.Equal(new[] { "1|101|2026-01-15|NMIG12DEF|7|0", "2|102|2026-01-15|NMIG12DEF|7|0" },
                      Rows("SELECT TimNominaId, TimNominaNumEmpleado, substr(TimNominaFechaFinalPago, 1, 10), TimNominaTipoNomina, TimbradoProceso, FacturasId FROM FETimbradoNomina ORDER BY TimNominaId"));
         Assert.Equal(new[] { "1|P|001|Sueldo|10000", "1|D|002|ISR|1500", "2|P|001|Sueldo|8000", "2|D|002|ISR|1000" },
                      Rows("SELECT TimNominaId, TimNominaConceptoTipoConcepto, TimNominaConceptoTipoSAT, TimNominaConceptoConcepto, TimNominaConceptoImporteGravado FROM FETimbradoNominaConceptos ORDER BY TimNominaId, TimNominaConceptoId"));
         // Status A marks a file that was imported.
         Assert.Equal(new[] { "A|nomina|csv" }, Rows("SELECT ImportacionDatosNominaStatus, ImportacionDatosNominaNombre, ImportacionDatosNominaExtension FROM FEImportacionDatosNomina"));
      }

      [Fact]
      public void AReceiptOfRegime02KeepsItsBaseSalary( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }));
         // The receipt keeps the regime 02 from its general fields, and the 500 from its work
         // fields fills both salary columns.
         Assert.Equal(new[] { "02|500|500" }, Rows("SELECT TimNominaTipoRegimen, TimNominaSalarioBaseCorApor, TimNominaSalarioDiarioIntegrado FROM FETimbradoNomina"));
      }

      [Fact]
      public void AFileWithErrorsIsNotImportedAndItsErrorsAreShown( )
      {
         // The first receipt's payment date names a day February lacks, and the second receipt's
         // start date falls after its final date. Because of the two header rows, the receipts are
         // rows 3 and 4.
         Browser page = Import("8", File(new[] { "101", "31/02/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2027", "", "8000", "1000" }));
         Assert.Contains("Renglón 3, columna 20: Fecha de Pago - No corresponde a una fecha válida", page.Messages());
         Assert.Contains("Renglón 4, columna 25: Fecha de Ingreso - La fecha de ingreso es mayor a la fecha final, favor de verificar", page.Messages());
         // An error in any row keeps every receipt out, and the file is left with status N.
         Assert.Empty(Rows("SELECT * FROM FETimbradoNomina"));
         Assert.Equal(new[] { "N" }, Rows("SELECT ImportacionDatosNominaStatus FROM FEImportacionDatosNomina"));
      }

      [Fact]
      public void AFileCheckedInTheBackgroundThatFailsIsLoggedAndTheProgramGoesOn( )
      {
         // In-process; 40000 years of service do not fit the check's short.
         Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
         // The replaced text is the work part of the only receipt, so only that one field changes.
         string text = latin1.GetString(File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }));
         string path = Path.Combine(host.Root, "nomina-fondo.csv");
         System.IO.File.WriteAllText(path, text.Replace(",Analista,01,01,04,500,1,0,5,", ",Analista,01,01,04,500,1,0,40000,"), latin1);
         TextWriter stderr = Console.Error;
         StringWriter log = new StringWriter();
         // The log is synchronized because the check writes to it from another thread while this
         // one polls it.
         Console.SetError(TextWriter.Synchronized(log));
         try
         {
            IGxCollection errors;
            // The check runs off this thread, so the log is polled afterwards.
            new verificaimportaciondatosnomina().executeSubmit("EMP1", 1, path, out errors);
            // Waits up to 100 × 100 ms, ten seconds in all, for the overflow to be logged.
            for ( int i = 0; i < 100 && !log.ToString().Contains("OverflowException"); i++ )
               Thread.Sleep(100);
            // A rethrow on the pool thread would have ended this process by now.
            Thread.Sleep(1000);
         }
         finally
         {
            // Restoring stderr in finally keeps it from pointing at the local log when the call or
            // the wait throws.
            Console.SetError(stderr);
         }
         Assert.Contains("Design: System.OverflowException", log.ToString());
      }

      [Fact]
      public void TheImportedRowsAreShownOneByOne( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         // Record 3 holds the first receipt, employee 101, and the next record holds the second.
         Browser page = host.NewBrowser().Open("importacionquadaren.aspx?viewer,3");
         // The receipt number is R plus the employee number, and the perception shows with
         // thousands separators.
         Assert.Equal(new[] { "101", "R101", "15/01/2026", "10,000.00" }, new[] { page.Field("NUMEMPLEADO"), page.Field("NUMRECIBO"), page.Field("FECHAPAGO"), page.Field("PERCEPCION").Trim() });
         Assert.Equal("102", page.Submit("ENEXT.").Field("NUMEMPLEADO"));
         // Past the last record, the page reports that there is nothing more to go through.
         Assert.Contains("No hay registros para recorrer", page.Submit("ENEXT.").Messages());
         // First goes back to employee 101 from the end.
         Assert.Equal("101", page.Submit("EFIRST.").Field("NUMEMPLEADO"));
      }

      [Fact]
      public void TheImportedHeadersAreShownAndCanBeCorrected( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         Browser page = host.NewBrowser().Open("importaencabezado1.aspx?viewer,3");
         Assert.Equal(new[] { "101", "15/01/2026" }, new[] { page.Field("IMPORTAENCABEZADONUMEMPLEADO"), page.Field("IMPORTAENCABEZADOFECHAPAGO") });
         Assert.Equal("102", page.Submit("ENEXT.").Field("IMPORTAENCABEZADONUMEMPLEADO"));
         Browser edit = host.NewBrowser().Open("importaencabezado1.aspx");
         // EGET loads record 3 by its key, and the next EENTER on the same browser updates that
         // record.
         Assert.Equal("101", edit.Submit("EGET.", "IMPORTAENCABEZADO1ID", "3").Field("IMPORTAENCABEZADONUMEMPLEADO"));
         Assert.Contains("Datos modificados", edit.Submit("EENTER.", "NOMBRESEMPLEADO", "ANA").Messages());
         Assert.Equal(new[] { "3|101|ANA" }, Rows("SELECT ImportaEncabezado1Id, ImportaEncabezadoNumEmpleado, NombresEmpleado FROM ImportaEncabezado1 WHERE ImportaEncabezado1Id = 3"));
         Browser add = host.NewBrowser().Open("importaencabezado1.aspx");
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "IMPORTAENCABEZADO1ID", "9", "IMPORTAENCABEZADONUMEMPLEADO", "103", "SDI", "350.50", "CONSECUTIVOPARAORDEN", "9").Messages());
         Assert.Equal(new[] { "9|103|350.5" }, Rows("SELECT ImportaEncabezado1Id, ImportaEncabezadoNumEmpleado, SDI FROM ImportaEncabezado1 WHERE ImportaEncabezado1Id = 9"));
         // A page opened fresh refuses key 9 a second time.
         Assert.Contains("El registro ya existe", host.NewBrowser().Open("importaencabezado1.aspx").Submit("EENTER.", "IMPORTAENCABEZADO1ID", "9").Messages());
      }

      [Fact]
      public void TheImportedReceiptHeadersAreShownAndChecked( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         Browser page = host.NewBrowser().Open("importaencabezado.aspx?viewer,3");
         Assert.Equal(new[] { "101", "15/01/2026", "EMP1" }, new[] { page.Field("IMPORTAENCABEZADOTNUMEMPLEADO"), page.Field("IMPORTAENCABEZADOTFECHAPAGO"), page.Field("CVEFTEMT") });
         // Next from record 3 is record 4, the second receipt.
         Assert.Equal("4", page.Submit("ENEXT.").Field("IMPORTAENCABEZADOID"));
         Browser edit = host.NewBrowser().Open("importaencabezado.aspx");
         Assert.Equal("101", edit.Submit("EGET.", "IMPORTAENCABEZADOID", "3").Field("IMPORTAENCABEZADOTNUMEMPLEADO"));
         Assert.Contains("Datos modificados", edit.Submit("EENTER.", "IMPORTAENCABEZADOTNOMBREEMPLEADO", "ANA").Messages());
         Assert.Equal(new[] { "ANA|EMP1" }, Rows("SELECT ImportaEncabezadoTNombreEmpleado, CveFteMT FROM ImportaEncabezado WHERE ImportaEncabezadoId = 3"));
         Browser add = host.NewBrowser().Open("importaencabezado.aspx");
         // An unknown company key is refused, and the same browser then posts a valid one.
         Assert.Contains("No existe 'Fuente de datos (Empresas)'.", add.Submit("EENTER.", "IMPORTAENCABEZADOID", "20", "CVEFTEMT", "NOPE").Messages());
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "IMPORTAENCABEZADOID", "20", "IMPORTAENCABEZADOTNUMEMPLEADO", "120", "CVEFTEMT", "EMP1").Messages());
         // Record 3 has imported detail rows, so its delete is refused, while the new record 20
         // has none and is deleted.
         Assert.Contains("No se puede eliminar: hay registros de Importa Detalle que lo usan", add.Submit("EGET.", "IMPORTAENCABEZADOID", "3").Submit("EDELETE.").Messages());
         Assert.Contains("Datos eliminados", add.Submit("EGET.", "IMPORTAENCABEZADOID", "20").Submit("EDELETE.").Messages());
         // Only the two imported records remain.
         Assert.Equal(new[] { "3", "4" }, Rows("SELECT ImportaEncabezadoId FROM ImportaEncabezado ORDER BY 1"));
      }

      [Fact]
      public void TheImportedConceptsAreShownAndChecked( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         // The keys are record 3 and detail 1, the first receipt's Sueldo perception.
         Browser page = host.NewBrowser().Open("importadetalle.aspx?viewer,3,1");
         Assert.Equal(new[] { "Sueldo", "P", "10000.00" }, new[] { page.Field("IMPORTADETALLETCONCEPTO"), page.Field("IMPORTADETALLETTIPOMOV"), page.Field("IMPORTADETALLETIMPORTEGRAVADO") });
         Assert.Equal("4", page.Submit("ENEXT.").Field("IMPORTAENCABEZADOID"));
         Browser add = host.NewBrowser().Open("importadetalle.aspx");
         Assert.Contains("No existe 'Importa Encabezado'.", add.Submit("EENTER.", "IMPORTAENCABEZADOID", "99", "IMPORTADETALLEID", "1").Messages());
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "IMPORTAENCABEZADOID", "3", "IMPORTADETALLEID", "5", "IMPORTADETALLETCONCEPTO", "Bono", "IMPORTADETALLETIMPORTEGRAVADO", "250.50").Messages());
         // Detail key 5 under record 4 is a separate row from the one under record 3, so the key
         // is the pair.
         Assert.Contains("Datos agregados", add.Submit("EENTER.", "IMPORTAENCABEZADOID", "4", "IMPORTADETALLEID", "5", "IMPORTADETALLETCONCEPTO", "Bono").Messages());
         Assert.Equal("Bono", add.Submit("EGET.", "IMPORTAENCABEZADOID", "3", "IMPORTADETALLEID", "5").Field("IMPORTADETALLETCONCEPTO"));
         Assert.Contains("Datos modificados", add.Submit("EENTER.", "IMPORTADETALLETCONCEPTO", "Premio").Messages());
         // Amounts come back as stored: 250.50 as 250.5, and record 4's unposted amount as empty.
         Assert.Equal(new[] { "3|5|Premio|250.5", "4|5|Bono|" }, Rows("SELECT ImportaEncabezadoId, ImportaDetalleId, ImportaDetalleTConcepto, ImportaDetalleTImporteGravado FROM ImportaDetalle WHERE ImportaDetalleId = 5 ORDER BY 1"));
         Assert.Contains("Datos eliminados", add.Submit("EGET.", "IMPORTAENCABEZADOID", "3", "IMPORTADETALLEID", "5").Submit("EDELETE.").Messages());
         // Deleting (3, 5) leaves (4, 5) in place.
         Assert.Equal(new[] { "4|5" }, Rows("SELECT ImportaEncabezadoId, ImportaDetalleId FROM ImportaDetalle WHERE ImportaDetalleId = 5"));
      }

      [Fact]
      public void TheFilesRowsAsReadAreShownAndChecked( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }, new[] { "102", "15/01/2026", "01/03/2016", "", "8000", "1000" }));
         Browser page = host.NewBrowser().Open("importacionquadarendet.aspx?viewer,3,1");
         // CAMPO1 and CAMPO3 hold the raw amounts of the first receipt's row as read from the
         // file.
         Assert.Equal(new[] { "101", "10000", "1500" }, new[] { page.Field("EMPLEADO"), page.Field("CAMPO1"), page.Field("CAMPO3") });
         Assert.Equal("Sueldo", page.Submit("EPREVIOUS.").Field("CAMPO2"));
         Browser edit = host.NewBrowser().Open("importacionquadarendet.aspx");
         Assert.Contains("No existe 'Importacion Quadaren'.", edit.Submit("EENTER.", "IMPORTACIONQUADARENID", "99", "IMPORTACIONQUADARENDETID", "1").Messages());
         // Detail 2 is free under record 3, since the import left only detail 1 there, as the
         // check below shows.
         Assert.Contains("Datos agregados", edit.Submit("EENTER.", "IMPORTACIONQUADARENID", "3", "IMPORTACIONQUADARENDETID", "2", "CAMPO1", "777").Messages());
         Assert.Equal("10000", edit.Submit("EGET.", "IMPORTACIONQUADARENID", "3", "IMPORTACIONQUADARENDETID", "1").Field("CAMPO1"));
         Assert.Contains("Datos modificados", edit.Submit("EENTER.", "CAMPO1", "12000").Messages());
         // The edit changed only Campo1 of detail 1, and the added detail 2 has no employee.
         Assert.Equal(new[] { "1|12000|101", "2|777|" }, Rows("SELECT ImportacionQuadarenDetId, Campo1, Empleado FROM ImportacionQuadarenDet WHERE ImportacionQuadarenId = 3 ORDER BY 1"));
         Assert.Contains("Datos eliminados", edit.Submit("EGET.", "IMPORTACIONQUADARENID", "3", "IMPORTACIONQUADARENDETID", "2").Submit("EDELETE.").Messages());
         Assert.Equal(new[] { "1" }, Rows("SELECT ImportacionQuadarenDetId FROM ImportacionQuadarenDet WHERE ImportacionQuadarenId = 3"));
      }

      [Fact]
      public void DeletingAnImportRemovesItsReceiptsNotYetStamped( )
      {
         Import("7", File(new[] { "101", "15/01/2026", "01/02/2015", "", "10000", "1500" }));
         // Deletes import 1 and with it its receipts, none of which has been stamped.
         Browser page = host.NewBrowser().Open("entitymanagerimportaciondatosnomina.aspx?DLT,EMP1,1,").Submit("W0002EENTER.");
         Assert.Equal(new[] { "El registro no existe" }, page.Messages());  // opened directly, it returns to itself
         // The receipts, their concepts and the import record are all gone.
         Assert.Empty(Rows("SELECT * FROM FETimbradoNomina"));
         Assert.Empty(Rows("SELECT * FROM FETimbradoNominaConceptos"));
         Assert.Empty(Rows("SELECT * FROM FEImportacionDatosNomina"));
      }
   }

   /// The delimited-file reader the import reads the payroll file with.
   public class DelimitedFileTests
   {
      [Fact]
      public void FieldsNumbersAndDatesAreRead( )
      {
         string file = Path.GetTempFileName();
         // One line holds a quoted field with a comma, a number, a valid day/month/year date and a
         // date February lacks; a second line follows.
         System.IO.File.WriteAllText(file, "a,\"b, c\",12.5,15/01/2026,31/02/2026\nsecond\n", Encoding.GetEncoding("iso-8859-1"));
         GxFileIO io = new GxFileIO();
         // Zero means success for these calls, and each check below relies on that.
         Assert.Equal(0, io.dfropen(file, 1024, ",", "\"", "iso-8859-1"));
         // dfrnext reads the first line before any field is taken.
         Assert.Equal(0, io.dfrnext());
         string text;
         decimal number;
         DateTime date;
         io.dfrgtxt(out text, 10);
         Assert.Equal("a", text);
         io.dfrgtxt(out text, 10);
         // The quotes are removed, and the comma inside them stays part of the field.
         Assert.Equal("b, c", text);
         Assert.Equal(0, io.dfrgnum(out number));
         Assert.Equal(12.5m, number);
         Assert.Equal(0, io.dfrgdate(out date, "dmy", "/"));
         Assert.Equal(new DateTime(2026, 1, 15), date);
         // The impossible date gives a nonzero result, yet the reader still moves past it, since
         // the next call finds no field left.
         Assert.NotEqual(0, io.dfrgdate(out date, "dmy", "/"));
         Assert.NotEqual(0, io.dfrgtxt(out text, 10));
         Assert.Equal(0, io.dfrnext());
         // After the second line, dfrnext returns 1 at the end of the file.
         Assert.Equal(1, io.dfrnext());
         io.dfrclose();
         System.IO.File.Delete(file);
      }
   }
}
