namespace Mpc5ExtendedStatusPlugin.StatusForms
{
    /// <summary>
    /// Physical Block Memory Diagnostics window: the analog input block's window, showing this block's flags.
    /// </summary>
    public class PhysicalBlockMemoryDiagnostic : AnalogInputBlockMemDiag
    {
        /// <summary>
        /// Physical Block Memory Diagnostics status
        /// </summary>
        public uint MemoryDiagnosticsPhysicalBlock
        {
            set { MemoryDiagnosticsAnalogInputBlock = value; }
        }
    }
}
