/*
 * Sends a fixed two-byte frame described as "Power OFF" and expects no reply. Because
 * IsRxFrameValid and ProcessRxFrame always return true, the base Execute reports Ok even when zero
 * bytes come back.
 */
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_da : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_da(ZENRITROModem modem)
            : base(modem, "Power OFF")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { 0x64, 0x61 };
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
