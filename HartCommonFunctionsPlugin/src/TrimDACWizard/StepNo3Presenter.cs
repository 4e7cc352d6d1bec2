/*
 * Handles the page of the DAC trim wizard where the user types the current measured at a
 * calibration point and sends it. The typed text is parsed on every change. The parse result keeps
 * the invalid flag, the view's error state and the Send button in step. Next leaves fixed-current
 * mode and moves on only if that call succeeds.
 */
namespace HartCommonFunctionsPlugin.TrimDACWizard
{
	using System;
	using System.Windows.Forms;
	using CommonControls;
	using CommonWizard;
	using HartCommonFunctionsPlugin;

	public class StepNo3Presenter : IStep
	{
		private WizardLogic logic;

		private IWizard wizard;

		private IStepNo2and3View gui;

	    private bool currentValueInvalid;

	    private float currentValue;

	    public StepNo3Presenter(WizardLogic logic, float pointOfCalibration)
		{
			this.logic = logic;
			this.gui = new StepNo2();
			// The calibration point fills the placeholder in the resource's format string.
			this.gui.Message = String.Format(HartCommonFunctionsPlugin.Properties.Resource.TrimDACWizardMessage, pointOfCalibration);
			this.gui.CurrentValueChange += this.gui_CurrentValueChange;
			this.gui.OnBtnSendClicked += this.gui_OnBtnSendClicked;
			// Send stays disabled until a text change yields a value that parses.
			this.gui.BtnSendEnabled = false;
		}

		private void gui_OnBtnSendClicked(object sender, System.EventArgs e)
		{
			if (!this.currentValueInvalid)
			{
				this.logic.DoCommand46(this.currentValue);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(HartCommonFunctionsPlugin.Properties.Resource.WrongValue);
			}
		}

		private void gui_CurrentValueChange(object sender, TextEventArgs e)
		{
			// A failed parse sets the invalid flag; currentValue then holds whatever TryParse
			// wrote, and it is not sent.
			currentValueInvalid = !Raport2.Float.TryParse(e.Value, out this.currentValue);
			this.gui.CurrentValueInvalid = currentValueInvalid;
			this.gui.BtnSendEnabled = !currentValueInvalid;
		}

		public CommonWizard.IWizard Wizard
		{
			set
			{
				this.wizard = value;
				this.wizard.ButtonNextText = HartCommonFunctionsPlugin.Properties.Resource.Next;
			}
		}

		public Control Gui
		{
			get
			{
				return this.gui as Control;
			}
		}

		public void Next()
		{
			// If ExitFixedCurrentMode returns false, the wizard stays on this page.
			if(this.logic.ExitFixedCurrentMode())
			{
				this.wizard.SetStep(new StepNo4Presenter(this.logic));
			}
		}

		public void Previous()
		{
			this.wizard.SetStep(new StepNo2aPresenter(this.logic));
		}

		public void Cancel()
		{
			this.logic.Cancel_FixedCurrentInLineModeWizard();
		}

		public string StepDescription
		{
			get
			{
				return HartCommonFunctionsPlugin.Properties.Resource.MeasureCurrent;
			}
		}
	}
}
