/*
 * Modal wait dialog for file loading. A marquee bar shows activity without a known amount, and the
 * Cancel button closes the dialog with DialogResult.Cancel, which the caller treats as a cancel
 * request.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace HartProcessVariablePlugin
{
    public class ProgressForm : Form
    {
        private IContainer components;
        private ProgressBar progressBar1;
        private Button btnCancel;

        public ProgressForm()        
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressForm));
            this.progressBar1 = new ProgressBar();
            this.btnCancel = new Button();
            this.SuspendLayout();

            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = ProgressBarStyle.Marquee;

            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
