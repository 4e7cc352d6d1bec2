/*
 * Stands in for the Bluetooth HART modem's own commands (plain ASCII, starting with 'd'): dv
 * status, dm Bluetooth id and di link statistics answer from the modem state; the others change
 * that state and answer nothing.
 */
using System;
using System.Globalization;
using System.Text;

namespace HartDevice
{
    public class Modem
    {
        readonly object sync = new object();

        public Modem(string bluetoothId)
        {
            BluetoothId = bluetoothId;
            Flags = Defaults.ModemFlags;
            TimeToPowerOff = Defaults.ModemTimeToPowerOff;
        }

        public string BluetoothId { get; private set; }
        public ushort Errors { get; private set; }
        public ushort Flags { get; private set; }
        public ushort TimeToPowerOff { get; private set; }
        /// <summary>HART frames received, and those no reply came to.</summary>
        public ushort Preambles { get; private set; }
        public ushort LostFrames { get; private set; }

        /// <summary>Counts a HART frame that passed the modem.</summary>
        public void Forwarded(bool answered)
        {
            lock (sync)
            {
                Preambles++;
                if (!answered)
                    LostFrames++;
            }
        }

        /// <summary>Length of the command at the start of the bytes, 0 while incomplete.</summary>
        public static int CommandLength(byte[] bytes, int count)
        {
            int length = count > 1 && bytes[1] == 's' ? 6 : 2;
            return count < length ? 0 : length;
        }

        /// <summary>The reply to a command, or null for the commands that expect none.</summary>
        public byte[] Answer(string command)
        {
            lock (sync)
            {
                switch (command.Substring(0, 2))
                {
                    case "dv":
                        return Encoding.ASCII.GetBytes(string.Format("\n\r{0}\r{1}\r{2:X2}\r{3:X4}\r{4:X4}\r{5:X4}\r{6:X4}\r{7:X4}\r",
                            Defaults.ModemName, Defaults.ModemDate, Defaults.ModemBatteryLevel, Defaults.ModemBatteryTemperature,
                            Defaults.ModemBatteryVoltage, Errors, Flags, TimeToPowerOff));
                    case "dm":
                        return Encoding.ASCII.GetBytes("\r" + BluetoothId + "\r");
                    case "di":
                        return Encoding.ASCII.GetBytes(string.Format("\r{0:X4}\r{1:X4}\r", Preambles, LostFrames));
                    case "df":
                        Flags = Defaults.ModemFlags;
                        TimeToPowerOff = Defaults.ModemTimeToPowerOff;
                        break;
                    case "dq": Flags |= 0x01; break;
                    case "dw": Flags &= unchecked((ushort)~0x01); break;
                    case "du": Flags |= 0x02; break;
                    case "dt": Flags &= unchecked((ushort)~0x02); break;
                    case "dx":
                        Errors = 0;
                        Preambles = 0;
                        LostFrames = 0;
                        break;
                    case "ds":
                        ushort time;
                        if (ushort.TryParse(command.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out time))
                            TimeToPowerOff = time;
                        break;
                }
                return null;
            }
        }
    }
}
