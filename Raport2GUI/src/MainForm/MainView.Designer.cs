namespace Raport2_GUI.MainForm
{
    partial class MainView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.newDeviceToolStripMenuItem = new System.Windows.Forms.MenuItem();
            this.menuConverter = new System.Windows.Forms.MenuItem();
            this.menuItemSearch = new System.Windows.Forms.MenuItem();
            this.menuItemRead = new System.Windows.Forms.MenuItem();
            this.menuItemWrite = new System.Windows.Forms.MenuItem();
            this.menuSettings = new System.Windows.Forms.MenuItem();
            this.menuItemSettings = new System.Windows.Forms.MenuItem();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.listView = new OpenNETCF.Windows.Forms.SmartList();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuFile);
            this.mainMenu1.MenuItems.Add(this.menuConverter);
            this.mainMenu1.MenuItems.Add(this.menuSettings);
            this.mainMenu1.MenuItems.Add(this.menuHelp);
            // 
            // menuFile
            // 
            this.menuFile.MenuItems.Add(this.newDeviceToolStripMenuItem);
            this.menuFile.MenuItems.Add(this.menuItemImport);
            this.menuFile.MenuItems.Add(this.menuItemExport);
            this.menuFile.MenuItems.Add(this.menuItemExit);
            this.menuFile.Text = "File";
            // 
            // menuItemImport
            // 
            this.menuItemImport.Text = "Import configuration";
            // 
            // menuItemExport
            // 
            this.menuItemExport.Text = "Export configuration";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // newDeviceToolStripMenuItem
            // 
            this.newDeviceToolStripMenuItem.Text = "New device";
            // 
            // menuConverter
            // 
            this.menuConverter.MenuItems.Add(this.menuItemSearch);
            this.menuConverter.MenuItems.Add(this.menuItemRead);
            this.menuConverter.MenuItems.Add(this.menuItemWrite);
            this.menuConverter.Text = "Transmitter";
            // 
            // menuItemSearch
            // 
            this.menuItemSearch.Enabled = false;
            this.menuItemSearch.Text = "Identify device";
            // 
            // menuItemRead
            // 
            this.menuItemRead.Enabled = false;
            this.menuItemRead.Text = "Read";
            // 
            // menuItemWrite
            // 
            this.menuItemWrite.Text = "Write";
            // 
            // menuSettings
            // 
            this.menuSettings.MenuItems.Add(this.menuItemSettings);
            this.menuSettings.Text = "Settings";
            // 
            // menuItemSettings
            // 
            this.menuItemSettings.Text = "Program settings";
            // 
            // menuHelp
            // 
            this.menuHelp.MenuItems.Add(this.menuItemAbout);
            this.menuHelp.Text = "Help";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Text = "About";
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.BackColor = System.Drawing.SystemColors.Window;
            this.listView.DataSource = null;
            this.listView.DisplayMember = null;
            this.listView.DrawMode = OpenNETCF.Windows.Forms.DrawMode.Normal;
            this.listView.EvenItemColor = System.Drawing.Color.LightSteelBlue;
            this.listView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listView.ImageList = null;
            this.listView.ItemHeight = 32;
            this.listView.LineColor = System.Drawing.SystemColors.ControlText;
            this.listView.Location = new System.Drawing.Point(3, 3);
            this.listView.Name = "listView";
            this.listView.SelectedIndex = -1;
            this.listView.ShowLines = true;
            this.listView.Size = new System.Drawing.Size(234, 256);
            this.listView.TabIndex = 1;
            this.listView.WrapText = false;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.listView);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "MainView";
            this.Text = "Raport2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuConverter;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemSearch;
        private OpenNETCF.Windows.Forms.SmartList listView;
        private System.Windows.Forms.MenuItem menuItemSettings;
        private System.Windows.Forms.MenuItem menuItemRead;
        private System.Windows.Forms.MenuItem menuSettings;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuItemImport;
        private System.Windows.Forms.MenuItem menuItemExport;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuItemAbout;
        private System.Windows.Forms.MenuItem menuItemWrite;
        private System.Windows.Forms.MenuItem newDeviceToolStripMenuItem;
    }
}
