using System.Collections;
using System.Configuration;
using System.Xml;

namespace JALVIREN.Framework.Licensing
{
    /// <summary>
    /// Reads the JALVIRENLicense configuration section (Constants.ConfigSections.JALVIRENLicense):
    /// every child element becomes a Hashtable entry under its element name, holding its
    /// add/remove/clear items as a NameValueCollection, e.g.
    /// &lt;JALVIRENLicense&gt;&lt;ProviderSettings&gt;&lt;add key="LicensingProvider" value="ClientLicenseProvider"/&gt;&lt;/ProviderSettings&gt;&lt;/JALVIRENLicense&gt;
    /// </summary>
    public class LicenseSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            Hashtable result = new Hashtable();
            NameValueSectionHandler itemReader = new NameValueSectionHandler();
            foreach (XmlNode child in section.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                result[child.Name] = itemReader.Create(null, configContext, child);
            }
            return result;
        }
    }
}
