/*
 * Drives the range step that keeps showing the device's primary variable, unit, loop current and
 * percent of range. The constructor sets the button and description text, then starts a
 * CommandsLoopExecutor over logic.GetCommand1() and GetCommand2(). Each completed run refreshes
 * the display fields from logic.Device, while warnings and errors put the command status into the
 * numeric fields. The set button calls logic.DoCommand37. Next, Previous and Cancel end the
 * executor through the progress callback before the step is left. The Wizard setter must run
 * before those calls or an Abort choice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using CommonWizard;
using ConvertersLib;
using Progress;
using HartCommonFunctionsPlugin.Properties;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    internal class SecondStepPresenter:IStep, IDisposable
    {
        private readonly WizardLogic logic;
        private readonly ISecondStep view;
        private CommandsLoopExecutor exec;
        private IWizard wizard;
        private readonly IProgressCallback nullProgressView;

	    public SecondStepPresenter(WizardLogic logic)
	    {
	        this.logic = logic;

            view = new SecondStep();
            view.BtnSetText = SetRangeWizardResource.BtnSetText2Step;
            view.Description = SetRangeWizardResource.lblInfoText2Step;
	        nullProgressView = new NullProgressView(view as Control);
            view.SetValuesClicked += view_SetValuesClicked;

            // The executor is started inside the constructor, so the display begins updating as
            // soon as the step exists.
            exec = new CommandsLoopExecutor(nullProgressView, new List<ICommand>() {logic.GetCommand1(), logic.GetCommand2()});
            exec.OnCommandExecuted += OnCommandExecuted;
            exec.OnCommandException += OnCommandException;
            exec.OnCommandError     += OnCommandError;
            exec.OnCommandWarning   += OnCommandWarning;
            exec.Execute();

        }

        void view_SetValuesClicked(object sender, EventArgs e)
        {
            logic.DoCommand37();
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Only drops the executor reference and does not call End; ending happens in Next,
            // Previous and Cancel.
            exec = null;
        }

        #endregion

        #region IStep Members

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = true;
            }
        }

        public Control Gui
        {
            get { return view as Control; }
        }

        public void Next()
        {
            // End is called before step three is built, so this step's executor is told to stop
            // first.
            nullProgressView.End();
            wizard.SetStep(new ThirdStepPresenter(logic));
        }

        public void Previous()
        {
            nullProgressView.End();
            wizard.SetStep(new FirstStepPresenter(logic));
        }

        public void Cancel()
        {
            nullProgressView.End();
            exec = null;
        }

        public string StepDescription
        {
            get {
                return SetRangeWizardResource.Step2Description;
            }
        }

        #endregion

        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            SetStatusOnView(args);
        }

        private void SetStatusOnView(CommandExeEventArgs args)
        {
            // PV, current and percent all show the status text, while the unit field keeps its
            // last value.
            string returnStatus = args.Command.Status.ToString();
            view.PV = returnStatus;
            view.Current = returnStatus;
            view.PercentRange = returnStatus;
        }

        private void OnCommandError(object sender, CommandExeEventArgs args)
        {
            SetStatusOnView(args);
        }

        private void OnCommandException(object sender, CommandExceptionEventArgs args)
        {
            // Only Abort ends the executor and closes the wizard. Retry and Ignore take no action
            // here.
            if(ShowMessageBox(args.Exception.Message)==DialogResult.Abort)
            {
                nullProgressView.End();
                wizard.EndWizard();   
            }
        }

        DialogResult ShowMessageBox(string message)
        {
            return MessageBox.Show(message,
                              Properties.Resource.ErrorWhileExecutingCommand,
                              MessageBoxButtons.AbortRetryIgnore,
                              MessageBoxIcon.Warning,
                              MessageBoxDefaultButton.Button1);

        }
        
        private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
        {
            // PV and current use three decimals and percent uses two (45.5 shows as "45.50"). The
            // unit code is turned into text by GetDescription.
            view.PV = logic.Device.PrimaryVariable.ToString("0.000");
            view.PVUnit = logic.Device.PVUnitsCode.GetDescription();
            view.Current = logic.Device.Current.ToString("0.000");
            view.PercentRange = logic.Device.PercentOfRange.ToString("0.00");
        }
    }
}
