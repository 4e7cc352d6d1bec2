/*
 * Runs HART command transactions against FrameModem. This modem parses each request with
 * HartFrameLib and answers with a reply frame built from per-command data, a set response code
 * and, optionally, a spoiled checksum. Identified first runs command 0 over a short frame to fill
 * a HartUniversalDevice's identity and address. The other tests then send long-frame commands over
 * a second modem set up to fail, so the failure stays with the command under test.
 */
using System;
using System.Collections.Generic;
using CommandTransactionLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using Xunit;

namespace Raport2.Tests.Hart
{
    /// <summary>
    /// A modem test double: it answers each request frame with a reply frame built by HartFrameLib,
    /// from data stored per command.
    /// </summary>
    class FrameModem : IModem
    {
        /// <summary>
        /// Reply data per command number: a short request for a command with no entry throws, while
        /// a long one gets empty data.
        /// </summary>
        public readonly Dictionary<byte, byte[]> Replies = new Dictionary<byte, byte[]>();
        public byte ResponseCode;
        public bool CorruptChecksum;
        /// <summary>
        /// LastRequest holds the whole request for a short frame but only the data bytes for a long
        /// one.
        /// </summary>
        public byte[] LastRequest;

        public int SendFrame(byte[] tx, byte[] rx)
        {
            HartFrame reply;
            ShortFrame shortFrame;
            LongFrame longFrame;
            // Short parsing is tried first; a buffer that is not a short frame must parse as a
            // long frame, or the test fails.
            if (ShortFrame.TryParse(tx, out shortFrame))
            {
                LastRequest = tx;
                reply = new ShortReplyFrame(5) { Address = shortFrame.Address, Command = shortFrame.Command };
                reply.Data = Replies[shortFrame.Command];
            }
            else
            {
                Assert.True(LongFrame.TryParse(tx, out longFrame));
                LastRequest = longFrame.Data;
                reply = new LongReplyFrame(5) { Address = longFrame.Address, Command = longFrame.Command };
                reply.Data = Replies.ContainsKey(longFrame.Command) ? Replies[longFrame.Command] : new byte[0];
            }
            // Every reply carries ResponseCode and a second status byte 0x40, which the command 0
            // test reads back as the ConfigurationChanged field-device status.
            reply.Status = new ResponseStatus(ResponseCode, 0x40);
            byte[] buffer = reply.Buffer;
            // Flipping every bit of the last byte, the checksum, makes it differ from the XOR of
            // the frame, so the transaction must reject the reply.
            if (CorruptChecksum)
                buffer[buffer.Length - 1] ^= 0xFF;
            // The reply is copied into the caller's rx buffer, which must be at least as long, and
            // its length is returned.
            buffer.CopyTo(rx, 0);
            return buffer.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }
    }

    public class HartTransactionTests
    {
        static HartUniversalDevice Identified(FrameModem modem)
        {
            // The test below reads bytes 1 to 3 as manufacturer code 188, device type 122 and 7
            // preambles, and the last three as device id 0x010203.
            modem.Replies[0] = new byte[] { 254, 188, 122, 7, 5, 1, 2, 3, 0, 0x01, 0x02, 0x03 };
            var device = new HartUniversalDevice();
            var command = new HartShortCommandTransaction(modem, device, new Command0(device, 3), "Address: 3");
            command.Execute();
            Assert.False(command.Status.IsError);
            return device;
        }

        [Fact]
        public void Command0OnShortFrameFillsIdentityAndAddress()
        {
            var modem = new FrameModem();
            var device = Identified(modem);

            Assert.Equal(0x83, modem.LastRequest[6]);
            Assert.Equal(188, device.ManufacturerIdentificationCode);
            Assert.Equal(122, device.ManufacturerDeviceTypeCode);
            Assert.Equal(7, device.NumberOfPreambles);
            Assert.Equal(0x010203, device.DeviceIdNumber);
            // The long address is the manufacturer code's low six bits with the top bit set, then
            // the device type and id: 0x80 | (188 & 0x3F) = 0x80 | 60 = 188.
            Assert.Equal(new byte[] { 0x80 | (188 & 0x3F), 122, 1, 2, 3 }, device.Address);
            Assert.Equal(FieldDeviceStatusFlags.ConfigurationChanged, device.FieldDeviceStatus.Value);
            // ToString names the device from its manufacturer and type codes 188 and 122.
            Assert.Equal("Brasatra Li-24/Hart", device.ToString());
        }

        [Fact]
        public void ErrorStatusReachesTheCommandWithItsDescription()
        {
            var modem = new FrameModem { ResponseCode = 9 };
            // Identification goes over a fresh modem, since response code 9 on the first modem
            // would fail command 0 as well.
            var device = Identified(new FrameModem());
            var command = new HartLongCommandTransaction(modem, device, new Command35(device, UnitsCodes.kPA, 100, 0));
            command.Execute();
            Assert.True(command.Status.IsError);
            // Response code 9 on command 35 gives a status text specific to that command.
            Assert.Equal("Lower range value too high", command.Status.ToString());

            modem.ResponseCode = 0x88;  // a communication error carries no command-specific status
            command = new HartLongCommandTransaction(modem, device, new Command35(device, UnitsCodes.kPA, 100, 0));
            command.Execute();
            Assert.True(command.Status.IsError);
        }

        [Fact]
        public void ReplyWithBadChecksumIsRefused()
        {
            var modem = new FrameModem { CorruptChecksum = true };
            modem.Replies[15] = new byte[17];
            // The device is identified over a modem with an intact checksum, so only the command
            // 15 reply is spoiled.
            var device = Identified(new FrameModem());
            var command = new HartLongCommandTransaction(modem, device, new Command15(device));
            command.Execute();
            Assert.True(command.Status.IsError);
            Assert.Equal("Bad CRC", command.Status.ToString());
        }
    }
}
