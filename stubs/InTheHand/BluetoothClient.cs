/*
 * Stands in for InTheHand.Net.Sockets.BluetoothClient and BluetoothDeviceInfo of 32feet.NET: the
 * serial link to a device is a TCP connection to the port its address is mapped to on 127.0.0.1
 * (LoopbackRadio), and discovery lists the mapped addresses.
 */
using System.Net;
using System.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net.Sockets
{
    public class BluetoothClient
    {
        private TcpClient tcp;

        public void Connect(BluetoothEndPoint remoteEP)
        {
            int port = LoopbackRadio.PortOf(remoteEP.Address);
            TcpClient connection = new TcpClient();
            connection.NoDelay = true;
            connection.Connect(IPAddress.Loopback, port);
            tcp = connection;
        }

        public bool Connected
        {
            get { return tcp != null && tcp.Client != null && tcp.Connected; }
        }

        /// <summary>Bytes received and not yet read.</summary>
        public int Available
        {
            get { return tcp.Available; }
        }

        public NetworkStream GetStream()
        {
            return tcp.GetStream();
        }

        public void Close()
        {
            if (tcp != null)
                tcp.Close();
        }

        /// <summary>
        /// Remembered (paired) devices are all the mapped addresses; otherwise only those in range,
        /// whose port accepts a connection.
        /// </summary>
        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly)
        {
            return LoopbackRadio.Discover(maxDevices, remembered);
        }

        public BluetoothDeviceInfo[] DiscoverDevicesInRange()
        {
            return LoopbackRadio.Discover(255, false);
        }
    }

    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address)
        {
            DeviceAddress = address;
        }

        public BluetoothAddress DeviceAddress { get; private set; }

        /// <summary>With no name known, as 32feet gives it: the address with colons.</summary>
        public string DeviceName
        {
            get
            {
                string digits = DeviceAddress.ToString();
                return string.Join(":", new[] { digits.Substring(0, 2), digits.Substring(2, 2), digits.Substring(4, 2), digits.Substring(6, 2), digits.Substring(8, 2), digits.Substring(10, 2) });
            }
        }

        /// <summary>A mapped device offers the serial port service on RFCOMM channel 1.</summary>
        public ServiceRecord[] GetServiceRecords(System.Guid service)
        {
            LoopbackRadio.PortOf(DeviceAddress);
            return service == BluetoothService.SerialPort ? new[] { new ServiceRecord(1) } : new ServiceRecord[0];
        }
    }
}
