namespace HartDeviceDescriptionPlugin
{
    partial class PluginGUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelTag;
        private System.Windows.Forms.Label labelDescriptor;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelDate;
        private CommonControls.TextBox textBoxTag;
        private CommonControls.TextBox textBoxDescriptor;
        private CommonControls.TextBox textBoxMessage;
        private CommonControls.DateTimePicker2 myDateTimePicker;
        private CommonControls.TextBox textBoxDate;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTag = new System.Windows.Forms.Label();
            this.labelDescriptor = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.myDateTimePicker = new CommonControls.DateTimePicker2();
            this.textBoxMessage = new CommonControls.TextBox();
            this.textBoxDescriptor = new CommonControls.TextBox();
            this.textBoxTag = new CommonControls.TextBox();
            this.textBoxDate = new CommonControls.TextBox();
            this.SuspendLayout();

            this.labelTag.Location = new System.Drawing.Point(3, 16);
            this.labelTag.Name = "labelTag";
            this.labelTag.Size = new System.Drawing.Size(76, 20);
            this.labelTag.Text = "Tag";

            this.labelDescriptor.Location = new System.Drawing.Point(3, 43);
            this.labelDescriptor.Name = "labelDescriptor";
            this.labelDescriptor.Size = new System.Drawing.Size(74, 20);
            this.labelDescriptor.Text = "Descriptor";

            this.labelMessage.Location = new System.Drawing.Point(3, 71);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(76, 20);
            this.labelMessage.Text = "Message";

            this.labelDate.Location = new System.Drawing.Point(3, 97);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(74, 20);
            this.labelDate.Text = "Date";

            // 
            // myDateTimePicker
            // 
            this.myDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.myDateTimePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.myDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker.IsChangedColor = System.Drawing.Color.Yellow;
            this.myDateTimePicker.IsNotValidColor = System.Drawing.Color.Red;
            this.myDateTimePicker.Location = new System.Drawing.Point(233, 94);
            this.myDateTimePicker.Name = "myDateTimePicker";
            this.myDateTimePicker.Size = new System.Drawing.Size(16, 22);
            this.myDateTimePicker.TabIndex = 17;
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMessage.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxMessage.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxMessage.Location = new System.Drawing.Point(85, 69);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(164, 21);
            this.textBoxMessage.TabIndex = 10;
            // 
            // textBoxDescriptor
            // 
            this.textBoxDescriptor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescriptor.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxDescriptor.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxDescriptor.Location = new System.Drawing.Point(85, 42);
            this.textBoxDescriptor.Name = "textBoxDescriptor";
            this.textBoxDescriptor.Size = new System.Drawing.Size(164, 21);
            this.textBoxDescriptor.TabIndex = 9;
            // 
            // textBoxTag
            // 
            this.textBoxTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTag.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxTag.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxTag.Location = new System.Drawing.Point(85, 16);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new System.Drawing.Size(164, 21);
            this.textBoxTag.TabIndex = 8;
            // 
            // textBoxDate
            // 
            this.textBoxDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDate.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxDate.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxDate.Location = new System.Drawing.Point(85, 95);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.ReadOnly = true;
            this.textBoxDate.Size = new System.Drawing.Size(142, 21);
            this.textBoxDate.TabIndex = 22;

            // 
            // PluginGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxDate);
            this.Controls.Add(this.myDateTimePicker);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.textBoxDescriptor);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelDescriptor);
            this.Controls.Add(this.labelTag);
            this.Name = "PluginGUI";
            this.Size = new System.Drawing.Size(252, 279);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
