/*
 * Abstract base class; its protected constructor allows only subclasses to create instances.
 */
namespace SerializeHelper
{
    public abstract class SerializeProxyDevice
    {
        protected SerializeProxyDevice() { }
    }

}
