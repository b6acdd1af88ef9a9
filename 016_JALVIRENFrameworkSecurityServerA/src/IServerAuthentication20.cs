using System.Security.Principal;

namespace JALVIREN.Framework.Security.ServerAuthentication20
{
	/// <summary>
	/// In AuthenticationManager, every method returns false instead of throwing. On success,
	/// InterfaceBlock.Current holds the new encrypted token.
	/// </summary>
	public interface IServerAuthentication20
	{
        /// <summary>
        /// This method is used to logon to the DAL wiht clearttext username and password. NOW WITH SECURITY TOKEN !!
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        bool Logon(string applicationName, string user, string password);

        /// <summary>
        /// Logs the on with time to live.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds.</param>
        bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds);

        ///<summary>
        ///This method is used to logon to the DAL with a SecurityToken.
        ///</summary>
        ///<param name="securityToken">The security token.</param>
        ///<param name="applicationName">Name of the application.</param>
        bool LogonWithToken(string securityToken, string applicationName);
	}
}
