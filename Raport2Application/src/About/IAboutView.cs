/*
 * About window contract: the caller adds plugin entries one at a time, sets the main program
 * version, then shows the window.
 */
using System;

namespace Raport2_Application.About
{
    /// <summary>
    /// Interfejs okienka "O programie ..."
    /// </summary>
    public interface IAboutView
    {
        void AddItemToPluginsList(string item);
        Version MainAppVersion { set; }
        void Show();
    }
}
