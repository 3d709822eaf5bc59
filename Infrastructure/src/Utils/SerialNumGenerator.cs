/*
 * Produces serial numbers as zero-padded strings. Each request is wrapped in a SerialNum and
 * passed to an ISerialNumRetriever, and the Int64 it returns is padded on the left to the
 * requested width.
 */
using System;

namespace Infrastructure.Utils
{
    public class SerialNumGenerator
    {
        private ISerialNumRetriever _SerialNumRetriever;


        private readonly object syncRoot = new object();

        public SerialNumGenerator(ISerialNumRetriever serialNumRetriever)
        {
            _SerialNumRetriever = serialNumRetriever;
        }

        private Int64 GetNextLong(Type entityType, String keyName, Int32 paddingLength)
        {
            // The lock serializes Retrieve calls made through this instance only. Other
            // SerialNumGenerator instances each have their own syncRoot.
            lock (syncRoot)
            {
                SerialNum serialNum = new SerialNum (entityType, keyName, paddingLength);

                Int64 value = _SerialNumRetriever.Retrieve(serialNum);

                return value;
            }
        }

        public String GetNextString(Type entityType, String keyName, Int32 paddingLength)
        {
            // PadLeft only widens: 42 with width 6 gives "000042", but 1234567 with width 6 stays
            // "1234567".
            return GetNextLong(entityType, keyName, paddingLength).ToString()
                                                                .PadLeft (paddingLength, '0');
        }
    }
}
