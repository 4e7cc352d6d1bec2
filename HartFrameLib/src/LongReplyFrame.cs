/*
 * Reply frame with start character 0x86, a five-byte address and a two-byte response status before
 * the data. TryParse skips any bytes before the first 0xFF and counts the preambles. It then
 * validates the start character, byte count and XOR checksum before filling a LongReplyFrame.
 * Parse throws ArgumentException where TryParse would return false.
 */
using HartFrameLib.Resources;
using System;

namespace HartFrameLib
{
    public class LongReplyFrame : HartFrame
    {
        public LongReplyFrame() 
        {
            startChar = (byte)0x86;

            address = new byte[5];
            // A default status of two zero bytes reads as "OK" for both the command status and the
            // device status.
            status = new ResponseStatus();
        }

        public LongReplyFrame(int preambles) : base(preambles) 
        {
            startChar = (byte)0x86;

            address = new byte[5];
            status = new ResponseStatus();
        }

        public byte[] Address
        {
            get { return address; }
            set 
            {
                if (value.Length != 5)
                    throw new ArgumentException(Resource.AddressMustBe5BytesTable);
                address = value;
            }
        }

        public static bool TryParse(byte[] buffer, out LongReplyFrame frame)
        {
            int preambles = 0;
            int startIndex = 0;
            int startPos = 0;

            frame = null;

            // Bytes before the first 0xFF are skipped and counted in startIndex. Once preambles
            // have begun, the first non-0xFF byte ends the scan, leaving startPos on the start
            // character.
            foreach (byte b in buffer)
            {
                if (b == 0xFF)
                {
                    startPos++;
                    preambles++;
                    if (preambles > 21)
                        return false;
                }
                else if (preambles == 0)
                {
                    startIndex++;
                    startPos++;
                }
                else
                {
                    break;
                }
            }

            // At least two preambles are required, so a buffer with no 0xFF fails.
            if (preambles < 2)
                return false;

            // At least eleven bytes are needed: start char, five address bytes, command, byte
            // count, two status bytes and checksum.
            if (startIndex + preambles + 11 > buffer.Length)
                return false;

            byte endChar = buffer[startPos++];
            if (endChar != 0x86)
                return false;

            byte[] address = new byte[] { 
                buffer[startPos++],
                buffer[startPos++],
                buffer[startPos++],
                buffer[startPos++],
                buffer[startPos++],
            };

            byte command = buffer[startPos++];
            int dataLength = buffer[startPos++];

            // The byte count includes the two status bytes, so it must be 2..27 to leave 0..25
            // data bytes.
            if (dataLength < 2)
                return false;

            if (dataLength > 27)
                return false;

            // startPos now points past the byte count, so adding the count and one checksum byte
            // gives the end. With startIndex 1, 5 preambles and count 4, the status is at 14-15,
            // the data at 16-17, the checksum at 18, and packetLength is 19.
            int packetLength = startPos + 1 + dataLength;

            if (buffer.Length < packetLength)
                return false;

            byte crc = CalcCrc(buffer, startIndex + preambles, packetLength - 1);

            if (crc != buffer[packetLength - 1])
                return false;

            frame = new LongReplyFrame(preambles);
            frame.Address = address;
            frame.Command = command;
            // The status sits 8 bytes after the start character.
            frame.Status = new ResponseStatus(buffer, startIndex + preambles + 8);
            frame.Data = new byte[dataLength - 2];
            Array.Copy(buffer, startIndex + preambles + 8 + 2, frame.Data, 0, dataLength - 2);

            return true;
        }

        public static HartFrame Parse(byte[] buffer)
        {
            LongReplyFrame frame;
            if (TryParse(buffer, out frame))
                return frame;
            else
                throw new ArgumentException(Resource.InvalidBufferData);
        }
    }
}
