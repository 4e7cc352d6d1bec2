/*
 * Runs a command exchange with a device over a modem by filling in the frame hooks of the base
 * CommandTransaction. It allocates 16-byte transmit and receive buffers, accepts any reply, and
 * sets the command status.
 */
namespace CommandTransactionLib
{

    internal class ConcreteCommandTransaction : CommandTransaction
    {
        public ConcreteCommandTransaction(IModem modem, IDevice device, ICommandStrategy cmdStrategy)
            : base(modem, device)
            {
            }

            protected override void InitTxFrame()
            {
                // The new array is zero-filled, so the frame sent is sixteen zero bytes.
                this.txFrame = new byte[16];
                }

            protected override void InitRxFrame()
            {
                this.rxFrame = new byte[16];
                }

            protected override bool IsRxFrameValid()
            {
                // Every received frame passes, whatever its content.
                return true;
                }

            protected override bool ProcessRxFrame()
            {
                       // A plain object is not an ICommandStatus, so the as-cast yields null and
                       // the status is null while success is still reported.
                       this.commandStatus = new object() as ICommandStatus;
                       return true;
                }

            protected override void SetCommandStatus()
            {
                this.commandStatus = new object() as ICommandStatus;
                }
    }
}
