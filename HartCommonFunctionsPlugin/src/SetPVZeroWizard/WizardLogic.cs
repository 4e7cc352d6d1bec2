/*
 * Holds the device and host for the PV zero wizard and builds long-frame HART transactions on the
 * host's modem. Command 1 is returned for the caller's executor, and command 43 is sent
 * immediately through DoCommands.
 */
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;

namespace HartCommonFunctionsPlugin.SetPVZeroWizard
{
    public class WizardLogic
    {
        private readonly HartUniversalDevice device;
        private readonly IPluginHost host;
        private readonly IModem modem;

        public WizardLogic(IModem modem, HartUniversalDevice device, IPluginHost host)
        {
            this.modem = modem;
            this.device = device;
            this.host = host;
        }

        public HartUniversalDevice Device
        {
            get { return device; }
        }

        internal ICommand GetCommand1()
        {
            return new HartLongCommandTransaction(host.Modem, Device, new Command1(Device));
        }

        /// <summary>
        /// Sends command 43 (set PV zero) through the host; status gets the command's status text.
        /// </summary>
        public bool DoCommand43(out string status)
        {
            ICommand command = new HartLongCommandTransaction(host.Modem, Device, new Command43(Device));
            host.DoCommands(new[] { command });
            status = command.Status == null ? string.Empty : command.Status.ToString();
            // A null status gives empty text and false. A status whose IsError is true gives its
            // text and false. Only a non-error status returns true.
            return command.Status != null && !command.Status.IsError;
        }
    }
}
