/*
 * Tests the pieces that stamping depends on, each on its own. A fresh temporary folder holds a key
 * and certificate made by Stamping.MakeKey and is deleted when the instance is disposed. The tests
 * check that the seal library signs the original chain with the issuer's key and returns an empty
 * seal on failure. They check that PacServer stamps a correctly sealed CFDI and answers every bad
 * request with an error code. They also check how the XML writer attaches attributes and closes
 * empty elements.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using ElectronicInvoice;
using GeneXus.XML;
using Pac;
using Xunit;

namespace Facturacion.Tests
{
   /// The rules the stamping jobs rest on: the seal library's seal, the provider stand-in's checks
   /// and stamp, and the XML writer the CFDI is written with.
   public class StampingServicesTests : IDisposable
   {
      /// <summary>
      /// A unique folder name for each test instance, so tests running in parallel never share a
      /// key file.
      /// </summary>
      readonly string dir = Path.Combine(Path.GetTempPath(), "stamping-" + Guid.NewGuid().ToString("N"));
      readonly string key;
      readonly string certificate;

      public StampingServicesTests( )
      {
         key = Path.Combine(dir, "EMP1.key");
         certificate = Stamping.MakeKey(key);
      }

      public void Dispose( )
      {
         Directory.Delete(dir, true);
      }

      /// <summary>
      /// Builds a minimal CFDI 3.2 with the given seal and the test certificate. An empty seal
      /// gives the form whose original chain is the one that gets signed.
      /// </summary>
      string Cfdi( string seal )
      {
         return "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" version=\"3.2\" sello=\"" + seal + "\" noCertificado=\"" + Stamping.NoCertificado + "\" certificado=\"" + certificate + "\"><cfdi:Emisor rfc=\"EUN010101AAA\"/></cfdi:Comprobante>";
      }

      [Fact]
      public void TheSealIsTheChainsSignatureWithTheIssuersKey( )
      {
         string seal = new FacturaElectronica().GenerarSello(key, Stamping.Password, "||3.2|2026-12-01T10:00:00|egreso||");
         RSA issuer = new X509Certificate2(Convert.FromBase64String(certificate)).GetRSAPublicKey();
         // Verifies the seal as an RSA PKCS#1 v1.5 signature over SHA-256 of the chain's UTF-8
         // bytes, checked with the certificate's public key.
         Assert.True(issuer.VerifyData(Encoding.UTF8.GetBytes("||3.2|2026-12-01T10:00:00|egreso||"), Convert.FromBase64String(seal), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
         // A wrong password and a missing key file both give an empty seal rather than an
         // exception.
         Assert.Equal("", new FacturaElectronica().GenerarSello(key, "otra", "||3.2||"));
         Assert.Equal("", new FacturaElectronica().GenerarSello(Path.Combine(dir, "no.key"), Stamping.Password, "||3.2||"));
      }

      [Fact]
      public void TheProviderStampsASealedCfdiOnceAndRefusesTheRest( )
      {
         using ( PacServer pac = new PacServer(Stamping.FreePort(), "ACCESO") )
         {
            // The seal is computed over the chain of the unsealed CFDI and then placed in it. The
            // server checks this by working out the same chain.
            string seal = new FacturaElectronica().GenerarSello(key, Stamping.Password, PacServer.CadenaOriginal(System.Xml.Linq.XElement.Parse(Cfdi(""))));
            string stamped = pac.Stamp(Cfdi(seal), "ACCESO");
            // The patterns fix the lengths: a 36-character UUID, a 19-character timestamp, a
            // 20-digit SAT certificate number and a 172-character SAT seal, which is the base64 of
            // a 128-byte signature.
            Match tfd = Regex.Match(stamped, "version=\"1.0\" UUID=\"([^\"]{36})\" FechaTimbrado=\"([^\"]{19})\" selloCFD=\"([^\"]*)\" noCertificadoSAT=\"(\\d{20})\" selloSAT=\"([^\"]{172})\"");
            Assert.True(tfd.Success, stamped);
            // The stamp's chain joins version, UUID, timestamp, the CFDI seal and the SAT
            // certificate number between "||" marks. The SAT seal must verify against it with the
            // server's key.
            string chain = "||1.0|" + tfd.Groups[1].Value + "|" + tfd.Groups[2].Value + "|" + seal + "|" + tfd.Groups[4].Value + "||";
            Assert.True(pac.SatKey.VerifyData(Encoding.UTF8.GetBytes(chain), Convert.FromBase64String(tfd.Groups[5].Value), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            // Stamping the same CFDI again returns the same UUID instead of a new stamp.
            Assert.Contains("UUID=\"" + tfd.Groups[1].Value + "\"", pac.Stamp(Cfdi(seal), "ACCESO"));
            Assert.StartsWith("Error 100", pac.Stamp(Cfdi(seal), ""));
            Assert.StartsWith("Error 100", pac.Stamp(Cfdi(seal), "OTRO"));
            // Changing the RFC after sealing changes the chain, so the seal no longer matches it.
            Assert.StartsWith("Error 302", pac.Stamp(Cfdi(seal).Replace("EUN010101AAA", "EUN010101AAB"), "ACCESO"));  // changed after sealing
            Assert.StartsWith("Error 301", pac.Stamp("<Comprobante", "ACCESO"));
            Assert.StartsWith("Error 302", pac.Stamp(Cfdi(""), "ACCESO"));
            // A CFDI that already carries a stamp is refused.
            Assert.StartsWith("Error 307", pac.Stamp(stamped, "ACCESO"));
         }
      }

      [Fact]
      public void ASimpleElementTakesTheAttributesAfterItAndClosesByItself( )
      {
         // The writer's base folder ends with a separator, and the path given to Open is resolved
         // under it, so the file ends up at dir/x/a.xml.
         GXXMLWriter xml = new GXXMLWriter(dir + Path.DirectorySeparatorChar);
         xml.Open("x/a.xml");
         xml.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
         // An attribute written right after a start element belongs to that element, and "&" is
         // escaped as &amp;.
         xml.WriteAttribute("total", "1 & 2");
         xml.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
         // WriteNSElement with an empty value leaves the element open, so the next attribute goes
         // on it. It closes by itself, as the expected output shows.
         xml.WriteNSElement("RegimenFiscal", "http://www.sat.gob.mx/cfd/3", "");
         xml.WriteAttribute("Regimen", "601");
         xml.WriteEndElement();
         xml.WriteNSElement("Receptor", "http://www.sat.gob.mx/cfd/3", "");
         xml.WriteAttribute("rfc", "XAXX010101000");
         // Close ends the elements that are still open, which here is Comprobante, as the closing
         // tag in the expected output shows.
         xml.Close();
         Assert.Equal("<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" total=\"1 &amp; 2\"><cfdi:Emisor><cfdi:RegimenFiscal Regimen=\"601\"/></cfdi:Emisor><cfdi:Receptor rfc=\"XAXX010101000\"/></cfdi:Comprobante>",
            File.ReadAllText(Path.Combine(dir, "x", "a.xml")));
      }
   }
}
