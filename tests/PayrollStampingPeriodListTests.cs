/*
 * Drives the stamping periods list through the running host. Its first request creates the
 * database, and the constructor then inserts two setups, three periods and four receipts. The
 * setup's payroll type and each receipt's final payment date and invoice decide the stamped and
 * not-stamped counts per period. Rows reads those counts from the grid's hidden fields. The tests
 * cover the counts, the period filter, the task selection rule and the spreadsheet export. A
 * second class runs the setup's period export in-process with a name filter.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using Xunit;

namespace Facturacion.Tests
{
   /// Parts 019 and 025: the stamping periods list wwconftimcfdinominaperiodo.aspx with the counts
   /// of receipts stamped and not stamped in each period, its tasks and its export, through the
   /// running host; and the export of a setup's periods.
   public class PayrollStampingPeriodListTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public PayrollStampingPeriodListTests( )
      {
         List();  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
         // Setup 1 applies by payroll type (Q only), setup 2 to every receipt.
         host.Sql("INSERT INTO FEConfTimCFDINomina VALUES ('EMP1', 1, 'Quincenal', 'T', NULL), ('EMP1', 2, 'Todos', 'U', NULL)");
         // Only payroll type Q belongs to setup 1; setup 2 has no type rows.
         host.Sql("INSERT INTO FEConfTimCFDINominaTipoNomina VALUES ('EMP1', 1, 'Q', 'Quincenal')");
         // Setup 1 gets both halves of January 2026; setup 2 gets only the first half.
         Period(1, 1, "2026-01-01", "2026-01-15");
         Period(1, 2, "2026-01-16", "2026-01-31");
         Period(2, 1, "2026-01-01", "2026-01-15");
         // Invoice 0 means not stamped: receipts 1 and 3 are not stamped, and receipts 2 and 4
         // are.
         Receipt(1, "Q", "2026-01-15", 0);
         Receipt(2, "Q", "2026-01-10", 7);
         Receipt(3, "S", "2026-01-12", 0);
         Receipt(4, "Q", "2026-01-20", 9);
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      void Period( int setup, int period, string from, string to )
      {
         // Every period is in 2026 and is named after its number.
         host.Sql($"INSERT INTO FEConfTimCFDINominaPeriodo VALUES ('EMP1', {setup}, 2026, {period}, 'Periodo {period}', '{from}', '{to}', '{to}', 'N', NULL)");
      }

      /// A payroll receipt with its payroll type, final payment date and invoice (0: not stamped).
      void Receipt( int id, string type, string lastDay, int invoice )
      {
         // Only the id, payroll type, final payment date and invoice vary between receipts; the
         // other columns get blanks, zeros or 2026-01-01.
         host.Sql("INSERT INTO FETimbradoNomina (CveFteMT, TimNominaId, TimNominaRegistroPatronal, TimNominaNumEmpleado, TimNominaCURP, TimNominaTipoRegimen, TimNominaNumSeguridadSocial, TimNominaFechaPago, TimNominaFechaInicialPago, TimNominaFechaFinalPago, TimNominaNumDiasPagados, TimNominaDepartamento, TimNominaCLABE, TimNominaBanco, " +
                  "TimNominaFechaInicioRealLaboral, TimNominaAntiguedad, TimNominaPuesto, TimNominaTipoContrato, TimNominaTipoJornada, TimNominaPeriodicidadPago, TimNominaSalarioBaseCorApor, TimNominaRiesgoPuesto, TimNominaSalarioDiarioIntegrado, TimNominaRFC, TimNominaApellidoMaterno, TimNominaApellidoPaterno, TimNominaNombre, " +
                  "FacturasId, TimNominaTipoNomina, TimbradoNominaPlaza, TimbradoProceso, TimbradoNominaEntidadSNCF, TimbradoNominaOrigenRecurso, TimbradoNominaMontoImporte, TimbradoNominaEntidadFederativa, TimbradoNominaSubPeriodo) " +
                  $"VALUES ('EMP1', {id}, '', '', '', '', '', '2026-01-01', '2026-01-01', '{lastDay}', 0, '', '', '', '2026-01-01', '', '', '', '', '', 0, 0, 0, '', '', '', '', {invoice}, '{type}', 0, '', '', '', 0, '', 0)");
      }

      /// <summary>
      /// Passing false keeps the redirect response, so the export test can read its Location
      /// header.
      /// </summary>
      Browser List( bool followRedirects = true )
      {
         return host.NewBrowser(followRedirects).Open("wwconftimcfdinominaperiodo.aspx");
      }

      static string[] Rows( Browser page )
      {
         // Grid rows are found through their hidden setup id fields. Each match's four-digit
         // suffix picks that row's period and count fields, giving text such as 1/2: 0 not
         // stamped, 1 stamped.
         return Regex.Matches(page.Html, "name=\"CONFTIMCFDINOMINAID_(\\d{4})\" value=\"(\\d+)\"").Cast<Match>()
            .Select(m => m.Groups[2].Value + "/" + page.Field("CONFTIMCFDINOMINAPERIODO_" + m.Groups[1].Value) + ": " +
                         page.Field("CONFTIMCFDINOMINAPERIODONOTIMBRADOS_" + m.Groups[1].Value) + " not stamped, " +
                         page.Field("CONFTIMCFDINOMINAPERIODOTIMBRADOS_" + m.Groups[1].Value) + " stamped").ToArray();
      }

      [Fact]
      public void PeriodsShowTheirReceiptsStampedAndNot( )
      {
         // Setup 1, period 1 (Jan 1 to 15, type Q) has receipt 1 not stamped and receipt 2
         // stamped, while receipt 3 is type S. Period 2 has only receipt 4. Setup 2, period 1
         // takes receipts 1, 2 and 3 of any type, so 2 not stamped and 1 stamped.
         Assert.Equal(new[] { "1/1: 1 not stamped, 1 stamped", "1/2: 0 not stamped, 1 stamped", "2/1: 2 not stamped, 1 stamped" }, Rows(List()));
      }

      [Fact]
      public void PeriodsAreFilteredByNumber( )
      {
         // Filter value 2 matches period number 2, which only setup 1 has.
         Assert.Equal(new[] { "1/2: 0 not stamped, 1 stamped" }, Rows(List().Submit("EENTER.", "vCONFTIMCFDINOMINAPERIODO", "2")));
      }

      [Fact]
      public void ATaskNeedsOneSelectedPeriod( )
      {
         // Task 1 with no row selected and task 1 with two rows selected both end in an error
         // message.
         Assert.Contains("Error : Debe seleccionar alguna línea", List().Submit("EVTAREAS.CLICK.", "vTAREAS", "1").Messages());
         Browser page = List().Submit("EVTAREAS.CLICK.", "vTAREAS", "1", "vSELECTED_0001", "true", "vSELECTED_0002", "true");
         Assert.Contains("Error : Debe seleccionar solo una línea", page.Messages());
      }

      [Fact]
      public void ExportWritesThePeriodsToASpreadsheet( )
      {
         // The export answers with a redirect to a generated .xls file, which is then downloaded
         // from that Location.
         Browser page = List(false).Submit("E'EXPORTEXCEL'.");
         Assert.Matches("^/ExportWWConfTimCFDINominaPeriodo-\\d+\\.xls$", page.Location);
         using ( Sheet sheet = new Sheet(new MemoryStream(page.Download(page.Location))) )
         {
            // Row 8 holds the headers and each period takes one row after it: setup 1's two
            // periods are rows 9 and 10, setup 2's period is row 11, and row 12 is empty.
            Assert.Equal("Nombre del proceso", sheet.Cell(8, 1).GetString());
            Assert.Equal("Quincenal", sheet.Cell(9, 1).GetString().Trim());
            // Column 4 of row 10 is period number 2, and column 8 holds its end date, 2026-01-31.
            Assert.Equal(2, sheet.Cell(10, 4).GetDouble());
            Assert.Equal(new DateTime(2026, 1, 31), sheet.Cell(10, 8).GetDateTime());
            Assert.Equal("Todos", sheet.Cell(11, 1).GetString().Trim());
            Assert.True(sheet.Cell(12, 1).IsEmpty());
         }
      }
   }

   /// Part 025: exportconftimcfdinominaconftimcfdinominaperiodowc writes a setup's periods to a
   /// spreadsheet, run in-process on a database made anew from the schema.
   public class SetupPeriodsExportTests
   {
      [Fact]
      public void ExportsTheSetupsPeriodsWithTheNameFilter( )
      {
         // This class uses the same file path as the in-process tests and deletes it first, so the
         // call below starts from an empty database.
         string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");
         if ( File.Exists(db) )
            File.Delete(db);
         string file, error;
         new exportconftimcfdinominaconftimcfdinominaperiodowc().execute("EMP1", 1, "", 0, out file, out error);  // makes the database
         using ( Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db) )
         {
            c.Open();
            // Setup 1 gets two periods and setup 2 one, so the name filter and the setup key each
            // have a row to leave out.
            new Mono.Data.Sqlite.SqliteCommand("INSERT INTO FEConfTimCFDINominaPeriodo VALUES ('EMP1', 1, 2026, 1, 'Enero uno', '2026-01-01', '2026-01-15', '2026-01-20', 'N', NULL), ('EMP1', 1, 2026, 2, 'Enero dos', '2026-01-16', '2026-01-31', '2026-02-05', 'N', NULL), ('EMP1', 2, 2026, 1, 'Otro', '2026-01-01', '2026-01-15', '2026-01-20', 'N', NULL)", c).ExecuteNonQuery();
         }
         // Filter Enero d keeps only Enero dos of setup 1; Otro drops out because it belongs to
         // setup 2.
         new exportconftimcfdinominaconftimcfdinominaperiodowc().execute("EMP1", 1, "Enero d", 0, out file, out error);
         // An empty error marks success, and the returned file is a path relative to the base
         // directory.
         Assert.Equal("", error);
         using ( Sheet sheet = new Sheet(File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))) )
         {
            string[] cells = sheet.CellsUsed().Select(x => x.GetString().Trim()).ToArray();
            Assert.Contains("Enero dos", cells);
            Assert.DoesNotContain("Enero uno", cells);
            Assert.DoesNotContain("Otro", cells);
         }
      }
   }
}
