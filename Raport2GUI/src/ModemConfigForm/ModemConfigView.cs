/*
 * A modal form that binds two lookup lists to the Modems and Protocols tables of a supplied
 * dataset and raises OnModem whenever the modem choice changes. A control passed to SetConfigGui
 * is hosted in a pop-up opened from the status box. Its buttons that carry a DialogResult close
 * the pop-up, and an OK button also raises OnConfig and marks the settings as changed. The form's
 * own OK button validates the input, raises OnAccept with that flag and then closes with OK.
 * SelectModemPlugin must come before the form loads, because its value is applied only in the Load
 * handler.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Raport2_Application.ModemConfigForm;
using InterfacesLib;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace Raport2_GUI.ModemConfigForm
{
    partial class ModemConfigView : DevExpress.XtraEditors.XtraForm, IModemConfigView
    {
        /// <summary>
        /// Holds the ToString text of the plugin given to SelectModemPlugin; the Load handler
        /// copies it into the modem list.
        /// </summary>
        private string m_modem = null;
        /// <summary>
        /// Only ever set to true, so one OK click in any pop-up makes OnAccept report a change for
        /// the rest of this form's life.
        /// </summary>
        private bool isConfigChange = false;
        private HelpProvider helpProvider1 = new HelpProvider();

        public ModemConfigView()
        {
            InitializeComponent();

            if (Debugger.IsAttached)
            {
                helpProvider1.HelpNamespace = ("..\\..\\Help\\Raport2.chm");
            }
            else
            {
                helpProvider1.HelpNamespace = ("Raport2.chm");
            }
            helpProvider1.SetHelpKeyword(this, "tasks\\ChangeSettings.html");
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
        }

        public void SetStatus(string status)
        {
            this.popupComboBox.Text = status;
        }

        public string GetSelectedModemPlugin()
        {
            // Reads the fullName column of the selected row, which is also the list's ValueMember;
            // a non-string value comes back as null.
            return lookUpModems.GetColumnValue("fullName") as String;
        }

        public string GetSelectedProtocol()
        {
            return lookUpProtocols.Text;
        }

        void IModemConfigView.SelectModemPlugin(IModemPlugin plugin)
        {
            try
            {
                // An exception from the plugin's ToString is swallowed, and the earlier value
                // stays in place.
                if (plugin != null) m_modem = plugin.ToString();
            }
            catch
            {
            }
        }

        void IModemConfigView.SelectProtocol(string protocol)
        {
            // An empty string leaves the current choice and prompt as they are.
            if (protocol != string.Empty)
            {
                lookUpProtocols.EditValue = protocol;
                lookUpProtocols.Properties.NullValuePrompt = protocol;
            }
        }

        void IModemConfigView.SetData(ModemConfigDataSet dataset)
        {
            this.modemConfigDataSetBindingSource.DataSource = dataset;
            // Mono's BindingSource reads its DataMember only when the member is set, not when the
            // parent's data change: set the lists' members again.
            this.modemsBindingSource.DataMember = "Modems";
            this.protocolsBindingSource.DataMember = "Protocols";
        }

        public event EventHandler OnConfig;
        event EventHandler IModemConfigView.OnConfig
        {
            add { this.OnConfig += value; }
            remove { this.OnConfig -= value; }
        }

        public event EventHandler OnModem;
        event EventHandler IModemConfigView.OnModem
        {
            add { this.OnModem += value; }
            remove { this.OnModem -= value; }
        }

        public event EventHandler<BoolEventArgs> OnAccept;
        event EventHandler<BoolEventArgs> IModemConfigView.OnAccept
        {
            add { this.OnAccept += value; }
            remove { this.OnAccept -= value; }
        }

        void IModemConfigView.SetConfigGui(Control GUI, string status)
        {
            if (GUI != null)
            {
                // Each call builds a fresh pop-up around the control, while a null control keeps
                // the earlier pop-up and status.
                if (this.popupConfig != null) this.popupConfig.Dispose();
                this.popupConfig = new global::PopupControl.Popup(GUI);
                this.popupConfig.Resizable = true;
                this.popupConfig.DefaultDropDownDirection = global::System.Windows.Forms.ToolStripDropDownDirection.Right;
                this.popupConfig.DropShadowEnabled = true;
                this.popupConfig.HidingAnimation = global::PopupControl.PopupAnimations.Blend;
                this.popupConfig.ShowingAnimation = global::PopupControl.PopupAnimations.Blend;

                // Only direct child buttons with a DialogResult other than None are hooked, so
                // buttons nested in panels do not close the pop-up.
                var buttons = from Control c in GUI.Controls where c is Button select c;
                var buttonsWithDialogResult = from Control c in buttons where (c as Button).DialogResult != DialogResult.None select c;
                buttonsWithDialogResult.ToList().ForEach(c => { (c as Button).Click += ModemConfigViewButton_Click; });

                this.popupComboBox.Text = status;
            }
        }

        private void ModemConfigViewButton_Click(object sender, EventArgs e)
        {
            this.popupConfig.Hide();
            if ((sender as Button).DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                OnConfig(sender, e);
                isConfigChange = true;
            }
        }

        public void ClearConfigGui()
        {
            // The pop-up now wraps an empty control, so opening it shows nothing until
            // SetConfigGui is called again.
            this.popupConfig = new PopupControl.Popup(new Control());
        }
        
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When validation fails, the form stays open and OnAccept is not raised.
            if (validator.Validate())
            {
                OnAccept(this, new BoolEventArgs(isConfigChange));
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void lookUpModems_EditValueChanged(object sender, EventArgs e)
        {
            OnModem(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ModemConfigView_Load(object sender, EventArgs e)
        {
            if (m_modem != null)
            {
                this.lookUpModems.EditValue = m_modem;
            }
        }

        private void popupComboBox_Click(object sender, EventArgs e)
        {
            // The pop-up opens only once a modem with non-empty text is selected.
            if (lookUpModems != null && lookUpModems.EditValue != null && lookUpModems.EditValue.ToString() != "")
            {
                popupConfig.Show(this.popupComboBox);
            }
        }

        public bool BtnOkEnabled { set { this.btnOK.Enabled = value; } }

        DialogResult IModemConfigView.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
