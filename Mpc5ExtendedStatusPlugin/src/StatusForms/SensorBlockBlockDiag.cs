/*
 * Shows the sensor block diagnostic flags in a scrolling list. The caller pushes the flag names,
 * title and status word in through write-only setters that pass straight to the list, and learns
 * of the Read menu command through ItemReadClicked. A bottom panel follows the on-screen keyboard
 * so the list area shrinks while the keyboard is up, and closing the form stops that tracking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mpc5ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Sensor Block Diagnostics window
	/// </summary>
	public class SensorBlockBlockDiag : System.Windows.Forms.Form
	{
        private StatusCheckBoxList.StatusCheckBoxList listBlockDiagnosticsSensorBlock;
        /// <summary>
        /// Fill-docked with AutoScroll; the list inside is undocked at 261 by 247, so in the
        /// 240-wide client this panel scrolls sideways.
        /// </summary>
        private System.Windows.Forms.Panel panel;
        /// <summary>
        /// Bottom-docked with zero height at start; it is added after the fill panel, so Windows
        /// Forms docks it first and the fill panel gets the rest.
        /// </summary>
        private Panel panelSIP;
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private MenuItem itemRead;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

		public SensorBlockBlockDiag()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Handlers attach to the Read menu item's Click directly, so their sender is that
        /// MenuItem, not this form.
        /// </summary>
        public event EventHandler ItemReadClicked
        {
            add
            { this.itemRead.Click += value; }
            remove
            { this.itemRead.Click -= value; }
        }

        /// <summary>
        /// Sensor Block diagnostic flags
        /// </summary>
        public string[] SBDiagnosticsFlagsNames
        {
            set { this.listBlockDiagnosticsSensorBlock.Items = value; }
        }

        /// <summary>
        /// Sensor Block diagnostics status
        /// </summary>
        public uint BlockDiagnosticsSensorBlock
        {
            set { this.listBlockDiagnosticsSensorBlock.Status = value; }
        }

        /// <summary>
        /// Form title
        /// </summary>
        public string Title
        {
            set { this.listBlockDiagnosticsSensorBlock.Title = value; }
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
            // Example: an 80-pixel keyboard on the 268-pixel client leaves the fill panel 188
            // pixels; while hidden, this panel takes no space.
            this.panelSIP.Height = this.screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Removes the handling of the Screen Keyboard EnabledChanged event.
        /// </summary>
        /// <param name="sender">the object which is raising the event.</param>
        /// <param name="e">Container event argument(s) holding
        /// additional event parameters passed by the sender.</param>
        private void SensorBlockBlockDiag_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            screenKeyboard.EnabledChanged -= new EventHandler(screenKeyboard_EnabledChanged);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

        /// <summary>
        /// Gets called from the constructor of the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.listBlockDiagnosticsSensorBlock = new StatusCheckBoxList.StatusCheckBoxList();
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
            // listBlockDiagnosticsSensorBlock
            // 
            this.listBlockDiagnosticsSensorBlock.Location = new System.Drawing.Point(0, 0);
            this.listBlockDiagnosticsSensorBlock.Name = "listBlockDiagnosticsSensorBlock";
            this.listBlockDiagnosticsSensorBlock.Size = new System.Drawing.Size(261, 247);
            this.listBlockDiagnosticsSensorBlock.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listBlockDiagnosticsSensorBlock);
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
            // 
            // screenKeyboard
            // 
            this.screenKeyboard.EnabledChanged += new System.EventHandler(this.screenKeyboard_EnabledChanged);
            // 
            // SensorBlockBlockDiag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "SensorBlockBlockDiag";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SensorBlockBlockDiag_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
