using System;
using System.Windows.Forms;
using Raport2_Application.MainForm;

namespace Raport2_GUI
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; the first argument ("afterUpdate" from the updater) goes to the
        /// presenter.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ViewFactory factory = new ViewFactory();
            MainPresenter presenter = new MainPresenter(factory, args.Length > 0 ? args[0] : null);
            Application.Run((Form)factory.GetMainView());
        }
    }
}
