/*
 * Keeps the plugin controls of the main window in its list: one row per control, labelled with
 * IGui.TabLabel (or the control's Text when it is no IGui), with " *" after the label while its
 * data are changed. Every control lies in the page from the start, hidden; under Mono its bound
 * lists take values before it is first shown only where it has a binding context of its own (the
 * pages of DALDARA2kAlwDevicePlugin and LCDConfiguratorPlugin set one). Choosing a row shows that
 * control in the window in place of the list, under a Back button that brings the list back.
 */
using System;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;

namespace Raport2_GUI.MainForm
{
    public class ManagedListItems
    {
        private SmartList list;
        private Panel page = new Panel();
        private Panel pageBody = new Panel();
        private Button btnBack = new Button();

        public ManagedListItems(SmartList list, Form form)
        {
            this.list = list;

            pageBody.Dock = DockStyle.Fill;
            pageBody.AutoScroll = true;
            btnBack.Dock = DockStyle.Top;
            btnBack.Text = "Back";
            btnBack.Click += delegate { ShowList(); };
            // The page lies where the list lies; the button is docked first, the body fills the rest.
            page.Bounds = list.Bounds;
            page.Anchor = list.Anchor;
            page.Visible = false;
            page.Controls.Add(pageBody);
            page.Controls.Add(btnBack);
            form.Controls.Add(page);

            list.Click += delegate { ShowItem(list.SelectedItem as Item); };
            list.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                    ShowItem(list.SelectedItem as Item);
            };
        }

        public void Add(Control item)
        {
            item.Visible = false;
            item.Location = new System.Drawing.Point(0, 0);
            pageBody.Controls.Add(item);
            list.Items.Add(new Item(item));
        }

        public void Remove(Control item)
        {
            if (item.Visible)
                ShowList();
            pageBody.Controls.Remove(item);
            list.Items.Remove(Find(item));
        }

        public void MarkAsChanged(Control item, bool changed)
        {
            Item row = Find(item);
            if (row != null && row.Changed != changed)
            {
                row.Changed = changed;
                list.Invalidate();
            }
        }

        private Item Find(Control item)
        {
            foreach (Item row in list.Items)
            {
                if (row.Control == item)
                    return row;
            }
            return null;
        }

        private void ShowItem(Item row)
        {
            if (row == null)
                return;
            foreach (Control control in pageBody.Controls)
                control.Visible = control == row.Control;
            page.Visible = true;
            page.BringToFront();
            list.Visible = false;
        }

        private void ShowList()
        {
            foreach (Control control in pageBody.Controls)
                control.Visible = false;
            page.Visible = false;
            list.Visible = true;
        }

        private class Item
        {
            public readonly Control Control;
            public bool Changed;

            public Item(Control control)
            {
                Control = control;
            }

            public override string ToString()
            {
                IGui gui = Control as IGui;
                string label = gui != null ? gui.TabLabel : Control.Text;
                return Changed ? label + " *" : label;
            }
        }
    }
}
