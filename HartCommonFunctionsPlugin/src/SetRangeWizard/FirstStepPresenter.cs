/*
 * Opening page of the set-range wizard. It creates its FirstStep view once and returns that same
 * control on every read. It disables Back and on Next passes the shared WizardLogic to
 * SecondStepPresenter. Previous and Cancel do nothing here.
 */
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    class FirstStepPresenter : IStep
    {
        private IWizard wizard;
        private WizardLogic logic;
        private Control gui;

        public FirstStepPresenter(WizardLogic logic)
        {
            this.logic = logic;
            gui = new FirstStep();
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
            get { return gui; }
        }

        public void Next()
        {
            wizard.SetStep(new SecondStepPresenter(logic));       
        }

        public void Previous()
        {
        }

        public void Cancel()
        {
        }

        public string StepDescription
        {
            get
            {
                return SetRangeWizardResource.Step1Description;
            }
        }
    }
}
