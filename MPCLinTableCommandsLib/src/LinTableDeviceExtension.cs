/*
 * Wraps a HART universal device and holds a 21-entry point table, laid out as seven containers of
 * three points, which the commands read and write in place through Table.
 */
using CommonsLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;

namespace MPCLinTableCommandsLib
{
    public class LinTableDeviceExtension : HartUniversalDeviceWrapper, IDevice, IMpcLinTableDevice
    {
        private HartUniversalDevice universalDevice;
        private Point[] table = new Point[7 * 3]; // 7 containers with 3 points each

        /// <summary>
        /// Keeps the wrapped device for the implicit conversion back. Only slot 20, the third point
        /// of container 6, is given a starting value here.
        /// </summary>
        public LinTableDeviceExtension(HartUniversalDevice device)
            : base(device)
        {
            var r = device.ManufacturerIdentificationCode;
            this.universalDevice = device;
            
            // Initialize default values
            table[20].X = 1.0f;
            table[20].Y = 0.0f;
        }

        public Point[] Table 
        { 
            // Returns the live array rather than a copy, so command writes are seen by every
            // holder of this wrapper.
            get { return table; } 
        }

        public static implicit operator HartUniversalDevice(LinTableDeviceExtension lcdDevice)
        {
            return lcdDevice.universalDevice;
        }

        /// <summary>
        /// Each conversion creates a new wrapper with its own fresh table, so points read through
        /// another wrapper are not carried over.
        /// </summary>
        public static explicit operator LinTableDeviceExtension(HartUniversalDevice universal)
        {
            return new LinTableDeviceExtension(universal);
        }
    }

    public interface IMpcLinTableDevice
    {
        Point[] Table { get; }
    }
}
