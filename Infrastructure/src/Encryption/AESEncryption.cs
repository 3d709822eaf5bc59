/*
 * Encrypts a string to hex text and back with Rijndael. Encrypt sends the UTF-8 bytes through an
 * encrypting CryptoStream into a MemoryStream, then writes each ciphertext byte as two hex digits.
 * DeEncrypt parses those hex pairs back into bytes and sends them through a decrypting
 * CryptoStream, then reads the result as UTF-8. Both methods build a fresh RijndaelManaged per
 * call and load the same static array as key and IV, so text from Encrypt comes back unchanged
 * through DeEncrypt.
 */
using System;
using System.Text;

namespace Infrastructure.Encryption
{
    public class AESEncryption : IEncryption
    {
        /// <summary>
        /// Loaded as both Key and IV by both methods. Its 16 bytes make a 128-bit key, which
        /// matches the 128-bit block size as an IV.
        /// </summary>
        static readonly byte[] privateKey = new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88, 0x99, 0xAA, 0xBB, 0xCC, 0xDD, 0xEE, 0xFF, 0x00 };

        public string Encrypt(string clearText)
        {
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(clearText);
            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            aes.Key = privateKey;
            aes.IV = privateKey;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, aes.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cStream.Write(inputBytes, 0, inputBytes.Length);
            // Writes the last, padded block, so the output is a whole number of 16-byte blocks.
            // For example, a 5-byte input gives 16 bytes, which is 32 hex characters.
            cStream.FlushFinalBlock();
            mStream.Close();
            cStream.Close();
            System.Text.StringBuilder ret = new StringBuilder();
            foreach (byte b in mStream.ToArray())
            {
                // X2 gives two uppercase hex digits per byte, so 10 becomes "0A" and the text is
                // always twice the byte count.
                ret.Append(b.ToString("X2"));
            }
            return ret.ToString();
        }

        public string DeEncrypt(string crypticalText)
        {
            // Each byte is two characters, so integer division drops an odd trailing character.
            // For example, 32 characters give 16 bytes.
            int z = crypticalText.Length / 2;
            byte[] inputBytes = new byte[z];
            for (int x = 0; x < z; x++)
            {
                // Parses one two-character pair in base 16. A pair that is not hex throws
                // FormatException.
                int i = Convert.ToInt32(crypticalText.Substring(x * 2, 2), 16);
                inputBytes[x] = (byte)i;
            }
            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            aes.Key = privateKey;
            aes.IV = privateKey;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, aes.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cStream.Write(inputBytes, 0, inputBytes.Length);
            // Strips the padding here. Input that is not a whole number of blocks, or has bad
            // padding, throws CryptographicException.
            cStream.FlushFinalBlock();
            string ret = System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            mStream.Close();
            cStream.Close();
            return ret;
        }
    }
}
