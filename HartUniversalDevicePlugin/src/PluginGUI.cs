/*
 * Passive WinForms view for one HART device tab, implementing IPluginView so the presenter never
 * touches controls directly. Nine identity fields are plain read-only text boxes that only receive
 * text. Four editable fields (polling address, final assembly number, preambles, sensor serial
 * number) use CommonControls.TextBox, whose IsChanged and IsNotValid flags the presenter sets
 * after validating. Their change events are not stored here: add and remove forward straight to
 * each text box's TextChanged, so presenter handlers attach to the controls themselves. Label
 * captions are also pushed in from outside through the lbl properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using Raport2_GUI;
using Resource = HartUniversalDevicePlugin.Resources.Resource;

namespace HartUniversalDevicePlugin
{
    public partial class PluginGUI : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// InitializeComponent must run before anything else, since every view member below reads
        /// or writes a control it creates.
        /// </summary>
        public PluginGUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption and icon for the hosting tab both come from the plugin's resource file.
        /// </summary>
        public string TabLabel
        {
            get { return Resource.TabLabel; }
        }

        public Image Icon
        {
            get { return Resource.computer; }
        }

        #region IPluginView Members

        /// <summary>
        /// Identity fields only take text; unlike the four editable fields they call no
        /// PerformChangeEvent, so setting them triggers no validation in the presenter.
        /// </summary>
        string IPluginView.DeviceId { set { textBoxDeviceId.Text = value; } }
        string IPluginView.ManufacturerIdCode { set { textBoxManufacturerIdCode.Text = value; } }
        string IPluginView.ManufacturerDeviceTypeCode { set { textBoxManufacturerDeviceTypeCode.Text = value; } }
        string IPluginView.UniversalCommandRevision { set { textBoxUniversalCommandRevision.Text = value; } }
        string IPluginView.TransmitterSpecCmdRev { set { textBoxTransmitterSpecCmdRev.Text = value; } }
        string IPluginView.SoftwareRevision { set { textBoxSoftwareRevision.Text = value; } }
        string IPluginView.HardwareRevision { set { textBoxHardwareRevision.Text = value; } }
        string IPluginView.DeviceFunctionFlags { set { textBoxDeviceFunctionFlags.Text = value; } }
        string IPluginView.PrivateLabelDistributorCode { set { textBoxPrivateLabelDistributorCode.Text = value; } }

        /// <summary>
        /// After the text is assigned, PerformChangeEvent is called on the control; the same
        /// two-step pattern is used for all four editable fields whose TextChanged the presenter
        /// subscribes to.
        /// </summary>
        string IPluginView.NumberOfPreambles
        {
            set
            {
                textBoxNumberOfPreambles.Text = value;
                textBoxNumberOfPreambles.PerformChangeEvent();
            }
        }

        string IPluginView.SensorSerialNumber
        {
            set
            {
                textBoxSensorSerialNumber.Text = value;
                textBoxSensorSerialNumber.PerformChangeEvent();
            }
        }

        /// <summary>
        /// The member keeps the interface's PoolingAddress spelling but targets
        /// textBoxPollingAddress.
        /// </summary>
        string IPluginView.PoolingAddress
        {
            set
            {
                textBoxPollingAddress.Text = value;
                textBoxPollingAddress.PerformChangeEvent();
            }
        }

        string IPluginView.FinalAssemblyNumber
        {
            set
            {
                textBoxFinalAssemblyNumber.Text = value;
                textBoxFinalAssemblyNumber.PerformChangeEvent();
            }
        }

        /// <summary>
        /// Locks or unlocks only the sensor serial number box; the other editable boxes have no
        /// read-only switch here.
        /// </summary>
        bool IPluginView.SensorSerialNumberReadOnly { set { textBoxSensorSerialNumber.ReadOnly = value; } }

        /// <summary>
        /// These flags drive the control's highlighting; the designer pairs IsChanged with a yellow
        /// IsChangedColor.
        /// </summary>
        bool IPluginView.PollingAddressChanged { set { textBoxPollingAddress.IsChanged = value; } }
        bool IPluginView.FinalAssemblyNumberChanged { set { textBoxFinalAssemblyNumber.IsChanged = value; } }
        bool IPluginView.NumberOfPreamblesChanged { set { textBoxNumberOfPreambles.IsChanged = value; } }
        bool IPluginView.SensorSerialNumberChanged { set { textBoxSensorSerialNumber.IsChanged = value; } }

        /// <summary>
        /// IsNotValid is paired in the designer with a red IsNotValidColor.
        /// </summary>
        bool IPluginView.PollingAddressInvalid { set { textBoxPollingAddress.IsNotValid = value; } }
        bool IPluginView.FinalAssemblyNumberInvalid { set { textBoxFinalAssemblyNumber.IsNotValid = value; } }
        bool IPluginView.NumberOfPreamblesInvalid { set { textBoxNumberOfPreambles.IsNotValid = value; } }
        bool IPluginView.SensorSerialNumberInvalid { set { textBoxSensorSerialNumber.IsNotValid = value; } }

        /// <summary>
        /// No event field exists here; a handler added or removed through the view goes directly
        /// onto or off the text box's TextChanged.
        /// </summary>
        event EventHandler<TextEventArgs> IPluginView.PreamblesChange
        {
            add { textBoxNumberOfPreambles.TextChanged += value; }
            remove { textBoxNumberOfPreambles.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.FinalAssemblyNumberChange
        {
            add { textBoxFinalAssemblyNumber.TextChanged += value; }
            remove { textBoxFinalAssemblyNumber.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.PoolingAddressChange
        {
            add { textBoxPollingAddress.TextChanged += value; }
            remove { textBoxPollingAddress.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.SensorSerialNumberChange
        {
            add { textBoxSensorSerialNumber.TextChanged += value; }
            remove { textBoxSensorSerialNumber.TextChanged -= value; }
        }

        // The tab has no buttons of its own: the main window's Read and Write serve it.
        public event EventHandler OnReadBtnClicked;
        public event EventHandler OnWriteBtnClicked;
        /// <summary>
        /// Both setters discard their value, so enabling calls from the presenter have no effect on
        /// this control.
        /// </summary>
        public bool BtnWriteEnabled { set { } }
        public bool BtnReadEnabled { set { } }

        /// <summary>
        /// The presenter overwrites the designer's label captions with resource strings when it is
        /// constructed.
        /// </summary>
        public string lblDeviceId { set { labelDeviceId.Text = value; } }
        public string lblManufacturerIdCode { set { labelManufacturerIdCode.Text = value; } }
        public string lblManufacturerDeviceTypeCode { set { labelManufacturerDeviceTypeCode.Text = value; } }
        public string lblNumberOfPreambles { set { labelNumberOfPreambles.Text = value; } }
        public string lblUniversalCommandRevision { set { labelUniversalCommandRevision.Text = value; } }
        public string lblTransmitterSpecCmdRev { set { labelTransmitterSpecCmdRev.Text = value; } }
        public string lblSoftwareRevision { set { labelSoftwareRevision.Text = value; } }
        public string lblHardwareRevision { set { labelHardwareRevision.Text = value; } }
        public string lblDeviceFunctionFlags { set { labelDeviceFunctionFlags.Text = value; } }
        public string lblSensorSerialNumber { set { labelSensorSerialNumber.Text = value; } }
        public string lblPrivateLabelDistributorCode { set { labelPrivateLabelDistributorCode.Text = value; } }
        public string lblPoolingAddress { set { labelPollingAddress.Text = value; } }
        public string lblFinalAssemblyNumber { set { labelFinalAssemblyNumber.Text = value; } }

        #endregion
    }
}
