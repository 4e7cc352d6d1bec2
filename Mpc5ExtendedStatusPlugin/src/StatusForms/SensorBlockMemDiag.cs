namespace Mpc5ExtendedStatusPlugin.StatusForms
{
    /// <summary>
    /// Sensor Block Memory Diagnostics window: the analog input block's window, showing this block's flags.
    /// </summary>
    public class SensorBlockMemDiag : AnalogInputBlockMemDiag
    {
        /// <summary>
        /// Sensor Block Memory Diagnostics status
        /// </summary>
        public uint MemoryDiagnosticsSensorBlock
        {
            set { MemoryDiagnosticsAnalogInputBlock = value; }
        }
    }
}
