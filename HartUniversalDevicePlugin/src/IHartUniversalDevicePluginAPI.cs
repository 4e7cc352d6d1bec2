/*
 * Declares the plugin's public surface: a settable SensorSerialNumberReadOnly switch, plus a
 * visitor overload taking this plugin type.
 */
using InterfacesLib;

namespace HartUniversalDevicePlugin
{
    public interface IHartUniversalDevicePluginAPI : IDeviceIdentificationPlugin
    {
        bool SensorSerialNumberReadOnly { get; set; }
    }

    public interface IHartUniversalDevicePluginVisitor : PluginVisitor
    {
        void Visit(IHartUniversalDevicePluginAPI p);
    }
}
