namespace Infrastructure.Encryption
{
    public enum EncryptionMode
    {
        MD5=0,
        MD5_16=1,
        DES=2
    }

    public class EncryptionFactory
    {
        public static IEncryption CreateEncryption(EncryptionMode mode)
        {
            switch (mode)
            {
                case EncryptionMode.MD5:
                    return new MD5Encryption();
                case EncryptionMode.MD5_16:
                    return new MD5_16_Encryption();
                case EncryptionMode.DES:
                    return new DESEncryption();
                default:
                    return null;
            }
        }
    }
}
