/*
 * Encrypts strings with DES under a fixed built-in 8-byte key and returns uppercase hex; DeEncrypt
 * reverses it, so ciphertext only decodes through this class.
 */
using System;
using System.Text;

namespace Infrastructure.Encryption
{
    public class DESEncryption : IEncryption
    {
        /// <summary>
        /// Serves as both key and IV, so changing it makes all stored ciphertext undecryptable.
        /// </summary>
        static readonly byte[] privateKey = new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };

        public string Encrypt(string clearText)
        {
            // Encoding.Default is the machine's ANSI code page, so both methods must run under the
            // same code page for text to round-trip.
            byte[] inputBytes = System.Text.Encoding.Default.GetBytes(clearText);
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            des.Key = privateKey;
            des.IV = privateKey;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cStream.Write(inputBytes, 0, inputBytes.Length);
            // Writes the PKCS7-padded final block: a 3-byte input becomes one 8-byte block, which
            // yields 16 hex characters.
            cStream.FlushFinalBlock();
            mStream.Close();
            cStream.Close();
            System.Text.StringBuilder ret = new StringBuilder();
            foreach (byte b in mStream.ToArray())
            {
                ret.Append(b.ToString("X2"));
            }
            return ret.ToString();
        }

        public string DeEncrypt(string crypticalText)
        {
            int z = crypticalText.Length / 2;
            byte[] inputBytes = new byte[z];
            for (int x = 0; x < z; x++)
            {
                // Each hex pair becomes one byte; an odd trailing character is ignored, and a
                // non-hex pair throws FormatException.
                int i = Convert.ToInt32(crypticalText.Substring(x * 2, 2), 16);
                inputBytes[x] = (byte)i;
            }
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            des.Key = privateKey;
            des.IV = privateKey;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cStream.Write(inputBytes, 0, inputBytes.Length);
            // Truncated or altered ciphertext fails the padding check and throws
            // CryptographicException here.
            cStream.FlushFinalBlock();
            string ret = System.Text.Encoding.Default.GetString(mStream.ToArray());
            mStream.Close();
            cStream.Close();
            return ret;
        }
    }
}
