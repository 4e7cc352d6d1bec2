/*
 * Single page of the PV zero wizard. On construction it runs command 1 through a
 * CommandsLoopExecutor that reports to a null progress view. After each execution it shows the
 * primary variable to three decimals with its unit description, and it shows the status text on
 * errors and warnings. An exception asks Retry or Cancel, and Cancel ends the progress view and
 * the wizard. The Set PV zero button runs command 43 through the logic and colours the returned
 * status green on success and red otherwise. Next and Cancel both end the progress view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using CommonWizard;
using ConvertersLib;
using Progress;

namespace HartCommonFunctionsPlugin.SetPVZeroWizard
{
    internal class FirstStepPresenter : IStep, IDisposable
    {
        private readonly WizardLogic logic;
        private readonly IFirstStep view;
        private CommandsLoopExecutor exec;
        private IWizard wizard;
        private readonly IProgressCallback nullProgressView;

        public FirstStepPresenter(WizardLogic logic)
        {
            this.logic = logic;

            view = new FirstStep();
            // The progress view is kept in a field so that Next, Cancel and the exception handler
            // can all call End on it.
            nullProgressView = new NullProgressView(view as Control);
            view.SetPVZeroClicked += view_SetPVZeroClicked;

            exec = new CommandsLoopExecutor(nullProgressView, new List<ICommand>() { logic.GetCommand1() });
            exec.OnCommandExecuted += OnCommandExecuted;
            exec.OnCommandException += OnCommandException;
            exec.OnCommandError += OnCommandError;
            exec.OnCommandWarning += OnCommandWarning;
            // The handlers are attached before Execute so that events from the first run reach
            // them.
            exec.Execute();
        }

        void view_SetPVZeroClicked(object sender, EventArgs e)
        {
            string status;
            bool done = logic.DoCommand43(out status);
            view.SetStatusInfo(status, done ? Color.LightGreen : Color.Red);
        }

        #region IDisposable Members

        public void Dispose()
        {
            exec = null;
        }

        #endregion

        #region IStep Members

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = false;
                wizard.ButtonNextText = Properties.Resource.EndButtonText;
            }
        }

        public Control Gui
        {
            get { return view as Control; }
        }

        public void Next()
        {
            nullProgressView.End();
            wizard.EndWizard();
        }

        public void Previous()
        {
        }

        public void Cancel()
        {
            nullProgressView.End();
            exec = null;
        }

        public string StepDescription
        {
            get { return Properties.Resource.Step1SetPVZeroDescription; }
        }

        #endregion

        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            view.PV = args.Command.Status.ToString();
        }

        private void OnCommandError(object sender, CommandExeEventArgs args)
        {
            view.PV = args.Command.Status.ToString();
        }

        private void OnCommandException(object sender, CommandExceptionEventArgs args)
        {
            if (MessageBox.Show(args.Exception.Message,
                                Properties.Resource.ErrorWhileExecutingCommand,
                                MessageBoxButtons.RetryCancel,
                                MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                nullProgressView.End();
                // The wizard field is only assigned through the Wizard property, so it must be set
                // before an exception arrives on this path.
                wizard.EndWizard();
            }
        }

        private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
        {
            view.PV = logic.Device.PrimaryVariable.ToString("0.000");
            view.PVUnitCode = logic.Device.PVUnitsCode.GetDescription();
        }
    }
}
