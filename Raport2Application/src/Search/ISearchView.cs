/*
 * Search dialog contract that is also the progress callback for the search, so the search can
 * report progress to it and check for abort. The user's pick comes back as SelectedDeviceIndex,
 * and OnAbort signals cancellation.
 */
using System;
using System.Windows.Forms;

using InterfacesLib;
using PluginManager;

namespace Raport2_Application.Search
{
    /// <summary>
    /// Interfejs widoku wyszukiwania urzπdzeÑ
    /// </summary>
    public interface ISearchView : Progress.IProgressCallback, IWin32Window
    {
        #region Properties

        int SelectedDeviceIndex { get; }
        void AddDevice(string name);
        bool OKButtonEnabled { set; }
        string Warning { get; }
        string ExceptionIn { get; }
        string Error { get; }

        #endregion

        #region Methods

        DialogResult ShowDialog(IWin32Window owner);

        #endregion

        #region Events

        event EventHandler OnChooseDevice;
        event EventHandler OnAbort;

        #endregion
    }
}
