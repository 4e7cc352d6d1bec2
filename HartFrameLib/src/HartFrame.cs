/*
 * Base of the four frame kinds. It stores the preamble count, start character, address, command,
 * an optional two-byte status and up to 25 data bytes. Buffer serializes them in that order and
 * appends an XOR checksum. Subclass constructors set startChar and allocate address before Length
 * or Buffer can be used, and the reply kinds also create the status.
 */
using System;

namespace HartFrameLib
{
    public abstract class HartFrame
    {
        /// <summary>
        /// Number of 0xFF bytes written before the start character; the Preambles setter keeps it
        /// within 3..20.
        /// </summary>
        private int preambles = 5;
        protected byte[] address;

        protected byte startChar = 2;

        private byte command;
        protected byte[] data;

        /// <summary>
        /// Set by the reply frame kinds; its two bytes precede the data and are counted in
        /// ByteCount.
        /// </summary>
        protected ResponseStatus status;

        public HartFrame() { }

        public HartFrame(int preambles)
        {
            Preambles = preambles;
        }

        public int Preambles
        {
            get { return preambles; }
            set
            {
                // Out-of-range counts are clamped rather than rejected, so 2 becomes 3 and 30
                // becomes 20.
                if (value < 3)
                    preambles = 3;
                else if (value > 20)
                    preambles = 20;
                else
                    preambles = value;
            }
        }

        public byte StartChar
        {
            get { return startChar; }
        }

        public byte Command
        {
            get { return command; }
            set { command = value; }
        }

        /// <summary>
        /// Value written in the byte count field: the data length, plus 2 when a status is present;
        /// with 25 data bytes and a status it is 27.
        /// </summary>
        public byte ByteCount
        {
            get
            {
                if ((status != null) && (data != null))
                    return (byte)(data.Length + 2);
                else if (data != null)
                    return (byte)data.Length;
                else if (status != null)
                    return 2;
                else
                    return 0;
            }
        }

        public ResponseStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public byte[] Data
        {
            // Never returns null, so serialization can copy it without a separate null case.
            get { if (data != null) return data; else return new byte[0]; }
            set 
            {
                // Enforces the 25-byte data limit that the parsers also check.
                if (value.Length > 25)
                    throw new ArgumentException(Resources.Resource.Only25bytesInDFArePermissible);

                data = value; 
            }
        }

        /// <summary>
        /// The layout is preambles, start char, address, command, byte count, optional status, data
        /// and checksum; address must already be allocated.
        /// </summary>
        public byte[] Buffer
        {
            get
            {
                byte[] buffer = new byte[Length];

                int i = 0;
                while (i < Preambles)
                    buffer[i++] = 0xFF;

                buffer[i++] = StartChar;
                address.CopyTo(buffer, i);
                i += address.Length;
                buffer[i++] = Command;
                buffer[i++] = ByteCount;

                if (status != null)
                {
                    buffer[i++] = status.Bytes[0];
                    buffer[i++] = status.Bytes[1];
                }

                if (Data != null)
                {
                    Data.CopyTo(buffer, i);
                    i += Data.Length;
                }

                // The checksum covers the start char through the last data byte. CalcCrc stops
                // before its third argument, so both the preambles and the checksum slot are
                // excluded.
                buffer[i] = CalcCrc(buffer, preambles, Length - 1);

                return buffer;
            }
        }

        /// <summary>
        /// For a one-byte address, 5 preambles, 2 data bytes and no status: 5+1+1+1+1+2+1 = 12.
        /// </summary>
        public int Length
        {
            get
            {
                return Preambles
                    + 1                // start char
                    + address.Length   // address
                    + 1                // command
                    + 1                // byte count
                    + ByteCount
                    + 1;               // crc
            }
        }

        /// <summary>
        /// XOR of buffer[index] up to but not including buffer[length]; the third argument is an
        /// end position, not a count, and an empty range gives 0.
        /// </summary>
        public static byte CalcCrc(byte[] buffer, int index, int length)
        {
            byte crc = 0;

            for (int i = index; i < length; i++)
                crc ^= buffer[i];

            return crc;
        }
    }
}
