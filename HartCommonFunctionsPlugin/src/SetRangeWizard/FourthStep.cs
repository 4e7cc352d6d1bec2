/*
 * Last page of the range-setting wizard: an information text only.
 */
namespace HartCommonFunctionsPlugin.SetRangeWizard
{
	using System.Windows.Forms;

	public class FourthStep : UserControl
	{
		private System.Windows.Forms.Label label1;

		public FourthStep()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A single label, anchored top, left and right, so it widens with the step.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(3, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(229, 60);
			this.label1.Text = "The range has been set. Loop can be added to automatic control.";
			// 
			// FourthStep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.label1);
			this.Name = "FourthStep";
			this.Size = new System.Drawing.Size(235, 200);
			this.ResumeLayout(false);
		}
	}
}
