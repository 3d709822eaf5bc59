/*
 * Stores login settings in the shared client configuration instance. The remote address and save
 * flag are always written. The user name and the AES-encrypted password are written only when
 * savePassword is true; otherwise the values already stored stay as they were.
 */
using TALTARIA.Common.Config;
using Infrastructure.Encryption;

namespace TALTARIA.Utils
{
    /// <summary>
    /// 保存登录设置
    /// </summary>
    public class LoginUtil
    {
        private LoginUtil()
        {
        }

        public static void SaveLoginSettings(string remoteAddress,
            string userName, string password, bool savePassword)
        {
            ClientConfig config = ClientConfig.Instance();
            config.RemoteAddress = remoteAddress;
            config.SavePassword = savePassword;

            //保存密码
            if (savePassword)
            {
                config.UserName = userName;
                IEncryption pwdEncryption = EncryptionFactory.CreateEncryption(
                    EncryptionMode.AESEncryption);
                config.Password = pwdEncryption.Encrypt(password);
            }
        }
    }
}
