/*
 * Stands in for InTheHand.Net.Bluetooth.BluetoothService, ServiceRecord, ServiceRecordHelper and
 * InTheHand.Net.Bluetooth.Factory.BluetoothFactory of 32feet.NET: the serial port service class
 * id, a service record that carries only its RFCOMM channel, and the stack shut-down.
 */
using System;

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        /// <summary>Serial Port Profile, Bluetooth base UUID with short id 0x1101.</summary>
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public sealed class ServiceRecord
    {
        internal ServiceRecord(int rfcommChannel)
        {
            RfcommChannel = rfcommChannel;
        }

        internal int RfcommChannel { get; private set; }
    }

    public static class ServiceRecordHelper
    {
        /// <summary>The record's RFCOMM channel, or -1 when it has none.</summary>
        public static int GetRfcommChannelNumber(ServiceRecord record)
        {
            return record == null ? -1 : record.RfcommChannel;
        }
    }
}

namespace InTheHand.Net.Bluetooth.Factory
{
    public static class BluetoothFactory
    {
        /// <summary>The loopback radio keeps no stack state between connections: nothing to shut down.</summary>
        public static void HackShutdownAll()
        {
        }
    }
}
