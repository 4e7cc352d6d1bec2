/*
 * Static wizard step showing a fixed warning to take the loop off automatic control.
 */
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public partial class StepNo1 : UserControl, IStepNo1View
    {
        public StepNo1()
        {
            InitializeComponent();
        }
    }
}
