/*
 * Second page of the fixed-current wizard: the current the device reports (set from the reading
 * thread, so both setters marshal through Control.Invoke), a 32-pixel image shown while the
 * output is fixed, and a box for the current to fix with its Send button.
 */
namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using CommonControls;

	public class StepNo2 : UserControl, IStepNo2View
	{
		private delegate void SetText(string txt);

		private delegate void SetImageHandler(Image image);

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCurrentValue;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox imgBox;
		private System.Windows.Forms.Label label3;
		private CommonControls.TextBox txtFixedCurrent;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnSend;

		public StepNo2()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Handlers attach directly to the Send button's Click event, so the sender they receive is
		/// the button, not this page.
		/// </summary>
		public event EventHandler OnBtnSendClicked
		{
			add { this.btnSend.Click += value; }
			remove { this.btnSend.Click -= value; }
		}

		/// <summary>
		/// Handlers attach straight to the CommonControls text box's TextChanged event, which
		/// carries TextEventArgs, so the sender is that box.
		/// </summary>
		public event EventHandler<TextEventArgs> CurrentValueChange
		{
			add { this.txtFixedCurrent.TextChanged += value; }
			remove { this.txtFixedCurrent.TextChanged -= value; }
		}

		public bool CurrentValueInvalid
		{
			// One flag drives both controls: true marks the box invalid and disables Send, and
			// false clears the mark and enables it. Send starts disabled, so it stays off until
			// false is first assigned.
			set
			{
				this.txtFixedCurrent.IsNotValid = value;
				this.btnSend.Enabled = !value;
			}
		}

		public string CurrentValue
		{
			set
			{
				// The check is made on the text box itself. Invoke blocks the calling thread until
				// SetTxt has run on the thread that owns the box.
				if (this.txtCurrentValue.InvokeRequired)
				{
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
				// The check is made on the page but the call goes through the image box; both are
				// created together in InitializeComponent.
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

		private void SetTxt(string txt)
		{
			this.txtCurrentValue.Text = txt;
		}

		private void SetImage(Image im)
		{
			this.imgBox.Image = im;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtCurrentValue = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.imgBox = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFixedCurrent = new CommonControls.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnSend = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 20);
			this.label1.Text = "Current value:";
			// 
			// txtCurrentValue
			// 
			this.txtCurrentValue.Location = new System.Drawing.Point(3, 47);
			this.txtCurrentValue.Name = "txtCurrentValue";
			this.txtCurrentValue.ReadOnly = true;
			this.txtCurrentValue.Size = new System.Drawing.Size(134, 21);
			this.txtCurrentValue.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(143, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 20);
			this.label2.Text = "mA";
			// 
			// imgBox
			// 
			this.imgBox.Location = new System.Drawing.Point(182, 42);
			this.imgBox.Name = "imgBox";
			this.imgBox.Size = new System.Drawing.Size(32, 32);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 94);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(173, 20);
			this.label3.Text = "Fixed current value:";
			// 
			// txtFixedCurrent
			// 
			this.txtFixedCurrent.Location = new System.Drawing.Point(3, 117);
			this.txtFixedCurrent.Name = "txtFixedCurrent";
			this.txtFixedCurrent.Size = new System.Drawing.Size(134, 21);
			this.txtFixedCurrent.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(143, 118);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 20);
			this.label4.Text = "mA";
			// 
			// btnSend
			// 
			this.btnSend.Enabled = false;
			this.btnSend.Location = new System.Drawing.Point(3, 154);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(134, 23);
			this.btnSend.TabIndex = 3;
			this.btnSend.Text = "Send";
			// 
			// StepNo2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtFixedCurrent);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.imgBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCurrentValue);
			this.Controls.Add(this.label1);
			this.Name = "StepNo2";
			this.Size = new System.Drawing.Size(227, 200);
			this.ResumeLayout(false);
		}
	}
}
