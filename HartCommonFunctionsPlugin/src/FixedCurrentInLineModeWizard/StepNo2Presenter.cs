/*
 * Drives the step that shows the loop current while fixed-current mode is being set. The
 * constructor builds the StepNo2 view, wraps it in a NullProgressView and at once starts a
 * CommandsLoopExecutor over the one command from logic.GetCommand2(). Its callbacks write either
 * the device current or the command status into the view. The send button passes the parsed value
 * to logic.DoCommand40, and navigation ends the executor through the progress callback before
 * switching steps. The Wizard setter must run before navigation, sending or an Abort choice,
 * because all of them use the wizard field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using CommonControls;
using CommonWizard;
using Progress;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{

    public class StepNo2Presenter:IStep, IDisposable
    {
        private IStepNo2View view;
        private IWizard wizard;
        /// <summary>
        /// StopWorker does nothing but call End on this callback, which is the same object the
        /// executor was given.
        /// </summary>
        private readonly IProgressCallback nullProgressView;
        private CommandsLoopExecutor exec;
        /// <summary>
        /// Set on each edit; it is true when the last typed text did not parse as a float.
        /// </summary>
        private bool currentValueInvalid;
        private float currentValue;
        private WizardLogic logic;

	    public StepNo2Presenter(WizardLogic logic)
	    {
            this.logic = logic;

            view = new StepNo2();
            nullProgressView = new NullProgressView(view as Control);
            view.OnBtnSendClicked += view_OnBtnSendClicked;
            view.CurrentValueChange += view_CurrentValueChange;

            SetupWorker();
            StartWorker();
        }

        private void SetupWorker()
        {
            // The executor gets a single command. Completed runs arrive in OnCommandExecuted, and
            // problems arrive in the three other handlers.
            exec = new CommandsLoopExecutor(nullProgressView, new List<ICommand>() { logic.GetCommand2() });
            exec.OnCommandExecuted += OnCommandExecuted;
            exec.OnCommandException += OnCommandException;
            exec.OnCommandError += OnCommandError;
            exec.OnCommandWarning += OnCommandWarning;
        }

        private void StartWorker()
        {
            exec.Execute();
        }

        private void StopWorker()
        {
            nullProgressView.End();
        }

        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            SetStatusOnView(args);
        }

        /// <summary>
        /// Warnings and errors replace the numeric current with the command's status text.
        /// </summary>
        private void SetStatusOnView(CommandExeEventArgs args)
        {
            string returnStatus = args.Command.Status.ToString();
            view.CurrentValue = returnStatus;
        }

        private void OnCommandError(object sender, CommandExeEventArgs args)
        {
            SetStatusOnView(args);
        }

        private void OnCommandException(object sender, CommandExceptionEventArgs args)
        {
            // Only Abort ends polling and closes the wizard. Retry and Ignore take no action here.
            if(ShowMessageBox(args.Exception.Message)==DialogResult.Abort)
            {
                StopWorker();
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
            // Once the output-fixed flag is set, the fix_current image is shown and polling is
            // ended; otherwise the image is cleared.
            if (logic.IsOutputFixedFlagSet())
            {
                view.FixedModeImage = Properties.Resource.fix_current;
                StopWorker();
            }
            else
            {
                view.FixedModeImage = null;
            }

            // This runs after every executed command, fixed or not, and uses three decimals: for
            // example 12.5 shows as "12.500".
            view.CurrentValue = logic.Device.Current.ToString("0.000");
        }

        #region IStep Members

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = true;
            }
        }

        public System.Windows.Forms.Control Gui
        {
            get { return (view as Control); }
        }

        #endregion

        void view_CurrentValueChange(object sender, TextEventArgs e)
        {
            // Stores the parsed number in currentValue and marks the view invalid when the text is
            // not a float.
            currentValueInvalid = !Raport2.Float.TryParse(e.Value, out currentValue);
            view.CurrentValueInvalid = currentValueInvalid;
        }

        void view_OnBtnSendClicked(object sender, EventArgs e)
        {
            // The wizard is disabled only for the length of DoCommand40 and re-enabled right after
            // it returns.
            wizard.WizardEnabled = false;
            logic.DoCommand40(currentValue);
            wizard.WizardEnabled = true;

            // If the progress callback reports aborting, the executor is started again so the
            // current display updates after the send.
            if(nullProgressView.IsAborting)
            {
                StartWorker();
            }
        }



        #region IStep Members

        public void Next()
        {
            // Leaving fixed mode is requested first. The step advances only if the fixed flag is
            // clear afterwards; otherwise the user stays on this step.
            logic.Cancel_FixedCurrentInLineModeWizard();

            if(!logic.IsOutputFixedFlagSet())
            {
                StopWorker();
                wizard.SetStep(new StepNo3Presenter(logic));
            }
        }

        public void Previous()
        {
            StopWorker();
            wizard.SetStep(new StepNo1Presenter(logic));
        }

        public void Cancel()
        {
            StopWorker();
            exec = null;
            logic.Cancel_FixedCurrentInLineModeWizard();
        }

        public string StepDescription
        {
            get { return Properties.Resource.SetCurrent; }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Holds nothing to release; polling is ended in Cancel and in the navigation methods
        /// instead.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }

}
