/*
 * Builds the request bytes and decodes the reply bytes of HART universal commands, and runs them
 * over a modem as transactions. Each CommandN subclass of HartCommand fixes its command number and
 * may pack constructor arguments in GetData. Its SetData checks the reply length before copying
 * fields into properties of e, and it may add texts for command-specific status codes.
 * HartLongCommandTransaction and HartShortCommandTransaction each wrap one command: they build the
 * outgoing frame from the device's preamble count and address, and parse the reply into a frame
 * object. They then push the field device status onto the device and hand the reply data to the
 * command. SpecCommand reports Ok without any traffic.
 */
using System;
using System.ComponentModel;
using CommandTransactionLib;
using CommonsLib;
using ConvertersLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    public enum OperatingModeCodes : byte
    {
        /// <summary>
        /// Operating mode byte values decoded by Command48; values 250 to 253 carry the same names
        /// as entries 250 to 253 of the ManufacturerNames table.
        /// </summary>
        [Description("Normal mode")]    Normal  = 0,
        [Description("Not used")]       NotUsed = 250,
        [Description("None")]           None    = 251,
        [Description("Unknown")]        Unknown = 252,
        [Description("Special")]        Special = 253
    }

    //------------------------------------------------------------------------------
    public class HartLongCommandTransaction : CommandTransaction
    {
        /// <summary>
        /// The same object passed to the base constructor, kept at its own type so the frame hooks
        /// can read NumberOfPreambles and Address and can set FieldDeviceStatus.
        /// </summary>
        protected readonly HartUniversalDevice device;

        /// <summary>
        /// Command whose GetData fills the request and whose SetData and InjectStatusDescription
        /// consume the reply.
        /// </summary>
        HartCommand    command;
        /// <summary>
        /// These typed frames hide the base byte-array fields of the same name, so base.txFrame and
        /// base.rxFrame must be written explicitly to reach the raw buffers.
        /// </summary>
        protected LongFrame      txFrame;
        protected LongReplyFrame rxFrame;

        //--------------------------------------------------------------------------
        public HartLongCommandTransaction(IModem modem, HartUniversalDevice device, HartCommand cmd):
            base(modem, device)
        {
            this.device = device;
            command     = cmd;
            // The description comes from the command itself, whereas the short transaction takes
            // it as a constructor argument.
            description = cmd.Description;
        }

        #region Protected Methods --------------------------------------------------
        //--------------------------------------------------------------------------
        protected override void InitTxFrame()
        {
            // The frame is rebuilt each time this hook runs, so the device's current preamble
            // count and address apply to every request.
            txFrame          = new LongFrame(device.NumberOfPreambles);
            txFrame.Address  = device.Address;
            txFrame.Command  = command.CmdNo;
            // Commands that do not override GetData use the HartCommand implementation here.
            txFrame.Data     = command.GetData();
            // Stores the encoded buffer in the base field that the base class works with; the
            // typed txFrame alone is not seen there.
            base.txFrame     = txFrame.Buffer;
        }

        //--------------------------------------------------------------------------
        protected override void InitRxFrame()
        {
            // The receive buffer is 48 bytes plus one per preamble; for example, 5 preambles give
            // 53 bytes.
            base.rxFrame = new byte[48 + device.NumberOfPreambles];
        }

        //--------------------------------------------------------------------------
        protected override bool IsRxFrameValid()
        {
            // This is the only place rxFrame is assigned. ProcessRxFrame and SetCommandStatus read
            // rxFrame.Status and rxFrame.Data, so they depend on a successful parse here.
            return LongReplyFrame.TryParse(base.rxFrame, out rxFrame);
        }

        //--------------------------------------------------------------------------
        protected override bool ProcessRxFrame()
        {
            // Records the command status before SetData runs, so it is set even when the reply
            // data is rejected.
            commandStatus              = rxFrame.Status.CommandStatus;
            // The field device status is written on the device before the data is checked, so it
            // updates even for a reply that SetData refuses.
            device.FieldDeviceStatus = rxFrame.Status.FieldDeviceStatus;
            // The result is the command's length check: false when the reply data is shorter than
            // the command needs.
            return command.SetData(rxFrame.Data);
        }

        //--------------------------------------------------------------------------
        protected override void SetCommandStatus()
        {
            commandStatus = rxFrame.Status.CommandStatus;
            // Only a CommandSpecificStatus gets the command's extra texts, which
            // InjectStatusDescription adds keyed by status code.
            if (commandStatus is CommandSpecificStatus)
                command.InjectStatusDescription((CommandSpecificStatus)commandStatus);
        }

        #endregion -----------------------------------------------------------------
    }

    //------------------------------------------------------------------------------
    public class Command0 : HartCommand
    {
        /// <summary>
        /// This overload also stores poolAddress in e.PollingAddress before any reply is parsed;
        /// the other overload leaves it alone.
        /// </summary>
        public Command0(HartUniversalDevice device, byte poolAddress):
            base(0, device, StringRes.Command0Description)
        {
            e.PollingAddress = poolAddress;
        }

        public Command0(HartUniversalDevice device):
            base(0, device, StringRes.Command0Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // Needs 12 reply bytes. data[0] is not read, bytes 1 to 8 map one to one onto identity
            // fields, and bytes 9 to 11 form the device id.
            if (data.Length >= 12)
            {
                e.ManufacturerIdentificationCode = data[1];
                e.ManufacturerDeviceTypeCode     = data[2];
                e.NumberOfPreambles              = data[3];
                e.UniversalCommandRevision       = data[4];
                e.TransmitterSpecificCmdRevision = data[5];
                e.SoftwareRevision               = data[6];
                e.HardwareRevision               = data[7];
                e.DeviceFunctionFlags            = data[8];

                // The device id is three bytes, most significant first, placed in reverse into a
                // four-byte array whose top byte stays 0. On a little-endian host, bytes 12 34 56
                // give 0x123456.
                var id = new byte[sizeof(int)];
                id[2]  = data[9];
                id[1]  = data[10];
                id[0]  = data[11];

                e.DeviceIdNumber = BitConverter.ToInt32(id, 0);

                return true;
            }
            return false;
        }
    }
    
    //------------------------------------------------------------------------------
    public class Command16 : HartCommand
    {
        public Command16(HartUniversalDevice device):
            base(16, device, StringRes.Command16Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // The final assembly number is three bytes, most significant first; 01 02 03 becomes
            // 0x010203 when BitConverter reads the reversed array on a little-endian host.
            if (data.Length >= 3)
            {
                var fan  = new byte[sizeof(uint)];
                fan[3]   = 0;
                fan[2]   = data[0];
                fan[1]   = data[1];
                fan[0]   = data[2];

                e.FinalAssemblyNumber = BitConverter.ToUInt32(fan, 0);

                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command49 : HartCommand
    {
        /// <summary>
        /// Serial number to write; only its low 24 bits reach the request.
        /// </summary>
        uint sensorSerialNumber;
        
        public Command49(HartUniversalDevice device, uint sensorSerialNumber):
            base(49, device, StringRes.Command49Description)
        {
            this.sensorSerialNumber = sensorSerialNumber;
        }

        public override byte[] GetData()
        {
            // GetBytes uses host byte order, and taking bytes 2, 1, 0 gives the low three bytes
            // most significant first on a little-endian host. For example, 0x00ABCDEF becomes AB
            // CD EF, and any top byte is dropped.
            var bytes = BitConverter.GetBytes(sensorSerialNumber);
            return new byte[] { bytes[2], bytes[1], bytes[0] };
        }
        
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 3)
            {
                // The reply echoes the 24-bit serial number at offset 0, decoded by
                // Converters.GetInt24.
                e.SensorSerialNumber = ConvertersLib.Converters.GetInt24(data, 0);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command17 : HartCommand
    {
        /// <summary>
        /// Packed form of the message to write; its Buffer is sent unchanged as the request.
        /// </summary>
        PackedAscii message;

        public Command17(HartUniversalDevice device, string message):
            base(17, device, StringRes.Command17Description)
        {
            // 32 characters, padded with spaces or truncated, pack into 24 bytes, which is the
            // reply length SetData requires.
            this.message = new PackedAscii(message, 32);
        }
        /// <summary>
        /// Takes the packed message as given, so its length is not forced to 24 bytes.
        /// </summary>
        public Command17(HartUniversalDevice device, PackedAscii message):
            base(17, device, StringRes.Command17Description)
        {
            this.message = message;
        }

        public override byte[] GetData()
        {
            return message.Buffer;
        }
        
        public override bool SetData(byte[] data)
        {
            // The whole reply, including any bytes past 24, is copied into the new PackedAscii.
            if (data.Length >= 24)
            {
                e.Message = new PackedAscii(data);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command12 : HartCommand
    {
        public Command12(HartUniversalDevice device):
            base(12, device, StringRes.Command12Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // Same reply layout as Command17: at least 24 packed bytes, all of which are kept as
            // the message.
            if (data.Length >= 24)
            {
                e.Message = new PackedAscii(data);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command13 : HartCommand
    {
        public Command13(HartUniversalDevice device):
            base(13, device, StringRes.Command13Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // Layout: 6 packed tag bytes (8 characters), 12 packed descriptor bytes (16
            // characters), then day, month and year minus 1900 at offsets 18 to 20.
            if (data.Length >= 21)
            {
                e.Tag        = new PackedAscii(data,  0, 6);
                e.Descriptor = new PackedAscii(data,  6, 12);
                // A day or month of 0, or a day past the end of the month, makes the DateTime
                // constructor throw instead of returning false.
                e.Date       = new DateTime   (data[20] + 1900, data[19], data[18]);

                return true;
            }
            return false;
        }
    }

    //--------------------------------------------------------------------------
    public class Command14 : HartCommand
    {
        public Command14(HartUniversalDevice device):
            base(14, device, StringRes.Command14Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // 16 bytes: a 24-bit sensor serial number at 0, the limit units code at 3, then the
            // upper limit, lower limit and minimum span as four-byte floats at 4, 8 and 12.
            if (data.Length >= 16)
            {
                e.SensorSerialNumber   = Converters.GetInt24(data, 0);
                // The enum cast keeps any byte value, even one that UnitsCodes does not name.
                e.SensorLimitUnitsCode = (UnitsCodes)data[3];
                e.UpperSensorLimit     = Converters.GetFloat(data, 4);
                e.LowerSensorLimit     = Converters.GetFloat(data, 8);
                e.MinimumSpan          = Converters.GetFloat(data, 12);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command15 : HartCommand
    {
        public Command15(HartUniversalDevice device):
            base(15, device, StringRes.Command15Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // 17 bytes: alarm select at 0, transfer function at 1, PV units at 2, then upper
            // range, lower range and damping as floats at 3, 7 and 11. Write protect is at 15 and
            // private label distributor at 16.
            if (data.Length >= 17)
            {
                e.AlarmSelectCode             = data[0];
                e.TransferFunctionCode        = (TransferFunctionCodes)data[1];
                e.PVUnitsCode                 = (UnitsCodes)            data[2];
                e.UpperRangeValue             = Converters.GetFloat(data,  3);
                e.LowerRangeValue             = Converters.GetFloat(data,  7);
                e.DampingValue                = Converters.GetFloat(data, 11);
                e.WriteProtectCode            = data[15];
                e.PrivateLabelDistributorCode = data[16];

                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command34 : HartCommand
    {
        float dampingValue;

        public Command34(HartUniversalDevice device, float dampingValue):
            base(34, device, StringRes.Command34Description)
        {
            this.dampingValue = dampingValue;
        }

        /// <summary>
        /// The request is the damping value as one four-byte float from Converters.SetFloat; the
        /// reply echoes it in the same form.
        /// </summary>
        public override byte[] GetData()
        {
            var data = new byte[sizeof(float)];

            Converters.SetFloat(dampingValue, data, 0);

            return data;
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 4)
            {
                e.DampingValue = Converters.GetFloat(data, 0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives status code 8 a command-specific text.
        /// </summary>
        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            status.AddDescription(8, StringRes.Command34Status8Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command35 : HartCommand
    {
        UnitsCodes unitsCode;
        float upperRangeValue;
        float lowerRangeValue;

        public Command35(HartUniversalDevice device, UnitsCodes unitsCode, float upperRangeValue, float lowerRangeValue):
            base(35, device, StringRes.Command35Description)
        {
            this.unitsCode = unitsCode;
            this.upperRangeValue = upperRangeValue;
            this.lowerRangeValue = lowerRangeValue;
        }

        public override byte[] GetData()
        {
            // 9 bytes: units code at 0, upper range value at 1, lower range value at 5. SetData
            // reads the reply with the same offsets.
            var data = new byte[1 + 2 * sizeof(float)];

            data[0] = (byte)unitsCode;
            Converters.SetFloat(upperRangeValue, data, 1);
            Converters.SetFloat(lowerRangeValue, data, 5);

            return data;
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 9)
            {
                e.PVUnitsCode     = (UnitsCodes)data[0];
                e.UpperRangeValue = Converters.GetFloat(data, 1);
                e.LowerRangeValue = Converters.GetFloat(data, 5);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Codes 9 to 14 each get a text of their own.
        /// </summary>
        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            status.AddDescription(9,  StringRes.Command35Status9Description);
            status.AddDescription(10, StringRes.Command35Status10Description);
            status.AddDescription(11, StringRes.Command35Status11Description);
            status.AddDescription(12, StringRes.Command35Status12Description);
            status.AddDescription(13, StringRes.Command35Status13Description);
            status.AddDescription(14, StringRes.Command35Status14Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command36 : HartCommand
    {
        /// <summary>
        /// GetData and SetData are not overridden, so the HartCommand versions apply.
        /// </summary>
        public Command36(HartUniversalDevice device):
            base(36, device, StringRes.Command36Description)
        {
        }

        /// <summary>
        /// Codes 9 and 10 use the Command36 texts, and code 14 uses the Command35 text.
        /// </summary>
        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            status.AddDescription(9,  StringRes.Command36Status9Description);
            status.AddDescription(10, StringRes.Command36Status10Description);
            status.AddDescription(14, StringRes.Command35Status14Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command37 : HartCommand
    {
        public Command37(HartUniversalDevice device):
            base(37, device, StringRes.Command37Description)
        {
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            // Shares the code 9 and 10 texts with Command36 but has its own code 14 text.
            status.AddDescription(9,  StringRes.Command36Status9Description);
            status.AddDescription(10, StringRes.Command36Status10Description);
            status.AddDescription(14, StringRes.Command37Status14Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command38 : HartCommand
    {
        /// <summary>
        /// Only the command number and description are set; no data handling or status texts are
        /// added.
        /// </summary>
        public Command38(HartUniversalDevice device):
            base(38, device, StringRes.Command38Description)
        {
        }
    }

    //------------------------------------------------------------------------------
    public class Command40 : HartCommand
    {
        /// <summary>
        /// Loop current to fix, sent as a four-byte float; the reply's float is stored as
        /// e.Current.
        /// </summary>
        float fixedCurrent;

        public Command40(HartUniversalDevice device, float fixedCurrent):
            base(40, device, StringRes.Command40Description)
        {
            this.fixedCurrent = fixedCurrent;
        }

        public override byte[] GetData()
        {
            byte[] data = new byte[sizeof(float)];

            Converters.SetFloat(fixedCurrent, data, 0);

            return data;
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 4)
            {
                e.Current = Converters.GetFloat(data, 0);
                return true;
            }
            return false;
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            // Code 11 gets a command-specific text.
            status.AddDescription(11, StringRes.Command40Status11Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command42 : HartCommand
    {
        /// <summary>
        /// Only the command number and description are set; the base data handling applies.
        /// </summary>
        public Command42(HartUniversalDevice device):
            base(42, device, StringRes.Command42Description)
        {
        }
    }

    //------------------------------------------------------------------------------
    public class Command43 : HartCommand
    {
        public Command43(HartUniversalDevice device):
            base(43, device, StringRes.Command43Description)
        {
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            // Reuses the Command36 texts for codes 9 and 10.
            status.AddDescription(9,  StringRes.Command36Status9Description);
            status.AddDescription(10, StringRes.Command36Status10Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command44 : HartCommand
    {
        /// <summary>
        /// Units code sent as the single request byte.
        /// </summary>
        private UnitsCodes unitCodes;

        public Command44(HartUniversalDevice device, UnitsCodes unitCodes):
            base(44, device, StringRes.Command44Description)
        {
            this.unitCodes = unitCodes;
        }

        public override byte[] GetData()
        {
            var data = new byte[1];

            data[0] = (byte)unitCodes;

            return data;
        }

        public override bool SetData(byte[] data)
        {
            // Any reply of one or more bytes counts as success, but nothing from it is stored.
            if(data.Length >= 1)
            {
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command45 : HartCommand
    {
        /// <summary>
        /// Zero trim value, sent as a four-byte float.
        /// </summary>
        private float trimDacZero;

        public Command45(HartUniversalDevice device, float trimDacZero):
            base(45, device, StringRes.Command45Description)
        {
            this.trimDacZero = trimDacZero;
        }

        public override byte[] GetData()
        {
            var data = new byte[sizeof(float)];

            Converters.SetFloat(trimDacZero, data, 0);

            return data;
        }

        /// <summary>
        /// Only the reply length is checked; the echoed value is not stored.
        /// </summary>
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 4)
            {
                return true;
            }
            return false;
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            // Texts are literal strings here rather than StringRes entries; codes 8, 9 and 11 get
            // one each.
            status.AddDescription(8,  "Undefined");
            status.AddDescription(9,  "Not in proper current mode");
            status.AddDescription(11, "In multidrop mode");
        }
    }

    //------------------------------------------------------------------------------
    public class Command46 : HartCommand
    {
        /// <summary>
        /// Gain trim value, sent as a four-byte float.
        /// </summary>
        private float trimDacGain;

        public Command46(HartUniversalDevice device, float trimDacGain):
            base(46, device, StringRes.Command46Description)
        {
            this.trimDacGain = trimDacGain;
        }

        public override byte[] GetData()
        {
            var data = new byte[sizeof(float)];

            Converters.SetFloat(trimDacGain, data, 0);

            return data;
        }

        /// <summary>
        /// Only the reply length is checked; the echoed value is not stored.
        /// </summary>
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 4)
            {
                return true;
            }
            return false;
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            // Same literal texts for codes 8, 9 and 11 as Command45.
            status.AddDescription(8,  "Undefined");
            status.AddDescription(9,  "Not in proper current mode");
            status.AddDescription(11, "In multidrop mode");
        }
    }

    //------------------------------------------------------------------------------
    public class Command47 : HartCommand
    {
        /// <summary>
        /// Transfer function code sent as the single request byte; SetData casts the reply byte
        /// back and stores it.
        /// </summary>
        private TransferFunctionCodes functionCodes;

        public Command47(HartUniversalDevice device, TransferFunctionCodes functionCodes):
            base(47, device, StringRes.Command47Description)
        {
            this.functionCodes = functionCodes;
        }

        public override byte[] GetData()
        {
            byte[] data = new byte[1];

            data[0] = (byte)functionCodes;

            return data;
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 1)
            {
                e.TransferFunctionCode = (TransferFunctionCodes)data[0];
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command48 : HartCommand
    {
        public Command48(HartUniversalDevice device):
            base(48, device, StringRes.Command48Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // 25 bytes: 6 status bytes, operating mode bytes at 6 and 7, two 24-bit values at 8
            // and 11, then 11 more status bytes from 14.
            if (data.Length >= 25)
            {
                // The first 6 and last 11 status bytes are joined into e.TransmitterSpecificStatus
                // at positions 0 and 6. That array must already hold at least 17 bytes, or
                // Array.Copy throws.
                Array.Copy(data, 0, e.TransmitterSpecificStatus, 0, 6);
                // The enum cast keeps values that OperatingModeCodes does not name.
                e.OperatingMode1 = (OperatingModeCodes)data [ 6];
                e.OperatingMode2 = (OperatingModeCodes)data [ 7];
                e.AnalogOutputSaturated = new _24BitUInt (data,  8);
                e.AnalogOutputFixed     = new _24BitUInt (data,  11);
                Array.Copy(data, 14, e.TransmitterSpecificStatus, 6, 11);
                return true;
            }
            return false;
        }

        public override void InjectStatusDescription(CommandSpecificStatus status)
        {
            status.AddDescription(8, StringRes.Command48Status8Description);
        }
    }

    //------------------------------------------------------------------------------
    public class Command59 : HartCommand
    {
        private byte numberOfPreambles;

        public Command59(HartUniversalDevice device, byte numberOfPreambles):
            base(59, device, StringRes.Command59Description)
        {
            // Preamble count to set, sent as one byte; the reply's echo is stored in
            // e.NumberOfPreambles.
            this.numberOfPreambles = numberOfPreambles;
        }

        public override byte[] GetData()
        {
            var data = new byte[1];

            data[0] = (byte)numberOfPreambles;

            return data;
        }
        
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 1)
            {
                e.NumberOfPreambles = data[0];
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    /// <summary>
    /// A command sent in a short frame to a polling address: command 0 finds the devices on the bus.
    /// </summary>
    public class HartShortCommandTransaction : CommandTransaction
    {
        protected readonly HartUniversalDevice device;

        HartCommand    command;
        protected ShortFrame      txFrame;
        protected ShortReplyFrame rxFrame;

        //--------------------------------------------------------------------------
        public HartShortCommandTransaction(IModem modem, HartUniversalDevice device, HartCommand cmd, string description):
            base(modem, device)
        {
            this.device      = device;
            command          = cmd;
            // The description is taken from the caller rather than from the command.
            this.description = description;
        }

        //--------------------------------------------------------------------------
        protected override void InitTxFrame()
        {
            txFrame          = new ShortFrame(device.NumberOfPreambles);
            // The short address is the polling address with bit 7 set, the primary master bit of a
            // HART short frame; for example, polling address 3 gives 0x83.
            txFrame.Address  = (byte)(0x80 | device.PollingAddress);
            txFrame.Command  = command.CmdNo;
            txFrame.Data     = command.GetData();
            base.txFrame     = txFrame.Buffer;
        }

        //--------------------------------------------------------------------------
        protected override void InitRxFrame()
        {
            // Same receive buffer size as the long transaction: 48 plus the preamble count.
            base.rxFrame = new byte[48 + device.NumberOfPreambles];
        }

        //--------------------------------------------------------------------------
        protected override bool IsRxFrameValid()
        {
            // This is the only assignment of rxFrame, which ProcessRxFrame and SetCommandStatus
            // read afterwards.
            return ShortReplyFrame.TryParse(base.rxFrame, out rxFrame);
        }

        //--------------------------------------------------------------------------
        protected override bool ProcessRxFrame()
        {
            // Unlike the long transaction, this hook leaves commandStatus alone; only
            // SetCommandStatus sets it.
            device.FieldDeviceStatus = rxFrame.Status.FieldDeviceStatus;
            return command.SetData(rxFrame.Data);
        }

        //--------------------------------------------------------------------------
        protected override void SetCommandStatus()
        {
            commandStatus = rxFrame.Status.CommandStatus;
            if (commandStatus is CommandSpecificStatus)
                command.InjectStatusDescription((CommandSpecificStatus)commandStatus);
        }
    }

    //------------------------------------------------------------------------------
    /// <summary>
    /// Offers a device type without a device: it sends nothing and always succeeds, so that the
    /// device can be chosen and configured offline.
    /// </summary>
    public class SpecCommand : CommandTransaction
    {
        public SpecCommand(IModem modem, HartUniversalDevice device):
            base(modem, device)
        {
            // There is no command, so the device's own text serves as the description.
            description = device.ToString();
        }

        public override void Execute()
        {
            // Replaces Execute without calling the base, so none of the frame hooks below are
            // called from here, and the status becomes Ok on every call.
            commandStatus = CommandTransactionLib.CommandStatus.Ok();
        }

        /// <summary>
        /// These hooks are empty because this class's Execute reaches none of them.
        /// </summary>
        protected override void InitTxFrame() { }
        protected override void InitRxFrame() { }
        protected override bool IsRxFrameValid() { return true; }
        protected override bool ProcessRxFrame() { return true; }
        protected override void SetCommandStatus() { }
    }

    //------------------------------------------------------------------------------
    public class Command1 : HartCommand
    {
        public Command1(HartUniversalDevice device):
            base(1, device, StringRes.Command1Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // 5 bytes: PV units code at 0, primary variable float at 1.
            if (data.Length >= 5)
            {
                e.PVUnitsCode     = (UnitsCodes)data[0];
                e.PrimaryVariable = Converters.GetFloat(data, 1);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command2 : HartCommand
    {
        public Command2(HartUniversalDevice device):
            base(2, device, StringRes.Command2Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // 8 bytes: loop current float at 0, percent of range float at 4.
            if (data.Length >= 8)
            {
                e.Current        = Converters.GetFloat(data, 0);
                e.PercentOfRange = Converters.GetFloat(data, 4);
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command3 : HartCommand
    {
        public Command3(HartUniversalDevice device):
            base(3, device, StringRes.Command3Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            // The first 9 bytes (current, PV units, PV) are required. Each further 5 bytes adds
            // one variable as a units byte plus a float: 14 bytes add the second, 19 the third and
            // 24 the fourth.
            if (data.Length >= 9)
            {
                e.Current         = Converters.GetFloat(data, 0);
                e.PVUnitsCode     = (UnitsCodes)data[4];
                e.PrimaryVariable = Converters.GetFloat(data, 5);
                // Variables absent from a shorter reply keep whatever values e held before.
                if (data.Length >= 14)
                {
                    e.SVUnitsCode    = (UnitsCodes)data[9];
                    e.SecondVariable = Converters.GetFloat(data, 10);
                }
                if (data.Length >= 19)
                {
                    e.TVUnitsCode   = (UnitsCodes)data[14];
                    e.ThirdVariable = Converters.GetFloat(data, 15);
                }
                if (data.Length >= 24)
                {
                    e.FVUnitsCode    = (UnitsCodes)data[19];
                    e.FourthVariable = Converters.GetFloat(data, 20);
                }
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command6 : HartCommand
    {
        /// <summary>
        /// Polling address to assign, sent as one byte; the reply's echo goes to e.PollingAddress.
        /// </summary>
        byte pollingAddress;

        public Command6(HartUniversalDevice device, byte pollingAddress):
            base(6, device, StringRes.Command6Description)
        {
            this.pollingAddress = pollingAddress;
        }

        public override byte[] GetData()
        {
            return new byte[] { pollingAddress };
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 1)
            {
                e.PollingAddress = data[0];
                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command18 : HartCommand
    {
        PackedAscii tag;
        PackedAscii descriptor;
        DateTime date;

        /// <summary>
        /// A tag of 8 characters packs into 6 bytes and a descriptor of 16 into 12, matching their
        /// slots in the 21-byte request.
        /// </summary>
        public Command18(HartUniversalDevice device, string tag, string descriptor, DateTime date):
            base(18, device, StringRes.Command18Description)
        {
            this.tag        = new PackedAscii(tag, 8);
            this.descriptor = new PackedAscii(descriptor, 16);
            this.date       = date;
        }

        public override byte[] GetData()
        {
            // 21 bytes: packed tag at 0 to 5, packed descriptor at 6 to 17, then day, month and
            // year minus 1900 at 18 to 20.
            var data = new byte[21];

            tag.Buffer.CopyTo(data, 0);
            descriptor.Buffer.CopyTo(data, 6);
            data[18] = (byte)date.Day;
            data[19] = (byte)date.Month;
            // The year is stored as an offset from 1900 in one byte, so only years 1900 to 2155
            // come back unchanged; other years wrap modulo 256.
            data[20] = (byte)(date.Year - 1900);

            return data;
        }

        public override bool SetData(byte[] data)
        {
            // The reply is decoded exactly as in Command13, with the same DateTime exceptions for
            // an invalid day or month.
            if (data.Length >= 21)
            {
                e.Tag        = new PackedAscii(data,  0, 6);
                e.Descriptor = new PackedAscii(data,  6, 12);
                e.Date       = new DateTime   (data[20] + 1900, data[19], data[18]);

                return true;
            }
            return false;
        }
    }

    //------------------------------------------------------------------------------
    public class Command19 : HartCommand
    {
        uint finalAssemblyNumber;

        public Command19(HartUniversalDevice device, uint finalAssemblyNumber):
            base(19, device, StringRes.Command19Description)
        {
            this.finalAssemblyNumber = finalAssemblyNumber;
        }

        public override byte[] GetData()
        {
            // Same three-byte, most-significant-first encoding as Command49; bits above the low 24
            // are dropped.
            var bytes = BitConverter.GetBytes(finalAssemblyNumber);
            return new byte[] { bytes[2], bytes[1], bytes[0] };
        }

        public override bool SetData(byte[] data)
        {
            if (data.Length >= 3)
            {
                e.FinalAssemblyNumber = Converters.GetInt24(data, 0);
                return true;
            }
            return false;
        }
    }
}
