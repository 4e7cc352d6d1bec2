/*
 * Runs the DAC trim commands 40, 45 and 46 for one device. Each command runs through a
 * CommandsExecutor on a worker thread while a modal ProgressWindow blocks the caller. DoCommand
 * replaces the view field for every command, and the warning, error and exception handlers all
 * report through the current window by marshalling a message box onto it with Invoke and then
 * answering Abort. Each command's result is read from its Status after the dialog closes.
 */
using CommandExeLib;
using CommandTransactionLib;
using CommonsLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using System.Windows.Forms;
using System.Threading;
using System;
using TrimDACWizard.Progress;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class WizardLogic
    {
        CommandTransactionLib.IModem modem;
        HartUniversalDevice device;
        IPluginHost host;
        /// <summary>
        /// Created up front so that the first DoCommand has a window to dispose.
        /// </summary>
        ProgressWindow view = new ProgressWindow();

        public WizardLogic(IModem modem, HartUniversalDevice device, IPluginHost host)
        {
            this.modem = modem;
            this.device = device;
            this.host = host;
        } // WizardLogic

        public bool ExitFixedCurrentMode()
        {
            // Only when the primary variable analog output is flagged as fixed is command 40 with
            // 0 sent; otherwise there is nothing to undo and the method reports success.
            if ((device.FieldDeviceStatus.Value & HartFrameLib.FieldDeviceStatusFlags.PrimaryVariableAnalogOutputFixed) != 0)
            {
                return DoCommand40(0f);
            }
            else
            {
                return true;
            }
        } // ExitFixedCurrentMode
        public bool DoCommand40(float fixedCurrent)
        {
            ICommand command = new HartLongCommandTransaction(host.Modem, device, new Command40(device, fixedCurrent));
            // Command 40 allows 3 repeats before a message, whereas 45 and 46 allow 1. The result
            // expects Status to be set once the dialog closes.
            DoCommand(command, 3);
            return !command.Status.IsError;
        }
        public void Cancel_FixedCurrentInLineModeWizard()
        {
            ExitFixedCurrentMode();
        }
        public bool DoCommand45(float trimDacZero)
        {
            ICommand command = new HartLongCommandTransaction(modem, device, new Command45(device, trimDacZero));
            DoCommand(command, 1);
            return !command.Status.IsError;
        }
        public bool DoCommand46(float trimDacGain)
        {
            ICommand command = new HartLongCommandTransaction(modem, device, new Command46(device, trimDacGain));
            DoCommand(command, 1);
            return !command.Status.IsError;
        }
        void DoCommand(ICommand command, int repeatTimes)
        {
            // Each command gets a fresh progress window, and the previous one is disposed first.
            view.Dispose();
            view = new ProgressWindow();
            CommandsExecutor commandExecutor =
                new CommandsExecutor(view, new ICommand[] { command });
            // repeatTimes sets how many error or exception replies are allowed before the user is
            // told.
            commandExecutor.maxReplyAfterErrorBeforeMessageIt = repeatTimes;
            commandExecutor.maxReplyAfterExceptionBeforeMessageIt = repeatTimes;
            commandExecutor.OnCommandError += new EventHandler<CommandExeEventArgs>(OnCommandErrorHandler);
            commandExecutor.OnCommandException += new EventHandler<CommandExceptionEventArgs>(OnExceptionHandler);
            commandExecutor.OnCommandWarning += new EventHandler<CommandExeEventArgs>(OnCommandWarning);
            // The executor runs on a worker thread. ShowDialog blocks this thread, so DoCommand
            // returns only when the progress window closes.
            Thread t = ThreadFactory.GetThread(new ThreadStart(commandExecutor.Execute));
            t.Start();
            view.ShowDialog();
        } // DoCommand

        void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            // While the window is aborting no message is shown and Result is left untouched.
            // Otherwise a warning is shown and then treated like an error, with Abort.
            if (!view.IsAborting)
            {
                {
                    // Invoke runs the message box on the progress window's thread, since this
                    // handler is called from the executor's worker thread.
                    view.Invoke(
                        new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                        view,
                        args.Command.Status.ToString(),
                        Properties.Resource.Warning,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                args.Result = DialogResult.Abort;
            }
        } // OnCommandWarning

        void OnCommandErrorHandler(object sender, CommandExeEventArgs args)
        {
            if (!view.IsAborting)
            {
                {
                    view.Invoke(
                        new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                        view,
                        args.Command.Status.ToString(),
                        Properties.Resource.Error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                args.Result = DialogResult.Abort;
            }
        } // OnCommandErrorHandler

        void OnExceptionHandler(object sender, CommandExceptionEventArgs args)
        {
            if (!view.IsAborting)
            {
                {
                    // Exceptions show their own message with a Stop icon rather than a command
                    // status.
                    view.Invoke(
                        new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                        view,
                        args.Exception.Message,
                        Properties.Resource.Error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }
                args.Result = DialogResult.Abort;
            }
        } // OnExceptionHandler

        private delegate DialogResult ExceptionInvoker(
            Progress.IProgressCallback owner,
            Exception ex);

        /// <summary>
        /// Matches MessageGenerator.DisplayMessage so that it and its arguments can be passed to
        /// Control.Invoke.
        /// </summary>
        private delegate DialogResult MessageBoxInvoker(
            Progress.IProgressCallback owner,
            string message,
            string caption,
            MessageBoxButtons buttons,
            MessageBoxIcon icon);

    } // WizardLogic
} // namespace
