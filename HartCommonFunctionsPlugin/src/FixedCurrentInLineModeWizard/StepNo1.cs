/*
 * First page of the fixed-current wizard: the warning to take the loop out of automatic control.
 */
namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
	using System.Windows.Forms;

	/// <summary>
	/// The page has no events or properties of its own; the wizard step only puts it on screen to
	/// show the label.
	/// </summary>
	public class StepNo1 : UserControl
	{
		private System.Windows.Forms.Label label1;

		public StepNo1()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The label is anchored top, left and right, so it widens with the page while keeping its
		/// 77-pixel top offset.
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
			this.label1.Location = new System.Drawing.Point(3, 77);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(221, 39);
			this.label1.Text = "Loop should be removed from automatic control!";
			// 
			// StepNo1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.label1);
			this.Name = "StepNo1";
			this.Size = new System.Drawing.Size(227, 200);
			this.ResumeLayout(false);
		}
	}
}
