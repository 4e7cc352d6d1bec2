/*
 * Progress window of a run of commands (the program's data transfers, the DAC trim wizard). The
 * commands run on a worker thread that starts before ShowDialog, so the window handle is made in
 * the constructor and every call from that thread is posted to the window's thread. End closes the
 * window with the given result; an End that comes before the window is shown closes it as soon as
 * it is shown. Cancel asks the executor to stop (IsAborting), and the executor then ends the window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Progress
{
    public class ProgressWindow : Form, IProgressCallback
    {
        protected Label lblText;
        protected ProgressBar progressBar;
        protected Button btnCancel;

        private readonly ManualResetEvent abortEvent = new ManualResetEvent(false);
        private bool shown;
        private DialogResult endResult = DialogResult.None;

        public ProgressWindow()
        {
            this.InitializeComponent();
            this.btnCancel.Click += delegate { this.Abort(); };
            this.CreateHandle();
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(276, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 32);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(276, 20);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // ProgressWindow
            // 
            this.ClientSize = new System.Drawing.Size(300, 92);
            this.ControlBox = false;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #region IProgressCallback Members

        public void Begin(int minimum, int maximum)
        {
            this.SetRange(minimum, maximum);
            this.Begin();
        }

        public void Begin()
        {
            this.Post(delegate { this.progressBar.Value = this.progressBar.Minimum; });
        }

        public void SetRange(int minimum, int maximum)
        {
            this.Post(delegate
            {
                this.progressBar.Minimum = minimum;
                this.progressBar.Maximum = maximum;
            });
        }

        public void SetText(string text)
        {
            this.Post(delegate { this.lblText.Text = text; });
        }

        public void StepTo(int val)
        {
            this.Post(delegate { this.progressBar.Value = val; });
        }

        public void Increment(int val)
        {
            this.Post(delegate { this.progressBar.Increment(val); });
        }

        public bool IsAborting
        {
            get { return this.abortEvent.WaitOne(0, false); }
        }

        public void End()
        {
            this.End(DialogResult.OK);
        }

        public void End(DialogResult dialogResult)
        {
            this.Post(delegate { this.OnEnd(dialogResult); });
        }

        #endregion

        /// <summary>
        /// Runs on the window's thread when the work has ended.
        /// </summary>
        protected virtual void OnEnd(DialogResult dialogResult)
        {
            this.endResult = dialogResult;
            if (this.shown)
                this.DialogResult = dialogResult;
        }

        protected virtual void Abort()
        {
            this.abortEvent.Set();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.shown = true;
            if (this.endResult != DialogResult.None)
                this.DialogResult = this.endResult;
        }

        protected void Post(MethodInvoker action)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(action);
            else
                action();
        }
    }
}
