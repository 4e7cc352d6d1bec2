/*
 * Request frame with start character 0x02 and a one-byte address. TryParse counts the leading 0xFF
 * preambles, checks the start character, the byte count limit and the XOR checksum, and builds a
 * ShortFrame. Parse throws ArgumentException carrying both resource texts when TryParse fails.
 */
using HartFrameLib.Resources;
using System;

namespace HartFrameLib
{
    public class ShortFrame : HartFrame
    {
        public ShortFrame() 
        {
            startChar = (byte)0x02;
            address = new byte[1];
        }
        public ShortFrame(int preambles) 
            : base(preambles) 
        {
            startChar = (byte)0x02;
            address = new byte[1];
        }

        /// <summary>
        /// Reads and writes the single element of the address array allocated in the constructors.
        /// </summary>
        public byte Address
        {
            get { return address[0]; }
            set { address[0] = value; }
        }

        /// <summary>
        /// Being private, this hides the inherited Status only within this class.
        /// </summary>
        private byte[] Status { get { return null; } }

        #region Parser

        public static bool TryParse(byte[] buffer, out ShortFrame frame)
        {
            int preambles = 0;

            frame = null;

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

            // At least five bytes must follow the preambles: start char, address, command, byte
            // count and checksum.
            if (preambles + 4 >= buffer.Length)
                return false;

            int pos = preambles;

            byte startChar = buffer[pos++];
            if (startChar != 0x02)
                return false;

            byte address = buffer[pos++];
            byte command = buffer[pos++];
            int dataLength = buffer[pos++];

            if (dataLength > 25)
                return false;

            // With 5 preambles and 2 data bytes, the data is at 9-10, the checksum at 11, and
            // totalLength is 12.
            int totalLength = preambles + 5 + dataLength;

            if (buffer.Length < totalLength)
                return false;

            byte crc = CalcCrc(buffer, preambles, totalLength - 1);

            if (crc != buffer[totalLength - 1])
                return false;

            // The constructor clamps the preamble count into 3..20.
            frame = new ShortFrame(preambles);
            frame.Address = address;
            frame.Command = command;
            frame.Data = new byte[dataLength];
            Array.Copy(buffer, preambles + 4, frame.Data, 0, dataLength); 

            return true;
        }

        public static HartFrame Parse(byte[] buffer)
        {
            ShortFrame frame;
            if (TryParse(buffer, out frame))
                return frame;
            else
                throw new ArgumentException(Resource.InvalidBufferData + " " + Resource.NotHartFrame);
        }

        #endregion
    }
}
