/*
 * Stores text in HART packed ASCII, where each character keeps only its low six bits and four
 * characters share three bytes. Strings are uppercased, fitted to a fixed length and packed on
 * construction. Byte arrays from replies are taken as already packed and copied. ToString unpacks
 * on demand, and CompareTo orders values by their packed bytes.
 */
using System;
using System.Text;

namespace HartUniversalCommandsLib
{
    public class PackedAscii: IComparable<PackedAscii>
    {
        /// <summary>
        /// Packed bytes as built or copied; Buffer returns this array itself.
        /// </summary>
        byte[] packedAscii;
        
        public PackedAscii()
        {
            packedAscii = new byte[0];
        }

        public PackedAscii(string ascii, int length)
        {
            // Pads with spaces or truncates to length characters. Uppercasing matters, since
            // dropping bits 6 and 7 would turn lowercase letters into other characters.
            if (ascii.Length < length)
            {
                ascii += new string(' ', length - ascii.Length);
            }
            else if (ascii.Length > length)
            {
                ascii = ascii.Substring(0, length);
            }
            var asciiBytes = Encoding.ASCII.GetBytes(ascii.ToUpper());
            Pack(asciiBytes);
        }

        public PackedAscii(byte[] packed)
        {
            packedAscii = new byte[packed.Length];
            packed.CopyTo(packedAscii, 0);
        }

        public PackedAscii(byte[] packed, int index, int length)
        {
            packedAscii = new byte[length];
            Array.Copy(packed, index, packedAscii, 0, length);
        }

        public override string ToString()
        {
            byte[] ascii;
            Unpack(out ascii);
            var asciiString = Encoding.ASCII.GetString(ascii, 0, ascii.Length);
            return asciiString;
        }

        public byte[] Buffer { get => packedAscii; } 

        bool GetPackedBit(int index)
        {
            // Each group of 24 packed bits spans three bytes. j picks the bit within the group,
            // indexes gives its bit position in the byte, and offsets gives the byte within the
            // group, plus three bytes per earlier group.
            var indexes = new[] { 2, 3, 4, 5, 6, 7, 4, 5, 6, 7, 0, 1, 6, 7, 0, 1, 2, 3, 0, 1, 2, 3, 4, 5 };
            var offsets = new[] { 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 0, 0, 2, 2, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2 };

            int j   = index % 24;
            int n   = indexes[j];
            int i   = offsets[j] + index / 24 * 3;
            byte b = (byte)((packedAscii[i] >> n) & 0x01);
            return b == 1;
        }

        void SetPackedBit(int index, bool bit)
        {
            var indexes = new[] { 2, 3, 4, 5, 6, 7, 4, 5, 6, 7, 0, 1, 6, 7, 0, 1, 2, 3, 0, 1, 2, 3, 4, 5 };
            var offsets = new[] { 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 0, 0, 2, 2, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2 };

            int j   = index % 24;
            int n   = indexes[j];
            int i   = offsets[j] + index / 24 * 3;
            byte b = (byte)(1 << n);

            if (bit)
                packedAscii[i] |= b;
            else
                packedAscii[i] &= (byte)(b ^ 0xFF);
        }

        bool GetAsciiBit(int index, byte[] ascii)
        {
            int offset;
            // Splits a bit number into a character number and a bit 0 to 5; for example, bit 13 is
            // bit 1 of character 2.
            int j   = Math.DivRem(index, 6, out offset);
            byte b = (byte)((ascii[j] >> offset) & 0x01);
            return b == 1;
        }

        void SetAsciiBit(int index, bool bit, byte[] ascii)
        {
            int offset;
            int j   = Math.DivRem(index, 6, out offset);
            byte b = (byte)(1 << offset);

            if (bit)
                ascii[j] |= b;
            else
                ascii[j] &= (byte)(b ^ 0xFF);
        }

        void Pack(byte[] ascii)
        {
            int from    = ascii.Length * 6;
            // Six bits per character, rounded up to whole bytes: 32 characters give 192 bits and
            // 24 bytes, and 8 characters give 6 bytes.
            int length  = (int)System.Math.Ceiling(from / 8.0);
            packedAscii = new byte[length];
            for(int i = 0; i < from; i++)
            {
                bool bit = GetAsciiBit(i, ascii);
                SetPackedBit(i, bit);
            }
        }

        void Unpack(out byte[] ascii)
        {
            // Only whole characters are kept: 24 bytes give 32 characters, and 7 bytes give 9 with
            // 2 bits left unused.
            int length  = packedAscii.Length * 8 / 6;
            int to      = length * 6;
            ascii       = new byte[length];

            for (int i = 0; i < to; i++)
            {
                bool bit = GetPackedBit(i);
                SetAsciiBit(i, bit, ascii);
            }
            for(int i = 0; i < ascii.Length; i++)
            {
                // Six-bit codes without bit 5 get bit 6 set, so code 1 becomes 0x41 'A', while
                // codes 32 to 63 stay as space through '?'.
                if ((ascii[i] & 0x20) == 0)
                    ascii[i] |= 0x40;
            }

        }

        public int CompareTo(PackedAscii other)
        {
            // Compares byte by byte; when one value is a prefix of the other, the shorter sorts
            // first.
            for (int i = 0; i < packedAscii.Length && i < other.packedAscii.Length; i++)
                if (packedAscii[i] != other.packedAscii[i])
                    return packedAscii[i] - other.packedAscii[i];

            return packedAscii.Length - other.packedAscii.Length;
        }
    }
}
