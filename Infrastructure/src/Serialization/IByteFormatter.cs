/*
 * Converts objects to byte arrays and back to a requested type T.
 */
namespace Infrastructure.Serialization
{
    public interface IByteFormatter
    {
        byte[] ToBytes(object data);

        T ToObject<T>(byte[] b);
    }
}
