using System;
using System.Windows.Forms;

namespace CommonWizard
{
    /// <summary>
    /// The wizard window as WizardPresenter drives it.
    /// </summary>
    public interface IWizardView
    {
        string Title { set; }
        string StepDescription { set; }
        Control StepGui { set; }
        bool ButtonPreviousEnabled { set; }
        bool ButtonNextEnabled { set; }
        string ButtonNextText { set; }
        bool WizardEnabled { set; }

        event EventHandler NextClicked;
        event EventHandler PreviousClicked;

        /// <summary>
        /// Raised once when the user closes the window (Cancel button or the window's close box).
        /// </summary>
        event EventHandler CancelClicked;

        /// <summary>
        /// Closes the window without raising CancelClicked; may be called from any thread.
        /// </summary>
        void CloseWizard();
    }
}
