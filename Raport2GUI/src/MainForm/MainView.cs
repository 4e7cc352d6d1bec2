/*
 * Main window that exposes its menus to a presenter as IMainView events and enable switches, and
 * hosts plugin GUIs. The interface events store no delegate of their own: each subscription goes
 * straight onto a menu item's Click, so the handler runs on that click with the menu item as
 * sender. Plugins arrive as plain objects. Menu-capable ones add items to the Transmitter menu,
 * and control ones go into the list through ManagedListItems. The window also acts as its own log
 * observer and as an IWin32Window owner.
 */
using Raport2_Application.MainForm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LogRaport;

namespace Raport2_GUI.MainForm
{
    public partial class MainView : Form, IMainView, IWin32Window , IObserver
    {

        List<Control> tabs = new List<Control>();
        /// <summary>
        /// Wraps the designer's listView together with this form; every plugin control is added,
        /// removed and marked as changed through it.
        /// </summary>
        ManagedListItems listItems;
        #region IMainView Members

        /// <summary>
        /// Bound to "Identify device", which starts disabled in the designer, so the handler cannot
        /// fire until SearchEnabled is set to true.
        /// </summary>
        event EventHandler IMainView.Search
        {
            add
            {
                this.menuItemSearch.Click += value;
            }
            remove
            {
                this.menuItemSearch.Click -= value;
            }
        }

        /// <summary>
        /// The Read item also starts disabled; it becomes clickable only once ReadEnabled is set.
        /// </summary>
        public event EventHandler Read
        {
            add
            {
                menuItemRead.Click += value;
            }
            remove
            {
                menuItemRead.Click -= value;
            }
        }

        public event EventHandler Write
        {
            add
            {
                menuItemWrite.Click += value;
            }
            remove
            {
                menuItemWrite.Click -= value;
            }
        }

        /// <summary>
        /// OpenFile is raised by the "Import configuration" item, and Save below by "Export
        /// configuration".
        /// </summary>
        public event EventHandler OpenFile
        {
            add
            {
                menuItemImport.Click += value;
            }
            remove
            {
                menuItemImport.Click -= value;
            }
        }

        public event EventHandler Save
        {
            add
            {
                menuItemExport.Click += value;
            }
            remove
            {
                menuItemExport.Click -= value;
            }
        }
		public event EventHandler Print;

		public event EventHandler Settings
		{
			add
			{
				menuItemSettings.Click += value;
			}
			remove
			{
				menuItemSettings.Click -= value;
			}
		}

        public event EventHandler AboutProgram
        {
            add
            {
                menuItemAbout.Click += value;
            }
            remove
            {
                menuItemAbout.Click -= value;
            }
        }

        public bool SearchEnabled
		{
			set
			{
				menuItemSearch.Enabled = value;
			}
		}


		/// <summary>
		/// Switches the Export item, the same one that raises Save.
		/// </summary>
		public bool SaveEnabled
		{
			set
			{
				menuItemExport.Enabled = value;
			}
		}

        public bool ReadEnabled
        {
            set
            {
                menuItemRead.Enabled = value;
            }
        }

        public bool WriteEnabled
        {
            set
            {
                menuItemWrite.Enabled = value;
            }
        }

        public void SetStatus(string status)
        {
        }

        public void SetDeviceName(string status)
        {
        }

        public void SetDeviceStatus(string status)
        {
        }

        /// <summary>
        /// Forwards to SetDeviceStatus, so both kinds of status share one display path.
        /// </summary>
        public void SetDeviceLongStatus(string status)
        {
            SetDeviceStatus(status);
        }

        public void SetModemStatus(string modemStatus)
        {
        }

        public bool Modified
        {
            set
            {
            }
        }

        /// <summary>
        /// Returns the form itself, so log messages sent to this observer arrive at Update below.
        /// </summary>
        public IObserver LogViewer
        {
            get { return this; }
        }

        public event EventHandler ViewShown;

        public event EventHandler LogViewerEnabledClicked;

        public event EventHandler LogToFileEnabledClicked;

        public event EventHandler ActualizationClicked;

        public event EventHandler CheckForUpdatesClicked;

        public bool LogViewerEnabled
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public bool LogToFileEnabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public bool AutoActualizationEnabled
        {
            set
            {
            }
        }

        public bool CheckActualizationsEnabled
        {
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because ManagedListItems needs listView, which is
        /// created there.
        /// </summary>
        public MainView()
        {
            this.InitializeComponent();
            this.tabs = new List<Control>();
            this.listItems = new ManagedListItems(this.listView, this);
            this.FormClosing += new FormClosingEventHandler(MainView_FormClosing);
        }

        /// <summary>
        /// Raises ViewShown when the window is first shown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (ViewShown != null)
            {
                ViewShown(this, e);
            }
        }

        /// <summary>
        /// The interface's Closing event is raised from FormClosing with the form's own event
        /// args, so a handler's Cancel keeps the window open. The null check covers the case
        /// where nobody subscribed.
        /// </summary>
        void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Closing != null)
            {
                Closing(sender,e);
            }
        }

        private void MainView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case(Keys.Delete):
                    {
                        break;
                    }
                case (Keys.Control):
                    {
                        break;
                    }
                case(Keys.Return):
                    {
                        break;
                    }
                case(Keys.Alt):
                    {
                        break;
                    }
                case (Keys.F1):
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }


            }
        }

        #region Plugins
        /// <summary>
        /// One object may implement both interfaces and is then handled both ways. An object that
        /// is neither is ignored.
        /// </summary>
        public void AddPluginGui(object gui)
        {
                            //RAPORT 2
            if (gui is IMenuSupportedGui)
            {
                IMenuSupportedGui converterGui = gui as IMenuSupportedGui;
                // Plugin items are appended after Identify, Read and Write in the Transmitter
                // menu.
                AddMenuItems(menuConverter, converterGui.GetMenuItems());
            }

            //RAPORT 3
            if (gui is Control)
            {
                listItems.Add(gui as Control);
            }

        }

        private void AddMenuItems(MenuItem menu, MenuItem[] menuItems)
        {
            foreach (MenuItem item in menuItems)
            {
                menu.MenuItems.Add(item);
            }
        }

        private void RemoveMenuItems(MenuItem menu, MenuItem[] menuItems)
        {
            foreach (MenuItem item in menuItems)
            {
                menu.MenuItems.Remove(item);
            }
        }

        /// <summary>
        /// Takes the object through the same two paths as AddPluginGui. GetMenuItems is called
        /// again here, so items come off the menu only if it returns the same instances it gave
        /// when the plugin was added.
        /// </summary>
        public void RemovePluginGui(object gui)
        {
                         //RAPORT 2
            if (gui is IMenuSupportedGui)
            {
                IMenuSupportedGui converterGui = gui as IMenuSupportedGui;
                RemoveMenuItems(menuConverter, converterGui.GetMenuItems());
            }

            //RAPORT 3
            if (gui is Control)
            {
                listItems.Remove(gui as Control);
                // The control is disposed after leaving the list, so it cannot be added again. The
                // IsDisposed check keeps an already disposed control from being disposed twice.
                if (!(gui as Control).IsDisposed)
                {
                    (gui as Control).Dispose();
                }
            }

        }


        #endregion
        #region Menu
        /// <summary>
        /// Closing here leads to the FormClosing handler, which raises the interface's Closing event.
        /// </summary>
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region IObserver Members

        public void Update(TypeOfLog typeOfLog, string information, string description)
        {
        }

        #endregion

        #region IMainView Members


        public event EventHandler AutoUpdateClicked;

        public bool AutoUpdateEnabled
        {
            set {
            }
        }

        public bool CheckUpdateEnabled
        {
            set {
            }
        }
        #endregion

        #region IWin32Window Members

        /// <summary>
        /// Hands back the form's own handle, so the view can be passed wherever an owner window is
        /// expected.
        /// </summary>
        IntPtr IWin32Window.Handle
        {
            get {
                return Handle;
            }
        }

        #endregion
        #region IMainView Members

        /// <summary>
        /// Only control plugins can be marked; menu-only plugins have no list entry and are
        /// ignored.
        /// </summary>
        public void MarkAsChanged(object gui, bool changed)
        {
            //RAPORT 3
            if (gui is Control)
            {
                listItems.MarkAsChanged(gui as Control, changed);
            }

        }

        #endregion

        #region IMainView Members


        /// <summary>
        /// Bound to the "New device" item in the File menu.
        /// </summary>
        public event EventHandler SearchListDevices
        {
            add 
            {
                newDeviceToolStripMenuItem.Click += value;
            }
            remove
            {
                newDeviceToolStripMenuItem.Click -= value;
            }
        }

        #endregion

        #region IMainView Members


        /// <summary>
        /// Raised from MainView_FormClosing, the handler of the form's FormClosing event.
        /// </summary>
        public event FormClosingEventHandler Closing;

        #endregion
    
    }




}
