using InterfacesLib;
using Li24HartCommandsLib;

namespace APT2kDevicePlugin
{
    /// <summary>
    /// Interface for plugin (the twin of Li24HartDevicePlugin.ILi24HartDevicePlugin).
    /// </summary>
    public interface IAPT2kDevicePlugin
    {
        Li24HartDevice Device { get; }
    }

    public interface IAPT2kDevicePluginVisitor : PluginVisitor
    {
        void Visit(IAPT2kDevicePlugin plugin);
    }
}
