/*
 * Search dialog: the progress window of the identification commands with the list of the devices
 * that answered. The search ending with OK only stops the progress and lets the user choose a
 * device; OK raises OnChooseDevice (the presenter reads SelectedDeviceIndex) and closes with OK.
 * Cancel stops the search and raises OnAbort; the dialog closes with Cancel once the search has
 * ended. The search ending with Cancel (nothing found) closes it.
 */
using System;
using System.Windows.Forms;
using Raport2_Application.Search;
using Raport2_GUI.Progress;

namespace Raport2_GUI.Search
{
    public class SearchDialog : ProgressWindow, ISearchView
    {
        private ListBox lbxDevices;
        private Button btnOK;
        private bool ended;

        public SearchDialog()
        {
            this.InitializeComponent();
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
        }

        private void InitializeComponent()
        {
            this.lbxDevices = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // The progress window's text, bar and Cancel button go under the list.
            this.lblText.Location = new System.Drawing.Point(12, 169);
            this.progressBar.Location = new System.Drawing.Point(12, 192);
            this.btnCancel.Location = new System.Drawing.Point(213, 220);
            // 
            // lbxDevices
            // 
            this.lbxDevices.IntegralHeight = false;
            this.lbxDevices.Location = new System.Drawing.Point(12, 12);
            this.lbxDevices.Name = "lbxDevices";
            this.lbxDevices.Size = new System.Drawing.Size(276, 150);
            this.lbxDevices.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(132, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // SearchDialog
            // 
            this.Controls.Add(this.lbxDevices);
            this.Controls.Add(this.btnOK);
            // The title first: a caption added after the size would take its height from the list.
            this.Text = "Search";
            this.ClientSize = new System.Drawing.Size(300, 252);
            this.Name = "SearchDialog";
            this.ResumeLayout(false);
        }

        #region ISearchView Members

        public int SelectedDeviceIndex
        {
            get { return this.lbxDevices.SelectedIndex; }
        }

        public void AddDevice(string name)
        {
            this.Post(delegate
            {
                this.lbxDevices.Items.Add(name);
                if (this.lbxDevices.SelectedIndex < 0)
                    this.lbxDevices.SelectedIndex = 0;
            });
        }

        public bool OKButtonEnabled
        {
            set { this.btnOK.Enabled = value; }
        }

        public string Warning
        {
            get { return SearchRes.Warning; }
        }

        public string ExceptionIn
        {
            get { return SearchRes.ExceptionIn; }
        }

        public string Error
        {
            get { return SearchRes.Error; }
        }

        public event EventHandler OnChooseDevice;

        public event EventHandler OnAbort;

        #endregion

        protected override void OnEnd(DialogResult dialogResult)
        {
            this.ended = true;
            if (dialogResult == DialogResult.OK && !this.IsAborting)
            {
                this.progressBar.Value = this.progressBar.Maximum;
                this.btnOK.Enabled = this.lbxDevices.Items.Count > 0;
            }
            else
            {
                base.OnEnd(this.IsAborting ? DialogResult.Cancel : dialogResult);
            }
        }

        protected override void Abort()
        {
            base.Abort();
            if (this.OnAbort != null)
                this.OnAbort(this, EventArgs.Empty);
            if (this.ended)
                this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lbxDevices.SelectedIndex < 0)
                return;
            if (this.OnChooseDevice != null)
                this.OnChooseDevice(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
        }
    }
}
