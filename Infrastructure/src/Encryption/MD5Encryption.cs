/*
 * Hashes text with MD5 over its GB2312 bytes and returns 32 uppercase hex characters; a hash
 * cannot be reversed, so DeEncrypt throws a WCF FaultException.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace Infrastructure.Encryption
{
    public class MD5Encryption : IEncryption
    {
        public string Encrypt(string clearText)
        {
            // GB2312 bytes differ from UTF-8 for Chinese text, so changing the encoding changes
            // every stored hash.
            Byte[] clearBytes = System.Text.Encoding.GetEncoding("GB2312").GetBytes(clearText);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            Byte[] hashedBytes = md5.ComputeHash(clearBytes);
            // 转换加密结果为字符串
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hashedBytes.Length; i++)
            {
                sb.Append(hashedBytes[i].ToString("x2"));
            }
            return sb.ToString().ToUpper();
        }

        public string DeEncrypt(string crypticalText)
        {
            throw new FaultException("无法用MD5方式进行解密.");
        }

    }
}
