/*
 * Shows named saturation flags of analog output channels as a check-box list and keeps that list
 * clear of the on-screen keyboard. The caller sets the flag names through
 * AnalogOutputSaturatedFlagsNames, the packed flags word through AnalogChannelSaturated and the
 * heading through Title, and refreshes them on ItemReadClicked. The list sits in a scrolling panel
 * that fills the form. Below it, a bottom panel is resized to the keyboard whenever the keyboard
 * is shown or hidden, and the handler that does this is detached when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InterfacesLib;
using StatusCheckBoxList;

namespace Mpc1ExtendedStatusPlugin.StatusForms
{
	public class AnalogOutputChannelSaturated : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private StatusCheckBoxList.StatusCheckBoxList listAnalogChannelSaturated;
        private System.Windows.Forms.Panel panel;
        
        /// <summary>
        /// This spacer is docked at the bottom and stays at zero height and hidden until the
        /// keyboard opens.
        /// </summary>
        private System.Windows.Forms.Panel panelSIP;
        private System.Windows.Forms.MenuItem itemRead;
        /// <summary>
        /// The keyboard is registered in components, so Dispose releases it together with the
        /// container.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
 		 	base.Dispose( disposing );
        }



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.listAnalogChannelSaturated.Status = ((uint)(0u));
            this.listAnalogChannelSaturated.TabIndex = 0;
            this.listAnalogChannelSaturated.Title = "label1";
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
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "AnalogOutputChannelSaturated";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnalogOutputChannelSaturated_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        public AnalogOutputChannelSaturated()
        {
            InitializeComponent();
        }

        #region Implementation of MainMenu Form Functions
	    public event System.EventHandler ItemReadClicked
        {
	        add{ itemRead.Click += value;}
            remove{ itemRead.Click -= value;}
        }	    
        #endregion

        #region Implementation of Form Functions
        
        public string[] AnalogOutputSaturatedFlagsNames
        {
            set { listAnalogChannelSaturated.Items = value; } 
        }

        public uint AnalogChannelSaturated
        {
            set { listAnalogChannelSaturated.Status = value; }
        }

        public string Title
        {
            set { listAnalogChannelSaturated.Title = value; }
        }
        #endregion

        /// <summary>
        /// Example: a keyboard 80 pixels tall makes panelSIP 80 high and leaves the fill panel 188
        /// of the 268-pixel client area; its AutoScroll then lets the 265-pixel list scroll. When
        /// the keyboard is disabled, the spacer is hidden and the fill panel gets the full height
        /// back.
        /// </summary>
        private void screenKeyboard_EnabledChanged(object sender, System.EventArgs e)
        {
            panelSIP.Visible = screenKeyboard.Enabled;
            panelSIP.Height = screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Detaching here stops later keyboard changes from resizing this form's panels after it
        /// closes.
        /// </summary>
        private void AnalogOutputChannelSaturated_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            screenKeyboard.EnabledChanged-=new EventHandler(screenKeyboard_EnabledChanged);
        }

	}
}
