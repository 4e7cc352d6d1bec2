/*
 * A DevExpress user control holding a grid editor, a chart and a button bar, which serves as the
 * presenter's view, the host's tab and a help target. Its events only forward add and remove to
 * the inner controls, so presenter handlers run directly on those controls' events. The chart
 * mirrors the grid: edits update it through ValueChanged, and setting Points updates both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TableLinearizationControls;

using CommonsLib;

using Raport2_GUI;

namespace MPCLinTablePlugin
{
    public partial class PluginGui : DevExpress.XtraEditors.XtraUserControl, Raport2_GUI.IGui, IPluginView, IHelpSupportedGui
    {
        public PluginGui()
        {
            InitializeComponent();
            // Keeps the chart in step with every grid edit; the presenter's PointChanged handler
            // is attached to this same event.
            userTableEditControl.ValueChanged += userTableEditControl_ValueChanged;

            // Resource labels replace the fixed labels set in InitializeComponent.
            userTableEditControl.LabelX = Resources.Resource.XLabel;
            userTableEditControl.LabelY = Resources.Resource.YLabel;

        }

        void userTableEditControl_ValueChanged(TableEditorEventArgs e)
        {
            // The chart gets the editor's whole point array, not only the edited point.
            this.userTableChartControl.Points = this.userTableEditControl.Points;
        }

        #region IPluginView Members

        public event EventHandler ButtonReadClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonReadFromDeviceClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonReadFromDeviceClicked -= value;
            }
        }

        public event EventHandler ButtonWriteClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonWriteToDeviceClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonWriteToDeviceClicked -= value;
            }
        }

        public event EventHandler SortClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonSortClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonSortClicked -= value;
            }
        }

        public event EventHandler AddNewClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonNewClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonNewClicked -= value;
            }
        }

        /// <summary>
        /// Shares ValueChanged with the chart update; the presenter sets the changed and invalid
        /// flags on the event arguments.
        /// </summary>
        public event TableEditorEventHandler PointChanged
        {
            add
            {
                this.userTableEditControl.ValueChanged += value;
            }
            remove
            {
                this.userTableEditControl.ValueChanged -= value;
            }
        }

        public CommonsLib.Point[] Points
        {
            get { return this.userTableEditControl.Points; }
            set {
                // The same array goes to the grid and the chart, so both show one table after each
                // set.
                this.userTableEditControl.Points = value;
                this.userTableChartControl.Points = value;
            }
        }

        public int SelectedPointIndex
        {
            // Index of the focused row in the grid editor.
            get { return this.userTableEditControl.FocusedPointIndex; }
        }

        public string XValueFormat
        {
            set { this.userTableEditControl.XValueFloatFormat = value; }
        }

        public string YValueFormat
        {
            set { this.userTableEditControl.YValueFloatFormat = value; }
        }

        public event EventHandler OpenClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonOpenClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonOpenClicked -= value;
            }
        }

        public event EventHandler SaveClicked
        {
            add
            {
                this.userTableEditButtonsControl.ButtonSaveClicked += value;
            }
            remove
            {
                this.userTableEditButtonsControl.ButtonSaveClicked -= value;
            }
        }

        #endregion

        #region IGui Members

        /// <summary>
        /// Localized label; DevicePlugin also uses it as the report section title.
        /// </summary>
        public string TabLabel
        {
            get { return Resources.Resource.TabLabel; }
        }
        /// <summary>
        /// Bitmap from resources used as the tab icon.
        /// </summary>
        public Image Icon
        {
            get { return Resources.Resource.linearization; }
        }

        public Control Control
        {
            get { return this; }
        }

        #endregion

        #region IHelpSupportedGui Members

        public void SetHelpKeywords(HelpProvider helpProvider)
        {
            // Opens the help topic at tabs\Lin.html for this control.
            helpProvider.SetHelpKeyword(this, "tabs\\Lin.html");
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
        }

        #endregion

        /// <summary>
        /// Write-only; the presenter sets it to true and also pins the last X to 20 whenever it
        /// loads device values.
        /// </summary>
        public bool FixedLastPointX
        {
            set { this.userTableEditControl.LastPointXFixed = value; }
        }
    }
}
