/*
 * Extends Dictionary so XmlSerializer can write and read it, which it cannot do for a plain
 * Dictionary. Each entry becomes an item element with key and value children, and each child holds
 * its value serialized by its own XmlSerializer. WriteXml and ReadXml must keep this same layout.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

[XmlRoot("dictionary")]
public class SerializableDictionary<TKey, TValue> : 
Dictionary<TKey, TValue>, IXmlSerializable
{
    public System.Xml.Schema.XmlSchema GetSchema()
    {
        return null;
    }

    public void ReadXml(XmlReader reader)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        // An empty <dictionary/> element has no end tag, so the method returns right after reading
        // it instead of calling ReadEndElement.
        bool wasEmpty = reader.IsEmptyElement;
        reader.Read();

        if (wasEmpty)
            return;

        while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            reader.ReadStartElement("item");

            reader.ReadStartElement("key");
            TKey key = (TKey)keySerializer.Deserialize(reader);
            reader.ReadEndElement();

            reader.ReadStartElement("value");
            TValue value =
            (TValue)valueSerializer.Deserialize(reader);
            reader.ReadEndElement();

            // Uses Add rather than the indexer, so a repeated key in the XML throws; entries
            // already present are kept, because nothing clears the dictionary first.
            this.Add(key, value);

            reader.ReadEndElement();
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
        XmlSerializer keySerializer = 
          new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer =
          new XmlSerializer(typeof(TValue));

        foreach (TKey key in this.Keys)
        {
            writer.WriteStartElement("item");

            writer.WriteStartElement("key");
            keySerializer.Serialize(writer, key);
            writer.WriteEndElement();

            writer.WriteStartElement("value");
            TValue value = this[key];
            valueSerializer.Serialize(writer, value);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }
}
