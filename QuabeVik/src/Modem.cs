/*
 * Adds two serial-port options to a Bluetooth stream that also implements IModem.
 */
using System.IO.Ports;
using BluetoothStream;
using CommandTransactionLib;


namespace QuabeVik
{
    class Modem: BluetoothStream.BluetoothStream, IModem
    {
        public bool SoftwareFlowControl { get; set; }
        public bool UseCarrierDetect;
    }
}
