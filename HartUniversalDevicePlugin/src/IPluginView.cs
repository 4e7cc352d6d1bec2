/*
 * Defines the contract between a view and the code that drives it: the driver pushes display
 * strings, label texts and per-field flags in through write-only properties, and learns of user
 * edits and button presses only through events. Edited text arrives as TextEventArgs, and the
 * driver reports its verdict back through the matching Changed and Invalid flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonControls;

namespace HartUniversalDevicePlugin
{
    internal interface IPluginView
    {
        #region ReadOnly TextBoxes
        /// <summary>
        /// Setters only: nothing can be read back from the view, so the driver must keep its own
        /// copy of every value it shows.
        /// </summary>
        new string DeviceId { set; }
        new string ManufacturerIdCode { set; }
        new string ManufacturerDeviceTypeCode { set; }
        new string UniversalCommandRevision { set; }
        new string TransmitterSpecCmdRev { set; }
        new string SoftwareRevision { set; }
        new string HardwareRevision { set; }
        new string DeviceFunctionFlags { set; }
        new string PrivateLabelDistributorCode { set; }

        new string NumberOfPreambles { set; }
        new string SensorSerialNumber { set; }
        new string PoolingAddress { set; }
        new string FinalAssemblyNumber { set; }
        #endregion

        #region TextBoxes

        /// <summary>
        /// Only the sensor serial number field has a read-only switch in this contract.
        /// </summary>
        new bool SensorSerialNumberReadOnly { set; }
        /// <summary>
        /// Changed and Invalid flags are kept per field.
        /// </summary>
        bool PollingAddressChanged { set; }
        bool FinalAssemblyNumberChanged { set; }
        bool NumberOfPreamblesChanged { set; }
        bool SensorSerialNumberChanged { set; }

        bool PollingAddressInvalid { set; }
        bool FinalAssemblyNumberInvalid { set; }
        bool NumberOfPreamblesInvalid { set; }
        bool SensorSerialNumberInvalid { set; }
        #endregion

        #region Events
        event EventHandler<TextEventArgs> PreamblesChange;
        event EventHandler<TextEventArgs> FinalAssemblyNumberChange;
        event EventHandler<TextEventArgs> PoolingAddressChange;
        event EventHandler<TextEventArgs> SensorSerialNumberChange;
        /// <summary>
        /// Button clicks carry no data, so the driver acts on its own stored values.
        /// </summary>
        event EventHandler OnReadBtnClicked;
        event EventHandler OnWriteBtnClicked;
        #endregion

        #region Labels
        string lblDeviceId { set; }
        string lblManufacturerIdCode { set; }
        string lblManufacturerDeviceTypeCode { set; }
        string lblNumberOfPreambles { set; }
        string lblUniversalCommandRevision { set; }
        string lblTransmitterSpecCmdRev { set; }
        string lblSoftwareRevision { set; }
        string lblHardwareRevision { set; }
        string lblDeviceFunctionFlags { set; }
        string lblSensorSerialNumber { set; }
        string lblPrivateLabelDistributorCode { set; }
        string lblPoolingAddress { set; }
        string lblFinalAssemblyNumber { set; }
        /// <summary>
        /// Lets the driver block a read or write, for example while invalid input is pending.
        /// </summary>
        bool BtnWriteEnabled { set; }
        bool BtnReadEnabled { set; }
        #endregion
    }
}
