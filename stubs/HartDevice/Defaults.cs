/*
 * Part of the stand-in for a HART field device behind the Bluetooth modem: the state a new device
 * and modem start with, in one place. Each read command's reply data is sized as the program's
 * parser of that reply expects; the LCD replies (133, 245) follow LCDCommandsLib's layout.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace HartDevice
{
    public static class Defaults
    {
        public const string ModemName = "ZENRITRO";
        public const string ModemDate = "2011-03-01";
        public const int ModemBatteryLevel = 85;            // percent
        public const ushort ModemBatteryTemperature = 2934; // raw: 2934 * 0.10318 - 277.75 = 25 °C
        public const ushort ModemBatteryVoltage = 3253;     // raw: 3253 * 0.001199 = 3.90 V
        public const ushort ModemFlags = 0x0000;            // 0x01 squawk, 0x02 USB-compliant, 0x04 direction USB
        public const ushort ModemTimeToPowerOff = 600;

        /// <summary>LCD configuration (133/132): local control, meter, display mode, display variable, decimal point, contrast.</summary>
        public static byte[] LcdConfiguration() { return Bytes(1, 1, 0, 0, 2, 10); }

        /// <summary>LCD user unit and rearrangement (245/244): 8 ASCII characters, shift, amplification.</summary>
        public static byte[] LcdUserUnit() { return Join(Ascii("%", 8), Float(0f), Float(1f)); }

        /// <summary>The reply data of each read command of a new device.</summary>
        public static Dictionary<byte, byte[]> Replies(byte manufacturer, byte deviceType, int deviceId)
        {
            bool temperature = manufacturer == 188 && (deviceType == 121 || deviceType == 122);
            // °C; bar and square root for the DALDARA 2000 ALW, whose plug-in offers neither kPa nor linear; else kPa
            bool daldara = manufacturer == 188 && deviceType == 123;
            byte pvUnit = temperature ? (byte)32 : daldara ? (byte)7 : (byte)12;
            const byte degC = 32, ohm = 37, mA = 39, notUsed = 250;

            var replies = new Dictionary<byte, byte[]>
            {
                { 0,  Bytes(254, manufacturer, deviceType, 5, 5, 1, 1, 1, 0, (byte)(deviceId >> 16), (byte)(deviceId >> 8), (byte)deviceId) },
                { 1,  Join(Bytes(pvUnit), Float(25f)) },
                { 2,  Join(Float(12f), Float(50f)) },
                { 3,  Join(Float(12f), Bytes(pvUnit), Float(25f), Bytes(degC), Float(21.5f), Bytes(degC), Float(22f), Bytes(notUsed), Float(0f)) },
                { 12, Packed("RAPORT2 STAND-IN DEVICE", 32) },
                { 13, Join(Packed("DEV" + deviceId, 8), Packed("STAND-IN", 16), Bytes(1, 1, 110)) },
                { 14, Join(Bytes(0, 0, 1), Bytes(pvUnit), Float(100f), Float(-100f), Float(1f)) },
                { 15, Join(Bytes(0, (byte)(daldara ? 1 : 0), pvUnit), Float(100f), Float(0f), Float(1f), Bytes(0, manufacturer)) },
                { 16, Bytes(0, 0, 0) },
                { 48, new byte[25] },
            };
            if (manufacturer != 188)
                return replies;

            if (temperature)        // DS-33 statuses of the Li-24 blocks: good
                for (int i = 14; i < 25; i++)
                    replies[48][i] = 0x80;
            if (deviceType == 123)  // MPC5 sends its SSMod flags inverted in the upper bits
                replies[48][2] = 0xF8;

            replies[128] = Join(Repeat(notUsed, 15), Bytes(0));
            replies[129] = Join(Bytes(pvUnit), Float(0f), Float(100f), Bytes(mA), Float(4f), Float(20f));
            replies[133] = LcdConfiguration();
            replies[139] = Join(Bytes(0x80, 0, 0), Float(3.6f));
            replies[142] = Bytes(0, 0, 0, 0x80);
            replies[143] = Join(Bytes(degC), Float(0f), Bytes(degC), Float(0f), Float(0f), Bytes(ohm), Float(0f), Float(0f));
            replies[145] = Bytes(0x80, 2, 1, 102, 0);  // 400 Ω, 4-wire, internal CJC, Pt100, SV1
            replies[230] = Bytes(1, 0, 6, 0, 1, 0, 1, 0, 1, 0, 1, 0);
            replies[231] = Ascii("PRODUCT CODE", 16);
            replies[233] = Ascii("SEPARATOR", 16);
            replies[235] = Ascii("MANIFOLD", 16);
            replies[237] = deviceType == 123
                ? Join(Bytes(pvUnit), Float(1000f), Bytes(pvUnit), Float(-100f), Bytes(degC), Float(-40f), Bytes(degC), Float(85f))
                : Join(Bytes(pvUnit), Float(1000f), Bytes(degC), Float(85f), Bytes(degC), Float(-40f));
            replies[241] = Ascii("STAND-IN DEVICE", 24);
            replies[243] = Float(0f);
            replies[245] = LcdUserUnit();
            return replies;
        }

        /// <summary>The MPC linearization table (136/135): 21 points x, y from 0 to 1, 3 points a section.</summary>
        public static byte[] LinearTable()
        {
            var table = new byte[7 * 24];
            for (int i = 0; i < 21; i++)
            {
                Float(i / 20f).CopyTo(table, i * 8);
                Float(i / 20f).CopyTo(table, i * 8 + 4);
            }
            return table;
        }

        public static byte[] Bytes(params byte[] bytes) { return bytes; }

        public static byte[] Repeat(byte value, int count)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = value;
            return bytes;
        }

        public static byte[] Join(params byte[][] parts)
        {
            var all = new List<byte>();
            foreach (byte[] part in parts)
                all.AddRange(part);
            return all.ToArray();
        }

        /// <summary>IEEE-754 single, big-endian as HART sends it.</summary>
        public static byte[] Float(float value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            Array.Reverse(bytes);
            return bytes;
        }

        public static float Float(byte[] data, int index)
        {
            var bytes = new byte[4];
            Array.Copy(data, index, bytes, 0, 4);
            Array.Reverse(bytes);
            return BitConverter.ToSingle(bytes, 0);
        }

        public static byte[] Ascii(string text, int length)
        {
            return Encoding.ASCII.GetBytes(text.PadRight(length).Substring(0, length));
        }

        /// <summary>HART packed ASCII: 4 characters (6 bits each) in 3 bytes, space-padded.</summary>
        public static byte[] Packed(string text, int length)
        {
            byte[] chars = Ascii(text.ToUpperInvariant(), length);
            var packed = new byte[length * 3 / 4];
            for (int i = 0, j = 0; i < length; i += 4, j += 3)
            {
                int bits = (chars[i] & 0x3F) << 18 | (chars[i + 1] & 0x3F) << 12 | (chars[i + 2] & 0x3F) << 6 | (chars[i + 3] & 0x3F);
                packed[j] = (byte)(bits >> 16);
                packed[j + 1] = (byte)(bits >> 8);
                packed[j + 2] = (byte)bits;
            }
            return packed;
        }
    }
}
