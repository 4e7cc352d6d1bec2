// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the settings objects behind
// an editor's Properties, for the look-up editor and the radio group Raport2 uses.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of one editor. Accessibility texts go straight to the editor; the appearance is
    /// applied when initialisation ends.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control owner;

        internal RepositoryItem(Control owner)
        {
            this.owner = owner;
        }

        public string AccessibleDescription
        {
            get { return owner.AccessibleDescription; }
            set { owner.AccessibleDescription = value; }
        }

        public string AccessibleName
        {
            get { return owner.AccessibleName; }
            set { owner.AccessibleName = value; }
        }

        /// <summary>
        /// The editor takes the height its font needs, which a Windows Forms editor does already.
        /// </summary>
        public bool AutoHeight { get; set; } = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Appearance.Options.UseBackColor)
                owner.BackColor = Appearance.BackColor;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(Control owner) : base(owner)
        {
        }
    }

    /// <summary>
    /// Settings of a look-up editor: the list it shows (DataSource, DisplayMember) and the field
    /// whose value it returns (ValueMember). The columns, buttons and texts are kept as given; the
    /// stand-in's list shows the DisplayMember field.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        internal RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner)
        {
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ((LookUpEdit)owner).Bind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; ((LookUpEdit)owner).Bind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; ((LookUpEdit)owner).Bind(); }
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public string NullText { get; set; } = string.Empty;
        public string NullValuePrompt { get; set; } = string.Empty;
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }
}
