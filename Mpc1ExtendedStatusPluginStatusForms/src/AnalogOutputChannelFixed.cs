/*
 * Lists which analog output channels are fixed as named check boxes. Outside code feeds them
 * through AnalogOutputFixedFlagsNames, AnalogChannelFixed and Title after the Read menu command
 * raises ItemReadClicked. The list lives in a scrolling panel that fills the form, with a hidden
 * bottom spacer that takes the on-screen keyboard's height while the keyboard is enabled. Unlike
 * the other list screens, the form itself does not set AutoScroll, so only the inner panel
 * scrolls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InterfacesLib;
using StatusCheckBoxList;

namespace Mpc1ExtendedStatusPlugin.StatusForms
{
	public class AnalogOutputChannelFixed : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
	    private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.MainMenu mainMenu1;
        
        private StatusCheckBoxList.StatusCheckBoxList listAnalogChannelFixed;
	    private System.Windows.Forms.Panel panel;
	    
	    /// <summary>
	    /// The spacer starts at zero height and hidden, so the list panel first has the whole
	    /// 268-pixel client area.
	    /// </summary>
	    private System.Windows.Forms.Panel panelSIP;
	    private System.Windows.Forms.MenuItem itemRead;
	    private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

        public AnalogOutputChannelFixed()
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
	    
	    public string[] AnalogOutputFixedFlagsNames
	    {
	        set { listAnalogChannelFixed.Items = value; } 
	    }
	    
	    public uint AnalogChannelFixed
	    {
	        set { listAnalogChannelFixed.Status = value; }
	    }

	    public string Title
	    {
	        set { listAnalogChannelFixed.Title = value; }
	    }
	    #endregion

	    /// <summary>
	    /// Example: enabling a 120-pixel keyboard shows a 120-pixel spacer and leaves 148 pixels
	    /// for the list panel, which then scrolls its 265-pixel list.
	    /// </summary>
	    private void screenKeyboard_EnabledChanged(object sender, System.EventArgs e)
	    {
	        panelSIP.Visible = screenKeyboard.Enabled;
	        panelSIP.Height = screenKeyboard.Bounds.Height;
	    }

	    /// <summary>
	    /// This removes the handler added in InitializeComponent; a new delegate for the same
	    /// method on the same instance matches the original one, so the removal takes effect.
	    /// </summary>
	    private void AnalogOutputChannelFixed_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	    {
	        screenKeyboard.EnabledChanged-=new EventHandler(screenKeyboard_EnabledChanged);
	    }

	    protected override void Dispose( bool disposing )
	    {
	        if( disposing )
	        {
	            if( components != null )
	                components.Dispose();
	        }
	        base.Dispose( disposing );
	    }

	    private void InitializeComponent()
	    {
	        this.components = new System.ComponentModel.Container();
	        this.mainMenu1 = new System.Windows.Forms.MainMenu();
	        this.itemRead = new System.Windows.Forms.MenuItem();
	        listAnalogChannelFixed = new StatusCheckBoxList.StatusCheckBoxList();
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
	        this.listAnalogChannelFixed.Status = ((uint)(0u));
	        this.listAnalogChannelFixed.TabIndex = 0;
	        this.listAnalogChannelFixed.Title = "label1";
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
		#endregion

	}
}
