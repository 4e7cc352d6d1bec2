/*
 * Builds HART command transactions for the range-setting wizard and runs them against the single
 * device object passed to the constructor. Most commands go through DoCommand, which starts the
 * transaction asynchronously, blocks the calling thread until it completes, and then judges
 * success from the command's Status. Commands 36 and 37 are instead handed to the plugin host, and
 * their outcome is not reported back. The wrappers for commands 1 and 2 return the device together
 * with the status text, so the caller can read its values after the exchange.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using CommandExeLib;
using CommandTransactionLib;
using CommonWizard;
using HartFrameLib;
using InterfacesLib;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    public class WizardLogic
    {
        private IModem modem;
        private IWizardView wizardView;

        private HartUniversalCommandsLib.HartUniversalDevice device;
        private IPluginHost host;
        private NullProgressView nullProgress;

        private AutoResetEvent reset;

        public WizardLogic(IModem modem, HartUniversalCommandsLib.HartUniversalDevice device, IPluginHost host)
        {
            // Created unsignalled, so a wait on it would block until EndExecute calls Set.
            reset = new AutoResetEvent(false);
            this.modem = modem;
            this.device = device;
            this.host = host;
        }

        public HartUniversalCommandsLib.HartUniversalDevice Device
        {
            get { return device; }
        }

        private void EndExecute()
        {
            reset.Set();
        }
        
        public bool ExitFixedCurrentMode()
        {
            // The || short-circuits, so command 40 with 0 is sent only when bit 0x08 of the field
            // device status is set; for example, 0x48 & 0x08 = 0x08 sends the command, while 0x40
            // & 0x08 = 0 returns true with no traffic.
            return (((byte)Device.FieldDeviceStatus.Value & (byte)0x08) == 0) || DoCommand40(0);
        }

        /// <summary>
        /// Builds the transaction without running it; the caller decides how to execute it.
        /// </summary>
        internal ICommand GetCommand1()
        {
            return new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command1(Device));
        }

        internal ICommand GetCommand2()
        {
            return new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command2(Device));
        }

        /// <summary>
        /// Runs command 1 and then command 2 in that order and ignores whether either succeeded;
        /// the returned object is the same Device both commands were built with.
        /// </summary>
        public HartUniversalCommandsLib.IHartUniversalDevice DoWizardCommands()
        {
            ICommand command1 = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command1(Device));
            DoCommand(command1);

            ICommand command2 = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command2(Device));
            DoCommand(command2);
            
            return Device;
        }

        public HartUniversalCommandsLib.IHartUniversalDevice DoCommand1WithOutputStatus(out string status)
        {
            ICommand command1 = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command1(Device));
            DoCommandWithOutputStatus(command1, out status);
            return Device;
        }

        public HartUniversalCommandsLib.IHartUniversalDevice DoCommand2WithOutputStatus(out string status)
        {
            ICommand command2 = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command2(Device));
            DoCommandWithOutputStatus(command2, out status);
            return Device;
        }

        /// <summary>
        /// DoCommand's success flag is dropped here; the caller gets only the status text, which is
        /// empty when the command ended with no Status at all.
        /// </summary>
        public void DoCommandWithOutputStatus(ICommand command, out string status)
        {
            DoCommand(command);
            status = command.Status != null ? command.Status.ToString() : string.Empty;
        }

        public bool DoCommand15()
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command15(Device));
            return DoCommand(command);
        }

        public void DoCommand36()
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command36(Device));
            StandardDoCommand(command);
        }

        public void DoCommand37()
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command37(Device));
            StandardDoCommand(command);
        }

        public bool DoCommand40(float fixedCurrent)
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command40(Device, fixedCurrent));
            return DoCommand(command);
        }

        /// <summary>
        /// Commands 45 and 46 go through the modem passed to the constructor, while the other
        /// commands use host.Modem.
        /// </summary>
        public bool DoCommand45(float trimDacZero)
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(modem, Device, new HartUniversalCommandsLib.Command45(Device, trimDacZero));
            return DoCommand(command);
        }

        public bool DoCommand46(float trimDacGain)
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(modem, Device, new HartUniversalCommandsLib.Command46(Device, trimDacGain));
            return DoCommand(command);
        }

        /// <summary>
        /// ExceptionHandle is given to the executor so that exceptions during the exchange are
        /// shown to the user. WaitOne blocks until the transaction ends, so this method is
        /// synchronous for its caller. It returns true only when a Status exists and is not an
        /// error, which means a warning still counts as success.
        /// </summary>
        private bool DoCommand(ICommand command)
        {
            var executor = new ExecuteCommandAsynchronously(command, ExceptionHandle);
            var asyncResult = executor.BeginExecute(CommandFinished, executor);
            asyncResult.AsyncWaitHandle.WaitOne();

            return command.Status != null && !command.Status.IsError;
        }

        /// <summary>
        /// Stricter than DoCommand: it returns true only when a Status exists and is neither a
        /// warning nor an error. The status text is filled on every path and is empty when there is
        /// no Status.
        /// </summary>
        private bool DoCommandWithWarning(ICommand command, out string status)
        {
            var executor = new ExecuteCommandAsynchronously(command, ExceptionHandle);
            var asyncResult = executor.BeginExecute(CommandFinished, executor);
            asyncResult.AsyncWaitHandle.WaitOne();

            if (command.Status != null)
            {
                if (!(command.Status.IsWarning || command.Status.IsError))
                {
                    status = command.Status.ToString();
                    return true;
                }

                status = command.Status.ToString();
                return false;
            }

            status = string.Empty;
            return false;
        }
        
        private void StandardDoCommand(ICommand command)
        {
            host.DoCommands(new[] { command });
        }

        /// <summary>
        /// Shows the exception message with Retry and Cancel buttons, Retry being the default, and
        /// returns the user's choice to the executor.
        /// </summary>
        public DialogResult ExceptionHandle(Exception ex)
        {
            DialogResult result = MessageBox.Show(ex.Message, Properties.Resource.Exception, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return result;
        }

        /// <summary>
        /// Relies on BeginExecute having been given the executor itself as its state object;
        /// EndExecute then completes the asynchronous call.
        /// </summary>
        private void CommandFinished(IAsyncResult ar)
        {
            var executor = (ExecuteCommandAsynchronously)ar.AsyncState;

            executor.EndExecute(ar);
        }
    }
}
