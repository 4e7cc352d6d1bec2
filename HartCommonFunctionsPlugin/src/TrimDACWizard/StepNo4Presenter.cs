/*
 * Last step of the DAC trim wizard. It relabels Next as End, so that Next closes the wizard.
 * Previous restores the Next caption and goes back to StepNo2aPresenter with the same logic.
 * Cancel does nothing.
 */
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo4Presenter : IStep
    {
        private IWizard wizard;
        private readonly WizardLogic logic;
        private readonly IStepNo4View gui;

        public StepNo4Presenter(WizardLogic logic)
        {
            this.logic = logic;
            gui = new StepNo4();
        }

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = true;
                // The caption change stays on the shared wizard, which is why Previous must put it
                // back.
                wizard.ButtonNextText = Properties.Resource.End;
            }
        }

        public Control Gui
        {
            get { return (Control)gui; }
        }

        public void Next()
        {
            // By this step the output has already been released, so finishing needs no further
            // command.
            wizard.EndWizard();
        }

        public void Previous()
        {
            // The output is no longer fixed here, so going back starts again from the 20 mA point.
            wizard.ButtonNextText = Properties.Resource.Next;
            wizard.SetStep(new StepNo2aPresenter(logic));
        }

        public void Cancel()
        {
        }

        public string StepDescription
        {
            get
            {
                return Properties.Resource.ExitFixedCurrentMode;
            }
        }
    }
}
