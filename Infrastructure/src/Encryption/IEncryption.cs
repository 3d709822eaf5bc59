/*
 * Two-way string transform; the MD5 implementations throw from DeEncrypt.
 */
namespace Infrastructure.Encryption
{
    /// 加密的抽象接口
    public interface IEncryption
    {
        string Encrypt(string clearText);
        string DeEncrypt(string crypticalText);
    }
}
