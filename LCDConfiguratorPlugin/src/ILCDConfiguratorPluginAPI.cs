/*
 * Declares a plugin interface with one write-only flag, and a visitor interface that extends
 * PluginVisitor with a Visit overload for that plugin type.
 */
using InterfacesLib;

namespace LCDConfiguratorPlugin
{
    public interface ILCDConfiguratorPluginAPI{
	    bool DeviceWithNewLCD {set;}
    }
    
    public interface ILCDConfiguratorPluginVisitor : PluginVisitor {
	    void Visit(ILCDConfiguratorPluginAPI plugin);
    }
}
