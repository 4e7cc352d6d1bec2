/*
 * Written for Raport2 after AnalogInputBlockMemDiag beside it (the form is not in the first commit):
 * lists the physical block diagnostics flags; PluginGui sets the names, the status word
 * and the title, and hears the Read menu command through ItemReadClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mpc5ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Physical Block Diagnostics window
	/// </summary>
	public class PhysicalBlockBlockDiagnostic : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private StatusCheckBoxList.StatusCheckBoxList listBlockDiagnosticsPhysicalBlock;
        private System.Windows.Forms.Panel panel;
        private Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;
        private MenuItem itemRead;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.listBlockDiagnosticsPhysicalBlock = new StatusCheckBoxList.StatusCheckBoxList();
            this.panel = new System.Windows.Forms.Panel();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.screenKeyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.itemRead);
            // 
            // itemRead
            // 
            this.itemRead.Text = "Read";
            // 
            // listBlockDiagnosticsPhysicalBlock
            // 
            this.listBlockDiagnosticsPhysicalBlock.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBlockDiagnosticsPhysicalBlock.Location = new System.Drawing.Point(0, 0);
            this.listBlockDiagnosticsPhysicalBlock.Name = "listBlockDiagnosticsPhysicalBlock";
            this.listBlockDiagnosticsPhysicalBlock.Size = new System.Drawing.Size(240, 268);
            this.listBlockDiagnosticsPhysicalBlock.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listBlockDiagnosticsPhysicalBlock);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(240, 268);
            // 
            // panelSIP
            // 
            this.panelSIP.AutoScroll = true;
            this.panelSIP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSIP.Location = new System.Drawing.Point(0, 268);
            this.panelSIP.Name = "panelSIP";
            this.panelSIP.Size = new System.Drawing.Size(240, 0);
            this.panelSIP.Visible = false;
            // 
            // screenKeyboard
            // 
            this.screenKeyboard.EnabledChanged += new System.EventHandler(this.screenKeyboard_EnabledChanged);
            // 
            // PhysicalBlockBlockDiagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "PhysicalBlockBlockDiagnostic";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PhysicalBlockBlockDiagnostic_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		public PhysicalBlockBlockDiagnostic()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Adds a custom event to the button.
        /// </summary>
        public event EventHandler ItemReadClicked
        {
            add
            { this.itemRead.Click += value; }
            remove
            { this.itemRead.Click -= value; }
        }

        /// <summary>
        /// Physical Block Diagnostics flags
        /// </summary>
        public string[] PBDiagnosticsFlagsNames
        {
            set { this.listBlockDiagnosticsPhysicalBlock.Items = value;}
        }

        /// <summary>
        /// Physical Block Diagnostics status
        /// </summary>
        public uint BlockDiagnosticsPhysicalBlock
        {
            set { this.listBlockDiagnosticsPhysicalBlock.Status = value; }
        }

        /// <summary>
        /// Form title
        /// </summary>
        public string Title
        {
            set { this.listBlockDiagnosticsPhysicalBlock.Title = value; }
        }

        /// <summary>
        /// Handles visible changed event of the SIP Screen Keyboard
        /// and sets the change to the SIP panel
        /// </summary>
        /// <param name="sender">the object which is raising the event.</param>
        /// <param name="e">Container event argument(s) holding
        /// additional event parameters passed by the sender.</param>
        private void screenKeyboard_EnabledChanged(object sender, EventArgs e)
        {
            this.panelSIP.Visible = this.screenKeyboard.Enabled;
            this.panelSIP.Height = this.screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Removes the handling of the Screen Keyboard EnabledChanged event.
        /// </summary>
        /// <param name="sender">the object which is raising the event.</param>
        /// <param name="e">Container event argument(s) holding
        /// additional event parameters passed by the sender.</param>
        private void PhysicalBlockBlockDiagnostic_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            screenKeyboard.EnabledChanged -= new EventHandler(screenKeyboard_EnabledChanged);
        }
    }
}
