/*
 * Presents the instrument settings tab as a passive view: the host pushes values, unit texts,
 * captions, choice lists and changed/invalid flags in through write-only properties, and learns of
 * user edits through events wired straight onto the child controls. The selection setters search
 * the combo box's current items by code, so the matching choice list must be assigned first. Read
 * and Write raise the read and write events so the host can do the device transfer. The
 * button-enable properties notify their subscribers on every assignment, and the tab caption and
 * icon come from the plugin resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using Raport2_GUI;
using HartCommonPracticeDevicePlugin.Resources;
using Resource = HartCommonPracticeDevicePlugin.Resources.Resource;
using HartUniversalCommandsLib;
using System.Runtime.CompilerServices;

namespace HartCommonPracticeDevicePlugin
{
    internal partial class PluginGUI : UserControl, IGui, IPluginView
    {
        /// <summary>
        /// All property setters below touch controls that InitializeComponent creates, so nothing
        /// may be set on this view before the constructor finishes.
        /// </summary>
        public PluginGUI()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// The handler is added to the damping text box's own TextChanged event, not stored here,
        /// so it fires whenever that control raises the event.
        /// </summary>
        public event EventHandler<TextEventArgs> DampingValueChange
        {
            add { txtboxDampingValue.TextChanged += value; }
            remove { txtboxDampingValue.TextChanged -= value; }
        }

        /// <summary>
        /// Handlers go straight onto the combo box's ValueChanged, so they see the same change as
        /// the control itself, including selections made by the TransferFunction setter.
        /// </summary>
        public event EventHandler<ObjectEventArgs> TransferFunctionChange
        {
            add { cmbboxTransferFunc.ValueChanged += value; }
            remove { cmbboxTransferFunc.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> PVUnitsCodeChange
        {
            add { cmboxUnit.ValueChanged += value; }
            remove { cmboxUnit.ValueChanged -= value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Writes the text and then calls the control's PerformChangeEvent; the sensor-limit and
        /// minimum-span boxes set this way are read-only in the designer, so only the host fills
        /// them.
        /// </summary>
        public String DampingValue
        {
            set { txtboxDampingValue.Text = value; txtboxDampingValue.PerformChangeEvent(); }
        }        

        

        public String LowerSensorLimit
        {
            set { txboxLowerSensorLimit.Text = value; txboxLowerSensorLimit.PerformChangeEvent(); }
        }

        public String UpperSensorLimit
        {
            set { txtboxUpperSensorLimit.Text = value; txtboxUpperSensorLimit.PerformChangeEvent(); }
        }

        public String MinimumSpan
        {
            set { txtboxMinimumSpan.Text = value; txtboxMinimumSpan.PerformChangeEvent(); }
        }

        public String UpperRangeValue
        {
            set { txtboxUpperRangeValue.Text = value; txtboxUpperRangeValue.PerformChangeEvent(); }
        }

        public String LowerRangeValue
        {
            set { txtboxLowerRangeValue.Text = value; txtboxLowerRangeValue.PerformChangeEvent(); }
        }

        /// <summary>
        /// Unit labels show the designer's "?" until the host sets them; the damping unit label is
        /// fixed to "s" and has no setter.
        /// </summary>
        public String UpperSensorLimitUnit
        {
            set { lblUpperSensorLimitUnit.Text = value; }
        }

        public String LowerSensorLimitUnit
        {
            set { lblLowerSensorLimitUnit.Text = value; }
        }

        public String MinimumSpanUnit
        {
            set { lblMinimumSpanUnit.Text = value; }
        }

        public String UpperRangeValueUnit
        {
            set { lblUpperRangeValueUnit.Text = value; }
        }

        public String LowerRangeValueUnit
        {
            set { lblLowerRangeValueUnit.Text = value; }
        }

        /// <summary>
        /// The foreach casts every item to TransferFuncionStruct, so the list must hold only that
        /// type, and it is filled only by TransferFunctionDataSet.
        /// </summary>
        public TransferFunctionCodes TransferFunction
        {
            set
            {
                // The loop does not stop at a match: if two items share a code, each is selected
                // and signalled in turn and the last one stays selected; with no match the
                // selection is left as it was and no change event is raised.
                foreach (TransferFuncionStruct transferFuncion in cmbboxTransferFunc.Items)
                {
                    if (transferFuncion.Code == value)
                    {
                        cmbboxTransferFunc.SelectedItem = transferFuncion;
                        cmbboxTransferFunc.PerformChangeEvent();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the designer's binding source, which is bound only to the type and so holds no
        /// items; until this is set, the TransferFunction setter finds nothing to select.
        /// </summary>
        public TransferFuncionStruct[] TransferFunctionDataSet
        {
            set
            {
                cmbboxTransferFunc.DataSource = value;
                cmbboxTransferFunc.DisplayMember = "EnumDescription";
                cmbboxTransferFunc.ValueMember = "Code";
            }
        }

        /// <summary>
        /// Same search as TransferFunction but over UnitStruct items, so PVUnitsDataSet must be
        /// assigned before a unit code can be selected.
        /// </summary>
        public UnitsCodes PVUnits
        {
            set
            {
                foreach (UnitStruct unit in cmboxUnit.Items)
                {
                    if (unit.Code == value)
                    {
                        cmboxUnit.SelectedItem = unit;
                        cmboxUnit.PerformChangeEvent();
                    }
                }
            }
        }

        /// <summary>
        /// Display and value members are set before the data source here, so the list is bound with
        /// its members already in place.
        /// </summary>
        public UnitStruct[] PVUnitsDataSet
        {
            set
            {
                cmboxUnit.DisplayMember = "EnumDescription";
                cmboxUnit.ValueMember = "Code";
                cmboxUnit.DataSource = value;
            }
        }

        /// <summary>
        /// The changed and invalid flags drive the control highlighting; the designer sets yellow
        /// for changed and red for not valid on each of these controls.
        /// </summary>
        public Boolean DampingValueChanged
        {
            set { txtboxDampingValue.IsChanged = value; }
        }

        public Boolean DampingValueInvalid
        {
            set { txtboxDampingValue.IsNotValid = value; }
        }

        public Boolean TransferFunctionChanged
        {
            set { cmbboxTransferFunc.IsChanged = value; }
        }

        public Boolean TransferFunctionInvalid
        {
            set { cmbboxTransferFunc.IsNotValid = value; }
        }

        public Boolean PVUnitsCodeChanged
        {
            set { cmboxUnit.IsChanged = value; }
        }

        public Boolean PVUnitsCodeInvalid
        {
            set { cmboxUnit.IsNotValid = value; }
        }

        public Boolean UpperRangeValueChanged
        {
            set { txtboxUpperRangeValue.IsChanged = value; }
        }

        public Boolean UpperRangeValueInvalid
        {
            set { txtboxUpperRangeValue.IsNotValid = value; }
        }

        public Boolean LowerRangeValueChanged
        {
            set { txtboxLowerRangeValue.IsChanged = value; }
        }

        public Boolean LowerRangeValueInvalid
        {
            set { txtboxLowerRangeValue.IsNotValid = value; }
        }

        public Boolean ControlEnabled
        {
            set { }
        }

        #endregion
        /// <summary>
        /// Like the damping event, this attaches to the text box's TextChanged, so host validation
        /// can run on every edit of the range value.
        /// </summary>
        public event EventHandler<TextEventArgs> UpperRangeValueChange
        {
            add { txtboxUpperRangeValue.TextChanged += value; }
            remove { txtboxUpperRangeValue.TextChanged -= value; }
        }

        public event EventHandler<TextEventArgs> LowerRangeValueChange
        {
            add { txtboxLowerRangeValue.TextChanged += value; }
            remove { txtboxLowerRangeValue.TextChanged -= value; }
        }


        /// <summary>
        /// Wystapi przy nacisnieciu przycisku odczytu
        /// </summary>
        public event EventHandler OnReadBtnClicked
        {
            add { read += value; }
            remove { read -= value; }
        }
         
        /// <summary>
        /// Holds the handlers for OnReadBtnClicked; Read invokes it directly, so at least one
        /// handler must be subscribed before Read is called.
        /// </summary>
        private EventHandler read;
         

        /// <summary>
        /// Wystapi przy nacisnieciu przycisku zapisu
        /// </summary>
        public event EventHandler OnWriteBtnClicked
        {
            add { write += value; }
            remove { write -= value; }
        }

        /// <summary>
        /// Holds the handlers for OnWriteBtnClicked; the same rule holds for Write: subscribe
        /// first.
        /// </summary>
        private EventHandler write;
        
       
        #region Public mwthods

        /// <summary>
        /// Dane do labelki tlumienia
        /// </summary>
        public string LblDampingValue
        {
            // Captions show the designer's placeholder text, such as "lblDampingValue", until the
            // host assigns them.
            set { lblDampingValue.Text = value; }
        }


       
        /// <summary>
        /// Dane do labelki dolnej granicy zakresu pomiarowego
        /// </summary>
        public string LblLowerSensorLimit
        {
            set { lblLowerSensorLimit.Text = value; }
        } 
        
        /// <summary>
        /// Dane do labelki gornej granicy zakresu pomiarowego
        /// </summary>
        public string LblUpperSensorLimit
        {
            set { lblUpperSensorLimit.Text = value; }
        }
 	    
        /// <summary>
        /// Dane do labelki gornego zakresu
        /// </summary>
        public string LblUpperRangeValue
        {
            set { lblUpperRangeValue.Text = value; }
        }
 	    
        /// <summary>
        /// Dane do labelki dolnego zakresu
        /// </summary>
        public string LblLowerRangeValue
        {
            set { lblLowerRangeValue.Text = value; }
        }
 	    
        /// <summary>
        /// Dane do labelki funkcji transferowej
        /// </summary>
        public string LblTransferFunction
        {
            set { lblTransferFunc.Text = value; }
        }
 	    

        /// <summary>
        /// Dane do labelki Minimalnego Zakresu
        /// </summary>
        public string LblMinimumSpan
        {
            set { lblMinimumSpan.Text = value; }
        }
        
        
        /// <summary>
        /// Dane do labelki jednostki
        /// </summary>
        public string LblUnit
        {
            set { lblUnit.Text = value; }
        }

        #endregion

        #region Buttons methods

        private bool btnWriteEnabled;
        /// <summary>
        /// okresla czy przycisk do zapisu jest aktywny, przy kazdym ustawieniu wysyla zdarzenie OnBtnWriteEnabled
        /// </summary>
        public bool BtnWriteEnabled
        {
            // Returns the last assigned value; it starts as false because the field is never
            // initialised.
            get { return btnWriteEnabled; }
            set 
            { 
                btnWriteEnabled = value; 
                // The notification is sent on every assignment, even when the value is unchanged,
                // with the new bool boxed into ObjectEventArgs.
                if (writeEnabledChanged != null)
                {
                    writeEnabledChanged(this, new ObjectEventArgs(btnWriteEnabled));
                }
            }
        }
        /// <summary>
        /// Backing delegate for OnBtnWriteEnabled, guarded by the synchronized accessors below.
        /// </summary>
        private EventHandler<ObjectEventArgs> writeEnabledChanged;
        /// <summary>
        /// Zdarzenie wywyolywane w przypadku zmiany stanu dostepnosci przycisku
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
        {
            // Synchronized on an instance accessor locks on this control, so adding and removing
            // handlers from other threads cannot lose one another's updates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { writeEnabledChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { writeEnabledChanged -= value; }
        }

        /// <summary>
        /// Same pattern as BtnWriteEnabled: the value is stored, then OnBtnReadEnabled subscribers
        /// are told on every set.
        /// </summary>
        private bool btnReadEnabled;
        /// <summary>
        /// okresla czy przycisk do odczytu jest aktywny, przy kazdym ustawieniu wysyla zdarzenie OnBtnReadEnabled
        /// </summary>
        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            set 
            { 
                btnReadEnabled = value;
                if (readEnabledChanged != null)
                {
                    readEnabledChanged(this, new ObjectEventArgs(btnReadEnabled));
                }
            }
        }
        private EventHandler<ObjectEventArgs> readEnabledChanged;
        /// <summary>
        /// Zdarzenie wywyolywane w przypadku zmiany stanu dostepnosci przycisku
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{readEnabledChanged += value;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{readEnabledChanged -= value;}
        }
        #endregion

        /// <summary>
        /// The tab title and icon are taken from the plugin's resource file, so they change only
        /// when those resources do.
        /// </summary>
        public String TabLabel
        {
            get { return Resource.PluginLabel; }
        }

        public Image Icon
        {
            get { return Resource.meter_ico; }
        }

        /// <summary>
        /// Lets the host trigger a device read by raising OnReadBtnClicked with empty EventArgs and
        /// this view as sender.
        /// </summary>
        public void Read()
        {
            read(this, new EventArgs());
        }

        /// <summary>
        /// Raises OnWriteBtnClicked the same way; the host's write handler decides what is sent to
        /// the device.
        /// </summary>
        public void Write()
        {
            write(this, new EventArgs());
        }
    }
}
