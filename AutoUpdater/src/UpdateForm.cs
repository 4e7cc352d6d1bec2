/*
 * Implements IInstallerView as a WinForms window. A read-only rich text box logs progress, a label
 * holds a header, and the OK button is enabled when the work finishes. Each public method checks
 * InvokeRequired. When called from the worker thread, it runs its private counterpart on the
 * control's thread through a synchronous Invoke, and the caller waits until the UI change is done.
 */
using System;
using System.Windows.Forms;
using AutoUpdater.Properties;
namespace AutoUpdater
{
    public partial class UpdateForm : Form, IInstallerView
    {
        public UpdateForm()
        {
            InitializeComponent();
        }

        public void AddItem(string itemName)
        {
            if (this.list.InvokeRequired)
            {
                this.list.Invoke(new UpdateTextCallback(this.AppendText),
                    new object[] { itemName });
            }
            else
            {
                this.AppendText(itemName);
            }
        }

        public void AddHItem(string hitemName)
        {
            // Surrounds the header with line breaks; together with the one AppendText adds, each
            // header gets a blank line before and after it.
            hitemName = Environment.NewLine + hitemName + Environment.NewLine;
            if (this.list.InvokeRequired)
            {
                this.list.Invoke(new UpdateTextCallback(this.AppendText),
                    new object[] { hitemName });
            }
            else
            {
                this.AppendText(hitemName);
            }
        }

        private void AppendText(string text)
        {
            try
            {
                // Every entry ends with a line break. Exceptions from appending are discarded, so
                // a logging failure never reaches the calling thread.
                this.list.AppendText(text + Environment.NewLine);
            }
            catch (Exception)
            {

            }
        }

        public void SetHeaderText(string headerText)
        {
            if (this.list.InvokeRequired)
            {
                // Reuses the string delegate type, since SetHeader has the same signature as
                // AppendText.
                this.list.Invoke(new UpdateTextCallback(this.SetHeader), new object[] { headerText });
            }
            else
            {
                this.SetHeader(headerText);
            }
        }

        private void SetHeader(string headerText)
        {
            this.lblDescription.Text = headerText;
        }

        public void BtnOkEnable()
        {
            if (this.btnOk.InvokeRequired)
            {
                this.btnOk.Invoke((MethodInvoker)this.SetBtnOkEnable);
            }
            else
            {
                this.SetBtnOkEnable();
            }
        }

        private void SetBtnOkEnable()
        {
            this.btnOk.Enabled = true;
        }

        delegate void UpdateTextCallback(string text);

        #region IInstallerView Members

        /// <summary>
        /// Maps the view's events onto the form's Shown event and the OK button's Click, so
        /// subscribers attach directly to those underlying events.
        /// </summary>
        public event EventHandler ShownView
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        public event EventHandler OkClicked
        {
            add { this.btnOk.Click += value; }
            remove { this.btnOk.Click -= value; }
        }

        public void ShowView()
        {
            if (this.InvokeRequired)
            {
                // Re-enters ShowView on the form's thread, where InvokeRequired is false and Show
                // runs.
                this.Invoke((MethodInvoker)this.ShowView);
            }
            else
            {
                this.Show();
            }
        }
        #endregion
    }
}
