/*
 * Converts objects of a generic type T to and from XML with XmlSerializer, either as strings,
 * through caller-supplied XmlWriter or XmlReader objects, or as files on disk, optionally passing
 * extra types so derived classes can be handled. The string overloads build a StringWriter or
 * StringReader per call and close it in finally, and string deserialization returns default(T) for
 * null or empty input. SaveAs prepares the target path and writes indented XML through the
 * XmlWriter overloads, while Open reads a file back through the XmlReader overloads and returns
 * default(T) when the file is absent. The shorter SaveAs and Open overloads only fill in UTF-8 and
 * null extra types. No state is kept between calls, and each call builds its own serializer.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SerializeHelper
{
    /// <summary>
    /// ref类型的序列化辅助类，泛型实现
    /// </summary>
    public class GenericSerializer
    {
        /// <summary>
        /// Serializes obj as the declared type T rather than its runtime type; because a
        /// StringWriter reports UTF-16, the XML declaration in the returned text says utf-16.
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            XmlSerializer serializer = null;
            StringWriter textWriter = null;
            try
            {

                serializer = new XmlSerializer(typeof(T));
                textWriter = new StringWriter();
                serializer.Serialize(textWriter, obj);
                textWriter.Flush();
                return textWriter.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // textWriter stays null only when serializer construction failed before the writer
                // was created, so there is nothing to close.
                if (textWriter != null)
                {
                    textWriter.Close();
                    textWriter.Dispose();
                }

            }
        }

        /// <summary>
        /// 序列化 对象
        /// </summary>
        /// <param name="obj"> 可序列化的对象</param>
        /// <param name="extraTypes">对象的继承类</param>
        /// <returns>序列化文本</returns>
        public static string Serialize<T>(T obj, Type[] extraTypes)
        {
            XmlSerializer serializer = null;
            StringWriter textWriter = null;
            try
            {

                // extraTypes lets members typed as a base class hold derived instances, which are
                // then written with an xsi:type attribute.
                serializer = new XmlSerializer(typeof(T), extraTypes);
                textWriter = new StringWriter();
                serializer.Serialize(textWriter, obj);
                textWriter.Flush();
                return textWriter.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (textWriter != null)
                {
                    textWriter.Close();
                    textWriter.Dispose();
                }

            }
        }

        /// <summary>
        /// Writes into the caller's writer and neither flushes nor closes it, so the caller owns
        /// its lifetime.
        /// </summary>
        public static void Serialize<T>(T obj, XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(writer, obj);
        }

        /// <summary>
        /// 序列化 对象
        /// </summary>
        /// <param name="obj"> 可序列化的对象</param>
        /// <param name="writer"> 输出文件流</param>
        /// <param name="extraTypes">对象的继承类</param>
        public static void Serialize<T>(T obj, XmlWriter writer, Type[] extraTypes)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), extraTypes);
            serializer.Serialize(writer, obj);
        }

        /// <summary>
        /// Reads from the reader's current position, so the caller must leave it at or before the
        /// element that represents T.
        /// </summary>
        public static T Deserialize<T>(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(reader);
        }

        public static T Deserialize<T>(XmlReader reader, Type[] extraTypes)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), extraTypes);
            return (T)serializer.Deserialize(reader);
        }

        public static T Deserialize<T>(string XML)
        {
            // A null or empty string gives default(T), which is null for reference types; a
            // whitespace-only string is not caught here and reaches the serializer.
            if ((XML == null) || (XML == string.Empty))
            {
                return default(T);
            }
            XmlSerializer serializer = null;
            StringReader textReader = null;
            try
            {
                serializer = new XmlSerializer(typeof(T));
                textReader = new StringReader(XML);
                // XmlResolver is set to null so external references in the text are not resolved
                // while parsing.
                return (T)serializer.Deserialize(new XmlTextReader(textReader) { XmlResolver = null });
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (textReader != null)
                {
                    textReader.Close();
                    textReader.Dispose();
                }

            }



        }

        /// <summary>
        /// 反序列化 对象
        /// </summary>
        /// <param name="XML">序列化文本</param>
        /// <param name="extraTypes">对象的继承类</param>
        /// <returns>序列化对象</returns>
        public static T Deserialize<T>(string XML, Type[] extraTypes)
        {
            if ((XML == null) || (XML == string.Empty))
            {
                return default(T);
            }
            XmlSerializer serializer = null;
            StringReader textReader = null;
            try
            {
                serializer = new XmlSerializer(typeof(T), extraTypes);
                textReader = new StringReader(XML);
                // Here the StringReader goes straight to the serializer, without the XmlTextReader
                // wrapper used by the one-type overload.
                return (T)serializer.Deserialize(textReader);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (textReader != null)
                {
                    textReader.Close();
                    textReader.Dispose();
                }

            }
        }

        public static void SaveAs<T>(T Obj, string FileName, Encoding encoding, Type[] extraTypes)
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
            // GetFullPath resolves a relative name against the current directory first, so a bare
            // name such as data.xml still yields a directory to create.
            DirectoryInfo dicInfo = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(FileName)));
            if (!dicInfo.Exists)
                dicInfo.Create();
            XmlDocument doc = new XmlDocument();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            setting.Encoding = encoding;
            setting.CloseOutput = true;
            // With CheckCharacters off, characters that are not valid in XML are written instead
            // of raising an exception.
            setting.CheckCharacters = false;
            using (XmlWriter writer = XmlWriter.Create(FileName, setting))
            {
                // A null extraTypes selects the one-type serializer.
                if (extraTypes != null)
                    Serialize(Obj, writer, extraTypes);
                else
                    Serialize(Obj, writer);
                writer.Flush();
                doc.Save(writer);
            }
        }

        /// <summary>
        /// Defaults the encoding to UTF-8.
        /// </summary>
        public static void SaveAs<T>(T Obj, string FileName, Type[] extraTypes)
        {
            SaveAs<T>(Obj, FileName, Encoding.UTF8, extraTypes);

        }

        /// <summary>
        /// Passes null extra types, so only T itself is known to the serializer.
        /// </summary>
        public static void SaveAs<T>(T Obj, string FileName, Encoding encoding)
        {
            SaveAs<T>(Obj, FileName, encoding, null);
        }

        public static void SaveAs<T>(T Obj, string FileName)
        {
            SaveAs<T>(Obj, FileName, Encoding.UTF8);
        }

        /// <summary>
        /// Returns default(T) when the file does not exist; otherwise the reader settings mirror
        /// SaveAs, with character checking off.
        /// </summary>
        public static T Open<T>(string FileName, Type[] extraTypes)
        {
            T Obj = default(T);
            if (File.Exists(FileName))
            {
                XmlReaderSettings setting = new XmlReaderSettings();
                setting.CloseInput = true;
                setting.CheckCharacters = false;
                using (XmlReader reader = XmlReader.Create(FileName, setting))
                {
                    reader.ReadOuterXml();
                    if (extraTypes != null)
                        Obj = Deserialize<T>(reader, extraTypes);
                    else
                        Obj = Deserialize<T>(reader);
                }
            }
            return Obj;
        }

        /// <summary>
        /// Opens with no extra types, so derived classes written with xsi:type cannot be read back.
        /// </summary>
        public static T Open<T>(string FileName)
        {
            return Open<T>(FileName, null);
        }
    }
}
