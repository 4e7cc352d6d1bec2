using System.Windows.Forms;

namespace CommonWizard
{
    /// <summary>
    /// One page of a wizard: its view, its description and what the wizard buttons do on it.
    /// A step that is also IDisposable is disposed when the wizard leaves it.
    /// </summary>
    public interface IStep
    {
        IWizard Wizard { set; }
        Control Gui { get; }
        void Next();
        void Previous();
        void Cancel();
        string StepDescription { get; }
    }
}
