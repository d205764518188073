/*
 * Deep-copies an object by serializing it to XML in memory with XmlSerializer and reading it back.
 * Only what XmlSerializer writes, its public read/write members, carries over, and a null source
 * returns null.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

public static class XmlCloner
{
    public static T CloneViaXml<T>(T source) where T : class
    {
        if (source == null)
        {
            return default(T);
        }

        var stream = new MemoryStream();
        // The serializer uses the runtime type, so a derived instance clones as that type.
        // Character checking is turned off for both writing and reading, so characters that are
        // invalid in XML do not throw.
        var serializer = new XmlSerializer(source.GetType());
        var writerSettings = new XmlWriterSettings { CheckCharacters = false };
        using (var writer = XmlWriter.Create(stream, writerSettings))
        {
            serializer.Serialize(writer, source);
        }

        stream.Position = 0L;
        var readerSettings = new XmlReaderSettings { CheckCharacters = false };
        using (var reader = XmlReader.Create(stream, readerSettings))
        {
            return serializer.Deserialize(reader) as T;
        }
    }
}
