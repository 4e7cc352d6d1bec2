/*
 * Implements the table editing panel as a DevExpress user control built from four child controls:
 * the point list, the chart, the button strip and the status box. Each click event hands its add
 * and remove straight on to the button strip, so handlers are registered on that child and not on
 * this control. Points assigned from outside go to both the list and the chart. Edits made in the
 * list reach the chart only through the ValueChanged handler attached in the constructor. The
 * text, label and format properties are set directly on the child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsLib;
using TableLinearizationControls;
using DevExpress.XtraEditors;

namespace TablePluginGui
{
    public partial class PluginGui : XtraUserControl, IPluginView, Raport2_GUI.IGui
    {
        /// <summary>
        /// InitializeComponent must run first because it creates userTableEditControl. Subscribing
        /// before it runs would hit a null field and throw.
        /// </summary>
        public PluginGui()
        {
            InitializeComponent();
            userTableEditControl.ValueChanged += userTableEditControl_ValueChanged;
        }

        #region Event handling
        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Read from device' angeklickt wird
        /// </summary>
        public event EventHandler ButtonReadClicked
        {
            // Add and remove forward the caller's delegate unchanged, so detaching needs the same
            // delegate instance that was attached. The other click events below work the same way.
            add { userTableEditButtonsControl.ButtonReadFromDeviceClicked += value; }
            remove { userTableEditButtonsControl.ButtonReadFromDeviceClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Wite to Device' angeklickt wird
        /// </summary>
        public event EventHandler ButtonWriteClicked
        {
            add { userTableEditButtonsControl.ButtonWriteToDeviceClicked += value; }
            remove { userTableEditButtonsControl.ButtonWriteToDeviceClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn ein Punkt verändert (eingegeben / physikalisch verschoben) wird
        /// </summary>
        public event TableEditorEventHandler PointChanged
        {
            // It shares ValueChanged with the chart sync handler.
            // Delegates run in the order they were added, so the constructor's chart refresh runs
            // before any handler attached here.
            add { userTableEditControl.ValueChanged += value; }
            remove { userTableEditControl.ValueChanged -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Insert' angeklickt wird
        /// </summary>
        public event EventHandler InsertClicked
        {
            add { userTableEditButtonsControl.ButtonInsertClicked += value; }
            remove { userTableEditButtonsControl.ButtonInsertClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Remove' angeklickt wird
        /// </summary>
        public event EventHandler RemoveClicked
        {
            add { userTableEditButtonsControl.ButtonRemoveClicked += value; }
            remove { userTableEditButtonsControl.ButtonRemoveClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Sort' angeklickt wird
        /// </summary>
        public event EventHandler SortClicked
        {
            add { userTableEditButtonsControl.ButtonSortClicked += value; }
            remove { userTableEditButtonsControl.ButtonSortClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'New Table' angeklickt wird
        /// </summary>
        public event EventHandler AddNewClicked
        {
            add { userTableEditButtonsControl.ButtonNewClicked += value; }
            remove { userTableEditButtonsControl.ButtonNewClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Open' angeklickt wird
        /// </summary>
        public event EventHandler OpenClicked
        {
            add { userTableEditButtonsControl.ButtonOpenClicked += value; }
            remove { userTableEditButtonsControl.ButtonOpenClicked -= value; }
        }

        /// <summary>
        /// Ereignis das angefeuert wird, wenn der Button 'Save' angeklickt wird
        /// </summary>
        public event EventHandler SaveClicked
        {
            add { userTableEditButtonsControl.ButtonSaveClicked += value; }
            remove { userTableEditButtonsControl.ButtonSaveClicked -= value; }
        }

        private void userTableEditControl_ValueChanged(TableEditorEventArgs e)
        {
            // Copies whatever array the list now returns into the chart on every edit, keeping the
            // two views in step.
            userTableChartControl.Points = userTableEditControl.Points;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set by the plug-in that shows this panel.
        /// </summary>
        public string TabLabel { get; set; }
        public Image Icon { get; set; }

        /// <summary>
        /// Liste der Punkte
        /// </summary>
        public CommonsLib.Point[] Points
        {
            get { return userTableEditControl.Points; }
            set 
            {
                // Both controls are assigned here because the chart otherwise follows the list
                // only through ValueChanged. The designer gives the list an empty array at
                // construction.
                userTableEditControl.Points = value;
                userTableChartControl.Points = value;
            }
        }

        /// <summary>
        /// Index des aktuell ausgewählten Punktes
        /// </summary>
        public int SelectedPointIndex
        {
            // Reports the list's focused row, so it follows keyboard focus in the list and not a
            // selection made in the chart.
            get { return userTableEditControl.FocusedPointIndex; }                
        }

        /// <summary>
        /// Tabelleninfo
        /// </summary>
        public string TableInfo
        {
            // Write-only: the value goes into the status box, and this control keeps no copy to
            // read back. The designer sets all three status texts to "_" at first.
            set { userTableStatusControl.StatusInfo = value; }
        }

        /// <summary>
        /// Status der Tabelle
        /// </summary>
        public string TableStatus
        {
            set { userTableStatusControl.Status = value; }
        }

        /// <summary>
        /// Dimension der Tabelle
        /// </summary>
        public string TableDimensions
        {
            set { userTableStatusControl.Dimensions = value; }
        }

        public string LabelX
        {
            set { userTableEditControl.LabelX = value; }
        }

        public string LabelY
        {
            set { userTableEditControl.LabelY = value; }
        }

        public string XValueFormat
        {
            // Maps onto the list's XValueFloatFormat. The designer sets both formats to null.
            set { userTableEditControl.XValueFloatFormat = value;}
        }

        public string YValueFormat
        {
            set { userTableEditControl.YValueFloatFormat = value; }
        }

        /// <summary>
        /// The keyword is looked up against the HelpNamespace of the provider passed in. With
        /// HelpNavigator.Topic, pressing F1 on this control opens that page as a topic.
        /// </summary>
        public void SetHelpKeywords(HelpProvider helpProvider)
        {
            helpProvider.SetHelpKeyword(this, @"tabs\LinWe.html");
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
        }

        public bool InsertButtonEnabled
        {
            // Reads and writes the button strip directly. The designer enables both Insert and
            // Remove at startup.
            get{ return userTableEditButtonsControl.InsertButtonEnabled;}
            set { userTableEditButtonsControl.InsertButtonEnabled = value; }
        }

        public bool RemoveButtonEnabled
        {
            get { return userTableEditButtonsControl.RemoveButtonEnabled; }
            set { userTableEditButtonsControl.RemoveButtonEnabled = value; }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components. The child
            // controls are disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userTableChartControl = new TableLinearizationControls.UserTableChartControl();
            this.userTableEditButtonsControl = new TableLinearizationControls.UserTableEditButtonsControl();
            this.userTableStatusControl = new TableLinearizationControls.UserTableStatusControl();
            this.userTableEditControl = new TableLinearizationControls.UserTableEditControl();
            this.SuspendLayout();
            this.userTableChartControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.userTableChartControl.Location = new System.Drawing.Point(203, 3);
            this.userTableChartControl.Name = "userTableChartControl";
            this.userTableChartControl.Size = new System.Drawing.Size(561, 457);
            this.userTableChartControl.TabIndex = 0;
            this.userTableEditButtonsControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.userTableEditButtonsControl.InsertButtonEnabled = true;
            this.userTableEditButtonsControl.InsertButtonVisible = true;
            this.userTableEditButtonsControl.Location = new System.Drawing.Point(770, 3);
            this.userTableEditButtonsControl.Name = "userTableEditButtonsControl";
            this.userTableEditButtonsControl.NewButtonVisible = true;
            this.userTableEditButtonsControl.OpenButtonVisible = true;
            this.userTableEditButtonsControl.ReadFromDeviceButtonVisible = true;
            this.userTableEditButtonsControl.RemoveButtonEnabled = true;
            this.userTableEditButtonsControl.RemoveButtonVisible = true;
            this.userTableEditButtonsControl.SaveButtonVisible = true;
            this.userTableEditButtonsControl.Size = new System.Drawing.Size(134, 577);
            this.userTableEditButtonsControl.SortButtonVisible = true;
            this.userTableEditButtonsControl.TabIndex = 1;
            this.userTableEditButtonsControl.WriteToDeviceButtonVisible = true;
            this.userTableStatusControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.userTableStatusControl.Dimensions = "_";
            this.userTableStatusControl.Location = new System.Drawing.Point(203, 466);
            this.userTableStatusControl.Name = "userTableStatusControl";
            this.userTableStatusControl.Size = new System.Drawing.Size(561, 114);
            this.userTableStatusControl.Status = "_";
            this.userTableStatusControl.StatusInfo = "_";
            this.userTableStatusControl.TabIndex = 2;
            this.userTableEditControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.userTableEditControl.LabelX = "X [%]";
            this.userTableEditControl.LabelY = "Y [%]";
            this.userTableEditControl.Location = new System.Drawing.Point(3, 3);
            this.userTableEditControl.Name = "userTableEditControl";
            this.userTableEditControl.Points = new CommonsLib.Point[0];
            this.userTableEditControl.Size = new System.Drawing.Size(194, 577);
            this.userTableEditControl.TabIndex = 3;
            this.userTableEditControl.XValueFloatFormat = null;
            this.userTableEditControl.YValueFloatFormat = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.userTableEditControl);
            this.Controls.Add(this.userTableStatusControl);
            this.Controls.Add(this.userTableEditButtonsControl);
            this.Controls.Add(this.userTableChartControl);
            this.MinimumSize = new Size(700, 480);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(907, 583);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TableLinearizationControls.UserTableChartControl userTableChartControl;
        private TableLinearizationControls.UserTableEditButtonsControl userTableEditButtonsControl;
        private TableLinearizationControls.UserTableStatusControl userTableStatusControl;
        private TableLinearizationControls.UserTableEditControl userTableEditControl;
        #endregion
    }
}
