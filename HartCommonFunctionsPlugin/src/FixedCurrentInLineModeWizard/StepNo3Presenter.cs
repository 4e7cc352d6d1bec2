/*
 * Final page of the fixed-current wizard. On construction it shows the fixed-mode image if the
 * logic still reports the output-fixed flag. It then reads the loop current in the background and
 * shows either the value or the error status. Next ends the wizard, and Previous restores the Next
 * caption and returns to a fresh second-step presenter. Cancel hands over to the logic's cancel
 * routine.
 */
using System;
using CommandExeLib;
using CommandTransactionLib;
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
    public class StepNo3Presenter : IStep
    {
        private IWizard wizard;
        private WizardLogic logic;
        private IStepNo3View view;
        private ExecuteCommandAsynchronously executor;

        public StepNo3Presenter(WizardLogic logic)
        {
            this.logic = logic;
            view = new StepNo3();
            // The image is chosen only once, here; a null leaves the box empty.
            view.FixedModeImage = logic.IsOutputFixedFlagSet() ? Properties.Resource.fix_current : null;

            // The loop current once more, now that it is no longer fixed.
            executor = new ExecuteCommandAsynchronously(logic.GetCommand2());
            executor.BeginExecute(CommandFinished, executor);
        }

        void CommandFinished(IAsyncResult ar)
        {
            ICommandStatus status = executor.EndExecute(ar);
            // A current of 12.3456 is shown as "12.346"; on an error, the status text takes the
            // place of the value.
            view.CurrentValue = status.IsError ? status.ToString() : logic.Device.Current.ToString("0.000");
        }

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = true;
                wizard.ButtonNextText = Properties.Resource.End;
            }
        }

        public Control Gui
        {
            get { return view as Control; }
        }

        public void Next()
        {
            wizard.EndWizard();
        }

        public void Previous()
        {
            wizard.ButtonNextText = Properties.Resource.Next;
            wizard.SetStep(new StepNo2Presenter(logic));
        }

        public void Cancel()
        {
            logic.Cancel_FixedCurrentInLineModeWizard();
        }

        public string StepDescription
        {
            get { return Properties.Resource.EndCurrentWizard; }
        }
    }
}
