using System;

namespace CommonWizard
{
    /// <summary>
    /// Joins a wizard window with its current step: the buttons go to the step, and the step
    /// changes pages, buttons and ends the wizard through IWizard.
    /// </summary>
    public class WizardPresenter : IWizard
    {
        private readonly IWizardView view;
        private IStep step;

        public WizardPresenter(IWizardView view, IStep firstStep)
        {
            this.view = view;
            this.view.NextClicked += delegate { this.step.Next(); };
            this.view.PreviousClicked += delegate { this.step.Previous(); };
            this.view.CancelClicked += this.view_CancelClicked;
            this.SetStep(firstStep);
        }

        public string WizardTitle
        {
            set { this.view.Title = value; }
        }

        public void SetStep(IStep newStep)
        {
            this.LeaveStep();
            this.step = newStep;
            // Next is enabled on each new page; the button text and Previous stay as the steps set them.
            this.view.ButtonNextEnabled = true;
            this.step.Wizard = this;
            this.view.StepDescription = this.step.StepDescription;
            this.view.StepGui = this.step.Gui;
        }

        public void EndWizard()
        {
            this.LeaveStep();
            this.view.CloseWizard();
        }

        public bool ButtonPreviousEnabled
        {
            set { this.view.ButtonPreviousEnabled = value; }
        }

        public bool ButtonNextEnabled
        {
            set { this.view.ButtonNextEnabled = value; }
        }

        public string ButtonNextText
        {
            set { this.view.ButtonNextText = value; }
        }

        public bool WizardEnabled
        {
            set { this.view.WizardEnabled = value; }
        }

        private void view_CancelClicked(object sender, EventArgs e)
        {
            this.step.Cancel();
            this.LeaveStep();
        }

        private void LeaveStep()
        {
            var disposable = this.step as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
