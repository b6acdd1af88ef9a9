using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace JALVIREN.Framework.ServicesCommon.Behaviors
{
    /// <summary>
    /// Contract behaviour that puts one message inspector on the client and dispatch side of the
    /// contract that declares it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, Inherited = true)]
    public abstract class MessageInspectorBehaviorAttribute : Attribute, IContractBehavior
    {
        /// <summary>An object that is both an IClientMessageInspector and an IDispatchMessageInspector.</summary>
        protected abstract object CreateInspector();

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add((IClientMessageInspector)CreateInspector());
        }

        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            dispatchRuntime.MessageInspectors.Add((IDispatchMessageInspector)CreateInspector());
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }
    }
}
