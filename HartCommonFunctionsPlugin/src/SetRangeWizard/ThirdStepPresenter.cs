/*
 * Drives the third page of the range-setting wizard. It reuses the second-step view with new texts
 * and starts a CommandsLoopExecutor over the logic's first two commands as soon as it is built.
 * Each outcome is mirrored onto the view: a successful command shows the device's primary value,
 * unit, current and percent of range, while warnings and errors show the command status instead.
 * The NullProgressView handed to the executor acts as the stop switch. Every way out of the page
 * ends it first: next, previous, cancel, or cancelling after an exception.
 */
namespace HartCommonFunctionsPlugin.SetRangeWizard
{
	using System;
	using System.Windows.Forms;
	using CommandExeLib;
	using CommandTransactionLib;
	using CommonWizard;
	using Progress;

	/// <summary>
	/// ThirdStepPresenter
	/// </summary>
	internal class ThirdStepPresenter : IStep, IDisposable
	{
		/// <summary>
		/// NullProgressView field.
		/// </summary>
		private readonly IProgressCallback nullProgressView;

		/// <summary>
		/// Logic field.
		/// </summary>
		private readonly WizardLogic logic;

		/// <summary>
		/// View field.
		/// </summary>
		private readonly ISecondStep view;

		/// <summary>
		/// CommandsLoopExecutor field.
		/// </summary>
		private CommandsLoopExecutor exec;

		/// <summary>
		/// Wizardfield.
		/// </summary>
		private IWizard wizard;

		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="ThirdStepPresenter"/> class.
		/// </summary>
		/// <param name="logic">logic</param>
		public ThirdStepPresenter(WizardLogic logic)
		{
			this.logic = logic;
			this.view = new SecondStep();
			this.view.Description = SetRangeWizardResource.SetMeasuredParameter;
			this.view.BtnSetText = SetRangeWizardResource.BtnSetText3Step;
			// The callback is owned by the view control, so its Invoke and Handle go to that
			// control; its abort flag is what End raises when this page is left.
			this.nullProgressView = new HartCommonFunctionsPlugin.NullProgressView((Control)this.view);
			this.view.SetValuesClicked += this.view_SetValuesClicked;

			// The executor receives the logic's commands in the order GetCommand1, then
			// GetCommand2.
			this.exec = new CommandsLoopExecutor(
				this.nullProgressView,
				new ICommand[] { logic.GetCommand1(), logic.GetCommand2() });

			// Handlers are attached before Execute so that no outcome of the first run can be
			// missed.
			this.exec.OnCommandExecuted += this.OnCommandExecuted;
			this.exec.OnCommandException += this.OnCommandException;
			this.exec.OnCommandError += this.OnCommandError;
			this.exec.OnCommandWarning += this.OnCommandWarning;

			// Execution starts in the constructor, so every new ThirdStepPresenter begins reading
			// afresh, including one built when returning from step four.
			this.exec.Execute();
		}

		/// <summary>
		/// Event fired when user clicks on btn set values.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event argument</param>
		private void view_SetValuesClicked(object sender, System.EventArgs e)
		{
			// The button only forwards to the logic; the values shown on this page come from the
			// executor's events, not from this call.
			this.logic.DoCommand36();
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			this.exec = null;
		}

		/// <summary>
		/// Gets or sets the wizard.
		/// </summary>
		public IWizard Wizard
		{
			set
			{
				this.wizard = value;
				// This page enables Previous but does not touch the Next label;
				// FourthStepPresenter resets that label itself before coming back here.
				this.wizard.ButtonPreviousEnabled = true;
			}
		}

		/// <summary>
		/// Gets the gui.
		/// </summary>
		public Control Gui
		{
			get
			{
				// The as cast yields null if the view is not a Control.
				return this.view as Control;
			}
		}

		/// <summary>
		/// Executed when user clicks next btn.
		/// </summary>
		public void Next()
		{
			// Ending the callback before switching pages makes IsAborting report true for the
			// executor bound to this page.
			this.nullProgressView.End();
			this.wizard.SetStep(new FourthStepPresenter(this.logic));
		}

		/// <summary>
		/// Executed when user clicks prev btn.
		/// </summary>
		public void Previous()
		{
			this.nullProgressView.End();
			this.wizard.SetStep(new SecondStepPresenter(this.logic));
		}

		/// <summary>
		/// Executed on wizard cancel.
		/// </summary>
		public void Cancel()
		{
			this.nullProgressView.End();
			this.exec = null;
		}

		/// <summary>
		/// Gets the step description.
		/// </summary>
		public string StepDescription
		{
			get
			{
				return SetRangeWizardResource.Step3Description;
			}
		}

		/// <summary>
		/// OnCommandWarning.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">CommandExeEventArgs</param>
		private void OnCommandWarning(object sender, CommandExeEventArgs args)
		{
			this.SetStatusOnView(args);
		}

		/// <summary>
		/// This method check respons status and show warning message if necassary.
		/// </summary>
		/// <param name="args">
		/// Args contain the event data.
		/// </param>
		private void SetStatusOnView(CommandExeEventArgs args)
		{
			// One status text is written into all three value fields, so stale numbers are
			// replaced by the status of the command that raised the warning or error.
			string stat = args.Command.Status.ToString();
			this.view.PV = stat;
			this.view.Current = stat;
			this.view.PercentRange = stat;
		}

		/// <summary>
		/// OnCommandError.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">CommandExeEventArgs</param>
		private void OnCommandError(object sender, CommandExeEventArgs args)
		{
			this.SetStatusOnView(args);
		}

		/// <summary>
		/// OnCommandException
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">CommandExceptionEventArgs</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		private void OnCommandException(object sender, CommandExceptionEventArgs args)
		{
			// Retry does nothing here, so the page stays as it is; Cancel stops the callback and
			// then closes the whole wizard.
			if (this.ShowMessageBox(args.Exception.Message) == DialogResult.Cancel)
			{
				this.nullProgressView.End();
				this.wizard.EndWizard();
			}
		}

		/// <summary>
		/// Metoda wyświetla okno z pytaniem gdy wystąpi wyjątek.
		/// </summary>
		/// <param name="message">treść wiadomości</param>
		/// <returns>
		/// DialogResult
		/// </returns>
		private DialogResult ShowMessageBox(string message)
		{
			return MessageBox.Show(
				message,
				Properties.Resource.ErrorWhileExecutingCommand,
				MessageBoxButtons.RetryCancel,
				MessageBoxIcon.Warning);
		}

		/// <summary>
		/// OnCommandExecuted.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">CommandExecutedEventArgs</param>
		private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
		{
			// Values are read from the shared device object, not from the event arguments; for
			// example, a primary value of 12.3456 shows as 12.346 and 42.5 percent of range shows
			// as 42.50.
			this.view.PV = this.logic.Device.PrimaryVariable.ToString("0.000");
			this.view.PVUnit = ConvertersLib.Enum.GetDescription(this.logic.Device.PVUnitsCode);
			this.view.Current = this.logic.Device.Current.ToString("0.000");
			this.view.PercentRange = this.logic.Device.PercentOfRange.ToString("0.00");
		}
	}
}
