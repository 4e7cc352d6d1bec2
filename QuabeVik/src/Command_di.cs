/*
 * Sends the ASCII command "di" and reads the reply into a 128-byte buffer as
 * carriage-return-separated hex text. The first two fields are stored on the modem as the preamble
 * and lost-frame counters.
 */
using System.Text;
using System.Globalization;


namespace QuabeVik
{


    class Command_di: ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_di(ZENRITROModem modem): base(modem, "Odczyt statystyki transmisji")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] {(byte)'d', (byte)'i'};
        }


        protected override void InitRxFrame()
        {
            rxFrame = new byte[128];
        }


        protected override bool IsRxFrameValid()
        {
            // The reply must start with a CR and have another CR at index 5, so the first field is
            // exactly four characters. Index 5 always lies inside the 128-byte buffer.
            return (received > 0) && (rxFrame[0] == (byte)'\r') && (rxFrame[5] == (byte)'\r');
        }


        protected override bool ProcessRxFrame()
        {
            string tmp = Encoding.ASCII.GetString(rxFrame, 0, received);
            // Trimming the leading CR makes the first field element 0, e.g. "\r0012\r0003\r"
            // splits into "0012", "0003" and "", giving 18 and 3.
            string[] substrings = tmp.TrimStart('\r').Split('\r');
            if (substrings.Length < 2)
                return false;

            // ushort.Parse throws on non-hex text or values above FFFF.
            modem.StatPreambles      = ushort.Parse(substrings[0], NumberStyles.HexNumber);
            modem.StatLostFrames     = ushort.Parse(substrings[1], NumberStyles.HexNumber);
            return true;
        }

    }
}
