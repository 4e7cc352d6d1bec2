/*
 * Shows the loop current and the primary value, each with its unit, in a small window that starts
 * on top of others. Hosts drive it through ISeparateView: they subscribe to the load, close and
 * on-top events, then push strings through write-only setters. Those setters all pass through
 * SetText, which moves the update onto the control's UI thread. Every close of the form raises
 * OnClose to subscribers.
 */
namespace HartProcessVariablePlugin
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using InterfacesLib;
	using HartUniversalCommandsLib;


	/// <summary>
	/// Summary description for SeparateViewForm.
	/// </summary>
	public class SeparateViewForm : Form, ISeparateView
	{
		/// <summary>
		/// Has the same signature as SetText, so Invoke can call SetText again on the UI thread.
		/// </summary>
		private delegate void SetString(string txt, Control ctrl);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private CheckBox checkOnTop;
        private System.Windows.Forms.Label lblCurrentValue;
		private System.Windows.Forms.Label txtCurrentValue;
		private System.Windows.Forms.Label lblCurrentUnit;
		private System.Windows.Forms.Label lblPV;
		private System.Windows.Forms.Label lblPVUnit;
		private System.Windows.Forms.Label txtPV;

		private System.Windows.Forms.MainMenu pluginAreaMenu;

		public SeparateViewForm()
		{
			InitializeComponent();
			// Hooked after InitializeComponent, so a close by the user or through
			// ISeparateView.Close both reach onCloseDelegate.
			this.Closed += new System.EventHandler (this.SeparateViewForm_PDA_Closed);
		}

		/// <summary>
		/// Handles closing event
		/// </summary>
		private void SeparateViewForm_PDA_Closed(object sender, System.EventArgs e)
		{
            // Null when nothing is subscribed, including after the last handler is removed.
            if (onCloseDelegate != null)
                onCloseDelegate(sender, e);
		}
        #region IPluginViewHandling
		/// <summary>
		/// Forwards straight to Form.Load, so handlers run when the form is first shown.
		/// </summary>
		public event System.EventHandler OnLoad
		{
			add
			{
				this.Load+=value;
			}

			remove
			{
				this.Load-=value;
			}
		}
		private EventHandler onCloseDelegate;
		public event System.EventHandler OnClose
		{
			add
			{
				onCloseDelegate = (EventHandler) System.Delegate.Combine (onCloseDelegate, value);
			}

			remove
			{
				onCloseDelegate = (EventHandler) System.Delegate.Remove (onCloseDelegate, value);
			}
		}

        #endregion

		#region ISeparateView
		private EventHandler onCheckOnTopDelegate;
		public event System.EventHandler OnCheckOnTop
		{
			add
			{
				this.onCheckOnTopDelegate = (System.EventHandler) System.Delegate.Combine(this.onCheckOnTopDelegate, value);
			}

			remove
			{
				this.onCheckOnTopDelegate = (System.EventHandler) System.Delegate.Remove(this.onCheckOnTopDelegate, value);
			}

		}

		public string CurrentValue
		{
			set
			{
				SetText(value, this.txtCurrentValue);
			}
		}
		
		public string PVValue
		{
			set
			{
				SetText(value, this.txtPV);
			}
		}
		
		public string CurrentUnit
		{
			set
			{
				SetText(value, this.lblCurrentUnit);
			}
		}
		
		public string PVUnit
		{
			set
			{
				SetText(value, this.lblPVUnit);
			}
		}

		/// <summary>
		/// Called off the UI thread, Invoke blocks the caller while the UI thread runs this same
		/// method, where InvokeRequired is false and the text is set.
		/// </summary>
		private void SetText (string txt, Control ctrl)
		{
			//GUI update in seperate thread
			if (ctrl.InvokeRequired)
				ctrl.Invoke(new SetString (SetText), new object[]{txt, ctrl});
			else
				ctrl.Text = txt;
		}

		/// <summary>
		/// Form.Close raises Closed, which in turn fires OnClose.
		/// </summary>
		void ISeparateView.Close()
		{
			base.Close();
		}

		/// <summary>
		/// Maps directly onto TopMost, which InitializeComponent sets to true.
		/// </summary>
		public bool OnTop
		{
			get
			{
				return this.TopMost;
			}

			set
			{
				this.TopMost = value;
			}
		}

		public bool ContinousReadingIsInactive
		{
			set
			{
			}
		}
		#endregion

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Values use 26pt blue labels, with units centred beneath them, in a 240x268 scrolling
		/// client area.
		/// </summary>
		private void InitializeComponent()
		{
            this.checkOnTop = new System.Windows.Forms.CheckBox();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.txtCurrentValue = new System.Windows.Forms.Label();
            this.lblCurrentUnit = new System.Windows.Forms.Label();
            this.lblPV = new System.Windows.Forms.Label();
            this.lblPVUnit = new System.Windows.Forms.Label();
            this.txtPV = new System.Windows.Forms.Label();
            this.pluginAreaMenu = new System.Windows.Forms.MainMenu();
            this.SuspendLayout();
            // 
            // checkOnTop
            // 
            this.checkOnTop.Location = new System.Drawing.Point(0, 0);
            this.checkOnTop.Name = "checkOnTop";
            this.checkOnTop.Size = new System.Drawing.Size(100, 20);
            this.checkOnTop.TabIndex = 0;
            this.checkOnTop.Text = "On top";
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblCurrentValue.Location = new System.Drawing.Point(3, 0);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(118, 35);
            this.lblCurrentValue.Text = "Current:";
            // 
            // txtCurrentValue
            // 
            this.txtCurrentValue.Font = new System.Drawing.Font("Tahoma", 26F);
            this.txtCurrentValue.ForeColor = System.Drawing.Color.FromArgb(0, 128, 255);
            this.txtCurrentValue.Location = new System.Drawing.Point(3, 35);
            this.txtCurrentValue.Name = "txtCurrentValue";
            this.txtCurrentValue.Size = new System.Drawing.Size(234, 55);
            this.txtCurrentValue.Text = "curr value";
            // 
            // lblCurrentUnit
            // 
            this.lblCurrentUnit.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblCurrentUnit.Location = new System.Drawing.Point(3, 90);
            this.lblCurrentUnit.Name = "lblCurrentUnit";
            this.lblCurrentUnit.Size = new System.Drawing.Size(234, 35);
            this.lblCurrentUnit.Text = "curr Unit";
            this.lblCurrentUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPV
            // 
            this.lblPV.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblPV.Location = new System.Drawing.Point(3, 132);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(154, 35);
            this.lblPV.Text = "PV:";
            // 
            // lblPVUnit
            // 
            this.lblPVUnit.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblPVUnit.Location = new System.Drawing.Point(3, 228);
            this.lblPVUnit.Name = "lblPVUnit";
            this.lblPVUnit.Size = new System.Drawing.Size(234, 35);
            this.lblPVUnit.Text = "lblPVUnit";
            this.lblPVUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPV
            // 
            this.txtPV.Font = new System.Drawing.Font("Tahoma", 26F);
            this.txtPV.ForeColor = System.Drawing.Color.FromArgb(0, 128, 255);
            this.txtPV.Location = new System.Drawing.Point(3, 167);
            this.txtPV.Name = "txtPV";
            this.txtPV.Size = new System.Drawing.Size(234, 55);
            this.txtPV.Text = "pv value";
            // 
            // SeparateViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtPV);
            this.Controls.Add(this.lblPVUnit);
            this.Controls.Add(this.lblPV);
            this.Controls.Add(this.lblCurrentUnit);
            this.Controls.Add(this.txtCurrentValue);
            this.Controls.Add(this.lblCurrentValue);
            this.Menu = this.pluginAreaMenu;
            this.MinimizeBox = false;
            this.Name = "SeparateViewForm";
            this.Text = "SeparateViewForm_PDA";
            this.TopMost = true;
            this.ResumeLayout(false);

		}
	}
}
