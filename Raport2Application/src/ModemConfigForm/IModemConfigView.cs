/*
 * Modem settings window contract used by ModemConfigPresenter; the presenter fills it through
 * SetData and reacts to its three events.
 */
using System;
using System.Windows.Forms;
using InterfacesLib;

namespace Raport2_Application.ModemConfigForm
{
    public interface IModemConfigView
    {
		void SetData(ModemConfigDataSet dataset);
		void ClearConfigGui();
        void SetConfigGui(Control GUI, string status);
        void SetStatus(string status);
        /// <summary>
        /// Returns the selected modem's type full name, which the presenter matches against
        /// Type.FullName.
        /// </summary>
        string GetSelectedModemPlugin();
        void SelectModemPlugin(IModemPlugin plugin);
        void SelectProtocol(string protocol);
        string GetSelectedProtocol();
        bool BtnOkEnabled { set; }

        DialogResult ShowDialog();

        event EventHandler OnConfig;

        event EventHandler OnModem;

        event EventHandler<BoolEventArgs> OnAccept;
    }
}
