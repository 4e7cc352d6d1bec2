using Li24HartCommandsLib;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// Interface for plugin .
    /// </summary>
    public interface ILi24HartDevicePlugin
    {
        Li24HartDevice Device { get; }
    }
}
