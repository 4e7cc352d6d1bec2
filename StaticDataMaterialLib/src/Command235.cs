/*
 * Decodes the command 235 reply into the device's ManifoldCode, taking the first 16 bytes as ASCII
 * text.
 */
using HartUniversal = HartUniversalCommandsLib;

namespace StaticDataMaterialLib
{
    public class Command235
        : HartUniversal.HartCommandWrapper<StaticDataMaterialsDeviceExtension>
    {
        public Command235(StaticDataMaterialsDeviceExtension device)
            : base(235, device, StringRes.Command235Description)
        {

        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 16)
            {
                device.ManifoldCode = System.Text.Encoding.ASCII.GetString(data, 0, 16);

                return true;
            }

            // A short reply returns false and leaves ManifoldCode unchanged.
            return false;
        }
    }
}
