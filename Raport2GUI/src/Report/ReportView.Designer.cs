namespace Raport2_GUI.Report
{
    partial class ReportView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.raportSectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reports = new Raport2_GUI.Properties.DataSources.Reports();
            this.ReportsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.raportSectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // raportSectionBindingSource
            // 
            this.raportSectionBindingSource.DataMember = "RaportSection";
            this.raportSectionBindingSource.DataSource = this.reports;
            // 
            // reports
            // 
            this.reports.DataSetName = "Reports";
            this.reports.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportsBindingSource
            // 
            this.ReportsBindingSource.DataMember = "RaportSection";
            this.ReportsBindingSource.DataSource = typeof(Raport2_GUI.Properties.DataSources.Reports);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            this.reportViewer.KeepSessionAlive = false;
            reportDataSource.Name = "ReportSectionsDataSet";
            reportDataSource.Value = this.raportSectionBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource);
            this.reportViewer.LocalReport.DisplayName = "Raport";
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
            {
                case "pl-PL":
                    this.reportViewer.LocalReport.ReportEmbeddedResource = "Raport2_GUI.Report.ReportLayout_pl.rdlc";
                    break;
                case "ru-RU":
                    this.reportViewer.LocalReport.ReportEmbeddedResource = "Raport2_GUI.Report.ReportLayout_ru.rdlc";
                    break;
                default:
                    this.reportViewer.LocalReport.ReportEmbeddedResource = "Raport2_GUI.Report.ReportLayout_en.rdlc";
                    break;
            }
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowContextMenu = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowFindControls = false;
            this.reportViewer.ShowRefreshButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.ShowZoomControl = false;
            // 
            // ReportView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer);
            this.DoubleBuffered = true;
            this.Name = "ReportView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ReportView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.raportSectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.BindingSource ReportsBindingSource;
        private System.Windows.Forms.BindingSource raportSectionBindingSource;
        private Raport2_GUI.Properties.DataSources.Reports reports;
    }
}
