/*
 * Dialog showing the two operating-mode strings in read-only text boxes under a title label; its
 * Read menu command is exposed as ItemReadClicked.
 */
using System;
using System.Windows.Forms;

namespace Mpc3ExtendedStatusPlugin.StatusForms
{
    public partial class OperationalModes : Form
    {
        /// <summary>
        /// Subscriptions go straight to the Read menu item's Click event; the form keeps no handler
        /// list of its own.
        /// </summary>
        public event EventHandler ItemReadClicked
        {
            add { itemRead.Click += value; }
            remove { itemRead.Click -= value; }
        }

        public OperationalModes()
        {
            InitializeComponent();
        }

        public string OperateMode1
        {
            set { txtOperateMode1.Text = value; }
        }

        public string OperateMode2
        {
            set { txtOperateMode2.Text = value; }
        }

        public string Title
        {
            set { lblTitle.Text = value; }
        }
    }
}
