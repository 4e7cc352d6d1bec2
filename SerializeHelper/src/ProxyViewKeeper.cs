/*
 * Writes and reads a list of SerializeProxyDevice objects inside a "Views" element. The known
 * types passed to GenericSerializer are the concrete subclasses found by loading every DLL in the
 * folder of the executing assembly. That scan runs once, when the class is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SerializeHelper
{
    public class ProxyViewKeeper : IXmlSerializable
    {
        /// <summary>审核设备类型数组
        /// 
        /// </summary>
        private static Type[] _viewTypes = GetViewTypes().ToArray();

        public ProxyViewKeeper()
        {
            this.Views = new List<SerializeProxyDevice>();
        }

        /// <summary>
        /// 审核设备相关属性值
        /// </summary>
        public List<SerializeProxyDevice> Views { get; set; }

        #region IXmlSerializable Members
        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            // Must be read before Read moves past the start tag, because an empty element has no
            // content and no end tag to consume.
            bool bEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (bEmptyElement)
                return;
            reader.MoveToContent();

            reader.ReadStartElement("Views");
            Views =
                GenericSerializer.Deserialize<List<SerializeProxyDevice>>(reader, _viewTypes);
            reader.ReadEndElement();
            // Closes the wrapper element whose start tag the Read above skipped; the previous line
            // closed "Views".
            reader.ReadEndElement();

        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Views");
            GenericSerializer.Serialize<List<SerializeProxyDevice>>(Views, writer, _viewTypes);
            writer.WriteEndElement();

        }
        /// <summary>
        /// 获取SerializeProxyDevice所有子类类型列表
        ///非递归
        /// </summary>
        public static List<Type> GetViewTypes()
        {
            List<Type> types = new List<Type>();
            Type baseType = typeof(SerializeProxyDevice);
            // CodeBase is a URI, so LocalPath turns it into a file-system path before taking the
            // directory.
            string location = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            DirectoryInfo directoryInfo = new DirectoryInfo(location);
            FileInfo[] fileInfo = directoryInfo.GetFiles("*.dll");
            var files = fileInfo.Select(f => f.FullName);
            var assemblies = files.Select(file => TryLoadAssembly(file)).Where(a => a != null);
            var componentTypes = assemblies.SelectMany(t => GetLoadableTypes(t));
            foreach (var t in componentTypes)
            {
                // Keeps only types that can be instantiated, including SerializeProxyDevice itself
                // when it is not abstract.
                if (!(t.IsAbstract || t.IsInterface) && baseType.IsAssignableFrom(t))
                    types.Add(t);
            }
            return types;

        }

        private static Assembly TryLoadAssembly(string file)
        {
            try
            {
                return Assembly.LoadFile(file);
            }
            catch (BadImageFormatException)
            {
                // A DLL that is not a managed assembly yields null and is dropped by the filter in
                // GetViewTypes.
                return null;
            }
            catch (FileLoadException)
            {
                return null;
            }
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // ex.Types holds null for each type that failed to load; the others are still
                // returned.
                return ex.Types.Where(t => t != null);
            }
        }
        #endregion


    }
}
