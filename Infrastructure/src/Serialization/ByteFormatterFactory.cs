/*
 * Builds the default pipeline: BinaryFormatter serialization, then ByteFormatter's exception
 * logging, then Deflate compression.
 */
namespace Infrastructure.Serialization
{
    public class ByteFormatterFactory
    {
        public static IByteFormatter CreateByteFormatter()
        {
            return new CompressByteFormatter (new ByteFormatter (new BinarySerializer()));
        }
    }
}
