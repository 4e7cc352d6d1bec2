/*
 * Creates each window of the application and returns it as its view interface, so presenters
 * depend only on those contracts and not on form classes.
 */
using Raport2_Application.MainForm;
using Raport2_Application.About;
using Raport2_Application.ModemConfigForm;
using Raport2_Application.Search;
using Raport2_Application.CommandExecuting;
using Raport2_Application.Report;
using System.Windows.Forms;

namespace Raport2_Application
{
    public interface IViewFactory
    {
        IMainView GetMainView();
        ISearchView CreateSearchDialogView();
        IModemConfigView CreateModemConfigView();
        IAboutView CreateAboutView();
        IProgressView CreateProgressWindow();
        IReportView CreateReportView();
    }
}
