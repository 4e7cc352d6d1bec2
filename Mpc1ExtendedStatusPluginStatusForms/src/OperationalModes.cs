/*
 * Shows two operating-mode strings and a title on a read-only screen, and hands its Read menu
 * command to outside code. The form does no reading itself. A caller subscribes to
 * ItemReadClicked, fetches the data and pushes text in through the write-only OperateMode1,
 * OperateMode2 and Title properties. Until Title is set, the heading shows the placeholder text
 * "label1".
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
	/// Summary description for OperationalModes.
	/// </summary>
	public class OperationalModes : System.Windows.Forms.Form
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOperateMode1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOperateMode2;
        private System.Windows.Forms.MenuItem itemRead;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is never assigned in this form, so the null check is what keeps Dispose
            // from throwing; the base Form disposes the child controls.
            if( disposing )
            {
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
            this.txtOperateMode1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOperateMode2 = new System.Windows.Forms.TextBox();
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
            this.lblTitle.Text = "label1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Operate mode 1";
            // 
            // txtOperateMode1
            // 
            this.txtOperateMode1.Location = new System.Drawing.Point(3, 69);
            this.txtOperateMode1.Name = "txtOperateMode1";
            this.txtOperateMode1.ReadOnly = true;
            this.txtOperateMode1.Size = new System.Drawing.Size(141, 21);
            this.txtOperateMode1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Operate mode 2";
            // 
            // txtOperateMode2
            // 
            this.txtOperateMode2.Location = new System.Drawing.Point(3, 134);
            this.txtOperateMode2.Name = "txtOperateMode2";
            this.txtOperateMode2.ReadOnly = true;
            this.txtOperateMode2.Size = new System.Drawing.Size(141, 21);
            this.txtOperateMode2.TabIndex = 6;
            // 
            // OperationalModes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtOperateMode2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOperateMode1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Menu = this.mainMenu1;
            this.Name = "OperationalModes";
            this.ResumeLayout(false);

        }
		#endregion

        #region Constructor
		public OperationalModes()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion


        #region Implementation of MainMenu Form Functions
	    /// <summary>
	    /// The accessors attach handlers straight to the Read menu item, so a handler receives the
	    /// MenuItem as sender, not this form, and a cast of sender to the form would fail.
	    /// </summary>
	    public event System.EventHandler ItemReadClicked
        {
	        add{ itemRead.Click += value;}
            remove{ itemRead.Click -= value;}
        }	    
        #endregion

        #region Implementation of Form Functions
        
        /// <summary>
        /// Both boxes are ReadOnly, so these write-only setters are the only way their text
        /// changes.
        /// </summary>
        public string OperateMode1
        {
            set { txtOperateMode1.Text = value; } 
        }

        public string OperateMode2
        {
            set { txtOperateMode2.Text = value; }
        }

        public string Title
        {
            set { lblTitle.Text = value; }
        }
        #endregion
    }
}
