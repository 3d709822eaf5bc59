/*
 * Turns a list of two strings into bytes with the formatter from ByteFormatterFactory, reads it
 * back as a list of strings and expects an equal list.
 */
using System.Collections.Generic;
using Infrastructure.Serialization;
using Xunit;

namespace TALTARIA.Tests
{
    public class InfrastructureTests
    {
        [Fact]
        public void ByteFormatter_RoundTripsWhatTheServerSendsAsBytes()
        {
            var formatter = ByteFormatterFactory.CreateByteFormatter();
            var list = new List<string> { "a", "b" };

            var back = formatter.ToObject<List<string>>(formatter.ToBytes(list));

            Assert.Equal(list, back);
        }
    }
}
