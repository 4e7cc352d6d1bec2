/*
 * Write-only view that shows a current value and a mode image.
 */
using System.Drawing;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
    public interface IStepNo3View
    {
        string CurrentValue { set; }
        Image FixedModeImage { set; }
    }
}
