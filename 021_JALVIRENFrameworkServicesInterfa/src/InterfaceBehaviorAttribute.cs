using JALVIREN.Framework.ServicesCommon.Behaviors;

namespace JALVIREN.Framework.Services.InterfaceBehavior
{
    /// <summary>
    /// Attaches the CommonInterfaceMessageInspector to the client and dispatch side of the contract
    /// that declares it, so the InterfaceBlock travels with every call.
    /// </summary>
    public sealed class InterfaceBehaviorAttribute : MessageInspectorBehaviorAttribute
    {
        protected override object CreateInspector()
        {
            return new CommonInterfaceMessageInspector();
        }
    }
}
