/*
 * Holds the logon claims that AuthenticationManager turns into the encrypted token string. It
 * converts them to and from XML with no namespaces and no declaration, so the plaintext stays
 * compact and round-trips through XmlSerializer.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Security.ServerAuthentication20
{
    [Serializable]
    public class SecurityToken
    {
        public string ApplicationName { get; set; }
        public string Username { get; set; }
        public DateTime ExpirationTime { get; set; }
        public DateTime NextTokenCheckTime { get; set; }
        public int TimeToLiveInSeconds { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild a token in
        /// Deserialize.
        /// </summary>
        public SecurityToken()
        {
        }

        public SecurityToken(string applicationName, string username, int timeToLiveInseconds, DateTime nextTokenCheckTime)
        {
            this.ApplicationName = applicationName;
            this.Username = username;
            // Expiry counts from construction in local time: a TTL of 86400 set at 10:00 expires
            // at 10:00 the next day. AuthenticationManager builds a new token on each token logon,
            // so the expiry slides forward with use.
            this.ExpirationTime = DateTime.Now.AddSeconds(timeToLiveInseconds);
            this.NextTokenCheckTime = nextTokenCheckTime;
            this.TimeToLiveInSeconds = timeToLiveInseconds;
        }

        public string Serialize()
        {
            XmlWriter writer;

            //This block of code will removes the namespaces from the xml-string
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            StringWriter sw = new StringWriter();
            writer = XmlWriter.Create(sw, settings);

            XmlSerializer serializer = new XmlSerializer(this.GetType());
            serializer.Serialize(writer, this, namespaces);

            return sw.ToString();
        }

        public static SecurityToken Deserialize(string serializedToken)
        {
            XmlTextReader reader = new XmlTextReader(new StringReader(serializedToken));
            // A DTD makes reading throw and no external resources are fetched, so the decrypted
            // text must be a plain SecurityToken element.
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            XmlSerializer serializer = new XmlSerializer(typeof(SecurityToken));
            return (SecurityToken)serializer.Deserialize(reader);
        }
    }
}
