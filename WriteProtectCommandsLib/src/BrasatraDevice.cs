/*
 * Wraps a HartUniversalDevice as a command-transaction device, converting back to it implicitly
 * and from it explicitly. It exposes the wrapped device's write-protect code as a byte, and the
 * internal setter writes that value onto the wrapped object through reflection.
 */
using System;
using System.Reflection;
using HartUniversalCommandsLib;

namespace WriteProtectCommandsLib
{
    public class BrasatraDevice : HartUniversalDeviceWrapper, CommandTransactionLib.IDevice
    {
        private HartUniversalDevice universalDevice;

        public BrasatraDevice(HartUniversalDevice device)
            : base(device)
        {
            byte code = device.ManufacturerIdentificationCode;
            universalDevice = device;
        }

        public static implicit operator HartUniversalDevice(BrasatraDevice li24)
        {
            return li24.universalDevice;
        }

        /// <summary>
        /// Each call builds a new wrapper, but the wrapper keeps a reference to the same underlying
        /// device rather than a copy.
        /// </summary>
        public static explicit operator BrasatraDevice(HartUniversalDevice universal)
        {
            return new BrasatraDevice(universal);
        }

        public byte WriteProtectCode
        {
            get
            {
                return (byte)universalDevice.WriteProtectCode;
            }

            internal set
            {
                SetProperty(universalDevice, "WriteProtectCode", value);
            }
        }

        /// <summary>
        /// Looks up a public property by name; if none matches, property is null and SetValue
        /// throws.
        /// </summary>
        private static void SetProperty(object instance, string variableName, object value)
        {
            Type type = instance.GetType();
            PropertyInfo property = type.GetProperty(variableName);
            property.SetValue(instance, value, null);
        }
    }
}
