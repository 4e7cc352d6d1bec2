/*
 * Confirmation step before calibration: it shows a warning, displays a code image supplied by the
 * caller and captures what the user types. The control does not check the entry itself. The caller
 * renders an image sized to CaptchaImageWidth and CaptchaImageHeight and assigns it to
 * CaptchaImage. It then compares CaptchaString with the expected code and marks a mismatch through
 * CaptchaStringInvalid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep
{
    public class Protection : UserControl, IProtectionView
    {
        #region Private Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox captchaImage;
        private CommonControls.TextBox tbxCaptchaString;
        private System.Windows.Forms.Label lblWarning;
        #endregion

        #region Private Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.captchaImage = new System.Windows.Forms.PictureBox();
            this.tbxCaptchaString = new CommonControls.TextBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // captchaImage
            // 
            this.captchaImage.Location = new System.Drawing.Point(3, 85);
            this.captchaImage.Name = "captchaImage";
            this.captchaImage.Size = new System.Drawing.Size(234, 82);
            // 
            // tbxCaptchaString
            // 
            this.tbxCaptchaString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxCaptchaString.Bounds = new System.Drawing.Rectangle(3, 173, 234, 20);
            this.tbxCaptchaString.Capture = false;
            this.tbxCaptchaString.ClientSize = new System.Drawing.Size(234, 20);
            this.tbxCaptchaString.ContextMenu = null;
            this.tbxCaptchaString.Dock = System.Windows.Forms.DockStyle.None;
            this.tbxCaptchaString.Height = 20;
            this.tbxCaptchaString.IsChangedColor = System.Drawing.Color.Yellow;
            this.tbxCaptchaString.IsNotValidColor = System.Drawing.Color.Red;
            this.tbxCaptchaString.Left = 3;
            this.tbxCaptchaString.Location = new System.Drawing.Point(3, 173);
            this.tbxCaptchaString.Name = "tbxCaptchaString";
            this.tbxCaptchaString.Parent = this;
            this.tbxCaptchaString.ReadOnly = false;
            this.tbxCaptchaString.Size = new System.Drawing.Size(234, 20);
            this.tbxCaptchaString.TabIndex = 1;
            this.tbxCaptchaString.TabStop = true;
            this.tbxCaptchaString.Tag = null;
            this.tbxCaptchaString.Top = 173;
            this.tbxCaptchaString.Width = 234;
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(3, 9);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(234, 47);
            this.lblWarning.Text = "WARNING: this will affect sensor calibration.";
            // 
            // Protection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.tbxCaptchaString);
            this.Controls.Add(this.captchaImage);
            this.Name = "Protection";
            this.Size = new System.Drawing.Size(240, 197);
            this.ResumeLayout(false);
        }         
        #endregion

        #region Constructor
        public Protection()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        #endregion

        #region Accessors

        /// <summary>
        /// A PictureBox does not dispose an image it is given, so the caller keeps ownership of
        /// each image it assigns and of any image it replaces.
        /// </summary>
        public System.Drawing.Image CaptchaImage
        {
            get { return this.captchaImage.Image; }
            set { this.captchaImage.Image = value; }
        }

        public int CaptchaImageHeight
        {
            get { return this.captchaImage.Height; }
        }

        public int CaptchaImageWidth
        {
            get { return this.captchaImage.Width; }
        }

        public string CaptchaString
        {
            get { return this.tbxCaptchaString.Text; }
        }

        public string WarningLabel
        {
            set { this.lblWarning.Text = value; }
        }

        public Boolean CaptchaStringInvalid
        {
            set { this.tbxCaptchaString.IsNotValid = value; }
        }

        #endregion
    }
}
