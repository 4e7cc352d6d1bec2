// Stand-in for PopupControl.PopupComboBox (PopupControl library): a ComboBox whose drop-down shows
// DropDownControl in a Popup instead of a list.
using System;
using System.Windows.Forms;

namespace PopupControl
{
    public class PopupComboBox : ComboBox
    {
        private Control dropDownControl;
        private Popup popup;

        public PopupComboBox()
        {
            // The own list stays empty and as small as it can be.
            DropDownHeight = 1;
            IntegralHeight = false;
        }

        public Control DropDownControl
        {
            get { return dropDownControl; }
            set
            {
                dropDownControl = value;
                popup = value == null ? null : new Popup(value);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (popup != null)
                popup.Show(this);
        }
    }
}
