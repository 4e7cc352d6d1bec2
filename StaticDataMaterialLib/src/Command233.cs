/*
 * Decodes the command 233 reply into the device's SeparatorCode, taking the first 16 bytes as
 * ASCII text.
 */
using HartUniversal = HartUniversalCommandsLib;

namespace StaticDataMaterialLib
{
    public class Command233
        : HartUniversal.HartCommandWrapper<StaticDataMaterialsDeviceExtension>
    {
        public Command233(StaticDataMaterialsDeviceExtension device)
            : base(233, device, StringRes.Command233Description)
        {

        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 16)
            {
                device.SeparatorCode = System.Text.Encoding.ASCII.GetString(data, 0, 16);

                return true;
            }

            // A short reply returns false and leaves SeparatorCode unchanged.
            return false;
        }
    }
}
