/*
 * Sends a fixed two-byte frame described as "Włączenie trybu USB compliant" and expects no reply;
 * it differs from Command_dt only in its second byte and description, and likewise always reports
 * Ok.
 */
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_du : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_du(ZENRITROModem modem)
            : base(modem, "Włączenie trybu USB compliant")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { 0x64, 0x75 };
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
