/*
 * Carries caller context between WCF clients and services in a message header named
 * CommunicationInterfaceBlock, with one class acting as both client and dispatch inspector. On the
 * client, BeforeSendRequest copies InterfaceBlock.Current into the header, and AfterReceiveReply
 * takes back a non-empty security token. On the service, AfterReceiveRequest loads the header into
 * InterfaceBlock.Current, logs on with the token and sets the thread cultures, and BeforeSendReply
 * echoes the current block to the caller. InterfaceBlock.Current is the state that links these
 * steps on each side.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServicesCommon;
using CommonServiceLocator;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Security.ServerAuthentication20;

namespace JALVIREN.Framework.Services.InterfaceBehavior
{
    /// <summary>
    /// CommonInterfaceMessageInspector
    /// Als authentication info in header zit, wordt hij in de InterfaceBlock geladen
    /// Als authentication info wordt aangepast, wordt hij in de Header geplaatst
    /// </summary>
    public class CommonInterfaceMessageInspector : IClientMessageInspector, IDispatchMessageInspector
    {
        /// <summary>
        /// All four methods use this name with an empty namespace, so sender and receiver must
        /// agree on both or FindHeader returns -1.
        /// </summary>
        private const string InterfaceBlockHeaderKey = "CommunicationInterfaceBlock";

        /// <summary>
        /// Service side, run before the operation is dispatched; it returns null, so
        /// BeforeSendReply always gets a null correlationState.
        /// </summary>
        public object AfterReceiveRequest(
            ref Message request,
            IClientChannel channel,
            InstanceContext instanceContext)
        {
            // The locator is set up here because the authentication lookup below resolves through
            // ServiceLocator.Current.
            ServiceLocation.InitializeServiceLocator();
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();
            // When the header is absent, only a trace line is written: no logon check runs and the
            // thread cultures stay as they are.
            int headerPos = request.Headers.FindHeader(InterfaceBlockHeaderKey, string.Empty);
            if (headerPos != -1)
            {
                InterfaceBlock interfaceBlock = InterfaceBlock.Current;
                CommunicationInterfaceBlock commInterfaceBlock = request.Headers.GetHeader<CommunicationInterfaceBlock>(headerPos);
                Tracing.WriteLine(methodInfo, string.Format("Applicationname: '{0}'", commInterfaceBlock.Application), Common.TraceLevel.Information);
                // The block is filled before the logon check, so it already holds the caller's
                // values when the check throws.
                interfaceBlock.Application  = commInterfaceBlock.Application;
                interfaceBlock.DomainName   = commInterfaceBlock.DomainName;
                interfaceBlock.LanguageID   = commInterfaceBlock.LanguageId;
                interfaceBlock.UserName     = commInterfaceBlock.UserName;
                interfaceBlock.SecurityToken = commInterfaceBlock.SecurityToken;

                IServerAuthentication20 serverAuthentication;
                try
                {
                    // Resolution failures are traced and then rethrown unchanged, so the original
                    // exception reaches the caller.
                    serverAuthentication = ServiceLocator.Current.GetInstance<IServerAuthentication20>();
                }
                catch
                {
                    Tracing.WriteLine(methodInfo, "Exception while creating ServerAutthenticationProxy object, check Unity/Servicelocator sections in the app.config  OR  Did you initialize the ServiceLocator at the start of the application?", Common.TraceLevel.Information);
                    throw;
                }
                // The check uses the evidence of the assembly that defines the resolved
                // implementation type, not the interface's assembly.
                if (!CommonMethods.IsSignedByJALVIREN(serverAuthentication.GetType().Assembly.Evidence))
                {
                    Tracing.WriteLine(methodInfo, "Authentication class instantiated that isn't signed by JALVIREN", Common.TraceLevel.Information);
                    throw new TechnicalException("Authentication class instantiated that isn't signed by JALVIREN");
                }
                // A false result stops the request with a TechnicalException before any culture is
                // changed.
                if (!serverAuthentication.LogonWithToken(interfaceBlock.SecurityToken, interfaceBlock.Application))
                {
                    throw new TechnicalException("User no longer allowed to use application");
                }

                // Both the UI culture and the formatting culture come from the header's
                // CultureName, and the CultureInfo constructor throws if that name is not a known
                // culture.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(commInterfaceBlock.CultureName);
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(commInterfaceBlock.CultureName);
            }
            else
            {
                Tracing.WriteLine(methodInfo, "Unable to find request header for CommunicationInterfaceBlock", Common.TraceLevel.Information);
            }
            return null;
        }

        /// <summary>
        /// Service side: the reply carries the current block, so a token changed during the
        /// operation returns to the client.
        /// </summary>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();
            InterfaceBlock interfaceBlock = InterfaceBlock.Current;
            CommunicationInterfaceBlock commInterfaceBlock = new CommunicationInterfaceBlock(interfaceBlock.Application, interfaceBlock.UserName, interfaceBlock.DomainName, interfaceBlock.LanguageID, interfaceBlock.SecurityToken);
            Tracing.WriteLine(methodInfo, string.Format("Applicationname: '{0}'", commInterfaceBlock.Application), Common.TraceLevel.Information);

            reply.Headers.Add(MessageHeader.CreateHeader(InterfaceBlockHeaderKey, string.Empty, commInterfaceBlock));
        }

        /// <summary>
        /// Zit de security token in de reply mee? zet dan de token in InterfaceBlock
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            CommonMethods.InitSystemMethod();

            // Client side: a reply without the header, or with a null or empty token, leaves the
            // client's current token unchanged.
            int headerPos = reply.Headers.FindHeader(InterfaceBlockHeaderKey, string.Empty);
            if (headerPos != -1)
            {
                CommunicationInterfaceBlock commInterfaceBlock = reply.Headers.GetHeader<CommunicationInterfaceBlock>(headerPos);
                if (commInterfaceBlock != null && !String.IsNullOrEmpty(commInterfaceBlock.SecurityToken))
                {
                    InterfaceBlock.Current.SecurityToken = commInterfaceBlock.SecurityToken;
                }
            }
        }

        /// <summary>
        /// Client side, run for each outgoing request: it sends the current block's values and
        /// returns null as correlation state.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();
            InterfaceBlock interfaceBlock = InterfaceBlock.Current;
            CommunicationInterfaceBlock commInterfaceBlock = new CommunicationInterfaceBlock(interfaceBlock.Application, interfaceBlock.UserName, interfaceBlock.DomainName, interfaceBlock.LanguageID, interfaceBlock.SecurityToken);
            Tracing.WriteLine(methodInfo, string.Format("Applicationname: '{0}'", commInterfaceBlock.Application), Common.TraceLevel.Information);

            request.Headers.Add(MessageHeader.CreateHeader(InterfaceBlockHeaderKey, string.Empty, commInterfaceBlock));

            return null;
        }
    }
}
