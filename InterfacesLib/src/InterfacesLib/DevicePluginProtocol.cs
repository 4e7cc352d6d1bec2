/*
 * Declares the contracts between a host application and its plug-ins: device plug-ins,
 * device-identification plug-ins, modem plug-ins, and the report types they build. Plug-ins save
 * and restore their settings as string dictionaries through SaveConfig and LoadConfig. A device
 * plug-in hands out read and write command collections, and IPluginHost accepts such collections
 * through its DoCommands overloads, with an optional update delegate and progress view. Reports
 * are ReportSection values, each holding a list of ReportElement entries in which every name and
 * value has both a display form and a universal form.
 */
using System;
using System.Collections.Generic;
using CommandTransactionLib;
using System.Windows.Forms;

namespace InterfacesLib
{
    /// <remarks>
    /// Signature: MethodInvoker delegate.
    /// Void UpdateMethod();
    /// </remarks>
    public delegate void MethodInvoker();

    /// <summary>
    /// Header, with value 0, is the only member.
    /// </summary>
    public enum TypeOfReportSectionCell
    {
        Header = 0
    }

    public delegate void StartReadHandler(object sender);

    public delegate void EndReadHandler(object sender);

    public delegate void StartWriteHandler(object sender);

    public delegate void EndWriteHandler(object sender);

    /// <summary>
    /// Plugin interface. 
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// The returned dictionary is the form that LoadConfig takes back, so keys written here
        /// must be the keys read there.
        /// </summary>
        Dictionary<string, string> SaveConfig();
        void LoadConfig(Dictionary<string, string> dValues);

        string Name {get;}
    }

    public interface IPluginHost
    {
        event StartReadHandler OnStartRead;
        event EndReadHandler OnEndRead;
        event StartWriteHandler OnStartWrite;
        event EndWriteHandler OnEndWrite;

        IModem Modem { get; }

        void DoCommands(ICollection<ICommand> commands);
        /// <summary>
        /// The overloads add, in turn, an update delegate and then a progress view, and
        /// DoCommandsInBackground takes the same three arguments in a different order.
        /// </summary>
        void DoCommands(ICollection<ICommand> commands, MethodInvoker updateMethod);
        void DoCommands(ICollection<ICommand> commands, MethodInvoker updateMethod, Progress.IProgressCallback view);
        void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, MethodInvoker updateMethod);
    }

    public static class CommandsCollection
    {
        /// <summary>
        /// This is a zero-length array, so calling Add or Remove on it through ICollection throws
        /// NotSupportedException.
        /// </summary>
        public static ICollection<ICommand> Empty=new ICommand[] { };
    }

    /// <summary>
    /// Marker of every plug-in's visitor interface.
    /// </summary>
    public interface PluginVisitor
    {
    }

    public interface IDevicePlugin : IPlugin
    {
        /// <summary>
        /// The property is write-only, so the plug-in is handed its device and cannot be asked for
        /// it.
        /// </summary>
        IDevice Device { set; }
        
        ICollection<ICommand> GetReadCommands();
        ICollection<ICommand> GetWriteCommands();
        ReportSection GetReportSection();
        void SetPluginHost(IPluginHost pluginHost);
        event EventHandler DataChanged;

        bool IsDataValid { get; }
        bool IsDataChanged { get; }

        /// <summary>
        /// PluginVisitor declares no members, so a visitor is cast to the plug-in's own visitor
        /// interface before use.
        /// </summary>
        void Accept(PluginVisitor visitor);

        object Gui { get; }
        object DeviceProxy { get; set; }
    }

    /// <summary>
    /// Interface for device ideentification object.
    /// </summary>
    public interface IDeviceIdentificationPlugin
    {
        List<ICommand> GetIdentificationCommands();

        /// <summary>
        /// This overload also receives the plug-in types that are available.
        /// </summary>
        List<ICommand> GetIdentificationCommands(Type []availablePlugins);
        bool IsExtensionPlugin(Type plugin);
        IDevice Device { get;}
        string GetShortDeviceStatus();
        string GetLongDeviceStatus();

        bool Verify(object proxyViewKeeper);
        IDevice CreateDevice(object proxyViewKeeper);
    }

    public interface IModemPlugin : IPlugin
    {
        IModem Modem { get; }
        string Status { get; }
        /// <summary>
        /// Unlike the object-typed IDevicePlugin.Gui, this is a Windows Forms Control.
        /// </summary>
        Control Gui { get; }
    }

    public struct ReportElement
    {
        private string name;
        private string universalName;

        private object value;
        private object universalValue;


        public ReportElement(string name, string universalName, object value, object universalValue)
        {
            this.name = name;
            this.universalName = universalName;
            this.value = value;
            this.universalValue = universalValue;
        }

        /// <summary>
        /// With no separate universal value, the universal value is the same object as value.
        /// </summary>
        public ReportElement(string name, string universalName, object value)
        {
            this.name = name;
            this.universalName = universalName;
            this.value = value;
            this.universalValue = value;
        }

        public string Name
        { get { return name; } }
        public string UniversalName
        { get { return this.universalName; } }
        public object Value
        { get { return value; } }
        public object UniversalValue
        { get { return universalValue; } }
    }

    /// <summary>
    /// A default instance has null Values and null names.
    /// </summary>
    public struct ReportSection
    {
        
        public List<ReportElement> Values
        { get { return values; } }
        private List<ReportElement> values;

        private string sectionName;

        public string SectionName
        { get { return sectionName; } }

        private string universalSectionName;

        public string UniversalSectionName
        { get{return universalSectionName;} }

        public ReportSection(string sectionName, string universalSectionName, List<ReportElement> values)
        {
            this.values = new List<ReportElement>();
            this.universalSectionName = universalSectionName;
            this.sectionName = sectionName;
            // The field holds the caller's list itself, so later changes to that list also show
            // through Values, and a null argument leaves Values null.
            this.values = values;
        }
    }
}
