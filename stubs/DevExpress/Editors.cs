// Stand-in for DevExpress.XtraEditors (DevExpress WinForms): the form, user control, button, label,
// radio group and validation provider Raport2 uses, on their Windows Forms counterparts.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButton : Button
    {
        private readonly ToolTipText toolTip;

        public SimpleButton()
        {
            toolTip = new ToolTipText(this);
        }

        public string ToolTip { get { return toolTip.Text; } set { toolTip.Text = value; } }
        public string ToolTipTitle { get { return toolTip.Title; } set { toolTip.Title = value; } }
    }

    public class LabelControl : Label
    {
        private readonly ToolTipText toolTip;

        public LabelControl()
        {
            AutoSize = true;
            toolTip = new ToolTipText(this);
        }

        public string ToolTip { get { return toolTip.Text; } set { toolTip.Text = value; } }
        public string ToolTipTitle { get { return toolTip.Title; } set { toolTip.Title = value; } }
    }

    /// <summary>
    /// Raport2 uses its radio group only as a framed box for other controls.
    /// </summary>
    public class RadioGroup : Panel
    {
        public RadioGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }
    }

    /// <summary>
    /// A tooltip text and title shown for one control.
    /// </summary>
    internal sealed class ToolTipText
    {
        private readonly Control control;
        private readonly System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private string text;

        public ToolTipText(Control control)
        {
            this.control = control;
        }

        public string Text
        {
            get { return text; }
            set { text = value; toolTip.SetToolTip(control, value); }
        }

        public string Title
        {
            get { return toolTip.ToolTipTitle; }
            set { toolTip.ToolTipTitle = value ?? string.Empty; }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Checks the validation rules given to the controls of a form. Raport2 gives it none, so
    /// every form it checks is valid.
    /// </summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public bool Validate()
        {
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
