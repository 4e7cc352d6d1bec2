/*
 * Carries the normalized table for project saving: XML serialization writes the public table
 * field, while the Table property required by IMpcLinTableDevice is ignored so the points are not
 * written twice.
 */
using MPCLinTableCommandsLib;
using CommonsLib;

namespace MPCLinTablePlugin
{
    public class MpcLinTableDeviceSerializeProxy : SerializeHelper.SerializeProxyDevice, IMpcLinTableDevice
    {
        [System.Xml.Serialization.XmlIgnore]
        public Point[] Table
        {
            get { return table; }
            set
            {
                table = value;
            }
        }

        [System.Xml.Serialization.XmlElement] 
        public Point[] table = new Point[21];

        public MpcLinTableDeviceSerializeProxy()
        {
        }
    }

}
