using System.Windows.Forms;

namespace TableLinearizationControls
{
    /// <summary>
    /// User control with edit buttons for table editor
    /// </summary>
    public partial class UserTableEditButtonsControl : UserControl
    {
        /// <summary>
        /// User control with edit buttons for table editor
        /// </summary>
        public UserTableEditButtonsControl()
        {
            // InitializeComponent must run first because every member below reads or writes a
            // button it creates.
            InitializeComponent();

            // The designer leaves every Tag empty, so each button gets its action description
            // here, after InitializeComponent has created the buttons; setting a Tag before that
            // call would hit a null field.
            btnReadFromDevice.Tag = Properties.Resources.ReadingTableFromDevice;
            btnWriteTeDevice.Tag = Properties.Resources.WritingTableToDevice;
            btnNew.Tag = Properties.Resources.OpeningNewTable;
            btnOpen.Tag = Properties.Resources.ReadingContentOfTableFromFile;
            btnSave.Tag = Properties.Resources.SavingContentOfTableToFile;
            btnInsert.Tag = Properties.Resources.InsertingItemAtClickedPosition;
            btnRemove.Tag = Properties.Resources.RemovingItemAtClickedPosition;
            btnSort.Tag = Properties.Resources.SortingContentOfTable;
        }

        #region Delegates

        /// <summary>
        /// Occurs when teh TCM’s actual tables are read and transferred to the interface.
        /// </summary>
        public event System.EventHandler ButtonReadFromDeviceClicked
        {
            // The event has no backing field of its own; handlers attach straight to the button's
            // Click, so the sender a handler receives is the button, not this control.
            add { btnReadFromDevice.Click += value; }
            remove { btnReadFromDevice.Click -= value; }
        }

        /// <summary>
        /// Occurs when table values are written to the device.
        /// </summary>
        public event System.EventHandler ButtonWriteToDeviceClicked
        {
            // The field keeps its misspelled name btnWriteTeDevice; the public event and property
            // names are spelled correctly and both map to it.
            add { btnWriteTeDevice.Click += value; }
            remove { btnWriteTeDevice.Click -= value; }
        }

        /// <summary>
        /// Occurs when a new table is opened.
        /// </summary>
        public event System.EventHandler ButtonNewClicked
        { 
            add { btnNew.Click += value; }
            remove { btnNew.Click -= value; }
        }

        /// <summary>
        /// Occurs when an existing table is loaded.
        /// </summary>
        public event System.EventHandler ButtonOpenClicked
        {
            add { btnOpen.Click += value; }
            remove { btnOpen.Click -= value; }
        }

        /// <summary>
        /// Occurs when the table should save values to another location.
        /// </summary>
        public event System.EventHandler ButtonSaveClicked
        {
            add { btnSave.Click += value; }
            remove { btnSave.Click -= value; }
        }

        /// <summary>
        /// Occurs when a new table row is inserted.
        /// </summary>
        public event System.EventHandler ButtonInsertClicked
        {
            add { btnInsert.Click += value; }
            remove { btnInsert.Click -= value; }
        }

        /// <summary>
        /// Occurs when row of table is removed.
        /// </summary>
        public event System.EventHandler ButtonRemoveClicked
        {
            add { btnRemove.Click += value; }
            remove { btnRemove.Click -= value; }
        }

        /// <summary>
        /// Occurs when table is sorted.
        /// </summary>
        public event System.EventHandler ButtonSortClicked
        {
            add { btnSort.Click += value; }
            remove { btnSort.Click -= value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Insert Button state - Enabled or Disabled true = Enabled, false = Disabled.
        /// </summary>
        public bool InsertButtonEnabled
        {
            // This toggles Enabled, which is separate from the Visible toggle in
            // InsertButtonVisible; a hidden button can still be enabled, and a shown one can be
            // disabled.
            get { return btnInsert.Enabled; }
            set { btnInsert.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets Remove Button state - Enabled or Disabled true = Enabled, false = Disabled.
        /// </summary>
        public bool RemoveButtonEnabled
        {
            get { return btnRemove.Enabled; }
            set { btnRemove.Enabled = value; }
        }

        /// <summary>
        /// Enables or disables New Button
        /// </summary>
        [System.ComponentModel.Category("Menu"),]
        public bool NewButtonVisible
        {
            // Despite the summary, this sets Visible, not Enabled. The buttons sit in a
            // FlowLayoutPanel, so hiding one closes the gap and the buttons after it move left.
            get { return btnNew.Visible; }
            set { btnNew.Visible = value; }
        }

        /// <summary>
        /// Enables or disables Open Button
        /// </summary>
        [System.ComponentModel.Category("Menu"),]
        public bool OpenButtonVisible
        {
            get { return btnOpen.Visible; }
            set { btnOpen.Visible = value; }
        }

        /// <summary>
        /// Enables or disables Save Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool SaveButtonVisible
        {
            get { return btnSave.Visible; }
            set { btnSave.Visible = value; }
        }

        /// <summary>
        /// Enables or disables Insert Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool InsertButtonVisible
        {
            get { return btnInsert.Visible; }
            set { btnInsert.Visible = value; }
        }

        /// <summary>
        /// Enables or disables Remove Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool RemoveButtonVisible
        {
            get { return btnRemove.Visible; }
            set { btnRemove.Visible = value; }
        }

        /// <summary>
        /// Enables or disables Sort Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool SortButtonVisible
        {
            get { return btnSort.Visible; }
            set { btnSort.Visible = value; }
        }

        /// <summary>
        /// Enables or disables ReadFromDevice Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool ReadFromDeviceButtonVisible
        {
            get { return btnReadFromDevice.Visible; }
            set { btnReadFromDevice.Visible = value; }
        }

        /// <summary>
        /// Enables or disables WriteToDevice Button
        /// </summary>
        [System.ComponentModel.Category("Menu"), ]
        public bool WriteToDeviceButtonVisible
        {
            // Like the write event, this maps to btnWriteTeDevice.
            get { return btnWriteTeDevice.Visible; }
            set { btnWriteTeDevice.Visible = value; }
        }

        #endregion

    }
}
