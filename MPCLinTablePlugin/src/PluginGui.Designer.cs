namespace MPCLinTablePlugin {
    partial class PluginGui {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginGui));
            this.userTableEditButtonsControl = new TableLinearizationControls.UserTableEditButtonsControl();
            this.userTableChartControl = new TableLinearizationControls.UserTableChartControl();
            this.userTableEditControl = new TableLinearizationControls.UserTableEditControl();
            this.SuspendLayout();
            // 
            // userTableEditButtonsControl
            // 
            resources.ApplyResources(this.userTableEditButtonsControl, "userTableEditButtonsControl");
            this.userTableEditButtonsControl.InsertButtonEnabled = true;
            this.userTableEditButtonsControl.InsertButtonVisible = false;
            this.userTableEditButtonsControl.Name = "userTableEditButtonsControl";
            this.userTableEditButtonsControl.NewButtonVisible = true;
            this.userTableEditButtonsControl.OpenButtonVisible = true;
            this.userTableEditButtonsControl.ReadFromDeviceButtonVisible = true;
            this.userTableEditButtonsControl.RemoveButtonEnabled = true;
            this.userTableEditButtonsControl.RemoveButtonVisible = false;
            this.userTableEditButtonsControl.SaveButtonVisible = true;
            this.userTableEditButtonsControl.SortButtonVisible = true;
            this.userTableEditButtonsControl.WriteToDeviceButtonVisible = true;
            // 
            // userTableChartControl
            // 
            resources.ApplyResources(this.userTableChartControl, "userTableChartControl");
            this.userTableChartControl.Name = "userTableChartControl";
            // 
            // userTableEditControl
            // 
            resources.ApplyResources(this.userTableEditControl, "userTableEditControl");
            this.userTableEditControl.LabelX = "X [%]";
            this.userTableEditControl.LabelY = "Y [%]";
            this.userTableEditControl.Name = "userTableEditControl";
            this.userTableEditControl.Points = new CommonsLib.Point[0];
            this.userTableEditControl.XValueFloatFormat = null;
            this.userTableEditControl.YValueFloatFormat = null;
            // 
            // PluginGui
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.userTableEditButtonsControl);
            this.Controls.Add(this.userTableChartControl);
            this.Controls.Add(this.userTableEditControl);
            this.MinimumSize = new System.Drawing.Size(700, 480);
            this.Name = "PluginGui";
            this.ResumeLayout(false);

        }

        #endregion
        private TableLinearizationControls.UserTableEditControl userTableEditControl;
        private TableLinearizationControls.UserTableChartControl userTableChartControl;
        private TableLinearizationControls.UserTableEditButtonsControl userTableEditButtonsControl;

    }
}
