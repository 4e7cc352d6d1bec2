/*
 * Integer division that also returns the remainder; PackedAscii uses it to locate bits.
 */
namespace HartUniversalCommandsLib
{
    public static class Math
    {
        public static int DivRem(int dividend, int divisor, out int remainder)
        {
            remainder = dividend % divisor;
            return dividend / divisor;
        }
    }
}
