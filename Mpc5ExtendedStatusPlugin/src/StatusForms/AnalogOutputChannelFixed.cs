/*
 * Shows the analog output channels flagged as fixed. Flag names, title and status word arrive
 * through write-only setters forwarded to the list, and the Read menu command is passed on as
 * ItemReadClicked. The list area shrinks while the on-screen keyboard is up because a bottom panel
 * takes the keyboard's height, and the form drops that handler when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mpc5ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Analog Output Channel-Fixed window
	/// </summary>
	public class AnalogOutputChannelFixed : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private StatusCheckBoxList.StatusCheckBoxList listAnalogChannelFixed;
        private System.Windows.Forms.Panel panel;
        private Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;
        private MenuItem itemRead;

		/// <summary>
		/// InitializeComponent must run before any setter or event accessor, since they all use
		/// controls it creates.
		/// </summary>
		public AnalogOutputChannelFixed()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Adds a custom event to the form.
        /// </summary>
        public event EventHandler ItemReadClicked
        {
            add
            { this.itemRead.Click += value; }
            remove
            { this.itemRead.Click -= value; }
        }
       
        /// <summary>
        /// Analog Output Fixed flags
        /// </summary>
        public string[] AnalogOutputFixedFlagsNames
        {
            set { this.listAnalogChannelFixed.Items = value; }
        }

        /// <summary>
        /// Analog Output Fixed status
        /// </summary>
        public uint AnalogChannelFixed
        {
            set { this.listAnalogChannelFixed.Status = value; }
        }

        /// <summary>
        /// Form title
        /// </summary>
        public string Title
        {
            set { this.listAnalogChannelFixed.Title = value; }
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
            // Visible tracks the keyboard, so when the keyboard goes down the fill panel reclaims
            // the full client height whatever Height was left.
            this.panelSIP.Visible = this.screenKeyboard.Enabled;
            this.panelSIP.Height = this.screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Removes the handling of the Screen Keyboard EnabledChanged event.
        /// </summary>
        /// <param name="sender">the object which is raising the event.</param>
        /// <param name="e">Container event argument(s) holding
        /// additional event parameters passed by the sender.</param>
        private void AnalogOutputChannelFixed_Closing(object sender, System.ComponentModel.CancelEventArgs e)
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
					// Disposes the InputPanel, which was created inside this container.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Sizes are for 96 dpi and scaled under AutoScaleMode.Dpi; for example, the 240 by 268
        /// client becomes 480 by 536 at 192 dpi. The bottom panel starts visible but zero tall, so
        /// it takes no space until the keyboard event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.listAnalogChannelFixed = new StatusCheckBoxList.StatusCheckBoxList();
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
            // listAnalogChannelFixed
            // 
            this.listAnalogChannelFixed.Dock = System.Windows.Forms.DockStyle.Top;
            this.listAnalogChannelFixed.Location = new System.Drawing.Point(0, 0);
            this.listAnalogChannelFixed.Name = "listAnalogChannelFixed";
            this.listAnalogChannelFixed.Size = new System.Drawing.Size(240, 265);
            this.listAnalogChannelFixed.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listAnalogChannelFixed);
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
            // AnalogOutputChannelFixed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "AnalogOutputChannelFixed";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnalogOutputChannelFixed_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
