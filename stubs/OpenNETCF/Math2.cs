// Stand-in for OpenNETCF.Math2 (OpenNETCF Smart Device Framework): the members Raport2 calls, on System.Math.
namespace OpenNETCF
{
    public static class Math2
    {
        public static double Pow(double x, double y)
        {
            return System.Math.Pow(x, y);
        }

        public static double Floor(double d)
        {
            return System.Math.Floor(d);
        }
    }
}
