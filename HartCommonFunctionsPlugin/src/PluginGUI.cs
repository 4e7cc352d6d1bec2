/*
 * Serves as the view for common HART converter actions. Each public event hands its subscribers
 * straight to one button's Click event, so a presenter wires its handlers once and receives the
 * button as sender. ControlEnabled switches most of those buttons on or off together. The IGui
 * side supplies the tab caption and icon from resources and reports read and write as unavailable.
 */
using System;
using System.Windows.Forms;
using CommonControls;

namespace HartCommonFunctionsPlugin
{
    public partial class PluginGUI : UserControl, IPluginView, Raport2_GUI.IGui
    {
        /// <summary>
        /// InitializeComponent must run before any event accessor is used, since every accessor
        /// dereferences a button that it creates.
        /// </summary>
        public PluginGUI()
        {
            InitializeComponent();
        } // PluginGUI

        #region IPluginView Members

        public event EventHandler SetFixedCurrentWizardClicked
        {
            // Adding and removing go straight to the button's own Click list, so no handler is
            // stored here, and the same delegate instance must be passed to remove.
            add { btnSetFixedCurrentWizard.Click += value; }
            remove { btnSetFixedCurrentWizard.Click -= value; }
        } // SetFixedCurrentWizardClicked

        public event EventHandler TrimDacWizardClicked
        {
            add { btnTrimDacWizard.Click += value; }
            remove { btnTrimDacWizard.Click -= value; }
        } // TrimDacWizardClicked

        public event EventHandler ResetClicked
        {
            add { btnReset.Click += value; }
            remove { btnReset.Click -= value; }
        } // ResetClicked

        public event EventHandler ConfigurationChangedFlagResetClicked
        {
            add { btnConfigurationChangedFlagReset.Click += value; }
            remove { btnConfigurationChangedFlagReset.Click -= value; }
        } // ConfigurationChangedFlagResetClicked

        public event EventHandler SetRangeWithAssignedValuesClicked
        {
            add { btnSetRangeWithAssignedValues.Click += value; }
            remove { btnSetRangeWithAssignedValues.Click -= value; }
        } // SetRangeWithAssignedValuesClicked

        public event EventHandler SetPVZeroClicked
        {
            add { btnSetPVZero.Click += value; }
            remove { btnSetPVZero.Click -= value; }
        } // SetPVZeroClicked

        /// <summary>
        /// Set-only, and it changes six buttons; btnSetDampingValue is not among them, so its
        /// Enabled state is left as it was.
        /// </summary>
        public bool ControlEnabled
        {
            set
            {
                btnSetFixedCurrentWizard.Enabled = value;
                btnTrimDacWizard.Enabled = value;
                btnReset.Enabled = value;
                btnConfigurationChangedFlagReset.Enabled = value;
                btnSetRangeWithAssignedValues.Enabled = value;
                btnSetPVZero.Enabled = value;
            }
        }

        public event EventHandler SetDampingValueClicked
        {
            add { btnSetDampingValue.Click += value; }
            remove { btnSetDampingValue.Click -= value; }
        } // SetDampingValueClicked

        #endregion

        #region IGui Members

        public string TabLabel
        {
            get { return Properties.Resource.TabLabel; }
        }

        public System.Drawing.Image Icon
        {
            get { return Properties.Resource.fixer; }
        }

        /// <summary>
        /// Empty, as this view has nothing to load or save; this matches BtnReadEnabled and
        /// BtnWriteEnabled, which both return false.
        /// </summary>
        public void Read()
        {
        } // Read
        public void Write() 
        {
        } // Write

        public bool BtnWriteEnabled
        {
            get { return false; }
        }

        public bool BtnReadEnabled
        {
            get { return false; }
        }

        public event EventHandler<CommonControls.ObjectEventArgs> OnBtnReadEnabled;

        public event EventHandler<CommonControls.ObjectEventArgs> OnBtnWriteEnabled;

        #endregion
    } // PluginGUI
} // namespace HartCommonFunctionsPlugin
