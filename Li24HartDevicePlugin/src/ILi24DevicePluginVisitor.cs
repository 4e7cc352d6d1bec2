/*
 * Extends PluginVisitor with a Visit method that accepts an ILi24HartDevicePlugin.
 */
using InterfacesLib;

namespace Li24HartDevicePlugin
{
    public interface ILi24DevicePluginVisitor : PluginVisitor
    {
        void Visit(ILi24HartDevicePlugin plugin);
    }
}
