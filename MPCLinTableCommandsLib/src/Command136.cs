/*
 * Sends command 136 with only a container index and fills that container's three Table slots from
 * the reply, using the same slot mapping as Command135.
 */
using CommonsLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using ConvertersLib;
using System;

namespace MPCLinTableCommandsLib
{
    public class Command136 : HartCommandWrapper<LinTableDeviceExtension>
    {
        private int container;

        public Command136(LinTableDeviceExtension device, int container)
            : base(136, device, StringRes.Command136Description)
        {
            // An index outside 0 to 6 would reach beyond the 21 Table slots.
            if (container < 0 || container > 6)
            {
                throw new ArgumentException("Invalid container number");
            }

            this.container = container;
        }

        public override byte[] GetData()
        {
            byte[] data = new byte[1];
            data[0] = (byte)container;
            return data;
        }

        public override bool SetData(byte[] data)
        {
            // The reply must hold six four-byte floats in the order x0, y0, x1, y1, x2, y2.
            // Anything shorter returns false and changes nothing.
            if (data.Length >= 24)
            {
                int offset = container * 3;
                for (int i = 0; i < 3; i++)
                {
                    int dataOffset = i * 8;
                    device.Table[offset + i].X = Converters.GetFloat(data, dataOffset);
                    device.Table[offset + i].Y = Converters.GetFloat(data, dataOffset + 4);
                }
                return true;
            }
            return false;
        }
    }
}
