/*
 * Holds an unsigned value meant as 24 bits, built from a uint or three bytes, with per-bit reads,
 * ordering and implicit conversion to and from uint.
 */
using System;
using CommonsLib.Properties;

namespace CommonsLib
{
    public class _24BitUInt : IComparable
    {
        private uint value;

        public _24BitUInt() { }

        public _24BitUInt(uint value)
        {
            this.value = value;
        }

        public _24BitUInt(byte[] buffer, int index)
        {
            // The fourth byte stays zero, so the result is at most 0xFFFFFF; on a little-endian
            // host buffer[index] becomes the most significant byte, e.g. 0x01, 0x02, 0x03 gives
            // 0x010203 (66051). index+2 must lie inside buffer.
            byte[] array = new byte[4];
            array[2] = buffer[index++];
            array[1] = buffer[index++];
            array[0] = buffer[index++];

            this.value = BitConverter.ToUInt32(array, 0);
        }

        public bool this[int index]
        {
            get
            {
                // Valid bits are 0 (least significant) to 23; anything else throws
                // ArgumentException.
                if ((index < 0) || (index > 23))
                    throw new ArgumentException(Resource.IndexOutOfRange);
                else
                    return ((((value >> index) & 1) == 1) ? true : false);
            }
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public override bool Equals(object obj)
        {
            return this.value.Equals((obj as _24BitUInt).value);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public int CompareTo(object obj)
        {
            return this.value.CompareTo((obj as _24BitUInt).value);
        }

        public static implicit operator UInt32(_24BitUInt bit24)
        {
            return bit24.value;
        }

        public static implicit operator _24BitUInt(UInt32 value)
        {
            return new _24BitUInt(value);
        }
    }
}
