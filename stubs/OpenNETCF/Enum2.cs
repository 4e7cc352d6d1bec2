// Stand-in for OpenNETCF.Enum2 (OpenNETCF Smart Device Framework): the member Raport2 calls, on System.Enum.
namespace OpenNETCF
{
    public static class Enum2
    {
        public static System.Array GetValues(System.Type enumType)
        {
            return System.Enum.GetValues(enumType);
        }
    }
}
