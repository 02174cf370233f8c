// Stand-in for the seal library ElectronicInvoice.FacturaElectronica: the digital seal (sello) of
// a CFDI is the RSA signature with SHA-256 (PKCS#1 v1.5) of its original chain in UTF-8, in
// base64. The issuer's key is a password-protected PKCS#12 file (key and certificate). A key that
// cannot be opened gives no seal (""), which the stamping provider refuses.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ElectronicInvoice
{
   public class FacturaElectronica
   {
      public string GenerarSello( string archivoKey, string password, string cadenaOriginal )
      {
         string file = (archivoKey ?? "").Trim();
         if ( !File.Exists(file) )
            return "";
         try
         {
            X509Certificate2 key = new X509Certificate2(file, password ?? "", X509KeyStorageFlags.Exportable);
            using ( RSA rsa = key.GetRSAPrivateKey() )
            {
               if ( rsa == null )
                  return "";
               byte[] seal = rsa.SignData(Encoding.UTF8.GetBytes(cadenaOriginal ?? ""), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
               return Convert.ToBase64String(seal);
            }
         }
         catch ( CryptographicException )
         {
            return "";
         }
      }
   }
}
