/*
 * Holds the modem, device and host for the damping wizard and builds its HART long-frame
 * transactions. Command 15 is returned for the caller to run, while command 34 with the new
 * damping value is sent at once through the host's DoCommands. Both transactions use the host's
 * modem.
 */
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;

namespace HartCommonFunctionsPlugin.SetDampingValueWizard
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

        internal ICommand GetCommand15()
        {
            return new HartLongCommandTransaction(host.Modem, Device, new Command15(Device));
        }

        public void DoCommand34(float dampingValue)
        {
            ICommand command = new HartLongCommandTransaction(host.Modem, Device, new Command34(Device, dampingValue));
            host.DoCommands(new[] { command });
        }
    }
}
