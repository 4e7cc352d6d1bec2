namespace Raport2_GUI.ModemConfigForm
{
    partial class ModemConfigView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemConfigView));
            this.popupComboBox = new PopupControl.PopupComboBox();
            this.lookUpProtocols = new DevExpress.XtraEditors.LookUpEdit();
            this.protocolsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modemConfigDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpModems = new DevExpress.XtraEditors.LookUpEdit();
            this.modemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblConfig = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblProtocol = new DevExpress.XtraEditors.LabelControl();
            this.lblModem = new DevExpress.XtraEditors.LabelControl();
            this.validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpProtocols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemConfigDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpModems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
            this.SuspendLayout();
            // 
            // popupComboBox
            // 
            resources.ApplyResources(this.popupComboBox, "popupComboBox");
            this.popupComboBox.DropDownControl = null;
            this.popupComboBox.FormattingEnabled = true;
            this.popupComboBox.Name = "popupComboBox";
            this.popupComboBox.Click += new System.EventHandler(this.popupComboBox_Click);
            // 
            // lookUpProtocols
            // 
            resources.ApplyResources(this.lookUpProtocols, "lookUpProtocols");
            this.lookUpProtocols.Name = "lookUpProtocols";
            this.lookUpProtocols.Properties.AccessibleDescription = resources.GetString("lookUpProtocols.Properties.AccessibleDescription");
            this.lookUpProtocols.Properties.AccessibleName = resources.GetString("lookUpProtocols.Properties.AccessibleName");
            this.lookUpProtocols.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpProtocols.Properties.AutoHeight")));
            this.lookUpProtocols.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpProtocols.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpProtocols.Properties.Buttons"))))});
            this.lookUpProtocols.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpProtocols.Properties.Columns"), resources.GetString("lookUpProtocols.Properties.Columns1"), ((int)(resources.GetObject("lookUpProtocols.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpProtocols.Properties.Columns3"))), global::Raport2_GUI.Properties.Resources.BackButtonToolTip, ((bool)(resources.GetObject("lookUpProtocols.Properties.Columns4"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpProtocols.Properties.Columns5"))))});
            this.lookUpProtocols.Properties.DataSource = this.protocolsBindingSource;
            this.lookUpProtocols.Properties.DisplayMember = "name";
            this.lookUpProtocols.Properties.NullText = resources.GetString("lookUpProtocols.Properties.NullText");
            this.lookUpProtocols.Properties.NullValuePrompt = resources.GetString("lookUpProtocols.Properties.NullValuePrompt");
            this.lookUpProtocols.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("lookUpProtocols.Properties.NullValuePromptShowForEmptyValue")));
            this.lookUpProtocols.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpProtocols.Properties.ShowFooter = false;
            this.lookUpProtocols.Properties.ValueMember = "name";
            this.lookUpProtocols.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lookUpProtocols.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            // 
            // protocolsBindingSource
            // 
            this.protocolsBindingSource.DataMember = "Protocols";
            this.protocolsBindingSource.DataSource = this.modemConfigDataSetBindingSource;
            // 
            // modemConfigDataSetBindingSource
            // 
            this.modemConfigDataSetBindingSource.DataSource = typeof(Raport2_Application.ModemConfigForm.ModemConfigDataSet);
            // 
            // lookUpModems
            // 
            resources.ApplyResources(this.lookUpModems, "lookUpModems");
            this.lookUpModems.Name = "lookUpModems";
            this.lookUpModems.Properties.AccessibleDescription = resources.GetString("lookUpModems.Properties.AccessibleDescription");
            this.lookUpModems.Properties.AccessibleName = resources.GetString("lookUpModems.Properties.AccessibleName");
            this.lookUpModems.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpModems.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpModems.Properties.AutoHeight")));
            this.lookUpModems.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpModems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpModems.Properties.Buttons"))))});
            this.lookUpModems.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpModems.Properties.Columns"), resources.GetString("lookUpModems.Properties.Columns1"), ((int)(resources.GetObject("lookUpModems.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpModems.Properties.Columns3"))), global::Raport2_GUI.Properties.Resources.BackButtonToolTip, ((bool)(resources.GetObject("lookUpModems.Properties.Columns4"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpModems.Properties.Columns5")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpModems.Properties.Columns6"), resources.GetString("lookUpModems.Properties.Columns7"), ((int)(resources.GetObject("lookUpModems.Properties.Columns8"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpModems.Properties.Columns9"))), global::Raport2_GUI.Properties.Resources.BackButtonToolTip, ((bool)(resources.GetObject("lookUpModems.Properties.Columns10"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpModems.Properties.Columns11")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpModems.Properties.Columns12"), resources.GetString("lookUpModems.Properties.Columns13"), ((int)(resources.GetObject("lookUpModems.Properties.Columns14"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpModems.Properties.Columns15"))), global::Raport2_GUI.Properties.Resources.BackButtonToolTip, ((bool)(resources.GetObject("lookUpModems.Properties.Columns16"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpModems.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpModems.Properties.Columns18"), resources.GetString("lookUpModems.Properties.Columns19"), ((int)(resources.GetObject("lookUpModems.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpModems.Properties.Columns21"))), global::Raport2_GUI.Properties.Resources.BackButtonToolTip, ((bool)(resources.GetObject("lookUpModems.Properties.Columns22"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpModems.Properties.Columns23"))))});
            this.lookUpModems.Properties.DataSource = this.modemsBindingSource;
            this.lookUpModems.Properties.DisplayMember = "title";
            this.lookUpModems.Properties.HideSelection = false;
            this.lookUpModems.Properties.NullText = resources.GetString("lookUpModems.Properties.NullText");
            this.lookUpModems.Properties.NullValuePrompt = resources.GetString("lookUpModems.Properties.NullValuePrompt");
            this.lookUpModems.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("lookUpModems.Properties.NullValuePromptShowForEmptyValue")));
            this.lookUpModems.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpModems.Properties.ShowFooter = false;
            this.lookUpModems.Properties.ValueMember = "fullName";
            this.lookUpModems.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lookUpModems.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lookUpModems.EditValueChanged += new System.EventHandler(this.lookUpModems_EditValueChanged);
            // 
            // modemsBindingSource
            // 
            this.modemsBindingSource.DataMember = "Modems";
            this.modemsBindingSource.DataSource = this.modemConfigDataSetBindingSource;
            // 
            // lblConfig
            // 
            resources.ApplyResources(this.lblConfig, "lblConfig");
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lblConfig.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.btnCancel.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.btnOK.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblProtocol
            // 
            resources.ApplyResources(this.lblProtocol, "lblProtocol");
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lblProtocol.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            // 
            // lblModem
            // 
            resources.ApplyResources(this.lblModem, "lblModem");
            this.lblModem.Name = "lblModem";
            this.lblModem.ToolTip = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            this.lblModem.ToolTipTitle = global::Raport2_GUI.Properties.Resources.BackButtonToolTip;
            // 
            // ModemConfigView
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.popupComboBox);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.lookUpProtocols);
            this.Controls.Add(this.lookUpModems);
            this.Controls.Add(this.lblModem);
            this.Controls.Add(this.lblProtocol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModemConfigView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.ModemConfigView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpProtocols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemConfigDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpModems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblProtocol;
        private DevExpress.XtraEditors.LabelControl lblModem;
        private DevExpress.XtraEditors.LabelControl lblConfig;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validator;
        private DevExpress.XtraEditors.LookUpEdit lookUpModems;
        private DevExpress.XtraEditors.LookUpEdit lookUpProtocols;
        private PopupControl.Popup popupConfig;
        private PopupControl.PopupComboBox popupComboBox;
        private System.Windows.Forms.BindingSource protocolsBindingSource;
        private System.Windows.Forms.BindingSource modemConfigDataSetBindingSource;
        private System.Windows.Forms.BindingSource modemsBindingSource;
    }
}
