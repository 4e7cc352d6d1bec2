/*
 * A tab control that lists eleven status groups and opens a detail dialog for the one picked. The
 * host fills two dictionaries through write-only setters, both keyed by the same fixed strings:
 * flag-name arrays per group, and raw values (uint bit fields, or strings for the counter and
 * operating modes). Picking a list entry creates the matching dialog, copies its names and value
 * in, and routes the dialog's Read command to ItemReadClicked, which hides the on-screen keyboard
 * and raises the read event so the host can fetch data again, then hands the open dialog the
 * values read. Every key an entry reads must be set before that entry is picked, or the lookup
 * throws KeyNotFoundException.
 */
namespace Mpc5ExtendedStatusPlugin
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using global::Mpc5ExtendedStatusPlugin.StatusForms;
    using DeviceSpecificStatusDevSpecStatus = global::Mpc1ExtendedStatusPlugin.StatusForms.DeviceSpecificStatusDevSpecStatus;
    using OperationalModes = global::Mpc1ExtendedStatusPlugin.StatusForms.OperationalModes;
    using global::Mpc5ExtendedStatusPlugin.Resources;
    using CommonControls;
    using Raport2_GUI;

    /// <summary>
    /// PluginGui class.
    /// </summary>
    public partial class PluginGui : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// Subscribers added through OnReadBtnClicked; Read invokes this delegate directly.
        /// </summary>
        private EventHandler read;
        private bool btnReadEnabled;

        /// <summary>
        /// Raised by the BtnReadEnabled setter, carrying the new state in ObjectEventArgs.
        /// </summary>
        private EventHandler<ObjectEventArgs> btnReadEnabledEvent;
        private EventHandler<ObjectEventArgs> btnWriteEnabledEvent;
        /// <summary>
        /// Holds the last value pushed for each group, boxed as object; each dialog case casts it
        /// back, so the stored type must match the cast. For example, NoOfChanges stores a string
        /// under "DeviceSpecificStatusConfChangCtr" and case 3 casts it with (string), while the
        /// flag groups store uint.
        /// </summary>
        private Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// One name array per flag group; the memory-diagnostic setter places the same array
        /// reference under four keys.
        /// </summary>
        private Dictionary<string, string[]> flagNames = new Dictionary<string, string[]>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginGui"/> class.
        /// </summary>
        public PluginGui()
        {
            this.InitializeComponent();

            // The order of these Add calls fixes list indexes 0 to 10, which
            // listBox_SelectedIndexChanged switches on; inserting or reordering an entry here
            // means renumbering the matching cases.
            this.listBox.Items.Add(Resource.AnalogOutput + " - " + Resource.ChannelFixed);
            this.listBox.Items.Add(Resource.AnalogOutput + " - " + Resource.ChannelSaturated);
            // The entries are display text only; both dictionaries are keyed by fixed literals,
            // never by these strings.
            this.listBox.Items.Add(Resource.DeviceSpecificStatus + " - " + Resource.DeviceSpecificStatus);
            this.listBox.Items.Add(Resource.DeviceSpecificStatus + " - " + Resource.ConfigurationChangesCounter);
            this.listBox.Items.Add(Resource.AnalogInputBlock + " - " + Resource.MemoryDiagnostic);
            this.listBox.Items.Add(Resource.PhysicalBlock + " - " + Resource.MemoryDiagnostic);
            this.listBox.Items.Add(Resource.PhysicalBlock + " - " + Resource.BlockDiagnostic);
            this.listBox.Items.Add(Resource.SensorBlock + " - " + Resource.MemoryDiagnostic);
            this.listBox.Items.Add(Resource.SensorBlock + " - " + Resource.BlockDiagnostic);
            this.listBox.Items.Add(Resource.TransducerBlock + " - " + Resource.MemoryDiagnostic);
            this.listBox.Items.Add(Resource.OperationalModes);
        }

        /// <summary>
        /// Sets the analog output fixed flags names.
        /// </summary>
        public string[] AnalogOutputFixedFlagsNames
        {
            set
            {
                // The indexer assignment replaces any earlier array under the key, so only the
                // most recent names are kept.
                this.flagNames["AnalogOutputChannelFixed"] = value;
            }
        }

        /// <summary>
        /// Sets the analog output saturated flags names.
        /// </summary>
        public string[] AnalogOutputSaturatedFlagsNames
        {
            set
            {
                this.flagNames["AnalogOutputChannelSaturated"] = value;
            }
        }

        /// <summary>
        /// Sets the device specific status flags names.
        /// </summary>
        public string[] SSModFlagsNames
        {
            set
            {
                this.flagNames["DeviceSpecificStatusDevSpecStatus"] = value;
            }
        }

        /// <summary>
        /// Sets the memory diagnostics block flags names.
        /// </summary>
        public string[] MemoryDiagnosticsBlockFlagsNames
        {
            set
            {
                // All four memory-diagnostic groups receive the identical array object, so their
                // dialogs show the same flag names.
                this.flagNames["AnalogInputBlockMemDiag"] = value;
                this.flagNames["PhysicalBlockMemoryDiagnostic"] = value;
                this.flagNames["SensorBlockMemDiag"] = value;
                this.flagNames["TransducerBlockMemDiag"] = value;
            }
        }

        /// <summary>
        /// Sets the physical block diagnostics flags names.
        /// </summary>
        public string[] PBDiagnosticsFlagsNames
        {
            set
            {
                this.flagNames["PhysicalBlockBlockDiagnostic"] = value;
            }
        }

        /// <summary>
        /// Sets the sensor block diagnostics flags names.
        /// </summary>
        public string[] SBDiagnosticsFlagsNames
        {
            set
            {
                this.flagNames["SensorBlockBlockDiag"] = value;
            }
        }

        /// <summary>
        /// Sets the analog channel fixed.
        /// </summary>
        public uint AnalogChannelFixed
        {
            set
            {
                // The uint is boxed here; case 0 unboxes it with (uint), which succeeds because
                // the boxed type is exactly uint.
                this.values["AnalogOutputChannelFixed"] = value;
            }
        }

        /// <summary>
        /// Sets the analog channel saturated.
        /// </summary>
        public uint AnalogChannelSaturated
        {
            set
            {
                this.values["AnalogOutputChannelSaturated"] = value;
            }
        }

        /// <summary>
        /// Sets device specific status.
        /// </summary>
        public uint DeviceSpecificStatus
        {
            set
            {
                this.values["DeviceSpecificStatusDevSpecStatus"] = value;
            }
        }

        /// <summary>
        /// Sets number of changes.
        /// </summary>
        public string NoOfChanges
        {
            set
            {
                // Kept as a string, unlike the flag groups, because case 3 passes it straight to
                // the dialog's text box.
                this.values["DeviceSpecificStatusConfChangCtr"] = value;
            }
        }

        /// <summary>
        /// Sets memory diagnostics analog input block.
        /// </summary>
        public uint MemoryDiagnosticsAnalogInputBlock
        {
            set
            {
                this.values["AnalogInputBlockMemDiag"] = value;
            }
        }

        /// <summary>
        /// Sets memory diagnostics physical block.
        /// </summary>
        public uint MemoryDiagnosticsPhysicalBlock
        {
            set
            {
                this.values["PhysicalBlockMemoryDiagnostic"] = value;
            }
        }

        /// <summary>
        /// Sets block diagnostics physical block.
        /// </summary>
        public uint BlockDiagnosticsPhysicalBlock
        {
            set
            {
                this.values["PhysicalBlockBlockDiagnostic"] = value;
            }
        }

        /// <summary>
        /// Sets memory diagnostics transducer block.
        /// </summary>
        public uint MemoryDiagnosticsTransducerBlock
        {
            set
            {
                this.values["TransducerBlockMemDiag"] = value;
            }
        }

        /// <summary>
        /// Sets memory diagnostics sensor block.
        /// </summary>
        public uint MemoryDiagnosticsSensorBlock
        {
            set
            {
                this.values["SensorBlockMemDiag"] = value;
            }
        }

        /// <summary>
        /// Sets block diagnostics sensor block.
        /// </summary>
        public uint BlockDiagnosticsSensorBlock
        {
            set
            {
                this.values["SensorBlockBlockDiag"] = value;
            }
        }

        /// <summary>
        /// Sets operate mode 1.
        /// </summary>
        public string OperateMode1
        {
            set
            {
                // Entry 10 reads both OperateMode1 and OperateMode2, so both must be set before it
                // is picked.
                this.values["OperateMode1"] = value;
            }
        }

        /// <summary>
        /// Sets operate mode 2.
        /// </summary>
        public string OperateMode2
        {
            set
            {
                this.values["OperateMode2"] = value;
            }
        }

        /// <summary>
        /// Occurs when read button clicked.
        /// </summary>
        public event EventHandler OnReadBtnClicked
        {
            add
            {
                this.read += value;
            }

            remove
            {
                this.read -= value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether BtnReadEnabled.
        /// </summary>
        public bool BtnReadEnabled
        {
            get
            {
                return this.btnReadEnabled;
            }

            set
            {
                // The field is updated before the event fires, so handlers that read
                // BtnReadEnabled see the new value; the event fires on every set, even when the
                // value is unchanged.
                this.btnReadEnabled = value;
                if (this.btnReadEnabledEvent != null)
                {
                    this.btnReadEnabledEvent(this, new ObjectEventArgs(this.btnReadEnabled));
                }
            }
        }

        /// <summary>
        /// Gets tab label.
        /// </summary>
        public string TabLabel
        {
            get { return Resource.TabLabel; }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        public System.Drawing.Image Icon
        {
            get { return global::Mpc5ExtendedStatusPlugin.Resources.Resource.preferences_desktop; }
        }

        /// <summary>
        /// Read method.
        /// </summary>
        public void Read()
        {
            // At least one handler must be attached through OnReadBtnClicked before this runs,
            // because read is invoked without a null check.
            this.read(this, new EventArgs());
        }

        /// <summary>
        /// Write method.
        /// </summary>
        public void Write()
        {
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every case follows one pattern: create the dialog, set its title, copy names and
            // value from the dictionaries, attach ItemReadClicked, show it modally, then detach
            // and dispose. ShowDialog blocks until the dialog closes, so detaching and disposing
            // happen only after the user leaves it. A missing key throws KeyNotFoundException and
            // a value of the wrong type throws InvalidCastException. SelectedIndexChanged fires
            // only when the index changes, so picking the entry that is already selected does not
            // reopen its dialog.
            switch (this.listBox.SelectedIndex)
            {
                case 0:
                    AnalogOutputChannelFixed chanF = new AnalogOutputChannelFixed();
                    chanF.Title = Resource.AnalogOutput + " - " + Resource.ChannelFixed; 
                    chanF.AnalogOutputFixedFlagsNames = this.flagNames["AnalogOutputChannelFixed"];
                    chanF.AnalogChannelFixed = (uint)this.values["AnalogOutputChannelFixed"];
                    // A Read press inside the open dialog reaches this control's ItemReadClicked
                    // and from there the host's read handlers.
                    chanF.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    chanF.ShowDialog();
                    // A new delegate instance still removes the earlier one, because delegate
                    // equality compares target and method.
                    chanF.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    chanF.Dispose();
                    break;
                case 1:
                    AnalogOutputChannelSaturated chanS = new AnalogOutputChannelSaturated();
                    chanS.Title = Resource.AnalogOutput + " - " + Resource.ChannelSaturated;
                    chanS.AnalogOutputSaturatedFlagsNames = this.flagNames["AnalogOutputChannelSaturated"];
                    chanS.AnalogChannelSaturated = (uint)this.values["AnalogOutputChannelSaturated"];
                    chanS.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    chanS.ShowDialog();
                    chanS.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    chanS.Dispose();
                    break;
                case 2:
                    DeviceSpecificStatusDevSpecStatus devSpecSt = new DeviceSpecificStatusDevSpecStatus();
                    // This title uses a literal prefix rather than the list entry text, so it
                    // differs from the entry shown in the list.
                    devSpecSt.Title = "DSS - " + Resource.DeviceSpecificStatus;
                    devSpecSt.SSModFlagsNames = this.flagNames["DeviceSpecificStatusDevSpecStatus"];
                    devSpecSt.DeviceSpecificStatus = (uint)this.values["DeviceSpecificStatusDevSpecStatus"];
                    devSpecSt.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    devSpecSt.ShowDialog();
                    devSpecSt.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    devSpecSt.Dispose();
                    break;
                case 3:
                    DeviceSpecificStatusConfChangCtr devSpecConfChanCtr = new DeviceSpecificStatusConfChangCtr();
                    devSpecConfChanCtr.Title = Resource.DeviceSpecificStatus + " - Conf. chang. stat.";
                    // Cast to string to match the type the NoOfChanges setter stores.
                    devSpecConfChanCtr.NoOfChanges = (string)this.values["DeviceSpecificStatusConfChangCtr"];
                    devSpecConfChanCtr.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    devSpecConfChanCtr.ShowDialog();
                    devSpecConfChanCtr.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    devSpecConfChanCtr.Dispose();
                    break;
                case 4:
                    AnalogInputBlockMemDiag analogInputBlockMemDiag = new AnalogInputBlockMemDiag();
                    // This title also uses a literal suffix rather than Resource.MemoryDiagnostic,
                    // unlike the other memory-diagnostic cases.
                    analogInputBlockMemDiag.Title = Resource.AnalogInputBlock + " - Mem. diagnostic";
                    analogInputBlockMemDiag.MemoryDiagnosticsBlockFlagsNames = this.flagNames["AnalogInputBlockMemDiag"];
                    analogInputBlockMemDiag.MemoryDiagnosticsAnalogInputBlock = (uint)this.values["AnalogInputBlockMemDiag"];
                    analogInputBlockMemDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    analogInputBlockMemDiag.ShowDialog();
                    analogInputBlockMemDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    analogInputBlockMemDiag.Dispose();
                    break;
                case 5:
                    PhysicalBlockMemoryDiagnostic physBlMemDiag = new PhysicalBlockMemoryDiagnostic();
                    physBlMemDiag.Title = Resource.PhysicalBlock + " - " + Resource.MemoryDiagnostic;
                    physBlMemDiag.MemoryDiagnosticsBlockFlagsNames = this.flagNames["PhysicalBlockMemoryDiagnostic"];
                    physBlMemDiag.MemoryDiagnosticsPhysicalBlock = (uint)this.values["PhysicalBlockMemoryDiagnostic"];
                    physBlMemDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    physBlMemDiag.ShowDialog();
                    physBlMemDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    physBlMemDiag.Dispose();
                    break;
                case 6:
                    PhysicalBlockBlockDiagnostic physBlBlDiag = new PhysicalBlockBlockDiagnostic();
                    physBlBlDiag.Title = Resource.PhysicalBlock + " - " + Resource.BlockDiagnostic;
                    physBlBlDiag.PBDiagnosticsFlagsNames = this.flagNames["PhysicalBlockBlockDiagnostic"];
                    physBlBlDiag.BlockDiagnosticsPhysicalBlock = (uint)this.values["PhysicalBlockBlockDiagnostic"];
                    physBlBlDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    physBlBlDiag.ShowDialog();
                    physBlBlDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    physBlBlDiag.Dispose();
                    break;
                case 7:
                    SensorBlockMemDiag senBlMemDiag = new SensorBlockMemDiag();
                    senBlMemDiag.Title = Resource.SensorBlock + " - " + Resource.MemoryDiagnostic;
                    senBlMemDiag.MemoryDiagnosticsBlockFlagsNames = this.flagNames["SensorBlockMemDiag"];
                    senBlMemDiag.MemoryDiagnosticsSensorBlock = (uint)this.values["SensorBlockMemDiag"];
                    senBlMemDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    senBlMemDiag.ShowDialog();
                    senBlMemDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    senBlMemDiag.Dispose();
                    break;
                case 8:
                    SensorBlockBlockDiag senBlBlDiag = new SensorBlockBlockDiag();
                    senBlBlDiag.Title = Resource.SensorBlock + " - " + Resource.BlockDiagnostic;
                    senBlBlDiag.SBDiagnosticsFlagsNames = this.flagNames["SensorBlockBlockDiag"];
                    senBlBlDiag.BlockDiagnosticsSensorBlock = (uint)this.values["SensorBlockBlockDiag"];
                    senBlBlDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    senBlBlDiag.ShowDialog();
                    senBlBlDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    senBlBlDiag.Dispose();
                    break;
                case 9:
                    TransducerBlockMemDiag tranBlMemDiag = new TransducerBlockMemDiag();
                    tranBlMemDiag.Title = Resource.TransducerBlock + " - " + Resource.MemoryDiagnostic;
                    tranBlMemDiag.MemoryDiagnosticsBlockFlagsNames = this.flagNames["TransducerBlockMemDiag"];
                    tranBlMemDiag.MemoryDiagnosticsTransducerBlock = (uint)this.values["TransducerBlockMemDiag"];
                    tranBlMemDiag.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    tranBlMemDiag.ShowDialog();
                    tranBlMemDiag.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    tranBlMemDiag.Dispose();
                    break;
                case 10:
                    OperationalModes opModes = new OperationalModes();
                    opModes.Title = Resource.OperationalModes;
                    // Both operating-mode values are cast to string; if either key is absent the
                    // dialog is never shown.
                    opModes.OperateMode1 = (string)this.values["OperateMode1"];
                    opModes.OperateMode2 = (string)this.values["OperateMode2"];
                    opModes.ItemReadClicked += new EventHandler(this.ItemReadClicked);
                    opModes.ShowDialog();
                    opModes.ItemReadClicked -= new EventHandler(this.ItemReadClicked);
                    opModes.Dispose();
                    break;
                // Reached when SelectedIndex is -1, which happens when the selection is cleared;
                // no dialog opens.
                default:
                    break;
            }
        }

        private void ItemReadClicked(object sender, EventArgs e)
        {
            // The on-screen input panel is closed before the read starts, so it does not stay over
            // the tab while data is fetched.
            this.screenKeyboard.Enabled = false;
            this.Read();

            // The read is done when Read returns, so the open dialog is given the values just
            // read, as the case that opened it gave it the earlier ones.
            Form dialog = ((MenuItem)sender).GetMainMenu().GetForm();
            switch (this.listBox.SelectedIndex)
            {
                case 0:
                    ((AnalogOutputChannelFixed)dialog).AnalogChannelFixed = (uint)this.values["AnalogOutputChannelFixed"];
                    break;
                case 1:
                    ((AnalogOutputChannelSaturated)dialog).AnalogChannelSaturated = (uint)this.values["AnalogOutputChannelSaturated"];
                    break;
                case 2:
                    ((DeviceSpecificStatusDevSpecStatus)dialog).DeviceSpecificStatus = (uint)this.values["DeviceSpecificStatusDevSpecStatus"];
                    break;
                case 3:
                    ((DeviceSpecificStatusConfChangCtr)dialog).NoOfChanges = (string)this.values["DeviceSpecificStatusConfChangCtr"];
                    break;
                case 4:
                    ((AnalogInputBlockMemDiag)dialog).MemoryDiagnosticsAnalogInputBlock = (uint)this.values["AnalogInputBlockMemDiag"];
                    break;
                case 5:
                    ((PhysicalBlockMemoryDiagnostic)dialog).MemoryDiagnosticsPhysicalBlock = (uint)this.values["PhysicalBlockMemoryDiagnostic"];
                    break;
                case 6:
                    ((PhysicalBlockBlockDiagnostic)dialog).BlockDiagnosticsPhysicalBlock = (uint)this.values["PhysicalBlockBlockDiagnostic"];
                    break;
                case 7:
                    ((SensorBlockMemDiag)dialog).MemoryDiagnosticsSensorBlock = (uint)this.values["SensorBlockMemDiag"];
                    break;
                case 8:
                    ((SensorBlockBlockDiag)dialog).BlockDiagnosticsSensorBlock = (uint)this.values["SensorBlockBlockDiag"];
                    break;
                case 9:
                    ((TransducerBlockMemDiag)dialog).MemoryDiagnosticsTransducerBlock = (uint)this.values["TransducerBlockMemDiag"];
                    break;
                case 10:
                    ((OperationalModes)dialog).OperateMode1 = (string)this.values["OperateMode1"];
                    ((OperationalModes)dialog).OperateMode2 = (string)this.values["OperateMode2"];
                    break;
            }
        }

        #region IGui Members

        /// <summary>
        /// Subscribers stored here are invoked by the BtnReadEnabled setter each time it is
        /// assigned.
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
        {
            add
            {
                this.btnReadEnabledEvent += value;
            }
            remove
            {
                this.btnReadEnabledEvent -= value;
            }
        }

        public bool BtnWriteEnabled
        {
            get
            {
                // Always false: this tab offers no write, matching the empty Write method.
                return false;
            }
        }

        /// <summary>
        /// Subscribers are stored, but the shown code has no setter for BtnWriteEnabled that would
        /// raise this event.
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
        {
            add
            {
                this.btnWriteEnabledEvent += value;
            }
            remove
            {
                this.btnWriteEnabledEvent -= value;
            }
        }
        #endregion
    }

    #region Designer Auto Generated
    public partial class PluginGui
    {
        /// <summary>
        /// Owns the InputPanel created in InitializeComponent, so disposing the container also
        /// releases the keyboard panel.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ListBox listBox;
        private Label label1;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="disposing">Indicates disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The container is created first because the InputPanel is constructed with it. The
        /// selection handler is wired here, before the constructor fills the list; adding items
        /// does not change SelectedIndex, so no dialog opens during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBox = new ListBox();
            this.label1 = new Label();
            this.screenKeyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();

            // listBox
            this.listBox.Location = new System.Drawing.Point(0, 28);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(310, 226);
            this.listBox.TabIndex = 0;
            this.listBox.SelectedIndexChanged += new EventHandler(this.listBox_SelectedIndexChanged);

            // label1
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 20);
            this.label1.Text = "Select item";

            // PluginGui
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(159, 226);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
