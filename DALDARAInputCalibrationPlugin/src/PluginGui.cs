/*
 * Offers the calibration plugin to a host menu: a single menu item labelled from resources, no
 * tool items, and an event that attaches callers straight to that item's Click.
 */
using System;
using CommandTransactionLib;
using System.Windows.Forms;
using CommonControls;
using Raport2_GUI;

namespace DALDARAInputCalibrationPlugin
{
	public class PluginGui : IMenuSupportedGui
	{
		System.Windows.Forms.MenuItem[] menuItems;
		System.Windows.Forms.MenuItem[] toolItems;
		MenuItem menuItem1 = new MenuItem();

		public PluginGui()
		{
			menuItem1.Text = Properties.Resource.CalibrationDALDARA;

			menuItems = new MenuItem[] { menuItem1 };

			toolItems = new MenuItem[0];
		}

		/// <summary>
		/// Handlers are attached to the menu item itself, so they run on its Click with the item as
		/// sender.
		/// </summary>
		public event EventHandler CalibrationMenuItemClicked
		{
			add { menuItem1.Click += value; }
			remove { menuItem1.Click -= value; }
		}

		public System.Windows.Forms.MenuItem[] GetMenuItems()
		{
			return menuItems;
		}

		#region IMenuSupportedGui Members

		public System.Windows.Forms.MenuItem[] GetToolItems()
		{
			return toolItems;
		}

		#endregion
	}
}
