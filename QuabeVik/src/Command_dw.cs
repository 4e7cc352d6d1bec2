/*
 * Defines the command that sends the ASCII bytes "dw" to the modem; it expects no reply and always
 * reports success.
 */
namespace QuabeVik
{
    class Command_dw: ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dw(ZENRITROModem modem): base(modem, "Squawk mode OFF")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { (byte)'d', (byte)'w' };
        }


        /// <summary>
        /// The empty buffer means nothing is read back, which is why validation and processing both
        /// return true.
        /// </summary>
        protected override void InitRxFrame()
        {
            rxFrame = new byte[0];
        }


        protected override bool IsRxFrameValid()
        {
            return true;
        }


        protected override bool ProcessRxFrame()
        {
            return true;
        }

    }
}
