/*
 * Gives the host the read-only materials panel's tab label, icon and enable flags. Read and Write
 * do nothing, so the panel shows only what the host passes through the property setters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonsLib;
using ConvertersLib;
using CommonControls;
using Raport2_GUI;

namespace StaticDataMaterialsPlugin
{
    public partial class PluginGui : UserControl, IPluginView, IGui
    {
        public event EventHandler OnReadBtnClicked;

        bool btnReadEnabled;
        private EventHandler<ObjectEventArgs> _OnReadEnableChanged;

        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
        {
            add { _OnReadEnableChanged += value; }
            remove { _OnReadEnableChanged -= value; }
        }
        
        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            // Raises OnBtnReadEnabled on every assignment, even when the value is unchanged, and
            // passes the new flag in ObjectEventArgs.
            set { btnReadEnabled = value; if (_OnReadEnableChanged != null) _OnReadEnableChanged(this, new ObjectEventArgs(btnReadEnabled)); }
        }
        #region IPluginControl members

        public string TabLabel
        {
            get { return Resources.Resource.TabLabel; }
        }

        public Image Icon
        {
            get { return Resources.Resource.text_x_script; }
        }

        public PluginGui()
        {
            // This must run before any property setter is used, because those setters write into
            // text boxes that this call creates.
            InitializeComponent();

        }

        public void Read()
        {
        }

        public void Write()
        {
        }

        public bool BtnWriteEnabled
        {
            // Always false, so the host sees writing as disabled for this panel.
            get { return false; }
        }

        private EventHandler<ObjectEventArgs> _OnWriteEnableChanged;

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
        {
            add { _OnWriteEnableChanged += value; }
            remove { _OnWriteEnableChanged -= value; }
        }
        #endregion




    }
}
