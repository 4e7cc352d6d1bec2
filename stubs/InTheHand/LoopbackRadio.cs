/*
 * Stands in for the Bluetooth radio of 32feet.NET (InTheHand.Net.Personal): the environment
 * variable RAPORT2_BLUETOOTH maps Bluetooth addresses to TCP ports on 127.0.0.1, for example
 * "000666009BD6=5101;001122334455=5102"; the first entry of an address counts. A mapped address
 * is a paired device; it is in range when its port accepts a connection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using InTheHand.Net.Sockets;

namespace InTheHand.Net
{
    internal static class LoopbackRadio
    {
        public const string Variable = "RAPORT2_BLUETOOTH";

        /// <summary>The mapping as the variable gives it now: the first entry of an address counts, entries that don't parse are skipped.</summary>
        public static Dictionary<BluetoothAddress, int> Devices()
        {
            var devices = new Dictionary<BluetoothAddress, int>();
            foreach (string entry in (Environment.GetEnvironmentVariable(Variable) ?? "").Split(';'))
            {
                string[] pair = entry.Split('=');
                BluetoothAddress address;
                int port;
                if (pair.Length == 2 && BluetoothAddress.TryParse(pair[0].Trim(), out address) && int.TryParse(pair[1].Trim(), out port)
                    && !devices.ContainsKey(address))
                    devices.Add(address, port);
            }
            return devices;
        }

        /// <summary>The port of a mapped address; an unmapped one is out of reach, as a device that doesn't answer.</summary>
        public static int PortOf(BluetoothAddress address)
        {
            int port;
            if (address == null || !Devices().TryGetValue(address, out port))
                throw new SocketException((int)SocketError.HostUnreachable);
            return port;
        }

        public static bool InRange(int port)
        {
            try
            {
                using (var probe = new TcpClient())
                {
                    probe.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static BluetoothDeviceInfo[] Discover(int maxDevices, bool remembered)
        {
            var found = new List<BluetoothDeviceInfo>();
            foreach (KeyValuePair<BluetoothAddress, int> device in Devices())
                if (found.Count < maxDevices && (remembered || InRange(device.Value)))
                    found.Add(new BluetoothDeviceInfo(device.Key));
            return found.ToArray();
        }
    }
}
