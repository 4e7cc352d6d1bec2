/*
 * Request frame with start character 0x82 and a five-byte address. TryParse takes the leading 0xFF
 * bytes as preambles, then checks the start character, the byte count and the XOR checksum before
 * rebuilding a LongFrame. Parse wraps TryParse and throws ArgumentException when it fails.
 */
using System;

namespace HartFrameLib
{
    public class LongFrame : HartFrame
    {
        public LongFrame() 
        {
            startChar = (byte)0x82;
            address = new byte[5];
        }
        public LongFrame(int preambles) : base(preambles) 
        {
            startChar = (byte)0x82;
            address = new byte[5];
        }

        public byte[] Address
        {
            get { return address; }
            set 
            {
                if (value.Length != 5)
                    throw new ArgumentException(Resources.Resource.ExpectedByte5TypeReference);
                address = value;
            }
        }

        /// <summary>
        /// Being private, this hides the inherited Status only inside this class; outside code
        /// still reaches HartFrame.Status.
        /// </summary>
        private ResponseStatus Status { get { return null; } }

        #region Parser

        public static bool TryParse(byte[] buffer, out LongFrame frame)
        {
            int preambles = 0;

            frame = null;

            // Preambles must start at index 0; zero preambles are accepted here, and more than 21
            // fail.
            foreach (byte b in buffer)
            {
                if (b == 0xFF)
                {
                    preambles++;
                    if (preambles > 21)
                        return false;
                }
                else
                {
                    break;
                }
            }

            // At least nine bytes must follow the preambles: start char, five address bytes,
            // command, byte count and checksum.
            if (preambles + 9 > buffer.Length)
                return false;

            int pos = preambles;

            byte startChar = buffer[pos++];
            if (startChar != 0x82)
                return false;

            byte[] address = new byte[5] { buffer[pos++], buffer[pos++], buffer[pos++], buffer[pos++], buffer[pos++] };
            byte command = buffer[pos++];
            int dataLength = buffer[pos++];

            if (dataLength > 25)
                return false;

            // With 5 preambles and 3 data bytes the frame spans 17 bytes, with data at 13-15 and
            // the checksum at 16; any bytes after that are ignored.
            int totalLength = preambles + 9 + dataLength;

            if (buffer.Length < totalLength)
                return false;

            byte crc = CalcCrc(buffer, preambles, totalLength - 1);

            if (crc != buffer[totalLength - 1])
                return false;

            // The constructor clamps the count into 3..20, so a frame parsed with 0 or 2 preambles
            // reports 3.
            frame = new LongFrame(preambles);
            frame.Address = address;
            frame.Command = command;
            frame.Data = new byte[dataLength];
            // Data starts after the start char, address, command and byte count, that is 8 bytes
            // past the preambles.
            Array.Copy(buffer, preambles + 8, frame.Data, 0, dataLength);  

            return true;
        }

        public static HartFrame Parse(byte[] buffer)
        {
            LongFrame frame;
            if (TryParse(buffer, out frame))
                return frame;
            else
                throw new ArgumentException(Resources.Resource.InvalidBufferData);
        }

        #endregion
    }
}
