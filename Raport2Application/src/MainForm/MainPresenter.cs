/*
 * Drives the main window by wiring view events to handlers and keeping the loaded plugins, the
 * current device and the enabled state of the toolbar in step. At construction it reads the modem,
 * protocol and auto-update settings from Config, loads plugin types from the executable's
 * directory, and creates the modem plugin and the protocol's generic device plugins, one of which
 * identifies devices. Searching, opening a configuration file or reconfiguring swaps the
 * device-specific plugins and pushes the shared IDevice into every loaded plugin through the
 * Device setter. Reading and writing collect commands from all device plugins in list order and
 * run them behind a progress window, raising start and end events around the run. After most state
 * changes UpdateComponents recomputes the enabled buttons from deviceIdentityPlugin, modemPlugin,
 * deviceIsIdentified and the plugins' validity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommandTransactionLib;
using InterfacesLib;
using Configuration;
using Raport2_Application.About;
using Raport2_Application.CommandExecuting; 
using Raport2_Application.ModemConfigForm;
using Raport2_Application.Properties;
using Raport2_Application.Report;
using PluginManager;
using Raport2_Application.Search;
using Updater;
using IOException = System.IO.IOException;
using MethodInvoker = InterfacesLib.MethodInvoker;
using CommandExeLib;
using CommonsLib;

namespace Raport2_Application.MainForm
{
	/// <summary>
	/// Acts as the host for device plugins: LoadDevicePlugins hands each new instance this object
	/// through SetPluginHost, and UnloadDevicePlugins detaches it again with null.
	/// </summary>
	public class MainPresenter : IPluginHost
	{
		private IMainView view;
		private IModemPlugin modemPlugin;
		public IModemPlugin ModemPlugin { get { return modemPlugin; } }
		private List<IDevicePlugin> devicePlugins = new List<IDevicePlugin>();
		private IDeviceIdentificationPlugin deviceIdentityPlugin;
		/// <summary>
		/// Starts as an empty array so the LINQ filters over it still work when Plugin.Load fails
		/// with an IOException.
		/// </summary>
		private Type[] availablePlugins = new Type[0];
		/// <summary>
		/// CodeBase is a URI, so it is turned into a local path with Uri.LocalPath before taking
		/// its directory.
		/// </summary>
		private string pluginsPath = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
		private IViewFactory viewFactory;
		private string protocolName;
		private string modemPluginName;
		private bool autoUpdate = true;
		public readonly Version raport2ApplicationVersion;
		/// <summary>
		/// Set to true only by SearchDevice; ShowListDevices, loading a device from a file and a
		/// protocol change reset it. It gates Read, Write and the unsaved-changes prompt on
		/// closing.
		/// </summary>
		private bool deviceIsIdentified;
		private bool afterUpdate;
		private ICheckUpdates applicationUpdate;
		private IDevice device;
		public List<IDevicePlugin> DevicePlugins { get { return this.devicePlugins; } }

		/// <summary>
		/// The second argument turns on the after-update flag only when it is exactly
		/// "afterUpdate"; any other value, including null, leaves it false.
		/// </summary>
		public MainPresenter(IViewFactory viewFactory, string arg)
		{
			if (arg == "afterUpdate")
			{
				this.afterUpdate = true;
			}

			this.raport2ApplicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
			this.viewFactory = viewFactory;

			this.view = viewFactory.GetMainView();
			// Handlers are attached before ReadConfig because ReadConfig already writes
			// AutoUpdateEnabled to the view.
			SetUpHandlers(view);

			ReadConfig();
			// Plugin types must be loaded first, because LoadPluginsFromConfig picks the modem and
			// generic plugins out of availablePlugins.
			TryLoadAvailablePlugins();
			LoadPluginsFromConfig();
			UpdateComponents();
		}
		
		/// <summary>
		/// A missing modem or protocol name is kept as read, and DisplayConfigIfNotConfigured later
		/// opens the settings dialog for it.
		/// </summary>
		private void ReadConfig()
		{
			using (var config = new Configuration.Config())
			{
				this.modemPluginName = config.GetCurrentModem();
				this.protocolName = config.GetProtocol();
				this.autoUpdate = config.GetAutoActualization();

				this.view.AutoUpdateEnabled = this.autoUpdate;
			}
		}

		private void SetUpHandlers(IMainView view)
		{
			this.view.Search += OnSearchDeviceClickEvent;
			this.view.SearchListDevices += view_SearchListDevices;
			this.view.OpenFile += OnOpenFileClickEvent;
			this.view.Print += OnPrintRaportClickEvent;
			this.view.Read += OnReadConfigurationFromDeviceClickEvent;
			this.view.Save += OnSaveFileClickEvent;
			this.view.Settings += OnSettingsClickEvent;
			this.view.Write += OnWriteConfigToDeviceClickEvent;
			this.view.Closing += OnFormClosingEvent;
			this.view.ViewShown += OnViewShownEvent;
			// A second ViewShown handler opens the configuration dialog once the window is visible
			// if either the modem or the protocol is still unset.
			this.view.ViewShown += this.DisplayConfigIfNotConfigured;
			this.view.AboutProgram += this.OnAboutProgramClickEvent;
			this.view.AutoUpdateClicked += this.OnUpdateClickedEvent;
			view.CheckForUpdatesClicked += this.OnCheckForUpdatesClickedEvent;
		}

		private void DisplayConfigIfNotConfigured(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.modemPluginName) || string.IsNullOrEmpty(this.protocolName))
			{
				this.Configure();
			}
		}

		private void OnSearchDeviceClickEvent(object sender, EventArgs e)
		{
			this.SearchDevice();
		}

		private void view_SearchListDevices(object sender, EventArgs e)
		{
			this.ShowListDevices();
		}

		private void OnOpenFileClickEvent(object sender, EventArgs e)
		{
			// The dialog is given to ReportPresenter, which reads and writes the chosen file when
			// fileDialogAction is called.
			OpenFileDialog fileDialogOperations = new OpenFileDialog {Filter = Resources.Configuration + @" (*.xml)|*.xml"};
			var reportPresenter = new ReportPresenter(fileDialogOperations, this.devicePlugins);

			if (fileDialogOperations.ShowDialog() == DialogResult.OK)
			{
				reportPresenter.filename = fileDialogOperations.FileName;
				var proxyViewKeeper = reportPresenter.GetProxyViewKeeper(fileDialogOperations.FileName);
				if (proxyViewKeeper == null)
					return;

				// When the identity plugin rejects the file's contents, the user chooses what to
				// do. Yes creates a new device from the file, swaps in its specific plugins and
				// clears deviceIsIdentified, which disables Read and Write. No loads the file into
				// the current plugins. Cancel does nothing.
				if (!this.deviceIdentityPlugin.Verify(proxyViewKeeper))
				{
					var loadConfigFromFile = MessageBox.Show(Resources.ReadNewConfigurationFromConfigFile, Resources.Configuration,
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

					if (loadConfigFromFile == DialogResult.Yes)
					{
						this.Device = this.deviceIdentityPlugin.CreateDevice(proxyViewKeeper);
						LoadSpecificPlugins();

						this.deviceIsIdentified = false;
						reportPresenter.fileDialogAction();
						UpdateComponents();
					}
					else if (loadConfigFromFile == DialogResult.No)
					{
						reportPresenter.fileDialogAction();
					}
				}
				else
				{
					reportPresenter.fileDialogAction();
				}

				fileDialogOperations.Dispose();
			}
		}

		private void OnSaveFileClickEvent(object sender, EventArgs e)
		{
			var fileDialogOperations = new SaveFileDialog {Filter = Resources.Configuration + @" (*.xml)|*.xml"};
			// Saving writes the data of every loaded device plugin through ReportPresenter once
			// the user confirms a file name.
			var reportPresenter = new ReportPresenter(fileDialogOperations, this.devicePlugins);

			if (fileDialogOperations.ShowDialog() == DialogResult.OK)
			{
				reportPresenter.filename = fileDialogOperations.FileName;
				reportPresenter.fileDialogAction();
				fileDialogOperations.Dispose();
			}
		}

		private void OnPrintRaportClickEvent(object sender, EventArgs e)
		{
			IReportView reportView = this.viewFactory.CreateReportView();
			// The presenter is created only for its wiring to reportView; no reference to it is
			// kept.
			new ReportViewPresenter(this.devicePlugins, reportView);
			reportView.ShowDialog();
		}

		private void OnReadConfigurationFromDeviceClickEvent(object sender, EventArgs e)
		{
			this.Read();
		}

		private void OnWriteConfigToDeviceClickEvent(object sender, EventArgs e)
		{
			this.Write();
		}

		private void OnSettingsClickEvent(object sender, EventArgs e)
		{
			this.Configure();
		}

		/// <summary>
		/// Lists "name major.minor.build" for every file in the plugin directory. Files whose
		/// version information cannot be read are skipped without a message, so the list may hold
		/// fewer entries than the directory has files.
		/// </summary>
		public List<string> GetPluginsVersions()
		{
			List<string> versions = new List<string>();

			var directory =  new System.IO.DirectoryInfo(this.pluginsPath);

			foreach (System.IO.FileInfo fileInfo in directory.GetFiles())
			{
				try
				{
					OpenNETCF.Diagnostics.FileVersionInfo versionInfo = OpenNETCF.Diagnostics.FileVersionInfo.GetVersionInfo(fileInfo.FullName);
					string currentVersion = string.Format("{0}.{1}.{2}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart);

					versions.Add(fileInfo.Name + " " + currentVersion);
				}
				catch (Exception)
				{ }
			}

			return versions;
		}
		
		private void OnAboutProgramClickEvent(object sender, EventArgs e)
		{
			IAboutView about = this.viewFactory.CreateAboutView();
			about.MainAppVersion= this.raport2ApplicationVersion;

			foreach (string pluginVersion in GetPluginsVersions())
			{
				about.AddItemToPluginsList(pluginVersion);
			}

			about.Show();
		}

		/// <summary>
		/// Flips the flag, mirrors it on the view and saves it to Config at once, so the choice
		/// holds on the next start.
		/// </summary>
		private void OnUpdateClickedEvent(object sender, EventArgs e)
		{
			if (this.autoUpdate == true)
			{
				this.autoUpdate = false;
				this.view.AutoUpdateEnabled = false;
			}

			else
			{
				this.autoUpdate = true;
				this.view.AutoUpdateEnabled = true;
			}

			using (var config = new Config())
			{
				 config.SetAutoActualization(this.autoUpdate);
				 config.Save();
			}
		}

		private void OnCheckForUpdatesClickedEvent(object sender, EventArgs e)
		{
			this.RunUpdates();
		}

		/// <summary>
		/// The check button stays disabled until the updater raises UpdatesChecked.
		/// </summary>
		private void RunUpdates()
		{
			this.view.CheckUpdateEnabled = false;
			IUpdater updater = new ApplicationUpdater.ApplicationUpdater();
			updater.UpdatesChecked += this.updater_UpdatesChecked;
			updater.CheckUpdates();
		}

		private void updater_UpdatesChecked(object sender, EventArgs e)
		{
			this.view.CheckUpdateEnabled = true;
		}


		private void OnViewShownEvent(object sender, EventArgs e)
		{}

		/// <summary>
		/// Closing is cancelled only when the device was identified, some plugin has changed data
		/// and the user answers No. Otherwise all device plugins are unloaded, which saves their
		/// properties to Config.
		/// </summary>
		private void OnFormClosingEvent(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.deviceIsIdentified && this.IsAnyPluginsDataChanged() && DialogResult.No == MessageGenerator.DisplayMessage(
					Resources.ParametersHaveBeenModified + "\r\n" + Resources.DoYouWantToCloseApplication,
					Resources.Confirmation,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question))
			{
				e.Cancel = true;
				return;
			}

			this.UnloadDevicePlugins(this.devicePlugins);
		}

		private void TryLoadAvailablePlugins()
		{
			try
			{
				this.availablePlugins = Plugin.Load(this.pluginsPath);
			}
			catch (IOException ex)
			{
				MessageGenerator.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// availablePlugins is passed by ref, so the modem configuration presenter can replace the
		/// array. A new modem plugin is taken only when one was chosen. A non-empty protocol
		/// unloads every device plugin and loads that protocol's generic set, which also resets the
		/// identity plugin and the device.
		/// </summary>
		private void Configure()
		{
			using (Config cf = new Configuration.Config())
			{
				IModemConfigView modemConfigView = this.viewFactory.CreateModemConfigView();

				var modemPresenter = new ModemConfigPresenter(modemConfigView, ref this.availablePlugins, this.protocolName, this.modemPlugin, cf);

				if (modemConfigView.ShowDialog() == DialogResult.OK)
				{
					if (modemPresenter.ModemPlugin != null)
					{
						this.modemPlugin = modemPresenter.ModemPlugin;
						this.modemPluginName = this.modemPlugin.ToString();
						this.view.SetModemStatus(this.modemPlugin.Status);
					}

					if (modemPresenter.Protocol != string.Empty)
					{
						this.protocolName = modemPresenter.Protocol;
						this.UnloadDevicePlugins(this.devicePlugins);
						this.LoadGenericPlugins(protocolName);
						this.deviceIsIdentified = false;
					}

					this.UpdateComponents();
				}
			}
		}

		/// <summary>
		/// Uses only the identity plugin's own identification commands. On OK it marks the device
		/// as identified and reads its configuration right away.
		/// </summary>
		private void SearchDevice()
		{
			var identificationCommands = new List<ICommand>();
			if (deviceIdentityPlugin != null)
				identificationCommands.AddRange(deviceIdentityPlugin.GetIdentificationCommands());
			
			var searchView = this.viewFactory.CreateSearchDialogView();
			var searchPresenter = new SearchPresenter(searchView, identificationCommands);
			searchPresenter.Search();

			if (DialogResult.OK == searchView.ShowDialog(null))
			{
				this.Device = searchPresenter.SelectedDevice;
				this.LoadSpecificPlugins();
				
				this.deviceIsIdentified = true;
				this.Read();
				this.UpdateComponents();
			}
		}

		/// <summary>
		/// Order matters: the name and status come from the current device and identity plugin,
		/// then non-generic plugins are removed before the identity plugin's extension plugins are
		/// added, so specific plugins from an earlier device never stay loaded.
		/// </summary>
		private void LoadSpecificPlugins()
		{
			this.view.SetDeviceName(this.Device.ToString());
			this.ViewDeviceStatus();
			this.UnloadSpecificDevicePlugins();
			this.LoadSpecificDevicePlugins();
		}

		/// <summary>
		/// Differs from SearchDevice in two ways. It asks for identification commands across all
		/// available plugin types, and it leaves deviceIsIdentified false without reading, raising
		/// only the end-read event so plugins can refresh.
		/// </summary>
		private void ShowListDevices()
		{
			var identificationCommands = new List<ICommand>();
			if (deviceIdentityPlugin != null)
				identificationCommands.AddRange(deviceIdentityPlugin.GetIdentificationCommands(this.availablePlugins));

			var searchView = this.viewFactory.CreateSearchDialogView();
			var searchPresenter = new SearchPresenter(searchView, identificationCommands);
			searchPresenter.Search();

			if (DialogResult.OK == searchView.ShowDialog(null))
			{
				this.Device = searchPresenter.SelectedDevice;
				this.LoadSpecificPlugins();
				
				this.deviceIsIdentified = false;

				this.UpdateComponents();
				InvokeOnEndReadEvent();
			}
		}

		private void ViewDeviceStatus()
		{
			this.view.SetDeviceStatus(deviceIdentityPlugin.GetShortDeviceStatus());
			this.view.SetDeviceLongStatus(deviceIdentityPlugin.GetLongDeviceStatus());
		}

		/// <summary>
		/// The end-read event fires only if the progress dialog closes with OK. The start event
		/// fires even when the transfer is cancelled.
		/// </summary>
		private void Read()
		{
			this.InvokeOnStartReadEvent();
			var commands = this.GetReadCommands();
			this.DoCommands(commands, InvokeOnEndReadEvent);
		}

		/// <summary>
		/// Nothing is sent unless the user confirms. The commands come from every loaded device
		/// plugin in load order.
		/// </summary>
		private void Write()
		{
			if (MessageGenerator.DisplayMessage(Resources.ModifyConfigurationOfTheDevice, Resources.Confirmation,
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			this.InvokeOnStartWriteEvent();
			var commands = this.GetWriteCommands();
			this.DoCommands(commands, InvokeOnEndWriteEvent);
		}

		private List<ICommand> GetReadCommands()
		{
			return this.devicePlugins.SelectMany((plugin) => plugin.GetReadCommands()).ToList();
		}

		private List<ICommand> GetWriteCommands()
		{
			List<ICommand> commands = this.devicePlugins.SelectMany((plugin) => plugin.GetWriteCommands()).ToList();

			return commands;
		}

		/// <summary>
		/// Plugins that get this host can subscribe to these events to prepare for and react to
		/// read and write runs.
		/// </summary>
		public event EndReadHandler OnEndRead;
		public event StartReadHandler OnStartRead;

		public event EndWriteHandler OnEndWrite;
		public event StartWriteHandler OnStartWrite;

		private void InvokeOnStartReadEvent()
		{
			if (this.OnStartRead != null)
				OnStartRead(this);
		}

		private void InvokeOnEndReadEvent()
		{
			if (this.OnEndRead != null)
				OnEndRead(this);
		}

		private void InvokeOnStartWriteEvent()
		{
			if (this.OnStartWrite != null)
				OnStartWrite(this);
		}

		private void InvokeOnEndWriteEvent()
		{
			if (this.OnEndWrite != null)
				OnEndWrite(this);
		}

		private void LoadPluginsFromConfig()
		{
			if (!string.IsNullOrEmpty(this.modemPluginName))
			{
				this.LoadModemPlugin(this.modemPluginName);
			}

			if (!string.IsNullOrEmpty(this.protocolName))
			{
				this.LoadGenericPlugins(this.protocolName);
			}

			this.LoadDevicePluginsConfig();
		}

		/// <summary>
		/// Example: with a modem plugin loaded, an identified device and one plugin reporting
		/// invalid data, Search and Read are enabled while Write and Save are disabled.
		/// </summary>
		private void UpdateComponents()
		{
			this.view.SearchEnabled = this.deviceIdentityPlugin != null && this.modemPlugin != null;

			this.view.WriteEnabled =  this.deviceIsIdentified &&
												this.AreAllPluginsDataValid() &&
												this.modemPlugin != null;

			this.view.SaveEnabled = this.AreAllPluginsDataValid();

			this.view.ReadEnabled = this.deviceIsIdentified &&
											  this.modemPlugin != null;
		}

		/// <summary>
		/// The plugin is matched by the type's full name. An unknown name shows a warning and
		/// leaves modemPlugin unchanged. Creation errors are shown, and saved properties are still
		/// loaded into whatever modem plugin is then set.
		/// </summary>
		private void LoadModemPlugin(string plugin_name)
		{
			try
			{
				var modemPlugins = this.availablePlugins.Where(Plugin.Implements<IModemPlugin>);

				if (!modemPlugins.Any(p => p.FullName == plugin_name))
				{
					MessageGenerator.DisplayMessage("Modem " + plugin_name + " " + Resources.DoesNotExist,
					                                Resources.Warning, MessageBoxButtons.OK,
					                                MessageBoxIcon.Warning);
					return;
				}

				this.modemPlugin = Plugin.CreateInstance<IModemPlugin>(modemPlugins.Single(p => p.FullName == plugin_name));
			}
			catch (Exception e)
			{
				MessageGenerator.DisplayErrorMessage(e);
			}

			if (this.modemPlugin != null)
			{
				using (var config = new Configuration.Config())
				{
					config.LoadPluginProperties(this.modemPlugin);
				}
				this.view.SetModemStatus(this.modemPlugin.Status);
			}
		}

		/// <summary>
		/// Keeps device plugin types whose Generic attribute is true and whose Protocol attribute
		/// matches, created in ascending LoadPriority. The identity plugin is chosen afterwards,
		/// from the resulting list.
		/// </summary>
		private void LoadGenericPlugins(string protocolName)
		{
			LoadDevicePlugins( 
				 availablePlugins.Where(Plugin.Implements<IDevicePlugin>)
				                .Where(p => Plugin.HasAttribute(p, "Generic", true))
				                .Where(p => Plugin.HasAttribute(p, "Protocol", protocolName))
				                .OrderBy(p => p.LoadPriority()) 
				);

			this.SetDeviceIdentityPlugin();
		}

		/// <summary>
		/// Requires deviceIdentityPlugin to be set, since it decides which plugin types extend the
		/// current device.
		/// </summary>
		public void LoadSpecificDevicePlugins()
		{
			LoadDevicePlugins(
				availablePlugins.Where( p=> this.deviceIdentityPlugin.IsExtensionPlugin(p))
				.OrderBy(p => p.LoadPriority())
				);
		}

		/// <summary>
		/// Removes every loaded plugin whose type lacks Generic set to true, leaving the protocol's
		/// generic plugins loaded.
		/// </summary>
		public void UnloadSpecificDevicePlugins()
		{
			this.UnloadDevicePlugins(
				 this.devicePlugins.Where( (device)=> !Plugin.HasAttribute(device.GetType(), "Generic", true))
				);
		}

		/// <summary>
		/// Each type is created on its own. A failure shows an error and skips that type without
		/// stopping the rest. New instances get the current device and a DataChanged handler, and
		/// their GUI is added to the view.
		/// </summary>
		private void LoadDevicePlugins(IEnumerable<Type> types)
		{
			IDevicePlugin pluginInstance;

			foreach (var type in types)
			{
				try
				{
					pluginInstance = Plugin.CreateInstance<IDevicePlugin>(type);
					pluginInstance.SetPluginHost(this);
					pluginInstance.Device = this.device;
					pluginInstance.DataChanged += OnDataChangedInPluginEvent;

					if (pluginInstance.Gui != null)
					{
						this.LoadPluginGui(pluginInstance.Gui);
					}

					this.devicePlugins.Add(pluginInstance);
				}
				catch (Exception e)
				{
					MessageGenerator.DisplayErrorMessage(e);
				}
			}

			// Each loaded plugin accepts every loaded plugin that is a PluginVisitor, itself
			// included. With 4 plugins of which 2 are visitors that makes 8 Accept calls.
			this.VisitPluginsAnyoneWithAny();
		}

		private void VisitPluginsAnyoneWithAny()
		{
			foreach (var plugin in this.devicePlugins)
			{
				foreach (var visitor in this.devicePlugins)
				{
					if (visitor is PluginVisitor)
					{
						plugin.Accept(visitor as PluginVisitor);
					}
				}
			}
		}

		/// <summary>
		/// The argument is copied with ToArray first because callers pass devicePlugins itself or a
		/// lazy query over it, and removing from the list while enumerating it would throw.
		/// Properties are stored per plugin, and the file is saved once at the end.
		/// </summary>
		private void UnloadDevicePlugins(IEnumerable<IDevicePlugin> plugins)
		{
			using (var config = new Configuration.Config())
			{
				foreach (var plugin in plugins.ToArray())
				{
					try
					{
						plugin.SetPluginHost(null);
						plugin.DataChanged -= OnDataChangedInPluginEvent;

						if (plugin.Gui != null)
						{
							this.UnLoadDeviceGui(plugin.Gui);
						}

						this.devicePlugins.Remove(plugin);

						config.SavePluginProperties(plugin as IPlugin);
					}
					catch (Exception e)
					{
						MessageGenerator.LogExceptionMessage(e, "Unload plugins");
					}
				}
				config.Save();
			}
		}

		/// <summary>
		/// Exactly one loaded plugin may implement the identification interface. More than one
		/// makes Single throw, which is shown as an error and leaves deviceIdentityPlugin null.
		/// None shows a warning.
		/// </summary>
		private void SetDeviceIdentityPlugin()
		{
			try
			{
				this.deviceIdentityPlugin = null;

				if (this.devicePlugins.Any(d => Plugin.Implements<IDeviceIdentificationPlugin>(d.GetType())))
				{
					this.deviceIdentityPlugin =
						this.devicePlugins.Single(d => Plugin.Implements<IDeviceIdentificationPlugin>(d.GetType())) as IDeviceIdentificationPlugin;

					if (this.deviceIdentityPlugin != null)
					{
						this.Device = this.deviceIdentityPlugin.Device;
						this.view.SetDeviceName(Device.ToString());
						this.ViewDeviceStatus();
					}
				}
				else
				{
					MessageGenerator.DisplayMessage(Resources.AnyPluginToSeekingHasBeenFounded, Resources.Attention, MessageBoxButtons.OK,
																MessageBoxIcon.Warning);
				}
			}
			catch (InvalidOperationException ex)
			{
				MessageGenerator.DisplayErrorMessage(ex);
			}
		}

		private void LoadPluginGui(object gui)
		{
			this.view.AddPluginGui(gui);
		}

		public void UnLoadDeviceGui(object gui)
		{
			this.view.RemovePluginGui(gui);
		}

		private void OnDataChangedInPluginEvent(object sender, EventArgs e)
		{
			this.AfterDataChanged();
		}

		/// <summary>
		/// Runs after every plugin data change and after successful command runs. Write is enabled
		/// only for an identified device with all data valid, and both the window's modified flag
		/// and each plugin's tab marker follow IsDataChanged.
		/// </summary>
		private void AfterDataChanged()
		{
			this.view.WriteEnabled =  this.deviceIsIdentified && this.AreAllPluginsDataValid();
			this.view.Modified = this.IsAnyPluginsDataChanged();

			this.MarkTabLabelAsChanged();
		}

		private bool AreAllPluginsDataValid()
		{
			return devicePlugins.All(plugin => plugin.IsDataValid);
		}

		private bool IsAnyPluginsDataChanged()
		{
			return devicePlugins.Any(plugin => plugin.IsDataChanged);
		}

		private void MarkTabLabelAsChanged()
		{
			devicePlugins.ForEach(plugin => view.MarkAsChanged(plugin.Gui, plugin.IsDataChanged));
		}

		/// <summary>
		/// Applies saved properties to the device plugins loaded so far, which at startup are the
		/// generic ones.
		/// </summary>
		private void LoadDevicePluginsConfig()
		{
			using (var config = new Configuration.Config())
			{
				foreach (var plugin in this.devicePlugins)
				{
					config.LoadPluginProperties(plugin);
				}
			}
		}

		/// <summary>
		/// The progress window runs the commands. Device status and data-changed handling are
		/// refreshed only when it closes with OK.
		/// </summary>
		public void DoCommands(ICollection<ICommand> commands)
		{
			var progressWindow = this.viewFactory.CreateProgressWindow();
			progressWindow.Text = Resources.DataTransfer;
			var presenter = new CommandExecutePresenter(progressWindow, commands);
			presenter.Execute();

			if (DialogResult.OK == progressWindow.ShowDialog())
			{
				this.ViewDeviceStatus();
				this.AfterDataChanged();
			}
		}

		/// <summary>
		/// The callback runs after the status refresh and before AfterDataChanged, and only on OK.
		/// </summary>
		public void DoCommands(ICollection<ICommand> commands, MethodInvoker callBack)
		{
			var progressWindow = this.viewFactory.CreateProgressWindow();
			progressWindow.Text = Resources.DataTransfer;
			var presenter = new CommandExecutePresenter(progressWindow, commands);
			presenter.Execute();

			if (DialogResult.OK == progressWindow.ShowDialog())
			{
				this.ViewDeviceStatus();
				callBack();
				this.AfterDataChanged();
			}
		}

		/// <summary>
		/// No dialog is shown here. Progress goes to the caller's view, and updateMethod is handed
		/// to the presenter.
		/// </summary>
		public void DoCommands(ICollection<ICommand> commands, MethodInvoker updateMethod, Progress.IProgressCallback userView)
		{
			var presenter = new CommandExecutePresenter(userView, commands, updateMethod);
			presenter.Execute();
		}

		/// <summary>
		/// updateMethod is called once after each executed command.
		/// </summary>
		public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, MethodInvoker updateMethod)
		{
			CommandsLoopExecutor executor = new CommandsLoopExecutor(view, commands);
			executor.OnCommandExecuted += delegate(object sender, CommandExecutedEventArgs args)
            {
               updateMethod();
            };
           
			executor.Execute();
		}

		/// <summary>
		/// Returns null while no modem plugin is loaded.
		/// </summary>
		public IModem Modem
		{
			get
			{
				if (this.modemPlugin != null)
					return this.modemPlugin.Modem;

				return null;
			}
		}

		public IDevice Device {
			get
			{
				return this.device;
			}
		// Private so that every change also reaches all loaded plugins.
		private set
			{
				this.device = value;
				this.SetDeviceForEachPlugins(this.device);
			}
	}

		private void SetDeviceForEachPlugins(IDevice value)
		{
			devicePlugins.ForEach(plugin => plugin.Device = value);
		}

		/// <summary>
		/// Callers must ensure a modem plugin is loaded, because Modem is null otherwise and the
		/// call then throws.
		/// </summary>
		public void CloseComPort()
		{
			 this.Modem.Close();
		}
	}
}
