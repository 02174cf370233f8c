// Stand-in for the seal library ElectronicInvoice.FacturaElectronica: the digital seal (sello) of
// a CFDI is the RSA signature with SHA-256 (PKCS#1 v1.5) of its original chain in UTF-8, in
// base64. The issuer's key is the file the SAT issues (.key): a password-protected PKCS#8 private
// key in DER, read with the NuGet package BouncyCastle.Cryptography. A key that cannot be opened
// gives no seal (""), which the stamping provider refuses.
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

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
            AsymmetricKeyParameter key = PrivateKeyFactory.DecryptKey((password ?? "").ToCharArray(), File.ReadAllBytes(file));
            ISigner signer = SignerUtilities.GetSigner("SHA256WITHRSA");
            signer.Init(true, key);
            byte[] chain = Encoding.UTF8.GetBytes(cadenaOriginal ?? "");
            signer.BlockUpdate(chain, 0, chain.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
         }
         catch ( Exception e ) when ( e is InvalidCipherTextException || e is IOException || e is ArgumentException || e is InvalidCastException || e is InvalidKeyException || e is SecurityUtilityException )
         {
            return "";
         }
      }
   }
}
