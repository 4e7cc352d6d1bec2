/*
 * Hosts a wizard's steps in a fixed-size dialog. Next and Previous handlers attach straight to the
 * buttons' Click events, and all other content arrives through write-only properties. Cancelling
 * always goes through closing the window: the Cancel button, Escape through CancelButton and the
 * title-bar close all reach OnFormClosing, which raises CancelClicked once. CloseWizard sets the
 * closing flag first, so a close the wizard asks for is not reported as a cancel.
 */
using System;
using System.Windows.Forms;

namespace CommonWizard
{
    /// <summary>
    /// The wizard window: the step description on top, the step's view below it and the
    /// Previous, Next and Cancel buttons at the bottom.
    /// </summary>
    public class WizardView : Form, IWizardView
    {
        private Label lblStepDescription;
        private Panel pnlStep;
        private Button btnPrevious;
        private Button btnNext;
        private Button btnCancel;

        /// <summary>
        /// Set once the window is closing, so Cancel is reported at most once and never after
        /// CloseWizard.
        /// </summary>
        private bool closing;

        public WizardView()
        {
            this.InitializeComponent();
            // Cancel only closes the form; CancelClicked is raised from OnFormClosing, so every
            // way of closing reports it the same way.
            this.btnCancel.Click += delegate { this.Close(); };
        }

        private void InitializeComponent()
        {
            this.lblStepDescription = new System.Windows.Forms.Label();
            this.pnlStep = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStepDescription
            // 
            this.lblStepDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStepDescription.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblStepDescription.Location = new System.Drawing.Point(8, 8);
            this.lblStepDescription.Name = "lblStepDescription";
            this.lblStepDescription.Size = new System.Drawing.Size(304, 56);
            // 
            // pnlStep
            // 
            this.pnlStep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStep.Location = new System.Drawing.Point(8, 68);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Size = new System.Drawing.Size(304, 220);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Location = new System.Drawing.Point(74, 296);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "< Previous";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(155, 296);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next >";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(236, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // WizardView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 328);
            this.Controls.Add(this.lblStepDescription);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handlers are added to the button itself, so they receive the Next button, not the form,
        /// as sender.
        /// </summary>
        public event EventHandler NextClicked
        {
            add { this.btnNext.Click += value; }
            remove { this.btnNext.Click -= value; }
        }

        public event EventHandler PreviousClicked
        {
            add { this.btnPrevious.Click += value; }
            remove { this.btnPrevious.Click -= value; }
        }

        public event EventHandler CancelClicked;

        public string Title
        {
            set { this.Text = value; }
        }

        public string StepDescription
        {
            set { this.lblStepDescription.Text = value; }
        }

        public Control StepGui
        {
            set
            {
                // The earlier step view is removed without being disposed; a null value throws
                // after the panel has already been cleared.
                this.pnlStep.Controls.Clear();
                value.Dock = DockStyle.Fill;
                this.pnlStep.Controls.Add(value);
            }
        }

        public bool ButtonPreviousEnabled
        {
            set { this.btnPrevious.Enabled = value; }
        }

        public bool ButtonNextEnabled
        {
            set { this.btnNext.Enabled = value; }
        }

        public string ButtonNextText
        {
            set { this.btnNext.Text = value; }
        }

        public bool WizardEnabled
        {
            set { this.Enabled = value; }
        }

        public void CloseWizard()
        {
            if (this.InvokeRequired)
            {
                // Off the UI thread the call is re-posted and returns at once, so the window may
                // still be open when CloseWizard returns.
                this.BeginInvoke(new MethodInvoker(this.CloseWizard));
                return;
            }

            this.closing = true;
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!this.closing)
            {
                this.closing = true;
                if (this.CancelClicked != null)
                {
                    this.CancelClicked(this, EventArgs.Empty);
                }
            }

            base.OnFormClosing(e);
        }
    }
}
