/*
 * Stands in for a HART field device (HART 5) behind the Bluetooth modem: it answers the frames
 * HartFrameLib builds, command 0 on a short frame at its polling address and every command
 * on a long frame at its own address. Reads answer from stored reply data; writes store their
 * data where the matching read returns it and echo it. No device physics: the values change only
 * when written.
 */
using System;
using System.Collections.Generic;
using HartFrameLib;

namespace HartDevice
{
    public class Device
    {
        // Response codes
        const byte Ok = 0, InvalidSelection = 2, TooFewDataBytes = 5, InWriteProtectMode = 7, UpperRangeValueTooLow = 12, AccessRestricted = 16, NotImplemented = 64;
        // Field device status bits
        const byte ConfigurationChanged = 0x40, CurrentFixed = 0x08;

        // A write command, the read command whose reply holds its data, where there, where in the
        // request, and how many bytes (-1: the whole request is the reply).
        static readonly int[,] Stores =
        {
            { 17, 12, 0, 0, 24 }, { 18, 13, 0, 0, 21 }, { 19, 16, 0, 0, 3 },
            { 34, 15, 11, 0, 4 }, { 35, 15, 2, 0, 9 }, { 47, 15, 1, 0, 1 },
            { 44, 15, 2, 0, 1 }, { 44, 1, 0, 0, 1 },
            { 49, 14, 0, 0, 3 }, { 59, 0, 3, 0, 1 },
            { 140, 139, 0, 0, 7 }, { 141, 142, 0, 0, 4 }, { 144, 143, 0, 0, 23 }, { 146, 145, 0, 0, 5 },
            { 240, 241, 0, 0, 24 }, { 242, 243, 0, 0, 4 },
            { 132, 133, 0, 0, -1 }, { 244, 245, 0, 0, -1 },
        };

        readonly object sync = new object();
        readonly byte manufacturer;
        readonly Dictionary<byte, byte[]> replies;
        readonly byte[] factoryTrim;
        readonly byte[] linearTable = Defaults.LinearTable();
        readonly Dictionary<byte, List<byte[]>> userTables = new Dictionary<byte, List<byte[]>> { { 148, new List<byte[]>() }, { 149, new List<byte[]>() } };
        readonly byte[] securityCode;
        byte[] loopCurrent;

        /// <param name="securityCode">the write-protection code (4 bytes), or null: then none is accepted</param>
        public Device(byte manufacturer, byte deviceType, int deviceId, byte[] securityCode)
        {
            this.manufacturer = manufacturer;
            this.securityCode = securityCode;
            replies = Defaults.Replies(manufacturer, deviceType, deviceId);
            factoryTrim = replies.ContainsKey(129) ? (byte[])replies[129].Clone() : null;
        }

        /// <summary>Sets what the device holds as its additional status (the command 48 reply), from its first byte on.</summary>
        public void SetAdditionalStatus(byte[] status)
        {
            lock (sync)
                Array.Copy(status, replies[48], Math.Min(status.Length, replies[48].Length));
        }

        /// <summary>Sets the software and hardware revisions that command 0 reports.</summary>
        public void SetRevisions(byte software, byte hardware)
        {
            lock (sync)
            {
                replies[0][6] = software;
                replies[0][7] = hardware;
            }
        }

        public byte PollingAddress { get; private set; }

        public byte FieldDeviceStatus { get; private set; }

        /// <summary>The reply to a request frame, or null when the frame isn't one for this device.</summary>
        public byte[] Answer(byte[] request)
        {
            lock (sync)
            {
                ShortFrame shortFrame;
                LongFrame longFrame;
                byte code;
                if (ShortFrame.TryParse(request, out shortFrame))
                {
                    if ((shortFrame.Address & 0x3F) != PollingAddress || shortFrame.Command != 0)
                        return null;
                    byte[] data = Execute(0, shortFrame.Data, out code);
                    var reply = new ShortReplyFrame(replies[0][3]) { Address = shortFrame.Address, Command = 0 };
                    reply.Status = new ResponseStatus(code, FieldDeviceStatus);
                    reply.Data = data;
                    return reply.Buffer;
                }
                if (LongFrame.TryParse(request, out longFrame))
                {
                    byte[] address = longFrame.Address;
                    byte[] identity = replies[0];
                    if ((address[0] & 0x3F) != (identity[1] & 0x3F) || address[1] != identity[2]
                        || address[2] != identity[9] || address[3] != identity[10] || address[4] != identity[11])
                        return null;
                    byte[] data = Execute(longFrame.Command, longFrame.Data, out code);
                    var reply = new LongReplyFrame(replies[0][3]) { Address = address, Command = longFrame.Command };
                    reply.Status = new ResponseStatus(code, FieldDeviceStatus);
                    reply.Data = data;
                    return reply.Buffer;
                }
                return null;
            }
        }

        byte[] Execute(byte command, byte[] request, out byte code)
        {
            code = Ok;
            if (command >= 128 && manufacturer != 188)
            {
                code = NotImplemented;
                return new byte[0];
            }
            if (IsWrite(command, request) && command != 246 && command != 247 && IsWriteProtected)
            {
                code = InWriteProtectMode;
                return new byte[0];
            }
            if (request.Length < RequestLength(command))
            {
                code = TooFewDataBytes;
                return new byte[0];
            }
            if (IsWrite(command, request))
                FieldDeviceStatus |= ConfigurationChanged;

            byte[] pv = replies[1];
            byte[] range = replies[15];
            switch (command)
            {
                case 3:
                    Array.Copy(replies[2], 0, replies[3], 0, 4);  // loop current
                    Array.Copy(pv, 0, replies[3], 4, 5);           // PV unit and value
                    return replies[3];
                case 6:
                    // Command 6 only stores the polling address here. In HART 5 a real device also
                    // fixes its loop current at 4 mA for any nonzero address (multidrop) and
                    // releases it at address 0. This stub sets no CurrentFixed bit for it and
                    // leaves the loop current reply unchanged.
                    PollingAddress = request[0];
                    return request;
                case 35:  // an upper range value below the lower one is refused
                    if (Defaults.Float(request, 1) < Defaults.Float(request, 5))
                    {
                        code = UpperRangeValueTooLow;
                        return new byte[0];
                    }
                    break;
                case 36:  // upper range value = the applied PV
                    Array.Copy(pv, 1, range, 3, 4);
                    return new byte[0];
                case 37:  // lower range value = the applied PV, span kept
                    float span = Defaults.Float(range, 3) - Defaults.Float(range, 7);
                    Array.Copy(pv, 1, range, 7, 4);
                    Defaults.Float(Defaults.Float(pv, 1) + span).CopyTo(range, 3);
                    return new byte[0];
                case 38:
                    FieldDeviceStatus &= unchecked((byte)~ConfigurationChanged);
                    return new byte[0];
                case 40:  // enter fixed current mode, or leave it with 0 mA
                    if (Defaults.Float(request, 0) != 0f)
                    {
                        if (loopCurrent == null)
                            loopCurrent = (byte[])replies[2].Clone();
                        Array.Copy(request, 0, replies[2], 0, 4);
                        FieldDeviceStatus |= CurrentFixed;
                    }
                    else if (loopCurrent != null)
                    {
                        replies[2] = loopCurrent;
                        loopCurrent = null;
                        FieldDeviceStatus &= unchecked((byte)~CurrentFixed);
                    }
                    return request;
                // Command 42 (device reset) changes nothing in this stub and answers at once,
                // whereas a real HART device resets and restarts.
                case 42:
                    return new byte[0];
                case 43:  // PV zero
                    Defaults.Float(0f).CopyTo(pv, 1);
                    return new byte[0];
                // Commands 45 and 46 (loop current zero and gain trim) only echo the measured
                // current here, whereas a real device also adjusts its analogue output by it.
                case 45:
                case 46:
                    return request;
                case 130:  // upper (130) or lower (131) trim point of channel 0 (sensor) or 1 (current)
                case 131:
                    if (request[0] > 1)
                    {
                        code = InvalidSelection;
                        return new byte[0];
                    }
                    replies[129][request[0] * 9] = request[1];
                    Array.Copy(request, 2, replies[129], request[0] * 9 + (command == 130 ? 5 : 1), 4);
                    return request;
                case 138:  // undo: 0 all trims, 1 sensor trim, 2 current trim
                    if (request[0] <= 2)
                        Array.Copy(factoryTrim, request[0] == 2 ? 9 : 0, replies[129], request[0] == 2 ? 9 : 0, request[0] == 0 ? 18 : 9);
                    return request;
                case 135:
                case 136:
                    byte section = request[command == 135 ? 24 : 0];
                    if (section > 6)
                    {
                        code = InvalidSelection;
                        return new byte[0];
                    }
                    if (command == 135)
                        Array.Copy(request, 0, linearTable, section * 24, 24);
                    byte[] points = new byte[24];
                    Array.Copy(linearTable, section * 24, points, 0, 24);
                    return command == 135 ? request : points;
                case 148:
                case 149:
                    return UserTable(userTables[command], request, out code);
                case 246:  // change the security code
                case 247:  // set write protection
                    if (securityCode == null || !Same(request, securityCode, 4))
                    {
                        code = AccessRestricted;
                        return new byte[0];
                    }
                    if (command == 246)
                        Array.Copy(request, 4, securityCode, 0, 4);
                    else
                        range[15] = request[4];
                    return request;
            }

            bool stored = false;
            for (int i = 0; i < Stores.GetLength(0); i++)
            {
                if (Stores[i, 0] != command)
                    continue;
                if (Stores[i, 4] < 0)
                    replies[(byte)Stores[i, 1]] = (byte[])request.Clone();
                else
                    Array.Copy(request, Stores[i, 3], replies[(byte)Stores[i, 1]], Stores[i, 2], Stores[i, 4]);
                stored = true;
            }
            if (stored)
                return request;

            byte[] reply;
            if (replies.TryGetValue(command, out reply))
                return reply;
            code = NotImplemented;
            return new byte[0];
        }

        /// <summary>148 (output) and 149 (input) tables: 0 info, 1 read entry, 3 write entry, 5 delete the table.</summary>
        byte[] UserTable(List<byte[]> table, byte[] request, out byte code)
        {
            const int max = 60, min = 2;
            byte sub = request[0];
            int entry = request[1] - 1;
            code = Ok;
            var reply = new byte[15];
            reply[0] = sub;
            reply[1] = request[1];
            if (sub == 1 && entry >= 0 && entry < table.Count)
                table[entry].CopyTo(reply, 2);
            else if (sub == 3 && entry >= 0 && entry <= table.Count && entry < max)
            {
                byte[] point = new byte[8];
                Array.Copy(request, 2, point, 0, 8);
                if (entry == table.Count)
                    table.Add(point);
                else
                    table[entry] = point;
                point.CopyTo(reply, 2);
            }
            else if (sub == 3)
                reply[14] = 0x80;  // bad entry
            else if (sub == 5)
                table.Clear();
            else if (sub != 0)
            {
                code = InvalidSelection;
                return new byte[0];
            }
            reply[10] = (byte)((table.Count == 0 ? 0x02 : 0) | (table.Count < min ? 0x01 : 0));
            reply[11] = (byte)table.Count;
            reply[12] = max;
            reply[13] = min;
            return reply;
        }

        bool IsWriteProtected
        {
            get { return replies[15][15] == 0x01 || replies[15][15] == 0xFD; }
        }

        static bool IsWrite(byte command, byte[] request)
        {
            switch (command)
            {
                case 6: case 36: case 37: case 43: case 130: case 131: case 135: case 138: case 246: case 247:
                    return true;
                case 148: case 149:
                    return request.Length > 0 && (request[0] == 3 || request[0] == 5);
            }
            for (int i = 0; i < Stores.GetLength(0); i++)
                if (Stores[i, 0] == command)
                    return true;
            return false;
        }

        static int RequestLength(byte command)
        {
            switch (command)
            {
                case 6: case 136: case 138: return 1;
                case 40: case 45: case 46: return 4;
                case 130: case 131: return 6;
                case 135: return 25;
                case 148: case 149: return 10;
                case 246: return 8;
                case 247: return 5;
            }
            int length = 0;
            for (int i = 0; i < Stores.GetLength(0); i++)
                if (Stores[i, 0] == command)
                    length = Math.Max(length, Stores[i, 3] + Stores[i, 4]);
            return length;
        }

        static bool Same(byte[] a, byte[] b, int length)
        {
            for (int i = 0; i < length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }
    }
}
