/*
 * Serializes objects with XmlSerializer to XML files or to read-only memory streams, and reads
 * them back from files. No namespace declarations are written. The caller passes the runtime type
 * each time, and it must be a type XmlSerializer can handle.
 */
using System.IO;
using System.Xml.Serialization;

namespace Services.Xml
{
    public static class XmlService
    {
        public static void SerializeAsXmlFile(object toSerialize, System.Type objectType, string fullPath)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops the serializer from adding its
            // default xsi and xsd declarations to the root element.
            ns.Add(string.Empty, string.Empty);

            // StreamWriter replaces any existing file at fullPath.
            using (StreamWriter streamWriter = new StreamWriter(fullPath))
            {
                XmlSerializer serializer = new XmlSerializer(objectType);
                serializer.Serialize(streamWriter, toSerialize, ns);
                streamWriter.Flush();
            }
        }

        public static MemoryStream SerializeAsXmlMemoryStream(object toSerialize, System.Type objectType)
        {
            MemoryStream ms = new MemoryStream();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);

            using (StreamWriter streamWriter = new StreamWriter(ms))
            {
                XmlSerializer serializer = new XmlSerializer(objectType);
                serializer.Serialize(streamWriter, toSerialize, ns);
                streamWriter.Flush();
                // The bytes are copied into a new non-writable stream positioned at 0 before the
                // writer is disposed, because disposing the writer also closes ms.
                MemoryStream result = new MemoryStream(ms.ToArray(), writable: false);
                return result;
            }
        }

        public static object DeserializeXmlFile(string fullPath, System.Type objectType)
        {
            object result = null;

            using (StreamReader streamReader = new StreamReader(fullPath))
            {
                XmlSerializer serializer = new XmlSerializer(objectType);
                // The result is typed as object, so callers cast it to objectType themselves.
                result = serializer.Deserialize(streamReader);
            }

            return result;
        }
    }
}
