/*
 * Lists device-specific status flags as named check boxes and keeps them visible above the
 * on-screen keyboard. Outside code assigns the names with SSModFlagsNames, the flags word with
 * DeviceSpecificStatus and the heading with Title, and refreshes them when the Read menu command
 * raises ItemReadClicked. A bottom spacer panel follows the keyboard's enabled state and height,
 * and the fill-docked scrolling panel that holds the list takes the remaining space.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InterfacesLib;
using StatusCheckBoxList;

namespace Mpc1ExtendedStatusPlugin.StatusForms
{
	public class DeviceSpecificStatusDevSpecStatus : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
	    private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.MainMenu mainMenu1;
        
        private StatusCheckBoxList.StatusCheckBoxList listDeviceSpecificStatus;
	    private System.Windows.Forms.Panel panel;
	    private System.Windows.Forms.Panel panelSIP;
	    private System.Windows.Forms.MenuItem itemRead;
	    private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

        public DeviceSpecificStatusDevSpecStatus()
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
	    
	    /// <summary>
	    /// The form stores nothing itself; every setter forwards to the list, so there is nothing
	    /// to read back.
	    /// </summary>
	    public string[] SSModFlagsNames
	    {
	        set { listDeviceSpecificStatus.Items = value; } 
	    }
	    
	    public uint DeviceSpecificStatus
	    {
	        set { listDeviceSpecificStatus.Status = value; }
	    }

	    public string Title
	    {
	        set { listDeviceSpecificStatus.Title = value; }
	    }
		#endregion

	    /// <summary>
	    /// The keyboard bounds are read on every toggle, so the spacer matches a keyboard of any
	    /// height; when the keyboard is disabled, the spacer is hidden and the list panel regains
	    /// the space.
	    /// </summary>
	    private void screenKeyboard_EnabledChanged(object sender, System.EventArgs e)
	    {
	        panelSIP.Visible = screenKeyboard.Enabled;
	        panelSIP.Height = screenKeyboard.Bounds.Height;
	    }

	    /// <summary>
	    /// This pairs with the subscription in InitializeComponent, so keyboard changes no longer
	    /// resize the panels of a closed form.
	    /// </summary>
	    private void DeviceSpecificStatusDevSpecStatus_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	    {
	        screenKeyboard.EnabledChanged-=new EventHandler(screenKeyboard_EnabledChanged);
	    }

	    /// <summary>
	    /// components holds the InputPanel, so disposing it releases the keyboard object along with
	    /// the form.
	    /// </summary>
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
	        listDeviceSpecificStatus = new StatusCheckBoxList.StatusCheckBoxList();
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
	        // listDeviceSpecificStatus
	        // 
	        this.listDeviceSpecificStatus.Dock = System.Windows.Forms.DockStyle.Top;
	        this.listDeviceSpecificStatus.Location = new System.Drawing.Point(0, 0);
	        this.listDeviceSpecificStatus.Name = "listDeviceSpecificStatus";
	        this.listDeviceSpecificStatus.Size = new System.Drawing.Size(240, 265);
	        this.listDeviceSpecificStatus.Status = ((uint)(0u));
	        this.listDeviceSpecificStatus.TabIndex = 0;
	        this.listDeviceSpecificStatus.Title = "label1";
	        // 
	        // panel
	        // 
	        this.panel.AutoScroll = true;
	        this.panel.Controls.Add(this.listDeviceSpecificStatus);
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
	        // DeviceSpecificStatusDevSpecStatus
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	        this.AutoScroll = true;
	        this.ClientSize = new System.Drawing.Size(240, 268);
	        this.Controls.Add(this.panel);
	        this.Controls.Add(this.panelSIP);
	        this.Menu = this.mainMenu1;
	        this.Name = "DeviceSpecificStatusDevSpecStatus";
	        this.Closing += new System.ComponentModel.CancelEventHandler(this.DeviceSpecificStatusDevSpecStatus_Closing);
	        this.panel.ResumeLayout(false);
	        this.ResumeLayout(false);

	    }
		#endregion

	}
}
