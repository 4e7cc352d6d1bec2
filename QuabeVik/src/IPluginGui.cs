/*
 * Declares the contract between the plugin and its window: port settings the plugin can read and
 * write, write-only text fields for modem readings, and events raised when the user requests an
 * action. The window also serves as a progress callback and an owner window.
 */
using System;
using CommonsLib;

namespace QuabeVik
{
	

	internal interface IPluginGui: Progress.IProgressCallback, System.Windows.Forms.IWin32Window
	{
		string[] SerialPortsList { set;}
		string SerialPortName { get;set;}
		bool SoftwareFlowControl { get;set;}
        bool UseCarrierDetect { get;set;}

		string DeviceName { set;}
		string Date { set;}
		int BatLevel { set;}
		string BatVolt { set;}
		string BatTemperature {set;}
		string Errors { set;}
		string Flags { set;}
		/// <summary>
		/// TimeToPowerOff is the only reading that also has a getter, so the value typed into the
		/// window can be read back.
		/// </summary>
		string TimeToPowerOff { get;set;}
		string BluetoothID { set;}
		string StatLostFrames { set;}
		string StatPreambles { set;}

		bool Squawk { set;}
		bool USBCompliant { set; }
		bool CommunicationUSB { set; }

		event EventHandler Accept;
		event EventHandler ComPortChanged;
		event EventHandler ReadStatus;
		event EventHandler ResetErrors;
		event EventHandler ResetToDefaults;
		event EventHandler SetTimeToPowerOff;
		event EventHandler SquawkOff;
		event EventHandler SquawkOn;
		event EventHandler USBCompliantOff;
		event EventHandler USBCompliantOn;
        event EventHandler PowerOff;
	};
}
