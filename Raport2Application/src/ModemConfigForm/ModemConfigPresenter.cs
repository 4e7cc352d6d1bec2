/*
 * Drives the modem settings window. It lists the modem plugins and protocols found among the
 * loaded plugin types, creates the modem plugin the user selects, shows that plugin's own settings
 * control, and writes the choice to the configuration. The constructor filters the plugin types,
 * builds the lists and pushes them to the view, then preselects the current modem and protocol.
 * After that, the view's OnModem, OnConfig and OnAccept events drive the presenter, and
 * modemPlugin holds the instance that accepting will save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InterfacesLib;
using PluginManager;
using Configuration;

namespace Raport2_Application.ModemConfigForm
{
	public class ProtocolInfo
	{
		public string name { get; set; }
		public ProtocolInfo(string name) 
		{
			this.name = name;
		}
	}

    public class ModemInfo
    {
        public string title { get; set; }
		public string version { get; set; }
		public string description { get; set; }
        public string fullName { get; set; }
		public ModemInfo(string title, string version, string description, string fullName)
        {
            this.title = title;
			this.version = version;
			this.description = description;
            this.fullName = fullName;
        }
    }

	/// <summary>
	/// Turns plugin types and protocol names into rows for the view; each modem keeps its type full
	/// name, which OnModem later matches against the view's selection.
	/// </summary>
	public class ModemConfigDataSet
	{
		public ModemInfo[] Modems { get; set; }
		public ProtocolInfo[] Protocols { get; set; }

		public ModemConfigDataSet(Type[] modems, string[] protocols)
		{
			Modems = modems.Select(p => new ModemInfo(Plugin.Title(p), Plugin.Version(p), Plugin.Description(p), p.FullName)).ToArray();
			Protocols = protocols.Select(p => new ProtocolInfo(p.ToString())).ToArray();
		}
	}

    public class ModemConfigPresenter
    {
        private IModemConfigView modemConfigView;
		private Config config;
        private Type[] modemPlugins;
        private Type[] availablePlugins;
		private string[] protocols;
        private string protocol = string.Empty;
        private string pluginsPath = string.Empty;
        /// <summary>
        /// Current modem instance; it is replaced whenever the user picks a different modem type,
        /// and the caller reads it back through ModemPlugin.
        /// </summary>
        private IModemPlugin modemPlugin;
        public IModemPlugin ModemPlugin { get { return modemPlugin; } }
        public string Protocol { get { return protocol; } }


        public void DisplayAvailableModems()
        {
			ModemConfigDataSet dataset = new ModemConfigDataSet(modemPlugins, protocols);
            modemConfigView.SetData(dataset);
        }

        public ModemConfigPresenter(
			IModemConfigView view, 
			ref Type[] availablePlugins, 
			string protocol, 
			IModemPlugin modemPlugin,
			Config config)
        {

            modemConfigView = view;
            this.availablePlugins = availablePlugins;
            this.protocol = protocol;
            this.modemPlugin = modemPlugin;
			this.config = config;

            modemConfigView.OnModem += new EventHandler(modemConfigView_OnModem);
            modemConfigView.OnAccept += new EventHandler<BoolEventArgs>(modemConfigView_OnAccept);
            modemConfigView.OnConfig += new EventHandler(modemConfigView_OnConfig);

            // The lists must be filled before DisplayAvailableModems, which reads both
            // modemPlugins and protocols.
            fillModemPluginsList();
			fillProtocolList();
            DisplayAvailableModems();

            if (modemPlugin != null)
            {
                modemConfigView.SelectModemPlugin(modemPlugin);
            }
            if (protocol != null)
            {
                modemConfigView.SelectProtocol(protocol);
            }
        }

        ~ModemConfigPresenter()
        {
            // Fresh delegates still remove the handlers added in the constructor, because
            // delegates compare equal by target and method.
            modemConfigView.OnModem -= new EventHandler(modemConfigView_OnModem);
            modemConfigView.OnAccept -= new EventHandler<BoolEventArgs>(modemConfigView_OnAccept);
            modemConfigView.OnConfig -= new EventHandler(modemConfigView_OnConfig);
        }

        void modemConfigView_OnConfig(object sender, EventArgs e)
        {
            if (modemPlugin != null)
            {
                modemConfigView.SetStatus(modemPlugin.Status);
            }
        }

        void modemConfigView_OnAccept(object sender, BoolEventArgs e)
        {
            // Nothing is stored unless both a modem and a protocol are selected; the modem written
            // is the instance held in modemPlugin.
            if (modemConfigView.GetSelectedModemPlugin() != null && modemConfigView.GetSelectedProtocol() != null)
            {
                this.protocol = modemConfigView.GetSelectedProtocol();

                string status = modemPlugin.Status;
                config.SetModem(modemPlugin.ToString());
                config.SetProtocol(this.protocol);
                bool value = e.Value;
                // The event value decides whether the plugin's own properties are saved along with
                // the modem and protocol names.
                if (value)
                {
                    config.SavePluginProperties((IPlugin)modemPlugin);
                }
                config.Save();
            }
        }

        void modemConfigView_OnModem(object sender, EventArgs e)
        {
            var selectedModem = modemConfigView.GetSelectedModemPlugin();
            // A new instance is made only when the selection differs from the current plugin's
            // ToString; reselecting the same modem just rebuilds its settings control.
            if (modemPlugin == null || modemPlugin.ToString() != selectedModem)
            {
                List<Type> lst = new List<Type>(modemPlugins);
                // A name not among the modem types disables OK and leaves the settings area
                // untouched.
                if (lst.Exists(a => a.FullName == selectedModem))
                {
					IModemPlugin modem1 = Plugin.CreateInstance<IModemPlugin>(modemPlugins.FirstOrDefault(p => p.FullName == selectedModem));
					// The new instance gets its previously saved properties before it replaces the
					// current one.
					config.LoadPluginProperties((object)modem1 as IPlugin);
					modemPlugin = modem1;
					modemConfigView.BtnOkEnabled = true;
                }
                else
                {
                    modemConfigView.BtnOkEnabled = false;
                    return;
                }
            }

            modemConfigView.ClearConfigGui();
            modemConfigView.BtnOkEnabled = true;

            if(modemPlugin.Gui != null)
            {
                modemConfigView.SetConfigGui(modemPlugin.Gui, modemPlugin.Status);
            }
        }

        private void fillModemPluginsList()
        {
            modemPlugins = availablePlugins.Where(Plugin.Implements<IModemPlugin>).ToArray();
        }

		private void fillProtocolList()
		{
			List<object> allProtocols = new List<object>();

			// Protocols come from the Protocol attribute values of types marked Generic; Distinct
			// keeps one copy when several plugins declare the same value, so ["P1","P2"] and
			// ["P2"] give ["P1","P2"].
			Type[] generics = availablePlugins.Where(t => Plugin.HasAttribute(t, "Generic", true)).ToArray();
			object[][] protocols = generics.Select(p => (object[])Plugin.GetAttributeValues(p, "Protocol")).ToArray();

			foreach( object[] objs in protocols)
			{
				allProtocols.AddRange(objs.ToArray());
			}

			this.protocols = allProtocols.Distinct().Select(p => p.ToString()).ToArray();
		}
    }
}
