/*
 * Links a plugin GUI to a modem. The constructor fills the GUI with the serial port names and the
 * modem's connection settings, then subscribes to its events. Each action handler marks the fields
 * it will refresh with "?" and runs commands built on a ZENRITROModem wrapper, with the GUI as
 * progress callback. For command arrays, each finished or failed command goes to every display
 * method; each one checks the command's type and writes either the wrapper's values or the
 * command's Status into the GUI. Single commands run with no such handlers.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using CommandExeLib;
using CommandTransactionLib;
using InterfacesLib;
using CommonsLib;

namespace QuabeVik
{
    class Presenter
    {
		/// <summary>
		/// Bit masks tested against zenritroModem.Flags in DisplayStatus, one for each of the
		/// Squawk, USBCompliant and CommunicationUSB properties of the GUI.
		/// </summary>
		private const ushort FLAGS_SQUAWK = 0x01;
		private const ushort FLAGS_USB_COMPLIANT = 0x02;
		private const ushort FLAGS_DIRECTION_USB = 0x04;

		private Modem modem;
        private ZENRITROModem zenritroModem;

        private IPluginGui gui;

        public Presenter(Modem modem, IPluginGui gui)
        {
            this.modem = modem;
            this.gui = gui;
            // The wrapper is given the same Modem instance that on_Accept and on_ComPortChanged
            // later change.
            zenritroModem = new ZENRITROModem(this.modem);

            // The GUI is filled before the handlers are attached, so these writes happen before
            // any handler is subscribed.
            gui.SerialPortsList = SerialPort.GetPortNames();
            gui.SerialPortName = modem.PortName;
            gui.SoftwareFlowControl = modem.SoftwareFlowControl;
            gui.UseCarrierDetect = modem.UseCarrierDetect;

            gui.Accept += new EventHandler(on_Accept);
            gui.ComPortChanged += new EventHandler(on_ComPortChanged);
            gui.ReadStatus += new EventHandler(on_ReadStatus);
            gui.SquawkOn += new EventHandler(on_SquawkOn);
            gui.SquawkOff += new EventHandler(on_SquawkOff);
			gui.PowerOff += new EventHandler(on_PowerOff);
			gui.SetTimeToPowerOff += new EventHandler(on_SetTimeToPowerOff);
			gui.ResetToDefaults += new EventHandler(on_ResetToDefaults);
			gui.ResetErrors += new EventHandler(on_ResetErrors);
            gui.USBCompliantOff += new EventHandler(on_USBCompliantOff);
            gui.USBCompliantOn += new EventHandler(on_USBCompliantOn);
        }

        private void on_ComPortChanged(object sender, EventArgs e)
        {
            modem.PortName = gui.SerialPortName;
        }

        private void on_ReadStatus(object sender, EventArgs e)
        {
            // All three groups are cleared because Command_dv, Command_dm and Command_di refill
            // status, Bluetooth ID and statistics respectively.
            ClearStatus();
            ClearBluetoothID();
            ClearStat();

            ICommand[] commands = new ICommand[3]
            {
                new Command_dv(zenritroModem),
                new Command_dm(zenritroModem),
                new Command_di(zenritroModem)
            };
            
            Exe(commands);
        }

        private void on_SquawkOn(object sender, EventArgs e)
        {
            ClearStatus();

            // Command_dv follows the change so the status, including Flags and the Squawk state
            // drawn from it, is read again; only status was cleared, as only it is refilled.
            ICommand[] commands = new ICommand[2]
            {
                new Command_dq(zenritroModem),
                new Command_dv(zenritroModem)
            };

            Exe(commands);
        }

        private void on_SquawkOff(object sender, EventArgs e)
        {
            ClearStatus();

            ICommand[] commands = new ICommand[2]
            {
                new Command_dw(zenritroModem),
				new Command_dv(zenritroModem)
            };

            Exe(commands);
        }

		/// <summary>
		/// Runs through the single-command Exe, which sets no completion handlers, so the displayed
		/// fields keep their values.
		/// </summary>
		private void on_PowerOff(object sender, EventArgs e)
		{
			ICommand command = new Command_da(zenritroModem);

            Exe(command);
		}

		private void on_SetTimeToPowerOff(object sender, EventArgs e)
		{
			ushort time;
			// Text that is not a whole number from 0 to 65535 sends nothing: "70000", "-1" or ""
			// all fail TryParse and the handler returns.
			if (!ushort.TryParse(gui.TimeToPowerOff, out time))
				return;

            ICommand[] commands = new ICommand[2]
            {
                new Command_ds(zenritroModem, time),
				new Command_dv(zenritroModem)
            };

            Exe(commands);
		}

		private void on_ResetToDefaults(object sender, EventArgs e)
		{
            ICommand command = new Command_df(zenritroModem);

            Exe(command);
		}

		private void on_ResetErrors(object sender, EventArgs e)
		{
			// Statistics and status are cleared because Command_di and Command_dv re-read them
			// after Command_dx.
			ClearStatus();
			ClearStat();

            ICommand[] commands = new ICommand[3]
            {
                new Command_dx(zenritroModem),
				new Command_di(zenritroModem),
                new Command_dv(zenritroModem)
            };

            Exe(commands);
		}

        private void on_USBCompliantOn(object sender, EventArgs e)
        {
            ClearStatus();

            ICommand[] commands = new ICommand[2]
            {
                new Command_du(zenritroModem),
                new Command_dv(zenritroModem)
            };

            Exe(commands);
        }

        private void on_USBCompliantOff(object sender, EventArgs e)
        {
            ClearStatus();

            ICommand[] commands = new ICommand[2]
            {
                new Command_dt(zenritroModem),
                new Command_dv(zenritroModem)
            };

            Exe(commands);
        }

        /// <summary>
        /// A lone command gets no executed, error or exception handlers, unlike the array form
        /// below.
        /// </summary>
        private void Exe(ICommand command)
        {
            CommandExecutor executor = new CommandExecutor((Progress.IProgressCallback)gui, command);
            executor.Execute();
        }

        /// <summary>
        /// Every command in the array reports to the same three handlers; the display methods
        /// filter by command type, so any mix of commands can share them.
        /// </summary>
        private void Exe(ICommand[] commands)
        {
            CommandsExecutor executor = new CommandsExecutor((Progress.IProgressCallback)gui, commands);

            executor.OnCommandExecuted = new EventHandler<CommandExecutedEventArgs>(onReadStatusCompleted);
            executor.OnCommandError = new EventHandler<CommandExeEventArgs>(onReadStatusError);
            executor.OnCommandException = new EventHandler<CommandExceptionEventArgs>(onCommandException);
            executor.Execute();
        }

        private void onReadStatusCompleted(object sender, CommandExeLib.CommandExecutedEventArgs args)
        {
            DisplayStatus(args.Command);
            DisplayBluetoothID(args.Command);
            DisplayStat(args.Command);
        }

        private void onReadStatusError(object sender, CommandExeLib.CommandExeEventArgs args)
        {
            DisplayStatusError(args.Command);
            DisplayBluetoothIDError(args.Command);
            DisplayStatError(args.Command);
        }

        private void onCommandException(object sender, CommandExeLib.CommandExceptionEventArgs args)
        {
            // The button the user picks among Abort, Retry and Ignore is handed back through
            // args.Result.
            args.Result = MessageBox.Show(args.Exception.Message, args.Command.Description, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
        }

        private void DisplayStatus(ICommand cmd)
        {
            if (cmd is Command_dv)
            {
                gui.DeviceName = zenritroModem.Name;
                gui.Date = zenritroModem.Date;
                gui.BatLevel = zenritroModem.BatLevel;
                // Formatting examples: a voltage of 3.456 shows as "3.46 V", and Errors of 26
                // shows as "0x001A".
                gui.BatVolt = zenritroModem.BatVoltage.ToString("0.00") + " V";
                gui.BatTemperature = zenritroModem.BatTemperature.ToString("0") + " °C";
                gui.Errors = "0x" + zenritroModem.Errors.ToString("X4");
                gui.Flags = "0x" + zenritroModem.Flags.ToString("X4");
                gui.TimeToPowerOff = zenritroModem.TimeToPowerOff.ToString();
                // Flags 0x0005 gives Squawk true, USBCompliant false and CommunicationUSB true.
                gui.Squawk = isFlagSet(zenritroModem.Flags, FLAGS_SQUAWK);
                gui.USBCompliant = isFlagSet(zenritroModem.Flags, FLAGS_USB_COMPLIANT);
                gui.CommunicationUSB = isFlagSet(zenritroModem.Flags, FLAGS_DIRECTION_USB);
            }
        }

        private bool isFlagSet(ushort flags, ushort mask)
        {
            // True only when every bit of mask is set; with the single-bit masks above this is a
            // plain bit test.
            return ((flags & mask) == mask);
        }

        private void DisplayBluetoothID(ICommand cmd)
        {
            if (cmd is Command_dm)
            {
                gui.BluetoothID = zenritroModem.BluetoothID;
            }
        }

		private void DisplayStat(ICommand cmd)
        {
            if (cmd is Command_di)
            {
                gui.StatPreambles = zenritroModem.StatPreambles.ToString();
                gui.StatLostFrames = zenritroModem.StatLostFrames.ToString();
            }
        }

        private void DisplayStatusError(ICommand cmd)
        {
            if (cmd is Command_dv)
            {
                // On failure the name and date fields show the command's Status text while the
                // rest are blanked with "" rather than "?"; the three flag-based properties keep
                // their previous values.
                gui.DeviceName = cmd.Status.ToString();
                gui.Date = cmd.Status.ToString();
                gui.BatLevel = 0;
                gui.BatVolt = "";
                gui.BatTemperature = "";
                gui.Errors = "";
                gui.Flags = "";
                gui.TimeToPowerOff = "";
            }
        }

        private void DisplayBluetoothIDError(ICommand cmd)
        {
            if (cmd is Command_dm)
            {
                // The Bluetooth ID field shows the failed command's Status text in place of an ID.
                gui.BluetoothID = cmd.Status.ToString();
            }
        }

		private void DisplayStatError(ICommand cmd)
        {
            if (cmd is Command_di)
            {
                // Both statistics fields show the failed command's Status text.
                gui.StatPreambles = cmd.Status.ToString();
                gui.StatLostFrames = cmd.Status.ToString();
            }
        }

        private void ClearStatus()
        {
            // The flag-based Squawk, USBCompliant and CommunicationUSB properties are not reset
            // here and keep their last values until Command_dv succeeds.
            gui.DeviceName = "?";
            gui.Date = "?";
            gui.BatLevel = 0;
            gui.BatVolt = "?";
            gui.BatTemperature = "?";
            gui.Errors = "?";
            gui.Flags = "?";
            gui.TimeToPowerOff = "?";
        }

        private void ClearBluetoothID()
        {
            gui.BluetoothID = "?";
        }

		private void ClearStat()
        {
            gui.StatPreambles = "?";
            gui.StatLostFrames = "?";
        }

        private void on_Accept(object sender, EventArgs e)
        {
            // Unlike on_ComPortChanged, which copies only the port name, Accept writes all three
            // connection settings back to the modem.
            modem.PortName = gui.SerialPortName;
            modem.SoftwareFlowControl = gui.SoftwareFlowControl;
            modem.UseCarrierDetect = gui.UseCarrierDetect;
        }
    }
}
