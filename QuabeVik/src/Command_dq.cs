/*
 * Sends a fixed two-byte frame described as "Squawk mode ON" with an empty receive buffer. Every
 * reply, including none at all, passes validation and processing, so Execute sets Ok unless the
 * modem throws.
 */
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_dq : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dq(ZENRITROModem modem)
            : base(modem, "Squawk mode ON")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { 0x64, 0x71 };
        }

        protected override void InitRxFrame()
        {
            rxFrame = new byte[] { };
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
