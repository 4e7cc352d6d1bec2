/*
 * Main window contract: the view raises an event for each user command, and the presenter answers
 * through write-only flags, status setters and methods that add or remove plugin controls.
 * Extending IWin32Window lets the main view serve as owner for dialogs and progress objects. The
 * Update region carries the startup, automatic update and update-check wiring.
 */
using System;
using System.Windows.Forms;

namespace Raport2_Application.MainForm
{
    /// <summary>
    /// Interfejs widoku g≥Ûwnego
    /// </summary>
    public interface IMainView : IWin32Window
    {
        #region Events

        event EventHandler Search; //Zdarzenie, gdy naleøy wyszukaÊ urzπdzenie
        event EventHandler SearchListDevices;
        event EventHandler Read; //Zdarzenie, gdy naleøy wczytaÊ zawartoúÊ paneli
        event EventHandler Write; //Zdarzenie, gdy naleøy zapisaÊ zawartoúÊ paneli
        event EventHandler OpenFile; //Zdarzenie, gdy naleøy wczytaÊ w≥asnoúci z pliku
        event EventHandler Save; //Zdarzenie, gdy naleøy zapisaÊ w≥asnoúci do pliku
        event EventHandler Print; //Zdarzenie, gdy naleøy wydrukowaÊ
        event EventHandler Settings; //Zdarzenie, gdy uøytkownik wejdzie do ustawieÒ
        /// <summary>
        /// Uses FormClosingEventHandler so a handler can cancel closing by setting Cancel on its
        /// arguments.
        /// </summary>
        event FormClosingEventHandler Closing; //Zdarzenie, gdy zamyka siÍ okno
        event EventHandler AboutProgram; //Zdarzenie, gdy chcemy sprawdziÊ wersjÍ programu

        #endregion

        #region Properties

        /// <summary>
        /// Write-only switches the presenter sets to enable or disable commands; the view cannot be
        /// queried for their state.
        /// </summary>
        bool SearchEnabled { set; }
        bool SaveEnabled { set; }
        bool ReadEnabled { set; }
        bool WriteEnabled { set; }


        #endregion

        #region Metody

        /// <summary>
        /// Metoda ustawiajπca status komunikatu w pasku statusu
        /// </summary>
        /// <param name="status">Status komunikatu w pasku statusu</param>
        void SetStatus(string status);

        /// <summary>
        /// Metoda ustawiajπca nazwÍ urzπdzenia
        /// </summary>
        /// <param name="status">Status komunikatu w pasku statusu</param>
        void SetDeviceName(string status);

        /// <summary>
        /// Metoda ustawiajπca status urzπdzenia
        /// </summary>
        /// <param name="status">Status urzπdzenia</param>
        void SetDeviceStatus(string status);

        /// <summary>
        /// Metoda ustawiajπca status komunikatu w pasku statusu
        /// </summary>
        /// <param name="status">Status komunikatu w pasku statusu</param>
        void SetDeviceLongStatus(string status);

        /// <summary>
        /// Metoda ustawiajπca status komunikatu w pasku statusu
        /// </summary>
        /// <param name="modemStatus">Status modemu</param>
        void SetModemStatus(string modemStatus);

        /// <summary>
        /// Metoda ustawiajπca status okna o zmodyfikowaniu
        /// </summary>
        bool Modified { set; }

        /// <summary>
        /// Plugin controls are passed as object, so the view decides how to host them;
        /// RemovePluginGui and MarkAsChanged take the same kind of object to name which control is
        /// meant.
        /// </summary>
        void AddPluginGui(object gui);

        void RemovePluginGui(object gui);

        void MarkAsChanged(object gui, bool changed);

        #region Update

        /// <summary>
        /// Event for the view being shown, kept apart from the command events so update work can
        /// hook onto it.
        /// </summary>
        event EventHandler ViewShown;
        event EventHandler AutoUpdateClicked;
        event EventHandler CheckForUpdatesClicked;

        /// <summary>
        /// Write-only, like the command switches, for the two update commands.
        /// </summary>
        bool AutoUpdateEnabled { set; }
        bool CheckUpdateEnabled { set; }
        #endregion

        #endregion
    }
}
