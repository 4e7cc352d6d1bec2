/*
 * Trim step where the user types the current actually measured at the calibration point set by the
 * previous step and sends it with DoCommand45. Send stays disabled until the text box holds a
 * number that parses. Next moves on to StepNo2aPresenter without sending anything, and Back
 * returns to StepNo1aPresenter.
 */
using System;
using CommonWizard;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo2Presenter : IStep
    {
        private readonly WizardLogic logic;
        private readonly IStepNo2and3View gui;
        private IWizard wizard;
        private float currentValue;
        private bool currentValueInvalid;

        public StepNo2Presenter(WizardLogic logic, float pointOfCalibration)
        {
            this.logic = logic;
            gui = new StepNo2();
            
            gui.Message = string.Format(Properties.Resource.TrimDACWizardMessage, pointOfCalibration);
            gui.CurrentValueChange += gui_CurrentValueChange;
            gui.OnBtnSendClicked += gui_OnBtnSendClicked;
            // Starts disabled because no measured value has been typed yet; the change handler
            // enables it.
            gui.BtnSendEnabled = false;
        }

        void gui_CurrentValueChange(object sender, CommonControls.TextEventArgs e)
        {
            currentValueInvalid = !(Raport2.Float.TryParse(e.Value, out currentValue));

            gui.CurrentValueInvalid = currentValueInvalid;
            // Unlike the set-current steps, a bad entry here disables Send rather than Next.
            gui.BtnSendEnabled = !currentValueInvalid;
        }

        void gui_OnBtnSendClicked(object sender, EventArgs e)
        {
            if (!currentValueInvalid)
                logic.DoCommand45(currentValue);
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
            // Moving on does not depend on whether DoCommand45 was sent or succeeded.
            wizard.SetStep(new StepNo2aPresenter(logic));
        }

        public void Previous()
        {
            // Returns without leaving fixed-current mode. StepNo1aPresenter starts again at its 4
            // default.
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
                return Properties.Resource.MeasureCurrent;
            }
        }
    }
}
