using System.ServiceModel;
using JALVIREN.Framework.ServicesCommon.Behaviors;

namespace JALVIREN.Framework.Security.ServerAuthentication
{
    /// <summary>
    /// Interface Logon WCF
    /// </summary>
    [ServiceContract]
    [ErrorHandling]
    [AuthenticationBehavior]
    public interface IServerAuthentication
    {
        /// <summary>
        /// Logt in op de server.
        /// </summary>
        /// <param name="applicationName">de naam van de aanroepende applicatie</param>
        /// <param name="user">De gebruikersnaam van het karaktertype ANSI. </param>
        /// <param name="password">Het wachtwoord van het karaktertype ANSI.</param>
        /// <returns>True als het authenticeren is gelukt, anders false.</returns>
        [OperationContract]
        bool Logon(string applicationName, string user, string password);

        /// <summary>
        /// ConfigMethode is deprecated, gebruik Logon
        /// Logt in op de server en specificeerd hoe lang het security token voor gebruik geldig is 
        /// </summary>
        /// <param name="applicationName">De naam van de applicatie.</param>
        /// <param name="user">De gebruikersnaam van het karaktertype ANSI. </param>
        /// <param name="password">Het wachtwoord van het karaktertype ANSI.</param>
        /// <param name="timeToLiveInSeconds">De tijd in seconden dat het token geldig is.</param>
        /// <returns>True als het authenticeren is gelukt, anders false</returns>
        [OperationContract]
        bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds);

        /// <summary>
        /// Logt in op de server.
        /// </summary>
        /// <param name="securityToken">Security Token.</param>
        /// <param name="applicationName">de naam van de aanroepende applicatie</param>
        /// <returns>True als het authenticeren is gelukt, anders false.</returns>
        [OperationContract]
        bool LogonWithToken(string securityToken, string applicationName);
    }
}
