/*
 * Trim DAC wizard step that only shows a static notice about leaving fixed current mode.
 */
using System.Windows.Forms;
using CommonControls;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public partial class StepNo4 : UserControl, IStepNo4View
    {
        public StepNo4()
        {
            InitializeComponent();
        } // StepNo4 
    } // StepNo4 : IStepNo4View
} // namespace
