/*
 * Builds the shared data for the stamping tests. MakeKey creates an RSA key pair and a self-signed
 * certificate, writes the key as an encrypted PKCS#8 file and returns the certificate. FreePort
 * picks a loopback port for the provider's server. Setup and Receipt return SQL statements in the
 * order they must run. Setup creates the issuer, its certificate, its preferences and a payroll
 * period. Receipt adds an employee and that employee's receipt for the same period. The preference
 * rows are assembled by Preference and appended to the column list in Preferences.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Facturacion.Tests
{
   /// Test data of the stamping parts: an issuer's key and certificate (the key as the SAT issues
   /// it, a password-protected PKCS#8 file in DER) and the rows of a payroll period with receipts.
   public static class Stamping
   {
      /// <summary>
      /// The password MakeKey encrypts the key with by default, and the password the tests pass
      /// when sealing.
      /// </summary>
      public const string Password = "<KEY_PASSWORD_TEST>";
      /// <summary>
      /// The certificate number. It is stored with the certificate in Setup and placed in the CFDI,
      /// and its ASCII bytes form the certificate's serial number.
      /// </summary>
      public const string NoCertificado = "30001000000400002434";

      /// Writes the key file and gives the certificate in base64.
      public static string MakeKey( string file, string password = Password )
      {
         // A 2048-bit RSA key pair. Its private half signs the certificate and is written to the
         // key file.
         RsaKeyPairGenerator g = new RsaKeyPairGenerator();
         g.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
         AsymmetricCipherKeyPair pair = g.GenerateKeyPair();
         X509V3CertificateGenerator b = new X509V3CertificateGenerator();
         // The 1 passed to BigInteger marks the bytes as a positive magnitude, so the serial
         // number cannot come out negative.
         b.SetSerialNumber(new BigInteger(1, System.Text.Encoding.ASCII.GetBytes(NoCertificado)));
         b.SetIssuerDN(new X509Name("CN=EMP1 Pruebas"));
         b.SetSubjectDN(new X509Name("CN=EMP1 Pruebas"));
         // The validity runs from one day before to two years after generation, so the certificate
         // is already valid when the tests use it.
         b.SetNotBefore(DateTime.UtcNow.AddDays(-1));
         b.SetNotAfter(DateTime.UtcNow.AddYears(2));
         b.SetPublicKey(pair.Public);
         // The certificate is self-signed with SHA-256 and RSA, since issuer and subject are the
         // same name, and is encoded as DER.
         byte[] certificate = b.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded();
         Directory.CreateDirectory(Path.GetDirectoryName(file));
         // Writes the private key as encrypted PKCS#8 DER with 2048 iterations. The directory is
         // created first because the key file may sit in a folder that does not exist yet.
         File.WriteAllBytes(file, PrivateKeyFactory.EncryptKey("PBEwithSHA-1and3-keyTripleDES-CBC", password.ToCharArray(), new byte[8], 2048, pair.Private));
         return Convert.ToBase64String(certificate);
      }

      public static int FreePort( )
      {
         // Binding to port 0 lets the operating system choose a free port. The listener is stopped
         // right away so the caller can bind that port.
         TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
         probe.Start();
         int port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         return port;
      }

      /// <summary>
      /// Builds one VALUES tuple for XI000005 in the column order of Preferences: emitter EMP1, the
      /// current year, module, key, an empty detail, text, number, option and long text, then the
      /// creation and maintenance columns.
      /// </summary>
      public static string Preference( string module, string key, string text, int number = 0, string option = "", string longText = "" )
      {
         return $"('EMP1', {DateTime.Today.Year}, '{module}', '{key}', '', '{text}', {number}, '{option}', '{longText}', '2026-01-01', 'ADMIN', '2026-01-01', 'ADMIN', '', '2026-01-01')";
      }

      /// <summary>
      /// Ends with VALUES so that tuples from Preference, joined by ", ", can be appended to it.
      /// </summary>
      public const string Preferences = "INSERT INTO XI000005 (CveFteMT, CveEjeMT, CveModApl, CvePref, ExpDetPref, ValTexPref, ValNumPref, ValOpcPref, ValTLaPref, FHAltPref, UsuAltPref, FHMantPref, UsuMantPre, DesCrePref, FecCrePref) VALUES ";

      /// Issuer EMP1 with its certificate and stamping settings, payroll 1 (a type ORD) with period
      /// 23 (1 to 15 December of this year).
      public static string[] Setup( string certificate )
      {
         // The certificate row and the period use the current year, so the data stays current
         // whenever the tests run.
         int year = DateTime.Today.Year;
         return new[] {
            "INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa Uno')",
            "INSERT INTO FEDatosFuente (CveFteMT, DatosFuenteId, DatosFuenteNombre, DatosFuenteApellidoPaterno, DatosFuenteApellidoMaterno, DatosFuenteRazonSocial, DatosFuenteRFC, DatosFuenteCedulaFiscal, DatosFuenteCURP, DatosFuenteCalle, DatosFuenteNumExt, DatosFuenteNumInt, DatosFuenteCodigoPostal, DatosFuenteColonia, DatosFuenteCiudad, DatosFuenteEstado, DatosFuentePais, DatosFuenteTipoPersona, DatosFuenteRegimenFiscal, DatosFuenteIndicacionFactura, DatosFuenteLogoTipoArchivo, DatosFuenteImagenCedulaFiscalTipoArchivo, DatosFuenteLogoNombreArchivo, DatosFuenteImagenCedulaFiscalNombreArchivo) " +
               "VALUES ('EMP1', 1, '', '', '', 'Empresa Uno SA de CV', 'EUN010101AAA', '', '', '', '', '', '06000', '', '', '', 'MEXICO', 'M', '601', '', '', '', '', '')",
            $"INSERT INTO FEDatosFuenteCertificadoLlave VALUES ('EMP1', 1, 1, '{year}-01-01', '{year + 2}-01-01', '{NoCertificado}', '{certificate}')",
            Preferences + string.Join(", ", Preference("FACTURA", "SATARCKEYD", "certificados_llaves/EMP1.key"), Preference("FACTURA", "IDACCPAC", "ACCESO-PRUEBAS"),
                 Preference("FACTURA", "WSTIPOCFDI", "", 2), Preference("FACTURA", "SERIENOMIN", "NOM"), Preference("FACTURA", "FACTURALUG", "06000")),
            "INSERT INTO FEConfTimCFDINomina VALUES ('EMP1', 1, 'QUINCENAL', 'T', 0)",
            "INSERT INTO FEConfTimCFDINominaTipoNomina VALUES ('EMP1', 1, 'ORD', 'Ordinaria')",
            $"INSERT INTO FEConfTimCFDINominaPeriodo VALUES ('EMP1', 1, {year}, 23, 'Primera quincena de diciembre', '{year}-12-01', '{year}-12-15', '{year}-12-20', 'A', 'N')",
         };
      }

      /// An employee (a customer of the issuer) and the receipt of the period with its concepts:
      /// perceptions 7000 + 500, deductions 900 + 150.
      public static string[] Receipt( int id, string rfc, string name, string paymentMethod = "NA" )
      {
         // The id keys both the customer and the receipt and appears inside the employee number,
         // the CURP, the place number (100 + id) and the receipt folio.
         int year = DateTime.Today.Year;
         return new[] {
            "INSERT INTO FECliente (CveFteMT, ClienteId, ClienteNombre, ClienteApellidoPaterno, ClienteApellidoMaterno, ClienteRazonSocial, ClienteRFC, ClienteCURP, ClienteCalle, ClienteNumeroExt, ClienteNumeroInt, ClienteCodigoPostal, ClienteColonia, ClienteCiudad, ClienteEstado, ClientePais, ClienteTipoPersona, ClienteCuenta01, ClienteCuenta02, ClienteCuenta03, ClienteCuenta04, ClienteCuenta05, ClienteCedulaFiscal) " +
               $"VALUES ('EMP1', {id}, '{name}', 'LOPEZ', 'PEREZ', '', '{rfc}', '', '', '', '', '', '', '', '', '', 'F', '', '', '', '', '', '')",
            "INSERT INTO FETimbradoNomina (CveFteMT, TimNominaId, TimNominaRegistroPatronal, TimNominaNumEmpleado, TimNominaCURP, TimNominaTipoRegimen, TimNominaNumSeguridadSocial, TimNominaFechaPago, TimNominaFechaInicialPago, TimNominaFechaFinalPago, TimNominaNumDiasPagados, TimNominaDepartamento, TimNominaCLABE, TimNominaBanco, TimNominaFechaInicioRealLaboral, TimNominaAntiguedad, TimNominaPuesto, TimNominaTipoContrato, TimNominaTipoJornada, TimNominaPeriodicidadPago, TimNominaSalarioBaseCorApor, TimNominaRiesgoPuesto, TimNominaSalarioDiarioIntegrado, TimNominaRFC, TimNominaApellidoMaterno, TimNominaApellidoPaterno, TimNominaNombre, FacturasId, TimNominaTipoNomina, TimbradoNominaMetodoPago, TimbradoNominaPlaza, TimbradoProceso, TimbradoNominaEntidadSNCF, TimbradoNominaOrigenRecurso, TimbradoNominaMontoImporte, TimbradoNominaEntidadFederativa, TimbradoNominaError, TimbradoNominaEjercicio, TimbradoNominaPeriodo, TimbradoNominaSubPeriodo, TimbradoNominaFolioRecibo, TimNominaFInicialCalculo, TimNominaFFinalCalculo) " +
               $"VALUES ('EMP1', {id}, 'B1234567890', 'E00{id}', 'CURP{id}', '02', '1234567890', '{year}-12-15', '{year}-12-01', '{year}-12-15', 15, 'Sistemas', '', '', '2020-01-01', 'P311W', 'Analista', '01', '01', '04', 500, 1, 520, '{rfc}', 'PEREZ', 'LOPEZ', '{name}', 0, 'ORD', '{paymentMethod}', {100 + id}, '', 'N', '', 0, 'DIF', '', {year}, 23, 1, 'R{id}', '{year}-12-01', '{year}-12-15')",
            $"INSERT INTO FETimbradoNominaConceptos VALUES ('EMP1', {id}, 1, 'P', '001', 'P001', 'Sueldo', 7000, 500), ('EMP1', {id}, 2, 'D', '002', 'D002', 'ISR', 900, 0), ('EMP1', {id}, 3, 'D', '001', 'D001', 'IMSS', 150, 0)",
         };
      }
   }
}
