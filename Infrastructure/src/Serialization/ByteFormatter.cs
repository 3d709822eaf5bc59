/*
 * Wraps an ISerializer so that objects become byte arrays and back, using IOUtil's temp-file round
 * trip. Any exception is logged by its message only and then swallowed. ToBytes then returns null
 * and ToObject returns default(T), so callers must check for these values instead of catching.
 */
using System;
using Infrastructure.Utils;
using Infrastructure.Logging;

namespace Infrastructure.Serialization
{
    public class ByteFormatter : IByteFormatter
    {
        private ISerializer _Serializer;

        public ByteFormatter(ISerializer serializer)
        {
            _Serializer = serializer;
        }

        public byte[] ToBytes(object data)
        {
            try
            {
                return IOUtil.ToBytes(_Serializer, data);
            }
            catch (Exception exc)
            {
                LoggingFactory.GetLogger().Log(exc.Message);
                return null;
            }
        }

        public T ToObject<T>(byte[] b)
        {
            try
            {
                return IOUtil.ToObject<T>(_Serializer, b);
            }
            catch (Exception exc)
            {
                LoggingFactory.GetLogger().Log(exc.Message);
                // For a reference type T this is null. For a value type such as int it is 0, which
                // cannot be told apart from a real zero.
                return default(T);
            }
        }
    }
}
