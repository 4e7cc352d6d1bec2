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

        [Fact]
        public void ReplyFrameIsParsedBackAndRefusedWithABadChecksum()
        {
            var reply = new LongReplyFrame(5) { Address = new byte[] { 0xBC, 0x7A, 0x01, 0x02, 0x03 }, Command = 1 };
            reply.Status = new ResponseStatus(0, 0x40);
            reply.Data = new byte[] { 12, 0x41, 0xC8, 0, 0 };
            byte[] buffer = reply.Buffer;

            LongReplyFrame parsed;
            Assert.True(LongReplyFrame.TryParse(buffer, out parsed));
            Assert.Equal(1, parsed.Command);
            Assert.Equal(reply.Data, parsed.Data);
            Assert.Equal(FieldDeviceStatusFlags.ConfigurationChanged, parsed.Status.FieldDeviceStatus.Value);

            buffer[buffer.Length - 1] ^= 0x01;
            Assert.False(LongReplyFrame.TryParse(buffer, out parsed));
        }
    }
}
