/*
 * Checks that MainPresenter, built from a saved Config naming the QuabeVik modem plug-in and the
 * Hart protocol, loads that modem plug-in and the generic HART device plug-ins. It also checks
 * that a cancelled Closing keeps the main window open.
 */
using System.Linq;
using System.Windows.Forms;
using Configuration;
using Raport2.Tests.Core;
using Raport2_Application.MainForm;
using Raport2_GUI;
using Xunit;

namespace Raport2.Tests.Program
{
    [Collection("Configuration")]
    public class MainPresenterTests
    {
        [Fact]
        public void StartLoadsTheConfiguredModemAndTheGenericPluginsFromTheOutputFolder()
        {
            using (new ConfigFile())
            {
                // The config is saved and disposed before MainPresenter is created below.
                using (var config = new Config())
                {
                    config.SetModem("QuabeVik.ModemPlugin");
                    config.SetProtocol("Hart");
                    config.Save();
                }
                var factory = new ViewFactory();
                // The finally disposes the view from the factory even when an assertion fails.
                try
                {
                    var presenter = new MainPresenter(factory, null);

                    Assert.Equal("QuabeVik.ModemPlugin", presenter.ModemPlugin.GetType().FullName);
                    var loaded = presenter.DevicePlugins.Select(p => p.GetType().FullName).ToList();
                    Assert.Contains("HartUniversalDevicePlugin.DevicePlugin", loaded);
                    Assert.Contains("HartCommonPracticeDevicePlugin.DevicePlugin", loaded);

                    // A close that the interface's Closing cancels (the answer No) keeps the window open.
                    var view = (Form)factory.GetMainView();
                    view.Show();
                    ((IMainView)view).Closing += (sender, e) => e.Cancel = true;
                    view.Close();
                    Assert.True(view.Visible);
                }
                finally
                {
                    ((Form)factory.GetMainView()).Dispose();
                }
            }
        }
    }
}
