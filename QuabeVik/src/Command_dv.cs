/*
 * Sends "dv" and parses a status reply made of lines ending in "\n\r". It checks that the reply
 * starts with "\n\r", then splits the text into fields. The first two fields are stored as text,
 * and the rest are parsed from hex and written to the modem.
 */
using System.Text;
using System.Globalization;


namespace QuabeVik
{


    class Command_dv: ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dv(ZENRITROModem modem): base(modem, "Read status")
        {
            this.modem = modem;
        }


        protected override void InitTxFrame()
        {
            txFrame = new byte[] {(byte)'d', (byte)'v'};
        }


        protected override void InitRxFrame()
        {
            rxFrame = new byte[128];
        }


        protected override bool IsRxFrameValid()
        {
            // The reply must begin with "\n\r", the same separator that is removed during
            // processing.
            return (received > 0) &&
                (rxFrame[0] == (byte)'\n') &&
                (rxFrame[1] == (byte)'\r');
        }


        protected override bool ProcessRxFrame()
        {
            string tmp = Encoding.ASCII.GetString(rxFrame, 0, received);
            // Turning "\n\r" into "\r" before splitting gives exactly one separator per field.
            // With fewer than eight fields, the method returns false and the modem is left
            // unchanged.
            string[] substrings = tmp.Replace("\n\r", "\r").TrimStart('\r').Split('\r');
            if (substrings.Length < 8)
                return false;

            modem.Name             = substrings[0];
            modem.Date             = substrings[1];
            // Fields are assigned in order, so if a later hex parse throws, the earlier properties
            // have already been updated.
            modem.BatLevel         = int.Parse(substrings[2],  NumberStyles.HexNumber);
            modem.BatTemperature   = Bin2Temperature(ushort.Parse(substrings[3], NumberStyles.HexNumber));
            modem.BatVoltage       = Bin2Vbat(ushort.Parse(substrings[4], NumberStyles.HexNumber));  
            modem.Errors           = ushort.Parse(substrings[5], NumberStyles.HexNumber);
            modem.Flags            = ushort.Parse(substrings[6], NumberStyles.HexNumber);  
            modem.TimeToPowerOff   = int.Parse(substrings[7],  NumberStyles.HexNumber);     
            return true;
        }


        private double Bin2Temperature(ushort bin)
        {
            // For example, a raw value of 3000 gives 3000 * 0.10318 - 277.75 = 31.79.
            return bin * 0.10318 - 277.75;
        }

        private double Bin2Vbat(ushort bin)
        {
            // For example, a raw value of 3500 gives 3500 * 0.001199 = 4.1965.
            return bin * 0.001199;
        }
    }
}
