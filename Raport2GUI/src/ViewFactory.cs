/*
 * Builds the GUI windows behind the application's view interfaces. The main window is created on
 * first request and then reused. Each request for a search, modem-config, about or progress window
 * gets a new instance.
 */
using System;
using System.Windows.Forms;
using Raport2_Application;
using Raport2_Application.MainForm;
using Raport2_GUI.MainForm;
using Raport2_Application.Search;
using Raport2_GUI.Search;
using Raport2_Application.ModemConfigForm;
using Raport2_GUI.ModemConfigForm;
using Raport2_Application.About;
using Raport2_GUI.About;
using Raport2_Application.CommandExecuting;
using Raport2_GUI.Progress;
using Raport2_Application.Report;

namespace Raport2_GUI
{
    public class ViewFactory : IViewFactory
    {
        MainView mainForm;

        public IMainView GetMainView()
        {
            // The first call builds MainView and later calls return the same instance, so every
            // caller wires its handlers onto one window.
            if (mainForm == null)
            { 
                mainForm = new MainView();
            }
            return mainForm;
        }

        public ISearchView CreateSearchDialogView()
        {
            return new SearchDialog();
        }

        public IModemConfigView CreateModemConfigView()
        {
            return new ModemConfigView();
        }

        public IAboutView CreateAboutView()
        {
            return new AboutForm();
        }

        public IProgressView CreateProgressWindow()
        {
            return new ProgressWindow();
        }

        public IReportView CreateReportView()
        {
            // Report views are not provided here; any caller asking for one gets
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
