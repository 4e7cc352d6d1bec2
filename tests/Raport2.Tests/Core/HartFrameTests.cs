/*
 * Builds a long frame with five preambles, an address and command 13, then checks its leading
 * bytes and that its last byte is the XOR of every byte after the preambles.
 */
using HartFrameLib;
using Xunit;

namespace Raport2.Tests
{
    public class HartFrameTests
    {
        [Fact]
        public void LongFrameIsBuiltWithPreamblesAddressAndXorChecksum()
        {
            var frame = new LongFrame(5) { Address = new byte[] { 0xBC, 0x7A, 0x01, 0x02, 0x03 }, Command = 13 };
            byte[] b = frame.Buffer;
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x82, 0xBC, 0x7A, 0x01, 0x02, 0x03, 13, 0 }, System.Linq.Enumerable.Take(b, 13));
            byte crc = 0;
            for (int i = 5; i < b.Length - 1; i++) crc ^= b[i];
            Assert.Equal(crc, b[b.Length - 1]);
        }
    }
}
