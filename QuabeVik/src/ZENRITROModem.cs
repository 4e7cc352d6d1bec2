/*
 * Wraps another IModem, passing Open, Close, SendFrame and Active straight through, and adds
 * device properties that commands in this assembly fill from replies, such as BluetoothID set by
 * Command_dm.
 */
using System;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    class ZENRITROModem : IModem
    {
        private IModem modem;
        
        public ZENRITROModem(IModem modem)
        {
            this.modem = modem;
        }


        /// <summary>
        /// Setters are internal, so only code in this assembly, such as the command classes, can
        /// change these values.
        /// </summary>
        public string Name { get; internal set; }

        public string Date { get; internal set; }

        public int BatLevel { get; internal set; }

        public double BatVoltage { get; internal set; }
        
        public double BatTemperature { get; internal set; }

        public ushort Errors { get; internal set; }
        
        public ushort Flags { get; internal set; }
        
        public int TimeToPowerOff { get; internal set; }

        public string BluetoothID { get; internal set; }

        public ushort StatPreambles { get; internal set; }

        public ushort StatLostFrames { get; internal set; }

     	public int SendFrame(byte[] txBuffer, byte[] rxBuffer)
     	{
        	return modem.SendFrame(txBuffer, rxBuffer);
     	}
    
     	public void Open()
     	{
        	modem.Open();
     	}

     	public void Close()
     	{
        	modem.Close();
     	}

     	public bool Active
     	{
        	get { return modem.Active; }
     	}
    }
}
