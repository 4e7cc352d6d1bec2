// Stand-in for DevExpress.XtraEditors.LookUpEdit (DevExpress WinForms): a drop-down list of the
// rows of Properties.DataSource, shown by DisplayMember, whose EditValue is the ValueMember field of
// the chosen row.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ComboBox
    {
        private readonly ToolTipText toolTip;
        private IBindingList boundList;
        private object editValue;
        private bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            toolTip = new ToolTipText(this);
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// The ValueMember field of the chosen row. A value that no row has yet is kept and chosen
        /// as soon as the list holds a row with it; null chooses nothing.
        /// </summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                Choose();
                if (changed)
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ToolTip
        {
            get { return toolTip.Text; }
            set { toolTip.Text = value; }
        }

        public string ToolTipTitle
        {
            get { return toolTip.Title; }
            set { toolTip.Title = value; }
        }

        /// <summary>
        /// The given field of the chosen row, or null when no row is chosen.
        /// </summary>
        public object GetColumnValue(string fieldName)
        {
            return SelectedItem == null ? null : FilterItemOnProperty(SelectedItem, fieldName);
        }

        /// <summary>
        /// Lists the rows of the data source again, now and whenever the source list changes.
        /// </summary>
        internal void Bind()
        {
            if (boundList != null)
                boundList.ListChanged -= BoundListChanged;
            IList list = Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IList;
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += BoundListChanged;
            DisplayMember = Properties.DisplayMember;
            Fill(list);
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            Fill(boundList);
        }

        private void Fill(IList list)
        {
            filling = true;
            BeginUpdate();
            Items.Clear();
            if (list != null)
            {
                foreach (object row in list)
                    Items.Add(row);
            }
            EndUpdate();
            Choose();
            filling = false;
        }

        private void Choose()
        {
            int index = -1;
            for (int i = 0; i < Items.Count && editValue != null; i++)
            {
                if (Equals(ValueOf(Items[i]), editValue))
                {
                    index = i;
                    break;
                }
            }
            bool was = filling;
            filling = true;
            SelectedIndex = index;
            filling = was;
        }

        private object ValueOf(object row)
        {
            return Properties.ValueMember.Length == 0 ? row : FilterItemOnProperty(row, Properties.ValueMember);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // A choice made in the list (not one made from EditValue or a refill) is the new value.
            if (!filling && SelectedIndex >= 0 && !Equals(editValue, ValueOf(SelectedItem)))
            {
                editValue = ValueOf(SelectedItem);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
