/*
 * Sends a frame that sets the device's time to power off from the value given to the constructor,
 * and, like the other no-reply commands, treats any response, or none, as success.
 */
using System.Text;
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_ds : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;
        ushort time;

        public Command_ds(ZENRITROModem modem, ushort time)
            : base(modem, "Ustawienie time to power off")
        {
            this.modem = modem;
            this.time = time;
        }

        protected override void InitTxFrame()
        {
            // For example a time of 300 gives "ds012C" and 65535 gives "dsFFFF"; a ushort always
            // yields four digits, so the frame is always six bytes.
            string tx = "ds" + time.ToString("X4");	// upper-case hexadecimal string without leading '0x'
            txFrame = Encoding.ASCII.GetBytes(tx);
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
