/*
 * Checks that a key and a value holding commas and line breaks come back unchanged after a pass
 * through EncodeString and the string constructor.
 */
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class AlterStringTests
    {
        [Fact]
        public void KeyAndValueKeepCommasAndLineBreaks()
        {
            AlterString aRead = new AlterString(new AlterString("key,1\nx", "value, two\r\n").EncodeString);
            Assert.Equal("key,1\nx", aRead.Key);
            Assert.Equal("value, two\r\n", aRead.Value);
        }
    }
}
