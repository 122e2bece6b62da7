/*
 * Turns objects into XML text and back with XmlSerializer. Both writing entry points hand the
 * object's runtime type to the shared Write helper, and they differ only in whether an XML
 * declaration is emitted. A null object yields an empty string instead of an exception.
 * Deserialize builds a serializer for the requested type and reads from the trimmed string.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MedicalManage.Common.Serialize
{
    /// <summary>
    /// XML 序列化工具（System.Xml.Serialization.XmlSerializer）
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// 对象序列化为 XML 串（按对象的实际类型；不带命名空间声明）；null 返回空串
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="obj">对象</param>
        /// <returns>XML 串</returns>
        public static string Serialize<T>(T obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            // Uses obj.GetType() rather than T, so a derived instance passed as its base type is
            // written with its own element name and members.
            return Write(obj, obj.GetType(), false);
        }

        /// <summary>
        /// XML 串反序列化为指定类型的对象；xml 为空时返回 null
        /// </summary>
        /// <param name="type">目标类型</param>
        /// <param name="xml">XML 串</param>
        /// <returns>对象</returns>
        public static object Deserialize(Type type, string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }
            XmlSerializer serializer = new XmlSerializer(type);
            // Trimming matters because an XML declaration preceded by whitespace or a line break
            // makes the document invalid for the reader.
            using (StringReader reader = new StringReader(xml.Trim()))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// 对象转为带声明的 XML 文本（&lt;?xml version="1.0" encoding="utf-8"?&gt;，不带命名空间声明）；null 返回空串
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>XML 串</returns>
        public static string ConvertObjectToXml(object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            return Write(obj, obj.GetType(), true);
        }

        private static string Write(object obj, Type type, bool declaration)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Registering only the empty prefix stops XmlSerializer from adding its default xsi
            // and xsd namespace declarations to the root element.
            ns.Add(string.Empty, string.Empty);
            // UTF-8 without a byte order mark, so the decoded string does not start with an
            // invisible BOM character; with a declaration, its header names utf-8.
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                OmitXmlDeclaration = !declaration,
                Indent = false
            };
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(writer, obj, ns);
                }
                // The inner using has already disposed the writer, which flushes all output into
                // the stream before its bytes are decoded here.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
