/*
 * Sends a fixed two-byte frame described as "Wyłączenie trybu USB compliant" and expects no reply;
 * validation and processing always succeed, so Execute reports Ok whether or not bytes come back.
 */
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_dt : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dt(ZENRITROModem modem)
            : base(modem, "Wyłączenie trybu USB compliant")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { 0x64, 0x74 };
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
