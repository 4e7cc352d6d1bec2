/*
 * Maps a manufacturer and device type code to a display name; names exist only for manufacturer
 * 0xBC.
 */
using System.Diagnostics.Contracts;

namespace HartUniversalCommandsLib
{
    public static class DeviceTypeNames
    {
        static string[] Items = {
            "BC7F",
            "BC7E",
            "BC7D",
            "BC7C",
            "BC7B",
            "Li-24/Hart",
            "APT-2000ALW"};
        public static string GetName(byte manufacturer, byte code)
        {
            if (manufacturer != 0xBC) return code.ToString();
            // Codes count down from 0x7F: 0x7F gives index 0 and 0x79 the last entry; any other
            // code falls back to its decimal text.
            var index = 0x7F - code;
            if( index >=0 && index < Items.Length)
                return Items[index];

            return code.ToString();
        }
    }
}
