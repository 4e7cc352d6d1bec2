/*
 * Static wizard step showing a fixed explanation of how the range values change.
 */
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
	public partial class FirstStep : UserControl,IFirstStep
	{
		public FirstStep()
		{
			InitializeComponent();
		}
	}
}
