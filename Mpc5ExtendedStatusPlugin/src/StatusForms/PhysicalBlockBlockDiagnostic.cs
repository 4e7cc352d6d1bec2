namespace Mpc5ExtendedStatusPlugin.StatusForms
{
    /// <summary>
    /// Physical Block Block Diagnostics window: the analog input block's window, showing this block's flags.
    /// </summary>
    public class PhysicalBlockBlockDiagnostic : AnalogInputBlockMemDiag
    {
        /// <summary>
        /// Physical Block Diagnostics flags
        /// </summary>
        public string[] PBDiagnosticsFlagsNames
        {
            set { MemoryDiagnosticsBlockFlagsNames = value; }
        }

        /// <summary>
        /// Physical Block Block Diagnostics status
        /// </summary>
        public uint BlockDiagnosticsPhysicalBlock
        {
            set { MemoryDiagnosticsAnalogInputBlock = value; }
        }
    }
}
