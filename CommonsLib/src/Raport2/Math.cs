/*
 * Gives rounding and parsing helpers whose names shadow System types inside Raport2, which is why
 * System.Math is written out. RoundAwayFromZero, for decimal and double, reads the digit just past
 * the last kept one and rounds half away from zero. Each TryParse wraps the framework Parse in a
 * try/catch and turns failure into false with a zero or false result.
 */
using System;
using OpenNETCF;

namespace Raport2
{
    public struct Math
    {
        /// <summary>
        /// Zaokr¹gla w górê podana wartoœæ
        /// </summary>
        /// <param name="startValue">Wartoœæ wejœciowa</param>
        /// <param name="digits">Ile cyfr po przecinku ma pozostaæ</param>
        public static decimal RoundAwayFromZero(decimal startValue, int digits)
        {
            int s = 0;
            // Works on the absolute value and restores the sign at the end, so halves round away
            // from zero on both sides; Sign of zero is 0, so zero stays zero.
            int sign = System.Math.Sign(startValue);
            startValue = System.Math.Abs(startValue);

            // Trace for 2.345, digits 2: scaled by 1000 to 2345, s takes the last digit 5, the
            // value drops to 234, s >= 5 bumps it to 235, and dividing by 100 gives 2.35; -2.345
            // gives -2.35.
            startValue *= System.Convert.ToDecimal(OpenNETCF.Math2.Pow(10, digits + 1));
            s = System.Convert.ToInt32(decimal.Floor(startValue) - decimal.Floor(startValue / 10) * 10);
            startValue = decimal.Floor(startValue / 10);

            if (s >= 5)
                startValue++;

            startValue /= System.Convert.ToDecimal(OpenNETCF.Math2.Pow(10, digits));

            return startValue * sign;
        }

        public static double RoundAwayFromZero(double startValue, int digits)
        {
            int s = 0;
            int sign = System.Math.Sign(startValue);
            startValue = System.Math.Abs(startValue);

            startValue *= System.Convert.ToDouble(OpenNETCF.Math2.Pow(10, digits + 1));
            s = System.Convert.ToInt32(OpenNETCF.Math2.Floor(startValue) - OpenNETCF.Math2.Floor(startValue / 10) * 10);
            startValue = OpenNETCF.Math2.Floor(startValue / 10);

            if (s >= 5)
                startValue++;

            startValue /= System.Convert.ToDouble(OpenNETCF.Math2.Pow(10, digits));

            return startValue * sign;
        }
    }

    public struct Float
    {
        public static bool TryParse(string s, out float result)
        {
            // Null and any parse exception, such as bad format or overflow, give false with result
            // 0.
            try
            {
                if (s == null)
                {
                    result = 0;
                    return false;
                }
                else
                { result = float.Parse(s); return true; }
            }
            catch (System.Exception) { result = 0.0F; return false; }
        }
    }

    public struct Boolean
    {
        public static bool TryParse(string s, out bool result)
        {
            try
            {
                if (s == null)
                { result = false; return false; }
                else
                { result = bool.Parse(s); return true; }
            }
            catch (System.Exception) { result = false; return false; }
        }
    }

    public struct Double
    {
        public static bool TryParse(string s, out double result)
        {
            // double.Parse uses the current culture; every exception, including one from null
            // input, returns false with 0.
            try
            { result = double.Parse(s); return true; }
            catch (System.FormatException) { result = 0.0; return false; }
            catch (System.Exception) { result = 0.0; return false; }
        }
    }

    public struct Byte
    {
        public static bool TryParse(string s, out byte result)
        {
            try { result = byte.Parse(s); return true; }
            catch (System.FormatException) { result = 0; return false; }
            catch (System.Exception) { result = 0; return false; }
        }
    }

    public struct UInt32
    {
        public static bool TryParse(string s, out uint result)
        {
            try { result = uint.Parse(s); return true; }
            catch (System.FormatException) { result = 0; return false; }
            catch (System.Exception) { result = 0; return false; }
        }
    }
}
