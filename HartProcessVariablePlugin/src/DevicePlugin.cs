/*
 * Exposes the HART process variable view to the plugin host. The constructor wires a PluginGui to
 * a ChartPresenter and a Presenter, then listens for refresh, the continuous-reading checkbox and
 * the separate window opening. Reads are two HartLongCommandTransaction objects, for Command2 and
 * Command3. A refresh runs them once through the host, while the checkbox starts a
 * CommandsLoopExecutor that reports results and errors to the Presenter. Once the separate window
 * is loaded, those results also go to that window's presenter. SetPluginHost and the Device setter
 * supply the modem and device the transactions are built with, and the host's end of a read or
 * write also refreshes the view.
 */
using System;
using System.Collections.Generic;
using InterfacesLib;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using CommandExeLib;

namespace HartProcessVariablePlugin
{
    /// <summary>
    /// Raised with the check state and the item text; ChartPresenter parses that text back into a
    /// chart type.
    /// </summary>
    public delegate void CheckedListBoxItemClickedHandler(object sender, EventArgs e, bool isChecked, string itemName);
    /// <summary>
    /// Lets a visitor read whether continuous reading is on.
    /// </summary>
    public interface IHartProcessVariablePluginAPI
    {
        bool ContinousReading
        {
            get;
        }
    }

    public interface IHartProcessVariablePluginVisitor : PluginVisitor
    {
        void Visit(IHartProcessVariablePluginAPI p);
    }
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("Generic", true)]
    [PluginAssignment("Priority", 4)]
    public class DevicePlugin : IDevicePlugin, IHartProcessVariablePluginAPI
    {
        private HartUniversalDevice device;
        private IPluginHost host;
        private PluginGui myGUI;
        private ChartPresenter chartPresenter;
        private Presenter presenter;
        private Dictionary<string, string> lConfigValues;
        private CommandsLoopExecutor executor;

        /// <summary>
        /// Set when the separate window opens; decides whether a newly started loop also feeds that
        /// window's presenter.
        /// </summary>
        private bool IsSeparateWindowLoaded;
        private bool continousReading;

        /// <summary>
        /// ChartPresenter needs the GUI first and Presenter needs both, hence this order.
        /// </summary>
        public DevicePlugin()
        {
            myGUI = new PluginGui();
            chartPresenter = new ChartPresenter(myGUI);
            presenter = new Presenter(myGUI, chartPresenter);

            presenter.RefreshClicked += new EventHandler(presenter_RefreshClicked);
            presenter.OdczytCiaglyClicked += new EventHandler(presenter_OdczytCiaglyClicked);
            presenter.SeparateWindowLoad+=new EventHandler(presenter_SeparateWindowLoad);
            lConfigValues = new Dictionary<string, string>();
        }

        private void presenter_SeparateWindowLoad(object sender, EventArgs e)
        {
            IsSeparateWindowLoaded = true;
            // If a loop is already running, its executor gets the separate window's handlers now;
            // otherwise they are added when the loop starts.
            if (executor != null)
            {
                executor.OnCommandExecuted+=new EventHandler<CommandExecutedEventArgs>(separateWindow_OnExecutedCommand);
                executor.OnCommandError += new EventHandler<CommandExeEventArgs>(separateWindow_OnCommandsError);
            }
        }

        private void presenter_OdczytCiaglyClicked(object sender, EventArgs e)
        {
            // A fresh command set is built on every click, from the host's modem and the device as
            // they are at that moment.
            ICollection<ICommand> readCommands = GetReadCommands();
            if (sender!=null)
            {
                // sender has to be the CheckBox; its state after the click decides between
                // starting and stopping.
                if (((System.Windows.Forms.CheckBox)sender).Checked)
                {
                    continousReading = true;
                    // Each start builds a new executor, so handlers attached to an earlier one are
                    // not carried over.
                    executor = new CommandsLoopExecutor(myGUI, readCommands);

                    executor.OnCommandExecuted += new EventHandler<CommandExecutedEventArgs>(OnCommandsExecuted);
                    executor.OnCommandError += new EventHandler<CommandExeEventArgs>(OnCommandsError);
                    if (IsSeparateWindowLoaded)
                    {
                        executor.OnCommandExecuted += new EventHandler<CommandExecutedEventArgs>(separateWindow_OnExecutedCommand);
                        executor.OnCommandError += new EventHandler<CommandExeEventArgs>(separateWindow_OnCommandsError);
                        // false tells the separate window that continuous reading is active.
                        presenter.separatePresenter.ContinousReadingIsCurrentlyInactive(false);
                    }
                    executor.Execute();
                }
                else
                {
                    continousReading = false;
                    if (IsSeparateWindowLoaded)
                    {
                        presenter.separatePresenter.ContinousReadingIsCurrentlyInactive(true);
                    }
                    // Stopping drops the reference to the executor, and ContinousReading now
                    // reports false.
                    executor = null;
                }
            }

        }

        private void separateWindow_OnCommandsError(object sender, CommandExeEventArgs e)
        {
            presenter.separatePresenter.UpdateView(e);
        }

        private void OnCommandsError(object sender, CommandExeEventArgs e)
        {
                presenter.UpdateView(e);
        }

        private void OnCommandsExecuted(object sender, CommandExecutedEventArgs e)
        {
                presenter.UpdateView();
        }
        private void separateWindow_OnExecutedCommand(object sender, CommandExecutedEventArgs e)
        {
                presenter.separatePresenter.UpdateView();
        }

        private void presenter_RefreshClicked(object sender, EventArgs e)
        { 
             // The host runs the commands once, with Presenter.UpdateView passed as the callback.
             host.DoCommands(GetReadCommands(), this.presenter.UpdateView);
             
        }
        /// <summary>
        /// Null until SetPluginHost has supplied a host; commands built before then get a null
        /// modem.
        /// </summary>
        private IModem modem
        {
            get
            {
                if (host == null)
                {
                    return null;
                }
                return host.Modem;
            }
        }

        private event EventHandler d;
        /// <summary>
        /// The custom accessors lock on this instance so adds and removes from different threads
        /// don't overwrite each other's combined delegate.
        /// </summary>
        public event EventHandler DataChanged
        {
            add
            {
                lock (this)
                {
                    d += value;
                }
            }
            remove
            {
                lock (this)
                {
                    d -= value;
                }
            }
        }

        private void DataChange()
        {
            if (this.d != null)
            {
                d(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the dictionary itself, not a copy.
        /// </summary>
        public Dictionary<string, string> SaveConfig()
        {
            return lConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues)  
        {
        }

        public string Name
        {
            get
            {
                return "HartProcessVariablePlugin";
            }
        }

        public CommandTransactionLib.IDevice Device
        {
            set
            {
                // as yields null for any device that is not a HartUniversalDevice, and that null
                // is passed on to the presenter.
                device = value as HartUniversalDevice;
                presenter.Device = device;
                myGUI.End();
            }
        }

        /// <summary>
        /// Builds a new array on each call; both transactions use the current modem and device.
        /// </summary>
        public ICollection<CommandTransactionLib.ICommand> GetReadCommands()
        {
            return new ICommand[] {
                new HartLongCommandTransaction(modem, device, new Command2(device)),
                new HartLongCommandTransaction(modem, device, new Command3(device))
            };                             
        }

        public ICollection<CommandTransactionLib.ICommand> GetWriteCommands()
        {
            return CommandsCollection.Empty;
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // The old host's handlers are removed first; delegate equality is by target and
            // method, so these new delegate objects match the ones added. A null pluginHost only
            // detaches them: the field keeps the old host, so modem still returns its Modem.
            if (host != null)
            {
                host.OnEndRead -= new EndReadHandler(UpdateView);
                host.OnEndWrite -= new EndWriteHandler(UpdateView);
            }

            if (pluginHost != null)
            {
                host = pluginHost;
                host.OnEndRead += new EndReadHandler(UpdateView);
                host.OnEndWrite += new EndWriteHandler(UpdateView); 
            }
        }

        /// <summary>
        /// Shared by the end-read and end-write events; the sender is ignored.
        /// </summary>
        private void UpdateView(Object sender)
        {
        	this.presenter.UpdateView();
        }

        public bool IsDataValid
        {
            get
            {
                return true;
            }
        }

        public bool IsDataChanged
        {
            get
            {
                return false;
            }
        }

        public ReportSection GetReportSection()
        {
            return new ReportSection();
        }

        public void Accept(PluginVisitor visitor)
        {
            // Visitors that don't implement IHartProcessVariablePluginVisitor are ignored.
            if (visitor is IHartProcessVariablePluginVisitor)
            {
            (visitor as IHartProcessVariablePluginVisitor).Visit(this);
            }
        }

        public object Gui
        {
            get{
                return myGUI;
            }
        }

        /// <summary>
        /// The getter always returns null and the setter discards the value.
        /// </summary>
        public object DeviceProxy
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        public bool ContinousReading
        {
            get
            {
                return continousReading;
            }
        }

        
    }
}
