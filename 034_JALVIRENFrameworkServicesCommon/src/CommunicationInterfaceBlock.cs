using System.Runtime.Serialization;
using System.Threading;

namespace JALVIREN.Framework.ServicesCommon
{
    /// <summary>
    /// The part of the InterfaceBlock that travels between client and server in the
    /// "CommunicationInterfaceBlock" message header.
    /// </summary>
    [DataContract]
    public class CommunicationInterfaceBlock
    {
        public CommunicationInterfaceBlock(string application, string userName, string domainName, int languageId, string securityToken)
        {
            Application = application;
            UserName = userName;
            DomainName = domainName;
            LanguageId = languageId;
            SecurityToken = securityToken;
            // The sender's culture goes along, so the receiver can work in it.
            CultureName = Thread.CurrentThread.CurrentCulture.Name;
        }

        [DataMember]
        public string Application { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public string SecurityToken { get; set; }

        [DataMember]
        public string CultureName { get; set; }
    }
}
