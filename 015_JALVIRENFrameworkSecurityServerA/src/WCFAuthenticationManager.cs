using System.Security;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Security.ServerAuthentication20;

namespace JALVIREN.Framework.Security.ServerAuthentication
{
    /// <summary>
    /// Beheert WCF authenticatie
    /// </summary>
    public class WCFAuthenticationManager : IServerAuthentication
    {

        /// <summary>
        /// Logt in op de server.
        /// </summary>
        /// <param name="applicationName">App naam.</param>
        /// <param name="user">Gebruikersnaam.</param>
        /// <param name="password">Wachtwoord.</param>
        /// <returns>True als het inloggen gelukt, anders false.</returns>
        public bool Logon(string applicationName, string user, string password)
        {
            CommonMethods.InitMethod();

            // A new provider is resolved and checked on every logon call; nothing is cached
            // between calls.
            return GetServerAuthentication().Logon(applicationName, user, password);
        }

        /// <summary>
        /// ConfigMethode is deprecated, gebruik Logon
        /// Logt in op de server en specificeerd hoe lang het security token voor gebruik geldig is 
        /// </summary>
        /// <param name="applicationName">De naam van de applicatie.</param>
        /// <param name="user">De gebruikersnaam van het karaktertype ANSI. </param>
        /// <param name="password">Het wachtwoord van het karaktertype ANSI.</param>
        /// <param name="timeToLiveInSeconds">De tijd in seconden dat het token geldig is.</param>
        /// <returns>True als het inloggen gelukt, anders false.</returns>
        public bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            CommonMethods.InitMethod();

            // Same path as Logon, with the requested token lifetime in seconds passed through
            // unchanged.
            return GetServerAuthentication().LogonWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);
        }

        /// <summary>
        /// Logt in op de server met een security token
        /// </summary>
        /// <param name="securityToken">het security token</param>
        /// <param name="applicationName">de naam van de aanroepende applicatie</param>
        /// <returns>True als het authenticeren is gelukt, anders false</returns>
        public bool LogonWithToken(string securityToken, string applicationName)
        {
            CommonMethods.InitMethod();

            // The token is passed through unchanged; whether it is accepted is decided by the
            // resolved provider.
            return GetServerAuthentication().LogonWithToken(securityToken, applicationName);
        }

        /// <summary>
        /// GetServerAuthentication
        /// </summary>
        /// <returns>authentication class</returns>
        private static IServerAuthentication20 GetServerAuthentication()
        {
            MethodInfo methodInfo = CommonMethods.InitMethod();

            //Ensure that service locator is available.
            ServiceLocation.InitializeServiceLocator();

            //Use the servicelocator to instantiate the web service authmanagercom.
            IServerAuthentication20 webServiceProxy = CommonServiceLocator.ServiceLocator.Current.GetInstance<IServerAuthentication20>();

            //Check if the authmanagercom is a JALVIREN type.
            if (!CommonMethods.IsSignedByJALVIREN(webServiceProxy.GetType().Assembly.Evidence))
            {
                Tracing.WriteLine(methodInfo, "Authentication class instantiated that isn't signed by JALVIREN", TraceLevel.Verbose);
                // Any provider whose assembly evidence fails the signature check stops the logon
                // with an exception instead of returning false.
                throw new TechnicalException("Authentication class instantiated that isn't signed by JALVIREN");
            }

            return webServiceProxy;
        }
    }
}
