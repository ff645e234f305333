/*
 * Checks the EncodeDecode encryptor and decryptor pair for Rijndael and Aes. With the random IV
 * methods the same text and key encrypt differently on each call but decrypt back exactly,
 * including non-ASCII characters, and a different key fails. The Decrypt call with an explicit IV
 * is checked against a standard Aes encryption made with the same key and IV bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using EncodeDecode;
using Xunit;

namespace Tests
{
    public class EncodeDecodeTests
    {
        [Theory]
        [InlineData(EncryptionAlgorithm.Rijndael)]
        [InlineData(EncryptionAlgorithm.Aes)]
        public void RandomIVTextRoundTripsWithTheSameKeyOnly(EncryptionAlgorithm aeAlgorithm)
        {
            string lsText = "Data Source=C:\\Program Files\\AssetManagement.mdb;Jet OLEDB:Database Password=ä€";
            string lsFirst = new Encryptor(aeAlgorithm).EncryptWithRandomIV(lsText, "key one");
            string lsSecond = new Encryptor(aeAlgorithm).EncryptWithRandomIV(lsText, "key one");

            // The random IV makes two encryptions of the same text differ, so the IV must travel
            // inside the result for decryption to work.
            Assert.NotEqual(lsFirst, lsSecond);
            Assert.Equal(lsText, new Decryptor(aeAlgorithm).DecryptWithRandomIV(lsFirst, "key one"));
            Assert.Equal(lsText, new Decryptor(aeAlgorithm).DecryptWithRandomIV(lsSecond, "key one"));
            // ThrowsAny accepts CryptographicException or any type derived from it, whichever the
            // wrong key triggers, such as a padding error.
            Assert.ThrowsAny<CryptographicException>(() => new Decryptor(aeAlgorithm).DecryptWithRandomIV(lsFirst, "key two"));
        }

        [Fact]
        public void DecryptUsesTheGivenKeyBytesAndIV()
        {
            byte[] labKey = Encoding.ASCII.GetBytes("KEY_PLACEHOLDERA");
            byte[] labIV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER_A");
            byte[] labCipher;
            using (Aes loAes = Aes.Create())
            {
                // Aes takes a 16-byte IV and a key of 16, 24 or 32 bytes. The 17 input bytes are
                // the whole text, so the result is two blocks after padding.
                labCipher = loAes.CreateEncryptor(labKey, labIV).TransformFinalBlock(Encoding.ASCII.GetBytes("Initial Catalog=X"), 0, 17);
            }

            Decryptor loDecryptor = new Decryptor(EncryptionAlgorithm.Aes);
            // The IV is set on the decryptor before Decrypt, which takes only the cipher and key
            // bytes.
            loDecryptor.IV = labIV;
            Assert.Equal("Initial Catalog=X", Encoding.ASCII.GetString(loDecryptor.Decrypt(labCipher, labKey)));

            // A key of a length the algorithm does not take is refused.
            Assert.ThrowsAny<CryptographicException>(() => loDecryptor.Decrypt(labCipher, Encoding.ASCII.GetBytes("<encryption-key-placeholder>")));
        }
    }
}
