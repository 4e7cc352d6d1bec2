using System.Windows.Forms;
using System.Drawing;
using System;

namespace StaticDataMaterialsPlugin
{
    partial class PluginGui
    {
		private System.Windows.Forms.Label lblProcessConnectionType;
		private System.Windows.Forms.TextBox tbxProcessConnectionType;
		private System.Windows.Forms.Label lblProcessConnectionMaterial;
		private System.Windows.Forms.TextBox tbxProcessConnectionMaterial;
		private System.Windows.Forms.Label lblORingMaterial;
		private System.Windows.Forms.TextBox tbxORingMaterial;
		private System.Windows.Forms.Label lblSensorFillingFluid;
		private System.Windows.Forms.TextBox tbxSensorFillingFluid;
		private System.Windows.Forms.Label lblNominalMeasuringRange;
		private System.Windows.Forms.TextBox tbxNominalMeasuringRange;
		private System.Windows.Forms.Label lblStaticPressure;
		private System.Windows.Forms.TextBox tbxStaticPressure;
		private System.Windows.Forms.Label lblDiaphragmSealSize;
		private System.Windows.Forms.TextBox tbxDiaphragmSealSize;
		private System.Windows.Forms.Label lblFlangeType;
		private System.Windows.Forms.TextBox tbxFlangeType;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TextBox tbxDiaphragmMaterial;
		private Label lblDiaphragmMaterial;
		private TextBox tbxContactFaceMaterial;
		private Label lblContactFaceMaterial;
		private TextBox tbxLengthCapillaryH;
		private Label lblLengthCapillaryH;
		private TextBox tbxNominalPressure;
		private Label lblNominalPressure;
		private TextBox tbxFillingFluid;
		private Label lblFillingFluid;
		private TextBox tbxLengthCapillaryL;
		private Label lblLengthCapillaryL;
		private TextBox tbxConfigurationOfSeal;
		private Label lblConfigurationOfSeal;
		private TextBox tbxManifoldCode;
		private Label lblManifoldCode;
		private TextBox tbxSeparatorCode;
		private Label lblSeparatorCode;

		public String LblProcessConnectionType
		{
			set { this.tbxProcessConnectionType.Text  = value ; }
		}
		public String LblProcessConnectionMaterial
		{
			set { this.tbxProcessConnectionMaterial.Text = value; }
		}
		public String LblORingMaterial
		{
			set { this.tbxORingMaterial .Text = value; }
		}
		public String LblSensorFillingFluid	
		{
			set { this.tbxSensorFillingFluid.Text = value; }
		}
		public String LblNominalMeasuringRange
		{
			set { this.tbxNominalMeasuringRange.Text = value; }
		}
		public String LblStaticPressure
		{
			set { this.tbxStaticPressure.Text = value; }
		}
		public String LblDiaphragmSealSize
		{
			set { this.tbxDiaphragmSealSize.Text = value; }
		}
		public String LblFlansetype
		{
			set {}
		}
		public String LblDiaphragmMaterial
		{
			set { this.tbxDiaphragmMaterial.Text = value; }
		}
		public String LblContactFaceMaterial
		{
			set { this.tbxContactFaceMaterial.Text = value; }
		}
		public String LblFillingFluid
		{
			set { this.tbxFillingFluid.Text = value; }
		}
		public String LblNominalPressure
		{
			set { this.tbxNominalPressure.Text = value; }
		}
		public String LblLengthCapillaryH
		{
			set { this.tbxLengthCapillaryH.Text = value; }
		}
		public String LblLengthCapillaryL
		{
			set { this.tbxLengthCapillaryL.Text = value; }
		}
		public String LblConfigurationOfSeal
		{
			set { this.tbxConfigurationOfSeal.Text = value; }
		}
		public String LblSeparatorCode
		{
			set { this.tbxSeparatorCode.Text = value; }
		}
		public String LblManifoldCode
		{
			set { this.tbxManifoldCode.Text = value; }
		}
		public String ProcessConnectionType
		{
			set { this.tbxProcessConnectionType.Text = value; }
		}
		public String ProcessConnectionMaterial
		{
			set { this.tbxProcessConnectionMaterial.Text = value; }
		}
		public String ORingMaterial
		{
			set { this.tbxORingMaterial.Text = value; }
		}
		public String SensorFillingFluid
		{
			set { this.tbxSensorFillingFluid.Text = value; }
		}
		public String NominalMeasuringRange
		{
			set { this.tbxNominalMeasuringRange.Text = value; }
		}
		public String StaticPressure
		{
			set { this.tbxStaticPressure.Text = value; }
		}
		public String DiaphragmSealSize
		{
			set { this.tbxDiaphragmSealSize.Text = value; }
		}
		public String FlangeType
		{
			set { this.tbxFlangeType.Text = value; }
		}
		public String DiaphragmMaterial
		{
			set { this.tbxDiaphragmMaterial.Text = value; }
		}
		public String ContactFaceMaterial
		{
			set { this.tbxContactFaceMaterial.Text = value; }
		}
		public String FillingFluid
		{
			set { this.tbxFillingFluid.Text = value; }
		}
		public String NominalPressure
		{
			set { this.tbxNominalPressure.Text = value; }
		}
		public String LengthCapillaryH
		{
			set { this.tbxLengthCapillaryH.Text = value; }
		}
		public String LengthCapillaryL
		{
			set { this.tbxLengthCapillaryL.Text = value; }
		}
		public String ConfigurationOfSeal
		{
			set { this.tbxConfigurationOfSeal.Text = value; }
		}
		public String SeparatorCode
		{
			set { this.tbxSeparatorCode.Text = value; }
		}
		public String ManifoldCode
		{
			set { this.tbxManifoldCode.Text = value; }
		}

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
            this.lblProcessConnectionType = new System.Windows.Forms.Label();
            this.tbxProcessConnectionType = new System.Windows.Forms.TextBox();
            this.lblProcessConnectionMaterial = new System.Windows.Forms.Label();
            this.tbxProcessConnectionMaterial = new System.Windows.Forms.TextBox();
            this.lblORingMaterial = new System.Windows.Forms.Label();
            this.tbxORingMaterial = new System.Windows.Forms.TextBox();
            this.lblSensorFillingFluid = new System.Windows.Forms.Label();
            this.tbxSensorFillingFluid = new System.Windows.Forms.TextBox();
            this.lblNominalMeasuringRange = new System.Windows.Forms.Label();
            this.tbxNominalMeasuringRange = new System.Windows.Forms.TextBox();
            this.lblStaticPressure = new System.Windows.Forms.Label();
            this.tbxStaticPressure = new System.Windows.Forms.TextBox();
            this.lblDiaphragmSealSize = new System.Windows.Forms.Label();
            this.tbxDiaphragmSealSize = new System.Windows.Forms.TextBox();
            this.lblFlangeType = new System.Windows.Forms.Label();
            this.tbxFlangeType = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblDiaphragmMaterial = new System.Windows.Forms.Label();
            this.tbxDiaphragmMaterial = new System.Windows.Forms.TextBox();
            this.lblContactFaceMaterial = new System.Windows.Forms.Label();
            this.tbxContactFaceMaterial = new System.Windows.Forms.TextBox();
            this.lblFillingFluid = new System.Windows.Forms.Label();
            this.tbxFillingFluid = new System.Windows.Forms.TextBox();
            this.lblNominalPressure = new System.Windows.Forms.Label();
            this.tbxNominalPressure = new System.Windows.Forms.TextBox();
            this.lblLengthCapillaryH = new System.Windows.Forms.Label();
            this.tbxLengthCapillaryH = new System.Windows.Forms.TextBox();
            this.lblLengthCapillaryL = new System.Windows.Forms.Label();
            this.tbxLengthCapillaryL = new System.Windows.Forms.TextBox();
            this.lblConfigurationOfSeal = new System.Windows.Forms.Label();
            this.tbxConfigurationOfSeal = new System.Windows.Forms.TextBox();
            this.lblSeparatorCode = new System.Windows.Forms.Label();
            this.tbxSeparatorCode = new System.Windows.Forms.TextBox();
            this.lblManifoldCode = new System.Windows.Forms.Label();
            this.tbxManifoldCode = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProcessConnectionType
            // 
            this.lblProcessConnectionType.Location = new System.Drawing.Point(7, 4);
            this.lblProcessConnectionType.Name = "lblProcessConnectionType";
            this.lblProcessConnectionType.Size = new System.Drawing.Size(150, 20);
            this.lblProcessConnectionType.Text = "Process connection type";
            // 
            // tbxProcessConnectionType
            // 
            this.tbxProcessConnectionType.Location = new System.Drawing.Point(7, 27);
            this.tbxProcessConnectionType.Name = "tbxProcessConnectionType";
            this.tbxProcessConnectionType.ReadOnly = true;
            this.tbxProcessConnectionType.Size = new System.Drawing.Size(209, 21);
            this.tbxProcessConnectionType.TabIndex = 1;
            // 
            // lblProcessConnectionMaterial
            // 
            this.lblProcessConnectionMaterial.Location = new System.Drawing.Point(7, 51);
            this.lblProcessConnectionMaterial.Name = "lblProcessConnectionMaterial";
            this.lblProcessConnectionMaterial.Size = new System.Drawing.Size(185, 20);
            this.lblProcessConnectionMaterial.Text = "Process connection material";
            // 
            // tbxProcessConnectionMaterial
            // 
            this.tbxProcessConnectionMaterial.Location = new System.Drawing.Point(7, 74);
            this.tbxProcessConnectionMaterial.Name = "tbxProcessConnectionMaterial";
            this.tbxProcessConnectionMaterial.ReadOnly = true;
            this.tbxProcessConnectionMaterial.Size = new System.Drawing.Size(209, 21);
            this.tbxProcessConnectionMaterial.TabIndex = 3;
            // 
            // lblORingMaterial
            // 
            this.lblORingMaterial.Location = new System.Drawing.Point(7, 98);
            this.lblORingMaterial.Name = "lblORingMaterial";
            this.lblORingMaterial.Size = new System.Drawing.Size(177, 20);
            this.lblORingMaterial.Text = "O ring material";
            // 
            // tbxORingMaterial
            // 
            this.tbxORingMaterial.Location = new System.Drawing.Point(7, 121);
            this.tbxORingMaterial.Name = "tbxORingMaterial";
            this.tbxORingMaterial.ReadOnly = true;
            this.tbxORingMaterial.Size = new System.Drawing.Size(209, 21);
            this.tbxORingMaterial.TabIndex = 5;
            // 
            // lblSensorFillingFluid
            // 
            this.lblSensorFillingFluid.Location = new System.Drawing.Point(7, 145);
            this.lblSensorFillingFluid.Name = "lblSensorFillingFluid";
            this.lblSensorFillingFluid.Size = new System.Drawing.Size(177, 20);
            this.lblSensorFillingFluid.Text = "Sensor filling fluid";
            // 
            // tbxSensorFillingFluid
            // 
            this.tbxSensorFillingFluid.Location = new System.Drawing.Point(7, 168);
            this.tbxSensorFillingFluid.Name = "tbxSensorFillingFluid";
            this.tbxSensorFillingFluid.ReadOnly = true;
            this.tbxSensorFillingFluid.Size = new System.Drawing.Size(209, 21);
            this.tbxSensorFillingFluid.TabIndex = 7;
            // 
            // lblNominalMeasuringRange
            // 
            this.lblNominalMeasuringRange.Location = new System.Drawing.Point(7, 192);
            this.lblNominalMeasuringRange.Name = "lblNominalMeasuringRange";
            this.lblNominalMeasuringRange.Size = new System.Drawing.Size(177, 20);
            this.lblNominalMeasuringRange.Text = "Nominal measuring range";
            // 
            // tbxNominalMeasuringRange
            // 
            this.tbxNominalMeasuringRange.Location = new System.Drawing.Point(7, 215);
            this.tbxNominalMeasuringRange.Name = "tbxNominalMeasuringRange";
            this.tbxNominalMeasuringRange.ReadOnly = true;
            this.tbxNominalMeasuringRange.Size = new System.Drawing.Size(209, 21);
            this.tbxNominalMeasuringRange.TabIndex = 9;
            // 
            // lblStaticPressure
            // 
            this.lblStaticPressure.Location = new System.Drawing.Point(7, 239);
            this.lblStaticPressure.Name = "lblStaticPressure";
            this.lblStaticPressure.Size = new System.Drawing.Size(100, 20);
            this.lblStaticPressure.Text = "Static pressure";
            // 
            // tbxStaticPressure
            // 
            this.tbxStaticPressure.Location = new System.Drawing.Point(7, 262);
            this.tbxStaticPressure.Name = "tbxStaticPressure";
            this.tbxStaticPressure.ReadOnly = true;
            this.tbxStaticPressure.Size = new System.Drawing.Size(209, 21);
            this.tbxStaticPressure.TabIndex = 11;
            // 
            // lblDiaphragmSealSize
            // 
            this.lblDiaphragmSealSize.Location = new System.Drawing.Point(7, 286);
            this.lblDiaphragmSealSize.Name = "lblDiaphragmSealSize";
            this.lblDiaphragmSealSize.Size = new System.Drawing.Size(128, 20);
            this.lblDiaphragmSealSize.Text = "Diaphragm seal size";
            // 
            // tbxDiaphragmSealSize
            // 
            this.tbxDiaphragmSealSize.Location = new System.Drawing.Point(7, 309);
            this.tbxDiaphragmSealSize.Name = "tbxDiaphragmSealSize";
            this.tbxDiaphragmSealSize.ReadOnly = true;
            this.tbxDiaphragmSealSize.Size = new System.Drawing.Size(209, 21);
            this.tbxDiaphragmSealSize.TabIndex = 13;
            // 
            // lblFlangeType
            // 
            this.lblFlangeType.Location = new System.Drawing.Point(7, 333);
            this.lblFlangeType.Name = "lblFlangeType";
            this.lblFlangeType.Size = new System.Drawing.Size(100, 20);
            this.lblFlangeType.Text = "Flange type";
            // 
            // tbxFlangeType
            // 
            this.tbxFlangeType.Location = new System.Drawing.Point(7, 356);
            this.tbxFlangeType.Name = "tbxFlangeType";
            this.tbxFlangeType.ReadOnly = true;
            this.tbxFlangeType.Size = new System.Drawing.Size(209, 21);
            this.tbxFlangeType.TabIndex = 15;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.None;
			this.tabControl1.Location = new System.Drawing.Point(-1, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(226, 454);
			this.tabControl1.TabIndex = 16;
			// 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblProcessConnectionType);
            this.tabPage1.Controls.Add(this.tbxFlangeType);
            this.tabPage1.Controls.Add(this.tbxProcessConnectionType);
            this.tabPage1.Controls.Add(this.lblFlangeType);
            this.tabPage1.Controls.Add(this.lblProcessConnectionMaterial);
            this.tabPage1.Controls.Add(this.tbxDiaphragmSealSize);
            this.tabPage1.Controls.Add(this.tbxProcessConnectionMaterial);
            this.tabPage1.Controls.Add(this.lblDiaphragmSealSize);
            this.tabPage1.Controls.Add(this.lblORingMaterial);
            this.tabPage1.Controls.Add(this.tbxStaticPressure);
            this.tabPage1.Controls.Add(this.tbxORingMaterial);
            this.tabPage1.Controls.Add(this.lblStaticPressure);
            this.tabPage1.Controls.Add(this.lblSensorFillingFluid);
            this.tabPage1.Controls.Add(this.tbxNominalMeasuringRange);
            this.tabPage1.Controls.Add(this.tbxSensorFillingFluid);
            this.tabPage1.Controls.Add(this.lblNominalMeasuringRange);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(225, 459);
			this.tabPage1.Text = "1";
			// 
			// tabPage2
			// 
            this.tabPage2.Controls.Add(this.tbxManifoldCode);
            this.tabPage2.Controls.Add(this.lblManifoldCode);
            this.tabPage2.Controls.Add(this.tbxSeparatorCode);
            this.tabPage2.Controls.Add(this.lblSeparatorCode);
            this.tabPage2.Controls.Add(this.tbxConfigurationOfSeal);
            this.tabPage2.Controls.Add(this.lblConfigurationOfSeal);
            this.tabPage2.Controls.Add(this.tbxLengthCapillaryL);
            this.tabPage2.Controls.Add(this.lblLengthCapillaryL);
            this.tabPage2.Controls.Add(this.tbxLengthCapillaryH);
            this.tabPage2.Controls.Add(this.lblLengthCapillaryH);
            this.tabPage2.Controls.Add(this.tbxNominalPressure);
            this.tabPage2.Controls.Add(this.lblNominalPressure);
            this.tabPage2.Controls.Add(this.tbxFillingFluid);
            this.tabPage2.Controls.Add(this.lblFillingFluid);
            this.tabPage2.Controls.Add(this.tbxContactFaceMaterial);
            this.tabPage2.Controls.Add(this.lblContactFaceMaterial);
            this.tabPage2.Controls.Add(this.tbxDiaphragmMaterial);
            this.tabPage2.Controls.Add(this.lblDiaphragmMaterial);
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(226, 431);
			this.tabPage2.Text = "2";
			// 
            // lblDiaphragmMaterial
            // 
            this.lblDiaphragmMaterial.Location = new System.Drawing.Point(7, 4);
            this.lblDiaphragmMaterial.Name = "lblDiaphragmMaterial";
            this.lblDiaphragmMaterial.Size = new System.Drawing.Size(149, 20);
            this.lblDiaphragmMaterial.Text = "Diaphragm material";
            // 
            // tbxDiaphragmMaterial
            // 
            this.tbxDiaphragmMaterial.Location = new System.Drawing.Point(7, 27);
            this.tbxDiaphragmMaterial.Name = "tbxDiaphragmMaterial";
            this.tbxDiaphragmMaterial.ReadOnly = true;
            this.tbxDiaphragmMaterial.Size = new System.Drawing.Size(209, 21);
            this.tbxDiaphragmMaterial.TabIndex = 1;
            // 
            // lblContactFaceMaterial
            // 
            this.lblContactFaceMaterial.Location = new System.Drawing.Point(7, 51);
            this.lblContactFaceMaterial.Name = "lblContactFaceMaterial";
            this.lblContactFaceMaterial.Size = new System.Drawing.Size(149, 20);
            this.lblContactFaceMaterial.Text = "Contact face material";
            // 
            // tbxContactFaceMaterial
            // 
            this.tbxContactFaceMaterial.Location = new System.Drawing.Point(7, 74);
            this.tbxContactFaceMaterial.Name = "tbxContactFaceMaterial";
            this.tbxContactFaceMaterial.ReadOnly = true;
            this.tbxContactFaceMaterial.Size = new System.Drawing.Size(209, 21);
            this.tbxContactFaceMaterial.TabIndex = 3;
            // 
            // lblFillingFluid
            // 
            this.lblFillingFluid.Location = new System.Drawing.Point(7, 98);
            this.lblFillingFluid.Name = "lblFillingFluid";
            this.lblFillingFluid.Size = new System.Drawing.Size(100, 20);
            this.lblFillingFluid.Text = "Filling fluid";
            // 
            // tbxFillingFluid
            // 
            this.tbxFillingFluid.Location = new System.Drawing.Point(7, 121);
            this.tbxFillingFluid.Name = "tbxFillingFluid";
            this.tbxFillingFluid.ReadOnly = true;
            this.tbxFillingFluid.Size = new System.Drawing.Size(209, 21);
            this.tbxFillingFluid.TabIndex = 5;
            // 
            // lblNominalPressure
            // 
            this.lblNominalPressure.Location = new System.Drawing.Point(7, 145);
            this.lblNominalPressure.Name = "lblNominalPressure";
            this.lblNominalPressure.Size = new System.Drawing.Size(100, 20);
            this.lblNominalPressure.Text = "Nominal pressure";
            // 
            // tbxNominalPressure
            // 
            this.tbxNominalPressure.Location = new System.Drawing.Point(7, 168);
            this.tbxNominalPressure.Name = "tbxNominalPressure";
            this.tbxNominalPressure.ReadOnly = true;
            this.tbxNominalPressure.Size = new System.Drawing.Size(209, 21);
            this.tbxNominalPressure.TabIndex = 7;
            // 
            // lblLengthCapillaryH
            // 
            this.lblLengthCapillaryH.Location = new System.Drawing.Point(7, 192);
            this.lblLengthCapillaryH.Name = "lblLengthCapillaryH";
            this.lblLengthCapillaryH.Size = new System.Drawing.Size(136, 20);
            this.lblLengthCapillaryH.Text = "Length capillary H";
            // 
            // tbxLengthCapillaryH
            // 
            this.tbxLengthCapillaryH.Location = new System.Drawing.Point(7, 215);
            this.tbxLengthCapillaryH.Name = "tbxLengthCapillaryH";
            this.tbxLengthCapillaryH.ReadOnly = true;
            this.tbxLengthCapillaryH.Size = new System.Drawing.Size(209, 21);
            this.tbxLengthCapillaryH.TabIndex = 9;
            // 
            // lblLengthCapillaryL
            // 
            this.lblLengthCapillaryL.Location = new System.Drawing.Point(7, 239);
            this.lblLengthCapillaryL.Name = "lblLengthCapillaryL";
            this.lblLengthCapillaryL.Size = new System.Drawing.Size(136, 20);
            this.lblLengthCapillaryL.Text = "Length capillary L";
            // 
            // tbxLengthCapillaryL
            // 
            this.tbxLengthCapillaryL.Location = new System.Drawing.Point(7, 262);
            this.tbxLengthCapillaryL.Name = "tbxLengthCapillaryL";
            this.tbxLengthCapillaryL.ReadOnly = true;
            this.tbxLengthCapillaryL.Size = new System.Drawing.Size(209, 21);
            this.tbxLengthCapillaryL.TabIndex = 11;
            // 
            // lblConfigurationOfSeal
            // 
            this.lblConfigurationOfSeal.Location = new System.Drawing.Point(7, 286);
            this.lblConfigurationOfSeal.Name = "lblConfigurationOfSeal";
            this.lblConfigurationOfSeal.Size = new System.Drawing.Size(136, 20);
            this.lblConfigurationOfSeal.Text = "Configuration of seal";
            // 
            // tbxConfigurationOfSeal
            // 
            this.tbxConfigurationOfSeal.Location = new System.Drawing.Point(7, 309);
            this.tbxConfigurationOfSeal.Name = "tbxConfigurationOfSeal";
            this.tbxConfigurationOfSeal.ReadOnly = true;
            this.tbxConfigurationOfSeal.Size = new System.Drawing.Size(209, 21);
            this.tbxConfigurationOfSeal.TabIndex = 13;
            // 
            // lblSeparatorCode
            // 
            this.lblSeparatorCode.Location = new System.Drawing.Point(7, 333);
            this.lblSeparatorCode.Name = "lblSeparatorCode";
            this.lblSeparatorCode.Size = new System.Drawing.Size(136, 20);
            this.lblSeparatorCode.Text = "Separator code";
            // 
            // tbxSeparatorCode
            // 
            this.tbxSeparatorCode.Location = new System.Drawing.Point(7, 356);
            this.tbxSeparatorCode.Name = "tbxSeparatorCode";
            this.tbxSeparatorCode.ReadOnly = true;
            this.tbxSeparatorCode.Size = new System.Drawing.Size(209, 21);
            this.tbxSeparatorCode.TabIndex = 15;
            // 
            // lblManifoldCode
            // 
            this.lblManifoldCode.Location = new System.Drawing.Point(7, 380);
            this.lblManifoldCode.Name = "lblManifoldCode";
            this.lblManifoldCode.Size = new System.Drawing.Size(100, 20);
            this.lblManifoldCode.Text = "Manifold code";
            // 
            // tbxManifoldCode
            // 
            this.tbxManifoldCode.Location = new System.Drawing.Point(7, 403);
            this.tbxManifoldCode.Name = "tbxManifoldCode";
            this.tbxManifoldCode.ReadOnly = true;
            this.tbxManifoldCode.Size = new System.Drawing.Size(209, 21);
            this.tbxManifoldCode.TabIndex = 17;
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(225, 457);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

	#endregion
    }
}
