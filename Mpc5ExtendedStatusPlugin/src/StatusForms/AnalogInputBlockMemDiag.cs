/*
 * Lists the analog input block memory diagnostic flags, which the caller feeds in through
 * write-only setters that go straight to the list, and raises ItemReadClicked when Read is chosen
 * from the menu. The list sits in a scrolling fill panel above a hidden bottom panel that grows to
 * the on-screen keyboard's height while the keyboard is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mpc5ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Analog Input Block Memory Diagnostics window
	/// </summary>
	public class AnalogInputBlockMemDiag : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private StatusCheckBoxList.StatusCheckBoxList listMemDiagAnalogInputBlock;
        private System.Windows.Forms.Panel panel;
        private Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;
        private MenuItem itemRead;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the InputPanel, which was built with it as container, so
				// disposing it releases the keyboard object; the panels and list go with the
				// form's own controls in base.Dispose.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed without a forced pass; the
        /// fill panel is added before the bottom panel so the bottom one docks first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.listMemDiagAnalogInputBlock = new StatusCheckBoxList.StatusCheckBoxList();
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
            // listMemDiagAnalogInputBlock
            // 
            this.listMemDiagAnalogInputBlock.Dock = System.Windows.Forms.DockStyle.Top;
            this.listMemDiagAnalogInputBlock.Location = new System.Drawing.Point(0, 0);
            this.listMemDiagAnalogInputBlock.Name = "listMemDiagAnalogInputBlock";
            this.listMemDiagAnalogInputBlock.Size = new System.Drawing.Size(240, 268);
            this.listMemDiagAnalogInputBlock.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listMemDiagAnalogInputBlock);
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
            // AnalogInputBlockMemDiag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "AnalogInputBlockMemDiag";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnalogInputBlockMemDiag_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		public AnalogInputBlockMemDiag()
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
            // Subscribers attach to the menu item itself and so get it, not the form, as sender.
            add
            { this.itemRead.Click += value; }
            remove
            { this.itemRead.Click -= value; }
        }

        /// <summary>
        /// Analog Input Block Memory Diagnostics flags
        /// </summary>
        public string[] MemoryDiagnosticsBlockFlagsNames
        {
            set { this.listMemDiagAnalogInputBlock.Items = value;}
        }

        /// <summary>
        /// Analog Input Block Memory Diagnostics status
        /// </summary>
        public uint MemoryDiagnosticsAnalogInputBlock
        {
            set { this.listMemDiagAnalogInputBlock.Status = value; }
        }

        /// <summary>
        /// Form title
        /// </summary>
        public string Title
        {
            set { this.listMemDiagAnalogInputBlock.Title = value; }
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
        private void AnalogInputBlockMemDiag_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The new delegate matches the one added in InitializeComponent by target and method,
            // so this removes it.
            screenKeyboard.EnabledChanged -= new EventHandler(screenKeyboard_EnabledChanged);
        }
    }
}
