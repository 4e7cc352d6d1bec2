/*
 * Requests an identifier from the device and stores it on the modem as BluetoothID. The reply, up
 * to 128 bytes, must start with a carriage return; its first line becomes the ID, split by colons
 * when it is twelve characters long.
 */
using System;
using System.Text;
using InterfacesLib;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class Command_dm : ZENRITROCommandTransaction
    {
        private ZENRITROModem modem;

        public Command_dm(ZENRITROModem modem)
            : base(modem, "Odczyt bluetooth ID")
        {
            this.modem = modem;
        }

        protected override void InitTxFrame()
        {
            txFrame = new byte[] { 0x64, 0x6D };
        }

        protected override void InitRxFrame()
        {
            rxFrame = new byte[128];
        }

        protected override bool IsRxFrameValid()
        {
            // received is tested first so rxFrame[0] is never read after an empty reply, which the
            // base class then reports as no response.
            return (received > 0) && (rxFrame[0] == 0x0D);	// frame should start new line
        }

        protected override bool ProcessRxFrame()
        {
            // odpowiedz: 0x0D + ascii (bez konca linii) 
            string rx = System.Text.Encoding.ASCII.GetString(rxFrame, 0, received);
            string[] bluetooth_id = rx.TrimStart('\r').Split('\r');
			if(bluetooth_id.Length < 1)
				return false;

            string id = bluetooth_id[0];
            // Inserting from index 10 downward keeps the lower offsets valid: "A1B2C3D4E5F6"
            // becomes "A1:B2:C3:D4:E5:F6".
            if(id.Length == 12)
                id = id.Insert(10, ":").Insert(8, ":").Insert(6, ":").Insert(4, ":").Insert(2, ":");

            modem.BluetoothID = id;

			return true;
        }
    }
}
