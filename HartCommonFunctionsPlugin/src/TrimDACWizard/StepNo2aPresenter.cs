/*
 * Trim step that sets the output to a high calibration point, 20 by default. It reuses the
 * StepNo1a view and follows the same Send and Next rules as StepNo1aPresenter, but a successful
 * Next moves to StepNo3Presenter with the value. Back returns to StepNo1aPresenter without a
 * command, and Cancel asks the logic to end fixed-current mode.
 */
using System;
using System.Windows.Forms;

using CommonWizard;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo2aPresenter : IStep
    {
        private readonly WizardLogic logic;
        private readonly IStepNo1aAnd2aView gui;
        private IWizard wizard;
        private float currentValue = 20;
        private bool currentValueInvalid;

        public StepNo2aPresenter(WizardLogic logic)
        {
            this.logic = logic;
            gui = new StepNo1a();
            
            // Message and initial text are set before subscribing, so the handler that touches
            // wizard does not run during construction.
            gui.Message = string.Format(Properties.Resource.TrimDACWizardMessage1a, currentValue);
            gui.CurrentValue = currentValue.ToString();
            gui.CurrentValueChange += gui_CurrentValueChange;
            gui.OnBtnSendClicked += gui_OnBtnSendClicked;
            gui.BtnSendEnabled = true;
        }

        void gui_CurrentValueChange(object sender, CommonControls.TextEventArgs e)
        {
            // currentValue is overwritten on every edit, whether or not the text parses.
            currentValueInvalid = !(Raport2.Float.TryParse(e.Value, out currentValue));

            gui.CurrentValueInvalid = currentValueInvalid;
            wizard.ButtonNextEnabled = !currentValueInvalid;
        }

        void gui_OnBtnSendClicked(object sender, EventArgs e)
        {
            if (!currentValueInvalid)
                logic.DoCommand40(currentValue);
            else
                MessageBox.Show(Properties.Resource.WrongValue);
        }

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
            get { return (Control)gui; }
        }

        public void Next()
        {
            // Zero is raised to 1e-05, so typing 0 sends 1e-05 and passes it to StepNo3Presenter.
            if(currentValue == 0)
            {
                currentValue += 1e-05f;
            }
            
            // The step changes only when DoCommand40 returns true; otherwise the user stays here
            // and can retry.
            if (logic.DoCommand40(currentValue))
            {
                wizard.SetStep(new StepNo3Presenter(logic, currentValue));
            }
        }

        public void Previous()
        {
            // Unlike StepNo1aPresenter's Back, this sends nothing before switching steps.
            wizard.SetStep(new StepNo1aPresenter(logic));
        }

        public void Cancel()
        {
            logic.Cancel_FixedCurrentInLineModeWizard();
        }

        public string StepDescription
        {
            get
            {
                return Properties.Resource.SetCurrent;
            }
        }
    }
}
