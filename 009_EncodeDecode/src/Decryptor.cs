using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EncodeDecode
{
    /// <summary>
    /// Decrypts with the chosen algorithm: either raw bytes with a key and the IV set beforehand,
    /// or text made by Encryptor.EncryptWithRandomIV, whose IV travels in front of the cipher text.
    /// </summary>
    public class Decryptor
    {
        private EncryptionAlgorithm geAlgorithm;
        private byte[] gabIV;

        public Decryptor(EncryptionAlgorithm aeAlgorithm)
        {
            geAlgorithm = aeAlgorithm;
        }

        /// <summary>
        /// The IV that Decrypt uses; it must be set before Decrypt is called.
        /// </summary>
        public byte[] IV
        {
            get { return gabIV; }
            set { gabIV = value; }
        }

        /// <summary>
        /// Decrypts abData with the key bytes as given and the IV property. A key or IV of a size
        /// the algorithm does not take, or a wrong key, throws CryptographicException.
        /// </summary>
        public byte[] Decrypt(byte[] abData, byte[] abKey)
        {
            using (SymmetricAlgorithm loAlgorithm = EncryptionTransformer.CreateAlgorithm(geAlgorithm))
            {
                loAlgorithm.Key = abKey;
                loAlgorithm.IV = gabIV;

                using (MemoryStream loOutput = new MemoryStream())
                {
                    using (CryptoStream loCrypto = new CryptoStream(loOutput, loAlgorithm.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        loCrypto.Write(abData, 0, abData.Length);
                        loCrypto.FlushFinalBlock();
                        return loOutput.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Decrypts the Base64 text made by Encryptor.EncryptWithRandomIV with the same key.
        /// </summary>
        public string DecryptWithRandomIV(string asData, string asKey)
        {
            byte[] labAll = Convert.FromBase64String(asData);
            byte[] labIV = new byte[EncryptionTransformer.giIVLength];
            byte[] labData = new byte[labAll.Length - labIV.Length];
            Buffer.BlockCopy(labAll, 0, labIV, 0, labIV.Length);
            Buffer.BlockCopy(labAll, labIV.Length, labData, 0, labData.Length);

            IV = labIV;
            return Encoding.UTF8.GetString(Decrypt(labData, EncryptionTransformer.KeyFromText(asKey)));
        }
    }
}
