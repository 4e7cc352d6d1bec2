/*
 * First page of the fixed-current wizard. It shows a warning page, disables Back, and on Next
 * moves to StepNo2Presenter with the same WizardLogic. On Cancel it lets the logic take the device
 * out of fixed-current mode if the device is in it.
 */
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
    public class StepNo1Presenter : IStep
    {
        private IWizard wizard;
        private WizardLogic logic;

        public StepNo1Presenter(WizardLogic logic)
        {
            this.logic = logic;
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
            // Builds a new StepNo1 on every read, so callers should read Gui once per display.
            get { return new StepNo1(); }
        }

        public void Next()
        {
            wizard.SetStep(new StepNo2Presenter(logic));
        }

        public void Previous()
        {
        }

        public void Cancel()
        {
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
