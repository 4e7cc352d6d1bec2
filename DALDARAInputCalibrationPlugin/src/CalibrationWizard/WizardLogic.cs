/*
 * Holds shared state and device access for the calibration wizard steps: the device, modem and
 * host, the current unit choice, and events carrying the current primary variable and the trim
 * points. DoCommand(ICommand) runs a command asynchronously, blocks until it finishes and reports
 * exceptions through a message box. DoCommand(view, command, repeatTimes) starts a CommandExecutor
 * on a new thread, returns at once and reports errors, warnings and exceptions through the given
 * progress view. The class also serves as an IProgressCallback: Begin and SetRange wait on
 * initEvent, and IsAborting reads abortEvent, which Dispose sets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using CommonsLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Mpc5CommandsLib;
using MpcCommandsLib;
using Raport2;
using Progress;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard
{
	public class WizardLogic : IProgressCallback, IWin32Window, IDisposable
	{
		private readonly Mpc5Device device;

		private readonly IPluginHost host;

		private readonly IModem modem;

		/// <summary>
		/// new UnitsCodes() is the enum's zero value; the constructor replaces it with the device's
		/// unit when a device is given.
		/// </summary>
		private UnitsCodes pvUnitsCode = new UnitsCodes();

		public event EventHandler<TextEventArgs> CurrentPvUpdated;

		public event EventHandler<TextEventArgs> PvUnitsCodeChanged;

		public event EventHandler<TextEventArgs> SensorLowerTrimPointChanged;

		public event EventHandler<TextEventArgs> SensorUpperTrimPointChanged;

		public WizardLogic(IModem modem, Mpc5Device device, IPluginHost host)
		{
			this.modem = modem;
			this.device = device;
			this.host = host;
			if (device != null)
			{
				this.pvUnitsCode = Device.PVUnitsCode;
			}
		}

		/// <summary>
		/// Once Dispose sets this event, IsAborting returns true and End stops calling DoEnd.
		/// </summary>
		private readonly ManualResetEvent abortEvent = new ManualResetEvent(false);

		/// <summary>
		/// Both Begin overloads and SetRange block on this event; Dispose resets it.
		/// </summary>
		private readonly ManualResetEvent initEvent = new ManualResetEvent(false);

		private IProgressCallback view;

		public UnitsCodes PvUnitsCode
		{
			get
			{
				return this.pvUnitsCode;
			}
			set
			{
				this.pvUnitsCode = value;
				// Handlers get a null sender and only PvUnitCode set, so PrimaryVariable stays 0;
				// every assignment raises the event, even when the value is unchanged.
				if (this.PvUnitsCodeChanged != null)
				{
					EventHandler<TextEventArgs> pvUnitsCodeChanged = this.PvUnitsCodeChanged;
					if (pvUnitsCodeChanged != null)
					{
						pvUnitsCodeChanged(null, new TextEventArgs
						{
							PvUnitCode = this.pvUnitsCode
						});
					}
				}
			}
		}

		public Mpc5Device Device
		{
			get
			{
				return this.device;
			}
		}

		public void Dispose()
		{
			this.initEvent.Reset();
			this.abortEvent.Set();
		}

		/// <summary>
		/// Blocks the calling thread until initEvent is set; the range arguments are ignored.
		/// </summary>
		public void Begin(int minimum, int maximum)
		{
			this.initEvent.WaitOne();
		}

		public void Begin()
		{
			this.initEvent.WaitOne();
		}

		public void SetRange(int minimum, int maximum)
		{
			this.initEvent.WaitOne();
		}

		public void SetText(string text)
		{
		}

		public void StepTo(int val)
		{
		}

		public void Increment(int val)
		{
		}

		public bool IsAborting
		{
			get
			{
				// A zero timeout tests the event without blocking, so this returns at once.
				return this.abortEvent.WaitOne(0, false);
			}
		}

		public void End()
		{
			if (!this.IsAborting)
			{
				this.DoEnd();
			}
		}

		public void End(DialogResult dialogResult)
		{
			if (!this.IsAborting)
			{
				this.DoEnd();
			}
		}

		public object Invoke(Delegate delegat, params object[] args)
		{
			// Ignores the delegate and its arguments and returns null, so the call in DoEnd runs
			// nothing.
			return null;
		}

		public IntPtr Handle
		{
			get
			{
				// IWin32Window with no window behind it.
				return IntPtr.Zero;
			}
		}

		private ICollection<ICommand> GetReadCommands()
		{
			// Uses the modem passed to the constructor, whereas GetCommand1 and GetCommand129 use
			// host.Modem.
			return new ICommand[]
			{
				new HartLongCommandTransaction(this.modem, this.Device, new Command1(this.Device))
			};
		}

		private void UpdateView()
		{
			TextEventArgs textEventArgs = new TextEventArgs();
			textEventArgs.PrimaryVariable = this.Device.PrimaryVariable;
			textEventArgs.PvUnitCode = this.Device.PVUnitsCode;
			if (this.CurrentPvUpdated != null)
			{
				EventHandler<TextEventArgs> currentPvUpdated = this.CurrentPvUpdated;
				if (currentPvUpdated != null)
				{
					currentPvUpdated(null, textEventArgs);
				}
			}
		}

		internal ICommand GetCommand1()
		{
			return new HartLongCommandTransaction(this.host.Modem, this.Device, new Command1(this.Device));
		}

		internal ICommand GetCommand129()
		{
			return new HartLongCommandTransaction(this.host.Modem, this.Device, new Command129(this.Device));
		}

		public IMPC5Device DoCommand129WithOutputStatus(out string status)
		{
			ICommand command = new HartLongCommandTransaction(this.host.Modem, this.Device, new Command129(this.Device));
			this.DoCommandWithOutputStatus(command, out status);
			return this.Device;
		}

		public IMPC5Device DoCommand1WithOutputStatus(out string status)
		{
			ICommand command = new HartLongCommandTransaction(this.host.Modem, this.Device, new Command1(this.Device));
			this.DoCommandWithOutputStatus(command, out status);
			return this.Device;
		}

		public void DoCommandWithOutputStatus(ICommand command, out string status)
		{
			this.DoCommand(command);
			status = command.Status.ToString();
		}

		public bool DoCommand129()
		{
			// Blocks until command 129 finishes, then raises both trim point events from the
			// device whether or not the command succeeded; the returned value carries the success.
			bool result = this.DoCommand(new HartLongCommandTransaction(this.modem, this.Device, new Command129(this.Device)));
			this.UpdateViewAfterChanges();
			return result;
		}

		public bool DoCommand130(IProgressCallback view, UnitsCodes unitsCode, float pv)
		{
			ICommand command = new HartLongCommandTransaction(this.modem, this.Device, new Command130(this.Device, 0, unitsCode, pv));
			// The value 1 goes to both maxReplyAfter fields of the executor; the command runs on a
			// new thread, so true is returned before it completes.
			this.DoCommand(view, command, 1);
			return true;
		}

		public bool DoCommand131(IProgressCallback view, UnitsCodes unitsCode, float pv)
		{
			ICommand command = new HartLongCommandTransaction(this.modem, this.Device, new Command131(this.Device, 0, unitsCode, pv));
			this.DoCommand(view, command, 1);
			return true;
		}

		private void UpdateViewAfterChanges()
		{
			TextEventArgs textEventArgs = new TextEventArgs();
			textEventArgs.PrimaryVariable = this.Device.SensorLowerTrimPoint;
			// Both trim point events use SensorLimitUnitsCode, not PVUnitsCode.
			textEventArgs.PvUnitCode = this.Device.SensorLimitUnitsCode;
			if (this.SensorLowerTrimPointChanged != null)
			{
				EventHandler<TextEventArgs> sensorLowerTrimPointChanged = this.SensorLowerTrimPointChanged;
				if (sensorLowerTrimPointChanged != null)
				{
					sensorLowerTrimPointChanged(null, textEventArgs);
				}
			}
			TextEventArgs textEventArgs2 = new TextEventArgs();
			textEventArgs2.PrimaryVariable = this.Device.SensorUpperTrimPoint;
			textEventArgs2.PvUnitCode = this.Device.SensorLimitUnitsCode;
			if (this.SensorUpperTrimPointChanged != null)
			{
				EventHandler<TextEventArgs> sensorUpperTrimPointChanged = this.SensorUpperTrimPointChanged;
				if (sensorUpperTrimPointChanged != null)
				{
					sensorUpperTrimPointChanged(null, textEventArgs2);
				}
			}
		}

		private bool DoCommand(ICommand command)
		{
			ExecuteCommandAsynchronously executeCommandAsynchronously = new ExecuteCommandAsynchronously(command, new ExceptionHandler(this.ExceptionHandle));
			IAsyncResult asyncResult = executeCommandAsynchronously.BeginExecute(new AsyncCallback(CommandFinished), executeCommandAsynchronously);
			// Blocks the caller until the asynchronous execution signals completion;
			// CommandFinished then calls EndExecute.
			asyncResult.AsyncWaitHandle.WaitOne();
			// A null Status counts as failure.
			return command.Status != null && !command.Status.IsError;
		}

		public DialogResult ExceptionHandle(Exception ex)
		{
			DialogResult result = MessageGenerator.DisplayErrorMessage(ex);
			return result;
		}

		private void CommandFinished(IAsyncResult ar)
		{
			ExecuteCommandAsynchronously executeCommandAsynchronously = (ExecuteCommandAsynchronously)ar.AsyncState;
			executeCommandAsynchronously.EndExecute(ar);
		}

		private void DoEnd()
		{
			this.Invoke(new InterfacesLib.MethodInvoker(this.DoEnd), new object[0]);
		}

		private void DoCommand(IProgressCallback view, ICommand command, int repeatTimes)
		{
			// The handlers below read this field when they fire, so they use the view from the
			// latest call.
			this.view = view;
			CommandExecutor commandExecutor = new CommandExecutor(view, command);
			commandExecutor.maxReplyAfterErrorBeforeMessageIt = repeatTimes;
			commandExecutor.maxReplyAfterExceptionBeforeMessageIt = repeatTimes;
			commandExecutor.OnCommandError += new EventHandler<CommandExeEventArgs>(this.OnCommandErrorHandler);
			commandExecutor.OnCommandException += new EventHandler<CommandExceptionEventArgs>(this.OnExceptionHandler);
			commandExecutor.OnCommandWarning += new EventHandler<CommandExeEventArgs>(this.OnCommandWarning);
			// The executor runs on its own thread and this method does not wait; results arrive
			// only through the handlers.
			new Thread(new ThreadStart(commandExecutor.Execute)).Start();
		}

		private void OnCommandWarning(object sender, CommandExeEventArgs args)
		{
			// While the view is aborting, no message is shown and args.Result is left unchanged.
			if (!this.view.IsAborting)
			{
				// The message is shown through view.Invoke with the view as owner, the status text
				// and a Warning caption.
				this.view.Invoke(new WizardLogic.MessageBoxInvoker(MessageGenerator.DisplayMessage), new object[]
				{
					this.view,
					args.Command.Status.ToString(),
					Properties.Resource.Warning,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				});
				// Set after the Invoke call returns, whatever the user clicked.
				args.Result = DialogResult.Abort;
			}
		}

		private void OnCommandErrorHandler(object sender, CommandExeEventArgs args)
		{
			if (!this.view.IsAborting)
			{
				this.view.Invoke(new WizardLogic.MessageBoxInvoker(MessageGenerator.DisplayMessage), new object[]
				{
					this.view,
					args.Command.Status.ToString(),
					Properties.Resource.Error,
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand
				});
				args.Result = DialogResult.Abort;
			}
		}

		private void OnExceptionHandler(object sender, CommandExceptionEventArgs args)
		{
			if (!this.view.IsAborting)
			{
				// Shows the exception's message instead of a status string.
				this.view.Invoke(new WizardLogic.MessageBoxInvoker(MessageGenerator.DisplayMessage), new object[]
				{
					this.view,
					args.Exception.Message,
					Properties.Resource.Error,
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand
				});
				args.Result = DialogResult.Abort;
			}
		}

		private delegate DialogResult ExceptionInvoker(IProgressCallback owner, Exception ex);

		/// <summary>
		/// Matches the MessageGenerator.DisplayMessage calls made through view.Invoke.
		/// </summary>
		private delegate DialogResult MessageBoxInvoker(IProgressCallback owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
	}
}
