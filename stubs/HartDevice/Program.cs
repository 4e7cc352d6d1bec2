/*
 * Stand-in for a HART field device behind the Bluetooth HART modem, as a console program:
 *   mono HartDevice.exe PORT MANUFACTURER DEVICETYPE DEVICEID [BLUETOOTHID] [SECURITYCODE] [STATUS]
 * listens on 127.0.0.1:PORT (numbers in decimal; BLUETOOTHID 12 hex digits, what the modem's dm
 * command tells; SECURITYCODE 8 hex digits, the write-protection code, none accepted without it;
 * STATUS hex digits, the first bytes of the additional status the device holds (command 48)).
 * Point the program's Bluetooth stand-in at it: RAPORT2_BLUETOOTH=000666009BD6=PORT.
 */
using System;
using System.Globalization;
using System.Threading;

namespace HartDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: HartDevice.exe PORT MANUFACTURER DEVICETYPE DEVICEID [BLUETOOTHID] [SECURITYCODE] [STATUS]");
                return 2;
            }
            byte[] securityCode = null;
            if (args.Length > 5)
            {
                uint code = uint.Parse(args[5], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                securityCode = new[] { (byte)(code >> 24), (byte)(code >> 16), (byte)(code >> 8), (byte)code };
            }
            var device = new Device(byte.Parse(args[1]), byte.Parse(args[2]), int.Parse(args[3]), securityCode);
            if (args.Length > 6)
            {
                var status = new byte[args[6].Length / 2];
                for (int i = 0; i < status.Length; i++)
                    status[i] = byte.Parse(args[6].Substring(2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                device.SetAdditionalStatus(status);
            }
            var server = new Server(int.Parse(args[0]), device, new Modem(args.Length > 4 ? args[4] : "000666009BD6"));
            server.Start();
            Console.WriteLine("HART device {0}/{1}/{2} and modem listening on 127.0.0.1:{3}", args[1], args[2], args[3], server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
