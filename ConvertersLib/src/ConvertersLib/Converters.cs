/*
 * Converts numbers between byte buffers and values and turns text into numbers, returning 0 when
 * parsing fails. Multi-byte values are read and written most significant byte first, then reversed
 * into the order BitConverter uses, which assumes a little-endian machine. The MSP430 pair works
 * as inverses: IEE754_2_MSP430 moves bits in a big-endian copy of the float and then swaps bytes
 * within each 16-bit half via BigEndian, and MSP430_2_IEE754 undoes those steps in reverse order.
 */
using System;
using System.Text;
using CommonsLib;

namespace ConvertersLib
{
    /// <summary>
    /// Klasa z narzedziami dokonujacymi konwersji
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Zamienia porzadek bajtow na przeciwny
        /// </summary>
        public static byte[] SwapBytes(byte[] buf)
        {
            // Builds a reversed copy and leaves the input unchanged, so {1,2,3,4} gives {4,3,2,1}.
            byte[] temp = new byte[buf.Length];
            for (int i = 0, j = buf.Length - 1; i < buf.Length; i++, j--)
            {
                temp[j] = buf[i];
            }
            return temp;
        }

        public static byte[] SwapWords(byte[] buf)
        {
            // Exchanges the two 16-bit halves, so {A,B,C,D} gives {C,D,A,B}; any length other than
            // 4 returns null.
            if (buf.Length == 4)
            {
                byte[] ret = new byte[4];
                ret[0] = buf[2];
                ret[1] = buf[3];
                ret[2] = buf[0];
                ret[3] = buf[1];
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Zamienia kolejnosc slow dla float
        /// </summary>
        public static float SwapWords(float value)
        {
            // GetBytes on a float always yields four bytes, so the array overload never returns
            // null here.
            byte[] b = BitConverter.GetBytes(value);
            byte[] sw = SwapWords(b);
            return BitConverter.ToSingle(sw, 0);
        }

        /// <summary>
        /// Zwraca liczbe float z bufora zapisanego w zwyklym formacie IEE754
        /// </summary>
        public static float GetFloat(byte[] buffer, int index)
        {
            // Needs buffer[index..index+3]; the first byte is the most significant and lands in
            // f[3].
            byte[] f = new byte[4];
            f[3] = buffer[index++];
            f[2] = buffer[index++];
            f[1] = buffer[index++];
            f[0] = buffer[index++];

            return BitConverter.ToSingle(f, 0);
        }

        /// <summary>
        /// Zapisuje liczbe float do bufora w zwyklym formacie IEE754
        /// </summary>
        public static void SetFloat(float value, byte[] buffer, int index)
        {
            // Mirrors GetFloat, so writing a value and reading it back at the same index gives the
            // same float.
            byte[] buf32bit = BitConverter.GetBytes(value);
            buffer[index++] = buf32bit[3];
            buffer[index++] = buf32bit[2];
            buffer[index++] = buf32bit[1];
            buffer[index] = buf32bit[0];
        }

        /// <summary>
        /// Zwraca UInt16 z bufora
        /// </summary>
        public static UInt16 GetUInt16(byte[] buffer, int index)
        {
            // The first byte is the high one, so 0x12, 0x34 gives 0x1234.
            byte[] u16 = new byte[2];
            u16[1] = buffer[index++];
            u16[0] = buffer[index++]; ;

            return BitConverter.ToUInt16(u16, 0);
        }

        public static UInt32 GetInt24(byte[] buffer, int index)
        {
            // Three bytes, most significant first, fill f[2..0] while f[3] stays 0, so 0x01 0x02
            // 0x03 gives 0x010203.
            byte[] f = new byte[4];

            f[2] = buffer[index++];
            f[1] = buffer[index++];
            f[0] = buffer[index++];

            return BitConverter.ToUInt32(f, 0);
        }

        /// <summary>
        /// Swaps the bytes within each 16-bit half, so {A,B,C,D} gives {B,A,D,C}; a shorter array
        /// gives four zero bytes.
        /// </summary>
        private static byte[] BigEndian(byte[] dword)
        {
            byte[] ret = new byte[4];

            if (dword.Length < 4) return ret;

            ret[0] = dword[1];
            ret[1] = dword[0];
            ret[2] = dword[3];
            ret[3] = dword[2];

            return ret;
        }

        /// <summary>
        /// Konwertuje IEE754 na format zrozumialy dla g9
        /// </summary>
        public static byte[] IEE754_2_MSP430(float value)
        {
            // Example 1.0f: the reversed bytes 3F 80 00 00 become 7F 00 00 00 after the shift and
            // bit moves, 80 00 00 00 after the increment, and 00 80 00 00 after BigEndian.
            byte[] b = BitConverter.GetBytes(value);
            //Bajty od tylu
            b = SwapBytes(b);

            byte[] ret = new byte[4];
            b.CopyTo(ret, 0);
            // x is the lowest exponent bit and y is the sign bit in the big-endian IEEE layout;
            // after the shift the whole exponent sits in ret[0] and the sign in the top bit of
            // ret[1]. A nonzero exponent is then raised by one, while zero stays zero.
            bool x = (ret[1] & 0x80) == 0x80;
            bool y = (ret[0] & 0x80) == 0x80;

            ret[0] = (byte)(ret[0] << 1);
            if (x) ret[0] |= 0x01; else ret[0] &= 0xFE;
            if (y) ret[1] |= 0x80; else ret[1] &= 0x7F;


            //Zmiana wartosci powyzej jedynki
            if (ret[0] != 0) ret[0]++;

            return BigEndian(ret);
        }

        /// <summary>
        /// Konwertuje IEE754 na format zrozumialy dla g9
        /// </summary>
        public static void IEE754_2_MSP430(float value, byte[] buffer, int index)
        {
            byte[] msp = IEE754_2_MSP430(value);
            msp.CopyTo(buffer, index);
        }

        public static float MSP430_2_IEE754(byte[] msp430, int index)
        {
            // Inverse trace for 00 80 00 00: BigEndian gives 80 00 00 00, the decrement gives 7F,
            // the shift plus bit moves give 3F 80 00 00, and the reversal gives 1.0f.
            byte[] ret = new byte[4];
            Array.Copy(msp430, index, ret, 0, 4);
            ret = BigEndian(ret);

            // The increment from the forward conversion has to be undone before the shift,
            // otherwise the exponent would be off by one.
            if (ret[0] != 0) ret[0]--;

            bool x = (ret[1] & 0x80) == 0x80;
            bool y = (ret[0] & 0x01) == 0x01;

            ret[0] >>= 1;
            if (y) ret[1] |= 0x80; else ret[1] &= 0x7F;
            if (x) ret[0] |= 0x80; else ret[0] &= 0x7F;

            ret = SwapBytes(ret);
            return BitConverter.ToSingle(ret, 0);
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na liczbe calkowita
        /// </summary>
        public static int ToInt(string value)
        {
            // Unparsable or null text yields 0, the same as the text "0".
            int ret;

            if (System.Int32.TryParse(value, out ret))
                return ret;
            else
                return 0;
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na liczbe rzeczywista
        /// </summary>
        public static double ToDouble(string value)
        {
            double ret;

            // Parses with the current culture, so the decimal separator depends on the machine
            // settings; failure yields 0.
            if (System.Double.TryParse(value, out ret))
                return ret;
            else
                return 0;
        }

        /// <summary>
        /// Zwraca liste numerow czasow trwania impulsu tworzacych impuls zlozony
        /// </summary>
        public static string GetFlagsIndices(_24BitUInt value)
        {
            // czasy trwania impulsow
            StringBuilder ret = new StringBuilder();

            // Lists the 1-based positions of the true bits, so bits 0 and 2 give "1, 3"; no set
            // bits give an empty string.
            bool jest = false;
            for (int i = 0; i < 24; i++)
            {
                if (value[i])
                {
                    if (jest) ret.Append(", ");
                    ret.Append((i + 1).ToString());
                    jest = true;
                }
            }

            return ret.ToString();
        }
    }
}
