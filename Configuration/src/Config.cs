/*
 * Keeps the program's settings in one in-memory XML document. It is loaded from an XML file under
 * the user's application-data folder or, when that file is absent, built with default entries.
 * Getters and setters read and overwrite the value attribute of add elements under AppSettings.
 * Plugin settings live in one Plugin element per plugin under Plugins and pass to and from the
 * plugin as key/value pairs. Document change and insert events set a shared dirty flag, and Save
 * writes the file only when that flag is set, so edits persist only once Save is called.
 */
using System;
using InterfacesLib;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace Configuration
{
    /// <summary>
    /// Dispose does nothing, so dropping or disposing an instance does not save it; callers must
    /// call Save themselves.
    /// </summary>
    public class Config : IDisposable
    {
        /// <summary>
        /// The path is joined with a backslash by plain concatenation, giving a Windows-style path
        /// under the application-data folder.
        /// </summary>
        private static readonly string ConfigFolderName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Raport2";
        private static readonly string ConfigFileName = ConfigFolderName + @"\RaportConfig.xml";

        /// <summary>
        /// Dirty flag: it is set by the document event handler and cleared only after a successful
        /// Save.
        /// </summary>
        private bool changed;
        private XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Constructor that load configuration.
        /// </summary>
        public Config()
        {
            // Load runs before the handlers are attached, so reading the file or building the
            // defaults never sets changed. A freshly built default document is therefore written
            // only after some later edit.
            Load();
            doc.NodeChanged += new XmlNodeChangedEventHandler(doc_NodeChanged);
            // Inserts use the same handler. For an insert the old parent is null and the new
            // parent is not, so any appended node marks the document changed.
            doc.NodeInserted += new XmlNodeChangedEventHandler(doc_NodeChanged);
        }

        private void doc_NodeChanged(object sender, XmlNodeChangedEventArgs e)
        {
            // The flag is set only when a value or a parent actually differs. Writing the string a
            // setting already holds, e.g. SetLanguage("en-US") over "en-US", leaves the flag
            // unchanged. The |= keeps an earlier true.
            changed |= true && (e.NewValue != e.OldValue || e.NewParent != e.OldParent);
        }

        private void Load()
        {
            // A missing file yields the defaults, while an existing but malformed file makes
            // doc.Load throw out of the constructor.
            if (!File.Exists(ConfigFileName))
            {
                CreateConfigXml();
            }
            else
            {
                doc.Load(ConfigFileName);
            }
        }

        /// <summary>
        /// Builds a configuration root holding an AppSettings list of add key/value entries and an
        /// empty Plugins section. The setters below depend on these entries already existing, since
        /// none of them creates one.
        /// </summary>
        private void CreateConfigXml()
        {
            XmlNode dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(dec);

            XmlElement configuration = doc.CreateElement("configuration");
            doc.AppendChild(configuration);

            XmlElement appSettings = doc.CreateElement("AppSettings");
            configuration.AppendChild(appSettings);

            XmlElement current_modem = doc.CreateElement("add");
            current_modem.SetAttribute("key", "current_modem");
            current_modem.SetAttribute("value", "");
            appSettings.AppendChild(current_modem);

            XmlElement protocol = doc.CreateElement("add");
            protocol.SetAttribute("key", "protocol");
            protocol.SetAttribute("value", "");
            appSettings.AppendChild(protocol);

            XmlElement autoActualization = doc.CreateElement("add");
            autoActualization.SetAttribute("key", "autoActualization");
            autoActualization.SetAttribute("value", "False");
            appSettings.AppendChild(autoActualization);

            XmlElement logViewerEnabled = doc.CreateElement("add");
            logViewerEnabled.SetAttribute("key", "logViewerEnabled");
            logViewerEnabled.SetAttribute("value", "False");
            appSettings.AppendChild(logViewerEnabled);

            XmlElement logToFileEnabled = doc.CreateElement("add");
            logToFileEnabled.SetAttribute("key", "logToFileEnabled");
            logToFileEnabled.SetAttribute("value", "False");
            appSettings.AppendChild(logToFileEnabled);

            XmlElement language = doc.CreateElement("add");
            language.SetAttribute("key", "language");
            language.SetAttribute("value", "en-US");
            appSettings.AppendChild(language);

            XmlElement plugins = doc.CreateElement("Plugins");
            configuration.AppendChild(plugins);
        }

        /// <summary>
        /// Get modem name stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public string GetCurrentModem()
        {
            string modem = "";
            // A missing element, or an element without a value attribute, gives an empty string.
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='current_modem']") as XmlElement;
            if (element != null)
            {
                if (element.HasAttribute("value"))
                {
                    modem = element.Attributes["value"].Value;
                }
            }
            return modem;
        }

        /// <summary>
        /// Get protocol name stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public string GetProtocol()
        {
            string protocol = "";
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='protocol']") as XmlElement;
            if (element != null)
            {
                if (element.HasAttribute("value"))
                {
                    protocol = element.Attributes["value"].Value;
                }
            }
            return protocol;
        }

        /// <summary>
        /// Get autoActualization flag stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public bool GetAutoActualization()
        {
            bool result = false;

            // GetSettingsValue returns null when the entry or its value attribute is missing.
            // TryParse accepts True or False in any letter case and leaves result false for
            // anything else, so "yes" gives false.
            object autoActualizationEnabled = GetSettingsValue("autoActualization");
            if (autoActualizationEnabled != null)
            {
                bool.TryParse(autoActualizationEnabled.ToString(), out result);
            }

            return result;
        }

        /// <summary>
        /// Get logViewerEnabled flag stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public bool GetLogViewerEnabled()
        {
            bool result = false;

            object logViewerEnabled = GetSettingsValue("logViewerEnabled");
            if (logViewerEnabled != null)
            {
                bool.TryParse(logViewerEnabled.ToString(), out result);
            }

            return result;
        }

        /// <summary>
        /// Get logToFileEnabled flag stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public bool GetLogToFileEnabled()
        {
            bool result = false;

            object logToFileEnabled = GetSettingsValue("logToFileEnabled");
            if (logToFileEnabled != null)
            {
                bool.TryParse(logToFileEnabled.ToString(), out result);
            }

            return result;
        }

        /// <summary>
        /// Get language stored in configuration file.
        /// </summary>
        /// <returns></returns>
        public string GetLanguage()
        {
            // The en-US default applies only when the entry or its attribute is missing; a present
            // but empty value returns an empty string.
            string lang = "en-US";
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='language']") as XmlElement;
            if (element != null)
            {
                if (element.HasAttribute("value"))
                {
                    lang = element.Attributes["value"].Value;
                }
            }
            return lang;
        }

        private object GetSettingsValue(string propertyName)
        {
            object result = null;

            // The key is spliced into the XPath text, and callers here pass only fixed setting
            // names. The result is the attribute string as an object, or null when it is absent.
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='" + propertyName + "']") as XmlElement;
            if (element != null)
            {
                if (element.HasAttribute("value"))
                {
                    result = element.Attributes["value"].Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Save plugin properties to configuration file.
        /// </summary>
        /// <param name="plugin">Plugin to save.</param>
        public void SavePluginProperties(IPlugin plugin)
        {
            XmlNode plugins = doc.SelectSingleNode("//Plugins");
            XmlElement thePlugin = null;

            // A null plugin returns before anything is created, so no Plugins section is added for
            // it.
            if (plugin == null)
            {
                return;
            }

            if (plugins == null)
            {
                // If the loaded file has no Plugins section, one is appended to the root element;
                // the insert also marks the document changed.
                plugins = doc.DocumentElement.AppendChild(doc.CreateElement("Plugins"));
            }

            if (plugins != null)
            {
                // The path starts with //, so the search covers the whole document rather than
                // only this node, matching on the plugin's Name. A new Plugin element records Name
                // and the plugin's ToString text.
                thePlugin = plugins.SelectSingleNode(String.Format("//Plugins//Plugin[@name='{0}']", plugin.Name)) as XmlElement;

                if (thePlugin == null)
                {
                    thePlugin = doc.CreateElement("Plugin");
                    thePlugin.SetAttribute("name", plugin.Name);
                    thePlugin.SetAttribute("pluginName", plugin.ToString());
                    plugins.AppendChild(thePlugin);
                }
            }

            // Each pair from SaveConfig updates the value of a matching add entry or appends a new
            // one. Stored entries that SaveConfig no longer returns are kept.
            foreach (KeyValuePair<string, string> pair in plugin.SaveConfig())
            {
                XmlElement element = thePlugin.SelectSingleNode(String.Format("//Plugins//Plugin[@name='{0}']//add[@key = '{1}']", plugin.Name, pair.Key)) as XmlElement;
                if (element == null)
                {
                    XmlElement newElement = doc.CreateElement("add");
                    newElement.SetAttribute("key", pair.Key);
                    newElement.SetAttribute("value", pair.Value);
                    thePlugin.AppendChild(newElement);
                }
                else
                {
                    element.SetAttribute("value", pair.Value);
                }
            }
        }

        /// <summary>
        /// Save current modem name to configuration file.
        /// </summary>
        /// <param name="current_modem">Modem name.</param>
        public void SetModem(string current_modem)
        {
            // Like every setter here, this only overwrites an entry that already exists; a missing
            // entry stays missing and the call does nothing.
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='current_modem']") as XmlElement;
            if (element != null)
            {
                element.Attributes["value"].Value = current_modem;
            }
        }

        /// <summary>
        /// Save generic device flag to configuration file.
        /// </summary>
        /// <param name="generic_device"></param>
        public void SetGenericDevice(string generic_device)
        {
            // The default document has no generic_device entry, so this changes something only
            // when the loaded file already contains one.
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='generic_device']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                element.Attributes["value"].Value = generic_device;
            }
        }

        /// <summary>
        /// Save protocol to configuration file.
        /// </summary>
        /// <param name="protocol">Protocol name.</param>
        public void SetProtocol(string protocol)
        {
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='protocol']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                element.Attributes["value"].Value = protocol;
            }
        }

        /// <summary>
        /// Save language to configuration file.
        /// </summary>
        /// <param name="language">Language in format (en-US etc.)</param>
        public void SetLanguage(string language)
        {
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='language']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                element.Attributes["value"].Value = language;
            }
        }

        /// <summary>
        /// Save autoActualization flag to configuration file.
        /// </summary>
        /// <param name="value"></param>
        public void SetAutoActualization(bool value)
        {
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='autoActualization']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                // bool.ToString writes True or False, which is the form GetAutoActualization
                // parses back.
                element.Attributes["value"].Value = value.ToString();
            }
        }

        /// <summary>
        /// Save logViewerEnabled flag to configuration file.
        /// </summary>
        /// <param name="value"></param>
        public void SetLogViewerEnabled(bool value)
        {
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='logViewerEnabled']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                // Stores True or False, read back by GetLogViewerEnabled through bool.TryParse.
                element.Attributes["value"].Value = value.ToString();
            }
        }

        /// <summary>
        /// Save logToFileEnabled flag to configuration file.
        /// </summary>
        /// <param name="value"></param>
        public void SetLogToFileEnabled(bool value)
        {
            XmlElement element = doc.SelectSingleNode("//AppSettings//add[@key='logToFileEnabled']") as XmlElement;
            if (element != null && element.HasAttribute("value"))
            {
                // Stores True or False, read back by GetLogToFileEnabled through bool.TryParse.
                element.Attributes["value"].Value = value.ToString();
            }
        }

        /// <summary>
        /// Load plugin properties to plugin.
        /// </summary>
        /// <param name="plugin"></param>
        public void LoadPluginProperties(IPlugin plugin)
        {
            if (plugin == null)
            {
                return;
            }

            Dictionary<string, string> env = new Dictionary<string, string>();

            // Uses the same name-based lookup as SavePluginProperties, so the plugin's Name must
            // not change between saving and loading.
            XmlElement pluginElement = doc.SelectSingleNode(String.Format("//Plugins//Plugin[@name='{0}']", plugin.Name)) as XmlElement;
            if (pluginElement != null)
            {
                foreach (XmlNode node in pluginElement.ChildNodes)
                {
                    // Every child node is read as a key/value pair, and a key stored twice makes
                    // Dictionary.Add throw.
                    env.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
                }
            }
            // This runs even when nothing is stored, in which case the plugin receives an empty
            // dictionary.
            plugin.LoadConfig(env);
        }

        /// <summary>
        /// Save config file
        /// </summary>
        public void Save()
        {
            // Nothing is written unless the change handler has seen an edit since the last
            // successful save.
            if (changed)
            {
                try
                {
                    if (!Directory.Exists(ConfigFolderName))
                    {
                        // The folder is created on first save, because Load never creates it.
                        Directory.CreateDirectory(ConfigFolderName);
                    }
                    doc.Save(ConfigFileName);
                    // Reached only when the write succeeds. Any exception is swallowed and changed
                    // stays true, so a later Save tries again.
                    changed = false;
                }
                catch { }
            }
        }

        /// <summary>
        /// Holds no resources to release and does not save.
        /// </summary>
        public void Dispose()
        {
          
        }
    }
}
