/*
 * A modal dialog that shows one read-only counter value under a title and offers a Read menu
 * command. The caller pushes text in through the write-only Title and NoOfChanges setters and
 * subscribes to ItemReadClicked. That event's add and remove forward straight to the Read menu
 * item's Click, so the form does no work of its own when Read is pressed.
 */
namespace Mpc5ExtendedStatusPlugin.StatusForms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// DeviceSpecificStatusConfChangCtr class.
    /// </summary>
    public class DeviceSpecificStatusConfChangCtr : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private TextBox tbxNoOfChanges;
        private MenuItem itemRead;
        private Label lblTitle;
        private Label label2;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceSpecificStatusConfChangCtr"/> class.
        /// </summary>
        public DeviceSpecificStatusConfChangCtr()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Occurs when item read is clicked.
        /// </summary>
        public event EventHandler ItemReadClicked
        {
            // Handlers are attached directly to the menu item and not stored in a field, so
            // removing the same handler detaches it from the menu item; itemRead exists only after
            // InitializeComponent has run in the constructor.
            add
            {
                this.itemRead.Click += value;
            }

            remove
            {
                this.itemRead.Click -= value;
            }
        }

        /// <summary>
        /// Sets number of changes.
        /// </summary>
        public string NoOfChanges
        {
            // The text box is read-only, so this setter is the only way the displayed counter
            // changes.
            set { this.tbxNoOfChanges.Text = value; }
        }

        /// <summary>
        /// Sets title.
        /// </summary>
        public string Title
        {
            set { this.lblTitle.Text = value; }
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="disposing">Indicates disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.lblTitle = new Label();
            this.label2 = new Label();
            this.tbxNoOfChanges = new TextBox();
            this.itemRead = new MenuItem();
            this.SuspendLayout();

            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.itemRead);

            // lblTitle
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(234, 20);
            this.lblTitle.Text = "Configuration changes counter";

            // label2
            this.label2.Location = new System.Drawing.Point(3, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.Text = "Counter";

            // tbxNoOfChanges
            this.tbxNoOfChanges.Location = new System.Drawing.Point(71, 42);
            this.tbxNoOfChanges.Name = "tbxNoOfChanges";
            this.tbxNoOfChanges.ReadOnly = true;
            this.tbxNoOfChanges.Size = new System.Drawing.Size(166, 21);
            this.tbxNoOfChanges.TabIndex = 2;
                        
            // itemRead
            this.itemRead.Text = "Read";
            
            // DeviceSpecificStatusConfChangCtr
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbxNoOfChanges);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Menu = this.mainMenu1;
            this.Name = "DeviceSpecificStatusConfChangCtr";
            this.ResumeLayout(false);
        }
    }
}
