/*
 * Declares an internal attribute type holding byte fields for a device's manufacturer, type and
 * revisions.
 */
namespace InterfacesLib
{
    class HardDevicePluginAttribute : System.Attribute
    {
        private byte manufactureId;
        private byte deviceType;
        private byte softwareRev;
        private byte hardwareRev;
        private byte universalCmdRev;
        private byte transmitterSpecCmdRev;
    }
}
