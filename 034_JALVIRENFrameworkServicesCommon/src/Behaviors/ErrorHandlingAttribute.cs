using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.ServicesCommon.Behaviors
{
    /// <summary>
    /// Contract behaviour that logs every exception a service operation throws and sends it to the
    /// client as a fault carrying the exception's message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, Inherited = true)]
    public sealed class ErrorHandlingAttribute : Attribute, IContractBehavior, IErrorHandler
    {
        /// <summary>Namespace of the fault subcodes, which name the exception's type.</summary>
        private const string FaultNamespace = "urn:JALVIREN:Framework:Faults";

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            if (!dispatchRuntime.ChannelDispatcher.ErrorHandlers.Contains(this))
                dispatchRuntime.ChannelDispatcher.ErrorHandlers.Add(this);
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }

        public bool HandleError(Exception error)
        {
            // Mono hands the invocation wrapper to HandleError and the operation's exception to ProvideFault.
            if (error is TargetInvocationException && error.InnerException != null)
                error = error.InnerException;
            Logging.LogException(Constants.DefaultLogDestination, error);
            return true;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (error is FaultException)
                return;
            FaultException faultException = new FaultException(new FaultReason(error.Message), FaultCode.CreateReceiverFaultCode(error.GetType().Name, FaultNamespace));
            MessageFault messageFault = faultException.CreateMessageFault();
            fault = Message.CreateMessage(version, messageFault, faultException.Action);
        }
    }
}
