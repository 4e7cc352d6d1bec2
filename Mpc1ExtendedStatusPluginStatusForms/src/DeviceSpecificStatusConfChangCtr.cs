/*
 * Displays a device's configuration change counter as text on a read-only screen. Outside code
 * subscribes to ItemReadClicked, reads the counter and writes it through NoOfChanges already
 * formatted as a string; the form does no conversion or validation. Title replaces the heading
 * "Configuration changes counter", so setting it is optional.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using InterfacesLib;
using CommandTransactionLib;

namespace Mpc1ExtendedStatusPlugin.StatusForms
{
	/// <summary>
	/// Summary description for DeviceSpecificStatusConfChangCtr.
	/// </summary>
	public class DeviceSpecificStatusConfChangCtr : System.Windows.Forms.Form
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxNoOfChanges;
        private System.Windows.Forms.MenuItem itemRead;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // No container is created in this form, so components stays null and this check
                // keeps Dispose from throwing.
                if(components != null)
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxNoOfChanges = new System.Windows.Forms.TextBox();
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
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(234, 20);
            this.lblTitle.Text = "Configuration changes counter";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.Text = "Counter";
            // 
            // tbxNoOfChanges
            // 
            this.tbxNoOfChanges.Location = new System.Drawing.Point(67, 42);
            this.tbxNoOfChanges.Name = "tbxNoOfChanges";
            this.tbxNoOfChanges.ReadOnly = true;
            this.tbxNoOfChanges.Size = new System.Drawing.Size(170, 21);
            this.tbxNoOfChanges.TabIndex = 2;
            // 
            // DeviceSpecificStatusConfChangCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbxNoOfChanges);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Menu = this.mainMenu1;
            this.Name = "DeviceSpecificStatusConfChangCtr";
            this.ResumeLayout(false);

        }
		#endregion

        #region Constructor
		public DeviceSpecificStatusConfChangCtr()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion


        #region Implementation of MainMenu Form Functions
	    /// <summary>
	    /// Handlers go directly onto the Read menu item's Click, so sender is the MenuItem rather
	    /// than this form, and removal needs the same delegate that was added.
	    /// </summary>
	    public event System.EventHandler ItemReadClicked
        {
	        add{ itemRead.Click += value;}
            remove{ itemRead.Click -= value;}
        }	    
        #endregion

        #region Implementation of Form Functions
        
        /// <summary>
        /// The string is shown as given; an empty string clears the box.
        /// </summary>
        public string NoOfChanges
        {
            set { tbxNoOfChanges.Text = value; } 
        }

        public string Title
        {
            set { lblTitle.Text = value; }
        }
        #endregion
    }
}
