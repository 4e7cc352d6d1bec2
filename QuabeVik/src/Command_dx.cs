/*
 * Defines the command that sends the ASCII bytes "dx" to the modem; it expects no reply and
 * reports success unconditionally.
 */
namespace QuabeVik
{
    class Command_dx: ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dx(ZENRITROModem modem): base(modem, "Kasowanie flag błędów")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { (byte)'d', (byte)'x' };
        }


        /// <summary>
        /// With a zero-length receive buffer, no response data is available to check or parse.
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
