using System;
using System.Security.Cryptography;
using System.Text;

namespace EncodeDecode
{
    /// <summary>
    /// The symmetric algorithms that Encryptor and Decryptor offer. Both use a 128-bit block, so
    /// an IV is always 16 bytes.
    /// </summary>
    public enum EncryptionAlgorithm
    {
        Rijndael,
        Aes
    }

    /// <summary>
    /// Shared steps of Encryptor and Decryptor: building the algorithm and turning a text key
    /// into key bytes.
    /// </summary>
    internal static class EncryptionTransformer
    {
        /// <summary>
        /// Bytes of the IV that EncryptWithRandomIV writes in front of the cipher text.
        /// </summary>
        internal const int giIVLength = 16;

        internal static SymmetricAlgorithm CreateAlgorithm(EncryptionAlgorithm aeAlgorithm)
        {
            SymmetricAlgorithm loAlgorithm;

            switch (aeAlgorithm)
            {
                case EncryptionAlgorithm.Rijndael:
                    loAlgorithm = new RijndaelManaged();
                    break;
                case EncryptionAlgorithm.Aes:
                    loAlgorithm = new AesManaged();
                    break;
                default:
                    throw new CryptographicException("Algorithm " + aeAlgorithm + " not supported.");
            }

            loAlgorithm.Mode = CipherMode.CBC;
            loAlgorithm.Padding = PaddingMode.PKCS7;
            return loAlgorithm;
        }

        /// <summary>
        /// A text key of any length becomes a 256-bit key through SHA-256.
        /// </summary>
        internal static byte[] KeyFromText(string asKey)
        {
            using (SHA256 loHash = SHA256.Create())
            {
                return loHash.ComputeHash(Encoding.UTF8.GetBytes(asKey ?? String.Empty));
            }
        }
    }
}
