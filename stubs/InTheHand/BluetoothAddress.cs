/*
 * Stands in for InTheHand.Net.BluetoothAddress and BluetoothEndPoint of 32feet.NET: a 48-bit
 * address written as 12 hex digits (colons allowed when parsed), and the address, service and
 * RFCOMM channel a client connects to.
 */
using System;
using System.Globalization;

namespace InTheHand.Net
{
    public sealed class BluetoothAddress
    {
        private readonly long address;

        public BluetoothAddress(long address)
        {
            this.address = address & 0xFFFFFFFFFFFFL;
        }

        public static bool TryParse(string text, out BluetoothAddress result)
        {
            result = null;
            string digits = text == null ? "" : text.Replace(":", "");
            long value;
            if (digits.Length != 12 || !long.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
                return false;
            result = new BluetoothAddress(value);
            return true;
        }

        public static BluetoothAddress Parse(string text)
        {
            BluetoothAddress result;
            if (text == null)
                throw new ArgumentNullException("text");
            if (!TryParse(text, out result))
                throw new FormatException("Not a Bluetooth address: " + text);
            return result;
        }

        public override string ToString()
        {
            return address.ToString("X12", CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj)
        {
            BluetoothAddress other = obj as BluetoothAddress;
            return other != null && other.address == address;
        }

        public override int GetHashCode()
        {
            return address.GetHashCode();
        }
    }

    public class BluetoothEndPoint
    {
        /// <summary>
        /// This stub drops the service and port arguments, whereas the 32feet class keeps them as
        /// its Service and Port properties.
        /// </summary>
        public BluetoothEndPoint(BluetoothAddress address, Guid service, int port)
        {
            Address = address;
        }

        public BluetoothAddress Address { get; private set; }
    }
}
