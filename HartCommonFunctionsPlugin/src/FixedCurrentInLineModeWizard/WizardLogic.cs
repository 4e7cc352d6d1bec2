/*
 * Runs the fixed-current commands for the wizard through the plugin host and reads the device's
 * fixed-output status flag. Each command is wrapped in a HartLongCommandTransaction built on
 * host.Modem and passed to host.DoCommands. Success is then read from the transaction's Status.
 */
using CommandTransactionLib;
using InterfacesLib;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
    public class WizardLogic
    {
        private readonly HartUniversalCommandsLib.HartUniversalDevice device;
        private readonly IPluginHost host;
        private readonly IModem modem;
        
        public WizardLogic(IModem modem, HartUniversalCommandsLib.HartUniversalDevice device, IPluginHost host)
        {
            this.modem = modem;
            this.device = device;
            this.host = host;
        }

        public HartUniversalCommandsLib.HartUniversalDevice Device
        {
            get { return device; }
        }

        public bool ExitFixedCurrentMode()
        {
            // Short-circuits: if the flag is clear it returns true and sends nothing. Otherwise it
            // sends command 40 with 0 and returns whether that command succeeded.
            return ! IsOutputFixedFlagSet() || DoCommand40(0);
        }

        internal ICommand GetCommand2()
        {
            // Only builds the transaction; the caller decides when to run it.
            return new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command2(Device));
        }

        public bool DoCommand40(float fixedCurrent)
        {
            ICommand command = new HartUniversalCommandsLib.HartLongCommandTransaction(host.Modem, Device, new HartUniversalCommandsLib.Command40(Device, fixedCurrent));
            StandardDoCommand(command);
            return !command.Status.IsError;
        }

        public void Cancel_FixedCurrentInLineModeWizard()
        {
            // The result of the command is ignored here, so cancelling goes ahead even if leaving
            // fixed mode fails.
            if (IsOutputFixedFlagSet())
            {
                DoCommand40(0);
            }
        }

        public bool IsOutputFixedFlagSet()
        {
            // Masks bit 0x08 of the status byte. For example, 0x48 & 0x08 = 0x08 gives true, and
            // 0x40 & 0x08 = 0 gives false.
            return ((byte) ((byte)Device.FieldDeviceStatus.Value & (byte) 0x08)) != 0;
        }
        
        private void StandardDoCommand(ICommand command)
        {
            host.DoCommands(new[] { command });
        }
    }
}
