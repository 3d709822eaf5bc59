/*
 * Maps an EncryptionMode to a new IEncryption instance; MD5 and Simple both yield the 32-character
 * MD5 hasher.
 */
namespace Infrastructure.Encryption
{
    public enum EncryptionMode
    {
        MD5=0,
        MD5_16=1,
        DES=2,
        Simple=3,
        AESEncryption=4
    }

    public class EncryptionFactory
    {
        public static IEncryption CreateEncryption(EncryptionMode mode)
        {
            // Each call returns a fresh instance; an integer cast to EncryptionMode that matches
            // no member falls to default and returns null, so callers must check the result.
            switch (mode)
            {
                case EncryptionMode.MD5:
                    return new MD5Encryption();
                case EncryptionMode.MD5_16:
                    return new MD5_16_Encryption();
                case EncryptionMode.DES:
                    return new DESEncryption();
                // How passwords are stored: 32 hex characters, which EmployeeEditForm's
                // "shorter than 32 means plain" rule relies on.
                case EncryptionMode.Simple:
                    return new MD5Encryption();
                case EncryptionMode.AESEncryption:
                    return new AESEncryption();
                default:
                    return null;
            }
        }
    }
}
