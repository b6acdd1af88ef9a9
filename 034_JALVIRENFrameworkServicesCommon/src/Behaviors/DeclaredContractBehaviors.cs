using System.ServiceModel.Description;

namespace JALVIREN.Framework.ServicesCommon.Behaviors
{
    /// <summary>
    /// WCF on .NET adds the IContractBehavior attributes of a contract interface to its description;
    /// Mono's WCF does not. Service hosts and WCFProxyFactory call this, so the behaviours declared on
    /// a contract ([ErrorHandling], [AuthenticationBehavior], [InterfaceBehavior]) apply on both.
    /// </summary>
    public static class DeclaredContractBehaviors
    {
        public static void AddTo(ContractDescription contract)
        {
            foreach (object attribute in contract.ContractType.GetCustomAttributes(true))
            {
                IContractBehavior behavior = attribute as IContractBehavior;
                if (behavior != null && !contract.Behaviors.Contains(behavior.GetType()))
                {
                    contract.Behaviors.Add(behavior);
                }
            }
        }
    }
}
