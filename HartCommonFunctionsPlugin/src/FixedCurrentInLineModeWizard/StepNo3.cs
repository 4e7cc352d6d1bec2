/*
 * Shows, for the fixed-current wizard, a read-only current value in mA beside a 32-pixel image.
 * Both setters can be called from any thread. Off the UI thread they marshal through
 * Control.Invoke with a private delegate; otherwise they write to the control directly.
 */
namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using HartCommonFunctionsPlugin.Properties;

	public class StepNo3 : UserControl, IStepNo3View
	{
		private delegate void SetText(string txt);

		private delegate void SetImageHandler(Image image);

		public string CurrentValue
		{
			set
			{
				if (txtCurrentValue.InvokeRequired)
				{
					// Invoke blocks the calling thread until the text has been set on the UI
					// thread.
					this.txtCurrentValue.Invoke(new SetText(this.SetTxt), new object[] { value });
				}
				else
				{
					this.txtCurrentValue.Text = value;
				}
			}
		}

		public Image FixedModeImage
		{
			set
			{
				if (this.InvokeRequired)
				{
					this.imgBox.Invoke(new SetImageHandler(this.SetImage), new object[] { value });
				}
				else
				{
					this.imgBox.Image = value;
				}
			}
		}

		private void SetImage(Image im)
		{
			this.imgBox.Image = im;
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCurrentValue;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox imgBox;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// The designer's component container is disposed, when it exists, before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtCurrentValue = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.imgBox = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "Current value:";
			// 
			// txtCurrentValue
			// 
			this.txtCurrentValue.Location = new System.Drawing.Point(3, 67);
			this.txtCurrentValue.Name = "txtCurrentValue";
			this.txtCurrentValue.ReadOnly = true;
			this.txtCurrentValue.Size = new System.Drawing.Size(134, 21);
			this.txtCurrentValue.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(143, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 20);
			this.label2.Text = "mA";
			// 
			// imgBox
			// 
			this.imgBox.Location = new System.Drawing.Point(182, 62);
			this.imgBox.Name = "imgBox";
			this.imgBox.Size = new System.Drawing.Size(32, 32);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Location = new System.Drawing.Point(3, 129);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(221, 36);
			this.label3.Text = "Loop can be add to automatic control!";
			// 
			// StepNo3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.imgBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCurrentValue);
			this.Controls.Add(this.label1);
			this.Name = "StepNo3";
			this.Size = new System.Drawing.Size(227, 200);
			this.ResumeLayout(false);

		}

		public StepNo3()
		{
			// Creates and lays out the child controls; both setters need txtCurrentValue and
			// imgBox to exist.
			this.InitializeComponent();
		}
		private void SetTxt(string txt)
		{
			this.txtCurrentValue.Text = txt;
		}
	}
}
