/*
 * Exposes a modem and its configuration control to a host through IPlugin and IModemPlugin. The
 * constructor builds the modem, a control bound to it and a Presenter joining the two. LoadConfig
 * writes saved values into the modem and then mirrors them into the control, while SaveConfig
 * reads them back from the control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommandTransactionLib;
using InterfacesLib;
using CommonsLib;

namespace QuabeVik
{
    public class ModemPlugin : IPlugin, IModemPlugin
    {
        private Modem modem;
        private PluginConfigControl gui;
        private Presenter presenter;

        public ModemPlugin()
        {
            modem = new Modem();
            gui = new PluginConfigControl(modem);
            presenter = new Presenter(modem, gui);
        }

        public Dictionary<string, string> SaveConfig()
        {
            Dictionary<string, string> dValues = new Dictionary<string, string>();
            dValues.Add("SerialPortName", gui.SerialPortName);
            dValues.Add("SoftwareFlowControl", gui.SoftwareFlowControl.ToString());
            // The key is spelled "UseCarierDetect" both here and in LoadConfig; the two must match
            // or this setting is not read back.
            dValues.Add("UseCarierDetect", gui.UseCarrierDetect.ToString());
            return dValues;
        }

        /// <summary>
        /// Absent keys leave the modem's current value in place; the control is refreshed from the
        /// modem at the end either way.
        /// </summary>
        public void LoadConfig(Dictionary<string, string> dValues)
        {
            if (dValues.ContainsKey("SerialPortName"))
            {
                modem.PortName = dValues["SerialPortName"];
            }

            if (dValues.ContainsKey("SoftwareFlowControl"))
            {
                modem.SoftwareFlowControl = GetBoolValue(dValues["SoftwareFlowControl"], true);
            }

            if (dValues.ContainsKey("UseCarierDetect"))
            {
                modem.UseCarrierDetect = GetBoolValue(dValues["UseCarierDetect"], false);
            }

            gui.SerialPortName = modem.PortName;
            gui.SoftwareFlowControl = modem.SoftwareFlowControl;
            gui.UseCarrierDetect = modem.UseCarrierDetect;
        }

        /// <summary>
        /// bool.TryParse sets value to false when it fails, so the default is assigned again; text
        /// such as "1" or an empty string yields defaultValue.
        /// </summary>
        private bool GetBoolValue(string name, bool defaultValue)
        {
            bool value = defaultValue;
            if (!bool.TryParse(name, out value))
                value = defaultValue;
            return value;
        }

        public string Name
        {
            get { return "ZENRITRO Plugin"; }
        }

        public IModem Modem
        {
            get { return modem; }
        }

        public string Status
        {
            // For example "COM3 (SFC)" with software flow control, otherwise "COM3 (HFC)".
            get { return modem.PortName + " (" + (modem.SoftwareFlowControl ? "SFC" : "HFC") + ")"; }
        }

        public Control Gui
        {
            get 
            {
                // Once the host has disposed the control, a new one is built along with a new
                // Presenter bound to it.
                if (gui.IsDisposed)
                {
                    gui = new PluginConfigControl(modem);
                    presenter = new Presenter(modem, gui);
                }
                return gui; 
            }
        }
    }
}
