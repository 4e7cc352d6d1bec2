/*
 * Builds command 135 from a container index and three x/y points. It sends the six floats followed
 * by the index, then copies the three points from the reply into the device's shared Table. Each
 * container owns three consecutive Table slots, so the index must lie between 0 and 6.
 */
using System;
using CommonsLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using ConvertersLib;

namespace MPCLinTableCommandsLib
{
    public class Command135 : HartCommandWrapper<LinTableDeviceExtension>
    {
        private int container;
        private float x0;
        private float y0;
        private float x1;
        private float y1;
        private float x2;
        private float y2;

        public Command135(LinTableDeviceExtension device, int container, float x0, float y0, float x1, float y1, float x2, float y2)
            : base(135, device, StringRes.Command135Description)
        {
            // Rejecting the index here keeps the slot arithmetic in SetData inside the 21-entry
            // Table.
            if (container < 0 || container > 6)
            {
                throw new ArgumentException("Invalid container number");
            }

            this.container = container;
            this.x0 = x0;
            this.y0 = y0;
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public override byte[] GetData()
        {
            // Six four-byte floats fill bytes 0 to 23, and the container index takes the final
            // byte 24.
            byte[] data = new byte[25];
            Converters.SetFloat(x0, data, 0);
            Converters.SetFloat(y0, data, 4);
            Converters.SetFloat(x1, data, 8);
            Converters.SetFloat(y1, data, 12);
            Converters.SetFloat(x2, data, 16);
            Converters.SetFloat(y2, data, 20);
            data[24] = (byte)container;
            return data;
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 25)
            {
                // For example, container 2 maps to Table slots 6, 7 and 8, whose pairs are read at
                // reply offsets 0/4, 8/12 and 16/20.
                int offset = container * 3;
                for (int i = 0; i < 3; i++)
                {
                    int dataOffset = i * 8;
                    device.Table[offset + i].X = Converters.GetFloat(data, dataOffset);
                    device.Table[offset + i].Y = Converters.GetFloat(data, dataOffset + 4);
                }
                return true;
            }
            // A shorter reply leaves the Table unchanged.
            return false;
        }
    }
}
