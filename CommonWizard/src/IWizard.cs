namespace CommonWizard
{
    /// <summary>
    /// What a step may do with the wizard that shows it.
    /// </summary>
    public interface IWizard
    {
        void SetStep(IStep step);
        void EndWizard();
        bool ButtonPreviousEnabled { set; }
        bool ButtonNextEnabled { set; }
        string ButtonNextText { set; }
        bool WizardEnabled { set; }
    }
}
