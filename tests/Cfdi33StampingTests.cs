/*
 * Drives payroll stamping end to end: a PacServer listens on a free local port, and a WebHost is
 * pointed at it. Each test seeds receipts with SQL, submits the payroll assistant page and then
 * reads the stamped CFDI 3.3 straight from the host's SQLite file. The constructor must keep its
 * order: opening the page creates the database, the key file must exist before the setup SQL that
 * takes its certificate, and the preferences go in last. UseTheToken adds a second way of stamping
 * on top of that setup, so the tests that call it can check the seal the provider applied with the
 * issuer's key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using Mono.Data.Sqlite;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// CFDI 3.3 stamping through the provider's REST service (the stand-in stubs/Pac), each job
   /// from its page through the running host.
   public class Cfdi33StampingTests : IDisposable
   {
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "ACCESO-PRUEBAS", "TOKEN-INFINITO");
      readonly WebHost host;
      readonly string certificate;
      /// <summary>
      /// Built from today's year for each test instance, so the period opened follows the calendar;
      /// every browser in these tests opens this same page.
      /// </summary>
      readonly string page = "atimbradonomina.aspx?EMP1,1," + DateTime.Today.Year + ",23";

      public Cfdi33StampingTests( )
      {
         pac.AddUser("USR33", "PWD33");
         host = new WebHost("WSTimbreVirtual.Pruebas.Url", pac.Url);
         host.NewBrowser().Open(page);  // the first read makes the database
         // MakeKey writes the issuer key under the host root and returns its certificate as Base64
         // text, which the token test decodes with Convert.FromBase64String; Setup needs that
         // text.
         certificate = Stamping.MakeKey(Path.Combine(host.Root, "certificados_llaves", "EMP1.key"));
         foreach ( string sql in Stamping.Setup(certificate) )
            host.Sql(sql);
         string url = "http://127.0.0.1:" + pac.Port;
         // All preference rows are collected and sent as one statement. Preferences is the
         // statement head, each Preference call yields one value tuple, and the tuples are joined
         // with commas. The same five provider settings are repeated for both modules.
         List<string> prefs = new List<string> { Stamping.Preference("EVMEVAN", "ACTIFACT33", "", 0, "S") };
         foreach ( string module in new[] {"COATL", "EVMEVAN"} )
            prefs.AddRange(new[] { Stamping.Preference(module, "DIRURLPAC3", url), Stamping.Preference(module, "IDACCPAC", "USR33"), Stamping.Preference(module, "PASSIDPAC", "PWD33"),
                                   Stamping.Preference(module, "KEYPWDPAC3", "KEY1"), Stamping.Preference(module, "CERPWDPAC3", "CER1") });
         host.Sql(Stamping.Preferences + string.Join(", ", prefs));
      }

      public void Dispose( )
      {
         host.Dispose();
         pac.Dispose();
      }

      /// <summary>
      /// Opens its own connection to the host's database file and copies every row into an object
      /// array. An empty result gives an empty list, so callers that index [0] fail when nothing
      /// was written. Integer columns come back as long, hence the 1L comparison.
      /// </summary>
      List<object[]> Rows( string sql )
      {
         List<object[]> rows = new List<object[]>();
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(host.Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            using ( SqliteDataReader r = new SqliteCommand(sql, c).ExecuteReader() )
               while ( r.Read() )
               {
                  object[] row = new object[r.FieldCount];
                  r.GetValues(row);
                  rows.Add(row);
               }
         }
         return rows;
      }

      /// Stamps the period's receipt from the payroll assistant and gives its stamped XML.
      string StampPayroll( )
      {
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            host.Sql(sql);
         // Success is the redirect to the notice page; the join below then finds the invoice that
         // the receipt was linked to.
         Browser assistant = host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.");
         Assert.StartsWith("msjaviso.aspx", assistant.Url);
         object[] invoice = Rows("SELECT F.FacturasUUID, F.FacturasXMLCadena FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId")[0];
         string xml = (string)invoice[1];
         // The UUID column is trimmed before it is looked for in the XML, so padding in the stored
         // value does not fail the match.
         Assert.Contains("UUID=\"" + ((string)invoice[0]).Trim() + "\"", xml);
         Assert.Contains("Version=\"3.3\"", xml);
         Assert.Contains("Total=\"6450.00\"", xml);
         Assert.Contains("Rfc=\"LOPA800101AB1\" Nombre=\"ANA LOPEZ PEREZ\"", xml);
         Assert.Contains("TotalGravado=\"7000.00\"", xml);
         return xml;
      }

      [Fact]
      public void PayrollStampsCfdi33ThroughASession( )
      {
         Assert.Contains("SelloCFD=\"\"", StampPayroll());  // the provider made the CFDI from the JSON
      }

      [Fact]
      public void AReceiptOfAnEmployeeWhoIsNoCustomerIsNotInvoicedToThePreviousOne( )
      {
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA").Concat(Stamping.Receipt(2, "GARL850505CD2", "LUIS")) )
            host.Sql(sql);
         // Customer 2 is deleted after its receipt is written, so that receipt has no customer. A
         // count of exactly one invoice for ClienteId 1 shows that receipt 2 was not billed to the
         // customer handled before it.
         host.Sql("DELETE FROM FECliente WHERE ClienteId = 2");
         host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.");
         Assert.Equal(1L, Rows("SELECT COUNT(*) FROM FEFacturas WHERE ClienteId = 1")[0][0]);
      }

      /// Stamps through the token (creacfdinomina33smarter), the provider sealing with the issuer's key.
      void UseTheToken( )
      {
         // Registers the issuer key file, its password and the certificate with the provider under
         // the issuer RFC, so the provider can seal on the host's behalf. The CONSMARFAC rows then
         // carry the token as their last argument for both modules.
         pac.AddCsd("EUN010101AAA", Path.Combine(host.Root, "certificados_llaves", "EMP1.key"), Stamping.Password, certificate);
         string url = "http://127.0.0.1:" + pac.Port;
         host.Sql(Stamping.Preferences + Stamping.Preference("EVMEVAN", "CONSMARFAC", url, 0, "", "TOKEN-INFINITO") + ", " + Stamping.Preference("COATL", "CONSMARFAC", url, 0, "", "TOKEN-INFINITO"));
      }

      [Fact]
      public void PayrollStampsCfdi33WithTheTokenSealedByTheProvider( )
      {
         UseTheToken();
         XElement cfdi = XElement.Parse(StampPayroll());
         // The seal is checked with the certificate's public key: RSA with PKCS#1 padding and
         // SHA-256 over the UTF-8 bytes of the original chain that PacServer.CadenaOriginal builds
         // from the stamped element.
         RSA issuer = new X509Certificate2(Convert.FromBase64String(certificate)).GetRSAPublicKey();
         Assert.True(issuer.VerifyData(Encoding.UTF8.GetBytes(PacServer.CadenaOriginal(cfdi)), Convert.FromBase64String((string)cfdi.Attribute("Sello")), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         XNamespace nomina = "http://www.sat.gob.mx/nomina12";  // each concept under its own type only
         // The seeded receipt must yield exactly one perception and two deductions, in this order,
         // with no concept repeated under another type.
         Assert.Equal(new[] {"Sueldo"}, cfdi.Descendants(nomina + "Percepcion").Select(c => (string)c.Attribute("Concepto")));
         Assert.Equal(new[] {"ISR", "IMSS"}, cfdi.Descendants(nomina + "Deduccion").Select(c => (string)c.Attribute("Concepto")));
      }

      [Fact]
      public void OtherPaymentsOfTheTokenPayrollHoldNoDeduction( )
      {
         UseTheToken();
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            host.Sql(sql);
         // Adds a fourth concept of type O to receipt 1. Its last value, 50, must appear as
         // TotalOtrosPagos 50.00 and as a single OtroPago.
         host.Sql("INSERT INTO FETimbradoNominaConceptos VALUES ('EMP1', 1, 4, 'O', '002', 'O002', 'Subsidio', 0, 50)");
         host.NewBrowser().Open(page).Submit("E'GENERA CFDI'.");
         // Only one invoice exists at this point, so the first row of FEFacturas is the one just
         // stamped.
         XElement cfdi = XElement.Parse((string)Rows("SELECT FacturasXMLCadena FROM FEFacturas")[0][0]);
         XNamespace nomina = "http://www.sat.gob.mx/nomina12";
         Assert.Equal("50.00", (string)cfdi.Descendants(nomina + "Nomina").Single().Attribute("TotalOtrosPagos"));
         Assert.Equal(new[] {"Subsidio"}, cfdi.Descendants(nomina + "OtroPago").Select(c => (string)c.Attribute("Concepto")));
      }
   }
}
