/*
 * Produces a 16-character uppercase hex digest: the text plus a fixed suffix is MD5-hashed and the
 * middle eight bytes are kept; DeEncrypt always throws.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Infrastructure.Encryption
{
    public class MD5_16_Encryption : IEncryption
    {
        public string Encrypt(string clearText)
        {
            string str = clearText + "SALT";
            System.Security.Cryptography.MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
            // Offset 4 and length 8 take bytes 4 to 11 of the 16-byte hash, formatted as
            // "AB-CD-..." before the dashes are removed.
            string str2 = BitConverter.ToString(md5CryptoServiceProvider.ComputeHash(System.Text.Encoding.Default.GetBytes(str)), 4, 8);
            str2 = str2.Replace("-", "");
            return str2.ToUpper();
        }

        public string DeEncrypt(string crypticalText)
        {
            throw new FaultException("无法用MD5方式进行解密.");
        }
    }
}
