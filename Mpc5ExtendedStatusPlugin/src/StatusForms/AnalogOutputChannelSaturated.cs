/*
 * Shows which analog output channels are flagged as saturated. The caller sets the flag names,
 * title and status word through write-only setters forwarded to the list, and hears of the Read
 * menu command through ItemReadClicked. A highlighted bottom panel, hidden at start, mirrors the
 * on-screen keyboard so the list area shrinks while the keyboard is up, and closing the form
 * detaches that handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mpc5ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Analog Output Channel-Saturated window
	/// </summary>
	public class AnalogOutputChannelSaturated : System.Windows.Forms.Form
	{
        private StatusCheckBoxList.StatusCheckBoxList listAnalogChannelSaturated;
        private System.Windows.Forms.Panel panel;
        /// <summary>
        /// Starts hidden with zero height and is added to the form after the fill panel, so it
        /// docks first at the bottom and the fill panel keeps the rest.
        /// </summary>
        private Panel panelSIP;
        private System.ComponentModel.IContainer components = null;
        private MenuItem itemRead;
        private MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

		/// <summary>
		/// InitializeComponent also clears MinimizeBox, so on Windows CE the title bar offers OK,
		/// which closes the form, instead of minimizing it.
		/// </summary>
		public AnalogOutputChannelSaturated()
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
        /// Analog Output Saturated flags
        /// </summary>
        public string[] AnalogOutputSaturatedFlagsNames
        {
            set { this.listAnalogChannelSaturated.Items = value; }
        }

        /// <summary>
        /// Analog Output Saturated status
        /// </summary>
        public uint AnalogChannelSaturated
        {
            // Each set replaces the whole status word; nothing is kept here, so this form cannot
            // report the value back.
            set { this.listAnalogChannelSaturated.Status = value; }
        }

        /// <summary>
        /// Form title
        /// </summary>
        public string Title
        {
            set { this.listAnalogChannelSaturated.Title = value; }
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
            // The panel height follows the keyboard bounds; for example, 80 pixels leaves 188 of
            // the 268-pixel client to the list panel.
            this.panelSIP.Height = this.screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Removes the handling of the Screen Keyboard EnabledChanged event.
        /// </summary>
        /// <param name="sender">the object which is raising the event.</param>
        /// <param name="e">Container event argument(s) holding
        /// additional event parameters passed by the sender.</param>
        private void AnalogOutputChannelSaturated_Closing(object sender, System.ComponentModel.CancelEventArgs e)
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
            this.listAnalogChannelSaturated = new StatusCheckBoxList.StatusCheckBoxList();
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
            // listAnalogChannelSaturated
            // 
            this.listAnalogChannelSaturated.Dock = System.Windows.Forms.DockStyle.Top;
            this.listAnalogChannelSaturated.Location = new System.Drawing.Point(0, 0);
            this.listAnalogChannelSaturated.Name = "listAnalogChannelSaturated";
            this.listAnalogChannelSaturated.Size = new System.Drawing.Size(240, 265);
            this.listAnalogChannelSaturated.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listAnalogChannelSaturated);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(240, 268);
            // 
            // panelSIP
            // 
            this.panelSIP.AutoScroll = true;
            this.panelSIP.BackColor = System.Drawing.SystemColors.Highlight;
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
            // AnalogOutputChannelSaturated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "AnalogOutputChannelSaturated";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnalogOutputChannelSaturated_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
