using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EncodeDecode
{
    /// <summary>
    /// Encrypts text with the chosen algorithm. EncryptWithRandomIV draws a new IV for every call
    /// and returns it in front of the cipher text, Base64 encoded, so Decryptor needs only the key.
    /// </summary>
    public class Encryptor
    {
        private EncryptionAlgorithm geAlgorithm;

        public Encryptor(EncryptionAlgorithm aeAlgorithm)
        {
            geAlgorithm = aeAlgorithm;
        }

        /// <summary>
        /// Encrypts asText with asKey and a random IV; the result is Base64 of IV + cipher text.
        /// </summary>
        public string EncryptWithRandomIV(string asText, string asKey)
        {
            using (SymmetricAlgorithm loAlgorithm = EncryptionTransformer.CreateAlgorithm(geAlgorithm))
            {
                loAlgorithm.Key = EncryptionTransformer.KeyFromText(asKey);
                loAlgorithm.GenerateIV();

                using (MemoryStream loOutput = new MemoryStream())
                {
                    loOutput.Write(loAlgorithm.IV, 0, loAlgorithm.IV.Length);
                    using (CryptoStream loCrypto = new CryptoStream(loOutput, loAlgorithm.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] labText = Encoding.UTF8.GetBytes(asText ?? String.Empty);
                        loCrypto.Write(labText, 0, labText.Length);
                        loCrypto.FlushFinalBlock();
                        return Convert.ToBase64String(loOutput.ToArray());
                    }
                }
            }
        }
    }
}
