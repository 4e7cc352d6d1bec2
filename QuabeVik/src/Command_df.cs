/*
 * Defines the command that sends the two ASCII bytes "df" to the modem and treats the exchange as
 * successful without reading or checking any reply.
 */
namespace QuabeVik
{
    class Command_df: ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_df(ZENRITROModem modem): base(modem, "Reset do ustawień fabrycznych")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { (byte)'d', (byte)'f' };
        }


        protected override void InitRxFrame()
        {
            // A zero-length buffer means no reply bytes are expected for this command.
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
