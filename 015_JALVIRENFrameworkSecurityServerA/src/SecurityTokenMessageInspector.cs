using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServicesCommon;


namespace JALVIREN.Framework.Security.ServerAuthentication
{
    /// <summary>
    /// Message inspector that adds the interface block to the reply header at the server and
    /// copies the interface block from the reply header to the current interface block at the client.
    /// </summary>
    public class SecurityTokenMessageInspector : IClientMessageInspector, IDispatchMessageInspector
    {
        /// <summary>
        /// Header name used with an empty namespace on both sides; the server write and the client
        /// lookup must agree on name and namespace.
        /// </summary>
        private const string InterfaceBlockHeaderKey = "CommunicationInterfaceBlock";

        #region IDispatchMessageInspector Members

        /// <summary>
        /// Dispatch message inspector.
        /// Does nothing with the request.
        /// </summary>
        /// <param name="request">The request message.</param>
        /// <param name="channel">The WCF channel.</param>
        /// <param name="instanceContext">The WCF instanceContext.</param>
        /// <returns>Custom state information to be passed to BeforeSendReply.</returns>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // Returning null means BeforeSendReply always receives a null correlation state.
            return null;
        }

        /// <summary>
        /// Adding interfaceblock to message header.
        /// </summary>
        /// <param name="reply"> Reply message.</param>
        /// <param name="correlationState">correlationState</param>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            Framework.Common.MethodInfo methodInfo = Framework.Common.CommonMethods.InitMethod();

            Framework.Common.Tracing.WriteLine(methodInfo, "SecurityToken Message Inspector: Starting BeforeSendReply", Framework.Common.TraceLevel.Verbose);

            //Fetch Communicationinterface block from InterfaceBlock statics.
            InterfaceBlock ib = InterfaceBlock.Current;
            // Only the fields carried by CommunicationInterfaceBlock reach the client; everything
            // else in the current block stays on the server.
            CommunicationInterfaceBlock cib = new CommunicationInterfaceBlock(ib.Application, ib.UserName, ib.DomainName, ib.LanguageID, ib.SecurityToken);

            Framework.Common.Tracing.WriteLine(methodInfo, "SecurityToken Message Inspector: Created CommunicationInterfaceBlock", Framework.Common.TraceLevel.Verbose);

            //Inject in header.
            reply.Headers.Add(MessageHeader.CreateHeader(InterfaceBlockHeaderKey, string.Empty, cib));

            Framework.Common.Tracing.WriteLine(methodInfo, "SecurityToken Message Inspector: Added CommunicationInterfaceBlock to header reply", Framework.Common.TraceLevel.Verbose);
               
        }

        #endregion

        #region IClientMessageInspector Members

        /// <summary>
        /// Reads the interface block from the message header
        /// and copies its information to the current interface block.
        /// </summary>
        /// <param name="reply">The reply message.</param>
        /// <param name="correlationState">The correlation state.</param>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // Runs on the client for every reply, including replies from services whose server
            // does not add the header.
            Framework.Common.Tracing.WriteLine(Framework.Common.CommonMethods.InitMethod(), "SecurityToken Message Inspector: Starting AfterReceiveReply", Framework.Common.TraceLevel.Verbose);

            //Ensure that the service locator is available.
            ServiceLocation.InitializeServiceLocator();

            //Get header
            int headerIndex = reply.Headers.FindHeader(InterfaceBlockHeaderKey, string.Empty);

            //If header found
            if (headerIndex != -1)
            {
                //Fetch interfaceblock
                CommunicationInterfaceBlock cib = reply.Headers.GetHeader<CommunicationInterfaceBlock>(headerIndex);

                //fetch static interfaceblock
                InterfaceBlock ib = InterfaceBlock.Current;

                //Copy new information to statics.
                ib.SecurityToken = cib.SecurityToken;
                // LanguageID is sent by the server but not copied back, so the client keeps its
                // own language setting.
                ib.Application = cib.Application;
                ib.UserName = cib.UserName;
                ib.DomainName = cib.DomainName;
            }
        }

        /// <summary>
        /// Does nothing with the request before sending it.
        /// </summary>
        /// <param name="request">The request message..</param>
        /// <param name="channel">The WCF channel.</param>
        /// <returns>Custom state information to be passed to AfterReceiveReply</returns>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
 	        // The request carries no interface block header; only replies do.
 	        return null;
        }


        #endregion

    }
}
