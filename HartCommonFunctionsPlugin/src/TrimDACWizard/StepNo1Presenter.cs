/*
 * First, warning step of the DAC trim wizard. When the wizard is attached it disables Previous.
 * Next moves on to StepNo1aPresenter, sharing the same logic object, and Cancel asks that logic to
 * leave fixed-current mode.
 */
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo1Presenter : IStep
    {
        private IWizard wizard;
        private readonly WizardLogic logic;
        private readonly IStepNo1View gui;

        public StepNo1Presenter(WizardLogic logic)
        {
            this.logic = logic;
            gui = new StepNo1();
        }

        public IWizard Wizard
        {
            set
            {
                wizard = value;
                wizard.ButtonPreviousEnabled = false;
            }
        }

        public Control Gui
        {
            get { return (Control)gui; }
        }

        public void Next()
        {
            wizard.SetStep(new StepNo1aPresenter(logic));
        }

        public void Previous()
        {
        }

        public void Cancel()
        {
            // Sends command 40 with 0 only if the device reports a fixed analog output.
            logic.Cancel_FixedCurrentInLineModeWizard();
        }

        public string StepDescription
        {
            get
            {
                return Properties.Resource.Warning;
            }
        }
    }
}
