/*
 * Decodes the transmitter-specific status bytes held by a HartUniversalDevice into typed flag sets
 * and a counter. The wrapper keeps the same device it passes to its base class. Each property
 * reads fixed offsets of TransmitterSpecificStatus on every call, so the results follow whatever
 * that device object currently holds. The two conversion operators let the wrapper and the device
 * stand in for each other.
 */
using System;
using ConvertersLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;

namespace Mpc5StatusExtensionLib
{

    
    public class MPC5StatusExtension : HartUniversalDeviceWrapper, IDevice
    {

        private HartUniversalDevice universalDevice;

        public MPC5StatusExtension(HartUniversalDevice device) : base(device)
        {
            UInt16 mcode = device.ManufacturerIdentificationCode;
            universalDevice = device;
        }

        /// <summary>
        /// Hands back the stored device reference that the wrapper was built over.
        /// </summary>
        public static implicit operator HartUniversalDevice(MPC5StatusExtension mpc5Device)
        {
            return mpc5Device.universalDevice;
        }

        /// <summary>
        /// Each cast builds a new wrapper, so casting one device twice gives two distinct wrappers
        /// over the same device.
        /// </summary>
        public static explicit operator MPC5StatusExtension(HartUniversalDevice universal)
        {
            return new MPC5StatusExtension(universal);
        }


        public SSModFlags SSMod
        {
            get
            {
                // Reads the 16-bit word at offset 2 and flips bits 11 to 15 with 0xF800. For
                // example, a raw 0x0800 becomes 0xF000.
                int tmp = (int)Converters.GetUInt16(universalDevice.TransmitterSpecificStatus, 2) ^ (int)0xF800;
                // On the SIL variant a second XOR with the same mask cancels the first, so the raw
                // word is returned unchanged.
                if (IsMpc5SIL())
                    tmp = tmp ^ (int)0xF800;
                return (SSModFlags)tmp;
            }
        }
        private bool IsMpc5SIL()
        {
            // The SIL variant is software revision 2 with hardware revision 16 or higher. Revision
            // 2 with hardware revision 15 is not SIL.
            return universalDevice.SoftwareRevision == 2 && !(universalDevice.HardwareRevision < 16);
        }
        public BlockMemoryDiagnosticsFlags AI_MemoryDiagnostics
        {
            get
            {
                // Bytes 6 to 9 hold one memory-diagnostics byte per block, in the order AI, PB,
                // SB, TB.
                return (BlockMemoryDiagnosticsFlags)universalDevice.TransmitterSpecificStatus[6];
            }
        }
        public BlockMemoryDiagnosticsFlags PB_MemoryDiagnotics
        {
            get
            {
                return (BlockMemoryDiagnosticsFlags)universalDevice.TransmitterSpecificStatus[7];
            }
        }
        public BlockMemoryDiagnosticsFlags SB_MemoryDiagnotics
        {
            get
            {
                return (BlockMemoryDiagnosticsFlags)universalDevice.TransmitterSpecificStatus[8];
            }
        }
        public BlockMemoryDiagnosticsFlags TB_MemoryDiagnotics
        {
            get
            {
                return (BlockMemoryDiagnosticsFlags)universalDevice.TransmitterSpecificStatus[9];
            }
        }
        public PBDiagnosticsFlags PB_Diagnotics
        {
            get
            {
                return (PBDiagnosticsFlags)universalDevice.TransmitterSpecificStatus[11];
            }
        }
        public SBDiagnosticsFlags SB_Diagnostics
        {
            get
            {
                // Combines the two bytes starting at offset 12, unlike the single-byte PB value at
                // offset 11.
                return (SBDiagnosticsFlags)Converters.GetUInt16(universalDevice.TransmitterSpecificStatus, 12);
            }
        }

        public UInt32 ConfigurationChangesCounter
        {
            // The 16-bit value at offset 0 is widened to UInt32, so it never exceeds 65535.
            get { return Converters.GetUInt16(universalDevice.TransmitterSpecificStatus, 0); }
        }

    }
}
