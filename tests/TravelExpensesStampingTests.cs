/*
 * Runs the travel expenses stamping procedure in-process against a test database that each
 * instance rebuilds, with PacServer answering on a free local port. The constructor deletes the
 * database and runs a procedure so that the schema is built. It then writes the issuer's key and
 * registers it with the server, inserts the Setup rows and adds a preference holding the server's
 * URL and token. The test adds a receipt, runs the procedure, and reads the invoice linked to the
 * receipt to check its UUID, total, receiver and seal.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 054: creacfdiviaticos33smarter (nothing calls it) stamps a receipt of travel expenses as
   /// CFDI 3.3 through the provider's issue/v3 (the stand-in stubs/Pac), run in-process on a
   /// database made anew (tests/App.config).
   public class TravelExpensesStampingTests : IDisposable
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");
      readonly PacServer pac = new PacServer(Stamping.FreePort(), "TOKEN-INFINITO");
      /// <summary>
      /// The same relative path Setup stores as a preference, here placed under the base directory.
      /// </summary>
      readonly string key = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificados_llaves", "EMP1.key");
      readonly string certificate;

      public TravelExpensesStampingTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
         new queryactualizarcamposceronomina().execute("EMP1");  // makes the database
         certificate = Stamping.MakeKey(key);
         // The server accepts seals made with this key for the RFC that Setup gives the issuer.
         pac.AddCsd("EUN010101AAA", key, Stamping.Password, certificate);
         foreach ( string sql in Stamping.Setup(certificate) )
            Sql(sql);
         // The long text carries the same token PacServer was created with, and the text carries
         // the URL on the chosen port.
         Sql(Stamping.Preferences + Stamping.Preference("COATL", "CONSMARFAC", "http://127.0.0.1:" + pac.Port, 0, "", "TOKEN-INFINITO"));
      }

      public void Dispose( )
      {
         pac.Dispose();
      }

      /// <summary>
      /// Opens a new connection for each statement, so the procedure under test never meets a
      /// connection left open by the test.
      /// </summary>
      static void Sql( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Returns the values of the first row of the query, or null if it returns no rows.
      /// </summary>
      static object[] Row( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            using ( SqliteDataReader r = new SqliteCommand(sql, c).ExecuteReader() )
            {
               if ( !r.Read() )
                  return null;
               object[] row = new object[r.FieldCount];
               r.GetValues(row);
               return row;
            }
         }
      }

      [Fact]
      public void AReceiptOfTravelExpensesIsStamped( )
      {
         foreach ( string sql in Stamping.Receipt(1, "LOPA800101AB1", "ANA") )
            Sql(sql);
         short year = (short)DateTime.Today.Year;
         new creacfdiviaticos33smarter().execute("EMP1", 1, 1, year, 23, "NOM", "ADMIN", DateTime.Today, year);
         // Finding a row shows that the receipt's FacturasId now points at an invoice, since it
         // started at 0.
         object[] invoice = Row("SELECT F.FacturasUUID, F.FacturasXMLCadena FROM FETimbradoNomina R JOIN FEFacturas F ON F.CveFteMT = R.CveFteMT AND F.FacturasId = R.FacturasId");
         string xml = (string)invoice[1];
         // The UUID column is trimmed because the stored value may carry padding that the XML
         // attribute does not.
         Assert.Contains("UUID=\"" + ((string)invoice[0]).Trim() + "\"", xml);
         // 6450.00 is the net of Receipt's concepts: 7000 + 500 - 900 - 150.
         Assert.Contains("Total=\"6450.00\"", xml);
         // The receiver's name joins the given name and the two surnames from Receipt.
         Assert.Contains("Rfc=\"LOPA800101AB1\" Nombre=\"ANA LOPEZ PEREZ\"", xml);
         XElement cfdi = XElement.Parse(xml);
         RSA issuer = new X509Certificate2(Convert.FromBase64String(certificate)).GetRSAPublicKey();
         // The Sello attribute must verify against the original chain of the stamped CFDI, using
         // the certificate MakeKey issued.
         Assert.True(issuer.VerifyData(Encoding.UTF8.GetBytes(PacServer.CadenaOriginal(cfdi)), Convert.FromBase64String((string)cfdi.Attribute("Sello")), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
      }
   }
}
