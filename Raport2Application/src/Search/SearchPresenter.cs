/*
 * Searches for devices by running a set of commands on a worker thread and lets the user pick one
 * found device together with its modem. Each executed command is a transaction whose device and
 * modem are appended to two parallel lists, while the device's text goes to the view, so a single
 * index addresses all three. Errors and exceptions become Abort/Retry/Ignore dialogs on the view's
 * thread, but no-response errors are skipped silently. Choosing a device in the view, or calling
 * Apply, copies the matching pair into SelectedDevice and SelectedModem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using Raport2_Application.Properties;
using CommonsLib;


namespace Raport2_Application.Search
{
    public class SearchPresenter
    {
        private ISearchView view;
        private CommandsExecutor cmdsExecutor;
        private IDevice device;
        private IModem modem;
        /// <summary>
        /// Parallel to modems and to the view's device list: entry i of each belongs to the same
        /// found device.
        /// </summary>
        private ArrayList devices = new ArrayList();
        private ArrayList modems = new ArrayList();

        public IDevice SelectedDevice
        {
            get { return device; }
        }
        public IModem SelectedModem
        {
            get { return modem; }
        }
        public SearchPresenter(ISearchView view, ICollection<ICommand> commands)
        {
            this.view = view;
            cmdsExecutor = new CommandsExecutor(this.view, commands);
            cmdsExecutor.OnCommandExecuted = OnCommandExecutedHandler;
            cmdsExecutor.OnCommandError = OnCommandErrorHandler;
            cmdsExecutor.OnCommandException = OnExceptionHandler;
            this.view.OnChooseDevice += view_OnChooseDevice;
        }

        #region Handlers
        private void OnCommandExecutedHandler(object sender, CommandExecutedEventArgs args)
        {
            // Treats the executed command as a CommandTransaction carrying the device and modem it
            // found.
            var trnsct = args.Command as CommandTransaction;
            devices.Add(trnsct.Device);
            modems.Add(trnsct.Modem);
            view.AddDevice(trnsct.Device.ToString());
        }

        private void OnCommandErrorHandler(object sender, CommandExeEventArgs args)
        {
            // A device that does not answer is not an error during a search, so no dialog is shown
            // and args.Result is left as it is.
            if (args.Command.Status is NoResponseStatus)
            {
                return;
            }
            if (!view.IsAborting)
            {
                // The user's Abort, Retry or Ignore choice is handed back to the executor through
                // args.Result.
                args.Result = (DialogResult) view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                                                         view, args.Command.Status.ToString(), Resources.Error,
                                                         MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning);
            }
        }

        private void OnExceptionHandler(object sender, CommandExceptionEventArgs args)
        {
            if (!view.IsAborting)
            {
                args.Result = (DialogResult) view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                                                         view, args.Exception.Message, Resources.Error,
                                                         MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
            }
        }

        private void view_OnChooseDevice(object sender, EventArgs e)
        {
            Apply();
        }
        #endregion
        public void Search()
        {
            Thread thread = ThreadFactory.GetThread(Run);
            thread.Start();
        }

        public void Apply()
        {
            // SelectedDeviceIndex must fall within the found entries, and the same index picks
            // both the device and its modem.
            device = devices[view.SelectedDeviceIndex] as IDevice;
            modem = modems[view.SelectedDeviceIndex] as IModem;
        }
        private void Run()
        {
            cmdsExecutor.Execute();
          
            // Runs after all commands have finished: an empty result without a user abort shows a
            // notice and closes the view with Cancel.
            if (!view.IsAborting && noDevicesFound)
            {
                view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage), view, Resources.NothingFound,
                            Resources.NothingFoundCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                view.End(DialogResult.Cancel);
            }
        }

        private bool noDevicesFound
        {
            get { return devices.Count == 0;  }
        }
       

        private delegate DialogResult MessageBoxInvoker(ISearchView owner, string message, string caption,
                                                        MessageBoxButtons buttons, MessageBoxIcon icon);

    }
}
