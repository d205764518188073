/*
 * Checks RSA signatures against a key given as XML. The data is taken as UTF-8 bytes and the
 * signature is Base64-decoded; VerifyData then hashes the bytes with SHA-256 and checks the
 * signature against that hash. Null arguments throw, and a signature that is not valid Base64
 * throws FormatException instead of returning false.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Valdator.Ixdevik.Authorization.Online
{
     internal class RsaSignatureVerifier : ISignatureVerifier
     {
          private const int c_keySize = 2048;

          private readonly RSACryptoServiceProvider m_rsa;

          public int RSA_STATUS = 31;

          public RsaSignatureVerifier(string key)
          {
               m_rsa = new RSACryptoServiceProvider(c_keySize);
               // The key must be in the XML form that FromXmlString accepts; a null key throws
               // before the import is attempted.
               m_rsa.FromXmlString(key ?? throw new ArgumentNullException(nameof(key)));
          }

          public bool Verify(string data, string signature)
          {
               data = data ?? throw new ArgumentNullException(nameof(data));
               signature = signature ?? throw new ArgumentNullException(nameof(signature));

               var dataHash = Encoding.UTF8.GetBytes(data);
               var decodedSignature = Convert.FromBase64String(signature);

               var hasher = SHA256.Create();

               return m_rsa.VerifyData(dataHash, hasher, decodedSignature);
          }
     }
}
