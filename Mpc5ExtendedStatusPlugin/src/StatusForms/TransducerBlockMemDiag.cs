namespace Mpc5ExtendedStatusPlugin.StatusForms
{
    /// <summary>
    /// Transducer Block Memory Diagnostics window: the analog input block's window, showing this block's flags.
    /// </summary>
    public class TransducerBlockMemDiag : AnalogInputBlockMemDiag
    {
        /// <summary>
        /// Transducer Block Memory Diagnostics status
        /// </summary>
        public uint MemoryDiagnosticsTransducerBlock
        {
            set { MemoryDiagnosticsAnalogInputBlock = value; }
        }
    }
}
