/*
 * Shows a Bluetooth device list in a combo box bound to a BindingSource, shows device status that
 * the host pushes in through write-only properties, and turns button clicks and checkbox changes
 * into events for the host to handle. Most command events pass their subscriptions straight to a
 * button's Click event, so a handler added to PowerOff runs when that button is clicked. The
 * squawk and USB checkboxes instead raise paired On/Off events through FireEvent. The device list
 * comes from the BluetoothStream given to the constructor: known devices at construction, and an
 * area search when Refresh is clicked, with the IProgressCallback Begin/End methods showing the
 * wait cursor during the search.
 */
using System;
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using Progress;
using CommonsLib;
using BluetoothStream;

namespace QuabeVik
{
  public partial class PluginConfigControl : UserControl, IPluginGui, IProgressCallback
  {
    /// <summary>
    /// Kept after construction so the Refresh handler can run a new area search on the same stream.
    /// </summary>
    BluetoothStream.BluetoothStream _bt;

    public PluginConfigControl(BluetoothStream.BluetoothStream bt)
    {
      _bt = bt;
      // Must run before KnownDevices is assigned, because it creates the binding source that
      // setter writes to.
      this.InitializeComponent();
      //I can't fill it in infinit loop, so I do it in constructor
      KnownDevices = bt.GetKnownDevices();
      // Attached in code rather than in InitializeComponent; the Squawk setter detaches it around
      // its assignment, so only other changes to the checked state raise a squawk event.
      chbSquawk.CheckStateChanged += new EventHandler(chbSquawk_CheckStateChanged);
    }

    /// <summary>
    /// Maps the new checked state to exactly one of SquawkOn or SquawkOff.
    /// </summary>
    void chbSquawk_CheckStateChanged(object sender, EventArgs e)
    {
      if (chbSquawk.Checked)
        FireEvent(SquawkOn, sender, e);
      else
        FireEvent(SquawkOff, sender, e);
    }

    /// <summary>
    /// Write-only; replaces the binding source's list, which the combo box shows by DeviceName and
    /// selects by DeviceAddress.
    /// </summary>
    public BluetoothDeviceInfo[] KnownDevices
    {
      set
      {
        bluetoothDeviceInfoBindingSource.DataSource = value;
      }
    }
    /// <summary>
    /// Event raised when the settings are applied
    /// </summary>
    public event EventHandler Accept
    {
      add
      {
        this.btnOK.Click += value;
      }
      remove
      {
        this.btnOK.Click -= value;
      }
    }
    /// <summary>
    /// Address of the selected bluetooth device
    /// </summary>
    public string DeviceAddress
    {
      get
      {
        // The else covers only the message box; the return below runs only when nothing is
        // selected.
        if (cmbBTDevices.SelectedValue != null)
          return cmbBTDevices.SelectedValue.ToString();
        else
          MessageGenerator.DisplayMessage("You have not selected any bluetooth device!",
                                          "Bluetooth Device",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
        // Callers get this fixed string of twelve zeros rather than null, after the user has been
        // told to pick a device.
        return "000000000000";
      }
      set
      {
        // Parsed into a BluetoothAddress so it can match the DeviceAddress values of the bound
        // list; text that doesn't parse as an address makes Parse throw.
        cmbBTDevices.SelectedValue = BluetoothAddress.Parse(value);
      }
    }
    /// <summary>
    /// No code in configuration for connection. Code may add in future
    /// </summary>
    public string[] SerialPortsList { set { } }
    /// <summary>
    /// Address of the selected bluetooth device
    /// </summary>
    public string SerialPortName
    {
      // Answers the interface's port name with the selected device address, with the same message
      // and fallback string as DeviceAddress.
      get
      {
        if (cmbBTDevices.SelectedValue != null)
          return cmbBTDevices.SelectedValue.ToString();
        else
          MessageGenerator.DisplayMessage("You have not selected any bluetooth device!",
                                          "Bluetooth Device",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
        return "000000000000";
      }
      set
      {
        cmbBTDevices.SelectedValue = BluetoothAddress.Parse(value);
      }
    }
    /// <summary>
    /// No code in configuration for connection. Code may add in future
    /// </summary>
    public bool SoftwareFlowControl
    {
      // Always reports true, and the setter discards whatever the host assigns.
      get { return true; }
      set { }
    }
    /// <summary>
    /// No code in configuration for connection. Code may add in future
    /// </summary>
    public bool UseCarrierDetect
    {
      get { return false; }
      set { }
    }

    /// <summary>
    /// Recieved device name
    /// </summary>
    public string DeviceName
    {
      set { this.lblDeviceName.Text = value; }
    }

    /// <summary>
    /// Recieved date
    /// </summary>
    public string Date
    {
      set { this.lblDeviceDate.Text = value; }
    }
    /// <summary>
    /// Recieved battery level
    /// </summary>
    public int BatLevel
    {
      // ProgressBar.Value throws for values outside Minimum..Maximum; the designer sets neither,
      // so the default range 0..100 applies and a level of 120 would throw.
      set { this.lblDeviceBatteryLvl.Value = value; }
    }
    /// <summary>
    /// Recieved battery voltage
    /// </summary>
    public string BatVolt
    {
      set { this.lblDeviceBatteryU.Text = value; }
    }
    /// <summary>
    /// Recieved battery temperature
    /// </summary>
    public string BatTemperature
    {
      set { this.lblDeviceBatteryTemp.Text = value; }
    }
    /// <summary>
    /// Recieved errors status
    /// </summary>
    public string Errors
    {
      set { this.lblDeviceErrors.Text = value; }
    }
    /// <summary>
    /// Recieved flags
    /// </summary>
    public string Flags
    {
      set { this.lblDeviceFlags.Text = value; }
    }
    /// <summary>
    /// Get or set time to power off
    /// </summary>
    public string TimeToPowerOff
    {
      // Raw text with no validation; the host reads it when SetTimeToPowerOff fires.
      get { return this.txtTimeToPowerOff.Text; }
      set { this.txtTimeToPowerOff.Text = value; }
    }
    /// <summary>
    /// Recieved bluetooth ID
    /// </summary>
    public string BluetoothID
    {
      set { this.lblDeviceBluetoothId.Text = value; }
    }
    /// <summary>
    /// Recieved lost frames for status
    /// </summary>
    public string StatLostFrames
    {
      set { this.lblDeviceLostF.Text = value; }
    }
    /// <summary>
    /// Recieved preambles statistics
    /// </summary>
    public string StatPreambles
    {
      set { this.lblDevicePream.Text = value; }
    }
    /// <summary>
    /// Recieved value of squawk
    /// </summary>
    public bool Squawk
    {
      // Like USBCompliant, setting this from code raises neither SquawkOn nor SquawkOff.
      set
      {
        chbSquawk.CheckStateChanged -= new EventHandler(chbSquawk_CheckStateChanged);
        this.chbSquawk.Checked = value;
        chbSquawk.CheckStateChanged += new EventHandler(chbSquawk_CheckStateChanged);
      }
    }

    /// <summary>
    /// Set value of USB Compliant checkbox
    /// </summary>
    public bool USBCompliant
    {
      set
      {
        // The handler is detached around the assignment so a value read from the device isn't
        // raised back as a command; the box raises no USB events until this setter has run once.
        DisableCompliantChangedEvents();
        usbCompliantCheckBox.Checked = value;
        EnableCompliantChangedEvents();
      }
    }

    /// <summary>
    /// Wired to CheckStateChanged despite its name, through Enable/DisableCompliantChangedEvents
    /// only.
    /// </summary>
    private void usbCompliantCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if ( usbCompliantCheckBox.Checked )
        FireEvent(USBCompliantOn, sender, e);
      else
        FireEvent(USBCompliantOff, sender, e);
    }

    /// <summary>
    /// A field-like event is null when it has no subscribers, so the check skips the call.
    /// </summary>
    private void FireEvent(EventHandler e, Object sender, EventArgs args)
    {
      if ( e != null )
        e(sender, args);
    }

    private void EnableCompliantChangedEvents()
    {
      usbCompliantCheckBox.CheckStateChanged += new System.EventHandler(usbCompliantCheckBox_CheckedChanged);
    }

    private void DisableCompliantChangedEvents()
    {
      // Removal works with a fresh delegate because delegates with the same target and method
      // compare equal; removing one that isn't attached does nothing.
      usbCompliantCheckBox.CheckStateChanged -= new System.EventHandler(usbCompliantCheckBox_CheckedChanged);
    }
    /// <summary>
    /// Setter ignores the value.
    /// </summary>
    public bool CommunicationUSB { set { } }
    /// <summary>
    /// Event raised when the selected device changes
    /// </summary>
    public new event EventHandler ComPortChanged
    {
      add
      {
        // Fires whenever the combo box selection changes, including changes made through
        // DeviceAddress or SerialPortName.
        this.cmbBTDevices.SelectedValueChanged += value;
      }
      remove
      {
        this.cmbBTDevices.SelectedValueChanged -= value;
      }
    }
    /// <summary>
    /// Event to send READ command
    /// </summary>
    public new event EventHandler ReadStatus
    {
      add
      {
        this.btnRead.Click += value;
      }
      remove
      {
        this.btnRead.Click -= value;
      }
    }
    /// <summary>
    /// Event to send "reset stats" command
    /// </summary>
    public event EventHandler ResetErrors
    {
      add
      {
        this.btnResetStats.Click += value;
      }
      remove
      {
        this.btnResetStats.Click -= value;
      }
    }
    /// <summary>
    /// Event to send command "reset to defaults"
    /// </summary>
    public new event EventHandler ResetToDefaults
    {
      add
      {
        this.btnResetToDefaults.Click += value;
      }
      remove
      {
        this.btnResetToDefaults.Click -= value;
      }
    }
    /// <summary>
    /// Event to set time to power off
    /// </summary>
    public event EventHandler SetTimeToPowerOff
    {
      add
      {
        this.btnSetTimeToPowerOff.Click += value;
      }
      remove
      {
        this.btnSetTimeToPowerOff.Click -= value;
      }
    }

    /// <summary>
    /// Event to send command to power off squawking of bluetooth mode
    /// </summary>
    public event EventHandler SquawkOff;

    /// <summary>
    /// Event to send command to power on squawking of bluetooth mode
    /// </summary>
    public event EventHandler SquawkOn;

    /// <summary>
    /// Event to send command to turn USB protocol off
    /// </summary>
    public event EventHandler USBCompliantOff;

    /// <summary>
    /// Event to send command to turn USB protocol on
    /// </summary>
    public event EventHandler USBCompliantOn;

    /// <summary>
    /// Event to send command "power off the device"
    /// </summary>
    public event EventHandler PowerOff
    {
      add
      {
        this.btnPowerOff.Click += value;
      }
      remove
      {
        this.btnPowerOff.Click -= value;
      }
    }

    
    #region IProgressCallback
    /// <summary>
    /// Show "waiting cursor" while search isn't over
    /// </summary>
    public void Begin(int minimum, int maximum)
    {

      // The range is ignored; only the wait cursor is shown.
      Begin();
      
    }
    /// <summary>
    /// Show waiting cursor
    /// </summary>
    public void Begin()
    {
      // Cursor.Current lasts only until the message loop runs again, so it is visible only while
      // the search blocks the UI thread.
      Cursor.Current = Cursors.WaitCursor;
    }

    public void SetRange(int minimum, int maximum) { }

    public void SetText(string text) { }

    public void StepTo(int val) { }

    public void Increment(int val) { }

    /// <summary>
    /// Returns always false
    /// </summary>
    public bool IsAborting
    {
      // A search that polls this callback can never be cancelled from this control.
      get { return false; }
    }
    /// <summary>
    /// End function of search. Ending "waiting cursor"
    /// </summary>
    public void End()
    {
      
      Cursor.Current = Cursors.Default;
    }

    public void End(System.Windows.Forms.DialogResult dialogResult)
    {
      //no actions for dialog result
      End();
    }
    #endregion
    /// <summary>
    /// Event to search devices
    /// </summary>
    public event EventHandler SearchDevices
    {
      add
      {
        // btnSearchDevices_Click is attached in InitializeComponent before any host subscription,
        // so the list is refreshed before host handlers on the same click run.
        this.btnSearchDevices.Click += value;
      }
      remove
      {
        this.btnSearchDevices.Click -= value;
      }
    }

    private void btnSearchDevices_Click(object sender, EventArgs e)
    {
      Begin();//make it looks in right manner
      // Runs synchronously on the UI thread; the control doesn't respond until the search returns,
      // and the result replaces the whole list.
      KnownDevices = _bt.SearchDevicesInArea();
      End();//make it back
    }
  }
}
