/*
 * Reply frame with start character 0x06, a one-byte address and two status bytes before the data.
 * TryParse skips bytes before the first 0xFF and needs at least two preambles. It checks the start
 * character, byte count and XOR checksum, then fills a ShortReplyFrame. Parse throws
 * ArgumentException when TryParse fails.
 */
using System;
using HartFrameLib.Resources;

namespace HartFrameLib
{
    public class ShortReplyFrame : HartFrame
    {
        public ShortReplyFrame() 
        {
            startChar = (byte)0x06;
            address = new byte[1];
            status = new ResponseStatus();
        }
        public ShortReplyFrame(int preambles) : base(preambles) 
        {
            startChar = (byte)0x06;
            address = new byte[1];
            status = new ResponseStatus();
        }

        public byte Address
        {
            get { return address[0]; }
            set { address[0] = value; }
        }

        public static bool TryParse(byte[] buffer, out ShortReplyFrame frame)
        {
            int preambles = 0;
            int startIndex = 0;
            int startPos = 0;

            frame = null;

            // Leading non-0xFF bytes are counted in startIndex and skipped. The first non-0xFF
            // byte after the preambles ends the scan, leaving startPos on the start character.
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

            if (preambles < 2)
                return false;

            // At least seven bytes are needed: start char, address, command, byte count, two
            // status bytes and checksum.
            if (startIndex + preambles + 7 > buffer.Length)
                return false;

            byte endChar = buffer[startPos++];
            if (endChar != 0x06)
                return false;

            byte address = buffer[startPos++];
            byte command = buffer[startPos++];
            // The byte count includes the status bytes, so subtracting 2 gives the data length;
            // counts of 0 or 1 go negative and are rejected.
            int dataLength = buffer[startPos++] - 2;

            if (dataLength < 0)
                return false;

            if (dataLength > 25)
                return false;

            // startPos is past the byte count, so add two status bytes, the data and the checksum.
            // With startIndex 0, 5 preambles and count 3, the status is at 9-10, the data at 11,
            // the checksum at 12, and packetLength is 13.
            int packetLength = startPos + 3 + dataLength;

            if (buffer.Length < packetLength)
                return false;

            byte crc = CalcCrc(buffer, startIndex + preambles, packetLength - 1);

            if (crc != buffer[packetLength - 1])
                return false;

            frame = new ShortReplyFrame(preambles);
            frame.Address = address;
            frame.Command = command;
            // The status starts 4 bytes after the start character, and the data follows it 6 bytes
            // after.
            frame.Status = new ResponseStatus(buffer, startIndex + preambles + 4);
            frame.Data = new byte[dataLength];
            Array.Copy(buffer, startIndex + preambles + 6, frame.Data, 0, dataLength);

            return true;
        }

        public static HartFrame Parse(byte[] buffer)
        {
            ShortReplyFrame frame;
            if (TryParse(buffer, out frame))
                return frame;
            else
                throw new ArgumentException(Resource.InvalidBufferData + " " + Resource.NotHartFrame);
        }
    }
}
