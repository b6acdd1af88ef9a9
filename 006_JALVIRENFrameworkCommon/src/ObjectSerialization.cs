/*
 * Converts objects to and from XML text with XmlSerializer built for the static type T.
 * Serialization writes indented UTF-8 into a memory stream and reads it back as a string, and
 * deserialization parses such a string back into a T.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JALVIREN.Framework.Common
{
  public static class ObjectSerialization
  {
    public static string SerializeObject<T>(T objectToSerialize)
    {
      using (MemoryStream mstream = new MemoryStream())
      {
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        XmlTextWriter writer = new XmlTextWriter(mstream, Encoding.UTF8);
        writer.Formatting = Formatting.Indented;
        serializer.Serialize(writer, objectToSerialize);

        // Rewinds the stream so the reader starts at the first byte the serializer wrote.
        mstream.Position = 0;
        return new StreamReader(mstream).ReadToEnd();
      }
    }

    public static T DeserializeObject<T>(string xmlizedString)
    {
      using (StringReader sreader = new StringReader(xmlizedString))
      {
        // The string must hold XML whose root matches what XmlSerializer expects for T; otherwise
        // Deserialize throws InvalidOperationException.
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        return (T)serializer.Deserialize(sreader);
      }
    }

    private static string UTF8ByteArrayToString(byte[] characters)
    {
      UTF8Encoding encoding = new UTF8Encoding();
      return encoding.GetString(characters);
    }

    private static byte[] StringToUTF8ByteArray(string pXmlString)
    {
      UTF8Encoding encoding = new UTF8Encoding();
      return encoding.GetBytes(pXmlString);
    }
  }
}
